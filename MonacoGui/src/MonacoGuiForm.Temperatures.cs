/*
 * Event handlers of the Monaco laser GUI form that turn clicks, spin-box edits, combo-box picks
 * and button presses into commands sent to the laser through dataLogger, and report any rejection
 * in a message box. Every exchange treats an empty reply as success and any other reply text as
 * the laser's error message. The up-down handlers share a pattern: MouseDown raises a per-control
 * flag that holds back sending, and MouseUp clears it and replays ValueChanged, so a held spin
 * arrow sends one final value. Every sender also skips while onNewDataRunning is set, and the form
 * raises that flag itself when it rewrites a control, so a programmatic change is not echoed back
 * to the laser.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using BaseGui;
using DraveLia;

namespace MonacoGui {
	public partial class MonacoGuiForm : BaseGuiForm {
		// SHG Servo related functions
		private void shgLed_Click(object sender, EventArgs e) {
			// Servo toggling is offered only above customer access; at customer level the click
			// does nothing.
			if (accessLevel > AccessLevel.Customer) {
				// The value sent is ON only when the servo is currently OFF or ALARMED, so
				// clicking an alarmed servo restarts it; any other status sends the initial value
				// to switch it off.
				int stat = 0;
				if (shgServoStatus == OFF || shgServoStatus == ALARMED)
					stat = ON;
				String cmd = "SHGSS", reply = "";
				// Failure covers both a failed exchange and a completed exchange whose reply is
				// not empty, because a successful set is answered with empty text.
				if (!dataLogger.SetParam(cmd, stat, out reply) || reply != "") {
					String msg = "Could not change the SHG Servo Status";
					// Details are added only when the laser actually answered; service users also
					// see the exact line sent, e.g. "SHGSS=1".
					if (reply != "") {
						if (accessLevel >= AccessLevel.Service)
							msg += "\r\n\r\nThe command sent to the laser was:\r\n" + cmd + "=" + stat.ToString();
						msg += "\r\n\r\nThe laser replied with:\r\n" + reply;
					}
					int access;
					// Because && short-circuits, ?ACCESS is queried only after a "bad command"
					// reply seen by a service-level user; a laser still at customer access then
					// gets a hint that its own level may have blocked the command.
					if (reply.ToLower().StartsWith("error, bad command") && accessLevel >= AccessLevel.Service && dataLogger.iSerial.GetParam("?ACCESS", out access) && access == (int)AccessLevel.Customer)
						msg += "\r\n\r\nThe GUI is in service mode but the laser is in customer mode\r\nThis command may require the laser to be in service mode";
					MessageBox.Show(this, msg, "Stretcher Servo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// One button both starts and cancels: with shgOptimizing OFF it sends SHGO=1, otherwise
		/// SHGO=0.
		/// </summary>
		private void shgOptimizeButton_Click(object sender, EventArgs e) {
			if (shgOptimizing == OFF) {
				String reply;
				if (dataLogger.iSerial.Transaction("SHGO=1", out reply)) {
					// Only an empty reply switches the UI into optimizing mode: button reads
					// "Cancel", LED green, status "Optimizing".
					if (reply == "") {
						shgOptimizing = ON;
						shgOptimizeButton.Text = "Cancel";
						shgLed.State = Led.LedState.Green;
						shgText3.Text = "Optimizing";
					} else
						MessageBox.Show(this, "Could not start SHG optimizer.\r\nLaser replied with:\r\n\"" + reply + "\"", "Optimize SHG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				} else
					MessageBox.Show(this, "Could not start SHG optimizer", "Optimize SHG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} else {
				// The cancel path ignores the reply and only disables the button; this handler
				// leaves shgOptimizing ON and the button text unchanged.
				String reply;
				dataLogger.iSerial.Transaction("SHGO=0", out reply);
				shgOptimizeButton.Enabled = false;
			}
		}

		// Diode (Seed) Temperature Servo related functions
		private void diodeSeedTempLed_Click(object sender, EventArgs e) {
			// Same toggle and error reporting as the SHG servo, using DSTSS and the seed servo
			// status.
			if (accessLevel > AccessLevel.Customer) {
				int stat = OFF;
				if (diodeSeedServoStatus == OFF || diodeSeedServoStatus == ALARMED)
					stat = ON;
				String cmd = "DSTSS", reply = "";
				if (!dataLogger.SetParam(cmd, stat, out reply) || reply != "") {
					String msg = "Could not change the Seed Diode Servo Status";
					if (reply != "") {
						if (accessLevel >= AccessLevel.Service)
							msg += "\r\n\r\nThe command sent to the laser was:\r\n" + cmd + "=" + stat.ToString();
						msg += "\r\n\r\nThe laser replied with:\r\n" + reply;
					}
					int access;
					if (reply.ToLower().StartsWith("error, bad command") && accessLevel >= AccessLevel.Service && dataLogger.iSerial.GetParam("?ACCESS", out access) && access == (int)AccessLevel.Customer)
						msg += "\r\n\r\nThe GUI is in service mode but the laser is in customer mode\r\nThis command may require the laser to be in service mode";
					MessageBox.Show(this, msg, "Stretcher Servo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		// Diode 1 Temperature Servo related functions
		private void diode1TempLed_Click(object sender, EventArgs e) {
			// Same toggle pattern for Diode 1, command D1TSS.
			if (accessLevel > AccessLevel.Customer) {
				int stat = OFF;
				if (diode1ServoStatus == OFF || diode1ServoStatus == ALARMED)
					stat = ON;
				String cmd = "D1TSS", reply = "";
				if (!dataLogger.SetParam(cmd, stat, out reply) || reply != "") {
					String msg = "Could not change the Diode 1 Servo Status";
					if (reply != "") {
						if (accessLevel >= AccessLevel.Service)
							msg += "\r\n\r\nThe command sent to the laser was:\r\n" + cmd + "=" + stat.ToString();
						msg += "\r\n\r\nThe laser replied with:\r\n" + reply;
					}
					int access;
					if (reply.ToLower().StartsWith("error, bad command") && accessLevel >= AccessLevel.Service && dataLogger.iSerial.GetParam("?ACCESS", out access) && access == (int)AccessLevel.Customer)
						msg += "\r\n\r\nThe GUI is in service mode but the laser is in customer mode\r\nThis command may require the laser to be in service mode";
					MessageBox.Show(this, msg, "Stretcher Servo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		// Diode 2 Temperature Servo related functions
		private void diode2TempLed_Click(object sender, EventArgs e) {
			// Same toggle pattern for Diode 2, command D2TSS.
			if (accessLevel > AccessLevel.Customer) {
				int stat = OFF;
				if (diode2ServoStatus == OFF || diode2ServoStatus == ALARMED)
					stat = ON;
				String cmd = "D2TSS", reply = "";
				if (!dataLogger.SetParam(cmd, stat, out reply) || reply != "") {
					String msg = "Could not change the Diode 2 Servo Status";
					if (reply != "") {
						if (accessLevel >= AccessLevel.Service)
							msg += "\r\n\r\nThe command sent to the laser was:\r\n" + cmd + "=" + stat.ToString();
						msg += "\r\n\r\nThe laser replied with:\r\n" + reply;
					}
					int access;
					if (reply.ToLower().StartsWith("error, bad command") && accessLevel >= AccessLevel.Service && dataLogger.iSerial.GetParam("?ACCESS", out access) && access == (int)AccessLevel.Customer)
						msg += "\r\n\r\nThe GUI is in service mode but the laser is in customer mode\r\nThis command may require the laser to be in service mode";
					MessageBox.Show(this, msg, "Stretcher Servo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void strTempLed_Click(object sender, EventArgs e) {
			if (accessLevel > AccessLevel.Customer) {
				int stat = OFF;
				if (strServoStatus == OFF || strServoStatus == ALARMED)
					stat = ON;
				// When useCfbgCommand is set the same LED sends CFBGTSS instead, and the error
				// text shows whichever command was actually sent.
				String cmd = "STRTSS", reply = "";
				if (useCfbgCommand)
					cmd = "CFBGTSS";
				if (!dataLogger.SetParam(cmd, stat, out reply) || reply != "") {
					String msg = "Could not change the Stretcher Servo Status";
					if (reply != "") {
						if (accessLevel >= AccessLevel.Service)
							msg += "\r\n\r\nThe command sent to the laser was:\r\n" + cmd + "=" + stat.ToString();
						msg += "\r\n\r\nThe laser replied with:\r\n" + reply;
					}
					int access;
					if ( reply.ToLower().StartsWith("error, bad command") && accessLevel >= AccessLevel.Service && dataLogger.iSerial.GetParam("?ACCESS", out access) && access == (int)AccessLevel.Customer )
						msg += "\r\n\r\nThe GUI is in service mode but the laser is in customer mode\r\nThis command may require the laser to be in service mode";
					MessageBox.Show(this, msg, "Stretcher Servo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void str2TempLed_Click(object sender, EventArgs e) {
			// Second stretcher servo; unlike the first, it has no CFBG alternative command.
			if (accessLevel > AccessLevel.Customer) {
				int stat = OFF;
				if (str2ServoStatus == OFF || str2ServoStatus == ALARMED)
					stat = ON;
				String cmd = "STR2TSS", reply = "";
				if (!dataLogger.SetParam(cmd, stat, out reply) || reply != "") {
					String msg = "Could not change the Stretcher 2 Servo Status";
					if (reply != "") {
						if (accessLevel >= AccessLevel.Service)
							msg += "\r\n\r\nThe command sent to the laser was:\r\n" + cmd + "=" + stat.ToString();
						msg += "\r\n\r\nThe laser replied with:\r\n" + reply;
					}
					int access;
					if (reply.ToLower().StartsWith("error, bad command") && accessLevel >= AccessLevel.Service && dataLogger.iSerial.GetParam("?ACCESS", out access) && access == (int)AccessLevel.Customer)
						msg += "\r\n\r\nThe GUI is in service mode but the laser is in customer mode\r\nThis command may require the laser to be in service mode";
					MessageBox.Show(this, msg, "Stretcher Servo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		// SHG Temperature related functions
		private void shgSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// While the mouse is held on the spin box, the repeated ValueChanged events are
			// swallowed; the value is sent once from MouseUp, and never while onNewDataRunning
			// marks a programmatic update.
			if (!shgSetUpDownMouseDown && (!onNewDataRunning))
				SetParam("SHG Set Point", "SHGT", "SHGST", shgSetUpDown, "F2");
		}

		private void shgSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			// Raised on press so the ValueChanged events fired by a held arrow are not each sent
			// to the laser.
			shgSetUpDownMouseDown = true;
		}

		private void shgSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			// The flag must be cleared before replaying ValueChanged, otherwise the guard would
			// still block and the final value would never be sent.
			shgSetUpDownMouseDown = false;
			shgSetUpDown_ValueChanged(sender, e);
		}

		// Diode (Seed) Temperature related functions
		private void diodeSeedTempSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Seed diode set point follows the same send-on-release rule with commands DST and
			// DSST.
			if (!diodeSeedTempUpDownMouseDown && (!onNewDataRunning))
				SetParam("Seed Diode Set Point", "DST", "DSST", diodeSeedTempSetUpDown, "F2");
		}
		private void diodeSeedTempSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			diodeSeedTempUpDownMouseDown = true;
		}
		private void diodeSeedTempSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diodeSeedTempUpDownMouseDown = false;
			diodeSeedTempSetUpDown_ValueChanged(sender, e);
		}

		// Diode 1 Temperature related functions
		private void diode1TempSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Diode 1 set point, commands D1T and D1ST.
			if (!diode1TempUpDownMouseDown && (!onNewDataRunning))
				SetParam("Diode 1 Set Point", "D1T", "D1ST", diode1TempSetUpDown, "F2");
		}
		private void diode1TempSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			diode1TempUpDownMouseDown = true;
		}
		private void diode1TempSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diode1TempUpDownMouseDown = false;
			diode1TempSetUpDown_ValueChanged(sender, e);
		}

		// Diode 2 Temperature related functions
		private void diode2TempSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Diode 2 set point, commands D2T and D2ST.
			if (!diode2TempUpDownMouseDown && (!onNewDataRunning))
				SetParam("Diode 2 Set Point", "D2T", "D2ST", diode2TempSetUpDown, "F2");
		}

		private void diode2TempSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			diode2TempUpDownMouseDown = true;
		}

		private void diode2TempSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diode2TempUpDownMouseDown = false;
			diode2TempSetUpDown_ValueChanged(sender, e);
		}

		private void strTempSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// The command pair follows useCfbgCommand just as the stretcher servo LED does:
			// CFBGT/CFBGST or STRT/STRST.
			if (!strTempUpDownMouseDown && (!onNewDataRunning)) {
				if (useCfbgCommand)
					SetParam("CFBG Set Point", "CFBGT", "CFBGST", strTempSetUpDown, "F2");
				else
					SetParam("Stetcher Set Point", "STRT", "STRST", strTempSetUpDown, "F2");
			}
		}

		private void strTempSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			strTempUpDownMouseDown = true;
		}

		private void strTempSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			strTempUpDownMouseDown = false;
			strTempSetUpDown_ValueChanged(sender, e);
		}

		private void str2TempSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Second stretcher set point, with no CFBG alternative.
			if (!str2TempUpDownMouseDown && (!onNewDataRunning))
				SetParam("Stetcher 2 Set Point", "STR2T", "STR2ST", str2TempSetUpDown, "F2");
		}

		private void str2TempSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			str2TempUpDownMouseDown = true;
		}

		private void str2TempSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			str2TempUpDownMouseDown = false;
			str2TempSetUpDown_ValueChanged(sender, e);
		}

		// Internal power level control
		private void powerPercentUpDown_ValueChanged(Object sender, EventArgs e) {
			// Uses the SetParam overload that takes a single command name, RL, rather than a pair.
			if (!powerPercentUpDownMouseDown && (!onNewDataRunning))
				SetParam("Pulse Energy", "RL", powerPercentUpDown, "F2");
		}

		private void powerPercentUpDown_MouseDown(object sender, MouseEventArgs e) {
			powerPercentUpDownMouseDown = true;
		}

		private void powerPercentUpDown_MouseUp(object sender, MouseEventArgs e) {
			powerPercentUpDownMouseDown = false;
			powerPercentUpDown_ValueChanged(sender, e);
		}

		// Pulse Width related functions
		private void pulseWidthUpDown_ValueChanged(Object sender, EventArgs e) {
			// Pulse width is passed the "F0" format where the temperatures use "F2".
			if (!pulseWidthUpDownMouseDown && (!onNewDataRunning))
				SetParam("Pulse Width", "PW", "PWS", pulseWidthUpDown, "F0");
		}

		private void pulseWidthUpDown_MouseDown(object sender, MouseEventArgs e) {
			pulseWidthUpDownMouseDown = true;
		}

		private void pulseWidthUpDown_MouseUp(object sender, MouseEventArgs e) {
			pulseWidthUpDownMouseDown = false;
			pulseWidthUpDown_ValueChanged(sender, e);
		}

		// Burst Length related functions
		private void burstLengthUpDown_ValueChanged(Object sender, EventArgs e) {
			// Burst length uses the overload with one command and no format string.
			if (!burstLengthUpDownMouseDown && (!onNewDataRunning))
				SetParam("Burst Length", "BP", burstLengthUpDown);
		}

		private void burstLengthUpDown_MouseDown(object sender, MouseEventArgs e) {
			burstLengthUpDownMouseDown = true;
		}

		private void burstLengthUpDown_MouseUp(object sender, MouseEventArgs e) {
			burstLengthUpDownMouseDown = false;
			burstLengthUpDown_ValueChanged(sender, e);
		}

		// Rep Rate Divider related functions
		private void repRateDividerUpDown_ValueChanged(object sender, EventArgs e) {
			// This handler does not consult repRateDividerUpDownMouseDown, so each step of a held
			// arrow sends RRD, and MouseUp sends the value once more.
			if (!onNewDataRunning) {
				if (!onNewDataRunning && SetParam("Rep Rate Divisor", "RRD", repRateDividerUpDown)) {
					// repRateDivider is updated only after the laser accepts RRD, and before the
					// output rep-rate list and the pulse mode are refreshed.
					repRateDivider = (int)repRateDividerUpDown.Value;
					SetOutputRepRateComboBox();
					SetPulseMode();
				}
			}
		}

		// Amplifier (Internal) Rep Rate
		private void amplifierRepRateComboBox_SelectedIndexChanged(Object sender, EventArgs e) {
			if (!onNewDataRunning) {
				// An empty selection sends nothing and asks the user to pick a rate.
				if (amplifierRepRateComboBox.Text != "") {
					// Change the internal rep rate
					String cmd = "SET=" + amplifierRepRateComboBox.Text.Replace(" pulses", "");
					if (headMajor > 0 || headMinor >= 396)
						cmd = cmd.Replace(":", ",,,");
					String reply;
					if (dataLogger.iSerial.Transaction(cmd, out reply)) {
						if (reply != "") {
							// On rejection the combo box is restored with onNewDataRunning raised,
							// so the SelectedIndexChanged this causes returns at once instead of
							// sending again; the flag is lowered before the message box appears.
							onNewDataRunning = true;
							SetAmplifierRepRateComboBox();
							onNewDataRunning = false;
							MessageBox.Show(this, "Failed to change the internal rep rate on the laser.\r\nThe laser replied with:\r\n\r\n" + reply, "Internal Rep Rate", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					} else {
						// A failed exchange restores the selection the same guarded way.
						onNewDataRunning = true;
						SetAmplifierRepRateComboBox();
						onNewDataRunning = false;
						MessageBox.Show(this, "Failed to change the internal rep rate on the laser", "Internal Rep Rate", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				} else
					MessageBox.Show(this, "Please select a rep rate", "Internal Rep Rate", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		// Output (Resulting) Rep Rate
		private void outputRepRateComboBox_SelectedIndexChanged(Object sender, EventArgs e) {
			// The combo index maps to a divider by adding repRateDividerMin; with a minimum of 1,
			// index 3 means divider 4. RRD is sent only when that differs from repRateDivider, so
			// selecting the current divider sends nothing.
			if (!onNewDataRunning && ((outputRepRateComboBox.SelectedIndex+repRateDividerMin) != repRateDivider))
				SetParam("Rep Rate Divisor", "RRD", "RRD", outputRepRateComboBox, repRateDividerMin);
		}

		private void repRateDividerUpDown_MouseDown(object sender, MouseEventArgs e) {
			repRateDividerUpDownMouseDown = true;
		}

		private void repRateDividerUpDown_MouseUp(object sender, MouseEventArgs e) {
			repRateDividerUpDownMouseDown = false;
			repRateDividerUpDown_ValueChanged(sender, e);
		}

		private void diodeScurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			// These seed-current handlers use the diodeSeedCurrentUpDownMouseDown flag.
			diodeSeedCurrentUpDownMouseDown = true;
		}

		private void diodeScurrentSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diodeSeedCurrentUpDownMouseDown = false;
			diodeScurrentSetUpDown_ValueChanged(sender, e);
		}

		private void diodeScurrentSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Seed diode current, sent with commands DSC and DSSC once the mouse is released.
			if (!diodeSeedCurrentUpDownMouseDown && (!onNewDataRunning))
				SetParam("Seed Diode Current", "DSC", "DSSC", diodeScurrentSetUpDown, "F2");
		}

		// Diode related functions
		// Seed Diode related functions
		private void diodeSRatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			// Guards the seed rated-current box, which is named diodeSratedCurrentSetUpDown in the
			// send call.
			diodeSeedRatedCurrentUpDownMouseDown = true;
		}

		private void diodeSRatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diodeSeedRatedCurrentUpDownMouseDown = false;
			diodeSRatedCurrentSetUpDown_ValueChanged(sender, e);
		}

		private void diodeSRatedCurrentSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Rated currents use the single-command overload (DSRC here), while the plain currents
			// pass a command pair.
			if (!diodeSeedRatedCurrentUpDownMouseDown && (!onNewDataRunning))
				SetParam("Seed Diode Rated Current", "DSRC", diodeSratedCurrentSetUpDown, "F2");
		}

		// Diode 1 related functions
		private void diode1CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			diode1CurrentUpDownMouseDown = true;
		}

		private void diode1CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diode1CurrentUpDownMouseDown = false;
			diode1CurrentSetUpDown_ValueChanged(sender, e);
		}

		private void diode1CurrentSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Diode 1 current, commands D1C and D1SC.
			if (!diode1CurrentUpDownMouseDown && (!onNewDataRunning))
				SetParam("Diode 1 Current", "D1C", "D1SC", diode1CurrentSetUpDown, "F2");
		}

		private void diode1RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			diode1RatedCurrentUpDownMouseDown = true;
		}

		private void diode1RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diode1RatedCurrentUpDownMouseDown = false;
			diode1RatedCurrentSetUpDown_ValueChanged(sender, e);
		}

		private void diode1RatedCurrentSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Diode 1 rated current, single command D1RC.
			if (!diode1RatedCurrentUpDownMouseDown && (!onNewDataRunning))
				SetParam("Diode 1 Rated Current", "D1RC", diode1RatedCurrentSetUpDown, "F2");
		}

		// Diode 2 related functions
		private void diode2CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			diode2CurrentUpDownMouseDown = true;
		}

		private void diode2CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diode2CurrentUpDownMouseDown = false;
			diode2CurrentSetUpDown_ValueChanged(sender, e);
		}

		private void diode2CurrentSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Diode 2 current, commands D2C and D2SC.
			if (!diode2CurrentUpDownMouseDown && (!onNewDataRunning))
				SetParam("Diode 2 Current", "D2C", "D2SC", diode2CurrentSetUpDown, "F2");
		}

		private void diode2RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			diode2RatedCurrentUpDownMouseDown = true;
		}

		private void diode2RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diode2RatedCurrentUpDownMouseDown = false;
			diode2RatedCurrentSetUpDown_ValueChanged(sender, e);
		}

		private void diode2RatedCurrentSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Diode 2 rated current, single command D2RC.
			if (!diode2RatedCurrentUpDownMouseDown && (!onNewDataRunning))
				SetParam("Diode 2 Rated Current", "D2RC", diode2RatedCurrentSetUpDown, "F2");
		}

		private void diode3CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			diode3CurrentUpDownMouseDown = true;
		}

		private void diode3CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diode3CurrentUpDownMouseDown = false;
			diode3CurrentSetUpDown_ValueChanged(sender, e);
		}

		private void diode3CurrentSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Diode 3 current, commands D3C and D3SC.
			if (!diode3CurrentUpDownMouseDown && (!onNewDataRunning))
				SetParam("Diode 3 Current", "D3C", "D3SC", diode3CurrentSetUpDown, "F2");
		}

		private void diode3RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			diode3RatedCurrentUpDownMouseDown = true;
		}

		private void diode3RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			diode3RatedCurrentUpDownMouseDown = false;
			diode3RatedCurrentSetUpDown_ValueChanged(sender, e);
		}

		private void diode3RatedCurrentSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Diode 3 rated current, single command D3RC.
			if (!diode3RatedCurrentUpDownMouseDown && (!onNewDataRunning))
				SetParam("Diode 3 Rated Current", "D3RC", diode3RatedCurrentSetUpDown, "F2");
		}

		// Chiller related functions
		private void chillerTempSetUpDown_MouseDown(object sender, MouseEventArgs e) {
			chillerTempUpDownMouseDown = true;
		}

		private void chillerTempSetUpDown_MouseUp(object sender, MouseEventArgs e) {
			chillerTempUpDownMouseDown = false;
			chillerTempSetUpDown_ValueChanged(sender, e);
		}

		private void chillerTempSetUpDown_ValueChanged(Object sender, EventArgs e) {
			// Chiller set point, commands CHT and CHST, sent with two decimals like the other
			// temperatures.
			if (!chillerTempUpDownMouseDown && (!onNewDataRunning))
				SetParam("Chiller Set Point", "CHT", "CHST", chillerTempSetUpDown, "F2");
		}

		private void tabControl_SelectedIndexChanged( object sender, EventArgs e ) {
		}

		private void softwareUpgradeButton_Click( object sender, EventArgs e ) {
			// The upgrade dialog is modal to this form and opens 20 pixels right of and below the
			// form's top-left corner, with product set to "Monaco".
			ToradexUpgradeForm toradexUpgrade = new ToradexUpgradeForm( this ) { Icon = this.Icon, StartPosition = FormStartPosition.Manual, Location = new Point( Left + 20, Top + 20 ), product = "Monaco" };
			toradexUpgrade.ShowDialog( this );
		}

		private void laserWebpageButton_Click( object sender, EventArgs e ) {
			// Opens the laser's web page by starting an http URL built from the port's IP address;
			// the XML port is preferred, and if neither port is connected nothing happens.
			if ( dataLogger.xmlPort.connected )
				System.Diagnostics.Process.Start( "http://" + dataLogger.xmlPort.IPAddress );
			else if ( dataLogger.ipPort.connected )
				System.Diagnostics.Process.Start( "http://" + dataLogger.ipPort.IPAddress );
		}

		private void systemStartButton_Click( object sender, EventArgs e ) {
			String reply;
			// Target state defaults to 1; service users can choose Seed, D1 or D2, which look up
			// codes read from the laser in stateCodes. D3 or any other text keeps 1, and a missing
			// state name sets readStatesError.
			int newState = 1;
			bool readStatesError = false;
			if ( accessLevel >= AccessLevel.Service && targetStateComboBox.Text != "D3" )
				switch ( targetStateComboBox.Text ) {
					case "Seed":
						if ( stateCodes.ContainsKey( "Seed Diode On" ) )
							newState = stateCodes[ "Seed Diode On" ];
						else
							readStatesError = true;
						break;
					case "D1":
						if ( stateCodes.ContainsKey( "Diode 1 On" ) )
							newState = stateCodes[ "Diode 1 On" ];
						else
							readStatesError = true;
						break;
					case "D2":
						if ( stateCodes.ContainsKey( "Diode 2 On" ) )
							newState = stateCodes[ "Diode 2 On" ];
						else
							readStatesError = true;
						break;
				}

			// A Monaco LPS head is refused only when the request is state 1; other targets, or
			// other products, go ahead.
			if ( dataLogger.productID != SqlCeWrapper.Products.Monaco_LPS || newState != 1 ) {
				if ( !readStatesError ) {
					// The serial mutex is held while the read timeout is raised to 10000 for the
					// start exchange and put back afterwards. If the mutex cannot be taken nothing
					// is sent and no message appears; e.g. a Seed target whose code is 3 sends
					// "L=3".
					if ( dataLogger.iSerial.GetMutex() ) {
						int oldTimeout = dataLogger.iSerial.ReadTimeout;
						dataLogger.iSerial.ReadTimeout = 10000;
						if ( dataLogger.iSerial.Transaction( "L=" + newState.ToString(), out reply ) ) {
							// Only an empty reply counts as started, and then the heartbeat is
							// enabled.
							if ( reply == "" )
								EnableHeartbeat();
							else
								MessageBox.Show( this, "The laser could not start and sent this error message:\r\n\"" + reply + "\"", "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Hand );
						} else
							MessageBox.Show( this, "The laser did not respond to the start command", "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Hand );
						dataLogger.iSerial.ReadTimeout = oldTimeout;
						dataLogger.iSerial.ReleaseMutex();
					}
				} else {
					// State names are re-read first, so the next press can find the codes, then
					// the user is asked to retry.
					ReadStateNames();
					MessageBox.Show( this, "There was a problem with reading the states from the laser.\r\nPlease try again", "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Hand );
				}
			} else
				MessageBox.Show( this, "You cannot start the power amplifier with the GUI when the head type is Monaco LPS", "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Hand );
		}

		private void systemStopButton_Click( object sender, EventArgs e ) {
			String reply;
			// Stop sends L=0 without taking the mutex or changing the timeout; on success the
			// status reads "Stopping" and the heartbeat is disabled.
			if ( dataLogger.iSerial.Transaction( "L=0", out reply ) ) {
				if ( reply == "" ) {
					statusText.Text = "Stopping";
					DisableHeartbeat();

				} else
					MessageBox.Show( this, "Could not stop the laser\r\nThe laser replied with:\r\n\r\n" + reply, "Stop Laser", MessageBoxButtons.OK, MessageBoxIcon.Hand );
			} else
				MessageBox.Show( this, "The laser did not respond to the stop command", "Stop Laser", MessageBoxButtons.OK, MessageBoxIcon.Hand );
		}

		private void faultAcknowledgeButtonButton_Click( object sender, EventArgs e ) {
			String reply;
			// FACK=1 acknowledges faults; whether it succeeds or fails, ?F is then sent through
			// dataLogger and the reply variable is overwritten and not used.
			if ( dataLogger.iSerial.Transaction( "FACK=1", out reply ) ) {
				if ( reply != "" )
					MessageBox.Show( this, "Could not clear faults\r\nThe laser replied with:\r\n\r\n" + reply, "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Hand );
			} else
				MessageBox.Show( this, "Could not clear faults", "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Hand );
			dataLogger.Transaction( "?F", out reply );  // Read the faults again
		}

		private void internalPowerText_DoubleClick( object sender, EventArgs e ) {
			// Above customer access, each double-click opens a new graph window of parameter UP in
			// red, attached below this form.
			if ( accessLevel > AccessLevel.Customer ) {
				TimeGraphForm graphform = new TimeGraphForm( this ) { MdiParent = this.MdiParent, Icon = this.Icon };
				graphform.SelectParam( "UP", System.Drawing.Color.Red );
				graphform.Show();
				AddForm( graphform, FormLocation.Below );
			}
		}

		private void pulseEnergyText_DoubleClick( object sender, EventArgs e ) {
			// Same as the internal power graph, but plotting parameter UE.
			if ( accessLevel > AccessLevel.Customer ) {
				TimeGraphForm graphform = new TimeGraphForm( this ) { MdiParent = this.MdiParent, Icon = this.Icon };
				graphform.SelectParam( "UE", System.Drawing.Color.Red );
				graphform.Show();
				AddForm( graphform, FormLocation.Below );
			}
		}
	}
}
