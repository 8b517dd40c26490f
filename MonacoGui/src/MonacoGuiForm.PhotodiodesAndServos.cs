using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using BaseGui;
using DraveLia;

namespace MonacoGui
{
	public partial class MonacoGuiForm : BaseGuiForm
	{
        /// <summary>
        /// Opens the event log as a sibling window in the same MDI parent as this form, then hands
        /// it to AddForm for tiling.
        /// </summary>
        private void eventLogButton_Click(object sender, EventArgs e)
		{
			EventViewerForm eventViewerForm = new EventViewerForm(this);
			eventViewerForm.MdiParent = this.MdiParent;
			eventViewerForm.Icon = this.Icon;
			eventViewerForm.Show();
			AddForm(eventViewerForm, FormLocation.Tile);
		}

		private void photodiodeAllButton_Click(object sender, EventArgs e)
		{
			TimeGraphForm timeGraphForm = new TimeGraphForm( this );
			timeGraphForm.Text = "Photodiodes 1,2 & 3 for SN:" + dataLogger.serialNumber;
			timeGraphForm.MdiParent = this.MdiParent;
			timeGraphForm.Icon = this.Icon;
			// The form is grown by three graph heights before the extra graphs exist, so
			// timeGraphControl[0] is the only control that can give the height here.
			timeGraphForm.Height += (int)(timeGraphForm.timeGraphControl[0].Height * 3.0);
			timeGraphForm.AddGraph();
			timeGraphForm.AddGraph();
			timeGraphForm.AddGraph();
			timeGraphForm.AddGraph();
			// Graph 0 is already there from the constructor, and the four AddGraph calls above add
			// indices 1 to 4. Every AddParam index must stay within 0 to 4.
			timeGraphForm.AddParam(0, "PDSV", Color.Red, TimeGraphControl.Axis.Primary);
			timeGraphForm.AddParam(1, "PD1V", Color.Red, TimeGraphControl.Axis.Primary);
			timeGraphForm.AddParam(1, "PD1LVL", Color.Green, TimeGraphControl.Axis.Primary);
			timeGraphForm.AddParam(1, "PD1GAIN", Color.Blue, TimeGraphControl.Axis.Secondary);
			timeGraphForm.AddParam(2, "PD2V", Color.Red, TimeGraphControl.Axis.Primary);
			timeGraphForm.AddParam(2, "PD2LVL", Color.Green, TimeGraphControl.Axis.Primary);
			timeGraphForm.AddParam(2, "PD2GAIN", Color.Blue, TimeGraphControl.Axis.Secondary);
			timeGraphForm.AddParam(3, "PD3V", Color.Red, TimeGraphControl.Axis.Primary);
			timeGraphForm.AddParam(4, "PD4V", Color.Red, TimeGraphControl.Axis.Primary);
			// ReadFromDatabase is called only after every parameter has been added. The
			// single-diode buttons below never call it.
			timeGraphForm.ReadFromDatabase();
			timeGraphForm.Show();
			AddForm(timeGraphForm, FormLocation.Tile);
		}

		private void photodiodeSButton_Click(object sender, EventArgs e)
		{
			TimeGraphForm PSTimeGraphForm = new TimeGraphForm( this );
			PSTimeGraphForm.MdiParent = this.MdiParent;
			PSTimeGraphForm.Icon = this.Icon;
			PSTimeGraphForm.SelectParam("PDSV", Color.Red);
			PSTimeGraphForm.Show();
			AddForm(PSTimeGraphForm, FormLocation.Tile);
		}

		private void photodiode1Button_Click(object sender, EventArgs e)
		{
			TimeGraphForm pd1TimeGraphForm = new TimeGraphForm( this );
			pd1TimeGraphForm.MdiParent = this.MdiParent;
			pd1TimeGraphForm.Icon = this.Icon;
			pd1TimeGraphForm.SelectParam("PD1V", Color.Red);
			pd1TimeGraphForm.AddParam("PD1LVL", Color.Blue, TimeGraphControl.Axis.Primary);
			pd1TimeGraphForm.AddParam("PD1GAIN", Color.Green, TimeGraphControl.Axis.Secondary);
			pd1TimeGraphForm.Show();
			AddForm(pd1TimeGraphForm, FormLocation.Tile);
		}

