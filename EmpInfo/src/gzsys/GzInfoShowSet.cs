/*
 * Lists every column of Gzinfotable with its stored description beside a checkbox, and on OK
 * builds a select over the ticked columns after a fixed date, number and name prefix, plus a
 * matching comma list of raw column names. Both strings go into the public fields strSql and
 * helpSql before accept is raised, so a subscriber reads them from the sender. Any cell edit also
 * saves the current row's name and field pair through xsql.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DataConnection;
using OperateSQL;
using MenberClass;
using System.Collections;
namespace EmpInfo.gzsys
{
    /// <summary>
    /// Dialog for ticking which Gzinfotable fields to show; on OK it builds the query and raises
    /// accept.
    /// </summary>
    public class GzInfoShowSet : Form
    {
        /// <summary>
        /// Null until OK is clicked; afterwards holds the select built by btnOk_Click.
        /// </summary>
        public string strSql;
        /// <summary>
        /// Raw column names in the same order as the select's columns, starting with
        /// moneytime,Wnum,Wname.
        /// </summary>
        public string helpSql;
        private Panel panel1;
        private Panel panel2;
        private DataGridView dgvColumns;
        private DataGridViewCheckBoxColumn Choose;
        private Button btnNo;
        private Button btnOk;
        private Button button1;

        Connection conn = new Connection();
        OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// The same mxft instance is overwritten and passed to xsql on each cell edit.
        /// </summary>
        xmflagtableSQL xsql = new xmflagtableSQL();
        xmflagtable mxft = new xmflagtable();

        private IContainer components = null;

        public GzInfoShowSet()
        {
            // Relative path, so it resolves against the working directory; InitializeComponent
            // then sets Icon again from resources.
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            this.TopMost = true;
            // The grid is filled in the constructor, so the query runs before the form is shown.
            BindGv();
        }
        public void BindGv()
        {
            // Removes the blank new-row line, so every row iterated in btnOk_Click is a data row.
            dgvColumns.AllowUserToAddRows = false;
            // Returns one row per Gzinfotable column, headed 项目名称 and 字段名; the description is
            // null for a column with none. The designer column Choose stays at index 0, so bound
            // columns start at 1.
            DataTable dt = osa.GetDtBySql("select g.value as 项目名称,a.name as 字段名 from syscolumns as a left join sysproperties g on a.id=g.id AND a.colid = g.smallid where a.id=object_id('Gzinfotable')");
            dgvColumns.DataSource = dt.DefaultView;
        }

        /// <summary>
        /// Raised once per OK click with this form as sender.
        /// </summary>
        public event EventHandler accept;

        private void btnOk_Click(object sender, EventArgs e)
        {
            ArrayList arrxm = new ArrayList();
            ArrayList arrname = new ArrayList();
            StringBuilder strsql = new StringBuilder();
            StringBuilder strsqlhelp = new StringBuilder();
            for (int i = 0; i < dgvColumns.Rows.Count; i++)
            {
                // An untouched checkbox cell holds null, not false; both mean the row is not
                // chosen.
                if (dgvColumns.Rows[i].Cells[0].Value == null || (bool)dgvColumns.Rows[i].Cells[0].Value == false)
                {
                    continue;
                }
                else
                {
                    // Cells[2] is the field name and Cells[1] the description; a null description
                    // arrives as DBNull, whose ToString gives an empty string.
                    arrxm.Add(dgvColumns.Rows[i].Cells[2].Value.ToString());//数据库的数据字段
                    arrname.Add(dgvColumns.Rows[i].Cells[1].Value.ToString());//显示的名称
                }
            }
            // With nothing ticked, both strings stay empty but accept is still raised.
            if (arrxm.Count > 0 && arrname.Count > 0)
            {
                // Both lists are filled together, so they have the same length and matching
                // indexes.
                int count = arrxm.Count;
                // LEN ignores trailing spaces, so left(x,len(x)) trims them, e.g. 'A01  ' gives
                // 'A01'.
                strsql.Append("select moneytime as 工资日期,left(Wnum,len(Wnum)) as 工号,left(Wname,len(Wname)) as 姓名,");
                strsqlhelp.Append("moneytime,Wnum,Wname,");
                for (int j = 0; j < count; j++)
                {
                    // These three are already in the fixed prefix, so they are skipped to avoid
                    // duplicate aliases.
                    if (arrname[j].ToString() != "姓名" &&
                        arrname[j].ToString() != "工号" &&
                        arrname[j].ToString() != "发放月份")
                    {
                        strsqlhelp.Append(arrxm[j]);
                        strsqlhelp.Append(",");
                        strsql.Append("left(");
                        strsql.Append(arrxm[j]);
                        strsql.Append(",");
                        strsql.Append("len(");
                        strsql.Append(arrxm[j]);
                        strsql.Append(")");
                        strsql.Append(")");
                        strsql.Append(" as ");
                        // An empty description falls back to the field name, e.g. an undescribed
                        // field Bonus gives left(Bonus,len(Bonus)) as Bonus.
                        strsql.Append(arrname[j].ToString() == "" ? arrxm[j] : arrname[j]);
                        strsql.Append(",");
                    }
                }
                // Drops the trailing comma; if every ticked row was skipped, this is the comma
                // after Wname.
                strsql.Remove(strsql.Length - 1, 1);
                strsql.Append(" from Gzinfotable");
                // helpSql has at least the three prefix names here, so there is always a trailing
                // comma to drop.
                strsqlhelp.Remove(strsqlhelp.Length - 1, 1);
            }
            strSql = strsql.ToString();
            helpSql = strsqlhelp.ToString();
            // Raised before Close so handlers can read strSql and helpSql.
            if (accept != null)
            {
                accept(this, EventArgs.Empty);//这是程序的发生点
            }
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            // Closes without raising accept, so strSql and helpSql keep their earlier values.
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each edit saves the item name and field pair of the current row through xsql.
        /// </summary>
        private void dgvColumns_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Uses CurrentRow, not e.RowIndex, so the pair saved is that of the row holding focus.
            if (dgvColumns.DataSource != null)
            {
                string xm = dgvColumns.CurrentRow.Cells[1].Value.ToString();
                string zd = dgvColumns.CurrentRow.Cells[2].Value.ToString();
                mxft.xm = xm;
                mxft.zd = zd;
                xsql.Addxmflagtable(mxft); 
            }
        }

        /// <summary>
        /// Releases designer components before the base form is disposed.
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
        /// The grid fills the area above a 40-pixel button bar docked at the bottom; Choose is the
        /// only designer column, so bound columns come after it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GzInfoShowSet));
            this.panel1 = new Panel();
            this.dgvColumns = new DataGridView();
            this.Choose = new DataGridViewCheckBoxColumn();
            this.panel2 = new Panel();
            this.button1 = new Button();
            this.btnNo = new Button();
            this.btnOk = new Button();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvColumns)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvColumns);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(510, 327);
            this.panel1.TabIndex = 0;
            // 
            // dgvColumns
            // 
            this.dgvColumns.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvColumns.BackgroundColor = SystemColors.Window;
            this.dgvColumns.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvColumns.Columns.AddRange(new DataGridViewColumn[] {
            this.Choose});
            this.dgvColumns.Dock = DockStyle.Fill;
            this.dgvColumns.Location = new Point(0, 0);
            this.dgvColumns.Name = "dgvColumns";
            this.dgvColumns.RowHeadersWidth = 20;
            this.dgvColumns.RowTemplate.Height = 23;
            this.dgvColumns.Size = new Size(510, 287);
            this.dgvColumns.TabIndex = 2;
            this.dgvColumns.CellValueChanged += new DataGridViewCellEventHandler(this.dgvColumns_CellValueChanged);
            // 
            // Choose
            // 
            this.Choose.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Choose.HeaderText = "显示";
            this.Choose.Name = "Choose";
            this.Choose.Width = 40;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.btnNo);
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 287);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(510, 40);
            this.panel2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = SystemColors.ActiveCaption;
            this.button1.Location = new Point(104, 8);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "保 存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // btnNo
            // 
            this.btnNo.BackColor = SystemColors.ScrollBar;
            this.btnNo.FlatStyle = FlatStyle.Flat;
            this.btnNo.ForeColor = SystemColors.ActiveCaption;
            this.btnNo.Location = new Point(339, 8);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(75, 23);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "取 消";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.ScrollBar;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.ForeColor = SystemColors.ActiveCaption;
            this.btnOk.Location = new Point(219, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确 定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // GzInfoShowSet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(510, 327);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GzInfoShowSet";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "工资代码设置";
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvColumns)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
