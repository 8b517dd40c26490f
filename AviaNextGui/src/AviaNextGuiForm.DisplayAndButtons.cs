/*
 * Drives the laser status panel of the main form: it formats readings into labels and LED states,
 * queries the laser through dataLogger.iSerial, and handles the buttons that open graph windows,
 * shift the crystal spot and switch the diodes. Two background threads, started by
 * StartBackgroundThreads, read the state-name table and the per-spot crystal data, and hand
 * results back to the UI thread through Invoke. Each thread shares three flags with the starter: a
 * run flag it polls, a running flag it clears on exit, and a started flag it clears only when a
 * read fails, so a later start call retries. SetSpotNumber and DisplaySpotStatus share
 * crystalListView, whose rows are 1-based spot numbers stored at index spot-1.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using DraveLia;
using BaseGui;

namespace AviaNextGui
{
  public partial class AviaNextGuiForm : BaseGuiForm
  {
    /// <summary>
    /// Asks the laser for its start failure text with ?STF and shows it in an error box whenever
    /// the reply is anything other than the exact text "No error".
    /// </summary>
    private void ShowStartFailureMessage()
    {
      string message = "";

      dataLogger.iSerial.GetParam("?STF", out message);

      if (message != "No error")
        MessageBox.Show(this, "The laser could not start and sent this error message:\r\n\"" + message + "\"",
                        "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    
    /// <summary>
    /// Each thread starts only when no reconnect is under way and neither its started nor its
    /// running flag is set, so repeated calls do not spawn duplicates. The spot thread also needs a
    /// THG or FHG stage to be installed.
    /// </summary>
    private void StartBackgroundThreads()
    {
      if (!dataLogger.reconnect && !startedStateNameThread && !stateNameThreadRunning) {
        Thread stateNamesThread = new Thread(ReadStateNames);
        // The flags are set before Start so that a call arriving before the new thread runs
        // already sees them. runStateNameThread is the stop signal that the ReadStateNames loop
        // polls.
        runStateNameThread = true;
        stateNameThreadRunning = true;
        startedStateNameThread = true;

        stateNamesThread.Name = "AviaNextStateNameThread";
        stateNamesThread.Start();
      }

      if (!dataLogger.reconnect && !startedReadSpotStatusThread && !readSpotStatusThreadRunning) {
        if (thgInstalled || fhgInstalled) {
          // The list is emptied so that DisplaySpotStatus rebuilds the rows from site 1 as the new
          // scan reports them.
          crystalListView.Items.Clear();
          Thread readSpotStatusThread = new Thread(ReadSpotStatus);
          runReadSpotStatusThread = true;
          readSpotStatusThreadRunning = true;
          startedReadSpotStatusThread = true;
          readSpotStatusThread.Name = "AviaNextGuiSpotThread";
          readSpotStatusThread.Start();
        }
      }
    }


    /// <summary>
    /// Shows the power only while pulsingText reads "On" and pulseMode is 0, for example 3.456
    /// becomes "Internal Power = 3.46 W". Any other pulse mode shows N/A.
    /// </summary>
    private void DisplayInternalPower()
    {
      if (pulsingText.Text != "On") {
        internalPowerText.Text = "Internal Power = Pulsing is off";
      }
      else {
        if (pulseMode == 0)
          internalPowerText.Text = "Internal Power = " + internalPower.ToString("f2") + " W";
        else
          internalPowerText.Text = "Internal Power = N/A";
      }
    }


    /// <summary>
    /// Formats with one decimal, so 12.34 becomes "Pulse Energy = 12.3 µJ"; when pulsing is not
    /// "On", the value passed in is ignored.
    /// </summary>
    private void DisplayPulseEnergy(double energy)
    {
      if (pulsingText.Text == "On") {
        pulseEnergyText.Text = "Pulse Energy = " + energy.ToString("f1") + " µJ";
      }
      else {
        pulseEnergyText.Text = "Pulse Energy = Pulsing is off";
      }
    }


    /// <summary>
    /// The optimizing flag or status 4 takes precedence over every other status. Only status 1
    /// turns the LED green. Statuses 0, 2, 3 and 5 turn it yellow with their own text, and any
    /// other value leaves the LED and text as the previous call set them.
    /// </summary>
    private void DisplayShgServoStatus()
    {
      if (shgOptimizing == 1 || shgServoStatus == 4) {
        shgLed.State = Led.LedState.Yellow;
        shgText3.Text = "Optimizing";
      }
      else {
        if (shgServoStatus == 0)  // open
        {
          shgLed.State = Led.LedState.Yellow;
          shgText3.Text = "Open";
        }
        else if (shgServoStatus == 1) // locked
        {
          shgLed.State = Led.LedState.Green;
          shgText3.Text = "Locked";
        }
        else if (shgServoStatus == 2) // seeking
        {
          shgLed.State = Led.LedState.Yellow;
          shgText3.Text = "Seeking";
        }
        else if (shgServoStatus == 3) // fault
        {
          shgLed.State = Led.LedState.Yellow;
          shgText3.Text = "Fault!";
        }
        else if (shgServoStatus == 5) // off
        {
          shgLed.State = Led.LedState.Yellow;
          shgText3.Text = "Off";
        }
      }
    }


    /// <summary>
    /// Same mapping as the SHG display, except that status 8 is also shown as green "Locked".
    /// </summary>
    private void DisplayThgFhgServoStatus()
    {
      if (thgFhgOptimizing == 1 || thgFhgServoStatus == 4) {
        thgFhgLed.State = Led.LedState.Yellow;
        thgFhgText3.Text = "Optimizing";
      }
      else {
        if (thgFhgServoStatus == 0)  // open
        {
          thgFhgLed.State = Led.LedState.Yellow;
          thgFhgText3.Text = "Open";
        }
        else if (thgFhgServoStatus == 1 || thgFhgServoStatus == 8) // locked or remote
        {
          thgFhgLed.State = Led.LedState.Green;
          thgFhgText3.Text = "Locked";
        }
        else if (thgFhgServoStatus == 2) // seeking
        {
          thgFhgLed.State = Led.LedState.Yellow;
          thgFhgText3.Text = "Seeking";
        }
        else if (thgFhgServoStatus == 3) // fault
        {
          thgFhgLed.State = Led.LedState.Yellow;
          thgFhgText3.Text = "Fault!";
        }
        else if (thgFhgServoStatus == 5) // off
        {
          thgFhgLed.State = Led.LedState.Yellow;
          thgFhgText3.Text = "Off";
        }
      }
    }


    /// <summary>
    /// The second rod's label is made visible the first time lr2t is nonzero, and nothing here
    /// hides it again. The range test checks lr2t even when it is 0 and its label is hidden, so the
    /// LED turns green only if both temperatures fall within their min and max.
    /// </summary>
    private void DisplayRodStatus()
    {
      lr1tLabel.Text = lr1t.ToString("F2") + " °C";
      lrtGraphButton.Enabled = true;

      if (lr2t != 0) {
        lr2tLabel.Text = lr2t.ToString("F2") + " °C";
        lr2tLabel.Visible = true;
        lr2tTextLabel.Visible = true;
      }

      if (lr1t >= lr1tMin && lr1t <= lr1tMax && lr2t >= lr2tMin && lr2t <= lr2tMax)
        lrtLed.State = Led.LedState.Green;
      else
        lrtLed.State = Led.LedState.Yellow;
    }


    /// <summary>
    /// Turns a fault string such as "3&amp;7" into one line per code, "3 \t name3\r\n7 \t name7".
    /// Names come from ?FNAME:n and are cached in faultCodes. dynamicFaults records whether the
    /// name ended in " (Dynamic)". A null input returns "", and a code that is not an integer
    /// contributes only its own text and a tab.
    /// </summary>
    protected override string ParseFaultCodes(string faultString)
    {
      string output = "";

      if (faultString == "SYSTEM OK" || faultString == "0") {
        output = "SYSTEM OK";
      }
      else if (faultString != null) {
        string[] codes = faultString.Split('&');       // Expect FC:1&2
        foreach (string code in codes) {
          if (output != "")
            output += "\r\n";

          output += code + " \t ";
          
          int num;
          if (int.TryParse(code, out num)) {
            // The laser is queried when the code has no cached name, has no recorded dynamic flag,
            // or is flagged dynamic. Once a code is cached with a false flag, it is never queried
            // again.
            if (!faultCodes.ContainsKey(num) || !dynamicFaults.ContainsKey(num) || dynamicFaults[num]) {
              string description;
              if (GetParam("?FNAME:" + num, out description)) {
                description = description.Trim(faultDescriptionTrimChars);
                bool dynamicFault = false;

                // The " (Dynamic)" suffix is stripped from the shown name and kept only as the
                // flag.
                if (description.EndsWith(" (Dynamic)")) {
                  dynamicFault = true;
                  description = description.Remove(description.Length - " (Dynamic)".Length);
                }

                // A static code keeps its first name, while a dynamic code's name is replaced by
                // each new reply.
                if (!faultCodes.ContainsKey(num)) {
                  faultCodes.Add(num, description);
                }
                else if (dynamicFaults[num]) {
                  faultCodes[num] = description;
                }

                // The flag is only ever added, never updated, so a code's dynamic status is fixed
                // by its first successful read.
                if (!dynamicFaults.ContainsKey(num))
                  dynamicFaults.Add(num, dynamicFault);
              }
            }

            // If the query failed and nothing was cached earlier, the line reads "Unknown error
            // code".
            if (faultCodes.ContainsKey(num))
              output += faultCodes[num];
            else
              output += "Unknown error code";
          }
        }
      }

      return output;
    }


    /// <summary>
    /// Runs on its own thread. It reads the count with ?LMAX and then ?LNAME:0 up to count-1,
    /// filling the two-way maps stateNames (code to name) and stateCodes (name to code). The scan
    /// stops at the first failed or rejected reply, or when runStateNameThread is cleared.
    /// </summary>
    private void ReadStateNames()
    {
      int stateCode = 0;
      string stateName;
      bool validStateNames = true;
      int maxStateCode;

      // If ?LMAX fails, validStateNames is false and the loop never runs.
      validStateNames &= dataLogger.iSerial.GetParam("?LMAX", out maxStateCode);

      while (validStateNames && stateCode < maxStateCode && runStateNameThread) {
        if (dataLogger.iSerial.GetParam("?LNAME:" + stateCode.ToString(), out stateName)) {
          // Rejected replies are the listed error texts, an empty string, anything containing
          // "ERROR" in any case, or text starting with "0:". A rejected reply ends the whole scan
          // instead of skipping that code, because stateCode advances only on success.
          if (stateName != "Bad parameter" && stateName != "UNKNOWN COMMAND" && stateName != "UNKOWN COMMAND" &&
              stateName != "" && !stateName.ToUpper().Contains("ERROR") && !stateName.StartsWith("0:")) {

            if (!stateNames.ContainsKey(stateCode)) {
              stateNames.Add(stateCode, stateName);
            }
            else if (stateNames[stateCode] != stateName) {
              stateNames[stateCode] = stateName;
            }

            // If two codes return the same name, stateCodes keeps the code that was read last.
            if (!stateCodes.ContainsKey(stateName)) {
              stateCodes.Add(stateName, stateCode);
            }
            else if (stateCodes[stateName] != stateCode) {
              stateCodes[stateName] = stateCode;
            }

            stateCode++;
          }
          else {
            validStateNames = false;
          }
        }
        else {
          validStateNames = false;
        }
      }

      stateNamesRead = validStateNames;

      // After a failure the started flag is cleared, so the next StartBackgroundThreads call runs
      // the scan again. The running flag is cleared on every exit so that same check can pass.
      if (!stateNamesRead)
        startedStateNameThread = false;
      stateNameThreadRunning = false;
    }


    delegate void SetSpotNumberDelegate(int newSpotNumber);

    /// <summary>
    /// When called off the UI thread, it re-invokes itself there and skips the update if the form
    /// is disposed. Spot numbers are 1-based. Moving from spot 3 to 4 colours row index 3 green on
    /// white text and resets row index 2 to black on white.
    /// </summary>
    private void SetSpotNumber(int newSpotNumber)
    {
      if (InvokeRequired) {
        if (!IsDisposed) {
          SetSpotNumberDelegate handler = new SetSpotNumberDelegate(SetSpotNumber);
          Invoke(handler, new object[] { newSpotNumber });
        }
        return;
      }

      // New spot number

      int oldSpotNumber = spotNumber;

      // A negative argument means the current spot is read back from the laser with ?SP.
      if (newSpotNumber < 0) {
        dataLogger.iSerial.GetParam("?SP", out newSpotNumber);
      }

      // A value of 0 or below, including a ?SP reply of 0, leaves the spot, the highlight and the
      // buttons unchanged.
      if (newSpotNumber > 0) {
        spotNumber = newSpotNumber;
        
        // A row is recoloured only if the list already has that many rows, so a spot beyond the
        // scanned rows updates spotNumber without a highlight.
        if (crystalListView.Items.Count >= spotNumber) {
          crystalListView.Items[spotNumber - 1].BackColor = Color.DarkSeaGreen;
          crystalListView.Items[spotNumber - 1].ForeColor = Color.White;
        }

        if (oldSpotNumber != spotNumber && oldSpotNumber > 0 && crystalListView.Items.Count >= oldSpotNumber) {
          crystalListView.Items[oldSpotNumber - 1].BackColor = Color.White;
          crystalListView.Items[oldSpotNumber - 1].ForeColor = Color.Black;
        }

        // All three shift buttons are disabled in XmlRemote mode. Otherwise, with 81 rows, down is
        // enabled above spot 1 and up is enabled below spot 81.
        shiftDownButton.Enabled = (spotNumber > 1) && !(dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote);
        shiftSpecificButton.Enabled = (dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote);
        shiftUpButton.Enabled = (spotNumber < crystalListView.Items.Count) && !(dataLogger.connectionMode == DataLogger.ConnectionModes.XmlRemote);
        
        crystalListView.Update();
      }
    }


    /// <summary>
    /// On the Details tab, the graph opens with the parameter named in the first column of the
    /// first selected row; on any other tab it opens the default graph. Like every graph handler
    /// here, it shares this form's MDI parent and icon and registers the window with AddForm on the
    /// right.
    /// </summary>
    private void graphButton_Click(object sender, EventArgs e)
    {
      if (tabControl.SelectedTab.Text == "Details") {
        // Show graph of the item selected in the details list

        if (detailsListView.SelectedItems.Count > 0) {
          TimeGraphForm timeGraph = new TimeGraphForm(this);
          timeGraph.MdiParent = MdiParent;
          timeGraph.Icon = Icon;
          timeGraph.SelectParam(detailsListView.SelectedItems[0].SubItems[0].Text);
          timeGraph.Show();
          AddForm(timeGraph, FormLocation.Right);
        }
        else {
          MessageBox.Show(this, "Please select an item and then press the graph button", "Show Graph", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      else {
        // Show the default graph

        TimeGraphForm timeGraph = new TimeGraphForm(this);
        timeGraph.MdiParent = MdiParent;
        timeGraph.Icon = Icon;
        timeGraph.Show();
        AddForm(timeGraph, FormLocation.Right);
      }
    }


    private void diode1CurrentGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of the diode current
      TimeGraphForm diodeGraph = new TimeGraphForm(this);
      diodeGraph.MdiParent = MdiParent;
      diodeGraph.Icon = Icon;
      // SelectParam sets the first trace with its colour, and each AddParam adds a further trace
      // on the given axis; here all three diode 1 currents share the primary axis.
      diodeGraph.SelectParam("D1C", Color.Red);
      diodeGraph.AddParam("D1SC", Color.Green, TimeGraphControl.Axis.Primary);
      diodeGraph.AddParam("D1RC", Color.Blue, TimeGraphControl.Axis.Primary);
      diodeGraph.Show();
      AddForm(diodeGraph, FormLocation.Right);
    }


    private void diode2CurrentGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of the diode current
      TimeGraphForm diodeGraph = new TimeGraphForm(this);
      diodeGraph.MdiParent = MdiParent;
      diodeGraph.Icon = Icon;
      diodeGraph.SelectParam("D2C", Color.Red);
      diodeGraph.AddParam("D2SC", Color.Green, TimeGraphControl.Axis.Primary);
      diodeGraph.AddParam("D2RC", Color.Blue, TimeGraphControl.Axis.Primary);
      diodeGraph.Show();
      AddForm(diodeGraph, FormLocation.Right);
    }


    /// <summary>
    /// Builds a window with two stacked graphs, diode 1 currents in graph 0 and diode 2 currents in
    /// graph 1, and titles it with the unit's serial number.
    /// </summary>
    private void diode12CurrentGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of both diode currents
      TimeGraphForm diodeGraph = new TimeGraphForm(this);
      diodeGraph.Text = "Diode Current 1-2 for SN:" + dataLogger.serialNumber;
      diodeGraph.MdiParent = MdiParent;
      diodeGraph.Icon = Icon;

      // The window is made taller by one graph's height before AddGraph, so the second graph gets
      // its own space instead of shrinking the first.
      diodeGraph.Height = diodeGraph.Height + (diodeGraph.timeGraphControl[0].Height);
      diodeGraph.AddGraph();
      diodeGraph.AddParam(0, "D1C", Color.Red, TimeGraphControl.Axis.Primary);
      diodeGraph.AddParam(0, "D1SC", Color.Green, TimeGraphControl.Axis.Primary);
      diodeGraph.AddParam(0, "D1RC", Color.Blue, TimeGraphControl.Axis.Primary);

      diodeGraph.AddParam(1, "D2C", Color.Red, TimeGraphControl.Axis.Primary);
      diodeGraph.AddParam(1, "D2SC", Color.Green, TimeGraphControl.Axis.Primary);
      diodeGraph.AddParam(1, "D2RC", Color.Blue, TimeGraphControl.Axis.Primary);

      // Only this handler calls ReadFromDatabase before Show, after both graphs have their traces.
      diodeGraph.ReadFromDatabase();
      diodeGraph.Show();
      AddForm(diodeGraph, FormLocation.Right);
    }


    private void chillerGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of the chiller
      TimeGraphForm chillerGraph = new TimeGraphForm(this);
      chillerGraph.MdiParent = MdiParent;
      chillerGraph.Icon = Icon;
      chillerGraph.SelectParam("CHT", Color.Red);
      chillerGraph.AddParam("CHST", Color.Green, TimeGraphControl.Axis.Primary);
      chillerGraph.Show();
      AddForm(chillerGraph, FormLocation.Right);
    }


    private void powerAmpCurrentGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of the power amplifier current
      TimeGraphForm diodeGraph = new TimeGraphForm(this);
      diodeGraph.MdiParent = MdiParent;
      diodeGraph.Icon = Icon;
      // Plots the power amplifier current against its setpoint on the same axis.
      diodeGraph.SelectParam("C", Color.Red);
      diodeGraph.AddParam("SC", Color.Blue, TimeGraphControl.Axis.Primary);
      diodeGraph.Show();
      AddForm(diodeGraph, FormLocation.Right);
    }


    private void baseplateGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of the baseplate temperature
      TimeGraphForm baseplateGraph = new TimeGraphForm(this);
      baseplateGraph.MdiParent = MdiParent;
      baseplateGraph.Icon = Icon;
      baseplateGraph.SelectParam("BT", Color.Red);
      baseplateGraph.Show();
      AddForm(baseplateGraph, FormLocation.Right);
    }


    private void lrtGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of the modelock rod temperatures
      TimeGraphForm baseplateGraph = new TimeGraphForm(this);
      baseplateGraph.MdiParent = MdiParent;
      baseplateGraph.Icon = Icon;
      baseplateGraph.SelectParam("LR1T", Color.Red);
      // The second rod trace is added only when DisplayRodStatus has already shown a nonzero lr2t.
      if (lr2tLabel.Visible)
        baseplateGraph.AddParam("LR2T", Color.Blue, TimeGraphControl.Axis.Primary);
      baseplateGraph.Show();
      AddForm(baseplateGraph, FormLocation.Right);
    }


    private void humidityGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of the relative humidity
      TimeGraphForm baseplateGraph = new TimeGraphForm(this);
      baseplateGraph.MdiParent = MdiParent;
      baseplateGraph.Icon = Icon;
      baseplateGraph.SelectParam("RELH", Color.Red);
      baseplateGraph.Show();
      AddForm(baseplateGraph, FormLocation.Right);
    }


    private void shgGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of SHG crystal temperature
      TimeGraphForm baseplateGraph = new TimeGraphForm(this);
      baseplateGraph.MdiParent = MdiParent;
      baseplateGraph.Icon = Icon;
      baseplateGraph.SelectParam("SHGT", Color.Red);
      baseplateGraph.AddParam("SHGST", Color.Green, TimeGraphControl.Axis.Primary);
      // Temperature and setpoint share the primary axis, and SHGD goes on the secondary axis.
      baseplateGraph.AddParam("SHGD", Color.Blue, TimeGraphControl.Axis.Secondary);
      baseplateGraph.Show();
      AddForm(baseplateGraph, FormLocation.Right);
    }


    private void thgFhgGraphButton_Click(object sender, EventArgs e)
    {
      // Show graph of THG or FHG crystal temperature
      TimeGraphForm baseplateGraph = new TimeGraphForm(this);
      baseplateGraph.MdiParent = MdiParent;
      baseplateGraph.Icon = Icon;

      // FHG products plot the FHG parameters, and every other product plots the THG set.
      if (dataLogger.productID == SqlCeWrapper.Products.spectraPhysicsFHG) {
        baseplateGraph.SelectParam("FHGT", Color.Red);
        baseplateGraph.AddParam("FHGST", Color.Green, TimeGraphControl.Axis.Primary);
        baseplateGraph.AddParam("FHGD", Color.Blue, TimeGraphControl.Axis.Secondary);
      }
      else {
        baseplateGraph.SelectParam("THGT", Color.Red);
        baseplateGraph.AddParam("THGST", Color.Green, TimeGraphControl.Axis.Primary);
        baseplateGraph.AddParam("THGD", Color.Blue, TimeGraphControl.Axis.Secondary);
      }
      
      baseplateGraph.Show();
      AddForm(baseplateGraph, FormLocation.Right);
    }


    /// <summary>
    /// Runs on its own thread. The grid size is ?SPXACT times ?SPYACT, so a 9 by 9 grid gives 81
    /// sites, numbered from 1. For each site it reads hours, status, temperature, pulse count and
    /// energy, and shows the row as soon as all five are read.
    /// </summary>
    private void ReadSpotStatus()
    {
      int site = 1;
      bool validRead = true;

      float hours = 0;
      float temperature = 0;
      float pulseCount = 0;
      float energy = 0;
      int siteGood = 0;

      int xNumber = 9;
      int yNumber = 9;

      validRead &= dataLogger.iSerial.GetParam("?SPXACT", out xNumber);
      validRead &= dataLogger.iSerial.GetParam("?SPYACT", out yNumber);

      int maxSites = xNumber * yNumber;

      // The loop ends when logging stops, the run flag is cleared, all sites are read, or a query
      // fails.
      while (dataLogger.runLogThread && runReadSpotStatusThread && site <= maxSites && validRead) {

        // Each query runs only if all earlier ones succeeded, so the first failure skips the rest
        // of that site and its display and ends the loop.
        if (validRead)
          validRead = validRead && dataLogger.iSerial.GetParam("?SPH:" + site.ToString(), out hours);

        if (validRead)
          validRead = validRead && dataLogger.iSerial.GetParam("?SPS:" + site.ToString(), out siteGood);

        if (validRead)
          validRead = validRead && dataLogger.iSerial.GetParam("?SPT:" + site.ToString(), out temperature);

        if (validRead)
          validRead = validRead && dataLogger.iSerial.GetParam("?SPPC:" + site.ToString(), out pulseCount);

        if (validRead)
          validRead = validRead && dataLogger.iSerial.GetParam("?SPE:" + site.ToString(), out energy);

        if (validRead)
          DisplaySpotStatus(site, hours, siteGood, temperature, pulseCount, energy);

        site++;
      }

      // As with the state-name thread, only a failed read clears the started flag, so a later
      // start call scans again; a complete or stopped scan does not repeat.
      if (!validRead)
        startedReadSpotStatusThread = false;
      readSpotStatusThreadRunning = false;
    }


    // Cross thread method
    delegate void DisplaySpotStatusDelegate(int site, double hours, int siteGood, double temperature, double pulseCount, double energy);
    /// <summary>
    /// Adds rows until row site-1 exists, each numbered by its 1-based position and given five
    /// empty cells for status, hours, temperature, pulse count and energy. Status 0 to 3 map to
    /// Good, Bad, Used and Consumed, and any other value shows Unknown.
    /// </summary>
    private void DisplaySpotStatus(int site, double hours, int siteGood, double temperature, double pulseCount, double energy)
    {
      if (InvokeRequired) {
        if (!IsDisposed) {
          DisplaySpotStatusDelegate handler = new DisplaySpotStatusDelegate(DisplaySpotStatus);
          Invoke(handler, new object[] { site, hours, siteGood, temperature, pulseCount, energy });
        }
        return;
      }

      while (crystalListView.Items.Count < site) {
        crystalListView.Items.Add((crystalListView.Items.Count + 1).ToString());
        crystalListView.Items[crystalListView.Items.Count - 1].SubItems.Add("");
        crystalListView.Items[crystalListView.Items.Count - 1].SubItems.Add("");
        crystalListView.Items[crystalListView.Items.Count - 1].SubItems.Add("");
        crystalListView.Items[crystalListView.Items.Count - 1].SubItems.Add("");
        crystalListView.Items[crystalListView.Items.Count - 1].SubItems.Add("");
      }

      if (siteGood == 0)
        crystalListView.Items[site - 1].SubItems[1].Text = "Good";
      else if (siteGood == 1)
        crystalListView.Items[site - 1].SubItems[1].Text = "Bad";
      else if (siteGood == 2)
        crystalListView.Items[site - 1].SubItems[1].Text = "Used";
      else if (siteGood == 3)
        crystalListView.Items[site - 1].SubItems[1].Text = "Consumed";
      else
        crystalListView.Items[site - 1].SubItems[1].Text = "Unknown";

      crystalListView.Items[site - 1].SubItems[2].Text = hours.ToString("F2");
      crystalListView.Items[site - 1].SubItems[3].Text = temperature.ToString("F2");
      // The pulse count uses the default number format, while the other values use two decimals.
      crystalListView.Items[site - 1].SubItems[4].Text = pulseCount.ToString();
      crystalListView.Items[site - 1].SubItems[5].Text = energy.ToString("F2");
    }


    /// <summary>
    /// Sends SP=- and treats an empty reply as success. A non-empty reply is shown as the laser's
    /// error, and a failed transaction gives a plain failure box.
    /// </summary>
    private void shiftDownButton_Click(object sender, EventArgs e)
    {
      UseWaitCursor = true;
      string reply;
      if (dataLogger.iSerial.Transaction("SP=-", out reply)) {
        if (reply == "") {
          // Runs on the UI thread, so the form stays unresponsive during this one-second pause
          // before the highlight moves down by one.
          Thread.Sleep(1000);
          SetSpotNumber(spotNumber - 1);
        }
        else {
          MessageBox.Show(this, "Failed to shift the crystal\r\n\r\nThe laser replied with:\r\n\r\n" + reply, "Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      else {
        MessageBox.Show(this, "Failed to shift the crystal", "Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      UseWaitCursor = false;
    }


    private void shiftUpButton_Click(object sender, EventArgs e)
    {
      UseWaitCursor = true;
      string reply;
      if (dataLogger.iSerial.Transaction("SP=+", out reply)) {
        if (reply == "") {
          Thread.Sleep(1000);
          SetSpotNumber(spotNumber + 1);
        }
        else {
          MessageBox.Show(this, "Failed to shift the crystal\r\n\r\nThe laser replied with:\r\n\r\n" + reply, "Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      else {
        MessageBox.Show(this, "Failed to shift the crystal", "Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      UseWaitCursor = false;
    }


    /// <summary>
    /// The selected row index is 0-based, so selecting the fifth row sends "SP=5". In XmlRemote
    /// mode the same "select a spot" message appears even when a row is selected.
    /// </summary>
    private void shiftSpecificButton_Click(object sender, EventArgs e)
    {
      if (crystalListView.SelectedIndices.Count > 0 && dataLogger.connectionMode != DataLogger.ConnectionModes.XmlRemote) {
        int j = crystalListView.SelectedIndices[0] + 1;

        UseWaitCursor = true;
        string reply;
        if (dataLogger.iSerial.Transaction("SP=" + j.ToString(), out reply)) {
          if (reply == "") {
            Thread.Sleep(1000);
            SetSpotNumber(j);
          }
          else {
            MessageBox.Show(this, "Failed to shift the crystal\r\n\r\nThe laser replied with:\r\n\r\n" + reply, "Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
        else {
          MessageBox.Show(this, "Failed to shift the crystal", "Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        UseWaitCursor = false;
      }
      else {
        MessageBox.Show(this, "Please select a crystal spot from the list", "Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }


    private void crystalListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // Double-clicking a row shifts straight to it; null is passed because the handler never
      // reads its event arguments.
      shiftSpecificButton_Click(sender, null);
    }


    /// <summary>
    /// The button text holds the state, so "Switch On" means the diodes are off. Switching on needs
    /// a confirmation through MessageBoxCheck, and switching off has none. Both directions send DO
    /// through dataLogger.Transaction, require an empty reply, and then read ?DO back. The LED,
    /// text and button change only when the read-back matches.
    /// </summary>
    private void diodesButton_Click(object sender, EventArgs e)
    {
      string reply;

      if (diodesButton.Text == "Switch On") {
        if (new MessageBoxCheck(this.Font).Show(DataLogger.regKey.Substring(18), "NoConfirmDiodes",
                                                "Switch on Diodes", "Are you sure you want to switch on the diodes?",
                                                this) == DialogResult.OK) {

          if (dataLogger.Transaction("DO=1", out reply)) {
            if (reply.Trim() == "") {
              int actual;
              if (dataLogger.iSerial.GetParam("?DO", out actual) && actual == 1) {
                diodesLed.State = Led.LedState.Green;
                diodesText.Text = "On";
                diodesButton.Text = "Switch Off";
                // The heartbeat is enabled only after ?DO confirms the diodes are on, and disabled
                // again only after they are confirmed off.
                EnableHeartbeat();
              }
              else {
                MessageBox.Show(this, "Could not switch on diodes", "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
            }
            else {
              MessageBox.Show(this, "Could not switch on diodes\r\nThe laser replied with:\r\n\r\n" + reply, "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          else {
            MessageBox.Show(this, "Could not switch on diodes", "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      else {
        // Switch Off

        if (dataLogger.Transaction("DO=0", out reply)) {
          if (reply.Trim() == "") {
            int actual;
            if (dataLogger.iSerial.GetParam("?DO", out actual) && actual == 0) {
              diodesLed.State = Led.LedState.Off;
              diodesText.Text = "Off";
              diodesButton.Text = "Switch On";
              DisableHeartbeat();
            }
            else {
              MessageBox.Show(this, "Could not switch off diodes", "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          else {
            MessageBox.Show(this, "Could not switch off diodes\r\nThe laser replied with:\r\n\r\n" + reply, "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
        else {
          MessageBox.Show(this, "Could not switch off diodes", "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }
  }
}