		// Photo diode 2
		private void photodiode2Button_Click(object sender, EventArgs e)
		{
			TimeGraphForm pd2TimeGraphForm = new TimeGraphForm( this );
			pd2TimeGraphForm.MdiParent = this.MdiParent;
			pd2TimeGraphForm.Icon = this.Icon;
			pd2TimeGraphForm.SelectParam("PD2V", Color.Red);
			pd2TimeGraphForm.AddParam("PD2LVL", Color.Blue, TimeGraphControl.Axis.Primary);
			pd2TimeGraphForm.AddParam("PD2GAIN", Color.Green, TimeGraphControl.Axis.Secondary);
			pd2TimeGraphForm.Show();
			AddForm(pd2TimeGraphForm, FormLocation.Tile);
		}

		// Photo diode 3
		private void photodiode3Button_Click(object sender, EventArgs e)
		{
			TimeGraphForm pd3TimeGraphForm = new TimeGraphForm( this );
			pd3TimeGraphForm.MdiParent = this.MdiParent;
			pd3TimeGraphForm.Icon = this.Icon;
			pd3TimeGraphForm.SelectParam("PD3V", Color.Red);
			pd3TimeGraphForm.Show();
			AddForm(pd3TimeGraphForm, FormLocation.Tile);
		}

		// Photo diode 4
		private void photodiode4Button_Click(object sender, EventArgs e)
		{
			TimeGraphForm pd4TimeGraphForm = new TimeGraphForm( this );
			pd4TimeGraphForm.MdiParent = this.MdiParent;
			pd4TimeGraphForm.Icon = this.Icon;
			pd4TimeGraphForm.SelectParam("PD4V", Color.Red);
			pd4TimeGraphForm.Show();
			AddForm(pd4TimeGraphForm, FormLocation.Tile);
		}

		// D3 Servo Number Boxes
		private void diode3ServoD3llsvUpDown_ValueChanged(object sender, EventArgs e)
		{
			// Nothing is sent while the spin button is held down, because each repeat step would
			// otherwise go out as its own command. Nothing is sent while onNewDataRunning is set
			// either, so when the display is refreshed from laser data the new value is not echoed
			// back as a set-point. The same pattern repeats for every number box below.
			if( !diode3ServoD3llsvUpDownMouseDown && !onNewDataRunning )
				SetParam("Diode 3 Set-point", "D3LLSV", d3llsvUpDown, "F2");
		}

		private void diode3ServoD3llsvUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			// This stays true until MouseUp. Until then, every ValueChanged for this box is
			// dropped.
			diode3ServoD3llsvUpDownMouseDown = true;
		}

