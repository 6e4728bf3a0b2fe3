/*
 * Maps a MenberClass.EmpPxTypetable model onto SQL parameters and runs add, update and delete
 * stored procedures through one Connection held per instance. Add and Update build the same six
 * typed parameters in the same order and differ only in the procedure name, so a field added to
 * one needs the same change in the other. Delete sends only @Num.
 */
using System.Data;
using System.Data.SqlClient;
using MenberClass;
namespace OperateSQL

{
	/// <summary>
	/// EmpPxTypetable数据库操作类
	/// </summary>
	public class EmpPxTypetable
	{
        //数据连接池
        private DataConnection.Connection conn = new DataConnection.Connection();

        /// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MenberClass.EmpPxTypetable model)
		{
			// The index positions assigned below must match the order of this array, so reordering
			// one without the other sends values to the wrong parameter.
			SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@ParentNum", SqlDbType.VarChar,20),
					new SqlParameter("@TypeName", SqlDbType.VarChar,20),
					new SqlParameter("@ClassId", SqlDbType.VarChar,20),
					new SqlParameter("@ClassLevel", SqlDbType.Int,4),
					new SqlParameter("@Description", SqlDbType.VarChar,100)};
			parameters[0].Value = model.Num;
			parameters[1].Value = model.ParentNum;
			parameters[2].Value = model.TypeName;
			parameters[3].Value = model.ClassId;
			// ClassLevel is the only Int here; every other value is VarChar of 20, or 100 for
			// Description, and SqlClient cuts a longer string to that size before sending it.
			parameters[4].Value = model.ClassLevel;
			parameters[5].Value = model.Description;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxTypetable_ADD", parameters);
			
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(MenberClass.EmpPxTypetable model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@ParentNum", SqlDbType.VarChar,20),
					new SqlParameter("@TypeName", SqlDbType.VarChar,20),
					new SqlParameter("@ClassId", SqlDbType.VarChar,20),
					new SqlParameter("@ClassLevel", SqlDbType.Int,4),
					new SqlParameter("@Description", SqlDbType.VarChar,100)};
			parameters[0].Value = model.Num;
			parameters[1].Value = model.ParentNum;
			parameters[2].Value = model.TypeName;
			parameters[3].Value = model.ClassId;
			parameters[4].Value = model.ClassLevel;
			parameters[5].Value = model.Description;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxTypetable_Update", parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string num)
		{
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20)			};
            parameters[0].Value = num;


            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxTypetable_Delete", parameters);
		}
		
		

	}
}
