// Stand-in for Microsoft.Office.Interop.Excel (the Excel automation interface), which needs an
// installed Excel. Only the members the certificate chart code calls: it opens a workbook, writes
// cell values, runs a macro by name and closes the workbook. The stand-in keeps the cell values
// and the macros run in memory; no chart is drawn.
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

        public object Run(object macro)
        {
            MacrosRun.Add(macro as string);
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
