/*
 * Handles the course timetable. A static Exist runs a parameterised SELECT on Timetable by course
 * name and date. Instance methods Add and Update send seven MenberClass.Timetable fields to the
 * proc_addTt and proc_updateTt procedures through one Connection. Add does not call Exist itself,
 * so a caller who wants a duplicate check has to run it first.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DataConnection;

namespace OperateSQL
{
    public class TimetableSQL
    {
        /// <summary>
        /// 课程安排表-判断是否存在该课程（只要课程开课时间重合则是重合）
        /// </summary>
        public static bool Exist(string num, string time)
        {
            // Tests only equality on both columns (kname = num, kdatetime = time), with no range
            // or overlap comparison.
            string strSql = "select * from Timetable where kname=@kname and kdatetime=@kdatetime";
            SqlParameter[] parameters = {
					new SqlParameter("@kname", SqlDbType.VarChar,50),
                    new SqlParameter("@kdatetime", SqlDbType.VarChar,50)};
            // The num argument is bound to @kname, so callers pass the course name here.
            parameters[0].Value =num;
            parameters[1].Value =time;

             // Called on the Connection type itself, so it does not touch the operate field below.
             return Connection.Exists(strSql, parameters);
        }

        /// <summary>
        /// Used only by Add and Update; the static Exist cannot reach it.
        /// </summary>
        Connection operate = new Connection();
        /// <summary>
        /// 课程安排表-添加
        /// </summary>
        public int Add(MenberClass.Timetable model)
        {
            // All seven values are sent as VarChar(50), including kdatetime, timesw and timexw, so
            // dates and times travel as text.
            SqlParameter[] parameters = {
					new SqlParameter("@num", SqlDbType.VarChar,50),
					new SqlParameter("@kname", SqlDbType.VarChar,50),
					new SqlParameter("@part", SqlDbType.VarChar,50),
					new SqlParameter("@partment", SqlDbType.VarChar,50),
					new SqlParameter("@kdatetime", SqlDbType.VarChar,50),
					new SqlParameter("@timesw", SqlDbType.VarChar,50),
					new SqlParameter("@timexw", SqlDbType.VarChar,50)};
            parameters[0].Value = model.num;
            parameters[1].Value = model.kname;
            parameters[2].Value = model.part;
            parameters[3].Value = model.partment;
            parameters[4].Value = model.kdatetime;
            parameters[5].Value = model.timesw;
            parameters[6].Value = model.timexw;

            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_addTt", parameters);
        }
        /// <summary>
        /// 课程安排表-修改
        /// </summary>
        public int Update(MenberClass.Timetable model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@num", SqlDbType.VarChar,50),
					new SqlParameter("@kname", SqlDbType.VarChar,50),
					new SqlParameter("@part", SqlDbType.VarChar,50),
					new SqlParameter("@partment", SqlDbType.VarChar,50),
					new SqlParameter("@kdatetime", SqlDbType.VarChar,50),
					new SqlParameter("@timesw", SqlDbType.VarChar,50),
					new SqlParameter("@timexw", SqlDbType.VarChar,50)};
            parameters[0].Value = model.num;
            parameters[1].Value = model.kname;
            parameters[2].Value = model.part;
            parameters[3].Value = model.partment;
            parameters[4].Value = model.kdatetime;
            parameters[5].Value = model.timesw;
            parameters[6].Value = model.timexw;

            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_updateTt", parameters);
        }
    }
}
