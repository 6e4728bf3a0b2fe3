using CrystalDecisions.CrystalReports.Engine;

namespace EmpInfo
{
    /// <summary>
    /// 空白报表（FrintDoc 显示）
    /// </summary>
    public class CrystalReportEmty : ReportClass
    {
    }
}
