/*
 * Reads and writes applicant records in Z_YingPin, plus a resume listing joined from Z_JianLi,
 * through static calls on Connection, so no instance or shared state is kept. Most writes use
 * parameterized SQL text and return the bool from Connection.Update. The by-name lookup and
 * delyingpin instead build their values into the SQL string. The select methods return DataTables
 * whose columns carry Chinese display aliases.
 */
using System;
using System.Data;
using System.Linq;
using MenberClass;
using DataConnection;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace OperateSQL
{
    public class Z_DB_YingPin
    {
        /// <summary>
        /// 判断面试者编号是否存在：不存在为False，存在则为True
        /// </summary>
        /// <param name="Y_ID">面试者编号</param>
        /// <returns></returns>
        public static bool Exist(string Y_ID)
        {
            // Fetches whole rows though only their presence matters; Connection.Exists receives
            // both the text and the @Y_ID parameter.
            string SQLSelect = "select * from Z_YingPin where Y_ID=@Y_ID";
            SqlParameter[] sqlParameters = 
            {
             new SqlParameter("@Y_ID",SqlDbType.VarChar,50)
            };
            sqlParameters[0].Value = Y_ID;
            return Connection.Exists(SQLSelect, sqlParameters);
        }
        /// <summary>
        /// 查询应聘者信息
        /// </summary>
        /// <returns></returns>
        public static DataTable SelctYingPin()
        {
            //查询应聘者表的内容
            string SQLSelect = "select Y_ID as 编号,YH_Name as 姓名,YH_Telep as 电话,YH_Email as 电子邮箱,YH_Part as 部门,YH_ZhiWi as 职位,YH_JianLiLaiYuan as 简历来源,YH_MianShiShiJian as 初试日期,YH_DiErCi as 复试日期,YH_DiSanCi as 再试日期,YH_ShiFouChengGong as 面试结果,YH_BeiZhu as 备注 from Z_YingPin";
            // The aliases become the DataTable column names, so callers reading columns must use
            // the Chinese names, e.g. 编号 rather than Y_ID.
            DataTable dt = Connection.SelectForDataTable(SQLSelect);
            return dt;
        }
        /// <summary>
        ///查询简历
        /// </summary>
        /// <returns></returns>
        public static DataTable selectjianli()
        {
            //查询简历表的内容
            string SQLSelect = "select JJID as 简历编号,J_Name as  姓名,J_Sex as 性别,J_Xueli as 学历,J_Email as 电子邮箱,J_DianHua as 联系电话,J_JianLiNeiRong as 简历内容,YH_MianShiShiJian as 初次面试时间 from Z_JianLi,Z_YingPin where Z_JianLi.JJID =Z_YingPin.Y_ID";
            // The comma join with JJID = Y_ID keeps only resumes whose number matches an
            // applicant, and takes the first interview time from Z_YingPin; a resume with no
            // applicant row is left out.
            DataTable dt = Connection.SelectForDataTable(SQLSelect);
            return dt;
        }
        /// <summary>
        /// 向应聘表中添加一条新的记录
        /// </summary>
        /// <param name="yingpin"></param>
        /// <returns></returns>
        public static bool AddYingPin(Z_YingPin yingpin)
        {
            //向应聘表中添加一条新的记录的SQL语句
            string Insql = "insert into Z_YingPin(Y_ID,YH_Name,YH_Telep,YH_Email,YH_Part,YH_ZhiWi,YH_JianLiLaiYuan,YH_MianShiShiJian,YH_DiErCi,YH_DiSanCi,YH_ShiFouChengGong,YH_BeiZhu)values(@Y_ID,@YH_Name,@YH_Telep,@YH_Email,@YH_Part,@YH_ZhiWi,@YH_JianLiLaiYuan,@YH_MianShiShiJian,@YH_DiErCi,@YH_DiSanCi,@YH_ShiFouChengGong,@YH_BeiZhu);";

            // Twelve parameters in the same order as the insert's column list; each Value below is
            // set by index, so reordering this array means reordering those lines too.
            SqlParameter[] sqlParameters = 
            {
                new SqlParameter("@Y_ID", SqlDbType.VarChar,50),
                new SqlParameter("@YH_Name", SqlDbType.VarChar,20),
                new SqlParameter("@YH_Telep", SqlDbType.VarChar, 50),
                new SqlParameter("@YH_Email", SqlDbType.VarChar,200),
                new SqlParameter("@YH_Part", SqlDbType.VarChar,50),
                new SqlParameter("@YH_ZhiWi", SqlDbType.VarChar,50),
                new SqlParameter("@YH_JianLiLaiYuan", SqlDbType.VarChar, 50),
                new SqlParameter("@YH_MianShiShiJian", SqlDbType.VarChar,50),
                new SqlParameter("@YH_DiErCi", SqlDbType.VarChar,50),
                new SqlParameter("@YH_DiSanCi", SqlDbType.VarChar,50),
                new SqlParameter("@YH_ShiFouChengGong", SqlDbType.VarChar, 50),
                new SqlParameter("@YH_BeiZhu", SqlDbType.VarChar,8000)
            };
            sqlParameters[0].Value = yingpin.Y_ID;
            sqlParameters[1].Value = yingpin.YH_Name;
            sqlParameters[2].Value = yingpin.YH_Telep;
            sqlParameters[3].Value = yingpin.YH_Email;
            sqlParameters[4].Value = yingpin.YH_Part;
            sqlParameters[5].Value = yingpin.YH_ZhiWi;
            sqlParameters[6].Value = yingpin.YH_JianLiLaiYuan;
            sqlParameters[7].Value = yingpin.YH_MianShiShiJian;
            sqlParameters[8].Value = yingpin.YH_DiErCi;
            sqlParameters[9].Value = yingpin.YH_DiSanCi;
            sqlParameters[10].Value = yingpin.YH_ShiFouChengGong;
            // @YH_BeiZhu is sized 8000, the largest VarChar length short of max.
            sqlParameters[11].Value = yingpin.YH_BeiZhu;

            // The bool from Connection.Update is returned as the method's result.
            return Connection.Update(Insql, sqlParameters);
        }
        /// <summary>
        /// 更新指定的应聘者信息
        /// </summary>
        /// <param name="yingpinX"></param>
        /// <returns></returns>
        public static bool UpDataYingPin(Z_YingPin yingpinX)
        {
            //更新应聘表的SQL语句
            string UpSql = "update Z_YingPin set YH_Name=@YH_Name,YH_Telep=@YH_Telep,YH_Email=@YH_Email,YH_Part=@YH_Part,YH_ZhiWi=@YH_ZhiWi,YH_JianLiLaiYuan=@YH_JianLiLaiYuan,YH_MianShiShiJian=@YH_MianShiShiJian,YH_DiErCi=@YH_DiErCi,YH_DiSanCi=@YH_DiSanCi,YH_ShiFouChengGong=@YH_ShiFouChengGong,YH_BeiZhu=@YH_BeiZhu where Y_ID=@Y_ID";
            // Here @Y_ID comes last because it feeds the WHERE clause. The indexes below follow
            // this order, not AddYingPin's, so index 0 is @YH_Name.
            SqlParameter[] sqlParameters = 
            {
                
                new SqlParameter("@YH_Name", SqlDbType.VarChar,20),
                new SqlParameter("@YH_Telep", SqlDbType.VarChar, 50),
                new SqlParameter("@YH_Email", SqlDbType.VarChar,200),
                new SqlParameter("@YH_Part", SqlDbType.VarChar,50),
                new SqlParameter("@YH_ZhiWi", SqlDbType.VarChar,50),
                new SqlParameter("@YH_JianLiLaiYuan", SqlDbType.VarChar, 50),
                new SqlParameter("@YH_MianShiShiJian", SqlDbType.VarChar,50),
                new SqlParameter("@YH_DiErCi", SqlDbType.VarChar,50),
                new SqlParameter("@YH_DiSanCi", SqlDbType.VarChar,50),
                new SqlParameter("@YH_ShiFouChengGong", SqlDbType.VarChar, 50),
                new SqlParameter("@YH_BeiZhu", SqlDbType.VarChar,8000),
                new SqlParameter("@Y_ID", SqlDbType.VarChar,50)
            };

            sqlParameters[0].Value = yingpinX.YH_Name;
            sqlParameters[1].Value = yingpinX.YH_Telep;
            sqlParameters[2].Value = yingpinX.YH_Email;
            sqlParameters[3].Value = yingpinX.YH_Part;
            sqlParameters[4].Value = yingpinX.YH_ZhiWi;
            sqlParameters[5].Value = yingpinX.YH_JianLiLaiYuan;
            sqlParameters[6].Value = yingpinX.YH_MianShiShiJian;
            sqlParameters[7].Value = yingpinX.YH_DiErCi;
            sqlParameters[8].Value = yingpinX.YH_DiSanCi;
            sqlParameters[9].Value = yingpinX.YH_ShiFouChengGong;
            sqlParameters[10].Value = yingpinX.YH_BeiZhu;
            // A null Y_ID is sent as an empty string, so the update then targets rows whose Y_ID
            // is empty instead of passing a null parameter.
            sqlParameters[11].Value = (object)yingpinX.Y_ID ?? string.Empty;



            return Connection.Update(UpSql, sqlParameters);
        }
        /// <summary>
        /// 删除应聘者
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool DeleteYingPin(string id)
        {
            //删除应聘表的SQL语句
            string DelSql = "delete from Z_YingPin where Y_ID =@Y_ID";
            SqlParameter[] sqlParameters = 
            {
             new SqlParameter("@Y_ID",SqlDbType.VarChar,50)
            };
            // Same null-to-empty rule as the update: a null id becomes an empty string key.
            sqlParameters[0].Value = (object)id ?? string.Empty;
            // The if/else only passes through Connection.Update's bool.
            if (Connection.Update(DelSql, sqlParameters)) return true;
            else
                return false;
        }
        /// <summary>
        /// 删除应聘者2
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool delyingpin(int id)
        {
            // The int id is concatenated into the SQL text, e.g. 5 gives where YH_ID= 5. This
            // method matches the YH_ID column and calls Update without parameters, unlike
            // DeleteYingPin, which matches Y_ID.
            string dels = "delete from Z_YingPin where YH_ID= " + id;
            bool yy = Connection.Update(dels);
            return yy;
        }
        /// <summary>
        /// 查询指定的应聘者
        /// </summary>
        /// <param name="zname"></param>
        /// <returns></returns>
        public static DataTable selectYingPinName(string zname)
        {
            //查询指定的面试者
            string SQLSelect = "select Y_ID as 编号,YH_Name as 姓名,YH_Sex as 性别,YH_ChuShengRiQi as 出生日期,YH_XueLi as 学历,YH_Telep as 电话,YH_Email as 电子邮箱,YH_ZhiWi as 职位,YH_JianLiLaiYuan as 简历来源,YH_MianShiShiJian as 面试时间,YH_DiErCi as 二次复试时间,YH_DiSanCi as 三次复试时间,YH_ShiFouChengGong as 面试结果,YH_BeiZhu as 备注 from Z_YingPin where YH_Name ='" + (zname ?? string.Empty).Replace("'", "''") + "'";
            // The name is embedded in the SQL after null becomes empty and each single quote is
            // doubled, e.g. ab'c is written as 'ab''c', so the quote stays inside the string
            // literal. Only exact name matches return, with a different column set from
            // SelctYingPin.
            return Connection.SelectForDataTable(SQLSelect);
        }
    }
}
