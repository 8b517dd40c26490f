using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// The laser's configuration: the settings it keeps in flash, which ?CFG lists one
    /// "NAME=value" a line. They are shown as name/value rows and the values can be edited;
    /// Apply sends "NAME=value" for each changed row and then CFG, which has the laser store its
    /// settings in flash (as the pulse editor does), and reads the list again. The settings the
    /// laser refuses are reported.
    /// </summary>
    public partial class ConfigurationToolForm : Form
    {
        private DataLogger dataLogger;

        public ConfigurationToolForm(BaseGuiForm baseGuiForm)
        {
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
        }

        private void ConfigurationToolForm_Load(object sender, EventArgs e)
        {
            ReadSettings();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            ReadSettings();
        }

        /// <summary>
        /// Lists the laser's settings; each row keeps the value read in its Tag. A laser without
        /// the list answers with an error, which is shown instead.
        /// </summary>
        private void ReadSettings()
        {
            settingsGridView.Rows.Clear();
            string reply;
            if (!dataLogger.Transaction("?CFG", out reply) || reply.StartsWith("Error", StringComparison.OrdinalIgnoreCase))
            {
                statusLabel.Text = "The laser gave no configuration: " + reply;
                return;
            }
            foreach (string line in reply.Split('\n'))
            {
                int equals = line.IndexOf('=');
                if (equals <= 0)
                    continue;
                string value = line.Substring(equals + 1).Trim();
                int row = settingsGridView.Rows.Add(line.Substring(0, equals).Trim(), value);
                settingsGridView.Rows[row].Tag = value;
            }
            statusLabel.Text = settingsGridView.Rows.Count + " settings";
        }

        /// <summary>
        /// Sends the changed settings, then CFG when the laser took any of them.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            settingsGridView.EndEdit();
            List<string> refusals = new List<string>();
            int written = 0;
            foreach (DataGridViewRow row in settingsGridView.Rows)
            {
                string value = Convert.ToString(row.Cells[1].Value).Trim();
                if (value == (string)row.Tag)
                    continue;
                string command = row.Cells[0].Value + "=" + value;
                string reply;
                if (dataLogger.Transaction(command, out reply) && reply == "")
                    written++;
                else
                    refusals.Add(command + ": " + reply);
            }
            if (written > 0)
            {
                string reply;
                if (!dataLogger.Transaction("CFG", out reply) || reply != "")
                    refusals.Add("CFG: " + reply);
            }
            ReadSettings();
            statusLabel.Text = "Wrote " + written + " settings";
            if (refusals.Count > 0)
                MessageBox.Show(this, "The laser refused these settings:\r\n\r\n" + string.Join("\r\n", refusals.ToArray()), "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
