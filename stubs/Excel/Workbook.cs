// Stand-in for Microsoft Office's Excel interop: Excel is a host program that is not available
// here. Nothing is shown on screen; workbooks, cell values and charts are kept in memory, so an
// export can be read back. Only the members the callers use are declared.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The Excel program. Visible is only remembered.</summary>
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; }

        /// <summary>Ends the program: every open workbook is dropped unsaved.</summary>
        public void Quit()
        {
            Workbooks.CloseAll();
        }
    }

    /// <summary>The open workbooks of an Application.</summary>
    public class Workbooks
    {
        readonly List<Workbook> list = new List<Workbook>();

        internal Workbooks() { }

        /// <summary>
        /// A new workbook with one empty worksheet, "Sheet1". Whatever the template, the new
        /// workbook holds that one worksheet.
        /// </summary>
        public Workbook Add(object Template = null)
        {
            Workbook workbook = new Workbook("Sheet1");
            list.Add(workbook);
            return workbook;
        }

        /// <summary>
        /// Opens a tab-separated text file (the layout the callers' exports write) into a new
        /// workbook: line n goes to row n, the tab-separated fields to columns A, B, ... as
        /// Worksheet.Paste stores them. The one worksheet is named after the file, as Excel names
        /// the sheet of an opened text file. A real .xls/.xlsx file is not understood: its bytes
        /// are read as text, which gives cells that match no expected layout. The other arguments
        /// are accepted and ignored.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null,
            object Format = null, object Password = null, object WriteResPassword = null,
            object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null,
            object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string text = File.ReadAllText(Filename);
            string sheetName = Path.GetFileNameWithoutExtension(Filename);
            if (sheetName.Length > 31) sheetName = sheetName.Substring(0, 31);
            if (sheetName.Length == 0) sheetName = "Sheet1";
            Workbook workbook = new Workbook(sheetName);
            ((Worksheet)workbook.Worksheets[1]).WriteText(1, 1, text);
            list.Add(workbook);
            return workbook;
        }

        internal void CloseAll()
        {
            list.Clear();
        }
    }

    /// <summary>A workbook: its worksheets and its chart sheets.</summary>
    public class Workbook
    {
        int chartsCreated;

        internal Workbook(string sheetName)
        {
            Worksheets = new Sheets();
            Worksheets.Add(new Worksheet(this, sheetName));
            Charts = new Charts(this);
            ActiveSheet = Worksheets[1];
        }

        public Sheets Worksheets { get; }

        public Charts Charts { get; }

        /// <summary>The sheet last created or given a chart: a Worksheet or a Chart.</summary>
        public object ActiveSheet { get; internal set; }

        internal string NextChartName()
        {
            return "Chart" + (++chartsCreated);
        }
    }

    /// <summary>The worksheets of a workbook, numbered from 1.</summary>
    public class Sheets
    {
        readonly List<Worksheet> list = new List<Worksheet>();

        internal Sheets() { }

        internal int Count => list.Count;

        /// <summary>A worksheet by number (from 1) or by name.</summary>
        public object this[object Index]
        {
            get
            {
                if (Index is string name)
                {
                    Worksheet found = Find(name);
                    if (found == null) throw new ArgumentException("No worksheet is named " + name + ".", nameof(Index));
                    return found;
                }
                int i = Convert.ToInt32(Index);
                if (i < 1 || i > list.Count) throw new ArgumentOutOfRangeException(nameof(Index), i, "There is no worksheet " + i + ".");
                return list[i - 1];
            }
        }

        internal void Add(Worksheet worksheet)
        {
            list.Add(worksheet);
        }

        internal Worksheet Find(string name)
        {
            return list.Find(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>The chart sheets of a workbook: charts not yet moved onto a worksheet.</summary>
    public class Charts
    {
        readonly Workbook workbook;
        readonly List<Chart> list = new List<Chart>();

        internal Charts(Workbook workbook)
        {
            this.workbook = workbook;
        }

        internal int Count => list.Count;

        /// <summary>
        /// Creates one chart sheet, with no series, and makes it the active sheet. A chart type
        /// given as Type is taken; Before, After and Count are ignored.
        /// </summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            Chart chart = new Chart(workbook, workbook.NextChartName());
            if (Type is XlChartType chartType) chart.ChartType = chartType;
            list.Add(chart);
            workbook.ActiveSheet = chart;
            return chart;
        }

        internal void Remove(Chart chart)
        {
            list.Remove(chart);
        }
    }
}
