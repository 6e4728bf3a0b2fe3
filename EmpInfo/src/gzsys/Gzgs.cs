/*
 * A Windows Forms dialog lists the Taxtable tax brackets in a grid and fills a combo box with
 * Formulatable items that match the account number passed in. The constructor builds the controls,
 * stores both numbers, then runs InitForm and BindDgv in that order. On OK, the dialog checks the
 * input and stores the chosen item's flag, a fixed label and the threshold text in public fields.
 * It then raises accept and closes. Delete removes a bracket from the database by its TaxLevel and
 * reloads the grid, while add only appends an unsaved local row.
 */
namespace EmpInfo.gzsys
{
    using Common;
    using MenberClass;
    using OperateSQL;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that lists the Taxtable brackets and picks the taxable pay item and threshold;
    /// results are read from the public fields once accept is raised.
    /// </summary>
    public class Gzgs : Form
    {
        /// <summary>
        /// Set once in InitForm from max(TaxLevel) over Taxtable.
        /// </summary>
        private int maxVal;
        /// <summary>
        /// Backing delegate for the accept event; btnOk_Click is the only place that invokes it.
        /// </summary>
        private EventHandler ac;
        private OperateSQL.Formulatable dal = new OperateSQL.Formulatable();
        private OperateSQL.Taxtable dl = new OperateSQL.Taxtable();
        private OpSqlAction osa = new OpSqlAction();
        private ControlHelp ch = new ControlHelp();
        public string bdleng;
        public string bdlchi;
        private MenberClass.Formulatable model = new MenberClass.Formulatable();
        private MenberClass.Taxtable mdl = new MenberClass.Taxtable();
        private string ztNum = "";
        private string xmNum = "";
        private string loginName = "";
        /// <summary>
        /// BindDgv replaces this table on every load, and btnZj_Click adds rows to whichever table
        /// is current.
        /// </summary>
        private DataTable taxt = new DataTable();
        /// <summary>
        /// Grid row count after the last bind that returned rows.
        /// </summary>
        private int rowCount = 0;
        private Label label1;
        private Label label2;
        private ComboBox comYsgz;
        private TextBox txtQze;
        private Panel panel1;
        private DataGridView dgvGs;
        private Button btnZj;
        private Button btnDel;
        private Button btnOk;
        private Button btnQx;
        /// <summary>
        /// Threshold text exactly as typed: it is not parsed, and it stays null until OK succeeds.
        /// </summary>
        public string qze;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Handlers added here are stored in ac and are called only after OK passes its checks.
        /// </summary>
        public event EventHandler accept
        {
            add
            {
                this.ac += value;
            }
            remove
            {
                this.ac -= value;
            }
        }

