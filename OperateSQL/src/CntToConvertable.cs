/*
 * Writes Num/Name records through three stored procedures on the one Connection each object
 * creates. Add and Update send the same two parameters to different procedures, and Delete sends
 * only the number. Each method returns the int that ExcuteNonQuery reports, without checking it.
 */
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;
namespace OperateSQL
{
    /// <summary>
    /// CntToConvertable 的摘要说明。
    /// </summary>
    public class CntToConvertable
    {
        /// <summary>
        /// Created with the object and shared by all three methods; no method here opens or closes
        /// it.
        /// </summary>
        private Connection conn = new Connection();
        public CntToConvertable()
        { }



        #region 增加
        /// <summary>
        /// 增加
        /// </summary>
        /// <returns></returns>

        public int Add(MenberClass.CntToConvertable model)
        {
            // The sizes cap Num at 20 and Name at 50 characters. The values below are set by index
            // in this declared order, so a new parameter needs its value at the matching index.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@Name", SqlDbType.VarChar,50)
										};
            parameters[0].Value = model.Num;
            parameters[1].Value = model.Name;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "CntToConvertable_ADD", parameters);
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model">CntToConvertable类(序号,名称)</param>

        public int Update(MenberClass.CntToConvertable model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@Name", SqlDbType.VarChar,50)
										};
            parameters[0].Value = model.Num;
            parameters[1].Value = model.Name;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "CntToConvertable_Update", parameters);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除相关信息
        /// </summary>
        /// <param name="num">序列号</param>
        /// <returns></returns>
        public int Delete(string num)
        {
            // Delete keys on Num alone, with the same 20-character size used in Add and Update.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20)
										};
            parameters[0].Value = num;

            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "CntToConvertable_Delete", parameters);
        }
        #endregion
    }
}
