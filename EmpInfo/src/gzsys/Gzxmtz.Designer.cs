namespace EmpInfo.gzsys
{
    partial class Gzxmtz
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvXm = new System.Windows.Forms.DataGridView();
            this.btnQx = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXm)).BeginInit();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dgvXm);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 300);
            this.panel1.TabIndex = 0;
            //
            // dgvXm
            //
            this.dgvXm.AllowUserToAddRows = false;
            this.dgvXm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvXm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvXm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvXm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvXm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvXm.Location = new System.Drawing.Point(0, 0);
            this.dgvXm.Name = "dgvXm";
            this.dgvXm.ReadOnly = true;
            this.dgvXm.RowHeadersWidth = 20;
            this.dgvXm.RowTemplate.Height = 23;
            this.dgvXm.Size = new System.Drawing.Size(516, 296);
            this.dgvXm.TabIndex = 0;
            //
            // btnQx
            //
            this.btnQx.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnQx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQx.ForeColor = System.Drawing.SystemColors.InfoText;
            this.btnQx.Location = new System.Drawing.Point(468, 316);
            this.btnQx.Name = "btnQx";
            this.btnQx.Size = new System.Drawing.Size(60, 23);
            this.btnQx.TabIndex = 1;
            this.btnQx.Text = "关闭(C)";
            this.btnQx.UseVisualStyleBackColor = true;
            this.btnQx.Click += new System.EventHandler(this.btnQx_Click);
            //
            // Gzxmtz
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(536, 348);
            this.Controls.Add(this.btnQx);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Gzxmtz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工资项目拓展";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvXm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvXm;
        private System.Windows.Forms.Button btnQx;
    }
}
