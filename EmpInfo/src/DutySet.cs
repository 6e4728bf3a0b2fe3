/*
 * Maintains the duty list in EmpDutytable: a read-only grid shows every row, and the group box
 * below edits one duty. The act field decides what Save does. NewDuty sets it to 0 and proposes
 * the next number, while a grid click sets it to 1, loads that row and locks role and level. After
 * a successful save or delete, the grid is rebound and the form returns to new-duty mode, so the
 * proposed number follows the new maximum.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using OperateSQL;
using MenberClass;

namespace EmpInfo
{
    /// <summary>
    /// 职位设置：EmpDutytable 的职位列表，新增、修改、删除职位
    /// </summary>
    public partial class DutySet : Form
    {
        private OpSqlAction osa = new OpSqlAction();
        private OperateSQL.EmpDutytable dal = new OperateSQL.EmpDutytable();
        private MenberClass.EmpDutytable model = new MenberClass.EmpDutytable();
        /// <summary>
        /// Written into Editer on every save; it stays empty when no user name is set.
        /// </summary>
        private string loginName = "";
        /// <summary>
        /// 0 新增职位，1 修改所选职位
        /// </summary>
        private int act = 0;

        public DutySet()
        {
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            InitForm();
            BindDuty();
            NewDuty();
        }

        private void InitForm()
        {
            MinimizeBox = false;
            ShowInTaskbar = false;
            dgvDuty.AllowUserToAddRows = false;
            comRole.DataSource = Util.RoleList("系统管理员");
            comRole.DisplayMember = "Role";
        }

        /// <summary>
        /// 绑定职位列表
        /// </summary>
        private void BindDuty()
        {
            // The grid columns come out in this select order, and dgvDuty_CellClick reads cells 0
            // to 5 by that position.
            DataTable dt = osa.GetDtBySql("select Num as 职位编号,DutyName as 职位名称,DutyRole as 职位角色,DutyLevel as 职位级别,DutyLy as 职位来源,DutySate as 是否启用,Editer as 操作人 from EmpDutytable order by Num");
            dgvDuty.DataSource = dt;
        }

        /// <summary>
        /// 新增职位：编号取最大编号加一
        /// </summary>
        private void NewDuty()
        {
            act = 0;
            // The next number is the current maximum plus one, e.g. a highest Num of 7 proposes 8.
            // The box is read-only, so this is the number Add will use.
            txtNum.Text = (Util.ConvertStringToInt(osa.GetVal("select max(Num) from EmpDutytable")) + 1).ToString();
            txtName.Text = "";
            txtLy.Text = "";
            comLevel.Text = "";
            chkSate.Checked = true;
            //修改时职位角色和级别不能更改（EmpDutytable_Update 不带这两项）
            comRole.Enabled = true;
            comLevel.Enabled = true;
        }

        private void dgvDuty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDuty.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow row = dgvDuty.CurrentRow;
            act = 1;
            txtNum.Text = row.Cells[0].Value.ToString().Trim();
            txtName.Text = row.Cells[1].Value.ToString().Trim();
            // FindStringExact returns -1 when the stored role is not in the list, which leaves no
            // role selected.
            comRole.SelectedIndex = comRole.FindStringExact(row.Cells[2].Value.ToString().Trim());
            comLevel.Text = row.Cells[3].Value.ToString().Trim();
            txtLy.Text = row.Cells[4].Value.ToString().Trim();
            // Only a stored value whose text is exactly 1 ticks the box; 0 or anything else clears
            // it.
            chkSate.Checked = row.Cells[5].Value.ToString() == "1";
            comRole.Enabled = false;
            comLevel.Enabled = false;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewDuty();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("职位名称不能为空!", "保存提示");
                return;
            }
            // In update mode the number comes from the clicked row and identifies the record to
            // change.
            model.Num = Util.ConvertStringToInt(txtNum.Text);
            model.DutyName = txtName.Text.Trim();
            model.DutyRole = comRole.Text.ToString();
            model.DutyLevel = comLevel.Text.Trim();
            model.DutyLy = txtLy.Text.Trim();
            model.DutySate = chkSate.Checked ? 1 : 0;
            model.Editer = loginName;
            int n;
            if (act == 0)
            {
                n = dal.Add(model);
            }
            else
            {
                n = dal.Update(model);
            }
            if (n > 0)
            {
                MessageBox.Show("数据保存成功!", "保存提示");
                BindDuty();
                NewDuty();
            }
            else
            {
                MessageBox.Show("数据保存失败!", "保存提示");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // act is 0 until a row is clicked and again after each save or delete, so deleting
            // needs a fresh selection.
            if (act == 0)
            {
                MessageBox.Show("请选择要删除的职位!", "删除提示");
                return;
            }
            if (MessageBox.Show("确定删除职位 " + txtName.Text.Trim() + " ？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (dal.Delete(Util.ConvertStringToInt(txtNum.Text)) > 0)
                {
                    BindDuty();
                    NewDuty();
                }
                else
                {
                    MessageBox.Show("删除职位失败!", "删除提示");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
