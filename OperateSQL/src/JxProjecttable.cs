/*
 * Maps performance-appraisal project data to stored procedures. Each method copies fields from a
 * MenberClass.JxProjecttable model, or takes raw key strings, puts them into a SqlParameter array
 * and runs one procedure through the instance's Connection. The first region sends the full
 * 21-field project record for insert and update, and saves the attachment field Jxfj by Pjtbh. The
 * second region sends a shorter 10-field record and deletes either by employee number plus month
 * or by attachment value. Each method returns only the int from ExcuteNonQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{
    public class JxProjecttable
    {
        #region 绩效考核项目

        /// <summary>
        /// Created with the object and used by every method on it.
        /// </summary>
        DataConnection.Connection conn = new Connection();
        /// <summary>
        /// 项目-绩效考核项目表-添加
        /// </summary>
        public int Add(MenberClass.JxProjecttable model)
        {
            // Twenty-one parameters, bound by name. Pjtbh and PjtName are NVarChar and Gongh is
            // fixed-length Char(20). Jbjx, Gwpg, Bmxs, Grkhxs, Jxgz and Khdf are Decimal with no
            // precision or scale set. StartTime, EndTime and MonthID travel as text, not dates.
            SqlParameter[] parameters = {
					new SqlParameter("@Pjtbh", SqlDbType.NVarChar,20),
					new SqlParameter("@PjtName", SqlDbType.NVarChar,50),
					new SqlParameter("@StartTime", SqlDbType.VarChar,20),
					new SqlParameter("@EndTime", SqlDbType.VarChar,50),
					new SqlParameter("@Gongh", SqlDbType.Char,20),
					new SqlParameter("@Ename", SqlDbType.VarChar,50),
					new SqlParameter("@PartName", SqlDbType.VarChar,50),
					new SqlParameter("@Cql", SqlDbType.VarChar,20),
					new SqlParameter("@Jbjx", SqlDbType.Decimal,9),
					new SqlParameter("@Gwmc", SqlDbType.VarChar,50),
					new SqlParameter("@Gwpg", SqlDbType.Decimal,9),
					new SqlParameter("@Bmxs", SqlDbType.Decimal,9),
					new SqlParameter("@Grkhxs", SqlDbType.Decimal,9),
					new SqlParameter("@Jxgz", SqlDbType.Decimal,9),
					new SqlParameter("@Khr", SqlDbType.VarChar,50),
					new SqlParameter("@PjtType", SqlDbType.VarChar,20),
					new SqlParameter("@MonthID", SqlDbType.VarChar,20),
					new SqlParameter("@Editer", SqlDbType.VarChar,20),
					new SqlParameter("@Jxfj", SqlDbType.VarChar,300),
					new SqlParameter("@Khdf", SqlDbType.Decimal,9),
					new SqlParameter("@Zwjs", SqlDbType.VarChar,20)};
            // Indices must follow the array above: index 8 is @Jbjx and index 19 is @Khdf. If an
            // entry is moved without its matching assignment, values are sent under the wrong
            // names.
            parameters[0].Value = model.Pjtbh;
            parameters[1].Value = model.PjtName;
            parameters[2].Value = model.StartTime;
            parameters[3].Value = model.EndTime;
            parameters[4].Value = model.Gongh;
            parameters[5].Value = model.Ename;
            parameters[6].Value = model.PartName;
            parameters[7].Value = model.Cql;
            parameters[8].Value = model.Jbjx;
            parameters[9].Value = model.Gwmc;
            parameters[10].Value = model.Gwpg;
            parameters[11].Value = model.Bmxs;
            parameters[12].Value = model.Grkhxs;
            parameters[13].Value = model.Jxgz;
            parameters[14].Value = model.Khr;
            parameters[15].Value = model.PjtType;
            // MonthID and Gongh are the same pair that DelByNumAndTime later passes as its keys.
            parameters[16].Value = model.MonthID;
            parameters[17].Value = model.Editer;
            parameters[18].Value = model.Jxfj;
            parameters[19].Value = model.Khdf;
            parameters[20].Value = model.Zwjs;
            // Passes back whatever ExcuteNonQuery returns, without inspecting it or catching
            // exceptions.
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "JxProjecttable_ADD", parameters);
        }
        /// <summary>
        /// 项目-绩效考核项目表-修改
        /// </summary>
        public int Update(MenberClass.JxProjecttable model)
        {
            // Same parameter list and order as Add. Every field is sent, so a model property left
            // null makes SqlClient skip that parameter instead of sending DBNull.
            SqlParameter[] parameters = {
					new SqlParameter("@Pjtbh", SqlDbType.NVarChar,20),
					new SqlParameter("@PjtName", SqlDbType.NVarChar,50),
					new SqlParameter("@StartTime", SqlDbType.VarChar,20),
					new SqlParameter("@EndTime", SqlDbType.VarChar,50),
					new SqlParameter("@Gongh", SqlDbType.Char,20),
					new SqlParameter("@Ename", SqlDbType.VarChar,50),
					new SqlParameter("@PartName", SqlDbType.VarChar,50),
					new SqlParameter("@Cql", SqlDbType.VarChar,20),
					new SqlParameter("@Jbjx", SqlDbType.Decimal,9),
					new SqlParameter("@Gwmc", SqlDbType.VarChar,50),
					new SqlParameter("@Gwpg", SqlDbType.Decimal,9),
					new SqlParameter("@Bmxs", SqlDbType.Decimal,9),
					new SqlParameter("@Grkhxs", SqlDbType.Decimal,9),
					new SqlParameter("@Jxgz", SqlDbType.Decimal,9),
					new SqlParameter("@Khr", SqlDbType.VarChar,50),
					new SqlParameter("@PjtType", SqlDbType.VarChar,20),
					new SqlParameter("@MonthID", SqlDbType.VarChar,20),
					new SqlParameter("@Editer", SqlDbType.VarChar,20),
					new SqlParameter("@Jxfj", SqlDbType.VarChar,300),
					new SqlParameter("@Khdf", SqlDbType.Decimal,9),
					new SqlParameter("@Zwjs", SqlDbType.VarChar,20)};
            parameters[0].Value = model.Pjtbh;
            parameters[1].Value = model.PjtName;
            parameters[2].Value = model.StartTime;
            parameters[3].Value = model.EndTime;
            parameters[4].Value = model.Gongh;
            parameters[5].Value = model.Ename;
            parameters[6].Value = model.PartName;
            parameters[7].Value = model.Cql;
            parameters[8].Value = model.Jbjx;
            parameters[9].Value = model.Gwmc;
            parameters[10].Value = model.Gwpg;
            parameters[11].Value = model.Bmxs;
            parameters[12].Value = model.Grkhxs;
            parameters[13].Value = model.Jxgz;
            parameters[14].Value = model.Khr;
            parameters[15].Value = model.PjtType;
            parameters[16].Value = model.MonthID;
            parameters[17].Value = model.Editer;
            parameters[18].Value = model.Jxfj;
            parameters[19].Value = model.Khdf;
            parameters[20].Value = model.Zwjs;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "JxProjecttable_Update", parameters);
        }

        /// <summary>
        /// 项目-上传附件-保存
        /// </summary> 
        public int UpdateFj(MenberClass.JxProjecttable model)
        {
            // Only the project number and the 300-character attachment text are passed; all other
            // model fields are ignored.
            SqlParameter[] parameters = {
					new SqlParameter("@Pjtbh", SqlDbType.NVarChar,20),
                    new SqlParameter("@Jxfj", SqlDbType.VarChar,300)};
            parameters[0].Value = model.Pjtbh;
            parameters[1].Value = model.Jxfj;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "JxProjecttable_UpdateFj", parameters);
        }


        #endregion
        #region DOC绩效考核项目
        /// <summary>
        /// 任务-绩效考核项目表-添加
        /// </summary>
        public int AddDoc(MenberClass.JxProjecttable model)
        {
            // Ten parameters with none of the Decimal score fields. Jxfj, the attachment text, is
            // sent together with key fields such as Pjtbh, Gongh and MonthID.
            SqlParameter[] parameters = {
					new SqlParameter("@Pjtbh", SqlDbType.NVarChar,20),
					new SqlParameter("@PjtType", SqlDbType.VarChar,20),
					new SqlParameter("@PartName", SqlDbType.VarChar,50),
					new SqlParameter("@Gongh", SqlDbType.Char,20),
					new SqlParameter("@Ename", SqlDbType.VarChar,50),
					new SqlParameter("@Zwjs", SqlDbType.VarChar,20),
					new SqlParameter("@Gwmc", SqlDbType.VarChar,50),
					new SqlParameter("@MonthID", SqlDbType.VarChar,20),
					new SqlParameter("@Editer", SqlDbType.VarChar,20),
					new SqlParameter("@Jxfj", SqlDbType.VarChar,300)};
            // These indices follow this shorter array, not Add's. For example, index 1 is @PjtType
            // here but @PjtName in Add.
            parameters[0].Value = model.Pjtbh;
            parameters[1].Value = model.PjtType;
            parameters[2].Value = model.PartName;
            parameters[3].Value = model.Gongh;
            parameters[4].Value = model.Ename;
            parameters[5].Value = model.Zwjs;
            parameters[6].Value = model.Gwmc;
            parameters[7].Value = model.MonthID;
            parameters[8].Value = model.Editer;
            parameters[9].Value = model.Jxfj;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "JxProjecttable_AddFj", parameters);
        }

        /// <summary>
        /// 任务-绩效考核项目表-修改
        /// </summary>
        public int UpdateDoc(MenberClass.JxProjecttable model)
        {
            // Same ten parameters as AddDoc, with the same order, types and sizes.
            SqlParameter[] parameters = {
					new SqlParameter("@Pjtbh", SqlDbType.NVarChar,20),
					new SqlParameter("@PjtType", SqlDbType.VarChar,20),
					new SqlParameter("@PartName", SqlDbType.VarChar,50),
					new SqlParameter("@Gongh", SqlDbType.Char,20),
					new SqlParameter("@Ename", SqlDbType.VarChar,50),
					new SqlParameter("@Zwjs", SqlDbType.VarChar,20),
					new SqlParameter("@Gwmc", SqlDbType.VarChar,50),
					new SqlParameter("@MonthID", SqlDbType.VarChar,20),
					new SqlParameter("@Editer", SqlDbType.VarChar,20),
					new SqlParameter("@Jxfj", SqlDbType.VarChar,300)};
            parameters[0].Value = model.Pjtbh;
            parameters[1].Value = model.PjtType;
            parameters[2].Value = model.PartName;
            parameters[3].Value = model.Gongh;
            parameters[4].Value = model.Ename;
            parameters[5].Value = model.Zwjs;
            parameters[6].Value = model.Gwmc;
            parameters[7].Value = model.MonthID;
            parameters[8].Value = model.Editer;
            parameters[9].Value = model.Jxfj;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "JxProjecttable_AddFj", parameters);
        }

        /// <summary>
        /// 项目-绩效考核项目表-删除
        /// </summary>
        public int DelByNumAndTime(string gh, string time)
        {
            // The key is employee number (as Char(20)) plus month string, not the project number
            // Pjtbh.
            SqlParameter[] parameters = {
					new SqlParameter("@Gongh", SqlDbType.Char,20),
					new SqlParameter("@MonthId", SqlDbType.VarChar,20)};
            parameters[0].Value = gh;
            parameters[1].Value = time;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "JxProjecttable_DelByNumAndTime", parameters);
        }


        /// <summary>
        /// 附件-绩效考核项目表-删除
        /// </summary>
        public int Delete(string docNum)
        {
            // docNum is bound to @Jxfj, the attachment field, so the procedure gets attachment
            // text rather than a project number. It is declared at 300 characters, the same as
            // Jxfj everywhere else.
            SqlParameter[] parameters = {
					new SqlParameter("@Jxfj", SqlDbType.VarChar,300)};
            parameters[0].Value =docNum;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "JxProjecttable_Delete", parameters);
        }


        #endregion

    }
}
