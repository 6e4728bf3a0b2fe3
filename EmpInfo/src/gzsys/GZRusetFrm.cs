/*
 * Generates and edits monthly pay records for a chosen set of employees. The user picks employees
 * in the AddEmpsInfos dialog, whose table feeds dgvgzinfo. btnJs_Click then computes each
 * employee's pay for the chosen year and month through NewWageAction, and writes it with Update or
 * Add, depending on ExistData. A click on a summary row fills dgvxx with one line per configured
 * pay item, read by Getdgvxx and getvalues. Editing an item's value in dgvxx writes that single
 * column back, recomputes the group totals and reloads the item list. The picked-employee table,
 * the period string and one reused Gzinfotable record are shared across these handlers.
 */
using OperateSQL;
using MenberClass;
using System;
using DataConnection;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Common;
using System.Text;
namespace EmpInfo.gzsys
{
    public partial class GZRusetFrm : Form
    {
        /// <summary>
        /// Data-access helper used for whole-record Add and Update, and for storing the recomputed
        /// totals after a single-item edit.
        /// </summary>
        private GzinfotableSQL operategz = new GzinfotableSQL();
        /// <summary>
        /// A single record buffer reused for every employee: each loop pass or edit overwrites its
        /// fields before it is passed on, so nothing in it belongs to a particular row between
        /// calls.
        /// </summary>
        private Gzinfotable gzvalues = new Gzinfotable();
        private Connection operate = new Connection();
        private Common.NewWage nwage = new Common.NewWage();
        private MenberClass.NewWage nwagevalue = new MenberClass.NewWage();
        private OpSqlAction osa = new OpSqlAction();
        private ControlHelp ch = new ControlHelp();
        /// <summary>
        /// Folder the application started from; the button images are loaded relative to it.
        /// </summary>
        private string server = Application.StartupPath;
        /// <summary>
        /// Employees picked in the selection dialog, or null until a pick arrives; btnJs_Click
        /// reads columns 0 to 4 of it by position.
        /// </summary>
        private DataTable table;

        /// <summary>
        /// Set from ManageRole.name in InitForm and stored on each generated record as Wjbr; stays
        /// empty when no name is set.
        /// </summary>
        private string loginName = "";
        private string loginQx = "";
        /// <summary>
        /// Period as "year-month", assigned only in btnJs_Click, so btnBc_Click reuses whatever
        /// period the last calculation used.
        /// </summary>
        private string month = "";

        /// <summary>
        /// Employee picker; btnXz_Click replaces it with a new instance once it has been disposed.
        /// </summary>
        private AddEmpsInfos empselect = new AddEmpsInfos();

        public GZRusetFrm()
        {
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            // Hooked here rather than in the designer, so that editing any value in the item grid
            // triggers the single-column write-back.
            this.dgvxx.CellValueChanged += new DataGridViewCellEventHandler(dgvxx_CellValueChanged);
            InitForm();
        }

        #region dgvxx的值被修改的事件处理
        /// <summary>
        /// Runs when an item value in dgvxx changes. The employee and period are taken from the
        /// currently selected summary row, and the item from the edited dgvxx row: column 1 holds
        /// the display name and column 2 the value. The switch maps the display name to its
        /// Gzinfotable column; a name with no case leaves uit empty and nothing is written.
        /// </summary>
        private void dgvxx_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string nm = dgvgzinfo.CurrentRow.Cells["工号"].Value.ToString().Trim();
            string time = dgvgzinfo.CurrentRow.Cells["工资日期"].Value.ToString().Trim();
            string uit = "";

            //记录将修改的整个行的内容
            gzvalues.Wdjnum = dgvgzinfo.CurrentRow.Cells["单据号"].Value.ToString().Trim();
            gzvalues.Wnum = nm;
            gzvalues.Wname = dgvgzinfo.CurrentRow.Cells["姓名"].Value.ToString().Trim();
            gzvalues.Wbm = dgvgzinfo.CurrentRow.Cells["部门"].Value.ToString().Trim();
            gzvalues.Wjbgz = Util.ConvertStringToDecimal(dgvgzinfo.CurrentRow.Cells["基本工资"].Value.ToString().Trim());

