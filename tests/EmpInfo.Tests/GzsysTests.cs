/*
 * Runs the salary and performance forms end to end. Each test seeds its own rows with raw SQL,
 * opens a form, calls its private handlers and fields by reflection, and then checks grid cells,
 * dialog texts and table rows. Modal dialogs are answered by a 100 ms UI timer. It offers each
 * visible, not yet answered open form, newest first, to the head of a step queue. Any message box
 * that no step takes is answered with its first button, and its text is recorded. The constructor
 * fixes the admin role, the two allowances and department G07, and Dispose restores the allowances
 * and fails the test if any step threw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataConnection;
using EmpInfo.gzsys;
using OperateSQL;
using Xunit;

namespace EmpInfo.Tests
{
    // The salary and performance module (gzsys) through its forms, against the stand-in. Own rows
    // use the keys GZ70xx, department 薪资七部 and years five and six ahead.
    [Collection("Database")]
    public class GzsysTests : IDisposable
    {
        /// <summary>
        /// Five and six years past the current year, so a month such as Y + "-03" is far from any
        /// real pay rows; both values are computed once when the class is first used.
        /// </summary>
        private static readonly string Y = (DateTime.Now.Year + 5).ToString(), Y6 = (DateTime.Now.Year + 6).ToString();
        /// <summary>
        /// Writes go through db.UpdateData, while reads such as scalar values and tables go through
        /// osa.
        /// </summary>
        private readonly Connection db = new Connection();
        private readonly OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// Texts of every message box the timer answered, in the order they appeared; tests check
        /// them with Contains, DoesNotContain or Single.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Each step is given a candidate form and returns the action to run on it, or null to
        /// pass. A step that passes stays at the head of the queue, so steps must be queued in the
        /// order their dialogs will open.
        /// </summary>
        private readonly Queue<Func<Form, Action>> steps = new Queue<Func<Form, Action>>();
        /// <summary>
        /// The Windows Forms timer ticks on the UI thread whenever messages are pumped, including
        /// inside a modal dialog's own loop or Application.DoEvents. That is how a handler blocked
        /// in ShowDialog gets its dialog answered.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 100 };
        /// <summary>
        /// Forms already handed an action, so a dialog that stays visible while its action runs is
        /// not answered a second time; a form object that is shown again must be removed from this
        /// set first.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// Exceptions from step actions, including failed assertions inside them, are collected
        /// here because they are raised in a posted callback that xUnit never sees; Dispose checks
        /// the list.
        /// </summary>
        private readonly List<Exception> failures = new List<Exception>();
        /// <summary>
        /// Values of the lunch and transport allowances before the constructor overwrote them,
        /// written back in Dispose.
        /// </summary>
        private readonly string lunch, bus;

        public GzsysTests()
        {
            // The role is static and shared by every form, so each test starts as the
            // administrator with all the right codes listed; one test narrows strinfo afterwards.
            MenberClass.ManageRole.name = "admin";
            MenberClass.ManageRole.qianx = "系统管理员";
            MenberClass.ManageRole.strinfo = "sbcs,btcs,gzsc,jscs,jjcs,jssc,ptjx,gljx,kpisz,tjbb,";
            // Dialogs: a queued step answers the form it accepts; a message box is noted and answered
            // with its first button (OK / Yes).
            answer.Tick += (s, e) =>
            {
                // Reverse puts the most recently opened forms first, so a dialog is found before
                // the form that opened it; ToArray takes a snapshot because answering can open or
                // close forms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().Where(f => f.Visible && !answered.Contains(f)).ToArray())
                {
                    // Peek rather than Dequeue: the step is only removed when it accepts this
                    // form.
                    Action act = steps.Count > 0 ? steps.Peek()(f) : null;
                    if (act != null) steps.Dequeue();
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The message box form is read by its field names: the text for the record
                        // and the button array for the answer.
                        messages.Add((string)Field(f, "msgbox_text"));
                        // The first button that is not null is the OK or Yes button, so every
                        // unclaimed message box is confirmed.
                        Button b = ((Button[])Field(f, "buttons")).First(x => x != null);
                        act = () => b.PerformClick();
                    }
                    if (act != null)
                    {
                        // Marked before the action runs, so later ticks during that action leave
                        // this form alone.
                        answered.Add(f);
                        // The action is posted rather than run, so the tick returns at once even
                        // if the action opens a modal dialog of its own. On an exception the form
                        // is closed so the ShowDialog waiting on it returns and the test does not
                        // hang.
                        f.BeginInvoke((Action)(() => { try { act(); } catch (Exception ex) { failures.Add(ex); f.Close(); } }));
                        // At most one form is answered per tick; a further dialog is taken 100 ms
                        // later.
                        return;
                    }
                }
            };
            answer.Start();
            // Read before the overwrite below so Dispose can put the original amounts back.
            lunch = osa.GetVal("select omoney from Othertable where mcname=N'午餐补助/天'");
            bus = osa.GetVal("select omoney from Othertable where mcname=N'交通补助/月'");
            // Fixed amounts keep the expected pays constant: lunch is 15 per day, so 20 attendance
            // days give 300, and transport is 200 per month.
            Sql("update Othertable set omoney=15 where mcname=N'午餐补助/天'");
            Sql("update Othertable set omoney=200 where mcname=N'交通补助/月'");
            // Department G07 with duty 71 is created only when absent and is never deleted, so
            // later runs reuse it.
            if (osa.GetVal("select count(*) from Parttable where num='G07'") == "0")
            {
                Sql("insert into Parttable (num, Part, DutyNum, Eidter) values ('G07', N'薪资七部', '71,', 'admin')");
                Sql("insert into EmpDutytable (Num, DutyName) values (71, N'薪资专员')");
            }
        }

        public void Dispose()
        {
            // Stopped first so no tick tries to answer a form that is being disposed.
            answer.Dispose();
            // Every open form is disposed, including hosted forms and dialogs the test left open.
            // ToArray is needed because disposing removes forms from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            // The saved strings are pasted back into the SQL as they were read.
            Sql("update Othertable set omoney=" + lunch + " where mcname=N'午餐补助/天'");
            Sql("update Othertable set omoney=" + bus + " where mcname=N'交通补助/月'");
            // Checked last, so the allowances are restored even when a step failed.
            Assert.Empty(failures);
        }

        private void Sql(string sql) => db.UpdateData(sql);
        private decimal Dec(string sql) => Convert.ToDecimal(osa.GetVal(sql));
        /// <summary>
        /// Walks up the base types because GetField with NonPublic does not return private fields
        /// declared on a base class. The loop has no exit for an unknown name: once t becomes null,
        /// the next GetField call throws NullReferenceException.
        /// </summary>
        private static object Field(object o, string name)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
        }
        private static T C<T>(object form, string name) => (T)Field(form, name);
        /// <summary>
        /// Uses the first method of that name found while walking up from the runtime type. A
        /// method with parameters is given the event-handler pair (sender, args), with args
        /// defaulting to EventArgs.Empty. An exception thrown by the handler comes back wrapped by
        /// Invoke in a TargetInvocationException.
        /// </summary>
        private static void Call(object o, string name, object args = null, object sender = null)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (m == null) continue;
                m.Invoke(o, m.GetParameters().Length == 0 ? null : new[] { sender, args ?? EventArgs.Empty });
                return;
            }
        }
        // Answers the next dialog of type T with what the test does to it.
        private void On<T>(Action<T> act) where T : Form => steps.Enqueue(f => f is T t ? () => act(t) : (Action)null);
        /// <summary>
        /// DoEvents lets the form's load and show handlers run before the test reads its controls.
        /// </summary>
        private static T Shown<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }
        // Answers the next file dialog with this file.
        private void FileAt(string file) => steps.Enqueue(f => f.GetType().Name != "DialogForm" ? null : (Action)(() =>
        {
            // The file name is typed into the dialog's editable combo box, the one with DropDown
            // style, and then the dialog's accept button is clicked.
            All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            ((Button)f.AcceptButton).PerformClick();
        }));
        /// <summary>
        /// Depth first, each control before its children, over the whole control tree.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        /// <summary>
        /// For example, "items" gives gz7-items.xls in the temp folder. It is deleted first, which
        /// does nothing if the file is missing, so a later read sees only this run's export.
        /// </summary>
        private static string Exported(string name)
        {
            string file = Path.Combine(Path.GetTempPath(), "gz7-" + name + ".xls");
            File.Delete(file);
            return file;
        }
        /// <summary>
        /// FindStringExact returns -1 when no item matches, and setting SelectedIndex to -1 clears
        /// the selection, so a missing text leaves nothing picked rather than throwing.
        /// </summary>
        private static void Pick(ComboBox c, string text) => c.SelectedIndex = c.FindStringExact(text);
        /// <summary>
        /// Compares the trimmed text of the cell at that column index; First throws when no row
        /// matches, which fails the test.
        /// </summary>
        private static DataGridViewRow Row(DataGridView g, int col, string text) =>
            g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[col].Value).Trim() == text);

        // An employee of 薪资七部 with base wage, insurance (rates in percent of 4000) and the
        // attendance of the given months: 20 days, 1 day 事假, 1 day 加班, late twice.
        private void Employee(string gh, string name, decimal wage, bool insured, params string[] months)
        {
            // Each table is cleared for this number before insertion, so reruns and other tests
            // using the same key start clean.
            Sql("delete from Epeotable where Gonghao='" + gh + "'");
            Sql("insert into Epeotable (Gonghao, Ename, Epartm, Gzgzlb, DqJbgz, Ggwjb) values ('" + gh + "', N'" + name + "', N'薪资七部', N'月薪', " + wage + ", N'专员')");
            Sql("delete from SbInfotable where Gonghao='" + gh + "'");
            if (insured)
                Sql("insert into SbInfotable (Gonghao, Ylkjbl, Yljfjs, Ybkjbl, Ybjfjs, Sykjbl, Syjfjs, Gskjbl, Gsjfjs, Sckjbl, Scjfjs, Gjjkjbl, Gjjjfjs) values ('" + gh + "', 8, 4000, 2, 4000, 1, 4000, 0.5, 4000, 0.5, 4000, 10, 4000)");
            Sql("delete from Kqtable where Kqnum='" + gh + "'");
            // One attendance row per month given; with no months the employee has no attendance.
            foreach (string m in months)
                Sql("insert into Kqtable (Kqnum, Kqname, Kqbm, Kqcqts, Kqsjts, Kqjbts, Kqcd, Ktime1) values ('" + gh + "', N'" + name + "', N'薪资七部', 20, 1, 1, 2, '" + m + "')");
        }
        // 绩效考核文档: 月考, 薪资七部, the duty and its employee, the month of year Y, and the file uploaded.
        private Jxkhwd UploadInJxkhwd(string duty, string month, string file)
        {
            // The order follows the form's cascade: type, department, then duty, whose handler
            // fills the employee list, then the employee, year and month.
            Jxkhwd w = Shown(new Jxkhwd());
            Pick(C<ComboBox>(w, "cobKeType"), "月考");
            Pick(C<ComboBox>(w, "ComPart"), "薪资七部");
            Pick(C<ComboBox>(w, "ComDuty"), duty);
            // The handlers are called directly after the picks, so the employee list and the
            // employee's period reflect what was just picked.
            Call(w, "ComDuty_SelectedIndexChanged");
            Call(w, "ComEmps_SelectedIndexChanged");
            Pick(C<ComboBox>(w, "comYear"), Y);
            Pick(C<ComboBox>(w, "ComMonth"), month);
            // Queued before btnXz_Click so the file dialog that handler opens finds its step;
            // btnSc_Click then stores the chosen file.
            FileAt(file);
            Call(w, "btnXz_Click");
            Call(w, "btnSc_Click");
            return w;
        }
        // The form lists that one document, and 查看 shows its converted file, with that text.
        private static void ListsAndOpens(Jxkhwd w, string name, string text)
        {
            ListBox docs = C<ListBox>(w, "lbDoc");
            // The list must hold exactly that one document name, compared by its shown text.
            Assert.Equal(new[] { name }, docs.Items.Cast<object>().Select(docs.GetItemText));
            docs.SelectedIndex = 0;
            AxShockwaveFlashObjects.AxShockwaveFlash show = C<AxShockwaveFlashObjects.AxShockwaveFlash>(w, "axShowDoc");
            // Cleared so the file read below is the one 查看 pointed to, not one from an earlier
            // call.
            show.Movie = "";
            Call(w, "btnCk_Click");
            // Movie is expected to hold a readable file path whose content equals the uploaded
            // text.
            Assert.Equal(text, File.ReadAllText(show.Movie));
        }
        /// <summary>
        /// A bare pay row that has only the number, a made-up name, the department, the month and
        /// the net pay; the report tests sum these.
        /// </summary>
        private void Pay(string gh, string month, decimal net) =>
            Sql("insert into Gzinfotable (Wnum, Wname, Wbm, moneytime, Wsjff) values ('" + gh + "', N'员工" + gh + "', N'薪资七部', '" + month + "', " + net + ")");

        [Fact]
        public void NewWageStartsEachEmployeeFromZeroAndTakesTheLowestTaxBand()
        {
            // SchemaTests covers a month with insurance and the middle tax band; here one instance pays an
            // insured employee and then one without insurance rows: nothing carries over; 850 taxed at 3 %
            Employee("GZ7001", "钱七一", 8700, true, Y + "-03");
            Employee("GZ7002", "钱七二", 4350, false, Y + "-03");
            Common.NewWage nwage = new Common.NewWage();
            // For the insured employee the insurance total is -460.
            Assert.Equal(-460m, nwage.NewWageAction("GZ7001", Y + "-03").Wsbj);
            // The same NewWage instance is reused, so zeros for the uninsured employee show
            // nothing carries over from the first call.
            MenberClass.NewWage w = nwage.NewWageAction("GZ7002", Y + "-03");
            Assert.Equal(new[] { 0m, 0m, 0m }, new[] { w.Yl, w.Gjj, w.Wsbj });
            // 25.5 is 850 × 3 %.
            Assert.Equal(25.5m, w.Grs);
            // The items sum to 4424.5: 4000 + 200 + 300 + 200 − 250 − 25.5.
            Assert.Equal(4000m + 200m + 300m + 200m - 250m - 25.5m, w.Wsjff);
        }

        [Fact]
        public void GzSFrmSetsTheAllowancesThatAGeneratedPayTakes()
        {
            // 补贴参数 shows the amounts in force (午餐 15 a day) and saves a new 交通补助 of 300
            Employee("GZ7005", "钱七五", 4350, false, Y + "-04");
            GzSFrm s = Shown(new GzSFrm());
            // 300 replaces the 200 set in the constructor; Dispose writes the original value back
            // afterwards.
            C<TextBox>(s, "txtJtbz").Text = "300";
            Call(s, "btnBtSave_Click");
            MenberClass.NewWage w = new Common.NewWage().NewWageAction("GZ7005", Y + "-04");
            // Lunch comes from the 20 attendance days: 15 × 20 = 300.
            Assert.Equal(new[] { 300m, 15m * 20 }, new[] { w.jtbz, w.wcbz });
        }

        [Fact]
        public void RMoneyValuesTotalsAStoredPayRow()
        {
            Sql("delete from Gzinfotable where Wnum='GZ7009'");
            // Earnings are stored positive, and insurance, lateness and leave negative; fund, tax
            // and the advance are subtracted as stored below.
            Sql("insert into Gzinfotable (Wnum, moneytime, Wcq, Wjb, Wxmjj, Wqtbt, Wcd, Wsj, Wylj, Wybj, Wsyj, Wsyjj, Wgjj, Wgrsds, Wtqyj) " +
                "values ('GZ7009', '" + Y + "-02', 5000, 300, 200, 50, -30, -100, -320, -80, -20, -40, -400, 120.5, 100)");
            new Common.RNewWageClass().RMoneyValues("GZ7009", Y + "-02");
            DataRow r = osa.GetDtBySql("select Wyfhj, Wsbj, Wkfgz, Wsjff from Gzinfotable where Wnum='GZ7009'").Rows[0];
            // Gross is 5000 + 300 + 200 + 50 = 5550.
            Assert.Equal(5550m, r["Wyfhj"]);
            // Insurance is −320 − 80 − 20 − 40 = −460.
            Assert.Equal(-460m, r["Wsbj"]);
            // Lateness and leave give −30 − 100 = −130.
            Assert.Equal(-130m, r["Wkfgz"]);
            // Net is 5550 − 130 − 460 − 400 − 120.5 − 100 = 4339.5.
            Assert.Equal(5550m - 130m - 460m - 400m - 120.5m - 100m, r["Wsjff"]);
        }

        [Fact]
        public void GzRusetFrmPaysThePickedEmployeesAndEditsOneItem()
        {
            Employee("GZ7001", "钱七一", 8700, true, Y + "-03");
            Employee("GZ7002", "钱七二", 4350, false, Y + "-03");
            // GZ7002 becomes a day-wage employee, so the pay row's category below shows whether it
            // follows each employee.
            Sql("update Epeotable set Gzgzlb=N'日薪' where Gonghao='GZ7002'");
            // Removing the month's rows makes btnJs generate them anew.
            Sql("delete from Gzinfotable where Wnum in ('GZ7001', 'GZ7002')");
            GZRusetFrm frm = Shown(new GZRusetFrm());
            Pick(C<ComboBox>(frm, "cmYear"), Y);
            Pick(C<ComboBox>(frm, "cmMonth"), "03");
            // Queued before btnXz_Click, which opens the employee picker as a dialog; the step
            // adds both employees and confirms.
            On<AddEmpsInfos>(d =>
            {
                Pick(C<ComboBox>(d, "ckobj"), "薪资七部");
                ListBox emps = C<ListBox>(d, "EmpList");
                foreach (string gh in new[] { "GZ7001", "GZ7002" })
                {
                    // The list is bound to rows, so the index is found by the Gonghao column;
                    // FindIndex returns -1 for a number that is not listed.
                    emps.SelectedIndex = emps.Items.Cast<DataRowView>().ToList().FindIndex(v => v["Gonghao"].ToString() == gh);
                    // The link argument is never read here; the object only fills the handler's
                    // signature.
                    Call(d, "lkAdd_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                }
                C<Button>(d, "ok").PerformClick();
            });
            Call(frm, "btnXz_Click");
            DataGridView emp = C<DataGridView>(frm, "dgvgzinfo");
            Assert.Equal("GZ7001", Convert.ToString(emp.Rows[0].Cells["工号"].Value));
            Call(frm, "btnJs_Click");
            // Same employee and month setup as the first test's insured case, giving a net of
            // 7147.
            Assert.Equal(7147m, Dec("select Wsjff from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-03'"));
            Assert.Equal("admin", osa.GetVal("select Wjbr from Gzinfotable where Wnum='GZ7001'").Trim());
            // each employee keeps his own wage category
            Assert.Equal("日薪", osa.GetVal("select Wgzlb from Gzinfotable where Wnum='GZ7002'").Trim());
            // the pay row's items, then 项目奖金 raised to 100: gross and net are totalled again
            emp.CurrentCell = emp.Rows[0].Cells[0];
            // Selecting the first pay row fills dgvxx with that row's items: name in column 1,
            // amount in column 2.
            Call(frm, "dgvgzinfo_CellClick", new DataGridViewCellEventArgs(0, 0));
            DataGridView items = C<DataGridView>(frm, "dgvxx");
            Assert.Equal(-400m, Row(items, 1, "公积金").Cells[2].Value);
            // Counts rebindings of the item grid, so the edit must cause exactly one reload.
            int binds = 0;
            items.DataSourceChanged += (s, e) => binds++;
            items.CurrentCell = Row(items, 1, "项目奖金").Cells[2];
            items.BeginEdit(true);
            // The edit goes through the editing control and EndEdit, as typing would; DoEvents
            // lets the commit handlers run.
            items.EditingControl.Text = "100";
            items.EndEdit();
            Application.DoEvents();
            Assert.Equal(1, binds);
            DataRow r = osa.GetDtBySql("select Wxmjj, Wyfhj, Wsjff from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-03'").Rows[0];
            // Raising 项目奖金 from 0 to 100 lifts gross to 9000 and net by the same 100, from 7147 to
            // 7247.
            Assert.Equal(new object[] { 100m, 9000m, 7247m }, new[] { r["Wxmjj"], r["Wyfhj"], r["Wsjff"] });
        }

        [Fact]
        public void GzdFrmGeneratesTheMonthForEveryoneAndSavesEditedRows()
        {
            Employee("GZ7001", "钱七一", 8700, true, Y + "-05");
            Employee("GZ7002", "钱七二", 4350, false, Y + "-05");
            // Constructed with a null argument, as this test needs no caller.
            GZDFrm frm = Shown(new GZDFrm(null));
            Pick(C<ToolStripComboBox>(frm, "tsCobYear").ComboBox, Y);
            Pick(C<ToolStripComboBox>(frm, "tsCobMonth").ComboBox, "05");
            Call(frm, "tsBtnNew_Click");
            Assert.Equal(7147m, Dec("select Wsjff from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-05'"));
            // One pay row per employee in Epeotable shows the month was generated for everyone.
            Assert.Equal(osa.GetVal("select count(*) from Epeotable"), osa.GetVal("select count(*) from Gzinfotable where moneytime='" + Y + "-05'"));
            DataGridView g = C<DataGridView>(frm, "dGvTotal");
            // Cells are changed directly in the summary grid, with the employee number in column
            // 2, and then stored by the save handler.
            Row(g, 2, "GZ7001").Cells["项目奖金"].Value = 100m;
            Row(g, 2, "GZ7002").Cells["绩效工资"].Value = 50m;
            Row(g, 2, "GZ7002").Cells["基本工资"].Value = 4400m;
            Call(frm, "tsBtnSave_Click");
            Assert.Equal(4400m, Dec("select Wjbgz from Gzinfotable where Wnum='GZ7002' and moneytime='" + Y + "-05'"));
            Assert.Equal(9000m, Dec("select Wyfhj from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-05'"));
            Assert.Equal(7247m, Dec("select Wsjff from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-05'"));
            // 4474.5 is the first test's 4424.5 net for the same setup plus the 50 of 绩效工资.
            Assert.Equal(4474.5m, Dec("select Wsjff from Gzinfotable where Wnum='GZ7002' and moneytime='" + Y + "-05'"));
            // 设置: a ticked item's column is shown under its description
            Call(frm, "tsBtnSet_Click");
            // The settings dialog is reached through the form's gzShowset field rather than
            // through a queued step.
            GzInfoShowSet set = C<GzInfoShowSet>(frm, "gzShowset");
            Row(C<DataGridView>(set, "dgvColumns"), 1, "实际发放").Cells[0].Value = true;
            C<Button>(set, "btnOk").PerformClick();
            // The query built from the ticked row selects Wsjff under its description.
            Assert.Contains("left(Wsjff,len(Wsjff)) as 实际发放 from Gzinfotable", set.strSql);
        }
        [Fact]
        public void GzztInfoKeepsAccountSetsWithTheirItemsAndCopiesThem()
        {
            GzztInfo frm = Shown(new GzztInfo());
            // Queued before the menu handler that opens the dialog; the set gets a new number in
            // CntToConvertable.
            On<GzztSet>(d => { C<TextBox>(d, "txtName").Text = "七号帐套"; C<Button>(d, "btnOk").PerformClick(); });
            Call(frm, "tsmXjzt_Click");
            string num = osa.GetVal("select Num from CntToConvertable where Name=N'七号帐套'");
            DataGridView sets = C<DataGridView>(frm, "DgvZt");
            Assert.Equal(num, Convert.ToString(sets.Rows[sets.Rows.Count - 1].Cells[0].Value));
            // Selecting the new row must make it the form's current set, held in ztNum.
            sets.CurrentCell = sets.Rows[sets.Rows.Count - 1].Cells[1];
            Assert.Equal(num, C<string>(frm, "ztNum"));
            // an input item, a calculated one (formula by name, stored by column) and a year-end bonus tax item
            On<GzxmAdd>(d => { C<TextBox>(d, "txtXmmc").Text = "基本"; C<TextBox>(d, "txtXsws").Text = "2"; C<TextBox>(d, "txtCsz").Text = "1000"; Call(d, "txtXsws_Leave"); C<Button>(d, "btnOk").PerformClick(); });
            Call(frm, "tsmZjxm_Click");
            // Clicking btnJsgs inside this action opens the formula dialog modally; it is answered
            // by the Gzxmgs step queued next, while this action is still running.
            On<GzxmAdd>(d =>
            {
                C<TextBox>(d, "txtXmmc").Text = "双倍"; C<TextBox>(d, "txtXsws").Text = "2";
                Pick(C<ComboBox>(d, "comXmlx"), "计算项");
                C<Button>(d, "btnJsgs").PerformClick();
                C<Button>(d, "btnOk").PerformClick();
            });
            // The formula is written with item names; the stored English form uses the item
            // columns.
            On<Gzxmgs>(g => { C<RichTextBox>(g, "rtxtGsShow").Text = "基本*2"; C<Button>(g, "btnOk").PerformClick(); });
            Call(frm, "tsmZjxm_Click");
            // The caption is set before the click, and the step after this one expects the Nzjgs
            // dialog rather than the formula dialog.
            On<GzxmAdd>(d =>
            {
                C<TextBox>(d, "txtXmmc").Text = "年终奖税"; C<TextBox>(d, "txtXsws").Text = "2";
                Pick(C<ComboBox>(d, "comXmlx"), "所得税项");
                C<Button>(d, "btnJsgs").Text = "年终奖个税设置";
                C<Button>(d, "btnJsgs").PerformClick();
                C<Button>(d, "btnOk").PerformClick();
            });
            On<Nzjgs>(n => { C<TextBox>(n, "txtQze").Text = "5000"; C<Button>(n, "btnOk").PerformClick(); });
            Call(frm, "tsmZjxm_Click");
            DataTable items = osa.GetDtBySql("select strname, strflag, strtype, streng, strchi, strcsz from Formulatable where strnum='" + num + "' order by id");
            // Items receive columns xm1, xm2, xm3 in the order they were added.
            Assert.Equal(new[] { "xm1", "xm2", "xm3" }, items.Rows.Cast<DataRow>().Select(r => r["strflag"].ToString()));
            Assert.Equal(1000m, items.Rows[0]["strcsz"]);
            // The formula is stored twice: by name in strchi and by column in streng.
            Assert.Equal(new object[] { "基本*2", "xm1*2" }, new[] { items.Rows[1]["strchi"], items.Rows[1]["streng"] });
            Assert.Equal(new object[] { "按年终奖个税税率自动计算", "xm1", 5000m }, new[] { items.Rows[2]["strchi"], items.Rows[2]["streng"], items.Rows[2]["strcsz"] });
            Assert.Equal(3, C<DataGridView>(frm, "dgvZtxm").Rows.Count);
            // The assertion runs inside the step; a failure there is collected in failures and
            // reported by Dispose.
            On<Gzxmtz>(t => { Assert.Equal("xm2", Convert.ToString(C<DataGridView>(t, "dgvXm").Rows[1].Cells["拓展字段"].Value)); t.Close(); });
            Call(frm, "tsmGzxmtz_Click");
            string xls = Exported("items");
            FileAt(xls);
            Call(frm, "tsmToExcel_Click");
            // The .xls is read as text, so the check needs only that the formula text appears in
            // it.
            Assert.Contains("基本*2", File.ReadAllText(xls));
            // 修改 without opening the formula keeps it; a deleted item's column is handed out again
            DataGridView xms = C<DataGridView>(frm, "dgvZtxm");
            xms.CurrentCell = Row(xms, 2, "双倍").Cells[2];
            // The dialog is confirmed untouched, so the formula must stay as stored.
            On<GzxmAdd>(d => C<Button>(d, "btnOk").PerformClick());
            Call(frm, "tsmXgxm_Click");
            Assert.Equal("xm1*2", osa.GetVal("select streng from Formulatable where strnum='" + num + "' and strname=N'双倍'"));
            // Deletes the current item, 双倍 on column xm2, so that column is free again.
            Call(frm, "tsmscxm_Click");
            On<GzxmAdd>(d => { C<TextBox>(d, "txtXmmc").Text = "奖金"; C<TextBox>(d, "txtXsws").Text = "2"; C<Button>(d, "btnOk").PerformClick(); });
            Call(frm, "tsmZjxm_Click");
            // The new item takes the freed xm2 rather than a fourth column.
            Assert.Equal("xm2", osa.GetVal("select strflag from Formulatable where strnum='" + num + "' and strname=N'奖金'"));
            // a copy takes the items along; deleting it removes them
            On<GzztSet>(d => { Pick(C<ComboBox>(d, "comZt"), "七号帐套"); C<TextBox>(d, "txtName").Text = "七号帐套副本"; C<Button>(d, "btnOk").PerformClick(); });
            Call(frm, "tsmfzzt_Click");
            string copy = osa.GetVal("select Num from CntToConvertable where Name=N'七号帐套副本'");
            // The copy holds the three items on xm1, xm2 and xm3: 基本, 奖金 and 年终奖税.
            Assert.Equal("3", osa.GetVal("select count(*) from Formulatable where strnum='" + copy + "' and strflag in ('xm1','xm2','xm3')"));
            sets.CurrentCell = Row(sets, 0, copy).Cells[1];
            Call(frm, "tsmSczt_Click");
            Assert.Equal("0", osa.GetVal("select count(*) from Formulatable where strnum='" + copy + "'"));
            Assert.Equal("0", osa.GetVal("select count(*) from CntToConvertable where Num='" + copy + "'"));
            // a second 新建 in the same view shows a new number and an empty name
            string shown = null;
            // The form reuses the same GzztSet object held in ztsz, which is still in answered
            // from the first 新建, so it is removed to let the new step answer it.
            answered.Remove(C<GzztSet>(frm, "ztsz"));
            On<GzztSet>(d => { shown = C<TextBox>(d, "txtNum").Text + "|" + C<TextBox>(d, "txtName").Text; C<TextBox>(d, "txtName").Text = "七号帐套二"; C<Button>(d, "btnOk").PerformClick(); });
            Call(frm, "tsmXjzt_Click");
            // The name part after the bar must be empty, so shown ends with "|".
            Assert.Equal(osa.GetVal("select Num from CntToConvertable where Name=N'七号帐套二'") + "|", shown);
        }

        [Fact]
        public void GzTotalFrmSumsTheSetsItemsByDepartmentAndEmployee()
        {
            // a second set, reported first, is not counted in the first set's yearly reports; its item
            // named as one of the first set's, on another column, does not stand for it
            Sql("delete from CntToConvertable where Num='702'");
            // Set 702 has its own items on xm1 and xm2; 绩效七 shares a name with an item of set 701
            // that sits on xm10.
            Sql("delete from Formulatable where strnum='702'");
            Sql("insert into CntToConvertable (Num, Name) values ('702', N'七号另一帐套')");
            Sql("insert into Formulatable (num, strnum, strname, strflag, strtype, strcsz, visible) values ('T7021', '702', N'基本另', 'xm1', N'输入项', 100, 1)");
            Sql("insert into Formulatable (num, strnum, strname, strflag, strtype, strcsz, visible) values ('T7022', '702', N'绩效七', 'xm2', N'输入项', 100, 1)");
            Sql("delete from CntToConvertable where Num='701'");
            Sql("delete from Formulatable where strnum='701'");
            Sql("insert into CntToConvertable (Num, Name) values ('701', N'七号汇总帐套')");
            Sql("insert into Formulatable (num, strnum, strname, strflag, strtype, strcsz, visible) values ('T7011', '701', N'基本七', 'xm1', N'输入项', 1000, 1)");
            // Set 701: 基本七 with initial value 1000 and 绩效七 calculated as xm1 * 2.
            Sql("insert into Formulatable (num, strnum, strname, strflag, strtype, streng, strcsz, visible) values ('T7012', '701', N'绩效七', 'xm10', N'计算项', 'xm1*2', 0, 1)");
            Sql("delete from Gzinfotable where Wnum in ('GZ7011','GZ7012')");
            Pay("GZ7011", Y + "-06", 3000);
            Pay("GZ7012", Y + "-06", 3500);
            GzManagerFrom m = Shown(new GzManagerFrom());
            Pick(C<ComboBox>(m, "comYear"), Y);
            Pick(C<ComboBox>(m, "comMonth"), "06");
            // Report nodes hang under each set's node, keyed by the set number; set 702's third
            // report is opened first.
            Call(m, "tvZt_NodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(C<TreeView>(m, "tvZt").Nodes["702"].Nodes[2], MouseButtons.Left, 2, 0, 0));
            TreeNode set = C<TreeView>(m, "tvZt").Nodes["701"];
            // Node 0 of set 701 is the department report.
            Call(m, "tvZt_NodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(set.Nodes[0], MouseButtons.Left, 2, 0, 0));
            // Each double click opens a new report form, so the last open one is the current
            // report.
            GzTotalFrm t = Application.OpenForms.OfType<GzTotalFrm>().Last();
            DataGridViewRow part = Row(C<DataGridView>(t, "dgv_total"), 1, "薪资七部");
            // Two employees: 基本七 is 2 × 1000 = 2000, 绩效七 is 2 × 2000 = 4000, and 合计 is 6000.
            Assert.Equal(new[] { "2", "2000", "4000", "6000" }, new[] { "人数", "基本七", "绩效七", "合计" }.Select(c => Convert.ToDecimal(part.Cells[c].Value).ToString("0")));
            Call(m, "tvZt_NodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(set.Nodes[1], MouseButtons.Left, 2, 0, 0));
            t = Application.OpenForms.OfType<GzTotalFrm>().Last();
            DataGridViewRow emp = Row(C<DataGridView>(t, "dgv_total"), 0, "GZ7012");
            // Per employee: 1000, 1000 × 2 = 2000, and 3000 in all.
            Assert.Equal(new[] { "1000", "2000", "3000" }, new[] { "基本七", "绩效七", "合计" }.Select(c => Convert.ToDecimal(emp.Cells[c].Value).ToString("0")));
            // the yearly reports' month equals the monthly reports of the set
            decimal June(int report, string key)
            {
                Call(m, "tvZt_NodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(set.Nodes[report], MouseButtons.Left, 2, 0, 0));
                return Convert.ToDecimal(Row(C<DataGridView>(Application.OpenForms.OfType<GzTotalFrm>().Last(), "dgv_total"), 1, key).Cells["六月份"].Value);
            }
            Assert.Equal(Convert.ToDecimal(part.Cells["合计"].Value), June(2, "薪资七部"));
            Assert.Equal(Convert.ToDecimal(emp.Cells["合计"].Value), June(3, "GZ7012"));
            string xls = Exported("total");
            FileAt(xls);
            Call(t, "eport_btn_Click");
            Assert.Contains("GZ7012", File.ReadAllText(xls));
        }

        [Fact]
        public void GztjCountsTheYearAndItsQuartersWithChartsAndDepartments()
        {
            // Rows use year Y6, so no other test's pay rows fall into this year.
            Sql("delete from Gzinfotable where Wnum in ('GZ7021','GZ7022')");
            Pay("GZ7021", Y6 + "-01", 1000);
            Pay("GZ7021", Y6 + "-02", 2000);
            Pay("GZ7022", Y6 + "-01", 500);
            Pay("GZ7022", Y6 + "-04", 800);
            Gztj g = Shown(new Gztj());
            DataGridView grid = C<DataGridView>(g, "dgvGztj");
            Pick(C<ComboBox>(g, "comYear"), Y6);
            Call(g, "btnCk_Click");
            decimal Cell(string row, int col, string column) => Convert.ToDecimal(Row(grid, col, row).Cells[column].Value);
            // GZ7021: January 1000, February 2000, April 0, for a year total of 3000.
            Assert.Equal(new[] { 1000m, 2000m, 0m, 3000m }, new[] { "一月", "二月", "四月", "总计" }.Select(c => Cell("GZ7021", 0, c)));
            // The whole-year view has 16 columns, and the quarter view below has 7.
            Assert.Equal(16, grid.Columns.Count);
            Assert.NotNull(C<PictureBox>(g, "bzt").Image);
            C<RadioButton>(g, "rbtnDyjd").Checked = true;
            Call(g, "btnCk_Click");
            Assert.Equal(7, grid.Columns.Count);
            // First quarter totals row: January 1000 + 500 = 1500, February 2000, March 0, total
            // 3500; April's 800 falls outside. The label has four spaces and must match exactly
            // after Trim.
            Assert.Equal(new[] { 1500m, 2000m, 0m, 3500m }, new[] { "一月", "二月", "三月", "总计" }.Select(c => Cell("合    计", 2, c)));
            // the department tree keeps that department's rows and totals them again
            TreeNode dept = C<TreeView>(g, "tvPart").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "薪资七部");
            // Only that department's two employees stay, plus a new totals row whose label has
            // three spaces.
            Call(g, "tvPart_NodeMouseClick", new TreeNodeMouseClickEventArgs(dept, MouseButtons.Left, 1, 0, 0));
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(3500m, Cell("合   计", 2, "总计"));
            On<PrintPreview>(p => p.Close());
            Call(g, "btnPrint_Click");
            // An empty queue shows the print preview opened and its step was used.
            Assert.Empty(steps);
            string xls = Exported("stat");
            FileAt(xls);
            Call(g, "btnToExcel_Click");
            Assert.Contains("GZ7022", File.ReadAllText(xls));
        }

        [Fact]
        public void GzManagerFromHostsItsFormsAndChecksRights()
        {
            GzManagerFrom m = Shown(new GzManagerFrom());
            Panel host = C<Panel>(m, "chicontrol");
            Call(m, "gzzt_Click");
            Assert.IsType<GzztInfo>(host.Controls.Cast<Control>().Single());
            Call(m, "gzsc_Click");
            Assert.IsType<GZRusetFrm>(host.Controls.Cast<Control>().Single());
            // This step takes any modal form and checks its type inside the action, so a wrong
            // form is reported through failures.
            steps.Enqueue(f => f.Modal ? (Action)(() => { Assert.IsType<GzSFrm>(f); f.Close(); }) : null);
            Call(m, "gzsz_Click");
            // The calculator opens as a separate form, not inside the host panel, and exactly one
            // must be open.
            Call(m, "lbjsq_Click");
            Assert.Single(Application.OpenForms.OfType<Jisuanji>());
            // With only gzsc allowed, a new manager form refuses the statistics view: the panel
            // stays empty and a message box is recorded.
            MenberClass.ManageRole.strinfo = "gzsc,";
            m = Shown(new GzManagerFrom());
            Call(m, "gztj_Click");
            Assert.Empty(C<Panel>(m, "chicontrol").Controls);
            Assert.Contains("对不起,您没有此项操作权限", messages);
        }

        [Fact]
        public void JisuanjiChainsOperationsAndTakesDecimals()
        {
            Jisuanji j = Shown(new Jisuanji());
            void Keys(params string[] names) { foreach (string n in names) C<Button>(j, n).PerformClick(); }
            // Operations chain left to right: 12 + 3 gives 15 and then × 2 gives 30.
            Keys("btnval1", "btnval2", "btnAddition", "btnval3", "btnMultiplication", "btnval2", "btnEqual");
            Assert.Equal("30", C<TextBox>(j, "txtValue").Text);
            // btnC clears the display before the next entry: 1.5 ÷ 3 = 0.5.
            Keys("btnC", "btnval1", "btnDot", "btnval5", "btnDivision", "btnval3", "btnEqual");
            Assert.Equal("0.5", C<TextBox>(j, "txtValue").Text);
        }

        [Fact]
        public void KpiListFiltersAddsWithRebalancedWeightsAndEdits()
        {
            Sql("delete from KpiDutytable where Num='K71'");
            // Appraisal K71 for duty 71, with two KPIs weighted 40 and 60.
            Sql("insert into KpiDutytable (Num, Name, DutyNum, DutyName, PartNum, PartName, Gwrs, Gwpgfs, TopDuty, PartXs, KhType, Enum) values ('K71', N'七号考核', '71', N'薪资专员', 'G07', N'薪资七部', 2, 80, N'主管', 0.8, N'月考', 'GZ7031')");
            Sql("delete from KPItable where DutyNum='71'");
            Sql("insert into KPItable (Num, DutyName, KpiName, KpiQz, Mbz, Type, Memo, DutyNum, PartNum, KRA) values ('901', 'K71', N'出勤', 40, '0.9', N'月考', '', '71', 'G07', N'考勤')");
            Sql("insert into KPItable (Num, DutyName, KpiName, KpiQz, Mbz, Type, Memo, DutyNum, PartNum, KRA) values ('902', 'K71', N'质量', 60, '0.8', N'月考', '', '71', 'G07', N'业务')");
            KPIList k = Shown(new KPIList());
            DataGridView g = C<DataGridView>(k, "dgvKpiList");
            Call(k, "toolStripLabel1_Click");
            // The search form is not modal, so it is found among the open forms instead of through
            // a step.
            SearchVal sv = Application.OpenForms.OfType<SearchVal>().Single();
            Pick(C<ComboBox>(sv, "comFl"), "七号考核");
            C<Button>(sv, "btnOk").PerformClick();
            Assert.Equal(new[] { "出勤", "质量" }, g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["KPI属性"].Value)));
            // edit: the changed row is written by its number
            Pick(C<ToolStripComboBox>(k, "tsCobDuty").ComboBox, "七号考核");
            // The handler is given the tool strip label as sender.
            Call(k, "tslEdit_Click", null, C<ToolStripLabel>(k, "tslEdit"));
            g.CurrentCell = Row(g, 2, "出勤").Cells[5];
            // Setting the value writes row 901 straight away; its other columns must stay as
            // seeded.
            g.CurrentCell.Value = "0.95";
            DataRow r901 = osa.GetDtBySql("select KpiName, Mbz, KpiQz, DutyName, Type from KPItable where Num='901'").Rows[0];
            Assert.Equal(new object[] { "出勤", "0.95", 40, "K71", "月考" }, r901.ItemArray);
            // add: the new row's weight is taken evenly from the rows above it
            Call(k, "tslAdd_Click", null, C<ToolStripLabel>(k, "tslAdd"));
            g.CurrentCell = g.Rows[g.Rows.Count - 1].Cells[2];
            g.CurrentCell.Value = "20";
            // The new weight is taken evenly from the two rows above: 40 − 10 = 30 and 60 − 10 =
            // 50.
            Assert.Equal(new[] { "30", "50", "20" }, g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)));
            g.CurrentCell = g.Rows[2].Cells[1];
            g.CurrentCell.Value = "效率";
            Call(k, "saveData_Click");
            Assert.Equal(new[] { "出勤 30", "质量 50", "效率 20" }, osa.GetDtBySql("select KpiName, KpiQz from KPItable where DutyName='K71' and Type=N'月考' order by Num")
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            // a weight that leaves a row above below 1 is refused once, and the rows are read again
            Call(k, "tslAdd_Click", null, C<ToolStripLabel>(k, "tslAdd"));
            typeof(KPIList).GetField("time", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(k, 0);   // as a key pressed in the grid does
            g.CurrentCell = g.Rows[g.Rows.Count - 1].Cells[2];
            // 300 would take 150 from each row above and make them negative, so the entry is
            // refused once and the new row's weight is reset to 0.
            g.CurrentCell.Value = "300";
            Assert.Single(messages, "数据过大,其他项出现负值!请重新输入");
            Assert.Equal(new[] { "30", "50", "20", "0" }, g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)));
            // KpiXj: a position's KPIs are entered in its grid and numbered on saving
            Sql("delete from KPItable where DutyNum='71'");
            KpiXj x = Shown(new KpiXj());
            Pick(C<ComboBox>(x, "comPart"), "薪资七部");
            Call(x, "comDuty_SelectedIndexChanged");
            DataGridView entry = C<DataGridView>(x, "DgvKpi");
            DataTable kpis = (DataTable)entry.DataSource;
            // The source is detached while rows are added and then bound again.
            entry.DataSource = null;
            // Twelve values per row in the table's column order: name, weight, then the other
            // columns.
            kpis.Rows.Add("回款率", 70, "", "0.9", "1", "", "月", "月考", "业务", "", "", null);
            kpis.Rows.Add("满意度", 30, "", "0.8", "1", "", "月", "月考", "服务", "", "", null);
            entry.DataSource = kpis;
            Call(x, "btnOk_Click");
            DataTable saved = osa.GetDtBySql("select Num, KpiName, KpiQz, PartNum, DutyName from KPItable where DutyNum='71' order by Num");
            Assert.Equal(new[] { "回款率", "满意度" }, saved.Rows.Cast<DataRow>().Select(r => r["KpiName"].ToString()));
            Assert.Equal(new object[] { 70, "G07", "薪资专员" }, new[] { saved.Rows[0]["KpiQz"], saved.Rows[0]["PartNum"], saved.Rows[0]["DutyName"] });
            // The two KPIs get consecutive numbers on saving.
            Assert.Equal(Convert.ToInt32(saved.Rows[0]["Num"]) + 1, Convert.ToInt32(saved.Rows[1]["Num"]));
        }

        [Fact]
        public void KpiXjTypedKpiMakesThePostAppraisableInYgjxkhAndJxkhwd()
        {
            // a KPI typed into 设置职位KPI's new row is stored alone (Mono's grid leaves blank rows with
            // null cells around it), and the post's employee is registered for its 考核类型
            Employee("GZ7051", "孙七五", 5000, false);
            Sql("update Epeotable set Gbmgw=N'薪资专员' where Gonghao='GZ7051'");
            Sql("delete from KPItable where DutyNum='71'");
            Sql("delete from KpiDutytable where DutyNum='71'");
            Sql("delete from JxProjecttable where Gongh='GZ7051'");
            KpiXj x = Shown(new KpiXj());
            Pick(C<ComboBox>(x, "comPart"), "薪资七部");
            Call(x, "comDuty_SelectedIndexChanged");
            DataGridView g = C<DataGridView>(x, "DgvKpi");
            // Enters text through the editing control and commits it, as a user typing into the
            // cell would.
            void Type(int row, int col, string text)
            {
                g.CurrentCell = g.Rows[row].Cells[col];
                g.BeginEdit(true);
                g.EditingControl.Text = text;
                g.EndEdit();
                Application.DoEvents();
            }
            // The name goes into row 0, and the weight and type into row 1, yet only one KPI must
            // be stored.
            Type(0, 0, "回款率");
            Type(1, 1, "70");
            Type(1, 7, "月考");
            // The current cell is moved back to row 0 before saving.
            g.CurrentCell = g.Rows[0].Cells[0];
            Call(x, "btnOk_Click");
            Assert.Equal(new[] { "回款率 70 月考" }, osa.GetDtBySql("select KpiName, KpiQz, Type from KPItable where DutyNum='71'").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            // 员工绩效考核: the post and its employee are listed; 60 points at 部门系数 80 % give 5000 * 0.6 * 0.8 + 500
            Ygjxkh y = Shown(new Ygjxkh());
            Pick(C<ComboBox>(y, "cobKeType"), "月考");
            Pick(C<ComboBox>(y, "ComMonth"), "03");
            Pick(C<ComboBox>(y, "ComPart"), "薪资七部");
            Pick(C<ComboBox>(y, "ComDuty"), "薪资专员");
            Call(y, "ComDuty_SelectedIndexChanged");
            Pick(C<ComboBox>(y, "ComEmps"), "孙七五");
            Call(y, "ComEmps_SelectedIndexChanged");
            Row(C<DataGridView>(y, "DgvKPI"), 3, "回款率").Cells["得分"].Value = "60";
            C<TextBox>(y, "txtBx").Text = "80";
            Call(y, "btnJs_Click");
            Call(y, "btnOk_Click");
            // 5000 × 0.6 × 0.8 + 500 = 2400 + 500 = 2900.
            Assert.Equal(2900m, Dec("select Jxgz from JxProjecttable where Gongh='GZ7051'"));
            // 绩效考核文档 lists the employee
            Jxkhwd w = Shown(new Jxkhwd());
            Pick(C<ComboBox>(w, "cobKeType"), "月考");
            Pick(C<ComboBox>(w, "ComPart"), "薪资七部");
            Pick(C<ComboBox>(w, "ComDuty"), "薪资专员");
            Call(w, "ComDuty_SelectedIndexChanged");
            ComboBox emps = C<ComboBox>(w, "ComEmps");
            Assert.Contains("孙七五", emps.Items.Cast<object>().Select(emps.GetItemText));
        }

        [Fact]
        public void YgjxkhScoresAnEmployeeAndSavesThePerformancePay()
        {
            Employee("GZ7031", "孙七三", 5000, false);
            Sql("delete from KpiDutytable where Num='K72'");
            Sql("insert into KpiDutytable (Num, Name, DutyNum, DutyName, PartNum, PartName, Gwrs, Gwpgfs, TopDuty, PartXs, KhType, Enum) values ('K72', N'七号绩效', '72', N'薪资主办', 'G07', N'薪资七部', 2, 80, N'主管', 0.8, N'月考', 'GZ7031')");
            Sql("delete from KPItable where DutyNum='72'");
            Sql("insert into KPItable (Num, DutyName, KpiName, KpiQz, Type, DutyNum, PartNum, KRA) values ('911', 'K72', N'出勤', 40, N'月考', '72', 'G07', N'考勤')");
            Sql("insert into KPItable (Num, DutyName, KpiName, KpiQz, Type, DutyNum, PartNum, KRA) values ('912', 'K72', N'质量', 60, N'月考', '72', 'G07', N'业务')");
            string month = DateTime.Now.Year + "-03";
            Sql("delete from Timetable where kname=N'孙七三'");
            // Eleven check-in rows for the employee in March of the current year.
            for (int i = 0; i < 11; i++) Sql("insert into Timetable (kname, part, partment, jtime) values (N'孙七三', N'薪资七部', '" + month + "', '" + month + "-1" + i + "')");
            Sql("delete from JxProjecttable where Gongh='GZ7031'");
            Ygjxkh y = Shown(new Ygjxkh());
            Pick(C<ComboBox>(y, "cobKeType"), "月考");
            Pick(C<ComboBox>(y, "ComMonth"), "03");
            Pick(C<ComboBox>(y, "ComPart"), "薪资七部");
            Pick(C<ComboBox>(y, "ComDuty"), "薪资主办");
            // Picking the duty alone must already select its one employee.
            Assert.Equal("孙七三", C<ComboBox>(y, "ComEmps").Text);
            Call(y, "ComEmps_SelectedIndexChanged");
            Assert.Equal(5000m, Convert.ToDecimal(C<TextBox>(y, "txtCql").Text));   // 11 of 22 days, as percent * 100
            DataGridView kpi = C<DataGridView>(y, "DgvKPI");
            Row(kpi, 3, "出勤").Cells["得分"].Value = "40";
            Row(kpi, 3, "质量").Cells["得分"].Value = "30";
            C<TextBox>(y, "txtBmrs").Text = "4";
            Call(y, "btnJs_Click");
            // personal factor 0.8 * 50 % + 0.8 * (0.8 / 4 * 2) = 0.72; 5000 * (0.72 + 0.70) * 0.8 + 500
            Assert.Equal(0.72m, C<decimal>(y, "grkhxs"));
            // 70 points is the 40 + 30 scored above, giving 0.70; 5000 × 1.42 × 0.8 = 5680, plus
            // 500 is 6180.
            Assert.Equal(6180m, C<decimal>(y, "jxgz"));
            Call(y, "btnOk_Click");
            DataRow r = osa.GetDtBySql("select MonthID, Cql, Jxgz, Khdf, Gwmc from JxProjecttable where Gongh='GZ7031'").Rows[0];
            // Attendance is stored as text with one decimal, and the score as 70.
            Assert.Equal(new object[] { month, "50.0%", 6180m, 70m, "薪资主办" }, r.ItemArray);
            // 季考 with its quarter still 请选择 counts no attendance
            Pick(C<ComboBox>(y, "cobKeType"), "季考");
            Call(y, "ComEmps_SelectedIndexChanged");
            // With the quarter not chosen, attendance comes out as 0.
            Assert.Equal(0m, Convert.ToDecimal(C<TextBox>(y, "txtCql").Text));
            // a department whose one post has no employees: the save asks for one
            Sql("delete from Parttable where num='G08'");
            // Department G08 with duty 74, which has appraisal K74 but no employee listed.
            Sql("insert into Parttable (num, Part, DutyNum, Eidter) values ('G08', N'薪资八部', '74,', 'admin')");
            Sql("delete from KpiDutytable where Num='K74'");
            Sql("insert into KpiDutytable (Num, Name, DutyNum, DutyName, PartNum, PartName, PartXs, KhType) values ('K74', N'八号空岗', '74', N'薪资空岗', 'G08', N'薪资八部', 0.8, N'月考')");
            Ygjxkh none = Shown(new Ygjxkh());
            Pick(C<ComboBox>(none, "cobKeType"), "月考");
            Pick(C<ComboBox>(none, "ComPart"), "薪资八部");
            Pick(C<ComboBox>(none, "ComDuty"), "薪资空岗");
            Call(none, "ComDuty_SelectedIndexChanged");
            Call(none, "btnOk_Click");
            Assert.Contains("请选择员工!", messages);
        }
        [Fact]
        public void JxkhwdUploadsShowsAndDeletesAnAppraisalDocument()
        {
            Employee("GZ7041", "周七四", 5000, false);
            Sql("delete from KpiDutytable where Num='K73'");
            Sql("insert into KpiDutytable (Num, Name, DutyNum, DutyName, PartNum, PartName, KhType, Enum) values ('K73', N'七号文档', '73', N'薪资文员', 'G07', N'薪资七部', N'月考', 'GZ7041')");
            Sql("delete from JxProjecttable where Gongh='GZ7041'");
            // A file with a non-ASCII name in the temp folder; its bytes must be stored unchanged.
            string doc = Path.Combine(Path.GetTempPath(), "gz7考核.txt");
            File.WriteAllText(doc, "七月考核意见");
            Jxkhwd w = UploadInJxkhwd("薪资文员", "04", doc);
            Assert.Contains("上传保存数据成功!", messages);
            string jxfj = osa.GetVal("select Jxfj from JxProjecttable where Gongh='GZ7041' and MonthID='" + Y + "-04'");
            DataRow file = osa.GetDtBySql("select filename, filetype, FileStream from File_stream where strid='" + jxfj + "'").Rows[0];
            // The name is stored without its extension, and the extension as the type.
            Assert.Equal(new object[] { "gz7考核", "txt" }, new[] { file["filename"], file["filetype"] });
            Assert.Equal(File.ReadAllBytes(doc), (byte[])file["FileStream"]);
            ListsAndOpens(w, "gz7考核", "七月考核意见");
            Call(w, "btnDeldoc_Click");
            Assert.Contains("删除文档成功!", messages);
            // Deleting the document also removes the employee's appraisal row.
            Assert.Equal("0", osa.GetVal("select count(*) from JxProjecttable where Gongh='GZ7041'"));
            // another employee of the post, with a document of the same name stored for this year's 06
            Employee("GZ7042", "周七二", 5000, false);
            Employee("GZ7043", "周七三", 5000, false);
            Sql("delete from KpiDutytable where Num in ('K77', 'K78')");
            Sql("insert into KpiDutytable (Num, Name, DutyNum, DutyName, PartNum, PartName, KhType, Enum) values ('K77', N'七号文档', '73', N'薪资文员', 'G07', N'薪资七部', N'月考', 'GZ7042')");
            Sql("insert into KpiDutytable (Num, Name, DutyNum, DutyName, PartNum, PartName, KhType, Enum) values ('K78', N'七号文档', '73', N'薪资文员', 'G07', N'薪资七部', N'月考', 'GZ7043')");
            Sql("delete from JxProjecttable where Gongh in ('GZ7042', 'GZ7043')");
            Sql("delete from File_stream where strid='JF7042'");
            // An appraisal for this year's June pointing at document JF7042, which is stored
            // directly through File_Stream below.
            Sql("insert into JxProjecttable (Pjtbh, Gongh, Ename, PartName, MonthID, PjtType, Jxfj) values ('JX7042', 'GZ7042', N'周七二', N'薪资七部', '" + DateTime.Now.Year + "-06', N'月考', 'JF7042')");
            new File_Stream().Add(new MenberClass.File_stream { strid = "JF7042", filename = "gz7考核", filetype = "txt", filepath = "", FileStream = System.Text.Encoding.UTF8.GetBytes("另一份考核意见"), FileString = "", fileflag = 3 });
            // Reloads the post's employees so the two new ones are listed.
            Call(w, "ComDuty_SelectedIndexChanged");
            ComboBox emps = C<ComboBox>(w, "ComEmps");
            Pick(emps, "周七二");
            Call(w, "ComEmps_SelectedIndexChanged");
            ListsAndOpens(w, "gz7考核", "另一份考核意见");
            // looked up by the period with the year left at 请选择: this year's
            Pick(C<ComboBox>(w, "comYear"), "请选择");
            Pick(C<ComboBox>(w, "ComMonth"), "06");
            Call(w, "btnOk_Click");
            Assert.DoesNotContain("没有找到相关文档", messages);
            // one with no appraisal lists nothing, and 删除 has nothing to delete
            Pick(emps, "周七三");
            Call(w, "ComEmps_SelectedIndexChanged");
            Assert.Empty(C<ListBox>(w, "lbDoc").Items);
            // The employee has no document, so 删除 only reports that nothing can be deleted.
            Call(w, "btnDeldoc_Click");
            Assert.Contains("没有可操作的项!", messages);
        }

        [Fact]
        public void JxkhwdUploadForAnExistingAppraisalReplacesItsDocument()
        {
            Employee("GZ7061", "吴七六", 5000, false);
            Sql("delete from KpiDutytable where Num='K76'");
            Sql("insert into KpiDutytable (Num, Name, DutyNum, DutyName, PartNum, PartName, KhType, Enum) values ('K76', N'七号替换', '76', N'薪资助理', 'G07', N'薪资七部', N'月考', 'GZ7061')");
            Sql("delete from JxProjecttable where Gongh='GZ7061'");
            // the appraisal as 员工绩效考核 saved it: its own number, no document
            Sql("insert into JxProjecttable (Pjtbh, Gongh, Ename, PartName, MonthID, PjtType, Jxgz) values ('JX7061', 'GZ7061', N'吴七六', N'薪资七部', '" + Y + "-05', N'月考', 3000)");
            string doc = Path.Combine(Path.GetTempPath(), "gz7替换.txt");
            File.WriteAllText(doc, "替换的考核意见");
            Jxkhwd w = UploadInJxkhwd("薪资助理", "05", doc);
            Assert.Contains("数据保存成功!", messages);
            // A single row with its number and pay unchanged shows the upload updated the existing
            // appraisal instead of adding one.
            Assert.Equal("JX7061 3000.00", osa.GetDtBySql("select Pjtbh, Jxgz from JxProjecttable where Gongh='GZ7061'").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).Single());
            Call(w, "btnOk_Click");
            Assert.DoesNotContain("没有找到相关文档", messages);
            ListsAndOpens(w, "gz7替换", "替换的考核意见");
            // a replace whose file is gone by the time it is saved keeps the document stored before
            string first = osa.GetVal("select Jxfj from JxProjecttable where Gongh='GZ7061'");
            // The file is chosen, then deleted before the save runs.
            FileAt(doc);
            Call(w, "btnXz_Click");
            File.Delete(doc);
            // The save throws, wrapped by Invoke, and the document stored earlier must still
            // exist.
            Assert.ThrowsAny<Exception>(() => Call(w, "btnSc_Click"));
            Assert.Equal("1", osa.GetVal("select count(*) from File_stream where strid='" + first + "'"));
        }
    }
}
