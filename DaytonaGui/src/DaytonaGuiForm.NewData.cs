/*
 * Applies a batch of logged parameter readings to the form's controls and stored status fields.
 * OnNewData moves itself onto the UI thread with Invoke when it is called from another thread. It
 * then walks the LogDataList node by node, skips entries older than lastDataDisplayed unless the
 * connection is XmlRemote, and switches on each entry's parameter name to update fields, LEDs,
 * labels and up/down controls. After the loop it records the batch timestamp and redraws each
 * temperature servo panel from the stored status values, tallying the servosOpen, servosLocked,
 * servosSeeking, servosFault and servosOptimizing counters. It ends by starting background threads
 * and clearing the form if dataLogger.reconnect is set, and any exception is logged through
 * dataLogger.DebugText.
 */
using System; using System.Drawing; using System.Collections.Generic; using System.Text; using System.Text.RegularExpressions; using System.ComponentModel; using System.Windows.Forms; using System.IO; using System.Diagnostics; using System.Threading; using System.Reflection; using System.Collections; using System.Configuration; using System.Configuration.Install; using BaseGui; using DraveLia; using System.Runtime.InteropServices;

namespace DaytonaGui
{
    public partial class DaytonaGuiForm : BaseGuiForm
    {
        #region OnNewData

        /// <summary>
        /// Takes one delivery of readings in the shape of DataLogger.NewDataDelegate, so it can
        /// pass itself to Invoke. A null list does nothing. A parameter missing from this batch
        /// keeps whatever value an earlier call stored, because the panel refresh after the loop
        /// reads the fields and not the list.
        /// </summary>
        public void OnNewData(LogDataList paramsList)
        {
            // When the call arrives on a thread other than the one that owns the form, Invoke
            // blocks the caller until the UI thread has run this same method with the same list.
            // Every control write below therefore happens on the owning thread.
            if (InvokeRequired)
            {
                // A disposed form has no window handle to marshal to, so in that case the batch is
                // dropped instead of being invoked.
                if (!IsDisposed)
                {
                    // The delegate wraps this method itself. On the UI thread the second call
                    // takes the else branch and does the real work.
                    DataLogger.NewDataDelegate method = new DataLogger.NewDataDelegate(OnNewData);
                    Invoke(method, new object[] { paramsList });
                }
            }
            else if (paramsList != null)
            {
                try
                {
                    // The flag stays true while the batch is processed and is set back to false at
                    // the end of the try block.
                    onNewDataRunning = true;
                    // update status display
                    LinkedListNode<LogData> node = paramsList.First;
                    // The five servo counters are reset for each batch and rebuilt after the loop
                    // from the stored servo statuses. When its status is in the handled range,
                    // each temperature panel adds to exactly one counter. The chiller check always
                    // adds to either locked or open.
                    servosSeeking = 0;
                    servosLocked = 0;
                    servosOpen = 0;
                    servosFault = 0;
                    servosOptimizing = 0;
                    // Walks the linked list from First and follows Next until it reaches null. An
                    // empty list skips the loop and goes straight to the panel refresh.
                    while (node != null)
                    {
                        // Entries stamped before the last batch's timestamp are skipped so stale
                        // readings don't overwrite newer ones. The test uses >=, so an entry
                        // stamped exactly at lastDataDisplayed is applied again. In XmlRemote mode
                        // every entry is applied whatever its timestamp.
                        if (node.Value.timeStamp >= lastDataDisplayed || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote)
                        {
                            // Only entries flagged dataValid reach this numeric switch. Invalid
                            // entries can still hit the EXTP fallback and the text-based switch
                            // further down.
                            if (node.Value.dataValid)
                            {
                                // Each case matches an exact, case-sensitive parameter name, and
                                // names not listed are ignored. Most cases either store the value
                                // in a field that the panel refresh reads after the loop, or write
                                // straight to a control.
                                switch (node.Value.param)
                                {
                                    case "K":
                                        // Key values 1, 2 and 3 all show the key as on, and 0
                                        // shows it as off. Any other value, such as 4 or 0.5,
                                        // leaves both the LED and the text unchanged.
                                        if (node.Value.data == 1.0f || node.Value.data == 2.0f || node.Value.data == 3.0f)
                                        {
                                            keySwitchLed.State = Led.LedState.Green;
                                            keySwitchText.Text = "Key On";
                                        }
                                        else if (node.Value.data == 0.0f)
                                        {
                                            keySwitchLed.State = Led.LedState.Off;
                                            keySwitchText.Text = "Key Off";
                                        }
                                        break;

                                    case "L":
                                        // The state code arrives as a float and is truncated
                                        // toward zero, so 3.7 becomes 3 before the name lookup and
                                        // all the comparisons with stateCodes below.
                                        int code = (int)node.Value.data;
                                        string state = "";
                                        // Names are cached in stateNames, so each code is looked
                                        // up on the device only until one lookup succeeds. A
                                        // failed lookup is not cached and is tried again on the
                                        // next batch that carries the same code.
                                        if (stateNames.ContainsKey(code))
                                        {
                                            state = stateNames[code];
                                        }
                                        else
                                        {
                                            string text;
                                            // A reply counts as a name only if GetParam succeeds
                                            // and the text is neither of the two listed error
                                            // replies, has no ERROR in any letter case, and does
                                            // not start with "0:". Anything else shows "Unknown
                                            // state code" and is not added to the cache.
                                            if (dataLogger.iSerial.GetParam("?LNAME:" + code.ToString(), out text) && text != "Bad parameter" && text != "UNKNOWN COMMAND" && !text.ToUpper().Contains("ERROR") && !text.StartsWith("0:"))
                                            {
                                                stateNames.Add(code, text);
                                                state = text;
                                            }
                                            else
                                                state = "Unknown state code";
                                        }
                                        // The status label always shows the resolved name or the
                                        // unknown-code text, even in XmlRemote mode.
                                        statusText.Text = state;
                                        // Any state report enables the start and target-state
                                        // controls unless the connection is XmlRemote. In
                                        // XmlRemote mode this code leaves them as they were.
                                        if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                        {
                                            systemStartButton.Enabled = true;
                                            targetStateComboBox.Enabled = true;
                                        }
                                        // Only the exact name "Laser Off" turns the status LED
                                        // off. Since statusText was set to that same string just
                                        // above, the inner test holds whenever this branch runs.
                                        // Every other name, including the unknown-code text, turns
                                        // the LED green.
                                        if (state == "Laser Off")
                                        {
                                            if (statusText.Text != "Starting")
                                                statusLed.State = Led.LedState.Off;
                                        }
                                        else
                                            statusLed.State = Led.LedState.Green;

                                        // Rep rate and pulse width can be edited only while the
                                        // code equals the Laser Off code or the Seed On code (each
                                        // looked up by name and skipped if absent), and never over
                                        // XmlRemote. Locking sets ReadOnly and an Increment of
                                        // zero, so neither typing nor the spin arrows change the
                                        // value.
                                        if (((stateCodes.ContainsKey("Laser Off") && code == stateCodes["Laser Off"]) || (stateCodes.ContainsKey("Seed On") && code == stateCodes["Seed On"])) && dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                        {
                                            repRateComboBox.Enabled = true;
                                            pulseWidthComboBox.Enabled = true;
                                            repRateUpDown.ReadOnly = false;
                                            repRateUpDown.Increment = 100m;
                                            pulseWidthUpDown.ReadOnly = false;
                                            pulseWidthUpDown.Increment = 1m;
                                        }
                                        else
                                        {
                                            repRateComboBox.Enabled = false;
                                            pulseWidthComboBox.Enabled = false;
                                            repRateUpDown.ReadOnly = true;
                                            repRateUpDown.Increment = 0m;
                                            pulseWidthUpDown.ReadOnly = true;
                                            pulseWidthUpDown.Increment = 0m;
                                        }

                                        // The seed parameter controls are locked once the code is
                                        // past the Seed On code, or whenever the user is below
                                        // Engineering access. If stateCodes has no Seed On entry,
                                        // the whole test is false whatever the access level, and
                                        // the firmware version check below decides.
                                        if (stateCodes.ContainsKey("Seed On") && (code > stateCodes["Seed On"] || accessLevel < AccessLevel.Engineering))
                                        {
                                            sdspvUpDown.ReadOnly = true;
                                            sdpbvUpDown.ReadOnly = true;
                                            sdcbvUpDown.ReadOnly = true;
                                            sdppkvUpDown.ReadOnly = true;
                                            sdcpkvUpDown.ReadOnly = true;
                                            sdpwvUpDown.ReadOnly = true;
                                            sdparvUpDown.ReadOnly = true;
                                            sdpwrvUpDown.ReadOnly = true;
                                            sdspvUpDown.Increment = 0m;
                                            sdpbvUpDown.Increment = 0m;
                                            sdcbvUpDown.Increment = 0m;
                                            sdppkvUpDown.Increment = 0m;
                                            sdcpkvUpDown.Increment = 0m;
                                            sdpwvUpDown.Increment = 0m;
                                            sdparvUpDown.Increment = 0m;
                                            sdpwrvUpDown.Increment = 0m;
                                        }
                                        else if (psuMajor > 0 || psuMinor >= 430)
                                        {
                                            // This branch runs when state and access allow editing
                                            // and the PSU version has a major above zero or a
                                            // minor of at least 430. It unlocks the first six seed
                                            // controls with a 0.01 step. With a lower version no
                                            // branch runs, and all eight controls keep their
                                            // previous ReadOnly and Increment settings.
                                            sdspvUpDown.ReadOnly = false;
                                            sdpbvUpDown.ReadOnly = false;
                                            sdcbvUpDown.ReadOnly = false;
                                            sdppkvUpDown.ReadOnly = false;
                                            sdcpkvUpDown.ReadOnly = false;
                                            sdpwvUpDown.ReadOnly = false;
                                            sdspvUpDown.Increment = 0.01m;
                                            sdpbvUpDown.Increment = 0.01m;
                                            sdcbvUpDown.Increment = 0.01m;
                                            sdppkvUpDown.Increment = 0.01m;
                                            sdcpkvUpDown.Increment = 0.01m;
                                            sdpwvUpDown.Increment = 0.01m;
                                            // The last two seed controls need a minor of at least
                                            // 478 or a nonzero major. For example, version 0.450
                                            // unlocks the six controls above and leaves these two
                                            // as they were.
                                            if (psuMajor > 0 || psuMinor >= 478)
                                            {
                                                sdparvUpDown.ReadOnly = false;
                                                sdpwrvUpDown.ReadOnly = false;
                                                sdparvUpDown.Increment = 0.01m;
                                                sdpwrvUpDown.Increment = 0.01m;
                                            }
                                        }

                                        // The stop button and current percent control are updated
                                        // only outside XmlRemote mode. Over XmlRemote they keep
                                        // their earlier state.
                                        if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                        {
                                            // When both the Laser Off and Laser On codes are
                                            // known, Stop is enabled for any code that differs
                                            // from Laser Off and does not exceed Laser On. For
                                            // example, with Laser Off at 1 and Laser On at 5,
                                            // codes 0 and 2 to 5 enable it. Without both names,
                                            // any positive code enables it.
                                            if (stateCodes.ContainsKey("Laser Off") && stateCodes.ContainsKey("Laser On"))
                                                systemStopButton.Enabled = (code != stateCodes["Laser Off"]) && (code <= stateCodes["Laser On"]);
                                            else
                                                systemStopButton.Enabled = code > 0;
                                            // Current percent can be changed only when the code
                                            // exactly equals the Laser On code. A missing Laser On
                                            // entry keeps the control disabled.
                                            currentPercentUpDown.Enabled = stateCodes.ContainsKey("Laser On") && (code == stateCodes["Laser On"]);
                                        }

                                        // A diode's rated-current control is locked below
                                        // Engineering access, over XmlRemote, or once the code
                                        // reaches that diode's On code. If the name is missing
                                        // from stateCodes, only the first two conditions apply, so
                                        // an Engineering user on a local connection can always
                                        // edit it.
                                        if (accessLevel < AccessLevel.Engineering || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote || (stateCodes.ContainsKey("Diode 1 On") && code >= stateCodes["Diode 1 On"]))
                                        {
                                            diode1RatedCurrentSetUpDown.ReadOnly = true;
                                            diode1RatedCurrentSetUpDown.Increment = 0m;
                                        }
                                        else
                                        {
                                            diode1RatedCurrentSetUpDown.ReadOnly = false;
                                            diode1RatedCurrentSetUpDown.Increment = 0.01m;
                                        }

                                        // Follows the same rule as diode 1, checked against the
                                        // Diode 2 On code.
                                        if (accessLevel < AccessLevel.Engineering || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote || (stateCodes.ContainsKey("Diode 2 On") && code >= stateCodes["Diode 2 On"]))
                                        {
                                            diode2RatedCurrentSetUpDown.ReadOnly = true;
                                            diode2RatedCurrentSetUpDown.Increment = 0m;
                                        }
                                        else
                                        {
                                            diode2RatedCurrentSetUpDown.ReadOnly = false;
                                            diode2RatedCurrentSetUpDown.Increment = 0.01m;
                                        }

                                        // Follows the same rule as diode 1, checked against the
                                        // Diode 3 On code.
                                        if (accessLevel < AccessLevel.Engineering || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote || (stateCodes.ContainsKey("Diode 3 On") && code >= stateCodes["Diode 3 On"]))
                                        {
                                            diode3RatedCurrentSetUpDown.ReadOnly = true;
                                            diode3RatedCurrentSetUpDown.Increment = 0m;
                                        }
                                        else
                                        {
                                            diode3RatedCurrentSetUpDown.ReadOnly = false;
                                            diode3RatedCurrentSetUpDown.Increment = 0.01m;
                                        }
                                        break;

                                    case "PC":
                                        // Only an exact 1.0 counts as enabled, and any other value
                                        // disables pulsing. UpdatePulsing then refreshes whatever
                                        // depends on pulsingEnabled.
                                        pulsingEnabled = (node.Value.data == 1.0f);
                                        UpdatePulsing();
                                        break;

                                    case "PLVL":
                                        // The checkbox mirrors the reported state, and it is
                                        // enabled from the first PLVL reading on.
                                        pulseLeveling = (node.Value.data == 1.0f);
                                        pulseLevelingCheckBox.Checked = pulseLeveling;
                                        pulseLevelingCheckBox.Enabled = true;
                                        break;

                                    case "WVC":
                                        // UpdatePulsing runs before pulsesInWaveform is stored.
                                        // During this call it therefore sees the count stored by
                                        // the previous WVC reading, and the new count is picked up
                                        // on the next UpdatePulsing call.
                                        UpdatePulsing();
                                        pulsesInWaveform = (int)node.Value.data;
                                        break;

                                    case "RR":
                                        // The text is skipped while repRateComboBoxChanged is
                                        // already true, and the flag is raised only for the length
                                        // of the Text assignment. Any handler that reads the flag
                                        // during that assignment sees true. A null text leaves the
                                        // combo box unchanged.
                                        if (!repRateComboBoxChanged && node.Value.text != null)
                                        {
                                            repRateComboBoxChanged = true;
                                            repRateComboBox.Text = node.Value.text;
                                            repRateComboBoxChanged = false;
                                        }
                                        // The up/down is left alone while its mouse-down flag is
                                        // set and when the reading is outside Minimum..Maximum.
                                        // Assigning an out-of-range Value to a NumericUpDown
                                        // throws ArgumentOutOfRangeException, which would end the
                                        // whole batch in the catch block.
                                        if (!repRateUpDownMouseDown && (decimal)node.Value.data >= repRateUpDown.Minimum && (decimal)node.Value.data <= repRateUpDown.Maximum)
                                            repRateUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "TR":
                                        // If the reading is out of range or the mouse is held
                                        // down, neither the control nor internalTrigger changes. A
                                        // control that has never had an in-range reading stays
                                        // disabled.
                                        if (!internalTriggerUpDownMouseDown && node.Value.data >= (float)internalTriggerUpDown.Minimum && node.Value.data <= (float)internalTriggerUpDown.Maximum)
                                        {
                                            internalTriggerUpDown.Value = (decimal)node.Value.data;
                                            internalTriggerUpDown.Enabled = true;
                                            internalTrigger = node.Value.data;
                                        }
                                        break;

                                    case "R2":
                                        // Applies only on a miniFpgaBoard. The reading is
                                        // converted as 250000 divided by the value, so 500 gives
                                        // 500 and 1000 gives 250. internalTrigger is stored even
                                        // when the result fails the range check. A reading of 0
                                        // gives infinity, which is stored but never reaches the
                                        // control.
                                        if (!internalTriggerUpDownMouseDown && miniFpgaBoard)
                                        {
                                            internalTrigger = 250000.0 / node.Value.data;
                                            if (internalTrigger >= (float)internalTriggerUpDown.Minimum && internalTrigger <= (float)internalTriggerUpDown.Maximum)
                                            {
                                                internalTriggerUpDown.Value = (decimal)internalTrigger;
                                                internalTriggerUpDown.Enabled = true;
                                            }
                                        }
                                        break;

                                    case "PW":
                                        // Handles pulse width the same way RR handles rep rate:
                                        // the flag-guarded combo text first, then the range- and
                                        // mouse-guarded up/down value.
                                        if (!pulseWidthComboBoxChanged && node.Value.text != null)
                                        {
                                            pulseWidthComboBoxChanged = true;
                                            pulseWidthComboBox.Text = node.Value.text;
                                            pulseWidthComboBoxChanged = false;
                                        }
                                        if (!pulseWidthUpDownMouseDown && (decimal)node.Value.data >= pulseWidthUpDown.Minimum && (decimal)node.Value.data <= pulseWidthUpDown.Maximum)
                                            pulseWidthUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "PM":
                                        {
                                            // pulseMode keeps the raw mode number. With logger
                                            // 1.45 or later (a major above 1 or a minor of at
                                            // least 45), or with a Database connection, the mode
                                            // is used directly as the combo box index.
                                            pulseMode = (int)node.Value.data;
                                            if (dataLoggerMajor > 1 || dataLoggerMinor >= 45 || (dataLogger.connectionMode == DataLogger.ConnectionModes.Database))
                                            {
                                                // new way 1.45+
                                                //Internal Burst = 3
                                                if (pulseMode == 3 && !pulseModeComboBox.Items.Contains("Internal Burst"))
                                                    pulseModeComboBox.Items.Add("Internal Burst");
                                                // Mode 3 adds "Internal Burst" to the end of the
                                                // list first, so it is selected only if the list
                                                // already held three items. A mode at or beyond
                                                // Count clears the selection with -1.
                                                if (pulseMode < pulseModeComboBox.Items.Count)
                                                    pulseModeComboBox.SelectedIndex = pulseMode;
                                                else
                                                    pulseModeComboBox.SelectedIndex = -1;
                                            }
                                            else
                                            {
                                                // old way <= 1.44
                                                // combine with "?TM"
                                                int temp;
                                                // Older loggers report the mode and ?TM separately,
                                                // so the pair is mapped to an index. Mode 0 with TM
                                                // 0 or 1 selects 0 or 1. Mode 1 with TM 0 selects 3,
                                                // and with TM 1 it selects 2. A failed query or any
                                                // other pair leaves the selection unchanged.
                                                if (dataLogger.iSerial.GetParam("?TM", out temp))
                                                {
                                                    if(pulseMode == 0)
                                                    {
                                                        if (temp == 0)
                                                            pulseModeComboBox.SelectedIndex = 0;
                                                        else if (temp == 1)
                                                            pulseModeComboBox.SelectedIndex = 1;
                                                    }
                                                    else if (pulseMode == 1)
                                                    {
                                                        if (temp == 0)
                                                            pulseModeComboBox.SelectedIndex = 3;
                                                        else if (temp == 1)
                                                            pulseModeComboBox.SelectedIndex = 2;
                                                    }
                                                }
                                            }
                                            // The mode selector and pulse editor are enabled once
                                            // any PM reading arrives, except over XmlRemote.
                                            if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                            {
                                                pulseModeComboBox.Enabled = true;
                                                pulseEditorButton.Enabled = true;
                                            }
                                            // Internal power is redrawn after every mode change,
                                            // as it is after each UP or GP reading.
                                            DisplayInternalPower();
                                        }
                                        break;

                                    case "BP":
                                        {
                                            // Burst length is truncated to an int before the range
                                            // check, so 10.9 is shown as 10.
                                            int temp = (int)node.Value.data;
                                            if (!burstLengthUpDownMouseDown && (decimal)temp >= burstLengthUpDown.Minimum && (decimal)temp <= burstLengthUpDown.Maximum)
                                            {
                                                burstLengthUpDown.Value = (decimal)temp;
                                                burstLengthUpDown.Enabled = true;
                                            }
                                        }
                                        break;

                                    case "CPT":
                                        // The actual current percent is shown with one decimal, so
                                        // 57.06 appears as "57.1%".
                                        powerAmpCurrentPercentText.Text = node.Value.data.ToString("f1") + "%";
                                        break;

                                    case "SCPT":
                                        // The set-point percent feeds two controls, each with its
                                        // own mouse-down flag and its own range. One can update
                                        // while the other is skipped.
                                        if (!currentPercentUpDownMouseDown && node.Value.data >= (float)currentPercentUpDown.Minimum && node.Value.data <= (float)currentPercentUpDown.Maximum)
                                            currentPercentUpDown.Value = (decimal)node.Value.data;
                                        if (!powerAmpCurrentPercentSetUpDownMouseDown && node.Value.data >= (float)powerAmpCurrentPercentSetUpDown.Minimum && node.Value.data <= (float)powerAmpCurrentPercentSetUpDown.Maximum)
                                            powerAmpCurrentPercentSetUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "C":
                                        // The measured current is shown with two decimals and an A
                                        // suffix.
                                        powerAmpCurrentText.Text = node.Value.data.ToString("f2") + "A";
                                        break;

                                    case "SC":
                                        // The set current is written and the control enabled only
                                        // when the reading is in range and no mouse press is
                                        // active on it.
                                        if (!powerAmpCurrentSetUpDownMouseDown && node.Value.data >= (float)powerAmpCurrentSetUpDown.Minimum && node.Value.data <= (float)powerAmpCurrentSetUpDown.Maximum)
                                        {
                                            powerAmpCurrentSetUpDown.Value = (decimal)node.Value.data;
                                            powerAmpCurrentSetUpDown.Enabled = true;
                                        }
                                        break;

                                    case "DT1":
                                        // The range check uses the untruncated float, but Value
                                        // gets the (int) cast. A reading of 12.9 passes against a
                                        // maximum of 12.9 or more and is shown as 12.
                                        if (!delay1UpDownMouseDown && node.Value.data >= (float)delay1UpDown.Minimum && node.Value.data <= (float)delay1UpDown.Maximum)
                                        {
                                            delay1UpDown.Value = (int)node.Value.data;
                                            delay1UpDown.Enabled = true;
                                        }
                                        break;

                                    case "DT2":
                                        // Follows the same rule as DT1 for the second delay
                                        // control.
                                        if (!delay2UpDownMouseDown && node.Value.data >= (float)delay2UpDown.Minimum && node.Value.data <= (float)delay2UpDown.Maximum)
                                        {
                                            delay2UpDown.Value = (int)node.Value.data;
                                            delay2UpDown.Enabled = true;
                                        }
                                        break;

                                    case "DT3":
                                        // Follows the same rule as DT1 for the third delay
                                        // control.
                                        if (!delay3UpDownMouseDown && node.Value.data >= (float)delay3UpDown.Minimum && node.Value.data <= (float)delay3UpDown.Maximum)
                                        {
                                            delay3UpDown.Value = (int)node.Value.data;
                                            delay3UpDown.Enabled = true;
                                        }
                                        break;

                                    case "QCTD1":
                                        // The four quadcell timing cases use the DT1 pattern:
                                        // their own mouse-down flag, a float range check, an
                                        // int-truncated value, and enabling on the first accepted
                                        // reading.
                                        if (!quadcellDt1UpDownMouseDown && node.Value.data >= (float)quadcellDt1UpDown.Minimum && node.Value.data <= (float)quadcellDt1UpDown.Maximum)
                                        {
                                            quadcellDt1UpDown.Value = (int)node.Value.data;
                                            quadcellDt1UpDown.Enabled = true;
                                        }
                                        break;

                                    case "QCTD2":
                                        if (!quadcellDt2UpDownMouseDown && node.Value.data >= (float)quadcellDt2UpDown.Minimum && node.Value.data <= (float)quadcellDt2UpDown.Maximum)
                                        {
                                            quadcellDt2UpDown.Value = (int)node.Value.data;
                                            quadcellDt2UpDown.Enabled = true;
                                        }
                                        break;

                                    case "QCTW1":
                                        if (!quadcellW1UpDownMouseDown && node.Value.data >= (float)quadcellW1UpDown.Minimum && node.Value.data <= (float)quadcellW1UpDown.Maximum)
                                        {
                                            quadcellW1UpDown.Value = (int)node.Value.data;
                                            quadcellW1UpDown.Enabled = true;
                                        }
                                        break;

                                    case "QCTW2":
                                        if (!quadcellW2UpDownMouseDown && node.Value.data >= (float)quadcellW2UpDown.Minimum && node.Value.data <= (float)quadcellW2UpDown.Maximum)
                                        {
                                            quadcellW2UpDown.Value = (int)node.Value.data;
                                            quadcellW2UpDown.Enabled = true;
                                        }
                                        break;

                                    case "UP":
                                    case "GP":
                                        // UP and GP share one field. Whichever appears later in
                                        // the batch is what DisplayInternalPower shows.
                                        internalPower = node.Value.data;
                                        DisplayInternalPower();
                                        break;

                                    case "UE":
                                    case "GE":
                                        // UE and GE both go straight to DisplayPulseEnergy with
                                        // the reading, and nothing is stored here.
                                        DisplayPulseEnergy(node.Value.data);
                                        break;

                                    case "SHGT":
                                        // The SHG readings are stored in fields and drawn by the
                                        // SHG panel refresh after the loop. Only the temperature
                                        // reading enables the graph button.
                                        shgTemp = node.Value.data;
                                        shgGraphButton.Enabled = true;
                                        break;

                                    case "SHGST":
                                        shgSetTemp = node.Value.data;
                                        break;

                                    case "SHGD":
                                        shgDrive = (int)node.Value.data;
                                        break;

                                    case "SHGSS":
                                        shgServoStatus = (int)node.Value.data;
                                        break;

                                    case "SHGO":
                                        // The optimizing value is truncated to int, so any reading
                                        // from 1 up to but not including 2 shows Cancel.
                                        shgOptimizing = (int)node.Value.data;
                                        shgOptimizeButton.Text = shgOptimizing == 1 ? "Cancel" : "Optimize";
                                        // The optimize button needs logger version 1.39 or
                                        // later and a non-network connection. Its caption flips to
                                        // "Cancel" while optimizing reports 1.
                                        shgOptimizeButton.Enabled = (dataLoggerMajor > 1 || dataLoggerMinor >= 39) && (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote);
                                        break;

                                    case "THGT":
                                    case "FHGT":
                                        // The THG and FHG names write the same fields and
                                        // controls. When a batch holds both, the later entry wins.
                                        thgFhgTemp = node.Value.data;
                                        tghFhgGraphButton.Enabled = true;
                                        break;

                                    case "THGST":
                                    case "FHGST":
                                        thgFhgSetTemp = node.Value.data;
                                        break;

                                    case "THGD":
                                    case "FHGD":
                                        thgFhgDrive = (int)node.Value.data;
                                        break;

                                    case "THGSS":
                                    case "FHGSS":
                                        thgFhgServoStatus = (int)node.Value.data;
                                        break;

                                    case "THGO":
                                    case "FHGO":
                                        thgFhgOptimizing = (int)node.Value.data;
                                        thgFhgOptimizeButton.Text = thgFhgOptimizing == 1 ? "Cancel" : "Optimize";
                                        // The button is enabled under the same logger-version and
                                        // connection rule as the SHG optimize button.
                                        thgFhgOptimizeButton.Enabled = (dataLoggerMajor > 1 || dataLoggerMinor >= 39) && (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote);
                                        break;

                                    case "DST":
                                        // The seed diode readings are stored for the seed diode
                                        // panel refresh after the loop. Only the temperature
                                        // enables its graph button.
                                        seedDiodeTemp = node.Value.data;
                                        seedDiodeTempGraphButton.Enabled = true;
                                        break;

                                    case "DSST":
                                        seedDiodeSetTemp = node.Value.data;
                                        break;

                                    case "DSTD":
                                        seedDiodeDrive = (int)node.Value.data;
                                        break;

                                    case "DSSS":
                                        seedDiodeTempServoStatus = (int)node.Value.data;
                                        break;

                                    case "SDSS":
                                        seedDiodeEnabled = (int)node.Value.data;
                                        break;

                                    case "FBG1T":
                                        // The FBG readings feed the FBG panel refresh after the
                                        // loop, and the temperature enables its graph button.
                                        fbgTemp = node.Value.data;
                                        fbgTempGraphButton.Enabled = true;
                                        break;

                                    case "FBG1ST":
                                        fbgSetTemp = node.Value.data;
                                        break;

                                    case "FBG1TD":
                                        fbgDrive = (int)node.Value.data;
                                        break;

                                    case "FBG1SS":
                                        fbgServoStatus = (int)node.Value.data;
                                        break;

                                    case "D1T":
                                        // Diode 1 temperature, setpoint, drive and servo status
                                        // are stored for the diode 1 panel refresh after the loop.
                                        diode1Temp = node.Value.data;
                                        diode1TempGraphButton.Enabled = true;
                                        break;

                                    case "D1ST":
                                        diode1SetTemp = node.Value.data;
                                        break;

                                    case "D1TD":
                                        diode1Drive = (int)node.Value.data;
                                        break;

                                    case "D1SS":
                                        diode1TempServoStatus = (int)node.Value.data;
                                        break;

                                    case "D1C":
                                        // Any diode 1, 2 or 3 current reading enables both its own
                                        // graph button and the combined diodes graph button.
                                        diode1Current = node.Value.data;
                                        diode1CurrentGraphButton.Enabled = true;
                                        diode123CurrentGraphButton.Enabled = true;
                                        break;

                                    case "D1SC":
                                        diode1SetCurrent = node.Value.data;
                                        break;

                                    case "D1RC":
                                        // The rated current feeds the rated-current control in the
                                        // refresh. That write is range-checked but is made
                                        // whatever the control's ReadOnly setting.
                                        diode1RatedCurrent = node.Value.data;
                                        break;

                                    case "D1CD":
                                        diode1CurrentDrive = node.Value.data;
                                        break;

                                    case "D2T":
                                        // Diode 2 readings follow the same storage pattern as
                                        // diode 1.
                                        diode2Temp = node.Value.data;
                                        diode2TempGraphButton.Enabled = true;
                                        break;

                                    case "D2ST":
                                        diode2SetTemp = node.Value.data;
                                        break;

                                    case "D2TD":
                                        diode2Drive = (int)node.Value.data;
                                        break;

                                    case "D2SS":
                                        diode2TempServoStatus = (int)node.Value.data;
                                        break;

                                    case "D2C":
                                        diode2Current = node.Value.data;
                                        diode2CurrentGraphButton.Enabled = true;
                                        diode123CurrentGraphButton.Enabled = true;
                                        break;

                                    case "D2SC":
                                        diode2SetCurrent = node.Value.data;
                                        break;

                                    case "D2RC":
                                        diode2RatedCurrent = node.Value.data;
                                        break;

                                    case "D2CD":
                                        diode2CurrentDrive = node.Value.data;
                                        break;

                                    case "D3T":
                                        // Diode 3 readings follow the same storage pattern as
                                        // diode 1.
                                        diode3Temp = node.Value.data;
                                        diode3TempGraphButton.Enabled = true;
                                        break;

                                    case "D3ST":
                                        diode3SetTemp = node.Value.data;
                                        break;

                                    case "D3TD":
                                        diode3Drive = (int)node.Value.data;
                                        break;

                                    case "D3SS":
                                        diode3TempServoStatus = (int)node.Value.data;
                                        break;

                                    case "D3C":
                                        diode3Current = node.Value.data;
                                        diode3CurrentGraphButton.Enabled = true;
                                        diode123CurrentGraphButton.Enabled = true;
                                        break;

                                    case "D3SC":
                                        diode3SetCurrent = node.Value.data;
                                        break;

                                    case "D3RC":
                                        diode3RatedCurrent = node.Value.data;
                                        break;

                                    case "D3CD":
                                        diode3CurrentDrive = node.Value.data;
                                        break;

                                    case "D4C":
                                        // The diode 4 current, drive, voltage and rated current
                                        // are shown as text in the refresh after the loop, and the
                                        // drive decides the diode 4 LED.
                                        diode4Current = node.Value.data;
                                        diode4CurrentGraphButton.Enabled = true;
                                        break;

                                    case "D4CD":
                                        diode4CurrentDrive = node.Value.data;
                                        break;

                                    case "D4V":
                                        diode4Voltage = node.Value.data;
                                        break;

                                    case "D4T":
                                        // Diode 4 temperature enables the chiller graph button,
                                        // and in the refresh it is first written to the chiller
                                        // temperature label.
                                        diode4Temp = node.Value.data;
                                        chillerTempGraphButton.Enabled = true;
                                        break;

                                    case "D4RC":
                                        diode4RatedCurrent = node.Value.data;
                                        break;

                                    case "BT":
                                        // The baseplate temperature is kept for the refresh, where
                                        // it sets both the label and the LED band.
                                        baseplateTemp = node.Value.data;
                                        baseplateTempGraphButton.Enabled = true;
                                        break;

                                    case "RELH":
                                        // The humidity is kept for the refresh, where it is
                                        // compared with the threshold of 8.
                                        humidity = node.Value.data;
                                        humidityGraphButton.Enabled = true;
                                        break;

                                    case "CHT":
                                        // The chiller temperature, setpoint, enable state and
                                        // fault count are combined in the chiller check after the
                                        // loop.
                                        chillerTemp = node.Value.data;
                                        chillerTempGraphButton.Enabled = true;
                                        break;

                                    case "CHST":
                                        chillerSetTemp = node.Value.data;
                                        break;

                                    case "CHEN":
                                        chillerEnabled = (int)node.Value.data;
                                        break;

                                    case "CHFAULT":
                                        chillerFault = (int)node.Value.data;
                                        break;

                                    case "SP":
                                        // The spot number is truncated to int and handed to
                                        // SetSpotNumber. The SPH and SPS cases below index the
                                        // crystal list with spotNumber.
                                        SetSpotNumber((int)node.Value.data);
                                        break;

                                    case "SPH:$SP$":
                                        // Rows are indexed at spotNumber minus one, so spot 1 is
                                        // row 0. The Count check skips spots beyond the number of
                                        // listed crystals.
                                        if (crystalListView.Items.Count >= spotNumber)
                                            crystalListView.Items[spotNumber - 1].SubItems[1].Text = node.Value.data.ToString("F2");
                                        break;

                                    case "SPS:$SP$":
                                        if (crystalListView.Items.Count >= spotNumber)
                                        {
                                            // A status of 0 shows Good and 2 shows Used. Every
                                            // other value, including 1, shows Unknown.
                                            if (node.Value.data == 0)
                                                crystalListView.Items[spotNumber - 1].SubItems[2].Text = "Good";
                                            else if (node.Value.data == 2)
                                                crystalListView.Items[spotNumber - 1].SubItems[2].Text = "Used";
                                            else
                                                crystalListView.Items[spotNumber - 1].SubItems[2].Text = "Unknown";
                                        }
                                        break;

                                    case "EXTP":
                                        // A valid external power reading is shown with two
                                        // decimals in watts. An invalid one is handled after this
                                        // switch.
                                        externalPowerText.Text = "External Power = " + node.Value.data.ToString("f2") + " W";
                                        break;

                                    case "FPGAF":
                                        // Zero shows the FPGA LED green, and any nonzero reading
                                        // shows it red.
                                        if (node.Value.data == 0)
                                            fpgaLed.State = Led.LedState.Green;
                                        else
                                            fpgaLed.State = Led.LedState.Red;
                                        break;

                                    case "IE":
                                    case "SIE":
                                        // The reading is treated as a bitmask and tested against
                                        // the five interlock masks. A set bit makes that enable
                                        // LED green and a clear bit makes it red. For example,
                                        // with a mask of 4, a reading of 6 has the bit set and a
                                        // reading of 1 does not.
                                        int interlockEnables = (int)node.Value.data;
                                        if ((interlockEnables & pd1Interlock) != 0)
                                            pd1EnableLed.State = Led.LedState.Green;
                                        else
                                            pd1EnableLed.State = Led.LedState.Red;
                                        if ((interlockEnables & pd2Interlock) != 0)
                                            pd2EnableLed.State = Led.LedState.Green;
                                        else
                                            pd2EnableLed.State = Led.LedState.Red;
                                        if ((interlockEnables & pd3Interlock) != 0)
                                            pd3EnableLed.State = Led.LedState.Green;
                                        else
                                            pd3EnableLed.State = Led.LedState.Red;
                                        if ((interlockEnables & pd4Interlock) != 0)
                                            pd4EnableLed.State = Led.LedState.Green;
                                        else
                                            pd4EnableLed.State = Led.LedState.Red;
                                        if ((interlockEnables & pd5Interlock) != 0)
                                            pd5EnableLed.State = Led.LedState.Green;
                                        else
                                            pd5EnableLed.State = Led.LedState.Red;
                                        break;

                                    case "ICS":
                                    case "SICS":
                                        // The same five-mask test as IE, applied to the condition
                                        // LEDs.
                                        int interlockConditions = (int)node.Value.data;
                                        if ((interlockConditions & pd1Interlock) != 0)
                                            pd1ConditionLed.State = Led.LedState.Green;
                                        else
                                            pd1ConditionLed.State = Led.LedState.Red;
                                        if ((interlockConditions & pd2Interlock) != 0)
                                            pd2ConditionLed.State = Led.LedState.Green;
                                        else
                                            pd2ConditionLed.State = Led.LedState.Red;
                                        if ((interlockConditions & pd3Interlock) != 0)
                                            pd3ConditionLed.State = Led.LedState.Green;
                                        else
                                            pd3ConditionLed.State = Led.LedState.Red;
                                        if ((interlockConditions & pd4Interlock) != 0)
                                            pd4ConditionLed.State = Led.LedState.Green;
                                        else
                                            pd4ConditionLed.State = Led.LedState.Red;
                                        if ((interlockConditions & pd5Interlock) != 0)
                                            pd5ConditionLed.State = Led.LedState.Green;
                                        else
                                            pd5ConditionLed.State = Led.LedState.Red;
                                        // The photodiode LEDs copy the condition LEDs just set, so
                                        // both sets always match after an ICS or SICS reading.
                                        photodiode1Led.State = pd1ConditionLed.State;
                                        photodiode2Led.State = pd2ConditionLed.State;
                                        photodiode3Led.State = pd3ConditionLed.State;
                                        photodiode4Led.State = pd4ConditionLed.State;
                                        photodiode5Led.State = pd5ConditionLed.State;
                                        break;

                                    case "ILS":
                                    case "SILS":
                                        // UpdateInterlockLatchLeds gets the whole latch mask
                                        // first. The five latch LEDs are then set here with the
                                        // same bit test as IE.
                                        int interlockLatches = (int)node.Value.data;
                                        UpdateInterlockLatchLeds(interlockLatches);
                                        if ((interlockLatches & pd1Interlock) != 0)
                                            pd1LatchLed.State = Led.LedState.Green;
                                        else
                                            pd1LatchLed.State = Led.LedState.Red;
                                        if ((interlockLatches & pd2Interlock) != 0)
                                            pd2LatchLed.State = Led.LedState.Green;
                                        else
                                            pd2LatchLed.State = Led.LedState.Red;
                                        if ((interlockLatches & pd3Interlock) != 0)
                                            pd3LatchLed.State = Led.LedState.Green;
                                        else
                                            pd3LatchLed.State = Led.LedState.Red;
                                        if ((interlockLatches & pd4Interlock) != 0)
                                            pd4LatchLed.State = Led.LedState.Green;
                                        else
                                            pd4LatchLed.State = Led.LedState.Red;
                                        if ((interlockLatches & pd5Interlock) != 0)
                                            pd5LatchLed.State = Led.LedState.Green;
                                        else
                                            pd5LatchLed.State = Led.LedState.Red;
                                        break;

                                    case "PD1V":
                                        // Photodiode voltages are shown with two decimals and
                                        // enable that photodiode's graph button. PD1, PD2, PD3 and
                                        // PD5 also enable the combined button, and PD4 does not.
                                        photodiode1VoltageLabel.Text = node.Value.data.ToString("F2") + "V";
                                        photodiode1Button.Enabled = true;
                                        photodiode1235Button.Enabled = true;
                                        break;

                                    case "PD2V":
                                        photodiode2VoltageLabel.Text = node.Value.data.ToString("F2") + "V";
                                        photodiode2Button.Enabled = true;
                                        photodiode1235Button.Enabled = true;
                                        break;

                                    case "PD3V":
                                        photodiode3VoltageLabel.Text = node.Value.data.ToString("F2") + "V";
                                        photodiode3Button.Enabled = true;
                                        photodiode1235Button.Enabled = true;
                                        break;

                                    case "PD4V":
                                        photodiode4VoltageLabel.Text = node.Value.data.ToString("F2") + "V";
                                        photodiode4Button.Enabled = true;
                                        break;

                                    case "PD5V":
                                        photodiode5VoltageLabel.Text = node.Value.data.ToString("F2") + "V";
                                        photodiode5Button.Enabled = true;
                                        photodiode1235Button.Enabled = true;
                                        break;

                                    case "PCIRP":
                                        // The PCIRP reading is shown as watts on the photodiode 6
                                        // label, and it enables that label's button.
                                        photodiode6PowerLabel.Text = node.Value.data.ToString("F2") + "W";
                                        photodiode6Button.Enabled = true;
                                        break;

                                    case "PD1LVL":
                                        // The threshold controls are checked only against their
                                        // range and have no mouse-down guard, so a reading can
                                        // replace a value the user is in the middle of changing.
                                        if ((decimal)node.Value.data >= photodiode1ThresholdUpDown.Minimum && (decimal)node.Value.data <= photodiode1ThresholdUpDown.Maximum)
                                            photodiode1ThresholdUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "PD2LVL":
                                        if ((decimal)node.Value.data >= photodiode2ThresholdUpDown.Minimum && (decimal)node.Value.data <= photodiode2ThresholdUpDown.Maximum)
                                            photodiode2ThresholdUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "PD3LVL":
                                        if ((decimal)node.Value.data >= photodiode3ThresholdUpDown.Minimum && (decimal)node.Value.data <= photodiode3ThresholdUpDown.Maximum)
                                            photodiode3ThresholdUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "PD4LVL":
                                        if ((decimal)node.Value.data >= photodiode4ThresholdUpDown.Minimum && (decimal)node.Value.data <= photodiode4ThresholdUpDown.Maximum)
                                            photodiode4ThresholdUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "PD5LVL":
                                        if ((decimal)node.Value.data >= photodiode5ThresholdUpDown.Minimum && (decimal)node.Value.data <= photodiode5ThresholdUpDown.Maximum)
                                            photodiode5ThresholdUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "PD1GAIN":
                                        // The gain controls follow the same range-only rule as the
                                        // thresholds.
                                        if ((decimal)node.Value.data >= photodiode1GainUpDown.Minimum && (decimal)node.Value.data <= photodiode1GainUpDown.Maximum)
                                            photodiode1GainUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "PD2GAIN":
                                        if ((decimal)node.Value.data >= photodiode2GainUpDown.Minimum && (decimal)node.Value.data <= photodiode2GainUpDown.Maximum)
                                            photodiode2GainUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "PD3GAIN":
                                        if ((decimal)node.Value.data >= photodiode3GainUpDown.Minimum && (decimal)node.Value.data <= photodiode3GainUpDown.Maximum)
                                            photodiode3GainUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "PD5GAIN":
                                        if ((decimal)node.Value.data >= photodiode5GainUpDown.Minimum && (decimal)node.Value.data <= photodiode5GainUpDown.Maximum)
                                            photodiode5GainUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "SDSPVS":
                                        // The seed readbacks update their controls even when the
                                        // state check above made them ReadOnly. ReadOnly blocks
                                        // user edits, not code that assigns Value.
                                        if ((decimal)node.Value.data >= sdspvUpDown.Minimum && (decimal)node.Value.data <= sdspvUpDown.Maximum)
                                            sdspvUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "SDPBVS":
                                        if ((decimal)node.Value.data >= sdpbvUpDown.Minimum && (decimal)node.Value.data <= sdpbvUpDown.Maximum)
                                            sdpbvUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "SDCBVS":
                                        if ((decimal)node.Value.data >= sdcbvUpDown.Minimum && (decimal)node.Value.data <= sdcbvUpDown.Maximum)
                                            sdcbvUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "SDPPKVS":
                                        if ((decimal)node.Value.data >= sdppkvUpDown.Minimum && (decimal)node.Value.data <= sdppkvUpDown.Maximum)
                                            sdppkvUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "SDCPKVS":
                                        if ((decimal)node.Value.data >= sdcpkvUpDown.Minimum && (decimal)node.Value.data <= sdcpkvUpDown.Maximum)
                                            sdcpkvUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "SDPWVS":
                                        if ((decimal)node.Value.data >= sdpwvUpDown.Minimum && (decimal)node.Value.data <= sdpwvUpDown.Maximum)
                                            sdpwvUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "SDPARVS":
                                        if ((decimal)node.Value.data >= sdparvUpDown.Minimum && (decimal)node.Value.data <= sdparvUpDown.Maximum)
                                            sdparvUpDown.Value = (decimal)node.Value.data;
                                        break;

                                    case "SDPWRVS":
                                        if ((decimal)node.Value.data >= sdpwrvUpDown.Minimum && (decimal)node.Value.data <= sdpwrvUpDown.Maximum)
                                            sdpwrvUpDown.Value = (decimal)node.Value.data;
                                        break;
                                }
                            }
                            else if (node.Value.param == "EXTP")
                            {
                                // An invalid EXTP reading replaces the power text with N/C instead
                                // of leaving the last value on screen.
                                externalPowerText.Text = "External Power = N/C";
                            }
                            // This second switch runs for every entry that passes the timestamp
                            // test, valid or not, because these parameters are judged by their
                            // text rather than only their number.
                            switch (node.Value.param)
                            {
                                case "HSN":
                                    {
                                        // The serial number check is skipped while the logger is
                                        // fetching latest data or the text is null. The trimmed
                                        // serial is written back into the entry itself.
                                        if (node.Value.text != null && !dataLogger.gettingLatestData)
                                        {
                                            node.Value.text = dataLogger.sqlCe.TrimSerialNumber(node.Value.text);
                                            float value;
                                            // reconnect is set for a trimmed serial that is
                                            // non-empty, not "0", not the invalid-command reply,
                                            // and different from dataLogger.serialNumber, unless a
                                            // valid reading equals that serial parsed as a float.
                                            // For example, text "0123" with serialNumber "123" and
                                            // a valid reading of 123 does not reconnect.
                                            if (node.Value.text != null && node.Value.text != "0" && node.Value.text != "" && node.Value.text != "Error, invalid command" && node.Value.text != dataLogger.serialNumber && !(node.Value.dataValid && float.TryParse(dataLogger.serialNumber, out value) && value == node.Value.data))
                                                dataLogger.reconnect = true;
                                        }
                                    }
                                    break;

                                case "F":
                                    // Fault text containing 500 or 517, or a reading equal to
                                    // either number, counts as a startup failure.
                                    if ((node.Value.text != null && (node.Value.text.Contains("500") || node.Value.text.Contains("517"))) || (node.Value.data == 500 || node.Value.data == 517))
                                    {
                                        // startupFaultShown lets the message be queued only once
                                        // while such reports continue. Any other fault report
                                        // clears it, so the message can appear again the next
                                        // time.
                                        if (!startupFaultShown)
                                        {
                                            startupFaultShown = true;
                                            ShowStartFailureMessageDelegate del = new ShowStartFailureMessageDelegate(ShowStartFailureMessage);
                                            // We are already on the UI thread, so BeginInvoke
                                            // queues ShowStartFailureMessage to run after this
                                            // method returns instead of inside the loop. The rest
                                            // of the batch is applied first.
                                            this.BeginInvoke(del);
                                        }
                                    }
                                    else
                                    {
                                        startupFaultShown = false;
                                    }
                                    // The acknowledge button is enabled for any fault text other
                                    // than exactly "SYSTEM OK", including null, except over
                                    // XmlRemote.
                                    faultAcknowledgeButton.Enabled = (node.Value.text != "SYSTEM OK" && dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote);
                                    break;

                                case "SV":
                                    // Firmware version text is parsed only when present and not
                                    // while the logger is fetching latest data.
                                    if (node.Value.text != null && !dataLogger.gettingLatestData)
                                        ParseFirmwareVersions(node.Value.text);
                                    break;

                                case "HV":
                                    // Hardware version text follows the same guards as SV.
                                    if (node.Value.text != null && !dataLogger.gettingLatestData)
                                        ParseHardwareVersions(node.Value.text);
                                    break;
                            }
                        }
                        // Moves on to the next entry. Skipped entries also advance here, because
                        // this line sits outside the timestamp test.
                        node = node.Next;
                    }
                    // Stored only after every entry has been handled. An exception inside the loop
                    // therefore leaves the previous timestamp in place.
                    lastDataDisplayed = paramsList.timeStamp;

                    // From here each panel is redrawn from the stored fields, so it refreshes even
                    // when this batch carried none of its parameters.
                    shgText1.Text = shgTemp.ToString("f2") + " °C";
                    shgText2.Text = "Drive " + shgDrive.ToString();
                    // The setpoint is copied to its control only within the control's range, which
                    // keeps ArgumentOutOfRangeException out of the batch.
                    if ((decimal)shgSetTemp >= shgSetUpDown.Minimum && (decimal)shgSetTemp <= shgSetUpDown.Maximum)
                        shgSetUpDown.Value = (decimal)shgSetTemp;
                    // Statuses 0 to 4 map to Open, Locked, Seeking, Fault! and Optimizing, and
                    // only Locked shows green. Any other value leaves the LED and text as they
                    // were and adds to no counter.
                    if (shgServoStatus == 0)
                    {
                        // open
                        shgLed.State = Led.LedState.Red;
                        shgText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (shgServoStatus == 1)
                    {
                        // not seeking
                        shgLed.State = Led.LedState.Green;
                        shgText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (shgServoStatus == 2)
                    {
                        // constant change in drive
                        shgLed.State = Led.LedState.Red;
                        shgText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (shgServoStatus == 3)
                    {
                        // fault
                        shgLed.State = Led.LedState.Red;
                        shgText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (shgServoStatus == 4)
                    {
                        // optimizing
                        shgLed.State = Led.LedState.Red;
                        shgText3.Text = "Optimizing";
                        servosOptimizing++;
                    }

                    // The THG/FHG panel is drawn from the fields shared by both parameter
                    // families.
                    thgFhgText1.Text = thgFhgTemp.ToString("f2") + " °C";
                    thgFhgText2.Text = "Drive " + thgFhgDrive.ToString();
                    if ((decimal)thgFhgSetTemp >= thgFhgSetUpDown.Minimum && (decimal)thgFhgSetTemp <= thgFhgSetUpDown.Maximum)
                        thgFhgSetUpDown.Value = (decimal)thgFhgSetTemp;
                    // This panel also treats status 8 as Locked, and every other status maps as on
                    // the SHG panel.
                    if (thgFhgServoStatus == 0)
                    {
                        // open
                        thgFhgLed.State = Led.LedState.Red;
                        thgFhgText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (thgFhgServoStatus == 1 || thgFhgServoStatus == 8)
                    {
                        // not seeking
                        thgFhgLed.State = Led.LedState.Green;
                        thgFhgText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (thgFhgServoStatus == 2)
                    {
                        // constant change in drive
                        thgFhgLed.State = Led.LedState.Red;
                        thgFhgText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (thgFhgServoStatus == 3)
                    {
                        // fault
                        thgFhgLed.State = Led.LedState.Red;
                        thgFhgText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (thgFhgServoStatus == 4)
                    {
                        // optimizing
                        thgFhgLed.State = Led.LedState.Red;
                        thgFhgText3.Text = "Optimizing";
                        servosOptimizing++;
                    }

                    // The seed diode panel uses the same 0 to 4 status mapping and counters as the
                    // SHG panel.
                    seedDiodeTempText1.Text = seedDiodeTemp.ToString("f2") + " °C";
                    seedDiodeTempText2.Text = "Drive " + seedDiodeDrive.ToString();
                    if ((decimal)seedDiodeSetTemp >= seedDiodeTempSetUpDown.Minimum && (decimal)seedDiodeSetTemp <= seedDiodeTempSetUpDown.Maximum)
                        seedDiodeTempSetUpDown.Value = (decimal)seedDiodeSetTemp;
                    if (seedDiodeTempServoStatus == 0)
                    {
                        // open
                        seedDiodeTempLed.State = Led.LedState.Red;
                        seedDiodeTempText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (seedDiodeTempServoStatus == 1)
                    {
                        // not seeking
                        seedDiodeTempLed.State = Led.LedState.Green;
                        seedDiodeTempText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (seedDiodeTempServoStatus == 2)
                    {
                        // constant change in drive
                        seedDiodeTempLed.State = Led.LedState.Red;
                        seedDiodeTempText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (seedDiodeTempServoStatus == 3)
                    {
                        // fault
                        seedDiodeTempLed.State = Led.LedState.Red;
                        seedDiodeTempText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (seedDiodeTempServoStatus == 4)
                    {
                        // optimizing
                        seedDiodeTempLed.State = Led.LedState.Red;
                        seedDiodeTempText3.Text = "Optimizing";
                        servosOptimizing++;
                    }

                    // The FBG panel uses the same status mapping and counters.
                    fbgTempText1.Text = fbgTemp.ToString("f2") + " °C";
                    fbgTempText2.Text = "Drive " + fbgDrive.ToString();
                    if ((decimal)fbgSetTemp >= fbgTempSetUpDown.Minimum && (decimal)fbgSetTemp <= fbgTempSetUpDown.Maximum)
                        fbgTempSetUpDown.Value = (decimal)fbgSetTemp;
                    if (fbgServoStatus == 0)
                    {
                        // open
                        fbgTempLed.State = Led.LedState.Red;
                        fbgTempText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (fbgServoStatus == 1)
                    {
                        // not seeking
                        fbgTempLed.State = Led.LedState.Green;
                        fbgTempText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (fbgServoStatus == 2)
                    {
                        // constant change in drive
                        fbgTempLed.State = Led.LedState.Red;
                        fbgTempText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (fbgServoStatus == 3)
                    {
                        // fault
                        fbgTempLed.State = Led.LedState.Red;
                        fbgTempText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (fbgServoStatus == 4)
                    {
                        // optimizing
                        fbgTempLed.State = Led.LedState.Red;
                        fbgTempText3.Text = "Optimizing";
                        servosOptimizing++;
                    }

                    // The diode 1 temperature panel uses the same status mapping, followed by the
                    // current fields.
                    diode1TempText1.Text = diode1Temp.ToString("f2") + " °C";
                    diode1TempText2.Text = "Drive " + diode1Drive.ToString();
                    if ((decimal)diode1SetTemp >= diode1TempSetUpDown.Minimum && (decimal)diode1SetTemp <= diode1TempSetUpDown.Maximum)
                        diode1TempSetUpDown.Value = (decimal)diode1SetTemp;
                    if (diode1TempServoStatus == 0)
                    {
                        // open
                        diode1TempLed.State = Led.LedState.Red;
                        diode1TempText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (diode1TempServoStatus == 1)
                    {
                        // not seeking
                        diode1TempLed.State = Led.LedState.Green;
                        diode1TempText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (diode1TempServoStatus == 2)
                    {
                        // constant change in drive
                        diode1TempLed.State = Led.LedState.Red;
                        diode1TempText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (diode1TempServoStatus == 3)
                    {
                        // fault
                        diode1TempLed.State = Led.LedState.Red;
                        diode1TempText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (diode1TempServoStatus == 4)
                    {
                        // optimizing
                        diode1TempLed.State = Led.LedState.Red;
                        diode1TempText3.Text = "Optimizing";
                        servosOptimizing++;
                    }
                    // Only diode 1 hides its current. A value of -1 or less shows "?", while -0.5
                    // is shown as "-0.50A".
                    if (diode1Current > -1.0)
                        diode1CurrentText1.Text = diode1Current.ToString("f2") + "A";
                    else
                        diode1CurrentText1.Text = "?";
                    if ((decimal)diode1SetCurrent >= diode1CurrentSetUpDown.Minimum && (decimal)diode1SetCurrent <= diode1CurrentSetUpDown.Maximum)
                        diode1CurrentSetUpDown.Value = (decimal)diode1SetCurrent;
                    // The rated current is written into its control every batch when in range,
                    // even while the state check made the control ReadOnly.
                    if ((decimal)diode1RatedCurrent >= diode1RatedCurrentSetUpDown.Minimum && (decimal)diode1RatedCurrent <= diode1RatedCurrentSetUpDown.Maximum)
                        diode1RatedCurrentSetUpDown.Value = (decimal)diode1RatedCurrent;
                    // The current LED follows the set current rather than the measured one. Any
                    // positive set value is green, and zero or below is off.
                    if (diode1SetCurrent > 0)
                        diode1CurrentLed.State = Led.LedState.Green;
                    else
                        diode1CurrentLed.State = Led.LedState.Off;

                    // The diode 2 panel repeats the diode 1 steps, but without the "?" fallback
                    // for current.
                    diode2TempText1.Text = diode2Temp.ToString("f2") + " °C";
                    diode2TempText2.Text = "Drive " + diode2Drive.ToString();
                    if ((decimal)diode2SetTemp >= diode2TempSetUpDown.Minimum && (decimal)diode2SetTemp <= diode2TempSetUpDown.Maximum)
                        diode2TempSetUpDown.Value = (decimal)diode2SetTemp;
                    if (diode2TempServoStatus == 0)
                    {
                        // open
                        diode2TempLed.State = Led.LedState.Red;
                        diode2TempText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (diode2TempServoStatus == 1)
                    {
                        // not seeking
                        diode2TempLed.State = Led.LedState.Green;
                        diode2TempText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (diode2TempServoStatus == 2)
                    {
                        // constant change in drive
                        diode2TempLed.State = Led.LedState.Red;
                        diode2TempText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (diode2TempServoStatus == 3)
                    {
                        // fault
                        diode2TempLed.State = Led.LedState.Red;
                        diode2TempText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (diode2TempServoStatus == 4)
                    {
                        // optimizing
                        diode2TempLed.State = Led.LedState.Red;
                        diode2TempText3.Text = "Optimizing";
                        servosOptimizing++;
                    }
                    diode2CurrentText1.Text = diode2Current.ToString("f2") + "A";
                    if ((decimal)diode2SetCurrent >= diode2CurrentSetUpDown.Minimum && (decimal)diode2SetCurrent <= diode2CurrentSetUpDown.Maximum)
                        diode2CurrentSetUpDown.Value = (decimal)diode2SetCurrent;
                    if ((decimal)diode2RatedCurrent >= diode2RatedCurrentSetUpDown.Minimum && (decimal)diode2RatedCurrent <= diode2RatedCurrentSetUpDown.Maximum)
                        diode2RatedCurrentSetUpDown.Value = (decimal)diode2RatedCurrent;
                    if (diode2SetCurrent > 0)
                        diode2CurrentLed.State = Led.LedState.Green;
                    else
                        diode2CurrentLed.State = Led.LedState.Off;

                    // The diode 3 panel repeats the diode 2 steps.
                    diode3TempText1.Text = diode3Temp.ToString("f2") + " °C";
                    diode3TempText2.Text = "Drive " + diode3Drive.ToString();
                    if ((decimal)diode3SetTemp >= diode3TempSetUpDown.Minimum && (decimal)diode3SetTemp <= diode3TempSetUpDown.Maximum)
                        diode3TempSetUpDown.Value = (decimal)diode3SetTemp;
                    if (diode3TempServoStatus == 0)
                    {
                        // open
                        diode3TempLed.State = Led.LedState.Red;
                        diode3TempText3.Text = "Open";
                        servosOpen++;
                    }
                    else if (diode3TempServoStatus == 1)
                    {
                        // not seeking
                        diode3TempLed.State = Led.LedState.Green;
                        diode3TempText3.Text = "Locked";
                        servosLocked++;
                    }
                    else if (diode3TempServoStatus == 2)
                    {
                        // constant change in drive
                        diode3TempLed.State = Led.LedState.Red;
                        diode3TempText3.Text = "Seeking";
                        servosSeeking++;
                    }
                    else if (diode3TempServoStatus == 3)
                    {
                        // fault
                        diode3TempLed.State = Led.LedState.Red;
                        diode3TempText3.Text = "Fault!";
                        servosFault++;
                    }
                    else if (diode3TempServoStatus == 4)
                    {
                        // optimizing
                        diode3TempLed.State = Led.LedState.Red;
                        diode3TempText3.Text = "Optimizing";
                        servosOptimizing++;
                    }
                    diode3CurrentText1.Text = diode3Current.ToString("f2") + "A";
                    if ((decimal)diode3SetCurrent >= diode3CurrentSetUpDown.Minimum && (decimal)diode3SetCurrent <= diode3CurrentSetUpDown.Maximum)
                        diode3CurrentSetUpDown.Value = (decimal)diode3SetCurrent;
                    if ((decimal)diode3RatedCurrent >= diode3RatedCurrentSetUpDown.Minimum && (decimal)diode3RatedCurrent <= diode3RatedCurrentSetUpDown.Maximum)
                        diode3RatedCurrentSetUpDown.Value = (decimal)diode3RatedCurrent;
                    if (diode3SetCurrent > 0)
                        diode3CurrentLed.State = Led.LedState.Green;
                    else
                        diode3CurrentLed.State = Led.LedState.Off;

                    // The chiller temperature label and LED are written here from diode4Temp and
                    // again further down from chillerTemp, so the chiller block at the end decides
                    // what they finally show.
                    chillerTempText1.Text = diode4Temp.ToString("f2") + " °C";
                    // The band is 25 plus or minus 5, exclusive, so 29.9 is green and 30 is red.
                    if (Math.Abs(diode4Temp - 25) < 5)
                        chillerTempLed.State = Led.LedState.Green;
                    else
                        chillerTempLed.State = Led.LedState.Red;
                    diode4CurrentText1.Text = diode4Current.ToString("f2") + "A";
                    diode4CurrentText2.Text = "Volts " + diode4Voltage.ToString("f2") + "V";
                    diode4CurrentText3.Text = "Max. " + diode4RatedCurrent.ToString("f1") + "A";
                    diode4CurrentText4.Text = diode4CurrentDrive.ToString("f2") + "A";
                    // The diode 4 LED follows the drive value: green when positive, off at zero or
                    // below.
                    if (diode4CurrentDrive > 0)
                        diode4CurrentLed.State = Led.LedState.Green;
                    else
                        diode4CurrentLed.State = Led.LedState.Off;

                    baseplateTempText1.Text = baseplateTemp.ToString("f2") + " °C";
                    // The baseplate uses the same exclusive 20 to 30 band, so 20 itself shows red.
                    if (Math.Abs(baseplateTemp - 25) < 5)
                        baseplateTempLed.State = Led.LedState.Green;
                    else
                        baseplateTempLed.State = Led.LedState.Red;

                    humidityText.Text = humidity.ToString("f1") + " %RH";
                    // Humidity below 8 is green and anything from 8 up is yellow, so 7.9 is green
                    // and 8.0 is yellow.
                    if (humidity < 8)
                        humidityLed.State = Led.LedState.Green;
                    else
                        humidityLed.State = Led.LedState.Yellow;

                    chillerTempText1.Text = chillerTemp.ToString("f2") + " °C";
                    chillerTempText3.Text = "Faults " + chillerFault.ToString();
                    if ((decimal)chillerSetTemp >= chillerTempSetUpDown.Minimum && (decimal)chillerSetTemp <= chillerTempSetUpDown.Maximum)
                        chillerTempSetUpDown.Value = (decimal)chillerSetTemp;
                    // Green needs a nonzero temperature, no faults, an enable value of exactly 1,
                    // and a temperature within 0.5 of the setpoint. With a setpoint of 20, 20.4
                    // counts as locked and 20.5 as open. The chiller always adds one to either
                    // servosLocked or servosOpen.
                    if (chillerTemp != 0 && chillerFault == 0 && chillerEnabled == 1 && Math.Abs(chillerTemp - chillerSetTemp) < 0.5)
                    {
                        chillerTempLed.State = Led.LedState.Green;
                        servosLocked++;
                    }
                    else
                    {
                        chillerTempLed.State = Led.LedState.Red;
                        servosOpen++;
                    }

                    // start background threads
                    StartBackgroundThreads();

                    // Background threads are started just before this on every processed batch.
                    // When reconnect is set, for example by the HSN check above, the form is
                    // cleared last so nothing from this batch stays on screen.
                    if (dataLogger.reconnect)
                        ClearForm();

                    // Reached only when the whole batch completes without an exception.
                    onNewDataRunning = false;
                }
                catch (Exception ex)
                {
                    // Any exception during the batch is caught and logged at ERROR level with the
                    // method name in front. Entries after the failing one are not applied, and the
                    // panel refresh and the later steps do not run.
                    dataLogger.DebugText(CommsLibrary.NotificationDetails.Level.ERROR, "DaytonaGuiForm.OnNewData: " + ex.ToString());
                }
            }
        }

        #endregion
    }
}
