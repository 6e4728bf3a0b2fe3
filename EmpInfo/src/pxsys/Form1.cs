/*
 * Shows a grid with one row per EmpPxPlantable record: an attachment icon plus the record's Planfj
 * value, which is kept in a hidden column. Clicking an icon cell takes that Planfj value, checks
 * that a matching strid exists in File_stream, and then calls Create. Create writes the stored
 * bytes to a file under c:\ and opens it with the associated program. The other methods read
 * File_stream records with fixed strid values into files on disk or into pictureBox1. The osa and
 * path fields are shared across these methods, and the grid is filled once, in the constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Imaging;
using OperateSQL;
using System.Diagnostics;

namespace EmpInfo.pxsys
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared query helper that DgvBind and the click handler use to turn a SQL string into a
        /// DataTable.
        /// </summary>
        OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// Startup directory of the application; it is the base for the grid icons and for the
        /// files that ShowForm and button1_Click write. Create declares its own local path, which
        /// hides this field.
        /// </summary>
        string path = Application.StartupPath;
        public Form1()
        {
            // A relative icon path is resolved against the process's current directory, which is
            // not necessarily the startup directory.
            Icon = new System.Drawing.Icon("image/项目2.ico");
            InitializeComponent();
            // DgvBind binds dgvShowDoc, so it can only run after InitializeComponent has created
            // that control.
            DgvBind();
        }

        private void InitForm()
        {
            try
            {
                // A fixed strid selects a single stored record.
                string strid = "ID20111102101506";
                string cmdText = "";
                cmdText = "select FileStream from File_stream where strid='" + strid + "'";
                SqlConnection cons = new SqlConnection();
                cons.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString;
                SqlCommand cmd = new SqlCommand(cmdText, cons);
                cons.Open();
                SqlDataReader ThisReader = cmd.ExecuteReader();
                ThisReader.Read();
                // The bytes must be in an image format that GDI+ can decode, or FromStream throws
                // and the catch below reports it. The MemoryStream stays open because
                // Image.FromStream needs its stream for as long as the image is in use.
                MemoryStream stream = new MemoryStream((byte[])ThisReader["FileStream"]);
                Image img=System.Drawing.Image.FromStream((Stream)stream, true);
                ThisReader.Close();
                cons.Close();
                pictureBox1.Image = img;
            }
            catch (Exception ex)
            {
                // A missing row, a DBNull blob or undecodable bytes all end here as a message box
                // rather than an exception.
                MessageBox.Show(ex.Message.ToString());
            }
        }
        private void ShowForm()
        {
            string strid = "ID20111102010447";
            string cmdText = "";
            cmdText = "select filename,FileStream from File_stream where strid='" + strid + "'";
            SqlConnection cons = new SqlConnection();
            cons.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString;
            SqlCommand cmd = new SqlCommand(cmdText, cons);
            cons.Open();
            SqlDataReader ThisReader = cmd.ExecuteReader();
            // Every row with this strid is written out; rows that share a filename overwrite each
            // other's file.
            while (ThisReader.Read())
            {
                byte[] _Blob = (byte[])ThisReader["FileStream"];
                // Path.GetFileName keeps only the last segment of the stored name, so the file
                // always lands directly in path, and ".jpg" is appended whatever the bytes
                // contain.
                string strFileName =path+"\\"+ Path.GetFileName(ThisReader["filename"] + ".jpg");
                CreateFileFromByteAarray(_Blob, strFileName);

            }
            MessageBox.Show("完成！");
            try
            {
                // Failure to load the written file is shown in a message box and not rethrown.
                pictureBox1.Image = Image.FromFile(path + "\\" + Path.GetFileName(ThisReader["filename"] + ".jpg"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// byte[] -> 文件
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool CreateFileFromByteAarray(byte[] stream, string fileName)
        {
            try
            {
                // FileMode.Create truncates an existing file of the same name, so repeated calls
                // overwrite it.
                FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fs.Write(stream, 0, stream.Length);
                fs.Close();
            }
            catch (Exception e)
            {
                // Errors, including a null array (stream.Length throws), are shown with the full
                // exception text and reported to the caller as false.
                MessageBox.Show(e.ToString());
                return false;
            }

            return true;
        }
        /// <summary>
        /// 文件 -> byte[]
        /// </summary>
        /// <param name="fileName">image_path</param>
        /// <returns></returns>
        public byte[] FileToByteAarray(string fileName)
        {
            try
            {
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                // Convert.ToInt32 throws OverflowException for files longer than int.MaxValue
                // bytes; the catch turns that into a null result.
                int len = Convert.ToInt32(fs.Length);
                byte[] result = new byte[len];
                fs.Read(result, 0, len);
                return result;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                // Callers get null on any failure and must check for it before using the array.
                return null;
            }
        }

        /// <summary>
        /// 数据库中读数据=》文件File_stream
        /// </summary>
        public void Read()
        {
            string strid = "ID20111102010447";
            string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString;
            byte[] _Blob = new byte[0];
            // The using block disposes the connection even if a later step throws.
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = "select filename,FileStream from File_stream where strid='" + strid + "'";
                SqlDataReader thisReader = cmd.ExecuteReader();
                thisReader.Read();
                _Blob = (byte[])thisReader["FileStream"];
                Int32 Length = _Blob.Length;
                // The output path is fixed, so each call overwrites c:\00.doc.
                FileStream fs = new FileStream(@"c:\00.doc", FileMode.Create, FileAccess.Write);
                fs.Write(_Blob, 0, Length);
                fs.Close();
                conn.Close();
                MessageBox.Show("读取成功!", "");
                string fileName = @"c:\00.docx";
                try
                {
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "异常提示");
                }
            }
        }
        private void DgvBind()
        {
            // In-memory table: the Image column shows the icon and the string column carries
            // Planfj through to the click handler.
            DataTable dts = new DataTable();
            DataColumn dc1 = new DataColumn("附  件", typeof(System.Drawing.Image));
            DataColumn dc2 = new DataColumn("不显示", typeof(string));
            dts.Columns.Add(dc1);
            dts.Columns.Add(dc2);
            string strSql = "";
            strSql = "select Planfj from EmpPxPlantable";
            DataTable dfs = osa.GetDtBySql(strSql);
            if (dfs.Rows.Count > 0)
            {
                for (int i = 0; i < dfs.Rows.Count; i++)
                {
                    DataRow dr = dts.NewRow();
                    // Example: a DBNull Planfj gives "" from ToString and gets fj2.png; a
                    // non-empty value gets fj1.png.
                    if (!string.IsNullOrEmpty(dfs.Rows[i]["Planfj"].ToString()))
                    {
                        // Each row loads its own image from disk; a missing icon file throws from
                        // Image.FromFile and is not caught here.
                        dr["附  件"] = Image.FromFile(path + "/image/fj1.png");
                    }
                    else
                    {
                        dr["附  件"] =Image.FromFile(path + "/image/fj2.png");
                    }
                    // The same value is stored as text in column index 1, which
                    // dgvShowDoc_CellContentClick reads back.
                    dr["不显示"] = dfs.Rows[i]["Planfj"].ToString();
                    dts.Rows.Add(dr);
                }
            }
            dgvShowDoc.DataSource = dts;
            foreach (DataGridViewColumn col in this.dgvShowDoc.Columns)
            {
                bool addToSee = false;
                string hd = col.Name;
                switch (hd)
                {
                    case "不显示":
                        col.Visible = addToSee;
                        break;
                    default:
                        break;
                }
            }
            // Turning off the new-row line keeps a blank row, whose cells would be null, out of
            // the grid.
            this.dgvShowDoc.AllowUserToAddRows = false;
        }

        private void dgvShowDoc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The icon cells hold Bitmap objects (FromFile on a PNG returns a Bitmap), and their
            // ToString is the type name, so this matches clicks on the icon column only.
            if (dgvShowDoc.CurrentCell.Value.ToString() == "System.Drawing.Bitmap")
            {
                // Index 1 is the hidden column that holds Planfj.
                string strId = dgvShowDoc.CurrentRow.Cells[1].Value.ToString();
                // An empty value belongs to a fj2.png row, which has nothing to open.
                if (!string.IsNullOrEmpty(strId))
                {
                    DataTable dt=new DataTable();
                    // Single quotes are doubled so the value stays inside the SQL literal; the
                    // query only confirms that the strid exists in File_stream.
                    dt =osa.GetDtBySql("select strid from File_stream where strid='" + strId.Replace("'", "''") + "'");
                    if(dt.Rows.Count>0){
                        string id = dt.Rows[0]["strid"].ToString();
                        if (!string.IsNullOrEmpty(id))
                        {
                            Create(id);
                        }
                    }
                }
            }
        }
        public void Create(string id)
        {
            string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString;
            byte[] _Blob = new byte[0];
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                // A parameter passes the id, so quotes in it need no escaping.
                cmd.CommandText = "select strid,fileName,filetype,FileStream from File_stream where strid=@strid";
                cmd.Parameters.AddWithValue("@strid", id);
                SqlDataReader thisReader = cmd.ExecuteReader();
                thisReader.Read();
                _Blob = (byte[])thisReader["FileStream"];
                Int32 Length = _Blob.Length;
                // Example: filename "plan" and filetype "doc" give c:\plan.doc. GetFileName keeps
                // only the last segment, and any existing file with that name is overwritten.
                FileStream fs = new FileStream(@"c:\"+Path.GetFileName(thisReader["filename"] + "." + thisReader["filetype"] + ""), FileMode.Create, FileAccess.Write);
                fs.Write(_Blob, 0, Length);
                fs.Close();
                // This local hides the path field for the rest of this method.
                string path = "";
                try
                {
                    path = @"c:\" + Path.GetFileName(thisReader["filename"] +"."+ thisReader["filetype"] + "");
                }
                catch (Exception) { }
                // The bytes are already on disk, so the connection is closed before the external
                // program starts.
                conn.Close();
                ProcessStartInfo info = new ProcessStartInfo();
                info.WorkingDirectory = Application.StartupPath;//工作目录（应用程序所在路径）
                info.FileName = path;//要运行的文件
                info.Arguments = "";//运行程序的参数
                try
                {
                    Process.Start(info);//用关联的程序打开刚写出的文件
                }
                catch (System.ComponentModel.Win32Exception wne)
                { //系统中没有与该文件扩展名关联的应用程序时会引发此异常
                    MessageBox.Show(this, wne.Message); return;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Fixed strid; the record is written to the startup directory as filename.filetype and
            // is not opened afterwards.
            string strid = "ID20111102010447";
            string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["EpinHrs"].ConnectionString;
            byte[] _Blob = new byte[0];
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = "select strid,fileName,filetype,FileStream from File_stream where strid='" + strid + "'";
                SqlDataReader thisReader = cmd.ExecuteReader();
                thisReader.Read();
                _Blob = (byte[])thisReader["FileStream"];
                Int32 Length = _Blob.Length;
                FileStream fs = new FileStream(path + @"\" + Path.GetFileName(thisReader["filename"] +"."+ thisReader["filetype"] + ""), FileMode.Create, FileAccess.Write);
                fs.Write(_Blob, 0, Length);
                fs.Close();
                conn.Close();
                string path1 = "";
                try
                {
                    path1 = path + @"\" + Path.GetFileName(thisReader["filename"] +"."+ thisReader["filetype"] + "");
                }
                catch (Exception) { }
            }
        }
    }
}
