/*
 * Runs the resume library screen as a borderless, maximized form. On load, DataBind reads resumes
 * joined to their Z_YingPin rows and hands the table, the lbSumData label, the grid and 25 to
 * ch.InitDataSet, while the four page links pass their control name to ch.IndexChanging. The load
 * handler also builds a toolbar in toppanel at runtime: a name box with search, new, delete and
 * candidate buttons. Search and NewJlFrm's accept event set the grid's DataSource directly, delete
 * rebinds through DataBind, and the candidate button writes the current row into Z_YingPin.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EmpInfo.ZhaoPin
{
    public class JlBorFrm : Form
    {
        /// <summary>
        /// Created in JlBorFrm_Load, not in InitializeComponent, so it stays null until the form
        /// has loaded.
        /// </summary>
        TextBox infotext;
        Common.ControlHelp ch = new Common.ControlHelp();

        DataConnection.Connection operate = new DataConnection.Connection();

        private Panel toppanel;
        private Panel panel2;
        private Panel bottompanel;
        public DataGridView dgvjlbor;
        private LinkLabel lkLast;
        private LinkLabel lkPri;
        private LinkLabel lkNext;
        private LinkLabel lkFirst;
        private System.ComponentModel.IContainer components = null;

        public JlBorFrm()
        {
            InitializeComponent();

            this.Text = "人才简历库";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // DataBind and the toolbar wait for Load, so the designer controls already exist when
            // they run.
            this.Load += new EventHandler(JlBorFrm_Load);

            lkFirst.Click += new EventHandler(lkFirst_Click);
            lkPri.Click += new EventHandler(lkPri_Click);
            lkNext.Click += new EventHandler(lkNext_Click);
            lkLast.Click += new EventHandler(lkLast_Click);
        }

        /// <summary>
        /// Holds the Name of the last clicked page link (lkFirst, lkPri, lkNext or lkLast). All
        /// four handlers share it and pass it on unchanged.
        /// </summary>
        string chioce = "";
        private void lkLast_Click(object sender, EventArgs e)
        {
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

        private void JlBorFrm_Load(object sender, EventArgs e)
        {
            DataBind();
            // CellDoubleClick also fires on header cells, which the handler drops by their index
            // of -1.
            dgvjlbor.CellDoubleClick += new DataGridViewCellEventHandler(dgvjlbor_CellContentDoubleClick);

            //背景色设置
            toppanel.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/zp_bg.png");

            //搜索框加载
            Label lb = new Label();
            lb.Text = "姓名";
            lb.ForeColor = System.Drawing.Color.Transparent;
            lb.BackColor = System.Drawing.Color.Transparent;
            lb.Size = new Size(60, 15);
            lb.Location = new Point(60, 18);
            this.toppanel.Controls.Add(lb);

            infotext = new TextBox();
            // Each control starts 5 pixels right of the previous one: the box at 60 + 60 + 5 =
            // 125, search at 125 + 120 + 5 = 250, then new at 335, delete at 420 and candidate at
            // 505.
            infotext.Location = new Point(lb.Width + lb.Location.X + 5, 13);
            infotext.Size = new Size(120, 15);
            this.toppanel.Controls.Add(infotext);

            Button searchbtn = new Button();
            searchbtn.Text = " 检  索";
            searchbtn.Size = new Size(80, 25);
            searchbtn.Location = new Point(infotext.Location.X + infotext.Width + 5, 13);
            searchbtn.Image = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_ico/searchbtn.png");
            searchbtn.BackColor = Color.White;
            searchbtn.FlatStyle = FlatStyle.Flat;
            searchbtn.ImageAlign = ContentAlignment.TopLeft;               //图片在左
            this.toppanel.Controls.Add(searchbtn);
            searchbtn.Click += new EventHandler(searchbtn_Click);

            //新增功能按钮加载

            Button newbtn = new Button();
            newbtn.Text = " 新 增";
            newbtn.Size = new Size(80, 25);
            newbtn.Location = new Point(searchbtn.Location.X + searchbtn.Width + 5, 13);
            newbtn.Image = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_ico/addbtn.png");
            newbtn.BackColor = Color.White;
            newbtn.FlatStyle = FlatStyle.Flat;
            newbtn.ImageAlign = ContentAlignment.TopLeft;               //图片在左
            this.toppanel.Controls.Add(newbtn);
            newbtn.Click += new EventHandler(newbtn_Click);

            Button deletebtn = new Button();
            deletebtn.Text = " 删  除";
            deletebtn.Size = new Size(80, 25);
            deletebtn.Location = new Point(newbtn.Location.X + newbtn.Width + 5, 13);
            deletebtn.Image = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_ico/deletebtn.png");
            deletebtn.BackColor = Color.White;
            deletebtn.FlatStyle = FlatStyle.Flat;
            deletebtn.ImageAlign = ContentAlignment.TopLeft;               //图片在左
            this.toppanel.Controls.Add(deletebtn);
            deletebtn.Click += new EventHandler(deletebtn_Click);

            //候选人加载
            Button hxbtn = new Button();
            hxbtn.Text = " 候选人";
            hxbtn.Size = new Size(80, 25);
            hxbtn.Location = new Point(deletebtn.Location.X + deletebtn.Width + 5, 13);
            hxbtn.Image = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_ico/y_ygdnico.png");
            hxbtn.BackColor = Color.White;
            hxbtn.FlatStyle = FlatStyle.Flat;
            hxbtn.ImageAlign = ContentAlignment.TopLeft;               //图片在左
            this.toppanel.Controls.Add(hxbtn);
            hxbtn.Click += new EventHandler(hxbtn_Click);


            ch.setRowStyle(dgvjlbor);
        }

        private void hxbtn_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = "";
                // The body runs once for each selected cell and reads CurrentRow, so with no cell
                // selected nothing is written and no message is shown.
                foreach (DataGridViewCell dgvc in dgvjlbor.SelectedCells)
                {
                    // Cells 0 to 5 follow DataBind's column order: resume ID, name, sex,
                    // education, email, phone. Quotes are doubled for the SQL literals.
                    string ID = dgvjlbor.CurrentRow.Cells[0].Value.ToString().Trim().Replace("'", "''");
                    string Y_Name = dgvjlbor.CurrentRow.Cells[1].Value.ToString().Trim().Replace("'", "''");
                    string Y_Sex = dgvjlbor.CurrentRow.Cells[2].Value.ToString().Trim().Replace("'", "''");
                    string Y_XueLi = dgvjlbor.CurrentRow.Cells[3].Value.ToString().Trim().Replace("'", "''");
                    string Y_email = dgvjlbor.CurrentRow.Cells[4].Value.ToString().Trim().Replace("'", "''");
                    string Y_Telep = dgvjlbor.CurrentRow.Cells[5].Value.ToString().Trim().Replace("'", "''");
                    string path = @"cs";//数据库连接所需

                    // An existing Z_YingPin row with this Y_ID is updated in place, otherwise a
                    // new one is inserted, so repeated clicks on the same resume update rather
                    // than add rows.
                    sql = @"select Y_ID from Z_YingPin where Y_ID='" + ID + "'";
                    System.Data.DataSet ds = operate.GetDay(sql, path);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        sql = @"update Z_YingPin set YH_Name='" + Y_Name + "',YH_Sex='" + Y_Sex + "',YH_XueLi='" + Y_XueLi + "',YH_Telep='" + Y_Telep + "',YH_Email='" + Y_email + "' where Y_ID='" + ID + "'";
                    }
                    else
                    {
                        sql = "insert into Z_YingPin (Y_ID,YH_Name,YH_Sex,YH_XueLi,YH_Telep,YH_Email)";
                        // Values follow the column list order, so phone comes before email even
                        // though the grid holds email first.
                        sql = sql + " values ('" + ID + "','" + Y_Name + "','" + Y_Sex + "','" + Y_XueLi + "','" + Y_Telep + "','" + Y_email + "')";
                    }
                    int insert = operate.UpdateData(sql);
                    MessageBox.Show("操作成功");
                }
            }
            catch (Exception)
            {
                // Any exception, such as a null CurrentRow or cell Value, ends here. Writes from
                // earlier passes of the loop are kept.
                MessageBox.Show("操作失败");
            }
        }

        private void deletebtn_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row this throws, and the catch shows the no-data prompt instead.
                string JJID = dgvjlbor.CurrentRow.Cells[0].Value.ToString().Trim().Replace("'", "''");

                // Only the Z_JianLi row is removed. DataBind's join needs that row, so the entry
                // drops out of the grid after the rebind below.
                string sql = "delete from Z_JianLi where JJID='" + JJID + "'";

                int delete = operate.UpdateData(sql);

                MessageBox.Show("删除成功");
                DataBind();
            }
            catch (Exception)
            {

                MessageBox.Show("没有数据可操作", "提示");
            }

        }

        private void dgvjlbor_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An index of -1 marks the column-header row or the row-header column.
                if (e.ColumnIndex == -1 || e.RowIndex == -1)
                {
                    return;
                }
                string JLID = dgvjlbor.CurrentRow.Cells[0].Value.ToString().Trim();

                // An empty ID opens nothing. Otherwise a separate NewJlFrm is shown for that
                // resume, with no owner set.
                if (JLID != "")
                {
                    NewJlFrm njf = new NewJlFrm(JLID);
                    njf.Show();
                }
            }
            catch (Exception)
            {

                MessageBox.Show("没有数据");
            }
        }

        private void newbtn_Click(object sender, EventArgs e)
        {
            NewJlFrm newfrm = new NewJlFrm("");
            if (newfrm.IsDisposed)
            {
                newfrm = new NewJlFrm("");
            }
            // When the new form raises accept, jl_Getempinfo puts its rntDt into the grid. Owner
            // keeps the new form above this one.
            newfrm.accept += new EventHandler(jl_Getempinfo);
            newfrm.Owner = this;
            newfrm.Show();
        }

        void jl_Getempinfo(object sender, EventArgs e)
        {
            // The cast requires accept to be raised with the NewJlFrm itself as sender.
            NewJlFrm frm = (NewJlFrm)sender;
            // This replaces the grid's source directly, without going through ch.InitDataSet.
            dgvjlbor.DataSource = frm.rntDt;
        }

        private void searchbtn_Click(object sender, EventArgs e)
        {
            // Only an exactly empty box is refused. Spaces pass and are sent as part of the name.
            if (infotext.Text == "")
            {
                MessageBox.Show("姓名条件不可为空");
                return;
            }
            string name = infotext.Text.ToString().Replace("'", "''");

            // Matches J_Name exactly and reads Z_JianLi alone, so resumes without a Z_YingPin row
            // also show, and the interview-time column is absent.
            string sql = "select JJID as 简历编号,J_Name as  姓名,J_Sex as 性别,J_Xueli as 学历"
                       + ",J_Email as 电子邮箱,J_DianHua as 联系电话,J_JianLiNeiRong as 简历内容"
                       + " from Z_JianLi where J_Name='" + name + "'";
            string path = "cs";//数据库连接所需
            System.Data.DataSet ds = operate.GetDay(sql, path);
            dgvjlbor.DataSource = ds.Tables[0];
            // Hides the blank new-entry row that would otherwise sit at the end of the grid.
            dgvjlbor.AllowUserToAddRows = false;
        }

        //共n页
        Label lbSumData;
        /// <summary>
        /// 当页数据显示
        /// </summary>
        public void DataBind()
        {
            // The where clause joins on JJID = Y_ID, so only resumes with a Z_YingPin row are
            // listed. The aliases become grid headers, and their order fixes the cell indexes the
            // button handlers read.
            string sql = "select JJID as 简历编号, J_Name as 姓名,J_Sex as 性别,J_Xueli as 学历"
                             + ",J_Email as 电子邮箱,J_DianHua as 联系电话,J_JianLiNeiRong as 简历内容"
                       + ",YH_MianShiShiJian as 初次面试时间 from Z_JianLi,Z_YingPin where Z_JianLi.JJID =Z_YingPin.Y_ID";

            string path = "cs";//数据库连接所需
            System.Data.DataSet ds = operate.GetDay(sql, path);

            // The grid's DataSource is not set here. The table, the count label, the grid and 25
            // all go to ch.InitDataSet.
            ch.InitDataSet(ds.Tables[0], lbSumData, dgvjlbor, 25);
            this.dgvjlbor.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Releases the designer component container before the base form cleanup.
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
        /// Designer layout: panel2 is added first with Fill docking, so it takes the space left
        /// between the top and bottom docked panels.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JlBorFrm));
            this.toppanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvjlbor = new System.Windows.Forms.DataGridView();
            this.bottompanel = new System.Windows.Forms.Panel();
            this.lbSumData = new System.Windows.Forms.Label();
            this.lkLast = new System.Windows.Forms.LinkLabel();
            this.lkPri = new System.Windows.Forms.LinkLabel();
            this.lkNext = new System.Windows.Forms.LinkLabel();
            this.lkFirst = new System.Windows.Forms.LinkLabel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvjlbor)).BeginInit();
            this.bottompanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toppanel
            // 
            this.toppanel.BackColor = System.Drawing.SystemColors.Window;
            this.toppanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toppanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toppanel.Location = new System.Drawing.Point(0, 0);
            this.toppanel.Name = "toppanel";
            this.toppanel.Size = new System.Drawing.Size(775, 86);
            this.toppanel.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvjlbor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 86);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(775, 432);
            this.panel2.TabIndex = 1;
            // 
            // dgvjlbor
            // 
            this.dgvjlbor.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvjlbor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvjlbor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvjlbor.GridColor = System.Drawing.Color.DarkRed;
            this.dgvjlbor.Location = new System.Drawing.Point(0, 0);
            this.dgvjlbor.Name = "dgvjlbor";
            this.dgvjlbor.ReadOnly = true;
            this.dgvjlbor.RowTemplate.Height = 23;
            this.dgvjlbor.Size = new System.Drawing.Size(775, 432);
            this.dgvjlbor.TabIndex = 0;
            // 
            // bottompanel
            // 
            this.bottompanel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.bottompanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bottompanel.Controls.Add(this.lbSumData);
            this.bottompanel.Controls.Add(this.lkLast);
            this.bottompanel.Controls.Add(this.lkPri);
            this.bottompanel.Controls.Add(this.lkNext);
            this.bottompanel.Controls.Add(this.lkFirst);
            this.bottompanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottompanel.Location = new System.Drawing.Point(0, 518);
            this.bottompanel.Name = "bottompanel";
            this.bottompanel.Size = new System.Drawing.Size(775, 41);
            this.bottompanel.TabIndex = 2;
            // 
            // lbSumData
            // 
            this.lbSumData.AutoSize = true;
            this.lbSumData.ForeColor = System.Drawing.Color.White;
            this.lbSumData.Location = new System.Drawing.Point(153, 13);
            this.lbSumData.Name = "lbSumData";
            this.lbSumData.Size = new System.Drawing.Size(149, 12);
            this.lbSumData.TabIndex = 29;
            this.lbSumData.Text = "一共  页记录，当前第  页";
            // 
            // lkLast
            // 
            this.lkLast.AutoSize = true;
            this.lkLast.LinkColor = System.Drawing.Color.White;
            this.lkLast.Location = new System.Drawing.Point(578, 13);
            this.lkLast.Name = "lkLast";
            this.lkLast.Size = new System.Drawing.Size(41, 12);
            this.lkLast.TabIndex = 28;
            this.lkLast.TabStop = true;
            this.lkLast.Text = "尾  页";
            // 
            // lkPri
            // 
            this.lkPri.AutoSize = true;
            this.lkPri.LinkColor = System.Drawing.Color.White;
            this.lkPri.Location = new System.Drawing.Point(437, 13);
            this.lkPri.Name = "lkPri";
            this.lkPri.Size = new System.Drawing.Size(41, 12);
            this.lkPri.TabIndex = 27;
            this.lkPri.TabStop = true;
            this.lkPri.Text = "上一页";
            // 
            // lkNext
            // 
            this.lkNext.AutoSize = true;
            this.lkNext.LinkColor = System.Drawing.Color.White;
            this.lkNext.Location = new System.Drawing.Point(510, 13);
            this.lkNext.Name = "lkNext";
            this.lkNext.Size = new System.Drawing.Size(41, 12);
            this.lkNext.TabIndex = 26;
            this.lkNext.TabStop = true;
            this.lkNext.Text = "下一页";
            // 
            // lkFirst
            // 
            this.lkFirst.AutoSize = true;
            this.lkFirst.LinkColor = System.Drawing.Color.White;
            this.lkFirst.Location = new System.Drawing.Point(369, 13);
            this.lkFirst.Name = "lkFirst";
            this.lkFirst.Size = new System.Drawing.Size(41, 12);
            this.lkFirst.TabIndex = 25;
            this.lkFirst.TabStop = true;
            this.lkFirst.Text = "首  页";
            // 
            // JlBorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.ClientSize = new System.Drawing.Size(775, 559);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toppanel);
            this.Controls.Add(this.bottompanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JlBorFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JlBorFrm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvjlbor)).EndInit();
            this.bottompanel.ResumeLayout(false);
            this.bottompanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
