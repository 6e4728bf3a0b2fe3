/*
 * Form for entering and editing one employee evaluation record. The constructor fills the company
 * and department lists and the handler field, then, when given a key, loads the stored record
 * through GetValues. Pressing Enter in kpgh fills name, department and company from the employee
 * record for that number. Both menu items build a Kptable from the controls through GetData and
 * pass it to kp, reporting success when the returned count is positive.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MenberClass;
using OperateSQL;
using Common;

namespace EmpInfo.empsys
{
    /// <summary>
    /// 员工评定录入与修改
    /// </summary>
    public partial class KpForm : Form
    {
        /// <summary>
        /// GetData overwrites and returns this same Kptable instance on every call.
        /// </summary>
        Kptable kptable = new Kptable();
        kpoperate kp = new kpoperate();
        epeooperate operate = new epeooperate();
        PublicClass p_class = new PublicClass();
        /// <summary>
        /// Read once when the form is created; the constructor copies it into kpjbr as the handler
        /// of the record.
        /// </summary>
        string admin = ManageRole.name;

        /// <summary>
        /// 构造函数：key 为空时新增，否则为员工工号，读出其评定记录
        /// </summary>
        public KpForm(string key)
        {
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            this.保存ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/save.bmp");
            this.更新ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/edit.png");
            this.MaximizeBox = false;
            // kpbm and kpcom are DropDownList combos, whose Text only takes a value that matches a
            // list item, so they are filled here before GetValues or kpgh_KeyDown assign stored
            // names to them.
            p_class.GetComBox(kpbm);
            p_class.GetComName(kpcom);
            kpjbr.Text = admin;
            // A null key leaves the form blank for a new record.
            if (key != null)
            {
                GetValues(key);
            }
        }

        /// <summary>
        /// 读出评定记录
        /// </summary>
        public void GetValues(string key)
        {
            DataSet ds = kp.SelectKptable(key);
            // With no row the controls keep their contents; otherwise only the first row is used,
            // its columns 0 to 11 read by position, so the returned column order must match these
            // assignments.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                kpgh.Text = dr[0].ToString().Trim();
                kpname.Text = dr[1].ToString().Trim();
                kpcom.Text = dr[2].ToString().Trim();
                kpbm.Text = dr[3].ToString().Trim();
                kpxm.Text = dr[4].ToString().Trim();
                kpnr.Text = dr[5].ToString().Trim();
                kpjg.Text = dr[6].ToString().Trim();
                kpdj.Text = dr[7].ToString().Trim();
                kpfs.Text = dr[8].ToString().Trim();
                kpr.Text = dr[9].ToString().Trim();
                kprq.Value = Convert.ToDateTime(dr[10].ToString().Trim());
                kpbz.Text = dr[11].ToString().Trim();
            }
        }

        /// <summary>
        /// 工号回车：读出员工的姓名、公司、部门
        /// </summary>
        private void kpgh_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts the lookup; the employee row supplies the name from column
            // 2, the department from column 4 and the company from column 5.
            if (e.KeyCode == Keys.Return)
            {
                DataSet ds = operate.SelectDataRead(kpgh.Text.Trim());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    kpname.Text = dr[2].ToString().Trim();
                    kpbm.Text = dr[4].ToString().Trim();
                    kpcom.Text = dr[5].ToString().Trim();
                }
                else
                {
                    MessageBox.Show("此工号的员工不存在", "提示");
                }
            }
        }

        public Kptable GetData()
        {
            // Every text field is trimmed; the evaluation date and the current time are stored as
            // yyyy-MM-dd text, so Kptime holds today's date with no time of day.
            kptable.Knum = kpgh.Text.Trim();
            kptable.Kname = kpname.Text.Trim();
            kptable.Kpcom = kpcom.Text.Trim();
            kptable.Kbm = kpbm.Text.Trim();
            kptable.Kkpxm = kpxm.Text.Trim();
            kptable.Kkpnr = kpnr.Text.Trim();
            kptable.Kkpjg = kpjg.Text.Trim();
            kptable.Kkpdj = kpdj.Text.Trim();
            kptable.Kkpfs = kpfs.Text.Trim();
            kptable.Kkpr = kpr.Text.Trim();
            kptable.Kkprq = kprq.Value.ToString("yyyy-MM-dd");
            kptable.Kbz = kpbz.Text.Trim();
            kptable.Kpjbr = kpjbr.Text.Trim();
            kptable.Kptime = DateTime.Now.ToString("yyyy-MM-dd");
            return kptable;
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving needs a number and an evaluation item; other fields may be empty.
            if (kpgh.Text.Trim() == "" || kpxm.Text.Trim() == "")
            {
                MessageBox.Show("工号和考评项目不可为空", "提示");
                return;
            }
            int number = kp.InsertDataKptalbe(GetData());
            if (number > 0)
            {
                MessageBox.Show("保存成功", "提示信息");
            }
            else
            {
                MessageBox.Show("保存失败", "提示信息");
            }
        }

        private void 更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends a fresh GetData snapshot and judges the result by the same positive-count rule
            // as saving.
            int number = kp.UpdateDataKp(GetData());
            if (number > 0)
            {
                MessageBox.Show("更改成功", "提示信息");
            }
            else
            {
                MessageBox.Show("更改失败", "提示信息");
            }
        }
    }
}
