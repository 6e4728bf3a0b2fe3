using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 查看附件：path 为 File_stream 的 strid,取出文件写到程序目录 upfile 下再显示
    /// </summary>
    public partial class FileCk : Form
    {
        private string filePath = "";//写出的文件

        public FileCk(string path)
        {
            InitializeComponent();
            this.TopMost = true;
            DataTable dt = DataConnection.Connection.SelectForDataTable("select filename,filetype,FileStream from File_stream where strid=@strid", new SqlParameter("@strid", path));
            if (dt.Rows.Count == 0 || dt.Rows[0]["FileStream"] == DBNull.Value)
            {
                lbName.Text = "附件不存在!";
                btnOpen.Enabled = false;
                return;
            }
            string type = dt.Rows[0]["filetype"].ToString().ToLower();
            string name = Path.GetFileName(dt.Rows[0]["filename"].ToString() + (type != "" ? "." + type : ""));
            string dir = Path.Combine(Application.StartupPath, "upfile");
            Directory.CreateDirectory(dir);
            filePath = Path.Combine(dir, name);
            File.WriteAllBytes(filePath, (byte[])dt.Rows[0]["FileStream"]);
            lbName.Text = "附件:" + name;
            switch (type)
            {
                case "jpg":
                case "jpeg":
                case "png":
                case "bmp":
                case "gif":
                    picFile.Image = Image.FromStream(new MemoryStream((byte[])dt.Rows[0]["FileStream"]));
                    picFile.Visible = true;
                    break;
                case "txt":
                    rtxtFile.Text = File.ReadAllText(filePath, System.Text.Encoding.Default);
                    rtxtFile.Visible = true;
                    break;
                default:
                    rtxtFile.Text = "该类型的附件请点击【打开】,用关联的程序查看。";
                    rtxtFile.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// 用关联的程序打开附件
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(filePath);
            }
            catch (System.ComponentModel.Win32Exception wne)
            {
                MessageBox.Show(this, wne.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