		private void diode3ServoD3llsvUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode3ServoD3llsvUpDownMouseDown = false;
			// Calling the handler after the flag is cleared sends the value held at release once.
			// Without this call, the last value chosen by mouse would never be sent.
			diode3ServoD3llsvUpDown_ValueChanged(sender, e);
		}

		// D3 Servo ramp number boxes
		private void diode3ServoD3llrampUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !diode3ServoD3llrampUpDownMouseDown && !onNewDataRunning )
				SetParam("Diode 3 Servo Ramp", "D3LLRAMP", d3llrampUpDown, "F2");
		}

		private void diode3ServoD3llrampUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode3ServoD3llrampUpDownMouseDown = true;
		}

		private void diode3ServoD3llrampUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode3ServoD3llrampUpDownMouseDown = false;
			diode3ServoD3llrampUpDown_ValueChanged(sender, e);
		}

		// D3 Servo Dead Band number boxes
		private void diode3ServoD3lldbUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !diode3ServoD3lldbUpDownMouseDown && !onNewDataRunning )
				SetParam("Diode 3 Servo Dead Band", "D3LLDB", d3lldbUpDown, "F2");
		}

		private void diode3ServoD3lldbUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode3ServoD3lldbUpDownMouseDown = true;
		}

		private void diode3ServoD3lldbUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode3ServoD3lldbUpDownMouseDown = false;
			diode3ServoD3lldbUpDown_ValueChanged(sender, e);
		}

		// D3 Servo Period Number boxes
		private void diode3ServoD3llperiodUpDown_ValueChanged(object sender, EventArgs e)
		{
			// The period goes out with no decimals ("F0"). The other servo values go out with two.
			if( !diode3ServoD3llperiodUpDownMouseDown && !onNewDataRunning )
				SetParam("Diode 3 Servo Period", "D3LLPERIOD", d3llperiodUpDown, "F0");
		}

		private void diode3ServoD3llperiodUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			diode3ServoD3llperiodUpDownMouseDown = true;
		}

		private void diode3ServoD3llperiodUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			diode3ServoD3llperiodUpDownMouseDown = false;
			diode3ServoD3llperiodUpDown_ValueChanged(sender, e);
		}

		// Seed Servo Number Boxes
		private void seedServoDsllsvUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !seedServoDsllsvUpDownMouseDown && !onNewDataRunning )
				SetParam("Seed Diode Set-point", "DSLLSV", dsllsvUpDown, "F2");
		}

		private void seedServoDsllsvUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			seedServoDsllsvUpDownMouseDown = true;
		}

		private void seedServoDsllsvUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			seedServoDsllsvUpDownMouseDown = false;
			seedServoDsllsvUpDown_ValueChanged(sender, e);
		}

		// Seed Servo ramp number boxes
		private void seedServoDsllrampUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !seedServoDsllrampUpDownMouseDown && !onNewDataRunning )
				SetParam("Seed Diode Servo Ramp", "DSLLRAMP", dsllrampUpDown, "F2");
		}

		private void seedServoDsllrampUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			seedServoDsllrampUpDownMouseDown = true;
		}

		private void seedServoDsllrampUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			seedServoDsllrampUpDownMouseDown = false;
			seedServoDsllrampUpDown_ValueChanged(sender, e);
		}

		// Seed Servo kicker number boxes
		private void seedServoDskickerUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !seedServoDskickerUpDownMouseDown && !onNewDataRunning )
				SetParam("Seed Diode Servo Kicker", "DSKICKER", dskickerUpDown, "F2");
		}

		private void seedServoDskickerUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			seedServoDskickerUpDownMouseDown = true;
		}

		private void seedServoDskickerUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			seedServoDskickerUpDownMouseDown = false;
			seedServoDskickerUpDown_ValueChanged(sender, e);
		}

		// Seed Servo kicker time number boxes
		private void seedServoDsktimeUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !seedServoDsktimeUpDownMouseDown && !onNewDataRunning )
				SetParam("Seed Diode Servo Kicker Time", "DSKTIME", dsktimeUpDown, "F2");
		}

		private void seedServoDsktimeUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			seedServoDsktimeUpDownMouseDown = true;
		}

		private void seedServoDsktimeUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			seedServoDsktimeUpDownMouseDown = false;
			seedServoDsktimeUpDown_ValueChanged(sender, e);
		}

		// Seed Servo Dead Band number boxes
		private void seedServoDslldbUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !seedServoDslldbUpDownMouseDown && !onNewDataRunning )
				SetParam("Seed Diode Servo Dead Band", "DSLLDB", dslldbUpDown, "F2");
		}

		private void seedServoDslldbUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			seedServoDslldbUpDownMouseDown = true;
		}

		private void seedServoDslldbUpDownUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			seedServoDslldbUpDownMouseDown = false;
			seedServoDslldbUpDown_ValueChanged(sender, e);
		}

		// Seed Servo Period Number boxes
		private void seedServoDsllperiodUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !seedServoDsllperiodUpDownMouseDown && !onNewDataRunning )
				SetParam("Seed Diode Servo Period", "DSLLPERIOD", dsllperiodUpDown, "F0");
		}

		private void seedServoDsllperiodUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			seedServoDsllperiodUpDownMouseDown = true;
		}

		private void seedServoDsllperiodUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			seedServoDsllperiodUpDownMouseDown = false;
			seedServoDsllperiodUpDown_ValueChanged(sender, e);
		}

		// Baseplate Servo Number Boxes
		private void baseplateServoBstUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !baseplateServoBstUpDownMouseDown && !onNewDataRunning )
				SetParam("Baseplate Set-point", "BST", baseplateServoBstUpDown, "F2");
		}

		private void baseplateServoBstUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			baseplateServoBstUpDownMouseDown = true;
		}

		private void baseplateServoBstUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			baseplateServoBstUpDownMouseDown = false;
			baseplateServoBstUpDown_ValueChanged(sender, e);
		}

		// Baseplate Servo On number boxes
		private void baseplateServoChstOnUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !baseplateServoChstOnUpDownMouseDown && !onNewDataRunning )
				SetParam("Chiller Set-point for Laser On", "CHSTON", baseplateServoChstOnUpDown, "F2");
		}

		private void baseplateServoChstOnUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			baseplateServoChstOnUpDownMouseDown = true;
		}

		private void baseplateServoChstOnUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			baseplateServoChstOnUpDownMouseDown = false;
			baseplateServoChstOnUpDown_ValueChanged(sender, e);
		}

		// Baseplate Servo Off number boxes
		private void baseplateServoChstOffUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !baseplateServoChstOffUpDownMouseDown && !onNewDataRunning )
				SetParam("Chiller Set-point for Laser Off", "CHSTOFF", baseplateServoChstOffUpDown, "F2");
		}

		private void baseplateServoChstOffUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			baseplateServoChstOffUpDownMouseDown = true;
		}

		private void baseplateServoChstOffUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			baseplateServoChstOffUpDownMouseDown = false;
			baseplateServoChstOffUpDown_ValueChanged(sender, e);
		}

		// PD1 gain number boxes
		private void photodiode1GainUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !photodiode1GainUpDownMouseDown && !onNewDataRunning )
				SetParam("PD 1 Gain", "PD1GAIN", photodiode1GainUpDown, "F2");
		}

		private void photodiode1GainUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			photodiode1GainUpDownMouseDown = true;
		}

		private void photodiode1GainUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			photodiode1GainUpDownMouseDown = false;
			photodiode1GainUpDown_ValueChanged(sender, e);
		}

		// PD1 Threshold level
		private void photodiode1ThresholdUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !photodiode1ThresholdUpDownMouseDown && !onNewDataRunning )
				SetParam("PD 1 Threshold", "PD1LVL", photodiode1ThresholdUpDown, "F2");
		}

		private void photodiode1ThresholdUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			photodiode1ThresholdUpDownMouseDown = true;
		}

		private void photodiode1ThresholdUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			photodiode1ThresholdUpDownMouseDown = false;
			photodiode1ThresholdUpDown_ValueChanged(sender, e);
		}

		// PD gain number boxes
		private void photodiode2GainUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !photodiode2GainUpDownMouseDown && !onNewDataRunning )
				SetParam("PD 2 Gain", "PD2GAIN", photodiode2GainUpDown, "F2");
		}

		private void photodiode2GainUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			photodiode2GainUpDownMouseDown = true;
		}

		private void photodiode2GainUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			photodiode2GainUpDownMouseDown = false;
			photodiode2GainUpDown_ValueChanged(sender, e);
		}

		private void photodiode2ThresholdUpDown_ValueChanged(object sender, EventArgs e)
		{
			if( !photodiode2ThresholdUpDownMouseDown && !onNewDataRunning )
				SetParam("PD 2 Threshold", "PD2LVL", photodiode2ThresholdUpDown, "F2");
		}
		
		private void photodiode2ThresholdUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			photodiode2ThresholdUpDownMouseDown = true;
		}

		private void photodiode2ThresholdUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			photodiode2ThresholdUpDownMouseDown = false;
			photodiode2ThresholdUpDown_ValueChanged(sender, e);
		}

		/// <summary>
		/// Each LED passes the bit mask of its own safety-circuit stage.
		/// </summary>
		private void pd1EnableLed_Click(object sender, EventArgs e)
		{
			pdEnableLed_Click(pd1Interlock);
		}

		private void pd2EnableLed_Click(object sender, EventArgs e)
		{
			pdEnableLed_Click(pd2Interlock);
		}

		/// <summary>
		/// Toggles one stage of the safety circuit. A disabled stage is enabled. An enabled stage
		/// that is not latched is disabled silently. An enabled stage that is latched is disabled
		/// only after the user confirms. Nothing happens for users below Engineer or in emulated
		/// mode.
		/// </summary>
		private void pdEnableLed_Click(int diodeMask)
		{
			// Only engineers are allowed to change it
			if( accessLevel >= AccessLevel.Engineering && dataLogger.connectionMode != DataLogger.ConnectionModes.Simulation )
			{
				// -1 marks a register as not read. The write below happens only if all three
				// registers were read.
				int safetyEnable = -1;
				int safetyDefeat = -1;
				int interlockLatch = -1;
				int i;

				// Read the safety enable register
				for( i = 0; i <= 5; i++ )
				{
					// There are at most six attempts, with a 10 ms pause after each failed read.
					// The loop stops as soon as the value is no longer -1.
					if( !dataLogger.iSerial.GetParam("?SIE", out safetyEnable) )
						Thread.Sleep(10);
					if( safetyEnable != -1 )
						break;
				}

				// Read the safety defeat register
				for( i = 0; i <= 5; i++ )
				{
					if( !dataLogger.iSerial.GetParam("?SICS", out safetyDefeat) )
						Thread.Sleep(10);
					if( safetyDefeat != -1 )
						break;
				}

				// Read the safety latch register
				for( i = 0; i <= 5; i++ )
				{
					if( !dataLogger.iSerial.GetParam("?SILS", out interlockLatch) )
						Thread.Sleep(10);
					if( interlockLatch != -1 )
						break;
				}

				// Only make changes if all the reads worked
				if( safetyEnable != -1 && safetyDefeat != -1 && interlockLatch != -1 )
				{
					bool isOK;
					string reply;

					// If the diode is not enabled then enable it
					if( (safetyEnable & diodeMask) == 0 )
					{
						// Only this stage's bit changes, and the other stages are written back as
						// they were read. For example, with safetyEnable 6 and mask 1, 7 is
						// written.
						safetyEnable |= diodeMask;
						isOK = dataLogger.SetParam("SIE", safetyEnable, out reply);
					}
						// If the diode is not latched then disable it without warning
					else if( (interlockLatch & diodeMask) == 0 )
					{
						// The mask's bit is cleared and every other bit is kept. For example, 7
						// with mask 1 gives 6.
						safetyEnable &= ~diodeMask;
						isOK = dataLogger.SetParam("SIE", safetyEnable, out reply);
					}
					else if( MessageBox.Show(this, "This stage of the safety circuit is active.\r\n" +
						"Are you sure you want to disable it?", "Safety Circuit",
						MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK )
					{
						safetyEnable &= ~diodeMask;
						isOK = dataLogger.SetParam("SIE", safetyEnable, out reply);
					}
					else
					{
						// On Cancel, isOK is true and reply is empty, so no error box appears. The
						// latch register is still re-read below.
						isOK = true;
						reply = "";
					}

					// Did the communications work?
					if( reply != "" )
						MessageBox.Show(this, "Could not change the Safety Circuit Enable\r\n" +
							"The laser replied with:\r\n" + "\r\n" + reply, "Safety Circuit Enable",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
					else if( !isOK )
						MessageBox.Show(this, "Could not change the Safety Circuit Enable",
							"Safety Circuit Enable", MessageBoxButtons.OK, MessageBoxIcon.Error);

					// Re-read the safety latch registers
					interlockLatch = -1;
					// interlockLatch was reset to -1 just above. If all six reads fail, the LEDs
					// are left as they were.
					for( i = 0; i <= 5; i++ )
					{
						if( !dataLogger.iSerial.GetParam("?SILS", out interlockLatch) )
							Thread.Sleep(10);
						if( interlockLatch != -1 )
							break;
					}

					// Update the LEDs to reflect what we just found
					if( interlockLatch != -1 )
						UpdateInterlockLatchLeds(interlockLatch);
				}
					// If something went wrong then warn the user
				else
					MessageBox.Show(this, "Could not read from the laser.\r\n" +
						"No changes were made to the safety circuit.", "Safety Circuit",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// A stage's LED is red when its bit is set in the latch register and off when it is not.
		/// Bits of other stages are ignored.
		/// </summary>
		void UpdateInterlockLatchLeds(int interlockLatch)
		{
			// Update the LEDs to display current state
			if( (interlockLatch & pd1Interlock) != 0 )
				pd1LatchLed.State = Led.LedState.Red;
			else
				pd1LatchLed.State = Led.LedState.Off;
			if( (interlockLatch & pd2Interlock) != 0 )
				pd2LatchLed.State = Led.LedState.Red;
			else
				pd2LatchLed.State = Led.LedState.Off;
		}

        private void externalTriggerCheckBox_Click(object sender, EventArgs e)
		{
			// See if we need to change things
			if( !onNewDataRunning )
				SetPulseMode();
		}

		private void externalModulationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// See if we need to change things
			if( !onNewDataRunning )
			{
				string reply;
				string cmd;

				// Set the command that we want to send
				if( externalModulationCheckBox.Checked )
					cmd = "EM=1";
				else
					cmd = "EM=0";

				// We need to set RL to zero before we can change EM
				if( dataLogger.Transaction("RL=0", out reply) )
				{
					// If there was no error then set the variable we are looking at
					if( reply == "" )
					{
						// Set the correct external modulation setting
						if( dataLogger.Transaction(cmd, out reply) )
						{
							// If there was no error then update the power percent setting we are viewing
							if( reply == "" )
							{
								// externalModulation holds the last setting the laser accepted.
								// Every failure branch below sets the checkbox back to it.
								externalModulation = externalModulationCheckBox.Checked;
								// The power percent box can be edited only while external
								// modulation is off.
								powerPercentUpDown.Enabled = !externalModulation;
							}
								// Display the error and change the setting back
							else
							{
								MessageBox.Show(this, "Could not change external modulation\r\n" +
									"The laser replied with:\r\n" + "\r\n" + reply, "External Modulation",
									MessageBoxButtons.OK, MessageBoxIcon.Error);
								// A bug in .Net makes this event be triggered even when we change the value in code
								externalModulationCheckBox.Checked = externalModulation;
							}
						}
							// Display the bad communications and change the setting back
						else
						{
							MessageBox.Show(this, "Could not change external modulation", "External Modulation",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							// A bug in .Net makes this event be triggered even when we change the value in code
							externalModulationCheckBox.Checked = externalModulation;
						}
					}
						// Display the error and change the setting back
					else
					{
						MessageBox.Show(this, "Could not set RL to zero before changing external modulation setting\r\n" +
							"The laser replied with:\r\n" + "\r\n" + reply, "External Modulation",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						// A bug in .Net makes this event be triggered even when we change the value in code
						externalModulationCheckBox.Checked = externalModulation;
					}
				}
					// Display the bad communications and change the setting back
				else
				{
					MessageBox.Show(this, "Could not set RL to zero before changing external modulation setting",
						"External Modulation", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// A bug in .Net makes this event be triggered even when we change the value in code
					externalModulationCheckBox.Checked = externalModulation;
				}
			}
		}

		private void pulsingEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// See if we need to change things
			EnablePulsing(pulsingEnabledCheckBox.Checked);
		}

		private void burstModeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// See if we need to change things
			if( !onNewDataRunning )
				SetPulseMode();
		}

		private void dividedModeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// See if we need to change things
			if( !onNewDataRunning )
				SetPulseMode();
		}

		/// <summary>
		/// Maps the three checkboxes to a PM value: triggered+burst+divided = 5, triggered+burst =
		/// 4, triggered+divided = 3, triggered = 1, divided = 2, none = 0. Burst is ignored without
		/// external trigger. If GetMutex fails, nothing is sent and the checkboxes keep their new
		/// state.
		/// </summary>
		private void SetPulseMode()
		{
			string reply;
			int newPulseMode = 0;

			// Check each bit to figure out the pulse mode
			if( externalTriggerCheckBox.Checked )
			{
				if( burstModeCheckBox.Checked )
				{
					if( dividedModeCheckBox.Checked )
						newPulseMode = 5;
					else
						newPulseMode =  4;
				}
				else
				{
					if( dividedModeCheckBox.Checked )
						newPulseMode = 3;
					else
						newPulseMode = 1;
				}
			}
			else
			{
				// Without external trigger, the burst checkbox has no effect on the mode.
				if( dividedModeCheckBox.Checked )
					newPulseMode = 2;
				else
					newPulseMode = 0;
			}

			// Check if we need to so anything
			if( !onNewDataRunning && dataLogger.iSerial.GetMutex() )
			{
				// Set the pulse mode on the laser
				if( dataLogger.Transaction("PM=" + newPulseMode.ToString(), out reply) )
				{
					// If there was no error then update the value we are viewing
					if( reply == "" )
						pulseMode = newPulseMode;
						// Display the error and change the setting back
					else
					{
						MessageBox.Show(this, "Could not change pulse mode\r\n" +
							"The laser replied with:\r\n" + "\r\n" + reply, "Pulse Mode",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						// The flag is raised around the redraw from the old pulseMode. Any
						// checkbox handler fired during the redraw then sends no second PM
						// command.
						onNewDataRunning = true;
						UpdatePulseModeDisplay();
						onNewDataRunning = false;
					}
				}
					// Display the bad communications and change the setting back
				else
				{
					MessageBox.Show(this, "Could not change pulse mode", "Pulse Mode",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					onNewDataRunning = true;
					UpdatePulseModeDisplay();
					onNewDataRunning = false;
				}
				// The mutex is released only on the branch where GetMutex succeeded.
				dataLogger.iSerial.ReleaseMutex();
			}
		}

		/// <summary>
		/// Selects the combo item matching the head rep rate. setRow 0 means no data yet, and
		/// nothing is done. Items read "setRow" or "setRow:setA1rn pulses". For example, setRow 200
		/// with setA1rn 3 gives "200:3 pulses", and with setA1rn 1 gives "200".
		/// </summary>
		private void SetAmplifierRepRateComboBox()
		{
			// Check if we have data that can be used
			if( setRow != 0 )
			{
				string reply;
				string testString = setRow.ToString();
				if( setA1rn > 1 )
					testString += ":" + setA1rn.ToString() + " pulses";
				int index = amplifierRepRateComboBox.Items.IndexOf(testString);

				// See if we can turn on the combo box
				if( index >= 0 )
				{
					amplifierRepRateComboBox.SelectedIndex = index;
					amplifierRepRateComboBox.Enabled = true;
					checkAmplifierRepRate = false;
				}
				else
				{
					// Read the head rep rate
					if( dataLogger.iSerial.GetParam("?SETROW", out setRow) &&
					   dataLogger.iSerial.GetParam("?SETA1RN", out setA1rn) )
					{
						// Wait for the rep rate to stablize before we try again
						testString = setRow.ToString();
						// setRow and setA1rn now hold the values just read from the laser, not the
						// ones cached before.
						if( setA1rn > 1 )
							testString += ":" + setA1rn.ToString() + " pulses";
						index = amplifierRepRateComboBox.Items.IndexOf(testString);
						if( index >= 0 )
						{
							amplifierRepRateComboBox.SelectedIndex = index;
							amplifierRepRateComboBox.Enabled = true;
							checkAmplifierRepRate = false;
						}
						else if( dataLogger.iSerial.GetParam("?ST", out reply) && reply == "Configuring" )
						{
							// While the laser reports "Configuring", the current selection is
							// kept. checkAmplifierRepRate asks for another attempt later.
							checkAmplifierRepRate = true;
						}
						else
						{
							// No item matches a settled laser, so the selection is cleared. The
							// check is still requested again.
							amplifierRepRateComboBox.SelectedIndex = -1;
							checkAmplifierRepRate = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Without external trigger, the item for repRateDivider sits at index repRateDivider -
		/// repRateDividerMin, because the list is filled starting from repRateDividerMin. For
		/// example, with min 1 and divider 4, index 3 is selected. A list left holding only "User
		/// defined" fails the check and is rebuilt.
		/// </summary>
		private void SetOutputRepRateComboBox()
		{
			// See if we need to let the user set the rep rate of the laser
			if( !externalTriggerCheckBox.Checked )
			{
				// See if the rep rate is being diveded
				if( pulseMode != 0 )
				{
					// See if the data is what we have listed
					if( repRateDivider <= outputRepRateComboBox.Items.Count && outputRepRateComboBox.Text != "User defined"
					    && repRateDivider - repRateDividerMin >= 0 )
					{
						// If the index does not match an item, FillOutputRepRateComboBox rebuilds
						// the list, which then calls back into this method.
						outputRepRateComboBox.SelectedIndex = repRateDivider - repRateDividerMin;
					}
					else
					{
						// If the data doesn't check out then fill setup the combo box
						FillOutputRepRateComboBox();
					}
				}
				else
				{
					// The raw laser rep rate option is at the top of the list
					if( outputRepRateComboBox.Items.Count > 0 )
						outputRepRateComboBox.SelectedIndex = 0;
				}

				// Data is now correct so set the enabled state
				outputRepRateComboBox.Enabled = a2c == 1 && lastValidAmplifierRepRate > 0;
			}
			else
			{
				// Make sure the combo box is configure with external trigger settings
				if( outputRepRateComboBox.Text != "User defined" )
				{
					// With external trigger, the rate is set outside the laser, so the list holds
					// only "User defined" and is disabled. The Text check above skips the rebuild
					// when it is already in this state.
					outputRepRateComboBox.Items.Clear();
					outputRepRateComboBox.Items.Add("User defined");
					outputRepRateComboBox.SelectedIndex = 0;
					outputRepRateComboBox.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Lists the output rate for each divider from repRateDividerMin up to the max. If
		/// lastValidAmplifierRepRate is zero or below, the list is left empty.
		/// </summary>
		private void FillOutputRepRateComboBox()
		{
			// Clear the combo box
			outputRepRateComboBox.Items.Clear();

			// Build up the items
			if( lastValidAmplifierRepRate > 0.0 )
			{
				// The max is at least 100 and at least the current divider, so the current divider
				// is always listed. For example, with min 1 and divider 50, items for dividers 1
				// to 100 are added (100 entries).
				int repRateDividerMax;

				// Split the work between the current rep rate and the max
				if( repRateDivider > 100 )
					repRateDividerMax = repRateDivider;
				else
					repRateDividerMax = 100;

				// A normal range will be 1 to 1000 Hz - allow users some leeway
				if( repRateDividerMax <= repRateDividerMin )
					repRateDividerMax += 100;

				// Add display friendy values to the combo box
				for( int divider = repRateDividerMin; divider <= repRateDividerMax; divider++ )
				{
					double displayedRepRate;
					string format;

					// Each item is the amplifier rate divided by that divider. For example, 1000 /
					// 3 gives "333.3", and 100 / 300 gives "0.3333".
					displayedRepRate = lastValidAmplifierRepRate / divider;

					// Smaller rates get more decimal places, so that neighbouring dividers do not
					// show the same text.
					if( displayedRepRate < 0.5 )
						format = "F4";
					else if( displayedRepRate < 2.0 )
						format = "F3";
					else if( displayedRepRate < 10.0 )
						format = "F2";
					else
						format = "F1";

					// ToString uses the current culture, so the decimal separator follows the
					// Windows regional settings.
					outputRepRateComboBox.Items.Add(displayedRepRate.ToString(format));
				}

				// Make the combo box the default pick list again
				if( repRateDivider > 0 && outputRepRateComboBox.Items.Count > 0 )
					SetOutputRepRateComboBox();
			}
		}
	}
}
