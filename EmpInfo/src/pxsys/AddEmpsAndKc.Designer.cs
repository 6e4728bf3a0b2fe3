namespace EmpInfo.pxsys
{
    partial class AddEmpsAndKc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEmpsAndKc));
            this.label1 = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAddkc = new System.Windows.Forms.Button();
            this.comKC = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbKc = new System.Windows.Forms.ListBox();
            this.lbNum = new System.Windows.Forms.Label();
            this.ok = new System.Windows.Forms.Button();
            this.no = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "培训名称:";
            //
            // lbName
            //
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lbName.Location = new System.Drawing.Point(91, 14);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(56, 16);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "label2";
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
            this.groupBox2.Location = new System.Drawing.Point(12, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 216);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "受训对象";
            //
            // lkClear
            //
            this.lkClear.AutoSize = true;
            this.lkClear.LinkColor = System.Drawing.Color.SlateGray;
            this.lkClear.Location = new System.Drawing.Point(206, 166);
            this.lkClear.Name = "lkClear";
            this.lkClear.Size = new System.Drawing.Size(41, 12);
            this.lkClear.TabIndex = 29;
            this.lkClear.TabStop = true;
            this.lkClear.Text = "清  空";
            this.lkClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkClear_LinkClicked);
            //
            // lkRemove
            //
            this.lkRemove.AutoSize = true;
            this.lkRemove.LinkColor = System.Drawing.Color.SlateGray;
            this.lkRemove.Location = new System.Drawing.Point(206, 135);
            this.lkRemove.Name = "lkRemove";
            this.lkRemove.Size = new System.Drawing.Size(41, 12);
            this.lkRemove.TabIndex = 28;
            this.lkRemove.TabStop = true;
            this.lkRemove.Text = "移  除";
            this.lkRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkRemove_LinkClicked);
            //
            // lkall
            //
            this.lkall.AutoSize = true;
            this.lkall.LinkColor = System.Drawing.Color.SlateGray;
            this.lkall.Location = new System.Drawing.Point(206, 105);
            this.lkall.Name = "lkall";
            this.lkall.Size = new System.Drawing.Size(41, 12);
            this.lkall.TabIndex = 27;
            this.lkall.TabStop = true;
            this.lkall.Text = "全  部";
            this.lkall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkall_LinkClicked);
            //
            // lkAdd
            //
            this.lkAdd.AutoSize = true;
            this.lkAdd.LinkColor = System.Drawing.Color.SlateGray;
            this.lkAdd.Location = new System.Drawing.Point(206, 79);
            this.lkAdd.Name = "lkAdd";
            this.lkAdd.Size = new System.Drawing.Size(41, 12);
            this.lkAdd.TabIndex = 26;
            this.lkAdd.TabStop = true;
            this.lkAdd.Text = "添  加";
            this.lkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkAdd_LinkClicked);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(320, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 25;
            this.label14.Text = "已选列表";
            //
            // CheckList
            //
            this.CheckList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CheckList.FormattingEnabled = true;
            this.CheckList.ItemHeight = 12;
            this.CheckList.Location = new System.Drawing.Point(268, 65);
            this.CheckList.Name = "CheckList";
            this.CheckList.ScrollAlwaysVisible = true;
            this.CheckList.Size = new System.Drawing.Size(155, 146);
            this.CheckList.TabIndex = 24;
            //
            // ckobj
            //
            this.ckobj.BackColor = System.Drawing.Color.White;
            this.ckobj.ForeColor = System.Drawing.Color.Tan;
            this.ckobj.FormattingEnabled = true;
            this.ckobj.Location = new System.Drawing.Point(71, 23);
            this.ckobj.Name = "ckobj";
            this.ckobj.Size = new System.Drawing.Size(166, 20);
            this.ckobj.TabIndex = 23;
            this.ckobj.SelectedIndexChanged += new System.EventHandler(this.ckobj_SelectedIndexChanged);
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(80, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "员工列表";
            //
            // EmpList
            //
            this.EmpList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmpList.FormattingEnabled = true;
            this.EmpList.ItemHeight = 12;
            this.EmpList.Location = new System.Drawing.Point(30, 65);
            this.EmpList.Name = "EmpList";
            this.EmpList.ScrollAlwaysVisible = true;
            this.EmpList.Size = new System.Drawing.Size(155, 146);
            this.EmpList.TabIndex = 20;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "选择对象:";
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.btnAddkc);
            this.groupBox1.Controls.Add(this.comKC);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbKc);
            this.groupBox1.Location = new System.Drawing.Point(12, 270);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 189);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "添加课程";
            //
            // btnAddkc
            //
            this.btnAddkc.Location = new System.Drawing.Point(218, 21);
            this.btnAddkc.Name = "btnAddkc";
            this.btnAddkc.Size = new System.Drawing.Size(75, 23);
            this.btnAddkc.TabIndex = 23;
            this.btnAddkc.Text = "添加课程";
            this.btnAddkc.UseVisualStyleBackColor = true;
            this.btnAddkc.Click += new System.EventHandler(this.btnAddkc_Click);
            //
            // comKC
            //
            this.comKC.FormattingEnabled = true;
            this.comKC.Location = new System.Drawing.Point(79, 23);
            this.comKC.Name = "comKC";
            this.comKC.Size = new System.Drawing.Size(121, 20);
            this.comKC.TabIndex = 22;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "课程列表";
            //
            // lbKc
            //
            this.lbKc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbKc.FormattingEnabled = true;
            this.lbKc.ItemHeight = 12;
            this.lbKc.Location = new System.Drawing.Point(6, 50);
            this.lbKc.Name = "lbKc";
            this.lbKc.ScrollAlwaysVisible = true;
            this.lbKc.Size = new System.Drawing.Size(448, 134);
            this.lbKc.TabIndex = 20;
            //
            // lbNum
            //
            this.lbNum.AutoSize = true;
            this.lbNum.Location = new System.Drawing.Point(425, 9);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(41, 12);
            this.lbNum.TabIndex = 21;
            this.lbNum.Text = "label2";
            this.lbNum.Visible = false;
            //
            // ok
            //
            this.ok.BackColor = System.Drawing.SystemColors.Control;
            this.ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ok.Location = new System.Drawing.Point(127, 471);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(51, 23);
            this.ok.TabIndex = 24;
            this.ok.Text = "保  存";
            this.ok.UseVisualStyleBackColor = false;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            //
            // no
            //
            this.no.BackColor = System.Drawing.SystemColors.Control;
            this.no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.no.Location = new System.Drawing.Point(282, 471);
            this.no.Name = "no";
            this.no.Size = new System.Drawing.Size(51, 23);
            this.no.TabIndex = 25;
            this.no.Text = "取  消";
            this.no.UseVisualStyleBackColor = false;
            this.no.Click += new System.EventHandler(this.no_Click);
            //
            // AddEmpsAndKc
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(488, 507);
            this.Controls.Add(this.no);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.lbNum);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEmpsAndKc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新添加培训项";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbName;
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lbKc;
        private System.Windows.Forms.Label lbNum;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button no;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comKC;
        private System.Windows.Forms.Button btnAddkc;
    }
}
