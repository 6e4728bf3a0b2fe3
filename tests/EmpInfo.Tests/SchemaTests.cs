/*
 * Checks database tables and procedures through the program's data layers rather than its forms.
 * The tests cover an admin lookup through OpSqlAction, employee inserts and the highest job number
 * through epeooperate, a full month's pay through Common.NewWage, and the yearly pay report
 * procedure. Each test seeds its own rows and asserts on the values that come back.
 */
using System.Data;
using System.Linq;
using Common;
using MenberClass;
using OperateSQL;
using Xunit;

namespace EmpInfo.Tests
{
    // db/EpinHrs.sql as the program reaches it: its procedures through OperateSQL and Common.
    [Collection("Database")]
    public class SchemaTests
    {
        /// <summary>
        /// Query helper; xUnit creates a new instance for each test, so each test gets its own.
        /// </summary>
        private readonly OpSqlAction osa = new OpSqlAction();

        /// <summary>
        /// Inserts through epeooperate with every date field set to one date and Glzsj empty, and
        /// expects one row affected; the pay goes into DqJbgz.
        /// </summary>
        private static void AddEmployee(string gh, decimal pay)
        {
            string d = "2020-01-01";
            Assert.Equal(1, new epeooperate().InsertDataEpeotable(new Epeotable
            {
                Gonghao = gh, Ename = "员工" + gh, Epartm = "人事部", Ecompany = "总公司", Gygzt = "在职", DqJbgz = pay,
                Ebirth = d, Etjtime = d, Gsxks = d, Gsxjs = d, Ghtks = d, Ghtjs = d, Gsyks = d, Gsyjs = d, Gzcrq = d,
                Shebaosj = d, Zhufangsj = d, YiliaoFw1 = d, YiliaoFw2 = d, Glzsj = ""
            }));
        }

        [Fact]
        public void AdminLoginIsFoundByNameAndMd5PasswordWithEveryRight()
        {
            // The password is matched as the MD5 hash of its text, and Single requires exactly one
            // matching admin row.
            DataTable t = osa.GetDtBySql("select Mname,qianx,strinfo from Menbertable where Mname='admin' and Pword='" + Util.StringToMD5Hash("123456") + "'");
            Assert.Equal("系统管理员", t.Rows.Cast<DataRow>().Single()["qianx"].ToString().Trim());
            string[] rights = t.Rows[0]["strinfo"].ToString().Split(',');
            foreach (string code in ("xtsz,sjwh,xgsj,addda,addjc,addyd,addpd,lookda,lookjc,lookyd,lookpd,readkq,prkq,updatekq,lookkq,"
                + "zhfx,jgfx,ypcen,zwcen,peocen,pxjh,pxfl,pxlb,pxkc,pxyg,pxzj,总公司-001").Split(','))
                Assert.Contains(code, rights);
        }

        [Fact]
        public void LastInfoGivesTheHighestJobNumberFirst()
        {
            // As text, 99999 sorts after 100001, so expecting 100001 first shows the ordering is
            // numeric.
            AddEmployee("99999", 0);
            AddEmployee("100001", 0);
            Assert.Equal("100001", new epeooperate().SelectlastData().Tables[0].Rows[0]["gonghao"].ToString().Trim());
        }

