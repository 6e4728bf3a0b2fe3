/*
 * Draws a pie chart into a new bitmap from the first table of a DataSet, taking slice values from
 * the column index the caller passes. The values are summed first, then each row becomes a slice
 * whose sweep is its share of 360 degrees. A legend follows, listing every row with its colour
 * from ChartUtil.GetChartItemColor and its rounded percentage, and all drawing uses a 400 by 400
 * logical space scaled to the requested width and height.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
namespace Common
{
    /// <summary>
    /// 饼图类
    /// </summary>
    public partial class PieChart
    {
        public PieChart()
        {

        }
        /// <summary>
        /// 饼图
        /// </summary>
        /// <param name="title">表头</param>
        /// <param name="subTitle">子表头</param>
        /// <param name="width">宽</param>
        /// <param name="height">高</param>
        /// <param name="charData">图表数据结果集</param>
        /// <param name="DataLine">取本数据集的本列值</param>
        public  Image Render(string title, string subTitle, int width, int height, DataSet charData,  int DataLine)
        {
            DataTable d = charData.Tables[0];
         float c = 0.0f;
      
            
        foreach (DataRow dr in d.Rows)            
            {
                // This is the total of the chosen column; every slice angle and legend percentage
                // is divided by it.
                c += Convert.ToSingle(dr[DataLine]);
            }
            Bitmap bmp = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bmp);
            g.ScaleTransform(Convert.ToSingle(width) / 400, Convert.ToSingle(height) / 400);
            g.SmoothingMode = SmoothingMode.Default;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            g.Clear(Color.White);             
            g.DrawRectangle(Pens.Black, 0, 0, 399, 399);
            g.DrawString(title, new Font("Tahoma", 10), Brushes.Black, new PointF(5, 5));
            g.DrawString(subTitle, new Font("Tahoma", 8), Brushes.Black, new PointF(7, 35));           
              
            float fPerT = 0.0f;
            float fStartT = 0.0f;
            for (int i = 0; i < d.Rows.Count; i++)
            {
                // Each sweep is the row's share of 360 degrees and starts where the previous slice
                // ended. For example, values 1, 1 and 2 give sweeps of 90, 90 and 180 degrees,
                // starting at 0, 90 and 180.
                fPerT = Convert.ToSingle(d.Rows[i][DataLine]) / c * 360;
                g.FillPie(new SolidBrush(ChartUtil.GetChartItemColor(i)), 40, 80, 200, 200, fStartT, fPerT);
                g.DrawPie(Pens.Black, 40, 80, 200, 200, fStartT, fPerT);              
                fStartT += fPerT;
            }
                g.DrawRectangle(Pens.Black, 200, 300, 199, 99);
                g.DrawString("图表说明", new Font("Tahoma", 10, FontStyle.Bold), Brushes.Black, new PointF(255, 5));
                PointF pf1 = new PointF(250, 20);
                PointF pf2 = new PointF(270, 20);
                float percent = 0;
                for (int i = 0; i < d.Rows.Count; i++)
                {
                    g.FillRectangle(new SolidBrush(ChartUtil.GetChartItemColor(i)), pf1.X, pf1.Y, 20, 10);
                    g.DrawRectangle(Pens.Black, pf1.X, pf1.Y, 20, 10);
                    percent = Convert.ToSingle(d.Rows[i][DataLine]) / c * 100;
                    // The legend text puts column 1 first and column 0 second, whatever DataLine
                    // is, while the percentage comes from the DataLine column.
                    g.DrawString(d.Rows[i][1].ToString() + " - " + d.Rows[i][0].ToString() + " (" + percent.ToString("0") + "%)", new Font("Tahoma", 8), Brushes.Black, pf2);
                    pf1.Y += 15;
                    pf2.Y += 15;
                }
                g.Dispose();
            return bmp;
        }
    }
}
