using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;

namespace EmpInfo.yearsys
{
    /// <summary>
    /// 年度计划：年度工作计划的列表、新建与修改（Yeartable）
    /// </summary>
    public partial class Yearfrm : Form
    {
        private OpSqlAction osa = new OpSqlAction();
        private yeartableSQL dal = new yeartableSQL();
        private string loginName = "";

        public Yearfrm()
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            this.WindowState = FormWindowState.Maximized;
            dgvYear.AllowUserToAddRows = false;
            // NewYear runs after binding, so the form opens with a fresh plan number rather than a
            // selected row.
            BindYear();
            NewYear();
        }

        /// <summary>
        /// 绑定年度计划列表
        /// </summary>
        private void BindYear()
        {
            // These aliases are the cell keys read in dgvYear_CellClick and must stay in step with
            // them.
            dgvYear.DataSource = osa.GetDtBySql("select strnum as 计划编号,strtitle as 计划标题,strtime as 时间,strpeople as 负责人,stradd as 地点,strinpeo as 参与人员,strmd as 目的,strthing as 内容,strpath as 附件,strczr as 操作人,strcztime as 操作时间 from Yeartable order by strnum");
        }

        /// <summary>
        /// 新建计划：编号取当前时间
        /// </summary>
        private void NewYear()
        {
            // The number is a 14-digit timestamp accurate to the second. Two plans started in the
            // same second get the same number, and the second save then updates the first plan.
            txtNum.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
            txtTitle.Text = "";
            txtAdd.Text = "";
            txtTime.Text = "";
            txtPeople.Text = "";
            txtInpeo.Text = "";
            txtMd.Text = "";
            txtThing.Text = "";
            txtPath.Text = "";
        }

        private void dgvYear_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvYear.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow row = dgvYear.CurrentRow;
            // The number is trimmed because Save uses it as the key for Exist.
            txtNum.Text = row.Cells["计划编号"].Value.ToString().Trim();
            txtTitle.Text = row.Cells["计划标题"].Value.ToString();
            txtTime.Text = row.Cells["时间"].Value.ToString();
            txtPeople.Text = row.Cells["负责人"].Value.ToString();
            txtAdd.Text = row.Cells["地点"].Value.ToString();
            txtInpeo.Text = row.Cells["参与人员"].Value.ToString();
            txtMd.Text = row.Cells["目的"].Value.ToString();
            txtThing.Text = row.Cells["内容"].Value.ToString();
            txtPath.Text = row.Cells["附件"].Value.ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewYear();
        }

        private void btnLl_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The full local path is stored as the attachment; the file is not copied.
                txtPath.Text = openFileDialog1.FileName;
            }
        }

        //保存计划：编号已存在则修改，否则新增
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                MessageBox.Show("计划标题不能为空!", "保存提示");
                return;
            }
            yeartable model = new yeartable();
            model.strnum = txtNum.Text.Trim();
            model.strtitle = txtTitle.Text.Trim();
            model.stradd = txtAdd.Text.Trim();
            model.strtime = txtTime.Text.Trim();
            model.strpeople = txtPeople.Text.Trim();
            model.strinpeo = txtInpeo.Text.Trim();
            model.strmd = txtMd.Text.Trim();
            // The content is not trimmed, so leading and trailing lines in the multiline text are
            // kept.
            model.strthing = txtThing.Text;
            model.strpath = txtPath.Text.Trim();
            model.strczr = loginName;
            // Only the date part of the save time is recorded.
            model.strcztime = DateTime.Now.ToString("yyyy-MM-dd");
            bool ok;
            // After a row is clicked, txtNum holds that row's number, so saving updates it. After
            // New, the fresh number leads to an insert.
            if (dal.Exist(model.strnum))
            {
                ok = dal.update(model);
            }
            else
            {
                ok = dal.Add(model);
            }
            if (ok)
            {
                MessageBox.Show("数据保存成功!", "保存提示");
                BindYear();
            }
            else
            {
                MessageBox.Show("数据保存失败!", "保存提示");
            }
        }
    }
}
