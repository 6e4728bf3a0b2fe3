/*
 * Shows the first table of the given DataSet in a Crystal Reports viewer, with a Totallrpt report
 * bound to that table as the layout.
 */
using System.Drawing;
using CrystalDecisions.Shared;
using System.Data;

namespace EmpInfo
{
    public partial class CrystForm : System.Windows.Forms.Form
    {
        public CrystForm(DataSet ds)
        {
            this.Icon = new System.Drawing.Icon("image/项目2.ico");
            InitializeComponent();
            Totallrpt totalrpt = new Totallrpt();
            totalrpt.SetDataSource(ds.Tables[0]);//将程序编写的rpt文件绑定到配置好的ds中显示出来
            this.crystalReportViewer1.ReportSource = totalrpt;
        }
    }
}
