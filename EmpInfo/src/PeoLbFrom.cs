/*
 * Shows a list of employees: a tree on the left, a paged grid on the right and a toolbar for
 * adding, deleting, exporting to Excel and printing. Queries go through operate, and each accepted
 * result is kept in qtable and handed to ch.InitDataSet along with the grid and the total label.
 * The combo box, the search box with its three radio buttons, and clicks on tree nodes each start
 * a new query, while the paging links pass their control name to ch.IndexChanging. The constructor
 * relies on InitializeComponent running first, and on the images being added before the tree is
 * bound.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Insight_cs.WebCharts;

namespace EmpInfo
{
	/// <summary>
	/// PeoLbForm 的摘要说明。
	/// </summary>
	public class PeoLbFrom: Form
	{
		public PeoLbFrom()
		{
			InitializeComponent();
            // The double-click handler is attached here in code, not in the designer, so it stays
            // attached if InitializeComponent is regenerated.
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellContentDoubleClick);
            MaximizeBox = false;
            // Setting the index fires comboBox1_SelectedIndexChanged, which is already wired by
            // InitializeComponent, so Databindepeo loads the permission-filtered list here. GetAll
            // at the end then replaces it with every employee.
            comboBox1.SelectedIndex = 0;
            // Load fires when the form is first shown, after this constructor has already filled
            // the grid, so the toolbar buttons appear over data that is already loaded.
            Load += new EventHandler(PeoLbFrom_Load);
            lkFirst.Click += new EventHandler(lkFirst_Click);
            lkPri.Click += new EventHandler(lkPri_Click);
            lkNext.Click += new EventHandler(lkNext_Click);
            lkLast.Click += new EventHandler(lkLast_Click);
            treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
            // ExpandAll acts only on nodes that exist at this moment; nodes added later by
            // BindTreeView are not covered by this call.
            treeView1.ExpandAll();
            // Image order matters: index 0 is the closed folder and index 1 the open one.
            // BindTreeView sets SelectedImageIndex = 1 on that basis, so both images must be added
            // before it runs.
            myImageList.Images.Add(Image.FromFile(Application.StartupPath + "/img/Folder.ico"));
            myImageList.Images.Add(Image.FromFile(Application.StartupPath + "/img/Folder1.ico"));
           BindTreeView();
            GetAll();
		}
        #region 加载树节点
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // p_class gets the tree and the image list, so the node pictures are updated before
            // the grid is cleared and the query runs.
            p_class.ChangePic(treeView1, myImageList);
            // The grid is cleared before the query. If the query throws, the exception is
            // swallowed and the grid stays empty.
            dataGridView1.DataSource = null;
            try
            {
                // The SQL for the clicked node comes from p_class.ReturnStr and goes through
                // SQLselectdata. If that query returns no rows, a message is shown and the grid
                // stays empty, because DataSource was set to null just above.
                SQLselectdata(p_class.ReturnStr(e.Node));
            }
            catch (Exception)
            {
            }
        }
        //返回权限数字
        private string GetNum(string Nodename)
        {
            string num = "";
            // Single quotes are doubled so the part name stays one SQL string literal. A null name
            // is queried as an empty part.
            string sql = "select num from " + this.tname + " where Part='" + (Nodename ?? "").Replace("'", "''") + "'";
            // The field tname, "Parttable", serves both as the FROM table and as the result table
            // name passed to GetDay.
            DataSet ds = con.GetDay(sql, tname);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first matching row is used. When no row matches, the method returns an
                // empty string.
                num = ds.Tables[0].Rows[0]["num"].ToString().Trim();
            }
            return num;
        }
        #endregion
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a column header gives RowIndex -1, and nothing opens.
            if (e.RowIndex < 0) return;
            // Column 0 holds 工号 because every select on this screen lists Gonghao first. Changing
            // that column order would open the wrong record.
            string gonghao = dataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
            // EmpForm receives the employee number here. The new button passes null instead.
            EmpForm ef = new EmpForm(gonghao);
            // ShowDialog blocks until the detail form closes. The grid is not queried again
            // afterwards, so changes show only after the next load.
            ef.ShowDialog();
        }
        #region  表格加载事件
        private void PeoLbFrom_Load(object sender, EventArgs e)
        {
            ch.setRowStyle(dataGridView1);
            // wit and hit are the shared width and height of the add and delete buttons. The
            // export and print buttons use a fixed 85 by 25.
            int wit = 70;
            int hit = 25;
            // Image.FromFile throws if a file under img is missing. Nothing in Load catches that,
            // so the rest of the toolbar would not be built.
            panel1.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/zp_bg.png");
            Button btn = new Button();
            btn.Text = " 新 增";
            btn.Location = new Point(40, 8);
            btn.Size = new Size(wit, hit);
            btn.ForeColor = Color.Black;
            btn.BackColor = Color.Transparent;
            btn.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/addbtn.png");
            panel1.Controls.Add(btn);
            btn.Click += new EventHandler(newbtn_Click);
            Button btn1 = new Button();
            btn1.Text = " 删 除";
            btn1.Size = new Size(wit, hit);
            btn1.ForeColor = Color.Black;
            btn1.BackColor = Color.Transparent;
            // Each button starts 10 pixels right of the one before it: add at x 40 with width 70,
            // delete at 40+70+10 = 120, export at 120+70+10 = 200, print at 200+85+10 = 295.
            btn1.Location = new Point(btn.Location.X + btn.Width + 10, 8);
            btn1.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/deletebtn.png");
            panel1.Controls.Add(btn1);
            btn1.Click += new EventHandler(deletebtn_Click);
            Button btn2 = new Button();
            btn2.Text = "  导出Excel";
            btn2.Location = new Point(btn1.Location.X + btn1.Width + 10, 8);
            btn2.Size = new Size(85, 25);
            btn2.ForeColor = Color.Black;
            btn2.BackColor = Color.Transparent;
            btn2.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/eportbtn.png");
            panel1.Controls.Add(btn2);
            btn2.Click += new EventHandler(eportbtn_Click);
            Button btn5 = new Button();
            btn5.Text = "打印";
            btn5.Location = new Point(btn2.Location.X + btn2.Width + 10, 8);
            btn5.Size = new Size(85, 25);
            // The print button uses Image with top-left alignment, while the other three use
            // BackgroundImage, so its icon does not fill the button.
            btn5.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/sets.bmp");
            btn5.ImageAlign = ContentAlignment.TopLeft;
            btn5.BackColor = Color.Transparent;
            panel1.Controls.Add(btn5);
            btn5.Click += new EventHandler(dayinbtn_Click);
        }
        private void dayinbtn_Click(object sender, EventArgs e)
        {
            try
            {
                string grfpath = "\\" + "Report" + "/" + "abc.grf";
                // The grid's DataSource is passed as a DataTable. Any exception here, such as a
                // source of another type, is reported to the user as "no data selected".
                EmpInfo.gzsys.PrintPreview pp = new EmpInfo.gzsys.PrintPreview((DataTable)this.dataGridView1.DataSource, grfpath, 2);
                pp.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("请选择数据");
            }
       }
        #region 上下页跳转
        /// <summary>
        /// The four link handlers have identical bodies. Only the sender differs, and its Name is
        /// what reaches ch.IndexChanging.
        /// </summary>
        private void lkLast_Click(object sender, EventArgs e)
        {
            // The pager is driven by the LinkLabel's Name (lkFirst, lkPri, lkNext, lkLast), not
            // its text. Renaming these controls changes paging.
            chioce = ((LinkLabel)sender).Name.ToString();
            // chioce keeps the name of the last link clicked as form state; nothing else on this
            // screen reads it.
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
        #endregion
        private void eportbtn_Click(object sender, EventArgs e)
        {
            // The export takes qtable, which is the whole last non-empty result, not only the
            // 30-row page shown. A query that returns no rows leaves qtable unchanged, so the
            // previous result is exported.
            excel.DataToExcel("员工列表", this.qtable);
        }
        #endregion
        #region  删除数据
        private void deletebtn_Click(object sender, EventArgs e)
        {
            try
            {
                string Gonghao = dataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
                // The employee number is quoted into the SQL literal, while the confirmation text
                // shows it unescaped.
                string t_sql = "delete from Epeotable where Gonghao='" + Gonghao.Replace("'", "''") + "'";
                DialogResult r = MessageBox.Show("确定删除" + Gonghao + "此条信息", "提示",
               MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (r == DialogResult.Yes)
                {
                    // The return of UpdateData is read as a row count: any value above zero counts
                    // as deleted, and zero or less shows the failure message.
                    int s = operate.UpdateData(t_sql);
                    if (s > 0)
                    { 
                        MessageBox.Show("删除" + Gonghao + "员工信息成功", "提示");
                    }
                    else
                    {
                        MessageBox.Show("删除" + Gonghao + "员工信息失败", "提示");
                    }
                }
                // The list reloads whether or not the user confirmed. It reloads the
                // permission-based list, so any current filter or search is dropped.
                this.Databindepeo();
            }
            catch (Exception)
            {
                // Any failure, including no current row, is reported as nothing to delete.
                MessageBox.Show("没有可删除的项!");
            }
        }
        #endregion
        #region 新增数据
        private void newbtn_Click(object sender, EventArgs e)
        {
           // Passing null opens EmpForm without an employee number, unlike the double-click path.
           // The list is not queried again when the dialog closes.
           EmpForm empform = new EmpForm(null);
           empform.ShowDialog();
        }
        #endregion
        #region  加载树节点
        /// <summary>
        /// Public, so it can be called from outside the form; it depends on myImageList already
        /// holding both images.
        /// </summary>
        public void BindTreeView()
        {
            treeView1.SelectedImageIndex = 1;
            p_class.BindTreeView(treeView1, myImageList);
        }
        #endregion
        #region  文本框事件
        private void tiaoj_TextChanged(object sender, EventArgs e)
        {
            // The warning does not stop the method. With no radio button checked, none of the
            // branches below runs, so no query is made.
            if (radio1.Checked == false && radio2.Checked == false && radio3.Checked == false)
            {
                MessageBox.Show("请选择检索条件", "提示");
            }
            // This handler runs on every keystroke. Empty text becomes like '%%', which matches
            // every row.
            string tiaojian = this.tiaoj.Text.Trim().Replace("'", "''");
            char a = '%';
            char b = '%';
            string d = a.ToString() + tiaojian + b.ToString();
            string sql = "";
            // The three checks are separate ifs, but all three radio buttons sit in panel1, so
            // only one can be checked and at most one query runs per keystroke.
            if (radio1.Checked == true)
            {
                // Worked case: with radio1 checked and the text O'Ne, tiaojian is O''Ne and the
                // filter becomes Gonghao like '%O''Ne%'. That matches every 工号 containing O'Ne.
                sql = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Esex as 性别,Exjd as 现居地,Ehtele as 电话,Etelep as 手机,Ghtks 入职时间,Gbmgw as 部门岗位,Ggwjb as 岗位级别,Gjszc as 技术职称,Gygzt as 员工状态 from Epeotable where Gonghao like '%" + tiaojian + "%'";
                DataTepeo(sql);
            }
            if (radio2.Checked == true)
            {
                sql = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Esex as 性别,Exjd as 现居地,Ehtele as 电话,Etelep as 手机,Ghtks 入职时间,Gbmgw as 部门岗位,Ggwjb as 岗位级别,Gjszc as 技术职称,Gygzt as 员工状态 from Epeotable where Ename like '%" + tiaojian + "%'";
                DataTepeo(sql);
            }
            if (radio3.Checked == true)
            {
                // Ezjm is the column matched when radio3 is checked. The same escaped text is
                // wrapped in % on both sides, as in the other branches.
                sql = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Esex as 性别,Exjd as 现居地,Ehtele as 电话,Etelep as 手机,Ghtks 入职时间,Gbmgw as 部门岗位,Ggwjb as 岗位级别,Gjszc as 技术职称,Gygzt as 员工状态 from Epeotable where Ezjm like '%" + tiaojian + "%'";
                // The pinyin search goes through SQLselectdata while the others use DataTepeo.
                // Both take the same steps.
                SQLselectdata(sql);
            }
        }
        #endregion
        #region 数据绑定
        public void Databindepeo()
        {
            // qxvalues comes from the logged-in role's permissions and is turned into the number
            // SelectDataAll filters by.
            int num = returnnum.Returnqxnum(qxvalues);
            // This is the only load that passes a permission number instead of SQL text. It also
            // has no empty check, so qtable and the grid take the result even when it has zero
            // rows.
            DataSet ds = operate.SelectDataAll(num);
            qtable = ds.Tables[0];
            // 30 is the page size used by the pager links and the total label.
            ch.InitDataSet(ds.Tables[0],lbSumData,dataGridView1,30 );
            // This stops the blank new-row line from appearing in a read-only list.
            dataGridView1.AllowUserToAddRows = false;
        }
        //根据条件
        public void SQLselectdata(string sql)
        {
            // This local tname is the result table name and hides the field, which holds
            // "Parttable" for GetNum.
            string tname = "Epeotable";
            // The SQL text is passed unchanged, together with the table name. This path is shared
            // by tree clicks, the status filters in the combo box and the radio3 search.
            DataSet ds = operate.SelectpyData(sql, tname);
            // An empty result leaves the grid and qtable as they were and only shows a message.
            if (ds.Tables[0].Rows.Count > 0)
            {
                qtable = ds.Tables[0];
                ch.InitDataSet(ds.Tables[0], lbSumData, dataGridView1, 30);
            }
            else
            {
                MessageBox.Show("此信息不存在或者你所在的权限不够，请重新选择......", "提示");
            }

        }
        //全选择
        public void GetAll()
        {
            // The same column list and aliases are repeated in every select on this screen. They
            // must stay in step, because the grid, the export and the print all take whatever
            // columns the latest result carries.
            string sql = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Esex as 性别,Exjd as 现居地,Ehtele as 电话,Etelep as 手机,Ghtks 入职时间,Gbmgw as 部门岗位,Ggwjb as 岗位级别,Gjszc as 技术职称,Gygzt as 员工状态 from Epeotable";
            DataTepeo(sql);
        }
        //不分权限
        public void DataTepeo(string str)
        {
            string tname = "Epeotable";
            DataSet ds = operate.SelectpyData(str, tname);
            // Same rule as SQLselectdata: an empty result keeps the previous grid and qtable.
            if (ds.Tables[0].Rows.Count > 0)
            {
                qtable = ds.Tables[0];
                ch.InitDataSet(ds.Tables[0], lbSumData, dataGridView1, 30);
            }
            else
            {
                MessageBox.Show("此信息不存在或者你所在的权限不够，请重新选择......", "提示");
            }

        }
        #endregion
        #region 下拉列表事件
        /// <summary>
        /// Indexes follow the designer item order: 0 all staff by permission, 1 employed, 2 left, 3
        /// retired. The status literals must match the values stored in Gygzt.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex holds one value, so at most one branch runs. Index -1, when no item is
            // selected, runs none and leaves the grid as it is.
            if (comboBox1.SelectedIndex == 0)
            {
                this.Databindepeo();
            }
            if (comboBox1.SelectedIndex == 1)
            {
                // Statuses 1 to 3 carry no permission number in their SQL, unlike index 0, which
                // goes through Databindepeo.
                string sql = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Esex as 性别,Exjd as 现居地,Ehtele as 电话,Etelep as 手机,Ghtks 入职时间,Gbmgw as 部门岗位,Ggwjb as 岗位级别,Gjszc as 技术职称,Gygzt as 员工状态 from Epeotable where Gygzt='在职'";
                SQLselectdata(sql);
            }
            if (comboBox1.SelectedIndex == 2)
            {
                string sql = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Esex as 性别,Exjd as 现居地,Ehtele as 电话,Etelep as 手机,Ghtks 入职时间,Gbmgw as 部门岗位,Ggwjb as 岗位级别,Gjszc as 技术职称,Gygzt as 员工状态 from Epeotable where Gygzt='已离职'";
                SQLselectdata(sql);
            }
            if (comboBox1.SelectedIndex == 3)
            {
                string sql = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Esex as 性别,Exjd as 现居地,Ehtele as 电话,Etelep as 手机,Ghtks 入职时间,Gbmgw as 部门岗位,Ggwjb as 岗位级别,Gjszc as 技术职称,Gygzt as 员工状态 from Epeotable where Gygzt='已退休'";
                SQLselectdata(sql);
            }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Holds the latest accepted result and is the export source. It is null until the
        /// constructor's first load assigns it.
        /// </summary>
        private DataTable qtable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.RadioButton radio2;
        private System.Windows.Forms.RadioButton radio3;
        private System.Windows.Forms.RadioButton radio1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tiaoj;
        /// <summary>
        /// con is used only by GetNum; every other query on this screen goes through operate.
        /// </summary>
        private DataConnection.Connection con = new DataConnection.Connection();
        private OperateSQL.epeooperate operate = new OperateSQL.epeooperate();
        private System.Windows.Forms.TreeView treeView1;
        private ReturnForm returnf = new ReturnForm();//返回检索字符串
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        ////与excel相关的类变量
        private ExcelClass excel = new ExcelClass();//公用类
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// GetNum reads permission numbers from this department table, not from Epeotable.
        /// </summary>
        private string tname = "Parttable";
        private string admin = MenberClass.ManageRole.name;
        /// <summary>
        /// Read once when the form is constructed. If ManageRole.qianx changes later, this form
        /// keeps the old value until it is created again.
        /// </summary>
        private string qxvalues = MenberClass.ManageRole.qianx;
        private ReturnForm returnnum = new ReturnForm();//当前权限个人设置所拥有的权限
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lbSumData;
        private System.Windows.Forms.LinkLabel lkLast;
        private System.Windows.Forms.LinkLabel lkPri;
        private System.Windows.Forms.LinkLabel lkNext;
        private System.Windows.Forms.LinkLabel lkFirst;
        /// <summary>
        /// Starts empty. The constructor adds the closed and open folder images in order before the
        /// tree is bound.
        /// </summary>
        private ImageList myImageList = new ImageList();
        private Common.PublicClass p_class = new Common.PublicClass();
        private Common.ControlHelp ch = new Common.ControlHelp();
        /// <summary>
        /// Empty until the first paging link is clicked.
        /// </summary>
        private string chioce = "";
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region
        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            // Only managed components are disposed when disposing is true. The base class releases
            // the window handle in either case.
            if (disposing)
			{
                if (components != null) 
				{
                    components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tiaoj = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radio2 = new System.Windows.Forms.RadioButton();
            this.radio1 = new System.Windows.Forms.RadioButton();
            this.radio3 = new System.Windows.Forms.RadioButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbSumData = new System.Windows.Forms.Label();
            this.lkLast = new System.Windows.Forms.LinkLabel();
            this.lkPri = new System.Windows.Forms.LinkLabel();
            this.lkNext = new System.Windows.Forms.LinkLabel();
            this.lkFirst = new System.Windows.Forms.LinkLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tiaoj);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.radio2);
            this.panel1.Controls.Add(this.radio1);
            this.panel1.Controls.Add(this.radio3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 85);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.Window;
            this.label2.Location = new System.Drawing.Point(162, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "提示：双击查看信息详细内容";
            // 
            // tiaoj
            // 
            this.tiaoj.Location = new System.Drawing.Point(583, 40);
            this.tiaoj.Name = "tiaoj";
            this.tiaoj.Size = new System.Drawing.Size(85, 21);
            this.tiaoj.TabIndex = 9;
            this.tiaoj.TextChanged += new System.EventHandler(this.tiaoj_TextChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "所有类别人员",
            "所有在职人员",
            "离职人员",
            "退休人员"});
            this.comboBox1.Location = new System.Drawing.Point(164, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(149, 20);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(523, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "输入条件";
            // 
            // radio2
            // 
            this.radio2.AutoSize = true;
            this.radio2.BackColor = System.Drawing.Color.Transparent;
            this.radio2.Location = new System.Drawing.Point(391, 44);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(59, 16);
            this.radio2.TabIndex = 4;
            this.radio2.TabStop = true;
            this.radio2.Text = "按姓名";
            this.radio2.UseVisualStyleBackColor = false;
            // 
            // radio1
            // 
            this.radio1.AutoSize = true;
            this.radio1.BackColor = System.Drawing.Color.Transparent;
            this.radio1.Location = new System.Drawing.Point(325, 43);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(59, 16);
            this.radio1.TabIndex = 7;
            this.radio1.TabStop = true;
            this.radio1.Text = "按工号";
            this.radio1.UseVisualStyleBackColor = false;
            // 
            // radio3
            // 
            this.radio3.AutoSize = true;
            this.radio3.BackColor = System.Drawing.Color.Transparent;
            this.radio3.Location = new System.Drawing.Point(457, 44);
            this.radio3.Name = "radio3";
            this.radio3.Size = new System.Drawing.Size(59, 16);
            this.radio3.TabIndex = 5;
            this.radio3.TabStop = true;
            this.radio3.Text = "按拼音";
            this.radio3.UseVisualStyleBackColor = false;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.FullRowSelect = true;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(170, 548);
            this.treeView1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 85);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 552);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridView1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(170, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(842, 495);
            this.panel4.TabIndex = 2;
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
            this.dataGridView1.Size = new System.Drawing.Size(842, 495);
            this.dataGridView1.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.panel5.Controls.Add(this.lbSumData);
            this.panel5.Controls.Add(this.lkLast);
            this.panel5.Controls.Add(this.lkPri);
            this.panel5.Controls.Add(this.lkNext);
            this.panel5.Controls.Add(this.lkFirst);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(170, 495);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(842, 53);
            this.panel5.TabIndex = 3;
            // 
            // lbSumData
            // 
            this.lbSumData.AutoSize = true;
            this.lbSumData.ForeColor = System.Drawing.Color.White;
            this.lbSumData.Location = new System.Drawing.Point(254, 20);
            this.lbSumData.Name = "lbSumData";
            this.lbSumData.Size = new System.Drawing.Size(149, 12);
            this.lbSumData.TabIndex = 24;
            this.lbSumData.Text = "一共  页记录，当前第  页";
            // 
            // lkLast
            // 
            this.lkLast.AutoSize = true;
            this.lkLast.LinkColor = System.Drawing.Color.White;
            this.lkLast.Location = new System.Drawing.Point(679, 20);
            this.lkLast.Name = "lkLast";
            this.lkLast.Size = new System.Drawing.Size(41, 12);
            this.lkLast.TabIndex = 23;
            this.lkLast.TabStop = true;
            this.lkLast.Text = "尾  页";
            // 
            // lkPri
            // 
            this.lkPri.AutoSize = true;
            this.lkPri.LinkColor = System.Drawing.Color.White;
            this.lkPri.Location = new System.Drawing.Point(538, 20);
            this.lkPri.Name = "lkPri";
            this.lkPri.Size = new System.Drawing.Size(41, 12);
            this.lkPri.TabIndex = 22;
            this.lkPri.TabStop = true;
            this.lkPri.Text = "上一页";
            // 
            // lkNext
            // 
            this.lkNext.AutoSize = true;
            this.lkNext.LinkColor = System.Drawing.Color.White;
            this.lkNext.Location = new System.Drawing.Point(611, 20);
            this.lkNext.Name = "lkNext";
            this.lkNext.Size = new System.Drawing.Size(41, 12);
            this.lkNext.TabIndex = 21;
            this.lkNext.TabStop = true;
            this.lkNext.Text = "下一页";
            // 
            // lkFirst
            // 
            this.lkFirst.AutoSize = true;
            this.lkFirst.LinkColor = System.Drawing.Color.White;
            this.lkFirst.Location = new System.Drawing.Point(470, 20);
            this.lkFirst.Name = "lkFirst";
            this.lkFirst.Size = new System.Drawing.Size(41, 12);
            this.lkFirst.TabIndex = 20;
            this.lkFirst.TabStop = true;
            this.lkFirst.Text = "首  页";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.treeView1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(170, 548);
            this.panel3.TabIndex = 1;
            // 
            // PeoLbFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(82)))), ((int)(((byte)(156)))));
            this.ClientSize = new System.Drawing.Size(1016, 637);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PeoLbFrom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人事管理系统—员工列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
