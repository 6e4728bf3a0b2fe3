/*
 * Lists headhunter records from Lttableinfo in a grid, copies a clicked row into the edit boxes,
 * and saves those boxes back as either a new record or an update. ControlHelp does the paging
 * (InitDataSet gets a 25 argument) and the row styling. The number in txtNum is the shared key.
 * Load and the New button fill it with a fresh number from Util.GetOrderId, and a row click
 * replaces it with that row's number. On save, whether that number already exists decides between
 * Update and Add.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;

namespace EmpInfo.ZhaoPin
{
    /// <summary>
    /// 猎头列表：分页列出猎头(Lttableinfo)，点行带出到编辑栏，新增或保存修改
    /// </summary>
    public partial class ltFrm : Form
    {
        /// <summary>
        /// Helper shared by the paging labels (IndexChanging), DataBind (InitDataSet) and the grid
        /// styling (setRowStyle).
        /// </summary>
        Common.ControlHelp ch = new Common.ControlHelp();
        LttableinfoSQL dal = new LttableinfoSQL();

        public ltFrm()
        {
            InitializeComponent();
        }

        private void lk_Click(object sender, EventArgs e)
        {
            // The sender is cast to LinkLabel, so only link labels can use this handler. Their
            // Name is what tells ch which page to move to.
            ch.IndexChanging(((LinkLabel)sender).Name);
        }

        private void ltFrm_Load(object sender, EventArgs e)
        {
            DataBind();
            // A fresh number means saving a form that has not been touched from a row click takes
            // the Add path.
            txtNum.Text = Common.Util.GetOrderId();
            toppanel.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/zp_bg.png");

            // The New and Save buttons are built here rather than in the designer, so their click
            // handlers are wired only on Load.
            Button newbtn = new Button();
            newbtn.Text = " 新 增";
            newbtn.Size = new Size(80, 25);
            newbtn.Location = new Point(60, 13);
            newbtn.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/addbtn.png");
            newbtn.BackColor = Color.White;
            newbtn.FlatStyle = FlatStyle.Flat;
            newbtn.ImageAlign = ContentAlignment.TopLeft;               //图片在左
            this.toppanel.Controls.Add(newbtn);
            newbtn.Click += new EventHandler(newbtn_Click);

            Button savebtn = new Button();
            savebtn.Text = " 保  存";
            savebtn.Size = new Size(80, 25);
            // Save sits 5 pixels right of New, at 60 + 80 + 5 = 145.
            savebtn.Location = new Point(newbtn.Location.X + newbtn.Width + 5, 13);
            savebtn.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/y_updatekqico.png");
            savebtn.BackColor = Color.White;
            savebtn.FlatStyle = FlatStyle.Flat;
            savebtn.ImageAlign = ContentAlignment.TopLeft;               //图片在左
            this.toppanel.Controls.Add(savebtn);
            savebtn.Click += new EventHandler(savebtn_Click);

            // Styling runs after DataBind so it applies to the grid that was just filled.
            ch.setRowStyle(dgvlt);
        }

        /// <summary>
        /// 当页数据显示
        /// </summary>
        public void DataBind()
        {
            // The Chinese column aliases are also the cell keys in dgvlt_CellClick, so renaming
            // one here breaks that lookup.
            string sql = "select strnum as 编号,strname as 猎头名称,strcname as 联系人,strtelep as 联系电话,"
                       + "stremail as 电子邮箱,strbz as 备注,strczr as 操作人,strtime as 操作时间 from Lttableinfo";
            ch.InitDataSet(DataConnection.Connection.SelectForDataTable(sql), lbSumData, dgvlt, 25);
            this.dgvlt.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 清空编辑栏，取新编号
        /// </summary>
        private void newbtn_Click(object sender, EventArgs e)
        {
            txtNum.Text = Common.Util.GetOrderId();
            txtName.Text = "";
            txtCname.Text = "";
            txtTel.Text = "";
            txtEmail.Text = "";
            txtBz.Text = "";
        }

        private void dgvlt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the column header gives row index -1, which has no data row.
            if (e.RowIndex == -1)
            {
                return;
            }
            DataGridViewRow row = dgvlt.Rows[e.RowIndex];
            txtNum.Text = row.Cells["编号"].Value.ToString().Trim();
            txtName.Text = row.Cells["猎头名称"].Value.ToString().Trim();
            txtCname.Text = row.Cells["联系人"].Value.ToString().Trim();
            txtTel.Text = row.Cells["联系电话"].Value.ToString().Trim();
            txtEmail.Text = row.Cells["电子邮箱"].Value.ToString().Trim();
            txtBz.Text = row.Cells["备注"].Value.ToString().Trim();
        }

        /// <summary>
        /// 编号已存在则修改，否则新增（记下操作人和时间）
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            // Only the name is required; every other field may be saved empty.
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("猎头名称不能为空", "提示");
                return;
            }
            MenberClass.Lttableinfo model = new MenberClass.Lttableinfo();
            model.strnum = txtNum.Text.Trim();
            model.strname = txtName.Text.Trim();
            model.strcname = txtCname.Text.Trim();
            model.strtelep = txtTel.Text.Trim();
            model.stremail = txtEmail.Text.Trim();
            model.strbz = txtBz.Text.Trim();
            int n;
            // The existence check uses the number in txtNum, so editing that box after a row click
            // turns an update into an insert.
            if (LttableinfoSQL.Eixst(model.strnum))
            {
                n = dal.Update(model);
            }
            else
            {
                // The operator and time are set only when adding, so an update leaves them unset
                // on the model.
                model.strczr = MenberClass.ManageRole.name;
                model.strtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                n = dal.Add(model);
            }
            // A positive count counts as success, and only then is the grid reloaded.
            if (n > 0)
            {
                MessageBox.Show("保存成功", "提示");
                DataBind();
            }
            else
            {
                MessageBox.Show("保存失败", "提示");
            }
        }
    }
}
