using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using DraveLia;

namespace BaseGui
{
    /// <summary>
    /// The software upgrade dialog. It lists the software versions the laser reports (?SV, ?HV),
    /// lets the user pick an upgrade package and sends it to the laser's FTP server, then reads
    /// the versions again into the "after upgrade" columns, where a changed version is shown in
    /// red. A product's own upgrade form derives from it and overrides the virtual steps.
    /// </summary>
    /// <remarks>
    /// Columns: 0 module, 1 version, 2 date, 3 hardware; 5, 6 and 7 are the same after the
    /// upgrade (a column offset of 4); column 4 separates the two.
    /// </remarks>
    public partial class ToradexUpgradeForm : Form
    {
        /// <summary>
        /// The window that opened this dialog.
        /// </summary>
        protected BaseGuiForm baseGuiForm;
        protected DataLogger dataLogger;
        /// <summary>
        /// The product the laser reported when the dialog was opened.
        /// </summary>
        protected SqlCeWrapper.Products productID;
        /// <summary>
        /// The product the package must be for: a package file's name must start with it (not
        /// case-sensitive), e.g. "Monaco" accepts "Monaco_1.2.3.zip". Set by the caller; the
        /// (BaseGuiForm) constructor starts it as the name of the product the laser reported.
        /// </summary>
        public string product;
        /// <summary>
        /// True while UpgradeThread runs; the dialog cannot be closed then.
        /// </summary>
        protected bool threadRunning;
        /// <summary>
        /// The row of each module name in versionsListView.
        /// </summary>
        protected Dictionary<string, int> rowDictionary = new Dictionary<string, int>();
        /// <summary>
        /// The upgrade log, SytaZoUpgrade.log in the user's temporary folder. Every status text
        /// is written to it.
        /// </summary>
        protected LogFile locallog;

        /// <summary>
        /// The column offset of the "after upgrade" columns.
        /// </summary>
        private const int afterOffset = 4;
        /// <summary>
        /// The FTP folder on the laser that takes the upgrade package.
        /// </summary>
        private const string serverFolder = "update";

        private string packageFolder;
        private string packageFilename;
        private string server;

        /// <summary>
        /// Creates the controls only: a derived form sets baseGuiForm and dataLogger itself.
        /// </summary>
        public ToradexUpgradeForm(Font font)
        {
            this.Font = font;
            InitializeComponent();
            locallog = new LogFile(Path.Combine(Path.GetTempPath(), "SytaZoUpgrade.log"));
        }

        public ToradexUpgradeForm(BaseGuiForm baseGuiForm)
            : this(baseGuiForm.Font)
        {
            this.baseGuiForm = baseGuiForm;
            dataLogger = baseGuiForm.dataLogger;
            productID = dataLogger.productID;
            product = productID.ToString();
        }

        /// <summary>
        /// Shows the package chosen last time and the versions the laser reports now.
        /// </summary>
        private void ToradexUpgradeForm_Load(object sender, EventArgs e)
        {
            folderTextBox.Text = Registry.GetValue(DataLogger.regKey, "BootloaderFolder", "") as string ?? "";
            filenameTextBox.Text = Registry.GetValue(DataLogger.regKey, "BootloaderFilename", "") as string ?? "";
            if (!ReadSoftwareVersions(0))
            {
                UpdateStatusText("The software versions could not be read");
            }
        }

