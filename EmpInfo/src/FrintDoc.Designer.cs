namespace EmpInfo
{
    partial class FrintDoc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CrystalReportViewerUser = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.CrystalReportEmty1 = new CrystalReportEmty();
            this.SuspendLayout();
            // 
            // CrystalReportViewerUser
            // 
            this.CrystalReportViewerUser.ActiveViewIndex = 0;
            this.CrystalReportViewerUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CrystalReportViewerUser.DisplayGroupTree = false;
            this.CrystalReportViewerUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CrystalReportViewerUser.Location = new System.Drawing.Point(0, 0);
            this.CrystalReportViewerUser.Name = "CrystalReportViewerUser";
            this.CrystalReportViewerUser.ReportSource = this.CrystalReportEmty1;
            this.CrystalReportViewerUser.Size = new System.Drawing.Size(920, 483);
            this.CrystalReportViewerUser.TabIndex = 1;
            // 
            // FrintDoc
            // 
            this.ClientSize = new System.Drawing.Size(920, 483);
            this.Controls.Add(this.CrystalReportViewerUser);
            this.Name = "FrintDoc";
            this.ShowInTaskbar = false;
            this.Text = "预览";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewerUser;
        private CrystalReportEmty CrystalReportEmty1;
    }
}
