/*
 * Styles DataGridViews and pages a DataTable. InitDataSet keeps the full table, grid, label and
 * page size, then BindPage copies the current page's rows into a schema-only copy bound to the
 * grid. IndexChanging moves the page and rebinds, and it does nothing until InitDataSet has run.
 * CreateTvByRecursive separately fills a flat department tree.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 表格分页与表格样式（每个窗体一个实例）
    /// </summary>
    public class ControlHelp
    {
        private DataTable table;
        private DataTable page;
        private Label lbSum;
        private DataGridView dgv;
        private int pageSize;
        private int pageIndex;

        /// <summary>
        /// 设置表格样式：表头、隔行变色、选中行颜色
        /// </summary>
        public void setRowStyle(object grid)
        {
            DataGridView dg = (DataGridView)grid;
            dg.BackgroundColor = Color.White;
            // Visual styles must be turned off, or the header BackColor set next is not shown.
            dg.EnableHeadersVisualStyles = false;
            dg.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(214, 227, 242);
            dg.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            dg.RowsDefaultCellStyle.BackColor = Color.White;
            dg.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 245, 250);
            dg.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 226, 150);
            dg.DefaultCellStyle.SelectionForeColor = Color.Black;
        }

        /// <summary>
        /// 分页绑定：显示第一页，并在标签中显示总页数和当前页
        /// </summary>
        public void InitDataSet(DataTable dt, Label lbl, DataGridView dg, int size)
        {
            table = dt;
            // Clone copies the columns only, so the page table starts empty with the source
            // schema.
            page = dt.Clone();
            lbSum = lbl;
            dgv = dg;
            pageSize = size;
            pageIndex = 1;
            BindPage();
        }

        /// <summary>
        /// 翻页：lkFirst 首页，lkPri 上一页，lkNext 下一页，lkLast 末页
        /// </summary>
        public void IndexChanging(string linkName)
        {
            if (table == null)
            {
                return;
            }
            // Clamped to at least 1, so an empty table still has a page 1 to show.
            int last = Math.Max(1, Util.GetPageCount(table.Rows.Count, pageSize));
            switch (linkName)
            {
                case "lkFirst": pageIndex = 1; break;
                case "lkPri": pageIndex--; break;
                case "lkNext": pageIndex++; break;
                case "lkLast": pageIndex = last; break;
            }
            // Unknown names leave the index as it is, and the clamp keeps it in range: with 3
            // pages, lkNext on page 3 gives 4, which is clamped back to 3.
            pageIndex = Math.Max(1, Math.Min(pageIndex, last));
            BindPage();
        }

        /// <summary>
        /// 部门树：每个部门一个节点（Parttable 没有上级部门列，只有一层）
        /// </summary>
        public void CreateTvByRecursive(TreeNodeCollection nodes, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode tn = new TreeNode();
                // Requires num and Part columns; num becomes the node key and Part its label.
                tn.Name = dr["num"].ToString().Trim();
                tn.Text = dr["Part"].ToString().Trim();
                nodes.Add(tn);
            }
        }

        private void BindPage()
        {
            // The page table stays bound while paging, so columns that a caller hid stay hidden.
            page.Clear();
            int end = Math.Min(table.Rows.Count, pageIndex * pageSize);
            // With 25 rows and pageSize 10, page 2 copies rows 10 to 19 and page 3 copies rows 20
            // to 24, because end is capped by the row count.
            for (int i = (pageIndex - 1) * pageSize; i < end; i++)
            {
                page.ImportRow(table.Rows[i]);
            }
            if (dgv.DataSource != page)
            {
                dgv.DataSource = page;
            }
            lbSum.Text = "一共 " + Util.GetPageCount(table.Rows.Count, pageSize) + " 页记录，当前第 " + pageIndex + " 页";
        }
    }
}
