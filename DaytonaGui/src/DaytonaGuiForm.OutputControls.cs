/*
 * Forwards edits on the laser's output controls to the connected device through dataLogger, and
 * reports any setting the device refuses. Each numeric up-down pairs a ValueChanged handler with
 * MouseDown and MouseUp handlers that share a per-control bool. While the mouse is held on a
 * spinner, value changes send nothing, and MouseUp sends the final value once. The rep-rate and
 * pulse-width combo boxes use their DropDown and DropDownClosed events the same way. The shared
 * onNewDataRunning flag makes most change handlers do nothing, so code can set a control without
 * sending the value back. Pulse mode and pulsing are written, then read back and compared.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime;
using System.Windows.Forms;
using BaseGui;
using DraveLia;
using CommsLibrary;

#endregion

namespace DaytonaGui
{
	public partial class DaytonaGuiForm : BaseGuiForm
	{
        #region OLD

        /// <summary>
        /// Sends the selected combo index to the device as the pulse mode. Newer devices, and a
        /// database connection, take one PM command whose result is checked. Older devices take a
        /// TM and PC pair built from the index. The combo is set back to the mode read before the
        /// change when the device rejects a transaction, sends a non-empty reply, or reads back a
        /// different mode.
        /// </summary>
        internal void pulseModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedPulseMode = pulseModeComboBox.SelectedIndex;

			// Programmatic changes made while onNewDataRunning is true are ignored here, so
			// filling the combo from device data or reverting it does not send a command.
			if (!onNewDataRunning)
			{
				UseWaitCursor = true;

				// All commands below run while holding the serial mutex. If GetMutex returns
				// false, nothing is sent and only the wait cursor is set and cleared.
				if (dataLogger.iSerial.GetMutex())
				{
					// The read timeout is raised to at least 10000 for these transactions, and the
					// original value is restored before the mutex is released. A timeout that is
					// already 10000 or higher is left as it is.
					int readTimeout = dataLogger.iSerial.ReadTimeout;
						if (readTimeout < 10000)
							dataLogger.iSerial.ReadTimeout = 10000;

					// pulse mode introduced in laser 1.45 and firmware 1.49
					if ((dataLoggerMajor > 1) || (dataLoggerMinor >= 45) || (dataLogger.connectionMode == DataLogger.ConnectionModes.Database))
					{
						int oldPulseMode;

						// The current mode is read first so the combo can be set back to it on
						// failure. If this read fails, a message is shown but the combo keeps the
						// new, unsent selection.
						if (dataLogger.iSerial.GetParam("?PM", out oldPulseMode))
						{
							string reply;
							// A failed transaction and a transaction with a non-empty reply are
							// handled apart: the first shows a generic burst-mode hint, and the
							// second shows the device's own text.
							if (dataLogger.Transaction("PM=" + selectedPulseMode.ToString(), out reply))
							{
								// An empty reply (after trimming) counts as acceptance, but the
								// mode is still queried again to confirm that it took effect.
								if (reply.Trim() == "")
								{
									int newPulseMode;
									// A failed read-back counts as a mismatch, just like a
									// read-back value that differs from the selected index.
									if (!dataLogger.iSerial.GetParam("?PM", out newPulseMode) || newPulseMode != selectedPulseMode)
									{
										MessageBox.Show(this, "The pulse mode read back from the laser does not match the requested mode", "Pulse Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
										pulseModeComboBox.SelectedIndex = oldPulseMode;
									}
								}
								else
								{
									MessageBox.Show(this, "Could not change pulse mode\r\nThe laser replied with:\r\n\r\n" + reply, "Pulse Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
									// The flag is set around the revert so the index change it
									// causes is ignored by this handler and does not send the old
									// mode again.
									onNewDataRunning = true;
									pulseModeComboBox.SelectedIndex = oldPulseMode;
									onNewDataRunning = false;
								}
							}
							else
							{
								MessageBox.Show(this, "Could not change pulse mode\r\nThe laser may not be configured for burst mode at this rep rate and pulse width", "Pulse Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
								pulseModeComboBox.SelectedIndex = oldPulseMode;
							}
						}
						else
						{
							MessageBox.Show(this, "Could not change read existing mode", "Pulse Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else
					{
						// Older firmware has no single pulse-mode command, so the four combo
						// entries map to TM and PC pairs. For example, index 2 gives tm=1 and
						// pc=1. An index outside 0 to 3 leaves both at 0, the same as index 0.
						int tm = 0;			// Mode 0, 1, 2, 3
						int pc = 0;

						switch (selectedPulseMode)
						{
						case 0:			//  0  Long pulse 		TM=0  PC=0
							tm = 0;		//  		-100Hz
							pc = 0;		//  			-1kHz to 200kHz
										//  			-continuously selectable
							break;

						case 1:			//  1  Pulse Picker 	TM=1	PC=0
							tm = 1;		//  		-Single shot on demand
							pc = 0;		//  			-up to 200kHz as a multiple of 100Hz
										//  			-continuously selectable
							break;

						case 2:			//  2  Burst Mode Long Pulse 	TM=1  	PC=1
							tm = 1;		//  		-Multiple pulse trains 6 per second
							pc = 1;		//  		of 1-4096 pulses as a multiple of the rep rate
										//  		-available from 160kHz to 200kHz namely
										//  			160kHz for 10ns, 180kHz for 8ns, 200kHz for 6ns.
										//  			-at fixed frequencies
							break;

						case 3:			//  3  Pump Mode  TM=0  PC=1
							tm = 0;		//  		-Multiple pulse trains 6 per second
							pc = 1;		//  		of 1-4096 pulses as a multiple of the rep rate
										//  		-available from 160kHz to 200kHz namely
										//  			160kHz for 10ns, 180kHz for 8ns, 200kHz for 6ns.
										//  			-fixed frequencies
							break;
						}

						string reply;

						// The pc value goes out under the name PM, and tm under TM. Both are sent
						// even if the first one fails, and each failure shows its own message.
						if (!dataLogger.SetParam("PM", pc, out reply))
							MessageBox.Show(this, "Could not change pulse mode\r\nThe laser may not be configured for burst mode at this rep rate and pulse widthThe reply from the laser was:\r\n" + reply, "Pulse Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);

						if (!dataLogger.SetParam("TM", tm, out reply))
							MessageBox.Show(this, "Could not change pulse mode\r\nThe laser may not be configured for burst mode at this rep rate and pulse widthThe reply from the laser was:\r\n" + reply, "Pulse Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

					// The timeout is restored before the mutex is released, so the next holder of
					// the port sees its normal timeout.
					dataLogger.iSerial.ReadTimeout = readTimeout;
					dataLogger.iSerial.ReleaseMutex();
				}

				UseWaitCursor = false;
			}
		}


		/// <summary>
		/// Toggles pulsing with PC=1 or PC=0, then reads ?PC back. The LED, label and button text
		/// change only when the read-back value matches. Every failure leaves the UI as it was and
		/// shows a message.
		/// </summary>
		internal void pulsingButton_Click(object sender, EventArgs e)
		{
			string reply;

			// The button caption doubles as the pulsing state. Any caption other than exactly
			// "Switch On" takes the switch-off path, so both captions here must match the ones set
			// below.
			if (pulsingButton.Text == "Switch On")
			{
				if (dataLogger.Transaction("PC=1", out reply))
				{
					if (reply.Trim() == "")
					{
						int pc;

						// The command is accepted only when the reply is empty and a fresh ?PC
						// query returns 1. An accepted command that reads back any other value
						// still counts as failed.
						if (dataLogger.iSerial.GetParam("?PC", out pc) && pc == 1)
						{
							pulsingLed.State = Led.LedState.Green;
							pulsingText.Text = "Pulsing On";
							pulsingButton.Text = "Switch Off";
						}
						else
						{
							MessageBox.Show(this, "Could not switch on pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else
					{
						MessageBox.Show(this, "Could not switch on pulsing\r\nThe laser replied with:\r\n\r\n" + reply, "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					MessageBox.Show(this, "Could not switch on pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				if (dataLogger.Transaction("PC=0", out reply))
				{
					if (reply.Trim() == "")
					{
						int pc;

						if (dataLogger.iSerial.GetParam("?PC", out pc) && pc == 0)
						{
							pulsingLed.State = Led.LedState.Red;
							pulsingText.Text = "Pulsing Off";
							pulsingButton.Text = "Switch On";
						}
						else
						{
							MessageBox.Show(this, "Could not switch off pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else
					{
						MessageBox.Show(this, "Could not switch off pulsing\r\nThe laser replied with:\r\n\r\n" + reply, "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					MessageBox.Show(this, "Could not switch off pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}


		/// <summary>
		/// repRateComboBoxChanged blocks sending in two cases: while the drop-down list is open,
		/// and while this handler's own SetParam call is running. Re-entry during that call
		/// therefore sends nothing.
		/// </summary>
		internal void repRateComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!repRateComboBoxChanged)
			{
				repRateComboBoxChanged = true;

				// float.Parse uses the current culture and throws if the combo text is not a
				// number. The result of SetParam is not checked, so a refused rep rate is not
				// reported.
				dataLogger.SetParam("RR", float.Parse(repRateComboBox.Text), "F0");

				repRateComboBoxChanged = false;
			}
		}


		/// <summary>
		/// Setting the flag here stops index changes made while the user moves through the open
		/// list from sending values. DropDownClosed clears the flag again.
		/// </summary>
		internal void repRateComboBox_DropDown(object sender, EventArgs e)
		{
			repRateComboBoxChanged = true;
		}


		internal void repRateComboBox_DropDownClosed(object sender, EventArgs e)
		{
			repRateComboBoxChanged = false;
		}


		internal void pulseWidthComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!pulseWidthComboBoxChanged)
			{
				pulseWidthComboBoxChanged = true;

				// Same guard pattern as the rep-rate combo. The text is parsed as a float and
				// passed with the F1 format string, and the result is not checked.
				dataLogger.SetParam("PW", float.Parse(pulseWidthComboBox.Text), "F1");

				pulseWidthComboBoxChanged = false;
			}
		}


		internal void pulseWidthComboBox_DropDown(object sender, EventArgs e)
		{
			pulseWidthComboBoxChanged = true;
		}


		internal void pulseWidthComboBox_DropDownClosed(object sender, EventArgs e)
		{
			pulseWidthComboBoxChanged = false;
		}


		/// <summary>
		/// Turns the requested trigger rate into an integer divider of 250000. The device gets
		/// either that divider or the rate it produces, and the up-down is set to the rate the
		/// divider actually gives. A held mouse defers all of this to MouseUp, which calls this
		/// method.
		/// </summary>
		internal void internalTriggerUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !internalTriggerUpDownMouseDown)
			{
				// internalTrigger holds the last rate sent. Its divider is rounded, and the new
				// divider is floored, so the two can be compared to detect a change that would not
				// move the divider.
				int internalTriggerClock = (int)Math.Round(250000.0 / internalTrigger);
				int internalTriggerClockNew = (int)Math.Floor(250000.0 / (double)internalTriggerUpDown.Value);

				// A zero value, or a divider that comes out negative or above the cap, is replaced
				// by 250000000. That divider gives a rate of 0.001.
				if (internalTriggerUpDown.Value == 0)
					internalTriggerClockNew = 250000000;

				if (internalTriggerClockNew < 0)
					internalTriggerClockNew = 250000000;

				if (internalTriggerClockNew > 250000000)
					internalTriggerClockNew = 250000000;

				// Every change moves the divider by at least one step in the requested direction.
				// Example: internalTrigger 1000 gives a divider of 250. Typing 999.9 floors
				// 250.025 to 250, which is not lower, so the divider becomes 251 and the rate
				// about 996.02. Typing 1000.1 floors to 249, which needs no adjustment, and gives
				// about 1004.02.
				if (internalTriggerClockNew >= internalTriggerClock && (double)internalTriggerUpDown.Value > internalTrigger)
					internalTriggerClockNew--;
				else
				if (internalTriggerClockNew <= internalTriggerClock && (double)internalTriggerUpDown.Value < internalTrigger)
					internalTriggerClockNew++;

				internalTrigger = 250000.0 / internalTriggerClockNew;

				string reply;
				// Boards with miniFpgaBoard set take the integer divider as R2. Other boards take
				// the resulting rate as TR with the F2 format string. Neither reply is checked.
				if (!miniFpgaBoard)
					dataLogger.SetParam("TR", (float)internalTrigger, "F2", out reply);
				else
					dataLogger.SetParam("R2", internalTriggerClockNew, out reply);

				// The flag is saved and set while the snapped rate is written back, so the
				// ValueChanged that this write raises returns at once instead of sending again.
				bool saveOnNewDataRunning = onNewDataRunning;
				onNewDataRunning = true;

				internalTriggerUpDown.Value = (decimal)internalTrigger;

				onNewDataRunning = saveOnNewDataRunning;
			}
		}


		internal void internalTriggerUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			internalTriggerUpDownMouseDown = true;
		}


		internal void internalTriggerUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			// MouseUp calls ValueChanged, so a spinner press sends one snapped value when the
			// button is released. The MouseDown flag is cleared first so that call is not blocked.
			internalTriggerUpDownMouseDown = false;
			// On release, the value is sent through ValueChanged, so the divider snapping and the
			// choice between TR and R2 are the same as for a typed value.
			internalTriggerUpDown_ValueChanged(sender, EventArgs.Empty);
		}


		/// <summary>
		/// Like the other set-point handlers, this passes SetParam a pair of parameter names with
		/// the value and shows the device's reply when SetParam returns false.
		/// </summary>
		internal void currentPercentUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !currentPercentUpDownMouseDown)
			{
				string reply;
				if (!dataLogger.SetParam("CPT", "SCPT", currentPercentUpDown.Value, "F2", out reply))
					MessageBox.Show(this, "Could not change the current.\r\nThe reply from the laser was:\r\n" + reply, "Current", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		internal void currentPercentUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			currentPercentUpDownMouseDown = true;
		}


		internal void currentPercentUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			// The MouseDown flag is cleared before sending. Unlike ValueChanged, this call passes
			// no format string and ignores onNewDataRunning.
			currentPercentUpDownMouseDown = false;

			string reply;
			if (!dataLogger.SetParam("CPT", "SCPT", currentPercentUpDown.Value, out reply))
				MessageBox.Show(this, "Could not change the current.\r\nThe reply from the laser was:\r\n" + reply, "Current", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		internal void repRateUpDown_ValueChanged(object sender, EventArgs e)
		{
			// A ReadOnly spinner sends nothing, even when its value changes.
			if (!onNewDataRunning && !repRateUpDownMouseDown && !repRateUpDown.ReadOnly)
			{
				string reply;
				if (!dataLogger.SetParam("RR", repRateUpDown.Value, "F0", out reply))
					MessageBox.Show(this, "Could not change the rep rate.\r\nThe reply from the laser was:\r\n" + reply, "Rep Rate", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		internal void repRateUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			repRateUpDownMouseDown = true;
		}


		internal void repRateUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			repRateUpDownMouseDown = false;

			string reply;
			// The release send of the rep rate ignores SetParam's result, so a refused value is
			// not reported here, unlike in ValueChanged.
			dataLogger.SetParam("RR", repRateUpDown.Value, out reply);
		}


		internal void pulseWidthUpDown_ValueChanged(object sender, EventArgs e)
		{
			// Same guards as the rep-rate spinner: no send while the control is ReadOnly, held or
			// being filled by code.
			if (!onNewDataRunning && !pulseWidthUpDownMouseDown && !pulseWidthUpDown.ReadOnly)
			{
				string reply;
				if (!dataLogger.SetParam("PW", pulseWidthUpDown.Value, "F2", out reply))
					MessageBox.Show(this, "Could not change the pulse width.\r\nThe reply from the laser was:\r\n" + reply, "Pulse Width", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		internal void pulseWidthUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			pulseWidthUpDownMouseDown = true;
		}


		internal void pulseWidthUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			pulseWidthUpDownMouseDown = false;

			string reply;
			if (!dataLogger.SetParam("PW", pulseWidthUpDown.Value, out reply))
				MessageBox.Show(this, "Could not change the pulse width.\r\nThe reply from the laser was:\r\n" + reply, "Pulse Width", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		/// <summary>
		/// After the current percentage is set, a fixed list of queries is sent. Each reply
		/// overwrites reply and is not used in this method.
		/// </summary>
		internal void powerAmpCurrentPercentSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !powerAmpCurrentPercentSetUpDownMouseDown)
			{
				string reply;
				if (!dataLogger.SetParam("CPT", "SCPT", powerAmpCurrentPercentSetUpDown.Value, "F2", out reply))
					MessageBox.Show(this, "Could not change the current.\r\nThe reply from the laser was:\r\n" + reply, "Current", MessageBoxButtons.OK, MessageBoxIcon.Error);

				// mind you, this is causing some serial contention....

				dataLogger.Transaction("?D4CD", out reply);
				dataLogger.Transaction("?D5CD", out reply);
				dataLogger.Transaction("?D4C", out reply);
				dataLogger.Transaction("?D5C", out reply);
				dataLogger.Transaction("?D4V", out reply);
				dataLogger.Transaction("?D5V", out reply);
				dataLogger.Transaction("?C", out reply);
				dataLogger.Transaction("?CPT", out reply);
				// The last query here is ?SC. The absolute-current handler below ends with ?SCPT
				// instead, and both handlers share the other queries.
				dataLogger.Transaction("?SC", out reply);
			}
		}


		internal void powerAmpCurrentPercentSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			powerAmpCurrentPercentSetUpDownMouseDown = true;
		}


		internal void powerAmpCurrentPercentSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			powerAmpCurrentPercentSetUpDownMouseDown = false;

			string reply;
			if (!dataLogger.SetParam("CPT", "SCPT", powerAmpCurrentPercentSetUpDown.Value, out reply))
				MessageBox.Show(this, "Could not change the current.\r\nThe reply from the laser was:\r\n" + reply, "Current", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		/// <summary>
		/// Sets the power amplifier current in absolute terms under the names C and SC, then sends
		/// the same query list as the percentage handler.
		/// </summary>
		internal void powerAmpCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !powerAmpCurrentSetUpDownMouseDown)
			{
				string reply;
				if (!dataLogger.SetParam("C", "SC", powerAmpCurrentSetUpDown.Value, "F2", out reply))
					MessageBox.Show(this, "Could not change the current.\r\nThe reply from the laser was:\r\n" + reply, "Current", MessageBoxButtons.OK, MessageBoxIcon.Error);

				// mind you, this is causing some serial contention....

				dataLogger.Transaction("?D4CD", out reply);
				dataLogger.Transaction("?D5CD", out reply);
				dataLogger.Transaction("?D4C", out reply);
				dataLogger.Transaction("?D5C", out reply);
				dataLogger.Transaction("?D4V", out reply);
				dataLogger.Transaction("?D5V", out reply);
				dataLogger.Transaction("?C", out reply);
				dataLogger.Transaction("?CPT", out reply);
				dataLogger.Transaction("?SCPT", out reply);
			}
		}


		private void powerAmpCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			powerAmpCurrentSetUpDownMouseDown = true;
		}


		private void powerAmpCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			powerAmpCurrentSetUpDownMouseDown = false;

			string reply;
			if (!dataLogger.SetParam("C", "SC", powerAmpCurrentSetUpDown.Value, out reply))
				MessageBox.Show(this, "Could not change the current.\r\nThe reply from the laser was:\r\n" + reply, "Current", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		/// <summary>
		/// The burst length goes out under BP with no format string, both here and on MouseUp. The
		/// two paths show messages with different titles.
		/// </summary>
		internal void burstLengthUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !burstLengthUpDownMouseDown)
			{
				string reply;
				if (!dataLogger.SetParam("BP", burstLengthUpDown.Value, out reply))
					MessageBox.Show(this, "Could not change the burst mode.\r\nThe reply from the laser was:\r\n" + reply, "Burst Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		internal void burstLengthUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			burstLengthUpDownMouseDown = true;
		}


		internal void burstLengthUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			burstLengthUpDownMouseDown = false;

			string reply;
			if (!dataLogger.SetParam("BP", burstLengthUpDown.Value, out reply))
				MessageBox.Show(this, "Could not change the burst length.\r\nThe reply from the laser was:\r\n" + reply, "Burst Length", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		/// <summary>
		/// The SHG set-point is sent with F2 both here and on MouseUp.
		/// </summary>
		internal void shgSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !shgSetUpDownMouseDown)
			{
				string reply;
				if (!dataLogger.SetParam("SHGT", "SHGST", shgSetUpDown.Value, "F2", out reply))
					MessageBox.Show(this, "Could not change the SHG set-point.\r\nThe reply from the laser was:\r\n" + reply, "SHG Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		internal void thgFhgSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !thgFhgSetUpDownMouseDown)
			{
				string reply;
				// One control serves two set-points. For the WANDA product it writes the FHG
				// names, and for every other product the THG names, with matching message
				// captions.
				if (dataLogger.productID == SqlCeWrapper.Products.WANDA)
				{
					if (!dataLogger.SetParam("FHGT", "FHGST", thgFhgSetUpDown.Value, "F2", out reply))
						MessageBox.Show(this, "Could not change the FHG set-point.\r\nThe reply from the laser was:\r\n" + reply, "FHG Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					if (!dataLogger.SetParam("THGT", "THGST", thgFhgSetUpDown.Value, "F2", out reply))
						MessageBox.Show(this, "Could not change the THG set-point.\r\nThe reply from the laser was:\r\n" + reply, "THG Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}


		internal void shgSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			shgSetUpDownMouseDown = true;
		}


		internal void shgSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			shgSetUpDownMouseDown = false;

			string reply;
			if (!dataLogger.SetParam("SHGT", "SHGST", shgSetUpDown.Value, "F2", out reply))
				MessageBox.Show(this, "Could not change the SHG set-point.\r\nThe reply from the laser was:\r\n" + reply, "SHG Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		internal void thgFhgSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			thgFhgSetUpDownMouseDown = true;
		}


		internal void thgFhgSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			thgFhgSetUpDownMouseDown = false;

			string reply;
			// MouseUp repeats the product check, so a held spinner sends its final value to the
			// same set-point that ValueChanged would use.
			if (dataLogger.productID == SqlCeWrapper.Products.WANDA)
			{
				if (!dataLogger.SetParam("FHGT", "FHGST", thgFhgSetUpDown.Value, "F2", out reply))
					MessageBox.Show(this, "Could not change the FHG set-point.\r\nThe reply from the laser was:\r\n" + reply, "FHG Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			if (!dataLogger.SetParam("THGT", "THGST", thgFhgSetUpDown.Value, "F2", out reply))
				MessageBox.Show(this, "Could not change the THG set-point.\r\nThe reply from the laser was:\r\n" + reply, "THG Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		internal void seedDiodeTempSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			seedDiodeTempUpDownMouseDown = true;
		}


		internal void seedDiodeTempSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			seedDiodeTempUpDownMouseDown = false;

			string reply;
			// The seed set-point is released from the mouse through the same call as ValueChanged.
			// The shared flag is named seedDiodeTempUpDownMouseDown, and the control is named
			// seedDiodeTempSetUpDown.
			if (!dataLogger.SetParam("DST", "DSST", seedDiodeTempSetUpDown.Value, "F2", out reply))
				MessageBox.Show(this, "Could not change the seed set-point.\r\nThe reply from the laser was:\r\n" + reply, "Seed Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		internal void seedDiodeTempSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !seedDiodeTempUpDownMouseDown)
			{
				string reply;
				if (!dataLogger.SetParam("DST", "DSST", seedDiodeTempSetUpDown.Value, "F2", out reply))
					MessageBox.Show(this, "Could not change the seed set-point.\r\nThe reply from the laser was:\r\n" + reply, "Seed Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		internal void fbgTempSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			fbgTempUpDownMouseDown = true;
		}


		internal void fbgTempSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			fbgTempUpDownMouseDown = false;

			string reply;
			// The FBG set-point uses the names FBG1T and FBG1ST on both the release and the change
			// path.
			if (!dataLogger.SetParam("FBG1T", "FBG1ST", fbgTempSetUpDown.Value, "F2", out reply))
				MessageBox.Show(this, "Could not change the FBG set-point.\r\nThe reply from the laser was:\r\n" + reply, "FBG Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		internal void fbgTempSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !fbgTempUpDownMouseDown)
			{
				string reply;
				if (!dataLogger.SetParam("FBG1T", "FBG1ST", fbgTempSetUpDown.Value, "F2", out reply))
					MessageBox.Show(this, "Could not change the FBG set-point.\r\nThe reply from the laser was:\r\n" + reply, "FBG Set-point", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		internal void diode1TempSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode1TempUpDownMouseDown = true;
		}


		/// <summary>
		/// The diode temperature and current handlers from here on discard SetParam's result and
		/// show no message, so a value the device refuses is not reported to the user.
		/// </summary>
		internal void diode1TempSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode1TempUpDownMouseDown = false;
			// On release the value is sent even while onNewDataRunning is set, because only
			// ValueChanged checks that flag.
			dataLogger.SetParam("D1T", "D1ST", diode1TempSetUpDown.Value, "F2");
		}


		internal void diode1TempSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !diode1TempUpDownMouseDown)
				dataLogger.SetParam("D1T", "D1ST", diode1TempSetUpDown.Value, "F2");
		}


		internal void diode2TempSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode2TempUpDownMouseDown = true;
		}


		internal void diode2TempSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode2TempUpDownMouseDown = false;
			dataLogger.SetParam("D2T", "D2ST", diode2TempSetUpDown.Value, "F2");
		}


		internal void diode2TempSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !diode2TempUpDownMouseDown)
				dataLogger.SetParam("D2T", "D2ST", diode2TempSetUpDown.Value, "F2");
		}


		internal void diode3TempSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode3TempUpDownMouseDown = true;
		}


		internal void diode3TempSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode3TempUpDownMouseDown = false;
			dataLogger.SetParam("D3T", "D3ST", diode3TempSetUpDown.Value, "F2");
		}


		internal void diode3TempSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !diode3TempUpDownMouseDown)
				dataLogger.SetParam("D3T", "D3ST", diode3TempSetUpDown.Value, "F2");
		}


		internal void diode1CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode1CurrentUpDownMouseDown = true;
		}


		internal void diode1CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode1CurrentUpDownMouseDown = false;
			dataLogger.SetParam("D1C", "D1SC", diode1CurrentSetUpDown.Value, "F2");
		}


		internal void diode1CurrentSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !diode1CurrentUpDownMouseDown)
				dataLogger.SetParam("D1C", "D1SC", diode1CurrentSetUpDown.Value, "F2");
		}


		internal void diode1RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode1RatedCurrentUpDownMouseDown = true;
		}


		internal void diode1RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode1RatedCurrentUpDownMouseDown = false;
			// The rated-current calls take a single parameter name, while the set-current calls
			// take two.
			dataLogger.SetParam("D1RC", diode1RatedCurrentSetUpDown.Value, "F2");
		}


		internal void diode1RatedCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !diode1RatedCurrentUpDownMouseDown)
				dataLogger.SetParam("D1RC", diode1RatedCurrentSetUpDown.Value, "F2");
		}


		internal void diode2CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode2CurrentUpDownMouseDown = true;
		}


		internal void diode2CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode2CurrentUpDownMouseDown = false;
			dataLogger.SetParam("D2C", "D2SC", diode2CurrentSetUpDown.Value, "F2");
		}


		internal void diode2CurrentSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !diode2CurrentUpDownMouseDown)
				dataLogger.SetParam("D2C", "D2SC", diode2CurrentSetUpDown.Value, "F2");
		}


		internal void diode2RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode2RatedCurrentUpDownMouseDown = true;
		}


		internal void diode2RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode2RatedCurrentUpDownMouseDown = false;
			dataLogger.SetParam("D2RC", diode2RatedCurrentSetUpDown.Value, "F2");
		}


		internal void diode2RatedCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !diode2RatedCurrentUpDownMouseDown)
				dataLogger.SetParam("D2RC", diode2RatedCurrentSetUpDown.Value, "F2");
		}


		internal void diode3CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode3CurrentUpDownMouseDown = true;
		}


		internal void diode3CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode3CurrentUpDownMouseDown = false;
			dataLogger.SetParam("D3C", "D3SC", diode3CurrentSetUpDown.Value, "F2");
		}


		internal void diode3CurrentSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !diode3CurrentUpDownMouseDown)
				dataLogger.SetParam("D3C", "D3SC", diode3CurrentSetUpDown.Value, "F2");
		}


		internal void diode3RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode3RatedCurrentUpDownMouseDown = true;
		}


		internal void diode3RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode3RatedCurrentUpDownMouseDown = false;
			dataLogger.SetParam("D3RC", diode3RatedCurrentSetUpDown.Value, "F2");
		}


		internal void diode3RatedCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
		{
			// Same as the other rated-current handlers: skipped while the spinner is held or code
			// is filling it, and the result is not checked.
			if (!onNewDataRunning && !diode3RatedCurrentUpDownMouseDown)
				dataLogger.SetParam("D3RC", diode3RatedCurrentSetUpDown.Value, "F2");
		}

        #endregion
    }
}
