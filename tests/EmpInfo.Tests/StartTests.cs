/*
 * These xUnit tests drive the program's WinForms screens directly and then check what reached the
 * database. Each test builds a form, writes into its private controls through reflection, invokes
 * its private event handlers, and queries the tables through Connection. Dialogs keeps modal
 * prompts and sub-forms from blocking those calls and records the order in which they appeared.
 * The static ManageRole fields act as the logged-in user: forms read them, and the login and menu
 * tests change them. Several tests delete or restore the rows they touch, either at the end or in
 * a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using DataConnection;
using MenberClass;
using Xunit;

namespace EmpInfo.Tests
{
    // The start (login, main menu) and the system forms it opens, against the stand-in.
    [Collection("Database")]
    public class StartTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this constructor runs before each one.
        /// It resets the static role to the administrator with rights xtsz and sjwh, so changes
        /// made by the login and menu tests do not carry into the others.
        /// </summary>
        public StartTests()
        {
            ManageRole.name = "admin";
            ManageRole.qianx = "系统管理员";
            ManageRole.strinfo = "xtsz,sjwh,";
        }

        /// <summary>
        /// Designer controls are private instance fields, so they are fetched by field name and
        /// cast. A misspelled name makes GetField return null, and GetValue then throws.
        /// </summary>
        private static T Ctl<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// The handler receives a null sender, and EventArgs.Empty when no arguments are given.
        /// Handlers that need row or column indexes get their DataGridViewCellEventArgs through e.
        /// </summary>
        private static void Call(object form, string handler, EventArgs e = null) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e ?? EventArgs.Empty });

        /// <summary>
        /// Reads go through the same Connection helper the forms use, so assertions see what the
        /// handlers wrote.
        /// </summary>
        private static DataTable Sql(string sql) => Connection.SelectForDataTable(sql);

        // Runs act; each modal window that opens meanwhile is recorded (a message box by its caption, a form by its
        // class), handed to fill, then closed with Yes.
        private static List<string> Dialogs(Action act, Action<Form> fill = null)
        {
            // Captions and class names are kept in order of appearance, so a test can assert a
            // sequence such as AddPart followed by its save prompt.
            var seen = new List<string>();
            // done.Add returns false for a form already handled, so a dialog still visible on a
            // later tick is neither recorded nor closed twice.
            var done = new HashSet<Form>();
            // A WinForms Timer ticks through the UI message loop, and a modal ShowDialog keeps
            // that loop running. Ticks therefore fire while act is blocked inside a dialog, and a
            // dialog waits roughly one 100 ms interval before it is handled.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToArray takes a snapshot of the matching forms before any of them is acted on,
                // so OpenForms is not enumerated while it changes.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && done.Add(f)).ToArray())
                {
                    // Message boxes are told apart from ordinary forms by their runtime type name,
                    // compared as a string.
                    bool box = f.GetType().Name == "MessageBoxForm";
                    seen.Add(box ? "msg:" + f.Text : f.GetType().Name);
                    // BeginInvoke queues the work to run after this tick returns, inside the
                    // dialog's own loop. If fill opens a nested dialog, a later tick catches it.
                    // In the department test, AddPart's OK shows the save box, so the recorded
                    // list is AddPart and then msg:保存提示.
                    f.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (!box && fill != null) fill(f);
                        // Setting DialogResult on a modal form closes it, and ShowDialog returns
                        // Yes to the code that opened it. This answers confirmation boxes with Yes
                        // as well.
                        f.DialogResult = DialogResult.Yes;
                    }));
                }
            };
            timer.Start();
            // The timer is disposed even when act throws, so a failing test leaves no timer
            // closing the dialogs of later tests.
            try { act(); }
            finally { timer.Dispose(); }
            return seen;
        }

        private static void Select(DataGridView grid, int col, string key, string handler)
        {
            // First throws when no row matches, and so does a null cell value. Values are trimmed
            // before comparison, so padded keys still match.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[col].Value.ToString().Trim() == key);
            // Forms whose buttons read CurrentRow depend on this selection. With a null handler,
            // only the selection changes.
            grid.CurrentCell = row.Cells[col];
            if (handler != null) Call(grid.FindForm(), handler, new DataGridViewCellEventArgs(col, row.Index));
        }

        /// <summary>
        /// In the rights grid, column 2 holds the right code and column 0 its check box. The box
        /// value is set directly, without raising any click.
        /// </summary>
        private static void Tick(DataGridView qx, string code, bool on) =>
            qx.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == code).Cells[0].Value = on;

        [Fact]
        public void UsersAreAddedListedEditedAndDeleted()
        {
            const string name = "test_user_longname";
            var add = new SysUserAdd();
            add.Show();
            Ctl<TextBox>(add, "txtDlm").Text = name;
            Ctl<Control>(add, "txtPwd").Text = "pw1";
            // The assertion below shows that index 1 of the role list is stored as 部门主管.
            Ctl<ComboBox>(add, "cmRole").SelectedIndex = 1;
            Tick(Ctl<DataGridView>(add, "dgvQx"), "lookda", true);
            Assert.Equal(new[] { "msg:保存提示" }, Dialogs(() => Call(add, "btnSave_Click")));
            add.Close();
            DataRow r = Sql("select qianx, strinfo, Pword from Menbertable where Mname = '" + name + "'").Rows[0];
            // strinfo holds each ticked code followed by a comma, so ticking only lookda gives
            // "lookda,". The password is stored as its MD5 hash from Util, not as plain text.
            Assert.Equal(new[] { "部门主管", "lookda,", Util.StringToMD5Hash("pw1") }, r.ItemArray.Select(v => v.ToString().Trim()));

            var list = new UserList();
            list.Show();
            Select(Ctl<DataGridView>(list, "dgvUser"), 0, name, "dgvUser_CellClick");
            DataGridView qx = Ctl<DataGridView>(list, "dgvQx");
            // The cell-click handler loads the stored rights back into the grid, and only the
            // lookda box comes back checked.
            Assert.Equal(new[] { "lookda" }, qx.Rows.Cast<DataGridViewRow>().Where(q => true.Equals(q.Cells[0].Value)).Select(q => q.Cells[2].Value.ToString()));
            Assert.Equal("部门主管", Ctl<ComboBox>(list, "cmRole").Text);
            Ctl<TextBox>(list, "txtPwd").Text = "pw2";
            Ctl<ComboBox>(list, "cmRole").SelectedIndex = 2;
            // Adding lookjc to the ticked lookda is saved in grid order as "lookda,lookjc,". Index
            // 2 maps to 高级职位.
            Tick(qx, "lookjc", true);
            Dialogs(() => Call(list, "btnSave_Click"));
            r = Sql("select qianx, strinfo, Pword from Menbertable where Mname = '" + name + "'").Rows[0];
            Assert.Equal(new[] { "高级职位", "lookda,lookjc,", Util.StringToMD5Hash("pw2") }, r.ItemArray.Select(v => v.ToString().Trim()));

            Select(Ctl<DataGridView>(list, "dgvUser"), 0, name, "dgvUser_CellClick");
            // The row is selected again here because the delete acts on the row selected at the
            // moment of the click.
            Assert.Equal(new[] { "msg:删除提示" }, Dialogs(() => Call(list, "btnDel_Click")));
            Assert.Equal(0, Sql("select * from Menbertable where Mname = '" + name + "'").Rows.Count);
            // The list is refreshed after the delete, so the removed name no longer shows in the
            // grid.
            Assert.DoesNotContain(Ctl<DataGridView>(list, "dgvUser").Rows.Cast<DataGridViewRow>(), q => q.Cells[0].Value.ToString().Trim() == name);
            list.Close();
        }

        [Fact]
        public void DepartmentsAreAddedEditedAndDeletedThroughAddPart()
        {
            var frm = new MenberForm();
            frm.Show();
            // btnAdd opens AddPart modally. The fill callback types the number and name and
            // presses OK inside the dialog, and the save prompt raised there is recorded after the
            // form.
            Assert.Equal(new[] { "AddPart", "msg:保存提示" }, Dialogs(() => Call(frm, "btnAdd_Click"), f =>
            {
                Ctl<TextBox>(f, "txtPnum").Text = "910";
                Ctl<TextBox>(f, "txtPartName").Text = "test部门";
                Call(f, "btnOk_Click");
            }));
            DataGridView grid = Ctl<DataGridView>(frm, "dgvPart");
            // No handler is invoked; btnEdit and btnDel work on whichever row is current.
            Select(grid, 0, "910", null);
            Assert.Equal("test部门", grid.CurrentRow.Cells[1].Value);

            // Edit opens the same dialog with the selected department's name already filled in.
            Dialogs(() => Call(frm, "btnEdit_Click"), f =>
            {
                Assert.Equal("test部门", Ctl<TextBox>(f, "txtPartName").Text);
                Ctl<TextBox>(f, "txtPartName").Text = "test部门改";
                Call(f, "btnOk_Click");
            });
            Assert.Equal("test部门改", Sql("select Part from Parttable where num = '910'").Rows[0][0]);

            Select(grid, 0, "910", null);
            Dialogs(() => Call(frm, "btnDel_Click"));
            Assert.Equal(0, Sql("select * from Parttable where num = '910'").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void PostsAreAddedEditedAndDeleted()
        {
            var frm = new DutySet();
            frm.Show();
            // The form fills txtNum with a number when it opens, and the test uses that number as
            // its key.
            string num = Ctl<TextBox>(frm, "txtNum").Text;
            Ctl<TextBox>(frm, "txtName").Text = "test职位";
            Ctl<ComboBox>(frm, "comRole").SelectedIndex = 1;
            Ctl<ComboBox>(frm, "comLevel").Text = "经理";
            Dialogs(() => Call(frm, "btnSave_Click"));
            // A newly added post is stored with DutySate 1. Clearing chkSate below saves 0.
            Assert.Equal(new object[] { "test职位", "部门主管", "经理", 1 }, Sql("select DutyName, DutyRole, DutyLevel, DutySate from EmpDutytable where Num = " + num).Rows[0].ItemArray);

            Select(Ctl<DataGridView>(frm, "dgvDuty"), 0, num, "dgvDuty_CellClick");
            Assert.Equal("test职位", Ctl<TextBox>(frm, "txtName").Text);
            Ctl<TextBox>(frm, "txtName").Text = "test职位改";
            Ctl<CheckBox>(frm, "chkSate").Checked = false;
            Dialogs(() => Call(frm, "btnSave_Click"));
            Assert.Equal(new object[] { "test职位改", 0 }, Sql("select DutyName, DutySate from EmpDutytable where Num = " + num).Rows[0].ItemArray);

            Select(Ctl<DataGridView>(frm, "dgvDuty"), 0, num, "dgvDuty_CellClick");
            Dialogs(() => Call(frm, "btnDel_Click"));
            Assert.Equal(0, Sql("select * from EmpDutytable where Num = " + num).Rows.Count);
            frm.Close();
        }

        [Fact]
        public void AttendanceSettingsEditTheSingleRow()
        {
            // The single settings row is read first so the finally block can restore the values
            // this test changes.
            object[] before = Sql("select stime, xtime, chit, ckgong, zaot, zkgong from SZtable").Rows[0].ItemArray;
            try
            {
                // The form is never shown, so the assertions rely on values it loads when
                // constructed. Times are stored as HH:mm text, so 9 hours saves as "09:00".
                var frm = new SzForm();
                Assert.Equal(before[0], Ctl<DateTimePicker>(frm, "dtpStime").Value.ToString("HH:mm"));
                Assert.Equal(before[3], (int)Ctl<NumericUpDown>(frm, "nudCkgong").Value);
                Ctl<DateTimePicker>(frm, "dtpStime").Value = DateTime.Today.AddHours(9);
                Ctl<NumericUpDown>(frm, "nudCkgong").Value = 15;
                Assert.Equal(new[] { "msg:保存提示" }, Dialogs(() => Call(frm, "btnOk_Click")));
                DataTable t = Sql("select stime, xtime, ckgong from SZtable");
                // Saving updates the existing settings row rather than inserting one, so the count
                // stays 1 and xtime keeps its old value.
                Assert.Equal(1, t.Rows.Count);
                Assert.Equal(new object[] { "09:00", before[1], 15 }, t.Rows[0].ItemArray);
                frm.Dispose();
            }
            finally
            {
                // Only stime and ckgong were changed, so only they are written back, even if an
                // assertion failed.
                Connection.Update("update SZtable set stime = '" + before[0] + "', ckgong = " + before[3]);
            }
        }

        [Fact]
        public void AttendanceMarksAreListedAndAdded()
        {
            var frm = new JgbjForm();
            frm.Show();
            Ctl<TextBox>(frm, "txtMc").Text = "test调休";
            Ctl<TextBox>(frm, "txtBj").Text = "TEST";
            // This call is made outside Dialogs, so it must not open a modal box; if it did, the
            // test would block.
            Call(frm, "btnAdd_Click");
            Assert.Equal("TEST", Sql("select biaoj from Bjtable where mingc = 'test调休'").Rows[0][0]);
            Assert.Contains(Ctl<DataGridView>(frm, "dgvBj").Rows.Cast<DataGridViewRow>(), q => "test调休".Equals(q.Cells[0].Value) && "TEST".Equals(q.Cells[1].Value));
            frm.Close();
        }

        [Fact]
        public void UnitsAreAddedAndRenamedAndJoinTheCompanyList()
        {
            var frm = new LxForm();
            frm.Show();
            Ctl<TextBox>(frm, "txtName").Text = "test单位";
            // The same name is saved twice, and the count check below shows that the second save
            // adds no duplicate row.
            Dialogs(() => Call(frm, "btnSave_Click"));
            Ctl<TextBox>(frm, "txtName").Text = "test单位";
            Dialogs(() => Call(frm, "btnSave_Click"));
            Assert.Equal(1, Sql("select * from Agetable where strname = 'test单位'").Rows.Count);

            Select(Ctl<DataGridView>(frm, "dgvLt"), 0, "test单位", "dgvLt_CellClick");
            Ctl<TextBox>(frm, "txtName").Text = "test单位改";
            Dialogs(() => Call(frm, "btnSave_Click"));
            frm.Close();
            // Renaming replaces the old row: the count is 0 for the old name and 1 for the new
            // one.
            Assert.Equal(new[] { 0, 1 }, new[] { "test单位", "test单位改" }.Select(n => Sql("select * from Agetable where strname = '" + n + "'").Rows.Count));
            // The employee form's company list includes the renamed unit, while the assertion
            // after it shows that no Lttableinfo row was written for it.
            var emp = new EmpForm(null);
            Assert.Contains("test单位改", Ctl<ComboBox>(emp, "empgs").Items.Cast<string>());
            emp.Dispose();
            Assert.Equal(0, Sql("select * from Lttableinfo where strname like 'test单位%'").Rows.Count);
        }

        [Fact]
        public void SalaryParametersAreSavedPerEmployee()
        {
            var frm = new GzSFrm();
            frm.Show();
            Ctl<ComboBox>(frm, "cmSbGh").Text = "TESTGH";
            Ctl<TextBox>(frm, "txtYlkjbl").Text = "8";
            Ctl<TextBox>(frm, "txtYljfjs").Text = "3000";
            Dialogs(() => Call(frm, "btnSbSave_Click"));
            Ctl<TextBox>(frm, "txtYlkjbl").Text = "9";
            // The second save for the same job number updates the row, which Single confirms, and
            // Editer takes ManageRole.name, set to admin by the constructor.
            Dialogs(() => Call(frm, "btnSbSave_Click"));
            DataTable sb = Sql("select Ylkjbl, Yljfjs, Editer from SbInfotable where Gonghao = 'TESTGH'");
            Assert.Equal(new object[] { 9m, 3000m, "admin" }, sb.Rows.Cast<DataRow>().Single().ItemArray);

            Select(Ctl<DataGridView>(frm, "dgvSb"), 0, "TESTGH", "dgvSb_CellClick");
            Dialogs(() => Call(frm, "btnSbDel_Click"));
            Assert.Equal(0, Sql("select * from SbInfotable where Gonghao = 'TESTGH'").Rows.Count);

            frm.Close();
        }

        [Fact]
        public void YearPlansAreAddedAndEdited()
        {
            var frm = new EmpInfo.yearsys.Yearfrm();
            frm.Show();
            string num = Ctl<TextBox>(frm, "txtNum").Text;
            Ctl<TextBox>(frm, "txtTitle").Text = "test年度计划";
            Ctl<TextBox>(frm, "txtThing").Text = "年度培训";
            Dialogs(() => Call(frm, "btnSave_Click"));
            Select(Ctl<DataGridView>(frm, "dgvYear"), 0, num, "dgvYear_CellClick");
            Assert.Equal("年度培训", Ctl<TextBox>(frm, "txtThing").Text);
            Ctl<TextBox>(frm, "txtTitle").Text = "test年度计划改";
            Ctl<TextBox>(frm, "txtPath").Text = "/tmp/test年度计划.doc";   // as 浏览 sets it
            Dialogs(() => Call(frm, "btnSave_Click"));
            // strczr comes from the logged-in name, which the constructor set to admin.
            Assert.Equal(new object[] { "test年度计划改", "年度培训", "admin", "/tmp/test年度计划.doc" }, Sql("select strtitle, strthing, strczr, strpath from Yeartable where strnum = '" + num + "'").Rows[0].ItemArray);
            frm.Close();
        }

        [Fact]
        public void HrDocumentsAreUploadedAndDownloaded()
        {
            string src = Path.Combine(Path.GetTempPath(), "test人事制度.txt"), dst = src + ".down";
            File.WriteAllText(src, "制度");
            var frm = new EmpInfo.yearsys.HRDownFrm();
            frm.Show();
            Ctl<TextBox>(frm, "txtDocName").Text = "test人事制度";
            // UpFile is given a source path directly, bypassing any file picker. The stored
            // DocPath is relative, of the form HRfile/ plus the file name.
            Dialogs(() => frm.GetType().GetMethod("UpFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { src }));
            DataRow r = Sql("select Num, DocPath, Eidter from DocInfotable where DocName = 'test人事制度'").Rows[0];
            Assert.Equal(new object[] { "HRfile/test人事制度.txt", "admin" }, new[] { r[1], r[2] });
            Select(Ctl<DataGridView>(frm, "dgvDoc"), 0, r[0].ToString(), null);
            // DownFile is given the stored file, resolved against the startup folder, and a
            // destination path. The read-back proves that the contents survived the round trip.
            Dialogs(() => frm.GetType().GetMethod("DownFile", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm, new object[] { Path.Combine(Application.StartupPath, "HRfile/test人事制度.txt"), dst }));
            Assert.Equal("制度", File.ReadAllText(dst));
            frm.Close();
            File.Delete(src);
            File.Delete(dst);
        }

        [Fact]
        public void RemindersCountAndListTodaysContractEnds()
        {
            // Every open selects the Ghtjs row in the left grid, whose column 1 holds the summary
            // text.
            Func<TxFrm> open = () =>
            {
                var tx = new TxFrm();
                tx.Show();
                Select(Ctl<DataGridView>(tx, "dgv_left"), 0, "Ghtjs", null);
                return tx;
            };
            TxFrm frm = open();
            string before = Ctl<DataGridView>(frm, "dgv_left").CurrentRow.Cells[1].Value.ToString();
            frm.Close();
            // This inserts an employee whose contract end date Ghtjs is today, written in
            // yyyy-MM-dd form.
            Connection.Update("insert into Epeotable (Gonghao, Ename, Ghtjs) values ('TESTTX', 'test提醒', '" + DateTime.Today.ToString("yyyy-MM-dd") + "')");
            try
            {
                frm = open();
                // The summary text splits on spaces, with the count at index 1. For example,
                // "今天合同到期员工 4 人" gives 4, so after the insert the text must read 5.
                int n = int.Parse(before.Split(' ')[1]);
                Assert.Equal("今天合同到期员工 " + (n + 1) + " 人", Ctl<DataGridView>(frm, "dgv_left").CurrentRow.Cells[1].Value);
                Call(frm, "dgv_left_CellContentClick", new DataGridViewCellEventArgs(1, Ctl<DataGridView>(frm, "dgv_left").CurrentRow.Index));
                Assert.Contains(Ctl<DataGridView>(frm, "dgv_right").Rows.Cast<DataGridViewRow>(), q => "TESTTX".Equals(q.Cells[0].Value));
                // The Glzsj category does not list the test employee, since only its Ghtjs date
                // was set.
                Select(Ctl<DataGridView>(frm, "dgv_left"), 0, "Glzsj", "dgv_left_CellContentClick");
                Assert.DoesNotContain(Ctl<DataGridView>(frm, "dgv_right").Rows.Cast<DataGridViewRow>(), q => "TESTTX".Equals(q.Cells[0].Value));
                frm.Close();
            }
            finally
            {
                // The inserted employee is removed even when an assertion fails, so later counts
                // are unaffected.
                Connection.Update("delete from Epeotable where Gonghao = 'TESTTX'");
            }
        }

        [Fact]
        public void LoginChecksTheNameAndThePasswordHashAndSetsTheTrimmedRole()
        {
            var login = new LoginForm();
            // The sentinel name shows that the failed checks below leave ManageRole untouched.
            ManageRole.name = "test_before";
            Assert.Equal("用户名称不存在!", login.CheckUser("test_nobody", "123456"));
            Assert.Equal("登录密码错误!", login.CheckUser("admin", "12345"));
            Assert.Equal("test_before", ManageRole.name);
            Assert.Equal("", login.CheckUser("admin", "123456"));
            // A successful check fills the role fields: 系统管理员 maps to rolenum 3, and strinfo
            // equals the stored value.
            Assert.Equal(new object[] { "admin", "系统管理员", 3 }, new object[] { ManageRole.name, ManageRole.qianx, ManageRole.rolenum });
            Assert.Equal(Sql("select strinfo from Menbertable where Mname = 'admin'").Rows[0][0], ManageRole.strinfo);
            Assert.StartsWith("xtsz,", ManageRole.strinfo);

            Ctl<TextBox>(login, "txtName").Text = "admin";
            Ctl<TextBox>(login, "txtPwd").Text = "bad";
            // A wrong password shows only the login prompt and opens no main menu.
            Assert.Equal(new[] { "msg:登录提示" }, Dialogs(() => Call(login, "btnOk_Click")));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MuenSysFrm);
            Ctl<TextBox>(login, "txtPwd").Text = "123456";
            // A correct password raises no modal window, and the main menu opens non-modally and
            // visible.
            Assert.Empty(Dialogs(() => Call(login, "btnOk_Click")));
            Form main = Application.OpenForms.Cast<Form>().Single(f => f is MuenSysFrm);
            Assert.True(main.Visible);
            main.Dispose();
            login.Dispose();
        }

        [Fact]
        public void TilesOpenTheModules()
        {
            // CheckUser sets ManageRole the way a real login does, before the menu form is built.
            new LoginForm().CheckUser("admin", "123456");
            var main = new MuenSysFrm();
            main.Show();
            foreach (string[] tile in new[] { new[] { "ygptb", "EmpSysMuenFrm" }, new[] { "zpptb", "ZpSysMenuFrm" }, new[] { "pxptb", "EmpPx" },
                new[] { "gzptb", "GzManagerFrom" }, new[] { "yearptb", "Yearfrm" }, new[] { "hrptb", "HRDownFrm" } })
            {
                // After each tile click exactly one MDI child is open, and it is the module just
                // chosen, so any earlier module is no longer among the children.
                Call(main, tile[0] + "_Click");
                Assert.Equal(new[] { tile[1] }, main.MdiChildren.Select(f => f.GetType().Name));
                Assert.True(main.MdiChildren[0].Visible);
            }
            // This tile opens Cpxuanxiang as a visible form without an MDI parent.
            Call(main, "cpptb_Click");
            Form cp = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "Cpxuanxiang");
            Assert.True(cp.Visible && cp.MdiParent == null);
            cp.Dispose();
            main.Dispose();
        }

        [Fact]
        public void MenuItemsOpenTheirFormsAndTheRightsXtszAndSjwhGateThem()
        {
            string[] items = { "tmUserGl", "tmUserAdd", "tmPartSet", "tsmDutySet", "考勤设置ToolStripMenuItem", "考勤标记ToolStripMenuItem", "gz_sz", "dw_sz", "关于软件ToolStripMenuItem" };
            // Each call sets the rights string, builds a fresh menu form, and clicks every item in
            // order. Each click records either the form it opened or a denial message box.
            Func<string, List<string>> open = strinfo =>
            {
                ManageRole.strinfo = strinfo;
                var main = new MuenSysFrm();
                List<string> seen = Dialogs(() => { foreach (string i in items) Ctl<ToolStripMenuItem>(main, i).PerformClick(); });
                main.Dispose();
                return seen;
            };
            Assert.Equal(new[] { "UserList", "SysUserAdd", "MenberForm", "DutySet", "SzForm", "JgbjForm", "GzSFrm", "LxForm", "AboutSoftWare" }, open("xtsz,sjwh,"));
            const string no = "msg:操作提示";
            // With only lookda, the user, department, attendance-setting and attendance-mark items
            // show 操作提示. The post, salary, unit and about items open regardless of rights.
            Assert.Equal(new[] { no, no, no, "DutySet", no, no, "GzSFrm", "LxForm", "AboutSoftWare" }, open("lookda,"));

            var frm = new MuenSysFrm();
            // The reminder item opens TxFrm non-modally, because the click returns without Dialogs
            // and the form is then found open and visible.
            Ctl<ToolStripMenuItem>(frm, "tx_btn").PerformClick();
            Form tx = Application.OpenForms.Cast<Form>().Single(f => f is TxFrm);
            Assert.True(tx.Visible);
            tx.Dispose();
            frm.Dispose();
        }
    }
}
