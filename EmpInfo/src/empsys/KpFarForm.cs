/*
 * Shows evaluation records in a read-only grid, paged 25 rows at a time through ControlHelp. The
 * rows can be narrowed by a company/department tree or by a search box, and toolbar buttons built
 * at load time add, delete, export to Excel and print. alltable keeps the full list from the last
 * DataBindinfo, and qtable holds whichever table was last bound. Adding and deleting reload the
 * data through DataBindinfo. Tree selections are checked against ManageRole.strinfo before any
 * rows are shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;
using DataConnection;

using MenberClass;
using Common;
using EmpInfo.gzsys;
using Insight_cs.WebCharts;

namespace EmpInfo.empsys
{
    public class KpFarForm : Form
    {
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel toppanel;
        private System.Windows.Forms.Panel bottompanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbSumData;
        private System.Windows.Forms.LinkLabel lkLast;
        private System.Windows.Forms.LinkLabel lkPri;
        private System.Windows.Forms.LinkLabel lkNext;
        private System.Windows.Forms.LinkLabel lkFirst;
        private System.Windows.Forms.Panel leftpanel;
        private System.Windows.Forms.Panel rightpanel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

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
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toppanel = new System.Windows.Forms.Panel();
            this.bottompanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbSumData = new System.Windows.Forms.Label();
            this.lkLast = new System.Windows.Forms.LinkLabel();
            this.lkPri = new System.Windows.Forms.LinkLabel();
            this.lkNext = new System.Windows.Forms.LinkLabel();
            this.lkFirst = new System.Windows.Forms.LinkLabel();
            this.leftpanel = new System.Windows.Forms.Panel();
            this.rightpanel = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.toppanel.SuspendLayout();
            this.bottompanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.leftpanel.SuspendLayout();
            this.rightpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Location = new System.Drawing.Point(32, 46);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(53, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "工 号";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Location = new System.Drawing.Point(91, 46);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(71, 16);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "姓 名";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(178, 43);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(87, 21);
            this.textBox1.TabIndex = 3;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // toppanel
            // 
            this.toppanel.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.toppanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toppanel.Controls.Add(this.label1);
            this.toppanel.Controls.Add(this.radioButton2);
            this.toppanel.Controls.Add(this.radioButton1);
            this.toppanel.Controls.Add(this.textBox1);
            this.toppanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toppanel.Location = new System.Drawing.Point(0, 0);
            this.toppanel.Name = "toppanel";
            this.toppanel.Size = new System.Drawing.Size(989, 95);
            this.toppanel.TabIndex = 24;
            // 
            // bottompanel
            // 
            this.bottompanel.Controls.Add(this.rightpanel);
            this.bottompanel.Controls.Add(this.leftpanel);
            this.bottompanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottompanel.Location = new System.Drawing.Point(0, 95);
            this.bottompanel.Name = "bottompanel";
            this.bottompanel.Size = new System.Drawing.Size(989, 432);
            this.bottompanel.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.panel1.Controls.Add(this.lbSumData);
            this.panel1.Controls.Add(this.lkLast);
            this.panel1.Controls.Add(this.lkPri);
            this.panel1.Controls.Add(this.lkNext);
            this.panel1.Controls.Add(this.lkFirst);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 527);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(989, 42);
            this.panel1.TabIndex = 26;
            // 
            // lbSumData
            // 
            this.lbSumData.AutoSize = true;
            this.lbSumData.ForeColor = System.Drawing.Color.White;
            this.lbSumData.Location = new System.Drawing.Point(312, 15);
            this.lbSumData.Name = "lbSumData";
            this.lbSumData.Size = new System.Drawing.Size(149, 12);
            this.lbSumData.TabIndex = 14;
            this.lbSumData.Text = "一共  页记录，当前第  页";
            // 
            // lkLast
            // 
            this.lkLast.AutoSize = true;
            this.lkLast.LinkColor = System.Drawing.Color.White;
            this.lkLast.Location = new System.Drawing.Point(737, 15);
            this.lkLast.Name = "lkLast";
            this.lkLast.Size = new System.Drawing.Size(41, 12);
            this.lkLast.TabIndex = 13;
            this.lkLast.TabStop = true;
            this.lkLast.Text = "尾  页";
            // 
            // lkPri
            // 
            this.lkPri.AutoSize = true;
            this.lkPri.LinkColor = System.Drawing.Color.White;
            this.lkPri.Location = new System.Drawing.Point(596, 15);
            this.lkPri.Name = "lkPri";
            this.lkPri.Size = new System.Drawing.Size(41, 12);
            this.lkPri.TabIndex = 12;
            this.lkPri.TabStop = true;
            this.lkPri.Text = "上一页";
            // 
            // lkNext
            // 
            this.lkNext.AutoSize = true;
            this.lkNext.LinkColor = System.Drawing.Color.White;
            this.lkNext.Location = new System.Drawing.Point(669, 15);
            this.lkNext.Name = "lkNext";
            this.lkNext.Size = new System.Drawing.Size(41, 12);
            this.lkNext.TabIndex = 11;
            this.lkNext.TabStop = true;
            this.lkNext.Text = "下一页";
            // 
            // lkFirst
            // 
            this.lkFirst.AutoSize = true;
            this.lkFirst.LinkColor = System.Drawing.Color.White;
            this.lkFirst.Location = new System.Drawing.Point(528, 15);
            this.lkFirst.Name = "lkFirst";
            this.lkFirst.Size = new System.Drawing.Size(41, 12);
            this.lkFirst.TabIndex = 10;
            this.lkFirst.TabStop = true;
            this.lkFirst.Text = "首  页";
            // 
            // leftpanel
            // 
            this.leftpanel.Controls.Add(this.treeView1);
            this.leftpanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftpanel.Location = new System.Drawing.Point(0, 0);
            this.leftpanel.Name = "leftpanel";
            this.leftpanel.Size = new System.Drawing.Size(200, 432);
            this.leftpanel.TabIndex = 24;
            // 
            // rightpanel
            // 
            this.rightpanel.Controls.Add(this.dataGridView1);
            this.rightpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightpanel.Location = new System.Drawing.Point(200, 0);
            this.rightpanel.Name = "rightpanel";
            this.rightpanel.Size = new System.Drawing.Size(789, 432);
            this.rightpanel.TabIndex = 25;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(789, 432);
            this.dataGridView1.TabIndex = 24;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(200, 432);
            this.treeView1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(33, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "提示：双击查看信息详细内容";
            // 
            // KpFarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 82, 156);
            this.ClientSize = new System.Drawing.Size(989, 569);
            this.Controls.Add(this.bottompanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toppanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KpFarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "评定列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toppanel.ResumeLayout(false);
            this.toppanel.PerformLayout();
            this.bottompanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.leftpanel.ResumeLayout(false);
            this.rightpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Provides both the full list (SelectKp) and the search (SelectKptable); only Tables[0] of
        /// each returned DataSet is used.
        /// </summary>
        private kpoperate operate = new kpoperate();//评定操作

        private ExcelClass excel = new ExcelClass();//导出EXCEL
        private epeooperate deloperate = new epeooperate();//删除操作
        /// <summary>
        /// Holds the grid's paging state and the page label text, so the paging links only pass it
        /// the clicked link's name.
        /// </summary>
        ControlHelp ch = new ControlHelp();
        Common.PublicClass p_class = new Common.PublicClass();//树型操作类

        private string admin = ManageRole.name;
        /// <summary>
        /// Folder.ico becomes image index 0 and Folder1.ico index 1; Load sets the tree's
        /// SelectedImageIndex to 1.
        /// </summary>
        System.Windows.Forms.ImageList myImageList = new System.Windows.Forms.ImageList();
        /// <summary>
        /// Holds the Name of the last paging link clicked, e.g. "lkNext", which is what
        /// IndexChanging receives.
        /// </summary>
        string chioce = "";//控制当前页数的大小
        /// <summary>
        /// The table most recently bound by DataBindinfo, the search or the tree filter; Excel
        /// export writes this table, with all of its rows rather than the visible page.
        /// </summary>
        DataTable qtable;
        /// <summary>
        /// The tree filter always starts from this full table, so picking a tree node ignores any
        /// search text currently in the box.
        /// </summary>
        DataTable alltable;

        public KpFarForm()
        {
            InitializeComponent();
            this.Load += new EventHandler(KpFarForm_Load);
            this.lkFirst.Click += new EventHandler(lkFirst_Click);
            this.lkPri.Click += new EventHandler(lkPri_Click);
            this.lkNext.Click += new EventHandler(lkNext_Click);
            this.lkLast.Click += new EventHandler(lkLast_Click);

            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = false;
            // Loading here, before the form is shown, means alltable is already set when the first
            // tree click copies it.
            DataBindinfo();
            // Image.FromFile throws if these files are missing under the startup path, which stops
            // the form from being constructed.
            myImageList.Images.Add(Image.FromFile(Application.StartupPath + "/img/Folder.ico"));
            myImageList.Images.Add(Image.FromFile(Application.StartupPath + "/img/Folder1.ico"));

            p_class.BindTreeView(treeView1, myImageList);
            //绑定双击事件
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
        }

        /*
         * 选择树型控件信息：公司节点查看该公司，部门节点查看该公司的该部门
         */
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Cleared first so that, if permission is refused below, the grid stays empty instead
            // of showing the previous selection.
            dataGridView1.DataSource = null;
            p_class.ChangePic(treeView1, myImageList);
            TreeNode t_node = e.Node;
            if (t_node == null)
            {
                return;
            }
            string com = t_node.Text.Trim();
            string part = "";
            string partnum = "";
            // A node with a parent is a department: the company comes from the parent's text and
            // partnum from get_num. A top-level node leaves part and partnum empty.
            if (t_node.Parent != null)
            {
                com = t_node.Parent.Text.Trim();
                part = t_node.Text.Trim();
                partnum = p_class.get_num(part);
            }
            // Both the company name and the department number must occur as substrings of
            // ManageRole.strinfo. For a company node partnum is "", and Contains("") is true, so
            // only the company is checked.
            if (!ManageRole.strinfo.Contains(com) || !ManageRole.strinfo.Contains(partnum))
            {
                MessageBox.Show("你所在权限不够，无法访问信息", "提示");
                return;
            }
            // Clone copies only the columns. Column 2 is matched to the company and column 3 to
            // the department name. Clicking department "X" under "A" keeps rows where dr[2] is "A"
            // and dr[3] is "X"; clicking "A" itself keeps every department of "A".
            DataTable table = alltable.Clone();
            foreach (DataRow dr in alltable.Rows)
            {
                if (dr[2].ToString().Trim() == com && (part == "" || dr[3].ToString().Trim() == part))
                {
                    table.ImportRow(dr);
                }
            }
            // Bound directly rather than through ch.InitDataSet, so lbSumData and the paging are
            // not updated for this table.
            dataGridView1.DataSource = table;
            qtable = table;
        }
        /*
         * 双击查看、修改评定信息
         */
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells report an index of -1 and are ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            // The key in column 0 opens KpForm on that record; unlike the add button, the grid is
            // not reloaded after the dialog closes.
            string str = dataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
            KpForm kpform = new KpForm(str);
            kpform.ShowDialog();
        }

        /// <summary>
        /// Builds the toolbar buttons in code, each placed 10 pixels right of the previous one: add
        /// at x=40 (width 70), delete at 120, export at 200 (width 85), print at 295.
        /// </summary>
        private void KpFarForm_Load(object sender, EventArgs e)
        {
            treeView1.SelectedImageIndex = 1;
            ch.setRowStyle((object)dataGridView1);
            int btnwidth = 70;
            int btnheight = 25;

            this.toppanel.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/zp_bg.png");
            #region 菜单控件
            Button newbtn = new Button();
            newbtn.Text = " 新 增";
            newbtn.Location = new System.Drawing.Point(40, 8);
            newbtn.Size = new System.Drawing.Size(btnwidth, btnheight);
            newbtn.BackColor = Color.Transparent;
            newbtn.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/addbtn.png");
            this.toppanel.Controls.Add(newbtn);
            Button delbtn = new Button();
            delbtn.Text = " 删 除";
            delbtn.Size = new System.Drawing.Size(btnwidth, btnheight);
            delbtn.BackColor = Color.Transparent;
            delbtn.Location = new System.Drawing.Point(newbtn.Location.X + newbtn.Width + 10, 8);
            delbtn.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/deletebtn.png");
            this.toppanel.Controls.Add(delbtn);
            Button btn1 = new Button();
            btn1.Text = "  导出Excel";
            btn1.Location = new System.Drawing.Point(delbtn.Location.X + delbtn.Width + 10, 8);
            btn1.Size = new System.Drawing.Size(btnwidth + 15, btnheight);
            btn1.BackColor = Color.Transparent;
            btn1.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/eportbtn.png");
            this.toppanel.Controls.Add(btn1);
            Button btn2 = new Button();
            btn2.Text = "打印";
            btn2.Location = new System.Drawing.Point(btn1.Location.X + btn1.Width + 10, 8);
            btn2.Size = new System.Drawing.Size(btnwidth + 15, btnheight);
            btn2.BackColor = Color.Transparent;
            btn2.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/sets.bmp");
            btn2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toppanel.Controls.Add(btn2);

            newbtn.Click += new EventHandler(newbtn_Click);
            delbtn.Click += new EventHandler(deletebtn_Click);
            btn1.Click += new EventHandler(eportbtn_Click);
            btn2.Click += new EventHandler(dayinbtn_Click);
            #endregion
        }

        /*
         * 打印
         */
        private void dayinbtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from building or showing the preview, including a grid with
                // nothing bound, is reported as a prompt to select data.
                string filename = "\\Report/abc.grf";
                PrintPreview fm = new PrintPreview((DataTable)dataGridView1.DataSource, filename, 2);
                fm.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("请选择数据");
                return;
            }
        }
        /*
         * 导出Excel操作
         */
        private void eportbtn_Click(object sender, EventArgs e)
        {
            // After a search or tree selection, the exported file contains only that filtered set.
            excel.DataToExcel("评定列表", qtable);
        }
        private void lkLast_Click(object sender, EventArgs e)
        {
            // All four paging handlers are the same; the link's Name tells IndexChanging which way
            // to move.
            chioce = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(chioce);
        }
        private void lkNext_Click(object sender, EventArgs e)
        {
            chioce = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(chioce);
        }
        private void lkPri_Click(object sender, EventArgs e)
        {
            chioce = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(chioce);
        }
        private void lkFirst_Click(object sender, EventArgs e)
        {
            chioce = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(chioce);
        }

        /*
         * 删除选中对象
         */
        private void deletebtn_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("没有可删除项!");
                return;
            }
            // A record is identified by column 0 together with column 10. Both are passed as SQL
            // parameters matched against Knum and Kkprq.
            string num = dataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
            string date = dataGridView1.CurrentRow.Cells[10].Value.ToString().Trim();
            DialogResult dr = MessageBox.Show("确定删除" + num + "  " + date + "此条信息", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                bool r = DataConnection.Connection.Update("delete from Kptable where Knum=@Knum and Kkprq=@Kkprq",
                    new System.Data.SqlClient.SqlParameter("@Knum", num), new System.Data.SqlClient.SqlParameter("@Kkprq", date));
                if (r)
                {
                    MessageBox.Show("删除" + num + "此信息成功", "提示");
                }
                else
                {
                    MessageBox.Show("删除" + num + "此信息失败", "提示");
                }
            }
            // Runs whether or not the user confirmed and whether or not the delete succeeded, so
            // any search or tree filter is replaced by the full list.
            DataBindinfo();
        }
        /*
         * 增加员工评定
         */
        private void newbtn_Click(object sender, EventArgs e)
        {
            // A null key opens KpForm for a new record; the reload after it closes picks up the
            // insert.
            KpForm kpform = new KpForm(null);
            kpform.ShowDialog();
            DataBindinfo();
        }
        /*
         * 绑定所有数据
         */
        public void DataBindinfo()
        {
            // Resets alltable and qtable to the same fresh table and rebinds it 25 rows per page.
            DataSet dataset = operate.SelectKp();
            alltable = dataset.Tables[0];
            qtable = alltable;
            ch.InitDataSet(alltable, lbSumData, dataGridView1, 25);
        }

        /*
         * 检索功能
         */
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and queries again each time. Empty text restores the full
            // list through DataBindinfo. alltable is left unchanged, so the tree filter still
            // works on the full data.
            string value = textBox1.Text.Trim();
            if (value == "")
            {
                DataBindinfo();
                return;
            }
            DataTable table = operate.SelectKptable(value).Tables[0];
            qtable = table;
            ch.InitDataSet(table, lbSumData, dataGridView1, 25);
        }

    }
}
