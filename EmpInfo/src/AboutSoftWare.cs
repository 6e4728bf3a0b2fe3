/*
 * Shows a fixed about dialog whose only action closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EmpInfo
{
    /// <summary>
    /// 关于软件
    /// </summary>
    public partial class AboutSoftWare : Form
    {
        public AboutSoftWare()
        {
            // The relative icon path resolves against the current working directory.
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
