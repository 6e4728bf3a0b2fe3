using System;
using System.Data;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.ZhaoPin
{
    /// <summary>
    /// 增加职位：部门取自 Parttable，工作职位取该部门招聘计划(Z_BuMen)中的职位，也可直接输入
    /// </summary>
    public partial class ZhiWei : Form
    {
        public ZhiWei()
        {
            InitializeComponent();
            txtZwid.Text = Common.Util.GetOrderId();
            cobPart.DisplayMember = "Part";
            cobPart.ValueMember = "Part";
            cobPart.DataSource = Z_DB_BuMen.SelectBuMen();
            cobState.SelectedIndex = 0;
        }

        /// <summary>
        /// 换部门时重新列出该部门计划招聘的职位
        /// </summary>
        private void cobPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            cobZw.Items.Clear();
            foreach (DataRow dr in new Z_DB_BuMen().SelectOneVal(cobPart.Text).Rows)
            {
                cobZw.Items.Add(dr[0].ToString().Trim());
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cobPart.Text == "" || cobZw.Text.Trim() == "")
            {
                MessageBox.Show("部门和工作职位不能为空", "提示");
                return;
            }
            if (Z_DB_ZhiWei.Exist(txtZwid.Text.Trim()))
            {
                MessageBox.Show("职位编号已存在", "提示");
                return;
            }
            MenberClass.Z_ZhiWei zw = new MenberClass.Z_ZhiWei();
            zw.zwid = txtZwid.Text.Trim();
            zw.Z_partment = cobPart.Text;
            zw.Z_GongZuoZhiWei = cobZw.Text.Trim();
            zw.Z_ZhaoPinRenShu = txtRs.Text.Trim();
            zw.Z_ZhaoPinZhuangTai = cobState.Text;
            zw.Z_GongZuoZhiZe = txtZz.Text.Trim();
            zw.Z_GangWeiYaoQiu = txtGw.Text.Trim();
            zw.Z_JiNengYaoQiu = txtJn.Text.Trim();
            zw.Z_FuLiDaiYu = txtFl.Text.Trim();
            zw.Z_BeiZhu = txtBz.Text.Trim();
            if (Z_DB_ZhiWei.AddZhiWei(zw))
            {
                MessageBox.Show("添加成功", "提示");
                this.Close();
            }
            else
            {
                MessageBox.Show("添加失败", "提示");
            }
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
