using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// 工资项目拓展:列出帐套的工资项目及其对应的拓展字段
    /// </summary>
    public partial class Gzxmtz : Form
    {
        OpSqlAction osa = new OpSqlAction();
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
            string sql = "select strname as 工资项目,strflag as 拓展字段,strtype as 项目类型,strchi as 计算公式,streng as 公式代码 from Formulatable where strnum='" + (ztNum ?? "").Replace("'", "''") + "' order by id asc";
            dgvXm.DataSource = osa.GetDtBySql(sql);
        }

        private void btnQx_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
