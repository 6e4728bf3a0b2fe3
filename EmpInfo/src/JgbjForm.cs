using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;

namespace EmpInfo
{
    /// <summary>
    /// 考勤标记：考勤名称与标记符号的对照表（Bjtable）
    /// </summary>
    public partial class JgbjForm : Form
    {
        private BjOperateSQL bj = new BjOperateSQL();

        public JgbjForm()
        {
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            MinimizeBox = false;
            ShowInTaskbar = false;
            dgvBj.AllowUserToAddRows = false;
            BindBj();
        }

        /// <summary>
        /// 绑定考勤标记
        /// </summary>
        private void BindBj()
        {
            DataSet ds = bj.SelectDatabj();
            // Only the first table of the returned set is shown.
            dgvBj.DataSource = ds.Tables[0];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both fields are checked after trimming, so input made only of spaces is refused.
            if (string.IsNullOrEmpty(txtMc.Text.Trim()) || string.IsNullOrEmpty(txtBj.Text.Trim()))
            {
                MessageBox.Show("考勤名称和标记符号不能为空!", "添加提示");
                return;
            }
            Bjtable b = new Bjtable();
            b.mingc = txtMc.Text.Trim();
            b.biaoj = txtBj.Text.Trim();
            if (bj.InsertBjtable(b) > 0)
            {
                // The inputs are cleared only after a successful insert, so a failed entry stays
                // for another try.
                txtMc.Text = "";
                txtBj.Text = "";
                BindBj();
            }
            else
            {
                MessageBox.Show("数据保存失败!", "添加提示");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
