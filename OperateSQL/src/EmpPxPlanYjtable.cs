/*
 * Sends four string fields of a MenberClass.EmpPxPlanYjtable model to the stored procedure
 * EmpPxPlanYjtable_ADD, through the class's own Connection instance. The integer from
 * ExcuteNonQuery is returned as it is.
 */
namespace OperateSQL
{
    public class EmpPxPlanYjtable
    {
        DataConnection.Connection conn = new DataConnection.Connection();
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据  领导意见
        /// </summary>
        public int Add(MenberClass.EmpPxPlanYjtable model)
        {
            // @Jhyj allows up to 300 characters and the other three allow 20; ADO.NET cuts a
            // longer string down to the declared Size.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Num", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Jhyj", System.Data.SqlDbType.VarChar,300),
					new System.Data.SqlClient.SqlParameter("@shstate", System.Data.SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@shr", System.Data.SqlDbType.VarChar,20)
					};
            parameters[0].Value = model.Num;
            parameters[1].Value = model.Jhyj;
            parameters[2].Value = model.shstate;
            parameters[3].Value = model.shr;
            return conn.ExcuteNonQuery(System.Data.CommandType.StoredProcedure, "EmpPxPlanYjtable_ADD", parameters);
        }
        #endregion  BasicMethod
    }
}
