using System;
using System.Threading;
using System.Windows.Forms;
using BaseGui;
using DraveLia;

namespace DaytonaGui
{
    /// <summary>
    /// Software upgrade of the laser. The chosen S-record file is sent over the laser link to the
    /// board's bootloader by DraveLia.FreescaleBootloader, on a worker thread: the bootloader is
    /// started (BOOT=LOADER, EX=1), the records are sent, the flash checksum is compared (CHK),
    /// the new software is started (RUN) and waited for until it answers ?SV. The installed
    /// versions (?SV) are shown when the dialog opens and read again when the upload ends.
    /// </summary>
    public partial class DaytonaUpgradeForm : Form
    {
        private DataLogger dataLogger;
        private FreescaleBootloader bootloader;
        /// <summary>
        /// True while the upload runs; the dialog cannot be closed then.
        /// </summary>
        private bool threadRunning = false;

        private delegate void UpgradeDoneDelegate(bool success);

        /// <summary>
        /// Constructor
        /// </summary>
        public DaytonaUpgradeForm(DaytonaGuiForm daytonaGuiForm)
        {
            this.Font = daytonaGuiForm.Font;
            InitializeComponent();
            dataLogger = daytonaGuiForm.dataLogger;
            ReadVersions();
        }

        /// <summary>
        /// Shows the ?SV reply, e.g. "PS:3.01.12,HD:3.01.12,FP:4.39,DL:1.86".
        /// </summary>
        private void ReadVersions()
        {
            string versions;
            if (dataLogger.iSerial.GetParam("?SV", out versions))
            {
                versionsTextBox.Text = versions;
            }
            else
            {
                versionsTextBox.Text = "Could not be read";
            }
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "S-record files (*.s37;*.srec;*.mot)|*.s37;*.srec;*.mot|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                filenameTextBox.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Starts the upload when a file is chosen, the laser is off (?L answers 0, the Laser Off
        /// state) and the file holds only valid S0/S3/S7 records (the bootloader reports a missing
        /// or bad file itself).
        /// </summary>
        private void upgradeButton_Click(object sender, EventArgs e)
        {
            int state;

            if (filenameTextBox.Text == "")
            {
                MessageBox.Show(this, "Please choose an S-record file", "Software Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!dataLogger.iSerial.GetParam("?L", out state) || state != 0)
            {
                MessageBox.Show(this, "Please turn the laser off (Laser Off state) before upgrading the software", "Software Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                bootloader = new FreescaleBootloader(this, dataLogger.iSerial);
                bootloader.filename = filenameTextBox.Text;
                bootloader.statusEvent += new FreescaleBootloader.StatusDelegate(OnStatus);
                bootloader.progressEvent += new FreescaleBootloader.ProgressDelegate(OnProgress);
                if (bootloader.CountSrecords())
                {
                    threadRunning = true;
                    upgradeButton.Enabled = false;
                    browseButton.Enabled = false;
                    closeButton.Enabled = false;
                    statusTextBox.Clear();
                    progressBar.Value = 0;
                    Thread upgradeThread = new Thread(new ThreadStart(UpgradeThread));
                    upgradeThread.IsBackground = true;
                    upgradeThread.Start();
                }
            }
        }

        private void UpgradeThread()
        {
            bool success = bootloader.DownloadFile();
            UpgradeDone(success);
        }

        /// <summary>
        /// Raised by the bootloader on the worker thread; each status is added as a line.
        /// </summary>
        private void OnStatus(string status)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    BeginInvoke(new FreescaleBootloader.StatusDelegate(OnStatus), new object[] { status });
                }
            }
            else
            {
                statusTextBox.AppendText(status + "\r\n");
            }
        }

        /// <summary>
        /// Raised by the bootloader on the worker thread with the records sent so far.
        /// </summary>
        private void OnProgress(int progress, int total)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    BeginInvoke(new FreescaleBootloader.ProgressDelegate(OnProgress), new object[] { progress, total });
                }
            }
            else
            {
                progressBar.Maximum = total;
                progressBar.Value = Math.Min(progress, total);
            }
        }

        private void UpgradeDone(bool success)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    BeginInvoke(new UpgradeDoneDelegate(UpgradeDone), new object[] { success });
                }
            }
            else
            {
                threadRunning = false;
                if (success)
                {
                    progressBar.Value = progressBar.Maximum;
                    statusTextBox.AppendText("Upgrade complete\r\n");
                }
                else
                {
                    statusTextBox.AppendText("Upgrade failed\r\n");
                }
                ReadVersions();
                upgradeButton.Enabled = true;
                browseButton.Enabled = true;
                closeButton.Enabled = true;
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DaytonaUpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (threadRunning)
            {
                MessageBox.Show(this, "Please wait for the upgrade to finish", "Software Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
    }
}
