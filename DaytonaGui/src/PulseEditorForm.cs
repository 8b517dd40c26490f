/*
 * Lets the user view and edit a digital pulse waveform of 2048 on/off samples, each drawn as a 4
 * ns slot, and move it between the laser, .pulse files and the screen. The shared array d holds
 * the waveform. ReadFromLaser, Open, SetDefault, setPulsesButton_Click and graph clicks write it.
 * ToBytes, Save, CountPulsesInWaveform and applyButton_Click read it, and each writer ends by
 * calling UpdateGraph. The laser reply and the files both pack samples as 64 words of 32 bits,
 * with the earliest sample in the most significant bit. An enabled Apply button marks edits the
 * laser has not accepted: edits and file opens enable it, a fully accepted upload disables it, and
 * closing the form checks it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BaseGui;
using DraveLia;

namespace DaytonaGui
{
    public class PulseEditorForm : Form
    {
        /// <summary>
        /// Taken from the main form; its iSerial link carries every laser query and upload made
        /// here.
        /// </summary>
        private DataLogger dataLogger;
        /// <summary>
        /// Kept for its seedRev, which chooses the rep rate ceiling and which editing rules graph
        /// clicks follow.
        /// </summary>
        private DaytonaGuiForm daytonaGuiForm;
        /// <summary>
        /// Empty until a file is opened or saved; SetFormTitle shows it and the save dialog starts
        /// from it.
        /// </summary>
        private String fileName = "";
        /// <summary>
        /// Waveform samples, one per 4 ns slot, each 0 or 1; index i covers 4*i to 4*(i+1) ns. It
        /// is sized to 2048 in the constructor, and every loop here assumes that length.
        /// </summary>
        private int[] d;
        #region Designer Code
        private System.ComponentModel.IContainer components = null;
        private DraveLia.GraphControl graphControl;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button defaultButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown pulsesUpDown;
        private System.Windows.Forms.Button setPulsesButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown spacingUpDown;
        private System.Windows.Forms.Button refreshButton;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.graphControl = new DraveLia.GraphControl();
            this.openButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.defaultButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.spacingUpDown = new System.Windows.Forms.NumericUpDown();
            this.pulsesUpDown = new System.Windows.Forms.NumericUpDown();
            this.setPulsesButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spacingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulsesUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // graphControl
            // 
            this.graphControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.graphControl.BlackBackground = false;
            this.graphControl.Location = new System.Drawing.Point(12, 12);
            this.graphControl.Name = "graphControl";
            this.graphControl.ShowGrid = true;
            this.graphControl.Size = new System.Drawing.Size(237, 209);
            this.graphControl.TabIndex = 0;
            this.graphControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.graphControl_MouseClick);
            // 
            // openButton
            // 
            this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.openButton.Location = new System.Drawing.Point(12, 227);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(75, 23);
            this.openButton.TabIndex = 1;
            this.openButton.Text = "Open...";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveButton.Location = new System.Drawing.Point(93, 227);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Save...";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.applyButton.Enabled = false;
            this.applyButton.Location = new System.Drawing.Point(255, 227);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 1;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(336, 227);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.defaultButton);
            this.groupBox1.Location = new System.Drawing.Point(255, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(156, 50);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Default";
            // 
            // defaultButton
            // 
            this.defaultButton.Location = new System.Drawing.Point(38, 19);
            this.defaultButton.Name = "defaultButton";
            this.defaultButton.Size = new System.Drawing.Size(75, 23);
            this.defaultButton.TabIndex = 1;
            this.defaultButton.Text = "Default";
            this.defaultButton.UseVisualStyleBackColor = true;
            this.defaultButton.Click += new System.EventHandler(this.defaultButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.spacingUpDown);
            this.groupBox2.Controls.Add(this.pulsesUpDown);
            this.groupBox2.Controls.Add(this.setPulsesButton);
            this.groupBox2.Location = new System.Drawing.Point(255, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(156, 103);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Multi Pulse";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Rep Rate (MHz)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Pulses";
            // 
            // spacingUpDown
            // 
            this.spacingUpDown.DecimalPlaces = 2;
            this.spacingUpDown.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spacingUpDown.Location = new System.Drawing.Point(96, 46);
            this.spacingUpDown.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.spacingUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.spacingUpDown.Name = "spacingUpDown";
            this.spacingUpDown.Size = new System.Drawing.Size(54, 20);
            this.spacingUpDown.TabIndex = 2;
            this.spacingUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // pulsesUpDown
            // 
            this.pulsesUpDown.Location = new System.Drawing.Point(96, 20);
            this.pulsesUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pulsesUpDown.Name = "pulsesUpDown";
            this.pulsesUpDown.Size = new System.Drawing.Size(54, 20);
            this.pulsesUpDown.TabIndex = 2;
            this.pulsesUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // setPulsesButton
            // 
            this.setPulsesButton.Location = new System.Drawing.Point(38, 72);
            this.setPulsesButton.Name = "setPulsesButton";
            this.setPulsesButton.Size = new System.Drawing.Size(75, 23);
            this.setPulsesButton.TabIndex = 1;
            this.setPulsesButton.Text = "Set";
            this.setPulsesButton.UseVisualStyleBackColor = true;
            this.setPulsesButton.Click += new System.EventHandler(this.setPulsesButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshButton.Location = new System.Drawing.Point(174, 227);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(75, 23);
            this.refreshButton.TabIndex = 1;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // PulseEditorForm
            // 
            this.AcceptButton = this.applyButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(423, 262);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.graphControl);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(439, 300);
            this.Name = "PulseEditorForm";
            this.Text = "Pulse Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PulseEditorForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spacingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulsesUpDown)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public PulseEditorForm(DaytonaGuiForm daytonaGuiForm)
        {
            // The main form's font is set before the controls are created, so child controls that
            // set no font of their own take it from this form.
            this.Font = daytonaGuiForm.Font;

            InitializeComponent();
            dataLogger = daytonaGuiForm.dataLogger;
            this.daytonaGuiForm = daytonaGuiForm;
            // Allocated before ReadFromLaser, which writes into it; if that read fails the
            // waveform stays all zero.
            d = new int[2048];
            SetFormTitle();
            graphControl.title = "";
            graphControl.xLabel = "Time (ns)";
            graphControl.yMin = 0;
            graphControl.yMax = 1;
            graphControl.xMin = 0;
            graphControl.xMax = 100;
            // Opening the editor queries the laser at once, so the form starts by showing the
            // waveform the laser reports.
            ReadFromLaser();
            // A seedRev that compares at or above "AF" through String.CompareTo gets the higher
            // ceiling; graphControl_MouseClick uses the same test to pick its editing rules.
            if (daytonaGuiForm.seedRev.CompareTo("AF") >= 0)
                spacingUpDown.Maximum=(decimal)83.4;
            else
                spacingUpDown.Maximum = (decimal)35.8;
        }
        /// <summary>
        /// Sets the title of the form, showing the file name currently being edited
        /// </summary>
        private void SetFormTitle()
        {
            this.Text = "Pulse Editor";
            if (fileName != "") this.Text += " - " + fileName;
        }

        #region Communication with Laser
        /// <summary>
        /// Read the waveform from the laser, and display it in the window
        /// </summary>
        private void ReadFromLaser()
        {
            String response;
            // Counts samples, not ns; starting at 20 keeps the axis at least (20+2)*4 = 88 ns,
            // while a last high sample at index 40 gives 168 ns.
            int xMax = 20;
            // Any reply other than exactly 64 space-separated fields leaves d unchanged, but the
            // graph is still redrawn.
            if (dataLogger.iSerial.Transaction("?WVE", out response))
            {
                String[] vals = response.Split(' ');
                if (vals.GetUpperBound(0) == 63)
                {
                    for (int s = 0; s < 64; s++)
                    {
                        uint w;
                        // A word that fails to parse leaves its 32 samples as they were.
                        if (uint.TryParse(vals[s], NumberStyles.HexNumber, null, out w) && w >= 0 && w < uint.MaxValue)
                        {
                            for (int i = 0; i < 32; i++)
                            {
                                // Bit 31 is the earliest sample: bit 31-i of word s maps to sample
                                // s*32+i, so word 1 with only its top bit set marks sample 32.
                                bool val = (w & (1 << (31 - i))) > 0;
                                int j = s * 32 + i;
                                if (val)
                                {
                                    d[j] = 1;
                                    if (j > xMax) xMax = j;
                                }
                                else
                                    d[j] = 0;
                            }
                        }
                    }
                }
            }
            graphControl.xMax = (xMax + 2) * 4;
            UpdateGraph();
        }
        #endregion

        #region Communicaiton with Files
        /// <summary>
        /// Sets the pulses to a default configuration; 6 high samples, with all remaining samples low
        /// </summary>
        private void SetDefault()
        {
            // Six high samples span 0 to 24 ns, so the 100 ns axis shows the whole pulse.
            for (int i = 0; i < 6; i++) d[i] = 1;
            for (int i = 6; i < 2048; i++) d[i] = 0;
            graphControl.xMax = 100;
            UpdateGraph();
        }
        /// <summary>
        /// Write the digital waveform to a file, to be imported later on
        /// </summary>
        /// <param name="fileName"></param>
        private void Save(String fileName)
        {
            // Each of the 64 lines holds four packed bytes as eight uppercase hex digits, the
            // layout Open reads back; exceptions are left to the caller.
            StreamWriter sr = new StreamWriter(fileName);
            int[] bytes = ToBytes();
            for (int i = 0; i < 64; i++)
            {
                String line = "";
                for (int j = 0; j < 4; ++j)
                    line += bytes[(i * 4 + j)].ToString("X2");
                sr.WriteLine(line);
            }
            sr.Close();
            sr.Dispose();
            // Recorded only after the write completes, so a save that throws keeps the earlier
            // name and title.
            this.fileName = fileName;
        }
        /// <summary>
        /// Load a digital waveform from a file, generated by this program in a previous invocation
        /// </summary>
        /// <param name="fileName"></param>
        private void Open(String fileName)
        {
            StreamReader sr = new StreamReader(fileName);
            int line = 0;
            int xMax = 0;
            bool b = true;
            String s;
            // Cleared first so samples past the last line in the file end up low.
            for (int i = 0; i < 2048; i++)
                d[i] = 0;
            s = sr.ReadLine();
            // Reading stops at end of file or after 64 lines; later lines are ignored.
            while (s != null & b && line < 64)
            {
                for (int j = 0; j < 4; ++j)
                {
                    // Only the first eight characters of a line are read; a shorter line makes
                    // Substring throw ArgumentOutOfRangeException and a non-hex pair throws
                    // FormatException, both caught in openButton_Click.
                    int val = int.Parse(s.Substring(j * 2, 2), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
                    for (int i = 0; i < 8; i++)
                    {
                        if ((val & (1 << (7 - i))) != 0)
                        {
                            int k = line * 32 + j * 8 + i;
                            d[k] = 1;
                            if (k > xMax) xMax = k;
                        }
                    }
                }
                line++;
                s = sr.ReadLine();
            }
            sr.Close();
            sr.Dispose();
            this.fileName = fileName;
            // Turns the last high index into ns plus a 20 ns margin, so sample 72 gives 308; the
            // axis only widens here, never shrinks.
            xMax *= 4;
            xMax += 20;
            if (graphControl.xMax < xMax) graphControl.xMax = xMax;
            UpdateGraph();
        }
        #endregion

        #region Graph Updating
        /// <summary>
        /// Updates the graph, based on the waveform stored in pulses.
        /// Also changes the graph's x-axis, if necessary
        /// </summary>
        private void UpdateGraph()
        {
            int i = 0;
            int j = 0;
            int xMax = 0;

            // Two points per sample draw a step trace: sample i is a flat line at its value from
            // 4*i to 4*(i+1) ns, giving 4096 points.
            double[] x = new double[4096];
            double[] y = new double[4096];
            for (; i < 2048; i++)
            {
                x[j] = i * 4;
                y[j] = d[i];
                j++;
                x[j] = (i + 1) * 4;
                y[j] = d[i];
                j++;
                // Tracks the end time of the last high sample.
                if (d[i] == 1)
                    xMax = (i + 1) * 4;
            }
            // Rounds the end up to the next axis step: a last high sample at index 5 ends at 24 ns
            // and gives 50. The latest end possible is 2048*4 = 8192, so the 10000 step covers
            // every case.
            if (xMax <= 20) xMax = 20;
            else if (xMax <= 50) xMax = 50;
            else if (xMax <= 100) xMax = 100;
            else if (xMax <= 200) xMax = 200;
            else if (xMax <= 500) xMax = 500;
            else if (xMax <= 1000) xMax = 1000;
            else if (xMax <= 2000) xMax = 2000;
            else if (xMax <= 5000) xMax = 5000;
            else if (xMax <= 10000) xMax = 10000;

            // Cleared first so only the current waveform is drawn.
            graphControl.ClearPoints();
            graphControl.SetPoints(x, y, GraphControl.LineStyle.Lines, Color.Red, "Waveform");
            graphControl.SetArea(0, xMax, 0, 1);
            graphControl.Invalidate();

        }
        /// <summary>
        /// Respond to the user clicking on the graph.
        /// This toggles the 4ns time slot under the user's click
        /// </summary>
        private void graphControl_MouseClick(object sender, MouseEventArgs e)
        {
            // PixelToX gives the click position in ns; dividing by 4 and flooring picks the slot,
            // so 13.5 ns selects sample 3. Clicks before 0 ns or at or past 8192 ns are ignored.
            int i = (int)Math.Floor(graphControl.PixelToX(e.X) / 4.0);
            if (i >= 0 && i < 2048)
            {
                if (daytonaGuiForm.seedRev.CompareTo("AF") >= 0)
                {
                    if (d[i] == 0)
                    {
                        d[i] = 1;
                        if (graphControl.xMax < (i + 1) * 4) graphControl.xMax = (i + 1) * 4;
                    }
                    else
                        d[i] = 0;
                }
                else
                {
                    if (d[i] == 0)
                    {
                        // On the other revisions a pulse is added only as a block of six samples.
                        // The sample before i must be low unless i is 0, and samples i to i+5 must
                        // all be low; i < 2042 keeps i+5 inside the array. A click that fails the
                        // test changes nothing, but still redraws and enables Apply.
                        if (i < 2042 && (i == 0 || d[i - 1] == 0) && d[i + 1] == 0 && d[i + 2] == 0 && d[i + 3] == 0 && d[i + 4] == 0 && d[i + 5] == 0)
                        {
                            d[i] = 1;
                            d[i + 1] = 1;
                            d[i + 2] = 1;
                            d[i + 3] = 1;
                            d[i + 4] = 1;
                            d[i + 5] = 1;
                            // Widens the axis to one slot past the new block.
                            if (graphControl.xMax <= (i + 7) * 4) graphControl.xMax = (i + 7) * 4;
                        }
                    }
                    else
                    {
                        // Clears the whole run of high samples that contains i, first forward from
                        // i and then backward from i-1, so one click anywhere in a pulse removes
                        // all of it.
                        int j = i;
                        for (; j < 2048 && d[j] == 1; j++)
                            d[j] = 0;
                        j = i - 1;
                        for (; j >= 0 && d[j] == 1; j--)
                            d[j] = 0;
                    }
                }
                UpdateGraph();
                // Marks the waveform as changed so closing asks first.
                applyButton.Enabled = true;
            }
        }
        #endregion

        #region GUI Buttons
        /// <summary>
        /// Called when the default button is clicked
        /// </summary>
        private void defaultButton_Click(object sender, EventArgs e)
        {
            SetDefault();
            applyButton.Enabled = true;
        }
        /// <summary>
        /// Called when the setPulsesButtons is clicked
        /// </summary>
        private void setPulsesButton_Click(object sender, EventArgs e)
        {
            // The rep rate in MHz becomes a period in ns and then a whole number of 4 ns slots: 10
            // MHz gives 100 ns and 25 slots.
            int pulses = (int)pulsesUpDown.Value;
            double spacing = (double)spacingUpDown.Value;
            double ns = 1000 / spacing;
            int on = 6;
            int every = (int)Math.Round(ns / 4);
            
            // The control is rewritten with the rate that slot count actually gives, so 83.4 MHz
            // becomes 3 slots and shows as 83.33.
            spacingUpDown.Value = 1000 / (decimal)(every * 4);
            // Pulses are normally 6 slots high. When several pulses repeat every 2 to 6 slots, the
            // high part shrinks to every-1 so a low slot separates them; a 3-slot period gives 2
            // high and 1 low.
            if (every < 7 && pulses > 1 && every > 1) on = every - 1;

            int k = 0;
            for (int i = 0; i < 2048; i++) d[i] = 0;
            // Pulses are written back to back from sample 0, each as on high slots then every-on
            // low slots, and writing stops at 2048. When every is smaller than on, the low loop
            // runs zero times.
            for (int i = 0; i < pulses; i++)
            {
                for (int j = 0; j < on; j++)
                    if (k < 2048)
                        d[k++] = 1;
                for (int j = 0; j < every - on; j++)
                    if (k < 2048)
                        d[k++] = 0;
            }
            UpdateGraph();
            applyButton.Enabled = true;
        }
        /// <summary>
        /// Converts the waveform into hexadecimal format
        /// </summary>
        /// <returns></returns>
        private int[] ToBytes()
        {
            // Packs eight samples per byte with the earliest in bit 7, so samples 0 to 5 high give
            // byte 0 = 0xFC. Save writes the 256 bytes and applyButton_Click sends them.
            int[] bytes = new int[256];

            for (int i = 0; i < 2048; ++i)
                bytes[i / 8] += d[i] << (7 - (i % 8));
            return bytes;
        }
        /// <summary>
        /// Counts the pulses in the waveform, finds the length of the waveform up to its last high sample,
        /// and the width of the narrowest completed pulse
        /// </summary>
        private void CountPulsesInWaveform(out int pulses, out int length, out int narrowestWidth)
        {
            // A pulse starts at each low-to-high edge. Its width counts only once a low sample
            // ends it, so a pulse running through sample 2047 is left out, and narrowestWidth
            // stays 2048 if no pulse ends. For 1,1,0,1,1,1,0 the result is 2 pulses, length 6 and
            // narrowest 2.
            bool wasHigh = false;
            int width = 0;
            pulses = 0;
            length = 0;
            narrowestWidth = 2048;
            for (int i = 0; i < 2048; i++)
            {
                bool high = d[i] == 1;
                if (high && !wasHigh)
                    pulses++;
                if (high)
                {
                    length = i + 1;
                    width++;
                }
                if (!high && wasHigh)
                {
                    if (width < narrowestWidth) narrowestWidth = width;
                    width = 0;
                }
                wasHigh = high;
            }
        }
        /// <summary>
        /// Called when the apply button is clicked
        /// This requires that the combination of pulses and timings is valid for the current repetition rate
        /// Sends the waveform data to the laser
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            float rate = (float)spacingUpDown.Value;
            int i, len, narrowestWidth;
            int clockCycle = 4;
            CountPulsesInWaveform(out i, out len, out narrowestWidth);
            // The rep rate and then the pulse width must both be read from the laser before any
            // check; if either read fails the method stops with a message.
            if (dataLogger.iSerial.GetParam("?RR", out rate))
            {
                float pw;
                if (dataLogger.iSerial.GetParam("?PW", out pw))
                {
                    // The rate is rounded up and the integer division is done before the +24: rate
                    // 10 gives 1000000/20+24 = 50024, and 10.2 is treated as 11, giving 45478. The
                    // limit is compared with the waveform length in ns.
                    int MaxWfLength = 1000000 / (2 * (int)Math.Ceiling(rate)) + 24;
                    if ((len * clockCycle) <= MaxWfLength)
                    {
                        // Pulses of 6 or more samples pass at any pulse width. Narrower ones need
                        // ?PW at or below the limit paired with their width, so a 3-sample pulse
                        // needs pw <= 9.
                        if (narrowestWidth >= 6 || (narrowestWidth == 5 && pw <= 17) || (narrowestWidth == 4 && pw <= 13) || (narrowestWidth == 3 && pw <= 9) || (narrowestWidth == 2 && pw <= 5))
                        {
                            // This local array of packed bytes hides the sample field d for the
                            // rest of the upload.
                            int[] d = ToBytes();
                            // The upload runs while the serial mutex is held, with the read
                            // timeout raised to 10000. Once the mutex is taken, both are restored
                            // before the method returns.
                            if (dataLogger.iSerial.GetMutex())
                            {
                                String response;



                                bool b = true;
                                int rt = dataLogger.iSerial.ReadTimeout;
                                dataLogger.iSerial.ReadTimeout = 10000;
                                // The upload sends WVCLR, then WV for each word, then WVLD. Each
                                // step runs only if every step before it succeeded, and any reply
                                // other than an empty string counts as a failure.
                                b &= dataLogger.iSerial.Transaction("WVCLR", out response);
                                if (!b) MessageBox.Show(this, "Failed to send the WVCLR command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else if (response != "")
                                {
                                    b = false;
                                    MessageBox.Show(this, "Failed to send the WVCLR command.\r\nLaser replied with, \"" + response + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                if (b)
                                {
                                    for (int k = 0; k < 64; k++)
                                    {
                                        String str = "";
                                        for (i = 0; i < 4; i++)
                                            str += d[(k * 4 + i)].ToString("X2");
                                        // All-zero words are skipped, so only words with a high
                                        // sample are sent, as WV:<word index>,<eight hex digits>.
                                        if (str != "00000000")
                                        {
                                            str = "WV:" + k.ToString() + "," + str;
                                            b &= dataLogger.iSerial.Transaction(str, out response);
                                            if (!b)
                                            {
                                                MessageBox.Show(this, "Failed to send the WV command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            }
                                            else if (response != "")
                                            {
                                                b = false;
                                                MessageBox.Show(this, "Failed to send the WV command.\r\nLaser replied with, \"" + response + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (b)
                                {
                                    b &= dataLogger.iSerial.Transaction("WVLD", out response);
                                    if (!b)
                                        MessageBox.Show(this, "Failed to send the WVLD command", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    else if (response != "")
                                    {
                                        b = false;
                                        MessageBox.Show(this, "Failed to send the WVLD command.\r\nLaser replied with, \"" + response + "\"", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                        applyButton.Enabled = false;
                                }
                                dataLogger.iSerial.ReadTimeout = rt;
                                dataLogger.iSerial.ReleaseMutex();
                                return;
                            }
                        }
                        else
                            MessageBox.Show(this, "The waveform repetition rate is too high for the active pulse width.\r\nPlease reduce the waveform repetition rate, or decrease the pulse width", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show(this, "This waveform is too long for the active rep rate", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show(this, "Failed to read pulse width from the laser", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show(this, "Failed to read rep rate from the laser", "Pulse Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Called when the close button is clicked.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            // Goes through PulseEditorForm_FormClosing, so unapplied edits still ask for
            // confirmation.
            Close();
        }
        /// <summary>
        /// Called when the open button is clicked.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Pulse waveforms (*.pulse)|*.pulse";
            fd.FilterIndex = 1;
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // I/O, format and short-line errors from Open are shown in a message box, and the
                // form stays open.
                try
                {
                    Open(fd.FileName);
                    SetFormTitle();
                    // A loaded waveform is not on the laser yet, so it counts as an unapplied
                    // edit.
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
        /// <summary>
        /// Called when the save button is clicked.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = "Pulse waveforms (*.pulse)|*.pulse";
            fd.FilterIndex = 1;
            fd.RestoreDirectory = true;
            // The dialog starts from the last opened or saved name, or empty if there is none.
            fd.FileName = fileName;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Save(fd.FileName);
                    SetFormTitle();
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Save Pulse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Called when the form closes.
        /// Ensures the user actually wants to close the form.
        /// </summary>
        private void PulseEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Apply being enabled is the only test for unapplied edits; choosing Cancel keeps the
            // form open.
            if (applyButton.Enabled)
                if (MessageBox.Show(this, "You have made edits which have not been applied.\r\nAre you sure you want to close this form?", "Pulse Editor", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    e.Cancel = true;
        }
        /// <summary>
        /// Called when the refresh button is clicked.
        /// This reads the waveform from the laser.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            // Re-reads the laser but leaves the Apply button as it was, so earlier edits still
            // count as unapplied.
            ReadFromLaser();
        }
        #endregion

        /// <summary>
        /// Called when the form is closed. This event is responsible for safely disposing of all memory used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
