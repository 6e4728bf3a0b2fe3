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
        private static readonly string Y = (DateTime.Now.Year + 5).ToString(), Y6 = (DateTime.Now.Year + 6).ToString();
        private readonly Connection db = new Connection();
        private readonly OpSqlAction osa = new OpSqlAction();
        private readonly List<string> messages = new List<string>();
        private readonly Queue<Func<Form, Action>> steps = new Queue<Func<Form, Action>>();
        private readonly Timer answer = new Timer { Interval = 100 };
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly string lunch, bus;

        public GzsysTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Forms load art from Application.StartupPath too, which is the test host's folder here.
            string art = Path.Combine(Environment.CurrentDirectory, "image");
            foreach (string f in Directory.GetFiles(art, "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(Application.StartupPath, "image") + f.Substring(art.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                if (!File.Exists(to)) File.Copy(f, to);
            }
            MenberClass.ManageRole.name = "admin";
            MenberClass.ManageRole.qianx = "系统管理员";
            MenberClass.ManageRole.strinfo = "sbcs,btcs,gzsc,jscs,jjcs,jssc,ptjx,gljx,kpisz,tjbb,";
            // Dialogs: a queued step answers the form it accepts; a message box is noted and answered
            // with its first button (OK / Yes).
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().Where(f => f.Visible && !answered.Contains(f)).ToArray())
                {
                    Action act = steps.Count > 0 ? steps.Peek()(f) : null;
                    if (act != null) steps.Dequeue();
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)Field(f, "msgbox_text"));
                        Button b = ((Button[])Field(f, "buttons")).First(x => x != null);
                        act = () => b.PerformClick();
                    }
                    if (act != null) { answered.Add(f); f.BeginInvoke(act); return; }
                }
            };
            answer.Start();
            lunch = osa.GetVal("select omoney from Othertable where mcname=N'午餐补助/天'");
            bus = osa.GetVal("select omoney from Othertable where mcname=N'交通补助/月'");
            Sql("update Othertable set omoney=15 where mcname=N'午餐补助/天'");
            Sql("update Othertable set omoney=200 where mcname=N'交通补助/月'");
            if (osa.GetVal("select count(*) from Parttable where num='G07'") == "0")
            {
                Sql("insert into Parttable (num, Part, DutyNum, Eidter) values ('G07', N'薪资七部', '71,', 'admin')");
                Sql("insert into EmpDutytable (Num, DutyName) values (71, N'薪资专员')");
            }
        }

        public void Dispose()
        {
            answer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            Sql("update Othertable set omoney=" + lunch + " where mcname=N'午餐补助/天'");
            Sql("update Othertable set omoney=" + bus + " where mcname=N'交通补助/月'");
        }

        private void Sql(string sql) => db.UpdateData(sql);
        private decimal Dec(string sql) => Convert.ToDecimal(osa.GetVal(sql));
        private static object Field(object o, string name)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
        }
        private static T C<T>(object form, string name) => (T)Field(form, name);
        private static void Call(object o, string name, object args = null)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (m == null) continue;
                m.Invoke(o, m.GetParameters().Length == 0 ? null : new[] { null, args ?? EventArgs.Empty });
                return;
            }
        }
        // Answers the next dialog of type T with what the test does to it.
        private void On<T>(Action<T> act) where T : Form => steps.Enqueue(f => f is T t ? () => act(t) : (Action)null);
        private static T Shown<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }
        private static void Pick(ComboBox c, string text) => c.SelectedIndex = c.FindStringExact(text);
        private static DataGridViewRow Row(DataGridView g, int col, string text) =>
            g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[col].Value).Trim() == text);

        // An employee of 薪资七部 with base wage, insurance (rates in percent of 4000) and the
        // attendance of the given months: 20 days, 1 day 事假, 1 day 加班, late twice.
        private void Employee(string gh, string name, decimal wage, bool insured, params string[] months)
        {
            Sql("delete from Epeotable where Gonghao='" + gh + "'");
            Sql("insert into Epeotable (Gonghao, Ename, Epartm, Gzgzlb, DqJbgz, Ggwjb) values ('" + gh + "', N'" + name + "', N'薪资七部', N'月薪', " + wage + ", N'专员')");
            Sql("delete from SbInfotable where Gonghao='" + gh + "'");
            if (insured)
                Sql("insert into SbInfotable (Gonghao, Ylkjbl, Yljfjs, Ybkjbl, Ybjfjs, Sykjbl, Syjfjs, Gskjbl, Gsjfjs, Sckjbl, Scjfjs, Gjjkjbl, Gjjjfjs) values ('" + gh + "', 8, 4000, 2, 4000, 1, 4000, 0.5, 4000, 0.5, 4000, 10, 4000)");
            Sql("delete from Kqtable where Kqnum='" + gh + "'");
            foreach (string m in months)
                Sql("insert into Kqtable (Kqnum, Kqname, Kqbm, Kqcqts, Kqsjts, Kqjbts, Kqcd, Ktime1) values ('" + gh + "', N'" + name + "', N'薪资七部', 20, 1, 1, 2, '" + m + "')");
        }
        private void Pay(string gh, string month, decimal net) =>
            Sql("insert into Gzinfotable (Wnum, Wname, Wbm, moneytime, Wsjff) values ('" + gh + "', N'员工" + gh + "', N'薪资七部', '" + month + "', " + net + ")");

        [Fact]
        public void NewWageTakesInsuranceAllowancesTaxBandAndNetPay()
        {
            Employee("GZ7001", "钱七一", 8700, true, Y + "-03");
            Employee("GZ7002", "钱七二", 4350, false, Y + "-03");
            Common.NewWage nwage = new Common.NewWage();
            MenberClass.NewWage w = nwage.NewWageAction("GZ7001", Y + "-03");
            // insurance: 0 - base * rate / 100; Wsbj leaves out 工伤 and the housing fund
            Assert.Equal(new[] { -320m, -80m, -40m, -20m, -20m, -400m }, new[] { w.Yl, w.Yb, w.Sy, w.Gs, w.Sc, w.Gjj });
            Assert.Equal(-460m, w.Wsbj);
            // allowances: lunch per day attended, transport per month; attendance at 8700 / 21.75 a day
            Assert.Equal(new[] { 300m, 200m, 0m, 0m }, new[] { w.wcbz, w.jtbz, w.zfbz, w.thbz });
            Assert.Equal(new[] { 8000m, 400m, -400m, -100m }, new[] { w.Cq, w.Jb, w.Sj, w.Cd });
            // tax: 8700 - 3500 - 460 = 4740 lies in 4500..9000 at 20 %, less 555
            Assert.Equal(393m, w.Grs);
            Assert.Equal(8900m, w.Wyfhj);
            Assert.Equal(-500m, w.Wkfgz);
            Assert.Equal(8900m - 500m - 460m - 400m - 393m, w.Wsjff);
            // the next employee, on the same instance, has no insurance: nothing carries over; 850 at 3 %
            w = nwage.NewWageAction("GZ7002", Y + "-03");
            Assert.Equal(new[] { 0m, 0m, 0m }, new[] { w.Yl, w.Gjj, w.Wsbj });
            Assert.Equal(25.5m, w.Grs);
            Assert.Equal(4000m + 200m + 300m + 200m - 250m - 25.5m, w.Wsjff);
        }

        [Fact]
        public void RMoneyValuesTotalsAStoredPayRow()
        {
            Sql("delete from Gzinfotable where Wnum='GZ7009'");
            Sql("insert into Gzinfotable (Wnum, moneytime, Wcq, Wjb, Wxmjj, Wqtbt, Wcd, Wsj, Wylj, Wybj, Wsyj, Wsyjj, Wgjj, Wgrsds, Wtqyj) " +
                "values ('GZ7009', '" + Y + "-02', 5000, 300, 200, 50, -30, -100, -320, -80, -20, -40, -400, 120.5, 100)");
            new Common.RNewWageClass().RMoneyValues("GZ7009", Y + "-02");
            DataRow r = osa.GetDtBySql("select Wyfhj, Wsbj, Wkfgz, Wsjff from Gzinfotable where Wnum='GZ7009'").Rows[0];
            Assert.Equal(5550m, r["Wyfhj"]);
            Assert.Equal(-460m, r["Wsbj"]);
            Assert.Equal(-130m, r["Wkfgz"]);
            Assert.Equal(5550m - 130m - 460m - 400m - 120.5m - 100m, r["Wsjff"]);
        }

        [Fact]
        public void GzRusetFrmPaysThePickedEmployeesAndEditsOneItem()
        {
            Employee("GZ7001", "钱七一", 8700, true, Y + "-03");
            Sql("delete from Gzinfotable where Wnum='GZ7001'");
            GZRusetFrm frm = Shown(new GZRusetFrm());
            Pick(C<ComboBox>(frm, "cmYear"), Y);
            Pick(C<ComboBox>(frm, "cmMonth"), "03");
            On<AddEmpsInfos>(d =>
            {
                Pick(C<ComboBox>(d, "ckobj"), "薪资七部");
                ListBox emps = C<ListBox>(d, "EmpList");
                emps.SelectedIndex = emps.Items.Cast<DataRowView>().ToList().FindIndex(v => v["Gonghao"].ToString() == "GZ7001");
                Call(d, "lkAdd_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                C<Button>(d, "ok").PerformClick();
            });
            Call(frm, "btnXz_Click");
            DataGridView emp = C<DataGridView>(frm, "dgvgzinfo");
            Assert.Equal("GZ7001", Convert.ToString(emp.Rows[0].Cells["工号"].Value));
            Call(frm, "btnJs_Click");
            Assert.Equal(7147m, Dec("select Wsjff from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-03'"));
            Assert.Equal("admin", osa.GetVal("select Wjbr from Gzinfotable where Wnum='GZ7001'").Trim());
            // the pay row's items, then 项目奖金 raised to 100: gross and net are totalled again
            emp.CurrentCell = emp.Rows[0].Cells[0];
            Call(frm, "dgvgzinfo_CellClick", new DataGridViewCellEventArgs(0, 0));
            DataGridView items = C<DataGridView>(frm, "dgvxx");
            Assert.Equal(-400m, Row(items, 1, "公积金").Cells[2].Value);
            Row(items, 1, "项目奖金").Cells[2].Value = 100m;
            DataRow r = osa.GetDtBySql("select Wxmjj, Wyfhj, Wsjff from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-03'").Rows[0];
            Assert.Equal(new object[] { 100m, 9000m, 7247m }, new[] { r["Wxmjj"], r["Wyfhj"], r["Wsjff"] });
        }

        [Fact]
        public void GzdFrmGeneratesTheMonthForEveryoneAndSavesEditedRows()
        {
            Employee("GZ7001", "钱七一", 8700, true, Y + "-05");
            Employee("GZ7002", "钱七二", 4350, false, Y + "-05");
            GZDFrm frm = Shown(new GZDFrm(null));
            Pick(C<ToolStripComboBox>(frm, "tsCobYear").ComboBox, Y);
            Pick(C<ToolStripComboBox>(frm, "tsCobMonth").ComboBox, "05");
            Call(frm, "tsBtnNew_Click");
            Assert.Equal(7147m, Dec("select Wsjff from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-05'"));
            Assert.Equal(osa.GetVal("select count(*) from Epeotable"), osa.GetVal("select count(*) from Gzinfotable where moneytime='" + Y + "-05'"));
            DataGridView g = C<DataGridView>(frm, "dGvTotal");
            Row(g, 2, "GZ7001").Cells["项目奖金"].Value = 100m;
            Row(g, 2, "GZ7002").Cells["绩效工资"].Value = 50m;
            Call(frm, "tsBtnSave_Click");
            Assert.Equal(9000m, Dec("select Wyfhj from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-05'"));
            Assert.Equal(7247m, Dec("select Wsjff from Gzinfotable where Wnum='GZ7001' and moneytime='" + Y + "-05'"));
            Assert.Equal(4474.5m, Dec("select Wsjff from Gzinfotable where Wnum='GZ7002' and moneytime='" + Y + "-05'"));
        }
    }
}
