using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// KPI过滤:选择分类名称和考核类型,通过accept事件交给KPI列表
    /// </summary>
    public partial class SearchVal : Form
    {
        OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// 分类名称(KpiDutytable.Name)
        /// </summary>
        public string val = "";
        /// <summary>
        /// 考核类型(KPItable.Type)
        /// </summary>
        public string type = "";
        public event EventHandler accept;

        public SearchVal()
        {
            InitializeComponent();
            InitForm();
        }

        private void InitForm()
        {
            this.TopMost = true;
            DataTable dt = osa.GetDtBySql("select Name,Num from KpiDutytable");
            comFl.DataSource = dt;
            comFl.ValueMember = "Num";
            comFl.DisplayMember = "Name";
            // The type always has a selection. The category list can be empty, which leaves val
            // empty.
            comType.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Reads the displayed Name, not the Num value member.
            val = comFl.Text.ToString().Trim();
            type = comType.Text.ToString().Trim();
            // Raised before Close, so listeners read val and type while the form is still open.
            if (accept != null)
            {
                accept(this, EventArgs.Empty);
            }
            this.Close();
        }

        private void btnQx_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
