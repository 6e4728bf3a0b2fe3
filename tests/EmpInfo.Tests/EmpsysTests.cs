/*
 * Exercises the employee module's forms end to end against a live database. Each test seeds rows
 * through Connection, opens a form, sets its private controls and calls its private handlers by
 * reflection. It then checks both what the form shows and what the tables hold. Handlers that open
 * message boxes, file dialogs or other modal forms would block, so those calls run inside Modal,
 * whose timer answers each window and returns what it saw. Access rights live in the static
 * ManageRole fields, which the constructor resets before every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataConnection;
using EmpInfo.empsys;
using MenberClass;
using Xunit;

namespace EmpInfo.Tests
{
    // The employee module (员工档案) driven through its forms against the SQL Server stand-in.
    [Collection("Database")]
    public class EmpsysTests
    {
        /// <summary>
        /// Comma-separated rights list ending in a comma, used by the constructor's login; tests
        /// that need fewer rights call Login with a shorter list of the same form.
        /// </summary>
        private const string AllRights = "xgsj,addda,addjc,addyd,addpd,lookda,lookjc,lookyd,lookpd,readkq,prkq,updatekq,lookkq,zhfx,jgfx,总公司-001,总公司-002,总公司-003,总公司-004,总公司-005,";
        /// <summary>
        /// Covers private and public instance members, so Get and Call can reach designer-generated
        /// control fields and private event handlers.
        /// </summary>
        private static readonly BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and undoes any
        /// narrower Login a previous test left in the static fields.
        /// </summary>
        public EmpsysTests()
        {
            Login(AllRights);
        }

        private static void Login(string strinfo)
        {
            ManageRole.name = "admin";
            ManageRole.qianx = "系统管理员";
            ManageRole.strinfo = strinfo;
        }

        /// <summary>
        /// Looks the method up by name among private and public instance methods. A two-parameter
        /// method called with no arguments gets (null, EventArgs.Empty), which suits handlers that
        /// ignore their sender; handlers that read the sender or need a particular EventArgs
        /// subclass are passed both arguments explicitly.
        /// </summary>
        private static object Call(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(method, Any);
            return m.Invoke(o, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>
        /// Reads a field by name and casts it; the forms' controls are fields, so this is how tests
        /// fill and read them.
        /// </summary>
        private static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);

        private static DataTable Sql(string sql) => Connection.SelectForDataTable(sql);

        /// <summary>
        /// Deletes any row with this job number before inserting. A rerun, or another test using
        /// the same number, therefore starts from one known row: company 总公司, status 在职, qxnum 0.
        /// </summary>
        private static void Employee(string gh, string name, string part, string sex = "男")
        {
            Connection.Update("delete from Epeotable where Gonghao = @g", new SqlParameter("@g", gh));
            Connection.Update("insert into Epeotable (Gonghao, Ename, Epartm, Ecompany, Esex, Gygzt, qxnum) values (@g, @n, @p, '总公司', @s, '在职', 0)",
                new SqlParameter("@g", gh), new SqlParameter("@n", name), new SqlParameter("@p", part), new SqlParameter("@s", sex));
        }

        // Runs act while a timer answers every modal window that opens: look sees it first; a message
        // box gets Yes/OK unless yes says no; a file dialog gets file. Returns the messages shown.
        private static List<string> Modal(Action act, Action<Form> look = null, string file = null, Func<string, bool> yes = null)
        {
            // Collects, in order, each message box text and the type name of every other modal
            // form that gets closed.
            List<string> seen = new List<string>();
            // A Windows Forms timer ticks through the UI message loop, which a modal window keeps
            // pumping while act is blocked inside ShowDialog. That is what lets the tick reach a
            // window opened by the very call being waited on.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // Copied to an array first, because clicking and closing forms changes OpenForms
                // while it is being walked; forms shown without ShowDialog are skipped.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    // File dialogs are recognised by their internal dialog form type. Its owner
                    // field leads back to the FileDialog, whose file name box gets file before
                    // Save or Open is clicked, so the dialog returns with that path.
                    Type dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", Any);
                    if (f.GetType() == dialogForm)
                    {
                        object owner = dialogForm.GetField("owner", Any).GetValue(f);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(owner)).Text = file;
                        f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                        continue;
                    }
                    // A form with a msgbox_text field is treated as a message box. Any other modal
                    // form is handed to look, recorded by type name and closed, which is how tests
                    // check which form a handler opened.
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    if (text == null)
                    {
                        look?.Invoke(f);
                        seen.Add(f.GetType().Name);
                        f.Close();
                        continue;
                    }
                    string msg = (string)text.GetValue(f);
                    seen.Add(msg);
                    // Answers Yes unless a yes callback returns false for this text, in which case
                    // it answers No; a box with neither button gets OK.
                    bool answer = yes == null || yes(msg);
                    Button[] buttons = f.Controls.OfType<Button>().ToArray();
                    (buttons.FirstOrDefault(b => b.Text == (answer ? "Yes" : "No")) ?? buttons.First(b => b.Text == "OK")).PerformClick();
                }
            };
            t.Start();
            // The timer is disposed even when act throws, so no leftover tick answers a window
            // during a later test.
            try { act(); } finally { t.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Show raises Load and DoEvents runs queued messages, so the form's loading code has
        /// filled its controls before the test reads them.
        /// </summary>
        private static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// FileFrm keeps its grid in dgv_rsfile; every other list form here uses dataGridView1.
        /// </summary>
        private static DataGridView Grid(Form f) => Get<DataGridView>(f, f is FileFrm ? "dgv_rsfile" : "dataGridView1");

        /// <summary>
        /// Trimmed text of column c for every row except the grid's new-row placeholder; a null
        /// cell value throws here.
        /// </summary>
        private static string[] Column(DataGridView g, int c) => g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[c].Value.ToString().Trim()).ToArray();

        [Fact]
        public void EmployeeRecordIsAddedWithEducationAndEdited()
        {
            // Passing null opens the form for a new record, with the next job number already in
            // empgh. The number is read back so the checks below can find the saved rows.
            EmpForm add = Shown(new EmpForm(null));
            string gh = Get<TextBox>(add, "empgh").Text;
            Get<TextBox>(add, "empname").Text = "档案甲";
            Get<ComboBox>(add, "empbm").Text = "人事部";
            Get<TextBox>(add, "jbgztext").Text = "3000";
            Get<TextBox>(add, "jy11").Text = "示例大学";
            Get<ComboBox>(add, "jy14").Text = "本科";
            Get<TextBox>(add, "empgj").Text = "江苏";
            Get<TextBox>(add, "ylzh").Text = "YL001";
            // Contains rather than Equal, because the handler may show more than one message; only
            // the success text has to be among them.
            Assert.Contains("保存成功！", Modal(() => Call(add, "保存ToolStripMenuItem2_Click")));
            add.Close();
            // The school typed into jy11 lands in Estudytable under Lghnum, showing the education
            // part is saved together with the employee.
            Assert.Equal("示例大学", Sql("select Lbyxx from Estudytable where Lghnum = '" + gh + "'").Rows[0][0].ToString().Trim());

            // Passing the job number opens the stored record. The three checks confirm that a text
            // field, a combo box and the education part all load.
            EmpForm edit = Shown(new EmpForm(gh));
            Assert.Equal("档案甲", Get<TextBox>(edit, "empname").Text);
            Assert.Equal("本科", Get<ComboBox>(edit, "jy14").Text);
            Assert.Equal("YL001", Get<TextBox>(edit, "ylzh").Text);
            Get<TextBox>(edit, "empname").Text = "档案乙";
            // In edit mode the update of an existing record goes through
            // 返回ToolStripMenuItem2_Click.
            Assert.Contains("更新成功！", Modal(() => Call(edit, "返回ToolStripMenuItem2_Click")));
            edit.Close();
            Assert.Equal("档案乙", Sql("select Ename from Epeotable where Gonghao = '" + gh + "'").Rows[0][0].ToString().Trim());
        }

        [Fact]
        public void NextJobNumberIsTheHighestPlusOne()
        {
            // Takes the highest all-digit job number, ignoring empty and non-numeric values, or
            // 1000 when there is none. With 8930 as the highest the form must offer 8931; on an
            // empty table it must offer 1001.
            string top = Sql("select Gonghao from Epeotable").Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim())
                .Where(g => g.All(char.IsDigit) && g != "").Select(int.Parse).DefaultIfEmpty(1000).Max().ToString();
            // The form is never shown, so the number must already be set by the constructor;
            // Dispose releases it without a Close.
            EmpForm f = new EmpForm(null);
            Assert.Equal((int.Parse(top) + 1).ToString(), Get<TextBox>(f, "empgh").Text);
            f.Dispose();
        }

        [Fact]
        public void EmployeeListSearchesPagesExportsAndPrints()
        {
            // Thirty-one employees guarantee at least two pages whatever else is in the table,
            // since a page holds 30 rows.
            for (int i = 0; i < 31; i++) Employee((8900 + i).ToString(), "列表" + i, "技术部");
            PeoLbFrom f = null;
            // The form is created under Modal so that any window it opens while loading is
            // answered.
            Modal(() => f = Shown(new PeoLbFrom()));
            DataGridView g = Grid(f);
            Assert.Equal(30, g.Rows.Count);
            // The paging handler is given its own link as sender, as a real click would.
            Call(f, "lkNext_Click", Get<LinkLabel>(f, "lkNext"), EventArgs.Empty);
            Assert.Contains("当前第 2 页", Get<Label>(f, "lbSumData").Text);
            // Choosing radio2 and typing into tiaoj filters at once, with no search button, so the
            // grid narrows to the single match.
            Get<RadioButton>(f, "radio2").Checked = true;
            Get<TextBox>(f, "tiaoj").Text = "列表30";
            Assert.Equal(new[] { "8930" }, Column(g, 0));
            string file = Path.Combine(Path.GetTempPath(), "员工列表" + Guid.NewGuid().ToString("N") + ".xls");
            // The export's save dialog is answered with file; reading the file back as text shows
            // the filtered row was written.
            Modal(() => Call(f, "eportbtn_Click"), file: file);
            Assert.Contains("列表30", File.ReadAllText(file));
            // Printing opens a print preview modally; it is the only window seen, and Modal closes
            // it.
            Assert.Equal(new[] { "PrintPreview" }, Modal(() => Call(f, "dayinbtn_Click")));
            f.Close();
        }

        [Fact]
        public void RewardIsEnteredListedAndDeleted()
        {
            Employee("8801", "奖惩甲", "人事部");
            JCForm add = Shown(new JCForm(null, null));
            Get<TextBox>(add, "jcgh").Text = "8801";
            // Return in jcgh looks the job number up and fills in the name, as typing and pressing
            // Enter would.
            Call(add, "jcgh_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal("奖惩甲", Get<TextBox>(add, "jcname").Text);
            Get<ComboBox>(add, "jclx").SelectedIndex = 0;
            Get<TextBox>(add, "jlje").Text = "500";
            Get<TextBox>(add, "jcrq").Text = "2013-05-01";
            Get<TextBox>(add, "pzbm").Text = "总经办";
            Assert.Contains("保存成功", Modal(() => Call(add, "保存ToolStripMenuItem_Click")));
            add.Close();
            Assert.Equal("总经办", Sql("select Jcpzbm from Jctable where Jcnum = '8801'").Rows[0][0].ToString().Trim());
            // editing it leaves another employee's record of the same day as it was
            Connection.Update("delete from Jctable where Jcnum = '8811'");
            // 8811 shares the record date with 8801, so it shows whether the edit below reaches
            // beyond its own employee.
            Connection.Update("insert into Jctable (Jcnum, Jcname, Jclx, Jcjlje, Jccfje, Jccfrq) values ('8811', '奖惩乙', '奖励', 300, 0, '2013-05-01')");
            // An existing reward is opened by its date and job number together.
            JCForm edit = Shown(new JCForm("2013-05-01", "8801"));
            Get<TextBox>(edit, "jlje").Text = "800";
            Assert.Contains("更改成功", Modal(() => Call(edit, "更新ToolStripMenuItem_Click")));
            edit.Close();
            // Ordered by Jcnum, so 800 is 8801's edited amount and 300 is 8811's, left unchanged.
            Assert.Equal(new[] { 800m, 300m }, Sql("select Jcjlje from Jctable where Jccfrq = '2013-05-01' and Jcnum in ('8801', '8811') order by Jcnum").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));

            JcFarForm list = Shown(new JcFarForm());
            Get<TextBox>(list, "textBox1").Text = "8801";
            DataGridView g = Grid(list);
            // Filtering textBox1 by job number leaves one row; column 9 holds its date.
            Assert.Equal(new[] { "2013-05-01" }, Column(g, 9));
            g.CurrentCell = g.Rows[0].Cells[0];
            // Double-clicking a row opens JCForm modally; look checks that it shows the edited
            // amount with two decimals before Modal closes it.
            Assert.Equal(new[] { "JCForm" }, Modal(() => Call(list, "dataGridView1_CellDoubleClick", g, new DataGridViewCellEventArgs(0, 0)),
                look: jc => Assert.Equal("800.00", Get<TextBox>(jc, "jlje").Text)));
            // Modal answers the delete confirmation with Yes, and afterwards no row for 8801
            // remains.
            Modal(() => Call(list, "deletebtn_Click"));
            list.Close();
            Assert.Equal(0, Sql("select * from Jctable where Jcnum = '8801'").Rows.Count);
        }

        [Fact]
        public void TransferIsEnteredEditedAndListed()
        {
            Employee("8802", "异动甲", "财务部");
            DdForm add = Shown(new DdForm(null));
            // A new transfer gets its key in ddbh when the form opens; that key later reopens the
            // record and identifies it in the list.
            string key = Get<TextBox>(add, "ddbh").Text;
            Get<TextBox>(add, "ddgh").Text = "8802";
            // Return in ddgh fills in the employee's current department from Epeotable, here 财务部.
            Call(add, "ddgh_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal("财务部", Get<TextBox>(add, "ddbm").Text);
            Get<ComboBox>(add, "ddxbm").Text = "市场部";
            Assert.Contains("保存成功", Modal(() => Call(add, "保存ToolStripMenuItem_Click")));
            add.Close();

            DdForm edit = Shown(new DdForm(key));
            Assert.Equal("异动甲", Get<TextBox>(edit, "ddname").Text);
            Get<TextBox>(edit, "ddtdyy").Text = "工作需要";
            Assert.Contains("更改成功", Modal(() => Call(edit, "更新ToolStripMenuItem_Click")));
            edit.Close();

            DdFarForm list = Shown(new DdFarForm());
            Get<TextBox>(list, "textBox1").Text = "异动甲";
            DataGridView g = Grid(list);
            // Column 2 holds the key and column 10 the reason entered while editing.
            Assert.Equal(new[] { key }, Column(g, 2));
            Assert.Equal(new[] { "工作需要" }, Column(g, 10));
            list.Close();
        }

        [Fact]
        public void AppraisalIsEnteredEditedAndListed()
        {
            Employee("8803", "评定甲", "技术部");
            KpForm add = Shown(new KpForm(null));
            Get<TextBox>(add, "kpgh").Text = "8803";
            // Return in kpgh fills in the name, which the edit form later shows from the saved
            // record.
            Call(add, "kpgh_KeyDown", null, new KeyEventArgs(Keys.Return));
            Get<ComboBox>(add, "kpxm").Text = "年度考评";
            Get<ComboBox>(add, "kpdj").Text = "良好";
            Get<DateTimePicker>(add, "kprq").Value = new DateTime(2013, 12, 20);
            Assert.Contains("保存成功", Modal(() => Call(add, "保存ToolStripMenuItem_Click")));
            add.Close();

            // An appraisal is reopened by job number alone.
            KpForm edit = Shown(new KpForm("8803"));
            Assert.Equal("评定甲", Get<TextBox>(edit, "kpname").Text);
            Get<ComboBox>(edit, "kpdj").Text = "优秀";
            Assert.Contains("更改成功", Modal(() => Call(edit, "更新ToolStripMenuItem_Click")));
            edit.Close();

            KpFarForm list = Shown(new KpFarForm());
            Get<TextBox>(list, "textBox1").Text = "8803";
            Assert.Equal(new[] { "优秀" }, Column(Grid(list), 7));
            Grid(list).CurrentCell = Grid(list).Rows[0].Cells[0];
            Modal(() => Call(list, "deletebtn_Click"));
            list.Close();
            // After the selected row is deleted, no Kptable row for 8803 remains.
            Assert.Equal(0, Sql("select * from Kptable where Knum = '8803'").Rows.Count);
        }

        [Fact]
        public void MonthlyAttendanceIsLookedUpAndSaved()
        {
            Connection.Update("delete from Kqtable where Kqnum = '8804'");
            // One month's attendance row with 22 days worked, the figure the leave fields are
            // subtracted from.
            Connection.Update("insert into Kqtable (Kqnum, Kqname, Kqbm, Kqcqts, Ktime1) values ('8804', '考勤甲', '人事部', 22, '2013-06')");
            KqForm f = Shown(new KqForm());
            Get<DomainUpDown>(f, "yearUpDown").Text = "2013";
            Get<DomainUpDown>(f, "monthUpDown").Text = "06";
            Get<TextBox>(f, "kqgh").Text = "8804";
            // The handler reads the year, month and job number set above and fills in the form.
            Call(f, "searchToolStripMenuItem_Click");
            Assert.Equal("考勤甲", Get<TextBox>(f, "kqname").Text);
            Get<TextBox>(f, "bjts").Text = "1";
            // One day of 病假 takes 22 down to 21.
            Assert.Equal("21", Get<TextBox>(f, "cqts").Text);
            // 事假 typed key by key as 12, then cleared to 0
            Get<TextBox>(f, "sjts").Text = "1";
            // Each edit subtracts only the change from the field's previous value. Going from 1 to
            // 12 removes 11 more, giving 21 - 12 = 9 rather than counting the 1 twice.
            Get<TextBox>(f, "sjts").Text = "12";
            Assert.Equal("9", Get<TextBox>(f, "cqts").Text);
            // Clearing to 0 gives the 12 days back, restoring 21.
            Get<TextBox>(f, "sjts").Text = "0";
            Assert.Equal("21", Get<TextBox>(f, "cqts").Text);
            // 年假 raised to 2, then lowered to 1
            Get<TextBox>(f, "njts").Text = "2";
            // 年假 of 2 gives 21 - 2 = 19; lowering it to 1 returns one day, giving 20.
            Assert.Equal("19", Get<TextBox>(f, "cqts").Text);
            Get<TextBox>(f, "njts").Text = "1";
            Assert.Equal("20", Get<TextBox>(f, "cqts").Text);
            Modal(() => Call(f, "saveToolStripMenuItem_Click"));
            f.Close();
            DataRow r = Sql("select Kqcqts, Kqbjts from Kqtable where Kqnum = '8804'").Rows[0];
            // The saved row keeps the last computed figures: 20 days worked and 1 of 病假.
            Assert.Equal(new[] { 20.0, 1.0 }, new[] { Convert.ToDouble(r[0]), Convert.ToDouble(r[1]) });
        }

        [Fact]
        public void ClockRecordsMakeTheMonthlySheet()
        {
            Employee("8805", "打卡甲", "人事部");
            // Each line is a name and a punch time. The 04-01 punches are out of order, and 04-02
            // has a midday punch between its morning and evening ones.
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "打卡甲,2013-03-27 08:25", "打卡甲,2013-03-27 17:31", "打卡甲,2013-04-01 17:40",
                "打卡甲,2013-04-01 08:20", "打卡甲,2013-04-02 08:35", "打卡甲,2013-04-02 12:00", "打卡甲,2013-04-02 17:35" });
            ReadkqForm read = Shown(new ReadkqForm());
            Get<TextBox>(read, "filetext").Text = file;
            // readbtn loads the file, and savebtn writes the Timetable rows checked below.
            Call(read, "readbtn_Click");
            Call(read, "savebtn_Click");
            read.Close();
            // Each day keeps its earliest punch as timesw and its latest as timexw. The 12:00
            // punch is not kept, and 03-27 is filed under month 2013-04.
            Assert.Equal(new[] { "2013-03-27 08:25 17:31 2013-04", "2013-04-01 08:20 17:40 2013-04", "2013-04-02 08:35 17:35 2013-04" },
                Sql("select kdatetime, timesw, timexw, partment from Timetable where kname = '打卡甲' order by kdatetime").Rows.Cast<DataRow>()
                    .Select(r => string.Join(" ", r.ItemArray.Select(v => v.ToString().Trim()))));

            Connection.Update("delete from Kqtable where Kqnum = '8805'");
            TatolForm sheet = Shown(new TatolForm());
            // Called before anything is read, with no current row; it must return without opening
            // a window.
            Call(sheet, "borbtn_Click");   // nothing read yet: no row to browse
            Get<ComboBox>(sheet, "yearUpDown").Text = "2013";
            Get<ComboBox>(sheet, "monthUpDown").Text = "04";
            // the month is counted from what was just made, without reading it again
            Modal(() => Call(sheet, "createbtn_Click"), yes: m => false);
            DataRow kq = Sql("select Kqcqts, Kqcd from Kqtable where Kqnum = '8805' and Ktime1 = '2013-04'").Rows[0];
            // The sheet marks 03-27 and 04-01 with √ and 04-02 with L; the counts expected from
            // those marks are 2 for Kqcqts and 1 for Kqcd.
            Assert.Equal(new[] { 2.0, 1.0 }, new[] { Convert.ToDouble(kq[0]), Convert.ToDouble(kq[1]) });
            Call(sheet, "readbtn_Click");
            // Day columns are named k plus the day number, so k27 is 03-27 and k1, k2 are April's
            // first two days.
            DataRow k = Sql("select k27, k1, k2 from KDetialtable where knum = '8805' and ktime = '2013-04'").Rows[0];
            Assert.Equal(new[] { "√", "√", "L" }, k.ItemArray.Select(v => v.ToString().Trim()));

            DataGridView g = Grid(sheet);
            // A cell of the 8805 row is selected, because borbtn works on the current row.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "8805").Cells[1];
            // The day view lists one row per date; from its third cell on, 04-02 shows the in
            // time, out time and mark.
            Modal(() => Call(sheet, "borbtn_Click"), look: day =>
                Assert.Equal("08:35 17:35 L", string.Join(" ", Grid(day).Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "2013-04-02")
                    .Cells.Cast<DataGridViewCell>().Skip(2).Select(c => c.Value.ToString()))));
            // a day cell edited on the sheet is saved and the row's month counted again
            g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "8805").Cells["3"].Value = "AB";
            // Setting the cell value alone saves it to k3, with no save button involved.
            Assert.Equal("AB", Sql("select k3 from KDetialtable where knum = '8805' and ktime = '2013-04'").Rows[0][0].ToString().Trim());
            // The AB mark counts as one day in Kqkgts.
            Assert.Equal(1.0, Convert.ToDouble(Sql("select Kqkgts from Kqtable where Kqnum = '8805' and Ktime1 = '2013-04'").Rows[0][0]));
            // half-day 事假 and 病假 count 0.625 each, 调休 goes to Kqtxts: on a cell edit and on reading the month
            DataGridViewRow edited = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "8805");
            edited.Cells["4"].Value = "￠";
            edited.Cells["5"].Value = "△";
            edited.Cells["8"].Value = "CL";
            string leave = "select Kqsjts, Kqbjts, Kqtxts from Kqtable where Kqnum = '8805' and Ktime1 = '2013-04'";
            // ￠ and △ each add 0.625, and CL adds one day to Kqtxts.
            Assert.Equal(new[] { 0.625, 0.625, 1.0 }, Sql(leave).Rows[0].ItemArray.Select(Convert.ToDouble));
            // The counted row is removed, so reading the month has to rebuild it from
            // KDetialtable.
            Connection.Update("delete from Kqtable where Kqnum = '8805'");
            Call(sheet, "readbtn_Click");
            Assert.Equal(new[] { 0.625, 0.625, 1.0 }, Sql(leave).Rows[0].ItemArray.Select(Convert.ToDouble));

            // 2013-03 follows a 28-day February: its last day, the 25th, is read too; 产假 goes to Kqcj
            Employee("8807", "产假甲", "人事部");
            // 8807 is cleared first because another test also uses that job number.
            Connection.Update("delete from KDetialtable where knum = '8807'");
            Connection.Update("delete from Kqtable where Kqnum = '8807'");
            Connection.Update("insert into KDetialtable (knum, kname, kpart, ktime, k1, k25) values ('8807', '产假甲', '人事部', '2013-03', 'B', 'B')");
            Get<ComboBox>(sheet, "monthUpDown").Text = "03";
            Call(sheet, "readbtn_Click");
            // The March sheet has a column 25, and it shows the B stored in k25.
            Assert.Equal("B", Grid(sheet).Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "8807").Cells["25"].Value);
            DataRow b = Sql("select Kqcj, Kqtxts from Kqtable where Kqnum = '8807' and Ktime1 = '2013-03'").Rows[0];
            // Two B days give Kqcj 2, and nothing goes to Kqtxts.
            Assert.Equal(new[] { 2.0, 0.0 }, b.ItemArray.Select(Convert.ToDouble));
            sheet.Close();
        }

        [Fact]
        public void StaffStructureCountsAndDrillsDown()
        {
            Employee("8806", "结构甲", "总经办", "女");
            ZhForm f = Shown(new ZhForm());
            // The expected headcount comes straight from the table, so the check holds whatever
            // else the table contains.
            int count = Convert.ToInt32(Sql("select count(*) from Epeotable where Epartm = '总经办'").Rows[0][0]);
            DataGridView g = Grid(f);
            int row = Column(g, 0).ToList().IndexOf("总经办");
            // Column 1 of the department's row holds its headcount.
            Assert.Equal(count.ToString(), g.Rows[row].Cells[1].Value.ToString());
            Assert.NotNull(Get<PictureBox>(f, "pictureBox1").Image);
            // Double-clicking the department row opens PeoForm modally; its list must hold one
            // item for each employee counted.
            Assert.Equal(new[] { "PeoForm" }, Modal(() => Call(f, "dataGridView1_CellDoubleClick", g, new DataGridViewCellEventArgs(0, row)),
                look: peo => Assert.Equal(count, Get<ListView>(peo, "listView1").Items.Count)));
            f.Close();
        }

        [Fact]
        public void DocumentIsUploadedShownAndDownloaded()
        {
            // A random suffix keeps the name distinct from earlier runs, so the grid lookup finds
            // exactly this upload.
            string name = "人事制度" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string doc = Path.Combine(Path.GetTempPath(), name + ".doc");
            File.WriteAllText(doc, "人事制度正文");
            FileFrm f = Shown(new FileFrm());
            Modal(() => Call(f, "up_file_Click"), file: doc);
            DataGridView g = Grid(f);
            // Column 1 holds the document name without the .doc extension.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && r.Cells[1].Value.ToString().Trim() == name);
            g.CurrentCell = row.Cells[0];
            Call(f, "borw_file_Click");
            // Viewing sets axFlash's Movie to a file path; reading that file must give back the
            // uploaded text.
            Assert.Equal("人事制度正文", File.ReadAllText(Get<AxShockwaveFlashObjects.AxShockwaveFlash>(f, "axFlash").Movie));
            string saved = Path.Combine(Path.GetTempPath(), "下载" + name);
            // The save dialog gets saved. A question mentioning 打开 is answered No, so nothing is
            // opened afterwards, and every other prompt gets Yes.
            Modal(() => Call(f, "down_file_Click"), file: saved, yes: m => !m.Contains("打开"));
            // The download is written under the chosen name with .doc appended.
            Assert.Equal("人事制度正文", File.ReadAllText(saved + ".doc"));
            f.Close();
        }

        [Fact]
        public void AttendanceMarksFollowSZtableTimesAndTolerances()
        {
            // The marks depend on the first SZtable row: start and end times, plus tolerances in
            // minutes in ckgong for arriving late and zaot for leaving early.
            DataRow sz = Sql("select stime, xtime, ckgong, zaot from SZtable").Rows[0];
            DateTime start = Convert.ToDateTime(sz[0].ToString()), end = Convert.ToDateTime(sz[1].ToString());
            int late = Convert.ToInt32(sz[2]), early = Convert.ToInt32(sz[3]);
            TatolForm f = new TatolForm();
            string Mark(DateTime inAt, DateTime outAt) => f.Rstring(inAt.ToString("HH:mm"), outAt.ToString("HH:mm"));
            // With start 08:30 and ckgong 10, an arrival at 08:39 gives L and one at 08:41 gives
            // AB. Leaving follows the same pattern against the end time and zaot, giving EL within
            // the tolerance and AB beyond it.
            Assert.Equal("√", Mark(start.AddMinutes(-5), end));
            Assert.Equal("L", Mark(start.AddMinutes(late - 1), end));
            Assert.Equal("AB", Mark(start.AddMinutes(late + 1), end));
            Assert.Equal("EL", Mark(start, end.AddMinutes(1 - early)));
            Assert.Equal("AB", Mark(start, end.AddMinutes(-early - 1)));
            f.Dispose();
        }

        [Fact]
        public void ShellOpensAnItemOnlyWithItsRight()
        {
            // Only lookda is granted.
            Login("lookda,");
            EmpSysMuenFrm shell = Shown(new EmpSysMuenFrm());
            Panel right = Get<Panel>(shell, "right");
            // The refusal is shown, and nothing is hosted in the right panel.
            Assert.Contains("你所在的组权限不够，无法对此修改及时与管理员联系！", Modal(() => Call(shell, "jclb_Click")));
            Assert.Empty(right.Controls);
            Modal(() => Call(shell, "dalb_Click"));
            Assert.Equal(new[] { "PeoLbFrom" }, right.Controls.Cast<Control>().Select(c => c.Name));
            // Widening the rights while the shell is already open takes effect on the next click,
            // so rights are checked when an item is clicked.
            Login(AllRights);
            Modal(() => Call(shell, "ydlb_Click"));
            Assert.Equal(new[] { "DdFarForm" }, right.Controls.Cast<Control>().Select(c => c.Name));
            shell.Close();
        }

        [Fact]
        public void TreeListsOnlyTheCompaniesAndDepartmentsInTheRights()
        {
            Employee("8807", "范围甲", "人事部");
            Employee("8808", "范围乙", "财务部");
            // Reward rows are copied from the two employees with their company and department, so
            // each falls under its own tree node.
            foreach (string gh in new[] { "8807", "8808" })
                Connection.Update("insert into Jctable (Jcnum, Jcname, Jcom, Jcbm, Jccfrq) select Gonghao, Ename, Ecompany, Epartm, '2013-01-01' from Epeotable where Gonghao = @g", new SqlParameter("@g", gh));
            // Only 总公司-002 is granted; under it the test expects 人事部 to open and 财务部 to be
            // refused.
            Login("总公司-002,");
            JcFarForm f = Shown(new JcFarForm());
            TreeView tree = Get<TreeView>(f, "treeView1");
            TreeNode company = tree.Nodes["总公司"];
            // Invokes the tree's click handler with a left click on the node and returns the
            // messages shown.
            List<string> Click(TreeNode n) => Modal(() => Call(f, "treeView1_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0)));
            Assert.Empty(Click(company.Nodes["人事部"]));
            Assert.Contains("范围甲", Column(Grid(f), 1));
            Assert.DoesNotContain("范围乙", Column(Grid(f), 1));
            string file = Path.Combine(Path.GetTempPath(), "奖惩" + Guid.NewGuid().ToString("N") + ".xls");
            // The export holds only the rows of the node being shown.
            Modal(() => Call(f, "eportbtn_Click"), file: file);
            Assert.Contains("范围甲", File.ReadAllText(file));
            Assert.DoesNotContain("范围乙", File.ReadAllText(file));
            Assert.Contains("你所在权限不够，无法访问信息", Click(company.Nodes["财务部"]));
            // A refused department leaves the grid with no data source.
            Assert.Null(Grid(f).DataSource);
            // Clicking the company node lists rows from all its departments, including 范围乙.
            Click(company);
            Assert.Contains("范围乙", Column(Grid(f), 1));
            f.Close();
            Connection.Update("delete from Jctable where Jcnum in ('8807', '8808')");
        }
    }
}
