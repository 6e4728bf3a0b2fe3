/*
 * Shows, adds and edits KPI rows for a duty category and assessment type, reading KPItable joined
 * to KpiDutytable and binding the result through the shared DataTable dt to dgvKpiList. The
 * btnName field holds the mode: tslAdd's name, tslEdit's name, or empty; CellValueChanged and
 * saveData_Click check it to decide what a change means. In add mode NewBind loads rows without
 * the 编号 column and appends a blank row; a weight typed into the last row is split off the earlier
 * rows, with time limiting that to one pass. Saving then writes new rows and changed weights and
 * reloads. In edit mode each changed cell is written at once, keyed by 编号.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using OperateSQL;
using DataConnection;

namespace EmpInfo.gzsys
{
    public partial class KPIList : Form
    {
        public KPIList()
        {
            InitializeComponent();
            SetPic();
            // Index 0 is 月考, the same type the first BindDgv call loads, so the combo and grid
            // agree at startup.
            tsCobKhType.ComboBox.SelectedIndex = 0;
            BindEmpInfo();
            BindDgv("","月考");
        }
        private void SetPic()
        {
            // Image.FromFile throws if a file is missing under the image folder, and that would
            // stop the form from being built.
            addrow.Image = Image.FromFile(Application.StartupPath + "/image/add.png");
            delRow.Image = Image.FromFile(Application.StartupPath + "/image/del.png");
            editData.Image = Image.FromFile(Application.StartupPath + "/image/edit.gif");
            saveData.Image = Image.FromFile(Application.StartupPath + "/image/save.bmp");
            glv.Image = Image.FromFile(Application.StartupPath + "/image/glv.GIF");
            Exist.Image = Image.FromFile(Application.StartupPath + "/image/close.gif");
            delData.Image = Image.FromFile(Application.StartupPath + "/image/del2.gif");
        }

        /// <summary>
        /// SQL 文本转义
        /// </summary>
        private static string SqlText(string s)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// 绑定部门
        /// </summary>
        private void BindEmpInfo()
        {
            DataTable dt = osa.GetDtBySql("select Name,Num from KpiDutytable order by id desc");
            // Name is shown and Num is the value, so SelectedValue gives a KpiDutytable.Num while
            // Text gives the category name; different handlers read one or the other.
            tsCobDuty.ComboBox.DataSource = dt;
            tsCobDuty.ComboBox.ValueMember = "Num";
            tsCobDuty.ComboBox.DisplayMember = "Name";
        }

        /// <summary>
        /// 绑定Dgv
        /// </summary>
        private void BindDgv(string nm,string type)
        {
            // With no placeholder new row, Rows.Count counts only data rows, which the last-row
            // checks in CellValueChanged and SetCellVal rely on.
            dgvKpiList.AllowUserToAddRows = false;
            string sql = " where Type='"+SqlText(type)+"'";
            if (!string.IsNullOrEmpty(nm))
            {
                // nm is inserted as given into the IN list; every caller here passes a subquery
                // that selects Num from KpiDutytable by name.
                sql = sql + " and KPItable.DutyName in ("+nm+")";
            }
            else
            {
                sql = " where Type='"+SqlText(type)+"'";
            }
            // Column order here is 编号, 分类名称, KPI属性, KPI权重, 考核类型, 目标值, 备注; the edit-mode handler
            // reads cells by these positions.
            dt = osa.GetDtBySql("select KPItable.Num as 编号,[Name] as 分类名称,"
            + "KpiName as KPI属性,KpiQz as KPI权重,Type as 考核类型,Mbz as 目标值,Memo as 备注 "
            + "from KPItable left join KpiDutytable on KPItable.DutyName = KpiDutytable.Num"+sql);
             // Binding the DefaultView means edits in the grid land in the rows of dt, which
             // saveData_Click later walks.
             dgvKpiList.DataSource = dt.DefaultView;
        }
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // Once the SearchVal window has been closed and disposed it is rebuilt; otherwise the
            // same instance is shown again.
            if (sv.IsDisposed)
            {
                sv = new SearchVal();
            }
            sv.accept += new EventHandler(Main_Accept);
            sv.Owner = this;
            sv.StartPosition = FormStartPosition.CenterScreen;
            sv.Show();

        }
        public void Main_Accept(object sender, EventArgs e)
        {
            SearchVal test = (SearchVal)sender;
            // val is a category name and type an assessment type, both taken from the SearchVal
            // window when it raises accept.
            string val = test.val;
            string type = test.type;
            string sql = "select Num from KpiDutytable where Name='" + SqlText(val) + "'";
            BindDgv(sql, type);
        }
        private void toolStripLabel4_Click(object sender, EventArgs e)
        {
            // Column 0 is 编号 in the BindDgv layout, so an empty value there means no stored KPI is
            // under the cursor.
            if (dgvKpiList.Rows[dgvKpiList.CurrentRow.Index].Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("请选择一行进行删除");
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("确认删除？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The 编号 of the first selected row is the key passed to dal.Delete; a result
                    // above zero counts as success.
                    string id = dgvKpiList.Rows[dgvKpiList.SelectedRows[0].Index].Cells[0].Value.ToString();
                    int r = delInfo(id);
                    if (r > 0)
                    {
                        MessageBox.Show("操作成功!", "提示");
                    }
                    else
                    {
                        MessageBox.Show("操作失败!", "提示");
                    }
                }
            }
        }
        private int delInfo(string id)
        {
            return dal.Delete(id);
        }

        private void tslClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripLabel9_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripLabel3_Click(object sender, EventArgs e)
        {
            // Nothing happens when dt has no rows; saveData_Click itself only acts in add mode.
            if (dt.Rows.Count > 0)
            { 
                saveData_Click(sender, e);
            }
        }
        private void toolStripLabel10_Click(object sender, EventArgs e)
        {
            // Clearing btnName leaves add or edit mode, so later cell changes are neither
            // rebalanced nor written.
            btnName = "";
            dgvKpiList.DataSource = null;
            string val = tsCobDuty.ComboBox.Text.ToString();
            string type = tsCobKhType.ComboBox.Text.ToString();
            string sql = "select Num from KpiDutytable where Name='" + SqlText(val) + "'";
            BindDgv(sql, type);
        }
        private void NewBind()
        {
            // SelectedValue is the category Num, not its name.
            string num = tsCobDuty.ComboBox.SelectedValue.ToString();
            string type = tsCobKhType.Text;
            string sql = " where Type='" + SqlText(type) + "'";
            sql = sql + " and KPItable.DutyName in ('" + SqlText(num) + "')";
            // This layout has no 编号 column, so KPI权重 sits at index 2, the index CellValueChanged
            // and SetCellVal read in add mode.
            dt = osa.GetDtBySql("select [Name] as 分类名称,"
            + "KpiName as KPI属性,KpiQz as KPI权重,Type as 考核类型,Mbz as 目标值,Memo as 备注 "
            + "from KPItable left join KpiDutytable on KPItable.DutyName = KpiDutytable.Num" + sql);
            // Both branches append one blank row for the category and type; only when rows already
            // exist does the new row's weight start at 0.00. Rows.Add puts it in the Added state,
            // which saveData_Click uses to spot new KPIs.
            if (dt.Rows.Count > 0)
            {
                string dutynm = osa.GetVal("select [Name] from KpiDutytable where Num='" + num + "'");
                DataRow dr = dt.NewRow();
                dr["分类名称"] = dutynm;
                dr["考核类型"] = type;
                dr["KPI权重"] = 0.00;
                dt.Rows.Add(dr);
                dgvKpiList.DataSource = dt.DefaultView;
            }
            else
            {
                string dutynm = osa.GetVal("select [Name] from KpiDutytable where Num='" + num + "'");
                DataRow dr = dt.NewRow();
                dr["分类名称"] = dutynm;
                dr["考核类型"] = type;
                dt.Rows.Add(dr);
                dgvKpiList.DataSource = dt.DefaultView;
            }
        }
        private void tslAdd_Click(object sender, EventArgs e)
        {
            // The label's Name is stored, and later handlers compare it with tslAdd.Name to detect
            // add mode.
            btnName = ((ToolStripLabel)sender).Name.ToString();
            delRow.Enabled = true;
            addrow.Enabled = true;
            delData.Enabled = false;
            // Delete is switched off here; in the add layout column 0 holds 分类名称, not 编号.
            this.toolStripLabel4.Enabled = false;
            NewBind();
        }

        private void tslEdit_Click(object sender, EventArgs e)
        {
            // Edit mode reloads with the 编号 column, so each cell change can be written back by
            // number in CellValueChanged.
            btnName = ((ToolStripLabel)sender).Name.ToString();
            dgvKpiList.DataSource = null;
            string val = tsCobDuty.ComboBox.Text.ToString();
            string type = tsCobKhType.ComboBox.Text.ToString();
            string sql = "select Num from KpiDutytable where Name='" + SqlText(val) + "'";
            BindDgv(sql, type);
        }

        private void dgvKpiList_KeyDown(object sender, KeyEventArgs e)
        {
            // Resetting time lets the next weight entry rebalance the earlier rows again.
            time = 0;
            // In add mode each key press in the grid appends another blank row with the selected
            // category name, type and a weight of 0.
            if (btnName == tslAdd.Name)
            {
                delRow.Enabled = true;
                addrow.Enabled = true;
                delData.Enabled = false;
                if (dgvKpiList.DataSource != null)
                {
                    string dutynm = osa.GetVal("select [Name] from KpiDutytable where Num='" + tsCobDuty.ComboBox.SelectedValue.ToString() + "'");
                    DataRow dr = dt.NewRow();
                    dr["分类名称"] = dutynm;
                    dr["考核类型"] = tsCobKhType.Text.ToString();
                    dr["KPI权重"] = 0;
                    dt.Rows.Add(dr);
                    dgvKpiList.DataSource = dt.DefaultView;
                }
            
            }
        }

        private void Exist_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void addrow_Click(object sender, EventArgs e)
        {
            // The same row append as the KeyDown add branch, but it runs whatever btnName holds.
            time = 0;
            delRow.Enabled = true;
            addrow.Enabled = true;
            if (dgvKpiList.DataSource != null)
            {
                string dutynm = osa.GetVal("select [Name] from KpiDutytable where Num='" + tsCobDuty.ComboBox.SelectedValue.ToString() + "'");
                DataRow dr = dt.NewRow();
                dr["分类名称"] = dutynm;
                dr["考核类型"] = tsCobKhType.Text.ToString();
                dr["KPI权重"] = 0;
                dt.Rows.Add(dr);
                dgvKpiList.DataSource = dt.DefaultView;
            }
        }
        private void delData_Click(object sender, EventArgs e)
        {
            // Same checks and delete call as the toolbar delete label.
            if (dgvKpiList.Rows[dgvKpiList.CurrentRow.Index].Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("请选择一行进行删除");
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("确认删除？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string id = dgvKpiList.Rows[dgvKpiList.SelectedRows[0].Index].Cells[0].Value.ToString();
                    int r = delInfo(id);
                    if (r > 0)
                    {
                        MessageBox.Show("操作成功!", "提示");
                    }
                    else
                    {
                        MessageBox.Show("操作失败!", "提示");
                    }
                }
            }
        }

        /// <summary>
        /// 删除行(未保存操作)
        /// </summary>
        private void delRow_Click(object sender, EventArgs e)
        {
            if (dgvKpiList.Rows[dgvKpiList.CurrentRow.Index].Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("请选择一行进行删除");
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("确定移除行？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only the grid row is removed; no database call is made here.
                    dgvKpiList.Rows.Remove(dgvKpiList.CurrentRow);
                }
            }
        }

        private void saveData_Click(object sender, EventArgs e)
        {
            if (btnName == this.tslAdd.Name)
            {
                // EndEdit commits a cell still being edited so its value reaches dt before the
                // loop reads it.
                dgvKpiList.EndEdit();
                string duty = tsCobDuty.ComboBox.SelectedValue.ToString();
                foreach (DataRow dr in dt.Rows)
                { 
                    // A new row is added as a KPI of the chosen category; a row loaded from the
                    // table keeps its name and gets its rebalanced weight.
                    int qz = Common.Util.ConvertStringToInt(dr["KPI权重"].ToString());
                    // Asking for the Original version of an Added row throws, so this check has to
                    // come before the weight comparison below.
                    if (dr.RowState == DataRowState.Added)
                    {
                        // The new number is made first; AddShx inserts the row, then UpdateByNum
                        // fills name, weight, target, memo and user name.
                        string num = GetNumber();
                        dal.AddShx(num, duty, dr["考核类型"].ToString(), dr["KPI属性"].ToString(), qz);
                        dal.UpdateByNum(num, dr["KPI属性"].ToString(), qz, dr["目标值"].ToString(), dr["备注"].ToString(), MenberClass.ManageRole.name ?? "");
                    }
                    else if (dr["KPI权重"].ToString() != dr["KPI权重", DataRowVersion.Original].ToString())
                    {
                        // Existing rows are matched by duty, type and KPI name, as the add layout
                        // carries no 编号 to key on.
                        DataConnection.Connection.Update("update KPItable set KpiQz=@qz where DutyName=@duty and Type=@type and KpiName=@name",
                            new System.Data.SqlClient.SqlParameter("@qz", qz), new System.Data.SqlClient.SqlParameter("@duty", duty),
                            new System.Data.SqlClient.SqlParameter("@type", dr["考核类型"].ToString()), new System.Data.SqlClient.SqlParameter("@name", dr["KPI属性"].ToString()));
                    }
                }
                MessageBox.Show("保存成功!", "提示");
                // Reloading through the query handler also clears btnName, ending add mode.
                toolStripLabel10_Click(sender, e);
            }
        }

        //生成编号(同设置职位KPI)
        private string GetNumber()
        {
            DataTable nt = osa.GetDtBySql("select Num from KPItable");
            // The last row returned plus one, e.g. 007 gives 8, then PadLeft makes 008; an empty
            // table gives 001. PadLeft never shortens, so 1000 stays four digits.
            string num = nt.Rows.Count > 0 ? (Common.Util.ConvertStringToInt(nt.Rows[nt.Rows.Count - 1][0].ToString().Trim()) + 1).ToString() : "1";
            return num.PadLeft(3, '0');
        }

        private void dgvKpiList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The row and column come from the current cell, not from the event arguments.
            int ColIndex = dgvKpiList.CurrentCell.ColumnIndex;
            int RowIndex = dgvKpiList.CurrentRow.Index;
            if (btnName == tslAdd.Name)
            {
                // Only an edit to the last row, the newly added one, triggers rebalancing, as no
                // placeholder row follows it.
                if (RowIndex == dgvKpiList.Rows.Count - 1)
                {
                    int res = Common.Util.ConvertStringToInt(dgvKpiList[2, RowIndex].Value.ToString());
                    int num = Common.Util.ConvertStringToInt((dgvKpiList.Rows.Count - 1).ToString());
                    // Integer split of the new weight over the earlier rows, e.g. 30 over three
                    // rows gives 10 each, turning 40, 30, 30 into 30, 20, 20; 20 over three gives
                    // 6, the remainder being dropped.
                    int qz = num > 0 ? res / num : 0;
                    // Writing cells in SetCellVal raises this event again, and the time counter
                    // keeps those re-entries from subtracting a second time.
                    SetCellVal(qz, 1);
                }
                else
                {
                    MessageBox.Show("本界面只限于添加操作,请选择数据修改操作", "确定");
                }
            }
            // In edit mode every changed cell is written to the database at once. Fields are read
            // from cells by position in the BindDgv column order: 编号, 分类名称, KPI属性, KPI权重,
            // 考核类型, 目标值, 备注. The row is keyed by its 编号 (KPItable.Num).
            if (btnName == tslEdit.Name)
            {
                int r = dal.UpdateByNum(dgvKpiList[0, RowIndex].Value.ToString(), dgvKpiList[2, RowIndex].Value.ToString(),
                    Common.Util.ConvertStringToInt(dgvKpiList[3, RowIndex].Value.ToString()), dgvKpiList[5, RowIndex].Value.ToString(),
                    dgvKpiList[6, RowIndex].Value.ToString(), MenberClass.ManageRole.name ?? "");
                if (r > 0)
                {
                    MessageBox.Show("修改成功!", "提示");
                }
                else
                {
                    MessageBox.Show("操作失败!", "提示");
                }
            }
        }

        private void SetCellVal(int cz, int t)
        {
            time = time + t;
            // Only the first call after a reset subtracts; later calls just raise time until
            // addrow_Click or a key press sets it back to 0.
            if (time == 1)
            {
                // The loop stops before the last row, leaving the newly entered weight untouched.
                for (int i = 0; i < dgvKpiList.Rows.Count - 1; i++)
                {
                    int qz = Common.Util.ConvertStringToInt(dgvKpiList.Rows[i].Cells[2].Value.ToString());
                    qz = qz - cz;
                    dgvKpiList.Rows[i].Cells[2].Value = qz.ToString();
                    // A weight below 1 on any earlier row shows a warning and rebuilds the add
                    // grid from the database, which drops unsaved rows and ends the pass.
                    if (qz < 1)
                    {
                        MessageBox.Show("数据过大,其他项出现负值!请重新输入");
                        NewBind();
                        break;
                    }
                }
            }
        }

        private void editData_Click(object sender, EventArgs e)
        {
            // Clearing btnName here means cell edits after this reload are not written; only
            // tslEdit_Click turns on write-on-change.
            btnName = "";
            dgvKpiList.DataSource = null;
            string val = tsCobDuty.ComboBox.Text.ToString();
            string type = tsCobKhType.ComboBox.Text.ToString();
            string sql = "select Num from KpiDutytable where Name='" + SqlText(val) + "'";
            BindDgv(sql, type);
        }

        private void toolStripLabel6_Click(object sender, EventArgs e)
        {

        }

        private void dgvKpiList_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
