using System;
using System.Windows.Forms;

namespace EmpInfo
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //各窗体按相对路径读取 image/、img/ 下的图片，工作目录设为程序所在目录
            Environment.CurrentDirectory = Application.StartupPath;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //登录成功后由 LoginForm 打开主窗体，主窗体关闭或取消登录时退出
            new LoginForm().Show();
            // Run has no main form, so the message loop keeps going after LoginForm closes until
            // Application.Exit is called.
            Application.Run();
        }
    }
}
