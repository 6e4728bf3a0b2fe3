/*
 * Wraps two stored-procedure calls on one shared Connection instance: an insert that sends a
 * Bjtable's mingc and biaoj values by position, and a query that returns the result of
 * proc_selectbj as a DataSet.
 */
using System.Data;
using System.Data.SqlClient;
using MenberClass;


namespace OperateSQL
{
    internal class BjtableSQL
    {
    }

    /// <summary>
    /// 编辑操作类
    /// </summary>
    public class BjOperateSQL
    {



        /// <summary>
        /// 插入编辑表
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public int InsertBjtable(Bjtable b)
        {

            string str = "proc_insertBj";
            // The values carry no parameter names, so mingc has to stay first and biaoj second.
            object[] sqlpara = { b.mingc, b.biaoj };

            return BjOperate.ExecuteDataInsert(str, sqlpara);



        }
        /// <summary>
        /// 查询编辑
        /// </summary>
        /// <returns></returns>
        public DataSet SelectDatabj()
        {
            return BjOperate.SelectDatabj("proc_selectbj");
        }

        /// <summary>
        /// 数据库操作方法开放
        /// </summary>
        private DataConnection.Connection BjOperate = new DataConnection.Connection();

    }
}
