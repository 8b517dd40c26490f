// Stand-in for Microsoft Office's Excel interop: Excel is a host program that is not available
// here. Nothing is shown on screen; cell values are kept in memory, so an export can be read
// back. Only the members the callers use are declared.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A worksheet: cell values kept in memory, and the charts embedded on it.</summary>
    public class Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;
        // Every row and column has Excel's standard size, in points. Columns.AutoFit keeps it.
        internal const double RowHeight = 15;
        internal const double ColumnWidth = 48;

        // Only cells that hold something are stored, keyed by (row, column) from 1.
        readonly Dictionary<(int row, int column), object> cells = new Dictionary<(int row, int column), object>();

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
            Shapes = new Shapes();
        }

        internal Workbook Workbook { get; }

        public string Name { get; set; }

        /// <summary>The whole sheet; Cells[row, column] (from 1) is one cell.</summary>
        public Range Cells => new Range(this, 1, 1, MaxRows, MaxColumns);

        /// <summary>All columns of the sheet.</summary>
        public Range Columns => Cells;

        public Shapes Shapes { get; }

        /// <summary>The smallest rectangle holding both ranges (or Cell1 alone without Cell2).</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range first = Cell1 as Range;
            if (first == null || first.Worksheet != this)
                throw new ArgumentException("Cell1 must be a Range of this worksheet.", nameof(Cell1));
            if (Cell2 == null || Cell2 is System.Reflection.Missing) return first;
            Range second = Cell2 as Range;
            if (second == null || second.Worksheet != this)
                throw new ArgumentException("Cell2 must be a Range of this worksheet.", nameof(Cell2));
            return new Range(this,
                Math.Min(first.Row1, second.Row1), Math.Min(first.Column1, second.Column1),
                Math.Max(first.Row2, second.Row2), Math.Max(first.Column2, second.Column2));
        }

        /// <summary>
        /// Writes the clipboard's text into the sheet from the top-left cell of Destination (A1
        /// without one), as WriteText does. Link is ignored. An empty clipboard pastes nothing.
        /// </summary>
        public void Paste(object Destination = null, object Link = null)
        {
            int row = 1, column = 1;
            if (Destination is Range range)
            {
                if (range.Worksheet != this)
                    throw new ArgumentException("Destination must be a Range of this worksheet.", nameof(Destination));
                row = range.Row1;
                column = range.Column1;
            }
            if (!System.Windows.Forms.Clipboard.ContainsText()) return;
            WriteText(row, column, System.Windows.Forms.Clipboard.GetText());
        }

        /// <summary>
        /// Writes text into the cells from (row, column) down and right: lines are split on CRLF
        /// or LF, fields on tab. A line break at the very end starts no extra row. Each field is
        /// stored as ToCellValue gives it: a number as a double, an empty field clears its cell.
        /// </summary>
        internal void WriteText(int row, int column, string text)
        {
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            int lineCount = lines.Length;
            if (lineCount > 0 && lines[lineCount - 1].Length == 0) --lineCount;
            for (int i = 0; i < lineCount; ++i)
            {
                string[] fields = lines[i].Split('\t');
                for (int j = 0; j < fields.Length; ++j)
                {
                    SetValue(row + i, column + j, ToCellValue(fields[j]));
                }
            }
        }

        /// <summary>
        /// What a cell keeps for a value written to it. Text that parses as a number with the
        /// invariant culture (e.g. "12.5", "-3", "1E-05") is stored as a double, as Excel turns
        /// typed or pasted numbers into numbers; other text stays a string (dates too: Excel
        /// would make them date serials), and empty text leaves the cell empty (null). Other
        /// numbers become doubles and a DateTime its OLE date serial, as Value2 holds them.
        /// </summary>
        internal static object ToCellValue(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case string text:
                    if (text.Length == 0) return null;
                    double number;
                    if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                        && !double.IsNaN(number) && !double.IsInfinity(number))
                        return number;
                    return text;
                case DateTime time:
                    return time.ToOADate();
                case bool _:
                    return value;
                case IConvertible convertible when convertible.GetTypeCode() >= TypeCode.SByte
                                                 && convertible.GetTypeCode() <= TypeCode.Decimal:
                    return convertible.ToDouble(CultureInfo.InvariantCulture);
                default:
                    return value;
            }
        }

        /// <summary>The text a cell shows: General format, invariant culture; "" when empty.</summary>
        internal static string ToCellText(object value)
        {
            switch (value)
            {
                case null:
                    return "";
                case double number:
                    return number.ToString(CultureInfo.InvariantCulture);
                case bool flag:
                    return flag ? "TRUE" : "FALSE";
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        internal object GetValue(int row, int column)
        {
            object value;
            return cells.TryGetValue((row, column), out value) ? value : null;
        }

        internal void SetValue(int row, int column, object value)
        {
            if (value == null) cells.Remove((row, column));
            else cells[(row, column)] = value;
        }

        /// <summary>The stored (non-empty) cells inside a rectangle.</summary>
        internal IEnumerable<KeyValuePair<(int row, int column), object>> StoredCells(Range range)
        {
            return cells.Where(c => c.Key.row >= range.Row1 && c.Key.row <= range.Row2
                                 && c.Key.column >= range.Column1 && c.Key.column <= range.Column2).ToList();
        }
    }

    /// <summary>A rectangle of cells on a worksheet, rows and columns counted from 1.</summary>
    public class Range
    {
        internal Range(Worksheet worksheet, int row1, int column1, int row2, int column2)
        {
            Worksheet = worksheet;
            Row1 = row1;
            Column1 = column1;
            Row2 = row2;
            Column2 = column2;
        }

        internal Worksheet Worksheet { get; }
        internal int Row1 { get; }
        internal int Column1 { get; }
        internal int Row2 { get; }
        internal int Column2 { get; }

        long CellCount => (long)(Row2 - Row1 + 1) * (Column2 - Column1 + 1);

        /// <summary>One cell (a Range), counted from this range's top-left cell.</summary>
        public object this[int RowIndex, int ColumnIndex]
        {
            get
            {
                int row = Row1 + RowIndex - 1;
                int column = Column1 + ColumnIndex - 1;
                if (row < 1 || row > Worksheet.MaxRows)
                    throw new ArgumentOutOfRangeException(nameof(RowIndex), RowIndex, "The row is outside the sheet.");
                if (column < 1 || column > Worksheet.MaxColumns)
                    throw new ArgumentOutOfRangeException(nameof(ColumnIndex), ColumnIndex, "The column is outside the sheet.");
                return new Range(Worksheet, row, column, row, column);
            }
        }

        /// <summary>
        /// For one cell its value: a double, a string, a bool or null when empty. For more cells
        /// an object[,] indexed from 1. Setting writes the value (see Worksheet.ToCellValue) into
        /// every cell of the range; setting null or "" empties them.
        /// </summary>
        public object Value2
        {
            get
            {
                if (CellCount == 1) return Worksheet.GetValue(Row1, Column1);
                object[,] values = (object[,])Array.CreateInstance(typeof(object),
                    new[] { Row2 - Row1 + 1, Column2 - Column1 + 1 }, new[] { 1, 1 });
                foreach (var cell in Worksheet.StoredCells(this))
                    values[cell.Key.row - Row1 + 1, cell.Key.column - Column1 + 1] = cell.Value;
                return values;
            }
            set
            {
                object stored = Worksheet.ToCellValue(value);
                if (stored == null)
                {
                    foreach (var cell in Worksheet.StoredCells(this))
                        Worksheet.SetValue(cell.Key.row, cell.Key.column, null);
                    return;
                }
                for (int row = Row1; row <= Row2; ++row)
                    for (int column = Column1; column <= Column2; ++column)
                        Worksheet.SetValue(row, column, stored);
            }
        }

        /// <summary>
        /// The text shown (a string): for one cell its value as General format shows it, for more
        /// cells the text they all show, or null when they differ.
        /// </summary>
        public object Text
        {
            get
            {
                if (CellCount == 1) return Worksheet.ToCellText(Worksheet.GetValue(Row1, Column1));
                var stored = Worksheet.StoredCells(this);
                var texts = stored.Select(c => Worksheet.ToCellText(c.Value)).Distinct().ToList();
                if (stored.Count() < CellCount && !texts.Contains("")) texts.Add("");
                return texts.Count == 1 ? texts[0] : (texts.Count == 0 ? "" : null);
            }
        }

        /// <summary>Distance in points from the top of the sheet (a double).</summary>
        public object Top => (Row1 - 1) * Worksheet.RowHeight;

        /// <summary>Distance in points from the left of the sheet (a double).</summary>
        public object Left => (Column1 - 1) * Worksheet.ColumnWidth;

        /// <summary>Width in points (a double).</summary>
        public object Width => (Column2 - Column1 + 1) * Worksheet.ColumnWidth;

        /// <summary>Height in points (a double).</summary>
        internal object Height => (Row2 - Row1 + 1) * Worksheet.RowHeight;

        /// <summary>Keeps the standard column width: text is not measured here.</summary>
        public object AutoFit()
        {
            return true;
        }
    }

    /// <summary>The shapes on a worksheet (here: embedded charts), numbered from 1.</summary>
    public class Shapes
    {
        readonly List<Shape> list = new List<Shape>();

        internal Shapes() { }

        public int Count => list.Count;

        /// <summary>A shape by number (from 1) or by name.</summary>
        public Shape Item(object Index)
        {
            if (Index is string name)
            {
                Shape found = list.Find(s => s.Name == name);
                if (found == null) throw new ArgumentException("No shape is named " + name + ".", nameof(Index));
                return found;
            }
            int i = Convert.ToInt32(Index);
            if (i < 1 || i > list.Count) throw new ArgumentOutOfRangeException(nameof(Index), i, "There is no shape " + i + ".");
            return list[i - 1];
        }

        internal void Add(Shape shape)
        {
            list.Add(shape);
        }

        internal void Remove(Shape shape)
        {
            list.Remove(shape);
        }
    }

    /// <summary>An embedded chart's frame on a worksheet; positions and sizes in points.</summary>
    public class Shape
    {
        internal Shape(Chart chart)
        {
            Chart = chart;
        }

        internal Chart Chart { get; }

        internal string Name => Chart.Name;

        public float Top { get; set; }

        public float Left { get; set; }

        // Excel's default size for a new chart: 5 by 3 inches.
        internal float Width { get; set; } = 360;

        public float Height { get; set; } = 216;
    }
}
