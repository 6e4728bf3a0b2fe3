using CrystalDecisions.CrystalReports.Engine;

namespace EmpInfo
{
    /// <summary>
    /// 打印浏览报表（CrystForm 显示）
    /// </summary>
    public class Totallrpt : ReportClass
    {
    }
}
