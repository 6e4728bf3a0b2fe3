/*
 * Drives the recruitment module's forms: the ZpSysMenuFrm shell, which hosts list forms in its
 * right panel and opens entry forms, and the resume bank, position, applicant, department plan and
 * headhunter forms. Tests set controls and call private handlers by reflection, close message
 * boxes through Dismiss while recording their text, and query the tables directly. Names and keys
 * start with K so that searches match only rows made during this run. Rights are the static
 * ManageRole fields, set in the constructor and narrowed by the rights test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EmpInfo.ZhaoPin;
using Xunit;

namespace EmpInfo.Tests
{
    [Collection("Database")]
    public class ZhaoPinTests
    {
        /// <summary>
        /// Built once per run from the time of day down to milliseconds; being static, it is shared
        /// by every test in the class.
        /// </summary>
        static readonly string K = "zp" + DateTime.Now.ToString("HHmmssfff");

        /// <summary>
        /// Grants the three rights codes the menu items check; xUnit runs this before each test.
        /// </summary>
        public ZhaoPinTests()
        {
            MenberClass.ManageRole.name = "admin";
            MenberClass.ManageRole.qianx = "系统管理员";
            MenberClass.ManageRole.strinfo = "peocen,zwcen,ypcen";
        }

        static object Get(object o, string f) =>
            o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        static T Ctl<T>(object o, string f) => (T)Get(o, f);
        /// <summary>
        /// Finds only non-public handlers and calls them with a null sender and EventArgs.Empty;
        /// the overload at the end of the class passes a sender.
        /// </summary>
        static void Click(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>Runs act; every message box it opens is closed and its text collected.</summary>
        static List<string> Dismiss(Action act)
        {
            // Message boxes are closed rather than answered with a button. Each is recorded by
            // msgbox_text, or by its title when that field is missing, and other windows are left
            // alone.
            List<string> seen = new List<string>();
            // Ticks every 50 ms, and the ticks still run while act is blocked in a message box's
            // own message loop.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Copied with ToList because closing forms changes OpenForms while it is being
                // walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(fi == null ? f.Text : (string)fi.GetValue(f));
                    f.Close();
                }
            };
            t.Start();
            try { act(); } finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        static DataTable Q(string sql) => DataConnection.Connection.SelectForDataTable(sql);
        static void Exec(string sql, params object[] vals) =>
            DataConnection.Connection.Update(sql, vals.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray());
        /// <summary>
        /// The last open form of type T, which is the one a handler has just opened.
        /// </summary>
        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        static ZpSysMenuFrm Shell()
        {
            ZpSysMenuFrm menu = new ZpSysMenuFrm();
            menu.Show();
            Application.DoEvents();
            return menu;
        }
        /// <summary>
        /// Fails unless the panel holds exactly one form of that type.
        /// </summary>
        static T Hosted<T>(ZpSysMenuFrm menu) where T : Form =>
            Ctl<Panel>(menu, "rightpanel").Controls.OfType<T>().Single();

        /// <summary>
        /// Reads cells by column name; a null value becomes empty text.
        /// </summary>
        static List<string> Column(DataGridView g, string col) =>
            g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value).Trim()).ToList();

        [Fact]
        public void AddResumeFromResumeBank()
        {
            ZpSysMenuFrm menu = Shell();
            Click(menu, "borw_lb_Click");
            JlBorFrm jl = Hosted<JlBorFrm>(menu);
            Click(jl, "newbtn_Click");
            // The entry form is owned by the resume bank form, so it is found among that form's
            // owned forms.
            NewJlFrm nj = (NewJlFrm)jl.OwnedForms.Single();
            string id = Ctl<TextBox>(nj, "txtId").Text;
            Ctl<TextBox>(nj, "txtName").Text = K + "张三";
            Ctl<ComboBox>(nj, "cobXueli").Text = "本科";
            Ctl<TextBox>(nj, "txtTel").Text = "13800000000";
            Dismiss(() => Ctl<Button>(nj, "btnOk").PerformClick());
            Assert.Equal(K + "张三", Q("select J_Name from Z_JianLi where JJID='" + id + "'").Rows[0][0].ToString().Trim());
            // After the save, the grid must list exactly the new resume.
            Assert.Equal(new[] { id }, Column(jl.dgvjlbor, "简历编号"));
            Assert.True(nj.IsDisposed);
            jl.dgvjlbor.CurrentCell = jl.dgvjlbor.Rows[0].Cells[1];
            // Raising the grid's protected OnCellDoubleClick runs the form's double-click handler
            // as a real double-click would, opening the edit form.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(jl.dgvjlbor, new object[] { new DataGridViewCellEventArgs(1, 0) });   // the grid's double-click on the row
            NewJlFrm edit = Open<NewJlFrm>();
            Assert.Equal("本科", Ctl<ComboBox>(edit, "cobXueli").Text);
            Ctl<TextBox>(edit, "txtTel").Text = "13900000000";
            Dismiss(() => Ctl<Button>(edit, "btnOk").PerformClick());
            // Saving from the edit form updates the existing row rather than adding one.
            Assert.Equal("13900000000", Q("select J_DianHua from Z_JianLi where JJID='" + id + "'").Rows[0][0]);
            menu.Close();
        }

        [Fact]
        public void ResumeBankSearchMarksCandidateAndDeletes()
        {
            string id = K + "J";
            Exec("insert into Z_JianLi(JJID,J_Name,J_Sex,J_Xueli,J_Email,J_DianHua,J_JianLiNeiRong) values(@p0,@p1,'女','硕士','a@b.c','010','简历')", id, K + "李四");
            ZpSysMenuFrm menu = Shell();
            Click(menu, "borw_lb_Click");
            JlBorFrm jl = Hosted<JlBorFrm>(menu);
            Ctl<TextBox>(jl, "infotext").Text = K + "李四";
            Click(jl, "searchbtn_Click");
            Assert.Equal(new[] { id }, Column(jl.dgvjlbor, "简历编号"));
            jl.dgvjlbor.CurrentCell = jl.dgvjlbor.Rows[0].Cells[1];
            // hxbtn copies the selected resume into Z_YingPin under the same id, including
            // education, and reports one message.
            Assert.Equal(new[] { "操作成功" }, Dismiss(() => Click(jl, "hxbtn_Click")));
            Assert.Equal("硕士", Q("select YH_XueLi from Z_YingPin where Y_ID='" + id + "'").Rows[0][0].ToString().Trim());
            jl.dgvjlbor.CurrentCell = jl.dgvjlbor.Rows[0].Cells[0];
            // deletebtn removes the resume in the current row.
            Dismiss(() => Click(jl, "deletebtn_Click"));
            Assert.Equal(0, Q("select * from Z_JianLi where JJID='" + id + "'").Rows.Count);
            menu.Close();
        }

        [Fact]
        public void AddAndBrowsePositions()
        {
            ZpSysMenuFrm menu = Shell();
            Click(menu, "add_zw_Click");
            ZhiWei zw = Open<ZhiWei>();
            string id = Ctl<TextBox>(zw, "txtZwid").Text;
            Ctl<ComboBox>(zw, "cobPart").Text = "技术部";
            Ctl<ComboBox>(zw, "cobZw").Text = K + "工程师";
            Ctl<TextBox>(zw, "txtRs").Text = "3";
            Assert.Equal(new[] { "添加成功" }, Dismiss(() => Ctl<Button>(zw, "btnOk").PerformClick()));

            Click(menu, "borw_zw_Click");
            CKzhiwei ck = Hosted<CKzhiwei>(menu);
            Ctl<TextBox>(ck, "infotext").Text = K + "工程师";
            Click(ck, "searchbtn_Click");
            Assert.Equal(new[] { id }, Column(ck.dgvzw, "编号"));
            Assert.Equal("技术部", Column(ck.dgvzw, "部门")[0]);
            // The new count is typed into the grid cell itself; updatebtn then writes the current
            // row back.
            ck.dgvzw.CurrentCell = ck.dgvzw.Rows[0].Cells["招聘人数"];
            ck.dgvzw.CurrentCell.Value = "5";
            Assert.Equal(new[] { "修改成功" }, Dismiss(() => Click(ck, "updatebtn_Click")));
            Assert.Equal("5", Q("select Z_ZhaoPinRenShu from Z_ZhiWei where zwid='" + id + "'").Rows[0][0]);
            Dismiss(() => Click(ck, "deletebtn_Click"));
            Assert.Empty(Q("select * from Z_ZhiWei where zwid='" + id + "'").Rows);
            menu.Close();
        }

        [Fact]
        public void AddAndBrowseApplicantsWithInterviewRounds()
        {
            ZpSysMenuFrm menu = Shell();
            Click(menu, "add_yp_Click");
            YingPin yp = Open<YingPin>();
            string id = Ctl<TextBox>(yp, "txtId").Text;
            Ctl<TextBox>(yp, "txtName").Text = K + "王五";
            Ctl<ComboBox>(yp, "cobPart").Text = "市场部";
            Ctl<ComboBox>(yp, "cobZw").Text = "销售";
            DateTimePicker cs = Ctl<DateTimePicker>(yp, "dtpCs");
            cs.Value = new DateTime(2024, 3, 1);
            Assert.Equal(new[] { "添加成功" }, Dismiss(() => Ctl<Button>(yp, "btnOk").PerformClick()));
            DataRow row = Q("select YH_Part,YH_MianShiShiJian,YH_DiErCi,YH_ShiFouChengGong from Z_YingPin where Y_ID='" + id + "'").Rows[0];
            // The interview date is stored as yyyy-MM-dd text, the second-round date starts empty
            // and the result starts as 待定.
            Assert.Equal(new object[] { "市场部", "2024-03-01", "", "待定" }, row.ItemArray);

            Click(menu, "borw_yp_Click");
            CKyingpin ck = Hosted<CKyingpin>(menu);
            Ctl<TextBox>(ck, "infotext").Text = K + "王五";
            Click(ck, "searchbtn_Click");
            DataGridViewRow r = ck.dgvyp.Rows.Cast<DataGridViewRow>().Single();
            ck.dgvyp.CurrentCell = r.Cells["复试日期"];
            // Both cells are edited in the grid, then saved by updatebtn.
            r.Cells["复试日期"].Value = "2024-03-08";
            r.Cells["面试结果"].Value = "录用";
            Assert.Equal(new[] { "修改成功" }, Dismiss(() => Click(ck, "updatebtn_Click")));
            row = Q("select YH_Part,YH_MianShiShiJian,YH_DiErCi,YH_ShiFouChengGong from Z_YingPin where Y_ID='" + id + "'").Rows[0];
            Assert.Equal(new object[] { "市场部", "2024-03-01", "2024-03-08", "录用" }, row.ItemArray);
            menu.Close();
        }

        /// <summary>Pages forward (lkNext) until the row whose col is key shows.</summary>
        static DataGridViewRow Page(Form f, DataGridView g, string col, string key)
        {
            // Gives up after 100 pages, throwing with the key in the message.
            for (int i = 0; i < 100; i++)
            {
                DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => Convert.ToString(x.Cells[col].Value).Trim() == key);
                if (r != null) return r;
                // The shared paging handler tells the direction from its sender, here the
                // next-page link.
                Click(f, "lk_Click", Ctl<LinkLabel>(f, "lkNext"));
            }
            throw new Exception(key + " not listed");
        }

        [Fact]
        public void RecruitmentPlanPerDepartment()
        {
            BuMen bm = new BuMen();
            bm.Show();
            ComboBox part = Ctl<ComboBox>(bm, "cobPart");
            part.Text = "财务部";
            Ctl<ComboBox>(bm, "cobZw").Text = K + "会计";
            Ctl<TextBox>(bm, "txtRs").Text = "2";
            Dismiss(() => Ctl<Button>(bm, "btnOk").PerformClick());
            // Saving the same department and position a second time changes the one existing row's
            // count instead of adding a row.
            Ctl<TextBox>(bm, "txtRs").Text = "4";
            Dismiss(() => Ctl<Button>(bm, "btnOk").PerformClick());
            Assert.Equal(new object[] { "4" }, Q("select B_ZhaoPinRenShu from Z_BuMen where B_BuMenName='财务部' and B_ZhiWei='" + K + "会计'").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            DataGridView g = Ctl<DataGridView>(bm, "dgvPlan");
            Assert.Contains(K + "会计", Column(g, "职位"));
            // The plan grid shows only the department chosen in cobPart.
            Assert.All(Column(g, "部门"), p => Assert.Equal("财务部", p));
            part.Text = "人事部";
            // Changing the department refills the grid, and the new position drops out.
            Assert.DoesNotContain(K + "会计", Column(g, "职位"));
            bm.Close();
        }

        [Fact]
        public void HeadhunterList()
        {
            ZpSysMenuFrm menu = Shell();
            Click(menu, "borw_lt_Click");
            ltFrm lt = Hosted<ltFrm>(menu);
            string id = Ctl<TextBox>(lt, "txtNum").Text;
            Ctl<TextBox>(lt, "txtName").Text = K + "猎头公司";
            Ctl<TextBox>(lt, "txtTel").Text = "021-1";
            Assert.Equal(new[] { "保存成功" }, Dismiss(() => Click(lt, "savebtn_Click")));
            DataGridView g = Ctl<DataGridView>(lt, "dgvlt");
            // The new headhunter may not be on the first page, so the list is paged until it
            // appears.
            int at = Page(lt, g, "编号", id).Index;
            // newbtn runs first, so the row click below is what loads the record into the fields.
            Click(lt, "newbtn_Click");
            lt.GetType().GetMethod("dgvlt_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lt, new object[] { null, new DataGridViewCellEventArgs(1, at) });
            Assert.Equal(K + "猎头公司", Ctl<TextBox>(lt, "txtName").Text);
            Ctl<TextBox>(lt, "txtTel").Text = "021-2";
            Dismiss(() => Click(lt, "savebtn_Click"));
            DataRow row = Q("select strtelep,strczr from Lttableinfo where strnum='" + id + "'").Rows[0];
            // Saving stores the operator as ManageRole.name.
            Assert.Equal(new object[] { "021-2", "admin" }, row.ItemArray);
            menu.Close();
            LxForm units = new LxForm();
            units.Show();
            // Headhunters must not appear among the units LxForm lists or among the companies in
            // the employee form.
            Assert.DoesNotContain(K + "猎头公司", Column(Ctl<DataGridView>(units, "dgvLt"), "单位名称"));
            units.Dispose();
            EmpForm emp = new EmpForm(null);
            Assert.DoesNotContain(K + "猎头公司", Ctl<ComboBox>(emp, "empgs").Items.Cast<string>());
            emp.Dispose();
        }

        [Fact]
        public void RightsCodesGateTheMenu()
        {
            MenberClass.ManageRole.strinfo = "peocen";
            ZpSysMenuFrm menu = Shell();
            Panel right = Ctl<Panel>(menu, "rightpanel");
            Click(menu, "borw_lb_Click");
            Assert.IsType<JlBorFrm>(right.Controls.Cast<Control>().Single());
            // For each item the refusal is the only message shown, and the hosted form stays as it
            // was.
            foreach (string item in new[] { "borw_zw_Click", "add_zw_Click", "sz_bm_Click", "borw_yp_Click", "add_yp_Click", "borw_lt_Click" })
                Assert.Equal(new[] { "你所在的组权限不够，无法对此修改及时与管理员联系！" }, Dismiss(() => Click(menu, item)));
            Assert.IsType<JlBorFrm>(right.Controls.Cast<Control>().Single());
            // Each later rights change opens the matching list in place of the one hosted before.
            MenberClass.ManageRole.strinfo = "zwcen";
            Dismiss(() => Click(menu, "newp_lb_Click"));
            Click(menu, "borw_zw_Click");
            Assert.IsType<CKzhiwei>(right.Controls.Cast<Control>().Single());
            MenberClass.ManageRole.strinfo = "ypcen";
            Click(menu, "borw_yp_Click");
            Assert.IsType<CKyingpin>(right.Controls.Cast<Control>().Single());
            menu.Close();
        }

        [Fact]
        public void ResumeBankPagesBy25()
        {
            for (int i = 0; i < 30; i++)
            {
                Exec("insert into Z_JianLi(JJID,J_Name) values(@p0,@p1)", K + "P" + i, K + "页");
                Exec("insert into Z_YingPin(Y_ID,YH_Name) values(@p0,@p1)", K + "P" + i, K + "页");
            }
            // Counts only resumes that have a matching Z_YingPin row, since the list pages over
            // that join.
            int total = Q("select JJID from Z_JianLi,Z_YingPin where Z_JianLi.JJID=Z_YingPin.Y_ID").Rows.Count;
            // Rounds up: 30 rows give 2 pages, 25 give 1 and 26 give 2.
            int pages = (total + 24) / 25;
            JlBorFrm jl = new JlBorFrm();
            jl.Show();
            Label sum = Ctl<Label>(jl, "lbSumData");
            Assert.Equal(25, jl.dgvjlbor.Rows.Count);
            Assert.Equal("一共 " + pages + " 页记录，当前第 1 页", sum.Text);
            Click(jl, "lkLast_Click", Ctl<LinkLabel>(jl, "lkLast"));
            // The last page holds the remainder, for example 30 - 25 = 5.
            Assert.Equal(total - 25 * (pages - 1), jl.dgvjlbor.Rows.Count);
            Assert.Equal("一共 " + pages + " 页记录，当前第 " + pages + " 页", sum.Text);
            Click(jl, "lkPri_Click", Ctl<LinkLabel>(jl, "lkPri"));
            Assert.Equal("一共 " + pages + " 页记录，当前第 " + (pages - 1) + " 页", sum.Text);
            jl.Close();
        }

        /// <summary>
        /// For handlers that are given the LinkLabel that raised them as sender.
        /// </summary>
        static void Click(object o, string handler, object sender) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { sender, EventArgs.Empty });
    }
}
