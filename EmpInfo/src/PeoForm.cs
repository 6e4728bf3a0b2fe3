/*
 * Shows, in a fixed-size detail window, every employee row from Epeotable whose department, sex or
 * category field equals one keyword from the caller. The constructor builds the controls and then
 * runs TjDataSelect once. TjDataSelect adds eight columns, queries through operate.SelectpyData
 * and copies each returned row into listView1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EmpInfo
{
   public class PeoForm : Form
    {
        private ListView listView1;
        private MenuStrip menuStrip1;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

        OperateSQL.epeooperate operate = new OperateSQL.epeooperate();         //创建O-sql创库对象
        
        public PeoForm(String str)   //str为前方关键字
        {
            this.Icon = new Icon("image/项目2.ico");       //图标
            InitializeComponent();
            MaximizeBox = false;
            TjDataSelect(str);
        }
            //统计查询中的详细信息查看窗口
        public void TjDataSelect(String str)
        {
            string path = "Epeotable";
            listView1.Items.Clear();
            // Columns are appended, not cleared, so each header appears once only if this runs
            // once per form, as the constructor does. Their order matches the eight selected
            // fields.
            listView1.Columns.Add("工号", 60, HorizontalAlignment.Center);
            listView1.Columns.Add("姓名", 60, HorizontalAlignment.Center);
            listView1.Columns.Add("部门", 60, HorizontalAlignment.Center);
            listView1.Columns.Add("性别", 60, HorizontalAlignment.Center);
            listView1.Columns.Add("联系电话", 100, HorizontalAlignment.Center);
            listView1.Columns.Add("部门岗位", 100, HorizontalAlignment.Center);
            listView1.Columns.Add("岗位级别", 100, HorizontalAlignment.Center);            
            listView1.Columns.Add("类别", 60, HorizontalAlignment.Center);

            // A null keyword becomes an empty string, and each single quote is doubled so it stays
            // inside the SQL literal, e.g. O'Brien becomes O''Brien.
            string key = (str ?? "").Replace("'", "''");
            string sql = @"select Gonghao,Ename,Epartm,Esex,Etelep,Gbmgw,Ggwjb,Gygzt from Epeotable "
   + "where Epartm='" + key + "' or Esex='" + key + "'or Gygzt='" + key + "'";
            DataSet data = operate.SelectpyData(sql, path);
            ListViewItem li = null;                            //li新建项
            // Each row becomes one item. Column 0, trimmed, is the item text and the other columns
            // become trimmed subitems, so an eight-column row gives one item with seven subitems.
            for (int i = 0; i < data.Tables[0].Rows.Count; i += 1)
            {
                li = new ListViewItem(data.Tables[0].Rows[i][0].ToString().Trim());

                for (int j = 1; j < data.Tables[0].Columns.Count; j++)
                {
                    li.SubItems.Add(data.Tables[0].Rows[i][j].ToString().Trim());
                }
                this.listView1.Items.Add(li); 
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a details-view list of 708 by 425 with grid lines under an empty menu
        /// strip, and a version label below it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeoForm));
            this.listView1 = new System.Windows.Forms.ListView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(4, 38);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(708, 425);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(724, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("华文楷体", 10.5F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(1, 467);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "示例人力资源管理系统  V1.1.0";
            // 
            // PeoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 488);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PeoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "详细列表";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
