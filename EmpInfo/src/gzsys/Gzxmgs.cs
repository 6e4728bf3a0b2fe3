/*
 * Provides a dialog for editing one payroll item's calculation formula within an account set. The
 * constructor loads the set's visible items from Formulatable into a list, and loads the item's
 * stored typed formula into the rich text box. The user builds the formula by inserting text at
 * the caret from three sources: item names from the item list, single tokens from a keypad whose
 * button captions are the inserted text, and function templates whose argument placeholder is
 * tinted. Each insertion splits the text at the caret, writes the new text and puts the caret back
 * after the insertion, using shared caret and split fields. On OK the typed text goes to GsChi,
 * item names are swapped for their codes into GsEng, and accept is raised before the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// Callers construct the form with an item name and an account set, attach a handler to accept,
    /// and read GsChi and GsEng inside that handler, because the form closes right after raising
    /// it.
    /// </summary>
    public class Gzxmgs : Form
    {
        /// <summary>
        /// Every database read in this form goes through this one instance: GetDtBySql for the two
        /// queries in InitForm and GetDt for the check handler.
        /// </summary>
        OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();//数据库运行操作类
        /// <summary>
        /// Set once in the constructor. InitForm uses it both for the caption label and to pick the
        /// stored formula row.
        /// </summary>
        string xm = "";//项目名称
        /// <summary>
        /// Set once in the constructor and used as the strnum filter in both InitForm queries.
        /// </summary>
        string ztNum = "";//账套编号
        /// <summary>
        /// Rows are only ever added, one per insertion. None are removed when the user deletes
        /// text, so the table can hold tokens that are no longer in the formula.
        /// </summary>
        DataTable keyVal = new DataTable();//记录公式中的关键字
        System.Collections.ArrayList alist = new System.Collections.ArrayList();
        /// <summary>
        /// Filled once by InitForm and read again by btnOk_Click, so the items offered in the list
        /// and the items converted on save are the same rows.
        /// </summary>
        DataTable ycz = new DataTable();//公式中的项目与编号对应值
        /// <summary>
        /// Overwritten at the start of each item-list and keypad handler, so it holds the caret
        /// position only for the handler that is running.
        /// </summary>
        private int MouseStation;//光标位置
        /// <summary>
        /// Stays null until btnOk_Click assigns it, which happens only when the account set has
        /// visible items.
        /// </summary>
        public string GsEng;//编号形式的公式
        /// <summary>
        /// Assigned by btnOk_Click to the exact box text just before accept is raised.
        /// </summary>
        public string GsChi;//项目名称形式的公式
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="xMc">项目名称</param>
        /// <param name="zt">账套编号</param>
        public Gzxmgs(string xMc,string zt)
        {
            // The icon is loaded by relative path, so it resolves against the process working
            // directory. If the file is missing, construction throws before the form is built.
            this.Icon = new Icon(@"image\项目2.ico");
            // InitializeComponent must run before InitForm, because InitForm sets properties on
            // lbXm, LbYyx and rtxtGsShow, and those controls are created here.
            InitializeComponent();
            // keyVal holds pairs of code (bz) and display text (name). For keypad tokens both
            // columns carry the same text.
            keyVal.Columns.Add("bz");
            keyVal.Columns.Add("name");
            xm = xMc;
            ztNum = zt;
            // xm and ztNum are assigned first because InitForm reads both, for the caption and for
            // the SQL filters.
            InitForm();
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string s)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal. A null value
            // becomes an empty string, so the query still builds.
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// 初始化状态
        /// </summary>
        private void InitForm()
        {
            // TopMost keeps the dialog above its caller, and ShowInTaskbar off keeps it from
            // getting its own taskbar entry.
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            // The designer placeholder "label1" is replaced by the item name followed by " = ", so
            // the caption reads as the left side of the formula.
            lbXm.Text = xm + " = ";
            // Only items with visible=1 in the current account set are listed. The same rows later
            // drive the name-to-code replacement in btnOk_Click.
            ycz = osa.GetDtBySql("select strname,strflag from Formulatable where strnum='" + SqlText(ztNum) + "' and visible=1");
            // When the query returns no rows, the list box keeps no data source and keyVal stays
            // with only its two columns.
            if (ycz.Rows.Count > 0)
            {
                // Binding the DataTable makes each list entry a row. DisplayMember and ValueMember
                // then choose strname as the shown text and strflag as the SelectedValue that
                // LbYyx_DoubleClick reads.
                LbYyx.DataSource = ycz;
                LbYyx.DisplayMember = "strname";
                LbYyx.ValueMember = "strflag";
                // Each item pair is copied into keyVal as code and name, so keyVal starts with one
                // row per visible item before any insertion.
                foreach (DataRow dr in ycz.Rows)
                {
                    DataRow dr2 = keyVal.NewRow();
                    dr2["bz"] = dr["strflag"].ToString();
                    dr2["name"] = dr["strname"].ToString();
                    keyVal.Rows.Add(dr2);
                }
            }
            // An existing formula for this item is loaded in its typed form (strchi) so the user
            // edits from the current definition. If several rows match, only the first is used.
            DataTable dt = osa.GetDtBySql("select strchi from Formulatable where strnum='" + SqlText(ztNum) + "' and visible=1 and strname='" + SqlText(xm) + "'");
            // The query uses the same strnum and visible=1 filter as the item list, so a formula
            // is loaded only when the item's own row is visible, and that is the same row that
            // appears in the list.
            if (dt.Rows.Count > 0)
            {
                // A DBNull strchi becomes an empty string through ToString, so a row with no
                // stored formula opens an empty box.
                string chiStr = dt.Rows[0]["strchi"].ToString();
                // The designer sets Text to an empty string, so appending here gives just the
                // stored formula.
                rtxtGsShow.Text += chiStr;
                // Puts the caret at the end, so the first inserted token is appended rather than
                // prepended.
                rtxtGsShow.SelectionStart = rtxtGsShow.Text.Length;
            }
        }
        /// <summary>
        /// Shared by the item-list and keypad handlers and rewritten on every call, so no state
        /// carries over from one insertion to the next.
        /// </summary>
        string str1 = "";//记录光标位置之前的字符串
        string str2 = "";//记录光标位置之后的字符串
        /// <summary>
        /// 可用项目双击事件
        /// </summary>
        private void LbYyx_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on an empty list or with no selection yields a null SelectedValue, so
            // the handler returns before splitting the text.
            if (LbYyx.SelectedValue == null)
                return;
            // The text is split at the caret so the item name is inserted there, not appended. For
            // example, caret 3 in "abcdef" gives str1 "abc" and str2 "def".
            MouseStation = rtxtGsShow.SelectionStart;
            // SelectionStart always lies between 0 and the text length, so both Substring calls
            // stay in range. The caret at the start gives an empty str1, and the caret at the end
            // gives an empty str2.
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            // LbYyx.Text is the display member (strname) and SelectedValue is the value member
            // (strflag). The name is what the user sees; the code is what btnOk_Click substitutes.
            string chiZi = LbYyx.Text.ToString();
            string engZi = LbYyx.SelectedValue.ToString();
            DataRow dr = keyVal.NewRow();
            dr["bz"] =engZi ;
            dr["name"] = chiZi ;
            // The pair is appended even when the same item was inserted before, so keyVal can hold
            // duplicate rows.
            keyVal.Rows.Add(dr);
            // The name is inserted with no separator, so it joins directly to the tokens beside
            // it. btnOk_Click later finds it by substring search rather than by splitting on
            // spaces.
            rtxtGsShow.Text = str1 + chiZi + str2;
            // Assigning Text resets the caret. This moves it back to just after the inserted name
            // so the next token follows it. For example, str1 "abc" plus a 2-character name leaves
            // the caret at 5.
            rtxtGsShow.SelectionStart = (str1 + chiZi).Length;
        }
        /// <summary>
        /// Every keypad handler follows the same steps: split at the caret, insert the button's own
        /// Text, record it in keyVal, then restore the caret after the inserted text. The inserted
        /// character comes from the designer Text, not the handler name. For example, btnPlus
        /// inserts "-" and btnEeit inserts "8".
        /// </summary>
        private void btnOne_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            // Replacing Text drops any selection. A highlighted placeholder is not overwritten;
            // the token is inserted at the caret and the placeholder stays.
            rtxtGsShow.Text = str1 + btnOne.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnOne.Text.ToString();
            dr["name"] = btnOne.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnOne.Text.ToString()).Length;
        }
        /// <summary>
        /// btnTwo's designer Text is "2". With "ab" in the box and the caret at 1, the box becomes
        /// "a2b" and the caret lands at 2.
        /// </summary>
        private void btnTwo_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnTwo.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnTwo.Text.ToString();
            dr["name"] = btnTwo.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnTwo.Text.ToString()).Length;
        }
        /// <summary>
        /// btnThree's designer Text is "3". As with every keypad token, one character is inserted,
        /// so the caret moves forward by exactly one.
        /// </summary>
        private void btnThree_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnThree.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnThree.Text.ToString();
            dr["name"] = btnThree.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnThree.Text.ToString()).Length;
        }
        /// <summary>
        /// btnAdd's designer Text is "+", and it is the only key that inserts the plus sign.
        /// btnPlus, despite its name, inserts the minus sign.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnAdd.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnAdd.Text.ToString();
            dr["name"] = btnAdd.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnAdd.Text.ToString()).Length;
        }
        /// <summary>
        /// btnFour's designer Text is "4". Pressing it with the caret at the end of "10" gives
        /// "104" with the caret at 3.
        /// </summary>
        private void btnFour_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnFour.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnFour.Text.ToString();
            dr["name"] = btnFour.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnFour.Text.ToString()).Length;
        }
        /// <summary>
        /// btnFive's designer Text is "5", which is recorded as both the code and the name in
        /// keyVal.
        /// </summary>
        private void btnFive_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnFive.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnFive.Text.ToString();
            dr["name"] = btnFive.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnFive.Text.ToString()).Length;
        }
        /// <summary>
        /// btnSix's designer Text is "6".
        /// </summary>
        private void btnSix_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnSix.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnSix.Text.ToString();
            dr["name"] = btnSix.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnSix.Text.ToString()).Length;
        }
        /// <summary>
        /// btnPlus's designer Text is "-", so this handler inserts subtraction. See btnAdd_Click
        /// for "+".
        /// </summary>
        private void btnPlus_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnPlus.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnPlus.Text.ToString();
            dr["name"] = btnPlus.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnPlus.Text.ToString()).Length;
        }
        /// <summary>
        /// btnSeven's designer Text is "7".
        /// </summary>
        private void btnSeven_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnSeven.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnSeven.Text.ToString();
            dr["name"] = btnSeven.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnSeven.Text.ToString()).Length;
        }
        /// <summary>
        /// With "9" in the box and the caret at 0, this gives "89" and leaves the caret at 1, in
        /// front of the 9.
        /// </summary>
        private void btnEeit_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnEeit.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnEeit.Text.ToString();
            dr["name"] = btnEeit.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnEeit.Text.ToString()).Length;
        }
        /// <summary>
        /// btnNine's designer Text is "9".
        /// </summary>
        private void btnNine_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnNine.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnNine.Text.ToString();
            dr["name"] = btnNine.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnNine.Text.ToString()).Length;
        }
        /// <summary>
        /// btnCheng's designer Text is "*", the multiplication operator.
        /// </summary>
        private void btnCheng_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnCheng.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnCheng.Text.ToString();
            dr["name"] = btnCheng.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnCheng.Text.ToString()).Length;
        }
        /// <summary>
        /// btnZero's designer Text is "0". Pressing it at caret 0 of "5" gives "05".
        /// </summary>
        private void btnZero_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnZero.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnZero.Text.ToString();
            dr["name"] = btnZero.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnZero.Text.ToString()).Length;
        }
        /// <summary>
        /// btnDian's designer Text is ".", the decimal point.
        /// </summary>
        private void btnDian_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnDian.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnDian.Text.ToString();
            dr["name"] = btnDian.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnDian.Text.ToString()).Length;
        }
        /// <summary>
        /// btnDeng's designer Text is "=".
        /// </summary>
        private void btnDeng_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnDeng.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnDeng.Text.ToString();
            dr["name"] = btnDeng.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnDeng.Text.ToString()).Length;
        }
        /// <summary>
        /// btnChu's designer Text is "/", the division operator.
        /// </summary>
        private void btnChu_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnChu.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnChu.Text.ToString();
            dr["name"] = btnChu.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnChu.Text.ToString()).Length;
        }
        /// <summary>
        /// btnKhz's designer Text is "(". Brackets are inserted one at a time, and nothing in this
        /// handler pairs them.
        /// </summary>
        private void btnKhz_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnKhz.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnKhz.Text.ToString();
            dr["name"] = btnKhz.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnKhz.Text.ToString()).Length;
        }
        /// <summary>
        /// btnKhy's designer Text is ")".
        /// </summary>
        private void btnKhy_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnKhy.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnKhy.Text.ToString();
            dr["name"] = btnKhy.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnKhy.Text.ToString()).Length;
        }
        /// <summary>
        /// btnXy's designer Text is "&lt;".
        /// </summary>
        private void btnXy_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnXy.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnXy.Text.ToString();
            dr["name"] = btnXy.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnXy.Text.ToString()).Length;
        }
        /// <summary>
        /// btnDy's designer Text is "&gt;". A two-character comparison such as "&gt;=" takes two
        /// presses, btnDy then btnDeng, and adds two rows to keyVal.
        /// </summary>
        private void btnDy_Click(object sender, EventArgs e)
        {
            MouseStation = rtxtGsShow.SelectionStart;
            str1 = rtxtGsShow.Text.Substring(0, MouseStation);
            str2 = rtxtGsShow.Text.Substring(MouseStation, rtxtGsShow.Text.Length - MouseStation);
            rtxtGsShow.Text = str1 + btnDy.Text.ToString() + str2;
            DataRow dr = keyVal.NewRow();
            dr["bz"] = btnDy.Text.ToString();
            dr["name"] = btnDy.Text.ToString();
            keyVal.Rows.Add(dr);
            rtxtGsShow.SelectionStart = (str1 + btnDy.Text.ToString()).Length;
        }

        /// <summary>
        /// 校验公式按钮的点击事件
        /// </summary>
        private void btnJy_Click(object sender, EventArgs e)
        {
            // A null-or-empty check guards the message only. The button is created disabled and
            // hidden in InitializeComponent, so this handler is not reachable from the UI as
            // built.
            string gsText = rtxtGsShow.Text.ToString();
            if (!string.IsNullOrEmpty(gsText))
            {
                string jgStr = "";
                try
                {
                    DataTable dt = osa.GetDt("Formulatable_GsChkBySql", "@sql|" + jgStr);
                }
                catch (Exception)
                {
                    // The catch accepts any exception type, so every failure of the call is
                    // reported with this one format message.
                    MessageBox.Show("公式格式不正确", "校验公式");
                }
            }
            else
            {
                MessageBox.Show("计算公式没有定义", "校验公式");
            }
        }

        /// <summary>
        /// Raised by btnOk_Click after GsChi and, when items exist, GsEng are set, just before the
        /// form closes. It is not raised on cancel.
        /// </summary>
        public event EventHandler accept;
        /// <summary>
        /// 保存按钮的点击事件
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The RichTextBox text is taken as the source of truth. Coloured placeholders and
            // tokens recorded in keyVal play no part in the stored formula.
            string chiString = rtxtGsShow.Text.ToString();//计算公式内容
            // engString starts as a copy of the typed text. Only this copy is rewritten, so
            // chiString stays the exact typed form that is saved in GsChi.
            string engString = chiString;//存储公式中英文转换的字符串

            // An empty formula is neither stored nor reported; the click does nothing.
            if (!string.IsNullOrEmpty(chiString))
            {
                // With no visible items there is nothing to convert, so the whole block is
                // skipped, including the GsEng assignment.
                if (ycz.Rows.Count>0)
                {
                    // LINQ's OrderByDescending is a stable sort, so names of equal length keep the
                    // order the query returned them in. ToArray fixes that order before the loop
                    // runs.
                    DataRow[] rows = ycz.Rows.Cast<DataRow>().OrderByDescending(r => r["strname"].ToString().Length).ToArray();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        string engStr = rows[i]["strflag"].ToString();
                        string chiStr = rows[i]["strname"].ToString();
                        // The test is made against the formula as typed, not the partly converted
                        // engString. A name that only appears after an earlier replacement is not
                        // converted.
                        if (chiString.Contains(chiStr))
                        {
                            // Replacement runs from the longest item name to the shortest, and each
                            // pass works on the output of the previous one. If one item name is
                            // contained in another, the longer name is converted first. For
                            // example, with names "工资" and "基本工资", "基本工资" is replaced first
                            // and "工资" then only matches where it stands on its own.
                            engString = engString.Replace(chiStr, engStr);
                        }
                    }
                    // GsEng is only assigned when the account set has at least one visible item.
                    // Otherwise it keeps its previous value, which is null on a new form, while
                    // GsChi is still set.
                    GsEng = engString;
                }
                // The caller reads GsChi and GsEng from the accept handler. Both must be assigned
                // before the event is raised.
                GsChi = chiString;
                // The null check covers a form shown with no subscriber. The formula is then still
                // computed, but it is only held in GsChi and GsEng.
                if (accept != null)
                {
                    // Handlers run synchronously here while the form is still open, so a handler
                    // can read the public fields and the controls before Close runs.
                    accept(this, new EventArgs());
                }
                // Close runs only after a non-empty formula. On empty text the dialog stays open
                // and accept is not raised.
                this.Close();
            }
        }
        /// <summary>
        /// 取消按钮的点击事件
        /// </summary>
        private void btnQx_Click(object sender, EventArgs e)
        {
            // Cancel closes without touching GsChi or GsEng and without raising accept, so the
            // caller sees no change.
            this.Close();
        }
        /// <summary>
        /// 判断公式输入是否正确
        /// </summary>
        public void CheckFirs(string val)
        {
            // The twenty cases are exactly the twenty keypad captions, and each shows the same
            // format message. Any other value, including an empty string, null or a
            // multi-character token, matches no case and returns with nothing shown.
            switch (val)
            {
                case "+":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "-":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "=":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "/":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "(":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case ")":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case ".":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "<":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case ">":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "1":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "2":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "3":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "4":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "5":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "6":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "7":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "8":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "9":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "0":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    break;
                case "*":
                    MessageBox.Show("公式格式不正确", "格式验证");
                    // After the switch the method just returns. It gives the caller no result
                    // value, so its only effect is the message box shown to the user.
                    break;
            }
        }

        /// <summary>
        /// Inserts the function template chosen in the function list at the caret, tints its
        /// argument placeholder and moves the caret past the template. In each case interStr is the
        /// text before the placeholder and textStr is the placeholder. Their lengths alone decide
        /// the tinted span, so both must match the literal inserted text exactly.
        /// </summary>
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // The switch matches the exact list item text, including the padding spaces set in
            // InitializeComponent. Renaming or re-spacing an item there silently makes its case a
            // no-op.
            string firstString = listBox1.Text.ToString();
            // With no list item selected, listBox1.Text is empty and no case matches, so the split
            // below changes nothing.
            int CurStation = rtxtGsShow.SelectionStart;
            string firStr = rtxtGsShow.Text.Substring(0, CurStation);
            string secStr = rtxtGsShow.Text.Substring(CurStation, rtxtGsShow.Text.Length - CurStation);
            // SelLent ends up as the prefix length and SelStation as the placeholder length.
            // Select takes them in that order, as the offset past the caret and then the span.
            int SelStation = 0;
            int SelLent = 0;
            string interStr = "";
            string textStr = "";
            switch (firstString)
            {
                // " Case( " is 7 characters and the placeholder is 39. With the caret at 4 the
                // tint is Select(11, 39), which leaves only the closing bracket and the trailing
                // space untinted.
                case "Case      判断语句":
                    interStr = " Case( ";
                    SelLent = interStr.Length;
                    textStr = "x when a then b when c then d... else e";
                    SelStation = textStr.Length;
                    // The inserted template is surrounded by spaces, so it stays separated from
                    // adjacent tokens typed at the caret.
                    rtxtGsShow.Text = firStr + " Case( x when a then b when c then d... else e) " + secStr;
                    // The selection starts after the prefix (interStr) and spans the placeholder
                    // (textStr), so only the argument template is tinted. For example, with the
                    // caret at 0, " round( " has length 8 and "<number> , #" has length 12, giving
                    // Select(8, 12).
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    // The tint is applied to the selection before the caret moves. Moving the
                    // caret first would leave nothing selected to colour.
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    // The caret goes past the whole template, including its trailing space, so
                    // further input follows the function call.
                    rtxtGsShow.SelectionStart = (firStr + " Case( x when a then b when c then d... else e) ").Length;
                    break;
                // " If( " is 5 characters and the three-part placeholder is 57. The tint covers
                // all three arguments and both separating commas as one span, for example
                // Select(5, 57) at caret 0.
                case "If        条件语句":
                    interStr = " If( ";
                    textStr = "<boolean expression> , <if true value> , <if false value>";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " If( <boolean expression> , <if true value> , <if false value> ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " If( <boolean expression> , <if true value> , <if false value> ) ").Length;
                    break;
                // At caret 0 the caret ends at 23, the length of " round( <number> , # ) ", that
                // is 8 plus 12 plus 3.
                case "Round     取小数位(四舍五入)":
                    interStr = " round( ";
                    SelLent = interStr.Length;
                    textStr = "<number> , #";
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " round( <number> , # ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " round( <number> , # ) ").Length;
                    break;
                // " Truncate( " is 11 characters, so at caret 0 the tint is Select(11, 12) and the
                // caret ends at 26.
                case "Truncate  取小数位(不四舍五入)":
                    interStr = " Truncate( ";
                    textStr = "<number> , #";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Truncate( <number> , # ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Truncate( <number> , # ) ").Length;
                    break;
                // " Days" is 5 characters and "()" is 2. At caret 3 the tint is Select(8, 2), and
                // the caret ends at 3 plus 8, which is 11.
                case "Days      取当月天数":
                    // Here interStr is the name without "(" and textStr is "()", so the tinted
                    // span covers just the empty brackets.
                    interStr = " Days";
                    textStr = "()";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Days() " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Days() ").Length;
                    break;
                // " Int( " is 6 characters and "<number>" is 8, giving Select(6, 8) at caret 0 and
                // a final caret of 17.
                case "Int       取整数":
                    interStr = " Int( ";
                    textStr = "<number>";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Int( <number> ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Int( <number> ) ").Length;
                    break;
                // Abs uses the same lengths as Int, 6 and 8, so its span lines up the same way.
                case "Abs       取绝对值":
                    interStr = " Abs( ";
                    textStr = "<number>";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Abs( <number> ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Abs( <number> ) ").Length;
                    break;
                // " Avg( " is 6 characters and "<column> for All" is 16, so the tint covers the
                // words "for All" as well as the column placeholder.
                case "Avg       取平均值":
                    interStr = " Avg( ";
                    textStr = "<column> for All";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Avg( <column> for All ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Avg( <column> for All ) ").Length;
                    break;
                // Max uses the same prefix and placeholder lengths as Avg, 6 and 16.
                case "Max       取最大值":
                    interStr = " Max( ";
                    textStr = "<column> for All";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Max( <column> for All ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Max( <column> for All ) ").Length;
                    break;
                // Min also uses 6 and 16, so the same span is tinted.
                case "Min       取最小值":
                    interStr = " Min( ";
                    textStr = "<column> for All";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Min( <column> for All ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Min( <column> for All ) ").Length;
                    break;
                // The placeholder "<string> , <start>{ , <length>}" is 31 characters, braces
                // included. All of it is tinted after the 6-character prefix.
                case "Mid       取字符串":
                    interStr = " Mid( ";
                    textStr = "<string> , <start>{ , <length>}";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Mid( <string> , <start>{ , <length>} ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Mid( <string> , <start>{ , <length>} ) ").Length;
                    break;
                // " Mod( " is 6 characters and "<number> , <divisor>" is 20, so at caret 0 the
                // tint is Select(6, 20).
                case "Mod       取除数的余数":
                    interStr = " Mod( ";
                    textStr = "<number> , <divisor>";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Mod( <number> , <divisor> ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Mod( <number> , <divisor> ) ").Length;
                    break;
                case "Snpjgz    取上年平均工资":
                    // The prefix includes the opening quote, so the tinted span covers only
                    // "<工资项目>" and the quotes stay around whatever replaces it.
                    interStr = " snpjgz( '";
                    // " snpjgz( '" is 10 characters, and "<工资项目>" is 6 because each of these
                    // Chinese characters is one UTF-16 unit. At caret 0 this gives Select(10, 6).
                    // The list item reads "Snpjgz", but the inserted name is lowercase.
                    textStr = "<工资项目>";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " snpjgz( '<工资项目>' ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " snpjgz( '<工资项目>' ) ").Length;
                    break;
                // This case uses the same lengths as snpjgz, 10 and 6, and inserts the name qnpjgz
                // in lowercase.
                case "Qnpjgz    取前年平均工资":
                    interStr = " qnpjgz( '";
                    textStr = "<工资项目>";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " qnpjgz( '<工资项目>' ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " qnpjgz( '<工资项目>' ) ").Length;
                    break;
                case "Integer   将字符转换为数字":
                    // The prefix ends with "<", so only "column" inside the angle brackets is
                    // tinted.
                    interStr = " Integer( <";
                    // " Integer( <" is 11 characters and "column" is 6. At caret 0 the tint is
                    // Select(11, 6), and the closing ">" stays untinted.
                    textStr = "column";
                    SelLent = interStr.Length;
                    SelStation = textStr.Length;
                    rtxtGsShow.Text = firStr + " Integer( <column> ) " + secStr;
                    rtxtGsShow.Select(CurStation + SelLent, SelStation);
                    rtxtGsShow.SelectionBackColor = Color.Wheat;
                    rtxtGsShow.SelectionStart = (firStr + " Integer( <column> ) ").Length;
                    break;
            }
        }

        /// <summary>
        /// InitializeComponent attaches this handler to TextChanged, and its body is empty. The
        /// Text assignments in every insertion handler raise the event, but it has no effect.
        /// </summary>
        private void rtxtGsShow_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and the check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The child controls are disposed through base.Dispose, which is called whichever branch
        /// is taken.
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
        /// Creates and places all controls between SuspendLayout and ResumeLayout, so layout runs
        /// once at the end. The keypad captions set here are the tokens the keypad handlers insert.
        /// The listBox1 item strings are the exact keys of the switch in listBox1_DoubleClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbXm = new System.Windows.Forms.Label();
            this.btnJy = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnQx = new System.Windows.Forms.Button();
            this.rtxtGsShow = new System.Windows.Forms.RichTextBox();
            this.LbYyx = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDy = new System.Windows.Forms.Button();
            this.btnKhy = new System.Windows.Forms.Button();
            this.btnXy = new System.Windows.Forms.Button();
            this.btnKhz = new System.Windows.Forms.Button();
            this.btnChu = new System.Windows.Forms.Button();
            this.btnDian = new System.Windows.Forms.Button();
            this.btnDeng = new System.Windows.Forms.Button();
            this.btnZero = new System.Windows.Forms.Button();
            this.btnCheng = new System.Windows.Forms.Button();
            this.btnEeit = new System.Windows.Forms.Button();
            this.btnNine = new System.Windows.Forms.Button();
            this.btnSeven = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnFive = new System.Windows.Forms.Button();
            this.btnSix = new System.Windows.Forms.Button();
            this.btnFour = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnTwo = new System.Windows.Forms.Button();
            this.btnThree = new System.Windows.Forms.Button();
            this.btnOne = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbXm
            // 
            this.lbXm.AutoSize = true;
            this.lbXm.ForeColor = System.Drawing.Color.DarkGreen;
            this.lbXm.Location = new System.Drawing.Point(12, 13);
            this.lbXm.Name = "lbXm";
            this.lbXm.Size = new System.Drawing.Size(41, 12);
            this.lbXm.TabIndex = 0;
            this.lbXm.Text = "label1";
            // 
            // btnJy
            // 
            this.btnJy.Enabled = false;
            this.btnJy.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnJy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJy.ForeColor = System.Drawing.Color.Olive;
            this.btnJy.Location = new System.Drawing.Point(282, 8);
            this.btnJy.Name = "btnJy";
            this.btnJy.Size = new System.Drawing.Size(75, 23);
            this.btnJy.TabIndex = 1;
            this.btnJy.Text = "校验公式";
            this.btnJy.UseVisualStyleBackColor = true;
            this.btnJy.Visible = false;
            this.btnJy.Click += new System.EventHandler(this.btnJy_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.ForeColor = System.Drawing.Color.Olive;
            this.btnOk.Location = new System.Drawing.Point(369, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定(O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnQx
            // 
            this.btnQx.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnQx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQx.ForeColor = System.Drawing.Color.Olive;
            this.btnQx.Location = new System.Drawing.Point(450, 8);
            this.btnQx.Name = "btnQx";
            this.btnQx.Size = new System.Drawing.Size(75, 23);
            this.btnQx.TabIndex = 3;
            this.btnQx.Text = "取消(C)";
            this.btnQx.UseVisualStyleBackColor = true;
            this.btnQx.Click += new System.EventHandler(this.btnQx_Click);
            // 
            // rtxtGsShow
            // 
            this.rtxtGsShow.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxtGsShow.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rtxtGsShow.Location = new System.Drawing.Point(14, 37);
            this.rtxtGsShow.Name = "rtxtGsShow";
            this.rtxtGsShow.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.rtxtGsShow.Size = new System.Drawing.Size(512, 112);
            this.rtxtGsShow.TabIndex = 4;
            this.rtxtGsShow.Text = "";
            this.rtxtGsShow.TextChanged += new System.EventHandler(this.rtxtGsShow_TextChanged);
            // 
            // LbYyx
            // 
            this.LbYyx.FormattingEnabled = true;
            this.LbYyx.ItemHeight = 12;
            this.LbYyx.Location = new System.Drawing.Point(13, 184);
            this.LbYyx.Name = "LbYyx";
            this.LbYyx.Size = new System.Drawing.Size(150, 160);
            this.LbYyx.TabIndex = 5;
            this.LbYyx.DoubleClick += new System.EventHandler(this.LbYyx_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Olive;
            this.label1.Location = new System.Drawing.Point(12, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "可参与计算的工资项目";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Olive;
            this.label2.Location = new System.Drawing.Point(378, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "可参与计算的函数";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDy);
            this.panel1.Controls.Add(this.btnKhy);
            this.panel1.Controls.Add(this.btnXy);
            this.panel1.Controls.Add(this.btnKhz);
            this.panel1.Controls.Add(this.btnChu);
            this.panel1.Controls.Add(this.btnDian);
            this.panel1.Controls.Add(this.btnDeng);
            this.panel1.Controls.Add(this.btnZero);
            this.panel1.Controls.Add(this.btnCheng);
            this.panel1.Controls.Add(this.btnEeit);
            this.panel1.Controls.Add(this.btnNine);
            this.panel1.Controls.Add(this.btnSeven);
            this.panel1.Controls.Add(this.btnPlus);
            this.panel1.Controls.Add(this.btnFive);
            this.panel1.Controls.Add(this.btnSix);
            this.panel1.Controls.Add(this.btnFour);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnTwo);
            this.panel1.Controls.Add(this.btnThree);
            this.panel1.Controls.Add(this.btnOne);
            this.panel1.Location = new System.Drawing.Point(169, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(148, 161);
            this.panel1.TabIndex = 9;
            // 
            // btnDy
            // 
            this.btnDy.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnDy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDy.Location = new System.Drawing.Point(113, 129);
            this.btnDy.Name = "btnDy";
            this.btnDy.Size = new System.Drawing.Size(30, 25);
            this.btnDy.TabIndex = 25;
            this.btnDy.Text = ">";
            this.btnDy.UseVisualStyleBackColor = true;
            this.btnDy.Click += new System.EventHandler(this.btnDy_Click);
            // 
            // btnKhy
            // 
            this.btnKhy.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnKhy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKhy.Location = new System.Drawing.Point(41, 129);
            this.btnKhy.Name = "btnKhy";
            this.btnKhy.Size = new System.Drawing.Size(30, 25);
            this.btnKhy.TabIndex = 24;
            this.btnKhy.Text = ")";
            this.btnKhy.UseVisualStyleBackColor = true;
            this.btnKhy.Click += new System.EventHandler(this.btnKhy_Click);
            // 
            // btnXy
            // 
            this.btnXy.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnXy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXy.Location = new System.Drawing.Point(77, 129);
            this.btnXy.Name = "btnXy";
            this.btnXy.Size = new System.Drawing.Size(30, 25);
            this.btnXy.TabIndex = 23;
            this.btnXy.Text = "<";
            this.btnXy.UseVisualStyleBackColor = true;
            this.btnXy.Click += new System.EventHandler(this.btnXy_Click);
            // 
            // btnKhz
            // 
            this.btnKhz.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnKhz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKhz.Location = new System.Drawing.Point(5, 129);
            this.btnKhz.Name = "btnKhz";
            this.btnKhz.Size = new System.Drawing.Size(30, 25);
            this.btnKhz.TabIndex = 22;
            this.btnKhz.Text = "(";
            this.btnKhz.UseVisualStyleBackColor = true;
            this.btnKhz.Click += new System.EventHandler(this.btnKhz_Click);
            // 
            // btnChu
            // 
            this.btnChu.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnChu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChu.Location = new System.Drawing.Point(113, 98);
            this.btnChu.Name = "btnChu";
            this.btnChu.Size = new System.Drawing.Size(30, 25);
            this.btnChu.TabIndex = 21;
            this.btnChu.Text = "/";
            this.btnChu.UseVisualStyleBackColor = true;
            this.btnChu.Click += new System.EventHandler(this.btnChu_Click);
            // 
            // btnDian
            // 
            this.btnDian.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnDian.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDian.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDian.Location = new System.Drawing.Point(41, 98);
            this.btnDian.Name = "btnDian";
            this.btnDian.Size = new System.Drawing.Size(30, 25);
            this.btnDian.TabIndex = 20;
            this.btnDian.Text = ".";
            this.btnDian.UseVisualStyleBackColor = true;
            this.btnDian.Click += new System.EventHandler(this.btnDian_Click);
            // 
            // btnDeng
            // 
            this.btnDeng.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnDeng.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeng.Location = new System.Drawing.Point(77, 98);
            this.btnDeng.Name = "btnDeng";
            this.btnDeng.Size = new System.Drawing.Size(30, 25);
            this.btnDeng.TabIndex = 19;
            this.btnDeng.Text = "=";
            this.btnDeng.UseVisualStyleBackColor = true;
            this.btnDeng.Click += new System.EventHandler(this.btnDeng_Click);
            // 
            // btnZero
            // 
            this.btnZero.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnZero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZero.Location = new System.Drawing.Point(5, 98);
            this.btnZero.Name = "btnZero";
            this.btnZero.Size = new System.Drawing.Size(30, 25);
            this.btnZero.TabIndex = 18;
            this.btnZero.Text = "0";
            this.btnZero.UseVisualStyleBackColor = true;
            this.btnZero.Click += new System.EventHandler(this.btnZero_Click);
            // 
            // btnCheng
            // 
            this.btnCheng.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnCheng.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheng.Location = new System.Drawing.Point(113, 67);
            this.btnCheng.Name = "btnCheng";
            this.btnCheng.Size = new System.Drawing.Size(30, 25);
            this.btnCheng.TabIndex = 17;
            this.btnCheng.Text = "*";
            this.btnCheng.UseVisualStyleBackColor = true;
            this.btnCheng.Click += new System.EventHandler(this.btnCheng_Click);
            // 
            // btnEeit
            // 
            this.btnEeit.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnEeit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEeit.Location = new System.Drawing.Point(41, 67);
            this.btnEeit.Name = "btnEeit";
            this.btnEeit.Size = new System.Drawing.Size(30, 25);
            this.btnEeit.TabIndex = 16;
            this.btnEeit.Text = "8";
            this.btnEeit.UseVisualStyleBackColor = true;
            this.btnEeit.Click += new System.EventHandler(this.btnEeit_Click);
            // 
            // btnNine
            // 
            this.btnNine.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnNine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNine.Location = new System.Drawing.Point(77, 67);
            this.btnNine.Name = "btnNine";
            this.btnNine.Size = new System.Drawing.Size(30, 25);
            this.btnNine.TabIndex = 15;
            this.btnNine.Text = "9";
            this.btnNine.UseVisualStyleBackColor = true;
            this.btnNine.Click += new System.EventHandler(this.btnNine_Click);
            // 
            // btnSeven
            // 
            this.btnSeven.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnSeven.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeven.Location = new System.Drawing.Point(5, 67);
            this.btnSeven.Name = "btnSeven";
            this.btnSeven.Size = new System.Drawing.Size(30, 25);
            this.btnSeven.TabIndex = 14;
            this.btnSeven.Text = "7";
            this.btnSeven.UseVisualStyleBackColor = true;
            this.btnSeven.Click += new System.EventHandler(this.btnSeven_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnPlus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlus.Location = new System.Drawing.Point(113, 36);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(30, 25);
            this.btnPlus.TabIndex = 13;
            this.btnPlus.Text = "-";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnFive
            // 
            this.btnFive.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnFive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFive.Location = new System.Drawing.Point(41, 36);
            this.btnFive.Name = "btnFive";
            this.btnFive.Size = new System.Drawing.Size(30, 25);
            this.btnFive.TabIndex = 12;
            this.btnFive.Text = "5";
            this.btnFive.UseVisualStyleBackColor = true;
            this.btnFive.Click += new System.EventHandler(this.btnFive_Click);
            // 
            // btnSix
            // 
            this.btnSix.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnSix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSix.Location = new System.Drawing.Point(77, 36);
            this.btnSix.Name = "btnSix";
            this.btnSix.Size = new System.Drawing.Size(30, 25);
            this.btnSix.TabIndex = 11;
            this.btnSix.Text = "6";
            this.btnSix.UseVisualStyleBackColor = true;
            this.btnSix.Click += new System.EventHandler(this.btnSix_Click);
            // 
            // btnFour
            // 
            this.btnFour.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnFour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFour.Location = new System.Drawing.Point(5, 36);
            this.btnFour.Name = "btnFour";
            this.btnFour.Size = new System.Drawing.Size(30, 25);
            this.btnFour.TabIndex = 10;
            this.btnFour.Text = "4";
            this.btnFour.UseVisualStyleBackColor = true;
            this.btnFour.Click += new System.EventHandler(this.btnFour_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(113, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 25);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "+";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnTwo
            // 
            this.btnTwo.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnTwo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTwo.Location = new System.Drawing.Point(41, 5);
            this.btnTwo.Name = "btnTwo";
            this.btnTwo.Size = new System.Drawing.Size(30, 25);
            this.btnTwo.TabIndex = 8;
            this.btnTwo.Text = "2";
            this.btnTwo.UseVisualStyleBackColor = true;
            this.btnTwo.Click += new System.EventHandler(this.btnTwo_Click);
            // 
            // btnThree
            // 
            this.btnThree.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnThree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThree.Location = new System.Drawing.Point(77, 5);
            this.btnThree.Name = "btnThree";
            this.btnThree.Size = new System.Drawing.Size(30, 25);
            this.btnThree.TabIndex = 7;
            this.btnThree.Text = "3";
            this.btnThree.UseVisualStyleBackColor = true;
            this.btnThree.Click += new System.EventHandler(this.btnThree_Click);
            // 
            // btnOne
            // 
            this.btnOne.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.btnOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOne.Location = new System.Drawing.Point(5, 5);
            this.btnOne.Name = "btnOne";
            this.btnOne.Size = new System.Drawing.Size(30, 25);
            this.btnOne.TabIndex = 0;
            this.btnOne.Text = "1";
            this.btnOne.UseVisualStyleBackColor = true;
            this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.listBox1);
            this.panel2.Location = new System.Drawing.Point(323, 184);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(202, 160);
            this.panel2.TabIndex = 10;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Items.AddRange(new object[] {
            "Case      判断语句",
            "If        条件语句",
            "Round     取小数位(四舍五入)",
            "Truncate  取小数位(不四舍五入)",
            "Days      取当月天数",
            "Int       取整数",
            "Abs       取绝对值",
            "Avg       取平均值",
            "Max       取最大值",
            "Min       取最小值",
            "Mid       取字符串",
            "Mod       取除数的余数",
            "Snpjgz    取上年平均工资",
            "Qnpjgz    取前年平均工资",
            "Integer   将字符转换为数字"});
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(202, 160);
            this.listBox1.TabIndex = 0;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            // 
            // Gzxmgs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(537, 356);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LbYyx);
            this.Controls.Add(this.rtxtGsShow);
            this.Controls.Add(this.btnQx);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnJy);
            this.Controls.Add(this.lbXm);
            this.Name = "Gzxmgs";
            this.Text = "计算公式设置";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Its designer text "label1" is replaced in InitForm by the item name followed by " = ".
        /// </summary>
        private System.Windows.Forms.Label lbXm;
        private System.Windows.Forms.Button btnJy;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnQx;
        /// <summary>
        /// btnOk_Click reads no input except this box's Text, and GsChi is taken from it verbatim.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtxtGsShow;
        /// <summary>
        /// Bound to ycz in InitForm only when the query returns rows. Otherwise it stays empty, and
        /// its double-click handler returns early.
        /// </summary>
        private System.Windows.Forms.ListBox LbYyx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds the twenty keypad buttons in a grid of four columns 36 pixels apart and five rows
        /// 31 pixels apart.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Each keypad button's caption is the exact text its click handler inserts, so changing a
        /// caption changes the token added to the formula.
        /// </summary>
        private System.Windows.Forms.Button btnOne;
        private System.Windows.Forms.Button btnTwo;
        private System.Windows.Forms.Button btnThree;
        private System.Windows.Forms.Button btnDy;
        private System.Windows.Forms.Button btnKhy;
        private System.Windows.Forms.Button btnXy;
        private System.Windows.Forms.Button btnKhz;
        private System.Windows.Forms.Button btnChu;
        private System.Windows.Forms.Button btnDian;
        private System.Windows.Forms.Button btnDeng;
        private System.Windows.Forms.Button btnZero;
        private System.Windows.Forms.Button btnCheng;
        /// <summary>
        /// Carries the caption "8", which its handler inserts.
        /// </summary>
        private System.Windows.Forms.Button btnEeit;
        private System.Windows.Forms.Button btnNine;
        private System.Windows.Forms.Button btnSeven;
        /// <summary>
        /// Carries the caption "-", while btnAdd carries "+".
        /// </summary>
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Button btnFive;
        private System.Windows.Forms.Button btnSix;
        private System.Windows.Forms.Button btnFour;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Scrolls its content and hosts listBox1, which is docked to fill it.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// listBox1_DoubleClick matches its items verbatim, padding spaces included.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
    }
}
