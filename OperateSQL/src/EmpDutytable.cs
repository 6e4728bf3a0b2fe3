/*
 * Keeps job-duty definitions through three stored procedures, each called on the one Connection
 * the object creates. Add sends all seven fields, Update sends five, and Delete sends only the
 * integer number of the row. Each method returns the int from ExcuteNonQuery unchanged.
 */
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;
namespace OperateSQL
{
    public class EmpDutytable
    {
        /// <summary>
        /// Created with the object and used by every method in the class.
        /// </summary>
        private Connection conn = new Connection();
        public EmpDutytable()
        { }

        #region 增加一个职务定义
        /// <summary>
        /// 增加一个职务定义
        /// </summary>
        /// <returns></returns>

        public int Add( MenberClass.EmpDutytable model)
        {
            // Num and DutySate go out as 4-byte Int values and the rest as VarChar. Indices 0 to 6
            // below must follow this declared order.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.Int,4),
					new SqlParameter("@DutyName", SqlDbType.VarChar,50),
					new SqlParameter("@DutyRole", SqlDbType.VarChar,20),
					new SqlParameter("@DutyLevel", SqlDbType.VarChar,20),
					new SqlParameter("@DutyLy", SqlDbType.VarChar,20),
					new SqlParameter("@DutySate", SqlDbType.Int,4),
					new SqlParameter("@Editer", SqlDbType.VarChar,20)
										};
            parameters[0].Value = model.Num;
            parameters[1].Value = model.DutyName;
            parameters[2].Value = model.DutyRole;
            parameters[3].Value = model.DutyLevel;
            parameters[4].Value = model.DutyLy;
            parameters[5].Value = model.DutySate;
            parameters[6].Value = model.Editer;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpDutytable_ADD", parameters);
        }
        #endregion

        #region 修改职务定义
        /// <summary>
        /// 修改职务定义
        /// </summary>
        /// <returns></returns>
        /// 
        public int Update( MenberClass.EmpDutytable model)
        {
            // DutyRole and DutyLevel are absent here, so the indices shift: DutyLy is at 2 here
            // but at 4 in Add. Changing one array does not change the other.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.Int,4),
					new SqlParameter("@DutyName", SqlDbType.VarChar,50),
				
					new SqlParameter("@DutyLy", SqlDbType.VarChar,20),
					new SqlParameter("@DutySate", SqlDbType.Int,4),
					new SqlParameter("@Editer", SqlDbType.VarChar,20)
										};
            parameters[0].Value = model.Num;
            parameters[1].Value = model.DutyName;
            parameters[2].Value = model.DutyLy;
            parameters[3].Value = model.DutySate;
            parameters[4].Value = model.Editer;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpDutytable_Update", parameters);
        }
        #endregion
        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="Num"></param>
        /// <returns></returns>
        public int Delete(int Num)
        {
            // The key is an int here, matching the Int type that Add and Update give Num.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.Int,4)
										};
            parameters[0].Value = Num;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpDutytable_Del", parameters);
        }
        #endregion

    }
}
