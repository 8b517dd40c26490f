using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DraveLia;

namespace BaseGui
{
    /// <summary>
    /// The trend window: one or more graphs stacked in the window, each with traces of logged
    /// parameters. ReadFromDatabase fills the traces with the history from ViewDataFrom on; once
    /// shown, the window adds each polling round's values, drops the points older than
    /// ViewDataFrom and keeps each graph's time axis on the data. Opened with no parameter, it
    /// lets the user pick one.
    /// </summary>
    public partial class TimeGraphForm : Form
    {
        /// <summary>
        /// The graphs, top to bottom. Graph 0 exists from the start; AddGraph adds the others.
        /// </summary>
        public List<TimeGraphControl> timeGraphControl = new List<TimeGraphControl>();

        /// <summary>
        /// One parameter drawn on a graph. The point lists are the ones the graph's series holds.
        /// </summary>
        class Trace
        {
            public TimeGraphControl graph;
            public string param;
            public List<DateTime> x = new List<DateTime>();
            public List<double> y = new List<double>();
        }

        /// <summary>
        /// A parameter in the choice box.
        /// </summary>
        class ParamItem
        {
            public string param;
            public string description;

            public override string ToString()
            {
                return string.IsNullOrEmpty(description) ? param : description + " (" + param + ")";
            }
        }

        BaseGuiForm baseGuiForm;
        DataLogger dataLogger;
        List<Trace> traces = new List<Trace>();
        /// <summary>
        /// The trace SelectParam set: the first series of graph 0.
        /// </summary>
        Trace mainTrace;
        /// <summary>
        /// The time each graph shows, up to its newest point; a graph that is not here shows all
        /// its points.
        /// </summary>
        Dictionary<TimeGraphControl, TimeSpan> timeSpans = new Dictionary<TimeGraphControl, TimeSpan>();

        public TimeGraphForm(BaseGuiForm baseGuiForm)
        {
            this.baseGuiForm = baseGuiForm;
            dataLogger = baseGuiForm.dataLogger;
            InitializeComponent();
            timeGraphControl.Add(firstGraphControl);
            SetUpGraph(firstGraphControl);
            Text = "Graph for SN:" + dataLogger.serialNumber;
        }

        /// <summary>
        /// Adds a graph below the others; the graphs share the window's height equally.
        /// </summary>
        public void AddGraph()
        {
            TimeGraphControl graph = new TimeGraphControl();
            graph.Name = "timeGraphControl" + timeGraphControl.Count;
            timeGraphControl.Add(graph);
            graphPanel.Controls.Add(graph);
            SetUpGraph(graph);
        }

        /// <summary>
        /// No title (the legend names the traces) and "Time" under the time axis.
        /// </summary>
        void SetUpGraph(TimeGraphControl graph)
        {
            graph.title = "";
            graph.xLabel = "Time";
            graph.showLegend = true;
            LayoutGraphs();
        }

        void LayoutGraphs()
        {
            // The panel is resized while InitializeComponent builds it, before graph 0 is listed.
            if (timeGraphControl.Count == 0)
            {
                return;
            }
            int height = graphPanel.ClientSize.Height / timeGraphControl.Count;
            for (int i = 0; i < timeGraphControl.Count; i++)
            {
                timeGraphControl[i].SetBounds(0, i * height, graphPanel.ClientSize.Width, height);
            }
        }

        void graphPanel_Resize(object sender, EventArgs e)
        {
            LayoutGraphs();
        }

        /// <summary>
        /// Draws the parameter in red as graph 0's main trace.
        /// </summary>
        public void SelectParam(string name)
        {
            SelectParam(name, Color.Red);
        }

