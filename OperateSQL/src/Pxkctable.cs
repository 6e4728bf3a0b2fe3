/*
 * Writes training-course rows by calling stored procedures with typed SqlParameter arrays. Add and
 * Update fill the same seven parameters from a model and differ only in the procedure named.
 * delete and delbypm each send one string key. Every method runs through the instance's Connection
 * field and returns the int from ExcuteNonQuery unchanged.
 */
using System.Data;
using MenberClass;
using DataConnection;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace OperateSQL
{
    public class Pxkctable
    {
        /// <summary>
        /// Created with each Pxkctable object and used by all four methods, so no setup call is
        /// needed before them.
        /// </summary>
        DataConnection.Connection conn = new DataConnection.Connection();
        #region Add返回int型
        /// <summary>
        /// 增加成员
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public  int Add(MenberClass.Pxkctable model)
        {
            // Sizes cap what is sent for each string: a 60-character course name would reach
            // @KcName as its first 50 characters. The array order fixes which index each
            // assignment below targets.
            SqlParameter[] param = { 
                                       new SqlParameter("@Num",SqlDbType.VarChar,20),
                                       new SqlParameter("@KcName",SqlDbType.VarChar,50),
                                       new SqlParameter("@Pxfl",SqlDbType.VarChar,20),
                                       new SqlParameter("@Kckhfs",SqlDbType.VarChar,50),
                                       new SqlParameter("@Kcfzr",SqlDbType.VarChar,20),
                                       new SqlParameter("@KcTime",SqlDbType.Int,4),
                                       new SqlParameter("@Editer",SqlDbType.VarChar,20)
                                   };
            param[0].Value = model.Num;
            param[1].Value = model.KcName;
            param[2].Value = model.Pxfl;
            param[3].Value = model.Kckhfs;
            param[4].Value = model.Kcfzr;
            // KcTime travels as a 4-byte int, so the model value must convert to int when the
            // command runs.
            param[5].Value = model.KcTime;
            param[6].Value = model.Editer;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Pxkctable_ADD", param);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(MenberClass.Pxkctable model)
        {
            // This is the same parameter list as Add and only the procedure differs, so a change
            // to one list should be mirrored in the other.
            SqlParameter[] param = { 
                                       new SqlParameter("@Num",SqlDbType.VarChar,20),
                                       new SqlParameter("@KcName",SqlDbType.VarChar,50),
                                       new SqlParameter("@Pxfl",SqlDbType.VarChar,20),
                                       new SqlParameter("@Kckhfs",SqlDbType.VarChar,50),
                                       new SqlParameter("@Kcfzr",SqlDbType.VarChar,20),
                                       new SqlParameter("@KcTime",SqlDbType.Int,4),
                                       new SqlParameter("@Editer",SqlDbType.VarChar,20)
                                   };
            param[0].Value = model.Num;
            param[1].Value = model.KcName;
            param[2].Value = model.Pxfl;
            param[3].Value = model.Kckhfs;
            param[4].Value = model.Kcfzr;
            param[5].Value = model.KcTime;
            param[6].Value = model.Editer;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Pxkctable_Update", param);
        }
        #endregion
        #region delete返回int型
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="nm"></param>
        /// <returns></returns>
        public  int delete(string nm)
        {
            SqlParameter[] param = { 
                                   new SqlParameter("@Num",SqlDbType.VarChar,20)
                                   };
            param[0].Value = nm;
            // Removes by @Num; the procedure's result is passed back as given.
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Pxkctable_DelByNum", param);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="pm"></param>
        /// <returns></returns>
        public  int delbypm(string pm)
        {
            // Sends its argument as @num to Pxkctable_DelByPm, a separate procedure from the one
            // delete uses.
            SqlParameter[] param = { 
                                   new SqlParameter("@num",SqlDbType.VarChar,20)
                                   };
            param[0].Value = pm;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Pxkctable_DelByPm", param);
        }
        #endregion
    } 
}
