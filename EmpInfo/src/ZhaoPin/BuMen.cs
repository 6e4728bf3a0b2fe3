/*
 * Edits the hiring plan stored in Z_BuMen, where each row holds a department, a position and a
 * head count. Choosing a department in cobPart calls PlanBind, which reloads the whole table into
 * the shared plan field, filters the grid to that department and refills the position list.
 * Clicking a grid row copies its position and count into the editors. Saving asks Z_DB_BuMen.Exist
 * whether that department and position pair is already present, then updates or adds it. Both
 * saving and deleting end with PlanBind, so the grid is re-read afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.ZhaoPin
{
    /// <summary>
    /// 招聘计划：按部门列出计划招聘的职位和人数(Z_BuMen)。同一部门同一职位已有计划时
    /// 保存只改人数，否则新增一条；删除部门计划删去该部门全部职位
    /// </summary>
    public partial class BuMen : Form
    {
        /// <summary>
        /// Holds the whole Z_BuMen result from the last PlanBind. The grid shows its DefaultView,
        /// so the department filter is kept on this table.
        /// </summary>
        private DataTable plan;

        public BuMen()
        {
            InitializeComponent();
            cobPart.DisplayMember = "Part";
            cobPart.ValueMember = "Part";
            cobPart.DataSource = Z_DB_BuMen.SelectBuMen();
        }

        /// <summary>
        /// 读出全部计划，表格只显示所选部门的那部分
        /// </summary>
        private void PlanBind()
        {
            plan = DataConnection.Connection.SelectForDataTable("select B_BuMenName as 部门,B_ZhiWei as 职位,B_ZhaoPinRenShu as 招聘人数 from Z_BuMen");
            // Single quotes are doubled for the filter expression, so a department typed as A'B
            // becomes 部门='A''B'.
            plan.DefaultView.RowFilter = "部门='" + cobPart.Text.Replace("'", "''") + "'";
            dgvPlan.DataSource = plan.DefaultView;
            // The list is cleared first so that positions of the previously chosen department do
            // not pile up.
            cobZw.Items.Clear();
            foreach (DataRow dr in new Z_DB_BuMen().SelectOneVal(cobPart.Text).Rows)
            {
                cobZw.Items.Add(dr[0].ToString().Trim());
            }
        }

        private void cobPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlanBind();
        }

        private void dgvPlan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, which has no data cells to copy.
            if (e.RowIndex == -1)
            {
                return;
            }
            cobZw.Text = dgvPlan.Rows[e.RowIndex].Cells["职位"].Value.ToString().Trim();
            txtRs.Text = dgvPlan.Rows[e.RowIndex].Cells["招聘人数"].Value.ToString().Trim();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cobPart.Text == "" || cobZw.Text.Trim() == "")
            {
                MessageBox.Show("部门和职位不能为空", "提示");
                return;
            }
            MenberClass.Z_BuMen bm = new MenberClass.Z_BuMen();
            bm.B_BuMenName = cobPart.Text;
            bm.B_ZhiWei = cobZw.Text.Trim();
            bm.B_ZhaoPinRenShu = txtRs.Text.Trim();
            bool ok;
            // The Exist check decides between update and insert for the trimmed department and
            // position pair.
            if (Z_DB_BuMen.Exist(bm.B_BuMenName, bm.B_ZhiWei))
            {
                ok = Z_DB_BuMen.UpDateBuMen(bm);
            }
            else
            {
                ok = Z_DB_BuMen.AddBuMen(bm);
            }
            MessageBox.Show(ok ? "保存成功" : "保存失败", "提示");
            PlanBind();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (Z_DB_BuMen.DeleteBuMen(cobPart.Text))
            {
                MessageBox.Show("删除成功", "提示");
            }
            else
            {
                MessageBox.Show("该部门没有招聘计划", "提示");
            }
            PlanBind();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
