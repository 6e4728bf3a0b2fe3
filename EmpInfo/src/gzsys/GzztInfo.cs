/*
 * Maintains salary account sets and their salary items in two linked grids. The left grid lists
 * rows from CntToConvertable; entering one of its cells records that account's number and name and
 * reloads the right grid with its Formulatable items. Add, edit and copy actions open GzztSet or
 * GzxmAdd as modal dialogs and subscribe to their accept event, whose handlers rebind the affected
 * grid either from the dialog's data or from the database. The fields ztNum, ztMc and ProNum carry
 * the current selection between handlers, so item actions act on whichever account and item cells
 * were last entered. Most actions are reachable from both a menu strip and a context menu, with
 * matching handler bodies.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using OperateSQL;

namespace EmpInfo.gzsys
{
    public partial class GzztInfo : Form
    {
        /// <summary>
        /// Form-level dialog that the menu-strip new-account action reuses. Both new-account
        /// handlers pass mode 1, the edit handlers pass mode 2, and the copy handlers pass mode 3.
        /// </summary>
        private GzztSet ztsz = new GzztSet("", "", 1);
        /// <summary>
        /// Number of the account being edited, which ztset_accept uses to reselect that row after
        /// rebinding. Only the two edit-menu handlers set it.
        /// </summary>
        private string strNo = "";
        /// <summary>
        /// Number of the account whose cell was last entered. It is passed to GzxmAdd and Gzxmtz
        /// and used by BindXm, and gzxm_accept can replace it with the dialog's bh.
        /// </summary>
        private string ztNum = "";
        /// <summary>
        /// Name of the last entered account, used only to build the Excel export file name.
        /// </summary>
        private string ztMc = "";
        /// <summary>
        /// Item number from the hidden 项目编号 column of the last entered item cell. It is cleared
        /// whenever an account cell is entered, so item edit and delete never carry over an item
        /// from the previously selected account.
        /// </summary>
        private string ProNum = "";

        public GzztInfo()
        {
            // InitializeComponent assigns Icon again from the form resources, so that icon
            // replaces this one once construction finishes.
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            // InitForm styles the grids that InitializeComponent created, and BindZt runs last so
            // the account grid is filled after the styling.
            InitForm();
            BindZt();
        }
        private void InitForm()
        {
            ch.setRowStyle(DgvZt);
            ch.setRowStyle(dgvZtxm);
            this.ShowInTaskbar = false;
            // With no border, maximized and kept out of the taskbar, the form fills its screen
            // without window chrome of its own.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Menu images load from the image folder under Application.StartupPath, so they do not
            // depend on the working directory.
            工资帐套维护ToolStripMenuItem.Image = System.Drawing.Image.FromFile(server + "/image/edit.gif");
            工资项目维护ToolStripMenuItem.Image = System.Drawing.Image.FromFile(server + "/image/modify.bmp");
        }
        /// <summary>
        /// 绑定帐套
        /// </summary>
        private void BindZt()
        {
            string sqlstr = "select Num as 帐套编号,Name as 帐套名称 from CntToConvertable order by Num desc";
            DataTable dt = osa.GetDtBySql(sqlstr);
            // When there are no rows, an empty table with the same two column names is bound so
            // the grid still shows its headers.
            if (dt.Rows.Count > 0)
            {
                DgvZt.DataSource = dt;
            }
            else
            {
                DataTable s = new DataTable();
                s.Columns.Add("帐套编号", typeof(string));
                s.Columns.Add("帐套名称", typeof(string));
                DgvZt.DataSource = s;

            }
            // No blank new row is shown, so every grid row is a real account and the Cells[0]
            // checks in the edit and delete handlers read data.
            DgvZt.AllowUserToAddRows = false;
        }


        #region 帐套小按口动作
        private void tsmXjzt_Click(object sender, EventArgs e)
        {
            // Reuses the form-level dialog and builds a new one only when the previous instance
            // has been disposed.
            if (ztsz.IsDisposed)
            {
                ztsz = new GzztSet("", "", 1);
            }
            ztsz.accept += new EventHandler(ztsz_accept);
            ztsz.Owner = this;
            ztsz.ShowDialog();
        }
        private void ztsz_accept(object sender, EventArgs e)
        {
            // The grid shows exactly the dt that GzztSet returned rather than rereading
            // CntToConvertable.
            table = new DataTable();
            GzztSet frm = (GzztSet)sender;
            table = frm.dt;
            DgvZt.DataSource = table;
            // Marks the last row as selected and unselects the first row's first cell, so the
            // visible highlight sits on the last row.
            DgvZt.Rows[DgvZt.Rows.Count - 1].Selected = true;
            DgvZt.Rows[0].Cells[0].Selected = false;
        }
        private void tsmXgzt_Click(object sender, EventArgs e)
        {
            // A missing current row or an empty account number in column 0 counts as no selection.
            if (DgvZt.CurrentRow == null || DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("请选择一行进行修改", "修改提示");
            }
            else
            {
                strNo = DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[0].Value.ToString();
                string strname = DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[1].Value.ToString();
                // Mode 2 opens the dialog on the chosen account's number and name; the result
                // comes back through ztset_accept.
                GzztSet ztxg = new GzztSet(strNo, strname, 2);
                if (ztxg.IsDisposed)
                {
                    ztxg = new GzztSet(strNo, strname, 2);
                }
                ztxg.accept += new EventHandler(ztset_accept);
                ztxg.Owner = this;
                ztxg.ShowDialog();
            }
        }
        /// <summary>
        /// Rebinds the account grid from the dialog's dt and selects every row whose number equals
        /// strNo, then unselects row 0. For example, with rows 003, 002, 001 and strNo 002, only
        /// the second row ends up selected.
        /// </summary>
        private void ztset_accept(object sender, EventArgs e)
        {
            GzztSet frm = (GzztSet)sender;
            DgvZt.DataSource = frm.dt;
            for (int i = 0; i < DgvZt.Rows.Count; i++)
            {
                if (DgvZt.Rows[i].Cells[0].Value.ToString() == strNo)
                {
                    DgvZt.Rows[i].Selected = true;
                }
            }
            DgvZt.Rows[0].Selected = false;
        }
        private void tsmSczt_Click(object sender, EventArgs e)
        {
            if (DgvZt.CurrentRow == null || DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("请选择一行进行删除", "删除提示");
            }
            else
            {
                string EmpName = DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[1].Value.ToString();
                string EmpId = DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[0].Value.ToString();
                if (MessageBox.Show("确定删除帐套 " + EmpName + " 的信息？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The account row is deleted first. Its items are deleted by account number
                    // through the Formulatable accessor only when that first call returns a
                    // positive count, and then the account grid is reread from the database.
                    int result = dal.Delete(EmpId);
                    if (result > 0)
                    {
                        DAL.DeleteByZtNum(EmpId);
                        MessageBox.Show("删除数据成功!", "删除提示");
                        BindZt();
                    }
                    else
                    {
                        MessageBox.Show("删除数据失败!", "删除提示");
                    }
                }
            }
        }
        private void tsmfzzt_Click(object sender, EventArgs e)
        {
            // Mode 3 starts with an empty number and name. The result is shown through
            // ztset_accept, which reselects by whatever strNo last held.
            GzztSet fzzt = new GzztSet("", "", 3);
            if (fzzt.IsDisposed)
            {
                fzzt = new GzztSet("", "", 3);
            }
            fzzt.accept += new EventHandler(ztset_accept);
            fzzt.Owner = this;
            fzzt.ShowDialog();
        }
        #endregion
        #region  帐套右按菜单动作
        private void 新建工资帐套ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike tsmXjzt_Click, this builds a fresh local dialog on every click; the local
            // variable hides the ztsz field.
            GzztSet ztsz = new GzztSet("", "", 1);
            if (ztsz.IsDisposed)
            {
                ztsz = new GzztSet("", "", 1);
            }
            ztsz.accept += new EventHandler(ztsz_accept);
            ztsz.Owner = this;
            ztsz.ShowDialog();
        }
        /// <summary>
        /// Same steps as tsmXgzt_Click, reached from the account grid's context menu.
        /// </summary>
        private void 修改工资帐套ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DgvZt.CurrentRow == null || DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("请选择一行进行修改", "修改提示");
            }
            else
            {
                strNo = DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[0].Value.ToString();
                string strname = DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[1].Value.ToString();
                GzztSet ztxg = new GzztSet(strNo, strname, 2);
                if (ztxg.IsDisposed)
                {
                    ztxg = new GzztSet(strNo, strname, 2);
                }
                ztxg.accept += new EventHandler(ztset_accept);
                ztxg.Owner = this;
                ztxg.ShowDialog();
            }
        }
        /// <summary>
        /// Same steps as tsmSczt_Click: the account is deleted first and its items only after that
        /// succeeds.
        /// </summary>
        private void 删除工资帐套ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DgvZt.CurrentRow == null || DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("请选择一行进行删除", "删除提示");
            }
            else
            {
                string EmpName = DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[1].Value.ToString();
                string EmpId = DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[0].Value.ToString();
                if (MessageBox.Show("确定删除帐套 " + EmpName + " 的信息？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int result = dal.Delete(EmpId);
                    if (result > 0)
                    {
                        DAL.DeleteByZtNum(EmpId);
                        MessageBox.Show("删除数据成功!", "删除提示");
                        BindZt();
                    }
                    else
                    {
                        MessageBox.Show("删除数据失败!", "删除提示");
                    }
                }
            }
        }
        private void 复制工资帐套ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GzztSet fzzt = new GzztSet("", "", 3);
            if (fzzt.IsDisposed)
            {
                fzzt = new GzztSet("", "", 3);
            }
            fzzt.accept += new EventHandler(ztset_accept);
            fzzt.Owner = this;
            fzzt.ShowDialog();
        }
        #endregion

        #region 工资项目小菜单动作
        private void tsmZjxm_Click(object sender, EventArgs e)
        {
            // Mode 1 adds an item to account ztNum with no item number. On accept, gzxm_accept
            // takes the account number back from the dialog.
            GzxmAdd gzxmadd = new GzxmAdd(ztNum, "", 1);
            if (gzxmadd.IsDisposed)
            {
                gzxmadd = new GzxmAdd(ztNum, "", 1);
            }
            gzxmadd.accept += new EventHandler(gzxm_accept);
            gzxmadd.Owner = this;
            gzxmadd.ShowDialog();
        }
        private void tsmXgxm_Click(object sender, EventArgs e)
        {
            // Mode 2 edits item ProNum of account ztNum, both taken from the last entered cells.
            GzxmAdd xgxm = new GzxmAdd(ztNum, ProNum, 2);
            if (xgxm.IsDisposed)
            {
                xgxm = new GzxmAdd(ztNum, ProNum, 2);
            }
            xgxm.accept += new EventHandler(xmxg_accept);
            xgxm.Owner = this;
            xgxm.ShowDialog();
        }
        private void tsmscxm_Click(object sender, EventArgs e)
        {

            // Deletes by item number alone and reloads the current account's items only when the
            // result is positive.
            int result = DAL.Delete(ProNum);
            if (result > 0)
            {
                BindXm(ztNum);
            }
            else
            {
                MessageBox.Show("工资项目删除失败!", "删除提示");
            }
        }
        private void gzxm_accept(object sender, EventArgs e)
        {
            GzxmAdd st = (GzxmAdd)sender;
            // The dialog's bh becomes the current account, so the item grid then shows the account
            // the item was added to.
            ztNum = st.bh;
            BindXm(ztNum);
        }
        private void xmxg_accept(object sender, EventArgs e)
        {
            GzxmAdd st = (GzxmAdd)sender;
            // Reloads the current account's items; nothing is read from the dialog.
            BindXm(ztNum);
        }
        #endregion
        private void DgvZt_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Selects the whole row and records its number and name as the current account, then
            // clears ProNum and reloads the item grid for that account.
            DgvZt.Rows[DgvZt.CurrentCell.RowIndex].Selected = true;
            ztNum = DgvZt.Rows[DgvZt.CurrentCell.RowIndex].Cells[0].Value.ToString();
            ztMc = DgvZt.Rows[DgvZt.CurrentCell.RowIndex].Cells[1].Value.ToString();
            ProNum = "";
            BindXm(ztNum);
        }
        private void BindXm(string ztnum)
        {
            // Builds the display table column by column, instead of binding the query result
            // directly, so the grid gets Chinese headers and an Image column for the visibility
            // flag.
            DataTable dtable = new DataTable();
            dtable.Columns.Add("序号", typeof(string));
            dtable.Columns.Add("项目编号", typeof(string));
            dtable.Columns.Add("工资项目", typeof(string));
            dtable.Columns.Add("项目类型", typeof(string));
            dtable.Columns.Add("小数位数", typeof(string));
            dtable.Columns.Add("舍位方式", typeof(string));
            dtable.Columns.Add("初始值", typeof(string));
            dtable.Columns.Add("是否显示", typeof(Image));
            dtable.Columns.Add("计算公式", typeof(string));
            // Single quotes are doubled and null becomes an empty string before the number goes
            // into the SQL literal; for example, A'1 becomes 'A''1'.
            string sqlstr = "select num,strname,strtype,strdcmdgs,strSwtype,strcsz,strchi,visible from Formulatable where strnum='" + (ztnum ?? "").Replace("'", "''") + "'";
            DataTable dt = osa.GetDtBySql(sqlstr);
            // The table is bound in both branches, so an account without items still shows the
            // column headers.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtable.NewRow();
                    string stype = dt.Rows[i]["strtype"].ToString();
                    // 序号 is a 1-based running number, not a database value.
                    dr["序号"] = i + 1;
                    dr["项目编号"] = dt.Rows[i]["num"].ToString();
                    dr["工资项目"] = dt.Rows[i]["strname"].ToString();
                    dr["项目类型"] = stype;
                    dr["小数位数"] = dt.Rows[i]["strdcmdgs"].ToString();
                    dr["舍位方式"] = dt.Rows[i]["strSwtype"].ToString();
                    // Items of type 所得税项 always display 0.00 as their initial value, whatever
                    // strcsz holds.
                    if (stype == "所得税项")
                    {
                        dr["初始值"] = "0.00";
                    }
                    else
                    {
                        dr["初始值"] = dt.Rows[i]["strcsz"].ToString();
                    }
                    // A visible value of 1 shows check2.jpg and 0 shows check1.jpg; any other
                    // value leaves the cell empty.
                    if (dt.Rows[i]["visible"].ToString() == "1")
                    {
                        dr["是否显示"] = Image.FromFile(server + "/image/check2.jpg");
                    }
                    if (dt.Rows[i]["visible"].ToString() == "0")
                    {
                        dr["是否显示"] = Image.FromFile(server + "/image/check1.jpg");
                    }
                    dr["计算公式"] = dt.Rows[i]["strchi"].ToString();
                    dtable.Rows.Add(dr);
                }
                dgvZtxm.DataSource = dtable;
            }
            else
            {
                dgvZtxm.DataSource = dtable;
            }
            // Hides 项目编号 after binding. The column stays at index 1, which is where the item cell
            // handlers read the item number.
            foreach (DataGridViewColumn dc in dgvZtxm.Columns)
            {
                bool pan = false;
                string name = dc.Name;
                switch (name)
                {
                    case "项目编号":
                        dc.Visible = pan;
                        break;
                }

            }

        }
        private void dgvZtxm_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the hidden 项目编号, so ProNum follows the row the user entered.
            dgvZtxm.Rows[dgvZtxm.CurrentCell.RowIndex].Selected = true;
            ProNum = dgvZtxm.Rows[dgvZtxm.CurrentCell.RowIndex].Cells[1].Value.ToString(); ;
        }

        private void dgvZtxm_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click edits the item under the current cell directly, without going through
            // ProNum.
            string strxmnum = dgvZtxm.Rows[dgvZtxm.CurrentCell.RowIndex].Cells[1].Value.ToString();
            GzxmAdd xgxm = new GzxmAdd(ztNum, strxmnum, 2);
            if (xgxm.IsDisposed)
            {
                xgxm = new GzxmAdd(ztNum, strxmnum, 2);
            }
            xgxm.accept += new EventHandler(xmxg_accept);
            xgxm.Owner = this;
            xgxm.ShowDialog();
        }

        private void DgvZt_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header give row index -1 and are ignored.
            if (e.RowIndex < 0) return;
            // Opens the edit dialog on the current row's number and name. strNo is not set here,
            // so ztset_accept reselects by its earlier value.
            string strzh = DgvZt.Rows[DgvZt.CurrentCell.RowIndex].Cells[0].Value.ToString();
            string strname = DgvZt.Rows[DgvZt.CurrentRow.Index].Cells[1].Value.ToString();
            GzztSet ztxg = new GzztSet(strzh, strname, 2);
            if (ztxg.IsDisposed)
            {
                ztxg = new GzztSet(strzh, strname, 2);
            }
            ztxg.accept += new EventHandler(ztset_accept);
            ztxg.Owner = this;
            ztxg.ShowDialog();
        }

        private void tsmToExcel_Click(object sender, EventArgs e)
        {
            // The file name is built from the current account name, and the data is the DataTable
            // that BindXm bound to the item grid.
            string filename = ztMc + " 工资项目";
            ec.DataToExcel(filename, (DataTable)dgvZtxm.DataSource);
        }

        private void 增加工资项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GzxmAdd gzxmadd = new GzxmAdd(ztNum, "", 1);
            if (gzxmadd.IsDisposed)
            {
                gzxmadd = new GzxmAdd(ztNum, "", 1);
            }
            gzxmadd.accept += new EventHandler(gzxm_accept);
            gzxmadd.Owner = this;
            gzxmadd.ShowDialog();
        }

        private void 修改工资项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GzxmAdd xgxm = new GzxmAdd(ztNum, ProNum, 2);
            if (xgxm.IsDisposed)
            {
                xgxm = new GzxmAdd(ztNum, ProNum, 2);
            }
            xgxm.accept += new EventHandler(xmxg_accept);
            xgxm.Owner = this;
            xgxm.ShowDialog();
        }

        private void 删除工资项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int result = DAL.Delete(ProNum);
            if (result > 0)
            {
                BindXm(ztNum);
            }
            else
            {
                MessageBox.Show("工资项目删除失败!", "删除提示");
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename = ztMc + " 工资项目";
            ec.DataToExcel(filename, (DataTable)dgvZtxm.DataSource);
        }

        /// <summary>
        /// Reached only from tsmGzxmtz, which the designer sets invisible; opens Gzxmtz for the
        /// current account.
        /// </summary>
        private void tsmGzxmtz_Click(object sender, EventArgs e)
        {
            Gzxmtz gzxmtz = new Gzxmtz(ztNum);
            gzxmtz.ShowDialog();
        }

    }
}
