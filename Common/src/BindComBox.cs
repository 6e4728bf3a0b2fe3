namespace Insight_cs.WebCharts
{
    /// <summary>
    /// 下拉框绑定：由 Common.PublicClass.GetComBox / GetComName 完成
    /// </summary>
    public class BindComBox
    {
    }
}
