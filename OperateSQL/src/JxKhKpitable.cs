/*
 * Writes rows of the JxKhKpitable model through three stored procedures, each call building a
 * fresh typed parameter array and passing it to the Connection this instance creates. Add and
 * Update send the same five fields and differ only in the procedure name, while Delete sends just
 * the number.
 */
using System;

namespace OperateSQL
{
	public class JxKhKpitable
	{
		/// <summary>
		/// One Connection per instance, shared by all three methods and handed every array they
		/// build.
		/// </summary>
		private DataConnection.Connection conn = new DataConnection.Connection();

		public JxKhKpitable()
		{
		}

		public int Add(MenberClass.JxKhKpitable model)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[5];
			// SqlClient truncates string values longer than the declared size, so a KhNum of 25
			// characters is sent as its first 20.
			array[0] = new System.Data.SqlClient.SqlParameter("@KhNum", System.Data.SqlDbType.VarChar, 20);
			array[1] = new System.Data.SqlClient.SqlParameter("@Num", System.Data.SqlDbType.VarChar, 20);
			array[2] = new System.Data.SqlClient.SqlParameter("@Khxm", System.Data.SqlDbType.VarChar, 500);
			array[3] = new System.Data.SqlClient.SqlParameter("@Khdf", System.Data.SqlDbType.Decimal, 9);
			array[4] = new System.Data.SqlClient.SqlParameter("@KhJg", System.Data.SqlDbType.VarChar, 20);
			array[0].Value = model.KhNum;
			array[1].Value = model.Num;
			array[2].Value = model.Khxm;
			array[3].Value = model.Khdf;
			array[4].Value = model.KhJg;
			// With CommandType.StoredProcedure the parameters are bound by name, so the array
			// order need not match the procedure's parameter order; the int is whatever
			// ExcuteNonQuery reports.
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "JxKhKpitable_ADD", array);
		}

		public int Update(MenberClass.JxKhKpitable model)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[5];
			array[0] = new System.Data.SqlClient.SqlParameter("@KhNum", System.Data.SqlDbType.VarChar, 20);
			array[1] = new System.Data.SqlClient.SqlParameter("@Num", System.Data.SqlDbType.VarChar, 20);
			array[2] = new System.Data.SqlClient.SqlParameter("@Khxm", System.Data.SqlDbType.VarChar, 500);
			array[3] = new System.Data.SqlClient.SqlParameter("@Khdf", System.Data.SqlDbType.Decimal, 9);
			array[4] = new System.Data.SqlClient.SqlParameter("@KhJg", System.Data.SqlDbType.VarChar, 20);
			array[0].Value = model.KhNum;
			array[1].Value = model.Num;
			array[2].Value = model.Khxm;
			array[3].Value = model.Khdf;
			array[4].Value = model.KhJg;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "JxKhKpitable_Update", array);
		}

		public int Delete(string num)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[1];
			array[0] = new System.Data.SqlClient.SqlParameter("@Num", System.Data.SqlDbType.Int, 4);
			array[0].Value = num;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "JxKhKpitable_Delete", array);
		}
	}
}
