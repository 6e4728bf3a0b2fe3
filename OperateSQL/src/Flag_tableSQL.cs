/*
 * Wraps two stored procedure calls for a flag table. Update copies four string fields of a
 * flag_table model into VarChar parameters and runs proc_jz. GetDataInfo passes one flag string to
 * proc_ztoperate and returns the resulting DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{
    public class Flag_tableSQL
    {
        /// <summary>
        /// Created once per Flag_tableSQL object and reused by both methods.
        /// </summary>
        Connection operate = new Connection();
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(MenberClass.flag_table model)
        {
            SqlParameter[] parm = { 
                                       new SqlParameter("@strnum",SqlDbType.VarChar,20),
                                       new SqlParameter("@stryear",SqlDbType.VarChar,20),
                                       new SqlParameter("@strmonth",SqlDbType.VarChar,20),
                                       new SqlParameter("@strflag",SqlDbType.VarChar,50)
                                   };
            // Values are assigned by array index, so each index must stay matched to the parameter
            // declared at that position above.
            parm[0].Value = model.strnum;
            parm[1].Value = model.stryear;
            parm[2].Value = model.strmonth;
            parm[3].Value = model.strflag;
            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_jz", parm);
        }
        /// <summary>
        /// 获取部分信息
        /// </summary>
        /// <param name="str_class"></param>
        /// <returns></returns>
        public DataTable GetDataInfo(string str_class)
        {
            // The str_class argument is bound to the @strflag parameter.
            SqlParameter[] parm = { new SqlParameter("@strflag", SqlDbType.VarChar, 50) };
            parm[0].Value = str_class;
            return operate.ExecuteDataTable("proc_ztoperate", parm);
        }
    }
}
