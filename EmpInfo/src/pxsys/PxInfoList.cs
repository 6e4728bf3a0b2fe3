using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 培训信息列表
    /// </summary>
    public partial class PxInfoList : Form
    {
        OperateSQL.EmpPxProjecttable dal = new OperateSQL.EmpPxProjecttable();
        OperateSQL.PxEmpstable demp = new OperateSQL.PxEmpstable();

        public PxInfoList()
        {
            InitializeComponent();
            DataBind();
        }

        private void DataBind()
        {
            string sql = "select p.Num as 编号,p.PxName as 培训项目,t.TypeName as 培训分类,p.Pxjg as 培训机构,p.Pxdd as 培训地点,p.Pxrs as 培训人数,p.Pxfy as 培训费用,p.Jsjg as 负责人,p.Pxzq as 课时,p.PxStartDate as 开始时间,p.PxEndDate as 结束时间,p.Editer as 录入人 from EmpPxProjecttable p left join EmpPxTypetable t on t.Num=p.Typebh";
            string name = txtFind.Text.Trim();
            DataTable dt = name != "" ? DataConnection.Connection.SelectForDataTable(sql + " where p.PxName like @PxName", new SqlParameter("@PxName", "%" + name + "%")) : DataConnection.Connection.SelectForDataTable(sql);
            dgvPx.DataSource = dt;
        }

        /// <summary>
        /// 编辑项目的参训员工和课程
        /// </summary>
        private void EditEmps()
        {
            if (dgvPx.CurrentRow == null)
            {
                MessageBox.Show("请选择培训项目!", "操作提示");
                return;
            }
            AddEmpsAndKc fm = new AddEmpsAndKc(dgvPx.CurrentRow.Cells["编号"].Value.ToString());
            fm.ShowDialog();
            DataBind();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        private void edit_Click(object sender, EventArgs e)
        {
            EditEmps();
        }

        private void dgvPx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditEmps();
        }

        private void del_Click(object sender, EventArgs e)
        {
            if (dgvPx.CurrentRow == null)
            {
                MessageBox.Show("请选择培训项目!", "操作提示");
                return;
            }
            string num = dgvPx.CurrentRow.Cells["编号"].Value.ToString();
            if (MessageBox.Show("确定删除该培训项目及其参训员工吗?", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dal.Delete(num);
                demp.DeleteNullInfo(num);
                DataBind();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
