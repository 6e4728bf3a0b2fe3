namespace EmpInfo
{
    partial class SysUserAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmRole = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDlm = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvQx = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.ComCompany = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.partSelect = new System.Windows.Forms.ListBox();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.partList = new System.Windows.Forms.ListBox();
            this.btnAddOne = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnRemoveOne = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.DgvEmp = new System.Windows.Forms.DataGridView();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtMaqr = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lkMwxs = new System.Windows.Forms.LinkLabel();
            this.lberr = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQx)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "登录名称:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "登录密码:";
            // 
            // cmRole
            // 
            this.cmRole.FormattingEnabled = true;
            this.cmRole.Location = new System.Drawing.Point(291, 24);
            this.cmRole.Name = "cmRole";
            this.cmRole.Size = new System.Drawing.Size(75, 20);
            this.cmRole.TabIndex = 2;
            this.cmRole.SelectedIndexChanged += new System.EventHandler(this.cmRole_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(226, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "用户角色:";
            // 
            // txtDlm
            // 
            this.txtDlm.Location = new System.Drawing.Point(95, 29);
            this.txtDlm.Name = "txtDlm";
            this.txtDlm.Size = new System.Drawing.Size(75, 21);
            this.txtDlm.TabIndex = 5;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(95, 56);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(75, 21);
            this.txtPwd.TabIndex = 6;
            this.txtPwd.UseSystemPasswordChar = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(29, 369);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 149);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "使用权限";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgvQx);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(228, 129);
            this.panel1.TabIndex = 0;
            // 
            // dgvQx
            // 
            this.dgvQx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvQx.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvQx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvQx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1});
            this.dgvQx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQx.Location = new System.Drawing.Point(0, 0);
            this.dgvQx.Name = "dgvQx";
            this.dgvQx.RowHeadersWidth = 25;
            this.dgvQx.RowTemplate.Height = 23;
            this.dgvQx.Size = new System.Drawing.Size(228, 129);
            this.dgvQx.TabIndex = 0;
            // 
            // col1
            // 
            this.col1.HeaderText = "选择权限";
            this.col1.Name = "col1";
            this.col1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col1.Width = 59;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Location = new System.Drawing.Point(29, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(340, 279);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "权限范围";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(334, 259);
            this.panel2.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.ComCompany);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 94);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(334, 32);
            this.panel6.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "选择公司:";
            // 
            // ComCompany
            // 
            this.ComCompany.FormattingEnabled = true;
            this.ComCompany.Location = new System.Drawing.Point(93, 5);
            this.ComCompany.Name = "ComCompany";
            this.ComCompany.Size = new System.Drawing.Size(100, 20);
            this.ComCompany.TabIndex = 15;
            this.ComCompany.SelectedIndexChanged += new System.EventHandler(this.ComCompany_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.partSelect);
            this.panel5.Controls.Add(this.btnRemoveAll);
            this.panel5.Controls.Add(this.partList);
            this.panel5.Controls.Add(this.btnAddOne);
            this.panel5.Controls.Add(this.btnAddAll);
            this.panel5.Controls.Add(this.btnRemoveOne);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 126);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(334, 133);
            this.panel5.TabIndex = 7;
            // 
            // partSelect
            // 
            this.partSelect.FormattingEnabled = true;
            this.partSelect.ItemHeight = 12;
            this.partSelect.Location = new System.Drawing.Point(198, 4);
            this.partSelect.Name = "partSelect";
            this.partSelect.ScrollAlwaysVisible = true;
            this.partSelect.Size = new System.Drawing.Size(120, 112);
            this.partSelect.TabIndex = 1;
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Location = new System.Drawing.Point(148, 91);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(40, 23);
            this.btnRemoveAll.TabIndex = 5;
            this.btnRemoveAll.Text = " <<";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // partList
            // 
            this.partList.FormattingEnabled = true;
            this.partList.ItemHeight = 12;
            this.partList.Location = new System.Drawing.Point(16, 4);
            this.partList.Name = "partList";
            this.partList.ScrollAlwaysVisible = true;
            this.partList.Size = new System.Drawing.Size(120, 112);
            this.partList.TabIndex = 0;
            // 
            // btnAddOne
            // 
            this.btnAddOne.Location = new System.Drawing.Point(148, 4);
            this.btnAddOne.Name = "btnAddOne";
            this.btnAddOne.Size = new System.Drawing.Size(40, 23);
            this.btnAddOne.TabIndex = 2;
            this.btnAddOne.Text = " > ";
            this.btnAddOne.UseVisualStyleBackColor = true;
            this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(148, 33);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(40, 23);
            this.btnAddAll.TabIndex = 4;
            this.btnAddAll.Text = " >> ";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnRemoveOne
            // 
            this.btnRemoveOne.Location = new System.Drawing.Point(148, 62);
            this.btnRemoveOne.Name = "btnRemoveOne";
            this.btnRemoveOne.Size = new System.Drawing.Size(40, 23);
            this.btnRemoveOne.TabIndex = 3;
            this.btnRemoveOne.Text = " < ";
            this.btnRemoveOne.UseVisualStyleBackColor = true;
            this.btnRemoveOne.Click += new System.EventHandler(this.btnRemoveOne_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.DgvEmp);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(334, 94);
            this.panel4.TabIndex = 6;
            // 
            // DgvEmp
            // 
            this.DgvEmp.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvEmp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvEmp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvEmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvEmp.Location = new System.Drawing.Point(0, 0);
            this.DgvEmp.Name = "DgvEmp";
            this.DgvEmp.RowHeadersWidth = 10;
            this.DgvEmp.RowTemplate.Height = 23;
            this.DgvEmp.Size = new System.Drawing.Size(330, 90);
            this.DgvEmp.TabIndex = 0;
            this.DgvEmp.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEmp_CellContentClick);
            // 
            // dgvPart
            // 
            this.dgvPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPart.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col});
            this.dgvPart.Location = new System.Drawing.Point(298, 468);
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.RowHeadersWidth = 25;
            this.dgvPart.RowTemplate.Height = 23;
            this.dgvPart.Size = new System.Drawing.Size(54, 50);
            this.dgvPart.TabIndex = 0;
            this.dgvPart.Visible = false;
            // 
            // col
            // 
            this.col.HeaderText = "选择部门";
            this.col.Name = "col";
            this.col.Width = 59;
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.SystemColors.InfoText;
            this.btnSave.Location = new System.Drawing.Point(279, 386);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存(S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Window;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.button1.Location = new System.Drawing.Point(279, 427);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "关闭(C)";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtMaqr
            // 
            this.txtMaqr.Location = new System.Drawing.Point(289, 56);
            this.txtMaqr.Name = "txtMaqr";
            this.txtMaqr.Size = new System.Drawing.Size(75, 21);
            this.txtMaqr.TabIndex = 11;
            this.txtMaqr.UseSystemPasswordChar = true;
            this.txtMaqr.Visible = false;
            this.txtMaqr.Leave += new System.EventHandler(this.txtMaqr_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(224, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "确认密码:";
            this.label4.Visible = false;
            // 
            // lkMwxs
            // 
            this.lkMwxs.AutoSize = true;
            this.lkMwxs.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lkMwxs.LinkColor = System.Drawing.Color.Gray;
            this.lkMwxs.Location = new System.Drawing.Point(176, 59);
            this.lkMwxs.Name = "lkMwxs";
            this.lkMwxs.Size = new System.Drawing.Size(29, 12);
            this.lkMwxs.TabIndex = 13;
            this.lkMwxs.TabStop = true;
            this.lkMwxs.Text = "明文";
            this.lkMwxs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkMwxs_LinkClicked);
            // 
            // lberr
            // 
            this.lberr.AutoSize = true;
            this.lberr.ForeColor = System.Drawing.Color.Red;
            this.lberr.Location = new System.Drawing.Point(287, 9);
            this.lberr.Name = "lberr";
            this.lberr.Size = new System.Drawing.Size(65, 12);
            this.lberr.TabIndex = 14;
            this.lberr.Text = "密码不一致";
            this.lberr.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.dgvPart);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.cmRole);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lberr);
            this.panel3.Controls.Add(this.txtDlm);
            this.panel3.Controls.Add(this.lkMwxs);
            this.panel3.Controls.Add(this.txtPwd);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.txtMaqr);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(408, 534);
            this.panel3.TabIndex = 17;
            // 
            // SysUserAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(433, 552);
            this.Controls.Add(this.panel3);
            this.MaximizeBox = false;
            this.Name = "SysUserAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加用户";
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQx)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmRole;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDlm;
        private System.Windows.Forms.MaskedTextBox txtPwd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvQx;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvPart;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col;
        private System.Windows.Forms.MaskedTextBox txtMaqr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel lkMwxs;
        private System.Windows.Forms.Label lberr;
        private System.Windows.Forms.ComboBox ComCompany;
        private System.Windows.Forms.ListBox partList;
        private System.Windows.Forms.ListBox partSelect;
        private System.Windows.Forms.Button btnAddOne;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnRemoveOne;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView DgvEmp;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label5;
    }
}
