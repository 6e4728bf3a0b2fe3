using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 往期课程选择：act 0 往期项目的课程, 1 计划项目的课程, 3 全部课程(重新选择)
    /// </summary>
    public partial class Wqkc : Form
    {
        private string pxNm = "";//所选项目编号
        private string pnum = "";//新建项目编号
        private int act = 0;
        DataTable kcList = new DataTable();
        /// <summary>
        /// 选中的课程(num,name)
        /// </summary>
        public DataTable kcDt = new DataTable();
        /// <summary>
        /// 选中课程的总课时
        /// </summary>
        public int ks = 0;
        public event EventHandler priEvent;

        public Wqkc(string pxnm, string pnum, int act)
        {
            InitializeComponent();
            this.pxNm = pxnm;
            this.pnum = pnum;
            this.act = act;
            kcDt.Columns.Add("num", typeof(string));
            kcDt.Columns.Add("name", typeof(string));
            InitForm();
        }

        private void InitForm()
        {
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            string sql = "select k.Num as 课程编号,k.KcName as 课程名称,t.TypeName as 培训分类,k.Kckhfs as 考核方式,k.Kcfzr as 负责人,k.KcTime as 课时 from Pxkctable k left join EmpPxTypetable t on t.Num=k.Pxfl";
            List<SqlParameter> prs = new List<SqlParameter>();
            if (act != 3)
            {
                //项目的课程列表 'a','b',
                string tb = act == 0 ? "EmpPxProjecttable" : "EmpPxPlantable";
                DataTable dt = DataConnection.Connection.SelectForDataTable("select PxKc from " + tb + " where Num=@Num", new SqlParameter("@Num", pxNm));
                string kc = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
                List<string> ins = new List<string>();
                foreach (string s in kc.Split(','))
                {
                    string n = s.Trim().Trim('\'');
                    if (n != "")
                    {
                        ins.Add("@k" + ins.Count);
                        prs.Add(new SqlParameter("@k" + (ins.Count - 1), n));
                    }
                }
                sql += " where k.Num in (" + (ins.Count > 0 ? string.Join(",", ins.ToArray()) : "''") + ")";
                lbInfo.Text = "所选项目的课程:";
            }
            else
            {
                lbInfo.Text = "全部课程:";
            }
            kcList = DataConnection.Connection.SelectForDataTable(sql, prs.ToArray());
            //选择列,项目原有课程默认选中
            DataColumn col = new DataColumn("选择", typeof(bool));
            col.DefaultValue = act != 3;
            kcList.Columns.Add(col);
            col.SetOrdinal(0);
            foreach (DataRow dr in kcList.Rows)
            {
                dr["选择"] = act != 3;
            }
            dgvKc.DataSource = kcList;
            dgvKc.AllowUserToAddRows = false;
        }

        private void dgvKc_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn c in dgvKc.Columns)
            {
                c.ReadOnly = c.Name != "选择";
                c.Visible = c.Name != "课程编号";
            }
        }

        #region 按钮事件
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dgvKc.EndEdit();
            kcDt.Rows.Clear();
            ks = 0;
            foreach (DataRow dr in kcList.Rows)
            {
                if (dr["选择"] != DBNull.Value && (bool)dr["选择"])
                {
                    DataRow nr = kcDt.NewRow();
                    nr["num"] = dr["课程编号"].ToString();
                    nr["name"] = dr["课程名称"].ToString();
                    kcDt.Rows.Add(nr);
                    ks += Common.Util.ConvertStringToInt(dr["课时"].ToString());
                }
            }
            if (this.priEvent != null)
            {
                priEvent(this, EventArgs.Empty);
            }
            this.Close();
        }
        #endregion
    }
}
