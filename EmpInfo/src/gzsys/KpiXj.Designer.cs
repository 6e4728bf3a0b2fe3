namespace EmpInfo.gzsys
{
    partial class KpiXj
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KpiXj));
            this.label1 = new System.Windows.Forms.Label();
            this.comPart = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comDuty = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DgvKpi = new System.Windows.Forms.DataGridView();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnQx = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvKpi)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择部门:";
            // 
            // comPart
            // 
            this.comPart.FormattingEnabled = true;
            this.comPart.Location = new System.Drawing.Point(99, 13);
            this.comPart.Name = "comPart";
            this.comPart.Size = new System.Drawing.Size(85, 20);
            this.comPart.TabIndex = 1;
            this.comPart.SelectedIndexChanged += new System.EventHandler(this.comPart_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "选择职位:";
            // 
            // comDuty
            // 
            this.comDuty.FormattingEnabled = true;
            this.comDuty.Location = new System.Drawing.Point(255, 13);
            this.comDuty.Name = "comDuty";
            this.comDuty.Size = new System.Drawing.Size(132, 20);
            this.comDuty.TabIndex = 3;
            this.comDuty.SelectedIndexChanged += new System.EventHandler(this.comDuty_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(36, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(872, 364);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "KPI";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.DgvKpi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(866, 344);
            this.panel1.TabIndex = 0;
            // 
            // DgvKpi
            // 
            this.DgvKpi.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvKpi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvKpi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvKpi.Location = new System.Drawing.Point(0, 0);
            this.DgvKpi.Name = "DgvKpi";
            this.DgvKpi.RowHeadersWidth = 25;
            this.DgvKpi.RowTemplate.Height = 23;
            this.DgvKpi.Size = new System.Drawing.Size(866, 344);
            this.DgvKpi.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(367, 437);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "保  存";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnQx
            // 
            this.btnQx.Location = new System.Drawing.Point(494, 437);
            this.btnQx.Name = "btnQx";
            this.btnQx.Size = new System.Drawing.Size(75, 23);
            this.btnQx.TabIndex = 6;
            this.btnQx.Text = "取  消";
            this.btnQx.UseVisualStyleBackColor = true;
            this.btnQx.Click += new System.EventHandler(this.btnQx_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(37, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(275, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "提示:选定分类后可以修改单元格数据或添加新数据";
            // 
            // KpiXj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(939, 472);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnQx);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comDuty);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comPart);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KpiXj";
            this.Text = "设置职位KPI";
            this.SizeChanged += new System.EventHandler(this.KpiXj_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvKpi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comPart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comDuty;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView DgvKpi;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnQx;
        private System.Windows.Forms.Label label3;
    }
}
