using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CommsLibrary;
using DraveLia;

namespace BaseGui
{
    /// <summary>
    /// The window every product GUI derives from. It owns the data logger and the shared controls
    /// (connection, key switch, shutter and faults, the tool buttons, the details list, the prompt
    /// terminal and the about tab), keeps them up to date from the logger's events, and keeps the
    /// tool windows that were opened from it for Tile.
    /// </summary>
    public partial class BaseGuiForm : Form
    {
        public enum FormLocation
        {
            SmartPlace = 0,
            Right,
            Below,
            Center,
            Tile,
            Terminal,
            RightPersistent
        }

        public delegate void AccessLevelChangeDelegate(AccessLevel accessLevel);
        public event AccessLevelChangeDelegate accessLevelChangeEvent;

        public DataLogger dataLogger;
        /// <summary>
        /// Set when the window asks the start to build a window again (a new product was found).
        /// </summary>
        public bool restartGui;
        /// <summary>
        /// A program for the start to run once this window has closed (an updater); "" for none.
        /// </summary>
        public string executeOnExit = "";
        /// <summary>
        /// Connect to the laser as soon as the window is shown.
        /// </summary>
        public bool autoConnect;
        /// <summary>
        /// Graphs show the data logged from this time on ("Clear graphs" sets it to now).
        /// </summary>
        public DateTime ViewDataFrom { get; set; }
        public Image lockedImage;
        public Image unlockedImage;

        protected bool onNewDataRunning;
        protected DateTime lastDataDisplayed;
        /// <summary>
        /// One row of the details list for each parameter, by parameter name.
        /// </summary>
        protected Dictionary<string, ListViewItem> detailsListRows = new Dictionary<string, ListViewItem>();
        protected List<TerminalForm> terminalForms = new List<TerminalForm>();
        protected int shutdownTimerCount;
        /// <summary>
        /// The folder the program runs from.
        /// </summary>
        protected string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        protected bool shutterInstalled;
        protected string shutterOpenText = "Open";
        protected string shutterClosedText = "Closed";
        protected string shutterDisabledText = "No shutter";

        AccessLevel _accessLevel = AccessLevel.Customer;
        List<Form> addedForms = new List<Form>();
        bool shutterOpen;
        bool closingDone;
        bool closeMdiParent;

        public BaseGuiForm()
        {
            dataLogger = new DataLogger();
            InitializeComponent();
            unlockedImage = lockoutButton.Image;
            lockedImage = (Image)unlockedImage.Clone();
            versionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            copyrightLabel.Text = "Copyright \u00a9 " + DateTime.Now.Year;
            dataLogger.connectionEvent += new DataLogger.ConnectionDelegate(OnBaseConnection);
            dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnBaseNewData);
            Load += new EventHandler(BaseGuiForm_Load);
            Shown += new EventHandler(BaseGuiForm_Shown);
            oneSecondTimer.Start();
        }

        public BaseGuiForm(Form mdiParent)
            : this()
        {
            MdiParent = mdiParent;
        }

        /// <summary>
        /// Raises accessLevelChangeEvent when the level changes.
        /// </summary>
        public AccessLevel accessLevel
        {
            get { return _accessLevel; }
            set
            {
                if (value == _accessLevel)
                    return;
                _accessLevel = value;
                lockoutButton.Image = value > AccessLevel.Customer ? unlockedImage : lockedImage;
                if (accessLevelChangeEvent != null)
                    accessLevelChangeEvent(value);
            }
        }

