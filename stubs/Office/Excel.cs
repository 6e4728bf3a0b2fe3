// Stand-in for Microsoft.Office.Interop.Excel: Excel cannot be had here. Only the members that
// Common.Util.EcportToExcel calls; SaveCopyAs writes the cells as tab-separated text.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        string DefaultFilePath { get; set; }
        bool DisplayAlerts { get; set; }
        int SheetsInNewWorkbook { get; set; }
        Workbooks Workbooks { get; }
        Range Cells { get; }
    }

    public class ApplicationClass : Application
    {
        private readonly Range cells = new Range();
        public string DefaultFilePath { get; set; }
        public bool DisplayAlerts { get; set; }
        public int SheetsInNewWorkbook { get; set; }
        public Workbooks Workbooks { get { return new Workbooks(cells); } }
        public Range Cells { get { return cells; } }
    }

    public class Range
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> Values =
            new SortedDictionary<int, SortedDictionary<int, object>>();

        public object this[object row, object col]
        {
            get
            {
                SortedDictionary<int, object> r;
                object v;
                return Values.TryGetValue((int)row, out r) && r.TryGetValue((int)col, out v) ? v : null;
            }
            set
            {
                SortedDictionary<int, object> r;
                if (!Values.TryGetValue((int)row, out r)) Values[(int)row] = r = new SortedDictionary<int, object>();
                r[(int)col] = value;
            }
        }
    }

    public class Workbooks
    {
        private readonly Range cells;
        internal Workbooks(Range cells) { this.cells = cells; }
        /// <summary>
        /// Every Add returns a workbook over the application's one grid, so earlier values carry
        /// over. In Excel a new workbook starts empty.
        /// </summary>
        public Workbook Add(object template) { return new Workbook(cells); }
    }

    public class Workbook
    {
        private readonly Range cells;
        internal Workbook(Range cells) { this.cells = cells; }

        public void SaveCopyAs(object filename)
        {
            StringBuilder sb = new StringBuilder();
            foreach (SortedDictionary<int, object> row in cells.Values.Values)
            {
                int last = row.Keys.Max();
                sb.AppendLine(string.Join("\t", Enumerable.Range(1, last).Select(c => row.ContainsKey(c) ? (row[c] ?? "").ToString() : "")));
            }
            File.WriteAllText((string)filename, sb.ToString(), Encoding.UTF8);
        }
    }
}

namespace Microsoft.Office.Interop.Word
{
    /// <summary>Stand-in: the program only imports this namespace under an alias.</summary>
    public class Document { }
}
