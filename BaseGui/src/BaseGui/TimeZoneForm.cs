using System;
using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// Reads and sets the laser's time zone, which the laser keeps as its offset from UTC in
    /// hours (?TZ, TZ=; e.g. "-5" or "5.5"). The zones offered are this computer's; the one
    /// chosen is sent as its standard (not daylight-saving) offset. The dialog opens on the
    /// laser's zone (this computer's own zone when that has the laser's offset) and closes with
    /// OK once the laser has taken the new one.
    /// </summary>
    public partial class TimeZoneForm : Form
    {
        private DataLogger dataLogger;

        public TimeZoneForm(BaseGuiForm baseGuiForm)
        {
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;

            foreach (TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones())
                zoneComboBox.Items.Add(zone);
            TimeSpan offset = TimeZoneInfo.Local.BaseUtcOffset;
            float hours;
            if (dataLogger.iSerial.GetParam("?TZ", out hours))
            {
                offset = TimeSpan.FromHours(hours);
                laserZoneLabel.Text = "The laser's time zone: UTC" + (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm");
            }
            else
                laserZoneLabel.Text = "The laser did not give its time zone";
            // The first zone with the laser's offset, this computer's own zone if it has it.
            foreach (TimeZoneInfo zone in zoneComboBox.Items)
            {
                if (zone.BaseUtcOffset == offset && (zoneComboBox.SelectedItem == null || zone.Id == TimeZoneInfo.Local.Id))
                    zoneComboBox.SelectedItem = zone;
            }
        }

        /// <summary>
        /// Sends the chosen zone's offset; a refusal is shown and the dialog stays open.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            TimeZoneInfo zone = zoneComboBox.SelectedItem as TimeZoneInfo;
            if (zone == null)
            {
                MessageBox.Show(this, "Please select a time zone", "Laser Time Zone", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string reply;
            if (dataLogger.SetParam("TZ", (float)zone.BaseUtcOffset.TotalHours, "0.##", out reply))
                DialogResult = DialogResult.OK;
            else
                MessageBox.Show(this, "Failed to set the laser's time zone\r\n\r\nThe laser replied with:\r\n\r\n" + reply, "Laser Time Zone", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
