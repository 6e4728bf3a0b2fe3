/*
 * Dialog that creates a training project. It fills the category and department pickers from the
 * database, lets the user pick a predefined project and its courses through the PxxmList and Wqkc
 * dialogs, moves employees into the project, and saves the project row. A number generated once in
 * InitForm (pnum) ties these steps together: employee rows go into PxEmpstable under it as soon as
 * they are added, course updates are keyed by it, and it becomes the project's Num on save.
 * Choosing a project fills the form and then opens the course dialog, whose event leaves the
 * course table in rntKc for ok_Click. Closing before a project row exists for pnum asks for
 * confirmation and deletes the employee rows already written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using OperateSQL;
using Common;
using MenberClass;
using System.Data.SqlClient;
namespace EmpInfo.pxsys
{
    public partial class XjPx : Form
    {
        /// <summary>
        /// Data-access object and model for the project row. The same model instance is filled
        /// again on every save attempt.
        /// </summary>
        OperateSQL.EmpPxProjecttable dal = new OperateSQL.EmpPxProjecttable();
        MenberClass.EmpPxProjecttable model = new MenberClass.EmpPxProjecttable();
        OperateSQL.Pxkctable dkc = new OperateSQL.Pxkctable();
        MenberClass.Pxkctable mkc = new MenberClass.Pxkctable();
        /// <summary>
        /// Data-access object and model for PxEmpstable rows. memp is refilled and reused for every
        /// employee added.
        /// </summary>
        OperateSQL.PxEmpstable demp = new OperateSQL.PxEmpstable();
        MenberClass.PxEmpstable memp = new MenberClass.PxEmpstable();
        /// <summary>
        /// Runs the raw SQL strings built in this class. Every value placed in those strings passes
        /// through SqlValue first.
        /// </summary>
        OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// Employees of the department last picked in ckobj. The add-all button walks this table,
        /// so a department must have been loaded first.
        /// </summary>
        DataTable emp;
        DataTable add = new DataTable();
        /// <summary>
        /// Set once in InitForm from Util.GetOrderId. It is the Pnum of every employee row this
        /// dialog writes and the Num of the saved project.
        /// </summary>
        string pnum = "";
        int zks = 0;
        /// <summary>
        /// Comes from the project dialog and is passed on to Wqkc. It also decides how btnAddOne
        /// checks for duplicates.
        /// </summary>
        int act = 0;
        string loginName = "";
        string xzXm = "";//选择项目
        /// <summary>
        /// Number of the predefined project picked in PxxmList. It is saved as Jhbh and is used in
        /// btnAddOne's duplicate check when act is 0.
        /// </summary>
        string PxNm = "";//项目编号
        string pxjg = "";//培训机构
        string pxrs = "";//培训人数
        string pxfy = "";//培训费用
        string fzr = "";//负责人
        /// <summary>
        /// Starts with no columns or rows, so saving before any course is chosen leaves the course
        /// list empty and the total hours at 0. Main_Envent replaces it, and ok_Click expects it to
        /// have a "num" column.
        /// </summary>
        DataTable rntKc = new DataTable();
        int kcsj = 0;//课程总课时
        string ptyNm = "";//培训分类
        /// <summary>
        /// Filled only by the add-all button and cleared by remove-all. It is saved as the
        /// project's Pxdx.
        /// </summary>
        System.Text.StringBuilder bms = new System.Text.StringBuilder();//部门集合
        /// <summary>
        /// Builds the form, a two-column table with Gonghao and Ename, and the pickers. InitForm
        /// must run after InitializeComponent because it binds controls that InitializeComponent
        /// creates.
        /// </summary>
        public XjPx()
        {
            // The relative path resolves against the process's current directory.
            // InitializeComponent below assigns Icon again from the form's resources.
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            DataColumn col0 = new DataColumn("Gonghao", typeof(string));
            DataColumn col1 = new DataColumn("Ename", typeof(string));
            add.Columns.Add(col0);
            add.Columns.Add(col1);
            InitForm();
        }

        #region 自定义方法
        /// <summary>
        /// Binds the category and department combos, each with a placeholder first row, then
        /// generates pnum. Binding ckobj can raise its SelectedIndexChanged, which loads the
        /// employee list.
        /// </summary>
        private void InitForm()
        {
            // loginName keeps its empty default when no user name is set. It is recorded as Editer
            // and Lrr on saved rows.
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            // Keeps this dialog above other windows. The PxxmList and Wqkc dialogs it opens get
            // this form as their Owner.
            this.TopMost = true;
            //培训项目分类绑定
            DataTable dtType = new DataTable();
            DataColumn colNum = new DataColumn("Num", typeof(string));
            DataColumn colTypeName = new DataColumn("TypeName", typeof(string));
            dtType.Columns.Add(colNum);
            dtType.Columns.Add(colTypeName);
            // The placeholder row has Num "0". If the user saves without choosing a category, "0"
            // is stored as Typebh.
            DataRow drType = dtType.NewRow();
            drType[0] = "0";
            drType[1] = "请选择";
            dtType.Rows.Add(drType);
            // Each category row is copied into dtType after the placeholder. An empty result
            // leaves only "请选择".
            DataTable rntType = osa.GetDtBySql("select Num,TypeName from EmpPxTypetable");
            if (rntType.Rows.Count > 0)
            {
                for (int i = 0; i < rntType.Rows.Count; i++)
                {
                    DataRow dr = dtType.NewRow();
                    dr[0] = rntType.Rows[i]["Num"].ToString();
                    dr[1] = rntType.Rows[i]["TypeName"].ToString();
                    dtType.Rows.Add(dr);
                }

            }
            // DataSource is set before DisplayMember, so Pxtype_SelectedIndexChanged can fire
            // while the text is still the row type name. That handler filters this case out.
            Pxtype.DataSource = dtType.DefaultView;
            Pxtype.DisplayMember = "TypeName";
            Pxtype.ValueMember = "Num";
            //end
            //部门列表框绑定(初始化)
            DataTable dtBm = new DataTable();
            DataColumn colBm = new DataColumn("Part", typeof(string));
            dtBm.Columns.Add(colBm);
            // The department list has no value column; ckobj_SelectedIndexChanged filters by the
            // displayed text itself.
            DataRow drBm = dtBm.NewRow();
            drBm[0] = "请选择";
            dtBm.Rows.Add(drBm);
            DataTable rntObj = osa.GetDtBySql("select Part from Parttable");
            if (rntObj.Rows.Count > 0)
            {
                for (int i = 0; i < rntObj.Rows.Count; i++)
                {
                    DataRow dr = dtBm.NewRow();
                    dr[0] = rntObj.Rows[i]["Part"].ToString();
                    dtBm.Rows.Add(dr);
                }

            }
            // ckobj is left editable (no DropDownList style), so typed text also reaches the
            // department filter.
            this.ckobj.DataSource = dtBm;
            this.ckobj.DisplayMember = "Part";
            //end
            //获得项目编号
            pnum = Util.GetOrderId();
            //end
        }
        //转义SQL字符串中的单引号
        private static string SqlValue(string value)
        {
            // Doubles each single quote so a value stays inside its SQL literal: O'Neil becomes
            // O''Neil. null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        //绑定课程
        private void KcInfoBind()
        {
            // Lists the courses stored under pnum, one display line per course, with the course
            // Num as the value.
            DataTable dtNa = osa.GetDtBySql("select Num,KcName,Kckhfs,Kcfzr,Kctime from Pxkctable where Pnum='" + SqlValue(pnum) + "'");
            DataTable dt2 = new DataTable();
            DataColumn col2 = new DataColumn("nm", typeof(string));
            DataColumn col3 = new DataColumn("content", typeof(string));
            dt2.Columns.Add(col2);
            dt2.Columns.Add(col3);
            foreach (DataRow dr in dtNa.Rows)
            {
                DataRow dw = dt2.NewRow();
                string kcmc = "";
                // A blank lead or exam method shows as two spaces so the label text keeps its
                // layout. Name and hours are shown as stored.
                string kcfzr = "  ";
                string kckhfs = "  ";
                string kctime = "";
                kcmc = dr["KcName"].ToString();
                if (!string.IsNullOrEmpty(dr["Kckhfs"].ToString()))
                {
                    kckhfs = dr["Kckhfs"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["Kcfzr"].ToString()))
                {
                    kcfzr = dr["Kcfzr"].ToString();
                }
                kctime = dr["Kctime"].ToString();
                dw["nm"] = dr["Num"].ToString();
                // The column was created as "content". DataRow lookup by name falls back to a
                // case-insensitive match, so "Content" writes to it.
                dw["Content"] = "课程:" + kcmc + " 负责人:" + kcfzr + " 考核方式:" + kckhfs + " 课时:" + kctime;
                dt2.Rows.Add(dw);
            }
            this.lbKc.DataSource = dt2;
            this.lbKc.DisplayMember = "Content";
            this.lbKc.ValueMember = "nm";
        }
        //end
        #endregion
        #region 部门选择员工
        //选择部门
        private void ckobj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the employee list whenever the department changes. Each call replaces emp
            // with a new table and rebinds EmpList to it.
            string cname = ckobj.Text;
            string strIf = "";
            // The placeholder and the text "Num" both load every employee. Any other text is used
            // as an exact Epartm filter, so text that matches no department gives an empty list.
            if (cname != "请选择" && cname != "Num")
            {
                strIf = "select Gonghao,Ename from Epeotable where Epartm='" + SqlValue(cname) + "'";
            }
            else
            {
                strIf = "select Gonghao,Ename from Epeotable";
            }
            emp = new DataTable();
            emp = osa.GetDtBySql(strIf);
            this.EmpList.DataSource = emp;
            this.EmpList.DisplayMember = "Ename";
            this.EmpList.ValueMember = "Gonghao";
        }
        //end
        #endregion

        private void lkall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void lkClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void lkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void lkRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        #region 关闭
        private void no_Click(object sender, EventArgs e)
        {
            // A count of 0 means no project row was saved under pnum. Only then does closing need
            // confirmation and cleanup.
            int r = Convert.ToInt32(osa.GetVal("select Count(*) from EmpPxProjecttable where Num='" + SqlValue(pnum) + "'"));
            if (r < 1)
            {
                // Yes removes the employee rows already inserted for pnum and closes. No leaves
                // the dialog and those rows as they are.
                if (MessageBox.Show("确定取消添加培训项目吗?", "关闭提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //删除添加的员工
                    demp.DeleteNullInfo(pnum);
                    this.Close();
                }
                else
                {
                    return;
                }
            }
            else
            {
                this.Close();
            }
        }
        #endregion
        //保存
        private void ok_Click(object sender, EventArgs e)
        {
           // Total course hours come from the database, course links are written to employee rows,
           // the name is validated, the planned headcount is compared with the employees actually
           // added, and then the project row is inserted.
           System.Text.StringBuilder sb=new StringBuilder();
            //课程课时
            if (rntKc.Rows.Count > 0)
            {
                foreach (DataRow dr in rntKc.Rows)
                {
                    sb.Append("'");
                    sb.Append(SqlValue(dr["num"].ToString()));
                    sb.Append("'");
                    sb.Append(",");
                }
            }
            int yzks = 0;
            if (sb.Length > 0)
            {
                // For course rows K1 and K2, sb is 'K1','K2', and removing the last comma gives
                // 'K1','K2' for the IN list.
                string zw = sb.ToString().Remove(sb.Length - 1, 1);
                string strKs = "select sum(KcTime) from Pxkctable where Num in (" + zw + ")";
                // yzks is the sum of KcTime over the chosen courses. It stays 0 when rntKc has no
                // rows.
                yzks = Convert.ToInt32(osa.GetVal(strKs));
            }
            //end
            //插入员工课程信息
            string m = sb.ToString();
            if (!string.IsNullOrEmpty(m))
            {
                // The course list is written to the employee rows of pnum before Check runs, so
                // this happens whether or not the project is saved afterwards.
                string n = m.Remove(m.Length - 1, 1);
                demp.UpdateKc(n, pnum, yzks);
            }
            //end
            string err = Check();
            if (err != "")
            {
                switch (err)
                {
                    case "xname":
                        MessageBox.Show("项目名称不能为空!", "新建提示!");
                        break;
                    case "jsjg":
                        MessageBox.Show("负责人不能为空!", "新建提示!");
                        break;
                }
            }
            else
            {
                // Planned headcount from txtrs, compared with cr, the number of PxEmpstable rows
                // under pnum.
                int r = Util.ConvertStringToInt(txtrs.Text.ToString().Trim());
                //判断培培训人数是否与实际选择人数相同
                int cr = Convert.ToInt32(osa.GetVal("select count(*) from PxEmpstable where Pnum='" + SqlValue(pnum) + "'"));
                // With a planned 10 and 8 added, Yes saves with 8 as the headcount and No returns
                // without saving. When the counts match the else branch saves directly.
                if (cr != r)
                {
                    if (MessageBox.Show("选择人数与计划人数不相等!是否继续添加?点击【是】将继续添加并以所选人数为计划人数,点击【否】将重新选择", "保存提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //当前日期
                        string CurrentDate = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                        //end
                        txtrs.Text = cr.ToString();
                        decimal fy1 = Util.ConvertStringToDecimal(fy.Text.ToString().Trim());
                        // txtrs was just set to cr, so Pxrs is always the actual number of
                        // employees added.
                        model.Pxrs = Convert.ToInt32(txtrs.Text.ToString().Trim());
                        model.Jhbh = this.PxNm;
                        model.PxName = xname.Text.ToString().Trim();
                        model.Num = this.pnum;
                        model.Pxzq = yzks;
                        model.Jsjg = jsjg.Text.ToString().Trim();
                        model.Pxdx = bms.ToString();
                        // Pxfy is set twice, both times to the fee read the same way (blank is 0).
                        model.Pxfy = Util.ConvertStringToDecimal(fy.Text.ToString().Trim());
                        model.Pxfy = fy1; 
                        model.Pxsj = sj.Text.ToString().Trim();
                        model.Pxstate = 3;//培训项目类型3，表示待上级审核状态
                        model.PxStartDate = dtpStart.Text.ToString();
                        model.PxEndDate = dtpEnd.Text.ToString();
                        // SelectedValue is the category's Num column, "0" when the placeholder is
                        // still selected.
                        model.Typebh = Pxtype.SelectedValue.ToString();
                        model.Editer = loginName;
                        // Built from its parts without padding, so single-digit months and days
                        // appear as one digit.
                        model.EditTime = CurrentDate;
                        // Stores sb untrimmed, so the quoted course list keeps its trailing comma,
                        // e.g. 'K1','K2',.
                        model.PxKc = sb.ToString();
                        model.Pxjg = this.txtpxjg.Text.ToString().Trim();
                        model.Pxdd = this.txtPxDd.Text.ToString().Trim();
                        // A result above 0 counts as success. After saving, no_Click finds the
                        // project row and closes without asking or deleting.
                        int rnt = dal.Add(model);
                        if (rnt > 0)
                        {
                            MessageBox.Show("添加培训项目成功!", "新建提示");
                        }
                        else
                        {
                            MessageBox.Show("添加培训项目失败!", "新建提示");
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    //当前日期
                    string CurrentDate = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                    //end
                    txtrs.Text = cr.ToString();
                    decimal fy1 = Util.ConvertStringToDecimal(fy.Text.ToString().Trim());
                    model.Pxrs = Convert.ToInt32(txtrs.Text.ToString().Trim());
                    model.Jhbh = this.PxNm;
                    model.PxName = xname.Text.ToString().Trim();
                    model.Num = this.pnum;
                    model.Pxzq = yzks;
                    model.Jsjg = jsjg.Text.ToString().Trim();
                    model.Pxdx = bms.ToString();
                    model.Pxfy = Util.ConvertStringToDecimal(fy.Text.ToString().Trim());
                    model.Pxfy = fy1;
                    model.Pxsj = sj.Text.ToString().Trim();
                    model.Pxstate = 3;//培训项目类型3，表示待上级审核状态
                    model.PxStartDate = dtpStart.Text.ToString();
                    model.PxEndDate = dtpEnd.Text.ToString();
                    model.Typebh = Pxtype.SelectedValue.ToString();
                    model.Editer = loginName;
                    model.EditTime = CurrentDate;
                    model.PxKc = sb.ToString();
                    model.Pxjg = this.txtpxjg.Text.ToString().Trim();
                    model.Pxdd = this.txtPxDd.Text.ToString().Trim();
                    int rnt = dal.Add(model);
                    if (rnt > 0)
                    {
                        MessageBox.Show("添加培训项目成功!", "新建提示");
                    }
                    else
                    {
                        MessageBox.Show("添加培训项目失败!", "新建提示");
                    }
                }
            }
        }
        /// <summary>
        /// Returns the control name "xname" when the project name is empty, otherwise an empty
        /// string meaning valid. ok_Click switches on this name.
        /// </summary>
        private string Check()
        {
            if (string.IsNullOrEmpty(xname.Text.ToString()))
            {
                return xname.Name.ToString();
            }
            else
            {
                return "";
            }
        }
        #region 验证金额和天数
        /// <summary>
        /// Accepts digits only (empty text also matches). Any other text is replaced by the string
        /// in the box's Tag, and the caret is put back where it was.
        /// </summary>
        private void ks_TextChanged(object sender, EventArgs e)
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch((sender as TextBox).Text, "^[0-9]*$"))
            {
                int idx = (sender as TextBox).SelectionStart;
                (sender as TextBox).Text = (sender as TextBox).Tag as string;
                (sender as TextBox).SelectionStart = idx;
            }
        }

        private void txtrs_TextChanged(object sender, EventArgs e)
        {
            // Same digit rule as ks_TextChanged. It skips the revert when the text already equals
            // Tag (empty when Tag is null), so restoring the text does not revert again.
            if (!System.Text.RegularExpressions.Regex.IsMatch((sender as TextBox).Text, "^[0-9]*$") && (sender as TextBox).Text != ((sender as TextBox).Tag as string ?? ""))
            {
                int idx = (sender as TextBox).SelectionStart;
                (sender as TextBox).Text = (sender as TextBox).Tag as string;
                (sender as TextBox).SelectionStart = idx;
            }
        }

        private void fy_TextChanged(object sender, EventArgs e)
        {
            // Accepts only numbers with at least one non-zero digit: "12", "0.5" and "12.50" pass,
            // while "0", "0.00" and "-1" fall back to the Tag text (set only when the text differs: Mono
            // raises TextChanged again for the same text).
            if (!System.Text.RegularExpressions.Regex.IsMatch((sender as TextBox).Text, @"^(([0-9]+\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\.[0-9]+)|([0-9]*[1-9][0-9]*))$") && (sender as TextBox).Text != ((sender as TextBox).Tag as string ?? ""))
            {
                // The caret index is saved before Text is replaced, because assigning Text moves
                // the caret.
                int idx = (sender as TextBox).SelectionStart;
                (sender as TextBox).Text = (sender as TextBox).Tag as string;
                (sender as TextBox).SelectionStart = idx;
            }
        }
        #endregion
        #region 选择项目
        /// <summary>
        /// Opens the predefined-project picker for the chosen category. Without a real category it
        /// only shows a prompt.
        /// </summary>
        private void lkChoice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PxxmList fm = new PxxmList(ptyNm);
            // ptyNm holds the category's display name set by Pxtype_SelectedIndexChanged. It is
            // empty until a category change is seen, and the placeholder text is rejected here.
            if (!string.IsNullOrEmpty(ptyNm) && ptyNm != "请选择")
            {
                if (fm.IsDisposed)
                    fm = new PxxmList(ptyNm);
                // Main_Accept receives the picked project when PxxmList raises accept. The dialog
                // is modal, so this method waits until it closes.
                fm.accept += new EventHandler(this.Main_Accept);
                fm.Owner = this;
                fm.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择分类！", "选择提示");
                return;
            }
        }

        /// <summary>
        /// Copies the picked project's name, number, organisation, headcount, fee and lead into
        /// fields and textboxes, then opens the course dialog for that project under this dialog's
        /// pnum.
        /// </summary>
        private void Main_Accept(object sender, EventArgs e)
        {
            PxxmList vf = (PxxmList)sender;
            xzXm = vf.pxName;
            PxNm = vf.Num;
            pxjg = vf.pxJg;
            pxrs = vf.pxRs;
            pxfy = vf.pxFy;
            fzr = vf.Fzr;
            xname.Text = this.xzXm;
            txtpxjg.Text = this.pxjg;
            // Setting fy and txtrs raises their TextChanged validators. A value they reject is
            // replaced by the box's Tag text.
            fy.Text = this.pxfy;
            jsjg.Text = this.fzr;
            act = vf.act;
            //课程列表选择
            txtrs.Text = this.pxrs;
            // Receives the act from the picker. Main_Envent takes the courses chosen here.
            Wqkc fm = new Wqkc(this.PxNm, pnum, act);
            if (fm.IsDisposed)
                fm = new Wqkc(this.PxNm, pnum,act);
            fm.priEvent += new EventHandler(this.Main_Envent);
            fm.Owner = this;
            fm.ShowDialog();
        }

        /// <summary>
        /// Keeps the course table and total hours chosen in Wqkc. ok_Click later reads the "num"
        /// column of rntKc for the course list.
        /// </summary>
        private void Main_Envent(object sender, EventArgs e)
        {
            Wqkc vf = (Wqkc)sender;
            rntKc = vf.kcDt;
            kcsj = vf.ks;
            txtKs.Text = kcsj.ToString();
            // Replaces the binding set by any earlier course choice, showing the "name" column.
            lbKc.DataSource = rntKc.DefaultView;
            lbKc.DisplayMember = "name";
            lbKc.ValueMember = "num";
        }
        #endregion

        /// <summary>
        /// Remembers the category by its display text, not its Num, because PxxmList is built from
        /// ptyNm.
        /// </summary>
        private void Pxtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            string bh = this.Pxtype.Text.ToString();
            // While bound before DisplayMember is set, the combo text is the row type name
            // "System.Data.DataRowView". That value is skipped so it never becomes ptyNm.
            if (!string.IsNullOrEmpty(bh) && bh != "System.Data.DataRowView")
            {
                ptyNm = bh;
            }
        }
        #region 员工列表选择
        private void btnAddOne_Click(object sender, EventArgs e)
        {
            // The duplicate check follows act. When act is 0 it looks for the employee under the
            // predefined project PxNm as well as under this dialog's pnum, otherwise under pnum.
            if (this.EmpList.Items.Count > 0)
            {
                // SelectedValue is the Gonghao and Text is the Ename of the highlighted employee.
                string num = this.EmpList.SelectedValue.ToString();
                string nm = this.EmpList.Text.ToString();
                int cur;
                //选择的员工不能重复
                if (act == 0)
                {
                    cur = Convert.ToInt32(osa.GetVal("select Count(*) from PxEmpstable where Wnum='" + SqlValue(num) + "' and (Pnum='" + SqlValue(PxNm) + "' or Pnum='" + SqlValue(pnum) + "')"));
                }
                else
                {
                    cur = Convert.ToInt32(osa.GetVal("select Count(*) from PxEmpstable where Wnum='" + SqlValue(num) + "' and Pnum='" + SqlValue(pnum) + "'"));
                }
                if (cur > 0)
                {
                    DialogResult dr = MessageBox.Show("该员工已包含在培训项目之中或该员工已参加过该培训项目!", "添加提示");
                    return;
                }
                //end
                string bm = osa.GetVal("select left(Epartm,len(Epartm)) as bm from Epeotable where Gonghao='" + SqlValue(num) + "'");
                // Resets the project model's fee. ok_Click sets Pxfy again from the fee box before
                // saving.
                model.Pxfy = Convert.ToDecimal(0.0);
                memp.Wnum = num;
                memp.Wname = nm;
                memp.Pnum = this.pnum;
                memp.PxName = xname.Text.ToString().Trim();
                memp.Wpart = bm;
                memp.Kcmc = "";
                memp.Ksdf = Convert.ToDecimal(0.0);
                memp.Lrr = loginName;
                // The row is written at once, under pnum, with the name currently in xname. Course
                // name and score start empty and 0.
                int rnt = demp.Add(memp);
                if (rnt > 0)
                {
                    // Rebinds the chosen list from the database, so it shows every row stored
                    // under pnum, not only this one.
                    CheckListData(pnum);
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

        /// <summary>
        /// Adds every employee in emp, one insert per person, and after each success refreshes the
        /// chosen list and rebuilds bms.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            // Unlike btnAddOne, the duplicate check here only looks under pnum, whatever act is.
            for (int i = 0; i < emp.Rows.Count; i++)
            {
                string num = emp.Rows[i]["Gonghao"].ToString();
                string nm = emp.Rows[i]["Ename"].ToString();
                //选择的员工不能重复
                int cur = Convert.ToInt32(osa.GetVal("select Count(*) from PxEmpstable where Wnum='" + SqlValue(num) + "' and Pnum='" + SqlValue(pnum) + "'"));
                if (cur > 0)
                {
                    // Each duplicate shows its own message and the loop moves on, so three
                    // duplicates give three messages.
                    DialogResult dr = MessageBox.Show("员工信息不能重复添加!", "添加提示");
                    continue;
                }
                //end
                string bm = osa.GetVal("select Epartm from Epeotable where Gonghao='" + SqlValue(num) + "'");
                model.Pxfy = Convert.ToDecimal(0.0);
                memp.Wnum = num;
                memp.Wname = nm;
                memp.Pnum = this.pnum;
                memp.PxName = xname.Text.ToString().Trim();
                memp.Wpart = bm;
                memp.Kcmc = "";
                memp.Ksdf = Convert.ToDecimal(0.0);
                memp.Lrr = loginName;
                int rnt = demp.Add(memp);
                if (rnt > 0)
                {
                    CheckListData(pnum);
                    // After each successful add, bms is rebuilt from the grouped department list,
                    // and bms becomes the saved target group.
                    bms.Length = 0;
                    // With employees from departments A and B, bms becomes A;B;. If the query
                    // returns no rows, bms is a single space.
                    DataTable dtBM = osa.GetDtBySql("select Wpart from  dbo.PxEmpstable where Pnum ='" + SqlValue(pnum) + "' group by Wpart");
                    if (dtBM.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtBM.Rows)
                        {
                            bms.Append(dr["Wpart"].ToString());
                            bms.Append(";");
                        }
                    }
                    else
                    {
                        bms.Append(" ");
                    }
                }
                else
                {
                    MessageBox.Show("员工信息添加失败!", "添加提示");
                }
            }
        }

        /// <summary>
        /// Calls demp.DeleteNullInfo for pnum, the same call no_Click uses on cancel, clears bms
        /// and rebinds the chosen list.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            demp.DeleteNullInfo(pnum);
            bms.Length = 0;
            CheckListData(pnum);
        }

        /// <summary>
        /// Removes the highlighted employee from the project and rebinds the list. bms is not
        /// rebuilt here.
        /// </summary>
        private void btnRemoveOne_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty chosen list SelectedValue is null, so ToString throws and the
                // catch shows the message instead.
                string num = this.CheckList.SelectedValue.ToString();
                // The delete result is not checked; the rebind shows what the database now holds.
                int rnt = demp.Delete(num, pnum);
                CheckListData(pnum);
            }
            catch (Exception)
            {
                MessageBox.Show("没有可操作的对象", "操作提示");
            }
        }
        //绑定CheckListData
        private void CheckListData(string pm)
        {
            // Each call binds a new table, so the list always shows the database rows under pm.
            DataTable dt = osa.GetDtBySql("select Wnum,WName from PxEmpstable where Pnum='" + SqlValue(pm) + "'");
            this.CheckList.DataSource = dt;
            this.CheckList.DisplayMember = "WName";
            this.CheckList.ValueMember = "Wnum";
        }
        #endregion
        #region 重新选择课程
        /// <summary>
        /// Reopens the course dialog for the same project and pnum with 3 as the act argument
        /// instead of the stored act. Main_Envent replaces the earlier course choice.
        /// </summary>
        private void btnCxxz_Click(object sender, EventArgs e)
        {
            Wqkc fm = new Wqkc(this.PxNm, pnum, 3);
            if (fm.IsDisposed)
                fm = new Wqkc(this.PxNm, pnum, 3);
            fm.priEvent += new EventHandler(this.Main_Envent);
            fm.Owner = this;
            fm.ShowDialog();
        }
        #endregion
    }
}
