using System.Windows.Forms;

namespace AviaNextGui
{
    partial class AviaNextGuiForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AviaNextGuiForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.shgTempGroupBox = new System.Windows.Forms.GroupBox();
            this.shgSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.shgGraphButton = new System.Windows.Forms.Button();
            this.shgOptimizeButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.shgText3 = new System.Windows.Forms.Label();
            this.shgText2 = new System.Windows.Forms.Label();
            this.shgText1 = new System.Windows.Forms.Label();
            this.shgLed = new DraveLia.Led();
            this.thgFhgGroupBox = new System.Windows.Forms.GroupBox();
            this.thgFhgSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.tghFhgGraphButton = new System.Windows.Forms.Button();
            this.thgFhgOptimizeButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.thgFhgText2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.thgFhgText1 = new System.Windows.Forms.Label();
            this.thgFhgText3 = new System.Windows.Forms.Label();
            this.thgFhgLed = new DraveLia.Led();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.faultAcknowledgeButton = new System.Windows.Forms.Button();
            this.triggerCustomerGroupBox = new System.Windows.Forms.GroupBox();
            this.tepenCheckBox = new System.Windows.Forms.CheckBox();
            this.peonCheckBox = new System.Windows.Forms.CheckBox();
            this.thtUpDown = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tepenLabel = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tepirdLabel = new System.Windows.Forms.Label();
            this.tepioffLabel = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tepirdUpDown = new System.Windows.Forms.NumericUpDown();
            this.tepioffUpDown = new System.Windows.Forms.NumericUpDown();
            this.tepirdDescLabel = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tepioffDescLabel = new System.Windows.Forms.Label();
            this.pepUpDown = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.rfatUpDown = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.dtoUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.bpUpDown = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.tmComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pdComboBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pmComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chillerTemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.chillerEnabledText = new System.Windows.Forms.Label();
            this.chillerTempText3 = new System.Windows.Forms.Label();
            this.chillerTempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.chillerTempText1 = new System.Windows.Forms.Label();
            this.chillerTempGraphButton = new System.Windows.Forms.Button();
            this.chillerTempLed = new DraveLia.Led();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.mainTabPage = new System.Windows.Forms.TabPage();
            this.diodesGroupBox = new System.Windows.Forms.GroupBox();
            this.diodesButton = new System.Windows.Forms.Button();
            this.diodesText = new System.Windows.Forms.Label();
            this.diodesLed = new DraveLia.Led();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.pulsingButton = new System.Windows.Forms.Button();
            this.pulsingText = new System.Windows.Forms.Label();
            this.pulsingLed = new DraveLia.Led();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.thermaTrackOptimizeButton = new System.Windows.Forms.Button();
            this.thermaTrackText = new System.Windows.Forms.Label();
            this.repRateUpDown = new System.Windows.Forms.NumericUpDown();
            this.pulseEnergyText = new System.Windows.Forms.Label();
            this.internalPowerText = new System.Windows.Forms.Label();
            this.statusText = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.currentPercentUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.temperatureTabPage = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.humidityText = new System.Windows.Forms.Label();
            this.humidityGraphButton = new System.Windows.Forms.Button();
            this.humidityLed = new DraveLia.Led();
            this.rodTempGroupBox = new System.Windows.Forms.GroupBox();
            this.lrtLed = new DraveLia.Led();
            this.lr2tTextLabel = new System.Windows.Forms.Label();
            this.lr1tTextLabel = new System.Windows.Forms.Label();
            this.lr2tLabel = new System.Windows.Forms.Label();
            this.lr1tLabel = new System.Windows.Forms.Label();
            this.lrtGraphButton = new System.Windows.Forms.Button();
            this.baseplateTemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.label90 = new System.Windows.Forms.Label();
            this.baseplateTempText1 = new System.Windows.Forms.Label();
            this.baseplateTempGraphButton = new System.Windows.Forms.Button();
            this.baseplateTempLed = new DraveLia.Led();
            this.currentTabPage = new System.Windows.Forms.TabPage();
            this.diode2GroupBox = new System.Windows.Forms.GroupBox();
            this.diode2RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label74 = new System.Windows.Forms.Label();
            this.diode2CurrentPercentUpDown = new System.Windows.Forms.NumericUpDown();
            this.diode2CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.diode2CurrentText1 = new System.Windows.Forms.Label();
            this.diode2CurrentGraphButton = new System.Windows.Forms.Button();
            this.diode2CurrentLed = new DraveLia.Led();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.diode1RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.diode1CurrentPercentUpDown = new System.Windows.Forms.NumericUpDown();
            this.diode1CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.diode1CurrentText1 = new System.Windows.Forms.Label();
            this.diode1CurrentGraphButton = new System.Windows.Forms.Button();
            this.diode1CurrentLed = new DraveLia.Led();
            this.diode12CurrentGraphButton = new System.Windows.Forms.Button();
            this.diode12CurrentGraphLabel = new System.Windows.Forms.Label();
            this.triggeringTabPage = new System.Windows.Forms.TabPage();
            this.triggerServiceGroupBox = new System.Windows.Forms.GroupBox();
            this.rfCheckBox = new System.Windows.Forms.CheckBox();
            this.tepirdmaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.tepirdmaxDescLabel = new System.Windows.Forms.Label();
            this.tepioffmaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.tepioffmaxDescLabel = new System.Windows.Forms.Label();
            this.thmtUpDown = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.rtoUpDown = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.rsUpDown = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.tepirdmaxLabel = new System.Windows.Forms.Label();
            this.rlUpDown = new System.Windows.Forms.NumericUpDown();
            this.tepioffmaxLabel = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.tominUpDown = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.tomaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.pddtUpDown = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.pditUpDown = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.label66 = new System.Windows.Forms.Label();
            this.crystalTabPage = new System.Windows.Forms.TabPage();
            this.crystalListView = new DraveLia.MyListView();
            this.shiftUpButton = new System.Windows.Forms.Button();
            this.shiftSpecificButton = new System.Windows.Forms.Button();
            this.shiftDownButton = new System.Windows.Forms.Button();
            this.promptTabPage = new System.Windows.Forms.TabPage();
            this.toolsTabPage = new System.Windows.Forms.TabPage();
            this.softwareUpgradeButton = new System.Windows.Forms.Button();
            this.snapshotsButton = new System.Windows.Forms.Button();
            this.changeSerialNumberButton = new System.Windows.Forms.Button();
            this.crystalMapButton = new System.Windows.Forms.Button();
            this.powerCalibrationToolButton = new System.Windows.Forms.Button();
            this.timezoneToolButton = new System.Windows.Forms.Button();
            this.configurationToolButton = new System.Windows.Forms.Button();
            this.lookupTableButton = new System.Windows.Forms.Button();
            this.thermaTrackToolButton = new System.Windows.Forms.Button();
            this.eventLogButton = new System.Windows.Forms.Button();
            this.aboutTabPage = new System.Windows.Forms.TabPage();
            this.label35 = new System.Windows.Forms.Label();
            this.laserWebpageButton = new System.Windows.Forms.Button();
            this.quickStartButton = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.photodiode4GraphButton = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.photodiode3GraphButton = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.photodiode2GraphButton = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.photodiode1GraphButton = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.processorLed = new DraveLia.Led();
            this.headInterlockLed = new DraveLia.Led();
            this.systemInterlockLed = new DraveLia.Led();
            this.customerSoftInterlockLed = new DraveLia.Led();
            this.customerHardInterlockLed = new DraveLia.Led();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.shgTempGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shgSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgLed)).BeginInit();
            this.thgFhgGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgLed)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.triggerCustomerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thtUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tepirdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tepioffUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pepUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rfatUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtoUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpUpDown)).BeginInit();
            this.chillerTemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempLed)).BeginInit();
            this.tabControl.SuspendLayout();
            this.mainTabPage.SuspendLayout();
            this.diodesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diodesLed)).BeginInit();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repRateUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentPercentUpDown)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.temperatureTabPage.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.humidityLed)).BeginInit();
            this.rodTempGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lrtLed)).BeginInit();
            this.baseplateTemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateTempLed)).BeginInit();
            this.currentTabPage.SuspendLayout();
            this.diode2GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode2RatedCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentPercentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentLed)).BeginInit();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode1RatedCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentPercentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentLed)).BeginInit();
            this.triggeringTabPage.SuspendLayout();
            this.triggerServiceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tepirdmaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tepioffmaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thmtUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtoUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tominUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tomaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pddtUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pditUpDown)).BeginInit();
            this.detailsTabPage.SuspendLayout();
            this.crystalTabPage.SuspendLayout();
            this.promptTabPage.SuspendLayout();
            this.toolsTabPage.SuspendLayout();
            this.aboutTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processorLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerSoftInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerHardInterlockLed)).BeginInit();
            this.SuspendLayout();
            // 
            // graphButton
            // 
            this.graphButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.graphButton.Location = new System.Drawing.Point(20, 447);
            this.graphButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.graphButton, "Draw graph");
            this.graphButton.Click += new System.EventHandler(this.graphButton_Click);
            // 
            // connectionButton
            // 
            this.connectionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionButton.Location = new System.Drawing.Point(272, 23);
            this.connectionButton.TabIndex = 0;
            // 
            // connectionText2
            // 
            this.connectionText2.Location = new System.Drawing.Point(42, 36);
            this.connectionText2.Size = new System.Drawing.Size(0, 13);
            this.connectionText2.Text = "";
            // 
            // connectionText1
            // 
            this.connectionText1.Location = new System.Drawing.Point(42, 19);
            this.connectionText1.Size = new System.Drawing.Size(138, 13);
            this.connectionText1.Text = "Trying to connect on COM3";
            // 
            // connectionLed
            // 
            this.connectionLed.Image = ((System.Drawing.Image)(resources.GetObject("connectionLed.Image")));
            this.connectionLed.Location = new System.Drawing.Point(6, 19);
            // 
            // keySwitchText
            // 
            this.keySwitchText.Location = new System.Drawing.Point(42, 28);
            this.keySwitchText.Size = new System.Drawing.Size(0, 13);
            this.keySwitchText.Text = "";
            // 
            // keySwitchLed
            // 
            this.keySwitchLed.Image = ((System.Drawing.Image)(resources.GetObject("keySwitchLed.Image")));
            this.keySwitchLed.Location = new System.Drawing.Point(6, 19);
            // 
            // shutterButton
            // 
            this.shutterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shutterButton.Location = new System.Drawing.Point(93, 23);
            this.shutterButton.TabIndex = 0;
            // 
            // shutterText
            // 
            this.shutterText.Location = new System.Drawing.Point(42, 28);
            this.shutterText.Size = new System.Drawing.Size(0, 13);
            this.shutterText.Text = "";
            // 
            // shutterLed
            // 
            this.shutterLed.Image = ((System.Drawing.Image)(resources.GetObject("shutterLed.Image")));
            this.shutterLed.Location = new System.Drawing.Point(6, 19);
            // 
            // faultsText
            // 
            this.faultsText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.faultsText.Location = new System.Drawing.Point(45, 19);
            this.faultsText.Size = new System.Drawing.Size(221, 33);
            this.faultsText.TabIndex = 0;
            // 
            // faultsLed
            // 
            this.faultsLed.Image = ((System.Drawing.Image)(resources.GetObject("faultsLed.Image")));
            this.faultsLed.Location = new System.Drawing.Point(6, 19);
            // 
            // tileFormsButton
            // 
            this.tileFormsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tileFormsButton.Location = new System.Drawing.Point(332, 447);
            this.tileFormsButton.TabIndex = 7;
            this.toolTip.SetToolTip(this.tileFormsButton, "Tile the windows");
            // 
            // settingsButton
            // 
            this.settingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.settingsButton.Location = new System.Drawing.Point(280, 447);
            this.settingsButton.TabIndex = 6;
            this.toolTip.SetToolTip(this.settingsButton, "Adjust settings");
            // 
            // scriptButton
            // 
            this.scriptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.scriptButton.Location = new System.Drawing.Point(228, 447);
            this.scriptButton.TabIndex = 5;
            this.toolTip.SetToolTip(this.scriptButton, "Open script tool");
            // 
            // excelExportButton
            // 
            this.excelExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.excelExportButton.Location = new System.Drawing.Point(124, 447);
            this.excelExportButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.excelExportButton, "Export data to a file");
            // 
            // commandPromptButton
            // 
            this.commandPromptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.commandPromptButton.Location = new System.Drawing.Point(72, 447);
            this.commandPromptButton.TabIndex = 2;
            this.toolTip.SetToolTip(this.commandPromptButton, "Open command window");
            // 
            // detailsListView
            // 
            this.detailsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsListView.Location = new System.Drawing.Point(3, 29);
            this.detailsListView.Size = new System.Drawing.Size(362, 355);
            // 
            // terminalTextBox
            // 
            this.terminalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terminalTextBox.Location = new System.Drawing.Point(3, 3);
            this.terminalTextBox.Size = new System.Drawing.Size(362, 381);
            this.terminalTextBox.Text = " ";
            // 
            // epromToolButton
            // 
            this.epromToolButton.Location = new System.Drawing.Point(192, 301);
            this.epromToolButton.Size = new System.Drawing.Size(170, 50);
            this.epromToolButton.TabIndex = 11;
            this.epromToolButton.Visible = false;
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(191, 49);
            // 
            // emailAuthorButton
            // 
            this.emailAuthorButton.Location = new System.Drawing.Point(186, 252);
            this.emailAuthorButton.Size = new System.Drawing.Size(179, 50);
            this.emailAuthorButton.TabIndex = 2;
            // 
            // webPageButton
            // 
            this.webPageButton.Location = new System.Drawing.Point(3, 196);
            this.webPageButton.Size = new System.Drawing.Size(180, 50);
            this.webPageButton.TabIndex = 0;
            // 
            // laserManualButton
            // 
            this.laserManualButton.Location = new System.Drawing.Point(3, 308);
            this.laserManualButton.Size = new System.Drawing.Size(180, 50);
            this.laserManualButton.TabIndex = 4;
            // 
            // guiManualButton
            // 
            this.guiManualButton.Location = new System.Drawing.Point(3, 252);
            this.guiManualButton.Size = new System.Drawing.Size(180, 50);
            this.guiManualButton.TabIndex = 3;
            // 
            // aboutTabPictureBox
            // 
            this.aboutTabPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("aboutTabPictureBox.Image")));
            this.aboutTabPictureBox.Location = new System.Drawing.Point(3, 3);
            this.aboutTabPictureBox.Size = new System.Drawing.Size(182, 142);
            this.aboutTabPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // externalPowerText
            // 
            this.externalPowerText.Location = new System.Drawing.Point(6, 73);
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.Location = new System.Drawing.Point(46, 163);
            // 
            // blogButton
            // 
            this.blogButton.Location = new System.Drawing.Point(3, 301);
            this.blogButton.Size = new System.Drawing.Size(171, 50);
            this.blogButton.TabIndex = 10;
            // 
            // lockoutButton
            // 
            this.lockoutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lockoutButton.Location = new System.Drawing.Point(176, 447);
            this.lockoutButton.MinimumSize = new System.Drawing.Size(46, 36);
            this.lockoutButton.Size = new System.Drawing.Size(46, 36);
            this.lockoutButton.TabIndex = 4;
            // 
            // detailsSearchTextBox
            // 
            this.detailsSearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsSearchTextBox.Location = new System.Drawing.Point(263, 3);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.connectionButton);
            this.groupBox1.Controls.Add(this.connectionText1);
            this.groupBox1.Controls.Add(this.connectionText2);
            this.groupBox1.Controls.Add(this.connectionLed);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(354, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Connection to Laser";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.shutterLed);
            this.groupBox3.Controls.Add(this.shutterText);
            this.groupBox3.Controls.Add(this.shutterButton);
            this.groupBox3.Location = new System.Drawing.Point(186, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(174, 56);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Shutter";
            // 
            // shgTempGroupBox
            // 
            this.shgTempGroupBox.Controls.Add(this.shgSetUpDown);
            this.shgTempGroupBox.Controls.Add(this.shgGraphButton);
            this.shgTempGroupBox.Controls.Add(this.shgOptimizeButton);
            this.shgTempGroupBox.Controls.Add(this.label4);
            this.shgTempGroupBox.Controls.Add(this.label3);
            this.shgTempGroupBox.Controls.Add(this.shgText3);
            this.shgTempGroupBox.Controls.Add(this.shgText2);
            this.shgTempGroupBox.Controls.Add(this.shgText1);
            this.shgTempGroupBox.Controls.Add(this.shgLed);
            this.shgTempGroupBox.Location = new System.Drawing.Point(6, 192);
            this.shgTempGroupBox.Name = "shgTempGroupBox";
            this.shgTempGroupBox.Size = new System.Drawing.Size(341, 56);
            this.shgTempGroupBox.TabIndex = 0;
            this.shgTempGroupBox.TabStop = false;
            this.shgTempGroupBox.Text = "SHG Temperature Servo";
            // 
            // shgSetUpDown
            // 
            this.shgSetUpDown.DecimalPlaces = 2;
            this.shgSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.shgSetUpDown.Location = new System.Drawing.Point(87, 32);
            this.shgSetUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.shgSetUpDown.Name = "shgSetUpDown";
            this.shgSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.shgSetUpDown.TabIndex = 1;
            this.shgSetUpDown.ValueChanged += new System.EventHandler(this.shgSetUpDown_ValueChanged);
            this.shgSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.shgSetUpDown_MouseDown);
            this.shgSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.shgSetUpDown_MouseUp);
            // 
            // shgGraphButton
            // 
            this.shgGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("shgGraphButton.Image")));
            this.shgGraphButton.Location = new System.Drawing.Point(220, 16);
            this.shgGraphButton.Name = "shgGraphButton";
            this.shgGraphButton.Size = new System.Drawing.Size(46, 36);
            this.shgGraphButton.TabIndex = 4;
            this.shgGraphButton.UseVisualStyleBackColor = true;
            this.shgGraphButton.Click += new System.EventHandler(this.shgGraphButton_Click);
            // 
            // shgOptimizeButton
            // 
            this.shgOptimizeButton.Location = new System.Drawing.Point(273, 23);
            this.shgOptimizeButton.Name = "shgOptimizeButton";
            this.shgOptimizeButton.Size = new System.Drawing.Size(60, 23);
            this.shgOptimizeButton.TabIndex = 5;
            this.shgOptimizeButton.Text = "Optimize";
            this.shgOptimizeButton.UseVisualStyleBackColor = true;
            this.shgOptimizeButton.Click += new System.EventHandler(this.shgOptimizeButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Temp.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Set";
            // 
            // shgText3
            // 
            this.shgText3.AutoSize = true;
            this.shgText3.Location = new System.Drawing.Point(153, 16);
            this.shgText3.Name = "shgText3";
            this.shgText3.Size = new System.Drawing.Size(35, 13);
            this.shgText3.TabIndex = 2;
            this.shgText3.Text = "label3";
            // 
            // shgText2
            // 
            this.shgText2.AutoSize = true;
            this.shgText2.Location = new System.Drawing.Point(153, 34);
            this.shgText2.Name = "shgText2";
            this.shgText2.Size = new System.Drawing.Size(35, 13);
            this.shgText2.TabIndex = 3;
            this.shgText2.Text = "label2";
            // 
            // shgText1
            // 
            this.shgText1.AutoSize = true;
            this.shgText1.Location = new System.Drawing.Point(86, 16);
            this.shgText1.Name = "shgText1";
            this.shgText1.Size = new System.Drawing.Size(35, 13);
            this.shgText1.TabIndex = 0;
            this.shgText1.Text = "label1";
            // 
            // shgLed
            // 
            this.shgLed.Image = ((System.Drawing.Image)(resources.GetObject("shgLed.Image")));
            this.shgLed.Location = new System.Drawing.Point(6, 19);
            this.shgLed.Name = "shgLed";
            this.shgLed.Size = new System.Drawing.Size(30, 30);
            this.shgLed.State = DraveLia.Led.LedState.Off;
            this.shgLed.TabIndex = 0;
            this.shgLed.TabStop = false;
            this.toolTip.SetToolTip(this.shgLed, "Click to open or close servo");
            this.shgLed.Click += new System.EventHandler(this.shgLed_Click);
            // 
            // thgFhgGroupBox
            // 
            this.thgFhgGroupBox.Controls.Add(this.thgFhgSetUpDown);
            this.thgFhgGroupBox.Controls.Add(this.tghFhgGraphButton);
            this.thgFhgGroupBox.Controls.Add(this.thgFhgOptimizeButton);
            this.thgFhgGroupBox.Controls.Add(this.label7);
            this.thgFhgGroupBox.Controls.Add(this.thgFhgText2);
            this.thgFhgGroupBox.Controls.Add(this.label6);
            this.thgFhgGroupBox.Controls.Add(this.thgFhgText1);
            this.thgFhgGroupBox.Controls.Add(this.thgFhgText3);
            this.thgFhgGroupBox.Controls.Add(this.thgFhgLed);
            this.thgFhgGroupBox.Location = new System.Drawing.Point(6, 254);
            this.thgFhgGroupBox.Name = "thgFhgGroupBox";
            this.thgFhgGroupBox.Size = new System.Drawing.Size(341, 56);
            this.thgFhgGroupBox.TabIndex = 1;
            this.thgFhgGroupBox.TabStop = false;
            this.thgFhgGroupBox.Text = "THG/FHG Temperature Servo";
            // 
            // thgFhgSetUpDown
            // 
            this.thgFhgSetUpDown.DecimalPlaces = 2;
            this.thgFhgSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.thgFhgSetUpDown.Location = new System.Drawing.Point(88, 32);
            this.thgFhgSetUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.thgFhgSetUpDown.Name = "thgFhgSetUpDown";
            this.thgFhgSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.thgFhgSetUpDown.TabIndex = 1;
            this.thgFhgSetUpDown.ValueChanged += new System.EventHandler(this.thgFhgSetUpDown_ValueChanged);
            this.thgFhgSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thgFhgSetUpDown_MouseDown);
            this.thgFhgSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.thgFhgSetUpDown_MouseUp);
            // 
            // tghFhgGraphButton
            // 
            this.tghFhgGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("tghFhgGraphButton.Image")));
            this.tghFhgGraphButton.Location = new System.Drawing.Point(221, 16);
            this.tghFhgGraphButton.Name = "tghFhgGraphButton";
            this.tghFhgGraphButton.Size = new System.Drawing.Size(46, 36);
            this.tghFhgGraphButton.TabIndex = 4;
            this.tghFhgGraphButton.UseVisualStyleBackColor = true;
            this.tghFhgGraphButton.Click += new System.EventHandler(this.thgFhgGraphButton_Click);
            // 
            // thgFhgOptimizeButton
            // 
            this.thgFhgOptimizeButton.Location = new System.Drawing.Point(273, 23);
            this.thgFhgOptimizeButton.Name = "thgFhgOptimizeButton";
            this.thgFhgOptimizeButton.Size = new System.Drawing.Size(60, 23);
            this.thgFhgOptimizeButton.TabIndex = 5;
            this.thgFhgOptimizeButton.Text = "Optimize";
            this.thgFhgOptimizeButton.UseVisualStyleBackColor = true;
            this.thgFhgOptimizeButton.Click += new System.EventHandler(this.thgFhgOptimizeButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Temp.";
            // 
            // thgFhgText2
            // 
            this.thgFhgText2.AutoSize = true;
            this.thgFhgText2.Location = new System.Drawing.Point(154, 34);
            this.thgFhgText2.Name = "thgFhgText2";
            this.thgFhgText2.Size = new System.Drawing.Size(35, 13);
            this.thgFhgText2.TabIndex = 3;
            this.thgFhgText2.Text = "label2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Set";
            // 
            // thgFhgText1
            // 
            this.thgFhgText1.AutoSize = true;
            this.thgFhgText1.Location = new System.Drawing.Point(87, 16);
            this.thgFhgText1.Name = "thgFhgText1";
            this.thgFhgText1.Size = new System.Drawing.Size(35, 13);
            this.thgFhgText1.TabIndex = 0;
            this.thgFhgText1.Text = "label1";
            // 
            // thgFhgText3
            // 
            this.thgFhgText3.AutoSize = true;
            this.thgFhgText3.Location = new System.Drawing.Point(154, 16);
            this.thgFhgText3.Name = "thgFhgText3";
            this.thgFhgText3.Size = new System.Drawing.Size(35, 13);
            this.thgFhgText3.TabIndex = 2;
            this.thgFhgText3.Text = "label3";
            // 
            // thgFhgLed
            // 
            this.thgFhgLed.Image = ((System.Drawing.Image)(resources.GetObject("thgFhgLed.Image")));
            this.thgFhgLed.Location = new System.Drawing.Point(6, 19);
            this.thgFhgLed.Name = "thgFhgLed";
            this.thgFhgLed.Size = new System.Drawing.Size(30, 30);
            this.thgFhgLed.State = DraveLia.Led.LedState.Off;
            this.thgFhgLed.TabIndex = 0;
            this.thgFhgLed.TabStop = false;
            this.toolTip.SetToolTip(this.thgFhgLed, "Click to open or close servo");
            this.thgFhgLed.Click += new System.EventHandler(this.thgFhgLed_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.faultsLed);
            this.groupBox9.Controls.Add(this.faultAcknowledgeButton);
            this.groupBox9.Controls.Add(this.faultsText);
            this.groupBox9.Location = new System.Drawing.Point(6, 192);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(354, 58);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "System Faults";
            this.groupBox9.Controls.SetChildIndex(this.faultsText, 0);
            this.groupBox9.Controls.SetChildIndex(this.faultAcknowledgeButton, 0);
            this.groupBox9.Controls.SetChildIndex(this.faultsLed, 0);
            // 
            // faultAcknowledgeButton
            // 
            this.faultAcknowledgeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faultAcknowledgeButton.Location = new System.Drawing.Point(272, 23);
            this.faultAcknowledgeButton.Name = "faultAcknowledgeButton";
            this.faultAcknowledgeButton.Size = new System.Drawing.Size(75, 23);
            this.faultAcknowledgeButton.TabIndex = 0;
            this.faultAcknowledgeButton.Text = "Clear";
            this.faultAcknowledgeButton.UseVisualStyleBackColor = true;
            this.faultAcknowledgeButton.Click += new System.EventHandler(this.faultAcknowledgeButtonButton_Click);
            // 
            // triggerCustomerGroupBox
            // 
            this.triggerCustomerGroupBox.Controls.Add(this.tepenCheckBox);
            this.triggerCustomerGroupBox.Controls.Add(this.peonCheckBox);
            this.triggerCustomerGroupBox.Controls.Add(this.thtUpDown);
            this.triggerCustomerGroupBox.Controls.Add(this.label39);
            this.triggerCustomerGroupBox.Controls.Add(this.label36);
            this.triggerCustomerGroupBox.Controls.Add(this.label33);
            this.triggerCustomerGroupBox.Controls.Add(this.label32);
            this.triggerCustomerGroupBox.Controls.Add(this.tepenLabel);
            this.triggerCustomerGroupBox.Controls.Add(this.label42);
            this.triggerCustomerGroupBox.Controls.Add(this.tepirdLabel);
            this.triggerCustomerGroupBox.Controls.Add(this.tepioffLabel);
            this.triggerCustomerGroupBox.Controls.Add(this.label31);
            this.triggerCustomerGroupBox.Controls.Add(this.label30);
            this.triggerCustomerGroupBox.Controls.Add(this.label40);
            this.triggerCustomerGroupBox.Controls.Add(this.label29);
            this.triggerCustomerGroupBox.Controls.Add(this.tepirdUpDown);
            this.triggerCustomerGroupBox.Controls.Add(this.tepioffUpDown);
            this.triggerCustomerGroupBox.Controls.Add(this.tepirdDescLabel);
            this.triggerCustomerGroupBox.Controls.Add(this.label25);
            this.triggerCustomerGroupBox.Controls.Add(this.tepioffDescLabel);
            this.triggerCustomerGroupBox.Controls.Add(this.pepUpDown);
            this.triggerCustomerGroupBox.Controls.Add(this.label16);
            this.triggerCustomerGroupBox.Controls.Add(this.rfatUpDown);
            this.triggerCustomerGroupBox.Controls.Add(this.label15);
            this.triggerCustomerGroupBox.Controls.Add(this.dtoUpDown);
            this.triggerCustomerGroupBox.Controls.Add(this.label13);
            this.triggerCustomerGroupBox.Controls.Add(this.bpUpDown);
            this.triggerCustomerGroupBox.Controls.Add(this.label14);
            this.triggerCustomerGroupBox.Controls.Add(this.tmComboBox);
            this.triggerCustomerGroupBox.Controls.Add(this.label9);
            this.triggerCustomerGroupBox.Controls.Add(this.pdComboBox);
            this.triggerCustomerGroupBox.Controls.Add(this.label10);
            this.triggerCustomerGroupBox.Controls.Add(this.pmComboBox);
            this.triggerCustomerGroupBox.Controls.Add(this.label11);
            this.triggerCustomerGroupBox.Location = new System.Drawing.Point(6, 6);
            this.triggerCustomerGroupBox.Name = "triggerCustomerGroupBox";
            this.triggerCustomerGroupBox.Size = new System.Drawing.Size(337, 330);
            this.triggerCustomerGroupBox.TabIndex = 0;
            this.triggerCustomerGroupBox.TabStop = false;
            this.triggerCustomerGroupBox.Text = "Triggering Setup";
            // 
            // tepenCheckBox
            // 
            this.tepenCheckBox.AutoSize = true;
            this.tepenCheckBox.Location = new System.Drawing.Point(14, 253);
            this.tepenCheckBox.Name = "tepenCheckBox";
            this.tepenCheckBox.Size = new System.Drawing.Size(125, 17);
            this.tepenCheckBox.TabIndex = 9;
            this.tepenCheckBox.Text = "TE Pro Mode Enable";
            this.tepenCheckBox.UseVisualStyleBackColor = true;
            this.tepenCheckBox.CheckedChanged += new System.EventHandler(this.tepenCheckBox_CheckedChanged);
            // 
            // peonCheckBox
            // 
            this.peonCheckBox.AutoSize = true;
            this.peonCheckBox.Location = new System.Drawing.Point(14, 153);
            this.peonCheckBox.Name = "peonCheckBox";
            this.peonCheckBox.Size = new System.Drawing.Size(119, 17);
            this.peonCheckBox.TabIndex = 5;
            this.peonCheckBox.Text = "RF On Time Enable";
            this.peonCheckBox.UseVisualStyleBackColor = true;
            this.peonCheckBox.CheckedChanged += new System.EventHandler(this.peonCheckBox_CheckedChanged);
            // 
            // thtUpDown
            // 
            this.thtUpDown.DecimalPlaces = 1;
            this.thtUpDown.Location = new System.Drawing.Point(198, 201);
            this.thtUpDown.Maximum = new decimal(new int[] {
            1342,
            0,
            0,
            0});
            this.thtUpDown.Name = "thtUpDown";
            this.thtUpDown.Size = new System.Drawing.Size(100, 20);
            this.thtUpDown.TabIndex = 7;
            this.thtUpDown.ThousandsSeparator = true;
            this.thtUpDown.ValueChanged += new System.EventHandler(this.thtUpDown_ValueChanged);
            this.thtUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thtUpDown_MouseDown);
            this.thtUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.thtUpDown_MouseUp);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(141, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(29, 13);
            this.label39.TabIndex = 6;
            this.label39.Text = "(TM)";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(141, 49);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 13);
            this.label36.TabIndex = 6;
            this.label36.Text = "(PM)";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(141, 76);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(28, 13);
            this.label33.TabIndex = 6;
            this.label33.Text = "(PD)";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(141, 103);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(36, 13);
            this.label32.TabIndex = 6;
            this.label32.Text = "(DTO)";
            // 
            // tepenLabel
            // 
            this.tepenLabel.AutoSize = true;
            this.tepenLabel.Location = new System.Drawing.Point(141, 254);
            this.tepenLabel.Name = "tepenLabel";
            this.tepenLabel.Size = new System.Drawing.Size(49, 13);
            this.tepenLabel.TabIndex = 9;
            this.tepenLabel.Text = "(TEPEN)";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(141, 154);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(43, 13);
            this.label42.TabIndex = 5;
            this.label42.Text = "(PEON)";
            // 
            // tepirdLabel
            // 
            this.tepirdLabel.AutoSize = true;
            this.tepirdLabel.Location = new System.Drawing.Point(141, 303);
            this.tepirdLabel.Name = "tepirdLabel";
            this.tepirdLabel.Size = new System.Drawing.Size(53, 13);
            this.tepirdLabel.TabIndex = 6;
            this.tepirdLabel.Text = "(TEPIRD)";
            // 
            // tepioffLabel
            // 
            this.tepioffLabel.AutoSize = true;
            this.tepioffLabel.Location = new System.Drawing.Point(141, 277);
            this.tepioffLabel.Name = "tepioffLabel";
            this.tepioffLabel.Size = new System.Drawing.Size(57, 13);
            this.tepioffLabel.TabIndex = 6;
            this.tepioffLabel.Text = "(TEPIOFF)";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(141, 129);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "(RFAT)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(141, 177);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(34, 13);
            this.label30.TabIndex = 6;
            this.label30.Text = "(PEP)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(141, 229);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(27, 13);
            this.label40.TabIndex = 6;
            this.label40.Text = "(BP)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(141, 203);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "(THT)";
            // 
            // tepirdUpDown
            // 
            this.tepirdUpDown.DecimalPlaces = 1;
            this.tepirdUpDown.Location = new System.Drawing.Point(198, 301);
            this.tepirdUpDown.Maximum = new decimal(new int[] {
            53687,
            0,
            0,
            65536});
            this.tepirdUpDown.Name = "tepirdUpDown";
            this.tepirdUpDown.Size = new System.Drawing.Size(100, 20);
            this.tepirdUpDown.TabIndex = 11;
            this.tepirdUpDown.ThousandsSeparator = true;
            this.tepirdUpDown.ValueChanged += new System.EventHandler(this.tepirdUpDown_ValueChanged);
            this.tepirdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tepirdUpDown_MouseDown);
            this.tepirdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tepirdUpDown_MouseUp);
            // 
            // tepioffUpDown
            // 
            this.tepioffUpDown.Location = new System.Drawing.Point(198, 275);
            this.tepioffUpDown.Name = "tepioffUpDown";
            this.tepioffUpDown.Size = new System.Drawing.Size(100, 20);
            this.tepioffUpDown.TabIndex = 10;
            this.tepioffUpDown.ThousandsSeparator = true;
            this.tepioffUpDown.ValueChanged += new System.EventHandler(this.tepioffUpDown_ValueChanged);
            this.tepioffUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tepioffUpDown_MouseDown);
            this.tepioffUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tepioffUpDown_MouseUp);
            // 
            // tepirdDescLabel
            // 
            this.tepirdDescLabel.AutoSize = true;
            this.tepirdDescLabel.Location = new System.Drawing.Point(11, 303);
            this.tepirdDescLabel.Name = "tepirdDescLabel";
            this.tepirdDescLabel.Size = new System.Drawing.Size(123, 13);
            this.tepirdDescLabel.TabIndex = 6;
            this.tepirdDescLabel.Text = "TE Pro Ramp Delay (ms)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 203);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(131, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "ThermEQ+ Hold Time (ms)";
            // 
            // tepioffDescLabel
            // 
            this.tepioffDescLabel.AutoSize = true;
            this.tepioffDescLabel.Location = new System.Drawing.Point(11, 277);
            this.tepioffDescLabel.Name = "tepioffDescLabel";
            this.tepioffDescLabel.Size = new System.Drawing.Size(88, 13);
            this.tepioffDescLabel.TabIndex = 6;
            this.tepioffDescLabel.Text = "TE Pro Offset (%)";
            // 
            // pepUpDown
            // 
            this.pepUpDown.DecimalPlaces = 1;
            this.pepUpDown.Location = new System.Drawing.Point(198, 175);
            this.pepUpDown.Name = "pepUpDown";
            this.pepUpDown.Size = new System.Drawing.Size(100, 20);
            this.pepUpDown.TabIndex = 6;
            this.pepUpDown.ThousandsSeparator = true;
            this.pepUpDown.ValueChanged += new System.EventHandler(this.pepUpDown_ValueChanged);
            this.pepUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pepUpDown_MouseDown);
            this.pepUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pepUpDown_MouseUp);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 177);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "RF On Time (%)";
            // 
            // rfatUpDown
            // 
            this.rfatUpDown.DecimalPlaces = 1;
            this.rfatUpDown.Location = new System.Drawing.Point(198, 127);
            this.rfatUpDown.Maximum = new decimal(new int[] {
            13107,
            0,
            0,
            65536});
            this.rfatUpDown.Name = "rfatUpDown";
            this.rfatUpDown.Size = new System.Drawing.Size(100, 20);
            this.rfatUpDown.TabIndex = 4;
            this.rfatUpDown.ThousandsSeparator = true;
            this.rfatUpDown.ValueChanged += new System.EventHandler(this.rfatUpDown_ValueChanged);
            this.rfatUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rfatUpDown_MouseDown);
            this.rfatUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rfatUpDown_MouseUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 129);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "RF Adjust Time (us)";
            // 
            // dtoUpDown
            // 
            this.dtoUpDown.DecimalPlaces = 1;
            this.dtoUpDown.Location = new System.Drawing.Point(198, 101);
            this.dtoUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.dtoUpDown.Name = "dtoUpDown";
            this.dtoUpDown.Size = new System.Drawing.Size(100, 20);
            this.dtoUpDown.TabIndex = 3;
            this.dtoUpDown.ThousandsSeparator = true;
            this.dtoUpDown.ValueChanged += new System.EventHandler(this.dtoUpDown_ValueChanged);
            this.dtoUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtoUpDown_MouseDown);
            this.dtoUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dtoUpDown_MouseUp);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Delay Time Offset (us)";
            // 
            // bpUpDown
            // 
            this.bpUpDown.Location = new System.Drawing.Point(198, 227);
            this.bpUpDown.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.bpUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.bpUpDown.Name = "bpUpDown";
            this.bpUpDown.Size = new System.Drawing.Size(100, 20);
            this.bpUpDown.TabIndex = 8;
            this.bpUpDown.ThousandsSeparator = true;
            this.bpUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.bpUpDown.ValueChanged += new System.EventHandler(this.bpUpDown_ValueChanged);
            this.bpUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bpUpDown_MouseDown);
            this.bpUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bpUpDown_MouseUp);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 229);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Burst Pulses";
            // 
            // tmComboBox
            // 
            this.tmComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tmComboBox.FormattingEnabled = true;
            this.tmComboBox.Items.AddRange(new object[] {
            "Gated",
            "External",
            "Internal"});
            this.tmComboBox.Location = new System.Drawing.Point(198, 20);
            this.tmComboBox.Name = "tmComboBox";
            this.tmComboBox.Size = new System.Drawing.Size(100, 21);
            this.tmComboBox.TabIndex = 0;
            this.tmComboBox.SelectedIndexChanged += new System.EventHandler(this.tmComboBox_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Trigger Mode";
            // 
            // pdComboBox
            // 
            this.pdComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdComboBox.FormattingEnabled = true;
            this.pdComboBox.Items.AddRange(new object[] {
            "ThermEQ",
            "PulseEQ",
            "PulseTrack",
            "ThermEQ+",
            "ThermEQ Pro"});
            this.pdComboBox.Location = new System.Drawing.Point(198, 74);
            this.pdComboBox.Name = "pdComboBox";
            this.pdComboBox.Size = new System.Drawing.Size(100, 21);
            this.pdComboBox.TabIndex = 2;
            this.pdComboBox.SelectedIndexChanged += new System.EventHandler(this.pdComboBox_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Pulse Control Mode";
            // 
            // pmComboBox
            // 
            this.pmComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pmComboBox.FormattingEnabled = true;
            this.pmComboBox.Location = new System.Drawing.Point(198, 47);
            this.pmComboBox.Name = "pmComboBox";
            this.pmComboBox.Size = new System.Drawing.Size(100, 21);
            this.pmComboBox.TabIndex = 1;
            this.pmComboBox.SelectedIndexChanged += new System.EventHandler(this.pmComboBox_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Pulse Mode";
            // 
            // chillerTemperatureGroupBox
            // 
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerEnabledText);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempText3);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempSetUpDown);
            this.chillerTemperatureGroupBox.Controls.Add(this.label28);
            this.chillerTemperatureGroupBox.Controls.Add(this.label85);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempText1);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempGraphButton);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempLed);
            this.chillerTemperatureGroupBox.Location = new System.Drawing.Point(6, 6);
            this.chillerTemperatureGroupBox.Name = "chillerTemperatureGroupBox";
            this.chillerTemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.chillerTemperatureGroupBox.TabIndex = 2;
            this.chillerTemperatureGroupBox.TabStop = false;
            this.chillerTemperatureGroupBox.Text = "Chiller Temperature";
            // 
            // chillerEnabledText
            // 
            this.chillerEnabledText.AutoSize = true;
            this.chillerEnabledText.Location = new System.Drawing.Point(153, 34);
            this.chillerEnabledText.Name = "chillerEnabledText";
            this.chillerEnabledText.Size = new System.Drawing.Size(35, 13);
            this.chillerEnabledText.TabIndex = 10;
            this.chillerEnabledText.Text = "label3";
            // 
            // chillerTempText3
            // 
            this.chillerTempText3.AutoSize = true;
            this.chillerTempText3.Location = new System.Drawing.Point(153, 16);
            this.chillerTempText3.Name = "chillerTempText3";
            this.chillerTempText3.Size = new System.Drawing.Size(35, 13);
            this.chillerTempText3.TabIndex = 10;
            this.chillerTempText3.Text = "label3";
            // 
            // chillerTempSetUpDown
            // 
            this.chillerTempSetUpDown.DecimalPlaces = 1;
            this.chillerTempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.chillerTempSetUpDown.Location = new System.Drawing.Point(88, 32);
            this.chillerTempSetUpDown.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.chillerTempSetUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.chillerTempSetUpDown.Name = "chillerTempSetUpDown";
            this.chillerTempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.chillerTempSetUpDown.TabIndex = 8;
            this.chillerTempSetUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.chillerTempSetUpDown.ValueChanged += new System.EventHandler(this.chillerTempSetUpDown_ValueChanged);
            this.chillerTempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chillerTempSetUpDown_MouseDown);
            this.chillerTempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chillerTempSetUpDown_MouseUp);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(43, 34);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 13);
            this.label28.TabIndex = 9;
            this.label28.Text = "Set";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(42, 16);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(37, 13);
            this.label85.TabIndex = 7;
            this.label85.Text = "Temp.";
            // 
            // chillerTempText1
            // 
            this.chillerTempText1.AutoSize = true;
            this.chillerTempText1.Location = new System.Drawing.Point(86, 16);
            this.chillerTempText1.Name = "chillerTempText1";
            this.chillerTempText1.Size = new System.Drawing.Size(35, 13);
            this.chillerTempText1.TabIndex = 4;
            this.chillerTempText1.Text = "label1";
            // 
            // chillerTempGraphButton
            // 
            this.chillerTempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("chillerTempGraphButton.Image")));
            this.chillerTempGraphButton.Location = new System.Drawing.Point(220, 16);
            this.chillerTempGraphButton.Name = "chillerTempGraphButton";
            this.chillerTempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.chillerTempGraphButton.TabIndex = 0;
            this.chillerTempGraphButton.UseVisualStyleBackColor = true;
            this.chillerTempGraphButton.Click += new System.EventHandler(this.chillerGraphButton_Click);
            // 
            // chillerTempLed
            // 
            this.chillerTempLed.Image = ((System.Drawing.Image)(resources.GetObject("chillerTempLed.Image")));
            this.chillerTempLed.Location = new System.Drawing.Point(6, 19);
            this.chillerTempLed.Name = "chillerTempLed";
            this.chillerTempLed.Size = new System.Drawing.Size(30, 30);
            this.chillerTempLed.State = DraveLia.Led.LedState.Off;
            this.chillerTempLed.TabIndex = 0;
            this.chillerTempLed.TabStop = false;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.mainTabPage);
            this.tabControl.Controls.Add(this.temperatureTabPage);
            this.tabControl.Controls.Add(this.currentTabPage);
            this.tabControl.Controls.Add(this.triggeringTabPage);
            this.tabControl.Controls.Add(this.detailsTabPage);
            this.tabControl.Controls.Add(this.crystalTabPage);
            this.tabControl.Controls.Add(this.promptTabPage);
            this.tabControl.Controls.Add(this.toolsTabPage);
            this.tabControl.Controls.Add(this.aboutTabPage);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(376, 431);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // mainTabPage
            // 
            this.mainTabPage.Controls.Add(this.diodesGroupBox);
            this.mainTabPage.Controls.Add(this.groupBox18);
            this.mainTabPage.Controls.Add(this.groupBox17);
            this.mainTabPage.Controls.Add(this.groupBox3);
            this.mainTabPage.Controls.Add(this.groupBox8);
            this.mainTabPage.Controls.Add(this.groupBox1);
            this.mainTabPage.Controls.Add(this.groupBox9);
            this.mainTabPage.Location = new System.Drawing.Point(4, 40);
            this.mainTabPage.Name = "mainTabPage";
            this.mainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.mainTabPage.Size = new System.Drawing.Size(368, 387);
            this.mainTabPage.TabIndex = 0;
            this.mainTabPage.Text = "Main";
            this.mainTabPage.UseVisualStyleBackColor = true;
            // 
            // diodesGroupBox
            // 
            this.diodesGroupBox.Controls.Add(this.diodesButton);
            this.diodesGroupBox.Controls.Add(this.diodesText);
            this.diodesGroupBox.Controls.Add(this.diodesLed);
            this.diodesGroupBox.Location = new System.Drawing.Point(6, 130);
            this.diodesGroupBox.Name = "diodesGroupBox";
            this.diodesGroupBox.Size = new System.Drawing.Size(174, 56);
            this.diodesGroupBox.TabIndex = 11;
            this.diodesGroupBox.TabStop = false;
            this.diodesGroupBox.Text = "Diodes";
            // 
            // diodesButton
            // 
            this.diodesButton.Location = new System.Drawing.Point(93, 23);
            this.diodesButton.Name = "diodesButton";
            this.diodesButton.Size = new System.Drawing.Size(75, 23);
            this.diodesButton.TabIndex = 0;
            this.diodesButton.Text = "On";
            this.diodesButton.UseVisualStyleBackColor = true;
            this.diodesButton.Click += new System.EventHandler(this.diodesButton_Click);
            // 
            // diodesText
            // 
            this.diodesText.AutoSize = true;
            this.diodesText.Location = new System.Drawing.Point(41, 28);
            this.diodesText.Name = "diodesText";
            this.diodesText.Size = new System.Drawing.Size(21, 13);
            this.diodesText.TabIndex = 0;
            this.diodesText.Text = "On";
            // 
            // diodesLed
            // 
            this.diodesLed.Image = ((System.Drawing.Image)(resources.GetObject("diodesLed.Image")));
            this.diodesLed.Location = new System.Drawing.Point(6, 19);
            this.diodesLed.Name = "diodesLed";
            this.diodesLed.Size = new System.Drawing.Size(30, 30);
            this.diodesLed.State = DraveLia.Led.LedState.Off;
            this.diodesLed.TabIndex = 0;
            this.diodesLed.TabStop = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox18.Controls.Add(this.pulsingButton);
            this.groupBox18.Controls.Add(this.pulsingText);
            this.groupBox18.Controls.Add(this.pulsingLed);
            this.groupBox18.Location = new System.Drawing.Point(186, 130);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(174, 56);
            this.groupBox18.TabIndex = 11;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Pulsing";
            // 
            // pulsingButton
            // 
            this.pulsingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pulsingButton.Location = new System.Drawing.Point(93, 23);
            this.pulsingButton.Name = "pulsingButton";
            this.pulsingButton.Size = new System.Drawing.Size(75, 23);
            this.pulsingButton.TabIndex = 0;
            this.pulsingButton.Text = "On";
            this.pulsingButton.UseVisualStyleBackColor = true;
            this.pulsingButton.Click += new System.EventHandler(this.pulsingButton_Click);
            // 
            // pulsingText
            // 
            this.pulsingText.AutoSize = true;
            this.pulsingText.Location = new System.Drawing.Point(41, 28);
            this.pulsingText.Name = "pulsingText";
            this.pulsingText.Size = new System.Drawing.Size(21, 13);
            this.pulsingText.TabIndex = 0;
            this.pulsingText.Text = "On";
            // 
            // pulsingLed
            // 
            this.pulsingLed.Image = ((System.Drawing.Image)(resources.GetObject("pulsingLed.Image")));
            this.pulsingLed.Location = new System.Drawing.Point(6, 19);
            this.pulsingLed.Name = "pulsingLed";
            this.pulsingLed.Size = new System.Drawing.Size(30, 30);
            this.pulsingLed.State = DraveLia.Led.LedState.Off;
            this.pulsingLed.TabIndex = 0;
            this.pulsingLed.TabStop = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox17.Controls.Add(this.thermaTrackOptimizeButton);
            this.groupBox17.Controls.Add(this.thermaTrackText);
            this.groupBox17.Controls.Add(this.repRateUpDown);
            this.groupBox17.Controls.Add(this.pulseEnergyText);
            this.groupBox17.Controls.Add(this.internalPowerText);
            this.groupBox17.Controls.Add(this.statusText);
            this.groupBox17.Controls.Add(this.label8);
            this.groupBox17.Controls.Add(this.label1);
            this.groupBox17.Controls.Add(this.currentPercentUpDown);
            this.groupBox17.Controls.Add(this.externalPowerText);
            this.groupBox17.Location = new System.Drawing.Point(6, 256);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(354, 127);
            this.groupBox17.TabIndex = 5;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Laser Output";
            this.groupBox17.Controls.SetChildIndex(this.externalPowerText, 0);
            this.groupBox17.Controls.SetChildIndex(this.currentPercentUpDown, 0);
            this.groupBox17.Controls.SetChildIndex(this.label1, 0);
            this.groupBox17.Controls.SetChildIndex(this.label8, 0);
            this.groupBox17.Controls.SetChildIndex(this.statusText, 0);
            this.groupBox17.Controls.SetChildIndex(this.internalPowerText, 0);
            this.groupBox17.Controls.SetChildIndex(this.pulseEnergyText, 0);
            this.groupBox17.Controls.SetChildIndex(this.repRateUpDown, 0);
            this.groupBox17.Controls.SetChildIndex(this.thermaTrackText, 0);
            this.groupBox17.Controls.SetChildIndex(this.thermaTrackOptimizeButton, 0);
            // 
            // thermaTrackOptimizeButton
            // 
            this.thermaTrackOptimizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.thermaTrackOptimizeButton.Location = new System.Drawing.Point(272, 71);
            this.thermaTrackOptimizeButton.Name = "thermaTrackOptimizeButton";
            this.thermaTrackOptimizeButton.Size = new System.Drawing.Size(75, 23);
            this.thermaTrackOptimizeButton.TabIndex = 34;
            this.thermaTrackOptimizeButton.Text = "Optimize";
            this.thermaTrackOptimizeButton.UseVisualStyleBackColor = true;
            this.thermaTrackOptimizeButton.Click += new System.EventHandler(this.thermaTrackOptimizeButton_Click);
            // 
            // thermaTrackText
            // 
            this.thermaTrackText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.thermaTrackText.AutoSize = true;
            this.thermaTrackText.Location = new System.Drawing.Point(167, 76);
            this.thermaTrackText.Name = "thermaTrackText";
            this.thermaTrackText.Size = new System.Drawing.Size(71, 13);
            this.thermaTrackText.TabIndex = 33;
            this.thermaTrackText.Text = "ThermaTrack";
            this.toolTip.SetToolTip(this.thermaTrackText, "Double-click to view a graph");
            this.thermaTrackText.DoubleClick += new System.EventHandler(this.thermaTrackText_DoubleClick);
            // 
            // repRateUpDown
            // 
            this.repRateUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.repRateUpDown.DecimalPlaces = 1;
            this.repRateUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repRateUpDown.Location = new System.Drawing.Point(273, 19);
            this.repRateUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repRateUpDown.Name = "repRateUpDown";
            this.repRateUpDown.Size = new System.Drawing.Size(74, 20);
            this.repRateUpDown.TabIndex = 32;
            this.repRateUpDown.Value = new decimal(new int[] {
            130,
            0,
            0,
            0});
            this.repRateUpDown.ValueChanged += new System.EventHandler(this.repRateUpDown_ValueChanged);
            this.repRateUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repRateUpDown_MouseDown);
            this.repRateUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.repRateUpDown_MouseUp);
            // 
            // pulseEnergyText
            // 
            this.pulseEnergyText.AutoSize = true;
            this.pulseEnergyText.Location = new System.Drawing.Point(6, 48);
            this.pulseEnergyText.Name = "pulseEnergyText";
            this.pulseEnergyText.Size = new System.Drawing.Size(89, 13);
            this.pulseEnergyText.TabIndex = 2;
            this.pulseEnergyText.Text = "Pulse Energy (uJ)";
            this.toolTip.SetToolTip(this.pulseEnergyText, "Double-click to view a graph");
            this.pulseEnergyText.DoubleClick += new System.EventHandler(this.pulseEnergyText_DoubleClick);
            // 
            // internalPowerText
            // 
            this.internalPowerText.AutoSize = true;
            this.internalPowerText.Location = new System.Drawing.Point(6, 21);
            this.internalPowerText.Name = "internalPowerText";
            this.internalPowerText.Size = new System.Drawing.Size(95, 13);
            this.internalPowerText.TabIndex = 0;
            this.internalPowerText.Text = "Internal Power (W)";
            this.toolTip.SetToolTip(this.internalPowerText, "Double-click to view a graph");
            this.internalPowerText.DoubleClick += new System.EventHandler(this.internalPowerText_DoubleClick);
            // 
            // statusText
            // 
            this.statusText.AutoSize = true;
            this.statusText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusText.Location = new System.Drawing.Point(6, 98);
            this.statusText.Name = "statusText";
            this.statusText.Size = new System.Drawing.Size(98, 17);
            this.statusText.TabIndex = 3;
            this.statusText.Text = "Laser status";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(167, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Current (%)";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(167, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Rep. Rate (kHz)";
            // 
            // currentPercentUpDown
            // 
            this.currentPercentUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.currentPercentUpDown.DecimalPlaces = 1;
            this.currentPercentUpDown.Location = new System.Drawing.Point(273, 45);
            this.currentPercentUpDown.Name = "currentPercentUpDown";
            this.currentPercentUpDown.Size = new System.Drawing.Size(74, 20);
            this.currentPercentUpDown.TabIndex = 2;
            this.currentPercentUpDown.ThousandsSeparator = true;
            this.currentPercentUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.currentPercentUpDown.ValueChanged += new System.EventHandler(this.currentPercentUpDown_ValueChanged);
            this.currentPercentUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.currentPercentUpDown_MouseDown);
            this.currentPercentUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.currentPercentUpDown_MouseUp);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.keySwitchLed);
            this.groupBox8.Controls.Add(this.keySwitchText);
            this.groupBox8.Location = new System.Drawing.Point(6, 68);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(174, 56);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Key-switch";
            // 
            // temperatureTabPage
            // 
            this.temperatureTabPage.AutoScroll = true;
            this.temperatureTabPage.Controls.Add(this.thgFhgGroupBox);
            this.temperatureTabPage.Controls.Add(this.shgTempGroupBox);
            this.temperatureTabPage.Controls.Add(this.groupBox11);
            this.temperatureTabPage.Controls.Add(this.rodTempGroupBox);
            this.temperatureTabPage.Controls.Add(this.baseplateTemperatureGroupBox);
            this.temperatureTabPage.Controls.Add(this.chillerTemperatureGroupBox);
            this.temperatureTabPage.Location = new System.Drawing.Point(4, 40);
            this.temperatureTabPage.Name = "temperatureTabPage";
            this.temperatureTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.temperatureTabPage.Size = new System.Drawing.Size(368, 387);
            this.temperatureTabPage.TabIndex = 1;
            this.temperatureTabPage.Text = "Temperature";
            this.temperatureTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.humidityText);
            this.groupBox11.Controls.Add(this.humidityGraphButton);
            this.groupBox11.Controls.Add(this.humidityLed);
            this.groupBox11.Location = new System.Drawing.Point(6, 130);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(341, 56);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Humidity";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(42, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Humidity";
            // 
            // humidityText
            // 
            this.humidityText.AutoSize = true;
            this.humidityText.Location = new System.Drawing.Point(96, 28);
            this.humidityText.Name = "humidityText";
            this.humidityText.Size = new System.Drawing.Size(35, 13);
            this.humidityText.TabIndex = 4;
            this.humidityText.Text = "label1";
            // 
            // humidityGraphButton
            // 
            this.humidityGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("humidityGraphButton.Image")));
            this.humidityGraphButton.Location = new System.Drawing.Point(220, 16);
            this.humidityGraphButton.Name = "humidityGraphButton";
            this.humidityGraphButton.Size = new System.Drawing.Size(46, 36);
            this.humidityGraphButton.TabIndex = 0;
            this.humidityGraphButton.UseVisualStyleBackColor = true;
            this.humidityGraphButton.Click += new System.EventHandler(this.humidityGraphButton_Click);
            // 
            // humidityLed
            // 
            this.humidityLed.Image = ((System.Drawing.Image)(resources.GetObject("humidityLed.Image")));
            this.humidityLed.Location = new System.Drawing.Point(6, 19);
            this.humidityLed.Name = "humidityLed";
            this.humidityLed.Size = new System.Drawing.Size(30, 30);
            this.humidityLed.State = DraveLia.Led.LedState.Off;
            this.humidityLed.TabIndex = 0;
            this.humidityLed.TabStop = false;
            // 
            // rodTempGroupBox
            // 
            this.rodTempGroupBox.Controls.Add(this.lrtLed);
            this.rodTempGroupBox.Controls.Add(this.lr2tTextLabel);
            this.rodTempGroupBox.Controls.Add(this.lr1tTextLabel);
            this.rodTempGroupBox.Controls.Add(this.lr2tLabel);
            this.rodTempGroupBox.Controls.Add(this.lr1tLabel);
            this.rodTempGroupBox.Controls.Add(this.lrtGraphButton);
            this.rodTempGroupBox.Location = new System.Drawing.Point(6, 316);
            this.rodTempGroupBox.Name = "rodTempGroupBox";
            this.rodTempGroupBox.Size = new System.Drawing.Size(341, 56);
            this.rodTempGroupBox.TabIndex = 3;
            this.rodTempGroupBox.TabStop = false;
            this.rodTempGroupBox.Text = "Vanadate Rod Temperature";
            // 
            // lrtLed
            // 
            this.lrtLed.Image = ((System.Drawing.Image)(resources.GetObject("lrtLed.Image")));
            this.lrtLed.Location = new System.Drawing.Point(6, 19);
            this.lrtLed.Name = "lrtLed";
            this.lrtLed.Size = new System.Drawing.Size(30, 30);
            this.lrtLed.State = DraveLia.Led.LedState.Off;
            this.lrtLed.TabIndex = 8;
            this.lrtLed.TabStop = false;
            this.toolTip.SetToolTip(this.lrtLed, "Click to open or close servo");
            // 
            // lr2tTextLabel
            // 
            this.lr2tTextLabel.AutoSize = true;
            this.lr2tTextLabel.Location = new System.Drawing.Point(42, 34);
            this.lr2tTextLabel.Name = "lr2tTextLabel";
            this.lr2tTextLabel.Size = new System.Drawing.Size(36, 13);
            this.lr2tTextLabel.TabIndex = 7;
            this.lr2tTextLabel.Text = "Rod 2";
            // 
            // lr1tTextLabel
            // 
            this.lr1tTextLabel.AutoSize = true;
            this.lr1tTextLabel.Location = new System.Drawing.Point(42, 16);
            this.lr1tTextLabel.Name = "lr1tTextLabel";
            this.lr1tTextLabel.Size = new System.Drawing.Size(36, 13);
            this.lr1tTextLabel.TabIndex = 7;
            this.lr1tTextLabel.Text = "Rod 1";
            // 
            // lr2tLabel
            // 
            this.lr2tLabel.AutoSize = true;
            this.lr2tLabel.Location = new System.Drawing.Point(96, 34);
            this.lr2tLabel.Name = "lr2tLabel";
            this.lr2tLabel.Size = new System.Drawing.Size(35, 13);
            this.lr2tLabel.TabIndex = 4;
            this.lr2tLabel.Text = "label1";
            // 
            // lr1tLabel
            // 
            this.lr1tLabel.AutoSize = true;
            this.lr1tLabel.Location = new System.Drawing.Point(96, 16);
            this.lr1tLabel.Name = "lr1tLabel";
            this.lr1tLabel.Size = new System.Drawing.Size(35, 13);
            this.lr1tLabel.TabIndex = 4;
            this.lr1tLabel.Text = "label1";
            // 
            // lrtGraphButton
            // 
            this.lrtGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("lrtGraphButton.Image")));
            this.lrtGraphButton.Location = new System.Drawing.Point(220, 16);
            this.lrtGraphButton.Name = "lrtGraphButton";
            this.lrtGraphButton.Size = new System.Drawing.Size(46, 36);
            this.lrtGraphButton.TabIndex = 0;
            this.lrtGraphButton.UseVisualStyleBackColor = true;
            this.lrtGraphButton.Click += new System.EventHandler(this.lrtGraphButton_Click);
            // 
            // baseplateTemperatureGroupBox
            // 
            this.baseplateTemperatureGroupBox.Controls.Add(this.label90);
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempText1);
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempGraphButton);
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempLed);
            this.baseplateTemperatureGroupBox.Location = new System.Drawing.Point(6, 68);
            this.baseplateTemperatureGroupBox.Name = "baseplateTemperatureGroupBox";
            this.baseplateTemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.baseplateTemperatureGroupBox.TabIndex = 3;
            this.baseplateTemperatureGroupBox.TabStop = false;
            this.baseplateTemperatureGroupBox.Text = "Baseplate Temperature";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(42, 28);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(37, 13);
            this.label90.TabIndex = 7;
            this.label90.Text = "Temp.";
            // 
            // baseplateTempText1
            // 
            this.baseplateTempText1.AutoSize = true;
            this.baseplateTempText1.Location = new System.Drawing.Point(96, 28);
            this.baseplateTempText1.Name = "baseplateTempText1";
            this.baseplateTempText1.Size = new System.Drawing.Size(35, 13);
            this.baseplateTempText1.TabIndex = 4;
            this.baseplateTempText1.Text = "label1";
            // 
            // baseplateTempGraphButton
            // 
            this.baseplateTempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("baseplateTempGraphButton.Image")));
            this.baseplateTempGraphButton.Location = new System.Drawing.Point(220, 16);
            this.baseplateTempGraphButton.Name = "baseplateTempGraphButton";
            this.baseplateTempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.baseplateTempGraphButton.TabIndex = 0;
            this.baseplateTempGraphButton.UseVisualStyleBackColor = true;
            this.baseplateTempGraphButton.Click += new System.EventHandler(this.baseplateGraphButton_Click);
            // 
            // baseplateTempLed
            // 
            this.baseplateTempLed.Image = ((System.Drawing.Image)(resources.GetObject("baseplateTempLed.Image")));
            this.baseplateTempLed.Location = new System.Drawing.Point(6, 19);
            this.baseplateTempLed.Name = "baseplateTempLed";
            this.baseplateTempLed.Size = new System.Drawing.Size(30, 30);
            this.baseplateTempLed.State = DraveLia.Led.LedState.Off;
            this.baseplateTempLed.TabIndex = 0;
            this.baseplateTempLed.TabStop = false;
            // 
            // currentTabPage
            // 
            this.currentTabPage.AutoScroll = true;
            this.currentTabPage.Controls.Add(this.diode2GroupBox);
            this.currentTabPage.Controls.Add(this.groupBox29);
            this.currentTabPage.Controls.Add(this.diode12CurrentGraphButton);
            this.currentTabPage.Controls.Add(this.diode12CurrentGraphLabel);
            this.currentTabPage.Location = new System.Drawing.Point(4, 40);
            this.currentTabPage.Name = "currentTabPage";
            this.currentTabPage.Size = new System.Drawing.Size(368, 387);
            this.currentTabPage.TabIndex = 11;
            this.currentTabPage.Text = "Current";
            this.currentTabPage.UseVisualStyleBackColor = true;
            // 
            // diode2GroupBox
            // 
            this.diode2GroupBox.Controls.Add(this.diode2RatedCurrentSetUpDown);
            this.diode2GroupBox.Controls.Add(this.label74);
            this.diode2GroupBox.Controls.Add(this.diode2CurrentPercentUpDown);
            this.diode2GroupBox.Controls.Add(this.diode2CurrentSetUpDown);
            this.diode2GroupBox.Controls.Add(this.label19);
            this.diode2GroupBox.Controls.Add(this.label86);
            this.diode2GroupBox.Controls.Add(this.label87);
            this.diode2GroupBox.Controls.Add(this.diode2CurrentText1);
            this.diode2GroupBox.Controls.Add(this.diode2CurrentGraphButton);
            this.diode2GroupBox.Controls.Add(this.diode2CurrentLed);
            this.diode2GroupBox.Location = new System.Drawing.Point(6, 123);
            this.diode2GroupBox.Name = "diode2GroupBox";
            this.diode2GroupBox.Size = new System.Drawing.Size(278, 112);
            this.diode2GroupBox.TabIndex = 4;
            this.diode2GroupBox.TabStop = false;
            this.diode2GroupBox.Text = "Diode 2";
            // 
            // diode2RatedCurrentSetUpDown
            // 
            this.diode2RatedCurrentSetUpDown.DecimalPlaces = 2;
            this.diode2RatedCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode2RatedCurrentSetUpDown.Location = new System.Drawing.Point(97, 84);
            this.diode2RatedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode2RatedCurrentSetUpDown.Name = "diode2RatedCurrentSetUpDown";
            this.diode2RatedCurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
            this.diode2RatedCurrentSetUpDown.TabIndex = 3;
            this.diode2RatedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode2RatedCurrentSetUpDown_ValueChanged);
            this.diode2RatedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2RatedCurrentSetUpDown_MouseDown);
            this.diode2RatedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2RatedCurrentSetUpDown_MouseUp);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(42, 86);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(36, 13);
            this.label74.TabIndex = 11;
            this.label74.Text = "Rated";
            // 
            // diode2CurrentPercentUpDown
            // 
            this.diode2CurrentPercentUpDown.DecimalPlaces = 1;
            this.diode2CurrentPercentUpDown.Location = new System.Drawing.Point(97, 58);
            this.diode2CurrentPercentUpDown.Name = "diode2CurrentPercentUpDown";
            this.diode2CurrentPercentUpDown.Size = new System.Drawing.Size(50, 20);
            this.diode2CurrentPercentUpDown.TabIndex = 2;
            this.diode2CurrentPercentUpDown.ValueChanged += new System.EventHandler(this.diode2CurrentPercentUpDown_ValueChanged);
            this.diode2CurrentPercentUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2CurrentPercentUpDown_MouseDown);
            this.diode2CurrentPercentUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2CurrentPercentUpDown_MouseUp);
            // 
            // diode2CurrentSetUpDown
            // 
            this.diode2CurrentSetUpDown.DecimalPlaces = 2;
            this.diode2CurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode2CurrentSetUpDown.Location = new System.Drawing.Point(97, 32);
            this.diode2CurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode2CurrentSetUpDown.Name = "diode2CurrentSetUpDown";
            this.diode2CurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
            this.diode2CurrentSetUpDown.TabIndex = 1;
            this.diode2CurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode2CurrentSetUpDown_ValueChanged);
            this.diode2CurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2CurrentSetUpDown_MouseDown);
            this.diode2CurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2CurrentSetUpDown_MouseUp);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(42, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 13);
            this.label19.TabIndex = 6;
            this.label19.Text = "Percent";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(42, 16);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(41, 13);
            this.label86.TabIndex = 7;
            this.label86.Text = "Current";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(42, 34);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(49, 13);
            this.label87.TabIndex = 6;
            this.label87.Text = "Set-point";
            // 
            // diode2CurrentText1
            // 
            this.diode2CurrentText1.AutoSize = true;
            this.diode2CurrentText1.Location = new System.Drawing.Point(96, 16);
            this.diode2CurrentText1.Name = "diode2CurrentText1";
            this.diode2CurrentText1.Size = new System.Drawing.Size(35, 13);
            this.diode2CurrentText1.TabIndex = 0;
            this.diode2CurrentText1.Text = "label1";
            // 
            // diode2CurrentGraphButton
            // 
            this.diode2CurrentGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode2CurrentGraphButton.Image")));
            this.diode2CurrentGraphButton.Location = new System.Drawing.Point(220, 24);
            this.diode2CurrentGraphButton.Name = "diode2CurrentGraphButton";
            this.diode2CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode2CurrentGraphButton.TabIndex = 0;
            this.diode2CurrentGraphButton.UseVisualStyleBackColor = true;
            this.diode2CurrentGraphButton.Click += new System.EventHandler(this.diode2CurrentGraphButton_Click);
            // 
            // diode2CurrentLed
            // 
            this.diode2CurrentLed.Image = ((System.Drawing.Image)(resources.GetObject("diode2CurrentLed.Image")));
            this.diode2CurrentLed.Location = new System.Drawing.Point(6, 27);
            this.diode2CurrentLed.Name = "diode2CurrentLed";
            this.diode2CurrentLed.Size = new System.Drawing.Size(30, 30);
            this.diode2CurrentLed.State = DraveLia.Led.LedState.Off;
            this.diode2CurrentLed.TabIndex = 0;
            this.diode2CurrentLed.TabStop = false;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.diode1RatedCurrentSetUpDown);
            this.groupBox29.Controls.Add(this.label68);
            this.groupBox29.Controls.Add(this.diode1CurrentPercentUpDown);
            this.groupBox29.Controls.Add(this.diode1CurrentSetUpDown);
            this.groupBox29.Controls.Add(this.label5);
            this.groupBox29.Controls.Add(this.label92);
            this.groupBox29.Controls.Add(this.label93);
            this.groupBox29.Controls.Add(this.diode1CurrentText1);
            this.groupBox29.Controls.Add(this.diode1CurrentGraphButton);
            this.groupBox29.Controls.Add(this.diode1CurrentLed);
            this.groupBox29.Location = new System.Drawing.Point(6, 5);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(278, 112);
            this.groupBox29.TabIndex = 3;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Diode 1";
            // 
            // diode1RatedCurrentSetUpDown
            // 
            this.diode1RatedCurrentSetUpDown.DecimalPlaces = 2;
            this.diode1RatedCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode1RatedCurrentSetUpDown.Location = new System.Drawing.Point(97, 84);
            this.diode1RatedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode1RatedCurrentSetUpDown.Name = "diode1RatedCurrentSetUpDown";
            this.diode1RatedCurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
            this.diode1RatedCurrentSetUpDown.TabIndex = 3;
            this.diode1RatedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode1RatedCurrentSetUpDown_ValueChanged);
            this.diode1RatedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1RatedCurrentSetUpDown_MouseDown);
            this.diode1RatedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1RatedCurrentSetUpDown_MouseUp);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(42, 86);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(36, 13);
            this.label68.TabIndex = 11;
            this.label68.Text = "Rated";
            // 
            // diode1CurrentPercentUpDown
            // 
            this.diode1CurrentPercentUpDown.DecimalPlaces = 1;
            this.diode1CurrentPercentUpDown.Location = new System.Drawing.Point(97, 58);
            this.diode1CurrentPercentUpDown.Name = "diode1CurrentPercentUpDown";
            this.diode1CurrentPercentUpDown.Size = new System.Drawing.Size(50, 20);
            this.diode1CurrentPercentUpDown.TabIndex = 2;
            this.diode1CurrentPercentUpDown.ValueChanged += new System.EventHandler(this.diode1CurrentPercentUpDown_ValueChanged);
            this.diode1CurrentPercentUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1CurrentPercentUpDown_MouseDown);
            this.diode1CurrentPercentUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1CurrentPercentUpDown_MouseUp);
            // 
            // diode1CurrentSetUpDown
            // 
            this.diode1CurrentSetUpDown.DecimalPlaces = 2;
            this.diode1CurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode1CurrentSetUpDown.Location = new System.Drawing.Point(97, 32);
            this.diode1CurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode1CurrentSetUpDown.Name = "diode1CurrentSetUpDown";
            this.diode1CurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
            this.diode1CurrentSetUpDown.TabIndex = 1;
            this.diode1CurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode1CurrentSetUpDown_ValueChanged);
            this.diode1CurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1CurrentSetUpDown_MouseDown);
            this.diode1CurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1CurrentSetUpDown_MouseUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Percent";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(42, 16);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(41, 13);
            this.label92.TabIndex = 7;
            this.label92.Text = "Current";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(42, 34);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(49, 13);
            this.label93.TabIndex = 6;
            this.label93.Text = "Set-point";
            // 
            // diode1CurrentText1
            // 
            this.diode1CurrentText1.AutoSize = true;
            this.diode1CurrentText1.Location = new System.Drawing.Point(96, 16);
            this.diode1CurrentText1.Name = "diode1CurrentText1";
            this.diode1CurrentText1.Size = new System.Drawing.Size(35, 13);
            this.diode1CurrentText1.TabIndex = 0;
            this.diode1CurrentText1.Text = "label1";
            // 
            // diode1CurrentGraphButton
            // 
            this.diode1CurrentGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode1CurrentGraphButton.Image")));
            this.diode1CurrentGraphButton.Location = new System.Drawing.Point(220, 24);
            this.diode1CurrentGraphButton.Name = "diode1CurrentGraphButton";
            this.diode1CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode1CurrentGraphButton.TabIndex = 0;
            this.diode1CurrentGraphButton.UseVisualStyleBackColor = true;
            this.diode1CurrentGraphButton.Click += new System.EventHandler(this.diode1CurrentGraphButton_Click);
            // 
            // diode1CurrentLed
            // 
            this.diode1CurrentLed.Image = ((System.Drawing.Image)(resources.GetObject("diode1CurrentLed.Image")));
            this.diode1CurrentLed.Location = new System.Drawing.Point(6, 27);
            this.diode1CurrentLed.Name = "diode1CurrentLed";
            this.diode1CurrentLed.Size = new System.Drawing.Size(30, 30);
            this.diode1CurrentLed.State = DraveLia.Led.LedState.Off;
            this.diode1CurrentLed.TabIndex = 0;
            this.diode1CurrentLed.TabStop = false;
            // 
            // diode12CurrentGraphButton
            // 
            this.diode12CurrentGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode12CurrentGraphButton.Image")));
            this.diode12CurrentGraphButton.Location = new System.Drawing.Point(226, 241);
            this.diode12CurrentGraphButton.Name = "diode12CurrentGraphButton";
            this.diode12CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode12CurrentGraphButton.TabIndex = 0;
            this.toolTip.SetToolTip(this.diode12CurrentGraphButton, "Display current for diodes 1 & 2");
            this.diode12CurrentGraphButton.UseVisualStyleBackColor = true;
            this.diode12CurrentGraphButton.Click += new System.EventHandler(this.diode12CurrentGraphButton_Click);
            // 
            // diode12CurrentGraphLabel
            // 
            this.diode12CurrentGraphLabel.AutoSize = true;
            this.diode12CurrentGraphLabel.Location = new System.Drawing.Point(79, 253);
            this.diode12CurrentGraphLabel.Name = "diode12CurrentGraphLabel";
            this.diode12CurrentGraphLabel.Size = new System.Drawing.Size(141, 13);
            this.diode12CurrentGraphLabel.TabIndex = 6;
            this.diode12CurrentGraphLabel.Text = "Display chart for both diodes";
            // 
            // triggeringTabPage
            // 
            this.triggeringTabPage.AutoScroll = true;
            this.triggeringTabPage.Controls.Add(this.triggerServiceGroupBox);
            this.triggeringTabPage.Controls.Add(this.triggerCustomerGroupBox);
            this.triggeringTabPage.Location = new System.Drawing.Point(4, 40);
            this.triggeringTabPage.Name = "triggeringTabPage";
            this.triggeringTabPage.Size = new System.Drawing.Size(368, 387);
            this.triggeringTabPage.TabIndex = 2;
            this.triggeringTabPage.Text = "Triggering";
            this.triggeringTabPage.UseVisualStyleBackColor = true;
            // 
            // triggerServiceGroupBox
            // 
            this.triggerServiceGroupBox.Controls.Add(this.rfCheckBox);
            this.triggerServiceGroupBox.Controls.Add(this.tepirdmaxUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.tepirdmaxDescLabel);
            this.triggerServiceGroupBox.Controls.Add(this.tepioffmaxUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.tepioffmaxDescLabel);
            this.triggerServiceGroupBox.Controls.Add(this.thmtUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.label26);
            this.triggerServiceGroupBox.Controls.Add(this.rtoUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.label24);
            this.triggerServiceGroupBox.Controls.Add(this.rsUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.label23);
            this.triggerServiceGroupBox.Controls.Add(this.tepirdmaxLabel);
            this.triggerServiceGroupBox.Controls.Add(this.rlUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.tepioffmaxLabel);
            this.triggerServiceGroupBox.Controls.Add(this.label22);
            this.triggerServiceGroupBox.Controls.Add(this.label64);
            this.triggerServiceGroupBox.Controls.Add(this.label63);
            this.triggerServiceGroupBox.Controls.Add(this.label62);
            this.triggerServiceGroupBox.Controls.Add(this.label51);
            this.triggerServiceGroupBox.Controls.Add(this.label65);
            this.triggerServiceGroupBox.Controls.Add(this.label49);
            this.triggerServiceGroupBox.Controls.Add(this.label47);
            this.triggerServiceGroupBox.Controls.Add(this.label46);
            this.triggerServiceGroupBox.Controls.Add(this.label43);
            this.triggerServiceGroupBox.Controls.Add(this.tominUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.label21);
            this.triggerServiceGroupBox.Controls.Add(this.tomaxUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.label20);
            this.triggerServiceGroupBox.Controls.Add(this.pddtUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.label18);
            this.triggerServiceGroupBox.Controls.Add(this.pditUpDown);
            this.triggerServiceGroupBox.Controls.Add(this.label17);
            this.triggerServiceGroupBox.Location = new System.Drawing.Point(6, 342);
            this.triggerServiceGroupBox.Name = "triggerServiceGroupBox";
            this.triggerServiceGroupBox.Size = new System.Drawing.Size(337, 304);
            this.triggerServiceGroupBox.TabIndex = 1;
            this.triggerServiceGroupBox.TabStop = false;
            this.triggerServiceGroupBox.Text = "Service Setup";
            // 
            // rfCheckBox
            // 
            this.rfCheckBox.AutoSize = true;
            this.rfCheckBox.Location = new System.Drawing.Point(14, 124);
            this.rfCheckBox.Name = "rfCheckBox";
            this.rfCheckBox.Size = new System.Drawing.Size(76, 17);
            this.rfCheckBox.TabIndex = 4;
            this.rfCheckBox.Text = "RF Enable";
            this.rfCheckBox.UseVisualStyleBackColor = true;
            this.rfCheckBox.CheckedChanged += new System.EventHandler(this.rfCheckBox_CheckedChanged);
            // 
            // tepirdmaxUpDown
            // 
            this.tepirdmaxUpDown.DecimalPlaces = 1;
            this.tepirdmaxUpDown.Location = new System.Drawing.Point(198, 276);
            this.tepirdmaxUpDown.Maximum = new decimal(new int[] {
            53687,
            0,
            0,
            65536});
            this.tepirdmaxUpDown.Name = "tepirdmaxUpDown";
            this.tepirdmaxUpDown.Size = new System.Drawing.Size(100, 20);
            this.tepirdmaxUpDown.TabIndex = 10;
            this.tepirdmaxUpDown.ThousandsSeparator = true;
            this.tepirdmaxUpDown.ValueChanged += new System.EventHandler(this.tepirdmaxUpDown_ValueChanged);
            this.tepirdmaxUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tepirdmaxUpDown_MouseDown);
            this.tepirdmaxUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tepirdmaxUpDown_MouseUp);
            // 
            // tepirdmaxDescLabel
            // 
            this.tepirdmaxDescLabel.AutoSize = true;
            this.tepirdmaxDescLabel.Location = new System.Drawing.Point(11, 278);
            this.tepirdmaxDescLabel.Name = "tepirdmaxDescLabel";
            this.tepirdmaxDescLabel.Size = new System.Drawing.Size(104, 13);
            this.tepirdmaxDescLabel.TabIndex = 6;
            this.tepirdmaxDescLabel.Text = "TE Pro RD Max (ms)";
            // 
            // tepioffmaxUpDown
            // 
            this.tepioffmaxUpDown.Location = new System.Drawing.Point(198, 250);
            this.tepioffmaxUpDown.Name = "tepioffmaxUpDown";
            this.tepioffmaxUpDown.Size = new System.Drawing.Size(100, 20);
            this.tepioffmaxUpDown.TabIndex = 9;
            this.tepioffmaxUpDown.ThousandsSeparator = true;
            this.tepioffmaxUpDown.ValueChanged += new System.EventHandler(this.tepioffmaxUpDown_ValueChanged);
            this.tepioffmaxUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tepioffmaxUpDown_MouseDown);
            this.tepioffmaxUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tepioffmaxUpDown_MouseUp);
            // 
            // tepioffmaxDescLabel
            // 
            this.tepioffmaxDescLabel.AutoSize = true;
            this.tepioffmaxDescLabel.Location = new System.Drawing.Point(11, 252);
            this.tepioffmaxDescLabel.Name = "tepioffmaxDescLabel";
            this.tepioffmaxDescLabel.Size = new System.Drawing.Size(111, 13);
            this.tepioffmaxDescLabel.TabIndex = 6;
            this.tepioffmaxDescLabel.Text = "TE Pro Offset Max (%)";
            // 
            // thmtUpDown
            // 
            this.thmtUpDown.DecimalPlaces = 1;
            this.thmtUpDown.Location = new System.Drawing.Point(198, 224);
            this.thmtUpDown.Maximum = new decimal(new int[] {
            1342,
            0,
            0,
            0});
            this.thmtUpDown.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.thmtUpDown.Name = "thmtUpDown";
            this.thmtUpDown.Size = new System.Drawing.Size(100, 20);
            this.thmtUpDown.TabIndex = 8;
            this.thmtUpDown.ThousandsSeparator = true;
            this.thmtUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.thmtUpDown.ValueChanged += new System.EventHandler(this.thmtUpDown_ValueChanged);
            this.thmtUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thmtUpDown_MouseDown);
            this.thmtUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.thmtUpDown_MouseUp);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 226);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(131, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "TEQ+ Max Hold Time (ms)";
            // 
            // rtoUpDown
            // 
            this.rtoUpDown.DecimalPlaces = 1;
            this.rtoUpDown.Location = new System.Drawing.Point(198, 198);
            this.rtoUpDown.Maximum = new decimal(new int[] {
            13107,
            0,
            0,
            65536});
            this.rtoUpDown.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.rtoUpDown.Name = "rtoUpDown";
            this.rtoUpDown.Size = new System.Drawing.Size(100, 20);
            this.rtoUpDown.TabIndex = 7;
            this.rtoUpDown.ThousandsSeparator = true;
            this.rtoUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.rtoUpDown.ValueChanged += new System.EventHandler(this.rtoUpDown_ValueChanged);
            this.rtoUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtoUpDown_MouseDown);
            this.rtoUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtoUpDown_MouseUp);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 200);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(98, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "RF Ramp Time (us)";
            // 
            // rsUpDown
            // 
            this.rsUpDown.DecimalPlaces = 1;
            this.rsUpDown.Location = new System.Drawing.Point(198, 172);
            this.rsUpDown.Name = "rsUpDown";
            this.rsUpDown.Size = new System.Drawing.Size(100, 20);
            this.rsUpDown.TabIndex = 6;
            this.rsUpDown.ThousandsSeparator = true;
            this.rsUpDown.ValueChanged += new System.EventHandler(this.rsUpDown_ValueChanged);
            this.rsUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rsUpDown_MouseDown);
            this.rsUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rsUpDown_MouseUp);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 174);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "RF Slope (%)";
            // 
            // tepirdmaxLabel
            // 
            this.tepirdmaxLabel.AutoSize = true;
            this.tepirdmaxLabel.Location = new System.Drawing.Point(123, 278);
            this.tepirdmaxLabel.Name = "tepirdmaxLabel";
            this.tepirdmaxLabel.Size = new System.Drawing.Size(76, 13);
            this.tepirdmaxLabel.TabIndex = 6;
            this.tepirdmaxLabel.Text = "(TEPIRDMAX)";
            // 
            // rlUpDown
            // 
            this.rlUpDown.DecimalPlaces = 1;
            this.rlUpDown.Location = new System.Drawing.Point(198, 146);
            this.rlUpDown.Name = "rlUpDown";
            this.rlUpDown.Size = new System.Drawing.Size(100, 20);
            this.rlUpDown.TabIndex = 5;
            this.rlUpDown.ThousandsSeparator = true;
            this.rlUpDown.ValueChanged += new System.EventHandler(this.rlUpDown_ValueChanged);
            this.rlUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rlUpDown_MouseDown);
            this.rlUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rlUpDown_MouseUp);
            // 
            // tepioffmaxLabel
            // 
            this.tepioffmaxLabel.AutoSize = true;
            this.tepioffmaxLabel.Location = new System.Drawing.Point(119, 252);
            this.tepioffmaxLabel.Name = "tepioffmaxLabel";
            this.tepioffmaxLabel.Size = new System.Drawing.Size(80, 13);
            this.tepioffmaxLabel.TabIndex = 6;
            this.tepioffmaxLabel.Text = "(TEPIOFFMAX)";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 148);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 13);
            this.label22.TabIndex = 6;
            this.label22.Text = "RF Level (%)";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(141, 226);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(44, 13);
            this.label64.TabIndex = 6;
            this.label64.Text = "(THMT)";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(141, 200);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(36, 13);
            this.label63.TabIndex = 6;
            this.label63.Text = "(RTO)";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(141, 174);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(28, 13);
            this.label62.TabIndex = 6;
            this.label62.Text = "(RS)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(141, 148);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(27, 13);
            this.label51.TabIndex = 6;
            this.label51.Text = "(RL)";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(141, 125);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(27, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "(RF)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(141, 100);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(48, 13);
            this.label49.TabIndex = 6;
            this.label49.Text = "(TOMIN)";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(141, 74);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(51, 13);
            this.label47.TabIndex = 6;
            this.label47.Text = "(TOMAX)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(141, 48);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(43, 13);
            this.label46.TabIndex = 6;
            this.label46.Text = "(PDDT)";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(141, 22);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(38, 13);
            this.label43.TabIndex = 6;
            this.label43.Text = "(PDIT)";
            // 
            // tominUpDown
            // 
            this.tominUpDown.DecimalPlaces = 1;
            this.tominUpDown.Location = new System.Drawing.Point(198, 98);
            this.tominUpDown.Name = "tominUpDown";
            this.tominUpDown.Size = new System.Drawing.Size(100, 20);
            this.tominUpDown.TabIndex = 3;
            this.tominUpDown.ThousandsSeparator = true;
            this.tominUpDown.ValueChanged += new System.EventHandler(this.tominUpDown_ValueChanged);
            this.tominUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tominUpDown_MouseDown);
            this.tominUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tominUpDown_MouseUp);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Min RF Off Time (us)";
            // 
            // tomaxUpDown
            // 
            this.tomaxUpDown.DecimalPlaces = 1;
            this.tomaxUpDown.Location = new System.Drawing.Point(198, 72);
            this.tomaxUpDown.Name = "tomaxUpDown";
            this.tomaxUpDown.Size = new System.Drawing.Size(100, 20);
            this.tomaxUpDown.TabIndex = 2;
            this.tomaxUpDown.ThousandsSeparator = true;
            this.tomaxUpDown.ValueChanged += new System.EventHandler(this.tomaxUpDown_ValueChanged);
            this.tomaxUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tomaxUpDown_MouseDown);
            this.tomaxUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tomaxUpDown_MouseUp);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 74);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(107, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Max RF On Time (us)";
            // 
            // pddtUpDown
            // 
            this.pddtUpDown.DecimalPlaces = 1;
            this.pddtUpDown.Location = new System.Drawing.Point(198, 46);
            this.pddtUpDown.Name = "pddtUpDown";
            this.pddtUpDown.Size = new System.Drawing.Size(100, 20);
            this.pddtUpDown.TabIndex = 1;
            this.pddtUpDown.ThousandsSeparator = true;
            this.pddtUpDown.ValueChanged += new System.EventHandler(this.pddtUpDown_ValueChanged);
            this.pddtUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pddtUpDown_MouseDown);
            this.pddtUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pddtUpDown_MouseUp);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(98, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "PD Delay Time (us)";
            // 
            // pditUpDown
            // 
            this.pditUpDown.DecimalPlaces = 1;
            this.pditUpDown.Location = new System.Drawing.Point(198, 20);
            this.pditUpDown.Name = "pditUpDown";
            this.pditUpDown.Size = new System.Drawing.Size(100, 20);
            this.pditUpDown.TabIndex = 0;
            this.pditUpDown.ThousandsSeparator = true;
            this.pditUpDown.ValueChanged += new System.EventHandler(this.pditUpDown_ValueChanged);
            this.pditUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pditUpDown_MouseDown);
            this.pditUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pditUpDown_MouseUp);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(121, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "PD Integration Time (us)";
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Controls.Add(this.detailsListView);
            this.detailsTabPage.Controls.Add(this.detailsSearchTextBox);
            this.detailsTabPage.Controls.Add(this.label66);
            this.detailsTabPage.Location = new System.Drawing.Point(4, 40);
            this.detailsTabPage.Name = "detailsTabPage";
            this.detailsTabPage.Size = new System.Drawing.Size(368, 387);
            this.detailsTabPage.TabIndex = 3;
            this.detailsTabPage.Text = "Details";
            this.detailsTabPage.UseVisualStyleBackColor = true;
            this.detailsTabPage.Controls.SetChildIndex(this.label66, 0);
            this.detailsTabPage.Controls.SetChildIndex(this.detailsSearchTextBox, 0);
            this.detailsTabPage.Controls.SetChildIndex(this.detailsListView, 0);
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(216, 6);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(41, 13);
            this.label66.TabIndex = 34;
            this.label66.Text = "Search";
            // 
            // crystalTabPage
            // 
            this.crystalTabPage.Controls.Add(this.crystalListView);
            this.crystalTabPage.Controls.Add(this.shiftUpButton);
            this.crystalTabPage.Controls.Add(this.shiftSpecificButton);
            this.crystalTabPage.Controls.Add(this.shiftDownButton);
            this.crystalTabPage.Location = new System.Drawing.Point(4, 40);
            this.crystalTabPage.Name = "crystalTabPage";
            this.crystalTabPage.Size = new System.Drawing.Size(368, 387);
            this.crystalTabPage.TabIndex = 5;
            this.crystalTabPage.Text = "Crystal";
            this.crystalTabPage.UseVisualStyleBackColor = true;
            // 
            // crystalListView
            // 
            this.crystalListView.AllowColumnReorder = true;
            this.crystalListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalListView.DoubleClickActivation = false;
            this.crystalListView.FullRowSelect = true;
            this.crystalListView.GridLines = true;
            this.crystalListView.Location = new System.Drawing.Point(3, 3);
            this.crystalListView.Name = "crystalListView";
            this.crystalListView.Size = new System.Drawing.Size(362, 339);
            this.crystalListView.TabIndex = 0;
            this.crystalListView.UseCompatibleStateImageBehavior = false;
            this.crystalListView.View = System.Windows.Forms.View.Details;
            this.crystalListView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.crystalListView_KeyPress);
            this.crystalListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.crystalListView_MouseDoubleClick);
            // 
            // shiftUpButton
            // 
            this.shiftUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shiftUpButton.Image = ((System.Drawing.Image)(resources.GetObject("shiftUpButton.Image")));
            this.shiftUpButton.Location = new System.Drawing.Point(212, 348);
            this.shiftUpButton.Name = "shiftUpButton";
            this.shiftUpButton.Size = new System.Drawing.Size(46, 36);
            this.shiftUpButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.shiftUpButton, "Shift to next spot");
            this.shiftUpButton.UseVisualStyleBackColor = true;
            this.shiftUpButton.Click += new System.EventHandler(this.shiftUpButton_Click);
            // 
            // shiftSpecificButton
            // 
            this.shiftSpecificButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shiftSpecificButton.Image = ((System.Drawing.Image)(resources.GetObject("shiftSpecificButton.Image")));
            this.shiftSpecificButton.Location = new System.Drawing.Point(160, 348);
            this.shiftSpecificButton.Name = "shiftSpecificButton";
            this.shiftSpecificButton.Size = new System.Drawing.Size(46, 36);
            this.shiftSpecificButton.TabIndex = 2;
            this.toolTip.SetToolTip(this.shiftSpecificButton, "Shift to selected spot");
            this.shiftSpecificButton.UseVisualStyleBackColor = true;
            this.shiftSpecificButton.Click += new System.EventHandler(this.shiftSpecificButton_Click);
            // 
            // shiftDownButton
            // 
            this.shiftDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shiftDownButton.Image = ((System.Drawing.Image)(resources.GetObject("shiftDownButton.Image")));
            this.shiftDownButton.Location = new System.Drawing.Point(108, 348);
            this.shiftDownButton.Name = "shiftDownButton";
            this.shiftDownButton.Size = new System.Drawing.Size(46, 36);
            this.shiftDownButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.shiftDownButton, "Shift to previous spot");
            this.shiftDownButton.UseVisualStyleBackColor = true;
            this.shiftDownButton.Click += new System.EventHandler(this.shiftDownButton_Click);
            // 
            // promptTabPage
            // 
            this.promptTabPage.Controls.Add(this.terminalTextBox);
            this.promptTabPage.Location = new System.Drawing.Point(4, 40);
            this.promptTabPage.Name = "promptTabPage";
            this.promptTabPage.Size = new System.Drawing.Size(368, 387);
            this.promptTabPage.TabIndex = 4;
            this.promptTabPage.Text = "Prompt";
            this.promptTabPage.UseVisualStyleBackColor = true;
            // 
            // toolsTabPage
            // 
            this.toolsTabPage.Controls.Add(this.softwareUpgradeButton);
            this.toolsTabPage.Controls.Add(this.epromToolButton);
            this.toolsTabPage.Controls.Add(this.snapshotsButton);
            this.toolsTabPage.Controls.Add(this.changeSerialNumberButton);
            this.toolsTabPage.Controls.Add(this.crystalMapButton);
            this.toolsTabPage.Controls.Add(this.powerCalibrationToolButton);
            this.toolsTabPage.Controls.Add(this.timezoneToolButton);
            this.toolsTabPage.Controls.Add(this.configurationToolButton);
            this.toolsTabPage.Controls.Add(this.lookupTableButton);
            this.toolsTabPage.Controls.Add(this.thermaTrackToolButton);
            this.toolsTabPage.Controls.Add(this.eventLogButton);
            this.toolsTabPage.Controls.Add(this.blogButton);
            this.toolsTabPage.Location = new System.Drawing.Point(4, 40);
            this.toolsTabPage.Name = "toolsTabPage";
            this.toolsTabPage.Size = new System.Drawing.Size(368, 387);
            this.toolsTabPage.TabIndex = 7;
            this.toolsTabPage.Text = "Tools";
            this.toolsTabPage.UseVisualStyleBackColor = true;
            this.toolsTabPage.Controls.SetChildIndex(this.blogButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.eventLogButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.thermaTrackToolButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.lookupTableButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.configurationToolButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.timezoneToolButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.powerCalibrationToolButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.crystalMapButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.changeSerialNumberButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.snapshotsButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.epromToolButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.softwareUpgradeButton, 0);
            // 
            // softwareUpgradeButton
            // 
            this.softwareUpgradeButton.Location = new System.Drawing.Point(3, 77);
            this.softwareUpgradeButton.Name = "softwareUpgradeButton";
            this.softwareUpgradeButton.Size = new System.Drawing.Size(171, 50);
            this.softwareUpgradeButton.TabIndex = 2;
            this.softwareUpgradeButton.Text = "Firmware Upgrade";
            this.softwareUpgradeButton.UseVisualStyleBackColor = true;
            this.softwareUpgradeButton.Click += new System.EventHandler(this.softwareUpgradeButton_Click);
            // 
            // snapshotsButton
            // 
            this.snapshotsButton.Location = new System.Drawing.Point(3, 245);
            this.snapshotsButton.Name = "snapshotsButton";
            this.snapshotsButton.Size = new System.Drawing.Size(171, 50);
            this.snapshotsButton.TabIndex = 8;
            this.snapshotsButton.Text = "Setting Snapshots";
            this.snapshotsButton.UseVisualStyleBackColor = true;
            this.snapshotsButton.Click += new System.EventHandler(this.laserSettingsButton_Click);
            // 
            // changeSerialNumberButton
            // 
            this.changeSerialNumberButton.Location = new System.Drawing.Point(3, 189);
            this.changeSerialNumberButton.Name = "changeSerialNumberButton";
            this.changeSerialNumberButton.Size = new System.Drawing.Size(171, 50);
            this.changeSerialNumberButton.TabIndex = 6;
            this.changeSerialNumberButton.Text = "Change Serial";
            this.changeSerialNumberButton.UseVisualStyleBackColor = true;
            this.changeSerialNumberButton.Click += new System.EventHandler(this.changeSerialNumberButton_Click);
            // 
            // crystalMapButton
            // 
            this.crystalMapButton.Location = new System.Drawing.Point(3, 133);
            this.crystalMapButton.Name = "crystalMapButton";
            this.crystalMapButton.Size = new System.Drawing.Size(171, 50);
            this.crystalMapButton.TabIndex = 4;
            this.crystalMapButton.Text = "Crystal Map Setup";
            this.crystalMapButton.UseVisualStyleBackColor = true;
            this.crystalMapButton.Click += new System.EventHandler(this.crystalMapButton_Click);
            // 
            // powerCalibrationToolButton
            // 
            this.powerCalibrationToolButton.Location = new System.Drawing.Point(192, 245);
            this.powerCalibrationToolButton.Name = "powerCalibrationToolButton";
            this.powerCalibrationToolButton.Size = new System.Drawing.Size(170, 50);
            this.powerCalibrationToolButton.TabIndex = 9;
            this.powerCalibrationToolButton.Text = "Power Calibration";
            this.powerCalibrationToolButton.UseVisualStyleBackColor = true;
            this.powerCalibrationToolButton.Click += new System.EventHandler(this.powerCalibrationToolButton_Click);
            // 
            // timezoneToolButton
            // 
            this.timezoneToolButton.Location = new System.Drawing.Point(192, 189);
            this.timezoneToolButton.Name = "timezoneToolButton";
            this.timezoneToolButton.Size = new System.Drawing.Size(170, 50);
            this.timezoneToolButton.TabIndex = 7;
            this.timezoneToolButton.Text = "Laser Timezone";
            this.timezoneToolButton.UseVisualStyleBackColor = true;
            this.timezoneToolButton.Click += new System.EventHandler(this.timezoneToolButton_Click);
            // 
            // configurationToolButton
            // 
            this.configurationToolButton.Location = new System.Drawing.Point(192, 133);
            this.configurationToolButton.Name = "configurationToolButton";
            this.configurationToolButton.Size = new System.Drawing.Size(170, 50);
            this.configurationToolButton.TabIndex = 5;
            this.configurationToolButton.Text = "Configuration";
            this.configurationToolButton.UseVisualStyleBackColor = true;
            this.configurationToolButton.Click += new System.EventHandler(this.configurationToolButton_Click);
            // 
            // lookupTableButton
            // 
            this.lookupTableButton.Location = new System.Drawing.Point(192, 77);
            this.lookupTableButton.Name = "lookupTableButton";
            this.lookupTableButton.Size = new System.Drawing.Size(170, 50);
            this.lookupTableButton.TabIndex = 3;
            this.lookupTableButton.Text = "Lookup Table";
            this.lookupTableButton.UseVisualStyleBackColor = true;
            this.lookupTableButton.Click += new System.EventHandler(this.lookupTableToolButton_Click);
            // 
            // thermaTrackToolButton
            // 
            this.thermaTrackToolButton.Location = new System.Drawing.Point(192, 21);
            this.thermaTrackToolButton.Name = "thermaTrackToolButton";
            this.thermaTrackToolButton.Size = new System.Drawing.Size(170, 50);
            this.thermaTrackToolButton.TabIndex = 1;
            this.thermaTrackToolButton.Text = "ThermaTrack";
            this.thermaTrackToolButton.UseVisualStyleBackColor = true;
            this.thermaTrackToolButton.Click += new System.EventHandler(this.thermaTrackToolButton_Click);
            // 
            // eventLogButton
            // 
            this.eventLogButton.Location = new System.Drawing.Point(4, 21);
            this.eventLogButton.Name = "eventLogButton";
            this.eventLogButton.Size = new System.Drawing.Size(170, 50);
            this.eventLogButton.TabIndex = 0;
            this.eventLogButton.Text = "Event Log";
            this.eventLogButton.UseVisualStyleBackColor = true;
            this.eventLogButton.Click += new System.EventHandler(this.eventLogButton_Click);
            // 
            // aboutTabPage
            // 
            this.aboutTabPage.Controls.Add(this.label35);
            this.aboutTabPage.Controls.Add(this.laserWebpageButton);
            this.aboutTabPage.Controls.Add(this.quickStartButton);
            this.aboutTabPage.Controls.Add(this.label27);
            this.aboutTabPage.Controls.Add(this.label2);
            this.aboutTabPage.Controls.Add(this.versionLabel);
            this.aboutTabPage.Controls.Add(this.emailAuthorButton);
            this.aboutTabPage.Controls.Add(this.webPageButton);
            this.aboutTabPage.Controls.Add(this.laserManualButton);
            this.aboutTabPage.Controls.Add(this.guiManualButton);
            this.aboutTabPage.Controls.Add(this.aboutTabPictureBox);
            this.aboutTabPage.Controls.Add(this.copyrightLabel);
            this.aboutTabPage.Location = new System.Drawing.Point(4, 40);
            this.aboutTabPage.Name = "aboutTabPage";
            this.aboutTabPage.Size = new System.Drawing.Size(368, 387);
            this.aboutTabPage.TabIndex = 6;
            this.aboutTabPage.Text = "About";
            this.aboutTabPage.UseVisualStyleBackColor = true;
            this.aboutTabPage.Controls.SetChildIndex(this.copyrightLabel, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.aboutTabPictureBox, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.guiManualButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.laserManualButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.webPageButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.emailAuthorButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.versionLabel, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.label2, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.label27, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.quickStartButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.laserWebpageButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.label35, 0);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(192, 97);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(94, 16);
            this.label35.TabIndex = 26;
            this.label35.Text = "Example Corp";
            // 
            // laserWebpageButton
            // 
            this.laserWebpageButton.Image = ((System.Drawing.Image)(resources.GetObject("laserWebpageButton.Image")));
            this.laserWebpageButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laserWebpageButton.Location = new System.Drawing.Point(185, 196);
            this.laserWebpageButton.Name = "laserWebpageButton";
            this.laserWebpageButton.Size = new System.Drawing.Size(180, 50);
            this.laserWebpageButton.TabIndex = 1;
            this.laserWebpageButton.Text = "Open laser webpage";
            this.laserWebpageButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laserWebpageButton.UseVisualStyleBackColor = true;
            this.laserWebpageButton.Click += new System.EventHandler(this.laserWebpageButton_Click);
            // 
            // quickStartButton
            // 
            this.quickStartButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.quickStartButton.Location = new System.Drawing.Point(89, 450);
            this.quickStartButton.Name = "quickStartButton";
            this.quickStartButton.Size = new System.Drawing.Size(190, 50);
            this.quickStartButton.TabIndex = 4;
            this.quickStartButton.Text = "AVIA QuickStart Guide";
            this.quickStartButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.quickStartButton.UseVisualStyleBackColor = true;
            this.quickStartButton.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(192, 81);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(107, 16);
            this.label27.TabIndex = 2;
            this.label27.Text = "Alex Example";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(191, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "AVIA NX GUI";
            // 
            // photodiode4GraphButton
            // 
            this.photodiode4GraphButton.Image = ((System.Drawing.Image)(resources.GetObject("photodiode4GraphButton.Image")));
            this.photodiode4GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode4GraphButton.Name = "photodiode4GraphButton";
            this.photodiode4GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode4GraphButton.TabIndex = 2;
            this.photodiode4GraphButton.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(176, 25);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(54, 13);
            this.label55.TabIndex = 1;
            this.label55.Text = "Threshold";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(42, 36);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(79, 13);
            this.label54.TabIndex = 1;
            this.label54.Text = "Threshold ADC";
            this.label54.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(42, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(61, 13);
            this.label45.TabIndex = 1;
            this.label45.Text = "Photodiode";
            // 
            // photodiode3GraphButton
            // 
            this.photodiode3GraphButton.Image = ((System.Drawing.Image)(resources.GetObject("photodiode3GraphButton.Image")));
            this.photodiode3GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode3GraphButton.Name = "photodiode3GraphButton";
            this.photodiode3GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode3GraphButton.TabIndex = 2;
            this.photodiode3GraphButton.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(176, 25);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(54, 13);
            this.label53.TabIndex = 1;
            this.label53.Text = "Threshold";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(42, 36);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(79, 13);
            this.label52.TabIndex = 1;
            this.label52.Text = "Threshold ADC";
            this.label52.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(42, 19);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(61, 13);
            this.label41.TabIndex = 1;
            this.label41.Text = "Photodiode";
            // 
            // photodiode2GraphButton
            // 
            this.photodiode2GraphButton.Image = ((System.Drawing.Image)(resources.GetObject("photodiode2GraphButton.Image")));
            this.photodiode2GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode2GraphButton.Name = "photodiode2GraphButton";
            this.photodiode2GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode2GraphButton.TabIndex = 2;
            this.photodiode2GraphButton.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(176, 25);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(54, 13);
            this.label50.TabIndex = 1;
            this.label50.Text = "Threshold";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(42, 36);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(79, 13);
            this.label48.TabIndex = 1;
            this.label48.Text = "Threshold ADC";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(42, 19);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(61, 13);
            this.label34.TabIndex = 1;
            this.label34.Text = "Photodiode";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(133, 27);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(35, 13);
            this.label56.TabIndex = 1;
            this.label56.Text = "FPGA";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(42, 27);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(54, 13);
            this.label58.TabIndex = 1;
            this.label58.Text = "Processor";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(315, 27);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(33, 13);
            this.label59.TabIndex = 1;
            this.label59.Text = "Head";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(224, 27);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 13);
            this.label57.TabIndex = 1;
            this.label57.Text = "System";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(133, 27);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(43, 13);
            this.label61.TabIndex = 1;
            this.label61.Text = "Ext SW";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(42, 27);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(44, 13);
            this.label60.TabIndex = 1;
            this.label60.Text = "Ext HW";
            // 
            // photodiode1GraphButton
            // 
            this.photodiode1GraphButton.Image = ((System.Drawing.Image)(resources.GetObject("photodiode1GraphButton.Image")));
            this.photodiode1GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode1GraphButton.Name = "photodiode1GraphButton";
            this.photodiode1GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode1GraphButton.TabIndex = 2;
            this.photodiode1GraphButton.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(176, 25);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(54, 13);
            this.label38.TabIndex = 1;
            this.label38.Text = "Threshold";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(42, 36);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(79, 13);
            this.label44.TabIndex = 1;
            this.label44.Text = "Threshold ADC";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(42, 19);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(61, 13);
            this.label37.TabIndex = 1;
            this.label37.Text = "Photodiode";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(42, 16);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(37, 13);
            this.label97.TabIndex = 7;
            this.label97.Text = "Temp.";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(42, 34);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(49, 13);
            this.label98.TabIndex = 6;
            this.label98.Text = "Set-point";
            // 
            // processorLed
            // 
            this.processorLed.Image = ((System.Drawing.Image)(resources.GetObject("processorLed.Image")));
            this.processorLed.Location = new System.Drawing.Point(6, 19);
            this.processorLed.Name = "processorLed";
            this.processorLed.Size = new System.Drawing.Size(30, 30);
            this.processorLed.State = DraveLia.Led.LedState.Off;
            this.processorLed.TabIndex = 0;
            this.processorLed.TabStop = false;
            // 
            // headInterlockLed
            // 
            this.headInterlockLed.Image = ((System.Drawing.Image)(resources.GetObject("headInterlockLed.Image")));
            this.headInterlockLed.Location = new System.Drawing.Point(279, 19);
            this.headInterlockLed.Name = "headInterlockLed";
            this.headInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.headInterlockLed.State = DraveLia.Led.LedState.Off;
            this.headInterlockLed.TabIndex = 0;
            this.headInterlockLed.TabStop = false;
            // 
            // systemInterlockLed
            // 
            this.systemInterlockLed.Image = ((System.Drawing.Image)(resources.GetObject("systemInterlockLed.Image")));
            this.systemInterlockLed.Location = new System.Drawing.Point(188, 19);
            this.systemInterlockLed.Name = "systemInterlockLed";
            this.systemInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.systemInterlockLed.State = DraveLia.Led.LedState.Off;
            this.systemInterlockLed.TabIndex = 0;
            this.systemInterlockLed.TabStop = false;
            // 
            // customerSoftInterlockLed
            // 
            this.customerSoftInterlockLed.Image = ((System.Drawing.Image)(resources.GetObject("customerSoftInterlockLed.Image")));
            this.customerSoftInterlockLed.Location = new System.Drawing.Point(97, 19);
            this.customerSoftInterlockLed.Name = "customerSoftInterlockLed";
            this.customerSoftInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.customerSoftInterlockLed.State = DraveLia.Led.LedState.Off;
            this.customerSoftInterlockLed.TabIndex = 0;
            this.customerSoftInterlockLed.TabStop = false;
            // 
            // customerHardInterlockLed
            // 
            this.customerHardInterlockLed.Image = ((System.Drawing.Image)(resources.GetObject("customerHardInterlockLed.Image")));
            this.customerHardInterlockLed.Location = new System.Drawing.Point(6, 19);
            this.customerHardInterlockLed.Name = "customerHardInterlockLed";
            this.customerHardInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.customerHardInterlockLed.State = DraveLia.Led.LedState.Off;
            this.customerHardInterlockLed.TabIndex = 0;
            this.customerHardInterlockLed.TabStop = false;
            // 
            // AviaNextGuiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 488);
            this.Controls.Add(this.tabControl);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(414, 526);
            this.Name = "AviaNextGuiForm";
            this.Text = "AVIA NX GUI";
            this.Load += new System.EventHandler(this.AviaNextGuiForm_Load);
            this.Controls.SetChildIndex(this.tileFormsButton, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.Controls.SetChildIndex(this.settingsButton, 0);
            this.Controls.SetChildIndex(this.scriptButton, 0);
            this.Controls.SetChildIndex(this.lockoutButton, 0);
            this.Controls.SetChildIndex(this.excelExportButton, 0);
            this.Controls.SetChildIndex(this.commandPromptButton, 0);
            this.Controls.SetChildIndex(this.graphButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.shgTempGroupBox.ResumeLayout(false);
            this.shgTempGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shgSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgLed)).EndInit();
            this.thgFhgGroupBox.ResumeLayout(false);
            this.thgFhgGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgLed)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.triggerCustomerGroupBox.ResumeLayout(false);
            this.triggerCustomerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thtUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tepirdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tepioffUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pepUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rfatUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtoUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpUpDown)).EndInit();
            this.chillerTemperatureGroupBox.ResumeLayout(false);
            this.chillerTemperatureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempLed)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.mainTabPage.ResumeLayout(false);
            this.diodesGroupBox.ResumeLayout(false);
            this.diodesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diodesLed)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repRateUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentPercentUpDown)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.temperatureTabPage.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.humidityLed)).EndInit();
            this.rodTempGroupBox.ResumeLayout(false);
            this.rodTempGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lrtLed)).EndInit();
            this.baseplateTemperatureGroupBox.ResumeLayout(false);
            this.baseplateTemperatureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateTempLed)).EndInit();
            this.currentTabPage.ResumeLayout(false);
            this.currentTabPage.PerformLayout();
            this.diode2GroupBox.ResumeLayout(false);
            this.diode2GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode2RatedCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentPercentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentLed)).EndInit();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode1RatedCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentPercentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentLed)).EndInit();
            this.triggeringTabPage.ResumeLayout(false);
            this.triggerServiceGroupBox.ResumeLayout(false);
            this.triggerServiceGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tepirdmaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tepioffmaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thmtUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtoUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tominUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tomaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pddtUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pditUpDown)).EndInit();
            this.detailsTabPage.ResumeLayout(false);
            this.detailsTabPage.PerformLayout();
            this.crystalTabPage.ResumeLayout(false);
            this.promptTabPage.ResumeLayout(false);
            this.promptTabPage.PerformLayout();
            this.toolsTabPage.ResumeLayout(false);
            this.aboutTabPage.ResumeLayout(false);
            this.aboutTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processorLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerSoftInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerHardInterlockLed)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox shgTempGroupBox;
        private System.Windows.Forms.NumericUpDown shgSetUpDown;
        private System.Windows.Forms.Button shgGraphButton;
        private System.Windows.Forms.Button shgOptimizeButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label shgText3;
        private System.Windows.Forms.Label shgText2;
        private System.Windows.Forms.Label shgText1;
        private DraveLia.Led shgLed;
        private System.Windows.Forms.GroupBox thgFhgGroupBox;
        private System.Windows.Forms.NumericUpDown thgFhgSetUpDown;
        private System.Windows.Forms.Button tghFhgGraphButton;
        private System.Windows.Forms.Button thgFhgOptimizeButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label thgFhgText2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label thgFhgText1;
        private System.Windows.Forms.Label thgFhgText3;
        private DraveLia.Led thgFhgLed;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button faultAcknowledgeButton;
        private System.Windows.Forms.GroupBox triggerCustomerGroupBox;
        private System.Windows.Forms.CheckBox tepenCheckBox;
        private System.Windows.Forms.CheckBox peonCheckBox;
        private System.Windows.Forms.NumericUpDown thtUpDown;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label tepenLabel;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label tepirdLabel;
        private System.Windows.Forms.Label tepioffLabel;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown tepirdUpDown;
        private System.Windows.Forms.NumericUpDown tepioffUpDown;
        private System.Windows.Forms.Label tepirdDescLabel;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label tepioffDescLabel;
        private System.Windows.Forms.NumericUpDown pepUpDown;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown rfatUpDown;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown dtoUpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown bpUpDown;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox tmComboBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox pdComboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox pmComboBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox chillerTemperatureGroupBox;
        private System.Windows.Forms.Label chillerEnabledText;
        private System.Windows.Forms.Label chillerTempText3;
        private System.Windows.Forms.NumericUpDown chillerTempSetUpDown;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label chillerTempText1;
        private System.Windows.Forms.Button chillerTempGraphButton;
        private DraveLia.Led chillerTempLed;
        protected System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage mainTabPage;
        private System.Windows.Forms.GroupBox diodesGroupBox;
        private System.Windows.Forms.Button diodesButton;
        private System.Windows.Forms.Label diodesText;
        private DraveLia.Led diodesLed;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Button pulsingButton;
        private System.Windows.Forms.Label pulsingText;
        private DraveLia.Led pulsingLed;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Button thermaTrackOptimizeButton;
        private System.Windows.Forms.Label thermaTrackText;
        private System.Windows.Forms.NumericUpDown repRateUpDown;
        private System.Windows.Forms.Label pulseEnergyText;
        private System.Windows.Forms.Label internalPowerText;
        private System.Windows.Forms.Label statusText;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown currentPercentUpDown;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TabPage temperatureTabPage;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label humidityText;
        private System.Windows.Forms.Button humidityGraphButton;
        private DraveLia.Led humidityLed;
        private System.Windows.Forms.GroupBox rodTempGroupBox;
        private DraveLia.Led lrtLed;
        private System.Windows.Forms.Label lr2tTextLabel;
        private System.Windows.Forms.Label lr1tTextLabel;
        private System.Windows.Forms.Label lr2tLabel;
        private System.Windows.Forms.Label lr1tLabel;
        private System.Windows.Forms.Button lrtGraphButton;
        private System.Windows.Forms.GroupBox baseplateTemperatureGroupBox;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label baseplateTempText1;
        private System.Windows.Forms.Button baseplateTempGraphButton;
        private DraveLia.Led baseplateTempLed;
        private System.Windows.Forms.TabPage currentTabPage;
        protected System.Windows.Forms.GroupBox diode2GroupBox;
        private System.Windows.Forms.NumericUpDown diode2RatedCurrentSetUpDown;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.NumericUpDown diode2CurrentPercentUpDown;
        private System.Windows.Forms.NumericUpDown diode2CurrentSetUpDown;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label diode2CurrentText1;
        private System.Windows.Forms.Button diode2CurrentGraphButton;
        private DraveLia.Led diode2CurrentLed;
        protected System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.NumericUpDown diode1RatedCurrentSetUpDown;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.NumericUpDown diode1CurrentPercentUpDown;
        private System.Windows.Forms.NumericUpDown diode1CurrentSetUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label diode1CurrentText1;
        private System.Windows.Forms.Button diode1CurrentGraphButton;
        private DraveLia.Led diode1CurrentLed;
        protected System.Windows.Forms.Button diode12CurrentGraphButton;
        protected System.Windows.Forms.Label diode12CurrentGraphLabel;
        private System.Windows.Forms.TabPage triggeringTabPage;
        private System.Windows.Forms.GroupBox triggerServiceGroupBox;
        private System.Windows.Forms.CheckBox rfCheckBox;
        private System.Windows.Forms.NumericUpDown tepirdmaxUpDown;
        private System.Windows.Forms.Label tepirdmaxDescLabel;
        private System.Windows.Forms.NumericUpDown tepioffmaxUpDown;
        private System.Windows.Forms.Label tepioffmaxDescLabel;
        private System.Windows.Forms.NumericUpDown thmtUpDown;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown rtoUpDown;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown rsUpDown;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label tepirdmaxLabel;
        private System.Windows.Forms.NumericUpDown rlUpDown;
        private System.Windows.Forms.Label tepioffmaxLabel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown tominUpDown;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown tomaxUpDown;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown pddtUpDown;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown pditUpDown;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage detailsTabPage;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TabPage crystalTabPage;
        private DraveLia.MyListView crystalListView;
        private System.Windows.Forms.Button shiftUpButton;
        private System.Windows.Forms.Button shiftSpecificButton;
        private System.Windows.Forms.Button shiftDownButton;
        private System.Windows.Forms.TabPage promptTabPage;
        private System.Windows.Forms.TabPage toolsTabPage;
        private System.Windows.Forms.Button softwareUpgradeButton;
        private System.Windows.Forms.Button snapshotsButton;
        private System.Windows.Forms.Button changeSerialNumberButton;
        protected System.Windows.Forms.Button crystalMapButton;
        private System.Windows.Forms.Button powerCalibrationToolButton;
        private System.Windows.Forms.Button timezoneToolButton;
        private System.Windows.Forms.Button configurationToolButton;
        private System.Windows.Forms.Button lookupTableButton;
        private System.Windows.Forms.Button thermaTrackToolButton;
        private System.Windows.Forms.Button eventLogButton;
        private System.Windows.Forms.TabPage aboutTabPage;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button laserWebpageButton;
        private System.Windows.Forms.Button quickStartButton;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button photodiode4GraphButton;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button photodiode3GraphButton;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button photodiode2GraphButton;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button photodiode1GraphButton;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        protected DraveLia.Led processorLed;
        protected DraveLia.Led headInterlockLed;
        protected DraveLia.Led systemInterlockLed;
        protected DraveLia.Led customerSoftInterlockLed;
        protected DraveLia.Led customerHardInterlockLed;
    }
}
