/*
 * Generates, shows and saves monthly payroll rows in the Gzinfotable table. Generating reads every
 * employee from Epeotable and computes that month's figures through Common.NewWage. It then
 * inserts or updates one Gzinfotable row per employee and month, and rebinds the grid to that
 * month. Saving walks the grid back, turning each row into an UPDATE whose columns are picked by
 * header text, so the Chinese aliases in BindDGV and the case labels in tsBtnSave_Click must stay
 * in step. The single gzvalues record is shared by both buttons and overwritten for each row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OperateSQL;
using DataConnection;
using MenberClass;
using System.Collections;
using Common;

namespace EmpInfo.gzsys
{
    public partial class GZDFrm : System.Windows.Forms.Form
    {
        //实例化组件
        OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// Runs the Epeotable read in tsBtnNew_Click through GetDay, which returns a DataSet, and
        /// runs the built UPDATE text in tsBtnSave_Click through UpdateData.
        /// </summary>
        Connection operate = new Connection();
        /// <summary>
        /// Computes one employee's figures for a given month; its results come back as the
        /// MenberClass.NewWage instance held in the next field.
        /// </summary>
        Common.NewWage nwage = new Common.NewWage();
        MenberClass.NewWage nwagevalue = new MenberClass.NewWage();
        /// <summary>
        /// Inserts or updates a whole Gzinfotable record from gzvalues; ExistData decides which of
        /// the two is called.
        /// </summary>
        OperateSQL.GzinfotableSQL operategz = new GzinfotableSQL();
        /// <summary>
        /// One record reused for every row in both button handlers; each pass overwrites its
        /// fields, so after a loop it holds the last row processed.
        /// </summary>
        Gzinfotable gzvalues = new Gzinfotable();
        RNewWageClass rnwage = new RNewWageClass();
        /// <summary>
        /// Caller-supplied start of a select list; GetdataBind appends the last column and the FROM
        /// clause directly, so a non-null value must end ready for another column, such as "select
        /// Wnum as 工号, ".
        /// </summary>
        string selctsql = "";
        GzInfoShowSet gzShowset = new GzInfoShowSet();
        //构造方法
        public GZDFrm(string sql)
        {
            this.selctsql = sql;
            InitializeComponent();
            // Binds the year box before any query reads tsCobYear.Text.
            BindYear();
            this.WindowState = FormWindowState.Maximized;
            // Passing null makes BindDGV filter on an empty date, which gives the grid its column
            // set, with rows only where moneytime is empty.
            this.BindDGV(null);
            // Only a caller-supplied select list replaces that view with one built from the two
            // combo boxes.
            if (selctsql != null)
            {
                GetdataBind();
            }
            // Starts on the first month and first year entries when the lists are not empty.
            if (tsCobMonth.Items.Count > 0)
            {
                tsCobMonth.ComboBox.SelectedIndex = 0;
            }
            if (tsCobYear.Items.Count > 0)
            {
                tsCobYear.ComboBox.SelectedIndex = 0;
            }
        }

        //SQL 字符串转义
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal; for
            // example, it's becomes it''s. Null passes through and concatenates as nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        //绑定年
        private void BindYear()
        {
            // The table's Year column becomes the displayed text, which the handlers join with the
            // month as "yyyy-MM".
            DataTable dt = Util.NewYear();
            tsCobYear.ComboBox.DataSource = dt;
            tsCobYear.ComboBox.DisplayMember = "Year";
        }

        //绑定表格中要显示的列
        public void BindDGV(string str)
        {
            // The Chinese aliases are the header texts tsBtnSave_Click switches on, so renaming
            // one drops that column from saving. In SQL Server LEN ignores trailing blanks, so
            // left(x,len(x)) returns the text without its trailing spaces.
            string strsql = "select  moneytime as 工资日期,left(Wdjnum,len(Wdjnum)) as 单据号,left(Wnum,len(Wnum)) as 工号,left(Wname,len(Wname)) as 姓名,left(Wbm,len(Wbm)) as 部门,Wjbgz as 基本工资,Wxmjj as 项目奖金,Wgwjt as 岗位津贴,Wjxgz as 绩效工资,Wcb as 餐补,Wzfbz as 住房补助,Wjtbz as 交通补助,Wthbz as 通讯补助,Wqtbt as 其他补助,Wyfhj as 应发合计, Wsjff as 实际发放 from Gzinfotable";
            if (str != null)
            {
                // moneytime is compared as text, for example "2015-03", so only an exact match of
                // year, dash and two-digit month is returned.
                strsql += " where moneytime='" + SqlEscape(str) + "'";
            }
            else
            {
                // A null argument still runs the query, but matches only rows whose moneytime is
                // empty.
                strsql += " where moneytime=''";
            }
            DataTable dt = osa.GetDtBySql(strsql);
            dGvTotal.DataSource = dt;
        }
        //绑定有数据时的表格
        public void GetdataBind()
        {
            // Builds the month key the same way tsBtnNew_Click does; year 2015 and month 03 give
            // "2015-03".
            string strtime = tsCobYear.Text + "-" + tsCobMonth.Text;
            // Completes the caller's select list with the final column and the table name; the
            // stored field itself is extended.
            selctsql += "Wsjff as 实际发放 from Gzinfotable";
            if (strtime != null)
            {
                selctsql = selctsql + " where moneytime='" + SqlEscape(strtime) + "'";
            }
            DataTable dt2 = osa.GetDtBySql(selctsql);
            dGvTotal.DataSource = dt2;
        }
       //判断数据是否存在
        public int ExistData(string gh, string time)
        {
            // Counts the rows for this employee number and month; tsBtnNew_Click treats any count
            // above zero as an existing row to update.
            string sql = "select * from Gzinfotable where Wnum='" + SqlEscape(gh) + "' and moneytime='" + SqlEscape(time) + "'";
            DataTable dt = osa.GetDtBySql(sql);
            int result = dt.Rows.Count;
            return result;
        }
        /// <summary>
        /// Reads the header text of the edited cell's column; the row, column and header are kept
        /// only in locals.
        /// </summary>
        private void dGvTotal_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            int cell = e.ColumnIndex;
            string str = dGvTotal.Columns[cell].HeaderText.ToString();
        }

        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            // Prefix of the generated document number. The suffix is the clock to the second, so
            // employees handled within the same second get the same number.
            string strNum = "ID";
            string strTime = tsCobYear.Text + "-" + tsCobMonth.Text;
            // Columns are read by position below: 0 number, 1 name, 2 department, 3 wage category,
            // 4 base pay. Reordering this list changes what each index means.
            string strtmp = "select Gonghao,Ename,Epartm,Gzgzlb,DqJbgz from Epeotable";
            string strtable = "Epeotable";
            DataSet ds = operate.GetDay(strtmp, strtable);
            int intcount = ds.Tables[0].Rows.Count;
            for (int i = 0; i < intcount; i++)
            {
                string wdjnum = ds.Tables[0].Rows[i][0].ToString().Trim();
                string wjdjh = strNum + DateTime.Now.ToString("yyyyMMddHHmmss");
                string wjxname = ds.Tables[0].Rows[i][1].ToString().Trim();
                string wbm = ds.Tables[0].Rows[i][2].ToString().Trim();
                // Fills the attendance, allowance, deduction and total fields for this employee
                // and month; base pay is taken from Epeotable instead.
                nwagevalue = nwage.NewWageAction(wdjnum, strTime);
                gzvalues.Wdjnum = wjdjh;
                gzvalues.Wnum = wdjnum;
                gzvalues.Wname = wjxname;
                gzvalues.Wbm = wbm;
                // Convert.ToDecimal throws FormatException when DqJbgz is empty or not numeric,
                // which ends the loop with the earlier employees already written.
                gzvalues.Wjbgz = Convert.ToDecimal(ds.Tables[0].Rows[i][4].ToString().Trim());
                gzvalues.Wcq = nwagevalue.Cq;
                gzvalues.Wcd = nwagevalue.Cd;
                gzvalues.Wzt = nwagevalue.Zt;
                gzvalues.Wsj = nwagevalue.Sj;
                gzvalues.Wbj = nwagevalue.Bj;
                gzvalues.Wkg = nwagevalue.Kg;
                gzvalues.Wjb = nwagevalue.Jb;
                // These fields start at zero; each matches a grid header in tsBtnSave_Click's
                // switch, so they are filled in by editing the grid and saving.
                gzvalues.Wxmjj = 0.00m;
                gzvalues.Wgwjt = 0.00m;
                gzvalues.Wjxgz = 0.00m;
                gzvalues.Wjsgz = 0.00m;
                gzvalues.Wjjgz = 0.00m;
                gzvalues.Wcb = nwagevalue.wcbz;
                gzvalues.Wzfbz = nwagevalue.zfbz;
                gzvalues.Wjtbz = nwagevalue.jtbz;
                gzvalues.Wthbz = nwagevalue.thbz;
                gzvalues.Wqtbt = 0.00m;
                gzvalues.Wyfhj = nwagevalue.Wyfhj;
                gzvalues.Wgrsds = nwagevalue.Grs;
                gzvalues.Wylj = nwagevalue.Yl;
                gzvalues.Wybj = nwagevalue.Yb;
                gzvalues.Wsyj = nwagevalue.Sc;
                gzvalues.Wsbj = nwagevalue.Wsbj;
                gzvalues.Wgjj = nwagevalue.Gjj;
                gzvalues.Wsyjj = nwagevalue.Sy;
                gzvalues.Wtqyj = 0.00m;
                gzvalues.Wkfgz = nwagevalue.Wkfgz;
                gzvalues.Wsjff = nwagevalue.Wsjff;
                gzvalues.Wgzlb = ds.Tables[0].Rows[i][3].ToString().Trim();
                gzvalues.moneytime = strTime;
                gzvalues.Wjbr = "";
                // Upsert keyed by employee number and month: running generation again for the same
                // month updates the existing rows instead of adding duplicates.
                if (this.ExistData(wdjnum, strTime) > 0)
                {
                    operategz.Update(gzvalues);
                }
                else
                {
                    operategz.Add(gzvalues);
                }
            }
            // Shows the month just generated, using BindDGV's column set.
            this.BindDGV(strTime);
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            string shenheren = "";
            // Stops one short of Rows.Count because, with AllowUserToAddRows left at its default,
            // the last grid row is the blank new-row placeholder.
            for (int i = 0; i < dGvTotal.Rows.Count - 1; i++)
            {
                // Assignments are appended as "column=value," pairs; the Wjbr assignment added
                // after the loop closes the list, so no trailing comma is left before WHERE.
                string strSql = "update Gzinfotable set  ";
                for (int j = 0; j < dGvTotal.Columns.Count; j++)
                {
                    // Columns are matched by header text, not position, so any column set from
                    // BindDGV or a caller's select list works if its aliases match these labels;
                    // headers that match no label are ignored.
                    switch (dGvTotal.Columns[j].HeaderText.ToString())
                    {
                        case "工资日期":
                            // These identity headers only fill gzvalues. Number and date later
                            // form the WHERE clause, while name, document number and department
                            // are not written back. A null cell throws on ToString.
                            gzvalues.moneytime = dGvTotal.Rows[i].Cells[j].Value.ToString().Trim();
                            break;
                        case "单据号":
                            gzvalues.Wdjnum = dGvTotal.Rows[i].Cells[j].Value.ToString().Trim();
                            break;
                        case "工号":
                            gzvalues.Wnum = dGvTotal.Rows[i].Cells[j].Value.ToString().Trim();
                            break;
                        case "姓名":
                            gzvalues.Wname = dGvTotal.Rows[i].Cells[j].Value.ToString().Trim();
                            break;
                        case "部门":
                            gzvalues.Wbm = dGvTotal.Rows[i].Cells[j].Value.ToString().Trim();
                            break;
                        case "基本工资":
                            // Numeric cells go through Convert.ToDecimal, which throws on DBNull
                            // or non-numeric text.
                            gzvalues.Wjbgz = Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value);
                            strSql += "Wjbgz=" + gzvalues.Wjbgz + ",";
                            break;
                        case "工作日工资":
                            // This header and 迟到 through 加班 are absent from BindDGV's query, so
                            // they take part only when a caller's select list supplied them.
                            strSql += " Wcq=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "迟到":
                            strSql += "Wcd=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "早退":
                            strSql += "Wzt=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "事假":
                            strSql += "Wsj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "病假":
                            strSql += "Wbj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "旷工":
                            strSql += "Wkg=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "加班":
                            strSql += "Wjb=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "项目奖金":
                            strSql += "Wxmjj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "岗位津贴":
                            strSql += "Wgwjt=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "绩效工资":
                            strSql += "Wjxgz=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "计时工资":
                            strSql += "Wjsgz=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "计件工资":
                            strSql += "Wjjgz=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "餐补":
                            strSql += "Wcb=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "住房补助":
                            strSql += "Wzfbz=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "交通补助":
                            strSql += "Wjtbz=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "通讯补助":
                            strSql += "Wthbz=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "其他补助":
                            strSql += "Wqtbt=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "应发合计":
                            strSql += "Wyfhj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "个人所得税":
                            strSql += "Wgrsds=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "养老金":
                            strSql += "Wylj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "医保金":
                            strSql += "Wybj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "生育金":
                            strSql += "Wsyj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "社保总额":
                            strSql += "Wsbj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "公积金":
                            strSql += "Wgjj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "失业金":
                            strSql += "Wsyjj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "提前预支":
                            strSql += "Wtqyj=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "扣除总计":
                            strSql += "Wkfgz=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                        case "实际发放":
                            strSql += "Wsjff=" + Convert.ToDecimal(dGvTotal.Rows[i].Cells[j].Value) + ",";
                            break;
                    }
                }
                // For example, with 基本工资 5000 and 实际发放 4500 the text becomes "update Gzinfotable
                // set  Wjbgz=5000,Wsjff=4500,Wjbr='' where Wnum='…' and  moneytime='2015-03'";
                // decimals are formatted with the current culture.
                strSql += "Wjbr='" + SqlEscape(shenheren) + "' where Wnum='" + SqlEscape(gzvalues.Wnum) + "' and  moneytime='" + SqlEscape(gzvalues.moneytime) + "'";
                // Runs this row's update, then RMoneyValues is called with the row's employee
                // number and month before the next row; the returned count stays in k.
                int k = operate.UpdateData(strSql);
                //关联修改
                rnwage.RMoneyValues(gzvalues.Wnum, gzvalues.moneytime);
            }
            // Rebinding after the loop, so every row's pending edits are saved first.
            this.BindDGV(gzvalues.moneytime);
        }

        private void tsBtnSet_Click(object sender, EventArgs e)
        {
            // A form opened with Show is disposed when it closes, so a closed settings window is
            // replaced by a new instance before showing.
            if (gzShowset.IsDisposed)
            {
                gzShowset = new GzInfoShowSet();
            }
            // Main_Accept runs when the settings form raises accept; setting Owner keeps that form
            // above this one.
            gzShowset.accept += new System.EventHandler(Main_Accept);
            gzShowset.Owner = this;
            gzShowset.Show();
        }

        private void Main_Accept(object sender, System.EventArgs e)
        {
            ArrayList alList = new ArrayList();
            // The cast expects accept to be raised by a GzInfoShowSet; the strSql it exposes is
            // read into a local.
            GzInfoShowSet frm = (GzInfoShowSet)sender;
            string str = frm.strSql;
        }
    }
}
