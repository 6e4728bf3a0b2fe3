/*
 * Stores document records by calling stored procedures through one Connection held per instance.
 * Add sends the full record: name, part, duty number, path and editor. UpdateByDocNum finds a
 * record by its number and replaces its name, path and editor. Both return the int that
 * ExcuteNonQuery gives back.
 */
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{
	/// <summary>
	/// DocInfotable 的摘要说明。
	/// </summary>
	public class DocInfotable
	{
		private Connection conn=new Connection();
		public DocInfotable()
		{
			
		}

		#region  OA log

		        public int Add(MenberClass.DocInfotable model)
        {
            // Five values are set below by indices 0 to 4, in this declared order. DocPath has the
            // largest size, 300, against 50 for the name and 20 for the rest.
            SqlParameter[] parameters = {
					new SqlParameter("@DocName", SqlDbType.VarChar,50),
					new SqlParameter("@PartName", SqlDbType.VarChar,20),
					new SqlParameter("@DutyNum", SqlDbType.VarChar,20),
					new SqlParameter("@DocPath", SqlDbType.VarChar,300),
					new SqlParameter("@Eidter", SqlDbType.VarChar,20)
										};
            parameters[0].Value = model.DocName;
            parameters[1].Value = model.PartName;
            parameters[2].Value = model.DutyNum;
            parameters[3].Value = model.DocPath;
            parameters[4].Value = model.Eidter;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "DocInfotable_ADD", parameters);
        }
		#endregion  OA log

		#region  update
         /// <summary>
        ///根据当前用户的登录账户，看是哪个人操作
        ///文档更新
        /// </summary>
        /// <param name="docNum"></param>
        /// <param name="fileName"></param>
        /// <param name="FilePath"></param>
        /// <param name="editer"></param>
        /// <returns></returns>
        public int UpdateByDocNum(string docNum, string fileName, string FilePath, string editer)
        {
            // Four values go out, with the record number first as @Num. PartName and DutyNum have
            // no parameter here, so this call cannot change them.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
                    new SqlParameter("@DocName", SqlDbType.VarChar,50),
                    new SqlParameter("@DocPath", SqlDbType.VarChar,300),
					new SqlParameter("@Eidter", SqlDbType.VarChar,20)
										};
            parameters[0].Value = docNum;
            parameters[1].Value = fileName;
            parameters[2].Value = FilePath;
            parameters[3].Value = editer;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "DocInfotable_ByNum", parameters);
        }

		#endregion
	}
}
