/*
 * Builds the recruitment menu window: a bordered left panel of section pictures, small icons and
 * clickable text labels, and a right panel that hosts a chosen screen. The constructor sets the
 * panel backgrounds and hooks Load, and Load then creates every menu control in code. Each control
 * is stacked below the previous one by reading that control's Location and Height. Each of the
 * eight labels gets a hover pair that swaps colour, boldness and cursor, and a click handler that
 * marks it with an OliveDrab background, checks a token in MenberClass.ManageRole.strinfo and
 * opens a screen. ltFrm, CKyingpin, CKzhiwei and JlBorFrm are embedded in rightpanel through
 * PreventionRepeat, while NewJlFrm, ZhiWei, YingPin and BuMen open as separate windows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace EmpInfo.ZhaoPin
{
    public partial class ZpSysMenuFrm : Form
    {
        /// <summary>
        /// Width and height of the four section header pictures, 153 by 24 pixels. The label under
        /// each header is offset by the header's Height, which equals big_sizey, plus a 5-pixel
        /// gap.
        /// </summary>
        private int big_sizex = 153;
        private int big_sizey = 24;
        public ZpSysMenuFrm()
        {
            InitializeComponent();
            // Image.FromFile reads from the img folder next to the executable and throws
            // FileNotFoundException if a file is missing, so the form cannot be constructed
            // without these files. Load relies on the same folder for every header and icon.
            leftpanel.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/left_bg.png");
            rightpanel.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/zp_rightbg.png");
            // The menu controls are built in Load rather than here, so they exist only once the
            // form is about to be shown for the first time.
            this.Load += new EventHandler(ZpSysMenuFrm_Load);
           
        }
        private void ZpSysMenuFrm_Load(object sender, EventArgs e)
        {
            // The title set here replaces the designer's text. The designer already maximizes the
            // window, so this WindowState line repeats that setting.
            this.WindowState = FormWindowState.Maximized;
            this.Text = "招聘管理";
            // The first section header sits at (10,10). The whole menu is a top-down chain in
            // which every control's Y is computed from the one above, so moving or resizing an
            // early control shifts everything below it.
            PictureBox up_newp = new PictureBox();
            up_newp.Size = new System.Drawing.Size(big_sizex, big_sizey);
            up_newp.Location = new Point(10, 10);
            up_newp.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/z_jlup.png");
            leftpanel.Controls.Add(up_newp);
            
            //新增人才
            newp_lb = new Label();
            newp_lb.Text = "新增人才";
            // The label sits 5 pixels under the header: 10 + 24 + 5 = 39. Labels start at x 50 so
            // the 18-pixel icon at x 30 fits to their left.
            newp_lb.Location = new Point(50, up_newp.Location.Y + up_newp.Height + 5);
            newp_lb.Size = new Size(80, 20);
            newp_lb.Font = new Font("宋体", 11);
            newp_lb.ForeColor = Color.WhiteSmoke;
            newp_lb.TextAlign = ContentAlignment.MiddleCenter;
            newp_lb.BackColor = Color.Transparent;
            leftpanel.Controls.Add(newp_lb);
            // Each label's click and hover handlers are wired right after it is added. The click
            // handlers touch all eight label fields, and Load assigns every one of them before the
            // user can interact with the form.
            newp_lb.Click += new EventHandler(newp_lb_Click);
            newp_lb.MouseMove += new MouseEventHandler(newp_lb_MouseMove);
            newp_lb.MouseLeave += new EventHandler(newp_lb_MouseLeave);

            // Icons share the Y of the label beside them, here 39. In two places, linkico and fss,
            // the icon's 18-pixel height rather than the label's 20 is used to place what follows.
            PictureBox new_per_ico = new PictureBox();
            new_per_ico.Location = new Point(30, up_newp.Location.Y + up_newp.Height + 5);
            new_per_ico.Size = new Size(18, 18);
            new_per_ico.BackColor = Color.Transparent;
            new_per_ico.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/y_fxico.png");
            leftpanel.Controls.Add(new_per_ico);

            //浏览人才
            borw_lb = new Label();
            borw_lb.Text = "浏览人才";
            // The second label is placed at 39 + 20 + 5 = 64.
            borw_lb.Location = new Point(50, newp_lb.Location.Y + newp_lb.Height + 5);
            borw_lb.Size = new Size(80, 20);
            borw_lb.Font = new Font("宋体", 11);
            borw_lb.ForeColor = Color.WhiteSmoke;
            borw_lb.TextAlign = ContentAlignment.MiddleCenter;
            borw_lb.BackColor = Color.Transparent;
            leftpanel.Controls.Add(borw_lb);
            borw_lb.Click += new EventHandler(borw_lb_Click);
            borw_lb.MouseMove += new MouseEventHandler(borw_lb_MouseMove);
            borw_lb.MouseLeave += new EventHandler(borw_lb_MouseLeave);

            PictureBox linkico = new PictureBox();
            linkico.Location = new Point(30, newp_lb.Location.Y + newp_lb.Height + 5);
            linkico.Size = new Size(18, 18);
            linkico.BackColor = Color.Transparent;
            linkico.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/y_updatekqico.png");
            leftpanel.Controls.Add(linkico);


            PictureBox up_zw_ky = new PictureBox();
            up_zw_ky.Size = new System.Drawing.Size(big_sizex, big_sizey);
            // A new section starts 10 pixels under the previous row. It is measured from linkico,
            // so it uses the 18-pixel icon height: 64 + 18 + 10 = 92.
            up_zw_ky.Location = new Point(10, linkico.Location.Y + linkico.Height + 10);
            up_zw_ky.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/z_zwup.png");
            leftpanel.Controls.Add(up_zw_ky);
            //浏览职位
            borw_zw = new Label();
            borw_zw.Text = "浏览职位";
            borw_zw.Location = new Point(50, up_zw_ky.Location.Y + up_zw_ky.Height + 5);
            borw_zw.Size = new Size(80, 20);
            borw_zw.Font = new Font("宋体", 11);
            borw_zw.ForeColor = Color.WhiteSmoke;
            borw_zw.TextAlign = ContentAlignment.MiddleCenter;
            borw_zw.BackColor = Color.Transparent;
            leftpanel.Controls.Add(borw_zw);
            borw_zw.Click += new EventHandler(borw_zw_Click);
            borw_zw.MouseMove += new MouseEventHandler(borw_zw_MouseMove);
            borw_zw.MouseLeave += new EventHandler(borw_zw_MouseLeave);

            PictureBox fss = new PictureBox();
            fss.Location = new Point(30, up_zw_ky.Location.Y + up_zw_ky.Height + 5);
            fss.Size = new Size(18, 18);
            fss.BackColor = Color.Transparent;
            fss.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/y_jclbico.png");
            leftpanel.Controls.Add(fss);
            //增加职位
            add_zw = new Label();
            add_zw.Text = "增加职位";
            // add_zw is placed from the fss icon, not from borw_zw: 121 + 18 + 5 = 144, where 121
            // = 92 + 24 + 5.
            add_zw.Location = new Point(50, fss.Location.Y + fss.Height + 5);
            add_zw.Size = new Size(80, 20);
            add_zw.Font = new Font("宋体", 11);
            add_zw.ForeColor = Color.WhiteSmoke;
            add_zw.TextAlign = ContentAlignment.MiddleCenter;
            add_zw.BackColor = Color.Transparent;
            leftpanel.Controls.Add(add_zw);
            add_zw.Click += new EventHandler(add_zw_Click);
            add_zw.MouseMove += new MouseEventHandler(add_zw_MouseMove);
            add_zw.MouseLeave += new EventHandler(add_zw_MouseLeave);

            PictureBox jsico = new PictureBox();
            jsico.Location = new Point(30, fss.Location.Y + fss.Height + 5);
            jsico.Size = new Size(18, 18);
            jsico.BackColor = Color.Transparent;
            jsico.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/y_fxico.png");
            leftpanel.Controls.Add(jsico);

            //招聘计划
            sz_bm = new Label();
            sz_bm.Text = "招聘计划";
            sz_bm.Location = new Point(50, add_zw.Location.Y + add_zw.Height + 5);
            sz_bm.Size = new Size(80, 20);
            sz_bm.Font = new Font("宋体", 11);
            sz_bm.ForeColor = Color.WhiteSmoke;
            sz_bm.TextAlign = ContentAlignment.MiddleCenter;
            sz_bm.BackColor = Color.Transparent;
            leftpanel.Controls.Add(sz_bm);
            sz_bm.Click += new EventHandler(sz_bm_Click);
            sz_bm.MouseMove += new MouseEventHandler(sz_bm_MouseMove);
            sz_bm.MouseLeave += new EventHandler(sz_bm_MouseLeave);

            PictureBox bmico = new PictureBox();
            bmico.Location = new Point(30, add_zw.Location.Y + add_zw.Height + 5);
            bmico.Size = new Size(18, 18);
            bmico.BackColor = Color.Transparent;
            bmico.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/y_pdico.png");
            leftpanel.Controls.Add(bmico);
            PictureBox up_mianshi = new PictureBox();
            up_mianshi.Size = new System.Drawing.Size(big_sizex, big_sizey);
            // Third header: sz_bm at 169 (144 + 20 + 5), plus its 20-pixel height and a 10-pixel
            // gap, gives 199.
            up_mianshi.Location = new Point(10,sz_bm.Location.Y + sz_bm.Height + 10);
            up_mianshi.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/mianshi.png");
            leftpanel.Controls.Add(up_mianshi);
            //浏览应聘者
            borw_yp = new Label();
            borw_yp.Text = "浏览应聘者";
            borw_yp.Location = new Point(50, up_mianshi.Location.Y + up_mianshi.Height+5);
            // The width grows to 90 for the five-character captions, and borw_lt keeps 90 as well.
            borw_yp.Size = new Size(90, 20);
            borw_yp.Font = new Font("宋体", 11);
            borw_yp.ForeColor = Color.WhiteSmoke;
            borw_yp.TextAlign = ContentAlignment.MiddleCenter;
            borw_yp.BackColor = Color.Transparent;
            leftpanel.Controls.Add(borw_yp);
            borw_yp.Click += new EventHandler(borw_yp_Click);
            borw_yp.MouseMove += new MouseEventHandler(borw_yp_MouseMove);
            borw_yp.MouseLeave +=new EventHandler(borw_yp_MouseLeave);

            PictureBox yqpo = new PictureBox();
            yqpo.Location = new Point(30, up_mianshi.Location.Y + up_mianshi.Height + 5);
            yqpo.Size = new Size(18, 18);
            yqpo.BackColor = Color.Transparent;
            yqpo.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/y_peopleico.png");
            leftpanel.Controls.Add(yqpo);
            //增加应聘者
            add_yp = new Label();
            add_yp.Text = "添加应聘者";
            add_yp.Location = new Point(50,borw_yp.Location.Y +  borw_yp.Height + 5);
            add_yp.Size = new Size(90, 20);
            add_yp.Font = new Font("宋体", 11);
            add_yp.ForeColor = Color.WhiteSmoke;
            add_yp.TextAlign = ContentAlignment.MiddleCenter;
            add_yp.BackColor = Color.Transparent;
            leftpanel.Controls.Add(add_yp);
            add_yp.Click += new EventHandler(add_yp_Click);
            add_yp.MouseMove += new MouseEventHandler(add_yp_MouseMove);
            add_yp.MouseLeave +=new EventHandler(add_yp_MouseLeave);

            PictureBox daoco = new PictureBox();
            daoco.Location = new Point(30, borw_yp.Location.Y + borw_yp.Height + 5);
            daoco.Size = new Size(18, 18);
            daoco.BackColor = Color.Transparent;
            daoco.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/y_ico/y_readkqico.png");
            leftpanel.Controls.Add(daoco);

            PictureBox up_ltr = new PictureBox();
            up_ltr.Size = new System.Drawing.Size(big_sizex, big_sizey);
            // Last header: borw_yp is at 199 + 24 + 5 = 228 and add_yp at 228 + 20 + 5 = 253. This
            // picture therefore lands at 253 + 20 + 10 = 283, and borw_lt at 283 + 24 + 5 = 312.
            up_ltr.Location = new Point(10, add_yp.Location.Y + add_yp.Height + 10);
            up_ltr.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/lietou.png");
            leftpanel.Controls.Add(up_ltr);
            ////浏览猎头
            borw_lt = new Label();
            borw_lt.Text = "猎头列表";
            borw_lt.Location = new Point(50, up_ltr.Location.Y + up_ltr.Height + 5);
            borw_lt.Size = new Size(90, 20);
            borw_lt.Font = new Font("宋体", 11);
            borw_lt.ForeColor = Color.WhiteSmoke;
            borw_lt.TextAlign = ContentAlignment.MiddleCenter;
            borw_lt.BackColor = Color.Transparent;
            leftpanel.Controls.Add(borw_lt);
            borw_lt.Click += new EventHandler(borw_lt_Click);
            borw_lt.MouseMove += new MouseEventHandler(borw_lt_MouseMove);
            borw_lt.MouseLeave += new EventHandler(borw_lt_MouseLeave);
            // This icon loads the same lietou.png as the header above it, shown as the background
            // of an 18 by 18 box at y 312.
            PictureBox lico = new PictureBox();
            lico.Location = new Point(30, up_ltr.Location.Y + up_ltr.Height + 5);
            lico.Size = new Size(18, 18);
            lico.BackColor = Color.Transparent;
            lico.BackgroundImage = Image.FromFile(Application.StartupPath + "/img/lietou.png");
            leftpanel.Controls.Add(lico);
        }
        //猎头
        //==================================
        private void borw_lt_MouseLeave(object sender, EventArgs e)
        {
            // Restores the idle look. The font is rebuilt from add_yp's font, not from borw_lt's
            // own, so borw_lt takes add_yp's family and size on both hover and leave.
            borw_lt.ForeColor = Color.WhiteSmoke;
            borw_lt.Font = new Font(add_yp.Font, FontStyle.Regular);
            borw_lt.Cursor = Cursors.Default;
        }
        private void borw_lt_MouseMove(object sender, MouseEventArgs e)
        {
            // This is the hover look shared by all eight labels: GreenYellow text, bold and a hand
            // cursor. MouseMove fires repeatedly while the pointer moves, and each call creates a
            // new Font.
            borw_lt.ForeColor = Color.GreenYellow;
            borw_lt.Font = new Font(add_yp.Font, FontStyle.Bold);
            borw_lt.Cursor = Cursors.Hand;
        }

        private void borw_lt_Click(object sender, EventArgs e)
        {
            // The click handlers all begin by clearing the eight label backgrounds and painting
            // the clicked one OliveDrab, so exactly one label is marked at a time. This happens
            // before the permission check, so a refused click still moves the mark. A new menu
            // label must be added to every one of these blocks.
            newp_lb.BackColor = Color.Transparent;
            borw_lb.BackColor = Color.Transparent;
            borw_zw.BackColor = Color.Transparent;
            add_zw.BackColor = Color.Transparent;
            sz_bm.BackColor = Color.Transparent;
            borw_yp.BackColor = Color.Transparent;
            add_yp.BackColor = Color.Transparent;
            borw_lt.BackColor = Color.OliveDrab;
            // Permission is a substring test on the role string: the screen opens if the token
            // appears anywhere in strinfo. ypcen gates borw_lt, add_yp and borw_yp, zwcen gates
            // sz_bm, add_zw and borw_zw, and peocen gates newp_lb and borw_lb.
            if (MenberClass.ManageRole.strinfo.Contains("ypcen"))
            {
                ZhaoPin.ltFrm bf = new ltFrm();
                // A Form must have TopLevel set to false before it can be placed in another
                // control's Controls collection; WinForms throws an ArgumentException otherwise.
                bf.TopLevel = false;
                // PreventionRepeat returns false only when rightpanel is empty, and then the else
                // branch adds and shows bf. When it returns true it has already either reused a
                // form with the same Name or added bf itself, so nothing is left to do here.
                if (this.PreventionRepeat(bf) == true)
                {
                }
                else
                {
                    rightpanel.Controls.Add(bf);
                    bf.Show();
                }
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }
        //========================================================
        //应聘者资料添加界面
        private void add_yp_MouseLeave(object sender, EventArgs e)
        {
            add_yp.ForeColor = Color.WhiteSmoke;
            // new Font(prototype, style) copies the family and size and changes only the style, so
            // toggling between Regular and Bold keeps the label's size.
            add_yp.Font = new Font(add_yp.Font, FontStyle.Regular);
            add_yp.Cursor = Cursors.Default;
        }
        private void add_yp_MouseMove(object sender, MouseEventArgs e)
        {
            add_yp.ForeColor = Color.GreenYellow;
            add_yp.Font = new Font(add_yp.Font, FontStyle.Bold);
            add_yp.Cursor = Cursors.Hand;
        }
        //应聘
        //================================
        private void borw_yp_MouseLeave(object sender, EventArgs e)
        {
            borw_yp.ForeColor = Color.WhiteSmoke;
            borw_yp.Font = new Font(borw_yp.Font, FontStyle.Regular);
            borw_yp.Cursor = Cursors.Default;
        }
        private void borw_yp_MouseMove(object sender, MouseEventArgs e)
        {
            borw_yp.ForeColor = Color.GreenYellow;
            borw_yp.Cursor = Cursors.Hand;
            borw_yp.Font = new Font(borw_yp.Font, FontStyle.Bold);
        }

        //部门设置
        //========================================
        private void sz_bm_MouseLeave(object sender, EventArgs e)
        {
            sz_bm.ForeColor = Color.WhiteSmoke;
            sz_bm.Font = new Font(sz_bm.Font, FontStyle.Regular);
            sz_bm.Cursor = Cursors.Default;
        }
        private void sz_bm_MouseMove(object sender, MouseEventArgs e)
        {
            sz_bm.ForeColor = Color.GreenYellow;
            sz_bm.Cursor = Cursors.Hand;
            sz_bm.Font = new Font(sz_bm.Font, FontStyle.Bold);
        }
        //增加职位   
        //==================================================
        private void add_zw_MouseLeave(object sender, EventArgs e)
        {
            add_zw.ForeColor = Color.WhiteSmoke;
            add_zw.Cursor = Cursors.Default;
            add_zw.Font = new Font(add_zw.Font, FontStyle.Regular);
        }
        private void add_zw_MouseMove(object sender, MouseEventArgs e)
        {
            add_zw.ForeColor = Color.GreenYellow;
            add_zw.Cursor = Cursors.Hand;
            add_zw.Font = new Font(add_zw.Font, FontStyle.Bold);
        }
        //浏览职位
        //============================================
        private void borw_zw_MouseLeave(object sender, EventArgs e)
        {
            borw_zw.ForeColor = Color.WhiteSmoke;
            borw_zw.Cursor = Cursors.Default;
            borw_zw.Font = new Font(borw_zw.Font, FontStyle.Regular);
        }
        private void borw_zw_MouseMove(object sender, MouseEventArgs e)
        {
            borw_zw.ForeColor = Color.GreenYellow;
            borw_zw.Cursor = Cursors.Hand;
            borw_zw.Font = new Font(borw_zw.Font, FontStyle.Bold);
        }

        //浏览人才
        private void borw_lb_MouseLeave(object sender, EventArgs e)
        {
            borw_lb.ForeColor = Color.WhiteSmoke;
            borw_lb.Cursor = Cursors.Default;
            borw_lb.Font = new Font(borw_lb.Font, FontStyle.Regular);
        }
        private void borw_lb_MouseMove(object sender, MouseEventArgs e)
        {
            borw_lb.ForeColor = Color.GreenYellow;
            borw_lb.Cursor = Cursors.Hand;
            borw_lb.Font = new Font(borw_lb.Font, FontStyle.Bold);
        }
        //新增
        private void newp_lb_MouseLeave(object sender, EventArgs e)
        {
            newp_lb.ForeColor = Color.WhiteSmoke;
            newp_lb.Cursor = Cursors.Default;
            newp_lb.Font = new Font(newp_lb.Font, FontStyle.Regular); ;
        }
        private void newp_lb_MouseMove(object sender, MouseEventArgs e)
        {
            newp_lb.ForeColor = Color.GreenYellow;
            newp_lb.Cursor = Cursors.Hand;
            newp_lb.Font = new Font(newp_lb.Font, FontStyle.Bold);
        }

        private void sz_bm_Click(object sender, System.EventArgs e)
        {
            newp_lb.BackColor = Color.Transparent;
            borw_lb.BackColor = Color.Transparent;
            borw_zw.BackColor = Color.Transparent;
            add_zw.BackColor = Color.Transparent;
            sz_bm.BackColor = Color.OliveDrab;
            borw_yp.BackColor = Color.Transparent;
            add_yp.BackColor = Color.Transparent;
            borw_lt.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("zwcen"))
            {
                ZhaoPin.BuMen bumenfrm = new BuMen();
                // BuMen is shown modally, so the menu window stays blocked until BuMen closes and
                // only one can be open at a time.
                bumenfrm.ShowDialog();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void add_yp_Click(object sender, System.EventArgs e)
        {
            newp_lb.BackColor = Color.Transparent;
            borw_lb.BackColor = Color.Transparent;
            borw_zw.BackColor = Color.Transparent;
            add_zw.BackColor = Color.Transparent;
            sz_bm.BackColor = Color.Transparent;
            borw_yp.BackColor = Color.Transparent;
            add_yp.BackColor = Color.OliveDrab;
            borw_lt.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("ypcen"))
            {
                ZhaoPin.YingPin Yz = new YingPin();
                // YingPin opens as a separate modeless window with no repeat check, so each
                // permitted click creates another instance.
                Yz.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void add_zw_Click(object sender, System.EventArgs e)
        {
            newp_lb.BackColor = Color.Transparent;
            borw_lb.BackColor = Color.Transparent;
            borw_zw.BackColor = Color.Transparent;
            add_zw.BackColor = Color.OliveDrab;
            sz_bm.BackColor = Color.Transparent;
            borw_yp.BackColor = Color.Transparent;
            add_yp.BackColor = Color.Transparent;
            borw_lt.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("zwcen"))
            {
                ZhaoPin.ZhiWei ZhiWei = new ZhiWei();
                // ZhiWei follows the same pattern: each permitted click opens a new, independent
                // ZhiWei window.
                ZhiWei.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void borw_yp_Click(object sender, System.EventArgs e)
        {
            newp_lb.BackColor = Color.Transparent;
            borw_lb.BackColor = Color.Transparent;
            borw_zw.BackColor = Color.Transparent;
            add_zw.BackColor = Color.Transparent;
            sz_bm.BackColor = Color.Transparent;
            borw_yp.BackColor = Color.OliveDrab;
            add_yp.BackColor = Color.Transparent;
            borw_lt.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("ypcen"))
            {
                ZhaoPin.CKyingpin Ckyp = new CKyingpin();
                Ckyp.TopLevel = false;
                // This uses the same embedding path as borw_lt_Click. CKyingpin is added here only
                // when the panel is empty; otherwise PreventionRepeat places or reuses it.
                if (this.PreventionRepeat(Ckyp) == true)
                {
                }
                else
                {
                    rightpanel.Controls.Add(Ckyp);
                    Ckyp.Show();
                }
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void borw_zw_Click(object sender, System.EventArgs e)
        {
            newp_lb.BackColor = Color.Transparent;
            borw_lb.BackColor = Color.Transparent;
            borw_zw.BackColor = Color.OliveDrab;
            add_zw.BackColor = Color.Transparent;
            sz_bm.BackColor = Color.Transparent;
            borw_yp.BackColor = Color.Transparent;
            add_yp.BackColor = Color.Transparent;
            borw_lt.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("zwcen"))
            {
                ZhaoPin.CKzhiwei Kzw = new CKzhiwei();
                Kzw.TopLevel = false;
                // CKzhiwei goes through the same embedding path as the other panel screens.
                if (this.PreventionRepeat(Kzw) == true)
                {
                }
                else
                {
                    rightpanel.Controls.Add(Kzw);
                    Kzw.Show();
                }
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }
        /// <summary>
        /// 新增人才
        /// </summary>   
        private void newp_lb_Click(object sender, System.EventArgs e)
        {
            newp_lb.BackColor = Color.OliveDrab;
            borw_lb.BackColor = Color.Transparent;
            borw_zw.BackColor = Color.Transparent;
            add_zw.BackColor = Color.Transparent;
            sz_bm.BackColor = Color.Transparent;
            borw_yp.BackColor = Color.Transparent;
            add_yp.BackColor = Color.Transparent;
            borw_lt.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("peocen"))
            {
                // NewJlFrm is constructed with null and shown as its own modeless window, with no
                // repeat check.
                ZhaoPin.NewJlFrm Jlg = new NewJlFrm(null);
                Jlg.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }
        private void borw_lb_Click(object sender, System.EventArgs e)
        {
            newp_lb.BackColor = Color.Transparent;
            borw_lb.BackColor = Color.OliveDrab;
            borw_zw.BackColor = Color.Transparent;
            add_zw.BackColor = Color.Transparent;
            sz_bm.BackColor = Color.Transparent;
            borw_yp.BackColor = Color.Transparent;
            add_yp.BackColor = Color.Transparent;
            borw_lt.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("peocen"))
            {
                ZhaoPin.JlBorFrm Jlb = new JlBorFrm();
                Jlb.TopLevel = false;
                // JlBorFrm goes through the same embedding path, so it replaces or reuses whatever
                // form rightpanel currently holds.
                if (this.PreventionRepeat(Jlb) == true)
                {
                }
                else
                {
                    rightpanel.Controls.Add(Jlb);
                    Jlb.Show();
                }
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }
        /// <summary>
        /// Decides how a newly created child form enters rightpanel by comparing Name values. The
        /// foreach casts every control in rightpanel to Form, so the panel must hold only forms.
        /// The result is true whenever the panel had at least one control, whether or not a match
        /// was found.
        /// </summary>
        public bool PreventionRepeat(Form fromName)
        {
            bool rnValue = false;
            // With an empty panel the loop body never runs, the method returns false, and the
            // caller adds the form. If the panel holds a form whose Name equals the new form's
            // Name, the existing one is shown and the new instance is never added. If the panel
            // holds CKyingpin and CKzhiwei is requested, CKyingpin is closed and the new form is
            // added and shown.
            foreach (Form myfrm in rightpanel.Controls)
            {
                // When a match is found, the existing instance is made visible, activated and
                // repainted instead of the new one, which stays unused.
                if (myfrm.Name == fromName.Name)
                {
                    myfrm.Visible = true;
                    myfrm.StartPosition = FormStartPosition.CenterParent;
                    myfrm.Activate();
                    myfrm.Refresh();
                    rightpanel.Refresh();
                }
                else
                {
                    // When the names differ, the existing form is closed and the new one is added
                    // and shown. With several non-matching forms present, this runs once per form.
                    myfrm.Close();
                    rightpanel.Controls.Add(fromName);
                    fromName.Show();
                }
                // rnValue is set on every iteration, so the result only tells whether the panel
                // held any forms.
                rnValue = true;
            }
            return rnValue;
        }
    }
}
