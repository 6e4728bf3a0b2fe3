using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo
{
    /// <summary>
    /// 单位设置：单位（公司）列表（Agetable），新增、修改单位名称
    /// </summary>
    public partial class LxForm : Form
    {
        private OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// 所选单位的原名称，新增时为空
        /// </summary>
        private string old = "";

        public LxForm()
        {
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            MinimizeBox = false;
            ShowInTaskbar = false;
            dgvLt.AllowUserToAddRows = false;
            BindLt();
            NewLt();
        }

        /// <summary>
        /// 绑定单位列表
        /// </summary>
        private void BindLt()
        {
            dgvLt.DataSource = osa.GetDtBySql("select strname as 单位名称 from Agetable order by strname");
        }

        private void NewLt()
        {
            old = "";
            txtName.Text = "";
        }

        private void dgvLt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLt.CurrentRow == null)
            {
                return;
            }
            old = dgvLt.CurrentRow.Cells[0].Value.ToString().Trim();
            txtName.Text = old;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewLt();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                MessageBox.Show("单位名称不能为空!", "保存提示");
                return;
            }
            if (DataConnection.Connection.Exists("select * from Agetable where strname=@strname", new SqlParameter("@strname", name)))
            {
                MessageBox.Show("单位名称已存在!请更改...", "保存提示");
                return;
            }
            bool n = old == ""
                ? DataConnection.Connection.Update("insert into Agetable (strname) values (@strname)", new SqlParameter("@strname", name))
                : DataConnection.Connection.Update("update Agetable set strname=@strname where strname=@old", new SqlParameter("@strname", name), new SqlParameter("@old", old));
            if (n)
            {
                MessageBox.Show("数据保存成功!", "保存提示");
                BindLt();
                NewLt();
            }
            else
            {
                MessageBox.Show("数据保存失败!", "保存提示");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
