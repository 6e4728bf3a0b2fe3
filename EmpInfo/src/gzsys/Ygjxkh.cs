/*
 * A Windows Forms dialog for filling in and saving one employee's performance review for a chosen
 * period. The user works top to bottom: pick the review type, then the department, position and
 * employee, enter KPI scores in the grid, press 计算, then 保存. Each selection handler reads the
 * database through osa and fills the next list or text boxes, so the order of choices matters.
 * btnJs_Click stores its results in the decimal fields, and btnOk_Click copies those fields into a
 * JxProjecttable record, which it saves through Add or Update. ptjNum and gwjb are reset whenever
 * the employee selection changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common;
using OperateSQL;
using MenberClass;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// 员工绩效考核
    /// </summary>
    public class Ygjxkh : Form
    {
        #region 初始化

        private PieChart pc = new PieChart();
        /// <summary>
        /// Query helper behind every database read in this form: GetDtBySql for tables, GetVal for
        /// single values and GetDs for the stored procedure.
        /// </summary>
        private OpSqlAction osa = new OpSqlAction();
        private ControlHelp ch = new ControlHelp();
        /// <summary>
        /// Record object that btnOk_Click refills on each save. The same instance is passed to
        /// dal.Add or dal.Update.
        /// </summary>
        private MenberClass.JxProjecttable model = new MenberClass.JxProjecttable();
        /// <summary>
        /// Data access for the review record. Add and Update return a count, and btnOk_Click treats
        /// any value above 0 as success.
        /// </summary>
        private OperateSQL.JxProjecttable dal = new OperateSQL.JxProjecttable();
        /// <summary>
        /// Filled in btnJs_Click from each scored grid row, with the review number, a fresh Num,
        /// the KPI text and its score.
        /// </summary>
        private MenberClass.JxKhKpitable mod = new MenberClass.JxKhKpitable();
        private OperateSQL.JxKhKpitable dl = new OperateSQL.JxKhKpitable();
        /// <summary>
        /// Written into model.Editer on save. Nothing shown in this form assigns it, so it keeps
        /// its initial value.
        /// </summary>
        private string loginName = "";
        /// <summary>
        /// Review number from Util.GetOrderId. Saved as model.Pjtbh and also used as mod.KhNum,
        /// which ties the KPI rows to the review.
        /// </summary>
        private string ptjNum = "";
        /// <summary>
        /// The employee's Ggwjb value, read when the employee changes and saved as model.Zwjs.
        /// </summary>
        private string gwjb = "";
        /// <summary>
        /// Performance pay from the last 计算: salary scaled by coefficient plus KPI, times bmxs,
        /// plus base performance.
        /// </summary>
        decimal jxgz;
        /// <summary>
        /// Personal review coefficient from the last 计算. It is the sum of two terms, each rounded
        /// to 2 places.
        /// </summary>
        decimal grkhxs;
        /// <summary>
        /// Attendance as a percentage figure such as 90.91, not as a fraction.
        /// </summary>
        decimal cql;
        /// <summary>
        /// Position evaluation divided by 100, so a box value of 50 becomes 0.5.
        /// </summary>
        decimal gwpg;
        /// <summary>
        /// Department coefficient as a factor, so a box value of 80 becomes 0.8.
        /// </summary>
        decimal bmxs;
        /// <summary>
        /// Sum of all KPI scores typed into the grid, with blank cells counted as 0.
        /// </summary>
        decimal kpiSum;

        /// <summary>
        /// InitializeComponent has to run before InitForm and DgvBind, because both of them read
        /// and bind controls that it creates.
        /// </summary>
        public Ygjxkh()
        {
            // The Icon constructor opens the file relative to the process working directory, so a
            // missing file makes the form constructor throw.
            this.Icon = new System.Drawing.Icon("image/项目2.ico");
            InitializeComponent();
            InitForm();
            DgvBind();
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a single-quoted SQL literal.
            // A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void DgvBind()
        {
            // Every column is typed as string, so the 得分 cells start as "" and accept free text.
            // btnJs_Click converts them to decimals later.
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("不显示", typeof(string));
            dtbl.Columns.Add("KRA", typeof(string));
            dtbl.Columns.Add("KPI", typeof(string));
            dtbl.Columns.Add("得分", typeof(string));

            // The grid starts with every KPI in KPItable with empty scores. Choosing a position
            // replaces it with that position's KPIs.
            string strSql = "select Num as 不显示,KRA as KRA,KpiName as KPI from KPItable";
            DataTable dt = osa.GetDtBySql(strSql);
            // When KPItable returns no rows, DataSource is not assigned, and the grid shows only
            // the designer link column.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtbl.NewRow();
                    dr["不显示"] = dt.Rows[i]["不显示"].ToString();
                    dr["KRA"] = dt.Rows[i]["KRA"].ToString();
                    dr["KPI"] = dt.Rows[i]["KPI"].ToString();
                    dr["得分"] = "";
                    dtbl.Rows.Add(dr);
                }
                DgvKPI.DataSource = dtbl;
            }
            // The 不显示 column carries the KPI Num and is hidden from the user.
            foreach (DataGridViewColumn col in DgvKPI.Columns)
            {
                bool result = false;
                string colName = col.Name;
                // Only the 不显示 column is hidden. Every other column keeps its default visibility.
                switch (colName)
                {
                    case "不显示":
                        col.Visible = result;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 初始化用户信息
        /// </summary>
        private void InitForm()
        {
            // Setting index 0 raises cobKeType_SelectedIndexChanged before the department list is
            // bound.
            cobKeType.SelectedIndex = 0;
            // The form is centered and kept above other windows while it is open.
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true; //窗体置顶
            // The num and part columns match the ValueMember and DisplayMember set on ComPart
            // below, so the placeholder and the real departments share one shape.
            DataTable dt = new DataTable();
            dt.Columns.Add("num", typeof(string));
            dt.Columns.Add("part", typeof(string));
            // A placeholder row with num "0" heads the department list. It is bound only when at
            // least one department exists.
            DataRow drStr = dt.NewRow();
            drStr["num"] = "0";
            drStr["part"] = "请选择";
            dt.Rows.Add(drStr);
            // Departments are listed in the order the query returns them, with no ORDER BY.
            string strGroup = "select num,Part from Parttable";
            DataTable dtb = osa.GetDtBySql(strGroup);
            // With no departments in Parttable, ComPart is never bound and stays empty, so no
            // later selection can start.
            if (dtb.Rows.Count > 0)
            {
                foreach (DataRow drg in dtb.Rows)
                {

                    DataRow dri = dt.NewRow();
                    dri["num"] = drg["num"].ToString();
                    dri["part"] = drg["Part"].ToString();
                    dt.Rows.Add(dri);
                }
                ComPart.DataSource = dt;
                ComPart.DisplayMember = "Part";
                ComPart.ValueMember = "num";
            }
            // Defaults to the current year. The user can overwrite the box, and every period key
            // and date bound built later reads it.
            txtYear.Text = DateTime.Now.Year.ToString();
            //对年份进行设置
            DataTable dtYer = Util.NewYear();
            // lbYear shows the Year column of the table from Util.NewYear. It lives in panel8,
            // which is hidden until 选择 is clicked.
            lbYear.DataSource = dtYer;
            lbYear.DisplayMember = "Year";
        }

        /// <summary>
        /// 根据部门查找相应职位
        /// </summary>
        private void ComPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The position and employee lists are cleared first, so stale choices from the
            // previous department do not stay.
            DataTable dtemp = new DataTable();
            ComEmps.DataSource = dtemp;
            ComDuty.DataSource = dtemp;
            // The department is taken from the combo's display text, and both queries below match
            // it by name.
            string partName = ComPart.Text.ToString().Trim();
            // The review type is sent as shown, so 请选择 is passed through unchanged if no type has
            // been chosen.
            string keType = cobKeType.Text.ToString().Trim();
            // During data binding, Text can briefly hold the row type name instead of a
            // department. Skipping it avoids a query on that text.
            if (!string.IsNullOrEmpty(partName) && partName != "System.Data.DataRowView")
            {
                // Positions are filtered by both department and review type. Changing the review
                // type alone does not reload them.
                string strDuty = "select DutyNum,DutyName from KpiDutytable where PartName='" + EscapeSql(partName) + "' and KhType='" + EscapeSql(keType) + "'";
                DataTable dtDuty = osa.GetDtBySql(strDuty);
                if (dtDuty.Rows.Count > 0)
                {
                    // Positions show DutyName and carry DutyNum as the value, which
                    // ComDuty_SelectedIndexChanged sends to the procedure.
                    ComDuty.DataSource = dtDuty;
                    ComDuty.DisplayMember = "DutyName";
                    ComDuty.ValueMember = "DutyNum";
                }
                else
                {
                    // On this branch ComDuty stays bound to the empty table set above, so no
                    // position can be chosen.
                    MessageBox.Show("该部门下没有任何职位加入考核", "选择提示");
                }
                //计算该部门的人数
                int bmrs = Convert.ToInt32(osa.GetVal("select count(Gonghao) from Epeotable where Epartm='" + EscapeSql(partName) + "'"));
                txtBmrs.Text = bmrs.ToString();
            }
        }

        /// <summary>
        /// 根据职位查找相应员工
        /// </summary>
        private void ComDuty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the other handlers, the type text is not trimmed here.
            string keType = cobKeType.Text.ToString();
            // Convert.ToString turns a null SelectedValue into "", which the check below skips.
            string dnum = Convert.ToString(ComDuty.SelectedValue);
            // The employee list is loaded only after a review type is chosen, because the
            // procedure filters by it.
            if (keType != "请选择")
            {
                if (!string.IsNullOrEmpty(dnum) && dnum != "System.Data.DataRowView")
                {
                    // The procedure is read as three result sets: employee numbers, position
                    // values (评估分, 人数, 部门系数, 上级职位) and the position's KPIs. Tables[1] and
                    // Tables[2] are indexed directly.
                    DataSet ds = osa.GetDs("Ygkh_ByTypeAndDuty",
                              new string[] { "@DutyNum|" + dnum, "@Type|" + keType });
                    if (ds.Tables.Count > 0)
                    {
                        //绑定对应员工
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Builds the quoted, comma-separated Gonghao list for the IN clause,
                            // escaping each Enum value.
                            StringBuilder sb = new StringBuilder();
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                sb.Append("'");
                                sb.Append(EscapeSql(dr["Enum"].ToString()));
                                sb.Append("'");
                                sb.Append(",");
                            }
                            string strValue = sb.ToString();
                            // Every Enum value is quoted and followed by a comma, and the last
                            // comma is removed to form the IN list. This branch runs only when
                            // there is at least one row, so the string is never empty here.
                            DataTable dte = osa.GetDtBySql("select Gonghao,left(Ename,len(Ename)) as ename from Epeotable where Gonghao in (" + strValue.Remove(strValue.Length - 1, 1) + ")");
                            // When none of the employee numbers match Epeotable, ComEmps is not
                            // rebound.
                            if (dte.Rows.Count > 0)
                            {
                                ComEmps.DataSource = dte;
                                ComEmps.DisplayMember = "ename";
                                ComEmps.ValueMember = "Gonghao";
                            }
                        }
                        //绑定对应岗位评估值，人数，部门系数
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            // The value is passed through decimal and back to text, and
                            // btnJs_Click later divides it by 100.
                            txtGwpg.Text = Convert.ToString(Util.ConvertStringToDecimal(ds.Tables[1].Rows[0]["Gwpgfs"].ToString()));
                            // Gwrs is the position headcount, read by btnJs_Click as ts, the
                            // multiplier on the department share.
                            txtTs.Text = ds.Tables[1].Rows[0]["Gwrs"].ToString();
                            // PartXs is shown multiplied by 100. btnJs_Click divides it back.
                            txtBx.Text = Convert.ToString(Util.ConvertStringToDecimal(ds.Tables[1].Rows[0]["PartXs"].ToString()) * 100);
                            // The superior position is shown for reference only. Nothing else in
                            // this form reads txtSjzw.
                            txtSjzw.Text = ds.Tables[1].Rows[0]["TopDuty"].ToString();
                        }
                        //绑定对应的KPI
                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            DataTable dtbl = new DataTable();
                            dtbl.Columns.Add("不显示", typeof(string));
                            dtbl.Columns.Add("KRA", typeof(string));
                            dtbl.Columns.Add("KPI", typeof(string));
                            dtbl.Columns.Add("得分", typeof(string));
                            for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                            {
                                DataRow dr = dtbl.NewRow();
                                dr["不显示"] = ds.Tables[2].Rows[i]["不显示"].ToString();
                                dr["KRA"] = ds.Tables[2].Rows[i]["KRA"].ToString();
                                dr["KPI"] = ds.Tables[2].Rows[i]["KPI"].ToString();
                                dr["得分"] = "";
                                dtbl.Rows.Add(dr);
                            }
                            // Any scores typed for the previous position are dropped when the grid
                            // is rebound.
                            DgvKPI.DataSource = dtbl;

                            // Binding a new table regenerates the data columns, so the 不显示 column
                            // has to be hidden again.
                            foreach (DataGridViewColumn col in DgvKPI.Columns)
                            {
                                bool result = false;
                                string colName = col.Name;
                                switch (colName)
                                {
                                    case "不显示":
                                        col.Visible = result;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The position list stays filled, so choosing a type and then reselecting the
                // position reloads the employees.
                MessageBox.Show("请选择考核类型", "选择提示");
            }
        }

        /// <summary>
        /// Reads the row from CurrentRow, not from e.RowIndex, so clicking any cell shows the
        /// details of the KPI in that row.
        /// </summary>
        private void DgvKPI_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The link column col1 sits at index 0, so index 1 is the hidden 不显示 column that holds
            // the KPI Num.
            string num = DgvKPI.CurrentRow.Cells[1].Value.ToString();
            DataTable dtb = osa.GetDtBySql("select KpiQz,KpiDy,Mbz,Tzz,KpiJfxz,KpiSjzq,Jsgs from KPItable where Num='" + EscapeSql(num) + "'");

            if (dtb.Rows.Count > 0)
            {
                // Mbz and Tzz are stored as fractions and shown as percentages rounded to 2
                // places.
                string str = "标准配分: " + dtb.Rows[0]["KpiQz"].ToString() + "\n目标值: " + Math.Round(Util.ConvertStringToDecimal(dtb.Rows[0]["Mbz"].ToString()) * 100, 2).ToString() + "%\n挑战值: " + Math.Round(Util.ConvertStringToDecimal(dtb.Rows[0]["Tzz"].ToString()) * 100, 2).ToString() + "%\n定义: " + dtb.Rows[0]["KpiDy"].ToString() + "\n\n计分细则: " + dtb.Rows[0]["KpiJfxz"].ToString();
                // The formula text goes to rtxt2, apart from the details in rtxt1.
                string strjs = "计算公式: " + dtb.Rows[0]["Jsgs"].ToString();
                // A Num with no match leaves both boxes showing the previous KPI.
                rtxt1.Text = str;
                rtxt2.Text = strjs;
            }
        }

        /// <summary>
        /// 保存员工绩效考核项目
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string monthId = "";
            if (CheckText())
            {
                // ComMonth is disabled only for 年考, in cobKeType_SelectedIndexChanged.
                if (ComMonth.Enabled)
                {
                    // The text is used as shown, so a period still on 请选择 is saved as the year
                    // followed by "-请选择".
                    string keMon = ComMonth.Text.ToString();
                    // The period key is the year, "-", and the selected month or period item, for
                    // example the year followed by "-03" or "-第2季度". Yearly reviews use the year
                    // alone because ComMonth is disabled.
                    monthId = txtYear.Text.ToString().Trim() + "-" + keMon;
                }
                else
                {
                    monthId = txtYear.Text.ToString().Trim();
                }
                //绩效考核项目主表填写
                string gongH = ComEmps.SelectedValue.ToString();
                // ptjNum is regenerated by ComEmps_SelectedIndexChanged each time the employee
                // changes.
                model.Pjtbh = ptjNum;
                model.PjtType = cobKeType.Text.ToString();
                model.PartName = ComPart.Text.ToString().Trim();
                // Dates are stored as the pickers' display text, so their format follows the
                // picker's format setting.
                model.StartTime = dtpStart.Text.ToString().Trim();
                model.EndTime = dtpEnd.Text.ToString().Trim();
                model.Gongh = gongH;
                model.Ename = ComEmps.Text.ToString().Trim();
                // cql holds the percentage figure from btnJs_Click, and it is stored with a
                // trailing "%".
                model.Cql = cql + "%";
                model.Zwjs = gwjb;
                // Reads the base performance box as it stands, including any manual edit, rather
                // than a recomputed value.
                model.Jbjx = Util.ConvertStringToDecimal(txtJxjj.Text.ToString().Trim());
                model.Gwmc = ComDuty.Text.ToString().Trim();
                model.Gwpg = gwpg;
                model.Bmxs = bmxs;
                model.Grkhxs = grkhxs;
                model.Jxgz = jxgz;
                model.MonthID = monthId;
                // The reviewer is free text from txtKhr, saved trimmed.
                model.Khr = txtKhr.Text.ToString().Trim();
                model.Editer = loginName;
                model.Jxfj = "";
                // kpiSum, cql, gwpg, bmxs, grkhxs and jxgz come from the last 计算 run. If 计算 has
                // not run, they are 0.
                model.Khdf = Convert.ToDecimal(kpiSum);
                model.PjtName = "";

                // A review is keyed by employee number plus period. A match prompts for a replace
                // through Update instead of adding a second row.
                int sl = Util.ConvertStringToInt(osa.GetVal("select Count(*) from JxProjecttable where Gongh='" + EscapeSql(gongH) + "' and MonthID='" + EscapeSql(monthId) + "'"));
                if (sl > 0)
                {
                    // Choosing No returns without saving, and the existing row is left unchanged.
                    if (MessageBox.Show("已经存在数据条目，是否替换？点击[是]替换，点击[否]不替换", "保存提醒",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int num = dal.Update(model);
                        if (num > 0)
                        {
                            MessageBox.Show("数据替换成功!", "替换提示");
                        }
                        else
                        {
                            MessageBox.Show("数据替换失败!", "替换提示");
                        }
                    }
                }
                else
                {
                    // A new row is added only when no review exists for this employee number and
                    // period.
                    int n = dal.Add(model);
                    if (n > 0)
                    {
                        MessageBox.Show("数据保存成功!", "保存提示");
                    }
                    else
                    {
                        MessageBox.Show("数据保存失败!", "保存提示");
                    }
                }
            }
        }

        /// <summary>
        /// 验证文本框填写
        /// </summary>
        private bool CheckText()
        {
            // The department coefficient and an employee are required. Other empty boxes are
            // left to the converters.
            if (string.IsNullOrEmpty(txtBx.Text.ToString()))
            {
                MessageBox.Show("请输入部门系数!", "信息提示");
                return false;
            }
            else if (ComEmps.SelectedValue == null)
            {
                MessageBox.Show("请选择员工!", "信息提示");
                return false;
            }
            else
            {
                return true;
            }
        }

        private void btnQx_Click(object sender, EventArgs e)
        {
            // Closing discards any unsaved entries without asking.
            this.Close();
        }

        /// <summary>
        /// 根据考核类型,显示月、季、半年信息
        /// </summary>
        private void cobKeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ComMonth is rebuilt for every type. Its first item, 请选择, stays selected until the
            // user picks a period.
            ComMonth.Enabled = true;
            ComMonth.Items.Clear();
            ComMonth.Items.Add("请选择");
            // Each branch below compares against the exact item text from the designer's cobKeType
            // list.
            string keType = cobKeType.Text.ToString();
            if (keType == "月考")
            {
                // Each type fills in a preset expected attendance day count: 22 monthly, 62
                // quarterly, 31 for 半季考, 132 half-year and 250 yearly. These presets are the
                // divisor in the attendance rate.
                txtYcqts.Text = "22";
                // Months are written with two digits, so i = 3 gives "03" and the period key ends
                // in "-03". The attendance query matches that same text.
                for (int i = 1; i < 13; i++)
                {
                    string str = "";
                    if (i < 10)
                    {
                        str = "0" + i.ToString();
                    }
                    else
                    {
                        str = i.ToString();
                    }
                    ComMonth.Items.Add(str);
                    // Setting index 0 on each pass keeps 请选择 selected while the list grows.
                    ComMonth.SelectedIndex = 0;
                }
            }
            if (keType == "季考")
            {
                txtYcqts.Text = "62";
                // The label switches to 季度 and stays that way until another branch sets it.
                lbDate.Text = "季  度:";
                for (int j = 1; j < 5; j++)
                {
                    string strJd = "";
                    // The items are 第1季度 to 第4季度. ComEmps_SelectedIndexChanged compares against
                    // these exact strings to pick the date bounds.
                    strJd = "第" + j + "季度";
                    ComMonth.Items.Add(strJd);
                    ComMonth.SelectedIndex = 0;
                }
            }
            // 半季考 adds no period items, so only 请选择 is offered.
            if (keType == "半季考")
            {
                // The box is preset to 31, and ComMonth stays enabled with only 请选择.
                txtYcqts.Text = "31";
            }
            if (keType == "半年考")
            {
                txtYcqts.Text = "132";
                lbDate.Text = "上/下:";
                // ComEmps_SelectedIndexChanged maps 上半年 to January through June and 下半年 to July
                // through December.
                ComMonth.Items.Add("上半年");
                ComMonth.Items.Add("下半年");
                ComMonth.SelectedIndex = 0;
            }
            if (keType == "年考")
            {
                // Yearly reviews have no sub-period, and btnOk_Click drops the month part when
                // ComMonth is disabled.
                txtYcqts.Text = "250";
                // The 请选择 item is still added, but the disabled box cannot change it.
                ComMonth.Enabled = false;
            }
        }

        private void ComEmps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new review number is drawn on every selection change, so saving after switching
            // employees uses a different Pjtbh.
            ptjNum = Util.GetOrderId();
            string gongh = Convert.ToString(ComEmps.SelectedValue);
            string epName = ComEmps.Text.ToString().Trim();
            // The department name is part of the attendance match below, so the department has to
            // be chosen before the employee.
            string partName = ComPart.Text.ToString().Trim();
            if (!string.IsNullOrEmpty(epName) && epName != "System.Data.DataRowView")
            {
                string keType = cobKeType.Text.ToString();
                // Attendance rows are matched by employee name and department name, not by
                // employee number.
                string strCql = "select count(id) from Timetable where kname='" + EscapeSql(epName) + "' and part='" + EscapeSql(partName) + "'";
                // With no review type chosen, the attendance count and txtCql are skipped, but the
                // salary lookup below still runs.
                if (keType != "请选择")
                {
                    // With the period still on 请选择 the bounds stay empty strings, which no
                    // date matches.
                    string date1 = "''";
                    string date2 = "''";
                    // The year is escaped once here, and each date string below is built from it.
                    string year = EscapeSql(txtYear.Text.ToString().Trim());
                    switch (keType)
                    {
                        case "月考":
                            // For month 03, the value is the year, a hyphen and 03.
                            string strMonth = year + "-" + EscapeSql(ComMonth.Text.ToString());
                            // Monthly attendance matches the partment column against the
                            // "year-month" string rather than a date range.
                            strCql += " and partment='" + strMonth + "'";
                            break;
                        case "季考":
                            string keJd = ComMonth.Text.ToString().Trim();
                            if (keJd == "第1季度")
                            {
                                // The bounds are quoted date strings, for example the year
                                // followed by "-01-01" through the year followed by "-03-31" for
                                // the first quarter.
                                date1 = "'" + year + "-01-01'";
                                date2 = "'" + year + "-03-31'";
                            }
                            if (keJd == "第2季度")
                            {
                                date1 = "'" + year + "-04-01'";
                                date2 = "'" + year + "-06-30'";
                            }
                            if (keJd == "第3季度")
                            {
                                date1 = "'" + year + "-07-01'";
                                date2 = "'" + year + "-09-30'";
                            }
                            if (keJd == "第4季度")
                            {
                                date1 = "'" + year + "-10-01'";
                                date2 = "'" + year + "-12-31'";
                            }
                            // Quarter bounds are inclusive on both ends and compared as quoted
                            // strings.
                            strCql = strCql + " and jtime >=" + date1 + " and jtime <=" + date2;
                            break;
                        case "半年考":
                            string keBnd = ComMonth.Text.ToString().Trim();
                            if (keBnd == "上半年")
                            {
                                date1 = "'" + year + "-01-01'";
                                date2 = "'" + year + "-06-30'";
                            }
                            if (keBnd == "下半年")
                            {
                                date1 = "'" + year + "-07-01'";
                                date2 = "'" + year + "-12-31'";
                            }
                            // Trailing spaces are removed from jtime through LEN before the
                            // comparison.
                            strCql = strCql + " and left(jtime,len(jtime))>=" + date1 + " and left(jtime,len(jtime))<=" + date2;
                            break;
                        case "年考":
                            // Yearly attendance matches the first four characters of jtime against
                            // the year.
                            strCql = strCql + " and left(jtime,4) = '" + year + "'";
                            break;
                        default:
                            break;
                    }
                    //==计算出勤率==//
                    decimal num = 21.75M;
                    // If the expected-days box converts to 0, the decimal division below throws
                    // DivideByZeroException.
                    decimal ycqts = Util.ConvertStringToDecimal(txtYcqts.Text.ToString());
                    // The count of matching Timetable rows stands for the days attended.
                    decimal yjzSj = Util.ConvertStringToDecimal(osa.GetVal(strCql));
                    decimal sjsj = yjzSj / num;
                    // Divides recorded attendance rows by the expected days and scales to a
                    // percentage. For example, 20 rows over 22 days gives 90.91.
                    decimal jtcql = System.Math.Round(yjzSj / ycqts * 100, 2);
                    // The box shows the percentage multiplied by 100 again, so 90.91 appears as
                    // 9091. btnJs_Click divides the box by 100, which gives back 90.91.
                    txtCql.Text = (jtcql * 100).ToString();
                }

                //获取当前基本工资
                string strJbgz = "select DqJbgz from Epeotable where left(Gonghao,len(Gonghao))='" + EscapeSql(gongh) + "'";
                // The salary is shown in txtJbxz, which btnJs_Click and lkCxjs_LinkClicked read
                // back as the base salary.
                decimal jbgz = Util.ConvertStringToDecimal(osa.GetVal(strJbgz));
                txtJbxz.Text = jbgz.ToString();
                // Base performance is salary times the rate percentage in txtBlv. For example,
                // 5000 * 10 / 100 = 500.
                decimal jbjx = jbgz * (Util.ConvertStringToDecimal(txtBlv.Text.ToString().Trim()) / 100);
                // The box shows the value rounded to 2 places, and btnOk_Click saves it as
                // model.Jbjx.
                txtJxjj.Text = Convert.ToString(Math.Round(jbjx, 2));

                // Unlike the salary lookup above, this match compares Gonghao as it is, without
                // dropping trailing spaces.
                gwjb = osa.GetVal("select Ggwjb from Epeotable where Gonghao='" + EscapeSql(gongh) + "'");
            }
        }

        private void lkYear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the year list together with the 关闭 link that hides it again.
            panel8.Visible = true;
            lkClsYear.Visible = true;
        }

        private void lkClsYear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hides the list without changing txtYear.
            panel8.Visible = false;
            lkClsYear.Visible = false;
        }

        private void lbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            string aYear = lbYear.Text.ToString();
            // The list's placeholder and binding text are ignored, so txtYear keeps its value.
            if (!string.IsNullOrEmpty(aYear) && aYear != "System.Data.DataRowView" && aYear != "请选择") //如果年份不为空
            {
                // Replaces the year box, which later period keys and attendance bounds read.
                txtYear.Text = aYear.ToString();
            }
        }

        private void btnJs_Click(object sender, EventArgs e)
        {
            // The summary box is cleared first, so a failed CheckText leaves it empty.
            rtxt3.Text = "";
            // The results are reset first, so a failed CheckText leaves every saved figure at 0.
            jxgz = 0.00M;
            grkhxs = 0.00M;
            cql = 0.00M;
            gwpg = 0.00M;
            bmxs = 0.00M;
            kpiSum = 0.0M;
            if (CheckText())
            {
                // AllowUserToAddRows is false, so every grid row is a real KPI row.
                for (int i = 0; i < DgvKPI.Rows.Count; i++) {
                    decimal iScore = 0.0M;
                    // A blank score cell counts as 0 toward the KPI total.
                    if (!string.IsNullOrEmpty(DgvKPI.Rows[i].Cells["得分"].Value.ToString()))
                    {
                        mod.KhNum = ptjNum;
                        mod.Num = Util.GetOrderId();
                        // A score that is not a number is handled by Util.ConvertStringToDecimal,
                        // and whatever it returns is added to the total.
                        iScore = Util.ConvertStringToDecimal(DgvKPI.Rows[i].Cells["得分"].Value.ToString());
                        string iKpi = DgvKPI.Rows[i].Cells["KPI"].Value.ToString();
                        mod.Khxm = iKpi;
                        mod.Khdf = iScore;
                    }
                    else
                    {
                        iScore = 0.0M;
                    }
                    // The total is a plain sum with no weights. For example, scores 30, blank and
                    // 45 give 75.
                    kpiSum += iScore;
                }
                txtKpiScore.Text = kpiSum.ToString();
                decimal jxkpi = kpiSum;
                // Math.Round on decimal rounds midpoints to even, so 0.125 becomes 0.12. The box
                // value 9091 gives 90.91, and with gwpg 0.5 the first grkhxs term is
                // round(0.454550, 2) = 0.45.
                cql = Math.Round(Util.ConvertStringToDecimal(txtCql.Text.ToString().Trim()) / 100, 2);
                gwpg = Math.Round(Util.ConvertStringToDecimal(txtGwpg.Text.ToString().Trim()) / 100, 2);
                // A blank headcount falls back to 1, so the division in the next formula does not
                // use an empty value.
                int bmrs = 1;
                if(!string.IsNullOrEmpty(txtBmrs.Text.ToString().Trim()))
                {
                    // A headcount box holding 0 makes the division by bmrs below throw
                    // DivideByZeroException.
                    bmrs = Util.ConvertStringToInt(txtBmrs.Text.ToString().Trim());
                }
                // ts multiplies the department share. A blank position headcount counts as 1.
                int ts = 1;
                if (!string.IsNullOrEmpty(txtTs.Text.ToString().Trim()))
                {
                    ts = Util.ConvertStringToInt(txtTs.Text.ToString().Trim());
                }
                // txtBx holds the coefficient times 100, as filled from PartXs * 100. Dividing by
                // 100 gives the factor back, so 80 becomes 0.8.
                bmxs = Util.ConvertStringToDecimal(txtBx.Text.ToString().Trim()) / 100;
                // Spreads the department coefficient over headcount and weights it by the
                // position's headcount. For example, 0.8 / 10 people * 2 = 0.16.
                decimal gwxs = (bmxs / bmrs) * ts;
                // Each product is rounded to 2 places before adding. cql is a percentage (90.91),
                // so it is taken as a fraction here. For example, with gwpg 0.5, the second term
                // is round(0.5 * 0.16, 2) = 0.08.
                grkhxs = Math.Round(gwpg * cql / 100, 2) + Math.Round(gwpg * gwxs, 2);
                // The base performance is added as a plain amount after rounding, not multiplied
                // by any coefficient.
                decimal jxjj = Util.ConvertStringToDecimal(txtJxjj.Text.ToString());
                // The salary comes from the box that ComEmps_SelectedIndexChanged filled from
                // DqJbgz.
                decimal gz = Util.ConvertStringToDecimal(txtJbxz.Text.ToString());
                // KPI points are read as hundredths and added to the coefficient. The total is
                // scaled by salary and the department coefficient, and then the base performance
                // amount is added. For example, with salary 5000, coefficient 1.0, KPI 80, bmxs
                // 0.8 and base 500: round(5000 * 1.8 * 0.8, 2) + 500 = 7700.
                jxgz = Math.Round(gz * (grkhxs + (kpiSum / 100)) * bmxs, 2) + jxjj;
                // These are the same values that btnOk_Click saves as Jxgz, Grkhxs and Khdf.
                rtxt3.Text = "绩效工资: " + jxgz.ToString() + "\n个人考核系数: " + grkhxs.ToString() + "\nKPI得分: " + kpiSum.ToString();
            }
        }

        /// <summary>
        /// 重新计算基本绩效
        /// </summary>
        private void lkCxjs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Recomputes the base performance amount with the same formula as
            // ComEmps_SelectedIndexChanged, after salary or rate edits.
            decimal gz = Util.ConvertStringToDecimal(txtJbxz.Text.ToString());
            // txtBlv is a percentage, so the default 10 becomes 0.1 here.
            decimal jxbl = Util.ConvertStringToDecimal(txtBlv.Text.ToString())/100;
            // The result overwrites any hand edit in txtJxjj, and the next 计算 or save uses it.
            txtJxjj.Text = Math.Round(gz * jxbl,2).ToString();
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components. It is null unless the designer adds any, and Dispose
        /// checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets Form
        /// release the rest.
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
        /// Builds and lays out every control and attaches the event handlers for the buttons,
        /// links, combo boxes and grid. The cobKeType items start with 请选择, so InitForm's
        /// SelectedIndex = 0 selects that placeholder.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ygjxkh));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rtxt3 = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTzz = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtMbz = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtBzfp = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnJs = new System.Windows.Forms.Button();
            this.rtxt2 = new System.Windows.Forms.RichTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtKpiScore = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rtxt1 = new System.Windows.Forms.RichTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.DgvKPI = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnQx = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lbYear = new System.Windows.Forms.ListBox();
            this.lkCxjs = new System.Windows.Forms.LinkLabel();
            this.label35 = new System.Windows.Forms.Label();
            this.txtBlv = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtJbxz = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtJxjj = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lkClsYear = new System.Windows.Forms.LinkLabel();
            this.lkYear = new System.Windows.Forms.LinkLabel();
            this.ComMonth = new System.Windows.Forms.ComboBox();
            this.lbDate = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBmrs = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtKhr = new System.Windows.Forms.TextBox();
            this.txtSjzw = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBx = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTs = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ComDuty = new System.Windows.Forms.ComboBox();
            this.txtGwpg = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCql = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtYcqts = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ComEmps = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ComPart = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cobKeType = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvKPI)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 618);
            this.panel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox3.Controls.Add(this.panel5);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 189);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(584, 350);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "考核KPI";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.rtxt3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 268);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(578, 79);
            this.panel5.TabIndex = 1;
            // 
            // rtxt3
            // 
            this.rtxt3.BackColor = System.Drawing.SystemColors.Info;
            this.rtxt3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxt3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxt3.Location = new System.Drawing.Point(0, 0);
            this.rtxt3.Name = "rtxt3";
            this.rtxt3.Size = new System.Drawing.Size(574, 75);
            this.rtxt3.TabIndex = 85;
            this.rtxt3.Text = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(578, 253);
            this.panel2.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.label26);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.txtTzz);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.txtMbz);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.txtBzfp);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.btnJs);
            this.panel4.Controls.Add(this.rtxt2);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.txtKpiScore);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 162);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(578, 91);
            this.panel4.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(462, 13);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 12);
            this.label26.TabIndex = 94;
            this.label26.Text = "挑战值:";
            this.label26.Visible = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(560, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(14, 15);
            this.label25.TabIndex = 93;
            this.label25.Text = "%";
            this.label25.Visible = false;
            // 
            // txtTzz
            // 
            this.txtTzz.Location = new System.Drawing.Point(515, 10);
            this.txtTzz.Name = "txtTzz";
            this.txtTzz.Size = new System.Drawing.Size(39, 21);
            this.txtTzz.TabIndex = 92;
            this.txtTzz.Visible = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(442, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 15);
            this.label24.TabIndex = 91;
            this.label24.Text = "%";
            this.label24.Visible = false;
            // 
            // txtMbz
            // 
            this.txtMbz.Location = new System.Drawing.Point(397, 10);
            this.txtMbz.Name = "txtMbz";
            this.txtMbz.Size = new System.Drawing.Size(39, 21);
            this.txtMbz.TabIndex = 90;
            this.txtMbz.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(344, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 89;
            this.label22.Text = "目标值:";
            this.label22.Visible = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(324, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(14, 15);
            this.label21.TabIndex = 88;
            this.label21.Text = "分";
            this.label21.Visible = false;
            // 
            // txtBzfp
            // 
            this.txtBzfp.Location = new System.Drawing.Point(268, 10);
            this.txtBzfp.Name = "txtBzfp";
            this.txtBzfp.Size = new System.Drawing.Size(50, 21);
            this.txtBzfp.TabIndex = 87;
            this.txtBzfp.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(206, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 12);
            this.label20.TabIndex = 86;
            this.label20.Text = "标准分配:";
            this.label20.Visible = false;
            // 
            // btnJs
            // 
            this.btnJs.Location = new System.Drawing.Point(149, 7);
            this.btnJs.Name = "btnJs";
            this.btnJs.Size = new System.Drawing.Size(47, 23);
            this.btnJs.TabIndex = 85;
            this.btnJs.Text = "计 算";
            this.btnJs.UseVisualStyleBackColor = true;
            this.btnJs.Click += new System.EventHandler(this.btnJs_Click);
            // 
            // rtxt2
            // 
            this.rtxt2.BackColor = System.Drawing.SystemColors.Info;
            this.rtxt2.Location = new System.Drawing.Point(-2, 37);
            this.rtxt2.Name = "rtxt2";
            this.rtxt2.Size = new System.Drawing.Size(580, 53);
            this.rtxt2.TabIndex = 84;
            this.rtxt2.Text = "";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(123, 12);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 15);
            this.label28.TabIndex = 83;
            this.label28.Text = "分";
            // 
            // txtKpiScore
            // 
            this.txtKpiScore.Location = new System.Drawing.Point(78, 8);
            this.txtKpiScore.Name = "txtKpiScore";
            this.txtKpiScore.Size = new System.Drawing.Size(39, 21);
            this.txtKpiScore.TabIndex = 82;
            this.txtKpiScore.Text = "0.00";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(7, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 81;
            this.label27.Text = "KPI项总计:";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(578, 162);
            this.panel3.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rtxt1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(396, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(178, 158);
            this.panel7.TabIndex = 1;
            // 
            // rtxt1
            // 
            this.rtxt1.BackColor = System.Drawing.SystemColors.Info;
            this.rtxt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxt1.Location = new System.Drawing.Point(0, 0);
            this.rtxt1.Name = "rtxt1";
            this.rtxt1.Size = new System.Drawing.Size(178, 158);
            this.rtxt1.TabIndex = 0;
            this.rtxt1.Text = "";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.DgvKPI);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(396, 158);
            this.panel6.TabIndex = 0;
            // 
            // DgvKPI
            // 
            this.DgvKPI.AllowUserToAddRows = false;
            this.DgvKPI.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DgvKPI.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvKPI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvKPI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvKPI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1});
            this.DgvKPI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvKPI.Location = new System.Drawing.Point(0, 0);
            this.DgvKPI.Name = "DgvKPI";
            this.DgvKPI.RowHeadersWidth = 25;
            this.DgvKPI.RowTemplate.Height = 23;
            this.DgvKPI.Size = new System.Drawing.Size(396, 158);
            this.DgvKPI.TabIndex = 0;
            this.DgvKPI.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvKPI_CellContentClick);
            // 
            // col1
            // 
            this.col1.HeaderText = "选  择";
            this.col1.LinkColor = System.Drawing.Color.Black;
            this.col1.Name = "col1";
            this.col1.Text = "查看明细";
            this.col1.UseColumnTextForLinkValue = true;
            this.col1.Width = 47;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.btnQx);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Controls.Add(this.dtpStart);
            this.groupBox2.Controls.Add(this.dtpEnd);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 539);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(584, 79);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // btnQx
            // 
            this.btnQx.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnQx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQx.Location = new System.Drawing.Point(315, 44);
            this.btnQx.Name = "btnQx";
            this.btnQx.Size = new System.Drawing.Size(75, 23);
            this.btnQx.TabIndex = 57;
            this.btnQx.Text = "关闭(C)";
            this.btnQx.UseVisualStyleBackColor = true;
            this.btnQx.Click += new System.EventHandler(this.btnQx_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(182, 44);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 56;
            this.btnOk.Text = "保存(S)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(132, 17);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(115, 21);
            this.dtpStart.TabIndex = 54;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(401, 17);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(113, 21);
            this.dtpEnd.TabIndex = 55;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(325, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 52;
            this.label14.Text = "结束时间";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(63, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 53;
            this.label17.Text = "开始时间";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.lkCxjs);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.txtBlv);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtJbxz);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.txtJxjj);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.lkClsYear);
            this.groupBox1.Controls.Add(this.lkYear);
            this.groupBox1.Controls.Add(this.ComMonth);
            this.groupBox1.Controls.Add(this.lbDate);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.txtYear);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtBmrs);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtKhr);
            this.groupBox1.Controls.Add(this.txtSjzw);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtBx);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtTs);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.ComDuty);
            this.groupBox1.Controls.Add(this.txtGwpg);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCql);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtYcqts);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.ComEmps);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ComPart);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cobKeType);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 189);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lbYear);
            this.panel8.Location = new System.Drawing.Point(398, 46);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(74, 41);
            this.panel8.TabIndex = 97;
            this.panel8.Visible = false;
            // 
            // lbYear
            // 
            this.lbYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbYear.FormattingEnabled = true;
            this.lbYear.ItemHeight = 12;
            this.lbYear.Location = new System.Drawing.Point(0, 0);
            this.lbYear.Name = "lbYear";
            this.lbYear.ScrollAlwaysVisible = true;
            this.lbYear.Size = new System.Drawing.Size(74, 40);
            this.lbYear.TabIndex = 0;
            // 
            // lkCxjs
            // 
            this.lkCxjs.AutoSize = true;
            this.lkCxjs.Location = new System.Drawing.Point(521, 102);
            this.lkCxjs.Name = "lkCxjs";
            this.lkCxjs.Size = new System.Drawing.Size(53, 12);
            this.lkCxjs.TabIndex = 96;
            this.lkCxjs.TabStop = true;
            this.lkCxjs.Text = "重新计算";
            this.lkCxjs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkCxjs_LinkClicked);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(505, 102);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(10, 15);
            this.label35.TabIndex = 95;
            this.label35.Text = "%";
            // 
            // txtBlv
            // 
            this.txtBlv.Location = new System.Drawing.Point(473, 99);
            this.txtBlv.Name = "txtBlv";
            this.txtBlv.Size = new System.Drawing.Size(27, 21);
            this.txtBlv.TabIndex = 94;
            this.txtBlv.Text = "10";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(459, 102);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(10, 15);
            this.label34.TabIndex = 93;
            this.label34.Text = "*";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(360, 102);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 12);
            this.label33.TabIndex = 92;
            this.label33.Text = "薪资:";
            // 
            // txtJbxz
            // 
            this.txtJbxz.Enabled = false;
            this.txtJbxz.Location = new System.Drawing.Point(397, 99);
            this.txtJbxz.Name = "txtJbxz";
            this.txtJbxz.Size = new System.Drawing.Size(58, 21);
            this.txtJbxz.TabIndex = 91;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(344, 102);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(14, 15);
            this.label32.TabIndex = 90;
            this.label32.Text = "=";
            // 
            // txtJxjj
            // 
            this.txtJxjj.Location = new System.Drawing.Point(276, 99);
            this.txtJxjj.Name = "txtJxjj";
            this.txtJxjj.Size = new System.Drawing.Size(58, 21);
            this.txtJxjj.TabIndex = 89;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(211, 102);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 12);
            this.label31.TabIndex = 88;
            this.label31.Text = "基本绩效:";
            // 
            // lkClsYear
            // 
            this.lkClsYear.AutoSize = true;
            this.lkClsYear.Location = new System.Drawing.Point(485, 75);
            this.lkClsYear.Name = "lkClsYear";
            this.lkClsYear.Size = new System.Drawing.Size(29, 12);
            this.lkClsYear.TabIndex = 87;
            this.lkClsYear.TabStop = true;
            this.lkClsYear.Text = "关闭";
            this.lkClsYear.Visible = false;
            this.lkClsYear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkClsYear_LinkClicked);
            // 
            // lkYear
            // 
            this.lkYear.AutoSize = true;
            this.lkYear.LinkColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.lkYear.Location = new System.Drawing.Point(362, 23);
            this.lkYear.Name = "lkYear";
            this.lkYear.Size = new System.Drawing.Size(29, 12);
            this.lkYear.TabIndex = 85;
            this.lkYear.TabStop = true;
            this.lkYear.Text = "选择";
            this.lkYear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkYear_LinkClicked);
            // 
            // ComMonth
            // 
            this.ComMonth.FormattingEnabled = true;
            this.ComMonth.Location = new System.Drawing.Point(498, 20);
            this.ComMonth.Name = "ComMonth";
            this.ComMonth.Size = new System.Drawing.Size(61, 20);
            this.ComMonth.TabIndex = 84;
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(445, 23);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(47, 12);
            this.lbDate.TabIndex = 83;
            this.lbDate.Text = "月  份:";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(342, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(14, 15);
            this.label30.TabIndex = 82;
            this.label30.Text = "年";
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(276, 20);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(58, 21);
            this.txtYear.TabIndex = 81;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(223, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 12);
            this.label29.TabIndex = 80;
            this.label29.Text = "年  份:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(342, 165);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(14, 15);
            this.label19.TabIndex = 79;
            this.label19.Text = "人";
            // 
            // txtBmrs
            // 
            this.txtBmrs.Location = new System.Drawing.Point(276, 162);
            this.txtBmrs.Name = "txtBmrs";
            this.txtBmrs.Size = new System.Drawing.Size(58, 21);
            this.txtBmrs.TabIndex = 78;
            this.txtBmrs.Text = "1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(211, 165);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 12);
            this.label18.TabIndex = 77;
            this.label18.Text = "部门人数:";
            // 
            // txtKhr
            // 
            this.txtKhr.Location = new System.Drawing.Point(449, 162);
            this.txtKhr.Name = "txtKhr";
            this.txtKhr.Size = new System.Drawing.Size(80, 21);
            this.txtKhr.TabIndex = 76;
            // 
            // txtSjzw
            // 
            this.txtSjzw.Location = new System.Drawing.Point(449, 129);
            this.txtSjzw.Name = "txtSjzw";
            this.txtSjzw.Size = new System.Drawing.Size(80, 21);
            this.txtSjzw.TabIndex = 75;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(396, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 62;
            this.label6.Text = "考核人:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(160, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 15);
            this.label13.TabIndex = 74;
            this.label13.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(384, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 61;
            this.label5.Text = "上级职位:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(182, 132);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 15);
            this.label12.TabIndex = 73;
            this.label12.Text = "分";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(160, 165);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 15);
            this.label11.TabIndex = 72;
            this.label11.Text = "%";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(31, 165);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 71;
            this.label10.Text = "部门系数:";
            // 
            // txtBx
            // 
            this.txtBx.Location = new System.Drawing.Point(96, 162);
            this.txtBx.Name = "txtBx";
            this.txtBx.Size = new System.Drawing.Size(58, 21);
            this.txtBx.TabIndex = 70;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(342, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 15);
            this.label9.TabIndex = 69;
            this.label9.Text = "人";
            // 
            // txtTs
            // 
            this.txtTs.Location = new System.Drawing.Point(276, 129);
            this.txtTs.Name = "txtTs";
            this.txtTs.Size = new System.Drawing.Size(58, 21);
            this.txtTs.TabIndex = 68;
            this.txtTs.Text = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(211, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 67;
            this.label8.Text = "岗位人数:";
            // 
            // ComDuty
            // 
            this.ComDuty.FormattingEnabled = true;
            this.ComDuty.Location = new System.Drawing.Point(276, 46);
            this.ComDuty.Name = "ComDuty";
            this.ComDuty.Size = new System.Drawing.Size(114, 20);
            this.ComDuty.TabIndex = 66;
            this.ComDuty.SelectedIndexChanged += new System.EventHandler(this.ComDuty_SelectedIndexChanged);
            // 
            // txtGwpg
            // 
            this.txtGwpg.Location = new System.Drawing.Point(96, 129);
            this.txtGwpg.Name = "txtGwpg";
            this.txtGwpg.Size = new System.Drawing.Size(80, 21);
            this.txtGwpg.TabIndex = 65;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(211, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 60;
            this.label4.Text = "考核岗位:";
            // 
            // txtCql
            // 
            this.txtCql.Location = new System.Drawing.Point(96, 99);
            this.txtCql.Name = "txtCql";
            this.txtCql.Size = new System.Drawing.Size(58, 21);
            this.txtCql.TabIndex = 64;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 59;
            this.label3.Text = "岗位评估:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 63;
            this.label7.Text = "出勤率:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(342, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 14);
            this.label16.TabIndex = 58;
            this.label16.Text = "天";
            // 
            // txtYcqts
            // 
            this.txtYcqts.Location = new System.Drawing.Point(276, 72);
            this.txtYcqts.Name = "txtYcqts";
            this.txtYcqts.Size = new System.Drawing.Size(58, 21);
            this.txtYcqts.TabIndex = 57;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(201, 75);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 56;
            this.label15.Text = "应出勤天数:";
            // 
            // ComEmps
            // 
            this.ComEmps.FormattingEnabled = true;
            this.ComEmps.Location = new System.Drawing.Point(96, 72);
            this.ComEmps.Name = "ComEmps";
            this.ComEmps.Size = new System.Drawing.Size(80, 20);
            this.ComEmps.TabIndex = 53;
            this.ComEmps.SelectedIndexChanged += new System.EventHandler(this.ComEmps_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "选择员工:";
            // 
            // ComPart
            // 
            this.ComPart.FormattingEnabled = true;
            this.ComPart.Location = new System.Drawing.Point(96, 46);
            this.ComPart.Name = "ComPart";
            this.ComPart.Size = new System.Drawing.Size(80, 20);
            this.ComPart.TabIndex = 51;
            this.ComPart.SelectedIndexChanged += new System.EventHandler(this.ComPart_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "选择部门:";
            // 
            // cobKeType
            // 
            this.cobKeType.FormattingEnabled = true;
            this.cobKeType.Items.AddRange(new object[] {
            "请选择",
            "月考",
            "季考",
            "半季考",
            "半年考",
            "年考"});
            this.cobKeType.Location = new System.Drawing.Point(96, 20);
            this.cobKeType.Name = "cobKeType";
            this.cobKeType.Size = new System.Drawing.Size(76, 20);
            this.cobKeType.TabIndex = 49;
            this.cobKeType.SelectedIndexChanged += new System.EventHandler(this.cobKeType_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(31, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 12);
            this.label23.TabIndex = 48;
            this.label23.Text = "考核类型:";
            // 
            // Ygjxkh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(588, 618);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ygjxkh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工绩效考核";
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvKPI)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Bound to Epeotable rows, showing ename and carrying Gonghao as SelectedValue.
        /// </summary>
        private System.Windows.Forms.ComboBox ComEmps;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ComPart;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The review type list. Its text drives the period items, the expected days and every
        /// query filtered by type.
        /// </summary>
        private System.Windows.Forms.ComboBox cobKeType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Expected attendance days, preset by review type and editable. It is the divisor in the
        /// attendance rate.
        /// </summary>
        private System.Windows.Forms.TextBox txtYcqts;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Attendance rate times 100, so 90.91 percent is shown as 9091.
        /// </summary>
        private System.Windows.Forms.TextBox txtCql;
        private System.Windows.Forms.TextBox txtGwpg;
        private System.Windows.Forms.ComboBox ComDuty;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTs;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Department coefficient times 100, and the only numeric box that CheckText requires.
        /// </summary>
        private System.Windows.Forms.TextBox txtBx;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSjzw;
        private System.Windows.Forms.TextBox txtKhr;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnQx;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Grid with the col1 link column first and the bound KPI columns after it, so the hidden
        /// KPI Num sits at index 1.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvKPI;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtBmrs;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RichTextBox rtxt1;
        private System.Windows.Forms.TextBox txtKpiScore;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.RichTextBox rtxt2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.RichTextBox rtxt3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lbDate;
        /// <summary>
        /// Period picker whose items depend on the review type. Disabled for yearly reviews.
        /// </summary>
        private System.Windows.Forms.ComboBox ComMonth;
        private System.Windows.Forms.LinkLabel lkYear;
        private System.Windows.Forms.LinkLabel lkClsYear;
        private System.Windows.Forms.Button btnJs;
        /// <summary>
        /// Base performance amount: salary times txtBlv percent, rounded to 2 places.
        /// </summary>
        private System.Windows.Forms.TextBox txtJxjj;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtJbxz;
        private System.Windows.Forms.TextBox txtBlv;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Link column with a fixed text, placed before the bound columns. Clicking it shows the
        /// KPI details.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn col1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtTzz;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtMbz;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtBzfp;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.LinkLabel lkCxjs;
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// Year list inside panel8, bound from Util.NewYear in InitForm.
        /// </summary>
        private System.Windows.Forms.ListBox lbYear;

        #endregion
    }
}
