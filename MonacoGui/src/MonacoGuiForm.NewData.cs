/*
 * Turns each batch of logged laser parameters from the data logger into on-screen state: LED
 * colours, text labels, enabled or read-only controls, and cached fields that other methods of the
 * form read. OnNewData first moves itself onto the form's UI thread. It then walks the linked list
 * once, drops stale or assumed entries and dispatches on the parameter name through up to three
 * switch statements. Several cases store a field and then call a helper such as
 * FillOutputRepRateComboBox or SetOutputRepRateComboBox, so the order of those steps matters.
 * After the walk it recomputes the servo LEDs that depend on several parameters, records the batch
 * time and may clear the form or the details list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using CommsLibrary;
using DraveLia;
using BaseGui;

namespace MonacoGui
{
    public partial class MonacoGuiForm : BaseGuiForm
    {
        /// <summary>
        /// handles the data that gets passed back from the logger
        /// </summary>
        /// <param name="paramsList">the list of parameters</param>
        public void OnNewData(LogDataList paramsList)
        {
            // InvokeRequired is true when the caller runs on a thread other than the one that
            // created the form's handle. In that case the method calls itself again through
            // Invoke, and the long else branch then runs on the UI thread where the controls may
            // be touched.
            if (InvokeRequired)
            {
                // A disposed form has no window to marshal to, so a batch that arrives after the
                // form has been closed is dropped without any error or log entry.
                if (!IsDisposed)
                {
                    // Marshall this function, OnNewData(), to the active thread because it updates GUI.
                    // Access thru COM will be from a different thread than this application uses normally.
                    // This is necessary, otherwise the program could crash at random.
                    DataLogger.NewDataDelegate theDelegate = new DataLogger.NewDataDelegate(OnNewData);
                    // Invoke is synchronous: the calling thread waits here until the UI-thread run
                    // of OnNewData has finished, including any exception handling inside it.
                    Invoke(theDelegate, new object[] { paramsList });
                }
            }
            else
            {
                // A null list is ignored. An empty list skips the loop but still runs the
                // post-loop steps: the three servo LEDs are recomputed, lastDataDisplayed takes
                // its timestamp and StartBackgroundThreads is called.
                if (paramsList != null)
                {
                    // Any exception thrown by a case, a control setter or the serial query is
                    // caught at the end and logged, and the rest of the batch is abandoned: later
                    // nodes and the post-loop LED and timestamp updates are skipped for this call.
                    try
                    {
                        // onNewDataRunning is raised before any control is changed and lowered
                        // after the last post-loop step, so code that reads it while this batch is
                        // being applied sees true.
                        onNewDataRunning = true;
                        // The list is walked by hand, node by node, rather than with foreach,
                        // because SHG nodes may be removed from the list during the walk and a
                        // foreach over a changed LinkedList would throw.
                        LinkedListNode<LogData> listNode = paramsList.First;
                        // When set, detailsListView and detailsListRows are both cleared after the
                        // loop.
                        bool removedAnItem = false;
                        // setCommandReceived defers SetAmplifierRepRateComboBox until every node
                        // has been read, so setRow and setA1rn both hold this batch's values when
                        // it runs, whichever order SETROW and SETA1RN arrive in.
                        bool setCommandReceived = false;
                        while (listNode != null)
                        {
                            // SHG parameters are filtered only while justConnected is true and
                            // shgInstalled is false. In every other situation they fall through to
                            // the normal handling below, including the SHG cases in the first
                            // switch.
                            if (justConnected && !shgInstalled)
                            {
                                // IndexOf finds "SHG" anywhere in the name, so SHGT, SHGST, SHGD,
                                // SHGSS and SHGO are all removed, along with any other parameter
                                // whose name contains those three letters.
                                if (listNode.Value.param.IndexOf("SHG") >= 0)
                                {
                                    // We want to remove SHG parameters from the ParamsList if there is no SHG installed.
                                    // This is necessary or these parameters may override the above settings of shgInstalled.
                                    LinkedListNode<LogData> tempNode = listNode.Next;
                                    // The successor was saved before this call because a node
                                    // removed from a LinkedList is detached and its Next becomes
                                    // null, which would end the walk at this point and leave the
                                    // remaining nodes unprocessed.
                                    dataLogger.paramsList.Remove(listNode);
                                    listNode = tempNode;
                                    removedAnItem = true;
                                    // continue skips all three switches for the removed node and
                                    // resumes the walk at the saved successor.
                                    continue;
                                }
                            }
                            // && binds tighter than ||, so the test reads ((fresh or EXT) and not
                            // assumed) or XmlRemote: in XmlRemote mode every node is shown
                            // whatever its timestamp or assumedValue flag. Example: with the batch
                            // stamped 100, a node stamped 95 is skipped unless its name starts
                            // with "EXT", and a node stamped 100 passes unless assumedValue is
                            // true.
                            if ((listNode.Value.timeStamp >= paramsList.timeStamp || listNode.Value.param.StartsWith("EXT")) && !listNode.Value.assumedValue || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote)
                            {
                                // Its OK to display this parameter if its timestamp is the most recent, or the parameter is a special in
                                // which case we always want to use the latest value.  This prevents controls from jumping back and forth
                                // in case the previous value is stale.
                                // Don't use assumedValue parameters since they are not accurate and can mislead the operator.
                                if (listNode.Value.dataValid && !Double.IsNaN(listNode.Value.data))
                                {
                                    // Values that are invalid or NaN go to the second switch
                                    // further down instead, which reacts only to EXTP, IRPOUT and
                                    // IRE. The (int) casts used in many cases here truncate toward
                                    // zero, so a reading of 2.9 is stored as 2.
                                    switch (listNode.Value.param)
                                    {
                                        // A2C is stored in a2c and immediately used to decide
                                        // whether the output rep-rate combo box can be used.
                                        case "A2C":
                                            a2c = (int)listNode.Value.data;
                                            // All three conditions must hold: a2c exactly 1, a
                                            // valid amplifier rep rate above zero already recorded
                                            // from MRR, and external triggering unchecked. With
                                            // a2c 1 but no valid MRR yet, the box stays disabled.
                                            outputRepRateComboBox.Enabled = (a2c == 1 && lastValidAmplifierRepRate > 0 && externalTriggerCheckBox.Checked == false);
                                            break;
                                        case "K":
                                            // Values 1, 2 and 3 all count as key on and 0 as key
                                            // off. Any other value leaves both the LED and the
                                            // text as the previous batch left them.
                                            if (listNode.Value.data == 1 || listNode.Value.data == 2 || listNode.Value.data == 3)
                                            {
                                                keySwitchLed.State = Led.LedState.Green;
                                                keySwitchText.Text = "Key On";
                                            }
                                            else if (listNode.Value.data == 0)
                                            {
                                                keySwitchLed.State = Led.LedState.Off;
                                                keySwitchText.Text = "Key Off";
                                            }
                                            break;
                                        // Each state code is translated into a name, which drives
                                        // the status text, the start and stop buttons, the status
                                        // LED and the lock on the three diode rated-current boxes.
                                        case "L":
                                            // Names are cached in stateNames, so ?LNAME is sent to
                                            // the laser only the first time a code is seen.
                                            // stateCodes is the reverse map used below to compare
                                            // the current code with named states. A failed query
                                            // is not cached, so an unknown code is queried again
                                            // on every batch that reports it.
                                            int stateCode = (int)listNode.Value.data;
                                            String stateName = "";
                                            if (stateNames.ContainsKey(stateCode))
                                            {
                                                stateName = stateNames[stateCode];
                                            }
                                            else if (dataLogger.iSerial.GetParam("?LNAME:" + stateCode.ToString(), out stateName) && stateName != "Bad parameter" && stateName != "UNKNOWN COMMAND" && !stateName.ToUpper().Contains("ERROR") && !stateName.StartsWith("0:"))
                                            {
                                                // The version of this function that returns a bool is defined in CommsObject, while the
                                                // one that just returns the response as a string has no error checking.
                                                stateNames.Add(stateCode, stateName);
                                                // A name maps to one code only. If the laser reports
                                                // the same name for a second code, the later code
                                                // replaces the earlier one in stateCodes while
                                                // stateNames keeps both entries.
                                                if (stateCodes.ContainsKey(stateName))
                                                {
                                                    stateCodes[stateName] = stateCode;
                                                }
                                                else
                                                {
                                                    stateCodes.Add(stateName, stateCode);
                                                }
                                            }
                                            else
                                            {
                                                // Replies that equal "Bad parameter" or "UNKNOWN
                                                // COMMAND", contain "ERROR" in any letter case, or
                                                // start with "0:" count as failures, as does a false
                                                // return from GetParam. Such codes are shown as this
                                                // text and are not stored in either map.
                                                stateName = "Unknown state code";
                                            }
                                            statusText.Text = stateName;
                                            // In XmlRemote mode the start button and the
                                            // target-state box are not enabled here. Nothing in
                                            // this case disables them again, so once enabled they
                                            // stay enabled.
                                            if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                            {
                                                systemStartButton.Enabled = true;
                                                targetStateComboBox.Enabled = true;
                                            }
                                            // The colour is chosen from the name, not the code, so
                                            // it depends on ?LNAME returning exactly these
                                            // strings. Every other name, including "Unknown state
                                            // code", gives Green.
                                            if (stateName == "Boot" || stateName == "Fault")
                                            {
                                                statusLed.State = Led.LedState.Red;
                                            }
                                            else if (stateName == "Standby" || stateName == "Ready")
                                            {
                                                statusLed.State = Led.LedState.Off;
                                            }
                                            else
                                            {
                                                // This is for the Alignment Laser On state, which is the only remaining one left before Emission On
                                                statusLed.State = Led.LedState.Green;
                                            }
                                            if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                            {
                                                // Example with Laser Off at code 3 and Laser On at
                                                // code 8: codes 3 and 9 disable Stop, while codes 4
                                                // to 8 enable it, as do codes below 3.
                                                if (stateCodes.ContainsKey("Laser Off") && stateCodes.ContainsKey("Laser On"))
                                                {
                                                    // This is intended to catch all of the states between Laser Off and Laser On, including their own states.
                                                    // Just testing on Laser Off and having some other logic for the ones in between turns out to be cumbersome
                                                    //  and prone to error when the state codes change
                                                    systemStopButton.Enabled = !(stateCode == stateCodes["Laser Off"] || stateCode > stateCodes["Laser On"]);
                                                }
                                                else
                                                {
                                                    // Until both names have been learnt, Stop is enabled
                                                    // for any positive code and disabled for 0 or a
                                                    // negative code.
                                                    systemStopButton.Enabled = (stateCode > 0);
                                                }
                                            }
                                            // The diode 1 rated-current box is locked for users
                                            // below Engineering, in XmlRemote mode, or once the
                                            // state code reaches the code of "Diode 1 On". If that
                                            // name has not been learnt yet, only the first two
                                            // tests apply and an Engineering user can still edit
                                            // it.
                                            if (accessLevel < AccessLevel.Engineering || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote ||
                                                (stateCodes.ContainsKey("Diode 1 On") && stateCode >= stateCodes["Diode 1 On"]))
                                            {
                                                // Diode rated current is only settable before diode 1 is turned on
                                                diode1RatedCurrentSetUpDown.ReadOnly = true;
                                                // On an up-down control, ReadOnly stops typing but
                                                // the arrow buttons can still change the value, so
                                                // Increment is set to 0 to make those buttons do
                                                // nothing.
                                                diode1RatedCurrentSetUpDown.Increment = 0;
                                            }
                                            else
                                            {
                                                diode1RatedCurrentSetUpDown.ReadOnly = false;
                                                // new decimal(1, 0, 0, false, 2) is 1 scaled by
                                                // 10^-2, that is 0.01, which restores a step of one
                                                // hundredth on each arrow click while the box is
                                                // editable.
                                                diode1RatedCurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
                                            }
                                            // Same rule as for diode 1, keyed on "Diode 2 On". For
                                            // example, with that state at code 6, codes 6 and
                                            // above lock the box and lower codes leave it editable
                                            // for Engineering users outside XmlRemote mode.
                                            if (accessLevel < AccessLevel.Engineering || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote ||
                                                (stateCodes.ContainsKey("Diode 2 On") && stateCode >= stateCodes["Diode 2 On"]))
                                            {
                                                // Diode rated current is only settable before diode 2 is turned on
                                                diode2RatedCurrentSetUpDown.ReadOnly = true;
                                                diode2RatedCurrentSetUpDown.Increment = 0;
                                            }
                                            else
                                            {
                                                diode2RatedCurrentSetUpDown.ReadOnly = false;
                                                diode2RatedCurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
                                            }
                                            // Same rule again for diode 3, keyed on "Diode 3 On".
                                            // Each of the three boxes is evaluated on its own, so
                                            // the boxes lock one after another as the state code
                                            // climbs.
                                            if (accessLevel < AccessLevel.Engineering || dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote ||
                                                (stateCodes.ContainsKey("Diode 3 On") && stateCode >= stateCodes["Diode 3 On"]))
                                            {
                                                // Diode rated current is only settable before diode 3 is turned on
                                                diode3RatedCurrentSetUpDown.ReadOnly = true;
                                                diode3RatedCurrentSetUpDown.Increment = 0;
                                            }
                                            else
                                            {
                                                diode3RatedCurrentSetUpDown.ReadOnly = false;
                                                diode3RatedCurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
                                            }
                                            break;
                                        case "PC":
                                            // Only 1 and 0 change the pulsing display. Setting
                                            // Checked raises the checkbox's CheckedChanged event
                                            // when the value changes, so any handler attached to
                                            // it runs during this update.
                                            if (listNode.Value.data == 1)
                                            {
                                                pulsingLed.State = Led.LedState.Green;
                                                pulsingText.Text = "On";
                                                pulsingButton.Text = "Switch Off";
                                                pulsingEnabledCheckBox.Checked = true;
                                            }
                                            else if (listNode.Value.data == 0)
                                            {
                                                pulsingLed.State = Led.LedState.Off;
                                                pulsingText.Text = "Off";
                                                pulsingButton.Text = "Switch On";
                                                pulsingEnabledCheckBox.Checked = false;
                                            }
                                            // The pulsing button is only enabled here, outside
                                            // XmlRemote mode, and nothing in this case disables
                                            // it.
                                            if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                            {
                                                pulsingButton.Enabled = true;
                                            }
                                            break;
                                        case "EM":
                                            // Any value other than 1 counts as off. The RL case
                                            // reads externalModulation to decide whether the power
                                            // box is editable, so an EM earlier in the same batch
                                            // already affects that decision.
                                            externalModulation = (listNode.Value.data == 1);
                                            externalModulationCheckBox.Enabled = true;
                                            externalModulationCheckBox.Checked = externalModulation;
                                            break;
                                        case "SET":
                                            // This command exists in earlier firmware
                                            if (headMajor == 0 && headMinor < 274)
                                            {
                                                setRow = (int)listNode.Value.data;
                                                SetAmplifierRepRateComboBox();
                                            }
                                            break;
                                        case "SETROW":
                                            // Unlike SET, SETROW does not update the combo box
                                            // here. That happens once after the loop through
                                            // setCommandReceived, after SETA1RN may also have
                                            // arrived.
                                            setRow = (int)listNode.Value.data;
                                            setCommandReceived = true;
                                            break;
                                        case "SETA1RN":
                                            // SETA1RN is stored the same way and also defers the
                                            // combo-box update to the end of the batch.
                                            setA1rn = (int)listNode.Value.data;
                                            setCommandReceived = true;
                                            break;
                                        case "A1RN":
                                            // The output rep-rate list is refilled on every A1RN
                                            // report, whether or not the value changed.
                                            a1rn = (int)listNode.Value.data;
                                            FillOutputRepRateComboBox();
                                            break;
                                        case "MRR":
                                            // The raw value is divided by 1000 and shown with one
                                            // decimal, so 200000 becomes 200.0. Readings of 50 or
                                            // less after scaling still update the text box but are
                                            // never copied into lastValidAmplifierRepRate.
                                            amplifierRepRate = listNode.Value.data / 1000.0f;
                                            amplifierRepRateTextBox.Text = amplifierRepRate.ToString("F1");
                                            if (amplifierRepRate > 50)
                                            {
                                                // The list is refilled only when the rate moves by
                                                // more than 0.5 from the last valid one: 200.0 to
                                                // 200.4 keeps the list, while 200.0 to 201.0 refills
                                                // it. A first valid reading while
                                                // lastValidAmplifierRepRate is 0 also refills it.
                                                if (Math.Abs(lastValidAmplifierRepRate - amplifierRepRate) > 0.5)
                                                {
                                                    // Update the fill only if MRR changed for some reason
                                                    lastValidAmplifierRepRate = amplifierRepRate;
                                                    FillOutputRepRateComboBox();
                                                }
                                                else
                                                {
                                                    // If MRR didn't change, we still want to keep a record of the last valid
                                                    // MRR, otherwise we could overwrite a valid MRR with an invalid one.
                                                    lastValidAmplifierRepRate = amplifierRepRate;
                                                }
                                            }
                                            else if (lastValidAmplifierRepRate == 0)
                                            {
                                                // We don't know MRR.
                                                readRepRateFromDatalogger = true;
                                            }
                                            break;
                                        case "RR":
                                            // RR uses the same divide-by-1000 scaling as MRR, so
                                            // 50000 becomes 50.0 before UpdateOutputRepRateDisplay
                                            // runs.
                                            outputRepRate = listNode.Value.data / 1000.0f;
                                            UpdateOutputRepRateDisplay();
                                            break;
                                        case "PM":
                                            // A pulse-mode report enables the pulsing,
                                            // external-trigger and external-modulation checkboxes
                                            // even in XmlRemote mode, then refreshes the mode
                                            // display and reselects the output rep rate for the
                                            // new mode.
                                            pulseMode = (int)listNode.Value.data;
                                            pulsingEnabledCheckBox.Enabled = true;
                                            externalTriggerCheckBox.Enabled = true;
                                            externalModulationCheckBox.Enabled = true;
                                            UpdatePulseModeDisplay();
                                            SetOutputRepRateComboBox();
                                            break;
                                        case "BP":
                                            burstLength = (int)listNode.Value.data;
                                            // The box is left alone while the user holds the mouse
                                            // on it, or when the value is outside
                                            // Minimum..Maximum, because assigning an out-of-range
                                            // Value to an up-down throws
                                            // ArgumentOutOfRangeException. burstLength itself is
                                            // stored either way. The other set-point boxes below
                                            // use the same guard.
                                            if (!burstLengthUpDownMouseDown && burstLength >= burstLengthUpDown.Minimum && burstLength <= burstLengthUpDown.Maximum)
                                            {
                                                burstLengthUpDown.Value = burstLength;
                                                burstLengthUpDown.Enabled = true;
                                            }
                                            break;
                                        case "RRD":
                                            repRateDivider = (int)listNode.Value.data;

                                            // The divider box follows the same mouse and range
                                            // guard as the burst length box.
                                            if (!repRateDividerUpDownMouseDown && repRateDivider >= repRateDividerUpDown.Minimum && repRateDivider <= repRateDividerUpDown.Maximum)
                                            {
                                                repRateDividerUpDown.Value = repRateDivider;
                                                repRateDividerUpDown.Enabled = true;
                                            }
                                            // The output rep rate is reselected after every RRD,
                                            // even when the divider box rejected the value because
                                            // it was out of range or being dragged.
                                            SetOutputRepRateComboBox();
                                            break;
                                        case "RRDMIN":
                                            // A new minimum divider triggers a refill of the
                                            // rep-rate list, and each refill is traced to the
                                            // console.
                                            repRateDividerMin = (int)listNode.Value.data;
                                            Console.WriteLine("OnNewData RRDMIN");
                                            FillOutputRepRateComboBox();
                                            break;
                                        case "RL":
                                            powerPercent = listNode.Value.data;
                                            // The box limits are cast to float for the comparison.
                                            // The box is made editable only while external
                                            // modulation is off, using externalModulation as it
                                            // stands at this point in the batch.
                                            if (!powerPercentUpDownMouseDown && powerPercent >= (float)powerPercentUpDown.Minimum && powerPercent <= (float)powerPercentUpDown.Maximum)
                                            {
                                                powerPercentUpDown.Value = (decimal)powerPercent;
                                                powerPercentUpDown.Enabled = !externalModulation;
                                            }
                                            break;
                                        case "PWS":
                                            // pulseWidthSetPoint is kept even when the box is
                                            // skipped by the guard, so the field can differ from
                                            // what the box shows.
                                            pulseWidthSetPoint = listNode.Value.data;
                                            if (!pulseWidthUpDownMouseDown && pulseWidthSetPoint >= (float)pulseWidthUpDown.Minimum && pulseWidthSetPoint <= (float)pulseWidthUpDown.Maximum)
                                            {
                                                pulseWidthUpDown.Value = (decimal)pulseWidthSetPoint;
                                                pulseWidthUpDown.Enabled = true;
                                            }
                                            break;
                                        case "PWE":
                                            // PWE is 1 if this laser can change the pulse width dynamically and has a PLC to support it
                                            pulseWidthUpDown.Visible = (listNode.Value.data == 1 && dataLogger.productDescription.Contains("VP"));
                                            // The label copies the box's visibility so the two are
                                            // always shown and hidden together.
                                            pulseWidthLabel.Visible = pulseWidthUpDown.Visible;
                                            break;
                                        case "UP":
                                        case "GP":
                                        case "IRPOUT":
                                            // UP, GP and IRPOUT share this handler, so whichever
                                            // appears last in the list wins. internalPowerValid is
                                            // cleared again only by an invalid IRPOUT in the
                                            // second switch.
                                            internalPower = listNode.Value.data;
                                            internalPowerValid = true;
                                            DisplayInternalPower();
                                            break;
                                        case "UE":
                                        case "GE":
                                        case "IRE":
                                            // UE, GE and IRE pass their energy straight to
                                            // DisplayPulseEnergy without storing it in a field.
                                            DisplayPulseEnergy(listNode.Value.data);
                                            break;
                                        case "DSON":
                                            // Any value other than exactly 1 shows the seed diode
                                            // as off. D1ON, D2ON and D3ON below follow the same
                                            // rule for their own LEDs.
                                            diodeSeedOn = (listNode.Value.data == 1);
                                            if (diodeSeedOn)
                                            {
                                                diodeScurrentLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                diodeScurrentLed.State = Led.LedState.Off;
                                            }
                                            break;
                                        case "DSC":
                                            diodeSeedCurrent = listNode.Value.data;
                                            // Readings above -1 are shown with three decimals, so
                                            // 0.5 appears as "0.500A". -1 and anything below it
                                            // appear as "?".
                                            if (diodeSeedCurrent > -1)
                                            {
                                                diodeScurrentText1.Text = diodeSeedCurrent.ToString("f3") + "A";
                                            }
                                            else
                                            {
                                                diodeScurrentText1.Text = "?";
                                            }
                                            // The seed servo panel shows the same text as the
                                            // current panel, including the "?" case.
                                            seedServoCurrentLabel.Text = diodeScurrentText1.Text;
                                            diodeScurrentGraphButton.Enabled = true;
                                            diodeAllCurrentGraphButton.Enabled = true;
                                            break;
                                        case "DSSC":
                                            diodeSeedSetCurrent = listNode.Value.data;
                                            // diodeSeedSetCurrent is stored even when the box is
                                            // skipped because the value is out of range or the
                                            // user is holding the mouse on it.
                                            if (diodeSeedSetCurrent >= (float)diodeScurrentSetUpDown.Minimum && diodeSeedSetCurrent <= (float)diodeScurrentSetUpDown.Maximum && !diodeSeedCurrentUpDownMouseDown)
                                            {
                                                diodeScurrentSetUpDown.Value = (decimal)diodeSeedSetCurrent;
                                            }
                                            break;
                                        case "DSRC":
                                            // The rated current follows the same store-then-guard
                                            // pattern, using its own mouse-down flag.
                                            diodeSeedRatedCurrent = listNode.Value.data;
                                            if (diodeSeedRatedCurrent >= (float)diodeSratedCurrentSetUpDown.Minimum && diodeSeedRatedCurrent <= (float)diodeSratedCurrentSetUpDown.Maximum && !diodeSeedRatedCurrentUpDownMouseDown)
                                            {
                                                diodeSratedCurrentSetUpDown.Value = (decimal)diodeSeedRatedCurrent;
                                            }
                                            break;
                                        case "DSCD":
                                            // Drive values for the seed and the three diodes are
                                            // kept in fields only, and this method shows nothing
                                            // for them.
                                            diodeSeedCurrentDrive = listNode.Value.data;
                                            break;
                                        case "D1ON":
                                            diode1On = (listNode.Value.data == 1);
                                            if (diode1On)
                                            {
                                                diode1CurrentLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                diode1CurrentLed.State = Led.LedState.Off;
                                            }
                                            break;
                                        case "D1C":
                                            diode1Current = listNode.Value.data;
                                            // Diode 1 current uses two decimals, so 12.3 appears
                                            // as "12.30A". -1 and below appear as "?".
                                            if (diode1Current > -1)
                                            {
                                                diode1CurrentText1.Text = diode1Current.ToString("f2") + "A";
                                            }
                                            else
                                            {
                                                diode1CurrentText1.Text = "?";
                                            }
                                            // Any D1C report enables the single-diode graph button
                                            // and the combined graph button.
                                            diode1CurrentGraphButton.Enabled = true;
                                            diodeAllCurrentGraphButton.Enabled = true;
                                            break;
                                        case "D1SC":
                                            diode1SetCurrent = listNode.Value.data;
                                            // The set-current box is guarded by range and by
                                            // diode1CurrentUpDownMouseDown, so a value the user is
                                            // editing is not overwritten by the laser's report.
                                            if (diode1SetCurrent >= (float)diode1CurrentSetUpDown.Minimum && diode1SetCurrent <= (float)diode1CurrentSetUpDown.Maximum && !diode1CurrentUpDownMouseDown)
                                            {
                                                diode1CurrentSetUpDown.Value = (decimal)diode1SetCurrent;
                                            }
                                            break;
                                        case "D1RC":
                                            diode1RatedCurrent = listNode.Value.data;
                                            // The rated-current box keeps being updated from the
                                            // laser even while the state lock above makes it
                                            // read-only, because the guard checks only range and
                                            // the mouse flag.
                                            if (diode1RatedCurrent >= (float)diode1RatedCurrentSetUpDown.Minimum && diode1RatedCurrent <= (float)diode1RatedCurrentSetUpDown.Maximum && !diode1RatedCurrentUpDownMouseDown)
                                            {
                                                diode1RatedCurrentSetUpDown.Value = (decimal)diode1RatedCurrent;
                                            }
                                            break;
                                        case "D1CD":
                                            diode1CurrentDrive = listNode.Value.data;
                                            break;
                                        case "D2ON":
                                            diode2On = (listNode.Value.data == 1);
                                            if (diode2On)
                                            {
                                                diode2CurrentLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                diode2CurrentLed.State = Led.LedState.Off;
                                            }
                                            break;
                                        case "D2C":
                                            diode2Current = listNode.Value.data;
                                            // Diode 2 current is shown with two decimals, whatever
                                            // value was reported.
                                            diode2CurrentText1.Text = diode2Current.ToString("f2") + "A";
                                            diode2CurrentGraphButton.Enabled = true;
                                            diodeAllCurrentGraphButton.Enabled = true;
                                            break;
                                        case "D2SC":
                                            diode2SetCurrent = listNode.Value.data;
                                            // Same store-then-guard pattern as diode 1, using
                                            // diode 2's own controls and mouse-down flag.
                                            if (diode2SetCurrent >= (float)diode2CurrentSetUpDown.Minimum && diode2SetCurrent <= (float)diode2CurrentSetUpDown.Maximum && !diode2CurrentUpDownMouseDown)
                                            {
                                                diode2CurrentSetUpDown.Value = (decimal)diode2SetCurrent;
                                            }
                                            break;
                                        case "D2RC":
                                            diode2RatedCurrent = listNode.Value.data;
                                            if (diode2RatedCurrent >= (float)diode2RatedCurrentSetUpDown.Minimum && diode2RatedCurrent <= (float)diode2RatedCurrentSetUpDown.Maximum && !diode2RatedCurrentUpDownMouseDown)
                                            {
                                                diode2RatedCurrentSetUpDown.Value = (decimal)diode2RatedCurrent;
                                            }
                                            break;
                                        case "D2CD":
                                            diode2CurrentDrive = listNode.Value.data;
                                            break;
                                        case "D3ON":
                                            diode3On = (listNode.Value.data == 1);
                                            if (diode3On)
                                            {
                                                diode3CurrentLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                diode3CurrentLed.State = Led.LedState.Off;
                                            }
                                            break;
                                        case "D3C":
                                            diode3Current = listNode.Value.data;
                                            // Diode 3 current is shown with two decimals.
                                            diode3CurrentText1.Text = diode3Current.ToString("f2") + "A";
                                            // The text is copied to the diode 3 servo panel, whose
                                            // LED is recomputed after the loop from pd3v, not from
                                            // this current.
                                            diode3ServoCurrentLabel.Text = diode3CurrentText1.Text;
                                            diode3CurrentGraphButton.Enabled = true;
                                            diodeAllCurrentGraphButton.Enabled = true;
                                            break;
                                        case "D3SC":
                                            diode3SetCurrent = listNode.Value.data;
                                            if (diode3SetCurrent >= (float)diode3CurrentSetUpDown.Minimum && diode3SetCurrent <= (float)diode3CurrentSetUpDown.Maximum && !diode3CurrentUpDownMouseDown)
                                            {
                                                diode3CurrentSetUpDown.Value = (decimal)diode3SetCurrent;
                                            }
                                            break;
                                        case "D3RC":
                                            diode3RatedCurrent = listNode.Value.data;
                                            if (diode3RatedCurrent >= (float)diode3RatedCurrentSetUpDown.Minimum && diode3RatedCurrent <= (float)diode3RatedCurrentSetUpDown.Maximum && !diode3RatedCurrentUpDownMouseDown)
                                            {
                                                diode3RatedCurrentSetUpDown.Value = (decimal)diode3RatedCurrent;
                                            }
                                            break;
                                        case "D3CD":
                                            diode3CurrentDrive = listNode.Value.data;
                                            break;
                                        case "BT":
                                            // baseplateTemp is also the measured value for the
                                            // baseplate servo LED after the loop.
                                            baseplateTemp = listNode.Value.data;
                                            baseplateTemp1Text.Text = baseplateTemp.ToString("f2") + " °C";
                                            baseplateServoBtLabel.Text = baseplateTemp1Text.Text;
                                            // Green only within 5 of 25, bounds excluded: 24.0 and
                                            // 29.9 are Green, while 30.0 and 19.5 are Red.
                                            if (Math.Abs(baseplateTemp - 25) < 5)
                                            {
                                                baseplateTempLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                baseplateTempLed.State = Led.LedState.Red;
                                            }
                                            baseplateTempGraphButton.Enabled = true;
                                            break;
                                        case "BT2":
                                            // The second baseplate sensor is shown only; it has no
                                            // LED and does not take part in the servo check.
                                            baseplateTemp2 = listNode.Value.data;
                                            baseplateTemp2Text.Text = baseplateTemp2.ToString("f2") + " °C";
                                            baseplateTempGraphButton.Enabled = true;
                                            break;
                                        case "BTEN":
                                            // btenCheckBox.Checked is read again after the loop to
                                            // choose the baseplate servo LED, so a BTEN in this
                                            // batch takes effect in the same call. Setting Checked
                                            // also raises the box's CheckedChanged event when the
                                            // value changes.
                                            btenCheckBox.Checked = (listNode.Value.data == 1);
                                            btenCheckBox.Enabled = true;
                                            break;
                                        case "DSLLEN":
                                            // dsllenCheckBox picks the seed servo LED after the
                                            // loop, in the same way as btenCheckBox.
                                            dsllenCheckBox.Checked = (listNode.Value.data == 1);
                                            dsllenCheckBox.Enabled = true;
                                            break;
                                        case "D3LLEN":
                                            // d3llenCheckBox picks the diode 3 servo LED after the
                                            // loop.
                                            d3llenCheckBox.Checked = (listNode.Value.data == 1);
                                            d3llenCheckBox.Enabled = true;
                                            break;
                                        case "RELH":
                                            humidity = listNode.Value.data;
                                            humidityText.Text = humidity.ToString("f1") + " %RH";
                                            // The comparison uses humidityWarningLevel as it
                                            // stands at this node, so an HHL later in the same
                                            // batch applies only from the next batch on. With a
                                            // limit of 60, 59.9 is Green and 60.0 is Yellow.
                                            if (humidity < humidityWarningLevel)
                                            {
                                                humidityLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                humidityLed.State = Led.LedState.Yellow;
                                            }
                                            humidityGraphButton.Enabled = true;
                                            break;
                                        case "HHL":
                                            // The warning level is only stored here; no LED is
                                            // recomputed when it changes.
                                            humidityWarningLevel = listNode.Value.data;
                                            break;
                                        case "CHT":
                                            chillerTemp = listNode.Value.data;
                                            chillerTempText1.Text = chillerTemp.ToString("f2") + " °C";
                                            baseplateServoChtLabel.Text = chillerTempText1.Text;
                                            // Green needs a nonzero reading, chillerFault 0 and a
                                            // gap under 0.5 from chillerSetTemp: with the set
                                            // point at 20.00, 20.40 is Green and 20.50 is Red.
                                            // CHST and CHFAULT repeat this test, so the LED
                                            // follows whichever of the three arrives last.
                                            if (chillerTemp != 0 && chillerFault == 0 && Math.Abs(chillerTemp - chillerSetTemp) < 0.5)
                                            {
                                                // Non-zero temperature and no chiller faults
                                                // Allow some tolerance for the actual temp. to climb or settle
                                                chillerTempLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                chillerTempLed.State = Led.LedState.Red;
                                            }
                                            chillerTempGraphButton.Enabled = true;
                                            break;
                                        case "CHST":
                                            // Chiller set temp
                                            chillerSetTemp = listNode.Value.data;
                                            // The set-point label is updated even when the value
                                            // falls outside the up-down's range; only the box is
                                            // guarded.
                                            baseplateServoChstLabel.Text = chillerSetTemp.ToString("f2") + " °C";
                                            if (chillerSetTemp >= (float)chillerTempSetUpDown.Minimum && chillerSetTemp <= (float)chillerTempSetUpDown.Maximum && !chillerTempUpDownMouseDown)
                                            {
                                                chillerTempSetUpDown.Value = (decimal)chillerSetTemp;
                                            }
                                            // The test is repeated with the new set point, so a
                                            // set-point change alone can move the LED between
                                            // Green and Red.
                                            if (chillerTemp != 0 && chillerFault == 0 && Math.Abs(chillerTemp - chillerSetTemp) < 0.5)
                                            {
                                                chillerTempLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                chillerTempLed.State = Led.LedState.Red;
                                            }
                                            chillerTempGraphButton.Enabled = true;
                                            break;
                                        case "BST":
                                            baseplateSetPoint = listNode.Value.data;
                                            // Here the range test is done in decimal rather than
                                            // float. NaN has already been excluded above, which
                                            // matters because converting NaN to decimal throws.
                                            // There is no mouse-down guard on this box.
                                            if ((decimal)baseplateSetPoint >= baseplateServoBstUpDown.Minimum && (decimal)baseplateSetPoint <= baseplateServoBstUpDown.Maximum)
                                            {
                                                baseplateServoBstUpDown.Value = (decimal)baseplateSetPoint;
                                                baseplateServoBstUpDown.Enabled = true;
                                            }
                                            break;
                                        case "DSLLSV":
                                            // seedServoSetPoint is also the reference value for
                                            // the seed servo LED after the loop.
                                            seedServoSetPoint = listNode.Value.data;
                                            if ((decimal)seedServoSetPoint >= dsllsvUpDown.Minimum && (decimal)seedServoSetPoint <= dsllsvUpDown.Maximum)
                                            {
                                                dsllsvUpDown.Value = (decimal)seedServoSetPoint;
                                                dsllsvUpDown.Enabled = true;
                                            }
                                            break;
                                        case "DSLLPERIOD":
                                            // The loop period is not kept in a field; the raw data
                                            // goes straight into the box after the range check.
                                            if ((decimal)listNode.Value.data >= dsllperiodUpDown.Minimum && (decimal)listNode.Value.data <= dsllperiodUpDown.Maximum)
                                            {
                                                dsllperiodUpDown.Value = (decimal)listNode.Value.data;
                                                dsllperiodUpDown.Enabled = true;
                                            }
                                            break;
                                        case "DSLLRAMP":
                                            // The seed loop ramp, kicker, kick time and dead band
                                            // below each fill their box when in range and enable
                                            // it, with no mouse-down guard.
                                            if (listNode.Value.data >= (float)dsllrampUpDown.Minimum && listNode.Value.data <= (float)dsllrampUpDown.Maximum)
                                            {
                                                dsllrampUpDown.Value = (decimal)listNode.Value.data;
                                                dsllrampUpDown.Enabled = true;
                                            }
                                            break;
                                        case "DSKICKER":
                                            if (listNode.Value.data >= (float)dskickerUpDown.Minimum && listNode.Value.data <= (float)dskickerUpDown.Maximum)
                                            {
                                                dskickerUpDown.Value = (decimal)listNode.Value.data;
                                                dskickerUpDown.Enabled = true;
                                            }
                                            break;
                                        case "DSKTIME":
                                            if (listNode.Value.data >= (float)dsktimeUpDown.Minimum && listNode.Value.data <= (float)dsktimeUpDown.Maximum)
                                            {
                                                dsktimeUpDown.Value = (decimal)listNode.Value.data;
                                                dsktimeUpDown.Enabled = true;
                                            }
                                            break;
                                        case "DSLLDB":
                                            if (listNode.Value.data >= (float)dslldbUpDown.Minimum && listNode.Value.data <= (float)dslldbUpDown.Maximum)
                                            {
                                                dslldbUpDown.Value = (decimal)listNode.Value.data;
                                                dslldbUpDown.Enabled = true;
                                            }
                                            break;
                                        case "D3LLSV":
                                            // diode3ServoSetPoint is also the reference value for
                                            // the diode 3 servo LED after the loop.
                                            diode3ServoSetPoint = listNode.Value.data;
                                            if ((decimal)diode3ServoSetPoint >= d3llsvUpDown.Minimum && (decimal)diode3ServoSetPoint <= d3llsvUpDown.Maximum)
                                            {
                                                d3llsvUpDown.Value = (decimal)diode3ServoSetPoint;
                                                d3llsvUpDown.Enabled = true;
                                            }
                                            break;
                                        case "D3LLPERIOD":
                                            // The diode 3 loop period, ramp and dead band mirror
                                            // the seed loop cases, each guarded by range only.
                                            if ((decimal)listNode.Value.data >= d3llperiodUpDown.Minimum && (decimal)listNode.Value.data <= d3llperiodUpDown.Maximum)
                                            {
                                                d3llperiodUpDown.Value = (decimal)listNode.Value.data;
                                                d3llperiodUpDown.Enabled = true;
                                            }
                                            break;
                                        case "D3LLRAMP":
                                            if (listNode.Value.data >= (float)d3llrampUpDown.Minimum && listNode.Value.data <= (float)d3llrampUpDown.Maximum)
                                            {
                                                d3llrampUpDown.Value = (decimal)listNode.Value.data;
                                                d3llrampUpDown.Enabled = true;
                                            }
                                            break;
                                        case "D3LLDB":
                                            if (listNode.Value.data >= (float)d3lldbUpDown.Minimum && listNode.Value.data <= (float)d3lldbUpDown.Maximum)
                                            {
                                                d3lldbUpDown.Value = (decimal)listNode.Value.data;
                                                d3lldbUpDown.Enabled = true;
                                            }
                                            break;
                                        case "CHSTOFF":
                                            // The chiller set-temperature offsets for off and on
                                            // are shown only, with no field and no effect on the
                                            // chiller LED.
                                            if (listNode.Value.data >= (float)baseplateServoChstOffUpDown.Minimum && listNode.Value.data <= (float)baseplateServoChstOffUpDown.Maximum)
                                            {
                                                baseplateServoChstOffUpDown.Value = (decimal)listNode.Value.data;
                                                baseplateServoChstOffUpDown.Enabled = true;
                                            }
                                            break;
                                        case "CHSTON":
                                            if (listNode.Value.data >= (float)baseplateServoChstOnUpDown.Minimum && listNode.Value.data <= (float)baseplateServoChstOnUpDown.Maximum)
                                            {
                                                baseplateServoChstOnUpDown.Value = (decimal)listNode.Value.data;
                                                baseplateServoChstOnUpDown.Enabled = true;
                                            }
                                            break;
                                        case "CHEN":
                                            chillerEnabled = (int)listNode.Value.data;
                                            // 1 and 0 map to text; any other value clears the
                                            // text.
                                            if (chillerEnabled == 1)
                                            {
                                                chillerEnabledText.Text = "Enabled";
                                            }
                                            else if (chillerEnabled == 0)
                                            {
                                                chillerEnabledText.Text = "Disabled";
                                            }
                                            else
                                            {
                                                chillerEnabledText.Text = "";
                                            }
                                            chillerTempGraphButton.Enabled = true;
                                            break;
                                        case "CHFAULT":
                                            // The raw fault number is shown as text, for example
                                            // "Faults 3", and any nonzero value turns the chiller
                                            // LED Red.
                                            chillerFault = (int)listNode.Value.data;
                                            chillerTempText3.Text = "Faults " + chillerFault.ToString();
                                            chillerTempGraphButton.Enabled = true;
                                            if (chillerTemp != 0 && chillerFault == 0 && Math.Abs(chillerTemp - chillerSetTemp) < 0.5)
                                            {
                                                // Non-zero temperature and no chiller faults
                                                // Allow some tolerance for the actual temp. to climb or settle
                                                chillerTempLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                chillerTempLed.State = Led.LedState.Red;
                                            }
                                            break;
                                        case "EXTP":
                                            // The value is shown with two decimals and the text is
                                            // made visible. An invalid EXTP replaces it with N/C
                                            // in the second switch, and nothing in this method
                                            // hides it again.
                                            externalPowerText.Text = "External Power = " + listNode.Value.data.ToString("f2") + " W";
                                            externalPowerText.Visible = true;
                                            break;
                                        case "SHGT":
                                            shgTemp = listNode.Value.data;
                                            // The SHG temperature and the other temperatures below
                                            // are formatted with two decimals and a degree sign.
                                            shgText1.Text = shgTemp.ToString("f2") + " °C";
                                            shgGraphButton.Enabled = true;
                                            break;
                                        case "SHGST":
                                            shgSetTemp = listNode.Value.data;
                                            // The SHG set point follows the same store-then-guard
                                            // pattern as the diode set currents.
                                            if (shgSetTemp >= (float)shgSetUpDown.Minimum && shgSetTemp <= (float)shgSetUpDown.Maximum && !shgSetUpDownMouseDown)
                                            {
                                                shgSetUpDown.Value = (decimal)shgSetTemp;
                                            }
                                            break;
                                        case "SHGD":
                                            shgDrive = (int)listNode.Value.data;
                                            // The drive level is shown as an integer after the
                                            // truncating cast.
                                            shgText2.Text = "Drive " + shgDrive.ToString();
                                            break;
                                        case "SHGSS":
                                            shgServoStatus = (int)listNode.Value.data;
                                            // Codes 0 to 5 map to text, and only 1 gives Green.
                                            // Any other code leaves both the LED and the text as
                                            // they were.
                                            if (shgServoStatus == 0x00)
                                            {
                                                // SHG servo open
                                                shgLed.State = Led.LedState.Red;
                                                shgText3.Text = "Open";
                                            }
                                            else if (shgServoStatus == 0x01)
                                            {
                                                // SHG servo locked
                                                shgLed.State = Led.LedState.Green;
                                                shgText3.Text = "Locked";
                                            }
                                            else if (shgServoStatus == 0x02)
                                            {
                                                // SHG servo seeking
                                                shgLed.State = Led.LedState.Red;
                                                shgText3.Text = "Seeking";
                                            }
                                            else if (shgServoStatus == 0x03)
                                            {
                                                // SHG servo fault
                                                shgLed.State = Led.LedState.Red;
                                                shgText3.Text = "Fault!";
                                            }
                                            else if (shgServoStatus == 0x04)
                                            {
                                                // SHG servo optimizing
                                                shgLed.State = Led.LedState.Red;
                                                shgText3.Text = "Optimizing";
                                            }
                                            else if (shgServoStatus == 0x05)
                                            {
                                                // SHG servo off
                                                shgLed.State = Led.LedState.Red;
                                                shgText3.Text = "Off";
                                            }
                                            break;
                                        case "SHGO":
                                            shgOptimizing = (int)listNode.Value.data;
                                            // A value of 1 sets the button text to Cancel and any
                                            // other value sets it to Optimize. The button is
                                            // enabled outside XmlRemote mode and disabled inside
                                            // it on every report.
                                            if (shgOptimizing == 1)
                                            {
                                                shgOptimizeButton.Text = "Cancel";
                                            }
                                            else
                                            {
                                                shgOptimizeButton.Text = "Optimize";
                                            }
                                            shgOptimizeButton.Enabled = (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote);
                                            break;
                                        case "DST":
                                            diodeSeedTemp = listNode.Value.data;
                                            diodeSeedTempText1.Text = diodeSeedTemp.ToString("f2") + " °C";
                                            diodeSeedTempGraphButton.Enabled = true;
                                            break;
                                        case "DSTST":
                                        case "DSST":
                                            // DSTST and DSST feed the same set point, so the last
                                            // of them in the list wins. D1TST/D1ST and D2TST/D2ST
                                            // below pair up the same way.
                                            diodeSeedSetTemp = listNode.Value.data;
                                            if (diodeSeedSetTemp >= (float)diodeSeedTempSetUpDown.Minimum && diodeSeedSetTemp <= (float)diodeSeedTempSetUpDown.Maximum && !diodeSeedTempUpDownMouseDown)
                                            {
                                                diodeSeedTempSetUpDown.Value = (decimal)diodeSeedSetTemp;
                                            }
                                            break;
                                        case "DSTD":
                                            diodeSeedDrive = (int)listNode.Value.data;
                                            diodeSeedTempText2.Text = "Drive " + diodeSeedDrive.ToString();
                                            break;
                                        case "DSTSS":
                                            diodeSeedServoStatus = (int)listNode.Value.data;
                                            // The seed temperature servo uses the same
                                            // code-to-text table as the SHG servo; unlisted codes
                                            // change nothing.
                                            if (diodeSeedServoStatus == 0x00)
                                            {
                                                // DS servo open
                                                diodeSeedTempLed.State = Led.LedState.Red;
                                                diodeSeedTempText3.Text = "Open";
                                            }
                                            else if (diodeSeedServoStatus == 0x01)
                                            {
                                                // DS servo locked
                                                diodeSeedTempLed.State = Led.LedState.Green;
                                                diodeSeedTempText3.Text = "Locked";
                                            }
                                            else if (diodeSeedServoStatus == 0x02)
                                            {
                                                // DS servo seeking
                                                diodeSeedTempLed.State = Led.LedState.Red;
                                                diodeSeedTempText3.Text = "Seeking";
                                            }
                                            else if (diodeSeedServoStatus == 0x03)
                                            {
                                                // DS servo fault
                                                diodeSeedTempLed.State = Led.LedState.Red;
                                                diodeSeedTempText3.Text = "Fault!";
                                            }
                                            else if (diodeSeedServoStatus == 0x04)
                                            {
                                                // DS servo optimizing
                                                diodeSeedTempLed.State = Led.LedState.Red;
                                                diodeSeedTempText3.Text = "Optimizing";
                                            }
                                            else if (diodeSeedServoStatus == 0x05)
                                            {
                                                // DS servo off
                                                diodeSeedTempLed.State = Led.LedState.Red;
                                                diodeSeedTempText3.Text = "Off";
                                            }
                                            break;
                                        case "D1T":
                                            diode1Temp = listNode.Value.data;
                                            // Diode 1 temperature enables its graph button and
                                            // shows the reading with two decimals.
                                            diode1TempGraphButton.Enabled = true;
                                            diode1TempText1.Text = diode1Temp.ToString("f2") + " °C";
                                            break;
                                        case "D1TST":
                                        case "D1ST":
                                            diode1SetTemp = listNode.Value.data;
                                            if (diode1SetTemp >= (float)diode1TempSetUpDown.Minimum && diode1SetTemp <= (float)diode1TempSetUpDown.Maximum && !diode1TempUpDownMouseDown)
                                            {
                                                diode1TempSetUpDown.Value = (decimal)diode1SetTemp;
                                            }
                                            break;
                                        case "D1TD":
                                            // Temperature drive values are truncated to int before
                                            // being shown as "Drive n".
                                            diode1Drive = (int)listNode.Value.data;
                                            diode1TempText2.Text = "Drive " + diode1Drive.ToString();
                                            break;
                                        case "D1TSS":
                                            diode1ServoStatus = (int)listNode.Value.data;
                                            // Same six-code table for the diode 1 temperature
                                            // servo; only code 1 is Green.
                                            if (diode1ServoStatus == 0x00)
                                            {
                                                // D1 servo open
                                                diode1TempLed.State = Led.LedState.Red;
                                                diode1TempText3.Text = "Open";
                                            }
                                            else if (diode1ServoStatus == 0x01)
                                            {
                                                // D1 servo locked
                                                diode1TempLed.State = Led.LedState.Green;
                                                diode1TempText3.Text = "Locked";
                                            }
                                            else if (diode1ServoStatus == 0x02)
                                            {
                                                // D1 servo seeking
                                                diode1TempLed.State = Led.LedState.Red;
                                                diode1TempText3.Text = "Seeking";
                                            }
                                            else if (diode1ServoStatus == 0x03)
                                            {
                                                // D1 servo fault
                                                diode1TempLed.State = Led.LedState.Red;
                                                diode1TempText3.Text = "Fault!";
                                            }
                                            else if (diode1ServoStatus == 0x04)
                                            {
                                                // D1 servo optimizing
                                                diode1TempLed.State = Led.LedState.Red;
                                                diode1TempText3.Text = "Optimizing";
                                            }
                                            else if (diode1ServoStatus == 0x05)
                                            {
                                                // D1 servo off
                                                diode1TempLed.State = Led.LedState.Red;
                                                diode1TempText3.Text = "Off";
                                            }
                                            break;
                                        case "D2T":
                                            diode2Temp = listNode.Value.data;
                                            diode2TempText1.Text = diode2Temp.ToString("f2") + " °C";
                                            diode2TempGraphButton.Enabled = true;
                                            break;
                                        case "D2TST":
                                        case "D2ST":
                                            diode2SetTemp = listNode.Value.data;
                                            if (diode2SetTemp >= (float)diode2TempSetUpDown.Minimum && diode2SetTemp <= (float)diode2TempSetUpDown.Maximum && !diode2TempUpDownMouseDown)
                                            {
                                                diode2TempSetUpDown.Value = (decimal)diode2SetTemp;
                                            }
                                            break;
                                        case "D2TD":
                                            diode2Drive = (int)listNode.Value.data;
                                            diode2TempText2.Text = "Drive " + diode2Drive.ToString();
                                            break;
                                        case "D2TSS":
                                            diode2ServoStatus = (int)listNode.Value.data;
                                            // Same six-code table for the diode 2 temperature
                                            // servo.
                                            if (diode2ServoStatus == 0x00)
                                            {
                                                // D2 servo open
                                                diode2TempLed.State = Led.LedState.Red;
                                                diode2TempText3.Text = "Open";
                                            }
                                            else if (diode2ServoStatus == 0x01)
                                            {
                                                // D2 servo locked
                                                diode2TempLed.State = Led.LedState.Green;
                                                diode2TempText3.Text = "Locked";
                                            }
                                            else if (diode2ServoStatus == 0x02)
                                            {
                                                // D2 servo seeking
                                                diode2TempLed.State = Led.LedState.Red;
                                                diode2TempText3.Text = "Seeking";
                                            }
                                            else if (diode2ServoStatus == 0x03)
                                            {
                                                // D2 servo fault
                                                diode2TempLed.State = Led.LedState.Red;
                                                diode2TempText3.Text = "Fault!";
                                            }
                                            else if (diode2ServoStatus == 0x04)
                                            {
                                                // D2 servo optimizing
                                                diode2TempLed.State = Led.LedState.Red;
                                                diode2TempText3.Text = "Optimizing";
                                            }
                                            else if (diode2ServoStatus == 0x05)
                                            {
                                                // D2 servo off
                                                diode2TempLed.State = Led.LedState.Red;
                                                diode2TempText3.Text = "Off";
                                            }
                                            break;
                                        case "CFBGT":
                                            // CFBG-named parameters and STR-named ones update the
                                            // same str fields and controls. Any CFBG one sets
                                            // useCfbgCommand, and nothing in this method clears it
                                            // again.
                                            useCfbgCommand = true;
                                            strTemp = listNode.Value.data;
                                            strTempText1.Text = strTemp.ToString("f2") + " °C";
                                            strTempGraphButton.Enabled = true;
                                            break;
                                        case "STRT":
                                            // STRT updates the same fields as CFBGT but leaves
                                            // useCfbgCommand untouched.
                                            strTemp = listNode.Value.data;
                                            strTempText1.Text = strTemp.ToString("f2") + " °C";
                                            strTempGraphButton.Enabled = true;
                                            break;
                                        case "CFBGTST":
                                        case "CFBGST":
                                            useCfbgCommand = true;
                                            strSetTemp = listNode.Value.data;
                                            // The CFBG and STR set points share strSetTemp and
                                            // strTempSetUpDown, guarded by range and
                                            // strTempUpDownMouseDown.
                                            if (strSetTemp >= (float)strTempSetUpDown.Minimum && strSetTemp <= (float)strTempSetUpDown.Maximum && !strTempUpDownMouseDown)
                                            {
                                                strTempSetUpDown.Value = (decimal)strSetTemp;
                                            }
                                            break;
                                        case "STRST":
                                            strSetTemp = listNode.Value.data;
                                            if (strSetTemp >= (float)strTempSetUpDown.Minimum && strSetTemp <= (float)strTempSetUpDown.Maximum && !strTempUpDownMouseDown)
                                            {
                                                strTempSetUpDown.Value = (decimal)strSetTemp;
                                            }
                                            break;
                                        case "STR2TEN":
                                            // str2Installed needs STR2TEN equal to 1 and either a
                                            // head PCBA major that sorts after "AD" (for example
                                            // "AE") or no SHG. shgInstalled is read as it stands
                                            // when this node is processed.
                                            str2Installed = (listNode.Value.data == 1 && (headPcbaMajor.CompareTo("AD") > 0 || shgInstalled == false));
                                            // The group box is shown only above Customer level,
                                            // even when the second stretcher is installed.
                                            str2TempGroupBox.Visible = (str2Installed && (int)accessLevel > (int)AccessLevel.Customer);
                                            break;
                                        case "STR2T":
                                            str2Temp = listNode.Value.data;
                                            str2TempText1.Text = str2Temp.ToString("f2") + " °C";
                                            str2TempGraphButton.Enabled = true;
                                            break;
                                        case "STR2ST":
                                            str2SetTemp = listNode.Value.data;
                                            if (str2SetTemp >= (float)str2TempSetUpDown.Minimum && str2SetTemp <= (float)str2TempSetUpDown.Maximum && !str2TempUpDownMouseDown)
                                            {
                                                str2TempSetUpDown.Value = (decimal)str2SetTemp;
                                            }
                                            break;
                                        case "CFBGTD":
                                            useCfbgCommand = true;
                                            // The CFBG and STR drive reports both write strDrive
                                            // and the same text.
                                            strDrive = (int)listNode.Value.data;
                                            strTempText2.Text = "Drive " + strDrive.ToString();
                                            break;
                                        case "STRTD":
                                            strDrive = (int)listNode.Value.data;
                                            strTempText2.Text = "Drive " + strDrive.ToString();
                                            break;
                                        case "STR2TD":
                                            str2Drive = (int)listNode.Value.data;
                                            str2TempText2.Text = "Drive " + str2Drive.ToString();
                                            break;
                                        case "CFBGTSS":
                                            useCfbgCommand = true;
                                            strServoStatus = (int)listNode.Value.data;
                                            // Same six-code table for the shared stretcher servo
                                            // LED, reached through the CFBG name.
                                            if (strServoStatus == 0x00)
                                            {
                                                // CFBG servo open
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Open";
                                            }
                                            else if (strServoStatus == 0x01)
                                            {
                                                // CFBG servo locked
                                                strTempLed.State = Led.LedState.Green;
                                                strTempText3.Text = "Locked";
                                            }
                                            else if (strServoStatus == 0x02)
                                            {
                                                // CFBG servo seeking
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Seeking";
                                            }
                                            else if (strServoStatus == 0x03)
                                            {
                                                // CFBG servo fault
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Fault!";
                                            }
                                            else if (strServoStatus == 0x04)
                                            {
                                                // CFBG servo optimizing
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Optimizing";
                                            }
                                            else if (strServoStatus == 0x05)
                                            {
                                                // CFBG servo off
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Off";
                                            }
                                            break;
                                        case "STRTSS":
                                            strServoStatus = (int)listNode.Value.data;
                                            // Same table again through the STR name, without
                                            // setting useCfbgCommand.
                                            if (strServoStatus == 0x00)
                                            {
                                                // CFBG servo open
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Open";
                                            }
                                            else if (strServoStatus == 0x01)
                                            {
                                                // CFBG servo locked
                                                strTempLed.State = Led.LedState.Green;
                                                strTempText3.Text = "Locked";
                                            }
                                            else if (strServoStatus == 0x02)
                                            {
                                                // CFBG servo seeking
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Seeking";
                                            }
                                            else if (strServoStatus == 0x03)
                                            {
                                                // CFBG servo fault
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Fault!";
                                            }
                                            else if (strServoStatus == 0x04)
                                            {
                                                // CFBG servo optimizing
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Optimizing";
                                            }
                                            else if (strServoStatus == 0x05)
                                            {
                                                // CFBG servo off
                                                strTempLed.State = Led.LedState.Red;
                                                strTempText3.Text = "Off";
                                            }
                                            break;
                                        case "STR2TSS":
                                            str2ServoStatus = (int)listNode.Value.data;
                                            // Same table for the second stretcher servo.
                                            if (str2ServoStatus == 0x00)
                                            {
                                                // STR2 servo open
                                                str2TempLed.State = Led.LedState.Red;
                                                str2TempText3.Text = "Open";
                                            }
                                            else if (str2ServoStatus == 0x01)
                                            {
                                                // STR2 servo locked
                                                str2TempLed.State = Led.LedState.Green;
                                                str2TempText3.Text = "Locked";
                                            }
                                            else if (str2ServoStatus == 0x02)
                                            {
                                                // STR2 servo seeking
                                                str2TempLed.State = Led.LedState.Red;
                                                str2TempText3.Text = "Seeking";
                                            }
                                            else if (str2ServoStatus == 0x03)
                                            {
                                                // STR2 servo fault
                                                str2TempLed.State = Led.LedState.Red;
                                                str2TempText3.Text = "Fault!";
                                            }
                                            else if (str2ServoStatus == 0x04)
                                            {
                                                // STR2 servo optimizing
                                                str2TempLed.State = Led.LedState.Red;
                                                str2TempText3.Text = "Optimizing";
                                            }
                                            else if (str2ServoStatus == 0x05)
                                            {
                                                // STR2 servo off
                                                str2TempLed.State = Led.LedState.Red;
                                                str2TempText3.Text = "Off";
                                            }
                                            break;
                                        case "PDSV":
                                            // pdsv is also the measured value for the seed servo
                                            // LED after the loop.
                                            pdsv = listNode.Value.data;
                                            photodiodeSVoltageLabel.Text = pdsv.ToString("F2") + "V";
                                            seedServoPhotodiodeLabel.Text = photodiodeSVoltageLabel.Text;
                                            photodiodeSButton.Enabled = true;
                                            photodiodeAllButton.Enabled = true;
                                            // Green strictly above 0.2: 0.25 is Green, while 0.20
                                            // and below are Red.
                                            if (pdsv > 0.2f)
                                            {
                                                photodiodeSLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                photodiodeSLed.State = Led.LedState.Red;
                                            }
                                            break;
                                        case "PD1V":
                                            // pd1v is stored and displayed, but no LED is driven
                                            // from it in this method.
                                            pd1v = listNode.Value.data;
                                            photodiode1VoltageLabel.Text = pd1v.ToString("F2") + "V";
                                            photodiode1Button.Enabled = true;
                                            photodiodeAllButton.Enabled = true;
                                            break;
                                        case "PD2V":
                                            // PD2V and PD4V are shown but not stored in any field.
                                            photodiode2VoltageLabel.Text = listNode.Value.data.ToString("F2") + "V";
                                            photodiode2Button.Enabled = true;
                                            photodiodeAllButton.Enabled = true;
                                            break;
                                        case "PD3V":
                                            // pd3v is the measured value for the diode 3 servo LED
                                            // after the loop, and its text is mirrored to the
                                            // diode 3 servo panel.
                                            pd3v = listNode.Value.data;
                                            photodiode3VoltageLabel.Text = pd3v.ToString("F2") + "V";
                                            diode3ServoPhotodiodeLabel.Text = photodiode3VoltageLabel.Text;
                                            photodiode3Button.Enabled = true;
                                            photodiodeAllButton.Enabled = true;
                                            break;
                                        case "PD4V":
                                            photodiode4VoltageLabel.Text = listNode.Value.data.ToString("F2") + "V";
                                            photodiode4Button.Enabled = true;
                                            photodiodeAllButton.Enabled = true;
                                            break;
                                        case "PD1LVL":
                                            // Photodiode thresholds and gains fill their boxes
                                            // only when in range, with no field and no mouse-down
                                            // guard.
                                            if (listNode.Value.data >= (float)photodiode1ThresholdUpDown.Minimum && listNode.Value.data <= (float)photodiode1ThresholdUpDown.Maximum)
                                            {
                                                photodiode1ThresholdUpDown.Value = (decimal)listNode.Value.data;
                                            }
                                            break;
                                        case "PD2LVL":
                                            if (listNode.Value.data >= (float)photodiode2ThresholdUpDown.Minimum && listNode.Value.data <= (float)photodiode2ThresholdUpDown.Maximum)
                                            {
                                                photodiode2ThresholdUpDown.Value = (decimal)listNode.Value.data;
                                            }
                                            break;
                                        case "PD1GAIN":
                                            if (listNode.Value.data >= (float)photodiode1GainUpDown.Minimum && listNode.Value.data <= (float)photodiode1GainUpDown.Maximum)
                                            {
                                                photodiode1GainUpDown.Value = (decimal)listNode.Value.data;
                                            }
                                            break;
                                        case "PD2GAIN":
                                            if (listNode.Value.data >= (float)photodiode2GainUpDown.Minimum && listNode.Value.data <= (float)photodiode2GainUpDown.Maximum)
                                            {
                                                photodiode2GainUpDown.Value = (decimal)listNode.Value.data;
                                            }
                                            break;
                                        case "SIE":
                                            // Each LED tests one mask against the reported word
                                            // and is Green when any bit of the mask is set. If
                                            // pd1Interlock were 0x1, a word of 0x3 would make PD1
                                            // Green and a word of 0x2 would make it Red.
                                            int ienable = (int)listNode.Value.data;
                                            if ((ienable & pd1Interlock) != 0)
                                            {
                                                pd1EnableLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd1EnableLed.State = Led.LedState.Red;
                                            }
                                            if ((ienable & pd2Interlock) != 0)
                                            {
                                                pd2EnableLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd2EnableLed.State = Led.LedState.Red;
                                            }
                                            break;
                                        case "SICS":
                                            // The condition word uses the same mask test as the
                                            // enable word, applied to the two condition LEDs.
                                            int icond = (int)listNode.Value.data;
                                            if ((icond & pd1Interlock) != 0)
                                            {
                                                pd1ConditionLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd1ConditionLed.State = Led.LedState.Red;
                                            }
                                            if ((icond & pd2Interlock) != 0)
                                            {
                                                pd2ConditionLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd2ConditionLed.State = Led.LedState.Red;
                                            }
                                            // The photodiode panel LEDs copy the condition LEDs,
                                            // so both panels show the same interlock state.
                                            photodiode1Led.State = pd1ConditionLed.State;
                                            photodiode2Led.State = pd2ConditionLed.State;
                                            break;
                                        case "SILS":
                                            int ilatch = (int)listNode.Value.data;
                                            // UpdateInterlockLatchLeds receives the whole latch
                                            // word before the two photodiode latch LEDs are set
                                            // from the masks here.
                                            UpdateInterlockLatchLeds(ilatch);
                                            if ((ilatch & pd1Interlock) != 0)
                                            {
                                                pd1LatchLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd1LatchLed.State = Led.LedState.Red;
                                            }
                                            if ((ilatch & pd2Interlock) != 0)
                                            {
                                                pd2LatchLed.State = Led.LedState.Green;
                                            }
                                            else
                                            {
                                                pd2LatchLed.State = Led.LedState.Red;
                                            }
                                            break;
                                        case "SSP":
                                            // What is the current spot number?
                                            SetSpotNumber((int)listNode.Value.data);
                                            break;
                                        case "SSPH":
                                            // What is the height of the selected spot @ SRTL?
                                            if (spotNumber > 0 && spotNumber <= seedListView.Items.Count)
                                            {
                                                // spotNumber is 1-based while Items is 0-based, so
                                                // spot 3 goes to Items[2]. The range check above
                                                // keeps the index valid, and column 1 gets the
                                                // height with two decimals.
                                                seedListView.Items[spotNumber - 1].SubItems[1].Text = listNode.Value.data.ToString("F2");
                                            }
                                            break;
                                        case "SPC":
                                            // What is the size of the selected spot @ SRTL?
                                            if (spotNumber > 0 && spotNumber <= seedListView.Items.Count)
                                            {
                                                // Column 2 gets the spot size rounded to a whole
                                                // number.
                                                seedListView.Items[spotNumber - 1].SubItems[2].Text = listNode.Value.data.ToString("F0");
                                            }
                                            break;
                                        case "SSPS":
                                            // What is the state of the selected spot @ SRTL?
                                            if (spotNumber > 0 && spotNumber <= seedListView.Items.Count)
                                            {
                                                // 0, 2 and 3 have names in column 3; 1 and every
                                                // other value show "Unknown".
                                                if (listNode.Value.data == 0)
                                                {
                                                    seedListView.Items[spotNumber - 1].SubItems[3].Text = "Good";
                                                }
                                                else if (listNode.Value.data == 2)
                                                {
                                                    seedListView.Items[spotNumber - 1].SubItems[3].Text = "Used";
                                                }
                                                else if (listNode.Value.data == 3)
                                                {
                                                    seedListView.Items[spotNumber - 1].SubItems[3].Text = "Consumed";
                                                }
                                                else
                                                {
                                                    seedListView.Items[spotNumber - 1].SubItems[3].Text = "Unknown";
                                                }
                                            }
                                            break;
                                        case "LUT":
                                            // lut is only stored here. After the loop, lut equal
                                            // to 1 with no amplifier rate selected raises
                                            // checkAmplifierRepRate.
                                            lut = (int)listNode.Value.data;
                                            break;
                                    }
                                }
                                else
                                {
                                    // Reached for nodes that passed the freshness test but are
                                    // invalid or NaN. Only EXTP, IRPOUT and IRE react, each
                                    // marking its reading as unavailable; every other name is
                                    // ignored here.
                                    switch (listNode.Value.param)
                                    {
                                        case "EXTP":
                                            // This means there's no External Power Meter
                                            externalPowerText.Text = "External Power = N/C";
                                            break;
                                        case "IRPOUT":
                                            // NaN replaces the previous reading and
                                            // internalPowerValid is cleared before
                                            // DisplayInternalPower runs, so a stale power value is
                                            // not kept.
                                            internalPower = Double.NaN;
                                            internalPowerValid = false;
                                            DisplayInternalPower();
                                            break;
                                        case "IRE":
                                            DisplayPulseEnergy(Double.NaN);
                                            break;
                                    }
                                }
                                // This switch runs for every node that passed the freshness test,
                                // valid or not, so L is handled a second time after the first
                                // switch. This copy caches new names in stateNames but not in
                                // stateCodes, and only sets the status text.
                                switch (listNode.Value.param)
                                {
                                    case "HSN":
                                        // The serial number is checked only when text came with
                                        // the node and dataLogger.gettingLatestData is false.
                                        if (listNode.Value.text != null && !dataLogger.gettingLatestData)
                                        {
                                            // The text is trimmed in place on the node by
                                            // dataLogger.sqlCe.TrimSerialNumber, so anything that
                                            // reads this node later sees the trimmed form.
                                            listNode.Value.text = dataLogger.sqlCe.TrimSerialNumber(listNode.Value.text);
                                            float tempData;
                                            // A reconnect is requested only for a real serial that
                                            // differs from dataLogger.serialNumber. Null, empty,
                                            // "0", the invalid-command reply and "Not set" on any
                                            // product except prometheus are ignored. So is valid
                                            // data equal to the stored serial read as a number,
                                            // for example stored "1234" with data 1234.
                                            if (listNode.Value.text != null && listNode.Value.text != "0" && listNode.Value.text != ""
                                                && listNode.Value.text != "Error, invalid command" && listNode.Value.text != dataLogger.serialNumber
                                                && !(dataLogger.productID != SqlCeWrapper.Products.prometheus && listNode.Value.text == "Not set")
                                                && !(listNode.Value.dataValid && float.TryParse(dataLogger.serialNumber, out tempData) && tempData == listNode.Value.data))
                                            {
                                                // When we reconnect serial, the datalogger grabs a bunch of params off the list and dumps them in the database.
                                                // Most of these are wrong because they came off the older laser, before reconnecting.  This has to be fixed by
                                                // a SignalParam::PostUiUpdate(), which can only be executed by this GUI, so here we will trigger a reconnect
                                                // whenever the serial number is wrong.
                                                dataLogger.reconnect = true;
                                            }
                                        }
                                        break;
                                    case "F":
                                    case "W":
                                        // If there is no fault text, we want to disable the Acknowledge Faults button
                                        faultAcknowledgeButton.Enabled = (faultsText.Text != "SYSTEM OK" && !(dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote));
                                        break;
                                    case "L":
                                        int stateCode = (int)listNode.Value.data;
                                        String stateName = "";
                                        if (stateNames.ContainsKey(stateCode))
                                        {
                                            stateName = stateNames[stateCode];
                                        }
                                        else if (dataLogger.iSerial.GetParam("?LNAME:" + stateCode.ToString(), out stateName) && stateName != "Bad parameter" && stateName != "UNKNOWN COMMAND" && !stateName.ToUpper().Contains("ERROR") && !stateName.StartsWith("0:"))
                                        {
                                            // The version of this function that returns a bool is defined in CommsObject, while the
                                            // one that just returns the response as a string has no error checking.
                                            stateNames.Add(stateCode, stateName);
                                        }
                                        else
                                        {
                                            stateName = "Unknown state code";
                                        }
                                        statusText.Text = stateName;
                                        break;
                                    case "SV":
                                        // Get the PCBA part numbers out of the SV status command
                                        if (listNode.Value.text != null && !dataLogger.gettingLatestData)
                                        {
                                            // ParseFirmwareVersions receives the raw SV text, and
                                            // nothing is parsed while the logger is fetching its
                                            // latest data.
                                            ParseFirmwareVersions(listNode.Value.text);
                                        }
                                        break;
                                }
                            }
                            listNode = listNode.Next;
                        }
                        // This runs once per batch after every node has been read, so SETROW and
                        // SETA1RN are both stored before the combo box is chosen.
                        if (setCommandReceived)
                        {
                            SetAmplifierRepRateComboBox();
                        }
                        // lut equal to 1 with nothing selected in the amplifier rate box
                        // (SelectedIndex -1) raises checkAmplifierRepRate. The flag is never
                        // lowered here.
                        if (lut == 1 && amplifierRepRateComboBox.SelectedIndex == -1)
                        {
                            checkAmplifierRepRate = true;
                        }
                        // The three servo LEDs are recomputed on every batch from cached fields,
                        // so they stay current even when a batch carries only one of their inputs.
                        // Blue is used whenever the matching enable box is unchecked.
                        if (btenCheckBox.Checked)
                        {
                            // The baseplate uses an absolute band: with the set point at 30.0, a
                            // reading of 30.15 is Green and 30.25 is Red.
                            if (Math.Abs(baseplateSetPoint - baseplateTemp) < 0.2)
                            {
                                baseplateServoLed.State = Led.LedState.Green;
                            }
                            else
                            {
                                baseplateServoLed.State = Led.LedState.Red;
                            }
                        }
                        else
                        {
                            baseplateServoLed.State = Led.LedState.Blue;
                        }
                        if (dsllenCheckBox.Checked)
                        {
                            // ratio is pdsv widened to double. The band is 5% of the set point:
                            // with 2.0, readings from about 1.91 to 2.09 are Green. A set point of
                            // 0 makes the quotient infinite or NaN, so the comparison fails and
                            // the LED is Red.
                            double ratio = pdsv;
                            if (Math.Abs(seedServoSetPoint - ratio) / seedServoSetPoint < 0.05)
                            {
                                seedServoLed.State = Led.LedState.Green;
                            }
                            else
                            {
                                seedServoLed.State = Led.LedState.Red;
                            }
                        }
                        else
                        {
                            seedServoLed.State = Led.LedState.Blue;
                        }
                        if (d3llenCheckBox.Checked)
                        {
                            // The same 5% relative band applies to diode 3, comparing pd3v with
                            // diode3ServoSetPoint.
                            if (Math.Abs(diode3ServoSetPoint - pd3v) / diode3ServoSetPoint < 0.05)
                            {
                                diode3ServoLed.State = Led.LedState.Green;
                            }
                            else
                            {
                                diode3ServoLed.State = Led.LedState.Red;
                            }
                        }
                        else
                        {
                            diode3ServoLed.State = Led.LedState.Blue;
                        }
                        // lastDataDisplayed takes the same batch stamp that the freshness test
                        // compared each node against.
                        lastDataDisplayed = paramsList.timeStamp;
                        // StartBackgroundThreads is called after every batch that completes
                        // without an exception.
                        StartBackgroundThreads();
                        // When HSN above, or anything else, has set dataLogger.reconnect, the form
                        // is cleared in this same call.
                        if (dataLogger.reconnect)
                        {
                            ClearForm();
                        }
                        // After SHG nodes were removed, the details list view and its row list are
                        // emptied together so the two stay in step.
                        if (removedAnItem)
                        {
                            detailsListView.Items.Clear();
                            detailsListRows.Clear();
                        }
                        onNewDataRunning = false;
                    }
                    catch (Exception ex)
                    {
                        // The full exception text, with its type and stack trace, goes to the
                        // logger's debug output at ERROR level. The exception is not rethrown, so
                        // the caller, including one that came in through Invoke, sees a normal
                        // return.
                        dataLogger.DebugText(NotificationDetails.Level.ERROR, "MonacoGuiForm.OnNewData: " + ex.ToString());
                    }
                }
            }
        }
    }
}
