using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using BaseGui;
using DraveLia;
using Point = System.Drawing.Point;

namespace AviaGuiLib
{
	public partial class AviaGuiForm : BaseGuiForm
	{
		/// <summary>
		/// Start the thread to read the spot status
		/// </summary>
		private void StartReadSpotStatusThread()
		{
			// The spot thread runs at most once per form. It is not started on reconnect or for
			// the Orion and Sprit products.
			if ((!dataLogger.reconnect) && (!startedReadSpotStatusThread)
				&& (dataLogger.productID != SqlCeWrapper.Products.Orion)
				&& (dataLogger.productID != SqlCeWrapper.Products.Sprit))
			{
				Thread thread = new Thread(ReadSpotStatus);
				// The run flag is set before Start so the thread's loop does not see it as false.
				runReadSpotStatusThread = true;
				startedReadSpotStatusThread = true;
				thread.Name = "AviaGuiSpotThread";
				thread.Start();
			}
		}

        /// <summary>
        /// Diaplay the internal power
        /// </summary>
        /// <param name="power">The power in watts</param>
        private void DisplayInternalPower(double power)
        {
            // The power is shown with two decimals; for example, 3.456 is shown as "3.46 W".
            internalPowerText.Text = "Internal Power = " + power.ToString("f2") + " W";
            // The second label mirrors the first so both views show the same value.
            internalPowerText2.Text = internalPowerText.Text;
        }

        /// <summary>
        /// Diaplay the pulse energy
        /// </summary>
        /// <param name="energy">The energy in µJ</param>
        private void DisplayPulseEnergy(double energy)
        {
            // The energy is shown with one decimal.
            pulseEnergyText.Text = "Pulse Energy = " + energy.ToString("f1") + " µJ";
            pulseEnergyText2.Text = pulseEnergyText.Text;
        }

