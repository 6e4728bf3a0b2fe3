using System.Diagnostics;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 文档上传、下载与转换
    /// </summary>
    public class UpDownFile
    {
        /// <summary>
        /// 转换为swf文档
        /// </summary>
        /// <param name="type"></param>
        /// <param name="filename"></param>
        /// <param name="fullpath"></param>
        public void ConvertToswforpdf(string type, string filename, string fullpath)
        {
            Process poffice = new Process();
            ProcessStartInfo pInfo = new ProcessStartInfo();
            //打印任意文档为SWF动画文档的工具
            string toolPath = Application.StartupPath + @"\FlashPaper2.2\FlashPrinter.exe";
            //保存的路径
            string swfPath = Application.StartupPath + "\\swf\\" + filename + "." + type.ToLower();
            pInfo.FileName = toolPath;
            pInfo.Arguments = "\"" + fullpath + "\" -o \"" + swfPath + "\"";
            poffice.StartInfo = pInfo;
            poffice.Start();
            poffice.WaitForExit();
            //关闭word进程
            Process[] processes = Process.GetProcesses();
            foreach (Process p in processes)
            {
                // A process that ends while the list is read has no name: it is skipped.
                try
                {
                    if (p.ProcessName.ToLower() == "winword")
                    {
                        p.Kill();
                        break;
                    }
                }
                catch (System.InvalidOperationException)
                {
                }
            }
            poffice.Close();
            poffice.Dispose();
        }
    }
}
