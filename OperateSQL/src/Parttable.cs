/*
 * Adds and updates Parttable records through the Parttable_ADD and Parttable_Update stored
 * procedures. Each method fills the same four named parameters from a MenberClass.Parttable model
 * and runs them on the instance's Connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MenberClass;
using DataConnection;
namespace OperateSQL
{
	public class Parttable
	{
		private Connection conn=new Connection();
		public Parttable()
		{
		}

		#region Parttable

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MenberClass.Parttable model)
		{
			// @num is fixed-length Char(10) while @DutyNum takes up to 100 characters. @Eidter is
			// spelled that way in both the parameter name and the model property, and the name
			// string has to match the procedure's parameter.
			SqlParameter[] parameters = {
					new SqlParameter("@num", SqlDbType.Char,10),
					new SqlParameter("@Part", SqlDbType.VarChar,50),
					new SqlParameter("@DutyNum", SqlDbType.VarChar,100),
					new SqlParameter("@Eidter", SqlDbType.VarChar,20)};
			parameters[0].Value = model.num;
			parameters[1].Value = model.Part;
			parameters[2].Value = model.DutyNum;
			parameters[3].Value = model.Eidter;

			return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Parttable_ADD", parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(MenberClass.Parttable model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@num", SqlDbType.Char,10),
					new SqlParameter("@Part", SqlDbType.VarChar,50),
					new SqlParameter("@DutyNum", SqlDbType.VarChar,100),
					new SqlParameter("@Eidter", SqlDbType.VarChar,20)};
			parameters[0].Value = model.num;
			parameters[1].Value = model.Part;
			parameters[2].Value = model.DutyNum;
			parameters[3].Value = model.Eidter;

			return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Parttable_Update", parameters);
		}

		#endregion Parttable
	}
}
