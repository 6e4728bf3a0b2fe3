/*
 * Lets the user pick employees department by department, then loads their wage fields and passes
 * them to a listener. Changing ckobj reloads emp from Epeotable. The four links edit sel, which
 * CheckList shows. ok_Click builds a parameterized IN query for the chosen numbers, stores the
 * result in table, raises Getempinfo, then closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// 选择员工:按部门列出员工,选中的员工通过Getempinfo事件和table交给工资生成窗体
    /// </summary>
    public partial class AddEmpsInfos : Form
    {
        OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// Employees of the department now shown. Each department change replaces it, and lkall
        /// reads from it.
        /// </summary>
        DataTable emp = new DataTable();
        /// <summary>
        /// Chosen employees. CheckList is bound to it, so a list index is also its row index.
        /// </summary>
        DataTable sel = new DataTable();
        /// <summary>
        /// 选中的员工:工号,姓名,部门,工资类别,基本工资(按此顺序)
        /// </summary>
        public DataTable table;
        /// <summary>
        /// Raised only by ok_Click once table is filled. Handlers read table from the sender.
        /// </summary>
        public event EventHandler Getempinfo;

        public AddEmpsInfos()
        {
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted literal in a DataTable.Select
        /// filter. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 初始化页面
        private void InitForm()
        {
            sel.Columns.Add("Gonghao", typeof(string));
            sel.Columns.Add("Ename", typeof(string));
            CheckList.DataSource = sel;
            CheckList.DisplayMember = "Ename";
            CheckList.ValueMember = "Gonghao";
            DataTable pdt = new DataTable();
            pdt.Columns.Add("Part", typeof(string));
            // The placeholder row comes first, so the combo starts on it. The change handler
            // treats it as "all employees".
            DataRow rpp = pdt.NewRow();
            rpp[0] = "请选择";
            pdt.Rows.Add(rpp);
            DataTable dt = osa.GetDtBySql("select Part from Parttable");
            foreach (DataRow dr in dt.Rows)
            {
                DataRow rr = pdt.NewRow();
                rr[0] = dr["Part"].ToString().Trim();
                pdt.Rows.Add(rr);
            }
            ckobj.DisplayMember = "Part";
            ckobj.DataSource = pdt;
        }
        #endregion

        #region 部门改变员工列表更新
        private void ckobj_SelectedIndexChanged(object sender, EventArgs e)
        {
            string obj = ckobj.Text.ToString();
            string strsql = "select Gonghao,Ename from Epeotable";
            // The placeholder, an empty text, or the row-type text that can show while binding all
            // mean no department filter, so every employee is listed.
            if (obj != "请选择" && obj != "System.Data.DataRowView" && obj != "")
            {
                strsql += " where Epartm=@Epartm";
            }
            emp = DataConnection.Connection.SelectForDataTable(strsql, new SqlParameter("@Epartm", obj));
            EmpList.DataSource = emp;
            EmpList.DisplayMember = "Ename";
            EmpList.ValueMember = "Gonghao";
        }
        #endregion

        #region 添加/全部/移除/清空
        private void AddEmp(string gh, string name)
        {
            // An employee already in sel with the same Gonghao is skipped, so adding twice or
            // using "all" never duplicates rows.
            if (sel.Select("Gonghao='" + SqlText(gh) + "'").Length == 0)
            {
                sel.Rows.Add(gh, name);
            }
        }

        private void lkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (EmpList.SelectedIndex >= 0)
            {
                // SelectedValue is Gonghao (ValueMember) and Text is the shown Ename.
                AddEmp(EmpList.SelectedValue.ToString(), EmpList.Text.ToString());
            }
            else
            {
                MessageBox.Show("当前没有待选项!", "选择提示");
            }
        }

        private void lkall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (DataRow dr in emp.Rows)
            {
                AddEmp(dr["Gonghao"].ToString(), dr["Ename"].ToString());
            }
        }

        private void lkRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CheckList.SelectedIndex >= 0)
            {
                // Uses the list index as the row index, which holds because CheckList is bound to
                // sel in row order.
                sel.Rows.RemoveAt(CheckList.SelectedIndex);
            }
        }

        private void lkClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            sel.Rows.Clear();
        }
        #endregion

        #region 确定/取消
        private void ok_Click(object sender, EventArgs e)
        {
            // Also avoids sending an empty IN list to SQL.
            if (sel.Rows.Count == 0)
            {
                MessageBox.Show("请选择员工!", "选择提示");
                return;
            }
            StringBuilder arr = new StringBuilder();
            // One parameter per chosen row. With 3 rows arr becomes "@p0,@p1,@p2,", and the
            // trailing comma is removed below, giving "in (@p0,@p1,@p2)".
            SqlParameter[] prs = new SqlParameter[sel.Rows.Count];
            for (int i = 0; i < prs.Length; i++)
            {
                arr.Append("@p" + i + ",");
                prs[i] = new SqlParameter("@p" + i, sel.Rows[i]["Gonghao"].ToString());
            }
            string ghArr = arr.ToString();
            table = DataConnection.Connection.SelectForDataTable("select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Gzgzlb as 工资类别,DqJbgz as 基本工资 from Epeotable where Gonghao in (" + ghArr.Remove(ghArr.Length - 1, 1) + ")", prs);
            // Raised before Close so the listener reads table while the form is still open.
            if (Getempinfo != null)
            {
                Getempinfo(this, EventArgs.Empty);
            }
            this.Close();
        }

        private void no_Click(object sender, EventArgs e)
        {
            // Closing this way never assigns table and never raises Getempinfo.
            this.Close();
        }
        #endregion
    }
}
