/*
 * Checks whether a Lttableinfo row exists by strnum and inserts or updates such rows through
 * stored procedures. Eixst is static and goes through the static Connection.Exists, so it needs no
 * instance, while Add and Update use the instance's own Connection. Add sends eight values
 * including strczr and strtime; Update sends only the first six and leaves those two out of the
 * call.
 */
using System.Data;
using System.Data.SqlClient;
using MenberClass;
namespace OperateSQL
{
    public class LttableinfoSQL
    {
        private DataConnection.Connection operate = new DataConnection.Connection();  

        /// <summary>
        /// 判断隶属编号是否存在
        /// </summary>
        /// <param name="strnum"></param>
        /// <returns></returns>
        public static bool Eixst(string strnum)
        {
            // The row's columns are never read here; the method returns only what Exists reports
            // for this parameterized query.
            string strsql = "select * from Lttableinfo where strnum=@strnum";
            SqlParameter[] para=    {
					new SqlParameter("@strnum", SqlDbType.VarChar,50)
					};
            para[0].Value = strnum;

           return DataConnection.Connection.Exists(strsql, para);
        }

        /// <summary>
        /// 执行添加操作
        /// </summary>
        /// <returns></returns>
        public int Add(Lttableinfo model)
        {

            // @strbz allows up to 2000 characters, the largest size in this file; strtime is sent
            // as a VarChar string, not a date type, so its format is whatever the model holds.
            SqlParameter[] paras = {
					new SqlParameter("@strnum", SqlDbType.VarChar,50),
					new SqlParameter("@strname", SqlDbType.VarChar,100),
					new SqlParameter("@strcname",SqlDbType.VarChar,50),
					new SqlParameter("@strtelep", SqlDbType.VarChar,50),
					new SqlParameter("@stremail", SqlDbType.VarChar,200),
					new SqlParameter("@strbz", SqlDbType.VarChar,2000),
					new SqlParameter("@strczr", SqlDbType.VarChar,50),
                    new SqlParameter("@strtime",SqlDbType.VarChar,50)};
            
            paras[0].Value = model.strnum;
            paras[1].Value = model.strname;
            paras[2].Value = model.strcname;
            paras[3].Value = model.strtelep;
            paras[4].Value = model.stremail;
            paras[5].Value = model.strbz;
            paras[6].Value = model.strczr;
            paras[7].Value = model.strtime;


            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_insertlt", paras);
        }

        public int Update(Lttableinfo model)
        {
            // Parameter order matches the first six entries of Add, so an edit to one of the
            // shared fields has to be made in both lists.
            SqlParameter[] parameters = {
					new SqlParameter("@strnum", SqlDbType.VarChar,50),
					new SqlParameter("@strname", SqlDbType.VarChar,100),
					new SqlParameter("@strcname", SqlDbType.VarChar,50),
					new SqlParameter("@strtelep", SqlDbType.VarChar,50),
					new SqlParameter("@stremail", SqlDbType.VarChar,200),
					new SqlParameter("@strbz", SqlDbType.VarChar,2000)
					};
            parameters[0].Value = model.strnum;
            parameters[1].Value = model.strname;
            parameters[2].Value = model.strcname;
            parameters[3].Value = model.strtelep;
            parameters[4].Value = model.stremail;
            parameters[5].Value = model.strbz;
            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_updatelt", parameters);
        }

    }
}
