namespace EmpInfo
{
    partial class TxFrm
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
            this.toppanel = new System.Windows.Forms.Panel();
            this.bottompanel = new System.Windows.Forms.Panel();
            this.leftpanel = new System.Windows.Forms.Panel();
            this.dgv_left = new System.Windows.Forms.DataGridView();
            this.rightpanel = new System.Windows.Forms.Panel();
            this.dgv_right = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.toppanel.SuspendLayout();
            this.leftpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_left)).BeginInit();
            this.rightpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_right)).BeginInit();
            this.SuspendLayout();
            // 
            // toppanel
            // 
            this.toppanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.toppanel.Controls.Add(this.label1);
            this.toppanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toppanel.Location = new System.Drawing.Point(0, 0);
            this.toppanel.Name = "toppanel";
            this.toppanel.Size = new System.Drawing.Size(885, 38);
            this.toppanel.TabIndex = 0;
            // 
            // bottompanel
            // 
            this.bottompanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.bottompanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottompanel.Location = new System.Drawing.Point(0, 474);
            this.bottompanel.Name = "bottompanel";
            this.bottompanel.Size = new System.Drawing.Size(885, 33);
            this.bottompanel.TabIndex = 1;
            // 
            // leftpanel
            // 
            this.leftpanel.Controls.Add(this.dgv_left);
            this.leftpanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftpanel.Location = new System.Drawing.Point(0, 38);
            this.leftpanel.Name = "leftpanel";
            this.leftpanel.Size = new System.Drawing.Size(218, 436);
            this.leftpanel.TabIndex = 2;
            // 
            // dgv_left
            // 
            this.dgv_left.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_left.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_left.Location = new System.Drawing.Point(0, 0);
            this.dgv_left.Name = "dgv_left";
            this.dgv_left.ReadOnly = true;
            this.dgv_left.RowTemplate.Height = 23;
            this.dgv_left.Size = new System.Drawing.Size(218, 436);
            this.dgv_left.TabIndex = 0;
            // 
            // rightpanel
            // 
            this.rightpanel.Controls.Add(this.dgv_right);
            this.rightpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightpanel.Location = new System.Drawing.Point(218, 38);
            this.rightpanel.Name = "rightpanel";
            this.rightpanel.Size = new System.Drawing.Size(667, 436);
            this.rightpanel.TabIndex = 3;
            // 
            // dgv_right
            // 
            this.dgv_right.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_right.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_right.Location = new System.Drawing.Point(0, 0);
            this.dgv_right.Name = "dgv_right";
            this.dgv_right.ReadOnly = true;
            this.dgv_right.RowTemplate.Height = 23;
            this.dgv_right.Size = new System.Drawing.Size(667, 436);
            this.dgv_right.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(24, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "提醒：与当天有关的员工信息";
            // 
            // TxFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(885, 507);
            this.Controls.Add(this.rightpanel);
            this.Controls.Add(this.leftpanel);
            this.Controls.Add(this.bottompanel);
            this.Controls.Add(this.toppanel);
            this.Name = "TxFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TxFrm";
            this.toppanel.ResumeLayout(false);
            this.toppanel.PerformLayout();
            this.leftpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_left)).EndInit();
            this.rightpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_right)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel toppanel;
        private System.Windows.Forms.Panel bottompanel;
        private System.Windows.Forms.Panel leftpanel;
        private System.Windows.Forms.Panel rightpanel;
        private System.Windows.Forms.DataGridView dgv_left;
        private System.Windows.Forms.DataGridView dgv_right;
        private System.Windows.Forms.Label label1;
    }
}
