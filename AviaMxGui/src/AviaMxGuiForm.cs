/*
 * A Windows Forms window built on the inherited AviaNextGuiForm, specialized for one product. The
 * constructor wires the data logger's connection and new-data events. Both handlers re-invoke
 * themselves on the UI thread before touching controls. A connect sets the title to include the
 * serial number, and a disconnect resets the title and clears the form. Two button overrides open
 * an upgrade dialog modally and a crystal map form modelessly, with the map form's numeric ranges
 * set first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using AviaNextGui;
using BaseGui;
using CommsLibrary;
using DaytonaGui;
using DraveLia;
using System.ComponentModel;

namespace AviaMxGui
{
	/// <summary>
	/// Summary description for AviaMxGui.
	/// </summary>
	public class AviaMxGuiForm : AviaNextGuiForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Chains to the parameterless constructor, so the components and logger events are set up
		/// before the MDI parent is assigned.
		/// </summary>
		public AviaMxGuiForm(Form mdiParent) : this()
		{
			MdiParent = mdiParent;
		}

		public AviaMxGuiForm()
		{
			InitializeComponent();

			// The logger may raise these events from a non-UI thread, which is why both handlers
			// check InvokeRequired.
			dataLogger.connectionEvent	+= new DataLogger.ConnectionDelegate( OnConnection );
			dataLogger.newDataEvent		+= new DataLogger.NewDataDelegate( OnNewData );
		}

        private void OnConnection(bool connected, string portName, int baudRate)
        {
            //Callback need to enter context of owner thread
            if (InvokeRequired)
            {
                // Skipping a disposed form avoids calling Invoke on a window handle that no longer
                // exists. Invoke is synchronous, so the logger's thread waits until the UI thread
                // has run the handler.
                if (!IsDisposed)
                {
                    DataLogger.ConnectionDelegate connectionDelegate = new DataLogger.ConnectionDelegate(OnConnection);
                    Invoke(connectionDelegate, new object[] { connected, portName, baudRate });
                }
                // Without this return, the title would be changed from the worker thread as well
                // as from the marshalled call.
                return;
            }

            if (connected)
            {
                Text = "AVIA LX GUI for SN:" + dataLogger.serialNumber;
            }
            else
            {
                Text = "AVIA LX GUI - Not Connected";
                // A disconnect also clears the displayed values, so nothing stale is left showing.
                this.ClearForm();
            }
        }
		/// <summary>
		/// Event handler for data received from serial logger 
		/// </summary>
		/// <param name="paramsList">Log data</param>
		public new void OnNewData(LogDataList paramsList)
		{
			//Callback need to enter context of owner thread
			if (InvokeRequired)
			{
				// Unlike OnConnection there is no explicit return, but the else-if keeps the list
				// from being processed on the calling thread.
				if (!IsDisposed)
				{
				    DataLogger.NewDataDelegate	newDataDelegate = new DataLogger.NewDataDelegate( OnNewData );
				    Invoke( newDataDelegate, new object[] { paramsList } );
                }
			}
			else if (paramsList != null)
			{
				try
				{
					onNewDataRunning = true;

					for (LinkedListNode<LogData> node	= paramsList.First;
						 node	!= null;
						 node = node.Next)
					{
						// && binds tighter than ||, so this reads ((fresh or EXT) and not assumed)
						// or file mode. For example, an older "EXT1" entry that is not assumed
						// passes, and in File mode every entry passes.
						if ((   node.Value.timeStamp	>= paramsList.timeStamp
							 || node.Value.param.StartsWith( "EXT"))
							&& !node.Value.assumedValue
							|| dataLogger.connectionMode == DataLogger.ConnectionModes.File)
						{
							if (node.Value.dataValid)
							{
								switch (node.Value.param)
								{
								case	"K":		break;
								default:		break;
								}
							}
							else
							switch (node.Value.param)
							{
							case	"K":		break;
							default:		break;
							}
						}
					}

					onNewDataRunning = false;
				}
				catch(Exception err)
				{
					// Exceptions are logged through the data logger, not rethrown, so one bad
					// entry does not escape the event callback.
					dataLogger.DebugText( NotificationDetails.Level.ERROR, "AviaNextGuiForm.OnNewData: "+err.ToString());
				}
			}
		}

        protected override void softwareUpgradeButton_Click(object sender, EventArgs e)
        {
            // The dialog is placed 20 pixels right of and below this form's top-left corner and is
            // told which product it is upgrading.
            ToradexUpgradeForm toradexUpgradeForm = new ToradexUpgradeForm(this)
            {
                Icon = this.Icon,

                StartPosition = FormStartPosition.Manual,
                Location = new Point(Left + 20, Top + 20),

                product = "AviaLX"
            };
            // ShowDialog blocks this form until the upgrade dialog closes.
            toradexUpgradeForm.ShowDialog(this);
        }

		protected override void crystalMapButton_Click(object sender, EventArgs e)
		{
			CrystalMapForm2 crystalMapForm = new CrystalMapForm2( this);
			crystalMapForm.Icon = this.Icon;
			crystalMapForm.FormClosed += new FormClosedEventHandler( crystalMapForm_FormClosed);
			crystalMapForm.mapChangedEvent += new CrystalMapForm2.MapChangedDelegate( crystalMapForm_mapChangedEvent);
			
			// All the spin-box limits are configured before Show, so the user never sees the
			// default ranges.
			crystalMapForm.xMaxUpDown.Maximum = 10000;
			crystalMapForm.yMaxUpDown.Maximum = 10000;
					
			crystalMapForm.xMaxUpDown.Increment = 0.1m;
			crystalMapForm.yMaxUpDown.Increment = 0.1m;
			
			crystalMapForm.xMaxUpDown.DecimalPlaces = 1;
			crystalMapForm.yMaxUpDown.DecimalPlaces = 1;
				
			crystalMapForm.xMinUpDown.Maximum = 10000;
			crystalMapForm.yMinUpDown.Maximum = 10000;
			
			crystalMapForm.xMinUpDown.Increment = 0.1m;
			crystalMapForm.yMinUpDown.Increment = 0.1m;
			
			crystalMapForm.xMinUpDown.DecimalPlaces = 1;
			crystalMapForm.yMinUpDown.DecimalPlaces = 1;
			
			crystalMapForm.xSpacingUpDown.Maximum = 5000;
			crystalMapForm.ySpacingUpDown.Maximum = 5000;

			crystalMapForm.xSpacingUpDown.Increment = 0.1m;
			crystalMapForm.ySpacingUpDown.Increment = 0.1m;
			
			crystalMapForm.xSpacingUpDown.DecimalPlaces = 1;
			crystalMapForm.ySpacingUpDown.DecimalPlaces = 1;

            crystalMapForm.spotHourCommand = "SPH";

            crystalMapForm.orderByColumn = true;
            crystalMapForm.micronsPerStep = 1f;
            crystalMapForm.readSpotPulseCount = true;

			crystalMapForm.Show();
			AddForm( crystalMapForm);

			// Disabling the button after opening stops it from creating a second map form.
			crystalMapButton.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated overrides of the inherited layout: the diode 2 controls are hidden
        /// and tooltips are added to the toolbar buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processorLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerSoftInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerHardInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // diode2GroupBox
            // 
            this.diode2GroupBox.Visible = false;
            // 
            // diode12CurrentGraphButton
            // 
            this.toolTip.SetToolTip(this.diode12CurrentGraphButton, "Display current for diodes 1 & 2");
            this.diode12CurrentGraphButton.Visible = false;
            // 
            // diode12CurrentGraphLabel
            // 
            this.diode12CurrentGraphLabel.Visible = false;
            // 
            // groupBox29
            // 
            this.groupBox29.Text = "Diode";
            // 
            // graphButton
            // 
            this.toolTip.SetToolTip(this.graphButton, "Draw graph");
            // 
            // tileFormsButton
            // 
            this.toolTip.SetToolTip(this.tileFormsButton, "Tile the windows");
            // 
            // settingsButton
            // 
            this.toolTip.SetToolTip(this.settingsButton, "Adjust settings");
            // 
            // scriptButton
            // 
            this.toolTip.SetToolTip(this.scriptButton, "Open script tool");
            // 
            // excelExportButton
            // 
            this.toolTip.SetToolTip(this.excelExportButton, "Export data to a file");
            // 
            // commandPromptButton
            // 
            this.toolTip.SetToolTip(this.commandPromptButton, "Open command window");
            // 
            // AviaMxGuiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 488);
            this.Name = "AviaMxGuiForm";
            this.Text = "AVIA LX GUI";
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processorLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerSoftInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerHardInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).EndInit();
            this.ResumeLayout(false);

        }
	}

}
