/*
 * Shows the laser's status on the form and wires up its buttons. It renders the pulsing,
 * interlock, power and energy readouts, turns fault codes into readable lines, and opens
 * time-graph windows preset with parameter sets. Two worker threads, started by
 * StartBackgroundThreads, query the device over dataLogger.iSerial: one fills the shared
 * stateNames and stateCodes maps, the other walks every crystal spot and hands each result to the
 * UI thread through DisplaySpotStatus. Paired started/running flags stop a second copy of either
 * thread, and a thread that fails clears its started flag so a later call can launch it again.
 * Spot-shift handlers send an SP command, wait one second, then call SetSpotNumber to move the
 * highlight.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Timers;
using System.Drawing;
using System.Windows.Forms;
using DraveLia;
using System.Threading;
using Microsoft.Win32;
using Spreadsheet = Microsoft.Office.Interop.Excel;
using BaseGui;

namespace DaytonaGui
{
  public partial class DaytonaGuiForm : BaseGui.BaseGuiForm
  {
    /// <summary>
    /// Rebuilds the pulsing LED, button caption and status text from pulsingEnabled,
    /// pulsesInWaveform and pulseLeveling, so call it after any of those change.
    /// </summary>
    private void UpdatePulsing()
    {
      string pulseString;

      if (pulsingEnabled == true)
      {
        pulsingLed.State = Led.LedState.Green;
        pulseString = "Pulsing On";
        pulsingButton.Text = "Switch Off";
      }
      else
      {
        pulsingLed.State = Led.LedState.Red;
        pulseString = "Pulsing Off";
        pulsingButton.Text = "Switch On";
      }
      
      // Suffix rules: 3 pulses without leveling gives "Pulsing On (MultiPulse with 3 pulses)". 1
      // pulse with leveling gives "(Pulse Leveling)". 1 pulse without leveling, or 0 pulses, adds
      // nothing.
      if ((pulsesInWaveform > 1) && (pulseLeveling == false))
        pulseString += " (MultiPulse with " + pulsesInWaveform.ToString() + " pulses)";
      else if ((pulsesInWaveform == 1) && (pulseLeveling == true))
        pulseString += " (Pulse Leveling)";
      else if ((pulsesInWaveform > 1) && (pulseLeveling == true))
        pulseString += " (Leveled MultiPulse with " + pulsesInWaveform.ToString() + " pulses)";

      pulsingText.Text = pulseString;

      // The button is only ever enabled here, never disabled, so in File mode it keeps whatever
      // Enabled state it already had.
      if (dataLogger.connectionMode != DataLogger.ConnectionModes.File)
      {
        pulsingButton.Enabled = true;
      }
    }

    /// <summary>
    /// Asks the device for its start-failure text and shows it in an error box unless the reply is
    /// exactly "No error". The bool returned by GetParam is not checked, so whatever text it leaves
    /// in failString is compared.
    /// </summary>
    private void ShowStartFailureMessage()
    {
      string failString = "";
      dataLogger.iSerial.GetParam("?STF", out failString);
      if (failString != "No error")
      {
        MessageBox.Show(this,
          "The laser could not start and sent this error message:\r\n\"" + failString + "\"",
          "Start Laser", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Control the interlock leds.
    /// </summary>
    /// <param name="interlockLatch">interlock register from the laser.</param>
    private void UpdateInterlockLatchLeds(int interlockLatch)
    {
      // Each mask is tested on its own, so several latch LEDs can be lit together. A register with
      // both the pd1 and pd3 bits set lights those two LEDs and turns the other three off.
      if ((interlockLatch & pd1Interlock) != 0)
        pd1LatchLed.State = Led.LedState.Green;
      else
        pd1LatchLed.State = Led.LedState.Off;
      if ((interlockLatch & pd2Interlock) != 0)
        pd2LatchLed.State = Led.LedState.Green;
      else
        pd2LatchLed.State = Led.LedState.Off;
      if ((interlockLatch & pd3Interlock) != 0)
        pd3LatchLed.State = Led.LedState.Green;
      else
        pd3LatchLed.State = Led.LedState.Off;
      if ((interlockLatch & pd4Interlock) != 0)
        pd4LatchLed.State = Led.LedState.Green;
      else
        pd4LatchLed.State = Led.LedState.Off;
      if ((interlockLatch & pd5Interlock) != 0)
        pd5LatchLed.State = Led.LedState.Green;
      else
        pd5LatchLed.State = Led.LedState.Off;
    }

    #region Background Thread functions

    /// <summary>
    /// Launches each worker only when not reconnecting and its thread is neither started nor
    /// running. All three flags are set before Start, so a second call made while a thread is
    /// spinning up sees them and skips it.
    /// </summary>
    private void StartBackgroundThreads()
    {
      if ((!dataLogger.reconnect) && (!startedStateNameThread) && (!stateNameThreadRunning))
      {
        Thread stateNameThread = new Thread(ReadStateNames);
        runStateNameThread = true;
        stateNameThreadRunning = true;
        startedStateNameThread = true;
        stateNameThread.Name = "DaytonaStateNameThread";
        stateNameThread.Start();
      }

      // The list is cleared first because DisplaySpotStatus only appends rows up to the site being
      // shown and otherwise overwrites existing rows, so stale rows would survive a new scan.
      if ((!dataLogger.reconnect) && (!startedReadSpotStatusThread) && (!readSpotStatusThreadRunning))
      {
        crystalListView.Items.Clear();
        Thread readSpotStatusThread = new Thread(this.ReadSpotStatus);
        runReadSpotStatusThread = true;
        readSpotStatusThreadRunning = true;
        startedReadSpotStatusThread = true;
        readSpotStatusThread.Name = "DaytonaGuiSpotThread";
        readSpotStatusThread.Start();
      }

    }

    #endregion

    /// <summary>
    /// Shows the cached internalPower only when pulseMode is 0, with two decimals (12.345 displays
    /// as "12.35 W"); any other mode shows N/A.
    /// </summary>
    private void DisplayInternalPower()
    {
      if (pulseMode == 0)
        internalPowerText.Text = "Internal Power = " + internalPower.ToString("f2") + " W";
      else
        internalPowerText.Text = "Internal Power = N/A";
    }

    /// <summary>
    /// Formats the energy with one decimal place, so 4.26 displays as "4.3 µJ".
    /// </summary>
    private void DisplayPulseEnergy(double energy)
    {
      pulseEnergyText.Text = "Pulse Energy = " + energy.ToString("f1") + " µJ";
    }

    #region Fault code functions

    /// <summary>
    /// Turns an '&amp;'-separated list of numeric codes into one line per code, as "code \t
    /// description", with lines joined by CRLF. Descriptions are cached in faultCodes, so an unseen
    /// code costs one ?FNAME query. Only a successful reply is cached, so a failed lookup is
    /// retried on the next call. For "12&amp;40" with 12 cached and 40 not resolvable, the result
    /// is "12 \t &lt;cached text&gt;" then "40 \t Unknown error code". A null input returns "", and
    /// a non-numeric token keeps only its own text and the tab.
    /// </summary>
    protected override string ParseFaultCodes(string faultString)
    {
      string results = "" ;
      int code;

      if ((faultString == "SYSTEM OK") || (faultString == "0"))
      {
        results = "SYSTEM OK";
      }
      else if (faultString != null)
      {
        string[] faults = faultString.Split('&');
        foreach (string f in faults)
        {
          if (results != "") results = results + "\r\n";
          results += f + " \t ";

          if (int.TryParse(f, out code))
          {
            string description;
            if (!faultCodes.ContainsKey(code))
              if (GetParam("?FNAME:" + code.ToString(), out description))
              {
                description = description.Trim(faultDescriptionTrimChars);
                // Dictionary.Add throws on a duplicate key, so the key is checked again right
                // before inserting.
                if (! faultCodes.ContainsKey(code))
                  faultCodes.Add(code, description);
              }

            if (faultCodes.ContainsKey(code))
              results += faultCodes[code];
            else
              results += "Unknown error code";
          }
        }
      }

      return (results);
    }

    /// <summary>
    /// Returns a warning only for the four product IDs listed, only outside File replay, and only
    /// when the datalogger version reads 0.0; every other case returns an empty string.
    /// </summary>
    protected override string GuiWarningText()
    {
      if ((dataLogger.productID == SqlCeWrapper.Products.DaytonaE) || 
          (dataLogger.productID == SqlCeWrapper.Products.ElementE) || 
          (dataLogger.productID == SqlCeWrapper.Products.MonacoE) ||
          (dataLogger.productID == SqlCeWrapper.Products.YamaguchiE))
      {
        if ((dataLogger.connectionMode != DataLogger.ConnectionModes.File) &&
          (dataLoggerMajor == 0) && (dataLoggerMinor == 0))
          return "Warning: Datalogger not running";
      }
      return "";
    }

    /// <summary>
    /// Worker thread body that fills stateNames (index to name) and stateCodes (name to index),
    /// overwriting any entry whose value changed. At the end it records success in stateNamesRead,
    /// and on failure clears startedStateNameThread so StartBackgroundThreads will launch it again.
    /// </summary>
    private void ReadStateNames()
    {
      int index = 0;
      string stateName;
      bool noError = true;

      // Takes this path when the major version is above 1 or the minor is 55 or more. So 1.55, 2.0
      // and also 0.60 use the counted loop, while 1.54 uses the probing loop below.
      if ((dataLoggerMajor > 1) || (dataLoggerMinor >=55))
      {
        int states = 0;
        // The state count comes from ?LMAX. If that query fails, noError is false and the loop
        // never runs; if it returns 0, the loop also does not run, yet the read still counts as
        // successful.
        noError &= dataLogger.iSerial.GetParam("?LMAX", out states);

        while (noError && (index < states) && runStateNameThread)
        {
          if (dataLogger.iSerial.GetParam("?LNAME:" + index.ToString(), out stateName))
          {
            // A denial reply, empty text, text containing ERROR in any case, or text starting with
            // "0:" ends this loop as a failure. stateNamesRead then stays false and the thread
            // becomes restartable.
            if ((stateName != "Bad parameter") &&
              (stateName != "UNKNOWN COMMAND") &&
              (stateName != "UNKOWN COMMAND") &&
              (stateName != "") &&
              (!stateName.ToUpper().Contains("ERROR")) &&
              (!stateName.StartsWith("0:")))
            {
              // Existing keys are updated in place rather than re-added, since rereading after a
              // restart finds entries already present.
              if (!stateNames.ContainsKey(index))
                stateNames.Add(index, stateName);
              else if (stateNames[index] != stateName)
                stateNames[index] = stateName;

              if (!stateCodes.ContainsKey(stateName))
                stateCodes.Add(stateName, index);
              else if (stateCodes[stateName] != index)
                stateCodes[stateName] = index;

              index++;
            }
            else // The command wasn't understood or some other denial.
            {
              noError = false;
            }
          }
          else
          {
            noError = false;
          }
        }
      }
      else
      {
        // Without a count, names are probed from index 0 upward. A rejected reply or reaching
        // "Startup Failed" ends the loop and still counts as success; only a failed GetParam marks
        // a failure.
        while (noError)
        {
          if (dataLogger.iSerial.GetParam("?LNAME:" + index.ToString(), out stateName))
          {
            if ((stateName != "Bad parameter") &&
                (stateName != "UNKNOWN COMMAND") &&
                (stateName != "UNKOWN COMMAND") &&
                (stateName.ToUpper().Contains("ERROR") == false) &&
                (stateName.StartsWith("0:") == false))
            {
              if (!stateNames.ContainsKey(index))
                stateNames.Add(index, stateName);
              else if (stateNames[index] != stateName)
                stateNames[index] = stateName;

              if (!stateCodes.ContainsKey(stateName))
                stateCodes.Add(stateName, index);
              else if (stateCodes[stateName] != index)
                stateCodes[stateName] = index;

              // "Startup Failed" is stored in both maps before the break, so it is the last entry
              // this path records.
              if (stateName == "Startup Failed")
                break;

              index++;
            }
            else // The command wasn't understood or some other denial.
            {
              break;
            }
          }
          else
          {
            noError = false;
          }
        }
      }

      // stateNameThreadRunning is cleared last, so StartBackgroundThreads cannot launch a new copy
      // until this one has written its results and flags.
      stateNamesRead = noError;
      if (!stateNamesRead)
        startedStateNameThread = false;
      stateNameThreadRunning = false;
    }
    #endregion

    #region Methods associated with spot status. 

    /// <summary>
    /// Moves the highlighted row from the old spot to the new one. A negative argument means read
    /// the current spot from the device with ?SP; a value that is still 0 or less afterwards
    /// changes nothing. Calls from other threads re-enter this method on the UI thread via Invoke.
    /// </summary>
    private void SetSpotNumber(int newSpotNumber)
    {
      if (InvokeRequired)
      {
        if (!this.IsDisposed)
        {
          SetSpotNumberDelegate d = new SetSpotNumberDelegate(SetSpotNumber);
          Invoke(d, new Object[] { newSpotNumber });
        }
      }
      else
      {
        int oldSpotNumber = spotNumber;

        if (newSpotNumber < 0)
          dataLogger.iSerial.GetParam("?SP", out newSpotNumber);

        if (newSpotNumber > 0)
        {
          spotNumber = newSpotNumber;

          // Spot numbers are 1-based and stored at index spot-1, so spot 3 highlights Items[2]. A
          // spot beyond the current row count still updates spotNumber but paints no row.
          if (crystalListView.Items.Count >= spotNumber)
          {
            crystalListView.Items[spotNumber - 1].BackColor = Color.DarkSeaGreen;
            crystalListView.Items[spotNumber - 1].ForeColor = Color.White;
          }

          // The old row is reset only when the spot actually changed and that row exists, so
          // repeating the same spot keeps its highlight.
          if ((oldSpotNumber != spotNumber) && (oldSpotNumber > 0) && (crystalListView.Items.Count >= oldSpotNumber))
          {
            crystalListView.Items[oldSpotNumber - 1].BackColor = Color.White;
            crystalListView.Items[oldSpotNumber - 1].ForeColor = Color.Black;
          }

          // All shift buttons are disabled in File replay. Down needs a spot above 1 and Up needs
          // a row after the current spot, so with 81 rows, spot 81 disables Up.
          shiftDownButton.Enabled = ((spotNumber > 1) && (dataLogger.connectionMode != DataLogger.ConnectionModes.File));
          shiftSpecificButton.Enabled = (dataLogger.connectionMode != DataLogger.ConnectionModes.File);
          shiftUpButton.Enabled = ((spotNumber < crystalListView.Items.Count) && (dataLogger.connectionMode != DataLogger.ConnectionModes.File));

          crystalListView.Update();
        }
      }
    }
    #endregion


    #region Add Graph Stuff
    /// <summary>
    /// On the Details tab, the graph opens on the first column text of the first selected row; on
    /// any other tab it opens with no preset parameter.
    /// </summary>
    private void graphButton_Click(object sender, System.EventArgs e)
    {
      if (tabControl.SelectedTab.Text == "Details")
      {
        if (detailsListView.SelectedItems.Count > 0)
        {
          TimeGraphForm graph = new TimeGraphForm(this);
          graph.MdiParent = this.MdiParent;
          graph.Icon = this.Icon;
          graph.SelectParam(detailsListView.SelectedItems[0].SubItems[0].Text);
          graph.Show();
          AddForm(graph, BaseGuiForm.FormLocation.Right);
        }
        else
          MessageBox.Show(this,
            "Please select an item and then press the graph button",
            "Show Graph", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        TimeGraphForm graph = new TimeGraphForm(this);

        graph.MdiParent = this.MdiParent;
        graph.Icon = this.Icon;

        graph.Show();
        AddForm(graph, BaseGuiForm.FormLocation.Right);
      }
    }

    /// <summary>
    /// Each graph handler follows one order: create the form under the same MDI parent, select the
    /// first parameter with its colour, add the rest on the primary or secondary axis, show it,
    /// then register it with AddForm on the right.
    /// </summary>
    private void seedDiodeGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("DST", Color.Red);
      graph.AddParam("DSST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("DSTD", Color.Blue, TimeGraphControl.Axis.Secondary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void fbgGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("FBG1T", Color.Red);
      graph.AddParam("FBG1ST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("FBG1TD", Color.Blue, TimeGraphControl.Axis.Secondary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void seedDiodeCurrentGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("DSC", Color.Red);
      graph.AddParam("DSSC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("DSRC", Color.Blue, TimeGraphControl.Axis.Primary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void diode1GraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("D1T", Color.Red);
      graph.AddParam("D1ST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D1TD", Color.Blue, TimeGraphControl.Axis.Secondary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void diode1CurrentGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("D1C", Color.Red);
      graph.AddParam("D1SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D1RC", Color.Blue, TimeGraphControl.Axis.Primary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void diode2GraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("D2T", Color.Red);
      graph.AddParam("D2ST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D2TD", Color.Blue, TimeGraphControl.Axis.Secondary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void diode2CurrentGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("D2C", Color.Red);
      graph.AddParam("D2SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D2RC", Color.Blue, TimeGraphControl.Axis.Primary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void diode3GraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("D3T", Color.Red);
      graph.AddParam("D3ST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D3TD", Color.Blue, TimeGraphControl.Axis.Secondary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void diode3CurrentGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("D3C", Color.Red);
      graph.AddParam("D3SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D3RC", Color.Blue, TimeGraphControl.Axis.Primary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    /// <summary>
    /// Builds a three-panel window. Its height grows by two panel heights, and two AddGraph calls
    /// create panels 1 and 2 before AddParam targets indexes 0 to 2. History is loaded with
    /// ReadFromDatabase before the window is shown.
    /// </summary>
    private void diode123CurrentGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.Text = "Diode Current 1-3 for SN:" + dataLogger.serialNumber;

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;
      graph.Height += graph.timeGraphControl[0].Height * 2;
      graph.AddGraph();
      graph.AddGraph();
      graph.AddParam(0, "D1C", Color.Red, TimeGraphControl.Axis.Primary);
      graph.AddParam(0, "D1SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam(0, "D1RC", Color.Blue, TimeGraphControl.Axis.Primary);
      graph.AddParam(1, "D2C", Color.Red, TimeGraphControl.Axis.Primary);
      graph.AddParam(1, "D2SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam(1, "D2RC", Color.Blue, TimeGraphControl.Axis.Primary);
      graph.AddParam(2, "D3C", Color.Red, TimeGraphControl.Axis.Primary);
      graph.AddParam(2, "D3SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam(2, "D3RC", Color.Blue, TimeGraphControl.Axis.Primary);

      graph.ReadFromDatabase();
      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void chillerGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("CHT", Color.Red);
      graph.AddParam("CHST", Color.Green, TimeGraphControl.Axis.Primary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void powerAmpCurrentGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("C", Color.Red);
      graph.AddParam("SC", Color.Blue, TimeGraphControl.Axis.Primary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void diode4CurrentGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("D4C", Color.Red);
      graph.AddParam("D4SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D4RC", Color.Blue, TimeGraphControl.Axis.Primary);
      // D4V goes on the secondary axis so it gets its own scale apart from the three currents.
      graph.AddParam("D4V", Color.Blue, TimeGraphControl.Axis.Secondary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void baseplateGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("BT", Color.Red);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void humidityGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("RELH", Color.Red);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void shgGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      graph.SelectParam("SHGT", Color.Red);
      graph.AddParam("SHGST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("SHGD", Color.Blue, TimeGraphControl.Axis.Secondary);

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }

    private void thgFhgGraphButton_Click(object sender, System.EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = this.MdiParent;
      graph.Icon = this.Icon;

      // For the single product ID tested here the FHG parameter set is graphed; every other
      // product gets the THG set.
      if (dataLogger.productID == SqlCeWrapper.Products.MonacoFhg)
      {
        graph.SelectParam("FHGT", Color.Red);
        graph.AddParam("FHGST", Color.Green, TimeGraphControl.Axis.Primary);
        graph.AddParam("FHGD", Color.Blue, TimeGraphControl.Axis.Secondary);
      }
      else
      {
        graph.SelectParam("THGT", Color.Red);
        graph.AddParam("THGST", Color.Green, TimeGraphControl.Axis.Primary);
        graph.AddParam("THGD", Color.Blue, TimeGraphControl.Axis.Secondary);
      }

      graph.Show();
      AddForm(graph, BaseGuiForm.FormLocation.Right);
    }
    #endregion

    #region Spot Status
    /// <summary>
    /// Worker thread body that reads hours and status for every spot of an X by Y grid, numbered
    /// from 1, so a 9 by 9 grid gives sites 1 to 81. It stops early on a failed query, when the
    /// logger's runLogThread goes false, or when runReadSpotStatusThread is cleared. Only a query
    /// failure clears startedReadSpotStatusThread; a stop request leaves it set, so the scan is not
    /// relaunched.
    /// </summary>
    void ReadSpotStatus()
    {
      int site = 1;
      bool noError = true;
      float hours = (float)0.0;
      int siteGood = 0;

      // The 9 by 9 defaults are replaced by the out arguments of the two size queries, and a
      // failed size query ends the scan before any site is read.
      int tableSize = 9*9;
      int spotXaxis=9;
      int spotYaxis=9;

      noError &= dataLogger.iSerial.GetParam("?SPXACT", out spotXaxis);
      noError &= dataLogger.iSerial.GetParam("?SPYACT", out spotYaxis);

      tableSize = spotXaxis * spotYaxis;

      while (dataLogger.runLogThread && runReadSpotStatusThread && (site <= tableSize) && noError)
      {
        if (noError)
          noError &= dataLogger.iSerial.GetParam("?SPH:" + site.ToString(), out hours);
        if (noError)
          noError &= dataLogger.iSerial.GetParam("?SPS:" + site.ToString(), out siteGood);

        // A site is shown only when both of its queries succeed. The first failure ends the scan
        // and leaves later rows as they were.
        if (noError)
          DisplaySpotStatus(site, hours, siteGood);

        site += 1; // Advance to the next site
      }

      if (!noError)
        startedReadSpotStatusThread = false;
      readSpotStatusThreadRunning = false;
    }

    /// <summary>
    /// Grows the list to at least site rows, numbering each new row and giving it two empty
    /// subitems so SubItems[1] and [2] exist. It then writes hours with two decimals and the
    /// status: 0 shows Good, 2 shows Used, any other value Unknown.
    /// </summary>
    private void DisplaySpotStatus(int site, double hours, int siteGood)
    {
      if (this.InvokeRequired)
      {
        if (!this.IsDisposed)
        {
          DisplaySpotStatusDelegate d = new DisplaySpotStatusDelegate(DisplaySpotStatus);
          Invoke(d, new Object[] { site, hours, siteGood });
        }
      }
      else
      {
        while (crystalListView.Items.Count < site)
        {
          crystalListView.Items.Add((crystalListView.Items.Count + 1).ToString());
          crystalListView.Items[crystalListView.Items.Count - 1].SubItems.Add("");
          crystalListView.Items[crystalListView.Items.Count - 1].SubItems.Add("");
        }

        crystalListView.Items[site - 1].SubItems[1].Text = hours.ToString("F2");
        if (siteGood == 0)
          crystalListView.Items[site - 1].SubItems[2].Text = "Good";
        else if (siteGood == 2)
          crystalListView.Items[site - 1].SubItems[2].Text = "Used";
        else
          crystalListView.Items[site - 1].SubItems[2].Text = "Unknown";
      }
    }
    #endregion

    #region Event Handlers
    /// <summary>
    /// Sends a relative shift down, waits one second on the calling thread, then moves the
    /// highlight to spotNumber minus 1 without reading the spot back from the device.
    /// </summary>
    private void shiftDownButton_Click(object sender, System.EventArgs e)
    {
      UseWaitCursor = true;

      dataLogger.iSerial.SendCommand("SP=-");

      System.Threading.Thread.Sleep(1000);
      SetSpotNumber(spotNumber - 1);

      UseWaitCursor = false;

    }

    /// <summary>
    /// Same as the shift-down handler but relative upward, highlighting spotNumber plus 1 after the
    /// one-second wait.
    /// </summary>
    private void shiftUpButton_Click(object sender, System.EventArgs e)
    {
      UseWaitCursor = true;

      dataLogger.iSerial.SendCommand("SP=+");

      System.Threading.Thread.Sleep(1000);
      SetSpotNumber(spotNumber + 1);

      UseWaitCursor = false;
    }


    /// <summary>
    /// The selected index is zero-based, so the spot sent is index plus one; selecting the third
    /// row sends "SP=3" and then highlights spot 3.
    /// </summary>
    private void shiftSpecificButton_Click(object sender, System.EventArgs e)
    {
      if (crystalListView.SelectedIndices.Count > 0)
      {
        int newSpotNum = crystalListView.SelectedIndices[0] + 1;

        UseWaitCursor = true;

        dataLogger.iSerial.SendCommand("SP=" + newSpotNum.ToString());

        System.Threading.Thread.Sleep(1000);
        SetSpotNumber(newSpotNum);

        UseWaitCursor = false;
      }
      else
        MessageBox.Show(this,
          "Please select a crystal spot from the list",
          "Shift Crystal", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Does the same as the shift-specific button on double-click, but shows no message when
    /// nothing is selected and does nothing in File replay.
    /// </summary>
    private void crystalListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if ((crystalListView.SelectedIndices.Count > 0)
        && (dataLogger.connectionMode != DataLogger.ConnectionModes.File))
      {
        int newSpotNum = crystalListView.SelectedIndices[0] + 1;

        UseWaitCursor = true;

        dataLogger.iSerial.SendCommand("SP=" + newSpotNum.ToString());

        System.Threading.Thread.Sleep(1000);
        SetSpotNumber(newSpotNum);

        UseWaitCursor = false;
      }
    }
    #endregion
  }
}
