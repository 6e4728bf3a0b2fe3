namespace EmpInfo.gzsys
{
    partial class GZRusetFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GZRusetFrm));
            this.btnJs = new System.Windows.Forms.Button();
            this.btnXz = new System.Windows.Forms.Button();
            this.btnBc = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvxx = new System.Windows.Forms.DataGridView();
            this.dgvgzinfo = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmMonth = new System.Windows.Forms.ComboBox();
            this.cmYear = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvxx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgzinfo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnJs
            // 
            this.btnJs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJs.ForeColor = System.Drawing.SystemColors.Control;
            this.btnJs.Location = new System.Drawing.Point(425, 18);
            this.btnJs.Name = "btnJs";
            this.btnJs.Size = new System.Drawing.Size(65, 23);
            this.btnJs.TabIndex = 17;
            this.btnJs.Text = "计算工资";
            this.btnJs.UseVisualStyleBackColor = true;
            this.btnJs.Click += new System.EventHandler(this.btnJs_Click);
            // 
            // btnXz
            // 
            this.btnXz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXz.ForeColor = System.Drawing.SystemColors.Control;
            this.btnXz.Location = new System.Drawing.Point(328, 18);
            this.btnXz.Name = "btnXz";
            this.btnXz.Size = new System.Drawing.Size(65, 23);
            this.btnXz.TabIndex = 16;
            this.btnXz.Text = "选择员工";
            this.btnXz.UseVisualStyleBackColor = true;
            this.btnXz.Click += new System.EventHandler(this.btnXz_Click);
            // 
            // btnBc
            // 
            this.btnBc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBc.ForeColor = System.Drawing.SystemColors.Control;
            this.btnBc.Location = new System.Drawing.Point(518, 18);
            this.btnBc.Name = "btnBc";
            this.btnBc.Size = new System.Drawing.Size(65, 23);
            this.btnBc.TabIndex = 15;
            this.btnBc.Text = "确定保存";
            this.btnBc.UseVisualStyleBackColor = true;
            this.btnBc.Visible = false;
            this.btnBc.Click += new System.EventHandler(this.btnBc_Click);
            // 
            // textBox3
            // 
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Location = new System.Drawing.Point(0, 0);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(921, 61);
            this.textBox3.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.Control;
            this.label8.Location = new System.Drawing.Point(22, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "备    注";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.Control;
            this.label7.Location = new System.Drawing.Point(181, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "薪资月份";
            // 
            // dgvxx
            // 
            this.dgvxx.AllowUserToAddRows = false;
            this.dgvxx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvxx.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvxx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvxx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvxx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvxx.Location = new System.Drawing.Point(0, 0);
            this.dgvxx.Name = "dgvxx";
            this.dgvxx.RowHeadersWidth = 25;
            this.dgvxx.RowTemplate.Height = 23;
            this.dgvxx.Size = new System.Drawing.Size(272, 371);
            this.dgvxx.TabIndex = 0;
            // 
            // dgvgzinfo
            // 
            this.dgvgzinfo.AllowUserToAddRows = false;
            this.dgvgzinfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvgzinfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvgzinfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvgzinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgzinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvgzinfo.Location = new System.Drawing.Point(0, 0);
            this.dgvgzinfo.Name = "dgvgzinfo";
            this.dgvgzinfo.ReadOnly = true;
            this.dgvgzinfo.RowHeadersWidth = 25;
            this.dgvgzinfo.RowTemplate.Height = 23;
            this.dgvgzinfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvgzinfo.Size = new System.Drawing.Size(724, 371);
            this.dgvgzinfo.TabIndex = 0;
            this.dgvgzinfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvgzinfo_CellClick);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.groupBox1.Controls.Add(this.cmMonth);
            this.groupBox1.Controls.Add(this.cmYear);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnJs);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnXz);
            this.groupBox1.Controls.Add(this.btnBc);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1010, 52);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // cmMonth
            // 
            this.cmMonth.FormattingEnabled = true;
            this.cmMonth.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cmMonth.Location = new System.Drawing.Point(240, 20);
            this.cmMonth.Name = "cmMonth";
            this.cmMonth.Size = new System.Drawing.Size(50, 20);
            this.cmMonth.TabIndex = 20;
            // 
            // cmYear
            // 
            this.cmYear.FormattingEnabled = true;
            this.cmYear.Location = new System.Drawing.Point(92, 20);
            this.cmYear.Name = "cmYear";
            this.cmYear.Size = new System.Drawing.Size(70, 20);
            this.cmYear.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(33, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "薪资年份";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 447);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1010, 81);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.textBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(86, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(921, 61);
            this.panel4.TabIndex = 14;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(83, 61);
            this.panel3.TabIndex = 13;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 52);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1010, 395);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dgvgzinfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(728, 375);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dgvxx);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(731, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(276, 375);
            this.panel1.TabIndex = 0;
            // 
            // GZRusetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1010, 528);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GZRusetFrm";
            this.Text = "工资生成";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dgvxx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgzinfo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnBc;
        private System.Windows.Forms.Button btnXz;
        private System.Windows.Forms.DataGridView dgvgzinfo;
        private System.Windows.Forms.Button btnJs;
        private System.Windows.Forms.DataGridView dgvxx;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmYear;
        private System.Windows.Forms.ComboBox cmMonth;
    }
}