            // Only the edited row's name and value are used, so editing one item never touches the
            // others.
            int intexm = e.RowIndex;
            string columnname = dgvxx.Rows[intexm].Cells[1].Value.ToString().Trim();
            decimal values = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
            switch (columnname)
            {
                case "出勤工资":
                    uit = "Wcq";
                    gzvalues.Wcq = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "迟到扣除":
                    uit = "Wcd";
                    gzvalues.Wcd = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "早退扣除":
                    uit = "Wzt";
                    gzvalues.Wzt = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "病假":
                    uit = "Wbj";
                    gzvalues.Wbj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "事假":
                    uit = "Wsj";
                    gzvalues.Wsj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "旷工扣除":
                    uit = "Wkg";
                    gzvalues.Wkg = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "加班费":
                    uit = "Wjb";
                    gzvalues.Wjb = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "餐补":
                    uit = "Wcb";
                    gzvalues.Wcb = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "通话补助":
                    uit = "Wthbz";
                    gzvalues.Wthbz = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "住房补助":
                    uit = "Wzfbz";
                    gzvalues.Wzfbz = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "交通补助":
                    uit = "Wjtbz";
                    gzvalues.Wjtbz = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "其他补助":
                    uit = "Wqtbt";
                    gzvalues.Wqtbt = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "绩效工资":
                    uit = "Wjxgz";
                    gzvalues.Wjxgz = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "岗位津贴":
                    uit = "Wgwjt";
                    gzvalues.Wgwjt = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "项目奖金":
                    uit = "Wxmjj";
                    gzvalues.Wxmjj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "计件工资":
                    uit = "Wjsgz";
                    gzvalues.Wjsgz = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "计时工资":
                    uit = "Wjjgz";
                    gzvalues.Wjjgz = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "医疗保险":
                    uit = "Wybj";
                    gzvalues.Wybj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "生育保险":
                    uit = "Wsyj";
                    gzvalues.Wsyj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "失业保险":
                    uit = "Wsyjj";
                    gzvalues.Wsyjj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "养老保险":
                    uit = "Wylj";
                    gzvalues.Wylj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "公积金":
                    uit = "Wgjj";
                    gzvalues.Wgjj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "社保总额":
                    uit = "Wsbj";
                    gzvalues.Wsbj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "个人所得税":
                    uit = "Wgrsds";
                    gzvalues.Wgrsds = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "扣发工资":
                    uit = "Wkfgz";
                    gzvalues.Wkfgz = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "提前预支":
                    uit = "Wtqyj";
                    gzvalues.Wtqyj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "应发合计":
                    uit = "Wyfhj";
                    gzvalues.Wyfhj = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                case "实际发放":
                    uit = "Wsjff";
                    gzvalues.Wsjff = Util.ConvertStringToDecimal(dgvxx.Rows[intexm].Cells[2].Value.ToString().Trim());
                    break;
                default:
                    break;
            }

