/*
 * Gives the laser control form its readouts, graph windows and buttons that send commands to the
 * laser. Button and control handlers write parameters through dataLogger, check the reply text and
 * either update the indicators or show an error box. Handlers that change settings do nothing
 * while onNewDataRunning is set, so values written into the controls by the data refresh are not
 * sent back to the laser. A background thread fills the stateNames and stateCodes lookup tables,
 * and ParseFaultCodes turns fault code strings into readable text using cached descriptions in
 * faultCodes and dynamicFaults.
 */
using System;
using System.Timers;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using DraveLia;
using CommsLibrary;
using BaseGui;

namespace HyperNxGui
{
  public partial class HyperNxGuiForm : BaseGuiForm
  {
    /// <summary>
    /// Starts the thread that reads state names, at most once at a time and not during a reconnect.
    /// </summary>
    private void StartBackgroundThreads()
    {
      // startedStateNameThread stays true after a full read, so the names are not read again;
      // ReadStateNames clears it only when the read fails, which lets a later call try again.
      if (!dataLogger.reconnect &&
          !startedStateNameThread && !stateNameThreadRunning)
      {
        Thread t;

        t = new Thread(new ThreadStart(ReadStateNames));
        // All three flags are set before Start so that a second call made before the new thread
        // runs sees them and does not start another thread.
        runStateNameThread = true;
        stateNameThreadRunning = true;
        startedStateNameThread = true;
        t.Name = "HyperNXStateNameThread";
        t.Start();
      }
    }

    /// <summary>
    /// The power figure is shown only in pulse mode 0; with two decimals a power of 7.5 shows as
    /// "Power = 7.50 W".
    /// </summary>
    private void DisplayInternalPower()
    {
      if (pulseMode == 0)
        internalPowerText.Text = "Power = " + internalPower.ToString("f2") + " W";
      else
        internalPowerText.Text = "Power = N/A";
    }

    /// <summary>
    /// One decimal place: an energy of 12.34 shows as "Energy = 12.3 µJ".
    /// </summary>
    private void DisplayPulseEnergy(double energy)
    {
      pulseEnergyText.Text = "Energy = " + energy.ToString("f1") + " µJ";
    }

