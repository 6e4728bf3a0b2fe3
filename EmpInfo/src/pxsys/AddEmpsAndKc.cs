/*
 * Lets a user assign employees and courses to the training project whose number is passed to the
 * constructor, then save the totals. InitForm fills the form from one stored procedure whose five
 * result sets supply the department filter, the course picker, the courses already chosen, the
 * selected employees and the per-person fee. Employee changes go straight to PxEmpstable through
 * demp, and each change is followed by CheckListData to reload the selected list. Courses are only
 * collected in nKcdt until ok_Click, which sums their hours, pushes the course list to employee
 * rows and updates the project row with head count, hours, a shifted end date and the course list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MenberClass;
using OperateSQL;
using System.Data;
using Common;
using System.Drawing;

namespace EmpInfo.pxsys
{
    public partial class AddEmpsAndKc : Form
    {
        MenberClass.EmpPxProjecttable model = new MenberClass.EmpPxProjecttable();
        /// <summary>
        /// Data access for the project row; ok_Click calls its UpdateByNum.
        /// </summary>
        OperateSQL.EmpPxProjecttable dal = new OperateSQL.EmpPxProjecttable();
        MenberClass.Pxkctable mkc=new MenberClass.Pxkctable();
        OperateSQL.Pxkctable dkc = new OperateSQL.Pxkctable();

        /// <summary>
        /// One instance is refilled and passed to demp.Add for every employee inserted, by both
        /// lkAdd and lkall.
        /// </summary>
        MenberClass.PxEmpstable memp = new MenberClass.PxEmpstable();
        OperateSQL.PxEmpstable demp = new OperateSQL.PxEmpstable();
        /// <summary>
        /// Runs the SQL text and the stored procedure used throughout; queries are built by
        /// concatenation, so string values placed in quoted literals go through SqlText first.
        /// </summary>
        OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// Training project number from the constructor; it is the Pnum key for the PxEmpstable
        /// queries and inserts here.
        /// </summary>
        string Num = "";
        /// <summary>
        /// Per-person fee read from result set 4 in InitForm; it stays 0 when that set is empty.
        /// </summary>
        decimal pxjf;
        /// <summary>
        /// Source for ckobj: one Part column whose first row is the 请选择 placeholder, followed by
        /// the departments.
        /// </summary>
        DataTable pdt = new DataTable();
        /// <summary>
        /// End date text from result set 1; ok_Click parses it and adds whole days of course time.
        /// </summary>
        string oldtime = "";
        string loginName ="";
        /// <summary>
        /// Course numbers stored on the project, with the trailing comma already cut, as read in
        /// InitForm.
        /// </summary>
        string kcNum="";
        /// <summary>
        /// Working course list with num and name columns; lbKc shows it and ok_Click reads it to
        /// compute hours and build the saved list.
        /// </summary>
        DataTable nKcdt = new DataTable();
        DataColumn col1 = new DataColumn("num", typeof(string));
        DataColumn col2 = new DataColumn("name", typeof(string));

        public AddEmpsAndKc(string num)
        {
            this.Icon = new Icon("image/项目2.ico");
            // loginName stays empty when no manager name is set; it is passed to UpdateByNum on
            // save.
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            Num = num;
            // InitializeComponent must run before InitForm, which binds data to the controls it
            // creates.
            InitializeComponent();
            // The placeholder row is added before InitForm, because InitForm appends the
            // departments after it.
            DataColumn uid_c_pidi = new DataColumn("Part", typeof(string));
            pdt.Columns.Add(uid_c_pidi);
            DataRow rpp = pdt.NewRow();
            rpp[0] = "请选择";
            pdt.Rows.Add(rpp);
            InitForm();
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Splits a comma list whose items may be single-quoted, drops whitespace outside quotes
        /// and re-quotes each item through SqlText. Example: 'K1', 'B''2' gives items K1 and B'2
        /// and returns 'K1','B''2'. An empty input still yields one empty item, so the result is ''
        /// and the IN clause stays well formed.
        /// </summary>
        private static string SqlInList(string list)
        {
            List<string> items = new List<string>();
            StringBuilder cur = new StringBuilder();
            bool inQuote = false;
            for (int i = 0; i < list.Length; i++)
            {
                char c = list[i];
                if (c == '\'')
                {
                    // A doubled quote inside a quoted item is kept as one quote and the second is
                    // skipped; any other quote opens or closes the item.
                    if (inQuote && i + 1 < list.Length && list[i + 1] == '\'') { cur.Append('\''); i++; }
                    else inQuote = !inQuote;
                }
                else if (!inQuote && c == ',') { items.Add(cur.ToString()); cur.Clear(); }
                else if (!inQuote && char.IsWhiteSpace(c)) { continue; }
                else cur.Append(c);
            }
            // Adds the last item, which has no comma after it.
            items.Add(cur.ToString());
            return string.Join(",", items.Select(s => "'" + SqlText(s) + "'"));
        }
         
        #region 初始化页面
        private void InitForm()
        {
            // The columns are added here, so InitForm must run only once per form.
            nKcdt.Columns.Add(col1);
            nKcdt.Columns.Add(col2);
            this.TopLevel = true;
            // The result sets are read in this order: departments, project details, stored course
            // list, selected employees and fee.
            DataSet ds = osa.GetDs("SlectPxInfoByPxNum", new string[]{
            "@PxNum|"+Num
            });
            if (ds.Tables.Count > 0)
            {
                #region 初始化部门
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DataRow rr = pdt.NewRow();
                        rr[0] = ds.Tables[0].Rows[i]["Part"].ToString();
                        pdt.Rows.Add(rr);
                    }
                    // Binding the source before DisplayMember can fire SelectedIndexChanged while
                    // items still show as System.Data.DataRowView, which
                    // ckobj_SelectedIndexChanged treats like the placeholder.
                    ckobj.DataSource = pdt;
                    ckobj.DisplayMember = "Part";
                }
                #endregion

                #region 初始化培训信息
                if (ds.Tables[1].Rows.Count > 0)
                {
                    lbName.Text = ds.Tables[1].Rows[0]["PxName"].ToString();
                    lbNum.Text = ds.Tables[1].Rows[0]["Num"].ToString();
                    oldtime = ds.Tables[1].Rows[0]["PxEndDate"].ToString();
                    string xl=ds.Tables[1].Rows[0]["Typebh"].ToString();
                    // Offers only the courses whose Pxfl matches the project's Typebh.
                    DataTable ktem = osa.GetDtBySql("select Num,KcName from Pxkctable where Pxfl='" + SqlText(xl) + "'");
                    comKC.DataSource = ktem.DefaultView;
                    comKC.ValueMember = "Num";
                    comKC.DisplayMember = "KcName";
                }
                #endregion

                #region 初始化课程列表
                if (ds.Tables[2].Rows.Count > 0)
                {
                    string strkc=ds.Tables[2].Rows[0]["PxKc"].ToString();
                    // The stored course list ends with a comma, the same format ok_Click writes,
                    // so the last character is cut before it is parsed. An empty PxKc value is
                    // kept as it is.
                    kcNum = strkc.Length > 0 ? strkc.Remove(strkc.Length - 1, 1) : strkc;
                    // SqlInList re-quotes each number, so a stored value such as 'K1','K2' works
                    // the same as K1,K2.
                    DataTable kck = osa.GetDtBySql("select Num,KcName from Pxkctable where Num in (" + SqlInList(kcNum) + ")");
                    if (kck.Rows.Count > 0)
                    {
                        foreach (DataRow r in kck.Rows)
                        {
                            DataRow nl = nKcdt.NewRow();
                            nl["num"] = r["Num"].ToString();
                            nl["name"] = r["KcName"].ToString();
                            nKcdt.Rows.Add(nl);
                        }
                        // lbKc is bound only when stored courses exist; otherwise btnAddkc binds
                        // it on the first added course.
                        lbKc.DataSource = nKcdt;
                        lbKc.ValueMember = "num";
                        lbKc.DisplayMember = "name";

                    }
                }
                #endregion

                #region 初始化已选列表
                if (ds.Tables[3].Rows.Count > 0)
                {
                    // CheckListData later swaps in a fresh query result with the same column
                    // names.
                    CheckList.DataSource = ds.Tables[3];
                    CheckList.DisplayMember = "WName";
                    CheckList.ValueMember = "Wnum";
                }
                #endregion

                #region 初始化培训费用
                if (ds.Tables[4].Rows.Count > 0)
                {
                    pxjf = Util.ConvertStringToDecimal(ds.Tables[4].Rows[0]["Pxjf"].ToString());
                }
                #endregion
            }

        }
        #endregion

        #region 下拉框选项改变员工信息更新
        /// <summary>
        /// Refreshes EmpList for the chosen department, or for all employees when the text is the
        /// placeholder or the DataRowView text seen during binding.
        /// </summary>
        private void ckobj_SelectedIndexChanged(object sender, EventArgs e)
        {
            string obj = ckobj.Text.ToString();
            string strsql = "";
            if (obj!="请选择" && obj!="System.Data.DataRowView")
            {
                strsql = "select Gonghao,Ename from Epeotable where Epartm='" + SqlText(obj) + "'";
            }
            else
            {
                strsql = "select Gonghao,Ename from Epeotable";
            }
            // emp is kept as a field so lkall adds exactly the employees currently listed.
            emp = new DataTable();
            emp = osa.GetDtBySql(strsql);
            EmpList.DataSource = emp;
            EmpList.DisplayMember = "Ename";
            EmpList.ValueMember = "Gonghao";
        }
        #endregion

        #region 添加员工信息
        /// <summary>
        /// Inserts the highlighted employee into the project, refusing one whose Wnum already has a
        /// row with this Pnum.
        /// </summary>
        private void lkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (EmpList.Items.Count > 0)
            {
                string edate = EmpList.SelectedValue.ToString();
                string ename = EmpList.Text.ToString();

                int con = Convert.ToInt32(osa.GetVal("select Count(*) from PxEmpstable where Wnum='" + SqlText(edate) + "' and Pnum='" + SqlText(Num) + "'"));
                if (con > 0)
                {
                    MessageBox.Show("员工信息不能重复添加!", "添加提示");
                    return;
                }
                // The department is looked up from Epeotable rather than taken from the filter, so
                // it is filled even when all employees are listed.
                string edate2 = osa.GetVal("select Epartm from Epeotable where Gonghao='" + SqlText(edate) + "'");
                model.Pxfy = pxjf;
                memp.Wnum = edate;
                memp.Wname = ename;
                memp.Pnum = Num;
                memp.PxName = lbName.Text.ToString().Trim();
                memp.Wpart = edate2;
                // New members start with an empty course name and a score of 0.
                memp.Kcmc = "";
                memp.Ksdf = 0.0M;
                int res = demp.Add(memp);
                if (res > 0)
                {
                    // The selected list is reloaded from the database, so it shows what was stored
                    // rather than what was clicked.
                    CheckListData(Num);
                }
                else
                {
                    MessageBox.Show("员工信息添加失败!", "添加提示");
                }
            }
            else
            {
                MessageBox.Show("当前没有待选项!", "选择提示");
            }
        }
        #endregion

        DataTable emp = new DataTable();
        #region 添加全部员工信息
        /// <summary>
        /// Walks the last loaded emp table; each duplicate shows a message and is skipped, so three
        /// duplicates mean three message boxes, and the selected list is reloaded after each
        /// successful insert.
        /// </summary>
        private void lkall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < emp.Rows.Count; i++)
            {
                string edate = emp.Rows[i]["Gonghao"].ToString();
                string ename = emp.Rows[i]["Ename"].ToString();

                int con = Convert.ToInt32(osa.GetVal("select Count(*) from PxEmpstable where Wnum='" + SqlText(edate) + "' and Pnum='" + SqlText(Num) + "'"));
                if (con > 0)
                {
                    MessageBox.Show("员工信息不能重复添加!", "添加提示");
                    continue;
                }
                string edate2 = osa.GetVal("select Epartm from Epeotable where Gonghao='" + SqlText(edate) + "'");
                model.Pxfy = pxjf;
                memp.Wnum = edate;
                memp.Wname = ename;
                memp.Pnum = Num;
                memp.PxName = lbName.Text.ToString().Trim();
                memp.Wpart = edate2;
                memp.Kcmc = "";
                memp.Ksdf = 0.0M;
                int res = demp.Add(memp);
                if (res > 0)
                {
                    CheckListData(Num);
                }
                else
                {
                    MessageBox.Show("员工信息添加失败!", "添加提示");
                }
            }
        }
        #endregion

        #region 移除已选员工信息
        private void lkRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // With nothing selected SelectedValue is null and ToString throws; the catch turns
                // that, and any error from Delete, into the no-object message.
                string edate = CheckList.SelectedValue.ToString();
                int res = demp.Delete(edate, Num);
                CheckListData(Num);
            }
            catch (Exception)
            {
                MessageBox.Show("没有可操作的对象!", "操作提示");
            }
            
        }
        #endregion

        #region 移除全部已选员工信息
        private void lkClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Calls demp.DeleteNullInfo for this project and then reloads the list from the
            // database.
            demp.DeleteNullInfo(Num);
            CheckListData(Num);
        }
        #endregion

        #region 更新已选员工列表
        /// <summary>
        /// Reloads the selected employees of the form's Num, the same value every caller passes as
        /// pm.
        /// </summary>
        private void CheckListData(string pm)
        {
            DataTable dt = osa.GetDtBySql("select Wnum,WName from PxEmpstable where Pnum='" + SqlText(Num) + "'");
            CheckList.DataSource = dt;
            CheckList.DisplayMember = "WName";
            CheckList.ValueMember = "Wnum";
        }
        #endregion

        #region 取消按钮
        private void no_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 保存按钮
        /// <summary>
        /// Saves courses and totals. Example: nKcdt rows K1 and K2 build 'K1','K2', with a trailing
        /// comma, and the hours are the KcTime sum of those two courses.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {

            StringBuilder sb = new StringBuilder();
            if (nKcdt.Rows.Count > 0)
            {
                foreach (DataRow dr in nKcdt.Rows)
                {
                    sb.Append("'");
                    sb.Append(SqlText(dr["num"].ToString()));
                    sb.Append("'");
                    sb.Append(",");
                }
            }

            // The trailing comma is dropped for the IN list. With no course in nKcdt the hours
            // stay 0.
            int time = 0;
            if (sb.Length > 0)
            {
                // If a course was added twice, IN still matches its row once, so its hours are
                // counted once.
                String strsql = "select sum(KcTime) from Pxkctable where Num in (" + sb.ToString().ToString().Remove(sb.Length - 1, 1) + ")";
                time = Convert.ToInt32(osa.GetVal(strsql));
            }

            #region 更新员工信息表课程列表内容
            string strkc = sb.ToString();
            if (!string.IsNullOrEmpty(strkc))
            {
                string eml = strkc.Remove(strkc.Length - 1, 1);
                // Courses and hours go to employee rows keyed by lbNum, the Num from result set 1,
                // and only when at least one course exists.
                demp.UpdateKc(eml, lbNum.Text.ToString().Trim(), time);
            }
            #endregion

            #region 更新培训表课程安待你列表
            // Head count is read back from PxEmpstable, so it includes every insert and removal
            // already made in this form.
            int empcount = Convert.ToInt32(osa.GetVal("select count(*) from PxEmpstable where Pnum='" + SqlText(Num) + "'"));
            decimal jfTotal = pxjf * Convert.ToDecimal(empcount);
            // Integer division: 50 hours give 2 days and 23 hours give 0, so the end date moves
            // only by whole 24-hour blocks.
            int day = time / 24;
            DateTime date = new DateTime();
            date = Convert.ToDateTime(oldtime).AddDays(day);
            // The course list is saved with its trailing comma; InitForm cuts that comma when the
            // form is opened again.
            int res = dal.UpdateByNum(Num,empcount, time, Convert.ToString(date), loginName,sb.ToString());
            if (res > 0)
            {
                MessageBox.Show("保存数据成功!", "保存提示");
            }
            else
            {
                MessageBox.Show("保存数据失败!", "保存提示");
            }
            #endregion
        }
        #endregion

        #region 添加课程
        /// <summary>
        /// Appends the picked course to nKcdt without checking whether it is already there; nothing
        /// is written until ok_Click.
        /// </summary>
        private void btnAddkc_Click(object sender, EventArgs e)
        {
            string kcnum = comKC.SelectedValue.ToString();
            string kcname=comKC.Text.ToString();
            DataRow nl = nKcdt.NewRow();
            nl["num"] = kcnum;
            nl["name"] = kcname;
            nKcdt.Rows.Add(nl);
            // Rebinding to the DefaultView makes lbKc show the new row even when InitForm left it
            // unbound.
            lbKc.DataSource =nKcdt.DefaultView;
            lbKc.DisplayMember = "name";
            lbKc.ValueMember = "num";
        }
        #endregion
    }
}
