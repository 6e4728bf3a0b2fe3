// Stand-in for CrystalDecisions.CrystalReports.Engine (the Crystal Reports engine), which cannot
// be had here. A report only keeps the table it is given; the .rpt layout is not read.
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public string FileName { get; private set; }

        public DataTable DataSource { get; private set; }

        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }

        public void Close()
        {
            DataSource = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>Base of the typed report classes.</summary>
    public class ReportClass : ReportDocument
    {
    }
}
