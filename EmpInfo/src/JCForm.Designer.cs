namespace EmpInfo
{
	partial class JCForm
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.jcbm = new System.Windows.Forms.ComboBox();
            this.jclx = new System.Windows.Forms.ComboBox();
            this.pzr = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pzbm = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cxyy = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.jcyy = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.jcnr = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cxrq = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.jcrq = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cfje = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.jlje = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.jczt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.jcjb = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.jcname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.jcgh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.返回ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.com_com = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.com_com);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.jcbm);
            this.panel1.Controls.Add(this.jclx);
            this.panel1.Controls.Add(this.pzr);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.pzbm);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.cxyy);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.jcyy);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.jcnr);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cxrq);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.jcrq);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cfje);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.jlje);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.jczt);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.jcjb);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.jcname);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.jcgh);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(656, 468);
            this.panel1.TabIndex = 0;
            // 
            // jcbm
            // 
            this.jcbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jcbm.FormattingEnabled = true;
            this.jcbm.Location = new System.Drawing.Point(403, 55);
            this.jcbm.Name = "jcbm";
            this.jcbm.Size = new System.Drawing.Size(96, 20);
            this.jcbm.TabIndex = 31;
            // 
            // jclx
            // 
            this.jclx.FormattingEnabled = true;
            this.jclx.Items.AddRange(new object[] {
            "奖励",
            "惩罚"});
            this.jclx.Location = new System.Drawing.Point(137, 77);
            this.jclx.Name = "jclx";
            this.jclx.Size = new System.Drawing.Size(101, 20);
            this.jclx.TabIndex = 30;
            this.jclx.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // pzr
            // 
            this.pzr.Location = new System.Drawing.Point(340, 434);
            this.pzr.Name = "pzr";
            this.pzr.Size = new System.Drawing.Size(100, 21);
            this.pzr.TabIndex = 29;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(290, 437);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 28;
            this.label15.Text = "批准人:";
            // 
            // pzbm
            // 
            this.pzbm.Location = new System.Drawing.Point(133, 434);
            this.pzbm.Name = "pzbm";
            this.pzbm.Size = new System.Drawing.Size(100, 21);
            this.pzbm.TabIndex = 27;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(71, 437);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 26;
            this.label14.Text = "批准部门:";
            // 
            // cxyy
            // 
            this.cxyy.Location = new System.Drawing.Point(134, 348);
            this.cxyy.Multiline = true;
            this.cxyy.Name = "cxyy";
            this.cxyy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cxyy.Size = new System.Drawing.Size(367, 74);
            this.cxyy.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(72, 351);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "撤销原因:";
            // 
            // jcyy
            // 
            this.jcyy.Location = new System.Drawing.Point(134, 268);
            this.jcyy.Multiline = true;
            this.jcyy.Name = "jcyy";
            this.jcyy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.jcyy.Size = new System.Drawing.Size(367, 74);
            this.jcyy.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(72, 271);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "奖惩原因:";
            // 
            // jcnr
            // 
            this.jcnr.Location = new System.Drawing.Point(134, 188);
            this.jcnr.Multiline = true;
            this.jcnr.Name = "jcnr";
            this.jcnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.jcnr.Size = new System.Drawing.Size(367, 74);
            this.jcnr.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(72, 191);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "奖惩内容:";
            // 
            // cxrq
            // 
            this.cxrq.Location = new System.Drawing.Point(400, 157);
            this.cxrq.Name = "cxrq";
            this.cxrq.Size = new System.Drawing.Size(100, 21);
            this.cxrq.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(339, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "撤销日期:";
            // 
            // jcrq
            // 
            this.jcrq.Location = new System.Drawing.Point(137, 157);
            this.jcrq.Name = "jcrq";
            this.jcrq.Size = new System.Drawing.Size(100, 21);
            this.jcrq.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(75, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "奖惩日期:";
            // 
            // cfje
            // 
            this.cfje.Location = new System.Drawing.Point(401, 130);
            this.cfje.Name = "cfje";
            this.cfje.Size = new System.Drawing.Size(100, 21);
            this.cfje.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "惩罚金额:";
            // 
            // jlje
            // 
            this.jlje.Location = new System.Drawing.Point(137, 130);
            this.jlje.Name = "jlje";
            this.jlje.Size = new System.Drawing.Size(100, 21);
            this.jlje.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(75, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "奖励金额:";
            // 
            // jczt
            // 
            this.jczt.Location = new System.Drawing.Point(401, 105);
            this.jczt.Name = "jczt";
            this.jczt.Size = new System.Drawing.Size(100, 21);
            this.jczt.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(341, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "状    态:";
            // 
            // jcjb
            // 
            this.jcjb.Location = new System.Drawing.Point(137, 103);
            this.jcjb.Name = "jcjb";
            this.jcjb.Size = new System.Drawing.Size(100, 21);
            this.jcjb.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(75, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "奖惩级别:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(341, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "部    门:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(79, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "类    型:";
            // 
            // jcname
            // 
            this.jcname.Location = new System.Drawing.Point(403, 25);
            this.jcname.Name = "jcname";
            this.jcname.Size = new System.Drawing.Size(100, 21);
            this.jcname.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(341, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "姓    名:";
            // 
            // jcgh
            // 
            this.jcgh.Location = new System.Drawing.Point(137, 26);
            this.jcgh.Name = "jcgh";
            this.jcgh.Size = new System.Drawing.Size(100, 21);
            this.jcgh.TabIndex = 1;
            this.jcgh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.jcgh_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "工    号:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存ToolStripMenuItem,
            this.更新ToolStripMenuItem,
            this.返回ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(668, 24);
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
            // 返回ToolStripMenuItem
            // 
            this.返回ToolStripMenuItem.Name = "返回ToolStripMenuItem";
            this.返回ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.返回ToolStripMenuItem.Text = "返回";
            this.返回ToolStripMenuItem.Visible = false;
            this.返回ToolStripMenuItem.Click += new System.EventHandler(this.返回ToolStripMenuItem_Click);
            // 
            // com_com
            // 
            this.com_com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_com.FormattingEnabled = true;
            this.com_com.Location = new System.Drawing.Point(137, 52);
            this.com_com.Name = "com_com";
            this.com_com.Size = new System.Drawing.Size(176, 20);
            this.com_com.TabIndex = 33;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(75, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 12);
            this.label16.TabIndex = 32;
            this.label16.Text = "所在公司:";
            // 
            // JCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(668, 512);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "JCForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人事管理系统—奖惩";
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
		private System.Windows.Forms.TextBox jcname;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox jcgh;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox jcjb;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox jczt;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox cfje;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox jlje;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox cxrq;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox jcrq;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox jcnr;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox jcyy;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox cxyy;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox pzbm;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox pzr;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox jclx;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 更新ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 返回ToolStripMenuItem;
		private System.Windows.Forms.ComboBox jcbm;
		private System.Windows.Forms.ComboBox com_com;
		private System.Windows.Forms.Label label16;
	}
}
