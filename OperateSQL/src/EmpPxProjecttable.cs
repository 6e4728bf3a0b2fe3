/*
 * Handles training-project rows. Each method builds a typed SqlParameter array, copies model
 * fields or arguments into it by index, and runs a named stored procedure through the instance's
 * Connection.ExcuteNonQuery, returning that call's int unchanged. Add sends the full field set and
 * Update sends only its first thirteen fields. The other methods change state, counts or rows
 * using a single project number or date string. This class has the same simple name as
 * MenberClass.EmpPxProjecttable, so the model type has to be written fully qualified.
 */
using System;
using System.Data;
using DataConnection;
 
namespace OperateSQL
{
    public class EmpPxProjecttable
    {
        /// <summary>
        /// One Connection per instance, shared by every call made on it.
        /// </summary>
        Connection conn = new Connection();

        /// <summary>
        /// DAL:EmpPxProjecttable 构造函数
        /// </summary>
        public EmpPxProjecttable()
        {
        }

        #region BasicMethod


        /// <summary>
        /// 新增
        /// </summary>
        public int Add(MenberClass.EmpPxProjecttable model)
        {
            // Parameters bind by name, so the declaration order matters only for the index
            // assignments below: parameters[i] must stay on the same field as the i-th
            // declaration. VarChar sizes cap what is sent; for example, a 60-character PxName is
            // cut to 50.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Num", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Jhbh", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Typebh", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@PxName", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Pxfy", SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Pxsj", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Pxdx", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Pxrs", SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@Jsjg", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Pxzq", SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@Pxstate", SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@PxStartDate", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@PxEndDate", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Editer", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@EditTime", SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@PxKc", SqlDbType.VarChar,300),
                    new System.Data.SqlClient.SqlParameter("@Pxjg", SqlDbType.VarChar,30),
                    new System.Data.SqlClient.SqlParameter("@Pxdd", SqlDbType.VarChar,22)
                                         };
            // Each index matches the declaration above; for example, parameters[4] is @Pxfy
            // (Decimal) and parameters[7] is @Pxrs (Int).
            parameters[0].Value = model.Num;
            parameters[1].Value = model.Jhbh;
            parameters[2].Value = model.Typebh;
            parameters[3].Value = model.PxName;
            parameters[4].Value = model.Pxfy;
            parameters[5].Value = model.Pxsj;
            parameters[6].Value = model.Pxdx;
            parameters[7].Value = model.Pxrs;
            parameters[8].Value = model.Jsjg;
            parameters[9].Value = model.Pxzq;
            parameters[10].Value = model.Pxstate;
            parameters[11].Value = model.PxStartDate;
            parameters[12].Value = model.PxEndDate;
            parameters[13].Value = model.Editer;
            parameters[14].Value = model.EditTime;
            parameters[15].Value = model.PxKc;
            parameters[16].Value = model.Pxjg;
            parameters[17].Value = model.Pxdd;
            // Sends all 18 parameters, including Editer, EditTime, PxKc, Pxjg and Pxdd, which
            // Update does not send.
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxProjecttable_ADD", parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(MenberClass.EmpPxProjecttable model)
        {
            // These are the same first 13 declarations as in Add, so indices 0 to 12 line up
            // between the two methods; Editer, EditTime, PxKc, Pxjg and Pxdd are not part of an
            // update.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Num", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Jhbh", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Typebh", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@PxName", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Pxfy", SqlDbType.Decimal,9),
					new System.Data.SqlClient.SqlParameter("@Pxsj", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Pxdx", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Pxrs", SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@Jsjg", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Pxzq", SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@Pxstate", SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@PxStartDate", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@PxEndDate", SqlDbType.VarChar,20)};
            // These assignments match the first 13 assignments in Add exactly.
            parameters[0].Value = model.Num;
            parameters[1].Value = model.Jhbh;
            parameters[2].Value = model.Typebh;
            parameters[3].Value = model.PxName;
            parameters[4].Value = model.Pxfy;
            parameters[5].Value = model.Pxsj;
            parameters[6].Value = model.Pxdx;
            parameters[7].Value = model.Pxrs;
            parameters[8].Value = model.Jsjg;
            parameters[9].Value = model.Pxzq;
            parameters[10].Value = model.Pxstate;
            parameters[11].Value = model.PxStartDate;
            parameters[12].Value = model.PxEndDate;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxProjecttable_Update", parameters);
        }

        /// <summary>
        ///  自动化置本次结果到期
        /// </summary>
        /// <param name="date"></param>
        public int UpdateState(string date)
        {
            // The date goes in as a VarChar of up to 20 characters, not as a DateTime, so its text
            // format must be what EmpPxProjecttable_UpdateState expects.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@date", SqlDbType.VarChar,20)
					};
            parameters[0].Value = date;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxProjecttable_UpdateState", parameters);
        }

        /// <summary>
        ///  自动化置本次结果到期
        /// </summary>
        /// <param name="date"></param>
        public int UpdateStateByStart(string date)
        {
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@date", SqlDbType.VarChar,20)
					};
            parameters[0].Value = date;
            // Differs from UpdateState only in the procedure it names.
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxProjecttable_UpdateStateByStart", parameters);
        }
        /// <summary>
        /// 根据编号更改培训人数
        /// </summary>
        public int UpdateByNum(string num, int rs,int zq ,string jssj,string login,string kc)
        {
            // Arguments map to parameters as follows: rs to @Pxrs, zq to @Pxzq, jssj to
            // @PxEndDate, login to @Editer, and kc to @Kc (not @PxKc as in Add); kc may hold up to
            // 300 characters.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Num", SqlDbType.VarChar,20),
					new System.Data.SqlClient.SqlParameter("@Pxrs", SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@Pxzq", SqlDbType.Int,4),
                    new System.Data.SqlClient.SqlParameter("@PxEndDate", SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@Editer", SqlDbType.VarChar,20),
                    new System.Data.SqlClient.SqlParameter("@Kc", SqlDbType.VarChar,300)
					};
            parameters[0].Value = num;
            parameters[1].Value = rs;
            parameters[2].Value = zq;
            parameters[3].Value = jssj;
            parameters[4].Value = login;
            parameters[5].Value = kc;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxProjecttable_UpdateByNum", parameters);
        }

        /// <summary>
        /// 根据编号删除一条数据
        /// </summary>
        public int Delete(string num)
        {
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Num", SqlDbType.VarChar,20)
					};
            // Deletes using only @Num, the value that Add stores at index 0.
            parameters[0].Value = num;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxProjecttable_Delete", parameters);
        }

        #endregion  BasicMethod



    }
}
