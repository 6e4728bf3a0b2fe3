/*
 * Reads a punch-clock text file into an in-memory table with one row per person per day, shows it
 * in the grid, then writes the rows to storage. readbtn_Click builds kqtable from the file,
 * matching each name to an employee number and department. savebtn_Click needs that table and, for
 * each row, updates an existing record for the same name and date or adds a new one. kqtable is
 * the only state the two handlers share, so reading must come first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MenberClass;
using OperateSQL;
using Common;

namespace EmpInfo.empsys
{
    /// <summary>
    /// 读取考勤机打卡记录到 Timetable：每人每天最早一次为上班时间，最晚一次为下班时间；
    /// partment 存考勤月份 yyyy-MM（上月26日至本月25日）
    /// </summary>
    public partial class ReadkqForm : Form
    {
        TimetableSQL dal = new TimetableSQL();
        epeooperate operate = new epeooperate();
        ControlHelp ch = new ControlHelp();
        /// <summary>
        /// Null until a read gets past the file check; each such read replaces it, and a read that
        /// stops at the missing-file check keeps the previous table.
        /// </summary>
        DataTable kqtable;

        public ReadkqForm()
        {
            InitializeComponent();
            ch.setRowStyle(dataGridView1);
        }

        private void openbtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "考勤文件|*.txt;*.csv|所有文件|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filetext.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// 读取考勤文件
        /// </summary>
        private void readbtn_Click(object sender, EventArgs e)
        {
            if (!File.Exists(filetext.Text.Trim()))
            {
                label2.Text = "提示：请选择考勤文件";
                return;
            }
            // 员工姓名对应工号和部门
            Dictionary<string, DataRow> peo = new Dictionary<string, DataRow>();
            DataSet ds = operate.SelectpyData("select Gonghao,Ename,Epartm from Epeotable", "Epeotable");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Keyed by trimmed name; when two employees share a name, the later row wins.
                peo[dr["Ename"].ToString().Trim()] = dr;
            }

            kqtable = new DataTable();
            kqtable.Columns.Add("编号", typeof(string));
            kqtable.Columns.Add("姓名", typeof(string));
            kqtable.Columns.Add("部门", typeof(string));
            kqtable.Columns.Add("考勤月份", typeof(string));
            kqtable.Columns.Add("日期", typeof(string));
            kqtable.Columns.Add("上班时间", typeof(string));
            kqtable.Columns.Add("下班时间", typeof(string));
            Dictionary<string, DataRow> days = new Dictionary<string, DataRow>();
            foreach (string line in File.ReadAllLines(filetext.Text.Trim(), Encoding.Default))
            {
                string[] str = line.Split(new char[] { ',', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                DateTime time;
                // Fields after the first are rejoined with spaces, so a tab between date and time
                // still parses; lines with fewer than two fields or an unreadable time are
                // skipped.
                if (str.Length < 2 || !DateTime.TryParse(string.Join(" ", str, 1, str.Length - 1).Trim(), out time))
                {
                    continue;
                }
                string kname = str[0].Trim();
                string kdate = time.ToString("yyyy-MM-dd");
                string hm = time.ToString("HH:mm");
                DataRow row;
                if (!days.TryGetValue(kname + kdate, out row))
                {
                    // Days after the 25th count toward the next month: a punch on the 26th gets
                    // the following month, one on the 25th keeps its own.
                    DateTime month = time.Day > 25 ? time.AddMonths(1) : time;
                    // Names missing from the employee table use the name itself as the number and
                    // an empty department; the row ID is that number plus yyyyMMdd.
                    string gh = peo.ContainsKey(kname) ? peo[kname]["Gonghao"].ToString().Trim() : kname;
                    row = kqtable.Rows.Add(gh + time.ToString("yyyyMMdd"), kname,
                        peo.ContainsKey(kname) ? peo[kname]["Epartm"].ToString().Trim() : "",
                        month.ToString("yyyy-MM"), kdate, hm, "");
                    days[kname + kdate] = row;
                }
                else
                {
                    // Zero-padded HH:mm strings compare in time order, and an empty end sorts
                    // first. For punches 12:00, 08:00, 18:00: the first sets start 12:00; 08:00 is
                    // earlier, so 12:00 moves to end and 08:00 becomes start; 18:00 beats both and
                    // becomes end. A time equal to the start changes nothing.
                    string sw = row["上班时间"].ToString();
                    string xw = row["下班时间"].ToString();
                    if (string.Compare(hm, sw) < 0)
                    {
                        // The old start becomes the end only when no end exists yet, since an
                        // existing end is already later than it.
                        row["下班时间"] = xw == "" ? sw : xw;
                        row["上班时间"] = hm;
                    }
                    else if (string.Compare(hm, sw) > 0 && string.Compare(hm, xw) > 0)
                    {
                        row["下班时间"] = hm;
                    }
                }
            }
            dataGridView1.DataSource = kqtable;
            label2.Text = "提示：读取" + kqtable.Rows.Count + "条考勤记录，请保存";
        }

        /// <summary>
        /// 保存考勤：已有同人同日的记录则更新
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            if (kqtable == null)
            {
                label2.Text = "提示：请先读取考勤文件";
                return;
            }
            int a = 0;
            foreach (DataRow dr in kqtable.Rows)
            {
                Timetable model = new Timetable();
                model.num = dr["编号"].ToString();
                model.kname = dr["姓名"].ToString();
                model.part = dr["部门"].ToString();
                model.partment = dr["考勤月份"].ToString();
                model.kdatetime = dr["日期"].ToString();
                model.timesw = dr["上班时间"].ToString();
                model.timexw = dr["下班时间"].ToString();
                // Existence is checked by name and date, not by row ID; the total shown adds up
                // what Update and Add return.
                if (TimetableSQL.Exist(model.kname, model.kdatetime))
                {
                    a = a + dal.Update(model);
                }
                else
                {
                    a = a + dal.Add(model);
                }
            }
            label2.Text = "提示：保存" + a + "条考勤记录";
        }
    }
}
