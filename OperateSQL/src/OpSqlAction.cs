/*
 * Provides a thin query layer over one Connection. Each method forwards a stored-procedure name or
 * raw SQL text and returns a DataTable, a DataSet or a single value as text.
 */
using System;
using System.Data;
using DataConnection;

namespace OperateSQL
{
    public class OpSqlAction
    {
        private Connection conn = new Connection();
        /// <summary>
        /// 查询数据库获取DataTable对象
        /// </summary>
        /// <param name="storeName">存储过程名称</param>
        /// <param name="prs">传入参数</param>
        /// <returns>DataTable对象</returns>
        public DataTable GetDt(string storeName, params string[] prs)
        {
            // prs is passed on as the same string array, so callers can supply zero or more string
            // arguments.
            return conn.getDt(storeName, prs);
        }
        /// <summary>
        /// 查询数据库获取DataTable对象
        /// </summary>
        /// <param name="storeName">存储过程名称</param>
        /// <returns>DataTable对象</returns>
        public DataTable GetDtStore(string storeName)
        {
            return conn.ExecuteDataTable(CommandType.StoredProcedure, storeName);
        }

        /// <summary>
        /// 查询数据库获取DataTable对象
        /// </summary>
        /// <param name="sqlText">SQL语句</param>
        /// <returns>DataTable对象</returns>
        public DataTable GetDtBySql(string sqlText)
        {
            // sqlText runs as CommandType.Text, exactly as given.
            return conn.ExecuteDataTable(CommandType.Text, sqlText);
        }

        /// <summary>
        /// 查询数据库获取DataSet对象
        /// </summary>
        /// <param name="storeName">存储过程</param>
        /// <param name="prs">传入参数</param>
        /// <returns>DataSet对象</returns>
        public DataSet GetDs(string storeName,params string[] prs)
        {
            return conn.getDs(storeName,prs);
        }

        /// <summary>
        /// 根据sql返回单一值
        /// </summary>
        public string GetVal(string sqlText)
        {
            object val = conn.ExecuteScalar(CommandType.Text, sqlText);
            // Both a null result and DBNull become an empty string; otherwise ToString is used, so
            // a count of 42 returns "42". Callers cannot tell a stored empty string from no value.
            if (val == null || val == DBNull.Value)
                return "";
            else
                return val.ToString();
        }
    }
}
