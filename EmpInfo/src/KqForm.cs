/*
 * Provides a monthly attendance form for one employee. The search menu loads a Kqtable row matched
 * by employee number or name plus a year-month key. The save menu copies every box into a Kqtable
 * object and passes it to Kqoperate.update. Thirteen day-count boxes have TextChanged handlers
 * that keep the attendance-days box cqts in step: each handler remembers its box's last value in a
 * float field and subtracts only the change from cqts. Search sets those remembered fields before
 * it writes the boxes, so loading a record leaves the loaded attendance figure as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EmpInfo
{
    /// <summary>
    /// 员工考勤录入
    /// </summary>
    public class KqForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// One Kqtable instance is reused for every save; the save handler overwrites each property
        /// it sets before it calls operate.update.
        /// </summary>
        private MenberClass.Kqtable kqtable = new MenberClass.Kqtable();
        /// <summary>
        /// Writes the filled Kqtable on save and returns a number that the save handler treats as a
        /// row count.
        /// </summary>
        private OperateSQL.Kqoperate operate = new OperateSQL.Kqoperate();
        /// <summary>
        /// Runs the search query and returns its result as a DataSet whose first table holds the
        /// matching rows.
        /// </summary>
        private DataConnection.Connection operatenum = new DataConnection.Connection();
        string admin = MenberClass.ManageRole.name;
        string qxian = MenberClass.ManageRole.qianx;
        /// <summary>
        /// Scratch values shared by all the handlers: changevalue is the box's new value and
        /// lsvalues is its difference from the remembered one; both are overwritten on every edit.
        /// </summary>
        float changevalue = 0;
        float lsvalues = 0;
        /// <summary>
        /// cq is only a working copy of cqts read inside each handler; each of the other floats
        /// holds the last value its day-count box had, which lets a handler apply only the change.
        /// </summary>
        float cq = 0;
        float zt = 0;
        float kg = 0;
        float bj = 0;
        float sj = 0;
        float tx = 0;
        float jb = 0;
        float gs = 0;
        float fd = 0;
        float hj = 0;
        float cj = 0;
        float wy = 0;
        float nj = 0;
        float cc = 0;
        float px = 0;
        float wc = 0;
        /// <summary>
        /// cd, zt and jb are filled on search but have no TextChanged handler, so editing the late,
        /// early-leave or overtime boxes never changes cqts.
        /// </summary>
        float cd = 0;

        /// <summary>
        /// The handlers are attached after InitializeComponent because the text boxes exist only
        /// once it has run; the icon path is relative, so it is resolved against the working
        /// directory.
        /// </summary>
        public KqForm()
        {
            this.Icon = new System.Drawing.Icon("image/项目2.ico");
            InitializeComponent();
            this.Load += new EventHandler(KqForm_Load);
            // cqts itself has no handler, so the handlers' writes to cqts.Text never trigger one
            // another.
            sjts.TextChanged += new EventHandler(sjts_TextChanged);
            txts.TextChanged += new EventHandler(txts_TextChanged);
            fdts.TextChanged += new EventHandler(fdts_TextChanged);
            bjts.TextChanged += new EventHandler(bjts_TextChanged);
            gsts.TextChanged += new EventHandler(gsts_TextChanged);
            hjts.TextChanged += new EventHandler(hjts_TextChanged);
            cjts.TextChanged += new EventHandler(cjts_TextChanged);
            njts.TextChanged += new EventHandler(njts_TextChanged);
            wyts.TextChanged += new EventHandler(wyts_TextChanged);
            ccts.TextChanged += new EventHandler(ccts_TextChanged);
            kgts.TextChanged += new EventHandler(kgts_TextChanged);
            wcbg.TextChanged += new EventHandler(wcbg_TextChanged);
            pxts.TextChanged += new EventHandler(pxts_TextChanged);
            this.MaximizeBox = false;
        }
        #region 修改剩余出勤天数
        /// <summary>
        /// Example: cqts shows 22 and px is 0; typing 2 gives changevalue 2 and lsvalues 2, px
        /// becomes 2 and cqts becomes 20; clearing the box parses as 0, lsvalues is -2 and cqts
        /// returns to 22. Typing 12 passes through 1 and then 12, subtracting 1 and then 11.
        /// </summary>
        private void pxts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(pxts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - px;
            px = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// Same delta rule as pxts_TextChanged, with wc as the remembered value.
        /// </summary>
        private void wcbg_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(wcbg.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - wc;
            wc = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// The difference is taken the other way round (old minus new) and added, which has the
        /// same effect: kg going from 1 to 3 gives lsvalues -2 and cqts drops by 2.
        /// </summary>
        private void kgts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(kgts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = kg - changevalue;
            kg = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq + lsvalues).ToString();
            }
        }
        /// <summary>
        /// Same delta rule as pxts_TextChanged, with cc as the remembered value.
        /// </summary>
        private void ccts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(ccts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - cc;
            cc = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// Same delta rule as pxts_TextChanged, with wy as the remembered value.
        /// </summary>
        private void wyts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(wyts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - wy;
            wy = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// Same delta rule as pxts_TextChanged, with nj as the remembered value.
        /// </summary>
        private void njts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(njts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - nj;
            nj = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// Same delta rule as pxts_TextChanged, with cj as the remembered value.
        /// </summary>
        private void cjts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(cjts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - cj;
            cj = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// Same delta rule as pxts_TextChanged, with hj as the remembered value.
        /// </summary>
        private void hjts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(hjts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - hj;
            hj = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// Same delta rule as pxts_TextChanged, with gs as the remembered value.
        /// </summary>
        private void gsts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(gsts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - gs;
            gs = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// There is no zero check, so cqts is rewritten on every change; bj going from 0 to 1.5
        /// lowers cqts by 1.5. Because the text is rebuilt with float.ToString, cqts text such as
        /// 022 becomes 22 even when the difference is 0.
        /// </summary>
        private void bjts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(bjts.Text);
            cq = ToDays(cqts.Text);
            cqts.Text = (cq + (bj - changevalue)).ToString();
            bj = changevalue;
        }
        /// <summary>
        /// Same delta rule as pxts_TextChanged, with fd as the remembered value.
        /// </summary>
        private void fdts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(fdts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - fd;
            fd = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// Same delta rule as pxts_TextChanged, with tx as the remembered value.
        /// </summary>
        private void txts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(txts.Text);
            cq = ToDays(cqts.Text);
            lsvalues = changevalue - tx;
            tx = changevalue;
            if (lsvalues != 0)
            {
                cqts.Text = (cq - lsvalues).ToString();
            }
        }
        /// <summary>
        /// Works like bjts_TextChanged: cqts is always rewritten as cq + (sj - new value).
        /// </summary>
        private void sjts_TextChanged(object sender, EventArgs e)
        {
            changevalue = ToDays(sjts.Text);
            cq = ToDays(cqts.Text);
            cqts.Text = (cq + (sj - changevalue)).ToString();
            sj = changevalue;
        }
        /// <summary>
        /// Trims the text and parses it as a float using the current culture; blank or unparsable
        /// text counts as 0, so a cleared or half-typed box acts as 0 days.
        /// </summary>
        private static float ToDays(string text)
        {
            float value;
            return float.TryParse(text.Trim(), out value) ? value : 0;
        }
        #endregion
        /// <summary>
        /// 考勤入口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void KqForm_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected; any other text typed into the year or month box goes
            // into the query unchanged.
            if (yearUpDown.Text == "" || monthUpDown.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入年份和月份");
            }
            else
            {
                // Single quotes are doubled so the value stays inside the SQL string literal; the
                // same value is compared with both the number column and the name column.
                string num = kqgh.Text.Trim().Replace("'", "''");
                // The key is the year and month joined by a hyphen, so 2015 and 03 give 2015-03;
                // the save handler builds Ktime1 the same way.
                string time = (yearUpDown.Text.Trim() + "-" + monthUpDown.Text.Trim()).Replace("'", "''");
                string colum = "select Kqnum,Kqname,Kqbm,Kqcqts,Kqbjts,Kqsjts,Kqkgts,Kqjbts,Kqtxts,Kqcd,Kqzt,Kqnj,Kqhj,Kqcj,Kqgsj,Kqfdjq,Kqwyj,Kqxxts,Kqccts,Kqbgwc,Kjbr from Kqtable where (kqnum='" + num + "' or Kqname='" + num + "') and Ktime1='" + time + "'";
                string tablename = "kq";
                System.Data.DataSet ds = operatenum.GetDay(colum, tablename);
                System.Data.DataTable dt = ds.Tables[0];
                // Only the first row is used when several match, for example two employees with
                // the same name.
                if (dt.Rows.Count > 0)
                {
                    // The box is replaced with the stored number, so after a search by name a save
                    // sends the number as Kqnum.
                    kqgh.Text = dt.Rows[0]["Kqnum"].ToString().Trim();
                    kqname.Text = dt.Rows[0]["Kqname"].ToString().Trim();
                    kqbm.Text = dt.Rows[0]["Kqbm"].ToString().Trim();
                    // Every remembered value is reset first, so a column that is empty in this row
                    // loads as 0 instead of keeping the previous employee's value.
                    cq = cd = zt = kg = bj = sj = tx = jb = gs = fd = hj = cj = wy = nj = cc = px = wc = 0;
                    // DBNull.ToString returns an empty string, so this check also skips null
                    // columns; any other text that is not a number makes Convert.ToSingle throw.
                    if (dt.Rows[0]["Kqcqts"].ToString() != "")
                    {
                        cq = Convert.ToSingle(dt.Rows[0]["Kqcqts"].ToString());
                    }
                    if (dt.Rows[0]["Kqcd"].ToString() != "")
                    {
                        cd = Convert.ToSingle(dt.Rows[0]["Kqcd"].ToString());
                    }
                    if (dt.Rows[0]["Kqzt"].ToString() != "")
                    {
                        zt = Convert.ToSingle(dt.Rows[0]["Kqzt"].ToString());
                    }
                    if (dt.Rows[0]["Kqkgts"].ToString() != "")
                    {
                        kg = Convert.ToSingle(dt.Rows[0]["Kqkgts"].ToString());
                    }
                    if (dt.Rows[0]["Kqbjts"].ToString() != "")
                    {
                        bj = Convert.ToSingle(dt.Rows[0]["Kqbjts"].ToString());
                    }
                    if (dt.Rows[0]["Kqsjts"].ToString() != "")
                    {
                        sj = Convert.ToSingle(dt.Rows[0]["Kqsjts"].ToString());
                    }
                    if (dt.Rows[0]["Kqtxts"].ToString() != "")
                    {
                        tx = Convert.ToSingle(dt.Rows[0]["Kqtxts"].ToString());
                    }
                    if (dt.Rows[0]["Kqjbts"].ToString() != "")
                    {
                        jb = Convert.ToSingle(dt.Rows[0]["Kqjbts"].ToString());
                    }
                    if (dt.Rows[0]["Kqgsj"].ToString() != "")
                    {
                        gs = Convert.ToSingle(dt.Rows[0]["Kqgsj"].ToString());
                    }
                    if (dt.Rows[0]["Kqfdjq"].ToString() != "")
                    {
                        fd = Convert.ToSingle(dt.Rows[0]["Kqfdjq"].ToString());
                    }
                    if (dt.Rows[0]["Kqhj"].ToString() != "")
                    {
                        hj = Convert.ToSingle(dt.Rows[0]["Kqhj"].ToString());
                    }
                    if (dt.Rows[0]["Kqcj"].ToString() != "")
                    {
                        cj = Convert.ToSingle(dt.Rows[0]["Kqcj"].ToString());
                    }
                    if (dt.Rows[0]["Kqwyj"].ToString() != "")
                    {
                        wy = Convert.ToSingle(dt.Rows[0]["Kqwyj"].ToString());
                    }
                    if (dt.Rows[0]["Kqnj"].ToString() != "")
                    {
                        nj = Convert.ToSingle(dt.Rows[0]["Kqnj"].ToString());
                    }
                    if (dt.Rows[0]["Kqccts"].ToString() != "")
                    {
                        cc = Convert.ToSingle(dt.Rows[0]["Kqccts"].ToString());
                    }
                    if (dt.Rows[0]["Kqxxts"].ToString() != "")
                    {
                        px = Convert.ToSingle(dt.Rows[0]["Kqxxts"].ToString());
                    }
                    if (dt.Rows[0]["Kqbgwc"].ToString() != "")
                    {
                        wc = Convert.ToSingle(dt.Rows[0]["Kqbgwc"].ToString());
                    }
                    // cqts is written first, and the other boxes are written only after their
                    // fields hold the new values. Each TextChanged handler then finds its box
                    // equal to its remembered value, takes a difference of 0 and leaves the loaded
                    // attendance alone. Writing the boxes before setting the fields would subtract
                    // every loaded leave count from cqts again.
                    cqts.Text = cq.ToString();
                    cdts.Text = cd.ToString();
                    ztts.Text = zt.ToString();
                    kgts.Text = kg.ToString();
                    bjts.Text = bj.ToString();
                    sjts.Text = sj.ToString();
                    txts.Text = tx.ToString();
                    jbts.Text = jb.ToString();
                    gsts.Text = gs.ToString();
                    fdts.Text = fd.ToString();
                    hjts.Text = hj.ToString();
                    cjts.Text = cj.ToString();
                    wyts.Text = wy.ToString();
                    njts.Text = nj.ToString();
                    ccts.Text = cc.ToString();
                    pxts.Text = px.ToString();
                    wcbg.Text = wc.ToString();
                    // rlry is filled for display; the save handler reads nothing from it.
                    rlry.Text = dt.Rows[0]["Kjbr"].ToString();
                }
                // Checked after the load block; the message appears only when no row matched both
                // the person and the month.
                if (dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("信息不存在......", "提示");
                }
            }
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same year and month check as the search handler.
            if (yearUpDown.Text == "" || monthUpDown.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入年份和月份");
            }
            else
            {
                kqtable.Kqnum = kqgh.Text.Trim();
                kqtable.Kqname = kqname.Text.Trim();
                kqtable.Kqbm = kqbm.Text.Trim();
                // Every value goes through ToDays, so a box holding text that is not a number is
                // saved as 0 instead of raising an error.
                kqtable.Kqcqts = ToDays(cqts.Text);
                kqtable.Kqbjts = ToDays(bjts.Text);
                kqtable.Kqsjts = ToDays(sjts.Text);
                kqtable.Kqkgts = ToDays(kgts.Text);
                kqtable.Kqjbts = ToDays(jbts.Text);
                kqtable.Kqtxts = ToDays(txts.Text);
                kqtable.Kqcd = ToDays(cdts.Text);
                kqtable.Kqzt = ToDays(ztts.Text);
                kqtable.Kqnj = ToDays(njts.Text);
                kqtable.Kqhj = ToDays(hjts.Text);
                kqtable.Kqcj = ToDays(cjts.Text);
                kqtable.Kqgsj = ToDays(gsts.Text);
                kqtable.Kqfdjq = ToDays(fdts.Text);
                kqtable.Kqwyj = ToDays(wyts.Text);
                kqtable.Kqxxts = ToDays(pxts.Text);
                kqtable.Kqccts = ToDays(ccts.Text);
                kqtable.Kqbgwc = ToDays(wcbg.Text);
                // Built exactly like the search key, so a month saved here can be found again by
                // the search handler.
                kqtable.Ktime1 = yearUpDown.Text.Trim() + "-" + monthUpDown.Text.Trim();
                // Any positive return shows the success message; zero or a negative number shows
                // the failure message.
                int rows = operate.update(kqtable);
                if (rows > 0)
                {
                    System.Windows.Forms.MessageBox.Show("增加成功", "提示信息");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("增加失败", "提示信息");
                }
            }
        }
        private void returnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void kqgh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
            }
        }

        #region 窗体设计
        /// <summary>
        /// Dispose disposes this container only when it is not null, and InitializeComponent here
        /// never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox rlry;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txts;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox wcbg;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox ccts;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox pxts;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox wyts;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox fdts;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox gsts;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox cjts;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox hjts;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox ztts;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox cdts;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox jbts;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox kgts;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox sjts;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox bjts;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox cqts;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox kqbm;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox kqname;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox kqgh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox njts;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem returnToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The month items are two-digit strings from 01 to 12, so the year-month key keeps its
        /// leading zero; the year box lists 2008 to 2020.
        /// </summary>
        private System.Windows.Forms.DomainUpDown monthUpDown;
        private System.Windows.Forms.DomainUpDown yearUpDown;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control on panel3 and the three-item menu, hooks search, save and return
        /// to their click handlers, hooks kqgh's KeyDown, and gives the form a fixed border centred
        /// on the screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.monthUpDown = new System.Windows.Forms.DomainUpDown();
            this.yearUpDown = new System.Windows.Forms.DomainUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.njts = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.rlry = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txts = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.wcbg = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.ccts = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.pxts = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.wyts = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.fdts = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.gsts = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cjts = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.hjts = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.ztts = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cdts = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.jbts = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.kgts = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.sjts = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.bjts = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cqts = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.kqbm = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.kqname = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.kqgh = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.monthUpDown);
            this.panel3.Controls.Add(this.yearUpDown);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.njts);
            this.panel3.Controls.Add(this.label63);
            this.panel3.Controls.Add(this.label42);
            this.panel3.Controls.Add(this.rlry);
            this.panel3.Controls.Add(this.label43);
            this.panel3.Controls.Add(this.txts);
            this.panel3.Controls.Add(this.label44);
            this.panel3.Controls.Add(this.wcbg);
            this.panel3.Controls.Add(this.label45);
            this.panel3.Controls.Add(this.ccts);
            this.panel3.Controls.Add(this.label46);
            this.panel3.Controls.Add(this.pxts);
            this.panel3.Controls.Add(this.label47);
            this.panel3.Controls.Add(this.wyts);
            this.panel3.Controls.Add(this.label48);
            this.panel3.Controls.Add(this.fdts);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.gsts);
            this.panel3.Controls.Add(this.label50);
            this.panel3.Controls.Add(this.cjts);
            this.panel3.Controls.Add(this.label51);
            this.panel3.Controls.Add(this.hjts);
            this.panel3.Controls.Add(this.label52);
            this.panel3.Controls.Add(this.ztts);
            this.panel3.Controls.Add(this.label53);
            this.panel3.Controls.Add(this.cdts);
            this.panel3.Controls.Add(this.label54);
            this.panel3.Controls.Add(this.jbts);
            this.panel3.Controls.Add(this.label55);
            this.panel3.Controls.Add(this.kgts);
            this.panel3.Controls.Add(this.label56);
            this.panel3.Controls.Add(this.sjts);
            this.panel3.Controls.Add(this.label57);
            this.panel3.Controls.Add(this.bjts);
            this.panel3.Controls.Add(this.label58);
            this.panel3.Controls.Add(this.cqts);
            this.panel3.Controls.Add(this.label59);
            this.panel3.Controls.Add(this.kqbm);
            this.panel3.Controls.Add(this.label60);
            this.panel3.Controls.Add(this.kqname);
            this.panel3.Controls.Add(this.label61);
            this.panel3.Controls.Add(this.label62);
            this.panel3.Controls.Add(this.kqgh);
            this.panel3.Location = new System.Drawing.Point(8, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(605, 362);
            this.panel3.TabIndex = 41;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(20, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "考勤年份:";
            // 
            // monthUpDown
            // 
            this.monthUpDown.Items.Add("01");
            this.monthUpDown.Items.Add("02");
            this.monthUpDown.Items.Add("03");
            this.monthUpDown.Items.Add("04");
            this.monthUpDown.Items.Add("05");
            this.monthUpDown.Items.Add("06");
            this.monthUpDown.Items.Add("07");
            this.monthUpDown.Items.Add("08");
            this.monthUpDown.Items.Add("09");
            this.monthUpDown.Items.Add("10");
            this.monthUpDown.Items.Add("11");
            this.monthUpDown.Items.Add("12");
            this.monthUpDown.Location = new System.Drawing.Point(220, 58);
            this.monthUpDown.Name = "monthUpDown";
            this.monthUpDown.Size = new System.Drawing.Size(67, 21);
            this.monthUpDown.TabIndex = 51;
            // 
            // yearUpDown
            // 
            this.yearUpDown.Items.Add("2008");
            this.yearUpDown.Items.Add("2009");
            this.yearUpDown.Items.Add("2010");
            this.yearUpDown.Items.Add("2011");
            this.yearUpDown.Items.Add("2012");
            this.yearUpDown.Items.Add("2013");
            this.yearUpDown.Items.Add("2014");
            this.yearUpDown.Items.Add("2015");
            this.yearUpDown.Items.Add("2016");
            this.yearUpDown.Items.Add("2017");
            this.yearUpDown.Items.Add("2018");
            this.yearUpDown.Items.Add("2019");
            this.yearUpDown.Items.Add("2020");
            this.yearUpDown.Location = new System.Drawing.Point(81, 58);
            this.yearUpDown.Name = "yearUpDown";
            this.yearUpDown.Size = new System.Drawing.Size(67, 21);
            this.yearUpDown.TabIndex = 50;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(220, 259);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "年假天数:";
            // 
            // njts
            // 
            this.njts.Location = new System.Drawing.Point(283, 255);
            this.njts.Name = "njts";
            this.njts.Size = new System.Drawing.Size(100, 21);
            this.njts.TabIndex = 48;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Location = new System.Drawing.Point(156, 62);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(59, 12);
            this.label63.TabIndex = 42;
            this.label63.Text = "考勤月份:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Location = new System.Drawing.Point(424, 287);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 40;
            this.label42.Text = "录入人员:";
            // 
            // rlry
            // 
            this.rlry.Location = new System.Drawing.Point(486, 284);
            this.rlry.Name = "rlry";
            this.rlry.Size = new System.Drawing.Size(100, 21);
            this.rlry.TabIndex = 39;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Location = new System.Drawing.Point(218, 160);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 12);
            this.label43.TabIndex = 38;
            this.label43.Text = "调休天数:";
            // 
            // txts
            // 
            this.txts.Location = new System.Drawing.Point(281, 157);
            this.txts.Name = "txts";
            this.txts.Size = new System.Drawing.Size(100, 21);
            this.txts.TabIndex = 37;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Location = new System.Drawing.Point(223, 287);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 12);
            this.label44.TabIndex = 36;
            this.label44.Text = "外出办公:";
            // 
            // wcbg
            // 
            this.wcbg.Location = new System.Drawing.Point(285, 284);
            this.wcbg.Name = "wcbg";
            this.wcbg.Size = new System.Drawing.Size(100, 21);
            this.wcbg.TabIndex = 35;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Location = new System.Drawing.Point(424, 257);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(59, 12);
            this.label45.TabIndex = 34;
            this.label45.Text = "出差天数:";
            // 
            // ccts
            // 
            this.ccts.Location = new System.Drawing.Point(487, 254);
            this.ccts.Name = "ccts";
            this.ccts.Size = new System.Drawing.Size(100, 21);
            this.ccts.TabIndex = 33;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(20, 287);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(59, 12);
            this.label46.TabIndex = 32;
            this.label46.Text = "培训天数:";
            // 
            // pxts
            // 
            this.pxts.Location = new System.Drawing.Point(81, 284);
            this.pxts.Name = "pxts";
            this.pxts.Size = new System.Drawing.Size(100, 21);
            this.pxts.TabIndex = 31;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(19, 257);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(59, 12);
            this.label47.TabIndex = 30;
            this.label47.Text = "慰唁天数:";
            // 
            // wyts
            // 
            this.wyts.Location = new System.Drawing.Point(81, 254);
            this.wyts.Name = "wyts";
            this.wyts.Size = new System.Drawing.Size(100, 21);
            this.wyts.TabIndex = 29;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(20, 226);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(59, 12);
            this.label48.TabIndex = 28;
            this.label48.Text = "法定天数:";
            // 
            // fdts
            // 
            this.fdts.Location = new System.Drawing.Point(82, 223);
            this.fdts.Name = "fdts";
            this.fdts.Size = new System.Drawing.Size(100, 21);
            this.fdts.TabIndex = 27;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(424, 197);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(59, 12);
            this.label49.TabIndex = 26;
            this.label49.Text = "工伤天数:";
            // 
            // gsts
            // 
            this.gsts.Location = new System.Drawing.Point(485, 193);
            this.gsts.Name = "gsts";
            this.gsts.Size = new System.Drawing.Size(100, 21);
            this.gsts.TabIndex = 25;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Location = new System.Drawing.Point(424, 231);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(59, 12);
            this.label50.TabIndex = 24;
            this.label50.Text = "产假天数:";
            // 
            // cjts
            // 
            this.cjts.Location = new System.Drawing.Point(486, 226);
            this.cjts.Name = "cjts";
            this.cjts.Size = new System.Drawing.Size(100, 21);
            this.cjts.TabIndex = 23;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Location = new System.Drawing.Point(218, 229);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(59, 12);
            this.label51.TabIndex = 22;
            this.label51.Text = "婚假天数:";
            // 
            // hjts
            // 
            this.hjts.Location = new System.Drawing.Point(281, 225);
            this.hjts.Name = "hjts";
            this.hjts.Size = new System.Drawing.Size(100, 21);
            this.hjts.TabIndex = 21;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Location = new System.Drawing.Point(20, 195);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(59, 12);
            this.label52.TabIndex = 20;
            this.label52.Text = "早退天数:";
            // 
            // ztts
            // 
            this.ztts.Location = new System.Drawing.Point(81, 191);
            this.ztts.Name = "ztts";
            this.ztts.Size = new System.Drawing.Size(100, 21);
            this.ztts.TabIndex = 19;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Location = new System.Drawing.Point(424, 163);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(59, 12);
            this.label53.TabIndex = 18;
            this.label53.Text = "迟到天数:";
            // 
            // cdts
            // 
            this.cdts.Location = new System.Drawing.Point(486, 160);
            this.cdts.Name = "cdts";
            this.cdts.Size = new System.Drawing.Size(100, 21);
            this.cdts.TabIndex = 17;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Location = new System.Drawing.Point(218, 197);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(59, 12);
            this.label54.TabIndex = 16;
            this.label54.Text = "加班天数:";
            // 
            // jbts
            // 
            this.jbts.Location = new System.Drawing.Point(280, 194);
            this.jbts.Name = "jbts";
            this.jbts.Size = new System.Drawing.Size(100, 21);
            this.jbts.TabIndex = 15;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Location = new System.Drawing.Point(20, 160);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(59, 12);
            this.label55.TabIndex = 14;
            this.label55.Text = "旷工天数:";
            // 
            // kgts
            // 
            this.kgts.Location = new System.Drawing.Point(81, 157);
            this.kgts.Name = "kgts";
            this.kgts.Size = new System.Drawing.Size(100, 21);
            this.kgts.TabIndex = 13;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Location = new System.Drawing.Point(424, 130);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(59, 12);
            this.label56.TabIndex = 12;
            this.label56.Text = "事假天数:";
            // 
            // sjts
            // 
            this.sjts.Location = new System.Drawing.Point(486, 127);
            this.sjts.Name = "sjts";
            this.sjts.Size = new System.Drawing.Size(100, 21);
            this.sjts.TabIndex = 11;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Location = new System.Drawing.Point(218, 130);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(59, 12);
            this.label57.TabIndex = 10;
            this.label57.Text = "病假天数:";
            // 
            // bjts
            // 
            this.bjts.Location = new System.Drawing.Point(280, 127);
            this.bjts.Name = "bjts";
            this.bjts.Size = new System.Drawing.Size(100, 21);
            this.bjts.TabIndex = 9;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Location = new System.Drawing.Point(19, 130);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(59, 12);
            this.label58.TabIndex = 8;
            this.label58.Text = "出勤天数:";
            // 
            // cqts
            // 
            this.cqts.Location = new System.Drawing.Point(81, 127);
            this.cqts.Name = "cqts";
            this.cqts.Size = new System.Drawing.Size(100, 21);
            this.cqts.TabIndex = 7;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Location = new System.Drawing.Point(423, 93);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(59, 12);
            this.label59.TabIndex = 6;
            this.label59.Text = "部    门:";
            // 
            // kqbm
            // 
            this.kqbm.Location = new System.Drawing.Point(486, 90);
            this.kqbm.Name = "kqbm";
            this.kqbm.Size = new System.Drawing.Size(100, 21);
            this.kqbm.TabIndex = 5;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Location = new System.Drawing.Point(218, 93);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(59, 12);
            this.label60.TabIndex = 4;
            this.label60.Text = "姓    名:";
            // 
            // kqname
            // 
            this.kqname.Location = new System.Drawing.Point(281, 90);
            this.kqname.Name = "kqname";
            this.kqname.Size = new System.Drawing.Size(100, 21);
            this.kqname.TabIndex = 3;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Location = new System.Drawing.Point(19, 93);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(59, 12);
            this.label61.TabIndex = 2;
            this.label61.Text = "工    号:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Font = new System.Drawing.Font("楷体_GB2312", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label62.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label62.Location = new System.Drawing.Point(228, 18);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(149, 20);
            this.label62.TabIndex = 1;
            this.label62.Text = "员工月考勤总计";
            // 
            // kqgh
            // 
            this.kqgh.Location = new System.Drawing.Point(81, 90);
            this.kqgh.Name = "kqgh";
            this.kqgh.Size = new System.Drawing.Size(100, 21);
            this.kqgh.TabIndex = 0;
            this.kqgh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kqgh_KeyDown);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.returnToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(625, 24);
            this.menuStrip1.TabIndex = 42;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.searchToolStripMenuItem.Text = "查   询";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.saveToolStripMenuItem.Text = "保   存";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // returnToolStripMenuItem
            // 
            this.returnToolStripMenuItem.Name = "returnToolStripMenuItem";
            this.returnToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.returnToolStripMenuItem.Text = "返   回";
            this.returnToolStripMenuItem.Click += new System.EventHandler(this.returnToolStripMenuItem_Click);
            // 
            // KqForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(625, 405);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "KqForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工考勤录入";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
