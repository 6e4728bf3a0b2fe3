namespace EmpInfo.pxsys
{
    partial class EmpPx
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
            this.cp = new System.Windows.Forms.Panel();
            this.lbStart = new System.Windows.Forms.Label();
            this.lbRes = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.p2 = new System.Windows.Forms.Panel();
            this.p1 = new System.Windows.Forms.Panel();
            this.GzscVal = new System.Windows.Forms.Panel();
            this.pxdy = new System.Windows.Forms.Label();
            this.cxyg = new System.Windows.Forms.Label();
            this.pxxx = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CsszVal = new System.Windows.Forms.Panel();
            this.dshjh = new System.Windows.Forms.Label();
            this.pxkc = new System.Windows.Forms.Label();
            this.xjpx = new System.Windows.Forms.Label();
            this.pxjh = new System.Windows.Forms.Label();
            this.pxfl = new System.Windows.Forms.Label();
            this.Cssz = new System.Windows.Forms.Panel();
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
            this.cp.SuspendLayout();
            this.GzscVal.SuspendLayout();
            this.CsszVal.SuspendLayout();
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
            this.Split.Panel1.Controls.Add(this.p1);
            this.Split.Panel1.Controls.Add(this.GzscVal);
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
            // cp
            // 
            this.cp.BackColor = System.Drawing.Color.Transparent;
            this.cp.Controls.Add(this.lbStart);
            this.cp.Controls.Add(this.lbRes);
            this.cp.Controls.Add(this.label2);
            this.cp.Location = new System.Drawing.Point(18, 385);
            this.cp.Name = "cp";
            this.cp.Size = new System.Drawing.Size(153, 188);
            this.cp.TabIndex = 6;
            // 
            // lbStart
            // 
            this.lbStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lbStart.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStart.ForeColor = System.Drawing.Color.White;
            this.lbStart.Location = new System.Drawing.Point(18, 19);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(115, 15);
            this.lbStart.TabIndex = 6;
            this.lbStart.Text = "   员工测评";
            this.lbStart.MouseLeave += new System.EventHandler(this.lbStart_MouseLeave);
            this.lbStart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbStart_MouseMove);
            this.lbStart.Click += new System.EventHandler(this.lbStart_Click);
            // 
            // lbRes
            // 
            this.lbRes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lbRes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRes.ForeColor = System.Drawing.Color.White;
            this.lbRes.Location = new System.Drawing.Point(20, 77);
            this.lbRes.Name = "lbRes";
            this.lbRes.Size = new System.Drawing.Size(112, 15);
            this.lbRes.TabIndex = 5;
            this.lbRes.Text = "   测评结果";
            this.lbRes.Visible = false;
            this.lbRes.MouseLeave += new System.EventHandler(this.lbRes_MouseLeave);
            this.lbRes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbRes_MouseMove);
            this.lbRes.Click += new System.EventHandler(this.lbRes_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label2.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(28, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 11);
            this.label2.TabIndex = 5;
            this.label2.Text = "培训项目反馈";
            this.label2.Visible = false;
            this.label2.MouseLeave += new System.EventHandler(this.label2_MouseLeave);
            this.label2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label2_MouseMove);
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // p2
            // 
            this.p2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.p2.Location = new System.Drawing.Point(17, 360);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(153, 25);
            this.p2.TabIndex = 5;
            this.p2.Click += new System.EventHandler(this.p2_Click);
            // 
            // p1
            // 
            this.p1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.p1.ForeColor = System.Drawing.SystemColors.Control;
            this.p1.Location = new System.Drawing.Point(17, 200);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(153, 25);
            this.p1.TabIndex = 4;
            this.p1.Click += new System.EventHandler(this.p1_Click);
            // 
            // GzscVal
            // 
            this.GzscVal.BackColor = System.Drawing.Color.Transparent;
            this.GzscVal.Controls.Add(this.pxdy);
            this.GzscVal.Controls.Add(this.cxyg);
            this.GzscVal.Controls.Add(this.pxxx);
            this.GzscVal.Controls.Add(this.label5);
            this.GzscVal.Location = new System.Drawing.Point(17, 225);
            this.GzscVal.Name = "GzscVal";
            this.GzscVal.Size = new System.Drawing.Size(153, 128);
            this.GzscVal.TabIndex = 3;
            // 
            // pxdy
            // 
            this.pxdy.AutoSize = true;
            this.pxdy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pxdy.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pxdy.ForeColor = System.Drawing.Color.White;
            this.pxdy.Location = new System.Drawing.Point(10, 72);
            this.pxdy.Name = "pxdy";
            this.pxdy.Size = new System.Drawing.Size(121, 15);
            this.pxdy.TabIndex = 4;
            this.pxdy.Text = "   员工培训调研";
            this.pxdy.MouseLeave += new System.EventHandler(this.pxdy_MouseLeave);
            this.pxdy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pxdy_MouseMove);
            this.pxdy.Click += new System.EventHandler(this.pxdy_Click);
            // 
            // cxyg
            // 
            this.cxyg.AutoSize = true;
            this.cxyg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cxyg.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cxyg.ForeColor = System.Drawing.Color.White;
            this.cxyg.Location = new System.Drawing.Point(11, 42);
            this.cxyg.Name = "cxyg";
            this.cxyg.Size = new System.Drawing.Size(121, 15);
            this.cxyg.TabIndex = 3;
            this.cxyg.Text = "   参训员工信息";
            this.cxyg.MouseLeave += new System.EventHandler(this.cxyg_MouseLeave);
            this.cxyg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cxyg_MouseMove);
            this.cxyg.Click += new System.EventHandler(this.cxyg_Click);
            // 
            // pxxx
            // 
            this.pxxx.AutoSize = true;
            this.pxxx.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pxxx.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pxxx.ForeColor = System.Drawing.Color.White;
            this.pxxx.Location = new System.Drawing.Point(12, 11);
            this.pxxx.Name = "pxxx";
            this.pxxx.Size = new System.Drawing.Size(121, 15);
            this.pxxx.TabIndex = 4;
            this.pxxx.Text = "   培训信息列表";
            this.pxxx.MouseLeave += new System.EventHandler(this.pxxx_MouseLeave);
            this.pxxx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pxxx_MouseMove);
            this.pxxx.Click += new System.EventHandler(this.pxxx_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(10, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "   员工培训总结";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label5.MouseLeave += new System.EventHandler(this.label5_MouseLeave);
            this.label5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label5_MouseMove);
            // 
            // CsszVal
            // 
            this.CsszVal.BackColor = System.Drawing.Color.Transparent;
            this.CsszVal.Controls.Add(this.dshjh);
            this.CsszVal.Controls.Add(this.pxkc);
            this.CsszVal.Controls.Add(this.xjpx);
            this.CsszVal.Controls.Add(this.pxjh);
            this.CsszVal.Controls.Add(this.pxfl);
            this.CsszVal.Location = new System.Drawing.Point(17, 32);
            this.CsszVal.Name = "CsszVal";
            this.CsszVal.Size = new System.Drawing.Size(153, 161);
            this.CsszVal.TabIndex = 1;
            // 
            // dshjh
            // 
            this.dshjh.AutoSize = true;
            this.dshjh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dshjh.ForeColor = System.Drawing.Color.White;
            this.dshjh.Location = new System.Drawing.Point(19, 41);
            this.dshjh.Name = "dshjh";
            this.dshjh.Size = new System.Drawing.Size(106, 15);
            this.dshjh.TabIndex = 6;
            this.dshjh.Text = "   待审核计划";
            this.dshjh.Click += new System.EventHandler(this.dshjh_Click);
            this.dshjh.MouseLeave += new System.EventHandler(this.dshjh_MouseLeave);
            this.dshjh.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dshjh_MouseMove);
            // 
            // pxkc
            // 
            this.pxkc.AutoSize = true;
            this.pxkc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pxkc.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pxkc.ForeColor = System.Drawing.Color.White;
            this.pxkc.Location = new System.Drawing.Point(11, 130);
            this.pxkc.Name = "pxkc";
            this.pxkc.Size = new System.Drawing.Size(121, 15);
            this.pxkc.TabIndex = 3;
            this.pxkc.Text = "   相关课程信息";
            this.pxkc.MouseLeave += new System.EventHandler(this.pxkc_MouseLeave);
            this.pxkc.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pxkc_MouseMove);
            this.pxkc.Click += new System.EventHandler(this.pxkc_Click);
            // 
            // xjpx
            // 
            this.xjpx.AutoSize = true;
            this.xjpx.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xjpx.ForeColor = System.Drawing.Color.White;
            this.xjpx.Location = new System.Drawing.Point(12, 71);
            this.xjpx.Name = "xjpx";
            this.xjpx.Size = new System.Drawing.Size(121, 15);
            this.xjpx.TabIndex = 5;
            this.xjpx.Text = "   新建培训信息";
            this.xjpx.MouseLeave += new System.EventHandler(this.xjpx_MouseLeave);
            this.xjpx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.xjpx_MouseMove);
            this.xjpx.Click += new System.EventHandler(this.xjpx_Click);
            // 
            // pxjh
            // 
            this.pxjh.AutoSize = true;
            this.pxjh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pxjh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pxjh.ForeColor = System.Drawing.Color.White;
            this.pxjh.Location = new System.Drawing.Point(12, 12);
            this.pxjh.Name = "pxjh";
            this.pxjh.Size = new System.Drawing.Size(121, 15);
            this.pxjh.TabIndex = 2;
            this.pxjh.Text = "   培训计划管理";
            this.pxjh.MouseLeave += new System.EventHandler(this.pxjh_MouseLeave);
            this.pxjh.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pxjh_MouseMove);
            this.pxjh.Click += new System.EventHandler(this.pxjh_Click);
            // 
            // pxfl
            // 
            this.pxfl.AutoSize = true;
            this.pxfl.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pxfl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pxfl.ForeColor = System.Drawing.Color.White;
            this.pxfl.Location = new System.Drawing.Point(12, 100);
            this.pxfl.Name = "pxfl";
            this.pxfl.Size = new System.Drawing.Size(121, 15);
            this.pxfl.TabIndex = 1;
            this.pxfl.Text = "   培训分类管理";
            this.pxfl.MouseLeave += new System.EventHandler(this.pxfl_MouseLeave);
            this.pxfl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pxfl_MouseMove);
            this.pxfl.Click += new System.EventHandler(this.pxfl_Click);
            // 
            // Cssz
            // 
            this.Cssz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(131)))), ((int)(((byte)(194)))));
            this.Cssz.Location = new System.Drawing.Point(17, 7);
            this.Cssz.Name = "Cssz";
            this.Cssz.Size = new System.Drawing.Size(153, 25);
            this.Cssz.TabIndex = 0;
            this.Cssz.Click += new System.EventHandler(this.Cssz_Click);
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
            this.lbjsq.Size = new System.Drawing.Size(53, 12);
            this.lbjsq.TabIndex = 2;
            this.lbjsq.Text = "开始测评";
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
            // EmpPx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1342, 666);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "EmpPx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工培训管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EmpPx_FormClosing);
            this.panel1.ResumeLayout(false);
            this.Split.Panel1.ResumeLayout(false);
            this.Split.Panel2.ResumeLayout(false);
            this.Split.ResumeLayout(false);
            this.cp.ResumeLayout(false);
            this.cp.PerformLayout();
            this.GzscVal.ResumeLayout(false);
            this.GzscVal.PerformLayout();
            this.CsszVal.ResumeLayout(false);
            this.CsszVal.PerformLayout();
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
        private System.Windows.Forms.Panel pl2;
        private System.Windows.Forms.Panel panel3;
        private OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbjsq;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer Split;
        private System.Windows.Forms.Panel Cssz;
        private System.Windows.Forms.Panel CsszVal;
        private System.Windows.Forms.Panel GzscVal;
        private System.Windows.Forms.Panel p1;
        private System.Windows.Forms.Label pxfl;
        private System.Windows.Forms.Label pxkc;
        private System.Windows.Forms.Label pxjh;
        private System.Windows.Forms.Label pxxx;
        private System.Windows.Forms.Label cxyg;
        private System.Windows.Forms.Panel chicontrol;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbNews;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel p2;
        private System.Windows.Forms.Panel cp;
        private System.Windows.Forms.Label lbStart;
        private System.Windows.Forms.Label lbRes;
        private string server = System.Windows.Forms.Application.StartupPath;//程序当前路径
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbPart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbUser;
        private System.Windows.Forms.Label xjpx;
        private System.ComponentModel.BackgroundWorker worker = null;
        private string userName = "";
        private string userRole = "";
        private string strQx = "xtsz,tjsj,xgsj,scsj,cxsj,sjwh,sbcs,btcs,gzsc,jscs,jjcs,jssc,ptjx,gljx,kpisz,kpisz,tjbb,pxlb,pxkc,pxyg,pxzj,001,002,003,004,005,";
        protected int OriginalScreenSizeWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
        protected int OriginalScreenSizeHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
        private System.Windows.Forms.Label pxdy;
        private System.Windows.Forms.Label dshjh;
    }
}
