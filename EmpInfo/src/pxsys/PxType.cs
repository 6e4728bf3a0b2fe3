using System;
using System.Data;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 培训分类管理
    /// </summary>
    public partial class PxType : Form
    {
        OpSqlAction osa = new OpSqlAction();
        OperateSQL.EmpPxTypetable dal = new OperateSQL.EmpPxTypetable();

        public PxType()
        {
            InitializeComponent();
            BindType();
        }

        #region 方法
        /// <summary>
        /// 绑定分类列表(列名同 PxTypeAdd 修改后传回的查询)
        /// </summary>
        private void BindType()
        {
            DataTable dt = osa.GetDtBySql("select Num as 分类编号,ParentNum as 父类编号,TypeName as 分类名称,ClassLevel as 分类等级,Description as 描述 from EmpPxTypetable order by ClassId");
            dgvType.DataSource = dt;
        }
        #endregion

        #region 事件
        private void add_Click(object sender, EventArgs e)
        {
            PxTypeAdd fm = new PxTypeAdd("add", "");
            fm.ShowDialog();
            BindType();
        }

        private void edit_Click(object sender, EventArgs e)
        {
            if (dgvType.CurrentRow == null)
            {
                MessageBox.Show("请选择要修改的分类!", "修改提示");
                return;
            }
            string num = dgvType.CurrentRow.Cells["分类编号"].Value.ToString();
            PxTypeAdd fm = new PxTypeAdd("edt", num);
            fm.accept += new EventHandler(this.Main_Accept);
            fm.ShowDialog();
        }

        /// <summary>
        /// 修改成功后按传回的查询刷新当前行
        /// </summary>
        private void Main_Accept(object sender, EventArgs e)
        {
            PxTypeAdd vf = (PxTypeAdd)sender;
            DataTable dt = osa.GetDtBySql(vf.strsql);
            if (dt.Rows.Count > 0 && dgvType.CurrentRow != null)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    dgvType.CurrentRow.Cells[col.ColumnName].Value = dt.Rows[0][col.ColumnName];
                }
            }
        }

        private void del_Click(object sender, EventArgs e)
        {
            if (dgvType.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的分类!", "删除提示");
                return;
            }
            string num = dgvType.CurrentRow.Cells["分类编号"].Value.ToString();
            if (MessageBox.Show("确定删除该分类吗?", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dal.Delete(num);
                BindType();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
