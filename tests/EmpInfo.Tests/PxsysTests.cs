/*
 * Drives the training and assessment windows through xUnit tests, talking to the real database
 * named by the EpinHrs connection string. Each test opens a form, sets its private controls by
 * reflection, calls its private event handlers directly, then checks both the stored rows and the
 * grids shown. Run is the hub: a WinForms timer answers the modal dialogs and message boxes that
 * open while a handler runs, so ShowDialog calls return instead of blocking the test. Seed rows
 * keyed by the prefix K are inserted once by the first constructor call and shared by every test,
 * while each constructor call resets the static admin role the forms read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EmpInfo.pxsys;
using Xunit;

namespace EmpInfo.Tests
{
    // The training module (pxsys) and the assessment (ceping), from the shell EmpPx, against the stand-in.
    [Collection("Database")]
    public class PxsysTests
    {
        /// <summary>
        /// Prefix built from the time of day down to milliseconds, so this run's rows don't collide
        /// with rows left by earlier runs; every seeded number and name starts with it, e.g. K +
        /// "T" is the category number and K + "c1" a course number.
        /// </summary>
        static readonly string K = "px" + DateTime.Now.ToString("HHmmssfff");
        // job numbers are numeric, as EmpForm proposes them (the last one + 1)
        static readonly string E1 = "7" + DateTime.Now.ToString("HHmmss") + "1", E2 = "7" + DateTime.Now.ToString("HHmmss") + "2";
        /// <summary>
        /// Static, so seeding happens once per test class load even though xUnit builds a new
        /// instance for each test.
        /// </summary>
        static bool seeded;

        public PxsysTests()
        {
            // ManageRole is static state the forms read, so it is reset before every test;
            // MenuItemsNeedTheirRights narrows strinfo, and without this reset later tests would
            // lose their rights.
            MenberClass.ManageRole.name = "admin";
            MenberClass.ManageRole.qianx = "系统管理员";
            MenberClass.ManageRole.strinfo = "pxjh,pxfl,pxlb,pxkc,pxyg,pxzj,";
            if (seeded) return;
            seeded = true;
            // a category, three courses (8, 16 and 4 hours), a past project with the first two, employees, one trainee
            Exec("insert into EmpPxTypetable (Num,ParentNum,TypeName,ClassId,ClassLevel,Description) values (@p0,'0',@p1,'090',1,'')", K + "T", K + "类");
            // Hours 8, 16 and 4 give the totals the tests expect: c1+c2 = 24 for the template
            // project, c1+c2+c3 = 28 after c3 is added to P1, c1+c3 = 12 in the course dialog.
            foreach (var c in new[] { Tuple.Create("c1", 8), Tuple.Create("c2", 16), Tuple.Create("c3", 4) })
                Exec("insert into Pxkctable (Num,KcName,Pxfl,KcTime) values (@p0,@p1,@p2,@p3)", K + c.Item1, K + "课" + c.Item1, K + "T", c.Item2);
            // e1 gets job number E1 and e2 gets E2; both in the same department, which Dept
            // selects later.
            foreach (string e in new[] { "e1", "e2" })
                Exec("insert into Epeotable (Gonghao,Ename,Epartm) values (@p0,@p1,'技术部')", e == "e1" ? E1 : E2, K + e + "名");
            foreach (string p in new[] { "P0", "P1" })   // P0 stays as seeded, P1 gets edited
            {
                // PxKc is stored as a list of quoted course numbers, each followed by a comma,
                // e.g. "'Kc1','Kc2',"; the new-project test expects exactly this shape back.
                Exec("insert into EmpPxProjecttable (Num,PxName,Typebh,Pxstate,PxKc,Pxjg,Pxrs,Pxfy,Jsjg,PxEndDate) values (@p0,@p1,@p2,3,@p3,'机构',2,100,'张',@p4)",
                    K + p, K + p + "往期", K + "T", "'" + K + "c1','" + K + "c2',", "2026-01-01");
                // Only E1 is enrolled in each seeded project, which is why E1 is refused for a
                // project built from P0, E2 is accepted, and P1 counts 2 trainees once E2 joins.
                Exec("insert into PxEmpstable (Wnum,Wname,Wpart,Pnum,PxName) values (@p0,@p1,'技术部',@p2,@p3)", E1, K + "e1名", K + p, K + p + "往期");
            }
        }

        /// <summary>
        /// Reads an instance field by name, public or private, which is how the designer's controls
        /// are reached; a misspelled name makes GetField return null and the call throw.
        /// </summary>
        static object Get(object o, string f) =>
            o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        static T Ctl<T>(object o, string f) => (T)Get(o, f);
        /// <summary>
        /// Invokes a private instance handler with a null sender and null event args.
        /// </summary>
        static void Click(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, null });
        static DataTable Q(string sql, params object[] vals)
        {
            // Queries through its own connection from the configuration, while Exec writes through
            // DataConnection; values are bound by position as @p0, @p1 and so on.
            using (var da = new SqlDataAdapter(sql, System.Configuration.ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString))
            {
                for (int i = 0; i < vals.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, vals[i]);
                var dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }
        static void Exec(string sql, params object[] vals) =>
            DataConnection.Connection.Update(sql, vals.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray());
        /// <summary>
        /// First column of the first row, trimmed to drop padding; throws when the query returns no
        /// rows, which also fails the test.
        /// </summary>
        static string V(string sql, params object[] vals) => Q(sql, vals).Rows[0][0].ToString().Trim();

        /// <summary>
        /// Runs act. Each modal dialog that opens goes, in turn, to the next handler (posted, so that a handler may
        /// open dialogs of its own); message boxes are answered Yes and their texts collected. Loading closes itself.
        /// A dialog still open after 30 s is closed and the test fails, instead of hanging.
        /// </summary>
        static List<string> Run(Action act, params Action<Form>[] handlers)
        {
            var seen = new List<string>();
            var queue = new Queue<Action<Form>>(handlers);
            // Each form is handled only once; the timer fires every 50 ms and would otherwise
            // answer or hand off the same dialog again.
            var done = new HashSet<Form>();
            var clock = Stopwatch.StartNew();
            bool stuck = false;
            // The Forms timer ticks on the UI thread, also inside the message loop of a modal
            // dialog, which is what lets dialogs be answered while act is blocked in ShowDialog.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Past 30 seconds every modal form is closed, including ones already handed to
                    // a handler, and the flag fails the test after act returns.
                    if (clock.Elapsed.TotalSeconds > 30 && f.Modal) { stuck = true; f.Close(); continue; }
                    // Non-modal forms such as the shell and its child pages, hidden forms, Loading
                    // and forms already seen are skipped.
                    if (!f.Modal || !f.Visible || f is Loading || !done.Add(f)) continue;
                    // Message boxes are recognised by type name and their text read from a private
                    // field; answering Yes lets confirmations such as a delete go ahead.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        // BeginInvoke posts the answer, so the tick finishes before the dialog
                        // closes.
                        f.BeginInvoke(new Action(() => f.DialogResult = DialogResult.Yes));
                    }
                    else if (queue.Count > 0)
                    {
                        Action<Form> h = queue.Dequeue();
                        // Posted too, so the handler runs outside this tick and any dialog it
                        // opens is picked up by a later tick with the next handler; a non-message
                        // dialog arriving with the queue empty stays open until the 30 second
                        // limit.
                        f.BeginInvoke(new Action(() => h(f)));
                    }
                }
            };
            t.Start();
            // The timer is stopped and disposed even when act throws, so it doesn't keep answering
            // dialogs of the next test.
            try { act(); } finally { t.Stop(); t.Dispose(); }
            Assert.False(stuck, "a dialog stayed open");
            // Every handler must have been used, so a dialog that was expected but never opened
            // fails the test.
            Assert.Empty(queue);
            return seen;
        }

        static EmpPx Shell()
        {
            EmpPx px = new EmpPx();
            px.Show();
            // Lets queued window messages run before the tests start calling handlers on the
            // shell.
            Application.DoEvents();
            return px;
        }
        /// <summary>
        /// Clicks a menu handler, then requires exactly one child form of type T in the chicontrol
        /// panel; Single throws on none or several.
        /// </summary>
        static T Menu<T>(EmpPx px, string handler) where T : Form
        {
            Run(() => Click(px, handler));
            return Ctl<Panel>(px, "chicontrol").Controls.OfType<T>().Single();
        }
        /// <summary>
        /// Finds the single row whose trimmed cell text equals val; it throws on no match or
        /// duplicates, so a bare call also asserts the row is present.
        /// </summary>
        static DataGridViewRow Row(DataGridView g, string col, string val) =>
            g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[col].Value).Trim() == val);
        /// <summary>
        /// Setting CurrentCell makes that row the current one, which the form's handlers read.
        /// </summary>
        static void Pick(DataGridView g, string col, string val) => g.CurrentCell = Row(g, col, val).Cells[col];
        static void Dept(Form f, string part)
        {
            ComboBox ck = Ctl<ComboBox>(f, "ckobj");
            // FindStringExact returns -1 when the department is missing, which clears the
            // selection instead of throwing.
            ck.SelectedIndex = ck.FindStringExact(part);
        }
        static void Tick(DataGridView g, params string[] nums)
        {
            // Writes to the DataTable view behind the grid: listed course numbers get 选择 = true
            // and all others false, so earlier ticks are cleared.
            foreach (DataRowView r in ((DataTable)g.DataSource).DefaultView)
                r["选择"] = nums.Contains(r["课程编号"].ToString());
        }

        [Fact]
        public void NewProjectTakesTemplateTraineesAndCourses()
        {
            // Builds a project from the seeded P0: the first handler ticks P0 in the project list,
            // the second confirms the course dialog as offered.
            XjPx x = new XjPx();
            x.Show();
            Ctl<ComboBox>(x, "Pxtype").SelectedValue = K + "T";
            Run(() => Click(x, "lkChoice_LinkClicked"),
                f =>
                {
                    DataGridView g = Ctl<DataGridView>(f, "dgvPxxm");
                    Row(g, "项目编号", K + "P0").Cells[0].Value = true;
                    Click(f, "btnOk_Click");
                },
                f => Click(f, "btnOk_Click"));   // Wqkc: the template's courses come ticked
            Assert.Equal(K + "P0往期", Ctl<TextBox>(x, "xname").Text);
            // 24 is the sum of the template's courses, c1 (8) + c2 (16).
            Assert.Equal("24", Ctl<TextBox>(x, "txtKs").Text);
            Dept(x, "技术部");
            ListBox emps = Ctl<ListBox>(x, "EmpList");
            emps.SelectedValue = E1;   // e1 took the template project already
            // Adding a trainee is checked against the template project, so E1, already enrolled in
            // P0, is refused with exactly one message.
            Assert.Equal(new[] { "该员工已包含在培训项目之中或该员工已参加过该培训项目!" }, Run(() => Click(x, "btnAddOne_Click")));
            emps.SelectedValue = E2;
            Assert.Empty(Run(() => Click(x, "btnAddOne_Click")));
            Ctl<TextBox>(x, "xname").Text = K + "新项目";
            // head count and fee left blank: the head count becomes the one picked
            Ctl<TextBox>(x, "txtrs").Text = "";
            Ctl<TextBox>(x, "fy").Text = "";
            Ctl<DateTimePicker>(x, "dtpStart").Value = new DateTime(2026, 12, 13);
            Ctl<DateTimePicker>(x, "dtpEnd").Value = new DateTime(2026, 12, 31);
            Assert.Contains("添加培训项目成功!", Run(() => Click(x, "ok_Click")));
            // The project number is read from a private field, since it is assigned by the form.
            string pnum = (string)Get(x, "pnum");
            DataRow p = Q("select * from EmpPxProjecttable where Num=@p0", pnum).Rows[0];
            Assert.Equal(new[] { new DateTime(2026, 12, 13), new DateTime(2026, 12, 31) }, new[] { "PxStartDate", "PxEndDate" }.Select(c => Convert.ToDateTime(p[c])));
            Assert.Equal(K + "T", p["Typebh"].ToString());
            Assert.Equal(24, p["Pxzq"]);
            // Head count left blank, so 1 is the single trainee added (E2).
            Assert.Equal(1, p["Pxrs"]);
            Assert.Equal("'" + K + "c1','" + K + "c2',", p["PxKc"].ToString());
            DataRow t = Q("select * from PxEmpstable where Pnum=@p0", pnum).Rows.Cast<DataRow>().Single();
            Assert.Equal(E2, t["Wnum"].ToString().Trim());
            Assert.Equal(24, t["Zks"]);
            // The trainee's course list has no trailing comma, unlike the project's PxKc.
            Assert.Equal("'" + K + "c1','" + K + "c2'", t["Kcmc"]);
            x.Close();
        }

        [Fact]
        public void FeeBoxEmptiedAndTypedAgain()
        {
            // Checks that the fee box accepts being emptied and then a decimal value, each read
            // back unchanged.
            XjPx x = new XjPx();
            x.Show();
            TextBox fy = Ctl<TextBox>(x, "fy");
            fy.Text = "";
            Assert.Equal("", fy.Text);
            fy.Text = "12.5";
            Assert.Equal("12.5", fy.Text);
            x.Close();
        }

        [Fact]
        public void ProjectListEditsTraineesAndCourses()
        {
            EmpPx px = Shell();
            // Opens the project list from the shell menu and edits the seeded P1, leaving P0
            // untouched for the other tests.
            PxInfoList list = Menu<PxInfoList>(px, "pxxx_Click");
            DataGridView g = Ctl<DataGridView>(list, "dgvPx");
            Pick(g, "编号", K + "P1");
            Run(() => Click(list, "edit_Click"), f =>
            {
                Ctl<ListBox>(f, "EmpList").SelectedValue = E2;
                Click(f, "lkAdd_LinkClicked");
                Ctl<ComboBox>(f, "comKC").SelectedValue = K + "c3";
                Click(f, "btnAddkc_Click");
                Click(f, "ok_Click");
                // The edit dialog is closed here after saving, so Run sees it finished and no
                // dialog is left open.
                f.Close();
            });
            Assert.Equal("2", V("select count(*) from PxEmpstable where Pnum=@p0", K + "P1"));
            // 28 = 8 + 16 from the seed plus 4 for the added c3.
            Assert.Equal("28", V("select Pxzq from EmpPxProjecttable where Num=@p0", K + "P1"));
            Assert.Contains("'" + K + "c3',", V("select PxKc from EmpPxProjecttable where Num=@p0", K + "P1"));
            // The list's grid must show the new head count once the edit dialog closes.
            Assert.Equal("2", Convert.ToString(Row(g, "编号", K + "P1").Cells["培训人数"].Value));
            px.Close();
        }

        [Fact]
        public void PlanIsWrittenWithCoursesThenApproved()
        {
            EmpPx px = Shell();
            Pxjh jh = Menu<Pxjh>(px, "pxjh_Click");
            Ctl<TextBox>(jh, "txtName").Text = K + "计划";
            Ctl<TextBox>(jh, "txtRs").Text = "5";
            Ctl<ComboBox>(jh, "cobType").Text = K + "类";
            // The course dialog ticks c1 only, so the plan's PxKc becomes "'Kc1',".
            Run(() => Click(jh, "btnKc_Click"), f => { Tick(Ctl<DataGridView>(f, "dgvKc"), K + "c1"); Click(f, "btnOk_Click"); });
            Assert.Contains("添加培训计划成功!", Run(() => Click(jh, "add_Click")));
            DataRow plan = Q("select * from EmpPxPlantable where PlanName=@p0", K + "计划").Rows[0];
            Assert.Equal("'" + K + "c1',", plan["PxKc"]);
            // The plan stores the category name as typed, not its number.
            Assert.Equal(K + "类", plan["PxType"]);
            Assert.Equal("待审核", Row(Ctl<DataGridView>(jh, "dgvPlan"), "计划名称", K + "计划").Cells["审核状态"].Value);

            DshJh sh = Menu<DshJh>(px, "dshjh_Click");
            Pick(Ctl<DataGridView>(sh, "dgvPlan"), "计划名称", K + "计划");
            Ctl<TextBox>(sh, "txtYj").Text = "同意";
            Run(() => Click(sh, "pass_Click"));
            string num = plan["Num"].ToString();
            // Approval sets PlanState to 2, writes an opinion row for the approving user, and
            // drops the plan from the pending grid.
            Assert.Equal("2", V("select PlanState from EmpPxPlantable where Num=@p0", num));
            Assert.Equal("同意", V("select Jhyj from EmpPxPlanYjtable where Num=@p0 and shstate='通过' and shr='admin'", num));
            Assert.DoesNotContain(Ctl<DataGridView>(sh, "dgvPlan").Rows.Cast<DataGridViewRow>(), r => r.Cells["编号"].Value.ToString() == num);
            // an approved plan is offered as a template for new projects of its category
            PxxmList pick = null;
            // Built inside Run so any dialog or message the constructor shows while loading gets
            // answered.
            Run(() => pick = new PxxmList(K + "类"));
            pick.Show();
            Ctl<TabControl>(pick, "wqpx").SelectedIndex = 1;
            // Lets the second tab load its grid before the approved plan is looked up there; Row
            // asserts that it is present.
            Application.DoEvents();
            Row(Ctl<DataGridView>(pick, "dgvJhpx"), "编号", num);
            pick.Close();
            px.Close();
        }

        [Fact]
        public void NewPlanTakesOnlyTheAttachmentUploadedForIt()
        {
            // A plan that already has an attachment key, to check that selecting it doesn't carry
            // the attachment into a new plan.
            Exec("insert into EmpPxPlantable (Num,PlanName,Planfj) values (@p0,@p1,@p2)", K + "J", K + "有附件", K + "F");
            string doc = Path.Combine(Path.GetTempPath(), K + "计划.txt");
            File.WriteAllText(doc, "计划");
            EmpPx px = Shell();
            Pxjh jh = Menu<Pxjh>(px, "pxjh_Click");
            Pick(Ctl<DataGridView>(jh, "dgvPlan"), "计划名称", K + "有附件");
            // The cell click loads the selected plan into the edit boxes; a new name then makes
            // add create a separate plan.
            Click(jh, "dgvPlan_CellClick");
            Ctl<TextBox>(jh, "txtName").Text = K + "新计划";
            Run(() => Click(jh, "add_Click"));
            // With nothing uploaded, the new plan's attachment key is empty.
            Assert.Equal("", V("select Planfj from EmpPxPlantable where PlanName=@p0", K + "新计划"));
            // UpFile is called directly with the path, skipping the file dialog; the next plan
            // saved must link to that file.
            jh.GetType().GetMethod("UpFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(jh, new object[] { doc });
            Ctl<TextBox>(jh, "txtName").Text = K + "新计划2";
            Run(() => Click(jh, "add_Click"));
            // The stored file name is the base name without its extension.
            Assert.Equal(K + "计划", V("select filename from File_stream where strid=(select Planfj from EmpPxPlantable where PlanName=@p0)", K + "新计划2"));
            px.Close();
        }

        [Fact]
        public void CategoriesAreAddedUnderAParentAndEdited()
        {
            EmpPx px = Shell();
            // Opens the category page from the menu; its add and edit dialogs are driven through
            // Run.
            PxType pt = Menu<PxType>(px, "pxfl_Click");
            Run(() => Click(pt, "add_Click"), f =>
            {
                Ctl<TextBox>(f, "txtName").Text = K + "子类";
                Ctl<ComboBox>(f, "cobParent").SelectedValue = K + "T";
                Click(f, "btnOk_Click");
            });
            DataRow c = Q("select * from EmpPxTypetable where TypeName=@p0", K + "子类").Rows[0];
            Assert.Equal(K + "T", c["ParentNum"]);
            // A child gets its parent's code plus three digits: parent 090 at level 1 gives 090001
            // at level 2.
            Assert.Equal("090001", c["ClassId"]);
            Assert.Equal(2, c["ClassLevel"]);
            // 保存并继续 under the subcategory gives each next one the next third-level code
            Run(() => Click(pt, "add_Click"), f =>
            {
                Ctl<ComboBox>(f, "cobParent").SelectedValue = c["Num"];
                // Save-and-continue keeps the dialog open, so both grandchildren come from one
                // dialog, which is then closed here.
                foreach (string n in new[] { "孙一", "孙二" }) { Ctl<TextBox>(f, "txtName").Text = K + n; Click(f, "btnGoon_Click"); }
                f.Close();
            });
            // Siblings are numbered in turn under 090001: 090001001, then 090001002.
            Assert.Equal(new[] { "090001001", "090001002" }, Q("select ClassId from EmpPxTypetable where ParentNum=@p0 order by ClassId", c["Num"]).Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim()));
            DataGridView g = Ctl<DataGridView>(pt, "dgvType");
            Pick(g, "分类编号", c["Num"].ToString());
            Run(() => Click(pt, "edit_Click"), f => { Ctl<TextBox>(f, "txtName").Text = K + "改名"; Click(f, "btnOk_Click"); });
            Assert.Equal(K + "改名", V("select TypeName from EmpPxTypetable where Num=@p0", c["Num"]));
            // The grid is refreshed after the edit, showing the new name.
            Assert.Equal(K + "改名", Row(g, "分类编号", c["Num"].ToString()).Cells["分类名称"].Value);
            px.Close();
        }

        [Fact]
        public void CoursesAreAddedEditedAndDeleted()
        {
            EmpPx px = Shell();
            // Opens the course page from the menu; add, edit and delete all act on the course
            // picked in its grid.
            XgkcList kc = Menu<XgkcList>(px, "pxkc_Click");
            Ctl<TextBox>(kc, "txtName").Text = K + "新课";
            Ctl<ComboBox>(kc, "cobPxfl").SelectedValue = K + "T";
            Ctl<TextBox>(kc, "txtKs").Text = "6";
            Run(() => Click(kc, "add_Click"));
            DataGridView g = Ctl<DataGridView>(kc, "dgvKc");
            // The grid shows the category name while the table keeps its number.
            Assert.Equal(K + "类", Row(g, "课程名称", K + "新课").Cells["培训分类"].Value);
            Assert.Equal(K + "T", V("select Pxfl from Pxkctable where KcName=@p0", K + "新课"));
            Pick(g, "课程名称", K + "新课");
            Ctl<TextBox>(kc, "txtKs").Text = "7";
            Run(() => Click(kc, "edit_Click"));
            Assert.Equal("7", V("select KcTime from Pxkctable where KcName=@p0", K + "新课"));
            // Picked again before deleting, so del_Click acts on this course.
            Pick(g, "课程名称", K + "新课");
            // The delete confirmation box is answered Yes by Run.
            Run(() => Click(kc, "del_Click"));
            Assert.Empty(Q("select * from Pxkctable where KcName=@p0", K + "新课").Rows);
            px.Close();
        }

        [Fact]
        public void TraineeHoursAndScoreAreRecorded()
        {
            EmpPx px = Shell();
            // Opens the trainee records page and filters it to E1 in the seeded P0 by project and
            // name.
            PxEmpInfos pe = Menu<PxEmpInfos>(px, "cxyg_Click");
            Ctl<ComboBox>(pe, "comboBox1").SelectedValue = K + "P0";
            Ctl<TextBox>(pe, "textBox1").Text = K + "e1名";
            Click(pe, "ok_Click");
            DataGridView g = Ctl<DataGridView>(pe, "dgvEmp");
            Pick(g, "工号", E1);
            Ctl<TextBox>(pe, "txtSdks").Text = "6";
            Ctl<TextBox>(pe, "txtKsdf").Text = "90";
            Assert.Contains("保存成功!", Run(() => Click(pe, "save_Click")));
            DataRow r = Q("select * from PxEmpstable where Wnum=@p0 and Pnum=@p1", E1, K + "P0").Rows[0];
            Assert.Equal(6, r["Sdks"]);
            // The score comes back as text, while the hours come back as a number.
            Assert.Equal("90", r["Ksdf"]);
            // Saving hours and a score also sets InfoState to 1.
            Assert.Equal(1, r["InfoState"]);
            px.Close();
        }

        [Fact]
        public void SurveyIsFiledForATrainee()
        {
            EmpPx px = Shell();
            // Opens the survey page and files a survey for E1 in P0.
            PxDy dy = Menu<PxDy>(px, "pxdy_Click");
            Ctl<ComboBox>(dy, "comboBox1").SelectedValue = K + "P0";
            Ctl<ComboBox>(dy, "cobEmp").SelectedValue = E1;
            Ctl<ComboBox>(dy, "cobKcpj").Text = "很满意";
            Ctl<TextBox>(dy, "txtYjjy").Text = K + "建议";
            Run(() => Click(dy, "add_Click"));
            DataRow r = Q("select * from PxDytable where Yjjy=@p0", K + "建议").Rows[0];
            // Pxpj is not set here, and the stored value expected is 满意.
            Assert.Equal(new object[] { K + "P0", E1, "很满意", "满意" }, new[] { r["PxNum"], r["Enum"], r["Kcpj"], r["Pxpj"] });
            // The grid shows the employee's name for the stored job number.
            Assert.Equal(K + "e1名", Row(Ctl<DataGridView>(dy, "dgvDy"), "意见建议", K + "建议").Cells["员工姓名"].Value);
            px.Close();
        }

        [Fact]
        public void SummaryWithAttachmentIsListedAndViewed()
        {
            string doc = Path.Combine(Path.GetTempPath(), K + "总结.txt");
            File.WriteAllText(doc, "培训心得");
            EmpPx px = Shell();
            YgPxzj yg = Menu<YgPxzj>(px, "label5_Click");
            // The summary dialog gets project, employee and title, and the private fileName field
            // is set directly instead of using the file dialog.
            Run(() => Click(yg, "add_Click"), f =>
            {
                Ctl<ComboBox>(f, "cobPx").SelectedValue = K + "P0";
                Ctl<ComboBox>(f, "cobEmp").SelectedValue = E1;
                Ctl<TextBox>(f, "txtTitle").Text = K + "标题";
                f.GetType().GetField("fileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, doc);
                Click(f, "ok_Click");
            });
            DataRow z = Q("select * from Pxzjtable where Zjtitle=@p0", K + "标题").Rows[0];
            Assert.Equal(E1, z["Wnum"].ToString().Trim());
            // The attachment is stored under the file's base name.
            Assert.Equal(K + "总结", V("select filename from File_stream where strid=@p0", z["ZjDoc"]));
            Ctl<ComboBox>(yg, "comboBox1").SelectedValue = K + "P0";
            Click(yg, "ok_Click");
            DataGridView g = Ctl<DataGridView>(yg, "dgvEmp");
            // Current cell on the 附件 column, which the content-click handler reads to open the
            // attachment.
            g.CurrentCell = Row(g, "标题", K + "标题").Cells["附件"];
            string shown = null;
            // The viewer dialog must show the file's text.
            Run(() => Click(yg, "dgvEmp_CellContentClick"), f => { shown = Ctl<RichTextBox>(f, "rtxtFile").Text; f.Close(); });
            Assert.Equal("培训心得", shown);
            px.Close();
        }

        [Fact]
        public void AssessmentIsTakenAndItsResultListed()
        {
            EmpPx px = Shell();
            // The assessment dialog: pick the seeded test, start it, answer three questions and
            // finish; the result message is collected.
            List<string> msgs = Run(() => Click(px, "lbStart_Click"), f =>
            {
                TreeView tv = Ctl<TreeView>(f, "tvCp");
                tv.SelectedNode = tv.Nodes.Cast<TreeNode>().Single(n => n.Text == "职业素质测评");   // seeded by db/EpinHrs.sql
                Click(f, "btnStart_Click");
                Ctl<RadioButton>(f, "rb5").Checked = true;
                Click(f, "btnNext_Click");
                Ctl<RadioButton>(f, "rb3").Checked = true;
                Click(f, "btnNext_Click");
                Ctl<RadioButton>(f, "rb4").Checked = true;
                Click(f, "btnOk_Click");
                f.Close();
            });
            Assert.Contains("测评完成，您的得分为 12 分(满分 15 分)", msgs);
            CepingList cl = Menu<CepingList>(px, "lbRes_Click");
            // Lists results under the filter value 001, expecting a single row for user admin with
            // score 12 and 3 questions.
            Ctl<ComboBox>(cl, "comboBox1").SelectedValue = "001";
            Click(cl, "ok_Click");
            DataGridViewRow r = Ctl<DataGridView>(cl, "dgvCp").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new object[] { "admin", 12, 3 }, new[] { r.Cells["员工姓名"].Value, r.Cells["得分"].Value, r.Cells["题数"].Value });
            px.Close();
        }

        [Fact]
        public void MenuItemsNeedTheirRights()
        {
            // Only the category right is left; the constructor restores the full list for the
            // other tests.
            MenberClass.ManageRole.strinfo = "pxfl,";
            EmpPx px = Shell();
            foreach (string h in new[] { "pxjh_Click", "pxxx_Click", "pxkc_Click", "cxyg_Click", "label5_Click" })
                Assert.Equal(new[] { "对不起,您没有此项操作权限" }, Run(() => Click(px, h)));
            Assert.Empty(Ctl<Panel>(px, "chicontrol").Controls);
            // The one remaining right still opens its page.
            Menu<PxType>(px, "pxfl_Click");
            px.Close();
        }

        [Fact]
        public void TraineeIsNotAddedTwiceToAProject()
        {
            // A new project with no template, to check trainees can't be added twice.
            XjPx x = new XjPx();
            x.Show();
            Dept(x, "技术部");
            Ctl<ListBox>(x, "EmpList").SelectedValue = E1;
            Assert.Empty(Run(() => Click(x, "btnAddOne_Click")));
            Assert.Equal(new[] { "该员工已包含在培训项目之中或该员工已参加过该培训项目!" }, Run(() => Click(x, "btnAddOne_Click")));
            // One trainee row already exists for the unsaved project, so adding writes to
            // PxEmpstable straight away.
            Assert.Equal("1", V("select count(*) from PxEmpstable where Pnum=@p0", (string)Get(x, "pnum")));
            // removing everyone empties the target group; the whole department added makes it the group once
            Run(() => Click(x, "btnAddAll_Click"));
            Run(() => Click(x, "btnRemoveAll_Click"));
            // bms holds the target departments, each followed by a semicolon; removing everyone
            // empties it.
            Assert.Equal("", Get(x, "bms").ToString());
            Run(() => Click(x, "btnAddAll_Click"));
            Assert.Equal("技术部;", Get(x, "bms").ToString());
            // Cancelling the new project removes the trainee rows written for it.
            Run(() => Click(x, "no_Click"));
            Assert.Equal("0", V("select count(*) from PxEmpstable where Pnum=@p0", (string)Get(x, "pnum")));
        }

        [Fact]
        public void CourseChoiceSumsTheHoursOfTheTickedCourses()
        {
            // Course dialog on its own; the result is read from the event it raises on OK.
            Wqkc w = new Wqkc("", "", 3);
            Wqkc got = null;
            // priEvent is raised with the dialog itself as sender, carrying the total hours and
            // the ticked courses.
            w.priEvent += (s, e) => got = (Wqkc)s;
            w.Show();
            Tick(Ctl<DataGridView>(w, "dgvKc"), K + "c1", K + "c3");
            Click(w, "btnOk_Click");
            // 12 = c1 (8) + c3 (4); c2 stays unticked.
            Assert.Equal(12, got.ks);
            Assert.Equal(new[] { K + "c1", K + "c3" }, got.kcDt.Rows.Cast<DataRow>().Select(r => r["num"].ToString()).OrderBy(s => s));
        }
    }
}
