/*
 * Applies a batch of laser readings, received on a logger thread, to the controls of the main form
 * and then redraws the status of every temperature and beam servo. OnNewData first re-enters
 * itself on the UI thread through Invoke, then walks the batch, matching each reading's param key
 * in one long else-if chain. Settings such as rates, modes and on/off states are written straight
 * into their controls, while temperatures, set-points, drives and servo codes are kept in form
 * fields that persist from batch to batch. After the loop those fields become one text line and
 * LED per servo, are tallied into five counters, and are summed up in one status line and LED. The
 * batch timestamp, the optimization states shared with StartNextOptimization and the reconnect
 * flag on the data logger carry state into later calls.
 */
using System;
using System.Windows.Forms;
using DraveLia;
using CommsLibrary;
using BaseGui;
using DaytonaGui;

namespace AviaGuiLib
{
	public partial class AviaGuiForm : BaseGuiForm
	{
		/// <summary>
		/// Applies one batch of readings to the form, then rebuilds every servo line and the servo
		/// summary from the stored values. Called from the logger's thread, so the first step
		/// marshals the call onto the UI thread.
		/// </summary>
		public  void
		OnNewData(LogDataList paramsList)
		{
			// Holds the reading the loop is on; each branch reads its param key, dataValid flag
			// and numeric data, and the serial-number branch also reads and rewrites its text.
			LogData			data;

			// Invoke blocks the calling thread until the UI thread has run this same method with
			// the same list, so the batch is handled once, on the UI thread only.
			if (this.InvokeRequired == true)
			{
				// Invoking on a disposed form throws, so a batch arriving after the form is closed
				// is dropped.
				if (this.IsDisposed == false)
				{
					DataLogger.NewDataDelegate	newDataDelegate;
	
					newDataDelegate = new DataLogger.NewDataDelegate(OnNewData);
					// The list travels as the single element of the argument array, matching the
					// delegate's one parameter.
					this.Invoke(newDataDelegate, new object[] {paramsList});
				}
				// This return is required: without it the logger's thread would go on to touch the
				// controls itself after the UI thread had already handled the batch, so the batch
				// would run twice.
				return;
			}
			// A null batch changes nothing on screen; the servo counters and status lines keep
			// their previous values.
			if (paramsList == null)
			{
				return;
			}
			// Set for the whole update so other handlers can tell the controls are being changed
			// by incoming data and not by the user.
			onNewDataRunning = true;
			// The counters start from zero on every batch because the summary below counts each
			// servo once per call.
			servosSeeking = 0;
			servosLocked = 0;
			servosOpen = 0;
			servosFault = 0;
			servosOptimizing = 0;
	
			// Walks the linked list from first to last node. When a batch holds two readings for
			// the same key, the later one wins for every field and control below. A key that
			// matches no branch is ignored.
			for(var node = paramsList.First; node != null; node = node.Next)
			{
			    data = node.Value;
				// Readings older than the last batch shown are skipped so a late batch cannot
				// overwrite newer values. The data-viewer mode is exempt, since replayed data may
				// go back in time.
				if ((data.timeStamp < lastDataDisplayed) && (dataLogger.connectionMode != BaseGui.DataLogger.ConnectionModes.XmlRemote))
				{
					// A skipped reading changes neither the stored fields nor any control. The
					// servo lines after the loop are still redrawn, from the values kept from
					// earlier batches.
					continue;
				}
				if (data.param == "HSN")
				{
					// Only a non-null text is checked. TrimSerialNumber runs before the
					// comparison, and its result is written back into the reading itself.
					if (data.text != null)
					{
						// A serial number that differs from the one connected, ignoring null and
						// "0", means a different laser answered. The reconnect flag set here makes
						// the form clear itself after this batch.
						data.text = dataLogger.sqlCe.TrimSerialNumber(data.text);
						if ((data.text != null) && (data.text != "0") && (data.text != dataLogger.serialNumber))
						{
							// Only the flag is set here; it is read again at the end of this
							// method, and nothing in this method clears it.
							dataLogger.reconnect = true;
						}
					}
				}
				else if (data.param == "DO")
				{
					if (data.dataValid == true)
					{
						// For five seconds after the diodes button is pressed, incoming diode
						// state is ignored so the button does not flip back before the laser has
						// acted.
						if ((DateTime.Now - diodeButtonTime).TotalSeconds > 5.0)
						{
							// Only exactly 1.0 and 0.0 change the display; any other valid value
							// leaves the LED, text and button as they were.
							if (data.data == 1.0)
							{
								diodesLed.State = Led.LedState.Green;
								diodesText.Text = "Diodes On";
								diodesButton.Text = "Switch Off";
								// The button is enabled on every definite reading, so it becomes
								// usable as soon as the laser reports a state.
								diodesButton.Enabled = true;
							}
							else if (data.data == 0.0)
							{
								diodesLed.State = Led.LedState.Off;
								diodesText.Text = "Diodes Off";
								diodesButton.Text = "Switch On";
								diodesButton.Enabled = true;
							}
						}
					}
				}
				else if (data.param == "PC")
				{
					// Same two-value rule as the diodes, but without the five-second hold after a
					// button press.
					if (data.dataValid == true)
					{
						if (data.data == 1.0)
						{
							pulsingLed.State = Led.LedState.Green;
							pulsingText.Text = "Pulsing On";
							pulsingButton.Text = "Switch Off";
							pulsingButton.Enabled = true;
						}
						else if (data.data == 0.0)
						{
							pulsingLed.State = Led.LedState.Off;
							pulsingText.Text = "Pulsing Off";
							pulsingButton.Text = "Switch On";
							pulsingButton.Enabled = true;
						}
					}
				}
				else if (data.param == "RR")
				{
					// While the user holds the mouse on this up-down, readings are not applied, so
					// the value does not jump under the pointer. The same rule applies to current,
					// burst pulses and pulse energy.
					if ((data.dataValid == true) && (data.data >= 0) && (repRateUpDownMouseDown == false))
					{
						// Setting Value outside Minimum..Maximum throws in NumericUpDown, so
						// out-of-range readings are dropped and the control keeps its last value.
						if ((data.data >= (float)repRateUpDown.Minimum) && (data.data <= (float)repRateUpDown.Maximum))
						{
							// The cast truncates, so 12.7 is shown as 12.
							repRateUpDown.Value = (int)data.data;
							// A negative or out-of-range reading changes neither Value nor
							// Enabled.
							repRateUpDown.Enabled = true;
						}
					}
				}
				else if (data.param == "CPT")
				{
					if ((data.dataValid == true) && (data.data >= 0) && (currentUpDownMouseDown == false))
					{
						if ((data.data >= (float)currentUpDown.Minimum) && (data.data <= (float)currentUpDown.Maximum))
						{
							// Cast to decimal rather than int, so the fraction is kept, unlike the
							// repetition-rate control.
							currentUpDown.Value = (decimal)data.data;
							currentUpDown.Enabled = true;
						}
					}
				}
				else if (data.param == "C")
				{
					if (data.dataValid == true)
					{
						// Two decimals are shown, e.g. 3.456 becomes "Current = 3.46 A". An
						// invalid reading keeps the previous text.
						currentText.Text = "Current = " + data.data.ToString("f2") + " A";
					}
				}
				else if (data.param == "PM")
				{
					if (data.dataValid == true)
					{
						// The reading is used as a zero-based item index. A value at or past the
						// item count clears the selection. A negative value is not filtered here;
						// SelectedIndex only accepts -1 and up.
						if (data.data < pulseModeComboBox.Items.Count)
						{
							// The cast truncates toward zero, so 1.9 selects item 1. With three
							// items, 2.5 passes the < 3 test and selects item 2.
							pulseModeComboBox.SelectedIndex = (int)data.data;
						}
						else
						{
							pulseModeComboBox.SelectedIndex = -1;
						}
						// Enabled even when the selection was cleared, so the user can still pick
						// a mode after an unrecognised reading.
						pulseModeComboBox.Enabled = true;
					}
				}
				else if (data.param == "TM")
				{
					if (data.dataValid == true)
					{
						if (data.data < triggerModeComboBox.Items.Count)
						{
							// Same mapping as the pulse mode: the reading is a zero-based index,
							// so 1 selects the second item.
							triggerModeComboBox.SelectedIndex = (int)data.data;
						}
						else
						{
							triggerModeComboBox.SelectedIndex = -1;
						}
						triggerModeComboBox.Enabled = true;
					}
				}
				else if (data.param == "PD")
				{
					if (data.dataValid == true)
					{
						// This mode is one-based, so 1 selects item 0 and 0 clears the selection
						// (index -1). The test uses <= because a reading equal to the item count
						// still maps to the last item.
						if (data.data <= controlModeComboBox.Items.Count)
						{
							// With three items, 3 selects index 2, 1 selects index 0 and 0 gives
							// -1. A reading of 4 fails the test and also gives -1.
							controlModeComboBox.SelectedIndex = (int)data.data - 1;
						}
						else
						{
							controlModeComboBox.SelectedIndex = -1;
						}
						controlModeComboBox.Enabled = true;
					}
				}
				else if (data.param == "BP")
				{
					// Unlike the rate and current branches, there is no separate >= 0 test here;
					// the control's Minimum bound alone filters low values.
					if ((data.dataValid == true) && (pulsesUpDownMouseDown == false))
					{
						if ((data.data >= (float)pulsesUpDown.Minimum) && (data.data <= (float)pulsesUpDown.Maximum))
						{
							// Truncated to int as for the repetition rate, so 7.9 is shown as 7.
							pulsesUpDown.Value = (int)data.data;
							pulsesUpDown.Enabled = true;
						}
					}
				}
				else if (data.param == "PDAC")
				{
					if (data.dataValid == true)
					{
						// Only exactly 1.0 checks the box; any other valid value, such as 2,
						// unchecks it.
						pdacCheckBox.Checked = data.data == 1.0 ? true : false;
						pdacCheckBox.Enabled = true;
					}
				}
				else if (data.param == "TOMAX")
				{
					// Unlike the settings above, an invalid or out-of-range reading here resets
					// the control to 0, not the last value. This holds for every TOMAX through RTO
					// field.
					if ((data.dataValid == true) && (data.data >= (float)toMaxUpDown.Minimum) && (data.data <= (float)toMaxUpDown.Maximum))
					{
						toMaxUpDown.Value = (decimal)data.data;
					}
					else
					{
						// None of the TOMAX through RTO branches sets Enabled, so these controls
						// keep whatever enabled state they already have.
						toMaxUpDown.Value = 0;
					}
				}
				else if (data.param == "TOMIN")
				{
					if ((data.dataValid == true) && (data.data >= (float)toMinUpDown.Minimum) && (data.data <= (float)toMinUpDown.Maximum))
					{
						toMinUpDown.Value = (decimal)data.data;
					}
					else
					{
						toMinUpDown.Value = 0;
					}
				}
				else if (data.param == "DT1")
				{
					if ((data.dataValid == true) && (data.data >= (float)dt1UpDown.Minimum) && (data.data <= (float)dt1UpDown.Maximum))
					{
						dt1UpDown.Value = (decimal)data.data;
					}
					else
					{
						dt1UpDown.Value = 0;
					}
				}
				else if (data.param == "DT2")
				{
					if ((data.dataValid == true) && (data.data >= (float)dt2UpDown.Minimum) && (data.data <= (float)dt2UpDown.Maximum))
					{
						dt2UpDown.Value = (decimal)data.data;
					}
					else
					{
						dt2UpDown.Value = 0;
					}
				}
				else if (data.param == "DTO1")
				{
					if ((data.dataValid == true) && (data.data >= (float)dto1UpDown.Minimum) && (data.data <= (float)dto1UpDown.Maximum))
					{
						dto1UpDown.Value = (decimal)data.data;
					}
					else
					{
						dto1UpDown.Value = 0;
					}
				}
				else if (data.param == "DTO2")
				{
					if ((data.dataValid == true) && (data.data >= (float)dto2UpDown.Minimum) && (data.data <= (float)dto2UpDown.Maximum))
					{
						dto2UpDown.Value = (decimal)data.data;
					}
					else
					{
						dto2UpDown.Value = 0;
					}
				}
				else if (data.param == "RS1")
				{
					if ((data.dataValid == true) && (data.data >= (float)rs1UpDown.Minimum) && (data.data <= (float)rs1UpDown.Maximum))
					{
						rs1UpDown.Value = (decimal)data.data;
					}
					else
					{
						rs1UpDown.Value = 0;
					}
				}
				else if (data.param == "RS2")
				{
					if ((data.dataValid == true) && (data.data >= (float)rs2UpDown.Minimum) && (data.data <= (float)rs2UpDown.Maximum))
					{
						rs2UpDown.Value = (decimal)data.data;
					}
					else
					{
						rs2UpDown.Value = 0;
					}
				}
				else if (data.param == "RTO")
				{
					if ((data.dataValid == true) && (data.data >= (float)rtoUpDown.Minimum) && (data.data <= (float)rtoUpDown.Maximum))
					{
						rtoUpDown.Value = (decimal)data.data;
					}
					else
					{
						rtoUpDown.Value = 0;
					}
				}
				else if (data.param == "PEON")
				{
					// Only exactly 1.0 checks the box, but any valid reading enables it.
					if (data.dataValid == true)
					{
						if (data.data == 1.0)
						{
							pulseEnergyControlCheckBox.Checked = true;
						}
						else
						{
							pulseEnergyControlCheckBox.Checked = false;
						}
						pulseEnergyControlCheckBox.Enabled = true;
					}
				}
				else if (data.param == "PEP")
				{
					// The mouse check wraps the whole branch, so while the user holds the control
					// neither a valid reading nor the fallback of 100 is applied.
					if (pulseEnergyUpDownMouseDown == false)
					{
						if ((data.dataValid == true) && (data.data >= (float)pulseEnergyControlUpDown.Minimum) && (data.data <= (float)pulseEnergyControlUpDown.Maximum))
						{
							pulseEnergyControlUpDown.Value = (decimal)data.data;
						}
						else
						{
							// An invalid or out-of-range pulse-energy reading shows 100, unless
							// the user is holding the control.
							pulseEnergyControlUpDown.Value = 100;
						}
					}
				}
				else if (data.param == "DOP")
				{
					// Optimization state machine, repeated per optimizer. A 1 moves Starting or
					// Idle to Running; a 1 while Idle means the laser began on its own, so the
					// button offers Cancel. A 0 moves Running to Idle and starts the next queued
					// optimization; a 0 while Cancelling moves to Idle without starting the next
					// one.
					if (data.dataValid == true)
					{
						// The ThermaTrack branch never enables its own button; that is done after
						// the loop when thermaTrackInstalled is set. States such as Pending, and
						// readings other than 0 and 1, leave the state as it is.
						if ((data.data == 0.0) && (thermaTrackOptimization == optimizationStatus.Running))
						{
							thermaTrackOptimizeButton.Text = "Optimize";
							thermaTrackOptimization = optimizationStatus.Idle;
							// The button text and state are already back at Optimize and Idle when
							// StartNextOptimization runs.
							StartNextOptimization();
						}
						else if ((data.data == 1.0) && (thermaTrackOptimization == optimizationStatus.Starting))
						{
							thermaTrackOptimization = optimizationStatus.Running;
						}
						else if ((data.data == 1.0) && (thermaTrackOptimization == optimizationStatus.Idle))
						{
							thermaTrackOptimizeButton.Text = "Cancel";
							thermaTrackOptimization = optimizationStatus.Running;
						}
						else if ((data.data == 0.0) && (thermaTrackOptimization == optimizationStatus.Cancelling))
						{
							// Going from Cancelling to Idle leaves the button text unchanged.
							thermaTrackOptimization = optimizationStatus.Idle;
						}
					}
				}
				else if (data.param == "D1O")
				{
					if (data.dataValid == true)
					{
						if ((data.data == 0.0) && (diode1Optimization == optimizationStatus.Running))
						{
							diode1OptimizeButton.Text = "Optimize";
							diode1Optimization = optimizationStatus.Idle;
							StartNextOptimization();
						}
						else if ((data.data == 1.0) && (diode1Optimization == optimizationStatus.Starting))
						{
							diode1Optimization = optimizationStatus.Running;
						}
						else if ((data.data == 1.0) && (diode1Optimization == optimizationStatus.Idle))
						{
							diode1OptimizeButton.Text = "Cancel";
							diode1Optimization = optimizationStatus.Running;
						}
						else if ((data.data == 0.0) && (diode1Optimization == optimizationStatus.Cancelling))
						{
							diode1Optimization = optimizationStatus.Idle;
						}
						// For the diode and crystal optimizers, the button is enabled on every
						// valid reading, whether or not a transition was made.
						diode1OptimizeButton.Enabled = true;
					}
				}
				else if (data.param == "D2O")
				{
					if (data.dataValid == true)
					{
						if ((data.data == 0.0) && (diode2Optimization == optimizationStatus.Running))
						{
							diode2OptimizeButton.Text = "Optimize";
							diode2Optimization = optimizationStatus.Idle;
							StartNextOptimization();
						}
						else if ((data.data == 1.0) && (diode2Optimization == optimizationStatus.Starting))
						{
							diode2Optimization = optimizationStatus.Running;
						}
						else if ((data.data == 1.0) && (diode2Optimization == optimizationStatus.Idle))
						{
							diode2OptimizeButton.Text = "Cancel";
							diode2Optimization = optimizationStatus.Running;
						}
						else if ((data.data == 0.0) && (diode2Optimization == optimizationStatus.Cancelling))
						{
							diode2Optimization = optimizationStatus.Idle;
						}
						diode2OptimizeButton.Enabled = true;
					}
				}
				else if (data.param == "D3O")
				{
					if (data.dataValid == true)
					{
						if ((data.data == 0.0) && (diode3Optimization == optimizationStatus.Running))
						{
							diode3OptimizeButton.Text = "Optimize";
							diode3Optimization = optimizationStatus.Idle;
							StartNextOptimization();
						}
						else if ((data.data == 1.0) && (diode3Optimization == optimizationStatus.Starting))
						{
							diode3Optimization = optimizationStatus.Running;
						}
						else if ((data.data == 1.0) && (diode3Optimization == optimizationStatus.Idle))
						{
							diode3OptimizeButton.Text = "Cancel";
							diode3Optimization = optimizationStatus.Running;
						}
						else if ((data.data == 0.0) && (diode3Optimization == optimizationStatus.Cancelling))
						{
							diode3Optimization = optimizationStatus.Idle;
						}
						diode3OptimizeButton.Enabled = true;
					}
				}
				else if (data.param == "D4O")
				{
					if (data.dataValid == true)
					{
						if ((data.data == 0.0) && (diode4Optimization == optimizationStatus.Running))
						{
							diode4OptimizeButton.Text = "Optimize";
							diode4Optimization = optimizationStatus.Idle;
							StartNextOptimization();
						}
						else if ((data.data == 1.0) && (diode4Optimization == optimizationStatus.Starting))
						{
							diode4Optimization = optimizationStatus.Running;
						}
						else if ((data.data == 1.0) && (diode4Optimization == optimizationStatus.Idle))
						{
							diode4OptimizeButton.Text = "Cancel";
							diode4Optimization = optimizationStatus.Running;
						}
						else if ((data.data == 0.0) && (diode4Optimization == optimizationStatus.Cancelling))
						{
							diode4Optimization = optimizationStatus.Idle;
						}
						diode4OptimizeButton.Enabled = true;
					}
				}
				else if (data.param == "SHGO")
				{
					if (data.dataValid == true)
					{
						if ((data.data == 0.0) && (shgOptimization == optimizationStatus.Running))
						{
							shgOptimizeButton.Text = "Optimize";
							shgOptimization = optimizationStatus.Idle;
							StartNextOptimization();
						}
						else if ((data.data == 1.0) && (shgOptimization == optimizationStatus.Starting))
						{
							shgOptimization = optimizationStatus.Running;
						}
						else if ((data.data == 1.0) && (shgOptimization == optimizationStatus.Idle))
						{
							shgOptimizeButton.Text = "Cancel";
							shgOptimization = optimizationStatus.Running;
						}
						else if ((data.data == 0.0) && (shgOptimization == optimizationStatus.Cancelling))
						{
							shgOptimization = optimizationStatus.Idle;
						}
						shgOptimizeButton.Enabled = true;
					}
				}
				else if (data.param == "THGO")
				{
					if (data.dataValid == true)
					{
						if ((data.data == 0.0) && (thgOptimization == optimizationStatus.Running))
						{
							// THG and FHG share one button, so whichever of the two reports last
							// sets its text.
							thgFhgOptimizeButton.Text = "Optimize";
							thgOptimization = optimizationStatus.Idle;
							StartNextOptimization();
						}
						else if ((data.data == 1.0) && (thgOptimization == optimizationStatus.Starting))
						{
							thgOptimization = optimizationStatus.Running;
						}
						else if ((data.data == 1.0) && (thgOptimization == optimizationStatus.Idle))
						{
							thgFhgOptimizeButton.Text = "Cancel";
							thgOptimization = optimizationStatus.Running;
						}
						else if ((data.data == 0.0) && (thgOptimization == optimizationStatus.Cancelling))
						{
							thgOptimization = optimizationStatus.Idle;
						}
						// Either the THG or the FHG reading enables the shared button.
						thgFhgOptimizeButton.Enabled = true;
					}
				}
				else if (data.param == "FHGO")
				{
					if (data.dataValid == true)
					{
						if ((data.data == 0.0) && (fhgOptimization == optimizationStatus.Running))
						{
							thgFhgOptimizeButton.Text = "Optimize";
							fhgOptimization = optimizationStatus.Idle;
							StartNextOptimization();
						}
						else if ((data.data == 1.0) && (fhgOptimization == optimizationStatus.Starting))
						{
							fhgOptimization = optimizationStatus.Running;
						}
						else if ((data.data == 1.0) && (fhgOptimization == optimizationStatus.Idle))
						{
							thgFhgOptimizeButton.Text = "Cancel";
							fhgOptimization = optimizationStatus.Running;
						}
						else if ((data.data == 0.0) && (fhgOptimization == optimizationStatus.Cancelling))
						{
							fhgOptimization = optimizationStatus.Idle;
						}
						thgFhgOptimizeButton.Enabled = true;
					}
				}
				else if (data.param == "EXTP")
				{
					// Unlike most readings, an invalid EXTP changes the display, to N/C, rather
					// than keeping the last value.
					if (data.dataValid == true)
					{
						externalPowerText.Text = "External Power = " + data.data.ToString("f2") + " W";
					}
					else
					{
						externalPowerText.Text = "External Power = N/C";
					}
				}
				else if (data.param == "UP" || data.param == "GP")
				{
					// UP and GP share one display routine, so whichever comes later in the batch
					// is the one left on screen. The same holds for UE and GE below.
					if (data.dataValid == true)
					{
						DisplayInternalPower(data.data);
					}
				}
				else if (data.param == "UE" || data.param == "GE")
				{
					if (data.dataValid == true)
					{
						DisplayPulseEnergy(data.data);
					}
				}
				else if (data.param == "MD")
				{
					if (data.dataValid == true)
					{
						// f0 rounds to a whole number, so 41.6 shows as "ThermaTrack = 42". An
						// invalid reading keeps the previous text.
						thermaTrackText.Text = "ThermaTrack = " + data.data.ToString("f0");
					}
				}
				else if (data.param == "LRT" || data.param == "LR1T")
				{
					if (data.dataValid == true)
					{
						// Temperatures, set-points, drives and servo states are only stored here.
						// They are shown once after the loop, so a batch that only updates the
						// set-point still redraws the whole line.
						laserRod1Temp = data.data;
						// The graph button is enabled by a valid temperature only, not by the
						// set-point, drive or status readings.
						laserRod1GraphButton.Enabled = true;
					}
				}
				else if (data.param == "LRST" || data.param == "LR1ST")
				{
					if (data.dataValid == true)
					{
						// LRST and LR1ST store into the same rod-1 field; rod 2 has its own keys
						// and fields.
						laserRod1SetTemp = data.data;
					}
				}
				else if (data.param == "LRD" || data.param == "LR1D")
				{
					if (data.dataValid == true)
					{
						// Drives are truncated to int before storing, so 57.9 is kept as 57.
						laserRod1Drive = (int)data.data;
					}
				}
				else if (data.param == "LRSS" || data.param == "LR1SS")
				{
					if (data.dataValid == true)
					{
						// Status codes are truncated too, so 1.7 is stored as 1 and shows as
						// Locked after the loop.
						laserRod1ServoStatus = (int)data.data;
					}
				}
				else if (data.param == "LR2T")
				{
					if (data.dataValid == true)
					{
						// Rod-2 values are stored even when laserRod2Installed is false; only the
						// display after the loop checks that flag.
						laserRod2Temp = data.data;
						laserRod2GraphButton.Enabled = true;
					}
				}
				else if (data.param == "LR2ST")
				{
					if (data.dataValid == true)
					{
						laserRod2SetTemp = data.data;
					}
				}
				else if (data.param == "LR2D")
				{
					if (data.dataValid == true)
					{
						laserRod2Drive = (int)data.data;
					}
				}
				else if (data.param == "LR2SS")
				{
					if (data.dataValid == true)
					{
						laserRod2ServoStatus = (int)data.data;
					}
				}
				else if (data.param == "SHGT")
				{
					if (data.dataValid == true)
					{
						shgTemp = data.data;
						shgGraphButton.Enabled = true;
					}
				}
				else if (data.param == "SHGST")
				{
					if (data.dataValid == true)
					{
						shgSetTemp = data.data;
					}
				}
				else if (data.param == "SHGD")
				{
					if (data.dataValid == true)
					{
						shgDrive = (int)data.data;
					}
				}
				else if (data.param == "SHGSS")
				{
					if (data.dataValid == true)
					{
						shgServoStatus = (int)data.data;
					}
				}
				else if (data.param == "THGT")
				{
					if (data.dataValid == true)
					{
						// THG and FHG temperatures enable the same shared graph button.
						thgTemp = data.data;
						tghFhgGraphButton.Enabled = true;
					}
				}
				else if (data.param == "THGST")
				{
					if (data.dataValid == true)
					{
						thgSetTemp = data.data;
					}
				}
				else if (data.param == "THGD")
				{
					if (data.dataValid == true)
					{
						thgDrive = (int)data.data;
					}
				}
				else if (data.param == "THGSS")
				{
					if (data.dataValid == true)
					{
						thgServoStatus = (int)data.data;
					}
				}
				else if (data.param == "FHGT")
				{
					if (data.dataValid == true)
					{
						fhgTemp = data.data;
						tghFhgGraphButton.Enabled = true;
					}
				}
				else if (data.param == "FHGST")
				{
					if (data.dataValid == true)
					{
						fhgSetTemp = data.data;
					}
				}
				else if (data.param == "FHGD")
				{
					if (data.dataValid == true)
					{
						fhgDrive = (int)data.data;
					}
				}
				else if (data.param == "FHGSS")
				{
					if (data.dataValid == true)
					{
						fhgServoStatus = (int)data.data;
					}
				}
				else if (data.param == "D1T")
				{
					if (data.dataValid == true)
					{
						// For the diodes the drive keys are D1TD through D4TD, not the D suffix
						// the rods and crystals use.
						diode1Temp = data.data;
						diode1GraphButton.Enabled = true;
					}
				}
				else if (data.param == "D1ST")
				{
					if (data.dataValid == true)
					{
						diode1SetTemp = data.data;
					}
				}
				else if (data.param == "D1TD")
				{
					if (data.dataValid == true)
					{
						diode1Drive = (int)data.data;
					}
				}
				else if (data.param == "D1SS")
				{
					if (data.dataValid == true)
					{
						diode1ServoStatus = (int)data.data;
					}
				}
				else if (data.param == "D2T")
				{
					if (data.dataValid == true)
					{
						diode2Temp = data.data;
						diode2GraphButton.Enabled = true;
					}
				}
				else if (data.param == "D2ST")
				{
					if (data.dataValid == true)
					{
						diode2SetTemp = data.data;
					}
				}
				else if (data.param == "D2TD")
				{
					if (data.dataValid == true)
					{
						diode2Drive = (int)data.data;
					}
				}
				else if (data.param == "D2SS")
				{
					if (data.dataValid == true)
					{
						diode2ServoStatus = (int)data.data;
					}
				}
				else if (data.param == "D3T")
				{
					if (data.dataValid == true)
					{
						diode3Temp = data.data;
						diode3GraphButton.Enabled = true;
					}
				}
				else if (data.param == "D3ST")
				{
					if (data.dataValid == true)
					{
						diode3SetTemp = data.data;
					}
				}
				else if (data.param == "D3TD")
				{
					if (data.dataValid == true)
					{
						diode3Drive = (int)data.data;
					}
				}
				else if (data.param == "D3SS")
				{
					if (data.dataValid == true)
					{
						diode3ServoStatus = (int)data.data;
					}
				}
				else if (data.param == "D4T")
				{
					if (data.dataValid == true)
					{
						diode4Temp = data.data;
						diode4GraphButton.Enabled = true;
					}
				}
				else if (data.param == "D4ST")
				{
					if (data.dataValid == true)
					{
						diode4SetTemp = data.data;
					}
				}
				else if (data.param == "D4TD")
				{
					if (data.dataValid == true)
					{
						diode4Drive = (int)data.data;
					}
				}
				else if (data.param == "D4SS")
				{
					if (data.dataValid == true)
					{
						diode4ServoStatus = (int)data.data;
					}
				}
				else if (data.param == "BSE")
				{
					if (data.dataValid == true)
					{
						// Kept as a float so the PosiLock error can be compared with 0.05 after
						// the loop.
						beamServoError = data.data;
					}
				}
				else if (data.param == "THGCAL" || data.param == "FHGCAL" || data.param == "BSP")
				{
					if (data.dataValid == true)
					{
						// Three keys feed this one set-point, so whichever of them comes last in
						// the batch wins.
						beamSetPoint = data.data;
					}
				}
				else if (data.param == "THGCO" || data.param == "FHGCO" || data.param == "BSO")
				{
					if (data.dataValid == true)
					{
						// Truncated to int; after the loop only 0 counts as off, and any other
						// value is treated as on.
						beamServoOn = (int)data.data;
					}
				}
				else if (data.param == "SP")
				{
					if (data.dataValid == true)
					{
						// The spot number is not taken from the laser while a crystal shift is
						// running, so the shift's own spot is not overwritten in the middle of a
						// move.
						if (shiftCrystalThreadRunning == false)
						{
							// The reading is truncated to int before it is handed to
							// SetSpotNumber.
							SetSpotNumber((int)data.data);
						}
					}
				}
				else if (data.param == "SPH:$SP$")
				{
					// The crystal row written by this branch and the next one is chosen from
					// spotNumber as it stands when the reading is reached.
					if (data.dataValid == true)
					{
						// Rows are one-based by spot number: spot 3 is row index 2. This check
						// keeps the index below the row count but does not guard against
						// spotNumber being 0 or less.
						if (crystalListView.Items.Count >= spotNumber)
						{
							// Column 1 gets the position in the default float format, not with a
							// fixed number of decimals.
							crystalListView.Items[spotNumber - 1].SubItems[1].Text = data.data.ToString();
						}
					}
				}
				else if (data.param == "SPS:$SP$")
				{
					if (data.dataValid == true)
					{
						if (crystalListView.Items.Count >= spotNumber)
						{
							// Codes 0, 1 and 2 map to Good, Bad and Used. Any other value,
							// including a fraction such as 0.5, shows Unknown.
							if (data.data == 0)
							{
								crystalListView.Items[spotNumber - 1].SubItems[2].Text = "Good";
							}
							else if (data.data == 1)
							{
								crystalListView.Items[spotNumber - 1].SubItems[2].Text = "Bad";
							}
							else if (data.data == 2)
							{
								crystalListView.Items[spotNumber - 1].SubItems[2].Text = "Used";
							}
							else
							{
								crystalListView.Items[spotNumber - 1].SubItems[2].Text = "Unknown";
							}
						}
					}
				}
			}
			// Takes the batch's own timestamp, not the newest reading in it, as the cutoff for
			// skipping stale data next time.
			lastDataDisplayed = paramsList.timeStamp;
			// Rod 1, the SHG crystal and diode 1 are drawn without an installed check; each of the
			// other units tests a flag first.
			laserRod1Text1.Text = "Temperature = " + laserRod1Temp.ToString("f2") + " °C";
			// Drive is an int, so it prints without decimals, e.g. "Set-point = 25.00 °C, Drive =
			// 57".
			laserRod1Text2.Text = "Set-point = " + laserRod1SetTemp.ToString("f2") + " °C, Drive = " + laserRod1Drive.ToString();
			// Servo codes: 0 open, 1 locked, 2 seeking, 3 fault, 4 optimizing. Any other code
			// leaves the LED as it was and adds no status text or count.
			if (laserRod1ServoStatus == 0)
			{
				laserRod1Led.State = Led.LedState.Red;
				// The status is appended to the temperature line, giving e.g. "Temperature = 25.03
				// °C, Open".
				laserRod1Text1.Text += ", Open";
				servosOpen++;
			}
			else if (laserRod1ServoStatus == 1)
			{
				laserRod1Led.State = Led.LedState.Green;
				laserRod1Text1.Text += ", Locked";
				servosLocked++;
			}
			else if (laserRod1ServoStatus == 2)
			{
				laserRod1Led.State = Led.LedState.Red;
				laserRod1Text1.Text += ", Seeking";
				servosSeeking++;
			}
			else if (laserRod1ServoStatus == 3)
			{
				laserRod1Led.State = Led.LedState.Red;
				laserRod1Text1.Text += ", Fault!";
				servosFault++;
			}

			// When rod 2 is missing, only Text1 is replaced; Text2 and the LED keep what they
			// showed, and rod 2 adds nothing to the counts.
			if (laserRod2Installed == true)
			{
				laserRod2Text1.Text = "Temperature = " + laserRod2Temp.ToString("f2") + " °C";
				laserRod2Text2.Text = "Set-point = " + laserRod2SetTemp.ToString("f2") + " °C, Drive = " + laserRod2Drive.ToString();
				if (laserRod2ServoStatus == 0)
				{
					laserRod2Led.State = Led.LedState.Red;
					laserRod2Text1.Text += ", Open";
					servosOpen++;
				}
				else if (laserRod2ServoStatus == 1)
				{
					laserRod2Led.State = Led.LedState.Green;
					laserRod2Text1.Text += ", Locked";
					servosLocked++;
				}
				else if (laserRod2ServoStatus == 2)
				{
					laserRod2Led.State = Led.LedState.Red;
					laserRod2Text1.Text += ", Seeking";
					servosSeeking++;
				}
				else if (laserRod2ServoStatus == 3)
				{
					laserRod2Led.State = Led.LedState.Red;
					laserRod2Text1.Text += ", Fault!";
					servosFault++;
				}
			}
			else
			{
				laserRod2Text1.Text = "Not installed";
			}

			shgText1.Text = "Temperature = " + shgTemp.ToString("f2") + " °C";
			shgText2.Text = "Set-point = " + shgSetTemp.ToString("f2") + " °C, Drive = " + shgDrive.ToString();
			// SHG also handles code 4, optimizing, which the rod servos do not.
			if (shgServoStatus == 0)
			{
				shgLed.State = Led.LedState.Red;
				shgText1.Text += ", Open";
				servosOpen++;
			}
			else if (shgServoStatus == 1)
			{
				// SHG, THG, FHG and the diodes show Pending while their optimization is queued;
				// the rod servos have no such text.
				shgLed.State = Led.LedState.Green;
				// A servo that is locked but has an optimization queued shows as Pending, yet
				// still counts as locked.
				if (shgOptimization == optimizationStatus.Pending)
				{
					shgText1.Text += ", Pending";
				}
				else
				{
					shgText1.Text += ", Locked";
				}
				servosLocked++;
			}
			else if (shgServoStatus == 2)
			{
				shgLed.State = Led.LedState.Red;
				shgText1.Text += ", Seeking";
				servosSeeking++;
			}
			else if (shgServoStatus == 3)
			{
				shgLed.State = Led.LedState.Red;
				shgText1.Text += ", Fault!";
				servosFault++;
			}
			else if (shgServoStatus == 4)
			{
				shgLed.State = Led.LedState.Red;
				shgText1.Text += ", Optimizing";
				servosOptimizing++;
			}

			// FHG takes priority over THG. When both flags are set, only the FHG values are drawn
			// and counted, and the shared group box is titled FHG.
			if (fhgInstalled == true)
			{
				thgFhgText1.Text = "Temperature = " + fhgTemp.ToString("f2") + " °C";
				thgFhgText2.Text = "Set-point = " + fhgSetTemp.ToString("f2") + " °C, Drive = " + fhgDrive.ToString();
				// The order of tests matters here. Open, fault and optimizing come first; then an
				// active dither run shows Dithering and counts as locked, before the plain locked
				// and seeking codes are checked.
				if (fhgServoStatus == 0)
				{
					thgFhgLed.State = Led.LedState.Red;
					thgFhgText1.Text += ", Open";
					servosOpen++;
				}
				else if (fhgServoStatus == 3)
				{
					thgFhgLed.State = Led.LedState.Red;
					thgFhgText1.Text += ", Fault!";
					servosFault++;
				}
				else if (fhgServoStatus == 4)
				{
					thgFhgLed.State = Led.LedState.Red;
					thgFhgText1.Text += ", Optimizing";
					servosOptimizing++;
				}
				else if ((fhgDitherForm != null) && (fhgDitherForm.threadRunning == true))
				{
					thgFhgLed.State = Led.LedState.Green;
					thgFhgText1.Text += ", Dithering";
					servosLocked++;
				}
				else if (fhgServoStatus == 1)
				{
					thgFhgLed.State = Led.LedState.Green;
					if (fhgOptimization == optimizationStatus.Pending)
					{
						thgFhgText1.Text += ", Pending";
					}
					else
					{
						thgFhgText1.Text += ", Locked";
					}
					servosLocked++;
				}
				else if (fhgServoStatus == 2)
				{
					thgFhgLed.State = Led.LedState.Red;
					thgFhgText1.Text += ", Seeking";
					servosSeeking++;
				}
				else if (fhgServoStatus == 5 || fhgServoStatus == 6 || fhgServoStatus == 7 || fhgServoStatus == 8)
				{
					// Codes 5 to 8 show PosiLock with a green LED but add to the optimizing count,
					// which does not turn the summary LED red.
					thgFhgLed.State = Led.LedState.Green;
					thgFhgText1.Text += ", PosiLock";
					servosOptimizing++;
				}
				// The title is set on every batch, so it follows whichever crystal is drawn.
				thgFhgGroupBox.Text = "FHG Temperature Servo";
			}
			else if (thgInstalled == true)
			{
				thgFhgText1.Text = "Temperature = " + thgTemp.ToString("f2") + " °C";
				thgFhgText2.Text = "Set-point = " + thgSetTemp.ToString("f2") + " °C, Drive = " + thgDrive.ToString();
				if (thgServoStatus == 0)
				{
					thgFhgLed.State = Led.LedState.Red;
					thgFhgText1.Text += ", Open";
					servosOpen++;
				}
				else if (thgServoStatus == 3)
				{
					thgFhgLed.State = Led.LedState.Red;
					thgFhgText1.Text += ", Fault!";
					servosFault++;
				}
				else if (thgServoStatus == 4)
				{
					thgFhgLed.State = Led.LedState.Red;
					thgFhgText1.Text += ", Optimizing";
					servosOptimizing++;
				}
				else if ((fhgDitherForm != null) && (fhgDitherForm.threadRunning == true))
				{
					thgFhgLed.State = Led.LedState.Green;
					thgFhgText1.Text += ", Dithering";
					servosLocked++;
				}
				else if ((thgServoStatus == 1) || (thgServoStatus == 8))
				{
					// This test also takes code 8, so for THG a code of 8 shows Locked and counts
					// as locked.
					thgFhgLed.State = Led.LedState.Green;
					if (thgOptimization == optimizationStatus.Pending)
					{
						thgFhgText1.Text += ", Pending";
					}
					else
					{
						thgFhgText1.Text += ", Locked";
					}
					servosLocked++;
				}
				else if (thgServoStatus == 2)
				{
					thgFhgLed.State = Led.LedState.Red;
					thgFhgText1.Text += ", Seeking";
					servosSeeking++;
				}
				else if (thgServoStatus == 5 || thgServoStatus == 6 || thgServoStatus == 7 || thgServoStatus == 8)
				{
					thgFhgLed.State = Led.LedState.Green;
					thgFhgText1.Text += ", PosiLock";
					servosOptimizing++;
				}
				thgFhgGroupBox.Text = "THG Temperature Servo";
			}
			else
			{
				// With neither crystal installed, the shared line shows Not installed and adds
				// nothing to the counts.
				thgFhgText1.Text = "Not installed";
			}

			diode1Text1.Text = "Temperature = " + diode1Temp.ToString("f2") + " °C";
			diode1Text2.Text = "Set-point = " + diode1SetTemp.ToString("f2") + " °C, Drive = " + diode1Drive.ToString();
			if (diode1ServoStatus == 0)
			{
				diode1Led.State = Led.LedState.Red;
				diode1Text1.Text += ", Open";
				servosOpen++;
			}
			else if (diode1ServoStatus == 1)
			{
				diode1Led.State = Led.LedState.Green;
				if (diode1Optimization == optimizationStatus.Pending)
				{
					diode1Text1.Text += ", Pending";
				}
				else
				{
					diode1Text1.Text += ", Locked";
				}
				servosLocked++;
			}
			else if (diode1ServoStatus == 2)
			{
				diode1Led.State = Led.LedState.Red;
				diode1Text1.Text += ", Seeking";
				servosSeeking++;
			}
			else if (diode1ServoStatus == 3)
			{
				diode1Led.State = Led.LedState.Red;
				diode1Text1.Text += ", Fault!";
				servosFault++;
			}
			else if (diode1ServoStatus == 4)
			{
				diode1Led.State = Led.LedState.Red;
				diode1Text1.Text += ", Optimizing";
				servosOptimizing++;
			}
			// Diodes 2 to 4 follow diode 1's pattern, each gated by its own installed flag.
			if (diode2Installed == true)
			{
				diode2Text1.Text = "Temperature = " + diode2Temp.ToString("f2") + " °C";
				diode2Text2.Text = "Set-point = " + diode2SetTemp.ToString("f2") + " °C, Drive = " + diode2Drive.ToString();
				if (diode2ServoStatus == 0)
				{
					diode2Led.State = Led.LedState.Red;
					diode2Text1.Text += ", Open";
					servosOpen++;
				}
				else if (diode2ServoStatus == 1)
				{
					diode2Led.State = Led.LedState.Green;
					if (diode2Optimization == optimizationStatus.Pending)
					{
						diode2Text1.Text += ", Pending";
					}
					else
					{
						diode2Text1.Text += ", Locked";
					}
					servosLocked++;
				}
				else if (diode2ServoStatus == 2)
				{
					diode2Led.State = Led.LedState.Red;
					diode2Text1.Text += ", Seeking";
					servosSeeking++;
				}
				else if (diode2ServoStatus == 3)
				{
					diode2Led.State = Led.LedState.Red;
					diode2Text1.Text += ", Fault!";
					servosFault++;
				}
				else if (diode2ServoStatus == 4)
				{
					diode2Led.State = Led.LedState.Red;
					diode2Text1.Text += ", Optimizing";
					servosOptimizing++;
				}
			}
			else
			{
				diode2Text1.Text = "Not installed";
			}
			if (diode3Installed == true)
			{
				diode3Text1.Text = "Temperature = " + diode3Temp.ToString("f2") + " °C";
				diode3Text2.Text = "Set-point = " + diode3SetTemp.ToString("f2") + " °C, Drive = " + diode3Drive.ToString();
				if (diode3ServoStatus == 0)
				{
					diode3Led.State = Led.LedState.Red;
					diode3Text1.Text += ", Open";
					servosOpen++;
				}
				else if (diode3ServoStatus == 1)
				{
					diode3Led.State = Led.LedState.Green;
					if (diode3Optimization == optimizationStatus.Pending)
					{
						diode3Text1.Text += ", Pending";
					}
					else
					{
						diode3Text1.Text += ", Locked";
					}
					servosLocked++;
				}
				else if (diode3ServoStatus == 2)
				{
					diode3Led.State = Led.LedState.Red;
					diode3Text1.Text += ", Seeking";
					servosSeeking++;
				}
				else if (diode3ServoStatus == 3)
				{
					diode3Led.State = Led.LedState.Red;
					diode3Text1.Text += ", Fault!";
					servosFault++;
				}
				else if (diode3ServoStatus == 4)
				{
					diode3Led.State = Led.LedState.Red;
					diode3Text1.Text += ", Optimizing";
					servosOptimizing++;
				}
			}
			else
			{
				diode3Text1.Text = "Not installed";
			}
			if (diode4Installed == true)
			{
				diode4Text1.Text = "Temperature = " + diode4Temp.ToString("f2") + " °C";
				diode4Text2.Text = "Set-point = " + diode4SetTemp.ToString("f2") + " °C, Drive = " + diode4Drive.ToString();
				if (diode4ServoStatus == 0)
				{
					diode4Led.State = Led.LedState.Red;
					diode4Text1.Text += ", Open";
					servosOpen++;
				}
				else if (diode4ServoStatus == 1)
				{
					diode4Led.State = Led.LedState.Green;
					if (diode4Optimization == optimizationStatus.Pending)
					{
						diode4Text1.Text += ", Pending";
					}
					else
					{
						diode4Text1.Text += ", Locked";
					}
					servosLocked++;
				}
				else if (diode4ServoStatus == 2)
				{
					diode4Led.State = Led.LedState.Red;
					diode4Text1.Text += ", Seeking";
					servosSeeking++;
				}
				else if (diode4ServoStatus == 3)
				{
					diode4Led.State = Led.LedState.Red;
					diode4Text1.Text += ", Fault!";
					servosFault++;
				}
				else if (diode4ServoStatus == 4)
				{
					diode4Led.State = Led.LedState.Red;
					diode4Text1.Text += ", Optimizing";
					servosOptimizing++;
				}
			}
			else
			{
				diode4Text1.Text = "Not installed";
			}
			if (posiLockInstalled == true)
			{
				// f4 shows four decimals, e.g. 0.01234 as 0.0123.
				posiLockText1.Text = "Position Error = " + beamServoError.ToString("f4");
				posiLockText2.Text = "Set-point = " + beamSetPoint.ToString("f4");
				// PosiLock has no status code; its state is worked out from beamServoOn, the
				// dither form's thread flag and the size of the error, in that order.
				if (beamServoOn == 0)
				{
					posiLockLed.State = Led.LedState.Red;
					posiLockText1.Text += ", Open";
					servosOpen++;
				}
				else if ((posiLockDitherForm != null) && (posiLockDitherForm.threadRunning == true))
				{
					posiLockLed.State = Led.LedState.Green;
					posiLockText1.Text += ", Dithering";
					servosLocked++;
				}
				else if (Math.Abs(beamServoError) <= 0.05)
				{
					// An error within ±0.05 counts as locked, so -0.04 gives Locked and 0.06 gives
					// Seeking.
					posiLockLed.State = Led.LedState.Green;
					posiLockText1.Text += ", Locked";
					servosLocked++;
				}
				else
				{
					posiLockLed.State = Led.LedState.Red;
					posiLockText1.Text += ", Seeking";
					servosSeeking++;
				}
			}
			else
			{
				posiLockText1.Text = "Not installed";
			}

			// The summary LED stays green while servos are optimizing, because only open, seeking
			// and faulted servos turn it red.
			if (servosOpen == 0 && servosSeeking == 0 && servosFault == 0)
			{
				servosLed.State = Led.LedState.Green;
			}
			else
			{
				servosLed.State = Led.LedState.Red;
			}
			// Gives the locked count even when it is 0; the other counts appear only when they are
			// not zero, e.g. "3 locked, 1 seeking".
			String status = servosLocked.ToString() + " locked";
			// The parts always appear in the fixed order locked, open, seeking, faulted,
			// optimizing.
			if (servosOpen != 0)
			{
				status += ", " + servosOpen.ToString() + " open";
			}
			if (servosSeeking != 0)
			{
				status += ", " + servosSeeking.ToString() + " seeking";
			}
			if (servosFault != 0)
			{
				status += ", " + servosFault.ToString() + " faulted";
			}
			if (servosOptimizing != 0)
			{
				status += ", " + servosOptimizing.ToString() + " optimizing";
			}
			// Worked example: 6 locked, 1 open and 1 optimizing gives "6 locked, 1 open, 1
			// optimizing", and the open servo turns the summary LED red.
			servosText.Text = status;

			// Because this runs after the loop, the button is enabled on every batch, even one
			// with no DOP reading.
			if (thermaTrackInstalled == true)
			{
				thermaTrackOptimizeButton.Enabled = true;
			}
			// Runs after every batch, including a batch in which every reading was skipped as
			// stale.
			StartReadSpotStatusThread();
			// Clearing happens after the display is built, so one batch from a different laser is
			// still shown before the form resets.
			if (dataLogger.reconnect == true)
			{
				ClearForm();
			}
			// Not reset if anything above throws, so the flag would stay set.
			onNewDataRunning = false;
		}
	}
}
