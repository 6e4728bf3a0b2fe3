/*
 * Shows applicants from Z_DB_YingPin.SelctYingPin in dgvyp through the shared ControlHelp instance
 * ch, which is given the table, the summary label and the number 25. The Load handler binds first,
 * then builds the name box and the search, modify and delete buttons in toppanel at run time. A
 * search replaces the grid source with a filtered DataView of a fresh query. Modify reads every
 * column of the current row into a Z_YingPin and passes it to UpDataYingPin. Delete passes the
 * row's 编号 and then rebinds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.ZhaoPin
{
    /// <summary>
    /// 浏览应聘者：分页列出应聘者及其初试、复试、再试日期和面试结果，按姓名检索，
    /// 在表格中修改或删除当前应聘者
    /// </summary>
    public partial class CKyingpin : Form
    {
        /// <summary>
        /// The name box is created in the Load handler, and searchbtn_Click reads it. The search
        /// button is also built there, so the box exists before a search can happen.
        /// </summary>
        TextBox infotext;
        Common.ControlHelp ch = new Common.ControlHelp();

        public CKyingpin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All four page links in bottompanel are wired to this handler. ch.IndexChanging receives
        /// lkFirst, lkPri, lkNext or lkLast to tell them apart.
        /// </summary>
        private void lk_Click(object sender, EventArgs e)
        {
            ch.IndexChanging(((LinkLabel)sender).Name);
        }

        /// <summary>
        /// 工具栏在此生成，每个控件的 X 取前一个控件右边再加 5
        /// </summary>
        private void CKyingpin_Load(object sender, EventArgs e)
        {
            // The grid is bound before any image is loaded. If zp_bg.png is missing,
            // Image.FromFile throws FileNotFoundException, and the toolbar below is never built.
            DataBind();
            toppanel.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/zp_bg.png");

            Label lb = new Label();
            lb.Text = "姓名";
            lb.BackColor = Color.Transparent;
            lb.Size = new Size(60, 15);
            lb.Location = new Point(60, 18);
            this.toppanel.Controls.Add(lb);

            infotext = new TextBox();
            // Worked positions: the label at X 60 with width 60 puts the box at X 125. With the
            // box width of 120, the buttons land at 250, 335 and 420.
            infotext.Location = new Point(lb.Width + lb.Location.X + 5, 13);
            infotext.Size = new Size(120, 15);
            this.toppanel.Controls.Add(infotext);

            Button searchbtn = AddBtn(" 检  索", "searchbtn.png", infotext);
            searchbtn.Click += new EventHandler(searchbtn_Click);
            Button updatebtn = AddBtn(" 修  改", "y_updatekqico.png", searchbtn);
            updatebtn.Click += new EventHandler(updatebtn_Click);
            Button deletebtn = AddBtn(" 删  除", "deletebtn.png", updatebtn);
            deletebtn.Click += new EventHandler(deletebtn_Click);

            ch.setRowStyle(dgvyp);
        }

        /// <summary>
        /// Places a flat 80×25 button 5 pixels right of before, with its icon read from img/y_ico
        /// under the start-up folder. It returns the button so the caller can wire Click and chain
        /// the next one.
        /// </summary>
        private Button AddBtn(string text, string ico, Control before)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.Size = new Size(80, 25);
            btn.Location = new Point(before.Location.X + before.Width + 5, 13);
            btn.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/" + ico);
            btn.BackColor = Color.White;
            btn.FlatStyle = FlatStyle.Flat;
            btn.ImageAlign = ContentAlignment.TopLeft;               //图片在左
            this.toppanel.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 当页数据显示
        /// </summary>
        public void DataBind()
        {
            ch.InitDataSet(Z_DB_YingPin.SelctYingPin(), lbSumData, dgvyp, 25);
            this.dgvyp.AllowUserToAddRows = false;
            // The grid stays editable because updatebtn_Click reads values typed directly into
            // cells. 编号 is locked separately in dgvyp_DataBindingComplete.
            this.dgvyp.ReadOnly = false;
        }

        /// <summary>
        /// 按姓名检索，不分页；检索结果是列表中该姓名的行，可同样修改。
        /// 条件为空时回到全部应聘者
        /// </summary>
        private void searchbtn_Click(object sender, EventArgs e)
        {
            if (infotext.Text.Trim() == "")
            {
                DataBind();
                return;
            }
            // A fresh query is run each time, so a new name is never matched only within an
            // earlier search result. The view is set as the grid source directly rather than
            // through ch.InitDataSet.
            DataView found = Z_DB_YingPin.SelctYingPin().DefaultView;
            // Matches the trimmed name exactly, with quotes doubled: O'Neil becomes 姓名 =
            // 'O''Neil'.
            found.RowFilter = "姓名 = '" + infotext.Text.Trim().Replace("'", "''") + "'";
            dgvyp.DataSource = found;
        }

        private void dgvyp_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebinding, from DataBind or a search, so 编号 is locked for whichever
            // source is current. The Contains check keeps a source without that column from
            // throwing.
            if (dgvyp.Columns.Contains("编号"))
            {
                dgvyp.Columns["编号"].ReadOnly = true;
            }
        }

        private string Cell(string col)
        {
            // With no current row, CurrentRow is null and this line throws. The update and delete
            // handlers catch that and show 没有数据可操作.
            return dgvyp.CurrentRow.Cells[col].Value.ToString().Trim();
        }

        /// <summary>
        /// 把当前行在表格中改过的值（面试日期、结果等）写回 Z_YingPin
        /// </summary>
        private void updatebtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so its new value is read below instead of
                // the old one.
                dgvyp.EndEdit();
                MenberClass.Z_YingPin yp = new MenberClass.Z_YingPin();
                // 编号 identifies the row and cannot be edited. Every other column is copied as
                // currently shown, whether it was edited or not.
                yp.Y_ID = Cell("编号");
                yp.YH_Name = Cell("姓名");
                yp.YH_Telep = Cell("电话");
                yp.YH_Email = Cell("电子邮箱");
                yp.YH_Part = Cell("部门");
                yp.YH_ZhiWi = Cell("职位");
                yp.YH_JianLiLaiYuan = Cell("简历来源");
                yp.YH_MianShiShiJian = Cell("初试日期");
                yp.YH_DiErCi = Cell("复试日期");
                yp.YH_DiSanCi = Cell("再试日期");
                yp.YH_ShiFouChengGong = Cell("面试结果");
                yp.YH_BeiZhu = Cell("备注");
                if (Z_DB_YingPin.UpDataYingPin(yp))
                {
                    MessageBox.Show("修改成功", "提示");
                }
                else
                {
                    MessageBox.Show("修改失败", "提示");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("没有数据可操作", "提示");
            }
        }

        private void deletebtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The key is read from CurrentRow before the rebind. DataBind afterwards reloads
                // the list from SelctYingPin, so the grid reflects the table after the delete.
                Z_DB_YingPin.DeleteYingPin(Cell("编号"));
                MessageBox.Show("删除成功", "提示");
                DataBind();
            }
            catch (Exception)
            {
                MessageBox.Show("没有数据可操作", "提示");
            }
        }
    }
}
