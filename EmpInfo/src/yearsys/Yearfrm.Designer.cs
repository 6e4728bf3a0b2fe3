namespace EmpInfo.yearsys
{
    partial class Yearfrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.dgvYear = new System.Windows.Forms.DataGridView();
            this.rightpanel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbNum = new System.Windows.Forms.Label();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lbAdd = new System.Windows.Forms.Label();
            this.txtAdd = new System.Windows.Forms.TextBox();
            this.lbTime = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.lbPeople = new System.Windows.Forms.Label();
            this.txtPeople = new System.Windows.Forms.TextBox();
            this.lbInpeo = new System.Windows.Forms.Label();
            this.txtInpeo = new System.Windows.Forms.TextBox();
            this.lbMd = new System.Windows.Forms.Label();
            this.txtMd = new System.Windows.Forms.TextBox();
            this.lbThing = new System.Windows.Forms.Label();
            this.txtThing = new System.Windows.Forms.TextBox();
            this.lbPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnLl = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toppanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYear)).BeginInit();
            this.rightpanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toppanel
            // 
            this.toppanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.toppanel.Controls.Add(this.label1);
            this.toppanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toppanel.Location = new System.Drawing.Point(0, 0);
            this.toppanel.Name = "toppanel";
            this.toppanel.Size = new System.Drawing.Size(900, 38);
            this.toppanel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(24, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "年度计划：年度工作计划列表";
            // 
            // dgvYear
            // 
            this.dgvYear.RowTemplate.Height = 23;
            this.dgvYear.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvYear.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvYear.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvYear.Location = new System.Drawing.Point(0, 38);
            this.dgvYear.Name = "dgvYear";
            this.dgvYear.ReadOnly = true;
            this.dgvYear.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvYear.Size = new System.Drawing.Size(420, 522);
            this.dgvYear.TabIndex = 1;
            this.dgvYear.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYear_CellClick);
            // 
            // rightpanel
            // 
            this.rightpanel.Controls.Add(this.btnSave);
            this.rightpanel.Controls.Add(this.btnNew);
            this.rightpanel.Controls.Add(this.groupBox1);
            this.rightpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightpanel.Location = new System.Drawing.Point(420, 38);
            this.rightpanel.Name = "rightpanel";
            this.rightpanel.Size = new System.Drawing.Size(480, 522);
            this.rightpanel.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnLl);
            this.groupBox1.Controls.Add(this.txtPath);
            this.groupBox1.Controls.Add(this.lbPath);
            this.groupBox1.Controls.Add(this.txtThing);
            this.groupBox1.Controls.Add(this.lbThing);
            this.groupBox1.Controls.Add(this.txtMd);
            this.groupBox1.Controls.Add(this.lbMd);
            this.groupBox1.Controls.Add(this.txtInpeo);
            this.groupBox1.Controls.Add(this.lbInpeo);
            this.groupBox1.Controls.Add(this.txtPeople);
            this.groupBox1.Controls.Add(this.lbPeople);
            this.groupBox1.Controls.Add(this.txtTime);
            this.groupBox1.Controls.Add(this.lbTime);
            this.groupBox1.Controls.Add(this.txtAdd);
            this.groupBox1.Controls.Add(this.lbAdd);
            this.groupBox1.Controls.Add(this.txtTitle);
            this.groupBox1.Controls.Add(this.lbTitle);
            this.groupBox1.Controls.Add(this.txtNum);
            this.groupBox1.Controls.Add(this.lbNum);
            this.groupBox1.Location = new System.Drawing.Point(16, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 420);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "计划信息";
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Location = new System.Drawing.Point(12, 31);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(59, 12);
            this.lbNum.TabIndex = 0;
            this.lbNum.Text = "计划编号:";
            // 
            // txtNum
            // 
            this.txtNum.Location = new System.Drawing.Point(77, 28);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(260, 21);
            this.txtNum.TabIndex = 1;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Location = new System.Drawing.Point(12, 61);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(59, 12);
            this.lbTitle.TabIndex = 2;
            this.lbTitle.Text = "计划标题:";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(77, 58);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(260, 21);
            this.txtTitle.TabIndex = 3;
            // 
            // lbAdd
            // 
            this.lbAdd.AutoSize = true;
            this.lbAdd.Location = new System.Drawing.Point(12, 91);
            this.lbAdd.Name = "lbAdd";
            this.lbAdd.Size = new System.Drawing.Size(83, 12);
            this.lbAdd.TabIndex = 4;
            this.lbAdd.Text = "地    点:";
            // 
            // txtAdd
            // 
            this.txtAdd.Location = new System.Drawing.Point(77, 88);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.Size = new System.Drawing.Size(260, 21);
            this.txtAdd.TabIndex = 5;
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Location = new System.Drawing.Point(12, 121);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(83, 12);
            this.lbTime.TabIndex = 6;
            this.lbTime.Text = "时    间:";
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(77, 118);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(260, 21);
            this.txtTime.TabIndex = 7;
            // 
            // lbPeople
            // 
            this.lbPeople.AutoSize = true;
            this.lbPeople.Location = new System.Drawing.Point(12, 151);
            this.lbPeople.Name = "lbPeople";
            this.lbPeople.Size = new System.Drawing.Size(71, 12);
            this.lbPeople.TabIndex = 8;
            this.lbPeople.Text = "负 责 人:";
            // 
            // txtPeople
            // 
            this.txtPeople.Location = new System.Drawing.Point(77, 148);
            this.txtPeople.Name = "txtPeople";
            this.txtPeople.Size = new System.Drawing.Size(260, 21);
            this.txtPeople.TabIndex = 9;
            // 
            // lbInpeo
            // 
            this.lbInpeo.AutoSize = true;
            this.lbInpeo.Location = new System.Drawing.Point(12, 181);
            this.lbInpeo.Name = "lbInpeo";
            this.lbInpeo.Size = new System.Drawing.Size(59, 12);
            this.lbInpeo.TabIndex = 10;
            this.lbInpeo.Text = "参与人员:";
            // 
            // txtInpeo
            // 
            this.txtInpeo.Location = new System.Drawing.Point(77, 178);
            this.txtInpeo.Name = "txtInpeo";
            this.txtInpeo.Size = new System.Drawing.Size(260, 21);
            this.txtInpeo.TabIndex = 11;
            // 
            // lbMd
            // 
            this.lbMd.AutoSize = true;
            this.lbMd.Location = new System.Drawing.Point(12, 211);
            this.lbMd.Name = "lbMd";
            this.lbMd.Size = new System.Drawing.Size(83, 12);
            this.lbMd.TabIndex = 12;
            this.lbMd.Text = "目    的:";
            // 
            // txtMd
            // 
            this.txtMd.Location = new System.Drawing.Point(77, 208);
            this.txtMd.Name = "txtMd";
            this.txtMd.Size = new System.Drawing.Size(260, 21);
            this.txtMd.TabIndex = 13;
            // 
            // lbThing
            // 
            this.lbThing.AutoSize = true;
            this.lbThing.Location = new System.Drawing.Point(12, 241);
            this.lbThing.Name = "lbThing";
            this.lbThing.Size = new System.Drawing.Size(83, 12);
            this.lbThing.TabIndex = 14;
            this.lbThing.Text = "内    容:";
            // 
            // txtThing
            // 
            this.txtThing.Location = new System.Drawing.Point(77, 238);
            this.txtThing.Multiline = true;
            this.txtThing.Name = "txtThing";
            this.txtThing.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtThing.Size = new System.Drawing.Size(340, 130);
            this.txtThing.TabIndex = 15;
            // 
            // lbPath
            // 
            this.lbPath.AutoSize = true;
            this.lbPath.Location = new System.Drawing.Point(12, 385);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(83, 12);
            this.lbPath.TabIndex = 16;
            this.lbPath.Text = "附    件:";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(77, 382);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(260, 21);
            this.txtPath.TabIndex = 17;
            // 
            // btnLl
            // 
            this.btnLl.Location = new System.Drawing.Point(342, 381);
            this.btnLl.Name = "btnLl";
            this.btnLl.Size = new System.Drawing.Size(75, 23);
            this.btnLl.TabIndex = 18;
            this.btnLl.Text = "浏  览";
            this.btnLl.UseVisualStyleBackColor = true;
            this.btnLl.Click += new System.EventHandler(this.btnLl_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(272, 446);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "新建(N)";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(362, 446);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // openFileDialog1
            // 
            // 
            // Yearfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.ControlBox = false;
            this.Controls.Add(this.rightpanel);
            this.Controls.Add(this.dgvYear);
            this.Controls.Add(this.toppanel);
            this.Name = "Yearfrm";
            this.Text = "年度计划";
            this.toppanel.ResumeLayout(false);
            this.toppanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYear)).EndInit();
            this.rightpanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel toppanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvYear;
        private System.Windows.Forms.Panel rightpanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbNum;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lbAdd;
        private System.Windows.Forms.TextBox txtAdd;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.TextBox txtTime;
        private System.Windows.Forms.Label lbPeople;
        private System.Windows.Forms.TextBox txtPeople;
        private System.Windows.Forms.Label lbInpeo;
        private System.Windows.Forms.TextBox txtInpeo;
        private System.Windows.Forms.Label lbMd;
        private System.Windows.Forms.TextBox txtMd;
        private System.Windows.Forms.Label lbThing;
        private System.Windows.Forms.TextBox txtThing;
        private System.Windows.Forms.Label lbPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnLl;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
