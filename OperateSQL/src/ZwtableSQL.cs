/*
 * Checks, adds and updates Zwtableinfo rows identified by number, part and position. Eixst is
 * static and builds its own parameterized SELECT for the static Connection.Exists. Add and Update
 * are instance methods that call stored procedures through the Connection each ZwtableSQL creates.
 * Add does no existence check of its own, so a caller that needs one runs Eixst first.
 */
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;


namespace OperateSQL
{
    #region SQL
    public class ZwtableSQL
    {
       /// <summary>
       /// Used only by Add and Update. The static Eixst cannot reach it and goes through
       /// Connection's static method instead.
       /// </summary>
       private Connection operate=new Connection();

        #region Eixst
        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool Eixst(Zwtableinfo model)
        {
            // A row counts as existing only when strnum, strpart and strzw all match. The same
            // strnum with another part is a different row.
            string sa = "select * from Zwtableinfo where strnum=@strnum and strpart=@strpart and strzw=@strzw";
            SqlParameter[] parameters = { 
                                            new SqlParameter("@strnum",SqlDbType.VarChar,50),
                                            new SqlParameter("@strpart",SqlDbType.VarChar,50),
                                            new SqlParameter("@strzw",SqlDbType.VarChar,50),
                                        };
            parameters[0].Value = model.strnum;
            parameters[1].Value = model.strpart;
            parameters[2].Value = model.strzw;
            return Connection.Exists(sa, parameters);
        }
        #endregion
        #region Add
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Add(Zwtableinfo model)
        {
            // All five values are VarChar(50), strtime included, so the time goes out as text in
            // whatever format the model holds.
            SqlParameter[] parameters = {
					new SqlParameter("@strnum", SqlDbType.VarChar,50),
					new SqlParameter("@strpart", SqlDbType.VarChar,50),
					new SqlParameter("@strzw", SqlDbType.VarChar,50),
					new SqlParameter("@strczr", SqlDbType.VarChar,50),
					new SqlParameter("@strtime", SqlDbType.VarChar,50)};
            parameters[0].Value = model.strnum;
            parameters[1].Value = model.strpart;
            parameters[2].Value = model.strzw;
            parameters[3].Value = model.strczr;
            parameters[4].Value = model.strtime;

            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_insertzw", parameters);
        }
        #endregion
        #region Update
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(Zwtableinfo model)
        {
            // Update sends the same first three values as Add; strczr and strtime are not passed.
            SqlParameter[] parameters = {
					new SqlParameter("@strnum", SqlDbType.VarChar,50),
					new SqlParameter("@strpart", SqlDbType.VarChar,50),
					new SqlParameter("@strzw", SqlDbType.VarChar,50)
                                        };
            parameters[0].Value = model.strnum;
            parameters[1].Value = model.strpart;
            parameters[2].Value = model.strzw;

            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_updatezw", parameters);
        }
        #endregion
    }
 #endregion 

 
    class KptableSQL
    {
    }
}
