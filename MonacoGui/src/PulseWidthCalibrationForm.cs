/*
 * Lets the user view and edit a 20-row calibration table held by the laser, where each row has a
 * motor position, a pulse width and a PD4V voltage. ReadFromLaser fills the list view by querying
 * each row over the serial link, and UpdateGraph plots pulse width against position. Edits,
 * whether typed in place or imported from Excel or text, turn the changed cell red and are counted
 * in redItems. Apply sends only the red cells back to the laser on a worker thread, clearing each
 * red cell the laser accepts. Export writes the same tab-separated text that ToString builds, so
 * an exported file can be imported again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using DraveLia;
using BaseGui;
using Microsoft.Office.Interop.Excel;

namespace MonacoGui
{
    public partial class PulseWidthCalibrationForm : Form
    {
        /// <summary>
        /// Shared logger from the main form; it supplies the serial link used for every query and
        /// set, and the product and serial strings written into exports.
        /// </summary>
        DataLogger dataLogger;
        /// <summary>
        /// True from the moment Apply starts the worker until the worker finishes; while true,
        /// editing is ignored, closing is refused and the Close button acts as Cancel.
        /// </summary>
        bool applyThreadRunning;
        /// <summary>
        /// Cancel flag polled by the worker loops; clearing it stops the apply run before the next
        /// cell is sent.
        /// </summary>
        bool runApplyThread = true;
        /// <summary>
        /// Number of sub-items currently painted red, meaning pending changes not yet accepted by
        /// the laser; it rises only when a cell first turns red and falls when the laser accepts
        /// that cell.
        /// </summary>
        int redItems;
        /// <summary>
        /// Command prefixes shared by reading and applying: a query is "?" + prefix + row number,
        /// and a set is prefix + row + "=" + value, for example "PWTABLE:3=90".
        /// </summary>
        string positionCommand = "PATABLE:";
        string pulseWidthCommand = "PWTABLE:";
        string pd4vCommand = "PVTABLE:";
        public PulseWidthCalibrationForm(BaseGuiForm baseGuiForm)
        {
            // The font is copied before InitializeComponent so the designer layout scales to the
            // main form's font.
            Font = baseGuiForm.Font;
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
            graphControl.title = "";
            graphControl.xLabel = "Position";
            graphControl.yLabel = "Pulse Width (fs)";

            // load values from laser
            ReadFromLaser();
        }

        /// <summary>
        /// Queries rows 1 to 20, three values per row, and rebuilds the list. A row is added only
        /// when all three reads succeed; the first failure shows one error and ends the loop, so
        /// the rows read before it stay in the list.
        /// </summary>
        void ReadFromLaser()
        {
            float position;
            float pulseWidth;
            float pd4v;
            int item = 1;
            bool success = true;
            spinnerControl.Visible = true;
            // Clearing first keeps each row's index equal to item - 1, which the SubItems lines
            // below depend on.
            listView.Items.Clear();
            string positionQuery = "?" + positionCommand;
            string pulseWidthQuery = "?" + pulseWidthCommand;
            string pd4vQuery = "?" + pd4vCommand;

            // The loop ends after row 20, or after the first failed read because success is never
            // set true again.
            while (item <= 20 & success)
            {
                success &= dataLogger.iSerial.GetParam(positionQuery + item.ToString(), out position);
                success &= dataLogger.iSerial.GetParam(pulseWidthQuery + item.ToString(), out pulseWidth);
                success &= dataLogger.iSerial.GetParam(pd4vQuery + item.ToString(), out pd4v);
                // Each row becomes an item whose text is the row number, with sub-items 1 to 3
                // holding position, pulse width and PD4V in the column order the designer defines.
                if (success)
                {
                    listView.Items.Add(item.ToString());
                    listView.Items[item - 1].SubItems.Add(position.ToString());
                    listView.Items[item - 1].SubItems.Add(pulseWidth.ToString());
                    listView.Items[item - 1].SubItems.Add(pd4v.ToString());
                    ++item;
                }
                else
                {
                   // After this message success stays false, so the loop exits without advancing
                   // item.
                   MessageBox.Show(this, "Could not read the calibration data",
                        "Pulse Width Calibration",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            UpdateGraph();
            spinnerControl.Visible = false;
        }

        /// <summary>
        /// Rebuilds the graph from the list text rather than from laser data, so unapplied edits
        /// are plotted too.
        /// </summary>
        void UpdateGraph()
        {
            List<double> x = new List<double>();
            List<double> y1 = new List<double>();
            List<double> y2 = new List<double>();
            foreach (ListViewItem item in listView.Items)
            {
                double position;
                double pulseWidth;
                double pd4v;
                // A row is plotted only if all three cells parse as numbers; one unparsable cell
                // drops the whole row.
                if (double.TryParse(item.SubItems[1].Text, out position)
                    && double.TryParse(item.SubItems[2].Text, out pulseWidth)
                    && double.TryParse(item.SubItems[3].Text, out pd4v))
                {
                    // Rows whose position is exactly 0 are left off the graph.
                    if (position != 0)
                    {
                        x.Add(position);
                        y1.Add(pulseWidth);
                        y2.Add(pd4v);
                    }
                }
            }
            // Pulse width is drawn against position as a red line. SetArea then rescales to the
            // new points, and Invalidate triggers the repaint.
            graphControl.SetPoints(x, y1, GraphControl.LineStyle.Lines, Color.Red, "Pulse Width");
            graphControl.SetArea();
            graphControl.Invalidate();
        }

        /// <summary>
        /// Discards the list, including any red pending edits, and reloads it from the laser.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            ReadFromLaser();
        }

        private void PulseWidthCalibrationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The worker uses the form, so the form may not close while it runs; the user has to
            // cancel first.
            if (applyThreadRunning)
            {
                MessageBox.Show(this, "Please cancel the download before closing this form",
                    "Pulse Width Calibration",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else if (redItems > 0)
            {
                if (MessageBox.Show(this, "The are unsaved changes.\r\n"
                    + "Are you sure you want to close this form?",
                    "Pulse Width Calibration",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Error)
                    == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// During an apply run this button reads "Cancel"; clearing runApplyThread makes the worker
        /// stop after its current transaction, and OnApplyThreadDone later restores the button.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            if (applyThreadRunning)
            {
                runApplyThread = false;
                applyButton.Enabled = false;
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Left empty; the initial read happens in the constructor.
        /// </summary>
        private void PulseWidthCalibrationForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the shared export dialog with its graphs option hidden and routes to Excel,
        /// clipboard or text file according to the chosen radio button; a dialog closed without OK
        /// does nothing.
        /// </summary>
        private void exportButton_Click(object sender, EventArgs e)
        {
            DataTableExportForm exportForm = new DataTableExportForm(Font);
            exportForm.Text = "Export Lookup Table";
            exportForm.graphsCheckBox.Visible = false;
            if (exportForm.ShowDialog(this) == DialogResult.OK)
            {
                if (exportForm.excelRadioButton.Checked)
                {
                    ExportToExcel();
                }
                else if (exportForm.copyDataRadioButton.Checked)
                {
                    CopyDataToClipboard();
                }
                else if (exportForm.saveDataRadioButton.Checked)
                {
                    SaveDataToFile();
                }
            }
        }

        /// <summary>
        /// Builds a workbook from the ToString text and adds two scatter charts beside the data.
        /// Excel stays hidden until everything is built. Any exception at any step is reported as
        /// Excel not starting.
        /// </summary>
        void ExportToExcel()
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                xlApp.Visible = false;
                // The workbook is created with a single worksheet, and that sheet receives the
                // pasted table.
                Workbook xlWorkBook = xlApp.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
                Worksheet xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[1];
                xlWorkSheet.Name = "Pulse Width Calibration";
                // This replaces the user's clipboard contents. The paste at A1 puts the Product
                // and System lines in rows 1 and 2, column headers in row 4, and data from row 5,
                // with Motor, Pulse Width and PD4V in columns B to D.
                CopyDataToClipboard();
                xlWorkSheet.Paste(xlWorkSheet.Cells[1, 1], false);
                // Rows 5 to 24 are the 20 data rows; cells holding 0.0 are blanked so they are not
                // plotted as points.
                for (int row = 5; row < 25; ++row)
                {
                    if (object.Equals(((Range)xlWorkSheet.Cells[row, 2]).Value2, 0.0))
                        ((Range)xlWorkSheet.Cells[row, 2]).Value2 = "";
                    if (object.Equals(((Range)xlWorkSheet.Cells[row, 3]).Value2, 0.0))
                        ((Range)xlWorkSheet.Cells[row, 3]).Value2 = "";
                    if (object.Equals(((Range)xlWorkSheet.Cells[row, 4]).Value2, 0.0))
                        ((Range)xlWorkSheet.Cells[row, 4]).Value2 = "";
                }
                xlWorkSheet.Columns.AutoFit();
                // Charts.Add creates a separate chart sheet; it is moved onto the worksheet
                // further down.
                Chart chart = (Chart)xlWorkBook.Charts.Add(System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                chart.ChartType = XlChartType.xlXYScatterLines;
                chart.HasLegend = false;
                SeriesCollection ss = (SeriesCollection)chart.SeriesCollection(
                    System.Reflection.Missing.Value);
                Series series1 = (Series)chart.SeriesCollection(1);

                int firstRow;
                int rows;
                firstRow = 5;
                rows = 20;
                // The first chart plots column B (Motor) on X against column C (Pulse Width) for
                // rows 5 to 24, matching firstRow and rows.
                series1.XValues = xlWorkSheet.get_Range(xlWorkSheet.Cells[firstRow, 2],
                    xlWorkSheet.Cells[firstRow + rows - 1, 2]);
                series1.Values = xlWorkSheet.get_Range(xlWorkSheet.Cells[firstRow, 3],
                    xlWorkSheet.Cells[firstRow + rows - 1, 3]);
                series1.Name = "Pulse Width";
                series1.MarkerStyle = XlMarkerStyle.xlMarkerStyleAutomatic;
                series1.AxisGroup = XlAxisGroup.xlPrimary;

                // For a scatter chart, xlValue is the vertical value axis and xlCategory the
                // horizontal one, so pulse width is titled on the vertical axis and Motor on the
                // horizontal.
                Axis xAxis = (Axis)chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                xAxis.HasTitle = true;
                xAxis.AxisTitle.Text = "Pulse Width (fs)";

                Axis yAxis = (Axis)chart.Axes(XlAxisType.xlCategory,
                            XlAxisGroup.xlPrimary);
                yAxis.HasTitle = true;
                yAxis.AxisTitle.Text = "Motor";
                yAxis.HasMajorGridlines = true;

                chart.HasTitle = false;
                string chartName = chart.Name;

                // position graph next to data
                Range range = xlWorkSheet.get_Range(xlWorkSheet.Cells[firstRow, 1],
                    xlWorkSheet.Cells[firstRow, 5]);
                // The chart's left edge is the right edge of A5:E5, so the chart starts just right
                // of column E and level with the first data row.
                double fTop = (double)range.Top;
                double fLeft = (double)range.Left + (double)range.Width;
                // Embedding the chart makes it the newest shape on the sheet, so
                // Shapes.Item(Shapes.Count) addresses it for positioning.
                chart.Location(XlChartLocation.xlLocationAsObject, xlWorkSheet.Name);
                xlWorkSheet.Shapes.Item(xlWorkSheet.Shapes.Count).Top = (float)fTop;
                xlWorkSheet.Shapes.Item(xlWorkSheet.Shapes.Count).Left = (float)fLeft;

                // second graph
                Chart chart2 = (Chart)xlWorkBook.Charts.Add(System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                chart2.ChartType = XlChartType.xlXYScatterLines;
                chart2.HasLegend = false;

                // The new chart may start with more than one series; the second is deleted so that
                // series 1 can be set to the PD4V data alone.
                if (((SeriesCollection)chart2.SeriesCollection(System.Reflection.Missing.Value)).Count > 1)
                {
                    ((Series)chart2.SeriesCollection(2)).Delete();
                }
                Series series2 = (Series)chart2.SeriesCollection(1);
                firstRow = 5;
                // The second chart uses the same Motor X range, with column D (PD4V) as Y.
                series2.XValues = xlWorkSheet.get_Range(xlWorkSheet.Cells[firstRow, 2],
                    xlWorkSheet.Cells[firstRow + rows - 1, 2]);
                series2.Values = xlWorkSheet.get_Range(xlWorkSheet.Cells[firstRow, 4],
                    xlWorkSheet.Cells[firstRow + rows - 1, 4]);
                series2.Name = "PD4V";
                series2.MarkerStyle = XlMarkerStyle.xlMarkerStyleAutomatic;
                series2.AxisGroup = XlAxisGroup.xlPrimary;

                Axis x2Axis = (Axis)chart2.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                x2Axis.HasTitle = true;
                x2Axis.AxisTitle.Text = "PD4 Voltage (V)";

                Axis y2Axis = (Axis)chart2.Axes(XlAxisType.xlCategory,
                            XlAxisGroup.xlPrimary);
                y2Axis.HasTitle = true;
                y2Axis.AxisTitle.Text = "Motor";
                y2Axis.HasMajorGridlines = true;

                chart2.HasTitle = false;
                string chart2Name = chart2.Name;

                // position graph next to data
                range = xlWorkSheet.get_Range(xlWorkSheet.Cells[firstRow, 1],
                    xlWorkSheet.Cells[firstRow, 5]);
                // The height of the most recent shape, which at this point is the first chart, is
                // added so the second chart sits directly below the first.
                fTop = (double)range.Top;
                fTop += xlWorkSheet.Shapes.Item(xlWorkSheet.Shapes.Count).Height;
                fLeft = (double)range.Left + (double)range.Width;
                chart2.Location(XlChartLocation.xlLocationAsObject, xlWorkSheet.Name);
                xlWorkSheet.Shapes.Item(xlWorkSheet.Shapes.Count).Top = (float)fTop;
                xlWorkSheet.Shapes.Item(xlWorkSheet.Shapes.Count).Left = (float)fLeft;

                // Excel is shown only after both charts are placed, and it is left open for the
                // user to save.
                xlApp.Visible = true;
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Microsoft Excel could not be started.\r\n"
                    + "Is it installed on this PC?",
                "Export Look-up Table",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing first, then setting the ToString text, which always holds at least the Product,
        /// System and header lines.
        /// </summary>
        void CopyDataToClipboard()
        {
            Clipboard.Clear();
            Clipboard.SetText(this.ToString());
        }

        /// <summary>
        /// Asks for a .txt path and writes the table; cancelling the dialog writes nothing.
        /// </summary>
        void SaveDataToFile()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "Text files (*.txt)|*.txt";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                SaveDataToTextFile(saveFileDialog.FileName);
            }
        }

        void SaveDataToTextFile(string fileName)
        {
            // Open, write and close are tried separately so that a failed write still closes the
            // file. Only IOException (and, on opening, UnauthorizedAccessException) is reported.
            StreamWriter sw = null;
            try
            {
                // On failure sw stays null, so the method must return before the write and close
                // steps.
                sw = new StreamWriter(fileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(this, "Could not write to file. System returned this error message:"
                    + "\r\n\r\n" + ex.Message,
                    "Save data to file",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                sw.Write(this.ToString());
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "Could not write to file. System returned this error message:"
                    + "\r\n\r\n" + ex.Message,
                    "Save data to file",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                // Close and Dispose run even if the write above failed, so the file handle is
                // released.
                sw.Close();
                sw.Dispose();
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "Could not close file. System returned this error message:"
                    + "\r\n\r\n" + ex.Message,
                    "Save data to file",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            string product = dataLogger.productDescription;
            string system = dataLogger.serialNumber;
            stringBuilder.Append("Product" + '\t' + product + "\r\n");
            stringBuilder.Append("System" + '\t' + system + "\r\n\r\n");

            // write column headers
            foreach (ColumnHeader columnHeader in listView.Columns)
            {
                stringBuilder.Append(columnHeader.Text);
                stringBuilder.Append('\t');
            }
            stringBuilder.Append("\r\n");
            // write data
            int rows = listView.Items.Count;
            int columns;
            // Each line starts with the item text (the row number) followed by every sub-item from
            // index 1, so a row with fewer sub-items gives a shorter line.
            for (int row = 0; row < rows; ++row)
            {
                stringBuilder.Append(listView.Items[row].Text);
                stringBuilder.Append('\t');
                columns = listView.Items[row].SubItems.Count;
                for (int i = 1; i < columns; ++i)
                {
                    stringBuilder.Append(listView.Items[row].SubItems[i].Text);
                    stringBuilder.Append('\t');
                }
                stringBuilder.Append("\r\n");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Picks a file and merges it into the list, then redraws the graph from the merged values.
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel files (*.xls*)|*.xls*|Text files (*.txt)|*.txt";
            openFileDialog.FilterIndex = 0;

            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Only names ending in .xls or .xlsx, in any case, go through Excel; every other
                // file is parsed as tab-separated text.
                if (openFileDialog.FileName.ToLower().EndsWith(".xls") 
                    || openFileDialog.FileName.ToLower().EndsWith(".xlsx"))
                {
                    ImportFromExcel(openFileDialog.FileName);
                }
                else
                {
                    ImportFromText(openFileDialog.FileName);
                }
                UpdateGraph();
            }
        }

        /// <summary>
        /// Reads the active sheet of the workbook and marks each cell whose numeric value differs
        /// from the list. The sheet must have the ToString layout: A1 "Product", A2 "System", A4
        /// "Row", B4 "Motor", with data from row 5.
        /// </summary>
        void ImportFromExcel(string filename)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            // At most 20 rows and the first three sub-items are compared; sub-item column maps to
            // sheet column column + 1.
            int rows = 20;
            int columns = 4;
            spinnerControl.Visible = true;

            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.Application();
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Microsoft Excel could not be started.\r\n"
                    + "Is it installed on this PC?",
                "Import Look-up Table",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // If Excel failed to start, the error has already been shown and only the spinner is
            // hidden.
            if (excelApp != null)
            {
                excelApp.Visible = false;
                try
                {
                Worksheet worksheet = (Worksheet)excelApp.Workbooks.Open(
                    filename,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing).ActiveSheet;

                if (((string)((Range)worksheet.Cells[1, 1]).Text == "Product"
                    && (string)((Range)worksheet.Cells[2, 1]).Text == "System"))
                {
                    int firstRow = 4;
                    if (((string)((Range)worksheet.Cells[firstRow, 1]).Text == "Row"
                        && (string)((Range)worksheet.Cells[firstRow, 2]).Text == "Motor"))
                    {
                        // Stops at whichever is shorter, 20 rows or the current list, so an empty
                        // list imports nothing.
                        for (int row = 0; row < rows && row < listView.Items.Count; ++row)
                        {
                            for (int column = 1; column < columns; ++column)
                            {
                                double value;
                                if (!double.TryParse(
                                    listView.Items[row].SubItems[column].Text,
                                    out value))
                                {
                                    // NaN never equals any number, so an unparsable list cell is
                                    // always replaced by a numeric sheet value.
                                    value = double.NaN;
                                }
                                // Only numeric cells are used; blank cells, such as the zeros that
                                // export blanks, leave the list unchanged.
                                if (((Range)worksheet.Cells[firstRow + 1 + row,
                                1 + column]).Value2 is double)
                                {
                                    double imported = (double)((Range)worksheet.Cells[firstRow + 1 + row,
                                    1 + column]).Value2;
                                    // Example: the list holds pulse width "85" for row 3, and
                                    // sheet cell C7 (row 5 + 2, column 1 + 2) holds 90. The list
                                    // text becomes the cell's displayed text "90", and the cell is
                                    // painted red.
                                    if (value != imported)
                                    {
                                        listView.Items[row].SubItems[column].Text = (string)(
                                            (Range)worksheet.Cells[firstRow + 1 + row,
                                    1 + column]).Text;
                                        // Sub-item colours show only after item styling is turned
                                        // off for the row.
                                        listView.Items[row].UseItemStyleForSubItems = false;
                                        listView.Items[row].SubItems[column].ForeColor = Color.White;
                                        // The count rises only when a cell first turns red, so
                                        // changing an already red cell again is not double
                                        // counted.
                                        if (listView.Items[row].SubItems[column].BackColor !=Color.Red)
                                        {
                                            listView.Items[row].SubItems[column].BackColor = Color.Red;
                                            listView.EnsureVisible(row);
                                            ++redItems;
                                        }
                                    }
                                }
                            }
                        }
                        // Apply is enabled whenever any pending change exists, including ones made
                        // before this import.
                        applyButton.Enabled = redItems > 0;
                    }
                    else
                    {
                        MessageBox.Show(this, "Invalid file format",
                        "Import Look-up Table",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this, "Invalid file format",
                    "Import Look-up Table",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Could not open file. System returned this error message:"
                        + "\r\n\r\n" + ex.Message,
                        "Import Look-up Table",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Quit runs on success and on every failure, so no hidden Excel instance is
                    // left running after the import.
                    excelApp.Quit();
                }
            }
            spinnerControl.Visible = false;
        }

        /// <summary>
        /// Parses a file written by ToString and marks each cell whose numeric value differs from
        /// the list. The file must have exactly 4 + rows lines, and its first two lines must start
        /// with "Product" and "System".
        /// </summary>
        void ImportFromText(string filename)
        {
            StreamReader strmRdr = null;
            int rows = listView.Items.Count;
            int columns = listView.Columns.Count;
            spinnerControl.Visible = true;

            try
            {
                strmRdr = new StreamReader(filename);

                List<string[]> lineValues = new List<string[]>();
                // ReadLine does not return an empty last line for a trailing line break, so a
                // saved 20-row table reads back as 24 lines.
                string strln = strmRdr.ReadLine();

                // read the data
                while (strln != null)
                {
                    //Get the fields from the line:
                    lineValues.Add(strln.Split('\t'));
                    // and go on to the next line
                    strln = strmRdr.ReadLine();
                }
                // done reading file
                if ((lineValues.Count == (rows + 4))
                    && ((string)lineValues[0][0] == "Product")
                    && ((string)lineValues[1][0] == "System"))
                {
                    double importedValue;
                    for (int row = 0; row < rows; ++row)
                    {
                        for (int column = 1; column < columns; ++column)
                        {
                            double value;
                            if (!double.TryParse(
                                listView.Items[row].SubItems[column].Text,
                                out value))
                            {
                                // An unparsable list cell becomes NaN, so any numeric imported
                                // field replaces it.
                                value = double.NaN;
                            }
                            // Imported fields that do not parse are skipped; the list keeps its
                            // value for that cell.
                            if (double.TryParse(lineValues[4 + row][(int)column],
                                out importedValue)
                                && (value != importedValue))
                            {
                                listView.Items[row].SubItems[column].Text = (string)lineValues[4 + row][(int)column];
                                listView.Items[row].UseItemStyleForSubItems = false;
                                listView.Items[row].SubItems[column].ForeColor = Color.White;
                                // As in the Excel import, redItems counts a cell only on its first
                                // change to red.
                                if (listView.Items[row].SubItems[column].BackColor != Color.Red)
                                {
                                    listView.Items[row].SubItems[column].BackColor = Color.Red;
                                    ++redItems;
                                }
                                applyButton.Enabled = true;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "Invalid file format",
                    "Import Look-up Table",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The reader is closed here on both the matching and the mismatched format paths.
                strmRdr.Close();
                strmRdr.Dispose();
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "Could not open file. System returned this error message:"
                    + "\r\n\r\n" + ex.Message,
                    "Import from file",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            spinnerControl.Visible = false;
        }

        /// <summary>
        /// Starts the worker that sends red cells to the laser; a second click during a run is
        /// ignored.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            if (!applyThreadRunning)
            {
                Thread thread = new Thread(new ThreadStart(this.ApplyThread));
                // Both flags are set before Start so FormClosing, the Close button and in-place
                // editing see the run as active right away.
                runApplyThread = true;
                applyThreadRunning = true;
                exportButton.Enabled = false;
                importButton.Enabled = false;
                applyButton.Enabled = false;
                refreshButton.Enabled = false;
                // While the run lasts, the Close button cancels it; see closeButton_Click.
                closeButton.Text = "Cancel";
                spinnerControl.Visible = true;
                thread.Start();
            }
        }

        delegate void ApplyThreadDoneDelegate();

        /// <summary>
        /// Walks every row and column from 1, and sends one set command for each red cell. An empty
        /// reply counts as accepted. Any other reply is shown to the user, and OK moves on while
        /// Cancel stops the run.
        /// </summary>
        void ApplyThread()
        {
            string reply;
            for (int row = 0; (row < listView.Items.Count) && runApplyThread; ++row)
            {
                ListViewItem item = listView.GetItem(row);
                for (int column = 1; (column < listView.Columns.Count) && runApplyThread; ++column)
                {
                    if (item.SubItems[column].BackColor == Color.Red)
                    {
                        reply = "";
                        string command = "";
                        // The command is chosen by the header text, so renaming a column header
                        // breaks the mapping. Column 0 ("Row") is never reached because the loop
                        // starts at 1.
                        switch ((string)listView.Columns[column].Text)
                        {
                            case "Motor":
                                command = positionCommand;
                                break;
                            case "Pulse Width (fs)":
                                command = pulseWidthCommand;
                                break;
                            case "PD4V (V)":
                                command = pd4vCommand;
                                break;
                        }
                        // Example: row "3" with pulse width "90" gives "PWTABLE:3=90".
                        command += (string)item.SubItems[0].Text + "="
                            + (string)item.SubItems[column].Text;
                        dataLogger.iSerial.Transaction(command, out reply);
                        // If the run was cancelled while this transaction was under way, the reply
                        // is ignored and the cell stays red and counted.
                        if (runApplyThread)
                        {
                            if (reply == "")
                            {
                                // Colours and the counter belong to the UI thread, so the reset is
                                // done through Invoke; copying sub-item 0's colours returns the
                                // cell to the normal row look.
                                Invoke((MethodInvoker)delegate
                                {
                                    item.SubItems[column].ForeColor = item.SubItems[0].ForeColor;
                                    item.SubItems[column].BackColor = item.SubItems[0].BackColor;
                                    --redItems;
                                });
                            }
                            else
                            {
                                // This box is shown from the worker thread without an owner;
                                // Cancel clears runApplyThread, which ends both loops.
                                if (MessageBox.Show("When setting " + (string)listView.Columns[column].Text
                                + " to " + (string)item.SubItems[column].Text
                                + ",\r\nthe laser replied with:\r\n\"" + reply + "\"",
                                    "Pulse Width Calibration",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Error)
                                    == DialogResult.Cancel)
                                {
                                    runApplyThread = false;
                                }
                            }
                        }
                    }
                }
            }
            ApplyThreadDoneDelegate d = new ApplyThreadDoneDelegate(OnApplyThreadDone);
            // The flag is cleared before the UI is restored, so closing and editing are allowed
            // again by the time the buttons come back.
            applyThreadRunning = false;
            d();
        }

        /// <summary>
        /// Restores the buttons after a run. When called from the worker it re-invokes itself on
        /// the UI thread, unless the form is already disposed. Apply stays enabled only if some
        /// cells are still red.
        /// </summary>
        void OnApplyThreadDone()
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    ApplyThreadDoneDelegate d = new ApplyThreadDoneDelegate(OnApplyThreadDone);
                    Invoke(d);
                }
            }
            else
            {
                applyButton.Enabled = (redItems > 0);
                exportButton.Enabled = true;
                importButton.Enabled = true;
                refreshButton.Enabled = true;
                closeButton.Text = "Close";
                spinnerControl.Visible = false;
            }
        }

        /// <summary>
        /// Only the three value columns can be edited, and only while no apply run is active; the
        /// row-number column never opens the editor.
        /// </summary>
        private void listView_SubItemClicked(object sender, SubItemEventArgs e)
        {
            if (applyThreadRunning)
                return;
            switch (e.SubItem)
            {
                case 1:
                case 2:
                case 3:
                    listView.StartEditing(inPlaceEditTextBox, e.Item, e.SubItem);
                    break;
            }
        }

        /// <summary>
        /// Accepts an edit only if the text parses as a float; a rejected edit sets e.Cancel,
        /// leaving the cell and colours unchanged.
        /// </summary>
        private void listView_SubItemEndEditing(object sender, SubItemEndEditingEventArgs e)
        {
            if (!e.Cancel)
            {
                switch (e.SubItem)
                {
                    case 1:
                    case 2:
                    case 3:
                        float setting;
                        e.Cancel = !float.TryParse(e.DisplayText, out setting);
                        break;
                }
                if (!e.Cancel)
                {
                    // An accepted edit is marked red and counted even when the text equals the old
                    // value, so it is sent on the next Apply.
                    e.Item.UseItemStyleForSubItems = false;
                    e.Item.SubItems[e.SubItem].ForeColor = Color.White;
                    if (e.Item.SubItems[e.SubItem].BackColor != Color.Red)
                    {
                        e.Item.SubItems[e.SubItem].BackColor = Color.Red;
                        ++redItems;
                    }
                    applyButton.Enabled = true;
                    // Redrawn at once so the graph reflects the edited value before it is applied.
                    UpdateGraph();
                }
            }
        }
    }
}
