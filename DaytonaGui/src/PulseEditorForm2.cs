using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DraveLia;

namespace DaytonaGui
{
    /// <summary>
    /// Editor for the pulse waveform.
    /// Also used to view the automatically generated bursts
    /// </summary>
    public partial class PulseEditorForm2 : Form
    {
        // The DataLogger.
        BaseGui.DataLogger dataLogger;

        // Used to enable/disable the advanced features when in service mode
        DaytonaGuiForm daytonaGuiForm;

        // The waveform array
        int[] d;

        // The maximum length of a pulse waveform
        const int maxWaveformLength = 2048;

        // The filename of the current open/saved pulse
        string fileName = "";

        // Sorting of the lookup table
        int sortColumn = 0;
        bool sortAscending = true;

        /// <summary>
        /// True only at Engineering access or above with ?ACCESS above 0. This shows the delay,
        /// ramp and delete controls and leaves the pulse controls unlocked while leveling is
        /// engaged.
        /// </summary>
        bool inServiceMode;

        // Used to stop from updating the waveform pulses/spacing boxes when DrawWaveform()
        // is the procedure updating the waveform
        bool inDrawWaveform;

        /// <summary>
        /// Constructor
        /// </summary>
        public PulseEditorForm2(DaytonaGuiForm daytonaGuiForm)
        {
            // Set the font of this form to the font of the main form (estimation of a good font value)
            this.Font = daytonaGuiForm.Font;

            InitializeComponent();

            dataLogger = daytonaGuiForm.dataLogger;
            this.daytonaGuiForm = daytonaGuiForm;

            // One entry per 4 ns point, each 0 or 1.
            d = new int[maxWaveformLength];

            SetFormTitle();

            // Assume we are not supporting pulse leveling until we detect it
            pulseLevelingGroupBox.Visible = false;

            repRateUpDown.Minimum = daytonaGuiForm.repRateUpDown.Minimum;

            // Short-circuit evaluation means ?ACCESS is queried only at Engineering access or
            // above.
            if (    (daytonaGuiForm.accessLevel >= BaseGui.AccessLevel.Engineering)
                 && (dataLogger.iSerial.GetParam("?ACCESS", out int accessParam))
                 && (accessParam > 0))
            {
                inServiceMode = true;
            }
            else
            {
                inServiceMode = false;
            }

            // Setup the graph
            graphControl.title = "";
            graphControl.xLabel = "Time (ns)";
            graphControl.yMin = 0;
            graphControl.yMax = 1;
            graphControl.xMin = 0;
            graphControl.xMax = 100; // 25 points, each 4 ns long = 100 ns

            lookupTableListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            ReadLookupTable();

            // Get the pulse settings from the laser
            ReadSettings();

            // Update the waveform display with the laser settings
            DisplayWaveform(null);

            // The same revision test in graphControl_MouseClick selects single-point editing. The
            // higher limit applies to the spacing control's MHz value.
            if (daytonaGuiForm.seedRev.CompareTo("AF") >= 0)
            {
                spacingUpDown.Maximum = 83.4m;
            }
            else
            {
                spacingUpDown.Maximum = 35.8m;
            }

            if (!inServiceMode)
            {
                sdparvUpDown.Visible = false;
                sdpwrvUpDown.Visible = false;
                sdparvLabel.Visible = false;
                sdpwrvLabel.Visible = false;
                delayUpDown.Visible = false;
                delayLabel.Visible = false;
                deleteRowButton.Visible = false;

                // Only the column headers are removed, which leaves the first four columns
                // visible. Every row still carries all eight sub-items, and
                // lookupTableListView_SelectedIndexChanged and deleteRowButton_Click read indexes
                // 5–7, so ReadLookupTable must keep adding them.
                lookupTableListView.Columns.RemoveAt(lookupTableListView.Columns.Count - 1);
                lookupTableListView.Columns.RemoveAt(lookupTableListView.Columns.Count - 1);
                lookupTableListView.Columns.RemoveAt(lookupTableListView.Columns.Count - 1);
                lookupTableListView.Columns.RemoveAt(lookupTableListView.Columns.Count - 1);
            }

            // Disabled last because ReadSettings and DisplayWaveform above set control values
            // whose ValueChanged handlers enable Apply. Apply's enabled state also serves as the
            // unapplied-edits flag checked in PulseEditorForm2_FormClosing.
            applyButton.Enabled = false;
        }

        /// <summary>
        /// Sets the form title to reflect the current open pulse
        /// </summary>
        private void SetFormTitle()
        {
            Text = "Pulse Editor";
            if (fileName != "")
            {
                Text += " - " + fileName;
            }
        }

