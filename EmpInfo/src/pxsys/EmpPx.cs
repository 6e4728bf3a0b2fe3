/*
 * Hosts the training-management main window: a fixed left menu of clickable labels in three
 * collapsible groups, and a right panel, chicontrol, that shows embedded child forms. InitForm
 * copies the logged-in role from ManageRole, creates the shared BackgroundWorker and loads the
 * menu images from the program folder. Permission-checked menu clicks start the worker and show a
 * modal Loading dialog bound to it. They then create a child form with TopLevel off and pass it to
 * PreventionRepeat, which either reshows a child of the same name or closes a different one and
 * shows the new form. Hover handlers restyle labels, the group headers slide the lower groups up
 * or down, and a timer scrolls the footer text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using OperateSQL;
using MenberClass;
using EmpInfo.gzsys;
using System.Data.SqlClient;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 员工培训管理主界面
    /// </summary>
    public partial class EmpPx : Form
    {
        #region
        /// <summary>
        /// 构造函数
        /// </summary>
        public EmpPx()
        {
            // InitializeComponent has to run before InitForm, because InitForm writes to labels
            // and panels that only exist once InitializeComponent has created them.
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;//窗体最大化
            InitForm();
        }
        /// <summary>
        /// 获取屏幕坐标
        /// </summary>
        /// <returns></returns>
        private Size GetPostion()
        {
            // Reads the primary screen bounds as doubles and turns them back into ints with
            // Convert.ToInt32, so a 1920 x 1080 primary screen gives Size(1920, 1080); other
            // monitors are not considered.
            double width = Screen.PrimaryScreen.Bounds.Width;
            double height = Screen.PrimaryScreen.Bounds.Height;
            Size s = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
            return s;
        }
        #endregion
        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitForm()
        {
            //用户角色及用户名称
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                // ManageRole.name serves as the logged-in marker; when it is null or empty, the
                // designer defaults stay in place, so lbPart, lbUser and strQx keep their preset
                // values and every permission check below runs against the default strQx list.
                userName = ManageRole.name;
                userRole = ManageRole.qianx;
                // strQx is the comma-separated permission list that each guarded menu click
                // searches with Contains, so it has to be set here before any click can happen.
                strQx = ManageRole.strinfo;
                lbPart.Text = userRole;
                lbUser.Text = userName;
            }
            pl2.Visible = true;
            {//自定义后台事件
                // One worker instance is shared by all guarded menu clicks; its DoWork only
                // sleeps, so it keeps the Loading dialog on screen for about 1.2 seconds before
                // the child form appears.
                worker = new System.ComponentModel.BackgroundWorker();
                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            }
            #region 标题滚动字 
            // timer1_Tick moves lbNews across panel6, so the length of this text only changes how
            // long it takes to scroll out of view.
            lbNews.Text = "示例企业管理服务有限责任公司  网址:www.example-co.example  E-Mail:service@example-co.example  联系电话:000-00000000";
            #endregion
            {
                //左边
                this.Split.Panel1.BackgroundImage = Image.FromFile(server + "/image/back/left_bg.jpg");
                // Each path is built from the startup folder, so every file must exist under
                // image/back next to the executable, or Image.FromFile throws
                // FileNotFoundException and the constructor fails; the "1" header images are the
                // expanded state, and the collapse handlers swap them with the "2" variants.
                Cssz.BackgroundImage = Image.FromFile(server + "/image/back/pxxx1.jpg");
                p1.BackgroundImage = Image.FromFile(server + "/image/back/pxss1.jpg");
                p2.BackgroundImage = Image.FromFile(server + "/image/back/zwcp1.jpg");
                //培训设置
                pxjh.Image = Image.FromFile(server + "/image/back/pxjh.png");
                xjpx.Image = Image.FromFile(server + "/image/back/xjpx.png");
                pxfl.Image = Image.FromFile(server + "/image/back/pxfl.png");
                //培训管理
                pxkc.Image = Image.FromFile(server + "/image/back/xgkc.png");
                cxyg.Image = Image.FromFile(server + "/image/back/cxyg.png");
                pxxx.Image = Image.FromFile(server + "/image/back/pxxx.png");
                label5.Image = Image.FromFile(server + "/image/back/pxzj.png");
                //综合测评
                lbRes.Image = Image.FromFile(server + "/image/back/cpjg.png");
                pxdy.Image = Image.FromFile(server + "/image/back/Kpiduty.png");
                lbStart.Image = Image.FromFile(server + "/image/back/kscp.png");
                dshjh.Image = Image.FromFile(server + "/image/back/dsh.png");
                //修改字体颜色
                pxjh.ForeColor = Color.WhiteSmoke;
                pxfl.ForeColor = Color.WhiteSmoke;
                pxkc.ForeColor = Color.WhiteSmoke;
                cxyg.ForeColor = Color.WhiteSmoke;
                pxxx.ForeColor = Color.WhiteSmoke;
                label2.ForeColor = Color.WhiteSmoke;
                label5.ForeColor = Color.WhiteSmoke;
                lbRes.ForeColor = Color.WhiteSmoke;
                lbStart.ForeColor = Color.WhiteSmoke;
            }
            this.TopMost = true;//窗体总在最前端
        }

        /// <summary>
        ///后台处理事件,加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, so nothing reached from here may touch a control; it
            // passes the sender, cast back to the worker, on to MoveList.
            MoveList((System.ComponentModel.BackgroundWorker)sender, e);
        }
        /// <summary>
        /// 取数据并展示
        /// </summary>
        /// <param name="worker"></param>
        /// <param name="e"></param>
        private void MoveList(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            // This fixed 1200 ms pause is the whole background job; nothing is put into e.Result,
            // so RunWorkerCompleted gets no data to display.
            System.Threading.Thread.Sleep(1200);
        }
        /// <summary>
        /// 后台运行展示数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Opens Cpxuanxiang modally from the footer, just as lbStart_Click does, but without
        /// changing any menu highlight and without a permission check.
        /// </summary>
        private void lbjsq_Click(object sender, EventArgs e)
        {
            EmpInfo.ceping.Cpxuanxiang frmTB1 = new EmpInfo.ceping.Cpxuanxiang();
            frmTB1.ShowDialog();
        }
        /// <summary>
        /// 判断是否重复页面
        /// </summary>
        /// <param name="fromName"></param>
        /// <returns></returns>
        public bool PreventionRepeat(Form fromName)
        {
            // Stays false only when chicontrol has no children; in that case the caller adds and
            // shows the new form itself.
            bool returnVal = false;
            // Every child of chicontrol is cast to Form in this loop, so only forms are expected
            // to sit in this panel.
            foreach (Form temp in chicontrol.Controls)
            {
                // Matching is by Form.Name, not by reference: a fresh instance of an already open
                // class counts as a repeat, the existing child is reshown, and the caller's new
                // instance is never added to the panel.
                if (temp.Name == fromName.Name)
                {
                    temp.Visible = true;
                    temp.StartPosition = FormStartPosition.CenterParent;
                    temp.Activate();
                    temp.Refresh();
                    chicontrol.Refresh();
                }
                else
                {
                    // A child with a different name is closed, and the new form is added and shown
                    // in its place; for example, with Pxjh open, clicking pxfl closes Pxjh, adds
                    // PxType and returns true, so pxfl_Click does nothing more.
                    temp.Close();
                    chicontrol.Controls.Add(fromName);
                    fromName.Show();
                }
                // Set for every child visited, whichever branch ran, so any non-empty panel yields
                // true.
                returnVal = true;
            }
            return returnVal;
        }
        /// <summary>
        /// 滚动跑马灯
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer leaves Interval unset, so the Windows Forms default of 100 ms applies
            // and the label moves 1 pixel left per tick; lbNews starts at X 762, reaches 0 after
            // 762 ticks, then jumps to 700, so every later pass is 700 pixels long.
            if (lbNews.Left <= 0)
            {
                lbNews.Left = 700;
            }
            else
            {
                lbNews.Left -= 1;
            }
        }
        /// <summary>
        /// 菜单移动交互
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region
        private void pxjh_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover style: bold font, GreenYellow text and a hand cursor, set on the whole form
            // rather than on the label; a new Font is built on every MouseMove event, not only
            // when the mouse enters, and each MouseMove handler in this region does the same for
            // its own label.
            pxjh.Font = new Font(pxjh.Font, FontStyle.Bold);
            pxjh.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void pxfl_MouseMove(object sender, MouseEventArgs e)
        {
            pxfl.Font = new Font(pxfl.Font, FontStyle.Bold);
            pxfl.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void pxkc_MouseMove(object sender, MouseEventArgs e)
        {
            pxkc.Font = new Font(pxkc.Font, FontStyle.Bold);
            pxkc.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void cxyg_MouseMove(object sender, MouseEventArgs e)
        {
            cxyg.Font = new Font(cxyg.Font, FontStyle.Bold);
            cxyg.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void pxxx_MouseMove(object sender, MouseEventArgs e)
        {
            pxxx.Font = new Font(pxxx.Font, FontStyle.Bold);
            pxxx.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void label2_MouseMove(object sender, MouseEventArgs e)
        {
            label2.Font = new Font(label2.Font, FontStyle.Bold);
            label2.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void label5_MouseMove(object sender, MouseEventArgs e)
        {
            label5.Font = new Font(label5.Font, FontStyle.Bold);
            label5.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void lbRes_MouseMove(object sender, MouseEventArgs e)
        {
            lbRes.Font = new Font(lbRes.Font, FontStyle.Bold);
            lbRes.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void lbStart_MouseMove(object sender, MouseEventArgs e)
        {
            lbStart.Font = new Font(lbStart.Font, FontStyle.Bold);
            lbStart.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void xjpx_MouseMove(object sender, MouseEventArgs e)
        {
            xjpx.Font = new Font(xjpx.Font, FontStyle.Bold);
            xjpx.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void pxdy_MouseMove(object sender, MouseEventArgs e)
        {
            pxdy.Font = new Font(pxdy.Font, FontStyle.Bold);
            pxdy.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }

        private void dshjh_MouseMove(object sender, MouseEventArgs e)
        {
            dshjh.Font = new Font(dshjh.Font, FontStyle.Bold);
            dshjh.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }
        #endregion
        /// <summary>
        /// 菜单移开交互
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region
        private void pxjh_MouseLeave(object sender, EventArgs e)
        {
            // Undoes the hover with a regular font, WhiteSmoke text and the default cursor;
            // because the cursor belongs to the form, it has to be reset here or the hand would
            // stay over the whole window.
            pxjh.Font = new Font(pxjh.Font, FontStyle.Regular);
            pxjh.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }
        
        private void pxfl_MouseLeave(object sender, EventArgs e)
        {
            pxfl.Font = new Font(pxfl.Font, FontStyle.Regular);
            pxfl.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        private void pxkc_MouseLeave(object sender, EventArgs e)
        {
            pxkc.Font = new Font(pxkc.Font, FontStyle.Regular);
            pxkc.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        private void cxyg_MouseLeave(object sender, EventArgs e)
        {
            cxyg.Font = new Font(cxyg.Font, FontStyle.Regular);
            cxyg.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        private void pxxx_MouseLeave(object sender, EventArgs e)
        {
            pxxx.Font = new Font(pxxx.Font, FontStyle.Regular);
            pxxx.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        private void label2_MouseLeave(object sender, EventArgs e)
        {
            label2.Font = new Font(label2.Font, FontStyle.Regular);
            label2.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        private void label5_MouseLeave(object sender, EventArgs e)
        {
            label5.Font = new Font(label5.Font, FontStyle.Regular);
            label5.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        private void lbRes_MouseLeave(object sender, EventArgs e)
        {
            lbRes.Font = new Font(lbRes.Font, FontStyle.Regular);
            lbRes.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        private void lbStart_MouseLeave(object sender, EventArgs e)
        {
            lbStart.Font = new Font(lbStart.Font, FontStyle.Regular);
            lbStart.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        private void xjpx_MouseLeave(object sender, EventArgs e)
        {
            xjpx.Font = new Font(xjpx.Font, FontStyle.Regular);
            xjpx.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        private void pxdy_MouseLeave(object sender, EventArgs e)
        {
            pxdy.Font = new Font(pxdy.Font, FontStyle.Regular);
            pxdy.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same restore as the other leave handlers; after this first runs, dshjh changes from its
        /// designer White to WhiteSmoke.
        /// </summary>
        private void dshjh_MouseLeave(object sender, EventArgs e)
        {
            dshjh.Font = new Font(dshjh.Font, FontStyle.Regular);
            dshjh.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }
        #endregion
        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region
        private void pxjh_Click(object sender, EventArgs e)
        {
            // The clicked label turns SaddleBrown and the other ten menu labels go Transparent, so
            // at most one stays marked; label2 is not in this set, and every click handler below
            // repeats the same list, so a new menu label must be added to each of them.
            pxjh.BackColor = Color.SaddleBrown;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.Transparent;
            // Contains is a plain substring test on strQx, so the check passes if "pxjh" appears
            // anywhere in the list, even inside a longer token.
            if (strQx.Contains("pxjh"))//权限验证
            {
                // RunWorkerAsync throws InvalidOperationException while the worker is still busy,
                // so this depends on the earlier run having finished; Loading receives the worker,
                // and ShowDialog blocks this handler, so the child form below is created only
                // after the dialog closes.
                worker.RunWorkerAsync();//开始执行后台程序
                Loading loading = new Loading(worker);
                loading.StartPosition = FormStartPosition.CenterScreen;//窗体显示位置为屏幕中心 
                loading.ShowDialog(this);//进度条窗体始终处于父窗体之上
                // A Form has to have TopLevel set to false before it can be added to another
                // control's Controls collection, otherwise Add throws.
                Pxjh frmPx = new Pxjh();
                frmPx.TopLevel = false;
                // The empty true branch means PreventionRepeat has already shown or reshown a
                // form; only an empty chicontrol reaches the else branch.
                if (PreventionRepeat(frmPx) == true)
                { }
                else
                {
                    chicontrol.Controls.Add(frmPx);
                    frmPx.Show();
                }
            }
            else
            {
                // No form opens here, and the highlight set above stays on the clicked label even
                // though access is refused.
                MessageBox.Show("对不起,您没有此项操作权限", "");
            }
        }

        private void pxfl_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.SaddleBrown;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.Transparent;
            // Same sequence as pxjh_Click, guarded by the "pxfl" token and opening PxType.
            if (strQx.Contains("pxfl"))//权限验证
            {
                worker.RunWorkerAsync();//开始执行后台程序
                Loading loading = new Loading(worker);
                loading.StartPosition = FormStartPosition.CenterScreen;//窗体显示位置为屏幕中心 
                loading.ShowDialog(this);//进度条窗体始终处于父窗体之上
                PxType frmPx = new PxType();
                frmPx.TopLevel = false;
                if (PreventionRepeat(frmPx) == true)
                { }
                else
                {
                    chicontrol.Controls.Add(frmPx);
                    frmPx.Show();
                }
            }
            else
            {
                MessageBox.Show("对不起,您没有此项操作权限", "");
            }
        }

        private void pxxx_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.SaddleBrown;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.Transparent;
            // The token tested here, "pxlb", is not the label's name pxxx; permissions are matched
            // by these literal tokens, not by control names.
            if (strQx.Contains("pxlb"))//权限验证
            {
                worker.RunWorkerAsync();//开始执行后台程序
                Loading loading = new Loading(worker);
                loading.StartPosition = FormStartPosition.CenterScreen;//窗体显示位置为屏幕中心 
                loading.ShowDialog(this);//进度条窗体始终处于父窗体之上
                PxInfoList frmPx = new PxInfoList();
                frmPx.TopLevel = false;
                if (PreventionRepeat(frmPx) == true)
                { }
                else
                {
                    chicontrol.Controls.Add(frmPx);
                    frmPx.Show();
                }
            }
            else
            {
                MessageBox.Show("对不起,您没有此项操作权限", "");
            }
        }

        private void pxkc_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.SaddleBrown;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.Transparent;
            // Same sequence, guarded by "pxkc" and opening XgkcList.
            if (strQx.Contains("pxkc"))//权限验证
            {
                worker.RunWorkerAsync();//开始执行后台程序
                Loading loading = new Loading(worker);
                loading.StartPosition = FormStartPosition.CenterScreen;//窗体显示位置为屏幕中心 
                loading.ShowDialog(this);//进度条窗体始终处于父窗体之上
                XgkcList frmPx = new XgkcList();
                frmPx.TopLevel = false;
                if (PreventionRepeat(frmPx) == true)
                { }
                else
                {
                    chicontrol.Controls.Add(frmPx);
                    frmPx.Show();
                }
            }
            else
            {
                MessageBox.Show("对不起,您没有此项操作权限", "");
            }
        }

        private void cxyg_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.SaddleBrown;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.Transparent;
            // Guarded by the "pxyg" token and opening PxEmpInfos.
            if (strQx.Contains("pxyg"))//权限验证
            {
                worker.RunWorkerAsync();//开始执行后台程序
                Loading loading = new Loading(worker);
                loading.StartPosition = FormStartPosition.CenterScreen;//窗体显示位置为屏幕中心 
                loading.ShowDialog(this);//进度条窗体始终处于父窗体之上
                PxEmpInfos frmPx = new PxEmpInfos();
                frmPx.TopLevel = false;
                if (PreventionRepeat(frmPx) == true)
                { }
                else
                {
                    chicontrol.Controls.Add(frmPx);
                    frmPx.Show();
                }
            }
            else
            {
                MessageBox.Show("对不起,您没有此项操作权限", "");
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            
        }

        private void label5_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.SaddleBrown;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.Transparent;
            // Guarded by the "pxzj" token and opening YgPxzj.
            if (strQx.Contains("pxzj"))//权限验证
            {
                worker.RunWorkerAsync();//开始执行后台程序
                Loading loading = new Loading(worker);
                loading.StartPosition = FormStartPosition.CenterScreen;//窗体显示位置为屏幕中心 
                loading.ShowDialog(this);//进度条窗体始终处于父窗体之上
                YgPxzj frmPx = new YgPxzj();
                frmPx.TopLevel = false;
                if (PreventionRepeat(frmPx) == true)
                { }
                else
                {
                    chicontrol.Controls.Add(frmPx);
                    frmPx.Show();
                }
            }
            else
            {
                MessageBox.Show("对不起,您没有此项操作权限", "");
            }
        }

        private void lbRes_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.SaddleBrown;
            lbStart.BackColor = Color.Transparent;
            // CepingList is embedded with no permission check and no Loading dialog, so it appears
            // at once; lbRes itself starts hidden in the designer.
            CepingList frmsb = new CepingList();
            frmsb.TopLevel = false;
            if (PreventionRepeat(frmsb) == true)
            { }
            else
            {
                chicontrol.Controls.Add(frmsb);
                frmsb.Show();
            }
        }

        private void lbStart_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.SaddleBrown;
            // Cpxuanxiang is shown as a separate modal window, not inside chicontrol, and the
            // SaddleBrown highlight stays on lbStart after it closes.
            EmpInfo.ceping.Cpxuanxiang frmsd = new EmpInfo.ceping.Cpxuanxiang();
            frmsd.ShowDialog();
        }

        private void xjpx_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.SaddleBrown;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.Transparent;
            // XjPx opens as its own modal window with no permission check, so whatever child is
            // embedded in chicontrol stays as it was.
            XjPx frmsd = new XjPx();
            frmsd.ShowDialog();
        }

        private void pxdy_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.Transparent;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.SaddleBrown;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.Transparent;
            // PxDy is embedded through PreventionRepeat with no permission check and no Loading
            // dialog.
            PxDy frmsd = new PxDy();
            frmsd.TopLevel = false;
            if (PreventionRepeat(frmsd) == true)
            { }
            else
            {
                chicontrol.Controls.Add(frmsd);
                frmsd.Show();
            }
        }

        private void dshjh_Click(object sender, EventArgs e)
        {
            pxjh.BackColor = Color.Transparent;
            dshjh.BackColor = Color.SaddleBrown;
            xjpx.BackColor = Color.Transparent;
            pxfl.BackColor = Color.Transparent;
            pxkc.BackColor = Color.Transparent;
            pxxx.BackColor = Color.Transparent;
            cxyg.BackColor = Color.Transparent;
            pxdy.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            lbRes.BackColor = Color.Transparent;
            lbStart.BackColor = Color.Transparent;
            // DshJh is embedded the same way as PxDy, also unguarded.
            DshJh frmpyxd = new DshJh();
            frmpyxd.TopLevel = false;
            if (PreventionRepeat(frmpyxd) == true)
            { }
            else
            {
                chicontrol.Controls.Add(frmpyxd);
                frmpyxd.Show();
            }
        }
        #endregion
        /// <summary>
        /// 折叠菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cssz_Click(object sender, EventArgs e)
        {
            // Collapsing hides CsszVal and moves every block below it (p1, GzscVal, p2, cp) up by
            // CsszVal.Height; with the designer height of 161, p1 goes from Y 200 to 39 and cp
            // from 385 to 224, and expanding adds the same height back, so the two branches must
            // stay mirror images or the menu drifts.
            if (CsszVal.Visible == true)
            {
                CsszVal.Visible = false;
                p1.Location = new Point(p1.Location.X, p1.Location.Y - CsszVal.Height);
                GzscVal.Location = new Point(GzscVal.Location.X, GzscVal.Location.Y - CsszVal.Height);
                p2.Location = new Point(p2.Location.X, p2.Location.Y - CsszVal.Height);
                cp.Location = new Point(cp.Location.X, cp.Location.Y - CsszVal.Height);
                // The "2" header image marks the collapsed state; the else branch restores the "1"
                // image that InitForm loaded.
                Cssz.BackgroundImage = Image.FromFile(server + "/image/back/pxxx2.jpg");
            }
            else
            {
                CsszVal.Visible = true;
                p1.Location = new Point(p1.Location.X, p1.Location.Y + CsszVal.Height);
                GzscVal.Location = new Point(GzscVal.Location.X, GzscVal.Location.Y + CsszVal.Height);
                p2.Location = new Point(p2.Location.X, p2.Location.Y + CsszVal.Height);
                cp.Location = new Point(cp.Location.X, cp.Location.Y + CsszVal.Height);
                Cssz.BackgroundImage = Image.FromFile(server + "/image/back/pxxx1.jpg");
            }
        }
        /// <summary>
        /// 折叠培训管理菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p1_Click(object sender, EventArgs e)
        {
            // Only p2 and cp sit below GzscVal, so only they move, by its height of 128, taking p2
            // from 360 to 232; with both upper groups collapsed the shifts add up, and p2 ends at
            // 360 − 161 − 128 = 71.
            if (GzscVal.Visible == true)
            {
                GzscVal.Visible = false;
                p2.Location = new Point(p2.Location.X, p2.Location.Y - GzscVal.Height);
                cp.Location = new Point(cp.Location.X, cp.Location.Y - GzscVal.Height);
                p1.BackgroundImage = Image.FromFile(server + "/image/back/pxss2.jpg");
            }
            else
            {
                GzscVal.Visible = true;
                p2.Location = new Point(p2.Location.X, p2.Location.Y + GzscVal.Height);
                cp.Location = new Point(cp.Location.X, cp.Location.Y + GzscVal.Height);
                p1.BackgroundImage = Image.FromFile(server + "/image/back/pxss1.jpg");
            }
        }
        /// <summary>
        /// 折叠员工测评菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p2_Click(object sender, EventArgs e)
        {
            // cp is the last block, so hiding it moves nothing; only its visibility and the header
            // image change.
            if (cp.Visible == true)
            {
                cp.Visible = false;
                p2.BackgroundImage = Image.FromFile(server + "/image/back/zwcp2.jpg");
            }
            else
            {
                cp.Visible = true;
                p2.BackgroundImage = Image.FromFile(server + "/image/back/zwcp1.jpg");
            }
        }
        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EmpPx_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Split_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // Cancelling every SplitterMoving event keeps the splitter at the designer distance of
            // 181, so dragging cannot change the left menu width that the fixed block coordinates
            // depend on.
            e.Cancel = true;
        }
    }
}
