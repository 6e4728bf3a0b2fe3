/*
 * Wraps the stored procedures that insert, change and delete rows linking an employee to a
 * training plan. Each method builds a SqlParameter array, fills it from a model or from its
 * arguments, and passes it to one shared Connection through ExcuteNonQuery as a stored-procedure
 * call. The method returns whatever ExcuteNonQuery returns. No state is kept between calls besides
 * the connection field, and the methods need no particular calling order.
 */
using System;

namespace OperateSQL
{
	/// <summary>
	/// Data access for training enrolments: a row ties an employee (Wnum) to a training plan
	/// (Pnum).
	/// </summary>
	public class PxEmpstable
	{
		/// <summary>
		/// One Connection instance is created with this object and used by every method, so all
		/// calls made through one PxEmpstable go through the same Connection.
		/// </summary>
		private DataConnection.Connection conn = new DataConnection.Connection();

		public PxEmpstable()
		{
		}

		/// <summary>
		/// Copies the nine model properties into parameters without checking or trimming them. A
		/// string longer than its declared size is cut to that size when sent; for example, a
		/// 60-character Wpart arrives as its first 50 characters.
		/// </summary>
		public int Add(MenberClass.PxEmpstable model)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[9];
			// Wnum and Wname are fixed-length Char(20), so SQL Server pads shorter values with
			// spaces.
			array[0] = new System.Data.SqlClient.SqlParameter("@Wnum", System.Data.SqlDbType.Char, 20);
			array[1] = new System.Data.SqlClient.SqlParameter("@Wname", System.Data.SqlDbType.Char, 20);
			array[2] = new System.Data.SqlClient.SqlParameter("@Wpart", System.Data.SqlDbType.VarChar, 50);
			array[3] = new System.Data.SqlClient.SqlParameter("@Pnum", System.Data.SqlDbType.VarChar, 20);
			array[4] = new System.Data.SqlClient.SqlParameter("@PxName", System.Data.SqlDbType.VarChar, 50);
			array[5] = new System.Data.SqlClient.SqlParameter("@Kcmc", System.Data.SqlDbType.VarChar, 300);
			array[6] = new System.Data.SqlClient.SqlParameter("@Ksdf", System.Data.SqlDbType.VarChar, 20);
			// Only Add sends the fee Pxjf and the entry clerk Lrr; Update leaves those columns as
			// they were.
			array[7] = new System.Data.SqlClient.SqlParameter("@Pxjf", System.Data.SqlDbType.Decimal, 9);
			array[8] = new System.Data.SqlClient.SqlParameter("@Lrr", System.Data.SqlDbType.VarChar, 20);
			array[0].Value = model.Wnum;
			array[1].Value = model.Wname;
			array[2].Value = model.Wpart;
			array[3].Value = model.Pnum;
			array[4].Value = model.PxName;
			array[5].Value = model.Kcmc;
			array[6].Value = model.Ksdf;
			array[7].Value = model.Pxjf;
			array[8].Value = model.Lrr;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "PxEmpstable_ADD", array);
		}

		/// <summary>
		/// Sends the same first seven parameters as Add, with the same names, types and sizes in
		/// the same order. A change to one of these declarations should be made in both methods, or
		/// the two procedures will receive differently shaped values.
		/// </summary>
		public int Update(MenberClass.PxEmpstable model)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[7];
			array[0] = new System.Data.SqlClient.SqlParameter("@Wnum", System.Data.SqlDbType.Char, 20);
			array[1] = new System.Data.SqlClient.SqlParameter("@Wname", System.Data.SqlDbType.Char, 20);
			array[2] = new System.Data.SqlClient.SqlParameter("@Wpart", System.Data.SqlDbType.VarChar, 50);
			array[3] = new System.Data.SqlClient.SqlParameter("@Pnum", System.Data.SqlDbType.VarChar, 20);
			array[4] = new System.Data.SqlClient.SqlParameter("@PxName", System.Data.SqlDbType.VarChar, 50);
			array[5] = new System.Data.SqlClient.SqlParameter("@Kcmc", System.Data.SqlDbType.VarChar, 300);
			array[6] = new System.Data.SqlClient.SqlParameter("@Ksdf", System.Data.SqlDbType.VarChar, 20);
			array[0].Value = model.Wnum;
			array[1].Value = model.Wname;
			array[2].Value = model.Wpart;
			array[3].Value = model.Pnum;
			array[4].Value = model.PxName;
			array[5].Value = model.Kcmc;
			array[6].Value = model.Ksdf;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "PxEmpstable_Update", array);
		}

		public int UpdateKc(string kc, string pm, int ks)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[3];
			array[0] = new System.Data.SqlClient.SqlParameter("@Pnum", System.Data.SqlDbType.VarChar, 20);
			array[1] = new System.Data.SqlClient.SqlParameter("@Kcmc", System.Data.SqlDbType.VarChar, 300);
			array[2] = new System.Data.SqlClient.SqlParameter("@zks", System.Data.SqlDbType.Int, 4);
			array[0].Value = pm;
			array[1].Value = kc;
			array[2].Value = ks;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "PxEmpstable_KcUpdate", array);
		}

		public int UpdateEmpInfo(string num, string pm, int ydks, int sdks, string ksdf, string lrr, int istate)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[7];
			array[0] = new System.Data.SqlClient.SqlParameter("@Pnum", System.Data.SqlDbType.VarChar, 20);
			// Here Wnum is VarChar(300), wider than the Char(20) used in Add.
			array[1] = new System.Data.SqlClient.SqlParameter("@Wnum", System.Data.SqlDbType.VarChar, 300);
			array[2] = new System.Data.SqlClient.SqlParameter("@Ydks", System.Data.SqlDbType.Int, 4);
			array[3] = new System.Data.SqlClient.SqlParameter("@Sdks", System.Data.SqlDbType.Int, 4);
			array[4] = new System.Data.SqlClient.SqlParameter("@Ksdf", System.Data.SqlDbType.VarChar, 20);
			array[5] = new System.Data.SqlClient.SqlParameter("@Lrr", System.Data.SqlDbType.VarChar, 20);
			array[6] = new System.Data.SqlClient.SqlParameter("@InfoState", System.Data.SqlDbType.Int, 4);
			array[0].Value = pm;
			array[1].Value = num;
			array[2].Value = ydks;
			array[3].Value = sdks;
			array[4].Value = ksdf;
			array[5].Value = lrr;
			array[6].Value = istate;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "PxEmpstable_FkUpdate", array);
		}

		public int Delete(string id, string pm)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[2];
			array[0] = new System.Data.SqlClient.SqlParameter("@Wnum", System.Data.SqlDbType.VarChar, 20);
			array[1] = new System.Data.SqlClient.SqlParameter("@Pnum", System.Data.SqlDbType.VarChar, 20);
			array[0].Value = id;
			array[1].Value = pm;
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "PxEmpstable_Delete", array);
		}

		/// <summary>
		/// Passes only the plan number, so PxEmpstable_DelNullInfo works on all rows of that plan.
		/// </summary>
		public int DeleteNullInfo(string pm)
		{
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[1];
			array[0] = new System.Data.SqlClient.SqlParameter("@Pnum", System.Data.SqlDbType.VarChar, 20);
			array[0].Value = pm;
			// The same DeleteNullInfo call can be made more than once for a plan. Each call just
			// runs the procedure again with the same @Pnum.
			return this.conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "PxEmpstable_DelNullInfo", array);
		}
	}
}
