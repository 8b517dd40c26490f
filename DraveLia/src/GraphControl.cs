/*
 * Plots one or more x/y data series as lines and/or small squares inside axes that are scaled,
 * ticked and labelled from the data, in a WinForms user control. Points live in seriesList, and
 * the visible ranges live in xMin..yMax, which SetArea sets. Each Paint runs DrawAxes and then
 * DrawPoints: DrawAxes computes tick spacing, the plot rectangle insideAxes and the pixel scales,
 * and DrawPoints draws with them. The mouse handlers reuse insideAxes and the ranges to show a
 * cursor, report the nearest point of the first series or turn a dragged box into new ranges. The
 * same paint routine also renders into bitmaps, and the data can be written out as tab-separated
 * text or sent to an Excel workbook with a scatter chart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace DraveLia
{
    /// <summary>
    /// Control to draw an X/Y graph of data points.
    /// * if zooming is enabled, then left click and drag to zoom in on a portion of the graph
    /// * right click inside the axes to show a cursor at the closest data point
    /// * pass a function to mouseMoveEvent to receive the x/y position when the mouse is moved over the control
    /// Automatically scales and creates axes around the data points.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GraphControl : UserControl
    {
        /// <summary>
        /// One plotted data set. Point i is (x[i], y[i]), and drawing uses only pen, so color and
        /// description are kept for reference and export.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public class Series
        {
            /// <summary>
            /// Every index read from x is also read from y by drawing, SetArea and ToString, so y
            /// must be at least as long as x.
            /// </summary>
            public List<double> x, y;
            public Pen pen;
            /// <summary>
            /// The parameterless constructor builds its pen from this default red; AddPoints then
            /// replaces both color and pen.
            /// </summary>
            public Color color = Color.Red;
            public string description;
            public LineStyle lineStyle = LineStyle.LinesAndRectangles;

            /// <summary>
            /// The pen is built from the given colour and width, and this pen is what DrawSeries
            /// and DrawRectangle use.
            /// </summary>
            public Series(Color color, float lineWidth)
            {
                this.color = color;
                this.x = new List<double>();
                this.y = new List<double>();
                pen = new Pen(color, lineWidth);
            }

            public Series(Color color)
            {
                this.color = color;
                this.x = new List<double>();
                this.y = new List<double>();
                pen = new Pen(color);
            }
            public Series()
            {
                this.x = new List<double>();
                this.y = new List<double>();
                pen = new Pen(color);
            }
        } // public class Series

        /// <summary>
        /// Receives data coordinates of a point, not pixel positions.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public delegate void MouseMoveDelegate(double x, double y);

        /// <summary>
        /// Receives the new ranges computed from a zoom drag, before they are applied to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public delegate void ZoomDelegate(double xMin, double xMax, double yMin, double yMax);

        /// <summary>
        /// Lines joins consecutive points, Rectangles marks each point with a 3x3 pixel square, and
        /// LinesAndRectangles does both.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public enum LineStyle { Lines, Rectangles, LinesAndRectangles };

        // PUBLIC VARIABLES - USERS SHOULD ONLY SET THESE VIA THE PROPERTIES

        /// If true the grid lines will be visible on the graph
        [System.ComponentModel.Description("If true the grid lines will be visible on the graph")]
        public bool ShowGrid
        {
            // Setting this or BlackBackground does not repaint by itself; the new value shows on
            // the next paint.
            get { return showGrid; }
            set { showGrid = value; }
        }

        // Switches the background colour of the graph to black. Text will be displayed in white.
        [System.ComponentModel.Description("Switches the background colour of the graph to black. Text will be displayed in white.")]
        public bool BlackBackground
        {
            get { return blackBackground; }
            set { blackBackground = value; }
        }

        /// <summary>
        /// minTicks and maxTicks bound the step search in CalculateTicks. tickSize and
        /// tickLabelSpacing are multiples of the 10-pixel unit in DrawAxes, while axisLabelSpacing
        /// and titleSpacing are multiples of its 12-pixel font height.
        /// </summary>
        public int minTicks = 2, maxTicks = 6;
        public double tickSize = 0.5, tickLabelSpacing = 1.5, axisLabelSpacing = 1.5, titleSpacing = 1.5;
        /// <summary>
        /// xLabelFormat formats x tick labels only, because y label formats are chosen in DrawAxes.
        /// An empty label or title is not drawn and gives up most of its reserved margin.
        /// </summary>
        public string xLabel = "X-Axis", xLabelFormat = "g4", yLabel = "", title = "Graph Title";
        /// <summary>
        /// primaryX and primaryY put ticks and labels on the bottom and left edges, and secondaryX
        /// and secondaryY put them on the top and right.
        /// </summary>
        public bool showGrid = true, primaryX = true, primaryY = true;
        public bool secondaryX = false, secondaryY = false, displayCursor = false, enableZooming = false;
        /// <summary>
        /// Index into the first series; it is read only while displayCursor is true.
        /// </summary>
        public int cursorDataPoint;
        /// <summary>
        /// These map to the edges of insideAxes. SetArea and the zoom drag write them, and DrawAxes
        /// reads them on every paint.
        /// </summary>
        public double xMin = 0.0, xMax = 10.0, yMin = 0.0, yMax = 10.0; // x and y axis ranges

        /// <summary>
        /// The first entry is the one used by the cursor, by mouse-move reporting and by the Excel
        /// chart.
        /// </summary>
        public List<Series> seriesList;

        // PRIVATE VARIABLES

        private int xDivs = 10;
        /// <summary>
        /// CalculateTicks recomputes the divisions and spacing, and DrawAxes the scales (pixels per
        /// data unit), on every paint.
        /// </summary>
        private int yDivs = 10;
        private double xScale = 1.0, yScale = 1.0;
        private double xSpacing = 1.0, ySpacing = 1.0;
        private SolidBrush whiteBrush = null, blackBrush = null;
        private Pen blackPen = null, bluePen = null, whitePen = null, dotPen = null, gridPen = null;
        private Font labelFont = null, axisFont = null;
        /// <summary>
        /// graphRect is the area being painted. insideAxes is the plot frame inside the margins,
        /// laid out by DrawAxes and reused by the mouse handlers to turn pixels into data values.
        /// </summary>
        Rectangle graphRect, insideAxes;
        /// <summary>
        /// Pixel corners of a zoom drag; zooming is true from left button down until left button
        /// up.
        /// </summary>
        Point startZoom, endZoom;
        bool zooming = false;
        bool blackBackground = false;

        /// <summary>
        /// Field initialisers run before the constructor body, so this holds the culture from
        /// before the switch made there.
        /// </summary>
        System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;

        private System.ComponentModel.IContainer components = null;

        // EVENTS
        public event MouseMoveDelegate mouseMoveEvent = null;
        public event ZoomDelegate zoomEvent = null;

        // PUBLIC METHODS

        /// <summary> constructor </summary>
        public GraphControl()
        {
            // Wires the paint, mouse and resize handlers.
            InitializeComponent();

            // Double buffering with all painting done in WM_PAINT avoids flicker from a separate
            // background erase.
            DoubleBuffered = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            whiteBrush = new SolidBrush(Color.White);
            blackBrush = new SolidBrush(Color.Black);
            blackPen = new Pen(Color.Black);
            whitePen = new Pen(Color.White);
            bluePen = new Pen(Color.Blue);
            gridPen = new Pen(Color.Gray);
            dotPen = new Pen(Color.Black);
            dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            labelFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
            axisFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);

            seriesList = new List<Series>();

            // The test is on the culture's English name, so any English culture is kept, and any
            // other culture switches to en-US so tick labels and exported numbers use a '.'
            // decimal point. The switch is thread-wide and stays until Dispose() restores
            // oldCulture.
            if (!System.Threading.Thread.CurrentThread.CurrentCulture.EnglishName.Contains("English"))
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            }

        } // constructor        

        /// <summary> set the display area of the chart </summary>
        /// <param name="_xMin">use these parameters to manually attempt to zoom in</param>
        public void SetArea(double _xMin, double _xMax, double _yMin, double _yMax)
        {
            // Stores the ranges as given, with no check and no repaint; the zoom drag also applies
            // its result through this.
            xMin = _xMin;
            xMax = _xMax;
            yMin = _yMin;
            yMax = _yMax;
        } // method SetArea

        /// <summary> set the display area of the chart to match the data </summary>
        public void SetArea()
        {
            // Takes the bounding box of every point in every series, then rounds it outward to
            // whole numbers, or to tenths when the span is under 0.1.
            int i, n;

            // set x/y range
            if (seriesList.Count > 0)
            {
                // With an empty first series the box starts at (0, 0), so 0 is then always inside
                // both ranges. With no series at all, the current ranges are only rounded.
                if (seriesList[0].x.Count > 0)
                {
                    xMin = seriesList[0].x[0];
                    yMin = seriesList[0].y[0];
                }
                else
                {
                    xMin = 0;
                    yMin = 0;
                }
                xMax = xMin;
                yMax = yMin;

                foreach (Series series in seriesList)
                {
                    n = series.x.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (series.x[i] < xMin) xMin = series.x[i];
                        if (series.x[i] > xMax) xMax = series.x[i];
                        if (series.y[i] < yMin) yMin = series.y[i];
                        if (series.y[i] > yMax) yMax = series.y[i];
                    } // for
                } // foreach
            } // if

            // For x from 0.23 to 0.27 (span 0.04): 2.3 and 2.7, then 2 and 3, then 0.2 and 0.3.
            // For x from 3.4 to 17.8 the result is 3 and 18.
            if (xMax - xMin < 0.1)
            {
                xMin *= 10; xMax *= 10;
                xMin = Math.Floor(xMin);
                xMax = Math.Ceiling(xMax);
                xMin *= 0.1; xMax *= 0.1;
            }
            else
            {
                xMin = Math.Floor(xMin);
                xMax = Math.Ceiling(xMax);
            }
            if (yMax - yMin < 0.1)
            {
                yMin *= 10; yMax *= 10;
                yMin = Math.Floor(yMin);
                yMax = Math.Ceiling(yMax);
                yMin *= 0.1; ;
                yMax *= 0.1;
            }
            else
            {
                yMin = Math.Floor(yMin);
                yMax = Math.Ceiling(yMax);
            }
            // A zero span, such as every x equal to 5, becomes 4 to 6, so later divisions by the
            // span in DrawAxes and CalculateTicks are not by zero.
            if (xMin == xMax) { xMin--; xMax++; }
            if (yMin == yMax) { yMin--; yMax++; }
        } // method SetArea

        /// <summary> Clear current data points and set new data points to graph </summary>
        public void SetPoints(List<double> x, List<double> y, LineStyle lineStyle, Color color, string description)
        {
            // Leaves exactly one series in seriesList.
            ClearPoints();
            AddPoints(x, y, lineStyle, color, description);
        } // method SetPoints

        public void SetPoints(List<double> x, List<double> y, LineStyle lineStyle, Color color, float lineWidth, string description)
        {
            ClearPoints();
            AddPoints(x, y, lineStyle, color, lineWidth, description);
        } // method SetPoints

        public void SetPoints(double[] x, double[] y, LineStyle lineStyle, Color color, string description)
        {
            ClearPoints();
            AddPoints(x, y, lineStyle, color, description);
        } // method SetPoints

        /// <summary> Add data points to existing graph </summary>
        public void AddPoints(List<double> x, List<double> y, LineStyle lineStyle, Color color, string description)
        {
            // Uses a pen one pixel wide.
            AddPoints(x, y, lineStyle, color, 1, description);
        } // method AddPoints

        public void AddPoints(List<double> x, List<double> y, LineStyle lineStyle, Color color, float lineWidth, string description)
        {
            Series series = new Series();
            series.color = color;
            series.pen = new Pen(color, lineWidth);
            series.description = description;
            series.lineStyle = lineStyle;
            // The caller's lists are stored by reference, so later changes to them appear on the
            // next paint.
            series.x = x;
            series.y = y;
            seriesList.Add(series);
        } // method AddPoints

        public void AddPoints(double[] x, double[] y, LineStyle lineStyle, Color color, string description)
        {
            Series series = new Series();
            series.color = color;
            series.pen = new Pen(color);
            series.description = description;
            series.lineStyle = lineStyle;
            // Unlike the list overloads, this one copies the arrays into new lists.
            series.x = new List<double>(x.Length);
            series.y = new List<double>(y.Length);
            for (int i = 0; i < x.Length; i++) series.x.Add(x[i]);
            for (int i = 0; i < y.Length; i++) series.y.Add(y[i]);
            seriesList.Add(series);
        } // method AddPoints        

        // clear any existing data points
        public void ClearPoints()
        {
            // Does not repaint; the old points stay on screen until the next paint.
            seriesList.Clear();
        } // method ClearPoints

        /// <summary> release drawing resources and restore the original culture </summary>
        public new void Dispose()
        {
            // This hides rather than overrides the base method, so it runs only when called
            // through a GraphControl reference. It releases the shared pens, brushes and fonts,
            // disposes the base control and then puts back the thread culture captured before the
            // constructor.
            blackPen.Dispose();
            whitePen.Dispose();
            bluePen.Dispose();
            gridPen.Dispose();
            dotPen.Dispose();
            whiteBrush.Dispose();
            blackBrush.Dispose();
            axisFont.Dispose();
            labelFont.Dispose();

            seriesList.Clear();

            base.Dispose();

            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
        } // method Dispose

	    /// <summary> Copies the displayed Graph / Histogram to the clipboard as a bitmap image </summary>
	    public void CopyBitmapToClipboard()
        {
            // graphRect comes from the last paint, so the image matches the size last shown on
            // screen.
            Bitmap bitmap = ToBitmap(graphRect.Width, graphRect.Height);

            System.Windows.Forms.Clipboard.Clear();
            System.Windows.Forms.Clipboard.SetImage(bitmap);
        } // method CopyBitmapToClipboard

        /// <summary> Returns the displayed Graph as as Bitmap </summary>
        public Bitmap ToBitmap(int width, int height)
        {
            // The paint handler fills the whole rectangle with the background first, so every
            // pixel of the 24-bit bitmap is set.
            Bitmap bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(bitmap);
            Rectangle r = new Rectangle(0, 0, width, height);
            PaintEventArgs e = new PaintEventArgs(g, r);

            // A null sender makes the handler lay out for the bitmap's rectangle. The on-screen
            // layout is put back afterwards so mouse handling still matches the control.
            Rectangle oldGraphRect = graphRect, oldInsideAxes = insideAxes;
            GraphControl_Paint(null, e);
            graphRect = oldGraphRect;
            insideAxes = oldInsideAxes;

            // The caller owns the returned bitmap.
            return bitmap;
        } // method ToBitmap

        /// <summary> Shows a dialog prompting user to save bitmap image to a file </summary>
        public void SaveBitmapToFile()
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "jpeg files (*.jpg)|*.jpg";
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // Saved as JPEG whatever extension the user types.
                Bitmap bitmap = ToBitmap(graphRect.Width, graphRect.Height);
                bitmap.Save(saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        } // method SaveBitmapToFile

        /// <summary>
        /// Unlike the clipboard and file copies, this lays the graph out for any requested size.
        /// </summary>
        public void ToStream(System.IO.Stream stream, int width, int height, System.Drawing.Imaging.ImageFormat format)
        {
            Bitmap bitmap = ToBitmap(width, height);
            bitmap.Save(stream, format);
        } // method ToStream

        public string ToString()
        {
            // Output is the title and a blank line, then for each series a header line "xLabel TAB
            // description", one "x TAB y" line per point and a blank line. For title "T", series
            // "s" and points (1,2) and (3,4) this gives "T", "", "X-Axis\ts", "1\t2", "3\t4", "".
            // Numbers use the current culture, and ExportDataToExcel relies on this row layout.
            string s = "";

            s += title + "\r\n\r\n";
            
            foreach (Series series in seriesList)
            {
                s += xLabel + "\t" + series.description + "\r\n";
                for (int i=0; i<series.x.Count; i++)
                {
                    s += series.x[i].ToString() + "\t" + series.y[i].ToString() + "\r\n";
                } // for
                s += "\r\n";
            } // foreach

            return s;
        } // method ToString

        public void CopyDataToClipboard()
        {
            // The clipboard's previous contents are replaced.
            System.Windows.Forms.Clipboard.Clear();
            System.Windows.Forms.Clipboard.SetText( ToString() );
        } // method CopyDataToClipboard

        public void SaveDataToFile()
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Text files (*.txt)|*.txt";
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;

            // Nothing is written if the dialog is cancelled.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string fileContents = ToString();

                try
                {
                    System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(saveDialog.FileName);
                    streamWriter.Write(fileContents);
                    streamWriter.Close();
                    streamWriter.Dispose();
                }
                catch (System.IO.IOException e)
                {
                    // Only IOException is caught here; other exceptions from opening or writing
                    // the file reach the caller.
                    System.Windows.Forms.MessageBox.Show(this, "Could not write to file. System returned this error message:\r\n\r\n" + e.Message, "Save data to file", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            } // if
        } // method SaveDataToFile

        /// <summary>
        /// Sizes the export by the longest series and stops early if there is nothing to export. It
        /// then pastes the text from ToString into a new workbook through the clipboard and builds
        /// a scatter chart from the first series, placed beside the data.
        /// </summary>
        public void ExportDataToExcel(Excel.Application excelApp)
        {
            int nPoints = 0;

            foreach (Series series in seriesList)
            {
                if (series.x.Count > nPoints) nPoints = series.x.Count;
            }
            // Above 65,000 points the user either accepts a cut to 65,000 rows or cancels the
            // whole export.
            if (nPoints > 65000)
            {
                if (System.Windows.Forms.MessageBox.Show("There are more than 65,000 rows of data selected.\r\nOnly the first 65,000 rows will be exported to Excel.\r\nDo you want to continue?", "Export to Excel",
                    System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK)
                {
                    nPoints = 65000;
                }
                else
                {
                    return;
                }
            }
            else if (nPoints == 0)
            {
                // Either button ends the export.
                System.Windows.Forms.MessageBox.Show("There is no data to be exported", "Export to Excel", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Excel stays hidden while the workbook is built and is shown at the end.
            excelApp.Visible = false;
            Excel.Workbook workbook = excelApp.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Worksheets[1];

            CopyDataToClipboard();

            // The text from ToString fills columns A and B from A1: the title in row 1, a blank
            // row 2, the header in row 3 and the first series' points from row 4, with any further
            // series following below.
            worksheet.Paste(worksheet.Cells[1, 1], false);

            Excel.Chart chart_temp = (Excel.Chart)workbook.Charts.Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            chart_temp.ChartType = Excel.XlChartType.xlXYScatterLines;

            chart_temp.HasLegend = false;
            chart_temp.HasTitle = false;

            Excel.Series excelSeries;
            // The chart's first series is pointed at columns A and B from row 4, which hold the
            // first series' x and y values.
            excelSeries = (Excel.Series)chart_temp.SeriesCollection(1);
            excelSeries.XValues = worksheet.get_Range(worksheet.Cells[4, 1], worksheet.Cells[4 + nPoints, 1]);
            excelSeries.Values = worksheet.get_Range(worksheet.Cells[4, 2], worksheet.Cells[4 + nPoints, 2]);
            excelSeries.Name = seriesList[0].description;

            Excel.Axis valueAxis;
            valueAxis = (Excel.Axis)chart_temp.Axes(Excel.XlAxisType.xlValue,
                Excel.XlAxisGroup.xlPrimary);
            valueAxis.HasTitle = true;
            valueAxis.AxisTitle.Text = seriesList[0].description;


            Excel.Axis categoryAxis;
            categoryAxis = (Excel.Axis)chart_temp.Axes(Excel.XlAxisType.xlCategory,
                Excel.XlAxisGroup.xlPrimary);
            categoryAxis.HasTitle = true;
            categoryAxis.AxisTitle.Text = xLabel;

            string chartName = ((Excel.Chart)chart_temp).Name;

            // The chart's top is aligned with row 4, and its left edge is placed just right of
            // column seriesList.Count + 2.
            Excel.Range range = worksheet.get_Range(worksheet.Cells[4, 1], worksheet.Cells[4, seriesList.Count + 2]);
            double Y = (double)range.Top;
            double X = (double)range.Left + (double)range.Width;

            // Move the chart onto the worksheet as an embedded object.
            chart_temp.Location(Excel.XlChartLocation.xlLocationAsObject, worksheet.Name);


            // Set the position of the new shape.
            worksheet.Shapes.Item(worksheet.Shapes.Count).Top = (float)Y;
            worksheet.Shapes.Item(worksheet.Shapes.Count).Left = (float)X;

            excelApp.Visible = true;
        } // method ExportDataToExcel

        // PRIVATE METHODS
        void DrawAxes(Graphics graphics)
        {
            // Lays out insideAxes inside graphRect, sets xScale and yScale, and then draws the
            // frame, title, axis labels, ticks, grid and cursor. DrawPoints uses the rectangle and
            // scales set here, so this must run first on each paint.
            float ph = 10.0f; // length/height of each "pixel"
            float fontHeight = 12.0f;
            int titleY, xLabelY, yLabelX, xTickLabelY, yTickLabelX;
            Pen pen = blackPen;
            SolidBrush brush = blackBrush;

            if (blackBackground)
            {
                pen = whitePen;
                brush = whiteBrush;
            }

            // Spacing has to be known first, because the widest y tick label decides the left
            // margin.
            CalculateTicks();

            // Walks the y ticks only to find the longest label text. Formats: a span up to 0.2
            // with yMin below 100 uses two decimals, a span up to 1 or a spacing below 1 uses one,
            // and otherwise none. For example, 0 to 0.2 gives "f2" and 0 to 10 with spacing 2
            // gives "f0".
            double xTick = yMin;
            string labelFormat, tickLabel;
            int labelLength = 0;

            // calculate max width of labels
            if (yMax - yMin <= 0.2 && yMin < 100.0) labelFormat = "f2";
            else if (yMax - yMin <= 1.0 || ySpacing < 1.0) labelFormat = "f1";
            else labelFormat = "f0";
            while (xTick < yMax)
            {
                // Values within 1e-5 of zero print as "0", so rounding left by repeated addition
                // does not show as a tiny or signed zero value.
                if (Math.Abs(xTick) < 0.00001 && ySpacing > 0.001)
                    tickLabel = "0";
                else
                    tickLabel = xTick.ToString(labelFormat);
                if (tickLabel.Length > labelLength)
                    labelLength = tickLabel.Length;
                
                xTick += ySpacing;
            }

            // update inside axes rect for size of labels etc
            insideAxes.X = graphRect.X;
            insideAxes.Y = graphRect.Y;
            // Left margin is (0.5 + 1.5 + labelLength / 2) * 10 pixels, with integer halving; a
            // 4-character label gives 40 pixels, and a y-axis label adds 18 more.
            if (primaryY) insideAxes.X += (int)((tickSize + tickLabelSpacing + labelLength / 2) * ph);
            if (yLabel != "") insideAxes.X += (int)(axisLabelSpacing * fontHeight);
            if (secondaryX) insideAxes.Y += (int)((tickSize + tickLabelSpacing) * ph);
            // A title reserves 18 pixels at the top; without one, 9 pixels are kept.
            if (title != "") insideAxes.Y += (int)(titleSpacing * fontHeight);
            else insideAxes.Y += (int)(0.5 * titleSpacing * fontHeight);
            // Right margin is 15 pixels. The bottom loses 20 pixels for primary x ticks and 21 for
            // an x-axis label.
            insideAxes.Width = graphRect.Width - insideAxes.X;
            insideAxes.Height = graphRect.Height - insideAxes.Y;
            insideAxes.Width -= (int)(tickLabelSpacing * ph);
            if (primaryX) insideAxes.Height -= (int)((tickSize + tickLabelSpacing) * ph);
            if (xLabel != "") insideAxes.Height -= (int)(1.2 * axisLabelSpacing * fontHeight);
            // Pixels per data unit; a 400-pixel-wide plot showing 0 to 10 gives 40.
            xScale = (insideAxes.Right - insideAxes.Left) / (xMax - xMin);
            yScale = (insideAxes.Bottom - insideAxes.Top) / (yMax - yMin);

            // display axes and labels
            graphics.DrawRectangle(pen, insideAxes);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Near;
            if (title != "")
            {
                // The title sits 18 pixels above the frame, and higher still when the top carries
                // tick labels.
                titleY = (int)(insideAxes.Top - titleSpacing * fontHeight);
                if (secondaryX)
                    titleY -= (int)((tickSize + tickLabelSpacing) * ph);
                graphics.DrawString(title, labelFont, brush, (insideAxes.Right + insideAxes.Left) / 2, titleY, stringFormat);
            }
            if (xLabel != "")
            {
                // With the defaults the label sits 3 pixels below the frame, plus 21 more when
                // bottom tick labels are drawn.
                xLabelY = (int)(insideAxes.Bottom + (axisLabelSpacing - 1.0) / 2.0 * fontHeight);
                if (primaryX) xLabelY += (int)(tickLabelSpacing * ph + tickSize * fontHeight);
                graphics.DrawString(xLabel, labelFont, brush, (insideAxes.Right + insideAxes.Left) / 2, xLabelY, stringFormat);
            }
            if (yLabel != "")
            {
                yLabelX = (int)(insideAxes.Left - (axisLabelSpacing - 1.0) / 2.0 * fontHeight);
                if (primaryY) yLabelX -= (int)(tickLabelSpacing * ph + tickSize * fontHeight);

                // Vertical direction turns the text 90 degrees, and the 180-degree rotation about
                // the translated origin makes it read bottom to top near the left edge. The
                // transform is reset, and the XOR clears the flag that was set just above.
                stringFormat.FormatFlags |= StringFormatFlags.DirectionVertical;
                SizeF labelSize = graphics.MeasureString(yLabel, labelFont, graphRect.Width, stringFormat);
                graphics.TranslateTransform((float)labelSize.Width, (insideAxes.Bottom + insideAxes.Top) / 2);
                graphics.RotateTransform(180);
                graphics.DrawString(yLabel, labelFont, brush, 0, 0, stringFormat);
                graphics.ResetTransform();
                stringFormat.FormatFlags ^= StringFormatFlags.DirectionVertical;
            }

            // display axes tick marks and labels
            double tick;
            int point;

            stringFormat.Alignment = StringAlignment.Center;
            tick = xMin;
            // Ticks step by xSpacing from xMin while below xMax. Grid lines are skipped where they
            // would overlap the frame's left or right edge.
            while (tick < xMax)
            {
                if (Math.Abs(tick) < 0.00001 && xSpacing > 0.001)
                    tickLabel = "0";
                else
                    tickLabel = tick.ToString(xLabelFormat);
                // With insideAxes.Left 50, xMin 0 and xScale 40, the tick at 2.5 falls on pixel
                // 150.
                point = (int)(insideAxes.Left + (tick - xMin) * xScale);
                if (primaryX)
                {
                    graphics.DrawLine(pen, point, insideAxes.Bottom, point, (int)(insideAxes.Bottom + tickSize * ph));
                    graphics.DrawString(tickLabel, axisFont, brush, point, (int)(insideAxes.Bottom + tickLabelSpacing * ph * 0.5), stringFormat);
                }
                if (secondaryX)
                {
                    graphics.DrawLine(pen, point, insideAxes.Top, point, (int)(insideAxes.Top - tickSize * ph));
                    graphics.DrawString(tickLabel, axisFont, brush, point, (int)(insideAxes.Top - tickLabelSpacing * ph), stringFormat);
                }

                if (showGrid && point != insideAxes.Left && point != insideAxes.Right)
                {
                    graphics.DrawLine(gridPen, point, insideAxes.Bottom - 1, point, insideAxes.Top + 1);
                }

                tick += xSpacing;
            }
            // Spacing is always range divided by a whole count, so the loop ends with tick close
            // to xMax. If rounding stopped the loop a hair past xMax, this draws the end label at
            // the right edge. If the loop already drew a tick near xMax, tick is about one spacing
            // past and nothing is drawn again.
            if ((tick - xMax) < xSpacing * 0.5)
            {
                tick = xMax;
                if (Math.Abs(tick) < 0.00001 && xSpacing > 0.001)
                    tickLabel = "0";
                else
                    tickLabel = tick.ToString(xLabelFormat);
                point = insideAxes.Right;
                if (primaryX)
                {
                    graphics.DrawLine(pen, point, insideAxes.Bottom, point, (int)(insideAxes.Bottom + tickSize * ph));
                    graphics.DrawString(tickLabel, axisFont, brush, point, (int)(insideAxes.Bottom + tickLabelSpacing * ph * 0.5), stringFormat);
                }
                if (secondaryX)
                {
                    graphics.DrawLine(pen, point, insideAxes.Top, point, (int)(insideAxes.Top - tickSize * ph));
                    graphics.DrawString(tickLabel, axisFont, brush, point, (int)(insideAxes.Top - tickLabelSpacing * ph), stringFormat);
                }
            }

            tick = yMin;
            // Right alignment puts y tick labels against the left axis.
            stringFormat.Alignment = StringAlignment.Far;
            if (yMax - yMin <= 0.2 && yMin < 100.0) labelFormat = "f2";
            else if (yMax - yMin <= 1.0 || ySpacing < 1.0) labelFormat = "f1";
            else labelFormat = "f0";
            while (tick < yMax)
            {
                if (Math.Abs(tick) < 0.00001 && ySpacing > 0.001)
                    tickLabel = "0";
                else
                    tickLabel = tick.ToString(labelFormat);
                // Screen y grows downward, so larger values move up from the bottom edge.
                point = (int)(insideAxes.Bottom - (tick - yMin) * yScale);
                if (primaryY)
                {
                    graphics.DrawLine(pen, insideAxes.Left, point, (int)(insideAxes.Left - tickSize * ph), point);
                    // The label ends 15 pixels left of the axis and is raised 5 pixels to sit
                    // level with its tick.
                    graphics.DrawString(tickLabel, axisFont, brush, (int)(insideAxes.Left - tickSize * 1.5 * ph), (int)(point - ph / 2.0), stringFormat);
                }
                if (secondaryY)
                {
                    graphics.DrawLine(pen, insideAxes.Right, point, (int)(insideAxes.Right + tickSize * ph), point);
                    // Right-side labels are left aligned, and Far alignment is restored for the
                    // next left-side label.
                    stringFormat.Alignment = StringAlignment.Near;
                    graphics.DrawString(tickLabel, axisFont, brush, (int)(insideAxes.Right + tickSize * 1.5 * ph), (int)(point - ph / 2.0), stringFormat);
                    stringFormat.Alignment = StringAlignment.Far;


                }

                if (showGrid && point != insideAxes.Bottom && point != insideAxes.Top)
                {
                    graphics.DrawLine(gridPen, insideAxes.Left + 1, point, insideAxes.Right - 1, point);
                }

                tick += ySpacing;
            }
            if ((tick - yMax) < ySpacing * 0.5)
            {
                tick = yMax;
                if (Math.Abs(tick) < 0.00001 && ySpacing > 0.001)
                    tickLabel = "0";
                else
                    tickLabel = tick.ToString(labelFormat);
                point = insideAxes.Top;
                if (primaryY)
                {
                    graphics.DrawLine(pen, insideAxes.Left, point, (int)(insideAxes.Left - tickSize * ph), point);
                    graphics.DrawString(tickLabel, axisFont, brush, (int)(insideAxes.Left - tickSize * 1.5 * ph), (int)(point - ph / 2.0), stringFormat);
                }
                if (secondaryY)
                {
                    graphics.DrawLine(pen, insideAxes.Right, point, (int)(insideAxes.Right + tickSize * ph), point);
                    stringFormat.Alignment = StringAlignment.Near;
                    graphics.DrawString(tickLabel, axisFont, brush, (int)(insideAxes.Right + tickSize * 1.5 * ph), (int)(point - ph / 2.0), stringFormat);
                    stringFormat.Alignment = StringAlignment.Far;
                }
            }

            stringFormat.Alignment = StringAlignment.Center;

            // A cursor index that no longer fits the first series, including after the data is
            // cleared, switches the cursor off rather than being drawn.
            if (displayCursor)
            {
                if (seriesList.Count == 0 || cursorDataPoint >= seriesList[0].x.Count)
                {
                    displayCursor = false;
                    return;
                }

                // Uses the same data-to-pixel mapping as DrawSeries, so the crosshair passes
                // through the drawn point.
                int xPixel = insideAxes.X + (int)((seriesList[0].x[cursorDataPoint] - xMin) * xScale);
                int yPixel = insideAxes.Y + (int)(insideAxes.Bottom - insideAxes.Top - (seriesList[0].y[cursorDataPoint] - yMin) * yScale);

                // draw short coordinate axis
                graphics.DrawLine(bluePen, xPixel, insideAxes.Bottom, xPixel, insideAxes.Top);
                graphics.DrawLine(bluePen, insideAxes.Left, yPixel, insideAxes.Right, yPixel);

                // draw return values
                if (mouseMoveEvent != null)
                    mouseMoveEvent(seriesList[0].x[cursorDataPoint], seriesList[0].y[cursorDataPoint]);

            } // if
        } // method DrawAxes

        // calculate the amount to move on axes between ticks on x and y axes
        private void CalculateTicks()
        {
            // Spacing is range divided by the division count; range 10 with 5 divisions gives
            // spacing 2.
            double testRange;

            testRange = xMax - xMin;
            xDivs = CalculateTicks(testRange);
            xSpacing = testRange / xDivs;

            testRange = yMax - yMin;
            yDivs = CalculateTicks(testRange);
            ySpacing = testRange / yDivs;
        } // method CalculateTicks

        // Calculate the number of axis divisions for a given range of x or y values
        private int CalculateTicks(double range)
        {
            // Starts from the power of ten at or below range / minTicks. It grows that step
            // through the factors 2, 2.5 and 2 (giving 1, 2, 5, 10 ...) until the step reaches
            // range / maxTicks, then returns the range divided by the step, truncated.
            double temp;
            double testtick;
            double tempticks;

            if (range < 0) range = -range;
            testtick = range / minTicks;
            // This is the floor of the base-10 log: 5 gives 0 and 0.05 gives -2.
            temp = Math.Floor(Math.Log(testtick) / Math.Log(10) + 1000) - 1000; // Math.Log10 in double.NET

            testtick = range / maxTicks;
            double tempticks1 = Math.Pow(10, temp);
            // Range 10: 10^0 = 1 is below 10/6, which is about 1.67, so the step becomes 2 and the
            // result is 5. Range 7: the step also becomes 2 and the result is 3 (3.5 truncated),
            // so the spacing is about 2.33.
            while (tempticks1 < testtick)
            {
                if (tempticks1 < testtick) tempticks1 *= 2;
                if (tempticks1 < testtick) tempticks1 *= 2.5;
                if (tempticks1 < testtick) tempticks1 *= 2;
            }
            tempticks = range / tempticks1;
            return (int)(tempticks);
        } // method CalculateTicks

        // draw data points to form a line graph
        private void DrawPoints(Graphics graphics)
        {
            // only draw inside axes
            graphics.Clip = new Region(insideAxes);

            // Series are drawn in list order, so later series appear on top. The clip set above
            // stays on the Graphics for the rest of the paint.
            foreach (Series series in seriesList)
            {
                DrawSeries(graphics, series);
            }
        } // method DrawPoints

        private void DrawSeries(Graphics graphics, Series series)
        {
            // Converts each point to pixels with the axis mapping, then draws a segment and marker
            // only when both ends lie horizontally within the frame plus one pixel and pass the
            // vertical test below. Otherwise it skips the segment whole rather than cutting it at
            // the edge.
            int i;
            int n = series.x.Count;

            if (n > 0)
            {
                // With insideAxes.X 50, xMin 0 and xScale 40, x = 2.5 maps to pixel 150.
                int x1Pixel = insideAxes.X + (int)((series.x[0] - xMin) * xScale);
                int y1Pixel = insideAxes.Y + (int)(insideAxes.Bottom - insideAxes.Top - (series.y[0] - yMin) * yScale);

                // if starting on a boxed cell then draw it first
                if (series.lineStyle == LineStyle.LinesAndRectangles || series.lineStyle == LineStyle.Rectangles)
                {
                    if (insideAxes.Left - 1 <= x1Pixel && insideAxes.Right + 1 >= x1Pixel &&
                        insideAxes.Top - 1 <= y1Pixel && insideAxes.Bottom + 1 >= y1Pixel)
                    {
                        DrawRectangle(graphics, series.pen, x1Pixel, y1Pixel);
                    }
                } // if

                for (i = 1; i < n; i++)
                {
                    int x2Pixel = insideAxes.X + (int)((series.x[i] - xMin) * xScale);
                    int y2Pixel = insideAxes.Y + (int)(insideAxes.Bottom - insideAxes.Top - (series.y[i] - yMin) * yScale);

                    if (insideAxes.Left - 1 <= x1Pixel && insideAxes.Left - 1 <= x2Pixel && insideAxes.Right + 1 >= x1Pixel && insideAxes.Right + 1 >= x2Pixel &&
                        insideAxes.Top - 1 <= y1Pixel && insideAxes.Bottom + 1 >= y2Pixel)
                    {
                        if (series.lineStyle == LineStyle.LinesAndRectangles || series.lineStyle == LineStyle.Rectangles)
                        {
                            DrawRectangle(graphics, series.pen, x2Pixel, y2Pixel);
                        }
                        if (series.lineStyle == LineStyle.LinesAndRectangles || series.lineStyle == LineStyle.Lines)
                        {
                            graphics.DrawLine(series.pen, x1Pixel, y1Pixel, x2Pixel, y2Pixel);
                        }
                    }

                    // The second point becomes the start of the next segment, so each point is
                    // converted only once.
                    x1Pixel = x2Pixel;
                    y1Pixel = y2Pixel;
                } // for          
            } // if
        } // method DrawSeries

        // draw a single rectangle data point - typically called by DrawPoints
        private void DrawRectangle(Graphics graphics, Pen pen, int x, int y)
        {
            // An outline of width 2 starting one pixel up and left covers the 3x3 pixels centred
            // on the point.
            graphics.DrawRectangle(pen, x-1, y-1, 2, 2);
        } // method DrawRectangle

        // EVENT TRIGGERED METHODS
        // redraw the axes and points each time the control is redrawn
        private void GraphControl_Paint(object sender, PaintEventArgs e)
        {
            // Layout follows the control's client area, except when ToBitmap paints through this
            // handler with a null sender; then the rectangle in its PaintEventArgs is used.
            graphRect = (sender == null) ? e.ClipRectangle : ClientRectangle;

            // Filling the whole area first also gives bitmaps from ToBitmap a complete background.
            if (blackBackground)
            {
                e.Graphics.FillRectangle(blackBrush, graphRect);
            }
            else
            {
                e.Graphics.FillRectangle(whiteBrush, graphRect);
            }

            // DrawAxes sets insideAxes and the scales that DrawPoints needs, so the order matters.
            DrawAxes(e.Graphics);
            DrawPoints(e.Graphics);

            if (zooming)
            {
                // display area that will be zoomed if left button let up
                Update();
                // Drawn last so it sits on top; the clip left by DrawPoints keeps it inside the
                // frame, where the mouse handlers also hold endZoom.
                DrawZoomRectangle(e.Graphics);
            } // if
        } // method GraphControl_Paint           

        // update picture boundary each time control is resized
        private void GraphControl_Resize(object sender, EventArgs e)
        {
            // The next paint reads the new ClientRectangle and redoes the whole layout.
            Invalidate();
        } // method GraphControl_Resize

        // convert a pixel to corresponding X value - for use in mouse move event callback
        public double PixelToX(int xPixel)
        {
            // Inverse of the x mapping: with insideAxes.X 50, width 400 and range 0 to 10, pixel
            // 250 gives 5. Before the first paint the width is 0, so the double division gives an
            // infinity or NaN rather than throwing.
            return (xMin + (xMax - xMin) * (xPixel - insideAxes.X) / insideAxes.Width);
        } // method PixelToX

        /// <summary>
        /// Return the data point closest to the given x-pixel position
        /// </summary>
        private int FindClosestDataPoint(int xPixel)
        {
            // Searches only the first series and compares only x distance. A tie keeps the earlier
            // index because the test is strict. Returns -1 when there is no series or the first
            // one is empty.
            int dataPoint = -1;

            if (seriesList.Count > 0)
            {
                Series series = seriesList[0];
                int n = series.x.Count;

                // return if no data points
                if (n > 0)
                {
                    double xTemp, difference, minDifference;

                    xTemp = PixelToX(xPixel);
                    difference = Math.Abs(xTemp - series.x[0]);
                    minDifference = difference;
                    dataPoint = 0;
                    for (int i = 1; i < n; i++)
                    {
                        difference = Math.Abs(xTemp - series.x[i]);
                        if (difference < minDifference)
                        {
                            minDifference = difference;
                            dataPoint = i;
                        }
                    } // for
                } // if
            } // if

            return dataPoint;
        } // method FindClosestDataPoint

        // report the closest data point on mouse move and update the zoom area while zooming
        private void GraphControl_MouseMove(object sender, MouseEventArgs e)
        {
            // identify closest data point on mousemove connect
            if (mouseMoveEvent != null && !displayCursor)
            {
                // While a cursor is shown, hovering reports nothing, and the cursor point is
                // reported instead from DrawAxes.
                int dataPoint = FindClosestDataPoint(e.X);
                if (dataPoint >= 0)
                {
                    double x = seriesList[0].x[dataPoint];
                    double y = seriesList[0].y[dataPoint];
                    mouseMoveEvent(x, y);
                } // if
            } // if

            if (zooming)
            {
                // The moving corner is held inside the frame, so the box never reaches into the
                // margins.
                endZoom = e.Location;

                if (endZoom.X > insideAxes.Right) endZoom.X = insideAxes.Right;
                if (endZoom.X < insideAxes.Left) endZoom.X = insideAxes.Left;
                if (endZoom.Y > insideAxes.Bottom) endZoom.Y = insideAxes.Bottom;
                if (endZoom.Y < insideAxes.Top) endZoom.Y = insideAxes.Top;

                // Repaints so the dotted box follows the mouse.
                Invalidate();
            }
        } // method GraphControl_MouseMove

        // draw box around area that is about to be zoomed
        private void DrawZoomRectangle(Graphics graphics)
        {
            int Left, Top, Width, Height;

            // Orders the two corners so width and height are never negative, whichever way the
            // user dragged.
            if (endZoom.X >= startZoom.X)
            {
                Left = startZoom.X;
                Width = endZoom.X - startZoom.X;
            }
            else
            {
                Left = endZoom.X;
                Width = startZoom.X - endZoom.X;
            }

            if (endZoom.Y >= startZoom.Y)
            {
                Top = startZoom.Y;
                Height = endZoom.Y - startZoom.Y;
            }
            else
            {
                Top = endZoom.Y;
                Height = startZoom.Y - endZoom.Y;
            }

            graphics.DrawRectangle(dotPen, Left, Top, Width, Height);
        } // method DrawZoomRectangle

        // right click shows the cursor at the closest data point
        private void GraphControl_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click inside the frame moves the cursor to the nearest point of the first
            // series, and a click outside it hides the cursor. The control repaints only when the
            // cursor's visibility or index changed.
            if (e.Button == MouseButtons.Right)
            {
                bool oldCursor = displayCursor;
                int oldDataPoint = cursorDataPoint;

                if (insideAxes.Contains(e.Location))
                {
                    cursorDataPoint = FindClosestDataPoint(e.X);
                    if (cursorDataPoint >= 0)
                    {
                        displayCursor = true;
                        // Reported at once, and reported again by DrawAxes when the repaint runs.
                        if (mouseMoveEvent != null)
                            mouseMoveEvent(seriesList[0].x[cursorDataPoint], seriesList[0].y[cursorDataPoint]);
                    } // if
                    else
                    {
                        displayCursor = false;
                    } // if
                }
                else
                {
                    displayCursor = false;
                } // if

                if (oldCursor != displayCursor || oldDataPoint != cursorDataPoint)
                    Invalidate();

            } // if
        } // method GraphControl_MouseClick

        private void GraphControl_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag starts only with the left button and zooming enabled; both corners begin at
            // the press point.
            if (e.Button == MouseButtons.Left && enableZooming)
            {
                startZoom = e.Location;
                endZoom = e.Location;
                zooming = true;
            }
        } // method GraphControl_MouseDown

        private void GraphControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && zooming)
            {
                // The release point is clamped to the frame as in MouseMove, and the corners are
                // ordered into left, right, top and bottom.
                endZoom = e.Location;

                if (endZoom.X > insideAxes.Right) endZoom.X = insideAxes.Right;
                if (endZoom.X < insideAxes.Left) endZoom.X = insideAxes.Left;
                if (endZoom.Y > insideAxes.Bottom) endZoom.Y = insideAxes.Bottom;
                if (endZoom.Y < insideAxes.Top) endZoom.Y = insideAxes.Top;

                zooming = false;

                int Left, Top, Right, Bottom;

                if (endZoom.X >= startZoom.X)
                {
                    Left = startZoom.X;
                    Right = endZoom.X;
                }
                else
                {
                    Right = startZoom.X;
                    Left = endZoom.X;
                }

                if (endZoom.Y >= startZoom.Y)
                {
                    Top = startZoom.Y;
                    Bottom = endZoom.Y;
                }
                else
                {
                    Bottom = startZoom.Y;
                    Top = endZoom.Y;
                }

                // A click without movement, or a drag along a single line, changes no range; the
                // repaint just removes the box.
                if (Left == Right || Top == Bottom)
                {
                    Invalidate();
                    return;
                }

                double newXMin;
                // Edges that land on the frame keep the exact old limit instead of recomputing it
                // through pixel division.
                if (Left == insideAxes.Left) {
                    newXMin = xMin;
                }
                else {
                    // With insideAxes.Left 50, width 400 and range 0 to 10, a box from pixel 150
                    // to 350 gives new x limits of 2.5 and 7.5.
                    newXMin = xMin + (xMax - xMin) * (Left - insideAxes.Left) / insideAxes.Width;
                }

                double newXMax;
                if (Right == insideAxes.Right) {
                    newXMax = xMax;
                }
                else {
                    newXMax = xMax - (xMax - xMin) * (insideAxes.Right - Right) / insideAxes.Width;
                }

                double newYMin, newYMax;
                // Pixel rows count downward, so the box's top edge sets the new yMax and its
                // bottom edge the new yMin. With frame top 20, height 300 and range 0 to 30, a box
                // from 100 to 260 gives 22 to 6.
                if (Top == insideAxes.Top) {
                    newYMax = yMax;
                }
                else {
                    newYMax = yMax - (yMax - yMin) * (Top - insideAxes.Top) / insideAxes.Height;
                }

                if (Bottom == insideAxes.Bottom) {
                    newYMin = yMin;
                }
                else {
                    newYMin = yMin + (yMax - yMin) * (insideAxes.Bottom - Bottom) / insideAxes.Height;
                }

                // The handler gets the new ranges while the fields still hold the old ones. Any
                // range it sets through SetArea is replaced by the next line.
                if (zoomEvent != null) zoomEvent(newXMin, newXMax, newYMin, newYMax);
                SetArea(newXMin, newXMax, newYMin, newYMax);

                Invalidate();
            }
        } // method GraphControl_MouseUp

        /// <summary>
        /// Releases the designer container and the base control; the shared pens, brushes, fonts
        /// and the culture are handled only by Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // method Dispose

        /// <summary>
        /// Called first by the constructor; it wires paint, resize and mouse events to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GraphControl";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphControl_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphControl_MouseMove);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GraphControl_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GraphControl_MouseDown);
            this.Resize += new System.EventHandler(this.GraphControl_Resize);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GraphControl_MouseUp);
            this.ResumeLayout(false);
        } // method InitializeComponent
    } // class GraphControl
} // namespace DraveLia
