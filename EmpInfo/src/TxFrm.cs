/*
 * Lists employees linked to today's date and shows their details on demand. When the form loads,
 * it runs one count query per date column against Epeotable and fills the left grid with one row
 * per column. Each row holds the column name as a hidden key and a message with the count.
 * Clicking a row reads that key and loads the matching employees into the right grid. Both steps
 * go through operate.GetDay with the same tn value and compare against the single date string held
 * in time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EmpInfo
{
    public partial class TxFrm : Form
    {
        DataConnection.Connection operate = new DataConnection.Connection();
        Common.ControlHelp ch = new Common.ControlHelp();
        private DataTable table = new DataTable();
        string tn = "cs";
        /// <summary>
        /// Captured once when the form is built, as the current culture's short date string. Every
        /// query compares date columns against this text, so it must match how those columns are
        /// stored, and a form left open past midnight keeps the earlier day.
        /// </summary>
        string time = DateTime.Now.ToShortDateString();
        /// <summary>
        /// Names of the five date columns. A click is acted on only when the row's hidden key is
        /// one of these, and only then is that key joined into the query as a column name.
        /// </summary>
        private static readonly string[] dateFields = { "Ebirth", "Ghtks", "Ghtjs", "Gsyjs", "Glzsj" };
        public TxFrm()
        {
            this.Icon = new System.Drawing.Icon("image/项目2.ico");
            InitializeComponent();
            this.Load += new EventHandler(TxFrm_Load);
            dgv_left.AllowUserToAddRows = false;
            dgv_right.AllowUserToAddRows = false;
            dgv_left.CellContentClick += new DataGridViewCellEventHandler(dgv_left_CellContentClick);
            ch.setRowStyle(dgv_left);
            ch.setRowStyle(dgv_right);
        }

        private void dgv_left_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is hidden in Load but still holds the key, so a click on any cell of a row
            // reads that row's date column name.
            string field = dgv_left.CurrentRow.Cells[0].Value.ToString().Trim();
            if (!dateFields.Contains(field))
                return;
            string sql = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Ecompany as 单位名称,Esex as 性别,Ebirth as 出生日期,Ghtks as 入职时间,Ghtks as 合同开始,Ghtjs as 合同结束 from Epeotable where " + field + "='" + time.Replace("'", "''") + "'";
            DataSet ds = operate.GetDay(sql,tn);
            
            dgv_right.DataSource = ds.Tables[0];
        }

        private void TxFrm_Load(object sender, EventArgs e)
        {
            this.Text = "人事提醒";
            int canusenum = 0;
            DataColumn dc = null;
            // Column 0 holds the date column name as the key, and column 1 holds the text shown to
            // the user.
            dc = table.Columns.Add("名称", System.Type.GetType("System.String"));
            dc = table.Columns.Add("提醒事件", System.Type.GetType("System.String"));
            
            DataRow row = null;
            string sql1 = "select Gonghao from Epeotable where Ebirth='" + time + "'";
            DataSet ds1 = operate.GetDay(sql1,tn);
            // Only the row count is used: for example, three matching rows give "今天过生日员工 3 人".
            canusenum = ds1.Tables[0].Rows.Count;
            row = table.NewRow();
            row[0] = "Ebirth";
            row[1] = "今天过生日员工 " + canusenum.ToString() + " 人";
            table.Rows.Add(row);

            DataRow row2 = null;
            string sql2 = "select Gonghao from Epeotable where Ghtks='" + time + "'";
            DataSet ds2 = operate.GetDay(sql2,tn);
            canusenum = ds2.Tables[0].Rows.Count;
            row2 = table.NewRow();
            row2[0] = "Ghtks";
            row2[1] = "今天新入职员工 " + canusenum.ToString() + " 人";
            table.Rows.Add(row2);

            DataRow row3 = null;
            string sql3 = "select Gonghao from Epeotable where Ghtjs='" + time + "'";
            DataSet ds3 = operate.GetDay(sql3,tn);
            canusenum = ds3.Tables[0].Rows.Count;
            row3 = table.NewRow();
            row3[0] = "Ghtjs";
            row3[1] = "今天合同到期员工 " + canusenum.ToString() + " 人";
            table.Rows.Add(row3);

            DataRow row4 = null;
            string sql4 = "select Gonghao from Epeotable where Gsyjs='" + time + "'";
            DataSet ds4 = operate.GetDay(sql4,tn);
            canusenum = ds4.Tables[0].Rows.Count;
            row4 = table.NewRow();
            row4[0] = "Gsyjs";
            row4[1] = "今天试用到期员工 " + canusenum.ToString() + " 人";
            table.Rows.Add(row4);

            DataRow row5 = null;
            string sql5 = "select Gonghao from Epeotable where Glzsj='"+time+"'";
            DataSet ds5 = operate.GetDay(sql5,tn);
            canusenum = ds5.Tables[0].Rows.Count;
            row5 = table.NewRow();
            row5[0] = "Glzsj";
            row5[1] = "今天离职员工 " + canusenum.ToString() + " 人";
            table.Rows.Add(row5);

            dgv_left.DataSource = table;
            // Hidden so users see only the message, while the click handler still reads the key
            // from it.
            dgv_left.Columns[0].Visible = false;
            dgv_left.Columns[0].Width = 200;
        }
    }
}
