namespace EmpInfo
{
    partial class DdForm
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
            this.ddbh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ddgh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ddname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ddcom = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ddbm = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ddxbm = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ddbmgw = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ddxbmgw = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ddgwjb = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ddxgwjb = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ddgzdj = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ddxgzdj = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ddtime = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.ddjbr = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ddtdyy = new System.Windows.Forms.TextBox();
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
            this.panel1.Controls.Add(this.ddbh);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ddgh);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ddname);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.ddcom);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ddbm);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.ddxbm);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.ddbmgw);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.ddxbmgw);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.ddgwjb);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.ddxgwjb);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.ddgzdj);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.ddxgzdj);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.ddtime);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.ddjbr);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.ddtdyy);
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(568, 290);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "异动编号:";
            // 
            // ddbh
            // 
            this.ddbh.Location = new System.Drawing.Point(137, 26);
            this.ddbh.Name = "ddbh";
            this.ddbh.ReadOnly = true;
            this.ddbh.Size = new System.Drawing.Size(120, 21);
            this.ddbh.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(328, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "工    号:";
            // 
            // ddgh
            // 
            this.ddgh.Location = new System.Drawing.Point(403, 26);
            this.ddgh.Name = "ddgh";
            this.ddgh.Size = new System.Drawing.Size(120, 21);
            this.ddgh.TabIndex = 27;
            this.ddgh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ddgh_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "姓    名:";
            // 
            // ddname
            // 
            this.ddname.Location = new System.Drawing.Point(137, 53);
            this.ddname.Name = "ddname";
            this.ddname.Size = new System.Drawing.Size(120, 21);
            this.ddname.TabIndex = 25;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(328, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "所在公司:";
            // 
            // ddcom
            // 
            this.ddcom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddcom.FormattingEnabled = true;
            this.ddcom.Location = new System.Drawing.Point(403, 53);
            this.ddcom.Name = "ddcom";
            this.ddcom.Size = new System.Drawing.Size(120, 21);
            this.ddcom.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "原 部 门:";
            // 
            // ddbm
            // 
            this.ddbm.Location = new System.Drawing.Point(137, 80);
            this.ddbm.Name = "ddbm";
            this.ddbm.ReadOnly = true;
            this.ddbm.Size = new System.Drawing.Size(120, 21);
            this.ddbm.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(328, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "调入部门:";
            // 
            // ddxbm
            // 
            this.ddxbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddxbm.FormattingEnabled = true;
            this.ddxbm.Location = new System.Drawing.Point(403, 80);
            this.ddxbm.Name = "ddxbm";
            this.ddxbm.Size = new System.Drawing.Size(120, 21);
            this.ddxbm.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(57, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "原 岗 位:";
            // 
            // ddbmgw
            // 
            this.ddbmgw.Location = new System.Drawing.Point(137, 107);
            this.ddbmgw.Name = "ddbmgw";
            this.ddbmgw.Size = new System.Drawing.Size(120, 21);
            this.ddbmgw.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(328, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "新 岗 位:";
            // 
            // ddxbmgw
            // 
            this.ddxbmgw.Location = new System.Drawing.Point(403, 107);
            this.ddxbmgw.Name = "ddxbmgw";
            this.ddxbmgw.Size = new System.Drawing.Size(120, 21);
            this.ddxbmgw.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(57, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "原岗位级别:";
            // 
            // ddgwjb
            // 
            this.ddgwjb.Location = new System.Drawing.Point(137, 134);
            this.ddgwjb.Name = "ddgwjb";
            this.ddgwjb.Size = new System.Drawing.Size(120, 21);
            this.ddgwjb.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(328, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 12;
            this.label10.Text = "新岗位级别:";
            // 
            // ddxgwjb
            // 
            this.ddxgwjb.Location = new System.Drawing.Point(403, 134);
            this.ddxgwjb.Name = "ddxgwjb";
            this.ddxgwjb.Size = new System.Drawing.Size(120, 21);
            this.ddxgwjb.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(57, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "原工资等级:";
            // 
            // ddgzdj
            // 
            this.ddgzdj.Location = new System.Drawing.Point(137, 161);
            this.ddgzdj.Name = "ddgzdj";
            this.ddgzdj.Size = new System.Drawing.Size(120, 21);
            this.ddgzdj.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(328, 164);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 12);
            this.label12.TabIndex = 8;
            this.label12.Text = "新工资等级:";
            // 
            // ddxgzdj
            // 
            this.ddxgzdj.Location = new System.Drawing.Point(403, 161);
            this.ddxgzdj.Name = "ddxgzdj";
            this.ddxgzdj.Size = new System.Drawing.Size(120, 21);
            this.ddxgzdj.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(57, 191);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "异动日期:";
            // 
            // ddtime
            // 
            this.ddtime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ddtime.Location = new System.Drawing.Point(137, 188);
            this.ddtime.Name = "ddtime";
            this.ddtime.Size = new System.Drawing.Size(120, 21);
            this.ddtime.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(328, 191);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "经 办 人:";
            // 
            // ddjbr
            // 
            this.ddjbr.Location = new System.Drawing.Point(403, 188);
            this.ddjbr.Name = "ddjbr";
            this.ddjbr.Size = new System.Drawing.Size(120, 21);
            this.ddjbr.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(57, 218);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "异动原因:";
            // 
            // ddtdyy
            // 
            this.ddtdyy.Location = new System.Drawing.Point(137, 215);
            this.ddtdyy.Multiline = true;
            this.ddtdyy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ddtdyy.Name = "ddtdyy";
            this.ddtdyy.Size = new System.Drawing.Size(386, 74);
            this.ddtdyy.TabIndex = 1;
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
            // DdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(580, 330);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "DdForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人事管理系统—员工异动";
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
        private System.Windows.Forms.TextBox ddbh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ddgh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ddname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox ddcom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ddbm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox ddxbm;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ddbmgw;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ddxbmgw;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ddgwjb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ddxgwjb;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ddgzdj;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox ddxgzdj;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker ddtime;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox ddjbr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ddtdyy;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新ToolStripMenuItem;
    }
}
