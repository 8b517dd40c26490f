/*
 * Sends the operator's changes on the laser control form to the laser, and opens the related
 * graph, event-log, upgrade and web windows. Each spinner has a MouseDown/MouseUp pair. These set
 * a flag for that control so its ValueChanged handler sends nothing while a spin button is held;
 * MouseUp then clears the flag and calls ValueChanged once to send the value reached on release.
 * Handlers also skip sending while onNewDataRunning is true, the flag set around code that writes
 * values into controls, so those writes are not sent back. Replies follow one rule: an empty reply
 * means accepted, while any other text is shown as the laser's error and the control is put back
 * to the last accepted value.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using DraveLia;
using TimeGraphControl = DraveLia.TimeGraphControl;
using System.Threading;

namespace HyperNxGui
{
    public partial class HyperNxGuiForm : BaseGuiForm
    {
        #region Events

        #region Methods

        /// <summary>
        /// Only marks the spinner as held; MouseUp clears the mark and then calls the ValueChanged
        /// handler itself so the value reached on release is handled once.
        /// </summary>
        private void powerPercentUpDown_MouseDown(object sender, MouseEventArgs e) { powerPercentUpDownMouseDown = true; }
        private void powerPercentUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            powerPercentUpDownMouseDown = false;
            powerPercentUpDown_ValueChanged(sender, e);
        }

        private void burstLengthUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Both guards must be clear: a held spin button defers the send to MouseUp, and
            // onNewDataRunning means the change came from code rather than the user. Burst length
            // passes no format string, unlike the diode and photodiode values.
            if( !burstLengthUpDownMouseDown && !onNewDataRunning )
                SetParam("Burst Length", "BP", burstLengthUpDown);
        }
        private void burstLengthUpDown_MouseDown(object sender, MouseEventArgs e) { burstLengthUpDownMouseDown = true; }
        private void burstLengthUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            burstLengthUpDownMouseDown = false;
            // The flag is cleared first so that this call gets past the guard in
            // burstLengthUpDown_ValueChanged; with the two lines swapped, the released value would
            // never be sent.
            burstLengthUpDown_ValueChanged(sender, e);
        }

        private void repRateDividerUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The SetParam result gates all local state: only an accepted RRD write updates
            // repRateDivider, the combo box and the pulse mode.
            if (!onNewDataRunning && SetParam("Rep Rate Divisor", "RRD", repRateDividerUpDown))
            {
                // repRateDivider is updated before the combo box so that the SelectedIndexChanged
                // raised by the next line sees index + 1 equal to repRateDivider and sends
                // nothing. For example, divisor 3 selects index 2, and 2 + 1 == 3.
                repRateDivider = (int)repRateDividerUpDown.Value;
                repRateComboBox.SelectedIndex = repRateDivider - 1;
                // The pulse mode code depends on whether the divisor is 1, so it is recomputed
                // after every accepted divisor change.
                SetPulseMode();
            }
        }

        /// <summary>
        /// Combo index and divisor differ by one: index 0 is divisor 1 and index 4 is divisor 5.
        /// </summary>
        private void repRateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (false == onNewDataRunning)
            {
                // Nothing is sent when the combo box already matches the stored divisor, which is
                // the case when the up-down handler moved it.
                if (repRateComboBox.SelectedIndex + 1 != repRateDivider)
                {
                    string txValue;
                    // The return value says whether the exchange worked, and txValue carries the
                    // laser's reply; only an empty reply counts as accepted.
                    if (dataLogger.SetParam("RRD", repRateComboBox.SelectedIndex + 1, out txValue))
                    {
                        if (txValue != "")
                        {
                            // Puts the up-down back to the last accepted divisor with
                            // onNewDataRunning held true, so its ValueChanged handler does not
                            // send the old value back to the laser.
                            onNewDataRunning = true;
                            repRateDividerUpDown.Value = (decimal)repRateDivider;
                            onNewDataRunning = false;
                            MessageBox.Show(
                                this,
                                "Failed to change the divisor on the laser.\r\n" + "The laser replied with:\r\n\r\n" + txValue,
                                "Rep Rate Divisor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // The accepted divisor is stored before it is mirrored into the
                            // up-down and before the pulse mode is recomputed from it.
                            repRateDivider = repRateComboBox.SelectedIndex + 1;
                            repRateDividerUpDown.Value = (decimal)repRateDivider;
                            SetPulseMode();
                        }
                    }
                    else
                    {
                        // Same rollback as for a rejected reply, for the case where the exchange
                        // itself failed.
                        onNewDataRunning = true;
                        repRateDividerUpDown.Value = (decimal)repRateDivider;
                        onNewDataRunning = false;
                        MessageBox.Show(
                            this,
                            "Failed to change the divisor on the laser",
                            "Rep Rate Divisor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void repRateDividerUpDown_MouseDown(object sender, MouseEventArgs e) { repRateDividerUpDownMouseDown = true; }
        private void repRateDividerUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            repRateDividerUpDownMouseDown = false;
            repRateDividerUpDown_ValueChanged(sender, e);
        }

        private void diodeScurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) { diodeSeedCurrentUpDownMouseDown = true; }
        private void diodeScurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diodeSeedCurrentUpDownMouseDown = false;
            diodeScurrentSetUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Current set points pass two parameter codes to SetParam, where the rated currents pass
        /// one. "F2" is the .NET fixed-point format with two decimal places.
        /// </summary>
        private void diodeScurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!diodeSeedCurrentUpDownMouseDown && !onNewDataRunning)
                SetParam("Seed Diode Current", "DSC", "DSSC", diodeScurrentSetUpDown, "F2");
        }

        private void diodeSRatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) { diodeSeedRatedCurrentUpDownMouseDown = true; }
        private void diodeSRatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diodeSeedRatedCurrentUpDownMouseDown = false;
            diodeSRatedCurrentSetUpDown_ValueChanged(sender, e);
        }

        private void diodeSRatedCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Rated current uses the single-code SetParam overload with the same two-decimal
            // format.
            if (!diodeSeedRatedCurrentUpDownMouseDown && !onNewDataRunning)
                SetParam("Seed Diode Rated Current", "DSRC", diodeSratedCurrentSetUpDown, "F2");
        }

        private void diode1CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) { diode1CurrentUpDownMouseDown = true; }
        private void diode1CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode1CurrentUpDownMouseDown = false;
            diode1CurrentSetUpDown_ValueChanged(sender, e);
        }

        private void diode1CurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Same deferral and guard as the seed diode, using the D1 codes.
            if( !diode1CurrentUpDownMouseDown && !onNewDataRunning )
                SetParam("Diode 1 Current", "D1C", "D1SC", diode1CurrentSetUpDown, "F2");
        }

        private void diode1RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) { diode1RatedCurrentUpDownMouseDown = true; }
        private void diode1RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode1RatedCurrentUpDownMouseDown = false;
            diode1RatedCurrentSetUpDown_ValueChanged(sender, e);
        }

        private void diode1RatedCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Rated current for diode 1, sent only when the button is released and the change did
            // not come from code.
            if (!diode1RatedCurrentUpDownMouseDown && !onNewDataRunning)
                SetParam("Diode 1 Rated Current", "D1RC", diode1RatedCurrentSetUpDown, "F2");
        }

        private void diode2CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) { diode2CurrentUpDownMouseDown = true; }
        private void diode2CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode2CurrentUpDownMouseDown = false;
            diode2CurrentSetUpDown_ValueChanged(sender, e);
        }

        private void diode2CurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Diode 2 follows the diode 1 pattern with the D2 codes.
            if (!diode2CurrentUpDownMouseDown && !onNewDataRunning)
                SetParam("Diode 2 Current", "D2C", "D2SC", diode2CurrentSetUpDown, "F2");
        }

        private void diode2RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) { diode2RatedCurrentUpDownMouseDown = true; }
        private void diode2RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode2RatedCurrentUpDownMouseDown = false;
            diode2RatedCurrentSetUpDown_ValueChanged(sender, e);
        }

        private void diode2RatedCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Rated current for diode 2, single code.
            if (!diode2RatedCurrentUpDownMouseDown && !onNewDataRunning)
                SetParam("Diode 2 Rated Current", "D2RC", diode2RatedCurrentSetUpDown, "F2");
        }

        private void diode3CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) { diode3CurrentUpDownMouseDown = true; }
        private void diode3CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode3CurrentUpDownMouseDown = false;
            diode3CurrentSetUpDown_ValueChanged(sender, e);
        }

        private void diode3CurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Diode 3 follows the same pattern with the D3 codes.
            if (!diode3CurrentUpDownMouseDown && !onNewDataRunning)
                SetParam("Diode 3 Current", "D3C", "D3SC", diode3CurrentSetUpDown, "F2");
        }

        private void diode3RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) { diode3RatedCurrentUpDownMouseDown = true; }
        private void diode3RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode3RatedCurrentUpDownMouseDown = false;
            diode3RatedCurrentSetUpDown_ValueChanged(sender, e);
        }

        private void diode3RatedCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Rated current for diode 3, single code.
            if (!diode3RatedCurrentUpDownMouseDown && !onNewDataRunning)
                SetParam("Diode 3 Rated Current", "D3RC", diode3RatedCurrentSetUpDown, "F2");
        }

        private void chillerTempSetUpDown_MouseDown(object sender, MouseEventArgs e) { chillerTempUpDownMouseDown = true; }
        private void chillerTempSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            chillerTempUpDownMouseDown = false;
            chillerTempSetUpDown_ValueChanged(sender, e);
        }

        private void chillerTempSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The chiller set point uses the two-code overload, like the diode currents.
            if (!chillerTempUpDownMouseDown && !onNewDataRunning)
                SetParam("Chiller Set Point", "CHT", "CHST", chillerTempSetUpDown, "F2");
        }

        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void softwareUpgradeButton_Click(object sender, System.EventArgs e)
        {
            // Opens a modal upgrade dialog offset 20 pixels right and down from this form;
            // ShowDialog blocks here until it closes.
            ToradexUpgradeForm upgradeForm = new ToradexUpgradeForm(this);
            upgradeForm.Icon = this.Icon;
            upgradeForm.StartPosition = FormStartPosition.Manual;
            upgradeForm.Location = new Point(this.Left + 20, this.Top + 20);
            upgradeForm.product = "HyperNX";
            upgradeForm.ShowDialog(this);
        }

        private void laserWebpageButton_Click(object sender, EventArgs e)
        {
            // The XML connection's address is preferred, and the IP connection is the fallback.
            // When neither is connected, nothing opens. Process.Start with an http string hands
            // the address to the shell's default handler.
            if (dataLogger.xmlPort.connected)
                Process.Start("http://" + dataLogger.xmlPort.IPAddress);
            else if (dataLogger.ipPort.connected)
                Process.Start("http://" + dataLogger.ipPort.IPAddress);
        }

        private void systemStartButton_Click(object sender, EventArgs e)
        {
            string txValue;
            // Command 1 is the default start target. It is used for users below Engineering, and
            // for any target text other than the three listed.
            int command = 1;
            bool readStateNames = false;
            if (accessLevel >= AccessLevel.Engineering)
            {
                // Maps the combo text to a state name read from the laser, for example "D1" to
                // stateCodes["Diode 1 On"]. When that name is missing, nothing is sent and the
                // names are read again instead.
                switch (targetStateComboBox.Text)
                {
                    case "Seed":
                        if (stateCodes.ContainsKey("Seed On")) command = stateCodes["Seed On"];
                        else readStateNames = true;
                        break;
                    case "D1":
                        if (stateCodes.ContainsKey("Diode 1 On")) command = stateCodes["Diode 1 On"];
                        else readStateNames = true;
                        break;
                    case "D2":
                        if (stateCodes.ContainsKey("Diode 2 On")) command = stateCodes["Diode 2 On"];
                        else readStateNames = true;
                        break;
                }
            }
            if (!readStateNames)
            {
                // If the serial mutex cannot be taken, nothing is sent and no message is shown.
                if (dataLogger.iSerial.GetMutex())
                {
                    int oldReadTimeout = dataLogger.iSerial.ReadTimeout;
                    // The read timeout is raised to 10000 for the start transaction and restored
                    // before the mutex is released, so later exchanges keep their usual timeout.
                    dataLogger.iSerial.ReadTimeout = 10000;
                    if (dataLogger.iSerial.Transaction("L=" + command.ToString(), out txValue))
                    {
                        if (txValue == "")
                        {
                            // An empty reply means the laser accepted the start. The LED turns
                            // green, and HB=10 is sent while the mutex is still held.
                            statusText.Text = "Starting";
                            statusLed.State = Led.LedState.Green;
                            dataLogger.iSerial.SendCommand("HB=10");
                        }
                        else MessageBox.Show(
                            this,
                            "The laser could not start and sent this error message:\r\n" +
                            "\"" + txValue + "\"",
                            "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else MessageBox.Show(
                         this,
                         "The laser did not respond to the start command",
                         "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataLogger.iSerial.ReadTimeout = oldReadTimeout;
                    dataLogger.iSerial.ReleaseMutex();
                }
            }
            else
            {
                // Reloads the state names so that a later click can map the target; this click
                // sends no start command.
                ReadStateNames();
                MessageBox.Show(
                    this,
                    "There was a problem with reading the states from the laser.\r\nPlease try again",
                    "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void systemStopButton_Click(object sender, System.EventArgs e)
        {
            // Stop goes through SendCommand, so no reply text is checked and no mutex is taken.
            if (dataLogger.iSerial.SendCommand("L=0"))
            {
                statusText.Text = "Stopping";
            }
            else MessageBox.Show(
                this,
                "The laser did not respond to the stop command",
                "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void faultAcknowledgeButtonButton_Click(object sender, EventArgs e)
        {
            string txValue;
            // FACK=1 clears faults. An empty reply means success, and any text is the laser's
            // refusal.
            if (dataLogger.iSerial.Transaction("FACK=1", out txValue))
            {
                if (txValue != "")
                {
                    MessageBox.Show(
                        this,
                        "Could not clear faults\r\n" +
                        "The laser replied with:\r\n\r\n" + txValue,
                        "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(
                    this,
                    "Could not clear faults",
                    "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Queries ?F whatever the acknowledge outcome was; the reply overwrites txValue and is
            // not read further here.
            dataLogger.Transaction("?F", out txValue);
        }

        private void internalPowerText_DoubleClick(object sender, EventArgs e)
        {
            // The power graph opens only for Service access or higher, and plots UP.
            if (accessLevel >= AccessLevel.Service)
            {
                TimeGraphForm form = new TimeGraphForm(this);
                form.MdiParent = this.MdiParent;
                form.Icon = this.Icon;
                form.SelectParam("UP", Color.Red);
                form.Show();
                AddForm(form, BaseGuiForm.FormLocation.Center);
            }
        }

        private void pulseEnergyText_DoubleClick(object sender, EventArgs e)
        {
            // Same access rule as the power graph, plotting UE.
            if (accessLevel >= AccessLevel.Service)
            {
                TimeGraphForm form = new TimeGraphForm(this);
                form.MdiParent = this.MdiParent;
                form.Icon = this.Icon;
                form.SelectParam("UE", Color.Red);
                form.Show();
                AddForm(form, BaseGuiForm.FormLocation.Center);
            }
        }

        private void eventLogButton_Click(object sender, EventArgs e)
        {
            // The event log opens at every access level, centred in the MDI parent like the
            // graphs.
            EventViewerForm form = new EventViewerForm(this);
            form.MdiParent = this.MdiParent;
            form.Icon = this.Icon;
            form.Show();
            AddForm(form, BaseGuiForm.FormLocation.Center);
        }

        private void photodiodeAllButton_Click(object sender, EventArgs e)
        {
            TimeGraphForm form = new TimeGraphForm(this);
            form.Text = "Photodiodes 1,2 & 3 for SN:" + dataLogger.serialNumber;
            form.MdiParent = this.MdiParent;
            form.Icon = this.Icon;
            // The form already holds timeGraphControl[0]. The three AddGraph calls therefore give
            // graphs 0 to 3, and the height grows by three graph heights to fit them.
            form.Height += (int)(form.timeGraphControl[0].Height * 3);
            form.AddGraph();
            form.AddGraph();
            form.AddGraph();
            // Graphs 0 and 1 plot voltage and level on the primary axis and gain on the secondary
            // axis. Graphs 2 and 3 plot voltage only.
            form.AddParam(0, "PD1V", Color.Red, TimeGraphControl.Axis.Primary);
            form.AddParam(0, "PD1LVL", Color.Green, TimeGraphControl.Axis.Primary);
            form.AddParam(0, "PD1GAIN", Color.Blue, TimeGraphControl.Axis.Secondary);
            form.AddParam(1, "PD2V", Color.Red, TimeGraphControl.Axis.Primary);
            form.AddParam(1, "PD2LVL", Color.Green, TimeGraphControl.Axis.Primary);
            form.AddParam(1, "PD2GAIN", Color.Blue, TimeGraphControl.Axis.Secondary);
            form.AddParam(2, "PD3V", Color.Red, TimeGraphControl.Axis.Primary);
            form.AddParam(3, "PD4V", Color.Red, TimeGraphControl.Axis.Primary);
            // Stored history is loaded before the form is shown.
            form.ReadFromDatabase();
            form.Show();
            AddForm(form, BaseGuiForm.FormLocation.Center);
        }

        private void photodiode1Button_Click(object sender, EventArgs e)
        {
            TimeGraphForm form = new TimeGraphForm(this);
            form.MdiParent = this.MdiParent;
            form.Icon = this.Icon;
            // SelectParam sets the first trace. The AddParam overload without a graph index adds
            // level and gain to that same graph.
            form.SelectParam("PD1V", Color.Red);
            form.AddParam("PD1LVL", Color.Blue, TimeGraphControl.Axis.Primary);
            form.AddParam("PD1GAIN", Color.Green, TimeGraphControl.Axis.Secondary);
            form.Show();
            AddForm(form, BaseGuiForm.FormLocation.Center);
        }

        private void photodiode2Button_Click(object sender, EventArgs e)
        {
            TimeGraphForm form = new TimeGraphForm(this);
            form.MdiParent = this.MdiParent;
            form.Icon = this.Icon;
            form.SelectParam("PD2V", Color.Red);
            form.AddParam("PD2LVL", Color.Blue, TimeGraphControl.Axis.Primary);
            form.AddParam("PD2GAIN", Color.Green, TimeGraphControl.Axis.Secondary);
            form.Show();
            AddForm(form, BaseGuiForm.FormLocation.Center);
        }

        private void photodiode3Button_Click(object sender, EventArgs e)
        {
            TimeGraphForm form = new TimeGraphForm(this);
            form.MdiParent = this.MdiParent;
            form.Icon = this.Icon;
            // Photodiodes 3 and 4 open with their voltage trace only.
            form.SelectParam("PD3V", Color.Red);
            form.Show();
            AddForm(form, BaseGuiForm.FormLocation.Center);
        }

        private void photodiode4Button_Click(object sender, EventArgs e)
        {
            TimeGraphForm form = new TimeGraphForm(this);
            form.MdiParent = this.MdiParent;
            form.Icon = this.Icon;
            form.SelectParam("PD4V", Color.Red);
            form.Show();
            AddForm(form, BaseGuiForm.FormLocation.Center);
        }

        private void photodiode1GainUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Photodiode gain uses the single-code SetParam with two decimals, deferred while the
            // spin button is held.
            if(!photodiode1GainUpDownMouseDown && !onNewDataRunning)
                SetParam("PD 1 Gain", "PD1GAIN", photodiode1GainUpDown, "F2");
        }
        private void photodiode1GainUpDown_MouseDown(object sender, MouseEventArgs e) { photodiode1GainUpDownMouseDown = true; }
        private void photodiode1GainUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode1GainUpDownMouseDown = false;
            photodiode1GainUpDown_ValueChanged(sender, e);
        }

        private void photodiode1ThresholdUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Threshold follows the same pattern with the PD1LVL code.
            if (!photodiode1ThresholdUpDownMouseDown && !onNewDataRunning)
                SetParam("PD 1 Threshold", "PD1LVL", photodiode1ThresholdUpDown, "F2");
        }
        private void photodiode1ThresholdUpDown_MouseDown(object sender, MouseEventArgs e) { photodiode1ThresholdUpDownMouseDown = true; }
        private void photodiode1ThresholdUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode1ThresholdUpDownMouseDown = false;
            photodiode1ThresholdUpDown_ValueChanged(sender, e);
        }

        private void photodiode2GainUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Photodiode 2 gain, same pattern as photodiode 1.
            if (!photodiode2GainUpDownMouseDown && !onNewDataRunning)
                SetParam("PD 2 Gain", "PD2GAIN", photodiode2GainUpDown, "F2");
        }
        private void photodiode2GainUpDown_MouseDown(object sender, MouseEventArgs e) { photodiode2GainUpDownMouseDown = true; }
        private void photodiode2GainUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode2GainUpDownMouseDown = false;
            photodiode2GainUpDown_ValueChanged(sender, e);
        }

        private void photodiode2ThresholdUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Photodiode 2 threshold, same pattern.
            if (!photodiode2ThresholdUpDownMouseDown && !onNewDataRunning)
                SetParam("PD 2 Threshold", "PD2LVL", photodiode2ThresholdUpDown, "F2");
        }
        private void photodiode2ThresholdUpDown_MouseDown(object sender, MouseEventArgs e) { photodiode2ThresholdUpDownMouseDown = true; }
        private void photodiode2ThresholdUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode2ThresholdUpDownMouseDown = false;
            photodiode2ThresholdUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Both LEDs share one handler and differ only in the bit mask passed to it.
        /// </summary>
        private void pd1EnableLed_Click(object sender, System.EventArgs e) { pdEnableLed_Click(pd1Interlock); }
        private void pd2EnableLed_Click(object sender, System.EventArgs e) { pdEnableLed_Click(pd2Interlock); }

        /// <summary>
        /// Toggles one stage of the safety circuit. It reads the enable, status and latch words,
        /// changes the stage's bit in the enable word, writes it back, and then refreshes the latch
        /// LEDs.
        /// </summary>
        private void pdEnableLed_Click(int diodeMask)
        {
            // Does nothing over an XmlRemote connection or below Engineering access.
            if ((dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote) && (accessLevel >= AccessLevel.Engineering))
            {
                // -1 marks a word not yet read; each loop retries until it holds a value.
                int enables = -1;
                int status = -1;
                int latch = -1;
                int tryCount = 0;
                // Each read is tried up to six times. Because of the post-increment, tryCount
                // values 0 to 4 pass the test, giving the first try plus five retries. The 10 ms
                // sleep follows only a failed GetParam.
                do
                {
                    if (!dataLogger.iSerial.GetParam("?SIE", out enables))
                        Thread.Sleep(10);
                }
                while ((enables == -1) && (tryCount++ < 5));
                tryCount = 0;
                do
                {
                    if (!dataLogger.iSerial.GetParam("?SICS", out status))
                        Thread.Sleep(10);
                }
                while ((status == -1) && (tryCount++ < 5));
                tryCount = 0;
                do
                {
                    if (!dataLogger.iSerial.GetParam("?SILS", out latch))
                        Thread.Sleep(10);
                }
                while ((latch == -1) && (tryCount++ < 5));

                // All three words must be read before anything is changed. The status word is used
                // only in this check.
                if ((enables != -1) && (status != -1) && (latch != -1))
                {
                    bool success; string reply;
                    // A clear enable bit is set. For example, mask 2 with enables 1 gives 3, and
                    // SIE=3 is sent.
                    if ((enables & diodeMask) == 0)
                    {
                        enables |= diodeMask;
                        success = dataLogger.SetParam("SIE", enables, out reply);
                    }
                    else if ((latch & diodeMask) == 0)
                    {
                        //Enabled and not latched. Enable = 0 to unlatch.
                        enables &= ~diodeMask;
                        success = dataLogger.SetParam("SIE", enables, out reply);
                    }
                    else if ((MessageBox.Show(this, "This stage of the safety circuit is active.\r\nAre you sure you want to disable it?", "Safety Circuit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)) == DialogResult.OK)
                    {
                        enables &= ~diodeMask;
                        success = dataLogger.SetParam("SIE", enables, out reply);
                    }
                    else
                    {
                        // On Cancel nothing is sent. success is true and the reply is empty so
                        // that no error box appears.
                        success = true;
                        reply = "";
                    }
                    // A non-empty reply is reported first; the plain failure message shows only
                    // when no reply text came back.
                    if (reply != "")
                        MessageBox.Show(
                            this,
                            "Could not change the Safety Circuit Enable\r\n" +
                            "The laser replied with:\r\n\r\n" + reply,
                            "Safety Circuit Enable", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (!success)
                        MessageBox.Show(
                           this,
                           "Could not change the Safety Circuit Enable",
                           "Safety Circuit Enable", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    tryCount = 0;
                    // The latch word is read again after the change, so the LEDs show the laser's
                    // state; if every try fails, the LEDs are left as they were.
                    latch = -1;
                    do
                    {
                        if (!dataLogger.iSerial.GetParam("?SILS", out latch))
                            Thread.Sleep(10);
                    }
                    while ((latch == -1) && (tryCount++ < 5));
                    if (latch != -1)
                        UpdateInterlockLatchLeds(latch);
                }
                else
                {
                    MessageBox.Show(
                        this,
                        "Could not read from the laser.\r\n" + 
                        "No changes were made to the safety circuit.",
                        "Safety Circuit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void UpdateInterlockLatchLeds(int interlockLatch)
        {
            // Each stage's LED is green when its bit is set in the latch word and off when it is
            // clear.
            if ((interlockLatch & pd1Interlock) != 0)
                pd1LatchLed.State = Led.LedState.Green;
            else
                pd1LatchLed.State = Led.LedState.Off;
            if ((interlockLatch & pd2Interlock) != 0)
                pd2LatchLed.State = Led.LedState.Green;
            else
                pd2LatchLed.State = Led.LedState.Off;
        }

        private void externalTriggerCheckBox_Click(object sender, EventArgs e)
        {
            // The pulse mode is sent from the box's new state, and then the second box is
            // mirrored.
            SetPulseMode();
            externalTriggerCheckBox2.Checked = externalTriggerCheckBox.Checked;
            // The rep-rate combo box is usable only with external trigger off and a non-empty
            // list.
            repRateComboBox.Enabled = (false == externalTriggerCheckBox.Checked) && (repRateComboBox.Items.Count > 0);
        }

        private void externalTriggerCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked from code raises CheckedChanged, not Click, so the Click handler is
            // called here directly.
            externalTriggerCheckBox.Checked = externalTriggerCheckBox2.Checked;
            externalTriggerCheckBox_Click(sender, e);
        }

        private void externalModulationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // EM: the round shown sets the box from its own ?EM reply, which may have been read
            // before the user's change; sending that back would undo the change.
            if (onNewDataRunning)
                return;
            string txValue;
            string txCommand;
            // The command follows the box's new state: checked sends EM=1 and cleared sends EM=0.
            if (externalModulationCheckBox.Checked)
                txCommand = "EM=1";
            else
                txCommand = "EM=0";
            if (dataLogger.Transaction(txCommand, out txValue))
            {
                if (txValue == "")
                {
                    // The field is updated only after the laser accepts the change. Power percent
                    // is disabled while external modulation is on.
                    externalModulation = externalModulationCheckBox.Checked;
                    powerPercentUpDown.Enabled = !(externalModulation);
                }
                else
                {
                    MessageBox.Show(
                        this,
                        "Could not change external modulation\r\n" + 
                        "The laser replied with:\r\n\r\n" + txValue,
                        "External Modulation", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The box is put back to the last accepted state with the guard held, so this
                    // handler does not send again.
                    onNewDataRunning = true;
                    externalModulationCheckBox.Checked = externalModulation;
                    onNewDataRunning = false;
                }
            }
            else
            {
                MessageBox.Show(
                    this,
                    "Could not change external modulation",
                    "External Modulation",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                onNewDataRunning = true;
                // Same guarded rollback when the exchange failed.
                externalModulationCheckBox.Checked = externalModulation;
                onNewDataRunning = false;
            }
        }

        /// <summary>
        /// Pulsing on or off is handed straight to EnablePulsing with the box's state.
        /// </summary>
        private void pulsingEnabledCheckBox_CheckedChanged(object sender, EventArgs e) { EnablePulsing(pulsingEnabledCheckBox.Checked); }

        /// <summary>
        /// Burst mode has no command of its own; it only changes the pulse mode code.
        /// </summary>
        private void burstModeCheckBox_CheckedChanged(object sender, EventArgs e) { SetPulseMode(); }

        private void SetPulseMode()
        {
            // The round shown ticks the trigger and burst boxes from its own ?PM reply (see EM).
            if (onNewDataRunning)
                return;
            // The mode code comes from three inputs. Trigger off gives 0 when the divisor is 1,
            // else 2. Trigger on without burst gives 1 or 3, and with burst gives 4 or 5. For
            // example, trigger on, burst on and divisor 4 give 5; burst has no effect while
            // trigger is off.
            int pulseMode = 0;
            if (externalTriggerCheckBox.Checked)
            {
                if (burstModeCheckBox.Checked)
                {
                    if (repRateDivider == 1)
                        pulseMode = 4;
                    else
                        pulseMode = 5;
                }
                else
                {
                    if (repRateDivider == 1)
                        pulseMode = 1;
                    else
                        pulseMode = 3;
                }
            }
            else
            {
                if (repRateDivider == 1)
                    pulseMode = 0;
                else
                    pulseMode = 2;
            }
            // If the mutex cannot be taken, nothing is sent, no message appears, and the stored
            // mode is unchanged.
            if(dataLogger.iSerial.GetMutex())
            {
                string txValue;
                if (dataLogger.Transaction("PM=" + pulseMode.ToString(), out txValue))
                {
                    // this.pulseMode holds the last accepted mode, and the local variable is
                    // copied into it only on an empty reply.
                    if (txValue == "")
                        this.pulseMode = pulseMode;
                    else
                    {
                        MessageBox.Show(
                            this,
                            "Could not change pulse mode\r\n" + 
                            "The laser replied with:\r\n\r\n" + txValue,
                            "Pulse Mode",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The combo box is reset to the last accepted mode, since its index equals
                        // the mode number.
                        pulseModeComboBox.SelectedIndex = this.pulseMode;
                    }
                }
                else
                {
                    MessageBox.Show(
                        this,
                        "Could not change pulse mode",
                        "Pulse Mode",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pulseModeComboBox.SelectedIndex = this.pulseMode;
                }
                // Released on every path through the block, after success or either failure
                // message.
                dataLogger.iSerial.ReleaseMutex();
            }
        }
        #endregion
        #endregion
    }
}
