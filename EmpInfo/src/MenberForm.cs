using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo
{
    /// <summary>
    /// 部门设置：部门列表，新增、修改经 AddPart，删除部门
    /// </summary>
    public partial class MenberForm : Form
    {
        private OpSqlAction osa = new OpSqlAction();

        public MenberForm()
        {
            // The icon path is relative, so this relies on Program.Main setting the working
            // directory to the startup folder.
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            InitForm();
            BindPart();
        }

        private void InitForm()
        {
            MinimizeBox = false;
            ShowInTaskbar = false;
            dgvPart.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 绑定部门列表
        /// </summary>
        private void BindPart()
        {
            DataTable dt = osa.GetDtBySql("select num as 部门编号,Part as 部门名称,DutyNum as 部门职位,Eidter as 操作人 from Parttable order by num");
            dgvPart.DataSource = dt;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty number is passed here. Edit passes the selected row's department number
            // instead.
            AddPart frm = new AddPart("");
            frm.ShowDialog();
            // ShowDialog blocks until AddPart closes, so the list is rebound only after any save
            // in the dialog.
            BindPart();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvPart.CurrentRow == null)
            {
                MessageBox.Show("请选择要修改的部门!", "修改提示");
                return;
            }
            // Cells[0] is 部门编号 because of the column order in BindPart's query. Reordering that
            // select changes which value is passed.
            AddPart frm = new AddPart(dgvPart.CurrentRow.Cells[0].Value.ToString().Trim());
            frm.ShowDialog();
            BindPart();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvPart.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的部门!", "删除提示");
                return;
            }
            string num = dgvPart.CurrentRow.Cells[0].Value.ToString().Trim();
            string part = dgvPart.CurrentRow.Cells[1].Value.ToString().Trim();
            if (MessageBox.Show("确定删除部门 " + part + " ？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The number goes in as a parameter rather than into the SQL text, so quotes in it
                // need no escaping.
                SqlParameter[] prs = { new SqlParameter("@num", SqlDbType.Char, 10) };
                prs[0].Value = num;
                if (DataConnection.Connection.Update("delete from Parttable where num=@num", prs))
                {
                    BindPart();
                }
                else
                {
                    MessageBox.Show("删除部门失败!", "删除提示");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
