using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace EmpInfo.empsys
{
    public class EmpSysMuenFrm : Form
    {
        private PictureBox datala;
        private PictureBox lbtext;
        private PictureBox kqtext;
        private PictureBox zhtext;
         /// <summary>
        /// 所有按钮的大小和位置
        /// </summary>
        /// big_locationx主按钮文本x坐标 big_locationy主按钮文本y坐标 big_sizex 主按钮文本长 big_sizey主按钮文本宽 
        private int big_locationx = 10;
        private int big_locationy = 10;
        private int big_sizex = 153;
        private int big_sizey = 24;
        /// <summary>
        /// small_locationx副按钮文本x坐标 small_locationy副按钮文本y坐标 small_sizex 副按钮文本长 small_sizey副按钮文本宽 
        /// </summary>
        private int small_locationx = 30;
        private int small_locationy = 8;
        private int small_sizex = 120;
        private int small_sizey = 20;
        /// <summary>
        ///  ico_x 按钮标识大小 ico_y 按钮标识大小, ico_locationx 按钮标识位置
        /// </summary>
        private int ico_x = 18;
        private int ico_y = 18;
        private int ico_locationx = 5;

        /// <summary>
        /// 员工档案按钮和右键菜单
        /// </summary>
        private Label ygda;
        private Label ygjc;
        private Label ygyd;
        private Label ygpd;

        /// <summary>
        /// 档案查看按钮和右键菜单
        /// </summary>
        private Label dalb;
        private Label jclb ;
        private Label ydlb ;
        private Label pdlb ;

        /// <summary>
        /// 考勤管理按钮和右键菜单
        /// </summary>
        private Label readkq;
        private Label zhizkq;
        private Label updatekq;
        private Label kqborw;

        private Label zhfx;
        private Label zhjg;

        private SplitContainer splitContainer1;
        private Panel left;
        private Panel right;
        private Panel datamuen;
        private Panel lblookmuen;
        private Panel kqdata;
        private Panel zhmuen;

        public EmpSysMuenFrm()
        {
            InitializeComponent();
            left.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/left_bg.png");
            int height = right.Height;
            int width = right.Width;

            int resolutionY = 0;
            int resolutionX = 0; 
            foreach (Screen s in Screen.AllScreens)
            {
                resolutionY = s.Bounds.Height;
                resolutionX = s.Bounds.Width;


            }
            this.Height = resolutionY * 2 / 3;
            this.Width = resolutionX * 2 / 3;

            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "员工档案";
            this.WindowState = FormWindowState.Maximized;

            CreateControls();
        }
        /// <summary>
        /// 创建控件
        /// </summary>
        public void CreateControls()
        {

           
#region 员工档案按钮

            /// <summary>
            /// 员工档案按钮
            /// </summary>
            datala = new PictureBox();
            datala.Location = new Point(big_locationx, big_locationy);
            datala.Visible = true;
            datala.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_dataup.png");
            datala.ForeColor = System.Drawing.Color.Black;
            datala.Size = new Size(big_sizex, big_sizey);
            datala.Font = new Font("隶书", 15f);
            left.Controls.Add(datala);
            this.datala.Click += new System.EventHandler(this.datala_Click);
            this.datala.MouseEnter += new System.EventHandler(this.datala_MouseEnter);
            this.datala.MouseLeave += new System.EventHandler(this.datala_MouseLeave);
            /// <summary>
            /// 员工档案的右键菜单
            /// </summary>
            #region 员工档案
            ygda = new Label();
            ygda.Text = "员工档案";
            ygda.Location = new System.Drawing.Point(small_locationx, small_locationy);
            ygda.Size = new System.Drawing.Size(small_sizex, small_sizey);
            ygda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ygda.Visible = true;
            ygda.Font = new System.Drawing.Font("宋体", 11f);
            ygda.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.datamuen.Controls.Add(ygda);
            this.ygda.Click += new System.EventHandler(this.ygda_Click);
            this.ygda.MouseEnter+= new System.EventHandler(this.ygda_MouseEnter);
            this.ygda.MouseLeave += new System.EventHandler(this.ygda_MouseLeave);



            #region 员工档案标识
            PictureBox yim1 = new PictureBox();

            yim1.Size = new System.Drawing.Size(ico_x, ico_y);
            yim1.Location = new System.Drawing.Point(ico_locationx, small_locationy);
            yim1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_peopleico.png");
            datamuen.Controls.Add(yim1);
#endregion



#endregion

            #region 员工奖惩按钮
            /// <summary>
            /// 员工奖惩按钮
            /// </summary>
            /// 
            #region 员工奖惩
            ygjc = new Label();
            ygjc.Text = "员工奖惩";
            ygjc.Location = new Point(small_locationx, ygda.Location.Y + ygda.Height + 5);
            ygjc.Size = new Size(small_sizex, small_sizey);
            ygjc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ygjc.Font = new Font("宋体", 11f);
            ygjc.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.datamuen.Controls.Add(ygjc);
            this.ygjc.Click += new System.EventHandler(this.ygjc_Click);
            this.ygjc.MouseEnter += new System.EventHandler(this.ygjc_MouseEnter);
            this.ygjc.MouseLeave += new System.EventHandler(this.ygjc_MouseLeave);



            #region 员工奖惩标识
            PictureBox yim2 = new PictureBox();
            yim2.Size = new System.Drawing.Size(ico_x, ico_y);
            yim2.Location = new System.Drawing.Point(ico_locationx, ygda.Location.Y + ygda.Height + 5);
            yim2.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_jcico.png");
            this.datamuen.Controls.Add(yim2);
#endregion

#endregion
            #endregion

            #region 员工异动按钮
            /// <summary>
            /// 员工异动按钮
            /// </summary>
            /// 

            #region 员工异动
            ygyd = new Label();
            ygyd.Text = "员工异动";
            ygyd.Location = new Point(small_locationx, ygjc.Location.Y + ygjc.Height + 5);
            ygyd.Size = new Size(small_sizex, small_sizey);
            ygyd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ygyd.Font = new Font("宋体", 11f);
            ygyd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.datamuen.Controls.Add(ygyd);
            this.ygyd.Click += new System.EventHandler(this.ygyd_Click);
            this.ygyd.MouseEnter += new System.EventHandler(this.ygyd_MouseEnter);
            this.ygyd.MouseLeave += new System.EventHandler(this.ygyd_MouseLeave);

            #region 员工异动标识
            PictureBox yim3 = new PictureBox();
            yim3.Size = new System.Drawing.Size(ico_x, ico_y);
            yim3.Location = new System.Drawing.Point(ico_locationx, ygjc.Location.Y + ygjc.Height + 5);
            yim3.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_ydico.png");
            this.datamuen.Controls.Add(yim3);
#endregion

#endregion
            #endregion

            #region 员工评定按钮
            /// <summary>
            /// 员工评定按钮
               /// </summary>
            #region 员工评定
            ygpd = new Label();
            ygpd.Text = "员工评定";
            ygpd.Location = new Point(small_locationx, ygyd.Location.Y + ygyd.Height + 5);
            ygpd.Size = new Size(small_sizex, small_sizey);
            ygpd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ygpd.Font = new Font("宋体", 11f);
            ygpd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.datamuen.Controls.Add(ygpd);
            this.ygpd.Click += new System.EventHandler(this.ygpd_Click);
            this.ygpd.MouseEnter += new System.EventHandler(this.ygpd_MouseEnter);
            this.ygpd.MouseLeave += new System.EventHandler(this.ygpd_MouseLeave);

            #region 员工评定标识
            PictureBox yim4 = new PictureBox();
            yim4.Size = new System.Drawing.Size(ico_x, ico_y);
            yim4.Location = new System.Drawing.Point(ico_locationx, ygyd.Location.Y + ygyd.Height + 5);
            yim4.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_pdico.png");
            this.datamuen.Controls.Add(yim4);
            #endregion

#endregion

            #endregion
            #endregion
            #region 员工档案列表查看
            /// <summary>
            /// 员工档案列表查看
            /// </summary>
            lbtext = new PictureBox { Text = "列表查看", Location = new Point(big_locationx, datamuen.Location.Y + datamuen.Size.Height + 10),
                Size = new Size(big_sizex, big_sizey),Visible=true,BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_lbup.png"), ForeColor = System.Drawing.Color.WhiteSmoke, Font = new Font("隶书", 15f) };
            left.Controls.Add(lbtext);
            lbtext.Click += new EventHandler(lbtext_Click);
            lbtext.MouseEnter += new EventHandler(lbtext_MouseEnter);
            lbtext.MouseLeave += new EventHandler(lbtext_MouseLeave);
            /// <summary>
            /// 查看员工档案列表按钮
            /// </summary>
            #region 
            int height = 20;
            int width = 120;

            dalb = new Label();

            dalb.Text = "员工档案列表";
            dalb.Location = new System.Drawing.Point(small_locationx, small_locationy);
            dalb.Size = new System.Drawing.Size(width, height);
            dalb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            dalb.Font = new System.Drawing.Font("宋体", 11f);
            dalb.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblookmuen.Controls.Add(dalb);
            this.dalb.Click += new System.EventHandler(this.dalb_Click);
            this.dalb.MouseEnter += new System.EventHandler(this.dalb_MouseEnter);
            this.dalb.MouseLeave += new System.EventHandler(this.dalb_MouseLeave);

            #region 员工档案列表标识
            PictureBox yilm1 = new PictureBox();
            yilm1.Size = new System.Drawing.Size(ico_x, ico_y);
            yilm1.Location = new System.Drawing.Point(ico_locationx, small_locationy);
            yilm1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_ydico.png");
            this.lblookmuen.Controls.Add(yilm1);
#endregion
            #endregion

            /// <summary>
            /// 查看员工奖惩列表
            /// </summary>
            #region
            jclb = new Label();
            jclb.Text = "员工奖惩列表";
            jclb.Location = new System.Drawing.Point(small_locationx, dalb.Location.Y + dalb.Height + 5);
            jclb.Size = new System.Drawing.Size(width, height);
            jclb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            jclb.Font = new System.Drawing.Font("宋体", 11f);
            jclb.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblookmuen.Controls.Add(jclb);
            this.jclb.Click += new System.EventHandler(this.jclb_Click);
            this.jclb.MouseEnter += new System.EventHandler(this.jclb_MouseEnter);
            this.jclb.MouseLeave += new System.EventHandler(this.jclb_MouseLeave);

            #region 员工奖惩列表标识
            PictureBox yilm2 = new PictureBox();
            yilm2.Size = new System.Drawing.Size(ico_x, ico_y);
            yilm2.Location = new System.Drawing.Point(ico_locationx, dalb.Location.Y + dalb.Height + 5);
            yilm2.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_jclbico.png");
            this.lblookmuen.Controls.Add(yilm2);
#endregion

#endregion

            #region 查看员工异动列表
            ydlb = new Label();

            ydlb.Text = "员工异动列表";
            ydlb.Location = new System.Drawing.Point(small_locationx, jclb.Location.Y + jclb.Height + 5);
            ydlb.Size = new System.Drawing.Size(width, height);
            ydlb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ydlb.Font = new System.Drawing.Font("宋体", 11f);
            ydlb.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblookmuen.Controls.Add(ydlb);
            this.ydlb.Click += new System.EventHandler(this.ydlb_Click);
            this.ydlb.MouseEnter += new System.EventHandler(this.ydlb_MouseEnter);
            this.ydlb.MouseLeave += new System.EventHandler(this.ydlb_MouseLeave);

            #region 员工异动列表标识
            PictureBox yilm4 = new PictureBox();
            yilm4.Size = new System.Drawing.Size(ico_x, ico_y);
            yilm4.Location = new System.Drawing.Point(ico_locationx, jclb.Location.Y + jclb.Height + 5);
            yilm4.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_ydlbico.png");
            this.lblookmuen.Controls.Add(yilm4);
#endregion

#endregion

            #region 查看员工评定列表
            pdlb = new Label();
            pdlb.Text = "员工评定列表";
            pdlb.Location = new System.Drawing.Point(small_locationx, ydlb.Location.Y + ydlb.Height + 5);
            pdlb.Size = new System.Drawing.Size(width, height);
            pdlb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pdlb.Font = new System.Drawing.Font("宋体", 11f);
            pdlb.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblookmuen.Controls.Add(pdlb);
            this.pdlb.Click += new System.EventHandler(this.pdlb_Click);
            this.pdlb.MouseEnter += new System.EventHandler(this.pdlb_MouseEnter);
            this.pdlb.MouseLeave += new System.EventHandler(this.pdlb_MouseLeave);

            #region 员工评定列表标识
            PictureBox yilm5 = new PictureBox();
            yilm5.Size = new System.Drawing.Size(ico_x, ico_y);
            yilm5.Location = new System.Drawing.Point(ico_locationx, ydlb.Location.Y + ydlb.Height + 5);
            yilm5.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_pdlbico.png");
            this.lblookmuen.Controls.Add(yilm5);
#endregion

#endregion
#endregion

            #region 员工考勤
            /// <summary>
            /// 考勤文字按钮
            /// </summary>
            kqtext = new PictureBox{Text = "考勤管理", Location = new Point(big_locationx, lblookmuen.Size.Height + lblookmuen.Location.Y + 10),
                Size = new Size(big_sizex, big_sizey), ForeColor = System.Drawing.Color.WhiteSmoke,BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_kqup.png"),Visible=true,
                Font = new Font("隶书", 15f)};
            left.Controls.Add(kqtext);

            this.kqtext.Click += new System.EventHandler(this.kqtext_Click);
            this.kqtext.MouseEnter += new System.EventHandler(this.kqtext_MouseEnter);
            this.kqtext.MouseLeave += new System.EventHandler(this.kqtext_MouseLeave);
            /// <summary>
            /// 读取考勤按钮
            /// </summary>
            #region 
            readkq = new Label();
            readkq.Text = "读取考勤信息";
            readkq.Location = new System.Drawing.Point(small_locationx, small_locationy);
            readkq.Size = new System.Drawing.Size(width, height);
            readkq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            readkq.Font = new System.Drawing.Font("宋体", 11f);
            readkq.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.kqdata.Controls.Add(readkq);
            this.readkq.Click += new System.EventHandler(this.readkq_Click);
            this.readkq.MouseEnter += new System.EventHandler(this.readkq_MouseEnter);
            this.readkq.MouseLeave += new System.EventHandler(this.readkq_MouseLeave);


            #region 考勤按钮标识
            PictureBox kqim1 = new PictureBox();
            kqim1.Location = new System.Drawing.Point(ico_locationx, small_locationy);
            kqim1.Size = new System.Drawing.Size(ico_x, ico_y);

            kqim1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_readkqico.png");
            this.kqdata.Controls.Add(kqim1);
            #endregion

            #endregion

            /// <summary>
            /// 自动生成考勤按钮
            /// </summary>
            #region 
            zhizkq = new Label();
            zhizkq.Text = "考勤表格生成";
            zhizkq.Location = new System.Drawing.Point(small_locationx, readkq.Height + readkq.Location.Y + 5);
            zhizkq.Size = new System.Drawing.Size(width, height);
            zhizkq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            zhizkq.Font = new System.Drawing.Font("宋体", 11f);
            zhizkq.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.kqdata.Controls.Add(zhizkq);
            this.zhizkq.Click += new System.EventHandler(this.zhizkq_Click);
            this.zhizkq.MouseEnter += new System.EventHandler(this.zhizkq_MouseEnter);
            this.zhizkq.MouseLeave += new System.EventHandler(this.zhizkq_MouseLeave);

            #region 考勤按钮标识
            PictureBox kqim2 = new PictureBox();
            kqim2.Size = new System.Drawing.Size(ico_x, ico_y);

            kqim2.Location = new System.Drawing.Point(ico_locationx, readkq.Height + readkq.Location.Y + 5);
            kqim2.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_coutkqico.png");
            this.kqdata.Controls.Add(kqim2);
            #endregion

            #endregion
            /// <summary>
            /// 更改考勤按钮
            /// </summary>
            #region
            updatekq = new Label();
            updatekq.Text = "更改考勤信息";
            updatekq.Location = new System.Drawing.Point(small_locationx, zhizkq.Location.Y + zhizkq.Height + 5);
            updatekq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            updatekq.Font = new System.Drawing.Font("宋体", 11f);
            updatekq.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.kqdata.Controls.Add(updatekq);
            this.updatekq.Click += new System.EventHandler(this.updatekq_Click);
            this.updatekq.MouseEnter += new System.EventHandler(this.updatekq_MouseEnter);
            this.updatekq.MouseLeave += new System.EventHandler(this.updatekq_MouseLeave);

            #region 考勤按钮标识
            PictureBox kqim3 = new PictureBox();
            kqim3.Size = new System.Drawing.Size(ico_x, ico_y);
            kqim3.Location = new System.Drawing.Point(ico_locationx, zhizkq.Location.Y + zhizkq.Height + 5);
            kqim3.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_updatekqico.png");
            this.kqdata.Controls.Add(kqim3);
            #endregion

            #endregion


            /// <summary>
            /// 考勤统计按钮
            /// </summary>
            #region
            kqborw = new Label();
            kqborw.Text = "考勤统计浏览";
            kqborw.Location = new System.Drawing.Point(small_locationx, updatekq.Height + updatekq.Location.Y + 5);
            kqborw.Size = new System.Drawing.Size(width, height);
            kqborw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            kqborw.Font = new System.Drawing.Font("宋体", 11f);
            kqborw.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.kqdata.Controls.Add(kqborw);

            this.kqborw.Click += new System.EventHandler(this.kqborw_Click);
            this.kqborw.MouseEnter += new System.EventHandler(this.kqborw_MouseEnter);
            this.kqborw.MouseLeave += new System.EventHandler(this.kqborw_MouseLeave);

            #region 考勤标识
            PictureBox kqim4 = new PictureBox();
            kqim4.Location = new System.Drawing.Point(ico_locationx, updatekq.Height + updatekq.Location.Y + 5);
            kqim4.Size = new System.Drawing.Size(ico_x, ico_y);
            kqim4.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_searchkqico.png");
            this.kqdata.Controls.Add(kqim4);
#endregion


#endregion
#endregion
           #region 员工分析
            /// <summary>
            /// 综合分析文字按钮
            /// </summary>
            zhtext = new PictureBox{Text = "综合分析", Location = new Point(big_locationx, kqdata.Location.Y + kqdata.Size.Height + 10),
                Size = new Size(big_sizex, big_sizey), ForeColor = System.Drawing.Color.WhiteSmoke,BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_zhup.png"),
                Font = new Font("隶书", 15f)};
            left.Controls.Add(zhtext);
            this.zhtext.Click += new System.EventHandler(this.zhtext_Click);
            this.zhtext.MouseEnter+=new EventHandler(zhtext_MouseEnter);
            this.zhtext.MouseLeave+=new EventHandler(this.zhtext_MouseLeave);

            #region 人事文档
            zhfx = new Label();
            zhfx.Text = "人事各类文档";
            zhfx.Location = new System.Drawing.Point(small_locationx, small_locationy);
            zhfx.Size = new System.Drawing.Size(width, height);
            zhfx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            zhfx.Font = new System.Drawing.Font("宋体", 11f);
            zhfx.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.zhmuen.Controls.Add(zhfx);
            this.zhfx.Click += new System.EventHandler(this.zhfx_Click);
            this.zhfx.MouseEnter += new System.EventHandler(this.zhfx_MouseEnter);
            this.zhfx.MouseLeave += new System.EventHandler(this.zhfx_MouseLeave);

            #region zhfx标识
            PictureBox zhim1 = new PictureBox();
            zhim1.Size = new System.Drawing.Size(ico_x, ico_y);
            zhim1.Location = new System.Drawing.Point(ico_locationx, small_locationy);
            zhim1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_fxico.png");
            this.zhmuen.Controls.Add(zhim1);
            #endregion

            #endregion

            #region 结构分析
            /// <summary>
            /// zhjg
            /// </summary>
            /// 
            zhjg = new Label();
            zhjg.Text = "人员结构分析";
            zhjg.Location = new System.Drawing.Point(small_locationx, zhfx.Location.Y + zhfx.Height + 5);
            zhjg.Size = new System.Drawing.Size(width, height);
            zhjg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            zhjg.Font = new System.Drawing.Font("宋体", 11f);
            zhjg.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.zhmuen.Controls.Add(zhjg);
            this.zhjg.Click += new System.EventHandler(this.zhjg_Click);
            this.zhjg.MouseEnter += new System.EventHandler(this.zhjg_MouseEnter);
            this.zhjg.MouseLeave += new System.EventHandler(this.zhjg_MouseLeave);

            #region 结构分析

            PictureBox zhim2 = new PictureBox();
            zhim2.Size = new System.Drawing.Size(ico_x, ico_y);
            zhim2.Location = new System.Drawing.Point(ico_locationx, zhfx.Location.Y + zhfx.Height + 5);
            zhim2.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/img/y_ico/y_jgico.png");
            this.zhmuen.Controls.Add(zhim2);
#endregion

#endregion



#endregion

        }
        private void zhjg_MouseLeave(object sender, EventArgs e)
        {
            this.zhjg.ForeColor = System.Drawing.Color.WhiteSmoke;
            zhjg.Font = new Font(zhjg.Font, FontStyle.Regular);
            this.zhjg.Cursor = System.Windows.Forms.Cursors.Default;      
        }

        private void zhjg_MouseEnter(object sender, EventArgs e)
        {
            this.zhjg.ForeColor = System.Drawing.Color.GreenYellow;     
            this.zhjg.Cursor = System.Windows.Forms.Cursors.Hand;
            zhjg.Font = new Font(zhjg.Font, FontStyle.Bold);   
        }

        private void zhfx_MouseLeave(object sender, EventArgs e)
        {
            this.zhfx.ForeColor = System.Drawing.Color.WhiteSmoke;
            zhfx.Font = new Font(zhfx.Font, FontStyle.Regular);
            this.zhfx.Cursor = System.Windows.Forms.Cursors.Default;      
        }

        private void zhfx_MouseEnter(object sender, EventArgs e)
        {
            this.zhfx.ForeColor = System.Drawing.Color.GreenYellow;   
            this.zhfx.Cursor = System.Windows.Forms.Cursors.Hand;
            zhfx.Font = new Font(zhfx.Font, FontStyle.Bold);
            
        }

        private void kqborw_MouseLeave(object sender, EventArgs e)
        {
            this.kqborw.ForeColor = System.Drawing.Color.WhiteSmoke;
            kqborw.Font = new Font(kqborw.Font, FontStyle.Regular);
            this.kqborw.Cursor = System.Windows.Forms.Cursors.Default;      
        }

        private void kqborw_MouseEnter(object sender, EventArgs e)
        {
            kqborw.ForeColor = System.Drawing.Color.GreenYellow;
            kqborw.Cursor = System.Windows.Forms.Cursors.Hand;
            kqborw.Font = new Font(kqborw.Font, FontStyle.Bold);   
        }

        private void updatekq_MouseLeave(object sender, EventArgs e)
        {
            this.updatekq.ForeColor = System.Drawing.Color.WhiteSmoke;
            updatekq.Font = new Font(updatekq.Font, FontStyle.Regular);
            this.updatekq.Cursor = System.Windows.Forms.Cursors.Default;      
        }

        private void updatekq_MouseEnter(object sender, EventArgs e)
        {
           
            this.updatekq.ForeColor = System.Drawing.Color.GreenYellow;        
            this.updatekq.Cursor = System.Windows.Forms.Cursors.Hand;
            updatekq.Font = new Font(updatekq.Font, FontStyle.Bold);
        }

        private void zhizkq_MouseLeave(object sender, EventArgs e)
        {
            zhizkq.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.zhizkq.Cursor = System.Windows.Forms.Cursors.Default;
            zhizkq.Font = new Font(zhizkq.Font, FontStyle.Regular);
        }

        private void zhizkq_MouseEnter(object sender, EventArgs e)
        {
            zhizkq.ForeColor = System.Drawing.Color.GreenYellow;
            this.zhizkq.Cursor = System.Windows.Forms.Cursors.Hand;
            zhizkq.Font = new Font(zhizkq.Font, FontStyle.Bold);
        }

        private void readkq_MouseLeave(object sender, EventArgs e)
        {
            this.readkq.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.readkq.Cursor = System.Windows.Forms.Cursors.Default;
            readkq.Font = new Font(readkq.Font, FontStyle.Regular);
        }

        private void readkq_MouseEnter(object sender, EventArgs e)
        {
            this.readkq.ForeColor = System.Drawing.Color.GreenYellow;
            this.readkq.Cursor = System.Windows.Forms.Cursors.Hand;
            readkq.Font = new Font(readkq.Font, FontStyle.Bold);
        }

        private void pdlb_MouseLeave(object sender, EventArgs e)
        {
            this.pdlb.ForeColor = System.Drawing.Color.White;
            this.pdlb.Cursor = System.Windows.Forms.Cursors.Default;
            pdlb.Font = new Font(pdlb.Font, FontStyle.Regular);
        }

        private void pdlb_MouseEnter(object sender, EventArgs e)
        {
            this.pdlb.ForeColor = System.Drawing.Color.GreenYellow;
            this.pdlb.Cursor = System.Windows.Forms.Cursors.Hand;
            pdlb.Font = new Font(pdlb.Font, FontStyle.Bold);
        }

        private void ydlb_MouseLeave(object sender, EventArgs e)
        {
            this.ydlb.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ydlb.Cursor = System.Windows.Forms.Cursors.Default;
            ydlb.Font = new Font(ydlb.Font, FontStyle.Regular);
        }

        private void ydlb_MouseEnter(object sender, EventArgs e)
        {
            this.ydlb.ForeColor = System.Drawing.Color.GreenYellow;
            this.ydlb.Cursor = System.Windows.Forms.Cursors.Hand;
            ydlb.Font = new Font(ydlb.Font, FontStyle.Bold);
        }

        private void jclb_MouseLeave(object sender, EventArgs e)
        {
            this.jclb.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.jclb.Cursor = System.Windows.Forms.Cursors.Default;
            jclb.Font = new Font(jclb.Font, FontStyle.Regular);
        }

        private void jclb_MouseEnter(object sender, EventArgs e)
        {
            this.jclb.ForeColor = System.Drawing.Color.GreenYellow;
            this.jclb.Cursor = System.Windows.Forms.Cursors.Hand;
            jclb.Font = new Font(jclb.Font, FontStyle.Bold);
        }

        private void dalb_MouseLeave(object sender, EventArgs e)
        {
            this.dalb.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.dalb.Cursor = System.Windows.Forms.Cursors.Default;
            dalb.Font = new Font(dalb.Font, FontStyle.Regular);
        }

        private void dalb_MouseEnter(object sender, EventArgs e)
        {
           
            this.dalb.ForeColor = System.Drawing.Color.GreenYellow;
            this.dalb.Cursor = System.Windows.Forms.Cursors.Hand;
            dalb.Font = new Font(dalb.Font, FontStyle.Bold);
        }

        private void ygpd_MouseLeave(object sender, EventArgs e)
        {
            this.ygpd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ygpd.Cursor = System.Windows.Forms.Cursors.Default;
            ygpd.Font = new Font(ygpd.Font, FontStyle.Regular);
        }

        private void ygpd_MouseEnter(object sender, EventArgs e)
        {
            this.ygpd.ForeColor = System.Drawing.Color.GreenYellow;
            this.ygpd.Cursor = System.Windows.Forms.Cursors.Hand;
            ygpd.Font = new Font(ygpd.Font, FontStyle.Bold);
        }

        private void ygyd_MouseLeave(object sender, EventArgs e)
        {
            this.ygyd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ygyd.Cursor = System.Windows.Forms.Cursors.Default;
            ygyd.Font = new Font(ygyd.Font, FontStyle.Regular);
        }

        private void ygyd_MouseEnter(object sender, EventArgs e)
        {
            this.ygyd.ForeColor = System.Drawing.Color.GreenYellow;
            this.ygyd.Cursor = System.Windows.Forms.Cursors.Hand;
            ygyd.Font = new Font(ygyd.Font, FontStyle.Bold);
        }

        private void ygjc_MouseLeave(object sender, EventArgs e)
        {
            this.ygjc.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ygjc.Cursor = System.Windows.Forms.Cursors.Default;
            ygjc.Font = new Font(jclb.Font, FontStyle.Regular);
        }

        private void ygjc_MouseEnter(object sender, EventArgs e)
        {
            this.ygjc.ForeColor = System.Drawing.Color.GreenYellow;
            this.ygjc.Cursor = System.Windows.Forms.Cursors.Hand;
            ygjc.Font = new Font(ygjc.Font, FontStyle.Bold);
        }

        private void ygda_MouseLeave(object sender, EventArgs e)
        {
            ygda.ForeColor = System.Drawing.Color.WhiteSmoke;
            ygda.Font = new Font(ygda.Font, FontStyle.Regular);
            this.ygda.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void ygda_MouseEnter(object sender, EventArgs e)
        {
            this.ygda.ForeColor = System.Drawing.Color.GreenYellow;
            this.ygda.Cursor = System.Windows.Forms.Cursors.Hand;
            ygda.Font = new Font(ygda.Font, FontStyle.Bold);
        }



        private void zhtext_MouseLeave(object sender, EventArgs e)
        {

        }

        private void zhtext_MouseEnter(object sender, EventArgs e)
        {

        }

        private void kqtext_MouseLeave(object sender, EventArgs e)
        {
        }

        private void kqtext_MouseEnter(object sender, EventArgs e)
        {

        }

        private void lbtext_MouseLeave(object sender, EventArgs e)
        {
        }

        private void lbtext_MouseEnter(object sender, EventArgs e)
        {

        }

        private void datala_MouseLeave(object sender, EventArgs e)
        {
        }

        private void datala_MouseEnter(object sender, EventArgs e)
        {
        }

        private void zhizkq_Click(object sender, EventArgs e)
        {

          this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.OliveDrab;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("prkq"))
            {
                TatolForm l = new TatolForm();
                l.TopLevel = false;
                if (PreventionRepeat(l))
                {
                    return;
                }
                right.Controls.Add(l);
                l.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
      
        }

        private void kqborw_Click(object sender, EventArgs e)
        {
            
         this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.OliveDrab;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("lookkq"))
            {
                KdayForm ky4 = new KdayForm(null, null, null);
            ky4.TopLevel = false;
            if (PreventionRepeat(ky4))
            {
                return;
            }
            right.Controls.Add(ky4);
            ky4.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void updatekq_Click(object sender, EventArgs e)
        {
           
            
         this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.OliveDrab;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("updatekq"))
            {
                KqForm kq = new KqForm();
            kq.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void readkq_Click(object sender, EventArgs e)
        {
           
            
         this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.OliveDrab;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("readkq"))
            {
                ReadkqForm read = new ReadkqForm();
            read.TopLevel = false;
            if (PreventionRepeat(read))
            {
                return;
            }
            right.Controls.Add(read);
            read.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void zhjg_Click(object sender, EventArgs e)
        {
              this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.OliveDrab;
            if (MenberClass.ManageRole.strinfo.Contains("jgfx"))
            {
                ZhForm zhFrm = new ZhForm();
                zhFrm.TopLevel = false;
                if (PreventionRepeat(zhFrm))
                {
                    return;
                }
                right.Controls.Add(zhFrm);
                zhFrm.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void zhfx_Click(object sender, EventArgs e)
        {
            
          this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.OliveDrab;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("zhfx"))
            {
                FileFrm fileFrm = new FileFrm();
                fileFrm.TopLevel = false;
                if (PreventionRepeat(fileFrm))
                {
                    return;
                }
                right.Controls.Add(fileFrm);
                fileFrm.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }


        private void pdlb_Click(object sender, EventArgs e)
        {
            
          this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.OliveDrab;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("lookpd"))
            {
                KpFarForm kpfarFrm = new KpFarForm();
            kpfarFrm.TopLevel = false;
            if (PreventionRepeat(kpfarFrm))
            {
                return;
            }
            right.Controls.Add(kpfarFrm);
            kpfarFrm.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void ydlb_Click(object sender, EventArgs e)
        {
           
          this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.OliveDrab;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("lookyd"))
            {
                DdFarForm ddfar = new DdFarForm();
            ddfar.TopLevel = false;
            if (PreventionRepeat(ddfar))
            {
                return;
            }
            right.Controls.Add(ddfar);
            ddfar.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
            
        }

        private void jclb_Click(object sender, EventArgs e)
        {
            
         this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.OliveDrab;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("lookjc"))
            {
                JcFarForm jcfar = new JcFarForm();
                jcfar.TopLevel = false;
                if (PreventionRepeat(jcfar))
                {
                    return;
                }
                right.Controls.Add(jcfar);
                jcfar.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void dalb_Click(object sender, EventArgs e)
        {
           
          this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.OliveDrab;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("lookda"))
            {
                PeoLbFrom peolb = new PeoLbFrom();
            peolb.TopLevel = false;
            if (PreventionRepeat(peolb))
            {
                return;
            }
            right.Controls.Add(peolb);
            peolb.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void ygpd_Click(object sender, EventArgs e)
        {
          this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.OliveDrab;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("addpd"))
            {
                KpForm kpform = new KpForm(null);
            kpform.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void ygyd_Click(object sender, EventArgs e)
        {
         this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.OliveDrab;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("addyd"))
            {
                DdForm ddform = new DdForm(null);
            ddform.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
            
        }

        private void ygjc_Click(object sender, EventArgs e)
        {
            
        this.ygda.BackColor = Color.Transparent;
            this.ygjc.BackColor = Color.OliveDrab;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("addjc"))
            {
                JCForm jcform = new JCForm(null, null);
            jcform.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
      
        }
        /// <summary>
        ///  防止再次开启窗口
        /// </summary>
        /// <param name="fromName">此时表格名字</param>
        /// <returns></returns>
        public bool PreventionRepeat(Form fromName)
        {
           
            bool peovantionflag = false;
            foreach (Form f in right.Controls)
            {
                if (f.Name == fromName.Name)
                {
                    f.Visible = true;
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.Activate();
                    f.Refresh();
                   right.Refresh();
                   
                }
              
                else
                {
                    f.Close();
                    right.Controls.Add(fromName);
                    fromName.Show();
                   
                }
                 peovantionflag = true;
            }

            return peovantionflag;
        }


        /// <summary>
        /// 员工档案按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ygda_Click(object sender, EventArgs e)
        {
            this.ygda.BackColor = Color.OliveDrab;
            this.ygjc.BackColor = Color.Transparent;
            this.ygyd.BackColor = Color.Transparent;
            this.ygpd.BackColor = Color.Transparent;
            this.dalb.BackColor = Color.Transparent;
            this.jclb.BackColor = Color.Transparent;
            this.ydlb.BackColor = Color.Transparent;
            this.pdlb.BackColor = Color.Transparent;
            this.readkq.BackColor = Color.Transparent;
            this.zhizkq.BackColor = Color.Transparent;
            this.updatekq.BackColor = Color.Transparent;
            this.kqborw.BackColor = Color.Transparent;
            this.zhfx.BackColor = Color.Transparent;
            this.zhjg.BackColor = Color.Transparent;
            if (MenberClass.ManageRole.strinfo.Contains("addda"))
            {
                EmpForm emp = new EmpForm(null);
                emp.Show();
            }
            else
            {
                MessageBox.Show("你所在的组权限不够，无法对此修改及时与管理员联系！", "提示");
            }
        }

        private void zhtext_Click(object sender, EventArgs e)
        {
            if (zhmuen.Visible == true)
            {
                zhmuen.Visible = false;
                zhtext.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_zhdown.png");
            }       
            else
            {
                zhmuen.Visible = true;
                zhtext.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_zhup.png");
            }
            
        }

        private void kqtext_Click(object sender, EventArgs e)
        {
            if (kqdata.Visible == true)
            {
                kqdata.Visible = false;
                kqtext.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_kqdown.png");
                zhtext.Location = new Point(zhtext.Location.X, zhtext.Location.Y - kqdata.Height);
                zhmuen.Location = new Point(zhmuen.Location.X, zhmuen.Location.Y - kqdata.Height);
            }
            else
            {
                kqdata.Visible = true;
                kqtext.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_kqup.png");
                zhtext.Location = new Point(zhtext.Location.X, zhtext.Location.Y + kqdata.Height);
                zhmuen.Location = new Point(zhmuen.Location.X, zhmuen.Location.Y + kqdata.Height);
            }
        }

        private void lbtext_Click(object sender, EventArgs e)
        {
            if (lblookmuen.Visible == true)
            {
                lblookmuen.Visible = false;
                lbtext.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_lbdown.png");
                kqtext.Location = new Point(kqtext.Location.X, kqtext.Location.Y - lblookmuen.Height);
                kqdata.Location = new Point(kqdata.Location.X, kqdata.Location.Y - lblookmuen.Height);
                zhtext.Location = new Point(zhtext.Location.X, zhtext.Location.Y - lblookmuen.Height);
                zhmuen.Location = new Point(zhmuen.Location.X, zhmuen.Location.Y - lblookmuen.Height);
            }
            else
            {
                lblookmuen.Visible = true;
                lbtext.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_lbup.png");
                kqtext.Location = new Point(kqtext.Location.X, kqtext.Location.Y + lblookmuen.Height);
                kqdata.Location = new Point(kqdata.Location.X, kqdata.Location.Y + lblookmuen.Height);
                zhtext.Location = new Point(zhtext.Location.X, zhtext.Location.Y + lblookmuen.Height);
                zhmuen.Location = new Point(zhmuen.Location.X, zhmuen.Location.Y + lblookmuen.Height);
            }
        }

        private void datala_Click(object sender, EventArgs e)
        {
            if (datamuen.Visible == true)
            {
                datamuen.Visible = false;
                datala.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_datadown.png");
                lbtext.Location = new Point(lbtext.Location.X, lbtext.Location.Y - datamuen.Height);
                lblookmuen.Location = new Point(lblookmuen.Location.X, lblookmuen.Location.Y - datamuen.Height);
                kqtext.Location = new Point(kqtext.Location.X, kqtext.Location.Y - datamuen.Height);
                kqdata.Location = new Point(kqdata.Location.X, kqdata.Location.Y - datamuen.Height);
                zhtext.Location = new Point(zhtext.Location.X, zhtext.Location.Y - datamuen.Height);
                zhmuen.Location = new Point(zhmuen.Location.X, zhmuen.Location.Y - datamuen.Height);
            }
            else
            {
                datamuen.Visible = true;
                datala.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/img/y_dataup.png");
                lbtext.Location = new Point(lbtext.Location.X, lbtext.Location.Y + datamuen.Height);
                lblookmuen.Location = new Point(lblookmuen.Location.X, lblookmuen.Location.Y + datamuen.Height);
                kqtext.Location = new Point(kqtext.Location.X, kqtext.Location.Y + datamuen.Height);
                kqdata.Location = new Point(kqdata.Location.X, kqdata.Location.Y + datamuen.Height);
                zhtext.Location = new Point(zhtext.Location.X, zhtext.Location.Y + datamuen.Height);
                zhmuen.Location = new Point(zhmuen.Location.X, zhmuen.Location.Y + datamuen.Height);
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.left = new System.Windows.Forms.Panel();
            this.zhmuen = new System.Windows.Forms.Panel();
            this.kqdata = new System.Windows.Forms.Panel();
            this.lblookmuen = new System.Windows.Forms.Panel();
            this.datamuen = new System.Windows.Forms.Panel();
            this.right = new System.Windows.Forms.Panel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.left.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.left);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.right);
            this.splitContainer1.Size = new System.Drawing.Size(857, 683);
            this.splitContainer1.SplitterDistance = 120;
            this.splitContainer1.TabIndex = 0;
            // 
            // left
            // 
            this.left.AutoScroll = true;
            this.left.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.left.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.left.Controls.Add(this.zhmuen);
            this.left.Controls.Add(this.kqdata);
            this.left.Controls.Add(this.lblookmuen);
            this.left.Controls.Add(this.datamuen);
            this.left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.left.Location = new System.Drawing.Point(0, 0);
            this.left.Name = "left";
            this.left.Size = new System.Drawing.Size(120, 683);
            this.left.TabIndex = 0;
            // 
            // zhmuen
            // 
            this.zhmuen.BackColor = System.Drawing.Color.Transparent;
            this.zhmuen.Location = new System.Drawing.Point(15, 489);
            this.zhmuen.Name = "zhmuen";
            this.zhmuen.Size = new System.Drawing.Size(153, 100);
            this.zhmuen.TabIndex = 7;
            // 
            // kqdata
            // 
            this.kqdata.BackColor = System.Drawing.Color.Transparent;
            this.kqdata.Location = new System.Drawing.Point(15, 334);
            this.kqdata.Name = "kqdata";
            this.kqdata.Size = new System.Drawing.Size(153, 120);
            this.kqdata.TabIndex = 5;
            // 
            // lblookmuen
            // 
            this.lblookmuen.BackColor = System.Drawing.Color.Transparent;
            this.lblookmuen.Location = new System.Drawing.Point(15, 185);
            this.lblookmuen.Name = "lblookmuen";
            this.lblookmuen.Size = new System.Drawing.Size(153, 113);
            this.lblookmuen.TabIndex = 3;
            // 
            // datamuen
            // 
            this.datamuen.BackColor = System.Drawing.Color.Transparent;
            this.datamuen.Location = new System.Drawing.Point(15, 35);
            this.datamuen.Name = "datamuen";
            this.datamuen.Size = new System.Drawing.Size(153, 115);
            this.datamuen.TabIndex = 1;
            // 
            // right
            // 
            this.right.AutoScroll = true;
            this.right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.right.Location = new System.Drawing.Point(0, 0);
            this.right.Name = "right";
            this.right.Size = new System.Drawing.Size(733, 683);
            this.right.TabIndex = 0;
            // 
            // EmpSysMuenFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(857, 683);
            this.Controls.Add(this.splitContainer1);
            this.Name = "EmpSysMuenFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EmpSysMuenFrm";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.left.ResumeLayout(false);
            this.ResumeLayout(false);

        }



#endregion

    }
}
