/*
 * Runs a one-point power calibration dialog. It reads logged parameters from the shared DataLogger
 * and writes a corrected offset to an EEPROM location over the serial link. On load it applies the
 * logger's current parameter list through OnNewData, subscribes to later updates, and reads the
 * old slope and offset with "?EE:" queries. Calibrate writes a new offset with an "EELOC:"
 * command, and Undo writes back the offset read at load. Both set forceReadEprom so the logger
 * refreshes its data. Dispose unsubscribes from newDataEvent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;

using BaseGui;
using DaytonaGui;

namespace AviaGuiLib
{
  [ComVisible(false)]
  public class PowerCalibrationForm : Form 
  {
    DataLogger dataLogger;
    private System.ComponentModel.IContainer components;
    private TextBox internalPowerTextBox;
    private Label label1;
    private TextBox externalPowerTextBox;
    private Label label2;
    private TextBox newPowerTextBox;
    private Label label3;
    private Button cancelButton;
    private Button calibrateButton;
    private TextBox oldSlopeTextBox;
    private Label label4;
    private TextBox oldOffsetTextBox;
    private Label label5;
    private TextBox newSlopeTextBox;
    private TextBox newOffsetTextBox;
    private Label label6;
    private Label label7;
    private Button undoButton;

    /// <summary>
    /// The -1 values mean nothing has been received yet; Load and the calibrate handler check the
    /// locations and oldPower for values above zero before using them.
    /// </summary>
    int slopeEpromLocation = -1;
    int offsetEpromLocation = -1;
    int pulseMode = -1;
    int triggerMode = -1;
    float oldSlope = -1.0f;
    float oldOffset = -1.0f;
    float newSlope = -1.0f;
    float newOffset = -1.0f;
    float repRate = -1.0f;
    float oldPower = -1.0f;

    public PowerCalibrationForm(BaseGuiForm baseGuiForm) : base()
    {
      // The parent's font is set before the controls are built, so the dialog's layout is created
      // under that font.
      this.Font = baseGuiForm.Font;

      InitializeComponent();

      dataLogger = baseGuiForm.dataLogger;
    }

    private void PowerCalibrationForm_Load(object sender, EventArgs e)
    {
      OnNewData(dataLogger.paramsList);
      // This subscription comes after the direct call, so the first update is applied
      // synchronously on the UI thread.
      dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);
      // The EEPROM locations come from the OnNewData call above, so it must run first. Calibrate
      // is enabled only if both slope and offset were read.
      if((slopeEpromLocation > 0) &&
          dataLogger.iSerial.GetParam("?EE:" + slopeEpromLocation.ToString(), out oldSlope))
      {
        oldSlopeTextBox.Text = oldSlope.ToString("F2");
        if((offsetEpromLocation > 0) &&
            dataLogger.iSerial.GetParam("?EE:" + offsetEpromLocation.ToString(), out oldOffset))
        {
          oldOffsetTextBox.Text = oldOffset.ToString("F2");
          calibrateButton.Enabled = true;
        }
      }
    }

    /// <summary>
    /// Walks the list once and picks values by param name, or by description for the two EEPROM
    /// locations. Entries with dataValid false are skipped, and unmatched entries are ignored. If a
    /// name appears twice, the last valid entry wins.
    /// </summary>
    public void OnNewData(LinkedList<LogData> paramsList)
    {
      if(InvokeRequired)
      {
        // Skips marshalling once the form is disposed, since Invoke would fail.
        if(!IsDisposed)
        {
          DataLogger.NewDataDelegate d = new DataLogger.NewDataDelegate(OnNewData);
          Invoke(d, new object[]{ paramsList });
        }
        return;
      }

      // A null list leaves every field and text box unchanged.
      if(paramsList == null) return;

      for(LinkedListNode<LogData> node = paramsList.First; node != null; node = node.Next)
      {
        if(node.Value.param == "UP" && node.Value.dataValid)
        {
          oldPower = node.Value.data;
          internalPowerTextBox.Text = oldPower.ToString("F2");
          // Fills the entry box only while it is empty, so later updates don't overwrite what the
          // user typed.
          if(newPowerTextBox.Text == "")
          {
            newPowerTextBox.Text = node.Value.text;
          }
        }
        else if(node.Value.param == "EXTP" && node.Value.dataValid)
        {
          externalPowerTextBox.Text = node.Value.text;
        }
        else if(node.Value.param == "PM" && node.Value.dataValid)
        {
          pulseMode = (int)node.Value.data;
        }
        else if(node.Value.param == "TM" && node.Value.dataValid)
        {
          triggerMode = (int)node.Value.data;
        }
        else if(node.Value.param == "RR" && node.Value.dataValid)
        {
          repRate = node.Value.data;
        }
        else if(node.Value.description == "UV_PC_HI_CAL" && node.Value.dataValid)
        {
          // The location number follows the first three characters of the param; int.Parse throws
          // if they are not an integer.
          slopeEpromLocation = int.Parse(node.Value.param.Substring(3));
        }
        else if(node.Value.description == "UV_PC_LO_CAL" && node.Value.dataValid)
        {
          offsetEpromLocation = int.Parse(node.Value.param.Substring(3));
        }
      }
    }


    private void calibrateButton_Click(object sender, EventArgs e)
    {
      float newPower;
      if(float.TryParse(newPowerTextBox.Text, out newPower))
      {
        // The range is inclusive, so 9.0 and 16.0 pass and 8.9 is rejected with a message.
        if((newPower >= 9.0) && (newPower <= 16.0))
        {
          // oldPower stays -1 until a valid "UP" reading arrives.
          if(oldPower > 0)
          {
            // Asks the logger for a fresh read so that oldPower is current before the offset is
            // computed. OnNewData updates it while DoEvents runs. Calibrate is disabled during the
            // wait so a click processed by DoEvents cannot re-enter this handler.
            dataLogger.forceReadEprom = true;
            // Waits at most ten one-second steps for the logger to clear the flag, then goes on
            // either way.
            calibrateButton.Enabled = false;
            for(int i = 0; dataLogger.forceReadEprom && i < 10; i++)
            {
              Thread.Sleep(1000); // wait until the new data arrives
              Application.DoEvents(); // let marshalled data updates run
            }
            calibrateButton.Enabled = true;
            newSlope = oldSlope;
            // One-point calibration keeps the slope and shifts the offset by the gap between
            // measured and internal power. Example: entered 12.00 W, internal 11.50 W, old offset
            // 0.30 gives a new offset of 0.80.
            newOffset = newPower - oldPower + (undoButton.Enabled ? newOffset : oldOffset);
            newSlopeTextBox.Text = newSlope.ToString("F2");
            newOffsetTextBox.Text = newOffset.ToString("F2");
            // Invariant culture with four decimals sends a period as the decimal separator
            // whatever the PC locale; the text boxes show two decimals in the current culture.
            string command = "EELOC:" + offsetEpromLocation.ToString() + "=" + newOffset.ToString("F4", CultureInfo.InvariantCulture);
            dataLogger.iSerial.SendCommand(command);
            // Asks for a fresh EEPROM read so the logged values show the written offset.
            dataLogger.forceReadEprom = true;
            undoButton.Enabled = true;
          }
          else
          {
            MessageBox.Show
              (this,
                "The existing power reading does not make sense",
                "One-Point Calibration",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return;
          }
        }
        else
        {
          MessageBox.Show
            (this,
              "Please enter a power between 9 and 16W",
              "One-Point Calibration",
              MessageBoxButtons.OK,
              MessageBoxIcon.Information);
          return;
        }
      }
      else
      {
        MessageBox.Show
          (this,
            "Please enter a valid power",
            "One-Point Calibration",
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
      }
    }

    private void undoButton_Click(object sender, EventArgs e)
    {
      // Restores the offset read when the dialog loaded; oldOffset is not updated after a write,
      // so repeated calibrations are undone to that same value.
      string command = "EELOC:" + offsetEpromLocation.ToString() + "=" + oldOffset.ToString("F4", CultureInfo.InvariantCulture);
      dataLogger.iSerial.SendCommand(command);
      // Disabling Undo makes the next calibration build on oldOffset again rather than on the
      // undone newOffset.
      undoButton.Enabled = false;
      newOffsetTextBox.Text = "";
      newSlopeTextBox.Text = "";
      dataLogger.forceReadEprom = true;
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// The removal matches the earlier subscription because delegates to the same method and
    /// instance compare equal. Without it, the logger would keep calling into the disposed form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      if(disposing && (dataLogger != null))
      {
        dataLogger.newDataEvent -= new DataLogger.NewDataDelegate(OnNewData);
      }

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Calibrate and Undo start disabled. Load enables Calibrate once both EEPROM values are read,
    /// and a sent calibration enables Undo. CancelButton maps Escape to cancelButton.
    /// </summary>
    private void InitializeComponent()
    {
      this.internalPowerTextBox = new TextBox();
      this.label1 = new Label();
      this.externalPowerTextBox = new TextBox();
      this.label2 = new Label();
      this.newPowerTextBox = new TextBox();
      this.label3 = new Label();
      this.cancelButton = new Button();
      this.calibrateButton = new Button();
      this.oldSlopeTextBox = new TextBox();
      this.label4 = new Label();
      this.oldOffsetTextBox = new TextBox();
      this.label5 = new Label();
      this.newSlopeTextBox = new TextBox();
      this.newOffsetTextBox = new TextBox();
      this.label6 = new Label();
      this.label7 = new Label();
      this.undoButton = new Button();
      this.SuspendLayout();
      // 
      // internalPowerTextBox
      // 
      this.internalPowerTextBox.Location = new Point(115, 12);
      this.internalPowerTextBox.Name = "internalPowerTextBox";
      this.internalPowerTextBox.ReadOnly = true;
      this.internalPowerTextBox.Size = new Size(80, 20);
      this.internalPowerTextBox.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(12, 15);
      this.label1.Name = "label1";
      this.label1.Size = new Size(94, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Internal power (W)";
      // 
      // externalPowerTextBox
      // 
      this.externalPowerTextBox.Location = new Point(115, 38);
      this.externalPowerTextBox.Name = "externalPowerTextBox";
      this.externalPowerTextBox.ReadOnly = true;
      this.externalPowerTextBox.Size = new Size(80, 20);
      this.externalPowerTextBox.TabIndex = 0;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(12, 41);
      this.label2.Name = "label2";
      this.label2.Size = new Size(97, 13);
      this.label2.TabIndex = 1;
      this.label2.Text = "External power (W)";
      // 
      // newPowerTextBox
      // 
      this.newPowerTextBox.Location = new Point(115, 64);
      this.newPowerTextBox.Name = "newPowerTextBox";
      this.newPowerTextBox.Size = new Size(80, 20);
      this.newPowerTextBox.TabIndex = 0;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new Point(12, 67);
      this.label3.Name = "label3";
      this.label3.Size = new Size(81, 13);
      this.label3.TabIndex = 1;
      this.label3.Text = "New power (W)";
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = DialogResult.Cancel;
      this.cancelButton.Location = new Point(140, 208);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new Size(60, 23);
      this.cancelButton.TabIndex = 2;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
      // 
      // calibrateButton
      // 
      this.calibrateButton.Enabled = false;
      this.calibrateButton.Location = new Point(8, 208);
      this.calibrateButton.Name = "calibrateButton";
      this.calibrateButton.Size = new Size(60, 23);
      this.calibrateButton.TabIndex = 2;
      this.calibrateButton.Text = "Calibrate";
      this.calibrateButton.UseVisualStyleBackColor = true;
      this.calibrateButton.Click += new EventHandler(this.calibrateButton_Click);
      // 
      // oldSlopeTextBox
      // 
      this.oldSlopeTextBox.Location = new Point(115, 90);
      this.oldSlopeTextBox.Name = "oldSlopeTextBox";
      this.oldSlopeTextBox.ReadOnly = true;
      this.oldSlopeTextBox.Size = new Size(80, 20);
      this.oldSlopeTextBox.TabIndex = 0;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new Point(12, 93);
      this.label4.Name = "label4";
      this.label4.Size = new Size(51, 13);
      this.label4.TabIndex = 1;
      this.label4.Text = "Old slope";
      // 
      // oldOffsetTextBox
      // 
      this.oldOffsetTextBox.Location = new Point(115, 116);
      this.oldOffsetTextBox.Name = "oldOffsetTextBox";
      this.oldOffsetTextBox.ReadOnly = true;
      this.oldOffsetTextBox.Size = new Size(80, 20);
      this.oldOffsetTextBox.TabIndex = 0;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new Point(12, 119);
      this.label5.Name = "label5";
      this.label5.Size = new Size(52, 13);
      this.label5.TabIndex = 1;
      this.label5.Text = "Old offset";
      // 
      // newSlopeTextBox
      // 
      this.newSlopeTextBox.Location = new Point(115, 142);
      this.newSlopeTextBox.Name = "newSlopeTextBox";
      this.newSlopeTextBox.ReadOnly = true;
      this.newSlopeTextBox.Size = new Size(80, 20);
      this.newSlopeTextBox.TabIndex = 0;
      // 
      // newOffsetTextBox
      // 
      this.newOffsetTextBox.Location = new Point(115, 168);
      this.newOffsetTextBox.Name = "newOffsetTextBox";
      this.newOffsetTextBox.ReadOnly = true;
      this.newOffsetTextBox.Size = new Size(80, 20);
      this.newOffsetTextBox.TabIndex = 0;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new Point(12, 145);
      this.label6.Name = "label6";
      this.label6.Size = new Size(57, 13);
      this.label6.TabIndex = 1;
      this.label6.Text = "New slope";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new Point(12, 171);
      this.label7.Name = "label7";
      this.label7.Size = new Size(58, 13);
      this.label7.TabIndex = 1;
      this.label7.Text = "New offset";
      // 
      // undoButton
      // 
      this.undoButton.Enabled = false;
      this.undoButton.Location = new Point(74, 208);
      this.undoButton.Name = "undoButton";
      this.undoButton.Size = new Size(60, 23);
      this.undoButton.TabIndex = 2;
      this.undoButton.Text = "Undo";
      this.undoButton.UseVisualStyleBackColor = true;
      this.undoButton.Click += new EventHandler(this.undoButton_Click);
      // 
      // PowerCalibrationForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new Size(208, 243);
      this.Controls.Add(this.undoButton);
      this.Controls.Add(this.calibrateButton);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.newOffsetTextBox);
      this.Controls.Add(this.oldOffsetTextBox);
      this.Controls.Add(this.newSlopeTextBox);
      this.Controls.Add(this.oldSlopeTextBox);
      this.Controls.Add(this.newPowerTextBox);
      this.Controls.Add(this.externalPowerTextBox);
      this.Controls.Add(this.internalPowerTextBox);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PowerCalibrationForm";
      this.Text = "One-Point Power Calibration";
      this.Load += new EventHandler(this.PowerCalibrationForm_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

  }
}
