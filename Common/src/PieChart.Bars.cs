/*
 * Draws a bar chart into a new bitmap from the first table of a DataSet, where column 0 of each
 * row is the label and column 1 is its numeric value. One pass finds the largest value to scale
 * bar heights, and a second pass sums all values for the legend percentages. Bars, axes and a
 * legend box are then drawn in a 400 by 400 logical space scaled to the requested size, with
 * colours from ChartUtil.GetChartItemColor by row index so bars and legend swatches match.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Common
{
    public partial class PieChart
    {
        /// <summary>
        /// 绘制柱形图
        /// </summary>
        /// <param name="title">表头</param>
        /// <param name="subTitle">子表头</param>
        /// <param name="width">宽</param>
        /// <param name="height">高</param>
        /// <param name="chartData">图表数据结果集</param>
        /// <returns>返回绘制的图表</returns>
        public Image RenderZx(string title, string subTitle, int width, int height, DataSet chartData)
        {
            DataTable d = chartData.Tables[0];
            float maxValue = 0.0f;

            System.Drawing.Graphics g = null;

            foreach (DataRow dr in d.Rows)
            {
                if (maxValue < Convert.ToSingle(dr[1]))
                {
                    maxValue = Convert.ToSingle(dr[1]);
                }
            }
            float sumValue = 0.0f;
            foreach (DataRow dr in d.Rows)
            {
                sumValue += Convert.ToSingle(dr[1]);
            }
            Bitmap bmp = new Bitmap(width, height);
            g = Graphics.FromImage(bmp);
            // All later coordinates assume a 400 by 400 canvas; for example, width 800 and height
            // 200 give scale factors 2 and 0.5.
            g.ScaleTransform(Convert.ToSingle(width) / 400, Convert.ToSingle(height) / 400);
            g.SmoothingMode = SmoothingMode.Default;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            g.Clear(Color.White);
            g.DrawRectangle(Pens.Black, 0, 0, 399, 399);
            g.DrawString(title, new Font("Tahoma ", 12), Brushes.Black, new PointF(5, 5));
            g.DrawString(subTitle, new Font("Tahoma ", 10), Brushes.Black, new PointF(50, 30));

            // The 200-unit x-axis is split into twice as many slots as there are rows, so each bar
            // is followed by an equal gap. The division is on integers, so 3 rows give 200 / 6 =
            // 33.
            float fWidth = d.Rows.Count > 0 ? 200 / (d.Rows.Count * 2) : 0;
            PointF pf = new PointF(10 + fWidth / 2, 0);
            float fv = d.Rows.Count;
            try
            {
                for (int i = 0; i < d.Rows.Count; ++i)
                {
                    // Height is proportional to the maximum value, so the tallest bar is 200
                    // units. For example, a maximum of 80 and a value of 40 give 100 units, and
                    // with the baseline at 255 the top of the bar lands at 155.
                    fv = Convert.ToSingle(d.Rows[i][1].ToString().Trim()) / maxValue * 200;
                    pf.Y = 255 - fv;
                    g.FillRectangle(new SolidBrush(ChartUtil.GetChartItemColor(i)), pf.X, pf.Y, fWidth, fv);
                    pf.X += fWidth * 2;
                }
            }
            catch (Exception Exx)
            {
                // If a conversion fails, a message box is shown and no further bars are drawn, but
                // the axes and legend below are still drawn.
                MessageBox.Show(Exx.ToString() + "柱形图加载失败", "图表提示");
            }
            g.DrawLine(new Pen(Color.Black, 2), new Point(10, 55), new Point(10, 255));
            g.DrawLine(new Pen(Color.Black, 2), new Point(10, 255), new Point(210, 255));
            g.DrawRectangle(new Pen(Color.Black, 1), 240, 5, 160, 400);
            g.DrawString("图表说明 ", new Font("Tahoma ", 10, FontStyle.Bold), Brushes.Black, new PointF(255, 7));
            PointF pf1 = new PointF(242, 35);
            float percent = 0;
            PointF pf2 = new PointF(265, 35);
            for (int i = 0; i < d.Rows.Count; i++)
            {
                g.FillRectangle(new SolidBrush(ChartUtil.GetChartItemColor(i)), pf1.X, pf1.Y, 20, 10);
                g.DrawRectangle(Pens.Black, pf1.X, pf1.Y, 20, 10);
                // This is the share of the total, rounded to a whole number by the "0" format; for
                // example, 30 out of 120 shows as 25%.
                percent = Convert.ToSingle(d.Rows[i][1]) / sumValue * 100;
                g.DrawString(d.Rows[i][0].ToString() + "   -   " + d.Rows[i][1].ToString() + "(" + percent.ToString("0") + "%)", new Font("Tahoma ", 8), Brushes.Black, pf2);
                pf1.Y += 15;
                pf2.Y += 15;
            }
            g.Dispose();
            return bmp;
        }
    }
}
