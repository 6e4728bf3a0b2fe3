namespace EmpInfo.gzsys
{
    partial class KPIList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string btnName = "";
        private int time = 0;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslEdit = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tslClose = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCobDuty = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCobKhType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tslAdd = new System.Windows.Forms.ToolStripLabel();
            this.dgvKpiList = new System.Windows.Forms.DataGridView();
            this.msg2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.glv = new System.Windows.Forms.ToolStripMenuItem();
            this.addrow = new System.Windows.Forms.ToolStripMenuItem();
            this.delRow = new System.Windows.Forms.ToolStripMenuItem();
            this.delData = new System.Windows.Forms.ToolStripMenuItem();
            this.editData = new System.Windows.Forms.ToolStripMenuItem();
            this.saveData = new System.Windows.Forms.ToolStripMenuItem();
            this.Exist = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKpiList)).BeginInit();
            this.msg2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.tslEdit,
            this.toolStripSeparator2,
            this.toolStripLabel3,
            this.toolStripSeparator3,
            this.toolStripLabel4,
            this.toolStripSeparator8,
            this.tslClose,
            this.toolStripSeparator9,
            this.tsCobDuty,
            this.toolStripSeparator10,
            this.tsCobKhType,
            this.toolStripSeparator11,
            this.toolStripLabel10,
            this.toolStripSeparator12,
            this.tslAdd});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(824, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel1.Text = "过 滤";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslEdit
            // 
            this.tslEdit.Name = "tslEdit";
            this.tslEdit.Size = new System.Drawing.Size(35, 22);
            this.tslEdit.Text = "修 改";
            this.tslEdit.Click += new System.EventHandler(this.tslEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel3.Text = "保 存";
            this.toolStripLabel3.Click += new System.EventHandler(this.toolStripLabel3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel4.Text = "删 除";
            this.toolStripLabel4.Click += new System.EventHandler(this.toolStripLabel4_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tslClose
            // 
            this.tslClose.Name = "tslClose";
            this.tslClose.Size = new System.Drawing.Size(35, 22);
            this.tslClose.Text = "关 闭";
            this.tslClose.Click += new System.EventHandler(this.tslClose_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tsCobDuty
            // 
            this.tsCobDuty.Name = "tsCobDuty";
            this.tsCobDuty.Size = new System.Drawing.Size(121, 25);
            this.tsCobDuty.Text = "请选择";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tsCobKhType
            // 
            this.tsCobKhType.AutoSize = false;
            this.tsCobKhType.Items.AddRange(new object[] {
            "月考",
            "半季考",
            "季度考",
            "半年考",
            "年度考"});
            this.tsCobKhType.Name = "tsCobKhType";
            this.tsCobKhType.Size = new System.Drawing.Size(80, 20);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel10.Text = "查 询";
            this.toolStripLabel10.Click += new System.EventHandler(this.toolStripLabel10_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // tslAdd
            // 
            this.tslAdd.Name = "tslAdd";
            this.tslAdd.Size = new System.Drawing.Size(53, 22);
            this.tslAdd.Text = "添加新项";
            this.tslAdd.Click += new System.EventHandler(this.tslAdd_Click);
            // 
            // dgvKpiList
            // 
            this.dgvKpiList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvKpiList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvKpiList.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKpiList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvKpiList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKpiList.ContextMenuStrip = this.msg2;
            this.dgvKpiList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKpiList.Location = new System.Drawing.Point(0, 0);
            this.dgvKpiList.Name = "dgvKpiList";
            this.dgvKpiList.RowHeadersWidth = 25;
            this.dgvKpiList.RowTemplate.Height = 23;
            this.dgvKpiList.Size = new System.Drawing.Size(818, 396);
            this.dgvKpiList.TabIndex = 2;
            this.dgvKpiList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKpiList_CellValueChanged);
            this.dgvKpiList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKpiList_CellClick);
            this.dgvKpiList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvKpiList_KeyDown);
            // 
            // msg2
            // 
            this.msg2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.glv,
            this.addrow,
            this.delRow,
            this.delData,
            this.editData,
            this.saveData,
            this.Exist});
            this.msg2.Name = "msg2";
            this.msg2.Size = new System.Drawing.Size(119, 158);
            // 
            // glv
            // 
            this.glv.Name = "glv";
            this.glv.Size = new System.Drawing.Size(118, 22);
            this.glv.Text = "过滤字符";
            // 
            // addrow
            // 
            this.addrow.Enabled = false;
            this.addrow.Name = "addrow";
            this.addrow.Size = new System.Drawing.Size(118, 22);
            this.addrow.Text = "添加行";
            this.addrow.Click += new System.EventHandler(this.addrow_Click);
            // 
            // delRow
            // 
            this.delRow.Enabled = false;
            this.delRow.Name = "delRow";
            this.delRow.Size = new System.Drawing.Size(118, 22);
            this.delRow.Text = "删除行";
            this.delRow.Click += new System.EventHandler(this.delRow_Click);
            // 
            // delData
            // 
            this.delData.Name = "delData";
            this.delData.Size = new System.Drawing.Size(118, 22);
            this.delData.Text = "删除数据";
            this.delData.Click += new System.EventHandler(this.delData_Click);
            // 
            // editData
            // 
            this.editData.Name = "editData";
            this.editData.Size = new System.Drawing.Size(118, 22);
            this.editData.Text = "修改数据";
            this.editData.Click += new System.EventHandler(this.editData_Click);
            // 
            // saveData
            // 
            this.saveData.Name = "saveData";
            this.saveData.Size = new System.Drawing.Size(118, 22);
            this.saveData.Text = "保存数据";
            this.saveData.Click += new System.EventHandler(this.saveData_Click);
            // 
            // Exist
            // 
            this.Exist.Name = "Exist";
            this.Exist.Size = new System.Drawing.Size(118, 22);
            this.Exist.Text = "退出窗口";
            this.Exist.Click += new System.EventHandler(this.Exist_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(824, 416);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(824, 30);
            this.panel2.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 416);
            this.panel1.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvKpiList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(818, 396);
            this.panel3.TabIndex = 3;
            // 
            // KPIList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 446);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "KPIList";
            this.Text = "KPI列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKpiList)).EndInit();
            this.msg2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DataConnection.Connection conn = new DataConnection.Connection();
        private OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        private MenberClass.KPItable model = new MenberClass.KPItable();
        private OperateSQL.KPItable dal = new OperateSQL.KPItable();
        private System.Data.DataTable dt = new System.Data.DataTable();
        private SearchVal sv = new SearchVal();
        private System.Data.DataTable ndt = new System.Data.DataTable();

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tslEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel tslClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripComboBox tsCobDuty;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripComboBox tsCobKhType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripLabel tslAdd;
        private System.Windows.Forms.DataGridView dgvKpiList;
        private System.Windows.Forms.ContextMenuStrip msg2;
        private System.Windows.Forms.ToolStripMenuItem delRow;
        private System.Windows.Forms.ToolStripMenuItem editData;
        private System.Windows.Forms.ToolStripMenuItem saveData;
        private System.Windows.Forms.ToolStripMenuItem Exist;
        private System.Windows.Forms.ToolStripMenuItem addrow;
        private System.Windows.Forms.ToolStripMenuItem glv;
        private System.Windows.Forms.ToolStripMenuItem delData;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;

    }
}
