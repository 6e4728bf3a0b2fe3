/*
 * Writes one record built from a MenberClass.ElseBztable model by calling the stored procedure
 * ElseBztable_ADDGhArray through the Connection that each ElseBztable instance creates for itself.
 * Add declares ten typed parameters, copies the model's fields into them and returns the integer
 * that ExcuteNonQuery reports, unchanged.
 */
namespace OperateSQL
{
    public class ElseBztable
    {
        DataConnection.Connection conn = new DataConnection.Connection();
        public int Add(MenberClass.ElseBztable model)
        {
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Gongh", System.Data.SqlDbType.Char,20),
					new System.Data.SqlClient.SqlParameter("@Ename", System.Data.SqlDbType.NVarChar,50),
					new System.Data.SqlClient.SqlParameter("@Zfbz", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Wcbz", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Jtbz", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Thbz", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Ccbz", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Flbz", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Qtbt", System.Data.SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Editer", System.Data.SqlDbType.VarChar, 50)};
            // Values are assigned by array index, so each index must match the position of its
            // declaration above; inserting a parameter in the middle of the array shifts every
            // later index. A null string property leaves Value null, which ADO.NET treats as an
            // omitted argument rather than SQL NULL.
            parameters[0].Value = model.Gongh;
            parameters[1].Value = model.Ename;
            parameters[2].Value = model.Zfbz;
            parameters[3].Value = model.Wcbz;
            parameters[4].Value = model.Jtbz;
            parameters[5].Value = model.Thbz;
            parameters[6].Value = model.Ccbz;
            parameters[7].Value = model.Flbz;
            parameters[8].Value = model.Qtbt;
            parameters[9].Value = model.Editer;

            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "ElseBztable_ADDGhArray", parameters);
        }
    
    }
}
