/*
 * Runs the form's crystal and ThermaTrack optimizations and opens its tool windows. Each
 * optimization has its own status field: button handlers mark it Pending, and
 * StartNextOptimization starts only one at a time, in a fixed order, by a serial transaction.
 * OptimizationReported moves a status on as the laser reports progress, and starts the next
 * pending optimization when a running one stops. CancelOptimizations stops all four and clears the
 * queue. The other handlers open graph or tool forms, either as MDI children registered with
 * AddForm or as modal dialogs, or send settings to the laser, using onNewDataRunning so that
 * values restored by code are not sent back.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DraveLia;
using BaseGui;
using AviaGuiLib;
using DaytonaGui;

namespace AviaNextGui
{
	public partial class AviaNextGuiForm : BaseGuiForm
	{
		#region events
		/// <summary>
		/// One button serves the FHG crystal when fhgInstalled is set and the THG crystal
		/// otherwise. If that optimization is Idle, a confirmed dialog queues it; in any other
		/// state the click cancels every optimization.
		/// </summary>
		private void thgFhgOptimizeButton_Click( object sender, System.EventArgs e )
		{
			if( fhgInstalled )
			{
				if( fhgOptimization == optimizationStatus.Idle )
				{
					// The dialog is placed 20 pixels right of and below this form's top-left
					// corner, as the other modal tools are.
					StartOptimizationForm soForm = new StartOptimizationForm( Font );
					soForm.label1.Text = @"This will optimize the temperature of the FHG crystal.";
					soForm.StartPosition = FormStartPosition.Manual;
					soForm.Location = new Point( Left + 20, Top + 20 );
					if( soForm.ShowDialog( this ) == DialogResult.OK )
					{
						fhgOptimization = optimizationStatus.Pending;
						thgFhgOptimizeButton.Text = "Cancel";
						// ThermaTrack is queued only from Idle, so an optimization that is
						// starting, running or cancelling keeps its state. Once queued, it runs
						// before the crystal optimization because StartNextOptimization checks
						// ThermaTrack first.
						if( soForm.thermaTrackCheckBox.Checked && thermaTrackOptimization == optimizationStatus.Idle )
							thermaTrackOptimization = optimizationStatus.Pending;
						StartNextOptimization();
					}
				}
				else
					CancelOptimizations();
			}
			else
			{
				if( thgOptimization == optimizationStatus.Idle )
				{
					StartOptimizationForm soForm = new StartOptimizationForm( Font );
					soForm.label1.Text = @"This will optimize the temperature of the THG crystal.";
					soForm.StartPosition = FormStartPosition.Manual;
					soForm.Location = new Point( Left + 20, Top + 20 );
					if( soForm.ShowDialog( this ) == DialogResult.OK )
					{
						thgOptimization = optimizationStatus.Pending;
						thgFhgOptimizeButton.Text = "Cancel";
						if( soForm.thermaTrackCheckBox.Checked && thermaTrackOptimization == optimizationStatus.Idle )
							thermaTrackOptimization = optimizationStatus.Pending;
						StartNextOptimization();
					}
				}
				else
					CancelOptimizations();
			}
		}

		/// <summary>
		/// Accepts Pending and also Idle. An empty reply to THGO=1 counts as accepted and moves to
		/// Starting; the laser's later report moves it to Running. Any other reply is shown to the
		/// user and cancels every optimization, which empties the whole queue.
		/// </summary>
		private void StartThgOptimization()
		{
			if( thgOptimization == optimizationStatus.Idle || thgOptimization == optimizationStatus.Pending )
			{
				string response;
				dataLogger.iSerial.Transaction( "THGO=1", out response );
				if( response == "" )
				{
					thgOptimization = optimizationStatus.Starting;
				}
				else
				{
					MessageBox.Show( this, "Could not start laser THG optimization. The laser replied with:\r\n\r\n" + response, "Optimize THG", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					CancelOptimizations();
				}
			}
		}

		/// <summary>
		/// Follows StartThgOptimization step for step, using FHGO=1 and the FHG status.
		/// </summary>
		private void StartFhgOptimization()
		{
			if( fhgOptimization == optimizationStatus.Idle || fhgOptimization == optimizationStatus.Pending )
			{
				string response;
				dataLogger.iSerial.Transaction( "FHGO=1", out response );
				if( response == "" )
				{
					fhgOptimization = optimizationStatus.Starting;
				}
				else
				{
					MessageBox.Show( this, "Could not start laser FHG optimization. The laser replied with:\r\n\r\n" + response, "Optimize FHG", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					CancelOptimizations();
				}
			}
		}

		private void internalPowerText_DoubleClick( object sender, System.EventArgs e )
		{
			TimeGraphForm form = new TimeGraphForm( this );
			form.MdiParent = MdiParent;
			form.Icon = Icon;
			// The graph opens with UP selected when thgInstalled is set and GP otherwise, drawn in
			// red.
			if( thgInstalled )
				form.SelectParam( "UP", Color.Red );
			else
				form.SelectParam( "GP", Color.Red );
			form.Show();
			AddForm( form, FormLocation.Center );
		}

		private void pulseEnergyText_DoubleClick( object sender, System.EventArgs e )
		{
			TimeGraphForm form = new TimeGraphForm( this );
			form.MdiParent = MdiParent;
			form.Icon = Icon;
			form.SelectParam( "UE", Color.Red );
			form.Show();
			AddForm( form, FormLocation.Center );
		}

		private void eventLogButton_Click( object sender, System.EventArgs e )
		{
			EventViewerForm form = new EventViewerForm( this );
			form.MdiParent = MdiParent;
			form.Icon = Icon;
			form.Show();
			AddForm( form, FormLocation.Center );
		}

		private void crystalListView_KeyPress( object sender, KeyPressEventArgs e )
		{
			// Key character 3 is what Ctrl+C produces. Marking it handled stops the list view from
			// acting on the key again.
			if( e.KeyChar == 3 )
			{
				crystalListView.CopyToClipboard();
				e.Handled = true;
			}
		}

		private void changeSerialNumberButton_Click( object sender, System.EventArgs e )
		{
			// The tool needs a live serial connection rather than file mode, and a ?ACCESS value
			// above 0. If that query fails, the service-mode message is shown, the same as for
			// access 0.
			if( dataLogger.connectionMode != DataLogger.ConnectionModes.File && dataLogger.iSerial.connected )
			{
				int accessLevel;
				if( dataLogger.iSerial.GetParam( "?ACCESS", out accessLevel ) && accessLevel > 0 )
				{
					SerialNumberChangeForm form = new SerialNumberChangeForm( this );
					form.Icon = Icon;
					form.StartPosition = FormStartPosition.Manual;
					form.Location = new Point( Left + 20, Top + 20 );
					form.ShowDialog();
				}
				else
					MessageBox.Show( this, "The laser must be in service mode to use this tool", "Change Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Information );
			}
			else
				MessageBox.Show( this, "You cannot use this tool when working offline", "Change Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Information );
		}

		private void laserSettingsButton_Click( object sender, System.EventArgs e )
		{
			SnapshotForm form = new SnapshotForm( this );
			form.MdiParent = MdiParent;
			form.Icon = Icon;
			form.Show();
			AddForm( form, FormLocation.Center );
		}

		private void thermaTrackOptimizeButton_Click( object sender, System.EventArgs e )
		{
			if( thermaTrackOptimization == optimizationStatus.Idle )
			{
				// An OK result queues ThermaTrack and tries to start it. Any other status means
				// this button currently reads Cancel, so the click cancels everything.
				if( new MessageBoxCheck( Font ).Show( DataLogger.regKey.Substring( 18 ), "NoConfirmThermaTrack", "Optimize ThermaTrack", "This will optimize the ThermaTrack position.\r\nDo you want to continue?", this ) == DialogResult.OK )
				{
					thermaTrackOptimizeButton.Text = "Cancel";
					thermaTrackOptimization = optimizationStatus.Pending;
					StartNextOptimization();
				}
			}
			else
				CancelOptimizations();
		}

		private void StartThermaTrackOptimization()
		{
			if( thermaTrackOptimization == optimizationStatus.Idle || thermaTrackOptimization == optimizationStatus.Pending )
			{
				string response;
				// The button text is also set here because ThermaTrack can be queued from the
				// THG/FHG dialog's checkbox without this button being clicked.
				dataLogger.iSerial.Transaction( "DOP=1", out response );

				if( response == "" )
				{
					thermaTrackOptimization = optimizationStatus.Starting;
					thermaTrackOptimizeButton.Text = "Cancel";
				}
				else
				{
					MessageBox.Show( this, "Could not start ThermaTrack optimization. The laser replied with:\r\n\r\n" + response, "Optimize ThermaTrack", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					CancelOptimizations();
				}
			}
		}

		/// <summary>
		/// Calling this is always allowed: it does nothing while any optimization is Starting or
		/// Running. That is how the queue runs one at a time; OptimizationReported calls it again
		/// when a run ends.
		/// </summary>
		private void StartNextOptimization()
		{
			// don't start another optimization if another one is already running
			if( thermaTrackOptimization == optimizationStatus.Starting || thermaTrackOptimization == optimizationStatus.Running
				|| shgOptimization == optimizationStatus.Starting || shgOptimization == optimizationStatus.Running
				|| thgOptimization == optimizationStatus.Starting || thgOptimization == optimizationStatus.Running
				|| fhgOptimization == optimizationStatus.Starting || fhgOptimization == optimizationStatus.Running )
				return;

			if( thermaTrackOptimization == optimizationStatus.Pending || shgOptimization == optimizationStatus.Pending
				|| thgOptimization == optimizationStatus.Pending || fhgOptimization == optimizationStatus.Pending )
			{
				// FHGCO=0 and THGCO=0 are sent before any pending start, followed by a one-second
				// wait. The wait blocks the UI thread.
				dataLogger.iSerial.SendCommand( "FHGCO=0" );
				dataLogger.iSerial.SendCommand( "THGCO=0" );
				Thread.Sleep( 1000 );
			}

			// Fixed priority: ThermaTrack, then SHG, THG and FHG. For example, with THG and
			// ThermaTrack both Pending, ThermaTrack starts now and THG starts after ThermaTrack's
			// stop is reported.
			if( thermaTrackOptimization == optimizationStatus.Pending )
				StartThermaTrackOptimization();
			else if( shgOptimization == optimizationStatus.Pending )
				StartShgOptimization();
			else if( thgOptimization == optimizationStatus.Pending )
				StartThgOptimization();
			else if( fhgOptimization == optimizationStatus.Pending )
				StartFhgOptimization();
		}

		/// <summary>
		/// Moves a crystal optimization's queue state on the laser's SHGO, THGO or FHGO report, as
		/// the DOP report moves ThermaTrack's: running while Starting or Idle → Running; stopped
		/// while Cancelling → Idle, while Running → Idle and the next pending one starts.
		/// </summary>
		private void OptimizationReported( ref optimizationStatus optimization, bool running )
		{
			// A report while Pending changes nothing, so a queued item waits for its turn. Idle
			// moving to Running means a run the laser reports is tracked even if this form did not
			// queue it.
			if( running && ( optimization == optimizationStatus.Starting || optimization == optimizationStatus.Idle ) )
				optimization = optimizationStatus.Running;
			else if( !running && optimization == optimizationStatus.Cancelling )
				optimization = optimizationStatus.Idle;
			else if( !running && optimization == optimizationStatus.Running )
			{
				// Only a normal end starts the next pending item. Going from Cancelling to Idle
				// does not, because a cancel has already cleared the queue.
				optimization = optimizationStatus.Idle;
				StartNextOptimization();
			}
		}

		/// <summary>
		/// Each of the four optimizations gets the same steps: send the stop, reset the button,
		/// mark Cancelling, then query. Pending items are also reset, so nothing queued survives.
		/// </summary>
		private void CancelOptimizations()
		{
			// send a cancel command to the laser. Normally it is already cancelled by the time this is called
			// but if it is being cancelled by the user it is possible that the optimization has started by the
			// time this is called, so to be safe, it is sent anyways

			// ThermaTrack
			dataLogger.SetParam( "DOP", 0 );
			thermaTrackOptimizeButton.Text = "Optimize";
			thermaTrackOptimization = optimizationStatus.Cancelling;	// indicate we are no longer running an optimization
			int value;
			// The status becomes Idle only if the laser confirms 0. If the query fails or returns
			// another value, it stays Cancelling until OptimizationReported sees a not-running
			// report.
			if( dataLogger.iSerial.GetParam( "?DOP", out value ) && value == 0 ) // make sure it is cancelled
				thermaTrackOptimization = optimizationStatus.Idle;

			// SHG
			dataLogger.SetParam( "SHGO", 0 );
			shgOptimizeButton.Text = "Optimize";
			shgOptimization = optimizationStatus.Cancelling;	// indicate we are no longer running an optimization
			if( dataLogger.iSerial.GetParam( "?SHGO", out value ) && value == 0 ) // make sure it is cancelled
				shgOptimization = optimizationStatus.Idle;

			// THG
			dataLogger.SetParam( "THGO", 0 );
			// THG and FHG share thgFhgOptimizeButton, so both sections reset the same button.
			thgFhgOptimizeButton.Text = "Optimize";
			thgOptimization = optimizationStatus.Cancelling;	// indicate we are no longer running an optimization
			if( dataLogger.iSerial.GetParam( "?THGO", out value ) && value == 0 ) // make sure it is cancelled
				thgOptimization = optimizationStatus.Idle;

			// FHG
			dataLogger.SetParam( "FHGO", 0 );
			thgFhgOptimizeButton.Text = "Optimize";
			fhgOptimization = optimizationStatus.Cancelling;	// indicate we are no longer running an optimization
			if( dataLogger.iSerial.GetParam( "?FHGO", out value ) && value == 0 ) // make sure it is cancelled
				fhgOptimization = optimizationStatus.Idle;
		}

		private void thermaTrackText_DoubleClick( object sender, EventArgs e )
		{
			// Users below Service access get a graph of MD. Service access and above get the
			// ThermaTrack tool form instead.
			if( accessLevel < AccessLevel.Service )
			{
				TimeGraphForm form = new TimeGraphForm( this );
				form.MdiParent = MdiParent;
				form.Icon = Icon;
				form.SelectParam( "MD", Color.Red );
				form.Show();
				AddForm( form, FormLocation.Center );
			}
			else
			{
				ThermaTrackForm form = new ThermaTrackForm( this );
				form.MdiParent = MdiParent;
				form.Icon = Icon;
				form.Show();
				AddForm( form, FormLocation.Center );
			}
		}

		private void thermaTrackToolButton_Click( object sender, System.EventArgs e )
		{
			ThermaTrackForm form = new ThermaTrackForm( this );
			form.MdiParent = MdiParent;
			form.Icon = Icon;
			form.Show();
			AddForm( form, FormLocation.Center );
		}

		private void lookupTableToolButton_Click( object sender, System.EventArgs e )
		{
			LookupTableForm form = new LookupTableForm( this );
			form.MdiParent = MdiParent;
			form.Icon = Icon;
			form.Show();
			AddForm( form, FormLocation.Center );
		}

		private void configurationToolButton_Click( object sender, System.EventArgs e )
		{
			ConfigurationToolForm form = new ConfigurationToolForm( this );
			form.MdiParent = MdiParent;
			form.Icon = Icon;
			form.Show();
			AddForm( form, FormLocation.Center );
		}

		private void timezoneToolButton_Click( object sender, System.EventArgs e )
		{
			// Time zone and power calibration open as modal dialogs owned by this form. They are
			// not MDI children and are not registered through AddForm.
			Form form = new TimeZoneForm( this );
			form.Icon = Icon;
			form.StartPosition = FormStartPosition.Manual;
			form.Location = new Point( Left + 20, Top + 20 );
			form.ShowDialog( this );
		}

		private void powerCalibrationToolButton_Click( object sender, System.EventArgs e )
		{
			PowerCalibrationForm form = new PowerCalibrationForm( this );
			form.Icon = Icon;
			form.StartPosition = FormStartPosition.Manual;
			form.Location = new Point( Left + 20, Top + 20 );
			form.ShowDialog( this );
		}

		private void peonCheckBox_CheckedChanged( object sender, System.EventArgs e )
		{
			SetParam( "PEON", "PEON", "PEON", peonCheckBox );
		}

		private void tepenCheckBox_CheckedChanged( object sender, System.EventArgs e )
		{
			SetParam( "TEPEN", "TEPEN", "TEPEN", tepenCheckBox );
		}

		private void rfCheckBox_CheckedChanged( object sender, System.EventArgs e )
		{
			// The flag is set while code changes the control, so this handler does not send that
			// change back to the laser.
			if( !onNewDataRunning )
			{
				string response;
				string cmd;
				bool valueSet = false;
				if( rfCheckBox.Checked )
					cmd = "RF=1";
				else
					cmd = "RF=0";
				// A false result from Transaction is a communication failure. A true result with a
				// non-empty reply means the laser refused the command.
				if( dataLogger.iSerial.Transaction( cmd, out response ) )
				{
					if( response == "" )
						valueSet = true;
					else
						MessageBox.Show( this, "Could not change RF setting\r\nThe laser replied with:\r\n\r\n" + response, "RF", MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
				else
					MessageBox.Show( this, "Could not change RF setting", "RF", MessageBoxButtons.OK, MessageBoxIcon.Error );

				int value;
				// When the setting did not take, the checkbox is reset to the laser's reported ?RF
				// value under the guard flag. If that read also fails, the box keeps the user's
				// choice.
				if( !valueSet && dataLogger.iSerial.GetParam( "?RF", out value ) )
				{
					onNewDataRunning = true;
					rfCheckBox.Checked = ( value == 1 ? true : false );
					onNewDataRunning = false;
				}
			}
		}

		private void tmComboBox_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			if( !onNewDataRunning )
			{
				// External trigger and burst pulse mode cannot be combined. The change is undone
				// by restoring the last logged TM value, but only if that value is valid and
				// within the list's range.
				if( tmComboBox.SelectedIndex == (int)TriggerModes.External && pmComboBox.SelectedIndex == (int)PulseModes.Burst )
				{
					MessageBox.Show( this, "You cannot select external trigger mode when the pulse mode is set to burst mode", "Trigger Mode", MessageBoxButtons.OK, MessageBoxIcon.Information );
					LogData data = dataLogger.GetLatestData( "TM" );
					if( data != null && data.dataValid && data.data >= 0 && data.data < tmComboBox.Items.Count )
					{
						onNewDataRunning = true;
						tmComboBox.SelectedIndex = (int)data.data;
						onNewDataRunning = false;
					}
				}
				else
					SetParam( "Trigger Mode", "TM", "TM", tmComboBox );
			}
		}

		private void pmComboBox_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			if( !onNewDataRunning )
			{
				// Applies the same rule from the pulse-mode side, rolling back to the last logged
				// PM value.
				if( tmComboBox.SelectedIndex == (int)TriggerModes.External && pmComboBox.SelectedIndex == (int)PulseModes.Burst )
				{
					MessageBox.Show( this, "You cannot select burst mode when the trigger mode is set to external", "Pulse Mode", MessageBoxButtons.OK, MessageBoxIcon.Information );
					LogData data = dataLogger.GetLatestData( "PM" );
					if( data != null && data.dataValid && data.data >= 0 && data.data < pmComboBox.Items.Count )
					{
						onNewDataRunning = true;
						pmComboBox.SelectedIndex = (int)data.data;
						onNewDataRunning = false;
					}
				}
				else
					SetParam( "Pulse Mode", "PM", "PM", pmComboBox );
			}
		}

		private void pdComboBox_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			if( !onNewDataRunning )
			{
				// The offset turns the list index into the PD value. Index 0 maps to PD 1 when the
				// first item reads "PulseDelete" and to PD 2 otherwise; for example, index 1 with
				// offset 2 gives mode 3.
				int offset = 2;
				if( pdComboBox.Items[0].ToString() == "PulseDelete" )
					offset = 1;

				SetParam( "Pulse Delete Mode", "PD", "PD", pdComboBox, offset );

				// The stored mode is the value EnablePulseDeleteControls tests.
				pulseDeleteMode = pdComboBox.SelectedIndex + offset;

				EnablePulseDeleteControls();
			}
		}

		private void EnablePulseDeleteControls()
		{
			// Hold-time controls need ThermEqPlus or ThermEqPro mode, and the offset and
			// ramp-delay controls need ThermEqPro. Each one also stays disabled while its backing
			// field is -1.
			thtUpDown.Enabled = ( ( pulseDeleteMode == (int)PulseDeleteModes.ThermEqPlus || pulseDeleteMode == (int)PulseDeleteModes.ThermEqPro ) && thermEqPlusHoldTime != -1 );
			thmtUpDown.Enabled = thtUpDown.Enabled;
			tepioffUpDown.Enabled = ( ( pulseDeleteMode == (int)PulseDeleteModes.ThermEqPro ) && thermEqProOffset != -1 );
			tepioffmaxUpDown.Enabled = ( ( pulseDeleteMode == (int)PulseDeleteModes.ThermEqPro ) && thermEqProOffsetMax != -1 );
			tepirdUpDown.Enabled = ( ( pulseDeleteMode == (int)PulseDeleteModes.ThermEqPro ) && thermEqProRampDelay != -1 );
			tepirdmaxUpDown.Enabled = ( ( pulseDeleteMode == (int)PulseDeleteModes.ThermEqPro ) && thermEqProRampDelayMax != -1 );
			// The TEPEN checkbox depends only on the mode, with no -1 check.
			tepenCheckBox.Enabled = ( pulseDeleteMode == (int)PulseDeleteModes.ThermEqPro );
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit dispose, not from a
			// finalizer. The base form is disposed in both cases.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