        public Gzgs(string ztbh, string xmbh)
        {
            this.InitializeComponent();
            this.ztNum = ztbh;
            this.xmNum = xmbh;
            // InitForm has to run after ztNum is set, because its query filters Formulatable by
            // that value.
            this.InitForm();
            this.BindDgv();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Reads the first column, the TaxLevel key. A new row from btnZj holds DBNull here,
            // which ToString turns into an empty string, so it is caught by this check.
            if (this.dgvGs.Rows[this.dgvGs.CurrentRow.Index].Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("请选择一行进行删除", "删除提示");
            }
            else
            {
                int idd = Convert.ToInt32(this.dgvGs.Rows[this.dgvGs.CurrentRow.Index].Cells[0].Value.ToString());
                int deleted = this.dl.Delete(idd);
                if (deleted > 0)
                {
                    this.BindDgv();
                }
                else
                {
                    MessageBox.Show("删除数据条目失败!", "删除提示");
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only reads the selection when the combo has items; with none, SelectedValue would be
            // null and ToString would throw.
            if (this.comYsgz.Items.Count > 0)
            {
                // SelectedValue is the strflag column because InitForm set ValueMember to it;
                // bdleng carries that flag back to the caller.
                string selectedFlag = this.comYsgz.SelectedValue.ToString();
                // bdlchi always gets this fixed text; the choice in the combo box does not change
                // it.
                this.bdlchi = "按所得税率自动计算";
                this.bdleng = selectedFlag;
                // The blank check trims the text, but the stored value does not, so " 3500.00 " is
                // kept with its spaces.
                if (!string.IsNullOrEmpty(this.txtQze.Text.ToString().Trim()))
                {
                    this.qze = this.txtQze.Text.ToString();
                }
                else
                {
                    MessageBox.Show("个税起征额不能为空!", "确认提示");
                    return;
                }
            }
            else
            {
                MessageBox.Show("应税工资没有可以选择的项!", "确认提示");
                return;
            }
            // This runs only when the threshold is filled and the combo had items, so listeners
            // see bdleng, bdlchi and qze set from the current input.
            if (this.ac != null)
            {
                this.ac(this, EventArgs.Empty);
            }
            base.Close();
        }

        /// <summary>
        /// Closes without raising accept, so the public result fields keep their earlier values.
        /// </summary>
        private void btnQx_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnZj_Click(object sender, EventArgs e)
        {
            // Adds an unsaved row to the local table only; it gets DBNull as its level and zeroes
            // for the amounts, rate and deduction.
            DataRow row = this.taxt.NewRow();
            row[0] = DBNull.Value;
            row[1] = "0.00";
            row[2] = "0.00";
            row[3] = 0;
            row[4] = 0;
            this.taxt.Rows.Add(row);
            this.dgvGs.DataSource = this.taxt;
        }

        /// <summary>
        /// The column order TaxLevel, MinTax, MaxTax, TaxRate, RemoveNum is what btnDel_Click and
        /// btnZj_Click rely on when they use cell and row indexes 0 to 4.
        /// </summary>
        private void BindDgv()
        {
            this.taxt = this.osa.GetDtBySql("select TaxLevel as 序号,MinTax as 起始额,MaxTax as 结束额,TaxRate as 税率,RemoveNum as 速扣 from Taxtable");
            // When the query returns no rows, the grid is left unbound and rowCount keeps its
            // previous value.
            if (this.taxt.Rows.Count > 0)
            {
                this.dgvGs.DataSource = this.taxt;
                // Turning off the placeholder new row keeps it out of rowCount and out of the
                // index-0 reads.
                this.dgvGs.AllowUserToAddRows = false;
                this.rowCount = this.dgvGs.Rows.Count;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Entering any cell selects its whole row, so the row that btnDel_Click reads is also the
        /// highlighted one.
        /// </summary>
        private void dgvGs_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.dgvGs.Rows[this.dgvGs.CurrentCell.RowIndex].Selected = true;
            // Overwrites ztNum with the TaxLevel of the entered row, replacing the value passed to
            // the constructor.
            this.ztNum = this.dgvGs.Rows[this.dgvGs.CurrentCell.RowIndex].Cells[0].Value.ToString();
        }

        private void InitForm()
        {
            // The icon path is relative to the working directory, and the Icon constructor throws
            // if the file is missing.
            base.Icon = new Icon("image/项目2.ico");
            this.ch.setRowStyle(this.dgvGs);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.ShowInTaskbar = false;
            base.TopMost = true;
            this.maxVal = Util.ConvertStringToInt(this.osa.GetVal("select max(TaxLevel) from Taxtable"));
            // The account number is put in the SQL text with single quotes doubled, so a quote in
            // ztbh stays inside the string literal.
            DataTable dtBySql = this.osa.GetDtBySql("select strflag,strname from Formulatable where strnum='" + (this.ztNum ?? "").Replace("'", "''") + "' order by id asc");
            // With no matching rows the combo stays empty, and btnOk_Click then refuses to
            // confirm.
            if (dtBySql.Rows.Count > 0)
            {
                this.comYsgz.DataSource = dtBySql;
                this.comYsgz.DisplayMember = "strname";
                this.comYsgz.ValueMember = "strflag";
            }
            // loginName keeps its empty default unless ManageRole.name is non-empty.
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                this.loginName = ManageRole.name;
            }
        }

        /// <summary>
        /// Builds the layout and wires the button and grid events. It sets the threshold box to
        /// 3500.00 by default and creates the add and delete buttons with Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.comYsgz = new ComboBox();
            this.txtQze = new TextBox();
            this.panel1 = new Panel();
            this.dgvGs = new DataGridView();
            this.btnZj = new Button();
            this.btnDel = new Button();
            this.btnOk = new Button();
            this.btnQx = new Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvGs).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "应税工资:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xc5, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x47, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "个税起征额:";
            this.comYsgz.FormattingEnabled = true;
            this.comYsgz.Location = new Point(0x48, 7);
            this.comYsgz.Name = "comYsgz";
            this.comYsgz.Size = new Size(100, 20);
            this.comYsgz.TabIndex = 2;
            this.txtQze.Location = new Point(0x112, 6);
            this.txtQze.Name = "txtQze";
            this.txtQze.Size = new Size(60, 0x15);
            this.txtQze.TabIndex = 3;
            this.txtQze.Text = "3500.00";
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dgvGs);
            this.panel1.Location = new Point(8, 0x24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x146, 0x151);
            this.panel1.TabIndex = 4;
            this.dgvGs.AllowUserToAddRows = false;
            this.dgvGs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvGs.BackgroundColor = SystemColors.Window;
            this.dgvGs.BorderStyle = BorderStyle.None;
            this.dgvGs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGs.Dock = DockStyle.Fill;
            this.dgvGs.Location = new Point(0, 0);
            this.dgvGs.Name = "dgvGs";
            this.dgvGs.RowHeadersWidth = 20;
            this.dgvGs.RowTemplate.Height = 0x17;
            this.dgvGs.Size = new Size(0x142, 0x14d);
            this.dgvGs.TabIndex = 0;
            this.dgvGs.CellEnter += new DataGridViewCellEventHandler(this.dgvGs_CellEnter);
            this.btnZj.FlatAppearance.BorderColor = Color.SeaGreen;
            this.btnZj.FlatStyle = FlatStyle.Flat;
            this.btnZj.ForeColor = SystemColors.InfoText;
            this.btnZj.Location = new Point(10, 0x17f);
            this.btnZj.Name = "btnZj";
            this.btnZj.Size = new Size(60, 0x17);
            this.btnZj.TabIndex = 5;
            this.btnZj.Text = "增加(A)";
            this.btnZj.UseVisualStyleBackColor = true;
            this.btnZj.Visible = false;
            this.btnZj.Click += new EventHandler(this.btnZj_Click);
            this.btnDel.FlatAppearance.BorderColor = Color.SeaGreen;
            this.btnDel.FlatStyle = FlatStyle.Flat;
            this.btnDel.ForeColor = SystemColors.InfoText;
            this.btnDel.Location = new Point(0x112, 0x17f);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(60, 0x17);
            this.btnDel.TabIndex = 6;
            this.btnDel.Text = "删除(D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Visible = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnOk.FlatAppearance.BorderColor = Color.SeaGreen;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.ForeColor = SystemColors.InfoText;
            this.btnOk.Location = new Point(0x70, 0x17f);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(60, 0x17);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "确定(O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnQx.FlatAppearance.BorderColor = Color.SeaGreen;
            this.btnQx.FlatStyle = FlatStyle.Flat;
            this.btnQx.ForeColor = SystemColors.InfoText;
            this.btnQx.Location = new Point(0xbb, 0x17f);
            this.btnQx.Name = "btnQx";
            this.btnQx.Size = new Size(60, 0x17);
            this.btnQx.TabIndex = 8;
            this.btnQx.Text = "取消(C)";
            this.btnQx.UseVisualStyleBackColor = true;
            this.btnQx.Click += new EventHandler(this.btnQx_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            base.ClientSize = new Size(0x156, 0x1a1);
            base.Controls.Add(this.btnQx);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnDel);
            base.Controls.Add(this.btnZj);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.txtQze);
            base.Controls.Add(this.comYsgz);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Name = "Gzgs";
            this.Text = "所得税设置";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgvGs).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
