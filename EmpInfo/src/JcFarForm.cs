/*
 * A full-screen list of reward and penalty records, with a company and department tree on the
 * left, a read-only grid on the right, paging links below and a search box and toolbar buttons on
 * top. The constructor loads every record through DataBindinfo, which stores the table in qtable
 * and hands it to ControlHelp.InitDataSet with the page label, the grid and a page size of 25.
 * Typing in the search box does the same with a filtered table. Clicking a tree node instead binds
 * a query result straight to the grid after a permission check against ManageRole.strinfo. qtable
 * is shared by all three paths and is what the Excel export writes, while the delete, detail and
 * print actions read the grid's current row or data source.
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

namespace EmpInfo
{
    public class JcFarForm : Form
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

        /// <summary>
        /// bottompanel is added to Controls before panel1 and toppanel so that, with docking
        /// applied from the back of the z-order, its Fill dock takes only the space left between
        /// the 95-pixel top panel and the 42-pixel bottom panel. Inside it the tree is docked left
        /// at 200 pixels and the grid fills the rest.
        /// </summary>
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
            this.radioButton2.Text = "奖惩日期";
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
            // JcFarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 82, 156);
            this.ClientSize = new System.Drawing.Size(989, 569);
            this.Controls.Add(this.bottompanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toppanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "JcFarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "奖惩列表";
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

        private jcoperate operate = new jcoperate();//奖惩操作

        private ExcelClass excel = new ExcelClass();//导出EXCEL
        private epeooperate deloperate = new epeooperate();//删除操作
        private ReturnForm returnnum = new ReturnForm();//所有人员统计
        private Connection con = new Connection();//与数据库连接
        ControlHelp ch = new ControlHelp();
        Common.PublicClass p_class = new Common.PublicClass();//树型操作类

        //权限控制
        private string admin = ManageRole.name;
        private string qxvalues = ManageRole.qianx;
        /// <summary>
        /// Passed to con.GetDay as the name of the table it returns in the DataSet.
        /// </summary>
        private string tname = "jctable";
        System.Windows.Forms.ImageList myImageList = new System.Windows.Forms.ImageList();
        /// <summary>
        /// Holds the Name of the paging link clicked last, which is the only value passed to
        /// ch.IndexChanging.
        /// </summary>
        string chioce = "";//控制当前页数的大小
        /// <summary>
        /// DataBindinfo runs here, before Load fires, so the grid and qtable already have data when
        /// the toolbar buttons are created in JcFarForm_Load.
        /// </summary>
        public JcFarForm()
        {
            InitializeComponent();
            this.Load += new EventHandler(JcFarForm_Load);
            this.lkFirst.Click += new EventHandler(lkFirst_Click);
            this.lkPri.Click += new EventHandler(lkPri_Click);
            this.lkNext.Click += new EventHandler(lkNext_Click);
            this.lkLast.Click += new EventHandler(lkLast_Click);


            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = false;
            DataBindinfo();
            // The two icons take image indexes 0 and 1; index 1 is the selected-node image set in
            // JcFarForm_Load. Image.FromFile throws if either file is missing under the startup
            // folder, which stops the form from being built.
            myImageList.Images.Add(Image.FromFile(Application.StartupPath + "/img/Folder.ico"));
            myImageList.Images.Add(Image.FromFile(Application.StartupPath + "/img/Folder1.ico"));

            p_class.BindTreeView(treeView1, myImageList);
            //绑定双击事件
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
        }

        /*
          * 选择树型控件信息
          */
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clears the grid first, so it stays empty if no query below binds a table.
            dataGridView1.DataSource = null;
            p_class.ChangePic(treeView1, myImageList);
            string sql1 = "";
            string tm1 = "";
            string tm2 = "";
            string tm3 = "";
            // Stays 1 for a root node and for any child that has children of its own, and becomes
            // 2 only for a leaf under a parent. For example, a leaf "Sales" under "CompanyA" gives
            // tm1 = CompanyA, tm2 = Sales and tflag = 2, while a non-leaf child of "CompanyA"
            // gives tflag = 1 with tm1 = CompanyA, so the whole company is queried.
            int tflag = 1;
            TreeNode t_node = e.Node;

            if (t_node == null)
            {
                return;
            }
            if (t_node.Parent != null)
            {
                TreeNode par_node = t_node.Parent;
                tm1 = par_node.Text.Trim();
                if (t_node.Nodes.Count == 0)
                {
                    tm2 = t_node.Text.Trim();
                    tm3 = p_class.get_num(tm2);
                    tflag = 2;
                }
            }
            else
            {
                tm1 = t_node.Text.Trim();
            }
            DataSet dataset;
            if (tflag == 2)
            {
                // Access is granted when the department's num and the company name both appear as
                // substrings of ManageRole.strinfo. A name contained inside another granted name
                // also passes.
                if (ManageRole.strinfo.Contains(tm3) && ManageRole.strinfo.Contains(tm1))
                {
                    // The column order here fixes the grid's cell indexes: cell 0 is Jcnum and
                    // cell 9 is Jccfrq, which the double-click and delete handlers read. Doubling
                    // single quotes keeps a name such as O'Neil inside the SQL string literal as
                    // O''Neil.
                    sql1 = "select Jcnum as 工号,Jcname as 姓名,Jcom as 所在公司,Jcbm as 部门,Jclx as 类型,Jcjb as 级别,Jczt as 状态,Jcjlje as 奖励金额,Jccfje as 惩罚金额,Jccfrq as 奖惩日期,Jccxrq as 撤销日期,Jcnr as 奖惩内容,Jcyy as 奖惩原因,Jccxyy as 撤销原因,Jcpzbm as 审批部门,Jcpzr as 经办人 " +
                      " from Jctable where Jcom='" + tm1.Replace("'", "''") + "' and Jcbm='" + tm2.Replace("'", "''") + "'";
                }
                else
                {
                    MessageBox.Show("你所在权限不够，无法访问信息", "提示");
                }
            }
            else
            {
                // A company node: the company name must appear in strinfo.
                if (ManageRole.strinfo.Contains(tm1))
                {
                    sql1 = "select Jcnum as 工号,Jcname as 姓名,Jcom as 所在公司,Jcbm as 部门,Jclx as 类型,Jcjb as 级别,Jczt as 状态,Jcjlje as 奖励金额,Jccfje as 惩罚金额,Jccfrq as 奖惩日期,Jccxrq as 撤销日期,Jcnr as 奖惩内容,Jcyy as 奖惩原因,Jccxyy as 撤销原因,Jcpzbm as 审批部门,Jcpzr as 经办人 " +
                      " from Jctable where Jcom='" + tm1.Replace("'", "''") + "'";
                }
                else
                {
                    MessageBox.Show("你所在权限不够，无法访问信息", "提示");
                }
            }
            // If permission was refused, sql1 is still empty when it reaches GetDay. Any exception
            // from the query is swallowed, and the grid keeps the null source set above.
            try
            {
                dataset = con.GetDay(sql1, tname);
                dataGridView1.DataSource = dataset.Tables[0];
                // Makes the Excel export follow the tree selection. The paging label and ch are
                // not updated here.
                qtable = dataset.Tables[0];

            }
            catch (Exception)
            {
            }
        }
        /*
         * 根据双击的行对应的信息进行相应的操作
         */
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An index of -1 means a row or column header was double-clicked, which has no
                // record behind it.
                if (e.ColumnIndex == -1 || e.RowIndex == -1)
                {
                    return;
                }
                string str = dataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
                string str1 = dataGridView1.CurrentRow.Cells[9].Value.ToString().Trim();
                // Opens the detail form with the record date (cell 9) first and the number (cell
                // 0) second, the reverse of the order they are read in. An empty cell raises a
                // NullReferenceException, which is caught and reported below.
                JCForm ResultForm = new JCForm(str1, str);
                ResultForm.ShowDialog();

            }
            catch (Exception)
            {
                MessageBox.Show("没有数据可操作");
            }
        }

        //结构窗体时，自动调用函数
        private void JcFarForm_Load(object sender, EventArgs e)
        {
            // Index 1 is the second icon added in the constructor, so that icon must stay second.
            treeView1.SelectedImageIndex = 1;
            ch.setRowStyle((object)dataGridView1);
            // Buttons are laid out left to right with a 10-pixel gap, each X being the previous X
            // plus its width plus 10. New is at 40 with width 70, so Delete is at 120, Export is
            // at 200 with width 85, and Print is at 295.
            int btnwidth = 70;
            int btnheight = 25;

            //*添加菜单控件*//
            this.toppanel.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/zp_bg.png");
            #region 菜单控件*/
            //添加按钮控件：增加
            Button newbtn = new Button();
            newbtn.Text = " 新 增";
            newbtn.Location = new System.Drawing.Point(40, 8);
            newbtn.Size = new System.Drawing.Size(btnwidth, btnheight);
            newbtn.BackColor = Color.Transparent;
            newbtn.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/addbtn.png");
            this.toppanel.Controls.Add(newbtn);
            //添加按钮控件：删除
            Button delbtn = new Button();
            delbtn.Text = " 删 除";
            delbtn.Size = new System.Drawing.Size(btnwidth, btnheight);
            delbtn.BackColor = Color.Transparent;
            delbtn.Location = new System.Drawing.Point(newbtn.Location.X + newbtn.Width + 10, 8);
            delbtn.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/deletebtn.png");
            this.toppanel.Controls.Add(delbtn);

            //添加按钮控件：导出Excel
            Button btn1 = new Button();
            btn1.Text = "  导出Excel";
            btn1.Location = new System.Drawing.Point(delbtn.Location.X + delbtn.Width + 10, 8);
            btn1.Size = new System.Drawing.Size(btnwidth + 15, btnheight);
            btn1.BackColor = Color.Transparent;
            btn1.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/eportbtn.png");
            this.toppanel.Controls.Add(btn1);

            //添加按钮控件：打印
            Button btn2 = new Button();
            btn2.Text = "打印";
            btn2.Location = new System.Drawing.Point(btn1.Location.X + btn1.Width + 10, 8);
            btn2.Size = new System.Drawing.Size(btnwidth + 15, btnheight);
            btn2.BackColor = Color.Transparent;
            btn2.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/sets.bmp");
            btn2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toppanel.Controls.Add(btn2);

            //设置绑定事件
            newbtn.Click += new EventHandler(newbtn_Click);
            delbtn.Click += new EventHandler(deletebtn_Click);
            btn1.Click += new EventHandler(eportbtn_Click);
            btn2.Click += new EventHandler(dayinbtn_Click);
            #endregion
        }

        /*
        *打印
        */
        private void dayinbtn_Click(object sender, EventArgs e)
        {
            try
            {
                string filename = "\\Report/abc.grf";
                // The cast fails if the grid is bound to something other than a DataTable, and the
                // catch then reports that no data is selected.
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
            // Exports qtable, the last full, searched or tree-filtered table.
            excel.DataToExcel("奖惩列表", qtable);
        }
        /*
         * 尾页
         */
        private void lkLast_Click(object sender, EventArgs e)
        {
            // The four paging handlers differ only in the sender, so each passes its control name
            // (lkLast, lkNext, lkPri or lkFirst) and renaming a link changes what IndexChanging
            // receives.
            chioce = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(chioce);
        }
        /*
         * 下一页
         */
        private void lkNext_Click(object sender, EventArgs e)
        {
            chioce = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(chioce);
        }

        /*
         * 上一页
         */
        private void lkPri_Click(object sender, EventArgs e)
        {
            chioce = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(chioce);
        }
        /*
         * 首页
         */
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
            try
            {
                // Cell 9 is the record date, as in the double-click handler. Which column a given
                // index refers to depends on the column order of whatever table is bound to the grid.
                string date = dataGridView1.CurrentRow.Cells[9].Value.ToString().Trim();
                string num = dataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
                // The row is identified by the pair of record date and number, so every record
                // sharing both values is deleted together.
                string sqldel = "delete from JCtable where Jccfrq='"+date.Replace("'", "''")+"' and Jcnum='"+num.Replace("'", "''")+"'";
               
                DialogResult dr = MessageBox.Show("确定删除" + date + "此条信息", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    int r = deloperate.UpdateData(sqldel);
                    // A positive return from UpdateData is treated as success, and zero or less as
                    // failure.
                    if (r > 0)
                    {
                        MessageBox.Show("删除" + date + "此信息成功", "提示");
                    }
                    else
                    {
                        MessageBox.Show("删除" + date + "此信息失败", "提示");
                    }
                }
                // Rebinds the full table whether the user confirmed or not, so any search or tree
                // filter is dropped after pressing Delete.
                DataBindinfo();
    
            }
            catch (Exception)
            {
                MessageBox.Show("没有可删除项!");
            }

        }
        /*
         * 增加员工奖惩
         */
        private void newbtn_Click(object sender, EventArgs e)
        {
            // Null for both arguments opens the detail form for a new record. The list is not
            // rebound after it closes.
            JCForm jcform = new JCForm(null, null);
            jcform.ShowDialog();
        }
        /*
         * 绑定所有数据
         */
        public void DataBindinfo()
        {
            // Loads every record and resets qtable, so the export afterwards covers the full list.
            DataSet dataset = operate.SelectDataAll();
            qtable = dataset.Tables[0];
            ch.InitDataSet(dataset.Tables[0], lbSumData, dataGridView1, 25);
        }
        /// <summary>
        /// The table last loaded by DataBindinfo, the search box or a tree click, shared by those
        /// paths and the Excel export.
        /// </summary>
        DataTable qtable;

        /*
         * 检索功能
         */
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string value = textBox1.Text.Trim();
            // Runs a new query on every keystroke, including when the box is cleared, and the
            // result replaces both qtable and the paged grid.
            DataTable table = operate.SelectInfo(value);
            qtable = table;
            ch.InitDataSet(table, lbSumData, dataGridView1, 25);
        }

    }
}
