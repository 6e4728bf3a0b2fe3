/*
 * Builds a Windows Forms settings window: a bordered panel holding a five-item menu strip sits
 * above a second panel holding a four-column text grid, while a separate menu strip with no items
 * is registered as the form's main menu. The constructor calls InitializeComponent, which builds
 * the whole layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;
using DataConnection;

namespace EmpInfo.gzsys
{
    public class GzSettings : Form
    {
        private Panel panel1;
        private MenuStrip menuStrip2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private Panel panel2;
        private DataGridView gzSetDgv;
        private DataGridViewTextBoxColumn projectName;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn type;
        private DataGridViewTextBoxColumn memo;
        private IContainer components = null;

        public GzSettings()
        {
            // Loaded from a path relative to the working directory before the designer code runs;
            // InitializeComponent then assigns Icon again from the embedded resources.
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GzSettings));
            this.panel1 = new Panel();
            this.menuStrip2 = new MenuStrip();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.menuStrip1 = new MenuStrip();
            this.panel2 = new Panel();
            this.gzSetDgv = new DataGridView();
            this.projectName = new DataGridViewTextBoxColumn();
            this.date = new DataGridViewTextBoxColumn();
            this.type = new DataGridViewTextBoxColumn();
            this.memo = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.gzSetDgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.menuStrip2);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(489, 33);
            this.panel1.TabIndex = 0;
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.删除ToolStripMenuItem,
            this.toolStripMenuItem4});
            this.menuStrip2.Location = new Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new Size(485, 24);
            this.menuStrip2.TabIndex = 0;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::EmpInfo.Properties.Resources.kq2;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(57, 20);
            this.toolStripMenuItem1.Text = "增加";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(41, 20);
            this.toolStripMenuItem2.Text = "打开";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(41, 20);
            this.toolStripMenuItem3.Text = "保存";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(41, 20);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(41, 20);
            this.toolStripMenuItem4.Text = "查找";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(489, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.gzSetDgv);
            this.panel2.Location = new Point(0, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(487, 268);
            this.panel2.TabIndex = 2;
            // 
            // gzSetDgv
            // 
            this.gzSetDgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gzSetDgv.BackgroundColor = Color.FromArgb(238, 242, 251);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(238, 242, 251);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(238, 242, 251);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(238, 242, 251);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(238, 242, 251);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.gzSetDgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gzSetDgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gzSetDgv.Columns.AddRange(new DataGridViewColumn[] {
            this.projectName,
            this.date,
            this.type,
            this.memo});
            this.gzSetDgv.GridColor = Color.FromArgb(238, 242, 251);
            this.gzSetDgv.Location = new Point(-2, -2);
            this.gzSetDgv.Name = "gzSetDgv";
            this.gzSetDgv.RowTemplate.Height = 23;
            this.gzSetDgv.Size = new Size(487, 263);
            this.gzSetDgv.TabIndex = 0;
            // 
            // projectName
            // 
            this.projectName.HeaderText = "项目名称";
            this.projectName.Name = "projectName";
            // 
            // date
            // 
            this.date.HeaderText = "发放日期";
            this.date.Name = "date";
            // 
            // type
            // 
            this.type.HeaderText = "工资类型";
            this.type.Name = "type";
            // 
            // memo
            // 
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            // 
            // GzSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(238, 242, 251);
            this.ClientSize = new Size(489, 324);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GzSettings";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "工资设置";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.gzSetDgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
