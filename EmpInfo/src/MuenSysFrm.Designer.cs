namespace EmpInfo
{
    partial class MuenSysFrm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MuenSysFrm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmUserGl = new System.Windows.Forms.ToolStripMenuItem();
            this.tmUserAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.数据维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmPartSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDutySet = new System.Windows.Forms.ToolStripMenuItem();
            this.考勤设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.考勤标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gz_sz = new System.Windows.Forms.ToolStripMenuItem();
            this.dw_sz = new System.Windows.Forms.ToolStripMenuItem();
            this.tx_btn = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOnlineServer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsQQ1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsQQ2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsQQ3 = new System.Windows.Forms.ToolStripMenuItem();
            this.公司主页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重新登录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出系统ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hrptb = new System.Windows.Forms.PictureBox();
            this.yearptb = new System.Windows.Forms.PictureBox();
            this.zpptb = new System.Windows.Forms.PictureBox();
            this.cpptb = new System.Windows.Forms.PictureBox();
            this.pxptb = new System.Windows.Forms.PictureBox();
            this.gzptb = new System.Windows.Forms.PictureBox();
            this.ygptb = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.movelabel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hrptb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearptb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zpptb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpptb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxptb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gzptb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ygptb)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统设置ToolStripMenuItem,
            this.数据维护ToolStripMenuItem,
            this.tx_btn,
            this.帮助关于ToolStripMenuItem,
            this.退出系统ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(988, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmUserGl,
            this.tmUserAdd});
            this.系统设置ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.系统设置ToolStripMenuItem.Text = "[S]系统设置";
            // 
            // tmUserGl
            // 
            this.tmUserGl.Name = "tmUserGl";
            this.tmUserGl.Size = new System.Drawing.Size(118, 22);
            this.tmUserGl.Text = "用户管理";
            this.tmUserGl.Click += new System.EventHandler(this.tmUserGl_Click);
            // 
            // tmUserAdd
            // 
            this.tmUserAdd.Name = "tmUserAdd";
            this.tmUserAdd.Size = new System.Drawing.Size(118, 22);
            this.tmUserAdd.Text = "添加用户";
            this.tmUserAdd.Click += new System.EventHandler(this.tmUserAdd_Click);
            // 
            // 数据维护ToolStripMenuItem
            // 
            this.数据维护ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmPartSet,
            this.tsmDutySet,
            this.考勤设置ToolStripMenuItem,
            this.考勤标记ToolStripMenuItem,
            this.gz_sz,
            this.dw_sz});
            this.数据维护ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.数据维护ToolStripMenuItem.Name = "数据维护ToolStripMenuItem";
            this.数据维护ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.数据维护ToolStripMenuItem.Text = "[D]数据维护";
            // 
            // tmPartSet
            // 
            this.tmPartSet.Name = "tmPartSet";
            this.tmPartSet.Size = new System.Drawing.Size(118, 22);
            this.tmPartSet.Text = "部门设置";
            this.tmPartSet.Click += new System.EventHandler(this.tmPartSet_Click);
            // 
            // tsmDutySet
            // 
            this.tsmDutySet.Name = "tsmDutySet";
            this.tsmDutySet.Size = new System.Drawing.Size(118, 22);
            this.tsmDutySet.Text = "职位设置";
            this.tsmDutySet.Click += new System.EventHandler(this.tsmDutySet_Click);
            // 
            // 考勤设置ToolStripMenuItem
            // 
            this.考勤设置ToolStripMenuItem.Name = "考勤设置ToolStripMenuItem";
            this.考勤设置ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.考勤设置ToolStripMenuItem.Text = "考勤设置";
            this.考勤设置ToolStripMenuItem.Click += new System.EventHandler(this.考勤设置ToolStripMenuItem_Click);
            // 
            // 考勤标记ToolStripMenuItem
            // 
            this.考勤标记ToolStripMenuItem.Name = "考勤标记ToolStripMenuItem";
            this.考勤标记ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.考勤标记ToolStripMenuItem.Text = "考勤标记";
            this.考勤标记ToolStripMenuItem.Click += new System.EventHandler(this.考勤标记ToolStripMenuItem_Click);
            // 
            // gz_sz
            // 
            this.gz_sz.Name = "gz_sz";
            this.gz_sz.Size = new System.Drawing.Size(118, 22);
            this.gz_sz.Text = "工资参数";
            // 
            // dw_sz
            // 
            this.dw_sz.Name = "dw_sz";
            this.dw_sz.Size = new System.Drawing.Size(118, 22);
            this.dw_sz.Text = "单位设置";
            // 
            // tx_btn
            // 
            this.tx_btn.Name = "tx_btn";
            this.tx_btn.Size = new System.Drawing.Size(83, 20);
            this.tx_btn.Text = "[P]人事提醒";
            // 
            // 帮助关于ToolStripMenuItem
            // 
            this.帮助关于ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOnlineServer,
            this.公司主页ToolStripMenuItem,
            this.关于软件ToolStripMenuItem});
            this.帮助关于ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.帮助关于ToolStripMenuItem.Name = "帮助关于ToolStripMenuItem";
            this.帮助关于ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.帮助关于ToolStripMenuItem.Text = "[H]帮助关于";
            // 
            // tsOnlineServer
            // 
            this.tsOnlineServer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsQQ1,
            this.tsQQ2,
            this.tsQQ3});
            this.tsOnlineServer.Name = "tsOnlineServer";
            this.tsOnlineServer.Size = new System.Drawing.Size(118, 22);
            this.tsOnlineServer.Text = "在线咨询";
            // 
            // tsQQ1
            // 
            this.tsQQ1.Name = "tsQQ1";
            this.tsQQ1.Size = new System.Drawing.Size(106, 22);
            this.tsQQ1.Text = "客服一";
            this.tsQQ1.Click += new System.EventHandler(this.tsQQ1_Click);
            // 
            // tsQQ2
            // 
            this.tsQQ2.Name = "tsQQ2";
            this.tsQQ2.Size = new System.Drawing.Size(106, 22);
            this.tsQQ2.Text = "客服二";
            this.tsQQ2.Click += new System.EventHandler(this.tsQQ2_Click);
            // 
            // tsQQ3
            // 
            this.tsQQ3.Name = "tsQQ3";
            this.tsQQ3.Size = new System.Drawing.Size(106, 22);
            this.tsQQ3.Text = "客服三";
            this.tsQQ3.Click += new System.EventHandler(this.tsQQ3_Click);
            // 
            // 公司主页ToolStripMenuItem
            // 
            this.公司主页ToolStripMenuItem.Name = "公司主页ToolStripMenuItem";
            this.公司主页ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.公司主页ToolStripMenuItem.Text = "公司主页";
            this.公司主页ToolStripMenuItem.Click += new System.EventHandler(this.公司主页ToolStripMenuItem_Click);
            // 
            // 关于软件ToolStripMenuItem
            // 
            this.关于软件ToolStripMenuItem.Name = "关于软件ToolStripMenuItem";
            this.关于软件ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.关于软件ToolStripMenuItem.Text = "关于软件";
            this.关于软件ToolStripMenuItem.Click += new System.EventHandler(this.关于软件ToolStripMenuItem_Click);
            // 
            // 退出系统ToolStripMenuItem
            // 
            this.退出系统ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重新登录ToolStripMenuItem,
            this.退出系统ToolStripMenuItem1});
            this.退出系统ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
            this.退出系统ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.退出系统ToolStripMenuItem.Text = "[E]退出系统";
            // 
            // 重新登录ToolStripMenuItem
            // 
            this.重新登录ToolStripMenuItem.Name = "重新登录ToolStripMenuItem";
            this.重新登录ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.重新登录ToolStripMenuItem.Text = "重新登录";
            this.重新登录ToolStripMenuItem.Click += new System.EventHandler(this.重新登录ToolStripMenuItem_Click);
            // 
            // 退出系统ToolStripMenuItem1
            // 
            this.退出系统ToolStripMenuItem1.Name = "退出系统ToolStripMenuItem1";
            this.退出系统ToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.退出系统ToolStripMenuItem1.Text = "退出系统";
            this.退出系统ToolStripMenuItem1.Click += new System.EventHandler(this.退出系统ToolStripMenuItem1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(106, 130, 220);
            this.panel1.Controls.Add(this.hrptb);
            this.panel1.Controls.Add(this.yearptb);
            this.panel1.Controls.Add(this.zpptb);
            this.panel1.Controls.Add(this.cpptb);
            this.panel1.Controls.Add(this.pxptb);
            this.panel1.Controls.Add(this.gzptb);
            this.panel1.Controls.Add(this.ygptb);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(988, 55);
            this.panel1.TabIndex = 3;
            // 
            // hrptb
            // 
            this.hrptb.BackColor = System.Drawing.Color.Transparent;
            this.hrptb.Location = new System.Drawing.Point(504, 3);
            this.hrptb.Name = "hrptb";
            this.hrptb.Size = new System.Drawing.Size(75, 50);
            this.hrptb.TabIndex = 6;
            this.hrptb.TabStop = false;
            // 
            // yearptb
            // 
            this.yearptb.BackColor = System.Drawing.Color.Transparent;
            this.yearptb.Location = new System.Drawing.Point(425, 2);
            this.yearptb.Name = "yearptb";
            this.yearptb.Size = new System.Drawing.Size(75, 50);
            this.yearptb.TabIndex = 5;
            this.yearptb.TabStop = false;
            // 
            // zpptb
            // 
            this.zpptb.BackColor = System.Drawing.Color.Transparent;
            this.zpptb.Location = new System.Drawing.Point(105, 2);
            this.zpptb.Name = "zpptb";
            this.zpptb.Size = new System.Drawing.Size(75, 50);
            this.zpptb.TabIndex = 4;
            this.zpptb.TabStop = false;
            // 
            // cpptb
            // 
            this.cpptb.BackColor = System.Drawing.Color.Transparent;
            this.cpptb.Location = new System.Drawing.Point(348, 2);
            this.cpptb.Name = "cpptb";
            this.cpptb.Size = new System.Drawing.Size(75, 50);
            this.cpptb.TabIndex = 3;
            this.cpptb.TabStop = false;
            // 
            // pxptb
            // 
            this.pxptb.BackColor = System.Drawing.Color.Transparent;
            this.pxptb.Location = new System.Drawing.Point(186, 2);
            this.pxptb.Name = "pxptb";
            this.pxptb.Size = new System.Drawing.Size(75, 50);
            this.pxptb.TabIndex = 2;
            this.pxptb.TabStop = false;
            // 
            // gzptb
            // 
            this.gzptb.BackColor = System.Drawing.Color.Transparent;
            this.gzptb.Location = new System.Drawing.Point(267, 2);
            this.gzptb.Name = "gzptb";
            this.gzptb.Size = new System.Drawing.Size(75, 50);
            this.gzptb.TabIndex = 1;
            this.gzptb.TabStop = false;
            // 
            // ygptb
            // 
            this.ygptb.BackColor = System.Drawing.Color.Transparent;
            this.ygptb.Location = new System.Drawing.Point(24, 2);
            this.ygptb.Name = "ygptb";
            this.ygptb.Size = new System.Drawing.Size(75, 50);
            this.ygptb.TabIndex = 0;
            this.ygptb.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 505);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(988, 35);
            this.panel2.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.label5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(259, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(29, 31);
            this.panel5.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(-47, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "技术支持:示例网";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.movelabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(288, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(696, 31);
            this.panel4.TabIndex = 1;
            // 
            // movelabel
            // 
            this.movelabel.AutoSize = true;
            this.movelabel.BackColor = System.Drawing.Color.Transparent;
            this.movelabel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.movelabel.Location = new System.Drawing.Point(152, 11);
            this.movelabel.Name = "movelabel";
            this.movelabel.Size = new System.Drawing.Size(0, 12);
            this.movelabel.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(259, 31);
            this.panel3.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(211, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "研发部";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(140, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "所属部门：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(61, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "admin";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "操作人：";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MuenSysFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 82, 156);
            this.ClientSize = new System.Drawing.Size(988, 540);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.FromArgb(0, 0, 7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MuenSysFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MuenSysFrm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MuenSysFrm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hrptb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearptb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zpptb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpptb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxptb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gzptb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ygptb)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox cpptb;
        private System.Windows.Forms.PictureBox pxptb;
        private System.Windows.Forms.PictureBox gzptb;
        private System.Windows.Forms.PictureBox ygptb;
        private System.Windows.Forms.PictureBox zpptb;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label movelabel;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 系统设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tmUserGl;
        private System.Windows.Forms.ToolStripMenuItem tmPartSet;
        private System.Windows.Forms.ToolStripMenuItem tmUserAdd;
        private System.Windows.Forms.ToolStripMenuItem 帮助关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重新登录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出系统ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 公司主页ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于软件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 考勤设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 考勤标记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsOnlineServer;
        private System.Windows.Forms.ToolStripMenuItem tsQQ1;
        private System.Windows.Forms.ToolStripMenuItem tsQQ2;
        private System.Windows.Forms.ToolStripMenuItem tsQQ3;
        private System.Windows.Forms.PictureBox yearptb;
        private System.Windows.Forms.PictureBox hrptb;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem gz_sz;
        private System.Windows.Forms.ToolStripMenuItem tsmDutySet;
        private System.Windows.Forms.ToolStripMenuItem dw_sz;
        private System.Windows.Forms.ToolStripMenuItem tx_btn;
    }
}
