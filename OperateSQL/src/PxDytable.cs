/*
 * Inserts one training survey record by copying thirteen fields of a MenberClass.PxDytable model
 * into the PxDytable_ADD procedure's parameters and returning the Connection's int result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{
    public class PxDytable
    {
        DataConnection.Connection conn = new Connection();
        /// <summary>
        /// 培训调研表-添加
        /// </summary>
        public int Add(MenberClass.PxDytable model)
        {
            // Every parameter is VarChar. The ratings Pxpj, Fzrpj, Kcpj and Jgpj and the PxName
            // field are capped at 20 characters, while Yjjy and DyWj allow 300.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@Ename", SqlDbType.VarChar,20),
					new SqlParameter("@Enum", SqlDbType.VarChar,20),
					new SqlParameter("@Epart", SqlDbType.VarChar,20),
					new SqlParameter("@Pxpj", SqlDbType.VarChar,20),
					new SqlParameter("@Fzrpj", SqlDbType.VarChar,20),
					new SqlParameter("@Kcpj", SqlDbType.VarChar,20),
					new SqlParameter("@Jgpj", SqlDbType.VarChar,20),
					new SqlParameter("@Yjjy", SqlDbType.VarChar,300),
					new SqlParameter("@DyWj", SqlDbType.VarChar,300),
					new SqlParameter("@Editer", SqlDbType.VarChar,20),
					new SqlParameter("@PxNum", SqlDbType.VarChar,20),
					new SqlParameter("@PxName", SqlDbType.VarChar,20)};
            // Index order tracks the array: index 11 is @PxNum and index 12 is @PxName.
            parameters[0].Value = model.Num;
            parameters[1].Value = model.Ename;
            parameters[2].Value = model.Enum;
            parameters[3].Value = model.Epart;
            parameters[4].Value = model.Pxpj;
            parameters[5].Value = model.Fzrpj;
            parameters[6].Value = model.Kcpj;
            parameters[7].Value = model.Jgpj;
            parameters[8].Value = model.Yjjy;
            parameters[9].Value = model.DyWj;
            parameters[10].Value = model.Editer;
            parameters[11].Value = model.PxNum;
            parameters[12].Value = model.PxName;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "PxDytable_ADD", parameters);
        }
    }
}
