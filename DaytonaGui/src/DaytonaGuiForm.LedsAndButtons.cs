/*
 * Event handlers for the laser form's indicator LEDs, buttons and readouts. Clicking a servo LED
 * at Service access flips that servo by writing a parameter through dataLogger, using the matching
 * servo status field to pick 1 or 0. Graph, event-log and pulse-editor buttons open MDI child
 * windows and place them to the right with AddForm. Start, stop, fault-acknowledge and optimize
 * buttons send text commands over dataLogger.iSerial and update status controls from the reply.
 * The start handler holds the serial mutex and lengthens the read timeout for its one transaction,
 * then restores both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DraveLia;
using BaseGui;

namespace DaytonaGui
{
	public partial class DaytonaGuiForm : BaseGui.BaseGuiForm
	{
        #region Interface event handlers

        /// <summary>
        /// Each photodiode enable LED hands its own interlock control to the shared
        /// pdEnableLed_Click, so the enable logic lives in one place.
        /// </summary>
        private void pd2EnableLed_Click(object sender, EventArgs e)
        {
            pdEnableLed_Click(pd2Interlock);
        }

        private void pd3EnableLed_Click(object sender, EventArgs e)
        {
            pdEnableLed_Click(pd3Interlock);
        }

        private void pd4EnableLed_Click(object sender, EventArgs e)
        {
            pdEnableLed_Click(pd4Interlock);
        }

        private void pd5EnableLed_Click(object sender, EventArgs e)
        {
            pdEnableLed_Click(pd5Interlock);
        }

		private void seedDiodeTempLed_Click(object sender, System.EventArgs e)
		{
			// Below Service access the click is ignored, so customers can see the LED but not
			// change the servo.
			if(accessLevel >= AccessLevel.Service)
			{
				// Acts as a toggle: a status of 0 writes 1, and any other value, not only 1,
				// writes 0.
				if(seedDiodeTempServoStatus == 0)
					dataLogger.SetParam("DSSS", 1);
				else
					dataLogger.SetParam("DSSS", 0);
			}
		}

        private void fbgTempLed_Click(object sender, System.EventArgs e)
        {
            if (accessLevel >= AccessLevel.Service)
            {
                // Same toggle pattern, here for the servo whose status is held in fbgServoStatus
                // and whose parameter is FBG1SS.
                if (fbgServoStatus == 0)
                    dataLogger.SetParam("FBG1SS", 1);
                else
                    dataLogger.SetParam("FBG1SS", 0);
            }
        }

		private void diode1TempLed_Click(object sender, System.EventArgs e)
		{
			if(accessLevel >= AccessLevel.Service)
			{
				if(diode1TempServoStatus == 0)
					dataLogger.SetParam("D1SS", 1);
				else
					dataLogger.SetParam("D1SS", 0);
			}
		}

		private void diode2TempLed_Click(object sender, System.EventArgs e)
		{
			if(accessLevel >= AccessLevel.Service)
			{
				if(diode2TempServoStatus == 0)
					dataLogger.SetParam("D2SS", 1);
				else
					dataLogger.SetParam("D2SS", 0);
			}
		}

		private void diode3TempLed_Click(object sender, System.EventArgs e)
		{
			if(accessLevel >= AccessLevel.Service)
			{
				if(diode3TempServoStatus == 0)
					dataLogger.SetParam("D3SS", 1);
				else
					dataLogger.SetParam("D3SS", 0);
			}
		}

		private void shgLed_Click(object sender, System.EventArgs e)
		{
			if(accessLevel >= AccessLevel.Service)
			{
				if(shgServoStatus == 0)
					dataLogger.SetParam("SHGSS", 1);
				else
					dataLogger.SetParam("SHGSS", 0);
			}
		}

		private void thgFhgLed_Click(object sender, System.EventArgs e)
		{
			if(accessLevel >= AccessLevel.Service)
			{
                // One LED serves both harmonic types; FHG products write FHGSS and every other
                // product writes THGSS.
                string paramName = "THGSS";
                if (dataLogger.productID == SqlCeWrapper.Products.FHG)
                    paramName = "FHGSS";

				if(thgFhgServoStatus == 0)
                    dataLogger.SetParam(paramName, 1);
				else
                    dataLogger.SetParam(paramName, 0);
			}
		
		}

		private void photodiode1Button_Click(object sender, System.EventArgs e)
		{
			// The graph plots the photodiode voltage as its selected trace, with level on the
			// primary axis and gain on the secondary axis.
			TimeGraphForm newform = new TimeGraphForm(this);
			newform.MdiParent = MdiParent;
			newform.Icon = this.Icon;
			newform.SelectParam("PD1V", Color.Red);
			newform.AddParam("PD1LVL", Color.Blue, TimeGraphControl.Axis.Primary);
			newform.AddParam("PD1GAIN", Color.Green, TimeGraphControl.Axis.Secondary);
			newform.Show();
			AddForm(newform, FormLocation.Right);
		}

		private void photodiode2Button_Click(object sender, System.EventArgs e)
		{
			TimeGraphForm newform = new TimeGraphForm(this);
			newform.MdiParent = MdiParent;
			newform.Icon = this.Icon;
			newform.SelectParam("PD2V", Color.Red);
			newform.AddParam("PD2LVL", Color.Blue, TimeGraphControl.Axis.Primary);
			newform.AddParam("PD2GAIN", Color.Green, TimeGraphControl.Axis.Secondary);
			newform.Show();
			AddForm(newform, FormLocation.Right);
		}

		private void photodiode3Button_Click(object sender, System.EventArgs e)
		{
			TimeGraphForm newform = new TimeGraphForm(this);
			newform.MdiParent = MdiParent;
			newform.Icon = this.Icon;
			newform.SelectParam("PD3V", Color.Red);
			// In this handler the window is shown before the level and gain traces are added.
			newform.Show();
			newform.AddParam("PD3LVL", Color.Blue, TimeGraphControl.Axis.Primary);
			newform.AddParam("PD3GAIN", Color.Green, TimeGraphControl.Axis.Secondary);
			AddForm(newform, FormLocation.Right);
		}

		private void photodiode4Button_Click(object sender, System.EventArgs e)
		{
			TimeGraphForm newform = new TimeGraphForm(this);
			newform.MdiParent = MdiParent;
			newform.Icon = this.Icon;
			newform.SelectParam("PD4V", Color.Red);
			// Photodiode 4 gets only a level trace and no gain trace.
			newform.Show();
			newform.AddParam("PD4LVL", Color.Blue, TimeGraphControl.Axis.Primary);
			AddForm(newform, FormLocation.Right);
		}

		private void photodiode5Button_Click(object sender, System.EventArgs e)
		{
			TimeGraphForm newform = new TimeGraphForm(this);
			newform.MdiParent = MdiParent;
			newform.Icon = this.Icon;
			newform.SelectParam("PD5V", Color.Red);
			newform.Show();
			newform.AddParam("PD5LVL", Color.Blue, TimeGraphControl.Axis.Primary);
			newform.AddParam("PD5GAIN", Color.Green, TimeGraphControl.Axis.Secondary);
			AddForm(newform, FormLocation.Right);
		}

		private void photodiode6Button_Click(object sender, System.EventArgs e)
		{
			TimeGraphForm newform = new TimeGraphForm(this);
			newform.MdiParent = MdiParent;
			newform.Icon = this.Icon;
			// This button graphs only the PCIRP parameter.
			newform.SelectParam("PCIRP", Color.Red);
			newform.Show();
			AddForm(newform, FormLocation.Right);
		}

		private void photodiode1235Button_Click(object sender, System.EventArgs e)
		{
			TimeGraphForm newform = new TimeGraphForm(this);
            newform.Text = "Photodiodes 1,2,3 & 5 for SN:" + dataLogger.serialNumber;
			newform.MdiParent = MdiParent;
			newform.Icon = this.Icon;
            // The form grows by three graph heights to fit the three graphs added next, giving
            // four stacked graphs indexed 0 to 3; photodiode 4 is not among them.
            newform.Height += newform.timeGraphControl[0].Height * 3;
			newform.AddGraph();
			newform.AddGraph();
			newform.AddGraph();
			newform.AddParam(0, "PD1V", Color.Red, TimeGraphControl.Axis.Primary);
			newform.AddParam(0, "PD1LVL", Color.Green, TimeGraphControl.Axis.Primary);
			newform.AddParam(0, "PD1GAIN", Color.Blue, TimeGraphControl.Axis.Secondary);
			newform.AddParam(1, "PD2V", Color.Red, TimeGraphControl.Axis.Primary);
			newform.AddParam(1, "PD2LVL", Color.Green, TimeGraphControl.Axis.Primary);
			newform.AddParam(1, "PD2GAIN", Color.Blue, TimeGraphControl.Axis.Secondary);
			newform.AddParam(2, "PD3V", Color.Red, TimeGraphControl.Axis.Primary);
			newform.AddParam(2, "PD3LVL", Color.Green, TimeGraphControl.Axis.Primary);
			newform.AddParam(2, "PD3GAIN", Color.Blue, TimeGraphControl.Axis.Secondary);
			newform.AddParam(3, "PD5V", Color.Red, TimeGraphControl.Axis.Primary);
			newform.AddParam(3, "PD5LVL", Color.Green, TimeGraphControl.Axis.Primary);
			newform.AddParam(3, "PD5GAIN", Color.Blue, TimeGraphControl.Axis.Secondary);
			// ReadFromDatabase is called once all twelve traces are assigned and before Show; it
			// is the only graph in this file that calls it.
			newform.ReadFromDatabase();
			newform.Show();
			AddForm(newform, FormLocation.Right);
		}

		private void systemStartButton_Click(object sender, System.EventArgs e)
		{
			string response;
			// Target 1 is sent when access is below Service, when CORE is selected, or when the
			// combo text matches none of the cases below.
			int target = 1;
			// Set only when the chosen state name is absent from stateCodes, which blocks sending
			// any start command.
			bool problem = false;
				
			// Only Service users can pick a non-default start state; for everyone else the combo
			// box selection is ignored.
			if(accessLevel >= AccessLevel.Service && targetStateComboBox.Text != "CORE")
			{
				switch(targetStateComboBox.Text)
				{
					case "Seed":
						if(stateCodes.ContainsKey("Seed On"))
							target = stateCodes["Seed On"];
						else
							problem = true;
						break;
					case "Diode 1":
						if(stateCodes.ContainsKey("Diode 1 On"))
							target = stateCodes["Diode 1 On"];
						else
							problem = true;
						break;
					case "Diode 2":
						if(stateCodes.ContainsKey("Diode 2 On"))
							target = stateCodes["Diode 2 On"];
						else
							problem = true;
						break;
					case "Diode 3":
						if(stateCodes.ContainsKey("Diode 3 On"))
							target = stateCodes["Diode 3 On"];
						else
							problem = true;
						break;
				}
			}
			if(!problem)
			{
				// If the mutex cannot be taken, the click does nothing and shows no message.
				if(dataLogger.iSerial.GetMutex())
				{
					// The caller's timeout is saved so it can be put back after the longer start
					// transaction.
					int timeout = dataLogger.iSerial.ReadTimeout;
					dataLogger.iSerial.ReadTimeout = 10000;		//start command can take a while
					// The command carries the numeric state code, so a target of 3 sends "L=3".
					if(dataLogger.iSerial.Transaction("L="+target.ToString(), out response))
					{
						// An empty reply means the laser accepted the start; the status turns
						// yellow and startupFaultShown is cleared.
						if(response == "")
						{
							statusText.Text = "Starting";
							statusLed.State = Led.LedState.Yellow;
							startupFaultShown = false;
						}
						else
						{
							// Any non-empty reply is treated as the laser's error text and shown
							// verbatim.
							MessageBox.Show(this, "The laser could not start and sent this error message:\r\n\"" + response + "\"", "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else
					{
						MessageBox.Show(this, "The laser did not respond to the start command", "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					// Timeout restore and mutex release run whether or not the transaction
					// succeeded, as long as the mutex was taken.
					dataLogger.iSerial.ReadTimeout = timeout;
					dataLogger.iSerial.ReleaseMutex();
				}
			}
			else
			{
				// State names are re-read before the error is shown, so a retry uses a refreshed
				// list.
				ReadStateNames();
				MessageBox.Show(this, "There was a problem with reading the states from the laser.\r\nPlease try again", "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void systemStopButton_Click(object sender, System.EventArgs e)
		{
			// Stop uses SendCommand without taking the mutex or changing the timeout.
			if(dataLogger.iSerial.SendCommand("L=0"))
			{
				statusText.Text = "Stopping";
			}
			else
			{
				MessageBox.Show(this, "The laser did not respond to the stop command", "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void faultAcknowledgeButtonButton_Click(object sender, System.EventArgs e)
		{
			string response;
			// Neither the acknowledge result nor the ?F reply is checked here.
			dataLogger.iSerial.SendCommand("FACK=1");
			dataLogger.Transaction("?F", out response);
		}


		private void shgOptimizeButton_Click(object sender, System.EventArgs e)
		{
			string response;
			
			// shgOptimizing works as a toggle: 0 means the button starts the optimizer, any other
			// value means it cancels.
			if(shgOptimizing == 0)
			{
				if(dataLogger.iSerial.Transaction("SHGO=1", out response))
				{
					if(response == "")
					{
						// The flag and the Cancel label are set only after an empty reply confirms
						// the start.
						shgOptimizing = 1;
						shgOptimizeButton.Text = "Cancel";
						shgLed.State = Led.LedState.Off;
						shgText3.Text = "Optimizing";
					}
					else
					{
						MessageBox.Show(this, "Could not start SHG optimizer.\r\nLaser replied with:\r\n\"" + response + "\"", "Optimize SHG", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					MessageBox.Show(this, "Could not start SHG optimizer", "Optimize SHG", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				// Cancel ignores the reply and disables the button; the flag and button text are
				// not reset in this handler.
				dataLogger.iSerial.Transaction("SHGO=0", out response);
				shgOptimizeButton.Enabled = false;
			}
		}

		private void thgFhgOptimizeButton_Click(object sender, System.EventArgs e)
		{
			string response;

            // The prefix selects the command, so an FHG product sends "FHGO=1" and any other
            // product sends "THGO=1".
            string paramName = "THG";
            if (dataLogger.productID == SqlCeWrapper.Products.FHG)
                paramName = "FHG";

			if(thgFhgOptimizing == 0)
			{
                if (dataLogger.iSerial.Transaction(paramName+"O=1", out response))
				{
					if(response == "")
					{
						thgFhgOptimizing = 1;
                        thgFhgOptimizeButton.Text = "Cancel";
						thgFhgLed.State = Led.LedState.Off;
						thgFhgText3.Text = "Optimizing";
					}
					else
					{
						MessageBox.Show(this, "Could not start "+paramName+" optimizer.\r\nLaser replied with:\r\n\"" + response + "\"", "Optimize "+paramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					MessageBox.Show(this, "Could not start "+paramName+" optimizer", "Optimize "+paramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
                // As with SHG, the cancel reply is ignored and only the button is disabled.
                dataLogger.iSerial.Transaction(paramName + "O=0", out response);
				thgFhgOptimizeButton.Enabled = false;
			}
		}

		private void changeSerialNumberButton_Click(object sender, System.EventArgs e)
		{
            // The tool needs a live serial link; file mode or a closed port shows the offline
            // message instead.
            if (dataLogger.connectionMode != DataLogger.ConnectionModes.File && dataLogger.iSerial.connected)
            {
                int currentAccess;

                // The laser's own ?ACCESS value must be read successfully and be above 0,
                // independent of the form's accessLevel.
                if (dataLogger.iSerial.GetParam("?ACCESS", out currentAccess) && currentAccess > 0)
                {
                    SerialNumberChangeForm newform = new SerialNumberChangeForm(this);
                    newform.Icon = Icon;
                    newform.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    // The modal dialog opens 20 pixels right of and below the form's top-left
                    // corner.
                    newform.Location = new Point(Left + 20, Top + 20);
                    newform.ShowDialog();
                }
                else
                {
                    MessageBox.Show(this, "The laser must be in service mode to use this tool", "Change Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(this, "You cannot use this tool when working offline", "Change Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
		}

		private void internalPowerText_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-clicking the power or energy readouts opens a graph only at Customer access
			// or higher.
			if(accessLevel >= AccessLevel.Customer)
			{
				TimeGraphForm newform = new TimeGraphForm(this);
				newform.MdiParent = MdiParent;
				newform.Icon = this.Icon;
				newform.SelectParam("UP", Color.Red);
				newform.Show();
				AddForm(newform, FormLocation.Right);
			}
		}

		private void pulseEnergyText_DoubleClick(object sender, System.EventArgs e)
		{
			if(accessLevel >= AccessLevel.Customer)
			{
				TimeGraphForm newform = new TimeGraphForm(this);
				newform.MdiParent = MdiParent;
				newform.Icon = this.Icon;
				newform.SelectParam("UE", Color.Red);
				newform.Show();
				AddForm(newform, FormLocation.Right);
			}
		}

		private void eventLogButton_Click(object sender, System.EventArgs e)
		{
			// The event viewer opens with no access-level check.
			EventViewerForm newform = new EventViewerForm(this);
			newform.MdiParent = MdiParent;
			newform.Icon = this.Icon;
			newform.Show();
			AddForm(newform, FormLocation.Right);
		}


		private void pulseEditorButton_Click(object sender, System.EventArgs e)
		{
			// Data logger version picks the editor: 1.85 gets PulseEditorForm, while 1.86 or 2.0
			// get PulseEditorForm2.
			if(dataLoggerMajor > 1 || dataLoggerMinor >= 86)
			{ 
			PulseEditorForm2 newform = new PulseEditorForm2(this);
				newform.MdiParent = MdiParent;
				newform.Icon = this.Icon;
				newform.Show();
				AddForm(newform, FormLocation.Right);
			}
			else
			{
				PulseEditorForm newform = new PulseEditorForm(this);
				newform.MdiParent = MdiParent;
				newform.Icon = this.Icon;
				newform.Show();
				AddForm(newform, FormLocation.Right);
			}
		}

		private void crystalListView_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 3)	//control-C
			{
				this.crystalListView.CopyToClipboard();
				// Marking the key handled stops the list view from also processing the character.
				e.Handled = true;
			}
		}

		#endregion 


        #region Clean up
		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer components were created, so it is disposed only
            // when present and only on explicit disposal.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
 	}
}
