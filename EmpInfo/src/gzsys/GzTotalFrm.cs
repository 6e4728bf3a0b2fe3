/*
 * Builds one of four payroll summary grids and can export the shown grid to Excel. The four
 * reports are department monthly, employee monthly, department yearly and employee yearly, and the
 * report name passed to the constructor picks which one. On load, monthly reports first call
 * getTable, which resolves the scheme number into the strnum field and reads the visible formula
 * columns. Yearly reports start from a fixed twelve-month layout instead. Each builder fills rows
 * through string-built SQL on Temp_table via operate.GetDay, then appends a 合计 row of column sums
 * and writes each row's total into its last column. Values placed inside quoted SQL literals go
 * through SqlText first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DataConnection;
using Common;
using Insight_cs.WebCharts;
namespace EmpInfo.gzsys
{
    /// <summary>
    /// Form showing a single summary report; all data loading happens in the Load handler, after
    /// the constructor has stored the scheme name, report name, year and month.
    /// </summary>
    public class GzTotalFrm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel toppanel;
        private System.Windows.Forms.Panel bottompanel;
        private System.Windows.Forms.Panel rightpanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComboBox comMonth;
        private Label label3;
        private Button print_btn;
        private Button eport_btn;
        private DataGridView dgv_total;
        private Label label1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every query in this form goes through this object's GetDay, with tname as the second
        /// argument, and reads Tables[0] of the returned DataSet.
        /// </summary>
        DataConnection.Connection operate = new DataConnection.Connection();
        ControlHelp ch = new ControlHelp();
        ExcelClass excel = new ExcelClass();
        /// <summary>
        /// Passed unchanged as the second argument of every GetDay call.
        /// </summary>
        string tname = "cs";
        /// <summary>
        /// Scheme name from the constructor; shown in the title and label, passed as the first
        /// argument of the Excel export and mapped to a scheme number by getNum.
        /// </summary>
        string zt_name = "";
        /// <summary>
        /// Report name from the constructor; CreatePartxx, getTable, CreateTable and the Load
        /// handler compare it with four fixed names, and if none match, an empty table is bound.
        /// </summary>
        string tv_name = "";
        /// <summary>
        /// Scheme number, empty until getTable assigns it, so GetMoney, GetNumber and
        /// GetPeoxxValues rely on getTable having run first, which only the two monthly reports do.
        /// </summary>
        string strnum = "";
        /// <summary>
        /// Year text; joined with a dash and a two-digit month to match the strdate column.
        /// </summary>
        string time1 = "";
        /// <summary>
        /// Month text, used only by the monthly reports as the part after the dash in strdate.
        /// </summary>
        string time2 = "";

        /// <summary>
        /// 清理所有正在使用的资源。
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
        /// Lays out a top bar with the export and exit buttons and a title label, and a grid
        /// filling the rest; the month combo box and its 月 label are created hidden and placed
        /// beyond the 1166-pixel client width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GzTotalFrm));
            this.toppanel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.print_btn = new System.Windows.Forms.Button();
            this.eport_btn = new System.Windows.Forms.Button();
            this.comMonth = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bottompanel = new System.Windows.Forms.Panel();
            this.rightpanel = new System.Windows.Forms.Panel();
            this.dgv_total = new System.Windows.Forms.DataGridView();
            this.toppanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.rightpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_total)).BeginInit();
            this.SuspendLayout();
            // 
            // toppanel
            // 
            this.toppanel.Controls.Add(this.groupBox1);
            this.toppanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toppanel.Location = new System.Drawing.Point(0, 0);
            this.toppanel.Name = "toppanel";
            this.toppanel.Size = new System.Drawing.Size(1166, 45);
            this.toppanel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.print_btn);
            this.groupBox1.Controls.Add(this.eport_btn);
            this.groupBox1.Controls.Add(this.comMonth);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1166, 42);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(931, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "label1";
            // 
            // print_btn
            // 
            this.print_btn.BackColor = System.Drawing.SystemColors.Window;
            this.print_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.print_btn.Location = new System.Drawing.Point(102, 12);
            this.print_btn.Name = "print_btn";
            this.print_btn.Size = new System.Drawing.Size(66, 23);
            this.print_btn.TabIndex = 5;
            this.print_btn.Text = "退  出";
            this.print_btn.UseVisualStyleBackColor = false;
            // 
            // eport_btn
            // 
            this.eport_btn.BackColor = System.Drawing.SystemColors.Window;
            this.eport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eport_btn.Location = new System.Drawing.Point(30, 12);
            this.eport_btn.Name = "eport_btn";
            this.eport_btn.Size = new System.Drawing.Size(66, 23);
            this.eport_btn.TabIndex = 4;
            this.eport_btn.Text = "导出表格";
            this.eport_btn.UseVisualStyleBackColor = false;
            // 
            // comMonth
            // 
            this.comMonth.FormattingEnabled = true;
            this.comMonth.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.comMonth.Location = new System.Drawing.Point(1172, 34);
            this.comMonth.Name = "comMonth";
            this.comMonth.Size = new System.Drawing.Size(44, 20);
            this.comMonth.TabIndex = 2;
            this.comMonth.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1222, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "月";
            this.label3.Visible = false;
            // 
            // bottompanel
            // 
            this.bottompanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottompanel.Location = new System.Drawing.Point(0, 505);
            this.bottompanel.Name = "bottompanel";
            this.bottompanel.Size = new System.Drawing.Size(1166, 32);
            this.bottompanel.TabIndex = 1;
            // 
            // rightpanel
            // 
            this.rightpanel.BackColor = System.Drawing.SystemColors.Window;
            this.rightpanel.Controls.Add(this.dgv_total);
            this.rightpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightpanel.Location = new System.Drawing.Point(0, 45);
            this.rightpanel.Name = "rightpanel";
            this.rightpanel.Size = new System.Drawing.Size(1166, 460);
            this.rightpanel.TabIndex = 3;
            // 
            // dgv_total
            // 
            this.dgv_total.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_total.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_total.Location = new System.Drawing.Point(0, 0);
            this.dgv_total.Name = "dgv_total";
            this.dgv_total.RowTemplate.Height = 23;
            this.dgv_total.Size = new System.Drawing.Size(1166, 460);
            this.dgv_total.TabIndex = 0;
            // 
            // GzTotalFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(97, 131, 194);
            this.ClientSize = new System.Drawing.Size(1166, 537);
            this.Controls.Add(this.rightpanel);
            this.Controls.Add(this.bottompanel);
            this.Controls.Add(this.toppanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GzTotalFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GzTotalFrm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toppanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.rightpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_total)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Handlers are attached here, not in InitializeComponent; new-row entry is switched off so
        /// no blank editable line appears under the totals row.
        /// </summary>
        public GzTotalFrm(string zt,string tn,string t1,string t2)
        {
            InitializeComponent();
            ch.setRowStyle(this.dgv_total);
            this.zt_name = zt;
            this.tv_name = tn;
            this.time1 = t1;
            this.time2 = t2;
            this.Text = zt_name + " " + tv_name;
            this.Load += new EventHandler(GzTotalFrm_Load);
            this.eport_btn.Click += new EventHandler(eport_btn_Click);
            this.print_btn.Click += new EventHandler(print_btn_Click);
            this.dgv_total.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, so a'b
        /// becomes a''b; null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// This is the 退出 button; it only closes the form.
        /// </summary>
        private void print_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void eport_btn_Click(object sender, EventArgs e)
        {
            // The cast holds because CreatePartxx always binds a DataTable, even an empty one.
            excel.DataToExcel(this.zt_name, (DataTable)this.dgv_total.DataSource);
        }

        /// <summary>
        /// Yearly layout: 序号, then 工号 and 姓名 for the employee report, 部门名称, twelve month columns
        /// and 总计, giving 15 columns for departments and 17 for employees; every column is
        /// string-typed, so sums are stored as text.
        /// </summary>
        private DataTable CreateTable()
        {
            DataTable dt = new DataTable();
            DataColumn mydc = null;
            mydc = dt.Columns.Add("序号", typeof(string));
            if (tv_name == "员工年报表")
            {
                mydc = dt.Columns.Add("工号", typeof(string));
                mydc = dt.Columns.Add("姓名", typeof(string));
            }
            mydc = dt.Columns.Add("部门名称", typeof(string));
            mydc = dt.Columns.Add("一月份", typeof(string));
            mydc = dt.Columns.Add("二月份", typeof(string));
            mydc = dt.Columns.Add("三月份", typeof(string));
            mydc = dt.Columns.Add("四月份", typeof(string));
            mydc = dt.Columns.Add("五月份", typeof(string));
            mydc = dt.Columns.Add("六月份", typeof(string));
            mydc = dt.Columns.Add("七月份", typeof(string));
            mydc = dt.Columns.Add("八月份", typeof(string));
            mydc = dt.Columns.Add("九月份", typeof(string));
            mydc = dt.Columns.Add("十月份", typeof(string));
            mydc = dt.Columns.Add("十一月份", typeof(string));
            mydc = dt.Columns.Add("十二月份", typeof(string));
            mydc = dt.Columns.Add("总计", typeof(string));
            return dt;
        }

        private void GzTotalFrm_Load(object sender, EventArgs e)
        {
            // Monthly reports show year and month in the title label; yearly reports show only the
            // year.
            if (tv_name == "部门月度汇总表" || tv_name=="员工月度汇总表")
            {
                this.label1.Text = this.time1 + "年" + this.time2 + "月" + this.zt_name + " " + this.tv_name;
            }
            if (tv_name == "部门年度报表" || tv_name=="员工年报表")
            {
                this.label1.Text = this.time1 + "年" + this.zt_name + " " + this.tv_name;
            }
            CreatePartxx();//根据条件统计相应部门的人数和工资总和
        }

        private void CreatePartxx()
        {
            // Stays bound as an empty table when tv_name matches none of the four names.
            DataTable dt = new DataTable();
            if (tv_name == "部门月度汇总表")
            {
                // getTable must run before the builder because it sets strnum, which GetMoney and
                // GetNumber read.
                dt = GetPartxxValues(getTable());
            }
            if (tv_name == "部门年度报表")
            {
                dt = GetPartYearValues(CreateTable());
            }

            if (tv_name == "员工月度汇总表")
            {
                // getTable is needed here for setting strnum; GetPeoxxValues replaces the table it
                // returns with its own query result.
                dt = GetPeoxxValues(getTable());
            }

            if (tv_name == "员工年报表")
            {
                dt = GetPeoYearValues(CreateTable());
            }
            this.dgv_total.DataSource = dt;
        }

        /// <summary>
        /// One row per distinct (strgh, strname, strpart) in Temp_table, not filtered by year or
        /// scheme, then one GetOneMonthMoney query per employee per month column.
        /// </summary>
        private DataTable GetPeoYearValues(DataTable dataTable)
        {
            string strspel = "";
            strspel = "select strgh,strname,strpart from Temp_table group by strgh,strname,strpart";
            DataSet ds = operate.GetDay(strspel, tname);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dataTable.NewRow();
                    dr[0] = (i + 1).ToString();
                    dr[1] = ds.Tables[0].Rows[i]["strgh"].ToString().Trim();
                    dr[2] = ds.Tables[0].Rows[i]["strname"].ToString().Trim();
                    dr[3] = ds.Tables[0].Rows[i]["strpart"].ToString().Trim();
                    // Column k maps to month k - 3, so k = 4 gives 1 and k = 15 gives 12; the loop
                    // also reaches the last column (k = 16, month 13), whose cell the row-total
                    // pass overwrites.
                    for (int k = 4; k < dataTable.Columns.Count; k++)
                    {
                        string money = GetOneMonthMoney(k - 3, ds.Tables[0].Rows[i]["strgh"].ToString().Trim()).ToString();
                        dr[k] = money;
                    }
                    dataTable.Rows.Add(dr);
                }
            }
            // The totals row carries its label in column 1 (工号) and sums each month column over
            // all data rows; its last column is left for the row-total pass.
            decimal result = 0.0m;
            DataRow myNewRow = dataTable.NewRow();
            myNewRow[1] = "合计";
            for (int p = 4; p < (dataTable.Columns.Count - 1); p++)
            {
                for (int q = 0; q < dataTable.Rows.Count; q++)
                {
                    result += Util.ConvertStringToDecimal(dataTable.Rows[q][p].ToString().Trim());
                }
                myNewRow[p] = result.ToString();
                result = 0.0m;
            }
            dataTable.Rows.Add(myNewRow);
            // Runs after the totals row is added, so that row gets its grand total the same way as
            // the data rows.
            for (int h = 0; h < dataTable.Rows.Count; h++)
            {
                for (int k = 4; k < dataTable.Columns.Count; k++)
                {
                    result += Util.ConvertStringToDecimal(dataTable.Rows[h][k].ToString().Trim());
                }
                dataTable.Rows[h][dataTable.Columns.Count - 1] = result;
                result = 0.0m;
            }
            return dataTable;
        }

        /// <summary>
        /// Amount for employee p in month c of year time1; c below 10 is zero-padded, so c = 3
        /// gives time1 + "-03" and c = 11 gives time1 + "-11"; 0 when no row matches.
        /// </summary>
        private decimal GetOneMonthMoney(int c, string p)
        {
            decimal money = 0.0m;
            string d = "";
            if (c < 10)
            {
                d = time1 + "-0" + c.ToString();
            }
            else
            {
                d = time1 + "-" + c.ToString();
            }
            string strJobSal;
            DataSet dataJobSal;
            strJobSal = "select * from Temp_table where strgh='" + SqlText(p) + "' and strdate='" + SqlText(d) + "'";
            dataJobSal = operate.GetDay(strJobSal, tname);
            if (dataJobSal.Tables[0].Rows.Count > 0)
            {
                // Only the first matching row is summed, and the six key columns before index 6
                // are skipped, as in GetMonthMoney. Every column from index 6 on is added as money.
                for (int m = 6; m < dataJobSal.Tables[0].Columns.Count; m++)
                {
                    money += Util.ConvertStringToDecimal(dataJobSal.Tables[0].Rows[0][m].ToString().Trim());
                }
            }
            return money;
        }

        /// <summary>
        /// Builds the employee monthly report directly in SQL: the select list starts with 工号, 姓名
        /// and 部门, and each visible formula row adds "strflag as strname", so the database computes
        /// one column per formula named by its display name.
        /// </summary>
        private DataTable GetPeoxxValues(DataTable dataTable)
        {
            string text = "select strgh as 工号,strname as 姓名,strpart as 部门, ";
            string strcolname = "select strname,strflag from Formulatable where strnum='" + SqlText(this.strnum) + "' and visible=1";
            DataSet dscol = operate.GetDay(strcolname, tname);
            if (dscol.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dscol.Tables[0].Rows.Count; i++)
                {
                    // Every row but the last ends with a comma; the last also appends FROM and
                    // WHERE, so the query is complete only when at least one visible formula row
                    // exists. With flags f1 and f2 named A and B, the query ends "f1 as A,f2 as B
                    // from Temp_table where ...".
                    if (i != dscol.Tables[0].Rows.Count - 1)
                    {
                        text = string.Concat(new string[] {
                    text,
                    dscol.Tables[0].Rows[i]["strflag"].ToString().Trim(),
                    " as ",
                    dscol.Tables[0].Rows[i]["strname"].ToString().Trim(),
                    ","
                });
                    }
                    else
                    {
                        text = text + dscol.Tables[0].Rows[i]["strflag"].ToString().Trim() + " as " + dscol.Tables[0].Rows[i]["strname"].ToString().Trim();
                        text = string.Concat(new string[] { text, " from Temp_table where strnum='", SqlText(strnum), "' and strdate='", SqlText(time1), "-", SqlText(time2), "'" });
                    }
                }
            }
            DataSet dspeox = operate.GetDay(text, tname);
            // The table built by getTable is discarded here; the grid columns come from this
            // query.
            dataTable = dspeox.Tables[0];
            DataColumn mydc = new DataColumn();
            mydc = dataTable.Columns.Add("合计", typeof(string));
            decimal result = 0.0m;
            DataRow myNewRow = dataTable.NewRow();
            myNewRow[1] = "合计";
            // Sums start at column 3, after the three key columns, and the 合计 label lands in 姓名.
            for (int i = 3; i < (dataTable.Columns.Count - 1); i++)
            {
                for (int h = 0; h < dataTable.Rows.Count; h++)
                {
                    result += Util.ConvertStringToDecimal(dataTable.Rows[h][i].ToString().Trim());
                }
                myNewRow[i] = result.ToString();
                result = 0.0m;
            }
            dataTable.Rows.Add(myNewRow);
            for (int h = 0; h < dataTable.Rows.Count; h++)
            {
                for (int i = 3; i < dataTable.Columns.Count; i++)
                {
                    result += Util.ConvertStringToDecimal(dataTable.Rows[h][i].ToString().Trim());
                }
                dataTable.Rows[h][dataTable.Columns.Count - 1] = result;
                result = 0.0m;
            }
            return dataTable;
        }

        private DataTable GetPartYearValues(DataTable dataTable)
        {
            // Lists each department with a row in any month of year time1, then fills every month
            // cell with that department's monthly sum from GetMonthMoney.
            string year = SqlText(this.time1);
            string spePart = "select strpart from Temp_table where strdate='" + year + "-01' or strdate='" + year + "-02' or strdate='" + year + "-03' or strdate='" + year + "-04' or strdate='" + year + "-05' or strdate='" + year + "-06' or strdate='" + year + "-07'" + " or strdate='" + year + "-08' or strdate='" + year + "-09' or strdate='" + year + "-10' or strdate='" + year + "-11' or strdate='" + year + "-12'";
            spePart = spePart + " group by strpart";
            DataSet ds = operate.GetDay(spePart, tname);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dataTable.NewRow();
                dr[0] = (i+1).ToString();
                dr[1] = ds.Tables[0].Rows[i]["strpart"].ToString().Trim();
                for (int k = 2; k < dataTable.Columns.Count; k++)
                {
                    // Column k holds month k - 1: k = 2 gives "-01", k = 10 gives "-09" and k = 11
                    // gives "-10" without padding; k = 14, the 总计 column, forms "-13", and the
                    // row-total pass overwrites that cell.
                    if (k < 11)
                    {
                        object jobSal = GetMonthMoney(time1 + "-0" + (k - 1).ToString(),ds.Tables[0].Rows[i]["strpart"].ToString().Trim()).ToString();
                        dr[k] = jobSal;
                    }
                    else
                    {
                        object jobSal = GetMonthMoney(time1 + "-" + (k - 1).ToString(), ds.Tables[0].Rows[i]["strpart"].ToString().Trim()).ToString();
                        dr[k] = jobSal;
                    }
                    
                }
                dataTable.Rows.Add(dr);
            }
            decimal result = 0.0m;
            DataRow myNewRow = dataTable.NewRow();
            myNewRow[1] = "合计";
            // Sums month columns 2 through 13; the 合计 label goes into 部门名称.
            for (int p = 2; p < (dataTable.Columns.Count - 1); p++)
            {
                for (int q = 0; q < dataTable.Rows.Count; q++)
                {
                    result += Util.ConvertStringToDecimal(dataTable.Rows[q][p].ToString().Trim());
                }
                myNewRow[p] = result.ToString();
                result = 0.0m;
            }
            dataTable.Rows.Add(myNewRow);
            for (int h = 0; h < dataTable.Rows.Count; h++)
            {
                for (int k = 2; k < dataTable.Columns.Count; k++)
                {
                    result += Util.ConvertStringToDecimal(dataTable.Rows[h][k].ToString().Trim());
                }
                dataTable.Rows[h][dataTable.Columns.Count - 1] = result;
                result = 0.0m;
            }
            return dataTable;
        }

        /// 每月合计数
        private object GetMonthMoney(string p, string p_2)
        {
            // Unlike GetOneMonthMoney, every matching row is summed, each from column 6 on, giving
            // the department's whole month across all its employees; the decimal is returned
            // boxed, and callers use ToString on it.
            decimal money = 0.0m;
            string strJobSal;
            DataSet dataJobSal;
            strJobSal = "select * from Temp_table where strdate='" + SqlText(p) + "' and strpart='" + SqlText(p_2) + "'";
            dataJobSal = operate.GetDay(strJobSal, tname);
            if (dataJobSal.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataJobSal.Tables[0].Rows.Count; i++)
                {
                    for (int m = 6; m < dataJobSal.Tables[0].Columns.Count; m++)
                    {
                        money += Util.ConvertStringToDecimal(dataJobSal.Tables[0].Rows[i][m].ToString().Trim());
                    }
                }
            }
            return money;
        }

        /// <summary>
        /// 按时间段、方案统计相应的部门月度汇总表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable GetPartxxValues(DataTable dt)
        {
            // Departments come from all rows of the scheme regardless of date, so a department
            // with no entries in the chosen month still gets a row, with 人数 0.
            string strnumber = "select strpart from Temp_table where strnum='" + SqlText(getNum(this.zt_name)) + "' group by strpart";
            DataSet dspart = operate.GetDay(strnumber, tname);
            for (int m = 0; m < dspart.Tables[0].Rows.Count; m++)
            {
                DataRow dr = dt.NewRow();
                // Stored as an int because getTable typed 序号 as int.
                dr[0] = (m + 1);
                dr[1] = dspart.Tables[0].Rows[m]["strpart"].ToString().Trim();
                dr[2] = GetNumber(dspart.Tables[0].Rows[m]["strpart"].ToString().Trim()).ToString();
                // Each formula column is filled by its header name, which GetMoney maps back to
                // strflag; the loop also calls GetMoney for the trailing 合计 column, which the
                // row-total pass overwrites.
                for (int i = 3; i < dt.Columns.Count; i++)
                {
                    dr[i] = GetMoney(dt.Columns[i].ColumnName, dspart.Tables[0].Rows[m]["strpart"].ToString().Trim()).ToString();
                }
                dt.Rows.Add(dr);
            }
            decimal result = 0.0m;
            DataRow myNewRow = dt.NewRow();
            myNewRow[1] = "合计";
            // Column sums skip 序号, 部门 and 人数, so 人数 stays empty in the totals row.
            for (int p = 3; p < (dt.Columns.Count - 1); p++)
            {
                for (int q = 0; q < dt.Rows.Count; q++)
                {
                    result += Util.ConvertStringToDecimal(dt.Rows[q][p].ToString().Trim());
                }
                myNewRow[p] = result.ToString();
                result = 0.0m;
            }
            dt.Rows.Add(myNewRow);
            for (int h = 0; h < dt.Rows.Count; h++)
            {
                for (int i = 3; i < dt.Columns.Count; i++)
                {
                    result += Util.ConvertStringToDecimal(dt.Rows[h][i].ToString().Trim());
                }
                dt.Rows[h][dt.Columns.Count - 1] = result;
                result = 0.0m;
            }
            return dt;
        }

        private decimal GetMoney(string p, string m)
        {
            // Two queries: the first finds the formula's strflag, and the second sums that
            // expression for department m in month time1-time2 within scheme strnum. The result is
            // 0 if the name is missing from Formulatable or no rows match.
            decimal result = 0.0m;
            // The lookup is by display name within the current scheme, and only the first match
            // is used.
            string strcolname = "select strflag from Formulatable where strname='" + SqlText(p) + "' and strnum='" + SqlText(strnum) + "'";
            DataSet dscol = operate.GetDay(strcolname, tname);
            if (dscol.Tables[0].Rows.Count > 0)
            {
                string strsel;
                DataSet ds;
                // strflag is inserted as the select expression itself, so whatever it holds is
                // evaluated by the database on each matching row.
                strsel = "select " + dscol.Tables[0].Rows[0]["strflag"] + " from Temp_table where strnum='" + SqlText(strnum) + "' and strpart='" + SqlText(m) + "' and strdate='" + SqlText(this.time1) + "-" + SqlText(this.time2) + "'";
                ds = operate.GetDay(strsel, tname);
                for (int t = 0; t < ds.Tables[0].Rows.Count; t++)
                {
                    result += Util.ConvertStringToDecimal(ds.Tables[0].Rows[t][0].ToString().Trim());
                }
            }

            return result;
        }

        /// <summary>
        /// 根据条件计算该部门当月填写的总人数
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private int GetNumber(string p)
        {
            // Counts the department's rows for scheme strnum in month time1-time2; each matching
            // row adds one to the count.
            string strRowCount;
            DataSet dsRow;
            strRowCount = "select strpart from Temp_table where strnum='" + SqlText(strnum) + "' and strpart='" + SqlText(p) + "' and strdate='" + SqlText(this.time1) + "-" + SqlText(this.time2) + "'";
            dsRow = operate.GetDay(strRowCount, tname);
            return dsRow.Tables[0].Rows.Count;
        }

        private DataTable getTable()
        {
            // Monthly layout, and it also sets strnum from the scheme name; each visible formula
            // row adds a string column headed by its strname, and a strname equal to an existing
            // header would make Columns.Add throw DuplicateNameException.
            DataTable dt = new DataTable();
            DataColumn mydc = null;
            mydc = dt.Columns.Add("序号", typeof(int));
            if (tv_name == "部门月度汇总表")
            {
                mydc = dt.Columns.Add("部门", typeof(string));
                mydc = dt.Columns.Add("人数", typeof(int));
            }
            if (tv_name == "员工月度汇总表")
            {
                mydc = dt.Columns.Add("工号", typeof(string));
                mydc = dt.Columns.Add("部门", typeof(string));
            }
            string strdata = "";//列名
            strnum = getNum(this.zt_name);
            string strcolname = "select strname,strtype from Formulatable where strnum='"+SqlText(strnum)+"' and visible=1";//拼接数据集查询语句
            DataSet dscol = operate.GetDay(strcolname, tname);
            if (dscol.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dscol.Tables[0].Rows.Count; i++)
                {
                        strdata = dscol.Tables[0].Rows[i]["strname"].ToString().Trim();
                        mydc = dt.Columns.Add(strdata, typeof(string));
                }
            }
            mydc = dt.Columns.Add("合计", typeof(string));
            return dt;
        }

        private string getNum(string strname)
        {
            // Looks up the scheme number in CntToConvertable by zt_name, not by the strname
            // argument; only the first row is read, and an empty string is returned when nothing
            // matches.
            string str = "";
            string strsele = "select Num from CntToConvertable where Name='" + SqlText(zt_name) + "'";
            DataSet ds = operate.GetDay(strsele, tname);
            if (ds.Tables[0].Rows.Count > 0)
            {
                str = ds.Tables[0].Rows[0]["Num"].ToString().Trim();
            }
            return str;
        }
    }
}
