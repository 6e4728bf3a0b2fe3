/*
 * Maps any integer, negative included, onto a fixed ten-colour palette, so colours repeat every
 * ten indexes.
 */
using System.Drawing;

namespace Common
{
    /// <summary>
    /// 图表配色：按序号循环取固定调色板中的颜色
    /// </summary>
    public static class ChartUtil
    {
        private static readonly Color[] palette =
        {
            Color.SteelBlue, Color.Orange, Color.YellowGreen, Color.Tomato, Color.MediumPurple,
            Color.Gold, Color.LightSeaGreen, Color.HotPink, Color.SandyBrown, Color.CornflowerBlue
        };

        public static Color GetChartItemColor(int index)
        {
            // The double modulo keeps negative indexes in range: index -1 gives ((-1 % 10) + 10) %
            // 10 = 9, which is CornflowerBlue.
            return palette[((index % palette.Length) + palette.Length) % palette.Length];
        }
    }
}