        [Fact]
        public void NewWageComputesTheMonthFromInsuranceAllowancesAttendanceAndTax()
        {
            AddEmployee("2001", 8700m);   // a day's pay 8700 / 21.75 = 400, an hour's 50
            Assert.Equal(1, new OperateSQL.SbInfoTable().Add(new MenberClass.SbInfoTable
            {
                Gonghao = "2001", Ylkjbl = 8, Yljfjs = 8000, Ybkjbl = 2, Ybjfjs = 8000, Sykjbl = 1, Syjfjs = 8000,
                Gskjbl = 0.5m, Gsjfjs = 8000, Sckjbl = 0.8m, Scjfjs = 8000, Gjjkjbl = 10, Gjjjfjs = 8000
            }));
            Assert.Equal(1, new Kqoperate().update(new Kqtable { Kqnum = "2001", Ktime1 = "2024-05", Kqcqts = 20, Kqsjts = 1, Kqkgts = 1, Kqjbts = 2, Kqcd = 2, Kqzt = 1 }));
            var db = new DataConnection.Connection();
            db.UpdateData("update Othertable set omoney=300 where mcname='住房补助/月'");
            db.UpdateData("update Othertable set omoney=10 where mcname='午餐补助/天'");
            db.UpdateData("update Othertable set omoney=150 where mcname='交通补助/月'");
            db.UpdateData("update Othertable set omoney=100 where mcname='通话补助/月'");
            // The finally block sets every omoney back to 0, whatever each held before the test.
            try
            {
                MenberClass.NewWage w = new Common.NewWage().NewWageAction("2001", "2024-05");
                // Each insurance deduction is base × rate %, for example 8000 × 8 % = 640. Wsbj,
                // -944, is Yl + Yb + Sy + Sc, without Gs or Gjj.
                Assert.Equal(new[] { -640m, -160m, -80m, -40m, -64m, -800m, -944m }, new[] { w.Yl, w.Yb, w.Sy, w.Gs, w.Sc, w.Gjj, w.Wsbj });
                // wcbz is 10 a day × 20 days worked = 200; the other allowances are the monthly
                // amounts set above.
                Assert.Equal(new[] { 300m, 200m, 150m, 100m }, new[] { w.zfbz, w.wcbz, w.jtbz, w.thbz });
                // With a day's pay of 400, 20 days give 8000, one day each of 事假 and absence gives
                // -400, and 2 overtime days give 800. Kqcd 2 gives -100 and Kqzt 1 gives -50, an
                // hour's pay each.
                Assert.Equal(new[] { 8000m, -400m, -400m, 800m, -100m, -50m, 0m }, new[] { w.Cq, w.Sj, w.Kg, w.Jb, w.Cd, w.Zt, w.Bj });
                Assert.Equal(320.6m, w.Grs);    // 8700 - 3500 - 944 = 4256: band 1500-4500, 10 %, less 105
                // Wyfhj 9550 = 8000 + 750 in allowances + 800. Wkfgz -950 = -400 - 400 - 100 - 50.
                // Wsjff = 9550 - 950 - 944 - 800 - 320.6 = 6535.4.
                Assert.Equal(new[] { 9550m, -950m, 6535.4m }, new[] { w.Wyfhj, w.Wkfgz, w.Wsjff });   // net pay takes the housing fund off
            }
            finally { db.UpdateData("update Othertable set omoney=0"); }
        }

        [Fact]
        public void YearReportGivesOneRowPerEmployeeAndMonthsInTheSameOrder()
        {
            var dal = new GzinfotableSQL();
            foreach (var r in new[] { ("3002", "2023-03", 1m), ("3002", "2023-01", 2m), ("3001", "2023-03", 3m), ("3001", "2022-03", 4m) })
                Assert.Equal(1, dal.Add(new Gzinfotable { Wnum = r.Item1, Wname = "员工" + r.Item1, Wbm = "人事部", moneytime = r.Item2, Wsjff = r.Item3 }));
            // Replaces 3002's March value of 1 with 5.
            Assert.Equal(1, dal.Update(new Gzinfotable { Wnum = "3002", moneytime = "2023-03", Wsjff = 5m }));
            DataSet ds = osa.GetDs("GzinfotableBbhz", "@year|2023");
            // One employee table, followed by one table per month.
            Assert.Equal(13, ds.Tables.Count);
            // Both employees have 2023 rows; 3001 qualifies through its March row, and its 2022
            // row plays no part.
            Assert.Equal(new[] { "3001", "3002" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["Wnum"].ToString()));
            decimal[] Month(int m) => ds.Tables[m].Rows.Cast<DataRow>().Select(r => System.Convert.ToDecimal(r["Wsjff"])).ToArray();
            // A month with no row gives 0 for that employee, and each month keeps the same
            // employee order.
            Assert.Equal(new[] { 0m, 2m }, Month(1));
            Assert.Equal(new[] { 3m, 5m }, Month(3));
            Assert.Equal(new[] { 0m, 0m }, Month(12));
        }
    }
}
