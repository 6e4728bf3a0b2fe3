/*
 * Reads and writes transfer records through one Connection per instance. It either packs Ddtable
 * members into object arrays for stored procedures or passes query strings to Connection helpers
 * that return DataSets.
 */
using DataConnection;
using MenberClass;
using System.Data.SqlClient;
using System.Data;

namespace OperateSQL
{
    class DdtableSQL
    {       
    }
    public class Ddtablesql
    {
        Connection insertdata = new Connection();
        //添加调动信息
        public int InsertDataDdtable(Ddtable d)
        {
            // The values go in without names, so their order is all that ties each member to the
            // procedure; adding or moving a member changes what proc_InsertDdtable receives.
            object[] arry ={ d.Dghnmu,d.Dname,d.Dcom,d.Dxbm,d.Dxbmgw,d.Dxgwjb,
                d.Dxgzdj,d.Dbm,d.Dbmgw,d.Dgwjb,d.Dgzdj,d.Dtdyy,d.Djbr,d.Dygzt,d.Dtime };
            string sqlDb = "proc_InsertDdtable";
            return insertdata.ExecuteDataInsert(sqlDb, arry);
        }
        //查询人员发生调动的信息
        public DataSet SelectDdtable()
        {
            return insertdata.Databind("proc_selectDdtable");
        }
        //修改调动信息
        public int UpdateDdtable(Ddtable ud)
        {
            // Unlike the insert, this array leaves out Dghnmu, Dname and Dcom and puts Dtime
            // before Dygzt, so the two orders must be kept separately.
            object[] arry ={ud.Dxbm,ud.Dxbmgw,ud.Dxgwjb,ud.Dxgzdj,ud.Dbm,ud.Dbmgw,ud.Dgwjb,ud.Dgzdj,ud.Dtdyy,
                               ud.Djbr,ud.Dtime,ud.Dygzt };
            string sqlDb = "proc_Updatedd";
            return insertdata.ExecuteDataInsert(sqlDb, arry);
        }

        public DataSet DataValues(string str)
        {
            string sqlDb = "proc_DataValue";
            return insertdata.DataValues(sqlDb, str);
        }
        public DataSet Datatj(string strtj)
        {
            string sqldb = "proc_tjDd";
            return insertdata.DataQxValues(sqldb, strtj);
        }
        /// <summary>
        /// 工资查询
        /// </summary>
        public DataSet GetDdCount(string sql,string tname)
        {
            return insertdata.GetDay(sql, tname);
        }
          


    }
}
