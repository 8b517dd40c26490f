/*
 * Turns operator edits on the laser settings form into laser commands and opens several tool
 * windows. Each numeric up-down follows one pattern with its own mouse-down flag. MouseDown raises
 * the flag. ValueChanged sends only while the flag is clear and onNewDataRunning is false. MouseUp
 * clears the flag and sends the final value, so holding a spin arrow sends once on release instead
 * of once per step. The shared onNewDataRunning flag lets code that sets controls itself, as the
 * pulse-leveling handler does, change them without sending the values back. The user EPROM tab
 * lists 24 values read through dataLogger.iSerial and writes one back when edited, and the
 * safety-circuit handler reads, changes and rewrites an interlock enable mask.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Win32;

using DraveLia;
using BaseGui;
using AviaNextGui;

using Excel = Microsoft.Office.Interop.Excel;

namespace DaytonaGui
{
    public partial class DaytonaGuiForm : BaseGui.BaseGuiForm
	{
        /// <summary>
        /// Raises the flag that makes chillerTempSetUpDown_ValueChanged skip its send while a spin
        /// arrow is held down.
        /// </summary>
        private void chillerTempSetUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            chillerTempUpDownMouseDown = true;
        }

        /// <summary>
        /// Sends the value reached when the button is released. MouseUp also follows a plain click
        /// in the control, so a click that changes nothing still resends the current setting.
        /// </summary>
        private void chillerTempSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            chillerTempUpDownMouseDown = false;
            // Makes the same call as ValueChanged, so a drag or held arrow ends with one send of
            // the final value.
            dataLogger.SetParam("CHT", "CHST", chillerTempSetUpDown.Value, "F2");
        }

        private void chillerTempSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Both guards must be clear. onNewDataRunning is set while the form writes values
            // itself, and the mouse flag defers sending until MouseUp. Changes from the keyboard
            // do not raise the flag, so they are sent at once.
            if (!onNewDataRunning && !chillerTempUpDownMouseDown)
            {
                dataLogger.SetParam("CHT", "CHST", chillerTempSetUpDown.Value, "F2");
            }
        }

        /// <summary>
        /// Delay 1 repeats the chiller pattern, but its call passes only the command name and the
        /// value, with no second name and no format string.
        /// </summary>
        private void delay1UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !delay1UpDownMouseDown)
            {
                dataLogger.SetParam("DT1", delay1UpDown.Value);
            }
        }

        /// <summary>
        /// Its own flag, so holding this control's arrow does not block sends from any other
        /// control.
        /// </summary>
        private void delay1UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            delay1UpDownMouseDown = true;
        }

        /// <summary>
        /// Release path for DT1: the flag is cleared and the current value is sent unconditionally.
        /// </summary>
        private void delay1UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            delay1UpDownMouseDown = false;
            dataLogger.SetParam("DT1", delay1UpDown.Value);
        }
        /// <summary>
        /// DT2 and DT3 below repeat the DT1 pattern, each with a separate flag and command name.
        /// </summary>
        private void delay2UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !delay2UpDownMouseDown)
            {
                dataLogger.SetParam("DT2", delay2UpDown.Value);
            }
        }

        private void delay2UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            delay2UpDownMouseDown = true;
        }

        private void delay2UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            delay2UpDownMouseDown = false;
            dataLogger.SetParam("DT2", delay2UpDown.Value);
        }

        /// <summary>
        /// Same pattern as DT1, using delay3UpDownMouseDown and the command name DT3.
        /// </summary>
        private void delay3UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !delay3UpDownMouseDown)
            {
                dataLogger.SetParam("DT3", delay3UpDown.Value);
            }
        }

        private void delay3UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            delay3UpDownMouseDown = true;
        }

        private void delay3UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            delay3UpDownMouseDown = false;
            dataLogger.SetParam("DT3", delay3UpDown.Value);
        }

        /// <summary>
        /// The quadcell controls use the command names QCTD1, QCTD2, QCTW1 and QCTW2, and they
        /// repeat the delay pattern without a format string.
        /// </summary>
        private void quadcellDt1UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !quadcellDt1UpDownMouseDown)
            {
                dataLogger.SetParam("QCTD1", quadcellDt1UpDown.Value);
            }
        }

        private void quadcellDt1UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            quadcellDt1UpDownMouseDown = true;
        }

        /// <summary>
        /// Clears the flag before sending, so a ValueChanged that arrives after the release is no
        /// longer suppressed.
        /// </summary>
        private void quadcellDt1UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            quadcellDt1UpDownMouseDown = false;
            dataLogger.SetParam("QCTD1", quadcellDt1UpDown.Value);
        }

        private void quadcellDt2UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !quadcellDt2UpDownMouseDown)
            {
                dataLogger.SetParam("QCTD2", quadcellDt2UpDown.Value);
            }
        }

        private void quadcellDt2UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            quadcellDt2UpDownMouseDown = true;
        }

        private void quadcellDt2UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            quadcellDt2UpDownMouseDown = false;
            dataLogger.SetParam("QCTD2", quadcellDt2UpDown.Value);
        }

        /// <summary>
        /// The width controls QCTW1 and QCTW2 follow the same three-handler pattern as the quadcell
        /// delays above.
        /// </summary>
        private void quadcellW1UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !quadcellW1UpDownMouseDown)
            {
                dataLogger.SetParam("QCTW1", quadcellW1UpDown.Value);
            }
        }

        private void quadcellW1UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            quadcellW1UpDownMouseDown = true;
        }

        private void quadcellW1UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            quadcellW1UpDownMouseDown = false;
            dataLogger.SetParam("QCTW1", quadcellW1UpDown.Value);
        }

        private void quadcellW2UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !quadcellW2UpDownMouseDown)
            {
                dataLogger.SetParam("QCTW2", quadcellW2UpDown.Value);
            }
        }

        private void quadcellW2UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            quadcellW2UpDownMouseDown = true;
        }

        private void quadcellW2UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            quadcellW2UpDownMouseDown = false;
            dataLogger.SetParam("QCTW2", quadcellW2UpDown.Value);
        }

        /// <summary>
        /// Photodiode thresholds send with "F2" from ValueChanged. The MouseUp handlers for these
        /// controls call the overload without a format.
        /// </summary>
        private void photodiode1UpDown_ValueChanged(object sender, EventArgs e)
        {
            // The guard reads photodiode1ThresholdUpDownMouseDown, which
            // photodiode1UpDown_MouseDown sets. The handler names and the flag and control names
            // differ, but they belong to the same control.
            if (!onNewDataRunning && !photodiode1ThresholdUpDownMouseDown)
            {
                dataLogger.SetParam("PD1LVL", photodiode1ThresholdUpDown.Value, "F2");
            }
        }

        private void photodiode1UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            photodiode1ThresholdUpDownMouseDown = true;
        }

        /// <summary>
        /// Sends PD1LVL on release; the threshold controls for stages 2 to 5 below do the same with
        /// their own names.
        /// </summary>
        private void photodiode1UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode1ThresholdUpDownMouseDown = false;
            dataLogger.SetParam("PD1LVL", photodiode1ThresholdUpDown.Value);
        }

        private void photodiode2UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !photodiode2ThresholdUpDownMouseDown)
            {
                dataLogger.SetParam("PD2LVL", photodiode2ThresholdUpDown.Value, "F2");
            }
        }

        private void photodiode2UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            photodiode2ThresholdUpDownMouseDown = true;
        }

        private void photodiode2UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode2ThresholdUpDownMouseDown = false;
            dataLogger.SetParam("PD2LVL", photodiode2ThresholdUpDown.Value);
        }

        private void photodiode3UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !photodiode3ThresholdUpDownMouseDown)
            {
                dataLogger.SetParam("PD3LVL", photodiode3ThresholdUpDown.Value, "F2");
            }
        }

        private void photodiode3UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            photodiode3ThresholdUpDownMouseDown = true;
        }

        private void photodiode3UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode3ThresholdUpDownMouseDown = false;
            dataLogger.SetParam("PD3LVL", photodiode3ThresholdUpDown.Value);
        }

        private void photodiode4UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !photodiode4ThresholdUpDownMouseDown)
            {
                dataLogger.SetParam("PD4LVL", photodiode4ThresholdUpDown.Value, "F2");
            }
        }

        private void photodiode4UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            photodiode4ThresholdUpDownMouseDown = true;
        }

        private void photodiode4UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode4ThresholdUpDownMouseDown = false;
            dataLogger.SetParam("PD4LVL", photodiode4ThresholdUpDown.Value);
        }

        private void photodiode5UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !photodiode5ThresholdUpDownMouseDown)
            {
                dataLogger.SetParam("PD5LVL", photodiode5ThresholdUpDown.Value, "F2");
            }
        }

        private void photodiode5UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            photodiode5ThresholdUpDownMouseDown = true;
        }

        private void photodiode5UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode5ThresholdUpDownMouseDown = false;
            dataLogger.SetParam("PD5LVL", photodiode5ThresholdUpDown.Value);
        }

        /// <summary>
        /// Gain controls pass "F2" on both the ValueChanged and the MouseUp paths.
        /// </summary>
        private void photodiode1GainUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !photodiode1GainUpDownMouseDown)
            {
                dataLogger.SetParam("PD1GAIN", photodiode1GainUpDown.Value, "F2");
            }
        }

        private void photodiode1GainUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            photodiode1GainUpDownMouseDown = true;
        }

        /// <summary>
        /// Clears the gain flag and sends PD1GAIN with the same format as ValueChanged.
        /// </summary>
        private void photodiode1GainUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode1GainUpDownMouseDown = false;
            dataLogger.SetParam("PD1GAIN", photodiode1GainUpDown.Value, "F2");
        }

        private void photodiode2GainUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !photodiode2GainUpDownMouseDown)
            {
                dataLogger.SetParam("PD2GAIN", photodiode2GainUpDown.Value, "F2");
            }
        }

        private void photodiode2GainUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            photodiode2GainUpDownMouseDown = true;
        }

        private void photodiode2GainUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode2GainUpDownMouseDown = false;
            dataLogger.SetParam("PD2GAIN", photodiode2GainUpDown.Value, "F2");
        }

        private void photodiode3GainUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !photodiode3GainUpDownMouseDown)
            {
                dataLogger.SetParam("PD3GAIN", photodiode3GainUpDown.Value, "F2");
            }
        }

        private void photodiode3GainUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            photodiode3GainUpDownMouseDown = true;
        }

        private void photodiode3GainUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode3GainUpDownMouseDown = false;
            dataLogger.SetParam("PD3GAIN", photodiode3GainUpDown.Value, "F2");
        }

        /// <summary>
        /// Same gain pattern for PD5GAIN, with photodiode5GainUpDownMouseDown as its flag.
        /// </summary>
        private void photodiode5GainUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!onNewDataRunning && !photodiode5GainUpDownMouseDown)
            {
                dataLogger.SetParam("PD5GAIN", photodiode5GainUpDown.Value, "F2");
            }
        }

        private void photodiode5GainUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            photodiode5GainUpDownMouseDown = true;
        }

        private void photodiode5GainUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            photodiode5GainUpDownMouseDown = false;
            dataLogger.SetParam("PD5GAIN", photodiode5GainUpDown.Value, "F2");
        }

        /// <summary>
        /// The sd controls add an Enabled check, so a disabled control sends nothing from either
        /// handler even when its value changes. The value goes out through the two-name overload
        /// with the format "F3".
        /// </summary>
        private void sdspvUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sdspvUpDown.Enabled && !onNewDataRunning && !sdspvUpDownMouseDown)
            {
                dataLogger.SetParam("SDSPV", "SDSPVS", sdspvUpDown.Value, "F3");
            }
        }

        private void sdspvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            sdspvUpDownMouseDown = true;
        }

        /// <summary>
        /// Repeats the Enabled check, so the release path obeys the same rule as ValueChanged.
        /// </summary>
        private void sdspvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            sdspvUpDownMouseDown = false;
            if (sdspvUpDown.Enabled)
            {
                dataLogger.SetParam("SDSPV", "SDSPVS", sdspvUpDown.Value, "F3");
            }
        }

        /// <summary>
        /// SDPPKV, SDPBV, SDCPKV, SDCBV, SDPWV and SDPARV below repeat the SDSPV pattern, each with
        /// its own second name ending in S.
        /// </summary>
        private void sdppkvUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sdppkvUpDown.Enabled && !onNewDataRunning && !sdppkvUpDownMouseDown)
            {
                dataLogger.SetParam("SDPPKV", "SDPPKVS", sdppkvUpDown.Value, "F3");
            }
        }

        private void sdppkvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            sdppkvUpDownMouseDown = true;
        }

        private void sdppkvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            sdppkvUpDownMouseDown = false;
            if (sdppkvUpDown.Enabled)
            {
                dataLogger.SetParam("SDPPKV", "SDPPKVS", sdppkvUpDown.Value, "F3");
            }
        }

        private void sdpbvUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sdpbvUpDown.Enabled && !onNewDataRunning && !sdpbvUpDownMouseDown)
            {
                dataLogger.SetParam("SDPBV", "SDPBVS", sdpbvUpDown.Value, "F3");
            }
        }

        private void sdpbvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            sdpbvUpDownMouseDown = true;
        }

        private void sdpbvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            sdpbvUpDownMouseDown = false;
            if (sdpbvUpDown.Enabled)
            {
                dataLogger.SetParam("SDPBV", "SDPBVS", sdpbvUpDown.Value, "F3");
            }
        }

        private void sdcpkvUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sdcpkvUpDown.Enabled && !onNewDataRunning && !sdcpkvUpDownMouseDown)
            {
                dataLogger.SetParam("SDCPKV", "SDCPKVS", sdcpkvUpDown.Value, "F3");
            }
        }

        private void sdcpkvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            sdcpkvUpDownMouseDown = true;
        }

        private void sdcpkvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            sdcpkvUpDownMouseDown = false;
            if (sdcpkvUpDown.Enabled)
            {
                dataLogger.SetParam("SDCPKV", "SDCPKVS", sdcpkvUpDown.Value, "F3");
            }
        }

        private void sdcbvUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sdcbvUpDown.Enabled && !onNewDataRunning && !sdcbvUpDownMouseDown)
            {
                dataLogger.SetParam("SDCBV", "SDCBVS", sdcbvUpDown.Value, "F3");
            }
        }

        private void sdcbvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            sdcbvUpDownMouseDown = true;
        }

        private void sdcbvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            sdcbvUpDownMouseDown = false;
            if (sdcbvUpDown.Enabled)
            {
                dataLogger.SetParam("SDCBV", "SDCBVS", sdcbvUpDown.Value, "F3");
            }
        }

        private void sdpwvUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sdpwvUpDown.Enabled && !onNewDataRunning && !sdpwvUpDownMouseDown)
            {
                dataLogger.SetParam("SDPWV", "SDPWVS", sdpwvUpDown.Value, "F3");
            }
        }

        private void sdpwvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            sdpwvUpDownMouseDown = true;
        }

        private void sdpwvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            sdpwvUpDownMouseDown = false;
            if (sdpwvUpDown.Enabled)
            {
                dataLogger.SetParam("SDPWV", "SDPWVS", sdpwvUpDown.Value, "F3");
            }
        }

        private void sdparvUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sdparvUpDown.Enabled && !onNewDataRunning && !sdparvUpDownMouseDown)
            {
                dataLogger.SetParam("SDPARV", "SDPARVS", sdparvUpDown.Value, "F3");
            }
        }

        private void sdparvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            sdparvUpDownMouseDown = true;
        }

        private void sdparvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            sdparvUpDownMouseDown = false;
            if (sdparvUpDown.Enabled)
            {
                dataLogger.SetParam("SDPARV", "SDPARVS", sdparvUpDown.Value, "F3");
            }
        }

        /// <summary>
        /// This handler reads and guards sdpwrvUpDown and its flag sdpwrvUpDownMouseDown. The
        /// MouseDown and MouseUp handlers below use the same control and flag.
        /// </summary>
        private void sdpwrUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sdpwrvUpDown.Enabled && !onNewDataRunning && !sdpwrvUpDownMouseDown)
            {
                dataLogger.SetParam("SDPWRV", "SDPWRVS", sdpwrvUpDown.Value, "F3");
            }
        }

        private void sdpwrvUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            sdpwrvUpDownMouseDown = true;
        }

        private void sdpwrvUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            sdpwrvUpDownMouseDown = false;
            if (sdpwrvUpDown.Enabled)
            {
                dataLogger.SetParam("SDPWRV", "SDPWRVS", sdpwrvUpDown.Value, "F3");
            }
        }

        /// <summary>
        /// Sends PLVL as 1 when checked and 0 when unchecked. A non-empty reply from the laser is
        /// treated as a rejection: it is shown, then ?PLVL is read back and the checkbox is
        /// restored to the laser's value.
        /// </summary>
        private void pulseLevelingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
			// This if statement covers the case where the Onsite Ringlaser sets the checkbox when switching to 
			// high mix in Onsite mode
			if (!onNewDataRunning)
			{
                string response;
                int iVal;

                if (pulseLevelingCheckBox.Checked)
				{
					iVal = 1;
				}
				else
				{
					iVal = 0;
				}

				// SetParam returns a success flag and the laser's reply text. The reply is tested
				// first, so any reply text shows the reply dialog even when bRet is true. The
				// send-failure dialog appears only when the reply is empty and bRet is false.
				bool bRet = dataLogger.SetParam("PLVL", iVal, out response);
				if (response != "")
				{
					MessageBox.Show(this, "Laser replied with:\r\n" + response, "Edit Pulse", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Reset checkbox to actual value
					if (dataLogger.iSerial.GetParam("?PLVL", out iVal))
					{
						// Raising onNewDataRunning before changing Checked makes the re-entrant
						// CheckedChanged call skip its send, so restoring the box does not send
						// PLVL again. For example, the user checks the box, the laser replies with
						// text, and ?PLVL returns 0: the field becomes false and the box unchecks
						// silently. If the read-back fails, the box keeps the user's state.
						onNewDataRunning = true;
						this.pulseLeveling = (iVal == 1);
						pulseLevelingCheckBox.Checked = this.pulseLeveling;
						onNewDataRunning = false;
					}
				}
				else if (!bRet)
				{
					MessageBox.Show(this, "Failed to send PLVL command", "Edit Pulse", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
            }
        }

        private void epromToolButton_Click(object sender, EventArgs e)
        {
            // show the user EPROM tab in its designer place, between Prompt and Tools
            if (!tabControl.TabPages.Contains(userEpromTabPage))
            {
                // IndexOf(toolsTabPage) inserts the page just before Tools. Because of the
                // Contains check, later clicks only reselect the page that is already there.
                tabControl.TabPages.Insert(tabControl.TabPages.IndexOf(toolsTabPage), userEpromTabPage);
                // Mono keeps the selected index, now the new page's, without showing the page or
                // raising SelectedIndexChanged: Tools is chosen again so that choosing the page does both.
                tabControl.SelectedTab = toolsTabPage;
            }
            // Selecting the page raises SelectedIndexChanged, which loads the EPROM values the
            // first time the page is shown.
            tabControl.SelectedTab = userEpromTabPage;
        }

        /// <summary>
        /// Loads the list on the first visit and retries on each later visit until one load
        /// completes with every read succeeding. The refresh button reloads regardless of that
        /// flag.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((tabControl.SelectedTab == userEpromTabPage) && !updatedUserEprom)
            {
                UpdateUserEprom();
            }
        }

        private void userEpromRefreshButton_Click(object sender, EventArgs e)
        {
            UpdateUserEprom();
        }

        /// <summary>
        /// Fills the list with three groups of eight values, read by ?WLL:n, ?WCL:n and ?WFL:n for
        /// n from 1 to 8, with a blank row between groups. When full, rows 0-7 are integers, row 8
        /// is blank, rows 9-16 are strings, row 17 is blank and rows 18-25 are floats.
        /// userEpromEditButton_Click relies on this layout.
        /// </summary>
        private void UpdateUserEprom()
        {
            int i;
            // iRow is the index of the row just added, so its value column can be attached. It
            // must stay in step with every Items.Add, blank rows included.
            int iRow = 0;
            bool bRet = true;

            userEpromListView.Items.Clear();

            // Having bRet in the loop condition stops reading at the first failed read. The failed
            // row still gets "Failed to read". The later groups' loops then do not run because
            // bRet is already false, but their blank separator rows are still added.
            for (i=1; (i<=8) && bRet; i++)
            {
                int iVal;

                bRet = dataLogger.iSerial.GetParam("?WLL:" + i.ToString(), out iVal);

                userEpromListView.Items.Add("Integer " + i.ToString());
                if (bRet)
                {
                    userEpromListView.Items[iRow].SubItems.Add(iVal.ToString());
                }
                else
                {
                    userEpromListView.Items[iRow].SubItems.Add("Failed to read");
                }

                iRow++;
            }

            // Put a blank row between groups
            userEpromListView.Items.Add("");
            iRow++;

            // Runs only when all eight integer reads succeeded. A failed string read ends this
            // group the same way.
            for (i=1; (i<=8) && bRet; i++)
            {
                string sVal;

                bRet = dataLogger.iSerial.GetParam("?WCL:" + i.ToString(), out sVal);

                userEpromListView.Items.Add("String " + i.ToString());
                if (bRet)
                {
                    userEpromListView.Items[iRow].SubItems.Add(sVal);
                }
                else
                {
                    userEpromListView.Items[iRow].SubItems.Add("Failed to read");
                }

                iRow++;
            }

            // Put a blank row between groups
            userEpromListView.Items.Add("");
            iRow++;

            // Reached with bRet still true only if all sixteen earlier reads succeeded.
            for (i=1; (i<=8) && bRet; i++)
            {
                float fVal;

                bRet = dataLogger.iSerial.GetParam("?WFL:" + i.ToString(), out fVal);

                userEpromListView.Items.Add("Float " + i.ToString());
                if (bRet)
                {
                    userEpromListView.Items[iRow].SubItems.Add(fVal.ToString());
                }
                else
                {
                    userEpromListView.Items[iRow].SubItems.Add("Failed to read");
                }

                iRow++;
            }

            // Sizes both columns to the longest text after all rows are filled.
            userEpromListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            userEpromListView.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);

            // Shows the time of the last load, whether or not every read succeeded.
            userEpromUpdatedLabel.Text = "Updated at " + DateTime.Now.ToShortTimeString();

            // Only a load in which every read succeeded marks the tab as updated, so
            // tabControl_SelectedIndexChanged tries again after any failure.
            updatedUserEprom = bRet;
        }

        /// <summary>
        /// Passes null as the EventArgs; the edit handler never reads its EventArgs, so a
        /// double-click behaves like pressing Edit.
        /// </summary>
        private void userEpromListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            userEpromEditButton_Click(sender, null);
        }

        private void userEpromEditButton_Click(object sender, EventArgs e)
        {
            // A blank row between the groups has no value column and is no cell.
            if (userEpromListView.SelectedIndices.Count > 0 && userEpromListView.Items[userEpromListView.SelectedIndices[0]].SubItems.Count > 1)
            {
                int iType;
                // iValue starts as the selected row index and is turned into the 1-based slot
                // number within its group.
                int iValue = userEpromListView.SelectedIndices[0];

                // Maps the row using the full layout from UpdateUserEprom. Row 20 is above 16, so
                // it becomes Float 3 (20 - 17). Row 12 becomes String 4 (12 - 8). Row 5 becomes
                // Integer 6 (5 + 1). Rows 8 and 17 are the blank rows, which the check above
                // rejects.
                if (iValue > 16)
                {
                    iType = 2;
                    iValue -= 17;
                }
                else if (iValue > 8)
                {
                    iType = 1;
                    iValue -= 8;
                }
                else
                {
                    iType = 0;
                    iValue += 1;
                }

                // The dialog opens 20 pixels right of and below this form and holds the displayed
                // value, which may be the text "Failed to read".
                BaseGui.TextForm textForm = new BaseGui.TextForm(this.Font);

                textForm.Text = "Edit User EPROM";
                textForm.editText = userEpromListView.Items[userEpromListView.SelectedIndices[0]].SubItems[1].Text;
                textForm.StartPosition = FormStartPosition.Manual;
                textForm.Location = new System.Drawing.Point(Left + 20, Top + 20);

                if (iType == 0)
                {
                    textForm.textBoxLabel.Text = "Integer " + iValue.ToString();
                    textForm.requireNumber = true;
                }
                else if (iType == 1)
                {
                    textForm.textBoxLabel.Text = "String " + iValue.ToString();
                }
                else
                {
                    textForm.textBoxLabel.Text = "Float " + iValue.ToString();
                    textForm.requireFloat = true;
                }

                // Nothing is sent unless the dialog closes with OK.
                if (textForm.ShowDialog(this) == DialogResult.OK)
                {
                    string sCmd;
                    string sValue;

                    // Construct the command
                    if (iType == 0)
                    {
                        // For example, setting Integer 2 to 150 builds "WLL:2=150".
                        sCmd = "WLL:";
                        sCmd += iValue.ToString();
                        sCmd += "=";
                        sCmd += textForm.editText;
                    }
                    else if (iType == 1)
                    {
                        sCmd = "WCL:";
                        sCmd += iValue.ToString();
                        sCmd += "=";

                        // Build a string of exactly 8 characters
                        string s = textForm.editText;
                        // Longer input is cut to its first eight characters and shorter input is
                        // padded with spaces. For String 3, "abc" becomes "abc" plus five spaces,
                        // sent as "WCL:3=abc     ".
                        if (s.Length > 8)
                        {
                            s = s.Substring(0, 8);
                        }
                        while (s.Length < 8)
                        {
                            s += " ";
                        }

                        sCmd += s;
                    }
                    else
                    {
                        // For example, setting Float 1 to 2.5 builds "WFL:1=2.5"; the edited text
                        // is sent as entered.
                        sCmd = "WFL:";
                        sCmd += iValue.ToString();
                        sCmd += "=";
                        sCmd += textForm.editText;
                    }

                    // The reply to the write is not checked. Instead the value is read back, using
                    // the text before the first '=' as the query, so "WFL:1=2.5" is followed by
                    // "?WFL:1". The list then shows whatever that read returns.
                    dataLogger.iSerial.SendCommand(sCmd);
                    dataLogger.iSerial.GetParam("?" + sCmd.Split('=')[0], out sValue);
                    userEpromListView.Items[userEpromListView.SelectedIndices[0]].SubItems[1].Text = sValue;
                }
            }
            else
            {
                // Also shown when the selection is one of the blank separator rows.
                MessageBox.Show(this, "Please select an item to edit", "Edit User EPROM", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void softwareUpgradeButton_Click(object sender, EventArgs e)
        {
            // Opens the upgrade dialog modally, owned by this form and offset 20 pixels; this
            // handler returns only after it closes.
            DaytonaUpgradeForm upgradeForm = new DaytonaUpgradeForm(this);
            upgradeForm.Icon = this.Icon;
            upgradeForm.StartPosition = FormStartPosition.Manual;
            upgradeForm.Location = new System.Drawing.Point(Left + 20, Top + 20);

            upgradeForm.ShowDialog(this);
        }

        private void crystalMapButton_Click(object sender, EventArgs e)
        {
            // psuMajor above zero, or psuMinor of at least 452, opens CrystalMapForm2; any other
            // value opens the older CrystalMapForm. In both cases the button stays disabled until
            // the map form's FormClosed re-enables it, so this button opens only one map window at
            // a time.
            if ((this.psuMajor > 0) || (this.psuMinor >= 452))
            {
                CrystalMapForm2 crystalMapForm2 = new CrystalMapForm2(this);
                crystalMapForm2.Icon = this.Icon;
                crystalMapForm2.FormClosed += new FormClosedEventHandler(crystalMapForm_FormClosed);
                crystalMapForm2.mapChangedEvent += new CrystalMapForm2.MapChangedDelegate(crystalMapForm_mapChangedEvent);
                // Caps the X and Y limit fields at 31250 and the spacing fields at 100000. All of
                // them step by 6.25 and show two decimals.
                crystalMapForm2.xMaxUpDown.Maximum = (decimal)31250.0;
                crystalMapForm2.yMaxUpDown.Maximum = (decimal)31250.0;
                crystalMapForm2.xMaxUpDown.Increment = (decimal)6.25;
                crystalMapForm2.yMaxUpDown.Increment = (decimal)6.25;
                crystalMapForm2.xMaxUpDown.DecimalPlaces = 2;
                crystalMapForm2.yMaxUpDown.DecimalPlaces = 2;
                crystalMapForm2.xMinUpDown.Maximum = (decimal)31250.0;
                crystalMapForm2.yMinUpDown.Maximum = (decimal)31250.0;
                crystalMapForm2.xMinUpDown.Increment = (decimal)6.25;
                crystalMapForm2.yMinUpDown.Increment = (decimal)6.25;
                crystalMapForm2.xMinUpDown.DecimalPlaces = 2;
                crystalMapForm2.yMinUpDown.DecimalPlaces = 2;
                crystalMapForm2.xSpacingUpDown.Increment = (decimal)6.25;
                crystalMapForm2.ySpacingUpDown.Increment = (decimal)6.25;
                crystalMapForm2.xSpacingUpDown.Maximum = (decimal)100000.0;
                crystalMapForm2.ySpacingUpDown.Maximum = (decimal)100000.0;
                crystalMapForm2.xSpacingUpDown.DecimalPlaces = 2;
                crystalMapForm2.ySpacingUpDown.DecimalPlaces = 2;
                // The form is shown without an owner, so this handler returns at once while the
                // map stays open.
                crystalMapForm2.Show();
                // Only the newer form is registered through AddForm; the older form below is shown
                // without it.
                AddForm(crystalMapForm2);
                crystalMapButton.Enabled = false;
            }
            else
            {
                CrystalMapForm CrystalMapForm = new CrystalMapForm(this);
                CrystalMapForm.Icon = this.Icon;
                CrystalMapForm.FormClosed += new FormClosedEventHandler(crystalMapForm_FormClosed);
                CrystalMapForm.Show();
                crystalMapButton.Enabled = false;
            }
        }

        /// <summary>
        /// Raised by CrystalMapForm2 through mapChangedEvent and clears
        /// startedReadSpotStatusThread.
        /// </summary>
        private void crystalMapForm_mapChangedEvent()
        {
			startedReadSpotStatusThread = false;
        }

        /// <summary>
        /// Both map form types use this handler, so whichever one closes re-enables the button.
        /// </summary>
        private void crystalMapForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalMapButton.Enabled = true;
        }

        /// <summary>
        /// Unlike the crystal map, any number of lookup table windows may be open at once. Each one
        /// is kept in lookupTableForms and removed when it closes.
        /// </summary>
        private void lookupTableButton_Click(object sender, EventArgs e)
        {
            LookupTableForm lookupTableForm = new LookupTableForm(this);
            lookupTableForm.Icon = this.Icon;
            lookupTableForm.FormClosed += new FormClosedEventHandler(lookupTableForm_FormClosed);
            lookupTableForm.Show();
            lookupTableForms.Add(lookupTableForm);
            AddForm(lookupTableForm, FormLocation.RightPersistent);
        }

        private void lookupTableForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The sender is the closing form, because this handler is attached only to
            // LookupTableForm instances in lookupTableButton_Click.
            lookupTableForms.Remove((LookupTableForm)sender);
        }

        #region laserWebpage
        /// <summary>
        /// Hands an http URL built from the laser's address to Process.Start, preferring the XML
        /// port when both ports are connected. With neither port connected, the click does nothing.
        /// </summary>
        private void laserWebpageButton_Click(object sender, EventArgs e)
        {
            if (dataLogger.xmlPort.connected)
            {
                Process.Start("http://" + dataLogger.xmlPort.IPAddress);
            }
            else if (dataLogger.ipPort.connected)
            {
                Process.Start("http://" + dataLogger.ipPort.IPAddress);
            }
        }
        #endregion

        #region pdSafetyControl
        /// <summary>
        /// Switches one interlock stage, given as a bit mask, in the laser's SIE value. It runs
        /// only at Engineering access or above and outside Demo mode; otherwise the click is
        /// ignored. It reads ?SIE, ?SICS and ?SILS, changes only the masked bit, writes SIE back,
        /// then refreshes the latch LEDs.
        /// </summary>
        private void pdEnableLed_Click(int diodeMask)
        {
            if ((accessLevel >= AccessLevel.Engineering) && (dataLogger.connectionMode != DataLogger.ConnectionModes.Demo))
            {
                // -1 marks a value not read yet. Each read below is tried up to six times (i from
                // 0 to 5), with a 10 ms pause after each failed attempt, and stops at the first
                // value other than -1. A read that succeeds but returns -1 is treated as unread.
                int iStatus = -1;
                int iEnables = -1;
                int iLatches = -1;
                int i;

                for (i=0; i<=5; i++)
                {
                    if (!dataLogger.iSerial.GetParam("?SIE", out iStatus))
                    {
                        iStatus = -1;
                        Thread.Sleep(10);
                    }
                    if (iStatus != -1)
                        break;
                }

                for (i=0; i<=5; i++)
                {
                    if (!dataLogger.iSerial.GetParam("?SICS", out iEnables))
                    {
                        iEnables = -1;
                        Thread.Sleep(10);
                    }
                    if (iEnables != -1)
                        break;
                }

                for (i=0; i<=5; i++)
                {
                    if (!dataLogger.iSerial.GetParam("?SILS", out iLatches))
                    {
                        iLatches = -1;
                        Thread.Sleep(10);
                    }
                    if (iLatches != -1)
                        break;
                }

                // If any of the three values is still -1 after its retries, the handler shows an
                // error and writes nothing.
                if ((iStatus != -1) && (iEnables != -1) && (iLatches != -1))
                {
                    // If the stage is off in SIE, its bit is set. For example, mask 0x04 with SIE
                    // 0x01 writes 0x05.
                    if ((iStatus & diodeMask) == 0)
                    {
                        // Enable this stage of the interlock
                        iStatus |= diodeMask;
                        dataLogger.SetParam("SIE", iStatus);
                    }
                    else if ((iLatches & diodeMask) == 0)
                    {
                        // Disable this stage of the interlock
                        iStatus &= ~diodeMask;
                        // If the stage is on and its latch bit is clear, the bit is cleared
                        // without asking. For example, mask 0x04 with SIE 0x05 and SILS 0x00
                        // writes 0x01.
                        dataLogger.SetParam("SIE", iStatus);
                    }
                    else if (MessageBox.Show(this, "This stage of the safety circuit is active.\r\nAre you sure you want to disable it?", "Safety Circuit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Disable this stage of the interlock
                        iStatus &= ~diodeMask;
                        // Reached only when the stage is on and its latch bit is set, after the
                        // operator confirms. Cancel leaves SIE unchanged.
                        dataLogger.SetParam("SIE", iStatus);
                    }

                    // Latches are read again after every outcome, including Cancel, and the LEDs
                    // are updated only if that read succeeds.
                    iLatches = -1;
                    for (i=0; i<=5; i++)
                    {
                        if (!dataLogger.iSerial.GetParam("?SILS", out iLatches))
                        {
                            iLatches = -1;
                            Thread.Sleep(10);
                        }
                        if (iLatches != -1)
                            break;
                    }

                    if (iLatches != -1)
                    {
                        UpdateInterlockLatchLeds(iLatches);
                    }
                }
                else
                {
                    MessageBox.Show(this, "Could not read from the laser.\r\nNo changes were made to the safety circuit.", "Safety Circuit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// pd1Interlock supplies the bit mask for stage 1 of the safety circuit.
        /// </summary>
        private void pd1EnableLed_Click(object sender, EventArgs e)
        {
            pdEnableLed_Click(pd1Interlock);
        }
        #endregion
	}
}
