/*
 * Inserts, updates and queries Kptable records through one Connection held per instance. Writes
 * copy model fields into a plain object array and pass it, with a stored-procedure name, to
 * ExecuteDataInsert, which both insert and update use. Reads return a DataSet: SelectKptable with
 * a condition from the caller, SelectKp with none, and GetKpCount with a query and name that the
 * caller supplies.
 */
using DataConnection;
using System.Data;
using System.Data.SqlClient;
using MenberClass;       //引入Kptable的实体类

namespace OperateSQL
{
    /// <summary>
    /// 该类为数据库操作功能类包含增删改查方法
    /// </summary>
    public class kpoperate
    {
        private Connection insertdata = new Connection();    //数据库操作类

        #region 插入数据
        /// <summary>
        /// 插入数据库kptable表中的数据
        /// </summary>
        /// <param name="k">Kptable实体类</param>
        /// <returns>返回0表示失败，返回1表示成功</returns>
        #region 在数据库插入数据InsertDataKptalbe
        public int InsertDataKptalbe(Kptable k)
        {
            Connection data = insertdata;                                //数据库操作类
            string strsql = "proc_insertkp";                                    //数据库存储过程
            // Values go by position only, with no names or types. The 14 slots match indices 0 to
            // 13 filled below.
            object[] parameters = new object[14];                        //建立长度为14的对象类型的数组
            parameters[0] = k.Knum;                                      //将k类里的属性值赋给数组
            parameters[1] = k.Kname;
            parameters[2] = k.Kpcom;
            parameters[3] = k.Kbm;
            parameters[4] = k.Kkpxm;
            parameters[5] = k.Kkpnr;
            parameters[6] = k.Kkpjg;
            parameters[7] = k.Kkpdj;
            parameters[8] = k.Kkpfs;                            //开具形式
            parameters[9] = k.Kkpr;                                 //开票人
            parameters[10] = k.Kkprq;                       //开票日期
            parameters[11] = k.Kbz;                             //备注
            parameters[12] = k.Kpjbr;                          //票据经办人
            parameters[13] = k.Kptime;                       //时间
            
            return data.ExecuteDataInsert(strsql, parameters);//返回插入状态
        }
        #endregion

        #endregion

        #region 查询数据
        #region 在数据库中查询数据
        /// <summary>
        /// 按照条件查询数据库
        /// </summary>
        /// <param name="str">查询条件</param>
        /// <returns>返回查询数据</returns>
        public System.Data.DataSet SelectKptable(string str)
        {
            // The caller's condition string goes to KpData as given, together with the procedure
            // name.
            return insertdata.KpData("proc_selectkp", str);    //调用DataConnection里的KpData方法查询
                                                                             //数据库返回dataSet
        }
        #endregion
        #region
        public System.Data.DataSet SelectKp()
        {
            // Only a procedure name is passed, with no condition string.
            return insertdata.SelectKpData("proc_selectkpall");
        }
        #endregion
        #endregion

        #region 修改数据
        #region 在数据库中更新数据
        /// <summary>
        /// 更要数据库中的某条数据
        /// </summary>
        /// <param name="uk">Kptable中的实体对象</param>
        /// <returns>返回0表示失败，返回1表示成功</returns>
        public int UpdateDataKp(Kptable uk)
        {
            Connection data = insertdata;//数据库操作类
            string strsql = "proc_updatekp";
            // The update array differs from the insert one: Kname and Kptime are not sent, and
            // Kkprq moves to the last slot, 11. In the insert it sits at 10, before Kbz. Copying
            // fields between the two methods by index would therefore put values in the wrong
            // slots.
            object[] parameters = new object[12];//建立长度为12的对象类型的数组
            parameters[0] = uk.Knum;//将k类里的属性值赋给数组
            parameters[1] = uk.Kpcom;
            parameters[2] = uk.Kbm;
            parameters[3] = uk.Kkpxm;
            parameters[4] = uk.Kkpnr;
            parameters[5] = uk.Kkpjg;
            parameters[6] = uk.Kkpdj;
            parameters[7] = uk.Kkpfs; //开具形式
            parameters[8] = uk.Kkpr;  //开票人
            parameters[9] = uk.Kbz;    //备注
            parameters[10] = uk.Kpjbr; //票据经办人
            parameters[11] = uk.Kkprq; //开票日期

            return data.ExecuteDataInsert(strsql, parameters);//返回插入状态
        }
        #endregion
        #endregion
        #region 按年统计总额
        public System.Data.DataSet GetKpCount(string sql,string tname)
        {
            // Both strings reach GetDay unchanged; this method adds no checks or SQL of its own.
            return insertdata.GetDay(sql, tname);
               
       }

       #endregion
    }
}
