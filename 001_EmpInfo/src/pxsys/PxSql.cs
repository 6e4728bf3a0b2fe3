using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 培训、测评新窗体的带参数查询（连接串与 DataConnection 相同："EpinHrs"）
    /// </summary>
    internal static class PxSql
    {
        /// <summary>
        /// 执行查询，参数按 "@名称", 值, "@名称", 值 ... 成对传入
        /// </summary>
        public static DataTable GetDt(string sql, params object[] prs)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString))
            {
                for (int i = 0; i + 1 < prs.Length; i += 2)
                {
                    da.SelectCommand.Parameters.AddWithValue((string)prs[i], prs[i + 1] ?? System.DBNull.Value);
                }
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 执行增删改，返回受影响的行数
        /// </summary>
        public static int Exec(string sql, params object[] prs)
        {
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i + 1 < prs.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)prs[i], prs[i + 1] ?? System.DBNull.Value);
                }
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
