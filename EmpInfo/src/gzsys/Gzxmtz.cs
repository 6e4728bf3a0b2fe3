using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// 工资项目拓展:列出帐套的工资项目及其对应的拓展字段
    /// </summary>
    public partial class Gzxmtz : Form
    {
        string ztNum = "";

        public Gzxmtz(string set)
        {
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            ztNum = set;
            BindXm();
        }

        private void BindXm()
        {
            string sql = "select strname as 工资项目,strflag as 拓展字段,strtype as 项目类型,strchi as 计算公式,streng as 公式代码 from Formulatable where strnum=@strnum order by id asc";
            dgvXm.DataSource = DataConnection.Connection.SelectForDataTable(sql, new SqlParameter("@strnum", ztNum ?? ""));
        }

        private void btnQx_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
