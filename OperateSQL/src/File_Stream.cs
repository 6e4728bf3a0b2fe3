/*
 * Adds, replaces and removes attachment rows keyed by strid. Add builds a literal INSERT into
 * File_stream and runs it through the static Connection.Update, so it does not use the conn field
 * and returns a bool. Update and Delete go through conn.ExcuteNonQuery with stored procedures and
 * return an int. Add and Update declare the same seven parameters in the same order and copy the
 * model the same way: binary content is sent as Image and text content as NText.
 */
namespace OperateSQL
{
    public class File_Stream
    {
        DataConnection.Connection conn = new DataConnection.Connection();

        /// <summary>
        /// 增加附件内容
        /// </summary>
        public bool Add(MenberClass.File_stream model)
        {
            #region
            // The column list and the VALUES placeholders are in the same order, but the
            // placeholders bind to the parameters by name, not by their position in the array.
            string strsql;
            strsql = "insert into File_stream (strid,filename,filetype,filepath,FileStream,FileString,fileflag)";
            strsql += " values (@strid,@filename,@filetype,@filepath,@FileStream,@FileString,@fileflag)";
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@strid", System.Data.SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@filename", System.Data.SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@filetype", System.Data.SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@filepath", System.Data.SqlDbType.VarChar,100),
                    new System.Data.SqlClient.SqlParameter("@FileStream", System.Data.SqlDbType.Image),
					new System.Data.SqlClient.SqlParameter("@FileString", System.Data.SqlDbType.NText,16),
					new System.Data.SqlClient.SqlParameter("@fileflag", System.Data.SqlDbType.Int)};
            parameters[0].Value = model.strid;
            parameters[1].Value = model.filename;
            parameters[2].Value = model.filetype;
            parameters[3].Value = model.filepath;
            parameters[4].Value = model.FileStream;
            parameters[5].Value = model.FileString;
            parameters[6].Value = model.fileflag;
            return DataConnection.Connection.Update(strsql, parameters);
            #endregion
        }
        /// <summary>
        /// 修改附件内容
        /// </summary>
        public int Update(MenberClass.File_stream model)
        {            
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@strid", System.Data.SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@filename", System.Data.SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@filetype", System.Data.SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@filepath", System.Data.SqlDbType.VarChar,100),
                    new System.Data.SqlClient.SqlParameter("@FileStream", System.Data.SqlDbType.Image),
					new System.Data.SqlClient.SqlParameter("@FileString", System.Data.SqlDbType.NText,16),
					new System.Data.SqlClient.SqlParameter("@fileflag", System.Data.SqlDbType.Int)};
            parameters[0].Value = model.strid;
            parameters[1].Value = model.filename;
            parameters[2].Value = model.filetype;
            parameters[3].Value = model.filepath;
            parameters[4].Value = model.FileStream;
            parameters[5].Value = model.FileString;
            parameters[6].Value = model.fileflag;

            // Sends the same seven values as Add to the stored procedure JxProjecttable_AddFj.
            // What changes for a given strid is left to that procedure; this method only passes
            // the values and returns its integer result.
            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "JxProjecttable_AddFj", parameters);
        }        
        /// <summary>
        /// 根据单号删除附件文件流
        /// </summary>
        /// <param name="docNum"></param>
        public int Delete(string docNum)
        {
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@strid", System.Data.SqlDbType.VarChar,50)};
            // docNum is bound to @strid, the key column that Add writes, so the caller must pass
            // the same strid that was used when the attachment was added.
            parameters[0].Value = docNum;
            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure,"Filestream_DeleteByNum",parameters);
        }
    }
}