        /// <summary>
        /// Draws the parameter as graph 0's main trace (its first series, on the primary axis),
        /// in place of the one selected before.
        /// </summary>
        public void SelectParam(string name, Color colour)
        {
            TimeGraphControl graph = timeGraphControl[0];
            lock (graph.mutex)
            {
                if (mainTrace != null)
                {
                    TimeGraphControl.Series old = graph.seriesList.Find(s => s.x == mainTrace.x);
                    old.pen.Dispose();
                    old.brush.Dispose();
                    graph.seriesList.Remove(old);
                    traces.Remove(mainTrace);
                }
                mainTrace = AddTrace(0, name, colour, TimeGraphControl.Axis.Primary);
                TimeGraphControl.Series series = graph.seriesList[graph.seriesList.Count - 1];
                graph.seriesList.Remove(series);
                graph.seriesList.Insert(0, series);
            }
        }

        /// <summary>
        /// Adds a trace to graph 0.
        /// </summary>
        public void AddParam(string name, Color colour, TimeGraphControl.Axis axis)
        {
            AddParam(0, name, colour, axis);
        }

        /// <summary>
        /// Adds a trace to a graph (0 is the top one) on its primary (left) or secondary (right)
        /// axis.
        /// </summary>
        public void AddParam(int graph, string name, Color colour, TimeGraphControl.Axis axis)
        {
            AddTrace(graph, name, colour, axis);
        }

        Trace AddTrace(int graphIndex, string name, Color colour, TimeGraphControl.Axis axis)
        {
            Trace trace = new Trace();
            trace.graph = timeGraphControl[graphIndex];
            trace.param = name;
            lock (trace.graph.mutex)
            {
                trace.graph.AddPoints(trace.x, trace.y, TimeGraphControl.LineStyle.LinesAndRectangles, colour, Describe(name));
                trace.graph.seriesList[trace.graph.seriesList.Count - 1].axis = axis;
                if (axis == TimeGraphControl.Axis.Secondary)
                {
                    trace.graph.ySecondary = true;
                }
            }
            traces.Add(trace);
            trace.graph.Invalidate();
            return trace;
        }

        /// <summary>
        /// The parameter's description in the data logger's list, or its name when it has none.
        /// </summary>
        string Describe(string param)
        {
            LogData data = dataLogger.GetLatestData(param);
            return data != null && !string.IsNullOrEmpty(data.description) ? data.description : param;
        }

        /// <summary>
        /// Fills every trace with the values logged since ViewDataFrom, in place of the points it
        /// had.
        /// </summary>
        public void ReadFromDatabase()
        {
            foreach (Trace trace in traces)
            {
                List<LogData> history = dataLogger.sqlCe.GetData(dataLogger.systemID, trace.param, baseGuiForm.ViewDataFrom);
                lock (trace.graph.mutex)
                {
                    trace.x.Clear();
                    trace.y.Clear();
                    foreach (LogData data in history)
                    {
                        trace.x.Add(data.timeStamp);
                        trace.y.Add(data.data);
                    }
                }
            }
            foreach (TimeGraphControl graph in timeGraphControl)
            {
                FollowData(graph);
            }
        }

        /// <summary>
        /// Sets the time a graph shows (TimeSpan.Zero: all its points) and its primary y range:
        /// scaled to the data, or yMin to yMax.
        /// </summary>
        internal void SetScale(TimeGraphControl graph, TimeSpan timeSpan, bool autoScale, double yMin, double yMax)
        {
            if (timeSpan > TimeSpan.Zero)
            {
                timeSpans[graph] = timeSpan;
            }
            else
            {
                timeSpans.Remove(graph);
            }
            lock (graph.mutex)
            {
                graph.yPrimaryAutoScale = autoScale;
                if (!autoScale)
                {
                    graph.yPrimaryMin = yMin;
                    graph.yPrimaryMax = yMax;
                }
            }
            FollowData(graph);
        }

        /// <summary>
        /// The time a graph shows; TimeSpan.Zero when it shows all its points.
        /// </summary>
        internal TimeSpan GetTimeSpan(TimeGraphControl graph)
        {
            TimeSpan timeSpan;
            return timeSpans.TryGetValue(graph, out timeSpan) ? timeSpan : TimeSpan.Zero;
        }

