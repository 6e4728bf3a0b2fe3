/*
 * Runs SQL text against Z_BuMen and Parttable through static helpers of DataConnection.Connection,
 * keeping no state of its own. Exist, AddBuMen, UpDateBuMen and DeleteBuMen pass named parameters,
 * while the three select methods build the whole statement as a string. Rows are matched by
 * department name, and by position too where both are given. SelectOneVal is an instance method,
 * so callers need an object for it while the others are called on the class.
 */
using System;

namespace OperateSQL
{
	public class Z_DB_BuMen
	{
		public static bool Exist(string partment, string zwinfo)
		{
			// Matches on both department name and position, so the same name under another
			// position counts as not existing.
			string sql = "select * from Z_BuMen where B_BuMenName=@partment and B_ZhiWei=@zwinfo";
			System.Data.SqlClient.SqlParameter[] cmdParms = new System.Data.SqlClient.SqlParameter[]
			{
				new System.Data.SqlClient.SqlParameter("@partment", System.Data.SqlDbType.VarChar, 50),
				new System.Data.SqlClient.SqlParameter("@zwinfo", System.Data.SqlDbType.VarChar, 50)
			};
			cmdParms[0].Value = partment;
			cmdParms[1].Value = zwinfo;
			return DataConnection.Connection.Exists(sql, cmdParms);
		}

		public static bool AddBuMen(MenberClass.Z_BuMen bumen)
		{
			string sql = "insert into Z_BuMen(B_BuMenName,B_ZhaoPinRenShu,B_ZhiWei)values(@B_BuMenName,@B_ZhaoPinRenShu,@B_ZhiWei)";
			System.Data.SqlClient.SqlParameter[] cmdParms = new System.Data.SqlClient.SqlParameter[]
			{
				new System.Data.SqlClient.SqlParameter("@B_BuMenName", System.Data.SqlDbType.VarChar, 50),
				new System.Data.SqlClient.SqlParameter("@B_ZhaoPinRenShu", System.Data.SqlDbType.VarChar, 50),
				new System.Data.SqlClient.SqlParameter("@B_ZhiWei", System.Data.SqlDbType.VarChar, 50)
			};
			cmdParms[0].Value = bumen.B_BuMenName;
			cmdParms[1].Value = bumen.B_ZhaoPinRenShu;
			cmdParms[2].Value = bumen.B_ZhiWei;
			return DataConnection.Connection.Update(sql, cmdParms);
		}

		public static bool UpDateBuMen(MenberClass.Z_BuMen bumenX)
		{
			// The WHERE clause reuses @B_BuMenName and @B_ZhiWei from the SET list, so a matched
			// row keeps its name and position and only B_ZhaoPinRenShu takes a new value.
			string sql = "update Z_BuMen set B_BuMenName=@B_BuMenName,B_ZhaoPinRenShu=@B_ZhaoPinRenShu,B_ZhiWei=@B_ZhiWei where B_BuMenName=@B_BuMenName and B_ZhiWei=@B_ZhiWei";
			System.Data.SqlClient.SqlParameter[] cmdParms = new System.Data.SqlClient.SqlParameter[]
			{
				new System.Data.SqlClient.SqlParameter("@B_BuMenName", System.Data.SqlDbType.VarChar, 50),
				new System.Data.SqlClient.SqlParameter("@B_ZhaoPinRenShu", System.Data.SqlDbType.VarChar, 50),
				new System.Data.SqlClient.SqlParameter("@B_ZhiWei", System.Data.SqlDbType.VarChar, 50)
			};
			cmdParms[0].Value = bumenX.B_BuMenName;
			cmdParms[1].Value = bumenX.B_ZhaoPinRenShu;
			cmdParms[2].Value = bumenX.B_ZhiWei;
			return DataConnection.Connection.Update(sql, cmdParms);
		}

		public static bool DeleteBuMen(string id)
		{
			// Filters on the name alone, so every row under that department is removed whatever
			// its position.
			string sql = "delete from Z_BuMen where B_BuMenName =@B_BuMenName";
			System.Data.SqlClient.SqlParameter[] cmdParms = new System.Data.SqlClient.SqlParameter[]
			{
				new System.Data.SqlClient.SqlParameter("@B_BuMenName", System.Data.SqlDbType.VarChar, 50)
			};
			// A null id is sent as an empty string rather than as null.
			cmdParms[0].Value = id ?? string.Empty;
			return DataConnection.Connection.Update(sql, cmdParms);
		}

		public static System.Data.DataTable SelectBuMen()
		{
			// Reads the Part column from Parttable, not from Z_BuMen.
			string sql = "select Part from Parttable ";
			return DataConnection.Connection.SelectForDataTable(sql);
		}

		public static System.Data.DataTable selectBuMenRenShu(int id)
		{
			// The int is formatted straight into the statement text, so no parameter is used.
			string sql = "select B_ID,B_BuMenName,B_ZhiWei from Z_BuMen where  B_ID=" + id;
			return DataConnection.Connection.SelectForDataTable(sql);
		}

		public System.Data.DataTable SelectOneVal(string part)
		{
			// Doubling each single quote keeps the value inside one string literal, e.g. a'b
			// becomes 'a''b'; a null part is treated as an empty string.
			string sql = "select B_ZhiWei from Z_BuMen where B_BuMenName='" + (part ?? string.Empty).Replace("'", "''") + "'";
			return DataConnection.Connection.SelectForDataTable(sql);
		}
	}
}
