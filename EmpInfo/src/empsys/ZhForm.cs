/*
 * Counts employees in Epeotable grouped by the field picked in xmcombo, then shows the counts in
 * the grid and as a pie chart. Fenxi runs once from the constructor and again on each button
 * click. Double-clicking a grid row opens PeoForm with that row's group value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OperateSQL;
using Common;

namespace EmpInfo.empsys
{
    /// <summary>
    /// 人员结构分析：按部门、性别或员工状态统计人数并画饼图，双击查看该类人员
    /// </summary>
    public partial class ZhForm : Form
    {
        epeooperate operate = new epeooperate();
        PieChart pc = new PieChart();
        ControlHelp ch = new ControlHelp();
        /// <summary>
        /// Order must match the three xmcombo items (department, sex, status), because the combo's
        /// SelectedIndex picks the SQL column from this array.
        /// </summary>
        string[] columns = { "Epartm", "Esex", "Gygzt" };

        public ZhForm()
        {
            InitializeComponent();
            ch.setRowStyle(dataGridView1);
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            // Must be set before Fenxi, which indexes columns with SelectedIndex; -1 would throw.
            xmcombo.SelectedIndex = 0;
            Fenxi();
        }

        private void fxbtn_Click(object sender, EventArgs e)
        {
            Fenxi();
        }

        public void Fenxi()
        {
            string column = columns[xmcombo.SelectedIndex];
            // For index 1 this becomes "select Esex as 项目,count(*) as 人数 from Epeotable group by
            // Esex".
            string sql = "select " + column + " as 项目,count(*) as 人数 from Epeotable group by " + column;
            DataSet ds = operate.SelectpyData(sql, "Epeotable");
            dataGridView1.DataSource = ds.Tables[0];
            // Cleared first so an empty result leaves no stale chart.
            pictureBox1.Image = null;
            if (ds.Tables[0].Rows.Count > 0)
            {
                pictureBox1.Image = pc.Render("人员结构分析", xmcombo.Text, 400, 400, ds, 1);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // -1 is the column header row.
            if (e.RowIndex == -1)
            {
                return;
            }
            // Cells[0] is the 项目 column, the group value counted in that row.
            string key = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString().Trim();
            PeoForm peo = new PeoForm(key);
            peo.ShowDialog();
        }
    }
}
