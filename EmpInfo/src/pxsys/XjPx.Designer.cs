namespace EmpInfo.pxsys
{
    partial class XjPx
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XjPx));
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Pxtype = new System.Windows.Forms.ComboBox();
            this.xname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.fy = new System.Windows.Forms.TextBox();
            this.sj = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.jsjg = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnRemoveOne = new System.Windows.Forms.Button();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAddOne = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.CheckList = new System.Windows.Forms.ListBox();
            this.ckobj = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.EmpList = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.ok = new System.Windows.Forms.Button();
            this.no = new System.Windows.Forms.Button();
            this.txtrs = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lkChoice = new System.Windows.Forms.LinkLabel();
            this.lbKc = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtKs = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCxxz = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPxDd = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtpxjg = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(239, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "培训项目名称:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "培训分类:";
            // 
            // Pxtype
            // 
            this.Pxtype.BackColor = System.Drawing.Color.White;
            this.Pxtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Pxtype.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Pxtype.ForeColor = System.Drawing.Color.SaddleBrown;
            this.Pxtype.FormattingEnabled = true;
            this.Pxtype.Location = new System.Drawing.Point(112, 12);
            this.Pxtype.Name = "Pxtype";
            this.Pxtype.Size = new System.Drawing.Size(121, 20);
            this.Pxtype.TabIndex = 3;
            this.Pxtype.SelectedIndexChanged += new System.EventHandler(this.Pxtype_SelectedIndexChanged);
            // 
            // xname
            // 
            this.xname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xname.Location = new System.Drawing.Point(331, 11);
            this.xname.Name = "xname";
            this.xname.Size = new System.Drawing.Size(168, 21);
            this.xname.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(399, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "培训费用:";
            // 
            // fy
            // 
            this.fy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fy.Location = new System.Drawing.Point(464, 38);
            this.fy.Name = "fy";
            this.fy.Size = new System.Drawing.Size(66, 21);
            this.fy.TabIndex = 6;
            this.fy.Text = "0.00";
            this.fy.TextChanged += new System.EventHandler(this.fy_TextChanged);
            // 
            // sj
            // 
            this.sj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sj.Location = new System.Drawing.Point(112, 38);
            this.sj.Name = "sj";
            this.sj.Size = new System.Drawing.Size(84, 21);
            this.sj.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(47, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "培训时间:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(59, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "负责人:";
            // 
            // jsjg
            // 
            this.jsjg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jsjg.Location = new System.Drawing.Point(112, 67);
            this.jsjg.Name = "jsjg";
            this.jsjg.Size = new System.Drawing.Size(84, 21);
            this.jsjg.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnRemoveOne);
            this.groupBox2.Controls.Add(this.btnRemoveAll);
            this.groupBox2.Controls.Add(this.btnAddAll);
            this.groupBox2.Controls.Add(this.btnAddOne);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.CheckList);
            this.groupBox2.Controls.Add(this.ckobj);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.EmpList);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new System.Drawing.Point(49, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 222);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "添加员工";
            // 
            // btnRemoveOne
            // 
            this.btnRemoveOne.Location = new System.Drawing.Point(206, 152);
            this.btnRemoveOne.Name = "btnRemoveOne";
            this.btnRemoveOne.Size = new System.Drawing.Size(50, 23);
            this.btnRemoveOne.TabIndex = 33;
            this.btnRemoveOne.Text = "<";
            this.btnRemoveOne.UseVisualStyleBackColor = true;
            this.btnRemoveOne.Click += new System.EventHandler(this.btnRemoveOne_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Location = new System.Drawing.Point(206, 186);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(50, 23);
            this.btnRemoveAll.TabIndex = 32;
            this.btnRemoveAll.Text = "<<";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(206, 116);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(50, 23);
            this.btnAddAll.TabIndex = 31;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAddOne
            // 
            this.btnAddOne.Location = new System.Drawing.Point(206, 80);
            this.btnAddOne.Name = "btnAddOne";
            this.btnAddOne.Size = new System.Drawing.Size(50, 23);
            this.btnAddOne.TabIndex = 30;
            this.btnAddOne.Text = ">";
            this.btnAddOne.UseVisualStyleBackColor = true;
            this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(316, 51);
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
            this.CheckList.Location = new System.Drawing.Point(268, 69);
            this.CheckList.Name = "CheckList";
            this.CheckList.ScrollAlwaysVisible = true;
            this.CheckList.Size = new System.Drawing.Size(155, 146);
            this.CheckList.TabIndex = 24;
            // 
            // ckobj
            // 
            this.ckobj.BackColor = System.Drawing.Color.White;
            this.ckobj.ForeColor = System.Drawing.Color.SaddleBrown;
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
            this.label11.Location = new System.Drawing.Point(80, 51);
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
            this.EmpList.Location = new System.Drawing.Point(30, 69);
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
            this.label12.Text = "选择部门:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(265, 534);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 12);
            this.label13.TabIndex = 20;
            this.label13.Text = "培训结束时间:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 534);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "培训开始时间:";
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(131, 530);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 21);
            this.dtpStart.TabIndex = 21;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(354, 530);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 22;
            // 
            // ok
            // 
            this.ok.BackColor = System.Drawing.SystemColors.Control;
            this.ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ok.Location = new System.Drawing.Point(182, 562);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(51, 23);
            this.ok.TabIndex = 23;
            this.ok.Text = "保  存";
            this.ok.UseVisualStyleBackColor = false;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // no
            // 
            this.no.BackColor = System.Drawing.SystemColors.Control;
            this.no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.no.Location = new System.Drawing.Point(317, 563);
            this.no.Name = "no";
            this.no.Size = new System.Drawing.Size(51, 23);
            this.no.TabIndex = 24;
            this.no.Text = "关  闭";
            this.no.UseVisualStyleBackColor = false;
            this.no.Click += new System.EventHandler(this.no_Click);
            // 
            // txtrs
            // 
            this.txtrs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtrs.Location = new System.Drawing.Point(267, 65);
            this.txtrs.Name = "txtrs";
            this.txtrs.Size = new System.Drawing.Size(84, 21);
            this.txtrs.TabIndex = 25;
            this.txtrs.Text = "1";
            this.txtrs.TextChanged += new System.EventHandler(this.txtrs_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(202, 69);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 26;
            this.label15.Text = "培训人数:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(443, 93);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 27;
            this.label16.Text = "  ";
            // 
            // lkChoice
            // 
            this.lkChoice.AutoSize = true;
            this.lkChoice.LinkColor = System.Drawing.Color.Tomato;
            this.lkChoice.Location = new System.Drawing.Point(511, 15);
            this.lkChoice.Name = "lkChoice";
            this.lkChoice.Size = new System.Drawing.Size(53, 12);
            this.lkChoice.TabIndex = 29;
            this.lkChoice.TabStop = true;
            this.lkChoice.Text = "自选项目";
            this.lkChoice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkChoice_LinkClicked);
            // 
            // lbKc
            // 
            this.lbKc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbKc.FormattingEnabled = true;
            this.lbKc.ItemHeight = 12;
            this.lbKc.Location = new System.Drawing.Point(6, 46);
            this.lbKc.Name = "lbKc";
            this.lbKc.ScrollAlwaysVisible = true;
            this.lbKc.Size = new System.Drawing.Size(448, 146);
            this.lbKc.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtKs);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnCxxz);
            this.groupBox1.Controls.Add(this.lbKc);
            this.groupBox1.Location = new System.Drawing.Point(49, 323);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 198);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "课程列表";
            // 
            // txtKs
            // 
            this.txtKs.Location = new System.Drawing.Point(63, 19);
            this.txtKs.Name = "txtKs";
            this.txtKs.Size = new System.Drawing.Size(70, 21);
            this.txtKs.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "课 时:";
            // 
            // btnCxxz
            // 
            this.btnCxxz.Location = new System.Drawing.Point(192, 17);
            this.btnCxxz.Name = "btnCxxz";
            this.btnCxxz.Size = new System.Drawing.Size(94, 23);
            this.btnCxxz.TabIndex = 21;
            this.btnCxxz.Text = "重新选择课程";
            this.btnCxxz.UseVisualStyleBackColor = true;
            this.btnCxxz.Click += new System.EventHandler(this.btnCxxz_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.txtPxDd);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtpxjg);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.no);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.ok);
            this.panel1.Controls.Add(this.Pxtype);
            this.panel1.Controls.Add(this.dtpEnd);
            this.panel1.Controls.Add(this.txtrs);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.dtpStart);
            this.panel1.Controls.Add(this.lkChoice);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.fy);
            this.panel1.Controls.Add(this.xname);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.sj);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.jsjg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(575, 595);
            this.panel1.TabIndex = 30;
            // 
            // txtPxDd
            // 
            this.txtPxDd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPxDd.Location = new System.Drawing.Point(430, 65);
            this.txtPxDd.Name = "txtPxDd";
            this.txtPxDd.Size = new System.Drawing.Size(84, 21);
            this.txtPxDd.TabIndex = 33;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(365, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 32;
            this.label8.Text = "培训地点:";
            // 
            // txtpxjg
            // 
            this.txtpxjg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpxjg.Location = new System.Drawing.Point(267, 38);
            this.txtpxjg.Name = "txtpxjg";
            this.txtpxjg.Size = new System.Drawing.Size(126, 21);
            this.txtpxjg.TabIndex = 31;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(202, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "培训机构:";
            // 
            // XjPx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(575, 595);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label16);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XjPx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建培训项目";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Pxtype;
        private System.Windows.Forms.TextBox xname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox fy;
        private System.Windows.Forms.TextBox sj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox jsjg;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox EmpList;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox ckobj;
        private System.Windows.Forms.ListBox CheckList;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button no;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtrs;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.LinkLabel lkChoice;
        private System.Windows.Forms.Button btnAddOne;
        private System.Windows.Forms.Button btnRemoveOne;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.ListBox lbKc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCxxz;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtpxjg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPxDd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtKs;
        private System.Windows.Forms.Label label9;
    }
}
