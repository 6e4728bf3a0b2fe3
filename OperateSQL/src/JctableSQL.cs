/*
 * Runs named stored procedures for jctable records through one shared Connection instance. Insert
 * and update copy JCtable properties into object arrays, and the two queries return a DataSet or a
 * DataTable. The values carry no parameter names, so their order in the array is the only thing
 * that ties each value to its slot. Every method delegates to the same field, and no method keeps
 * state of its own.
 */
using DataConnection;
using System.Data;
using System.Data.SqlClient;
using MenberClass;       //引入Jctable实体类

namespace OperateSQL
{
    /// <summary>
    /// 该类为数据库操作功能类包含增删改查方法
    /// </summary>
    class JctableSQL
    {
    }
    /// <summary>
    /// 该类为数据库操作功能类包含增删改查方法
    /// </summary>
    public class jcoperate
    {
        /// <summary>
        /// This is the single Connection used by every method here, including the queries, despite
        /// its name.
        /// </summary>
        private Connection insertdata = new Connection();//数据库操作类

        #region 插入数据
        /// <summary>
        /// 插入数据库jctable表中的数据
        /// </summary>
        /// <param name="jc">Jctable实体类</param>
        /// <returns>返回0表示失败，返回1表示成功</returns>
        #region 数据库插入数据
        public int InsertDataJctable(JCtable jc)
        {
            Connection data = insertdata;//数据库操作类
            string strsql = "proc_insertjctable";//数据库存储过程
            // The slots run from Jcnum at index 0 to Jctime at index 16, and must keep this order
            // to line up with proc_insertjctable.
            object[] parameters = new object[17];//建立长度为17的对象类型的数组
            parameters[0] = jc.Jcnum;//将jc类里的属性值赋给数组
            parameters[1] = jc.Jcname;
            parameters[2] = jc.Jcom;
            parameters[3] = jc.Jcbm;
            parameters[4] = jc.Jclx;
            parameters[5] = jc.Jcjb;
            parameters[6] = jc.Jczt;
            parameters[7] = jc.Jcjlje;
            parameters[8] = jc.Jccfje;
            parameters[9] = jc.Jccfrq;
            parameters[10] = jc.Jccxrq;
            parameters[11] = jc.Jcnr;
            parameters[12] =jc.Jcyy;
            parameters[13] = jc.Jccxyy;
            parameters[14] = jc.Jcpzbm;
            parameters[15] = jc.Jcpzr;
            parameters[16] = jc.Jctime;
            
            return data.ExecuteDataInsert(strsql, parameters);//返回插入状态
        }
        #endregion
        #endregion

        #region 查询数据
        #region 在数据库中查询数据
        /// <summary>
        /// 按照条件查询数据库
        /// </summary>
        /// <param name="strdate">查询条件</param>
        /// <param name="strnum">查询条件</param>
        /// <returns>返回查询数据</returns>
        public System.Data.DataSet SelectJctable(string strdate, string strnum)
        {
            // The date and number filters are passed through unchanged, and the procedure name is
            // fixed here.
            return insertdata.SelectJctable("proc_jctjtable", strdate, strnum);//调用DataConnection里的SelectJctable方法查询
            //数据库返回dataSet

        }
        #endregion
        #region 在数据库中查询数据
        /// <summary>
        /// 按照条件查询数据库
        /// </summary>
        /// <param name="strinfo">查询条件</param>
        /// <returns>返回查询数据</returns>
        public  DataTable SelectInfo(string strinfo)
        {
            // The declared VarChar size of 50 bounds the value, so SqlClient truncates a longer
            // strinfo to 50 characters.
            SqlParameter[] parameters = { new SqlParameter("@strinfo", SqlDbType.VarChar, 50) };
            parameters[0].Value=strinfo;
            return insertdata.ExecuteDataTable("Proc_Selectinfo", parameters);
        }
        #endregion
        #endregion

        #region 修改数据
        #region 在数据库中更新数据
        /// <summary>
        /// 更要数据库中的某条数据
        /// </summary>
        /// <param name="jc">Jctabel中的实体对象</param>
        /// <returns>返回0表示失败，返回1表示成功</returns>
        public int UpdateJctable(JCtable jc)
        {
            Connection data = insertdata;//数据库操作类
            string strsql = "UpdateJctable";//数据库存储过程
            // The update sends 14 values in a different order from the insert, with Jcnum moved to
            // the last slot at index 13. Jcname, Jcom and Jcbm are not sent at all.
            object[] parameters = new object[14];//建立长度为14的对象类型的数组
            parameters[0] = jc.Jclx;
            parameters[1] = jc.Jcjb;
            parameters[2] = jc.Jczt;
            parameters[3] = jc.Jcjlje;
            parameters[4] = jc.Jccfje;
            parameters[5] = jc.Jccxrq;
            parameters[6] = jc.Jcnr;
            parameters[7] = jc.Jcyy;
            parameters[8] = jc.Jccxyy;
            parameters[9] = jc.Jcpzbm;
            parameters[10] = jc.Jcpzr;
            parameters[11] = jc.Jtime;
            parameters[12] = jc.Jccfrq;
            parameters[13] = jc.Jcnum;


            // The update reuses the insert helper, so it returns its result the same way the
            // insert does.
            return data.ExecuteDataInsert(strsql, parameters);//返回插入状态
        }
        #endregion
        #endregion
        #region
        public System.Data.DataSet SelectDataAll()
        {
            // Takes no filter and fills the DataSet from proc_jctableall.
            return insertdata.Databind("proc_jctableall");
        }
        #endregion 
        #region
        public System.Data.DataSet Existjctable(string sql, string tname)
        {
            // Passes the caller's sql text and table name to GetDay without any change.
            return insertdata.GetDay(sql, tname);
               
        }
        #endregion

    }
}
