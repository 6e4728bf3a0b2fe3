/*
 * Keeps staff documents as bytes in the File_Stream table and lets users list, upload, preview,
 * download and delete them from one form. Loading the form runs GetDB, which fills the grid with
 * aliased columns; the context-menu handlers then read the current row's id and name through those
 * aliases. Upload reads the chosen file into memory, saves it with a Base64 copy through dal.Add,
 * then converts it to SWF and shows it. Preview and download query the stored bytes by id and
 * write them back to disk: GetWord uses a fixed folder for conversion, and DownFile uses a path
 * the user chooses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OperateSQL;
using DataConnection;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Net;
using Wordsx = Microsoft.Office.Interop.Word;
using Excelsx = Microsoft.Office.Interop.Excel;
namespace EmpInfo.empsys
{
    /// <summary>
    /// Screen that lists staff files where fileflag is 2, uploads new ones as bytes, and previews
    /// them as SWF files kept under the startup folder's swf directory.
    /// </summary>
    public class FileFrm : Form
    {
        /// <summary>
        /// Each upload overwrites every field it uses on this model before dal.Add.
        /// </summary>
        MenberClass.File_stream model = new MenberClass.File_stream();
        OperateSQL.File_Stream dal = new File_Stream();
        DataConnection.Connection operate = new Connection();
        Common.ControlHelp ch = new Common.ControlHelp();
        Common.UpDownFile updown = new Common.UpDownFile();
        /// <summary>
        /// Set by up_file_Click to the new record id. The other handlers declare a local strid that
        /// hides this field.
        /// </summary>
        private string strid = "";
        /// <summary>
        /// Holds the last uploaded file's name with its extension. It is used to build the stored
        /// filepath.
        /// </summary>
        private string fileName = "";
        /// <summary>
        /// Only the text is used: up_file_Click joins it with the file name to build the filepath
        /// column value.
        /// </summary>
        private string path = @"\192.168.1.23\upfile";
        /// <summary>
        /// Table name given to GetDay when GetDB loads the grid.
        /// </summary>
        private string tn = "cs";
        private IContainer components = null;

        private Panel leftpanel;
        private Panel rightpanel;
        private Panel lefttoppanel;
        private Panel leftbottompanel;
        private DataGridView dgv_rsfile;
        private Button up_file;
        private TextBox titletext;
        private Label label1;
        private Label lbSumData;
        private LinkLabel lkLast;
        private LinkLabel lkPri;
        private LinkLabel lkNext;
        private LinkLabel lkFirst;
        private AxShockwaveFlashObjects.AxShockwaveFlash axFlash;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem borw_file;
        private ToolStripMenuItem down_file;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem del_file;

        public FileFrm()
        {
            // Handlers are attached after InitializeComponent because the controls do not exist
            // before it. The texts set here replace the designer's placeholders "button1" and
            // "label1".
            InitializeComponent();
            this.Text = "人事文件";
            label1.Text = "文件名称";
            this.up_file.Text = "添加附件";
            this.Load+=new EventHandler(FileFrm_Load);
            this.up_file.Click+=new EventHandler(up_file_Click);
            this.borw_file.Click+=new EventHandler(borw_file_Click);
            this.down_file.Click+=new EventHandler(down_file_Click);
            this.del_file.Click += new EventHandler(del_file_Click);
        }
        private void del_file_Click(object sender, EventArgs e)
        {
            if (this.dgv_rsfile.CurrentRow == null) return;
            // The cell names are the column aliases from GetDB's query.
            string strid = this.dgv_rsfile.CurrentRow.Cells["编号"].Value.ToString().Trim();
            string fn = this.dgv_rsfile.CurrentRow.Cells["文件名称"].Value.ToString().Trim();
            // Each single quote in the id is doubled so it stays inside the SQL literal, e.g.
            // O'Brien becomes O''Brien.
            string sql = "delete from File_Stream where strid='" + strid.Replace("'", "''") + "'";
            int result = 0;
            DialogResult boxresult;
            boxresult = MessageBox.Show("确定删除  " + fn, "提示", MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Asterisk);
                if (boxresult == DialogResult.Yes)
                {
                    // The row is removed only after the user confirms with Yes.
                    result = operate.UpdateData(sql);
                }
                // The grid reloads whether or not the user confirmed, so the view matches the
                // table either way.
                GetDB();
        }
        private void down_file_Click(object sender, EventArgs e)
        {
            {
            string str = "";
            if (this.dgv_rsfile.CurrentRow == null) return;
            string strid = this.dgv_rsfile.CurrentRow.Cells["编号"].Value.ToString().Trim();
            string fn=this.dgv_rsfile.CurrentRow.Cells["文件名称"].Value.ToString().Trim();
            string fp = this.dgv_rsfile.CurrentRow.Cells["文件路径"].Value.ToString().Trim();
            saveFileDialog1.Filter = "*.doc|*.*(所有文件)";
            // The dialog opens with the stored file name without its extension. DownFile adds "."
            // and the stored type to whatever path is chosen.
            saveFileDialog1.FileName = fn;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    str = saveFileDialog1.FileName;
                    // On success, DownFile shows its own prompt, so only the failure needs a
                    // message here.
                    if (DownFile(strid, str))
                    {
                       
                    }
                    else
                    {
                        MessageBox.Show("未能成功下载文件", "提示");
                    }
                }
            }
        }
        /// <summary>
        /// Writes the stored bytes to savepath with "." and the stored filetype appended, e.g.
        /// savepath "D:\plan" with filetype "docx" gives "D:\plan.docx". Returns true only when the
        /// write finished.
        /// </summary>
        public bool DownFile(string strid, string savepath)
        {
            bool success = false;
            string myfilepath = "";
            DialogResult result;
            string strSql = "select filename,filetype,filetype,filepath, FileStream from File_stream where strid='" + strid.Replace("'", "''") + "'";
            string tablename = "cs";
            // GetDay returns a DataSet whose first table holds the query result.
            DataSet ds = operate.GetDay(strSql, tablename);
            // When no row matches the id, nothing is written and the method returns false without
            // a message.
            if (ds.Tables[0].Rows.Count > 0)
            {
                string filename = "";
                // The FileStream column is read as a byte array, the same form in which
                // up_file_Click stores it.
                Byte[] fileData; fileData = ((Byte[])ds.Tables[0].Rows[0]["FileStream"]);
                filename = ds.Tables[0].Rows[0]["filename"].ToString().Trim();
                string filepath = ds.Tables[0].Rows[0]["filepath"].ToString().Trim();
                myfilepath = savepath + "." + ds.Tables[0].Rows[0]["filetype"].ToString().Trim();
                MemoryStream m = null;
                if (fileData != null)
                {
                    m = new MemoryStream(fileData, 0, fileData.Length);
                    m.Seek(0, SeekOrigin.Begin);
                }
                else
                {
                    MessageBox.Show("未查到相应文件", "提示");
                }


                //判断本地是否存在，存在则删除本地文件  

                if (File.Exists(myfilepath))
                    File.Delete(myfilepath);

                try
                {
                    // FileMode.OpenOrCreate does not truncate, so the File.Exists and File.Delete
                    // step above keeps the tail of a longer older file out of the result.
                    FileStream fs = new FileStream(myfilepath, FileMode.OpenOrCreate);
                    // WriteTo writes the whole buffer whatever the stream position is. The file is
                    // closed before success is set.
                    m.WriteTo(fs); fs.Close();
                    m = null;
                    // success becomes true only after the bytes are written and the stream is
                    // closed.
                    success = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }



            }
            // The offer to open the file appears only after a successful write. Starting the
            // process opens the file with whatever the shell has registered for its extension.
            if (success)
            {
             result= MessageBox.Show("成功下载指定位置,是否打开文件？", "提示", MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Information);
             if (result == DialogResult.Yes)
             {
                Process p = new Process();
                // 设置要启动的应用程序  
                p.StartInfo.FileName = myfilepath;
                p.StartInfo.Verb = "Open";
                // 启动  
                p.Start();
            }
                }
            return success;

        }
        /// <summary>
        /// Preview flow: reuse a cached SWF if there is one. Otherwise GetWord writes the stored
        /// bytes to the file folder, the converter turns them into swf\id.swf, and the Flash
        /// control is pointed at that path.
        /// </summary>
        private void borw_file_Click(object sender, EventArgs e)
        {
            string fullpath = "";
            if (dgv_rsfile.CurrentRow == null) return;
            string strid = dgv_rsfile.CurrentRow.Cells["编号"].Value.ToString().Trim();
            // A preview already converted under the same document number is reused, so FlashPaper
            // runs only the first time a document is viewed.
            if (File.Exists(Application.StartupPath + @"\swf\"+strid+".swf"))
            {
                this.axFlash.Movie = Application.StartupPath + @"\swf\" + strid + ".swf";
            }
            else
            {
                // When no row has the id, GetWord returns an empty string, and that empty path
                // goes to the converter.
                fullpath = GetWord(strid);
                updown.ConvertToswforpdf("swf", strid, fullpath);
                // The form pauses ten seconds on the UI thread before loading the movie and does
                // not respond during that time.
                Thread.Sleep(10000);
                this.axFlash.Movie = Application.StartupPath + @"\swf\" + strid + ".swf";
            }
        }

        private void up_file_Click(object sender, EventArgs e)
        {
            //上传文件 
            strid = "ID" + DateTime.Now.ToString("yyyyMMddHHmmss");
            OpenFileDialog Dialog = new OpenFileDialog();
            bool flag = false;
            // Cancelling the dialog skips the upload, conversion and grid refresh.
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                string[] fn = new string[] { };
                // For "C:\docs\plan.v2.docx" this gives fileName "plan.v2.docx", FileExt "docx"
                // and fn[0] "plan". A name without a dot makes FileExt the whole name.
                fileName = Path.GetFileName(Dialog.FileName);
                string FileExt = fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower();
                fn = fileName.Split('.');
                // Whatever the user typed in the title box is replaced by the part before the
                // first dot, and that text becomes the stored filename. For a name that starts
                // with a dot, such as ".notes", fn[0] is empty.
                titletext.Text = fn[0];
                // The SWF is named after the title text, which is fn[0], and shown once the upload
                // is stored. borw_file_Click converts again under the document number.
                updown.ConvertToswforpdf("swf", titletext.Text.Trim(),Dialog.FileName);
                string savepath = Application.StartupPath + @"\swf\"+fn[0]+ ".swf";
                string savepath1 = Application.StartupPath + @"\swf\";
                // The whole file is read into memory with one Read call sized to the stream
                // length.
                FileStream fs = new FileStream(Dialog.FileName, FileMode.Open, FileAccess.Read);
                int fsLen = (int)fs.Length; BinaryReader r = new BinaryReader(fs);
                byte[] bytData = new byte[fs.Length]; fs.Read(bytData, 0, bytData.Length); fs.Close();

                model.strid = strid;
                model.filename = titletext.Text.Trim();
                model.filetype = FileExt;
                // For fileName "plan.docx", filepath is the path field text, then a backslash,
                // then "plan.docx".
                model.filepath = path + @"\" + fileName;
                model.FileStream = bytData;
                // The same content is stored twice, as raw bytes and as Base64.
                model.FileString = Convert.ToBase64String(bytData);
                // GetDB lists only rows with fileflag 2. A row saved with any other flag would
                // never appear on this screen.
                model.fileflag = 2;
                if (dal.Add(model))
                {
                    // Reloading after a successful add makes the new row, which has fileflag 2,
                    // appear at once.
                    GetDB();
                    flag = true;
                }
                if (flag)
                {
                    // Same ten-second UI-thread wait as in borw_file_Click, before checking for
                    // the SWF named after fn[0].
                    Thread.Sleep(10000);
                    if (File.Exists(savepath))
                    {
                        axFlash.Movie = savepath;
                    }

                    else
                    {
                        MessageBox.Show("文件不存在", "提示");
                    }

                }
                else
                {
                    // Shown when dal.Add returns false. The conversion started earlier is not
                    // undone.
                    MessageBox.Show("上传失败!", "提示");
                }

            }
        }
        private void FileFrm_Load(object sender, EventArgs e)
        {
            // The row style is applied before the first load so the loaded rows use it.
            ch.setRowStyle(this.dgv_rsfile);
            GetDB();
        }
        public void GetDB()
        {
            // The column aliases are the names that the menu handlers read through Cells["编号"],
            // Cells["文件名称"] and Cells["文件路径"]. Renaming an alias breaks those lookups.
            string sql = "select strid as 编号,filename as 文件名称,filetype as 文件类型,filepath as 文件路径 from File_Stream where fileflag=2";
            DataSet ds = operate.GetDay(sql, tn);
            // InitDataSet is given the result table, the record-count label and the grid. The
            // columns exist only after this call, which is why hiding column 3 has to come after
            // it.
            ch.InitDataSet(ds.Tables[0], this.lbSumData, this.dgv_rsfile, 30);
            // Column 3 is 文件路径. It is hidden but still present, because down_file_Click reads it
            // from the current row.
            dgv_rsfile.Columns[3].Visible = false;

        }

        /// <summary>
        /// Runs FlashPrinter on fullpath and writes the result to swf\filename.type under the
        /// startup folder. The call blocks the UI thread until the printer exits.
        /// </summary>
        public void ConvertToswforpdf(string type, string filename, string fullpath)
        {
            // Same "input" -o "output" conversion as the one in borw_file_Click, but run on this
            // form. The output goes to swf under the startup folder.
            Process p = new Process();
            //设置要启动的应用程序   
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            string applicationLocal = Application.StartupPath+@"\FlashPaper2.2\FlashPrinter.exe";//需要调用的应用程序本地路径
            string savepath = Application.StartupPath + @"\swf\" + filename + "." + type.ToLower();
            processStartInfo.FileName = applicationLocal;
            // Both paths are quoted so that spaces survive, giving "input" -o "output".
            processStartInfo.Arguments = "\"" + fullpath + "\" -o \"" + savepath + "\"";
            p.StartInfo = processStartInfo;
            p.Start();//启动程序
            // WaitForExit blocks until FlashPrinter ends, so the Word check below runs only after
            // the conversion has finished.
            p.WaitForExit();
            Process[] pp = System.Diagnostics.Process.GetProcesses();//获取进程
            foreach (Process p1 in pp)//遍历进程
            {
                // Only the first process named winword is killed, because the loop breaks after
                // one match.
                if (p1.ProcessName.ToLower() == "winword")
                {
                    p1.Kill();
                    break;
                }

            }
            p.Close();

            // Close and Dispose release the handle of the FlashPrinter process only.
            p.Dispose();
        }
        /// <summary>
        /// Returns false when the local file is missing or when the upload throws, and true
        /// otherwise.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {

            // A missing local file returns false before any network call is made.
            if (!System.IO.File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show("{0} does not exist!", localFileName);
                return false;
            }

            try
            {
                WebClient client = new WebClient();

                // UploadFile sends the file as a POST body and waits for the server's reply. Any
                // exception, such as a bad URL or a server error, is caught and turned into false.
                client.UploadFile(webUrl, "POST", localFileName);


            }
            catch
            {
                return false;
            }

            return true;

        }
        /// <summary>
        /// Writes the stored bytes to file\filename.filetype under the startup folder and returns
        /// that path. It returns an empty string when no row has the id.
        /// </summary>
        public string GetWord(string strid)
        {
            // Same lookup as DownFile, but the target folder is fixed and no prompt is shown. The
            // quote doubling keeps the id inside the literal.
            string sql = "select filename,filetype,filepath, FileStream from File_stream where strid='" + strid.Replace("'", "''")
                  + "'";
            string tablename = "cs";
            string fp = "";
            DataSet ds = operate.GetDay(sql, tablename);
            if (ds.Tables[0].Rows.Count > 0)
            {
                Byte[] fileData; fileData = ((Byte[])ds.Tables[0].Rows[0]["FileStream"]);
                string filename = ds.Tables[0].Rows[0]["filename"].ToString().Trim();
                string filepath = ds.Tables[0].Rows[0]["filepath"].ToString().Trim();
                fp = Application.StartupPath + @"\file\" + filename + "." + ds.Tables[0].Rows[0]["filetype"].ToString().Trim();
                MemoryStream m = null;
                if (fileData != null)
                {
                    m = new MemoryStream(fileData, 0, fileData.Length);
                    m.Seek(0, SeekOrigin.Begin);
                }
                else
                {
                    MessageBox.Show("未查到相应文件", "提示");
                }
                // Deleting first keeps the fresh bytes from being mixed with a longer older copy
                // under the same name.
                if (File.Exists(fp))
                    File.Delete(fp);
                try
                {
                    // As in DownFile, the earlier delete matters because OpenOrCreate keeps any
                    // existing length.
                    FileStream fs = new FileStream(fp, FileMode.OpenOrCreate);
                    m.WriteTo(fs); fs.Close();
                    m = null;
                }
                catch (Exception ex)
                {
                    // After a caught write error, the method still returns fp, so the caller gets
                    // a path whose file may be missing or incomplete.
                    MessageBox.Show(ex.Message, "Error");
                }

            }

            // The returned path is what borw_file_Click passes to the converter as its input.
            return fp;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only during an explicit dispose, not from a finalizer. The
            // base class then releases the form's own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The left panel stacks the upload bar at the top, the pager at the
        /// bottom and the grid filling the space between. The Flash control fills the right panel,
        /// and its saved state is loaded from the form's resources. The grid's context menu holds
        /// the preview, download and delete items whose Click handlers are attached in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileFrm));
            this.leftpanel = new Panel();
            this.dgv_rsfile = new DataGridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.borw_file = new ToolStripMenuItem();
            this.down_file = new ToolStripMenuItem();
            this.leftbottompanel = new Panel();
            this.lbSumData = new Label();
            this.lkLast = new LinkLabel();
            this.lkPri = new LinkLabel();
            this.lkNext = new LinkLabel();
            this.lkFirst = new LinkLabel();
            this.lefttoppanel = new Panel();
            this.up_file = new Button();
            this.titletext = new TextBox();
            this.label1 = new Label();
            this.rightpanel = new Panel();
            this.axFlash = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.del_file = new ToolStripMenuItem();
            this.leftpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_rsfile)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.leftbottompanel.SuspendLayout();
            this.lefttoppanel.SuspendLayout();
            this.rightpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axFlash)).BeginInit();
            this.SuspendLayout();
            // 
            // leftpanel
            // 
            this.leftpanel.BackColor = SystemColors.Window;
            this.leftpanel.Controls.Add(this.dgv_rsfile);
            this.leftpanel.Controls.Add(this.leftbottompanel);
            this.leftpanel.Controls.Add(this.lefttoppanel);
            this.leftpanel.Dock = DockStyle.Left;
            this.leftpanel.Location = new Point(0, 0);
            this.leftpanel.Name = "leftpanel";
            this.leftpanel.Size = new Size(453, 513);
            this.leftpanel.TabIndex = 0;
            // 
            // dgv_rsfile
            // 
            this.dgv_rsfile.BackgroundColor = SystemColors.Window;
            this.dgv_rsfile.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_rsfile.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_rsfile.Dock = DockStyle.Fill;
            this.dgv_rsfile.Location = new Point(0, 46);
            this.dgv_rsfile.Name = "dgv_rsfile";
            this.dgv_rsfile.RowTemplate.Height = 23;
            this.dgv_rsfile.Size = new Size(453, 428);
            this.dgv_rsfile.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.borw_file,
            this.down_file,
            this.del_file});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(153, 92);
            // 
            // borw_file
            // 
            this.borw_file.Name = "borw_file";
            this.borw_file.Size = new Size(152, 22);
            this.borw_file.Text = "浏览文档";
            // 
            // down_file
            // 
            this.down_file.Name = "down_file";
            this.down_file.Size = new Size(152, 22);
            this.down_file.Text = "下载文档";
            // 
            // leftbottompanel
            // 
            this.leftbottompanel.BackColor = Color.FromArgb(97, 131, 194);
            this.leftbottompanel.Controls.Add(this.lbSumData);
            this.leftbottompanel.Controls.Add(this.lkLast);
            this.leftbottompanel.Controls.Add(this.lkPri);
            this.leftbottompanel.Controls.Add(this.lkNext);
            this.leftbottompanel.Controls.Add(this.lkFirst);
            this.leftbottompanel.Dock = DockStyle.Bottom;
            this.leftbottompanel.Location = new Point(0, 474);
            this.leftbottompanel.Name = "leftbottompanel";
            this.leftbottompanel.Size = new Size(453, 39);
            this.leftbottompanel.TabIndex = 1;
            // 
            // lbSumData
            // 
            this.lbSumData.AutoSize = true;
            this.lbSumData.ForeColor = Color.White;
            this.lbSumData.Location = new Point(17, 13);
            this.lbSumData.Name = "lbSumData";
            this.lbSumData.Size = new Size(149, 12);
            this.lbSumData.TabIndex = 34;
            this.lbSumData.Text = "一共  页记录，当前第  页";
            // 
            // lkLast
            // 
            this.lkLast.AutoSize = true;
            this.lkLast.LinkColor = Color.White;
            this.lkLast.Location = new Point(394, 13);
            this.lkLast.Name = "lkLast";
            this.lkLast.Size = new Size(41, 12);
            this.lkLast.TabIndex = 33;
            this.lkLast.TabStop = true;
            this.lkLast.Text = "尾  页";
            // 
            // lkPri
            // 
            this.lkPri.AutoSize = true;
            this.lkPri.LinkColor = Color.White;
            this.lkPri.Location = new Point(283, 13);
            this.lkPri.Name = "lkPri";
            this.lkPri.Size = new Size(41, 12);
            this.lkPri.TabIndex = 32;
            this.lkPri.TabStop = true;
            this.lkPri.Text = "上一页";
            // 
            // lkNext
            // 
            this.lkNext.AutoSize = true;
            this.lkNext.LinkColor = Color.White;
            this.lkNext.Location = new Point(338, 13);
            this.lkNext.Name = "lkNext";
            this.lkNext.Size = new Size(41, 12);
            this.lkNext.TabIndex = 31;
            this.lkNext.TabStop = true;
            this.lkNext.Text = "下一页";
            // 
            // lkFirst
            // 
            this.lkFirst.AutoSize = true;
            this.lkFirst.LinkColor = Color.White;
            this.lkFirst.Location = new Point(233, 13);
            this.lkFirst.Name = "lkFirst";
            this.lkFirst.Size = new Size(41, 12);
            this.lkFirst.TabIndex = 30;
            this.lkFirst.TabStop = true;
            this.lkFirst.Text = "首  页";
            // 
            // lefttoppanel
            // 
            this.lefttoppanel.Controls.Add(this.up_file);
            this.lefttoppanel.Controls.Add(this.titletext);
            this.lefttoppanel.Controls.Add(this.label1);
            this.lefttoppanel.Dock = DockStyle.Top;
            this.lefttoppanel.Location = new Point(0, 0);
            this.lefttoppanel.Name = "lefttoppanel";
            this.lefttoppanel.Size = new Size(453, 46);
            this.lefttoppanel.TabIndex = 0;
            // 
            // up_file
            // 
            this.up_file.FlatStyle = FlatStyle.Flat;
            this.up_file.Location = new Point(323, 9);
            this.up_file.Name = "up_file";
            this.up_file.Size = new Size(75, 23);
            this.up_file.TabIndex = 2;
            this.up_file.Text = "button1";
            this.up_file.UseVisualStyleBackColor = true;
            // 
            // titletext
            // 
            this.titletext.Location = new Point(69, 10);
            this.titletext.Name = "titletext";
            this.titletext.Size = new Size(245, 21);
            this.titletext.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // rightpanel
            // 
            this.rightpanel.BackColor = SystemColors.Window;
            this.rightpanel.BorderStyle = BorderStyle.FixedSingle;
            this.rightpanel.Controls.Add(this.axFlash);
            this.rightpanel.Dock = DockStyle.Fill;
            this.rightpanel.Location = new Point(453, 0);
            this.rightpanel.Name = "rightpanel";
            this.rightpanel.Size = new Size(602, 513);
            this.rightpanel.TabIndex = 1;
            // 
            // axFlash
            // 
            this.axFlash.Dock = DockStyle.Fill;
            this.axFlash.Enabled = true;
            this.axFlash.Location = new Point(0, 0);
            this.axFlash.Name = "axFlash";
            this.axFlash.OcxState = ((AxHost.State)(resources.GetObject("axFlash.OcxState")));
            this.axFlash.Size = new Size(600, 511);
            this.axFlash.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // del_file
            // 
            this.del_file.Name = "del_file";
            this.del_file.Size = new Size(152, 22);
            this.del_file.Text = "删除文档";
            // 
            // FileFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1055, 513);
            this.Controls.Add(this.rightpanel);
            this.Controls.Add(this.leftpanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FileFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FileFrm";
            this.WindowState = FormWindowState.Maximized;
            this.leftpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_rsfile)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.leftbottompanel.ResumeLayout(false);
            this.leftbottompanel.PerformLayout();
            this.lefttoppanel.ResumeLayout(false);
            this.lefttoppanel.PerformLayout();
            this.rightpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axFlash)).EndInit();
            this.ResumeLayout(false);
        }
    }
    

    
}
