/*
 * Applies one batch of laser readings, a LogDataList of LogData entries, to the controls of the
 * main form, choosing what to update by each entry's param name. A call from another thread is
 * re-run on the GUI thread. Entries for stages the form's install flags mark as absent are first
 * removed from the logger's list. The remaining entries pass a timestamp and assumed-value filter,
 * then go through a switch on valid data, a smaller switch on invalid data, and a last switch that
 * runs either way. Many cases read fields set by earlier cases or earlier batches, so one reading
 * can change how a later one is shown. The HSN and LM replies can set dataLogger.reconnect, and
 * after the loop that flag and the removal flag decide whether the form and the details list are
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using DraveLia;

namespace AviaNextGui
{
    public partial class AviaNextGuiForm : BaseGuiForm
    {
        // Display new data from the laser. Called from the data logger, so marshal onto the GUI thread.
        public void OnNewData(LogDataList paramsList)
        {
            // From another thread the method calls itself on the GUI thread through Invoke, which
            // blocks the logger until the update has run; the same list object is passed on, not a
            // copy.
            if (InvokeRequired)
            {
                // Invoke on a disposed form throws ObjectDisposedException, so once the form has
                // been closed incoming batches are dropped here.
                if (!IsDisposed)
                {
                    // The delegate wraps OnNewData itself, so the marshalled call finds
                    // InvokeRequired false and takes the processing branch below.
                    DataLogger.NewDataDelegate newDataDelegate = new DataLogger.NewDataDelegate(OnNewData);
                    Invoke(newDataDelegate, new object[] { paramsList });
                }
            }
            else if (paramsList != null)
            {
                // Any exception thrown while handling an entry ends the whole batch: later entries
                // and the post-loop steps are skipped and the catch below logs the error.
                try
                {
                    // Stays true until the post-loop steps at the end of the batch have run.
                    onNewDataRunning = true;
                    // The nodes are walked by hand instead of with foreach because entries are
                    // removed during the walk, and foreach over a LinkedList throws
                    // InvalidOperationException when the list changes.
                    LinkedListNode<LogData> node = paramsList.First;
                    // Set when at least one entry is removed; after the loop it decides between
                    // clearing the details list and clearing justConnected.
                    bool paramsRemoved = false;
                    // In the removal test && binds tighter than ||, so justConnected qualifies
                    // only the SHG check, while THG, FHG, D2 and C2 entries are removed whenever
                    // their flag is false. IndexOf matches anywhere in the name, so "THGT",
                    // "THGST" and "THGO" all match "THG", and "D2C" matches "D2".
                    for (; node != null; node = node.Next)
                    {
                        // Remove parameters of stages that are not installed.
                        if (justConnected && !shgInstalled && node.Value.param.IndexOf("SHG") >= 0 ||
                            !thgInstalled && node.Value.param.IndexOf("THG") >= 0 ||
                            !fhgInstalled && node.Value.param.IndexOf("FHG") >= 0 ||
                            !twoDiodesInstalled && node.Value.param.IndexOf("D2") >= 0 ||
                            !twoDiodesInstalled && node.Value.param.IndexOf("C2") >= 0)
                        {
                            // Next is read before Remove because a removed LinkedListNode is
                            // unlinked and its Next becomes null; handling then continues with the
                            // following node in this same pass, and the for header moves past it
                            // afterwards.
                            LinkedListNode<LogData> next = node.Next;
                            // LinkedList<T>.Remove(node) throws InvalidOperationException if the
                            // node is not in that list, so paramsList must be the list held by
                            // dataLogger.paramsList.
                            dataLogger.paramsList.Remove(node);
                            node = next;
                            paramsRemoved = true;
                            // The removed node was the last one, so no entry is left to handle.
                            if (node == null)
                            {
                                break;
                            }
                        }

                        // Because && binds tighter than ||, an entry is handled when it is not
                        // assumed and is either stamped at or after the batch time or named with
                        // the "EXT" prefix; in XmlRemote mode every entry is handled. With a batch
                        // time of T, a non-assumed "BT" stamped before T is skipped, while an
                        // "EXTP" stamped before T is still shown.
                        if (!((node.Value.timeStamp >= paramsList.timeStamp || node.Value.param.StartsWith("EXT")) && !node.Value.assumedValue ||
                              dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote))
                        {
                            // A skipped entry also bypasses the final switch, so stale or assumed
                            // HSN, LM, F, W, L and SV entries cannot trigger a reconnect or update
                            // the status.
                            continue;
                        }

                        // Only valid data reaches the full switch; invalid data updates a few
                        // readouts in the else branch below.
                        if (node.Value.dataValid)
                        {
                            switch (node.Value.param)
                            {
                                case "K":
                                    // Values 1, 2 and 3 all show the key as on and 0 shows it off;
                                    // any other value leaves the LED and text as they were.
                                    if (node.Value.data == 1f || node.Value.data == 2f || node.Value.data == 3f)
                                    {
                                        keySwitchLed.State = Led.LedState.Green;
                                        keySwitchText.Text = "Key On";
                                    }
                                    else if (node.Value.data == 0f)
                                    {
                                        keySwitchLed.State = Led.LedState.Off;
                                        keySwitchText.Text = "Key Off";
                                    }
                                    break;
                                case "PC":
                                    // Only exact 1 and 0 change the LED and texts; the button is
                                    // enabled for any value, so it becomes usable once the first
                                    // reading arrives.
                                    if (node.Value.data == 1)
                                    {
                                        pulsingLed.State = Led.LedState.Green;
                                        pulsingText.Text = "On";
                                        pulsingButton.Text = "Switch Off";
                                    }
                                    else if (node.Value.data == 0)
                                    {
                                        pulsingLed.State = Led.LedState.Off;
                                        pulsingText.Text = "Off";
                                        pulsingButton.Text = "Switch On";
                                    }
                                    // In XmlRemote mode the button's Enabled state is not changed
                                    // here.
                                    if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                    {
                                        pulsingButton.Enabled = true;
                                    }
                                    break;
                                case "DO":
                                    if (node.Value.data == 1)
                                    {
                                        diodesLed.State = Led.LedState.Green;
                                        diodesText.Text = "On";
                                        diodesButton.Text = "Switch Off";
                                    }
                                    else if (node.Value.data == 0)
                                    {
                                        diodesLed.State = Led.LedState.Off;
                                        diodesText.Text = "Off";
                                        diodesButton.Text = "Switch On";
                                    }
                                    if (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
                                    {
                                        diodesButton.Enabled = true;
                                    }
                                    break;
                                case "RR":
                                    // The raw value is divided by 1000 before display, so a
                                    // reading of 25000 gives a repRate of 25.
                                    repRate = node.Value.data / 1000f;
                                    // Each up-down follows the same rule: a reading is not written
                                    // while its mouse-down flag is set, and it is written only
                                    // when it lies between Minimum and Maximum, because
                                    // NumericUpDown.Value throws ArgumentOutOfRangeException
                                    // outside that range.
                                    if (!repRateUpDownMouseDown && (decimal)repRate >= repRateUpDown.Minimum && (decimal)repRate <= repRateUpDown.Maximum)
                                    {
                                        repRateUpDown.Value = (decimal)repRate;
                                    }
                                    // ReadOnly and the 0.1 step are applied on every RR reading,
                                    // including one that was out of range and left the shown value
                                    // unchanged.
                                    repRateUpDown.ReadOnly = false;
                                    repRateUpDown.Increment = 0.1M;
                                    break;
                                case "BP":
                                    // The cast truncates toward zero, so 12.7 becomes 12; unlike
                                    // RR, the control is enabled only when the value was in range
                                    // and written.
                                    burstLength = (int)node.Value.data;
                                    if (!bpUpDownMouseDown && (decimal)burstLength >= bpUpDown.Minimum && (decimal)burstLength <= bpUpDown.Maximum)
                                    {
                                        bpUpDown.Value = (decimal)burstLength;
                                        bpUpDown.Enabled = true;
                                    }
                                    break;
                                case "TM":
                                    triggerMode = (int)node.Value.data;
                                    // The mode number is used directly as the combo index, so with
                                    // three items a reading of 2 selects the third; out-of-range
                                    // numbers leave the selection and Enabled state unchanged.
                                    if (triggerMode >= 0 && triggerMode < tmComboBox.Items.Count)
                                    {
                                        tmComboBox.SelectedIndex = triggerMode;
                                        tmComboBox.Enabled = true;
                                    }
                                    break;
                                case "PM":
                                    pulseMode = (int)node.Value.data;
                                    if (pulseMode >= 0 && pulseMode < pmComboBox.Items.Count)
                                    {
                                        pmComboBox.SelectedIndex = pulseMode;
                                        pmComboBox.Enabled = true;
                                    }
                                    break;
                                case "PD":
                                    pulseDeleteMode = (int)node.Value.data;
                                    // Mode 2 maps to index 0 while the list has no "PulseDelete"
                                    // entry; once that entry sits at index 0 every index moves up
                                    // by one. For example, mode 3 selects index 1 without the
                                    // entry and index 2 with it.
                                    int pdIndex = pulseDeleteMode - 2;
                                    // Items[0] is read unconditionally, so the combo box must hold
                                    // at least one item or the exception ends the batch.
                                    if (pdComboBox.Items[0].ToString() == "PulseDelete")
                                    {
                                        pdIndex++;
                                    }
                                    else if (pulseDeleteMode == 1)
                                    {
                                        // The "PulseDelete" entry is added only when mode 1 is
                                        // first reported, giving mode 1 index 0; after that the
                                        // first test above finds it, so it is inserted once.
                                        pdComboBox.Items.Insert(0, "PulseDelete");
                                        pdIndex++;
                                    }
                                    if (pdIndex >= 0 && pdIndex < pdComboBox.Items.Count)
                                    {
                                        pdComboBox.SelectedIndex = pdIndex;
                                        pdComboBox.Enabled = true;
                                    }
                                    // Called on every PD reading, including one whose index
                                    // matched no item.
                                    EnablePulseDeleteControls();
                                    break;
                                case "RFAT":
                                    rfAdjustTime = node.Value.data;
                                    // These settings are compared as double against the up-down
                                    // limits and converted to decimal only when written.
                                    if (!rfatUpDownMouseDown && rfAdjustTime >= (double)rfatUpDown.Minimum && rfAdjustTime <= (double)rfatUpDown.Maximum)
                                    {
                                        rfatUpDown.Value = (decimal)rfAdjustTime;
                                        rfatUpDown.Enabled = true;
                                    }
                                    break;
                                case "PEP":
                                    rfOnTime = node.Value.data;
                                    if (!pepUpDownMouseDown && rfOnTime >= (double)pepUpDown.Minimum && rfOnTime <= (double)pepUpDown.Maximum)
                                    {
                                        pepUpDown.Value = (decimal)rfOnTime;
                                        pepUpDown.Enabled = true;
                                    }
                                    break;
                                case "PEON":
                                    // Only a value of exactly 1 checks the box; any other value
                                    // clears it, and the box is enabled either way.
                                    peonCheckBox.Checked = node.Value.data == 1;
                                    peonCheckBox.Enabled = true;
                                    break;
                                case "RF":
                                    rfCheckBox.Checked = node.Value.data == 1;
                                    rfCheckBox.Enabled = true;
                                    break;
                                case "DTO":
                                    delayTimeOffset = node.Value.data;
                                    if (!dtoUpDownMouseDown && delayTimeOffset >= (double)dtoUpDown.Minimum && delayTimeOffset <= (double)dtoUpDown.Maximum)
                                    {
                                        dtoUpDown.Value = (decimal)delayTimeOffset;
                                        dtoUpDown.Enabled = true;
                                    }
                                    break;
                                case "PDIT":
                                    photodiodeIntegrationTime = node.Value.data;
                                    if (!pditUpDownMouseDown && photodiodeIntegrationTime >= (double)pditUpDown.Minimum && photodiodeIntegrationTime <= (double)pditUpDown.Maximum)
                                    {
                                        pditUpDown.Value = (decimal)photodiodeIntegrationTime;
                                        pditUpDown.Enabled = true;
                                    }
                                    break;
                                case "PDDT":
                                    photodiodeDelayTime = node.Value.data;
                                    if (!pddtUpDownMouseDown && photodiodeDelayTime >= (double)pddtUpDown.Minimum && photodiodeDelayTime <= (double)pddtUpDown.Maximum)
                                    {
                                        pddtUpDown.Value = (decimal)photodiodeDelayTime;
                                        pddtUpDown.Enabled = true;
                                    }
                                    break;
                                case "TOMAX":
                                    maxRfOnTime = node.Value.data;
                                    if (!tomaxUpDownMouseDown && maxRfOnTime >= (double)tomaxUpDown.Minimum && maxRfOnTime <= (double)tomaxUpDown.Maximum)
                                    {
                                        tomaxUpDown.Value = (decimal)maxRfOnTime;
                                        tomaxUpDown.Enabled = true;
                                    }
                                    break;
                                case "TOMIN":
                                    minRfOnTime = node.Value.data;
                                    if (!tominUpDownMouseDown && minRfOnTime >= (double)tominUpDown.Minimum && minRfOnTime <= (double)tominUpDown.Maximum)
                                    {
                                        tominUpDown.Value = (decimal)minRfOnTime;
                                        tominUpDown.Enabled = true;
                                    }
                                    break;
                                case "RL":
                                    rfLevel = node.Value.data;
                                    if (!rlUpDownMouseDown && rfLevel >= (double)rlUpDown.Minimum && rfLevel <= (double)rlUpDown.Maximum)
                                    {
                                        rlUpDown.Value = (decimal)rfLevel;
                                        rlUpDown.Enabled = true;
                                    }
                                    break;
                                case "RS":
                                    rfSlope = node.Value.data;
                                    if (!rsUpDownMouseDown && rfSlope >= (double)rsUpDown.Minimum && rfSlope <= (double)rsUpDown.Maximum)
                                    {
                                        rsUpDown.Value = (decimal)rfSlope;
                                        rsUpDown.Enabled = true;
                                    }
                                    break;
                                case "RTO":
                                    rfRampTime = node.Value.data;
                                    if (!rtoUpDownMouseDown && rfRampTime >= (double)rtoUpDown.Minimum && rfRampTime <= (double)rtoUpDown.Maximum)
                                    {
                                        rtoUpDown.Value = (decimal)rfRampTime;
                                        rtoUpDown.Enabled = true;
                                    }
                                    break;
                                case "THT":
                                    thermEqPlusHoldTime = node.Value.data;
                                    if (!thtUpDownMouseDown && thermEqPlusHoldTime >= (double)thtUpDown.Minimum && thermEqPlusHoldTime <= (double)thtUpDown.Maximum)
                                    {
                                        thtUpDown.Value = (decimal)thermEqPlusHoldTime;
                                        // The enable rules for the THT, THMT and TEP controls read
                                        // pulseDeleteMode as last set by a PD reading, earlier in
                                        // this batch or in an earlier one, so they follow the mode
                                        // known at the moment the reading arrives.
                                        thtUpDown.Enabled = pulseDeleteMode == 5 || pulseDeleteMode == 6;
                                    }
                                    break;
                                case "THMT":
                                    thermEqPlusMaxHoldTime = node.Value.data;
                                    if (!thmtUpDownMouseDown && thermEqPlusMaxHoldTime >= (double)thmtUpDown.Minimum && thermEqPlusMaxHoldTime <= (double)thmtUpDown.Maximum)
                                    {
                                        thmtUpDown.Value = (decimal)thermEqPlusMaxHoldTime;
                                        // This control is enabled only for mode 5, while THT above
                                        // is enabled for mode 5 or 6.
                                        thmtUpDown.Enabled = pulseDeleteMode == 5;
                                    }
                                    break;
                                case "TEPEN":
                                    tepenCheckBox.Checked = node.Value.data == 1;
                                    // Unlike the up-downs, the checkbox is updated and its Enabled
                                    // state set on every reading, with no range or mouse-down
                                    // guard.
                                    tepenCheckBox.Enabled = pulseDeleteMode == 6;
                                    break;
                                case "TEPIOFF":
                                    thermEqProOffset = node.Value.data;
                                    if (!tepioffUpDownMouseDown && thermEqProOffset >= (double)tepioffUpDown.Minimum && thermEqProOffset <= (double)tepioffUpDown.Maximum)
                                    {
                                        tepioffUpDown.Value = (decimal)thermEqProOffset;
                                        // The TEP settings are enabled only for mode 6; when in
                                        // range they are written in every mode but left disabled.
                                        tepioffUpDown.Enabled = pulseDeleteMode == 6;
                                    }
                                    break;
                                case "TEPIOFFMAX":
                                    thermEqProOffsetMax = node.Value.data;
                                    if (!tepioffmaxUpDownMouseDown && thermEqProOffsetMax >= (double)tepioffmaxUpDown.Minimum && thermEqProOffsetMax <= (double)tepioffmaxUpDown.Maximum)
                                    {
                                        tepioffmaxUpDown.Value = (decimal)thermEqProOffsetMax;
                                        tepioffmaxUpDown.Enabled = pulseDeleteMode == 6;
                                    }
                                    break;
                                case "TEPIRD":
                                    thermEqProRampDelay = node.Value.data;
                                    if (!tepirdUpDownMouseDown && thermEqProRampDelay >= (double)tepirdUpDown.Minimum && thermEqProRampDelay <= (double)tepirdUpDown.Maximum)
                                    {
                                        tepirdUpDown.Value = (decimal)thermEqProRampDelay;
                                        tepirdUpDown.Enabled = pulseDeleteMode == 6;
                                    }
                                    break;
                                case "TEPIRDMAX":
                                    thermEqProRampDelayMax = node.Value.data;
                                    if (!tepirdmaxUpDownMouseDown && thermEqProRampDelayMax >= (double)tepirdmaxUpDown.Minimum && thermEqProRampDelayMax <= (double)tepirdmaxUpDown.Maximum)
                                    {
                                        tepirdmaxUpDown.Value = (decimal)thermEqProRampDelayMax;
                                        tepirdmaxUpDown.Enabled = pulseDeleteMode == 6;
                                    }
                                    break;
                                case "C":
                                    currentPercent = node.Value.data;
                                    // One reading drives two up-downs, each guarded by its own
                                    // mouse-down flag and range, so one can update while the other
                                    // is held or out of range.
                                    if (!currentPercentUpDownMouseDown && currentPercent >= (float)currentPercentUpDown.Minimum && currentPercent <= (float)currentPercentUpDown.Maximum)
                                    {
                                        currentPercentUpDown.Value = (decimal)currentPercent;
                                        currentPercentUpDown.Enabled = true;
                                    }
                                    if (!diode1CurrentPercentUpDownMouseDown && currentPercent >= (float)diode1CurrentPercentUpDown.Minimum && currentPercent <= (float)diode1CurrentPercentUpDown.Maximum)
                                    {
                                        diode1CurrentPercentUpDown.Value = (decimal)currentPercent;
                                        diode1CurrentPercentUpDown.Enabled = true;
                                    }
                                    break;
                                case "C2":
                                    // C2 entries reach this case only when twoDiodesInstalled is
                                    // true; otherwise the removal step has already dropped them.
                                    currentPercent2 = node.Value.data;
                                    if (!diode2CurrentPercentUpDownMouseDown && currentPercent2 >= (float)diode2CurrentPercentUpDown.Minimum && currentPercent2 <= (float)diode2CurrentPercentUpDown.Maximum)
                                    {
                                        diode2CurrentPercentUpDown.Value = (decimal)currentPercent2;
                                        diode2CurrentPercentUpDown.Enabled = true;
                                    }
                                    break;
                                // Both names write the same field, so when a batch holds both, the
                                // later one in the list is shown.
                                case "UP":
                                case "GP":
                                    internalPower = node.Value.data;
                                    DisplayInternalPower();
                                    break;
                                case "UE":
                                case "GE":
                                    // Energy readings go to DisplayPulseEnergy without storing a
                                    // field here.
                                    DisplayPulseEnergy(node.Value.data);
                                    break;
                                case "SHGT":
                                    shgTemp = node.Value.data;
                                    // The "f2" format keeps two decimals, so 23.456 is shown as
                                    // "23.46 °C".
                                    shgText1.Text = shgTemp.ToString("f2") + " °C";
                                    shgGraphButton.Enabled = true;
                                    break;
                                case "SHGST":
                                    shgSetTemp = node.Value.data;
                                    // The set-point up-down gets no Enabled change here.
                                    if ((decimal)shgSetTemp >= shgSetUpDown.Minimum && (decimal)shgSetTemp <= shgSetUpDown.Maximum && !shgSetUpDownMouseDown)
                                    {
                                        shgSetUpDown.Value = (decimal)shgSetTemp;
                                    }
                                    break;
                                case "SHGD":
                                    // The drive is truncated to an int, so 41.9 is shown as "Drive
                                    // 41".
                                    shgDrive = (int)node.Value.data;
                                    shgText2.Text = "Drive " + shgDrive.ToString();
                                    break;
                                case "SHGSS":
                                    shgServoStatus = (int)node.Value.data;
                                    DisplayShgServoStatus();
                                    break;
                                case "SHGO":
                                    // A value of exactly 1 means optimizing and shows "Cancel";
                                    // every other value shows "Optimize".
                                    shgOptimizing = (int)node.Value.data;
                                    if (shgOptimizing == 1)
                                    {
                                        shgOptimizeButton.Text = "Cancel";
                                    }
                                    else
                                    {
                                        shgOptimizeButton.Text = "Optimize";
                                    }
                                    // The SHG optimization state field is passed by reference, so
                                    // OptimizationReported can change it along with the reported
                                    // running flag.
                                    OptimizationReported(ref shgOptimization, shgOptimizing == 1);
                                    shgOptimizeButton.Enabled = dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote;
                                    DisplayShgServoStatus();
                                    break;
                                // THG and FHG readings share the same fields and controls, so
                                // whichever arrives later in the batch is shown.
                                case "THGT":
                                case "FHGT":
                                    thgFhgTemp = node.Value.data;
                                    thgFhgText1.Text = thgFhgTemp.ToString("f2") + " °C";
                                    tghFhgGraphButton.Enabled = true;
                                    break;
                                case "THGST":
                                case "FHGST":
                                    thgFhgSetTemp = node.Value.data;
                                    if ((decimal)thgFhgSetTemp >= thgFhgSetUpDown.Minimum && (decimal)thgFhgSetTemp <= thgFhgSetUpDown.Maximum && !thgFhgSetUpDownMouseDown)
                                    {
                                        thgFhgSetUpDown.Value = (decimal)thgFhgSetTemp;
                                    }
                                    break;
                                case "THGD":
                                case "FHGD":
                                    thgFhgDrive = (int)node.Value.data;
                                    thgFhgText2.Text = "Drive " + thgFhgDrive.ToString();
                                    break;
                                case "THGSS":
                                case "FHGSS":
                                    thgFhgServoStatus = (int)node.Value.data;
                                    DisplayThgFhgServoStatus();
                                    break;
                                case "THGO":
                                case "FHGO":
                                    thgFhgOptimizing = (int)node.Value.data;
                                    if (thgFhgOptimizing == 1)
                                    {
                                        thgFhgOptimizeButton.Text = "Cancel";
                                    }
                                    else
                                    {
                                        thgFhgOptimizeButton.Text = "Optimize";
                                    }
                                    // The shared display is updated above, but the optimization
                                    // state is tracked in a separate field for each stage, chosen
                                    // by the exact param name.
                                    if (node.Value.param == "THGO")
                                    {
                                        OptimizationReported(ref thgOptimization, thgFhgOptimizing == 1);
                                    }
                                    else
                                    {
                                        OptimizationReported(ref fhgOptimization, thgFhgOptimizing == 1);
                                    }
                                    thgFhgOptimizeButton.Enabled = dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote;
                                    DisplayThgFhgServoStatus();
                                    break;
                                // Each rod reading updates one field and redraws, so
                                // DisplayRodStatus always uses the latest values known for the
                                // other five rod fields.
                                case "LR1T":
                                    lr1t = node.Value.data;
                                    DisplayRodStatus();
                                    break;
                                case "LR1TMIN":
                                    lr1tMin = node.Value.data;
                                    DisplayRodStatus();
                                    break;
                                case "LR1TMAX":
                                    lr1tMax = node.Value.data;
                                    DisplayRodStatus();
                                    break;
                                case "LR2T":
                                    lr2t = node.Value.data;
                                    DisplayRodStatus();
                                    break;
                                case "LR2TMIN":
                                    lr2tMin = node.Value.data;
                                    DisplayRodStatus();
                                    break;
                                case "LR2TMAX":
                                    lr2tMax = node.Value.data;
                                    DisplayRodStatus();
                                    break;
                                case "D1C":
                                    diode1Current = node.Value.data;
                                    // A value of -1 or less is shown as "?"; for example -1 gives
                                    // "?" and 0 gives "0.00A".
                                    if (diode1Current > -1)
                                    {
                                        diode1CurrentText1.Text = diode1Current.ToString("f2") + "A";
                                    }
                                    else
                                    {
                                        diode1CurrentText1.Text = "?";
                                    }
                                    diode1CurrentGraphButton.Enabled = true;
                                    diode12CurrentGraphButton.Enabled = true;
                                    break;
                                case "D1SC":
                                    diode1SetCurrent = node.Value.data;
                                    if ((decimal)diode1SetCurrent >= diode1CurrentSetUpDown.Minimum && (decimal)diode1SetCurrent <= diode1CurrentSetUpDown.Maximum && !diode1CurrentUpDownMouseDown)
                                    {
                                        diode1CurrentSetUpDown.Value = (decimal)diode1SetCurrent;
                                    }
                                    // The LED follows the set current, not the measured one: any
                                    // set value above zero turns it green.
                                    if (diode1SetCurrent > 0)
                                    {
                                        diode1CurrentLed.State = Led.LedState.Green;
                                    }
                                    else
                                    {
                                        diode1CurrentLed.State = Led.LedState.Off;
                                    }
                                    break;
                                case "D1RC":
                                    diode1RatedCurrent = node.Value.data;
                                    if ((decimal)diode1RatedCurrent >= diode1RatedCurrentSetUpDown.Minimum && (decimal)diode1RatedCurrent <= diode1RatedCurrentSetUpDown.Maximum && !diode1RatedCurrentUpDownMouseDown)
                                    {
                                        diode1RatedCurrentSetUpDown.Value = (decimal)diode1RatedCurrent;
                                    }
                                    break;
                                case "D1CD":
                                    // The drive value is only stored; nothing is displayed by this
                                    // case.
                                    diode1CurrentDrive = node.Value.data;
                                    break;
                                case "D2C":
                                    diode2Current = node.Value.data;
                                    // Unlike D1C, there is no "?" case here, so a value of -1 is
                                    // shown as "-1.00A".
                                    diode2CurrentText1.Text = diode2Current.ToString("f2") + "A";
                                    diode2CurrentGraphButton.Enabled = true;
                                    diode12CurrentGraphButton.Enabled = true;
                                    break;
                                case "D2SC":
                                    diode2SetCurrent = node.Value.data;
                                    if ((decimal)diode2SetCurrent >= diode2CurrentSetUpDown.Minimum && (decimal)diode2SetCurrent <= diode2CurrentSetUpDown.Maximum && !diode2CurrentUpDownMouseDown)
                                    {
                                        diode2CurrentSetUpDown.Value = (decimal)diode2SetCurrent;
                                    }
                                    if (diode2SetCurrent > 0)
                                    {
                                        diode2CurrentLed.State = Led.LedState.Green;
                                    }
                                    else
                                    {
                                        diode2CurrentLed.State = Led.LedState.Off;
                                    }
                                    break;
                                case "D2RC":
                                    diode2RatedCurrent = node.Value.data;
                                    if ((decimal)diode2RatedCurrent >= diode2RatedCurrentSetUpDown.Minimum && (decimal)diode2RatedCurrent <= diode2RatedCurrentSetUpDown.Maximum && !diode2RatedCurrentUpDownMouseDown)
                                    {
                                        diode2RatedCurrentSetUpDown.Value = (decimal)diode2RatedCurrent;
                                    }
                                    break;
                                case "D2CD":
                                    diode2CurrentDrive = node.Value.data;
                                    break;
                                case "BT":
                                    baseplateTemp = node.Value.data;
                                    baseplateTempText1.Text = baseplateTemp.ToString("f2") + " °C";
                                    // The LED is red outside btMin..btMax and yellow within 2 of
                                    // either bound; with btMin 15 and btMax 35, 14 is red, 16 is
                                    // yellow, 25 is green and 36 is red.
                                    if (baseplateTemp < btMin || baseplateTemp > btMax)
                                    {
                                        baseplateTempLed.State = Led.LedState.Red;
                                    }
                                    else if (baseplateTemp < btMin + 2 || baseplateTemp > btMax - 2)
                                    {
                                        baseplateTempLed.State = Led.LedState.Yellow;
                                    }
                                    else
                                    {
                                        baseplateTempLed.State = Led.LedState.Green;
                                    }
                                    baseplateTempGraphButton.Enabled = true;
                                    break;
                                case "BTMIN":
                                    // The bounds are only stored, so a new BTMIN or BTMAX changes
                                    // the LED at the next BT reading, not now.
                                    btMin = node.Value.data;
                                    break;
                                case "BTMAX":
                                    btMax = node.Value.data;
                                    break;
                                case "RELH":
                                    humidity = node.Value.data;
                                    humidityText.Text = humidity.ToString("f1") + " %RH";
                                    // Below 8 is green and anything from 8 up is yellow; for
                                    // example 7.9 is green and 8.0 is yellow.
                                    if (humidity < 8)
                                    {
                                        humidityLed.State = Led.LedState.Green;
                                    }
                                    else
                                    {
                                        humidityLed.State = Led.LedState.Yellow;
                                    }
                                    humidityGraphButton.Enabled = true;
                                    break;
                                case "CHT":
                                    chillerTemp = node.Value.data;
                                    chillerTempText1.Text = chillerTemp.ToString("f2") + " °C";
                                    chillerTempGraphButton.Enabled = true;
                                    // Green needs a nonzero temperature, no recorded faults and a
                                    // reading within 1 of the set point; with a set point of 20,
                                    // 20.8 is green, 21.2 is red and 0 is red.
                                    if (chillerTemp != 0 && chillerFault == 0 && Math.Abs(chillerTemp - chillerSetTemp) <= 1)
                                    {
                                        chillerTempLed.State = Led.LedState.Green;
                                    }
                                    else
                                    {
                                        chillerTempLed.State = Led.LedState.Red;
                                    }
                                    break;
                                case "CHST":
                                    chillerSetTemp = node.Value.data;
                                    if ((decimal)chillerSetTemp >= chillerTempSetUpDown.Minimum && (decimal)chillerSetTemp <= chillerTempSetUpDown.Maximum && !chillerTempUpDownMouseDown)
                                    {
                                        chillerTempSetUpDown.Value = (decimal)chillerSetTemp;
                                    }
                                    // The same rule is checked again so the LED follows a new set
                                    // point without waiting for the next CHT.
                                    if (chillerTemp != 0 && chillerFault == 0 && Math.Abs(chillerTemp - chillerSetTemp) <= 1)
                                    {
                                        chillerTempLed.State = Led.LedState.Green;
                                    }
                                    else
                                    {
                                        chillerTempLed.State = Led.LedState.Red;
                                    }
                                    chillerTempGraphButton.Enabled = true;
                                    break;
                                case "CHEN":
                                    // The value is truncated to an int; 1 shows "Enabled", 0 shows
                                    // "Disabled" and anything else blanks the text.
                                    chillerEnabled = (int)node.Value.data;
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
                                    // The fault count affects the LED only when the next CHT or
                                    // CHST reading is handled.
                                    chillerFault = (int)node.Value.data;
                                    chillerTempText3.Text = "Faults " + chillerFault.ToString();
                                    chillerTempGraphButton.Enabled = true;
                                    break;
                                case "SP":
                                    // The spot-row cases below index rows by the spotNumber field,
                                    // so an SP reading earlier in the batch decides which row
                                    // their values land on.
                                    SetSpotNumber((int)node.Value.data);
                                    break;
                                case "SPH":
                                    // The row index is spotNumber minus one, guarded to 1..Count;
                                    // with spotNumber 3 and five rows the value goes to Items[2],
                                    // and 0 or 6 writes nothing.
                                    if (crystalListView.Items.Count >= spotNumber && spotNumber > 0)
                                    {
                                        crystalListView.Items[spotNumber - 1].SubItems[2].Text = node.Value.data.ToString("F2");
                                    }
                                    break;
                                case "SPS":
                                    if (crystalListView.Items.Count >= spotNumber && spotNumber > 0)
                                    {
                                        string spotStatus;
                                        // 0 shows "Good", 2 "Used" and 3 "Consumed"; every other
                                        // value, 1 included, shows "Unknown".
                                        if (node.Value.data == 0)
                                        {
                                            spotStatus = "Good";
                                        }
                                        else if (node.Value.data == 2)
                                        {
                                            spotStatus = "Used";
                                        }
                                        else if (node.Value.data == 3)
                                        {
                                            spotStatus = "Consumed";
                                        }
                                        else
                                        {
                                            spotStatus = "Unknown";
                                        }
                                        crystalListView.Items[spotNumber - 1].SubItems[1].Text = spotStatus;
                                    }
                                    break;
                                case "SPT":
                                    if (crystalListView.Items.Count >= spotNumber && spotNumber > 0)
                                    {
                                        crystalListView.Items[spotNumber - 1].SubItems[3].Text = node.Value.data.ToString("F2");
                                    }
                                    break;
                                case "SPPC":
                                    if (crystalListView.Items.Count >= spotNumber && spotNumber > 0)
                                    {
                                        // This column uses the default ToString with no fixed
                                        // decimals, unlike the "F2" columns around it.
                                        crystalListView.Items[spotNumber - 1].SubItems[4].Text = node.Value.data.ToString();
                                    }
                                    break;
                                case "SPE":
                                    if (crystalListView.Items.Count >= spotNumber && spotNumber > 0)
                                    {
                                        crystalListView.Items[spotNumber - 1].SubItems[5].Text = node.Value.data.ToString("F2");
                                    }
                                    break;
                                case "EXTP":
                                    // External power entries pass the timestamp filter through
                                    // their "EXT" prefix even when stamped before the batch time.
                                    externalPowerText.Text = "External Power = " + node.Value.data.ToString("f2") + " W";
                                    break;
                                case "MD":
                                    thermaTrack = node.Value.data;
                                    // The percentage is 100 × MD / MDMAX with no decimals; MD 45
                                    // and MDMAX 60 show "75%".
                                    thermaTrackText.Text = "ThermaTrack = " + (100.0 * thermaTrack / thermaTrackMax).ToString("F0") + "%";
                                    break;
                                case "MDMAX":
                                    thermaTrackMax = node.Value.data;
                                    thermaTrackText.Text = "ThermaTrack = " + (100.0 * thermaTrack / thermaTrackMax).ToString("F0") + "%";
                                    break;
                                case "DOP":
                                    // A small state machine: 0 while Running ends the run, sets
                                    // Idle and starts the next queued optimization; 1 while
                                    // Starting confirms Running; 1 while the state has the enum's
                                    // zero value shows "Cancel" and marks Running; 0 while
                                    // Cancelling returns to Idle without starting another. Any
                                    // other pair leaves the state unchanged.
                                    if (node.Value.data == 0 && thermaTrackOptimization == optimizationStatus.Running)
                                    {
                                        thermaTrackOptimizeButton.Text = "Optimize";
                                        thermaTrackOptimization = optimizationStatus.Idle;
                                        StartNextOptimization();
                                    }
                                    else if (node.Value.data == 1 && thermaTrackOptimization == optimizationStatus.Starting)
                                    {
                                        thermaTrackOptimization = optimizationStatus.Running;
                                    }
                                    else if (node.Value.data == 1 && thermaTrackOptimization == 0)
                                    {
                                        thermaTrackOptimizeButton.Text = "Cancel";
                                        thermaTrackOptimization = optimizationStatus.Running;
                                    }
                                    else if (node.Value.data == 0 && thermaTrackOptimization == optimizationStatus.Cancelling)
                                    {
                                        thermaTrackOptimization = optimizationStatus.Idle;
                                    }
                                    // The button is shown once any valid DOP reading arrives,
                                    // whatever the state.
                                    thermaTrackOptimizeButton.Visible = true;
                                    break;
                            }
                        }
                        else
                        {
                            // For invalid data only these readouts change; the power and energy
                            // values are still passed on as received.
                            switch (node.Value.param)
                            {
                                case "EXTP":
                                    // The external power text is replaced with a not-connected
                                    // note rather than keeping the last valid value.
                                    externalPowerText.Text = "External Power = N/C";
                                    break;
                                case "UP":
                                case "GP":
                                    // Mirrors the valid branch, so DisplayInternalPower also runs
                                    // with readings flagged invalid.
                                    internalPower = node.Value.data;
                                    DisplayInternalPower();
                                    break;
                                case "UE":
                                case "GE":
                                    DisplayPulseEnergy(node.Value.data);
                                    break;
                            }
                        }

                        // Parameters handled whether or not their data is valid.
                        switch (node.Value.param)
                        {
                            case "HSN":
                                // Serial checks are skipped while the logger is getting its latest
                                // data and when the entry carries no text.
                                if (node.Value.text == null || dataLogger.gettingLatestData)
                                {
                                    break;
                                }
                                // The trimmed serial is written back into the entry, so later
                                // users of this LogData see the trimmed text.
                                node.Value.text = dataLogger.sqlCe.TrimSerialNumber(node.Value.text);
                                float serial;
                                // A reconnect is requested only for a real, different serial:
                                // empty, "0" and the invalid-command reply are ignored. A numeric
                                // match also counts as the same laser; with a stored serial "1234"
                                // and a valid reading of 1234, text that differs as a string does
                                // not trigger a reconnect.
                                if (node.Value.text != null && node.Value.text != "0" && node.Value.text != "" &&
                                    node.Value.text != "Error, invalid command" && node.Value.text != dataLogger.serialNumber &&
                                    !(node.Value.dataValid && float.TryParse(dataLogger.serialNumber, out serial) && serial == node.Value.data))
                                {
                                    // A different laser has been connected.
                                    dataLogger.reconnect = true;
                                }
                                break;
                            case "LM":
                                // The model string is checked only when it is real text that
                                // differs from the stored product description.
                                if (node.Value.text != null && !dataLogger.gettingLatestData && node.Value.text != "0" && node.Value.text != "" &&
                                    node.Value.text != "Error, invalid command" && node.Value.text != dataLogger.productDescription)
                                {
                                    // A mismatch counts only after 5 seconds from connectTime and
                                    // only when a fresh "?LM" query to the laser also differs, so
                                    // a single stray reply does not force a reconnect.
                                    TimeSpan elapsed = DateTime.Now - dataLogger.connectTime;
                                    string reply;
                                    if (elapsed.TotalSeconds > 5 && dataLogger.iSerial.GetParam("?LM", out reply) && reply != dataLogger.productDescription)
                                    {
                                        dataLogger.reconnect = true;
                                    }
                                }
                                break;
                            case "F":
                            case "W":
                                // The acknowledge button follows faultsText as set elsewhere: it
                                // is enabled whenever the text is not "SYSTEM OK", except in
                                // XmlRemote mode.
                                faultAcknowledgeButton.Enabled = faultsText.Text != "SYSTEM OK" && dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote;
                                break;
                            case "L":
                                int stateCode = (int)node.Value.data;
                                string stateName = "";
                                // State names are cached by code; on a miss the laser is asked
                                // with "?LNAME:" plus the code, e.g. "?LNAME:7", and error-like
                                // replies or ones starting "0:" are rejected.
                                if (stateNames.ContainsKey(stateCode))
                                {
                                    stateName = stateNames[stateCode];
                                }
                                else if (dataLogger.iSerial.GetParam("?LNAME:" + stateCode.ToString(), out stateName) && stateName != "Bad parameter" &&
                                         stateName != "UNKNOWN COMMAND" && !stateName.ToUpper().Contains("ERROR") && !stateName.StartsWith("0:"))
                                {
                                    // Add cannot throw here because ContainsKey was false for this
                                    // code.
                                    stateNames.Add(stateCode, stateName);
                                    // The reverse map is updated in place, so when two codes
                                    // report the same name, the code seen last wins.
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
                                    // Rejected replies are not cached, so an unknown code is
                                    // queried again each time it is reported.
                                    stateName = "Unknown state code";
                                }
                                statusText.Text = "Status: " + stateName;
                                break;
                            case "SV":
                                if (node.Value.text != null && !dataLogger.gettingLatestData)
                                {
                                    // Version text is parsed only outside latest-data retrieval,
                                    // like the HSN and LM checks.
                                    ParseFirmwareVersions(node.Value.text);
                                }
                                break;
                        }
                    }
                    // Records the batch time even when some entries were skipped by the filter.
                    lastDataDisplayed = paramsList.timeStamp;
                    // Called once after every batch that reaches this point.
                    StartBackgroundThreads();
                    if (dataLogger.reconnect)
                    {
                        // A reconnect requested by the HSN or LM checks clears the form after the
                        // batch.
                        ClearForm();
                    }
                    if (paramsRemoved)
                    {
                        // After a removal, the details list and its row lookup are emptied
                        // together so the two stay in step.
                        detailsListView.Items.Clear();
                        detailsListRows.Clear();
                    }
                    else
                    {
                        // justConnected is cleared only after a batch in which nothing was
                        // removed, so the SHG removal rule keeps applying until then.
                        justConnected = false;
                    }
                    onNewDataRunning = false;
                }
                catch (Exception ex)
                {
                    // The error is logged with the full exception text through the logger's debug
                    // output.
                    dataLogger.DebugText(NotificationDetails.Level.ERROR, "AviaNextGuiForm.OnNewData: " + ex.ToString());
                }
            }
        }
    }
}
