using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 测评结果(CpjgTable,员工测评提交时写入)
    /// </summary>
    public partial class CepingList : Form
    {
        OpSqlAction osa = new OpSqlAction();

        public CepingList()
        {
            InitializeComponent();
            DataTable cpdt = new DataTable();
            cpdt.Columns.Add("num", typeof(string));
            cpdt.Columns.Add("cepingtable", typeof(string));
            cpdt.Rows.Add("000", "全部测评");
            DataTable dt = osa.GetDtBySql("select num,cepingtable from CpbhTable");
            foreach (DataRow dr in dt.Rows)
            {
                cpdt.Rows.Add(dr["num"].ToString().Trim(), dr["cepingtable"].ToString().Trim());
            }
            comboBox1.DataSource = cpdt;
            comboBox1.DisplayMember = "cepingtable";
            comboBox1.ValueMember = "num";
            DataBind();
        }

        private void DataBind()
        {
            string sql = "select Num as 编号,Cpname as 测评名称,Ename as 员工姓名,Tishu as 题数,Defen as 得分,CpDate as 测评日期 from CpjgTable where 1=1";
            string num = comboBox1.SelectedValue == null ? "000" : comboBox1.SelectedValue.ToString();
            string ename = textBox1.Text.Trim();
            if (num != "000")
            {
                sql += " and Cpnum=@Cpnum";
            }
            if (ename != "")
            {
                sql += " and Ename=@Ename";
            }
            dgvCp.DataSource = DataConnection.Connection.SelectForDataTable(sql + " order by CpDate desc", new SqlParameter("@Cpnum", num), new SqlParameter("@Ename", ename));
        }

        private void ok_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
