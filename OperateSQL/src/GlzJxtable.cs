/*
 * Maps MenberClass.GlzJxtable models onto four stored procedures that add, update, delete and
 * patch rows. Each call goes through the class's own Connection instance and returns
 * ExcuteNonQuery's integer. Add and Update send almost the same values, but Update inserts @JlrZw
 * after @Jlr, which moves Editer and every later field one index higher. DelByTimeAndGh selects
 * rows by Gongh and MonthID, and UpdateFj sends only KhBh and Jxwd.
 */
namespace OperateSQL
{
    public class GlzJxtable
    {
        DataConnection.Connection conn = new DataConnection.Connection();
        /// <summary>
        /// The constructor is empty; conn is already created by its field initializer, so each
        /// GlzJxtable owns its own Connection.
        /// </summary>
        public GlzJxtable()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MenberClass.GlzJxtable model)
        {
            // There are twenty parameters. Score, Jxgz, Gwpg, Gwxs and Jbjx are declared Decimal,
            // and MonthId, StartTime and EndTime are declared VarChar(20), so those period fields
            // reach the procedure as text.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@KhBh", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@ProjectName", System.Data.SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@ProjectType", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Gongh", System.Data.SqlDbType.Char,20),
					new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Score", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Jxgz", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Cql", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@PartName", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Gwmc", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Gwpg", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Gwxs", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Jbjx", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Jlr", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Editer", System.Data.SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@MonthId", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@StartTime", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@EndTime", System.Data.SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@Khdf", System.Data.SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@Jxwd", System.Data.SqlDbType.VarChar,20)
					};
            // Each value goes in by index. For example, index 14 is Editer here, but the same
            // index holds JlrZw in Update, so a line copied between the two methods without
            // renumbering sends the wrong field.
            parameters[0].Value = model.KhBh;
            parameters[1].Value = model.ProjectName;
            parameters[2].Value = model.ProjectType;
            parameters[3].Value = model.Gongh;
            parameters[4].Value = model.Name;
            parameters[5].Value = model.Score;
            parameters[6].Value = model.Jxgz;
            parameters[7].Value = model.Cql;
            parameters[8].Value = model.PartName;
            parameters[9].Value = model.Gwmc;
            parameters[10].Value = model.Gwpg;
            parameters[11].Value = model.Gwxs;
            parameters[12].Value = model.Jbjx;
            parameters[13].Value = model.Jlr;
            parameters[14].Value = model.Editer;
            parameters[15].Value = model.MonthId;
            parameters[16].Value = model.StartTime;
            parameters[17].Value = model.EndTime;
            parameters[18].Value = model.Khdf;
            parameters[19].Value = model.Jxwd;
            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "GlzJxtable_ADD", parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(MenberClass.GlzJxtable model)
        {
            // Update sends every field again, not only the changed ones, so any field left unset
            // in the model passes its unset value to GlzJxtable_Update.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@KhBh", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@ProjectName", System.Data.SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@ProjectType", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Gongh", System.Data.SqlDbType.Char,20),
					new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Score", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Jxgz", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Cql", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@PartName", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Gwmc", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Gwpg", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Gwxs", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Jbjx", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Jlr", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@JlrZw", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Editer", System.Data.SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@MonthId", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@StartTime", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@EndTime", System.Data.SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@Khdf", System.Data.SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@Jxwd", System.Data.SqlDbType.VarChar,20)
					};
            // Indices 0 to 13 match Add. From 14 on they are one higher than in Add; for example,
            // MonthId is index 15 in Add and index 16 here.
            parameters[0].Value = model.KhBh;
            parameters[1].Value = model.ProjectName;
            parameters[2].Value = model.ProjectType;
            parameters[3].Value = model.Gongh;
            parameters[4].Value = model.Name;
            parameters[5].Value = model.Score;
            parameters[6].Value = model.Jxgz;
            parameters[7].Value = model.Cql;
            parameters[8].Value = model.PartName;
            parameters[9].Value = model.Gwmc;
            parameters[10].Value = model.Gwpg;
            parameters[11].Value = model.Gwxs;
            parameters[12].Value = model.Jbjx;
            parameters[13].Value = model.Jlr;
            parameters[14].Value = model.JlrZw;
            parameters[15].Value = model.Editer;
            parameters[16].Value = model.MonthId;
            parameters[17].Value = model.StartTime;
            parameters[18].Value = model.EndTime;
            parameters[19].Value = model.Khdf;
            parameters[20].Value = model.Jxwd;
            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "GlzJxtable_Update", parameters);
        }

        public int DelByTimeAndGh(string gh, string time)
        {
            System.Data.SqlClient.SqlParameter[] parameters = { 
					new System.Data.SqlClient.SqlParameter("@Gongh", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@MonthID", System.Data.SqlDbType.VarChar,20)
					};
           parameters[0].Value = gh;
            parameters[1].Value=time;
            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "GlzJxtable_DelByNumAndTime", parameters);
        }

        public int UpdateFj(MenberClass.GlzJxtable model)
        {
            System.Data.SqlClient.SqlParameter[] parameters = { 
					new System.Data.SqlClient.SqlParameter("@KhBh", System.Data.SqlDbType.NVarChar,20),
					new System.Data.SqlClient.SqlParameter("@Jxwd", System.Data.SqlDbType.VarChar,300)
					};
            parameters[0].Value = model.KhBh;
            parameters[1].Value = model.Jxwd;
            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "GlzJxtable_UpdateFj", parameters);
        }
        #endregion  BasicMethod
    }
}
