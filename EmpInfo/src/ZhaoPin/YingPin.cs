using System;
using System.Data;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.ZhaoPin
{
    /// <summary>
    /// 添加应聘者：记下应聘部门、职位、简历来源，初试/复试/再试日期（未勾选为空）和面试结果
    /// </summary>
    public partial class YingPin : Form
    {
        public YingPin()
        {
            InitializeComponent();
            txtId.Text = Common.Util.GetOrderId();
            cobPart.DisplayMember = "Part";
            cobPart.ValueMember = "Part";
            cobPart.DataSource = Z_DB_BuMen.SelectBuMen();
            cobJg.SelectedIndex = 0;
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

        private string DateText(DateTimePicker dtp)
        {
            return dtp.Checked ? dtp.Value.ToString("yyyy-MM-dd") : "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空", "提示");
                return;
            }
            if (Z_DB_YingPin.Exist(txtId.Text.Trim()))
            {
                MessageBox.Show("应聘编号已存在", "提示");
                return;
            }
            MenberClass.Z_YingPin yp = new MenberClass.Z_YingPin();
            yp.Y_ID = txtId.Text.Trim();
            yp.YH_Name = txtName.Text.Trim();
            yp.YH_Telep = txtTel.Text.Trim();
            yp.YH_Email = txtEmail.Text.Trim();
            yp.YH_Part = cobPart.Text;
            yp.YH_ZhiWi = cobZw.Text.Trim();
            yp.YH_JianLiLaiYuan = cobLy.Text.Trim();
            yp.YH_MianShiShiJian = DateText(dtpCs);
            yp.YH_DiErCi = DateText(dtpFs);
            yp.YH_DiSanCi = DateText(dtpZs);
            yp.YH_ShiFouChengGong = cobJg.Text;
            yp.YH_BeiZhu = txtBz.Text.Trim();
            if (Z_DB_YingPin.AddYingPin(yp))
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
