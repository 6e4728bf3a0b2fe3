/*
 * Inserts a Qjtable record by passing its eighteen fields, in fixed order and without names, to
 * proc_Insertqjtable through the instance's Connection.
 */
using System.Data.SqlClient;
using MenberClass;

namespace OperateSQL
{
    internal class QjtableSQL
    {
    }

    public  class qjoperat
{   /// <summary>
    /// 连接池
    /// </summary>
    private DataConnection.Connection connect = new DataConnection.Connection();
    /// <summary>
    /// 插入数据库
    /// </summary>
   
    public  int InsertDataQj(Qjtable q)
    {
        string proc_name = "proc_Insertqjtable";
        // Array order is the only link between each value and its procedure parameter.
        object[] procpara = { q.qghnum, q.qname, q.qbm, q.qzw, q.qlx, q.qyy, 

q.qday,q.qtime1,q.qtime2,q.qsqr,q.qxmjl,q.qxzjl,q.qzjl,q.qwtsj,q.qwtr,q.qdlr,q.qjbr,q.qtime};
        return connect.ExecuteDataInsert(proc_name, procpara);
        
    }
   
   
    
   
}


}
