/*
 * Shows a DataTable in a Crystal Reports viewer. The constructor converts the table with dtx,
 * loads the report file from the application base directory, binds the converted table as its data
 * source, and closes and disposes the report when the form closes.
 */
using System;
using System.Data;

namespace EmpInfo
{
    public partial class FrintDoc : System.Windows.Forms.Form
    {
        public FrintDoc(DataTable dt )
        {
            // The icon path is relative, so it resolves against the current working directory.
            this.Icon = new System.Drawing.Icon("image/项目2.ico");
            InitializeComponent();

           //小报表打印
           DataTable  dt1 = this.dtx(dt);
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string path = AppDomain.CurrentDomain.BaseDirectory + "CrystalReportEmty.rpt";
                cr.Load(path);
                cr.SetDataSource(dt1);
                CrystalReportViewerUser.ReportSource = cr;
                CrystalReportViewerUser.RefreshReport();
                this.FormClosed += delegate { cr.Close(); cr.Dispose(); };
 
        }
        public DataTable dtx(DataTable dt)
        {
          DataSet1.BigDataTableDataTable   sdt = new DataSet1.BigDataTableDataTable();
            object[] o=new object[dt.Columns.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                sdt.Rows.Add(sdt.NewRow());

                    for (int c = 0; c < dt.Columns.Count; c++)//列
                    {
                        // Cells are copied by column position as strings, so dt must have no more
                        // columns than the typed table, in matching order.
                        sdt.Rows[i][c] = dt.Rows[i][c].ToString();
                    }
            }

            return sdt;
        }
        public DataTable dtx1(DataTable dt)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            // The table is looked up by the name Table1, so dt must carry that name.
            DataTable subtable = ds.Tables["Table1"].Clone();
            for (int c = 0; c < ds.Tables["Table1"].DefaultView.Count; c++)
            {
                subtable.ImportRow(ds.Tables["Table1"].DefaultView[c].Row);
            }
            return subtable;
        }
    }
}
