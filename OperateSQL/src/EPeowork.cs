/*
 * Packs an Eworktable's members into an object array and passes it with the name proc_insertwork
 * to Connection.ExecuteDataInsert, returning its int result.
 */
using DataConnection;
using MenberClass;
using System.Data.SqlClient;

namespace OperateSQL
{
    class EworktableSQL
    {
    }
    public class eworkoperate
    {
        Connection insertdata = new Connection();
        public int InsertDataEworktable(Eworktable ek)
        {
            // This order is the only mapping to the procedure's inputs.
            object[] arry ={  ek.Gghnum,ek.Gsxks,ek.Gsxjs,ek.Ghtks,
                ek.Ghtjs,
                ek.Gsyks,ek.Gsyjs,ek.Gzglb,ek.Ghtlb,
                ek.Gbmgw,ek.Ggwjb,ek.Gjszc,ek.Gzcrq,
                ek.Gygzt,ek.Glzsj,ek.Glzfs,ek.Glzyy,
                ek.Gzply,ek.Gjbr,ek.Gtime};

            string sqlDb = "proc_insertwork";
            return insertdata.ExecuteDataInsert(sqlDb, arry);
        }
    
    }
}
