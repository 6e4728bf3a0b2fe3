/*
 * A Windows Forms dialog adds a salary item to an account set or edits an existing one, stored as
 * a Formulatable row. The constructor stores the set number, item number and action. InitForm then
 * resets the type and rounding lists, loads the row when editing, and has CreateTable read the xm
 * columns of Temp_table into temp. btnOk_Click checks the inputs and fills model. On add it takes
 * as strflag the first temp column name that no item of the set uses, then calls dal.Add; on edit
 * it keeps or assigns a flag and calls dal.Update. The formula buttons open modal dialogs whose
 * accept events fill gseng, gschi and sometimes the initial value, which btnOk_Click then saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Common;

namespace EmpInfo.gzsys
{
    public class GzxmAdd : Form
    {
        /// <summary>
        /// 1 adds a new item and 2 edits the item numbered xmbh. InitForm loads data only for 2,
        /// and for any other value btnOk_Click stops after building the model.
        /// </summary>
        int act;
        /// <summary>
        /// Raised only after a successful add, with bh already set; an edit closes the form without
        /// raising it.
        /// </summary>
        public event EventHandler accept;
        /// <summary>
        /// One instance is filled field by field on each OK click and handed to dal.Add or
        /// dal.Update.
        /// </summary>
        MenberClass.Formulatable model = new MenberClass.Formulatable();
        OperateSQL.Formulatable dal = new OperateSQL.Formulatable();
        /// <summary>
        /// Runs the raw SQL strings built in this form; values placed in them go through SqlText
        /// first.
        /// </summary>
        OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        public string bh;//记录当前项目的帐套编号
        /// <summary>
        /// Matched against the strnum column, so duplicate names and used flags are checked within
        /// this set only.
        /// </summary>
        string ztbh = "";//记录当前账套的编号
        /// <summary>
        /// Matched against the num column to load and update the edited row.
        /// </summary>
        string xmbh = "";//记录当前项目的编号
        /// <summary>
        /// strflag of the edited row as read in InitForm; written back on save when the stored flag
        /// is still non-empty.
        /// </summary>
        string flag = "";
        /// <summary>
        /// Formula text saved to streng, and gschi to strchi; both stay empty on add until a
        /// settings dialog raises accept.
        /// </summary>
        string gseng = "";
        string gschi = "";
        /// <summary>
        /// Candidate strflag names from CreateTable; their row order, not xh, decides which name a
        /// new item gets.
        /// </summary>
        System.Data.DataTable temp = new System.Data.DataTable();

        #region 窗体加载
        /// <summary>
        /// The icon path is relative, so it resolves against the process's current directory. The
        /// three fields are set before InitForm because it reads act, ztbh and xmbh.
        /// </summary>
        public GzxmAdd(string ztNum, string xmNum, int action)
		{
            this.Icon = new System.Drawing.Icon("image/项目2.ico");
            InitializeComponent();
            this.ztbh = ztNum;
            xmbh = xmNum;
            act = action;
            InitForm();
		}

        private void InitForm()
        {
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // Setting index 0 raises comXmlx_SelectedIndexChanged, so the form starts in the 输入项
            // layout with the rounding list and formula button disabled.
            comXmlx.SelectedIndex = 0;
            comSwfs.SelectedIndex = 0;

            // Only an edit with a non-empty set number loads the stored row; an add keeps the
            // designer defaults.
            if (act == 2 && !string.IsNullOrEmpty(ztbh))
            {
                string sql = "select strname,strflag,strtype,strdcmdgs,strSwtype,strcsz,strchi,streng,visible from Formulatable where num='" + SqlText(xmbh) + "'";
                System.Data.DataTable dt = osa.GetDtBySql(sql); 
                // With no row for xmbh the controls keep their defaults and flag, gschi and gseng
                // stay empty.
                if (dt.Rows.Count > 0)
                {
                    flag = dt.Rows[0]["strflag"].ToString();
                    txtXmmc.Text = dt.Rows[0]["strname"].ToString();
                    // A stored type that matches a list entry changes the selection and re-runs
                    // the type handler, so the button caption follows the stored type.
                    comXmlx.Text = dt.Rows[0]["strtype"].ToString();
                    txtXsws.Text = dt.Rows[0]["strdcmdgs"].ToString();
                    comSwfs.Text = dt.Rows[0]["strSwtype"].ToString();
                    txtCsz.Text = dt.Rows[0]["strcsz"].ToString();
                    gschi = dt.Rows[0]["strchi"].ToString();
                    gseng = dt.Rows[0]["streng"].ToString();
                    // Only the text "1" counts as visible; any other value, a database null
                    // included, unchecks the box.
                    if (dt.Rows[0]["visible"].ToString() == "1")
                    {
                        this.checkBox1.Checked = true;
                    }
                    else
                    {
                        this.checkBox1.Checked = false;
                    }
                  
                }
            }
            else
            {

            }

            // Runs on every path so that temp is filled before btnOk_Click asks for a free flag.
            this.CreateTable();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. Null stays null, which string concatenation turns into an empty
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads every non-empty strflag already used in this set, then walks temp in row order and
        /// returns the first index whose Name is not among them. For example, if rows 0 and 1 are
        /// used and row 2 is not, it returns 2; if every name is used it returns temp.Rows.Count.
        /// </summary>
        private int NextFreeFlagIndex()
        {
            System.Data.DataTable used = osa.GetDtBySql("select strflag from Formulatable where strnum='" + SqlText(ztbh) + "' and strflag!=''");
            HashSet<string> taken = new HashSet<string>();
            foreach (DataRow r in used.Rows)
            {
                taken.Add(r["strflag"].ToString());
            }
            int idx = 0;
            while (idx < temp.Rows.Count && taken.Contains(temp.Rows[idx]["Name"].ToString()))
            {
                idx++;
            }
            return idx;
        }

        #endregion
        #region 添加
        /// <summary>
        /// The checks run in order: a non-empty name, then integer decimal places. Only after both
        /// pass does the add or edit branch reach the database.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            int isVisible;
            string xmmc = txtXmmc.Text.ToString().Trim();
          
            if (!string.IsNullOrEmpty(xmmc))
            {
                if (checkBox1.Checked)
                {
                    isVisible = 1;
                }
                else
                {
                    isVisible = 0;
                }
                model.strname = xmmc;
                model.strtype = comXmlx.Text.ToString();
                //工资小数位数、初始值是所有项目类型都有此项
               
                int dcmdgs;
                // txtXsws_KeyPress lets through text such as 2.5 or -1; this parse rejects 2.5
                // with a message, while a negative integer passes.
                if (!int.TryParse(txtXsws.Text.ToString().Trim(), out dcmdgs))
                {
                    MessageBox.Show("小数位数必须为整数!", "添加提示");
                    return;
                }
                model.strdcmdgs = dcmdgs;
                model.strSwtype = comSwfs.Text.ToString();
                // Math.Round with two places sends a midpoint to the even digit by default, so
                // 1.125 is stored as 1.12 and 1.375 as 1.38.
                model.strcsz = Math.Round(Util.ConvertStringToDecimal(txtCsz.Text.ToString().Trim()), 2);
              
                // gschi and gseng hold the stored strchi and streng on edit, and are replaced when
                // one of the settings dialogs raises accept.
                model.strchi = gschi;
                model.streng = gseng;
                model.visible = isVisible;
                if (act == 1)
                {
                    // Counts rows with the same strname in this set only, so the same name in
                    // another set is allowed.
                    int rec = Convert.ToInt32(osa.GetVal("select count(id) from Formulatable where strname='" + SqlText(xmmc) + "' and strnum='" + SqlText(ztbh) + "'"));
                    if (rec > 0)
                    {
                        MessageBox.Show("该帐套下已存在该项!", "添加提示");
                    }
                    else
                    {
                        // The first row of temp whose name no item in this set holds as strflag
                        // is taken, so flags are handed out in temp's order. Once all flags are
                        // used, the index falls past the last row and throws.
                        int idx = NextFreeFlagIndex();
                        model.strflag = temp.Rows[idx]["Name"].ToString();
                        model.strnum = ztbh;
                        // num comes from Util.GetOrderId and is the key a later edit receives as
                        // xmbh.
                        model.num = Util.GetOrderId();
                        int idx2 = dal.Add(model);
                        if (idx2 > 0)
                        {
                            MessageBox.Show("工资项目添加成功!", "添加提示");
                            // bh is set before accept fires so a handler can read which set
                            // received the item.
                            this.bh = ztbh;
                            if (accept != null)
                            {
                                accept(this, EventArgs.Empty);
                            }
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("工资项目添加失败!", "添加提示");
                        }

                    }

                }
                // Not an else of the add branch, but with act 1 this test is false, so at most one
                // branch runs.
                if (act == 2)
                {//1确定 2修改
                    string sql = "select strflag from Formulatable where num='" + SqlText(xmbh) + "'";
                    // The flag is read again from the database rather than taken from InitForm, so
                    // an item whose stored strflag is empty gets a free one now.
                    string xh = osa.GetVal(sql);
                    if (!string.IsNullOrEmpty(xh))
                    {
                        // Writes back the value loaded in InitForm, not xh.
                        model.strflag = flag;
                    }
                    else
                    {
                        int idx = NextFreeFlagIndex();
                        model.strflag = temp.Rows[idx]["Name"].ToString(); 
                    }
                    // Unlike the add path, no duplicate-name check runs here and accept is not
                    // raised after the update.
                    model.num = xmbh;
                    int idx2 = dal.Update(model);
                    if (idx2 > 0)
                    {
                        MessageBox.Show("工资项目修改成功!", "修改提示");                      
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("工资项目修改失败!", "修改提示");
                    }

                }
            }
            else
            {
                MessageBox.Show("工资项目名称不能为空!", "添加提示");
            }
        }
        #endregion
        #region 取消
        /// <summary>
        /// Closes without saving and without raising accept.
        /// </summary>
        private void btnQx_Click(object sender, EventArgs e)
        {
            this.Close();
        }




        #endregion
        #region 计算公式
        /// <summary>
        /// The button caption, set by comXmlx_SelectedIndexChanged, picks which settings dialog
        /// opens. Each dialog needs a non-empty item name and receives it trimmed, together with
        /// the set number. ShowDialog blocks until the dialog closes.
        /// </summary>
        private void btnJsgs_Click(object sender, EventArgs e)
        {
            string str = btnJsgs.Text.ToString();
            if (str == "计算公式")
            {
                if (!string.IsNullOrEmpty(txtXmmc.Text.ToString()))
                {
                    Gzxmgs gzxgs = new Gzxmgs(txtXmmc.Text.ToString().Trim(), this.ztbh);
                    // A fresh instance is disposed only if its constructor closed it; in that case
                    // one more instance is built.
                    if (gzxgs.IsDisposed)
                    {
                        gzxgs = new Gzxmgs(txtXmmc.Text.ToString().Trim(), this.ztbh);

                    }

                    gzxgs.accept += new System.EventHandler(gzxgs_accpt);
                    gzxgs.Owner = this;
                    gzxgs.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请先输入工资项目", "选择提示");
                }
            }
            if (str == "所得税设置")
            {
                if (!string.IsNullOrEmpty(txtXmmc.Text.ToString()))
                {
                    Gzgs gzgs = new Gzgs(this.ztbh, txtXmmc.Text.ToString().Trim());
                    if (gzgs.IsDisposed)
                    {
                        gzgs = new Gzgs(this.ztbh, txtXmmc.Text.ToString().Trim());

                    }
                    gzgs.accept += new EventHandler(gssz_accpt);
                    gzgs.Owner = this;
                    gzgs.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请先输入工资项目", "选择提示");
                }
            }


            // 年终奖设置
            if (str == "年终奖个税设置")
            {
                if (!string.IsNullOrEmpty(txtXmmc.Text.ToString()))
                {
                    Nzjgs gzgs = new Nzjgs(this.ztbh, txtXmmc.Text.ToString().Trim());
                    if (gzgs.IsDisposed)
                    {
                        gzgs = new Nzjgs(this.ztbh, txtXmmc.Text.ToString().Trim());

                    }
                    gzgs.accept += new EventHandler(nzj_accpt);
                    gzgs.Owner = this;
                    gzgs.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请先输入工资项目", "选择提示");
                }
            }

        }

        /// <summary>
        /// Copies bdleng, bdlchi and qze exactly as gssz_accpt does, casting the sender to Gzgs.
        /// </summary>
        private void nzj_accpt(object sender, EventArgs e)
        {
            Gzgs gzgs = (Gzgs)sender;
            gseng = gzgs.bdleng;
            gschi = gzgs.bdlchi;
            txtCsz.Text = gzgs.qze;
        }

        /// <summary>
        /// Replaces both formula strings and leaves the initial value as it is.
        /// </summary>
        private void gzxgs_accpt(object sender, EventArgs e)//工资项目计算公式
        {
            Gzxmgs gzxgs = (Gzxmgs)sender;
            gseng = gzxgs.GsEng;
            gschi = gzxgs.GsChi;
        }
        /// <summary>
        /// Also overwrites txtCsz with the dialog's qze; in this type's layout that box is labelled
        /// 起征额.
        /// </summary>
        private void gssz_accpt(object sender, EventArgs e)// 所得税设置
        {
            Gzgs gzgs = (Gzgs)sender;
            gseng = gzgs.bdleng;
            gschi = gzgs.bdlchi;
            txtCsz.Text = gzgs.qze;
        }


        #endregion
        #region 选择项目类型后操作
        /// <summary>
        /// Each recognised type sets four things: whether rounding can be chosen, whether the red
        /// 对输入项无效 note shows, the button caption and enabled state, and the value label text. Any
        /// other text leaves the layout unchanged. The designer list holds only 输入项, 计算项 and 所得税项.
        /// </summary>
        private void comXmlx_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = comXmlx.Text.ToString();
            if (str == "输入项")
            {
                comSwfs.Enabled = false;
                this.label7.Visible = true;
                btnJsgs.Text = "计算公式";
                btnJsgs.Enabled = false;
                this.label5.Text = "初始值";
            }
            if (str == "计算项")
            {
                comSwfs.Enabled = true;
                this.label7.Visible = false;
                btnJsgs.Text = "计算公式";
                btnJsgs.Enabled = true;
                this.label5.Text = "初始值";
            }
            // The caption 所得税设置 is what btnJsgs_Click matches to open the Gzgs dialog.
            if (str == "所得税项")
            {
                comSwfs.Enabled = false;
                this.label7.Visible = false;
                btnJsgs.Text = "所得税设置";
                btnJsgs.Enabled = true;
                this.label5.Text = "起征额";
            }
            if (str == "年终奖个税项")
            {
                comSwfs.Enabled = false;
                this.label7.Visible = false;
                btnJsgs.Text = "年终奖个税设置";
                btnJsgs.Enabled = true;
                this.label5.Text = "起征额";
            }
            if (str == "继承上月项")
            {
                comSwfs.Enabled = false;
                this.label7.Visible = true;
                btnJsgs.Text = "计算公式";
                btnJsgs.Enabled = false;
                this.label5.Text = "初始值";
            }
        }
        #endregion
        #region 初始化表
        /// <summary>
        /// A space becomes '\0', which cancels the key. '-' is let through only into an empty box.
        /// Any other printable key is kept only if the current text with it appended still parses
        /// as a double: with 12. typing 5 gives 12.5 and is kept, while a second '.' after 1.2 is
        /// dropped. Control keys such as Backspace are below ' ' and pass untouched.
        /// </summary>
        private void txtCsz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ') e.KeyChar = '\0';
            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0) return;
            if (e.KeyChar > ' ')
            {
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar);
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }
        #endregion
        #region 初始化表
        /// <summary>
        /// This rebuilds a zero initial value as a placeholder of n zeros after the point. For
        /// example, 3 gives ".000". It keeps a value other than zero, does nothing on non-integer
        /// text, and gives "." for 0 or a negative number.
        /// </summary>
        private void txtXsws_Leave(object sender, EventArgs e)
        {
            int n;
            if (!int.TryParse(txtXsws.Text.ToString().Trim(), out n) || Util.ConvertStringToDecimal(txtCsz.Text.Trim()) != 0) return;
            // Text set from code is not bound by txtCsz's MaxLength of 11, which limits only
            // typing, so n of 12 gives 13 characters.
            this.txtCsz.Text="."; 
            int i = 1;
            while (i <= n)
            {
               this.txtCsz.Text+="0";
               i++;
            }
            
        }
        #endregion
        #region 初始化表
        /// <summary>
        /// Same filter as txtCsz_KeyPress, so a decimal point and a leading '-' get through here;
        /// btnOk_Click rejects non-integer text later.
        /// </summary>
        private void txtXsws_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ') e.KeyChar = '\0';
            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0) return;
            if (e.KeyChar > ' ')
            {
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar);
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }
        #endregion
        #region 初始化表
        /// <summary>
        /// Called once from InitForm; a second call would throw because the two columns would
        /// already exist.
        /// </summary>
        private void CreateTable()
        {
            temp.Columns.Add("xh", typeof(System.Int32));
            temp.Columns.Add("Name", typeof(System.String));
            // Builds the lookup of candidate column names used as strflag values from the item
            // columns (xm..) alone, the key columns left out. Rows 0, 11, 22, 33, 44, 55, 57, 58
            // and 59 of the item list take xh 1 to 9, then rows 1-10, 12-21, 23-32, 34-43 and
            // 45-54 follow as xh 10 to 59. Row 56 is never taken. If fewer than 60 item columns
            // come back, indexing throws.
            System.Data.DataTable tt = osa.GetDtBySql("select a.name as Val from syscolumns as a where a.id=object_id('Temp_table')");
            // Select returns an array, so removing rows while looping over it does not disturb the
            // loop; only names beginning with xm remain.
            foreach (DataRow key in tt.Select("Val not like 'xm%'")) tt.Rows.Remove(key);
            if (tt.Rows.Count>0)
            {
                DataRow dr1 = temp.NewRow();
                dr1["xh"] = 1;
                dr1["Name"] = tt.Rows[0]["Val"].ToString();
                temp.Rows.Add(dr1);
                DataRow dr2 = temp.NewRow();
                dr2["xh"] = 2;
                dr2["Name"] = tt.Rows[11]["Val"].ToString();
                temp.Rows.Add(dr2);
                DataRow dr3 = temp.NewRow();
                dr3["xh"] = 3;
                dr3["Name"] = tt.Rows[22]["Val"].ToString();
                temp.Rows.Add(dr3);
                DataRow dr4 = temp.NewRow();
                dr4["xh"] = 4;
                dr4["Name"] = tt.Rows[33]["Val"].ToString();
                temp.Rows.Add(dr4);
                DataRow dr5 = temp.NewRow();
                dr5["xh"] = 5;
                dr5["Name"] = tt.Rows[44]["Val"].ToString();
                temp.Rows.Add(dr5);
                DataRow dr6 = temp.NewRow();
                dr6["xh"] = 6;
                dr6["Name"] = tt.Rows[55]["Val"].ToString();
                temp.Rows.Add(dr6);
                DataRow dr7 = temp.NewRow();
                dr7["xh"] = 7;
                dr7["Name"] = tt.Rows[57]["Val"].ToString();
                temp.Rows.Add(dr7);
                DataRow dr8 = temp.NewRow();
                dr8["xh"] = 8;
                dr8["Name"] = tt.Rows[58]["Val"].ToString();
                temp.Rows.Add(dr8);
                DataRow dr9 = temp.NewRow();
                dr9["xh"] = 9;
                dr9["Name"] = tt.Rows[59]["Val"].ToString();
                temp.Rows.Add(dr9);
                // These loops skip indexes 11, 22, 33 and 44, which the nine rows above already
                // took.
                for (int j = 1; j < 11; j++)
                {
                    DataRow row = temp.NewRow();
                    row["xh"] = j+9;
                    row["Name"] = tt.Rows[j]["Val"].ToString();
                    temp.Rows.Add(row);
                }
                for (int j = 12; j < 22; j++)
                {
                    DataRow row = temp.NewRow();
                    row["xh"] = j + 7;
                    row["Name"] = tt.Rows[j]["Val"].ToString();
                    temp.Rows.Add(row);
                }
                for (int j = 23; j < 33; j++)
                {
                    DataRow row = temp.NewRow();
                    row["xh"] = j+5;
                    row["Name"] = tt.Rows[j]["Val"].ToString();
                    temp.Rows.Add(row);
                }
                for (int j = 34; j < 44; j++)
                {
                    DataRow row = temp.NewRow();
                    row["xh"] = j + 5;
                    row["Name"] = tt.Rows[j]["Val"].ToString();
                    temp.Rows.Add(row);
                }
                for (int j = 45; j < 55; j++)
                {
                    DataRow row = temp.NewRow();
                    row["xh"] = j + 5;
                    row["Name"] = tt.Rows[j]["Val"].ToString();
                    temp.Rows.Add(row);
                }
                
            }
            
        }




        #endregion

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release its controls.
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
        /// Besides layout, it sets the starting values the form relies on: txtXsws 2, txtCsz .00
        /// and the visible box checked. It also attaches the click, key and leave handlers. It runs
        /// before InitForm, so the handlers are live when InitForm changes the selections.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtXmmc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comXmlx = new System.Windows.Forms.ComboBox();
            this.txtXsws = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comSwfs = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCsz = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnQx = new System.Windows.Forms.Button();
            this.btnJsgs = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "工资项目:";
            // 
            // txtXmmc
            // 
            this.txtXmmc.Location = new System.Drawing.Point(77, 17);
            this.txtXmmc.Name = "txtXmmc";
            this.txtXmmc.Size = new System.Drawing.Size(160, 21);
            this.txtXmmc.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "项目类型:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "小数位数:";
            // 
            // comXmlx
            // 
            this.comXmlx.FormattingEnabled = true;
            this.comXmlx.Items.AddRange(new object[] {
            "输入项",
            "计算项",
            "所得税项"});
            this.comXmlx.Location = new System.Drawing.Point(77, 44);
            this.comXmlx.Name = "comXmlx";
            this.comXmlx.Size = new System.Drawing.Size(100, 20);
            this.comXmlx.TabIndex = 4;
            this.comXmlx.SelectedIndexChanged += new System.EventHandler(this.comXmlx_SelectedIndexChanged);
            // 
            // txtXsws
            // 
            this.txtXsws.Location = new System.Drawing.Point(77, 70);
            this.txtXsws.Name = "txtXsws";
            this.txtXsws.Size = new System.Drawing.Size(100, 21);
            this.txtXsws.TabIndex = 5;
            this.txtXsws.Text = "2";
            this.txtXsws.Leave += new System.EventHandler(this.txtXsws_Leave);
            this.txtXsws.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXsws_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "舍位方式:";
            // 
            // comSwfs
            // 
            this.comSwfs.FormattingEnabled = true;
            this.comSwfs.Items.AddRange(new object[] {
            "四舍五入",
            "全舍",
            "全入"});
            this.comSwfs.Location = new System.Drawing.Point(77, 98);
            this.comSwfs.Name = "comSwfs";
            this.comSwfs.Size = new System.Drawing.Size(100, 20);
            this.comSwfs.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "初始值:";
            // 
            // txtCsz
            // 
            this.txtCsz.Location = new System.Drawing.Point(77, 127);
            this.txtCsz.MaxLength = 11;
            this.txtCsz.Name = "txtCsz";
            this.txtCsz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCsz.Size = new System.Drawing.Size(160, 21);
            this.txtCsz.TabIndex = 9;
            this.txtCsz.Text = ".00";
            this.txtCsz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCsz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCsz_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "是否显示:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(77, 163);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 11;
            this.checkBox1.Text = "显示";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(277, 20);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 25);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "确定(O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnQx
            // 
            this.btnQx.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnQx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQx.Location = new System.Drawing.Point(277, 51);
            this.btnQx.Name = "btnQx";
            this.btnQx.Size = new System.Drawing.Size(90, 25);
            this.btnQx.TabIndex = 13;
            this.btnQx.Text = "取消(C)";
            this.btnQx.UseVisualStyleBackColor = true;
            this.btnQx.Click += new System.EventHandler(this.btnQx_Click);
            // 
            // btnJsgs
            // 
            this.btnJsgs.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnJsgs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJsgs.Location = new System.Drawing.Point(277, 82);
            this.btnJsgs.Name = "btnJsgs";
            this.btnJsgs.Size = new System.Drawing.Size(90, 25);
            this.btnJsgs.TabIndex = 14;
            this.btnJsgs.Text = "计算公式";
            this.btnJsgs.UseVisualStyleBackColor = true;
            this.btnJsgs.Click += new System.EventHandler(this.btnJsgs_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(181, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "(对输入项无效)";
            // 
            // GzxmAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(382, 206);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnJsgs);
            this.Controls.Add(this.btnQx);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCsz);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comSwfs);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtXsws);
            this.Controls.Add(this.comXmlx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtXmmc);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GzxmAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工资项目设定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtXmmc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comXmlx;
        private System.Windows.Forms.TextBox txtXsws;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comSwfs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCsz;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnQx;
        private System.Windows.Forms.Button btnJsgs;
        private System.Windows.Forms.Label label7;
        #endregion
    }
}
