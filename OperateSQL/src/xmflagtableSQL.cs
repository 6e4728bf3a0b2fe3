/*
 * Reads and inserts rows of xmflagtable through the static Connection helpers, without any
 * Connection instance. selectxmflagtable returns zd and xm under the aliases 字段 and 名称, and
 * Addxmflagtable inserts one pair of values.
 */
using System.Data.SqlClient;

namespace OperateSQL
{
    public class xmflagtableSQL
    {
        public System.Data.DataTable selectxmflagtable()
        {
            // Because of the aliases, the returned DataTable's columns are named 字段 and 名称, so
            // callers must read them by those names rather than zd and xm.
            string sql = @"select zd as 字段,xm as 名称 from xmflagtable";
            System.Data.DataTable dt = DataConnection.Connection.SelectForDataTable(sql);
            return dt;
        }


        public bool Addxmflagtable(MenberClass.xmflagtable xf)
        {
            SqlParameter[] parameter ={
				        new SqlParameter("@zdm", System.Data.SqlDbType.VarChar,50),
					    new SqlParameter("@zdval", System.Data.SqlDbType.VarChar,50)};
            parameter[0].Value = xf.xm;
            parameter[1].Value = xf.zd;
            string sql = "insert into xmflagtable(zd,xm) values(@zdm,@zdval)";
           return DataConnection.Connection.Update(sql, parameter);
        }
    }
}
