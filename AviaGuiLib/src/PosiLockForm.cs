/*
 * Provides a tool window that plots live readings from the parent form's data logger. On a worker
 * thread it tunes ThermaTrack, the SHG and third-crystal (THG or FHG) temperatures and the
 * PosiLock value by reading and writing device parameters. OnNewData runs on the UI thread for
 * each logged row, adds points to the graph that matches the worker's current threadState, and
 * stores the latest power, temperatures and position in fields that the worker's sleep loops poll.
 * The shared runThread flag starts and stops the worker; every servo wait and optimization
 * receives it by ref, and any failure clears it. UI work from the worker, such as tab selection,
 * set point rows and status text, goes through blocking Invoke calls. Handlers on the parent are
 * added in the constructor and removed when this window closes, and closing is refused while the
 * worker runs.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Media;
using System.Runtime.InteropServices;
using BaseGui;
using CommsLibrary;
using DraveLia;
using DaytonaGui;

namespace AviaGuiLib
{
    /// <summary>
    /// Each instance is bound to one AviaGuiForm. It reads and writes device parameters through
    /// that form's data logger, and keeps handlers on the parent only between its constructor and
    /// its own close.
    /// </summary>
    [ComVisible(false)]
    public class PosiLockForm : Form
    {
        /// <summary>
        /// Stop flag, cleared by the Stop button or by any failed step. It is passed by ref to the
        /// servo waits and optimizations so they see a stop.
        /// </summary>
        private bool runThread = true;
        /// <summary>
        /// Parent window. Its dataLogger supplies both the live data event and the serial interface
        /// used for every GetParam and SetParam here, and its thgInstalled flag chooses between THG
        /// and FHG parameter names.
        /// </summary>
        private AviaGuiForm aviaGuiForm;
        /// <summary>
        /// Kept so the exact delegate added to newDataEvent in the constructor can be removed again
        /// when this window closes.
        /// </summary>
        private DataLogger.NewDataDelegate newDataDelegate;
        /// <summary>
        /// Kept for the same reason, for the handler added to the parent's FormClosing event.
        /// </summary>
        private FormClosingEventHandler formClosingDelegate;

        /// <summary>
        /// True from a Start press until the worker's last lines. While it is set, closing either
        /// window is refused and OnScriptStatus leaves the controls disabled.
        /// </summary>
        private bool threadRunning = false;
        /// <summary>
        /// Written only by the worker, and read by OnNewData on the UI thread to decide which scan
        /// graph receives each new point.
        /// </summary>
        private ThreadState threadState = ThreadState.Idle;
        /// <summary>
        /// Lets AddSetPoints re-invoke itself on the UI thread when the worker calls it.
        /// </summary>
        private delegate void AddSetPointsDelegate(string text);
        /// <summary>
        /// Wraps OnScriptStatus. It is handed to the servo waits and optimizations so their
        /// progress text reaches the status label.
        /// </summary>
        private ScriptStatusDelegate statusDelegate;
        /// <summary>
        /// Lets SelectTab re-invoke itself on the UI thread, in the same way.
        /// </summary>
        private delegate void SelectTabDelegate(int tab);

        /// <summary>
        /// The worker steps through these states in this order, and may return to ThermaTrack after
        /// SHG or THG.
        /// </summary>
        enum ThreadState { Idle, ThermaTrack, SHG, THG, PosiLock, Completed };

        /// <summary>
        /// Limits for the coarse search and the PosiLock ramps. The min/max THG pair is also used
        /// for FHG.
        /// </summary>
        private float maxShgTemperature = 165;
        /// <summary>
        /// Nothing in this class changes these four limits after construction.
        /// </summary>
        private float minShgTemperature = 140;
        private float maxThgTemperature = 170;
        private float minThgTemperature = 140;
        /// <summary>
        /// The latest fields start at 0 and are filled only by OnNewData from valid logged entries,
        /// so the worker sees 0 until the first matching reading arrives.
        /// </summary>
        private float latestShgTemperature;
        private float latestThgTemperature;
        private float latestPower;
        /// <summary>
        /// Highest power seen since the last reset. The PosiLock ramps compare latestPower with
        /// fractions of it.
        /// </summary>
        private float maxPower;
        /// <summary>
        /// Filled from the logged BSE entry; only the PosiLock settle wait reads it.
        /// </summary>
        private float latestPosition;

        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl graphTabControl;
        /// <summary>
        /// Despite its name, tabPage1 holds the PosiLock graph and is added to the tab control
        /// last, so its index is 4.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private DraveLia.GraphControl posiLockGraphControl;
        /// <summary>
        /// tabPage2 is added first and is index 0, the Power page.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        private DraveLia.TimeGraphControl powerVsTimeGraphControl;
        /// <summary>
        /// Gets one row per AddSetPoints call: the step label followed by five values, in the
        /// column order set up in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ListView setPointsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        /// <summary>
        /// The worker thread reads these four boxes as it reaches each step. They are disabled
        /// while it runs, so each keeps the state it had at Start.
        /// </summary>
        private System.Windows.Forms.CheckBox thermaTrackCheckBox;
        private System.Windows.Forms.CheckBox shgCheckBox;
        private System.Windows.Forms.CheckBox thgCheckBox;
        private System.Windows.Forms.CheckBox posiLockCheckBox;
        private System.Windows.Forms.Button optimizeButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label statusLabel;
        /// <summary>
        /// Index 1. tabPage4 below is index 2, and tabPage5 is index 3, the page renamed FHG when
        /// THG is not installed.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage3;
        private DraveLia.GraphControl thermaTrackGraphControl;
        private System.Windows.Forms.TabPage tabPage4;
        private DraveLia.GraphControl shgGraphControl;
        private System.Windows.Forms.TabPage tabPage5;
        private DraveLia.GraphControl thgGraphControl;

        /// <summary>
        /// Builds the graph series, switches the THG labels to FHG when needed, records the opening
        /// set points, and then subscribes to the parent's events.
        /// </summary>
        public PosiLockForm(AviaGuiForm aviaGuiForm)
        {
            this.aviaGuiForm = aviaGuiForm;
            // The parent's font is applied before the controls are created.
            this.Font = aviaGuiForm.Font;
            InitializeComponent();
            // Created before AddSetPoints runs and before any worker can start, since both of
            // those paths use it.
            statusDelegate = new ScriptStatusDelegate(OnScriptStatus);

            posiLockGraphControl.title = "";
            // The x axis is the normalized difference computed in OnNewData, and the y axis is the
            // sum QA + QB.
            posiLockGraphControl.xLabel = "(B-A)/(A+B)";
            posiLockGraphControl.yLabel = "A+B";
            // Series indexes are relied on elsewhere. OnNewData fills 0 with every point and
            // overwrites 2 with the newest one. OptimizePosiLock fills 1 with the points within
            // 10% of the peak. SelectTab clears 0 and 1.
            DraveLia.GraphControl.Series series = new DraveLia.GraphControl.Series();
            series.description = "Power vs Position";
            posiLockGraphControl.seriesList.Add(series);
            // Series 1 is green and series 2 is blue; series 0 is built with no colour argument.
            series = new DraveLia.GraphControl.Series(Color.Green);
            series.description = "10% Power";
            posiLockGraphControl.seriesList.Add(series);
            series = new DraveLia.GraphControl.Series(Color.Blue);
            series.description = "Latest Power vs Position";
            posiLockGraphControl.seriesList.Add(series);

            thermaTrackGraphControl.title = "";
            thermaTrackGraphControl.xLabel = "ThermaTrack";
            thermaTrackGraphControl.yLabel = "Power";
            // On the other scan graphs, series 0 holds every point and series 1 the newest one.
            series = new DraveLia.GraphControl.Series();
            series.description = "Power vs ThermaTrack";
            thermaTrackGraphControl.seriesList.Add(series);
            series = new DraveLia.GraphControl.Series(Color.Blue);
            series.description = "Latest Power vs ThermaTrack";
            thermaTrackGraphControl.seriesList.Add(series);

            shgGraphControl.title = "";
            shgGraphControl.xLabel = "SHG Temp";
            shgGraphControl.yLabel = "Power";
            series = new DraveLia.GraphControl.Series();
            series.description = "Power vs SHG";
            shgGraphControl.seriesList.Add(series);
            series = new DraveLia.GraphControl.Series(Color.Blue);
            series.description = "Latest Power vs SHG";
            shgGraphControl.seriesList.Add(series);

            thgGraphControl.title = "";
            thgGraphControl.xLabel = "THG Temp";
            thgGraphControl.yLabel = "Power";
            series = new DraveLia.GraphControl.Series();
            series.description = "Power vs THG";
            thgGraphControl.seriesList.Add(series);
            series = new DraveLia.GraphControl.Series(Color.Blue);
            series.description = "Latest Power vs THG";
            thgGraphControl.seriesList.Add(series);

            powerVsTimeGraphControl.title = "";
            powerVsTimeGraphControl.xLabel = "";
            powerVsTimeGraphControl.yLabel = "Power";
            // The time graph has only this series. OnNewData extends it with every power reading,
            // and nothing in this class clears it.
            DraveLia.TimeGraphControl.Series timeSeries = new DraveLia.TimeGraphControl.Series();
            timeSeries.description = "Power vs Time";
            powerVsTimeGraphControl.seriesList.Add(timeSeries);

            if (!aviaGuiForm.thgInstalled)
            {
                // TabPages[3] is the THG page and Columns[3] is the THG column. Without THG, the
                // rest of the class uses the FHG parameter names the same way.
                graphTabControl.TabPages[3].Text = "FHG";
                thgCheckBox.Text = "Optimize FHG";
                setPointsListView.Columns[3].Text = "FHG";
                thgGraphControl.xLabel = "FHG Temp";
            }
            // Records the starting set points as the first row.
            AddSetPoints("Opened Tool");

            // Subscribed last, after all series exist, because OnNewData indexes them directly.
            newDataDelegate = new DataLogger.NewDataDelegate(OnNewData);
            aviaGuiForm.dataLogger.newDataEvent += newDataDelegate;
            formClosingDelegate = new FormClosingEventHandler(aviaGuiForm_FormClosing);
            aviaGuiForm.FormClosing += formClosingDelegate;
        }

        /// <summary>
        /// Closing is refused while the worker runs. Otherwise the handlers on the parent are
        /// removed, so the closed tool gets no more data or close events.
        /// </summary>
        private void PosiLockForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (threadRunning)
            {
                MessageBox.Show(this, "Please stop the PosiLock Optimization before closing the GUI", "Optimization Running", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }
            // Removing the stored delegate instances matches what was added, so a closed window
            // gets no further data rows.
            aviaGuiForm.dataLogger.newDataEvent -= newDataDelegate;
            aviaGuiForm.FormClosing -= formClosingDelegate;
            // The parent's posiLockDitherButton is enabled as the tool closes.
            aviaGuiForm.posiLockDitherButton.Enabled = true;
        }

        /// <summary>
        /// The parent close is refused while tuning. Otherwise this tool is closed first, so its
        /// own closing handler unsubscribes.
        /// </summary>
        private void aviaGuiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (threadRunning)
            {
                MessageBox.Show(this, "Please stop the PosiLock Optimization before closing the GUI", "Optimization Running", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }
            // Closing this window raises PosiLockForm_FormClosing, which unsubscribes both this
            // very handler and the data handler.
            this.Close();
        }

        /// <summary>
        /// The data logger may call this from another thread. The call is passed to the UI thread
        /// with a blocking Invoke, and is dropped if the form is disposed.
        /// </summary>
        public void OnNewData(LogDataList paramsList)
        {
            // The logger may raise its event off the UI thread. The graphs and fields below are
            // only touched on the UI thread.
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    DataLogger.NewDataDelegate d = new DataLogger.NewDataDelegate(OnNewData);
                    // Invoke re-enters this method on the UI thread, where InvokeRequired is
                    // false, and blocks the logger's thread until that call returns.
                    this.Invoke(d, new object[] { paramsList });
                }
            }
            else
            {
                // Null lists and rows stamped in or before the year 2000 are ignored.
                if (paramsList == null || paramsList.timeStamp.Year <= 2000)
                {
                    return;
                }

                // The list is walked from its first node, and parameter names are matched as exact
                // strings.
                LinkedListNode<LogData> node = paramsList.First;

                bool gotPower = false, gotPosition = false, gotShgT = false, gotThgT = false;
                bool gotTT = false;
                bool gotQA = false, gotQB = false;
                // Values for parameters that are not found stay 0, but every use below is guarded
                // by the matching got flag.
                float power = 0, position = 0, shgTemperature = 0, thgTemperature = 0, qa = 0, qb = 0;
                int trackingError = 0;
                // Only one of THGT or FHGT is looked for, so the other crystal's entry is ignored.
                string thgParam = "THGT";
                if (!aviaGuiForm.thgInstalled)
                {
                    thgParam = "FHGT";
                }
                // The scan stops once all seven parameters have been seen. The first valid entry
                // for each one is used and later duplicates are skipped.
                while (node != null && (!gotPower || !gotPosition || !gotTT || !gotShgT || !gotThgT || !gotQA || !gotQB))
                {
                    // An entry marked invalid sets no flag, so the scan keeps looking for a valid
                    // entry with that name.
                    if (node.Value.param == "UP" && node.Value.dataValid)
                    {
                        gotPower = true;
                        power = node.Value.data;
                    }
                    else if (node.Value.param == "BSE" && node.Value.dataValid)
                    {
                        gotPosition = true;
                        position = node.Value.data;
                    }
                    else if (node.Value.param == "MD" && node.Value.dataValid)
                    {
                        gotTT = true;
                        // The cast drops the fraction, so a value of 12.7 is stored as 12.
                        trackingError = (int)node.Value.data;
                    }
                    else if (node.Value.param == "SHGT" && node.Value.dataValid)
                    {
                        gotShgT = true;
                        shgTemperature = node.Value.data;
                    }
                    else if (node.Value.param == thgParam && node.Value.dataValid)
                    {
                        gotThgT = true;
                        thgTemperature = node.Value.data;
                    }
                    else if (node.Value.param == "QA" && node.Value.dataValid)
                    {
                        gotQA = true;
                        qa = node.Value.data;
                    }
                    else if (node.Value.param == "QB" && node.Value.dataValid)
                    {
                        gotQB = true;
                        qb = node.Value.data;
                    }

                    node = node.Next;
                }
                if (gotPower)
                {
                    // Power vs time uses the row's own timestamp, not the local clock.
                    powerVsTimeGraphControl.seriesList[0].x.Add(paramsList.timeStamp);
                    powerVsTimeGraphControl.seriesList[0].y.Add(power);
                    // Above 500 points the series is drawn with markers only.
                    if (powerVsTimeGraphControl.seriesList[0].x.Count > 500)
                    {
                        powerVsTimeGraphControl.seriesList[0].lineStyle = TimeGraphControl.LineStyle.Rectangles;
                    }
                    else
                    {
                        powerVsTimeGraphControl.seriesList[0].lineStyle = TimeGraphControl.LineStyle.LinesAndRectangles;
                    }
                    // SetArea is called before Invalidate so the repaint uses a range that
                    // includes the new point.
                    powerVsTimeGraphControl.SetArea();
                    powerVsTimeGraphControl.Invalidate();
                }

                // Each scan graph collects points only while the worker is in the matching state.
                if (gotPower && gotTT && threadState == ThreadState.ThermaTrack)
                {
                    // The x value is the integer MD reading, taken after the cast above.
                    thermaTrackGraphControl.seriesList[0].x.Add(trackingError);
                    thermaTrackGraphControl.seriesList[0].y.Add(power);
                    if (thermaTrackGraphControl.seriesList[0].x.Count > 500)
                    {
                        thermaTrackGraphControl.seriesList[0].lineStyle = GraphControl.LineStyle.Rectangles;
                    }
                    else

                    {
                        thermaTrackGraphControl.seriesList[0].lineStyle = GraphControl.LineStyle.LinesAndRectangles;
                    }
                    // Series 1 holds a single point, overwritten in place, to mark the newest
                    // reading.
                    if (thermaTrackGraphControl.seriesList[1].x.Count == 0)
                    {
                        thermaTrackGraphControl.seriesList[1].x.Add(trackingError);
                        thermaTrackGraphControl.seriesList[1].y.Add(power);
                    }
                    else
                    {
                        thermaTrackGraphControl.seriesList[1].x[0] = trackingError;
                        thermaTrackGraphControl.seriesList[1].y[0] = power;
                    }
                    thermaTrackGraphControl.SetArea();
                    thermaTrackGraphControl.Invalidate();
                }
                // SHG points are collected only while threadState is SHG, which is the worker's
                // SHG step.
                if (gotPower && gotShgT && threadState == ThreadState.SHG)
                {
                    shgGraphControl.seriesList[0].x.Add(shgTemperature);
                    shgGraphControl.seriesList[0].y.Add(power);
                    if (shgGraphControl.seriesList[0].x.Count > 500)
                    {
                        shgGraphControl.seriesList[0].lineStyle = GraphControl.LineStyle.Rectangles;
                    }
                    else
                    {
                        shgGraphControl.seriesList[0].lineStyle = GraphControl.LineStyle.LinesAndRectangles;
                    }
                    if (shgGraphControl.seriesList[1].x.Count == 0)
                    {
                        shgGraphControl.seriesList[1].x.Add(shgTemperature);
                        shgGraphControl.seriesList[1].y.Add(power);
                    }
                    else
                    {
                        shgGraphControl.seriesList[1].x[0] = shgTemperature;
                        shgGraphControl.seriesList[1].y[0] = power;
                    }
                    shgGraphControl.SetArea();
                    shgGraphControl.Invalidate();
                }
                // When THG is not installed, thgTemperature holds the FHGT reading, so this graph
                // serves FHG too.
                if (gotPower && gotThgT && threadState == ThreadState.THG)
                {
                    thgGraphControl.seriesList[0].x.Add(thgTemperature);
                    thgGraphControl.seriesList[0].y.Add(power);
                    if (thgGraphControl.seriesList[0].x.Count > 500)
                    {
                        thgGraphControl.seriesList[0].lineStyle = GraphControl.LineStyle.Rectangles;
                    }
                    else
                    {
                        thgGraphControl.seriesList[0].lineStyle = GraphControl.LineStyle.LinesAndRectangles;
                    }
                    if (thgGraphControl.seriesList[1].x.Count == 0)
                    {
                        thgGraphControl.seriesList[1].x.Add(thgTemperature);
                        thgGraphControl.seriesList[1].y.Add(power);
                    }
                    else
                    {
                        thgGraphControl.seriesList[1].x[0] = thgTemperature;
                        thgGraphControl.seriesList[1].y[0] = power;
                    }
                    thgGraphControl.SetArea();
                    thgGraphControl.Invalidate();
                }
                // PosiLock points are built from QA and QB rather than the power reading, so they
                // need both of those flags and not gotPower.
                if (gotQA && gotQB && threadState == ThreadState.PosiLock)
                {
                    // qTot is the y value and pos, below, is the x value.
                    float qTot = qa + qb;
                    // For example, qa = 1 and qb = 3 give pos 0.5 and qTot 4. If qa + qb is 0, the
                    // float division yields NaN or infinity rather than throwing.
                    float pos = (qb - qa) / (qa + qb);
                    posiLockGraphControl.seriesList[0].x.Add(pos);
                    posiLockGraphControl.seriesList[0].y.Add(qTot);
                    if (posiLockGraphControl.seriesList[0].x.Count > 500)
                    {
                        posiLockGraphControl.seriesList[0].lineStyle = GraphControl.LineStyle.Rectangles;
                    }
                    else
                    {
                        posiLockGraphControl.seriesList[0].lineStyle = GraphControl.LineStyle.LinesAndRectangles;
                    }
                    // Series 2 marks the newest point here, because series 1 is reserved for the
                    // selection made in OptimizePosiLock.
                    if (posiLockGraphControl.seriesList[2].x.Count == 0)
                    {
                        posiLockGraphControl.seriesList[2].x.Add(pos);
                        posiLockGraphControl.seriesList[2].y.Add(qTot);
                    }
                    else
                    {
                        posiLockGraphControl.seriesList[2].x[0] = pos;
                        posiLockGraphControl.seriesList[2].y[0] = qTot;
                    }
                    posiLockGraphControl.SetArea();
                    posiLockGraphControl.Invalidate();
                }

                // maxPower is a running peak, which OptimizePosiLock resets to 0. The worker
                // thread polls maxPower, latestPower, the latest temperatures and the position
                // written here.
                if (gotPower)
                {
                    // These updates run for every row that carries the value, whatever threadState
                    // is, so the worker's polls see fresh values even when no graph is collecting.
                    latestPower = power;
                    // maxPower only rises here; OptimizePosiLock is the only place that sets it
                    // back to 0.
                    if (latestPower > maxPower)
                    {
                        maxPower = latestPower;
                    }
                }
                if (gotShgT)
                {
                    latestShgTemperature = shgTemperature;
                }
                if (gotThgT)
                {
                    latestThgTemperature = thgTemperature;
                }
                // latestPosition keeps its last value when a row has no valid BSE entry.
                if (gotPosition)
                {
                    latestPosition = position;
                }
            }
        }

        /// <summary>
        /// Appends a row with the current TT, SHG, third-crystal set point, BSP and power, in
        /// column order. If any of the five reads fails, no row is added. When called from the
        /// worker, it blocks until the UI thread has done the serial reads.
        /// </summary>
        private void AddSetPoints(string text)
        {
            // The worker also calls this method. Invoke then runs the serial reads and the list
            // update on the UI thread, and returns only when they finish.
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    AddSetPointsDelegate d = new AddSetPointsDelegate(AddSetPoints);
                    this.Invoke(d, new object[] { text });
                }
            }
            else
            {
                // Query names start with "?". THGST or FHGST is chosen to match the THG/FHG
                // column.
                string thgParam = "?THGST";
                if (!aviaGuiForm.thgInstalled)
                {
                    thgParam = "?FHGST";
                }

                int trackingError;
                float shgTemperature,thgTemperature,posilock,power;
                // The && chain stops at the first failed read, so the later parameters are not
                // queried and the list stays unchanged.
                if (aviaGuiForm.dataLogger.iSerial.GetParam("?MD", out trackingError) &&
                    aviaGuiForm.dataLogger.iSerial.GetParam("?SHGST", out shgTemperature) && 
                    aviaGuiForm.dataLogger.iSerial.GetParam(thgParam, out thgTemperature) && 
                    aviaGuiForm.dataLogger.iSerial.GetParam("?BSP", out posilock) &&
                    aviaGuiForm.dataLogger.iSerial.GetParam("?UP", out power))
                {
                    // Items.Add creates the row with the step text in the first column, and each
                    // following SubItems.Add fills the next column in order.
                    setPointsListView.Items.Add(text);
                    setPointsListView.Items[setPointsListView.Items.Count - 1].SubItems.Add(trackingError.ToString());
                    setPointsListView.Items[setPointsListView.Items.Count - 1].SubItems.Add(shgTemperature.ToString());
                    setPointsListView.Items[setPointsListView.Items.Count - 1].SubItems.Add(thgTemperature.ToString());
                    setPointsListView.Items[setPointsListView.Items.Count - 1].SubItems.Add(posilock.ToString());
                    setPointsListView.Items[setPointsListView.Items.Count - 1].SubItems.Add(power.ToString());
                    // Only the Step column is resized to fit its content; the value columns keep
                    // their widths.
                    setPointsListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
        }

        /// <summary>
        /// Close goes through PosiLockForm_FormClosing, which refuses while the worker runs. This
        /// button is also disabled during a run.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The first press starts the worker. The second press only clears runThread and disables
        /// the button, which stays disabled until the worker's final status call re-enables the
        /// controls.
        /// </summary>
        private void optimizeButton_Click(object sender, EventArgs e)
        {
            if (!threadRunning)
            {
                // While a run is active, this same button serves as Stop, as the else branch below
                // shows.
                optimizeButton.Text = "Stop";
                closeButton.Enabled = false;
                thermaTrackCheckBox.Enabled = false;
                shgCheckBox.Enabled = false;
                thgCheckBox.Enabled = false;
                posiLockCheckBox.Enabled = false;
                // Only the ThermaTrack graph is cleared here; the PosiLock graph is cleared when
                // its tab is selected.
                thermaTrackGraphControl.seriesList[0].x.Clear();
                thermaTrackGraphControl.seriesList[0].y.Clear();
                thermaTrackGraphControl.seriesList[1].x.Clear();
                thermaTrackGraphControl.seriesList[1].y.Clear();
                // A new thread is made for each run. The worker method reads the check boxes and
                // writes the device itself.
                Thread thread = new Thread(PosiLockThread);
                thread.Name = "PosiLockThread";
                // runThread is set before Start, so the worker does not see a stop left over from
                // an earlier run.
                runThread = true;
                thread.Start();
                threadRunning = true;
            }
            else
            {
                // The worker notices the cleared flag at its next check, in a sleep loop, a servo
                // wait or the state loop.
                runThread = false;
                optimizeButton.Enabled = false;
                // At the end, the worker sends the current label text back through OnScriptStatus,
                // so this text stays shown unless a later status replaces it first.
                statusLabel.Text = "Optimization cancelled";
            }
        }

        /// <summary>
        /// Worker thread. Each stop or failure clears runThread, and the later steps check it
        /// before doing anything.
        /// </summary>
        private void PosiLockThread()
        {
            // This one servo helper is reused for the start-up waits by changing its servo field.
            OptimizeServoScriptNode opt = new OptimizeServoScriptNode(aviaGuiForm.dataLogger.iSerial);

            // Recorded before any parameter is changed, so the list shows where this run started.
            AddSetPoints("Before optimizing");

            float shgTemperature, thgTemperature, temperatureCenter, temperature;
            int parameter;
            // A key reading of 0 clears runThread, so the coarse search and the state loop are
            // skipped.
            if (aviaGuiForm.dataLogger.iSerial.GetParam("?K", out parameter) && parameter == 0)
            {
                runThread = false;
                // Called from the worker, OnScriptStatus passes the text to the UI thread with
                // Invoke.
                statusDelegate.Invoke("Turn the key on first", 0, "");
            }
            if (aviaGuiForm.thgInstalled)
            {
                // If the crystal's CO setting is 1, it is set to 0 and the thread waits for that
                // crystal's temperature before going on.
                if (aviaGuiForm.dataLogger.iSerial.GetParam("?THGCO", out parameter) && parameter == 1)
                {
                    aviaGuiForm.dataLogger.SetParam("THGCO", 0);
                    opt.servo = OptimizeServoScriptNode.servoType.THGTemp;
                    opt.WaitForTemperature(statusDelegate, 0, ref runThread);
                }
            }
            else
            {
                if (aviaGuiForm.dataLogger.iSerial.GetParam("?FHGCO", out parameter) && parameter == 1)
                {
                    aviaGuiForm.dataLogger.SetParam("FHGCO", 0);
                    opt = new OptimizeServoScriptNode(aviaGuiForm.dataLogger.iSerial);
                    opt.servo = OptimizeServoScriptNode.servoType.FHGTemp;
                    opt.WaitForTemperature(statusDelegate, 0, ref runThread);
                }
            }
            int qSwitchDelay, pumpCurrent;
            // Both reads must succeed before either value is checked. If either read fails, S, DO
            // and PC are left as they are.
            if (aviaGuiForm.dataLogger.iSerial.GetParam("?DO", out qSwitchDelay) && aviaGuiForm.dataLogger.iSerial.GetParam("?PC", out pumpCurrent))
            {
                // If either qSwitchDelay or pumpCurrent reads 0, S is set to 0 and DO and PC to 1.
                // The 20 s wait applies only when DO was 0, and it does not check runThread.
                if (qSwitchDelay == 0 || pumpCurrent == 0)
                {
                    aviaGuiForm.dataLogger.SetParam("S", 0);
                    aviaGuiForm.dataLogger.SetParam("DO", 1);
                    aviaGuiForm.dataLogger.SetParam("PC", 1);
                    if (qSwitchDelay == 0)
                    {
                        statusDelegate.Invoke("Waiting for current to ramp", 0, "");
                        Thread.Sleep(20000);
                    }
                }
            }
            // Both crystal temperatures must settle before power is judged.
            statusDelegate.Invoke("Waiting for servos to lock", 0, "");
            {
                // The waits run for SHG first and then for the third crystal, and each one
                // receives runThread by ref.
                opt.servo = OptimizeServoScriptNode.servoType.SHGTemp;
                opt.WaitForTemperature(statusDelegate, 0, ref runThread);
                if (aviaGuiForm.thgInstalled)
                {
                    opt.servo = OptimizeServoScriptNode.servoType.THGTemp;
                    opt.WaitForTemperature(statusDelegate, 0, ref runThread);
                }
                else
                {
                    opt.servo = OptimizeServoScriptNode.servoType.FHGTemp;
                    opt.WaitForTemperature(statusDelegate, 0, ref runThread);
                }
            }

            float power;
            // A coarse temperature search runs first when power is below 0.5.
            if (runThread && aviaGuiForm.dataLogger.iSerial.GetParam("?UP", out power) && power < 0.5)
            {
                // The coarse search polls latestPower from OnNewData rather than reading UP
                // itself.
                CoarseOptimization();
                // The row is recorded whether or not the search found power.
                AddSetPoints("Coarse Optimization");
            }

            // Steps run in enum order. If an SHG or THG optimization moves its set point by more
            // than 0.5, the loop goes back to ThermaTrack to retune at the new temperature. The
            // loop can therefore repeat until the set points hold or runThread is cleared.
            threadState = ThreadState.Idle;
            while (runThread && threadState != ThreadState.Completed)
            {
                switch (threadState)
                {
                    case ThreadState.Idle:
                        threadState = ThreadState.ThermaTrack;
                        break;
                    case ThreadState.ThermaTrack:
                        // An unchecked box skips the optimization, but the state still moves on to
                        // SHG.
                        if (thermaTrackCheckBox.Checked)
                        {
                            // The tab is selected before the optimization so the ThermaTrack
                            // graph, which collects only in this state, is in view.
                            SelectTab(1);
                            OptimizeThermaTrack();
                        }  
                        // The state advances even if the optimization cleared runThread; the while
                        // condition then ends the loop.
                        threadState = ThreadState.SHG;
                        break;
                    case ThreadState.SHG:
                        if (shgCheckBox.Checked)
                        {
                            // The set point before optimizing is kept for the comparison below. If
                            // it cannot be read, the SHG step is skipped.
                            if (aviaGuiForm.dataLogger.iSerial.GetParam("?SHGST", out shgTemperature))
                            { 
                                SelectTab(2);
                                Optimize(OptimizeServoScriptNode.servoType.SHGTemp);
                                AddSetPoints("Optimized SHG");
                                // For example, 150.0 before and 150.6 after differ by 0.6, so
                                // ThermaTrack is retuned; 150.4 after differs by 0.4, and the loop
                                // moves on to THG. A failed second read also moves on.
                                if (aviaGuiForm.dataLogger.iSerial.GetParam("?SHGST", out temperature) && Math.Abs(temperature - shgTemperature) > 0.5)
                                {
                                    threadState = ThreadState.ThermaTrack;
                                }
                                else
                                {
                                    threadState = ThreadState.THG;
                                }
                            }
                            else
                            {
                                threadState = ThreadState.THG;
                            }
                        }
                        else
                        {
                            threadState = ThreadState.THG;
                        }
                        break;
                    case ThreadState.THG:
                        if (thgCheckBox.Checked)
                        {
                            // The tab is selected before the set point read, so it is shown even
                            // when the read fails and the step is skipped.
                            SelectTab(3);
                            if (aviaGuiForm.thgInstalled)
                            {
                                if (aviaGuiForm.dataLogger.iSerial.GetParam("?THGST", out thgTemperature))
                                {
                                    Optimize(OptimizeServoScriptNode.servoType.THGTemp);
                                    AddSetPoints("Optimized THG");
                                    if (aviaGuiForm.dataLogger.iSerial.GetParam("?THGST", out temperature) && Math.Abs(temperature - thgTemperature) > 0.5)
                                    {
                                        threadState = ThreadState.ThermaTrack;
                                    }
                                    else
                                    {
                                        threadState = ThreadState.PosiLock;
                                    }
                                }
                                else
                                {
                                    threadState = ThreadState.PosiLock;
                                }
                            }
                            else if (aviaGuiForm.dataLogger.iSerial.GetParam("?FHGST", out temperatureCenter))
                            {
                                Optimize(OptimizeServoScriptNode.servoType.FHGTemp);
                                AddSetPoints("Optimized FHG");
                                if (aviaGuiForm.dataLogger.iSerial.GetParam("?FHGST", out temperature) && Math.Abs(temperature - temperatureCenter) > 0.5)
                                {
                                    threadState = ThreadState.ThermaTrack;
                                }
                                else
                                {
                                    threadState = ThreadState.PosiLock;
                                }
                            }
                            else
                            {
                                threadState = ThreadState.PosiLock;
                            }
                        }
                        else
                        {
                            threadState = ThreadState.PosiLock;
                        }
                        break;
                    case ThreadState.PosiLock:
                        // runThread is tested again because an earlier step in this pass may have
                        // cleared it.
                        if (runThread && posiLockCheckBox.Checked)
                        {
                            // threadState stays PosiLock during OptimizePosiLock, so OnNewData
                            // feeds the PosiLock graph through all of its ramps.
                            threadState = ThreadState.PosiLock;
                            // SelectTab(4) also clears PosiLock series 0 and 1, so the scan and
                            // the top-of-curve selection start empty.
                            SelectTab(4);

                            OptimizePosiLock();
                        }
                        // Completed is reached after one PosiLock pass, whatever its outcome, and
                        // the loop then ends.
                        threadState = ThreadState.Completed;
                        break;
                }
            }

            // threadRunning must be cleared before the final status call, because OnScriptStatus
            // re-enables the controls only when it is false.
            threadRunning = false;
            // runThread is still true only if no step failed and Stop was not pressed.
            if (runThread)
            {
                statusDelegate.Invoke("Done", 0, "");
            }
            else
            {
                // On a stop or failure the current label text is sent again, so the failure
                // message stays visible while the controls are re-enabled.
                statusDelegate.Invoke(statusLabel.Text, 0, "");
            }
        }

        /// <summary>
        /// Searches both crystal temperatures for a point where power reaches 0.5. It starts from
        /// the current set points and sweeps within the min/max limits, then leaves either the
        /// found values or the original ones as set points.
        /// </summary>
        private void CoarseOptimization()
        {
            statusDelegate.Invoke("Searching for UV power", 0, "");
            // MD is written once at the start, and this method does not put it back.
            aviaGuiForm.dataLogger.SetParam("MD", 1000);
            // thgParam is joined with "ST" for set point reads and "T" for writes, so the same
            // code drives either THG or FHG.
            string thgParam;
            if (aviaGuiForm.thgInstalled)
            {
                thgParam = "THG";
            }
            else
            {
                thgParam = "FHG";
            }
            float originalShgTemperature;
            // If the read fails, the limit check is skipped, and the value GetParam returned
            // through its out parameter is still used as the starting point below.
            if (aviaGuiForm.dataLogger.iSerial.GetParam("?SHGST", out originalShgTemperature))
            {
                // A set point outside the limits is replaced by the midpoint: (140 + 165) / 2 =
                // 152.5 for SHG, and (140 + 170) / 2 = 155 for the other crystal.
                if (originalShgTemperature < minShgTemperature || originalShgTemperature > maxShgTemperature)
                {
                    // The new set point is written so the settle loop below waits for the
                    // midpoint.
                    originalShgTemperature = (maxShgTemperature + minShgTemperature) / 2.0f;
                    aviaGuiForm.dataLogger.SetParam("SHGT", "SHGST", originalShgTemperature, "F2");
                }
            }
            float originalThgTemperature;
            if (aviaGuiForm.dataLogger.iSerial.GetParam("?" + thgParam + "ST", out originalThgTemperature))
            {
                if (originalThgTemperature < minThgTemperature || originalThgTemperature > maxThgTemperature)
                {
                    originalThgTemperature = (maxThgTemperature + minThgTemperature) / 2.0f;
                    aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", originalThgTemperature, "F2");
                }
            }

            // Waits until both crystals are within 0.5 of their set points, unless power appears
            // first.
            while (runThread && latestPower < 0.5 && (Math.Abs(originalShgTemperature - latestShgTemperature) > 0.5 || Math.Abs(originalThgTemperature - latestThgTemperature) > 0.5))
            {
                // The one-second sleeps leave the updates to OnNewData; this loop only reads the
                // latest fields.
                System.Threading.Thread.Sleep(1000);
            }
            // If power appeared while settling, the temperatures reached become the set points,
            // and the search below is skipped.
            if (runThread && latestPower >= 0.5)
            {
                aviaGuiForm.dataLogger.SetParam("SHGT", "SHGST", latestShgTemperature, "F2");
                aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", latestThgTemperature, "F2");
            }
            // Each pass steps the SHG set point up from the original in 0.25 steps to the maximum
            // (50 steps from 152.5 to 165). At each step the other crystal is driven to its
            // maximum and then to its minimum while power is watched. The same is then done
            // downward to the minimum. Passes repeat until power reaches 0.5 or the run is
            // stopped.
            while (runThread && latestPower < 0.5)
            {
                float shgTemperature = originalShgTemperature;
                // Because 0.25 is exact in float, 152.5 reaches 165.0 after exactly 50 steps. The
                // test then fails, so 165 is the last value written.
                while (runThread && latestPower < 0.5 && shgTemperature < maxShgTemperature)
                {
                    shgTemperature += 0.25f;
                    aviaGuiForm.dataLogger.SetParam("SHGT", "SHGST", shgTemperature, "F2");
                    aviaGuiForm.dataLogger.SetParam(thgParam + "T", maxThgTemperature);
                    // Each crystal wait ends only when the reading reaches the limit, power
                    // reaches 0.5, or the run stops; it has no time limit.
                    while (runThread && latestPower < 0.5 && latestThgTemperature < maxThgTemperature)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    // If power appeared during the drive to the maximum, the drive to the minimum
                    // is skipped, and the outer tests end the search.
                    if (latestPower < 0.5)
                    {
                        aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", minThgTemperature, "F2");
                        while (runThread && latestPower < 0.5 && latestThgTemperature > minThgTemperature)
                        {
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                }
                // The downward sweep starts again from the original, not from where the upward
                // sweep ended. From 152.5 it takes 50 steps to reach 140.
                shgTemperature = originalShgTemperature;
                while (runThread && latestPower < 0.5 && shgTemperature > minShgTemperature)
                {
                    shgTemperature -= 0.25f;
                    aviaGuiForm.dataLogger.SetParam("SHGT", "SHGST", shgTemperature, "F2");
                    // This pass drives the other crystal to its maximum first and then to its
                    // minimum, in the same order as the upward pass.
                    aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", maxThgTemperature, "F2");
                    while (runThread && latestPower < 0.5 && latestThgTemperature < maxThgTemperature)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    if (latestPower < 0.5)
                    {
                        aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", minThgTemperature, "F2");
                        while (runThread && latestPower < 0.5 && latestThgTemperature > minThgTemperature)
                        {
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                }
            }
            // On success the temperatures at which power appeared become the set points; otherwise
            // the originals are restored.
            if (runThread && latestPower >= 0.5)
            {
                // The latest fields hold the readings at the moment power was seen, so these set
                // points may lie between sweep steps.
                aviaGuiForm.dataLogger.SetParam("SHGT", "SHGST", latestShgTemperature, "F2");
                aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", latestThgTemperature, "F2");
            }
            else
            {
                aviaGuiForm.dataLogger.SetParam("SHGT", "SHGST", originalShgTemperature, "F2");
                aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", originalThgTemperature, "F2");
            }
        }

        /// <summary>
        /// Both crystal temperatures are waited for before and after the ThermaTrack optimization,
        /// so the recorded row shows settled values.
        /// </summary>
        private void OptimizeThermaTrack()
        {
            OptimizeServoScriptNode opt = new OptimizeServoScriptNode(aviaGuiForm.dataLogger.iSerial);
            opt = new OptimizeServoScriptNode(aviaGuiForm.dataLogger.iSerial);
            // The servo field selects which temperature the next wait watches.
            opt.servo = OptimizeServoScriptNode.servoType.SHGTemp;
            opt.WaitForTemperature(statusDelegate, 0, ref runThread);
            if (aviaGuiForm.thgInstalled)
            {
                opt.servo = OptimizeServoScriptNode.servoType.THGTemp;
            }
            else
            {
                opt.servo = OptimizeServoScriptNode.servoType.FHGTemp;
            }
            opt.WaitForTemperature(statusDelegate, 0, ref runThread);

            // Optimize may clear runThread. The waits after it still run, and they receive the
            // cleared flag.
            Optimize(OptimizeServoScriptNode.servoType.ThermaTrack);
            opt.servo = OptimizeServoScriptNode.servoType.SHGTemp;
            opt.WaitForTemperature(statusDelegate, 0, ref runThread);
            if (aviaGuiForm.thgInstalled)
            {
                opt.servo = OptimizeServoScriptNode.servoType.THGTemp;
            }
            else
            {
                opt.servo = OptimizeServoScriptNode.servoType.FHGTemp;
            }
            opt.WaitForTemperature(statusDelegate, 0, ref runThread);
            // The row is recorded whether or not the ThermaTrack optimization succeeded.
            AddSetPoints("Optimized TT");
        }

        /// <summary>
        /// Any status other than "Done" from Execute clears runThread, which ends the state loop,
        /// and shows the reason.
        /// </summary>
        private void Optimize(OptimizeServoScriptNode.servoType servo)
        {
            OptimizeServoScriptNode opt = new OptimizeServoScriptNode(aviaGuiForm.dataLogger.iSerial);
            opt.servo = servo;
            // Execute also receives runThread by ref, and the status string it returns decides
            // success.
            string status = opt.Execute(statusDelegate, 0, ref runThread, "");
            if (status != "Done")
            {
                runThread = false;
                // The reason replaces the status label, and PosiLockThread sends that text again
                // at the end.
                statusDelegate.Invoke("Optimization failed: " + status, 0, "");
            }
        }

        /// <summary>
        /// Scans the third-crystal set point down and then up through the peak while OnNewData
        /// plots the QA/QB readings. It then picks the points near the top of the curve, writes
        /// their power-weighted mean position to BSP and waits for the position to settle. Each
        /// failure or stop after the first reads restores the values read at the start.
        /// </summary>
        private void OptimizePosiLock()
        {
            string thgParam;
            OptimizeServoScriptNode opt = new OptimizeServoScriptNode(aviaGuiForm.dataLogger.iSerial);
            if (aviaGuiForm.thgInstalled)
            {
                thgParam = "THG";
                opt.servo = OptimizeServoScriptNode.servoType.THGTemp;
            }
            else
            {
                thgParam = "FHG";
                opt.servo = OptimizeServoScriptNode.servoType.FHGTemp;
            }
            // HThg is the fractional power drop used as a threshold. Half of it (5%) marks the
            // edge of the peak during the ramps, and all of it (10%) marks the points kept for the
            // mean. ThStep is the set point change made each second.
            float HThg = 0.1f;
            float ThStep = 0.05f;
            // Holds the CO value read at the start, so a failed run can put it back.
            int lastOptimizeEnable;
            float power, thgTemperature, originalThgTemperature, originalPosiLock, newThgTemperature, originalWindowWidth = 0;
            // Set only when D was actually raised, so the restore block writes D back only in that
            // case.
            bool windowWidthRaised = false;
            // All five reads must succeed. At the first failure the whole procedure is skipped,
            // and the else branch at the end runs.
            if (aviaGuiForm.dataLogger.iSerial.GetParam("?UP", out power) && 
                aviaGuiForm.dataLogger.iSerial.GetParam("?" + thgParam + "T", out thgTemperature) &&
                aviaGuiForm.dataLogger.iSerial.GetParam("?" + thgParam + "ST", out originalThgTemperature) &&
                aviaGuiForm.dataLogger.iSerial.GetParam("?BSP", out originalPosiLock) &&
                aviaGuiForm.dataLogger.iSerial.GetParam("?" + thgParam + "CO", out lastOptimizeEnable))
            {
                // The CO setting is cleared so the set point can be driven here.
                // lastOptimizeEnable holds the value restored on failure; success writes 1
                // instead.
                aviaGuiForm.dataLogger.SetParam(thgParam + "CO", 0);
                maxPower = 0;
                statusDelegate.Invoke("Ramping temperature", 0, "");
                // The ramp starts from the measured temperature read with "T", not from the set
                // point read with "ST"; the set point is the value restored later.
                newThgTemperature = thgTemperature;
                // Ramp 1 lowers the set point until power falls to 95% of the peak seen so far, or
                // the crystal reaches 1 above its minimum (141). maxPower was just reset, so
                // OnNewData rebuilds the peak from new readings. With a peak of 2.0 the loop ends
                // once power is 1.9 or less.
                while (runThread && latestThgTemperature > minThgTemperature + 1 && latestPower > maxPower * (1 - 0.5 * HThg))
                {
                    // Once the set point is at or below the minimum it stops falling, but it is
                    // still written each second until the loop test ends.
                    if (newThgTemperature > minThgTemperature)
                    {
                        newThgTemperature -= ThStep;
                    }
                    aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", newThgTemperature, "F2");
                    // Each one-second pause gives OnNewData time to update latestPower, maxPower
                    // and latestThgTemperature.
                    System.Threading.Thread.Sleep(1000);
                }
                if (runThread && latestPower <= maxPower * (1 - 0.5 * HThg))
                {
                    // The upward ramp starts 2 above the temperature where power dropped. The
                    // thgParam + "D" value is raised by 1000 for the scan and lowered by 1000
                    // again when the new BSP value is written.
                    newThgTemperature = latestThgTemperature + 2;
                    // If D cannot be read, it is left unchanged and windowWidthRaised stays false.
                    if (aviaGuiForm.dataLogger.iSerial.GetParam("?" + thgParam + "D", out originalWindowWidth))
                    {
                        aviaGuiForm.dataLogger.SetParam(thgParam + "D", originalWindowWidth + 1000f);
                        windowWidthRaised = true;
                    }
                }
                else
                {
                    runThread = false;
                    statusDelegate.Invoke("UV power did not drop as expected", 0, "");
                }
                // Ramp 2 raises the set point until power climbs back above 95% of the peak. If it
                // does not get there before 1 below the maximum (169), the run fails.
                while (runThread && latestThgTemperature < maxThgTemperature - 1 && latestPower < maxPower * (1 - 0.5 * HThg))
                {
                    // The set point is capped at the maximum and written again each second.
                    if (newThgTemperature < maxThgTemperature)
                    {
                        newThgTemperature += ThStep;
                    }
                    aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", newThgTemperature, "F2");
                    System.Threading.Thread.Sleep(1000);
                }
                // This check fails the run when ramp 2 ended on the temperature limit rather than
                // on power.
                if (runThread && latestPower < maxPower * (1 - 0.5 * HThg))
                {
                    runThread = false;
                    statusDelegate.Invoke("UV power did not increase as expected", 0, "");
                }
                // Ramp 3 keeps raising the set point until power falls below 90% of the peak,
                // which is 1.8 for a peak of 2.0. The PosiLock graph collects points through all
                // three ramps because threadState stays PosiLock throughout.
                while (runThread && latestThgTemperature < maxThgTemperature - 1 && latestPower > maxPower * (1 - HThg))
                {
                    if (newThgTemperature < maxThgTemperature)
                    {
                        newThgTemperature += ThStep;
                    }
                    aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", newThgTemperature, "F2");
                    System.Threading.Thread.Sleep(1000);
                }
                // The same check for ramp 3: power still above 90% of the peak means the limit was
                // reached first.
                if (runThread && latestPower > maxPower * (1 - HThg))
                {
                    runThread = false;
                    statusDelegate.Invoke("UV power did not drop as expected", 0, "");
                }
                if (runThread)
                {
                    // This peak is taken over the plotted A+B values in series 0, not over power,
                    // so it is separate from maxPower. For a peak of 5.0, the cut-off below is
                    // 4.5.
                    float maxYValue = 0;
                    for (int i = 0; i < posiLockGraphControl.seriesList[0].x.Count; i++)
                    {
                        if (posiLockGraphControl.seriesList[0].y[i] > maxYValue)
                        {
                            maxYValue = (float)posiLockGraphControl.seriesList[0].y[i];
                        }
                    }
                    // Walks back from the newest point. Every point in the later half of the scan
                    // is examined, but once the index reaches the earlier half the walk stops at
                    // the first point below 90% of the peak. So from the earlier half only the run
                    // of high points that joins the later half is taken. With 100 points, indices
                    // 99 to 51 are all checked, and from 50 down the walk ends at the first low
                    // point.
                    for (int i = posiLockGraphControl.seriesList[0].x.Count - 1; i >= 0 && (i > posiLockGraphControl.seriesList[0].x.Count / 2 ||
                        posiLockGraphControl.seriesList[0].y[i] >= maxYValue * (1 - HThg)); i--)
                    {
                        // Points in the later half that fall below the cut-off are passed over
                        // without ending the walk.
                        if (posiLockGraphControl.seriesList[0].y[i] >= maxYValue * (1 - HThg))
                        {
                            posiLockGraphControl.seriesList[1].x.Add(posiLockGraphControl.seriesList[0].x[i]);
                            posiLockGraphControl.seriesList[1].y.Add(posiLockGraphControl.seriesList[0].y[i]);
                        }
                    }
                    // More than 10 points near the top are required before the mean is taken; with
                    // 10 or fewer the run fails.
                    if (posiLockGraphControl.seriesList[1].x.Count > 10)
                    {
                        double sumXY = 0, sumY = 0;
                        for (int i = 0; i < posiLockGraphControl.seriesList[1].x.Count; i++)
                        {
                            // x is the position value and y is its A+B weight.
                            sumXY += posiLockGraphControl.seriesList[1].x[i] * posiLockGraphControl.seriesList[1].y[i];
                            sumY += posiLockGraphControl.seriesList[1].y[i];
                        }
                        // The optimum is the power-weighted mean position of the selected points,
                        // sum(x*y)/sum(y). For points at -0.1, 0 and 0.1 with weights 9, 10 and 9
                        // this gives (-0.9 + 0 + 0.9) / 28 = 0.
                        double window = sumXY / sumY;
                        // (B-A)/(A+B) lies between -1 and 1 when both readings are non-negative,
                        // so a result outside that range is not written to BSP and the run fails.
                        if (window >= -1 && window <= 1)
                        {
                            // D is read again at this point and lowered by 1000 from its current
                            // value.
                            if (aviaGuiForm.dataLogger.iSerial.GetParam("?" + thgParam + "D", out originalWindowWidth))
                            {
                                aviaGuiForm.dataLogger.SetParam(thgParam + "D", originalWindowWidth - 1000f);
                                // Cleared so that a stop during the settle wait below does not
                                // write D back a second time.
                                windowWidthRaised = false;
                            }
                            aviaGuiForm.dataLogger.SetParam("BSP", (float)window, "F2");
                            aviaGuiForm.dataLogger.SetParam(thgParam + "CO", 1);
                            // After CO is set to 1, the set point read at the start is written
                            // back.
                            aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", originalThgTemperature, "F2");
                        }
                        else
                        {
                            runThread = false;
                            statusDelegate.Invoke("Calculated optimum PosiLock out of range", 0, "");
                        }
                    }
                    else
                    {
                        runThread = false;
                        statusDelegate.Invoke("Not enough points near top of curve", 0, "");
                    }
                    if (runThread)
                    {
                        statusDelegate.Invoke("Waiting for PosiLock to settle", 0, "");
                        // endTime is taken when the wait starts, so totalTime is the time spent
                        // waiting. The wait ends once |position| has stayed at or below 0.05 for
                        // 30 s, after 360 s in all, or on Stop. The set points are recorded
                        // whenever the run has not been stopped.
                        DateTime endTime = DateTime.Now;
                        DateTime lastNonZeroPositionTime = DateTime.Now;
                        // Both spans start near zero, so the loop runs at least once while
                        // runThread is set.
                        TimeSpan zeroPositionTime = DateTime.Now - lastNonZeroPositionTime;
                        TimeSpan totalTime = DateTime.Now - endTime;
                        while (runThread && zeroPositionTime.TotalSeconds < 30 && totalTime.TotalSeconds < 360)
                        {
                            System.Threading.Thread.Sleep(1000);
                            // Any reading with a magnitude above 0.05 restarts the 30 s count. For
                            // readings of 0.02, 0.06 and 0.01, the count restarts at 0.06.
                            if (Math.Abs(latestPosition) > 0.05)
                            {
                                lastNonZeroPositionTime = DateTime.Now;
                            }
                            zeroPositionTime = DateTime.Now - lastNonZeroPositionTime;
                            totalTime = DateTime.Now - endTime;
                        }
                        AddSetPoints("Optimized PosiLock");
                    }
                }
                // Any failure or Stop in this method puts back the set point, BSP value, CO
                // setting and window width read at the start.
                if (!runThread)
                {
                    if (windowWidthRaised)
                    {
                        // originalWindowWidth holds the value read before the raise.
                        aviaGuiForm.dataLogger.SetParam(thgParam + "D", originalWindowWidth);
                    }
                    // The set point and BSP go back to their starting values even if BSP was
                    // already written in this call, for example when Stop is pressed during the
                    // settle wait.
                    aviaGuiForm.dataLogger.SetParam(thgParam + "T", thgParam + "ST", originalThgTemperature, "F2");
                    aviaGuiForm.dataLogger.SetParam("BSP", originalPosiLock, "F2");
                    aviaGuiForm.dataLogger.SetParam(thgParam + "CO", lastOptimizeEnable);
                }
            }
            else
            {
                // Only reads have happened at this point, so nothing needs restoring.
                runThread = false;
                statusDelegate.Invoke("Failed to read initial conditions", 0, "");
            }
        }

        /// <summary>
        /// An empty status leaves the label unchanged. The controls are restored only once
        /// threadRunning is false.
        /// </summary>
        private void OnScriptStatus(string status, int step, string result)
        {
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    // statusDelegate points to this method, so the call re-enters here on the UI
                    // thread and blocks the worker until the label is set.
                    this.Invoke(statusDelegate, new object[] { status, step, result });
                }
            }
            else
            {
                if (status != "")
                {
                    statusLabel.Text = status;
                }
                if (!threadRunning)
                {
                    // This also switches the text from Stop back to Optimize and re-enables the
                    // button that Stop disabled.
                    optimizeButton.Text = "Optimize";
                    optimizeButton.Enabled = true;
                    closeButton.Enabled = true;
                    thermaTrackCheckBox.Enabled = true;
                    shgCheckBox.Enabled = true;
                    thgCheckBox.Enabled = true;
                    posiLockCheckBox.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Tab indexes follow the order the pages were added: 0 Power, 1 ThermaTrack, 2 SHG, 3 THG,
        /// 4 PosiLock. Selecting tab 4 clears PosiLock series 0 and 1 so the scan starts empty;
        /// series 2 is overwritten in place.
        /// </summary>
        private void SelectTab(int tab)
        {
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    SelectTabDelegate d = new SelectTabDelegate(SelectTab);
                    // The worker waits here until the clear and the tab change are done on the UI
                    // thread. That is the same thread that adds points, so no new point lands in a
                    // half-cleared series.
                    this.Invoke(d, new object[] { tab });
                }
            }
            else
            {
                // Only the PosiLock tab clears its data here. The ThermaTrack graph is cleared in
                // optimizeButton_Click, and nothing in this class clears the SHG and THG graphs.
                if (tab == 4)
                {
                    posiLockGraphControl.seriesList[0].x.Clear();
                    posiLockGraphControl.seriesList[0].y.Clear();
                    posiLockGraphControl.seriesList[1].x.Clear();
                    posiLockGraphControl.seriesList[1].y.Clear();
                }
                // Selecting a tab does not start or stop data collection; collection follows
                // threadState.
                graphTabControl.SelectedIndex = tab;
            }
        }

        /// <summary>
        /// Wired to the list's SelectedIndexChanged event in InitializeComponent. Its body is
        /// empty, so selecting a row does nothing.
        /// </summary>
        private void setPointsListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the component container when disposing, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tab pages are added in the order tabPage2, tabPage3, tabPage4,
        /// tabPage5, tabPage1, which gives the indexes that SelectTab and the constructor's
        /// TabPages[3] rely on. The ThermaTrack, SHG and PosiLock boxes start checked, and the THG
        /// box starts unchecked. closeButton is the form's CancelButton, so pressing Escape clicks
        /// it and runs the same close path.
        /// </summary>
        private void InitializeComponent()
        {
            this.graphTabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.powerVsTimeGraphControl = new DraveLia.TimeGraphControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.thermaTrackGraphControl = new DraveLia.GraphControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.shgGraphControl = new DraveLia.GraphControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.thgGraphControl = new DraveLia.GraphControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.posiLockGraphControl = new DraveLia.GraphControl();
            this.setPointsListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.thermaTrackCheckBox = new System.Windows.Forms.CheckBox();
            this.shgCheckBox = new System.Windows.Forms.CheckBox();
            this.thgCheckBox = new System.Windows.Forms.CheckBox();
            this.posiLockCheckBox = new System.Windows.Forms.CheckBox();
            this.optimizeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.graphTabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graphTabControl
            // 
            this.graphTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphTabControl.Controls.Add(this.tabPage2);
            this.graphTabControl.Controls.Add(this.tabPage3);
            this.graphTabControl.Controls.Add(this.tabPage4);
            this.graphTabControl.Controls.Add(this.tabPage5);
            this.graphTabControl.Controls.Add(this.tabPage1);
            this.graphTabControl.Location = new System.Drawing.Point(13, 13);
            this.graphTabControl.Name = "graphTabControl";
            this.graphTabControl.SelectedIndex = 0;
            this.graphTabControl.Size = new System.Drawing.Size(367, 173);
            this.graphTabControl.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.powerVsTimeGraphControl);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(359, 147);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Power";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // powerVsTimeGraphControl
            // 
            this.powerVsTimeGraphControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.powerVsTimeGraphControl.BlackBackground = false;
            this.powerVsTimeGraphControl.Location = new System.Drawing.Point(0, 0);
            this.powerVsTimeGraphControl.Name = "powerVsTimeGraphControl";
            this.powerVsTimeGraphControl.ShowGrid = true;
            this.powerVsTimeGraphControl.Size = new System.Drawing.Size(359, 147);
            this.powerVsTimeGraphControl.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.thermaTrackGraphControl);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(359, 147);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ThermaTrack";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // thermaTrackGraphControl
            // 
            this.thermaTrackGraphControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.thermaTrackGraphControl.BlackBackground = false;
            this.thermaTrackGraphControl.Location = new System.Drawing.Point(0, 0);
            this.thermaTrackGraphControl.Name = "thermaTrackGraphControl";
            this.thermaTrackGraphControl.ShowGrid = true;
            this.thermaTrackGraphControl.Size = new System.Drawing.Size(359, 147);
            this.thermaTrackGraphControl.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.shgGraphControl);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(359, 147);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "SHG";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // shgGraphControl
            // 
            this.shgGraphControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shgGraphControl.BlackBackground = false;
            this.shgGraphControl.Location = new System.Drawing.Point(0, 0);
            this.shgGraphControl.Name = "shgGraphControl";
            this.shgGraphControl.ShowGrid = true;
            this.shgGraphControl.Size = new System.Drawing.Size(359, 147);
            this.shgGraphControl.TabIndex = 2;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.thgGraphControl);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(359, 147);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "THG";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // thgGraphControl
            // 
            this.thgGraphControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.thgGraphControl.BlackBackground = false;
            this.thgGraphControl.Location = new System.Drawing.Point(0, 0);
            this.thgGraphControl.Name = "thgGraphControl";
            this.thgGraphControl.ShowGrid = true;
            this.thgGraphControl.Size = new System.Drawing.Size(359, 147);
            this.thgGraphControl.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.posiLockGraphControl);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(359, 147);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "PosiLock";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // posiLockGraphControl
            // 
            this.posiLockGraphControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posiLockGraphControl.BlackBackground = false;
            this.posiLockGraphControl.Location = new System.Drawing.Point(0, 0);
            this.posiLockGraphControl.Name = "posiLockGraphControl";
            this.posiLockGraphControl.ShowGrid = true;
            this.posiLockGraphControl.Size = new System.Drawing.Size(359, 147);
            this.posiLockGraphControl.TabIndex = 0;
            // 
            // setPointsListView
            // 
            this.setPointsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.setPointsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.setPointsListView.FullRowSelect = true;
            this.setPointsListView.GridLines = true;
            this.setPointsListView.Location = new System.Drawing.Point(13, 192);
            this.setPointsListView.Name = "setPointsListView";
            this.setPointsListView.Size = new System.Drawing.Size(224, 95);
            this.setPointsListView.TabIndex = 1;
            this.setPointsListView.UseCompatibleStateImageBehavior = false;
            this.setPointsListView.View = System.Windows.Forms.View.Details;
            this.setPointsListView.SelectedIndexChanged += new System.EventHandler(this.setPointsListView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Step";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "TT";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "SHG";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "THG";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "PosiLock";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Power";
            // 
            // thermaTrackCheckBox
            // 
            this.thermaTrackCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.thermaTrackCheckBox.AutoSize = true;
            this.thermaTrackCheckBox.Checked = true;
            this.thermaTrackCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.thermaTrackCheckBox.Location = new System.Drawing.Point(242, 192);
            this.thermaTrackCheckBox.Name = "thermaTrackCheckBox";
            this.thermaTrackCheckBox.Size = new System.Drawing.Size(133, 17);
            this.thermaTrackCheckBox.TabIndex = 2;
            this.thermaTrackCheckBox.Text = "Optimize ThermaTrack";
            this.thermaTrackCheckBox.UseVisualStyleBackColor = true;
            // 
            // shgCheckBox
            // 
            this.shgCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.shgCheckBox.AutoSize = true;
            this.shgCheckBox.Checked = true;
            this.shgCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.shgCheckBox.Location = new System.Drawing.Point(242, 215);
            this.shgCheckBox.Name = "shgCheckBox";
            this.shgCheckBox.Size = new System.Drawing.Size(92, 17);
            this.shgCheckBox.TabIndex = 2;
            this.shgCheckBox.Text = "Optimize SHG";
            this.shgCheckBox.UseVisualStyleBackColor = true;
            // 
            // thgCheckBox
            // 
            this.thgCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.thgCheckBox.AutoSize = true;
            this.thgCheckBox.Location = new System.Drawing.Point(242, 238);
            this.thgCheckBox.Name = "thgCheckBox";
            this.thgCheckBox.Size = new System.Drawing.Size(92, 17);
            this.thgCheckBox.TabIndex = 2;
            this.thgCheckBox.Text = "Optimize THG";
            this.thgCheckBox.UseVisualStyleBackColor = true;
            // 
            // posiLockCheckBox
            // 
            this.posiLockCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.posiLockCheckBox.AutoSize = true;
            this.posiLockCheckBox.Checked = true;
            this.posiLockCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.posiLockCheckBox.Location = new System.Drawing.Point(242, 261);
            this.posiLockCheckBox.Name = "posiLockCheckBox";
            this.posiLockCheckBox.Size = new System.Drawing.Size(113, 17);
            this.posiLockCheckBox.TabIndex = 2;
            this.posiLockCheckBox.Text = "Optimize PosiLock";
            this.posiLockCheckBox.UseVisualStyleBackColor = true;
            // 
            // optimizeButton
            // 
            this.optimizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.optimizeButton.Location = new System.Drawing.Point(243, 285);
            this.optimizeButton.Name = "optimizeButton";
            this.optimizeButton.Size = new System.Drawing.Size(65, 23);
            this.optimizeButton.TabIndex = 3;
            this.optimizeButton.Text = "Optimize";
            this.optimizeButton.UseVisualStyleBackColor = true;
            this.optimizeButton.Click += new System.EventHandler(this.optimizeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(314, 285);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(65, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(10, 290);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(24, 13);
            this.statusLabel.TabIndex = 4;
            this.statusLabel.Text = "Idle";
            // 
            // PosiLockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(392, 321);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.optimizeButton);
            this.Controls.Add(this.posiLockCheckBox);
            this.Controls.Add(this.thgCheckBox);
            this.Controls.Add(this.shgCheckBox);
            this.Controls.Add(this.thermaTrackCheckBox);
            this.Controls.Add(this.setPointsListView);
            this.Controls.Add(this.graphTabControl);
            this.MinimumSize = new System.Drawing.Size(400, 355);
            this.Name = "PosiLockForm";
            this.Text = "PosiLock Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PosiLockForm_FormClosing);
            this.graphTabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
