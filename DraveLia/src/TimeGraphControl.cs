/*
 * Plots time series on a Windows Forms control: each series pairs DateTime x values with double y
 * values and is drawn against a time axis, a left primary y axis and an optional right secondary y
 * axis. Callers fill seriesList through SetPoints or AddPoints, then fix or fit the axis limits
 * with SetArea, which rounds them to whole time units and powers of ten. Each paint lays out
 * margins into insideAxes, computes pixel-per-unit scales and draws the series within that frame.
 * The mouse handlers reuse that last layout to map pixels back to data for zooming, the cursor and
 * move reports. The same paint path renders bitmaps, and the series can be exported as
 * tab-separated text to the clipboard, a file or an Excel worksheet with a chart, all under the
 * shared public mutex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace DraveLia
{
    [ComVisible(false)]
    public partial class TimeGraphControl : UserControl
    {
        /// <summary>
        /// Chooses which y limits and scale a series is plotted against; Secondary series use
        /// ySecondaryMin, ySecondaryMax and ySecondaryScale, are listed at the right end of the
        /// legend and go to the secondary axis group in the Excel export.
        /// </summary>
        [ComVisible(false)]
        public enum Axis { Primary, Secondary }

        /// <summary>
        /// DrawSeries only tests for Lines, Rectangles and LinesAndRectangles: small square markers
        /// are drawn for Rectangles and LinesAndRectangles, and connecting segments for Lines and
        /// LinesAndRectangles.
        /// </summary>
        [ComVisible(false)]
        public enum LineStyle { Lines, Rectangles, LinesAndRectangles, NumberedMarkers, xDataLabels }

        /// <summary>
        /// A single line series. Axis is primary or secondary. Secondary is the right axis.
        /// </summary>
        public class Series
        {
            /// <summary>
            /// x and y are parallel lists where index i of each forms one point; drawing, cursor
            /// search and export read y[i] for every i below x.Count, and the nearest-point search
            /// walks x as if it were in ascending order.
            /// </summary>
            public List<DateTime> x;
            public List<Double> y;
            /// <summary>
            /// The field initializer runs before any constructor body, so the parameterless
            /// constructor builds its pen and brush in this default red.
            /// </summary>
            public Color color = Color.Red;
            /// <summary>
            /// Left unset this is Axis.Primary, the first enum value, so new series plot against
            /// the left axis unless changed.
            /// </summary>
            public Axis axis;
            /// <summary>
            /// The pen draws lines and markers and the brush draws the legend text in the series
            /// colour; ClearPoints and Dispose dispose both.
            /// </summary>
            public Pen pen;
            public SolidBrush brush;
            /// <summary>
            /// LinesAndRectangles draws both connecting segments and a marker at each point.
            /// </summary>
            public LineStyle lineStyle = LineStyle.LinesAndRectangles;
            /// <summary>
            /// Used as legend text, as the column header in text exports, as the Excel series name
            /// and as part of the Excel axis title.
            /// </summary>
            public string description;
    
            /// <summary>
            /// Builds empty point lists and a pen of the given width; AddPoints replaces the lists
            /// with the caller's data afterwards.
            /// </summary>
            public Series(Color color, float lineWidth)
            {
                this.color = color;
                x = new List<DateTime>();
                y = new List<Double>();
                pen = new Pen(color, lineWidth);
                brush = new SolidBrush(color);
            }
            /// <summary>
            /// Same as the width overload but with the one-pixel pen that Pen(Color) creates.
            /// </summary>
            public Series(Color color)
            {
                this.color = color;
                x = new List<DateTime>();
                y = new List<Double>();
                pen = new Pen(color);
                brush = new SolidBrush(color);
            }

            /// <summary>
            /// Uses the red default colour set by the field initializer.
            /// </summary>
            public Series()
            {
                x = new List<DateTime>();
                y = new List<Double>();
                pen = new Pen(color);
                brush = new SolidBrush(color);
            }
        }

        /// <summary>
        /// Raised by SetMouseCursor with true and the chosen point when the cursor is placed or
        /// moved, and with false, the last cursor time and 0.0 when a displayed cursor is removed.
        /// </summary>
        public event MouseCursorDelegate mouseCursorEvent;
        /// <summary>
        /// Event that is called when the mouse cursor is displayed and moved around the axis area. Supplies the x and y data point from the first series that is within a specified distance of the cursor. 
        /// </summary>
        /// <param name="cursorOn">True if cursor is on.</param>
        /// <param name="x">X coordinate of mouse cursor</param>
        /// <param name="y">Y coordinate of mouse cursor</param>
        [ComVisible(false)]
        public delegate void MouseCursorDelegate(Boolean cursorOn, DateTime x, Double y);

        /// <summary>
        /// Raised by the MouseMove handler while no cursor is displayed, and also from DrawAxes on
        /// every paint while the cursor is displayed and lies inside the axes.
        /// </summary>
        public event MouseMoveDelegate mouseMoveEvent;
        /// <summary>
        /// Event that is called when the mouse is moved around the axis area and the cursor is not being displayed. Supplies the x and y data point from the first series that is within a specified distance of the cursor. 
        /// </summary>
        /// <param name="x">X coordinate of mouse cursor</param>
        /// <param name="y">Y coordinate of mouse cursor</param>
        [ComVisible(false)]
        public delegate void MouseMoveDelegate(DateTime x, Double y);

        /// <summary>
        /// When a handler is attached, MouseUp passes it the selected range and does not change the
        /// axes itself, so the handler decides whether to call SetArea and repaint.
        /// </summary>
        public event ZoomDelegate zoomEvent;
        /// <summary>
        /// Event that is called when the mouse is used to select a new area for the axes.
        /// </summary>
        /// <param name="xMin">X coordinate of starting corner of zoom rectangle</param>
        /// <param name="xMax">X coordinate of ending corner of zoom rectangle</param>
        /// <param name="yMin">Y coordinate of starting corner of zoom rectangle</param>
        /// <param name="yMax">Y coordinate of ending corner of zoom rectangle</param>
        [ComVisible(false)]
        public delegate void ZoomDelegate(DateTime xMin, DateTime xMax, Double yMin, Double yMax);

        /// <summary>
        /// Display the legend at the top of the graph with each series given as x,y pair descriptions.
        /// </summary>
        public bool showLegend = false;                
        /// <summary>
        /// Switches the background colour of the graph to black. Text will be displayed in white.
        /// </summary>
        [Description("Switches the background colour of the graph to black. Text will be displayed in white.")]
        public bool BlackBackground { get { return blackBackground; } set { blackBackground = value; } }
        /// <summary>
        /// If true the grid lines will be visible on the graph
        /// </summary>
        [Description("If true the grid lines will be visible on the graph")]
        public bool ShowGrid { get { return showGrid; } set { showGrid = value; } }
        /// <summary>
        /// Set the labels on the secondary x axis.
        /// </summary>
        public bool xSecondary = false;
        /// <summary>
        /// Set the labels on the secondary right y axis
        /// </summary>
        public bool ySecondary = false;
        /// <summary>
        /// If true display a cursor at a specified position. Default y data value is the primary axis.
        /// </summary>
        public bool displayCursor = false;
        /// <summary>
        /// Position of time cursor. Y value defaults to primary axis.
        /// </summary>
        public DateTime timeCursor;
        /// <summary>
        /// Allows use of mouse to zoom in and pan away from the graph.
        /// </summary>
        public bool enableZooming = false;

        /// <summary>
        /// Minimum value for the primary y axis.
        /// </summary>
        public double yPrimaryMin = 0.0;        
        /// <summary>
        /// Minimum value for the secondary y axis.
        /// </summary>
        public double ySecondaryMin = 0.0;
        /// <summary>
        /// The minimum number of ticks to be displayed.
        /// </summary>
        public int minTicks = 2;
        /// <summary>
        /// The maximum number of ticks to be displayed.
        /// </summary>
        public int maxTicks = 6;
        /// <summary>
        /// The length of a tick in ex.
        /// </summary>
        public double tickSize = 0.5;
        /// <summary>
        /// The space between ticks and their labels in ex.
        /// </summary>
        public double tickLabelSpacing = 1.5;
        /// <summary>
        /// The space between an axis and its axis label in ex.
        /// </summary>
        public double axisLabelSpacing = 1;
        /// <summary>
        /// The space between the graph and its title in ex.
        /// </summary>
        public double titleSpacing = 1.5;
        /// <summary>
        /// The label for the horizontal axes.
        /// </summary>
        public string xLabel = "";
        /// <summary>
        /// The label for the vertical axes.
        /// </summary>
        public string yLabel = "";
        /// <summary>
        /// The title of the graph.
        /// </summary>
        public string title = "Graph Title";
        /// <summary>
        /// If true the primary y axis tick labels will be autoscaled to fit the range of the data between the specified limits.
        /// </summary>
        public bool yPrimaryAutoScale = true;
        /// <summary>
        /// If true the secondary y axis tick labels will be autoscaled to fit the range of the data between the specified limits.
        /// </summary>
        public bool ySecondaryAutoScale = true;
        /// <summary>
        /// The minimum x axis value. 
        /// </summary>
        public DateTime xMin = DateTime.Now.AddHours(-1);
        /// <summary>
        /// The maximum x axis value. 
        /// </summary>
        public DateTime xMax = DateTime.Now;
        /// <summary>
        /// The maximum y axis value for the primary axis.
        /// </summary>
        public double yPrimaryMax = 10;
        /// <summary>
        /// The maximum y axis value for the secondary axis.
        /// </summary>
        public double ySecondaryMax = 10;
        /// <summary>
        /// If true a major grid will be drawn for the axes.
        /// </summary>
        public bool showGrid = true;
        /// <summary>
        /// A list of the data series to be displayed.
        /// </summary>
        public List<Series> seriesList;        
        /// <summary>
        /// If true the primary x axes (bottom), tick lines and tick labels will be displayed.
        /// </summary>
        public bool xPrimary = true;
        /// <summary>
        /// If true the primary y axes (left), tick lines and tick labels will be displayed.
        /// </summary>
        public bool yPrimary = true;
        /// <summary>
        /// If true the primary x axes (bottom) tick labels will be displayed.
        /// </summary>
        public bool xPrimaryTickLabels = true;
        /// <summary>
        /// If true the primary y axes (left) tick labels will be displayed.
        /// </summary>
        public bool yPrimaryTickLabels = true;
        /// <summary>
        /// If true the secondary x axes (top) tick labels will be displayed.
        /// </summary>
        public bool xSecondaryTickLabels = true;
        /// <summary>
        /// If true the secondary y axes (right) tick labels will be displayed.
        /// </summary>
        public bool ySecondaryTickLabels = true;

        /// <summary>
        /// Every data, scaling and painting path in this class locks this object; because it is
        /// public, outside code can take the same lock around in-place changes to series lists that
        /// the paint handler reads.
        /// </summary>
        public object mutex = new Object();  
        /// <summary>
        /// Chosen by CalculateTicks on each paint; decides whether x tick labels show the time, the
        /// date or both, and how much room is left below the axis.
        /// </summary>
        private enum ShowDateTime { TimeOnly, DateOnly, TimeAndDate }
        private ShowDateTime showDateTime;
        /// <summary>
        /// dateFormat is the culture's short date pattern with a two-digit year, shortDateFormat is
        /// the same without the year, and timeFormat is the short time pattern without spaces.
        /// </summary>
        private string dateFormat;
        private string shortDateFormat;
        private string timeFormat;

        /// <summary>
        /// Division counts for each axis, recomputed by CalculateTicks at the start of every
        /// DrawAxes call.
        /// </summary>
        int xDivs;
        int yPrimaryDivs;
        int ySecondaryDivs;
        /// <summary>
        /// Pixels per second of x range; set by DrawAxes from the plot width and used by DrawSeries
        /// and the cursor drawing.
        /// </summary>
        double xScale;
        /// <summary>
        /// Pixels per y unit for each axis, and the value step between y ticks that CalculateTicks
        /// derives from the division counts.
        /// </summary>
        double yPrimaryScale;
        double yPrimarySpacing;
        double ySecondaryScale;
        double ySecondarySpacing;
        /// <summary>
        /// Time between x ticks, the x range divided by xDivs.
        /// </summary>
        TimeSpan xSpacing;
        SolidBrush whiteBrush;
        SolidBrush blackBrush;
        Pen blackPen;
        Pen bluePen;
        Pen whitePen;
        Pen dotPen;
        Pen gridPen;
        Font labelFont;
        Font axisFont;
        /// <summary>
        /// graphRect is the whole area of the latest paint and insideAxes the plotting frame within
        /// its margins; mouse handlers and CopyBitmapToClipboard read them, so they reflect the
        /// most recent paint and are empty until the control has painted once.
        /// </summary>
        Rectangle graphRect;
        Rectangle insideAxes;
        /// <summary>
        /// Pixel corners of the drag rectangle; startZoom is set on MouseDown and endZoom follows
        /// the mouse, clamped to insideAxes.
        /// </summary>
        Point startZoom;
        Point endZoom;
        /// <summary>
        /// True from a left MouseDown with enableZooming set until the matching left MouseUp; while
        /// true each paint also draws the dashed drag rectangle.
        /// </summary>
        bool zooming = false;
        bool blackBackground = false;
                
        public TimeGraphControl()
        {            
            InitializeComponent();
            // Painting into an off-screen buffer with no separate background erase keeps the
            // frequent Invalidate calls from mouse moves and zoom drags from flickering.
            DoubleBuffered = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            whiteBrush = new SolidBrush(Color.White);
            blackBrush = new SolidBrush(Color.Black);
            blackPen = new Pen(Color.Black);
            whitePen = new Pen(Color.White);
            bluePen = new Pen(Color.Blue);
            gridPen = new Pen(Color.Gray);
            dotPen = new Pen(Color.Black);
            dotPen.DashStyle = DashStyle.Dash;
            labelFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
            axisFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
            seriesList = new List<Series>();
            // Tick labels use two-digit years; a pattern such as dd/MM/yyyy becomes dd/MM/yy here.
            dateFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
            dateFormat = dateFormat.Replace("yyyy", "yy");
            // shortDateFormat keeps only the part before the year and drops trailing separators,
            // so dd/MM/yy gives dd/MM and M/d/yy gives M/d.
            if (dateFormat.Contains("yy"))
            {
                shortDateFormat = dateFormat.Remove(dateFormat.IndexOf("yy"));
            }
            shortDateFormat = shortDateFormat.TrimEnd(new char[] { '/', '-', ' ' });
            // Spaces are dropped to keep tick labels narrow, so a pattern like h:mm tt becomes
            // h:mmtt.
            timeFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
            timeFormat = timeFormat.Replace(" ", ""); // Remove spaces                                    
        }          

        /// <summary>
        /// Sets the area of the graph to the range defined by the arguments including both axes.
        /// </summary>
        public void SetArea(DateTime _xMin, DateTime _xMax, Double _yMin, Double _yMax)
        {
            // Sets the x range and the primary y range directly and then rounds them; autoscale
            // flags are ignored in this overload.
            xMin = _xMin;
            xMax = _xMax;
            yPrimaryMin = _yMin;
            yPrimaryMax = _yMax;
            RoundScaleX();
            RoundScalePrimaryY();
            // The secondary axis keeps its current limits and only has them rounded again. No
            // repaint is requested here; the caller must invalidate.
            RoundScaleSecondaryY();
        }

        /// <summary>
        /// Sets the area of the graph to the x axis range defined by the arguments.
        /// </summary>
        public void SetArea(DateTime _xMin, DateTime _xMax)
        {
            // Changes only the x range and then refits whichever y axes have autoscaling enabled
            // over all of their data, not only the points in the new time range.
            xMin = _xMin;
            xMax = _xMax;
            RoundScaleX();
            if (yPrimaryAutoScale)
            {
                AutoScalePrimaryY();
            }
            if (ySecondaryAutoScale)
            {
                AutoScaleSecondaryY();
            }
        }

        /// <summary>
        /// Sets the limits of the axes to the maximum extents of the data being displayed.
        /// </summary>
        public void SetArea()
        {
            // Fits x to the earliest and latest points of all series, then refits the y axes that
            // have autoscaling on; each step also rounds its limits.
            AutoScaleX();
            if (yPrimaryAutoScale)
            {
                AutoScalePrimaryY();
            }
            if (ySecondaryAutoScale)
            {
                AutoScaleSecondaryY();
            }
        }

        /// <summary>
        /// Scans every point of every series for the earliest and latest time and rounds the result
        /// with RoundScaleX; with no series it only rounds the current limits.
        /// </summary>
        private void AutoScaleX()
        {
            lock (mutex)
            {
                if (seriesList.Count > 0)
                {
                    // The search starts from the first point of the first series, or from one hour
                    // before now when that series is empty.
                    if (seriesList[0].x.Count > 0)
                    {
                        xMin = seriesList[0].x[0];
                    }
                    else
                    {
                        xMin = DateTime.Now.AddHours(-1);
                    }
                    xMax = xMin;
                    foreach (Series series in seriesList)
                    {
                        int n = series.x.Count;
                        for (int i = 0; i < n; ++i)
                        {
                            if (series.x[i] < xMin) xMin = series.x[i];
                            if (series.x[i] > xMax) xMax = series.x[i];
                        }
                    }
                }
                // Rounding runs even with an empty series list so the limits always end on whole
                // units.
                RoundScaleX();
            }
        }

        /// <summary>
        /// Widens the x range outwards to whole minutes for spans up to 180 minutes, whole hours up
        /// to 48 hours and whole days beyond; for example 10:07:42 to 11:15:05 becomes 10:07:00 to
        /// 11:16:00. CalculateTicks uses the same thresholds, so the range then divides into whole
        /// units.
        /// </summary>
        private void RoundScaleX()
        {
            lock (mutex)
            {
                TimeSpan elapsed;
                elapsed = xMax - xMin;
                if (elapsed.TotalMinutes <= 180)
                {
                    // xMin is truncated down by subtracting its sub-minute parts, while xMax below
                    // is pushed up to the next whole minute only when it has seconds left over.
                    xMin = xMin.AddMilliseconds(-xMin.Millisecond);
                    xMin = xMin.AddSeconds(-xMin.Second);

                    xMax = xMax.AddMilliseconds(-xMax.Millisecond);
                    if (xMax.Second != 0)
                    {
                        xMax = xMax.AddSeconds(60 - xMax.Second);
                    }
                }
                else if (elapsed.TotalHours <= 48)
                {
                    // For 2 to 48 hours, xMin drops to the start of its hour and xMax moves up to
                    // the next hour; 14:20:30 becomes 14:21:00 after the seconds step and then
                    // 15:00.
                    xMin = xMin.AddMilliseconds(-xMin.Millisecond);
                    xMin = xMin.AddSeconds(-xMin.Second);                    
                    xMin = xMin.AddMinutes(-xMin.Minute);                    

                    xMax = xMax.AddMilliseconds(-xMax.Millisecond);
                    if (xMax.Second != 0)
                    {
                        xMax = xMax.AddSeconds(60 - xMax.Second);
                    }
                    if (xMax.Minute != 0)
                    {
                        xMax = xMax.AddMinutes(60 - xMax.Minute);
                    }
                }
                else
                {
                    // Beyond 48 hours both ends snap to midnight, xMax to the following midnight
                    // unless it is already exactly midnight; CalculateTicks then shows dates only
                    // because both ends are at 00:00.
                    xMin = xMin.AddMilliseconds(-xMin.Millisecond);
                    xMin = xMin.AddSeconds(-xMin.Second);
                    xMin = xMin.AddMinutes(-xMin.Minute);
                    xMin = xMin.AddHours(-xMin.Hour);

                    xMax = xMax.AddMilliseconds(-xMax.Millisecond);
                    if (xMax.Second != 0)
                    {
                        xMax = xMax.AddSeconds(60 - xMax.Second);
                    }
                    if (xMax.Minute != 0)
                    {
                        xMax = xMax.AddMinutes(60 - xMax.Minute);
                    }
                    if (xMax.Hour != 0)
                    {
                        xMax = xMax.AddHours(24 - xMax.Hour);
                    }
                }
                // A range that has collapsed to a single instant is opened to one hour so later
                // scale calculations do not divide by zero.
                if (xMin == xMax)
                {
                    xMin = xMin.AddHours(-1);
                }
            }
        }

        /// <summary>
        /// Finds the smallest and largest y over all primary-axis series and rounds them with
        /// RoundScalePrimaryY; with no series at all the current limits are only rounded.
        /// </summary>
        private void AutoScalePrimaryY()
        {
            lock (mutex)
            {
                if (seriesList.Count > 0)
                {
                    // The limits start inverted so the first value read replaces both.
                    yPrimaryMin = Double.MaxValue;
                    yPrimaryMax = Double.MinValue;
                    foreach (Series series in seriesList)
                    {
                        int n = series.y.Count;
                        if (series.axis == Axis.Primary)
                        {
                            for (int i = 0; i < n; ++i)
                            {
                                if (series.y[i] < yPrimaryMin) yPrimaryMin = series.y[i];
                                if (series.y[i] > yPrimaryMax) yPrimaryMax = series.y[i];
                            }
                        }
                    }
                }
                // Rounding is done even when yPrimary is false, but RoundScalePrimaryY then leaves
                // the values untouched.
                RoundScalePrimaryY();
            }
        }

        /// <summary>
        /// Same scan as AutoScalePrimaryY but over secondary-axis series only.
        /// </summary>
        private void AutoScaleSecondaryY()
        {
            lock (mutex)
            {
                if (seriesList.Count > 0)
                {
                    ySecondaryMin = Double.MaxValue;
                    ySecondaryMax = Double.MinValue;
                    foreach (Series series in seriesList)
                    {
                        int n = series.y.Count;
                        if (series.axis == Axis.Secondary)
                        {
                            for (int i = 0; i < n; ++i)
                            {
                                if (series.y[i] < ySecondaryMin) ySecondaryMin = series.y[i];
                                if (series.y[i] > ySecondaryMax) ySecondaryMax = series.y[i];
                            }
                        }
                    }
                    // When no series uses the secondary axis the inverted start values survive the
                    // scan, so the range falls back to 0 to 1.
                    if (ySecondaryMin == Double.MaxValue) ySecondaryMin = 0;
                    if (ySecondaryMax == Double.MinValue) ySecondaryMax = 1;
                }
                RoundScaleSecondaryY();
            }        
        }

        /// <summary>
        /// Widens the primary y limits outwards to a round step picked from the span: steps of
        /// 10,000,000 above a span of 100,000,000, down through powers of ten to 100 above a span
        /// of 1000, 0.1 below a span of 0.1, and 1 otherwise. Does nothing while the primary axis
        /// is hidden.
        /// </summary>
        private void RoundScalePrimaryY()
        {
            lock (mutex)
            {
                if (yPrimary)
                {
                    // Example: 123.4 to 2623.4 has a span of 2500, so both are divided by 100,
                    // floored and ceiled to 1 and 27, and multiplied back to give 100 to 2700.
                    Double delta = yPrimaryMax - yPrimaryMin;
                    if (delta > 100000000)		// round min to nearest 10,000,000
                    {
                        yPrimaryMin /= 10000000;
                        yPrimaryMax /= 10000000;
                        yPrimaryMin = Math.Floor(yPrimaryMin);
                        yPrimaryMax = Math.Ceiling(yPrimaryMax);
                        yPrimaryMin *= 10000000;
                        yPrimaryMax *= 10000000;
                    }
                    else if (delta > 10000000)		// round min to nearest 1,000,000
                    {
                        yPrimaryMin /= 1000000;
                        yPrimaryMax /= 1000000;
                        yPrimaryMin = Math.Floor(yPrimaryMin);
                        yPrimaryMax = Math.Ceiling(yPrimaryMax);
                        yPrimaryMin *= 1000000;
                        yPrimaryMax *= 1000000;
                    }
                    else if (delta > 1000000)		// round min to nearest 100,000
                    {
                        yPrimaryMin /= 100000;
                        yPrimaryMax /= 100000;
                        yPrimaryMin = Math.Floor(yPrimaryMin);
                        yPrimaryMax = Math.Ceiling(yPrimaryMax);
                        yPrimaryMin *= 100000;
                        yPrimaryMax *= 100000;
                    }
                    else if (delta > 100000)		// round min to nearest 10,000
                    {
                        yPrimaryMin /= 10000;
                        yPrimaryMax /= 10000;
                        yPrimaryMin = Math.Floor(yPrimaryMin);
                        yPrimaryMax = Math.Ceiling(yPrimaryMax);
                        yPrimaryMin *= 10000;
                        yPrimaryMax *= 10000;
                    }
                    else if (delta > 10000)		// round min to nearest 1000
                    {
                        yPrimaryMin /= 1000;
                        yPrimaryMax /= 1000;
                        yPrimaryMin = Math.Floor(yPrimaryMin);
                        yPrimaryMax = Math.Ceiling(yPrimaryMax);
                        yPrimaryMin *= 1000;
                        yPrimaryMax *= 1000;
                    }
                    else if (delta > 1000)		// round min to nearest 100
                    {
                        yPrimaryMin /= 100;
                        yPrimaryMax /= 100;
                        yPrimaryMin = Math.Floor(yPrimaryMin);
                        yPrimaryMax = Math.Ceiling(yPrimaryMax);
                        yPrimaryMin *= 100;
                        yPrimaryMax *= 100;
                    }
                    else if (delta < 0.1)
                    {
                        // Small spans round to tenths: 1.234 to 1.3 scale to 12.34 and 13, round
                        // outward to 12 and 13, and come back as 1.2 and 1.3.
                        yPrimaryMin *= 10;
                        yPrimaryMax *= 10;
                        yPrimaryMin = Math.Floor(yPrimaryMin);
                        yPrimaryMax = Math.Ceiling(yPrimaryMax);
                        yPrimaryMin *= 0.1;
                        yPrimaryMax *= 0.1;
                    }
                    else    // round min to nearest 1
                    {
                        // Spans from 0.1 to 1000 round outward to whole numbers, so 0.3 to 7.6
                        // becomes 0 to 8.
                        yPrimaryMin = Math.Floor(yPrimaryMin);
                        yPrimaryMax = Math.Ceiling(yPrimaryMax);
                    }
                    // Equal limits, such as one point or a flat line at 5, are opened to 4 to 6 so
                    // the scale never divides by zero.
                    if (yPrimaryMin == yPrimaryMax)
                    {
                        yPrimaryMin -= 1;
                        yPrimaryMax += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same outward rounding as RoundScalePrimaryY to the secondary limits, and
        /// only while ySecondary is true.
        /// </summary>
        private void RoundScaleSecondaryY()
        {
            lock (mutex)
            {
                if (ySecondary)
                {
                    Double delta = ySecondaryMax - ySecondaryMin;
                    if (delta > 100000000)
                    {
                        ySecondaryMin /= 10000000;
                        ySecondaryMax /= 10000000;
                        ySecondaryMin = Math.Floor(ySecondaryMin);
                        ySecondaryMax = Math.Ceiling(ySecondaryMax);
                        ySecondaryMin *= 10000000;
                        ySecondaryMax *= 10000000;
                    }
                    else if (delta > 10000000)
                    {
                        ySecondaryMin /= 1000000;
                        ySecondaryMax /= 1000000;
                        ySecondaryMin = Math.Floor(ySecondaryMin);
                        ySecondaryMax = Math.Ceiling(ySecondaryMax);
                        ySecondaryMin *= 1000000;
                        ySecondaryMax *= 1000000;
                    }
                    else if (delta > 1000000)
                    {
                        ySecondaryMin /= 100000;
                        ySecondaryMax /= 100000;
                        ySecondaryMin = Math.Floor(ySecondaryMin);
                        ySecondaryMax = Math.Ceiling(ySecondaryMax);
                        ySecondaryMin *= 100000;
                        ySecondaryMax *= 100000;
                    }
                    else if (delta > 100000)
                    {
                        ySecondaryMin /= 10000;
                        ySecondaryMax /= 10000;
                        ySecondaryMin = Math.Floor(ySecondaryMin);
                        ySecondaryMax = Math.Ceiling(ySecondaryMax);
                        ySecondaryMin *= 10000;
                        ySecondaryMax *= 10000;
                    }
                    else if (delta > 10000)
                    {
                        ySecondaryMin /= 1000;
                        ySecondaryMax /= 1000;
                        ySecondaryMin = Math.Floor(ySecondaryMin);
                        ySecondaryMax = Math.Ceiling(ySecondaryMax);
                        ySecondaryMin *= 1000;
                        ySecondaryMax *= 1000;
                    }
                    else if (delta > 1000)
                    {
                        ySecondaryMin /= 100;
                        ySecondaryMax /= 100;
                        ySecondaryMin = Math.Floor(ySecondaryMin);
                        ySecondaryMax = Math.Ceiling(ySecondaryMax);
                        ySecondaryMin *= 100;
                        ySecondaryMax *= 100;
                    }
                    else if (ySecondaryMax - ySecondaryMin < 0.1)
                    {
                        ySecondaryMin *= 10;
                        ySecondaryMax *= 10;
                        ySecondaryMin = Math.Floor(ySecondaryMin);
                        ySecondaryMax = Math.Ceiling(ySecondaryMax);
                        ySecondaryMin *= 0.1;
                        ySecondaryMax *= 0.1;
                    }
                    else
                    {
                        ySecondaryMin = Math.Floor(ySecondaryMin);
                        ySecondaryMax = Math.Ceiling(ySecondaryMax);
                    }
                    if (ySecondaryMin == ySecondaryMax)
                    {
                        ySecondaryMin -= 1;
                        ySecondaryMax += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces every series with one new series in a single locked step, so a paint never sees
        /// the list emptied between clearing and adding.
        /// </summary>
        public void SetPoints(List<DateTime> x, List<Double> y, LineStyle lineStyle, Color color, string description)
        {
            lock (mutex)
            {
                // The nested locks in ClearPoints and AddPoints take the same mutex again on the
                // same thread, which a C# lock allows without blocking.
                ClearPoints();
                AddPoints(x, y, lineStyle, color, description);
            }
        }

        public void SetPoints(DateTime[] x, Double[] y, LineStyle lineStyle, Color color, string description)
        {
            lock (mutex)
            {
                ClearPoints();
                AddPoints(x, y, lineStyle, color, description);
            }
        }

        /// <summary>
        /// Uses a one-pixel line width.
        /// </summary>
        public void AddPoints(List<DateTime> x, List<Double> y, LineStyle lineStyle, Color color, string description)
        {
            AddPoints(x, y, lineStyle, color, 1, description);
        }

        /// <summary>
        /// The new series holds the very lists passed in, not copies, so later changes the caller
        /// makes to them show up on the next paint; such changes should be made while holding
        /// mutex.
        /// </summary>
        public void AddPoints(List<DateTime> x, List<Double> y, LineStyle lineStyle, Color color, float lineWidth, string description)
        {
            lock (mutex)
            {
                Series newSeries = new Series(color, lineWidth);
                newSeries.color = color;
                newSeries.pen.Color = color;
                newSeries.description = description;
                newSeries.lineStyle = lineStyle;
                // No check is made that x and y have equal lengths.
                newSeries.x = x;
                newSeries.y = y;
                seriesList.Add(newSeries);
            }
        }

        /// <summary>
        /// Array overload: the values are copied into new lists, so later changes to the arrays do
        /// not reach the graph; the pen has the default one-pixel width.
        /// </summary>
        public void AddPoints(DateTime[] x, Double[] y, LineStyle lineStyle, Color color, string description)
        {
            lock (mutex)
            {
                Series newSeries = new Series(color, 1);
                newSeries.color = color;
                newSeries.pen = new Pen(color);
                newSeries.description = description;
                newSeries.lineStyle = lineStyle;
                // Each array is copied in full on its own, so differing lengths carry over into
                // the series unchanged.
                newSeries.x = new List<DateTime>(x.Length);
                newSeries.y = new List<Double>(y.Length);
                for (int i = 0; i <= x.GetUpperBound(0); ++i)
                {
                    newSeries.x.Add(x[i]);
                }
                for (int i = 0; i <= y.GetUpperBound(0); ++i)
                {
                    newSeries.y.Add(y[i]);
                }
                seriesList.Add(newSeries);
            }
        }

        /// <summary>
        /// Disposes each series' pen and brush before dropping the series, so a series object must
        /// not be reused after this call.
        /// </summary>
        public void ClearPoints()
        {
            lock (mutex)
            {
                foreach (Series series in seriesList)
                {
                    series.pen.Dispose();
                    series.brush.Dispose();
                }
                seriesList.Clear();
            }
        }

        /// <summary>
        /// Releases the shared pens, brushes and fonts and every series' drawing objects; the
        /// control cannot paint after this.
        /// </summary>
        public void Dispose()
        {
            blackPen.Dispose();
            whitePen.Dispose();
            bluePen.Dispose();
            gridPen.Dispose();
            dotPen.Dispose();
            whiteBrush.Dispose();
            blackBrush.Dispose();
            axisFont.Dispose();
            labelFont.Dispose();
            foreach (Series series in seriesList)
            {
                series.pen.Dispose();
                series.brush.Dispose();
            }
            seriesList.Clear();
            // base.Dispose() goes on to the Dispose(bool) override, which disposes the designer
            // components.
            base.Dispose();
        }

        /// <summary>
        /// Copies the bitmap of the control to the clipboard.
        /// </summary>
        public void CopyBitmapToClipboard()
        {
            // Uses the size of the latest paint, so the copied image matches what is on screen.
            Bitmap bitmap = ToBitmap(graphRect.Width, graphRect.Height);
            Clipboard.Clear();
            Clipboard.SetImage(bitmap);
        }

        /// <summary>
        /// Creates and returns a bitmap of the specified size of the control without resizing the control.
        /// </summary>
        public Bitmap ToBitmap(int width, int height)
        {
            // Renders into a new 24-bit bitmap through the normal paint path; the caller owns the
            // returned bitmap.
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(bitmap);
            Rectangle r = new Rectangle(0, 0, width, height);
            PaintEventArgs p = new PaintEventArgs(g, r);
            // A null sender makes the handler lay out for the bitmap's rectangle. The on-screen
            // layout is put back afterwards so mouse handling still matches the control.
            Rectangle oldGraphRect = graphRect, oldInsideAxes = insideAxes;
            TimeGraphControl_Paint(null, p);
            graphRect = oldGraphRect;
            insideAxes = oldInsideAxes;
            return bitmap;
        }

        /// <summary>
        /// Opens a dialog to allow the user to save the bitmap of the control to a file.
        /// </summary>
        public void SaveBitmapToFile()
        {
            // Offers only JPEG files; the image is rendered at the latest on-screen size, not the
            // size of any earlier export.
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "jpeg files (*.jpg)|*.jpg";
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // The bitmap is saved in JPEG format whatever extension the chosen file name has.
                Bitmap bitmap = ToBitmap(graphRect.Width, graphRect.Height);
                bitmap.Save(saveDialog.FileName, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Saves a bit map of the current view of the control the the specified stream.
        /// </summary>
        /// <param name="stream">Write the bitmap to this stream.</param>
        /// <param name="width">Width of the bitmap in pixels.</param>
        /// <param name="height">Height of the bitmamp in pixels.</param>
        /// <param name="format">Format of the saved image.</param>
        public void ToStream(Stream stream, int width, int height, ImageFormat format)
        {
            // Renders at the requested size through ToBitmap, so the layout adapts to width and
            // height while the on-screen layout is kept.
            Bitmap bitmap = ToBitmap(width, height);
            bitmap.Save(stream, format);
        }

        /// <summary>
        /// Return a string representing the graph data in Excel friendly format.
        /// </summary>
        public string ToString()
        {
            // Builds the title, a blank line, a header row and then one row per index; each series
            // takes three tab-separated columns (time, value, blank). For two series of 3 and 1
            // points there are 3 data rows, and rows 2 and 3 carry three bare tabs for the second
            // series.
            StringBuilder sb = new StringBuilder(title + "\r\n\r\n");

            // Save data in series as pairs of columns of x,y values starting from left and working right. Empty cells are filled with \t. Space each series out by one empty cell.
            lock (mutex)
            {
                // Rows run to the longest x list; shorter series are padded below.
                int nSeries = seriesList.Count;
                int nRows = 0;
                for (int i = 0; i < nSeries; ++i)
                {
                    // Each header cell pair is the shared xLabel followed by the series
                    // description.
                    sb.Append(xLabel + "\t" + seriesList[i].description + "\t\t");
                    if (seriesList[i].x.Count > nRows)
                    {
                        nRows = seriesList[i].x.Count;
                    }
                }
                sb.Append("\r\n");

                for (int j = 0; j < nRows; ++j)
                {
                    for (int i = 0; i < nSeries; ++i)
                    {
                        // Presence of a row is judged from x alone, so y must hold at least as
                        // many values as x.
                        if (seriesList[i].x.Count > j)
                        {
                            // Times and values use their default ToString, so the text follows the
                            // current culture's date and number formats.
                            sb.Append(seriesList[i].x[j].ToString() + "\t" + seriesList[i].y[j].ToString() + "\t\t");
                        }
                        else
                        {
                            sb.Append("\t\t\t");
                        }
                    }
                    sb.Append("\r\n");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Copies the data plotted on the graph to the clipboard in Excel friendly format.
        /// </summary>
        public void CopyDataToClipboard()
        {
            // Replaces whatever text the clipboard held with the tab-separated data from ToString.
            Clipboard.Clear();
            Clipboard.SetText(ToString());                        
        }

        /// <summary>
        /// Saves the data plotted on the graph to the specified file in Excel friendly format.
        /// </summary>
        public void SaveDataToFile()
        {
            // Writes the same layout as ToString to a chosen text file, line by line.
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Text files (*.txt)|*.txt";
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter streamWriter = null;
                try
                {
                    // Only a failure to open the file aborts; write failures further down show a
                    // message and the loop goes on with the next line.
                    streamWriter = new StreamWriter(saveDialog.FileName);
                }
                catch (IOException ioException)
                {
                    MessageBox.Show(this, "Could not write to file. System returned this error message:\r\n\r\n" + ioException.Message,
                        "Save data to file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string line;

                // The title and header are written as one block before any data row.
                line = title + "\r\n\r\n";

                lock (mutex)
                {
                    int nSeries = seriesList.Count;
                    int nRows = 0;
                    for (int i = 0; i < nSeries; ++i)
                    {
                        // The header cells here are followed by four tabs per series, whereas
                        // ToString and the data rows below use two.
                        line += xLabel + "\t" + seriesList[i].description + "\t\t\t\t";
                        if (seriesList[i].x.Count > nRows)
                        {
                            nRows = seriesList[i].x.Count;
                        }
                    }
                    line += "\r\n";
                    try
                    {
                        streamWriter.Write(line);
                    }
                    catch (IOException ioException)
                    {
                        MessageBox.Show(this, "Could not write to file. System returned this error message:\r\n\r\n" + ioException.Message,
                            "Save data to file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    line = "";

                    // Data rows are built and written one at a time, so the whole file never has
                    // to be held as one string.
                    for (int j = 0; j < nRows; ++j)
                    {
                        for (int i = 0; i < nSeries; ++i)
                        {
                            if (seriesList[i].x.Count > j)
                            {
                                // A series shorter than the row index contributes three empty
                                // cells so columns stay aligned.
                                line += seriesList[i].x[j].ToString() + "\t" + seriesList[i].y[j].ToString() + "\t\t";
                            }
                            else
                            {
                                line += "\t\t\t";
                            }
                        }
                        line += "\r\n";
                        try
                        {
                            streamWriter.Write(line);
                        }
                        catch (IOException ioException)
                        {
                            MessageBox.Show(this, "Could not write to file. System returned this error message:\r\n\r\n" + ioException.Message,
                                "Save data to file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        line = "";
                    }
                }
                // Closing flushes the writer's buffer, so a disk error may only show up at this
                // step.
                try
                {
                    streamWriter.Close();
                    streamWriter.Dispose();
                }
                catch (IOException ioException)
                {
                    MessageBox.Show(this, "Could not close file. System returned this error message:\r\n\r\n" + ioException.Message,
                        "Save data to file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Copies the data plotted on the graph to the specified worksheet, plots it and sets the axis names and scales.
        /// </summary>
        public void ExportDataToExcel(Excel.Workbook workbook, Excel.Worksheet worksheet)
        {
            // nRows becomes the length of the longest x list and decides how many text rows are
            // pasted.
            int nRows = 0;
            lock (mutex)
            {
                DateTime lowest = DateTime.Now;
                DateTime highest = lowest;
                foreach (Series series in seriesList)
                {
                    if(series.x.Count > 0)
                    {
                        lowest = series.x[0];
                        highest = series.x[series.x.Count - 1];
                        break;
                    }
                }
                foreach (Series series in seriesList)
                {
                    if (series.x.Count > nRows)
                    {
                        nRows = series.x.Count;
                    }
                    if (series.x.Count > 0)
                    {
                        if (series.x[0] < lowest)
                        {
                            lowest = series.x[0];
                        }
                        if (series.x[series.x.Count - 1] > highest)
                        {
                            highest = series.x[series.x.Count - 1];                            
                        }
                    }
                }
            }
            // Rows above 65,000 are offered for truncation; Cancel leaves the worksheet untouched.
            if (nRows > 65000)
            {
                if (MessageBox.Show("There are more than 65,000 rows of data selected.\r\nOnly the first 65,000 rows will be exported to Excel.\r\nDo you want to continue?",
                    "Export to Excel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    nRows = 65000;
                }
                else
                {
                    return;
                }
            }
            // With no points there is nothing to paste or chart, so the method stops after the
            // message.
            if (nRows == 0)
            {
                MessageBox.Show("There is no data to be exported", "Export to Excel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                return;
            }
            // The data reaches the sheet through the clipboard, so whatever the clipboard held
            // before is replaced. Only the title, blank and header lines plus nRows data rows are
            // copied.
            string[] lines = ToString().Split(new char[] { '\n' });
            // keep counts title lines, the blank line, the header and nRows data rows: a one-line
            // title gives 3 + nRows lines, which is how the 65,000 cap is applied to the pasted
            // text.
            int keep = Math.Min(lines.Length, title.Split(new char[] { '\n' }).GetUpperBound(0) + 3 + nRows);
            Clipboard.Clear();
            Clipboard.SetText(String.Join("\n", lines, 0, keep));

            // Pasting at A1 lets Excel split the tab-separated text into cells: title in row 1,
            // header in row 3 and data from row 4 for a one-line title.
            worksheet.Paste(worksheet.Cells[1, 1], false);
            worksheet.Columns.AutoFit();
            lock (mutex)
            {
                // First data row on the sheet: the number of line breaks in the title plus 4,
                // matching the pasted layout.
                int firstRow = title.Split(new char[] { '\n' }).GetUpperBound(0) + 4;
                
                // Create chart
                Excel.Chart chart = (Excel.Chart)(workbook.Charts.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value));
                // Charts.Add creates the chart on its own chart sheet; it becomes an XY scatter
                // and is moved onto the worksheet near the end.
                chart.ChartType = Excel.XlChartType.xlXYScatter;

                // Some useful parameters
                chart.HasLegend = (seriesList.Count > 1);

                // Series collection
                Excel.SeriesCollection seriesCollection = (Excel.SeriesCollection)chart.SeriesCollection(Missing.Value);
                // Excel series objects for the plotted columns.
                Excel.Series series;
                string primaryAxisLabel = "";
                string secondaryAxisLabel = "";
 
                // Plot each data series
                for (int i = 0; i < seriesList.Count; ++i)
                {
                    // The first data series is taken from index 1 of the chart's collection; every
                    // later one is added with NewSeries.
                    if (i == 0)
                    {
                        series = (Excel.Series)(chart.SeriesCollection(1));
                    }
                    else
                    {
                        series = seriesCollection.NewSeries();
                    }
                    // Series i reads x from column 1+3i and y from column 2+3i, matching the three
                    // columns per series in ToString; with a one-line title series 1 spans columns
                    // 4 and 5 from row 4 to row 3 plus its point count, capped at nRows.
                    series.XValues = worksheet.get_Range(worksheet.Cells[firstRow, 1+3*i], worksheet.Cells[firstRow + Math.Min(seriesList[i].x.Count, nRows) - 1, 1+3*i]);
                    series.Values = worksheet.get_Range(worksheet.Cells[firstRow, 2+3*i], worksheet.Cells[firstRow + Math.Min(seriesList[i].y.Count, nRows) - 1, 2+3*i]);
                    series.Name = seriesList[i].description;
                    series.MarkerStyle = Excel.XlMarkerStyle.xlMarkerStyleNone;
                    // Descriptions are joined with commas per axis group to form the y axis
                    // titles.
                    if (seriesList[i].axis == Axis.Primary)
                    {
                        series.AxisGroup = Excel.XlAxisGroup.xlPrimary;
                        if (primaryAxisLabel != "") primaryAxisLabel += ", ";
                        primaryAxisLabel += seriesList[i].description;
                    }
                    else
                    {
                        series.AxisGroup = Excel.XlAxisGroup.xlSecondary;
                        if (secondaryAxisLabel != "") secondaryAxisLabel += ", ";
                        secondaryAxisLabel += seriesList[i].description;
                    }
                }

                // Label primary and secondary axes

                Excel.Axis axis;
                // The primary value axis always gets a title, even when it is the empty string.
                axis = (Excel.Axis)chart.Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary);
                axis.HasTitle = true;
                axis.AxisTitle.Text = primaryAxisLabel;
                // The secondary axis is only titled when at least one series uses it.
                if (secondaryAxisLabel != "")
                {
                    axis = (Excel.Axis)chart.Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlSecondary);
                    axis.HasTitle = true;
                    axis.AxisTitle.Text = secondaryAxisLabel;
                }

                // Label the X axis
                axis = (Excel.Axis)chart.Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary);
                axis.HasTitle = true;
                axis.AxisTitle.Text = xLabel;
                axis.HasMajorGridlines = true;
                // The x label format follows the control's current view range rather than the
                // exported data: times when xMin and xMax fall on the same day, day and month
                // otherwise.
                if (xMin.Date == xMax.Date)
                {
                    axis.TickLabels.NumberFormat = "hh:mm";
                }
                else
                {
                    axis.TickLabels.NumberFormat = "d-mmm";
                }
                chart.HasTitle = false;
                string name = chart.Name;

                // Move chart so that it doesn't overlap copied data
                Excel.Range range;
                // Measures the first data row across 3 × (series count + 1) columns so the chart's
                // left edge lands past every pasted column; with 2 series that is columns 1 to 9.
                range = worksheet.get_Range(worksheet.Cells[firstRow, 1], worksheet.Cells[firstRow, 3 * (seriesList.Count + 1)]);
                double top = (double)range.Top;
                double left = (double)range.Left + (double)range.Width;
                // Location turns the chart sheet into an embedded chart object on the worksheet.
                chart.Location(Excel.XlChartLocation.xlLocationAsObject, worksheet.Name);
                // The newest shape on the sheet is taken to be the chart just placed, and its top
                // and left are set to the measured row position.
                worksheet.Shapes.Item(worksheet.Shapes.Count).Top = (float)top;
                worksheet.Shapes.Item(worksheet.Shapes.Count).Left = (float)left;
                
            }

        }

        /// <summary>
        /// Lays out the plot frame from graphRect, sets the pixel scales, then draws the frame,
        /// title, axis labels, legend, x and y ticks with labels and grid lines, and the cursor.
        /// DrawSeries and the mouse handlers depend on the insideAxes, xScale and y scales it
        /// leaves behind.
        /// </summary>
        private void DrawAxes(Graphics graphics)
        {            
            // ex is the axis font's line height in pixels; spacing fields such as tickSize and
            // tickLabelSpacing are in ex units and are multiplied by it. labelEx does the same for
            // the label font.
            float ex = axisFont.GetHeight(graphics);
            float labelEx = labelFont.GetHeight(graphics);
            int titleOffset;
            int labelOffset;

            // With a black background the frame, ticks and text switch to white.
            Pen axisPen = blackPen;
            SolidBrush textBrush = blackBrush;
            if (blackBackground)
            {
                axisPen = whitePen;
                textBrush = whiteBrush;
            }

            // Empty or reversed ranges are repaired before any scale is computed, so the divisions
            // below never see a zero or negative span; x falls back to the minute ending now and y
            // to 0 to 1, and the public limits keep these values.
            if (xMin >= xMax)
            {
                xMax = DateTime.Now;
                xMin = xMax.AddMinutes(-1);
            }
            if (yPrimaryMin >= yPrimaryMax)
            {
                yPrimaryMax = 1;
                yPrimaryMin = 0;
            }
            if (ySecondaryMin >= ySecondaryMax)
            {
                ySecondaryMax = 1;
                ySecondaryMin = 0;
            }
            // Division counts and tick spacings must be current before labels are formatted and
            // ticks laid out.
            CalculateTicks();

            string yTickLabel;

            double offset = tickLabelSpacing;

            // Label format by primary range: a span of 0.2 or less gives two decimals, up to 1
            // gives one decimal, values within ±1,000,000 use whole numbers, and anything larger
            // uses exponent form, so 1,500,000 prints as 1.500e+006.
            if (yPrimaryMax - yPrimaryMin <= 0.2)
            {
                yTickLabel = "f2";
            }
            else if (yPrimaryMax - yPrimaryMin <= 1)
            {
                yTickLabel = "f1";
            }
            else if (yPrimaryMax < 10 && yPrimaryMin > -10)
            {
                yTickLabel = "f0";
            }
            else if (yPrimaryMax < 100 && yPrimaryMin > -100)
            {
                yTickLabel = "f0";
            }
            else if (yPrimaryMax < 1000 && yPrimaryMin > -1000)
            {
                yTickLabel = "f0";
            }
            else if (yPrimaryMax < 10000 && yPrimaryMin > -10000)
            {
                yTickLabel = "f0";
            }
            else if (yPrimaryMax < 100000 && yPrimaryMin > -100000)
            {
                yTickLabel = "f0";
            }
            else if (yPrimaryMax < 1000000 && yPrimaryMin > -1000000)
            {
                yTickLabel = "f0";
            }
            else
            {
                yTickLabel = "e3";
            }
            // The end labels are measured because they are the widest; their width sets the left
            // margin.
            string yPrimaryMinStr = yPrimaryMin.ToString(yTickLabel);
            string yPrimaryMaxStr = yPrimaryMax.ToString(yTickLabel);
            SizeF sizeMin = graphics.MeasureString(yPrimaryMinStr, axisFont);
            SizeF sizeMax = graphics.MeasureString(yPrimaryMaxStr, axisFont);
            // offset is in ex units: 0.25 plus the wider label's width over ex, so a 30-pixel
            // label with ex = 12 gives 2.75.
            if (sizeMax.Width > sizeMin.Width)
            {
                offset = 0.25 + sizeMax.Width / ex;
            }
            else
            {
                offset = 0.25 + sizeMin.Width / ex;
            }

            insideAxes.X = graphRect.X;
            insideAxes.Y = graphRect.Y;

            // Adjust limits of axis so that there is enough room around it for labels, etc.
            if (yPrimary)
            {
                // Example: tickSize 0.5 and offset 2.75 at ex = 12 give a 39-pixel left margin for
                // ticks and labels.
                insideAxes.X += (int)((tickSize + offset) * ex);  // space on the left for tick labels
            }

            if (yLabel != "")
            {
                // A y axis label adds one and a half axisLabelSpacing label lines to the left
                // margin for the rotated text.
                insideAxes.X += (int)(1.5 * axisLabelSpacing * labelEx); // space on left of tick labels for title
            }

            if (xSecondary)
            {
                // Room above the frame for top tick marks and labels when the secondary x axis is
                // shown.
                insideAxes.Y += (int)((tickSize + tickLabelSpacing) * ex); // space above second axis for tick labels
            }

            // This condition must match the legend drawing below, which places the legend in this
            // gap; at ex = 12 it adds (0.5 + 1.5) × 12 × 0.5 = 12 pixels.
            if (showLegend || seriesList.Count > 1)
            {
                insideAxes.Y += (int)((tickSize + tickLabelSpacing) * ex * 0.5); // space above axis for legend
            }

            // A title takes titleSpacing label lines at the top; with no title half that gap is
            // kept.
            if (title != "")
            {
                insideAxes.Y += (int)(titleSpacing * labelEx);                        // space above axis (or legend) for title
            }
            else
            {
                insideAxes.Y += (int)(0.5 * titleSpacing * labelEx);
            }
            // Both callers pass a graphRect at the origin, so this is the space left right of and
            // below the margins taken so far.
            insideAxes.Width = graphRect.Width - insideAxes.X;
            insideAxes.Height = graphRect.Height - insideAxes.Y;    

            // Reserves twice tickLabelSpacing on the right so the last x label, centred on the
            // right edge, fits; 36 pixels at ex = 12 with the default spacing.
            insideAxes.Width -= (int)(tickLabelSpacing * ex * 2);		// space on right in case there are labels
            
            // The secondary y axis needs room for its ticks and labels on the right.
            if (ySecondary)
            {
                insideAxes.Width -= (int)((tickSize + tickLabelSpacing) * ex);	// space on right for second axis
            }

            // Bottom room depends on how many label rows the x axis draws: two rows when both time
            // and date are shown, one row otherwise, and only tick marks when labels are off.
            if (xPrimary)
            {               
                if (xPrimaryTickLabels)     // make space for the x tick labels
                {                    
                    if (showDateTime == ShowDateTime.TimeAndDate)
                    {
                        insideAxes.Height -= (int)((tickSize + tickLabelSpacing) * ex * 2);       // space at bottom for labels                        
                    }
                    else
                    {
                        insideAxes.Height -= (int)((tickSize + tickLabelSpacing) * ex);       // space at bottom for labels                        
                    }
                }
                else                                        // no x tick labels, just the tick marks
                {
                    insideAxes.Height -= (int)((tickSize + 0.25 * tickLabelSpacing) * ex);
                }
            }

            if (xLabel != "")
            {                
                insideAxes.Height -= (int)(axisLabelSpacing * labelEx);	// space at bottom for label
            }

			TimeSpan elapsed = xMax - xMin;			
            // Pixels per second: a 600-pixel plot over one hour gives 600 / 3600 ≈ 0.167.
            xScale = (insideAxes.Right - insideAxes.Left) / elapsed.TotalSeconds;
            // Pixels per y unit: 300 pixels over 0 to 10 gives 30; the secondary scale is only
            // recomputed while that axis is enabled.
            yPrimaryScale = (insideAxes.Bottom - insideAxes.Top) / (yPrimaryMax - yPrimaryMin);
            if (ySecondary)
            {
                ySecondaryScale = (insideAxes.Bottom - insideAxes.Top) / (ySecondaryMax - ySecondaryMin);
            }

            // The frame is drawn before ticks and grid lines, which are kept a pixel inside it.
            graphics.DrawRectangle(axisPen, insideAxes);

            StringFormat label = new StringFormat();
            label.Alignment = StringAlignment.Center;
            label.LineAlignment = StringAlignment.Near;
            // Title and labels are centred horizontally on the frame; Near line alignment makes
            // the y coordinate the top of the text.
            if (title != "")
            {
                titleOffset = (int)(insideAxes.Top - titleSpacing * labelEx);
                if (xSecondary)
                {
                    titleOffset -= (int)((tickSize + tickLabelSpacing) * ex);
                }
                graphics.DrawString(title, labelFont, textBrush,
                    (insideAxes.Right + insideAxes.Left) / 2, titleOffset, label);
            }
            // The x axis label starts below the frame, further down past the tick labels when the
            // primary x axis is shown.
            if (xLabel != "")
            {
                labelOffset = (int)(insideAxes.Bottom + ((axisLabelSpacing - 1) / 2.0) * labelEx);
                if (xPrimary)
                {
                    labelOffset += (int)(tickLabelSpacing * ex + tickSize * labelEx);
                }
                graphics.DrawString(xLabel, labelFont, textBrush,
                    (insideAxes.Right + insideAxes.Left) / 2, labelOffset, label);
            }
            // Vertical text reads top to bottom, so the origin is moved to the left edge at the
            // frame's vertical middle and turned 180 degrees to make it read bottom to top;
            // ResetTransform and the XOR leave later text horizontal and untransformed.
            if (yLabel != "")
            {
                label.FormatFlags |= StringFormatFlags.DirectionVertical;
                SizeF size = graphics.MeasureString(yLabel, labelFont, graphRect.Width, label);
                graphics.TranslateTransform(size.Width, (insideAxes.Bottom + insideAxes.Top) / 2);
                graphics.RotateTransform(180);
                graphics.DrawString(yLabel, labelFont, textBrush,
                    0, 0, label);
                graphics.ResetTransform();
                label.FormatFlags ^= StringFormatFlags.DirectionVertical;
            }

            // Legend entries are written in each series' own colour above the frame: primary
            // series left to right from the left edge, secondary series right to left from the
            // right edge.
            if (showLegend || seriesList.Count > 1)
            {
                label.Alignment = StringAlignment.Near;
                int legX = graphRect.X;
                foreach (Series series in seriesList)
                {
                    if (series.axis == Axis.Primary)
                    {
                        graphics.DrawString(series.description, axisFont, series.brush, legX, (int)(insideAxes.Top - tickLabelSpacing * ex * 1.5), label);
                        SizeF size = graphics.MeasureString(series.description, axisFont);
                        legX += size.ToSize().Width;
                    }
                }
                label.Alignment = StringAlignment.Far;
                // Far alignment makes legX the right end of each secondary entry, and legX then
                // moves left by the entry's width.
                legX = graphRect.Width;
                foreach (Series series in seriesList)
                {
                    if (series.axis == Axis.Secondary)
                    {
                        graphics.DrawString(series.description, axisFont, series.brush, legX, (int)(insideAxes.Top - tickLabelSpacing * ex * 1.5), label);
                        SizeF size = graphics.MeasureString(series.description, axisFont);
                        legX -= size.ToSize().Width;
                    }
                }
                label.Alignment = StringAlignment.Center;
            }

            // A zero spacing would never advance x, so the tick loop only runs for a positive
            // spacing.
            if (xSpacing.Ticks > 0)
            {                
                // Ticks run from xMin in xSpacing steps while not past xMax; one hour in 6
                // divisions gives 7 ticks, 10:00 through 11:00.
                for (DateTime x = xMin; x <= xMax; x += xSpacing)
                {
                    string date;
                    // Labels drop the year while the range stays within one year, except the tick
                    // within a second of xMax, which gets the full date so the year still appears
                    // once.
                    if (Math.Abs((x - xMax).TotalSeconds) > 1 && xMin.Year == xMax.Year)
                    {
                        date = x.ToString(shortDateFormat);
                    }
                    else
                    {
                        date = x.ToString(dateFormat);
                    }
                    string time = x.ToString(timeFormat);
                    TimeSpan elapsedTime = x - xMin;
                    // Pixel position of the tick: left edge plus seconds from xMin times xScale.
                    int axisLocation = (int)(insideAxes.Left + (elapsedTime.TotalSeconds) * xScale);
                    // Truncating the position can leave the last tick one pixel short of the right
                    // edge; snapping it keeps it on the frame and lets the grid test below skip
                    // it.
                    if (insideAxes.Right - axisLocation == 1)
                    {
                        axisLocation = insideAxes.Right;
                    }

                    if (xPrimaryTickLabels && xPrimary)
                    {
                        // Bottom major ticks and labels                 
                        graphics.DrawLine(axisPen, axisLocation, insideAxes.Bottom,
                            axisLocation, (int)(insideAxes.Bottom + tickSize * ex));
                        // Two-row labels put the time in the first row and the date in the second,
                        // matching the doubled bottom margin set above.
                        if (showDateTime == ShowDateTime.TimeAndDate)
                        {
                            graphics.DrawString(time, axisFont, textBrush,
                                axisLocation, (int)(insideAxes.Bottom + tickLabelSpacing * ex * 0.5), label);
                            graphics.DrawString(date, axisFont, textBrush,
                                axisLocation, (int)(insideAxes.Bottom + tickLabelSpacing * ex * 1.5), label);
                        }
                        else if (showDateTime == ShowDateTime.TimeOnly)
                        {
                            graphics.DrawString(time, axisFont, textBrush,
                                axisLocation, (int)(insideAxes.Bottom + tickLabelSpacing * ex * 0.5), label);
                        }
                        else if (showDateTime == ShowDateTime.DateOnly)
                        {
                            graphics.DrawString(date, axisFont, textBrush,
                                axisLocation, (int)(insideAxes.Bottom + tickLabelSpacing * ex * 0.5), label);
                        }
                    }

                    // Top ticks and labels mirror the bottom ones, drawn upwards above the frame.
                    if (xSecondaryTickLabels && xSecondary)
                    {
                        // Top major ticks and labels
                        graphics.DrawLine(axisPen, axisLocation, insideAxes.Top,
                            axisLocation, (int)(insideAxes.Top - tickSize * ex));
                        if (showDateTime == ShowDateTime.TimeAndDate)
                        {
                            graphics.DrawString(time, axisFont, textBrush,
                                axisLocation, (int)(insideAxes.Top - tickLabelSpacing * ex * 0.5), label);
                            graphics.DrawString(date, axisFont, textBrush,
                                axisLocation, (int)(insideAxes.Top - tickLabelSpacing * ex * 1.5), label);
                        }
                        else if (showDateTime == ShowDateTime.TimeOnly)
                        {
                            graphics.DrawString(time, axisFont, textBrush,
                                axisLocation, (int)(insideAxes.Top - tickLabelSpacing * ex * 0.5), label);
                        }
                        else if (showDateTime == ShowDateTime.DateOnly)
                        {
                            graphics.DrawString(date, axisFont, textBrush,
                                axisLocation, (int)(insideAxes.Top - tickLabelSpacing * ex * 0.5), label);
                        }
                    }

                    // Grid lines are skipped on the frame's left and right edges and stop a pixel
                    // short of the top and bottom.
                    if (showGrid && axisLocation != insideAxes.Left && axisLocation != insideAxes.Right)
                    {
                        graphics.DrawLine(gridPen, axisLocation, insideAxes.Bottom - 1,
                            axisLocation, insideAxes.Top + 1);
                    }
                }
            }

            // Left ticks run from yPrimaryMin in yPrimarySpacing steps while below the maximum;
            // the maximum itself is handled after the loop.
            if (yPrimaryTickLabels && yPrimary)
            {
                double y = yPrimaryMin;
                label.Alignment = StringAlignment.Far;
                // Example: 0 to 10 with spacing 2 draws ticks at 0, 2, 4, 6 and 8 in the loop.
                while (y < yPrimaryMax)
                {
                    string yTick;
                    // Repeated additions can land a hair away from zero, such as 1e-16, which the
                    // exponent format would print as a nonzero value; such values are shown as 0
                    // unless the spacing itself is tiny.
                    if (System.Math.Abs(y) < 0.00001 && yPrimarySpacing > 0.001)
                    {
                        yTick = "0";
                    }
                    else
                    {
                        yTick = y.ToString(yTickLabel);
                    }

                    // Pixel row measured up from the bottom: with Bottom 340, minimum 0 and scale
                    // 30, the value 4 sits at 340 − 120 = 220.
                    int axisLocation = (int)(insideAxes.Bottom - (y - yPrimaryMin) * yPrimaryScale);

                    // Left major ticks and labels.
                    graphics.DrawLine(axisPen, insideAxes.Left, axisLocation,
                        (int)(insideAxes.Left - tickSize * ex), axisLocation);
                    // The following line will adjust so the text labels are centered above the ticks.
                    graphics.DrawString(yTick, axisFont, textBrush,
                        (int)(insideAxes.Left - tickSize * 1.5 * ex),
                        (int)(axisLocation - ex / 2), label);
                    if (showGrid && axisLocation != insideAxes.Bottom && axisLocation != insideAxes.Top)
                    {
                        graphics.DrawLine(gridPen, insideAxes.Left + 1,
                            axisLocation, insideAxes.Right - 1, axisLocation);
                    }

                    y += yPrimarySpacing;
                }
                // In the 0 to 10 example y ends at 10, which is within half a step of the maximum,
                // so the top label is drawn; with spacing 3, y ends at 12, 2 past the maximum, and
                // the top is left unlabelled.
                if (y - yPrimaryMax < yPrimarySpacing * 0.5)            // Draw the last label when the next one would be too close to the top limit.
                {
                    y = yPrimaryMax;
                    string yTick;
                    if (System.Math.Abs(y) < 0.00001 && yPrimarySpacing > 0.001)
                    {
                        yTick = "0";
                    }
                    else
                    {
                        yTick = y.ToString(yTickLabel);
                    }

                    // The top tick is placed exactly on the frame's top edge, and no grid line is
                    // drawn there.
                    int axisLocation = insideAxes.Top;

                    // Left major ticks and labels.
                    graphics.DrawLine(axisPen, insideAxes.Left, axisLocation,
                        (int)(insideAxes.Left - tickSize * ex), axisLocation);
                    // The following line will adjust so the text labels are centered above the ticks.
                    graphics.DrawString(yTick, axisFont, textBrush,
                        (int)(insideAxes.Left - tickSize * 1.5 * ex),
                        (int)(axisLocation - ex / 2), label);
                }
            }

            // Right-hand ticks follow the same loop and closing rule as the left axis, using the
            // secondary spacing and scale.
            if (ySecondaryTickLabels && ySecondary)
            {
                double ySecond = ySecondaryMin;

                label.Alignment = StringAlignment.Near;
                
                // The secondary axis has its own format rule: two decimals for spans of 0.2 or
                // less with a minimum below 100, one decimal up to a span of 1, whole numbers
                // otherwise.
                if (ySecondaryMax - ySecondaryMin <= 0.2 && ySecondaryMin < 100)
                {
                    yTickLabel = "f2";
                }
                else if (ySecondaryMax - ySecondaryMin <= 1)
                {
                    yTickLabel = "f1";
                }
                else 
                {
                    yTickLabel = "f0";
                }                
                // Labels are left-aligned to the right of the ticks because the alignment was set
                // to Near above.
                while (ySecond < ySecondaryMax)
                {
                    string ySecondTick;
                    if (System.Math.Abs(ySecond) < 0.00001 && ySecondarySpacing > 0.001)
                    {
                        ySecondTick = "0";
                    }
                    else
                    {
                        ySecondTick = ySecond.ToString(yTickLabel);
                    }

                    int axisLocation = (int)(insideAxes.Bottom - 
                        (ySecond - ySecondaryMin) * ySecondaryScale);

                    // Right major ticks and labels.
                    graphics.DrawLine(axisPen, insideAxes.Right, axisLocation,
                        (int)(insideAxes.Right + tickSize * ex), axisLocation);
                    // The following line will adjust so the text labels are centered above the ticks.
                    graphics.DrawString(ySecondTick, axisFont, textBrush,
                        (int)(insideAxes.Right + tickSize * 1.5 * ex),
                        (int)(axisLocation - ex / 2), label);                    
                    ySecond += ySecondarySpacing;                                        
                }
                // Draws a label at the top of the secondary axis when the loop stopped within half
                // a step of the maximum, matching the primary axis.
                if (ySecond - ySecondaryMax < ySecondarySpacing * 0.5)            // Draw the last label when the next one would be too close to the top limit.
                {
                    ySecond = ySecondaryMax;
                    string ySecondTick;
                    if (System.Math.Abs(ySecond) < 0.00001 && ySecondarySpacing > 0.001)
                    {
                        ySecondTick = "0";
                    }
                    else
                    {
                        ySecondTick = ySecond.ToString(yTickLabel);
                    }
                    int axisLocation = insideAxes.Top;
                    // Right major ticks and labels.
                    graphics.DrawLine(axisPen, insideAxes.Right, axisLocation,
                        (int)(insideAxes.Right + tickSize * ex), axisLocation);
                    // The following line will adjust so the text labels are centered above the ticks.
                    graphics.DrawString(ySecondTick, axisFont, textBrush,
                        (int)(insideAxes.Right + tickSize * 1.5 * ex),
                        (int)(axisLocation - ex / 2), label);                    
                }
            }           
            label.Alignment = StringAlignment.Center;

            #region Draw Cursor
            // The cursor snaps to the point of the first series nearest timeCursor, and is
            // switched off if there are no series.
            if (displayCursor)
            {
                if (this.seriesList.Count == 0)
                {
                    displayCursor = false;
                }
                else
                {
                    // The search works from the time value and does not need the mouse layout.
                    int cursorIndex = FindClosestDataPoint(timeCursor);
                    if (cursorIndex >= 0)
                    {
                        TimeSpan offsetElapsed = seriesList[0].x[cursorIndex] - xMin;
                        // Converted with the same formula as DrawSeries so the crosshair sits on
                        // the drawn point.
                        int xCursor = insideAxes.X + (int)(offsetElapsed.TotalSeconds * xScale);
                        // Always uses the primary y scale, so the horizontal line matches a first
                        // series on the primary axis.
                        int yCursor = insideAxes.Y + (int)(insideAxes.Bottom - insideAxes.Top - (seriesList[0].y[cursorIndex] - yPrimaryMin) * yPrimaryScale);
                        // A cursor point outside the visible frame, after a zoom for example,
                        // draws no crosshair and raises no event.
                        if (xCursor >= insideAxes.Left && xCursor <= insideAxes.Right &&
                            yCursor >= insideAxes.Top && yCursor <= insideAxes.Bottom)
                        {
                            graphics.DrawLine(bluePen, xCursor, insideAxes.Bottom, xCursor, insideAxes.Top);
                            graphics.DrawLine(bluePen, insideAxes.Left, yCursor, insideAxes.Right, yCursor);
                            // Subscribers receive the cursor's point each time the control
                            // repaints while the cursor is visible.
                            if(mouseMoveEvent != null)
                            {
                                mouseMoveEvent(seriesList[0].x[cursorIndex], seriesList[0].y[cursorIndex]);
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Picks the x division count in minutes, hours or days under the same thresholds as
        /// RoundScaleX, derives the tick spacings for x and both y axes, then chooses how x labels
        /// show dates and times.
        /// </summary>
        private void CalculateTicks()
        {
            TimeSpan elapsedTime;
            double range;
            
            elapsedTime = xMax - xMin;
            // Under 1.5 minutes the whole range is one division, giving ticks only at the two
            // ends.
            if (elapsedTime.TotalMinutes < (1.5))
            {
                xDivs = 1;
            }
            else if (elapsedTime.TotalMinutes <= 180)
            {
                // Example: a 60-minute range gives CalculateTicks(60) = 6 divisions, so ticks fall
                // every 10 minutes.
                xDivs = CalculateTicks(Math.Round(elapsedTime.TotalMinutes));
            }
            else if (elapsedTime.TotalHours <= 48)
            {
                if (elapsedTime.TotalHours < 1.5)
                {
                    xDivs = 1;
                }
                else
                {                    
                    xDivs = CalculateTicks(Math.Round(elapsedTime.TotalHours));                    
                }
            }
            else
            {
                if (elapsedTime.TotalDays < 1.5)
                {
                    xDivs = 1;
                }
                else
                {
                    xDivs = CalculateTicks(Math.Round(elapsedTime.TotalDays));
                }
            }
            // TimeSpan ticks are divided as integers, so the spacing can be up to a 100-nanosecond
            // tick short of an exact share.
            xSpacing = new TimeSpan(elapsedTime.Ticks / xDivs);

            range = yPrimaryMax - yPrimaryMin;
            // Example: a primary range of 0 to 10 gives 5 divisions and a spacing of 2.
            yPrimaryDivs = CalculateTicks(range);
            yPrimarySpacing = range / yPrimaryDivs;

            range = ySecondaryMax - ySecondaryMin;
            ySecondaryDivs = CalculateTicks(range);
            ySecondarySpacing = range / ySecondaryDivs;

            // A range within today shows times only; one with both ends at midnight shows dates
            // only; anything else, including one day that is not today, shows both.
            if (xMin.Date == xMax.Date)
            {
                if (xMin.Date == DateTime.Now.Date)
                {
                    showDateTime = ShowDateTime.TimeOnly;
                    return;
                }
            }

            if (xMin.Hour == 0 && xMin.Minute == 0 && xMax.Hour == 0 && xMax.Minute == 0)
            {
                showDateTime = ShowDateTime.DateOnly;
                return;
            }

            showDateTime = ShowDateTime.TimeAndDate;

        }

        /// <summary>
        /// Chooses a step from the sequence 1, 2, 5, 10, 20, 50 and so on at least as large as
        /// range / maxTicks and returns how many whole steps fit in the range. Example with the
        /// defaults: range 10 gives a step of 2 and 5 divisions; range 2600 gives a step of 1000
        /// and 2 divisions.
        /// </summary>
        private int CalculateTicks(double range)
        {
            double golden, tickSpacing, subRange;
            int digits;

            // A zero range yields one division so callers never divide by zero.
            if (range == 0)
            {
                subRange = 1;
            }
            else
            {
                if (range < 0) range = -range;

                golden = range / minTicks;
                // The +1000 and −1000 offset still yields floor(log10(range / minTicks)) for
                // positive input; this sets the starting power of ten, 10^0 = 1 for range 10 where
                // range / minTicks is 5.
                digits = (int)Math.Floor(Math.Log(golden) / Math.Log(10) + 1000) - 1000;
                golden = range / maxTicks;
                subRange = Math.Pow(10, digits);
                // Each pass multiplies by 2, 2.5 and 2, stopping as soon as the step reaches range
                // / maxTicks; for range 10 the limit is 1.67, so the step goes from 1 to 2 and
                // stops.
                while (subRange < golden)
                {
                    if (subRange < golden)
                    {
                        subRange *= 2;
                    }
                    if (subRange < golden)
                    {
                        subRange *= 2.5;
                    }
                    if (subRange < golden)
                    {
                        subRange *= 2;
                    }
                }

                // The division count is truncated, so a range of 2600 with step 1000 gives 2, not
                // 2.6.
                subRange = range / subRange;
            }
            return (int)subRange;
        }

        private int CalculateTicks(TimeSpan range)
        {
            return 2;
        }

        /// <summary>
        /// Clipping to the frame trims any part of a segment that crosses outside the axes; the
        /// clip stays on the Graphics for the rest of the paint, including the zoom rectangle.
        /// </summary>
        private void DrawPoints(Graphics graphics)
        {
            graphics.Clip = new Region(insideAxes);
            foreach (Series series in seriesList)
            {
                DrawSeries(graphics, series);
            }
        }

        /// <summary>
        /// Converts each point to pixels with the scales from DrawAxes and draws markers, segments
        /// or both, walking the points in list order and joining each to the previous drawn point.
        /// </summary>
        private void DrawSeries(Graphics graphics, Series series)
        {                        		
            int xPixel1, yPixel1, xPixel2, yPixel2;
            TimeSpan offsetElapsed;

            // Secondary-axis series use the secondary minimum and scale; a secondary scale is only
            // refreshed while ySecondary is true.
            double yMin, yScale;
            if (series.axis == Axis.Primary)
            {
                yMin = yPrimaryMin;
                yScale = yPrimaryScale;
            }
            else
            {
                yMin = ySecondaryMin;
                yScale = ySecondaryScale;
            }

            if (series.x.Count > 0)
            {
                // Pixel y is Bottom minus the value's distance above the minimum times the scale;
                // with Top 40, Bottom 340, minimum 0 and scale 30, the value 4 lands at 40 + 300 −
                // 120 = 220.
                offsetElapsed = series.x[0] - xMin;
                xPixel1 = insideAxes.X + (int)(offsetElapsed.TotalSeconds * xScale);
                yPixel1 = insideAxes.Y + (int)(insideAxes.Bottom - insideAxes.Top - (series.y[0] - yMin) * yScale);

                // The first point's marker is drawn here whether or not it lies after xMin.
                if (series.lineStyle == LineStyle.LinesAndRectangles ||
                    series.lineStyle == LineStyle.Rectangles)
                {
                    DrawRectangle(graphics, series.pen, xPixel1, yPixel1);
                }

                int nPoints = series.x.Count;
                // The loop starts again at index 0, so its first pass pairs the first point with
                // itself: a zero-length segment and a second marker on the same spot.
                for (int i = 0; i < nPoints; ++i)
                {
                    // Points earlier than xMin neither draw nor replace the previous endpoint.
                    if (series.x[i] >= xMin)
                    {
                        offsetElapsed = series.x[i] - xMin;
                        xPixel2 = insideAxes.X + (int)(offsetElapsed.TotalSeconds * xScale);
                        yPixel2 = insideAxes.Y + (int)(insideAxes.Bottom - insideAxes.Top - (series.y[i] - yMin) * yScale);

                        // A marker and segment are drawn only when both x ends lie within a pixel
                        // of the frame, the start is not above it and the end is not below it;
                        // pairs that fail still move the previous endpoint along.
                        if ((insideAxes.Left - 1 <= xPixel1) && (insideAxes.Left - 1 <= xPixel2) &&
                             insideAxes.Right + 1 >= xPixel1 && insideAxes.Right + 1 >= xPixel2 &&
                             insideAxes.Top - 1 <= yPixel1 && insideAxes.Bottom + 1 >= yPixel2)
                        {
                            if (series.lineStyle == LineStyle.LinesAndRectangles ||
                                series.lineStyle == LineStyle.Rectangles)
                            {
                                DrawRectangle(graphics, series.pen, xPixel2, yPixel2);
                            }

                            if (series.lineStyle == LineStyle.LinesAndRectangles ||
                                series.lineStyle == LineStyle.Lines)
                            {
                                graphics.DrawLine(series.pen, xPixel1, yPixel1, xPixel2, yPixel2);
                            }
                        }

                        // The current point becomes the start of the next segment.
                        xPixel1 = xPixel2;
                        yPixel1 = yPixel2;
                    }
                }
            }
        }

        /// <summary>
        /// Draws a small square outline 2 pixels wide and high centred on the point, skipping
        /// points with x or y of 1 or less.
        /// </summary>
        private void DrawRectangle(Graphics graphics, Pen pen, int x, int y)
        {
            if (x > 1 && y > 1)
            {
                graphics.DrawRectangle(pen, x - 1, y - 1, 2, 2);
            }
        }

        /// <summary>
        /// Paints under the mutex so series and limits cannot change mid-draw; graphRect is set
        /// before DrawAxes because the layout is built from it.
        /// </summary>
        private void TimeGraphControl_Paint(object sender, PaintEventArgs e)
        {
            lock (mutex)
            {
                // Layout is taken from the control's ClientRectangle. When ToBitmap calls this
                // handler, with no sender, the requested bitmap area is used instead.
                graphRect = (sender == null) ? e.ClipRectangle : ClientRectangle;
                if (blackBackground)
                {
                    e.Graphics.FillRectangle(blackBrush, graphRect);
                }
                else
                {
                    e.Graphics.FillRectangle(whiteBrush, graphRect);
                }

                // DrawAxes must run first: it sets insideAxes and the scales that DrawPoints uses.
                DrawAxes(e.Graphics);
                DrawPoints(e.Graphics);

                // During a drag each paint draws the dashed selection over the freshly drawn plot.
                if (zooming)
                {
                    Update();
                    DrawZoomRectangle(e.Graphics);
                }                
            }
        }

        /// <summary>
        /// The layout depends on the client size, so any resize repaints the whole control.
        /// </summary>
        private void TimeGraphControl_Resize(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Maps a mouse x pixel to a time using the latest layout, then returns the index of the
        /// first series' point nearest that time, or −1 when there are no series, no points or no
        /// laid-out frame.
        /// </summary>
        private int FindClosestDataPoint(int xPixel)
        {            
            int pointIndex = -1;
            lock (this.mutex)
            {
                if (this.seriesList.Count > 0 && this.insideAxes.Width > 0)
                {
                    Series series = this.seriesList[0];
                    int n = series.x.Count;
                    if (n > 0)
                    {
                        TimeSpan elapsed = xMax - xMin;
                        // Example: xMin 10:00, a one-hour range, insideAxes.X 50 and width 600;
                        // pixel 350 is half way across, giving 10:30.
                        DateTime xValue = xMin.AddSeconds(elapsed.TotalSeconds * (xPixel - insideAxes.X) / insideAxes.Width);
                        // Times before the first point or after the last clamp to the end indices,
                        // so the search below always has a point on each side.
                        if (xValue <= series.x[0])
                        {
                            pointIndex = 0;
                        }
                        else if (xValue >= series.x[n-1])
                        {
                            pointIndex = n-1;
                        }
                        else
                        {
                            pointIndex = 0;
                            // Linear walk to the first point at or after the time; it relies on
                            // the series being in ascending time order.
                            while (pointIndex < n && series.x[pointIndex] < xValue)
                            {
                                ++pointIndex;
                            }
                            // Steps back only when the earlier point is strictly closer, so ties
                            // go to the later point; with points at 10:00 and 10:10, the time
                            // 10:04 selects 10:00.
                            if (pointIndex != 0)
                            {
                                if ((xValue - series.x[pointIndex - 1]) < (series.x[pointIndex] - xValue))
                                {
                                    --pointIndex;
                                }
                            }
                        }
                    }
                }
            }
            return pointIndex;
        }

        /// <summary>
        /// Same nearest-point search as the pixel overload but starting from a time, so it works
        /// before any layout exists.
        /// </summary>
        private int FindClosestDataPoint(DateTime xValue)
        {
            int pointIndex = -1;
            lock (this.mutex)
            {
                if (this.seriesList.Count > 0)
                {
                    Series series = this.seriesList[0];
                    int n = series.x.Count;
                    if (n > 0)
                    {
                        if (xValue <= series.x[0])
                        {
                            pointIndex = 0;
                        }
                        else if (xValue >= series.x[n - 1])
                        {
                            pointIndex = n - 1;
                        }
                        else
                        {
                            pointIndex = 0;
                            while (pointIndex < n && series.x[pointIndex] < xValue)
                            {
                                ++pointIndex;
                            }
                            if (pointIndex != 0)
                            {
                                if ((xValue - series.x[pointIndex - 1]) < (series.x[pointIndex] - xValue))
                                {
                                    --pointIndex;
                                }
                            }
                        }
                    }
                }
            }
            return pointIndex;
        }

        /// <summary>
        /// While no cursor is displayed, reports the first series' point nearest the mouse to
        /// mouseMoveEvent subscribers; during a zoom drag it also updates the clamped drag corner.
        /// </summary>
        private void TimeGraphControl_MouseMove(object sender, MouseEventArgs e)
        {
            lock (mutex)
            {
                // The mouse x pixel is converted to a time with the latest paint's layout.
                if (mouseMoveEvent != null && !displayCursor)
                {
                    int pointIndex = FindClosestDataPoint(e.X);
                    if(pointIndex >= 0)
                    {
                        DateTime x = seriesList[0].x[pointIndex];
                        Double y = seriesList[0].y[pointIndex];
                        mouseMoveEvent(x, y);
                    }
                }                

                // The drag corner is clamped to the frame, so the selection never extends beyond
                // the axes.
                if (zooming)
                {
                    endZoom.X = e.X;
                    endZoom.Y = e.Y;
                    if (endZoom.X > insideAxes.Right)
                    {
                        endZoom.X = insideAxes.Right;
                    }
                    if (endZoom.X < insideAxes.Left)
                    {
                        endZoom.X = insideAxes.Left;
                    }
                    if (endZoom.Y > insideAxes.Bottom)
                    {
                        endZoom.Y = insideAxes.Bottom;
                    }
                    if (endZoom.Y < insideAxes.Top)
                    {
                        endZoom.Y = insideAxes.Top;
                    }
                    // A repaint is requested so the dashed rectangle follows the mouse.
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The drag can go in any direction, so the corners are sorted into a top-left point with
        /// positive width and height before drawing.
        /// </summary>
        private void DrawZoomRectangle(Graphics graphics)
        {
            int x, y, width, height;
            if (endZoom.X >= startZoom.X)
            {
                x = startZoom.X;
                width = endZoom.X - startZoom.X;
            }
            else
            {
                x = endZoom.X;
                width = startZoom.X - endZoom.X;
            }
            if (endZoom.Y >= startZoom.Y)
            {
                y = startZoom.Y;
                height = endZoom.Y - startZoom.Y;
            }
            else
            {
                y = endZoom.Y;
                height = startZoom.Y - endZoom.Y;
            }
            graphics.DrawRectangle(dotPen, x, y, width, height);
        }

        /// <summary>
        /// A right click places, moves or removes the cursor; SetMouseCursor decides which from
        /// where the click lands.
        /// </summary>
        private void TimeGraphControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SetMouseCursor(sender, e);
            }
        }

        /// <summary>
        /// Both corners start at the press point, so a click without movement leaves an empty
        /// selection.
        /// </summary>
        private void TimeGraphControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && enableZooming)
            {
                startZoom.X = e.X;
                startZoom.Y = e.Y;
                endZoom.X = e.X;
                endZoom.Y = e.Y;
                zooming = true;
            }
        }

        /// <summary>
        /// Ends a drag: a selection wider and taller than 5 pixels becomes a new x and primary y
        /// range, and anything smaller is treated as a click that sets the cursor.
        /// </summary>
        private void TimeGraphControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && zooming)
            {
                endZoom.X = e.X;
                endZoom.Y = e.Y;

                if (endZoom.X > insideAxes.Right)
                {
                    endZoom.X = insideAxes.Right;
                }
                if (endZoom.X < insideAxes.Left)
                {
                    endZoom.X = insideAxes.Left;
                }
                if (endZoom.Y > insideAxes.Bottom)
                {
                    endZoom.Y = insideAxes.Bottom;
                }
                if (endZoom.Y < insideAxes.Top)
                {
                    endZoom.Y = insideAxes.Top;
                }
                // Zooming ends before the range is applied, so the next paint draws no drag
                // rectangle.
                zooming = false;

                // Sorted edges of the selection in pixels; top is the smaller y, which maps to the
                // larger value.
                int left, right;
                if (endZoom.X >= startZoom.X)
                {
                    left = startZoom.X;
                    right = endZoom.X;
                }
                else
                {
                    right = startZoom.X;
                    left = endZoom.X;
                }

                int top, bottom;
                if (endZoom.Y >= startZoom.Y)
                {
                    top = startZoom.Y;
                    bottom = endZoom.Y;
                }
                else
                {
                    bottom = startZoom.Y;
                    top = endZoom.Y;
                }

                // The 5-pixel minimum keeps an unsteady click from being read as a zoom.
                if (right - left > 5 && bottom - top > 5 && insideAxes.Width > 0)
                {
                    // These locals hide the fields of the same name, so the current limits are
                    // read through this.
                    DateTime xMin, xMax;
                    double yMin, yMax;

                    TimeSpan xElapsed = this.xMax - this.xMin;
                    if (left == insideAxes.Left)
                    {
                        xMin = this.xMin;
                    }
                    else
                    {
                        // Example: insideAxes Left 50, width 600, range 10:00 to 11:00; a left
                        // edge at pixel 200 is 150 pixels in, so xMin becomes 10:15. Edges on the
                        // frame keep the current limit exactly.
                        xMin = this.xMin.AddSeconds(xElapsed.TotalSeconds * (left - insideAxes.Left) / insideAxes.Width);
                    }
                    if (right == insideAxes.Right)
                    {
                        xMax = this.xMax;
                    }
                    else
                    {
                        // Measured back from the right edge: a right edge at 500 with Right 650 is
                        // 150 pixels in, so xMax becomes 10:45.
                        xMax = this.xMax.AddSeconds(-xElapsed.TotalSeconds * (insideAxes.Right - right) / insideAxes.Width);
                    }
                    if (top == insideAxes.Top)
                    {
                        yMax = this.yPrimaryMax;
                    }
                    else
                    {
                        // Example: Top 40, height 300, range 0 to 10; a top edge at 100 is 60
                        // pixels down, so yMax becomes 10 − 10 × 60 / 300 = 8.
                        yMax = this.yPrimaryMax - (this.yPrimaryMax - this.yPrimaryMin) * (top - insideAxes.Top) / insideAxes.Height;
                    }
                    if (bottom == insideAxes.Bottom)
                    {
                        yMin = this.yPrimaryMin;
                    }
                    else
                    {
                        // A bottom edge at 280 with Bottom 340 is 60 pixels up, so yMin becomes 2.
                        yMin = this.yPrimaryMin + (this.yPrimaryMax - this.yPrimaryMin) * (insideAxes.Bottom - bottom) / insideAxes.Height;
                    }
                    // Without a zoomEvent handler the control applies the range itself through
                    // SetArea, which rounds it outward, so 10:15 to 10:45 and 2 to 8 stay as they
                    // are while uneven edges widen to whole minutes and whole units.
                    if (zoomEvent != null)
                    {
                        zoomEvent(xMin, xMax, yMin, yMax);
                    }
                    else
                    {
                        SetArea(xMin, xMax, yMin, yMax);
                        Invalidate();
                    }
                }
                else
                {
                    // A left click without a real drag sets the cursor, the same as a right click.
                    SetMouseCursor(sender, e);
                }
            }
        }

        /// <summary>
        /// Places the cursor on the first series' point nearest a click inside the frame, or
        /// removes it when the click is outside or no point is found; subscribers are told of each
        /// placement and of removal, and the control repaints only when the cursor's state or
        /// position changed.
        /// </summary>
        private void SetMouseCursor(object sender, MouseEventArgs e)
        {
            // The previous state is kept so removal can be reported and unchanged clicks skip the
            // repaint.
            Boolean oldDisplayCursor = displayCursor;
            DateTime oldTimeCursor = timeCursor;

            lock (mutex)
            {                
                // Only clicks inside the plotting frame from the latest paint can place the
                // cursor.
                if (insideAxes.Contains(e.X, e.Y))
                {
                    int cursorIndex = FindClosestDataPoint(e.X);                    
                    if (cursorIndex >= 0)
                    {
                        timeCursor = seriesList[0].x[cursorIndex];
                        displayCursor = true;
                        if (mouseCursorEvent != null)
                        {
                            mouseCursorEvent(true, timeCursor, seriesList[0].y[cursorIndex]);
                        }
                    }
                    else
                    {
                        displayCursor = false;
                    }
                }
                else
                {
                    displayCursor = false;
                }

                // Removal is reported once, when a displayed cursor goes away, carrying the last
                // cursor time and a y of 0.0.
                if (mouseCursorEvent != null & oldDisplayCursor && !displayCursor)
                {
                    mouseCursorEvent(false, timeCursor, 0.0);
                }

                // Clicking again on the point that already holds the cursor changes nothing and
                // causes no repaint.
                if (oldDisplayCursor != displayCursor || oldTimeCursor != timeCursor)
                {                    
                    Invalidate();
                }
            }
        }
    }
}
