/*
 * Handles the toolbar tools, seed spot shifting and three servo checkboxes on the main laser form.
 * Most tool buttons open a window as a child of this form's MDI parent and register it with
 * AddForm; the time zone tool is a modal dialog instead. The seed spot buttons send an SSP command
 * over the serial link, wait one second on an empty reply, then call SetSpotNumber, which
 * highlights the active row of seedListView and sets which shift buttons are enabled. The checkbox
 * handlers do nothing while onNewDataRunning is set, so that a checkbox changed by incoming data
 * is not sent back to the laser.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using DraveLia;
using BaseGui;
using AviaNextGui;
using Excel = Microsoft.Office.Interop.Excel;



namespace MonacoGui {
	public partial class MonacoGuiForm : BaseGuiForm {
      
      private void lookupTableToolButton_Click(object sender, System.EventArgs e) {
         // A lut of zero offers to send LUT=1 instead of opening the table. Success is judged only
         // by the reply containing "Reboot". Any other reply is shown in the error box, and a
         // failed transaction shows a plain error. This branch never opens the table window.
         if (lut == 0) {
            if (MessageBox.Show(this, "The lookup table is not enabled on this laser\r\nDo you want to enable it now?\r\nThe laser will reboot to apply this change", "Enable Lookup Table", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
               string resp;
               if (dataLogger.iSerial.Transaction("LUT=1", out resp)) {
                  if (!resp.Contains("Reboot")) {
                     MessageBox.Show(this, "Could not enable the lookup table\r\n\r\nThe laser replied with:\r\n" + resp, "Enable Lookup Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  }               
               } else {
                  MessageBox.Show(this, "Could not enable the lookup table", "Enable Lookup Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
               }
            }
         } else {
            // Opened only when lut is nonzero, as a sibling MDI child under this form's MdiParent.
            LookupTableForm result = new LookupTableForm(this);
            result.MdiParent = MdiParent;
            result.Icon = Icon;
            result.Show();
            AddForm(result);
         }

      }

      private void snapshotsButton_Click(object sender, System.EventArgs e) {
         SnapshotForm result = new SnapshotForm(this);
         result.MdiParent = MdiParent;
         result.Icon = Icon;
         result.Show();
         AddForm(result);
      }

      private void timezoneToolButton_Click(object sender, System.EventArgs e) {
         TimeZoneForm result = new TimeZoneForm(this);
         result.Icon = Icon;
         result.StartPosition = FormStartPosition.Manual;
         // Placed 20 pixels right of and below this form's top-left corner, then shown modally, so
         // this handler returns only after the dialog closes.
         result.Location = new Point(Left + 20, Top + 20);
         result.ShowDialog(this);
      }

      private void gratingRotationToolButton_Click(object sender, System.EventArgs e) {
         GratingRotationForm result = new GratingRotationForm(this);
         result.MdiParent = MdiParent;
         result.Icon = Icon;
         result.Show();
         AddForm(result);
      }

      private void pulseWidthCalibrationToolButton_Click(object sender, System.EventArgs e) {
         PulseWidthCalibrationForm result = new PulseWidthCalibrationForm(this);
         // No MdiParent is set here, so this window opens as a top-level window rather than an MDI
         // child.
         result.Icon = Icon;
         result.Show();
         AddForm(result);
      }

      private void seedListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
         // Double-clicking a row acts like the specific-shift button; the null EventArgs is safe
         // because that handler never reads it.
         shiftSpecificButton_Click(sender, null);
      }

      private void shiftDownButton_Click(object sender, System.EventArgs e) {
         UseWaitCursor = true;
         string resp;
         // An empty reply to SSP=- counts as success; any text is treated as an error message from
         // the laser.
         if (dataLogger.iSerial.Transaction("SSP=-", out resp)) {
            if (resp == "") {
               // Blocks the UI thread for one second before the list is updated.
               Thread.Sleep(1000);
               SetSpotNumber(spotNumber - 1);
            } else {
               MessageBox.Show(this, "Failed to change the seed spot\r\n\r\nThe laser replied with:\r\n\r\n" + resp, "Change Seed Spot", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         } else {
            MessageBox.Show(this, "Failed to change the seed spot", "Change Seed Spot", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
         UseWaitCursor = false;
      }

      private void shiftSpecificButton_Click(object sender, System.EventArgs e) {
         // Needs a selected row and a connection mode other than File; otherwise only the
         // information box is shown.
         if (seedListView.SelectedIndices.Count > 0 && dataLogger.connectionMode != DataLogger.ConnectionModes.File) {
            // List indices are zero-based and spot numbers one-based, so selecting the first row
            // sends SSP=1.
            int num = seedListView.SelectedIndices[0] + 1;
            UseWaitCursor = true;
            string resp;
            if (dataLogger.iSerial.Transaction("SSP=" + num.ToString(), out resp)) {
               if (resp == "") {
                  Thread.Sleep(1000);
                  SetSpotNumber(num);
               } else {
                  MessageBox.Show(this, "Failed to change the seed spot\r\n\r\nThe laser replied with:\r\n\r\n" + resp, "Change Seed Spot", MessageBoxButtons.OK, MessageBoxIcon.Error);
               }
            } else {
               MessageBox.Show(this, "Failed to change the seed spot", "Change Seed Spot", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            UseWaitCursor = false;
         } else {
            MessageBox.Show(this, "Please select a seed spot from the list", "Change Seed Spot", MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
      }

      private void shiftUpButton_Click(object sender, System.EventArgs e) {
         UseWaitCursor = true;
         string resp;
         // Mirrors shiftDownButton_Click with SSP=+ and a spot number one higher.
         if (dataLogger.iSerial.Transaction("SSP=+", out resp)) {
            if (resp == "") {
               Thread.Sleep(1000);
               SetSpotNumber(spotNumber + 1);
            } else {
               MessageBox.Show(this, "Failed to change the seed spot\r\n\r\nThe laser replied with:\r\n\r\n" + resp, "Change Seed Spot", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         } else {
            MessageBox.Show(this, "Failed to change the seed spot", "Change Seed Spot", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
         UseWaitCursor = false;
      }

      private void SetSpotNumber(int newSpotNumber) {
         // Calls from other threads are re-run on the UI thread through Invoke, and are dropped
         // once the form is disposed.
         if (InvokeRequired) {
            if (!IsDisposed) {
               SetSpotNumberDelegate d = new SetSpotNumberDelegate(SetSpotNumber);
               Invoke(d, new object[] { newSpotNumber });
            }
            return;
         }
         int oldSpotNumber = spotNumber;
         // A negative argument means the current spot is read from the laser with the ?SP query.
         if (newSpotNumber < 0) {
            dataLogger.iSerial.GetParam("?SP", out newSpotNumber);
         }
         // A value of zero or less leaves the spot, the list colours and the buttons unchanged.
         if(newSpotNumber > 0) {
            spotNumber = newSpotNumber;
            // The count checks avoid indexing past the list. Example: moving from spot 3 to 4 with
            // five rows turns row index 3 DarkSeaGreen on White text and restores row index 2 to
            // black on white.
            if (seedListView.Items.Count >= spotNumber) {
               seedListView.Items[spotNumber - 1].BackColor = Color.DarkSeaGreen;
               seedListView.Items[spotNumber - 1].ForeColor = Color.White;
            }
            if (oldSpotNumber > 0 && oldSpotNumber != spotNumber && seedListView.Items.Count >= oldSpotNumber) {
               seedListView.Items[oldSpotNumber - 1].BackColor = Color.White;
               seedListView.Items[oldSpotNumber - 1].ForeColor = Color.Black;
            }
            // Down is disabled at spot 1 and up at the last row. All three buttons are disabled in
            // File mode.
            shiftDownButton.Enabled = spotNumber > 1 && dataLogger.connectionMode != DataLogger.ConnectionModes.File;
            shiftSpecificButton.Enabled = dataLogger.connectionMode != DataLogger.ConnectionModes.File;
            shiftUpButton.Enabled = spotNumber < seedListView.Items.Count && dataLogger.connectionMode != DataLogger.ConnectionModes.File;
            seedListView.Update();
         }
      }

      private void btenCheckBox_CheckedChanged(object sender, System.EventArgs e) {
         // SetParam receives a caption, the parameter name twice and the checkbox holding the new
         // state.
         if (!onNewDataRunning) SetParam("Enable Baseplate Servo", "BTEN", "BTEN", btenCheckBox);
      }

      private void dsllenCheckBox_CheckedChanged(object sender, System.EventArgs e) {
         if (!onNewDataRunning) SetParam("Enable Seed Servo", "DSLLEN", "DSLLEN", dsllenCheckBox);
      }

      private void d3llenCheckBox_CheckedChanged(object sender, System.EventArgs e) {
         if (!onNewDataRunning) SetParam("Enable Diode 3 Servo", "D3LLEN", "D3LLEN", d3llenCheckBox);
      }

		#region Windows Form Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Disposes the designer's components container only on an explicit Dispose, then lets
			// the base form release its own resources.
			if( disposing ) {
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
