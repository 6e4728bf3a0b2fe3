/*
 * Adds, updates and deletes rows of the Taxtable model through stored procedures, with Add and
 * Update sending the same six typed parameters and Delete sending only TaxLevel. Each call builds
 * its own parameter array and runs it on the Connection this instance creates, returning the int
 * that call reports.
 */
using System;

namespace OperateSQL
{
	public class Taxtable
	{
		/// <summary>
		/// Shared by all three methods of one instance.
		/// </summary>
		private DataConnection.Connection conn = new DataConnection.Connection();

		public Taxtable()
		{
		}

		public int Add(MenberClass.Taxtable model)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[6];
			// TaxLevel and TaxRate are declared Int, while MinTax, MaxTax and RemoveNum are
			// Decimal, so the model values must convert to those types when the command runs.
			array[0] = new System.Data.SqlClient.SqlParameter("@TaxLevel", System.Data.SqlDbType.Int, 4);
			array[1] = new System.Data.SqlClient.SqlParameter("@MinTax", System.Data.SqlDbType.Decimal, 9);
			array[2] = new System.Data.SqlClient.SqlParameter("@MaxTax", System.Data.SqlDbType.Decimal, 9);
			array[3] = new System.Data.SqlClient.SqlParameter("@TaxRate", System.Data.SqlDbType.Int, 4);
			array[4] = new System.Data.SqlClient.SqlParameter("@RemoveNum", System.Data.SqlDbType.Decimal, 9);
			array[5] = new System.Data.SqlClient.SqlParameter("@Editer", System.Data.SqlDbType.VarChar, 50);
			array[0].Value = model.TaxLevel;
			// The model properties Mintax and Maxtax differ in case from @MinTax and @MaxTax; only
			// the parameter names reach the procedure.
			array[1].Value = model.Mintax;
			array[2].Value = model.Maxtax;
			array[3].Value = model.TaxRate;
			array[4].Value = model.RemoveNum;
			array[5].Value = model.Editer;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "Taxtable_ADD", array);
		}

		public int Update(MenberClass.Taxtable model)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[6];
			array[0] = new System.Data.SqlClient.SqlParameter("@TaxLevel", System.Data.SqlDbType.Int, 4);
			array[1] = new System.Data.SqlClient.SqlParameter("@MinTax", System.Data.SqlDbType.Decimal, 9);
			array[2] = new System.Data.SqlClient.SqlParameter("@MaxTax", System.Data.SqlDbType.Decimal, 9);
			array[3] = new System.Data.SqlClient.SqlParameter("@TaxRate", System.Data.SqlDbType.Int, 4);
			array[4] = new System.Data.SqlClient.SqlParameter("@RemoveNum", System.Data.SqlDbType.Decimal, 9);
			array[5] = new System.Data.SqlClient.SqlParameter("@Editer", System.Data.SqlDbType.VarChar, 50);
			array[0].Value = model.TaxLevel;
			array[1].Value = model.Mintax;
			array[2].Value = model.Maxtax;
			array[3].Value = model.TaxRate;
			array[4].Value = model.RemoveNum;
			array[5].Value = model.Editer;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "Taxtable_Update", array);
		}

		public int Delete(int TaxLevel)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[1];
			array[0] = new System.Data.SqlClient.SqlParameter("@TaxLevel", System.Data.SqlDbType.Int, 4);
			array[0].Value = TaxLevel;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "Taxtable_Delete", array);
		}
	}
}
