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
    /// 员工培训调研
    /// </summary>
    public partial class PxDy : Form
    {
        OpSqlAction osa = new OpSqlAction();
        OperateSQL.PxDytable dal = new OperateSQL.PxDytable();
        string loginName = "";
        DataTable emps = new DataTable();

        public PxDy()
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
            string[] pj = new string[] { "很满意", "满意", "一般", "不满意" };
            foreach (ComboBox cb in new ComboBox[] { cobPxpj, cobFzrpj, cobKcpj, cobJgpj })
            {
                cb.Items.AddRange(pj);
                cb.SelectedIndex = 1;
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

        /// <summary>
        /// 调研记录:选了项目只列该项目的
        /// </summary>
        private void DataBind()
        {
            string sql = "select Num as 编号,PxName as 培训项目,Ename as 员工姓名,Epart as 部门,Pxpj as 培训评价,Fzrpj as 负责人评价,Kcpj as 课程评价,Jgpj as 机构评价,Yjjy as 意见建议,DyWj as 调研问卷,Editer as 填写人 from PxDytable";
            string pnum = comboBox1.SelectedValue == null ? "000" : comboBox1.SelectedValue.ToString();
            dgvDy.DataSource = pnum != "000" ? DataConnection.Connection.SelectForDataTable(sql + " where PxNum=@PxNum", new SqlParameter("@PxNum", pnum)) : DataConnection.Connection.SelectForDataTable(sql);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedValue == null || comboBox1.SelectedValue is DataRowView) return;
            //该项目的参训员工
            emps = DataConnection.Connection.SelectForDataTable("select rtrim(Wnum) as Wnum,rtrim(Wname) as Wname,Wpart from PxEmpstable where Pnum=@Pnum", new SqlParameter("@Pnum", comboBox1.SelectedValue.ToString()));
            cobEmp.DataSource = emps;
            cobEmp.DisplayMember = "Wname";
            cobEmp.ValueMember = "Wnum";
            DataBind();
        }

        private void add_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedValue == null || comboBox1.SelectedValue.ToString() == "000" || cobEmp.SelectedIndex < 0)
            {
                MessageBox.Show("请选择培训项目和参训员工!", "调研提示");
                return;
            }
            DataRow emp = emps.Rows[cobEmp.SelectedIndex];
            MenberClass.PxDytable model = new MenberClass.PxDytable();
            model.Num = Util.GetOrderId();
            model.Ename = emp["Wname"].ToString();
            model.Enum = emp["Wnum"].ToString();
            model.Epart = emp["Wpart"].ToString();
            model.Pxpj = cobPxpj.Text;
            model.Fzrpj = cobFzrpj.Text;
            model.Kcpj = cobKcpj.Text;
            model.Jgpj = cobJgpj.Text;
            model.Yjjy = txtYjjy.Text.Trim();
            model.DyWj = txtDyWj.Text.Trim();
            model.Editer = loginName;
            model.PxNum = comboBox1.SelectedValue.ToString();
            model.PxName = comboBox1.Text;
            if (dal.Add(model) > 0)
            {
                MessageBox.Show("调研提交成功!", "调研提示");
                txtYjjy.Text = "";
                txtDyWj.Text = "";
                DataBind();
            }
            else
            {
                MessageBox.Show("调研提交失败!", "调研提示");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
