// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer (the Crystal Reports viewer
// control), which cannot be had here: it shows the table of its ReportSource in a grid.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false
        };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
        }

        public int ActiveViewIndex { get; set; }

        public bool DisplayGroupTree { get; set; }

        /// <summary>
        /// This is stored but never applied here. The real viewer filters the report's records by
        /// this formula.
        /// </summary>
        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                RefreshReport();
            }
        }

        public void RefreshReport()
        {
            ReportDocument report = reportSource as ReportDocument;
            grid.DataSource = report == null ? null : report.DataSource;
        }
    }
}
