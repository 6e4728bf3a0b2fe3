/*
 * Dialog for picking one training project within the category name given to the constructor. The
 * first tab lists past projects (Pxstate=3) in dgvPxxm, and the second lists approved plans
 * (PlanState='2') in dgvJhpx. Each tab is reloaded from the database when it is selected, and the
 * index field records which tab is showing. btnOk reads the checked row from that tab's grid into
 * the public fields, sets act, raises accept and closes the form, so a caller subscribes to accept
 * and reads the fields in its handler.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OperateSQL;
using System.Data.SqlClient;
using DataConnection;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 培训项目选择列表
    /// </summary>
    public partial class PxxmList : Form
    {
        private OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// The public result fields are filled by btnOk_Click just before accept is raised.
        /// </summary>
        public string pxName;
        public string Num;
        /// <summary>
        /// Set to 0 when the choice came from the past-project tab and to 1 when it came from the
        /// plan tab.
        /// </summary>
        public int act; //标识符号
        public string pxJg;
        public string pxRs;
        public string pxFy;
        public string Fzr;
        /// <summary>
        /// Category name used as the filter on both tabs.
        /// </summary>
        private string pxTp = ""; //培训分类
        /// <summary>
        /// "0" or "1"; it follows the selected tab and decides which grid btnOk_Click reads.
        /// </summary>
        private string index = "0"; //页面标识

        public PxxmList(string type)
        {
            InitializeComponent();
            pxTp = type;
            this.InitForm();
            // The first tab is bound here because SelectedIndexChanged does not fire for the
            // initial selection.
            BindWqpx(pxTp);
        }

        private void InitForm()
        {
            // TopMost keeps this dialog in front of the form that opened it.
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Raised with this form as sender after the result fields are set; it is not raised on
        /// close or when several rows are checked.
        /// </summary>
        public event EventHandler accept;

        /// <summary>
        /// 绑定往期培训项目
        /// </summary>
        /// <param name="tp"></param>
        private void BindWqpx(string tp)
        {
            string strSql = "";
            if (!string.IsNullOrEmpty(tp))
            {
                // Maps the category name to its Num code for the Typebh filter. An empty tp adds
                // no filter, so every Pxstate=3 project is listed.
                string typebh = osa.GetVal("select Num from EmpPxTypetable where TypeName='" + tp.Replace("'", "''") + "'");
                strSql = " and Typebh = '" + typebh + "'";
            }
            // The designer's checkbox column sits at index 0, so these aliases land at indexes 1
            // to 8; btnOk_Click reads indexes 1 to 6 by position.
            DataTable wqpxDt = osa.GetDtBySql("select Num as 项目编号,PxName as 培训项目,Pxjg as 培训机构,Pxrs as 培训人数,Pxfy as 培训费用,Jsjg as 负责人,PxStartDate as 培训开始时间,PxEndDate as 培训结束时间 from EmpPxProjecttable where Pxstate=3" + strSql);
            // With no rows, the grid keeps whatever it showed before and only the message appears.
            if (wqpxDt.Rows.Count > 0)
            {
                this.dgvPxxm.DataSource = wqpxDt;
                this.dgvPxxm.AllowUserToAddRows = false;
                foreach (DataGridViewColumn col in dgvPxxm.Columns)
                {
                    bool addToSee = false;
                    string hd = col.Name;
                    switch (hd)
                    {
                        // The id column is hidden but stays at index 1, where btnOk_Click reads
                        // it.
                        case "项目编号":
                            col.Visible = addToSee;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                MessageBox.Show("选择的分类下没有可以选择的往期培训项目", "选择提示");
            }
        }
        /// <summary>
        /// 绑定培训机构
        /// </summary>
        /// <param name="tp"></param>
        private void BindPxjg(string tp)
        {

        }
        /// <summary>
        /// 运用datatable转换成字符串类型
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable CreateTable(DataTable dt)
        {
            // Reads the first four columns of dt by position, so dt needs at least four; DBNull
            // values become "".
            DataTable t = new DataTable();
            DataColumn c1 = new DataColumn("name", typeof(string));
            DataColumn c2 = new DataColumn("jg", typeof(string));
            DataColumn c3 = new DataColumn("ks", typeof(string));
            DataColumn c4 = new DataColumn("js", typeof(string));
            t.Columns.Add(c1);
            t.Columns.Add(c2);
            t.Columns.Add(c3);
            t.Columns.Add(c4);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = t.NewRow();
                if (!string.IsNullOrEmpty(dt.Rows[i][0].ToString()))
                {
                    dr["name"] = dt.Rows[i][0].ToString();
                }
                else
                {
                    dr["name"] = "";
                }
                if (!string.IsNullOrEmpty(dt.Rows[i][1].ToString()))
                {
                    dr["jg"] = dt.Rows[i][1].ToString();
                }
                else
                {
                    dr["jg"] = "";
                }
                if (!string.IsNullOrEmpty(dt.Rows[i][2].ToString()))
                {
                    dr["ks"] = dt.Rows[i][2].ToString();
                }
                else
                {
                    dr["ks"] = "";
                }
                if (!string.IsNullOrEmpty(dt.Rows[i][3].ToString()))
                {
                    dr["js"] = dt.Rows[i][3].ToString();
                }
                else
                {
                    dr["js"] = "";
                }
                t.Rows.Add(dr);
            }
            DataTable res = new DataTable();
            DataColumn r = new DataColumn("info", typeof(string));
            res.Columns.Add(r);

            for (int j = 0; j < t.Rows.Count; j++)
            {
                DataRow row = res.NewRow();
                // Example: ("Safety","Org A","s","e") gives 项目名称：<Safety> 培训机构：{Org A} 开始时间：|s|
                // 结束时间：|e|.
                string strInfo = "项目名称："+"<" + t.Rows[j][0].ToString() + ">"+" 培训机构："+"{"+ t.Rows[j][1].ToString() + "}"+" 开始时间："+"|" + t.Rows[j][2].ToString() + "|"+" 结束时间："+"|" + t.Rows[j][3].ToString() + "|";
                row["info"] = strInfo;
                res.Rows.Add(row);
            }
            return res;
        }
        #region 按钮事件
        private void button1_Click(object sender, EventArgs e)
        {
            // Closes without raising accept, so the result fields keep their previous values.
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (index == "0")
            {
                string names = "";
                string id = "";
                string pxJg = ""; //培训机构
                string pxRs = ""; //培训人员
                string pxFy = ""; //培训费用
                string fzr = ""; //负责人
                int dgvSign = 0; //符合条件标识
                for (int i = 0; i < dgvPxxm.Rows.Count; i++)
                {
                    // A null checkbox value means the box was never toggled and counts as
                    // unchecked.
                    if (!(dgvPxxm.Rows[i].Cells[0].Value == null) && (bool)dgvPxxm.Rows[i].Cells[0].Value)
                    {
                        dgvSign += 1;
                        // Each checked row overwrites these locals; this only matters when exactly
                        // one row is checked, since more than one is rejected below.
                        names = dgvPxxm.Rows[i].Cells[2].Value.ToString(); //项目名称
                        id = dgvPxxm.Rows[i].Cells[1].Value.ToString(); //编号
                        pxJg = dgvPxxm.Rows[i].Cells[3].Value.ToString(); //机构
                        pxRs = dgvPxxm.Rows[i].Cells[4].Value.ToString(); //培训人员
                        pxFy = dgvPxxm.Rows[i].Cells[5].Value.ToString(); //培训费用
                        fzr = dgvPxxm.Rows[i].Cells[6].Value.ToString(); //负责人
                    }
                }
                // More than one checked row leaves the dialog open. With none checked, the code
                // falls through and passes empty strings with act = 0.
                if (dgvSign > 1)
                {
                    MessageBox.Show("不允许多项选择!", "选择提示");
                    return;
                }
                else
                {
                    act = 0;
                    this.pxName = names; //培训项目名称
                    this.Num = id; //显示编号字段
                    this.pxJg = pxJg; //机构
                    this.pxRs = pxRs; //培训人员
                    this.pxFy = pxFy; //培训费用
                    this.Fzr = fzr; //负责人
                    //委托
                    if (this.accept != null)
                    {
                        accept(this, EventArgs.Empty);
                    }
                    // The form closes after accept, so handlers read the fields while the form is
                    // still alive.
                    this.Close();
                }
            }
            // After the first branch closes the form, index is still "0", so this block is
            // skipped.
            if (index == "1")
            {
                int dgvSign = 0; //符合条件标识
                string names = "";
                string id = "";
                string pxJg = ""; //培训机构
                string pxRs = ""; //培训人员
                string pxFy = ""; //培训费用
                string fzr = ""; //负责人
                // Same positional layout as dgvPxxm: id at 1, name at 2, and the other fields at 3
                // to 6.
                for (int i = 0; i < dgvJhpx.Rows.Count; i++)
                {
                    if (!(dgvJhpx.Rows[i].Cells[0].Value == null) && (bool)dgvJhpx.Rows[i].Cells[0].Value)
                    {
                        dgvSign += 1;
                        names = dgvJhpx.Rows[i].Cells[2].Value.ToString();
                        id = dgvJhpx.Rows[i].Cells[1].Value.ToString();
                        pxJg = dgvJhpx.Rows[i].Cells[3].Value.ToString(); //机构
                        pxRs = dgvJhpx.Rows[i].Cells[4].Value.ToString(); //培训人员
                        pxFy = dgvJhpx.Rows[i].Cells[5].Value.ToString(); //培训费用
                        fzr = dgvJhpx.Rows[i].Cells[6].Value.ToString(); //负责人
                    }
                }
                if (dgvSign > 1)
                {
                    MessageBox.Show("不允许多项选择!", "选择提示");
                    return;
                }
                else
                {
                    this.pxName = names; //培训项目名称
                    this.Num = id; //显示编号字段
                    this.pxJg = pxJg; //机构
                    this.pxRs = pxRs; //培训人员
                    this.pxFy = pxFy; //培训费用
                    this.Fzr = fzr; //负责人
                    // Marks the result as coming from the plan tab.
                    act = 1;
                    if (this.accept != null)
                    {
                        accept(this, EventArgs.Empty);
                    }
                    this.Close();
                }
            }
        }
        /// <summary>
        /// 页面切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wqpx_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.index = this.wqpx.SelectedIndex.ToString();
            if (index == "0")
            {
                // Switching tabs rebinds from the database each time, which rebuilds the grid
                // rows.
                this.BindWqpx(pxTp);
            }
            if (index == "1")
            {
                this.Jhpx(pxTp);
            }
        }
        #endregion
        /// <summary>
        /// 绑定计划项目
        /// </summary>
        private void Jhpx(string pxfl)
        {
            // Filters on the category name directly in PxType, unlike BindWqpx, which maps the
            // name to Num; a null category compares against ''.
            string strSql = " where PlanState='2' and PxType='" + (pxfl ?? "").Replace("'", "''") + "'";
            //确认状态为通过
            DataTable dt = osa.GetDtBySql("select Num as 编号,PlanName as 培训项目,Pxjg as 培训机构,Pxrs as 培训人数,Pxfy as 培训费用,Zzr as 负责人,PxType as 培训分类 from EmpPxPlantable" + strSql);
            if (dt.Rows.Count > 0)
            {
                // 编号 lands at index 1 and 负责人 at 6 after the checkbox column; 培训分类 at 7 is not
                // read by btnOk_Click.
                this.dgvJhpx.DataSource = dt;
                this.dgvJhpx.AllowUserToAddRows = false;
                foreach (DataGridViewColumn col in dgvJhpx.Columns)
                {
                    bool addToSee = false;
                    string hd = col.Name;
                    switch (hd)
                    {
                        case "编号":
                            col.Visible = addToSee;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                MessageBox.Show("选择的分类下没有可以选择的计划培训项目", "选择提示");
            }
        }
    }
}
