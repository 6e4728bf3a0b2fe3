/*
 * Records an employee transfer. The form opens either blank with a generated transfer number, or
 * with an existing record loaded by that number. Pressing Enter in the employee-number box fills
 * the employee's current company, department, post, level and grade, while the target department
 * fields are entered by the user. The save and update menu items both gather the fields through
 * GetData into one shared Ddtable and pass it to Ddtablesql, treating a positive return as
 * success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MenberClass;
using OperateSQL;
using Common;

namespace EmpInfo
{
    /// <summary>
    /// 员工异动（调动）录入与修改
    /// </summary>
    public partial class DdForm : Form
    {
        /// <summary>
        /// One model object is reused by every GetData call, so each save or update overwrites the
        /// previous values instead of building a new record.
        /// </summary>
        Ddtable ddtable = new Ddtable();
        Ddtablesql ddsql = new Ddtablesql();
        epeooperate operate = new epeooperate();
        PublicClass p_class = new PublicClass();
        /// <summary>
        /// The operator name is read once when the form is built. It fills the handler box for new
        /// records and is replaced by the stored handler when a record is loaded.
        /// </summary>
        string admin = ManageRole.name;

        /// <summary>
        /// 构造函数：num 为空时新增，否则为异动编号，读出该条记录
        /// </summary>
        public DdForm(string num)
        {
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            this.保存ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/save.bmp");
            this.更新ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/edit.png");
            this.MaximizeBox = false;
            p_class.GetComBox(ddxbm);
            p_class.GetComName(ddcom);
            ddjbr.Text = admin;
            // Only null selects new-record mode; an empty string still goes through GetValues.
            if (num != null)
            {
                GetValues(num);
            }
            else
            {
                // New records get the prefix YD followed by the id from Util.GetOrderId, and
                // GetData later writes this box into Dygzt.
                ddbh.Text = "YD" + Util.GetOrderId();
            }
        }

        /// <summary>
        /// 读出异动记录
        /// </summary>
        public void GetValues(string num)
        {
            DataSet ds = ddsql.DataValues(num);
            // Only the first row is used; if none matches, every box keeps the value set in the
            // constructor.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                ddgh.Text = dr["Dghnum"].ToString().Trim();
                ddname.Text = dr["Dname"].ToString().Trim();
                ddcom.Text = dr["Dcom"].ToString().Trim();
                ddxbm.Text = dr["Dxbm"].ToString().Trim();
                ddxbmgw.Text = dr["Dxbmgw"].ToString().Trim();
                ddxgwjb.Text = dr["Dxgwjb"].ToString().Trim();
                ddxgzdj.Text = dr["Dxgzdj"].ToString().Trim();
                ddbm.Text = dr["Dbm"].ToString().Trim();
                ddbmgw.Text = dr["Dbmgw"].ToString().Trim();
                ddgwjb.Text = dr["Dgwjb"].ToString().Trim();
                ddgzdj.Text = dr["Dgzdj"].ToString().Trim();
                ddtdyy.Text = dr["Dtdyy"].ToString().Trim();
                ddjbr.Text = dr["Djbr"].ToString().Trim();
                // The stored Dygzt value is shown in the transfer-number box, the same box GetData
                // reads back into Dygzt.
                ddbh.Text = dr["Dygzt"].ToString().Trim();
                // Convert.ToDateTime throws FormatException if the stored text is not a date.
                ddtime.Value = Convert.ToDateTime(dr["Dtime"].ToString().Trim());
            }
        }

        /// <summary>
        /// 工号回车：读出员工现在的公司、部门、岗位
        /// </summary>
        private void ddgh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The employee row is read by position, so columns 2, 4, 5, 38, 39 and 47 must
                // keep that order in whatever SelectDataRead returns.
                DataSet ds = operate.SelectDataRead(ddgh.Text.Trim());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    ddname.Text = dr[2].ToString().Trim();
                    ddbm.Text = dr[4].ToString().Trim();
                    ddcom.Text = dr[5].ToString().Trim();
                    ddgwjb.Text = dr[38].ToString().Trim();
                    ddbmgw.Text = dr[39].ToString().Trim();
                    ddgzdj.Text = dr[47].ToString().Trim();
                }
                else
                {
                    MessageBox.Show("此工号的员工不存在", "提示");
                }
            }
        }

        public Ddtable GetData()
        {
            ddtable.Dghnmu = ddgh.Text.Trim();
            ddtable.Dname = ddname.Text.Trim();
            ddtable.Dcom = ddcom.Text.Trim();
            ddtable.Dxbm = ddxbm.Text.Trim();
            ddtable.Dxbmgw = ddxbmgw.Text.Trim();
            ddtable.Dxgwjb = ddxgwjb.Text.Trim();
            ddtable.Dxgzdj = ddxgzdj.Text.Trim();
            ddtable.Dbm = ddbm.Text.Trim();
            ddtable.Dbmgw = ddbmgw.Text.Trim();
            ddtable.Dgwjb = ddgwjb.Text.Trim();
            ddtable.Dgzdj = ddgzdj.Text.Trim();
            ddtable.Dtdyy = ddtdyy.Text.Trim();
            ddtable.Djbr = ddjbr.Text.Trim();
            ddtable.Dygzt = ddbh.Text.Trim();
            // The picker date is stored as text in yyyy-MM-dd form.
            ddtable.Dtime = ddtime.Value.ToString("yyyy-MM-dd");
            return ddtable;
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A blank employee number or target department stops the save before anything reaches
            // the database.
            if (ddgh.Text.Trim() == "" || ddxbm.Text.Trim() == "")
            {
                MessageBox.Show("工号和调入部门不可为空", "提示");
                return;
            }
            int number = ddsql.InsertDataDdtable(GetData());
            if (number > 0)
            {
                MessageBox.Show("保存成功", "提示信息");
            }
            else
            {
                MessageBox.Show("保存失败", "提示信息");
            }
        }

        private void 更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int number = ddsql.UpdateDdtable(GetData());
            if (number > 0)
            {
                MessageBox.Show("更改成功", "提示信息");
            }
            else
            {
                MessageBox.Show("更改失败", "提示信息");
            }
        }
    }
}
