/*
 * Builds the laser control window's tabbed controls, their ranges and defaults, and wires their
 * events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseGui;
using DraveLia;

namespace HyperNxGui
{
	public partial class HyperNxGuiForm : BaseGuiForm
	{
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HyperNxGuiForm));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.faultAcknowledgeButton = new System.Windows.Forms.Button();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.burstModeCheckBox = new System.Windows.Forms.CheckBox();
			this.externalTriggerCheckBox2 = new System.Windows.Forms.CheckBox();
			this.pulsingEnabledCheckBox = new System.Windows.Forms.CheckBox();
			this.externalRepRateTextBox = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.internalRepRateTextBox = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.repRateDividerUpDown = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.burstLengthUpDown = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.pulseModeComboBox = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.chillerTemperatureGroupBox = new System.Windows.Forms.GroupBox();
			this.chillerTempText3 = new System.Windows.Forms.Label();
			this.chillerTempSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label28 = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.chillerTempText1 = new System.Windows.Forms.Label();
			this.chillerTempGraphButton = new System.Windows.Forms.Button();
			this.chillerTempLed = new DraveLia.Led();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.mainTabPage = new System.Windows.Forms.TabPage();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.targetStateComboBox = new System.Windows.Forms.ComboBox();
			this.systemStopButton = new System.Windows.Forms.Button();
			this.systemStartButton = new System.Windows.Forms.Button();
			this.statusText = new System.Windows.Forms.Label();
			this.statusLed = new DraveLia.Led();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.testButton = new System.Windows.Forms.Button();
			this.pulsingButton = new System.Windows.Forms.Button();
			this.pulsingText = new System.Windows.Forms.Label();
			this.pulsingLed = new DraveLia.Led();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.repRateComboBox = new System.Windows.Forms.ComboBox();
			this.externalModulationCheckBox = new System.Windows.Forms.CheckBox();
			this.externalTriggerCheckBox = new System.Windows.Forms.CheckBox();
			this.pulseEnergyText = new System.Windows.Forms.Label();
			this.internalPowerText = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.powerPercentUpDown = new System.Windows.Forms.NumericUpDown();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.temperatureTabPage = new System.Windows.Forms.TabPage();
			this.fbgTempGroupBox = new System.Windows.Forms.GroupBox();
			this.fbgTempSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.fbgTempGraphButton = new System.Windows.Forms.Button();
			this.label40 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.fbgTempText3 = new System.Windows.Forms.Label();
			this.fbgTempText2 = new System.Windows.Forms.Label();
			this.fbgTempText1 = new System.Windows.Forms.Label();
			this.fbgTempLed = new DraveLia.Led();
			this.diode2TempGroupBox = new System.Windows.Forms.GroupBox();
			this.diode2TempSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.diode2TempGraphButton = new System.Windows.Forms.Button();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.diode2TempText3 = new System.Windows.Forms.Label();
			this.diode2TempText2 = new System.Windows.Forms.Label();
			this.diode2TempText1 = new System.Windows.Forms.Label();
			this.diode2TempLed = new DraveLia.Led();
			this.diode1TempGroupBox = new System.Windows.Forms.GroupBox();
			this.diode1TempSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.diode1TempGraphButton = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.diode1TempText3 = new System.Windows.Forms.Label();
			this.diode1TempText2 = new System.Windows.Forms.Label();
			this.diode1TempText1 = new System.Windows.Forms.Label();
			this.diode1TempLed = new DraveLia.Led();
			this.diodeSeedTempGroupBox = new System.Windows.Forms.GroupBox();
			this.diodeSeedTempSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.diodeSeedTempGraphButton = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.diodeSeedTempText3 = new System.Windows.Forms.Label();
			this.diodeSeedTempText2 = new System.Windows.Forms.Label();
			this.diodeSeedTempText1 = new System.Windows.Forms.Label();
			this.diodeSeedTempLed = new DraveLia.Led();
			this.shgTempGroupBox = new System.Windows.Forms.GroupBox();
			this.shgSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.shgGraphButton = new System.Windows.Forms.Button();
			this.shgOptimizeButton = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.shgText3 = new System.Windows.Forms.Label();
			this.shgText2 = new System.Windows.Forms.Label();
			this.shgText1 = new System.Windows.Forms.Label();
			this.shgLed = new DraveLia.Led();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.humidityText = new System.Windows.Forms.Label();
			this.humidityGraphButton = new System.Windows.Forms.Button();
			this.humidityLed = new DraveLia.Led();
			this.baseplateTemperatureGroupBox = new System.Windows.Forms.GroupBox();
			this.label51 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.baseplateTemp2Text = new System.Windows.Forms.Label();
			this.baseplateTemp1Text = new System.Windows.Forms.Label();
			this.baseplateTempGraphButton = new System.Windows.Forms.Button();
			this.baseplateTempLed = new DraveLia.Led();
			this.currentTabPage = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.diode3RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.diode3CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.diode3CurrentText1 = new System.Windows.Forms.Label();
			this.diode3CurrentGraphButton = new System.Windows.Forms.Button();
			this.diode3CurrentLed = new DraveLia.Led();
			this.groupBox28 = new System.Windows.Forms.GroupBox();
			this.diode2RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label74 = new System.Windows.Forms.Label();
			this.diode2CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label86 = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.diode2CurrentText1 = new System.Windows.Forms.Label();
			this.diode2CurrentGraphButton = new System.Windows.Forms.Button();
			this.diode2CurrentLed = new DraveLia.Led();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.diodeSratedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.diodeScurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.diodeScurrentText1 = new System.Windows.Forms.Label();
			this.diodeScurrentGraphButton = new System.Windows.Forms.Button();
			this.diodeScurrentLed = new DraveLia.Led();
			this.groupBox29 = new System.Windows.Forms.GroupBox();
			this.diode1RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label68 = new System.Windows.Forms.Label();
			this.diode1CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label92 = new System.Windows.Forms.Label();
			this.label93 = new System.Windows.Forms.Label();
			this.diode1CurrentText1 = new System.Windows.Forms.Label();
			this.diode1CurrentGraphButton = new System.Windows.Forms.Button();
			this.diode1CurrentLed = new DraveLia.Led();
			this.diodeAllCurrentGraphButton = new System.Windows.Forms.Button();
			this.photodiodesTabPage = new System.Windows.Forms.TabPage();
			this.label91 = new System.Windows.Forms.Label();
			this.label94 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.pd2LatchLed = new DraveLia.Led();
			this.pd1LatchLed = new DraveLia.Led();
			this.groupBox31 = new System.Windows.Forms.GroupBox();
			this.pd2ConditionLed = new DraveLia.Led();
			this.pd1ConditionLed = new DraveLia.Led();
			this.groupBox32 = new System.Windows.Forms.GroupBox();
			this.pd2EnableLed = new DraveLia.Led();
			this.pd1EnableLed = new DraveLia.Led();
			this.photodiodeAllButton = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.photodiode4Button = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.photodiode4VoltageLabel = new System.Windows.Forms.Label();
			this.photodiode4Led = new DraveLia.Led();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.photodiode3Button = new System.Windows.Forms.Button();
			this.label30 = new System.Windows.Forms.Label();
			this.photodiode3VoltageLabel = new System.Windows.Forms.Label();
			this.photodiode3Led = new DraveLia.Led();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.photodiode2GainUpDown = new System.Windows.Forms.NumericUpDown();
			this.label33 = new System.Windows.Forms.Label();
			this.photodiode2ThresholdUpDown = new System.Windows.Forms.NumericUpDown();
			this.photodiode2Button = new System.Windows.Forms.Button();
			this.label36 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.photodiode2VoltageLabel = new System.Windows.Forms.Label();
			this.photodiode2Led = new DraveLia.Led();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.photodiode1GainUpDown = new System.Windows.Forms.NumericUpDown();
			this.photodiode1ThresholdUpDown = new System.Windows.Forms.NumericUpDown();
			this.label49 = new System.Windows.Forms.Label();
			this.photodiode1Button = new System.Windows.Forms.Button();
			this.label47 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.photodiode1VoltageLabel = new System.Windows.Forms.Label();
			this.photodiode1Led = new DraveLia.Led();
			this.triggeringTabPage = new System.Windows.Forms.TabPage();
			this.detailsTabPage = new System.Windows.Forms.TabPage();
			this.promptTabPage = new System.Windows.Forms.TabPage();
			this.toolsTabPage = new System.Windows.Forms.TabPage();
			this.snapshotsButton = new System.Windows.Forms.Button();
			this.softwareUpgradeButton = new System.Windows.Forms.Button();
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
			this.label66 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.connectionLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shutterLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faultsLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.repRateDividerUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.burstLengthUpDown)).BeginInit();
			this.chillerTemperatureGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chillerTempSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chillerTempLed)).BeginInit();
			this.tabControl.SuspendLayout();
			this.mainTabPage.SuspendLayout();
			this.groupBox15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusLed)).BeginInit();
			this.groupBox18.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).BeginInit();
			this.groupBox17.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.powerPercentUpDown)).BeginInit();
			this.groupBox8.SuspendLayout();
			this.temperatureTabPage.SuspendLayout();
			this.fbgTempGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fbgTempSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fbgTempLed)).BeginInit();
			this.diode2TempGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode2TempSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diode2TempLed)).BeginInit();
			this.diode1TempGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode1TempSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diode1TempLed)).BeginInit();
			this.diodeSeedTempGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.diodeSeedTempSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diodeSeedTempLed)).BeginInit();
			this.shgTempGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.shgSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shgLed)).BeginInit();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.humidityLed)).BeginInit();
			this.baseplateTemperatureGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.baseplateTempLed)).BeginInit();
			this.currentTabPage.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode3RatedCurrentSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diode3CurrentSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diode3CurrentLed)).BeginInit();
			this.groupBox28.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode2RatedCurrentSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diode2CurrentSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diode2CurrentLed)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.diodeSratedCurrentSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diodeScurrentSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diodeScurrentLed)).BeginInit();
			this.groupBox29.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode1RatedCurrentSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diode1CurrentSetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diode1CurrentLed)).BeginInit();
			this.photodiodesTabPage.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pd2LatchLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pd1LatchLed)).BeginInit();
			this.groupBox31.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pd2ConditionLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pd1ConditionLed)).BeginInit();
			this.groupBox32.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pd2EnableLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pd1EnableLed)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.photodiode4Led)).BeginInit();
			this.groupBox20.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.photodiode3Led)).BeginInit();
			this.groupBox21.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.photodiode2GainUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.photodiode2ThresholdUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.photodiode2Led)).BeginInit();
			this.groupBox24.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.photodiode1GainUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.photodiode1ThresholdUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.photodiode1Led)).BeginInit();
			this.triggeringTabPage.SuspendLayout();
			this.detailsTabPage.SuspendLayout();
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
			this.graphButton.Location = new System.Drawing.Point(20, 483);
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
			this.tileFormsButton.Location = new System.Drawing.Point(332, 483);
			this.tileFormsButton.TabIndex = 7;
			this.toolTip.SetToolTip(this.tileFormsButton, "Tile the windows");
			// 
			// settingsButton
			// 
			this.settingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.settingsButton.Location = new System.Drawing.Point(280, 483);
			this.settingsButton.TabIndex = 6;
			this.toolTip.SetToolTip(this.settingsButton, "Adjust settings");
			// 
			// scriptButton
			// 
			this.scriptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.scriptButton.Location = new System.Drawing.Point(228, 483);
			this.scriptButton.TabIndex = 5;
			this.toolTip.SetToolTip(this.scriptButton, "Open script tool");
			// 
			// excelExportButton
			// 
			this.excelExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.excelExportButton.Location = new System.Drawing.Point(124, 483);
			this.excelExportButton.TabIndex = 3;
			this.toolTip.SetToolTip(this.excelExportButton, "Export data to a file");
			// 
			// commandPromptButton
			// 
			this.commandPromptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.commandPromptButton.Location = new System.Drawing.Point(72, 483);
			this.commandPromptButton.TabIndex = 2;
			this.toolTip.SetToolTip(this.commandPromptButton, "Open command window");
			// 
			// detailsListView
			// 
			this.detailsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.detailsListView.Location = new System.Drawing.Point(3, 29);
			this.detailsListView.Size = new System.Drawing.Size(362, 391);
			// 
			// terminalTextBox
			// 
			this.terminalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.terminalTextBox.Location = new System.Drawing.Point(3, 3);
			this.terminalTextBox.Size = new System.Drawing.Size(362, 417);
			this.terminalTextBox.Text = " ";
			// 
			// epromToolButton
			// 
			this.epromToolButton.Location = new System.Drawing.Point(89, 245);
			this.epromToolButton.TabIndex = 4;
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
			this.webPageButton.Text = "Visit HyperNX webpage";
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
			this.blogButton.Location = new System.Drawing.Point(89, 189);
			this.blogButton.TabIndex = 3;
			// 
			// lockoutButton
			// 
			this.lockoutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lockoutButton.Location = new System.Drawing.Point(176, 483);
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
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.burstModeCheckBox);
			this.groupBox10.Controls.Add(this.externalTriggerCheckBox2);
			this.groupBox10.Controls.Add(this.pulsingEnabledCheckBox);
			this.groupBox10.Controls.Add(this.externalRepRateTextBox);
			this.groupBox10.Controls.Add(this.label16);
			this.groupBox10.Controls.Add(this.internalRepRateTextBox);
			this.groupBox10.Controls.Add(this.label15);
			this.groupBox10.Controls.Add(this.label13);
			this.groupBox10.Controls.Add(this.label10);
			this.groupBox10.Controls.Add(this.repRateDividerUpDown);
			this.groupBox10.Controls.Add(this.label9);
			this.groupBox10.Controls.Add(this.burstLengthUpDown);
			this.groupBox10.Controls.Add(this.label14);
			this.groupBox10.Controls.Add(this.pulseModeComboBox);
			this.groupBox10.Controls.Add(this.label11);
			this.groupBox10.Location = new System.Drawing.Point(6, 6);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(354, 196);
			this.groupBox10.TabIndex = 0;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Triggering Setup";
			// 
			// burstModeCheckBox
			// 
			this.burstModeCheckBox.AutoSize = true;
			this.burstModeCheckBox.Location = new System.Drawing.Point(11, 65);
			this.burstModeCheckBox.Name = "burstModeCheckBox";
			this.burstModeCheckBox.Size = new System.Drawing.Size(80, 17);
			this.burstModeCheckBox.TabIndex = 33;
			this.burstModeCheckBox.Text = "Burst Mode";
			this.burstModeCheckBox.UseVisualStyleBackColor = true;
			this.burstModeCheckBox.CheckedChanged += new System.EventHandler(this.burstModeCheckBox_CheckedChanged);
			// 
			// externalTriggerCheckBox2
			// 
			this.externalTriggerCheckBox2.AutoSize = true;
			this.externalTriggerCheckBox2.Location = new System.Drawing.Point(11, 42);
			this.externalTriggerCheckBox2.Name = "externalTriggerCheckBox2";
			this.externalTriggerCheckBox2.Size = new System.Drawing.Size(114, 17);
			this.externalTriggerCheckBox2.TabIndex = 33;
			this.externalTriggerCheckBox2.Text = "External Triggering";
			this.externalTriggerCheckBox2.UseVisualStyleBackColor = true;
			this.externalTriggerCheckBox2.CheckedChanged += new System.EventHandler(this.externalTriggerCheckBox2_CheckedChanged);
			// 
			// pulsingEnabledCheckBox
			// 
			this.pulsingEnabledCheckBox.AutoSize = true;
			this.pulsingEnabledCheckBox.Location = new System.Drawing.Point(11, 19);
			this.pulsingEnabledCheckBox.Name = "pulsingEnabledCheckBox";
			this.pulsingEnabledCheckBox.Size = new System.Drawing.Size(102, 17);
			this.pulsingEnabledCheckBox.TabIndex = 33;
			this.pulsingEnabledCheckBox.Text = "Pulsing Enabled";
			this.pulsingEnabledCheckBox.UseVisualStyleBackColor = true;
			this.pulsingEnabledCheckBox.CheckedChanged += new System.EventHandler(this.pulsingEnabledCheckBox_CheckedChanged);
			// 
			// externalRepRateTextBox
			// 
			this.externalRepRateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.externalRepRateTextBox.Location = new System.Drawing.Point(123, 169);
			this.externalRepRateTextBox.Name = "externalRepRateTextBox";
			this.externalRepRateTextBox.ReadOnly = true;
			this.externalRepRateTextBox.Size = new System.Drawing.Size(122, 20);
			this.externalRepRateTextBox.TabIndex = pd1Interlock;
			// 
			// label16
			// 
			this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(251, 172);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(pd1Interlock, 13);
			this.label16.TabIndex = 31;
			this.label16.Text = "(kHz)";
			// 
			// internalRepRateTextBox
			// 
			this.internalRepRateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.internalRepRateTextBox.Location = new System.Drawing.Point(124, 117);
			this.internalRepRateTextBox.Name = "internalRepRateTextBox";
			this.internalRepRateTextBox.ReadOnly = true;
			this.internalRepRateTextBox.Size = new System.Drawing.Size(122, 20);
			this.internalRepRateTextBox.TabIndex = pd1Interlock;
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(7, 172);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(97, 13);
			this.label15.TabIndex = 31;
			this.label15.Text = "External Rep. Rate";
			// 
			// label13
			// 
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(252, 120);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(pd1Interlock, 13);
			this.label13.TabIndex = 31;
			this.label13.Text = "(kHz)";
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 120);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(94, 13);
			this.label10.TabIndex = 31;
			this.label10.Text = "Internal Rep. Rate";
			// 
			// repRateDividerUpDown
			// 
			this.repRateDividerUpDown.Location = new System.Drawing.Point(124, 143);
			this.repRateDividerUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.repRateDividerUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.repRateDividerUpDown.Name = "repRateDividerUpDown";
			this.repRateDividerUpDown.Size = new System.Drawing.Size(121, 20);
			this.repRateDividerUpDown.TabIndex = 2;
			this.repRateDividerUpDown.ThousandsSeparator = true;
			this.repRateDividerUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.repRateDividerUpDown.ValueChanged += new System.EventHandler(this.repRateDividerUpDown_ValueChanged);
			this.repRateDividerUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repRateDividerUpDown_MouseDown);
			this.repRateDividerUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.repRateDividerUpDown_MouseUp);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 146);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(93, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "Frequency Divider";
			// 
			// burstLengthUpDown
			// 
			this.burstLengthUpDown.Location = new System.Drawing.Point(124, 91);
			this.burstLengthUpDown.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
			this.burstLengthUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.burstLengthUpDown.Name = "burstLengthUpDown";
			this.burstLengthUpDown.Size = new System.Drawing.Size(121, 20);
			this.burstLengthUpDown.TabIndex = 2;
			this.burstLengthUpDown.ThousandsSeparator = true;
			this.burstLengthUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.burstLengthUpDown.ValueChanged += new System.EventHandler(this.burstLengthUpDown_ValueChanged);
			this.burstLengthUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.burstLengthUpDown_MouseDown);
			this.burstLengthUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.burstLengthUpDown_MouseUp);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(8, 94);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(67, 13);
			this.label14.TabIndex = 6;
			this.label14.Text = "Burst Length";
			// 
			// pulseModeComboBox
			// 
			this.pulseModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pulseModeComboBox.FormattingEnabled = true;
			this.pulseModeComboBox.Items.AddRange(new object[] {
            "Continuous",
            "Gated",
            "Divided",
            "Divided & Gated"});
			this.pulseModeComboBox.Location = new System.Drawing.Point(123, 195);
			this.pulseModeComboBox.Name = "pulseModeComboBox";
			this.pulseModeComboBox.Size = new System.Drawing.Size(121, 21);
			this.pulseModeComboBox.TabIndex = 0;
			this.pulseModeComboBox.Visible = false;
			this.pulseModeComboBox.SelectedIndexChanged += new System.EventHandler(this.pulseModeComboBox_SelectedIndexChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(7, 198);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(63, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "Pulse Mode";
			this.label11.Visible = false;
			// 
			// chillerTemperatureGroupBox
			// 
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
			this.chillerTemperatureGroupBox.TabIndex = 0;
			this.chillerTemperatureGroupBox.TabStop = false;
			this.chillerTemperatureGroupBox.Text = "Chiller Temperature";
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
			this.chillerTempSetUpDown.Location = new System.Drawing.Point(98, pd1Interlock);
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
			this.chillerTempSetUpDown.Size = new System.Drawing.Size(50, 20);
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
			this.label28.Location = new System.Drawing.Point(42, 34);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(49, 13);
			this.label28.TabIndex = 9;
			this.label28.Text = "Set-point";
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
			this.chillerTempText1.Location = new System.Drawing.Point(96, 16);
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
			this.tabControl.Controls.Add(this.photodiodesTabPage);
			this.tabControl.Controls.Add(this.triggeringTabPage);
			this.tabControl.Controls.Add(this.detailsTabPage);
			this.tabControl.Controls.Add(this.promptTabPage);
			this.tabControl.Controls.Add(this.toolsTabPage);
			this.tabControl.Controls.Add(this.aboutTabPage);
			this.tabControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl.Multiline = true;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(376, 467);
			this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabControl.TabIndex = 0;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// mainTabPage
			// 
			this.mainTabPage.Controls.Add(this.groupBox15);
			this.mainTabPage.Controls.Add(this.groupBox18);
			this.mainTabPage.Controls.Add(this.groupBox17);
			this.mainTabPage.Controls.Add(this.groupBox3);
			this.mainTabPage.Controls.Add(this.groupBox8);
			this.mainTabPage.Controls.Add(this.groupBox1);
			this.mainTabPage.Controls.Add(this.groupBox9);
			this.mainTabPage.Location = new System.Drawing.Point(4, 40);
			this.mainTabPage.Name = "mainTabPage";
			this.mainTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.mainTabPage.Size = new System.Drawing.Size(368, 423);
			this.mainTabPage.TabIndex = 0;
			this.mainTabPage.Text = "Main";
			this.mainTabPage.UseVisualStyleBackColor = true;
			// 
			// groupBox15
			// 
			this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox15.Controls.Add(this.targetStateComboBox);
			this.groupBox15.Controls.Add(this.systemStopButton);
			this.groupBox15.Controls.Add(this.systemStartButton);
			this.groupBox15.Controls.Add(this.statusText);
			this.groupBox15.Controls.Add(this.statusLed);
			this.groupBox15.Location = new System.Drawing.Point(6, 256);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(354, 56);
			this.groupBox15.TabIndex = 12;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "System Status";
			// 
			// targetStateComboBox
			// 
			this.targetStateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.targetStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.targetStateComboBox.FormattingEnabled = true;
			this.targetStateComboBox.Items.AddRange(new object[] {
            "Seed",
            "D1",
            "D2",
            "D3"});
			this.targetStateComboBox.Location = new System.Drawing.Point(156, 24);
			this.targetStateComboBox.Name = "targetStateComboBox";
			this.targetStateComboBox.Size = new System.Drawing.Size(60, 21);
			this.targetStateComboBox.TabIndex = 31;
			this.toolTip.SetToolTip(this.targetStateComboBox, "Start up to the selected stage");
			// 
			// systemStopButton
			// 
			this.systemStopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.systemStopButton.Location = new System.Drawing.Point(222, 23);
			this.systemStopButton.Name = "systemStopButton";
			this.systemStopButton.Size = new System.Drawing.Size(60, 23);
			this.systemStopButton.TabIndex = 1;
            this.systemStopButton.Text="Stop";
			this.systemStopButton.UseVisualStyleBackColor = true;
            this.systemStopButton.Click += new System.EventHandler(this.systemStopButton_Click);
			// 
			// systemStartButton
			// 
			this.systemStartButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.systemStartButton.Location = new System.Drawing.Point(288, 23);
			this.systemStartButton.Name = "systemStartButton";
			this.systemStartButton.Size = new System.Drawing.Size(60, 23);
			this.systemStartButton.TabIndex = 1;
			this.systemStartButton.Text = "Start";
			this.systemStartButton.UseVisualStyleBackColor = true;
			this.systemStartButton.Click += new System.EventHandler(this.systemStartButton_Click);
			// 
			// statusText
			// 
			this.statusText.AutoSize = true;
			this.statusText.Location = new System.Drawing.Point(41, 28);
			this.statusText.Name = "statusText";
            this.statusText.Size = new System.Drawing.Size(37, 13);
			this.statusText.TabIndex = 0;
			this.statusText.Text = "Status";
			// 
			// statusLed
			// 
			this.statusLed.Image = ((System.Drawing.Image)(resources.GetObject("statusLed.Image")));
			this.statusLed.Location = new System.Drawing.Point(6, 19);
			this.statusLed.Name = "statusLed";
			this.statusLed.Size = new System.Drawing.Size(30, 30);
			this.statusLed.State = DraveLia.Led.LedState.Off;
			this.statusLed.TabIndex = 0;
			this.statusLed.TabStop = false;
			// 
			// groupBox18
			// 
			this.groupBox18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox18.Controls.Add(this.testButton);
			this.groupBox18.Controls.Add(this.pulsingButton);
			this.groupBox18.Controls.Add(this.pulsingText);
			this.groupBox18.Controls.Add(this.pulsingLed);
			this.groupBox18.Location = new System.Drawing.Point(6, 130);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(354, 56);
			this.groupBox18.TabIndex = 11;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "Pulsing";
			// 
			// testButton
			// 
			this.testButton.Location = new System.Drawing.Point(68, 23);
			this.testButton.Name = "testButton";
			this.testButton.Size = new System.Drawing.Size(75, 23);
			this.testButton.TabIndex = 1;
			this.testButton.Text = "Test Button";
			this.testButton.UseVisualStyleBackColor = true;
			this.testButton.Click += new System.EventHandler(this.testButton_Click);
			// 
			// pulsingButton
			// 
			this.pulsingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pulsingButton.Location = new System.Drawing.Point(273, 23);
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
			this.groupBox17.Controls.Add(this.repRateComboBox);
			this.groupBox17.Controls.Add(this.externalModulationCheckBox);
			this.groupBox17.Controls.Add(this.externalTriggerCheckBox);
			this.groupBox17.Controls.Add(this.pulseEnergyText);
			this.groupBox17.Controls.Add(this.internalPowerText);
			this.groupBox17.Controls.Add(this.label8);
			this.groupBox17.Controls.Add(this.label1);
			this.groupBox17.Controls.Add(this.powerPercentUpDown);
			this.groupBox17.Controls.Add(this.externalPowerText);
			this.groupBox17.Location = new System.Drawing.Point(6, 318);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(354, 99);
			this.groupBox17.TabIndex = 5;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "Laser Output";
			this.groupBox17.Controls.SetChildIndex(this.externalPowerText, 0);
			this.groupBox17.Controls.SetChildIndex(this.powerPercentUpDown, 0);
			this.groupBox17.Controls.SetChildIndex(this.label1, 0);
			this.groupBox17.Controls.SetChildIndex(this.label8, 0);
			this.groupBox17.Controls.SetChildIndex(this.internalPowerText, 0);
			this.groupBox17.Controls.SetChildIndex(this.pulseEnergyText, 0);
			this.groupBox17.Controls.SetChildIndex(this.externalTriggerCheckBox, 0);
			this.groupBox17.Controls.SetChildIndex(this.externalModulationCheckBox, 0);
			this.groupBox17.Controls.SetChildIndex(this.repRateComboBox, 0);
			// 
			// repRateComboBox
			// 
			this.repRateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.repRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.repRateComboBox.FormattingEnabled = true;
			this.repRateComboBox.Location = new System.Drawing.Point(273, 18);
			this.repRateComboBox.Name = "repRateComboBox";
			this.repRateComboBox.Size = new System.Drawing.Size(74, 21);
			this.repRateComboBox.TabIndex = pd1Interlock;
			this.repRateComboBox.SelectedIndexChanged += new System.EventHandler(this.repRateComboBox_SelectedIndexChanged);
			// 
			// externalModulationCheckBox
			// 
			this.externalModulationCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.externalModulationCheckBox.AutoSize = true;
			this.externalModulationCheckBox.Location = new System.Drawing.Point(122, 46);
			this.externalModulationCheckBox.Name = "externalModulationCheckBox";
			this.externalModulationCheckBox.Size = new System.Drawing.Size(56, 17);
			this.externalModulationCheckBox.TabIndex = 31;
			this.externalModulationCheckBox.Text = "Extern";
			this.toolTip.SetToolTip(this.externalModulationCheckBox, "Select internal or external pulse energy control");
			this.externalModulationCheckBox.UseVisualStyleBackColor = true;
			this.externalModulationCheckBox.CheckedChanged += new System.EventHandler(this.externalModulationCheckBox_CheckedChanged);
			// 
			// externalTriggerCheckBox
			// 
			this.externalTriggerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.externalTriggerCheckBox.AutoSize = true;
			this.externalTriggerCheckBox.Location = new System.Drawing.Point(122, 20);
			this.externalTriggerCheckBox.Name = "externalTriggerCheckBox";
			this.externalTriggerCheckBox.Size = new System.Drawing.Size(56, 17);
			this.externalTriggerCheckBox.TabIndex = 31;
			this.externalTriggerCheckBox.Text = "Extern";
			this.toolTip.SetToolTip(this.externalTriggerCheckBox, "Select internal or external triggering");
			this.externalTriggerCheckBox.UseVisualStyleBackColor = true;
			this.externalTriggerCheckBox.Click += new System.EventHandler(this.externalTriggerCheckBox_Click);
			// 
			// pulseEnergyText
			// 
			this.pulseEnergyText.AutoSize = true;
			this.pulseEnergyText.Location = new System.Drawing.Point(6, 48);
			this.pulseEnergyText.Name = "pulseEnergyText";
			this.pulseEnergyText.Size = new System.Drawing.Size(60, 13);
			this.pulseEnergyText.TabIndex = 2;
			this.pulseEnergyText.Text = "Energy (uJ)";
			this.toolTip.SetToolTip(this.pulseEnergyText, "Double-click to view a graph");
			this.pulseEnergyText.DoubleClick += new System.EventHandler(this.pulseEnergyText_DoubleClick);
			// 
			// internalPowerText
			// 
			this.internalPowerText.AutoSize = true;
			this.internalPowerText.Location = new System.Drawing.Point(6, 21);
			this.internalPowerText.Name = "internalPowerText";
			this.internalPowerText.Size = new System.Drawing.Size(57, 13);
			this.internalPowerText.TabIndex = 0;
			this.internalPowerText.Text = "Power (W)";
			this.toolTip.SetToolTip(this.internalPowerText, "Double-click to view a graph");
			this.internalPowerText.DoubleClick += new System.EventHandler(this.internalPowerText_DoubleClick);
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(178, 47);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(57, 13);
			this.label8.TabIndex = 3;
			this.label8.Text = "Energy (%)";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(178, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Rep. Rate (kHz)";
			// 
			// powerPercentUpDown
			// 
			this.powerPercentUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.powerPercentUpDown.DecimalPlaces = 1;
			this.powerPercentUpDown.Location = new System.Drawing.Point(273, 45);
			this.powerPercentUpDown.Name = "powerPercentUpDown";
			this.powerPercentUpDown.Size = new System.Drawing.Size(74, 20);
			this.powerPercentUpDown.TabIndex = 2;
			this.powerPercentUpDown.ThousandsSeparator = true;
			this.powerPercentUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.powerPercentUpDown.ValueChanged += new System.EventHandler(this.powerPercentUpDown_ValueChanged);
			this.powerPercentUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.powerPercentUpDown_MouseDown);
			this.powerPercentUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.powerPercentUpDown_MouseUp);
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
			this.temperatureTabPage.Controls.Add(this.fbgTempGroupBox);
			this.temperatureTabPage.Controls.Add(this.diode2TempGroupBox);
			this.temperatureTabPage.Controls.Add(this.diode1TempGroupBox);
			this.temperatureTabPage.Controls.Add(this.diodeSeedTempGroupBox);
			this.temperatureTabPage.Controls.Add(this.shgTempGroupBox);
			this.temperatureTabPage.Controls.Add(this.groupBox11);
			this.temperatureTabPage.Controls.Add(this.baseplateTemperatureGroupBox);
			this.temperatureTabPage.Controls.Add(this.chillerTemperatureGroupBox);
			this.temperatureTabPage.Location = new System.Drawing.Point(4, 40);
			this.temperatureTabPage.Name = "temperatureTabPage";
			this.temperatureTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.temperatureTabPage.Size = new System.Drawing.Size(368, 423);
			this.temperatureTabPage.TabIndex = 1;
			this.temperatureTabPage.Text = "Temperature";
			this.temperatureTabPage.UseVisualStyleBackColor = true;
			// 
			// fbgTempGroupBox
			// 
			this.fbgTempGroupBox.Controls.Add(this.fbgTempSetUpDown);
			this.fbgTempGroupBox.Controls.Add(this.fbgTempGraphButton);
			this.fbgTempGroupBox.Controls.Add(this.label40);
			this.fbgTempGroupBox.Controls.Add(this.label42);
			this.fbgTempGroupBox.Controls.Add(this.fbgTempText3);
			this.fbgTempGroupBox.Controls.Add(this.fbgTempText2);
			this.fbgTempGroupBox.Controls.Add(this.fbgTempText1);
			this.fbgTempGroupBox.Controls.Add(this.fbgTempLed);
			this.fbgTempGroupBox.Location = new System.Drawing.Point(6, 378);
			this.fbgTempGroupBox.Name = "fbgTempGroupBox";
			this.fbgTempGroupBox.Size = new System.Drawing.Size(341, 56);
			this.fbgTempGroupBox.TabIndex = 6;
			this.fbgTempGroupBox.TabStop = false;
			this.fbgTempGroupBox.Text = "FBG Temperature Servo";
			// 
			// fbgTempSetUpDown
			// 
			this.fbgTempSetUpDown.DecimalPlaces = 2;
			this.fbgTempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.fbgTempSetUpDown.Location = new System.Drawing.Point(87, pd1Interlock);
			this.fbgTempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.fbgTempSetUpDown.Name = "fbgTempSetUpDown";
			this.fbgTempSetUpDown.Size = new System.Drawing.Size(60, 20);
			this.fbgTempSetUpDown.TabIndex = 1;
			this.fbgTempSetUpDown.ValueChanged += new System.EventHandler(this.fbgTempSetUpDown_ValueChanged);
			this.fbgTempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fbgTempSetUpDown_MouseDown);
			this.fbgTempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fbgTempSetUpDown_MouseUp);
			// 
			// fbgTempGraphButton
			// 
			this.fbgTempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("fbgTempGraphButton.Image")));
			this.fbgTempGraphButton.Location = new System.Drawing.Point(220, 16);
			this.fbgTempGraphButton.Name = "fbgTempGraphButton";
			this.fbgTempGraphButton.Size = new System.Drawing.Size(46, 36);
			this.fbgTempGraphButton.TabIndex = 4;
			this.fbgTempGraphButton.UseVisualStyleBackColor = true;
			this.fbgTempGraphButton.Click += new System.EventHandler(this.fbgTempGraphButton_Click);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(42, 16);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(37, 13);
			this.label40.TabIndex = 1;
			this.label40.Text = "Temp.";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(42, 34);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(23, 13);
			this.label42.TabIndex = 1;
			this.label42.Text = "Set";
			// 
			// fbgTempText3
			// 
			this.fbgTempText3.AutoSize = true;
			this.fbgTempText3.Location = new System.Drawing.Point(153, 16);
			this.fbgTempText3.Name = "fbgTempText3";
			this.fbgTempText3.Size = new System.Drawing.Size(35, 13);
			this.fbgTempText3.TabIndex = 2;
			this.fbgTempText3.Text = "label3";
			// 
			// fbgTempText2
			// 
			this.fbgTempText2.AutoSize = true;
			this.fbgTempText2.Location = new System.Drawing.Point(153, 34);
			this.fbgTempText2.Name = "fbgTempText2";
			this.fbgTempText2.Size = new System.Drawing.Size(35, 13);
			this.fbgTempText2.TabIndex = 3;
			this.fbgTempText2.Text = "label2";
			// 
			// fbgTempText1
			// 
			this.fbgTempText1.AutoSize = true;
			this.fbgTempText1.Location = new System.Drawing.Point(86, 16);
			this.fbgTempText1.Name = "fbgTempText1";
			this.fbgTempText1.Size = new System.Drawing.Size(35, 13);
			this.fbgTempText1.TabIndex = 0;
			this.fbgTempText1.Text = "label1";
			// 
			// fbgTempLed
			// 
			this.fbgTempLed.Image = ((System.Drawing.Image)(resources.GetObject("fbgTempLed.Image")));
			this.fbgTempLed.Location = new System.Drawing.Point(6, 19);
			this.fbgTempLed.Name = "fbgTempLed";
			this.fbgTempLed.Size = new System.Drawing.Size(30, 30);
			this.fbgTempLed.State = DraveLia.Led.LedState.Off;
			this.fbgTempLed.TabIndex = 0;
			this.fbgTempLed.TabStop = false;
			this.fbgTempLed.Click += new System.EventHandler(this.fbgTempLed_Click);
			// 
			// diode2TempGroupBox
			// 
			this.diode2TempGroupBox.Controls.Add(this.diode2TempSetUpDown);
			this.diode2TempGroupBox.Controls.Add(this.diode2TempGraphButton);
			this.diode2TempGroupBox.Controls.Add(this.label31);
			this.diode2TempGroupBox.Controls.Add(this.label32);
			this.diode2TempGroupBox.Controls.Add(this.diode2TempText3);
			this.diode2TempGroupBox.Controls.Add(this.diode2TempText2);
			this.diode2TempGroupBox.Controls.Add(this.diode2TempText1);
			this.diode2TempGroupBox.Controls.Add(this.diode2TempLed);
			this.diode2TempGroupBox.Location = new System.Drawing.Point(6, 316);
			this.diode2TempGroupBox.Name = "diode2TempGroupBox";
			this.diode2TempGroupBox.Size = new System.Drawing.Size(341, 56);
			this.diode2TempGroupBox.TabIndex = 5;
			this.diode2TempGroupBox.TabStop = false;
			this.diode2TempGroupBox.Text = "Diode 2 Temperature Servo";
			// 
			// diode2TempSetUpDown
			// 
			this.diode2TempSetUpDown.DecimalPlaces = 2;
			this.diode2TempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.diode2TempSetUpDown.Location = new System.Drawing.Point(87, pd1Interlock);
			this.diode2TempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.diode2TempSetUpDown.Name = "diode2TempSetUpDown";
			this.diode2TempSetUpDown.Size = new System.Drawing.Size(60, 20);
			this.diode2TempSetUpDown.TabIndex = 1;
			this.diode2TempSetUpDown.ValueChanged += new System.EventHandler(this.diode2TempSetUpDown_ValueChanged);
			this.diode2TempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2TempSetUpDown_MouseDown);
			this.diode2TempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2TempSetUpDown_MouseUp);
			// 
			// diode2TempGraphButton
			// 
			this.diode2TempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode2TempGraphButton.Image")));
			this.diode2TempGraphButton.Location = new System.Drawing.Point(220, 16);
			this.diode2TempGraphButton.Name = "diode2TempGraphButton";
			this.diode2TempGraphButton.Size = new System.Drawing.Size(46, 36);
			this.diode2TempGraphButton.TabIndex = 4;
			this.diode2TempGraphButton.UseVisualStyleBackColor = true;
			this.diode2TempGraphButton.Click += new System.EventHandler(this.diode2TempGraphButton_Click);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(42, 16);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(37, 13);
			this.label31.TabIndex = 1;
			this.label31.Text = "Temp.";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(42, 34);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(23, 13);
			this.label32.TabIndex = 1;
			this.label32.Text = "Set";
			// 
			// diode2TempText3
			// 
			this.diode2TempText3.AutoSize = true;
			this.diode2TempText3.Location = new System.Drawing.Point(153, 16);
			this.diode2TempText3.Name = "diode2TempText3";
			this.diode2TempText3.Size = new System.Drawing.Size(35, 13);
			this.diode2TempText3.TabIndex = 2;
			this.diode2TempText3.Text = "label3";
			// 
			// diode2TempText2
			// 
			this.diode2TempText2.AutoSize = true;
			this.diode2TempText2.Location = new System.Drawing.Point(153, 34);
			this.diode2TempText2.Name = "diode2TempText2";
			this.diode2TempText2.Size = new System.Drawing.Size(35, 13);
			this.diode2TempText2.TabIndex = 3;
			this.diode2TempText2.Text = "label2";
			// 
			// diode2TempText1
			// 
			this.diode2TempText1.AutoSize = true;
			this.diode2TempText1.Location = new System.Drawing.Point(86, 16);
			this.diode2TempText1.Name = "diode2TempText1";
			this.diode2TempText1.Size = new System.Drawing.Size(35, 13);
			this.diode2TempText1.TabIndex = 0;
			this.diode2TempText1.Text = "label1";
			// 
			// diode2TempLed
			// 
			this.diode2TempLed.Image = ((System.Drawing.Image)(resources.GetObject("diode2TempLed.Image")));
			this.diode2TempLed.Location = new System.Drawing.Point(6, 19);
			this.diode2TempLed.Name = "diode2TempLed";
			this.diode2TempLed.Size = new System.Drawing.Size(30, 30);
			this.diode2TempLed.State = DraveLia.Led.LedState.Off;
			this.diode2TempLed.TabIndex = 0;
			this.diode2TempLed.TabStop = false;
			this.diode2TempLed.Click += new System.EventHandler(this.diode2TempLed_Click);
			// 
			// diode1TempGroupBox
			// 
			this.diode1TempGroupBox.Controls.Add(this.diode1TempSetUpDown);
			this.diode1TempGroupBox.Controls.Add(this.diode1TempGraphButton);
			this.diode1TempGroupBox.Controls.Add(this.label24);
			this.diode1TempGroupBox.Controls.Add(this.label25);
			this.diode1TempGroupBox.Controls.Add(this.diode1TempText3);
			this.diode1TempGroupBox.Controls.Add(this.diode1TempText2);
			this.diode1TempGroupBox.Controls.Add(this.diode1TempText1);
			this.diode1TempGroupBox.Controls.Add(this.diode1TempLed);
			this.diode1TempGroupBox.Location = new System.Drawing.Point(6, 254);
			this.diode1TempGroupBox.Name = "diode1TempGroupBox";
			this.diode1TempGroupBox.Size = new System.Drawing.Size(341, 56);
			this.diode1TempGroupBox.TabIndex = 4;
			this.diode1TempGroupBox.TabStop = false;
			this.diode1TempGroupBox.Text = "Diode 1 Temperature Servo";
			// 
			// diode1TempSetUpDown
			// 
			this.diode1TempSetUpDown.DecimalPlaces = 2;
			this.diode1TempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.diode1TempSetUpDown.Location = new System.Drawing.Point(87, pd1Interlock);
			this.diode1TempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.diode1TempSetUpDown.Name = "diode1TempSetUpDown";
			this.diode1TempSetUpDown.Size = new System.Drawing.Size(60, 20);
			this.diode1TempSetUpDown.TabIndex = 1;
			this.diode1TempSetUpDown.ValueChanged += new System.EventHandler(this.diode1TempSetUpDown_ValueChanged);
			this.diode1TempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1TempSetUpDown_MouseDown);
			this.diode1TempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1TempSetUpDown_MouseUp);
			// 
			// diode1TempGraphButton
			// 
			this.diode1TempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode1TempGraphButton.Image")));
			this.diode1TempGraphButton.Location = new System.Drawing.Point(220, 16);
			this.diode1TempGraphButton.Name = "diode1TempGraphButton";
			this.diode1TempGraphButton.Size = new System.Drawing.Size(46, 36);
			this.diode1TempGraphButton.TabIndex = 4;
			this.diode1TempGraphButton.UseVisualStyleBackColor = true;
			this.diode1TempGraphButton.Click += new System.EventHandler(this.diode1TempGraphButton_Click);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(42, 16);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(37, 13);
			this.label24.TabIndex = 1;
			this.label24.Text = "Temp.";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(42, 34);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(23, 13);
			this.label25.TabIndex = 1;
			this.label25.Text = "Set";
			// 
			// diode1TempText3
			// 
			this.diode1TempText3.AutoSize = true;
			this.diode1TempText3.Location = new System.Drawing.Point(153, 16);
			this.diode1TempText3.Name = "diode1TempText3";
			this.diode1TempText3.Size = new System.Drawing.Size(35, 13);
			this.diode1TempText3.TabIndex = 2;
			this.diode1TempText3.Text = "label3";
			// 
			// diode1TempText2
			// 
			this.diode1TempText2.AutoSize = true;
			this.diode1TempText2.Location = new System.Drawing.Point(153, 34);
			this.diode1TempText2.Name = "diode1TempText2";
			this.diode1TempText2.Size = new System.Drawing.Size(35, 13);
			this.diode1TempText2.TabIndex = 3;
			this.diode1TempText2.Text = "label2";
			// 
			// diode1TempText1
			// 
			this.diode1TempText1.AutoSize = true;
			this.diode1TempText1.Location = new System.Drawing.Point(86, 16);
			this.diode1TempText1.Name = "diode1TempText1";
			this.diode1TempText1.Size = new System.Drawing.Size(35, 13);
			this.diode1TempText1.TabIndex = 0;
			this.diode1TempText1.Text = "label1";
			// 
			// diode1TempLed
			// 
			this.diode1TempLed.Image = ((System.Drawing.Image)(resources.GetObject("diode1TempLed.Image")));
			this.diode1TempLed.Location = new System.Drawing.Point(6, 19);
			this.diode1TempLed.Name = "diode1TempLed";
			this.diode1TempLed.Size = new System.Drawing.Size(30, 30);
			this.diode1TempLed.State = DraveLia.Led.LedState.Off;
			this.diode1TempLed.TabIndex = 0;
			this.diode1TempLed.TabStop = false;
			this.diode1TempLed.Click += new System.EventHandler(this.diode1TempLed_Click);
			// 
			// diodeSeedTempGroupBox
			// 
			this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempSetUpDown);
			this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempGraphButton);
			this.diodeSeedTempGroupBox.Controls.Add(this.label22);
			this.diodeSeedTempGroupBox.Controls.Add(this.label23);
			this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempText3);
			this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempText2);
			this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempText1);
			this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempLed);
			this.diodeSeedTempGroupBox.Location = new System.Drawing.Point(6, 192);
			this.diodeSeedTempGroupBox.Name = "diodeSeedTempGroupBox";
			this.diodeSeedTempGroupBox.Size = new System.Drawing.Size(341, 56);
			this.diodeSeedTempGroupBox.TabIndex = 3;
			this.diodeSeedTempGroupBox.TabStop = false;
			this.diodeSeedTempGroupBox.Text = "Seed Diode Temperature Servo";
			// 
			// diodeSeedTempSetUpDown
			// 
			this.diodeSeedTempSetUpDown.DecimalPlaces = 2;
			this.diodeSeedTempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.diodeSeedTempSetUpDown.Location = new System.Drawing.Point(87, pd1Interlock);
			this.diodeSeedTempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.diodeSeedTempSetUpDown.Name = "diodeSeedTempSetUpDown";
			this.diodeSeedTempSetUpDown.Size = new System.Drawing.Size(60, 20);
			this.diodeSeedTempSetUpDown.TabIndex = 1;
			this.diodeSeedTempSetUpDown.ValueChanged += new System.EventHandler(this.diodeSeedTempSetUpDown_ValueChanged);
			this.diodeSeedTempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diodeSeedTempSetUpDown_MouseDown);
			this.diodeSeedTempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diodeSeedTempSetUpDown_MouseUp);
			// 
			// diodeSeedTempGraphButton
			// 
			this.diodeSeedTempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diodeSeedTempGraphButton.Image")));
			this.diodeSeedTempGraphButton.Location = new System.Drawing.Point(220, 16);
			this.diodeSeedTempGraphButton.Name = "diodeSeedTempGraphButton";
			this.diodeSeedTempGraphButton.Size = new System.Drawing.Size(46, 36);
			this.diodeSeedTempGraphButton.TabIndex = 4;
			this.diodeSeedTempGraphButton.UseVisualStyleBackColor = true;
			this.diodeSeedTempGraphButton.Click += new System.EventHandler(this.diodeSeedTempGraphButton_Click);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(42, 16);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(37, 13);
			this.label22.TabIndex = 1;
			this.label22.Text = "Temp.";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(42, 34);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(23, 13);
			this.label23.TabIndex = 1;
			this.label23.Text = "Set";
			// 
			// diodeSeedTempText3
			// 
			this.diodeSeedTempText3.AutoSize = true;
			this.diodeSeedTempText3.Location = new System.Drawing.Point(153, 16);
			this.diodeSeedTempText3.Name = "diodeSeedTempText3";
			this.diodeSeedTempText3.Size = new System.Drawing.Size(35, 13);
			this.diodeSeedTempText3.TabIndex = 2;
			this.diodeSeedTempText3.Text = "label3";
			// 
			// diodeSeedTempText2
			// 
			this.diodeSeedTempText2.AutoSize = true;
			this.diodeSeedTempText2.Location = new System.Drawing.Point(153, 34);
			this.diodeSeedTempText2.Name = "diodeSeedTempText2";
			this.diodeSeedTempText2.Size = new System.Drawing.Size(35, 13);
			this.diodeSeedTempText2.TabIndex = 3;
			this.diodeSeedTempText2.Text = "label2";
			// 
			// diodeSeedTempText1
			// 
			this.diodeSeedTempText1.AutoSize = true;
			this.diodeSeedTempText1.Location = new System.Drawing.Point(86, 16);
			this.diodeSeedTempText1.Name = "diodeSeedTempText1";
			this.diodeSeedTempText1.Size = new System.Drawing.Size(35, 13);
			this.diodeSeedTempText1.TabIndex = 0;
			this.diodeSeedTempText1.Text = "label1";
			// 
			// diodeSeedTempLed
			// 
			this.diodeSeedTempLed.Image = ((System.Drawing.Image)(resources.GetObject("diodeSeedTempLed.Image")));
			this.diodeSeedTempLed.Location = new System.Drawing.Point(6, 19);
			this.diodeSeedTempLed.Name = "diodeSeedTempLed";
			this.diodeSeedTempLed.Size = new System.Drawing.Size(30, 30);
			this.diodeSeedTempLed.State = DraveLia.Led.LedState.Off;
			this.diodeSeedTempLed.TabIndex = 0;
			this.diodeSeedTempLed.TabStop = false;
			this.diodeSeedTempLed.Click += new System.EventHandler(this.diodeSeedTempLed_Click);
			// 
			// shgTempGroupBox
			// 
			this.shgTempGroupBox.Controls.Add(this.shgSetUpDown);
			this.shgTempGroupBox.Controls.Add(this.shgGraphButton);
			this.shgTempGroupBox.Controls.Add(this.shgOptimizeButton);
			this.shgTempGroupBox.Controls.Add(this.label5);
			this.shgTempGroupBox.Controls.Add(this.label21);
			this.shgTempGroupBox.Controls.Add(this.shgText3);
			this.shgTempGroupBox.Controls.Add(this.shgText2);
			this.shgTempGroupBox.Controls.Add(this.shgText1);
			this.shgTempGroupBox.Controls.Add(this.shgLed);
			this.shgTempGroupBox.Location = new System.Drawing.Point(6, 440);
			this.shgTempGroupBox.Name = "shgTempGroupBox";
			this.shgTempGroupBox.Size = new System.Drawing.Size(341, 56);
			this.shgTempGroupBox.TabIndex = 7;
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
			this.shgSetUpDown.Location = new System.Drawing.Point(87, pd1Interlock);
			this.shgSetUpDown.Maximum = new decimal(new int[] {
            180,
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
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(42, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 13);
			this.label5.TabIndex = 1;
			this.label5.Text = "Temp.";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(42, 34);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(23, 13);
			this.label21.TabIndex = 1;
			this.label21.Text = "Set";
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
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.label12);
			this.groupBox11.Controls.Add(this.humidityText);
			this.groupBox11.Controls.Add(this.humidityGraphButton);
			this.groupBox11.Controls.Add(this.humidityLed);
			this.groupBox11.Location = new System.Drawing.Point(6, 130);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(341, 56);
			this.groupBox11.TabIndex = 2;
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
			// baseplateTemperatureGroupBox
			// 
			this.baseplateTemperatureGroupBox.Controls.Add(this.label51);
			this.baseplateTemperatureGroupBox.Controls.Add(this.label90);
			this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTemp2Text);
			this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTemp1Text);
			this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempGraphButton);
			this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempLed);
			this.baseplateTemperatureGroupBox.Location = new System.Drawing.Point(6, 68);
			this.baseplateTemperatureGroupBox.Name = "baseplateTemperatureGroupBox";
			this.baseplateTemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
			this.baseplateTemperatureGroupBox.TabIndex = 1;
			this.baseplateTemperatureGroupBox.TabStop = false;
			this.baseplateTemperatureGroupBox.Text = "Baseplate Temperature";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(42, 34);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(43, 13);
			this.label51.TabIndex = 7;
			this.label51.Text = "Temp 2";
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(42, 16);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(43, 13);
			this.label90.TabIndex = 7;
			this.label90.Text = "Temp 1";
			// 
			// baseplateTemp2Text
			// 
			this.baseplateTemp2Text.AutoSize = true;
			this.baseplateTemp2Text.Location = new System.Drawing.Point(96, 34);
			this.baseplateTemp2Text.Name = "baseplateTemp2Text";
			this.baseplateTemp2Text.Size = new System.Drawing.Size(35, 13);
			this.baseplateTemp2Text.TabIndex = 4;
			this.baseplateTemp2Text.Text = "label1";
			// 
			// baseplateTemp1Text
			// 
			this.baseplateTemp1Text.AutoSize = true;
			this.baseplateTemp1Text.Location = new System.Drawing.Point(96, 16);
			this.baseplateTemp1Text.Name = "baseplateTemp1Text";
			this.baseplateTemp1Text.Size = new System.Drawing.Size(35, 13);
			this.baseplateTemp1Text.TabIndex = 4;
			this.baseplateTemp1Text.Text = "label1";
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
			this.currentTabPage.Controls.Add(this.groupBox5);
			this.currentTabPage.Controls.Add(this.groupBox28);
			this.currentTabPage.Controls.Add(this.groupBox4);
			this.currentTabPage.Controls.Add(this.groupBox29);
			this.currentTabPage.Controls.Add(this.diodeAllCurrentGraphButton);
			this.currentTabPage.Location = new System.Drawing.Point(4, 40);
			this.currentTabPage.Name = "currentTabPage";
			this.currentTabPage.Size = new System.Drawing.Size(368, 423);
			this.currentTabPage.TabIndex = 11;
			this.currentTabPage.Text = "Current";
			this.currentTabPage.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.diode3RatedCurrentSetUpDown);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.diode3CurrentSetUpDown);
			this.groupBox5.Controls.Add(this.label19);
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.diode3CurrentText1);
			this.groupBox5.Controls.Add(this.diode3CurrentGraphButton);
			this.groupBox5.Controls.Add(this.diode3CurrentLed);
			this.groupBox5.Location = new System.Drawing.Point(4, 273);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(278, 84);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Diode 3";
			// 
			// diode3RatedCurrentSetUpDown
			// 
			this.diode3RatedCurrentSetUpDown.DecimalPlaces = 2;
			this.diode3RatedCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.diode3RatedCurrentSetUpDown.Location = new System.Drawing.Point(97, 58);
			this.diode3RatedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.diode3RatedCurrentSetUpDown.Name = "diode3RatedCurrentSetUpDown";
			this.diode3RatedCurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
			this.diode3RatedCurrentSetUpDown.TabIndex = 10;
			this.diode3RatedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode3RatedCurrentSetUpDown_ValueChanged);
			this.diode3RatedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3RatedCurrentSetUpDown_MouseDown);
			this.diode3RatedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3RatedCurrentSetUpDown_MouseUp);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(42, 60);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(36, 13);
			this.label7.TabIndex = 11;
			this.label7.Text = "Rated";
			// 
			// diode3CurrentSetUpDown
			// 
			this.diode3CurrentSetUpDown.DecimalPlaces = 2;
			this.diode3CurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.diode3CurrentSetUpDown.Location = new System.Drawing.Point(97, pd1Interlock);
			this.diode3CurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.diode3CurrentSetUpDown.Name = "diode3CurrentSetUpDown";
			this.diode3CurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
			this.diode3CurrentSetUpDown.TabIndex = 5;
			this.diode3CurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode3CurrentSetUpDown_ValueChanged);
			this.diode3CurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3CurrentSetUpDown_MouseDown);
			this.diode3CurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3CurrentSetUpDown_MouseUp);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(42, 16);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(41, 13);
			this.label19.TabIndex = 7;
			this.label19.Text = "Current";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(42, 34);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(49, 13);
			this.label20.TabIndex = 6;
			this.label20.Text = "Set-point";
			// 
			// diode3CurrentText1
			// 
			this.diode3CurrentText1.AutoSize = true;
			this.diode3CurrentText1.Location = new System.Drawing.Point(96, 16);
			this.diode3CurrentText1.Name = "diode3CurrentText1";
			this.diode3CurrentText1.Size = new System.Drawing.Size(35, 13);
			this.diode3CurrentText1.TabIndex = 4;
			this.diode3CurrentText1.Text = "label1";
			// 
			// diode3CurrentGraphButton
			// 
			this.diode3CurrentGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode3CurrentGraphButton.Image")));
			this.diode3CurrentGraphButton.Location = new System.Drawing.Point(220, 24);
			this.diode3CurrentGraphButton.Name = "diode3CurrentGraphButton";
			this.diode3CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
			this.diode3CurrentGraphButton.TabIndex = 0;
			this.diode3CurrentGraphButton.UseVisualStyleBackColor = true;
			this.diode3CurrentGraphButton.Click += new System.EventHandler(this.diode3CurrentGraphButton_Click);
			// 
			// diode3CurrentLed
			// 
			this.diode3CurrentLed.Image = ((System.Drawing.Image)(resources.GetObject("diode3CurrentLed.Image")));
			this.diode3CurrentLed.Location = new System.Drawing.Point(6, 27);
			this.diode3CurrentLed.Name = "diode3CurrentLed";
			this.diode3CurrentLed.Size = new System.Drawing.Size(30, 30);
			this.diode3CurrentLed.State = DraveLia.Led.LedState.Off;
			this.diode3CurrentLed.TabIndex = 0;
			this.diode3CurrentLed.TabStop = false;
			// 
			// groupBox28
			// 
			this.groupBox28.Controls.Add(this.diode2RatedCurrentSetUpDown);
			this.groupBox28.Controls.Add(this.label74);
			this.groupBox28.Controls.Add(this.diode2CurrentSetUpDown);
			this.groupBox28.Controls.Add(this.label86);
			this.groupBox28.Controls.Add(this.label87);
			this.groupBox28.Controls.Add(this.diode2CurrentText1);
			this.groupBox28.Controls.Add(this.diode2CurrentGraphButton);
			this.groupBox28.Controls.Add(this.diode2CurrentLed);
			this.groupBox28.Location = new System.Drawing.Point(4, 183);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(278, 84);
			this.groupBox28.TabIndex = 4;
			this.groupBox28.TabStop = false;
			this.groupBox28.Text = "Diode 2";
			// 
			// diode2RatedCurrentSetUpDown
			// 
			this.diode2RatedCurrentSetUpDown.DecimalPlaces = 2;
			this.diode2RatedCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.diode2RatedCurrentSetUpDown.Location = new System.Drawing.Point(97, 58);
			this.diode2RatedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.diode2RatedCurrentSetUpDown.Name = "diode2RatedCurrentSetUpDown";
			this.diode2RatedCurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
			this.diode2RatedCurrentSetUpDown.TabIndex = 10;
			this.diode2RatedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode2RatedCurrentSetUpDown_ValueChanged);
			this.diode2RatedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2RatedCurrentSetUpDown_MouseDown);
			this.diode2RatedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2RatedCurrentSetUpDown_MouseUp);
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(42, 60);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(36, 13);
			this.label74.TabIndex = 11;
			this.label74.Text = "Rated";
			// 
			// diode2CurrentSetUpDown
			// 
			this.diode2CurrentSetUpDown.DecimalPlaces = 2;
			this.diode2CurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.diode2CurrentSetUpDown.Location = new System.Drawing.Point(97, pd1Interlock);
			this.diode2CurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.diode2CurrentSetUpDown.Name = "diode2CurrentSetUpDown";
			this.diode2CurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
			this.diode2CurrentSetUpDown.TabIndex = 5;
			this.diode2CurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode2CurrentSetUpDown_ValueChanged);
			this.diode2CurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2CurrentSetUpDown_MouseDown);
			this.diode2CurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2CurrentSetUpDown_MouseUp);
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
			this.diode2CurrentText1.TabIndex = 4;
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
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.diodeSratedCurrentSetUpDown);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.diodeScurrentSetUpDown);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.diodeScurrentText1);
			this.groupBox4.Controls.Add(this.diodeScurrentGraphButton);
			this.groupBox4.Controls.Add(this.diodeScurrentLed);
			this.groupBox4.Location = new System.Drawing.Point(4, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(278, 84);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Seed Diode";
			// 
			// diodeSratedCurrentSetUpDown
			// 
			this.diodeSratedCurrentSetUpDown.DecimalPlaces = 3;
			this.diodeSratedCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.diodeSratedCurrentSetUpDown.Location = new System.Drawing.Point(97, 58);
			this.diodeSratedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.diodeSratedCurrentSetUpDown.Name = "diodeSratedCurrentSetUpDown";
			this.diodeSratedCurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
			this.diodeSratedCurrentSetUpDown.TabIndex = 10;
			this.diodeSratedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diodeSRatedCurrentSetUpDown_ValueChanged);
			this.diodeSratedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diodeSRatedCurrentSetUpDown_MouseDown);
			this.diodeSratedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diodeSRatedCurrentSetUpDown_MouseUp);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(42, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "Rated";
			// 
			// diodeScurrentSetUpDown
			// 
			this.diodeScurrentSetUpDown.DecimalPlaces = 3;
			this.diodeScurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.diodeScurrentSetUpDown.Location = new System.Drawing.Point(97, pd1Interlock);
			this.diodeScurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.diodeScurrentSetUpDown.Name = "diodeScurrentSetUpDown";
			this.diodeScurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
			this.diodeScurrentSetUpDown.TabIndex = 5;
			this.diodeScurrentSetUpDown.ValueChanged += new System.EventHandler(this.diodeScurrentSetUpDown_ValueChanged);
			this.diodeScurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diodeScurrentSetUpDown_MouseDown);
			this.diodeScurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diodeScurrentSetUpDown_MouseUp);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(42, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Current";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(42, 34);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(49, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "Set-point";
			// 
			// diodeScurrentText1
			// 
			this.diodeScurrentText1.AutoSize = true;
			this.diodeScurrentText1.Location = new System.Drawing.Point(96, 16);
			this.diodeScurrentText1.Name = "diodeScurrentText1";
			this.diodeScurrentText1.Size = new System.Drawing.Size(35, 13);
			this.diodeScurrentText1.TabIndex = 4;
			this.diodeScurrentText1.Text = "label1";
			// 
			// diodeScurrentGraphButton
			// 
			this.diodeScurrentGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diodeScurrentGraphButton.Image")));
			this.diodeScurrentGraphButton.Location = new System.Drawing.Point(220, 24);
			this.diodeScurrentGraphButton.Name = "diodeScurrentGraphButton";
			this.diodeScurrentGraphButton.Size = new System.Drawing.Size(46, 36);
			this.diodeScurrentGraphButton.TabIndex = 0;
			this.diodeScurrentGraphButton.UseVisualStyleBackColor = true;
			this.diodeScurrentGraphButton.Click += new System.EventHandler(this.diodeScurrentGraphButton_Click);
			// 
			// diodeScurrentLed
			// 
			this.diodeScurrentLed.Image = ((System.Drawing.Image)(resources.GetObject("diodeScurrentLed.Image")));
			this.diodeScurrentLed.Location = new System.Drawing.Point(6, 27);
			this.diodeScurrentLed.Name = "diodeScurrentLed";
			this.diodeScurrentLed.Size = new System.Drawing.Size(30, 30);
			this.diodeScurrentLed.State = DraveLia.Led.LedState.Off;
			this.diodeScurrentLed.TabIndex = 0;
			this.diodeScurrentLed.TabStop = false;
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.diode1RatedCurrentSetUpDown);
			this.groupBox29.Controls.Add(this.label68);
			this.groupBox29.Controls.Add(this.diode1CurrentSetUpDown);
			this.groupBox29.Controls.Add(this.label92);
			this.groupBox29.Controls.Add(this.label93);
			this.groupBox29.Controls.Add(this.diode1CurrentText1);
			this.groupBox29.Controls.Add(this.diode1CurrentGraphButton);
			this.groupBox29.Controls.Add(this.diode1CurrentLed);
			this.groupBox29.Location = new System.Drawing.Point(4, 93);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(278, 84);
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
			this.diode1RatedCurrentSetUpDown.Location = new System.Drawing.Point(97, 58);
			this.diode1RatedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.diode1RatedCurrentSetUpDown.Name = "diode1RatedCurrentSetUpDown";
			this.diode1RatedCurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
			this.diode1RatedCurrentSetUpDown.TabIndex = 10;
			this.diode1RatedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode1RatedCurrentSetUpDown_ValueChanged);
			this.diode1RatedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1RatedCurrentSetUpDown_MouseDown);
			this.diode1RatedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1RatedCurrentSetUpDown_MouseUp);
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(42, 60);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(36, 13);
			this.label68.TabIndex = 11;
			this.label68.Text = "Rated";
			// 
			// diode1CurrentSetUpDown
			// 
			this.diode1CurrentSetUpDown.DecimalPlaces = 2;
			this.diode1CurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.diode1CurrentSetUpDown.Location = new System.Drawing.Point(97, pd1Interlock);
			this.diode1CurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.diode1CurrentSetUpDown.Name = "diode1CurrentSetUpDown";
			this.diode1CurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
			this.diode1CurrentSetUpDown.TabIndex = 5;
			this.diode1CurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode1CurrentSetUpDown_ValueChanged);
			this.diode1CurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1CurrentSetUpDown_MouseDown);
			this.diode1CurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1CurrentSetUpDown_MouseUp);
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
			this.diode1CurrentText1.TabIndex = 4;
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
			// diodeAllCurrentGraphButton
			// 
			this.diodeAllCurrentGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diodeAllCurrentGraphButton.Image")));
			this.diodeAllCurrentGraphButton.Location = new System.Drawing.Point(288, 167);
			this.diodeAllCurrentGraphButton.Name = "diodeAllCurrentGraphButton";
			this.diodeAllCurrentGraphButton.Size = new System.Drawing.Size(46, 36);
			this.diodeAllCurrentGraphButton.TabIndex = 0;
			this.toolTip.SetToolTip(this.diodeAllCurrentGraphButton, "Display current for all diodes");
			this.diodeAllCurrentGraphButton.UseVisualStyleBackColor = true;
			this.diodeAllCurrentGraphButton.Click += new System.EventHandler(this.diodeAllCurrentGraphButton_Click);
			// 
			// photodiodesTabPage
			// 
			this.photodiodesTabPage.Controls.Add(this.label91);
			this.photodiodesTabPage.Controls.Add(this.label94);
			this.photodiodesTabPage.Controls.Add(this.groupBox2);
			this.photodiodesTabPage.Controls.Add(this.groupBox31);
			this.photodiodesTabPage.Controls.Add(this.groupBox32);
			this.photodiodesTabPage.Controls.Add(this.photodiodeAllButton);
			this.photodiodesTabPage.Controls.Add(this.groupBox6);
			this.photodiodesTabPage.Controls.Add(this.groupBox20);
			this.photodiodesTabPage.Controls.Add(this.groupBox21);
			this.photodiodesTabPage.Controls.Add(this.groupBox24);
			this.photodiodesTabPage.Location = new System.Drawing.Point(4, 40);
			this.photodiodesTabPage.Name = "photodiodesTabPage";
			this.photodiodesTabPage.Size = new System.Drawing.Size(368, 423);
			this.photodiodesTabPage.TabIndex = 12;
			this.photodiodesTabPage.Text = "Photodiodes";
			this.photodiodesTabPage.UseVisualStyleBackColor = true;
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(8, 359);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(70, 13);
			this.label91.TabIndex = 26;
			this.label91.Text = "Photodiode 2";
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Location = new System.Drawing.Point(9, 323);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(70, 13);
			this.label94.TabIndex = 25;
			this.label94.Text = "Photodiode 1";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.pd2LatchLed);
			this.groupBox2.Controls.Add(this.pd1LatchLed);
			this.groupBox2.Location = new System.Drawing.Point(270, 293);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(60, 100);
			this.groupBox2.TabIndex = 23;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Latch";
			// 
			// pd2LatchLed
			// 
			this.pd2LatchLed.Image = ((System.Drawing.Image)(resources.GetObject("pd2LatchLed.Image")));
			this.pd2LatchLed.Location = new System.Drawing.Point(15, 58);
			this.pd2LatchLed.Name = "pd2LatchLed";
			this.pd2LatchLed.Size = new System.Drawing.Size(30, 30);
			this.pd2LatchLed.State = DraveLia.Led.LedState.Green;
			this.pd2LatchLed.TabIndex = 2;
			this.pd2LatchLed.TabStop = false;
			// 
			// pd1LatchLed
			// 
			this.pd1LatchLed.Image = ((System.Drawing.Image)(resources.GetObject("pd1LatchLed.Image")));
			this.pd1LatchLed.Location = new System.Drawing.Point(15, 22);
			this.pd1LatchLed.Name = "pd1LatchLed";
			this.pd1LatchLed.Size = new System.Drawing.Size(30, 30);
			this.pd1LatchLed.State = DraveLia.Led.LedState.Green;
			this.pd1LatchLed.TabIndex = 2;
			this.pd1LatchLed.TabStop = false;
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.Add(this.pd2ConditionLed);
			this.groupBox31.Controls.Add(this.pd1ConditionLed);
			this.groupBox31.Location = new System.Drawing.Point(179, 293);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(60, 100);
			this.groupBox31.TabIndex = 22;
			this.groupBox31.TabStop = false;
			this.groupBox31.Text = "Signal";
			// 
			// pd2ConditionLed
			// 
			this.pd2ConditionLed.Image = ((System.Drawing.Image)(resources.GetObject("pd2ConditionLed.Image")));
			this.pd2ConditionLed.Location = new System.Drawing.Point(15, 58);
			this.pd2ConditionLed.Name = "pd2ConditionLed";
			this.pd2ConditionLed.Size = new System.Drawing.Size(30, 30);
			this.pd2ConditionLed.State = DraveLia.Led.LedState.Green;
			this.pd2ConditionLed.TabIndex = 2;
			this.pd2ConditionLed.TabStop = false;
			// 
			// pd1ConditionLed
			// 
			this.pd1ConditionLed.Image = ((System.Drawing.Image)(resources.GetObject("pd1ConditionLed.Image")));
			this.pd1ConditionLed.Location = new System.Drawing.Point(15, 22);
			this.pd1ConditionLed.Name = "pd1ConditionLed";
			this.pd1ConditionLed.Size = new System.Drawing.Size(30, 30);
			this.pd1ConditionLed.State = DraveLia.Led.LedState.Green;
			this.pd1ConditionLed.TabIndex = 2;
			this.pd1ConditionLed.TabStop = false;
			// 
			// groupBox32
			// 
			this.groupBox32.Controls.Add(this.pd2EnableLed);
			this.groupBox32.Controls.Add(this.pd1EnableLed);
			this.groupBox32.Location = new System.Drawing.Point(93, 293);
			this.groupBox32.Name = "groupBox32";
			this.groupBox32.Size = new System.Drawing.Size(60, 100);
			this.groupBox32.TabIndex = 24;
			this.groupBox32.TabStop = false;
			this.groupBox32.Text = "Enable";
			// 
			// pd2EnableLed
			// 
			this.pd2EnableLed.Image = ((System.Drawing.Image)(resources.GetObject("pd2EnableLed.Image")));
			this.pd2EnableLed.Location = new System.Drawing.Point(15, 58);
			this.pd2EnableLed.Name = "pd2EnableLed";
			this.pd2EnableLed.Size = new System.Drawing.Size(30, 30);
			this.pd2EnableLed.State = DraveLia.Led.LedState.Green;
			this.pd2EnableLed.TabIndex = 2;
			this.pd2EnableLed.TabStop = false;
			this.toolTip.SetToolTip(this.pd2EnableLed, "Click here to enable or disable the safety circuit for PD2");
			this.pd2EnableLed.Click += new System.EventHandler(this.pd2EnableLed_Click);
			// 
			// pd1EnableLed
			// 
			this.pd1EnableLed.Image = ((System.Drawing.Image)(resources.GetObject("pd1EnableLed.Image")));
			this.pd1EnableLed.Location = new System.Drawing.Point(15, 22);
			this.pd1EnableLed.Name = "pd1EnableLed";
			this.pd1EnableLed.Size = new System.Drawing.Size(30, 30);
			this.pd1EnableLed.State = DraveLia.Led.LedState.Green;
			this.pd1EnableLed.TabIndex = 2;
			this.pd1EnableLed.TabStop = false;
			this.toolTip.SetToolTip(this.pd1EnableLed, "Click here to enable or disable the safety circuit for PD1");
			this.pd1EnableLed.Click += new System.EventHandler(this.pd1EnableLed_Click);
			// 
			// photodiodeAllButton
			// 
			this.photodiodeAllButton.Image = ((System.Drawing.Image)(resources.GetObject("photodiodeAllButton.Image")));
			this.photodiodeAllButton.Location = new System.Drawing.Point(308, 251);
			this.photodiodeAllButton.Name = "photodiodeAllButton";
			this.photodiodeAllButton.Size = new System.Drawing.Size(46, 36);
			this.photodiodeAllButton.TabIndex = 15;
			this.toolTip.SetToolTip(this.photodiodeAllButton, "Display photodiodes 1, 2, 3 & 5");
			this.photodiodeAllButton.UseVisualStyleBackColor = true;
			this.photodiodeAllButton.Click += new System.EventHandler(this.photodiodeAllButton_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.photodiode4Button);
			this.groupBox6.Controls.Add(this.label17);
			this.groupBox6.Controls.Add(this.photodiode4VoltageLabel);
			this.groupBox6.Controls.Add(this.photodiode4Led);
			this.groupBox6.Location = new System.Drawing.Point(6, 189);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(354, 56);
			this.groupBox6.TabIndex = 14;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Photodiode 4";
			// 
			// photodiode4Button
			// 
			this.photodiode4Button.Image = ((System.Drawing.Image)(resources.GetObject("photodiode4Button.Image")));
			this.photodiode4Button.Location = new System.Drawing.Point(302, 13);
			this.photodiode4Button.Name = "photodiode4Button";
			this.photodiode4Button.Size = new System.Drawing.Size(46, 36);
			this.photodiode4Button.TabIndex = 2;
			this.photodiode4Button.UseVisualStyleBackColor = true;
			this.photodiode4Button.Click += new System.EventHandler(this.photodiode4Button_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(42, 25);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(61, 13);
			this.label17.TabIndex = 1;
			this.label17.Text = "Photodiode";
			// 
			// photodiode4VoltageLabel
			// 
			this.photodiode4VoltageLabel.AutoSize = true;
			this.photodiode4VoltageLabel.Location = new System.Drawing.Point(109, 25);
			this.photodiode4VoltageLabel.Name = "photodiode4VoltageLabel";
			this.photodiode4VoltageLabel.Size = new System.Drawing.Size(35, 13);
			this.photodiode4VoltageLabel.TabIndex = 1;
			this.photodiode4VoltageLabel.Text = "label2";
			// 
			// photodiode4Led
			// 
			this.photodiode4Led.Image = ((System.Drawing.Image)(resources.GetObject("photodiode4Led.Image")));
			this.photodiode4Led.Location = new System.Drawing.Point(6, 19);
			this.photodiode4Led.Name = "photodiode4Led";
			this.photodiode4Led.Size = new System.Drawing.Size(30, 30);
			this.photodiode4Led.State = DraveLia.Led.LedState.Off;
			this.photodiode4Led.TabIndex = 0;
			this.photodiode4Led.TabStop = false;
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.photodiode3Button);
			this.groupBox20.Controls.Add(this.label30);
			this.groupBox20.Controls.Add(this.photodiode3VoltageLabel);
			this.groupBox20.Controls.Add(this.photodiode3Led);
			this.groupBox20.Location = new System.Drawing.Point(6, 127);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(354, 56);
			this.groupBox20.TabIndex = 14;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Photodiode 3";
			// 
			// photodiode3Button
			// 
			this.photodiode3Button.Image = ((System.Drawing.Image)(resources.GetObject("photodiode3Button.Image")));
			this.photodiode3Button.Location = new System.Drawing.Point(302, 13);
			this.photodiode3Button.Name = "photodiode3Button";
			this.photodiode3Button.Size = new System.Drawing.Size(46, 36);
			this.photodiode3Button.TabIndex = 2;
			this.photodiode3Button.UseVisualStyleBackColor = true;
			this.photodiode3Button.Click += new System.EventHandler(this.photodiode3Button_Click);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(42, 25);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(61, 13);
			this.label30.TabIndex = 1;
			this.label30.Text = "Photodiode";
			// 
			// photodiode3VoltageLabel
			// 
			this.photodiode3VoltageLabel.AutoSize = true;
			this.photodiode3VoltageLabel.Location = new System.Drawing.Point(109, 25);
			this.photodiode3VoltageLabel.Name = "photodiode3VoltageLabel";
			this.photodiode3VoltageLabel.Size = new System.Drawing.Size(35, 13);
			this.photodiode3VoltageLabel.TabIndex = 1;
			this.photodiode3VoltageLabel.Text = "label2";
			// 
			// photodiode3Led
			// 
			this.photodiode3Led.Image = ((System.Drawing.Image)(resources.GetObject("photodiode3Led.Image")));
			this.photodiode3Led.Location = new System.Drawing.Point(6, 19);
			this.photodiode3Led.Name = "photodiode3Led";
			this.photodiode3Led.Size = new System.Drawing.Size(30, 30);
			this.photodiode3Led.State = DraveLia.Led.LedState.Off;
			this.photodiode3Led.TabIndex = 0;
			this.photodiode3Led.TabStop = false;
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.photodiode2GainUpDown);
			this.groupBox21.Controls.Add(this.label33);
			this.groupBox21.Controls.Add(this.photodiode2ThresholdUpDown);
			this.groupBox21.Controls.Add(this.photodiode2Button);
			this.groupBox21.Controls.Add(this.label36);
			this.groupBox21.Controls.Add(this.label39);
			this.groupBox21.Controls.Add(this.photodiode2VoltageLabel);
			this.groupBox21.Controls.Add(this.photodiode2Led);
			this.groupBox21.Location = new System.Drawing.Point(6, 65);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(354, 56);
			this.groupBox21.TabIndex = 13;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "Photodiode 2";
			// 
			// photodiode2GainUpDown
			// 
			this.photodiode2GainUpDown.DecimalPlaces = 2;
			this.photodiode2GainUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.photodiode2GainUpDown.Location = new System.Drawing.Point(110, pd1Interlock);
			this.photodiode2GainUpDown.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.photodiode2GainUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.photodiode2GainUpDown.Name = "photodiode2GainUpDown";
			this.photodiode2GainUpDown.Size = new System.Drawing.Size(60, 20);
			this.photodiode2GainUpDown.TabIndex = 5;
			this.photodiode2GainUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.photodiode2GainUpDown.ValueChanged += new System.EventHandler(this.photodiode2GainUpDown_ValueChanged);
			this.photodiode2GainUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode2GainUpDown_MouseDown);
			this.photodiode2GainUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode2GainUpDown_MouseUp);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(42, 34);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(29, 13);
			this.label33.TabIndex = 4;
			this.label33.Text = "Gain";
			// 
			// photodiode2ThresholdUpDown
			// 
			this.photodiode2ThresholdUpDown.DecimalPlaces = 2;
			this.photodiode2ThresholdUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.photodiode2ThresholdUpDown.Location = new System.Drawing.Point(236, pd1Interlock);
			this.photodiode2ThresholdUpDown.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
			this.photodiode2ThresholdUpDown.Name = "photodiode2ThresholdUpDown";
			this.photodiode2ThresholdUpDown.Size = new System.Drawing.Size(60, 20);
			this.photodiode2ThresholdUpDown.TabIndex = 3;
			this.photodiode2ThresholdUpDown.ValueChanged += new System.EventHandler(this.photodiode2ThresholdUpDown_ValueChanged);
			this.photodiode2ThresholdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode2ThresholdUpDown_MouseDown);
			this.photodiode2ThresholdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode2ThresholdUpDown_MouseUp);
			// 
			// photodiode2Button
			// 
			this.photodiode2Button.Image = ((System.Drawing.Image)(resources.GetObject("photodiode2Button.Image")));
			this.photodiode2Button.Location = new System.Drawing.Point(302, 13);
			this.photodiode2Button.Name = "photodiode2Button";
			this.photodiode2Button.Size = new System.Drawing.Size(46, 36);
			this.photodiode2Button.TabIndex = 2;
			this.photodiode2Button.UseVisualStyleBackColor = true;
			this.photodiode2Button.Click += new System.EventHandler(this.photodiode2Button_Click);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(176, 34);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(54, 13);
			this.label36.TabIndex = 1;
			this.label36.Text = "Threshold";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(42, 16);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(61, 13);
			this.label39.TabIndex = 1;
			this.label39.Text = "Photodiode";
			// 
			// photodiode2VoltageLabel
			// 
			this.photodiode2VoltageLabel.AutoSize = true;
			this.photodiode2VoltageLabel.Location = new System.Drawing.Point(109, 16);
			this.photodiode2VoltageLabel.Name = "photodiode2VoltageLabel";
			this.photodiode2VoltageLabel.Size = new System.Drawing.Size(35, 13);
			this.photodiode2VoltageLabel.TabIndex = 1;
			this.photodiode2VoltageLabel.Text = "label2";
			// 
			// photodiode2Led
			// 
			this.photodiode2Led.Image = ((System.Drawing.Image)(resources.GetObject("photodiode2Led.Image")));
			this.photodiode2Led.Location = new System.Drawing.Point(6, 19);
			this.photodiode2Led.Name = "photodiode2Led";
			this.photodiode2Led.Size = new System.Drawing.Size(30, 30);
			this.photodiode2Led.State = DraveLia.Led.LedState.Off;
			this.photodiode2Led.TabIndex = 0;
			this.photodiode2Led.TabStop = false;
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.photodiode1GainUpDown);
			this.groupBox24.Controls.Add(this.photodiode1ThresholdUpDown);
			this.groupBox24.Controls.Add(this.label49);
			this.groupBox24.Controls.Add(this.photodiode1Button);
			this.groupBox24.Controls.Add(this.label47);
			this.groupBox24.Controls.Add(this.label43);
			this.groupBox24.Controls.Add(this.photodiode1VoltageLabel);
			this.groupBox24.Controls.Add(this.photodiode1Led);
			this.groupBox24.Location = new System.Drawing.Point(6, 3);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(354, 56);
			this.groupBox24.TabIndex = 12;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Photodiode 1";
			// 
			// photodiode1GainUpDown
			// 
			this.photodiode1GainUpDown.DecimalPlaces = 2;
			this.photodiode1GainUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.photodiode1GainUpDown.Location = new System.Drawing.Point(110, pd1Interlock);
			this.photodiode1GainUpDown.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.photodiode1GainUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.photodiode1GainUpDown.Name = "photodiode1GainUpDown";
			this.photodiode1GainUpDown.Size = new System.Drawing.Size(60, 20);
			this.photodiode1GainUpDown.TabIndex = 3;
			this.photodiode1GainUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.photodiode1GainUpDown.ValueChanged += new System.EventHandler(this.photodiode1GainUpDown_ValueChanged);
			this.photodiode1GainUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode1GainUpDown_MouseDown);
			this.photodiode1GainUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode1GainUpDown_MouseUp);
			// 
			// photodiode1ThresholdUpDown
			// 
			this.photodiode1ThresholdUpDown.DecimalPlaces = 2;
			this.photodiode1ThresholdUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.photodiode1ThresholdUpDown.Location = new System.Drawing.Point(236, pd1Interlock);
			this.photodiode1ThresholdUpDown.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
			this.photodiode1ThresholdUpDown.Name = "photodiode1ThresholdUpDown";
			this.photodiode1ThresholdUpDown.Size = new System.Drawing.Size(60, 20);
			this.photodiode1ThresholdUpDown.TabIndex = 3;
			this.photodiode1ThresholdUpDown.ValueChanged += new System.EventHandler(this.photodiode1ThresholdUpDown_ValueChanged);
			this.photodiode1ThresholdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode1ThresholdUpDown_MouseDown);
			this.photodiode1ThresholdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode1ThresholdUpDown_MouseUp);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(42, 34);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(29, 13);
			this.label49.TabIndex = 1;
			this.label49.Text = "Gain";
			// 
			// photodiode1Button
			// 
			this.photodiode1Button.Image = ((System.Drawing.Image)(resources.GetObject("photodiode1Button.Image")));
			this.photodiode1Button.Location = new System.Drawing.Point(302, 13);
			this.photodiode1Button.Name = "photodiode1Button";
			this.photodiode1Button.Size = new System.Drawing.Size(46, 36);
			this.photodiode1Button.TabIndex = 2;
			this.photodiode1Button.UseVisualStyleBackColor = true;
			this.photodiode1Button.Click += new System.EventHandler(this.photodiode1Button_Click);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(176, 34);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(54, 13);
			this.label47.TabIndex = 1;
			this.label47.Text = "Threshold";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(42, 16);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(61, 13);
			this.label43.TabIndex = 1;
			this.label43.Text = "Photodiode";
			// 
			// photodiode1VoltageLabel
			// 
			this.photodiode1VoltageLabel.AutoSize = true;
			this.photodiode1VoltageLabel.Location = new System.Drawing.Point(109, 16);
			this.photodiode1VoltageLabel.Name = "photodiode1VoltageLabel";
			this.photodiode1VoltageLabel.Size = new System.Drawing.Size(35, 13);
			this.photodiode1VoltageLabel.TabIndex = 1;
			this.photodiode1VoltageLabel.Text = "label2";
			// 
			// photodiode1Led
			// 
			this.photodiode1Led.Image = ((System.Drawing.Image)(resources.GetObject("photodiode1Led.Image")));
			this.photodiode1Led.Location = new System.Drawing.Point(6, 19);
			this.photodiode1Led.Name = "photodiode1Led";
			this.photodiode1Led.Size = new System.Drawing.Size(30, 30);
			this.photodiode1Led.State = DraveLia.Led.LedState.Off;
			this.photodiode1Led.TabIndex = 0;
			this.photodiode1Led.TabStop = false;
			// 
			// triggeringTabPage
			// 
			this.triggeringTabPage.Controls.Add(this.groupBox10);
			this.triggeringTabPage.Location = new System.Drawing.Point(4, 40);
			this.triggeringTabPage.Name = "triggeringTabPage";
			this.triggeringTabPage.Size = new System.Drawing.Size(368, 423);
			this.triggeringTabPage.TabIndex = 2;
			this.triggeringTabPage.Text = "Triggering";
			this.triggeringTabPage.UseVisualStyleBackColor = true;
			// 
			// detailsTabPage
			// 
			this.detailsTabPage.Controls.Add(this.label66);
			this.detailsTabPage.Controls.Add(this.detailsListView);
			this.detailsTabPage.Controls.Add(this.detailsSearchTextBox);
			this.detailsTabPage.Location = new System.Drawing.Point(4, 40);
			this.detailsTabPage.Name = "detailsTabPage";
			this.detailsTabPage.Size = new System.Drawing.Size(368, 423);
			this.detailsTabPage.TabIndex = 3;
			this.detailsTabPage.Text = "Details";
			this.detailsTabPage.UseVisualStyleBackColor = true;
			this.detailsTabPage.Controls.SetChildIndex(this.detailsSearchTextBox, 0);
			this.detailsTabPage.Controls.SetChildIndex(this.detailsListView, 0);
			this.detailsTabPage.Controls.SetChildIndex(this.label66, 0);
			// 
			// promptTabPage
			// 
			this.promptTabPage.Controls.Add(this.terminalTextBox);
			this.promptTabPage.Location = new System.Drawing.Point(4, 40);
			this.promptTabPage.Name = "promptTabPage";
			this.promptTabPage.Size = new System.Drawing.Size(368, 423);
			this.promptTabPage.TabIndex = 4;
			this.promptTabPage.Text = "Prompt";
			this.promptTabPage.UseVisualStyleBackColor = true;
			// 
			// toolsTabPage
			// 
			this.toolsTabPage.Controls.Add(this.snapshotsButton);
			this.toolsTabPage.Controls.Add(this.softwareUpgradeButton);
			this.toolsTabPage.Controls.Add(this.epromToolButton);
			this.toolsTabPage.Controls.Add(this.eventLogButton);
			this.toolsTabPage.Controls.Add(this.blogButton);
			this.toolsTabPage.Location = new System.Drawing.Point(4, 40);
			this.toolsTabPage.Name = "toolsTabPage";
			this.toolsTabPage.Size = new System.Drawing.Size(368, 423);
			this.toolsTabPage.TabIndex = 7;
			this.toolsTabPage.Text = "Tools";
			this.toolsTabPage.UseVisualStyleBackColor = true;
			this.toolsTabPage.Controls.SetChildIndex(this.blogButton, 0);
			this.toolsTabPage.Controls.SetChildIndex(this.eventLogButton, 0);
			this.toolsTabPage.Controls.SetChildIndex(this.epromToolButton, 0);
			this.toolsTabPage.Controls.SetChildIndex(this.softwareUpgradeButton, 0);
			this.toolsTabPage.Controls.SetChildIndex(this.snapshotsButton, 0);
			// 
			// snapshotsButton
			// 
			this.snapshotsButton.Location = new System.Drawing.Point(89, 133);
			this.snapshotsButton.Name = "snapshotsButton";
			this.snapshotsButton.Size = new System.Drawing.Size(189, 50);
			this.snapshotsButton.TabIndex = 2;
			this.snapshotsButton.Text = "Setting Snapshots";
			this.snapshotsButton.UseVisualStyleBackColor = true;
			this.snapshotsButton.Click += new System.EventHandler(this.snapshotsButton_Click);
			// 
			// softwareUpgradeButton
			// 
			this.softwareUpgradeButton.Location = new System.Drawing.Point(89, 77);
			this.softwareUpgradeButton.Name = "softwareUpgradeButton";
			this.softwareUpgradeButton.Size = new System.Drawing.Size(190, 50);
			this.softwareUpgradeButton.TabIndex = 1;
			this.softwareUpgradeButton.Text = "Firmware Upgrade";
			this.softwareUpgradeButton.UseVisualStyleBackColor = true;
			this.softwareUpgradeButton.Click += new System.EventHandler(this.softwareUpgradeButton_Click);
			// 
			// eventLogButton
			// 
			this.eventLogButton.Location = new System.Drawing.Point(89, 21);
			this.eventLogButton.Name = "eventLogButton";
			this.eventLogButton.Size = new System.Drawing.Size(190, 50);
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
			this.aboutTabPage.Size = new System.Drawing.Size(368, 423);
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
			this.label35.Text = "Brightfield Optics";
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
			this.label27.Text = "Alex Morgan";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(191, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 24);
			this.label2.TabIndex = 0;
			this.label2.Text = "HyperNX GUI";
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
			// label66
			// 
			this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(216, 6);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(41, 13);
			this.label66.TabIndex = 35;
			this.label66.Text = "Search";
			// 
			// HyperNxGuiForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(398, 524);
			this.Controls.Add(this.tabControl);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(414, 562);
			this.Name = "HyperNxGuiForm";
			this.Text = "HyperNX GUI";
			this.Load += new System.EventHandler(this.HyperNxGuiForm_Load);
			this.Controls.SetChildIndex(this.tabControl, 0);
			this.Controls.SetChildIndex(this.tileFormsButton, 0);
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
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.repRateDividerUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.burstLengthUpDown)).EndInit();
			this.chillerTemperatureGroupBox.ResumeLayout(false);
			this.chillerTemperatureGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chillerTempSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chillerTempLed)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.mainTabPage.ResumeLayout(false);
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusLed)).EndInit();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).EndInit();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.powerPercentUpDown)).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.temperatureTabPage.ResumeLayout(false);
			this.fbgTempGroupBox.ResumeLayout(false);
			this.fbgTempGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fbgTempSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fbgTempLed)).EndInit();
			this.diode2TempGroupBox.ResumeLayout(false);
			this.diode2TempGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode2TempSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diode2TempLed)).EndInit();
			this.diode1TempGroupBox.ResumeLayout(false);
			this.diode1TempGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode1TempSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diode1TempLed)).EndInit();
			this.diodeSeedTempGroupBox.ResumeLayout(false);
			this.diodeSeedTempGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.diodeSeedTempSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diodeSeedTempLed)).EndInit();
			this.shgTempGroupBox.ResumeLayout(false);
			this.shgTempGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.shgSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shgLed)).EndInit();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.humidityLed)).EndInit();
			this.baseplateTemperatureGroupBox.ResumeLayout(false);
			this.baseplateTemperatureGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.baseplateTempLed)).EndInit();
			this.currentTabPage.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode3RatedCurrentSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diode3CurrentSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diode3CurrentLed)).EndInit();
			this.groupBox28.ResumeLayout(false);
			this.groupBox28.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode2RatedCurrentSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diode2CurrentSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diode2CurrentLed)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.diodeSratedCurrentSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diodeScurrentSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diodeScurrentLed)).EndInit();
			this.groupBox29.ResumeLayout(false);
			this.groupBox29.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.diode1RatedCurrentSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diode1CurrentSetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diode1CurrentLed)).EndInit();
			this.photodiodesTabPage.ResumeLayout(false);
			this.photodiodesTabPage.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pd2LatchLed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pd1LatchLed)).EndInit();
			this.groupBox31.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pd2ConditionLed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pd1ConditionLed)).EndInit();
			this.groupBox32.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pd2EnableLed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pd1EnableLed)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.photodiode4Led)).EndInit();
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.photodiode3Led)).EndInit();
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.photodiode2GainUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.photodiode2ThresholdUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.photodiode2Led)).EndInit();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.photodiode1GainUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.photodiode1ThresholdUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.photodiode1Led)).EndInit();
			this.triggeringTabPage.ResumeLayout(false);
			this.detailsTabPage.ResumeLayout(false);
			this.detailsTabPage.PerformLayout();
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
	}
}
