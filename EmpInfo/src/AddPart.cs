/*
 * Creates or edits a department record and chooses the positions assigned to it, in a WinForms
 * dialog that reads and writes through raw SQL helpers and a data-layer object. The constructor
 * prepares two-column tables and stores the department number. InitForm then fills the level combo
 * box and either loads the record through LoadEdit or proposes a number through GetNumber. Picking
 * a level lists active positions in LbShow, and the arrow buttons move them into lbSelect, whose
 * bound DataTable is the state btnOk_Click reads. Save turns those rows into a quoted,
 * comma-terminated DutyNum string and calls Add or Update, depending on whether a number was
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EmpInfo
{
    /// <summary>
    /// 部门添加修改窗体的类
    /// 2010-04-28
    /// </summary>
    public class AddPart : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPnum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPartName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comZw;
        private System.Windows.Forms.GroupBox groupBox1;
        private OperateSQL.epeooperate operate = new OperateSQL.epeooperate();
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox LbShow;        
        /// <summary>
        /// Record object kept for the life of the form and refilled from the text boxes on every
        /// save.
        /// </summary>
        private MenberClass.Parttable model = new MenberClass.Parttable();
        /// <summary>
        /// Data layer whose Add and Update results decide the success or failure message.
        /// </summary>
        private OperateSQL.Parttable dal = new OperateSQL.Parttable();
        /// <summary>
        /// Runs the SQL strings built in this form and returns the results as DataTables. Every
        /// query here goes through it.
        /// </summary>
        private OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        private System.Windows.Forms.Button btnRemAll;
        private System.Windows.Forms.Button btnRemOne;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnAddOne;
        private System.Windows.Forms.ListBox lbSelect;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Filled from MenberClass.ManageRole.name in InitForm and otherwise left empty.
        /// </summary>
        private string loginName = "";
        /// <summary>
        /// Department number given to the constructor. InitForm, LoadEdit and btnOk_Click all read
        /// it to tell create mode (empty) from edit mode.
        /// </summary>
        private string act = "";
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCzr;
        private System.Windows.Forms.Button btnNo;
        /// <summary>
        /// Becomes lbSelect's data source on the first single add when nothing is bound yet.
        /// </summary>
        DataTable cdt = new DataTable();
        DataTable sdt = new DataTable();
        /// <summary>
        /// Positions for the last chosen level. It stays null until a level is picked, and
        /// btnAddAll does nothing while it is null.
        /// </summary>
        DataTable zw;
        /// <summary>
        /// pnum is the number of the department to edit, or empty to create one.
        /// </summary>
        public AddPart(string pnum)
        {
            // The icon path is relative to the working directory. The constructor throws if the
            // file is missing.
            Icon = new Icon("image/项目2.ico");
            // Must run before InitForm, which writes to txtCzr, comZw and txtPnum.
            InitializeComponent();
            // The column names Num and DutyName must match the DisplayMember and ValueMember used
            // by the list bindings.
            cdt.Columns.Add("Num",typeof(string));
            cdt.Columns.Add("DutyName",typeof(string)); 
            sdt.Columns.Add("Num", typeof(string));
            sdt.Columns.Add("DutyName", typeof(string)); 
            // act is set before InitForm because InitForm uses it to choose between loading and
            // numbering.
            act = pnum;
            InitForm();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 自动生成代码
        /// <summary>
        /// 这是一个自动生成的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtPnum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPartName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comZw = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbSelect = new System.Windows.Forms.ListBox();
            this.btnRemAll = new System.Windows.Forms.Button();
            this.btnRemOne = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAddOne = new System.Windows.Forms.Button();
            this.LbShow = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCzr = new System.Windows.Forms.TextBox();
            this.btnNo = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "部门编号:";
            // 
            // txtPnum
            // 
            this.txtPnum.Location = new System.Drawing.Point(85, 29);
            this.txtPnum.Name = "txtPnum";
            this.txtPnum.Size = new System.Drawing.Size(116, 21);
            this.txtPnum.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "部门名称:";
            // 
            // txtPartName
            // 
            this.txtPartName.Location = new System.Drawing.Point(85, 62);
            this.txtPartName.Name = "txtPartName";
            this.txtPartName.Size = new System.Drawing.Size(116, 21);
            this.txtPartName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "分配部门职位:";
            // 
            // comZw
            // 
            this.comZw.FormattingEnabled = true;
            this.comZw.Location = new System.Drawing.Point(95, 25);
            this.comZw.Name = "comZw";
            this.comZw.Size = new System.Drawing.Size(115, 20);
            this.comZw.TabIndex = 5;
            this.comZw.SelectedIndexChanged += new System.EventHandler(this.comZw_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbSelect);
            this.groupBox1.Controls.Add(this.btnRemAll);
            this.groupBox1.Controls.Add(this.btnRemOne);
            this.groupBox1.Controls.Add(this.btnAddAll);
            this.groupBox1.Controls.Add(this.btnAddOne);
            this.groupBox1.Controls.Add(this.LbShow);
            this.groupBox1.Controls.Add(this.comZw);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 108);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 213);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "职位选择";
            // 
            // lbSelect
            // 
            this.lbSelect.FormattingEnabled = true;
            this.lbSelect.ItemHeight = 12;
            this.lbSelect.Location = new System.Drawing.Point(164, 61);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.ScrollAlwaysVisible = true;
            this.lbSelect.Size = new System.Drawing.Size(118, 136);
            this.lbSelect.TabIndex = 11;
            // 
            // btnRemAll
            // 
            this.btnRemAll.Location = new System.Drawing.Point(123, 151);
            this.btnRemAll.Name = "btnRemAll";
            this.btnRemAll.Size = new System.Drawing.Size(36, 19);
            this.btnRemAll.TabIndex = 10;
            this.btnRemAll.Text = " << ";
            this.btnRemAll.UseVisualStyleBackColor = true;
            this.btnRemAll.Click += new System.EventHandler(this.btnRemAll_Click);
            // 
            // btnRemOne
            // 
            this.btnRemOne.Location = new System.Drawing.Point(123, 125);
            this.btnRemOne.Name = "btnRemOne";
            this.btnRemOne.Size = new System.Drawing.Size(36, 19);
            this.btnRemOne.TabIndex = 9;
            this.btnRemOne.Text = " < ";
            this.btnRemOne.UseVisualStyleBackColor = true;
            this.btnRemOne.Click += new System.EventHandler(this.btnRemOne_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(123, 100);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(36, 19);
            this.btnAddAll.TabIndex = 8;
            this.btnAddAll.Text = " >>   ";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAddOne
            // 
            this.btnAddOne.Location = new System.Drawing.Point(123, 75);
            this.btnAddOne.Name = "btnAddOne";
            this.btnAddOne.Size = new System.Drawing.Size(36, 19);
            this.btnAddOne.TabIndex = 7;
            this.btnAddOne.Text = " > ";
            this.btnAddOne.UseVisualStyleBackColor = true;
            this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
            // 
            // LbShow
            // 
            this.LbShow.FormattingEnabled = true;
            this.LbShow.ItemHeight = 12;
            this.LbShow.Location = new System.Drawing.Point(6, 61);
            this.LbShow.Name = "LbShow";
            this.LbShow.ScrollAlwaysVisible = true;
            this.LbShow.Size = new System.Drawing.Size(110, 136);
            this.LbShow.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtPnum);
            this.groupBox2.Controls.Add(this.txtPartName);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(32, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(246, 91);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "部门基本信息";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(54, 358);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "保  存";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(52, 334);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "操作人:";
            // 
            // txtCzr
            // 
            this.txtCzr.Location = new System.Drawing.Point(117, 331);
            this.txtCzr.Name = "txtCzr";
            this.txtCzr.Size = new System.Drawing.Size(116, 21);
            this.txtCzr.TabIndex = 10;
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(158, 358);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 11;
            this.btnNo.Text = "取  消";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // AddPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 392);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.txtCzr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "AddPart";
            this.Text = "部门信息";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private IContainer components = null;
    
        /// <summary>
        /// Sets window behaviour, fills the operator and level controls, then hands off to LoadEdit
        /// or GetNumber.
        /// </summary>
        private void InitForm()
        {
            // A fixed, centred dialog that does not appear in the taskbar.
            TopLevel = true;
            this.MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            // The login name is filled in only when one is set. Otherwise the operator box starts
            // empty.
            if (!(string.IsNullOrEmpty(MenberClass.ManageRole.name)))
            {
                loginName = MenberClass.ManageRole.name;
                txtCzr.Text = loginName;
            }
            DataTable l = new DataTable();
            l.Columns.Add("name", typeof(string));
            DataRow o = l.NewRow();
            o["name"] = "请选择";
            // GROUP BY gives each DutyLevel once, so every level appears a single time in the
            // combo box.
            DataTable lds = osa.GetDtBySql("select DutyLevel from EmpDutytable group by DutyLevel");
            // The levels are bound only when at least one exists. With none, the combo box stays
            // empty.
            if (lds.Rows.Count>0)
            {
                foreach (DataRow f in lds.Rows)
                {
                    DataRow d = l.NewRow();
                    d["name"] = f["DutyLevel"].ToString();
                    l.Rows.Add(d);
                }
                // The DataTable l, not the query result, is bound, so the combo shows the copied
                // "name" column.
                this.comZw.DataSource = l;//绑定数据源
                this.comZw.DisplayMember = "name";  
            }         
            // An empty act means a new department with a proposed number. Any other value loads
            // that department for editing.
            if (!string.IsNullOrEmpty(act))
            {
                LoadEdit();
            }
            else
            {
                this.txtPnum.Text = GetNumber();
            }
        }

        /// <summary>
        /// Looks up the department in act and fills the number, name, chosen positions and editor.
        /// If no row matches, the fields set by InitForm stay as they are.
        /// </summary>
        public void LoadEdit()
        {
            // Apostrophes in the department number are doubled to keep it inside the SQL literal.
            DataTable dt = osa.GetDtBySql("select num,Part,DutyNum,Eidter from Parttable where num ='" + act.Replace("'", "''") + "'");
            if (dt.Rows.Count > 0)
            {
                this.txtPnum.Text = dt.Rows[0]["num"].ToString();
                this.txtPartName.Text = dt.Rows[0]["Part"].ToString();                
                string Num = dt.Rows[0]["DutyNum"].ToString();
                if (Num != "")
                {
                    // DutyNum is stored as quoted numbers, each followed by a comma, so dropping
                    // the last character leaves a list for IN(...). For example, "'01','02',"
                    // becomes "'01','02'".
                    string num = Num.Remove(Num.Length - 1, 1);
                    // This local zw is separate from the field of the same name, so loading a
                    // record does not give btnAddAll anything to copy.
                    DataTable zw = osa.GetDtBySql("select Num,DutyName from EmpDutytable where Num in(" + num + ")");
                    if (zw.Rows.Count > 0)
                    {
                        // The query result becomes the bound table, so later adds and removes
                        // change it directly and save reads from it.
                        this.lbSelect.DataSource = zw;
                        this.lbSelect.DisplayMember = "DutyName";
                        this.lbSelect.ValueMember = "Num";
                    }
                }
                // This runs after InitForm filled in the login name, so in edit mode the stored
                // editor replaces it.
                this.txtCzr.Text = dt.Rows[0]["Eidter"].ToString();
            }          
        }

        /// <summary>
        /// 获取编号
        /// </summary>
        public string GetNumber()
        {
            // Returned unchanged when Parttable has no rows, so the first department is numbered
            // "001".
            string dh = "001";
            // The query has no ORDER BY, so the row order comes from the database.
            string sql = "select num from Parttable";
            DataTable dt = osa.GetDtBySql(sql);
            if (dt.Rows.Count > 0)
            {
                // The last row returned is taken as the highest number. It must parse as an
                // integer, or Convert.ToInt32 throws.
                int num = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1][0].ToString().Trim());
                // For example, a last number of "009" parses to 9, and 9 + 1 gives "10", which the
                // padding below turns into "010".
                dh = (num + 1).ToString();
                // Pads to three digits: 7 becomes "007" and 42 becomes "042". From 999 the result
                // is "1000" with no padding.
                switch (dh.Length)
                {
                    case 1:
                        dh = "00" + dh;
                        break;
                    case 2:
                        dh = "0" + dh;
                        break;
                }
            }
            return dh;
        }
        /// <summary>
        /// Copies the form into model and saves it. Each click is a separate Add or Update call.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)//保存部门记录
        {
            // Values are trimmed, so leading or trailing spaces typed in the boxes are never
            // stored.
            model.num = txtPnum.Text.ToString().Trim();
            model.Part = txtPartName.Text.ToString().Trim();
            model.Eidter = txtCzr.Text.ToString().Trim();
            // With no positions chosen, DutyNum is saved as an empty string.
            if (lbSelect.Items.Count>0)
            {
                // This cast holds for every source bound to lbSelect in this form (cdt, zw, a
                // query result or a new table), since all of them are DataTables.
                DataTable l = (DataTable)lbSelect.DataSource;
                // Cleared before appending because model is a field and would otherwise keep the
                // text from an earlier save.
                model.DutyNum = "";
                if (l.Rows.Count > 0)
                {
                    foreach (DataRow d in l.Rows)
                    {
                        // Each position number is quoted and ends with a comma, and LoadEdit
                        // relies on this form. Two positions 01 and 02 give "'01','02',".
                        model.DutyNum += "'" + d["Num"] + "',";
                    }
                }
            }
            else
            {
                model.DutyNum = "";
            }
           
            
            int n;
            // The same act value chooses between insert and update. A positive count from the data
            // layer is reported as success.
            if (string.IsNullOrEmpty(act))
            {
                // Create mode inserts with the number shown in txtPnum, which may be the value
                // GetNumber proposed or one the user typed.
                n = dal.Add(model);
            }
            else
            {
                n = dal.Update(model);
            }
            if (n > 0)
            {
                MessageBox.Show("数据保存成功!", "保存提示");
            }
            else
            {
                MessageBox.Show("数据保存失败!", "保存提示");
            }
        }

        /// <summary>
        /// Closes the dialog without saving. Edits to the lists are discarded with the form.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the positions for the chosen level in LbShow and keeps them in zw for add-all.
        /// </summary>
        private void comZw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text is used rather than the selected item, so the value is whatever the combo
            // currently displays.
            string f = comZw.Text.ToString();
            // The placeholder text must not be queried as a level.
            if (f != "请选择" && f!="Syste.Data.DataView")
            {
               // Apostrophes are doubled so the level text stays inside the SQL literal. Only
               // positions with DutySate equal to 1 are listed.
               zw = osa.GetDtBySql("select Num,DutyName from EmpDutytable where DutyLevel='" + f.Replace("'", "''") + "' and DutySate=1");
                // zw is replaced even when the query returns no rows, but LbShow is rebound only
                // when rows exist, so it can still show the previous level's list.
                if (zw.Rows.Count > 0)
                {
                    this.LbShow.DataSource = zw;
                    this.LbShow.DisplayMember = "DutyName";
                    this.LbShow.ValueMember = "Num";
                }
            }
        }

        private void btnAddOne_Click(object sender, EventArgs e)
        {
            // Any exception, for example when no position is selected in LbShow, is ignored and
            // nothing is added.
            try
            {
                // SelectedValue comes from the Num column because LbShow's ValueMember is "Num".
                string i = LbShow.SelectedValue.ToString();
                // This stays null until something has been bound to lbSelect, which is how the
                // first add is recognised.
                DataTable lds = (DataTable)lbSelect.DataSource;
                DataRow f;
                // A selection already bound is extended in place after a duplicate check on Num.
                // Otherwise the first pick goes into cdt and becomes the bound table.
                if (lds != null)
                {
                    bool exists = false;
                    foreach (object o in lds.Rows)
                    {
                         f = (DataRow)o;
                        if (f["Num"].ToString() == i)
                        {
                            MessageBox.Show("不能添加重复职位!", "添加提示");
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                    {
                        DataRow d = lds.NewRow();
                        d["Num"] = i.ToString();
                        // LbShow.Text is the displayed DutyName of the selected position.
                        d["DutyName"] = LbShow.Text.ToString().Trim();
                        lds.Rows.Add(d);
                        this.lbSelect.DataSource = lds;
                        this.lbSelect.DisplayMember = "DutyName";
                        this.lbSelect.ValueMember = "Num";
                    }
                }
                else
                {
                     f = cdt.NewRow();
                    f["Num"] = i.ToString();
                    f["DutyName"] = LbShow.Text.ToString().Trim();
                    cdt.Rows.Add(f);
                    this.lbSelect.DataSource = cdt;
                    this.lbSelect.DisplayMember = "DutyName";
                    this.lbSelect.ValueMember = "Num";
                }

            }
            catch (Exception){ }   
        }
        
        /// <summary>
        /// Copies every position of the current level into the selection.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            if (zw == null)
            {
                return;
            }
            // An existing selection with rows is extended. An empty or unbound one is replaced by
            // zw.
            DataTable lds = (DataTable)lbSelect.DataSource;
            if (lds != null && lds.Rows.Count > 0)
            {
                // Rows are copied without the Num duplicate check that btnAddOne makes.
                foreach (DataRow d in zw.Select())
                {
                    DataRow k = lds.NewRow();
                    k["Num"] = d["Num"].ToString();
                    k["DutyName"] = d["DutyName"].ToString();
                    lds.Rows.Add(k);
                }
                this.lbSelect.DataSource = lds;
                this.lbSelect.DisplayMember = "DutyName";
                this.lbSelect.ValueMember = "Num";
            }
            else
            {
                // With nothing selected yet, lbSelect is bound to zw itself, so later adds and
                // removes change that same table.
                this.lbSelect.DataSource = zw;
                this.lbSelect.DisplayMember = "DutyName";
                this.lbSelect.ValueMember = "Num";
            }
        }

        /// <summary>
        /// Removes every row whose Num matches the selected value.
        /// </summary>
        private void btnRemOne_Click(object sender, EventArgs e)
        {
            // Nothing is removed when no item is selected or no list is bound.
            if (lbSelect.SelectedValue == null || lbSelect.DataSource == null)
            {
                return;
            }
            string i = lbSelect.SelectedValue.ToString();
            DataTable lds = (DataTable)lbSelect.DataSource;
            if (lds.Rows.Count>0)
            {
                for (int a = 0; a < lds.Rows.Count; a++)
                {
                    if (i == lds.Rows[a]["Num"].ToString())
                    {
                        // Removing the row from the bound table updates the list box at once.
                        // Rebinding just reapplies the same table and members.
                        lds.Rows.Remove(lds.Rows[a]);
                        this.lbSelect.DataSource = lds;
                        this.lbSelect.DisplayMember = "DutyName";
                        this.lbSelect.ValueMember = "Num";

                    }
                }
            }
        }

        private void btnRemAll_Click(object sender, EventArgs e)
        {
            // Remove-all binds a new table holding one blank row instead of an empty list. Saving
            // afterwards therefore writes "''," as DutyNum.
            DataTable lds = new DataTable();
            lds.Columns.Add("Num", typeof(string));
            lds.Columns.Add("DutyName", typeof(string));
            DataRow d = lds.NewRow();
            d["Num"] = "";
            d["DutyName"] = "";
            lds.Rows.Add(d);
            // lbSelect now has a source again, so a later single add extends this table and keeps
            // the blank row.
            this.lbSelect.DataSource = lds;
            this.lbSelect.DisplayMember = "DutyName";
            this.lbSelect.ValueMember = "Num";
        }
    }
}
