namespace EmpInfo.gzsys
{
    partial class SearchVal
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
            this.label1 = new System.Windows.Forms.Label();
            this.comFl = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comType = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnQx = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "分类名称:";
            //
            // comFl
            //
            this.comFl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comFl.FormattingEnabled = true;
            this.comFl.Location = new System.Drawing.Point(90, 16);
            this.comFl.Name = "comFl";
            this.comFl.Size = new System.Drawing.Size(150, 20);
            this.comFl.TabIndex = 1;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "考核类型:";
            //
            // comType
            //
            this.comType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comType.FormattingEnabled = true;
            this.comType.Items.AddRange(new object[] {
            "月考",
            "半季考",
            "季度考",
            "半年考",
            "年度考"});
            this.comType.Location = new System.Drawing.Point(90, 48);
            this.comType.Name = "comType";
            this.comType.Size = new System.Drawing.Size(150, 20);
            this.comType.TabIndex = 3;
            //
            // btnOk
            //
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.ForeColor = System.Drawing.SystemColors.InfoText;
            this.btnOk.Location = new System.Drawing.Point(90, 84);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(60, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定(O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnQx
            //
            this.btnQx.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnQx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQx.ForeColor = System.Drawing.SystemColors.InfoText;
            this.btnQx.Location = new System.Drawing.Point(170, 84);
            this.btnQx.Name = "btnQx";
            this.btnQx.Size = new System.Drawing.Size(60, 23);
            this.btnQx.TabIndex = 5;
            this.btnQx.Text = "取消(C)";
            this.btnQx.UseVisualStyleBackColor = true;
            this.btnQx.Click += new System.EventHandler(this.btnQx_Click);
            //
            // SearchVal
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(270, 124);
            this.Controls.Add(this.btnQx);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.comType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comFl);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SearchVal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KPI过滤";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comFl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comType;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnQx;
    }
}
