/*
 * Adds a sy_table row by passing ten of the model's fields to the sy_add stored procedure and
 * returning its int result.
 */
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{
    /// <summary>
    /// 数据访问类sy_tabledal。
    /// </summary>
    public class sy_tabledal
    {
        /// <summary>
        /// Created when the object is built, before the empty constructor body runs, and used by
        /// add.
        /// </summary>
        DataConnection.Connection operate = new DataConnection.Connection();
        public sy_tabledal()
        { }
        #region sy_add返回int型
        /// <summary>
        /// 添加数据
        /// </summary>	
        /// <param name="model"></param>
        /// <returns></returns>
        public int add(sy_table model)
        {
            // String parameters are capped at 50 characters and r_values at 100; @flag and @role
            // are ints with no size. Model names differ from parameter names: comname feeds
            // @com_name and cname feeds @c_name.
            SqlParameter[] param = { 
                                      new SqlParameter("@uname",SqlDbType.VarChar,50),
                                      new SqlParameter("@pwd",SqlDbType.VarChar,50),
                                      new SqlParameter("@com_name",SqlDbType.VarChar,50),
                                      new SqlParameter("@c_name",SqlDbType.VarChar,50),
                                      new SqlParameter("@email",SqlDbType.VarChar,50),
                                      new SqlParameter("@logintime",SqlDbType.VarChar,50),
                                      new SqlParameter("@lasttime",SqlDbType.VarChar,50),
                                      new SqlParameter("@flag",SqlDbType.Int),
                                      new SqlParameter("@role",SqlDbType.Int),
                                      new SqlParameter("@r_values",SqlDbType.VarChar,100)
                                  };
            param[0].Value = model.uname;
            param[1].Value = model.pwd;
            param[2].Value = model.comname;
            param[3].Value = model.cname;
            param[4].Value = model.email;
            param[5].Value = model.logintime;
            param[6].Value = model.lasttime;
            // flag and role must be convertible to int when the command runs.
            param[7].Value = model.flag;
            param[8].Value = model.role;
            param[9].Value = model.r_values;
            // The int from ExcuteNonQuery is returned unchanged.
            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "sy_add", param);
        }
        #endregion
    }
}