        /// <summary>
        /// Closes the window from any thread.
        /// </summary>
        public new void Close()
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new MethodInvoker(Close));
            }
            else
            {
                base.Close();
            }
        }

        #region Layout

        void BaseGuiForm_Load(object sender, EventArgs e)
        {
            // A derived designer places the shared controls; a window without one gets this plain
            // layout.
            if (connectionButton.Parent == null)
                PlainLayout();
            lockoutButton.Image = accessLevel > AccessLevel.Customer ? unlockedImage : lockedImage;
            ClearForm();
        }

        void BaseGuiForm_Shown(object sender, EventArgs e)
        {
            if (autoConnect)
                Connect();
        }

        static GroupBox Group(string text, int y, params Control[] controls)
        {
            GroupBox group = new GroupBox();
            group.Text = text;
            group.SetBounds(6, y, 354, 56);
            group.Controls.AddRange(controls);
            return group;
        }

        void PlainLayout()
        {
            SuspendLayout();
            connectionLed.Location = keySwitchLed.Location = shutterLed.Location = faultsLed.Location = new Point(6, 19);
            connectionText1.Location = new Point(42, 19);
            connectionText2.Location = new Point(42, 36);
            keySwitchText.Location = shutterText.Location = new Point(42, 28);
            faultsText.Location = new Point(45, 19);
            connectionButton.Location = new Point(272, 23);
            shutterButton.Location = new Point(272, 23);
            externalPowerText.Location = new Point(6, 250);

            TabControl tabs = new TabControl();
            tabs.SetBounds(0, 0, ClientSize.Width, 475);
            tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            TabPage statusPage = new TabPage("Status");
            statusPage.Controls.Add(Group("Connection to Laser", 6, connectionButton, connectionText1, connectionText2, connectionLed));
            statusPage.Controls.Add(Group("Key Switch", 68, keySwitchText, keySwitchLed));
            statusPage.Controls.Add(Group("Shutter", 130, shutterButton, shutterText, shutterLed));
            GroupBox faults = Group("Faults", 192, faultsText, faultsLed);
            faults.Height = 56;
            statusPage.Controls.Add(faults);
            statusPage.Controls.Add(externalPowerText);

            TabPage detailsPage = new TabPage("Details");
            // The page takes its size in the tab control first, so that the box and the list lie
            // inside it and their anchors keep them there.
            detailsPage.Size = tabs.DisplayRectangle.Size;
            detailsSearchTextBox.Location = new Point(detailsPage.Width - detailsSearchTextBox.Width - 3, 3);
            detailsSearchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            detailsListView.SetBounds(3, 29, detailsPage.Width - 6, detailsPage.Height - 32);
            detailsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            detailsPage.Controls.Add(detailsSearchTextBox);
            detailsPage.Controls.Add(detailsListView);

            TabPage promptPage = new TabPage("Prompt");
            terminalTextBox.Dock = DockStyle.Fill;
            promptPage.Controls.Add(terminalTextBox);

            TabPage aboutPage = new TabPage("About");
            aboutTabPictureBox.Location = new Point(3, 3);
            versionLabel.Location = new Point(191, 49);
            copyrightLabel.Location = new Point(191, 69);
            webPageButton.Location = new Point(3, 208);
            emailAuthorButton.Location = new Point(186, 208);
            guiManualButton.Location = new Point(3, 264);
            laserManualButton.Location = new Point(186, 264);
            blogButton.Location = new Point(3, 320);
            aboutPage.Controls.AddRange(new Control[] { aboutTabPictureBox, versionLabel, copyrightLabel, webPageButton,
                emailAuthorButton, guiManualButton, laserManualButton, blogButton });

            tabs.TabPages.AddRange(new TabPage[] { statusPage, detailsPage, promptPage, aboutPage });
            Controls.Add(tabs);
            graphButton.Click += new EventHandler(baseGraphButton_Click);

            ResumeLayout();
        }

        #endregion

        #region Connection

        /// <summary>
        /// Connects the data logger; its connectionEvent updates the window.
        /// </summary>
        protected void Connect()
        {
            connectionText1.Text = "Trying to connect";
            connectionText1.Refresh();
            UseWaitCursor = true;
            dataLogger.Connect();
            UseWaitCursor = false;
        }

        void connectionButton_Click(object sender, EventArgs e)
        {
            if (dataLogger.runLogThread)
                dataLogger.Disconnect();
            else
                Connect();
        }

        void OnBaseConnection(bool connected, string portName, int baud)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new DataLogger.ConnectionDelegate(OnBaseConnection), connected, portName, baud);
                return;
            }
            if (connected)
            {
                connectionLed.State = Led.LedState.Green;
                connectionText1.Text = "Connected to " + dataLogger.productDescription + " SN:" + dataLogger.serialNumber;
                connectionButton.Text = "Disconnect";
                terminalTextBox.Connect(dataLogger.iSerial);
                int installed;
                // A laser that does not know ?SSI is taken to have a shutter.
                shutterInstalled = !(dataLogger.iSerial.GetParam("?SSI", out installed) && installed == 0);
                ShowShutter();
            }
            else
            {
                connectionButton.Text = "Connect";
                ClearForm();
                connectionText1.Text = "Not connected";
            }
        }

        #endregion

        #region Data

        void OnBaseNewData(LogDataList paramsList)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new DataLogger.NewDataDelegate(OnBaseNewData), paramsList);
                return;
            }
            for (LinkedListNode<LogData> node = paramsList.First; node != null; node = node.Next)
            {
                LogData data = node.Value;
                // Only values read in this round are shown.
                if (data.timeStamp < paramsList.timeStamp || data.assumedValue)
                    continue;
                ShowDetail(data);
                switch (data.param)
                {
                    case "F":
                        string faults = ParseFaultCodes(data.text);
                        faultsText.Text = faults;
                        faultsLed.State = faults == "SYSTEM OK" ? Led.LedState.Green : Led.LedState.Red;
                        break;
                    case "K":
                        if (data.dataValid)
                        {
                            keySwitchLed.State = data.data != 0 ? Led.LedState.Green : Led.LedState.Off;
                            keySwitchText.Text = data.data != 0 ? "Key On" : "Key Off";
                        }
                        break;
                    case "S":
                        if (data.dataValid)
                        {
                            shutterOpen = data.data != 0;
                            ShowShutter();
                        }
                        break;
                }
            }
        }

        void ShowDetail(LogData data)
        {
            ListViewItem row;
            if (!detailsListRows.TryGetValue(data.param, out row))
            {
                row = new ListViewItem(new string[] { data.param, data.description, "" });
                detailsListRows[data.param] = row;
                if (Matches(row, detailsSearchTextBox.Text))
                    detailsListView.Items.Add(row);
            }
            else if (row.ListView == null && Matches(row, detailsSearchTextBox.Text) && detailsListView.Items.Count < detailsListRows.Count)
            {
                detailsListView.Items.Add(row);
            }
            string value = data.text ?? "";
            if (row.SubItems[2].Text != value)
                row.SubItems[2].Text = value;
        }

        static bool Matches(ListViewItem row, string search)
        {
            return search == "" || row.SubItems[0].Text.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0
                || (row.SubItems[1].Text ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        void detailsSearchTextBox_TextChanged(object sender, EventArgs e)
        {
            detailsListView.BeginUpdate();
            detailsListView.Items.Clear();
            foreach (ListViewItem row in detailsListRows.Values)
                if (Matches(row, detailsSearchTextBox.Text))
                    detailsListView.Items.Add(row);
            detailsListView.EndUpdate();
        }

        /// <summary>
        /// The text shown for the laser's ?F answer. The GUIs that know their fault codes override
        /// it; here "0" and "SYSTEM OK" mean no fault and anything else is shown as it came.
        /// </summary>
        protected virtual string ParseFaultCodes(string faultString)
        {
            if (faultString == null)
                return "";
            if (faultString == "0" || faultString == "SYSTEM OK")
                return "SYSTEM OK";
            return faultString;
        }

        /// <summary>
        /// Puts the shared controls back to their disconnected state.
        /// </summary>
        protected virtual void ClearForm()
        {
            connectionLed.State = Led.LedState.Off;
            keySwitchLed.State = Led.LedState.Off;
            keySwitchText.Text = "";
            faultsLed.State = Led.LedState.Off;
            faultsText.Text = "";
            shutterLed.State = Led.LedState.Off;
            shutterText.Text = "";
            shutterButton.Enabled = false;
            shutterOpen = false;
            externalPowerText.Text = "";
            detailsListView.Items.Clear();
            detailsListRows.Clear();
        }

        /// <summary>
        /// A warning for the window to show (under the connection text); "" for none.
        /// </summary>
        protected virtual string GuiWarningText()
        {
            return "";
        }

        protected virtual void oneSecondTimer_Tick(object sender, EventArgs e)
        {
            connectionText2.Text = GuiWarningText();
        }

        #endregion

        #region Shutter

        void ShowShutter()
        {
            bool connected = dataLogger.runLogThread;
            shutterButton.Enabled = connected && shutterInstalled;
            if (!shutterInstalled)
            {
                shutterLed.State = Led.LedState.Off;
                shutterText.Text = connected ? shutterDisabledText : "";
                return;
            }
            shutterLed.State = shutterOpen ? Led.LedState.Yellow : Led.LedState.Off;
            shutterText.Text = shutterOpen ? shutterOpenText : shutterClosedText;
            shutterButton.Text = shutterOpen ? "Close" : "Open";
        }

        void shutterButton_Click(object sender, EventArgs e)
        {
            string reply;
            int wanted = shutterOpen ? 0 : 1;
            if (dataLogger.SetParam("S", wanted, out reply))
            {
                int state;
                if (dataLogger.iSerial.GetParam("?S", out state))
                    shutterOpen = state != 0;
                ShowShutter();
            }
            else
            {
                MessageBox.Show(this, "Could not change the shutter.\r\nThe reply from the laser was:\r\n" + reply, "Shutter", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Access

        /// <summary>
        /// Locks (back to the customer level) or asks to unlock. Unlocking never gives more than
        /// the sign-in service, or the laser's ?ACCESS together with the intranet rule, grants.
        /// </summary>
        void lockoutButton_Click(object sender, EventArgs e)
        {
            if (accessLevel > AccessLevel.Customer)
            {
                accessLevel = AccessLevel.Customer;
                return;
            }
            LdapAccess ldap = new LdapAccess();
            int access;
            if (ldap.Authorized(LdapAccess.Level.Admin))
                accessLevel = AccessLevel.Engineering;
            else if (ldap.Authorized(LdapAccess.Level.Service))
                accessLevel = AccessLevel.Service;
            else if (dataLogger.runLogThread && dataLogger.iSerial.GetParam("?ACCESS", out access) && access > 0 && DataLogger.connectedToIntranet)
                accessLevel = AccessLevel.Service;
            else
                MessageBox.Show(this, "You are not authorized to unlock this window.", "Unlock", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Tool windows

        /// <summary>
        /// Places a tool window next to this one (inside the MDI parent when it has one) and keeps
        /// it for Tile until it closes.
        /// </summary>
        protected void AddForm(Form form, FormLocation location = FormLocation.SmartPlace)
        {
            Rectangle me = Bounds;
            Point where;
            switch (location)
            {
                case FormLocation.Below:
                    where = new Point(me.Left, me.Bottom);
                    break;
                case FormLocation.Center:
                    where = new Point(me.Left + (me.Width - form.Width) / 2, me.Top + (me.Height - form.Height) / 2);
                    break;
                case FormLocation.Terminal:
                    where = new Point(me.Right + 20 * terminalForms.Count, me.Top + 20 * terminalForms.Count);
                    break;
                case FormLocation.Tile:
                    where = form.Location;
                    break;
                default:
                    // Right, RightPersistent and SmartPlace: beside this window, each new one a
                    // little lower.
                    where = new Point(me.Right, me.Top + 20 * (addedForms.Count % 10));
                    break;
            }
            if (form.MdiParent == null && MdiParent == null)
            {
                form.StartPosition = FormStartPosition.Manual;
                Rectangle screen = Screen.FromControl(this).WorkingArea;
                where.X = Math.Max(screen.Left, Math.Min(where.X, screen.Right - form.Width));
                where.Y = Math.Max(screen.Top, Math.Min(where.Y, screen.Bottom - form.Height));
            }
            form.Location = where;
            addedForms.Add(form);
            form.FormClosed += delegate { addedForms.Remove(form); };
        }

        /// <summary>
        /// Lays this window and the kept tool windows side by side, in rows, over the screen (or
        /// the MDI parent's client area).
        /// </summary>
        void tileFormsButton_Click(object sender, EventArgs e)
        {
            List<Form> forms = new List<Form>();
            forms.Add(this);
            foreach (Form form in addedForms)
                if (!form.IsDisposed && form.Visible)
                    forms.Add(form);
            Rectangle area = MdiParent != null ? MdiParent.ClientRectangle : Screen.FromControl(this).WorkingArea;
            int columns = (int)Math.Ceiling(Math.Sqrt(forms.Count));
            int rows = (forms.Count + columns - 1) / columns;
            int width = area.Width / columns;
            int height = area.Height / rows;
            for (int i = 0; i < forms.Count; i++)
            {
                forms[i].WindowState = FormWindowState.Normal;
                forms[i].SetBounds(area.Left + (i % columns) * width, area.Top + (i / columns) * height, width, height);
            }
        }

        /// <summary>
        /// Graph in the windows that have no graph handler of their own: on the Details tab it
        /// opens on the selected row's parameter, on any other tab with no parameter chosen.
        /// </summary>
        protected void baseGraphButton_Click(object sender, EventArgs e)
        {
            TabPage details = detailsListView.Parent as TabPage;
            TabControl tabs = details != null ? details.Parent as TabControl : null;
            bool onDetails = tabs != null && tabs.SelectedTab == details;
            if (onDetails && detailsListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Please select an item and then press the graph button", "Show Graph", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            TimeGraphForm graph = new TimeGraphForm(this);
            graph.MdiParent = MdiParent;
            graph.Icon = Icon;
            if (onDetails)
                graph.SelectParam(detailsListView.SelectedItems[0].SubItems[0].Text);
            graph.Show();
            AddForm(graph, FormLocation.Right);
        }

        void excelExportButton_Click(object sender, EventArgs e)
        {
            ExportForm form = new ExportForm(this);
            form.MdiParent = MdiParent;
            form.Show();
            AddForm(form, FormLocation.Center);
        }

        void scriptButton_Click(object sender, EventArgs e)
        {
            ScriptForm form = new ScriptForm(this);
            form.MdiParent = MdiParent;
            form.Show();
            AddForm(form, FormLocation.Right);
        }

        void settingsButton_Click(object sender, EventArgs e)
        {
            new SettingsForm(this).ShowDialog(this);
        }

        protected virtual void commandPromptButton_Click(object sender, EventArgs e)
        {
            if (dataLogger.iSerial == null || !dataLogger.iSerial.connected)
            {
                MessageBox.Show(this, "Connect to the laser first", "Command Terminal", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            TerminalForm form = new TerminalForm(this, dataLogger.iSerial);
            form.MdiParent = MdiParent;
            form.Icon = Icon;
            form.Text = "Terminal for SN:" + dataLogger.serialNumber;
            form.Show();
            AddForm(form, FormLocation.Terminal);
            terminalForms.Add(form);
            form.FormClosed += delegate { terminalForms.Remove(form); };
        }

        /// <summary>
        /// What the about tab's link buttons open.
        /// </summary>
        protected string LinkTarget(Button button)
        {
            if (button == guiManualButton)
                return Path.Combine(Path.Combine(path, "docs"), "SytaZo.pdf");
            if (button == laserManualButton)
                return Path.Combine(Path.Combine(path, "docs"), dataLogger.productID + ".pdf");
            if (button == emailAuthorButton)
                return "mailto:?subject=SytaZo " + Assembly.GetExecutingAssembly().GetName().Version;
            string setting = button == webPageButton ? "WebPage" : "Blog";
            return Microsoft.Win32.Registry.GetValue(DataLogger.regKey, setting, "") as string ?? "";
        }

        void linkButton_Click(object sender, EventArgs e)
        {
            string target = LinkTarget((Button)sender);
            try
            {
                if (target != "")
                    Process.Start(target);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Could not open " + target + "\r\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Laser helpers

        protected bool GetParam(string query, out string reply)
        {
            reply = "";
            return dataLogger.iSerial != null && dataLogger.iSerial.GetParam(query, out reply);
        }

        /// <summary>
        /// The laser faults when the GUI goes quiet for 10 s while the heartbeat is on.
        /// </summary>
        protected void EnableHeartbeat()
        {
            dataLogger.iSerial.SendCommand("HB=10");
        }

        protected void DisableHeartbeat()
        {
            dataLogger.iSerial.SendCommand("HB=0");
        }

        protected bool SetParam(string description, string command, NumericUpDown control)
        {
            return SetParam(description, command, null, control, null, 1f);
        }

        protected bool SetParam(string description, string command, NumericUpDown control, string format)
        {
            return SetParam(description, command, null, control, format, 1f);
        }

        protected bool SetParam(string description, string command, string query, NumericUpDown control, string format)
        {
            return SetParam(description, command, query, control, format, 1f);
        }

        /// <summary>
        /// Sends the box's value times scale as "command=value"; on a refusal shows the laser's
        /// reply and puts the box back to the laser's value (?query, or ?command) divided by scale.
        /// </summary>
        protected bool SetParam(string description, string command, string query, NumericUpDown control, string format, float scale)
        {
            string reply;
            decimal value = control.Value * (decimal)scale;
            bool success = format == null
                ? dataLogger.SetParam(command, value, out reply)
                : dataLogger.SetParam(command, query, value, format, out reply);
            if (!success)
            {
                Refused(description, reply);
                float actual;
                if (dataLogger.iSerial.GetParam("?" + (query ?? command), out actual))
                {
                    onNewDataRunning = true;
                    control.Value = Math.Max(control.Minimum, Math.Min(control.Maximum, (decimal)(actual / scale)));
                    onNewDataRunning = false;
                }
            }
            return success;
        }

        protected bool SetParam(string description, string command, string query, ComboBox control)
        {
            return SetParam(description, command, query, control, 0);
        }

        /// <summary>
        /// Sends the selected index plus offset; on a refusal selects what the laser holds.
        /// </summary>
        protected bool SetParam(string description, string command, string query, ComboBox control, int offset)
        {
            string reply;
            bool success = dataLogger.SetParam(command, control.SelectedIndex + offset, out reply);
            int actual;
            if (!success)
                Refused(description, reply);
            if (dataLogger.iSerial.GetParam("?" + query, out actual) && actual - offset >= 0 && actual - offset < control.Items.Count && control.SelectedIndex != actual - offset)
            {
                onNewDataRunning = true;
                control.SelectedIndex = actual - offset;
                onNewDataRunning = false;
            }
            return success;
        }

        /// <summary>
        /// Sends 1 for a ticked box and 0 for a clear one; on a refusal shows what the laser holds.
        /// </summary>
        protected bool SetParam(string description, string command, string query, CheckBox control)
        {
            string reply;
            bool success = dataLogger.SetParam(command, control.Checked ? 1 : 0, out reply);
            int actual;
            if (!success)
            {
                Refused(description, reply);
                if (dataLogger.iSerial.GetParam("?" + query, out actual))
                {
                    onNewDataRunning = true;
                    control.Checked = actual != 0;
                    onNewDataRunning = false;
                }
            }
            return success;
        }

        void Refused(string description, string reply)
        {
            MessageBox.Show(this, "Could not change the " + description + ".\r\nThe reply from the laser was:\r\n" + reply,
                description, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region Closing

        /// <summary>
        /// The first close is held back while the shutdown timer disconnects from the laser and
        /// closes the terminals; OnShutdownTimer then closes the window.
        /// </summary>
        protected virtual void SytaZoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (closingDone)
                return;
            e.Cancel = true;
            // When the wrapper is closing, it closes again once this window has shut down.
            closeMdiParent = e.CloseReason == CloseReason.MdiFormClosing;
            shutdownTimerCount = 0;
            shutdownTimer.Start();
        }

        protected virtual void OnShutdownTimer(object source, EventArgs e)
        {
            shutdownTimer.Stop();
            oneSecondTimer.Stop();
            foreach (TerminalForm form in terminalForms.ToArray())
                form.Close();
            if (dataLogger.runLogThread)
                dataLogger.Disconnect();
            closingDone = true;
            Form parent = closeMdiParent ? MdiParent : null;
            Close();
            if (parent != null)
                parent.Close();
        }

        #endregion
    }
}
