/*
 * Turns the pay tables into salary statistics on screen. When the form opens it lists every row of
 * Gzinfotable with a grand-total row and charts how many employees fall into each pay band. The
 * query button loads either one quarter or the whole year from a stored procedure. It builds an
 * employee-by-month table with per-employee and per-month totals and redraws the pie and bar
 * charts from the month sums. The loaded table is kept in dgvdt, which the department tree filters
 * and the Excel button exports, while dtChart holds whatever the charts were last drawn from. The
 * radio button checked at the moment of each click decides which builder, recalculation or print
 * layout runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using OperateSQL;
using MenberClass;
using Insight_cs.WebCharts;

using Excel = Microsoft.Office.Interop.Excel;

namespace EmpInfo.gzsys
{
    public partial class Gztj : Form
    {
        /// <summary>
        /// pc draws both charts. Render fills the pie picture box and RenderZx fills the bar
        /// picture box, and NewTable and GetZx are the only places that use it.
        /// </summary>
        Common.PieChart pc = new Common.PieChart();
        OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// ch applies the grid row style and fills the department tree from the Parttable rows.
        /// Both happen once, in InitForm.
        /// </summary>
        ControlHelp ch = new ControlHelp();

        BarChart bc = new BarChart();
        /// <summary>
        /// ec is used only by the Excel button, which hands it dgvdt.
        /// </summary>
        ExcelClass ec = new ExcelClass();

        /// <summary>
        /// dgvdt holds the last table loaded by a query. It stays null until BindDgv or a query
        /// binds data.
        /// </summary>
        private DataTable dgvdt;
        /// <summary>
        /// dtChart holds the latest chart data. It is rebuilt by each query and by each quarter
        /// department filter.
        /// </summary>
        private DataTable dtChart;

        /// <summary>
        /// The icon is loaded by a relative path, so the form needs the image folder under the
        /// working directory. InitializeComponent runs after the icon is set and assigns its own
        /// resource icon, which replaces it.
        /// </summary>
        public Gztj()
        {
            this.Icon = new Icon("image/项目2.ico");
            // InitializeComponent has to run before InitForm. InitForm reads comMonth, comYear,
            // tvPart and dgvGztj, and those fields stay null until the designer code creates them.
            InitializeComponent();
            // InitForm runs before the startup load, so the grid already has its row style and the
            // year list is filled when the first table is bound.
            InitForm();
            // The full pay list and its pay-band charts are loaded once when the form opens,
            // before any year is chosen.
            BindDgv("");
        }
        private void InitForm()
        {
            // The grid style is applied before any data is bound.
            ch.setRowStyle(dgvGztj);
            // The form opens maximised, with no border and no taskbar entry of its own. These
            // three settings are applied after the designer code and replace the form defaults.
            this.WindowState = FormWindowState.Maximized;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            // comMonth is hidden in the designer. Its index is set only so it is never left empty.
            comMonth.SelectedIndex = 0;
            // The year list comes from Util.NewYear, bound through its "Year" column.
            DataTable dtYear = Util.NewYear();
            // comYear.Text is the Year value of the selected row of this table. The query and
            // print handlers pass that text as the @year parameter and compare it with "请选择".
            comYear.DataSource = dtYear;
            comYear.DisplayMember = "Year";

            // The department tree is built only when Parttable has rows, under the fixed root node
            // "公司全部部门". The click handler relies on that root text.
            DataTable dt = osa.GetDtBySql("select * from Parttable");
            // If Parttable is empty, the tree holds only its root. Clicking the root never
            // filters, so in that case no department filtering is possible.
            if (dt.Rows.Count > 0)
            {
                // New nodes go into the root's child collection, so every department node hangs
                // below "公司全部部门" rather than beside it.
                ch.CreateTvByRecursive(tvPart.Nodes[0].Nodes, dt);
            }
        }

        /// <summary>
        /// 绑定gridview
        /// </summary>
        private void BindDgv(string sql)
        {
            // All four grid columns are typed String, so salaries are kept as text. The pay-band
            // count further down has to turn them back into numbers with
            // Util.ConvertStringToDecimal.
            DataTable dt = new DataTable();
            DataColumn wnumCol = new DataColumn("工号", System.Type.GetType("System.String"));
            DataColumn wnameCol = new DataColumn("姓名", System.Type.GetType("System.String"));
            DataColumn wbmCol = new DataColumn("部门", System.Type.GetType("System.String"));
            DataColumn wgzjeCol = new DataColumn("工资金额", System.Type.GetType("System.String"));
            dt.Columns.Add(wnumCol);
            dt.Columns.Add(wnameCol);
            dt.Columns.Add(wbmCol);
            dt.Columns.Add(wgzjeCol);
            // sql is appended straight after the table name, so it must be empty or begin with a
            // space and a clause such as " where ...".
            DataTable dtGztj = osa.GetDtBySql("select left(Wnum,len(Wnum)) as Wnum,left(Wname,len(Wname)) as Wname,Wbm,Wsjff from Gzinfotable" + sql);
            // With no rows, the grid, dgvdt and the charts are left as they were. At startup that
            // leaves dgvdt null, which the tree click handler checks before filtering.
            if (dtGztj.Rows.Count > 0)
            {
                foreach (DataRow row in dtGztj.Rows)
                {
                    DataRow dr = dt.NewRow();
                    // Each value is stored through ToString, so a database null arrives in the
                    // table as an empty string rather than DBNull.
                    dr["工号"] = row["Wnum"].ToString();
                    dr["姓名"] = row["Wname"].ToString();
                    dr["部门"] = row["Wbm"].ToString();
                    dr["工资金额"] = row["Wsjff"].ToString();
                    dt.Rows.Add(dr);
                }
                // The total is taken from a separate query over the whole table, so it does not
                // include the suffix in sql.
                string gzhj = osa.GetVal("select sum(Wsjff) as gzhj from Gzinfotable");
                // Here the total row is labelled in the 工号 column and its 部门 cell holds only
                // spaces, unlike the period tables, which label the 部门 column. A department filter
                // over this table therefore normally drops the total row, because a node's text is
                // not found inside those spaces.
                DataRow drhj = dt.NewRow();
                drhj["工号"] = "合   计";
                drhj["姓名"] = "     ";
                drhj["部门"] = "     ";
                drhj["工资金额"] = gzhj;
                dt.Rows.Add(drhj);
                // dgvdt is set to the table bound to the grid. The department filter and the Excel
                // export work from dgvdt, not from the grid.
                dgvGztj.DataSource = dt;
                // After the cast, dgvdt refers to the same table that is bound to the grid, not to
                // a copy. Its rows are the very rows of dt, including drhj.
                dgvdt = new DataTable();
                dgvdt = (DataTable)dgvGztj.DataSource;
                if (dgvdt.Rows.Count > 0)
                {
                    // The count column of dtP is Int32, the only numeric column in the form's
                    // tables, so the band counts reach the chart as numbers rather than text.
                    DataTable dtP = new DataTable();
                    DataColumn xzCol = new DataColumn("薪资范围", System.Type.GetType("System.String"));
                    DataColumn tjCol = new DataColumn("数目统计", System.Type.GetType("System.Int32"));
                    dtP.Columns.Add(xzCol);
                    dtP.Columns.Add(tjCol);
                    int qj1 = 0;
                    int qj2 = 0;
                    int qj3 = 0;
                    int qj4 = 0;
                    int qj5 = 0;
                    // Bands are half-open: 1000 counts in 1000-3000, 3000 in 3000-5000, 5000 in
                    // 5000-10000 and 10000 in 10000以上. Anything below 1000 goes under 其他,
                    // including text that ConvertStringToDecimal turns into 0.
                    foreach (DataRow drp in dgvdt.Rows)
                    {
                        // Because dgvdt is dt, the total row comes up in this loop as the same
                        // object as drhj. This reference test stops the grand total from being
                        // counted as one more salary.
                        if (drp == drhj)
                        {
                            continue;
                        }
                        // The five tests below do not overlap and together cover every decimal, so
                        // each salary is counted exactly once. For example, 800, 2500, 3000 and
                        // 12000 give 其他 1, 1000-3000 1, 3000-5000 1, 5000-10000 0 and 10000以上 1.
                        decimal money = Util.ConvertStringToDecimal(drp["工资金额"].ToString());
                        if (money >= 1000 && money < 3000)
                        {
                            qj1 = qj1 + 1;
                        }
                        if (money >= 3000 && money < 5000)
                        {
                            qj2 = qj2 + 1;
                        }
                        if (money >= 5000 && money < 10000)
                        {
                            qj3 = qj3 + 1;
                        }
                        if (money >= 10000)
                        {
                            qj4 = qj4 + 1;
                        }
                        if (money < 1000)
                        {
                            qj5 = qj5 + 1;
                        }
                    }
                    
                    // The band rows are added in a fixed order, which sets the slice and bar order
                    // in the charts.
                    DataRow drp1 = dtP.NewRow();
                    drp1["薪资范围"] = "1000-3000";
                    drp1["数目统计"] = qj1;
                    dtP.Rows.Add(drp1);
                    DataRow drp2 = dtP.NewRow();
                    drp2["薪资范围"] = "3000-5000";
                    drp2["数目统计"] = qj2;
                    dtP.Rows.Add(drp2);
                    DataRow drp3 = dtP.NewRow();
                    drp3["薪资范围"] = "5000-10000";
                    drp3["数目统计"] = qj3;
                    dtP.Rows.Add(drp3);
                    DataRow drp4 = dtP.NewRow();
                    drp4["薪资范围"] = "10000以上";
                    drp4["数目统计"] = qj4;
                    dtP.Rows.Add(drp4);
                    DataRow drp5 = dtP.NewRow();
                    drp5["薪资范围"] = "其他";
                    drp5["数目统计"] = qj5;
                    dtP.Rows.Add(drp5);

                    // The title is fixed for the startup view. The 500 by 400 size and the final
                    // argument 1 are the same values every caller in the form passes.
                    NewTable("工资统计基本图表", "工资配额", 500, 400, dtP, 1);
                    
                }

                // Sorting is turned off so the total row stays at the bottom. A sorted grid would
                // move it among the employees.
                for (int i = 0; i < dgvGztj.Columns.Count; i++)
                {
                    dgvGztj.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            else
            {
                // Shown whenever the Gzinfotable query returns no rows. In that case nothing is
                // bound and no chart is drawn.
                MessageBox.Show("没有可以显示的数据!", "显示提示");
            }
            // Keeps the grid from showing an empty new-row line below the total row, whether or
            // not data was bound.
            dgvGztj.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 调用绘图
        /// </summary>
        private void NewTable(string title, string subtitle, int width, int height, DataTable dt, int cl)
        {
            // A table with no rows draws nothing and leaves the previous images in place. Every
            // caller passes three, five or twelve rows, so in practice the charts are always
            // redrawn.
            if (dt.Rows.Count > 0)
            {
                DataSet ds = new DataSet();
                // A DataTable can belong to only one DataSet, and Tables.Add throws if it already
                // has one. That is why each caller hands over a freshly built table instead of
                // reusing an earlier one.
                ds.Tables.Add(dt);
                // The pie image goes into bzt, which fills the 饼形图 tab. The previous image is
                // simply replaced.
                bzt.Image = pc.Render(title, subtitle, width, height, ds, cl);
                // The bar chart is given the same DataSet, so the pie and the bars always show the
                // same figures.
                GetZx(title, subtitle, width, height, ds);
            }
        }
        /// <summary>
        /// Renders the bar chart for the same data and title as the pie chart.
        /// </summary>
        private void GetZx(string title, string subtitle, int width, int height, DataSet ds)
        {
            // The bars are rendered by the pie chart object pc through RenderZx, and the result
            // fills the 柱形图 tab.
            pbZhux.Image = pc.RenderZx(title, subtitle, width, height, ds);
        }
        /// <summary>
        /// 查询响应
        /// </summary>
        private void btnCk_Click(object sender, EventArgs e)
        {
            // The grid is unbound first. If no branch binds a new table, the old data is not left
            // showing.
            dgvGztj.DataSource = null;
            // This year check guards only the fallback branch. Each period branch below repeats
            // the check and shows its own prompt, so an unselected year ends with an empty grid
            // and a message.
            if (comYear.Text != "请选择")
            {
                // With no period button checked, the yearly view is used by default. rbtnQn starts
                // checked, so in normal use this branch is bypassed in favour of the rbtnQn
                // branch.
                if (!rbtnDyjd.Checked && !rbtnDerjd.Checked && !rbtnDsjd.Checked && !rbtnDsijd.Checked && !rbtnQn.Checked)
                {
                    // The year text is passed unchanged as @year. CreateTable also redraws the
                    // charts before the table is bound.
                    string dt = comYear.Text.ToString();
                    DataTable dtsource = CreateTable(dt);
                    dgvGztj.DataSource = dtsource;

                    dgvdt = new DataTable();
                    dgvdt = (DataTable)dgvGztj.DataSource;

                    for (int i = 0; i < dgvGztj.Columns.Count; i++)
                    {
                        dgvGztj.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
                
            }
            // The radio buttons are in one group, so at most one of the branches below runs. Each
            // one refreshes dgvdt so the department tree filters the period now shown.
            if (rbtnDyjd.Checked)
            {
                if (comYear.Text != "请选择")
                {
                    // DyjdDt redraws both charts before it returns, so the charts change just
                    // before the grid is bound to the first-quarter table.
                    DataTable dtsource = DyjdDt(comYear.Text.ToString());
                    dgvGztj.DataSource = dtsource;

                    dgvdt = new DataTable();
                    dgvdt = (DataTable)dgvGztj.DataSource;
                }
                else
                {
                    // The grid was cleared at the top of the handler and stays empty after this
                    // prompt. dgvdt is not cleared, so a tree click can still filter the table
                    // from the previous query.
                    MessageBox.Show("请选择年份", "选择提示");
                }
            }
            if (rbtnDerjd.Checked)
            {
                if (comYear.Text != "请选择")
                {
                    // Second quarter: April to June come from GzinfotableBbhz_Derjd, and the
                    // charts are redrawn inside DerjdDt.
                    DataTable dtsource = DerjdDt(comYear.Text.ToString());
                    dgvGztj.DataSource = dtsource;

                    dgvdt = new DataTable();
                    dgvdt = (DataTable)dgvGztj.DataSource;
                }
                else
                {
                    MessageBox.Show("请选择年份", "选择提示");
                }
            }
            if (rbtnDsjd.Checked)
            {
                if (comYear.Text != "请选择")
                {
                    // Third quarter: July to September come from GzinfotableBbhz_Dsjd, with the
                    // same column layout.
                    DataTable dtsource = DsjdDt(comYear.Text.ToString());
                    dgvGztj.DataSource = dtsource;

                    dgvdt = new DataTable();
                    dgvdt = (DataTable)dgvGztj.DataSource;
                }
                else
                {
                    MessageBox.Show("请选择年份", "选择提示");
                }
            }
            if (rbtnDsijd.Checked)
            {
                if (comYear.Text != "请选择")
                {
                    // Fourth quarter: October to December come from GzinfotableBbhz_Dsijd, with
                    // the same column layout.
                    DataTable dtsource = DsijdDt(comYear.Text.ToString());
                    dgvGztj.DataSource = dtsource;

                    dgvdt = new DataTable();
                    dgvdt = (DataTable)dgvGztj.DataSource;
                }
                else
                {
                    MessageBox.Show("请选择年份", "选择提示");
                }
            }
            if (rbtnQn.Checked)
            {
                if (comYear.Text != "请选择")
                {
                    string dt = comYear.Text.ToString();
                    // The full-year table has sixteen columns, with the months at indices 3 to 14
                    // and 总计 at 15. While rbtnQn is checked, the tree filter shows matching rows
                    // without computing a new total.
                    DataTable dtsource = CreateTable(dt);
                    dgvGztj.DataSource = dtsource;

                    dgvdt = new DataTable();
                    dgvdt = (DataTable)dgvGztj.DataSource;
                }
                else
                {
                    MessageBox.Show("请选择年份", "选择提示");
                }
            }

            // Sorting is disabled again for whichever table was bound, so the total row stays at
            // the bottom.
            if (dgvGztj.DataSource != null)
            {
                for (int i = 0; i < dgvGztj.Columns.Count; i++)
                {
                    dgvGztj.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }
        /// <summary>
        /// Builds the first-quarter table: 工号, 姓名, 部门, the three months and 总计. The fixed indices 3
        /// to 5 for the months and 6 for the total are relied on by the department filter.
        /// </summary>
        private DataTable DyjdDt(string val)
        {
            // Every column is String, so the month values, the per-employee totals and the total
            // row are all stored as text. Any code that adds them up has to parse them again.
            DataTable dt = new DataTable();
            DataColumn wnumCol = new DataColumn("工号", System.Type.GetType("System.String"));
            DataColumn wnameCol = new DataColumn("姓名", System.Type.GetType("System.String"));
            DataColumn wbmCol = new DataColumn("部门", System.Type.GetType("System.String"));
            DataColumn wgzjeCol1 = new DataColumn("一月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol2 = new DataColumn("二月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol3 = new DataColumn("三月", System.Type.GetType("System.String"));
            DataColumn wgzhj = new DataColumn("总计", System.Type.GetType("System.String"));
            dt.Columns.Add(wnumCol);
            dt.Columns.Add(wnameCol);
            dt.Columns.Add(wbmCol);
            dt.Columns.Add(wgzjeCol1);
            dt.Columns.Add(wgzjeCol2);
            dt.Columns.Add(wgzjeCol3);
            dt.Columns.Add(wgzhj);
            
            // The stored procedure is expected to return four result sets: set 0 lists the
            // employees and sets 1 to 3 hold January, February and March. Rows are matched to
            // employees by position only, so every month set must be ordered like set 0.
            DataSet ds = osa.GetDs("GzinfotableBbhz_Dyjd", "@year|" + val);
            decimal money1 = new decimal(0);
            decimal money2 = new decimal(0);
            decimal money3 = new decimal(0);

            // If the procedure returns no result sets, the table keeps its seven columns but gets
            // no rows and no total row. The grid then shows headers only, while the charts still
            // show three zero months.
            if (ds.Tables.Count > 0)
            {
                // Set 0 alone decides how many rows are built. Rows in a month set beyond that
                // count are never read.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // Set 0 must have Wnum, Wname and Wbm columns, and each month set a Wsjff
                    // column, or the row indexer throws and the query stops.
                    dr[0] = ds.Tables[0].Rows[i]["Wnum"].ToString();
                    dr[1] = ds.Tables[0].Rows[i]["Wname"].ToString();
        
                    dr[2] = ds.Tables[0].Rows[i]["Wbm"].ToString();
                    // If a month set has fewer rows than the employee list, the employees past its
                    // end get 0 for that month. For example, with 5 employees and 3 rows in set 1,
                    // employees 4 and 5 show 0 for January.
                    if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows.Count > i)
                    {
                        // ToString maps a database null to "". The parsing step below turns that
                        // into 0 in both the cell and the sums.
                        dr[3] = ds.Tables[1].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        // Assigning the integer 0 to a String column stores "0". A month missing
                        // from a short set therefore reads back exactly like a recorded zero.
                        dr[3] = 0;
                    }
                    if (ds.Tables[2].Rows.Count > 0 && ds.Tables[2].Rows.Count > i)
                    {
                        dr[4] = ds.Tables[2].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[4] = 0;
                    }
                    if (ds.Tables[3].Rows.Count > 0 && ds.Tables[3].Rows.Count > i)
                    {
                        dr[5] = ds.Tables[3].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[5] = 0;
                    }
                    // gzzj is this employee's total across the three months. money1 to money3 add
                    // up each month over all employees for the total row and the chart. For
                    // example, rows of 3000/3200/3100 and 4000/0/4100 give totals of 9300 and
                    // 8100, and month sums of 7000, 3200 and 7200.
                    decimal gzzj = new decimal(0);
                    // A database value that reads as an empty string, such as DBNull, is written
                    // back as 0 so the cell and the sums agree. Any other text must parse as a
                    // decimal, or Convert.ToDecimal throws and the whole query fails.
                    if (dr[3].ToString() == "")
                    {
                        dr[3] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[3]);
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[3].ToString());
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    if (dr[4].ToString() == "")
                    {
                        dr[4] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    if (dr[5].ToString() == "")
                    {
                        dr[5] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    // Decimal ToString keeps the scale of its inputs. For example, 3000.50 plus
                    // 200 plus 0 is written as "3200.50".
                    dr[6] = gzzj.ToString();
                    dt.Rows.Add(dr);
                }
                // The total row is always appended last and carries its label in the department
                // column. Code that reads dgvdt assumes this layout, and it is added only when the
                // procedure returned at least one result set.
                DataRow drx = dt.NewRow();
                // The total row has blank 工号 and 姓名 cells and the label 合    计 in 部门. The tree
                // filter keeps a row only if the node text occurs inside its 部门 value, so this row
                // is normally dropped and the filter builds its own total.
                drx[0] = " ";
                drx[1] = " ";
                drx[2] = "合    计";
                drx[3] = money1;
                drx[4] = money2;
                drx[5] = money3;
                // The decimal sums are stored into String columns and become text. With month sums
                // of 7000, 3200 and 7200, this last cell holds 17400.
                drx[6] = money1 + money2 + money3;
                dt.Rows.Add(drx);
            }

            // dtChart is rebuilt on every query, so the charts always show the latest month
            // totals. If the procedure returns no sets, the three months still appear with value
            // 0.
            dtChart = new DataTable();
            DataColumn ydCol1 = new DataColumn("月份", System.Type.GetType("System.String"));
            DataColumn ydCol2 = new DataColumn("工资统计", System.Type.GetType("System.String"));
            dtChart.Columns.Add(ydCol1);
            dtChart.Columns.Add(ydCol2);
            DataRow drdy1 = dtChart.NewRow();
            // The chart rows follow calendar order, January, February, March, which fixes the
            // order of the slices and bars.
            drdy1["月份"] = "一月";
            drdy1["工资统计"] = money1;
            dtChart.Rows.Add(drdy1);
            DataRow drdy2 = dtChart.NewRow();
            drdy2["月份"] = "二月";
            drdy2["工资统计"] = money2;
            dtChart.Rows.Add(drdy2);
            DataRow drdy3 = dtChart.NewRow();
            drdy3["月份"] = "三月";
            drdy3["工资统计"] = money3;
            dtChart.Rows.Add(drdy3);

            // Redraws both the pie chart and the bar chart from the three month totals. The
            // picture boxes are replaced each time, not merged.
            NewTable("第一季度工资统计图表", "工资配额", 500, 400, dtChart, 1);
 
            // The table is returned without being bound. The caller binds it to the grid and then
            // points dgvdt at it.
            return dt;
        }
        /// <summary>
        /// Builds the second-quarter table with the same column layout as the first quarter: months
        /// at indices 3 to 5 and the total at 6.
        /// </summary>
        private DataTable DerjdDt(string val)
        {
            // Only the month headers, the procedure name and the chart labels differ from the
            // first quarter. The indices that the tree filter reads stay the same.
            DataTable dt = new DataTable();
            DataColumn wnumCol = new DataColumn("工号", System.Type.GetType("System.String"));
            DataColumn wnameCol = new DataColumn("姓名", System.Type.GetType("System.String"));
            DataColumn wbmCol = new DataColumn("部门", System.Type.GetType("System.String"));
            DataColumn wgzjeCol1 = new DataColumn("四月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol2 = new DataColumn("五月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol3 = new DataColumn("六月", System.Type.GetType("System.String"));
            DataColumn wgzhj = new DataColumn("总计", System.Type.GetType("System.String"));
            dt.Columns.Add(wnumCol);
            dt.Columns.Add(wnameCol);
            dt.Columns.Add(wbmCol);
            dt.Columns.Add(wgzjeCol1);
            dt.Columns.Add(wgzjeCol2);
            dt.Columns.Add(wgzjeCol3);
            dt.Columns.Add(wgzhj);

            // Same four-set layout as the first quarter: set 0 lists the employees and sets 1 to 3
            // hold April, May and June, matched to employees by row position.
            DataSet ds = osa.GetDs("GzinfotableBbhz_Derjd", "@year|" + val);
            decimal money1 = new decimal(0);
            decimal money2 = new decimal(0);
            decimal money3 = new decimal(0);

            // As in the first quarter, no result sets means a table without rows and a chart
            // showing 四月 to 六月 at 0.
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = ds.Tables[0].Rows[i]["Wnum"].ToString();
                    dr[1] = ds.Tables[0].Rows[i]["Wname"].ToString();
                    dr[2] = ds.Tables[0].Rows[i]["Wbm"].ToString();
                    // A short month set pads the remaining employees with 0, the same padding rule
                    // as the first quarter.
                    if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows.Count > i)
                    {
                        dr[3] = ds.Tables[1].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[3] = 0;
                    }
                    if (ds.Tables[2].Rows.Count > 0 && ds.Tables[2].Rows.Count > i)
                    {
                        dr[4] = ds.Tables[2].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[4] = 0;
                    }
                    if (ds.Tables[3].Rows.Count > 0 && ds.Tables[3].Rows.Count > i)
                    {
                        dr[5] = ds.Tables[3].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[5] = 0;
                    }
                    // gzzj adds this employee's April, May and June. Empty cells are set to 0
                    // first, and any other text must parse as a decimal.
                    decimal gzzj = new decimal(0);
                    if (dr[3].ToString() == "")
                    {
                        dr[3] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[3]);
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[3].ToString());
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    if (dr[4].ToString() == "")
                    {
                        dr[4] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    if (dr[5].ToString() == "")
                    {
                        dr[5] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    // The employee total goes into the String 总计 column at index 6, the slot the
                    // print layout and the tree filter expect.
                    dr[6] = gzzj.ToString();
                    dt.Rows.Add(dr);
                }
                DataRow drx = dt.NewRow();
                drx[0] = " ";
                drx[1] = " ";
                // The same 合    计 label in the 部门 column, so the tree filter treats this total row
                // just like the first-quarter one.
                drx[2] = "合    计";
                drx[3] = money1;
                drx[4] = money2;
                drx[5] = money3;
                drx[6] = money1 + money2 + money3;
                dt.Rows.Add(drx);
            }
            
            dtChart = new DataTable();
            DataColumn ydCol1 = new DataColumn("月份", System.Type.GetType("System.String"));
            DataColumn ydCol2 = new DataColumn("工资统计", System.Type.GetType("System.String"));
            dtChart.Columns.Add(ydCol1);
            dtChart.Columns.Add(ydCol2);
            DataRow drdy1 = dtChart.NewRow();
            // Chart months are written as 四月, 五月 and 六月. The tree filter later writes the same
            // three labels for a department's sums.
            drdy1["月份"] = "四月";
            drdy1["工资统计"] = money1;
            dtChart.Rows.Add(drdy1);
            DataRow drdy2 = dtChart.NewRow();
            drdy2["月份"] = "五月";
            drdy2["工资统计"] = money2;
            dtChart.Rows.Add(drdy2);
            DataRow drdy3 = dtChart.NewRow();
            drdy3["月份"] = "六月";
            drdy3["工资统计"] = money3;
            dtChart.Rows.Add(drdy3);

            // This title names the second quarter. A department filter redraws the same charts
            // under the title 第二季度工资图表.
            NewTable("第二季度工资统计图表", "工资配额", 500, 400, dtChart, 1);

            return dt;
        }
        /// <summary>
        /// Builds the third-quarter table with the same seven-column layout.
        /// </summary>
        private DataTable DsjdDt(string val)
        {
            // July to September sit at indices 3 to 5, the slots the quarter recalculation in the
            // tree handler reads by position.
            DataTable dt = new DataTable();
            DataColumn wnumCol = new DataColumn("工号", System.Type.GetType("System.String"));
            DataColumn wnameCol = new DataColumn("姓名", System.Type.GetType("System.String"));
            DataColumn wbmCol = new DataColumn("部门", System.Type.GetType("System.String"));
            DataColumn wgzjeCol1 = new DataColumn("七月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol2 = new DataColumn("八月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol3 = new DataColumn("九月", System.Type.GetType("System.String"));
            DataColumn wgzhj = new DataColumn("总计", System.Type.GetType("System.String"));
            dt.Columns.Add(wnumCol);
            dt.Columns.Add(wnameCol);
            dt.Columns.Add(wbmCol);
            dt.Columns.Add(wgzjeCol1);
            dt.Columns.Add(wgzjeCol2);
            dt.Columns.Add(wgzjeCol3);
            dt.Columns.Add(wgzhj);

            // Same four-set layout: set 0 lists the employees and sets 1 to 3 hold July, August
            // and September, matched to employees by row position.
            DataSet ds = osa.GetDs("GzinfotableBbhz_Dsjd", "@year|" + val);
            decimal money1 = new decimal(0);
            decimal money2 = new decimal(0);
            decimal money3 = new decimal(0);

            // No result sets gives a table without rows, and the chart shows 七月 to 九月 at 0.
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = ds.Tables[0].Rows[i]["Wnum"].ToString();
                    dr[1] = ds.Tables[0].Rows[i]["Wname"].ToString();
                    dr[2] = ds.Tables[0].Rows[i]["Wbm"].ToString();
                    // A month set with fewer rows than set 0 gives 0 to the employees past its
                    // end.
                    if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows.Count > i)
                    {
                        dr[3] = ds.Tables[1].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[3] = 0;
                    }
                    if (ds.Tables[2].Rows.Count > 0 && ds.Tables[2].Rows.Count > i)
                    {
                        dr[4] = ds.Tables[2].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[4] = 0;
                    }
                    if (ds.Tables[3].Rows.Count > 0 && ds.Tables[3].Rows.Count > i)
                    {
                        dr[5] = ds.Tables[3].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[5] = 0;
                    }
                    // gzzj adds July, August and September for this employee after empty cells are
                    // turned into 0.
                    decimal gzzj = new decimal(0);
                    if (dr[3].ToString() == "")
                    {
                        dr[3] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[3]);
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[3].ToString());
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    if (dr[4].ToString() == "")
                    {
                        dr[4] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    if (dr[5].ToString() == "")
                    {
                        dr[5] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    // Stored as text in column 6, 总计.
                    dr[6] = gzzj.ToString();
                    dt.Rows.Add(dr);
                }
                DataRow drx = dt.NewRow();
                drx[0] = " ";
                // 姓名 is "" here while the first two quarters use " ". The tree filter and the
                // recalculation read only 部门 and columns 3 to 6, so the difference does not affect
                // them.
                drx[1] = "";
                drx[2] = "合    计";
                drx[3] = money1;
                drx[4] = money2;
                drx[5] = money3;
                drx[6] = money1 + money2 + money3;
                dt.Rows.Add(drx);
            }

            // dtChart is replaced with July to September sums. Anything drawn earlier, including a
            // department chart, is discarded.
            dtChart = new DataTable();
            DataColumn ydCol1 = new DataColumn("月份", System.Type.GetType("System.String"));
            DataColumn ydCol2 = new DataColumn("工资统计", System.Type.GetType("System.String"));
            dtChart.Columns.Add(ydCol1);
            dtChart.Columns.Add(ydCol2);
            DataRow drdy1 = dtChart.NewRow();
            drdy1["月份"] = "七月";
            drdy1["工资统计"] = money1;
            dtChart.Rows.Add(drdy1);
            DataRow drdy2 = dtChart.NewRow();
            drdy2["月份"] = "八月";
            drdy2["工资统计"] = money2;
            dtChart.Rows.Add(drdy2);
            DataRow drdy3 = dtChart.NewRow();
            drdy3["月份"] = "九月";
            drdy3["工资统计"] = money3;
            dtChart.Rows.Add(drdy3);

            // The charts are redrawn before the table is returned, so they already show the third
            // quarter when the grid is bound.
            NewTable("第三季度工资统计图表", "工资配额", 500, 400, dtChart, 1);
            return dt;
        }
        /// <summary>
        /// Builds the fourth-quarter table with the same seven-column layout.
        /// </summary>
        private DataTable DsijdDt(string val)
        {
            // October to December occupy indices 3 to 5, with 总计 at 6, matching the other quarter
            // tables.
            DataTable dt = new DataTable();
            DataColumn wnumCol = new DataColumn("工号", System.Type.GetType("System.String"));
            DataColumn wnameCol = new DataColumn("姓名", System.Type.GetType("System.String"));
            DataColumn wbmCol = new DataColumn("部门", System.Type.GetType("System.String"));
            DataColumn wgzjeCol1 = new DataColumn("十月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol2 = new DataColumn("十一月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol3 = new DataColumn("十二月", System.Type.GetType("System.String"));
            DataColumn wgzhj = new DataColumn("总计", System.Type.GetType("System.String"));
            dt.Columns.Add(wnumCol);
            dt.Columns.Add(wnameCol);
            dt.Columns.Add(wbmCol);
            dt.Columns.Add(wgzjeCol1);
            dt.Columns.Add(wgzjeCol2);
            dt.Columns.Add(wgzjeCol3);
            dt.Columns.Add(wgzhj);

            // Same four-set layout: set 0 lists the employees and sets 1 to 3 hold October,
            // November and December, matched to employees by row position.
            DataSet ds = osa.GetDs("GzinfotableBbhz_Dsijd", "@year|" + val);
            decimal money1 = new decimal(0);
            decimal money2 = new decimal(0);
            decimal money3 = new decimal(0);

            // No result sets gives an empty table, and the chart shows 十月 to 十二月 at 0.
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = ds.Tables[0].Rows[i]["Wnum"].ToString();
                    dr[1] = ds.Tables[0].Rows[i]["Wname"].ToString();
                    dr[2] = ds.Tables[0].Rows[i]["Wbm"].ToString();
                    // The padding rule for short month sets is the same as in the other quarters.
                    if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows.Count > i)
                    {
                        dr[3] = ds.Tables[1].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[3] = 0;
                    }
                    if (ds.Tables[2].Rows.Count > 0 && ds.Tables[2].Rows.Count > i)
                    {
                        dr[4] = ds.Tables[2].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[4] = 0;
                    }
                    if (ds.Tables[3].Rows.Count > 0 && ds.Tables[3].Rows.Count > i)
                    {
                        dr[5] = ds.Tables[3].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[5] = 0;
                    }
                    // gzzj adds October, November and December for this employee after empty cells
                    // are turned into 0.
                    decimal gzzj = new decimal(0);
                    if (dr[3].ToString() == "")
                    {
                        dr[3] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[3]);
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[3].ToString());
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    if (dr[4].ToString() == "")
                    {
                        dr[4] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    if (dr[5].ToString() == "")
                    {
                        dr[5] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    // Written to column 6 as text.
                    dr[6] = gzzj.ToString();
                    dt.Rows.Add(dr);
                }
                DataRow drx = dt.NewRow();
                drx[0] = " ";
                drx[1] = "";
                // The label sits in 部门, so the tree filter drops this row for any node text not
                // found inside 合    计.
                drx[2] = "合    计";
                drx[3] = money1;
                drx[4] = money2;
                drx[5] = money3;
                drx[6] = money1 + money2 + money3;
                dt.Rows.Add(drx);
            }

            // dtChart is rebuilt from the three fourth-quarter sums.
            dtChart = new DataTable();
            DataColumn ydCol1 = new DataColumn("月份", System.Type.GetType("System.String"));
            DataColumn ydCol2 = new DataColumn("工资统计", System.Type.GetType("System.String"));
            dtChart.Columns.Add(ydCol1);
            dtChart.Columns.Add(ydCol2);
            DataRow drdy1 = dtChart.NewRow();
            drdy1["月份"] = "十月";
            drdy1["工资统计"] = money1;
            dtChart.Rows.Add(drdy1);
            DataRow drdy2 = dtChart.NewRow();
            drdy2["月份"] = "十一月";
            drdy2["工资统计"] = money2;
            dtChart.Rows.Add(drdy2);
            DataRow drdy3 = dtChart.NewRow();
            drdy3["月份"] = "十二月";
            drdy3["工资统计"] = money3;
            dtChart.Rows.Add(drdy3);

            // Redraws both charts with the fourth-quarter title before the table is returned.
            NewTable("第四季度工资统计图表", "工资配额", 500, 400, dtChart, 1);
            return dt;
        }
        /// <summary>
        /// Builds the full-year table: 工号, 姓名, 部门, twelve months at indices 3 to 14 and 总计 at 15.
        /// It fills the table from the GzinfotableBbhz procedure, appends a total row and redraws
        /// both charts with one entry per month. The grid binding is left to the caller.
        /// </summary>
        private DataTable CreateTable(string val)
        {
            DataTable dt = new DataTable();
            DataColumn wnumCol = new DataColumn("工号", System.Type.GetType("System.String"));
            DataColumn wnameCol = new DataColumn("姓名", System.Type.GetType("System.String"));
            DataColumn wbmCol = new DataColumn("部门", System.Type.GetType("System.String"));
            DataColumn wgzjeCol1 = new DataColumn("一月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol2 = new DataColumn("二月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol3 = new DataColumn("三月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol4 = new DataColumn("四月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol5 = new DataColumn("五月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol6 = new DataColumn("六月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol7 = new DataColumn("七月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol8 = new DataColumn("八月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol9 = new DataColumn("九月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol10 = new DataColumn("十月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol11 = new DataColumn("十一月", System.Type.GetType("System.String"));
            DataColumn wgzjeCol12 = new DataColumn("十二月", System.Type.GetType("System.String"));
            DataColumn wgzhj = new DataColumn("总计", System.Type.GetType("System.String"));
            dt.Columns.Add(wnumCol);
            dt.Columns.Add(wnameCol);
            dt.Columns.Add(wbmCol);
            dt.Columns.Add(wgzjeCol1);
            dt.Columns.Add(wgzjeCol2);
            dt.Columns.Add(wgzjeCol3);
            dt.Columns.Add(wgzjeCol4);
            dt.Columns.Add(wgzjeCol5);
            dt.Columns.Add(wgzjeCol6);
            dt.Columns.Add(wgzjeCol7);
            dt.Columns.Add(wgzjeCol8);
            dt.Columns.Add(wgzjeCol9);
            dt.Columns.Add(wgzjeCol10);
            dt.Columns.Add(wgzjeCol11);
            dt.Columns.Add(wgzjeCol12);
            dt.Columns.Add(wgzhj);
            // The stored procedure is expected to return thirteen result sets: set 0 lists the
            // employees and sets 1 to 12 hold one month each, January to December. Each month set
            // must have its rows in the same order as set 0, because row i of every set is read as
            // belonging to employee i.
            DataSet ds = osa.GetDs("GzinfotableBbhz", "@year|" + val);
            // One running sum per month across all employees, with money1 for January through
            // money12 for December. These feed both the total row and the chart.
            decimal money1 = new decimal(0);
            decimal money2 = new decimal(0);
            decimal money3 = new decimal(0);
            decimal money4 = new decimal(0);
            decimal money5 = new decimal(0);
            decimal money6 = new decimal(0);
            decimal money7 = new decimal(0);
            decimal money8 = new decimal(0);
            decimal money9 = new decimal(0);
            decimal money10 = new decimal(0);
            decimal money11 = new decimal(0);
            decimal money12 = new decimal(0);
            // If the procedure returns no sets, the table has its sixteen columns but no rows, and
            // the chart shows twelve zero months.
            if (ds.Tables.Count > 0)
            {
                // Row i of set 0 supplies the identity columns, and row i of each month set
                // supplies that month's value.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = ds.Tables[0].Rows[i]["Wnum"].ToString();
                    dr[1] = ds.Tables[0].Rows[i]["Wname"].ToString();
                    dr[2] = ds.Tables[0].Rows[i]["Wbm"].ToString();
                    // Month sets shorter than the employee list pad the remaining employees with
                    // 0. The same rule applies to each of the twelve month columns below.
                    if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows.Count > i)
                    {
                        // Month set k fills column k + 2. For example, set 12, December, fills
                        // column 14, and set 1, January, fills column 3.
                        dr[3] = ds.Tables[1].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[3] = 0;
                    }
                    if (ds.Tables[2].Rows.Count > 0 && ds.Tables[2].Rows.Count > i)
                    {
                        dr[4] = ds.Tables[2].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[4] = 0;
                    }
                    if (ds.Tables[3].Rows.Count > 0 && ds.Tables[3].Rows.Count > i)
                    {
                        dr[5] = ds.Tables[3].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[5] = 0;
                    }
                    if (ds.Tables[4].Rows.Count > 0 && ds.Tables[4].Rows.Count > i)
                    {
                        dr[6] = ds.Tables[4].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[6] = 0;
                    }
                    if (ds.Tables[5].Rows.Count > 0 && ds.Tables[5].Rows.Count > i)
                    {
                        dr[7] = ds.Tables[5].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[7] = 0;
                    }
                    if (ds.Tables[6].Rows.Count > 0 && ds.Tables[6].Rows.Count > i)
                    {
                        dr[8] = ds.Tables[6].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[8] = 0;
                    }
                    if (ds.Tables[7].Rows.Count > 0 && ds.Tables[7].Rows.Count > i)
                    {
                        dr[9] = ds.Tables[7].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[9] = 0;
                    }
                    if (ds.Tables[8].Rows.Count > 0 && ds.Tables[8].Rows.Count > i)
                    {
                        dr[10] = ds.Tables[8].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[10] = 0;
                    }
                    if (ds.Tables[9].Rows.Count > 0 && ds.Tables[9].Rows.Count > i)
                    {
                        dr[11] = ds.Tables[9].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[11] = 0;
                    }
                    if (ds.Tables[10].Rows.Count > 0 && ds.Tables[10].Rows.Count > i)
                    {
                        dr[12] = ds.Tables[10].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[12] = 0;
                    }
                    if (ds.Tables[11].Rows.Count > 0 && ds.Tables[11].Rows.Count > i)
                    {
                        dr[13] = ds.Tables[11].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[13] = 0;
                    }
                    if (ds.Tables[12].Rows.Count > 0 && ds.Tables[12].Rows.Count > i)
                    {
                        dr[14] = ds.Tables[12].Rows[i]["Wsjff"].ToString();
                    }
                    else
                    {
                        dr[14] = 0;
                    }
                    // gzzj adds this employee's twelve months. money1 to money12 add each month
                    // across all employees, so the grand total equals the sum of the twelve month
                    // totals.
                    decimal gzzj = new decimal(0);
                    // Empty month cells become 0 before they are summed. Non-numeric text throws
                    // here, so every month column must hold a decimal or nothing.
                    if (dr[3].ToString() == "")
                    {
                        dr[3] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[3]);
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[3].ToString());
                        money1 = money1 + Convert.ToDecimal(dr[3]);
                    }
                    if (dr[4].ToString() == "")
                    {
                        dr[4] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[4]);
                        money2 = money2 + Convert.ToDecimal(dr[4]);
                    }
                    if (dr[5].ToString() == "")
                    {
                        dr[5] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[5]);
                        money3 = money3 + Convert.ToDecimal(dr[5]);
                    }
                    if (dr[6].ToString() == "")
                    {
                        dr[6] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[6]);
                        money4 = money4 + Convert.ToDecimal(dr[6]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[6]);
                        money4 = money4 + Convert.ToDecimal(dr[6]);
                    }
                    if (dr[7].ToString() == "")
                    {
                        dr[7] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[7]);
                        money5 = money5 + Convert.ToDecimal(dr[7]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[7]);
                        money5 = money5 + Convert.ToDecimal(dr[7]);
                    }
                    if (dr[8].ToString() == "")
                    {
                        dr[8] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[8]);
                        money6 = money6 + Convert.ToDecimal(dr[8]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[8]);
                        money6 = money6 + Convert.ToDecimal(dr[8]);
                    }
                    if (dr[9].ToString() == "")
                    {
                        dr[9] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[9]);
                        money7 = money7 + Convert.ToDecimal(dr[9]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[9]);
                        money7 = money7 + Convert.ToDecimal(dr[9]);
                    }
                    if (dr[10].ToString() == "")
                    {
                        dr[10] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[10]);
                        money8 = money8 + Convert.ToDecimal(dr[10]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[10]);
                        money8 = money8 + Convert.ToDecimal(dr[10]);
                    }
                    if (dr[11].ToString() == "")
                    {
                        dr[11] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[11]);
                        money9 = money9 + Convert.ToDecimal(dr[11]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[11]);
                        money9 = money9 + Convert.ToDecimal(dr[11]);
                    }
                    if (dr[12].ToString() == "")
                    {
                        dr[12] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[12]);
                        money10 = money10 + Convert.ToDecimal(dr[12]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[12]);
                        money10 = money10 + Convert.ToDecimal(dr[12]);
                    }
                    if (dr[13].ToString() == "")
                    {
                        dr[13] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[13]);
                        money11 = money11 + Convert.ToDecimal(dr[13]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[13]);
                        money11 = money11 + Convert.ToDecimal(dr[13]);
                    }
                    if (dr[14].ToString() == "")
                    {
                        dr[14] = 0;
                        gzzj = gzzj + Convert.ToDecimal(dr[14]);
                        money12 = money12 + Convert.ToDecimal(dr[14]);
                    }
                    else
                    {
                        gzzj = gzzj + Convert.ToDecimal(dr[14]);
                        money12 = money12 + Convert.ToDecimal(dr[14]);
                    }
                    // For example, an employee paid 3000 in each of the twelve months gets "36000"
                    // in 总计.
                    dr[15] = gzzj.ToString();
                    dt.Rows.Add(dr);
                }
                // The yearly total row goes last, labelled in the department column. Its final
                // cell is the sum of all twelve monthly totals.
                DataRow drx = dt.NewRow();
                drx[0] = " ";
                drx[1] = "";
                // The label has two spaces, 合  计, against four in the quarter tables. The tree
                // filter only tests whether the node text occurs inside 部门, so the spacing matters
                // only for node text made of those characters.
                drx[2] = "合  计";
                drx[3] = money1;
                drx[4] = money2;
                drx[5] = money3;
                drx[6] = money4;
                drx[7] = money5;
                drx[8] = money6;
                drx[9] = money7;
                drx[10] = money8;
                drx[11] = money9;
                drx[12] = money10;
                drx[13] = money11;
                drx[14] = money12;
                // The grand total is rebuilt from the monthly sums, not from the per-employee gzzj
                // values. Both give the same figure because each value is added once to each.
                drx[15] = money1 + money2 + money3 + money4 + money5 + money6 + money7 + money8 + money9 + money10 + money11 + money12;
                // The total row is added last, so it stays at the bottom once sorting is switched
                // off after binding.
                dt.Rows.Add(drx);
            }

            // The chart holds one row per month, January to December. The year is put into the
            // title, for example "2020年度工资统计图表".
            dtChart = new DataTable();
            DataColumn ydCol1 = new DataColumn("月份", System.Type.GetType("System.String"));
            DataColumn ydCol2 = new DataColumn("工资统计", System.Type.GetType("System.String"));
            dtChart.Columns.Add(ydCol1);
            dtChart.Columns.Add(ydCol2);
            // Months are added January first, which fixes the order of the slices and bars.
            DataRow drdy1 = dtChart.NewRow();
            drdy1["月份"] = "一月";
            drdy1["工资统计"] = money1;
            dtChart.Rows.Add(drdy1);
            DataRow drdy2 = dtChart.NewRow();
            drdy2["月份"] = "二月";
            drdy2["工资统计"] = money2;
            dtChart.Rows.Add(drdy2);
            DataRow drdy3 = dtChart.NewRow();
            drdy3["月份"] = "三月";
            drdy3["工资统计"] = money3;
            dtChart.Rows.Add(drdy3);
            DataRow drdy4 = dtChart.NewRow();
            drdy4["月份"] = "四月";
            drdy4["工资统计"] = money4;
            dtChart.Rows.Add(drdy4);
            DataRow drdy5 = dtChart.NewRow();
            drdy5["月份"] = "五月";
            drdy5["工资统计"] = money5;
            dtChart.Rows.Add(drdy5);
            DataRow drdy6 = dtChart.NewRow();
            drdy6["月份"] = "六月";
            drdy6["工资统计"] = money6;
            dtChart.Rows.Add(drdy6);
            DataRow drdy7 = dtChart.NewRow();
            drdy7["月份"] = "七月";
            drdy7["工资统计"] = money7;
            dtChart.Rows.Add(drdy7);
            DataRow drdy8 = dtChart.NewRow();
            drdy8["月份"] = "八月";
            drdy8["工资统计"] = money8;
            dtChart.Rows.Add(drdy8);
            DataRow drdy9 = dtChart.NewRow();
            drdy9["月份"] = "九月";
            drdy9["工资统计"] = money9;
            dtChart.Rows.Add(drdy9);
            DataRow drdy10 = dtChart.NewRow();
            drdy10["月份"] = "十月";
            drdy10["工资统计"] = money10;
            dtChart.Rows.Add(drdy10);
            DataRow drdy11 = dtChart.NewRow();
            drdy11["月份"] = "十一月";
            drdy11["工资统计"] = money11;
            dtChart.Rows.Add(drdy11);
            DataRow drdy12 = dtChart.NewRow();
            drdy12["月份"] = "十二月";
            drdy12["工资统计"] = money12;
            dtChart.Rows.Add(drdy12);
            string titl = val + "年度工资统计图表";
            // The year text appears only in the title. The chart data itself carries month names
            // only.
            NewTable(titl, "工资配额", 500, 400, dtChart, 1);
            return dt;
        }

        /// <summary>
        /// With a quarter selected, prints whatever table is currently bound through the quarter
        /// report layout. Otherwise it rebuilds the yearly table for comYear and prints it through
        /// the yearly layout after the user confirms.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // rbtnQn is not tested here. The yearly branch runs whenever no quarter button is
            // checked, and that includes the 全年 choice.
            if (!rbtnDyjd.Checked && !rbtnDerjd.Checked && !rbtnDsjd.Checked && !rbtnDsijd.Checked)
            {
                if (comYear.Text != "请选择")
                {
                    // The report file path is handed to PrintPreview together with a number. The
                    // yearly branch passes ndgztj1.grf with 1, and the quarter branch passes
                    // abc.grf with 2.
                    string path = "\\Report/ndgztj1.grf";
                    DataTable dt = new DataTable();
                    // The yearly table is rebuilt from the database, not taken from the grid. A
                    // department filter on screen therefore does not narrow the yearly printout.
                    // Rebuilding also redraws the charts.
                    dt = CreateTable(comYear.Text.ToString());
                    // The yearly table and the charts are rebuilt before this question is asked.
                    // Answering No leaves the redrawn charts in place but does not touch the grid.
                    if (MessageBox.Show("确定打印年度工资信息【是】,点击【否】关闭窗口", "打印工资信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The yearly preview opens with Show, so this form stays usable while the
                        // preview is open.
                        PrintPreview pp = new PrintPreview(dt, path, 1);
                        pp.Show();
                    }
                    else
                    { }
                }
                else
                {
                    // Nothing is rebuilt or printed when no year is selected.
                    MessageBox.Show("请选择年份", "打印提示");
                }
            }
            else
            {
                // The quarter branch passes the grid's current data, including any department
                // filter and its total row, and opens the preview modally.
                string path = "\\Report/abc.grf";
                // The bound table is passed as it is. Before any quarter query has run it is the
                // four-column list from the startup load, and after a quarter query with no year
                // selected it is null.
                PrintPreview pp = new PrintPreview((DataTable)dgvGztj.DataSource, path, 2);
                // ShowDialog blocks this form until the quarter preview is closed.
                pp.ShowDialog();
            }
        }

        /// <summary>
        /// Filters the table last loaded by a query down to the clicked department. Rows are
        /// rebuilt as string-only copies so the grid shows a separate table and dgvdt keeps the
        /// unfiltered data for later clicks.
        /// </summary>
        private void tvPart_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // dtPart is built fresh on every click, so a result never builds on an earlier filter.
            DataTable dtPart = new DataTable();
            // The node text is matched against each row's 部门 value. The tree nodes come from
            // Parttable in InitForm.
            string xs = e.Node.Text.ToString();
            // Clicking the root node "公司全部部门" does nothing, so the grid keeps whatever was last
            // shown.
            if (xs != "公司全部部门" && dgvdt != null)
            {
                for (int i = 0; i < dgvdt.Columns.Count; i++)
                {
                    // DataColumn.ToString returns the column name, so dtPart gets the same headers
                    // as dgvdt, all typed String.
                    dtPart.Columns.Add(dgvdt.Columns[i].ToString(), System.Type.GetType("System.String"));
                }
                
                // Every row of dgvdt is tested, including its total row, which is normally dropped
                // because its 部门 cell does not contain the department name.
                for (int j = 0; j < dgvdt.Rows.Count; j++)
                {
                    string tj = dgvdt.Rows[j]["部门"].ToString();
                    // The match is a substring test. A node whose text appears inside another
                    // department name also pulls in that department's rows.
                    if (tj.Contains(xs))
                    {
                        DataRow dr = dtPart.NewRow();
                        for (int n = 0; n < dgvdt.Columns.Count; n++)
                        {
                            // Values are copied as text into new rows. Setting empty cells to 0
                            // further down changes only dtPart and leaves dgvdt as it was.
                            dr[n] = dgvdt.Rows[j][n].ToString();
                        }
                        dtPart.Rows.Add(dr);
                    }
                }
                // The total row is recalculated only for the quarter views, using month columns 3
                // to 5 and total column 6. In the yearly view the filtered rows are shown without
                // a new total or chart.
                if (dtPart.Rows.Count > 0)
                {
                    // The branch is chosen by the radio button checked at the moment of the click,
                    // not by the layout of the table in dgvdt. Each quarter branch reads columns 3
                    // to 6 by index.
                    if (rbtnDyjd.Checked)
                    {
                        // For example, rows of 2000/2100/2200 and 1500/empty/1600 give sums of
                        // 3500, 2100 and 3800, with a total of 9400. The empty February cell is
                        // written back as 0.
                        decimal money1 = new decimal(0);
                        decimal money2 = new decimal(0);
                        decimal money3 = new decimal(0);
                        // The original total row has normally been filtered out above, so these
                        // sums count each matching employee once.
                        foreach (DataRow drPa in dtPart.Rows)
                        {
                            // Empty month cells are set to 0 in the filtered copy before adding,
                            // the same rule used when the tables are built.
                            if (drPa[3].ToString() == "")
                            {
                                drPa[3] = 0;
                                money1 = money1 + Convert.ToDecimal(drPa[3]);
                            }
                            else
                            {
                                money1 = money1 + Convert.ToDecimal(drPa[3]);
                            }
                            if (drPa[4].ToString() == "")
                            {
                                drPa[4] = 0;
                                money2 = money2 + Convert.ToDecimal(drPa[4]);
                            }
                            else
                            {
                                money2 = money2 + Convert.ToDecimal(drPa[4]);
                            }
                            if (drPa[5].ToString() == "")
                            {
                                drPa[5] = 0;
                                money3 = money3 + Convert.ToDecimal(drPa[5]);
                            }
                            else
                            {
                                money3 = money3 + Convert.ToDecimal(drPa[5]);
                            }
                        }
                        // The new total row is added last, after the rows taken from dgvdt.
                        DataRow drPac = dtPart.NewRow();
                        drPac[0] = "";
                        drPac[1] = "";
                        drPac[2] = "合   计";
                        // Month sums are stored through ToString, and the overall total is stored
                        // as a decimal that the String column converts.
                        drPac[3] = money1.ToString();
                        drPac[4] = money2.ToString();
                        drPac[5] = money3.ToString();
                        drPac[6] = money1 + money2 + money3;
                        // The new total row goes after the matched rows, so it stays at the bottom
                        // of the filtered grid.
                        dtPart.Rows.Add(drPac);

                        // The quarter charts are rebuilt from the department's sums, replacing the
                        // company-wide chart in dtChart.
                        dtChart = new DataTable();
                        DataColumn ydCol1 = new DataColumn("月份", System.Type.GetType("System.String"));
                        DataColumn ydCol2 = new DataColumn("工资统计", System.Type.GetType("System.String"));
                        dtChart.Columns.Add(ydCol1);
                        dtChart.Columns.Add(ydCol2);
                        DataRow drdy1 = dtChart.NewRow();
                        drdy1["月份"] = "一月";
                        drdy1["工资统计"] = money1;
                        dtChart.Rows.Add(drdy1);
                        DataRow drdy2 = dtChart.NewRow();
                        drdy2["月份"] = "二月";
                        drdy2["工资统计"] = money2;
                        dtChart.Rows.Add(drdy2);
                        DataRow drdy3 = dtChart.NewRow();
                        drdy3["月份"] = "三月";
                        drdy3["工资统计"] = money3;
                        dtChart.Rows.Add(drdy3);

                        // The title 第一季度工资图表 differs from the 第一季度工资统计图表 that DyjdDt draws for the
                        // whole company.
                        NewTable("第一季度工资图表", "工资配额", 500, 400, dtChart, 1);
                    }
                    // Second-quarter branch: the same steps over columns 3 to 5, charted as 四月 to
                    // 六月.
                    if (rbtnDerjd.Checked)
                    {
                        decimal money1 = new decimal(0);
                        decimal money2 = new decimal(0);
                        decimal money3 = new decimal(0);
                        foreach (DataRow drPa in dtPart.Rows)
                        {
                            if (drPa[3].ToString() == "")
                            {
                                drPa[3] = 0;
                                money1 = money1 + Convert.ToDecimal(drPa[3]);
                            }
                            else
                            {
                                money1 = money1 + Convert.ToDecimal(drPa[3]);
                            }
                            if (drPa[4].ToString() == "")
                            {
                                drPa[4] = 0;
                                money2 = money2 + Convert.ToDecimal(drPa[4]);
                            }
                            else
                            {
                                money2 = money2 + Convert.ToDecimal(drPa[4]);
                            }
                            if (drPa[5].ToString() == "")
                            {
                                drPa[5] = 0;
                                money3 = money3 + Convert.ToDecimal(drPa[5]);
                            }
                            else
                            {
                                money3 = money3 + Convert.ToDecimal(drPa[5]);
                            }
                        }
                        DataRow drPac = dtPart.NewRow();
                        drPac[0] = "";
                        drPac[1] = "";
                        drPac[2] = "合   计";
                        drPac[3] = money1.ToString();
                        drPac[4] = money2.ToString();
                        drPac[5] = money3.ToString();
                        drPac[6] = money1 + money2 + money3;
                        dtPart.Rows.Add(drPac);

                        dtChart = new DataTable();
                        DataColumn ydCol1 = new DataColumn("月份", System.Type.GetType("System.String"));
                        DataColumn ydCol2 = new DataColumn("工资统计", System.Type.GetType("System.String"));
                        dtChart.Columns.Add(ydCol1);
                        dtChart.Columns.Add(ydCol2);
                        DataRow drdy1 = dtChart.NewRow();
                        drdy1["月份"] = "四月";
                        drdy1["工资统计"] = money1;
                        dtChart.Rows.Add(drdy1);
                        DataRow drdy2 = dtChart.NewRow();
                        drdy2["月份"] = "五月";
                        drdy2["工资统计"] = money2;
                        dtChart.Rows.Add(drdy2);
                        DataRow drdy3 = dtChart.NewRow();
                        drdy3["月份"] = "六月";
                        drdy3["工资统计"] = money3;
                        dtChart.Rows.Add(drdy3);

                        NewTable("第二季度工资图表", "工资配额", 500, 400, dtChart, 1);
                    }
                    // Third-quarter branch: the same steps, charted as 七月 to 九月.
                    if (rbtnDsjd.Checked)
                    {
                        decimal money1 = new decimal(0);
                        decimal money2 = new decimal(0);
                        decimal money3 = new decimal(0);
                        foreach (DataRow drPa in dtPart.Rows)
                        {
                            if (drPa[3].ToString() == "")
                            {
                                drPa[3] = 0;
                                money1 = money1 + Convert.ToDecimal(drPa[3]);
                            }
                            else
                            {
                                money1 = money1 + Convert.ToDecimal(drPa[3]);
                            }
                            if (drPa[4].ToString() == "")
                            {
                                drPa[4] = 0;
                                money2 = money2 + Convert.ToDecimal(drPa[4]);
                            }
                            else
                            {
                                money2 = money2 + Convert.ToDecimal(drPa[4]);
                            }
                            if (drPa[5].ToString() == "")
                            {
                                drPa[5] = 0;
                                money3 = money3 + Convert.ToDecimal(drPa[5]);
                            }
                            else
                            {
                                money3 = money3 + Convert.ToDecimal(drPa[5]);
                            }
                        }
                        DataRow drPac = dtPart.NewRow();
                        drPac[0] = "";
                        drPac[1] = "";
                        drPac[2] = "合   计";
                        drPac[3] = money1.ToString();
                        drPac[4] = money2.ToString();
                        drPac[5] = money3.ToString();
                        drPac[6] = money1 + money2 + money3;
                        dtPart.Rows.Add(drPac);

                        dtChart = new DataTable();
                        DataColumn ydCol1 = new DataColumn("月份", System.Type.GetType("System.String"));
                        DataColumn ydCol2 = new DataColumn("工资统计", System.Type.GetType("System.String"));
                        dtChart.Columns.Add(ydCol1);
                        dtChart.Columns.Add(ydCol2);
                        DataRow drdy1 = dtChart.NewRow();
                        drdy1["月份"] = "七月";
                        drdy1["工资统计"] = money1;
                        dtChart.Rows.Add(drdy1);
                        DataRow drdy2 = dtChart.NewRow();
                        drdy2["月份"] = "八月";
                        drdy2["工资统计"] = money2;
                        dtChart.Rows.Add(drdy2);
                        DataRow drdy3 = dtChart.NewRow();
                        drdy3["月份"] = "九月";
                        drdy3["工资统计"] = money3;
                        dtChart.Rows.Add(drdy3);

                        NewTable("第三季度工资图表", "工资配额", 500, 400, dtChart, 1);
                    }
                    // Fourth-quarter branch: the same steps, charted as 十月 to 十二月.
                    if (rbtnDsijd.Checked)
                    {
                        decimal money1 = new decimal(0);
                        decimal money2 = new decimal(0);
                        decimal money3 = new decimal(0);
                        foreach (DataRow drPa in dtPart.Rows)
                        {
                            if (drPa[3].ToString() == "")
                            {
                                drPa[3] = 0;
                                money1 = money1 + Convert.ToDecimal(drPa[3]);
                            }
                            else
                            {
                                money1 = money1 + Convert.ToDecimal(drPa[3]);
                            }
                            if (drPa[4].ToString() == "")
                            {
                                drPa[4] = 0;
                                money2 = money2 + Convert.ToDecimal(drPa[4]);
                            }
                            else
                            {
                                money2 = money2 + Convert.ToDecimal(drPa[4]);
                            }
                            if (drPa[5].ToString() == "")
                            {
                                drPa[5] = 0;
                                money3 = money3 + Convert.ToDecimal(drPa[5]);
                            }
                            else
                            {
                                money3 = money3 + Convert.ToDecimal(drPa[5]);
                            }
                        }
                        DataRow drPac = dtPart.NewRow();
                        drPac[0] = "";
                        drPac[1] = "";
                        drPac[2] = "合   计";
                        drPac[3] = money1.ToString();
                        drPac[4] = money2.ToString();
                        drPac[5] = money3.ToString();
                        drPac[6] = money1 + money2 + money3;
                        dtPart.Rows.Add(drPac);

                        dtChart = new DataTable();
                        DataColumn ydCol1 = new DataColumn("月份", System.Type.GetType("System.String"));
                        DataColumn ydCol2 = new DataColumn("工资统计", System.Type.GetType("System.String"));
                        dtChart.Columns.Add(ydCol1);
                        dtChart.Columns.Add(ydCol2);
                        DataRow drdy1 = dtChart.NewRow();
                        drdy1["月份"] = "十月";
                        drdy1["工资统计"] = money1;
                        dtChart.Rows.Add(drdy1);
                        DataRow drdy2 = dtChart.NewRow();
                        drdy2["月份"] = "十一月";
                        drdy2["工资统计"] = money2;
                        dtChart.Rows.Add(drdy2);
                        DataRow drdy3 = dtChart.NewRow();
                        drdy3["月份"] = "十二月";
                        drdy3["工资统计"] = money3;
                        dtChart.Rows.Add(drdy3);

                        NewTable("第四季度工资图表", "工资配额", 500, 400, dtChart, 1);
                    }
                    // Only a non-empty result is bound. dgvdt still holds the unfiltered table, so
                    // the next click filters from the full data again.
                    dgvGztj.DataSource = dtPart;
                }
                else
                {
                    // If nothing matches, the grid is cleared and a message is shown. dgvdt is
                    // left as it was, so another department can still be picked.
                    dgvGztj.DataSource = null;
                    MessageBox.Show("选择的部门没有显示的数据", "查看提示");
                }
            }
        }

        /// <summary>
        /// 选择部门统计
        /// </summary>
        private void JdgzByBm(DataTable dt)
        {
            // dtBmgz is the caller's table itself, not a copy. The caller's table gains the total
            // row and has its empty month cells overwritten with 0.
            DataTable dtBmgz = dt;
            decimal money1 = new decimal(0);
            decimal money2 = new decimal(0);
            decimal money3 = new decimal(0);
            // Every row is added, including any total row already present, so the table passed in
            // must hold only employee rows and at least seven columns.
            foreach (DataRow drPa in dtBmgz.Rows)
            {
                // Cells 3 to 5 must be empty or decimal text, because any other text makes
                // Convert.ToDecimal throw.
                if (drPa[3].ToString() == "")
                {
                    drPa[3] = 0;
                    money1 = money1 + Convert.ToDecimal(drPa[3]);
                }
                else
                {
                    money1 = money1 + Convert.ToDecimal(drPa[3]);
                }
                if (drPa[4].ToString() == "")
                {
                    drPa[4] = 0;
                    money2 = money2 + Convert.ToDecimal(drPa[4]);
                }
                else
                {
                    money2 = money2 + Convert.ToDecimal(drPa[4]);
                }
                if (drPa[5].ToString() == "")
                {
                    drPa[5] = 0;
                    money3 = money3 + Convert.ToDecimal(drPa[5]);
                }
                else
                {
                    money3 = money3 + Convert.ToDecimal(drPa[5]);
                }
            }
            // Month totals are stored as strings, while the overall total is stored as a decimal,
            // which the String column converts.
            DataRow drPac = dtBmgz.NewRow();
            drPac[0] = "";
            drPac[1] = "";
            drPac[2] = "合   计";
            drPac[3] = money1.ToString();
            drPac[4] = money2.ToString();
            drPac[5] = money3.ToString();
            drPac[6] = money1 + money2 + money3;
            // The new total row is appended last, after every existing row.
            dtBmgz.Rows.Add(drPac);
        }

        /// <summary>
        /// Exports dgvdt, the unfiltered table from the last query, not the filtered grid. "数据导出"
        /// is passed to DataToExcel as its path argument.
        /// </summary>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
          
            string path = "数据导出";
            // dgvdt ends with its total row whenever the last load returned rows, so the export
            // includes that row. A department filter shown on screen does not narrow the export.
            ec.DataToExcel(path,dgvdt);
        }
    }
}
