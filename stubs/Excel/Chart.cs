// Stand-in for Microsoft Office's Excel interop: Excel is a host program that is not available
// here. Nothing is drawn; charts keep their settings and the cell ranges of their series in
// memory, beside the cell values. Only the members the callers use are declared.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A chart: first a chart sheet of its workbook (Charts.Add), then, after Location, a chart
    /// embedded on a worksheet as a Shape.
    /// </summary>
    public class Chart
    {
        readonly Workbook workbook;
        readonly SeriesCollection seriesCollection = new SeriesCollection();
        readonly Dictionary<(XlAxisType type, XlAxisGroup group), Axis> axes = new Dictionary<(XlAxisType type, XlAxisGroup group), Axis>();
        Shape shape;
        Worksheet embeddedOn;

        internal Chart(Workbook workbook, string name)
        {
            this.workbook = workbook;
            Name = name;
        }

        // Excel's own default, a column chart, is not declared here; a new chart starts as a scatter chart.
        public XlChartType ChartType { get; set; } = XlChartType.xlXYScatter;

        public bool HasLegend { get; set; } = true;

        public bool HasTitle { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Without an index (null or Missing): the chart's SeriesCollection. With an index (from
        /// 1, or a series name): that Series. A chart without series gets series 1 when it is
        /// asked for, as Excel plots the selection into a new chart.
        /// </summary>
        public object SeriesCollection(object Index = null)
        {
            if (Index == null || Index is System.Reflection.Missing) return seriesCollection;
            if (seriesCollection.Count == 0) seriesCollection.NewSeries();
            return seriesCollection.Item(Index);
        }

        /// <summary>The axis of one type in one axis group; each is created once and kept.</summary>
        public object Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            if (Type == null || Type is System.Reflection.Missing)
                throw new NotSupportedException("Axes needs an axis type here.");
            var key = ((XlAxisType)Convert.ToInt32(Type), AxisGroup);
            Axis axis;
            if (!axes.TryGetValue(key, out axis))
            {
                axis = new Axis();
                axes.Add(key, axis);
            }
            return axis;
        }

        /// <summary>
        /// Moves the chart onto the worksheet named Name as an embedded object: it leaves the
        /// workbook's chart sheets (or the sheet it was embedded on) and becomes the last Shape of
        /// that worksheet, at its top-left corner, which becomes the active sheet.
        /// </summary>
        public Chart Location(XlChartLocation Where, object Name = null)
        {
            if (Where != XlChartLocation.xlLocationAsObject)
                throw new NotSupportedException("Only xlLocationAsObject is supported here.");
            Worksheet worksheet = Name is string sheetName ? workbook.Worksheets.Find(sheetName) : null;
            if (worksheet == null)
                throw new ArgumentException("Name must name a worksheet of the chart's workbook.", nameof(Name));
            if (shape == null)
            {
                workbook.Charts.Remove(this);
                shape = new Shape(this);
            }
            else
            {
                embeddedOn.Shapes.Remove(shape);
            }
            worksheet.Shapes.Add(shape);
            embeddedOn = worksheet;
            workbook.ActiveSheet = worksheet;
            return this;
        }
    }

    /// <summary>The series of a chart, numbered from 1.</summary>
    public class SeriesCollection
    {
        readonly List<Series> list = new List<Series>();
        int seriesCreated;

        internal SeriesCollection() { }

        public int Count => list.Count;

        /// <summary>Adds an empty series, named "SeriesN".</summary>
        public Series NewSeries()
        {
            Series series = new Series(this, "Series" + (++seriesCreated));
            list.Add(series);
            return series;
        }

        internal Series Item(object index)
        {
            if (index is string name)
            {
                Series found = list.Find(s => s.Name == name);
                if (found == null) throw new ArgumentException("No series is named " + name + ".", nameof(index));
                return found;
            }
            int i = Convert.ToInt32(index);
            if (i < 1 || i > list.Count) throw new ArgumentOutOfRangeException(nameof(index), i, "There is no series " + i + ".");
            return list[i - 1];
        }

        internal void Remove(Series series)
        {
            list.Remove(series);
        }
    }

    /// <summary>One plotted series. XValues and Values keep what is assigned (the callers give Ranges).</summary>
    public class Series
    {
        readonly SeriesCollection owner;

        internal Series(SeriesCollection owner, string name)
        {
            this.owner = owner;
            Name = name;
        }

        public object XValues { get; set; }

        public object Values { get; set; }

        public string Name { get; set; }

        public XlMarkerStyle MarkerStyle { get; set; } = XlMarkerStyle.xlMarkerStyleAutomatic;

        public XlAxisGroup AxisGroup { get; set; } = XlAxisGroup.xlPrimary;

        /// <summary>Removes the series from its chart.</summary>
        public object Delete()
        {
            owner.Remove(this);
            return true;
        }
    }

    /// <summary>A chart axis.</summary>
    public class Axis
    {
        internal Axis() { }

        public bool HasTitle { get; set; }

        public AxisTitle AxisTitle { get; } = new AxisTitle();

        public bool HasMajorGridlines { get; set; }

        public TickLabels TickLabels { get; } = new TickLabels();
    }

    /// <summary>The title of an axis.</summary>
    public class AxisTitle
    {
        internal AxisTitle() { }

        public string Text { get; set; } = "";
    }

    /// <summary>The labels along an axis.</summary>
    public class TickLabels
    {
        internal TickLabels() { }

        /// <summary>An Excel number format, e.g. "hh:mm".</summary>
        public object NumberFormat { get; set; } = "General";
    }

    // The enumerations keep the values Excel's documentation gives them; only the members the
    // callers use are declared.

    public enum XlChartType
    {
        xlXYScatter = -4169,
        xlXYScatterLines = 74,
    }

    public enum XlAxisType
    {
        xlCategory = 1,
        xlValue = 2,
    }

    public enum XlAxisGroup
    {
        xlPrimary = 1,
        xlSecondary = 2,
    }

    public enum XlChartLocation
    {
        xlLocationAsObject = 2,
    }

    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167,
    }

    public enum XlMarkerStyle
    {
        xlMarkerStyleAutomatic = -4105,
        xlMarkerStyleNone = -4142,
    }
}
