/*
 * Wraps stored procedures over Gzinfotable rows for inserting, updating, deleting and totalling.
 * Each method fills SqlParameters (or, in InsertGzInfoTable, a positional object array) from a
 * Gzinfotable model or from plain arguments, then hands them to the instance's Connection. Every
 * method builds its parameters fresh and makes one call, so the conn field is the only state
 * between calls and no call order is required. Add and InsertGzInfoTable both target
 * Gzinfotable_ADD but with different argument lists. UpdateByGhAndTime, UpdateGzhj and Delete are
 * each keyed by the gh and time strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MenberClass;
using DataConnection;
namespace OperateSQL
{
	public class GzinfotableSQL
	{
		/// <summary>
		/// Each GzinfotableSQL instance creates its own Connection here, and every method of that
		/// instance sends its call through it.
		/// </summary>
		private Connection conn=new Connection();
		public GzinfotableSQL()
		{
		}		
        


		/// <summary>
		/// Sends the model's values by position to ExecuteDataInsert rather than as named
		/// SqlParameters. The 28 values leave out Wcq, Wcd, Wzt, Wsj, Wbj, Wkg, Wjxgz and Wsyj,
		/// which Add sends to the same Gzinfotable_ADD procedure. They also place Wjb 23rd rather
		/// than among the early fields.
		/// </summary>
		public int InsertGzInfoTable(Gzinfotable gf)
		{
			// gf.Wsyjj sits in the 21st slot and gf.Wsjff in the 25th. Any edit has to
			// keep each slot's position, because a shift moves every later value onto the wrong
			// parameter.
			return conn.ExecuteDataInsert("Gzinfotable_ADD",new object[]{gf.Wdjnum,gf.Wnum,gf.Wname,
																		 gf.Wbm,gf.Wjbgz,gf.Wxmjj,
																		 gf.Wgwjt,gf.Wjsgz,gf.Wjjgz,
																		 gf.Wcb,gf.Wzfbz,gf.Wjtbz,
																		 gf.Wthbz,gf.Wqtbt,gf.Wyfhj,
																		 gf.Wgrsds,gf.Wylj,gf.Wybj,
																		 gf.Wsbj,gf.Wgjj,gf.Wsyjj,
																		 gf.Wtqyj,gf.Wjb,gf.Wkfgz,
																		 gf.Wsjff,gf.Wgzlb,gf.moneytime,
																		 gf.Wjbr});
		}


		#region  成员方法

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Gzinfotable model)
		{
			// Declares the 36 named inputs of Gzinfotable_ADD: six Char(20) text fields, one
			// VarChar(50) moneytime and 29 Decimal amounts. The name strings bind to the
			// procedure's parameters by name, and the array order is what the index assignments
			// below rely on.
			SqlParameter[] parameters = {
					new SqlParameter("@Wdjnum", SqlDbType.Char,20),
					new SqlParameter("@Wnum", SqlDbType.Char,20),
					new SqlParameter("@Wname", SqlDbType.Char,20),
					new SqlParameter("@Wbm", SqlDbType.Char,20),
					new SqlParameter("@Wjbgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wcq", SqlDbType.Decimal,9),
					new SqlParameter("@Wcd", SqlDbType.Decimal,9),
					new SqlParameter("@Wzt", SqlDbType.Decimal,9),
					new SqlParameter("@Wsj", SqlDbType.Decimal,9),
					new SqlParameter("@Wbj", SqlDbType.Decimal,9),
					new SqlParameter("@Wkg", SqlDbType.Decimal,9),
					new SqlParameter("@Wjb", SqlDbType.Decimal,9),
					new SqlParameter("@Wxmjj", SqlDbType.Decimal,9),
					new SqlParameter("@Wgwjt", SqlDbType.Decimal,9),
					new SqlParameter("@Wjxgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wjsgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wjjgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wcb", SqlDbType.Decimal,9),
					new SqlParameter("@Wzfbz", SqlDbType.Decimal,9),
					new SqlParameter("@Wjtbz", SqlDbType.Decimal,9),
					new SqlParameter("@Wthbz", SqlDbType.Decimal,9),
					new SqlParameter("@Wqtbt", SqlDbType.Decimal,9),
					new SqlParameter("@Wyfhj", SqlDbType.Decimal,9),
					new SqlParameter("@Wgrsds", SqlDbType.Decimal,9),
					new SqlParameter("@Wylj", SqlDbType.Decimal,9),
					new SqlParameter("@Wybj", SqlDbType.Decimal,9),
					new SqlParameter("@Wsyj", SqlDbType.Decimal,9),
					new SqlParameter("@Wsbj", SqlDbType.Decimal,9),
					new SqlParameter("@Wgjj", SqlDbType.Decimal,9),
					new SqlParameter("@Wsyjj", SqlDbType.Decimal,9),
					new SqlParameter("@Wtqyj", SqlDbType.Decimal,9),
					new SqlParameter("@Wkfgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wsjff", SqlDbType.Decimal,9),
					new SqlParameter("@Wgzlb", SqlDbType.Char,20),
					new SqlParameter("moneytime",SqlDbType.VarChar,50),
					new SqlParameter("@Wjbr", SqlDbType.Char,20)};
			// Values are set by array index, so each index has to stay aligned with the
			// declaration above; for example index 5 is @Wcq and takes model.Wcq. Inserting a
			// parameter into the array without renumbering would push every later value onto its
			// neighbour's name.
			parameters[0].Value = model.Wdjnum;
			parameters[1].Value = model.Wnum;
			parameters[2].Value = model.Wname;
			parameters[3].Value = model.Wbm;
			parameters[4].Value = model.Wjbgz;
			parameters[5].Value = model.Wcq;
			parameters[6].Value = model.Wcd;
			parameters[7].Value = model.Wzt;
			parameters[8].Value = model.Wsj;
			parameters[9].Value = model.Wbj;
			parameters[10].Value = model.Wkg;
			parameters[11].Value = model.Wjb;
			parameters[12].Value = model.Wxmjj;
			parameters[13].Value = model.Wgwjt;
			parameters[14].Value = model.Wjxgz;
			parameters[15].Value = model.Wjsgz;
			parameters[16].Value = model.Wjjgz;
			parameters[17].Value = model.Wcb;
			parameters[18].Value = model.Wzfbz;
			parameters[19].Value = model.Wjtbz;
			parameters[20].Value = model.Wthbz;
			parameters[21].Value = model.Wqtbt;
			parameters[22].Value = model.Wyfhj;
			parameters[23].Value = model.Wgrsds;
			parameters[24].Value = model.Wylj;
			parameters[25].Value = model.Wybj;
			parameters[26].Value = model.Wsyj;
			parameters[27].Value = model.Wsbj;
			parameters[28].Value = model.Wgjj;
			parameters[29].Value = model.Wsyjj;
			parameters[30].Value = model.Wtqyj;
			parameters[31].Value = model.Wkfgz;
			parameters[32].Value = model.Wsjff;
			parameters[33].Value = model.Wgzlb;
			parameters[34].Value = model.moneytime;
			parameters[35].Value = model.Wjbr;

			// The int from Connection.ExcuteNonQuery is passed back unchanged, and any exception
			// it raises reaches the caller, since nothing here catches it.
			return this.conn.ExcuteNonQuery(CommandType.StoredProcedure, "Gzinfotable_ADD", parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Gzinfotable model)
		{
			// Same layout as Add minus @Wdjnum, @Wname and @Wbm, leaving 33 parameters with @Wnum
			// first; those three model fields are not sent to Gzinfotable_Update.
			SqlParameter[] parameters = {
					new SqlParameter("@Wnum", SqlDbType.Char,20),
					new SqlParameter("@Wjbgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wcq", SqlDbType.Decimal,9),
					new SqlParameter("@Wcd", SqlDbType.Decimal,9),
					new SqlParameter("@Wzt", SqlDbType.Decimal,9),
					new SqlParameter("@Wsj", SqlDbType.Decimal,9),
					new SqlParameter("@Wbj", SqlDbType.Decimal,9),
					new SqlParameter("@Wkg", SqlDbType.Decimal,9),
					new SqlParameter("@Wjb", SqlDbType.Decimal,9),
					new SqlParameter("@Wxmjj", SqlDbType.Decimal,9),
					new SqlParameter("@Wgwjt", SqlDbType.Decimal,9),
					new SqlParameter("@Wjxgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wjsgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wjjgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wcb", SqlDbType.Decimal,9),
					new SqlParameter("@Wzfbz", SqlDbType.Decimal,9),
					new SqlParameter("@Wjtbz", SqlDbType.Decimal,9),
					new SqlParameter("@Wthbz", SqlDbType.Decimal,9),
					new SqlParameter("@Wqtbt", SqlDbType.Decimal,9),
					new SqlParameter("@Wyfhj", SqlDbType.Decimal,9),
					new SqlParameter("@Wgrsds", SqlDbType.Decimal,9),
					new SqlParameter("@Wylj", SqlDbType.Decimal,9),
					new SqlParameter("@Wybj", SqlDbType.Decimal,9),
					new SqlParameter("@Wsyj", SqlDbType.Decimal,9),
					new SqlParameter("@Wsbj", SqlDbType.Decimal,9),
					new SqlParameter("@Wgjj", SqlDbType.Decimal,9),
					new SqlParameter("@Wsyjj", SqlDbType.Decimal,9),
					new SqlParameter("@Wtqyj", SqlDbType.Decimal,9),
					new SqlParameter("@Wkfgz", SqlDbType.Decimal,9),
					new SqlParameter("@Wsjff", SqlDbType.Decimal,9),
					new SqlParameter("@Wgzlb", SqlDbType.Char,20),
					new SqlParameter("moneytime",SqlDbType.VarChar,50),
					new SqlParameter("@Wjbr", SqlDbType.Char,20)};
			// Dropping three leading parameters shifts every field after Wbm three places lower
			// than in Add: Wjbgz moves from index 4 to 1, and Wsyjj from 29 to 26. Code copied
			// between the two methods has to be renumbered.
			parameters[0].Value = model.Wnum;
			parameters[1].Value = model.Wjbgz;
			parameters[2].Value = model.Wcq;
			parameters[3].Value = model.Wcd;
			parameters[4].Value = model.Wzt;
			parameters[5].Value = model.Wsj;
			parameters[6].Value = model.Wbj;
			parameters[7].Value = model.Wkg;
			parameters[8].Value = model.Wjb;
			parameters[9].Value = model.Wxmjj;
			parameters[10].Value = model.Wgwjt;
			parameters[11].Value = model.Wjxgz;
			parameters[12].Value = model.Wjsgz;
			parameters[13].Value = model.Wjjgz;
			parameters[14].Value = model.Wcb;
			parameters[15].Value = model.Wzfbz;
			parameters[16].Value = model.Wjtbz;
			parameters[17].Value = model.Wthbz;
			parameters[18].Value = model.Wqtbt;
			parameters[19].Value = model.Wyfhj;
			parameters[20].Value = model.Wgrsds;
			parameters[21].Value = model.Wylj;
			parameters[22].Value = model.Wybj;
			parameters[23].Value = model.Wsyj;
			parameters[24].Value = model.Wsbj;
			parameters[25].Value = model.Wgjj;
			parameters[26].Value = model.Wsyjj;
			parameters[27].Value = model.Wtqyj;
			parameters[28].Value = model.Wkfgz;
			parameters[29].Value = model.Wsjff;
			parameters[30].Value = model.Wgzlb;
			parameters[31].Value = model.moneytime;
			parameters[32].Value = model.Wjbr;

			return this.conn.ExcuteNonQuery(CommandType.StoredProcedure, "Gzinfotable_Update", parameters);
		}

		/// <summary>
		/// 按工号和时间更新数据
		/// </summary>
		public int UpdateByGhAndTime(string sqlVal,string gh,string time)
		{

			// sqlVal travels as a single VarChar(300) value. SqlClient transmits at most Size
			// characters of a variable-length input, so text past 300 characters is cut off, as
			// are gh and time past 20.
			SqlParameter[] parameters = {
										  new SqlParameter("@SqlVal", SqlDbType.VarChar,300),
										  new SqlParameter("@gh", SqlDbType.VarChar,20),
										  new SqlParameter("@time", SqlDbType.VarChar,20)};
			parameters[0].Value = sqlVal;
			parameters[1].Value = gh;
			parameters[2].Value = time;

			// How sqlVal is applied and which rows change is left to
			// Gzinfotable_UpdateByGhAndTime; this method only forwards the three strings.
			return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Gzinfotable_UpdateByGhAndTime", parameters);
		}

		/// <summary>
		/// 更新工资汇总
		/// </summary>
		public int UpdateGzhj(decimal yfhj,decimal sfhj,decimal kfhj,decimal sbhj,string gh,string time)
		{

			// The signature order matches the array order, so yfhj goes to index 0 and time to
			// index 5. The four totals are sent as Decimal values next to the gh and time strings.
			SqlParameter[] parameters = {
										  new SqlParameter("@yfhj", SqlDbType.Decimal,9),
										  new SqlParameter("@sfhj", SqlDbType.Decimal,9),
										  new SqlParameter("@kfhj", SqlDbType.Decimal,9),
										  new SqlParameter("@sbhj", SqlDbType.Decimal,9),
										  new SqlParameter("@gh", SqlDbType.VarChar,20),
										  new SqlParameter("@time", SqlDbType.VarChar,20)};
			parameters[0].Value = yfhj;
			parameters[1].Value = sfhj;
			parameters[2].Value = kfhj;
			parameters[3].Value = sbhj;
			parameters[4].Value = gh;
			parameters[5].Value = time;

			return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Gzinfotable_UpdateGzhj", parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string gh,string time)
		{
			// Takes the same gh and time pair as the two update methods above rather than a model,
			// and sends both as VarChar(20).
			SqlParameter[] parameters = {
					new SqlParameter("@gh", SqlDbType.VarChar,20),
					new SqlParameter("@time", SqlDbType.VarChar,20)};
			parameters[0].Value=gh;
			parameters[1].Value=time;

			return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Gzinfotable_Delete", parameters);
		}
		/// <summary>
		/// 计算总工资
		/// </summary>
		public int GetTotalMoney(string strnum)
		{
			SqlParameter[] parameters = {
										  new SqlParameter("@strnum", SqlDbType.VarChar,20)};
			parameters[0].Value = strnum;
			// No output or return-value parameter is declared, so the caller receives only the int
			// from ExcuteNonQuery, not a total read back from proc_total.
			return this.conn.ExcuteNonQuery(CommandType.StoredProcedure, "proc_total", parameters);
		}

		#endregion  成员方法


	}
}
