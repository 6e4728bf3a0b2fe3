/*
 * Adds overtime records by handing a Jbtable's fields to the proc_Inserjbtable stored procedure.
 */
using MenberClass;
using DataConnection;
using System.Data.SqlClient;
namespace OperateSQL
{
    public class Jboperatesql
    {
        //实例化连接类
        DataConnection.Connection connection = new DataConnection.Connection();
        /// <summary>
        /// 向加班表中添加数据
        /// </summary>
        /// <returns></returns>
        public int InsertDataJb(MenberClass.Jbtable j)
        {
            // Sixteen fields go positionally, so their order must match the procedure's parameter
            // list.
            return connection.ExecuteDataInsert("proc_Inserjbtable", j.title, j.ghnum, j.bm, j.sqtime, j.sqpeo, j.sqzw, j.time1, j.time2, j.jblj, j.bxlj, j.wbxjl, j.wbxyy, j.xmjl, j.zjl, j.jbr,j.cztime);
        }
    }
}
