namespace EmpInfo.empsys
{
    partial class KpForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.kpgh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kpname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.kpcom = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.kpbm = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.kpxm = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.kprq = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.kpjg = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.kpdj = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.kpfs = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.kpr = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.kpjbr = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.kpnr = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.kpbz = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.kpgh);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.kpname);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.kpcom);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.kpbm);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.kpxm);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.kprq);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.kpjg);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.kpdj);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.kpfs);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.kpr);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.kpjbr);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.kpnr);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.kpbz);
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(568, 378);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "工    号:";
            // 
            // kpgh
            // 
            this.kpgh.Location = new System.Drawing.Point(137, 26);
            this.kpgh.Name = "kpgh";
            this.kpgh.Size = new System.Drawing.Size(120, 21);
            this.kpgh.TabIndex = 25;
            this.kpgh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kpgh_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(341, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "姓    名:";
            // 
            // kpname
            // 
            this.kpname.Location = new System.Drawing.Point(403, 26);
            this.kpname.Name = "kpname";
            this.kpname.Size = new System.Drawing.Size(120, 21);
            this.kpname.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(75, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "所在公司:";
            // 
            // kpcom
            // 
            this.kpcom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kpcom.FormattingEnabled = true;
            this.kpcom.Location = new System.Drawing.Point(137, 53);
            this.kpcom.Name = "kpcom";
            this.kpcom.Size = new System.Drawing.Size(120, 21);
            this.kpcom.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(341, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "部    门:";
            // 
            // kpbm
            // 
            this.kpbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kpbm.FormattingEnabled = true;
            this.kpbm.Location = new System.Drawing.Point(403, 53);
            this.kpbm.Name = "kpbm";
            this.kpbm.Size = new System.Drawing.Size(120, 21);
            this.kpbm.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(75, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "考评项目:";
            // 
            // kpxm
            // 
            this.kpxm.FormattingEnabled = true;
            this.kpxm.Items.AddRange(new object[] {
            "月度考评",
            "季度考评",
            "年度考评",
            "试用期考评"});
            this.kpxm.Location = new System.Drawing.Point(137, 80);
            this.kpxm.Name = "kpxm";
            this.kpxm.Size = new System.Drawing.Size(120, 21);
            this.kpxm.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(341, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "考评日期:";
            // 
            // kprq
            // 
            this.kprq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.kprq.Location = new System.Drawing.Point(403, 80);
            this.kprq.Name = "kprq";
            this.kprq.Size = new System.Drawing.Size(120, 21);
            this.kprq.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(75, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "考评结果:";
            // 
            // kpjg
            // 
            this.kpjg.Location = new System.Drawing.Point(137, 107);
            this.kpjg.Name = "kpjg";
            this.kpjg.Size = new System.Drawing.Size(120, 21);
            this.kpjg.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(341, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "考评等级:";
            // 
            // kpdj
            // 
            this.kpdj.FormattingEnabled = true;
            this.kpdj.Items.AddRange(new object[] {
            "优秀",
            "良好",
            "合格",
            "不合格"});
            this.kpdj.Location = new System.Drawing.Point(403, 107);
            this.kpdj.Name = "kpdj";
            this.kpdj.Size = new System.Drawing.Size(120, 21);
            this.kpdj.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(75, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "考评分数:";
            // 
            // kpfs
            // 
            this.kpfs.Location = new System.Drawing.Point(137, 134);
            this.kpfs.Name = "kpfs";
            this.kpfs.Size = new System.Drawing.Size(120, 21);
            this.kpfs.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(341, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "考 评 人:";
            // 
            // kpr
            // 
            this.kpr.Location = new System.Drawing.Point(403, 134);
            this.kpr.Name = "kpr";
            this.kpr.Size = new System.Drawing.Size(120, 21);
            this.kpr.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(75, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "经 办 人:";
            // 
            // kpjbr
            // 
            this.kpjbr.Location = new System.Drawing.Point(137, 161);
            this.kpjbr.Name = "kpjbr";
            this.kpjbr.Size = new System.Drawing.Size(120, 21);
            this.kpjbr.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(75, 191);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "考评内容:";
            // 
            // kpnr
            // 
            this.kpnr.Location = new System.Drawing.Point(137, 188);
            this.kpnr.Multiline = true;
            this.kpnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.kpnr.Name = "kpnr";
            this.kpnr.Size = new System.Drawing.Size(386, 74);
            this.kpnr.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(75, 271);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "备    注:";
            // 
            // kpbz
            // 
            this.kpbz.Location = new System.Drawing.Point(137, 268);
            this.kpbz.Multiline = true;
            this.kpbz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.kpbz.Name = "kpbz";
            this.kpbz.Size = new System.Drawing.Size(386, 74);
            this.kpbz.TabIndex = 1;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存ToolStripMenuItem,
            this.更新ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(580, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // 更新ToolStripMenuItem
            // 
            this.更新ToolStripMenuItem.Name = "更新ToolStripMenuItem";
            this.更新ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.更新ToolStripMenuItem.Text = "更新";
            this.更新ToolStripMenuItem.Click += new System.EventHandler(this.更新ToolStripMenuItem_Click);
            // 
            // KpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(580, 420);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "KpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人事管理系统—员工评定";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox kpgh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox kpname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox kpcom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox kpbm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox kpxm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker kprq;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox kpjg;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox kpdj;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox kpfs;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox kpr;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox kpjbr;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox kpnr;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox kpbz;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新ToolStripMenuItem;
    }
}
