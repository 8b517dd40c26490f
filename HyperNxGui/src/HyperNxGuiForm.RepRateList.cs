#region Using directives

using System;
using System.Drawing;
using BaseGui;
using CommsLibrary;
using DraveLia;
using System.IO.Ports;

#endregion

namespace HyperNxGui
{
	public partial class HyperNxGuiForm : BaseGui.BaseGuiForm 
	{
		private void SetRepRateComboBox()
		{
			if (this.pulseMode == 0)
				this.repRateComboBox.SelectedIndex = 0;
			else
			{
				// The divider is 1-based. A divider past the list end rebuilds the list, and the
				// rebuild also selects it.
				if (this.repRateDivider <= this.repRateComboBox.Items.Count)
					this.repRateComboBox.SelectedIndex = this.repRateDivider-1;
				else
					//we're here because the list of items has fewer elements than needed
					this.FillRepRateComboBox();
			}
		}

		private void FillRepRateComboBox()
		{
			repRateComboBox.Items.Clear();
			if (lastValidMasterRepRate > 0.0)
			{
				/// last time i made it so that you could display up to the dividers number
				/// but this was arbitrary
				/// so now it will divide the master rep rate in to a minimum of 100 parts

                int possibleRates;
				// The list has at least 100 entries, and more when the divider exceeds 100, so the
				// current divider always has an item.
				if (repRateDivider > 100)
					possibleRates = repRateDivider;
				else
					possibleRates = 100;

				for (int i = 1; i <= possibleRates; ++i)
				{
					// Item i-1 shows the master rate divided by i, so a divider d maps to index
					// d-1; e.g. 1000.0 with d=3 gives "333.3".
					double newRepRate = lastValidMasterRepRate/i;
					/// adds a string in the form xxx.x
					repRateComboBox.Items.Add(newRepRate.ToString("F1"));
				}
				if (repRateDivider > 0)
					repRateComboBox.SelectedIndex = repRateDivider - 1;
				// The rate cannot be picked while the external trigger is checked.
				repRateComboBox.Enabled = !externalTriggerCheckBox.Checked;
			}
			else
				/// this happens when the checkrepratevalidity button is not pressed
				repRateComboBox.Enabled = false;
		}

		/// ***For troubleshooting laser codes
		private void testButton_Click(object sender, System.EventArgs e)
		{
			float flashlampMode;
			this.dataLogger.iSerial.GetParam("?RL", out flashlampMode);
			this.dataLogger.SetParam("RL", 75);
		}

		private void snapshotsButton_Click(object sender, System.EventArgs e)
		{
			SnapshotForm snapshotsForm = new SnapshotForm(this);
			snapshotsForm.MdiParent = this.MdiParent;
			snapshotsForm.Icon = this.Icon;
			snapshotsForm.Show();
			this.AddForm(snapshotsForm, FormLocation.Below);
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}

			}
			base.Dispose(disposing);
		}


    }
}
