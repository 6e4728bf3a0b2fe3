namespace EmpInfo.gzsys
{
    partial class AddEmpsInfos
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lkClear = new System.Windows.Forms.LinkLabel();
            this.lkRemove = new System.Windows.Forms.LinkLabel();
            this.lkall = new System.Windows.Forms.LinkLabel();
            this.lkAdd = new System.Windows.Forms.LinkLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.CheckList = new System.Windows.Forms.ListBox();
            this.ckobj = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.EmpList = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ok = new System.Windows.Forms.Button();
            this.no = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.lkClear);
            this.groupBox2.Controls.Add(this.lkRemove);
            this.groupBox2.Controls.Add(this.lkall);
            this.groupBox2.Controls.Add(this.lkAdd);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.CheckList);
            this.groupBox2.Controls.Add(this.ckobj);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.EmpList);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(430, 290);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "工资发放对象";
            //
            // lkClear
            //
            this.lkClear.AutoSize = true;
            this.lkClear.Location = new System.Drawing.Point(192, 200);
            this.lkClear.Name = "lkClear";
            this.lkClear.Size = new System.Drawing.Size(41, 12);
            this.lkClear.TabIndex = 9;
            this.lkClear.TabStop = true;
            this.lkClear.Text = "清  空";
            this.lkClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkClear_LinkClicked);
            //
            // lkRemove
            //
            this.lkRemove.AutoSize = true;
            this.lkRemove.Location = new System.Drawing.Point(192, 166);
            this.lkRemove.Name = "lkRemove";
            this.lkRemove.Size = new System.Drawing.Size(41, 12);
            this.lkRemove.TabIndex = 8;
            this.lkRemove.TabStop = true;
            this.lkRemove.Text = "移  除";
            this.lkRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkRemove_LinkClicked);
            //
            // lkall
            //
            this.lkall.AutoSize = true;
            this.lkall.Location = new System.Drawing.Point(192, 132);
            this.lkall.Name = "lkall";
            this.lkall.Size = new System.Drawing.Size(41, 12);
            this.lkall.TabIndex = 7;
            this.lkall.TabStop = true;
            this.lkall.Text = "全  部";
            this.lkall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkall_LinkClicked);
            //
            // lkAdd
            //
            this.lkAdd.AutoSize = true;
            this.lkAdd.Location = new System.Drawing.Point(192, 98);
            this.lkAdd.Name = "lkAdd";
            this.lkAdd.Size = new System.Drawing.Size(41, 12);
            this.lkAdd.TabIndex = 6;
            this.lkAdd.TabStop = true;
            this.lkAdd.Text = "添  加";
            this.lkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkAdd_LinkClicked);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(250, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "已选列表";
            //
            // CheckList
            //
            this.CheckList.FormattingEnabled = true;
            this.CheckList.ItemHeight = 12;
            this.CheckList.Location = new System.Drawing.Point(250, 72);
            this.CheckList.Name = "CheckList";
            this.CheckList.Size = new System.Drawing.Size(165, 208);
            this.CheckList.TabIndex = 4;
            //
            // ckobj
            //
            this.ckobj.BackColor = System.Drawing.Color.White;
            this.ckobj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ckobj.FormattingEnabled = true;
            this.ckobj.Location = new System.Drawing.Point(82, 22);
            this.ckobj.Name = "ckobj";
            this.ckobj.Size = new System.Drawing.Size(151, 20);
            this.ckobj.TabIndex = 3;
            this.ckobj.SelectedIndexChanged += new System.EventHandler(this.ckobj_SelectedIndexChanged);
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "员工列表";
            //
            // EmpList
            //
            this.EmpList.FormattingEnabled = true;
            this.EmpList.ItemHeight = 12;
            this.EmpList.Location = new System.Drawing.Point(14, 72);
            this.EmpList.Name = "EmpList";
            this.EmpList.Size = new System.Drawing.Size(165, 208);
            this.EmpList.TabIndex = 1;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "选择部门:";
            //
            // ok
            //
            this.ok.BackColor = System.Drawing.SystemColors.Control;
            this.ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ok.Location = new System.Drawing.Point(262, 312);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 1;
            this.ok.Text = "确  定";
            this.ok.UseVisualStyleBackColor = false;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            //
            // no
            //
            this.no.BackColor = System.Drawing.SystemColors.Control;
            this.no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.no.Location = new System.Drawing.Point(352, 312);
            this.no.Name = "no";
            this.no.Size = new System.Drawing.Size(75, 23);
            this.no.TabIndex = 2;
            this.no.Text = "取  消";
            this.no.UseVisualStyleBackColor = false;
            this.no.Click += new System.EventHandler(this.no_Click);
            //
            // AddEmpsInfos
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(454, 347);
            this.Controls.Add(this.no);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEmpsInfos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择员工";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel lkClear;
        private System.Windows.Forms.LinkLabel lkRemove;
        private System.Windows.Forms.LinkLabel lkall;
        private System.Windows.Forms.LinkLabel lkAdd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListBox CheckList;
        private System.Windows.Forms.ComboBox ckobj;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListBox EmpList;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button no;
    }
}