    /// <summary>
    /// Turns a fault string into one line per code, each line being the code, a tab and its
    /// description; "SYSTEM OK" or "0" gives "SYSTEM OK" and null gives an empty string.
    /// </summary>
    protected override string ParseFaultCodes(string faultString)
    {
      string result;
      string[] codes;
      int intCode;
      string faultDesc;

      result = "";
      if (faultString == "SYSTEM OK" || faultString == "0")
        result = "SYSTEM OK";
      else if (faultString != null)
      {
        // Codes are joined with '&': "12&40" gives two lines, "12 \t desc12" and "40 \t desc40",
        // with "\r\n" between them.
        codes = faultString.Split(new char[] { '&' });
        foreach (string code in codes)
        {
          if (result != "")
            result += "\r\n";
          result += code + " \t ";
          // A code that is not a number keeps only its text and the tab, with no description after
          // it.
          if (Int32.TryParse(code, out intCode))
          {
            // The laser is asked for a description when the code has never been seen, has no
            // dynamic flag yet, or is flagged dynamic; a non-dynamic description is read once and
            // then served from the cache. The short-circuit means dynamicFaults[intCode] is read
            // only when the key is present.
            if (!faultCodes.ContainsKey(intCode) ||
                !dynamicFaults.ContainsKey(intCode) ||
                dynamicFaults[intCode])
            {
              if (GetParam("?FNAME:" + intCode, out faultDesc))
              {
                // faultDescriptionTrimChars sets which characters are trimmed from both ends of
                // the reply.
                faultDesc = faultDesc.Trim(faultDescriptionTrimChars);
                bool dynamic = false;
                // The " (Dynamic)" suffix, 10 characters, marks a description that may change, so
                // it is stripped: "Overtemp (Dynamic)" becomes "Overtemp" and is flagged for a
                // fresh read next time.
                if (faultDesc.EndsWith(" (Dynamic)"))
                {
                  dynamic = true;
                  faultDesc = faultDesc.Remove(faultDesc.Length - 10);
                }
                // A new code is added; a known dynamic code gets the latest text; a known
                // non-dynamic code keeps its cached text.
                if (!faultCodes.ContainsKey(intCode))
                  faultCodes.Add(intCode, faultDesc);
                else if (dynamicFaults[intCode])
                  faultCodes[intCode] = faultDesc;
                // The dynamic flag is stored only the first time, so a code keeps the flag it was
                // first given.
                if (!dynamicFaults.ContainsKey(intCode))
                  dynamicFaults.Add(intCode, dynamic);
              }
            }

            // If the query failed and nothing is cached, the line reads "Unknown error code".
            if (faultCodes.ContainsKey(intCode))
              result += faultCodes[intCode];
            else
              result += "Unknown error code";
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Runs on the background thread started by StartBackgroundThreads. It asks for "?LMAX", then
    /// asks for "?LNAME:n" for n from 0 upward and fills the stateNames (index to name) and
    /// stateCodes (name to index) tables.
    /// </summary>
    private void ReadStateNames()
    {
      int index = 0;
      string name;
      bool moreParams = true;
      int maxIndex;

      // moreParams starts true, so after this line it is simply the result of the ?LMAX query; if
      // the query fails the loop never runs.
      moreParams &= dataLogger.iSerial.GetParam("?LMAX", out maxIndex);
      // The loop also ends when runStateNameThread is cleared, which lets another thread stop the
      // read between queries.
      while (moreParams && index < maxIndex && runStateNameThread)
      {
        if (dataLogger.iSerial.GetParam("?LNAME:" + index.ToString(), out name))
        {
          // Error replies, empty replies, any reply containing "ERROR" and names that start with
          // "0:" end the read, because they are not state names.
          if (name != "Bad parameter" && name != "UNKNOWN COMMAND" &&
              name != "UNKOWN COMMAND" && name != "" && !name.ToUpper().Contains("ERROR")
              && !name.StartsWith("0:"))
          {
            // Entries are added or overwritten so that a second read replaces old names and the
            // two tables stay inverses of each other.
            if (!stateNames.ContainsKey(index))
            {
              stateNames.Add(index, name);
            }
            else if (stateNames[index] != name)
            {
              stateNames[index] = name;
            }
            if (!stateCodes.ContainsKey(name))
            {
              stateCodes.Add(name, index);
            }
            else if (stateCodes[name] != index)
            {
              stateCodes[name] = index;
            }
            // index only moves on after an accepted name; any rejected reply or failed query ends
            // the loop with moreParams false.
            index++;
          }
          else
            moreParams = false;
        }
        else
          moreParams = false;
      }
      // stateNamesRead is the last value of moreParams, so any rejected or failed query leaves it
      // false.
      stateNamesRead = moreParams;
      if (!stateNamesRead)
        startedStateNameThread = false;
      // Cleared last so that StartBackgroundThreads cannot start a new thread until this one has
      // finished writing its flags.
      stateNameThreadRunning = false;
    }

    /// <summary>
    /// On the Details tab, opens a graph of the first column of the first selected row; on any
    /// other tab, opens an empty graph.
    /// </summary>
    private void graphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph;

      if (tabControl.SelectedTab.Text == "Details")
      {
        if (detailsListView.SelectedItems.Count > 0)
        {
          graph = new TimeGraphForm(this);
          graph.MdiParent = MdiParent;
          graph.Icon = Icon;
          graph.SelectParam(detailsListView.SelectedItems[0].SubItems[0].Text);
          graph.Show();

          // AddForm places the new graph to the right, as every graph button in this file does.
          AddForm(graph, FormLocation.Right);
        }
        else
          MessageBox.Show(this, "Please select an item and then press the graph button", "Show Graph",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
      {

        graph = new TimeGraphForm(this);
        graph.MdiParent = MdiParent;
        graph.Icon = Icon;
        graph.Show();

        AddForm(graph, FormLocation.Right);
      }
    }

    /// <summary>
    /// This and the following temperature graph buttons share one pattern: the measured value in
    /// red, its set point in green on the primary axis and a third value in blue on the secondary
    /// axis.
    /// </summary>
    private void shgGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("SHGT", Color.Red);
      graph.AddParam("SHGST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("SHGD", Color.Blue, TimeGraphControl.Axis.Secondary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void diodeSeedTempGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("DST", Color.Red);
      graph.AddParam("DSST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("DSTD", Color.Blue, TimeGraphControl.Axis.Secondary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void diode1TempGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("D1T", Color.Red);
      graph.AddParam("D1ST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D1TD", Color.Blue, TimeGraphControl.Axis.Secondary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void diode2TempGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("D2T", Color.Red);
      graph.AddParam("D2ST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D2TD", Color.Blue, TimeGraphControl.Axis.Secondary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void fbgTempGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("CFBGT", Color.Red);
      graph.AddParam("CFBGST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("CFBGTD", Color.Blue, TimeGraphControl.Axis.Secondary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    /// <summary>
    /// The current graphs put all three values, measured, set and the "RC" value, on the primary
    /// axis, so they share one scale.
    /// </summary>
    private void diodeScurrentGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("DSC", Color.Red);
      graph.AddParam("DSSC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("DSRC", Color.Blue, TimeGraphControl.Axis.Primary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void diode1CurrentGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("D1C", Color.Red);
      graph.AddParam("D1SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D1RC", Color.Blue, TimeGraphControl.Axis.Primary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void diode2CurrentGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("D2C", Color.Red);
      graph.AddParam("D2SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D2RC", Color.Blue, TimeGraphControl.Axis.Primary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void diode3CurrentGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("D3C", Color.Red);
      graph.AddParam("D3SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam("D3RC", Color.Blue, TimeGraphControl.Axis.Primary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    /// <summary>
    /// Builds a single window with four stacked graphs, one per diode: seed, 1, 2 and 3.
    /// </summary>
    private void diodeAllCurrentGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.Text = "Diode Current for SN:" + dataLogger.serialNumber;
      graph.MdiParent = MdiParent;
      graph.Icon = Icon;

      // The window grows by three graph heights so the three added graphs fit below the first one
      // at its own size.
      graph.Height += graph.timeGraphControl[0].Height * 3;

      // Runs three times (i = 1, 2, 3); with graph 0 from the constructor this makes the four
      // graphs used by the indices below.
      for (int i = 1; i < 4; i++)
      {
        graph.AddGraph();
      }

      graph.AddParam(0, "DSC", Color.Red, TimeGraphControl.Axis.Primary);
      graph.AddParam(0, "DSSC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam(0, "DSRC", Color.Blue, TimeGraphControl.Axis.Primary);

      graph.AddParam(1, "D1C", Color.Red, TimeGraphControl.Axis.Primary);
      graph.AddParam(1, "D1SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam(1, "D1RC", Color.Blue, TimeGraphControl.Axis.Primary);

      graph.AddParam(2, "D2C", Color.Red, TimeGraphControl.Axis.Primary);
      graph.AddParam(2, "D2SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam(2, "D2RC", Color.Blue, TimeGraphControl.Axis.Primary);

      graph.AddParam(3, "D3C", Color.Red, TimeGraphControl.Axis.Primary);
      graph.AddParam(3, "D3SC", Color.Green, TimeGraphControl.Axis.Primary);
      graph.AddParam(3, "D3RC", Color.Blue, TimeGraphControl.Axis.Primary);

      // Loads stored data for every parameter before the window is shown, so the graphs open with
      // history rather than empty.
      graph.ReadFromDatabase();

      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void chillerGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("CHT", Color.Red);
      graph.AddParam("CHST", Color.Green, TimeGraphControl.Axis.Primary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void powerAmpCurrentGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      // Compares the "C" value in red with "SC" in blue, both on the primary axis.
      graph.SelectParam("C", Color.Red);
      graph.AddParam("SC", Color.Blue, TimeGraphControl.Axis.Primary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void baseplateGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("BT", Color.Red);
      graph.AddParam("BT2", Color.Blue, TimeGraphControl.Axis.Primary);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    private void humidityGraphButton_Click(object sender, EventArgs e)
    {
      TimeGraphForm graph = new TimeGraphForm(this);

      graph.MdiParent = MdiParent;
      graph.Icon = Icon;
      graph.SelectParam("RELH", Color.Red);
      graph.Show();

      AddForm(graph, FormLocation.Right);
    }

    /// <summary>
    /// Sends "PM=n", with n the selected combo index, while holding the serial mutex so this
    /// command does not overlap other traffic.
    /// </summary>
    private void pulseModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      string result;
      int newMode;

      if (!onNewDataRunning)
      {                                                         // don't change its value if it was
        if (dataLogger.iSerial.GetMutex())                      // changed by the onNewData event
        {
          newMode = pulseModeComboBox.SelectedIndex;
          if (dataLogger.Transaction("PM=" + newMode, out result))
          {
            // An empty reply means the laser accepted the mode; any text is treated as a refusal.
            if (result == "")
              pulseMode = newMode;
            else
            {
              MessageBox.Show(this, "Could not change pulse mode\r\nThe laser replied with:\r\n\r\n" +
                result, "Pulse Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
              // Putting the combo back to the last accepted pulseMode keeps the display in line
              // with the laser.
              pulseModeComboBox.SelectedIndex = pulseMode;
            }
          }
          else
          {
            MessageBox.Show(this, "Could not change pulse mode",
              "Pulse Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
            pulseModeComboBox.SelectedIndex = pulseMode;
          }

          // The mutex is released only in the branch where GetMutex succeeded.
          dataLogger.iSerial.ReleaseMutex();
        }
      }
    }

    /// <summary>
    /// The button's caption is its state: "Switch On" means pulsing is now off, so a click turns it
    /// on.
    /// </summary>
    private void pulsingButton_Click(object sender, System.EventArgs e)
    {
      if (pulsingButton.Text == "Switch On")
        EnablePulsing(true);
      else
        EnablePulsing(false);
    }

    /// <summary>
    /// Sends PC=1 or PC=0, and then reads "?PC" back to confirm before the LED, label, button and
    /// check box are changed; if any step fails the display is left as it was and an error box is
    /// shown.
    /// </summary>
    private void EnablePulsing(bool enable)
    {
      string result;
      int pc;

      if (!onNewDataRunning)
      {
        if (enable)
        {
          if (dataLogger.Transaction("PC=1", out result))
          {
            // Whitespace is trimmed before the reply is checked, so a reply of only spaces or a
            // line break still counts as accepted.
            if (result.Trim() == "")
            {
              // An accepted command is not enough; the indicators change only when the read-back
              // value equals the requested one.
              if (dataLogger.iSerial.GetParam("?PC", out pc) && pc == 1)
              {
                pulsingLed.State = Led.LedState.Green;
                pulsingText.Text = "On";
                pulsingButton.Text = "Switch Off";
                pulsingEnabledCheckBox.Checked = true;
              }
              else
                MessageBox.Show(this, "Could not switch on pulsing",
                  "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
              MessageBox.Show(this, "Could not switch on pulsing\r\nThe laser replied with:\r\n\r\n" +
                result, "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else
            MessageBox.Show(this, "Could not switch on pulsing",
              "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
          if (dataLogger.Transaction("PC=0", out result))
          {
            if (result.Trim() == "")
            {
              if (dataLogger.iSerial.GetParam("?PC", out pc) && pc == 0)
              {
                pulsingLed.State = Led.LedState.Off;
                pulsingText.Text = "Off";
                pulsingButton.Text = "Switch On";
                pulsingEnabledCheckBox.Checked = false;
              }
              else
                MessageBox.Show(this, "Could not switch off pulsing",
                  "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
              MessageBox.Show(this, "Could not switch off pulsing\r\nThe laser replied with:\r\n\r\n" + result,
                "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else
            MessageBox.Show(this, "Could not switch off pulsing",
              "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// For access levels above 0, clicking the SHG LED toggles its servo: status 0 or 5 sends
    /// SHGSS=1, and any other status sends SHGSS=0.
    /// </summary>
    private void shgLed_Click(object sender, EventArgs e)
    {
      int shgServoStatus;

      if ((int)accessLevel > 0)
      {
        shgServoStatus = 0;
        if (this.shgServoStatus == 0 ||
            this.shgServoStatus == 5)
          shgServoStatus = 1;
        string result = "";
        bool success = dataLogger.SetParam("SHGSS", shgServoStatus, out result);
        // Reply text is checked before the success flag, so the laser's own message is shown
        // whenever it sends one.
        if (result != "")
        {
          MessageBox.Show(this,
            "Could not change the SHG Servo Status\r\nThe laser replied with:\r\n\r\n" + result,
            "SHG Servo",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (!success)
        {
          MessageBox.Show(this, "Could not change the SHG Servo Status",
            "SHG Servo",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Starts the SHG optimizer with SHGO=1 when none is running, and cancels it with SHGO=0
    /// otherwise.
    /// </summary>
    private void shgOptimizeButton_Click(object sender, EventArgs e)
    {
      string result;

      if (shgOptimizing == 0)
      {
        if (dataLogger.iSerial.Transaction("SHGO=1", out result))
        {
          if (result == "")
          {
            // The optimizing state, the "Cancel" caption and the yellow LED are set only after an
            // empty reply.
            shgOptimizing = 1;
            shgOptimizeButton.Text = "Cancel";
            shgLed.State = Led.LedState.Yellow;
            shgText3.Text = "Optimizing";
          }
          else
            MessageBox.Show(this, "Could not start SHG optimizer.\r\nLaser replied with:\r\n\"" + result + "\"", "Optimize SHG",
              MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
          MessageBox.Show(this, "Could not start SHG optimizer", "Optimize SHG",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        // The cancel reply is ignored, and the button is disabled without clearing shgOptimizing
        // or its caption; this handler never enables the button again.
        dataLogger.iSerial.Transaction("SHGO=0", out result);
        shgOptimizeButton.Enabled = false;
      }
    }

    /// <summary>
    /// Same toggle as the SHG LED, applied to the seed diode servo through DSTSS.
    /// </summary>
    private void diodeSeedTempLed_Click(object sender, EventArgs e)
    {
      int diodeSeedServoStatus;

      if ((int)accessLevel > 0)
      {
        diodeSeedServoStatus = 0;
        if (this.diodeSeedServoStatus == 0 ||
            this.diodeSeedServoStatus == 5)
          diodeSeedServoStatus = 1;
        string result = "";
        bool success = dataLogger.SetParam("DSTSS", diodeSeedServoStatus, out result);
        if (result != "")
        {
          MessageBox.Show(this,
            "Could not change the Seed Diode Servo Status\r\nThe laser replied with:\r\n\r\n" + result,
            "Seed Servo",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (!success)
        {
          MessageBox.Show(this, "Could not change the Seed Diode Servo Status",
            "Seed Servo",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Same toggle as the SHG LED, applied to the diode 1 servo through D1TSS.
    /// </summary>
    private void diode1TempLed_Click(object sender, EventArgs e)
    {
      int diode1ServoStatus;

      if ((int)accessLevel > 0)
      {
        diode1ServoStatus = 0;
        if (this.diode1ServoStatus == 0 ||
            this.diode1ServoStatus == 5)
          diode1ServoStatus = 1;
        string result = "";
        bool success = dataLogger.SetParam("D1TSS", diode1ServoStatus, out result);
        if (result != "")
        {
          MessageBox.Show(this,
            "Could not change the Diode 1 Servo Status\r\nThe laser replied with:\r\n\r\n" + result,
            "Diode 1 Servo",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (!success)
        {
          MessageBox.Show(this, "Could not change the Diode 1 Servo Status",
            "Diode 1 Servo",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Same toggle as the SHG LED, applied to the diode 2 servo through D2TSS.
    /// </summary>
    private void diode2TempLed_Click(object sender, EventArgs e)
    {
      int diode2ServoStatus;

      if ((int)accessLevel > 0)
      {
        diode2ServoStatus = 0;
        if (this.diode2ServoStatus == 0 ||
            this.diode2ServoStatus == 5)
          diode2ServoStatus = 1;
        string result = "";
        bool success = dataLogger.SetParam("D2TSS", diode2ServoStatus, out result);
        if (result != "")
        {
          MessageBox.Show(this,
            "Could not change the Diode 2 Servo Status\r\nThe laser replied with:\r\n\r\n" + result,
            "Diode 2 Servo", 
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (!success)
        {
          MessageBox.Show(this, "Could not change the Diode 2 Servo Status",
            "Diode 2 Servo",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Same toggle as the SHG LED, using the stored fbgServoStatus to choose the value sent to
    /// CFBGTSS.
    /// </summary>
    private void fbgTempLed_Click(object sender, EventArgs e)
    {
      int fbgTServoStatus;

      if ((int)accessLevel > 0)
      {
        fbgTServoStatus = 0;
        if (this.fbgServoStatus == 0 ||
            this.fbgServoStatus == 5)
          fbgTServoStatus = 1;
        string result = "";
        bool success = dataLogger.SetParam("CFBGTSS", fbgTServoStatus, out result);
        if (result != "")
        {
          MessageBox.Show(this,
            "Could not change the FBG Servo Status\r\nThe laser replied with:\r\n\r\n" + result,
            "FBG Servo",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (!success)
        {
          MessageBox.Show(this, "Could not change the FBG Servo Status",
            "FBG Servo",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Sends the SHG set point unless a mouse button is held on the control or the data refresh is
    /// writing it. Holding an arrow therefore sends nothing until release.
    /// </summary>
    private void shgSetUpDown_ValueChanged(object sender, EventArgs e)
    {
      if (!shgSetUpDownMouseDown && !onNewDataRunning)
      {
        // Passes a display label, the two parameter names, the control holding the value and the
        // "F2" format to the base SetParam.
        SetParam("SHG Set Point", "SHGT", "SHGST", shgSetUpDown,
          "F2");
      }
    }

    private void shgSetUpDown_MouseDown(object sender, MouseEventArgs e)
    {
      shgSetUpDownMouseDown = true;
    }

    /// <summary>
    /// The flag must be cleared before the call, or the ValueChanged guard would skip it; releasing
    /// the mouse then sends the final value once.
    /// </summary>
    private void shgSetUpDown_MouseUp(object sender, MouseEventArgs e)
    {
      shgSetUpDownMouseDown = false;
      shgSetUpDown_ValueChanged(sender, e);
    }

    /// <summary>
    /// Same release-then-send pattern as the SHG set point, for the seed diode temperature.
    /// </summary>
    private void diodeSeedTempSetUpDown_ValueChanged(object sender, EventArgs e)
    {
      if (!diodeSeedTempUpDownMouseDown && !onNewDataRunning)
      {
        SetParam("Seed Diode Set Point", "DST", "DSST", diodeSeedTempSetUpDown,
          "F2");
      }
    }

    private void diodeSeedTempSetUpDown_MouseDown(object sender, MouseEventArgs e)
    {
      diodeSeedTempUpDownMouseDown = true;
    }

    private void diodeSeedTempSetUpDown_MouseUp(object sender, MouseEventArgs e)
    {
      diodeSeedTempUpDownMouseDown = false;
      diodeSeedTempSetUpDown_ValueChanged(sender, e);
    }

    /// <summary>
    /// Same pattern for the diode 1 temperature set point.
    /// </summary>
    private void diode1TempSetUpDown_ValueChanged(object sender, EventArgs e)
    {
      if (!diode1TempUpDownMouseDown && !onNewDataRunning)
      {
        SetParam("Diode 1 Set Point", "D1T", "D1ST", diode1TempSetUpDown,
          "F2");
      }
    }

    private void diode1TempSetUpDown_MouseDown(object sender, MouseEventArgs e)
    {
      diode1TempUpDownMouseDown = true;
    }

    private void diode1TempSetUpDown_MouseUp(object sender, MouseEventArgs e)
    {
      diode1TempUpDownMouseDown = false;
      diode1TempSetUpDown_ValueChanged(sender, e);
    }

    /// <summary>
    /// Same pattern for the diode 2 temperature set point.
    /// </summary>
    private void diode2TempSetUpDown_ValueChanged(object sender, EventArgs e)
    {
      if (!diode2TempUpDownMouseDown && !onNewDataRunning)
      {
        SetParam("Diode 2 Set Point", "D2T", "D2ST", diode2TempSetUpDown,
          "F2");
      }
    }

    private void diode2TempSetUpDown_MouseDown(object sender, MouseEventArgs e)
    {
      diode2TempUpDownMouseDown = true;
    }

    private void diode2TempSetUpDown_MouseUp(object sender, MouseEventArgs e)
    {
      diode2TempUpDownMouseDown = false;
      diode2TempSetUpDown_ValueChanged(sender, e);
    }

    /// <summary>
    /// Same pattern for the CFBG temperature set point.
    /// </summary>
    private void fbgTempSetUpDown_ValueChanged(object sender, EventArgs e)
    {
      if (!fbgTempUpDownMouseDown && !onNewDataRunning)
      {
        SetParam("CFBG Set Point", "CFBGT", "CFBGST", fbgTempSetUpDown,
          "F2");
      }
    }

    private void fbgTempSetUpDown_MouseDown(object sender, MouseEventArgs e)
    {
      fbgTempUpDownMouseDown = true;
    }

    private void fbgTempSetUpDown_MouseUp(object sender, MouseEventArgs e)
    {
      fbgTempUpDownMouseDown = false;
      fbgTempSetUpDown_ValueChanged(sender, e);
    }

    /// <summary>
    /// Sends the value through the four-argument SetParam with the single parameter "RL"; its guard
    /// uses powerPercentUpDownMouseDown, which none of the handlers here sets.
    /// </summary>
    private void powerPercentUpDown_ValueChanged(object sender, EventArgs e)
    {
      if (!powerPercentUpDownMouseDown && !onNewDataRunning)
      {
        SetParam("Pulse Energy", "RL", powerPercentUpDown, "F2");
      }
    }
  }
}
