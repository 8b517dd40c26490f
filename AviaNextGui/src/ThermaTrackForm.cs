/*
 * Lets the user watch and move the laser's MD setting while power and MDP are charted. Load reads
 * ?MD, ?MDP, ?MDMAX and ?DOP over dataLogger.iSerial, sets up the three charts and then subscribes
 * OnNewData to the logger's new-data event. From then on, incoming MD, MDMAX and DOP values drive
 * the controls, and MDP and power readings are appended to the lists the charts were given. The
 * track bar, step buttons and up-downs only send "MD=" commands; the displayed values catch up
 * when the logger next reports MD. The onNewDataRunning flag keeps code-driven control changes
 * from being echoed back as commands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BaseGui;
using DraveLia;

namespace AviaNextGui
{
    public partial class ThermaTrackForm : Form
    {
        /// <summary>
        /// Shared with the main form; it provides the serial link, the optional power meter and the
        /// new-data event.
        /// </summary>
        private DataLogger dataLogger;
        private float md = 0.0f;
        private float mdp = 0.0f;
        private float internalPower = 0.0f;
        private float externalPower = 0.0f;
        private float mdpPercent = 0.0f;
        /// <summary>
        /// Percentages everywhere are 100 * value / mdMax. Load overwrites this value before any
        /// are computed.
        /// </summary>
        private float mdMax = 10000.0f;
        private int mdPercent = 0;
        /// <summary>
        /// 0 shows "Optimize"; any other value shows "Cancel".
        /// </summary>
        private int optimizing = 0;
        /// <summary>
        /// One XY point per accepted power reading, placed at the most recent mdpPercent.
        /// </summary>
        private List<double> x;
        private List<double> y;
        /// <summary>
        /// Single-element lists marking the latest point; only index 0 is ever overwritten.
        /// </summary>
        private List<double> latestX;
        private List<double> latestY;
        private List<double> powerY;
        private List<double> thermaTrackY;
        private List<DateTime> powerX;
        private List<DateTime> thermaTrackX;
        /// <summary>
        /// -1 means the designer geometry has not been captured yet. The constructor, Load and
        /// Resize each capture it while it is still -1.
        /// </summary>
        private int originalFormHeight = -1;
        private int originalChartHeight = -1;
        private int originalThermaTrackChartTop = -1;
        private int originalXyChartTop = -1;

        /// <summary>
        /// True while code rather than the user sets the up-downs, so their ValueChanged handlers
        /// do not send MD back to the device.
        /// </summary>
        private bool onNewDataRunning = false;

        public ThermaTrackForm(BaseGuiForm baseGuiForm)
        {
            Font = baseGuiForm.Font;
            this.dataLogger = baseGuiForm.dataLogger;
            InitializeComponent();

            // Captured right after InitializeComponent, so these are the designer sizes that
            // Resize scales from.
            originalFormHeight = this.Height;
            originalChartHeight = this.thermaTrackGraphControl.Height;
            originalThermaTrackChartTop = this.thermaTrackGraphControl.Top;
            originalXyChartTop = this.xyGraphControl.Top;
        }

        private void ThermaTrackForm_Load(object sender, EventArgs e)
        {
            if (originalFormHeight == -1)
            {
                originalFormHeight = this.Height;
                originalChartHeight = this.thermaTrackGraphControl.Height;
                originalThermaTrackChartTop = this.thermaTrackGraphControl.Top;
                originalXyChartTop = this.xyGraphControl.Top;
            }

            // mdMax is read before any percentage is computed from it.
            dataLogger.iSerial.GetParam("?MD", out md);
            dataLogger.iSerial.GetParam("?MDP", out mdp);
            dataLogger.iSerial.GetParam("?MDMAX", out mdMax);
            dataLogger.iSerial.GetParam("?DOP", out optimizing);

            // Guards every later division by mdMax. For example, md 2500 and mdMax 10000 give
            // mdPercent 25.
            if (mdMax > 0.0f)
            {
                onNewDataRunning = true;
                mdPercent = (int)(100.0 * md / mdMax);
                // Maximum is set before Value because a NumericUpDown throws when Value is set
                // outside its range.
                mdUpDown.Maximum = (decimal)mdMax;
                mdUpDown.Value = (decimal)md;
                percentUpDown.Value = mdPercent;
                // A connected power meter makes OnNewData chart EXTP readings instead of UP
                // readings.
                if (dataLogger.powerMeter != null && dataLogger.powerMeter.connected)
                {
                    externalPowerCheckBox.Checked = true;
                }
                // Setting Value in code does not raise Scroll, so this sends no command.
                trackBar.Value = mdPercent;
                onNewDataRunning = false;

                if (optimizing == 0)
                {
                    optimizeButton.Text = "Optimize";
                }
                else
                {
                    optimizeButton.Text = "Cancel";
                }

                powerGraphControl.xLabel = "";
                powerGraphControl.yLabel = "Power (W)";
                powerGraphControl.title = "";
                powerX = new List<DateTime>();
                powerY = new List<double>();
                powerGraphControl.SetPoints(powerX, powerY, TimeGraphControl.LineStyle.Lines, Color.Red, "Power");

                thermaTrackGraphControl.xLabel = "";
                thermaTrackGraphControl.yLabel = "ThermaTrack (%)";
                thermaTrackGraphControl.title = "";
                thermaTrackX = new List<DateTime>();
                thermaTrackY = new List<double>();
                thermaTrackGraphControl.SetPoints(thermaTrackX, thermaTrackY, TimeGraphControl.LineStyle.Lines, Color.Red, "ThermaTrack");

                xyGraphControl.xLabel = "ThermaTrack (%)";
                xyGraphControl.yLabel = "Power (W)";
                xyGraphControl.title = "";
                x = new List<double>();
                y = new List<double>();
                latestX = new List<double>();
                latestY = new List<double>();
                // The marker starts at the current MD percentage with zero power, until MDP and
                // power readings overwrite index 0.
                latestX.Add((double)mdPercent);
                latestY.Add(0.0);

                xyGraphControl.SetPoints(x, y, GraphControl.LineStyle.Lines, Color.Red, "ThermaTrack");
                xyGraphControl.AddPoints(latestX, latestY, GraphControl.LineStyle.Lines, Color.Blue, 3.0f, "Latest");

                // The time charts bind to the DateTime overload of OnMouseMove and the XY chart
                // binds to the double overload.
                powerGraphControl.mouseMoveEvent += new TimeGraphControl.MouseMoveDelegate(OnMouseMove);
                thermaTrackGraphControl.mouseMoveEvent += new TimeGraphControl.MouseMoveDelegate(OnMouseMove);
                xyGraphControl.mouseMoveEvent += new GraphControl.MouseMoveDelegate(OnMouseMove);
                cursorLabel.Text = "";

                // Subscribed last, because OnNewData indexes latestX[0] and appends to the lists
                // created above.
                dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);
            }
            else
            {
                MessageBox.Show(this, "MDMAX is set to zero. Please set it correctly before using this tool", "ThermaTrack Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        private void OnMouseMove(DateTime t, double y)
        {
            cursorLabel.Text = "Cursor (" + t.ToShortTimeString() + ", " + y.ToString("F2") + ")";
        }

        private void OnMouseMove(double x, double y)
        {
            cursorLabel.Text = "Cursor (" + x.ToString("F1") + ", " + y.ToString("F2") + ")";
        }

        /// <summary>
        /// May be raised on another thread. Invoke runs it again on the UI thread and blocks the
        /// caller until that run is done.
        /// </summary>
        private void OnNewData(LogDataList paramsList)
        {
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    DataLogger.NewDataDelegate newDataDelegate = new DataLogger.NewDataDelegate(OnNewData);
                    this.Invoke(newDataDelegate, paramsList);
                }
            }
            else
            {
                // A whole batch whose timestamp year is 2000 or earlier is ignored, including a
                // default DateTime.
                if (paramsList != null && paramsList.timeStamp.Year > 2000)
                {
                    onNewDataRunning = true;
                    DateTime dt = paramsList.timeStamp.ToLocalTime();
                    foreach (LogData dataLog in paramsList)
                    {
                        if (dataLog.dataValid)
                        {
                            switch (dataLog.param)
                            {
                                // Each control is updated only when the value is in its range,
                                // since NumericUpDown and TrackBar throw otherwise. For example,
                                // md 10500 with mdMax 10000 gives 105%, and none of the three
                                // controls changes. The cast truncates, so 2599 gives 25.
                                case "MD":
                                    md = dataLog.data;
                                    mdPercent = (int)(100.0 * md / mdMax);
                                    if (mdUpDown.Minimum <= (decimal)md && mdUpDown.Maximum >= (decimal)md)
                                    {
                                        mdUpDown.Value = (decimal)md;
                                    }
                                    if (percentUpDown.Minimum <= mdPercent && percentUpDown.Maximum >= mdPercent)
                                    {
                                        percentUpDown.Value = mdPercent;
                                    }
                                    if (trackBar.Minimum <= mdPercent && trackBar.Maximum >= mdPercent)
                                    {
                                        trackBar.Value = mdPercent;
                                    }
                                    break;
                                // mdpPercent stays unrounded. Later UP or EXTP readings are
                                // plotted at this value, and it stays 0 until the first MDP
                                // arrives.
                                case "MDP":
                                    mdp = dataLog.data;
                                    mdpPercent = 100.0f * mdp / mdMax;
                                    latestX[0] = mdpPercent;
                                    thermaTrackY.Add(mdpPercent);
                                    thermaTrackX.Add(dt);
                                    thermaTrackGraphControl.SetArea();
                                    thermaTrackGraphControl.Invalidate();
                                    break;
                                // Lowering mdUpDown.Maximum below its Value makes the control
                                // reduce Value to the new Maximum. Its ValueChanged sends nothing
                                // because the flag is set.
                                case "MDMAX":
                                    mdMax = dataLog.data;
                                    mdPercent = (int)(100.0 * md / mdMax);
                                    if (trackBar.Minimum <= mdPercent && trackBar.Maximum >= mdPercent)
                                    {
                                        trackBar.Value = mdPercent;
                                    }
                                    mdUpDown.Maximum = (decimal)mdMax;
                                    if (percentUpDown.Minimum <= mdPercent && percentUpDown.Maximum >= mdPercent)
                                    {
                                        percentUpDown.Value = mdPercent;
                                    }
                                    break;
                                // The device's report overrides the button text set by
                                // optimizeButton_Click.
                                case "DOP":
                                    optimizing = (int)dataLog.data;
                                    if (optimizing == 0)
                                    {
                                        optimizeButton.Text = "Optimize";
                                    }
                                    else
                                    {
                                        optimizeButton.Text = "Cancel";
                                    }
                                    break;
                                // Taken only when the external meter is not selected. Each reading
                                // updates the marker's power and adds one XY point and one time
                                // point.
                                case "UP":
                                    internalPower = dataLog.data;
                                    if (!externalPowerCheckBox.Checked)
                                    {
                                        latestY[0] = internalPower;
                                        x.Add(mdpPercent);
                                        y.Add(internalPower);
                                        xyGraphControl.SetArea();
                                        xyGraphControl.Invalidate();

                                        powerY.Add(internalPower);
                                        powerX.Add(dt);
                                        powerGraphControl.SetArea();
                                        powerGraphControl.Invalidate();
                                    }
                                    break;
                                // Mirrors the UP case, but only when the external meter checkbox
                                // is checked.
                                case "EXTP":
                                    externalPower = dataLog.data;
                                    if (externalPowerCheckBox.Checked)
                                    {
                                        latestY[0] = externalPower;
                                        x.Add(mdpPercent);
                                        y.Add(externalPower);
                                        xyGraphControl.SetArea();
                                        xyGraphControl.Invalidate();

                                        powerY.Add(externalPower);
                                        powerX.Add(dt);
                                        powerGraphControl.SetArea();
                                        powerGraphControl.Invalidate();
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    onNewDataRunning = false;
                }
            }
        }

        /// <summary>
        /// Starting needs Transaction to return true and an empty reply. A non-empty reply is shown
        /// in the error box. Cancelling sends DOP=0 without reading a reply and resets the button
        /// at once.
        /// </summary>
        private void optimizeButton_Click(object sender, EventArgs e)
        {
            if (optimizing == 0)
            {
                string response;
                if (dataLogger.iSerial.Transaction("DOP=1", out response) && response == "")
                {
                    optimizeButton.Text = "Cancel";
                    optimizing = 1;
                }
                else
                {
                    if (response != "")
                    {
                        MessageBox.Show(this, "Could not start the optimizer\r\nThe laser replied with\r\n" + response,
                            "Optimize ThermaTrack", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, "Could not start the optimizer", "Optimize ThermaTrack", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                dataLogger.iSerial.SendCommand("DOP=0");
                optimizeButton.Text = "Optimize";
                optimizing = 0;
            }
        }

        /// <summary>
        /// The lists are emptied in place, so the charts still hold the same instances. The
        /// latest-point marker lists are kept.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            x.Clear();
            y.Clear();
            thermaTrackX.Clear();
            thermaTrackY.Clear();
            powerX.Clear();
            powerY.Clear();

            thermaTrackGraphControl.Invalidate();
            powerGraphControl.Invalidate();
            xyGraphControl.Invalidate();
            cursorLabel.Text = "";
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The local md hides the field. For example, 37% with mdMax 10000 gives "MD=3700". The
        /// field changes only when the device reports MD.
        /// </summary>
        private void trackBar_Scroll(object sender, EventArgs e)
        {
            float md = trackBar.Value * 0.01f * mdMax;
            string command = "MD=" + md.ToString("F0");
            dataLogger.iSerial.SendCommand(command);
        }

        /// <summary>
        /// Uses integer math, multiplying before dividing, and truncates mdMax. For example, track
        /// bar 25 and mdMax 10000 give (20 * 10000) / 100 = 2000. The result is clamped at 0.
        /// </summary>
        private void largeStepLeftButton_Click(object sender, EventArgs e)
        {
            int val = trackBar.Value;
            val -= 5;
            val *= (int)mdMax;
            val /= 100;
            if (val < 0)
            {
                val = 0;
            }

            string command = "MD=" + val.ToString();
            dataLogger.iSerial.SendCommand(command);
        }

        /// <summary>
        /// Same as the large step, with one percent instead of five. For example, 0% gives -1 *
        /// mdMax / 100, which is clamped to 0.
        /// </summary>
        private void stepLeftButton_Click(object sender, EventArgs e)
        {
            int val = trackBar.Value;
            val--;
            val *= (int)mdMax;
            val /= 100;
            if (val < 0)
            {
                val = 0;
            }

            string command = "MD=" + val.ToString();
            dataLogger.iSerial.SendCommand(command);
        }

        /// <summary>
        /// At 100% with mdMax 10000 this gives 10100, which is clamped to 10000.
        /// </summary>
        private void stepRightButton_Click(object sender, EventArgs e)
        {
            int val = trackBar.Value;
            val++;
            val *= (int)mdMax;
            val /= 100;
            if (val > (int)mdMax)
            {
                val = (int)mdMax;
            }

            string command = "MD=" + val.ToString();
            dataLogger.iSerial.SendCommand(command);
        }

        /// <summary>
        /// Five percent up, clamped to the truncated mdMax just as in the single step.
        /// </summary>
        private void largeStepRightButton_Click(object sender, EventArgs e)
        {
            int val = trackBar.Value;
            val += 5;
            val *= (int)mdMax;
            val /= 100;
            if (val > (int)mdMax)
            {
                val = (int)mdMax;
            }

            string command = "MD=" + val.ToString();
            dataLogger.iSerial.SendCommand(command);
        }

        /// <summary>
        /// Sends the whole-number value only for user edits.
        /// </summary>
        private void mdUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning)
            {
                string command = "MD=" + mdUpDown.Value.ToString("F0");
                dataLogger.iSerial.SendCommand(command);
            }
        }

        /// <summary>
        /// Converts the percentage back with the current mdMax. For example, 50 with mdMax 8000
        /// gives "MD=4000".
        /// </summary>
        private void percentUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning)
            {
                float md = (float)percentUpDown.Value * 0.01f * mdMax;
                string command = "MD=" + md.ToString("F0");
                dataLogger.iSerial.SendCommand(command);
            }
        }

        /// <summary>
        /// The height change is split in thirds. Each chart grows by one third, the middle chart
        /// moves down one third and the XY chart moves down two thirds. The power chart stays at
        /// the top. For example, growing by 90 px makes the charts 180 px high, with tops at 12,
        /// 198 and 384.
        /// </summary>
        private void ThermaTrackForm_Resize(object sender, EventArgs e)
        {
            if (originalFormHeight == -1)
            {
                originalFormHeight = this.Height;
                originalChartHeight = this.thermaTrackGraphControl.Height;
                originalThermaTrackChartTop = this.thermaTrackGraphControl.Top;
                originalXyChartTop = this.xyGraphControl.Top;
            }

            int chartHeight = originalChartHeight + (this.Height - originalFormHeight) / 3;
            this.powerGraphControl.Height = chartHeight;
            this.thermaTrackGraphControl.Height = chartHeight;
            this.xyGraphControl.Height = chartHeight;
            this.thermaTrackGraphControl.Top = originalThermaTrackChartTop + (this.Height - originalFormHeight) / 3;
            this.xyGraphControl.Top = originalXyChartTop + 2 * (this.Height - originalFormHeight) / 3;
        }
    }
}
