/*
 * Resets this form's controls, sets which of them can be seen or edited from the access level and
 * connection mode, and reacts to connection events from the DataLogger. ClearForm blanks every
 * indicator and locks the inputs. OnAccessLevelChange then shows, hides, locks or unlocks controls
 * and tab pages from the access level, dataLogger.connectionMode and the firmware numbers
 * dataLoggerMajor and dataLoggerMinor. OnConnection and OnPowerMeterConnection match DataLogger
 * delegate types and re-invoke themselves on the UI thread when called from another thread. On
 * connect, OnConnection parses the firmware version before any version test, may raise
 * accessLevel, and always ends by calling OnAccessLevelChange.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using DraveLia;
using BaseGui;
using Excel = Microsoft.Office.Interop.Excel;

namespace DaytonaGui
{
	public partial class DaytonaGuiForm : BaseGuiForm
	{
		/*=====================================================================*/
		protected override void ClearForm()
		{
			// The base reset runs first. Then every status text is blanked, every LED is set to
			// Off, command buttons are disabled and numeric inputs are made read-only, ready for
			// the next connection.
			base.ClearForm();

			statusText.Text = "";
			systemStartButton.Enabled = false;
			systemStopButton.Enabled = false;
			targetStateComboBox.Enabled = false;
			statusLed.State = DraveLia.Led.LedState.Off;
			faultAcknowledgeButton.Enabled = false;
			powerAmpCurrentPercentSetUpDown.ReadOnly = true;
			// The decimal constructor takes the low, mid and high words, the sign and the scale,
			// so (10, 0, 0, false, 1) is 10 scaled by one decimal place, a step of 1.0. This
			// control keeps that step while read-only; OnAccessLevelChange zeroes it only in
			// XmlRemote mode.
			powerAmpCurrentPercentSetUpDown.Increment = new decimal(10, 0, 0, false, 1); 
			pulsingLed.State = DraveLia.Led.LedState.Off;
			pulsingText.Text = "";
			pulsingButton.Enabled = false;
			pulsingButton.Text = "Switch On";
			shgText1.Text = "";
			shgText2.Text = "";
			shgOptimizeButton.Enabled = false;
			shgGraphButton.Enabled = false;
			shgLed.State = DraveLia.Led.LedState.Off;
			thgFhgText1.Text = "";
			thgFhgText2.Text = "";
			thgFhgOptimizeButton.Enabled = false;
			tghFhgGraphButton.Enabled = false;
			thgFhgLed.State = DraveLia.Led.LedState.Off;
			seedDiodeTempText1.Text = "";
			seedDiodeTempText2.Text = "";
			seedDiodeTempText3.Text = "";
			seedDiodeOptimizeButton.Enabled = false;
			seedDiodeTempGraphButton.Enabled = false;
			seedDiodeTempLed.State = DraveLia.Led.LedState.Off;
			fbgTempText1.Text = "";
			fbgTempText2.Text = "";
			fbgTempText3.Text = "";
			fbgOptimizeButton.Enabled = false;
			fbgTempGraphButton.Enabled = false;
			fbgTempLed.State = DraveLia.Led.LedState.Off;
			diode1TempText1.Text = "";
			diode1TempText2.Text = "";
			diode1TempText3.Text = "";
			diode1OptimizeButton.Enabled = false;
			diode1TempGraphButton.Enabled = false;
			diode1TempLed.State = DraveLia.Led.LedState.Off;
			diode1CurrentText1.Text = "";
			diode1CurrentGraphButton.Enabled = false;
			diode1CurrentLed.State = DraveLia.Led.LedState.Off;
			diode2TempText1.Text = "";
			diode2TempText2.Text = "";
			diode2TempText3.Text = "";
			diode2OptimizeButton.Enabled = false;
			diode2TempGraphButton.Enabled = false;
			diode2TempLed.State = DraveLia.Led.LedState.Off;
			diode2CurrentText1.Text = "";
			diode2CurrentGraphButton.Enabled = false;
			diode2CurrentLed.State = DraveLia.Led.LedState.Off;
			diode3TempText1.Text = "";
			diode3TempText2.Text = "";
			diode3TempText3.Text = "";
			diode3OptimizeButton.Enabled = false;
			diode3TempGraphButton.Enabled = false;
			diode3TempLed.State = DraveLia.Led.LedState.Off;
			diode3CurrentText1.Text = "";
			diode3CurrentGraphButton.Enabled = false;
			diode3CurrentLed.State = DraveLia.Led.LedState.Off;
			diode123CurrentGraphButton.Enabled = false;
			chillerTempText1.Text = "";
			chillerTempText3.Text = "";
			chillerTempGraphButton.Enabled = false;
			chillerTempLed.State = DraveLia.Led.LedState.Off;
			diode4CurrentText1.Text = "";
			diode4CurrentText2.Text = "";
			diode4CurrentText3.Text = "";
			diode4CurrentGraphButton.Enabled = false;
			diode4CurrentLed.State = DraveLia.Led.LedState.Off;
			baseplateTempText1.Text = "";
			baseplateTempGraphButton.Enabled = false;
			baseplateTempLed.State = DraveLia.Led.LedState.Off;
			humidityText.Text = "";
			humidityGraphButton.Enabled = false;
			humidityLed.State = DraveLia.Led.LedState.Off;
			faultsLed.State = DraveLia.Led.LedState.Off;
			faultsText.Text = "";
			// Rep rate and pulse width inputs start locked. OnConnection later chooses, from the
			// firmware version, whether the combo box or the up-down version of each is visible.
			repRateComboBox.Enabled = false;
			repRateUpDown.ReadOnly = true;
			// ReadOnly on an up-down control only blocks typing. A zero Increment also stops the
			// spin arrows from changing the value, so locked controls here set both.
			repRateUpDown.Increment = 0;
			pulseWidthComboBox.Enabled = false;
			pulseWidthUpDown.ReadOnly = true;
			pulseWidthUpDown.Increment = 0;
			internalTriggerUpDown.Enabled = false;
			shiftDownButton.Enabled = false;
			shiftSpecificButton.Enabled = false;
			shiftUpButton.Enabled = false;
			internalPowerText.Text = "";
			externalPowerText.Text = "";
			pulseEnergyText.Text = "";
			pulseModeComboBox.Enabled = false;
			currentPercentUpDown.Enabled = false;
			burstLengthUpDown.Enabled = false;
			pulseEditorButton.Enabled = false;
			crystalListView.Items.Clear();
			// The run and started flags for both reader threads are cleared. Any loop that checks
			// the run flags sees false, as FormClosing also arranges, and both threads are marked
			// as not started.
			runReadSpotStatusThread = false;
			startedReadSpotStatusThread = false;
			runStateNameThread = false;
			startedStateNameThread = false;
			// These flags are cleared so that no up-down control is still treated as held down by
			// the mouse after the reset.
			internalTriggerUpDownMouseDown = false;
			currentPercentUpDownMouseDown = false;
			repRateUpDownMouseDown = false;
			pulseWidthUpDownMouseDown = false;
			burstLengthUpDownMouseDown = false;
			shgSetUpDownMouseDown = false;
			thgFhgSetUpDownMouseDown = false;
			delay1UpDownMouseDown = false;
			delay2UpDownMouseDown = false;
			delay3UpDownMouseDown = false;
			quadcellDt1UpDownMouseDown = false;
			quadcellDt2UpDownMouseDown = false;
			quadcellW1UpDownMouseDown = false;
			quadcellW2UpDownMouseDown = false;
			photodiode1Led.State = DraveLia.Led.LedState.Off;
			photodiode2Led.State = DraveLia.Led.LedState.Off;
			photodiode3Led.State = DraveLia.Led.LedState.Off;
			photodiode4Led.State = DraveLia.Led.LedState.Off;
			photodiode5Led.State = DraveLia.Led.LedState.Off;
			photodiode1Button.Enabled = false;
			photodiode2Button.Enabled = false;
			photodiode3Button.Enabled = false;
			photodiode4Button.Enabled = false;
			photodiode5Button.Enabled = false;
			photodiode6Button.Enabled = false;
			photodiode1235Button.Enabled = false;
			pd5LatchLed.State = DraveLia.Led.LedState.Off;
			pd4LatchLed.State = DraveLia.Led.LedState.Off;
			pd3LatchLed.State = DraveLia.Led.LedState.Off;
			pd2LatchLed.State = DraveLia.Led.LedState.Off;
			pd1LatchLed.State = DraveLia.Led.LedState.Off;
			pd5ConditionLed.State = DraveLia.Led.LedState.Off;
			pd4ConditionLed.State = DraveLia.Led.LedState.Off;
			pd3ConditionLed.State = DraveLia.Led.LedState.Off;
			pd2ConditionLed.State = DraveLia.Led.LedState.Off;
			pd1ConditionLed.State = DraveLia.Led.LedState.Off;
			pd5EnableLed.State = DraveLia.Led.LedState.Off;
			pd4EnableLed.State = DraveLia.Led.LedState.Off;
			pd3EnableLed.State = DraveLia.Led.LedState.Off;
			pd2EnableLed.State = DraveLia.Led.LedState.Off;
			pd1EnableLed.State = DraveLia.Led.LedState.Off;
			// The seed up-down controls are locked the same way. OnAccessLevelChange only ever
			// re-locks this group and never unlocks it.
			sdspvUpDown.ReadOnly = true;
			sdspvUpDown.Increment = 0;
			sdpbvUpDown.ReadOnly = true;
			sdpbvUpDown.Increment = 0;
			sdcbvUpDown.ReadOnly = true;
			sdcbvUpDown.Increment = 0;
			sdpbvUpDown.ReadOnly = true;
			sdpbvUpDown.Increment = 0;
			sdppkvUpDown.ReadOnly = true;
			sdppkvUpDown.Increment = 0;
			sdcpkvUpDown.ReadOnly = true;
			sdcpkvUpDown.Increment = 0;
			sdpwvUpDown.ReadOnly = true;
			sdpwvUpDown.Increment = 0;
			sdparvUpDown.ReadOnly = true;
			sdparvUpDown.Increment = 0;
			sdpwrvUpDown.ReadOnly = true;
			sdpwrvUpDown.Increment = 0;
			sdspvUpDownMouseDown = false;
			sdpbvUpDownMouseDown = false;
			sdcbvUpDownMouseDown = false;
			sdppkvUpDownMouseDown = false;
			sdcpkvUpDownMouseDown = false;
			sdpwvUpDownMouseDown = false;
			sdparvUpDownMouseDown = false;
			sdpwrvUpDownMouseDown = false;
			// Setting Checked raises CheckedChanged synchronously. onNewDataRunning is therefore
			// true exactly while any handler for this change runs, and it is cleared right
			// afterwards so later user clicks see false.
			onNewDataRunning = true;
			pulseLevelingCheckBox.Checked = false;
			onNewDataRunning = false;
			pulseLevelingCheckBox.Enabled = false;
		}

		/*=====================================================================*/
		private void OnAccessLevelChange(AccessLevel newAccessLevel)
		{
			// Controls follow two thresholds. A level above Customer shows views and tabs, while
			// Service or higher is needed to edit settings and to see the target state picker.
			// Most editable settings are also locked whenever the link is XmlRemote, at any level.
			// Each tab page and combo item is added only if it is missing, so the method can run
			// again on every connection.
			targetStateComboBox.Visible = newAccessLevel >= AccessLevel.Service;
			// Double-click graph hints appear only above Customer. Setting an empty string removes
			// a tooltip that was set earlier.
			if (newAccessLevel > AccessLevel.Customer)
			{
				toolTip.SetToolTip(internalPowerText, "Double-click to view a graph");
				toolTip.SetToolTip(pulseEnergyText, "Double-click to view a graph");
			}
			else
			{
				toolTip.SetToolTip(internalPowerText, "");
				toolTip.SetToolTip(pulseEnergyText, "");
			}
			// The setpoint group boxes are visible only above Customer. Hiding a group does not
			// lock its controls; the ReadOnly rules below handle that separately.
			seedTemperatureGroupBox.Visible = newAccessLevel > AccessLevel.Customer;
			fbgTemperatureGroupBox.Visible = newAccessLevel > AccessLevel.Customer;
			diode1TemperatureGroupBox.Visible = newAccessLevel > AccessLevel.Customer;
			diode2TemperatureGroupBox.Visible = newAccessLevel > AccessLevel.Customer;
			diode3TemperatureGroupBox.Visible = newAccessLevel > AccessLevel.Customer;
			// The SHG and THG/FHG setpoints are locked only when two things hold together: the
			// user is at Customer or below, or the link is XmlRemote; and the firmware is 1.x with
			// minor below 61. At Customer level with firmware 1.55 both hold and the setpoints
			// lock. With firmware 1.61 the second fails, so they stay editable even at Customer
			// level.
			shgSetUpDown.ReadOnly = (newAccessLevel <= AccessLevel.Customer ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote) &&
				(dataLoggerMajor == 1 && dataLoggerMinor < 61);
			// THG/FHG copies SHG's state, so SHG's result alone decides both step sizes and both
			// LED tooltips below.
			thgFhgSetUpDown.ReadOnly = shgSetUpDown.ReadOnly;
			if (shgSetUpDown.ReadOnly)
			{
				shgSetUpDown.Increment = 0;
				thgFhgSetUpDown.Increment = 0;
				toolTip.SetToolTip(shgLed, "");
				toolTip.SetToolTip(thgFhgLed, "");
			}
			else
			{
				// decimal(1, 0, 0, false, 2) is 1 scaled by two places, a step of 0.01.
				shgSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
				thgFhgSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
				toolTip.SetToolTip(shgLed, "Click to open or close servo");
				toolTip.SetToolTip(thgFhgLed, "Click to open or close servo");
			}

			// currentTabPage is removed at Customer level and below and put back at index 2
			// otherwise. The Contains check stops a second copy from being added when this method
			// runs again at a higher level.
			if (newAccessLevel <= AccessLevel.Customer)
			{
				tabControl.TabPages.Remove(currentTabPage);
			}
			else
			{
				if (!tabControl.TabPages.Contains(currentTabPage))
				{
					tabControl.TabPages.Insert(2, currentTabPage);
				}
			}

			// Temperature and current setpoints unlock only at Service level or above on a link
			// that is not XmlRemote.
			seedDiodeTempSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			fbgTempSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			diode1TempSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			diode2TempSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			diode3TempSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			chillerTempSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;

			diode1CurrentSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			diode2CurrentSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			diode3CurrentSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			diode1RatedCurrentSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			diode2RatedCurrentSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			diode3RatedCurrentSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			// All twelve setpoint controls above share one condition, so seedDiodeTempSetUpDown's
			// state stands for the whole group. When unlocked, temperatures step by 0.1 and
			// currents by 0.01, and five temperature LEDs get the servo tooltip.
			if (seedDiodeTempSetUpDown.ReadOnly)
			{
				seedDiodeTempSetUpDown.Increment = 0;
				fbgTempSetUpDown.Increment = 0;
				diode1TempSetUpDown.Increment = 0;
				diode2TempSetUpDown.Increment = 0;
				diode3TempSetUpDown.Increment = 0;
				chillerTempSetUpDown.Increment = 0;

				diode1CurrentSetUpDown.Increment = 0;
				diode2CurrentSetUpDown.Increment = 0;
				diode3CurrentSetUpDown.Increment = 0;
				diode1RatedCurrentSetUpDown.Increment = 0;
				diode2RatedCurrentSetUpDown.Increment = 0;
				diode3RatedCurrentSetUpDown.Increment = 0;
				toolTip.SetToolTip(seedDiodeTempLed, "");
				toolTip.SetToolTip(fbgTempLed, "");
				toolTip.SetToolTip(diode1TempLed, "");
				toolTip.SetToolTip(diode2TempLed, "");
				toolTip.SetToolTip(diode3TempLed, "");
			}
			else
			{
				seedDiodeTempSetUpDown.Increment = new decimal(1, 0, 0, false, 1);
				fbgTempSetUpDown.Increment = new decimal(1, 0, 0, false, 1);
				diode1TempSetUpDown.Increment = new decimal(1, 0, 0, false, 1);
				diode2TempSetUpDown.Increment = new decimal(1, 0, 0, false, 1);
				diode3TempSetUpDown.Increment = new decimal(1, 0, 0, false, 1);
				chillerTempSetUpDown.Increment = new decimal(1, 0, 0, false, 1);

				diode1CurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
				diode2CurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
				diode3CurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
				diode1RatedCurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
				diode2RatedCurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
				diode3RatedCurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 2);
				toolTip.SetToolTip(seedDiodeTempLed, "Click to open or close servo");
				toolTip.SetToolTip(fbgTempLed, "Click to open or close servo");
				toolTip.SetToolTip(diode1TempLed, "Click to open or close servo");
				toolTip.SetToolTip(diode2TempLed, "Click to open or close servo");
				toolTip.SetToolTip(diode3TempLed, "Click to open or close servo");
			}

			// The power amplifier current needs Service level on a link that is not XmlRemote. Its
			// percent control is locked only in XmlRemote mode, so below Service the percent stays
			// editable while the current does not.
			powerAmpCurrentSetUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			powerAmpCurrentPercentSetUpDown.ReadOnly = dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			if (powerAmpCurrentSetUpDown.ReadOnly)
			{
				powerAmpCurrentSetUpDown.Increment = 0;
			}
			else
			{
				powerAmpCurrentSetUpDown.Increment = new decimal(1, 0, 0, false, 1);
			}
			if (powerAmpCurrentPercentSetUpDown.ReadOnly)
			{
				powerAmpCurrentPercentSetUpDown.Increment = 0;
			}
			else
			{
				powerAmpCurrentPercentSetUpDown.Increment = new decimal(10, 0, 0, false, 1);
			}
			// The pulse editor button depends only on firmware: any major above 1, or a minor of
			// 60 or more. Access level plays no part.
			pulseEditorButton.Visible = (dataLoggerMajor > 1) || (dataLoggerMinor >= 60);
			// "Internal Burst" is offered only at Service level or above. The Contains checks keep
			// the item from being added twice and skip removing it when it is absent.
			if (newAccessLevel >= AccessLevel.Service)
			{
				if (!pulseModeComboBox.Items.Contains("Internal Burst"))
				{
					pulseModeComboBox.Items.Add("Internal Burst");
				}
			}
			else
			{
				if (pulseModeComboBox.Items.Contains("Internal Burst"))
				{
					pulseModeComboBox.Items.Remove("Internal Burst");
				}
			}

			// The timing group boxes use the same above-Customer visibility threshold as the
			// setpoint groups.
			pulseTimingGroupBox.Visible = newAccessLevel > AccessLevel.Customer;
			quadcellTimingGroupBox.Visible = newAccessLevel > AccessLevel.Customer;
			internalTriggerUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			delay1UpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			delay2UpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			delay3UpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			quadcellDt1UpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			quadcellDt2UpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			quadcellW1UpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			quadcellW2UpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			// delay1UpDown stands for the whole timing group, including the internal trigger,
			// because all eight controls share the same condition. When unlocked they step by
			// whole units, since scale 0 gives a step of 1.
			if (delay1UpDown.ReadOnly)
			{
				internalTriggerUpDown.Increment = 0;
				delay1UpDown.Increment = 0;
				delay2UpDown.Increment = 0;
				delay3UpDown.Increment = 0;
				quadcellDt1UpDown.Increment = 0;
				quadcellDt2UpDown.Increment = 0;
				quadcellW1UpDown.Increment = 0;
				quadcellW2UpDown.Increment = 0;
			}
			else
			{
				internalTriggerUpDown.Increment = new decimal(1, 0, 0, false, 0);
				delay1UpDown.Increment = new decimal(1, 0, 0, false, 0);
				delay2UpDown.Increment = new decimal(1, 0, 0, false, 0);
				delay3UpDown.Increment = new decimal(1, 0, 0, false, 0);
				quadcellDt1UpDown.Increment = new decimal(1, 0, 0, false, 0);
				quadcellDt2UpDown.Increment = new decimal(1, 0, 0, false, 0);
				quadcellW1UpDown.Increment = new decimal(1, 0, 0, false, 0);
				quadcellW2UpDown.Increment = new decimal(1, 0, 0, false, 0);
			}

			// This tab is removed at Customer level and below, like the other restricted tabs.
			if (newAccessLevel <= AccessLevel.Customer)
			{
				tabControl.TabPages.Remove(photodiodeTabPage);
			}
			else
			{
				if (!tabControl.TabPages.Contains(photodiodeTabPage))
				{
					// The page goes back at index 3, right after currentTabPage at index 2. Tabs
					// are restored in ascending index order, so each index counts pages that are
					// already back in place.
					tabControl.TabPages.Insert(3, photodiodeTabPage);
				}
			}

			// Photodiode thresholds and gains follow the same Service-and-not-XmlRemote rule as
			// the other setpoints.
			photodiode1ThresholdUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			photodiode2ThresholdUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			photodiode3ThresholdUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			photodiode4ThresholdUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			photodiode5ThresholdUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			photodiode1GainUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			photodiode2GainUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			photodiode3GainUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			photodiode5GainUpDown.ReadOnly = newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote;
			// photodiode1ThresholdUpDown's state stands for all nine controls. When unlocked, the
			// photodiode 4 threshold steps by 0.01 and the other eight by 0.1.
			if (photodiode1ThresholdUpDown.ReadOnly)
			{
				photodiode1ThresholdUpDown.Increment = 0;
				photodiode2ThresholdUpDown.Increment = 0;
				photodiode3ThresholdUpDown.Increment = 0;
				photodiode4ThresholdUpDown.Increment = 0;
				photodiode5ThresholdUpDown.Increment = 0;
				photodiode1GainUpDown.Increment = 0;
				photodiode2GainUpDown.Increment = 0;
				photodiode3GainUpDown.Increment = 0;
				photodiode5GainUpDown.Increment = 0;
			}
			else
			{
				photodiode1ThresholdUpDown.Increment = new decimal(1, 0, 0, false, 1);
				photodiode2ThresholdUpDown.Increment = new decimal(1, 0, 0, false, 1);
				photodiode3ThresholdUpDown.Increment = new decimal(1, 0, 0, false, 1);
				photodiode4ThresholdUpDown.Increment = new decimal(1, 0, 0, false, 2);
				photodiode5ThresholdUpDown.Increment = new decimal(1, 0, 0, false, 1);
				photodiode1GainUpDown.Increment = new decimal(1, 0, 0, false, 1);
				photodiode2GainUpDown.Increment = new decimal(1, 0, 0, false, 1);
				photodiode3GainUpDown.Increment = new decimal(1, 0, 0, false, 1);
				photodiode5GainUpDown.Increment = new decimal(1, 0, 0, false, 1);
			}

			// The safety tab follows the same above-Customer rule and goes back at index 4.
			if (newAccessLevel <= AccessLevel.Customer)
			{
				tabControl.TabPages.Remove(safetyTabPage);
			}
			else
			{
				if (!tabControl.TabPages.Contains(safetyTabPage))
				{
					tabControl.TabPages.Insert(4, safetyTabPage);
				}
			}
			
			// The hint to toggle a photodiode safety circuit by clicking its enable LED appears
			// only at Service level on a link that is not XmlRemote; otherwise the tooltips are
			// cleared.
			if (newAccessLevel >= AccessLevel.Service && 
				dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote)
			{
				toolTip.SetToolTip(pd1EnableLed, "Click here to enable or disable the safety circuit for PD1");
				toolTip.SetToolTip(pd2EnableLed, "Click here to enable or disable the safety circuit for PD2");
				toolTip.SetToolTip(pd3EnableLed, "Click here to enable or disable the safety circuit for PD3");
				toolTip.SetToolTip(pd4EnableLed, "Click here to enable or disable the safety circuit for PD4");
				toolTip.SetToolTip(pd5EnableLed, "Click here to enable or disable the safety circuit for PD5");
			}
			else
			{
				toolTip.SetToolTip(pd1EnableLed, "");
				toolTip.SetToolTip(pd2EnableLed, "");
				toolTip.SetToolTip(pd3EnableLed, "");
				toolTip.SetToolTip(pd4EnableLed, "");
				toolTip.SetToolTip(pd5EnableLed, "");
			}

			// The seed tab is restored at index 6 under the same above-Customer rule.
			if (newAccessLevel <= AccessLevel.Customer)
			{
				tabControl.TabPages.Remove(seedTabPage);
			}
			else
			{
				if (!tabControl.TabPages.Contains(seedTabPage))
				{
					tabControl.TabPages.Insert(6, seedTabPage);
				}
			}

			// This branch only locks the seed controls. When the condition is false they keep
			// their earlier state, which ClearForm leaves read-only with a zero step.
			if (newAccessLevel < AccessLevel.Service ||
				dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote)
			{
				sdspvUpDown.ReadOnly = true;
				sdpbvUpDown.ReadOnly = true;
				sdcbvUpDown.ReadOnly = true;
				sdppkvUpDown.ReadOnly = true;
				sdcpkvUpDown.ReadOnly = true;
				sdpwvUpDown.ReadOnly = true;
				sdparvUpDown.ReadOnly = true;
				sdpwrvUpDown.ReadOnly = true;
				sdspvUpDown.Increment = 0;
				sdpbvUpDown.Increment = 0;
				sdcbvUpDown.Increment = 0;
				sdppkvUpDown.Increment = 0;
				sdcpkvUpDown.Increment = 0;
				sdpwvUpDown.Increment = 0;
				sdparvUpDown.Increment = 0;
				sdpwrvUpDown.Increment = 0;
			}

			// The tools tab uses the stricter Service threshold, unlike the other tabs, which need
			// only a level above Customer. It goes back at index 10.
			if (newAccessLevel < AccessLevel.Service)
			{
				tabControl.TabPages.Remove(toolsTabPage);
			}
			else
			{
				if (!tabControl.TabPages.Contains(toolsTabPage))
				{
					tabControl.TabPages.Insert(10, toolsTabPage);
				}
			}

		}
		/// <summary>
		/// Receives the power meter's connection state. It acts only on disconnect, showing N/C in
		/// externalPowerText, and leaves the text unchanged on connect. failedToOpen is passed on
		/// when marshalling but not otherwise read.
		/// </summary>
		private void OnPowerMeterConnection(bool connected, bool failedToOpen)
		{
			// Invoke runs this method again on the thread that owns the form, where InvokeRequired
			// is false. The IsDisposed check skips the call once the form is gone, because Invoke
			// on a disposed control throws.
			if (InvokeRequired)
			{
				if (!IsDisposed)
				{
					DataLogger.PowerMeterConnectionDelegate d =
						new DataLogger.PowerMeterConnectionDelegate(OnPowerMeterConnection);
					Invoke(d, new object[] { connected, failedToOpen });
				}
			}
			else
			{
				if (!connected)
				{
					externalPowerText.Text = "External Power = N/C";
				}
			}
		}
		/// <summary>
		/// The run flags are cleared before the lookup table forms are closed, so the reader
		/// threads are told to stop first.
		/// </summary>
		private void DaytonaGuiForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stop the service threads
			// This prevents us from accessing the same resources from two threads at the same time
			runReadSpotStatusThread = false;
			runStateNameThread = false;

			// Close all the lookup table forms
			while (lookupTableForms.Count > 0)
			{
				// Each pass closes the first remaining form. The loop ends only because closing a
				// form removes it from lookupTableForms; whatever does that removal must stay in
				// place, or this loop never finishes.
				lookupTableForms[0].Close();
			}
		}
		
		/// <summary>
		/// Receives the new connection state, port name and baud rate. portName and baudRate are
		/// used only to marshal the call back onto the UI thread.
		/// </summary>
		private void OnConnection(bool connected, string portName, int baudRate)
		{
			if (InvokeRequired)
			{
				if (!IsDisposed)
				{
					DataLogger.ConnectionDelegate d =
						new DataLogger.ConnectionDelegate(OnConnection);
					Invoke(d, new object[] { connected, portName, baudRate });
				}
			}
			else
			{
				// Software upgrade, crystal map and lookup table tools need a connection in a mode
				// other than XmlRemote or XmlDefault. The laser webpage needs XmlUpgraded or
				// XmlUpgradedUsb. Serial number changes are barred only in XmlRemote, and the
				// event log needs just a connection.
				softwareUpgradeButton.Enabled = connected &&
					dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote &&
					(dataLogger.connectionMode != DataLogger.ConnectionModes.XmlDefault);
				laserWebpageButton.Enabled = connected && ((dataLogger.connectionMode == DataLogger.ConnectionModes.XmlUpgraded) ||
					(dataLogger.connectionMode == DataLogger.ConnectionModes.XmlUpgradedUsb));
				crystalMapButton.Enabled = connected &&
					dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote &&
					(dataLogger.connectionMode != DataLogger.ConnectionModes.XmlDefault);
				lookupTableButton.Enabled = connected &&
					dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote &&
					(dataLogger.connectionMode != DataLogger.ConnectionModes.XmlDefault);
				changeSerialNumberButton.Enabled = connected && 
					dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote;
				eventLogButton.Enabled = connected;

				if (connected)
				{
					// Firmware is parsed first because the version tests below, and those in
					// OnAccessLevelChange, read dataLoggerMajor and dataLoggerMinor. Hardware
					// versions are parsed only when the ?HV query succeeds.
					ParseFirmwareVersions(dataLogger.softwareVersionString);
					string hardwareVersionString;
					if (dataLogger.iSerial.GetParam("?HV", out hardwareVersionString))
					{
						ParseHardwareVersions(hardwareVersionString);
					}
					// Controls are chosen by firmware. At minor 59 or above, or any major over 1,
					// both rep rate and pulse width use up-down controls. From 37 to 58, rep rate
					// uses the up-down and pulse width the combo. Below 37 both use combos. For
					// example, 1.45 fails the first test and passes the second, so repRateUpDown
					// and pulseWidthComboBox are shown.
					if ((dataLoggerMajor > 1) || (dataLoggerMinor >= 59))
					{
						repRateComboBox.Visible = false;
						repRateUpDown.Visible = true;
						pulseWidthComboBox.Visible = false;
						pulseWidthUpDown.Visible = true;
					}
					else if ((dataLoggerMajor > 1) || (dataLoggerMinor >= 37))
					{
						repRateComboBox.Visible = false;
						repRateUpDown.Visible = true;
						pulseWidthComboBox.Visible = true;
						pulseWidthUpDown.Visible = false;
					}
					else
					{
						repRateComboBox.Visible = true;
						repRateUpDown.Visible = false;
						pulseWidthComboBox.Visible = true;
						pulseWidthUpDown.Visible = false;
					}
					// The rep rate Minimum is raised to 100 only when this firmware test passes;
					// otherwise it is left as it was.
					if ((dataLoggerMajor > 1) || (dataLoggerMinor >= 0x56))
					{
						repRateUpDown.Minimum = 100;
					}
					// In the two XmlNeedAccess modes, the matching DataLogger call, Ethernet or
					// USB, is made to move to the XML link.
					if (dataLogger.connectionMode == DataLogger.ConnectionModes.XmlNeedAccess)
					{
						dataLogger.GoOnXmlEthernet();
					}
					else if (dataLogger.connectionMode == DataLogger.ConnectionModes.XmlNeedAccessUsb)
					{
						dataLogger.GoOnXmlUsb();
					}
					int mini;
					// miniFpgaBoard is true only when ?MINI reads back exactly 1; a failed query
					// or any other value sets it false. The |= keeps rereadParams true once it is
					// set, so it ends true if it already was or if either AddParam call returns
					// true.
					if (dataLogger.iSerial.GetParam("?MINI", out mini) && (mini == 1))
					{
						miniFpgaBoard = true;
						dataLogger.rereadParams |= dataLogger.sqlCe.AddParam(dataLogger.productID, "R1", "Divisor1",
							1, true);
						dataLogger.rereadParams |= dataLogger.sqlCe.AddParam(dataLogger.productID, "R2", "Divisor2",
							1, true);
					}
					else
					{
						miniFpgaBoard = false;
					}
					// Rep rates and pulse widths are read only after the mini-board check and its
					// parameter registration have run.
					ReadRepRates();
					ReadPulseWidths();
					int access;
					// A user at Customer level or below is raised to Service only when ?ACCESS
					// reads above 0 and DataLogger.connectedToIntranet is true. A higher level is
					// never lowered here.
					if ((accessLevel <= AccessLevel.Customer) &&
						dataLogger.iSerial.GetParam("?ACCESS", out access) &&
						(access > 0) &&
						DataLogger.connectedToIntranet)
					{
						accessLevel = AccessLevel.Service;
					}
					Text = "Daytona GUI for SN:" + dataLogger.serialNumber;
					// The harmonic servo group is labelled FHG for the FHG product and THG for
					// every other product.
					if (dataLogger.productID == SqlCeWrapper.Products.FHG)
					{
						thgFhgGroupBox.Text = "FHG Temperature Servo";
					}
					else
					{
						thgFhgGroupBox.Text = "THG Temperature Servo";
					}
				}
				else
				{
					Text = "Daytona GUI - Not Connected";
				}
				// This runs on both connect and disconnect, so permissions follow the current
				// connection mode, the firmware just parsed and any access level raised above.
				OnAccessLevelChange(accessLevel);
			}
		}
	}
}
