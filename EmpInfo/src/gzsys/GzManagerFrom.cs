/*
 * Builds the main salary and performance window: a folding left-hand menu, a scrolling banner, a
 * tree of account sets with their summary reports, and a right-hand panel that hosts child forms.
 * Construction loads the current user's name, role and permission string from ManageRole, then
 * fills the menu images, year and month selectors and the account-set tree. Each menu click
 * highlights its label and checks the permission string with CheckQx. If allowed, it either embeds
 * a form in the chicontrol panel through ShowChild and PreventionRepeat or opens it as a modal
 * dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;
using Common;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// 工资绩效管理主界面
    /// </summary>
    public partial class GzManagerFrom : Form
    {
        #region
        /// <summary>
        /// 构造函数
        /// </summary>
        public GzManagerFrom()
        {
            // InitComponent must run first because InitForm reads and fills the designer-created
            // controls.
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;//窗体最大化
            InitForm();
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
                // These copies are only set when a user name exists; otherwise the fields keep
                // their prior values, and strQx is what CheckQx later searches.
                userName = ManageRole.name;
                userRole = ManageRole.qianx;
                strQx = ManageRole.strinfo;
                lbPart.Text = userRole;
                lbUser.Text = userName;
            }
            pl2.Visible = true;
            #region 标题滚动字
            lbNews.Text = "示例企业管理服务有限责任公司  网址:www.example-co.example  E-Mail:service@example-co.example  联系电话:000-00000000";
            #endregion
            {
                //参数设置
                gzzt.Image = Image.FromFile(server + "/image/back/gzzt.png");
                // Each image path is the server field joined with a relative path; Image.FromFile
                // throws if a file is absent, which would stop construction of the form.
                gzsz.Image = Image.FromFile(server + "/image/back/gzsz.png");
                //工资管理
                gzsc.Image = Image.FromFile(server + "/image/back/gzsc.png");
                gzjs.Image = Image.FromFile(server + "/image/back/gzjs.png");
                gztj.Image = Image.FromFile(server + "/image/back/gztj.png");
                //绩效考核
                kpilb.Image = Image.FromFile(server + "/image/back/kpilb.png");
                kpizw.Image = Image.FromFile(server + "/image/back/Kpiduty.png");
                ygjx.Image = Image.FromFile(server + "/image/back/ygjx.png");
                jxwd.Image = Image.FromFile(server + "/image/back/jxwd.png");
            }
            //汇总报表:年份、月份及帐套
            comYear.DataSource = Util.NewYear();
            comYear.DisplayMember = "Year";
            // Assumes comMonth lists the months in calendar order, so March (Month 3) selects
            // index 2.
            comMonth.SelectedIndex = DateTime.Now.Month - 1;
            BindZt();
        }
        /// <summary>
        /// 帐套及其汇总报表
        /// </summary>
        private void BindZt()
        {
            // Clearing first lets the tree be rebuilt without duplicating account sets.
            tvZt.Nodes.Clear();
            DataTable dt = osa.GetDtBySql("select Num,Name from CntToConvertable order by Num asc");
            foreach (DataRow dr in dt.Rows)
            {
                // The node key (Name) is the account-set number and the Text is its display name;
                // the double-click handler reads both back from the parent node.
                TreeNode zt = tvZt.Nodes.Add(dr["Num"].ToString().Trim(), dr["Name"].ToString().Trim());
                // Every account set gets the same four report children, whose text is passed on as
                // the report type.
                zt.Nodes.Add("部门月度汇总表");
                zt.Nodes.Add("员工月度汇总表");
                zt.Nodes.Add("部门年度报表");
                zt.Nodes.Add("员工年报表");
            }
        }
        /// <summary>
        /// 判断是否重复页面
        /// </summary>
        /// <param name="fromName"></param>
        /// <returns></returns>
        public bool PreventionRepeat(Form fromName)
        {
            bool returnVal = false;
            // ToArray takes a snapshot, so closing forms or adding one inside the loop does not
            // change the sequence being iterated.
            foreach (Form temp in chicontrol.Controls.OfType<Form>().ToArray())
            {
                // A child whose Name matches the requested form is shown and activated instead of
                // opening a second copy.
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
                    // Any non-matching child is closed, and the requested form is added to the
                    // panel and shown.
                    temp.Close();
                    chicontrol.Controls.Add(fromName);
                    fromName.Show();
                }
                // The result is true whenever the panel already holds any form, so the caller only
                // adds the form itself when the panel is empty.
                returnVal = true;
            }
            return returnVal;
        }
        /// <summary>
        /// 在右边窗口中打开
        /// </summary>
        private void ShowChild(Form frm)
        {
            // A form must be non-top-level before it can be placed inside another control.
            frm.TopLevel = false;
            if (PreventionRepeat(frm) == true)
            { }
            else
            {
                chicontrol.Controls.Add(frm);
                frm.Show();
            }
        }
        /// <summary>
        /// 选中菜单项
        /// </summary>
        private void SetSelect(Label lb)
        {
            foreach (Label item in new Label[] { gzzt, gzsz, gzsc, gzjs, gztj, kpilb, kpizw, ygjx, jxwd })
            {
                // Exactly one of the nine menu labels is highlighted; passing a label not in the
                // list clears them all.
                item.BackColor = item == lb ? Color.SaddleBrown : Color.Transparent;
            }
        }
        /// <summary>
        /// 权限验证
        /// </summary>
        private bool CheckQx(string qx)
        {
            // This is a substring test on the permission string, so with strQx "jscs,gzsc" a call
            // with "gzsc" passes.
            if (strQx.Contains(qx))
            {
                return true;
            }
            MessageBox.Show("对不起,您没有此项操作权限", "");
            return false;
        }
        /// <summary>
        /// 滚动跑马灯
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (lbNews.Left <= 0)
            {
                // The banner moves left one pixel per tick; once Left reaches 0 or less it jumps
                // back to 700, for example 1, then 0, then 700.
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
        private void menu_MouseMove(object sender, MouseEventArgs e)
        {
            Label lb = (Label)sender;
            // A new Font is built from the current one with only the style changed, and the leave
            // handler restores Regular the same way.
            lb.Font = new Font(lb.Font, FontStyle.Bold);
            lb.ForeColor = Color.GreenYellow;
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// 菜单移开交互
        /// </summary>
        private void menu_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            lb.Font = new Font(lb.Font, FontStyle.Regular);
            lb.ForeColor = Color.WhiteSmoke;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 菜单点击事件
        /// </summary>
        #region
        private void gzzt_Click(object sender, EventArgs e)
        {
            SetSelect(gzzt);
            if (CheckQx("jscs"))//权限验证
            {
                // Items checked against the permission code open inside the right panel, while
                // some later items open as modal dialogs instead.
                ShowChild(new GzztInfo());
            }
        }

        private void gzsz_Click(object sender, EventArgs e)
        {
            SetSelect(gzsz);
            if (CheckQx("jjcs"))
            {
                // ShowDialog blocks this window until the settings dialog closes.
                GzSFrm frm = new GzSFrm();
                frm.ShowDialog();
            }
        }

        private void gzsc_Click(object sender, EventArgs e)
        {
            SetSelect(gzsc);
            if (CheckQx("gzsc"))
            {
                ShowChild(new GZRusetFrm());
            }
        }

        private void gzjs_Click(object sender, EventArgs e)
        {
            SetSelect(gzjs);
            if (CheckQx("jssc"))
            {
                // GZDFrm is created with null, as no prior selection is passed from the menu.
                ShowChild(new GZDFrm(null));
            }
        }

        private void gztj_Click(object sender, EventArgs e)
        {
            SetSelect(gztj);
            if (CheckQx("tjbb"))
            {
                ShowChild(new Gztj());
            }
        }

        private void kpilb_Click(object sender, EventArgs e)
        {
            SetSelect(kpilb);
            if (CheckQx("kpisz"))
            {
                ShowChild(new KPIList());
            }
        }

        private void kpizw_Click(object sender, EventArgs e)
        {
            SetSelect(kpizw);
            if (CheckQx("kpisz"))
            {
                KpiXj frm = new KpiXj();
                frm.ShowDialog();
            }
        }

        private void ygjx_Click(object sender, EventArgs e)
        {
            SetSelect(ygjx);
            if (CheckQx("ptjx"))
            {
                Ygjxkh frm = new Ygjxkh();
                frm.ShowDialog();
            }
        }

        private void jxwd_Click(object sender, EventArgs e)
        {
            SetSelect(jxwd);
            if (CheckQx("gljx"))
            {
                Jxkhwd frm = new Jxkhwd();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 打开帐套的汇总报表
        /// </summary>
        private void tvZt_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Root nodes are account sets, not reports, so only the report children react.
            if (e.Node.Parent == null)
            {
                return;
            }
            // The year selector's placeholder text means no year was chosen.
            if (comYear.Text == "请选择")
            {
                MessageBox.Show("请选择年份!", "选择提示");
                return;
            }
            if (CheckQx("tjbb"))
            {
                //计算总工资:按帐套的工资项目生成汇总数据
                operategz.GetTotalMoney(e.Node.Parent.Name);
                // The parent node's Name (the account-set number) drives the totals calculation,
                // which runs before the form opens. The form then gets the set's display name, the
                // report type, and the chosen year and month.
                GzTotalFrm frm = new GzTotalFrm(e.Node.Parent.Text, e.Node.Text, comYear.Text, comMonth.Text);
                frm.Show();
            }
        }

        /// <summary>
        /// 计算器
        /// </summary>
        private void lbjsq_Click(object sender, EventArgs e)
        {
            Jisuanji frm = new Jisuanji();
            frm.Show();
        }
        #endregion
        /// <summary>
        /// 折叠菜单:隐藏或显示菜单项,下面的菜单随之移动
        /// </summary>
        private void Fold(Panel head, Panel val)
        {
            // The offset is negative when hiding. For a visible 120-pixel panel, h is -120, so
            // everything below moves up by 120.
            int h = val.Visible ? -val.Height : val.Height;
            val.Visible = !val.Visible;
            foreach (Panel p in new Panel[] { Cssz, CsszVal, p1, GzscVal, p3, hzVal, p2, cp })
            {
                // Only panels positioned lower than the clicked header move, and the toggled panel
                // itself is skipped because its visibility already changed.
                if (p.Top > head.Top && p != val)
                {
                    p.Location = new Point(p.Location.X, p.Location.Y + h);
                }
            }
        }

        private void Cssz_Click(object sender, EventArgs e)
        {
            Fold(Cssz, CsszVal);
        }

        private void p1_Click(object sender, EventArgs e)
        {
            Fold(p1, GzscVal);
        }

        private void p3_Click(object sender, EventArgs e)
        {
            Fold(p3, hzVal);
        }

        private void p2_Click(object sender, EventArgs e)
        {
            Fold(p2, cp);
        }

        private void Split_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // Cancelling every move keeps the splitter fixed so the menu width cannot be dragged.
            e.Cancel = true;
        }
    }
}
