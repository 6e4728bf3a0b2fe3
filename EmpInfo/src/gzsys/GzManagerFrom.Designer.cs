namespace EmpInfo.gzsys
{
    partial class GzManagerFrom
    {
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Split = new System.Windows.Forms.SplitContainer();
            this.Cssz = new System.Windows.Forms.Panel();
            this.lbCssz = new System.Windows.Forms.Label();
            this.CsszVal = new System.Windows.Forms.Panel();
            this.p1 = new System.Windows.Forms.Panel();
            this.lbGzgl = new System.Windows.Forms.Label();
            this.GzscVal = new System.Windows.Forms.Panel();
            this.p3 = new System.Windows.Forms.Panel();
            this.lbHz = new System.Windows.Forms.Label();
            this.hzVal = new System.Windows.Forms.Panel();
            this.p2 = new System.Windows.Forms.Panel();
            this.lbJxkh = new System.Windows.Forms.Label();
            this.cp = new System.Windows.Forms.Panel();
            this.gzzt = new System.Windows.Forms.Label();
            this.gzsz = new System.Windows.Forms.Label();
            this.gzsc = new System.Windows.Forms.Label();
            this.gzjs = new System.Windows.Forms.Label();
            this.gztj = new System.Windows.Forms.Label();
            this.kpilb = new System.Windows.Forms.Label();
            this.kpizw = new System.Windows.Forms.Label();
            this.ygjx = new System.Windows.Forms.Label();
            this.jxwd = new System.Windows.Forms.Label();
            this.comYear = new System.Windows.Forms.ComboBox();
            this.comMonth = new System.Windows.Forms.ComboBox();
            this.tvZt = new System.Windows.Forms.TreeView();
            this.chicontrol = new System.Windows.Forms.Panel();
            this.pl2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbNews = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbjsq = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbUser = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbPart = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.Split.Panel1.SuspendLayout();
            this.Split.Panel2.SuspendLayout();
            this.Split.SuspendLayout();
            this.Cssz.SuspendLayout();
            this.CsszVal.SuspendLayout();
            this.p1.SuspendLayout();
            this.GzscVal.SuspendLayout();
            this.p3.SuspendLayout();
            this.hzVal.SuspendLayout();
            this.p2.SuspendLayout();
            this.cp.SuspendLayout();
            this.pl2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Split);
            this.panel1.Controls.Add(this.pl2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1342, 666);
            this.panel1.TabIndex = 0;
            // 
            // Split
            // 
            this.Split.BackColor = System.Drawing.Color.Transparent;
            this.Split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Split.Location = new System.Drawing.Point(0, 0);
            this.Split.Name = "Split";
            // 
            // Split.Panel1
            // 
            this.Split.Panel1.AutoScroll = true;
            this.Split.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.Split.Panel1.Controls.Add(this.cp);
            this.Split.Panel1.Controls.Add(this.p2);
            this.Split.Panel1.Controls.Add(this.hzVal);
            this.Split.Panel1.Controls.Add(this.p3);
            this.Split.Panel1.Controls.Add(this.GzscVal);
            this.Split.Panel1.Controls.Add(this.p1);
            this.Split.Panel1.Controls.Add(this.CsszVal);
            this.Split.Panel1.Controls.Add(this.Cssz);
            // 
            // Split.Panel2
            // 
            this.Split.Panel2.Controls.Add(this.chicontrol);
            this.Split.Size = new System.Drawing.Size(1342, 635);
            this.Split.SplitterDistance = 181;
            this.Split.TabIndex = 5;
            this.Split.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.Split_SplitterMoving);
            // 
            // Cssz
            // 
            this.Cssz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.Cssz.Controls.Add(this.lbCssz);
            this.Cssz.Location = new System.Drawing.Point(17, 7);
            this.Cssz.Name = "Cssz";
            this.Cssz.Size = new System.Drawing.Size(153, 25);
            this.Cssz.TabIndex = 0;
            this.Cssz.Click += new System.EventHandler(this.Cssz_Click);
            // 
            // lbCssz
            // 
            this.lbCssz.BackColor = System.Drawing.Color.Transparent;
            this.lbCssz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCssz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCssz.ForeColor = System.Drawing.Color.White;
            this.lbCssz.Location = new System.Drawing.Point(0, 0);
            this.lbCssz.Name = "lbCssz";
            this.lbCssz.Size = new System.Drawing.Size(153, 25);
            this.lbCssz.TabIndex = 0;
            this.lbCssz.Text = "参数设置";
            this.lbCssz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbCssz.Click += new System.EventHandler(this.Cssz_Click);
            // 
            // CsszVal
            // 
            this.CsszVal.BackColor = System.Drawing.Color.Transparent;
            this.CsszVal.Controls.Add(this.gzsz);
            this.CsszVal.Controls.Add(this.gzzt);
            this.CsszVal.Location = new System.Drawing.Point(17, 32);
            this.CsszVal.Name = "CsszVal";
            this.CsszVal.Size = new System.Drawing.Size(153, 70);
            this.CsszVal.TabIndex = 1;
            // 
            // gzzt
            // 
            this.gzzt.AutoSize = true;
            this.gzzt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gzzt.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gzzt.ForeColor = System.Drawing.Color.White;
            this.gzzt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gzzt.Location = new System.Drawing.Point(12, 11);
            this.gzzt.Name = "gzzt";
            this.gzzt.Size = new System.Drawing.Size(121, 15);
            this.gzzt.TabIndex = 0;
            this.gzzt.Text = "   工资帐套设置";
            this.gzzt.Click += new System.EventHandler(this.gzzt_Click);
            this.gzzt.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            this.gzzt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menu_MouseMove);
            // 
            // gzsz
            // 
            this.gzsz.AutoSize = true;
            this.gzsz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gzsz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gzsz.ForeColor = System.Drawing.Color.White;
            this.gzsz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gzsz.Location = new System.Drawing.Point(12, 41);
            this.gzsz.Name = "gzsz";
            this.gzsz.Size = new System.Drawing.Size(121, 15);
            this.gzsz.TabIndex = 1;
            this.gzsz.Text = "   工资参数设置";
            this.gzsz.Click += new System.EventHandler(this.gzsz_Click);
            this.gzsz.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            this.gzsz.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menu_MouseMove);
            // 
            // p1
            // 
            this.p1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.p1.Controls.Add(this.lbGzgl);
            this.p1.Location = new System.Drawing.Point(17, 109);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(153, 25);
            this.p1.TabIndex = 2;
            this.p1.Click += new System.EventHandler(this.p1_Click);
            // 
            // lbGzgl
            // 
            this.lbGzgl.BackColor = System.Drawing.Color.Transparent;
            this.lbGzgl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGzgl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGzgl.ForeColor = System.Drawing.Color.White;
            this.lbGzgl.Location = new System.Drawing.Point(0, 0);
            this.lbGzgl.Name = "lbGzgl";
            this.lbGzgl.Size = new System.Drawing.Size(153, 25);
            this.lbGzgl.TabIndex = 0;
            this.lbGzgl.Text = "工资管理";
            this.lbGzgl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGzgl.Click += new System.EventHandler(this.p1_Click);
            // 
            // GzscVal
            // 
            this.GzscVal.BackColor = System.Drawing.Color.Transparent;
            this.GzscVal.Controls.Add(this.gztj);
            this.GzscVal.Controls.Add(this.gzjs);
            this.GzscVal.Controls.Add(this.gzsc);
            this.GzscVal.Location = new System.Drawing.Point(17, 134);
            this.GzscVal.Name = "GzscVal";
            this.GzscVal.Size = new System.Drawing.Size(153, 100);
            this.GzscVal.TabIndex = 3;
            // 
            // gzsc
            // 
            this.gzsc.AutoSize = true;
            this.gzsc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gzsc.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gzsc.ForeColor = System.Drawing.Color.White;
            this.gzsc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gzsc.Location = new System.Drawing.Point(12, 11);
            this.gzsc.Name = "gzsc";
            this.gzsc.Size = new System.Drawing.Size(121, 15);
            this.gzsc.TabIndex = 0;
            this.gzsc.Text = "   员工工资生成";
            this.gzsc.Click += new System.EventHandler(this.gzsc_Click);
            this.gzsc.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            this.gzsc.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menu_MouseMove);
            // 
            // gzjs
            // 
            this.gzjs.AutoSize = true;
            this.gzjs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gzjs.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gzjs.ForeColor = System.Drawing.Color.White;
            this.gzjs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gzjs.Location = new System.Drawing.Point(12, 41);
            this.gzjs.Name = "gzjs";
            this.gzjs.Size = new System.Drawing.Size(121, 15);
            this.gzjs.TabIndex = 1;
            this.gzjs.Text = "   月度工资计算";
            this.gzjs.Click += new System.EventHandler(this.gzjs_Click);
            this.gzjs.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            this.gzjs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menu_MouseMove);
            // 
            // gztj
            // 
            this.gztj.AutoSize = true;
            this.gztj.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gztj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gztj.ForeColor = System.Drawing.Color.White;
            this.gztj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gztj.Location = new System.Drawing.Point(12, 71);
            this.gztj.Name = "gztj";
            this.gztj.Size = new System.Drawing.Size(121, 15);
            this.gztj.TabIndex = 2;
            this.gztj.Text = "   工资统计报表";
            this.gztj.Click += new System.EventHandler(this.gztj_Click);
            this.gztj.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            this.gztj.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menu_MouseMove);
            // 
            // p3
            // 
            this.p3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.p3.Controls.Add(this.lbHz);
            this.p3.Location = new System.Drawing.Point(17, 241);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(153, 25);
            this.p3.TabIndex = 4;
            this.p3.Click += new System.EventHandler(this.p3_Click);
            // 
            // lbHz
            // 
            this.lbHz.BackColor = System.Drawing.Color.Transparent;
            this.lbHz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHz.ForeColor = System.Drawing.Color.White;
            this.lbHz.Location = new System.Drawing.Point(0, 0);
            this.lbHz.Name = "lbHz";
            this.lbHz.Size = new System.Drawing.Size(153, 25);
            this.lbHz.TabIndex = 0;
            this.lbHz.Text = "汇总报表";
            this.lbHz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHz.Click += new System.EventHandler(this.p3_Click);
            // 
            // hzVal
            // 
            this.hzVal.BackColor = System.Drawing.Color.Transparent;
            this.hzVal.Controls.Add(this.tvZt);
            this.hzVal.Controls.Add(this.comMonth);
            this.hzVal.Controls.Add(this.comYear);
            this.hzVal.Location = new System.Drawing.Point(17, 266);
            this.hzVal.Name = "hzVal";
            this.hzVal.Size = new System.Drawing.Size(153, 170);
            this.hzVal.TabIndex = 5;
            // 
            // comYear
            // 
            this.comYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comYear.FormattingEnabled = true;
            this.comYear.Location = new System.Drawing.Point(4, 6);
            this.comYear.Name = "comYear";
            this.comYear.Size = new System.Drawing.Size(80, 20);
            this.comYear.TabIndex = 0;
            // 
            // comMonth
            // 
            this.comMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMonth.FormattingEnabled = true;
            this.comMonth.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.comMonth.Location = new System.Drawing.Point(90, 6);
            this.comMonth.Name = "comMonth";
            this.comMonth.Size = new System.Drawing.Size(59, 20);
            this.comMonth.TabIndex = 1;
            // 
            // tvZt
            // 
            this.tvZt.BackColor = System.Drawing.Color.AliceBlue;
            this.tvZt.Location = new System.Drawing.Point(4, 32);
            this.tvZt.Name = "tvZt";
            this.tvZt.Size = new System.Drawing.Size(145, 132);
            this.tvZt.TabIndex = 2;
            this.tvZt.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvZt_NodeMouseDoubleClick);
            // 
            // p2
            // 
            this.p2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.p2.Controls.Add(this.lbJxkh);
            this.p2.Location = new System.Drawing.Point(17, 443);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(153, 25);
            this.p2.TabIndex = 6;
            this.p2.Click += new System.EventHandler(this.p2_Click);
            // 
            // lbJxkh
            // 
            this.lbJxkh.BackColor = System.Drawing.Color.Transparent;
            this.lbJxkh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbJxkh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbJxkh.ForeColor = System.Drawing.Color.White;
            this.lbJxkh.Location = new System.Drawing.Point(0, 0);
            this.lbJxkh.Name = "lbJxkh";
            this.lbJxkh.Size = new System.Drawing.Size(153, 25);
            this.lbJxkh.TabIndex = 0;
            this.lbJxkh.Text = "绩效考核";
            this.lbJxkh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbJxkh.Click += new System.EventHandler(this.p2_Click);
            // 
            // cp
            // 
            this.cp.BackColor = System.Drawing.Color.Transparent;
            this.cp.Controls.Add(this.jxwd);
            this.cp.Controls.Add(this.ygjx);
            this.cp.Controls.Add(this.kpizw);
            this.cp.Controls.Add(this.kpilb);
            this.cp.Location = new System.Drawing.Point(17, 468);
            this.cp.Name = "cp";
            this.cp.Size = new System.Drawing.Size(153, 128);
            this.cp.TabIndex = 7;
            // 
            // kpilb
            // 
            this.kpilb.AutoSize = true;
            this.kpilb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.kpilb.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kpilb.ForeColor = System.Drawing.Color.White;
            this.kpilb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.kpilb.Location = new System.Drawing.Point(12, 11);
            this.kpilb.Name = "kpilb";
            this.kpilb.Size = new System.Drawing.Size(121, 15);
            this.kpilb.TabIndex = 0;
            this.kpilb.Text = "   KPI指标列表";
            this.kpilb.Click += new System.EventHandler(this.kpilb_Click);
            this.kpilb.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            this.kpilb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menu_MouseMove);
            // 
            // kpizw
            // 
            this.kpizw.AutoSize = true;
            this.kpizw.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.kpizw.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kpizw.ForeColor = System.Drawing.Color.White;
            this.kpizw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.kpizw.Location = new System.Drawing.Point(12, 41);
            this.kpizw.Name = "kpizw";
            this.kpizw.Size = new System.Drawing.Size(121, 15);
            this.kpizw.TabIndex = 1;
            this.kpizw.Text = "   设置职位KPI";
            this.kpizw.Click += new System.EventHandler(this.kpizw_Click);
            this.kpizw.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            this.kpizw.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menu_MouseMove);
            // 
            // ygjx
            // 
            this.ygjx.AutoSize = true;
            this.ygjx.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ygjx.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ygjx.ForeColor = System.Drawing.Color.White;
            this.ygjx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ygjx.Location = new System.Drawing.Point(12, 71);
            this.ygjx.Name = "ygjx";
            this.ygjx.Size = new System.Drawing.Size(121, 15);
            this.ygjx.TabIndex = 2;
            this.ygjx.Text = "   员工绩效考核";
            this.ygjx.Click += new System.EventHandler(this.ygjx_Click);
            this.ygjx.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            this.ygjx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menu_MouseMove);
            // 
            // jxwd
            // 
            this.jxwd.AutoSize = true;
            this.jxwd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.jxwd.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jxwd.ForeColor = System.Drawing.Color.White;
            this.jxwd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.jxwd.Location = new System.Drawing.Point(12, 101);
            this.jxwd.Name = "jxwd";
            this.jxwd.Size = new System.Drawing.Size(121, 15);
            this.jxwd.TabIndex = 3;
            this.jxwd.Text = "   绩效考核文档";
            this.jxwd.Click += new System.EventHandler(this.jxwd_Click);
            this.jxwd.MouseLeave += new System.EventHandler(this.menu_MouseLeave);
            this.jxwd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menu_MouseMove);
            // 
            // chicontrol
            // 
            this.chicontrol.AutoScroll = true;
            this.chicontrol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.chicontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chicontrol.Location = new System.Drawing.Point(0, 0);
            this.chicontrol.Name = "chicontrol";
            this.chicontrol.Size = new System.Drawing.Size(1157, 635);
            this.chicontrol.TabIndex = 0;
            // 
            // pl2
            // 
            this.pl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pl2.Controls.Add(this.panel6);
            this.pl2.Controls.Add(this.panel5);
            this.pl2.Controls.Add(this.panel4);
            this.pl2.Controls.Add(this.panel3);
            this.pl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl2.Location = new System.Drawing.Point(0, 635);
            this.pl2.Name = "pl2";
            this.pl2.Size = new System.Drawing.Size(1342, 31);
            this.pl2.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.lbNews);
            this.panel6.Location = new System.Drawing.Point(535, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(902, 31);
            this.panel6.TabIndex = 3;
            // 
            // lbNews
            // 
            this.lbNews.AutoSize = true;
            this.lbNews.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lbNews.Location = new System.Drawing.Point(762, 9);
            this.lbNews.Name = "lbNews";
            this.lbNews.Size = new System.Drawing.Size(41, 12);
            this.lbNews.TabIndex = 0;
            this.lbNews.Text = "lbnews";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.label1);
            this.panel5.Location = new System.Drawing.Point(290, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(245, 30);
            this.panel5.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "版权所有:示例企业管理有限公司";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lbjsq);
            this.panel4.Location = new System.Drawing.Point(221, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(69, 30);
            this.panel4.TabIndex = 1;
            // 
            // lbjsq
            // 
            this.lbjsq.AutoSize = true;
            this.lbjsq.ForeColor = System.Drawing.Color.Red;
            this.lbjsq.Location = new System.Drawing.Point(7, 9);
            this.lbjsq.Name = "lbjsq";
            this.lbjsq.Size = new System.Drawing.Size(41, 12);
            this.lbjsq.TabIndex = 2;
            this.lbjsq.Text = "计算器";
            this.lbjsq.Click += new System.EventHandler(this.lbjsq_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lbUser);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.lbPart);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(222, 31);
            this.panel3.TabIndex = 0;
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbUser.Location = new System.Drawing.Point(156, 9);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(47, 12);
            this.lbUser.TabIndex = 4;
            this.lbUser.Text = "DemoUser";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(115, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "用户:";
            // 
            // lbPart
            // 
            this.lbPart.AutoSize = true;
            this.lbPart.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbPart.Location = new System.Drawing.Point(44, 9);
            this.lbPart.Name = "lbPart";
            this.lbPart.Size = new System.Drawing.Size(65, 12);
            this.lbPart.TabIndex = 2;
            this.lbPart.Text = "系统管理员";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "角色:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GzManagerFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1342, 666);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "GzManagerFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工资绩效管理";
            this.panel1.ResumeLayout(false);
            this.Split.Panel1.ResumeLayout(false);
            this.Split.Panel2.ResumeLayout(false);
            this.Split.ResumeLayout(false);
            this.Cssz.ResumeLayout(false);
            this.CsszVal.ResumeLayout(false);
            this.CsszVal.PerformLayout();
            this.p1.ResumeLayout(false);
            this.GzscVal.ResumeLayout(false);
            this.GzscVal.PerformLayout();
            this.p3.ResumeLayout(false);
            this.hzVal.ResumeLayout(false);
            this.p2.ResumeLayout(false);
            this.cp.ResumeLayout(false);
            this.cp.PerformLayout();
            this.pl2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer Split;
        private System.Windows.Forms.Panel Cssz;
        private System.Windows.Forms.Label lbCssz;
        private System.Windows.Forms.Panel CsszVal;
        private System.Windows.Forms.Panel p1;
        private System.Windows.Forms.Label lbGzgl;
        private System.Windows.Forms.Panel GzscVal;
        private System.Windows.Forms.Panel p3;
        private System.Windows.Forms.Label lbHz;
        private System.Windows.Forms.Panel hzVal;
        private System.Windows.Forms.Panel p2;
        private System.Windows.Forms.Label lbJxkh;
        private System.Windows.Forms.Panel cp;
        private System.Windows.Forms.Label gzzt;
        private System.Windows.Forms.Label gzsz;
        private System.Windows.Forms.Label gzsc;
        private System.Windows.Forms.Label gzjs;
        private System.Windows.Forms.Label gztj;
        private System.Windows.Forms.Label kpilb;
        private System.Windows.Forms.Label kpizw;
        private System.Windows.Forms.Label ygjx;
        private System.Windows.Forms.Label jxwd;
        private System.Windows.Forms.ComboBox comYear;
        private System.Windows.Forms.ComboBox comMonth;
        private System.Windows.Forms.TreeView tvZt;
        private System.Windows.Forms.Panel chicontrol;
        private System.Windows.Forms.Panel pl2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lbNews;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbjsq;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbUser;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbPart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer1;
        private OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        private OperateSQL.GzinfotableSQL operategz = new OperateSQL.GzinfotableSQL();
        private string server = System.Windows.Forms.Application.StartupPath;//程序当前路径
        private string userName = "";
        private string userRole = "";
        private string strQx = "xtsz,tjsj,xgsj,scsj,cxsj,sjwh,sbcs,btcs,gzsc,jscs,jjcs,jssc,ptjx,gljx,kpisz,kpisz,tjbb,pxlb,pxkc,pxyg,pxzj,001,002,003,004,005,";
    }
}
