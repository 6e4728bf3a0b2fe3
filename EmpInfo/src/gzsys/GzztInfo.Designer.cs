namespace EmpInfo.gzsys {
    partial class GzztInfo {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GzztInfo));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgvZtxm = new System.Windows.Forms.DataGridView();
            this.cms2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加工资项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改工资项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除工资项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel6 = new System.Windows.Forms.Panel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.工资项目维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmZjxm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmXgxm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmscxm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGzxmtz = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.DgvZt = new System.Windows.Forms.DataGridView();
            this.cms1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建工资帐套ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改工资帐套ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除工资帐套ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制工资帐套ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.工资帐套维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmXjzt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmXgzt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSczt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmfzzt = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZtxm)).BeginInit();
            this.cms2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvZt)).BeginInit();
            this.cms1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1191, 635);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(240, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(947, 631);
            this.panel3.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.dgvZtxm);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 26);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(943, 601);
            this.panel7.TabIndex = 1;
            // 
            // dgvZtxm
            // 
            this.dgvZtxm.AllowUserToAddRows = false;
            this.dgvZtxm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvZtxm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvZtxm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZtxm.ContextMenuStrip = this.cms2;
            this.dgvZtxm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZtxm.Location = new System.Drawing.Point(0, 0);
            this.dgvZtxm.Name = "dgvZtxm";
            this.dgvZtxm.RowHeadersWidth = 25;
            this.dgvZtxm.RowTemplate.Height = 23;
            this.dgvZtxm.Size = new System.Drawing.Size(939, 597);
            this.dgvZtxm.TabIndex = 0;
            this.dgvZtxm.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZtxm_CellDoubleClick);
            this.dgvZtxm.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZtxm_CellEnter);
            // 
            // cms2
            // 
            this.cms2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加工资项目ToolStripMenuItem,
            this.修改工资项目ToolStripMenuItem,
            this.删除工资项目ToolStripMenuItem,
            this.导出ExcelToolStripMenuItem});
            this.cms2.Name = "cms2";
            this.cms2.Size = new System.Drawing.Size(143, 92);
            // 
            // 增加工资项目ToolStripMenuItem
            // 
            this.增加工资项目ToolStripMenuItem.Name = "增加工资项目ToolStripMenuItem";
            this.增加工资项目ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.增加工资项目ToolStripMenuItem.Text = "增加工资项目";
            this.增加工资项目ToolStripMenuItem.Click += new System.EventHandler(this.增加工资项目ToolStripMenuItem_Click);
            // 
            // 修改工资项目ToolStripMenuItem
            // 
            this.修改工资项目ToolStripMenuItem.Name = "修改工资项目ToolStripMenuItem";
            this.修改工资项目ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.修改工资项目ToolStripMenuItem.Text = "修改工资项目";
            this.修改工资项目ToolStripMenuItem.Click += new System.EventHandler(this.修改工资项目ToolStripMenuItem_Click);
            // 
            // 删除工资项目ToolStripMenuItem
            // 
            this.删除工资项目ToolStripMenuItem.Name = "删除工资项目ToolStripMenuItem";
            this.删除工资项目ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.删除工资项目ToolStripMenuItem.Text = "删除工资项目";
            this.删除工资项目ToolStripMenuItem.Click += new System.EventHandler(this.删除工资项目ToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.menuStrip2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(943, 26);
            this.panel6.TabIndex = 0;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.工资项目维护ToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(943, 24);
            this.menuStrip2.TabIndex = 0;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // 工资项目维护ToolStripMenuItem
            // 
            this.工资项目维护ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmZjxm,
            this.tsmXgxm,
            this.tsmscxm,
            this.tsmToExcel,
            this.tsmGzxmtz});
            this.工资项目维护ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Window;
            this.工资项目维护ToolStripMenuItem.Name = "工资项目维护ToolStripMenuItem";
            this.工资项目维护ToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.工资项目维护ToolStripMenuItem.Text = "工资项目维护";
            // 
            // tsmZjxm
            // 
            this.tsmZjxm.Name = "tsmZjxm";
            this.tsmZjxm.Size = new System.Drawing.Size(142, 22);
            this.tsmZjxm.Text = "增加工资项目";
            this.tsmZjxm.Click += new System.EventHandler(this.tsmZjxm_Click);
            // 
            // tsmXgxm
            // 
            this.tsmXgxm.Name = "tsmXgxm";
            this.tsmXgxm.Size = new System.Drawing.Size(142, 22);
            this.tsmXgxm.Text = "修改工资项目";
            this.tsmXgxm.Click += new System.EventHandler(this.tsmXgxm_Click);
            // 
            // tsmscxm
            // 
            this.tsmscxm.Name = "tsmscxm";
            this.tsmscxm.Size = new System.Drawing.Size(142, 22);
            this.tsmscxm.Text = "删除工资项目";
            this.tsmscxm.Click += new System.EventHandler(this.tsmscxm_Click);
            // 
            // tsmToExcel
            // 
            this.tsmToExcel.Name = "tsmToExcel";
            this.tsmToExcel.Size = new System.Drawing.Size(142, 22);
            this.tsmToExcel.Text = "导出Excel";
            this.tsmToExcel.Click += new System.EventHandler(this.tsmToExcel_Click);
            // 
            // tsmGzxmtz
            // 
            this.tsmGzxmtz.Name = "tsmGzxmtz";
            this.tsmGzxmtz.Size = new System.Drawing.Size(142, 22);
            this.tsmGzxmtz.Text = "工资项目拓展";
            this.tsmGzxmtz.Visible = false;
            this.tsmGzxmtz.Click += new System.EventHandler(this.tsmGzxmtz_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 631);
            this.panel2.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.SystemColors.Window;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.DgvZt);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 28);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(240, 603);
            this.panel5.TabIndex = 1;
            // 
            // DgvZt
            // 
            this.DgvZt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvZt.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvZt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvZt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvZt.ContextMenuStrip = this.cms1;
            this.DgvZt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvZt.Location = new System.Drawing.Point(0, 0);
            this.DgvZt.Name = "DgvZt";
            this.DgvZt.RowHeadersWidth = 20;
            this.DgvZt.RowTemplate.Height = 23;
            this.DgvZt.Size = new System.Drawing.Size(236, 599);
            this.DgvZt.TabIndex = 0;
            this.DgvZt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvZt_CellContentDoubleClick);
            this.DgvZt.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvZt_CellEnter);
            // 
            // cms1
            // 
            this.cms1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建工资帐套ToolStripMenuItem,
            this.修改工资帐套ToolStripMenuItem,
            this.删除工资帐套ToolStripMenuItem,
            this.复制工资帐套ToolStripMenuItem});
            this.cms1.Name = "cms1";
            this.cms1.Size = new System.Drawing.Size(143, 92);
            // 
            // 新建工资帐套ToolStripMenuItem
            // 
            this.新建工资帐套ToolStripMenuItem.Name = "新建工资帐套ToolStripMenuItem";
            this.新建工资帐套ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.新建工资帐套ToolStripMenuItem.Text = "新建工资帐套";
            this.新建工资帐套ToolStripMenuItem.Click += new System.EventHandler(this.新建工资帐套ToolStripMenuItem_Click);
            // 
            // 修改工资帐套ToolStripMenuItem
            // 
            this.修改工资帐套ToolStripMenuItem.Name = "修改工资帐套ToolStripMenuItem";
            this.修改工资帐套ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.修改工资帐套ToolStripMenuItem.Text = "修改工资帐套";
            this.修改工资帐套ToolStripMenuItem.Click += new System.EventHandler(this.修改工资帐套ToolStripMenuItem_Click);
            // 
            // 删除工资帐套ToolStripMenuItem
            // 
            this.删除工资帐套ToolStripMenuItem.Name = "删除工资帐套ToolStripMenuItem";
            this.删除工资帐套ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.删除工资帐套ToolStripMenuItem.Text = "删除工资帐套";
            this.删除工资帐套ToolStripMenuItem.Click += new System.EventHandler(this.删除工资帐套ToolStripMenuItem_Click);
            // 
            // 复制工资帐套ToolStripMenuItem
            // 
            this.复制工资帐套ToolStripMenuItem.Name = "复制工资帐套ToolStripMenuItem";
            this.复制工资帐套ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.复制工资帐套ToolStripMenuItem.Text = "复制工资帐套";
            this.复制工资帐套ToolStripMenuItem.Click += new System.EventHandler(this.复制工资帐套ToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.menuStrip1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(240, 28);
            this.panel4.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.工资帐套维护ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(236, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 工资帐套维护ToolStripMenuItem
            // 
            this.工资帐套维护ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmXjzt,
            this.tsmXgzt,
            this.tsmSczt,
            this.tsmfzzt});
            this.工资帐套维护ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Window;
            this.工资帐套维护ToolStripMenuItem.Name = "工资帐套维护ToolStripMenuItem";
            this.工资帐套维护ToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.工资帐套维护ToolStripMenuItem.Text = "工资帐套维护";
            // 
            // tsmXjzt
            // 
            this.tsmXjzt.Name = "tsmXjzt";
            this.tsmXjzt.Size = new System.Drawing.Size(142, 22);
            this.tsmXjzt.Text = "新建工资帐套";
            this.tsmXjzt.Click += new System.EventHandler(this.tsmXjzt_Click);
            // 
            // tsmXgzt
            // 
            this.tsmXgzt.Name = "tsmXgzt";
            this.tsmXgzt.Size = new System.Drawing.Size(142, 22);
            this.tsmXgzt.Text = "修改工资帐套";
            this.tsmXgzt.Click += new System.EventHandler(this.tsmXgzt_Click);
            // 
            // tsmSczt
            // 
            this.tsmSczt.Name = "tsmSczt";
            this.tsmSczt.Size = new System.Drawing.Size(142, 22);
            this.tsmSczt.Text = "删除工资帐套";
            this.tsmSczt.Click += new System.EventHandler(this.tsmSczt_Click);
            // 
            // tsmfzzt
            // 
            this.tsmfzzt.Name = "tsmfzzt";
            this.tsmfzzt.Size = new System.Drawing.Size(142, 22);
            this.tsmfzzt.Text = "复制工资帐套";
            this.tsmfzzt.Click += new System.EventHandler(this.tsmfzzt_Click);
            // 
            // GzztInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1191, 635);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GzztInfo";
            this.Text = "工资帐套信息";
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZtxm)).EndInit();
            this.cms2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvZt)).EndInit();
            this.cms1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Data.DataTable table;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView DgvZt;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 工资帐套维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmXjzt;
        private System.Windows.Forms.ToolStripMenuItem tsmXgzt;
        private System.Windows.Forms.ToolStripMenuItem tsmSczt;
        private System.Windows.Forms.ToolStripMenuItem tsmfzzt;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridView dgvZtxm;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 工资项目维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmZjxm;
        private System.Windows.Forms.ToolStripMenuItem tsmXgxm;
        private System.Windows.Forms.ToolStripMenuItem tsmscxm;
        private Insight_cs.WebCharts.ExcelClass ec = new Insight_cs.WebCharts.ExcelClass();
        private string server = System.Windows.Forms.Application.StartupPath;//当前路径
        private OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        private Common.ControlHelp ch = new Common.ControlHelp();
        private OperateSQL.CntToConvertable dal = new OperateSQL.CntToConvertable();
        private OperateSQL.Formulatable DAL = new OperateSQL.Formulatable();
        private System.Windows.Forms.ContextMenuStrip cms1;
        private System.Windows.Forms.ToolStripMenuItem 新建工资帐套ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改工资帐套ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除工资帐套ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制工资帐套ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmToExcel;
        private System.Windows.Forms.ContextMenuStrip cms2;
        private System.Windows.Forms.ToolStripMenuItem 增加工资项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改工资项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除工资项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmGzxmtz;

        #endregion
    }
}
