/*
 * Inserts and updates MenberClass.Estudytable models and runs caller-supplied queries, all through
 * the single Connection held in insertdata. InsertDataEstudytable passes six fields by position to
 * proc_insertEstudytable, while update sends the same six fields as named, typed parameters to
 * proc_updatejy.
 */
namespace OperateSQL
{
    public class estudyoperate
    {
        DataConnection.Connection insertdata = new DataConnection.Connection();
        public int InsertDataEstudytable(MenberClass.Estudytable st)
        {
            // The object array carries no parameter names, so its order (Lghnum, Lbyxx, Lbyrq,
            // Lsxzy, Lxl, Lxw) is what pairs each value with a procedure argument.
            return insertdata.ExecuteDataInsert("proc_insertEstudytable",
              new object[]{
                st.Lghnum,
                st.Lbyxx,
                st.Lbyrq,
                st.Lsxzy,
                st.Lxl,
                st.Lxw
            });

        }

        /// <summary>
        /// sql is passed to GetDay unchanged as query text, together with tname; the DataSet
        /// returned is whatever GetDay builds.
        /// </summary>
        public System.Data.DataSet GetDataStudy(string sql, string tname)
        {
            return insertdata.GetDay(sql, tname);
        }

        public int update(MenberClass.Estudytable model)
        {
            System.Data.SqlClient.SqlParameter[] parameters = { 
					new System.Data.SqlClient.SqlParameter("@Lghnum", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Lbyxx", System.Data.SqlDbType.VarChar,200),
					new System.Data.SqlClient.SqlParameter("@Lbyrq", System.Data.SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@Lsxzy", System.Data.SqlDbType.VarChar,200),
					new System.Data.SqlClient.SqlParameter("@Lxl", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Lxw", System.Data.SqlDbType.VarChar,20)};
            parameters[0].Value = model.Lghnum;
            parameters[1].Value = model.Lbyxx;
            parameters[2].Value = model.Lbyrq;
            parameters[3].Value = model.Lsxzy;
            parameters[4].Value = model.Lxl;
            parameters[5].Value = model.Lxw;

            return insertdata.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "proc_updatejy", parameters);
         
        }

    }
}
