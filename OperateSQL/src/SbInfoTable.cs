/*
 * Stores one SbInfoTable model per Gonghao through stored procedures on one Connection per
 * instance. Add and Update send the same fourteen parameters: Gonghao, six pairs of Decimal values
 * and Editer. Add calls SbInfotable_ADDGhArray and Update calls SbInfotable_Update, and Delete
 * removes by Gonghao alone.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MenberClass;
namespace OperateSQL
{
	/// <summary>
	/// SbInfotable数据库操作类
	/// </summary>
	public class SbInfoTable
	{
        //数据连接池
        private DataConnection.Connection conn = new DataConnection.Connection();
        



        /// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MenberClass.SbInfoTable model)
		{
			// The Decimal values come in pairs per prefix, a kjbl value then a jfjs value, across
			// six prefixes from Yl to Gjj; keep each pair adjacent when editing so indices 1 to 12
			// stay aligned.
			SqlParameter[] parameters = {
				new SqlParameter("@Gonghao", SqlDbType.Char,20),
				new SqlParameter("@Ylkjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Yljfjs", SqlDbType.Decimal,9),				
				new SqlParameter("@Ybkjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Ybjfjs", SqlDbType.Decimal,9),
				new SqlParameter("@Sykjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Syjfjs", SqlDbType.Decimal,9),
				new SqlParameter("@Gskjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Gsjfjs", SqlDbType.Decimal,9),
				new SqlParameter("@Sckjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Scjfjs", SqlDbType.Decimal,9),
				new SqlParameter("@Gjjkjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Gjjjfjs", SqlDbType.Decimal,9),
                new SqlParameter("@Editer",SqlDbType.NVarChar,50)};
			// Index 0 is Gonghao, indices 1 to 12 are the six pairs in array order, and index 13
			// is Editer; for example index 11 is Gjjkjbl and 12 is Gjjjfjs.
			parameters[0].Value = model.Gonghao;
			parameters[1].Value = model.Ylkjbl;
			parameters[2].Value = model.Yljfjs;
			parameters[3].Value = model.Ybkjbl;
			parameters[4].Value = model.Ybjfjs;
			parameters[5].Value = model.Sykjbl;
			parameters[6].Value = model.Syjfjs;
			parameters[7].Value = model.Gskjbl;
			parameters[8].Value = model.Gsjfjs;
			parameters[9].Value = model.Sckjbl;
			parameters[10].Value = model.Scjfjs;
			parameters[11].Value = model.Gjjkjbl;
			parameters[12].Value = model.Gjjjfjs;
            parameters[13].Value = model.Editer;
            // The return value is whatever conn.ExcuteNonQuery reports for the call.
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "SbInfotable_ADDGhArray", parameters);
            
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(MenberClass.SbInfoTable model)
		{
			// Identical list to Add, so both have to change together; only the procedure name
			// differs.
			SqlParameter[] parameters = {
				new SqlParameter("@Gonghao", SqlDbType.Char,20),
				new SqlParameter("@Ylkjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Yljfjs", SqlDbType.Decimal,9),
				new SqlParameter("@Ybkjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Ybjfjs", SqlDbType.Decimal,9),
				new SqlParameter("@Sykjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Syjfjs", SqlDbType.Decimal,9),
				new SqlParameter("@Gskjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Gsjfjs", SqlDbType.Decimal,9),
				new SqlParameter("@Sckjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Scjfjs", SqlDbType.Decimal,9),
				new SqlParameter("@Gjjkjbl", SqlDbType.Decimal,9),
				new SqlParameter("@Gjjjfjs", SqlDbType.Decimal,9),
                new SqlParameter("@Editer",SqlDbType.NVarChar,50)};
			parameters[0].Value = model.Gonghao;
			parameters[1].Value = model.Ylkjbl;
			parameters[2].Value = model.Yljfjs;
			parameters[3].Value = model.Ybkjbl;
			parameters[4].Value = model.Ybjfjs;
			parameters[5].Value = model.Sykjbl;
			parameters[6].Value = model.Syjfjs;
			parameters[7].Value = model.Gskjbl;
			parameters[8].Value = model.Gsjfjs;
			parameters[9].Value = model.Sckjbl;
			parameters[10].Value = model.Scjfjs;
			parameters[11].Value = model.Gjjkjbl;
			parameters[12].Value = model.Gjjjfjs;
            parameters[13].Value = model.Editer;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "SbInfotable_Update", parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string gh)
		{
            // Gonghao is Char 20 here as in Add and Update, so the same key string reaches every
            // procedure.
            SqlParameter[] parameters = {
					new SqlParameter("@Gonghao", SqlDbType.Char,20)			};
            parameters[0].Value = gh;


            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "SbInfotable_Delete", parameters);
		}
		
		

	}
}
