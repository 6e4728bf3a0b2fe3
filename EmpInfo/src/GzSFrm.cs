using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;

namespace EmpInfo
{
    /// <summary>
    /// 工资参数：员工的社保缴费比例与基数（SbInfotable），工资生成所取的补贴标准（Othertable）
    /// </summary>
    public partial class GzSFrm : Form
    {
        private OpSqlAction osa = new OpSqlAction();
        private OperateSQL.SbInfoTable sbdal = new OperateSQL.SbInfoTable();
        private string loginName = "";
        private TextBox[] sbBox;
        private TextBox[] btBox;
        /// <summary>
        /// Each name must equal an Othertable.mcname value. Its index pairs it with the text box at
        /// the same position in btBox.
        /// </summary>
        private string[] btName = { "住房补助/月", "午餐补助/天", "交通补助/月", "通话补助/月" };

        public GzSFrm()
        {
            Icon = new Icon("image/项目2.ico");
            // The arrays below are built after InitializeComponent because the text boxes are null
            // until then. BindBt needs btBox to exist already.
            InitializeComponent();
            //顺序与列表的列顺序一致
            sbBox = new TextBox[] { txtYlkjbl, txtYljfjs, txtYbkjbl, txtYbjfjs, txtSykjbl, txtSyjfjs, txtGskjbl, txtGsjfjs, txtSckjbl, txtScjfjs, txtGjjkjbl, txtGjjjfjs };
            btBox = new TextBox[] { txtZfbz, txtWcbz, txtJtbz, txtThbz };
            // With no logged-in name, loginName stays empty and saved rows carry an empty Editer.
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            InitForm();
            BindSb();
            BindBt();
        }

        private void InitForm()
        {
            MinimizeBox = false;
            ShowInTaskbar = false;
            dgvSb.AllowUserToAddRows = false;
            dgvBt.AllowUserToAddRows = false;
            DataTable emp = osa.GetDtBySql("select Gonghao,Ename from Epeotable order by Gonghao");
            cmSbGh.DataSource = emp;
            // Showing Gonghao makes cmSbGh.Text the employee number that save and delete read.
            cmSbGh.DisplayMember = "Gonghao";
        }

        /// <summary>
        /// 绑定社保参数
        /// </summary>
        private void BindSb()
        {
            dgvSb.DataSource = osa.GetDtBySql("select Gonghao as 工号,Ylkjbl as 养老比例,Yljfjs as 养老基数,Ybkjbl as 医疗比例,Ybjfjs as 医疗基数,Sykjbl as 失业比例,Syjfjs as 失业基数,Gskjbl as 工伤比例,Gsjfjs as 工伤基数,Sckjbl as 生育比例,Scjfjs as 生育基数,Gjjkjbl as 公积金比例,Gjjjfjs as 公积金基数,Editer as 操作人 from SbInfotable order by Gonghao");
        }

        /// <summary>
        /// 绑定补贴参数
        /// </summary>
        private void BindBt()
        {
            DataTable dt = osa.GetDtBySql("select mcname as 补贴名称,omoney as 补贴金额 from Othertable order by id");
            dgvBt.DataSource = dt;
            foreach (DataRow dr in dt.Rows)
            {
                // Rows whose name is not in btName still show in the grid but fill no text box.
                int i = Array.IndexOf(btName, dr[0].ToString().Trim());
                if (i >= 0)
                {
                    btBox[i].Text = dr[1].ToString();
                }
            }
        }

        /// <summary>
        /// Empty or non-numeric text yields 0, so a blank box is saved as zero instead of being
        /// rejected.
        /// </summary>
        private decimal Dec(TextBox t)
        {
            decimal d;
            decimal.TryParse(t.Text.Trim(), out d);
            return d;
        }

        private void dgvSb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSb.CurrentRow == null)
            {
                return;
            }
            // Cell 0 is the employee number and cell i+1 maps to sbBox[i], so the SELECT column
            // order in BindSb and the sbBox order must change together. The last column, 操作人, is
            // not copied.
            cmSbGh.Text = dgvSb.CurrentRow.Cells[0].Value.ToString().Trim();
            for (int i = 0; i < sbBox.Length; i++)
            {
                sbBox[i].Text = dgvSb.CurrentRow.Cells[i + 1].Value.ToString();
            }
        }

        //保存社保参数：已有该员工则修改，否则新增
        private void btnSbSave_Click(object sender, EventArgs e)
        {
            string gh = cmSbGh.Text.Trim();
            if (string.IsNullOrEmpty(gh))
            {
                MessageBox.Show("请选择员工工号!", "保存提示");
                return;
            }
            MenberClass.SbInfoTable model = new MenberClass.SbInfoTable();
            model.Gonghao = gh;
            model.Ylkjbl = Dec(txtYlkjbl);
            model.Yljfjs = Dec(txtYljfjs);
            model.Ybkjbl = Dec(txtYbkjbl);
            model.Ybjfjs = Dec(txtYbjfjs);
            model.Sykjbl = Dec(txtSykjbl);
            model.Syjfjs = Dec(txtSyjfjs);
            model.Gskjbl = Dec(txtGskjbl);
            model.Gsjfjs = Dec(txtGsjfjs);
            model.Sckjbl = Dec(txtSckjbl);
            model.Scjfjs = Dec(txtScjfjs);
            model.Gjjkjbl = Dec(txtGjjkjbl);
            model.Gjjjfjs = Dec(txtGjjjfjs);
            model.Editer = loginName;
            SqlParameter[] prs = { new SqlParameter("@Gonghao", SqlDbType.Char, 20) };
            prs[0].Value = gh;
            int n;
            // An existing row for this number is updated, otherwise one is added. Either way n is
            // the affected row count.
            if (DataConnection.Connection.Exists("select * from SbInfotable where Gonghao=@Gonghao", prs))
            {
                n = sbdal.Update(model);
            }
            else
            {
                n = sbdal.Add(model);
            }
            if (n > 0)
            {
                MessageBox.Show("数据保存成功!", "保存提示");
                BindSb();
            }
            else
            {
                MessageBox.Show("数据保存失败!", "保存提示");
            }
        }

        private void btnSbDel_Click(object sender, EventArgs e)
        {
            string gh = cmSbGh.Text.Trim();
            if (string.IsNullOrEmpty(gh))
            {
                MessageBox.Show("请选择员工工号!", "删除提示");
                return;
            }
            if (MessageBox.Show("确定删除员工 " + gh + " 的社保参数？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (sbdal.Delete(gh) > 0)
                {
                    BindSb();
                }
                else
                {
                    MessageBox.Show("删除数据失败!", "删除提示");
                }
            }
        }

        //保存补贴参数：工资生成按 Othertable 的金额计算
        private void btnBtSave_Click(object sender, EventArgs e)
        {
            // n counts the updates reported as done. One success out of four is enough to show
            // success and reload.
            int n = 0;
            for (int i = 0; i < btBox.Length; i++)
            {
                if (DataConnection.Connection.Update("update Othertable set omoney=@omoney where mcname=@mcname", new SqlParameter("@omoney", Dec(btBox[i])), new SqlParameter("@mcname", btName[i])))
                {
                    n++;
                }
            }
            if (n > 0)
            {
                MessageBox.Show("数据保存成功!", "保存提示");
                BindBt();
            }
            else
            {
                MessageBox.Show("数据保存失败!", "保存提示");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
