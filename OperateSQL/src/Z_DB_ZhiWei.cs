/*
 * Reads and writes job-position rows in the Z_ZhiWei table. The SQL text is built here and run
 * through static Connection methods, so the class keeps no state and needs no instance. Exist, the
 * update and both deletes key on zwid, while selectGongZuozhiwei filters on the job title. Exist,
 * the add, the update and DeleteZhiWei pass their values as parameters. DeleZhiWeiId and
 * selectGongZuozhiwei place the value into the SQL text instead. The two selects return a
 * DataTable whose columns carry display headers.
 */
using System;
using System.Data;
using DataConnection;
using System.Data.SqlClient;
using MenberClass;
namespace OperateSQL
{
    public class Z_DB_ZhiWei
    {
        #region
        /// <summary>
        /// 判断职位信息是否存在
        /// </summary>
        /// <param name="strnum"></param>
        public static bool Exist(string strnum)
        {
            // The key goes as @zwid, 50 characters, so the caller's string never becomes part of
            // the SQL text. The bool from Exists is returned unchanged.
            string sql = "select * from Z_ZhiWei where zwid=@zwid ";
            SqlParameter[] paras = { 
                                        new SqlParameter("@zwid",SqlDbType.VarChar,50),         

            };
            paras[0].Value = strnum;

            return  Connection.Exists(sql, paras);


        }
        #endregion

        #region
        /// <summary>
        //查询值位信息，呈现在数据gridview控件中
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectZhiWei()
        {
            // Each column gets a display header as its alias, so callers read columns by these
            // headers, not by the table's column names. The column order differs from the one in
            // selectGongZuozhiwei.
            string sql = @"select zwid as 编号,Z_partment as 部门,Z_GongZuoZhiWei as 工作职位,Z_ZhaoPinZhuangTai as 招聘状态,Z_ZhaoPinRenShu as 招聘人数,Z_JiNengYaoQiu as 技能要求,Z_GongZuoZhiZe as 工作职责,Z_GangWeiYaoQiu as 岗位要求,Z_FuLiDaiYu as 福利待遇,Z_BeiZhu as 备注 from Z_ZhiWei";
            DataTable dt = Connection.SelectForDataTable(sql);
            return dt;
        }
        #endregion

        #region 修改工作执位信息
        /// <summary>
        /// 修改执位信息
        /// </summary>
        /// <param name="zhiweiX"></param>
        /// <returns></returns>
        public static bool UpDataZhiWei(Z_ZhiWei zhiweiX)
        {
            // The update sets seven columns on the row whose zwid matches. zwid, Z_partment and
            // Z_GongZuoZhiWei are not in the SET list, so they keep their stored values.
            string sql = "update Z_ZhiWei set Z_GongZuoZhiZe=@Z_GongZuoZhiZe,Z_GangWeiYaoQiu=@Z_GangWeiYaoQiu,Z_JiNengYaoQiu=@Z_JiNengYaoQiu," +
               "Z_FuLiDaiYu=@Z_FuLiDaiYu,Z_ZhaoPinZhuangTai=@Z_ZhaoPinZhuangTai,Z_ZhaoPinRenShu=@Z_ZhaoPinRenShu,Z_BeiZhu=@Z_BeiZhu where zwid =@zwid";


            // Values are set below by index, so each index must match this declared order, from
            // zwid at 0 to Z_BeiZhu at 8. Z_BeiZhu's size of 5000 lets the remark run far past the
            // 50 of the others.
            SqlParameter[] paras = {
                                      new SqlParameter("@zwid",SqlDbType.VarChar,50),
                              new SqlParameter("@Z_partment",SqlDbType.VarChar,50),
                              new SqlParameter("@Z_GongZuoZhiZe",SqlDbType.VarChar,50),
                                 new SqlParameter("@Z_GangWeiYaoQiu",SqlDbType.VarChar,50),
                                   new SqlParameter("@Z_JiNengYaoQiu",SqlDbType.VarChar,50),
                                     new SqlParameter("@Z_FuLiDaiYu",SqlDbType.VarChar,50),
                                       new SqlParameter("@Z_ZhaoPinZhuangTai",SqlDbType.VarChar,50),
                                         new SqlParameter("@Z_ZhaoPinRenShu",SqlDbType.VarChar,50),
                                           new SqlParameter("@Z_BeiZhu",SqlDbType.VarChar,5000)

                                  };

            paras[0].Value = zhiweiX.zwid;
            paras[1].Value = zhiweiX.Z_partment;
            paras[2].Value = zhiweiX.Z_GongZuoZhiZe;
            paras[3].Value = zhiweiX.Z_GangWeiYaoQiu;
            paras[4].Value = zhiweiX.Z_JiNengYaoQiu;
            paras[5].Value = zhiweiX.Z_FuLiDaiYu;
            paras[6].Value = zhiweiX.Z_ZhaoPinZhuangTai;
            paras[7].Value = zhiweiX.Z_ZhaoPinRenShu;
            paras[8].Value = zhiweiX.Z_BeiZhu;
          

            return Connection.Update(sql, paras);

        }
        #endregion