        /// <summary>
        /// Read the lookup table from the laser
        /// </summary>
        private void ReadLookupTable()
        {
            lookupTableListView.Items.Clear();

            // The lookup table is queried only when the major version is above 1 or the minor
            // version is 85 or more. Otherwise the list stays empty.
            if (daytonaGuiForm.dataLoggerMajor > 1 || daytonaGuiForm.dataLoggerMinor >= 85)
            {
                if (dataLogger.iSerial.GetParam("?LOOKUP PLVL", out string lookupTable))
                {
                    if (lookupTable != "No rows found")
                    {
                        foreach (string row in lookupTable.Split(':'))
                        {
                            string[] rowSplit = row.Split(',');
                            // An upper bound of 3 means exactly four fields. Rows with any other
                            // field count are skipped.
                            if (rowSplit.GetUpperBound(0) == 3)
                            {
                                string repRate = rowSplit[0];
                                string pulseWidth = rowSplit[1];
                                string waveformKey = rowSplit[2];
                                string locked = rowSplit[3];

                                StringBuilder sdparParam = new StringBuilder("?SDPARV");
                                sdparParam.Append(':');
                                sdparParam.Append(repRate);
                                sdparParam.Append(':');
                                sdparParam.Append(pulseWidth);
                                sdparParam.Append(':');
                                sdparParam.Append(waveformKey);

                                // A row is listed only if both the SDPARV and the SDPWRV queries
                                // succeed.
                                if (dataLogger.iSerial.GetParam(sdparParam.ToString(), out string sdparv))
                                {
                                    StringBuilder sdpwrvParam = new StringBuilder("?SDPWRV");
                                    sdpwrvParam.Append(':');
                                    sdpwrvParam.Append(repRate);
                                    sdpwrvParam.Append(':');
                                    sdpwrvParam.Append(pulseWidth);
                                    sdpwrvParam.Append(':');
                                    sdpwrvParam.Append(waveformKey);

                                    if (dataLogger.iSerial.GetParam(sdpwrvParam.ToString(), out string sdpwrv))
                                    {
                                        // Get information about this waveform
                                        AnalyzeWaveformkey(waveformKey, null, out _,  out int numPulses, out int delay, out float burstRepRate, out bool burstRepRateValid);

                                        // Add a row
                                        var lvItem = new ListViewItem(repRate);
                                        lvItem.SubItems.Add(pulseWidth);
                                        lvItem.SubItems.Add(numPulses.ToString());
                                        if (burstRepRateValid)
                                        {
                                            lvItem.SubItems.Add(burstRepRate.ToString("F2"));
                                        }
                                        else
                                        {
                                            lvItem.SubItems.Add("N/A");
                                        }
                                        // The delay is in points, and each point is 4 ns.
                                        lvItem.SubItems.Add((delay * 4).ToString());
                                        lvItem.SubItems.Add(sdparv);
                                        lvItem.SubItems.Add(sdpwrv);
                                        lvItem.SubItems.Add(waveformKey);

                                        // Mark this one as the active pulse
                                        if (locked == "1")
                                        {
                                            foreach (ListViewItem.ListViewSubItem item in lvItem.SubItems)
                                            {
                                                item.BackColor = Color.Blue;
                                                item.ForeColor = Color.White;
                                            }
                                        }

                                        lookupTableListView.Items.Add(lvItem);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Setting the sorter sorts the rows immediately, so the index found below is the row's
            // position in the sorted order that EnsureVisible expects.
            lookupTableListView.ListViewItemSorter = new LookupTableItemComparer(sortColumn, sortAscending);

            // Find the active item and scroll it into view
            for (int i = 0; i < lookupTableListView.Items.Count; i++)
            {
                if (lookupTableListView.Items[i].BackColor == Color.Blue)
                {
                    lookupTableListView.EnsureVisible(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Anaylyzes a pulse waveform key
        /// </summary>
        /// <param name="waveformKey">The waveform key (string of hex bytes with no commas or spaces)</param>
        /// <param name="pulseWaveform">An array (of length maxWaveformLength) to return the expanded waveform</param>
        /// <param name="waveformLength">The length of the waveform in points</param>
        /// <param name="pulses">The number of pulses in the waveform</param>
        /// <param name="delay">delay (in points) to the beginning of the pulse waveform</param>
        /// <param name="burstRepRate">The average burst rep rate of the pulse burst</param>
        /// <param name="burstRepRateValid">True if the spacing between all pulses is the
        /// same. False if pulses are not equally spaced</param>
        private void AnalyzeWaveformkey(
            string waveformKey,
            int[] pulseWaveform,
            out int waveformLength,
            out int pulses,
            out int delay,
            out float burstRepRate,
            out bool burstRepRateValid)
        {
            // Pad the end of the waveformKey to a whole number of 32-bit blocks
            string padded = waveformKey;
            // Trailing zeros add no pulses. Example: a 10-digit key becomes 16 digits, which is 2
            // blocks. Blocks past the key stay "00000000". The key may hold at most 512 hex digits
            // (64 blocks), because blocks has only 64 slots.
            int rem = waveformKey.Length % 8;
            if (rem > 0)
            {
                rem = 8 - rem;
                for (int j = 0; j < rem; j++)
                {
                    padded += "0";
                }
            }

            // Convert the waveform to a string array (one element for each 32-bit block)
            var blocks = new string[64];
            for (int j = 0; j < 64; j++)
            {
                blocks[j] = "00000000";
            }
            for (int j = 0; j < padded.Length / 8; j++)
            {
                blocks[j] = padded.Substring(j * 8, 8);

            }

            // Convert the waveform to a bit-by-bit array of pulses, and obtain meta-information about the waveform
            AnalyzeWaveform(blocks, pulseWaveform, out waveformLength, out pulses, out delay, out burstRepRate, out burstRepRateValid);
        }

        /// <summary>
        /// Reads the active pulse-related settings from the laser
        /// and updates the dialog
        /// </summary>
        private void ReadSettings()
        {
            if (dataLogger.iSerial.GetParam("?RR", out int intParam))
            {
                // Values outside a control's range are ignored, and the control keeps its previous
                // value.
                if (intParam >= repRateUpDown.Minimum && intParam <= repRateUpDown.Maximum)
                {
                    repRateUpDown.Value = intParam;
                }
            }

            if (dataLogger.iSerial.GetParam("?PW", out float floatParam))
            {
                if (floatParam >= (float)pulseWidthUpDown.Minimum && floatParam <= (float)pulseWidthUpDown.Maximum)
                {
                    pulseWidthUpDown.Value = (decimal)floatParam;
                }
            }

            // Any reply to ?PLVL means the laser supports leveling. Checked is set before Enabled
            // because CheckedChanged can disable the box when leveling is off, and the Enabled
            // line below must have the final say.
            if (dataLogger.iSerial.GetParam("?PLVL", out intParam))
            {
                // The laser supports pulse leveling,
                // so show that part of the UI.
                pulseLevelingCheckBox.Checked = (intParam == 1);
                pulseLevelingGroupBox.Visible = true;
                pulseLevelingCheckBox.Enabled = pulseLevelingCheckBox.Checked;
            }

            if (dataLogger.iSerial.GetParam("?SDPARVS", out floatParam))
            {
                if (floatParam >= (float)sdparvUpDown.Minimum && floatParam <= (float)sdparvUpDown.Maximum)
                {
                    sdparvUpDown.Value = (decimal)floatParam;
                }
            }

            if (dataLogger.iSerial.GetParam("?SDPWRVS", out floatParam))
            {
                if (floatParam >= (float)sdpwrvUpDown.Minimum && floatParam <= (float)sdpwrvUpDown.Maximum)
                {
                    sdpwrvUpDown.Value = (decimal)floatParam;
                }
            }
        }

        /// <summary>
        /// Reads the current pulse waveform from the laser
        /// </summary>
        /// <param name="pulseWaveform">An array (of length maxWaveformLength) to return the expanded waveform</param>
        /// <param name="waveformLength">The length of the waveform in points</param>
        /// <param name="pulses">The number of pulses in the waveform</param>
        /// <param name="delay">delay (in points) to the beginning of the pulse waveform</param>
        /// <param name="burstRepRate">The average burst rep rate of the pulse burst</param>
        /// <param name="burstRepRateValid">True if the spacing between all pulses is the
        /// same. False if pulses are not equally spaced</param>
        private void ReadWaveform(
            string specificRow,
            int[] pulseWaveform,
            out int waveformLength,
            out int pulses,
            out int delay,
            out float burstRepRate,
            out bool burstRepRateValid)
        {
            waveformLength = 0;
            pulses = 0;
            delay = 0;
            burstRepRate = 0;
            burstRepRateValid = false;

            if (dataLogger.iSerial.Transaction("?WVE" + specificRow, out string wave))
            {
                string[] blocks = wave.Split(' ');

                // The reply must be exactly 64 space-separated blocks. Otherwise the outputs stay
                // at zero and pulseWaveform keeps its previous contents.
                if (blocks.GetUpperBound(0) == 63)
                {
                    // Convert the waveform to a bit-by-bit array of pulses, and obtain meta-information about the waveform
                    AnalyzeWaveform(blocks, pulseWaveform, out waveformLength, out pulses, out delay, out burstRepRate, out burstRepRateValid);
                }
            }
        }

        /// <summary>
        /// Analyzes a waveform.
        /// </summary>
        /// <param name="blocks">The waveform, expressed as 32-bit hexidecimal blocks in a string array.</param>
        /// <param name="pulseWaveform">A bit-by-bit array of the expanded waveform</param>
        /// <param name="waveformLength">The length of the waveform in points</param>
        /// <param name="pulses">The number of pulses in the waveform</param>
        /// <param name="delay">delay (in points) to the beginning of the pulse waveform</param>
        /// <param name="burstRepRate">The average burst rep rate of the pulse burst</param>
        /// <param name="burstRepRateValid">True if the spacing between all pulses is the
        /// same. False if pulses are not equally spaced</param>
        private void AnalyzeWaveform(
            string[] blocks,
            int[] pulseWaveform,
            out int waveformLength,
            out int pulses,
            out int delay,
            out float burstRepRate,
            out bool burstRepRateValid)
        {
            bool first = true; // True until we find the first pulse
            bool lastBitWasPulse = false;
            int firstPulse = -1;
            int firstPulseSpacing;
            int priorPulseSpacing = -1;
            burstRepRateValid = true;
            waveformLength = 0;
            pulses = 0;
            delay = 0;

            for (int i = 0; i < 64; i++)
            {
                // A block that does not parse adds nothing to the counts and leaves its 32 entries
                // of pulseWaveform as they were.
                if (    (uint.TryParse(blocks[i], NumberStyles.HexNumber, null, out uint chunk))
                     && (chunk >= 0 && chunk < uint.MaxValue))
                {
                    for (int j = 0; j < 32; j++)
                    {
                        // Points run from the most significant bit down, so the first hex digit
                        // holds points 0–3 of the block; "F0000000" is a pulse on points 0–3. The
                        // uint and int operands are both promoted to long, so testing bit 31 still
                        // gives a positive result.
                        bool isPulse = ((chunk & (1 << (31 - j))) > 0);
                        int bit = (i * 32) + j;

                        if (isPulse)
                        {
                            if (pulseWaveform != null)
                            {
                                pulseWaveform[bit] = 1;
                            }
                            first = false;
                            if (!lastBitWasPulse)
                            {
                                // Count the number of pulses
                                pulses++;

                                if (firstPulse != -1)
                                {
                                    // Spacing between this pulse and the prior pulse
                                    firstPulseSpacing = bit - firstPulse;

                                    // Make sure all pulses are equally spaced from each other
                                    if (priorPulseSpacing != -1)
                                    {
                                        if (priorPulseSpacing != firstPulseSpacing)
                                        {
                                            burstRepRateValid = false;
                                        }
                                    }

                                    priorPulseSpacing = firstPulseSpacing;
                                }
                                firstPulse = bit;
                            }

                            // This is the index of the last pulse point, not a count. A pulse on
                            // points 0–5 gives 5. CountPulsesInWaveform instead returns index + 1.
                            if (bit > waveformLength)
                            {
                                waveformLength = bit;
                            }
                        }
                        else
                        {
                            if (pulseWaveform != null)
                            {
                                pulseWaveform[bit] = 0;
                            }
                            if (first)
                            {
                                // Counts only the zero points before the first pulse. With no
                                // pulse at all, every zero point of the parsed blocks is counted.
                                delay++;
                            }
                        }

                        lastBitWasPulse = isPulse;
                    }
                }
            }

            if (pulses < 2 || !burstRepRateValid)
            {
                burstRepRateValid = false;
                burstRepRate = 0;
            }
            else
            {
                // 4 ns per point = 250 MHz
                burstRepRate = 250f / priorPulseSpacing;
            }
        }

        /// <summary>
        /// Displays the waveform in the dialog.
        /// </summary>
        /// <param name="waveformKey">Optional waveform key to display.
        /// <para>null = display the active waveform</para>
        /// </param>
        private void DisplayWaveform(string waveformKey)
        {
            // Setting pulsesUpDown, spacingUpDown and delayUpDown below would otherwise run
            // DrawWaveform, which regenerates d from the controls and overwrites the waveform just
            // read.
            inDrawWaveform = true;

            int waveformLength, pulses, delay;
            float spacing;
            bool burstRepRateValid;

            if (waveformKey == null)
            {
                // An empty row suffix makes the query "?WVE", which reads the active waveform.
                ReadWaveform("", d, out waveformLength, out pulses, out delay, out spacing, out burstRepRateValid);
            }
            else
            {
                AnalyzeWaveformkey(waveformKey, d, out waveformLength, out pulses, out delay, out spacing, out burstRepRateValid);
            }

            delay *= 4;
            if (delay >= delayUpDown.Minimum && delay <= delayUpDown.Maximum)
            {
                delayUpDown.Value = delay;
            }

            if (pulses >= pulsesUpDown.Minimum && pulses <= pulsesUpDown.Maximum)
            {
                pulsesUpDown.Value = pulses;
            }

            // The burst rate is shown only when all pulses are equally spaced. Otherwise the
            // control keeps its previous value.
            if (burstRepRateValid && (decimal)spacing >= spacingUpDown.Minimum && (decimal)spacing <= spacingUpDown.Maximum)
            {
                spacingUpDown.Value = (decimal)spacing;
            }

            // Leaves two empty points after the last pulse. Example: a last point of 30 gives (30
            // + 2) × 4 = 128 ns. Anything shorter shows 88 ns.
            if (waveformLength > 20)
            {
                graphControl.xMax = (waveformLength + 2) * 4;
            }
            else
            {
                graphControl.xMax = 22 * 4;
            }

            UpdateGraph();

            inDrawWaveform = false;
        }

        /// <summary>
        /// Sets the default waveform
        /// </summary>
        private void SetDefault()
        {
            // Set the first six to one
            for (int i = 0; i < 6; i++)
            {
                d[i] = 1;
            }

            // Set the rest of the bits in the array to zero
            for (int i = 6; i < maxWaveformLength; i++)
            {
                d[i] = 0;
            }

            graphControl.xMax = 100;
            UpdateGraph();
        }

        /// <summary>
        /// Updates the graph based on the waveform in d
        /// </summary>
        private void UpdateGraph()
        {
            int i = 0, j = 0;
            int lastPulse = 0;
            // Two points per sample draw each 4 ns point as a flat step, so 2 × maxWaveformLength
            // entries are needed.
            var x = new double[4 * 1024];
            var y = new double[4 * 1024];

            while (i < maxWaveformLength)
            {
                x[j] = i * 4;
                y[j] = d[i];
                j++;
                x[j] = (i + 1) * 4;
                y[j] = d[i];
                j++;
                if (d[i] == 1)
                {
                    lastPulse = (i + 1) * 4;
                }
                i++;
            }

            // Round the end of the graph up to a convenient scale
            if (lastPulse <= 20)
            {
                lastPulse = 20;
            }
            else if (lastPulse <= 50)
            {
                lastPulse = 50;
            }
            else if (lastPulse <= 100)
            {
                lastPulse = 100;
            }
            else if (lastPulse <= 200)
            {
                lastPulse = 200;
            }
            else if (lastPulse <= 500)
            {
                lastPulse = 500;
            }
            else if (lastPulse <= 1000)
            {
                lastPulse = 1000;
            }
            else if (lastPulse <= 2000)
            {
                lastPulse = 2000;
            }
            else if (lastPulse <= 5000)
            {
                lastPulse = 5000;
            }
            else if (lastPulse <= 10000)
            {
                lastPulse = 10000;
            }

            graphControl.ClearPoints();
            graphControl.SetPoints(x, y, GraphControl.LineStyle.Rectangles, Color.Red, "Waveform");
            graphControl.SetArea(0, lastPulse, 0, 1);
            graphControl.Invalidate();
        }

        /// <summary>
        /// User clicks on the graph
        /// </summary>
        private void graphControl_MouseClick(object sender, MouseEventArgs e)
        {
            // Converts the pixel to ns and then to a point index, flooring so that a click
            // anywhere in 0–3.99 ns selects point 0.
            int x = (int)Math.Floor(graphControl.PixelToX(e.X) / 4.0d);
            if (x >= 0 && x < maxWaveformLength)
            {
                // Revisions that sort at or after "AF" toggle single 4 ns points. Earlier
                // revisions add or remove whole 6-point pulses.
                if (daytonaGuiForm.seedRev.CompareTo("AF") >= 0)
                {
                    // Single pulse editing mode
                    if (d[x] == 0)
                    {
                        d[x] = 1;

                        // Adjust graph area if necessary
                        if (graphControl.xMax < (x + 1) * 4.0d)
                        {
                            graphControl.xMax = (x + 1) * 4.0d;
                        }
                    }
                    else
                    {
                        d[x] = 0;
                    }
                }
                else
                {
                    // 6 spaced pulse editing mode
                    if ( d[x] == 0 )
                    {
                        // The new 6-point pulse goes in only if points x..x+5 are clear and point
                        // x-1 is clear, so it cannot merge with a pulse that ends just before it.
                        // x stays below 2042, which keeps x+5 in range.
                        if (   (x < (maxWaveformLength - 6)) // not off the end of the waveform
                            && ((x == 0) || (d[x-1] == 0)) // not directly after another pulse
                            && ((d[x+1] == 0) && (d[x+2] == 0) && (d[x+3] == 0) && (d[x+4] == 0) && (d[x+5] == 0))) // no adjacent pulses
                        {
                            d[x] = 1;
                            d[x+1] = 1;
                            d[x+2] = 1;
                            d[x+3] = 1;
                            d[x+4] = 1;
                            d[x+5] = 1;

                            // Adjust graph area if necessary
                            if (graphControl.xMax <= (x + 7) * 4.0d)
                            {
                                graphControl.xMax = (x + 7) * 4.0d;
                            }
                        }
                    }
                    else
                    {
                        // Clear all of the adjacent pulses
                        for (int i = x; (i < maxWaveformLength) && (d[i] == 1); i++)
                        {
                            d[i] = 0;
                        }
                        for (int i = x-1; (i >= 0) && (d[i] == 1); i--)
                        {
                            d[i] = 0;
                        }
                    }
                }
                UpdateGraph();
                applyButton.Enabled = true;
            }
        }

        /// <summary>
        /// Draws the waveform, based on the controls
        /// </summary>
        private void DrawWaveform()
        {
            int numPulses = (int)pulsesUpDown.Value;
            double spacing = (double)spacingUpDown.Value;
            // The spacing control holds the burst rate in MHz, so this value is the period in ns.
            // Example: 10 MHz gives 100 ns, which is 25 points.
            double repRate = 1000 / spacing;
            // The delay control is in ns; divide by 4 to get points.
            int delay = (int)delayUpDown.Value / 4;
            int max;
            int i;
            int pulseWidth = 6;
            int pulseSpacing = (int)Math.Round(repRate / 4);

            // Round the spacing to fit on a 4 ns boundary (i.e. 250 MHz)
            spacingUpDown.Value = 1000m / (pulseSpacing * 4m);

            // For a multi-pulse burst whose period is under 7 points, the pulse is narrowed to one
            // point less than the period so that a zero point separates the pulses. Example: a
            // 5-point period gives 4-point pulses. A single pulse keeps 6 points.
            if ((pulseSpacing < 7) && (numPulses > 1) && (pulseSpacing > 1))
            {
                pulseWidth = pulseSpacing - 1;
            }

            // Erase all data in the waveform
            for (i = 0; i < maxWaveformLength; i++)
            {
                d[i] = 0;
            }

            // Draw up to maxWaveformLength pulses or to
            // the last pulse based on the settings.
            max = 0;
            for (int j = 0; j < numPulses; j++)
            {
                // Draw the pulse
                for (i = 0; i < pulseWidth; i++)
                {
                    // Points past the end of d are dropped, so a long burst is cut off at
                    // maxWaveformLength rather than wrapping.
                    if (delay + max < maxWaveformLength)
                    {
                        d[delay + max] = 1;
                        max++;
                    }
                }

                // Draw the low, low part of the repetition
                for (i = 0; i < pulseSpacing - pulseWidth; i++)
                {
                    if (delay + max < maxWaveformLength)
                    {
                        d[delay + max] = 0;
                        max++;
                    }
                }
            }

            // Update the graph and enable the apply button
            UpdateGraph();
            applyButton.Enabled = true;
        }

        /// <summary>
        /// Converts the waveform bit array to an array of byte
        /// values for use in the waveform editor
        /// </summary>
        private int[] ToBytes()
        {
            var w = new int[256];
            int i;

            for (i = 0; i < maxWaveformLength; i++)
            {
                // Packs 8 points per byte, most significant bit first, in the same order
                // AnalyzeWaveform and Open use. Example: points 0–5 set give byte 0 = 0xFC. 2048
                // points fill exactly 256 bytes.
                w[i / 8] += d[i] << (7 - (i % 8));
            }

            return w;
        }

        /// <summary>
        /// Counts the number of pulses in a waveform and calculates certain parameters about those pulses
        /// </summary>
        /// <param name="pulses">Returns the number of pulses in the waveform</param>
        /// <param name="length">The bit index of the end of the last pulse</param>
        /// <param name="narrowestWidth">The width of the narrowest pulse</param>
        private void CountPulsesInWaveform(out int pulses, out int length, out int narrowestWidth)
        {
            int i;
            bool lastBitWasPulse = false;
            int width = 0;
            pulses = 0;
            length = 0;
            narrowestWidth = maxWaveformLength;

            // Widths are recorded at a falling edge. With no pulses, narrowestWidth stays
            // maxWaveformLength and length stays 0.
            for (i = 0; i < maxWaveformLength; i++)
            {
                bool isPulse = (d[i] == 1);
                if (isPulse && !lastBitWasPulse)
                {
                    // Count the number of pulses
                    pulses++;
                }

                if (isPulse)
                {
                    // Record the length of the last pulse in the array of pulses
                    length = i + 1;
                    width++;
                }

                if (!isPulse && lastBitWasPulse)
                {
                    // Record the narrowest pulse in the waveform
                    if (width < narrowestWidth)
                    {
                        narrowestWidth = width;
                    }

                    width = 0;
                }

                lastBitWasPulse = isPulse;
            }
        }

        private void sdparvUpDown_ValueChanged(object sender, EventArgs e)
        {
            applyButton.Enabled = true;
        }

        private void sdparvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void sdparvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void sdpwrUpDown_ValueChanged(object sender, EventArgs e)
        {
            applyButton.Enabled = true;
        }

        private void sdpwrvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void sdpwrvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void pulseLevelingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            applyButton.Enabled = true;

            // Outside of service mode, the pulse controls are locked
            // while pulse leveling is engaged
            if (!inServiceMode)
            {
                // When leveling is off, the box is disabled, so outside service mode leveling can
                // be re-engaged only by selecting a lookup row.
                if (pulseLevelingCheckBox.Checked)
                {
                    repRateUpDown.Enabled = false;
                    pulseWidthUpDown.Enabled = false;
                    pulsesUpDown.Enabled = false;
                    spacingUpDown.Enabled = false;

                    // The controls cannot be changed once pulse leveling is engaged.
                    // They need to be greyed out
                    repRateUpDown.Increment = 0.0m;
                    pulseWidthUpDown.Increment = 0.0m;
                    pulsesUpDown.Increment = 0.0m;
                    spacingUpDown.Increment = 0.0m;
                }
                else
                {
                    repRateUpDown.Enabled = true;
                    pulseWidthUpDown.Enabled = true;
                    pulsesUpDown.Enabled = true;
                    spacingUpDown.Enabled = true;

                    pulseLevelingCheckBox.Enabled = false;

                    // These must match the increments set in the designer.
                    repRateUpDown.Increment = 100m;
                    pulseWidthUpDown.Increment = 1m;
                    pulsesUpDown.Increment = 1m;
                    spacingUpDown.Increment = 4m;
                }
            }
        }

        /// <summary>
        /// Event handler for the apply button
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {

            // The waveform needs to be transfered and committed to memory only when the laser
            // model is not in the Configuring state

            if (    (dataLogger.iSerial.GetParam("?ST", out string reply)
                 && (reply != "Configuring")))
            {
                CountPulsesInWaveform(out _, out int waveformLength, out int narrowestWidth);

                float repRate = (float)repRateUpDown.Value;
                float pulseWidth = (float)pulseWidthUpDown.Value;

                // Figure out the longest waveform we can have for this rep rate
                int maximumSettablePulseWidth = (1000000 / (2 * (int)Math.Ceiling(repRate))) + 24; // Half the period (in ns) + extra for integrator time

                if (waveformLength * 4 <= maximumSettablePulseWidth)
                {
                    // Can't have too short of a pulse width for the window that the user has now selected
                    if ((narrowestWidth >= 6)
                         ||
                        ((narrowestWidth == 5) && (pulseWidth <= 17))
                        ||
                        ((narrowestWidth == 4) && (pulseWidth <= 13))
                        ||
                        ((narrowestWidth == 3) && (pulseWidth <= 9))
                        ||
                        ((narrowestWidth == 2) && (pulseWidth <= 5)))
                    {
                        if (dataLogger.iSerial.GetMutex())
                        {
                            bool success = true;

                            // Allow up to 10 seconds for each reply
                            int priorReadTimeout = dataLogger.iSerial.ReadTimeout;
                            // The previous timeout is restored before ReadSettings, so the
                            // read-back runs with the normal timeout while still holding the
                            // mutex.
                            dataLogger.iSerial.ReadTimeout = 10 * 1000;

                            // Clear the current waveform
                            success &= dataLogger.iSerial.Transaction("WVCLR", out reply);
                            if (!success)
                            {
                                MessageBox.Show(this, "Failed to send the WVCLR command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                if (reply != "")
                                {
                                    success = false;
                                    MessageBox.Show(this, "Failed to send the WVCLR command.\r\nLaser replied with, \"" + reply + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            if (success)
                            {
                                // Convert the 2048 bits of the waveform
                                // to 64 blocks of 8 hex digits in order to send it to the laser for execution
                                int[] blocks = ToBytes();

                                for (int i = 0; i < 64; i++)
                                {
                                    string block = "";
                                    for (int j = 0; j < 4; j++)
                                    {
                                        block += blocks[i * 4 + j].ToString("X2");
                                    }

                                    // Only send non-blank blocks
                                    if (block != "00000000")
                                    {
                                        // i is the block index 0–63, which matches the block order
                                        // written by Save.
                                        block = "WV:" + i.ToString() + "," + block;
                                        success &= dataLogger.iSerial.Transaction(block, out reply);
                                        if (!success)
                                        {
                                            MessageBox.Show(this, "Failed to send the WV command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }

                                        if (reply != "")
                                        {
                                            success = false;
                                            MessageBox.Show(this, "Failed to send the WV command.\r\nLaser replied with, \"" + reply + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                    }
                                }
                            }

                            if (success)
                            {
                                success &= dataLogger.iSerial.Transaction("WVLD,NOCFG", out reply);
                                if (!success)
                                {
                                    MessageBox.Show(this, "Failed to send the WVLD command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    if (reply != "")
                                    {
                                        success = false;
                                        MessageBox.Show(this, "Failed to send the WVLD command.\r\nLaser replied with, \"" + reply + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        applyButton.Enabled = false;
                                    }
                                }
                            }

                            // Turn pulse leveling off before sending the other settings
                            if (success && !(pulseLevelingCheckBox.Checked))
                            {
                                success &= dataLogger.iSerial.Transaction("PLVL=0,NOCFG", out reply);
                                if (!success)
                                {
                                    MessageBox.Show(this, "Failed to send the PLVL command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    if (reply != "")
                                    {
                                        success = false;
                                        MessageBox.Show(this, "Failed to send the PLVL command.\r\nLaser replied with, \"" + reply + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                            if (success)
                            {
                                success &= dataLogger.iSerial.Transaction("RR=" + repRate.ToString("F0") + ",NOCFG", out reply);
                                if (!success)
                                {
                                    MessageBox.Show(this, "Failed to send the RR command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    if (reply != "")
                                    {
                                        success = false;
                                        MessageBox.Show(this, "Failed to send the RR command.\r\nLaser replied with, \"" + reply + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                            if (success)
                            {
                                success &= dataLogger.iSerial.Transaction("PW=" + pulseWidth.ToString("F1", CultureInfo.InvariantCulture) + ",NOCFG", out reply);
                                if (!success)
                                {
                                    MessageBox.Show(this, "Failed to send the PW command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    if (reply != "")
                                    {
                                        success = false;
                                        MessageBox.Show(this, "Failed to send the PW command.\r\nLaser replied with, \"" + reply + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }

                            // Turn pulse leveling on after the other settings have been sent
                            if (success && pulseLevelingCheckBox.Checked)
                            {
                                success &= dataLogger.iSerial.Transaction("PLVL=1,NOCFG", out reply);
                                if (!success)
                                {
                                    MessageBox.Show(this, "Failed to send the PLVL command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    if (reply != "")
                                    {
                                        success = false;
                                        MessageBox.Show(this, "Failed to send the PLVL command.\r\nLaser replied with, \"" + reply + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }

                            if (success)
                            {
                                success &= dataLogger.SetParam("SDPARV", "SDPARVS", sdparvUpDown.Value, "F3");
                            }

                            if (success)
                            {
                                // Reached only if the SDPARV step succeeded.
                                success &= dataLogger.SetParam("SDPWRV", "SDPWRVS", sdpwrvUpDown.Value, "F3");
                            }

                            if (success)
                            {
                                // Commit the changes to flash
                                success &= dataLogger.iSerial.Transaction("CFG", out reply);
                            }

                            dataLogger.iSerial.ReadTimeout = priorReadTimeout;

                            // Read the settings back from the laser in order to make sure they are valid
                            ReadSettings();

                            dataLogger.iSerial.ReleaseMutex();
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "The waveform repetition rate is too high for the active pulse width.\r\nPlease reduce the waveform repetition rate, or decrease the pulse width", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this, "This waveform is too long for the active rep rate", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The table is re-read even when validation rejected the waveform.
                ReadLookupTable();
            }
            else
            {
                MessageBox.Show(this, "Please wait for the laser to finish configuring", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Pulse waveforms (*.pulse)|*.pulse";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Open(openFileDialog.FileName);
                    SetFormTitle();
                    applyButton.Enabled = true;
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Open Pulse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex) when (ex is FormatException || ex is ArgumentOutOfRangeException)
                {
                    MessageBox.Show(ex.Message, "Open Pulse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Pulse waveforms (*.pulse)|*.pulse";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Save(saveFileDialog.FileName);
                    SetFormTitle();
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Save Pulse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Saves a pulse waveform
        /// </summary>
        private void Save(string fileName)
        {
            var w = new StreamWriter(fileName);
            int[] blocks;
            int i, j;
            string enc;

            // Convert the 2048 bits of the waveform to 64 blocks of 8 hex digits in order to save it as a file
            blocks = ToBytes();

            // Output the blocks (32 bits of pulse data per line)
            for (i = 0; i < 64; i++)
            {
                enc = "";

                for (j = 0; j < 4; j++)
                {
                    enc += blocks[(i * 4) + j].ToString("X2");
                }

                w.WriteLine(enc);
            }

            w.Close();
            w.Dispose();

            this.fileName = fileName;
        }

        /// <summary>
        /// Reads a PulseTailor waveform from a file
        /// </summary>
        private void Open(string fileName)
        {
            // The waveform is cleared before reading, so points not set by the file end up as
            // zero.
            var w = new StreamReader(fileName);
            int maxUseful = 0;
            int block = 0;
            int i, j;
            bool success = true;
            string line;

            // Clear the waveform
            for (i = 0; i < maxWaveformLength; i++)
            {
                d[i] = 0;
            }

            // Load the waveform from the file
            line = w.ReadLine();
            while ((line != null) && success && block < 64)
            {
                // Reads the first 8 characters of each line as 4 bytes, with the most significant
                // bit first. Lines past the 64th are ignored. A non-hex pair throws
                // FormatException, which openButton_Click reports.
                for (i = 0; i < 4; i++)
                {
                    var v = int.Parse(line.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);

                    for (j = 0; j < 8; j++)
                    {
                        if ((v & (128 >> j)) > 0)
                        {
                            d[(block * 32) + (i * 8) + j] = 1;
                            // This is the index of the last set point, which is converted to ns
                            // below.
                            maxUseful = (block * 32) + (i * 8) + j;
                        }
                    }
                }

                block++;
                line = w.ReadLine();
            }

            w.Close();
            w.Dispose();

            this.fileName = fileName;

            // Set the scale of the graph (i.e. to size of the waveform)
            maxUseful *= 4;
            maxUseful += 20; // 5 visual "blank" pulses are dislpayed on the graph
            // The graph is only ever widened here, never narrowed.
            if (graphControl.xMax < maxUseful)
            {
                graphControl.xMax = maxUseful;
            }

            // Update the graph
            UpdateGraph();
        }

        private void PulseEditorForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Apply being enabled means edits have not yet been sent to the laser.
            if (applyButton.Enabled)
            {
                if (MessageBox.Show(this, "You have made edits which have not been applied.\r\nAre you sure you want to close this form?", "Pulse Editor", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            ReadLookupTable();
            // Get the pulse settings from the laser
            ReadSettings();

            // Update the waveform display with the laser settings
            DisplayWaveform(null);

            // Cleared last because the reloads above fire ValueChanged handlers that enable Apply.
            applyButton.Enabled = false;
        }

        private void lookupTableListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lookupTableListView.SelectedIndices.Count > 0)
            {
                int index = lookupTableListView.SelectedIndices[0];
                // Sub-items 5, 6 and 7 hold the amplitude ramp, the width ramp and the waveform
                // key, as added in ReadLookupTable. DisplayWaveform guards the pulse controls, so
                // the row's waveform is not overwritten by DrawWaveform.
                repRateUpDown.Value = decimal.Parse(lookupTableListView.Items[index].Text);
                pulseWidthUpDown.Value = decimal.Parse(lookupTableListView.Items[index].SubItems[1].Text);
                sdparvUpDown.Value = decimal.Parse(lookupTableListView.Items[index].SubItems[5].Text);
                sdpwrvUpDown.Value = decimal.Parse(lookupTableListView.Items[index].SubItems[6].Text);
                DisplayWaveform(lookupTableListView.Items[index].SubItems[7].Text);
                // Checking the box fires CheckedChanged, which locks the pulse controls outside
                // service mode. Enabled is then forced true.
                pulseLevelingCheckBox.Checked = true;
                pulseLevelingCheckBox.Enabled = pulseLevelingCheckBox.Checked;
                applyButton.Enabled = true;
            }
        }

        private void pulsesUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!inDrawWaveform)
            {
                DrawWaveform();
            }
        }

        private void spacingUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!inDrawWaveform)
            {
                DrawWaveform();
            }
        }

        private void delayUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!inDrawWaveform)
            {
                DrawWaveform();
            }
        }

        private void lookupTableListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == sortColumn)
            {
                // Reverse the current sort direction for this column.
                sortAscending = !sortAscending;
            }
            else
            {
                // Sort on the new column.
                sortColumn = e.Column;
                sortAscending = true;
            }

            // Set the ListViewItemSorter property to a new LookupTableItemComparer
            // object.
            lookupTableListView.ListViewItemSorter = new LookupTableItemComparer(sortColumn, sortAscending);
        }

        private void deleteRowButton_Click(object sender, EventArgs e)
        {
            if (lookupTableListView.SelectedIndices.Count > 0)
            {
                if (MessageBox.Show("Are you sure you want to delete this row?", "Pulse Editor", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    int index = lookupTableListView.SelectedIndices[0];
                    // The row is identified by rep rate, pulse width and waveform key, prefixed
                    // with the logger's serial number.
                    string command = "DELROW:" + dataLogger.serialNumber + ":" + lookupTableListView.Items[index].SubItems[0].Text + ":" + lookupTableListView.Items[index].SubItems[1].Text + ":" + lookupTableListView.Items[index].SubItems[7].Text;
                    string resp = "";
                    if (dataLogger.iSerial.Transaction(command, out resp) && resp=="")
                    {
                        lookupTableListView.Items.RemoveAt(index);
                        // We removed one row so refresh everything
                        refreshButton_Click(null, null);
                    }
                    else
                    {
                        if (resp!="")
                        {
                            MessageBox.Show("Failed to delete the row. The laser replied with:\r\n" + resp, "Lookup Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        private void repRateUpDown_ValueChanged(object sender, EventArgs e)
        {
            applyButton.Enabled = true;
        }

        private void pulseWidthUpDown_ValueChanged(object sender, EventArgs e)
        {
            applyButton.Enabled = true;
        }

        private void lookupTableListView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 3 is what Ctrl+C produces in KeyPress.
            if (e.KeyChar == 3) //ctrl+c
            {
                lookupTableListView.CopyToClipboard();
                e.Handled = true;
            }
        }

        private void defaultButton_Click(object sender, EventArgs e)
        {
            // Each assignment that changes a value redraws the burst through its ValueChanged
            // handler. An assignment that leaves the value unchanged raises nothing.
            pulsesUpDown.Value = 1;
            delayUpDown.Value = 0;
            pulseLevelingCheckBox.Checked = false;
            spacingUpDown.Value = 10.0m; // 10MHz
        }
    }
}
