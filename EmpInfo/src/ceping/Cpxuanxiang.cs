/*
 * Runs an employee questionnaire. The test tree is filled by PublicClass.TreeViewcp, and the
 * chosen test node's child node texts become the questions. Answers live in das, parallel to tis:
 * 1 to 5 from rb1 to rb5, and 0 for unanswered. cur is the question on screen. Each navigation
 * calls SaveDa before moving cur, then ShowTi to redraw. Submit requires every answer, totals
 * them, looks up the test number in CpbhTable by name, inserts one CpjgTable row and resets to
 * idle.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Common;
using MenberClass;

namespace EmpInfo.ceping
{
    /// <summary>
    /// 员工测评：选择测评(CpbhTable),逐题作答(CptiTable),得分写入 CpjgTable
    /// </summary>
    public partial class Cpxuanxiang : Form
    {
        PublicClass pc = new PublicClass();
        ImageList imgs = new ImageList();
        /// <summary>
        /// Ordered rb1 to rb5, so index + 1 is the score; rb5 (完全符合) scores 5.
        /// </summary>
        RadioButton[] rbs;
        string cpName = "";//当前测评名称
        /// <summary>
        /// Empty arrays mean no test is running, and ShowTi switches everything off on tis.Length
        /// == 0.
        /// </summary>
        string[] tis = new string[0];//题目
        int[] das = new int[0];//每题得分,0 为未答
        int cur = 0;//当前题号

        public Cpxuanxiang()
        {
            InitializeComponent();
            // The array can only be built after InitializeComponent has created the buttons.
            rbs = new RadioButton[] { rb1, rb2, rb3, rb4, rb5 };
            pc.TreeViewcp(tvCp, imgs);
            ShowTi();
        }

        /// <summary>
        /// 显示当前题目和已选答案
        /// </summary>
        private void ShowTi()
        {
            bool on = tis.Length > 0;
            foreach (RadioButton rb in rbs)
            {
                rb.Enabled = on;
                // The short-circuit keeps das[cur] from being read while das is empty. For
                // example, das[cur] = 3 checks rb3 only.
                rb.Checked = on && das[cur] == Array.IndexOf(rbs, rb) + 1;
            }
            btnPri.Enabled = on && cur > 0;
            // With 4 questions and cur = 3, Next is disabled and Previous is enabled.
            btnNext.Enabled = on && cur < tis.Length - 1;
            btnOk.Enabled = on;
            lbTitle.Text = on ? cpName : "请选择测评";
            lbNo.Text = on ? "第 " + (cur + 1) + " 题 / 共 " + tis.Length + " 题" : "";
            lbTi.Text = on ? tis[cur] : "";
        }

        /// <summary>
        /// 记下当前题目的答案
        /// </summary>
        private void SaveDa()
        {
            for (int i = 0; i < rbs.Length; i++)
            {
                // If no button is checked, das[cur] keeps its earlier value, so an unanswered
                // question stays 0.
                if (rbs[i].Checked)
                {
                    das[cur] = i + 1;
                }
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            TreeNode node = tvCp.SelectedNode;
            // A question node was selected, so its parent test is used instead.
            if (node != null && node.Parent != null)
            {
                node = node.Parent;
            }
            if (node == null || node.Nodes.Count == 0)
            {
                MessageBox.Show("请选择有题目的测评!", "测评提示");
                return;
            }
            cpName = node.Text;
            tis = new string[node.Nodes.Count];
            for (int i = 0; i < tis.Length; i++)
            {
                tis[i] = node.Nodes[i].Text;
            }
            // A fresh array is all zeros, meaning every question starts unanswered.
            das = new int[tis.Length];
            cur = 0;
            ShowTi();
        }

        private void btnPri_Click(object sender, EventArgs e)
        {
            // Saving before cur changes keeps the answer with the question it was given for.
            SaveDa();
            cur--;
            ShowTi();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SaveDa();
            cur++;
            ShowTi();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveDa();
            int df = 0;
            for (int i = 0; i < das.Length; i++)
            {
                // Jumps to the first unanswered question and stops before anything is written.
                if (das[i] == 0)
                {
                    cur = i;
                    ShowTi();
                    MessageBox.Show("第 " + (i + 1) + " 题还没有作答!", "测评提示");
                    return;
                }
                df += das[i];
            }
            DataTable dt = DataConnection.Connection.SelectForDataTable("select num from CpbhTable where cepingtable=@cepingtable", new SqlParameter("@cepingtable", cpName));
            // If no CpbhTable row matches the test name, an empty test number is stored.
            string cpnum = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString().Trim() : "";
            DataConnection.Connection.Update("insert into CpjgTable (Num,Cpnum,Cpname,Ename,Tishu,Defen,CpDate) values (@Num,@Cpnum,@Cpname,@Ename,@Tishu,@Defen,@CpDate)",
                new SqlParameter("@Num", Util.GetOrderId()), new SqlParameter("@Cpnum", cpnum), new SqlParameter("@Cpname", cpName), new SqlParameter("@Ename", ManageRole.name ?? ""),
                new SqlParameter("@Tishu", das.Length), new SqlParameter("@Defen", df), new SqlParameter("@CpDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm")));
            // The maximum is 5 per question, so 10 questions give 50.
            MessageBox.Show("测评完成，您的得分为 " + df + " 分(满分 " + das.Length * 5 + " 分)", "测评提示");
            tis = new string[0];
            das = new int[0];
            cur = 0;
            ShowTi();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