        #region 增加执位信息
        /// <summary>
        /// 增加执位信息
        /// </summary>
        /// <param name="zhiwei"></param>
        /// <returns></returns>
        public static bool AddZhiWei(Z_ZhiWei zhiwei)
        {
            // Inserts all ten columns, including Z_GongZuoZhiWei, which UpDataZhiWei later leaves
            // untouched.
            string sql = "insert into Z_ZhiWei(zwid,Z_partment,Z_GongZuoZhiZe,Z_GongZuoZhiWei,Z_GangWeiYaoQiu,Z_JiNengYaoQiu," +
               "Z_FuLiDaiYu,Z_ZhaoPinZhuangTai,Z_ZhaoPinRenShu,Z_BeiZhu)values(@zwid,@Z_partment,@Z_GongZuoZhiZe,@Z_GongZuoZhiWei," +
               "@Z_GangWeiYaoQiu,@Z_JiNengYaoQiu,@Z_FuLiDaiYu,@Z_ZhaoPinZhuangTai,@Z_ZhaoPinRenShu,@Z_BeiZhu)";


            // Z_GongZuoZhiWei sits at index 3 here, so from there on each field's index is one
            // higher than in UpDataZhiWei's array: Z_BeiZhu is 9 here and 8 there.
            SqlParameter[] paras = {
                                      new SqlParameter("@zwid",SqlDbType.VarChar,50),
                              new SqlParameter("@Z_partment",SqlDbType.VarChar,50),
                              new SqlParameter("@Z_GongZuoZhiZe",SqlDbType.VarChar,50),
                                 new SqlParameter("@Z_GongZuoZhiWei",SqlDbType.VarChar,50),
                                   new SqlParameter("@Z_GangWeiYaoQiu",SqlDbType.VarChar,50),
                                     new SqlParameter("@Z_JiNengYaoQiu",SqlDbType.VarChar,50),
                                       new SqlParameter("@Z_FuLiDaiYu",SqlDbType.VarChar,50),
                                         new SqlParameter("@Z_ZhaoPinZhuangTai",SqlDbType.VarChar,50),
                                           new SqlParameter("@Z_ZhaoPinRenShu",SqlDbType.VarChar,50),
                                           new SqlParameter("@Z_BeiZhu",SqlDbType.VarChar,5000)

                                  };

            paras[0].Value = zhiwei.zwid;
            paras[1].Value = zhiwei.Z_partment;
            paras[2].Value = zhiwei.Z_GongZuoZhiZe;
            paras[3].Value = zhiwei.Z_GongZuoZhiWei;
            paras[4].Value = zhiwei.Z_GangWeiYaoQiu;
            paras[5].Value = zhiwei.Z_JiNengYaoQiu;
            paras[6].Value = zhiwei.Z_FuLiDaiYu;
            paras[7].Value = zhiwei.Z_ZhaoPinZhuangTai;
            paras[8].Value = zhiwei.Z_ZhaoPinRenShu;
            paras[9].Value = zhiwei.Z_BeiZhu;

            return Connection.Update(sql, paras);

        }
        #endregion

        #region 删除值位信息
        /// <summary>
        /// 删除职位信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool DeleteZhiWei(string id)
        {
            string sql = "delete from Z_ZhiWei where zwid =@zwid";
            SqlParameter[] paras = { new SqlParameter("@zwid", SqlDbType.VarChar, 50) };
            // A null id becomes an empty string, so the parameter always carries a non-null value.
            paras[0].Value = id ?? "";
           
            // Returns exactly what Update reports; the if/else adds no other case.
            if (Connection.Update(sql, paras))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Takes an integer and writes it straight into the SQL text. For example, id 15 gives
        /// "delete from Z_ZhiWei where zwid=15".
        /// </summary>
        public static bool DeleZhiWeiId(int id)
        {
            string sql = "delete from Z_ZhiWei where zwid=" + id;
            return Connection.Update(sql);
        }
        #endregion

        #region 按工作职位查询职位要求信息
        /// <summary>
        /// 按工作职位查询职位要求信息
        /// </summary>
        /// <param name="gongzuozhiwei"></param>
        /// <returns></returns>
        public static DataTable selectGongZuozhiwei(string gongzuozhiwei)
        {
        
            // A null title becomes an empty string, and each single quote is doubled before the
            // value goes between quotes. For example, an input of a'b ends the clause as
            // Z_GongZuoZhiWei='a''b'. The ten columns carry the same headers as in SelectZhiWei
            // but in another order.
            string sql = "select zwid as 编号,Z_partment as 部门,Z_GongZuoZhiZe as 工作职责,Z_GongZuoZhiWei as 工作职位,Z_GangWeiYaoQiu as 岗位要求,Z_JiNengYaoQiu as 技能要求," +
                "Z_FuLiDaiYu as 福利待遇,Z_ZhaoPinZhuangTai as 招聘状态,Z_ZhaoPinRenShu as 招聘人数,Z_BeiZhu as 备注 from Z_ZhiWei where Z_GongZuoZhiWei='" + (gongzuozhiwei ?? "").Replace("'", "''") + "'";
            return Connection.SelectForDataTable( sql);
         
        }
        #endregion

    }
}
