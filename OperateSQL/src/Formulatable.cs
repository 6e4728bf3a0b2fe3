/*
 * Maps a Formulatable model onto stored procedure parameters for adding, updating and deleting
 * rows. Each method builds a new SqlParameter array and hands it to the class's single Connection
 * with CommandType.StoredProcedure. Add and Update send the same fields, except that Update leaves
 * out @strnum. Rows can be deleted by num or by strnum, each through its own procedure. Every
 * method returns the int from ExcuteNonQuery unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{
    /// <summary>
    /// 方案表
    /// </summary>
    public class Formulatable
    {
        /// <summary>
        /// Shared by every method of this class, so all four calls go through this one instance.
        /// </summary>
        private Connection conn = new Connection();

        /// <summary>
        /// 构造函数
        /// </summary>
        public Formulatable()
        { }

        /// <summary>
        /// 添加方案表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Add(MenberClass.Formulatable model)
        {
            // Eleven parameters; their order here fixes the indexes used in the assignments below,
            // so adding or moving one means renumbering those assignments.
            SqlParameter[] parms = { 
                                    	new SqlParameter("@num",SqlDbType.VarChar,20),
                                        new SqlParameter("@strnum",SqlDbType.VarChar,20),
                                        new SqlParameter("@strname",SqlDbType.VarChar,50),
                                        new SqlParameter("@strflag",SqlDbType.VarChar,20),
                                        new SqlParameter("@strtype",SqlDbType.VarChar,50),
                                        new SqlParameter("@strdcmdgs",SqlDbType.Int,4),
                                        new SqlParameter("@strSwtype",SqlDbType.VarChar,20),
                                        new SqlParameter("@strchi",SqlDbType.VarChar,1000),
                                        new SqlParameter("@streng",SqlDbType.VarChar,1000),
                                        new SqlParameter("@strcsz",SqlDbType.Decimal,9),
                                        new SqlParameter("@visible",SqlDbType.Int,4)
                                        };
            parms[0].Value = model.num;
            parms[1].Value = model.strnum;
            parms[2].Value = model.strname;
            parms[3].Value = model.strflag;
            parms[4].Value = model.strtype;
            // strdcmdgs and visible are declared as Int and strcsz as Decimal, so the model values
            // must convert to those SQL types when the command runs.
            parms[5].Value = model.strdcmdgs;
            parms[6].Value = model.strSwtype;
            parms[7].Value = model.strchi;
            parms[8].Value = model.streng;
            parms[9].Value = model.strcsz;
            parms[10].Value = model.visible;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Formulatable_ADD", parms);
        }
        /// <summary>
        /// 方案表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(MenberClass.Formulatable model)
        {
            // There is no @strnum here, so the indexes shift by one compared with Add: @strdcmdgs
            // is parms[5] in Add but parms[4] here. The model's strnum is not sent on update.
            SqlParameter[] parms = { 
                                    	new SqlParameter("@num",SqlDbType.VarChar,20),
                                        new SqlParameter("@strname",SqlDbType.VarChar,50),
                                        new SqlParameter("@strflag",SqlDbType.VarChar,20),
                                        new SqlParameter("@strtype",SqlDbType.VarChar,50),
                                        new SqlParameter("@strdcmdgs",SqlDbType.Int,4),
                                        new SqlParameter("@strSwtype",SqlDbType.VarChar,20),
                                        new SqlParameter("@strchi",SqlDbType.VarChar,1000),
                                        new SqlParameter("@streng",SqlDbType.VarChar,1000),
                                        new SqlParameter("@strcsz",SqlDbType.Decimal,9),
                                        new SqlParameter("@visible",SqlDbType.Int,4)
                                        };
            // As in Add, each index must match the position of its parameter in the array above.
            parms[0].Value = model.num;
            parms[1].Value = model.strname;
            parms[2].Value = model.strflag;
            parms[3].Value = model.strtype;
            parms[4].Value = model.strdcmdgs;
            parms[5].Value = model.strSwtype;
            parms[6].Value = model.strchi;
            parms[7].Value = model.streng;
            parms[8].Value = model.strcsz;
            parms[9].Value = model.visible;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Formulatable_Update", parms);
        }
        /// <summary>
        /// 删除方案表
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public int Delete(string num)
        {
            // Removes rows by the num key, the same field sent first by Add and Update.
            SqlParameter[] parms = { new SqlParameter("@num", SqlDbType.VarChar, 20) };
            parms[0].Value = num;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Formulatable_Delete", parms);
        }
        public int DeleteByZtNum(string strnum)
        {
            SqlParameter[] parms = { new SqlParameter("@strnum", SqlDbType.VarChar, 20) };
            parms[0].Value = strnum;
            return conn.ExcuteNonQuery(CommandType.StoredProcedure, "Formulatable_DeleteByZtNum", parms);
        }
    }
}
