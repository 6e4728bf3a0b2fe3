/*
 * Passes a raw byte array to the stored procedure Test_ADD as a single Image parameter and returns
 * ExcuteNonQuery's integer.
 */
namespace OperateSQL
{
    public class Test
    {
        private DataConnection.Connection conn = new DataConnection.Connection();
        public int Test_Add(byte[] bts)
        {
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Content", System.Data.SqlDbType.Image)
					};
            parameters[0].Value = bts;

            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "Test_ADD", parameters);
        }
    }
}
