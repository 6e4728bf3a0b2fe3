using System;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// 年终奖个税设置:与所得税设置相同(应税工资项、起征额),计税规则为年终奖个税
    /// </summary>
    public partial class Nzjgs : Gzgs
    {
        public Nzjgs(string ztbh, string xmbh)
            : base(ztbh, xmbh)
        {
            InitializeComponent();
            //先于调用者的事件处理执行,调用者读到的是年终奖的计税规则
            this.accept += new EventHandler(Nzjgs_accept);
        }

        private void Nzjgs_accept(object sender, EventArgs e)
        {
            // Overwritten on every accept, so handlers always read this fixed year-end bonus rule
            // text.
            this.bdlchi = "按年终奖个税税率自动计算";
        }
    }
}