		/// <summary>
		/// Parse the fault codes from the laser into text form using faultCodes
		/// </summary>
		/// <param name="faultString">The codes returned by '?Cxy'</param>
		/// <returns>The resulting string</returns>
		protected override string ParseFaultCodes(string faultString)
		{
			string result = "";

			// A reply of "0" is treated the same as "SYSTEM OK". A null string returns an empty
			// result.
			if ((faultString == "SYSTEM OK") || (faultString == "0"))
				result = "SYSTEM OK";
			else if (faultString != null)
			{
				// Codes are separated by '&', and each code gets its own line. For example, "3&x"
				// becomes "3 : " plus the text for code 3, then a new line with "x : " and no text
				// after it.
				string[] faultStrings = faultString.Split(new char[] { '&' });
				foreach (string fault in faultStrings)
				{
					if (result != "")
						result += "\r\n";
					result += fault + " : ";
					int faultCode;
					if (Int32.TryParse(fault, out faultCode))
					{
						// Codes above the upper bound of faultCodes are reported as "Unknown
						// error code".
						if (faultCode <= faultCodes.GetUpperBound(0))
							result += faultCodes[faultCode];
						else
							result += "Unknown error code";
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Set the spot number and highlight the new spot in the list
		/// </summary>
		/// <param name="newSpotNumber">The new spot number, or -1 to queery it from the laser</param>
		private void SetSpotNumber(int newSpotNumber)
		{
			// This is called from the shift and scan worker threads as well as the UI thread. Work
			// is marshalled to the UI thread and skipped if the form is already disposed.
			if (InvokeRequired)
			{
				if (!IsDisposed)
				{
					SetSpotNumberDelegate mydelegate =
						new SetSpotNumberDelegate(SetSpotNumber);
					Invoke(mydelegate, new object[] { newSpotNumber });
				}
			}
			else
			{
				int oldSpotNumber = spotNumber;
				// A negative value queries the current spot from the laser. If the result is zero,
				// or the query leaves it at zero or below, nothing changes.
				if (newSpotNumber < 0)
					dataLogger.iSerial.GetParam("?SP", out newSpotNumber);
				if (newSpotNumber > 0)
				{
					spotNumber = newSpotNumber;
					// The list may not have a row for this spot yet while the scan is still
					// filling it, so highlighting is skipped in that case.
					if (crystalListView.Items.Count >= spotNumber)
					{
						crystalListView.Items[spotNumber - 1].BackColor = Color.DarkSeaGreen;
						crystalListView.Items[spotNumber - 1].ForeColor = Color.White;
					}
					// The old row is cleared only when the spot actually changed and that row
					// exists.
					if ((oldSpotNumber != spotNumber) && (oldSpotNumber > 0) && (crystalListView.Items.Count >= oldSpotNumber))
					{
						crystalListView.Items[oldSpotNumber - 1].BackColor = Color.White;
						crystalListView.Items[oldSpotNumber - 1].ForeColor = Color.Black;
					}
					// Down is allowed only above spot 1, and up only while rows exist beyond the
					// current spot.
					shiftDownButton.Enabled = (spotNumber > 1);
					shiftSpecificButton.Enabled = true;
					shiftUpButton.Enabled = (spotNumber < crystalListView.Items.Count);
					crystalListView.Update();
				}
			}
		}

        /// <summary>
        /// Launch the time series graph form with a preselected parameter.
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">A EventArgs that contains no event data</param>
        private void graphButton_Click(object sender, EventArgs e)
        {
            TimeGraphForm tgf;

            // The tab is identified by its caption text.
            if (tabControl.SelectedTab.Text == "Details")
            {
                if (detailsListView.SelectedItems.Count > 0)
                {
                    tgf = new TimeGraphForm(this);
                    tgf.MdiParent = this.MdiParent;
                    // The first column of the first selected row is the parameter name passed to
                    // the graph.
                    tgf.SelectParam(detailsListView.SelectedItems[0].SubItems[0].Text);
                    tgf.Show();
                    AddForm(tgf, FormLocation.Right);
                }
                else
                    MessageBox.Show(this, "Please select an item and then press the graph button",
                        "Show Graph", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                tgf = new TimeGraphForm(this);
                tgf.MdiParent = this.MdiParent;
                tgf.Show();
                AddForm(tgf, FormLocation.Right);
            }
        }
        
		/// <summary>
		/// Switch the diodes on and off
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void diodesButton_Click(object sender, EventArgs e)
		{
			// The button caption holds the on/off state, so this check depends on the exact
			// caption text.
			if (diodesButton.Text == "Switch On")
			{
				if (new MessageBoxCheck(this.Font).Show(DataLogger.regKey.Substring(18),
							"NoConfirmDiodes", "Switch on Diodes",
							"Are you sure you want to switch on the diodes?", this) == DialogResult.OK)
				{
					// The command is sent and the display updated only after confirmation.
					// Switching off needs no confirmation.
					dataLogger.SetParam("DO", 1);
					diodesLed.State = Led.LedState.Flashing;
					diodesText.Text = "Diodes On";
					diodesButton.Text = "Switch Off";
				}
			}
			else
			{
				dataLogger.SetParam("DO", 0);
				diodesLed.State = Led.LedState.Off;
				diodesText.Text = "Diodes Off";
				diodesButton.Text = "Switch On";
			}
            // The time is recorded even when the switch-on confirmation is declined.
            diodeButtonTime = DateTime.Now;
		}

		/// <summary>
		/// Switch the pulsing on or off
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void pulsingButton_Click(object sender, EventArgs e)
		{
			if (pulsingButton.Text == "Switch On")
			{
				if (new MessageBoxCheck(this.Font).Show(DataLogger.regKey.Substring(18),
							"NoConfirmPulsing", "Switch on Pulsing",
							"Are you sure you want to switch on pulsing?", this) == DialogResult.OK)
				{
					// Same confirm-then-send order as the diodes button.
					dataLogger.SetParam("PC", 1);
					pulsingLed.State = Led.LedState.Flashing;
					pulsingText.Text = "Pulsing On";
					pulsingButton.Text = "Switch Off";
				}
			}
			else
			{
				dataLogger.SetParam("PC", 0);
				pulsingLed.State = Led.LedState.Off;
				pulsingText.Text = "Pulsing Off";
				pulsingButton.Text = "Switch On";
			}
		}

		/// <summary>
		/// Launch the diode 1 time series graph
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void diode1GraphButton_Click(object sender, EventArgs e)
		{
			TimeGraphForm tgf = new TimeGraphForm(this);
            tgf.MdiParent = this.MdiParent;
			tgf.SelectParam("D1T", Color.Red);
			tgf.AddParam("D1ST", Color.Green, TimeGraphControl.Axis.Primary);
			tgf.AddParam("D1TD", Color.Blue, TimeGraphControl.Axis.Secondary);
			tgf.Show();
			AddForm(tgf, FormLocation.Right);
		}

		/// <summary>
		/// Launch the diode 2 time series graph
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void diode2GraphButton_Click(object sender, EventArgs e)
		{
			TimeGraphForm tgf = new TimeGraphForm(this);
            tgf.MdiParent = this.MdiParent;
			tgf.SelectParam("D2T", Color.Red);
			tgf.AddParam("D2ST", Color.Green, TimeGraphControl.Axis.Primary);
			tgf.AddParam("D2TD", Color.Blue, TimeGraphControl.Axis.Secondary);
			tgf.Show();
			AddForm(tgf, FormLocation.Right);
		}

		/// <summary>
		/// Launch the diode 3 time series graph
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void diode3GraphButton_Click(object sender, EventArgs e)
		{
			TimeGraphForm tgf = new TimeGraphForm(this);
            tgf.MdiParent = this.MdiParent;
			tgf.SelectParam("D3T", Color.Red);
			tgf.AddParam("D3ST", Color.Green, TimeGraphControl.Axis.Primary);
			tgf.AddParam("D3TD", Color.Blue, TimeGraphControl.Axis.Secondary);
			tgf.Show();
			AddForm(tgf, FormLocation.Right);
		}

		/// <summary>
		/// Launch the diode 4 time series graph
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void diode4GraphButton_Click(object sender, EventArgs e)
		{
			TimeGraphForm tgf = new TimeGraphForm(this);
            tgf.MdiParent = this.MdiParent;
			tgf.SelectParam("D4T", Color.Red);
			tgf.AddParam("D4ST", Color.Green, TimeGraphControl.Axis.Primary);
			tgf.AddParam("D4TD", Color.Blue, TimeGraphControl.Axis.Secondary);
			tgf.Show();
			AddForm(tgf, FormLocation.Right);
		}

		/// <summary>
		/// Launch the laser rod 1 time series graph
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void laserRod1GraphButton_Click(object sender, EventArgs e)
		{
            TimeGraphForm tgf = new TimeGraphForm(this);
            tgf.MdiParent = this.MdiParent;
            // Parameter names change when a second rod is installed.
            if (!laserRod2Installed)
            {
                tgf.SelectParam("LRT", Color.Red);
                tgf.AddParam("LRST", Color.Green, TimeGraphControl.Axis.Primary);
                tgf.AddParam("LRD", Color.Blue, TimeGraphControl.Axis.Secondary);
            }
            else
            {
                tgf.SelectParam("LR1T", Color.Red);
                tgf.AddParam("LR1ST", Color.Green, TimeGraphControl.Axis.Primary);
                tgf.AddParam("LR1D", Color.Blue, TimeGraphControl.Axis.Secondary);
            }
            tgf.Show();
            AddForm(tgf, FormLocation.Right);
		}

		/// <summary>
		/// Launch the laser rod 2 time series graph
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void laserRod2GraphButton_Click(object sender, EventArgs e)
		{
			TimeGraphForm tgf = new TimeGraphForm(this);
            tgf.MdiParent = this.MdiParent;
			tgf.SelectParam("LR2T", Color.Red);
			tgf.AddParam("LR2ST", Color.Green, TimeGraphControl.Axis.Primary);
			tgf.AddParam("LR2D", Color.Blue, TimeGraphControl.Axis.Secondary);
			tgf.Show();
			AddForm(tgf, FormLocation.Right);
		}

		/// <summary>
		/// Launch the SHG time series graph
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void shgGraphButton_Click(object sender, EventArgs e)
		{
			TimeGraphForm tgf = new TimeGraphForm(this);
            tgf.MdiParent = this.MdiParent;
			tgf.SelectParam("SHGT", Color.Red);
			tgf.AddParam("SHGST", Color.Green, TimeGraphControl.Axis.Primary);
			tgf.AddParam("SHGD", Color.Blue, TimeGraphControl.Axis.Secondary);
			tgf.Show();
			AddForm(tgf, FormLocation.Right);
		}

		/// <summary>
		/// Launch the THG or FHG time series graph
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void thgFhgGraphButton_Click(object sender, EventArgs e)
		{
			TimeGraphForm tgf = new TimeGraphForm(this);
            tgf.MdiParent = this.MdiParent;
			// When FHG is installed it is graphed instead of THG.
			if (fhgInstalled)
			{
				tgf.SelectParam("FHGT", Color.Red);
				tgf.AddParam("FHGST", Color.Green, TimeGraphControl.Axis.Primary);
				tgf.AddParam("FHGD", Color.Blue, TimeGraphControl.Axis.Secondary);
			}
			else
			{
				tgf.SelectParam("THGT", Color.Red);
				tgf.AddParam("THGST", Color.Green, TimeGraphControl.Axis.Primary);
				tgf.AddParam("THGD", Color.Blue, TimeGraphControl.Axis.Secondary);
			}
			tgf.Show();
			AddForm(tgf, FormLocation.Right);
		}

        /// <summary>
        /// Launch the PosiLock time series graph
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">A EventArgs that contains no event data</param>
        private void posiLockGraphButton_Click(object sender, EventArgs e)
        {
            TimeGraphForm tgf = new TimeGraphForm(this);
            tgf.MdiParent = this.MdiParent;
            tgf.SelectParam("BSE");
            tgf.AddParam("BSP", Color.Green, TimeGraphControl.Axis.Secondary);
            tgf.Show();
            AddForm(tgf, FormLocation.Right);
        }

		/// <summary>
		/// Switch to the servo diagnostics page
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void servosButton_Click(object sender, EventArgs e)
		{
			// This depends on the servo page being the second tab.
			tabControl.SelectedIndex = 1;
		}

		// Event handler, not implemented
		private void pictureBox2_Click(object sender, EventArgs e)
		{

		}

		// Event handler, not implemented
		private void pictureBox3_Click(object sender, EventArgs e)
		{

		}

		// Event handler, not implemented
		private void label9_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Threaded function to go through the spot list getting the
		/// run hours and status for each spot
		/// </summary>
		private void ReadSpotStatus()
		{
			int i = 1;
			bool ok = true;
			float spotHours = 0f;
			int siteGood = 0;

            // Daemon connections send all spot queries in one batch, and other connections query
            // spot by spot.
            if ((dataLogger.connectionMode == DataLogger.ConnectionModes.Daemon)
                || (dataLogger.connectionMode == DataLogger.ConnectionModes.DaemonUdp))
            {
                // Spots 1 to 99 each need two queries, hours then status, giving 198 entries. Spot
                // i uses index 2(i-1) for hours and 2(i-1)+1 for status; for example, spot 3 uses
                // entries 4 and 5.
                string [] command = new string[99*2];
                for (i = 1; i < 100; i++)
                {
                    command[(i-1)*2] = "?SPH:" + i.ToString();
                    command[((i-1)*2) + 1] = "?SPS:" + i.ToString();
                }
                string[] responses;
                int oldTimeout = dataLogger.xmlPort.ReadTimeout;
                // The whole batch goes out as one transaction, so the read timeout is raised for
                // it and restored afterwards.
                dataLogger.xmlPort.ReadTimeout = 10000;
                ok = dataLogger.xmlPort.XmlTransaction(command, out responses);
                dataLogger.xmlPort.ReadTimeout = oldTimeout;
                // Parsing stops at the first response that is not a number, so spots after it are
                // not shown.
                for (i = 1; ok && (i < 100); i++)
                {
                    ok = float.TryParse(responses[(i - 1) * 2], out spotHours)
                        && Int32.TryParse(responses[((i - 1) * 2) + 1], out siteGood);
                    if (ok)
                        DisplaySpotStatus(i, spotHours, siteGood);
                }
            }
            else
            {
                // On this path each spot is queried separately. The stop flags are checked before
                // every spot, so closing or stopping the logger ends the scan early.
                for (i = 1; dataLogger.runLogThread && runReadSpotStatusThread && (i < 100) && ok; i++)
                {
                    if (ok)
                        ok = dataLogger.iSerial.GetParam("?SPH:" + i.ToString(), out spotHours);
                    if (ok)
                        ok = dataLogger.iSerial.GetParam("?SPS:" + i.ToString(), out siteGood);
                    if (ok)
                        DisplaySpotStatus(i, spotHours, siteGood);
                }
            }
		}

		/// <summary>
		/// Display the return values of '?SPHn' and '?SPSn' in the list view
		/// </summary>
		/// <param name="site">The site number</param>
		/// <param name="hours">The hours from the response to '?SPHn'</param>
		/// <param name="siteGood">The status from the response to '?SPSn'</param>
		private void DisplaySpotStatus(int site, double hours, int siteGood)
		{
			// InvokeRequired required compares the thread ID of the
			// calling thread to the thread ID of the creating thread.
			// If these threads are different, it returns true.
			if (InvokeRequired)
			{
				// The call is dropped once the form is disposed, so a scan still running while the
				// window closes does not touch destroyed controls.
				if (!IsDisposed)
				{
					DisplaySpotStatusDelegate mydelegate =
						new DisplaySpotStatusDelegate(DisplaySpotStatus);
					Invoke(mydelegate, new object[] { site, hours, siteGood });
                }
			}
			else
			{
                // This adds placeholder rows with empty hours and status until the row for this
                // site exists, so site must be 1 or more. Row n is labelled n.
                while (crystalListView.Items.Count < site)
                {
					crystalListView.Items.Add((crystalListView.Items.Count + 1).ToString());
                    crystalListView.Items[crystalListView.Items.Count - 1].SubItems.Add("");
                    crystalListView.Items[crystalListView.Items.Count - 1].SubItems.Add("");
                }
				crystalListView.Items[site - 1].SubItems[1].Text = hours.ToString();
				// Status codes 0, 1 and 2 map to Good, Bad and Used, and any other value shows as
				// Unknown.
				if (siteGood == 0)
					crystalListView.Items[site - 1].SubItems[2].Text = "Good";
				else if (siteGood == 1)
					crystalListView.Items[site - 1].SubItems[2].Text = "Bad";
				else if (siteGood == 2)
					crystalListView.Items[site - 1].SubItems[2].Text = "Used";
				else
					crystalListView.Items[site - 1].SubItems[2].Text = "Unknown";
			}
		}

        /// <summary>
        /// Ask the user to confirm and then start the Position Lock Calibration
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">A EventArgs that contains no event data</param>
        private void posiLockCalibrateButton_Click(object sender, EventArgs e)
		{
            if (new MessageBoxCheck(this.Font).Show(DataLogger.regKey.Substring(18),
                        "NoConfirmPosiLockCalibration", "Calibrate PosiLock",
                        "This will optimize the servos and then set PosiLock to maintain the current beam position.\r\nDo you want to continue?",
                        this) == DialogResult.OK)
            {
                ScriptForm sf = new ScriptForm(this);
                sf.MdiParent = this.MdiParent;
                sf.CalibratePosiLock();
                sf.Show();
            }
		}

		/// <summary>
		/// Shift the crystal down by one spot
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void shiftDownButton_Click(object sender, EventArgs e)
		{
			if (!shiftCrystalThreadRunning)
			{
				UseWaitCursor = true;
				// Wait at least 5s to shift the crystal.
				TimeSpan timeBetweenEvents = DateTime.Now - spotShiftTime;
				// The sleep covers only the remaining part of the interval. For example, with a
				// minimum of 5000 ms and 1200 ms already gone, it sleeps 3800 ms. This blocks the
				// UI thread while waiting.
				if (timeBetweenEvents.TotalMilliseconds < minimumSpotShiftTime)
					Thread.Sleep(minimumSpotShiftTime - (int)timeBetweenEvents.TotalMilliseconds);
				dataLogger.iSerial.SendCommand("SP=-");
				// The displayed spot is stepped locally without reading it back from the laser.
				SetSpotNumber(spotNumber - 1);
				// The time is taken after the command so the next shift measures its interval from
				// this one.
				spotShiftTime = DateTime.Now;
				UseWaitCursor = false;
			}
			else
				MessageBox.Show(this, "Please wait for the previous crystal shift to be completed",
					"Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Shift the crystal up by one spot
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void shiftUpButton_Click(object sender, EventArgs e)
		{
			if (!shiftCrystalThreadRunning)
			{
				UseWaitCursor = true;
				// Wait at least 5s to shift the crystal.
				TimeSpan timeBetweenEvents = DateTime.Now - spotShiftTime;
				if (timeBetweenEvents.TotalMilliseconds < minimumSpotShiftTime)
					Thread.Sleep(minimumSpotShiftTime - (int)timeBetweenEvents.TotalMilliseconds);
                dataLogger.iSerial.SendCommand("SP=+");
                SetSpotNumber(spotNumber + 1);
                spotShiftTime = DateTime.Now;
				UseWaitCursor = false;
			}
			else
				MessageBox.Show(this, "Please wait for the previous crystal shift to be completed",
					"Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Start the crystal shift thread
		/// </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">A EventArgs that contains no event data</param>
		private void shiftSpecificButton_Click(object sender, EventArgs e)
		{
			if (!shiftCrystalThreadRunning)
			{
				if (crystalListView.SelectedIndices.Count > 0)
				{
					// List indices start at 0 and spot numbers start at 1.
					int spotNumber = crystalListView.SelectedIndices[0] + 1;
					Thread thread = new Thread(shiftCrystalThread);
					thread.Name = "AviaGuiShiftThread";
					// The target spot is passed as a boxed int, which shiftCrystalThread unboxes.
					thread.Start(spotNumber);
				}
				else
					MessageBox.Show(this, "Please select a crystal spot from the list",
						"Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
				MessageBox.Show(this, "Please wait for the previous crystal shift to be completed",
					"Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Threaded function to shift the crystal to the specified spot
		/// </summary>
		/// <param name="data">The target spot number</param>
		private void shiftCrystalThread(object data)
		{
			// While this flag is set, the shift buttons refuse a new shift. It is cleared at the
			// end even if the first spot query fails.
			shiftCrystalThreadRunning = true;
            int spotNumber = (int)data;
            if (dataLogger.iSerial.GetParam("?SP", out int currentSpot))
			{
                // The loop allows the spot distance plus five extra attempts, so a stuck or
                // failing stage cannot loop forever; for example, moving from spot 3 to spot 10
                // allows at most 12 passes. It also stops once the target is reached or the data
                // logger stops.
                for (int i = Math.Abs(currentSpot - spotNumber) + 5; (spotNumber != currentSpot) && (i > 0) && dataLogger.runLogThread; i--)
                {
                    if (dataLogger.iSerial.GetParam("?SP", out currentSpot))
					{
						TimeSpan timeBetweenEvents = DateTime.Now - spotShiftTime;
                        // The wait happens only when a move is still needed. It uses the same
                        // spotShiftTime as the manual shift buttons, so the minimum interval holds
                        // across both ways of shifting.
                        if ((spotNumber != currentSpot) && (timeBetweenEvents.TotalMilliseconds < minimumSpotShiftTime))
                            Thread.Sleep(minimumSpotShiftTime - (int)timeBetweenEvents.TotalMilliseconds);
                        if (spotNumber > currentSpot)
                            dataLogger.iSerial.SendCommand("SP=+");
                        else if (spotNumber < currentSpot)
                            dataLogger.iSerial.SendCommand("SP=-");
                        spotShiftTime = DateTime.Now;
						// Passing -1 makes SetSpotNumber read the spot back from the laser instead
						// of assuming the step worked. It switches to the UI thread itself.
						SetSpotNumber(-1);
					}
					else
						Thread.Sleep(1000);
				}
			}
			shiftCrystalThreadRunning = false;
		}
	}
}
