/*
 * Adds, updates and deletes member records through three stored procedures, Menbertable_ADD,
 * Menbertable_Update and Menbertable_Delete, using the instance's own Connection. Add and Update
 * build the same five parameters in the same order and copy the model the same way, so they differ
 * only in the procedure they call. Delete passes just Mname.
 */
namespace OperateSQL
{
    public class Menbertable
    {
        DataConnection.Connection conn = new DataConnection.Connection();

        #region  BasicMethod

        /// <summary>
        /// 增加记录
        /// </summary>
        public int Add(MenberClass.Menbertable model)
        {
            // Pword is passed to the procedure exactly as the model holds it; nothing in this
            // method changes it. role is sent as an Int.
            System.Data.SqlClient.SqlParameter[] parameters = { 
					new System.Data.SqlClient.SqlParameter("@Mname", System.Data.SqlDbType.Char,20),
					new System.Data.SqlClient.SqlParameter("@Pword", System.Data.SqlDbType.VarChar,100),
					new System.Data.SqlClient.SqlParameter("@qianx", System.Data.SqlDbType.Char,20),
					new System.Data.SqlClient.SqlParameter("@role", System.Data.SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@strinfo", System.Data.SqlDbType.VarChar,300)};
            parameters[0].Value = model.Mname;
            parameters[1].Value = model.Pword;
            parameters[2].Value = model.qianx;
            parameters[3].Value = model.role;
            parameters[4].Value = model.strinfo;
            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "Menbertable_ADD", parameters);
        }
        /// <summary>
        /// Every field is sent again, so an Update that leaves the password unchanged must still
        /// carry the current Pword in the model for the procedure to receive it.
        /// </summary>
        public int Update(MenberClass.Menbertable model)
        {
            System.Data.SqlClient.SqlParameter[] parameters = { 
					new System.Data.SqlClient.SqlParameter("@Mname", System.Data.SqlDbType.Char,20),
					new System.Data.SqlClient.SqlParameter("@Pword", System.Data.SqlDbType.VarChar,100),
					new System.Data.SqlClient.SqlParameter("@qianx", System.Data.SqlDbType.Char,20),
					new System.Data.SqlClient.SqlParameter("@role", System.Data.SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@strinfo", System.Data.SqlDbType.VarChar,300)};
            parameters[0].Value = model.Mname;
            parameters[1].Value = model.Pword;
            parameters[2].Value = model.qianx;
            parameters[3].Value = model.role;
            parameters[4].Value = model.strinfo;
            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "Menbertable_Update", parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string Mname)
        {
            // Mname is declared Char(20), the same type that Add and Update use for it.
            System.Data.SqlClient.SqlParameter[] parameters = { 
					new System.Data.SqlClient.SqlParameter("@Mname", System.Data.SqlDbType.Char,20)};
            parameters[0].Value = Mname;

            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "Menbertable_Delete", parameters);
        }
        #endregion  BasicMethod

    }
}
