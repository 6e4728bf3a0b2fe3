using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;
using Common;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 培训计划管理
    /// </summary>
    public partial class Pxjh : Form
    {
        private string server = Application.StartupPath;
        OpSqlAction osa = new OpSqlAction();
        OperateSQL.EmpPxPlantable dal = new OperateSQL.EmpPxPlantable();
        MenberClass.EmpPxPlantable model = new MenberClass.EmpPxPlantable();
        DataTable kcDt = null;//选择的课程(num,name)
        string planFj = "";//附件编号(File_stream.strid)
        string loginName = "";

        public Pxjh()
        {
            InitializeComponent();
            InitForm();
            DataBind();
        }

        #region 方法
        private void InitForm()
        {
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            //计划按分类名称归类(培训项目选择列表按名称查找计划)
            DataTable dt = osa.GetDtBySql("select TypeName from EmpPxTypetable");
            cobType.DataSource = dt;
            cobType.DisplayMember = "TypeName";
        }

        private void DataBind()
        {
            // The Chinese aliases are the column names that CellClick, edit and del look up, so
            // they must change together. PlanState 2 shows 已通过, 1 shows 未通过, and any other value,
            // including null, shows 待审核.
            string sql = "select Num as 编号,PlanName as 计划名称,Pxjg as 培训机构,Pxrs as 培训人数,Pxfy as 培训费用,Zzr as 负责人,PxType as 培训分类,PlanDis as 计划描述,case PlanState when 2 then '已通过' when 1 then '未通过' else '待审核' end as 审核状态,Shr as 审核人,PxKc,Planfj from EmpPxPlantable";
            string name = txtFind.Text.Trim();
            // An empty search box lists every plan. The name goes in as a parameter inside the
            // LIKE wildcards.
            DataTable dt2 = name != "" ? DataConnection.Connection.SelectForDataTable(sql + " where PlanName like @PlanName", new SqlParameter("@PlanName", "%" + name + "%")) : DataConnection.Connection.SelectForDataTable(sql);
            //附件图标列,附件编号放在隐藏列
            dt2.Columns.Add("附件", typeof(Image));
            foreach (DataRow dr in dt2.Rows)
            {
                // fj1 marks a plan with an attachment, fj2 one without. Icons are loaded from disk
                // on every rebind.
                dr["附件"] = Image.FromFile(server + (dr["Planfj"].ToString() != "" ? "/image/fj1.png" : "/image/fj2.png"));
            }
            dgvPlan.DataSource = dt2;
        }

        /// <summary>
        /// 课程列表存为 'a','b', 形式
        /// </summary>
        private string KcList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in kcDt.Rows)
            {
                // Quotes are doubled so each num stays one literal. Nums A1 and B'2 give
                // 'A1','B''2', with a trailing comma.
                sb.Append("'" + dr["num"].ToString().Replace("'", "''") + "',");
            }
            return sb.ToString();
        }

        private bool SetModel()
        {
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("计划名称不能为空!", "计划提示");
                return false;
            }
            // model is one shared instance reused by add and edit. Num and PxKc are set by the
            // caller after this returns.
            model.PlanName = txtName.Text.Trim();
            model.Pxjg = txtJg.Text.Trim();
            model.Pxrs = Util.ConvertStringToInt(txtRs.Text.Trim());
            model.Pxfy = Util.ConvertStringToDecimal(txtFy.Text.Trim());
            model.PlanDis = txtDis.Text.Trim();
            model.Planfj = planFj;
            model.Zzr = txtZzr.Text.Trim();
            // The type is stored as the combo's display text, i.e. TypeName.
            model.PxType = cobType.Text;
            return true;
        }

        /// <summary>
        /// 上传附件到 File_stream,记下编号
        /// </summary>
        private void UpFile(string fileName)
        {
            MenberClass.File_stream fs = new MenberClass.File_stream();
            // Attachment ids carry the JH prefix ahead of the generated order id.
            fs.strid = "JH" + Util.GetOrderId();
            fs.filename = Path.GetFileNameWithoutExtension(fileName);
            fs.filetype = Path.GetExtension(fileName).TrimStart('.');
            fs.filepath = fileName;
            fs.FileStream = File.ReadAllBytes(fileName);
            fs.FileString = "";
            fs.fileflag = 3;
            // planFj and the label change only on a successful insert. On failure the previous
            // attachment id stays in use.
            if (new OperateSQL.File_Stream().Add(fs))
            {
                planFj = fs.strid;
                lbFj.Text = Path.GetFileName(fileName);
            }
        }
        #endregion

        #region 事件
        private void dgvPlan_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // These columns come from the data source, so they can be hidden only after binding
            // completes.
            dgvPlan.Columns["PxKc"].Visible = false;
            dgvPlan.Columns["Planfj"].Visible = false;
        }

        private void dgvPlan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPlan.CurrentRow == null) return;
            DataGridViewRow r = dgvPlan.CurrentRow;
            txtName.Text = r.Cells["计划名称"].Value.ToString();
            txtJg.Text = r.Cells["培训机构"].Value.ToString();
            txtRs.Text = r.Cells["培训人数"].Value.ToString();
            txtFy.Text = r.Cells["培训费用"].Value.ToString();
            txtZzr.Text = r.Cells["负责人"].Value.ToString();
            cobType.Text = r.Cells["培训分类"].Value.ToString();
            txtDis.Text = r.Cells["计划描述"].Value.ToString();
            planFj = r.Cells["Planfj"].Value.ToString();
            // This shows the attachment id, not a file name as after an upload.
            lbFj.Text = planFj;
            lbKc.Text = r.Cells["PxKc"].Value.ToString();
            // Clearing kcDt means edit keeps the stored PxKc unless courses are picked again. lbKc
            // shows the stored list meanwhile.
            kcDt = null;
        }

        /// <summary>
        /// 点击附件图标查看附件
        /// </summary>
        private void dgvPlan_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the 附件 column holds Image values, so this reacts to icon clicks alone.
            if (dgvPlan.CurrentCell != null && dgvPlan.CurrentCell.Value is Image)
            {
                string fj = dgvPlan.CurrentRow.Cells["Planfj"].Value.ToString();
                if (!string.IsNullOrEmpty(fj))
                {
                    FileCk fc = new FileCk(fj);
                    fc.ShowDialog();
                }
            }
        }

        private void btnKc_Click(object sender, EventArgs e)
        {
            Wqkc fm = new Wqkc("", "", 3);
            fm.priEvent += new EventHandler(this.Main_Envent);
            fm.Owner = this;
            fm.ShowDialog();
        }

        private void Main_Envent(object sender, EventArgs e)
        {
            // Wqkc raises priEvent with itself as sender, and the chosen rows are read from it.
            Wqkc vf = (Wqkc)sender;
            kcDt = vf.kcDt;
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in kcDt.Rows)
            {
                sb.Append(dr["name"].ToString() + " ");
            }
            // Names are space-separated with the hour count after them, e.g. "A B (12课时)".
            lbKc.Text = sb.ToString() + "(" + vf.ks + "课时)";
        }

        private void btnFj_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                UpFile(dialog.FileName);
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        private void add_Click(object sender, EventArgs e)
        {
            if (!SetModel()) return;
            //新计划不带所点计划的附件,只带为它上传的
            if (dgvPlan.CurrentRow != null && planFj == dgvPlan.CurrentRow.Cells["Planfj"].Value.ToString())
            {
                model.Planfj = "";
            }
            model.Num = Util.GetOrderId();
            if (dal.Add(model) > 0)
            {
                if (kcDt != null)
                {
                    // PxKc is written in a second update, only after the insert succeeded and only
                    // when courses were chosen in this session.
                    model.PxKc = KcList();
                    dal.UpdateKcByNum(model);
                }
                MessageBox.Show("添加培训计划成功!", "计划提示");
                DataBind();
            }
            else
            {
                MessageBox.Show("添加培训计划失败!", "计划提示");
            }
        }

        private void edit_Click(object sender, EventArgs e)
        {
            if (dgvPlan.CurrentRow == null)
            {
                MessageBox.Show("请选择要修改的计划!", "计划提示");
                return;
            }
            if (!SetModel()) return;
            model.Num = dgvPlan.CurrentRow.Cells["编号"].Value.ToString();
            if (dal.Update(model) > 0)
            {
                //重新选择了课程才改课程列表
                if (kcDt != null)
                {
                    model.PxKc = KcList();
                    dal.UpdateKcByNum(model);
                }
                MessageBox.Show("修改培训计划成功!", "计划提示");
                DataBind();
            }
            else
            {
                MessageBox.Show("修改培训计划失败!", "计划提示");
            }
        }

        private void del_Click(object sender, EventArgs e)
        {
            if (dgvPlan.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的计划!", "计划提示");
                return;
            }
            string num = dgvPlan.CurrentRow.Cells["编号"].Value.ToString();
            if (MessageBox.Show("确定删除该培训计划吗?", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dal.Delete(num);
                DataBind();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
