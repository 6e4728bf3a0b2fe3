/*
 * Adds, updates and deletes RThingtable rows through three stored procedures on one Connection per
 * instance. AddData sends eleven values, updateData sends ten by leaving out the Editer value, and
 * DeteleData picks rows by the pair of num and time rather than num alone. The model's property
 * names differ from the parameter names, so the mapping lives only in the index assignments.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MenberClass;

namespace OperateSQL
{
    public  class RThingSQL
    {
        /// <summary>
        /// 连接池
        /// </summary>
        private DataConnection.Connection operate = new DataConnection.Connection();
        /// <summary>
        /// 插入数据库
        /// </summary>
       
        public  int AddData(RThingtable model)
        {
            // @wwage and @total are Decimal; the 9 given is the parameter size, and no precision
            // or scale is set here. @jbr is NVarChar while the other text parameters are Char or
            // VarChar.
            SqlParameter[] paras ={ 
					new SqlParameter("@num", SqlDbType.Char,20),
					new SqlParameter("@ninfo", SqlDbType.VarChar,50),
					new SqlParameter("@bm", SqlDbType.Char,20),
					new SqlParameter("@gx", SqlDbType.Char,20),
					new SqlParameter("@wtype", SqlDbType.VarChar,50),
					new SqlParameter("@wwage", SqlDbType.Decimal,9),
					new SqlParameter("@unit", SqlDbType.VarChar,50),
					new SqlParameter("@total", SqlDbType.Decimal,9),
					new SqlParameter("@bz",SqlDbType.VarChar,1000),
					new SqlParameter("@jbr", SqlDbType.NVarChar,50),
					new SqlParameter("@time",SqlDbType.Char,20)}; 

            paras[0].Value = model.Wnum;
            paras[1].Value = model.nameinfo;
            paras[2].Value = model.bminfo;
            paras[3].Value = model.gxnum;
            paras[4].Value = model.WorkType;
            paras[5].Value = model.WorkWage;
            paras[6].Value = model.WorkUnit;
            paras[7].Value = model.TotalWage;
            paras[8].Value = model.bzinfo;
            paras[9].Value = model.Editer;
            paras[10].Value = model.EditerTime;
            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_insertjjdata", paras);

        }
        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int updateData(RThingtable model)
        {
            // Same order as AddData minus @jbr, so @time moves from index 10 to 9; @unit is
            // NVarChar here but VarChar in AddData.
            SqlParameter[] paras ={ 
					new SqlParameter("@num", SqlDbType.Char,20),
					new SqlParameter("@ninfo", SqlDbType.VarChar,50),
					new SqlParameter("@bm", SqlDbType.Char,20),
					new SqlParameter("@gx", SqlDbType.Char,20),
					new SqlParameter("@wtype", SqlDbType.VarChar,50),
					new SqlParameter("@wwage", SqlDbType.Decimal,9),
					new SqlParameter("@unit", SqlDbType.NVarChar,50),
					new SqlParameter("@total", SqlDbType.Decimal,9),
					new SqlParameter("@bz",SqlDbType.VarChar,1000),
					new SqlParameter("@time",SqlDbType.Char,20)};

            paras[0].Value = model.Wnum;
            paras[1].Value = model.nameinfo;
            paras[2].Value = model.bminfo;
            paras[3].Value = model.gxnum;
            paras[4].Value = model.WorkType;
            paras[5].Value = model.WorkWage;
            paras[6].Value = model.WorkUnit;
            paras[7].Value = model.TotalWage;
            paras[8].Value = model.bzinfo;
           
            // EditerTime goes to index 9, the @time slot, since this array has no Editer entry.
            paras[9].Value = model.EditerTime;
            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_updatejjdata", paras);
        }


        /// <summary>
        /// 删除数据库
        /// </summary>
        public int DeteleData(string strnum, string strtime)
        {
            // Both num and time are sent as Char of 20, so a caller must supply both strings for
            // every delete.
            SqlParameter[] paras ={ 
					new SqlParameter("@num", SqlDbType.Char,20),
					new SqlParameter("@time", SqlDbType.Char,20)
                    };
            paras[0].Value = strnum;
            paras[1].Value = strtime;
            return operate.ExcuteNonQuery(CommandType.StoredProcedure, "proc_deletejjdata", paras);
        }
       
    }

}
