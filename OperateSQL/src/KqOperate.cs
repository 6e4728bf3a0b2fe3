/*
 * Writes attendance-statistics rows for a Kqtable model in two ways. InsertDataKqtable packs
 * members into an unnamed object array for Connection.ExecuteDataInsert, while Add and update
 * build named SqlParameter arrays for Connection.ExcuteNonQuery. InsertDataKqtable and Add both
 * target proc_insertkq but send different sets of members, so the path used decides which columns
 * the procedure receives. update uses the same parameter layout as Add but calls proc_updatekq.
 * All methods share one Connection per instance and return the int that the Connection call
 * yields.
 */
using System;
using DataConnection;
using MenberClass;
using System.Data.SqlClient;
using System.Data;

namespace OperateSQL
{
    class KqtableSQL
    {
    }

    public class Kqoperate
    {
        /// <summary>
        /// A single Connection is created with the instance and reused by all three methods.
        /// </summary>
        Connection insertdata = new Connection();
        /// <summary>
        /// 数据库插入考勤统计信息
        /// </summary>
        public int InsertDataKqtable(Kqtable k)
        {
            // Order is the only link from each member to proc_insertkq here. This path sends 24
            // values, including Ktime2, Kjbr and Kqrq, which Add does not send. The values are
            // passed as plain objects, so any typing happens inside ExecuteDataInsert or the
            // procedure.
            object[] arry ={  k.Kqnum,k.Kqname,k.Kqbm,k.Kqcqts,k.Kqbjts,k.Kqsjts,k.Kqkgts,k.Kqjbts,k.Kqtxts,k.Kqcd,
		k.Kqzt,k.Kqnj,k.Kqhj,k.Kqcj,k.Kqgsj,k.Kqfdjq,k.Kqwyj,k.Kqxxts,k.Kqccts,k.Kqbgwc,k.Ktime1,k.Ktime2,k.Kjbr,k.Kqrq};
            string sqlDb = "proc_insertkq";
            return insertdata.ExecuteDataInsert(sqlDb, arry);
        }
        /// <summary>
        /// 新餐Add
        /// </summary>
        public int Add(MenberClass.Kqtable model)
        {
            // The first twenty named parameters match the first twenty array entries of
            // InsertDataKqtable, and @Ktime1 follows them. SqlDbType.Float is an 8-byte double, so
            // these values can be fractional, such as 2.5. @Ktime1 is a fixed-length Char of 10,
            // and the three text fields are VarChar up to 50.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Kqnum", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Kqname", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Kqbm", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Kqcqts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqbjts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqsjts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqkgts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqjbts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqtxts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqcd", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqzt", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqnj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqhj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqcj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqgsj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqfdjq", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqwyj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqxxts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqccts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqbgwc", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Ktime1", SqlDbType.Char,10)};
            // Each index follows the declaration order above; for example, parameters[3] is
            // @Kqcqts and parameters[20] is @Ktime1.
            parameters[0].Value = model.Kqnum;
            parameters[1].Value = model.Kqname;
            parameters[2].Value = model.Kqbm;
            parameters[3].Value = model.Kqcqts;
            parameters[4].Value = model.Kqbjts;
            parameters[5].Value = model.Kqsjts;
            parameters[6].Value = model.Kqkgts;
            parameters[7].Value = model.Kqjbts;
            parameters[8].Value = model.Kqtxts;
            parameters[9].Value = model.Kqcd;
            parameters[10].Value = model.Kqzt;
            parameters[11].Value = model.Kqnj;
            parameters[12].Value = model.Kqhj;
            parameters[13].Value = model.Kqcj;
            parameters[14].Value = model.Kqgsj;
            parameters[15].Value = model.Kqfdjq;
            parameters[16].Value = model.Kqwyj;
            parameters[17].Value = model.Kqxxts;
            parameters[18].Value = model.Kqccts;
            parameters[19].Value = model.Kqbgwc;
            parameters[20].Value = model.Ktime1;
            // Uses the same procedure as InsertDataKqtable but with named parameters; Ktime2, Kjbr
            // and Kqrq are not sent on this path.
            return insertdata.ExcuteNonQuery(CommandType.StoredProcedure, "proc_insertkq", parameters);
        }
        /// <summary>
        /// 修改
        /// </summary>
        public int update(MenberClass.Kqtable model)
        {
            // The declarations are identical to Add's, so a change to either list needs the same
            // change in the other to keep indices and procedures aligned.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Kqnum", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Kqname", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Kqbm", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@Kqcqts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqbjts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqsjts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqkgts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqjbts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqtxts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqcd", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqzt", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqnj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqhj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqcj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqgsj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqfdjq", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqwyj", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqxxts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqccts", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Kqbgwc", SqlDbType.Float,8),
					new System.Data.SqlClient.SqlParameter("@Ktime1", SqlDbType.Char,10)};
            // @Kqnum comes first here, as in Add. The whole model is sent, every listed field and
            // not only the changed ones.
            parameters[0].Value = model.Kqnum;
            parameters[1].Value = model.Kqname;
            parameters[2].Value = model.Kqbm;
            parameters[3].Value = model.Kqcqts;
            parameters[4].Value = model.Kqbjts;
            parameters[5].Value = model.Kqsjts;
            parameters[6].Value = model.Kqkgts;
            parameters[7].Value = model.Kqjbts;
            parameters[8].Value = model.Kqtxts;
            parameters[9].Value = model.Kqcd;
            parameters[10].Value = model.Kqzt;
            parameters[11].Value = model.Kqnj;
            parameters[12].Value = model.Kqhj;
            parameters[13].Value = model.Kqcj;
            parameters[14].Value = model.Kqgsj;
            parameters[15].Value = model.Kqfdjq;
            parameters[16].Value = model.Kqwyj;
            parameters[17].Value = model.Kqxxts;
            parameters[18].Value = model.Kqccts;
            parameters[19].Value = model.Kqbgwc;
            parameters[20].Value = model.Ktime1;
            // Only the procedure name differs from Add.
            return insertdata.ExcuteNonQuery(CommandType.StoredProcedure, "proc_updatekq", parameters);
        }

    }
}
