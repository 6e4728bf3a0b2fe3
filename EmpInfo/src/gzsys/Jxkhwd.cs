/*
 * Lets a user pick a review type, department, position and employee, then attach, list, view and
 * delete that employee's performance review documents. InitForm fills the first lists. Each
 * selection handler then queries the database for the next list down, and
 * ComEmps_SelectedIndexChanged loads every document linked to the chosen employee into lbDoc.
 * Saving writes or updates a JxProjecttable row whose Jxfj equals the strid of a new record passed
 * to df.Add, calls ud.ConvertToswforpdf, and then expects a .swf under StartupPath\swf. Viewing
 * loads that .swf into the Flash control, rebuilding the source file from File_stream first when
 * the .swf is missing. The period key MonthID is built the same way in btnOk_Click and
 * btnSc_Click, and ptjNum, set on each employee change, is read back on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common;
using MenberClass;
using OperateSQL;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// Form for staff performance review documents. The picks cascade in order: review type, then
    /// department, then position, then employee, then period. Documents are stored as rows in
    /// File_stream, keyed by strid. A JxProjecttable row links an employee and period to that strid
    /// through its Jxfj column.
    /// </summary>
    public class Jxkhwd : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cobKeType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ComPart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox ComDuty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox ComEmps;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ListBox lbYear;
        private System.Windows.Forms.LinkLabel lkClsYear;
        private System.Windows.Forms.LinkLabel lkYear;
        private System.Windows.Forms.ComboBox ComMonth;
        private System.Windows.Forms.Label lbDate;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnQx;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnXz;
        private System.Windows.Forms.TextBox txtJxfj;
        private System.Windows.Forms.Button btnSc;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ListBox lbDoc;
        private System.Windows.Forms.Button btnDeldoc;
        private System.Windows.Forms.Button btnCk;
        private System.Windows.Forms.TextBox txtGwjb;
        private System.Windows.Forms.Label label7;
        private AxShockwaveFlashObjects.AxShockwaveFlash axShowDoc;
        private System.Windows.Forms.ComboBox comYear;

        /// <summary>
        /// Shared empty table that is bound to lbDoc to clear it when a lookup finds nothing.
        /// ComPart_SelectedIndexChanged declares a local table of the same name, which hides this
        /// field there.
        /// </summary>
        DataTable emt = new DataTable();
        PieChart pc = new PieChart();
        OpSqlAction osa = new OpSqlAction();
        ControlHelp ch = new ControlHelp();
        /// <summary>
        /// Single model instance, refilled on each save and passed to dal.AddDoc or dal.UpdateDoc.
        /// The model type and the data type share the name JxProjecttable in different namespaces,
        /// so both are written fully qualified.
        /// </summary>
        MenberClass.JxProjecttable model = new MenberClass.JxProjecttable();
        OperateSQL.JxProjecttable dal = new OperateSQL.JxProjecttable(); 
        //文档所在路径  
        string path = "//192.168.1.23//upfile";
        /// <summary>
        /// mf is the record filled on each save. df stores it through Add and removes a stored
        /// record by its strid through Delete.
        /// </summary>
        File_stream mf = new File_stream();
        File_Stream df = new File_Stream();
        UpDownFile ud = new UpDownFile();

        /// <summary>
        /// State shared between handlers. loginName comes from InitForm, OldFileName and
        /// NewFileName from btnXz_Click, and ptjNum from ComEmps_SelectedIndexChanged. btnSc_Click
        /// reads all four, so a file must be chosen and an employee selected before saving.
        /// </summary>
        string loginName = "";
        string OldFileName = "";
        string NewFileName = "";
        string ptjNum = "";

        private IContainer components = null;
        /// <summary>
        /// Loads a window icon from a path relative to the working folder, where the Icon
        /// constructor throws if the file is missing. InitializeComponent then assigns the icon
        /// again from resources. InitForm has to run after InitializeComponent because it sets
        /// values on controls that must already exist, which also raises their change handlers.
        /// </summary>
        public Jxkhwd()
        {
            Icon = new Icon(@"image/项目2.ico");
            InitializeComponent();
            InitForm();
        }
        #region 事件
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitForm()
        {
            // An empty string is stored when no one is logged in, so Editer is never null.
            if (!string.IsNullOrEmpty(MenberClass.ManageRole.name))
            {
                loginName = MenberClass.ManageRole.name;
            }
            else
            {
                loginName = "";
            }
            MaximizeBox = false;
            MinimizeBox = false;
            // Keeps the form above other windows. MessageBox dialogs shown from it still appear on
            // top.
            this.TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            //初始化绩效考核类型列表
            cobKeType.SelectedIndex = 0; 
            //初始化部门列表
            DataTable dtP = new DataTable();
            // The department list is built in its own table so a prompt row can be placed ahead of
            // the query results.
            dtP.Columns.Add("num",typeof(string));
            dtP.Columns.Add("part",typeof(string));
            DataRow ndr=dtP.NewRow();
            ndr["num"]="0";
            ndr["part"]="请选择";
            dtP.Rows.Add(ndr);
            // Reads every department's num and Part. Each row is copied into the prompt table
            // below.
            DataTable pDt = osa.GetDtBySql("select num,Part from Parttable");
            // If Parttable is empty, the list stays unbound and the "请选择" placeholder row is never
            // shown.
            if (pDt.Rows.Count > 0)
            {
                foreach (DataRow dr in pDt.Rows)
                {
                    DataRow pdr=dtP.NewRow();
                    pdr["num"] = dr["num"].ToString();
                    pdr["part"] = dr["Part"].ToString();
                    dtP.Rows.Add(pdr);
                }
                // The placeholder row with num "0" is row 0, ahead of the real departments.
                ComPart.DataSource = dtP;
                ComPart.DisplayMember = "Part";
                ComPart.ValueMember = "num";
            }
            // txtYear is hidden in the designer. The lookup and save code reads the year from
            // comYear, not from this box.
            txtYear.Text = DateTime.Now.Year.ToString();
           //构建年份
            DataTable yDt = Common.Util.NewYear();
            // Common.Util.NewYear supplies the year rows. btnOk_Click and btnSc_Click treat the
            // text '请选择' in comYear as no year chosen and fall back to the current year.
            comYear.DataSource = yDt;
            comYear.DisplayMember = "Year";
        }
        /// <summary>
        /// 选择部门
        /// </summary>
        private void ComPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            //职位列表
            DataTable emt = new DataTable();
            // Clears the position and employee lists so nothing from the previous department stays
            // selectable.
            ComEmps.DataSource = emt;
            ComDuty.DataSource = emt;            
            // The department is matched by its display text, not its num, so PartName in
            // KpiDutytable must hold the same text as Part in Parttable. When the prompt row is
            // chosen, its text '请选择' is sent like any other name.
            string gwpart = ComPart.Text.ToString().Trim();
            string ktype = cobKeType.Text.ToString().Trim();
            // ComboBox.Text reads "System.Data.DataRowView" while a DataTable is bound but
            // DisplayMember is not set yet. InitForm sets DataSource before DisplayMember, so this
            // event fires in that state and the check skips it.
            if (!string.IsNullOrEmpty(gwpart) && gwpart != "System.Data.DataRowView")
            {
                // Positions are filtered by both department name and review type, so the review
                // type should be chosen first.
                DataTable gwDt = osa.GetDtBySql("select DutyNum,DutyName from KpiDutytable where PartName='" + SqlText(gwpart) + "' and KhType='" + SqlText(ktype) + "'");
                if (gwDt.Rows.Count > 0)
                {
                    // Binding gwDt selects its first row, which raises
                    // ComDuty_SelectedIndexChanged and loads employees at once. The DataRowView
                    // check there covers the call made before ValueMember is set.
                    ComDuty.DataSource = gwDt;
                    ComDuty.DisplayMember = "DutyName";
                    ComDuty.ValueMember = "DutyNum";
                }
                else
                {
                    // Both lists are cleared again after the message, so no stale position or
                    // employee survives a department with no positions.
                    MessageBox.Show("该部门下没有任何职位加入考核", "选择提示");
                    ComEmps.DataSource = emt;
                    ComDuty.DataSource = emt;
                }
            }
        }

        /// <summary>
        /// 选择职位
        /// </summary>
        private void ComDuty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ktype is compared with the prompt text. With no review type chosen, the message
            // appears on every position change and no employees are loaded.
            string ktype = cobKeType.Text.ToString();
            // SelectedValue is read before any check, and the result is compared with the
            // DataRowView text for the same reason as in ComPart_SelectedIndexChanged.
            string dtype = Convert.ToString(ComDuty.SelectedValue);
            if (ktype != "请选择")
            {
                if (!string.IsNullOrEmpty(dtype) && dtype != "System.Data.DataRowView")
                {
                    // The stored procedure returns the employee numbers (Enum) for this position
                    // and review type. These are then looked up in Epeotable.
                    DataSet sds = osa.GetDs("Ygkh_ByTypeAndDuty", new string[] { "@DutyNum|" + dtype, "@Type|" + ktype });
                    // The first result table must carry an Enum column. When the procedure returns
                    // no table or no rows, ComEmps keeps whatever it last held.
                    if (sds.Tables.Count > 0)
                    {
                        if (sds.Tables[0].Rows.Count > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (DataRow sdr in sds.Tables[0].Rows)
                            {
                                sb.Append("'");
                                sb.Append(SqlText(sdr["Enum"].ToString()));
                                sb.Append("'");
                                sb.Append(",");
                            }
                            string emps = sb.ToString();
                            // Each employee number is quoted and followed by a comma, so the last
                            // comma is removed to form a valid IN list. For numbers A1 and B2 the
                            // list becomes 'A1','B2'. It is never empty here because at least one
                            // row was appended.
                            DataTable dtEmps = osa.GetDtBySql("select Gonghao,left(Ename,len(Ename)) as ename from Epeotable where Gonghao in (" + emps.Remove(emps.Length - 1, 1) + ")");
                            // Under SQL Server, LEN does not count trailing spaces, so
                            // left(Ename,len(Ename)) yields Ename without them. The alias ename is
                            // the DisplayMember set below.
                            if (dtEmps.Rows.Count > 0)
                            {
                                // Binding selects the first employee and raises
                                // ComEmps_SelectedIndexChanged, which fills the position level and
                                // the document list.
                                ComEmps.DataSource = dtEmps;
                                ComEmps.DisplayMember = "ename";
                                ComEmps.ValueMember = "Gonghao";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择考核类型", "选择提示");
            }
        }
        /// <summary>
        /// 选择年份
        /// </summary>
        private void lbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // lbYear is the list inside panel8. A pick here only updates the hidden txtYear.
            string yearStr = lbYear.Text.ToString();
            // Ignores the placeholder and the transient binding text, and copies only a real year
            // into txtYear.
            if (!string.IsNullOrEmpty(yearStr) && yearStr != "System.Data.DataRowView" && yearStr != "请选择")
            {
                txtYear.Text = yearStr.ToString();
            }
        }

        /// <summary>
        /// 选择
        /// </summary>
        private void lkYear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the year panel together with its close link. lkClsYear_LinkClicked hides both
            // again.
            panel8.Visible = true;
            lkClsYear.Visible = true;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void lkClsYear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panel8.Visible = false;
            lkClsYear.Visible = false;
        }
        /// <summary>
        /// 确定
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Employee numbers come from Gonghao through ValueMember. The DataRowView text means
            // the list is bound but has no usable value yet.
            string pEmps = ComEmps.SelectedValue.ToString();
            // The check guards against the list being bound but not yet given a value member. With
            // a real employee, pEmps is that employee's Gonghao.
            if (!string.IsNullOrEmpty(pEmps) && pEmps != "System.Data.DataRowView")
            {
                // comYear is an editable combo box, so year is whatever text it shows, whether
                // picked or typed.
                string year = comYear.Text.ToString();
                string yearid="";
                string webstr="";
                // A disabled list or the placeholder falls through to the year-only branch.
                if (ComMonth.Enabled && ComMonth.Text.ToString() != "请选择")
                {
                    string boday = ComMonth.Text.ToString();
                    if (year != "请选择")
                    {
                        // Period keys take the form year-suffix, such as "2024-03", "2024-第1季度" or
                        // "2024-上半年". btnSc_Click builds MonthID the same way, so the two must
                        // stay in step.
                        yearid = year + "-" + boday;
                    }
                    else
                    {
                        yearid = DateTime.Now.Year.ToString() + "-" + boday;
                    }
                    // The month, quarter or half-year form matches one exact MonthID for the
                    // employee.
                    webstr = "select Jxfj from JxProjecttable where Gongh='" + SqlText(pEmps) + "' and MonthID='" + SqlText(yearid) + "'";
                }
                else
                {
                    if (year != "请选择")
                    {
                        yearid = year;
                    }
                    else
                    {
                        yearid = DateTime.Now.Year.ToString();
                    }
                    // With no period part, a match on the first four characters finds every period
                    // stored for that year. "2024" matches "2024-03" and "2024-第2季度".
                    webstr = "select Jxfj from JxProjecttable where Gongh='" + SqlText(pEmps) + "' and left(MonthID,4)='" + SqlText(yearid) + "'";
                }
                // Only one Jxfj value is taken even if the year query matches several rows, so the
                // list shows at most that one document.
                string rexid = osa.GetVal(webstr);
                //是否存在文档
                DataTable file = osa.GetDtBySql("select strid,filename from File_stream where strid='" + SqlText(rexid) + "'");
                // File_stream rows are matched on strid equal to the Jxfj found above.
                if (file.Rows.Count > 0)
                {
                    // lbDoc shows filename and carries strid as its value, which btnCk_Click and
                    // btnDeldoc_Click read back.
                    lbDoc.DataSource = file;
                    lbDoc.ValueMember = "strid";
                    lbDoc.DisplayMember = "filename";
                }
                else
                {
                    MessageBox.Show("没有找到相关文档", "信息提示");
                    lbDoc.DataSource = emt;
                }
            }
            else
            {
                MessageBox.Show("请选择员工!", "信息提示");
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnQx_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 选择考核类型-打开相应的年月/季/年
        /// </summary>
        private void cobKeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The period list is rebuilt on every type change and always starts with the "请选择"
            // placeholder. For 年考 the list is disabled, so saves and lookups use the year alone.
            ComMonth.Enabled = true;
            // Clearing first removes the suffixes of the previous type, so a month can never be
            // paired with a quarter type.
            ComMonth.Items.Clear();
            ComMonth.Items.Add("请选择");
            string cType = cobKeType.Text.ToString();
            if (cType == "月考")
            {
                // 月考 adds twelve items, zero-padded to two digits: i=3 gives '03' and i=11 gives
                // '11', so a key reads like 2024-03.
                for (int i = 1; i < 13; i++)
                {
                    string iday = "";
                    if (i < 10)
                    {
                        iday = "0" + i.ToString();
                    }
                    else
                    {
                        iday = i.ToString();
                    }
                    ComMonth.Items.Add(iday);
                    // Selecting index 0 keeps the placeholder chosen, so no period is picked until
                    // the user chooses one.
                    ComMonth.SelectedIndex = 0;
                }
            }
            if (cType == "季考")
            {
                lbDate.Text = "季  度:";
                // Adds 第1季度 through 第4季度, four items after the prompt.
                for (int i = 1; i < 5; i++)
                {
                    string iday = "";
                    iday = "第" + i + "季度";
                    ComMonth.Items.Add(iday);
                    ComMonth.SelectedIndex = 0;
                }
            }
            if (cType == "半季考")
            {
            }
            if (cType == "半年考")
            {
                // Only two suffixes are used here, and they become keys such as 2024-上半年.
                lbDate.Text = "上/下:";
                ComMonth.Items.Add("上半年");
                ComMonth.Items.Add("下半年");
                ComMonth.SelectedIndex = 0;
            }
            if (cType == "年考")
            {
                ComMonth.Enabled = false;
            }
        }

        /// <summary>
        /// 选择文档
        /// </summary>
        private void btnXz_Click(object sender, EventArgs e)
        {
            OpenFileDialog xz = new OpenFileDialog();
            // The dialog opens in the user's Documents folder (SpecialFolder.Personal).
            xz.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            xz.ShowDialog();
            // Cancelling the dialog leaves FileName empty, so txtJxfj ends up blank and the save
            // prompts for a file.
            OldFileName = xz.FileName;
            txtJxfj.Text = OldFileName.Trim();
            // Only the bare file name is kept in NewFileName. The full path stays in OldFileName
            // and txtJxfj.
            NewFileName = Path.GetFileName(OldFileName);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSc_Click(object sender, EventArgs e)
        {
            string yearMonth = "";
            // A new id is generated on every save. It becomes both the Jxfj link in JxProjecttable
            // and the strid of the File_stream row, and the two must match for the document lists
            // to find the file.
            string jxfj=Common.Util.GetOrderId();
            // txtJxfj holds the full path written by btnXz_Click. Only its emptiness is checked
            // here, while the file actually read later is OldFileName.
            string strtxt = txtJxfj.Text.ToString().Trim();
            if (!string.IsNullOrEmpty(strtxt))
            {
                // Same period rules as btnOk_Click: year-suffix when a period is chosen, otherwise
                // the year alone. The current year is used when no year is chosen.
                if (ComMonth.Enabled && ComMonth.Text.ToString() != "请选择")
                {
                    string boday = ComMonth.Text.ToString();
                    if (comYear.Text.ToString() != "请选择")
                    {
                        yearMonth = comYear.Text.ToString().Trim() + "-" + boday;
                    }
                    else
                    {
                        yearMonth = DateTime.Now.Year.ToString() + "-" + boday;
                    }
                }
                else
                {
                    if (comYear.Text.ToString() != "请选择")
                    {
                        yearMonth = comYear.Text.ToString();
                    }
                    else
                    {
                        yearMonth = DateTime.Now.Year.ToString();
                    }
                }
                //获得各参数
                string emps = ComEmps.SelectedValue.ToString();
                // Without a valid employee the save does nothing and shows no message.
                if (!string.IsNullOrEmpty(emps) && emps != "System.Data.DataRowView")
                {
                    // ptjNum is regenerated on every employee selection, so each save after a new
                    // pick gets a new Pjtbh.
                    model.Pjtbh = ptjNum;
                    // Every model field comes from the visible text of its control, except Gongh,
                    // which is the selected employee's Gonghao.
                    model.PjtType = cobKeType.Text.ToString();
                    model.PartName = ComPart.Text.ToString().Trim();
                    model.Gongh = emps;
                    model.Ename = ComEmps.Text.ToString().Trim();
                    model.Zwjs = txtGwjb.Text.ToString().Trim();
                    model.Gwmc = ComDuty.Text.ToString().Trim();
                    model.MonthID = yearMonth;
                    model.Editer = loginName;
                    model.Jxfj = jxfj;
                    //检测是否重复
                    int rexs=Common.Util.ConvertStringToInt(osa.GetVal("select Count(*) from JxProjecttable where Gongh='" + SqlText(emps) + "' and MonthID='" + SqlText(yearMonth) + "'"));
                    if (rexs > 0)
                    {
                        // Choosing No leaves both tables unchanged and shows no further message.
                        if (MessageBox.Show("已经存在时间为: " + yearMonth + " 的数据条目，是否替换？点击[是]替换，点击[否]不替换", "保存提醒", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            //删除原有的文档
                            string oldFileStr = osa.GetVal("select Jxfj from JxProjecttable where Gongh='" + SqlText(emps) + "' and MonthID='" + SqlText(yearMonth) + "'");
                            // The model carries the new Jxfj, so the updated row points to the
                            // File_stream row added below.
                            int tempR = dal.UpdateDoc(model);
                            if (tempR > 0)
                            {
                                bool upfileR = false;
                                //文件名字
                                string[] Filetemp = new string[] { };
                                //新文件
                                string newfile = this.NewFileName;
                                // The extension is taken after the last dot, but the stored name
                                // is the part before the first dot. For "plan.v2.DOCX", fileext is
                                // "docx" and Filetemp[0] is "plan". The .swf output is named from
                                // Filetemp[0] as well.
                                string fileext = newfile.Substring(newfile.LastIndexOf(".") + 1).ToLower();
                                Filetemp = newfile.Split('.');
                                string filename = Filetemp[0];
                                //将文档转换为相应的动态文档
                                ud.ConvertToswforpdf("swf", filename, OldFileName);
                                //文档转换后存放的路径
                                string webpath = Application.StartupPath + "\\swf\\" + Filetemp[0] + ".swf";
                                string getpath = Application.StartupPath + "\\swf\\";
                                // OldFileName is opened read-only, and its whole length is read
                                // with one Read call into bData, which sets the size of the stored
                                // byte array and its Base64 copy.
                                FileStream fStream = new FileStream(OldFileName, FileMode.Open, FileAccess.Read);
                                // The file is read fully into memory, and also as Base64, for
                                // storage in File_stream.
                                int intlengthStr = (int)fStream.Length;
                                BinaryReader binReader = new BinaryReader(fStream);
                                Byte[] bData = new Byte[fStream.Length];
                                fStream.Read(bData, 0, bData.Length);
                                fStream.Close();
                                // The record's strid is the same jxfj written to the model, which
                                // is what ties the review row to this stored file.
                                mf.strid = jxfj;
                                mf.filename = Filetemp[0].ToString();
                                mf.filetype = fileext;
                                // The stored filepath joins the share path with the bare file
                                // name.
                                mf.filepath = path + "\\" + newfile;
                                mf.FileStream = bData;
                                mf.FileString = Convert.ToBase64String(bData);
                                // fileflag is always 3 for documents saved from this form.
                                mf.fileflag = 3;
                                if (df.Add(mf))
                                {
                                    upfileR = true;
                                    // The old stored document goes only once the new one is stored.
                                    if (!string.IsNullOrEmpty(oldFileStr))
                                    {
                                        df.Delete(oldFileStr);
                                    }
                                }
                                if (upfileR)
                                {
                                    // Blocks the UI thread for 20 seconds before checking that the
                                    // converted .swf exists. The form does not respond during the
                                    // wait.
                                    Thread.Sleep(20000);
                                    // Reporting success needs both the stored record and the .swf
                                    // file. If the .swf is absent, the database changes above have
                                    // already been made, and only the not-found message is shown.
                                    if (File.Exists(webpath))
                                    {
                                        MessageBox.Show("数据保存成功!", "替换提示");
                                        //展示信息
                                        this.axShowDoc.Movie = webpath;
                                        // Reloads lbDoc for this employee and period only, so
                                        // after a replace the list shows the newly linked
                                        // document.
                                        DataTable ddt = osa.GetDtBySql("select Jxfj from JxProjecttable where Gongh='" + SqlText(emps) + "' and MonthID='" + SqlText(yearMonth) + "'");
                                        if (ddt.Rows.Count > 0)
                                        {
                                            string strids = "";
                                            for (int i = 0; i < ddt.Rows.Count; i++)
                                            {
                                                // Builds a quoted, comma-separated list of Jxfj
                                                // values. Rows 'A' and 'B' give 'A','B' once the
                                                // trailing comma is removed in the next query.
                                                strids += "'" + SqlText(ddt.Rows[i]["Jxfj"].ToString()) + "'" + ",";
                                            }
                                            DataTable showdoc = osa.GetDtBySql("select strid,filename from File_stream where strid in (" + strids.Remove(strids.Length - 1, 1) + ")");
                                            if (showdoc.Rows.Count > 0)
                                            {
                                                lbDoc.DataSource = showdoc;
                                                lbDoc.ValueMember = "strid";
                                                lbDoc.DisplayMember = "filename";
                                            }
                                            else
                                            {
                                                lbDoc.DataSource = emt;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("文件不存在", "替换提示");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("上传失败!", "替换提示");
                                }
                            }
                            else
                            {
                                // UpdateDoc reported no changed rows, so no conversion or upload
                                // was attempted.
                                MessageBox.Show("数据替换失败!", "替换提示");
                            }
                        }  
                    }
                    else
                    {
                        //添加信息
                        int angin = dal.AddDoc(model);
                        // AddDoc must succeed before any conversion or upload starts.
                        if (angin > 0)
                        {
                            bool upfileR = false;
                            //文件名字
                            string[] Filetemp = new string[] { };
                            //新文件
                            string newfile = this.NewFileName;
                            string fileext = newfile.Substring(newfile.LastIndexOf(".") + 1).ToLower();
                            Filetemp = newfile.Split('.');
                            string filename = Filetemp[0];
                            //将文档转换为相应的动态文档
                            ud.ConvertToswforpdf("swf", filename, OldFileName);
                            //文档转换后存放的路径
                            string webpath = Application.StartupPath + "\\swf\\" + Filetemp[0] + ".swf";
                            string getpath = Application.StartupPath + "\\swf\\";
                            FileStream fStream = new FileStream(OldFileName, FileMode.Open, FileAccess.Read);
                            int intlengthStr = (int)fStream.Length;
                            BinaryReader binReader = new BinaryReader(fStream);
                            Byte[] bData = new Byte[fStream.Length];
                            fStream.Read(bData, 0, bData.Length);
                            fStream.Close();
                            mf.strid = jxfj;
                            mf.filename = Filetemp[0].ToString();
                            mf.filetype = fileext;
                            mf.filepath = path + "\\" + newfile;
                            mf.FileStream = bData;
                            mf.FileString = Convert.ToBase64String(bData);
                            mf.fileflag = 3;
                            // Success here means the file record was stored. The JxProjecttable
                            // row was already added before this call.
                            if (df.Add(mf))
                            {
                                upfileR = true;
                            }
                            if (upfileR)
                            {
                                // Same 20-second blocking wait as in the replace branch, before
                                // checking for the converted .swf.
                                Thread.Sleep(20000);
                                if (File.Exists(webpath))
                                {
                                    MessageBox.Show("上传保存数据成功!", "保存提示");
                                    //展示信息
                                    this.axShowDoc.Movie = webpath;
                                    // Lists documents for this employee and period only, unlike
                                    // ComEmps_SelectedIndexChanged, which lists every period.
                                    DataTable ddt = osa.GetDtBySql("select Jxfj from JxProjecttable where Gongh='" + SqlText(emps) + "' and MonthID='" + SqlText(yearMonth) + "'");
                                    if (ddt.Rows.Count > 0)
                                    {
                                        string strids = "";
                                        for (int i = 0; i < ddt.Rows.Count; i++)
                                        {
                                            strids += "'" + SqlText(ddt.Rows[i]["Jxfj"].ToString()) + "'" + ",";
                                        }
                                        DataTable showdoc = osa.GetDtBySql("select strid,filename from File_stream where strid in (" + strids.Remove(strids.Length - 1, 1) + ")");
                                        if (showdoc.Rows.Count > 0)
                                        {
                                            lbDoc.DataSource = showdoc;
                                            lbDoc.ValueMember = "strid";
                                            lbDoc.DisplayMember = "filename";
                                        }
                                        else
                                        {
                                            lbDoc.DataSource = emt;
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("文件不存在", "保存提示");
                                }
                                
                            }
                            else
                            {
                                // The review row added above is kept even when storing the file
                                // fails.
                                MessageBox.Show("上传保存数据失败!", "保存提示");
                            }
                        }
                        else
                        {
                        }
                    }
                }
                else
                {
                }
            }
            else
            {
                // Reached when no file has been chosen, including after the file dialog is
                // cancelled.
                MessageBox.Show("请选择文件上传!", "上传提示");
            }
        }

        /// <summary>
        /// 查看文档
        /// </summary>
        private void btnCk_Click(object sender, EventArgs e)
        {
            // A non-empty list is required. SelectedValue is the strid bound by btnOk_Click,
            // btnSc_Click or ComEmps_SelectedIndexChanged.
            if (lbDoc.Items.Count > 0)
            {
                // This local path hides the share-path field within this method.
                string path = "";
                string strId = lbDoc.SelectedValue.ToString();
                // The document number (strid) names the .swf file, so documents of the same name
                // are kept apart. An existing converted file is reused, so conversion only runs
                // when it is missing.
                if (File.Exists(Application.StartupPath + "\\swf\\" + strId + ".swf"))
                {
                    axShowDoc.Movie = Application.StartupPath + "\\swf\\" + strId + ".swf";
                }
                else
                {
                    // GetWord writes the stored bytes under StartupPath\file and returns that
                    // path, which becomes the converter's source. An empty return means no
                    // File_stream row matched.
                    path = GetWord(strId);
                    ud.ConvertToswforpdf("swf",strId,path);
                    // Gives the converter time to produce the .swf before the Flash control loads
                    // it. The UI is frozen for 20 seconds.
                    Thread.Sleep(20000);
                    axShowDoc.Movie = Application.StartupPath + "\\swf\\" + strId + ".swf";
                }
            }
            else
            {
                MessageBox.Show("没有可操作的项!", "查看文档");
            }
        }
       /// <summary>
        /// 获取文档的名称
        /// </summary>
        /// <param name="strid">文档编号</param>
        /// <returns>文档名</returns>
        public string GetWord(string strid)
        {
            // Fetches the stored name, type, path and bytes for one strid. Only the first matching
            // row is used.
            string sql = "select filename,filetype,filepath, FileStream from File_stream where strid='" + SqlText(strid) + "'";
            string savePath = "";
            DataTable upwordT = osa.GetDtBySql(sql);
            if (upwordT.Rows.Count > 0)
            {
                Byte[] downwordT;
                downwordT = (Byte[])upwordT.Rows[0]["FileStream"];
                // filepath is read but plays no part in where the file is written. The local copy
                // always goes under StartupPath\file.
                string filename = upwordT.Rows[0]["filename"].ToString().Trim();  //文件名称
                string filepath = upwordT.Rows[0]["filepath"].ToString().Trim();  //文件路径
                // Rebuilds the local file name from the stored name and type. Filename "report"
                // with filetype "doc" gives StartupPath\file\report.doc.
                savePath = Application.StartupPath + "\\file\\" + filename + "." + upwordT.Rows[0]["filetype"].ToString().Trim();
                MemoryStream ms = null;
                //判断从SQL服务器中获取的二进制数据流是否为空
                if (downwordT != null)
                {
                    // Wraps the stored bytes in a MemoryStream positioned at 0, ready for WriteTo.
                    ms = new MemoryStream(downwordT, 0, downwordT.Length);
                    ms.Seek(0, SeekOrigin.Begin);
                }
                else
                {
                    MessageBox.Show("未查到相应文件", "提示");
                }
                // The file is opened with FileMode.OpenOrCreate, which does not truncate. A
                // shorter download written over an older, longer file would otherwise keep the old
                // file's tail, so any existing file is deleted first.
                if (File.Exists(savePath))
                {
                    File.Delete(savePath);
                }
                try
                {
                    // When downwordT was null, ms is still null here, so WriteTo throws a
                    // NullReferenceException. The catch turns it into a message, and savePath is
                    // still returned.
                    FileStream file = new FileStream(savePath, FileMode.OpenOrCreate);
                    ms.WriteTo(file);
                    file.Close();
                    ms = null;
                }
                catch (Exception ex)
                {
                    // Any I/O failure, such as a missing file folder, is reported only as a
                    // message box.
                    MessageBox.Show("" + ex.Message, "Error");
                }
            }
            // Returns an empty string when no row matches strid.
            return savePath;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so values can sit inside SQL string literals. O'Neil becomes
            // O''Neil. A null value becomes an empty string. Every value concatenated into SQL in
            // this form passes through here.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 转换为swf文档
        /// </summary>
        /// <param name="type"></param>
        /// <param name="filename"></param>
        /// <param name="fullpath"></param>
        public void ConvertToswforpdf(string type, string filename, string fullpath)
        {
            // Runs a converter executable kept under the startup folder. It writes filename.type,
            // lower-cased, into StartupPath\swf.
            Process poffice = new Process();
            ProcessStartInfo pInfo = new ProcessStartInfo();
            //打印任意文档为SWF动画文档的工具
            string toolPath = Application.StartupPath + @"\FlashPaper2.2\FlashPrinter.exe"; 
            //保存的路径  
            string swfPath = Application.StartupPath + "\\swf\\" + filename + "." + type.ToLower();
            pInfo.FileName = toolPath;
            // Command line for the converter: the quoted source path, then -o and the quoted
            // output path. For example: "C:\a.doc" -o "C:\app\swf\a.swf".
            pInfo.Arguments = "\"" + fullpath + "\" -o \"" + swfPath + "\"";
            poffice.StartInfo = pInfo;
            // Start throws if the tool is missing. Nothing is converted in that case, and the Word
            // cleanup below does not run.
            poffice.Start();
            // Waits for the converter process to exit before the Word cleanup below runs.
            poffice.WaitForExit();
            //关闭word进程
            Process[] processes = Process.GetProcesses();
            // Kills only the first process named winword that it finds, then stops. Any other Word
            // instances keep running.
            foreach (Process p in processes)
            {
                // ProcessName carries no .exe suffix, so after ToLower a running WINWORD.EXE
                // matches 'winword'.
                if (p.ProcessName.ToLower() == "winword")
                {
                    p.Kill();
                    break;
                }
            }
            // Releases the Process component. The tool itself has already exited because of
            // WaitForExit.
            poffice.Close();
            poffice.Dispose();
        }
        /// <summary>
        /// 删除文档
        /// </summary>
        private void btnDeldoc_Click(object sender, EventArgs e)
        {
            // Deletes by the selected strid. The list is not re-queried here, so the deleted entry
            // stays visible until the next lookup.
            if (lbDoc.Items.Count == 0)
            {
                MessageBox.Show("没有可操作的项!", "删除文档");
                return;
            }
            // The selected strid is passed to dal.Delete, and its returned row count alone decides
            // which message appears.
            string strid = lbDoc.SelectedValue.ToString();
            if (dal.Delete(strid) > 0)
            {
                MessageBox.Show("删除文档成功!","删除提示");
            }
            else
            {
                MessageBox.Show("删除文档失败!", "删除提示");
            }
        }

        /// <summary>
        /// 选择员工
        /// </summary>
        private void ComEmps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null SelectedValue into an empty string. That value, like
            // the DataRowView text seen during binding, is still sent to the queries below.
            string eno = Convert.ToString(ComEmps.SelectedValue);
            // A new id is drawn on every employee change. btnSc_Click stores it as the review's
            // Pjtbh.
            ptjNum = Common.Util.GetOrderId();
            // Looks up the employee's position level. When one is found, the box is locked so the
            // stored value is saved unchanged.
            string gwjb = osa.GetVal("select Ggwjb from Epeotable where Gonghao='" + SqlText(eno) + "'");
            if (!string.IsNullOrEmpty(gwjb))
            {
                txtGwjb.Text = gwjb;
                // Only this branch changes Enabled. The empty branch clears the text but leaves
                // Enabled as it was, so a box locked for one employee stays locked for the next.
                txtGwjb.Enabled = false;
            }
            else
            {
                txtGwjb.Text = "";
            }
            //将员工的文档显示列表中
            lbDoc.DataSource = emt;
            // Lists every document linked to this employee across all periods and review types.
            DataTable ddt = osa.GetDtBySql("select Jxfj from JxProjecttable where Gongh='" + SqlText(eno) + "'");
            if (ddt.Rows.Count > 0)
            {
                string strids = "";
                for (int i = 0; i < ddt.Rows.Count; i++)
                {
                    strids += "'" + SqlText(ddt.Rows[i]["Jxfj"].ToString()) + "'" + ",";
                }
                // The trailing comma is removed as in btnSc_Click. The list is never empty here
                // because ddt has at least one row.
                DataTable showdoc = osa.GetDtBySql("select strid,filename from File_stream where strid in (" + strids.Remove(strids.Length - 1, 1) + ")");
                if (showdoc.Rows.Count > 0)
                {
                    lbDoc.DataSource = showdoc;
                    lbDoc.ValueMember = "strid";
                    lbDoc.DisplayMember = "filename";
                }
                else
                {
                    lbDoc.DataSource = emt;
                }
            }
        }
        #endregion

        #region<<窗体构建-组件的初始化方法>>

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// Form release its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, lays out and wires every control. cobKeType gets '请选择' followed by five review
        /// types, axShowDoc is restored from its saved OcxState, and panel8, lkYear, lkClsYear and
        /// txtYear all start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jxkhwd));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.axShowDoc = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSc = new System.Windows.Forms.Button();
            this.btnXz = new System.Windows.Forms.Button();
            this.txtJxfj = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnDeldoc = new System.Windows.Forms.Button();
            this.btnCk = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbDoc = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comYear = new System.Windows.Forms.ComboBox();
            this.txtGwjb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnQx = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.ComMonth = new System.Windows.Forms.ComboBox();
            this.lbDate = new System.Windows.Forms.Label();
            this.lkYear = new System.Windows.Forms.LinkLabel();
            this.lkClsYear = new System.Windows.Forms.LinkLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lbYear = new System.Windows.Forms.ListBox();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ComEmps = new System.Windows.Forms.ComboBox();
            this.ComDuty = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ComPart = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cobKeType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axShowDoc)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 616);
            this.panel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(792, 532);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(203, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(586, 512);
            this.panel3.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.axShowDoc);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 37);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(582, 471);
            this.panel5.TabIndex = 1;
            // 
            // axShowDoc
            // 
            this.axShowDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axShowDoc.Enabled = true;
            this.axShowDoc.Location = new System.Drawing.Point(0, 0);
            this.axShowDoc.Name = "axShowDoc";
            this.axShowDoc.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axShowDoc.OcxState")));
            this.axShowDoc.Size = new System.Drawing.Size(578, 467);
            this.axShowDoc.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.btnSc);
            this.panel4.Controls.Add(this.btnXz);
            this.panel4.Controls.Add(this.txtJxfj);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(582, 37);
            this.panel4.TabIndex = 0;
            // 
            // btnSc
            // 
            this.btnSc.Location = new System.Drawing.Point(514, 4);
            this.btnSc.Name = "btnSc";
            this.btnSc.Size = new System.Drawing.Size(45, 23);
            this.btnSc.TabIndex = 3;
            this.btnSc.Text = "保存";
            this.btnSc.UseVisualStyleBackColor = true;
            this.btnSc.Click += new System.EventHandler(this.btnSc_Click);
            // 
            // btnXz
            // 
            this.btnXz.Location = new System.Drawing.Point(459, 4);
            this.btnXz.Name = "btnXz";
            this.btnXz.Size = new System.Drawing.Size(45, 23);
            this.btnXz.TabIndex = 2;
            this.btnXz.Text = "选择";
            this.btnXz.UseVisualStyleBackColor = true;
            this.btnXz.Click += new System.EventHandler(this.btnXz_Click);
            // 
            // txtJxfj
            // 
            this.txtJxfj.Location = new System.Drawing.Point(80, 6);
            this.txtJxfj.Name = "txtJxfj";
            this.txtJxfj.Size = new System.Drawing.Size(366, 21);
            this.txtJxfj.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "上传新文档:";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 512);
            this.panel2.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.btnDeldoc);
            this.panel7.Controls.Add(this.btnCk);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 474);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(196, 34);
            this.panel7.TabIndex = 1;
            // 
            // btnDeldoc
            // 
            this.btnDeldoc.Location = new System.Drawing.Point(97, 4);
            this.btnDeldoc.Name = "btnDeldoc";
            this.btnDeldoc.Size = new System.Drawing.Size(50, 23);
            this.btnDeldoc.TabIndex = 1;
            this.btnDeldoc.Text = "删除";
            this.btnDeldoc.UseVisualStyleBackColor = true;
            this.btnDeldoc.Click += new System.EventHandler(this.btnDeldoc_Click);
            // 
            // btnCk
            // 
            this.btnCk.Location = new System.Drawing.Point(36, 4);
            this.btnCk.Name = "btnCk";
            this.btnCk.Size = new System.Drawing.Size(50, 23);
            this.btnCk.TabIndex = 0;
            this.btnCk.Text = "查看";
            this.btnCk.UseVisualStyleBackColor = true;
            this.btnCk.Click += new System.EventHandler(this.btnCk_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.lbDoc);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(196, 474);
            this.panel6.TabIndex = 0;
            // 
            // lbDoc
            // 
            this.lbDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDoc.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDoc.FormattingEnabled = true;
            this.lbDoc.ItemHeight = 15;
            this.lbDoc.Location = new System.Drawing.Point(0, 0);
            this.lbDoc.Name = "lbDoc";
            this.lbDoc.Size = new System.Drawing.Size(194, 469);
            this.lbDoc.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comYear);
            this.groupBox1.Controls.Add(this.txtGwjb);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnQx);
            this.groupBox1.Controls.Add(this.btnOk);
            this.groupBox1.Controls.Add(this.ComMonth);
            this.groupBox1.Controls.Add(this.lbDate);
            this.groupBox1.Controls.Add(this.lkYear);
            this.groupBox1.Controls.Add(this.lkClsYear);
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.txtYear);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ComEmps);
            this.groupBox1.Controls.Add(this.ComDuty);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ComPart);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cobKeType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // comYear
            // 
            this.comYear.FormattingEnabled = true;
            this.comYear.Location = new System.Drawing.Point(224, 55);
            this.comYear.Name = "comYear";
            this.comYear.Size = new System.Drawing.Size(80, 20);
            this.comYear.TabIndex = 96;
            // 
            // txtGwjb
            // 
            this.txtGwjb.Location = new System.Drawing.Point(77, 55);
            this.txtGwjb.Name = "txtGwjb";
            this.txtGwjb.Size = new System.Drawing.Size(80, 21);
            this.txtGwjb.TabIndex = 95;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 94;
            this.label7.Text = "岗位级别:";
            // 
            // btnQx
            // 
            this.btnQx.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnQx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQx.ForeColor = System.Drawing.SystemColors.InfoText;
            this.btnQx.Location = new System.Drawing.Point(520, 53);
            this.btnQx.Name = "btnQx";
            this.btnQx.Size = new System.Drawing.Size(55, 23);
            this.btnQx.TabIndex = 93;
            this.btnQx.Text = "取  消";
            this.btnQx.UseVisualStyleBackColor = true;
            this.btnQx.Click += new System.EventHandler(this.btnQx_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.ForeColor = System.Drawing.SystemColors.InfoText;
            this.btnOk.Location = new System.Drawing.Point(459, 53);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(55, 23);
            this.btnOk.TabIndex = 92;
            this.btnOk.Text = "确  定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ComMonth
            // 
            this.ComMonth.FormattingEnabled = true;
            this.ComMonth.Location = new System.Drawing.Point(375, 55);
            this.ComMonth.Name = "ComMonth";
            this.ComMonth.Size = new System.Drawing.Size(61, 20);
            this.ComMonth.TabIndex = 91;
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(322, 58);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(47, 12);
            this.lbDate.TabIndex = 90;
            this.lbDate.Text = "月  份:";
            // 
            // lkYear
            // 
            this.lkYear.AutoSize = true;
            this.lkYear.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lkYear.Location = new System.Drawing.Point(730, 18);
            this.lkYear.Name = "lkYear";
            this.lkYear.Size = new System.Drawing.Size(41, 12);
            this.lkYear.TabIndex = 89;
            this.lkYear.TabStop = true;
            this.lkYear.Text = "选择..";
            this.lkYear.Visible = false;
            this.lkYear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkYear_LinkClicked);
            // 
            // lkClsYear
            // 
            this.lkClsYear.AutoSize = true;
            this.lkClsYear.Location = new System.Drawing.Point(746, 67);
            this.lkClsYear.Name = "lkClsYear";
            this.lkClsYear.Size = new System.Drawing.Size(29, 12);
            this.lkClsYear.TabIndex = 88;
            this.lkClsYear.TabStop = true;
            this.lkClsYear.Text = "关闭";
            this.lkClsYear.Visible = false;
            this.lkClsYear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkClsYear_LinkClicked);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lbYear);
            this.panel8.Location = new System.Drawing.Point(666, 39);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(74, 41);
            this.panel8.TabIndex = 87;
            this.panel8.Visible = false;
            // 
            // lbYear
            // 
            this.lbYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbYear.FormattingEnabled = true;
            this.lbYear.ItemHeight = 12;
            this.lbYear.Location = new System.Drawing.Point(0, 0);
            this.lbYear.Name = "lbYear";
            this.lbYear.ScrollAlwaysVisible = true;
            this.lbYear.Size = new System.Drawing.Size(74, 40);
            this.lbYear.TabIndex = 0;
            this.lbYear.SelectedIndexChanged += new System.EventHandler(this.lbYear_SelectedIndexChanged);
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(666, 12);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(58, 21);
            this.txtYear.TabIndex = 82;
            this.txtYear.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(183, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 70;
            this.label5.Text = "年份:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(495, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 69;
            this.label4.Text = "选择员工:";
            // 
            // ComEmps
            // 
            this.ComEmps.FormattingEnabled = true;
            this.ComEmps.Location = new System.Drawing.Point(560, 15);
            this.ComEmps.Name = "ComEmps";
            this.ComEmps.Size = new System.Drawing.Size(76, 20);
            this.ComEmps.TabIndex = 68;
            this.ComEmps.SelectedIndexChanged += new System.EventHandler(this.ComEmps_SelectedIndexChanged);
            // 
            // ComDuty
            // 
            this.ComDuty.FormattingEnabled = true;
            this.ComDuty.Location = new System.Drawing.Point(375, 15);
            this.ComDuty.Name = "ComDuty";
            this.ComDuty.Size = new System.Drawing.Size(114, 20);
            this.ComDuty.TabIndex = 67;
            this.ComDuty.SelectedIndexChanged += new System.EventHandler(this.ComDuty_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(310, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 53;
            this.label3.Text = "选择职位:";
            // 
            // ComPart
            // 
            this.ComPart.FormattingEnabled = true;
            this.ComPart.Location = new System.Drawing.Point(224, 15);
            this.ComPart.Name = "ComPart";
            this.ComPart.Size = new System.Drawing.Size(80, 20);
            this.ComPart.TabIndex = 52;
            this.ComPart.SelectedIndexChanged += new System.EventHandler(this.ComPart_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 51;
            this.label2.Text = "选择部门:";
            // 
            // cobKeType
            // 
            this.cobKeType.FormattingEnabled = true;
            this.cobKeType.Items.AddRange(new object[] {
            "请选择",
            "月考",
            "季考",
            "半季考",
            "半年考",
            "年考"});
            this.cobKeType.Location = new System.Drawing.Point(77, 15);
            this.cobKeType.Name = "cobKeType";
            this.cobKeType.Size = new System.Drawing.Size(76, 20);
            this.cobKeType.TabIndex = 50;
            this.cobKeType.SelectedIndexChanged += new System.EventHandler(this.cobKeType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "考核类型:";
            // 
            // Jxkhwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Jxkhwd";
            this.Text = "绩效考核文档";
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axShowDoc)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
