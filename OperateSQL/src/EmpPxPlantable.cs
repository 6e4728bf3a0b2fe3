/*
 * Wraps the employee training plan stored procedures. Each method fills a fixed SqlParameter
 * array, either from a MenberClass.EmpPxPlantable model or from a key string, and runs one
 * procedure through the instance's Connection, returning its int result. Plans are keyed by Num.
 * Add and Update send the full plan fields; AddKcOne, UpdateKcByNum and RemoveAllKc deal with the
 * course text PxKc; ShByNum sends the reviewer and state. No method here validates input or reads
 * rows back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{
    public class EmpPxPlantable
    {
        /// <summary>
        /// Created with the object and used by every method on it.
        /// </summary>
        DataConnection.Connection conn = new Connection();
        /// <summary>
        /// 员工培训计划表-添加
        /// </summary>
        public int Add(MenberClass.EmpPxPlantable model)
        {
            // SqlClient binds stored procedure arguments by name, so these names, types and sizes
            // must agree with the procedure. The index assignments below only have to follow this
            // array's order: index 3 is @Pxrs and index 4 is @Pxfy.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@PlanName", SqlDbType.VarChar,50),
					new SqlParameter("@Pxjg", SqlDbType.VarChar,30),
					new SqlParameter("@Pxrs", SqlDbType.Int,4),
					new SqlParameter("@Pxfy", SqlDbType.Decimal,9),
					new SqlParameter("@PlanDis", SqlDbType.VarChar,100),
					new SqlParameter("@Planfj", SqlDbType.VarChar,300),
					new SqlParameter("@Zzr", SqlDbType.VarChar,20),
					new SqlParameter("@PxType", SqlDbType.VarChar,20)};
            // If a model property is null, Value stays null, and SqlClient then does not send the
            // parameter at all; it does not send DBNull.
            parameters[0].Value = model.Num;
            parameters[1].Value = model.PlanName;
            parameters[2].Value = model.Pxjg;
            parameters[3].Value = model.Pxrs;
            parameters[4].Value = model.Pxfy;
            parameters[5].Value = model.PlanDis;
            parameters[6].Value = model.Planfj;
            parameters[7].Value = model.Zzr;
            parameters[8].Value = model.PxType;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxPlantable_ADD", parameters);
        }

        /// <summary>
        /// 添加一条培训课程
        /// </summary>
        public int AddKcOne(MenberClass.EmpPxPlantable model)
        {
            // Only the four fields needed for one course are sent, and PxKc carries the course
            // text, declared up to 300 characters.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@PlanName", SqlDbType.VarChar,50),
					new SqlParameter("@PxType", SqlDbType.VarChar,20),
					new SqlParameter("@PxKc", SqlDbType.VarChar,300)};
            parameters[0].Value = model.Num;
            parameters[1].Value = model.PlanName;
            parameters[2].Value = model.PxType;
            parameters[3].Value = model.PxKc;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxPlantable_ADDOneKc", parameters);
        }
        /// <summary>
        /// 培训课程-清空字段
        /// </summary>
        public int RemoveAllKc(string pxbh)
        { 
            // Only the plan number is passed, so the rows the procedure clears are chosen by Num
            // alone.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20)};
            parameters[0].Value = pxbh;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxPlantable_RemoveAllKcByNum", parameters);
        }
        /// <summary>
        /// Reads just Num and PxKc from the model and ignores every other field.
        /// </summary>
        public int UpdateKcByNum(MenberClass.EmpPxPlantable model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@PxKc", SqlDbType.VarChar,300)};
            parameters[0].Value = model.Num;
            parameters[1].Value = model.PxKc;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxPlantable_UpdateKcByNum", parameters);
        }
        
        /// <summary>
        /// 员工培训计划表-修改
        /// </summary>
        public int Update(MenberClass.EmpPxPlantable model)
        {
            // Uses the same nine parameters, in the same order, as Add. The two arrays are built
            // separately, so changing one does not change the other.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@PlanName", SqlDbType.VarChar,50),
					new SqlParameter("@Pxjg", SqlDbType.VarChar,30),
					new SqlParameter("@Pxrs", SqlDbType.Int,4),
					new SqlParameter("@Pxfy", SqlDbType.Decimal,9),
					new SqlParameter("@PlanDis", SqlDbType.VarChar,100),
					new SqlParameter("@Planfj", SqlDbType.VarChar,300),
					new SqlParameter("@Zzr", SqlDbType.VarChar,20),
					new SqlParameter("@PxType", SqlDbType.VarChar,20)};
            parameters[0].Value = model.Num;
            parameters[1].Value = model.PlanName;
            parameters[2].Value = model.Pxjg;
            parameters[3].Value = model.Pxrs;
            parameters[4].Value = model.Pxfy;
            parameters[5].Value = model.PlanDis;
            parameters[6].Value = model.Planfj;
            parameters[7].Value = model.Zzr;
            parameters[8].Value = model.PxType;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxPlantable_Update", parameters);
        }
        
        /// <summary>
        /// 员工培训计划表审核
        /// </summary>
        public int ShByNum(MenberClass.EmpPxPlantable model)
        {
            // Sends only Num, the reviewer Shr and the integer PlanState; the other model fields
            // are not passed.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20),
					new SqlParameter("@Shr", SqlDbType.VarChar,20),
					new SqlParameter("@PlanState", SqlDbType.Int,4)};
            parameters[0].Value = model.Num;
            parameters[1].Value = model.Shr;
            parameters[2].Value = model.PlanState;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxPlantable_ShByNum", parameters);
        }

        /// <summary>
        /// 员工培训计划表-删除
        /// </summary>
        public int Delete(string num)
        { 
            // The string is bound to @Num as given. An empty string goes out as an empty key, and
            // a null leaves the parameter unsent.
            SqlParameter[] parameters = {
					new SqlParameter("@Num", SqlDbType.VarChar,20)};
            parameters[0].Value = num;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "EmpPxPlantable_Delete", parameters);
        }
    }
}
