/*
 * Loads employee rows from an Excel worksheet through the Jet OLE DB provider and writes them into
 * the Epeotable SQL Server table, and offers small helpers that run SQL or read the table back.
 * Every SQL helper goes through one static SqlConnection, created lazily from the "EpinHrs"
 * connection string and reopened by OpenSQL whenever it is closed or broken. On import,
 * InsertEmpData calls GetDatatable to fill a DataTable from the sheet, then runs one transactional
 * delete-and-insert batch per row, using DateParam for date cells. ExportData reads the whole
 * table back through GetData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;

namespace EmpInfo.Class
{
    public class InsertClass
    {
        /// <summary>
        /// Shared by every helper below and left open between calls; null until the first OpenSQL
        /// call.
        /// </summary>
        private static SqlConnection connection = null;

        /// <summary>
        /// Read once, when the class is first used; if the "EpinHrs" entry is absent, the indexer
        /// yields null and reading ConnectionString throws during type initialization.
        /// </summary>
        private static readonly string constring = System.Configuration.ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString;

        /// <summary>
        /// Called first by each helper, so callers never open the connection themselves; states
        /// other than Closed or Broken are left as they are.
        /// </summary>
        public static void OpenSQL()
        {
            if (connection == null)
            {
                connection = new SqlConnection(constring);
            }

            if (connection.State == System.Data.ConnectionState.Closed || connection.State == System.Data.ConnectionState.Broken)
            {
                connection.Open();
            }
        }
        public static int Execute(string sql)
        {
            OpenSQL();
            SqlCommand sqlcomm = new SqlCommand(sql, connection);
            // Returns the number of rows affected as reported by ExecuteNonQuery.
            int res = sqlcomm.ExecuteNonQuery();
            return res;
        }
        public static int Execute(string sql, params SqlParameter[] parameters)
        {
            OpenSQL();
            SqlCommand sqlcomm = new SqlCommand(sql, connection);
            // Values travel as named parameters matching the @Name placeholders in the SQL text
            // rather than being spliced into it.
            sqlcomm.Parameters.AddRange(parameters);
            int res = sqlcomm.ExecuteNonQuery();
            return res;
        }
        public static DataSet GetData(string sql)
        {
            OpenSQL();
            SqlCommand sqlcomm = new SqlCommand(sql, connection);
            SqlDataAdapter sqlda = new SqlDataAdapter(sqlcomm);
            DataSet dcopy = new DataSet();
            // Fill adds one DataTable per result set returned by the query.
            sqlda.Fill(dcopy);
            return dcopy;
        }

        public static DataSet ExportData(string str)
        {
            try
            {
                DataSet ds = new DataSet();
                string strSql = "select * from Epeotable";
                // The DataSet built above is replaced by the one GetData returns.
                ds = GetData(strSql);
                return ds;

            }
            catch (System.Exception ex)
            {
                // Rethrows with the caught exception's full text as the message, so the stack text
                // survives but the exception type becomes plain Exception.
                throw new Exception(ex.ToString());
            }
        }

        #region 导入Excel表数据集合 导入员工基础信息
        //导入excel文件到数据库表Epeotable中
        public static void InsertEmpData(string fstyle, string table, string Path)
        {
            // Starts empty, so an fstyle other than "Excel" leaves zero rows and ends in the
            // no-data exception below.
            DataTable dDetail = new DataTable();

            try
            {
                if (fstyle == "Excel")
                {
                    dDetail = GetDatatable(Path, table);
                }
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.ToString());
            }

            if (dDetail.Rows.Count > 0)
            {
                for (int i = 0; i < dDetail.Rows.Count; i++)
                {
                    string sqlInsert = "";
                    // Only the sheet named Sheet1 produces SQL; rows loaded from any other sheet
                    // are read but nothing is written and no error is raised.
                    if (table == "Sheet1")
                    {
                        // Deleting by Gonghao first makes a re-import replace an employee instead
                        // of adding a duplicate; xact_abort rolls the whole transaction back on a
                        // runtime error, so a failed insert does not leave the row deleted.
                        sqlInsert = "set xact_abort on; begin tran; delete from Epeotable where Gonghao=@Gonghao;";
                        sqlInsert += " insert into Epeotable (Gonghao,Cardsfz,Ename,Ezjm,Epartm,Ecompany,Esex,Eminzu,";
                        sqlInsert += "Eclass,Ejg,Exjd,Ehyzk,Ezzmm,Edadz,Ebirth,Egzcs,";
                        sqlInsert += "Eqq,Emsn,Eemail,Etelep,Ehtele,Egztele,Egzfj,Ejjtelep,Eqttx,Ebz,";
                        sqlInsert += "Gsxks,Gsxjs,Ghtks,Ghtjs,Gsyks,Gsyjs,Gzglb,Ghtlb,Gbmgw,Ggwjb,Gjszc,Gzcrq,Gygzt,";
                        sqlInsert += "Gzgzlb,Gzksbz,Gzkhyh,Gzgzzh,Gzylh,Gzybh,Gsyh,Gzsyh,Gzgjjh)";

                        sqlInsert += " values (@Gonghao,@Cardsfz,@Ename,@Ezjm,@Epartm,@Ecompany,@Esex,@Eminzu,";
                        sqlInsert += "@Eclass,@Ejg,@Exjd,@Ehyzk,@Ezzmm,@Edadz,@Ebirth,@Egzcs,";
                        sqlInsert += "@Eqq,@Emsn,@Eemail,@Etelep,@Ehtele,@Egztele,@Egzfj,@Ejjtelep,@Eqttx,@Ebz,";
                        sqlInsert += "@Gsxks,@Gsxjs,@Ghtks,@Ghtjs,@Gsyks,@Gsyjs,@Gzglb,@Ghtlb,@Gbmgw,@Ggwjb,@Gjszc,@Gzcrq,@Gygzt,";
                        sqlInsert += "@Gzgzlb,@Gzksbz,@Gzkhyh,@Gzgzzh,@Gzylh,@Gzybh,@Gsyh,@Gzsyh,@Gzgjjh); commit tran;";
                        // Each value is read by its worksheet header name, and a missing header
                        // makes the DataRow indexer throw, stopping the import at that row while
                        // earlier rows stay committed. Gonghao is trimmed so the delete matches
                        // despite stray spaces. Blank text cells arrive as DBNull, whose ToString
                        // gives "", so they are stored as empty strings, while blank date cells
                        // become NULL through DateParam. For an existing Gonghao the batch affects
                        // two rows, for a new one one, but the count is discarded.
                        Execute(sqlInsert,
                            new SqlParameter("@Gonghao", dDetail.Rows[i]["工号"].ToString().Trim()), new SqlParameter("@Cardsfz", dDetail.Rows[i]["身份证号"].ToString()), new SqlParameter("@Ename", dDetail.Rows[i]["姓名"].ToString()),
                            new SqlParameter("@Ezjm", dDetail.Rows[i]["拼音码"].ToString()), new SqlParameter("@Epartm", dDetail.Rows[i]["部门"].ToString()), new SqlParameter("@Ecompany", dDetail.Rows[i]["公司"].ToString()),
                            new SqlParameter("@Esex", dDetail.Rows[i]["性别"].ToString()), new SqlParameter("@Eminzu", dDetail.Rows[i]["民族"].ToString()),
                            new SqlParameter("@Eclass", dDetail.Rows[i]["人员类别"].ToString()), new SqlParameter("@Ejg", dDetail.Rows[i]["籍贯"].ToString()), new SqlParameter("@Exjd", dDetail.Rows[i]["现居地"].ToString()), new SqlParameter("@Ehyzk", dDetail.Rows[i]["婚姻状态"].ToString()), new SqlParameter("@Ezzmm", dDetail.Rows[i]["面貌"].ToString()), new SqlParameter("@Edadz", dDetail.Rows[i]["档案"].ToString()), new SqlParameter("@Ebirth", DateParam(dDetail.Rows[i]["出生日期"])), new SqlParameter("@Egzcs", dDetail.Rows[i]["工作场所"].ToString()),
                            new SqlParameter("@Eqq", dDetail.Rows[i]["QQ"].ToString()), new SqlParameter("@Emsn", dDetail.Rows[i]["MSN"].ToString()), new SqlParameter("@Eemail", dDetail.Rows[i]["Email"].ToString()), new SqlParameter("@Etelep", dDetail.Rows[i]["手机"].ToString()),
                            new SqlParameter("@Ehtele", dDetail.Rows[i]["家庭电话"].ToString()), new SqlParameter("@Egztele", dDetail.Rows[i]["工作电话"].ToString()), new SqlParameter("@Egzfj", dDetail.Rows[i]["工作分机号"].ToString()), new SqlParameter("@Ejjtelep", dDetail.Rows[i]["紧急电话"].ToString()),
                            new SqlParameter("@Eqttx", dDetail.Rows[i]["其他通讯"].ToString()), new SqlParameter("@Ebz", dDetail.Rows[i]["备注"].ToString()), new SqlParameter("@Gsxks", DateParam(dDetail.Rows[i]["实习开始"])),
                            new SqlParameter("@Gsxjs", DateParam(dDetail.Rows[i]["实习结束"])), new SqlParameter("@Ghtks", DateParam(dDetail.Rows[i]["合同开始"])), new SqlParameter("@Ghtjs", DateParam(dDetail.Rows[i]["合同结束"])),
                            new SqlParameter("@Gsyks", DateParam(dDetail.Rows[i]["试用开始"])), new SqlParameter("@Gsyjs", DateParam(dDetail.Rows[i]["试用结束"])), new SqlParameter("@Gzglb", dDetail.Rows[i]["职工类别"].ToString()),
                            new SqlParameter("@Ghtlb", dDetail.Rows[i]["合同类别"].ToString()), new SqlParameter("@Gbmgw", dDetail.Rows[i]["部门岗位"].ToString()), new SqlParameter("@Ggwjb", dDetail.Rows[i]["岗位级别"].ToString()), new SqlParameter("@Gjszc", dDetail.Rows[i]["岗位职称"].ToString()),
                            new SqlParameter("@Gzcrq", DateParam(dDetail.Rows[i]["职称日期"])), new SqlParameter("@Gygzt", dDetail.Rows[i]["员工状态"].ToString()), new SqlParameter("@Gzgzlb", dDetail.Rows[i]["工资类别"].ToString()),
                            new SqlParameter("@Gzksbz", dDetail.Rows[i]["税收标准"].ToString()), new SqlParameter("@Gzkhyh", dDetail.Rows[i]["开户银行"].ToString()),
                            new SqlParameter("@Gzgzzh", dDetail.Rows[i]["工资卡号"].ToString()), new SqlParameter("@Gzylh", dDetail.Rows[i]["养老账号"].ToString()), new SqlParameter("@Gzybh", dDetail.Rows[i]["医疗账号"].ToString()),
                            new SqlParameter("@Gsyh", dDetail.Rows[i]["生育账号"].ToString()), new SqlParameter("@Gzsyh", dDetail.Rows[i]["失业账号"].ToString()), new SqlParameter("@Gzgjjh", dDetail.Rows[i]["公积金账号"].ToString()));
                    }
                }
            }
            else
            {
                // Reached when the sheet yielded no rows, including when its read failed or fstyle
                // was not "Excel".
                throw new Exception("导入的文件没有数据！");
            }
        }

        /// <summary>
        /// Returns DBNull.Value for null, DBNull or whitespace-only cells; otherwise converts with
        /// Convert.ToDateTime and sends a year-month-day string, dropping any time part. A text
        /// cell that cannot be parsed throws FormatException and aborts the import at that row.
        /// </summary>
        private static object DateParam(object cell)
        {
            if (cell == null || cell == DBNull.Value || cell.ToString().Trim() == "")
            {
                return DBNull.Value;
            }
            return Convert.ToDateTime(cell).ToString("yyyy'-'MM'-'dd");
        }
        #endregion

        #region --------------excel表转DataTable方法 导入员工信息数据--------------

        //excel表转DateTable方法
        public static DataTable GetDatatable(string filename, string table)//获取Excel的所有数据
        {
            // An empty filename yields null rather than an empty table.
            if (filename == "") { return null; }

            // Jet with Excel 8.0 reads .xls workbooks; with HDR unspecified the first sheet row is
            // taken as column headers, which is what lets InsertEmpData look cells up by header
            // name.
            string strConnection = "Provider=Microsoft.Jet.oledb.4.0;" + "Data Source=" + filename + ";Extended Properties='Excel 8.0;'";

            // Appending "$" addresses the whole worksheet, so table "Sheet1" is queried as
            // [Sheet1$]; the adapter opens and closes its own OLE DB connection during Fill.
            OleDbDataAdapter dt = new OleDbDataAdapter("select * from [" + table + "$]", strConnection);

            DataTable dExcel = new DataTable();

            try
            {
                dt.Fill(dExcel);
            }
            catch (Exception ex)
            {
                // A failed read is shown in a message box and not rethrown, so the caller receives
                // an empty table.
                MessageBox.Show(ex.ToString());
            }
            // Naming the table after the sheet keeps the source visible to whoever receives it.
            dExcel.TableName = table;
            return dExcel;

        }

        #endregion


    }
}
