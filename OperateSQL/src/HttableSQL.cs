/*
 * Saves and queries Httable records for Htoperate through one Connection held per instance. Insert
 * and update copy model fields into a plain object array and pass it, with a stored-procedure
 * name, to ExecuteDataInsert. The query passes a condition string to ExistDataht and returns the
 * DataSet it gets back.
 */
using DataConnection;
using System.Data;
using System.Data.SqlClient;
using MenberClass;       //引入Httable的实体类

namespace OperateSQL
{
    /// <summary>
    /// 该类为数据库操作功能类包含增删改查方法
    /// </summary>
    class HttableSQL
    {
    }
    /// <summary>
    /// 该类为数据库操作功能类包含增删改查方法
    /// </summary>
    public class Htoperate
    {
        private Connection consql = new Connection();//数据库操作类

        #region 插入数据
        /// <summary>
        /// 插入数据库Httable表中的数据
        /// </summary>
        /// <param name="h">Httable实体类</param>
        /// <returns>返回0表示失败，返回1表示成功</returns>
        #region 数据库插入数据
        public int Insertdataht(Httable h)
        {
            Connection data = consql;//数据库操作类
            string strsql = "proc_Insertht";//数据库存储过程
            // The array holds bare values with no names or types, so position alone ties each
            // value to its field. The length 18 matches indices 0 to 17 filled below; changing one
            // without the other leaves a null slot or throws IndexOutOfRangeException.
            object[] parameters = new object[18];//建立长度为18的对象类型的数组
            parameters[0] = h.hnum;//将h类里的属性值赋给数组
            parameters[1] = h.hcname;
            parameters[2] = h.hgh;
            parameters[3] = h.hname;
            parameters[4] = h.hbm;
            parameters[5] = h.hlx;
            parameters[6] = h.htime;
            parameters[7] = h.hsyks;
            parameters[8] = h.hsyje;
            parameters[9] = h.hhtks;
            parameters[10] = h.hhtjs;
            parameters[11] = h.hhtzt;
            parameters[12] = h.hhtnx;
            parameters[13] = h.hetime;
            parameters[14] = h.heyy;
            parameters[15] = h.hbz;
            parameters[16] = h.hjbr;
            parameters[17] = h.hntime;  //时间
            return data.ExecuteDataInsert(strsql, parameters);//返回插入状态

        }
        #endregion
        #endregion

        #region 修改数据
        #region 在数据库中更新数据
        /// <summary>
        /// 更要数据库中的某条数据
        /// </summary>
        /// <param name="ht">Httabel中的实体对象</param>
        /// <returns>返回0表示失败，返回1表示成功</returns>
        public int Updatedataht(Httable ht)
        {
            Connection data = consql;//数据库操作类
            string strsql = "proc_updateht";
            // Only four values go out, hnum first, then hetime, heyy and hbz. The other fourteen
            // Httable fields are not sent.
            object[] parameters = new object[4];//建立长度为4的对象类型的数组
            parameters[0] = ht.hnum;//将ht类里的属性值赋给数组
            parameters[1] = ht.hetime;
            parameters[2] = ht.heyy;
            parameters[3] = ht.hbz;


            // This is the same call as in Insertdataht; only the procedure name and the array
            // differ.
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
        public System.Data.DataSet Existdataht(string str)
        {
            return consql.ExistDataht("proc_selectht", str);//调用DataConnection里的ExistDataht方法查询
            //数据库返回dataSet

        }
        #endregion
        #endregion
    }
}
