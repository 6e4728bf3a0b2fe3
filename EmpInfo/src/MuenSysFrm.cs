/*
 * Main MDI shell window of the program. The constructor builds the designer layout, then InitForm
 * copies the logged-in account from MenberClass.ManageRole into the form, loads every image from
 * disk and wires the tile handlers. Clicking a tile either opens its module as an MDI child
 * through PreventionRepeat, which keeps one child open at a time, or shows a separate window. Menu
 * items open modal dialogs, some gated by substring checks on the permission string StrQx. A timer
 * scrolls the footer text, and closing the form always asks for confirmation.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using EmpInfo.empsys;
using EmpInfo.gzsys;
using System.Diagnostics;
using EmpInfo.pxsys;

namespace EmpInfo
{
    public partial class MuenSysFrm : Form
    {
        /// <summary>
        /// Stays empty unless ManageRole.name is non-empty when the form is built; it is read only
        /// in InitForm.
        /// </summary>
        private string loginName = "";
        private string UserRole = "";
        /// <summary>
        /// Permission string that the menu handlers search with Contains. It stays empty when no
        /// login name was set, so every gated item then shows the no-permission message.
        /// </summary>
        private string StrQx = "";

        /// <summary>
        /// The order matters: InitializeComponent creates the controls that InitForm uses, and the
        /// Mono block removes handlers that InitForm adds, so it must come after InitForm.
        /// </summary>
        public MuenSysFrm()
        {
            //设置桌面图标
            this.Icon = new Icon("image/项目2.ico");
            
            // Replaces the icon set above with the one from the resource file, because the
            // designer code also assigns Icon.
            InitializeComponent();
            this.tx_btn.Click += new EventHandler(tx_btn_Click);
            this.gz_sz.Click += new EventHandler(gz_sz_Click);
            InitForm();
            // Under Mono a BorderStyle change recreates the tile's window, which raises MouseEnter and
            // MouseLeave again without end, so a click on a tile never lands: there the tiles go
            // without the hover frame.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Removal works with a new delegate because delegates compare equal by target and
                // method.
                ygptb.MouseEnter -= new EventHandler(ygptb_MouseEnter);
                ygptb.MouseLeave -= new EventHandler(ygptb_MouseLeave);
                gzptb.MouseEnter -= new EventHandler(gzptb_MouseEnter);
                gzptb.MouseLeave -= new EventHandler(gzptb_MouseLeave);
                pxptb.MouseEnter -= new EventHandler(pxptb_MouseEnter);
                pxptb.MouseLeave -= new EventHandler(pxptb_MouseLeave);
                cpptb.MouseEnter -= new EventHandler(cpptb_MouseEnter);
                cpptb.MouseLeave -= new EventHandler(cpptb_MouseLeave);
                zpptb.MouseEnter -= new EventHandler(zpptb_MouseEnter);
                zpptb.MouseLeave -= new EventHandler(zpptb_MouseLeave);
                yearptb.MouseEnter -= new EventHandler(yearptb_MouseEnter);
                yearptb.MouseLeave -= new EventHandler(yearptb_MouseLeave);
                hrptb.MouseEnter -= new EventHandler(hrptb_MouseEnter);
                hrptb.MouseLeave -= new EventHandler(hrptb_MouseLeave);
            }
            // Unlike tx_btn and gz_sz, dw_sz gets its click handler here and not in the designer
            // code, so it must not also be wired in InitializeComponent, or the dialog would open
            // twice.
            this.dw_sz.Click += new EventHandler(dw_sz_Click);
        }
        private void tx_btn_Click(object sender, EventArgs e)
        {
            // Opened modeless and without an MDI parent, so several copies can be open at once.
            TxFrm frm = new TxFrm();
            frm.Show();
        }

        private void dw_sz_Click(object sender, EventArgs e)
        {
            LxForm lx = new LxForm();
            lx.ShowDialog();
        }

        private void gz_sz_Click(object sender, EventArgs e)
        {
            GzSFrm gz = new GzSFrm();
            gz.ShowDialog();
        }
        //初始化窗体
        private void InitForm()
        {
            // When no name is set, the three fields keep their empty defaults and the footer
            // labels keep their designer text.
            if (!string.IsNullOrEmpty(MenberClass.ManageRole.name))
            {
                loginName = MenberClass.ManageRole.name;
                UserRole = MenberClass.ManageRole.qianx;
                StrQx = MenberClass.ManageRole.strinfo;
                // label3 receives the login name and label2 receives the qianx field, which
                // replaces the red designer placeholders.
                this.label3.Text = loginName.ToString();
                this.label2.Text = UserRole.ToString();

            }
            //窗体大小
            this.Size = GetPostion();
            this.Text = "人力资源管理系统";
            // Starts at the designer x of 152, and timer1_Tick moves it from there.
            movelabel.Text = "示例企业管理服务有限公司 网址:www.vendor.example  E-Mail:service@vendor.example  联系电话:000-00000000";
            this.WindowState = FormWindowState.Maximized;

            panel1.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/menu_bg.png");
            ygptb.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/m_yg.png");
            gzptb.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/m_gz.png");
            pxptb.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/m_px.png");
            cpptb.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/m_cp.png");
            zpptb.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/m_zp.png");
            yearptb.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/yearsys.png" );
            hrptb.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/HRsys.png" );
            panel2.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/footer_bg.png");
            panel3.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/footer_bg.png");
            panel4.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/footer_bg.png");
			panel5.BackgroundImage =Image.FromFile(Application.StartupPath + "/img/footer_bg.png");

            tmUserGl.Image = Image.FromFile(Application.StartupPath + "/image/f4.jpg");
            tmUserAdd.Image = Image.FromFile(Application.StartupPath + "/image/f3.jpg");
            tmPartSet.Image = Image.FromFile(Application.StartupPath + "/image/f5.jpg");
            tsmDutySet.Image = Image.FromFile(Application.StartupPath + "/image/f10.jpg");

            gz_sz.Image = Image.FromFile(Application.StartupPath + "/image/kq1.ico");
            dw_sz.Image = Image.FromFile(Application.StartupPath + "/image/kq4.ico");
            this.考勤设置ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/image/f6.jpg");
            this.考勤标记ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/image/f7.jpg");

            this.公司主页ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/image/f1.jpg");
            this.关于软件ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/image/f2.jpg");

            this.重新登录ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/image/turn.png");
            this.退出系统ToolStripMenuItem1.Image = Image.FromFile(Application.StartupPath + "/image/close2.gif");

            this.tsOnlineServer.Image = Image.FromFile(Application.StartupPath + "/image/Server.jpg");
            this.tsQQ1.Image = Image.FromFile(Application.StartupPath + "/image/QQServer.jpg");
            this.tsQQ2.Image = Image.FromFile(Application.StartupPath + "/image/QQServer.jpg");
            this.tsQQ3.Image = Image.FromFile(Application.StartupPath + "/image/QQServer.jpg");

            ygptb.Click += new EventHandler(ygptb_Click);
            ygptb.MouseEnter += new EventHandler(ygptb_MouseEnter);
            ygptb.MouseLeave += new EventHandler(ygptb_MouseLeave);

            gzptb.Click += new EventHandler(gzptb_Click);
            gzptb.MouseEnter += new EventHandler(gzptb_MouseEnter);
            gzptb.MouseLeave += new EventHandler(gzptb_MouseLeave);

            pxptb.Click += new EventHandler(pxptb_Click);
            pxptb.MouseEnter += new EventHandler(pxptb_MouseEnter);
            pxptb.MouseLeave += new EventHandler(pxptb_MouseLeave);

            cpptb.Click += new EventHandler(cpptb_Click);
            cpptb.MouseEnter += new EventHandler(cpptb_MouseEnter);
            cpptb.MouseLeave += new EventHandler(cpptb_MouseLeave);

            zpptb.Click += new EventHandler(zpptb_Click);
            zpptb.MouseEnter += new EventHandler(zpptb_MouseEnter);
            zpptb.MouseLeave += new EventHandler(zpptb_MouseLeave);

            yearptb.Click += new EventHandler(yearptb_Click);
            yearptb.MouseEnter += new EventHandler(yearptb_MouseEnter);
            yearptb.MouseLeave+=new EventHandler(yearptb_MouseLeave);
            // Moves the footer text from its designer x of -47 to x 5, at label1's y of 8.
            this.label5.Location = new System.Drawing.Point(5, label1.Location.Y);

            hrptb.Click += new EventHandler(hrptb_Click);
            hrptb.MouseEnter += new EventHandler(hrptb_MouseEnter);
            hrptb.MouseLeave += new EventHandler(hrptb_MouseLeave);
        }
        //人力
        private void hrptb_Click(object sender, EventArgs e)
        {
            EmpInfo.yearsys.HRDownFrm frm = new EmpInfo.yearsys.HRDownFrm();
            frm.MdiParent = this;
            frm.StartPosition = FormStartPosition.CenterScreen;
            PreventionRepeat(frm);
        }
        private void yearptb_Click(object sender, EventArgs e)
        {
            // The footer panel is shown by the staff, recruitment and year tiles, hidden by the
            // training and payroll tiles, and left as it is by the HR and evaluation tiles.
            panel2.Visible = true;
            EmpInfo.yearsys.Yearfrm emppx = new EmpInfo.yearsys.Yearfrm();
            emppx.MdiParent = this;
            emppx.StartPosition = FormStartPosition.CenterScreen;
            PreventionRepeat(emppx);
        }
        /// <summary>
        /// Returns the primary screen's full bounds, taskbar included. The values are already whole
        /// numbers, so the double round trip changes nothing.
        /// </summary>
        private System.Drawing.Size GetPostion()
        {
            double width = Screen.PrimaryScreen.Bounds.Width;
            double height = Screen.PrimaryScreen.Bounds.Height;
            System.Drawing.Size sz = new System.Drawing.Size(Convert.ToInt32(width), Convert.ToInt32(height));
            return sz;
        }
        #region 鼠标选中
        private void gzptb_MouseLeave(object sender, EventArgs e)
        {
            gzptb.BorderStyle = BorderStyle.None;
        }

        private void gzptb_MouseEnter(object sender, EventArgs e)
        {
            gzptb.BorderStyle = BorderStyle.FixedSingle;
        }

        private void pxptb_MouseLeave(object sender, EventArgs e)
        {
            pxptb.BorderStyle = BorderStyle.None;
        }

        private void pxptb_MouseEnter(object sender, EventArgs e)
        {
            pxptb.BorderStyle = BorderStyle.FixedSingle;
        }

        private void cpptb_MouseLeave(object sender, EventArgs e)
        {
            cpptb.BorderStyle = BorderStyle.None;
        }

        private void cpptb_MouseEnter(object sender, EventArgs e)
        {
            cpptb.BorderStyle = BorderStyle.FixedSingle;
        }

        private void zpptb_MouseLeave(object sender, EventArgs e)
        {
            zpptb.BorderStyle = BorderStyle.None;
        }

        private void zpptb_MouseEnter(object sender, EventArgs e)
        {
            zpptb.BorderStyle = BorderStyle.FixedSingle;
        }

        private void ygptb_MouseLeave(object sender, System.EventArgs e)
        {
            ygptb.BorderStyle = BorderStyle.None;
        }

        private void ygptb_MouseEnter(object sender, System.EventArgs e)
        {
            ygptb.BorderStyle = BorderStyle.FixedSingle;
        }
		private void yearptb_MouseLeave(object sender, System.EventArgs e)
        {
            yearptb.BorderStyle = BorderStyle.None;
        }

        private void yearptb_MouseEnter(object sender, System.EventArgs e)
        {
            yearptb.BorderStyle = BorderStyle.FixedSingle;
        }
        private void hrptb_MouseLeave(object sender, EventArgs e)
        {
            hrptb.BorderStyle = BorderStyle.None;
        }

        private void hrptb_MouseEnter(object sender, EventArgs e)
        {
            hrptb.BorderStyle = BorderStyle.FixedSingle;
        }
        #endregion

        private void zpptb_Click(object sender, EventArgs e)
        {
            panel2.Visible = true;
            EmpInfo.ZhaoPin.ZpSysMenuFrm zpsys = new EmpInfo.ZhaoPin.ZpSysMenuFrm();
            zpsys.MdiParent = this;
            zpsys.StartPosition = FormStartPosition.CenterScreen;
            PreventionRepeat(zpsys);

        }

        private void cpptb_Click(object sender, EventArgs e)
        {
            EmpInfo.ceping.Cpxuanxiang cp = new ceping.Cpxuanxiang();
            cp.Show();
        }

        private void pxptb_Click(object sender, EventArgs e)
        {
            panel2.Visible = false;
            EmpInfo.pxsys.EmpPx emppx = new EmpInfo.pxsys.EmpPx();
            emppx.MdiParent = this;
            emppx.StartPosition = FormStartPosition.CenterScreen;
            PreventionRepeat(emppx);
        }

        private void gzptb_Click(object sender, EventArgs e)
        {

            panel2.Visible = false;
            EmpInfo.gzsys.GzManagerFrom frmGzGl = new EmpInfo.gzsys.GzManagerFrom();
            frmGzGl.MdiParent = this;
            frmGzGl.StartPosition = FormStartPosition.CenterScreen;
            PreventionRepeat(frmGzGl);

        }

        private void ygptb_Click(object sender, System.EventArgs e)
        {
            panel2.Visible = true;
            EmpInfo.empsys.EmpSysMuenFrm emp = new EmpInfo.empsys.EmpSysMuenFrm();
            emp.MdiParent = this;
            emp.StartPosition = FormStartPosition.CenterScreen;
            PreventionRepeat(emp);
        }

        /// <summary>
        /// Callers set MdiParent before the call, which already places the new form among
        /// MdiChildren. The loop makes that form visible and closes every other child, so at most
        /// one module window remains. A form without MdiParent is never shown by this method.
        /// </summary>
        public void PreventionRepeat(Form fromName)
        {
            foreach (Form frm in MdiChildren)
            {
                if (frm == fromName)
                {


                    frm.Visible = true;
                    // This runs only after Visible is true, so the new StartPosition does not move
                    // the already-shown window.
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.Refresh();

                }
                else
                {
                    frm.Close();
                }
            }

        }

        /// <summary>
        /// Scrolls the footer text one pixel left per tick, at the Timer's default interval of 100
        /// ms since none is set. From x 152 the text reaches 0 after 152 ticks, about 15 seconds,
        /// and on the next tick it jumps back to x 700.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            if (movelabel.Left <= 0)
            {
                movelabel.Left = 700;
            }
            else
                movelabel.Left = movelabel.Left - 1;

        }



        private void tmUserGl_Click(object sender, EventArgs e)
        {
            // Contains matches anywhere in the string, so any permission string containing these
            // letters passes, whatever comes before or after them.
            if (StrQx.Contains("xtsz"))
            {
                UserList frm = new UserList();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("对不起，您没有操作权限", "操作提示");
            }

        }

        /// <summary>
        /// Department setup and both attendance items need the same permission code. Duty setup,
        /// payroll parameters and unit setup have no check.
        /// </summary>
        private void tmPartSet_Click(object sender, EventArgs e)
        {
            if (StrQx.Contains("sjwh"))
            {
                MenberForm frm = new MenberForm();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("对不起，您没有操作权限", "操作提示");
            }
        }

        private void tmUserAdd_Click(object sender, EventArgs e)
        {
            if (StrQx.Contains("xtsz"))
            {
                SysUserAdd sua = new SysUserAdd();
                sua.ShowDialog();
            }
            else
            {
                MessageBox.Show("对不起，您没有操作权限", "操作提示");
            }
        }

        private void 公司主页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// Application.Exit raises FormClosing for open forms, so MuenSysFrm_FormClosing asks
        /// again, and a No there still cancels the exit.
        /// </summary>
        private void 退出系统ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确定退出系统", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void 重新登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The main form is only hidden, not closed, and ShowDialog blocks this handler until
            // the login window closes. Any MDI children stay open behind it.
            this.Hide();
            LoginForm frm = new LoginForm();
            frm.ShowDialog();
        }

        private void 考勤设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (StrQx.Contains("sjwh"))
            {
                SzForm szfrm = new SzForm();
                szfrm.ShowDialog();
            }
            else
            {
                MessageBox.Show("对不起，您没有操作权限", "操作提示");
            }
        }

        private void 考勤标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (StrQx.Contains("sjwh"))
            {
                JgbjForm jgbjfrm = new JgbjForm();
                jgbjfrm.ShowDialog();
            }
            else
            {
                MessageBox.Show("对不起，您没有操作权限", "操作提示");
            }
        }

        private void 关于软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutSoftWare asoft = new AboutSoftWare();
            asoft.ShowDialog();
        }

        private void tsQQ1_Click(object sender, EventArgs e)
        {
            // Starts the shell handler registered for this URI scheme, with a fixed numeric id
            // added. If no handler is registered, Process.Start throws.
            System.Diagnostics.Process.Start("tencent://Message/?Uin=" + 100000001);
        }

        private void tsQQ2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("tencent://Message/?Uin=" + 100000002);
        }

        private void tsQQ3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("tencent://Message/?Uin=" + 100000003);
        }

        /// <summary>
        /// Runs for any close of this form, including user clicks and Application.Exit. Any answer
        /// other than Yes cancels the close and keeps the program running.
        /// </summary>
        private void MuenSysFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //是否退出系统
            DialogResult dr = MessageBox.Show("确定退出系统？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dr != DialogResult.Yes)
            {

                e.Cancel = true;
            }
        }

        private void tsmDutySet_Click(object sender, EventArgs e)
        {
            DutySet dt = new DutySet();
            dt.ShowDialog();
        }
    }
}
