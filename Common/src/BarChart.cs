namespace Insight_cs.WebCharts
{
    /// <summary>
    /// 柱形图：由 Common.PieChart.RenderZx 绘制
    /// </summary>
    public class BarChart
    {
    }
}
