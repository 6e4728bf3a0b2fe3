/*
 * Builds, shows and counts a monthly attendance sheet. TotalKQmonth turns Timetable punch rows
 * into one day code per employee and day in KDetialtable, and Rstring picks each code from the
 * SZtable settings. getTable, reached through databind, then loads the period from the 26th of the
 * previous month to the 25th of the selected one. It puts a weekday row on top and, when records
 * exist, a legend row last. CreateDay counts the grid's codes into Kqtable, and a cell edit writes
 * that cell back and recounts its row through CreateOneDay. Counting reads the grid, so the grid
 * must hold the combos' period.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MenberClass;
using Insight_cs.WebCharts;
using OperateSQL;
using Common;
using DataConnection;

namespace EmpInfo.empsys
{
    /// <summary>
    /// 考勤月统计页面
    /// </summary>
    public partial class TatolForm : Form
    {
        /// <summary>
        /// Every SQL text built in this form goes through operate. GetDay does the reads, and the
        /// code always takes their result from Tables[0]. UpdateData does the writes, and the
        /// callers compare its return value with zero or add it up.
        /// </summary>
        Connection operate = new Connection();
        /// <summary>
        /// dataoput is used only by the export button, which hands it the sheet title and qtable.
        /// </summary>
        ExcelClass dataoput = new ExcelClass();

        /// <summary>
        /// dal and model are used together only in eitbtn_Click. model is filled from one grid row,
        /// passed to dal.Update, and then filled again from the next row.
        /// </summary>
        KDetialtableSQL dal = new KDetialtableSQL();
        KDetialtable model = new KDetialtable();
        /// <summary>
        /// qtable starts as null and is set only by getTable and getTableOne. If the export button
        /// is pressed before any read has run, null is the value it passes on.
        /// </summary>
        DataTable qtable=null;
        /// <summary>
        /// The form keeps one ControlHelp for its whole life. Load gives it the grid through
        /// setRowStyle, each read gives it the new table through InitDataSet, and the paging links
        /// give it their names through IndexChanging.
        /// </summary>
        ControlHelp ch = new ControlHelp();

        /// <summary>
        /// admin is read once, from ManageRole.name, when the form object is created. It is written
        /// only into the Kjbr column of a Kqtable row that CreateDay inserts.
        /// </summary>
        string admin = ManageRole.name;
        string qxian = ManageRole.qianx;
        /// <summary>
        /// Only Rstring writes and reads the four hour and minute fields. swHours and swMinute come
        /// from the first SZtable time, which is compared with the first punch. xwHours and
        /// xwMinute come from the second time, which is compared with the second punch.
        /// </summary>
        int swHours;
        int swMinute;
        int xwHours;
        int xwMinute;
        /// <summary>
        /// choice starts empty. Only the four paging link handlers write it, each time with the
        /// Name of the link that was clicked.
        /// </summary>
        string choice = "";

        public TatolForm()
        {
            // InitializeComponent creates the designer controls, including dataGridView1, so it
            // has to run before the handler lines below use them.
            InitializeComponent();
            // TatolForm_Load runs once, before the form is first shown. It creates the toolbar
            // buttons and wires the paging links, so none of those react to clicks until then.
            this.Load += new EventHandler(TatolForm_Load);

            // From here on, a committed change to a cell value runs
            // dataGridView1_CellValueChanged. That handler writes the one cell to KDetialtable and
            // recounts its row into Kqtable.
            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
        }

        /// <summary>
        /// SQL文本值转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Single quotes are doubled so the value can sit inside a '...' SQL literal. For
            // example, O'Neil becomes O''Neil. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 更新DataGridView单元格数据
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // ktime uses the same "yyyy-MM" text that the other methods store in ktime, taken from
            // the zero-padded combo items. For example, "2013-04".
            string ktime = yearUpDown.Text + "-" + monthUpDown.Text;
            // Cells 0 and 1 are the employee number and name. The update below finds the
            // KDetialtable row by the number and the period text alone.
            string knum = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString().Trim();
            string kname = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString().Trim();
            // Day columns are named by day number, for example "26", so the update targets column
            // k26. The column name must therefore stay equal to the day number.
            string dayname = dataGridView1.Columns[e.ColumnIndex].Name;
            // daycode is the trimmed new text of the edited cell and is stored as typed. A value
            // that is not one of the counted codes is saved but adds to no total when the row is
            // recounted.
            string daycode = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
            // Every text value goes through SqlText so that a quote in a code or number cannot end
            // the SQL literal.
            string sql = "update KDetialtable set k" + dayname + "='" + SqlText(daycode) + "' where knum='" + SqlText(knum) + "' and ktime='" + SqlText(ktime) + "'";
            // a is the value UpdateData returns. Only a positive value sets the prompt, so
            // otherwise label2 keeps whatever text it had before.
            int a = operate.UpdateData(sql);
            if (a > 0)
            {
                label2.Text = "提示：更新考勤成功！";
            }
            // The row's monthly totals are recounted after every single cell edit.
            CreateOneDay(e.RowIndex);
        }

        /// <summary>
        /// CreateOneDay recounts a single grid row. row must index a row whose cells all hold a
        /// value, because Value.ToString() is called on each of them. The counters are local to
        /// this call, so they need no reset, unlike in CreateDay.
        /// </summary>
        public void CreateOneDay(int row)
        {
            // Each counter starts at zero for this one row. The two half-day counters, kgts and
            // jbts, grow by 0.625 per day, while the others grow by 1.
            float cqts = 0, cd = 0, zt = 0, gd = 0, bjts = 0, hj = 0, gsj = 0, fdjq = 0, wyj = 0, kgts = 0, jbts = 0, sjts = 0, gsjjq = 0, xxts = 0, ccts = 0, bgwc = 0, cj = 0, nj = 0, rakgts = 0, fbw = 0;

            string kno = "";
            string kname = "";
            string kpart = "";

            // ttable is only the name given to GetDay with the Kqtable lookup below.
            string ttable = "kq";
            // kaoqintime is built from the trimmed combo text in the same way as in CreateDay.
            // That way both methods look up the same Kqtable row for an employee and period.
            string kaoqintime = yearUpDown.Text.Trim() + "-" + monthUpDown.Text.Trim();
           

                kno = dataGridView1.Rows[row].Cells[0].Value.ToString().Trim();
                // An empty number cell, as in the weekday row at index 0, means the row is left
                // alone and nothing is written.
                if (kno != "")
                {
                    kname = dataGridView1.Rows[row].Cells[1].Value.ToString().Trim();
                    kpart = dataGridView1.Rows[row].Cells[2].Value.ToString().Trim();
                    // Every column from index 3 to the end is a day cell. The counts do not depend
                    // on whether the columns are in the 26-to-25 order or in calendar order.
                    for (int j = 3; j < dataGridView1.Rows[row].Cells.Count; j++)
                    {
                        string daycode = dataGridView1.Rows[row].Cells[j].Value.ToString().Trim();
                        if (daycode == "√")
                        {
                            cqts = cqts + 1;
                        }
                        // Here L and EL also add to the attendance count cqts. In CreateDay they
                        // add only to their own counters.
                        if (daycode == "L")
                        {
                            cd = cd + 1;
                            cqts = cqts + 1;
                        }
                        if (daycode == "EL")
                        {
                            zt = zt + 1;
                            cqts = cqts + 1;
                        }
                        if (daycode == "AB")
                        {
                            gd = gd + 1;
                        }
                        if (daycode == "S")
                        {
                            bjts = bjts + 1;
                        }
                        if (daycode == "LA")
                        {
                            hj = hj + 1;
                        }
                        if (daycode == "ADO")
                        {
                            gsj = gsj + 1;
                        }
                        if (daycode == "PH")
                        {
                            fdjq = fdjq + 1;
                        }
                        if (daycode == "￠")
                        {
                            // Each ￠ day adds 0.625, so three of them give 1.875. That sum is
                            // later added to the LA count hj to form Kqsjts.
                            kgts = kgts + 0.625F;
                        }
                        if (daycode == "△")
                        {
                            // Each △ day adds 0.625, and the sum is added to the S count bjts to
                            // form Kqbjts. For example, two S days and two △ days give 2 + 1.25 =
                            // 3.25.
                            jbts = jbts + 0.625F;
                        }
                        if (daycode == "O")
                        {
                            sjts = sjts + 1;
                        }
                        if (daycode == "WY")
                        {
                            wyj = wyj + 1;
                        }
                        if (daycode == "ST")
                        {
                            xxts = xxts + 1;
                        }
                        if (daycode == "D")
                        {
                            ccts = ccts + 1;
                        }
                        if (daycode == "W")
                        {
                            bgwc = bgwc + 1;
                        }
                        if (daycode == "B")
                        {
                            cj = cj + 1;
                        }
                        if (daycode == "MR")
                        {
                            nj = nj + 1;
                        }
                        if (daycode == "AL")
                        {
                            rakgts = rakgts + 1;
                        }
                        if (daycode == "×")
                        {
                            fbw = fbw + 1;
                        }
                        if (daycode == "CL")
                        {
                            gsjjq = gsjjq + 1;
                        }
                    }

                    // Whether the Kqtable row exists decides between update and Add. The counts go to
                    // the columns CreateDay writes them to.
                    Kqtable kq = new Kqtable { Kqnum = kno, Kqname = kname, Kqbm = kpart, Kqcqts = cqts, Kqcd = cd, Kqzt = zt, Kqnj = rakgts, Kqhj = nj, Kqbjts = bjts + jbts,
                        Kqkgts = gd, Kqjbts = sjts, Kqsjts = hj + kgts, Kqgsj = gsj, Kqfdjq = fdjq, Kqwyj = wyj, Kqxxts = xxts, Kqccts = ccts, Kqbgwc = bgwc, Kqcj = cj, Kqtxts = gsjjq, Ktime1 = kaoqintime };
                    // The lookup matches both the employee number and the period text, so Kqtable
                    // has one row per employee and month text.
                    string kqid = "select Kqnum from Kqtable where Kqnum='" + SqlText(kno) + "' and Ktime1='" + SqlText(kaoqintime) + "'";
                    DataSet d5 = operate.GetDay(kqid, ttable);
                    if (d5.Tables[0].Rows.Count > 0)
                    {
                        // kq sets no Kjbr value. CreateDay's raw insert, by contrast, writes admin
                        // into Kjbr.
                        new Kqoperate().update(kq);
                    }
                    else
                    {
                        new Kqoperate().Add(kq);
                    }
                }
            
        }

        private void TatolForm_Load(object sender, EventArgs e)
        {
            // Image paths are taken relative to the program folder. A missing file makes
            // Image.FromFile throw and stops the rest of the form setup.
            panel1.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/zp_bg.png");
            // setRowStyle receives the grid once, on load, before any table is bound to it.
            ch.setRowStyle(dataGridView1);

            // createbtn runs TotalKQmonth. That method builds the day codes from the punch data
            // and then reads and counts the sheet.
            Button createbtn = new Button();
            createbtn.Text = "考勤制作";
            createbtn.Location = new Point(40, 8);
            createbtn.Size = new Size(85, 25);
            createbtn.BackColor = Color.WhiteSmoke;
            // Each button loads its own icon from the img folder under the program path. readbtn
            // and borbtn use the same file but load it separately.
            createbtn.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/y_ydlbico.png");
            createbtn.ImageAlign = ContentAlignment.TopLeft;
            createbtn.TextAlign = ContentAlignment.MiddleRight;
            panel2.Controls.Add(createbtn);
            createbtn.Click += new EventHandler(createbtn_Click);

            // readbtn only reads the selected period from KDetialtable and recounts it into
            // Kqtable. It does not read Timetable.
            Button readbtn = new Button();
            readbtn.Text = "读取考勤";
            // Each button is placed 10 pixels to the right of the one before, so the buttons must
            // be created in this order.
            readbtn.Location = new Point(createbtn.Location.X + createbtn.Width + 10, 8);
            readbtn.Size = new Size(85, 25);
            readbtn.BackColor = Color.WhiteSmoke;
            readbtn.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/y_jclbico.png");
            readbtn.ImageAlign = ContentAlignment.TopLeft;
            readbtn.TextAlign = ContentAlignment.MiddleRight;
            panel2.Controls.Add(readbtn);
            readbtn.Click += new EventHandler(readbtn_Click);

            // eportbtn exports qtable. After a read, qtable holds the displayed table, including
            // the weekday row and any legend row.
            Button eportbtn = new Button();
            eportbtn.Text = "导出考勤";
            eportbtn.Location = new Point(readbtn.Location.X + readbtn.Width + 10, 8);
            eportbtn.Size = new Size(85, 25);
            eportbtn.BackColor = Color.WhiteSmoke;
            eportbtn.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/y_searchkqico.png");
            eportbtn.ImageAlign = ContentAlignment.TopLeft;
            eportbtn.TextAlign = ContentAlignment.MiddleRight;
            panel2.Controls.Add(eportbtn);
            eportbtn.Click += new EventHandler(eportbtn_Click);

            // borbtn opens the daily view for the grid row that is selected at the time of the
            // click.
            Button borbtn = new Button();
            borbtn.Text = "浏览考勤";
            borbtn.Location = new Point(eportbtn.Location.X + eportbtn.Width + 10, 8);
            borbtn.Size = new Size(85, 25);
            borbtn.BackColor = Color.WhiteSmoke;
            borbtn.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/y_jclbico.png");
            borbtn.ImageAlign = ContentAlignment.TopLeft;
            borbtn.TextAlign = ContentAlignment.MiddleRight;
            panel2.Controls.Add(borbtn);
            borbtn.Click += new EventHandler(borbtn_Click);

            // eitbtn writes every employee row of the grid back to KDetialtable through dal, and
            // it recounts the totals after each row.
            Button eitbtn = new Button();
            eitbtn.Text = "保存考勤";
            // The save button is added and wired but stays hidden.
            eitbtn.Visible = false;
            eitbtn.Location = new Point(borbtn.Location.X + borbtn.Width + 10, 8);
            eitbtn.Size = new Size(85, 25);
            eitbtn.BackColor = Color.WhiteSmoke;
            eitbtn.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/y_pdico.png");
            eitbtn.ImageAlign = ContentAlignment.TopLeft;
            eitbtn.TextAlign = ContentAlignment.MiddleRight;
            panel2.Controls.Add(eitbtn);
            eitbtn.Click += new EventHandler(eitbtn_Click);

            // The paging links are wired here rather than in the designer file.
            lkFirst.Click += new EventHandler(lkFirst_Click);
            lkPri.Click += new EventHandler(lkPri_Click);
            lkNext.Click += new EventHandler(lkNext_Click);
            lkLast.Click += new EventHandler(lkLast_Click);
        }

        private void lkLast_Click(object sender, EventArgs e)
        {
            // choice receives the LinkLabel's Name, for example "lkNext". The four link handlers
            // differ only in which link raised the event.
            choice = ((LinkLabel)sender).Name.ToString();
            // The other three link handlers do the same. Since the link's Name is what
            // IndexChanging receives, renaming a link changes the text passed on.
            ch.IndexChanging(choice);
        }

        private void lkNext_Click(object sender, EventArgs e)
        {
            choice = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(choice);
        }

        private void lkPri_Click(object sender, EventArgs e)
        {
            choice = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(choice);
        }

        private void lkFirst_Click(object sender, EventArgs e)
        {
            choice = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(choice);
        }

        /// <summary>
        /// 保存考勤
        /// </summary>
        private void eitbtn_Click(object sender, EventArgs e)
        {
            // a holds only the result of the latest dal.Update. Once a positive result has set the
            // prompt, later rows do not clear it.
            int a = 0;
            // The combos must still show the period that was read. ktime is taken from them at
            // save time and becomes model.ktime for every saved row.
            string ktime = yearUpDown.Text.Trim() + "-" + monthUpDown.Text.Trim();
            // columns counts every grid column, including the three fixed ones: number, name and
            // department.
            int columns = dataGridView1.Columns.Count;
            // Row 0 is the weekday row, so saving starts at index 1. The loop stops before the
            // last three rows of the grid, which include the legend row.
            for (int i = 1; i < dataGridView1.Rows.Count - 3; i++)
            {
                DataGridViewRow row = dataGridView1.Rows[i];
                // cell(c) reads column c of the current row as trimmed text. An empty cell holding
                // DBNull gives "".
                Func<int, string> cell = c => row.Cells[c].Value.ToString().Trim();
                // The first three cells give the number, name and department, and dal.Update
                // receives them together with ktime and the day values.
                model.knum = cell(0);
                model.kname = cell(1);
                model.kpart = cell(2);
                model.ktime = ktime;
                // Indexes 3, 4 and 5 are the first three day columns. In getTable's layout these
                // are days 26, 27 and 28 of the previous month, and every month has at least those
                // days.
                model.k26 = cell(3);
                model.k27 = cell(4);
                model.k28 = cell(5);

                // first is the grid index of day 1. Days 26 to the end of the previous month take
                // the columns 3 onward. For example, with 34 columns the days 26 to 31 sit at
                // indexes 3 to 8, so day 1 is at index 9.
                int first = 0;
                // The column count is 3 fixed columns plus the number of day columns. So 34 means
                // the previous month had 31 days.
                if (columns == 34)
                {
                    model.k29 = cell(6);
                    model.k30 = cell(7);
                    model.k31 = cell(8);
                    first = 9;
                }
                if (columns == 33 || columns == 31)
                {
                    model.k29 = cell(6);
                    model.k30 = cell(7);
                    model.k31 = "";
                    first = 8;
                }
                if (columns == 30)
                {
                    model.k29 = cell(6);
                    model.k30 = "";
                    model.k31 = "";
                    first = 7;
                }
                // model is a single field reused for every row. Any k field not assigned in this
                // pass keeps the value it had from the row before.
                if (first > 0)
                {
                    model.k1 = cell(first);
                    model.k2 = cell(first + 1);
                    model.k3 = cell(first + 2);
                    model.k4 = cell(first + 3);
                    model.k5 = cell(first + 4);
                    model.k6 = cell(first + 5);
                    model.k7 = cell(first + 6);
                    model.k8 = cell(first + 7);
                    model.k9 = cell(first + 8);
                    model.k10 = cell(first + 9);
                    model.k11 = cell(first + 10);
                    model.k12 = cell(first + 11);
                    model.k13 = cell(first + 12);
                    model.k14 = cell(first + 13);
                    model.k15 = cell(first + 14);
                    model.k16 = cell(first + 15);
                    model.k17 = cell(first + 16);
                    model.k18 = cell(first + 17);
                    model.k19 = cell(first + 18);
                    model.k20 = cell(first + 19);
                    model.k21 = cell(first + 20);
                    model.k22 = cell(first + 21);
                    model.k23 = cell(first + 22);
                    model.k24 = cell(first + 23);
                    model.k25 = cell(first + 24);
                }

                // dal.Update receives the whole model each time. Because model is one shared
                // object, the values sent for this row are exactly its fields as they stand after
                // the assignments above.
                a = dal.Update(model);
                if (a > 0)
                {
                    label2.Text = "提示：更新考勤成功！";
                }
                // The monthly totals are rebuilt from the grid after each row is saved.
                CreateDay();
            }
        }

        /// <summary>
        /// 浏览个人日考勤
        /// </summary>
        private void borbtn_Click(object sender, EventArgs e)
        {
            // CurrentRow is the selected grid row. With no selection there is nothing to browse.
            if (dataGridView1.CurrentRow == null) return;
            // Cells 1 and 2 of the selected row are passed on as name and department. For the
            // weekday row they hold no value and give empty text. For the legend row they hold the
            // legend text, and KdayForm receives that text as it is.
            string kname = dataGridView1.CurrentRow.Cells[1].Value.ToString().Trim();
            string year = yearUpDown.Text.Trim();
            string month = monthUpDown.Text.Trim();
            string kpart = dataGridView1.CurrentRow.Cells[2].Value.ToString().Trim();
            string ktime = year + "-" + month;
            // KdayForm is opened modally with the period text, the name and the department of the
            // selected row.
            KdayForm kday = new KdayForm(ktime, kname, kpart);
            // ShowDialog keeps this form waiting until KdayForm is closed.
            kday.ShowDialog();
        }

        private void eportbtn_Click(object sender, EventArgs e)
        {
            // The title is passed along with qtable. After getTable, qtable is the same tb that
            // the grid shows.
            dataoput.DataToExcel("考勤报表", qtable);
        }

        private void readbtn_Click(object sender, EventArgs e)
        {
            // The grid is loaded first so that CreateDay counts the codes of the period just read.
            databind();
            CreateDay();
        }

        private void createbtn_Click(object sender, EventArgs e)
        {
            // All the work of this button happens in TotalKQmonth: writing the day codes, reading
            // the sheet and counting it.
            TotalKQmonth();
        }

        /// <summary>
        /// 选择月份的datagridview表头显示
        /// </summary>
        public void DataGridHeader()
        {
            // Both combos must hold numeric text, because year and month are converted with
            // Convert.ToInt32 below.
            string year = yearUpDown.Text.Trim();
            string month = monthUpDown.Text.Trim();

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("编号", typeof(string)));
            dt.Columns.Add(new DataColumn("姓名", typeof(string)));
            dt.Columns.Add(new DataColumn("部门", typeof(string)));
            // The header puts columns 26 to day before columns 1 to 25, the same period order as
            // getTable.
            int day = ReturnDay(Convert.ToInt32(year), Convert.ToInt32(month));
            // ReturnDay's result sets where the first loop stops. A day of 0 means the loop from
            // 26 adds no columns.
            for (int u = 26; u <= day; u++)
            {
                // Column names here are date text, not day numbers. For year 2013 and month 05,
                // this loop gives names like 2013-3-26 and the next gives 2013-4-1. The month part
                // is a plain int without zero padding.
                dt.Columns.Add(new DataColumn(year + "-" + (Convert.ToInt32(month) - 2).ToString() + "-" + u.ToString(), typeof(string)));
            }
            for (int u = 1; u < 26; u++)
            {
                dt.Columns.Add(new DataColumn(year + "-" + (Convert.ToInt32(month) - 1).ToString() + "-" + u.ToString(), typeof(string)));
            }
            // Binding dt replaces what the grid showed before with a table that has columns but no
            // rows.
            dataGridView1.DataSource = dt;
        }

        /// <summary>
        /// 返回月份的总数
        /// </summary>
        public int ReturnDay(int y, int m)
        {
            // Any m without a matching case keeps day at 0.
            int day = 0;
            switch (m)
            {
                case 1:
                    day = 30;
                    break;
                case 3:
                    day = 31;
                    break;
                case 4:
                    day = mday(y);
                    break;
                case 5:
                    day = 31;
                    break;
                case 6:
                    day = 30;
                    break;
                case 7:
                    day = 31;
                    break;
                case 8:
                    day = 30;
                    break;
                case 9:
                    day = 30;
                    break;
                case 10:
                    day = 31;
                    break;
                case 11:
                    day = 30;
                    break;
                case 12:
                    day = 31;
                    break;
            }
            return day;
        }

        /// <summary>
        /// 返回二月天数
        /// </summary>
        public int mday(int y)
        {
            int day;
            // Same leap rule as CreateNum. For example, 2016 gives 29 and 2100 gives 28.
            if ((y % 400 == 0) || ((y % 4 == 0) && (y % 100 != 0))) //判断是否为闰年
            {
                day = 29;
            }
            else //平年
            {
                day = 28;
            }
            return day;
        }

        /// <summary>
        /// 切换月份表头
        /// </summary>
        private void monthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The header is built from whatever the combos show at the moment of the click.
            DataGridHeader();
        }

        public void databind()
        {
                // databind is how the buttons and TotalKQmonth read the sheet. It only calls
                // getTable, so the grid gets the 26-to-25 layout.
                getTable();
        }

        /// <summary>
        /// 单月考勤显示
        /// </summary>
        private void getTableOne()
        {
            // getTableOne builds the same kind of table as getTable, but with the calendar days of
            // the selected month, read from OneMonthtable. It also ends by setting qtable and
            // handing tb to ch.
            string[] str = new string[0];
            string ttele = "OneMonthtable";
            // The prompt is cleared first, so a message shown afterwards comes from this read.
            label2.Text = "";
            string ktime = "";
            string year = yearUpDown.Text.Trim();
            string month = monthUpDown.Text.Trim();
            ktime = year + "-" + month;

            DataTable tb = new DataTable();
            DataRow myrow = null, myrow1 = null;
            // myrow becomes the weekday row. myrow1 starts as the same object and is replaced by a
            // new row for each record and for the legend.
            myrow1 = myrow = tb.NewRow();
            string week = "", dataday = "";
            tb.Columns.Add("工号", typeof(string));
            tb.Columns.Add("姓名", typeof(string));
            tb.Columns.Add("部门", typeof(string));
            // getTableOne lays out days 1 to num of the selected month in calendar order, unlike
            // the 26-to-25 layout of getTable.
            int num = CreateNum(year, Convert.ToInt32(month));
            // num is the day count of the selected month itself, for example 30 for month 04. The
            // columns are named "1" to num.
            for (int i = 1; i <= num; i++)
            {
                tb.Columns.Add(i + "", typeof(string));
            }
            for (int i = 3; i < tb.Columns.Count; i++)
            {
                string column = tb.Columns[i].ColumnName;
                // Days 26 to 31 are built with the month converted to int, so "04" becomes "4".
                // Days 1 to 25 keep the combo text and pad the day with a zero. For example,
                // 2013-4-26 and 2013-04-05 both parse.
                if (Convert.ToInt32(column) > 25 && Convert.ToInt32(column) <= 31)
                {
                    dataday = year + "-" + Convert.ToInt32(month) + "-" + column;
                }
                else
                {
                    if (Convert.ToInt32(column) < 10)
                    {
                        dataday = year + "-" + month + "-0" + column;
                    }
                    else
                    {
                        dataday = year + "-" + month + "-" + column;
                    }
                }
                // Convert.ToDateTime throws on text it cannot read. Year and month must therefore
                // form a real date with each day number up to num.
                DateTime Dtime = Convert.ToDateTime(dataday);
                week = week + CreateWeek(Dtime.DayOfWeek.ToString()) + "|";//获取这个月每天是星期几=============
            }
            str = week.Split(new char[] { '|' });
            // The str.Length values 32 down to 29 again mean 31 down to 28 day columns, plus the
            // empty element after the last "|".
            if (str.Length == 32)
            {
                myrow["1"] = str[0];
                myrow["2"] = str[1];
                myrow["3"] = str[2];
                myrow["4"] = str[3];
                myrow["5"] = str[4];
                myrow["6"] = str[5];
                myrow["7"] = str[6];
                myrow["8"] = str[7];
                myrow["9"] = str[8];
                myrow["10"] = str[9];
                myrow["11"] = str[10];
                myrow["12"] = str[11];
                myrow["13"] = str[12];
                myrow["14"] = str[13];
                myrow["15"] = str[14];
                myrow["16"] = str[15];
                myrow["17"] = str[16];
                myrow["18"] = str[17];
                myrow["19"] = str[18];
                myrow["20"] = str[19];
                myrow["21"] = str[20];
                myrow["22"] = str[21];
                myrow["23"] = str[22];
                myrow["24"] = str[23];
                myrow["25"] = str[24];
                myrow["26"] = str[25];
                myrow["27"] = str[26];
                myrow["28"] = str[27];
                myrow["29"] = str[28];
                myrow["30"] = str[29];
                myrow["31"] = str[30];
            }
            // Length 31 means 30 day columns, so the weekday names go into columns "1" to "30" in
            // calendar order.
            if (str.Length == 31)
            {
                myrow["1"] = str[0];
                myrow["2"] = str[1];
                myrow["3"] = str[2];
                myrow["4"] = str[3];
                myrow["5"] = str[4];
                myrow["6"] = str[5];
                myrow["7"] = str[6];
                myrow["8"] = str[7];
                myrow["9"] = str[8];
                myrow["10"] = str[9];
                myrow["11"] = str[10];
                myrow["12"] = str[11];
                myrow["13"] = str[12];
                myrow["14"] = str[13];
                myrow["15"] = str[14];
                myrow["16"] = str[15];
                myrow["17"] = str[16];
                myrow["18"] = str[17];
                myrow["19"] = str[18];
                myrow["20"] = str[19];
                myrow["21"] = str[20];
                myrow["22"] = str[21];
                myrow["23"] = str[22];
                myrow["24"] = str[23];
                myrow["25"] = str[24];
                myrow["26"] = str[25];
                myrow["27"] = str[26];
                myrow["28"] = str[27];
                myrow["29"] = str[28];
                myrow["30"] = str[29];
            }
            // Length 30 means 29 day columns, as in February of a leap year.
            if (str.Length == 30)
            {

                myrow["1"] = str[0];
                myrow["2"] = str[1];
                myrow["3"] = str[2];
                myrow["4"] = str[3];
                myrow["5"] = str[4];
                myrow["6"] = str[5];
                myrow["7"] = str[6];
                myrow["8"] = str[7];
                myrow["9"] = str[8];
                myrow["10"] = str[9];
                myrow["11"] = str[10];
                myrow["12"] = str[11];
                myrow["13"] = str[12];
                myrow["14"] = str[13];
                myrow["15"] = str[14];
                myrow["16"] = str[15];
                myrow["17"] = str[16];
                myrow["18"] = str[17];
                myrow["19"] = str[18];
                myrow["20"] = str[19];
                myrow["21"] = str[20];
                myrow["22"] = str[21];
                myrow["23"] = str[22];
                myrow["24"] = str[23];
                myrow["25"] = str[24];
                myrow["26"] = str[25];
                myrow["27"] = str[26];
                myrow["28"] = str[27];
                myrow["29"] = str[28];
            }
            // Length 29 means 28 day columns, as in February of a common year.
            if (str.Length == 29)
            {

                myrow["1"] = str[0];
                myrow["2"] = str[1];
                myrow["3"] = str[2];
                myrow["4"] = str[3];
                myrow["5"] = str[4];
                myrow["6"] = str[5];
                myrow["7"] = str[6];
                myrow["8"] = str[7];
                myrow["9"] = str[8];
                myrow["10"] = str[9];
                myrow["11"] = str[10];
                myrow["12"] = str[11];
                myrow["13"] = str[12];
                myrow["14"] = str[13];
                myrow["15"] = str[14];
                myrow["16"] = str[15];
                myrow["17"] = str[16];
                myrow["18"] = str[17];
                myrow["19"] = str[18];
                myrow["20"] = str[19];
                myrow["21"] = str[20];
                myrow["22"] = str[21];
                myrow["23"] = str[22];
                myrow["24"] = str[23];
                myrow["25"] = str[24];
                myrow["26"] = str[25];
                myrow["27"] = str[26];
                myrow["28"] = str[27];
            }
            // The weekday row is added before any record, so in this table it is row 0.
            tb.Rows.Add(myrow);

            if (ktime != "")
            {

                string sql = "";
                // OneMonthtable is read with k1 up to k(num) in calendar order, matching the
                // columns made above.
                if (num == 31)
                {
                    sql = "select knum as 工号,kname as 姓名,kpart as 部门,";
                    sql = sql + " k1,k2,k3,k4,k5,k6,k7,k8,k9,k10,";
                    sql = sql + " k11,k12,k13,k14,k15,k16,k17,k18,";
                    sql = sql + " k19,k20,k21,k22,k23,k24,k25,k26, k27,k28,k29,k30,k31 from OneMonthtable where ktime='" + ktime + "'";
                }
                if (num == 30)
                {
                    sql = "select knum as 工号,kname as 姓名,kpart as 部门,";
                    sql = sql + " k1,k2,k3,k4,k5,k6,k7,k8,k9,k10,";
                    sql = sql + " k11,k12,k13,k14,k15,k16,k17,k18,";
                    sql = sql + " k19,k20,k21,k22,k23,k24,k25,k26, k27,k28,k29,k30 from OneMonthtable where ktime='" + ktime + "'";
                }
                if (num == 29)
                {
                    sql = "select knum as 工号,kname as 姓名,kpart as 部门,";
                    sql = sql + " k1,k2,k3,k4,k5,k6,k7,k8,k9,k10,";
                    sql = sql + " k11,k12,k13,k14,k15,k16,k17,k18,";
                    sql = sql + " k19,k20,k21,k22,k23,k24,k25,k26, k27,k28,k29 from OneMonthtable where ktime='" + ktime + "'";
                }
                if (num == 28)
                {
                    sql = "select knum as 工号,kname as 姓名,kpart as 部门,";
                    sql = sql + " k1,k2,k3,k4,k5,k6,k7,k8,k9,k10,";
                    sql = sql + " k11,k12,k13,k14,k15,k16,k17,k18,";
                    sql = sql + " k19,k20,k21,k22,k23,k24,k25,k26, k27,k28 from OneMonthtable where ktime='" + ktime + "'";
                }

                // The select list has the same column order as tb, which lets the copy below move
                // the values by position.
                DataSet ds = operate.GetDay(sql, ttele);
                qtable = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        myrow1 = tb.NewRow();
                        // num decides both the select list and how many values are copied. For 31
                        // days that is 3 + 31 = 34 values, indexes 0 to 33.
                        if (num == 31)
                        {
                            myrow1[0] = ds.Tables[0].Rows[i][0].ToString().Trim();
                            myrow1[1] = ds.Tables[0].Rows[i][1].ToString().Trim();
                            myrow1[2] = ds.Tables[0].Rows[i][2].ToString().Trim();
                            myrow1[3] = ds.Tables[0].Rows[i][3].ToString().Trim();
                            myrow1[4] = ds.Tables[0].Rows[i][4].ToString().Trim();
                            myrow1[5] = ds.Tables[0].Rows[i][5].ToString().Trim();
                            myrow1[6] = ds.Tables[0].Rows[i][6].ToString().Trim();
                            myrow1[7] = ds.Tables[0].Rows[i][7].ToString().Trim();
                            myrow1[8] = ds.Tables[0].Rows[i][8].ToString().Trim();
                            myrow1[9] = ds.Tables[0].Rows[i][9].ToString().Trim();
                            myrow1[10] = ds.Tables[0].Rows[i][10].ToString().Trim();
                            myrow1[11] = ds.Tables[0].Rows[i][11].ToString().Trim();
                            myrow1[12] = ds.Tables[0].Rows[i][12].ToString().Trim();
                            myrow1[13] = ds.Tables[0].Rows[i][13].ToString().Trim();
                            myrow1[14] = ds.Tables[0].Rows[i][14].ToString().Trim();
                            myrow1[15] = ds.Tables[0].Rows[i][15].ToString().Trim();
                            myrow1[16] = ds.Tables[0].Rows[i][16].ToString().Trim();
                            myrow1[17] = ds.Tables[0].Rows[i][17].ToString().Trim();
                            myrow1[18] = ds.Tables[0].Rows[i][18].ToString().Trim();
                            myrow1[19] = ds.Tables[0].Rows[i][19].ToString().Trim();
                            myrow1[20] = ds.Tables[0].Rows[i][20].ToString().Trim();
                            myrow1[21] = ds.Tables[0].Rows[i][21].ToString().Trim();
                            myrow1[22] = ds.Tables[0].Rows[i][22].ToString().Trim();
                            myrow1[23] = ds.Tables[0].Rows[i][23].ToString().Trim();
                            myrow1[24] = ds.Tables[0].Rows[i][24].ToString().Trim();
                            myrow1[25] = ds.Tables[0].Rows[i][25].ToString().Trim();
                            myrow1[26] = ds.Tables[0].Rows[i][26].ToString().Trim();
                            myrow1[27] = ds.Tables[0].Rows[i][27].ToString().Trim();
                            myrow1[28] = ds.Tables[0].Rows[i][28].ToString().Trim();
                            myrow1[29] = ds.Tables[0].Rows[i][29].ToString().Trim();
                            myrow1[30] = ds.Tables[0].Rows[i][30].ToString().Trim();
                            myrow1[31] = ds.Tables[0].Rows[i][31].ToString().Trim();
                            myrow1[32] = ds.Tables[0].Rows[i][32].ToString().Trim();
                            myrow1[33] = ds.Tables[0].Rows[i][33].ToString().Trim();
                        }
                        if (num == 30)
                        {
                            myrow1[0] = ds.Tables[0].Rows[i][0].ToString().Trim();
                            myrow1[1] = ds.Tables[0].Rows[i][1].ToString().Trim();
                            myrow1[2] = ds.Tables[0].Rows[i][2].ToString().Trim();
                            myrow1[3] = ds.Tables[0].Rows[i][3].ToString().Trim();
                            myrow1[4] = ds.Tables[0].Rows[i][4].ToString().Trim();
                            myrow1[5] = ds.Tables[0].Rows[i][5].ToString().Trim();
                            myrow1[6] = ds.Tables[0].Rows[i][6].ToString().Trim();
                            myrow1[7] = ds.Tables[0].Rows[i][7].ToString().Trim();
                            myrow1[8] = ds.Tables[0].Rows[i][8].ToString().Trim();
                            myrow1[9] = ds.Tables[0].Rows[i][9].ToString().Trim();
                            myrow1[10] = ds.Tables[0].Rows[i][10].ToString().Trim();
                            myrow1[11] = ds.Tables[0].Rows[i][11].ToString().Trim();
                            myrow1[12] = ds.Tables[0].Rows[i][12].ToString().Trim();
                            myrow1[13] = ds.Tables[0].Rows[i][13].ToString().Trim();
                            myrow1[14] = ds.Tables[0].Rows[i][14].ToString().Trim();
                            myrow1[15] = ds.Tables[0].Rows[i][15].ToString().Trim();
                            myrow1[16] = ds.Tables[0].Rows[i][16].ToString().Trim();
                            myrow1[17] = ds.Tables[0].Rows[i][17].ToString().Trim();
                            myrow1[18] = ds.Tables[0].Rows[i][18].ToString().Trim();
                            myrow1[19] = ds.Tables[0].Rows[i][19].ToString().Trim();
                            myrow1[20] = ds.Tables[0].Rows[i][20].ToString().Trim();
                            myrow1[21] = ds.Tables[0].Rows[i][21].ToString().Trim();
                            myrow1[22] = ds.Tables[0].Rows[i][22].ToString().Trim();
                            myrow1[23] = ds.Tables[0].Rows[i][23].ToString().Trim();
                            myrow1[24] = ds.Tables[0].Rows[i][24].ToString().Trim();
                            myrow1[25] = ds.Tables[0].Rows[i][25].ToString().Trim();
                            myrow1[26] = ds.Tables[0].Rows[i][26].ToString().Trim();
                            myrow1[27] = ds.Tables[0].Rows[i][27].ToString().Trim();
                            myrow1[28] = ds.Tables[0].Rows[i][28].ToString().Trim();
                            myrow1[29] = ds.Tables[0].Rows[i][29].ToString().Trim();
                            myrow1[30] = ds.Tables[0].Rows[i][30].ToString().Trim();
                            myrow1[31] = ds.Tables[0].Rows[i][31].ToString().Trim();
                            myrow1[32] = ds.Tables[0].Rows[i][32].ToString().Trim();
                        }
                        if (num == 29)
                        {
                            myrow1[0] = ds.Tables[0].Rows[i][0].ToString().Trim();
                            myrow1[1] = ds.Tables[0].Rows[i][1].ToString().Trim();
                            myrow1[2] = ds.Tables[0].Rows[i][2].ToString().Trim();
                            myrow1[3] = ds.Tables[0].Rows[i][3].ToString().Trim();
                            myrow1[4] = ds.Tables[0].Rows[i][4].ToString().Trim();
                            myrow1[5] = ds.Tables[0].Rows[i][5].ToString().Trim();
                            myrow1[6] = ds.Tables[0].Rows[i][6].ToString().Trim();
                            myrow1[7] = ds.Tables[0].Rows[i][7].ToString().Trim();
                            myrow1[8] = ds.Tables[0].Rows[i][8].ToString().Trim();
                            myrow1[9] = ds.Tables[0].Rows[i][9].ToString().Trim();
                            myrow1[10] = ds.Tables[0].Rows[i][10].ToString().Trim();
                            myrow1[11] = ds.Tables[0].Rows[i][11].ToString().Trim();
                            myrow1[12] = ds.Tables[0].Rows[i][12].ToString().Trim();
                            myrow1[13] = ds.Tables[0].Rows[i][13].ToString().Trim();
                            myrow1[14] = ds.Tables[0].Rows[i][14].ToString().Trim();
                            myrow1[15] = ds.Tables[0].Rows[i][15].ToString().Trim();
                            myrow1[16] = ds.Tables[0].Rows[i][16].ToString().Trim();
                            myrow1[17] = ds.Tables[0].Rows[i][17].ToString().Trim();
                            myrow1[18] = ds.Tables[0].Rows[i][18].ToString().Trim();
                            myrow1[19] = ds.Tables[0].Rows[i][19].ToString().Trim();
                            myrow1[20] = ds.Tables[0].Rows[i][20].ToString().Trim();
                            myrow1[21] = ds.Tables[0].Rows[i][21].ToString().Trim();
                            myrow1[22] = ds.Tables[0].Rows[i][22].ToString().Trim();
                            myrow1[23] = ds.Tables[0].Rows[i][23].ToString().Trim();
                            myrow1[24] = ds.Tables[0].Rows[i][24].ToString().Trim();
                            myrow1[25] = ds.Tables[0].Rows[i][25].ToString().Trim();
                            myrow1[26] = ds.Tables[0].Rows[i][26].ToString().Trim();
                            myrow1[27] = ds.Tables[0].Rows[i][27].ToString().Trim();
                            myrow1[28] = ds.Tables[0].Rows[i][28].ToString().Trim();
                            myrow1[29] = ds.Tables[0].Rows[i][29].ToString().Trim();
                            myrow1[30] = ds.Tables[0].Rows[i][30].ToString().Trim();
                            myrow1[31] = ds.Tables[0].Rows[i][31].ToString().Trim();
                        }
                        if (num == 28)
                        {
                            myrow1[0] = ds.Tables[0].Rows[i][0].ToString().Trim();
                            myrow1[1] = ds.Tables[0].Rows[i][1].ToString().Trim();
                            myrow1[2] = ds.Tables[0].Rows[i][2].ToString().Trim();
                            myrow1[3] = ds.Tables[0].Rows[i][3].ToString().Trim();
                            myrow1[4] = ds.Tables[0].Rows[i][4].ToString().Trim();
                            myrow1[5] = ds.Tables[0].Rows[i][5].ToString().Trim();
                            myrow1[6] = ds.Tables[0].Rows[i][6].ToString().Trim();
                            myrow1[7] = ds.Tables[0].Rows[i][7].ToString().Trim();
                            myrow1[8] = ds.Tables[0].Rows[i][8].ToString().Trim();
                            myrow1[9] = ds.Tables[0].Rows[i][9].ToString().Trim();
                            myrow1[10] = ds.Tables[0].Rows[i][10].ToString().Trim();
                            myrow1[11] = ds.Tables[0].Rows[i][11].ToString().Trim();
                            myrow1[12] = ds.Tables[0].Rows[i][12].ToString().Trim();
                            myrow1[13] = ds.Tables[0].Rows[i][13].ToString().Trim();
                            myrow1[14] = ds.Tables[0].Rows[i][14].ToString().Trim();
                            myrow1[15] = ds.Tables[0].Rows[i][15].ToString().Trim();
                            myrow1[16] = ds.Tables[0].Rows[i][16].ToString().Trim();
                            myrow1[17] = ds.Tables[0].Rows[i][17].ToString().Trim();
                            myrow1[18] = ds.Tables[0].Rows[i][18].ToString().Trim();
                            myrow1[19] = ds.Tables[0].Rows[i][19].ToString().Trim();
                            myrow1[20] = ds.Tables[0].Rows[i][20].ToString().Trim();
                            myrow1[21] = ds.Tables[0].Rows[i][21].ToString().Trim();
                            myrow1[22] = ds.Tables[0].Rows[i][22].ToString().Trim();
                            myrow1[23] = ds.Tables[0].Rows[i][23].ToString().Trim();
                            myrow1[24] = ds.Tables[0].Rows[i][24].ToString().Trim();
                            myrow1[25] = ds.Tables[0].Rows[i][25].ToString().Trim();
                            myrow1[26] = ds.Tables[0].Rows[i][26].ToString().Trim();
                            myrow1[27] = ds.Tables[0].Rows[i][27].ToString().Trim();
                            myrow1[28] = ds.Tables[0].Rows[i][28].ToString().Trim();
                            myrow1[29] = ds.Tables[0].Rows[i][29].ToString().Trim();
                            myrow1[30] = ds.Tables[0].Rows[i][30].ToString().Trim();
                        }
                        tb.Rows.Add(myrow1);
                    }

                    // The legend fills columns 0 to 20 with code text. It is added only when at
                    // least one record was found.
                    myrow1 = tb.NewRow();
                    myrow1[0] = "备注：";
                    myrow1[1] = "出勤--√";
                    myrow1[2] = "正常休息--×";
                    myrow1[3] = "调休--CL ";
                    myrow1[4] = "迟到--L";
                    myrow1[5] = "早退--EL";
                    myrow1[6] = "旷工--AB";
                    myrow1[7] = "事假--LA";
                    myrow1[8] = "病假--S";
                    myrow1[9] = "年假--AL";
                    myrow1[10] = "婚假--MR";
                    myrow1[11] = "产假--B";
                    myrow1[12] = "工伤假--AOD";
                    myrow1[13] = "法定假期--PH";
                    myrow1[14] = "慰唁假--WY";
                    myrow1[15] = "半天事假--￠";
                    myrow1[16] = "半天病假--△";
                    myrow1[17] = "加班--` O";
                    myrow1[18] = "学习--ST";
                    myrow1[19] = "出差--D";
                    myrow1[20] = "外出办公—W";
                    tb.Rows.Add(myrow1);
                }
                else
                {
                    // With no record found, tb keeps only the weekday row, and it is still bound
                    // below.
                    label2.Text = "提示：查无此月份的考勤信息";
                }
                qtable = tb;
                // The same hand-off as in getTable, with the single-month table.
                ch.InitDataSet(tb, lbSumData, dataGridView1, 30);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择年月份......", "提示");
            }
        }

        /// <summary>
        /// getTable defines the table layout the rest of the form relies on. Row 0 holds the
        /// weekday names, each later row holds one employee, and a legend row comes last when
        /// records exist. Columns 0 to 2 are number, name and department, and after them comes one
        /// column per day, named by its day number.
        /// </summary>
        private void getTable()
        {
            string[] str = new string[0];
            string ttele = "KDetialtable";
            // label2 is cleared before reading, so a prompt left by an earlier update or save is
            // removed.
            label2.Text = "";
            string ktime = "";
            string year = yearUpDown.Text.Trim();
            string m = monthUpDown.Text.Trim();
            // Both combos must have a value. An empty year or month would make Convert.ToInt32
            // below throw.
            if (year == "" || m == "")
            {
                System.Windows.Forms.MessageBox.Show("请选择年月份......", "提示");
                return;
            }

            ktime = year + "-" + m;

            DataTable tb = new DataTable();
            DataRow myrow = null, myrow1 = null;
            // myrow is the weekday row, filled below by column name. myrow1 is replaced by a new
            // row for each employee and for the legend.
            myrow1 = myrow = tb.NewRow();
            string week = "", dataday = "";

            tb.Columns.Add("工号", typeof(string));
            tb.Columns.Add("姓名", typeof(string));
            tb.Columns.Add("部门", typeof(string));
            // January has no earlier month in the same year, so the period wraps to December of
            // the year before. For example, 2013-01 covers 2012-12-26 to 2013-01-25.
            int prevMonth = Convert.ToInt32(m) - 1;
            string prevYear = year;
            if (prevMonth == 0)
            {
                prevMonth = 12;
                prevYear = (Convert.ToInt32(year) - 1).ToString();
            }
            // num is the day count of the previous month, because the sheet runs from the 26th of
            // that month to the 25th of the selected one. For example, selecting 2012-03 gives
            // prevMonth 2 in a leap year, so num is 29 and the columns are 26 to 29 followed by 1
            // to 25.
            int num = CreateNum(prevYear, prevMonth);
            // For num 28 this loop adds columns 26, 27 and 28, and for num 31 it adds 26 to 31.
            // The column name, a plain day number, is what CellValueChanged turns into the k
            // column it updates.
            for (int i = 26; i <= num; i++)
            {
                tb.Columns.Add(i + "", typeof(string));
            }
            for (int i = 1; i < 26; i++)
            {
                tb.Columns.Add(i + "", typeof(string));
            }

            // This loop walks only the day columns, in the order they were added. The weekday
            // names in week therefore come out in period order.
            for (int i = 3; i < tb.Columns.Count; i++)
            {
                string column = tb.Columns[i].ColumnName;
                // Column names 26 to 31 belong to the previous month and names 1 to 25 belong to
                // the selected month. That is why the date is built from prevYear and prevMonth on
                // one branch and from year and m on the other.
                if (Convert.ToInt32(column) > 25 && Convert.ToInt32(column) <= 31)
                {
                    // prevMonth is an int with no zero padding, so the text looks like
                    // "2012-2-26". Convert.ToDateTime still parses it under the usual date
                    // formats.
                    dataday = prevYear + "-" + prevMonth + "-" + column;
                }
                else
                {
                    // m already comes zero-padded from the combo items "01" to "12". Only the day
                    // is padded here, for example "2012-03-05".
                    if (Convert.ToInt32(column) < 10)
                    {
                        dataday = year + "-" + m + "-0" + column;
                    }
                    else
                    {
                        dataday = year + "-" + m + "-" + column;
                    }
                }
                // An unparseable date throws here and stops the read. num comes from CreateNum for
                // the same previous month, so each day number from 26 up is a real day of that
                // month.
                DateTime Dtime = Convert.ToDateTime(dataday);
                // CreateWeek receives the English DayOfWeek name and returns the weekday text for
                // the header row.
                week = week + CreateWeek(Dtime.DayOfWeek.ToString()) + "|";//获取这个月每天是星期几=============
            }
            // The week string ends with a trailing "|", so Split returns one extra empty element
            // and str.Length is the number of day columns plus one. For a 31-day previous month
            // there are 6 columns (26 to 31) plus 25 (1 to 25), so 31 day columns and a Length of
            // 32.
            str = week.Split(new char[] { '|' });
            // Each branch writes the weekday names in period order, 26 onward first and then 1 to
            // 25. The index into str is the position of the column among the day columns, not the
            // day number.
            if (str.Length == 32)
            {
                myrow["26"] = str[0];
                myrow["27"] = str[1];
                myrow["28"] = str[2];
                myrow["29"] = str[3];
                myrow["30"] = str[4];
                myrow["31"] = str[5];
                myrow["1"] = str[6];
                myrow["2"] = str[7];
                myrow["3"] = str[8];
                myrow["4"] = str[9];
                myrow["5"] = str[10];
                myrow["6"] = str[11];
                myrow["7"] = str[12];
                myrow["8"] = str[13];
                myrow["9"] = str[14];
                myrow["10"] = str[15];
                myrow["11"] = str[16];
                myrow["12"] = str[17];
                myrow["13"] = str[18];
                myrow["14"] = str[19];
                myrow["15"] = str[20];
                myrow["16"] = str[21];
                myrow["17"] = str[22];
                myrow["18"] = str[23];
                myrow["19"] = str[24];
                myrow["20"] = str[25];
                myrow["21"] = str[26];
                myrow["22"] = str[27];
                myrow["23"] = str[28];
                myrow["24"] = str[29];
                myrow["25"] = str[30];
            }
            // Length 31 means the previous month had 30 days: columns 26 to 30 and then 1 to 25.
            // Here str[5] is day 1.
            if (str.Length == 31)
            {
                myrow["26"] = str[0];
                myrow["27"] = str[1];
                myrow["28"] = str[2];
                myrow["29"] = str[3];
                myrow["30"] = str[4];
                myrow["1"] = str[5];
                myrow["2"] = str[6];
                myrow["3"] = str[7];
                myrow["4"] = str[8];
                myrow["5"] = str[9];
                myrow["6"] = str[10];
                myrow["7"] = str[11];
                myrow["8"] = str[12];
                myrow["9"] = str[13];
                myrow["10"] = str[14];
                myrow["11"] = str[15];
                myrow["12"] = str[16];
                myrow["13"] = str[17];
                myrow["14"] = str[18];
                myrow["15"] = str[19];
                myrow["16"] = str[20];
                myrow["17"] = str[21];
                myrow["18"] = str[22];
                myrow["19"] = str[23];
                myrow["20"] = str[24];
                myrow["21"] = str[25];
                myrow["22"] = str[26];
                myrow["23"] = str[27];
                myrow["24"] = str[28];
                myrow["25"] = str[29];
            }
            // Length 30 means a 29-day previous month. Columns 26 to 29 take str[0] to str[3], and
            // day 1 is str[4].
            if (str.Length == 30)
            {

                myrow["26"] = str[0];
                myrow["27"] = str[1];
                myrow["28"] = str[2];
                myrow["29"] = str[3];
                myrow["1"] = str[4];
                myrow["2"] = str[5];
                myrow["3"] = str[6];
                myrow["4"] = str[7];
                myrow["5"] = str[8];
                myrow["6"] = str[9];
                myrow["7"] = str[10];
                myrow["8"] = str[11];
                myrow["9"] = str[12];
                myrow["10"] = str[13];
                myrow["11"] = str[14];
                myrow["12"] = str[15];
                myrow["13"] = str[16];
                myrow["14"] = str[17];
                myrow["15"] = str[18];
                myrow["16"] = str[19];
                myrow["17"] = str[20];
                myrow["18"] = str[21];
                myrow["19"] = str[22];
                myrow["20"] = str[23];
                myrow["21"] = str[24];
                myrow["22"] = str[25];
                myrow["23"] = str[26];
                myrow["24"] = str[27];
                myrow["25"] = str[28];
            }
            // Length 29 means a 28-day previous month. Columns 26, 27 and 28 take str[0] to
            // str[2], and day 1 is str[3].
            if (str.Length == 29)
            {

                myrow["26"] = str[0];
                myrow["27"] = str[1];
                myrow["28"] = str[2];
                myrow["1"] = str[3];
                myrow["2"] = str[4];
                myrow["3"] = str[5];
                myrow["4"] = str[6];
                myrow["5"] = str[7];
                myrow["6"] = str[8];
                myrow["7"] = str[9];
                myrow["8"] = str[10];
                myrow["9"] = str[11];
                myrow["10"] = str[12];
                myrow["11"] = str[13];
                myrow["12"] = str[14];
                myrow["13"] = str[15];
                myrow["14"] = str[16];
                myrow["15"] = str[17];
                myrow["16"] = str[18];
                myrow["17"] = str[19];
                myrow["18"] = str[20];
                myrow["19"] = str[21];
                myrow["20"] = str[22];
                myrow["21"] = str[23];
                myrow["22"] = str[24];
                myrow["23"] = str[25];
                myrow["24"] = str[26];
                myrow["25"] = str[27];
            }
            // The first row of tb holds only weekday names and leaves the first three columns
            // unset. Employee rows therefore start at index 1, and CreateDay skips this row
            // because its number cell is empty.
            tb.Rows.Add(myrow);
            if (ktime != "")
            {

                string sql = "";
                // The select lists k26 up to k(num) first and then k1 to k25, the same order as
                // the grid columns. This lets the copy below move values by position. Any change
                // to this column order must be made in the DataTable columns as well.
                if (num == 31)
                {
                    // For num 31 the select reads k26 to k31. For 30 it stops at k30, and for 28
                    // at k28, so the columns k29 to k31 are read only when the previous month has
                    // those days.
                    sql = "select knum as 工号,kname as 姓名,kpart as 部门,k26, k27,k28,k29,k30,";
                    sql = sql + " k31,k1,k2,k3,k4,k5,k6,k7,k8,k9,k10,";
                    sql = sql + " k11,k12,k13,k14,k15,k16,k17,k18,";
                    sql = sql + " k19,k20,k21,k22,k23,k24,k25 from KDetialtable where ktime='" + ktime + "'";
                }
                if (num == 30)
                {
                    sql = "select knum as 工号,kname as 姓名,kpart as 部门,k26, k27,k28,k29,k30,";
                    sql = sql + " k1,k2,k3,k4,k5,k6,k7,k8,k9,k10,";
                    sql = sql + " k11,k12,k13,k14,k15,k16,k17,k18,";
                    sql = sql + " k19,k20,k21,k22,k23,k24,k25 from KDetialtable where ktime='" + ktime + "'";
                }
                if (num == 29)
                {
                    sql = "select knum as 工号,kname as 姓名,kpart as 部门,k26, k27,k28,k29,";
                    sql = sql + " k1,k2,k3,k4,k5,k6,k7,k8,k9,k10,";
                    sql = sql + " k11,k12,k13,k14,k15,k16,k17,k18,";
                    sql = sql + " k19,k20,k21,k22,k23,k24,k25 from KDetialtable where ktime='" + ktime + "'";
                }
                if (num == 28)
                {
                    sql = "select knum as 工号,kname as 姓名,kpart as 部门,k26, k27,k28,";
                    sql = sql + " k1,k2,k3,k4,k5,k6,k7,k8,k9,k10,";
                    sql = sql + " k11,k12,k13,k14,k15,k16,k17,k18,";
                    sql = sql + " k19,k20,k21,k22,k23,k24,k25 from KDetialtable where ktime='" + ktime + "'";
                }
                // The second argument is the name KDetialtable. The records are then read from
                // Tables[0].
                DataSet ds = operate.GetDay(sql, ttele);
                // qtable first points at the raw query result, then line 1302 replaces it with tb.
                // The export therefore includes the weekday row and the legend row.
                qtable = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // myrow1 must be a fresh row each time, because a DataRow can be added to
                        // a table only once.
                        myrow1 = tb.NewRow();
                        // Each record has 3 + num values. For num 31 that means indexes 0 to 33,
                        // and for num 28 it means 0 to 30. Each branch copies exactly that many.
                        if (num == 31)
                        {
                            myrow1[0] = ds.Tables[0].Rows[i][0].ToString().Trim();
                            myrow1[1] = ds.Tables[0].Rows[i][1].ToString().Trim();
                            myrow1[2] = ds.Tables[0].Rows[i][2].ToString().Trim();
                            myrow1[3] = ds.Tables[0].Rows[i][3].ToString().Trim();
                            myrow1[4] = ds.Tables[0].Rows[i][4].ToString().Trim();
                            myrow1[5] = ds.Tables[0].Rows[i][5].ToString().Trim();
                            myrow1[6] = ds.Tables[0].Rows[i][6].ToString().Trim();
                            myrow1[7] = ds.Tables[0].Rows[i][7].ToString().Trim();
                            myrow1[8] = ds.Tables[0].Rows[i][8].ToString().Trim();
                            myrow1[9] = ds.Tables[0].Rows[i][9].ToString().Trim();
                            myrow1[10] = ds.Tables[0].Rows[i][10].ToString().Trim();
                            myrow1[11] = ds.Tables[0].Rows[i][11].ToString().Trim();
                            myrow1[12] = ds.Tables[0].Rows[i][12].ToString().Trim();
                            myrow1[13] = ds.Tables[0].Rows[i][13].ToString().Trim();
                            myrow1[14] = ds.Tables[0].Rows[i][14].ToString().Trim();
                            myrow1[15] = ds.Tables[0].Rows[i][15].ToString().Trim();
                            myrow1[16] = ds.Tables[0].Rows[i][16].ToString().Trim();
                            myrow1[17] = ds.Tables[0].Rows[i][17].ToString().Trim();
                            myrow1[18] = ds.Tables[0].Rows[i][18].ToString().Trim();
                            myrow1[19] = ds.Tables[0].Rows[i][19].ToString().Trim();
                            myrow1[20] = ds.Tables[0].Rows[i][20].ToString().Trim();
                            myrow1[21] = ds.Tables[0].Rows[i][21].ToString().Trim();
                            myrow1[22] = ds.Tables[0].Rows[i][22].ToString().Trim();
                            myrow1[23] = ds.Tables[0].Rows[i][23].ToString().Trim();
                            myrow1[24] = ds.Tables[0].Rows[i][24].ToString().Trim();
                            myrow1[25] = ds.Tables[0].Rows[i][25].ToString().Trim();
                            myrow1[26] = ds.Tables[0].Rows[i][26].ToString().Trim();
                            myrow1[27] = ds.Tables[0].Rows[i][27].ToString().Trim();
                            myrow1[28] = ds.Tables[0].Rows[i][28].ToString().Trim();
                            myrow1[29] = ds.Tables[0].Rows[i][29].ToString().Trim();
                            myrow1[30] = ds.Tables[0].Rows[i][30].ToString().Trim();
                            myrow1[31] = ds.Tables[0].Rows[i][31].ToString().Trim();
                            myrow1[32] = ds.Tables[0].Rows[i][32].ToString().Trim();
                            myrow1[33] = ds.Tables[0].Rows[i][33].ToString().Trim();
                        }
                        if (num == 30)
                        {
                            myrow1[0] = ds.Tables[0].Rows[i][0].ToString().Trim();
                            myrow1[1] = ds.Tables[0].Rows[i][1].ToString().Trim();
                            myrow1[2] = ds.Tables[0].Rows[i][2].ToString().Trim();
                            myrow1[3] = ds.Tables[0].Rows[i][3].ToString().Trim();
                            myrow1[4] = ds.Tables[0].Rows[i][4].ToString().Trim();
                            myrow1[5] = ds.Tables[0].Rows[i][5].ToString().Trim();
                            myrow1[6] = ds.Tables[0].Rows[i][6].ToString().Trim();
                            myrow1[7] = ds.Tables[0].Rows[i][7].ToString().Trim();
                            myrow1[8] = ds.Tables[0].Rows[i][8].ToString().Trim();
                            myrow1[9] = ds.Tables[0].Rows[i][9].ToString().Trim();
                            myrow1[10] = ds.Tables[0].Rows[i][10].ToString().Trim();
                            myrow1[11] = ds.Tables[0].Rows[i][11].ToString().Trim();
                            myrow1[12] = ds.Tables[0].Rows[i][12].ToString().Trim();
                            myrow1[13] = ds.Tables[0].Rows[i][13].ToString().Trim();
                            myrow1[14] = ds.Tables[0].Rows[i][14].ToString().Trim();
                            myrow1[15] = ds.Tables[0].Rows[i][15].ToString().Trim();
                            myrow1[16] = ds.Tables[0].Rows[i][16].ToString().Trim();
                            myrow1[17] = ds.Tables[0].Rows[i][17].ToString().Trim();
                            myrow1[18] = ds.Tables[0].Rows[i][18].ToString().Trim();
                            myrow1[19] = ds.Tables[0].Rows[i][19].ToString().Trim();
                            myrow1[20] = ds.Tables[0].Rows[i][20].ToString().Trim();
                            myrow1[21] = ds.Tables[0].Rows[i][21].ToString().Trim();
                            myrow1[22] = ds.Tables[0].Rows[i][22].ToString().Trim();
                            myrow1[23] = ds.Tables[0].Rows[i][23].ToString().Trim();
                            myrow1[24] = ds.Tables[0].Rows[i][24].ToString().Trim();
                            myrow1[25] = ds.Tables[0].Rows[i][25].ToString().Trim();
                            myrow1[26] = ds.Tables[0].Rows[i][26].ToString().Trim();
                            myrow1[27] = ds.Tables[0].Rows[i][27].ToString().Trim();
                            myrow1[28] = ds.Tables[0].Rows[i][28].ToString().Trim();
                            myrow1[29] = ds.Tables[0].Rows[i][29].ToString().Trim();
                            myrow1[30] = ds.Tables[0].Rows[i][30].ToString().Trim();
                            myrow1[31] = ds.Tables[0].Rows[i][31].ToString().Trim();
                            myrow1[32] = ds.Tables[0].Rows[i][32].ToString().Trim();
                        }
                        if (num == 29)
                        {
                            myrow1[0] = ds.Tables[0].Rows[i][0].ToString().Trim();
                            myrow1[1] = ds.Tables[0].Rows[i][1].ToString().Trim();
                            myrow1[2] = ds.Tables[0].Rows[i][2].ToString().Trim();
                            myrow1[3] = ds.Tables[0].Rows[i][3].ToString().Trim();
                            myrow1[4] = ds.Tables[0].Rows[i][4].ToString().Trim();
                            myrow1[5] = ds.Tables[0].Rows[i][5].ToString().Trim();
                            myrow1[6] = ds.Tables[0].Rows[i][6].ToString().Trim();
                            myrow1[7] = ds.Tables[0].Rows[i][7].ToString().Trim();
                            myrow1[8] = ds.Tables[0].Rows[i][8].ToString().Trim();
                            myrow1[9] = ds.Tables[0].Rows[i][9].ToString().Trim();
                            myrow1[10] = ds.Tables[0].Rows[i][10].ToString().Trim();
                            myrow1[11] = ds.Tables[0].Rows[i][11].ToString().Trim();
                            myrow1[12] = ds.Tables[0].Rows[i][12].ToString().Trim();
                            myrow1[13] = ds.Tables[0].Rows[i][13].ToString().Trim();
                            myrow1[14] = ds.Tables[0].Rows[i][14].ToString().Trim();
                            myrow1[15] = ds.Tables[0].Rows[i][15].ToString().Trim();
                            myrow1[16] = ds.Tables[0].Rows[i][16].ToString().Trim();
                            myrow1[17] = ds.Tables[0].Rows[i][17].ToString().Trim();
                            myrow1[18] = ds.Tables[0].Rows[i][18].ToString().Trim();
                            myrow1[19] = ds.Tables[0].Rows[i][19].ToString().Trim();
                            myrow1[20] = ds.Tables[0].Rows[i][20].ToString().Trim();
                            myrow1[21] = ds.Tables[0].Rows[i][21].ToString().Trim();
                            myrow1[22] = ds.Tables[0].Rows[i][22].ToString().Trim();
                            myrow1[23] = ds.Tables[0].Rows[i][23].ToString().Trim();
                            myrow1[24] = ds.Tables[0].Rows[i][24].ToString().Trim();
                            myrow1[25] = ds.Tables[0].Rows[i][25].ToString().Trim();
                            myrow1[26] = ds.Tables[0].Rows[i][26].ToString().Trim();
                            myrow1[27] = ds.Tables[0].Rows[i][27].ToString().Trim();
                            myrow1[28] = ds.Tables[0].Rows[i][28].ToString().Trim();
                            myrow1[29] = ds.Tables[0].Rows[i][29].ToString().Trim();
                            myrow1[30] = ds.Tables[0].Rows[i][30].ToString().Trim();
                            myrow1[31] = ds.Tables[0].Rows[i][31].ToString().Trim();
                        }
                        if (num == 28)
                        {
                            myrow1[0] = ds.Tables[0].Rows[i][0].ToString().Trim();
                            myrow1[1] = ds.Tables[0].Rows[i][1].ToString().Trim();
                            myrow1[2] = ds.Tables[0].Rows[i][2].ToString().Trim();
                            myrow1[3] = ds.Tables[0].Rows[i][3].ToString().Trim();
                            myrow1[4] = ds.Tables[0].Rows[i][4].ToString().Trim();
                            myrow1[5] = ds.Tables[0].Rows[i][5].ToString().Trim();
                            myrow1[6] = ds.Tables[0].Rows[i][6].ToString().Trim();
                            myrow1[7] = ds.Tables[0].Rows[i][7].ToString().Trim();
                            myrow1[8] = ds.Tables[0].Rows[i][8].ToString().Trim();
                            myrow1[9] = ds.Tables[0].Rows[i][9].ToString().Trim();
                            myrow1[10] = ds.Tables[0].Rows[i][10].ToString().Trim();
                            myrow1[11] = ds.Tables[0].Rows[i][11].ToString().Trim();
                            myrow1[12] = ds.Tables[0].Rows[i][12].ToString().Trim();
                            myrow1[13] = ds.Tables[0].Rows[i][13].ToString().Trim();
                            myrow1[14] = ds.Tables[0].Rows[i][14].ToString().Trim();
                            myrow1[15] = ds.Tables[0].Rows[i][15].ToString().Trim();
                            myrow1[16] = ds.Tables[0].Rows[i][16].ToString().Trim();
                            myrow1[17] = ds.Tables[0].Rows[i][17].ToString().Trim();
                            myrow1[18] = ds.Tables[0].Rows[i][18].ToString().Trim();
                            myrow1[19] = ds.Tables[0].Rows[i][19].ToString().Trim();
                            myrow1[20] = ds.Tables[0].Rows[i][20].ToString().Trim();
                            myrow1[21] = ds.Tables[0].Rows[i][21].ToString().Trim();
                            myrow1[22] = ds.Tables[0].Rows[i][22].ToString().Trim();
                            myrow1[23] = ds.Tables[0].Rows[i][23].ToString().Trim();
                            myrow1[24] = ds.Tables[0].Rows[i][24].ToString().Trim();
                            myrow1[25] = ds.Tables[0].Rows[i][25].ToString().Trim();
                            myrow1[26] = ds.Tables[0].Rows[i][26].ToString().Trim();
                            myrow1[27] = ds.Tables[0].Rows[i][27].ToString().Trim();
                            myrow1[28] = ds.Tables[0].Rows[i][28].ToString().Trim();
                            myrow1[29] = ds.Tables[0].Rows[i][29].ToString().Trim();
                            myrow1[30] = ds.Tables[0].Rows[i][30].ToString().Trim();
                        }

                        // The query has no ORDER BY, so the employee rows appear in the order the
                        // database returns them.
                        tb.Rows.Add(myrow1);
                    }

                    // The legend row is appended after all employee rows. The save and recount
                    // loops stop before the last rows so that this text is not read as an
                    // employee.
                    myrow1 = tb.NewRow();
                    // The legend is display text only. Each of its cells contains "--" or "—", so
                    // none equals a code the counters look for.
                    myrow1[0] = "备注：";
                    myrow1[1] = "出勤--√";
                    myrow1[2] = "正常休息--×";
                    myrow1[3] = "调休--CL ";
                    myrow1[4] = "迟到--L";
                    myrow1[5] = "早退--EL";
                    myrow1[6] = "旷工--AB";
                    myrow1[7] = "事假--LA";
                    myrow1[8] = "病假--S";
                    myrow1[9] = "年假--AL";
                    myrow1[10] = "婚假--MR";
                    myrow1[11] = "产假--B";
                    myrow1[12] = "工伤假--AOD";
                    myrow1[13] = "法定假期--PH";
                    myrow1[14] = "慰唁假--WY";
                    myrow1[15] = "半天事假--￠";
                    myrow1[16] = "半天病假--△";
                    myrow1[17] = "加班--` O";
                    myrow1[18] = "学习--ST";
                    myrow1[19] = "出差--D";
                    myrow1[20] = "外出办公—W";
                    tb.Rows.Add(myrow1);
                }
                else
                {
                    // When no record exists, only the weekday row stays in tb, and the grid is
                    // still rebound below.
                    label2.Text = "提示：查无此月份的考勤信息";
                }
                qtable = tb;
                // tb is handed over together with lbSumData and dataGridView1, and 30 is passed as
                // a number argument.
                ch.InitDataSet(tb, lbSumData, dataGridView1, 30);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择年月份......", "提示");
            }
        }

        /// <summary>
        /// 创建周
        /// </summary>
        private string CreateWeek(string p)
        {
            string wk = "";
            // The cases match the English names given by DayOfWeek.ToString(). Any other text
            // returns "".
            switch (p)
            {
                case "Monday":
                    wk = "星期一";
                    break;
                case "Tuesday":
                    wk = "星期二";
                    break;
                case "Wednesday":
                    wk = "星期三";
                    break;
                case "Thursday":
                    wk = "星期四";
                    break;
                case "Friday":
                    wk = "星期五";
                    break;
                case "Saturday":
                    wk = "星期六";
                    break;
                case "Sunday":
                    wk = "星期日";
                    break;
                default:
                    break;
            }
            return wk;
        }

        private int CreateNum(string year, int month)
        {
            int num = 0;
            // n is the February length for the given year, worked out before the switch needs it.
            int n = 0;
            // Gregorian leap rule: 2012 and 2000 give 29, while 1900 and 2013 give 28.
            if ((Convert.ToInt32(year) % 400 == 0) || ((Convert.ToInt32(year) % 4 == 0) && (Convert.ToInt32(year) % 100 != 0))) //判断是否为闰年
            {
                n = 29;
            }
            else //平年
            {
                n = 28;
            }
            switch (month)
            {
                case 1:
                    num = 31;
                    break;
                case 2:
                    num = n;
                    break;
                case 3:
                    num = 31;
                    break;
                case 4:
                    num = 30;
                    break;
                case 5:
                    num = 31;
                    break;
                case 6:
                    num = 30;
                    break;
                case 7:
                    num = 31;
                    break;
                case 8:
                    num = 31;
                    break;
                case 9:
                    num = 30;
                    break;
                case 10:
                    num = 31;
                    break;
                case 11:
                    num = 30;
                    break;
                case 12:
                    num = 31;
                    break;
                // A month outside 1 to 12 returns 0. The callers then add no day columns.
                default:
                    break;
            }
            return num;
        }

        /// <summary>
        /// 生成月考勤数据
        /// </summary>
        public void TotalKQmonth()
        {
            // TotalKQmonth writes one KDetialtable cell per employee and punch day of the selected
            // month, then reloads and recounts the sheet. ptable and ttable are only the names
            // passed to GetDay.
            string ptable = "Timetable";
            string ttable = "Epeotable";
            // a adds up the UpdateData results of this run, starting from zero.
            int a = 0;
            string bumen = "";
            string year = yearUpDown.Text.Trim();
            string month = monthUpDown.Text.Trim();
            // bumen is the period text, for example "2013-04". It is both the Timetable filter
            // below and the ktime stored in a newly inserted KDetialtable row.
            bumen = year + "-" + month;

            // If either combo is empty, only the prompt at the end is shown, and nothing is read
            // or written.
            if (year != "" && month != "")
            {
                // group by kname returns each clock-in name once, so each employee is processed
                // one time per run.
                string sql = "select kname from Timetable group by kname";
                DataSet ds = operate.GetDay(sql, ttable);
                // The names come from all of Timetable, not just the selected month. A name with
                // no punch in that month is looked up in Epeotable and then skipped at the count
                // check below.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    //==============获取考勤人员的编号和部门===================
                    string cName = "select Gonghao,Epartm from Epeotable where Ename='" + SqlText(ds.Tables[0].Rows[i][0].ToString().Trim()) + "'";
                    DataSet cd = operate.GetDay(cName, ptable);
                    string kno = "";
                    string kpart = "";
                    // When several Epeotable rows share the name, only the first is used. When
                    // none matches, kno and kpart stay empty, and the rows written below carry an
                    // empty number and department.
                    if (cd.Tables[0].Rows.Count > 0)
                    {
                        kno = cd.Tables[0].Rows[0]["Gonghao"].ToString().Trim();//员工编号
                        kpart = cd.Tables[0].Rows[0]["Epartm"].ToString().Trim();//员工部门
                    }
                    
                    // Punches are filtered by matching the partment column against the "yyyy-MM"
                    // text held in bumen.
                    string kqm = "select num,kname,partment,kdatetime,timesw,timexw from Timetable where kname='" + SqlText(ds.Tables[0].Rows[i][0].ToString().Trim()) + "' and partment='" + SqlText(bumen) + "'";
                    DataSet d = operate.GetDay(kqm, ptable);
                    if (d.Tables[0].Rows.Count > 0)
                    {
                        for (int j = 0; j < d.Tables[0].Rows.Count; j++)
                        {
                            // structure is the name column of the punch row. It is stored as kname
                            // only when the KDetialtable row is first inserted.
                            string structure = d.Tables[0].Rows[j][1].ToString().Trim();
                            string kqdate = d.Tables[0].Rows[j][3].ToString().Trim();
                            // kdatetime is expected to look like yyyy-MM-dd. The day number of
                            // the third part becomes the column suffix, so "2013-04-07" targets
                            // k7. A value with fewer than two dashes makes split[2] throw.
                            string[] split = kqdate.Split(new Char[] { '-' });
                            // Convert.ToInt32 drops a leading zero, so "07" gives 7 and the column
                            // is k7, not k07.
                            string datetime = Convert.ToInt32(split[2]).ToString();
                            string timesw = d.Tables[0].Rows[j][4].ToString().Trim();
                            string timexw = d.Tables[0].Rows[j][5].ToString().Trim();
                            string resultw = "";
                            string sqlup = "";
                            // A day with only one punch, or none, is skipped and its cell is left
                            // as it was.
                            if (timesw != "" && timexw != "")
                            {
                                // Rstring checks timesw against the first SZtable time and timexw
                                // against the second. It returns one of √, L, EL or AB.
                                resultw = Rstring(timesw, timexw);
                                //============查看是否已经生成考勤记录信息====
                                string ck = "select knum,kname from KDetialtable where knum='" + SqlText(kno) + "' and ktime='" + SqlText(year + "-" + month) + "'";
                                // The existence check runs for each punch day. The first day of an
                                // employee inserts the row with one day set, and every later day
                                // updates that row.
                                DataSet dds = operate.GetDay(ck, ptable);
                                if (dds.Tables[0].Rows.Count > 0)
                                {
                                    // resultw is not passed through SqlText. It can only be one of
                                    // the fixed codes returned by Rstring.
                                    sqlup = "update KDetialtable set k" + datetime + "='" + resultw + "' where knum='" + SqlText(kno) + "' and ktime='" + SqlText(year + "-" + month) + "'";
                                }
                                else
                                {
                                    sqlup = "insert into KDetialtable (knum,kname,kpart,ktime,k" + datetime + ") values ('" + SqlText(kno) + "','" + SqlText(structure) + "','" + SqlText(kpart) + "','" + SqlText(bumen) + "','" + resultw + "')";
                                }
                                // a adds up the affected row counts. The prompt below appears only
                                // if at least one write touched a row.
                                a = a + operate.UpdateData(sqlup);
                            }
                        }
                    }
                }
                // The grid is loaded first so that CreateDay counts the period just written.
                databind();
                CreateDay();
                // When a is 0, no message appears, but the sheet has already been read and counted
                // above.
                if (a > 0)
                {
                    DialogResult MsgBoxResult;
                    MsgBoxResult = System.Windows.Forms.MessageBox.Show("制作成功！是否读取考勤信息", "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (MsgBoxResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // On Yes the sheet is read again with getTable. CreateDay is not run a
                        // second time.
                        databind();
                    }
                }
            }
            else
            {
                // This branch is reached when a combo is empty, and nothing is read or written.
                System.Windows.Forms.MessageBox.Show("请选择年月份......", "提示");
            }
        }

        //更新员工日常考勤表
        public void CreateDay()
        {
            // CreateDay counts the day codes of each employee row of the grid and writes the
            // totals to Kqtable. It reads the grid, not KDetialtable, so it gives correct totals
            // only after the grid has been loaded for the combos' period.
            float cqts = 0, cd = 0, zt = 0, gd = 0, bjts = 0, hj = 0, gsj = 0, fdjq = 0, wyj = 0, kgts = 0, jbts = 0, sjts = 0, gsjjq = 0, xxts = 0, ccts = 0, bgwc = 0, cj = 0, nj = 0, rakgts = 0, fbw = 0;
           
            string kno = "";
            string kname = "";
            string kpart = "";

            // ttable is only the name given to GetDay with the lookup below.
            string ttable = "kq";
            // kaoqintime is rebuilt from the combos. If they change between reading and counting,
            // the totals are filed under the new period.
            string kaoqintime = yearUpDown.Text.Trim() + "-" + monthUpDown.Text.Trim();
            // The loop runs up to Count-3 inclusive. Rows whose first cell is empty, such as the
            // weekday row, are skipped by the check below.
            for (int i = 0; i <= dataGridView1.Rows.Count -3; i++)
            {
                // Value.ToString() is called on each cell, so every row in range must hold a value
                // in every cell. DBNull gives an empty string.
                kno = dataGridView1.Rows[i].Cells[0].Value.ToString().Trim();
                if (kno != "")
                {
                    kname = dataGridView1.Rows[i].Cells[1].Value.ToString().Trim();
                    kpart = dataGridView1.Rows[i].Cells[2].Value.ToString().Trim();
                    // All columns from index 3 are scanned, whatever number of days the period
                    // has.
                    for (int j = 3; j < dataGridView1.Rows[i].Cells.Count; j++)
                    {
                        string daycode = dataGridView1.Rows[i].Cells[j].Value.ToString().Trim();
                        // Each counter matches one exact trimmed code, and one cell adds to at
                        // most one counter. Codes not listed here, including empty cells, are not
                        // counted.
                        if (daycode == "√")
                        {
                            cqts = cqts + 1;
                        }
                        if (daycode == "L")
                        {
                            cd = cd + 1;
                        }
                        if (daycode == "EL")
                        {
                            zt = zt + 1;
                        }
                        if (daycode == "AB")
                        {
                            gd = gd + 1;
                        }
                        if (daycode == "S")
                        {
                            bjts = bjts + 1;
                        }
                        if (daycode == "LA")
                        {
                            hj = hj + 1;
                        }
                        if (daycode == "ADO")
                        {
                            gsj = gsj + 1;
                        }
                        if (daycode == "PH")
                        {
                            fdjq = fdjq + 1;
                        }
                        // The ￠ and △ codes add 0.625 per day instead of 1. For example, two ￠
                        // days give 1.25.
                        if (daycode == "￠")
                        {
                            kgts = kgts + 0.625F;
                        }
                        if (daycode == "△")
                        {
                            jbts = jbts + 0.625F;
                        }
                        if (daycode == "O")
                        {
                            // The O count sjts is the value written to Kqjbts below.
                            sjts = sjts + 1;
                        }
                        if (daycode == "WY")
                        {
                            wyj = wyj + 1;
                        }
                        if (daycode == "ST")
                        {
                            xxts = xxts + 1;
                        }
                        if (daycode == "D")
                        {
                            ccts = ccts + 1;
                        }
                        if (daycode == "W")
                        {
                            bgwc = bgwc + 1;
                        }
                        if (daycode == "B")
                        {
                            cj = cj + 1;
                        }
                        if (daycode == "MR")
                        {
                            nj = nj + 1;
                        }
                        if (daycode == "AL")
                        {
                            rakgts = rakgts + 1;
                        }
                        if (daycode == "×")
                        {
                            fbw = fbw + 1;
                        }
                        if (daycode == "CL")
                        {
                            gsjjq = gsjjq + 1;
                        }
                    }

                    string sql = "";
                    // Kqtable holds one row per employee number and period (Kqnum, Ktime1). The
                    // row is updated if it exists and inserted otherwise.
                    string kqid = "select Kqnum from Kqtable where Kqnum='" + SqlText(kno) + "' and Ktime1='" + SqlText(kaoqintime) + "'";
                    DataSet d5 = operate.GetDay(kqid, ttable);
                    // The update branch does not set Kjbr, while the insert writes admin into it.
                    // Kjbr therefore keeps the name from the first count for that employee and
                    // period.
                    if (d5.Tables[0].Rows.Count > 0)
                    {
                        // Several totals go to columns with other names. AL goes to Kqnj, MR to
                        // Kqhj, O to Kqjbts, AB to Kqkgts and CL to Kqtxts. S plus the half-day △
                        // goes to Kqbjts, and LA plus the half-day ￠ goes to Kqsjts. The insert
                        // uses the same pairs, but this update writes the numbers as quoted text,
                        // such as Kqcqts='20'.
                        sql = "update Kqtable set Kqname='" + SqlText(kname) + "', Kqbm='" + SqlText(kpart) + "', Kqcqts='" + cqts + "',Kqcd='" + cd + "',"+
                            "Kqbjts='" + (bjts + jbts) + "',Kqkgts='" + gd + "',Kqsjts='" + (hj + kgts) + "',Kqtxts='" + gsjjq + "'," +
                            "Kqzt='" + zt + "',Kqgsj='" + gsj + "',Kqfdjq='" + fdjq + "'," +
                            "Kqwyj='" + wyj + "'," +
                            "Kqjbts='" + sjts + "',Kqxxts='" + xxts + "',Kqccts='" + ccts + "'," +
                            "Kqbgwc='" + bgwc + "',Kqcj='" + cj + "',Kqhj='" + nj + "'," +
                            "Kqnj='" + rakgts + "'" +
                            "  where Kqnum='" + SqlText(kno) + "' and Ktime1='" + SqlText(kaoqintime) + "'";
                    }
                    else
                    {
                        // The insert pairs its column list with the values by position. Both lists
                        // must be changed together, in the same order.
                        sql = "insert into Kqtable (Kqnum,Kqname,Kqbm,Kqcqts,Kqcd,Kqzt,Kqnj,Kqhj,Kqbjts,Kqkgts,Kqjbts,Kqsjts,Kqgsj,Kqfdjq,Kqwyj,Kqxxts,Kqccts,Kqbgwc,Kqcj,Kqtxts,Ktime1,Kjbr)" +
                            " values ('" + SqlText(kno) + "','" + SqlText(kname) + "','" + SqlText(kpart) + "'," + cqts + "," + cd + "," + zt + "," + rakgts + "," + nj + "," + (bjts + jbts) + ","
                             + gd + "," + sjts + "," + (hj + kgts) + "," + gsj + "," + fdjq + "," + wyj + "," + xxts + "," + ccts + "," + bgwc + "," + cj + "," + gsjjq + ",'" + SqlText(kaoqintime) + "','" + SqlText(admin) + "')";
                    }
                    // The returned count is not checked. A failed write for one employee does not
                    // stop the other rows.
                    int b = operate.UpdateData(sql);


                    // The counters are declared outside the row loop, so they must be reset here.
                    // Without the reset each employee's totals would include those of the
                    // employees before.
                    cqts = 0;
                    cd = 0;
                    zt=0;
                    gd=0;
                    bjts = 0;
                    hj = 0;
                    gsj = 0;
                    fdjq = 0;
                    wyj = 0;
                    kgts = 0;
                    jbts = 0;
                    sjts = 0;
                    gsjjq = 0;
                    xxts = 0;
                    ccts = 0;
                    bgwc = 0;
                    cj = 0;
                    nj = 0;
                    rakgts = 0;
                    fbw = 0;
                }
            }
        }

        /// <summary>
        /// 返回日考勤值
        /// </summary>
        public string Rstring(string str1, string str2)
        {
            // Rstring maps one day's two punch times to a code. It uses the two times and two
            // tolerances in the first SZtable row, and it queries SZtable again on every call.
            string atable = "SZtable";
            string daya = "";
            // Columns are read by position. Index 0 is stime, index 1 is xtime, index 3 (ckgong)
            // widens the late window and index 4 (zaot) widens the early-leave window.
            string data = "select stime,xtime,chit,ckgong,zaot,zkgong from SZtable";
            DataSet da = operate.GetDay(data, atable);
            // Only the first SZtable row is used. An empty table makes Rows[0] throw.
            string ssw = da.Tables[0].Rows[0][0].ToString().Trim();
            string sxw = da.Tables[0].Rows[0][1].ToString().Trim();
            // An empty start or end setting leaves the hour and minute fields as they were. They
            // start at 0 and keep values from earlier calls.
            if (ssw != "")
            {
                // Only the hour and minute of the setting are kept. A setting such as 08:30 gives
                // 8 and 30.
                DateTime dssw = Convert.ToDateTime(ssw);
                swHours = dssw.Hour;
                swMinute = dssw.Minute;
            }
            if (sxw != "")
            {
                DateTime dxw = Convert.ToDateTime(sxw);
                xwHours = dxw.Hour;
                xwMinute = dxw.Minute;
            }



            // Both punch strings must parse as dates or times. Only hour and minute are compared,
            // and seconds are ignored.
            DateTime d1 = Convert.ToDateTime(str1);
            int date1H = d1.Hour;
            int date1M = d1.Minute;
            DateTime d2 = Convert.ToDateTime(str2);
            int date2H = d2.Hour;
            int date2M = d2.Minute;
            // Clock-in before the start hour, or in it up to the start minute, counts as present.
            // Otherwise, in the start hour, a minute below start minute plus ckgong gives L. For
            // example, with start 08:30 and ckgong 10, a clock-in at 08:35 gives L because
            // 35 < 40, while 08:45 gives AB.
            if (date1H < swHours)
            {
                daya = "√";
            }
            else if (date1H == swHours && date1M <= swMinute)
             {
                 daya = "√";
             }
             else if (date1H == swHours && date1M < (swMinute + Convert.ToInt32(da.Tables[0].Rows[0][3])))
             {
                 // L is reached only when ckgong holds a number. Convert.ToInt32 on that column
                 // runs for any first punch in the start hour after the start minute.
                 daya = "L";
             }
             else
             {
                 daya = "AB";
             }
            // The clock-out check applies only to a day whose clock-in was on time: L and AB stay.
            if (daya != "√")
            {
                return daya;
            }
            // With end 17:30 and zaot 10, a second punch at 18:05 or 17:40 gives √, at 17:25 it
            // gives EL because 25 > 20, and at 17:15 it gives AB.
            if (date2H > xwHours)
            {
                daya = "√";
            }
            else if (date2H == xwHours && date2M >= xwMinute)
            {
                daya = "√";
            }
            else if (date2H == xwHours && date2M > (xwMinute - Convert.ToInt32(da.Tables[0].Rows[0][4])))
            {
                // EL is reached only when zaot holds a number, for the same reason as ckgong on
                // the late check.
                daya = "EL";
            }
            else 
            {
                daya = "AB";
            }
            return daya;
        }
    }
}
