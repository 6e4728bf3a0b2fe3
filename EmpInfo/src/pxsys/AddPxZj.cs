using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;
using Common;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 添加培训总结(act 1 为添加)
    /// </summary>
    public partial class AddPxZj : Form
    {
        OpSqlAction osa = new OpSqlAction();
        OperateSQL.Pxzjtable dal = new OperateSQL.Pxzjtable();
        int act = 1;
        DataTable emps = new DataTable();
        string fileName = "";//附件本地路径

        public AddPxZj(int act)
        {
            InitializeComponent();
            this.act = act;
            this.TopMost = true;
            //只有参训员工才能写总结,先选培训项目
            DataTable zjdt = new DataTable();
            zjdt.Columns.Add("Num", typeof(string));
            zjdt.Columns.Add("PxName", typeof(string));
            zjdt.Rows.Add("000", "请选择");
            DataTable dt = osa.GetDtBySql("select Num,PxName from EmpPxProjecttable");
            foreach (DataRow dr in dt.Rows)
            {
                zjdt.Rows.Add(dr["Num"].ToString(), dr["PxName"].ToString());
            }
            cobPx.DataSource = zjdt;
            cobPx.DisplayMember = "PxName";
            cobPx.ValueMember = "Num";
        }

        private void cobPx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobPx.SelectedValue == null || cobPx.SelectedValue is DataRowView) return;
            emps = DataConnection.Connection.SelectForDataTable("select rtrim(Wnum) as Wnum,rtrim(Wname) as Wname,Wpart from PxEmpstable where Pnum=@Pnum", new SqlParameter("@Pnum", cobPx.SelectedValue.ToString()));
            cobEmp.DataSource = emps;
            cobEmp.DisplayMember = "Wname";
            cobEmp.ValueMember = "Wnum";
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                fileName = dialog.FileName;
                txtFile.Text = Path.GetFileName(fileName);
            }
        }

        /// <summary>
        /// 附件存入 File_stream,返回编号
        /// </summary>
        private string UpFile()
        {
            MenberClass.File_stream fs = new MenberClass.File_stream();
            fs.strid = "ZJ" + Util.GetOrderId();
            fs.filename = Path.GetFileNameWithoutExtension(fileName);
            fs.filetype = Path.GetExtension(fileName).TrimStart('.');
            fs.filepath = fileName;
            fs.FileStream = File.ReadAllBytes(fileName);
            fs.FileString = "";
            fs.fileflag = 3;
            return new OperateSQL.File_Stream().Add(fs) ? fs.strid : "";
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (cobPx.SelectedValue == null || cobPx.SelectedValue.ToString() == "000" || cobEmp.SelectedIndex < 0)
            {
                MessageBox.Show("请选择培训项目和参训员工!", "添加提示");
                return;
            }
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                MessageBox.Show("总结标题不能为空!", "添加提示");
                return;
            }
            DataRow emp = emps.Rows[cobEmp.SelectedIndex];
            MenberClass.Pxzjtable model = new MenberClass.Pxzjtable();
            model.ZjNum = Util.GetOrderId();
            model.Pnum = cobPx.SelectedValue.ToString();
            model.Pname = cobPx.Text;
            model.Wnum = emp["Wnum"].ToString();
            model.Ename = emp["Wname"].ToString();
            model.PartName = emp["Wpart"].ToString();
            model.Zjtitle = txtTitle.Text.Trim();
            model.ZjContent = rtxtContent.Text.Trim();
            model.ZjDoc = fileName != "" ? UpFile() : "";
            model.ZJDate = DateTime.Now.ToString("yyyy-MM-dd");
            if (dal.Add(model) > 0)
            {
                MessageBox.Show("添加培训总结成功!", "添加提示");
                this.Close();
            }
            else
            {
                MessageBox.Show("添加培训总结失败!", "添加提示");
            }
        }

        private void no_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
