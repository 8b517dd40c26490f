/*
 * Keeps the pulse-mode checkboxes and the rep-rate, power and energy text in step with the form's
 * fields. It starts two background threads that query the laser over dataLogger.iSerial, one for
 * state names and one for seed spot status, and decodes '&'-separated fault strings into
 * descriptions cached between calls. StartBackgroundThreads and the two thread methods share the
 * started, running and run flags: a thread clears its started flag only on failure, so a later
 * start attempt retries a failed read but does not repeat a successful one. The spot thread sends
 * each row back to the UI thread through DisplaySpotStatus. The remaining handlers open
 * TimeGraphForm windows with fixed parameter sets, or switch pulsing on or off and confirm the
 * result by reading it back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using System.Threading;

using BaseGui;
using DraveLia;
using Microsoft.Office.Interop.Excel;
using System.Diagnostics;

namespace MonacoGui {
    public partial class MonacoGuiForm : BaseGuiForm {

        /// <summary>
        /// Maps pulseMode to the three checkboxes: 0 clears all, 1 sets external trigger, 2 sets
        /// divided, 3 sets external and divided, 4 sets external and burst, 5 sets all three. Any
        /// other value leaves the checkboxes as they were, but the rep-rate text still updates and
        /// shows "Unknown pulse mode".
        /// </summary>
        private void UpdatePulseModeDisplay() {
            switch (pulseMode) {
                case 0:
                    externalTriggerCheckBox.Checked = false;
                    burstModeCheckBox.Checked = false;
                    dividedModeCheckBox.Checked = false;
                    break;
                case 1:
                    externalTriggerCheckBox.Checked = true;
                    burstModeCheckBox.Checked = false;
                    dividedModeCheckBox.Checked = false;
                    break;
                case 2:
                    externalTriggerCheckBox.Checked = false;
                    burstModeCheckBox.Checked = false;
                    dividedModeCheckBox.Checked = true;
                    break;
                case 3:
                    externalTriggerCheckBox.Checked = true;
                    burstModeCheckBox.Checked = false;
                    dividedModeCheckBox.Checked = true;
                    break;
                case 4:
                    externalTriggerCheckBox.Checked = true;
                    burstModeCheckBox.Checked = true;
                    dividedModeCheckBox.Checked = false;
                    break;
                case 5:
                    externalTriggerCheckBox.Checked = true;
                    burstModeCheckBox.Checked = true;
                    dividedModeCheckBox.Checked = true;
                    break;
            }
            // Burst can only be used with external trigger; in modes 4 and 5, the only ones that
            // check burst, external trigger is checked too.
            burstModeCheckBox.Enabled = externalTriggerCheckBox.Checked;

            // Refreshed here so the rep-rate text always matches the mode just shown.
            UpdateOutputRepRateDisplay();
        }

        /// <summary>
        /// Modes 0 and 4 show amplifierRepRate, modes 2 and 5 show outputRepRate, and modes 1 and 3
        /// show "User defined". F1 gives one decimal, so 1000 becomes "1000.0".
        /// </summary>
        private void UpdateOutputRepRateDisplay() {
            switch (pulseMode) {
                case 0:
                    outputRepRateTextBox.Text = amplifierRepRate.ToString("F1");
                    break;
                case 1:
                    outputRepRateTextBox.Text = "User defined";
                    break;
                case 2:
                    outputRepRateTextBox.Text = outputRepRate.ToString("F1");
                    break;
                case 3:
                    outputRepRateTextBox.Text = "User defined";
                    break;
                case 4:
                    outputRepRateTextBox.Text = amplifierRepRate.ToString("F1");
                    break;
                case 5:
                    outputRepRateTextBox.Text = outputRepRate.ToString("F1");
                    break;
                default:
                    outputRepRateTextBox.Text = "Unknown pulse mode";
                    break;
            }
        }

        /// <summary>
        /// Start the background threads to read the state names and the seed spot status
        /// </summary>
        private void StartBackgroundThreads() {
            // Neither thread is started while dataLogger.reconnect is set; a later call can start
            // them once it is clear.
            if (!dataLogger.reconnect) {
                // The running flag stops a second thread while one is active. The started flag
                // stays true after a successful read, so names are read only once; ReadStateNames
                // clears it on failure so the next call retries.
                if (!startedStateNameThread && !stateNameThreadRunning) {
                    Thread stateNameThread = new Thread(ReadStateNames);
                    // The flags are set before Start, so a second call arriving before the new
                    // thread runs already sees them.
                    runStateNameThread = true;
                    stateNameThreadRunning = true;
                    startedStateNameThread = true;
                    stateNameThread.Name = "MonacoStateNameThread";
                    stateNameThread.Start();
                }
            }

            if (!dataLogger.reconnect) {
                if (!startedReadSpotStatusThread && !readSpotStatusThreadRunning) {

                    // Rows are cleared so DisplaySpotStatus rebuilds them from site 1. Because
                    // this touches a control directly, StartBackgroundThreads must run on the UI
                    // thread.
                    seedListView.Items.Clear();

                    Thread spotThread = new Thread(ReadSpotStatus);
                    runReadSpotStatusThread = true;
                    readSpotStatusThreadRunning = true;
                    startedReadSpotStatusThread = true;

                    spotThread.Name = "MonacoGuiSpotThread";

                    spotThread.Start();
                }
            }

        }

        /// <summary>
        /// Regularly reads the spot status of the seed diodes
        /// </summary>
        private void ReadSpotStatus() {
            // Spot numbers are 1-based and run up to the count the laser reports.
            int spot = 1;
            int numberSpots;
            bool ok = true;

            float hours = 0f;
            int startCount = 0;
            int siteGood = 0;

            // If the ?SPSACT count query fails, ok is false and the loop never runs. A count of 0
            // also reads nothing.
            ok &= dataLogger.iSerial.GetParam("?SPSACT", out numberSpots);


            // Stops when the logger thread stops, runReadSpotStatusThread is cleared, every spot
            // has been read, or any query fails.
            while ((dataLogger.runLogThread) && (runReadSpotStatusThread) && (spot <= numberSpots) && (ok)) {

                // The three queries for a spot are chained: each runs only if the one before it
                // succeeded.
                ok &= dataLogger.iSerial.GetParam("?SSPH:" + spot.ToString(), out hours);
                if (ok) {
                    ok &= dataLogger.iSerial.GetParam("?SSPS:" + spot.ToString(), out siteGood);
                }

                if (ok) {
                    // The head version picks the start-count command. For example, major 0 and
                    // minor 503 use ?SPC, while major 0 and minor 504, or major 1 with any minor,
                    // use ?SSPC.
                    if ((headMajor > 0) || (headMinor >= 504)) {
                        ok &= dataLogger.iSerial.GetParam("?SSPC:" + spot.ToString(), out startCount);
                    }
                    else {
                        ok &= dataLogger.iSerial.GetParam("?SPC:" + spot.ToString(), out startCount);

                    }
                }

                if (ok) {
                    // A row is only shown when hours, status and start count were all read.
                    DisplaySpotStatus(spot, hours, startCount, siteGood);
                }


                spot++;

            }

            // Clearing the started flag on failure lets StartBackgroundThreads start the thread
            // again. After success it stays set, so the spots are not re-read.
            if (!ok) {
                startedReadSpotStatusThread = false;
            }

            // Cleared last, so another thread cannot be started while this one is still querying.
            readSpotStatusThreadRunning = false;

        }

        /// <summary>
        /// This method is called by the background thread to display the seed spot status
        /// </summary>
        /// <param name="site"></param>
        /// <param name="hours"></param>
        /// <param name="startCount"></param>
        /// <param name="siteGood"></param>
        private void DisplaySpotStatus(int site, double hours, int startCount, int siteGood) {

            // When called from the spot thread, the method re-enters itself on the UI thread
            // through Invoke. Invoke blocks the spot thread until the row is updated. Nothing is
            // shown once the form is disposed. The float hours value arrives here widened to
            // double.
            if (this.InvokeRequired) {
                if (!this.IsDisposed) {
                    DisplaySpotStatusDelegate dssd = new DisplaySpotStatusDelegate(DisplaySpotStatus);
                    this.Invoke(dssd, new object[] { site, hours, startCount, siteGood });
                }
            }
            else {

                // Grows the list until row site-1 exists. Each new row holds its 1-based number
                // plus three empty sub-items for hours, start count and status. For example, an
                // empty list with site 3 gets rows "1", "2" and "3".
                while (seedListView.Items.Count < site) {
                    seedListView.Items.Add((seedListView.Items.Count + 1).ToString());
                    seedListView.Items[seedListView.Items.Count - 1].SubItems.Add("");
                    seedListView.Items[seedListView.Items.Count - 1].SubItems.Add("");
                    seedListView.Items[seedListView.Items.Count - 1].SubItems.Add("");
                }

                // Hours are shown with two decimals, so 12.5 becomes "12.50".
                seedListView.Items[site - 1].SubItems[1].Text = hours.ToString("F2");
                seedListView.Items[site - 1].SubItems[2].Text = startCount.ToString();

                // Status codes 0 to 3 map to Good, Bad, Used and Consumed; any other code shows
                // "Unknown".
                if (siteGood == 0) {
                    seedListView.Items[site - 1].SubItems[3].Text = "Good";
                }
                else if (siteGood == 1) {
                    seedListView.Items[site - 1].SubItems[3].Text = "Bad";
                }
                else if (siteGood == 2) {
                    seedListView.Items[site - 1].SubItems[3].Text = "Used";
                }
                else if (siteGood == 3) {
                    seedListView.Items[site - 1].SubItems[3].Text = "Consumed";
                }
                else {
                    seedListView.Items[site - 1].SubItems[3].Text = "Unknown";
                }
            }

        }

        /// <summary>
        /// Displays the internal power, or N/A if the internal power shouldn't be displayed
        /// </summary>
        private void DisplayInternalPower() {
            // Power is shown only in pulse mode 0 with a valid reading. The f2 format gives two
            // decimals, so 3.5 shows as "Power = 3.50 W".
            if ((pulseMode == 0) && internalPowerValid) {
                this.internalPowerText.Text = "Power = " + this.internalPower.ToString("f2") + " W";
            }
            else {
                this.internalPowerText.Text = "Power = N/A";
            }
        }

        /// <summary>
        /// Displays the energy
        /// </summary>
        /// <param name="energy"></param>
        private void DisplayPulseEnergy(double energy) {
            // NaN marks an energy value that is not available. Otherwise one decimal is shown, so
            // 12.34 becomes "Energy = 12.3 µJ".
            if (!double.IsNaN(energy)) {
                this.pulseEnergyText.Text = "Energy = " + energy.ToString("f1") + " µJ";
            }
            else {
                this.pulseEnergyText.Text = "Energy = N/A";
            }
        }

        /// <summary>
        /// "SYSTEM OK" or "0" decode to "SYSTEM OK", and null gives an empty string. Any other
        /// string is split on '&amp;' and each part gets its own line of code text, a tab, then a
        /// description. For example, "12&amp;34" becomes "12 \t &lt;desc of 12&gt;\r\n34 \t
        /// &lt;desc of 34&gt;". A part that is not an integer shows only its text and the
        /// separator.
        /// </summary>
        protected override string ParseFaultCodes(string faultString) {
            string decodedFaultString = "";
            string[] faultStringSplit;

            int faultCode;
            string faultDescription;
            if ((faultString == "SYSTEM OK") || (faultString == "0")) {
                decodedFaultString = "SYSTEM OK";
            }
            else if (faultString != null) {
                faultStringSplit = faultString.Split('&');

                foreach (string faultStringPart in faultStringSplit) {
                    if (decodedFaultString != "") {
                        decodedFaultString += "\r\n";
                    }
                    decodedFaultString += (faultStringPart + " \t ");

                    if (int.TryParse(faultStringPart, out faultCode)) {
                        // ?FNAME is queried when the code has no cached description, has no
                        // recorded dynamic flag, or is flagged dynamic. A static code that is
                        // already cached is answered from the cache without serial traffic.
                        if ((!faultCodes.ContainsKey(faultCode)) || (!dynamicFaults.ContainsKey(faultCode)) || (dynamicFaults[faultCode])) {

                            if (GetParam("?FNAME:" + faultCode.ToString(), out faultDescription)) {
                                faultDescription = faultDescription.Trim(faultDescriptionTrimChars);

                                bool dynamicFault = false;
                                // The suffix " (Dynamic)" is 10 characters, so Remove(Length - 10)
                                // strips exactly that. For example, "Temp fault (Dynamic)" becomes
                                // "Temp fault".
                                if (faultDescription.EndsWith(" (Dynamic)")) {
                                    dynamicFault = true;
                                    faultDescription = faultDescription.Remove(faultDescription.Length - 10);
                                }

                                // A new code is added. An existing description is replaced only
                                // when the code is flagged dynamic, so dynamic descriptions are
                                // refreshed on every decode.
                                if (!faultCodes.ContainsKey(faultCode)) {
                                    faultCodes.Add(faultCode, faultDescription);
                                }
                                else if (dynamicFaults[faultCode]) {
                                    faultCodes[faultCode] = faultDescription;
                                }

                                // The dynamic flag is recorded the first time only and is not
                                // changed by later replies.
                                if (!dynamicFaults.ContainsKey(faultCode)) {
                                    dynamicFaults.Add(faultCode, dynamicFault);
                                }
                            }
                        }

                        // If the query failed and nothing is cached for the code, the line reads
                        // "Unknown error code".
                        if (faultCodes.ContainsKey(faultCode)) {
                            decodedFaultString += faultCodes[faultCode];
                        }
                        else {
                            decodedFaultString += "Unknown error code";
                        }
                    }
                }
            }
            return decodedFaultString;
        }

        /// <summary>
        /// This method is the main function of the thread to read the state names
        /// </summary>
        private void ReadStateNames() {
            // Reads the state count with ?LMAX, then asks ?LNAME for each state number from 0
            // upward. The results fill the stateNames and stateCodes maps, which are kept as
            // inverses of each other.
            int stateNum = 0;
            string stateName;
            bool ok = true;
            int maxState;

            ok &= dataLogger.iSerial.GetParam("?LMAX", out maxState);

            // Ends on the first failure, after maxState names, or when runStateNameThread is
            // cleared.
            while ((ok) && (stateNum < maxState) && (runStateNameThread)) {
                if (dataLogger.iSerial.GetParam("?LNAME:" + stateNum.ToString(), out stateName)) {
                    // A reply counts as no name if it is empty, is one of the unknown-command or
                    // bad-parameter texts (both spellings are checked), contains "ERROR" in any
                    // case, or starts with "0:". Such a reply ends the loop as a failure.
                    if ((stateName != "Bad parameter") && (stateName != "UNKNOWN COMMAND") && (stateName != "UNKOWN COMMAND") && (stateName != "") && (!stateName.ToUpper().Contains("ERROR")) && (!stateName.StartsWith("0:"))) {

                        // A number already present has its name replaced only if the name changed,
                        // so re-reading leaves matching entries untouched.
                        if (!stateNames.ContainsKey(stateNum)) {
                            stateNames.Add(stateNum, stateName);
                        }
                        else {
                            if (stateNames[stateNum] != stateName) {
                                stateNames[stateNum] = stateName;
                            }
                        }

                        // The reverse map lets a name be looked up to its number. A repeated name
                        // keeps the latest number read.
                        if (!stateCodes.ContainsKey(stateName)) {
                            stateCodes.Add(stateName, stateNum);
                        }
                        else {
                            if (stateCodes[stateName] != stateNum) {
                                stateCodes[stateName] = stateNum;
                            }
                        }

                        // The number advances only after a valid name, so each number is asked for
                        // once.
                        stateNum++;
                    }
                    else {
                        ok = false;
                    }
                }
                else {
                    ok = false;
                }
            }

            // True unless a query failed or a reply was rejected. Stopping because the run flag
            // was cleared leaves it true.
            stateNamesRead = ok;
            if (!stateNamesRead) {
                // Clearing the started flag on failure lets StartBackgroundThreads launch another
                // attempt.
                startedStateNameThread = false;
            }
            // Cleared last, so a new thread cannot start until this one has finished touching the
            // maps.
            stateNameThreadRunning = false;
        }

        private void graphButton_Click(object sender, EventArgs e) {

            if (tabControl.SelectedTab.Text == "Details") {
                // If we're on the Details tab, then we should make a graph with the parameter of the selected row

                if (this.detailsListView.SelectedItems.Count > 0) {
                    // The user has actually selected an item to graph
                    TimeGraphForm f = new TimeGraphForm(this);
                    // Each graph form shares this form's MDI parent and icon, then is shown and
                    // handed to AddForm with FormLocation.Right; every graph handler below follows
                    // this sequence.
                    f.MdiParent = MdiParent;
                    f.Icon = Icon;
                    // The first column of the selected Details row is used as the parameter name
                    // to plot.
                    f.SelectParam(detailsListView.SelectedItems[0].SubItems[0].Text);
                    f.Show();
                    AddForm(f, FormLocation.Right);
                }
                else {
                    // Without a selection no graph form is created.
                    MessageBox.Show(this, "Please select an item and then press the graph button", "Show Graph", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            else {
                // If we're on any other tab, then we should make a new graph form with no traces
                TimeGraphForm f = new TimeGraphForm(this);
                f.MdiParent = MdiParent;
                f.Icon = Icon;
                f.Show();
                AddForm(f, FormLocation.Right);
            }
        }

        /// <summary>
        /// In the three-trace graphs below, the first parameter is set with SelectParam in red, and
        /// the others are added in green and blue. Here the third trace goes on the secondary axis.
        /// </summary>
        private void shgGraphButton_Click(object sender, EventArgs e) {

            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("SHGT", Color.Red);
            f.AddParam("SHGST", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("SHGD", Color.Blue, TimeGraphControl.Axis.Secondary);

            f.Show();
            AddForm(f, FormLocation.Right);

        }

        /// <summary>
        /// Same layout as the SHG graph: the first two traces are on the primary axis and the third
        /// is on the secondary axis.
        /// </summary>
        private void diodeSeedTempGraphButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("DST", Color.Red);
            f.AddParam("DSST", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("DSTD", Color.Blue, TimeGraphControl.Axis.Secondary);

            f.Show();
            AddForm(f, FormLocation.Right);

        }

        /// <summary>
        /// Same three-trace layout, using the D1 parameters.
        /// </summary>
        private void diode1TempGraphButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;

            f.SelectParam("D1T", Color.Red);
            f.AddParam("D1ST", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("D1TD", Color.Blue, TimeGraphControl.Axis.Secondary);

            f.Show();
            AddForm(f, FormLocation.Right);

        }

        /// <summary>
        /// Same three-trace layout, using the D2 parameters.
        /// </summary>
        private void diode2TempGraphButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;

            f.SelectParam("D2T", Color.Red);
            f.AddParam("D2ST", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("D2TD", Color.Blue, TimeGraphControl.Axis.Secondary);

            f.Show();
            AddForm(f, FormLocation.Right);
        }

        private void strTempGraphButton_Click(object sender, EventArgs e) {

            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;

            // useCfbgCommand chooses between the CFBG and STR parameter sets; both use the same
            // colours and axes.
            if (useCfbgCommand) {
                f.SelectParam("CFBGT", Color.Red);
                f.AddParam("CFBGST", Color.Green, TimeGraphControl.Axis.Primary);
                f.AddParam("CFBGTD", Color.Blue, TimeGraphControl.Axis.Secondary);
            }
            else {
                f.SelectParam("STRT", Color.Red);
                f.AddParam("STRST", Color.Green, TimeGraphControl.Axis.Primary);
                f.AddParam("STRTD", Color.Blue, TimeGraphControl.Axis.Secondary);
            }

            f.Show();
            AddForm(f, FormLocation.Right);

        }

        /// <summary>
        /// Same three-trace layout, using the STR2 parameters.
        /// </summary>
        private void str2TempGraphButton_Click(object sender, EventArgs e) {

            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;

            f.SelectParam("STR2T", Color.Red);
            f.AddParam("STR2ST", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("STR2TD", Color.Blue, TimeGraphControl.Axis.Secondary);

            f.Show();
            AddForm(f, FormLocation.Right);

        }

        /// <summary>
        /// Unlike the temperature graphs, all three current traces share the primary axis.
        /// </summary>
        private void diodeScurrentGraphButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("DSC", Color.Red);
            f.AddParam("DSSC", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("DSRC", Color.Blue, TimeGraphControl.Axis.Primary);

            f.Show();
            AddForm(f, FormLocation.Right);

        }

        /// <summary>
        /// Same all-primary current layout, using the D1 parameters.
        /// </summary>
        private void diode1CurrentGraphButton_Click(object sender, EventArgs e) {

            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;

            f.SelectParam("D1C", Color.Red);
            f.AddParam("D1SC", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("D1RC", Color.Blue, TimeGraphControl.Axis.Primary);

            f.Show();
            AddForm(f, FormLocation.Right);
        }

        /// <summary>
        /// Same all-primary current layout, using the D2 parameters.
        /// </summary>
        private void diode2CurrentGraphButton_Click(object sender, EventArgs e) {

            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;

            f.SelectParam("D2C", Color.Red);
            f.AddParam("D2SC", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("D2RC", Color.Blue, TimeGraphControl.Axis.Primary);

            f.Show();
            AddForm(f, FormLocation.Right);
        }

        /// <summary>
        /// Same all-primary current layout, using the D3 parameters.
        /// </summary>
        private void diode3CurrentGraphButton_Click(object sender, EventArgs e) {

            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;

            f.SelectParam("D3C", Color.Red);
            f.AddParam("D3SC", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("D3RC", Color.Blue, TimeGraphControl.Axis.Primary);

            f.Show();
            AddForm(f, FormLocation.Right);
        }

        private void diodeAllCurrentGraphButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            // The title carries the logger's serial number.
            f.Text = "Diode Current for SN:" + dataLogger.serialNumber;

            f.MdiParent = MdiParent;
            f.Icon = Icon;
            // The height is grown by three times the first graph's height before three graphs are
            // added, so the four stacked graphs (indices 0 to 3) keep their size.
            f.Height += f.timeGraphControl[0].Height * 3;

            f.AddGraph();
            f.AddGraph();
            f.AddGraph();

            // Parameters are placed by graph index: 0 is the seed diode, and 1 to 3 are diodes 1
            // to 3, each with the same red, green and blue pattern.
            f.AddParam(0, "DSC", Color.Red, TimeGraphControl.Axis.Primary);
            f.AddParam(0, "DSSC", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam(0, "DSRC", Color.Blue, TimeGraphControl.Axis.Primary);

            f.AddParam(1, "D1C", Color.Red, TimeGraphControl.Axis.Primary);
            f.AddParam(1, "D1SC", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam(1, "D1RC", Color.Blue, TimeGraphControl.Axis.Primary);

            f.AddParam(2, "D2C", Color.Red, TimeGraphControl.Axis.Primary);
            f.AddParam(2, "D2SC", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam(2, "D2RC", Color.Blue, TimeGraphControl.Axis.Primary);

            f.AddParam(3, "D3C", Color.Red, TimeGraphControl.Axis.Primary);
            f.AddParam(3, "D3SC", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam(3, "D3RC", Color.Blue, TimeGraphControl.Axis.Primary);

            // This is the only handler here that calls ReadFromDatabase on the form, and it does
            // so before Show.
            f.ReadFromDatabase();

            f.Show();
            AddForm(f, FormLocation.Right);
        }

        /// <summary>
        /// A two-trace graph on the primary axis.
        /// </summary>
        private void chillerGraphButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("CHT", Color.Red);
            f.AddParam("CHST", Color.Green, TimeGraphControl.Axis.Primary);

            f.Show();
            AddForm(f, FormLocation.Right);

        }

        /// <summary>
        /// A two-trace graph using the C and SC parameters on the primary axis.
        /// </summary>
        private void powerAmpCurrentGraphButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("C", Color.Red);
            f.AddParam("SC", Color.Blue, TimeGraphControl.Axis.Primary);


            f.Show();
            AddForm(f, FormLocation.Right);
        }

        /// <summary>
        /// Plots BT and BT2 together on the primary axis.
        /// </summary>
        private void baseplateGraphButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("BT", Color.Red);
            f.AddParam("BT2", Color.Blue, TimeGraphControl.Axis.Primary);


            f.Show();
            AddForm(f, FormLocation.Right);

        }

        /// <summary>
        /// Extends the baseplate graph with BST and the chiller's CHT and CHST, all five traces on
        /// one primary axis.
        /// </summary>
        private void baseplateServoButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("BT", Color.Red);
            f.AddParam("BT2", Color.Blue, TimeGraphControl.Axis.Primary);
            f.AddParam("BST", Color.Teal, TimeGraphControl.Axis.Primary);
            f.AddParam("CHT", Color.Green, TimeGraphControl.Axis.Primary);
            f.AddParam("CHST", Color.Purple, TimeGraphControl.Axis.Primary);


            f.Show();
            AddForm(f, FormLocation.Right);

        }

        /// <summary>
        /// The two voltages share the primary axis, and the seed current DSC goes on the secondary
        /// axis.
        /// </summary>
        private void seedServoButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("PDSV", Color.Red);
            f.AddParam("DSLLSV", Color.Blue, TimeGraphControl.Axis.Primary);
            f.AddParam("DSC", Color.Green, TimeGraphControl.Axis.Secondary);


            f.Show();
            AddForm(f, FormLocation.Right);
        }

        /// <summary>
        /// Same layout as the seed servo graph, using the D3 parameters.
        /// </summary>
        private void diode3ServoButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("PD3V", Color.Red);
            f.AddParam("D3LLSV", Color.Blue, TimeGraphControl.Axis.Primary);
            f.AddParam("D3C", Color.Green, TimeGraphControl.Axis.Secondary);


            f.Show();
            AddForm(f, FormLocation.Right);
        }

        /// <summary>
        /// A two-trace graph of RELH and HHL on the primary axis.
        /// </summary>
        private void humidityGraphButton_Click(object sender, EventArgs e) {
            TimeGraphForm f = new TimeGraphForm(this);

            f.MdiParent = MdiParent;
            f.Icon = Icon;


            f.SelectParam("RELH", Color.Red);
            f.AddParam("HHL", Color.Blue, TimeGraphControl.Axis.Primary);

            f.Show();

            AddForm(f, FormLocation.Right);
        }

        private void pulsingButton_Click(object sender, EventArgs e) {
            // For Monaco_LPS heads the button only shows an error and does nothing else.
            if (dataLogger.productID != SqlCeWrapper.Products.Monaco_LPS) {
                // The button text chooses the direction. "Switch On" turns pulsing on and any
                // other text turns it off; EnablePulsing changes the text only after a confirmed
                // switch.
                if (pulsingButton.Text == "Switch On") {
                    EnablePulsing(true);
                }
                else {
                    EnablePulsing(false);
                }
            }
            else {
                MessageBox.Show(this, "The pulsing button is disabled when the head type is Monaco LPS", "Pulsing Button",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing while onNewDataRunning is set. Otherwise it sends PC=1 or PC=0, requires an
        /// empty reply after trimming, then reads ?PC back. Only a read-back that matches the
        /// request updates the LED, label, button text and checkbox. Every other outcome ends in an
        /// error box.
        /// </summary>
        private void EnablePulsing(bool enable) {
            string reply;
            if (!onNewDataRunning) {
                if (enable) {
                    // A failed transaction and a failed or mismatched read-back show the same
                    // plain error. A non-empty reply is quoted in the message instead.
                    if (dataLogger.Transaction("PC=1", out reply)) {
                        if (reply.Trim() == "") {
                            int pulsingState;
                            if (dataLogger.iSerial.GetParam("?PC", out pulsingState)) {
                                if (pulsingState == 1) {
                                    // It's enabled
                                    pulsingLed.State = Led.LedState.Green;
                                    pulsingText.Text = "On";
                                    pulsingButton.Text = "Switch Off";
                                    
                                    // The checkbox is kept in step with the confirmed state, and
                                    // the early return skips the error box below.
                                    pulsingEnabledCheckBox.Checked = true;
                                    return;
                                }
                            }
                            MessageBox.Show(this, "Could not switch on pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else {
                            MessageBox.Show(this, "Could not switch on pulsing\r\nThe laser replied with:\r\n\r\n" + reply, "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else {
                        MessageBox.Show(this, "Could not switch on pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                } else {
                    // Mirrors the switch-on path: it expects an empty reply to PC=0 and a
                    // read-back of 0.
                    if (dataLogger.Transaction("PC=0", out reply)) {
                        if (reply.Trim() == "") {
                            int pulsingState;
                            if (dataLogger.iSerial.GetParam("?PC", out pulsingState)) {
                                if (pulsingState == 0) {
                                    // It's disabled
                                    pulsingLed.State = Led.LedState.Off;
                                    pulsingText.Text = "Off";
                                    pulsingButton.Text = "Switch On";

                                    // The checkbox is cleared only after the read-back confirms
                                    // pulsing is off.
                                    pulsingEnabledCheckBox.Checked = false;
                                    return;
                                }
                            }
                            MessageBox.Show(this, "Could not switch off pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else {
                            MessageBox.Show(this, "Could not switch off pulsing\r\nThe laser replied with:\r\n\r\n" + reply, "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else {
                        MessageBox.Show(this, "Could not switch off pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

    }
}