            // An item name outside the switch has no column to update, so the method stops before
            // building SQL.
            if (string.IsNullOrEmpty(uit))
            {
                return;
            }
            // Writes only the edited column for this employee and period; text parts go through
            // SqlText, and the value is the parsed decimal.
            string sql = "update Gzinfotable set " + uit + "=" + values + " where Wnum='" + SqlText(nm) + "' and moneytime='" + SqlText(time) + "'";
            int gz = operate.UpdateData(sql);
            if (gz > 0)
            {
                // Re-reads the whole record after the write, so the totals are built from stored
                // values and not from possibly stale fields in gzvalues.
                DataTable table = osa.GetDtBySql("select Wcq,Wcd,Wzt,Wsj,Wbj,Wkg,Wjb,Wxmjj,Wgwjt,Wjxgz,Wjsgz,Wjjgz,Wcb,Wzfbz,Wjtbz,Wthbz,Wqtbt,Wyfhj,Wgrsds,Wylj,Wybj,Wsyj,Wsbj,Wgjj,Wsyjj,Wtqyj,Wkfgz,Wsjff,xm1,xm2,xm3,xm4,xm5,xm6,xm7,xm8,xm9,xm10 from Gzinfotable where Wnum='" + SqlText(nm) + "' and moneytime='" + SqlText(time) + "'");
                if (table.Rows.Count > 0)
                {
                    // Deduction group: lateness, early leave, personal leave, sick leave and
                    // absence.
                    decimal hjva1 = Util.TurnToDecimal(table.Rows[0]["Wcd"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wzt"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wsj"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wbj"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wkg"].ToString());
                    // Earnings group: attendance pay, overtime, the allowances, post allowance,
                    // project bonus, performance pay, piece pay, time pay and other allowance.
                    decimal hjva2 = Util.TurnToDecimal(table.Rows[0]["Wcq"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wjb"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wzfbz"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wjtbz"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wthbz"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wcb"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wgwjt"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wxmjj"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wjxgz"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wjsgz"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wjjgz"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wqtbt"].ToString());
                    // Insurance and fund group: pension, medical, maternity, unemployment and
                    // housing fund.
                    decimal hjva3 = Util.TurnToDecimal(table.Rows[0]["Wylj"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wybj"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wsyj"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wsyjj"].ToString()) + Util.TurnToDecimal(table.Rows[0]["Wgjj"].ToString());
                    // All three groups are added as stored (deductions and insurance are stored
                    // negative) and the income tax is taken off. For example, deductions -50,
                    // earnings 5000, insurance -400 and tax 12 give 4538.
                    decimal hjva4 = hjva2 + hjva1 + hjva3 - Util.TurnToDecimal(table.Rows[0]["Wgrsds"].ToString());
                    // Stores the earnings sum, the net figure, the deduction sum and the insurance
                    // sum for this employee and period; the reload below runs only if a row was
                    // updated.
                    int gzs = operategz.UpdateGzhj(hjva2, hjva4, hjva1, hjva3, nm, time);
                    if (gzs > 0)
                    {
                        // Rebuilds the item list once the edit has been committed, so the recalculated
                        // values show without rebinding the grid inside its own commit.
                        BeginInvoke((Action)(() => Getdgvxx(nm, time)));
                    }
                }
            }
        }
        #endregion

        #region 初试化界面信息
        /// <summary>
        /// Prepares both grids, records the login name and role, drops the window border, loads the
        /// button images from the start-up folder, and fills the year list from Util.NewYear
        /// through its "Year" column. cmMonth.SelectedIndex = 0 selects "01", so a month is always
        /// chosen.
        /// </summary>
        private void InitForm()
        {
            ch.setRowStyle(dgvgzinfo);
            ch.setRowStyle(dgvxx);
            if (!string.IsNullOrEmpty(MenberClass.ManageRole.name))
            {
                loginName = MenberClass.ManageRole.name.ToString();
                loginQx = MenberClass.ManageRole.strinfo.ToString();
            }
            // Overrides the Fixed3D border set in the designer.
            FormBorderStyle = FormBorderStyle.None;
            btnBc.BackgroundImage = Image.FromFile(server + "/image/btn.jpg");
            btnXz.BackgroundImage = Image.FromFile(server + "/image/btn.jpg");
            btnJs.BackgroundImage = Image.FromFile(server + "/image/btn.jpg");
            DataTable table = new DataTable();
            table = Util.NewYear();
            cmYear.DataSource = table;
            cmYear.DisplayMember = "Year";
            cmMonth.SelectedIndex = 0;
        }
        #endregion

        #region 计算工资
        /// <summary>
        /// Computes and saves pay for every picked employee in the selected period, then shows
        /// their summary rows. The year combo's "请选择" text is the no-choice entry and blocks the
        /// run. Without a pick, table is null or empty and only a prompt is shown.
        /// </summary>
        private void btnJs_Click(object sender, EventArgs e)
        {
            // Prefix for the document number; a run that stays within one second gives every
            // employee the same number, because only the time to the second is appended.
            string nm = "ID";
            if (cmYear.Text.ToString() == "请选择")
                MessageBox.Show("请选择年份!", "选择提示");
            else
            {
                // Period key matched against moneytime; a year Y and month "05" give "Y-05".
                month = cmYear.Text.ToString() + "-" + cmMonth.Text.ToString();
                if (table != null && table.Rows.Count > 0)
                {
                    int rows = table.Rows.Count;
                    if (rows > 0)
                    {
                        StringBuilder arr = new StringBuilder();
                        for (int i = 0; i < rows; i++)
                        {
                            // Column 0 is the employee number, 1 the name, 2 the department, 3 the
                            // wage category and 4 the basic wage, all read by position.
                            string gh = table.Rows[i][0].ToString().Trim();
                            // Each number is quoted and escaped, and a comma is appended to build
                            // the IN list for BindDGV; the trailing comma is removed after the
                            // loop.
                            arr.Append("'");
                            arr.Append(SqlText(gh));
                            arr.Append("'");
                            arr.Append(",");
                            string dch = nm + DateTime.Now.ToString("yyyyMMddHHmmss");
                            string nm1 = table.Rows[i][1].ToString().Trim();
                            string bm = table.Rows[i][2].ToString().Trim();
                            // Computed components fill the record; project bonus, post allowance,
                            // performance, piece and time pay, other allowance and advance are
                            // given 0.00m here, not computed.
                            nwagevalue = nwage.NewWageAction(gh, month);
                            gzvalues.Wdjnum = dch;
                            gzvalues.Wnum = gh;
                            gzvalues.Wname = nm1;
                            gzvalues.Wbm = bm;
                            gzvalues.Wjbgz = Util.ConvertStringToDecimal(table.Rows[i][4].ToString().Trim());
                            gzvalues.Wcq = nwagevalue.Cq;
                            gzvalues.Wcd = nwagevalue.Cd;
                            gzvalues.Wzt = nwagevalue.Zt;
                            gzvalues.Wsj = nwagevalue.Sj;
                            gzvalues.Wbj = nwagevalue.Bj;
                            gzvalues.Wkg = nwagevalue.Kg;
                            gzvalues.Wjb = nwagevalue.Jb;
                            gzvalues.Wxmjj = 0.00m;
                            gzvalues.Wgwjt = 0.00m;
                            gzvalues.Wjxgz = 0.00m;
                            gzvalues.Wjsgz = 0.00m;
                            gzvalues.Wjjgz = 0.00m;
                            gzvalues.Wcb = nwagevalue.wcbz;
                            gzvalues.Wzfbz = nwagevalue.zfbz;
                            gzvalues.Wjtbz = nwagevalue.jtbz;
                            gzvalues.Wthbz = nwagevalue.thbz;
                            gzvalues.Wqtbt = 0.00m;
                            gzvalues.Wyfhj = nwagevalue.Wyfhj;
                            gzvalues.Wgrsds = nwagevalue.Grs;
                            gzvalues.Wylj = nwagevalue.Yl;
                            gzvalues.Wybj = nwagevalue.Yb;
                            gzvalues.Wsyj = nwagevalue.Sc;
                            gzvalues.Wsbj = nwagevalue.Wsbj;
                            gzvalues.Wgjj = nwagevalue.Gjj;
                            gzvalues.Wsyjj = nwagevalue.Sy;
                            gzvalues.Wtqyj = 0.00m;
                            gzvalues.Wkfgz = nwagevalue.Wkfgz;
                            gzvalues.Wsjff = nwagevalue.Wsjff;
                            gzvalues.Wgzlb = table.Rows[i][3].ToString().Trim();
                            gzvalues.moneytime = month;
                            gzvalues.Wjbr = loginName;
                            // One record per employee and period: an existing one is overwritten
                            // with Update, otherwise it is created with Add.
                            if (ExistData(gh, month) > 0)
                            {
                                operategz.Update(gzvalues);
                            }
                            else
                            {
                                operategz.Add(gzvalues);
                            }
                        }
                        string ghArr = arr.ToString();
                        // Drops the final comma, so 'A1','A2', becomes 'A1','A2'; the loop ran at
                        // least once, so the list is never empty.
                        BindDGV(month, ghArr.Remove(ghArr.Length - 1, 1));
                    }
                }
                else
                {
                    MessageBox.Show("请选择员工!", "选择提示");
                }
            }
        }
        #endregion

        #region 选择员工
        /// <summary>
        /// Opens the picker modally, owned by this form; the handler is attached before ShowDialog
        /// so that the pick arrives while the dialog is open.
        /// </summary>
        private void btnXz_Click(object sender, EventArgs e)
        {
            if (empselect.IsDisposed)
            {
                empselect = new AddEmpsInfos();
            }
            empselect.Getempinfo += new EventHandler(empselect_Getempinfo);
            empselect.Owner = this;
            empselect.ShowDialog();
        }
        #endregion

        #region 接收选择的员工
        /// <summary>
        /// Replaces the current pick with the dialog's table and shows it directly in dgvgzinfo,
        /// before any pay has been calculated.
        /// </summary>
        private void empselect_Getempinfo(object sender, EventArgs e)
        {
            table = new DataTable();
            table = empselect.table;
            dgvgzinfo.DataSource = table;
        }
        #endregion

        #region 绑定dgv
        /// <summary>
        /// Loads summary rows for the given quoted, comma-separated employee numbers, limited to
        /// period str when it is not empty. The result's column order is used by position: column 0
        /// is the date, 1 the document number, 2 the employee number, 3 the name, 4 the department,
        /// 5 the basic wage and 8 the category, and CellClick and btnBc_Click rely on it.
        /// </summary>
        public void BindDGV(string str, string ghArr)
        {
            string sql = "select  moneytime as 工资日期,left(Wdjnum,len(Wdjnum)) as 单据号,left(Wnum,len(Wnum)) as 工号,left(Wname,len(Wname)) as 姓名,left(Wbm,len(Wbm)) as 部门,Wjbgz as 基本工资,Wyfhj as 应发合计, Wsjff as 实际发放,Wgzlb as 工资类别 from Gzinfotable where Wnum in(" + ghArr + ") ";
            if (!string.IsNullOrEmpty(str))
            {
                sql += " and moneytime='" + SqlText(str) + "'";
            }
            else
                sql += "";
            // The grid is unbound before the new table is assigned, so the columns from the
            // previous source are dropped instead of mixed with the new ones.
            if (dgvgzinfo.Rows.Count > 0)
            {
                DataTable tableValue = (DataTable)dgvgzinfo.DataSource;
                dgvgzinfo.DataSource = null;
            }
            DataTable table = osa.GetDtBySql(sql);
            dgvgzinfo.DataSource = table;
        }
        #endregion

        #region 查询此用户是否已经生成工资
        /// <summary>
        /// Returns how many records exist for this employee and period; callers treat any value
        /// above 0 as already present.
        /// </summary>
        public int ExistData(string gh, string time)
        {
            string sql = "select * from Gzinfotable where Wnum='" + SqlText(gh) + "' and moneytime='" + SqlText(time) + "'";
            DataTable table = osa.GetDtBySql(sql);
            int tags = table.Rows.Count;
            return tags;
        }
        #endregion

        #region dgvgzinfo的单击事件
        /// <summary>
        /// Summary column 0 is the period and column 2 the employee number; these select the record
        /// whose items dgvxx shows.
        /// </summary>
        private void dgvgzinfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string time = dgvgzinfo.CurrentRow.Cells[0].Value.ToString().Trim();
            string nm = dgvgzinfo.CurrentRow.Cells[2].Value.ToString().Trim();

            Getdgvxx(nm, time);
        }

        /// <summary>
        /// Builds the item list from xmflagtable: zd is the display name and xm the Gzinfotable
        /// column. An item is left out when Othertable's first match on the name has omoney "0.00",
        /// or when the name is "True" or empty. 系号 is the item's position in xmflagtable plus one,
        /// so skipped items leave gaps: if the second is skipped the rows read 1, 3. When
        /// xmflagtable returns no rows, dgvxx keeps its previous source.
        /// </summary>
        public void Getdgvxx(string nm, string time)
        {
            string sql = "select zd,xm from xmflagtable where zd  is not null";
            DataTable table = osa.GetDtBySql(sql);
            DataTable newtable = new DataTable();
            DataRow newrow = null;
            DataColumn newcolumn = null;
            newcolumn = newtable.Columns.Add("系号", typeof(string));
            newcolumn = newtable.Columns.Add("项目名称", typeof(string));
            newcolumn = newtable.Columns.Add("项目值", typeof(decimal));
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    string columnmean = table.Rows[i][0].ToString().Trim();
                    string colname = "select omoney from Othertable where mcname like '%" + SqlText(columnmean) + "%'";
                    string connecstring = "cs";
                    // Uses the connection named "cs"; the LIKE match takes the first Othertable
                    // row whose mcname contains the item name.
                    DataSet set = operate.GetDay(colname, connecstring);
                    if (set.Tables[0].Rows.Count > 0)
                    {
                        string mo = set.Tables[0].Rows[0]["omoney"].ToString().Trim();
                        if (mo == "0.00")
                            continue;
                    }
                    if (columnmean == "True" || columnmean == "")
                    {
                        continue;
                    }
                    else
                    {
                        newrow = newtable.NewRow();
                        newrow[0] = i + 1;
                        newrow[1] = columnmean;
                        string tname = table.Rows[i][1].ToString().Trim();
                        decimal tvalues = getvalues(nm, time, tname);
                        newrow[2] = tvalues;
                        newtable.Rows.Add(newrow);
                    }
                }
                dgvxx.DataSource = newtable;
            }
        }

