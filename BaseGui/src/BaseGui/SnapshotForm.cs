using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// Snapshots of the laser's settings. A snapshot holds the set points the data logger last
    /// read (the values of dataLogger.paramsList), one "COMMAND=value" line each, in a text file
    /// named "serial_yyyyMMdd_HHmmss.txt" in the user's application data folder
    /// (SytaZo\Snapshots). The window lists this laser's snapshots, newest first, shows the
    /// chosen one and restores it by sending each setting through dataLogger.SetParam; the
    /// settings the laser refuses are reported.
    /// </summary>
    public partial class SnapshotForm : Form
    {
        /// <summary>
        /// The settings a snapshot keeps: the set command, then the polled parameters that hold
        /// its set value, the first one polled for this laser winning (none: the command itself).
        /// They are the set points the product windows send with SetParam.
        /// </summary>
        private static readonly string[][] setPoints =
        {
            new string[] { "C", "SC", "CPT", "C" }, new string[] { "CPT", "SCPT" }, new string[] { "C2" },
            new string[] { "D1C", "D1SC" }, new string[] { "D2C", "D2SC" }, new string[] { "D3C", "D3SC" },
            new string[] { "D1RC" }, new string[] { "D2RC" }, new string[] { "D3RC" },
            new string[] { "DSC", "DSSC" }, new string[] { "DSRC" },
            new string[] { "SHGT", "SHGST" }, new string[] { "THGT", "THGST" }, new string[] { "FHGT", "FHGST" },
            new string[] { "D1T", "D1ST" }, new string[] { "D2T", "D2ST" }, new string[] { "D3T", "D3ST" }, new string[] { "D4T", "D4ST" },
            new string[] { "DST", "DSST" }, new string[] { "CHT", "CHST" }, new string[] { "BST" },
            new string[] { "STRT", "STRST" }, new string[] { "STR2T", "STR2ST" },
            new string[] { "CFBGT", "CFBGST" }, new string[] { "FBG1T", "FBG1ST" },
            new string[] { "RR" }, new string[] { "PW", "PWS" }, new string[] { "BP" }, new string[] { "RRD" },
            new string[] { "TM" }, new string[] { "PM" }, new string[] { "PD" }, new string[] { "BSP" },
            new string[] { "RL" }, new string[] { "RS" }, new string[] { "RTO" }, new string[] { "RFAT" }, new string[] { "PEP" },
            new string[] { "PDIT" }, new string[] { "PDDT" }, new string[] { "TOMIN" }, new string[] { "TOMAX" },
            new string[] { "THT" }, new string[] { "THMT" }, new string[] { "DTO" }, new string[] { "TEPIOFF" }, new string[] { "TEPIRD" },
            new string[] { "PD1GAIN" }, new string[] { "PD2GAIN" }, new string[] { "PD3GAIN" }, new string[] { "PD4GAIN" }, new string[] { "PD5GAIN" },
            new string[] { "PD1LVL" }, new string[] { "PD2LVL" }, new string[] { "PD3LVL" }, new string[] { "PD4LVL" }, new string[] { "PD5LVL" },
        };

        private DataLogger dataLogger;
        private string folder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SytaZo"), "Snapshots");

        public SnapshotForm(BaseGuiForm baseGuiForm)
        {
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
            Text = "Setting Snapshots for SN:" + dataLogger.serialNumber;
            ListSnapshots();
        }

        /// <summary>
        /// Lists this laser's snapshot files, newest first.
        /// </summary>
        private void ListSnapshots()
        {
            snapshotListBox.Items.Clear();
            if (!Directory.Exists(folder))
                return;
            string[] files = Directory.GetFiles(folder, dataLogger.serialNumber + "_*.txt");
            Array.Sort(files);
            Array.Reverse(files);
            foreach (string file in files)
                snapshotListBox.Items.Add(Path.GetFileNameWithoutExtension(file));
        }

        private string SelectedFile()
        {
            return Path.Combine(folder, snapshotListBox.SelectedItem + ".txt");
        }

        /// <summary>
        /// Saves the set points the logger has read from this laser and lists the new snapshot.
        /// </summary>
        private void takeButton_Click(object sender, EventArgs e)
        {
            List<string> lines = new List<string>();
            foreach (string[] setPoint in setPoints)
            {
                for (int i = setPoint.Length > 1 ? 1 : 0; i < setPoint.Length; i++)
                {
                    LogData data = dataLogger.GetLatestData(setPoint[i]);
                    if (data != null && data.dataValid)
                    {
                        lines.Add(setPoint[0] + "=" + data.data.ToString("R", CultureInfo.InvariantCulture));
                        break;
                    }
                }
            }
            if (lines.Count == 0)
            {
                MessageBox.Show(this, "No settings have been read from the laser yet", "Setting Snapshots", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Directory.CreateDirectory(folder);
            string name = dataLogger.serialNumber + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            File.WriteAllLines(Path.Combine(folder, name + ".txt"), lines.ToArray());
            ListSnapshots();
            snapshotListBox.SelectedItem = name;
            statusLabel.Text = "Took a snapshot of " + lines.Count + " settings";
        }

        /// <summary>
        /// Shows the chosen snapshot's settings.
        /// </summary>
        private void snapshotListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingListView.Items.Clear();
            restoreButton.Enabled = snapshotListBox.SelectedItem != null;
            if (snapshotListBox.SelectedItem == null)
                return;
            foreach (string line in File.ReadAllLines(SelectedFile()))
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                    settingListView.Items.Add(new ListViewItem(new string[] { line.Substring(0, equals), line.Substring(equals + 1) }));
            }
        }

        /// <summary>
        /// Sends every setting of the chosen snapshot; the refusals are listed in one message.
        /// </summary>
        private void restoreButton_Click(object sender, EventArgs e)
        {
            List<string> refusals = new List<string>();
            int restored = 0;
            foreach (ListViewItem item in settingListView.Items)
            {
                float value;
                string reply;
                if (!float.TryParse(item.SubItems[1].Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    refusals.Add(item.Text + ": \"" + item.SubItems[1].Text + "\" is not a number");
                else if (dataLogger.SetParam(item.Text, value, out reply))
                    restored++;
                else
                    refusals.Add(item.Text + ": " + reply);
            }
            statusLabel.Text = "Restored " + restored + " of " + settingListView.Items.Count + " settings";
            if (refusals.Count > 0)
                MessageBox.Show(this, "The laser refused these settings:\r\n\r\n" + string.Join("\r\n", refusals.ToArray()), "Setting Snapshots", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
