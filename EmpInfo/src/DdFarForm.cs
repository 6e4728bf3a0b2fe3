/*
 * A window that lists staff transfer records from the Ddtable table. It has a company and
 * department tree on the left, a read-only grid on the right and paging links at the bottom. The
 * constructor builds the controls, wires the events, loads every record through DataListView and
 * fills the tree. Load then adds the toolbar buttons. DataListView and the search box both store
 * their result in qtable and hand it to ch.InitDataSet with 25 rows per page; the paging links
 * then call ch.IndexChanging. Tree clicks bind their own query result straight to the grid and
 * leave qtable unchanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;    //利用反射要用到这个类库
using Insight_cs.WebCharts;
using Common;

namespace EmpInfo
{
    public class DdFarForm : Form
    {
        private SaveFileDialog saveFileDialog1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private TextBox textBox1;
        private Panel toppanel;
        private Panel bottomddpanel;
        private Panel panel1;
        private Label lbSumData;
        private LinkLabel lkLast;
        private LinkLabel lkPri;
        private LinkLabel lkNext;
        private LinkLabel lkFirst;
        private Panel leftpanel;
        private TreeView treeView1;
        private Panel rightpanel;
        private DataGridView dataGridView1;
        private Label label1;
        /// <summary>
        /// Last table loaded by DataListView or the search box. Excel export reads it, so export
        /// reflects those results and not a tree-filtered grid.
        /// </summary>
        private DataTable qtable;

        /// <summary>
        /// components is never assigned in InitializeComponent and stays null, so in practice only
        /// the base disposal runs here.
        /// </summary>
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
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toppanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.bottomddpanel = new System.Windows.Forms.Panel();
            this.rightpanel = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.leftpanel = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbSumData = new System.Windows.Forms.Label();
            this.lkLast = new System.Windows.Forms.LinkLabel();
            this.lkPri = new System.Windows.Forms.LinkLabel();
            this.lkNext = new System.Windows.Forms.LinkLabel();
            this.lkFirst = new System.Windows.Forms.LinkLabel();
            this.toppanel.SuspendLayout();
            this.bottomddpanel.SuspendLayout();
            this.rightpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.leftpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Location = new System.Drawing.Point(73, 48);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 18;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "工  号";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Location = new System.Drawing.Point(147, 49);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(71, 16);
            this.radioButton2.TabIndex = 19;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "调动日期";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(231, 44);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 20;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // toppanel
            // 
            this.toppanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.toppanel.Controls.Add(this.label1);
            this.toppanel.Controls.Add(this.radioButton1);
            this.toppanel.Controls.Add(this.textBox1);
            this.toppanel.Controls.Add(this.radioButton2);
            this.toppanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toppanel.Location = new System.Drawing.Point(0, 0);
            this.toppanel.Name = "toppanel";
            this.toppanel.Size = new System.Drawing.Size(922, 85);
            this.toppanel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(337, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "提示：双击查看信息详细内容";
            // 
            // bottomddpanel
            // 
            this.bottomddpanel.Controls.Add(this.rightpanel);
            this.bottomddpanel.Controls.Add(this.leftpanel);
            this.bottomddpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomddpanel.Location = new System.Drawing.Point(0, 85);
            this.bottomddpanel.Name = "bottomddpanel";
            this.bottomddpanel.Size = new System.Drawing.Size(922, 493);
            this.bottomddpanel.TabIndex = 22;
            // 
            // rightpanel
            // 
            this.rightpanel.Controls.Add(this.dataGridView1);
            this.rightpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightpanel.Location = new System.Drawing.Point(200, 0);
            this.rightpanel.Name = "rightpanel";
            this.rightpanel.Size = new System.Drawing.Size(722, 493);
            this.rightpanel.TabIndex = 20;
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
            this.dataGridView1.Size = new System.Drawing.Size(722, 493);
            this.dataGridView1.TabIndex = 19;
            // 
            // leftpanel
            // 
            this.leftpanel.BackColor = System.Drawing.SystemColors.Window;
            this.leftpanel.Controls.Add(this.treeView1);
            this.leftpanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftpanel.Location = new System.Drawing.Point(0, 0);
            this.leftpanel.Name = "leftpanel";
            this.leftpanel.Size = new System.Drawing.Size(200, 493);
            this.leftpanel.TabIndex = 19;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(200, 493);
            this.treeView1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.panel1.Controls.Add(this.lbSumData);
            this.panel1.Controls.Add(this.lkLast);
            this.panel1.Controls.Add(this.lkPri);
            this.panel1.Controls.Add(this.lkNext);
            this.panel1.Controls.Add(this.lkFirst);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 578);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(922, 44);
            this.panel1.TabIndex = 23;
            // 
            // lbSumData
            // 
            this.lbSumData.AutoSize = true;
            this.lbSumData.ForeColor = System.Drawing.Color.White;
            this.lbSumData.Location = new System.Drawing.Point(259, 16);
            this.lbSumData.Name = "lbSumData";
            this.lbSumData.Size = new System.Drawing.Size(149, 12);
            this.lbSumData.TabIndex = 14;
            this.lbSumData.Text = "一共  页记录，当前第  页";
            // 
            // lkLast
            // 
            this.lkLast.AutoSize = true;
            this.lkLast.LinkColor = System.Drawing.Color.White;
            this.lkLast.Location = new System.Drawing.Point(684, 16);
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
            this.lkPri.Location = new System.Drawing.Point(543, 16);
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
            this.lkNext.Location = new System.Drawing.Point(616, 16);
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
            this.lkFirst.Location = new System.Drawing.Point(475, 16);
            this.lkFirst.Name = "lkFirst";
            this.lkFirst.Size = new System.Drawing.Size(41, 12);
            this.lkFirst.TabIndex = 10;
            this.lkFirst.TabStop = true;
            this.lkFirst.Text = "首  页";
            // 
            // DdFarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(82)))), ((int)(((byte)(156)))));
            this.ClientSize = new System.Drawing.Size(922, 622);
            this.Controls.Add(this.bottomddpanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toppanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DdFarForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人事管理系统—调动列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toppanel.ResumeLayout(false);
            this.toppanel.PerformLayout();
            this.bottomddpanel.ResumeLayout(false);
            this.rightpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.leftpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;     //设计器必需的变量
        /// <summary>
        /// Shared helpers created once per form. ch keeps the paging state that InitDataSet sets up
        /// and IndexChanging later moves through.
        /// </summary>
        private Ddtablesql ddsql = new Ddtablesql();
        private ExcelClass Excelclass = new ExcelClass();
        private epeooperate operate = new epeooperate();
        private ReturnForm returnnum = new ReturnForm();                //调用计算页数
        private ControlHelp ch = new ControlHelp();
        private PublicClass p_class = new PublicClass();

        DataConnection.Connection con = new DataConnection.Connection();
        /// <summary>
        /// Read once when the form is constructed, so later changes to ManageRole are not seen by
        /// this instance.
        /// </summary>
        string admin = MenberClass.ManageRole.name;                        //访问登陆密码对应权限
        string qxvalues = MenberClass.ManageRole.qianx;                    //访问登陆权限值

        ImageList myImageList = new ImageList();
        /// <summary>
        /// Table name passed to con.GetDay when running tree-filter queries.
        /// </summary>
        string tname = "ddtable";
        /// <summary>
        /// Holds the Name of the last paging link clicked, such as "lkNext", which is the key
        /// handed to ch.IndexChanging.
        /// </summary>
        string chioce = "";

        public DdFarForm()
        {
            // Must run first, because every control used below is created inside it.
            InitializeComponent();
            
            this.Load += new EventHandler(DdFarForm_Load);                   //新添加
            // Image.FromFile throws if the file is missing under the startup folder, which makes
            // construction of the form fail.
            toppanel.BackgroundImage = Image.FromFile(Application.StartupPath + @"/img/zp_bg.png");//背景图片
            this.lkFirst.Click += new EventHandler(lkFirst_Click);           //分页按钮触发事件
            this.lkPri.Click += new EventHandler(lkPri_Click);
            this.lkNext.Click += new EventHandler(lkNext_Click);
            this.lkLast.Click += new EventHandler(lkLast_Click);

            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
            MaximizeBox = false;    //解决双击重绘界面
            // Grid data is loaded here, before Load runs, so the row styling in DdFarForm_Load
            // applies to a grid that is already bound.
            DataListView();
            // Index 0 is the unselected folder icon and index 1 the selected one, matching
            // SelectedImageIndex = 1 in GetTreeView. Both must be added before GetTreeView hands
            // the list to BindTreeView.
            myImageList.Images.Add(Image.FromFile(Application.StartupPath + @"/img/Folder.ico"));
            myImageList.Images.Add(Image.FromFile(Application.StartupPath + @"/img/Folder1.ico"));
            GetTreeView();
        }
              
        /// <summary>
        /// Builds a transfer query from the clicked node. For a leaf such as "Sales" under
        /// "CompanyA": name is CompanyA, value is Sales, num comes from p_class.get_num and quanx
        /// becomes 2. A node with a parent but with children keeps quanx at 1, so the query filters
        /// only by its parent company. A root node filters by its own text.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The grid is cleared before the permission check, so on denied access or a thrown
            // query it stays empty.
            dataGridView1.DataSource = null;
            p_class.ChangePic(treeView1, myImageList);  //选中树状结构
            string sql = "";
            string name = "";
            string value = "";
            string num = "";
            int quanx = 1;

            TreeNode listnode = e.Node;
            if (listnode == null)
            {
                return;
            }
            else
            {
                TreeNode Node;
                if (listnode.Parent != null)                     //如果不等于空，说明有上一级，则点的是子级
                {
                    Node = listnode.Parent;
                    name = Node.Text.Trim();
                    
                    if (listnode.Nodes.Count == 0)                       //判断如果是最后一级的话
                    {
                        value = listnode.Text.Trim();
                        num = p_class.get_num(value);        //向上退二级，获取公司节点
                        quanx = 2;                                       //公司小组
                    }
                }
                else
                {
                    name = listnode.Text.Trim();             //否则就是点击它本身的节点，所以节点内容就是公司小组
                }

                if (quanx == 2)                                         //说明是子级部门
                {
                    // A leaf needs both the number from get_num and the company name to appear in
                    // the role's strinfo. Otherwise sql stays an empty string and only the warning
                    // is shown.
                    if (MenberClass.ManageRole.strinfo.Contains(num) && MenberClass.ManageRole.strinfo.Contains(name))
                    {
                        // Single quotes are doubled before the names are embedded in the SQL
                        // literal.
                        sql = @"select Dghnum as 工号,Dname as 姓名,Dygzt as 异动编号,Dcom as 公司,Dbm as 原部门,Dbmgw as 原岗位,Dgwjb as 原岗位级别,Dxbm as 新部门,Dxbmgw as 新岗位,Dxgwjb as 新岗位级别,Dtdyy as 调动原因,Djbr as 经办人,Dtime as 调动时间 from Ddtable where Dcom='" + name.Replace("'", "''") + "' and Dxbm='" + value.Replace("'", "''") + "'";
                    }

                    else
                    {
                        MessageBox.Show("你所在权限不够，无法访问信息", "提示");

                    }
                }
                else                                                           //说明是公司，而不是部门
                {
                    if (MenberClass.ManageRole.strinfo.Contains(name))
                    {
                           

                        sql = @"select Dghnum as 工号,Dname as 姓名,Dygzt as 异动编号,Dcom as 公司,Dbm as 原部门,Dbmgw as 原岗位,Dgwjb as 原岗位级别,Dxbm as 新部门,Dxbmgw as 新岗位,Dxgwjb as 新岗位级别,Dtdyy as 调动原因,Djbr as 经办人,Dtime as 调动时间 from Ddtable where Dcom='" + name.Replace("'", "''") + "'";

                    }
                    else
                    {
                        MessageBox.Show("你所在权限不够，无法访问信息", "提示");
                    }
                }
              
                try
                {
                    // Any exception from the query or from reading Tables[0] is swallowed, leaving
                    // the grid empty.
                    System.Data.DataSet dt = (System.Data.DataSet)con.GetDay(sql, tname);
                    dataGridView1.DataSource = dt.Tables[0];
                }
                catch (Exception)
                {
                    return;
                }
               
            }     
        }

        //实现节点中数据图片功能代码
        private void GetTreeView()
        {
            treeView1.SelectedImageIndex = 1;             //设置树状结构节点选中前图片
            p_class.BindTreeView(treeView1, myImageList);
        }

        //datagridView1双击事件
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header and row-header clicks report -1 indexes and are ignored.
                if (e.ColumnIndex == -1 || e.RowIndex == -1)
                {
                    return;
                }
                // Column index 2 is the transfer number (Dygzt) in the tree query. A null cell
                // makes ToString throw, which ends in the "no data" message.
                string num = dataGridView1.CurrentRow.Cells[2].Value.ToString().Trim();
                DdForm dd = new DdForm(num);
                dd.ShowDialog(); 
            }
           catch(Exception)
            {
                  MessageBox.Show("没有可操作数据");
            }

        }


        /// <summary>
        /// Buttons are laid out left to right, each 10 px after the previous one. newbtn is at X=40
        /// with width 70, so deletebtn is at 120, eportbtn at 200 and, with eportbtn's width of 85,
        /// dayinbtn at 295.
        /// </summary>
        private void DdFarForm_Load(object sender, EventArgs e)
        {
            ch.setRowStyle(dataGridView1);//调用设置

            int Btnwidth = 70;
            int Btnheight = 25;
            Button newbtn = new Button();                //新增按钮
            newbtn.Text = " 新 增";
            newbtn.Visible = true;
            newbtn.Location = new Point(40, 8);
            newbtn.Size = new Size(Btnwidth, Btnheight);
            newbtn.BackgroundImage = Image.FromFile(Application.StartupPath + @"/img/y_ico/addbtn.png");
            newbtn.BackColor = Color.White;
            toppanel.Controls.Add(newbtn);
            newbtn.Click += new EventHandler(newbtn_Click);

            Button deletebtn = new Button();             //删除按钮
            deletebtn.BackgroundImage = Image.FromFile(Application.StartupPath + @"/img/y_ico/deletebtn.png");
            deletebtn.Text = " 删 除";
            deletebtn.Size = new Size(Btnwidth, Btnheight);
            deletebtn.BackColor = Color.White;
            deletebtn.Location = new Point(newbtn.Width + newbtn.Location.X + 10, 8);
            toppanel.Controls.Add(deletebtn);
            deletebtn.Click += new EventHandler(deletebtn_Click);

            Button eportbtn = new Button();             //导出按钮
            eportbtn.Text = "  导出Excel";
            eportbtn.Location = new Point(deletebtn.Location.X + deletebtn.Width + 10, 8);
            eportbtn.Size = new Size(85, 25);
            eportbtn.BackgroundImage = Image.FromFile(Application.StartupPath + @"/img/y_ico/eportbtn.png");
            eportbtn.BackColor = System.Drawing.Color.Transparent;
            toppanel.Controls.Add(eportbtn);
            eportbtn.Click += new EventHandler(eportbtn_Click);

            Button dayinbtn = new Button();   //打印按钮
            dayinbtn.Text = "打印";
            dayinbtn.Size = new Size(85, 25);
            dayinbtn.BackColor = System.Drawing.Color.Transparent;
            dayinbtn.Location = new Point(eportbtn.Location.X + eportbtn.Width + 10, 8);
            dayinbtn.Image = Image.FromFile(Application.StartupPath + @"/img/y_ico/sets.bmp");
            dayinbtn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            toppanel.Controls.Add(dayinbtn);
            dayinbtn.Click += new EventHandler(dayinbtn_Click);
        }
        private void dayinbtn_Click(object sender, EventArgs e)
        {
            try
            {
                string dd = "\\Report/abc.grf";
                // Prints whatever is bound to the grid, cast to DataTable, using the report
                // template path given here. Any exception from the cast or the preview is shown as
                // "please select data".
                gzsys.PrintPreview printform = new gzsys.PrintPreview((DataTable)this.dataGridView1.DataSource, dd, 2);
                printform.ShowDialog();

            }
            catch (Exception)
            {
                MessageBox.Show("请选择数据");
            }
        }
        private void eportbtn_Click(object sender, EventArgs e)
        {
            Excelclass.DataToExcel("异动列表", qtable);
        }
        private void lkLast_Click(object sender, EventArgs e)     //尾 页 
        {
            // The link's designer Name ("lkFirst", "lkPri", "lkNext", "lkLast") is the only thing
            // that tells IndexChanging which way to move.
            chioce = ((LinkLabel)sender).Name.ToString();           //设置换页按钮选项
            ch.IndexChanging(chioce);
        }
        private void lkNext_Click(object sender, EventArgs e)     //下一页 
        {
            chioce = ((LinkLabel)sender).Name.ToString();           //设置换页按钮选项
            ch.IndexChanging(chioce);
        }
        private void lkPri_Click(object sender, EventArgs e)       //上一页
        {
            chioce = ((LinkLabel)sender).Name.ToString();           //设置换页按钮选项
            ch.IndexChanging(chioce);
        }
        private void lkFirst_Click(object sender, EventArgs e)     //首 页 
        {
            chioce = ((LinkLabel)sender).Name.ToString();           //设置换页按钮选项
            ch.IndexChanging(chioce);
        }

        //删除按钮
        private void deletebtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The record is identified by column 2 (transfer number) and column 0 (employee
                // number) of the current row. With no current row these lines throw and end in the
                // "nothing to delete" message.
                string name = dataGridView1.CurrentRow.Cells[2].Value.ToString().Trim();
                string num = dataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();

                string value = "delete from Ddtable where Dygzt='" + name.Replace("'", "''") + "' and dghnum='"+num.Replace("'", "''")+"'";//删除语句

                // Deletion only runs on Yes. operate.UpdateData returns the affected row count,
                // and a value above 0 counts as success.
                DialogResult result = MessageBox.Show("确定删除" + name + "此条信息", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    int reunm = operate.UpdateData(value);//调用删除
                    if (reunm > 0)
                    {
                        MessageBox.Show("删除" + name + "此信息成功", "提示");
                    }
                    else
                    {
                        MessageBox.Show("删除" + name + "此信息失败", "提示");
                    }
                }
               // Runs even when the user answers No. It reloads the full list and replaces any
               // tree or search filter in the grid.
               DataListView();
            }
            catch (Exception)
            {
                MessageBox.Show("没有可删除项!");
            }
        }

        private void newbtn_Click(object sender, EventArgs e)
        {
            // Passing null opens DdForm for a new record, whereas the double-click handler passes
            // an existing transfer number.
            DdForm dd = new DdForm(null);
            dd.ShowDialog();
        }
        #region 数据集、分页
        public void DataListView()
        {
            System.Data.DataSet ds = (System.Data.DataSet)ddsql.SelectDdtable();       //返回数据集
            qtable = ds.Tables[0];
            // Hands the full table to ch for paging at 25 rows per page; ch also updates the
            // lbSumData page counter.
            ch.InitDataSet(ds.Tables[0], lbSumData, dataGridView1, 25);
        }


        /// <summary>
        /// Re-queries on every keystroke through ddsql.Datatj with the trimmed text, without
        /// reading the radio buttons. The result replaces qtable and resets paging just as
        /// DataListView does.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string sqlvalues = textBox1.Text.ToString().Trim();
            System.Data.DataSet ds = (System.Data.DataSet)ddsql.Datatj(sqlvalues);

            qtable = ds.Tables[0];
            ch.InitDataSet(ds.Tables[0], lbSumData, dataGridView1, 25);
        }
  #endregion
    }
}
