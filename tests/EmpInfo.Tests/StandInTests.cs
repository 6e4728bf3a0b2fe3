using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DataConnection;
using Xunit;

namespace EmpInfo.Tests
{
    // The SQL Server stand-in, seen through the program's own DataConnection.Connection over Mono's SqlClient.
    [Collection("Database")]
    public class StandInTests
    {
        private readonly Connection db = new Connection();

        private static string[] Column(DataTable t, string name) => t.Rows.Cast<DataRow>().Select(r => r[name].ToString().Trim()).ToArray();

        [Fact]
        public void TextQueryBindsParametersAndKeepsChineseText()
        {
            Assert.True(Connection.Update("insert into TestEmp (Gonghao, Ename) values (@g, @n)",
                new SqlParameter("@g", SqlDbType.VarChar, 20) { Value = "2001" }, new SqlParameter("@n", SqlDbType.Char, 10) { Value = "王五" }));
            Assert.True(Connection.Exists("select * from TestEmp where Ename = @n and Gonghao = @g", new SqlParameter("@n", "王五"), new SqlParameter("@g", "2001")));
            DataTable t = Connection.SelectForDataTable("select Ename, len(Ename) as n, Gonghao + '-' + Ename as j from TestEmp where Ename = '王五'");
            Assert.Equal("王五      ", t.Rows[0]["Ename"]);   // char(10): ten bytes of code page 936
            Assert.Equal(2, t.Rows[0]["n"]);
            Assert.Equal("2001-王五", t.Rows[0]["j"]);
        }

        [Fact]
        public void ProcedureTakesNamedParameters()
        {
            int n = db.ExcuteNonQuery(CommandType.StoredProcedure, "TestEmp_Save",
                new SqlParameter("@Gonghao", SqlDbType.VarChar, 20) { Value = "3001" },
                new SqlParameter("@Ename", SqlDbType.Char, 10) { Value = "赵六" },
                new SqlParameter("@Pay", SqlDbType.Decimal, 9) { Value = 1234.56m });
            Assert.Equal(1, n);
            DataRow r = db.ExecuteDataTable(CommandType.Text, "select top 1 Pay, Etime from dbo.TestEmp where Gonghao = '3001'").Rows[0];
            Assert.Equal(1234.56m, r["Pay"]);
            Assert.IsType<System.DateTime>(r["Etime"]);
        }

        [Fact]
        public void PositionalExecTakesDeclaredOrderAndDefaults()
        {
            Assert.Equal(1, db.ExecuteDataInsert("TestEmp_Save", "4001", "孙七"));
            Assert.Equal(0m, db.ExecuteDataTable(CommandType.Text, "select Pay from TestEmp where Gonghao = '4001'").Rows[0]["Pay"]);
            Assert.Equal(1, db.ExecuteDataInsert("TestEmp_Save", "4001", "孙七", 88.5m));
            Assert.Equal(88.5m, db.ExecuteDataTable(CommandType.Text, "select Pay from TestEmp where Gonghao = '4001'").Rows[0]["Pay"]);
        }

        [Fact]
        public void ProcedureReturnsSeveralResultSets()
        {
            DataSet ds = db.getDs("TestEmp_Year", new[] { "@year|2019" });
            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal(new[] { "1001", "1002" }, Column(ds.Tables[0], "Gonghao"));
            Assert.Equal(new[] { "张三", "李四" }, Column(ds.Tables[0], "Ename"));
            Assert.Equal(2, ds.Tables[1].Rows[0]["n"]);
            Assert.Equal(7000.5m, System.Convert.ToDecimal(ds.Tables[1].Rows[0]["total"]));
        }

        [Fact]
        public void NonQueryReturnsRowsAffected()
        {
            Assert.Equal(2, db.UpdateData("update TestEmp set Etime = Etime where Gonghao in ('1001', '1002')"));
            Assert.Equal(0, db.UpdateData("delete from TestEmp where Gonghao = 'none'"));
        }

        [Fact]
        public void FailingStatementRaisesSqlExceptionAndConnectionStaysUsable()
        {
            Assert.Throws<SqlException>(() => db.UpdateData("update NoSuchTable set x = 1"));
            Assert.Equal("张三", db.ExecuteScalar(CommandType.Text, "select Ename from TestEmp where Gonghao = '1001'").ToString().Trim());
        }

        [Fact]
        public void SyscolumnsListColumnsInOrderWithTheirCaptions()
        {
            DataTable t = db.GetDay("select a.name, g.value from syscolumns as a left join sysproperties g on a.id=g.id AND a.colid = g.smallid where a.id=object_id('TestEmp') order by a.colid", "c").Tables[0];
            Assert.Equal(new[] { "id", "Gonghao", "Ename", "Pay", "Etime" }, Column(t, "name"));
            Assert.Equal(new[] { "", "工号", "姓名", "", "" }, Column(t, "value"));
        }
    }
}
