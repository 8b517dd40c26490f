/*
 * Pushes each batch of logged device readings onto the form's controls on the UI thread. The batch
 * is a linked list of parameter readings. Each one that passes the freshness test goes through a
 * switch on its parameter name, which either writes a control directly or caches the value in a
 * field. After the list is walked, a second pass redraws the pulse-mode, temperature-servo,
 * diode-current, baseplate, humidity and chiller displays from those cached fields. A batch
 * holding only some parameters still redraws every panel, using values left over from earlier
 * batches. The same pass tallies servo states into counters, starts background threads and clears
 * the form when a reconnect has been flagged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using DraveLia;
using System.Runtime.InteropServices;

namespace HyperNxGui
{
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public partial class HyperNxGuiForm : BaseGuiForm
    {
        /// <summary>
        /// Entry point for a new batch of readings. It may be called from a non-UI thread; a null
        /// list does nothing. Readings are handled in list order, so a value cached earlier in the
        /// batch is seen by later cases. For example, "EM" read before "RL" lets the power control
        /// use this batch's modulation flag; "RL" before "EM" uses the previous batch's flag.
        /// </summary>
        public void OnNewData(LogDataList paramsList)
        {
            // Windows Forms controls may only be touched on the thread that created them, so a
            // call from another thread is sent back through Invoke.
            if (InvokeRequired)
            {
                // Invoke on a disposed form throws, so a batch that arrives during or after
                // closing is dropped.
                if (!IsDisposed)
                {
                    // Invoke blocks the caller until this same method has run on the UI thread.
                    // There InvokeRequired is false, so the else branch does the work.
                    DataLogger.NewDataDelegate d = new DataLogger.NewDataDelegate(OnNewData);
                    Invoke(d, new Object[] { paramsList });
                }
            }
            else if (paramsList != null)
            {
                try
                {
                    // Set while the batch is being applied. It is cleared only after the final
                    // clean-up steps below finish.
                    onNewDataRunning = true;
                    LinkedListNode<LogData> ll = paramsList.First;
                    // Becomes true when any SHG reading is stripped from the list. The details
                    // list view is then emptied at the end of the batch.
                    bool detailsCleared = false;
                    // Zeroed here so the end-of-batch tallies of locked and open controllers count
                    // from this batch.
                    servosLocked = 0;
                    servosOpen = 0;
                    while (ll != null)
                    {
                        // Right after connecting, on a unit with no SHG stage, every reading whose
                        // name contains "SHG" anywhere is dropped. This covers names such as
                        // "SHGT", "SHGST" and "SHGO". Those readings never reach the switches
                        // below.
                        if (justConnected && !shgInstalled)
                        {
                            if (ll.Value.param.IndexOf("SHG") >= 0)
                            {
                                // The successor is captured before removal because a
                                // LinkedListNode's Next returns null once the node has been taken
                                // out of its list.
                                LinkedListNode<LogData> llNext = ll.Next;
                                // The node is removed from the logger's own parameter list. This
                                // means later batches built from that list no longer carry it.
                                dataLogger.paramsList.Remove(ll);
                                ll = llNext;
                                detailsCleared = true;
                                // When the removed node was the last one, the walk ends here.
                                if (ll == null)
                                {
                                    break;
                                }
                                continue;
                            }
                        }
                        // By operator precedence this reads ((fresh || name starts with "EXT") &&
                        // not assumed) || XmlRemote. A reading is used only if it is not an
                        // assumed value and either is at least as new as the batch timestamp or is
                        // an "EXT" reading. In XmlRemote mode every reading is used. Example: a
                        // "D1C" reading older than the batch is skipped, but an older "EXTP" is
                        // still shown.
                        if ((ll.Value.timeStamp >= paramsList.timeStamp || ll.Value.param.StartsWith("EXT")) && !ll.Value.assumedValue || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote)
                        {
                            // Only valid, non-NaN numbers go through the numeric switch. Invalid
                            // ones fall to the else switch, which only marks external power as not
                            // connected. Both kinds then reach the text switch further down.
                            if (ll.Value.dataValid && !Double.IsNaN(ll.Value.data))
                            {
                                switch (ll.Value.param)
                                {
                                    // returned value = 0 no key
                                    // returned value = 1, 2, 3 key is on
                                    case "K":
                                        // Readings other than 0 to 3 leave the key LED and text as
                                        // they were.
                                        if (ll.Value.data == 1 || ll.Value.data == 2 || ll.Value.data == 3)
                                        {
                                            keySwitchLed.State = Led.LedState.Green;
                                            keySwitchText.Text = "Key On";
                                        }
                                        else if (ll.Value.data == 0)
                                        {
                                            keySwitchLed.State = Led.LedState.Off;
                                            keySwitchText.Text = "Key Off";
                                        }
                                        break;
                                    case "L":
                                        {
                                            // The state code is truncated to an int. Its display
                                            // name comes first from the stateNames cache. If the
                                            // cache has no entry, the name is asked of the device
                                            // with "?LNAME:<code>".
                                            int ls = (int)ll.Value.data;
                                            string lname = "";
                                            if (stateNames.ContainsKey(ls))
                                            {
                                                // A device reply is rejected if it is "Bad
                                                // parameter", "UNKNOWN COMMAND", contains "ERROR" in
                                                // any case, or starts with "0:". A rejected reply
                                                // shows "Unknown state code" and is not cached, so
                                                // the same code is asked for again on the next
                                                // batch.
                                                lname = stateNames[ls];
                                            }
                                            else if (dataLogger.iSerial.GetParam("?LNAME:" + ls.ToString(), out lname) && lname != "Bad parameter" && lname != "UNKNOWN COMMAND" && !lname.ToUpper().Contains("ERROR") && !lname.StartsWith("0:"))
                                            {
                                                // An accepted name is cached both ways. stateCodes
                                                // maps the name to its latest code, overwriting an
                                                // older code. Example: code 7 answering "Laser On"
                                                // gives stateNames[7] = "Laser On" and
                                                // stateCodes["Laser On"] = 7. The stop-button and
                                                // diode rules below use these entries.
                                                stateNames.Add(ls, lname);
                                                if (stateCodes.ContainsKey(lname))
                                                {
                                                    stateCodes[lname] = ls;
                                                }
                                                else
                                                {
                                                    stateCodes.Add(lname, ls);
                                                }
                                            }
                                            else
                                            {
                                                lname = "Unknown state code";
                                            }
                                            // The text shown is either the resolved name or
                                            // "Unknown state code".
                                            statusText.Text = lname;

                                            // enable/disable start and stop buttons based on the system state. 
                                            // Once we are monitoring it becomes impossable to know what those states mean and we can't retrieve their values so just enable the buttons.
                                            if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                            {
                                                // Outside XmlRemote mode, start and target-state
                                                // controls are enabled on every state reading,
                                                // whatever the state.
                                                systemStartButton.Enabled = true;
                                                targetStateComboBox.Enabled = true;
                                            }

                                            // The status LED is off only for the state named
                                            // "Laser Off". Every other name, including "Unknown
                                            // state code", lights it green.
                                            if (lname == "Laser Off")
                                            {
                                                // don't change this if the laser is starting up
                                                if (statusText.Text != "Starting")
                                                {
                                                    statusLed.State = Led.LedState.Off;
                                                }
                                            }
                                            else
                                            {
                                                statusLed.State = Led.LedState.Green;
                                            }

                                            // enable stop button
                                            if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                            {
                                                // When both named codes are known, stop is disabled
                                                // at the "Laser Off" code and at any code above
                                                // "Laser On". Example: with Laser Off = 0 and Laser
                                                // On = 5, codes 1 to 5 enable stop, while 0 and 6
                                                // disable it.
                                                if (stateCodes.ContainsKey("Laser Off") && stateCodes.ContainsKey("Laser On"))
                                                {
                                                    // Codes below the "Laser Off" code still enable stop
                                                    // under this rule, as long as they differ from it.
                                                    systemStopButton.Enabled = !(ls == stateCodes["Laser Off"] || ls > stateCodes["Laser On"]);
                                                }
                                                else
                                                {
                                                    // Use a number criteria
                                                    systemStopButton.Enabled = ls > 0;
                                                }
                                            }

                                            // Enable diode rated current control based on state
                                            if ((int)accessLevel < 2 || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote || (stateCodes.ContainsKey("Diode 1 On") && ls >= stateCodes["Diode 1 On"]))
                                            {
                                                // ReadOnly stops typing, and an Increment of 0 makes
                                                // the spin arrows change nothing.
                                                diode1RatedCurrentSetUpDown.ReadOnly = true;
                                                diode1RatedCurrentSetUpDown.Increment = 0;
                                            }
                                            else
                                            {
                                                diode1RatedCurrentSetUpDown.ReadOnly = false;
                                                // Re-enabling restores a step of 0.01 per arrow
                                                // click.
                                                diode1RatedCurrentSetUpDown.Increment = (decimal)0.01;
                                            }

                                            // Same rule as diode 1, tested against the "Diode 2
                                            // On" code.
                                            if ((int)accessLevel < 2 || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote || (stateCodes.ContainsKey("Diode 2 On") && ls >= stateCodes["Diode 2 On"]))
                                            {
                                                diode2RatedCurrentSetUpDown.ReadOnly = true;
                                                diode2RatedCurrentSetUpDown.Increment = 0;
                                            }
                                            else
                                            {
                                                diode2RatedCurrentSetUpDown.ReadOnly = false;
                                                diode2RatedCurrentSetUpDown.Increment = (decimal)0.01;
                                            }

                                            // Same rule as diode 1, tested against the "Diode 3
                                            // On" code.
                                            if ((int)accessLevel < 2 || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote || (stateCodes.ContainsKey("Diode 3 On") && ls >= stateCodes["Diode 3 On"]))
                                            {
                                                diode3RatedCurrentSetUpDown.ReadOnly = true;
                                                diode3RatedCurrentSetUpDown.Increment = 0;
                                            }
                                            else
                                            {
                                                diode3RatedCurrentSetUpDown.ReadOnly = false;
                                                diode3RatedCurrentSetUpDown.Increment = (decimal)0.01;
                                            }
                                            break;
                                        }
                                    case "PC":
                                        // Exactly 1.0 means pulsing on and exactly 0.0 means off.
                                        // Any other value leaves the LED, text, button caption and
                                        // checkbox unchanged.
                                        if (ll.Value.data == 1.0)
                                        {
                                            pulsingLed.State = Led.LedState.Green;
                                            pulsingText.Text = "On";
                                            pulsingButton.Text = "Switch Off";
                                            pulsingEnabledCheckBox.Checked = true;
                                        }
                                        else if (ll.Value.data == 0.0)
                                        {
                                            pulsingLed.State = Led.LedState.Off;
                                            pulsingText.Text = "Off";
                                            pulsingButton.Text = "Switch On";
                                            pulsingEnabledCheckBox.Checked = false;
                                        }
                                        // The pulsing button is enabled on any valid "PC" reading
                                        // except in XmlRemote mode.
                                        if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote) { pulsingButton.Enabled = true; }
                                        break;
                                    case "EM":
                                        // Only a value of exactly 1 counts as external modulation
                                        // on. The flag is cached because the "RL" case reads it to
                                        // decide whether the power control can be edited.
                                        externalModulation = ll.Value.data == 1;
                                        externalModulationCheckBox.Enabled = true;
                                        externalModulationCheckBox.Checked = externalModulation;
                                        break;
                                    case "MRR":
                                        // The raw value is divided by 1000 before display and
                                        // caching. Example: 1000000 shows as "1000.0".
                                        masterRepRate = ll.Value.data / 1000;
                                        internalRepRateTextBox.Text = masterRepRate.ToString("F1");
                                        // Only readings above 800 update lastValidMasterRepRate.
                                        // The rep-rate combo box is refilled only when the value
                                        // moves by more than 1. Example: last 1000, new 1000.5
                                        // gives no refill; new 1002 refills. Readings of 800 or
                                        // less are displayed but otherwise ignored.
                                        if (masterRepRate > 800)
                                        {
                                            if (Math.Abs(lastValidMasterRepRate - masterRepRate) > 1)
                                            {
                                                lastValidMasterRepRate = masterRepRate;
                                                FillRepRateComboBox();
                                            }
                                            lastValidMasterRepRate = masterRepRate;
                                        }
                                        break;
                                    case "RR":
                                        // Cached, scaled by 1000 like MRR. It is displayed by the
                                        // pulse-mode switch after the walk, for modes 2 and 5.
                                        repRate = ll.Value.data / 1000;
                                        break;
                                    case "PM":
                                        pulseMode = (int)ll.Value.data;
                                        // Setting SelectedIndex outside the item range throws. An
                                        // unknown mode therefore leaves the combo as it was, but
                                        // it is still cached for the pulse-mode switch below.
                                        if (pulseMode < pulseModeComboBox.Items.Count && pulseMode >= 0)
                                        {
                                            pulseModeComboBox.SelectedIndex = pulseMode;
                                            pulseModeComboBox.Enabled = true;
                                        }
                                        pulsingEnabledCheckBox.Enabled = true;
                                        externalTriggerCheckBox.Enabled = true;
                                        externalTriggerCheckBox2.Enabled = true;
                                        externalModulationCheckBox.Enabled = true;
                                        // Called after both "PM" and "RRD" readings, so the
                                        // rep-rate combo follows whichever of the two changed
                                        // last.
                                        SetRepRateComboBox();
                                        break;
                                    case "BP":
                                        burstLength = (int)ll.Value.data;
                                        // Two conditions guard the write. It is skipped while the
                                        // user holds the mouse on the control, so a device reading
                                        // does not overwrite an edit in progress. It is also
                                        // skipped for values outside the control's range, because
                                        // NumericUpDown.Value throws outside Minimum to Maximum.
                                        // The control is enabled only when a value is actually
                                        // written.
                                        if (!burstLengthUpDownMouseDown && burstLength >= burstLengthUpDown.Minimum && burstLength <= burstLengthUpDown.Maximum)
                                        {
                                            burstLengthUpDown.Value = burstLength;
                                            burstLengthUpDown.Enabled = true;
                                        }
                                        break;
                                    case "RRD":
                                        repRateDivider = (int)ll.Value.data;
                                        // Same mouse and range guards as the burst length. The
                                        // combo refresh below runs even when the value was out of
                                        // range.
                                        if (!repRateDividerUpDownMouseDown && repRateDivider >= repRateDividerUpDown.Minimum && repRateDivider <= repRateDividerUpDown.Maximum)
                                        {
                                            repRateDividerUpDown.Value = repRateDivider;
                                            repRateDividerUpDown.Enabled = true;
                                        }
                                        SetRepRateComboBox();
                                        break;
                                    case "RL":
                                        powerPercent = ll.Value.data;
                                        // Same guards as above. The power control stays read-only
                                        // while external modulation is on.
                                        if (!powerPercentUpDownMouseDown && powerPercent >= (float)powerPercentUpDown.Minimum && powerPercent <= (float)powerPercentUpDown.Maximum)
                                        {
                                            powerPercentUpDown.Value = (decimal)powerPercent;
                                            powerPercentUpDown.Enabled = !externalModulation;
                                        }
                                        break;
                                    // Three different parameter names feed the same internal power
                                    // value, so whichever the device reports is shown.
                                    case "UP":
                                    case "GP":
                                    case "IRPOUT":
                                        internalPower = ll.Value.data;
                                        DisplayInternalPower();
                                        break;
                                    // Three different parameter names feed the same pulse energy
                                    // display.
                                    case "UE":
                                    case "GE":
                                    case "IRE":
                                        DisplayPulseEnergy(ll.Value.data);
                                        break;
                                    // Current readings enable their graph buttons on first
                                    // arrival. Set, rated and drive values are only cached; the
                                    // controls are written after the walk.
                                    case "DSC":
                                        diodeSeedCurrent = ll.Value.data;
                                        diodeScurrentGraphButton.Enabled = true;
                                        diodeAllCurrentGraphButton.Enabled = true;
                                        break;
                                    case "DSSC":
                                        diodeSeedSetCurrent = ll.Value.data;
                                        break;
                                    case "DSRC":
                                        diodeSeedRatedCurrent = ll.Value.data;
                                        break;
                                    case "DSCD":
                                        diodeSeedCurrentDrive = ll.Value.data;
                                        break;
                                    case "D1C":
                                        diode1Current = ll.Value.data;
                                        diode1CurrentGraphButton.Enabled = true;
                                        diodeAllCurrentGraphButton.Enabled = true;
                                        break;
                                    case "D1SC":
                                        diode1SetCurrent = ll.Value.data;
                                        break;
                                    case "D1RC":
                                        diode1RatedCurrent = ll.Value.data;
                                        break;
                                    case "D1CD":
                                        diode1CurrentDrive = ll.Value.data;
                                        break;
                                    case "D2C":
                                        diode2Current = ll.Value.data;
                                        diode2CurrentGraphButton.Enabled = true;
                                        diodeAllCurrentGraphButton.Enabled = true;
                                        break;
                                    case "D2SC":
                                        diode2SetCurrent = ll.Value.data;
                                        break;
                                    case "D2RC":
                                        diode2RatedCurrent = ll.Value.data;
                                        break;
                                    case "D2CD":
                                        diode2CurrentDrive = ll.Value.data;
                                        break;
                                    case "D3C":
                                        diode3Current = ll.Value.data;
                                        diode3CurrentGraphButton.Enabled = true;
                                        diodeAllCurrentGraphButton.Enabled = true;
                                        break;
                                    case "D3SC":
                                        diode3SetCurrent = ll.Value.data;
                                        break;
                                    case "D3RC":
                                        diode3RatedCurrent = ll.Value.data;
                                        break;
                                    case "D3CD":
                                        diode3CurrentDrive = ll.Value.data;
                                        break;
                                    // Both baseplate readings enable the same graph button. Only
                                    // the first one drives the baseplate LED later.
                                    case "BT":
                                        baseplateTemp = ll.Value.data;
                                        baseplateTempGraphButton.Enabled = true;
                                        break;
                                    case "BT2":
                                        baseplateTemp2 = ll.Value.data;
                                        baseplateTempGraphButton.Enabled = true;
                                        break;
                                    case "RELH":
                                        humidity = ll.Value.data;
                                        humidityGraphButton.Enabled = true;
                                        break;
                                    // Cached as the threshold that the humidity reading is
                                    // compared against after the walk.
                                    case "HHL":
                                        humidityWarningLevel = ll.Value.data;
                                        break;
                                    case "CHT":
                                        chillerTemp = ll.Value.data;
                                        chillerTempGraphButton.Enabled = true;
                                        break;
                                    case "CHST":
                                        chillerSetTemp = ll.Value.data;
                                        break;
                                    // Cached as an int. The chiller LED below is green only when
                                    // this equals 1.
                                    case "CHEN":
                                        chillerEnabled = (int)ll.Value.data;
                                        break;
                                    case "CHFAULT":
                                        chillerFault = (int)ll.Value.data;
                                        break;
                                    case "EXTP":
                                        // Formatted to two decimals with a " W" suffix. An invalid
                                        // or NaN reading shows "N/C" through the else branch
                                        // instead.
                                        externalPowerText.Text = "External Power = " + ll.Value.data.ToString("f2") + " W";
                                        break;
                                    case "SHGT":
                                        shgTemp = ll.Value.data;
                                        shgGraphButton.Enabled = true;
                                        break;
                                    case "SHGST":
                                        shgSetTemp = ll.Value.data;
                                        break;
                                    case "SHGD":
                                        shgDrive = (int)ll.Value.data;
                                        break;
                                    case "SHGSS":
                                        shgServoStatus = (int)ll.Value.data;
                                        break;
                                    case "SHGO":
                                        shgOptimizing = (int)ll.Value.data;
                                        // A value of exactly 1 turns the button into a cancel
                                        // action. Any other value shows "Optimize".
                                        if (shgOptimizing == 1)
                                        {
                                            shgOptimizeButton.Text = "Cancel";
                                        }
                                        else
                                        {
                                            shgOptimizeButton.Text = "Optimize";
                                        }
                                        // Enabled on every valid "SHGO" reading except in
                                        // XmlRemote mode.
                                        shgOptimizeButton.Enabled = dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote;
                                        break;
                                    case "DST":
                                        diodeSeedTemp = ll.Value.data;
                                        diodeSeedTempGraphButton.Enabled = true;
                                        break;
                                    // Two parameter names are accepted for each setpoint.
                                    // Whichever arrives last in the batch wins.
                                    case "DSTST":
                                    case "DSST":
                                        diodeSeedSetTemp = ll.Value.data;
                                        break;
                                    case "DSTD":
                                        diodeSeedDrive = (int)ll.Value.data;
                                        break;
                                    case "DSTSS":
                                        diodeSeedServoStatus = (int)ll.Value.data;
                                        break;
                                    case "D1T":
                                        diode1Temp = ll.Value.data;
                                        diode1TempGraphButton.Enabled = true;
                                        break;
                                    case "D1TST":
                                    case "D1ST":
                                        diode1SetTemp = ll.Value.data;
                                        break;
                                    case "D1TD":
                                        diode1Drive = (int)ll.Value.data;
                                        break;
                                    case "D1TSS":
                                        diode1ServoStatus = (int)ll.Value.data;
                                        break;
                                    case "D2T":
                                        diode2Temp = ll.Value.data;
                                        diode2TempGraphButton.Enabled = true;
                                        break;
                                    case "D2TST":
                                    case "D2ST":
                                        diode2SetTemp = ll.Value.data;
                                        break;
                                    case "D2TD":
                                        diode2Drive = (int)ll.Value.data;
                                        break;
                                    case "D2TSS":
                                        diode2ServoStatus = (int)ll.Value.data;
                                        break;
                                    case "CFBGT":
                                        fbgTemp = ll.Value.data;
                                        fbgTempGraphButton.Enabled = true;
                                        break;
                                    case "CFBGTST":
                                    case "CFBGST":
                                        fbgSetTemp = ll.Value.data;
                                        break;
                                    case "CFBGTD":
                                        fbgDrive = (int)ll.Value.data;
                                        break;
                                    case "CFBGTSS":
                                        fbgServoStatus = (int)ll.Value.data;
                                        break;
                                    // Each photodiode voltage is shown to two decimals. Its
                                    // arrival enables the matching graph button and the
                                    // all-photodiodes button.
                                    case "PD1V":
                                        photodiode1VoltageLabel.Text = ll.Value.data.ToString("F2") + "V";
                                        photodiode1Button.Enabled = true;
                                        photodiodeAllButton.Enabled = true;
                                        break;
                                    case "PD2V":
                                        photodiode2VoltageLabel.Text = ll.Value.data.ToString("F2") + "V";
                                        photodiode2Button.Enabled = true;
                                        photodiodeAllButton.Enabled = true;
                                        break;
                                    case "PD3V":
                                        photodiode3VoltageLabel.Text = ll.Value.data.ToString("F2") + "V";
                                        photodiode3Button.Enabled = true;
                                        photodiodeAllButton.Enabled = true;
                                        break;
                                    case "PD4V":
                                        photodiode4VoltageLabel.Text = ll.Value.data.ToString("F2") + "V";
                                        photodiode4Button.Enabled = true;
                                        photodiodeAllButton.Enabled = true;
                                        break;
                                    case "PD1LVL":
                                        // Threshold and gain readings are applied only when within
                                        // the control's range, since an out-of-range Value would
                                        // throw. There is no mouse-down guard on these.
                                        if (ll.Value.data >= (double)photodiode1ThresholdUpDown.Minimum && ll.Value.data <= (double)photodiode1ThresholdUpDown.Maximum)
                                        {
                                            photodiode1ThresholdUpDown.Value = (decimal)ll.Value.data;
                                        }
                                        break;
                                    case "PD2LVL":
                                        if (ll.Value.data >= (double)photodiode2ThresholdUpDown.Minimum && ll.Value.data <= (double)photodiode2ThresholdUpDown.Maximum)
                                        {
                                            photodiode2ThresholdUpDown.Value = (decimal)ll.Value.data;
                                        }
                                        break;
                                    case "PD1GAIN":
                                        if (ll.Value.data >= (double)photodiode1GainUpDown.Minimum && ll.Value.data <= (double)photodiode1GainUpDown.Maximum)
                                        {
                                            photodiode1GainUpDown.Value = (decimal)ll.Value.data;
                                        }
                                        break;
                                    case "PD2GAIN":
                                        if (ll.Value.data >= (double)photodiode2GainUpDown.Minimum && ll.Value.data <= (double)photodiode2GainUpDown.Maximum)
                                        {
                                            photodiode2GainUpDown.Value = (decimal)ll.Value.data;
                                        }
                                        break;
                                    case "SIE":
                                        {
                                            // The reading is treated as a bit field. Each
                                            // photodiode's LED is green when its own interlock
                                            // mask bit is set. Example: if pd1Interlock were 4, a
                                            // reading of 6 lights pd1 and a reading of 2 does not.
                                            int sie = (int)ll.Value.data;
                                            if ((sie & pd1Interlock) != 0)
                                            {
                                                pd1EnableLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd1EnableLed.State = Led.LedState.Off;
                                            }
                                            if ((sie & pd2Interlock) != 0)
                                            {
                                                pd2EnableLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd2EnableLed.State = Led.LedState.Off;
                                            }
                                            break;
                                        }
                                    case "SICS":
                                        {
                                            // Same bit test against the condition word. The result
                                            // also sets the general photodiode LEDs below.
                                            int icc = (int)ll.Value.data;
                                            if ((icc & pd1Interlock) != 0)
                                            {
                                                pd1ConditionLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd1ConditionLed.State = Led.LedState.Off;
                                            }
                                            if ((icc & pd2Interlock) != 0)
                                            {
                                                pd2ConditionLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd2ConditionLed.State = Led.LedState.Off;
                                            }

                                            // The photodiode status LEDs copy the condition LEDs
                                            // just set, so they always agree after a "SICS"
                                            // reading.
                                            photodiode1Led.State = pd1ConditionLed.State;
                                            photodiode2Led.State = pd2ConditionLed.State;
                                            break;
                                        }
                                    case "SILS":
                                        {
                                            // The full latch word is passed on first. The two
                                            // photodiode latch LEDs are then set from their own
                                            // mask bits.
                                            int ils = (int)ll.Value.data;
                                            UpdateInterlockLatchLeds(ils);

                                            if ((ils & pd1Interlock) != 0)
                                            {
                                                pd1LatchLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd1LatchLed.State = Led.LedState.Off;
                                            }
                                            if ((ils & pd2Interlock) != 0)
                                            {
                                                pd2LatchLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd2LatchLed.State = Led.LedState.Off;
                                            }
                                            break;
                                        }
                                }
                            }
                            else
                            {
                                // Only external power has a display for an invalid reading.
                                switch (ll.Value.param)
                                {
                                    case "EXTP":
                                        externalPowerText.Text = "External Power = N/C";
                                        break;
                                }
                            }

                            // This switch runs for every reading that passed the freshness test,
                            // valid or not. Readings that carry text are handled here.
                            switch (ll.Value.param)
                            {
                                case "HSN":
                                    {
                                        // Serial-number checks are skipped when there is no text
                                        // and while the logger is fetching its latest data.
                                        if (ll.Value.text != null && !dataLogger.gettingLatestData)
                                        {
                                            // The reported serial is trimmed before comparison,
                                            // and the trimmed text is written back into the
                                            // reading.
                                            ll.Value.text = dataLogger.sqlCe.TrimSerialNumber(ll.Value.text);
                                            float numTextVal;
                                            // A reconnect is flagged when the trimmed text is a
                                            // real serial that differs from the stored one as
                                            // text, unless it also matches numerically. A numeric
                                            // match needs a valid reading, a stored serial that
                                            // parses as a float, and a value equal to the reading.
                                            // Example: stored "1234", text "01234", value 1234
                                            // means no reconnect. The same text with value 1235
                                            // flags one.
                                            if (ll.Value.text != null && ll.Value.text != "0" && ll.Value.text != "" && ll.Value.text != "Error, invalid command" && ll.Value.text != dataLogger.serialNumber
                                                && (!ll.Value.dataValid || !float.TryParse(dataLogger.serialNumber, out numTextVal) || numTextVal != ll.Value.data))
                                            {
                                                // the head number has changed andf we need to reconnect
                                                dataLogger.reconnect = true;
                                            }
                                        }
                                    }
                                    break;
                                case "F":
                                case "W":
                                    // Any fault or warning reading enables acknowledge unless the
                                    // faults text reads exactly "SYSTEM OK", and never in
                                    // XmlRemote mode.
                                    faultAcknowledgeButton.Enabled = faultsText.Text != "SYSTEM OK" && dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote;
                                    break;
                                case "L":
                                    {
                                        // This pass repeats the state-name lookup so the status
                                        // text is updated even when the "L" reading was invalid
                                        // and skipped the numeric switch. A name fetched here is
                                        // cached in stateNames only, not in stateCodes.
                                        int ls = (int)ll.Value.data;
                                        string lname = "";
                                        if (stateNames.ContainsKey(ls))
                                        {
                                            lname = stateNames[ls];
                                        }
                                        else if (dataLogger.iSerial.GetParam("?LNAME:" + ls.ToString(), out lname) && lname != "Bad parameter" && lname != "UNKNOWN COMMAND" && !lname.ToUpper().Contains("ERROR") && !lname.StartsWith("0:"))
                                        {
                                            stateNames.Add(ls, lname);
                                        }
                                        else
                                        {
                                            lname = "Unknown state code";
                                        }
                                        statusText.Text = lname;
                                        break;
                                    }
                                case "SV":
                                    // Firmware versions are parsed only when text is present and
                                    // the logger is not fetching its latest data.
                                    if (ll.Value.text != null && !dataLogger.gettingLatestData)
                                    {
                                        ParseFirmwareVersions(ll.Value.text);
                                    }
                                    break;
                                default:
                                    break;
                            }
                            ll = ll.Next;
                        }
                        else
                        {
                            ll = ll.Next;
                        }
                    }

                    // Records the batch timestamp once the whole list has been walked.
                    lastDataDisplayed = paramsList.timeStamp;

                    // pulseMode may come from this batch or an earlier one. It sets the external
                    // rep-rate text and the trigger and burst boxes. Modes 0 and 4 show the master
                    // rep rate, modes 2 and 5 the train rep rate, and modes 1 and 3 "User
                    // defined".
                    switch (pulseMode)
                    {
                        case 0:
                            // master rep rate continuously.
                            externalRepRateTextBox.Text = masterRepRate.ToString("F1");
                            externalTriggerCheckBox.Checked = false;
                            burstModeCheckBox.Checked = false;
                            break;
                        case 1:
                            // reprate by trigger
                            externalRepRateTextBox.Text = "User defined";
                            externalTriggerCheckBox.Checked = true;
                            burstModeCheckBox.Checked = false;
                            break;
                        case 2:
                            // repeating pulse train
                            externalRepRateTextBox.Text = repRate.ToString("F1");
                            externalTriggerCheckBox.Checked = false;
                            burstModeCheckBox.Checked = false;
                            break;
                        case 3:
                            // trigger by pulse train
                            externalRepRateTextBox.Text = "User defined";
                            externalTriggerCheckBox.Checked = true;
                            burstModeCheckBox.Checked = false;
                            break;
                        case 4:
                            // burst
                            externalRepRateTextBox.Text = masterRepRate.ToString("F1");
                            externalTriggerCheckBox.Checked = true;
                            burstModeCheckBox.Checked = true;
                            break;
                        case 5:
                            // burst with between train rep rate
                            externalRepRateTextBox.Text = repRate.ToString("F1");
                            externalTriggerCheckBox.Checked = true;
                            burstModeCheckBox.Checked = true;
                            break;
                        // An unknown mode changes only the text and leaves both checkboxes as they
                        // were.
                        default:
                            externalRepRateTextBox.Text = "Unknown pulse mode";
                            break;
                    }
                    // The second trigger checkbox mirrors the first. Burst mode can only be
                    // changed while external triggering is on.
                    externalTriggerCheckBox2.Checked = externalTriggerCheckBox.Checked;
                    burstModeCheckBox.Enabled = externalTriggerCheckBox.Checked;

                    // Update the servo controller data
                    shgText1.Text = shgTemp.ToString("f2") + " °C";
                    // Each temperature controller panel is redrawn from cached fields: temperature
                    // to two decimals, drive, then setpoint. The setpoint uses the same range and
                    // mouse-down guards as above.
                    shgText2.Text = "Drive " + shgDrive;
                    if ((decimal)shgSetTemp >= shgSetUpDown.Minimum && (decimal)shgSetTemp <= shgSetUpDown.Maximum && !shgSetUpDownMouseDown)
                    {
                        shgSetUpDown.Value = (decimal)shgSetTemp;
                    }
                    // Status codes map as 0 Open, 1 Locked, 2 Seeking, 3 Fault!, 4 Optimizing and
                    // 5 Off. Only Locked lights the LED. Code 5 counts as open. Any other code
                    // leaves the LED and text unchanged and adds to no tally.
                    if (shgServoStatus == 0)
                    {
                        shgLed.State = Led.LedState.Off;
                        shgText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (shgServoStatus == 1)
                    {
                        shgLed.State = Led.LedState.Green;
                        shgText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (shgServoStatus == 2)
                    {
                        shgLed.State = Led.LedState.Off;
                        shgText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (shgServoStatus == 3)
                    {
                        shgLed.State = Led.LedState.Off;
                        shgText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (shgServoStatus == 4)
                    {
                        shgLed.State = Led.LedState.Off;
                        shgText3.Text = "Optimizing";
                        servosOptimizing++;
                    }
                    else if (shgServoStatus == 5)
                    {
                        shgLed.State = Led.LedState.Off;
                        shgText3.Text = "Off";
                        servosOpen++;
                    }
                    // Seed diode temperature panel, using the same status mapping and tallies as
                    // the SHG panel.
                    diodeSeedTempText1.Text = diodeSeedTemp.ToString("f2") + " °C";
                    diodeSeedTempText2.Text = "Drive " + diodeSeedDrive;
                    if ((decimal)diodeSeedSetTemp >= diodeSeedTempSetUpDown.Minimum && (decimal)diodeSeedSetTemp <= diodeSeedTempSetUpDown.Maximum && !diodeSeedTempUpDownMouseDown)
                    {
                        diodeSeedTempSetUpDown.Value = (decimal)diodeSeedSetTemp;
                    }
                    if (diodeSeedServoStatus == 0)
                    {
                        diodeSeedTempLed.State = Led.LedState.Off;
                        diodeSeedTempText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (diodeSeedServoStatus == 1)
                    {
                        diodeSeedTempLed.State = Led.LedState.Green;
                        diodeSeedTempText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (diodeSeedServoStatus == 2)
                    {
                        diodeSeedTempLed.State = Led.LedState.Off;
                        diodeSeedTempText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (diodeSeedServoStatus == 3)
                    {
                        diodeSeedTempLed.State = Led.LedState.Off;
                        diodeSeedTempText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (diodeSeedServoStatus == 4)
                    {
                        diodeSeedTempLed.State = Led.LedState.Off;
                        diodeSeedTempText3.Text = "Optimizing";
                        servosOptimizing++;
                    }
                    else if (diodeSeedServoStatus == 5)
                    {
                        diodeSeedTempLed.State = Led.LedState.Off;
                        diodeSeedTempText3.Text = "Off";
                        servosOpen++;
                    }
                    // Diode 1 temperature panel, using the same status mapping and tallies.
                    diode1TempText1.Text = diode1Temp.ToString("f2") + " °C";
                    diode1TempText2.Text = "Drive " + diode1Drive;
                    if ((decimal)diode1SetTemp >= diode1TempSetUpDown.Minimum && (decimal)diode1SetTemp <= diode1TempSetUpDown.Maximum && !diode1TempUpDownMouseDown)
                    {
                        diode1TempSetUpDown.Value = (decimal)diode1SetTemp;
                    }
                    if (diode1ServoStatus == 0)
                    {
                        diode1TempLed.State = Led.LedState.Off;
                        diode1TempText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (diode1ServoStatus == 1)
                    {
                        diode1TempLed.State = Led.LedState.Green;
                        diode1TempText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (diode1ServoStatus == 2)
                    {
                        diode1TempLed.State = Led.LedState.Off;
                        diode1TempText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (diode1ServoStatus == 3)
                    {
                        diode1TempLed.State = Led.LedState.Off;
                        diode1TempText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (diode1ServoStatus == 4)
                    {
                        diode1TempLed.State = Led.LedState.Off;
                        diode1TempText3.Text = "Optimizing";
                        servosOptimizing++;
                    }
                    else if (diode1ServoStatus == 5)
                    {
                        diode1TempLed.State = Led.LedState.Off;
                        diode1TempText3.Text = "Off";
                        servosOpen++;
                    }
                    // Diode 2 temperature panel, using the same status mapping and tallies.
                    diode2TempText1.Text = diode2Temp.ToString("f2") + " °C";
                    diode2TempText2.Text = "Drive " + diode2Drive;
                    if ((decimal)diode2SetTemp >= diode2TempSetUpDown.Minimum && (decimal)diode2SetTemp <= diode2TempSetUpDown.Maximum && !diode2TempUpDownMouseDown)
                    {
                        diode2TempSetUpDown.Value = (decimal)diode2SetTemp;
                    }
                    if (diode2ServoStatus == 0)
                    {
                        diode2TempLed.State = Led.LedState.Off;
                        diode2TempText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (diode2ServoStatus == 1)
                    {
                        diode2TempLed.State = Led.LedState.Green;
                        diode2TempText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (diode2ServoStatus == 2)
                    {
                        diode2TempLed.State = Led.LedState.Off;
                        diode2TempText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (diode2ServoStatus == 3)
                    {
                        diode2TempLed.State = Led.LedState.Off;
                        diode2TempText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (diode2ServoStatus == 4)
                    {
                        diode2TempLed.State = Led.LedState.Off;
                        diode2TempText3.Text = "Optimizing";
                        servosOptimizing++;
                    }
                    else if (diode2ServoStatus == 5)
                    {
                        diode2TempLed.State = Led.LedState.Off;
                        diode2TempText3.Text = "Off";
                        servosOpen++;
                    }
                    // FBG temperature panel, using the same status mapping and tallies.
                    fbgTempText1.Text = fbgTemp.ToString("f2") + " °C";
                    fbgTempText2.Text = "Drive " + fbgDrive;
                    if ((decimal)fbgSetTemp >= fbgTempSetUpDown.Minimum && (decimal)fbgSetTemp <= fbgTempSetUpDown.Maximum && !fbgTempUpDownMouseDown)
                    {
                        fbgTempSetUpDown.Value = (decimal)fbgSetTemp;
                    }
                    if (fbgServoStatus == 0)
                    {
                        fbgTempLed.State = Led.LedState.Off;
                        fbgTempText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (fbgServoStatus == 1)
                    {
                        fbgTempLed.State = Led.LedState.Green;
                        fbgTempText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (fbgServoStatus == 2)
                    {
                        fbgTempLed.State = Led.LedState.Off;
                        fbgTempText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (fbgServoStatus == 3)
                    {
                        fbgTempLed.State = Led.LedState.Off;
                        fbgTempText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (fbgServoStatus == 4)
                    {
                        fbgTempLed.State = Led.LedState.Off;
                        fbgTempText3.Text = "Optimizing";
                        servosOptimizing++;
                    }
                    else if (fbgServoStatus == 5)
                    {
                        fbgTempLed.State = Led.LedState.Off;
                        fbgTempText3.Text = "Off";
                        servosOpen++;
                    }
                    // Any value above -1 is shown with an "A" suffix; -1 or below shows "?".
                    if (diodeSeedCurrent > -1)
                    {
                        diodeScurrentText1.Text = diodeSeedCurrent.ToString("f2") + "A";
                    }
                    else
                    {
                        diodeScurrentText1.Text = "?";
                    }
                    // The set and rated current controls are written from cached values under the
                    // same range and mouse-down guards.
                    if ((decimal)diodeSeedSetCurrent >= diodeScurrentSetUpDown.Minimum && (decimal)diodeSeedSetCurrent <= diodeScurrentSetUpDown.Maximum && !diodeSeedCurrentUpDownMouseDown)
                    {
                        diodeScurrentSetUpDown.Value = (decimal)diodeSeedSetCurrent;
                    }
                    if ((decimal)diodeSeedRatedCurrent >= diodeSratedCurrentSetUpDown.Minimum && (decimal)diodeSeedRatedCurrent <= diodeSratedCurrentSetUpDown.Maximum && !diodeSeedRatedCurrentUpDownMouseDown)
                    {
                        diodeSratedCurrentSetUpDown.Value = (decimal)diodeSeedRatedCurrent;
                    }
                    // The current LED follows the set current, not the measured one. It is green
                    // whenever the setpoint is above zero.
                    if (diodeSeedSetCurrent > 0)
                    {
                        diodeScurrentLed.State = Led.LedState.Green;
                    }
                    else
                    {
                        diodeScurrentLed.State = Led.LedState.Off;
                    }
                    // Diode 1 current display uses the same "?" rule as the seed diode.
                    if (diode1Current > -1)
                    {
                        diode1CurrentText1.Text = diode1Current.ToString("f2") + "A";
                    }
                    else
                    {
                        diode1CurrentText1.Text = "?";
                    }
                    if ((decimal)diode1SetCurrent >= diode1CurrentSetUpDown.Minimum && (decimal)diode1SetCurrent <= diode1CurrentSetUpDown.Maximum && !diode1CurrentUpDownMouseDown)
                    {
                        diode1CurrentSetUpDown.Value = (decimal)diode1SetCurrent;
                    }
                    if ((decimal)diode1RatedCurrent >= diode1RatedCurrentSetUpDown.Minimum && (decimal)diode1RatedCurrent <= diode1RatedCurrentSetUpDown.Maximum && !diode1RatedCurrentUpDownMouseDown)
                    {
                        diode1RatedCurrentSetUpDown.Value = (decimal)diode1RatedCurrent;
                    }
                    if (diode1SetCurrent > 0)
                    {
                        diode1CurrentLed.State = Led.LedState.Green;
                    }
                    else
                    {
                        diode1CurrentLed.State = Led.LedState.Off;
                    }
                    // Diode 2 current is formatted directly, with no "?" case.
                    diode2CurrentText1.Text = diode2Current.ToString("f2") + "A";
                    if ((decimal)diode2SetCurrent >= diode2CurrentSetUpDown.Minimum && (decimal)diode2SetCurrent <= diode2CurrentSetUpDown.Maximum && !diode2CurrentUpDownMouseDown)
                    {
                        diode2CurrentSetUpDown.Value = (decimal)diode2SetCurrent;
                    }
                    if ((decimal)diode2RatedCurrent >= diode2RatedCurrentSetUpDown.Minimum && (decimal)diode2RatedCurrent <= diode2RatedCurrentSetUpDown.Maximum && !diode2RatedCurrentUpDownMouseDown)
                    {
                        diode2RatedCurrentSetUpDown.Value = (decimal)diode2RatedCurrent;
                    }
                    if (diode2SetCurrent > 0)
                    {
                        diode2CurrentLed.State = Led.LedState.Green;
                    }
                    else
                    {
                        diode2CurrentLed.State = Led.LedState.Off;
                    }
                    // Diode 3 current is formatted directly, with no "?" case.
                    diode3CurrentText1.Text = diode3Current.ToString("f2") + "A";
                    if ((decimal)diode3SetCurrent >= diode3CurrentSetUpDown.Minimum && (decimal)diode3SetCurrent <= diode3CurrentSetUpDown.Maximum && !diode3CurrentUpDownMouseDown)
                    {
                        diode3CurrentSetUpDown.Value = (decimal)diode3SetCurrent;
                    }
                    if ((decimal)diode3RatedCurrent >= diode3RatedCurrentSetUpDown.Minimum && (decimal)diode3RatedCurrent <= diode3RatedCurrentSetUpDown.Maximum && !diode3RatedCurrentUpDownMouseDown)
                    {
                        diode3RatedCurrentSetUpDown.Value = (decimal)diode3RatedCurrent;
                    }
                    if (diode3SetCurrent > 0)
                    {
                        diode3CurrentLed.State = Led.LedState.Green;
                    }
                    else
                    {
                        diode3CurrentLed.State = Led.LedState.Off;
                    }
                    baseplateTemp1Text.Text = baseplateTemp.ToString("f2") + " °C";
                    baseplateTemp2Text.Text = baseplateTemp2.ToString("f2") + " °C";
                    // Green only when the first baseplate temperature lies strictly between 20 and
                    // 30. Example: 29.9 is green, 30.0 is off. The second baseplate temperature is
                    // shown but not tested.
                    if (Math.Abs(baseplateTemp - 25) < 5)
                    {
                        baseplateTempLed.State = Led.LedState.Green;
                    }
                    else
                    {
                        baseplateTempLed.State = Led.LedState.Off;
                    }
                    humidityText.Text = humidity.ToString("f1") + " %RH";
                    // Strictly below the warning level is green. At or above it, including exactly
                    // equal, is red.
                    if (humidity < humidityWarningLevel)
                    {
                        humidityLed.State = Led.LedState.Green;
                    }
                    else
                    {
                        humidityLed.State = Led.LedState.Red;
                    }
                    chillerTempText1.Text = chillerTemp.ToString("f2") + " °C";
                    chillerTempText3.Text = "Faults " + chillerFault;
                    // The chiller setpoint control is updated under the same range and mouse-down
                    // guards.
                    if ((decimal)chillerSetTemp >= chillerTempSetUpDown.Minimum && (decimal)chillerSetTemp <= chillerTempSetUpDown.Maximum && !chillerTempUpDownMouseDown)
                    {
                        chillerTempSetUpDown.Value = (decimal)chillerSetTemp;
                    }
                    // The chiller counts as locked only when its temperature is non-zero, it has
                    // no faults, its enable flag is 1 and it is within 0.5 of setpoint. Example:
                    // set 20.0, reading 20.4 is locked; 20.5 is open. The chiller is always added
                    // to either the locked or the open tally.
                    if (chillerTemp != 0 && chillerFault == 0 && chillerEnabled == 1 &&
                        Math.Abs(chillerTemp - chillerSetTemp) < 0.5)
                    {
                        chillerTempLed.State = Led.LedState.Green;
                        servosLocked++;
                    }
                    else
                    {
                        chillerTempLed.State = Led.LedState.Off;
                        servosOpen++;
                    }

                    // start off background threads
                    StartBackgroundThreads();

                    // This runs after the background threads are started. A reconnect flagged in
                    // this batch, for example by the serial-number check, clears the form right
                    // after the batch is shown.
                    if (dataLogger.reconnect)
                    {
                        ClearForm();
                    }

                    // When SHG readings were stripped, the details view and its row store are
                    // emptied together so the view and its rows stay in step.
                    if (detailsCleared)
                    {
                        detailsListView.Items.Clear();
                        detailsListRows.Clear();
                    }

                    onNewDataRunning = false;
                }
                catch (Exception ex)
                {
                    // Any exception ends the rest of the batch and is logged at error level with
                    // the full exception text. It is not rethrown to the caller.
                    dataLogger.DebugText(NotificationDetails.Level.ERROR, "HyperNxGuiForm.OnNewData: " + ex.ToString());
                }
            }
        }
    }
}
