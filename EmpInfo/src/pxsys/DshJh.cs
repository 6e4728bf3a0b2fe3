using System;
using System.Data;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 待审核计划：PlanState 0 待审核, 1 未通过, 2 已通过
    /// </summary>
    public partial class DshJh : Form
    {
        OperateSQL.EmpPxPlantable dal = new OperateSQL.EmpPxPlantable();
        OperateSQL.EmpPxPlanYjtable dyj = new OperateSQL.EmpPxPlanYjtable();
        string loginName = "";

        public DshJh()
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            DataBind();
        }

        private void DataBind()
        {
            DataTable dt = DataConnection.Connection.SelectForDataTable("select Num as 编号,PlanName as 计划名称,Pxjg as 培训机构,Pxrs as 培训人数,Pxfy as 培训费用,Zzr as 负责人,PxType as 培训分类,PlanDis as 计划描述 from EmpPxPlantable where PlanState is null or PlanState=0");
            dgvPlan.DataSource = dt;
        }

        /// <summary>
        /// 审核当前计划并记下领导意见
        /// </summary>
        private void Sh(int state, string shstate)
        {
            if (dgvPlan.CurrentRow == null)
            {
                MessageBox.Show("没有待审核的计划!", "审核提示");
                return;
            }
            MenberClass.EmpPxPlantable model = new MenberClass.EmpPxPlantable();
            model.Num = dgvPlan.CurrentRow.Cells["编号"].Value.ToString();
            model.Shr = loginName;
            model.PlanState = state;
            if (dal.ShByNum(model) > 0)
            {
                MenberClass.EmpPxPlanYjtable yj = new MenberClass.EmpPxPlanYjtable();
                yj.Num = model.Num;
                yj.Jhyj = txtYj.Text.Trim();
                yj.shstate = shstate;
                yj.shr = loginName;
                dyj.Add(yj);
                txtYj.Text = "";
                MessageBox.Show("审核完成!", "审核提示");
                DataBind();
            }
            else
            {
                MessageBox.Show("审核失败!", "审核提示");
            }
        }

        private void pass_Click(object sender, EventArgs e)
        {
            Sh(2, "通过");
        }

        private void nopass_Click(object sender, EventArgs e)
        {
            Sh(1, "不通过");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
