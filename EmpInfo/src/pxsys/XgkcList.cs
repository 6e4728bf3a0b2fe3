/*
 * Maintains training course records for a single form. The constructor loads the category list
 * into the combo box, then fills the grid with courses joined to their category names, filtered by
 * a name fragment when one is typed. Clicking a row copies its values into the edit boxes. Add and
 * edit both fill the one shared model through SetModel and differ only in where Num comes from.
 * Each successful add or edit, and each confirmed delete, reloads the grid through DataBind.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;
using Common;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 相关课程信息
    /// </summary>
    public partial class XgkcList : Form
    {
        OpSqlAction osa = new OpSqlAction();
        OperateSQL.Pxkctable dal = new OperateSQL.Pxkctable();
        /// <summary>
        /// Reused for every add and edit: SetModel overwrites every field except Num, which the
        /// calling handler sets afterwards.
        /// </summary>
        MenberClass.Pxkctable model = new MenberClass.Pxkctable();
        /// <summary>
        /// Stays empty when no user name is set, and is written into Editer on each save.
        /// </summary>
        string loginName = "";

        public XgkcList()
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
            //培训分类(课程存分类编号,培训项目按分类编号列出课程)
            DataTable dt = osa.GetDtBySql("select Num,TypeName from EmpPxTypetable");
            cobPxfl.DataSource = dt;
            cobPxfl.DisplayMember = "TypeName";
            cobPxfl.ValueMember = "Num";
        }

        private void DataBind()
        {
            // The left join keeps courses whose Pxfl matches no category. The raw Pxfl column is
            // selected so CellClick can select the combo entry by value, and it is hidden once
            // binding finishes.
            string sql = "select k.Num as 课程编号,k.KcName as 课程名称,t.TypeName as 培训分类,k.Kckhfs as 考核方式,k.Kcfzr as 负责人,k.KcTime as 课时,k.Editer as 录入人,k.Pxfl from Pxkctable k left join EmpPxTypetable t on t.Num=k.Pxfl";
            string name = txtFind.Text.Trim();
            DataTable dt;
            // With an empty search box, all courses are listed. Typing "安全" sends the parameter
            // "%安全%", which matches any course name containing that text.
            if (name != "")
            {
                dt = DataConnection.Connection.SelectForDataTable(sql + " where k.KcName like @KcName", new SqlParameter("@KcName", "%" + name + "%"));
            }
            else
            {
                dt = DataConnection.Connection.SelectForDataTable(sql);
            }
            dgvKc.DataSource = dt;
        }

        /// <summary>
        /// 从输入框取课程信息
        /// </summary>
        private bool SetModel()
        {
            // Returns false before touching the model, so the calling handler stops without
            // saving.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("课程名称不能为空!", "课程提示");
                return false;
            }
            model.KcName = txtName.Text.Trim();
            // With no category selected, an empty string is stored.
            model.Pxfl = cobPxfl.SelectedValue == null ? "" : cobPxfl.SelectedValue.ToString();
            model.Kckhfs = txtKhfs.Text.Trim();
            model.Kcfzr = txtFzr.Text.Trim();
            model.KcTime = Util.ConvertStringToInt(txtKs.Text.Trim());
            model.Editer = loginName;
            return true;
        }
        #endregion

        #region 事件
        private void dgvKc_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each DataSource assignment regenerates the columns, so Pxfl must be hidden again
            // after every bind.
            dgvKc.Columns["Pxfl"].Visible = false;
        }

        private void dgvKc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvKc.CurrentRow == null) return;
            // The cells are looked up by the column aliases in DataBind's SQL, so renaming an
            // alias there breaks these lookups.
            txtName.Text = dgvKc.CurrentRow.Cells["课程名称"].Value.ToString();
            cobPxfl.SelectedValue = dgvKc.CurrentRow.Cells["Pxfl"].Value.ToString();
            txtKhfs.Text = dgvKc.CurrentRow.Cells["考核方式"].Value.ToString();
            txtFzr.Text = dgvKc.CurrentRow.Cells["负责人"].Value.ToString();
            txtKs.Text = dgvKc.CurrentRow.Cells["课时"].Value.ToString();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        private void add_Click(object sender, EventArgs e)
        {
            if (!SetModel()) return;
            // Each add takes a freshly generated id; an edit reuses the selected row's id instead.
            model.Num = Util.GetOrderId();
            if (dal.Add(model) > 0)
            {
                MessageBox.Show("添加课程成功!", "课程提示");
                DataBind();
            }
            else
            {
                MessageBox.Show("添加课程失败!", "课程提示");
            }
        }

        private void edit_Click(object sender, EventArgs e)
        {
            if (dgvKc.CurrentRow == null)
            {
                MessageBox.Show("请选择要修改的课程!", "课程提示");
                return;
            }
            if (!SetModel()) return;
            // SetModel runs first, so an empty name aborts the edit before the row id is read.
            model.Num = dgvKc.CurrentRow.Cells["课程编号"].Value.ToString();
            if (dal.Update(model) > 0)
            {
                MessageBox.Show("修改课程成功!", "课程提示");
                DataBind();
            }
            else
            {
                MessageBox.Show("修改课程失败!", "课程提示");
            }
        }

        private void del_Click(object sender, EventArgs e)
        {
            if (dgvKc.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的课程!", "课程提示");
                return;
            }
            string num = dgvKc.CurrentRow.Cells["课程编号"].Value.ToString();
            if (MessageBox.Show("确定删除该课程吗?", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The grid is reloaded without checking the result of the delete.
                dal.delete(num);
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
