/*
 * Lists employee training summaries from Pxzjtable in a grid, filtered by a training project
 * picked in a combo and by an exact employee name, 20 rows per page. The constructor builds the
 * combo table with a placeholder row, InitForm appends the projects from EmpPxProjecttable and
 * binds the combo, and then DataBind runs the first query; the search button reruns DataBind.
 * DataBind copies each result into a display table where the attachment path becomes an icon and
 * is also kept in a hidden column, which the grid click handler reads to open FileCk. The paging
 * links pass their control names to the same ControlHelp instance that DataBind hands the table
 * to.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EmpInfo.pxsys
{
    public class YgPxzj : Form
    {
        #region 
        /// <summary>
        /// Base folder for the button and attachment images, which are loaded by absolute path from
        /// here, unlike the relative icon path in the constructor.
        /// </summary>
        private string server = Application.StartupPath;
        /// <summary>
        /// Runs every SQL query on this form, both for the list and for the add handler.
        /// </summary>
        OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        /// <summary>
        /// Receives the full table in DataBind and is called again by the paging links, so both
        /// must go through this one instance.
        /// </summary>
        Common.ControlHelp ch = new Common.ControlHelp();
        /// <summary>
        /// Combo data source: column 0 is the project code (value), column 1 the project name
        /// (display text).
        /// </summary>
        DataTable zjdt = new DataTable();
        string eName = "";
        /// <summary>
        /// Name of the last paging link clicked, passed on to the helper.
        /// </summary>
        string choice = "";
        #endregion
        public YgPxzj()
        {
            // InitializeComponent assigns Icon again from the form's resources, so that later
            // value is the one the form keeps.
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            // Rows below are filled by index, so Num must stay at 0 and PxName at 1.
            DataColumn dc1 = new DataColumn("Num", typeof(string));
            DataColumn dc2 = new DataColumn("PxName", typeof(string));
            zjdt.Columns.Add(dc1);
            zjdt.Columns.Add(dc2);
            // The placeholder row goes in before InitForm appends the projects, so it is always
            // the first, default choice.
            DataRow dr3 = zjdt.NewRow();
            dr3[0] = "000";
            dr3[1] = "请选择";
            zjdt.Rows.Add(dr3);
            InitForm();
            DataBind();
        }

        #region 方法
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitForm()
        {
            //窗体最顶端
            this.TopLevel = true;
            ch.setRowStyle(dgvEmp);
            //窗体没有边框
            this.FormBorderStyle = FormBorderStyle.None;
            // Each project is copied into zjdt so that it follows the placeholder row in the
            // combo.
            DataTable dt = osa.GetDtBySql("select Num,PxName from EmpPxProjecttable");
            // With no projects in the table, the combo holds only the placeholder row.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr2 = zjdt.NewRow();
                    dr2[0] = dt.Rows[i]["Num"].ToString();
                    dr2[1] = dt.Rows[i]["PxName"].ToString();
                    zjdt.Rows.Add(dr2);
                }
            }

            // ValueMember must name the Num column so that SelectedValue yields the project code
            // that DataBind filters on.
            comboBox1.DataSource = zjdt;
            comboBox1.DisplayMember = "PxName";
            comboBox1.ValueMember = "Num";
            // Each call loads a separate Image; if the file is missing, Image.FromFile throws
            // FileNotFoundException and the constructor fails.
            ok.BackgroundImage = Image.FromFile(server + "/image/btn.jpg");
            add.BackgroundImage = Image.FromFile(server + "/image/btn.jpg");
            button1.BackgroundImage = Image.FromFile(server + "/image/btn.jpg");
        }

        /// <summary>
        /// 加载数据源
        /// </summary>
        private void DataBind()
        {
            // The where clause always starts with a real condition so each later filter can simply
            // append " and ...".
            string StrWHE = " where len(ZjNum)>0 ";
            // "000" is the value of the placeholder row added first in the constructor, meaning no
            // project filter; SelectedValue must be set before this runs, which holds because
            // InitForm binds the combo before DataBind is called.
            string pName = comboBox1.SelectedValue.ToString();
            // The same text box is read by add_Click for its employee lookup.
            string pEname = textBox1.Text.ToString().Trim();
            // The placeholder and an empty value both skip the project filter.
            if (pName != "000"&&pName!="")
            {
                // Single quotes are doubled so a name containing one stays inside the SQL string
                // literal.
                StrWHE += " and Pnum='" + pName.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(pEname))
            {
                // The name filter is an exact match on the trimmed text, not a partial match.
                StrWHE += " and Ename ='" + pEname.Replace("'", "''") + "'";
            }
            // Column names match the query aliases so rows copy by name, and this order sets grid
            // columns 0 to 9, with "不显示" at index 8, as the click handler expects.
            DataTable dt = new DataTable();
            dt.Columns.Add("编号", typeof(string));
            dt.Columns.Add("培训名称", typeof(string));
            dt.Columns.Add("工号", typeof(string));
            dt.Columns.Add("姓名", typeof(string));
            dt.Columns.Add("部门", typeof(string));
            dt.Columns.Add("标题", typeof(string));
            dt.Columns.Add("备注", typeof(string));
            // Typed as Image so the grid renders this column as pictures, not text.
            dt.Columns.Add("附件", typeof(Image));
            dt.Columns.Add("不显示", typeof(string));
            dt.Columns.Add("日期", typeof(string));
            // ZjContent is cut to its first 12 characters for the remark column.
            DataTable dt2 = osa.GetDtBySql("select ZjNum as 编号, Pname as 培训名称,Wnum as 工号,Ename as 姓名,PartName as 部门,Zjtitle as 标题,left(ZjContent,12) as 备注,ZjDoc as 附件,ZJDate as 日期 from Pxzjtable " + StrWHE);
            DataRow dr;
            // When nothing matches, dt stays empty but is still passed to InitDataSet below.
            if (dt2.Rows.Count > 0)
            {
                foreach (DataRow d in dt2.Rows)
                {
                    dr = dt.NewRow();
                    dr["编号"] = d["编号"].ToString();
                    dr["培训名称"] = d["培训名称"].ToString();
                    dr["工号"] = d["工号"].ToString();
                    dr["姓名"] = d["姓名"].ToString();
                    dr["部门"] = d["部门"].ToString();
                    dr["标题"] = d["标题"].ToString();
                    dr["备注"] = d["备注"].ToString();
                    // A null ZjDoc becomes an empty string through ToString, so both null and
                    // empty show the no-attachment icon.
                    if (!string.IsNullOrEmpty(d["附件"].ToString()))
                    {
                        // A fresh Image is read from disk for every row.
                        dr["附件"] = Image.FromFile(server + "/image/fj1.png");
                    }
                    else
                    {
                        dr["附件"] = Image.FromFile(server + "/image/fj2.png");
                    }
                    // The icon column cannot carry the path, so the raw ZjDoc value is copied into
                    // this hidden column for the click handler to read.
                    dr["不显示"] = d["附件"].ToString();
                    dr["日期"] = d["日期"].ToString();
                    dt.Rows.Add(dr);
                }
            }
            // Hands the full table to the paging helper with 20 rows per page; it fills the grid
            // and the page count label.
            ch.InitDataSet(dt, lbSumData, dgvEmp, 20);
            bool b;
            // Columns exist only after the helper has bound the grid, so hiding must happen after
            // InitDataSet.
            foreach (DataGridViewColumn dgvc in dgvEmp.Columns)
            {
                b = false;
                // Only the "不显示" column is hidden; every other column keeps its bound visibility.
                switch (dgvc.Name)
                {
                    case "不显示":
                        dgvc.Visible = b;
                        break;
                }
            }
            // Set after binding so no blank new-row line is appended to the page.
            dgvEmp.AllowUserToAddRows = false;
        }
        #endregion

        #region 事件
        private void ok_Click(object sender, EventArgs e)
        {
            // Rebuilds the query from the current combo value and text box, and hands a new table
            // to the paging helper.
            DataBind();
        }

        //添加培训总结
        private void add_Click(object sender, EventArgs e)
        {
            // If no employee matches the typed text, empNum depends on what GetVal returns for an
            // empty result.
            string empNum = osa.GetVal("select Gonghao from Epeotable where Gonghao='" + textBox1.Text.ToString().Replace("'", "''") + "'");
            int i = Convert.ToInt32(osa.GetVal("select count(*) from PxEmpstable where Wnum='" + empNum.Replace("'", "''") + "'"));
            // Shown modally with argument 1; the list is not rebound when it closes, so a new
            // summary appears only after the next search.
            AddPxZj a = new AddPxZj(1);
            a.ShowDialog();

        }
        //关闭
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lkFirst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // All four paging links share this logic; the helper tells them apart by the link's
            // control name, so renaming a link changes which page move it asks for.
            this.choice = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(this.choice);
        }
        private void lkPri_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.choice = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(this.choice);
        }
        private void lkNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.choice = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(this.choice);
        }
        private void lkLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.choice = ((LinkLabel)sender).Name.ToString();
            ch.IndexChanging(this.choice);
        }

        private void dgvEmp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The image column holds a Bitmap, whose ToString is the type name, so this test
            // singles out clicks on the attachment icon cell.
            if (dgvEmp.CurrentCell.Value.ToString() == "System.Drawing.Bitmap")
            {
                // Cells[8] is the hidden "不显示" column, which keeps the raw attachment path; if
                // columns are added or reordered in DataBind this index must move with them.
                string Path = dgvEmp.CurrentRow.Cells[8].Value.ToString();
                // An empty stored path means no attachment, so a click on the fj2 icon does
                // nothing.
                if (!string.IsNullOrEmpty(Path))
                {
                    // FileCk receives the raw ZjDoc value exactly as stored.
                    FileCk fc=new FileCk(Path);
                    fc.ShowDialog();
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // button2 is created with Visible false in InitializeComponent.
            this.WindowState = FormWindowState.Minimized;
            ShowInTaskbar = true;
        }
        #endregion

        #region 窗体设计器生成的代码
        private Panel panel1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private ComboBox comboBox1;
        private Button ok;
        private DataGridView dgvEmp;
        private Button add;
        private Button button1;
        private Panel panel2;
        private GroupBox groupBox3;
        private Label lbSumData;
        private LinkLabel lkLast;
        private LinkLabel lkPri;
        private LinkLabel lkNext;
        private LinkLabel lkFirst;
        private Button button2;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs from the constructor before InitForm, so InitForm's FormBorderStyle.None replaces
        /// the FixedDialog set here, while Maximized is kept.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(YgPxzj));
            this.panel1 = new Panel();
            this.groupBox3 = new GroupBox();
            this.panel2 = new Panel();
            this.dgvEmp = new DataGridView();
            this.groupBox2 = new GroupBox();
            this.lbSumData = new Label();
            this.lkLast = new LinkLabel();
            this.lkPri = new LinkLabel();
            this.lkNext = new LinkLabel();
            this.lkFirst = new LinkLabel();
            this.groupBox1 = new GroupBox();
            this.button2 = new Button();
            this.button1 = new Button();
            this.add = new Button();
            this.ok = new Button();
            this.comboBox1 = new ComboBox();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgvEmp)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(966, 625);
            this.panel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = Color.FromArgb(97, 131, 194);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new Point(0, 44);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(966, 537);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = SystemColors.Window;
            this.panel2.Controls.Add(this.dgvEmp);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(960, 517);
            this.panel2.TabIndex = 1;
            // 
            // dgvEmp
            // 
            this.dgvEmp.BackgroundColor = SystemColors.Window;
            this.dgvEmp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmp.Dock = DockStyle.Fill;
            this.dgvEmp.Location = new Point(0, 0);
            this.dgvEmp.Name = "dgvEmp";
            dataGridViewCellStyle1.ForeColor = SystemColors.InfoText;
            this.dgvEmp.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmp.RowTemplate.Height = 23;
            this.dgvEmp.Size = new Size(960, 517);
            this.dgvEmp.TabIndex = 0;
            this.dgvEmp.CellContentClick += new DataGridViewCellEventHandler(this.dgvEmp_CellContentClick);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.FromArgb(97, 131, 194);
            this.groupBox2.Controls.Add(this.lbSumData);
            this.groupBox2.Controls.Add(this.lkLast);
            this.groupBox2.Controls.Add(this.lkPri);
            this.groupBox2.Controls.Add(this.lkNext);
            this.groupBox2.Controls.Add(this.lkFirst);
            this.groupBox2.Dock = DockStyle.Bottom;
            this.groupBox2.Location = new Point(0, 581);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(966, 44);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // lbSumData
            // 
            this.lbSumData.AutoSize = true;
            this.lbSumData.ForeColor = Color.White;
            this.lbSumData.Location = new Point(250, 20);
            this.lbSumData.Name = "lbSumData";
            this.lbSumData.Size = new Size(179, 12);
            this.lbSumData.TabIndex = 19;
            this.lbSumData.Text = "一共 200 页记录，当前第 50 页";
            // 
            // lkLast
            // 
            this.lkLast.AutoSize = true;
            this.lkLast.LinkColor = Color.White;
            this.lkLast.Location = new Point(675, 20);
            this.lkLast.Name = "lkLast";
            this.lkLast.Size = new Size(41, 12);
            this.lkLast.TabIndex = 18;
            this.lkLast.TabStop = true;
            this.lkLast.Text = "尾  页";
            this.lkLast.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lkLast_LinkClicked);
            // 
            // lkPri
            // 
            this.lkPri.AutoSize = true;
            this.lkPri.LinkColor = Color.White;
            this.lkPri.Location = new Point(534, 20);
            this.lkPri.Name = "lkPri";
            this.lkPri.Size = new Size(41, 12);
            this.lkPri.TabIndex = 17;
            this.lkPri.TabStop = true;
            this.lkPri.Text = "上一页";
            this.lkPri.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lkPri_LinkClicked);
            // 
            // lkNext
            // 
            this.lkNext.AutoSize = true;
            this.lkNext.LinkColor = Color.White;
            this.lkNext.Location = new Point(607, 20);
            this.lkNext.Name = "lkNext";
            this.lkNext.Size = new Size(41, 12);
            this.lkNext.TabIndex = 16;
            this.lkNext.TabStop = true;
            this.lkNext.Text = "下一页";
            this.lkNext.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lkNext_LinkClicked);
            // 
            // lkFirst
            // 
            this.lkFirst.AutoSize = true;
            this.lkFirst.LinkColor = Color.White;
            this.lkFirst.Location = new Point(466, 20);
            this.lkFirst.Name = "lkFirst";
            this.lkFirst.Size = new Size(41, 12);
            this.lkFirst.TabIndex = 15;
            this.lkFirst.TabStop = true;
            this.lkFirst.Text = "首  页";
            this.lkFirst.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lkFirst_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.FromArgb(97, 131, 194);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.add);
            this.groupBox1.Controls.Add(this.ok);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(966, 44);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button2
            // 
            this.button2.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new Point(840, 14);
            this.button2.Name = "button2";
            this.button2.Size = new Size(27, 20);
            this.button2.TabIndex = 7;
            this.button2.Text = "_";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.Tan;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = SystemColors.Control;
            this.button1.Location = new Point(705, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(65, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "关  闭";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // add
            // 
            this.add.BackColor = Color.Tan;
            this.add.FlatStyle = FlatStyle.Flat;
            this.add.ForeColor = SystemColors.Control;
            this.add.Location = new Point(622, 12);
            this.add.Name = "add";
            this.add.Size = new Size(65, 23);
            this.add.TabIndex = 5;
            this.add.Text = "添  加";
            this.add.UseVisualStyleBackColor = false;
            this.add.Click += new EventHandler(this.add_Click);
            // 
            // ok
            // 
            this.ok.BackColor = Color.Tan;
            this.ok.FlatStyle = FlatStyle.Flat;
            this.ok.ForeColor = SystemColors.Control;
            this.ok.Location = new Point(541, 12);
            this.ok.Name = "ok";
            this.ok.Size = new Size(65, 23);
            this.ok.TabIndex = 4;
            this.ok.Text = "查  找";
            this.ok.UseVisualStyleBackColor = false;
            this.ok.Click += new EventHandler(this.ok_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(77, 14);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(177, 20);
            this.comboBox1.TabIndex = 3;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Location = new Point(333, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(173, 21);
            this.textBox1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.Control;
            this.label2.Location = new Point(268, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "员工姓名:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Location = new Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "培训列表:";
            // 
            // YgPxzj
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(966, 625);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "YgPxzj";
            this.Text = "员工培训总结列表";
            this.WindowState = FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvEmp)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
