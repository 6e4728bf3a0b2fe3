/*
 * Asks the user for an .xls path, defaulting to the given name, and hands the table to
 * Util.EcportToExcel.
 */
using System.Data;
using System.Windows.Forms;
using Common;

namespace Insight_cs.WebCharts
{
    /// <summary>
    /// 导出Excel：选择保存位置后由 Util.EcportToExcel 写出
    /// </summary>
    public class ExcelClass
    {
        public bool DataToExcel(string name, DataTable dt)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "导出Excel";
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            sfd.FileName = name + ".xls";
            // Cancelling the dialog returns false without calling the export.
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            return Util.EcportToExcel(dt, sfd.FileName);
        }
    }
}
