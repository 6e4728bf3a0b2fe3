namespace EmpInfo.pxsys
{
    partial class PxxmList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PxxmList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvPxxm = new System.Windows.Forms.DataGridView();
            this.col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LbWqpx = new System.Windows.Forms.ListBox();
            this.wqpx = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvJhpx = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPxxm)).BeginInit();
            this.wqpx.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJhpx)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btnOk);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 320);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 41);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(314, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "关  闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(197, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "选  择";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(584, 295);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "往期培训项目";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvPxxm);
            this.groupBox4.Controls.Add(this.LbWqpx);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(578, 289);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // dgvPxxm
            // 
            this.dgvPxxm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPxxm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPxxm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col});
            this.dgvPxxm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPxxm.Location = new System.Drawing.Point(3, 17);
            this.dgvPxxm.Name = "dgvPxxm";
            this.dgvPxxm.RowHeadersWidth = 25;
            this.dgvPxxm.RowTemplate.Height = 23;
            this.dgvPxxm.Size = new System.Drawing.Size(572, 269);
            this.dgvPxxm.TabIndex = 1;
            // 
            // col
            // 
            this.col.HeaderText = "选  择";
            this.col.Name = "col";
            this.col.Width = 50;
            // 
            // LbWqpx
            // 
            this.LbWqpx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LbWqpx.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbWqpx.FormattingEnabled = true;
            this.LbWqpx.ItemHeight = 15;
            this.LbWqpx.Location = new System.Drawing.Point(3, 17);
            this.LbWqpx.Name = "LbWqpx";
            this.LbWqpx.Size = new System.Drawing.Size(572, 259);
            this.LbWqpx.TabIndex = 0;
            this.LbWqpx.Visible = false;
            // 
            // wqpx
            // 
            this.wqpx.Controls.Add(this.tabPage1);
            this.wqpx.Controls.Add(this.tabPage2);
            this.wqpx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wqpx.Location = new System.Drawing.Point(0, 0);
            this.wqpx.Name = "wqpx";
            this.wqpx.SelectedIndex = 0;
            this.wqpx.Size = new System.Drawing.Size(592, 320);
            this.wqpx.TabIndex = 13;
            this.wqpx.SelectedIndexChanged += new System.EventHandler(this.wqpx_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvJhpx);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(584, 295);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "计划培训项目";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvJhpx
            // 
            this.dgvJhpx.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvJhpx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJhpx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dgvJhpx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvJhpx.Location = new System.Drawing.Point(3, 3);
            this.dgvJhpx.Name = "dgvJhpx";
            this.dgvJhpx.RowHeadersWidth = 25;
            this.dgvJhpx.RowTemplate.Height = 23;
            this.dgvJhpx.Size = new System.Drawing.Size(578, 289);
            this.dgvJhpx.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "选  择";
            this.Column1.Name = "Column1";
            this.Column1.Width = 50;
            // 
            // PxxmList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 361);
            this.Controls.Add(this.wqpx);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PxxmList";
            this.Text = "培训项目选择列表";
            this.groupBox1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPxxm)).EndInit();
            this.wqpx.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvJhpx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dgvPxxm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col;
        private System.Windows.Forms.ListBox LbWqpx;
        private System.Windows.Forms.TabControl wqpx;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvJhpx;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
    }
}
