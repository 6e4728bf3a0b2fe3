/*
 * Browses monthly attendance. DayBind reads the year, month and name, then calls
 * DayOperate.DayDataselect. With no name it shows that month's summary table. With a name it
 * builds one row per day, from the 26th of the previous month to the 25th of the chosen month.
 * Double-clicking a summary row fills in the name and rebinds. A non-null ktime opens the form as
 * a fixed dialog already loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OperateSQL;
using Common;

namespace EmpInfo.empsys
{
    /// <summary>
    /// 考勤统计浏览：不填姓名时列出该月各人考勤统计，填姓名时列出此人该月每日考勤
    /// （考勤月份为上月26日至本月25日）
    /// </summary>
    public partial class KdayForm : Form
    {
        DayOperate dayoperate = new DayOperate();
        ControlHelp ch = new ControlHelp();
        /// <summary>
        /// Indexed by (int)DayOfWeek, where Sunday is 0.
        /// </summary>
        string[] weeks = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

        /// <summary>
        /// 参数都为空时在员工档案中打开；从考勤月统计打开时传入月份(yyyy-MM)、姓名和部门
        /// </summary>
        public KdayForm(string ktime, string kname, string kpart)
        {
            InitializeComponent();
            ch.setRowStyle(dataGridView1);
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            // Only ktime is checked. It must be in yyyy-MM form, so "2014-03" gives "2014" and
            // "03".
            if (ktime != null)
            {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.WindowState = FormWindowState.Normal;
                this.Size = new System.Drawing.Size(720, 560);
                this.MaximizeBox = false;
                this.Text = "浏览个人日考勤—" + kpart + " " + kname;
                yearUpDown.Text = ktime.Substring(0, 4);
                monthUpDown.Text = ktime.Substring(5, 2);
                nametext.Text = kname;
                DayBind();
            }
        }

        private void searchbtn_Click(object sender, EventArgs e)
        {
            DayBind();
        }

        /// <summary>
        /// 双击某人查看其每日考勤
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The per-day table has no 姓名 column, so double-clicks in that view are ignored.
            if (e.RowIndex == -1 || !dataGridView1.Columns.Contains("姓名"))
            {
                return;
            }
            nametext.Text = dataGridView1.Rows[e.RowIndex].Cells["姓名"].Value.ToString().Trim();
            DayBind();
        }

        public void DayBind()
        {
            string year = yearUpDown.Text.Trim();
            string month = monthUpDown.Text.Trim();
            // The drop-down lists are empty until a year and month are chosen.
            if (year == "" || month == "")
            {
                label2.Text = "提示：请选择年月份";
                return;
            }
            string ktime = year + "-" + month;
            string kname = nametext.Text.Trim();
            // 表0：此人该月打卡记录；表1：此人该月考勤表格；表2：该月考勤统计
            DataSet ds = dayoperate.DayDataselect(kname, ktime);
            if (kname == "")
            {
                dataGridView1.DataSource = ds.Tables[2];
                label2.Text = "提示：" + ktime + "共" + ds.Tables[2].Rows.Count + "人的考勤统计";
                return;
            }
            DataTable tb = new DataTable();
            tb.Columns.Add("日期", typeof(string));
            tb.Columns.Add("星期", typeof(string));
            tb.Columns.Add("上班时间", typeof(string));
            tb.Columns.Add("下班时间", typeof(string));
            tb.Columns.Add("考勤", typeof(string));
            // For 2014-03 the loop runs from 2014-02-26 to 2014-03-25, which is 28 rows.
            DateTime end = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), 25);
            for (DateTime day = end.AddMonths(-1).AddDays(1); day <= end; day = day.AddDays(1))
            {
                string sw = "";
                string xw = "";
                // Every punch row is scanned for each day, and the last row matching that date
                // wins. Days with no punch keep empty times.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (Convert.ToDateTime(dr["kdatetime"]).Date == day)
                    {
                        sw = dr["timesw"].ToString().Trim();
                        xw = dr["timexw"].ToString().Trim();
                    }
                }
                string code = "";
                if (ds.Tables[1].Rows.Count > 0)
                {
                    // The code comes from column "k" plus the day of the month (k26 for the 26th),
                    // read from the first row only.
                    code = ds.Tables[1].Rows[0]["k" + day.Day].ToString().Trim();
                }
                tb.Rows.Add(day.ToString("yyyy-MM-dd"), weeks[(int)day.DayOfWeek], sw, xw, code);
            }
            dataGridView1.DataSource = tb;
            label2.Text = "提示：" + kname + " " + ktime + "的每日考勤";
        }
    }
}
