namespace EmpInfo.ZhaoPin
{
    partial class ZhiWei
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtZwid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cobPart = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cobZw = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRs = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cobState = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFl = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtZz = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtGw = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtJn = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBz = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtZwid);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cobPart);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cobZw);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtRs);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cobState);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtFl);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtZz);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtGw);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtJn);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtBz);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(456, 348);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "职位信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.Text = "职位编号:";
            // 
            // txtZwid
            // 
            this.txtZwid.Location = new System.Drawing.Point(77, 25);
            this.txtZwid.MaxLength = 50;
            this.txtZwid.Name = "txtZwid";
            this.txtZwid.Size = new System.Drawing.Size(150, 21);
            this.txtZwid.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.Text = "所属部门:";
            // 
            // cobPart
            // 
            this.cobPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPart.FormattingEnabled = true;
            this.cobPart.Location = new System.Drawing.Point(305, 25);
            this.cobPart.Name = "cobPart";
            this.cobPart.Size = new System.Drawing.Size(150, 20);
            this.cobPart.TabIndex = 1;
            this.cobPart.SelectedIndexChanged += new System.EventHandler(this.cobPart_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.Text = "工作职位:";
            // 
            // cobZw
            // 
            this.cobZw.FormattingEnabled = true;
            this.cobZw.Location = new System.Drawing.Point(77, 57);
            this.cobZw.MaxLength = 50;
            this.cobZw.Name = "cobZw";
            this.cobZw.Size = new System.Drawing.Size(150, 20);
            this.cobZw.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.Text = "招聘人数:";
            // 
            // txtRs
            // 
            this.txtRs.Location = new System.Drawing.Point(305, 57);
            this.txtRs.MaxLength = 50;
            this.txtRs.Name = "txtRs";
            this.txtRs.Size = new System.Drawing.Size(150, 21);
            this.txtRs.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.Text = "招聘状态:";
            // 
            // cobState
            // 
            this.cobState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobState.FormattingEnabled = true;
            this.cobState.Items.AddRange(new object[] {
            "招聘中",
            "暂停招聘",
            "招聘结束"});
            this.cobState.Location = new System.Drawing.Point(77, 89);
            this.cobState.Name = "cobState";
            this.cobState.Size = new System.Drawing.Size(150, 20);
            this.cobState.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.Text = "福利待遇:";
            // 
            // txtFl
            // 
            this.txtFl.Location = new System.Drawing.Point(305, 89);
            this.txtFl.MaxLength = 50;
            this.txtFl.Name = "txtFl";
            this.txtFl.Size = new System.Drawing.Size(150, 21);
            this.txtFl.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.Text = "工作职责:";
            // 
            // txtZz
            // 
            this.txtZz.Location = new System.Drawing.Point(77, 121);
            this.txtZz.MaxLength = 50;
            this.txtZz.Name = "txtZz";
            this.txtZz.Size = new System.Drawing.Size(378, 21);
            this.txtZz.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 156);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.Text = "岗位要求:";
            // 
            // txtGw
            // 
            this.txtGw.Location = new System.Drawing.Point(77, 153);
            this.txtGw.MaxLength = 50;
            this.txtGw.Name = "txtGw";
            this.txtGw.Size = new System.Drawing.Size(378, 21);
            this.txtGw.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.Text = "技能要求:";
            // 
            // txtJn
            // 
            this.txtJn.Location = new System.Drawing.Point(77, 185);
            this.txtJn.MaxLength = 50;
            this.txtJn.Name = "txtJn";
            this.txtJn.Size = new System.Drawing.Size(378, 21);
            this.txtJn.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 220);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.Text = "备    注:";
            // 
            // txtBz
            // 
            this.txtBz.Location = new System.Drawing.Point(77, 217);
            this.txtBz.MaxLength = 5000;
            this.txtBz.Multiline = true;
            this.txtBz.Name = "txtBz";
            this.txtBz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBz.Size = new System.Drawing.Size(378, 110);
            this.txtBz.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(146, 370);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "保  存";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(259, 370);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 3;
            this.btnNo.Text = "关  闭";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // ZhiWei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 406);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ZhiWei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "增加职位";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtZwid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cobPart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cobZw;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cobState;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtZz;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtGw;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtJn;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtBz;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnNo;
    }
}
