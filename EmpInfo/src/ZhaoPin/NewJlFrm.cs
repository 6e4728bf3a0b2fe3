using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EmpInfo.ZhaoPin
{
    /// <summary>
    /// 简历录入：id 为空(null 或 "")时新增简历，否则修改该编号的简历
    /// </summary>
    public partial class NewJlFrm : Form
    {
        private OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        private string jjid = "";
        /// <summary>
        /// 保存成功后触发，调用方读取 rntDt
        /// </summary>
        public event EventHandler accept;
        /// <summary>
        /// 保存后的简历，列与 JlBorFrm.DataBind 相同
        /// </summary>
        public DataTable rntDt;

        public NewJlFrm(string id)
        {
            InitializeComponent();
            jjid = id ?? "";
            if (jjid == "")
            {
                this.Text = "新增简历";
                txtId.Text = Common.Util.GetOrderId();
                cobSex.SelectedIndex = 0;
            }
            else
            {
                this.Text = "修改简历";
                DataTable dt = osa.GetDt("Z_JianLi_SelectById", "@JJID|" + jjid);
                if (dt.Rows.Count > 0)
                {
                    txtId.Text = dt.Rows[0][0].ToString().Trim();
                    txtName.Text = dt.Rows[0][1].ToString().Trim();
                    cobSex.Text = dt.Rows[0][2].ToString().Trim();
                    cobXueli.Text = dt.Rows[0][3].ToString().Trim();
                    txtEmail.Text = dt.Rows[0][4].ToString().Trim();
                    txtTel.Text = dt.Rows[0][5].ToString().Trim();
                    txtNr.Text = dt.Rows[0][6].ToString();
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空", "提示");
                return;
            }
            string sql = "insert into Z_JianLi(JJID,J_Name,J_Sex,J_Xueli,J_Email,J_DianHua,J_JianLiNeiRong)"
                       + "values(@JJID,@J_Name,@J_Sex,@J_Xueli,@J_Email,@J_DianHua,@J_JianLiNeiRong)";
            if (jjid != "")
            {
                sql = "update Z_JianLi set J_Name=@J_Name,J_Sex=@J_Sex,J_Xueli=@J_Xueli,J_Email=@J_Email,"
                    + "J_DianHua=@J_DianHua,J_JianLiNeiRong=@J_JianLiNeiRong where JJID=@JJID";
            }
            SqlParameter[] paras = {
                new SqlParameter("@JJID", SqlDbType.VarChar, 50),
                new SqlParameter("@J_Name", SqlDbType.VarChar, 50),
                new SqlParameter("@J_Sex", SqlDbType.VarChar, 50),
                new SqlParameter("@J_Xueli", SqlDbType.VarChar, 50),
                new SqlParameter("@J_Email", SqlDbType.VarChar, 200),
                new SqlParameter("@J_DianHua", SqlDbType.VarChar, 50),
                new SqlParameter("@J_JianLiNeiRong", SqlDbType.VarChar, 8000)
            };
            paras[0].Value = txtId.Text.Trim();
            paras[1].Value = txtName.Text.Trim();
            paras[2].Value = cobSex.Text;
            paras[3].Value = cobXueli.Text.Trim();
            paras[4].Value = txtEmail.Text.Trim();
            paras[5].Value = txtTel.Text.Trim();
            paras[6].Value = txtNr.Text;
            try
            {
                if (DataConnection.Connection.Update(sql, paras))
                {
                    jjid = txtId.Text.Trim();
                    rntDt = osa.GetDt("Z_JianLi_SelectById", "@JJID|" + jjid);
                    MessageBox.Show("保存成功", "提示");
                    if (accept != null)
                    {
                        accept(this, EventArgs.Empty);
                    }
                    this.Close();
                }
                else
                {
                    MessageBox.Show("保存失败", "提示");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("保存失败", "提示");
            }
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
