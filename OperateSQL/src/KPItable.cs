/*
 * Sends KPI rows to the database through one Connection per instance. Add and Update pass all
 * sixteen model fields to KPItable_ADD and KPItable_Update, while AddShx and UpdateByNum pass a
 * chosen subset taken from loose arguments. Every method returns the int that conn.ExcuteNonQuery
 * reports. Only Delete skips stored procedures and runs inline SQL keyed on Num.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MenberClass;
namespace OperateSQL
{
	/// <summary>
	/// KPItable数据库操作类
	/// </summary>
	public class KPItable
	{
        //数据连接池
        private DataConnection.Connection conn = new DataConnection.Connection();

        /// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MenberClass.KPItable model)
		{
			// KpiName is the only NVarChar and KpiQz the only Int; the rest are VarChar with the
			// sizes shown. The trailing comma and blank lines before the closing brace are allowed
			// in a C# array initializer.
			SqlParameter[] parameters = {
					new SqlParameter("@DutyName", SqlDbType.VarChar,50),
					new SqlParameter("@KpiName", SqlDbType.NVarChar,200),
					new SqlParameter("@KpiQz", SqlDbType.Int,4),
					new SqlParameter("@Mbz", SqlDbType.VarChar,200),
					new SqlParameter("@Type", SqlDbType.VarChar,50),
					new SqlParameter("@Memo", SqlDbType.VarChar,200),
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@Editer", SqlDbType.VarChar,20),
					new SqlParameter("@PartNum", SqlDbType.VarChar,20),
					new SqlParameter("@DutyNum", SqlDbType.VarChar,20),
                    new SqlParameter("@KpiDy",SqlDbType.VarChar,300),
                    new SqlParameter("@Tzz",SqlDbType.VarChar,50),
                     new SqlParameter("@KpiJfxz", SqlDbType.VarChar,300),
					new SqlParameter("@KpiSjzq", SqlDbType.VarChar,20),
					new SqlParameter("@KRA", SqlDbType.VarChar,50), //改变、人事作用
					new SqlParameter("@Jsgs", SqlDbType.VarChar,300), //计算公式   
                                        


                    };
			// Index i here must match position i in the array above; for example index 10 is
			// @KpiDy, the entry right after @DutyNum, so inserting a new parameter in the middle
			// of the array shifts every later index.
			parameters[0].Value = model.DutyName;
			parameters[1].Value = model.KpiName;
			parameters[2].Value = model.KpiQz;
			parameters[3].Value = model.Mbz;
			parameters[4].Value = model.Type;
			parameters[5].Value = model.Memo;
			parameters[6].Value = model.Num;
			parameters[7].Value = model.Editer;
			parameters[8].Value = model.PartNum;
			parameters[9].Value = model.DutyNum;  
            parameters[10].Value = model.KpiDy; 
            parameters[11].Value = model.Tzz;
            parameters[12].Value = model.KpiJfxz;
            parameters[13].Value = model.KpiSjzq;
            parameters[14].Value = model.KRA;   //改变人事作用
            parameters[15].Value = model.Jsgs; 
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "KPItable_ADD", parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(MenberClass.KPItable model)
		{
			// Same sixteen parameters in the same order as Add, so both lists have to change
			// together.
			SqlParameter[] parameters = {
					new SqlParameter("@DutyName", SqlDbType.VarChar,50),
					new SqlParameter("@KpiName", SqlDbType.NVarChar,200),
					new SqlParameter("@KpiQz", SqlDbType.Int,4),
					new SqlParameter("@Mbz", SqlDbType.VarChar,200),
					new SqlParameter("@Type", SqlDbType.VarChar,50),
					new SqlParameter("@Memo", SqlDbType.VarChar,200),
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@Editer", SqlDbType.VarChar,20),
					new SqlParameter("@PartNum", SqlDbType.VarChar,20),
					new SqlParameter("@DutyNum", SqlDbType.VarChar,20), 
                    new SqlParameter("@KpiDy",SqlDbType.VarChar,300),
                    new SqlParameter("@Tzz",SqlDbType.VarChar,50),
                     new SqlParameter("@KpiJfxz", SqlDbType.VarChar,300),
					new SqlParameter("@KpiSjzq", SqlDbType.VarChar,20),
					new SqlParameter("@KRA", SqlDbType.VarChar,50), //改变、人事作用
					new SqlParameter("@Jsgs", SqlDbType.VarChar,300), //计算公式


					};
			parameters[0].Value = model.DutyName;
			parameters[1].Value = model.KpiName;
			parameters[2].Value = model.KpiQz;
			parameters[3].Value = model.Mbz;
			parameters[4].Value = model.Type;
			parameters[5].Value = model.Memo;
			parameters[6].Value = model.Num;
			parameters[7].Value = model.Editer;
			parameters[8].Value = model.PartNum;
			parameters[9].Value = model.DutyNum; 
			parameters[10].Value = model.KpiDy;
            parameters[11].Value = model.Tzz;
            parameters[12].Value = model.KpiJfxz;
            parameters[13].Value = model.KpiSjzq;
            parameters[14].Value = model.KRA;  //改变人事作用
            parameters[15].Value = model.Jsgs; 

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "KPItable_Update", parameters);
		}
		/// <summary>
		/// 批量增加一条数据
		/// </summary>
		public int AddShx(string nm, string duty, string type, string shx, int qz)
		{
			// Takes loose arguments instead of a model and sets only five fields. @DutyName is
			// VarChar 20 here but 50 in Add and Update, so a duty name of 30 characters is cut to
			// 20 on this path.
			SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@DutyName", SqlDbType.VarChar,20),
					new SqlParameter("@KpiName", SqlDbType.NVarChar,200),
					new SqlParameter("@KpiQz", SqlDbType.Int,4),
					new SqlParameter("@Type", SqlDbType.VarChar,50)};
			
            // Argument order differs from parameter order: shx, the fourth argument, goes to
            // @KpiName and qz, the fifth, to @KpiQz, while type, the third argument, goes last to
            // @Type.
            parameters[0].Value = nm;
			parameters[1].Value = duty;
			parameters[2].Value = shx;
			parameters[3].Value = qz;
			parameters[4].Value = type;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "KPItable_ADDShx", parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateByNum(string nm, string shx, int qz, string mbz, string memo, string bjr)
		{
			// Updates six fields from arguments, with nm as @Num and bjr as @Editer; fields such
			// as DutyName, Type and Jsgs are not sent by this call.
			SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@KpiName", SqlDbType.NVarChar,200),
					new SqlParameter("@KpiQz", SqlDbType.Int,4),
					new SqlParameter("@Mbz", SqlDbType.VarChar,200),
					new SqlParameter("@Memo", SqlDbType.VarChar,200),
					new SqlParameter("@Editer", SqlDbType.VarChar,20)};
			
            parameters[0].Value = nm;
			parameters[1].Value = shx;
			parameters[2].Value = qz;
			parameters[3].Value = mbz;
			parameters[4].Value = memo;
			parameters[5].Value = bjr;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "KPItable_UpdateByNum", parameters);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string num)
		{
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20)			};
            // SqlClient sends no value for a parameter whose Value is null, so the coalesce turns
            // a null num into DBNull.Value. Num = NULL then matches no row under default SQL null
            // comparison, so nothing is deleted.
            parameters[0].Value = (object)num ?? DBNull.Value;

            // Unlike the other methods this runs a parameterized text command, so num reaches the
            // server only as the @Num value and is never spliced into the SQL string.
            return conn.ExcuteNonQuery(CommandType.Text, "delete from KPItable where Num=@Num", parameters); 
		}
		
		

	}
}
