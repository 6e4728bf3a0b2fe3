using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using OperateSQL;
using MenberClass;

namespace EmpInfo
{
    /// <summary>
    /// 用户管理：列出 Menbertable 的用户，修改角色、权限、密码，删除用户
    /// </summary>
    public partial class UserList : Form
    {
        string server = Application.StartupPath;
        private OpSqlAction osa = new OpSqlAction();
        private OperateSQL.Menbertable dal = new OperateSQL.Menbertable();
        private MenberClass.Menbertable model = new MenberClass.Menbertable();
        private string userRole = "";
        private List<string> codes = new List<string>();

        public UserList()
        {
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                userRole = ManageRole.qianx;
            }
            InitForm();
            BindUser();
        }

        //初始化界面
        private void InitForm()
        {
            MinimizeBox = false;
            ShowInTaskbar = false;
            dgvUser.AllowUserToAddRows = false;
            dgvQx.AllowUserToAddRows = false;
            dgvUser.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvUser_DataBindingComplete);
            dgvQx.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvQx_DataBindingComplete);

            //加载权限
            DataSet ds1 = new DataSet();
            ds1.ReadXml(server + "\\XML/QxList.xml");
            if (ds1.Tables.Count > 0)
            {
                dgvQx.DataSource = ds1.Tables[0];
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    codes.Add(dr["标识"].ToString());
                }
            }
            cmRole.DataSource = Util.RoleList(userRole);
            cmRole.DisplayMember = "Role";
        }

        /// <summary>
        /// 绑定用户列表
        /// </summary>
        private void BindUser()
        {
            DataTable dt = osa.GetDtBySql("select Mname as 用户名称,qianx as 用户角色,strinfo as 用户权限,Pword,role from Menbertable");
            dgvUser.DataSource = dt;
        }

        //密码和角色序号不显示（列在每次绑定后重新生成）
        private void dgvUser_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvUser.Columns["Pword"].Visible = false;
            dgvUser.Columns["role"].Visible = false;
        }

        private void dgvQx_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvQx.Columns["标识"].Visible = false;
        }

        //选择用户，显示其角色和权限
        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvUser.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow row = dgvUser.CurrentRow;
            txtName.Text = row.Cells["用户名称"].Value.ToString().Trim();
            txtPwd.Text = "";
            cmRole.SelectedIndex = cmRole.FindStringExact(row.Cells["用户角色"].Value.ToString().Trim());
            string[] qx = row.Cells["用户权限"].Value.ToString().Split(',');
            for (int i = 0; i < dgvQx.Rows.Count; i++)
            {
                dgvQx.Rows[i].Cells[0].Value = Array.IndexOf(qx, dgvQx.Rows[i].Cells[2].Value.ToString()) >= 0;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SysUserAdd sua = new SysUserAdd();
            sua.ShowDialog();
            BindUser();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dgvUser.CurrentRow == null || string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("请选择要修改的用户!", "保存提示");
                return;
            }
            DataGridViewRow row = dgvUser.CurrentRow;
            string bms = "";
            //取选择的权限
            for (int i = 0; i < dgvQx.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvQx.Rows[i].Cells[0].Value))
                {
                    bms = bms + dgvQx.Rows[i].Cells[2].Value.ToString() + ",";
                }
            }
            //原有的 公司-部门 权限范围保留
            foreach (string s in row.Cells["用户权限"].Value.ToString().Split(','))
            {
                if (s != "" && !codes.Contains(s))
                {
                    bms = bms + s + ",";
                }
            }
            string mw = txtPwd.Text.ToString().Trim();
            model.Mname = txtName.Text.Trim();
            model.Pword = string.IsNullOrEmpty(mw) ? row.Cells["Pword"].Value.ToString().Trim() : Util.StringToMD5Hash(mw);
            if (cmRole.SelectedIndex >= 0)
            {
                model.qianx = cmRole.Text.ToString();
                model.role = cmRole.SelectedIndex;
            }
            else
            {
                model.qianx = row.Cells["用户角色"].Value.ToString().Trim();
                model.role = Util.ConvertStringToInt(row.Cells["role"].Value.ToString());
            }
            model.strinfo = bms;
            int flag = dal.Update(model);
            if (flag > 0)
            {
                MessageBox.Show("数据保存成功!", "保存提示");
                BindUser();
            }
            else
            {
                MessageBox.Show("数据保存失败!", "保存提示");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvUser.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的用户!", "删除提示");
                return;
            }
            string name = dgvUser.CurrentRow.Cells["用户名称"].Value.ToString().Trim();
            if (MessageBox.Show("确定删除用户 " + name + " ？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (dal.Delete(name) > 0)
                {
                    txtName.Text = "";
                    BindUser();
                }
                else
                {
                    MessageBox.Show("删除用户失败!", "删除提示");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