        /// <summary>
        /// Puts the graph's time axis over its points (the last time span up to the newest point,
        /// or all of them), scales the y axes that scale to the data and redraws it.
        /// </summary>
        void FollowData(TimeGraphControl graph)
        {
            lock (graph.mutex)
            {
                DateTime newest = DateTime.MinValue;
                foreach (Trace trace in traces)
                {
                    if (trace.graph == graph && trace.x.Count > 0 && trace.x[trace.x.Count - 1] > newest)
                    {
                        newest = trace.x[trace.x.Count - 1];
                    }
                }
                TimeSpan timeSpan = GetTimeSpan(graph);
                if (timeSpan > TimeSpan.Zero)
                {
                    DateTime end = newest > DateTime.MinValue ? newest : DateTime.Now;
                    graph.SetArea(end - timeSpan, end);
                }
                else if (newest > DateTime.MinValue)
                {
                    graph.SetArea();
                }
            }
            graph.Invalidate();
        }

        void TimeGraphForm_Load(object sender, EventArgs e)
        {
            // Opened with no parameter: the user picks one.
            paramPanel.Visible = traces.Count == 0;
            if (paramPanel.Visible)
            {
                FillParamComboBox();
            }
            dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);
        }

        void TimeGraphForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            dataLogger.newDataEvent -= new DataLogger.NewDataDelegate(OnNewData);
        }

        void FillParamComboBox()
        {
            paramComboBox.Items.Clear();
            lock (dataLogger.paramsList)
            {
                foreach (LogData data in dataLogger.paramsList)
                {
                    ParamItem item = new ParamItem();
                    item.param = data.param;
                    item.description = data.description;
                    paramComboBox.Items.Add(item);
                }
            }
        }

        void paramComboBox_DropDown(object sender, EventArgs e)
        {
            // The list is read again when it was empty: the laser may have been connected since.
            if (paramComboBox.Items.Count == 0)
            {
                FillParamComboBox();
            }
        }

        void paramComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ParamItem item = paramComboBox.SelectedItem as ParamItem;
            if (item != null)
            {
                SelectParam(item.param);
                ReadFromDatabase();
            }
        }

        /// <summary>
        /// On the data logger's thread: copies the values read in this round and hands them to
        /// the window's thread.
        /// </summary>
        void OnNewData(LogDataList paramsList)
        {
            List<LogData> round = new List<LogData>();
            lock (paramsList)
            {
                foreach (LogData data in paramsList)
                {
                    if (data.dataValid && !data.assumedValue && data.timeStamp >= paramsList.timeStamp)
                    {
                        LogData copy = new LogData(data.param, data.description);
                        copy.data = data.data;
                        copy.timeStamp = data.timeStamp;
                        round.Add(copy);
                    }
                }
            }
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new Action<List<LogData>>(AddRound), round);
            }
        }

        /// <summary>
        /// Adds a round's values to the traces that show them (a value not newer than a trace's
        /// last point is there already), drops the points older than ViewDataFrom and moves the
        /// time axes on.
        /// </summary>
        void AddRound(List<LogData> round)
        {
            if (IsDisposed)
            {
                return;
            }
            DateTime from = baseGuiForm.ViewDataFrom;
            foreach (Trace trace in traces)
            {
                lock (trace.graph.mutex)
                {
                    LogData data = round.Find(d => d.param == trace.param);
                    if (data != null && (trace.x.Count == 0 || data.timeStamp > trace.x[trace.x.Count - 1]))
                    {
                        trace.x.Add(data.timeStamp);
                        trace.y.Add(data.data);
                    }
                    int old = 0;
                    while (old < trace.x.Count && trace.x[old] < from)
                    {
                        old++;
                    }
                    trace.x.RemoveRange(0, old);
                    trace.y.RemoveRange(0, old);
                }
            }
            foreach (TimeGraphControl graph in timeGraphControl)
            {
                FollowData(graph);
            }
        }
    }
}
