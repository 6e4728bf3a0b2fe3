/*
 * Lets a user pick a department and one of its positions, edit that position's KPI rows in a grid,
 * and save them. InitForm fills the department box. Choosing a department loads its positions from
 * the number list stored in Parttable, and choosing a position loads the grid through a stored
 * procedure. The handlers share state through pname and dnum, so saving does anything only after a
 * position has been chosen. Saving updates or inserts each non-empty grid row, then registers
 * every employee of that position once per distinct KPI type in KpiDutytable, unless already
 * registered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;
using Common;

namespace EmpInfo.gzsys
{
    public partial class KpiXj : Form
    {
        /// <summary>
        /// Query helper used for the department and position lookups, the existing-row count and
        /// number generation.
        /// </summary>
        OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        /// <summary>
        /// A single model instance is refilled for every saved grid row, with each property set
        /// again before each Add or Update.
        /// </summary>
        MenberClass.KPItable model = new MenberClass.KPItable();
        OperateSQL.KPItable dal = new OperateSQL.KPItable();
        OperateSQL.KpiDutytable dutyDal = new OperateSQL.KpiDutytable();
        /// <summary>
        /// Stays empty when ManageRole.name has no value, and is then saved as the editor.
        /// </summary>
        string loginName = "";
        /// <summary>
        /// Holds the selected department's num value, not its display name; "0" means the
        /// placeholder row is selected.
        /// </summary>
        string pname = "";
        /// <summary>
        /// Holds the selected position number; btnOk_Click saves nothing while it is empty.
        /// </summary>
        string dnum = "";
        public KpiXj()
        {
            // Loaded from a path relative to the working directory, so a missing file throws
            // before the controls exist; InitializeComponent then assigns the icon again from
            // resources.
            this.Icon = new System.Drawing.Icon("image/项目2.ico");
            InitializeComponent();
            // Must follow InitializeComponent because it binds comPart; that binding already
            // raises comPart_SelectedIndexChanged during construction.
            InitForm();
        }
        //初始化数据
        private void InitForm()
        {
            this.ShowInTaskbar = false;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;

            // Without a logged-in name, loginName stays empty.
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            DataTable dtPart = new DataTable();
            dtPart.Columns.Add("num", System.Type.GetType("System.String"));
            dtPart.Columns.Add("part", System.Type.GetType("System.String"));

            // A placeholder row with num "0" comes first, so no department is selected by default.
            DataRow row = dtPart.NewRow();
            row["num"] = "0";
            row["part"] = "请选择";
            dtPart.Rows.Add(row);

            DataTable dt = osa.GetDtBySql("select num,Part from Parttable");
            // If Parttable has no rows, comPart is not bound at all, not even to the placeholder.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow myrow = dtPart.NewRow();
                    myrow["num"] = dr["num"].ToString();
                    myrow["part"] = dr["Part"].ToString();
                    dtPart.Rows.Add(myrow);
                }
                comPart.DataSource = dtPart;
                comPart.DisplayMember = "Part";
                comPart.ValueMember = "num";
            }

        }
        //选择部门
        private void comPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While DataSource is set before ValueMember, SelectedValue is the bound row itself,
            // whose text is the type name checked below.
            pname = comPart.SelectedValue.ToString().Trim();
            if (pname != "0" && pname != "System.Data.DataRowView")
            {
                string ids = osa.GetVal("select DutyNum from Parttable where num='" + pname.Replace("'", "''") + "'");
                if (!String.IsNullOrEmpty(ids))
                {
                    // Drops the last character of the stored list, so a value such as "3,5,"
                    // becomes "3,5" for the IN clause.
                    string newids = ids.Remove(ids.Length - 1, 1); ;
                    DataTable dt = osa.GetDtBySql("select Num,DutyName from EmpDutytable where Num in(" + newids + ")");
                    if (dt.Rows.Count > 0)
                    {
                        comDuty.DisplayMember = "DutyName";
                        comDuty.ValueMember = "Num";
                        // DataSource is set last, after DisplayMember and ValueMember, so
                        // comDuty's handler receives real numbers during binding.
                        comDuty.DataSource = dt;
                    }
                }
            }
        }
        //取消操作
        private void btnQx_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //确定操作
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dnum))
            {
                int count = 0;
                // Counts the rows already saved for this department and position; zero means every
                // grid row is inserted.
                int counts = Convert.ToInt32(osa.GetVal("select count(id) from KPItable where PartNum='" + pname.Replace("'", "''") + "' and DutyNum='" + dnum.Replace("'", "''") + "'"));

                List<string> types = new List<string>();
                // The grid's new row and its empty rows (Mono's grid leaves blank rows whose cells
                // are null) are skipped; with an empty grid nothing is saved.
                for (int i = 0; i < DgvKpi.Rows.Count; i++)
                {
                    if (DgvKpi.Rows[i].IsNewRow || DgvKpi.Rows[i].Cells.Cast<DataGridViewCell>().All(c => string.IsNullOrEmpty(Convert.ToString(c.Value))))
                    {
                        continue;
                    }
                    model.PartNum = pname;
                    model.DutyNum = dnum;
                    model.DutyName = comDuty.Text.ToString();
                    model.KpiName = Util.NullToString(DgvKpi.Rows[i].Cells[0].Value);
                    model.KpiQz = Util.ConvertStringToInt(Util.NullToString(DgvKpi.Rows[i].Cells[1].Value));
                    model.KpiDy = Util.NullToString(DgvKpi.Rows[i].Cells[2].Value);
                    model.Mbz = Util.NullToString(DgvKpi.Rows[i].Cells[3].Value);
                    model.Tzz = Util.NullToString(DgvKpi.Rows[i].Cells[4].Value);
                    model.KpiJfxz = Util.NullToString(DgvKpi.Rows[i].Cells[5].Value);
                    model.KpiSjzq = Util.NullToString(DgvKpi.Rows[i].Cells[6].Value);
                    model.Type = Util.NullToString(DgvKpi.Rows[i].Cells[7].Value);
                    model.KRA = Util.NullToString(DgvKpi.Rows[i].Cells[8].Value);
                    model.Jsgs = Util.NullToString(DgvKpi.Rows[i].Cells[9].Value);
                    model.Memo = Util.NullToString(DgvKpi.Rows[i].Cells[10].Value);
                    model.Editer = loginName;
                    // Collected so that the registration step below can use the distinct KPI types
                    // of the saved rows.
                    types.Add(model.Type);

                    // The existing-row count is taken once before the loop. An existing set updates
                    // rows by the hidden number in cell 11; rows without a number, and every row of
                    // a new set, get fresh numbers.
                    string rowNum = Util.NullToString(DgvKpi.Rows[i].Cells[11].Value);
                    if (counts > 0 && !string.IsNullOrEmpty(rowNum))
                    {
                        model.Num = rowNum;
                        count += dal.Update(model);
                    }
                    else
                    {
                        // GetNumber reads KPItable again for each inserted row.
                        model.Num = GetNumber();
                        count  += dal.Add(model);
                    }
                }
                //职位加入考核:该职位的每个员工按KPI的考核类型各登记一行,已登记的不再重复
                DataTable emps = DataConnection.Connection.SelectForDataTable("select Gonghao from Epeotable where Epartm=@Epartm and Gbmgw=@Gbmgw", new SqlParameter("@Epartm", comPart.Text), new SqlParameter("@Gbmgw", comDuty.Text));
                int k = 0;
                // Empty types are skipped and repeated types are used only once.
                foreach (string khType in types.Where(t => t != "").Distinct())
                {
                    foreach (DataRow er in emps.Rows)
                    {
                        if (!DataConnection.Connection.Exists("select * from KpiDutytable where DutyNum=@DutyNum and KhType=@KhType and Enum=@Enum", new SqlParameter("@DutyNum", dnum), new SqlParameter("@KhType", khType), new SqlParameter("@Enum", er["Gonghao"].ToString().Trim())))
                        {
                            MenberClass.KpiDutytable duty = new MenberClass.KpiDutytable();
                            // k runs across all inserts in this save, so suffixes go "00", "01",
                            // and so on; past 99 the suffix has three digits.
                            duty.Num = Util.GetOrderId() + (k++).ToString("00");
                            duty.DutyNum = dnum;
                            duty.DutyName = comDuty.Text;
                            duty.PartNum = pname;
                            duty.PartName = comPart.Text;
                            // Every inserted row records the total number of employees found for
                            // this position.
                            duty.Gwrs = emps.Rows.Count;
                            duty.TopDuty = "";
                            duty.KhType = khType;
                            duty.Enum = er["Gonghao"].ToString().Trim();
                            duty.Editer = loginName;
                            dutyDal.Add(duty);
                        }
                    }
                }
            }

        }
        //选择职位显示指标项
        private void comDuty_SelectedIndexChanged(object sender, EventArgs e)
        {
            dnum = comDuty.SelectedValue.ToString().Trim();
            // Skips the binding-time value and clears dnum, so that text is never sent as the
            // position number.
            if (dnum == "System.Data.DataRowView")
            {
                dnum = "";
            }
            if (dnum != "")
            {
                // Each stored-procedure parameter is passed as a name and a value joined by a bar.
                DataSet ds = osa.GetDs("KPItable_SelectByBmAndDuty", new string[2] { "@DutyNum|" + dnum, "@PartNum|" + pname });

                if (ds.Tables.Count > 0)
                {
                    // Saving reads cells by position 0 to 11, so the save step depends on the
                    // column order of this result.
                    DgvKpi.DataSource = ds.Tables[0];
                    foreach (DataGridViewColumn dc in DgvKpi.Columns)
                    {
                        bool dcn = false;
                        string dcName = dc.Name;
                        switch (dcName)
                        {
                            case "编号":
                                dc.Visible = dcn;
                                break;
                            case "标准分配":
                                dc.Name = "标准分配";
                                break;
                        }
                    }
                }
            }
        }
        //生成编号
        public string GetNumber()
        {
            // Used when KPItable is empty.
            string num = "001";
            string sql = "select Num from KPItable";
            DataTable dt = osa.GetDtBySql(sql);
            if (dt.Rows.Count > 0)
            {
                // The next number comes from the largest Num in the table, parsed as an integer.
                // A non-numeric Num makes Convert.ToInt32 throw.
                int val = dt.Rows.Cast<DataRow>().Max(r => Convert.ToInt32(r[0].ToString().Trim()));
                num = (val + 1).ToString();
                // Pads to three digits, for example a largest Num of 7 gives "008" and 41 gives
                // "042"; from 999 on, the result ("1000") is left unpadded.
                if (num.Length == 1)
                {
                    num = "00" + num;
                }
                if (num.Length == 2)
                {
                    num = "0" + num;
                }
            }          
            return num;
        }

        private void KpiXj_SizeChanged(object sender, EventArgs e)
        {
            // When the form is minimized, it is hidden and then shown again in the same step.
            if (this.WindowState.Equals(FormWindowState.Minimized))
            {
                this.Visible = false;
                this.Visible = true;
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

    }
}
