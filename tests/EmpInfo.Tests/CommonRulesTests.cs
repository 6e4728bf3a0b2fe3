/*
 * Checks rules from Common that need no database: MD5 hashing as lowercase hex, page counts that
 * round up, the roles a user may assign, and chart rendering. The chart test renders a three-row
 * table and scans the image for the first three palette colours, so each row must be drawn in its
 * own colour.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Common;
using Xunit;

namespace EmpInfo.Tests
{
    public class CommonRulesTests
    {
        [Fact]
        public void Md5HashIsLowercaseHexAsStoredForLogins()
        {
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", Util.StringToMD5Hash("123456"));
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", Util.StringToMD5Hash(""));
        }

        [Fact]
        public void PageCountRoundsUp()
        {
            Assert.Equal(0, Util.GetPageCount(0, 25));
            Assert.Equal(1, Util.GetPageCount(25, 25));
            // 51 rows at 25 a page is two full pages and one more row, so 3, while 0 rows gives 0
            // pages rather than 1.
            Assert.Equal(3, Util.GetPageCount(51, 25));
        }

        [Fact]
        public void RoleListOffersOnlyRolesBelowTheUser()
        {
            string[] Roles(string role) => Util.RoleList(role).Rows.Cast<DataRow>().Select(r => (string)r["Role"]).ToArray();
            // The order is checked as well as the members: the top role lists itself, each lower
            // role lists only the roles below it, and the lowest role gets an empty table.
            Assert.Equal(new[] { "普通职位", "部门主管", "高级职位", "系统管理员" }, Roles("系统管理员"));
            Assert.Equal(new[] { "普通职位", "部门主管" }, Roles("高级职位"));
            Assert.Equal(new[] { "普通职位" }, Roles("部门主管"));
            Assert.Empty(Roles("普通职位"));
        }

        private static DataSet Data(int rows)
        {
            DataTable t = new DataTable();
            t.Columns.Add("name", typeof(string));
            t.Columns.Add("val", typeof(int));
            for (int i = 0; i < rows; i++) t.Rows.Add("项" + i, 10 + i);
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        private static HashSet<int> ChartColours(Image img)
        {
            HashSet<int> wanted = new HashSet<int>(Enumerable.Range(0, 3).Select(i => ChartUtil.GetChartItemColor(i).ToArgb()));
            HashSet<int> seen = new HashSet<int>();
            Bitmap bmp = (Bitmap)img;
            // Only every second column and row is read, a quarter of the pixels, so a colour drawn
            // only in areas narrower than two pixels could be missed.
            for (int x = 0; x < bmp.Width; x += 2)
                for (int y = 0; y < bmp.Height; y += 2)
                {
                    int c = bmp.GetPixel(x, y).ToArgb();
                    if (wanted.Contains(c)) seen.Add(c);
                }
            return seen;
        }

        [Fact]
        public void PieAndBarChartsDrawOneColourPerRow()
        {
            PieChart chart = new PieChart();
            Assert.Equal(3, ChartColours(chart.Render("标题", "副标题", 400, 300, Data(3), 1)).Count);
            Assert.Equal(3, ChartColours(chart.RenderZx("标题", "副标题", 400, 300, Data(3))).Count);
            // Item 11 gets the same colour as item 1, so the palette wraps around and rows beyond
            // it reuse earlier colours.
            Assert.Equal(ChartUtil.GetChartItemColor(1), ChartUtil.GetChartItemColor(11));
        }
    }
}
