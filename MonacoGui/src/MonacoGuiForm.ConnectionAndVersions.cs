/*
 * Keeps the laser control form in step with the connection to the laser and with the user's access
 * level. Connection and power-meter events from the data logger may come from another thread;
 * their handlers re-invoke themselves on the UI thread before touching controls. On connect,
 * firmware and hardware version strings are parsed and optional hardware is detected. Detection
 * runs in a fixed order because the STR2 check reads the head PCBA revision that hardware parsing
 * stores. On disconnect, every control is cleared. Each connection event ends by re-applying the
 * access-level rules, which also refresh the tool buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Linq;

using Microsoft.Win32;
using System.Security.Principal;
using System.Security.AccessControl;

using CommsLibrary;
using BaseGui;
using DraveLia;

namespace MonacoGui
{
    public partial class MonacoGuiForm : BaseGuiForm
    {
        #region Form Interface

        /// <summary>
        /// Returns every control and cached value to its disconnected state. OnConnection calls
        /// this when the link drops, so anything added to the form that shows live laser data
        /// should also be reset here.
        /// </summary>
        protected override void ClearForm()
        {
            base.ClearForm();
            // A lut of -1 blocks both branches of ReadRepRates, and the timer tick skips the
            // rep-rate read until lut is set again.
            lut = -1;

            //  General controls


            faultAcknowledgeButton.Enabled = false;
            // Only the status text is cleared here; the LED, the combo box and the start and stop
            // buttons below are reset separately.
            statusText.Text = "";

            //  General setting controls

            targetStateComboBox.Enabled = false;
            statusLed.State = Led.LedState.Off;
            systemStartButton.Enabled = false;
            systemStopButton.Enabled = false;
            timezoneToolButton.Enabled = false;

            //  Current controls

            pulsingLed.State = Led.LedState.Off;
            pulsingText.Text = "";
            pulsingButton.Enabled = false;
            // Restores the button caption to its switch-on form, so a reconnection never starts
            // with a stale caption from the previous session.
            pulsingButton.Text = "Switch On";
            pulsingEnabledCheckBox.Enabled = false;
            externalTriggerCheckBox.Enabled = false;
            externalModulationCheckBox.Enabled = false;
            // The pulse-width controls are hidden here, and OnConnection shows them again only
            // when the product description contains "VP".
            pulseWidthLabel.Visible = false;
            pulseWidthUpDown.Visible = false;
            pulseWidthUpDown.Enabled = false;
            diodeScurrentText1.Text = "";
            diodeScurrentGraphButton.Enabled = false;
            diodeScurrentLed.State = Led.LedState.Off;
            diode1CurrentText1.Text = "";
            diode1CurrentGraphButton.Enabled = false;
            diode1CurrentLed.State = Led.LedState.Off;
            diode2CurrentText1.Text = "";
            diode2CurrentGraphButton.Enabled = false;
            diode2CurrentLed.State = Led.LedState.Off;
            diode3CurrentText1.Text = "";
            diode3CurrentGraphButton.Enabled = false;
            diode3CurrentLed.State = Led.LedState.Off;
            diodeAllCurrentGraphButton.Enabled = false;

            //  Temperature controls

            chillerTempText1.Text = "";
            chillerTempText3.Text = "";
            chillerEnabledText.Text = "";
            chillerTempGraphButton.Enabled = false;
            chillerTempLed.State = Led.LedState.Off;
            baseplateTemp1Text.Text = "";
            baseplateTemp2Text.Text = "";
            baseplateTempGraphButton.Enabled = false;
            baseplateTempLed.State = Led.LedState.Off;
            humidityText.Text = "";
            // Resets the humidity warning level to 100 until a value is next supplied.
            humidityWarningLevel = 100;
            humidityGraphButton.Enabled = false;
            humidityLed.State = Led.LedState.Off;

            shgText1.Text = "";
            shgText2.Text = "";
            shgOptimizeButton.Enabled = false;
            shgGraphButton.Enabled = false;
            shgLed.State = Led.LedState.Off;

            diodeSeedTempText1.Text = "";
            diodeSeedTempText2.Text = "";
            diodeSeedTempGraphButton.Enabled = false;
            diodeSeedTempLed.State = Led.LedState.Off;

            diode1TempText1.Text = "";
            diode1TempText2.Text = "";
            diode1TempGraphButton.Enabled = false;
            diode1TempLed.State = Led.LedState.Off;

            diode2TempText1.Text = "";
            diode2TempText2.Text = "";
            diode2TempGraphButton.Enabled = false;
            diode2TempLed.State = Led.LedState.Off;

            strTempText1.Text = "";
            strTempText2.Text = "";
            strTempText3.Text = "";
            strTempGraphButton.Enabled = false;
            strTempLed.State = Led.LedState.Off;

            str2TempText1.Text = "";
            str2TempText2.Text = "";
            str2TempText3.Text = "";
            str2TempGraphButton.Enabled = false;
            str2TempLed.State = Led.LedState.Off;

            //  Pre-amplifier controls

            faultsLed.State = Led.LedState.Off;
            faultsText.Text = "";
            internalPowerText.Text = "";
            // Clears the flag alongside the text, so the internal power reading is treated as not
            // valid until it is next set.
            internalPowerValid = false;
            externalPowerText.Text = "";
            pulseEnergyText.Text = "";
            // The external power text is hidden as well as emptied; OnPowerMeterConnection writes
            // its disconnected text without changing visibility.
            externalPowerText.Visible = false;

            powerPercentUpDown.Enabled = false;

            burstLengthUpDown.Enabled = false;

            repRateDividerUpDown.Enabled = false;

            // Empties the seed list so entries from the previous laser are not shown against the
            // next one.
            seedListView.Items.Clear();

            // Clears both the run and started flags for the state-name and spot-status threads, so
            // any code that consults them sees neither thread as running or started.
            runStateNameThread = false;
            startedStateNameThread = false;
            runReadSpotStatusThread = false;
            startedReadSpotStatusThread = false;

            photodiodeSLed.State = Led.LedState.Off;
            photodiode1Led.State = Led.LedState.Off;
            photodiode2Led.State = Led.LedState.Off;
            photodiode3Led.State = Led.LedState.Off;
            photodiode4Led.State = Led.LedState.Off;

            photodiodeSButton.Enabled = false;
            photodiode1Button.Enabled = false;
            photodiode2Button.Enabled = false;
            photodiode3Button.Enabled = false;
            photodiode4Button.Enabled = false;
            photodiodeAllButton.Enabled = false;

            pd2LatchLed.State = Led.LedState.Off;
            pd1LatchLed.State = Led.LedState.Off;
            pd2ConditionLed.State = Led.LedState.Off;
            pd1ConditionLed.State = Led.LedState.Off;
            pd2EnableLed.State = Led.LedState.Off;
            pd1EnableLed.State = Led.LedState.Off;

            // Clears the held-mouse flags for each up-down control, so no control is still treated
            // as being pressed after a reconnection.
            powerPercentUpDownMouseDown = false;
            burstLengthUpDownMouseDown = false;
            repRateDividerUpDownMouseDown = false;
            shgSetUpDownMouseDown = false;
            diodeSeedTempUpDownMouseDown = false;
            diode1TempUpDownMouseDown = false;
            diode2TempUpDownMouseDown = false;
            strTempUpDownMouseDown = false;
            str2TempUpDownMouseDown = false;

            // Clears the rep-rate cache. Zeroing lastValidAmplifierRepRate re-arms
            // ReadRepRateFromDatalogger, whose body runs only while that value is 0. setA1rn and
            // a1rn go back to 1, and setRow goes back to 0.
            lastValidAmplifierRepRate = 0;
            amplifierRepRate = 0;
            setRow = 0;
            setA1rn = 1;
            a1rn = 1;
            // Both rep-rate combo boxes are emptied and disabled; ReadRepRates and
            // FillOutputRepRateComboBox refill them later.
            outputRepRateComboBox.Items.Clear();
            outputRepRateComboBox.Enabled = false;
            amplifierRepRateComboBox.Enabled = false;
            amplifierRepRateComboBox.Items.Clear();

            btenCheckBox.Enabled = false;
            dsllenCheckBox.Enabled = false;
            d3llenCheckBox.Enabled = false;
            baseplateServoBstUpDown.Enabled = false;
            baseplateServoChstOffUpDown.Enabled = false;
            baseplateServoChstOnUpDown.Enabled = false;
            dsllsvUpDown.Enabled = false;
            dsllperiodUpDown.Enabled = false;
            dsllrampUpDown.Enabled = false;
            dslldbUpDown.Enabled = false;
            dskickerUpDown.Enabled = false;
            dsktimeUpDown.Enabled = false;
            d3llsvUpDown.Enabled = false;
            d3llperiodUpDown.Enabled = false;
            d3llrampUpDown.Enabled = false;
            d3lldbUpDown.Enabled = false;
            // Servo readout labels are blanked, not hidden, so the servos tab keeps its layout
            // while disconnected.
            baseplateServoBtLabel.Text = "";
            baseplateServoChtLabel.Text = "";
            baseplateServoChstLabel.Text = "";
            seedServoPhotodiodeLabel.Text = "";
            seedServoCurrentLabel.Text = "";
            diode3ServoPhotodiodeLabel.Text = "";
            diode3ServoCurrentLabel.Text = "";


        }

        /// <summary>
        /// Applies the rules for what each access level may see and change. It works through tab
        /// pages, set-point editability, arrow increments, group-box visibility and tooltips, then
        /// refreshes the tool buttons. OnConnection calls it after every connection change, so it
        /// must cope with both connected and disconnected states.
        /// </summary>
        private void OnAccessLevelChange(AccessLevel newAccessLevel)
        {
            // The target-state selector is shown only to Service level and above.
            targetStateComboBox.Visible = (newAccessLevel >= AccessLevel.Service);

            // Asks the one-second timer to reload the rep-rate list. The reload happens only once
            // lut is no longer -1.
            readRepRates = true;

            // The graph tooltips appear only above Customer level, matching who is told a
            // double-click opens a graph.
            if(newAccessLevel > AccessLevel.Customer)
            {
                toolTip.SetToolTip(internalPowerText, "Double-click to view a graph");
                toolTip.SetToolTip(pulseEnergyText, "Double-click to view a graph");
            }
            else
            {
                toolTip.SetToolTip(internalPowerText, "");
                toolTip.SetToolTip(pulseEnergyText, "");
            }
            // Customer level and below lose the current and seed tabs. Higher levels get them
            // back: current at index 2, and seed just after the prompt tab. If the prompt tab is
            // absent, IndexOf returns -1, so the seed tab goes in at index 0.
            if (newAccessLevel <= AccessLevel.Customer)
            {
                tabControl.TabPages.Remove(currentTabPage);
                tabControl.TabPages.Remove(seedTabPage);
            }
            else
            {
                if (!tabControl.TabPages.Contains(currentTabPage))
                    tabControl.TabPages.Insert(2, currentTabPage);
                if (!tabControl.TabPages.Contains(seedTabPage))
                {
                    int index = tabControl.TabPages.IndexOf(promptTabPage);
                    tabControl.TabPages.Insert(index+1, seedTabPage);
                }
            }          

            // Current and chiller set points become editable only at Service level or above, and
            // never in Demo mode. All nine controls below share the same expression.
            chillerTempSetUpDown.ReadOnly = 
                (newAccessLevel < AccessLevel.Service) ||
                (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);
            diodeScurrentSetUpDown.ReadOnly = 
                (newAccessLevel < AccessLevel.Service) ||
                (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);
            diode1CurrentSetUpDown.ReadOnly = 
                (newAccessLevel < AccessLevel.Service) ||
                (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);
            diode2CurrentSetUpDown.ReadOnly = 
                (newAccessLevel < AccessLevel.Service) ||
                (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);
            diode3CurrentSetUpDown.ReadOnly = 
                (newAccessLevel < AccessLevel.Service) ||
                (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);

            diodeSratedCurrentSetUpDown.ReadOnly =
                (newAccessLevel < AccessLevel.Service) ||
                (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);
            diode1RatedCurrentSetUpDown.ReadOnly =
                (newAccessLevel < AccessLevel.Service) ||
                (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);
            diode2RatedCurrentSetUpDown.ReadOnly =
                (newAccessLevel < AccessLevel.Service) ||
                (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);
            diode3RatedCurrentSetUpDown.ReadOnly =
                (newAccessLevel < AccessLevel.Service) ||
                (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);
            // Because all nine share one expression, diode1CurrentSetUpDown stands for the group.
            // A zero increment is needed as well as ReadOnly, since a read-only NumericUpDown
            // still changes its value through its arrow buttons and keys.
            if (diode1CurrentSetUpDown.ReadOnly)
            {
                chillerTempSetUpDown.Increment = 0;
                diodeScurrentSetUpDown.Increment = 0;
                diode1CurrentSetUpDown.Increment = 0;
                diode2CurrentSetUpDown.Increment = 0;
                diode3CurrentSetUpDown.Increment = 0;
                diodeSratedCurrentSetUpDown.Increment = 0;
                diode1RatedCurrentSetUpDown.Increment = 0;
                diode2RatedCurrentSetUpDown.Increment = 0;
                diode3RatedCurrentSetUpDown.Increment = 0;
            }
            else
            {
                // Step sizes when editable are 0.1 for the chiller and 0.01 for the diode
                // currents. The seed diode's operating and rated currents step by 0.001.
                chillerTempSetUpDown.Increment = 0.1M;
                diodeScurrentSetUpDown.Increment = 0.001M;
                diode1CurrentSetUpDown.Increment = 0.01M;
                diode2CurrentSetUpDown.Increment = 0.01M;
                diode3CurrentSetUpDown.Increment = 0.01M;
                diodeSratedCurrentSetUpDown.Increment = 0.001M;
                diode1RatedCurrentSetUpDown.Increment = 0.01M;
                diode2RatedCurrentSetUpDown.Increment = 0.01M;
                diode3RatedCurrentSetUpDown.Increment = 0.01M;
            }

            // The SHG set point uses a looser rule than the currents: anything above Customer may
            // edit it, Demo mode excepted. The LED tooltip changes with it, since clicking the LED
            // opens or closes the servo.
            shgSetUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer) ||
                                    (dataLogger.connectionMode == DataLogger.ConnectionModes.Demo);
            if(shgSetUpDown.ReadOnly)
            {
                shgSetUpDown.Increment = 0;
                toolTip.SetToolTip(shgLed, "");
            }
            else 
            {
                shgSetUpDown.Increment = 0.01M;
                toolTip.SetToolTip(shgLed, "Click to open or close servo");
            }
            // Requires shgInstalled, which OnConnection sets before calling this method.
            shgTempGroupBox.Visible = (newAccessLevel > AccessLevel.Customer) && shgInstalled;

            diodeSeedTempGroupBox.Visible = (newAccessLevel > AccessLevel.Customer);
            diode1TempGroupBox.Visible = (newAccessLevel > AccessLevel.Customer);
            diode2TempGroupBox.Visible = (newAccessLevel > AccessLevel.Customer);
            strTempGroupBox.Visible = (newAccessLevel > AccessLevel.Customer);
            // The STR2 group also needs str2Installed from OnConnection, so a higher access level
            // alone does not reveal it.
            str2TempGroupBox.Visible = (newAccessLevel > AccessLevel.Customer) && str2Installed;

            // Temperature set points depend only on access level, not on Demo mode.
            diodeSeedTempSetUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer);
            diode1TempSetUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer);
            diode2TempSetUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer);
            strTempSetUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer);
            str2TempSetUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer);
            // diodeSeedTempSetUpDown stands for all five temperature controls because they share
            // the same condition. Their servo tooltips are cleared or set together.
            if (diodeSeedTempSetUpDown.ReadOnly)
            {
                diodeSeedTempSetUpDown.Increment = 0;
                diode1TempSetUpDown.Increment = 0;
                diode2TempSetUpDown.Increment = 0;
                strTempSetUpDown.Increment = 0;
                str2TempSetUpDown.Increment = 0;
                toolTip.SetToolTip(diodeSeedTempLed, "");
                toolTip.SetToolTip(diode1TempLed, "");
                toolTip.SetToolTip(diode2TempLed, "");
                toolTip.SetToolTip(strTempLed, "");
                toolTip.SetToolTip(str2TempLed, "");
            }
            else
            {
                diodeSeedTempSetUpDown.Increment = 0.01M;
                diode1TempSetUpDown.Increment = 0.01M;
                diode2TempSetUpDown.Increment = 0.01M;
                strTempSetUpDown.Increment = 0.01M;
                str2TempSetUpDown.Increment = 0.01M;
                toolTip.SetToolTip(diodeSeedTempLed, "Click to open or close servo");
                toolTip.SetToolTip(diode1TempLed, "Click to open or close servo");
                toolTip.SetToolTip(diode2TempLed, "Click to open or close servo");
                toolTip.SetToolTip(strTempLed, "Click to open or close servo");
                toolTip.SetToolTip(str2TempLed, "Click to open or close servo");
            }

            // Photodiode thresholds and gains follow the same Customer cut-off. Their increments
            // use the same zero-increment rule.
            photodiode1ThresholdUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer);
            photodiode2ThresholdUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer);
            photodiode1GainUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer);
            photodiode2GainUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer);
            if (photodiode1ThresholdUpDown.ReadOnly)
            {
                photodiode1ThresholdUpDown.Increment = 0;
                photodiode2ThresholdUpDown.Increment = 0;
                photodiode1GainUpDown.Increment = 0;
                photodiode2GainUpDown.Increment = 0;
            }
            else
            {
                photodiode1ThresholdUpDown.Increment = 0.1M;
                photodiode2ThresholdUpDown.Increment = 0.1M;
                photodiode1GainUpDown.Increment = 0.1M;
                photodiode2GainUpDown.Increment = 0.1M;
            }

            // The photodiodes tab is re-inserted at index 3 and the servos tab at index 4. Those
            // positions assume the earlier tabs, including current at index 2, are already in
            // place, so the order of these insertions matters.
            if (newAccessLevel <= AccessLevel.Customer) 
                tabControl.TabPages.Remove(photodiodesTabPage);
            else if (!tabControl.TabPages.Contains(photodiodesTabPage)) 
                tabControl.TabPages.Insert(3, photodiodesTabPage);

            if (newAccessLevel <= AccessLevel.Customer)
                tabControl.TabPages.Remove(servosTabPage);
            else if (!tabControl.TabPages.Contains(servosTabPage))
                tabControl.TabPages.Insert(4, servosTabPage);

            // Access level feeds the tool-button rules, so those are recomputed whenever it
            // changes.
            EnableToolButtons();
        }

        /// <summary>
        /// Sets each tool button from the connection state, connection mode and access level. The
        /// two level flags use the same Service threshold. Example: connected over Ethernet at
        /// Service level, all buttons are on. The same user in Simulation mode loses software
        /// upgrade, web page and snapshots, and the grating and pulse-width tools are hidden. Event
        /// log, lookup table and timezone stay enabled.
        /// </summary>
        private void EnableToolButtons()
        {
            bool connected = dataLogger.iSerial.connected;
            bool notDemoMode = (dataLogger.connectionMode != DataLogger.ConnectionModes.Demo);
            bool userLogLevel = (accessLevel >= AccessLevel.Service);
            bool supervisorLogLevel = (accessLevel >= AccessLevel.Service);
            bool notSimulMode = (dataLogger.connectionMode != DataLogger.ConnectionModes.Simulation);
            bool netPortMode = (dataLogger.connectionMode == DataLogger.ConnectionModes.Ethernet) ||
                               (dataLogger.connectionMode == DataLogger.ConnectionModes.XmlUpgraded);

            softwareUpgradeButton.Enabled = connected && notDemoMode && userLogLevel && notSimulMode;
            laserWebpageButton.Enabled = connected && notDemoMode && netPortMode && notSimulMode;
            eventLogButton.Enabled = connected && notDemoMode && supervisorLogLevel;
            lookupTableButton.Enabled = connected && notDemoMode && supervisorLogLevel;
            timezoneToolButton.Enabled = connected && notDemoMode;
            snapshotsButton.Enabled = connected && notDemoMode && notSimulMode;
            gratingRotationToolButton.Visible = connected && notDemoMode && supervisorLogLevel && notSimulMode;
            pulseWidthCalibrationToolButton.Visible = connected && notDemoMode && supervisorLogLevel && notSimulMode;
        }

        /// <summary>
        /// Handles a power-meter connection change. It may be raised off the UI thread, so it
        /// re-invokes itself synchronously on the form's thread, unless the form is already
        /// disposed.
        /// </summary>
        private void OnPowerMeterConnection(bool connected, bool failedToOpen)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    DataLogger.PowerMeterConnectionDelegate del = new DataLogger.PowerMeterConnectionDelegate(OnPowerMeterConnection);
                    this.Invoke(del, new object[] { connected, failedToOpen });
                }
            }
            else
            {
                // Only the disconnected case writes anything. A successful connection leaves the
                // external power text to be filled by other code, and failedToOpen is not
                // consulted.
                if (!connected)
                    externalPowerText.Text = "External Power = N/C";
            }
        }

        /// <summary>
        /// Warns before closing while the laser is above Ready, because closing then triggers a
        /// dropped-communication fault. The prompt appears only if the heartbeat reads above 0, the
        /// state reads successfully and a "Ready" code is known. If the state is Ready or below,
        /// the heartbeat is disabled first. If the user confirms the warning, the heartbeat is left
        /// running.
        /// </summary>
        protected override void SytaZoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            dataLogger.DebugText(NotificationDetails.Level.TRACE, "MonacoGuiForm: In MonacoGuiForm_FormClosing");
            int hb, L;

            if (dataLogger.iSerial.GetParam("?HB", out hb))
            {
                dataLogger.DebugText(NotificationDetails.Level.TRACE, "MonacoGuiForm: HB=" + hb.ToString());
                if ((hb > 0) && (dataLogger.iSerial.GetParam("?L", out L)))
                {
                    dataLogger.DebugText(NotificationDetails.Level.TRACE, "MonacoGuiForm: L=" + L.ToString());
                    if (stateCodes.ContainsKey("Ready") && (L > stateCodes["Ready"]))
                    {
                        if (MessageBox.Show(this, "Closing the GUI while the laser is on will trigger a dropped communication fault\r\n" +
                                                  "Do you want to continue?", "Dropped Communication Fault",
                                             MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        DisableHeartbeat();
                    }
                }
            }

            // The thread flags are cleared and the base close runs only when the close was not
            // cancelled. A cancelled close therefore leaves both threads' run flags as they were.
            if (!e.Cancel)
            {            
                runStateNameThread = false;
                runReadSpotStatusThread = false;

                base.SytaZoForm_FormClosing(sender, e);
            }
            dataLogger.DebugText(NotificationDetails.Level.TRACE, "MonacoGuiForm: Exiting MonacoGuiForm_FormClosing");
        }

        /// <summary>
        /// Handles a connection change from the data logger, marshalling itself onto the UI thread
        /// in the same way as OnPowerMeterConnection. On connect it reads version and hardware
        /// details and may raise the access level. On disconnect it clears the form. Either way, it
        /// finishes by re-applying the access-level rules.
        /// </summary>
        private void OnConnection(bool connected, string portName, int baudRate)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    DataLogger.ConnectionDelegate del = new DataLogger.ConnectionDelegate(OnConnection);
                    this.Invoke(del, new object[] { connected, portName, baudRate });
                }
            }
            else
            {
                // General buttons

                softwareUpgradeButton.Enabled = connected && 
                                                (dataLogger.connectionMode != DataLogger.ConnectionModes.Demo) &&
                                                (dataLogger.connectionMode != DataLogger.ConnectionModes.Simulation);
                // These three button states are recomputed by EnableToolButtons, reached through
                // OnAccessLevelChange at the end of this method, so the final state comes from
                // that method's stricter rules.
                laserWebpageButton.Enabled = connected && 
                                             ((dataLogger.connectionMode == DataLogger.ConnectionModes.Ethernet) || (dataLogger.connectionMode == DataLogger.ConnectionModes.XmlUpgraded));
                eventLogButton.Enabled = connected;

                pulseWidthLabel.Visible = (dataLogger.productDescription.Contains("VP"));
                pulseWidthUpDown.Visible = pulseWidthLabel.Visible;

                // Only a successful connection sets justConnected here; a disconnection does not
                // clear it.
                if (connected)
                {
                    justConnected = true;

                    // Firmware versions come from the string the data logger already holds.
                    // Hardware versions need a "?HV" query. Hardware parsing must come before the
                    // STR2 check below, which reads headPcbaMajor.
                    ParseFirmwareVersions(dataLogger.softwareVersionString);
                    ParseHardwareVersions();

                    // A Customer-level user is raised to Service when the laser reports "?ACCESS"
                    // above 0 and the data logger is connected to the intranet. The raised level
                    // reaches OnAccessLevelChange at the end of this method.
                    if (accessLevel <= AccessLevel.Customer)
                    {
                        int intranetAccess;
                        if (dataLogger.iSerial.GetParam("?ACCESS", out intranetAccess) && (intranetAccess > 0))
                        {
                            if (DataLogger.connectedToIntranet)
                                accessLevel = AccessLevel.Service;
                        }
                    }

                    this.Text = "Monaco GUI for SN:" + dataLogger.serialNumber;

                    int laserModel;
                    // When "?LMWAVE" can be read, any value other than 1035 counts as SHG
                    // installed. Otherwise SHG is assumed present exactly when an SHG temperature
                    // can be read.
                    if (dataLogger.iSerial.GetParam("?LMWAVE", out laserModel))
                    {
                        shgInstalled = (laserModel != 1035);
                    }
                    else
                    {
                        float shgTemperature;
                        shgInstalled = dataLogger.iSerial.GetParam("?SHGT", out shgTemperature);
                    }
                    shgTempGroupBox.Visible = (accessLevel > AccessLevel.Customer) && shgInstalled;

                    // STR2 starts as not installed, so a failed "?STR2TEN" read leaves it hidden.
                    int str2Enabled;
                    str2Installed = false;
                    if (dataLogger.iSerial.GetParam("?STR2TEN", out str2Enabled))
                    {
                        // STR2 counts only if enabled (value 1), and then only if either the head
                        // PCBA revision sorts after "AD" or there is no SHG. Example: with SHG,
                        // "AE" passes and "AD" does not. An empty revision from a failed "?HV"
                        // read sorts before "AD", so it passes only without SHG.
                        str2Installed = (str2Enabled == 1) && ((headPcbaMajor.CompareTo("AD") > 0) || (!shgInstalled));
                    }
                    str2TempGroupBox.Visible = str2Installed && (accessLevel > AccessLevel.Customer);
                    // With SHG but no STR2, the SHG group moves up into the STR2 group's position
                    // so the hidden group leaves no gap.
                    if (shgInstalled && !str2Installed)
                    {
                        shgTempGroupBox.Top = str2TempGroupBox.Top;
                    }
                }
                else
                {
                    this.Text = "Monaco GUI - Not Connected";
                    ClearForm();
                }
                // Runs in both branches, so tabs, editability and tool buttons always match the
                // new state and any access level raised above.
                OnAccessLevelChange(base.accessLevel);
            }
        }

        /// <summary>
        /// Runs the deferred rep-rate work once per second, driven by three flags.
        /// </summary>
        protected override void oneSecondTimer_Tick(Object sender, EventArgs e)
        {
            base.oneSecondTimer_Tick(sender, e);

            // While lut is 1, the amplifier combo box is re-synced on every tick for as long as
            // the flag stays set. Any other lut value clears the flag at once. onNewDataRunning is
            // held true around the update, marking it as programmatic.
            if (checkAmplifierRepRate)
            {
                if (lut == 1)
                {
                    onNewDataRunning = true;
                    SetAmplifierRepRateComboBox();
                    onNewDataRunning = false;
                }
                else
                {
                    checkAmplifierRepRate = false;
                }
            }

            // Waits until lut is known, because ReadRepRates acts only on 0 or 1. The flag is
            // cleared even after a failed read, so the read is not retried every second.
            if (readRepRates && (lut != -1))
            {
                ReadRepRates();
                readRepRates = false;   //  Try this so it doesn't keep reading each second in case of error
            }

            // A one-shot request: the flag is cleared after a single attempt, whatever the result.
            if (readRepRateFromDatalogger)
            {
                ReadRepRateFromDatalogger();
                readRepRateFromDatalogger = false;
            }
        }

        /// <summary>
        /// Fills the amplifier rep-rate list from the lookup table. When lut is 1, the "?LOOKUP
        /// REPRATES" reply is split on ", " and " and ". Each entry is either a bare rate or
        /// rate:count, and a count of 1 shows as the bare rate. Example: "100, 200:1 and 500:4"
        /// gives "100", "200" and "500:4 pulses". A failed read or a reply starting "Error" leaves
        /// the list unchanged.
        /// </summary>
        private void ReadRepRates()
        {
            if (lut == 1)
            {
                string commandStr = "?LOOKUP REPRATES";
                string response;
                if (dataLogger.iSerial.GetParam(commandStr, out response) && !response.StartsWith("Error"))
                {
                    string[] splitParamArray = { ", ", " and " };
                    string[] splitReps = response.Split(splitParamArray, StringSplitOptions.RemoveEmptyEntries);
                    amplifierRepRateComboBox.Items.Clear();
                    foreach (string rr in splitReps)
                    {
                        string[] splitRr = rr.Split(':');
                        if ((splitRr.Length == 1) || (splitRr[1] == "1"))
                            amplifierRepRateComboBox.Items.Add(splitRr[0]);
                        else if (splitRr.Length > 1)
                            amplifierRepRateComboBox.Items.Add(splitRr[0] + ":" + splitRr[1] + " pulses");
                        else
                            amplifierRepRateComboBox.Items.Add(rr);
                    }

                    onNewDataRunning = true;
                    SetAmplifierRepRateComboBox();
                    onNewDataRunning = false;

                }
            }
            else if (lut == 0)
            {
                amplifierRepRateComboBox.Items.Clear();
                amplifierRepRateComboBox.Items.Add("1000");
                onNewDataRunning = true;
                amplifierRepRateComboBox.SelectedIndex = 0;
                onNewDataRunning = false;
            }
        }

        /// <summary>
        /// Works out a usable amplifier rep rate, once, while lastValidAmplifierRepRate is still 0.
        /// "?MRR" is divided by 1000. If the result is above 50, the current amplifierRepRate is
        /// adopted rather than the value just read. Otherwise up to ten logged rows are scanned.
        /// Each row must have three space-separated fields, and the third is scaled the same way.
        /// The last row above 50 wins; for example, 200000 becomes 200.
        /// </summary>
        private void ReadRepRateFromDatalogger()
        {
            if (lastValidAmplifierRepRate == 0)
            {
                float datarecorderRepRate;
                bool read = dataLogger.iSerial.GetParam("?MRR",out datarecorderRepRate);
                if (read)
                {
                    datarecorderRepRate /= 1000;
                    if (datarecorderRepRate > 50)
                        lastValidAmplifierRepRate = amplifierRepRate;
                    else
                    {
                        string logRateResponse;
                        if (dataLogger.iSerial.GetParam("?MRR ROWS=10", out logRateResponse))
                        {
                            string[] splitRow = { "\r\n" };
                            string[] rr10 = logRateResponse.Split(splitRow, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string s in rr10)
                            {
                                string[] splitRr = s.Split(' ');
                                double repRate;
                                if ((splitRr.Length == 3) && double.TryParse(splitRr[2], out repRate))
                                {
                                    repRate /= 1000;
                                    if (repRate > 50)
                                        lastValidAmplifierRepRate = repRate;
                                }
                            }
                        }
                    }
                }

                // The output list is filled only once a rate above 50 has been found. A failed
                // "?MRR" read leaves 0, so nothing is filled.
                if (lastValidAmplifierRepRate > 50)
                    FillOutputRepRateComboBox();
            }
        }

        /// <summary>
        /// Extracts the head firmware major, minor and build numbers. The string is split on ','
        /// and ':', and each element is read as a key with the next element as its value. Only "HD"
        /// with a three-part dotted value is used. Example: "HD:1.2.34b" gives major 1, minor 2 and
        /// build 34. All three reset to 0 first, so a missing entry or a failed parse leaves 0.
        /// </summary>
        private void ParseFirmwareVersions(string versionString)
        {
            char[] splitChars1 = {',',':'};
            char[] splitChars2 = {'-',' '};
            string[] strArray1 = versionString.Split(splitChars1);
            string[] strArray2;
            int upper = strArray1.GetUpperBound(0);
            headMajor = 0;
            headMinor = 0;
            headBuild = 0;

            // The loop stops one short of the last element because every key needs a following
            // value at i+1.
            for (int i=0; i<upper; i++)
            {
                strArray1[i] = strArray1[i].Trim(splitChars2);
                strArray2 = strArray1[i+1].Trim(splitChars2).Split(new char[]{'.'});
                int buildIndex;
                if(strArray2.GetUpperBound(0) == 2)
                    buildIndex = 2;
                else if(strArray2.GetUpperBound(0) == 1)
                    buildIndex = 1;
                else
                    buildIndex = -1;

                // Removes every trailing non-digit from the last dotted part, so "34b" becomes
                // "34" and "7rc" becomes "7".
                if(buildIndex > 0)
                {
                    while ((strArray2[buildIndex].Length > 0) && (!Char.IsDigit(strArray2[buildIndex][strArray2[buildIndex].Length-1])))
                        strArray2[buildIndex] = strArray2[buildIndex].Substring(0, strArray2[buildIndex].Length-1);
                }

                switch (strArray1[i])
                {
                    case "HD":
                        // Major and minor lose at most one trailing non-digit each, unlike the
                        // loop above.
                        if(strArray2.GetUpperBound(0) == 2)
                        {
                            if(!Char.IsDigit(strArray2[0][strArray2[0].Length-1]))
                                strArray2[0] = strArray2[0].Substring(0, strArray2[0].Length-1);
                            if(!Char.IsDigit(strArray2[1][strArray2[1].Length-1]))
                                strArray2[1] = strArray2[1].Substring(0, strArray2[1].Length-1);

                            Int32.TryParse(strArray2[0], out headMajor);
                            Int32.TryParse(strArray2[1], out headMinor);
                            Int32.TryParse(strArray2[2], out headBuild);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the head PCBA revision from "?HV", using the same key-and-value scan as the
        /// firmware parser. For "HD", the first dotted part becomes headPcbaMajor. The second
        /// becomes headPcbaMinor only when there are exactly two parts. Example: "HD:AE.3" gives
        /// "AE" and "3". A failed read leaves both values as they were.
        /// </summary>
        private void ParseHardwareVersions()
        {
            string commandStr = "?HV";
            string returnString;
            if (dataLogger.iSerial.GetParam(commandStr, out returnString))
            {
                char[] splitChars1 = { ',', ':' };
                char[] splitChars2 = { '-', ' ' };
                string[] strArray1 = returnString.Split(splitChars1);
                string[] strArray2;
                int upper = strArray1.GetUpperBound(0);
                headPcbaMajor = "";
                headPcbaMinor = "";

                for (int i = 0; i < upper; i++)
                {
                    strArray1[i] = strArray1[i].Trim(splitChars2);
                    strArray2 = strArray1[i + 1].Trim(splitChars2).Split(new char[] { '.' });
                    int buildIndex;
                    if (strArray2.GetUpperBound(0) == 2)
                        buildIndex = 2;
                    else if (strArray2.GetUpperBound(0) == 1)
                        buildIndex = 1;
                    else
                        buildIndex = -1;

                    // With two parts the minor is the one trimmed, so "AE.B" leaves an empty
                    // minor, since its only character is a non-digit. The major, which is compared
                    // as a string in OnConnection, is not trimmed.
                    if (buildIndex > 0)
                    {
                        while ((strArray2[buildIndex].Length > 0) && (!Char.IsDigit(strArray2[buildIndex][strArray2[buildIndex].Length - 1])))
                            strArray2[buildIndex] = strArray2[buildIndex].Substring(0, strArray2[buildIndex].Length - 1);
                    }

                    switch (strArray1[i])
                    {
                        case "HD":
                            if (strArray2.GetLength(0) >= 1)
                                headPcbaMajor = strArray2[0];
                            if (strArray2.GetLength(0) == 2)
                                headPcbaMinor = strArray2[1];
                            break;
                    }
                }
            }
        }

        #endregion Form Interface
    }
}
