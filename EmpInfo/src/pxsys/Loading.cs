using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 进度条窗体：后台程序结束时自行关闭
    /// </summary>
    public partial class Loading : Form
    {
        private BackgroundWorker worker;

        public Loading(BackgroundWorker bw)
        {
            InitializeComponent();
            worker = bw;
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        private void Loading_Load(object sender, EventArgs e)
        {
            //后台程序已结束则直接关闭
            if (!worker.IsBusy)
            {
                CloseLoading();
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoading();
        }

        private void CloseLoading()
        {
            worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                this.Close();
            }
        }
    }
}