        private void ToradexUpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (threadRunning)
            {
                e.Cancel = true;
            }
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Open upgrade package";
                dialog.Filter = "Upgrade packages (*.zip)|*.zip|All files (*.*)|*.*";
                dialog.InitialDirectory = folderTextBox.Text;
                dialog.FileName = filenameTextBox.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    folderTextBox.Text = Path.GetDirectoryName(dialog.FileName);
                    filenameTextBox.Text = Path.GetFileName(dialog.FileName);
                }
            }
        }

        private void upgradeButton_Click(object sender, EventArgs e)
        {
            UpgradeSoftware();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds a row for a module, or renames the row it already has.
        /// </summary>
        protected void AddRow(string name)
        {
            int row;
            if (!rowDictionary.TryGetValue(name, out row))
            {
                row = rowDictionary.Count;
                rowDictionary.Add(name, row);
            }
            versionsListView.AddItem(row, name);
        }

        /// <summary>
        /// Writes a version into a module's row. A module that has no row is ignored. In the
        /// "after upgrade" columns a version that differs from the one before is shown in red.
        /// May be called from any thread.
        /// </summary>
        protected void SetVersion(string row, int column, string version)
        {
            int index;
            if (!rowDictionary.TryGetValue(row, out index))
            {
                return;
            }
            if (column > afterOffset && versionsListView.GetSubItem(index, column - afterOffset) != version)
            {
                versionsListView.AddSubItem(index, column, version, Color.White, Color.Red);
            }
            else
            {
                versionsListView.AddSubItem(index, column, version);
            }
        }

        /// <summary>
        /// Reads ?SV (and ?HV, if the laser answers it) into the list. Offset 0 rebuilds the rows
        /// and fills the columns from 1; offset 4 fills the "after upgrade" columns.
        /// </summary>
        /// <returns>false if ?SV was not answered</returns>
        protected virtual bool ReadSoftwareVersions(int columnOffset)
        {
            string softwareVersion;
            if (!dataLogger.iSerial.GetParam("?SV", out softwareVersion))
            {
                return false;
            }
            if (columnOffset == 0)
            {
                versionsListView.ClearItems();
                rowDictionary.Clear();
            }
            ParseSoftwareVersion(softwareVersion, columnOffset + 1);

            string hardwareVersion;
            if (dataLogger.iSerial.GetParam("?HV", out hardwareVersion))
            {
                ParseHardwareVersion(hardwareVersion, columnOffset + 1);
            }
            versionsListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            return true;
        }

        /// <summary>
        /// The answer is a comma-separated list of "module:version", e.g.
        /// "PS:1.510.3,HD:1.510.3,FP:3.12"; each module gets a row named by its key. An answer
        /// without ':' is one version, on the row "Software".
        /// </summary>
        protected virtual void ParseSoftwareVersion(string softwareVersion, int column)
        {
            foreach (string item in softwareVersion.Split(','))
            {
                int colon = item.IndexOf(':');
                string name = colon < 0 ? "Software" : item.Substring(0, colon).Trim();
                string version = item.Substring(colon + 1).Trim();
                if (!rowDictionary.ContainsKey(name))
                {
                    AddRow(name);
                }
                SetVersion(name, column, version);
            }
        }

        /// <summary>
        /// The ?HV answer, "module:revision" pairs like ?SV (e.g. "HD:AE.3"): each revision goes
        /// into the hardware column (column + 2) of the module's row, if it has one.
        /// </summary>
        protected void ParseHardwareVersion(string hardwareVersion, int column)
        {
            foreach (string item in hardwareVersion.Split(','))
            {
                int colon = item.IndexOf(':');
                if (colon > 0)
                {
                    SetVersion(item.Substring(0, colon).Trim(), column + 2, item.Substring(colon + 1).Trim());
                }
            }
        }

        /// <summary>
        /// Release notes are read by a derived form only; the base has none.
        /// </summary>
        /// <returns>true if a version was found in the notes</returns>
        protected virtual bool ParseReleaseNotes(string releaseNotes, int columnOffset)
        {
            return false;
        }

        /// <summary>
        /// The upgrade button. The package's file name must start with product and the laser
        /// must be in 'Idle' or 'Fault' state (?ST); otherwise a message says why and nothing is
        /// sent. Then the controls are disabled, the package's place is kept in the registry for
        /// next time and UpgradeThread sends it.
        /// </summary>
        protected virtual void UpgradeSoftware()
        {
            string filename = filenameTextBox.Text;
            if (!filename.StartsWith(product, StringComparison.OrdinalIgnoreCase))
            {
                Refuse("\"" + filename + "\" is not a " + product + " package: its name must start with \"" + product + "\".");
                return;
            }
            string laserState;
            dataLogger.iSerial.GetParam("?ST", out laserState);
            if (laserState != "Idle" && laserState != "Fault")
            {
                Refuse("Please bring the laser into 'Idle' or 'Fault' state.");
                return;
            }

            openButton.Enabled = false;
            upgradeButton.Enabled = false;
            folderTextBox.Enabled = false;
            filenameTextBox.Enabled = false;
            closeButton.Enabled = false;
            Registry.SetValue(DataLogger.regKey, "BootloaderFolder", folderTextBox.Text);
            Registry.SetValue(DataLogger.regKey, "BootloaderFilename", filename);
            packageFolder = folderTextBox.Text;
            packageFilename = filename;
            server = dataLogger.ipPort.IPAddress;
            progressBar.Value = 0;
            locallog.LogMessage("Upgrade " + product + " software with " + Path.Combine(packageFolder, packageFilename),
                LogFile.LogMessageType.Information);

            threadRunning = true;
            Thread upgradeThread = new Thread(UpgradeThread);
            upgradeThread.Name = "UpgradeThread";
            upgradeThread.Start();
        }

        private void Refuse(string text)
        {
            locallog.LogMessage(text, LogFile.LogMessageType.Warning);
            MessageBox.Show(this, text, "Software Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Runs on a worker: sends the package by FTP to the folder "update" on the laser's
        /// address (port 21), then reads the versions into the "after upgrade" columns.
        /// </summary>
        protected virtual void UpgradeThread()
        {
            bool result = false;
            UpdateStatusText("Sending \"" + packageFilename + "\" to the laser at " + server);
            SetProgress(10);
            DialogResult sent = (DialogResult)Invoke(new Func<DialogResult>(SendPackage));
            if (sent == DialogResult.OK)
            {
                SetProgress(80);
                UpdateStatusText("Reading the software versions");
                result = ReadSoftwareVersions(afterOffset);
                if (!result)
                {
                    UpdateStatusText("The software versions could not be read");
                }
            }
            else
            {
                UpdateStatusText("The package could not be sent to the laser at " + server);
            }
            threadRunning = false;
            ThreadFinished(result);
        }

        /// <summary>
        /// Runs on the window's thread: FtpForm shows the transfer's progress while its own
        /// worker sends the file.
        /// </summary>
        private DialogResult SendPackage()
        {
            using (FtpForm ftpForm = new FtpForm(Font))
            {
                ftpForm.mode = FtpForm.Mode.FTP;
                ftpForm.direction = FtpForm.Direction.Upload;
                ftpForm.server = server;
                ftpForm.serverFolder = serverFolder;
                ftpForm.serverFilename = packageFilename;
                ftpForm.localFolder = packageFolder;
                ftpForm.localFilename = packageFilename;
                // FtpForm's worker closes the dialog through Invoke only once its window exists;
                // a transfer that ended before ShowDialog made the window would dispose it first.
                IntPtr handle = ftpForm.Handle;
                return ftpForm.ShowDialog(this);
            }
        }

        private void SetProgress(int value)
        {
            if (progressBar.InvokeRequired)
            {
                progressBar.BeginInvoke((MethodInvoker)(() => SetProgress(value)));
                return;
            }
            progressBar.Value = value;
        }

        /// <summary>
        /// Shows the text in statusTextBox and writes it to the log. May be called from any
        /// thread.
        /// </summary>
        protected void UpdateStatusText(string text)
        {
            if (statusTextBox.InvokeRequired)
            {
                statusTextBox.BeginInvoke((MethodInvoker)(() => UpdateStatusText(text)));
                return;
            }
            statusTextBox.Text = text;
            locallog.LogMessage(text, LogFile.LogMessageType.Information);
        }

        /// <summary>
        /// The end of an upgrade: the status says "Upgrade complete" (and the bar is full) or
        /// "Upgrade failed: " with the last status, and the controls are enabled again. May be
        /// called from any thread.
        /// </summary>
        protected void ThreadFinished(bool result)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() => ThreadFinished(result)));
                return;
            }
            if (result)
            {
                progressBar.Value = 100;
                UpdateStatusText("Upgrade complete");
            }
            else
            {
                statusTextBox.Text = "Upgrade failed: " + statusTextBox.Text;
                locallog.LogMessage(statusTextBox.Text, LogFile.LogMessageType.Error);
            }
            openButton.Enabled = true;
            upgradeButton.Enabled = true;
            folderTextBox.Enabled = true;
            filenameTextBox.Enabled = true;
            closeButton.Enabled = true;
        }
    }
}
