/*
 * Lists positions from Z_DB_ZhiWei.SelectZhiWei in dgvzw through the shared ControlHelp instance
 * ch, which is given the summary label and the number 25. The Load handler binds first and then
 * builds the 工作职位 box and the search, modify and delete buttons inside toppanel. A search replaces
 * the grid source with what selectGongZuozhiwei returns for the typed text. Modify gathers the
 * current row into a Z_ZhiWei for UpDataZhiWei, and delete passes its 编号 to DeleteZhiWei and
 * rebinds. Three identifying columns are locked after each binding, so only the remaining fields
 * are edited in place.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.ZhaoPin
{
    /// <summary>
    /// 浏览职位：分页列出职位，按工作职位检索，在表格中修改或删除当前职位
    /// </summary>
    public partial class CKzhiwei : Form
    {
        /// <summary>
        /// The search text box is created in CKzhiwei_Load. It is read only by searchbtn_Click,
        /// whose button is built in the same handler.
        /// </summary>
        TextBox infotext;
        Common.ControlHelp ch = new Common.ControlHelp();

        public CKzhiwei()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the four page links in bottompanel. The clicked link's Name, one of lkFirst,
        /// lkPri, lkNext or lkLast, is the only thing passed to ch.
        /// </summary>
        private void lk_Click(object sender, EventArgs e)
        {
            ch.IndexChanging(((LinkLabel)sender).Name);
        }

        /// <summary>
        /// 工具栏在此生成，每个控件的 X 取前一个控件右边再加 5
        /// </summary>
        private void CKzhiwei_Load(object sender, EventArgs e)
        {
            // Binding happens before any image is read. A missing zp_bg.png makes Image.FromFile
            // throw, which stops the toolbar from being built but leaves the grid filled.
            DataBind();
            toppanel.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/zp_bg.png");

            Label lb = new Label();
            lb.Text = "工作职位";
            lb.BackColor = Color.Transparent;
            lb.Size = new Size(60, 15);
            lb.Location = new Point(60, 18);
            this.toppanel.Controls.Add(lb);

            infotext = new TextBox();
            // The label at X 60 with width 60 places the box at 125. The 120-wide box then puts
            // the three buttons at 250, 335 and 420.
            infotext.Location = new Point(lb.Width + lb.Location.X + 5, 13);
            infotext.Size = new Size(120, 15);
            this.toppanel.Controls.Add(infotext);

            Button searchbtn = AddBtn(" 检  索", "searchbtn.png", infotext);
            searchbtn.Click += new EventHandler(searchbtn_Click);
            Button updatebtn = AddBtn(" 修  改", "y_updatekqico.png", searchbtn);
            updatebtn.Click += new EventHandler(updatebtn_Click);
            Button deletebtn = AddBtn(" 删  除", "deletebtn.png", updatebtn);
            deletebtn.Click += new EventHandler(deletebtn_Click);

            ch.setRowStyle(dgvzw);
        }

        /// <summary>
        /// Builds one 80×25 flat toolbar button 5 pixels right of before, using an icon from
        /// img/y_ico under the start-up folder. The button is returned for Click wiring and as the
        /// anchor for the next one.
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
            ch.InitDataSet(Z_DB_ZhiWei.SelectZhiWei(), lbSumData, dgvzw, 25);
            this.dgvzw.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 按工作职位检索，不分页；条件为空时回到全部职位
        /// </summary>
        private void searchbtn_Click(object sender, EventArgs e)
        {
            if (infotext.Text.Trim() == "")
            {
                DataBind();
                return;
            }
            // The trimmed text is handed to selectGongZuozhiwei, and its result becomes the grid
            // source directly, outside ch.
            dgvzw.DataSource = Z_DB_ZhiWei.selectGongZuozhiwei(infotext.Text.Trim());
        }

        /// <summary>
        /// 编号、部门、工作职位不在修改之列，只读
        /// </summary>
        private void dgvzw_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every binding, whether from DataBind or a search. Contains skips any of
            // the three names missing from the current source instead of throwing.
            foreach (string col in new string[] { "编号", "部门", "工作职位" })
            {
                if (dgvzw.Columns.Contains(col))
                {
                    dgvzw.Columns[col].ReadOnly = true;
                }
            }
        }

        private string Cell(string col)
        {
            // Throws when there is no current row or a cell value is null. The calling handlers
            // catch this and show 没有数据可操作.
            return dgvzw.CurrentRow.Cells[col].Value.ToString().Trim();
        }

        /// <summary>
        /// 把当前行在表格中改过的值写回 Z_ZhiWei
        /// </summary>
        private void updatebtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still in edit mode; without this, the value read below could be
                // the one from before typing.
                dgvzw.EndEdit();
                MenberClass.Z_ZhiWei zw = new MenberClass.Z_ZhiWei();
                // The key and the two locked columns are read as shown. Every other field is
                // copied from the row whether or not it was changed.
                zw.zwid = Cell("编号");
                zw.Z_partment = Cell("部门");
                zw.Z_GongZuoZhiWei = Cell("工作职位");
                zw.Z_GongZuoZhiZe = Cell("工作职责");
                zw.Z_GangWeiYaoQiu = Cell("岗位要求");
                zw.Z_JiNengYaoQiu = Cell("技能要求");
                zw.Z_FuLiDaiYu = Cell("福利待遇");
                zw.Z_ZhaoPinZhuangTai = Cell("招聘状态");
                zw.Z_ZhaoPinRenShu = Cell("招聘人数");
                zw.Z_BeiZhu = Cell("备注");
                if (Z_DB_ZhiWei.UpDataZhiWei(zw))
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
                // After the call, DataBind re-queries SelectZhiWei and rebuilds the grid through
                // ch, and the DataBindingComplete handler locks the columns again.
                Z_DB_ZhiWei.DeleteZhiWei(Cell("编号"));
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
