namespace EmpInfo
{
    partial class GzSFrm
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
            this.bottompanel = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabGz = new System.Windows.Forms.TabControl();
            this.tpSb = new System.Windows.Forms.TabPage();
            this.dgvSb = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.cmSbGh = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbSbYl = new System.Windows.Forms.Label();
            this.txtYlkjbl = new System.Windows.Forms.TextBox();
            this.txtYljfjs = new System.Windows.Forms.TextBox();
            this.lbSbYb = new System.Windows.Forms.Label();
            this.txtYbkjbl = new System.Windows.Forms.TextBox();
            this.txtYbjfjs = new System.Windows.Forms.TextBox();
            this.lbSbSy = new System.Windows.Forms.Label();
            this.txtSykjbl = new System.Windows.Forms.TextBox();
            this.txtSyjfjs = new System.Windows.Forms.TextBox();
            this.lbSbGs = new System.Windows.Forms.Label();
            this.txtGskjbl = new System.Windows.Forms.TextBox();
            this.txtGsjfjs = new System.Windows.Forms.TextBox();
            this.lbSbSc = new System.Windows.Forms.Label();
            this.txtSckjbl = new System.Windows.Forms.TextBox();
            this.txtScjfjs = new System.Windows.Forms.TextBox();
            this.lbSbGjj = new System.Windows.Forms.Label();
            this.txtGjjkjbl = new System.Windows.Forms.TextBox();
            this.txtGjjjfjs = new System.Windows.Forms.TextBox();
            this.btnSbSave = new System.Windows.Forms.Button();
            this.btnSbDel = new System.Windows.Forms.Button();
            this.tpBt = new System.Windows.Forms.TabPage();
            this.dgvBt = new System.Windows.Forms.DataGridView();
            this.lbZfbz = new System.Windows.Forms.Label();
            this.txtZfbz = new System.Windows.Forms.TextBox();
            this.lbWcbz = new System.Windows.Forms.Label();
            this.txtWcbz = new System.Windows.Forms.TextBox();
            this.lbJtbz = new System.Windows.Forms.Label();
            this.txtJtbz = new System.Windows.Forms.TextBox();
            this.lbThbz = new System.Windows.Forms.Label();
            this.txtThbz = new System.Windows.Forms.TextBox();
            this.btnBtSave = new System.Windows.Forms.Button();
            this.bottompanel.SuspendLayout();
            this.tabGz.SuspendLayout();
            this.tpSb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSb)).BeginInit();
            this.tpBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBt)).BeginInit();
            this.SuspendLayout();
            // 
            // bottompanel
            // 
            this.bottompanel.Controls.Add(this.btnClose);
            this.bottompanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottompanel.Location = new System.Drawing.Point(0, 446);
            this.bottompanel.Name = "bottompanel";
            this.bottompanel.Size = new System.Drawing.Size(660, 40);
            this.bottompanel.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(570, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭(C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabGz
            // 
            this.tabGz.Controls.Add(this.tpSb);
            this.tabGz.Controls.Add(this.tpBt);
            this.tabGz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGz.Location = new System.Drawing.Point(0, 0);
            this.tabGz.Name = "tabGz";
            this.tabGz.SelectedIndex = 0;
            this.tabGz.Size = new System.Drawing.Size(660, 446);
            this.tabGz.TabIndex = 1;
            // 
            // tpSb
            // 
            this.tpSb.Controls.Add(this.btnSbDel);
            this.tpSb.Controls.Add(this.btnSbSave);
            this.tpSb.Controls.Add(this.txtGjjjfjs);
            this.tpSb.Controls.Add(this.txtGjjkjbl);
            this.tpSb.Controls.Add(this.lbSbGjj);
            this.tpSb.Controls.Add(this.txtScjfjs);
            this.tpSb.Controls.Add(this.txtSckjbl);
            this.tpSb.Controls.Add(this.lbSbSc);
            this.tpSb.Controls.Add(this.txtGsjfjs);
            this.tpSb.Controls.Add(this.txtGskjbl);
            this.tpSb.Controls.Add(this.lbSbGs);
            this.tpSb.Controls.Add(this.txtSyjfjs);
            this.tpSb.Controls.Add(this.txtSykjbl);
            this.tpSb.Controls.Add(this.lbSbSy);
            this.tpSb.Controls.Add(this.txtYbjfjs);
            this.tpSb.Controls.Add(this.txtYbkjbl);
            this.tpSb.Controls.Add(this.lbSbYb);
            this.tpSb.Controls.Add(this.txtYljfjs);
            this.tpSb.Controls.Add(this.txtYlkjbl);
            this.tpSb.Controls.Add(this.lbSbYl);
            this.tpSb.Controls.Add(this.label3);
            this.tpSb.Controls.Add(this.label2);
            this.tpSb.Controls.Add(this.cmSbGh);
            this.tpSb.Controls.Add(this.label1);
            this.tpSb.Controls.Add(this.dgvSb);
            this.tpSb.Location = new System.Drawing.Point(4, 22);
            this.tpSb.Name = "tpSb";
            this.tpSb.Padding = new System.Windows.Forms.Padding(3);
            this.tpSb.Size = new System.Drawing.Size(652, 420);
            this.tpSb.TabIndex = 0;
            this.tpSb.Text = "社保参数";
            this.tpSb.UseVisualStyleBackColor = true;
            // 
            // dgvSb
            // 
            this.dgvSb.RowTemplate.Height = 23;
            this.dgvSb.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSb.Location = new System.Drawing.Point(6, 6);
            this.dgvSb.Name = "dgvSb";
            this.dgvSb.ReadOnly = true;
            this.dgvSb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSb.Size = new System.Drawing.Size(640, 200);
            this.dgvSb.TabIndex = 0;
            this.dgvSb.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSb_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 220);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "员工工号:";
            // 
            // cmSbGh
            // 
            this.cmSbGh.FormattingEnabled = true;
            this.cmSbGh.Location = new System.Drawing.Point(77, 217);
            this.cmSbGh.Name = "cmSbGh";
            this.cmSbGh.Size = new System.Drawing.Size(130, 20);
            this.cmSbGh.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 246);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "缴费比例(%)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(210, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "缴费基数";
            // 
            // lbSbYl
            // 
            this.lbSbYl.AutoSize = true;
            this.lbSbYl.Location = new System.Drawing.Point(12, 271);
            this.lbSbYl.Name = "lbSbYl";
            this.lbSbYl.Size = new System.Drawing.Size(59, 12);
            this.lbSbYl.TabIndex = 5;
            this.lbSbYl.Text = "养老保险:";
            // 
            // txtYlkjbl
            // 
            this.txtYlkjbl.Location = new System.Drawing.Point(100, 268);
            this.txtYlkjbl.Name = "txtYlkjbl";
            this.txtYlkjbl.Size = new System.Drawing.Size(90, 21);
            this.txtYlkjbl.TabIndex = 6;
            // 
            // txtYljfjs
            // 
            this.txtYljfjs.Location = new System.Drawing.Point(210, 268);
            this.txtYljfjs.Name = "txtYljfjs";
            this.txtYljfjs.Size = new System.Drawing.Size(90, 21);
            this.txtYljfjs.TabIndex = 7;
            // 
            // lbSbYb
            // 
            this.lbSbYb.AutoSize = true;
            this.lbSbYb.Location = new System.Drawing.Point(12, 295);
            this.lbSbYb.Name = "lbSbYb";
            this.lbSbYb.Size = new System.Drawing.Size(59, 12);
            this.lbSbYb.TabIndex = 8;
            this.lbSbYb.Text = "医疗保险:";
            // 
            // txtYbkjbl
            // 
            this.txtYbkjbl.Location = new System.Drawing.Point(100, 292);
            this.txtYbkjbl.Name = "txtYbkjbl";
            this.txtYbkjbl.Size = new System.Drawing.Size(90, 21);
            this.txtYbkjbl.TabIndex = 9;
            // 
            // txtYbjfjs
            // 
            this.txtYbjfjs.Location = new System.Drawing.Point(210, 292);
            this.txtYbjfjs.Name = "txtYbjfjs";
            this.txtYbjfjs.Size = new System.Drawing.Size(90, 21);
            this.txtYbjfjs.TabIndex = 10;
            // 
            // lbSbSy
            // 
            this.lbSbSy.AutoSize = true;
            this.lbSbSy.Location = new System.Drawing.Point(12, 319);
            this.lbSbSy.Name = "lbSbSy";
            this.lbSbSy.Size = new System.Drawing.Size(59, 12);
            this.lbSbSy.TabIndex = 11;
            this.lbSbSy.Text = "失业保险:";
            // 
            // txtSykjbl
            // 
            this.txtSykjbl.Location = new System.Drawing.Point(100, 316);
            this.txtSykjbl.Name = "txtSykjbl";
            this.txtSykjbl.Size = new System.Drawing.Size(90, 21);
            this.txtSykjbl.TabIndex = 12;
            // 
            // txtSyjfjs
            // 
            this.txtSyjfjs.Location = new System.Drawing.Point(210, 316);
            this.txtSyjfjs.Name = "txtSyjfjs";
            this.txtSyjfjs.Size = new System.Drawing.Size(90, 21);
            this.txtSyjfjs.TabIndex = 13;
            // 
            // lbSbGs
            // 
            this.lbSbGs.AutoSize = true;
            this.lbSbGs.Location = new System.Drawing.Point(12, 343);
            this.lbSbGs.Name = "lbSbGs";
            this.lbSbGs.Size = new System.Drawing.Size(59, 12);
            this.lbSbGs.TabIndex = 14;
            this.lbSbGs.Text = "工伤保险:";
            // 
            // txtGskjbl
            // 
            this.txtGskjbl.Location = new System.Drawing.Point(100, 340);
            this.txtGskjbl.Name = "txtGskjbl";
            this.txtGskjbl.Size = new System.Drawing.Size(90, 21);
            this.txtGskjbl.TabIndex = 15;
            // 
            // txtGsjfjs
            // 
            this.txtGsjfjs.Location = new System.Drawing.Point(210, 340);
            this.txtGsjfjs.Name = "txtGsjfjs";
            this.txtGsjfjs.Size = new System.Drawing.Size(90, 21);
            this.txtGsjfjs.TabIndex = 16;
            // 
            // lbSbSc
            // 
            this.lbSbSc.AutoSize = true;
            this.lbSbSc.Location = new System.Drawing.Point(12, 367);
            this.lbSbSc.Name = "lbSbSc";
            this.lbSbSc.Size = new System.Drawing.Size(59, 12);
            this.lbSbSc.TabIndex = 17;
            this.lbSbSc.Text = "生育保险:";
            // 
            // txtSckjbl
            // 
            this.txtSckjbl.Location = new System.Drawing.Point(100, 364);
            this.txtSckjbl.Name = "txtSckjbl";
            this.txtSckjbl.Size = new System.Drawing.Size(90, 21);
            this.txtSckjbl.TabIndex = 18;
            // 
            // txtScjfjs
            // 
            this.txtScjfjs.Location = new System.Drawing.Point(210, 364);
            this.txtScjfjs.Name = "txtScjfjs";
            this.txtScjfjs.Size = new System.Drawing.Size(90, 21);
            this.txtScjfjs.TabIndex = 19;
            // 
            // lbSbGjj
            // 
            this.lbSbGjj.AutoSize = true;
            this.lbSbGjj.Location = new System.Drawing.Point(12, 391);
            this.lbSbGjj.Name = "lbSbGjj";
            this.lbSbGjj.Size = new System.Drawing.Size(71, 12);
            this.lbSbGjj.TabIndex = 20;
            this.lbSbGjj.Text = "住房公积金:";
            // 
            // txtGjjkjbl
            // 
            this.txtGjjkjbl.Location = new System.Drawing.Point(100, 388);
            this.txtGjjkjbl.Name = "txtGjjkjbl";
            this.txtGjjkjbl.Size = new System.Drawing.Size(90, 21);
            this.txtGjjkjbl.TabIndex = 21;
            // 
            // txtGjjjfjs
            // 
            this.txtGjjjfjs.Location = new System.Drawing.Point(210, 388);
            this.txtGjjjfjs.Name = "txtGjjjfjs";
            this.txtGjjjfjs.Size = new System.Drawing.Size(90, 21);
            this.txtGjjjfjs.TabIndex = 22;
            // 
            // btnSbSave
            // 
            this.btnSbSave.Location = new System.Drawing.Point(470, 376);
            this.btnSbSave.Name = "btnSbSave";
            this.btnSbSave.Size = new System.Drawing.Size(75, 23);
            this.btnSbSave.TabIndex = 23;
            this.btnSbSave.Text = "保存(S)";
            this.btnSbSave.UseVisualStyleBackColor = true;
            this.btnSbSave.Click += new System.EventHandler(this.btnSbSave_Click);
            // 
            // btnSbDel
            // 
            this.btnSbDel.Location = new System.Drawing.Point(560, 376);
            this.btnSbDel.Name = "btnSbDel";
            this.btnSbDel.Size = new System.Drawing.Size(75, 23);
            this.btnSbDel.TabIndex = 24;
            this.btnSbDel.Text = "删除(D)";
            this.btnSbDel.UseVisualStyleBackColor = true;
            this.btnSbDel.Click += new System.EventHandler(this.btnSbDel_Click);
            // 
            // tpBt
            // 
            this.tpBt.Controls.Add(this.btnBtSave);
            this.tpBt.Controls.Add(this.txtThbz);
            this.tpBt.Controls.Add(this.lbThbz);
            this.tpBt.Controls.Add(this.txtJtbz);
            this.tpBt.Controls.Add(this.lbJtbz);
            this.tpBt.Controls.Add(this.txtWcbz);
            this.tpBt.Controls.Add(this.lbWcbz);
            this.tpBt.Controls.Add(this.txtZfbz);
            this.tpBt.Controls.Add(this.lbZfbz);
            this.tpBt.Controls.Add(this.dgvBt);
            this.tpBt.Location = new System.Drawing.Point(4, 22);
            this.tpBt.Name = "tpBt";
            this.tpBt.Padding = new System.Windows.Forms.Padding(3);
            this.tpBt.Size = new System.Drawing.Size(652, 420);
            this.tpBt.TabIndex = 1;
            this.tpBt.Text = "补贴参数";
            this.tpBt.UseVisualStyleBackColor = true;
            // 
            // dgvBt
            // 
            this.dgvBt.RowTemplate.Height = 23;
            this.dgvBt.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBt.Location = new System.Drawing.Point(6, 6);
            this.dgvBt.Name = "dgvBt";
            this.dgvBt.ReadOnly = true;
            this.dgvBt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBt.Size = new System.Drawing.Size(640, 200);
            this.dgvBt.TabIndex = 0;
            // 
            // lbZfbz
            // 
            this.lbZfbz.AutoSize = true;
            this.lbZfbz.Location = new System.Drawing.Point(12, 253);
            this.lbZfbz.Name = "lbZfbz";
            this.lbZfbz.Size = new System.Drawing.Size(59, 12);
            this.lbZfbz.TabIndex = 5;
            this.lbZfbz.Text = "住房补贴:";
            // 
            // txtZfbz
            // 
            this.txtZfbz.Location = new System.Drawing.Point(77, 250);
            this.txtZfbz.Name = "txtZfbz";
            this.txtZfbz.Size = new System.Drawing.Size(130, 21);
            this.txtZfbz.TabIndex = 6;
            // 
            // lbWcbz
            // 
            this.lbWcbz.AutoSize = true;
            this.lbWcbz.Location = new System.Drawing.Point(230, 253);
            this.lbWcbz.Name = "lbWcbz";
            this.lbWcbz.Size = new System.Drawing.Size(59, 12);
            this.lbWcbz.TabIndex = 7;
            this.lbWcbz.Text = "午餐补贴:";
            // 
            // txtWcbz
            // 
            this.txtWcbz.Location = new System.Drawing.Point(295, 250);
            this.txtWcbz.Name = "txtWcbz";
            this.txtWcbz.Size = new System.Drawing.Size(130, 21);
            this.txtWcbz.TabIndex = 8;
            // 
            // lbJtbz
            // 
            this.lbJtbz.AutoSize = true;
            this.lbJtbz.Location = new System.Drawing.Point(12, 281);
            this.lbJtbz.Name = "lbJtbz";
            this.lbJtbz.Size = new System.Drawing.Size(59, 12);
            this.lbJtbz.TabIndex = 9;
            this.lbJtbz.Text = "交通补贴:";
            // 
            // txtJtbz
            // 
            this.txtJtbz.Location = new System.Drawing.Point(77, 278);
            this.txtJtbz.Name = "txtJtbz";
            this.txtJtbz.Size = new System.Drawing.Size(130, 21);
            this.txtJtbz.TabIndex = 10;
            // 
            // lbThbz
            // 
            this.lbThbz.AutoSize = true;
            this.lbThbz.Location = new System.Drawing.Point(230, 281);
            this.lbThbz.Name = "lbThbz";
            this.lbThbz.Size = new System.Drawing.Size(59, 12);
            this.lbThbz.TabIndex = 11;
            this.lbThbz.Text = "通讯补贴:";
            // 
            // txtThbz
            // 
            this.txtThbz.Location = new System.Drawing.Point(295, 278);
            this.txtThbz.Name = "txtThbz";
            this.txtThbz.Size = new System.Drawing.Size(130, 21);
            this.txtThbz.TabIndex = 12;
            // 
            // btnBtSave
            // 
            this.btnBtSave.Location = new System.Drawing.Point(560, 376);
            this.btnBtSave.Name = "btnBtSave";
            this.btnBtSave.Size = new System.Drawing.Size(75, 23);
            this.btnBtSave.TabIndex = 19;
            this.btnBtSave.Text = "保存(S)";
            this.btnBtSave.UseVisualStyleBackColor = true;
            this.btnBtSave.Click += new System.EventHandler(this.btnBtSave_Click);
            // 
            // GzSFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(660, 486);
            this.Controls.Add(this.tabGz);
            this.Controls.Add(this.bottompanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "GzSFrm";
            this.Text = "工资参数";
            this.bottompanel.ResumeLayout(false);
            this.tabGz.ResumeLayout(false);
            this.tpSb.ResumeLayout(false);
            this.tpSb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSb)).EndInit();
            this.tpBt.ResumeLayout(false);
            this.tpBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel bottompanel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabGz;
        private System.Windows.Forms.TabPage tpSb;
        private System.Windows.Forms.DataGridView dgvSb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmSbGh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbSbYl;
        private System.Windows.Forms.TextBox txtYlkjbl;
        private System.Windows.Forms.TextBox txtYljfjs;
        private System.Windows.Forms.Label lbSbYb;
        private System.Windows.Forms.TextBox txtYbkjbl;
        private System.Windows.Forms.TextBox txtYbjfjs;
        private System.Windows.Forms.Label lbSbSy;
        private System.Windows.Forms.TextBox txtSykjbl;
        private System.Windows.Forms.TextBox txtSyjfjs;
        private System.Windows.Forms.Label lbSbGs;
        private System.Windows.Forms.TextBox txtGskjbl;
        private System.Windows.Forms.TextBox txtGsjfjs;
        private System.Windows.Forms.Label lbSbSc;
        private System.Windows.Forms.TextBox txtSckjbl;
        private System.Windows.Forms.TextBox txtScjfjs;
        private System.Windows.Forms.Label lbSbGjj;
        private System.Windows.Forms.TextBox txtGjjkjbl;
        private System.Windows.Forms.TextBox txtGjjjfjs;
        private System.Windows.Forms.Button btnSbSave;
        private System.Windows.Forms.Button btnSbDel;
        private System.Windows.Forms.TabPage tpBt;
        private System.Windows.Forms.DataGridView dgvBt;
        private System.Windows.Forms.Label lbZfbz;
        private System.Windows.Forms.TextBox txtZfbz;
        private System.Windows.Forms.Label lbWcbz;
        private System.Windows.Forms.TextBox txtWcbz;
        private System.Windows.Forms.Label lbJtbz;
        private System.Windows.Forms.TextBox txtJtbz;
        private System.Windows.Forms.Label lbThbz;
        private System.Windows.Forms.TextBox txtThbz;
        private System.Windows.Forms.Button btnBtSave;
    }
}
