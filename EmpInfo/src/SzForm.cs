using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Common;
using OperateSQL;

namespace EmpInfo
{
    /// <summary>
    /// 考勤设置：修改 SZtable 唯一一行的上下班时间和迟到、早退分钟数（考勤表格生成按此计算）
    /// </summary>
    public partial class SzForm : Form
    {
        private OpSqlAction osa = new OpSqlAction();

        public SzForm()
        {
            Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            InitForm();
        }

        private void InitForm()
        {
            MinimizeBox = false;
            ShowInTaskbar = false;
            DataTable dt = osa.GetDtBySql("select stime,xtime,chit,ckgong,zaot,zkgong from SZtable");
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                if (dr["stime"].ToString().Trim() != "")
                {
                    dtpStime.Value = Convert.ToDateTime(dr["stime"].ToString().Trim());
                }
                if (dr["xtime"].ToString().Trim() != "")
                {
                    dtpXtime.Value = Convert.ToDateTime(dr["xtime"].ToString().Trim());
                }
                nudChit.Value = Util.ConvertStringToInt(dr["chit"].ToString());
                nudCkgong.Value = Util.ConvertStringToInt(dr["ckgong"].ToString());
                nudZaot.Value = Util.ConvertStringToInt(dr["zaot"].ToString());
                nudZkgong.Value = Util.ConvertStringToInt(dr["zkgong"].ToString());
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SqlParameter[] prs = {
                new SqlParameter("@stime", SqlDbType.VarChar, 20),
                new SqlParameter("@xtime", SqlDbType.VarChar, 20),
                new SqlParameter("@chit", SqlDbType.Int),
                new SqlParameter("@ckgong", SqlDbType.Int),
                new SqlParameter("@zaot", SqlDbType.Int),
                new SqlParameter("@zkgong", SqlDbType.Int)};
            prs[0].Value = dtpStime.Value.ToString("HH:mm");
            prs[1].Value = dtpXtime.Value.ToString("HH:mm");
            prs[2].Value = (int)nudChit.Value;
            prs[3].Value = (int)nudCkgong.Value;
            prs[4].Value = (int)nudZaot.Value;
            prs[5].Value = (int)nudZkgong.Value;
            if (DataConnection.Connection.Update("update SZtable set stime=@stime,xtime=@xtime,chit=@chit,ckgong=@ckgong,zaot=@zaot,zkgong=@zkgong", prs))
            {
                MessageBox.Show("数据保存成功!", "保存提示");
            }
            else
            {
                MessageBox.Show("数据保存失败!", "保存提示");
            }
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
