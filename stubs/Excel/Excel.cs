// Stand-in for Microsoft.Office.Interop.Excel (the Excel automation interface), which needs an
// installed Excel. Only the members the certificate chart code calls: it opens a workbook, writes
// cell values, runs a macro by name and closes the workbook. The stand-in keeps the cell values
// and the macros run in memory; the chart macro (CreateChart) exports a plain line chart of the
// first sheet's numbers to the picture file the template's macro writes.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        bool DisplayAlerts { get; set; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks _workbooks = new Workbooks();

        /// <summary>The macros run, in order.</summary>
        public readonly List<string> MacrosRun = new List<string>();

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        public bool DisplayAlerts { get; set; }

        /// <summary>Closes the workbooks still open, as quitting Excel does.</summary>
        public void Quit()
        {
            foreach (Workbook book in _workbooks.Opened)
                if (!book.Closed)
                    book.Close(false, null, null);
        }

        public object Run(object macro)
        {
            MacrosRun.Add(macro as string);
            if ((macro as string) == "CreateChart" && _workbooks.Opened.Count > 0)
            {
                List<double> values = ((WorksheetClass)_workbooks.Opened[_workbooks.Opened.Count - 1].Worksheets.get_Item(1)).Range.Numbers();
                using (System.Drawing.Bitmap chart = new System.Drawing.Bitmap(400, 200))
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(chart))
                {
                    g.Clear(System.Drawing.Color.White);
                    double max = 0;
                    foreach (double v in values)
                        max = System.Math.Max(max, System.Math.Abs(v));
                    for (int i = 1; i < values.Count; i++)
                        g.DrawLine(System.Drawing.Pens.Blue, (i - 1) * 400f / values.Count, 100 - (float)(values[i - 1] / (max == 0 ? 1 : max)) * 90, i * 400f / values.Count, 100 - (float)(values[i] / (max == 0 ? 1 : max)) * 90);
                    System.IO.Directory.CreateDirectory("C:\\ObdaNex");
                    chart.Save("C:\\ObdaNex\\MC_ENAC_Chart.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
            return null;
        }
    }

    public class Workbooks
    {
        public readonly List<Workbook> Opened = new List<Workbook>();

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Workbook book = new WorkbookClass(Filename);
            Opened.Add(book);
            return book;
        }
    }

    public interface Workbook
    {
        string FullName { get; }
        Sheets Worksheets { get; }
        bool Closed { get; }
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class WorkbookClass : Workbook
    {
        private readonly Sheets _sheets = new Sheets();

        public WorkbookClass(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; private set; }
        public bool Closed { get; private set; }

        public Sheets Worksheets
        {
            get { return _sheets; }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            Closed = true;
        }
    }

    /// <summary>The worksheets of a workbook, numbered from 1; a sheet is made on first use.</summary>
    public class Sheets
    {
        private readonly Dictionary<object, Worksheet> _sheets = new Dictionary<object, Worksheet>();

        public object get_Item(object index)
        {
            Worksheet sheet;
            if (!_sheets.TryGetValue(index, out sheet))
                _sheets[index] = sheet = new WorksheetClass();
            return sheet;
        }

        [System.Runtime.CompilerServices.IndexerName("Items")]
        public object this[object index]
        {
            get { return get_Item(index); }
        }
    }

    public interface Worksheet
    {
        Ranges Range { get; }
    }

    public class WorksheetClass : Worksheet
    {
        private readonly Ranges _ranges = new Ranges();

        public Ranges Range
        {
            get { return _ranges; }
        }
    }

    /// <summary>The cells of a worksheet by address ("C29"); a range is one cell here.</summary>
    public class Ranges
    {
        private readonly Dictionary<string, Range> _cells = new Dictionary<string, Range>();

        /// <summary>The numeric cell values, in the order the cells were first used.</summary>
        internal List<double> Numbers()
        {
            List<double> numbers = new List<double>();
            double d;
            foreach (Range cell in _cells.Values)
                if (cell.Value2 != null && double.TryParse(cell.Value2.ToString(), out d))
                    numbers.Add(d);
            return numbers;
        }

        public Range this[object Cell1, object Cell2]
        {
            get
            {
                string address = ((string)Cell1).ToUpperInvariant();
                Range cell;
                if (!_cells.TryGetValue(address, out cell))
                    _cells[address] = cell = new RangeClass();
                return cell;
            }
        }
    }

    public interface Range
    {
        object Value2 { get; set; }
    }

    public class RangeClass : Range
    {
        public object Value { get; set; }
        public object Value2 { get; set; }
    }
}
