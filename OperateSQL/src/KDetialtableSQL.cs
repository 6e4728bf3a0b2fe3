/*
 * Maps the KDetialtable model's fields onto parameters for two stored procedures: Add sends 37
 * values to proc_addkd, and Update sends the first 35 to proc_updatekd, leaving out jbr and jtime.
 * Both methods build a new array per call and fill it index by index in the same layout. They then
 * pass it to a Connection held by the instance and return that call's int. Every parameter is
 * declared VarChar of size 50, so the procedures receive each field as a string of at most 50
 * characters.
 */
namespace OperateSQL
{
	public class KDetialtableSQL
	{
		/// <summary>
		/// Created with the instance and used by both Add and Update, so each KDetialtableSQL
		/// object carries its own Connection.
		/// </summary>
		private DataConnection.Connection operate = new DataConnection.Connection();

		public KDetialtableSQL()
		{
		}

		/// <summary>
		/// Inserts through proc_addkd. Indexes 0 to 3 hold knum, kname, kpart and ktime, indexes 4
		/// to 34 hold k1 to k31, and 35 and 36 hold jbr and jtime.
		/// </summary>
		public int Add(MenberClass.KDetialtable model)
		{
			// The length must match the highest index filled below plus one; adding a field means
			// growing it and adding both a declaration and a value assignment at the new index.
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[37];
			array[0] = new System.Data.SqlClient.SqlParameter("@knum", System.Data.SqlDbType.VarChar, 50);
			array[1] = new System.Data.SqlClient.SqlParameter("@kname", System.Data.SqlDbType.VarChar, 50);
			array[2] = new System.Data.SqlClient.SqlParameter("@kpart", System.Data.SqlDbType.VarChar, 50);
			// ktime, like jtime, is declared VarChar rather than a date type, so the procedure
			// receives it as text of up to 50 characters.
			array[3] = new System.Data.SqlClient.SqlParameter("@ktime", System.Data.SqlDbType.VarChar, 50);
			// k1 to k31 follow one pattern where kN sits at index N + 3, e.g. @k10 is array[13]
			// and @k31 is array[34].
			array[4] = new System.Data.SqlClient.SqlParameter("@k1", System.Data.SqlDbType.VarChar, 50);
			array[5] = new System.Data.SqlClient.SqlParameter("@k2", System.Data.SqlDbType.VarChar, 50);
			array[6] = new System.Data.SqlClient.SqlParameter("@k3", System.Data.SqlDbType.VarChar, 50);
			array[7] = new System.Data.SqlClient.SqlParameter("@k4", System.Data.SqlDbType.VarChar, 50);
			array[8] = new System.Data.SqlClient.SqlParameter("@k5", System.Data.SqlDbType.VarChar, 50);
			array[9] = new System.Data.SqlClient.SqlParameter("@k6", System.Data.SqlDbType.VarChar, 50);
			array[10] = new System.Data.SqlClient.SqlParameter("@k7", System.Data.SqlDbType.VarChar, 50);
			array[11] = new System.Data.SqlClient.SqlParameter("@k8", System.Data.SqlDbType.VarChar, 50);
			array[12] = new System.Data.SqlClient.SqlParameter("@k9", System.Data.SqlDbType.VarChar, 50);
			array[13] = new System.Data.SqlClient.SqlParameter("@k10", System.Data.SqlDbType.VarChar, 50);
			array[14] = new System.Data.SqlClient.SqlParameter("@k11", System.Data.SqlDbType.VarChar, 50);
			array[15] = new System.Data.SqlClient.SqlParameter("@k12", System.Data.SqlDbType.VarChar, 50);
			array[16] = new System.Data.SqlClient.SqlParameter("@k13", System.Data.SqlDbType.VarChar, 50);
			array[17] = new System.Data.SqlClient.SqlParameter("@k14", System.Data.SqlDbType.VarChar, 50);
			array[18] = new System.Data.SqlClient.SqlParameter("@k15", System.Data.SqlDbType.VarChar, 50);
			array[19] = new System.Data.SqlClient.SqlParameter("@k16", System.Data.SqlDbType.VarChar, 50);
			array[20] = new System.Data.SqlClient.SqlParameter("@k17", System.Data.SqlDbType.VarChar, 50);
			array[21] = new System.Data.SqlClient.SqlParameter("@k18", System.Data.SqlDbType.VarChar, 50);
			array[22] = new System.Data.SqlClient.SqlParameter("@k19", System.Data.SqlDbType.VarChar, 50);
			array[23] = new System.Data.SqlClient.SqlParameter("@k20", System.Data.SqlDbType.VarChar, 50);
			array[24] = new System.Data.SqlClient.SqlParameter("@k21", System.Data.SqlDbType.VarChar, 50);
			array[25] = new System.Data.SqlClient.SqlParameter("@k22", System.Data.SqlDbType.VarChar, 50);
			array[26] = new System.Data.SqlClient.SqlParameter("@k23", System.Data.SqlDbType.VarChar, 50);
			array[27] = new System.Data.SqlClient.SqlParameter("@k24", System.Data.SqlDbType.VarChar, 50);
			array[28] = new System.Data.SqlClient.SqlParameter("@k25", System.Data.SqlDbType.VarChar, 50);
			array[29] = new System.Data.SqlClient.SqlParameter("@k26", System.Data.SqlDbType.VarChar, 50);
			array[30] = new System.Data.SqlClient.SqlParameter("@k27", System.Data.SqlDbType.VarChar, 50);
			array[31] = new System.Data.SqlClient.SqlParameter("@k28", System.Data.SqlDbType.VarChar, 50);
			array[32] = new System.Data.SqlClient.SqlParameter("@k29", System.Data.SqlDbType.VarChar, 50);
			array[33] = new System.Data.SqlClient.SqlParameter("@k30", System.Data.SqlDbType.VarChar, 50);
			array[34] = new System.Data.SqlClient.SqlParameter("@k31", System.Data.SqlDbType.VarChar, 50);
			// These two slots exist only in Add; Update has no parameter for jbr or jtime.
			array[35] = new System.Data.SqlClient.SqlParameter("@jbr", System.Data.SqlDbType.VarChar, 50);
			array[36] = new System.Data.SqlClient.SqlParameter("@jtime", System.Data.SqlDbType.VarChar, 50);
			// Values are assigned in a second pass by the same indexes, so a name and its value
			// are linked only through the index; swapping two assignment lines would send each
			// value under the other's name.
			array[0].Value = model.knum;
			array[1].Value = model.kname;
			array[2].Value = model.kpart;
			array[3].Value = model.ktime;
			array[4].Value = model.k1;
			array[5].Value = model.k2;
			array[6].Value = model.k3;
			array[7].Value = model.k4;
			array[8].Value = model.k5;
			array[9].Value = model.k6;
			array[10].Value = model.k7;
			array[11].Value = model.k8;
			array[12].Value = model.k9;
			array[13].Value = model.k10;
			array[14].Value = model.k11;
			array[15].Value = model.k12;
			array[16].Value = model.k13;
			array[17].Value = model.k14;
			array[18].Value = model.k15;
			array[19].Value = model.k16;
			array[20].Value = model.k17;
			array[21].Value = model.k18;
			array[22].Value = model.k19;
			array[23].Value = model.k20;
			array[24].Value = model.k21;
			array[25].Value = model.k22;
			array[26].Value = model.k23;
			array[27].Value = model.k24;
			array[28].Value = model.k25;
			array[29].Value = model.k26;
			array[30].Value = model.k27;
			array[31].Value = model.k28;
			array[32].Value = model.k29;
			array[33].Value = model.k30;
			array[34].Value = model.k31;
			array[35].Value = model.jbr;
			array[36].Value = model.jtime;
			// Because stored procedure parameters bind by name, proc_addkd has to declare each of
			// these 37 names; the int from ExcuteNonQuery is returned unchanged.
			return this.operate.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "proc_addkd", array);
		}

