namespace BaseGui
{
    partial class BaseGuiForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the shared controls. The bottom row of tool buttons sits on the form; the others
        /// get no parent here: a derived form's designer places them, and a form without a designer
        /// of its own gets the plain layout on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseGuiForm));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.oneSecondTimer = new System.Windows.Forms.Timer(this.components);
            this.shutdownTimer = new System.Windows.Forms.Timer(this.components);
            this.connectionLed = new DraveLia.Led();
            this.keySwitchLed = new DraveLia.Led();
            this.shutterLed = new DraveLia.Led();
            this.faultsLed = new DraveLia.Led();
            this.connectionText1 = new System.Windows.Forms.Label();
            this.connectionText2 = new System.Windows.Forms.Label();
            this.keySwitchText = new System.Windows.Forms.Label();
            this.shutterText = new System.Windows.Forms.Label();
            this.faultsText = new System.Windows.Forms.Label();
            this.externalPowerText = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.connectionButton = new System.Windows.Forms.Button();
            this.shutterButton = new System.Windows.Forms.Button();
            this.graphButton = new System.Windows.Forms.Button();
            this.commandPromptButton = new System.Windows.Forms.Button();
            this.excelExportButton = new System.Windows.Forms.Button();
            this.lockoutButton = new System.Windows.Forms.Button();
            this.scriptButton = new System.Windows.Forms.Button();
            this.settingsButton = new System.Windows.Forms.Button();
            this.tileFormsButton = new System.Windows.Forms.Button();
            this.detailsListView = new System.Windows.Forms.ListView();
            this.detailsSearchTextBox = new System.Windows.Forms.TextBox();
            this.terminalTextBox = new DraveLia.TerminalControl();
            this.aboutTabPictureBox = new System.Windows.Forms.PictureBox();
            this.webPageButton = new System.Windows.Forms.Button();
            this.guiManualButton = new System.Windows.Forms.Button();
            this.laserManualButton = new System.Windows.Forms.Button();
            this.emailAuthorButton = new System.Windows.Forms.Button();
            this.epromToolButton = new System.Windows.Forms.Button();
            this.blogButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // timers
            //
            this.oneSecondTimer.Interval = 1000;
            this.oneSecondTimer.Tick += new System.EventHandler(this.oneSecondTimer_Tick);
            this.shutdownTimer.Interval = 100;
            this.shutdownTimer.Tick += new System.EventHandler(this.OnShutdownTimer);
            //
            // LEDs
            //
            this.connectionLed.Name = "connectionLed";
            this.connectionLed.Size = new System.Drawing.Size(30, 30);
            this.connectionLed.TabStop = false;
            this.keySwitchLed.Name = "keySwitchLed";
            this.keySwitchLed.Size = new System.Drawing.Size(30, 30);
            this.keySwitchLed.TabStop = false;
            this.shutterLed.Name = "shutterLed";
            this.shutterLed.Size = new System.Drawing.Size(30, 30);
            this.shutterLed.TabStop = false;
            this.faultsLed.Name = "faultsLed";
            this.faultsLed.Size = new System.Drawing.Size(30, 30);
            this.faultsLed.TabStop = false;
            //
            // labels
            //
            this.connectionText1.AutoSize = true;
            this.connectionText1.Name = "connectionText1";
            this.connectionText1.Text = "Not connected";
            this.connectionText2.AutoSize = true;
            this.connectionText2.Name = "connectionText2";
            this.keySwitchText.AutoSize = true;
            this.keySwitchText.Name = "keySwitchText";
            this.shutterText.AutoSize = true;
            this.shutterText.Name = "shutterText";
            this.faultsText.Name = "faultsText";
            this.faultsText.Size = new System.Drawing.Size(220, 33);
            // These show the laser's text as it came: an '&' is no mnemonic marker.
            this.connectionText1.UseMnemonic = false;
            this.connectionText2.UseMnemonic = false;
            this.keySwitchText.UseMnemonic = false;
            this.shutterText.UseMnemonic = false;
            this.faultsText.UseMnemonic = false;
            this.externalPowerText.AutoSize = true;
            this.externalPowerText.Name = "externalPowerText";
            this.versionLabel.AutoSize = true;
            this.versionLabel.Name = "versionLabel";
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.Name = "copyrightLabel";
            //
            // connectionButton
            //
            this.connectionButton.Name = "connectionButton";
            this.connectionButton.Size = new System.Drawing.Size(75, 23);
            this.connectionButton.Text = "Connect";
            this.connectionButton.UseVisualStyleBackColor = true;
            this.connectionButton.Click += new System.EventHandler(this.connectionButton_Click);
            //
            // shutterButton
            //
            this.shutterButton.Enabled = false;
            this.shutterButton.Name = "shutterButton";
            this.shutterButton.Size = new System.Drawing.Size(75, 23);
            this.shutterButton.Text = "Open";
            this.shutterButton.UseVisualStyleBackColor = true;
            this.shutterButton.Click += new System.EventHandler(this.shutterButton_Click);
            //
            // the bottom row of tool buttons
            //
            this.graphButton.Name = "graphButton";
            this.graphButton.Size = new System.Drawing.Size(46, 36);
            this.graphButton.Text = "Graph";
            this.graphButton.UseVisualStyleBackColor = true;
            this.commandPromptButton.Name = "commandPromptButton";
            this.commandPromptButton.Size = new System.Drawing.Size(46, 36);
            this.commandPromptButton.Text = "Cmd";
            this.commandPromptButton.UseVisualStyleBackColor = true;
            this.commandPromptButton.Click += new System.EventHandler(this.commandPromptButton_Click);
            this.excelExportButton.Name = "excelExportButton";
            this.excelExportButton.Size = new System.Drawing.Size(46, 36);
            this.excelExportButton.Text = "Excel";
            this.excelExportButton.UseVisualStyleBackColor = true;
            this.excelExportButton.Click += new System.EventHandler(this.excelExportButton_Click);
            this.lockoutButton.Image = ((System.Drawing.Image)(resources.GetObject("lockoutButton.Image")));
            this.lockoutButton.Name = "lockoutButton";
            this.lockoutButton.Text = "Lock";
            this.lockoutButton.Size = new System.Drawing.Size(46, 36);
            this.lockoutButton.UseVisualStyleBackColor = true;
            this.lockoutButton.Click += new System.EventHandler(this.lockoutButton_Click);
            this.scriptButton.Name = "scriptButton";
            this.scriptButton.Size = new System.Drawing.Size(46, 36);
            this.scriptButton.Text = "Script";
            this.scriptButton.UseVisualStyleBackColor = true;
            this.scriptButton.Click += new System.EventHandler(this.scriptButton_Click);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(46, 36);
            this.settingsButton.Text = "Set";
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            this.tileFormsButton.Name = "tileFormsButton";
            this.tileFormsButton.Size = new System.Drawing.Size(46, 36);
            this.tileFormsButton.Text = "Tile";
            this.tileFormsButton.UseVisualStyleBackColor = true;
            this.tileFormsButton.Click += new System.EventHandler(this.tileFormsButton_Click);
            System.Windows.Forms.Button[] toolButtons = { this.graphButton, this.commandPromptButton, this.excelExportButton,
                this.lockoutButton, this.scriptButton, this.settingsButton, this.tileFormsButton };
            for (int i = 0; i < toolButtons.Length; i++)
            {
                toolButtons[i].Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
                toolButtons[i].Location = new System.Drawing.Point(20 + 52 * i, 485);
                toolButtons[i].TabIndex = i + 1;
            }
            this.toolTip.SetToolTip(this.graphButton, "Draw graph");
            this.toolTip.SetToolTip(this.commandPromptButton, "Open command window");
            this.toolTip.SetToolTip(this.excelExportButton, "Export data to a file");
            this.toolTip.SetToolTip(this.lockoutButton, "Lock out changes");
            this.toolTip.SetToolTip(this.scriptButton, "Open script tool");
            this.toolTip.SetToolTip(this.settingsButton, "Adjust settings");
            this.toolTip.SetToolTip(this.tileFormsButton, "Tile the windows");
            //
            // detailsListView
            //
            this.detailsListView.Columns.Add("Parameter", 90);
            this.detailsListView.Columns.Add("Description", 160);
            this.detailsListView.Columns.Add("Value", 100);
            this.detailsListView.FullRowSelect = true;
            this.detailsListView.HideSelection = false;
            this.detailsListView.Name = "detailsListView";
            this.detailsListView.Size = new System.Drawing.Size(362, 391);
            this.detailsListView.View = System.Windows.Forms.View.Details;
            //
            // detailsSearchTextBox
            //
            this.detailsSearchTextBox.Name = "detailsSearchTextBox";
            this.detailsSearchTextBox.Size = new System.Drawing.Size(100, 20);
            this.detailsSearchTextBox.TextChanged += new System.EventHandler(this.detailsSearchTextBox_TextChanged);
            //
            // terminalTextBox
            //
            this.terminalTextBox.Multiline = true;
            this.terminalTextBox.Name = "terminalTextBox";
            this.terminalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.terminalTextBox.Size = new System.Drawing.Size(362, 417);
            //
            // about tab
            //
            this.aboutTabPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("aboutTabPictureBox.Image")));
            this.aboutTabPictureBox.Name = "aboutTabPictureBox";
            this.aboutTabPictureBox.Size = new System.Drawing.Size(182, 142);
            this.aboutTabPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.aboutTabPictureBox.TabStop = false;
            this.webPageButton.Name = "webPageButton";
            this.webPageButton.Size = new System.Drawing.Size(180, 50);
            this.webPageButton.Text = "Visit the product web page";
            this.webPageButton.UseVisualStyleBackColor = true;
            this.webPageButton.Click += new System.EventHandler(this.linkButton_Click);
            this.guiManualButton.Name = "guiManualButton";
            this.guiManualButton.Size = new System.Drawing.Size(180, 50);
            this.guiManualButton.Text = "GUI manual";
            this.guiManualButton.UseVisualStyleBackColor = true;
            this.guiManualButton.Click += new System.EventHandler(this.linkButton_Click);
            this.laserManualButton.Name = "laserManualButton";
            this.laserManualButton.Size = new System.Drawing.Size(180, 50);
            this.laserManualButton.Text = "Laser manual";
            this.laserManualButton.UseVisualStyleBackColor = true;
            this.laserManualButton.Click += new System.EventHandler(this.linkButton_Click);
            this.emailAuthorButton.Name = "emailAuthorButton";
            this.emailAuthorButton.Size = new System.Drawing.Size(180, 50);
            this.emailAuthorButton.Text = "E-mail the author";
            this.emailAuthorButton.UseVisualStyleBackColor = true;
            this.emailAuthorButton.Click += new System.EventHandler(this.linkButton_Click);
            this.epromToolButton.Name = "epromToolButton";
            this.epromToolButton.Size = new System.Drawing.Size(180, 50);
            this.epromToolButton.Text = "EPROM tool";
            this.epromToolButton.UseVisualStyleBackColor = true;
            this.blogButton.Name = "blogButton";
            this.blogButton.Size = new System.Drawing.Size(180, 50);
            this.blogButton.Text = "Blog";
            this.blogButton.UseVisualStyleBackColor = true;
            this.blogButton.Click += new System.EventHandler(this.linkButton_Click);
            //
            // BaseGuiForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 531);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Controls.Add(this.tileFormsButton);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.scriptButton);
            this.Controls.Add(this.lockoutButton);
            this.Controls.Add(this.excelExportButton);
            this.Controls.Add(this.commandPromptButton);
            this.Controls.Add(this.graphButton);
            this.Name = "BaseGuiForm";
            this.Text = "SytaZo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SytaZoForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.ToolTip toolTip;
        protected System.Windows.Forms.Timer oneSecondTimer;
        protected System.Windows.Forms.Timer shutdownTimer;
        protected DraveLia.Led connectionLed;
        protected DraveLia.Led keySwitchLed;
        protected DraveLia.Led shutterLed;
        protected DraveLia.Led faultsLed;
        protected System.Windows.Forms.Label connectionText1;
        protected System.Windows.Forms.Label connectionText2;
        protected System.Windows.Forms.Label keySwitchText;
        protected System.Windows.Forms.Label shutterText;
        protected System.Windows.Forms.Label faultsText;
        protected System.Windows.Forms.Label externalPowerText;
        protected System.Windows.Forms.Label versionLabel;
        protected System.Windows.Forms.Label copyrightLabel;
        protected System.Windows.Forms.Button connectionButton;
        protected System.Windows.Forms.Button shutterButton;
        protected System.Windows.Forms.Button graphButton;
        protected System.Windows.Forms.Button commandPromptButton;
        protected System.Windows.Forms.Button excelExportButton;
        protected System.Windows.Forms.Button lockoutButton;
        protected System.Windows.Forms.Button scriptButton;
        protected System.Windows.Forms.Button settingsButton;
        protected System.Windows.Forms.Button tileFormsButton;
        protected System.Windows.Forms.ListView detailsListView;
        protected System.Windows.Forms.TextBox detailsSearchTextBox;
        protected DraveLia.TerminalControl terminalTextBox;
        protected System.Windows.Forms.PictureBox aboutTabPictureBox;
        protected System.Windows.Forms.Button webPageButton;
        protected System.Windows.Forms.Button guiManualButton;
        protected System.Windows.Forms.Button laserManualButton;
        protected System.Windows.Forms.Button emailAuthorButton;
        protected System.Windows.Forms.Button epromToolButton;
        protected System.Windows.Forms.Button blogButton;
    }
}
