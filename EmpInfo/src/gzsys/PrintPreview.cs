using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// 打印预览：把表格的列和行排到页面上，可以翻页，用 PrintDocument 打印。
    /// 预览页由本窗体画出：Mono 的 PrintPreviewControl 没有装打印机时不能生成预览。
    /// template（.grf 报表模板）和 kind 指定的报表版式来自一个这里没有的报表引擎，表格按普通表格排版。
    /// </summary>
    public partial class PrintPreview : Form
    {
        // 页面大小和边距，单位 1/100 英寸（A4）
        private static readonly Size a4 = new Size(827, 1169);
        /// <summary>
        /// Half an inch on each side, so A4 portrait leaves a 727 by 1069 drawing area.
        /// </summary>
        private const int margin = 50;
        private readonly DataTable dt;
        private int pageIndex;
        private int printIndex;

        public PrintPreview(DataTable dt, string template, int kind)
        {
            InitializeComponent();
            this.dt = dt;
            // 列多时横向打印
            printDocument1.DefaultPageSettings.Landscape = dt.Columns.Count > 8;
            ShowPage();
        }

        private Size PaperSize
        {
            get { return dt.Columns.Count > 8 ? new Size(a4.Height, a4.Width) : a4; }
        }

        private Rectangle PreviewBounds
        {
            get { return new Rectangle(margin, margin, PaperSize.Width - 2 * margin, PaperSize.Height - 2 * margin); }
        }

        private int RowHeight
        {
            get { return Font.Height + 8; }
        }

        private int RowsPerPage(Rectangle bounds)
        {
            // Two rows are kept for the header and the page-number footer. With a 12-high font a
            // row is 20, so 1069 / 20 - 2 = 51 data rows. It is at least one, so paging always
            // advances.
            return Math.Max(1, bounds.Height / RowHeight - 2);
        }

        private int PageCount(Rectangle bounds)
        {
            // Division rounded up, so 120 rows at 51 per page gives 3 pages, and an empty table
            // still gives one page.
            return Math.Max(1, (dt.Rows.Count + RowsPerPage(bounds) - 1) / RowsPerPage(bounds));
        }

        /// <summary>
        /// 画一页：表头一行，数据若干行，页脚是页码
        /// </summary>
        private void DrawPage(Graphics g, Rectangle bounds, int page)
        {
            // Avoids dividing by zero when the table has no columns.
            int cols = Math.Max(1, dt.Columns.Count);
            float w = (float)bounds.Width / cols;
            int h = RowHeight;
            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
            sf.LineAlignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    RectangleF cell = new RectangleF(bounds.Left + c * w, bounds.Top, w, h);
                    g.FillRectangle(Brushes.Gainsboro, cell);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(dt.Columns[c].ColumnName, bold, Brushes.Black, cell, sf);
                }
            }
            int first = page * RowsPerPage(bounds);
            int end = Math.Min(dt.Rows.Count, first + RowsPerPage(bounds));
            for (int r = first; r < end; r++)
            {
                // The +1 leaves the top row for the header.
                float y = bounds.Top + (r - first + 1) * h;
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    RectangleF cell = new RectangleF(bounds.Left + c * w, y, w, h);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(dt.Rows[r][c].ToString(), Font, Brushes.Black, cell, sf);
                }
            }
            // Set only here, so only the footer is centred.
            sf.Alignment = StringAlignment.Center;
            g.DrawString("第 " + (page + 1) + " 页 / 共 " + PageCount(bounds) + " 页", Font, Brushes.Black,
                new RectangleF(bounds.Left, bounds.Bottom - h, bounds.Width, h), sf);
        }

        private void ShowPage()
        {
            Rectangle bounds = PreviewBounds;
            Bitmap bmp = new Bitmap(PaperSize.Width, PaperSize.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                DrawPage(g, bounds, pageIndex);
            }
            // Each page is a new full-size bitmap, so the previous one is released before it is
            // replaced.
            if (picPage.Image != null)
            {
                picPage.Image.Dispose();
            }
            picPage.Image = bmp;
            lbPage.Text = "第 " + (pageIndex + 1) + " 页，共 " + PageCount(bounds) + " 页";
        }

        private void btnPri_Click(object sender, EventArgs e)
        {
            if (pageIndex > 0)
            {
                pageIndex--;
                ShowPage();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (pageIndex + 1 < PageCount(PreviewBounds))
            {
                pageIndex++;
                ShowPage();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Each print job starts again from the first page.
                printIndex = 0;
                printDocument1.Print();
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show(ex.Message, "打印提示");
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Printing paginates by the printer's margin bounds, so its page breaks can differ
            // from the preview's.
            DrawPage(e.Graphics, e.MarginBounds, printIndex);
            printIndex++;
            e.HasMorePages = printIndex < PageCount(e.MarginBounds);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
