using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;
using Common;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 参训员工信息
    /// </summary>
    public partial class PxEmpInfos : Form
    {
        OpSqlAction osa = new OpSqlAction();
        OperateSQL.PxEmpstable demp = new OperateSQL.PxEmpstable();
        string loginName = "";

        public PxEmpInfos()
        {
            InitializeComponent();
            InitForm();
            DataBind();
        }

        private void InitForm()
        {
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            DataTable zjdt = new DataTable();
            zjdt.Columns.Add("Num", typeof(string));
            zjdt.Columns.Add("PxName", typeof(string));
            zjdt.Rows.Add("000", "请选择");
            DataTable dt = osa.GetDtBySql("select Num,PxName from EmpPxProjecttable");
            foreach (DataRow dr in dt.Rows)
            {
                zjdt.Rows.Add(dr["Num"].ToString(), dr["PxName"].ToString());
            }
            comboBox1.DataSource = zjdt;
            comboBox1.DisplayMember = "PxName";
            comboBox1.ValueMember = "Num";
        }

        private void DataBind()
        {
            string sql = "select rtrim(Wnum) as 工号,rtrim(Wname) as 姓名,Wpart as 部门,Pnum as 项目编号,PxName as 培训项目,Zks as 课程总课时,Ydks as 应到课时,Sdks as 实到课时,Ksdf as 考试得分,Lrr as 录入人 from PxEmpstable where 1=1";
            string pnum = comboBox1.SelectedValue == null ? "000" : comboBox1.SelectedValue.ToString();
            string ename = textBox1.Text.Trim();
            if (pnum != "000")
            {
                sql += " and Pnum=@Pnum";
            }
            if (ename != "")
            {
                sql += " and rtrim(Wname)=@Wname";
            }
            dgvEmp.DataSource = DataConnection.Connection.SelectForDataTable(sql, new SqlParameter("@Pnum", pnum), new SqlParameter("@Wname", ename));
        }

        private void dgvEmp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvEmp.CurrentRow == null) return;
            txtYdks.Text = dgvEmp.CurrentRow.Cells["应到课时"].Value.ToString();
            txtSdks.Text = dgvEmp.CurrentRow.Cells["实到课时"].Value.ToString();
            txtKsdf.Text = dgvEmp.CurrentRow.Cells["考试得分"].Value.ToString();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// 保存员工的课时和考试得分
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            if (dgvEmp.CurrentRow == null)
            {
                MessageBox.Show("请选择参训员工!", "保存提示");
                return;
            }
            string wnum = dgvEmp.CurrentRow.Cells["工号"].Value.ToString();
            string pnum = dgvEmp.CurrentRow.Cells["项目编号"].Value.ToString();
            int rnt = demp.UpdateEmpInfo(wnum, pnum, Util.ConvertStringToInt(txtYdks.Text.Trim()), Util.ConvertStringToInt(txtSdks.Text.Trim()), txtKsdf.Text.Trim(), loginName, 1);
            if (rnt > 0)
            {
                MessageBox.Show("保存成功!", "保存提示");
                DataBind();
            }
            else
            {
                MessageBox.Show("保存失败!", "保存提示");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
