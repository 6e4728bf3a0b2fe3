/*
 * Shows, creates and updates one employee's personnel record on a single Windows Forms screen,
 * reading and writing through the epeooperate and estudyoperate helpers and storing each photo as
 * a JPEG in an IMAGES folder under the startup path. The constructor fills the company and
 * department lists and then either proposes the next job number or loads an existing record.
 * Loading fills the controls from the database row by column position. Saving and updating run the
 * other way: ReadEpotable copies every control into one shared Epeotable instance, which is then
 * passed to the insert or update call. The job number text box is the key for every lookup, for
 * navigation and for the photo file name, so its content decides which record each action touches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using MenberClass;
using OperateSQL;
using System.Data;
using System.Drawing;
using Insight_cs.WebCharts;
using System.IO;
using System.Drawing.Imaging;

namespace EmpInfo
{
    /// <summary>
    /// A form that edits one employee at a time; the job number in empgh is the shared state that
    /// all handlers read before they query, save or move.
    /// </summary>
    public class EmpForm : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label1;
        private TextBox empgh;
        private TextBox empname;
        private Label label2;
        private TextBox emppj;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private ComboBox empsex;
        private Label label7;
        private ComboBox empmz;
        private ComboBox emphy;
        private Label label8;
        private TextBox empmm;
        private Label label9;
        private ComboBox emplb;
        private Label label10;
        private TextBox empgj;
        private Label label11;
        private Label label12;
        private TextBox empcard;
        private Label label13;
        private TextBox empxjd;
        private Label label14;
        private TextBox empda;
        private Label label15;
        private TextBox emppwd;
        private Label label16;
        private TextBox empgz;
        private Label label17;
        private GroupBox groupBox3;
        private TextBox empsj;
        private Label label19;
        private TextBox empdh;
        private Label label20;
        private TextBox empwdh;
        private Label label21;
        private TextBox empzy;
        private Label label25;
        private TextBox empqt;
        private Label label26;
        private TextBox empjj;
        private Label label27;
        private TextBox empemail;
        private Label label22;
        private TextBox empmsn;
        private Label label23;
        private TextBox empqq;
        private Label label24;
        private TextBox empfj;
        private Label label28;
        private GroupBox groupBox4;
        private TextBox jy13;
        private Label label29;
        private Label label31;
        private TextBox jy11;
        private Label label30;
        private Label label33;
        private Label label32;
        private Label label34;
        private Label label41;
        private Label label42;
        private Label label43;
        private TextBox jy33;
        private Label label44;
        private Label label45;
        private TextBox jy31;
        private Label label46;
        private Label label35;
        private Label label36;
        private Label label37;
        private TextBox jy23;
        private Label label38;
        private Label label39;
        private TextBox jy21;
        private Label label40;
        private GroupBox groupBox5;
        private Label label50;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private ComboBox htlb;
        private ComboBox zglb;
        private ComboBox jszc;
        private Label label57;
        private Label label58;
        private ComboBox gwjb;
        private ComboBox bmgw;
        private Label label55;
        private Label label56;
        private ComboBox ygzt;
        private Label label59;
        private Label label60;
        private TextBox lzfs;
        private Label label61;
        private TextBox lzyy;
        private Label label62;
        private TextBox zply;
        private Label label63;
        private GroupBox groupBox6;
        private ComboBox gzlb;
        private Label label64;
        private ComboBox ksbz;
        private Label label65;
        private ComboBox khyh;
        private Label label66;
        private TextBox gzzh;
        private Label label67;
        private TextBox ylzh;
        private Label label68;
        private TextBox ybzh;
        private Label label69;
        private TextBox syzh;
        private Label label70;
        private TextBox gjjh;
        private Label label71;
        private ComboBox empbm;
        private DateTimePicker empbirth;
        private DateTimePicker jy12;
        private DateTimePicker jy32;
        private DateTimePicker jy22;
        private DateTimePicker htks;
        private DateTimePicker sxjs;
        private DateTimePicker sxks;
        private DateTimePicker syjs;
        private DateTimePicker syks;
        private DateTimePicker htjs;
        private ComboBox jy35;
        private ComboBox jy25;
        private ComboBox jy15;
        private ComboBox jy34;
        private ComboBox jy24;
        private ComboBox jy14;
        private DateTimePicker zcrq;


        /// <summary>
        /// Data helpers created once per form and reused by every handler; emptable and studytable
        /// are single instances that each save or update overwrites field by field.
        /// </summary>
        OpSqlAction osa = new OpSqlAction();
        Epeotable emptable = new Epeotable();
        Estudytable studytable = new Estudytable();
        epeooperate ep = new epeooperate();
        estudyoperate es = new estudyoperate();
        ReturnForm Getqxnum = new ReturnForm();
        BindComBox GetComBox = new BindComBox();
        private TextBox syh;
        private Label label72;
        /// <summary>
        /// Both values are copied from the static ManageRole when the form is built, so later
        /// changes to ManageRole are not seen by this form.
        /// </summary>
        string admin = ManageRole.name;
        string qxvalues = ManageRole.qianx;
        string tname="Estudytable";
        private ToolStripMenuItem 上一位ToolStripMenuItem;
        private ToolStripMenuItem 下一位ToolStripMenuItem;
        private ToolStripMenuItem 新增ToolStripMenuItem;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private ToolStripMenuItem 返回ToolStripMenuItem;
        private DateTimePicker tjPicker;
        private Label label73;
        private ComboBox comtjjg;
        private Label label74;
        private ToolStripMenuItem 新增ToolStripMenuItem1;
        private ToolStripMenuItem 保存ToolStripMenuItem1;
        private ToolStripMenuItem 返回ToolStripMenuItem1;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem 上一位ToolStripMenuItem1;
        private ToolStripMenuItem 下一位ToolStripMenuItem1;
        private ToolStripMenuItem 新增ToolStripMenuItem2;
        private ToolStripMenuItem 保存ToolStripMenuItem2;
        private ToolStripMenuItem 返回ToolStripMenuItem2;
        private PictureBox pictureBox1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Root folder for the IMAGES directory used by SaveImage and ReadImage.
        /// </summary>
        string apath = Application.StartupPath;
        private TextBox empbz;
        private Label label18;
        private Label label75;
        private TextBox jbgztext;
        private Label label77;
        private GroupBox groupBox7;
        private TextBox zfgjjjs;
        private Label label80;
        private TextBox ylbcdw;
        private TextBox sbsjjs;
        private Label label81;
        private Label label78;
        private Label label79;
        private Label label76;
        private Label label83;
        private DateTimePicker yiliaofw1;
        private Label label82;
        private DateTimePicker yiliaofw2;
        private DateTimePicker zhufangshijian;
        private DateTimePicker sbshijian;
        private DateTimePicker lzsj;
        private ComboBox empgs;

        /// <summary>
        /// Holds the comma-split permission tokens after the update handler runs; it starts as an
        /// empty array.
        /// </summary>
        string[] strlist = new string[] { };
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A null snum opens the form for a new employee; any other value is treated as a job
        /// number to load.
        /// </summary>
        public EmpForm(string snum)
        {
            // This icon path is relative to the current working directory, while the menu images
            // below are built from Application.StartupPath.
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            this.MaximizeBox = false;
            // Controls exist only after InitializeComponent, so these default selections must come
            // after it; index 0 is the first entry in each designer list.
            this.ygzt.SelectedIndex = 0;
            this.comtjjg.SelectedIndex = 0;
            // Both calls clear the combo items and refill them from the database, replacing any
            // designer-supplied department list.
            GetComBoxBind();
            GetComName();

            上一位ToolStripMenuItem1.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/left.png");
            下一位ToolStripMenuItem1.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/right.png");
            新增ToolStripMenuItem2.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/add.png");
            保存ToolStripMenuItem2.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/save.bmp");
            返回ToolStripMenuItem2.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/edit.png");

            // For a new record, only the job number is proposed; all other controls keep their
            // designer defaults.
            if (snum == null)
            {
                this.GetDatagh();
            }
            else
            {
                // SelectDataEpeotable also loads the photo on success; GetStudy then fills the
                // first education row.
                int num = SelectDataEpeotable(snum);
                GetStudy(snum);
            }
        }
        /// <summary>
        /// Fills the company drop-down with the first column of every Agetable row; the reader is
        /// closed after the loop.
        /// </summary>
        private void GetComName()
        {
            string sql2 = "select strname from Agetable";
            empgs.Items.Clear();
            SqlDataReader sdr = ep.GetGxinfo(sql2);
            while (sdr.Read())
            {
                empgs.Items.Add(sdr[0].ToString());
            }
            sdr.Close();
        }
        /// <summary>
        /// Rebuilds the department list from ep.GetComBox, one item per row, using column 0.
        /// </summary>
        public void GetComBoxBind()
        {
            empbm.Items.Clear();
            SqlDataReader sdr = ep.GetComBox();
            while (sdr.Read())
            {
                empbm.Items.Add(sdr[0].ToString());
            }
            sdr.Close();
        }
        /// <summary>
        /// Proposes the next job number: the gonghao of the row returned by SelectlastData plus
        /// one, for example "1008" becomes "1009"; with no rows it proposes 1001.
        /// </summary>
        public void GetDatagh()
        {
            DataSet ds = ep.SelectlastData();
            if (ds.Tables[0].Rows.Count > 0)
            {
                string str = ds.Tables[0].Rows[0]["gonghao"].ToString().Trim();
                // Convert.ToInt32 throws a FormatException if the stored job number is not
                // numeric.
                int num = Convert.ToInt32(str) + 1;
                string gstr = num.ToString();
                if(gstr!="")
                {
                    this.empgh.Text = gstr;
                }
            }
            else
            {
                this.empgh.Text = "1001";
            }
        }
        /// <summary>
        /// Returns whatever count ep.UpdateDataEpeotable reports; callers treat any value above
        /// zero as success.
        /// </summary>
        public int UpdateEpeotable()
        {
            int num = ep.UpdateDataEpeotable(this.ReadEpotable());
            return num;
        }
        /// <summary>
        /// Copies every control into the shared emptable and returns that same instance, so each
        /// call overwrites the previous values.
        /// </summary>
        public Epeotable ReadEpotable()
        {
            emptable.Gonghao = empgh.Text.ToString().Trim();
            emptable.Cardsfz = empcard.Text.Trim();
            emptable.Ename = empname.Text.Trim();
            emptable.Ezjm = emppj.Text.Trim();
            emptable.Epartm = empbm.Text.Trim();
            emptable.Ecompany = empgs.Text.Trim();
            emptable.Esex = empsex.Text.Trim();
            emptable.Eminzu = empmz.Text.Trim();
            emptable.Eclass = emplb.Text.Trim();
            emptable.Ejg = empgj.Text.Trim();
            emptable.Exjd = empxjd.Text.Trim();
            emptable.Ehyzk = emphy.Text.Trim();
            emptable.Ezzmm = empmm.Text.Trim();
            emptable.Edadz = empda.Text.Trim();
            // Each date is parsed back from the picker's text and reformatted to yyyy-MM-dd, for
            // example 2021-3-5 becomes "2021-03-05".
            emptable.Ebirth = Convert.ToDateTime(this.empbirth.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Epwd = emppwd.Text.Trim();
            emptable.Egzcs = empgz.Text.Trim();
            emptable.Etjtime = Convert.ToDateTime(tjPicker.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Etjjg = comtjjg.Text.ToString().Trim();
            emptable.Eqq = empqq.Text.Trim();
            emptable.Emsn = empmsn.Text.Trim();
            emptable.Eemail = empemail.Text.Trim();
            emptable.Etelep = empsj.Text.Trim();
            emptable.Ehtele = empdh.Text.Trim();
            emptable.Egztele = empwdh.Text.Trim();
            emptable.Egzfj = empfj.Text.Trim();
            emptable.Ejjtelep = empjj.Text.Trim();
            emptable.Eqttx = empqt.Text.Trim();
            emptable.Egrzy = empzy.Text.Trim();
            emptable.Ebz = empbz.Text.Trim();
            emptable.Gsxks = Convert.ToDateTime(sxks.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Gsxjs = Convert.ToDateTime(sxjs.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Ghtks = Convert.ToDateTime(htks.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Ghtjs = Convert.ToDateTime(htjs.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Gsyks = Convert.ToDateTime(syks.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Gsyjs = Convert.ToDateTime(syjs.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Gzglb = zglb.Text.Trim();
            emptable.Ghtlb = htlb.Text.Trim();
            emptable.Gbmgw = bmgw.Text.Trim();
            emptable.Ggwjb = gwjb.Text.Trim();
            emptable.Gjszc = jszc.Text.Trim();
            emptable.Gzcrq = Convert.ToDateTime(zcrq.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Gygzt = ygzt.Text.Trim();
            // A leave date is kept only for the two left or retired statuses; any other status
            // stores an empty string.
            if (emptable.Gygzt == "已离职"||emptable.Gygzt=="已退休")
            {
                // This field uses the picker's Value in the current culture's short date format,
                // not the yyyy-MM-dd format used for the other dates.
                emptable.Glzsj = lzsj.Value.ToShortDateString();
            }
            else
            {
                emptable.Glzsj ="";
            }
            emptable.Glzfs = lzfs.Text.Trim();
            emptable.Glzyy = lzyy.Text.Trim();
            emptable.Gzply = zply.Text.Trim();
            emptable.Gzgzlb = gzlb.Text.Trim();
            emptable.Gzksbz = ksbz.Text.Trim();
            // Convert.ToDecimal throws on empty or non-numeric text, which is why the insert
            // handler checks this box before calling ReadEpotable.
            emptable.DqJbgz = Convert.ToDecimal(jbgztext.Text.Trim());
            emptable.Gzkhyh = khyh.Text.Trim();
            emptable.Gzgzzh = gzzh.Text.Trim();
            emptable.Gzylh = ylzh.Text.Trim();
            emptable.Gzybh = ybzh.Text.Trim();
            emptable.Gsyh = syh.Text.Trim();
            emptable.Gzsyh = syzh.Text.Trim();
            emptable.Gzgjjh = gjjh.Text.Trim();
            emptable.Shebaosj = Convert.ToDateTime(sbshijian.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Zhufangsj = Convert.ToDateTime(zhufangshijian.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Yiliaodw = ylbcdw.Text.Trim();
            emptable.Shebaojs = sbsjjs.Text.Trim();
            emptable.Zhufangjs = zfgjjjs.Text.Trim();
            emptable.YiliaoFw1 = Convert.ToDateTime(yiliaofw1.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.YiliaoFw2 = Convert.ToDateTime(yiliaofw2.Text.Trim()).ToString("yyyy'-'MM'-'dd");
            emptable.Ejbr = "";
            // The record timestamp is always today's date, whatever the controls hold.
            emptable.Etime = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            #region 权限操作
            // The permission number comes from the selected post level's index; with nothing
            // selected the index passed is -1.
            emptable.qxnum=Getqxnum.GerSelectIndex(gwjb.SelectedIndex);
            #endregion

            return emptable;
        }

        /// <summary>
        /// Pressing Enter in the job number box loads that employee, the first education row and
        /// the photo.
        /// </summary>
        private void empgh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//回车检索记录
            {
                string str = this.empgh.Text.Trim();

                SelectDataEpeotable(str);
                GetStudy(str);

                // SelectDataEpeotable already calls ReadImage when a row is found, so this second
                // call repeats the photo lookup; it also runs when no row matched.
                ReadImage(str);

            }

        }
        //查询员工档案
        public int SelectDataEpeotable(string gnum)
        {
            // Returns the number of rows found for gnum, which the navigation handlers compare
            // with 1 to decide whether to try the next number.
            int rows = 0;
            string date1 = "0000-00-00";
            // An empty job number shows a prompt and returns 0 without querying.
            if (gnum != "")
            {

                DataSet ds = ep.SelectDataRead(gnum);
                
                DataRow datarow = null;
                // The count is taken from the first table, while the row is read from the table
                // named Epeotable, so the helper's DataSet must have that table first.
                rows = ds.Tables[0].Rows.Count;
                if (rows > 0)
                {
                    datarow = ds.Tables["Epeotable"].Rows[0];
                    // Fields are read by column position, so the mapping depends on the column
                    // order the query returns; column 1 is the ID card and goes to empcard further
                    // down.
                    this.empgh.Text = datarow[0].ToString().Trim();
                    this.empname.Text = datarow[2].ToString().Trim();
                    this.emppj.Text = datarow[3].ToString().Trim();
                    this.empbm.Text = datarow[4].ToString().Trim();
                    this.empgs.Text = datarow[5].ToString().Trim();
                    this.empsex.Text = datarow[6].ToString().Trim();
                    this.empmz.Text = datarow[7].ToString().Trim();
                    this.empcard.Text = datarow[1].ToString().Trim();
                    this.emplb.Text = datarow[8].ToString().Trim();
                    this.empgj.Text = datarow[9].ToString().Trim();
                    this.empxjd.Text = datarow[10].ToString().Trim();
                    this.emphy.Text = datarow[11].ToString().Trim();
                    this.empmm.Text = datarow[12].ToString().Trim();
                    this.empda.Text = datarow[13].ToString().Trim();
                    // Each date column must hold a date value; Convert.ToDateTime fails on DBNull
                    // and the load stops at that field.
                    this.empbirth.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[14]).ToString("yyyy'-'MM'-'dd"));
                    this.emppwd.Text = datarow[15].ToString().Trim();
                    this.empgz.Text = datarow[16].ToString().Trim();
                    this.tjPicker.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[17]).ToString("yyyy'-'MM'-'dd"));
                    this.comtjjg.Text = datarow[18].ToString().Trim();
                    this.empqq.Text=datarow[19].ToString().Trim();
                    this.empmsn.Text=datarow[20].ToString().Trim();
                    this.empemail.Text = datarow[21].ToString().Trim();
                    this.empsj.Text=datarow[22].ToString().Trim();
                    this.empdh.Text=datarow[23].ToString().Trim();
                    this.empwdh.Text=datarow[24].ToString().Trim();
                    this.empfj.Text=datarow[25].ToString().Trim();
                    this.empjj.Text=datarow[26].ToString().Trim();
                    this.empqt.Text=datarow[27].ToString().Trim();
                    this.empzy.Text=datarow[28].ToString().Trim();
                    this.empbz.Text = datarow[29].ToString().Trim();
                    string str36 = datarow[30].ToString();
                    this.sxks.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[30]).ToString("yyyy'-'MM'-'dd"));
                    this.sxjs.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[31]).ToString("yyyy'-'MM'-'dd"));
                    this.htks.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[32]).ToString("yyyy'-'MM'-'dd"));
                    this.htjs.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[33]).ToString("yyyy'-'MM'-'dd"));
                    this.syks.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[34]).ToString("yyyy'-'MM'-'dd"));
                    this.syjs.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[35]).ToString("yyyy'-'MM'-'dd"));

                    this.zglb.Text = datarow[36].ToString().Trim();
                    this.htlb.Text = datarow[37].ToString().Trim();
                    // Post comes from column 39 and post level from column 38, the reverse of the
                    // order the columns are listed.
                    this.bmgw.Text=datarow[39].ToString().Trim();
                    this.gwjb.Text=datarow[38].ToString().Trim();
                    this.jszc.Text=datarow[40].ToString().Trim();
                    // Title date text is assigned through Text rather than Value, so the stored
                    // value must be a date string the picker can parse.
                    this.zcrq.Text = datarow[41].ToString().Trim();
                    this.ygzt.Text=datarow[42].ToString().Trim();
                    // An empty leave date leaves lzsj showing whatever it held before, such as the
                    // previous employee's date.
                    date1 = datarow[43].ToString().Trim();
                    if (date1 == "")
                    {
                        
                    }
                    else
                    {
                        this.lzsj.Value = Convert.ToDateTime(datarow[43].ToString().Trim());
                    }
                    this.lzfs.Text=datarow[44].ToString().Trim();
                    this.lzyy.Text=datarow[45].ToString().Trim();
                    this.zply.Text=datarow[46].ToString().Trim();
                    this.gzlb.Text = datarow[47].ToString().Trim();
                    this.ksbz.Text = datarow[48].ToString().Trim();
                    this.khyh.Text=datarow[49].ToString().Trim();
                    this.gzzh.Text=datarow[50].ToString().Trim();
                    // Pension account comes from column 55, after the other account columns at 51
                    // to 54; column 56 is not shown anywhere.
                    this.ylzh.Text=datarow[55].ToString().Trim();
                    this.ybzh.Text=datarow[51].ToString().Trim();
                    this.syh.Text = datarow[52].ToString().Trim();
                    this.syzh.Text=datarow[53].ToString().Trim();
                    this.gjjh.Text = datarow[54].ToString().Trim();
                    
                    this.jbgztext.Text = datarow[57].ToString().Trim();
                    #region 增加
                    this.sbshijian.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[58]).ToString("yyyy'-'MM'-'dd"));
                    this.zhufangshijian.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[59]).ToString("yyyy'-'MM'-'dd"));
                  
                    this.ylbcdw.Text = datarow[60].ToString().Trim();
                    this.sbsjjs.Text = datarow[61].ToString().Trim();
                    this.zfgjjjs.Text = datarow[62].ToString().Trim();
                    this.yiliaofw1.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[63]).ToString("yyyy'-'MM'-'dd"));
                    this.yiliaofw2.Value = Convert.ToDateTime(Convert.ToDateTime(datarow[64]).ToString("yyyy'-'MM'-'dd"));

                    #endregion
                    // The photo is looked up by the number just copied into the box, not by the
                    // argument.
                    ReadImage(empgh.Text.Trim());
                }               
            }
            else
            {
                MessageBox.Show("请输入条件", "提示信息");
            }
            // Zero means either no match or an empty job number.
            return rows;
        }

        /// <summary>
        /// Loads only the first matching education row into row one; rows two and three keep their
        /// current contents.
        /// </summary>
        public void GetStudy(string str)
        {
            // Single quotes in the number are doubled so the value stays one SQL string literal.
            string sql = "select Lbyxx,Lbyrq,Lsxzy,Lxl,Lxw from Estudytable where Lghnum='" + str.Replace("'", "''") + "'";

            DataSet ds = es.GetDataStudy(sql, "Estudytable");

            int num = ds.Tables[0].Rows.Count;
            if (num > 0)
            {
                this.jy11.Text=ds.Tables[0].Rows[0][0].ToString().Trim();
                // Row one's graduation date is set through Value, so this column must parse as a
                // date.
                this.jy12.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][1].ToString().Trim());
                this.jy13.Text=ds.Tables[0].Rows[0][2].ToString().Trim();
                this.jy14.Text=ds.Tables[0].Rows[0][3].ToString().Trim();
                this.jy15.Text=ds.Tables[0].Rows[0][4].ToString().Trim();
            }
           

        }
     

        /// <summary>
        /// Moves to the previous number; if it is missing, tries one further back, for example from
        /// 1005 to 1004 and then to 1003.
        /// </summary>
        private void 上一位ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string grh = this.empgh.Text.ToString().Trim();
            // Throws a FormatException if the box does not hold a number.
            int num1 = Convert.ToInt32(grh) - 1;
            // A lookup that finds nothing shows no message and leaves the controls unchanged, so
            // the second attempt below starts from the same display.
            int num= SelectDataEpeotable(num1.ToString());
            if (num == 1)
            {
                 num1 = Convert.ToInt32(grh) - 1;
            }
            else
            {
                 // Only one gap is skipped; if both numbers are missing the screen keeps the
                 // current record.
                 num1 = Convert.ToInt32(grh) - 2;
                 SelectDataEpeotable(num1.ToString());
            }
            // Reloads the photo for whatever number is now shown.
            ReadImage(this.empgh.Text.Trim());
          
        }

        /// <summary>
        /// Same approach going forward: tries the number plus one, then plus two.
        /// </summary>
        private void 下一位ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string grh = this.empgh.Text.ToString().Trim();
            int num1 = Convert.ToInt32(grh) + 1;
            int num = SelectDataEpeotable(num1.ToString());
            if (num == 1)
            {
                num1 = Convert.ToInt32(grh) + 1;      
                    
            }
            else
            {
                // For example from 1005, if 1006 has no row, 1007 is tried.
                num1 = Convert.ToInt32(grh) + 2;
                SelectDataEpeotable(num1.ToString());
                // The photo is reloaded here only on the skip path; a direct hit already loaded it
                // inside SelectDataEpeotable.
                ReadImage(this.empgh.Text.Trim());
            }
        }

        /// <summary>
        /// The new number is the last job number plus one, for example 1008 to 1009. An empty
        /// table starts at 1001.
        /// </summary>
        private void 新增ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DataSet ds = ep.SelectlastData();
            if (ds.Tables[0].Rows.Count > 0)
            {
                string grh = ds.Tables[0].Rows[0]["gonghao"].ToString().Trim();
                this.empgh.Text = (Convert.ToInt32(grh) + 1).ToString();
            }
            else
            {
                this.empgh.Text = "1001";
            }
            // Clears the text of each text box and combo; date pickers keep their current values
            // and are saved as they stand.
            this.empcard.Text = "";
            this.empname.Text = "";
            this.emppj.Text = "";
            this.empbm.Text = "";
            this.empgs.Text = "";
            this.empsex.Text = "";
            this.empmz.Text = "";
            this.emplb.Text = "";
            this.empgj.Text = "";
            this.empxjd.Text = "";
            this.emphy.Text = "";
            this.empmm.Text = "";
            this.empda.Text = "";
            this.emppwd.Text = "";
            this.empgz.Text = "";
            this.empqq.Text="";
            this.empmsn.Text="";
            this.empemail.Text = "";
            this.empsj.Text="";
            this.empdh.Text="";
            this.empwdh.Text="";
            this.empfj.Text="";
            this.empjj.Text="";
            this.empqt.Text="";
            this.empzy.Text="";
            this.empbz.Text = "";
            this.jy11.Text = "";
            this.jy13.Text = "";
            this.jy14.Text = "";
            this.jy15.Text = "";
            this.zglb.Text = "";
            this.htlb.Text = "";
            this.bmgw.Text="";
            this.gwjb.Text="";
            this.jszc.Text="";
            this.ygzt.Text="";
            this.lzfs.Text="";
            this.lzyy.Text="";
            this.zply.Text="";
            this.gzlb.Text = "";
            this.ksbz.Text = "";
            this.jbgztext.Text = "";
            this.khyh.Text="";
            this.gzzh.Text="";
            this.ylzh.Text="";
            this.ybzh.Text="";
            this.syh.Text = "";
            this.syzh.Text="";
            this.gjjh.Text="";
            #region 增加
            this.ylbcdw.Text = "";
            this.sbsjjs.Text = "";
            this.zfgjjjs.Text = "";
            #endregion
            // Removing the photo shows the double-click hint label again.
            pictureBox1.Image = null;
            label75.Visible = true;

            
        }

        /// <summary>
        /// Inserts a new employee only when the job number is not already in use, then writes up to
        /// three education rows.
        /// </summary>
        private void 保存ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
          
            string gnum = empgh.Text.Trim();//工号
            emptable.Gonghao = gnum;
            // An existing number stops the insert; changes to an existing record go through the
            // update handler instead.
            DataSet ds = ep.SelectDataEp(gnum);
            if (ds.Tables[0].Rows.Count > 0)
            {
                MessageBox.Show("此工号信息的员工已经存在！", "提示");
            }
            else
            {
                // Blocks the insert before ReadEpotable, whose salary conversion would otherwise
                // throw on empty text.
                if (jbgztext.Text == "")
                {
                    MessageBox.Show("基本工资不可为空");
                    return;
                }
                // The row count from this insert alone decides the final success message;
                // education writes do not affect it.
                int num = ep.InsertDataEpeotable(this.ReadEpotable());//插入数据Epeotab


                #region 学历信息表操作
                // All three education rows share this one studytable object and key, so each block
                // overwrites the previous block's fields before writing.
                studytable.Lghnum = gnum;
                string sql = "";
                string tablename = "cs";
                // A row is written only when its school name is filled in; empty rows are skipped.
                if (jy11.Text.Trim() != "")
                {
                    studytable.Lbyxx = jy11.Text.Trim();
       
                    // Row one's date uses the current culture's short date format, while rows two
                    // and three are formatted as yyyy-MM-dd, so matching on Lbyrq depends on how
                    // each was stored.
                    studytable.Lbyrq = jy12.Value.ToShortDateString(); 

                    studytable.Lsxzy = jy13.Text.Trim();
                    studytable.Lxl = jy14.Text.Trim();
                    studytable.Lxw = jy15.Text.Trim();
                    // Looks for an existing row with the same job number and graduation date; a
                    // match is updated, otherwise a new row is inserted.
                    sql = "select Lghnum,Lbyrq from Estudytable where Lghnum='" + gnum.Replace("'", "''") + "' and Lbyrq='" + studytable.Lbyrq + "'";
                    DataSet ds1 = es.GetDataStudy(sql, tablename);//select数据到dataset
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        es.update(studytable);//有数据则更新
                    }
                    else
                    {
                        es.InsertDataEstudytable(studytable);//无数据则插入新的数据
                    }

                }

                if (jy21.Text.Trim() != "")
                {
                    studytable.Lbyxx = jy21.Text.Trim();
                    // The date text is parsed and reformatted, for example 2019-7-1 becomes
                    // "2019-07-01".
                    studytable.Lbyrq = Convert.ToDateTime(jy22.Text.Trim()).ToString("yyyy'-'MM'-'dd");
                    studytable.Lsxzy = jy23.Text.Trim();
                    studytable.Lxl = jy24.Text.Trim();
                    studytable.Lxw = jy25.Text.Trim();
                    sql = "select Lghnum,Lbyrq from Estudytable where Lghnum='" + gnum.Replace("'", "''") + "' and Lbyrq='" + studytable.Lbyrq + "'";
                    DataSet ds1 = es.GetDataStudy(sql, tablename);//select数据到dataset
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        es.update(studytable);//有数据则更新
                    }
                    else
                    {
                        es.InsertDataEstudytable(studytable);//无数据则插入新的数据
                    }
                }
                   
                  
                if (jy31.Text.Trim() != "")
                {
                    studytable.Lbyxx = jy31.Text.Trim();
                    studytable.Lbyrq = Convert.ToDateTime(jy32.Text.Trim()).ToString("yyyy'-'MM'-'dd");
                    studytable.Lsxzy = jy33.Text.Trim();
                    studytable.Lxl = jy34.Text.Trim();
                    studytable.Lxw = jy35.Text.Trim();
                    sql = "select Lghnum,Lbyrq from Estudytable where Lghnum='" + gnum.Replace("'", "''") + "' and Lbyrq='" + studytable.Lbyrq + "'";
                    DataSet ds1 = es.GetDataStudy(sql, tablename);//select数据到dataset
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        es.update(studytable);//有数据则更新
                    }
                    else
                    {
                        es.InsertDataEstudytable(studytable);//无数据则插入新的数据
                    }
                }
                #endregion

                // Any positive count from the main insert counts as saved.
                if (num > 0)
                {
                    MessageBox.Show("保存成功！", "提示信息");
                }
                else
                {
                    MessageBox.Show("保存失败！", "提示信息");
                }
            }
          
        }

        /// <summary>
        /// Handler for the menu item shown as 更新; it updates an existing record only, and does
        /// nothing when the number has no row.
        /// </summary>
        private void 返回ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            
            bool grole = false;
            string str=this.empgh.Text.ToString().Trim();
            DataSet ds = ep.SelectDataEp(str);
            DialogResult drs;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The permission string is split on commas and searched for the exact token
                // "xgsj"; for example "cx,xgsj" grants the update.
                strlist = ManageRole.strinfo.Split(new char[] { ',' });
                for (int i = 0; i < strlist.Length; i++)
                {
                    if (strlist[i] == "xgsj")
                    {
                        grole = true;
                    }
                }

                if (grole == true)
                {
                    // Only Yes updates; No and Cancel both leave the record unchanged.
                    drs = MessageBox.Show("数据已经存在，是否更新或者覆盖它", "提示信息", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    if (drs == DialogResult.Yes)
                    {
                        // The update writes every control through ReadEpotable, so the salary box
                        // must hold a number here too.
                        int nums = this.UpdateEpeotable();
                        if (nums > 0)
                        {
                            MessageBox.Show("更新成功！", "提示信息");
                        }
                        else
                        {
                            MessageBox.Show("更新失败！", "提示信息");
                        }
                    }
                }
                else
                {
                    // Shown when the record exists but the permission token is missing.
                    MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
                }

            }
          
        }

        /// <summary>
        /// Double-clicking the photo box picks an image, shows it, hides the hint and saves it
        /// under the current job number at once.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // These filter settings take effect on the next time the dialog opens.
                openFileDialog1.Filter = "图像文件|*.jpg;*.gif;*.bmp;*.png|所有文件|*.*";
                openFileDialog1.FilterIndex = 0;               
                Image img = Image.FromFile(openFileDialog1.FileName);
                // The picture is scaled to 100 by 120 pixels, the same size as the photo box,
                // ignoring its aspect ratio.
                Bitmap bimg = new Bitmap(img, 100, 120);
                pictureBox1.Image = bimg;
                if (pictureBox1 != null)
                {
                    label75.Visible = false;
                    // Saving uses whatever number is in the box now, so choosing a photo before
                    // the number is right stores it under the wrong name.
                    SaveImage();
                }
            }
        }
        /// <summary>
        /// Writes the shown image as IMAGES/&lt;job number&gt;.jpg, replacing any earlier file with
        /// that name.
        /// </summary>
        public void SaveImage()
        {
            string file = empgh.Text.Trim() + ".jpg";
            string filepath = apath + "\\IMAGES\\" + file;
            // CreateDirectory does nothing when the folder already exists, so this is a no-op
            // after the first save.
            Directory.CreateDirectory(apath + "\\IMAGES");
            Image image = pictureBox1.Image;
            image.Save(filepath, ImageFormat.Jpeg);
        }
        /// <summary>
        /// Finds the photo whose file entry begins with the given number and shows a copy of it; if
        /// none matches, the photo box keeps its current image.
        /// </summary>
        public void ReadImage(string num)
        {
            // Create makes the folder if it is missing so GetFiles does not fail on a first run.
            DirectoryInfo d = new DirectoryInfo(apath + "\\IMAGES");
            d.Create();
            FileInfo[] infos = d.GetFiles();
            foreach (FileInfo f in infos)
            {
                // Only the first four characters are compared, so only four-character job numbers
                // such as 1005 can match, and an entry shorter than four characters makes
                // Substring throw.
                string filename = f.ToString().Substring(0, 4);
                if (filename == num)
                {
                    // The path is rebuilt as <number>.jpg, the name SaveImage writes.
                    filename = apath + "\\IMAGES\\" + filename + ".jpg";
                    Image image;
                    // Copying into a new Bitmap and disposing the loaded image releases the file,
                    // which Image.FromFile keeps locked until disposal, so a later SaveImage can
                    // overwrite it.
                    using (Image loaded = Image.FromFile(filename))
                    {
                        image = new Bitmap(loaded);
                    }
                    this.pictureBox1.Image = image;
                    if (pictureBox1 != null)
                    {
                        label75.Visible = false;
                    }
                    // Stops at the first match so only one photo is loaded.
                    return;
                }
            }

        }

        /// <summary>
        /// Refills the post list with the duties linked to the chosen department, or with all
        /// duties whose DutySate is 1 when the department has none.
        /// </summary>
        private void empbm_SelectedIndexChanged(object sender, EventArgs e)
        {
            string empbmstr = this.empbm.Text.ToString().Trim();
            string partsql = "select DutyNum from Parttable where Part='" + empbmstr.Replace("'", "''") + "'";

            // GetVal's result is pasted into an IN list below, so it must be comma-separated duty
            // numbers.
            string sqlstr = osa.GetVal(partsql);
            if (!string.IsNullOrEmpty(sqlstr))
            {
                // Drops the last character, for example "3,5," becomes "3,5" before it goes into
                // the IN clause.
                string distr = sqlstr.Remove(sqlstr.Length - 1, 1);
                string sql = "select Num,DutyName from EmpDutytable where Num in(" + distr + ")";
                DataTable dtduty = osa.GetDtBySql(sql);
                if (dtduty.Rows.Count > 0)
                {
                    // Binding a DataSource replaces the designer's fixed post list; the shown text
                    // is DutyName, so ReadEpotable saves the duty name rather than Num.
                    this.bmgw.DataSource = dtduty;
                    this.bmgw.DisplayMember = "DutyName";
                    this.bmgw.ValueMember = "Num";
                }
            }
            else
            {
                // Fallback when the department has no duty list; if this query also returns no
                // rows, the combo keeps its previous items.
                string sql = "select Num,DutyName from EmpDutytable where DutySate=" + 1 + "";
                DataTable dttemp = osa.GetDtBySql(sql);
                if (dttemp.Rows.Count > 0)
                {
                    this.bmgw.DataSource = dttemp;
                    this.bmgw.DisplayMember = "DutyName";
                    this.bmgw.ValueMember = "Num";
                }
            }

        }
        #region
        /// <summary> 
        /// 清理所有正在使用的资源。 
        /// </summary> 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param> 
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only during an explicit Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then disposes the form's child controls, photo box included.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label83 = new System.Windows.Forms.Label();
            this.zfgjjjs = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.yiliaofw1 = new System.Windows.Forms.DateTimePicker();
            this.yiliaofw2 = new System.Windows.Forms.DateTimePicker();
            this.zhufangshijian = new System.Windows.Forms.DateTimePicker();
            this.sbshijian = new System.Windows.Forms.DateTimePicker();
            this.ylbcdw = new System.Windows.Forms.TextBox();
            this.sbsjjs = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.jbgztext = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.syh = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.gjjh = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.syzh = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.ybzh = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.ylzh = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.gzzh = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.khyh = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.ksbz = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.gzlb = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lzsj = new System.Windows.Forms.DateTimePicker();
            this.zcrq = new System.Windows.Forms.DateTimePicker();
            this.syjs = new System.Windows.Forms.DateTimePicker();
            this.syks = new System.Windows.Forms.DateTimePicker();
            this.htjs = new System.Windows.Forms.DateTimePicker();
            this.htks = new System.Windows.Forms.DateTimePicker();
            this.sxjs = new System.Windows.Forms.DateTimePicker();
            this.sxks = new System.Windows.Forms.DateTimePicker();
            this.zply = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.lzyy = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.lzfs = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.ygzt = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.jszc = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.gwjb = new System.Windows.Forms.ComboBox();
            this.bmgw = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.htlb = new System.Windows.Forms.ComboBox();
            this.zglb = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.jy35 = new System.Windows.Forms.ComboBox();
            this.jy25 = new System.Windows.Forms.ComboBox();
            this.jy15 = new System.Windows.Forms.ComboBox();
            this.jy34 = new System.Windows.Forms.ComboBox();
            this.jy24 = new System.Windows.Forms.ComboBox();
            this.jy14 = new System.Windows.Forms.ComboBox();
            this.jy32 = new System.Windows.Forms.DateTimePicker();
            this.jy22 = new System.Windows.Forms.DateTimePicker();
            this.jy12 = new System.Windows.Forms.DateTimePicker();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.jy33 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.jy31 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.jy23 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.jy21 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.jy13 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.jy11 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.empbz = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.empfj = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.empzy = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.empmsn = new System.Windows.Forms.TextBox();
            this.empqt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.empqq = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.empjj = new System.Windows.Forms.TextBox();
            this.empemail = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.empwdh = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.empdh = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.empsj = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.comtjjg = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.tjPicker = new System.Windows.Forms.DateTimePicker();
            this.label73 = new System.Windows.Forms.Label();
            this.empbirth = new System.Windows.Forms.DateTimePicker();
            this.empgz = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.emppwd = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.empda = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.empxjd = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.empcard = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.empgj = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.emplb = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.empmm = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.emphy = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.empmz = new System.Windows.Forms.ComboBox();
            this.empsex = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.empgh = new System.Windows.Forms.TextBox();
            this.empname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.emppj = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.empbm = new System.Windows.Forms.ComboBox();
            this.保存ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.返回ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.上一位ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.下一位ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.新增ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.返回ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.返回ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新增ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.上一位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下一位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新增ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empgs = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Menu;
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(12, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(827, 677);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "员工档案";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label83);
            this.groupBox7.Controls.Add(this.zfgjjjs);
            this.groupBox7.Controls.Add(this.label80);
            this.groupBox7.Controls.Add(this.yiliaofw1);
            this.groupBox7.Controls.Add(this.yiliaofw2);
            this.groupBox7.Controls.Add(this.zhufangshijian);
            this.groupBox7.Controls.Add(this.sbshijian);
            this.groupBox7.Controls.Add(this.ylbcdw);
            this.groupBox7.Controls.Add(this.sbsjjs);
            this.groupBox7.Controls.Add(this.label82);
            this.groupBox7.Controls.Add(this.label81);
            this.groupBox7.Controls.Add(this.label78);
            this.groupBox7.Controls.Add(this.label79);
            this.groupBox7.Controls.Add(this.label76);
            this.groupBox7.Location = new System.Drawing.Point(11, 590);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(810, 81);
            this.groupBox7.TabIndex = 12;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "社保情况";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(676, 50);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(17, 12);
            this.label83.TabIndex = 3;
            this.label83.Text = "—";
            // 
            // zfgjjjs
            // 
            this.zfgjjjs.Location = new System.Drawing.Point(345, 47);
            this.zfgjjjs.Name = "zfgjjjs";
            this.zfgjjjs.Size = new System.Drawing.Size(103, 21);
            this.zfgjjjs.TabIndex = 1;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(247, 54);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(95, 12);
            this.label80.TabIndex = 0;
            this.label80.Text = "住房公积金基数:";
            // 
            // yiliaofw1
            // 
            this.yiliaofw1.CustomFormat = "yyyy-MM-dd";
            this.yiliaofw1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.yiliaofw1.Location = new System.Drawing.Point(567, 46);
            this.yiliaofw1.Name = "yiliaofw1";
            this.yiliaofw1.Size = new System.Drawing.Size(104, 21);
            this.yiliaofw1.TabIndex = 117;
            // 
            // yiliaofw2
            // 
            this.yiliaofw2.CustomFormat = "yyyy-MM-dd";
            this.yiliaofw2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.yiliaofw2.Location = new System.Drawing.Point(698, 45);
            this.yiliaofw2.Name = "yiliaofw2";
            this.yiliaofw2.Size = new System.Drawing.Size(104, 21);
            this.yiliaofw2.TabIndex = 117;
            // 
            // zhufangshijian
            // 
            this.zhufangshijian.CustomFormat = "yyyy-MM-dd";
            this.zhufangshijian.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zhufangshijian.Location = new System.Drawing.Point(344, 20);
            this.zhufangshijian.Name = "zhufangshijian";
            this.zhufangshijian.Size = new System.Drawing.Size(104, 21);
            this.zhufangshijian.TabIndex = 117;
            // 
            // sbshijian
            // 
            this.sbshijian.CustomFormat = "yyyy-MM-dd";
            this.sbshijian.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.sbshijian.Location = new System.Drawing.Point(111, 20);
            this.sbshijian.Name = "sbshijian";
            this.sbshijian.Size = new System.Drawing.Size(104, 21);
            this.sbshijian.TabIndex = 117;
            // 
            // ylbcdw
            // 
            this.ylbcdw.Location = new System.Drawing.Point(567, 18);
            this.ylbcdw.Name = "ylbcdw";
            this.ylbcdw.Size = new System.Drawing.Size(94, 21);
            this.ylbcdw.TabIndex = 1;
            // 
            // sbsjjs
            // 
            this.sbsjjs.Location = new System.Drawing.Point(111, 47);
            this.sbsjjs.Name = "sbsjjs";
            this.sbsjjs.Size = new System.Drawing.Size(104, 21);
            this.sbsjjs.TabIndex = 1;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(462, 55);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(107, 12);
            this.label82.TabIndex = 0;
            this.label82.Text = "医疗补充时间范围:";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(478, 24);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(83, 12);
            this.label81.TabIndex = 0;
            this.label81.Text = "医疗补充单位:";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(26, 55);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(89, 12);
            this.label78.TabIndex = 0;
            this.label78.Text = "社保上缴基数：";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(225, 23);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(119, 12);
            this.label79.TabIndex = 0;
            this.label79.Text = "住房公积金上缴时间;";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(26, 23);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(89, 12);
            this.label76.TabIndex = 0;
            this.label76.Text = "社保上缴时间：";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.jbgztext);
            this.groupBox6.Controls.Add(this.label77);
            this.groupBox6.Controls.Add(this.syh);
            this.groupBox6.Controls.Add(this.label72);
            this.groupBox6.Controls.Add(this.gjjh);
            this.groupBox6.Controls.Add(this.label71);
            this.groupBox6.Controls.Add(this.syzh);
            this.groupBox6.Controls.Add(this.label70);
            this.groupBox6.Controls.Add(this.ybzh);
            this.groupBox6.Controls.Add(this.label69);
            this.groupBox6.Controls.Add(this.ylzh);
            this.groupBox6.Controls.Add(this.label68);
            this.groupBox6.Controls.Add(this.gzzh);
            this.groupBox6.Controls.Add(this.label67);
            this.groupBox6.Controls.Add(this.khyh);
            this.groupBox6.Controls.Add(this.label66);
            this.groupBox6.Controls.Add(this.ksbz);
            this.groupBox6.Controls.Add(this.label65);
            this.groupBox6.Controls.Add(this.gzlb);
            this.groupBox6.Controls.Add(this.label64);
            this.groupBox6.Location = new System.Drawing.Point(13, 486);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(808, 104);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "工资情况";
            // 
            // jbgztext
            // 
            this.jbgztext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jbgztext.Location = new System.Drawing.Point(459, 16);
            this.jbgztext.Name = "jbgztext";
            this.jbgztext.Size = new System.Drawing.Size(126, 21);
            this.jbgztext.TabIndex = 130;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(391, 20);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(65, 12);
            this.label77.TabIndex = 129;
            this.label77.Text = "工    资：";
            // 
            // syh
            // 
            this.syh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.syh.Location = new System.Drawing.Point(655, 41);
            this.syh.Name = "syh";
            this.syh.Size = new System.Drawing.Size(126, 21);
            this.syh.TabIndex = 128;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(591, 46);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(65, 12);
            this.label72.TabIndex = 127;
            this.label72.Text = "生育账号：";
            // 
            // gjjh
            // 
            this.gjjh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gjjh.Location = new System.Drawing.Point(459, 71);
            this.gjjh.Name = "gjjh";
            this.gjjh.Size = new System.Drawing.Size(195, 21);
            this.gjjh.TabIndex = 126;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(391, 77);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(65, 12);
            this.label71.TabIndex = 125;
            this.label71.Text = "公积金号：";
            // 
            // syzh
            // 
            this.syzh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.syzh.Location = new System.Drawing.Point(91, 73);
            this.syzh.Name = "syzh";
            this.syzh.Size = new System.Drawing.Size(163, 21);
            this.syzh.TabIndex = 124;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(25, 77);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(65, 12);
            this.label70.TabIndex = 123;
            this.label70.Text = "失业账号：";
            // 
            // ybzh
            // 
            this.ybzh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ybzh.Location = new System.Drawing.Point(459, 41);
            this.ybzh.Name = "ybzh";
            this.ybzh.Size = new System.Drawing.Size(126, 21);
            this.ybzh.TabIndex = 122;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(391, 45);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(65, 12);
            this.label69.TabIndex = 121;
            this.label69.Text = "医保账号：";
            // 
            // ylzh
            // 
            this.ylzh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ylzh.Location = new System.Drawing.Point(266, 40);
            this.ylzh.Name = "ylzh";
            this.ylzh.Size = new System.Drawing.Size(114, 21);
            this.ylzh.TabIndex = 120;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(198, 45);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(65, 12);
            this.label68.TabIndex = 119;
            this.label68.Text = "养老账号：";
            // 
            // gzzh
            // 
            this.gzzh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gzzh.Location = new System.Drawing.Point(91, 39);
            this.gzzh.Name = "gzzh";
            this.gzzh.Size = new System.Drawing.Size(105, 21);
            this.gzzh.TabIndex = 114;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(25, 45);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(65, 12);
            this.label67.TabIndex = 113;
            this.label67.Text = "工资账号：";
            // 
            // khyh
            // 
            this.khyh.FormattingEnabled = true;
            this.khyh.Items.AddRange(new object[] {
            "工商银行",
            "农业银行",
            "中国银行",
            "北京银行",
            "华夏银行",
            "广发银行",
            "建设银行",
            "招商银行"});
            this.khyh.Location = new System.Drawing.Point(655, 12);
            this.khyh.Name = "khyh";
            this.khyh.Size = new System.Drawing.Size(126, 20);
            this.khyh.TabIndex = 117;
            this.khyh.Tag = "";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(591, 16);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(65, 12);
            this.label66.TabIndex = 118;
            this.label66.Text = "开户银行：";
            // 
            // ksbz
            // 
            this.ksbz.FormattingEnabled = true;
            this.ksbz.Items.AddRange(new object[] {
            "2000起征"});
            this.ksbz.Location = new System.Drawing.Point(266, 13);
            this.ksbz.Name = "ksbz";
            this.ksbz.Size = new System.Drawing.Size(114, 20);
            this.ksbz.TabIndex = 115;
            this.ksbz.Tag = "";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(198, 17);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(65, 12);
            this.label65.TabIndex = 116;
            this.label65.Text = "扣税标准：";
            // 
            // gzlb
            // 
            this.gzlb.FormattingEnabled = true;
            this.gzlb.Items.AddRange(new object[] {
            "合同制类",
            "在编职工类"});
            this.gzlb.Location = new System.Drawing.Point(91, 13);
            this.gzlb.Name = "gzlb";
            this.gzlb.Size = new System.Drawing.Size(105, 20);
            this.gzlb.TabIndex = 113;
            this.gzlb.Tag = "";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(25, 17);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 114;
            this.label64.Text = "工资类别：";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.lzsj);
            this.groupBox5.Controls.Add(this.zcrq);
            this.groupBox5.Controls.Add(this.syjs);
            this.groupBox5.Controls.Add(this.syks);
            this.groupBox5.Controls.Add(this.htjs);
            this.groupBox5.Controls.Add(this.htks);
            this.groupBox5.Controls.Add(this.sxjs);
            this.groupBox5.Controls.Add(this.sxks);
            this.groupBox5.Controls.Add(this.zply);
            this.groupBox5.Controls.Add(this.label63);
            this.groupBox5.Controls.Add(this.lzyy);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.lzfs);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.ygzt);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.jszc);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.gwjb);
            this.groupBox5.Controls.Add(this.bmgw);
            this.groupBox5.Controls.Add(this.label55);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.htlb);
            this.groupBox5.Controls.Add(this.zglb);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.label52);
            this.groupBox5.Controls.Add(this.label53);
            this.groupBox5.Controls.Add(this.label54);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Location = new System.Drawing.Point(13, 356);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(808, 127);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "工作情况";
            // 
            // lzsj
            // 
            this.lzsj.Location = new System.Drawing.Point(238, 98);
            this.lzsj.Name = "lzsj";
            this.lzsj.Size = new System.Drawing.Size(102, 21);
            this.lzsj.TabIndex = 121;
            // 
            // zcrq
            // 
            this.zcrq.CustomFormat = "yyyy-MM-dd";
            this.zcrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zcrq.Location = new System.Drawing.Point(568, 74);
            this.zcrq.Name = "zcrq";
            this.zcrq.Size = new System.Drawing.Size(104, 21);
            this.zcrq.TabIndex = 120;
            // 
            // syjs
            // 
            this.syjs.CustomFormat = "yyyy-MM-dd";
            this.syjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.syjs.Location = new System.Drawing.Point(236, 46);
            this.syjs.Name = "syjs";
            this.syjs.Size = new System.Drawing.Size(104, 21);
            this.syjs.TabIndex = 118;
            // 
            // syks
            // 
            this.syks.CustomFormat = "yyyy-MM-dd";
            this.syks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.syks.Location = new System.Drawing.Point(69, 47);
            this.syks.Name = "syks";
            this.syks.Size = new System.Drawing.Size(104, 21);
            this.syks.TabIndex = 117;
            // 
            // htjs
            // 
            this.htjs.CustomFormat = "yyyy-MM-dd";
            this.htjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htjs.Location = new System.Drawing.Point(566, 21);
            this.htjs.Name = "htjs";
            this.htjs.Size = new System.Drawing.Size(104, 21);
            this.htjs.TabIndex = 116;
            // 
            // htks
            // 
            this.htks.CustomFormat = "yyyy-MM-dd";
            this.htks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htks.Location = new System.Drawing.Point(400, 21);
            this.htks.Name = "htks";
            this.htks.Size = new System.Drawing.Size(104, 21);
            this.htks.TabIndex = 115;
            // 
            // sxjs
            // 
            this.sxjs.CustomFormat = "yyyy-MM-dd";
            this.sxjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.sxjs.Location = new System.Drawing.Point(236, 21);
            this.sxjs.Name = "sxjs";
            this.sxjs.Size = new System.Drawing.Size(104, 21);
            this.sxjs.TabIndex = 114;
            // 
            // sxks
            // 
            this.sxks.CustomFormat = "yyyy-MM-dd";
            this.sxks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.sxks.Location = new System.Drawing.Point(69, 21);
            this.sxks.Name = "sxks";
            this.sxks.Size = new System.Drawing.Size(104, 21);
            this.sxks.TabIndex = 113;
            // 
            // zply
            // 
            this.zply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zply.Location = new System.Drawing.Point(699, 42);
            this.zply.Multiline = true;
            this.zply.Name = "zply";
            this.zply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.zply.Size = new System.Drawing.Size(88, 51);
            this.zply.TabIndex = 112;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(682, 25);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(53, 12);
            this.label63.TabIndex = 111;
            this.label63.Text = "招聘来源";
            // 
            // lzyy
            // 
            this.lzyy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lzyy.Location = new System.Drawing.Point(569, 98);
            this.lzyy.Name = "lzyy";
            this.lzyy.Size = new System.Drawing.Size(197, 21);
            this.lzyy.TabIndex = 110;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(503, 103);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 12);
            this.label62.TabIndex = 109;
            this.label62.Text = "离职原因：";
            // 
            // lzfs
            // 
            this.lzfs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lzfs.Location = new System.Drawing.Point(405, 97);
            this.lzfs.Name = "lzfs";
            this.lzfs.Size = new System.Drawing.Size(98, 21);
            this.lzfs.TabIndex = 108;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(341, 102);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(65, 12);
            this.label61.TabIndex = 107;
            this.label61.Text = "离职方式：";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(175, 103);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(65, 12);
            this.label60.TabIndex = 105;
            this.label60.Text = "离职时间：";
            // 
            // ygzt
            // 
            this.ygzt.FormattingEnabled = true;
            this.ygzt.Items.AddRange(new object[] {
            "在职",
            "试用期",
            "合同期",
            "已离职",
            "已退休"});
            this.ygzt.Location = new System.Drawing.Point(69, 98);
            this.ygzt.Name = "ygzt";
            this.ygzt.Size = new System.Drawing.Size(103, 20);
            this.ygzt.TabIndex = 103;
            this.ygzt.Tag = "";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(5, 102);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(65, 12);
            this.label59.TabIndex = 104;
            this.label59.Text = "员工状态：";
            // 
            // jszc
            // 
            this.jszc.FormattingEnabled = true;
            this.jszc.Items.AddRange(new object[] {
            "无",
            "技工",
            "工程师",
            "高级工程师"});
            this.jszc.Location = new System.Drawing.Point(404, 73);
            this.jszc.Name = "jszc";
            this.jszc.Size = new System.Drawing.Size(99, 20);
            this.jszc.TabIndex = 99;
            this.jszc.Tag = "";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(505, 80);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 12);
            this.label57.TabIndex = 101;
            this.label57.Text = "职称日期：";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(342, 75);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 100;
            this.label58.Text = "技术职称：";
            // 
            // gwjb
            // 
            this.gwjb.FormattingEnabled = true;
            this.gwjb.Items.AddRange(new object[] {
            "员工",
            "主管",
            "经理",
            "总监",
            "总经理",
            "CEO"});
            this.gwjb.Location = new System.Drawing.Point(237, 71);
            this.gwjb.Name = "gwjb";
            this.gwjb.Size = new System.Drawing.Size(103, 20);
            this.gwjb.TabIndex = 98;
            this.gwjb.Tag = "";
            // 
            // bmgw
            // 
            this.bmgw.FormattingEnabled = true;
            this.bmgw.Items.AddRange(new object[] {
            "程序员",
            "助理",
            "工程师",
            "高级工程师",
            "资深工程师"});
            this.bmgw.Location = new System.Drawing.Point(69, 73);
            this.bmgw.Name = "bmgw";
            this.bmgw.Size = new System.Drawing.Size(103, 20);
            this.bmgw.TabIndex = 95;
            this.bmgw.Tag = "";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(175, 77);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(65, 12);
            this.label55.TabIndex = 97;
            this.label55.Text = "岗位级别：";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 77);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 12);
            this.label56.TabIndex = 96;
            this.label56.Text = "部门岗位：";
            // 
            // htlb
            // 
            this.htlb.FormattingEnabled = true;
            this.htlb.Items.AddRange(new object[] {
            "正式合同"});
            this.htlb.Location = new System.Drawing.Point(567, 49);
            this.htlb.Name = "htlb";
            this.htlb.Size = new System.Drawing.Size(104, 20);
            this.htlb.TabIndex = 94;
            this.htlb.Tag = "";
            // 
            // zglb
            // 
            this.zglb.FormattingEnabled = true;
            this.zglb.Items.AddRange(new object[] {
            "合同制",
            "在编",
            "借用"});
            this.zglb.Location = new System.Drawing.Point(402, 47);
            this.zglb.Name = "zglb";
            this.zglb.Size = new System.Drawing.Size(101, 20);
            this.zglb.TabIndex = 38;
            this.zglb.Tag = "";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(7, 50);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 93;
            this.label51.Text = "试用开始：";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(505, 51);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 91;
            this.label52.Text = "合同类别：";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(341, 50);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(65, 12);
            this.label53.TabIndex = 89;
            this.label53.Text = "职工类别：";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(175, 51);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 12);
            this.label54.TabIndex = 87;
            this.label54.Text = "试用结束：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 25);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 85;
            this.label50.Text = "实习开始：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(504, 25);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 65;
            this.label47.Text = "合同结束：";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(341, 25);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 63;
            this.label48.Text = "合同开始：";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(174, 25);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 61;
            this.label49.Text = "实习结束：";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.jy35);
            this.groupBox4.Controls.Add(this.jy25);
            this.groupBox4.Controls.Add(this.jy15);
            this.groupBox4.Controls.Add(this.jy34);
            this.groupBox4.Controls.Add(this.jy24);
            this.groupBox4.Controls.Add(this.jy14);
            this.groupBox4.Controls.Add(this.jy32);
            this.groupBox4.Controls.Add(this.jy22);
            this.groupBox4.Controls.Add(this.jy12);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.jy33);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.label45);
            this.groupBox4.Controls.Add(this.jy31);
            this.groupBox4.Controls.Add(this.label46);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.jy23);
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.jy21);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.jy13);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.jy11);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Location = new System.Drawing.Point(12, 254);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(809, 100);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "教育经历";
            // 
            // jy35
            // 
            this.jy35.FormattingEnabled = true;
            this.jy35.Items.AddRange(new object[] {
            "无",
            "学士",
            "硕士",
            "博士"});
            this.jy35.Location = new System.Drawing.Point(698, 70);
            this.jy35.Name = "jy35";
            this.jy35.Size = new System.Drawing.Size(90, 20);
            this.jy35.TabIndex = 92;
            this.jy35.Tag = "";
            // 
            // jy25
            // 
            this.jy25.FormattingEnabled = true;
            this.jy25.Items.AddRange(new object[] {
            "无",
            "学士",
            "硕士",
            "博士"});
            this.jy25.Location = new System.Drawing.Point(698, 45);
            this.jy25.Name = "jy25";
            this.jy25.Size = new System.Drawing.Size(90, 20);
            this.jy25.TabIndex = 91;
            this.jy25.Tag = "";
            // 
            // jy15
            // 
            this.jy15.FormattingEnabled = true;
            this.jy15.Items.AddRange(new object[] {
            "无",
            "学士",
            "硕士",
            "博士"});
            this.jy15.Location = new System.Drawing.Point(698, 19);
            this.jy15.Name = "jy15";
            this.jy15.Size = new System.Drawing.Size(90, 20);
            this.jy15.TabIndex = 90;
            this.jy15.Tag = "";
            // 
            // jy34
            // 
            this.jy34.FormattingEnabled = true;
            this.jy34.Items.AddRange(new object[] {
            "高中以下",
            "高中",
            "大专",
            "本科",
            "研究生",
            "硕士",
            "博士",
            "博士后"});
            this.jy34.Location = new System.Drawing.Point(567, 69);
            this.jy34.Name = "jy34";
            this.jy34.Size = new System.Drawing.Size(90, 20);
            this.jy34.TabIndex = 89;
            this.jy34.Tag = "";
            // 
            // jy24
            // 
            this.jy24.FormattingEnabled = true;
            this.jy24.Items.AddRange(new object[] {
            "高中以下",
            "高中",
            "大专",
            "本科",
            "研究生",
            "硕士",
            "博士",
            "博士后"});
            this.jy24.Location = new System.Drawing.Point(567, 45);
            this.jy24.Name = "jy24";
            this.jy24.Size = new System.Drawing.Size(90, 20);
            this.jy24.TabIndex = 88;
            this.jy24.Tag = "";
            // 
            // jy14
            // 
            this.jy14.FormattingEnabled = true;
            this.jy14.Items.AddRange(new object[] {
            "高中以下",
            "高中",
            "大专",
            "本科",
            "研究生",
            "硕士",
            "博士",
            "博士后"});
            this.jy14.Location = new System.Drawing.Point(567, 17);
            this.jy14.Name = "jy14";
            this.jy14.Size = new System.Drawing.Size(90, 20);
            this.jy14.TabIndex = 40;
            this.jy14.Tag = "";
            // 
            // jy32
            // 
            this.jy32.CustomFormat = "yyyy-MM-dd";
            this.jy32.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.jy32.Location = new System.Drawing.Point(265, 71);
            this.jy32.Name = "jy32";
            this.jy32.Size = new System.Drawing.Size(104, 21);
            this.jy32.TabIndex = 87;
            // 
            // jy22
            // 
            this.jy22.CustomFormat = "yyyy-MM-dd";
            this.jy22.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.jy22.Location = new System.Drawing.Point(266, 46);
            this.jy22.Name = "jy22";
            this.jy22.Size = new System.Drawing.Size(104, 21);
            this.jy22.TabIndex = 86;
            // 
            // jy12
            // 
            this.jy12.CustomFormat = "yyyy-MM-dd";
            this.jy12.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.jy12.Location = new System.Drawing.Point(266, 19);
            this.jy12.Name = "jy12";
            this.jy12.Size = new System.Drawing.Size(104, 21);
            this.jy12.TabIndex = 85;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(1, 75);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 84;
            this.label41.Text = "教育三";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(660, 75);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 12);
            this.label42.TabIndex = 82;
            this.label42.Text = "学位：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(529, 75);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(41, 12);
            this.label43.TabIndex = 80;
            this.label43.Text = "学历：";
            // 
            // jy33
            // 
            this.jy33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jy33.Location = new System.Drawing.Point(434, 70);
            this.jy33.Name = "jy33";
            this.jy33.Size = new System.Drawing.Size(90, 21);
            this.jy33.TabIndex = 79;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(369, 75);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 78;
            this.label44.Text = "所学专业：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(44, 75);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 74;
            this.label45.Text = "毕业学校：";
            // 
            // jy31
            // 
            this.jy31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jy31.Location = new System.Drawing.Point(109, 70);
            this.jy31.Name = "jy31";
            this.jy31.Size = new System.Drawing.Size(88, 21);
            this.jy31.TabIndex = 75;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(203, 75);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 76;
            this.label46.Text = "毕业日期：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(2, 50);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 73;
            this.label35.Text = "教育二";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(661, 50);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 71;
            this.label36.Text = "学位：";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(528, 50);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 12);
            this.label37.TabIndex = 69;
            this.label37.Text = "学历：";
            // 
            // jy23
            // 
            this.jy23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jy23.Location = new System.Drawing.Point(434, 45);
            this.jy23.Name = "jy23";
            this.jy23.Size = new System.Drawing.Size(90, 21);
            this.jy23.TabIndex = 68;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(370, 50);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 67;
            this.label38.Text = "所学专业：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(45, 50);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 63;
            this.label39.Text = "毕业学校：";
            // 
            // jy21
            // 
            this.jy21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jy21.Location = new System.Drawing.Point(110, 45);
            this.jy21.Name = "jy21";
            this.jy21.Size = new System.Drawing.Size(88, 21);
            this.jy21.TabIndex = 64;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(204, 50);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 65;
            this.label40.Text = "毕业日期：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(2, 25);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 12);
            this.label34.TabIndex = 62;
            this.label34.Text = "教育一";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(661, 25);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 60;
            this.label33.Text = "学位：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(527, 25);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 58;
            this.label32.Text = "学历：";
            // 
            // jy13
            // 
            this.jy13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jy13.Location = new System.Drawing.Point(434, 20);
            this.jy13.Name = "jy13";
            this.jy13.Size = new System.Drawing.Size(90, 21);
            this.jy13.TabIndex = 57;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(370, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 56;
            this.label29.Text = "所学专业：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(45, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 52;
            this.label31.Text = "毕业学校：";
            // 
            // jy11
            // 
            this.jy11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jy11.Location = new System.Drawing.Point(110, 20);
            this.jy11.Name = "jy11";
            this.jy11.Size = new System.Drawing.Size(88, 21);
            this.jy11.TabIndex = 53;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(204, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 54;
            this.label30.Text = "毕业日期：";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.empbz);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.empfj);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.empzy);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.empmsn);
            this.groupBox3.Controls.Add(this.empqt);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.empqq);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.empjj);
            this.groupBox3.Controls.Add(this.empemail);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.empwdh);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.empdh);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.empsj);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Location = new System.Drawing.Point(12, 157);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(809, 93);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "联系方式";
            // 
            // empbz
            // 
            this.empbz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empbz.Location = new System.Drawing.Point(650, 14);
            this.empbz.Multiline = true;
            this.empbz.Name = "empbz";
            this.empbz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.empbz.Size = new System.Drawing.Size(138, 69);
            this.empbz.TabIndex = 53;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(615, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 52;
            this.label18.Text = "备注";
            // 
            // empfj
            // 
            this.empfj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empfj.Location = new System.Drawing.Point(553, 35);
            this.empfj.Name = "empfj";
            this.empfj.Size = new System.Drawing.Size(58, 21);
            this.empfj.TabIndex = 51;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(537, 42);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 50;
            this.label28.Text = "-";
            // 
            // empzy
            // 
            this.empzy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empzy.Location = new System.Drawing.Point(428, 66);
            this.empzy.Name = "empzy";
            this.empzy.Size = new System.Drawing.Size(183, 21);
            this.empzy.TabIndex = 49;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(365, 71);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 48;
            this.label25.Text = "个人主页：";
            // 
            // empmsn
            // 
            this.empmsn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empmsn.Location = new System.Drawing.Point(249, 8);
            this.empmsn.Name = "empmsn";
            this.empmsn.Size = new System.Drawing.Size(105, 21);
            this.empmsn.TabIndex = 41;
            // 
            // empqt
            // 
            this.empqt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empqt.Location = new System.Drawing.Point(249, 66);
            this.empqt.Name = "empqt";
            this.empqt.Size = new System.Drawing.Size(105, 21);
            this.empqt.TabIndex = 47;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(40, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 38;
            this.label24.Text = "QQ：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(186, 71);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 46;
            this.label26.Text = "其他通讯：";
            // 
            // empqq
            // 
            this.empqq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empqq.Location = new System.Drawing.Point(69, 8);
            this.empqq.Name = "empqq";
            this.empqq.Size = new System.Drawing.Size(105, 21);
            this.empqq.TabIndex = 39;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(216, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 40;
            this.label23.Text = "MSN：";
            // 
            // empjj
            // 
            this.empjj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empjj.Location = new System.Drawing.Point(68, 66);
            this.empjj.Name = "empjj";
            this.empjj.Size = new System.Drawing.Size(105, 21);
            this.empjj.TabIndex = 45;
            // 
            // empemail
            // 
            this.empemail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empemail.Location = new System.Drawing.Point(428, 8);
            this.empemail.Name = "empemail";
            this.empemail.Size = new System.Drawing.Size(105, 21);
            this.empemail.TabIndex = 43;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 71);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 44;
            this.label27.Text = "紧急电话：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(383, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 42;
            this.label22.Text = "Email：";
            // 
            // empwdh
            // 
            this.empwdh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empwdh.Location = new System.Drawing.Point(428, 35);
            this.empwdh.Name = "empwdh";
            this.empwdh.Size = new System.Drawing.Size(105, 21);
            this.empwdh.TabIndex = 37;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(365, 40);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 36;
            this.label21.Text = "工作电话：";
            // 
            // empdh
            // 
            this.empdh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empdh.Location = new System.Drawing.Point(249, 35);
            this.empdh.Name = "empdh";
            this.empdh.Size = new System.Drawing.Size(105, 21);
            this.empdh.TabIndex = 35;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(186, 40);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 34;
            this.label20.Text = "家庭电话：";
            // 
            // empsj
            // 
            this.empsj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empsj.Location = new System.Drawing.Point(68, 35);
            this.empsj.Name = "empsj";
            this.empsj.Size = new System.Drawing.Size(105, 21);
            this.empsj.TabIndex = 33;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(28, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 32;
            this.label19.Text = "手机：";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.groupBox2.Controls.Add(this.label75);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.comtjjg);
            this.groupBox2.Controls.Add(this.label74);
            this.groupBox2.Controls.Add(this.tjPicker);
            this.groupBox2.Controls.Add(this.label73);
            this.groupBox2.Controls.Add(this.empbirth);
            this.groupBox2.Controls.Add(this.empgz);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.emppwd);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.empda);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.empxjd);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.empcard);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.empgj);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.emplb);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.empmm);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.emphy);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.empmz);
            this.groupBox2.Controls.Add(this.empsex);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(12, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(809, 137);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "基本情况";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(699, 61);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(77, 12);
            this.label75.TabIndex = 45;
            this.label75.Text = "双击选择图片";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(689, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 120);
            this.pictureBox1.TabIndex = 44;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // comtjjg
            // 
            this.comtjjg.FormattingEnabled = true;
            this.comtjjg.Items.AddRange(new object[] {
            "合格",
            "待查",
            "治疗"});
            this.comtjjg.Location = new System.Drawing.Point(218, 102);
            this.comtjjg.Name = "comtjjg";
            this.comtjjg.Size = new System.Drawing.Size(81, 20);
            this.comtjjg.TabIndex = 43;
            this.comtjjg.Tag = "";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(156, 106);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(65, 12);
            this.label74.TabIndex = 42;
            this.label74.Text = "体检结果：";
            // 
            // tjPicker
            // 
            this.tjPicker.CustomFormat = "yyyy-MM-dd";
            this.tjPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tjPicker.Location = new System.Drawing.Point(69, 102);
            this.tjPicker.Name = "tjPicker";
            this.tjPicker.Size = new System.Drawing.Size(81, 21);
            this.tjPicker.TabIndex = 41;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(4, 106);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(65, 12);
            this.label73.TabIndex = 40;
            this.label73.Text = "体检日期：";
            // 
            // empbirth
            // 
            this.empbirth.CustomFormat = "yyyy-MM-dd";
            this.empbirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.empbirth.Location = new System.Drawing.Point(571, 46);
            this.empbirth.Name = "empbirth";
            this.empbirth.Size = new System.Drawing.Size(100, 21);
            this.empbirth.TabIndex = 39;
            // 
            // empgz
            // 
            this.empgz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empgz.Location = new System.Drawing.Point(381, 97);
            this.empgz.Name = "empgz";
            this.empgz.Size = new System.Drawing.Size(124, 21);
            this.empgz.TabIndex = 35;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(318, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 34;
            this.label17.Text = "工作场所：";
            // 
            // emppwd
            // 
            this.emppwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.emppwd.Location = new System.Drawing.Point(572, 73);
            this.emppwd.Name = "emppwd";
            this.emppwd.Size = new System.Drawing.Size(99, 21);
            this.emppwd.TabIndex = 33;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(509, 78);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 32;
            this.label16.Text = "员工密码：";
            // 
            // empda
            // 
            this.empda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empda.Location = new System.Drawing.Point(382, 72);
            this.empda.Name = "empda";
            this.empda.Size = new System.Drawing.Size(123, 21);
            this.empda.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(319, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 30;
            this.label15.Text = "档案地址：";
            // 
            // empxjd
            // 
            this.empxjd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empxjd.Location = new System.Drawing.Point(382, 44);
            this.empxjd.Name = "empxjd";
            this.empxjd.Size = new System.Drawing.Size(123, 21);
            this.empxjd.TabIndex = 29;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(318, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 28;
            this.label14.Text = "现居住地：";
            // 
            // empcard
            // 
            this.empcard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empcard.Location = new System.Drawing.Point(381, 16);
            this.empcard.Name = "empcard";
            this.empcard.Size = new System.Drawing.Size(124, 21);
            this.empcard.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(318, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 26;
            this.label13.Text = "身份证号：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(509, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "出生日期：";
            // 
            // empgj
            // 
            this.empgj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empgj.Location = new System.Drawing.Point(219, 42);
            this.empgj.Name = "empgj";
            this.empgj.Size = new System.Drawing.Size(82, 21);
            this.empgj.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(156, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "籍    贯：";
            // 
            // emplb
            // 
            this.emplb.FormattingEnabled = true;
            this.emplb.Items.AddRange(new object[] {
            "城镇",
            "农村",
            "外地人口"});
            this.emplb.Location = new System.Drawing.Point(68, 49);
            this.emplb.Name = "emplb";
            this.emplb.Size = new System.Drawing.Size(81, 20);
            this.emplb.TabIndex = 21;
            this.emplb.Tag = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "户口类别：";
            // 
            // empmm
            // 
            this.empmm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empmm.Location = new System.Drawing.Point(219, 72);
            this.empmm.Name = "empmm";
            this.empmm.Size = new System.Drawing.Size(82, 21);
            this.empmm.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(156, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "政治面貌：";
            // 
            // emphy
            // 
            this.emphy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emphy.FormattingEnabled = true;
            this.emphy.Items.AddRange(new object[] {
            "未婚",
            "已婚",
            "离异",
            "不祥",
            "其他"});
            this.emphy.Location = new System.Drawing.Point(68, 75);
            this.emphy.Name = "emphy";
            this.emphy.Size = new System.Drawing.Size(81, 20);
            this.emphy.TabIndex = 17;
            this.emphy.Tag = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "婚姻状况：";
            // 
            // empmz
            // 
            this.empmz.FormattingEnabled = true;
            this.empmz.Items.AddRange(new object[] {
            "汉族",
            "回族",
            "藏族",
            "苗族",
            "其他"});
            this.empmz.Location = new System.Drawing.Point(219, 17);
            this.empmz.Name = "empmz";
            this.empmz.Size = new System.Drawing.Size(81, 20);
            this.empmz.TabIndex = 15;
            this.empmz.Tag = "";
            // 
            // empsex
            // 
            this.empsex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empsex.FormattingEnabled = true;
            this.empsex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.empsex.Location = new System.Drawing.Point(68, 17);
            this.empsex.Name = "empsex";
            this.empsex.Size = new System.Drawing.Size(81, 20);
            this.empsex.Sorted = true;
            this.empsex.TabIndex = 1;
            this.empsex.Tag = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(156, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "民    族：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "性    别：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "工 号：";
            // 
            // empgh
            // 
            this.empgh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empgh.Location = new System.Drawing.Point(60, 31);
            this.empgh.Name = "empgh";
            this.empgh.Size = new System.Drawing.Size(85, 21);
            this.empgh.TabIndex = 2;
            this.empgh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.empgh_KeyDown);
            // 
            // empname
            // 
            this.empname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empname.Location = new System.Drawing.Point(197, 31);
            this.empname.Name = "empname";
            this.empname.Size = new System.Drawing.Size(82, 21);
            this.empname.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(152, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "姓 名：";
            // 
            // emppj
            // 
            this.emppj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.emppj.Location = new System.Drawing.Point(331, 31);
            this.emppj.Name = "emppj";
            this.emppj.Size = new System.Drawing.Size(85, 21);
            this.emppj.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(286, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "拼 音：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(428, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "公 司：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(711, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "部 门：";
            // 
            // empbm
            // 
            this.empbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empbm.FormattingEnabled = true;
            this.empbm.Items.AddRange(new object[] {
            "开发部",
            "人事部",
            "财务部",
            "总经办",
            "生产部",
            "采购部",
            "销售部",
            "工程部",
            "综合部",
            "产品部",
            "发展部",
            "保卫部",
            "工会部",
            "零售部",
            "技术部",
            "设计部",
            "测试部",
            "物流部",
            "质检部",
            "信息部",
            "网络部",
            "市场部",
            "企划部",
            "外贸部",
            "行政部",
            "售后服务部"});
            this.empbm.Location = new System.Drawing.Point(754, 32);
            this.empbm.Name = "empbm";
            this.empbm.Size = new System.Drawing.Size(81, 20);
            this.empbm.TabIndex = 38;
            this.empbm.Tag = "";
            this.empbm.SelectedIndexChanged += new System.EventHandler(this.empbm_SelectedIndexChanged);
            // 
            // 保存ToolStripMenuItem1
            // 
            this.保存ToolStripMenuItem1.Name = "保存ToolStripMenuItem1";
            this.保存ToolStripMenuItem1.Size = new System.Drawing.Size(41, 20);
            this.保存ToolStripMenuItem1.Text = "保存";
            // 
            // 返回ToolStripMenuItem1
            // 
            this.返回ToolStripMenuItem1.Name = "返回ToolStripMenuItem1";
            this.返回ToolStripMenuItem1.Size = new System.Drawing.Size(41, 20);
            this.返回ToolStripMenuItem1.Text = "返回";
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上一位ToolStripMenuItem1,
            this.下一位ToolStripMenuItem1,
            this.新增ToolStripMenuItem2,
            this.保存ToolStripMenuItem2,
            this.返回ToolStripMenuItem2});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(851, 24);
            this.menuStrip2.TabIndex = 50;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // 上一位ToolStripMenuItem1
            // 
            this.上一位ToolStripMenuItem1.Name = "上一位ToolStripMenuItem1";
            this.上一位ToolStripMenuItem1.Size = new System.Drawing.Size(53, 20);
            this.上一位ToolStripMenuItem1.Text = "上一位";
            this.上一位ToolStripMenuItem1.Click += new System.EventHandler(this.上一位ToolStripMenuItem1_Click);
            // 
            // 下一位ToolStripMenuItem1
            // 
            this.下一位ToolStripMenuItem1.Name = "下一位ToolStripMenuItem1";
            this.下一位ToolStripMenuItem1.Size = new System.Drawing.Size(53, 20);
            this.下一位ToolStripMenuItem1.Text = "下一位";
            this.下一位ToolStripMenuItem1.Click += new System.EventHandler(this.下一位ToolStripMenuItem1_Click);
            // 
            // 新增ToolStripMenuItem2
            // 
            this.新增ToolStripMenuItem2.Name = "新增ToolStripMenuItem2";
            this.新增ToolStripMenuItem2.Size = new System.Drawing.Size(41, 20);
            this.新增ToolStripMenuItem2.Text = "新增";
            this.新增ToolStripMenuItem2.Click += new System.EventHandler(this.新增ToolStripMenuItem2_Click);
            // 
            // 保存ToolStripMenuItem2
            // 
            this.保存ToolStripMenuItem2.Name = "保存ToolStripMenuItem2";
            this.保存ToolStripMenuItem2.Size = new System.Drawing.Size(41, 20);
            this.保存ToolStripMenuItem2.Text = "保存";
            this.保存ToolStripMenuItem2.Click += new System.EventHandler(this.保存ToolStripMenuItem2_Click);
            // 
            // 返回ToolStripMenuItem2
            // 
            this.返回ToolStripMenuItem2.Name = "返回ToolStripMenuItem2";
            this.返回ToolStripMenuItem2.Size = new System.Drawing.Size(41, 20);
            this.返回ToolStripMenuItem2.Text = "更新";
            this.返回ToolStripMenuItem2.Click += new System.EventHandler(this.返回ToolStripMenuItem2_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.保存ToolStripMenuItem.Text = "上一位";
            // 
            // 返回ToolStripMenuItem
            // 
            this.返回ToolStripMenuItem.Name = "返回ToolStripMenuItem";
            this.返回ToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.返回ToolStripMenuItem.Text = "下一位";
            // 
            // 新增ToolStripMenuItem1
            // 
            this.新增ToolStripMenuItem1.Name = "新增ToolStripMenuItem1";
            this.新增ToolStripMenuItem1.Size = new System.Drawing.Size(57, 20);
            this.新增ToolStripMenuItem1.Text = "新增";
            // 
            // 上一位ToolStripMenuItem
            // 
            this.上一位ToolStripMenuItem.Name = "上一位ToolStripMenuItem";
            this.上一位ToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.上一位ToolStripMenuItem.Text = "上一位";
            // 
            // 下一位ToolStripMenuItem
            // 
            this.下一位ToolStripMenuItem.Name = "下一位ToolStripMenuItem";
            this.下一位ToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.下一位ToolStripMenuItem.Text = "下一位";
            // 
            // 新增ToolStripMenuItem
            // 
            this.新增ToolStripMenuItem.Name = "新增ToolStripMenuItem";
            this.新增ToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.新增ToolStripMenuItem.Text = "新增";
            // 
            // empgs
            // 
            this.empgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empgs.FormattingEnabled = true;
            this.empgs.Location = new System.Drawing.Point(482, 31);
            this.empgs.Name = "empgs";
            this.empgs.Size = new System.Drawing.Size(222, 20);
            this.empgs.TabIndex = 51;
            // 
            // EmpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(851, 744);
            this.Controls.Add(this.empgs);
            this.Controls.Add(this.empbm);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.emppj);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.empname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.empgh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "EmpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工档案";
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
