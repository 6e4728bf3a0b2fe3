namespace EmpInfo.gzsys
{
    partial class Nzjgs
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // Nzjgs
            //
            this.Name = "Nzjgs";
            this.Text = "年终奖个税设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
