namespace EmpInfo.ZhaoPin
{
    partial class CKzhiwei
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.toppanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvzw = new System.Windows.Forms.DataGridView();
            this.bottompanel = new System.Windows.Forms.Panel();
            this.lbSumData = new System.Windows.Forms.Label();
            this.lkLast = new System.Windows.Forms.LinkLabel();
            this.lkPri = new System.Windows.Forms.LinkLabel();
            this.lkNext = new System.Windows.Forms.LinkLabel();
            this.lkFirst = new System.Windows.Forms.LinkLabel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvzw)).BeginInit();
            this.bottompanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toppanel
            // 
            this.toppanel.BackColor = System.Drawing.SystemColors.Window;
            this.toppanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toppanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toppanel.Location = new System.Drawing.Point(0, 0);
            this.toppanel.Name = "toppanel";
            this.toppanel.Size = new System.Drawing.Size(775, 86);
            this.toppanel.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvzw);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 86);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(775, 432);
            this.panel2.TabIndex = 1;
            // 
            // dgvzw
            // 
            this.dgvzw.AllowUserToAddRows = false;
            this.dgvzw.AllowUserToDeleteRows = false;
            this.dgvzw.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvzw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvzw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvzw.GridColor = System.Drawing.Color.DarkRed;
            this.dgvzw.Location = new System.Drawing.Point(0, 0);
            this.dgvzw.Name = "dgvzw";
            this.dgvzw.RowTemplate.Height = 23;
            this.dgvzw.Size = new System.Drawing.Size(775, 432);
            this.dgvzw.TabIndex = 0;
            this.dgvzw.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvzw_DataBindingComplete);
            // 
            // bottompanel
            // 
            this.bottompanel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.bottompanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bottompanel.Controls.Add(this.lbSumData);
            this.bottompanel.Controls.Add(this.lkLast);
            this.bottompanel.Controls.Add(this.lkPri);
            this.bottompanel.Controls.Add(this.lkNext);
            this.bottompanel.Controls.Add(this.lkFirst);
            this.bottompanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottompanel.Location = new System.Drawing.Point(0, 518);
            this.bottompanel.Name = "bottompanel";
            this.bottompanel.Size = new System.Drawing.Size(775, 41);
            this.bottompanel.TabIndex = 2;
            // 
            // lbSumData
            // 
            this.lbSumData.AutoSize = true;
            this.lbSumData.ForeColor = System.Drawing.Color.White;
            this.lbSumData.Location = new System.Drawing.Point(153, 13);
            this.lbSumData.Name = "lbSumData";
            this.lbSumData.Size = new System.Drawing.Size(149, 12);
            this.lbSumData.TabIndex = 29;
            this.lbSumData.Text = "一共  页记录，当前第  页";
            // 
            // lkLast
            // 
            this.lkLast.AutoSize = true;
            this.lkLast.LinkColor = System.Drawing.Color.White;
            this.lkLast.Location = new System.Drawing.Point(578, 13);
            this.lkLast.Name = "lkLast";
            this.lkLast.Size = new System.Drawing.Size(41, 12);
            this.lkLast.TabIndex = 28;
            this.lkLast.TabStop = true;
            this.lkLast.Text = "尾  页";
            this.lkLast.Click += new System.EventHandler(this.lk_Click);
            // 
            // lkPri
            // 
            this.lkPri.AutoSize = true;
            this.lkPri.LinkColor = System.Drawing.Color.White;
            this.lkPri.Location = new System.Drawing.Point(437, 13);
            this.lkPri.Name = "lkPri";
            this.lkPri.Size = new System.Drawing.Size(41, 12);
            this.lkPri.TabIndex = 27;
            this.lkPri.TabStop = true;
            this.lkPri.Text = "上一页";
            this.lkPri.Click += new System.EventHandler(this.lk_Click);
            // 
            // lkNext
            // 
            this.lkNext.AutoSize = true;
            this.lkNext.LinkColor = System.Drawing.Color.White;
            this.lkNext.Location = new System.Drawing.Point(510, 13);
            this.lkNext.Name = "lkNext";
            this.lkNext.Size = new System.Drawing.Size(41, 12);
            this.lkNext.TabIndex = 26;
            this.lkNext.TabStop = true;
            this.lkNext.Text = "下一页";
            this.lkNext.Click += new System.EventHandler(this.lk_Click);
            // 
            // lkFirst
            // 
            this.lkFirst.AutoSize = true;
            this.lkFirst.LinkColor = System.Drawing.Color.White;
            this.lkFirst.Location = new System.Drawing.Point(369, 13);
            this.lkFirst.Name = "lkFirst";
            this.lkFirst.Size = new System.Drawing.Size(41, 12);
            this.lkFirst.TabIndex = 25;
            this.lkFirst.TabStop = true;
            this.lkFirst.Text = "首  页";
            this.lkFirst.Click += new System.EventHandler(this.lk_Click);
            // 
            // CKzhiwei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.ClientSize = new System.Drawing.Size(775, 559);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toppanel);
            this.Controls.Add(this.bottompanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CKzhiwei";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "浏览职位";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CKzhiwei_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvzw)).EndInit();
            this.bottompanel.ResumeLayout(false);
            this.bottompanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel toppanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel bottompanel;
        public System.Windows.Forms.DataGridView dgvzw;
        private System.Windows.Forms.Label lbSumData;
        private System.Windows.Forms.LinkLabel lkLast;
        private System.Windows.Forms.LinkLabel lkPri;
        private System.Windows.Forms.LinkLabel lkNext;
        private System.Windows.Forms.LinkLabel lkFirst;
    }
}