        /// <summary>
        /// Returns the stored value of the column named values for this employee and period by
        /// scanning the result's columns for an exact name match. The result is 0 when there is no
        /// record or no such column; for example, values "Wjb" returns the stored overtime figure.
        /// </summary>
        private decimal getvalues(string nm, string time, string values)
        {
            decimal resutvalues = 0.0m;
            string sql = "select Wjbgz,Wcq,Wcd,Wzt,Wsj,Wbj,Wkg,Wjb,Wxmjj,Wgwjt,Wjxgz,Wjsgz,Wjjgz,Wcb,Wzfbz,Wjtbz,Wthbz,Wqtbt,Wyfhj,Wgrsds,Wylj,Wybj,Wsyj,Wsbj,Wgjj,Wsyjj,Wtqyj,Wkfgz,Wsjff from Gzinfotable where Wnum='" + SqlText(nm) + "' and moneytime='" + SqlText(time) + "'";
            DataTable table = osa.GetDtBySql(sql);
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    string cname = table.Columns[i].ColumnName;
                    if (cname == values)
                    {
                        resutvalues = Util.ConvertStringToDecimal(table.Rows[0][i].ToString().Trim());
                        break;
                    }
                }
            }
            return resutvalues;
        }
        #endregion

        #region 确认保存
        /// <summary>
        /// Recomputes pay for every row shown in dgvgzinfo using the period held in month, and
        /// updates records that already exist. Rows without a stored record are skipped, not added.
        /// Cells are read by the BindDGV column order.
        /// </summary>
        private void btnBc_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvgzinfo.Rows.Count; i++)
            {
                string gh = dgvgzinfo.Rows[i].Cells[2].Value.ToString().Trim();
                string dch = dgvgzinfo.Rows[i].Cells[1].Value.ToString().Trim();
                string name = dgvgzinfo.Rows[i].Cells[3].Value.ToString().Trim();
                string bm = dgvgzinfo.Rows[i].Cells[4].Value.ToString().Trim();
                nwagevalue = nwage.NewWageAction(gh, month);
                gzvalues.Wdjnum = dch;
                gzvalues.Wnum = gh;
                gzvalues.Wname = name;
                gzvalues.Wbm = bm;
                gzvalues.Wjbgz = Util.ConvertStringToDecimal(dgvgzinfo.Rows[i].Cells[5].Value.ToString().Trim());
                gzvalues.Wcq = nwagevalue.Cq;
                gzvalues.Wcd = nwagevalue.Cd;
                gzvalues.Wzt = nwagevalue.Zt;
                gzvalues.Wsj = nwagevalue.Sj;
                gzvalues.Wbj = nwagevalue.Bj;
                gzvalues.Wkg = nwagevalue.Kg;
                gzvalues.Wjb = nwagevalue.Jb;
                gzvalues.Wxmjj = 0.00m;
                gzvalues.Wgwjt = 0.00m;
                gzvalues.Wjxgz = 0.00m;
                gzvalues.Wjsgz = 0.00m;
                gzvalues.Wjjgz = 0.00m;
                gzvalues.Wcb = nwagevalue.wcbz;
                gzvalues.Wzfbz = nwagevalue.zfbz;
                gzvalues.Wjtbz = nwagevalue.jtbz;
                gzvalues.Wthbz = nwagevalue.thbz;
                gzvalues.Wqtbt = 0.00m;
                gzvalues.Wyfhj = nwagevalue.Wyfhj;
                gzvalues.Wgrsds = nwagevalue.Grs;
                gzvalues.Wylj = nwagevalue.Yl;
                gzvalues.Wybj = nwagevalue.Yb;
                gzvalues.Wsyj = nwagevalue.Sc;
                gzvalues.Wsbj = nwagevalue.Wsbj;
                gzvalues.Wgjj = nwagevalue.Gjj;
                gzvalues.Wsyjj = nwagevalue.Sy;
                gzvalues.Wtqyj = 0.00m;
                gzvalues.Wkfgz = nwagevalue.Wkfgz;
                gzvalues.Wsjff = nwagevalue.Wsjff;
                gzvalues.Wgzlb = dgvgzinfo.Rows[i].Cells[8].Value.ToString().Trim();
                gzvalues.moneytime = month;
                gzvalues.Wjbr = loginName;
                if (ExistData(gh, month) > 0)
                {
                    operategz.Update(gzvalues);
                }
            }
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so the value stays inside one SQL string literal: O'Neil becomes
        /// O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
