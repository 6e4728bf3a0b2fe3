using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DataConnection
{
    /// <summary>
    /// 数据库操作类：每次调用各自打开、关闭连接（GetComBox 的读取器关闭时才关闭连接）
    /// </summary>
    public class Connection
    {
        /// <summary>
        /// The connection string is read from configuration on every access; the "EpinHrs" entry
        /// must exist or this throws.
        /// </summary>
        private static string ConnString
        {
            get { return ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString; }
        }

        private static SqlCommand NewCommand(SqlConnection con, CommandType type, string text, SqlParameter[] prs)
        {
            SqlCommand cmd = new SqlCommand(text, con);
            cmd.CommandType = type;
            if (prs != null)
            {
                foreach (SqlParameter p in prs)
                {
                    // A parameter whose Value is null is treated as not supplied, so it is
                    // replaced with DBNull to send SQL NULL.
                    if (p.Value == null) p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        private static int NonQuery(CommandType type, string text, SqlParameter[] prs)
        {
            using (SqlConnection con = new SqlConnection(ConnString))
            using (SqlCommand cmd = NewCommand(con, type, text, prs))
            {
                con.Open();
                int n = cmd.ExecuteNonQuery();
                // Clearing detaches the parameters, because a SqlParameter can belong to only one
                // command's collection and callers may reuse them.
                cmd.Parameters.Clear();
                return n;
            }
        }

        private static DataSet Fill(CommandType type, string text, SqlParameter[] prs, string tableName)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(ConnString))
            using (SqlCommand cmd = NewCommand(con, type, text, prs))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // With a null tableName the adapter names the first table "Table".
                if (tableName == null) da.Fill(ds); else da.Fill(ds, tableName);
                cmd.Parameters.Clear();
            }
            return ds;
        }

        /// <summary>
        /// 按存储过程的参数顺序传值：exec 过程 @p0, @p1, ...
        /// </summary>
        private static SqlParameter[] Positional(string proc, object[] values, out string sql)
        {
            // Values bind by position, not by name. For example, proc "P" with two values gives
            // "exec P @p0, @p1", and a null value is sent as NULL.
            SqlParameter[] prs = new SqlParameter[values == null ? 0 : values.Length];
            string[] names = new string[prs.Length];
            for (int i = 0; i < prs.Length; i++)
            {
                names[i] = "@p" + i;
                prs[i] = new SqlParameter(names[i], values[i] ?? DBNull.Value);
            }
            // The procedure name is placed directly into the command text.
            sql = "exec " + proc + (names.Length > 0 ? " " + string.Join(", ", names) : "");
            return prs;
        }

        private static SqlParameter[] Named(string[] prs)
        {
            SqlParameter[] list = new SqlParameter[prs == null ? 0 : prs.Length];
            for (int i = 0; i < list.Length; i++)
            {
                int k = prs[i].IndexOf('|');
                list[i] = k < 0 ? new SqlParameter(prs[i], DBNull.Value)
                                : new SqlParameter(prs[i].Substring(0, k), prs[i].Substring(k + 1));
            }
            return list;
        }

        private static DataTable First(DataSet ds)
        {
            // When the query returns no result set, an empty table is returned so callers never
            // get null.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        private static DataSet ExecProc(string proc, string tableName, params object[] values)
        {
            string sql;
            SqlParameter[] prs = Positional(proc, values, out sql);
            // The built "exec" statement runs as plain text, not as CommandType.StoredProcedure.
            return Fill(CommandType.Text, sql, prs, tableName);
        }

        public int ExcuteNonQuery(CommandType type, string text, params SqlParameter[] prs)
        {
            return NonQuery(type, text, prs);
        }

        public int ExecuteDataInsert(string proc, params object[] values)
        {
            string sql;
            SqlParameter[] prs = Positional(proc, values, out sql);
            return NonQuery(CommandType.Text, sql, prs);
        }

        public DataSet GetDay(string sql, string tableName)
        {
            return Fill(CommandType.Text, sql, null, tableName);
        }

        public int UpdateData(string sql)
        {
            return NonQuery(CommandType.Text, sql, null);
        }

        public DataTable ExecuteDataTable(CommandType type, string text)
        {
            return First(Fill(type, text, null, null));
        }

        public DataTable ExecuteDataTable(string proc, params SqlParameter[] prs)
        {
            return First(Fill(CommandType.StoredProcedure, proc, prs, null));
        }

        public object ExecuteScalar(CommandType type, string text)
        {
            using (SqlConnection con = new SqlConnection(ConnString))
            using (SqlCommand cmd = NewCommand(con, type, text, null))
            {
                con.Open();
                // This returns null when there are no rows and DBNull when the first column is
                // NULL.
                return cmd.ExecuteScalar();
            }
        }

        public DataTable getDt(string proc, string[] prs)
        {
            return First(Fill(CommandType.StoredProcedure, proc, Named(prs), null));
        }

        public DataSet getDs(string proc, string[] prs)
        {
            return Fill(CommandType.StoredProcedure, proc, Named(prs), null);
        }

        public DataSet ExistData(string proc, string value)
        {
            return ExecProc(proc, "Epeotable", value);
        }

        public DataSet SelectJctable(string proc, string strdate, string strnum)
        {
            return ExecProc(proc, "Jctable", strdate, strnum);
        }

        public DataSet SelectDataToRead(string proc) { return ExecProc(proc, null); }

        public DataSet Databind(string proc) { return ExecProc(proc, null); }

        public DataSet SelectKpData(string proc) { return ExecProc(proc, null); }

        public DataSet SelectDatabj(string proc) { return ExecProc(proc, null); }

        public DataSet KpData(string proc, string value) { return ExecProc(proc, null, value); }

        public DataSet ExistDayt(string proc, string s1, string s2) { return ExecProc(proc, null, s1, s2); }

        public DataSet ExistDataht(string proc, string value) { return ExecProc(proc, null, value); }

        public DataSet DataValues(string proc, string value) { return ExecProc(proc, null, value); }

        public DataSet DataQxValues(string proc, string value) { return ExecProc(proc, null, value); }

        public DataSet EpeoDataAll(string proc, int num) { return ExecProc(proc, null, num); }

        public void updateage(string proc)
        {
            ExecuteDataInsert(proc);
        }

        /// <summary>
        /// The connection stays open until the caller closes the returned reader, so the caller
        /// owns it.
        /// </summary>
        public SqlDataReader GetComBox(string sql)
        {
            SqlConnection con = new SqlConnection(ConnString);
            SqlCommand cmd = new SqlCommand(sql, con);
            con.Open();
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public static bool Update(string sql, params SqlParameter[] prs)
        {
            // This is true only if at least one row was affected.
            return NonQuery(CommandType.Text, sql, prs) > 0;
        }

        public static bool Exists(string sql, params SqlParameter[] prs)
        {
            // The full query result is loaded just to test whether the first table has any row.
            return First(Fill(CommandType.Text, sql, prs, null)).Rows.Count > 0;
        }

        public static DataTable SelectForDataTable(string sql, params SqlParameter[] prs)
        {
            return First(Fill(CommandType.Text, sql, prs, null));
        }
    }
}