		/// <summary>
		/// Sends knum, kname, kpart, ktime and k1 to k31 to proc_updatekd with the same index
		/// layout as Add, minus the last two slots. As a result, jbr and jtime are never passed on
		/// update.
		/// </summary>
		public int Update(MenberClass.KDetialtable model)
		{
			// 35 rather than Add's 37 is what drops jbr and jtime; raising it without filling the
			// new slots would leave null entries, since array elements start as null.
			System.Data.SqlClient.SqlParameter[] array = new System.Data.SqlClient.SqlParameter[35];
			array[0] = new System.Data.SqlClient.SqlParameter("@knum", System.Data.SqlDbType.VarChar, 50);
			array[1] = new System.Data.SqlClient.SqlParameter("@kname", System.Data.SqlDbType.VarChar, 50);
			array[2] = new System.Data.SqlClient.SqlParameter("@kpart", System.Data.SqlDbType.VarChar, 50);
			array[3] = new System.Data.SqlClient.SqlParameter("@ktime", System.Data.SqlDbType.VarChar, 50);
			array[4] = new System.Data.SqlClient.SqlParameter("@k1", System.Data.SqlDbType.VarChar, 50);
			array[5] = new System.Data.SqlClient.SqlParameter("@k2", System.Data.SqlDbType.VarChar, 50);
			array[6] = new System.Data.SqlClient.SqlParameter("@k3", System.Data.SqlDbType.VarChar, 50);
			array[7] = new System.Data.SqlClient.SqlParameter("@k4", System.Data.SqlDbType.VarChar, 50);
			array[8] = new System.Data.SqlClient.SqlParameter("@k5", System.Data.SqlDbType.VarChar, 50);
			array[9] = new System.Data.SqlClient.SqlParameter("@k6", System.Data.SqlDbType.VarChar, 50);
			array[10] = new System.Data.SqlClient.SqlParameter("@k7", System.Data.SqlDbType.VarChar, 50);
			array[11] = new System.Data.SqlClient.SqlParameter("@k8", System.Data.SqlDbType.VarChar, 50);
			array[12] = new System.Data.SqlClient.SqlParameter("@k9", System.Data.SqlDbType.VarChar, 50);
			array[13] = new System.Data.SqlClient.SqlParameter("@k10", System.Data.SqlDbType.VarChar, 50);
			array[14] = new System.Data.SqlClient.SqlParameter("@k11", System.Data.SqlDbType.VarChar, 50);
			array[15] = new System.Data.SqlClient.SqlParameter("@k12", System.Data.SqlDbType.VarChar, 50);
			array[16] = new System.Data.SqlClient.SqlParameter("@k13", System.Data.SqlDbType.VarChar, 50);
			array[17] = new System.Data.SqlClient.SqlParameter("@k14", System.Data.SqlDbType.VarChar, 50);
			array[18] = new System.Data.SqlClient.SqlParameter("@k15", System.Data.SqlDbType.VarChar, 50);
			array[19] = new System.Data.SqlClient.SqlParameter("@k16", System.Data.SqlDbType.VarChar, 50);
			array[20] = new System.Data.SqlClient.SqlParameter("@k17", System.Data.SqlDbType.VarChar, 50);
			array[21] = new System.Data.SqlClient.SqlParameter("@k18", System.Data.SqlDbType.VarChar, 50);
			array[22] = new System.Data.SqlClient.SqlParameter("@k19", System.Data.SqlDbType.VarChar, 50);
			array[23] = new System.Data.SqlClient.SqlParameter("@k20", System.Data.SqlDbType.VarChar, 50);
			array[24] = new System.Data.SqlClient.SqlParameter("@k21", System.Data.SqlDbType.VarChar, 50);
			array[25] = new System.Data.SqlClient.SqlParameter("@k22", System.Data.SqlDbType.VarChar, 50);
			array[26] = new System.Data.SqlClient.SqlParameter("@k23", System.Data.SqlDbType.VarChar, 50);
			array[27] = new System.Data.SqlClient.SqlParameter("@k24", System.Data.SqlDbType.VarChar, 50);
			array[28] = new System.Data.SqlClient.SqlParameter("@k25", System.Data.SqlDbType.VarChar, 50);
			array[29] = new System.Data.SqlClient.SqlParameter("@k26", System.Data.SqlDbType.VarChar, 50);
			array[30] = new System.Data.SqlClient.SqlParameter("@k27", System.Data.SqlDbType.VarChar, 50);
			array[31] = new System.Data.SqlClient.SqlParameter("@k28", System.Data.SqlDbType.VarChar, 50);
			array[32] = new System.Data.SqlClient.SqlParameter("@k29", System.Data.SqlDbType.VarChar, 50);
			array[33] = new System.Data.SqlClient.SqlParameter("@k30", System.Data.SqlDbType.VarChar, 50);
			array[34] = new System.Data.SqlClient.SqlParameter("@k31", System.Data.SqlDbType.VarChar, 50);
			// knum is sent like every other field; which row proc_updatekd changes is decided
			// inside the procedure, not here.
			array[0].Value = model.knum;
			array[1].Value = model.kname;
			array[2].Value = model.kpart;
			array[3].Value = model.ktime;
			array[4].Value = model.k1;
			array[5].Value = model.k2;
			array[6].Value = model.k3;
			array[7].Value = model.k4;
			array[8].Value = model.k5;
			array[9].Value = model.k6;
			array[10].Value = model.k7;
			array[11].Value = model.k8;
			array[12].Value = model.k9;
			array[13].Value = model.k10;
			array[14].Value = model.k11;
			array[15].Value = model.k12;
			array[16].Value = model.k13;
			array[17].Value = model.k14;
			array[18].Value = model.k15;
			array[19].Value = model.k16;
			array[20].Value = model.k17;
			array[21].Value = model.k18;
			array[22].Value = model.k19;
			array[23].Value = model.k20;
			array[24].Value = model.k21;
			array[25].Value = model.k22;
			array[26].Value = model.k23;
			array[27].Value = model.k24;
			array[28].Value = model.k25;
			array[29].Value = model.k26;
			array[30].Value = model.k27;
			array[31].Value = model.k28;
			array[32].Value = model.k29;
			array[33].Value = model.k30;
			array[34].Value = model.k31;
			// The int from ExcuteNonQuery is returned as is; nothing here checks it.
			return this.operate.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "proc_updatekd", array);
		}
	}
}
