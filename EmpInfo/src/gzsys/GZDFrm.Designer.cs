using System.Windows.Forms;

namespace EmpInfo.gzsys
{
    partial class GZDFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GZDFrm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCobYear = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCobMonth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.dGvTotal = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGvTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.tsCobYear,
            this.toolStripLabel2,
            this.tsCobMonth,
            this.toolStripLabel3,
            this.toolStripSeparator2,
            this.tsBtnNew,
            this.toolStripSeparator3,
            this.tsBtnSave,
            this.toolStripSeparator4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(954, 28);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "生成工资";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(77, 25);
            this.toolStripLabel1.Text = "选择考勤月份";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsCobYear
            // 
            this.tsCobYear.AutoSize = false;
            this.tsCobYear.Items.AddRange(new object[] {
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020"});
            this.tsCobYear.Name = "tsCobYear";
            this.tsCobYear.Size = new System.Drawing.Size(60, 20);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(17, 25);
            this.toolStripLabel2.Text = "年";
            // 
            // tsCobMonth
            // 
            this.tsCobMonth.AutoSize = false;
            this.tsCobMonth.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.tsCobMonth.Name = "tsCobMonth";
            this.tsCobMonth.Size = new System.Drawing.Size(35, 20);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(17, 25);
            this.toolStripLabel3.Text = "月";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // tsBtnNew
            // 
            this.tsBtnNew.AutoSize = false;
            this.tsBtnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsBtnNew.BackgroundImage")));
            this.tsBtnNew.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNew.Name = "tsBtnNew";
            this.tsBtnNew.Size = new System.Drawing.Size(70, 25);
            this.tsBtnNew.Text = "生成工资";
            this.tsBtnNew.Click += new System.EventHandler(this.tsBtnNew_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.AutoSize = false;
            this.tsBtnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsBtnSave.BackgroundImage")));
            this.tsBtnSave.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(70, 25);
            this.tsBtnSave.Text = "保  存";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // dGvTotal
            // 
            this.dGvTotal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGvTotal.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dGvTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGvTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGvTotal.Location = new System.Drawing.Point(0, 28);
            this.dGvTotal.Name = "dGvTotal";
            this.dGvTotal.RowHeadersWidth = 25;
            this.dGvTotal.RowTemplate.Height = 23;
            this.dGvTotal.Size = new System.Drawing.Size(954, 581);
            this.dGvTotal.TabIndex = 10;
            // 
            // GZDFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.ClientSize = new System.Drawing.Size(954, 609);
            this.Controls.Add(this.dGvTotal);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GZDFrm";
            this.Text = "工资窗体";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGvTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox tsCobYear;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox tsCobMonth;
        private ToolStripLabel toolStripLabel3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsBtnNew;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsBtnSave;
        private DataGridView dGvTotal;
        private ToolStripSeparator toolStripSeparator4;
    }

  
}
