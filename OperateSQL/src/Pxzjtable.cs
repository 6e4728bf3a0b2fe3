/*
 * Writes Pxzjtable rows through two stored procedures. Add and Update build an identical
 * ten-parameter array and copy the model's fields into it by index. They differ only in calling
 * Pxzjtable_ADD or Pxzjtable_Update, and the int from the instance's Connection is returned
 * unchanged.
 */
using System;
using System.Data;
using MenberClass;
using DataConnection;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace OperateSQL
{
    public class Pxzjtable
    {
        /// <summary>
        /// One Connection per Pxzjtable object, shared by Add and Update.
        /// </summary>
        DataConnection.Connection conn = new DataConnection.Connection();
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Add(MenberClass.Pxzjtable model)
        {
            // Index order here drives the assignments below: index 4 is @Wnum and index 9 is
            // @ZJDate. @Wnum is fixed-length Char(20), unlike the VarChar fields. ZJDate is passed
            // as text rather than a date type, so its format is whatever the model holds.
            SqlParameter[] param = { 
                                       new SqlParameter("@ZjNum",SqlDbType.VarChar,20),
                                       new SqlParameter("@Pnum",SqlDbType.VarChar,20),
                                       new SqlParameter("@Pname",SqlDbType.VarChar,50),
                                       new SqlParameter("@Ename",SqlDbType.VarChar,20),
                                       new SqlParameter("@Wnum",SqlDbType.Char,20),
                                       new SqlParameter("@PartName",SqlDbType.VarChar,20),
                                       new SqlParameter("@Zjtitle",SqlDbType.VarChar,20),
                                       new SqlParameter("@ZjContent",SqlDbType.VarChar,1000),
                                       new SqlParameter("@ZjDoc",SqlDbType.VarChar,50),
                                       new SqlParameter("@ZJDate",SqlDbType.VarChar,20)
                                   };
            param[0].Value = model.ZjNum;
            param[1].Value = model.Pnum;
            param[2].Value = model.Pname;
            param[3].Value = model.Ename;
            param[4].Value = model.Wnum;
            param[5].Value = model.PartName;
            param[6].Value = model.Zjtitle;
            // ZjContent allows up to 1000 characters, the largest field in this array.
            param[7].Value = model.ZjContent;
            param[8].Value = model.ZjDoc;
            param[9].Value = model.ZJDate;
            // The filled array goes to Pxzjtable_ADD and its int result is returned.
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Pxzjtable_ADD", param);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(MenberClass.Pxzjtable model)
        {
            // Mirrors Add's array exactly; no separate key parameter is sent beyond these ten
            // values.
            SqlParameter[] param = { 
                                       new SqlParameter("@ZjNum",SqlDbType.VarChar,20),
                                       new SqlParameter("@Pnum",SqlDbType.VarChar,20),
                                       new SqlParameter("@Pname",SqlDbType.VarChar,50),
                                       new SqlParameter("@Ename",SqlDbType.VarChar,20),
                                       new SqlParameter("@Wnum",SqlDbType.Char,20),
                                       new SqlParameter("@PartName",SqlDbType.VarChar,20),
                                       new SqlParameter("@Zjtitle",SqlDbType.VarChar,20),
                                       new SqlParameter("@ZjContent",SqlDbType.VarChar,1000),
                                       new SqlParameter("@ZjDoc",SqlDbType.VarChar,50),
                                       new SqlParameter("@ZJDate",SqlDbType.VarChar,20)
                                   };
            param[0].Value = model.ZjNum;
            param[1].Value = model.Pnum;
            param[2].Value = model.Pname;
            param[3].Value = model.Ename;
            param[4].Value = model.Wnum;
            param[5].Value = model.PartName;
            param[6].Value = model.Zjtitle;
            param[7].Value = model.ZjContent;
            param[8].Value = model.ZjDoc;
            param[9].Value = model.ZJDate;
            // Returns Pxzjtable_Update's int result as ExcuteNonQuery gives it.
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Pxzjtable_Update", param);
        }
    }
}
