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
    /// 单位设置：单位（公司）列表，新增、修改单位信息（Lttableinfo）
    /// </summary>
    public partial class LxForm : Form
    {
        private OpSqlAction osa = new OpSqlAction();
        private LttableinfoSQL dal = new LttableinfoSQL();
        private string loginName = "";
        /// <summary>
        /// 0 新增单位，1 修改所选单位
        /// </summary>
        private int act = 0;

        public LxForm()
        {
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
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
            DataTable dt = osa.GetDtBySql("select strnum as 单位编号,strname as 单位名称,strcname as 联系人,strtelep as 联系电话,stremail as 电子邮件,strbz as 备注,strczr as 操作人,strtime as 操作时间 from Lttableinfo order by strnum");
            dgvLt.DataSource = dt;
        }

        /// <summary>
        /// 新增单位：编号取最大编号加一，补足三位
        /// </summary>
        private void NewLt()
        {
            act = 0;
            string dh = (Util.ConvertStringToInt(osa.GetVal("select max(strnum) from Lttableinfo")) + 1).ToString();
            txtNum.Text = dh.PadLeft(3, '0');
            txtNum.ReadOnly = false;
            txtName.Text = "";
            txtCname.Text = "";
            txtTelep.Text = "";
            txtEmail.Text = "";
            txtBz.Text = "";
        }

        private void dgvLt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLt.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow row = dgvLt.CurrentRow;
            act = 1;
            txtNum.Text = row.Cells[0].Value.ToString().Trim();
            txtNum.ReadOnly = true;
            txtName.Text = row.Cells[1].Value.ToString().Trim();
            txtCname.Text = row.Cells[2].Value.ToString().Trim();
            txtTelep.Text = row.Cells[3].Value.ToString().Trim();
            txtEmail.Text = row.Cells[4].Value.ToString().Trim();
            txtBz.Text = row.Cells[5].Value.ToString().Trim();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewLt();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNum.Text.Trim()) || string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("单位编号和单位名称不能为空!", "保存提示");
                return;
            }
            Lttableinfo model = new Lttableinfo();
            model.strnum = txtNum.Text.Trim();
            model.strname = txtName.Text.Trim();
            model.strcname = txtCname.Text.Trim();
            model.strtelep = txtTelep.Text.Trim();
            model.stremail = txtEmail.Text.Trim();
            model.strbz = txtBz.Text.Trim();
            model.strczr = loginName;
            model.strtime = DateTime.Now.ToString("yyyy-MM-dd");
            int n;
            if (act == 1)
            {
                n = dal.Update(model);
            }
            else if (LttableinfoSQL.Eixst(model.strnum))
            {
                MessageBox.Show("单位编号已存在!请更改...", "保存提示");
                return;
            }
            else
            {
                n = dal.Add(model);
            }
            if (n > 0)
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
