/*
 * Sends KpiDutytable records to three stored procedures, KpiDutytable_ADD, KpiDutytable_Update and
 * KpiDutytable_Delete. Add and Update copy model fields into named SqlParameters, and every call
 * runs through the instance's own Connection. Add and Update build the same twelve parameters in
 * the same order, while Delete sends only Num.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MenberClass;
using DataConnection;
namespace OperateSQL
{
	/// <summary>
	/// This class shares its name with the model type in MenberClass. Inside namespace OperateSQL
	/// the simple name resolves to this class, so the methods spell out MenberClass.KpiDutytable to
	/// reach the model.
	/// </summary>
	public class KpiDutytable
	{
		private Connection conn=new Connection();
		public KpiDutytable()
		{
		}


		#region kpiDutytable

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MenberClass.KpiDutytable model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@DutyNum", SqlDbType.VarChar,20),
					new SqlParameter("@DutyName", SqlDbType.VarChar,20),
					new SqlParameter("@PartNum", SqlDbType.VarChar,20),
					new SqlParameter("@PartName", SqlDbType.VarChar,20),
					new SqlParameter("@Gwrs", SqlDbType.Int,4),
					new SqlParameter("@Gwpgfs", SqlDbType.Decimal,9),
					new SqlParameter("@TopDuty", SqlDbType.VarChar,20),
					new SqlParameter("@PartXs", SqlDbType.Decimal,9),
					new SqlParameter("@KhType", SqlDbType.VarChar,20),
					new SqlParameter("@Enum", SqlDbType.VarChar,20),
					new SqlParameter("@Editer", SqlDbType.VarChar,20)};
			// Indices follow the declaration order: 5 is @Gwrs, an Int, while 6 and 8 are the
			// Decimal fields Gwpgfs and PartXs; the remaining nine go as VarChar(20).
			parameters[0].Value = model.Num;
			parameters[1].Value = model.DutyNum;
			parameters[2].Value = model.DutyName;
			parameters[3].Value = model.PartNum;
			parameters[4].Value = model.PartName;
			parameters[5].Value = model.Gwrs;
			parameters[6].Value = model.Gwpgfs;
			parameters[7].Value = model.TopDuty;
			parameters[8].Value = model.PartXs;
			parameters[9].Value = model.KhType;
			parameters[10].Value = model.Enum;
			parameters[11].Value = model.Editer;

			return conn.ExcuteNonQuery(CommandType.StoredProcedure, "KpiDutytable_ADD", parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(MenberClass.KpiDutytable model)
		{
			// Identical to Add except that @Enum is declared VarChar(50) here, so up to 50
			// characters of Enum are sent on update against 20 on insert.
			SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@DutyNum", SqlDbType.VarChar,20),
					new SqlParameter("@DutyName", SqlDbType.VarChar,20),
					new SqlParameter("@PartNum", SqlDbType.VarChar,20),
					new SqlParameter("@PartName", SqlDbType.VarChar,20),
					new SqlParameter("@Gwrs", SqlDbType.Int,4),
					new SqlParameter("@Gwpgfs", SqlDbType.Decimal,9),
					new SqlParameter("@TopDuty", SqlDbType.VarChar,20),
					new SqlParameter("@PartXs", SqlDbType.Decimal,9),
					new SqlParameter("@KhType", SqlDbType.VarChar,20),
					new SqlParameter("@Enum", SqlDbType.VarChar,50),
					new SqlParameter("@Editer", SqlDbType.VarChar,20)};
			parameters[0].Value = model.Num;
			parameters[1].Value = model.DutyNum;
			parameters[2].Value = model.DutyName;
			parameters[3].Value = model.PartNum;
			parameters[4].Value = model.PartName;
			parameters[5].Value = model.Gwrs;
			parameters[6].Value = model.Gwpgfs;
			parameters[7].Value = model.TopDuty;
			parameters[8].Value = model.PartXs;
			parameters[9].Value = model.KhType;
			parameters[10].Value = model.Enum;
			parameters[11].Value = model.Editer;

			return conn.ExcuteNonQuery(CommandType.StoredProcedure, "KpiDutytable_Update", parameters);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string Num)
		{

			SqlParameter[] parameters = {
										  new SqlParameter("@Num", SqlDbType.VarChar,20)			};
			// Num is the same value Add and Update send first, here passed alone as VarChar(20).
			parameters[0].Value = Num;


			return conn.ExcuteNonQuery(CommandType.StoredProcedure, "KpiDutytable_Delete", parameters);
		}

		#endregion kpiDutytable
	}
}
