/*
 * Creates a login user. The user enters a name and password, picks a role, ticks feature
 * permissions in a grid loaded from an XML file, and picks departments company by company. Ticking
 * a company in DgvEmp adds it to ComCompany. Choosing a company there loads its departments into
 * partList, and the arrow buttons copy departments into partSelect under "company-num" keys. On
 * save the name is checked against Menbertable, the password is MD5-hashed, and the ticked
 * permission ids and selected department keys are joined into one comma-ended string passed to
 * dal.Add. The fields company and zw hold the current company and its department table for the add
 * handlers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Common;
using OperateSQL;
using MenberClass;

namespace EmpInfo
{
    public partial class SysUserAdd : Form
    {
        /// <summary>
        /// Startup directory of the application; InitForm builds the path of XML/QxList.xml from
        /// it.
        /// </summary>
        string server = Application.StartupPath;
        private OpSqlAction osa = new OpSqlAction();
        private OperateSQL.Menbertable dal = new OperateSQL.Menbertable();
        private MenberClass.Menbertable model = new MenberClass.Menbertable();

        /// <summary>
        /// These three are filled from ManageRole only when a name is set there; userRole decides
        /// which roles RoleList offers.
        /// </summary>
        string userName = "";
        string userRole = "";
        string strQx = "";
        /// <summary>
        /// Department table of the company last loaded into partList; it stays null until a company
        /// with departments has been chosen, and btnAddAll_Click does nothing while it is null.
        /// </summary>
        DataTable zw;

        /// <summary>
        /// Backing table for partSelect, used when the first single department is added while
        /// partSelect has no data source yet.
        /// </summary>
        DataTable cdt = new DataTable();
        DataTable sdt = new DataTable();
        private DataTable XzDt = new DataTable();
        /// <summary>
        /// Current ComCompany text; it prefixes every key and label in partSelect, so rows from
        /// different companies stay distinct.
        /// </summary>
        private string company = "";
        public SysUserAdd()
        {
            // The icon path is relative, so it resolves against the current working directory.
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            cdt.Columns.Add("num", typeof(string));
            cdt.Columns.Add("Part", typeof(string));
            sdt.Columns.Add("num", typeof(string));
            sdt.Columns.Add("Part", typeof(string));
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                userName = ManageRole.name;
                userRole = ManageRole.qianx;
                strQx = ManageRole.strinfo;
              
            }
            // Runs after the two tables get their columns and the ManageRole values are copied,
            // because the role list depends on userRole.
            InitForm();
        }

        //初始化界面
        private void InitForm()
        {
            TopMost = true;
            MinimizeBox = false;
            dgvQx.AllowUserToAddRows = false;
            dgvPart.AllowUserToAddRows = false;
           
            //加载权限
            DataSet ds1 = new DataSet();
            // The first table of the XML becomes the permission grid. The designer's checkbox
            // column stays at grid index 0 and the generated columns follow it, which is why
            // btnSave_Click reads Cells[0] as the tick and Cells[2] as the id.
            ds1.ReadXml(server + "\\XML/QxList.xml");
            if (ds1.Tables.Count > 0)
            {
                dgvQx.DataSource = ds1.Tables[0];
                foreach (DataGridViewColumn dgvc in dgvQx.Columns)
                {

                    bool ss = false;
                    string name = dgvc.Name;

                    switch (name)
                    {
                        case "标识":
                            dgvc.Visible = ss;
                            break;
                        default:
                            break;
                    }
                }
            }

            // One unticked row per company in Agetable. Column 1 holds a bool that
            // DgvEmp_CellContentClick casts directly. When there are no companies, the grid is
            // left unbound.
            DataTable dt = new DataTable();
            dt.Columns.Add("公司名称",typeof(string));
            dt.Columns.Add("是否选择",typeof(bool));
            DataTable dtcom = osa.GetDtBySql("select strname from Agetable");
            if (dtcom.Rows.Count>0)
            {
                foreach (DataRow dr in dtcom.Rows)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["公司名称"] = dr["strname"].ToString();
                    dr1["是否选择"] = false;
                    dt.Rows.Add(dr1);
                }
                DgvEmp.DataSource = dt;
            }
            // Roles are shown by their "Role" member; changing the selection runs
            // cmRole_SelectedIndexChanged.
            cmRole.DataSource = Util.RoleList(userRole);
            cmRole.DisplayMember = "Role";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strinfo = "";
            string bms = "";

            string zhmc = txtDlm.Text.ToString().Trim();
            string admw = txtMaqr.Text.ToString().Trim();
            string mw = txtPwd.Text.ToString().Trim();


            // An empty name or password stops the save before any database call; both values are
            // trimmed first.
            if (string.IsNullOrEmpty(zhmc) || string.IsNullOrEmpty(mw))
            {
                MessageBox.Show("用户名或密码不能为空!", "保存提示");
            }
            else
            {
                // Only the MD5 hash of the trimmed password is stored.
                string mw1 = Util.StringToMD5Hash(mw);
                // Single quotes in the name are doubled so it fits inside the SQL string literal.
                int count = Convert.ToInt32(osa.GetVal("select count(*) from Menbertable where Mname ='"+zhmc.Replace("'", "''")+"'"));
                // A taken name clears the name and password boxes, and nothing is written.
                if (count>0)
                {
                    MessageBox.Show("已存在用户名称!请更改...", "保存提示");
                    txtDlm.Text = "";
                    txtPwd.Text = "";
                }
                else
                {
                    //取CheckBox选择的数据
                    for (int i = 0; i < dgvQx.Rows.Count; i++)
                    {
                        // Convert.ToBoolean returns false for a null cell, so rows that were never
                        // ticked are skipped along with unticked ones.
                        bool ss = true == Convert.ToBoolean(dgvQx.Rows[i].Cells[0].Value);

                        if (ss.Equals(false) || dgvQx.Rows[i].Cells[0].Value==null)
                        {
                            continue;
                        }
                        else
                        {
                            // Each id gets a trailing comma; ticking rows with ids P1 and P2 gives
                            // "P1,P2,".
                            bms = bms + dgvQx.Rows[i].Cells[2].Value.ToString() + ",";
                        }
                    }


                    // Department keys are appended after the permission ids. Rows with an empty
                    // key, like the placeholder row from btnRemoveAll_Click, are skipped.
                    // Continuing the example with key "CoA-01" gives "P1,P2,CoA-01,".
                    XzDt = (DataTable)partSelect.DataSource;
                    if (XzDt != null && XzDt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in XzDt.Rows)
                        {
                            if (!string.IsNullOrEmpty(dr[0].ToString()))
                            {
                                bms = bms + dr[0].ToString() + ",";
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }             

                    model.Mname = zhmc;
                    model.Pword = mw1;
                    // qianx gets the role's display text and role gets its index in the combo
                    // list.
                    model.qianx = cmRole.Text.ToString();
                    model.role = cmRole.SelectedIndex;
                    model.strinfo = bms;
                    // A positive return from Add counts as success; any other value shows the
                    // failure message.
                    int flag = dal.Add(model);
                    if (flag > 0)
                    {
                        MessageBox.Show("数据保存成功!", "保存提示"); 
                    }
                    else
                    {
                        MessageBox.Show("数据保存失败!", "保存提示"); 
                    }
                }


              
            }

           
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Toggles masking of the password box and swaps the link text between its two labels, so
        /// the text always names the mode the next click switches to.
        /// </summary>
        private void lkMwxs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (txtPwd.UseSystemPasswordChar == false)
            {
                txtPwd.UseSystemPasswordChar = true;
                lkMwxs.Text = "明文";
            }
            else
            {
                txtPwd.UseSystemPasswordChar = false;
                lkMwxs.Text = "密文";
            }
        }

        /// <summary>
        /// Compares the trimmed confirmation with the trimmed password; on a mismatch the
        /// confirmation is cleared and lberr is shown.
        /// </summary>
        private void txtMaqr_Leave(object sender, EventArgs e)
        {
            string admw = txtMaqr.Text.ToString().Trim();
            string mw = txtPwd.Text.ToString().Trim();

            if (admw!=mw)
            {
                lberr.Visible = true;
                txtMaqr.Text = "";
            }
            else
            {
                 lberr.Visible = true;
            }
        }

        /// <summary>
        /// The role is matched by its display text. The administrator role ticks every permission
        /// row, and the other two roles untick them all. dgvPart rows are ticked for the first two
        /// roles and unticked for the third. Any other text changes nothing.
        /// </summary>
        private void cmRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] strnum = new string[] { "xtsz","tjsj","xgsj","scsj","cxsj"};
      
            
            string strRole = cmRole.Text.ToString();

            if (strRole == "系统管理员")
            {
                for (int i = 0; i < dgvQx.Rows.Count; i++)
                {
                    dgvQx.Rows[i].Cells[0].Value = true;
                }
                for (int i = 0; i < dgvPart.Rows.Count; i++)
                {                  
                    dgvPart.Rows[i].Cells[0].Value = true;
                }
            }
            if (strRole=="高级用户")
            {
                for (int i = 0; i < dgvQx.Rows.Count; i++)
                {
                     dgvQx.Rows[i].Cells[0].Value = false;           
                }
                for (int i = 0; i < dgvPart.Rows.Count; i++)
                {
                    dgvPart.Rows[i].Cells[0].Value = true;
                }
            }
            if (strRole=="普通用户")
            {
                for (int i = 0; i < dgvQx.Rows.Count; i++)
                {
                    dgvQx.Rows[i].Cells[0].Value = false;
                }
                for (int i = 0; i < dgvPart.Rows.Count; i++)
                {
                    dgvPart.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private void ComCompany_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (ComCompany != null)
            {
                company = ComCompany.Text.ToString();

                // Skips empty text and the text "System.Data.DataRowView", which is what a bound
                // row object's ToString returns.
                if (!string.IsNullOrEmpty(company) && company != "System.Data.DataRowView")
                {
                    // Collects the department names of the company's employees and builds a quoted
                    // IN list. Rows Sales and HR give "'Sales','HR'" once the trailing comma is
                    // removed.
                    DataTable dtb = osa.GetDtBySql("select left(Epartm,len(Epartm)) as epart from Epeotable where Ecompany='" + company.Replace("'", "''") + "'");
                    if (dtb.Rows.Count>0)
	                {
		                string str1 ="";
                        foreach (DataRow dr in dtb.Rows)
                        {
                            str1 = str1 + "'" + dr["epart"].ToString().Replace("'", "''") + "',";
                        }
                        // Looks up those departments in Parttable; partList shows Part and uses
                        // num as its value.
                        DataTable dt = osa.GetDtBySql("select Part,left(num,len(num)) as num from Parttable where Part in("+str1.Remove(str1.Length-1,1)+")");
                        if (dt.Rows.Count > 0)
                        {
                            partList.DataSource = dt;
                            partList.DisplayMember = "Part";
                            partList.ValueMember = "num";
                            // Keeps this company's department table for btnAddAll_Click.
                            zw = (DataTable)partList.DataSource;
                        }
                        else
                        {
                            partList.DataSource = null;
                        }
	                }
                    else
                    {
                        partList.DataSource = null;
                    }


                }
            }
            else
            {
                partList.DataSource = null;
            }

            // Hides the column named "编号" in dgvPart if one exists.
            foreach (DataGridViewColumn dgvc in dgvPart.Columns)
            {

                bool ss = false;
                string name = dgvc.Name;

                switch (name)
                {
                    case "编号":
                        dgvc.Visible = ss;
                        break;
                    default:
                        break;
                }
            }

            
        }

        /// <summary>
        /// Adds the highlighted department to partSelect with key "company-num" and label
        /// "company-Part". Any exception, such as having nothing highlighted so SelectedValue is
        /// null, leaves partSelect unchanged.
        /// </summary>
        private void btnAddOne_Click(object sender, EventArgs e)
        {
            try
            {
                string num = partList.SelectedValue.ToString() ;
                DataTable dt = (DataTable)partSelect.DataSource;
                if (dt!=null)
                {
                    bool exists = false;
                    foreach (DataRow drr in dt.Rows)
                    {
                        // With company "CoA" and num "01", the key checked is "CoA-01"; a match
                        // shows a message and adds nothing.
                        if (drr["num"].ToString() == company + "-" + num)
                        {
                            MessageBox.Show("不能添加重复部门!", "添加提示");
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                    {
                        DataRow partdr = dt.NewRow();
                        partdr["num"] = company+"-"+num;
                        partdr["Part"] = company + "-" + partList.Text.ToString().Trim();
                        dt.Rows.Add(partdr);
                        partSelect.DataSource = dt;
                        partSelect.DisplayMember = "Part";
                        partSelect.ValueMember = "num";
                    }
                }
                else
                {
                    // The first add goes into cdt, which then becomes partSelect's data source for
                    // later adds.
                    DataRow partdr = cdt.NewRow();
                    partdr["num"] = company+"-"+num;
                    partdr["Part"] = company+"-"+partList.Text.ToString().Trim();
                    cdt.Rows.Add(partdr);
                    partSelect.DataSource = cdt;
                    partSelect.DisplayMember = "Part";
                    partSelect.ValueMember = "num";
                }                 
                
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Adds every department in zw to dt under the key "company-num", skipping keys already
        /// present, so pressing add-all twice adds nothing new.
        /// </summary>
        private void AddCompanyParts(DataTable dt)
        {
            foreach (DataRow dr in zw.Rows)
            {
                string num = company + "-" + dr["num"].ToString();
                bool exists = false;
                foreach (DataRow drr in dt.Rows)
                {
                    if (drr["num"].ToString() == num)
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    DataRow partdr = dt.NewRow();
                    partdr["num"] = num;
                    partdr["Part"] = company + "-" + dr["Part"].ToString();
                    dt.Rows.Add(partdr);
                }
            }
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            if (zw == null)
            {
                return;
            }
            // Reuses partSelect's table when one is bound. Otherwise it builds a new table with
            // the same two columns so later adds and removals find "num" and "Part".
            DataTable dt = (DataTable)partSelect.DataSource;
            if (dt!=null)
            {
                AddCompanyParts(dt);

                partSelect.DataSource = dt;
                partSelect.DisplayMember = "Part";
                partSelect.ValueMember = "num";
            }
            else
            {
                dt = new DataTable();
                dt.Columns.Add("num", typeof(string));
                dt.Columns.Add("Part", typeof(string));
                AddCompanyParts(dt);
                partSelect.DataSource = dt;
                partSelect.DisplayMember = "Part";
                partSelect.ValueMember = "num";
            }
           

        }

        /// <summary>
        /// Removes the selected key's row and rebinds. It returns early when nothing is selected or
        /// partSelect is unbound.
        /// </summary>
        private void btnRemoveOne_Click(object sender, EventArgs e)
        {
            if (partSelect.SelectedValue == null || partSelect.DataSource == null)
            {
                return;
            }
            string strnum = partSelect.SelectedValue.ToString() ;
            DataTable dt = (DataTable)partSelect.DataSource;
            if (dt.Rows.Count>0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (strnum==dt.Rows[i]["num"].ToString())
                    {
                        dt.Rows.Remove(dt.Rows[i]);
                        partSelect.DataSource = dt;
                        partSelect.DisplayMember = "Part";
                        partSelect.ValueMember = "num"; 
                    }
                }
            }
        }

        /// <summary>
        /// Binds partSelect to a new table holding one row of empty strings. btnSave_Click skips
        /// that row because its key is empty, and later adds append to this table.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("num", typeof(string));
            dt.Columns.Add("Part", typeof(string));
            DataRow partdr = dt.NewRow();
            partdr["num"] ="";
            partdr["Part"] = "";
            dt.Rows.Add(partdr);

            partSelect.DataSource = dt;
            partSelect.DisplayMember = "Part";
            partSelect.ValueMember = "num"; 
        }

        /// <summary>
        /// Toggles the company tick on the current row. Ticking adds the company to ComCompany.
        /// Unticking removes it, clearing ComCompany and unbinding partSelect when it was the only
        /// entry.
        /// </summary>
        private void DgvEmp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Read before any unbinding below, so the rebuild further down still sees the old
            // rows.
            DataTable dt = (DataTable)partSelect.DataSource;
            bool x = (bool)DgvEmp.CurrentRow.Cells[1].Value;
            switch (x)
            {
                case false:
                    DgvEmp.CurrentRow.Cells[1].Value = true;
                    ComCompany.Items.Add(DgvEmp.CurrentRow.Cells[0].Value.ToString());
                    break;
                case true:
                    DgvEmp.CurrentRow.Cells[1].Value = false;
                    string num = DgvEmp.CurrentRow.Cells[0].Value.ToString();
                    DataTable mydt = new DataTable();
                    mydt.Columns.Add("num", typeof(string));
                    mydt.Columns.Add("Part", typeof(string));
                    if (ComCompany.Items.Count==1)
                    {
                        ComCompany.Items.Clear();
                        partSelect.DataSource = null;                        
                    }
                    else
                    {
                        ComCompany.Items.Remove(DgvEmp.CurrentRow.Cells[0].Value.ToString());                  
                    }
                    
                                       
                    // Keeps only rows whose key does not contain the company name as a substring;
                    // unticking "CoA" drops "CoA-01". The kept rows are rebound, even after the
                    // unbinding above.
                    if (dt != null)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            string num1 = dr[0].ToString();
                            if (!num1.Contains(num))
                            {
                                string partm = dr[1].ToString();
                                DataRow drr = mydt.NewRow();
                                drr["num"] = num1;
                                drr["Part"] = partm;
                                mydt.Rows.Add(drr);
                            }                           
                        }
                        partSelect.DataSource = mydt;
                        partSelect.DisplayMember = "Part";
                        partSelect.ValueMember = "num";                       
                    }
                    break;
            }
            
                    
            // Selecting the first company raises SelectedIndexChanged when the index actually
            // changes, which reloads partList for it.
            if (ComCompany.Items.Count>0)
            {
                ComCompany.SelectedIndex = 0;
            }
        }
    }
}
