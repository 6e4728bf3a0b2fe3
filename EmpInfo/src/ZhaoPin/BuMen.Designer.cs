namespace EmpInfo.ZhaoPin
{
    partial class BuMen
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
            this.cobPart = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cobZw = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRs = new System.Windows.Forms.TextBox();
            this.dgvPlan = new System.Windows.Forms.DataGridView();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cobPart);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cobZw);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtRs);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(456, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "部门招聘计划";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.Text = "部    门:";
            // 
            // cobPart
            // 
            this.cobPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPart.FormattingEnabled = true;
            this.cobPart.Location = new System.Drawing.Point(77, 25);
            this.cobPart.Name = "cobPart";
            this.cobPart.Size = new System.Drawing.Size(150, 20);
            this.cobPart.TabIndex = 0;
            this.cobPart.SelectedIndexChanged += new System.EventHandler(this.cobPart_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.Text = "职    位:";
            // 
            // cobZw
            // 
            this.cobZw.FormattingEnabled = true;
            this.cobZw.Location = new System.Drawing.Point(305, 25);
            this.cobZw.MaxLength = 50;
            this.cobZw.Name = "cobZw";
            this.cobZw.Size = new System.Drawing.Size(150, 20);
            this.cobZw.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.Text = "招聘人数:";
            // 
            // txtRs
            // 
            this.txtRs.Location = new System.Drawing.Point(77, 57);
            this.txtRs.MaxLength = 50;
            this.txtRs.Name = "txtRs";
            this.txtRs.Size = new System.Drawing.Size(150, 21);
            this.txtRs.TabIndex = 2;
            // 
            // dgvPlan
            // 
            this.dgvPlan.AllowUserToAddRows = false;
            this.dgvPlan.AllowUserToDeleteRows = false;
            this.dgvPlan.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlan.GridColor = System.Drawing.Color.DarkRed;
            this.dgvPlan.Location = new System.Drawing.Point(12, 110);
            this.dgvPlan.Name = "dgvPlan";
            this.dgvPlan.ReadOnly = true;
            this.dgvPlan.RowTemplate.Height = 23;
            this.dgvPlan.Size = new System.Drawing.Size(456, 262);
            this.dgvPlan.TabIndex = 1;
            this.dgvPlan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlan_CellClick);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(90, 384);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "保  存";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(190, 384);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(95, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删除部门计划";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(315, 384);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 4;
            this.btnNo.Text = "关  闭";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // BuMen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvPlan);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "BuMen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "招聘计划";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cobPart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cobZw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRs;
        private System.Windows.Forms.DataGridView dgvPlan;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnNo;
    }
}
