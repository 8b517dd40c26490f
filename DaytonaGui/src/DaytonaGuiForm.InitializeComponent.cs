/*
 * Builds the laser control form's tabs, group boxes, servo controls, LEDs and event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DaytonaGui
{
    public partial class DaytonaGuiForm : BaseGui.BaseGuiForm
    {
        /// <summary>
        /// Creates all controls, suspends layout, configures the first groups, then calls
        /// InitializeComponentPart2, Part3 and Part4 in order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaytonaGuiForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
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
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pulseEditorButton = new System.Windows.Forms.Button();
            this.burstLengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.pulseModeComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.internalTriggerUpDown = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.diode1TemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.diode1TempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.diode1TempText3 = new System.Windows.Forms.Label();
            this.diode1TempText2 = new System.Windows.Forms.Label();
            this.diode1TempText1 = new System.Windows.Forms.Label();
            this.diode1TempGraphButton = new System.Windows.Forms.Button();
            this.diode1OptimizeButton = new System.Windows.Forms.Button();
            this.diode1TempLed = new DraveLia.Led();
            this.diode2TemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.diode2TempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.diode2TempText3 = new System.Windows.Forms.Label();
            this.diode2TempText2 = new System.Windows.Forms.Label();
            this.diode2TempText1 = new System.Windows.Forms.Label();
            this.diode2TempGraphButton = new System.Windows.Forms.Button();
            this.diode2OptimizeButton = new System.Windows.Forms.Button();
            this.diode2TempLed = new DraveLia.Led();
            this.diode3TemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.diode3TempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.diode3TempText3 = new System.Windows.Forms.Label();
            this.diode3TempText2 = new System.Windows.Forms.Label();
            this.diode3TempText1 = new System.Windows.Forms.Label();
            this.diode3TempGraphButton = new System.Windows.Forms.Button();
            this.diode3OptimizeButton = new System.Windows.Forms.Button();
            this.diode3TempLed = new DraveLia.Led();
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
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.pulsingButton = new System.Windows.Forms.Button();
            this.pulsingText = new System.Windows.Forms.Label();
            this.pulsingLed = new DraveLia.Led();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.pulseWidthUpDown = new System.Windows.Forms.NumericUpDown();
            this.repRateUpDown = new System.Windows.Forms.NumericUpDown();
            this.pulseWidthComboBox = new System.Windows.Forms.ComboBox();
            this.repRateComboBox = new System.Windows.Forms.ComboBox();
            this.pulseEnergyText = new System.Windows.Forms.Label();
            this.internalPowerText = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.currentPercentUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.targetStateComboBox = new System.Windows.Forms.ComboBox();
            this.systemStopButton = new System.Windows.Forms.Button();
            this.systemStartButton = new System.Windows.Forms.Button();
            this.statusText = new System.Windows.Forms.Label();
            this.statusLed = new DraveLia.Led();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.temperatureTabPage = new System.Windows.Forms.TabPage();
            this.fbgTemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.fbgTempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.fbgTempText3 = new System.Windows.Forms.Label();
            this.fbgTempText2 = new System.Windows.Forms.Label();
            this.fbgTempText1 = new System.Windows.Forms.Label();
            this.fbgTempGraphButton = new System.Windows.Forms.Button();
            this.fbgOptimizeButton = new System.Windows.Forms.Button();
            this.fbgTempLed = new DraveLia.Led();
            this.seedTemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.seedDiodeTempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.seedDiodeTempText3 = new System.Windows.Forms.Label();
            this.seedDiodeTempText2 = new System.Windows.Forms.Label();
            this.seedDiodeTempText1 = new System.Windows.Forms.Label();
            this.seedDiodeTempGraphButton = new System.Windows.Forms.Button();
            this.seedDiodeOptimizeButton = new System.Windows.Forms.Button();
            this.seedDiodeTempLed = new DraveLia.Led();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.humidityText = new System.Windows.Forms.Label();
            this.humidityGraphButton = new System.Windows.Forms.Button();
            this.humidityLed = new DraveLia.Led();
            this.baseplateTemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.label90 = new System.Windows.Forms.Label();
            this.baseplateTempText1 = new System.Windows.Forms.Label();
            this.baseplateTempGraphButton = new System.Windows.Forms.Button();
            this.baseplateTempLed = new DraveLia.Led();
            this.currentTabPage = new System.Windows.Forms.TabPage();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.diode3RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.diode3CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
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
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.diode1RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.diode1CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.diode1CurrentText1 = new System.Windows.Forms.Label();
            this.diode1CurrentGraphButton = new System.Windows.Forms.Button();
            this.diode1CurrentLed = new DraveLia.Led();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.powerAmpCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label69 = new System.Windows.Forms.Label();
            this.powerAmpCurrentPercentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label72 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.diode4CurrentText3 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.diode4CurrentText2 = new System.Windows.Forms.Label();
            this.powerAmpCurrentText = new System.Windows.Forms.Label();
            this.diode4CurrentText4 = new System.Windows.Forms.Label();
            this.powerAmpCurrentPercentText = new System.Windows.Forms.Label();
            this.diode4CurrentText1 = new System.Windows.Forms.Label();
            this.powerAmpCurrentGraphButton = new System.Windows.Forms.Button();
            this.diode4CurrentGraphButton = new System.Windows.Forms.Button();
            this.diode4CurrentLed = new DraveLia.Led();
            this.diode123CurrentGraphButton = new System.Windows.Forms.Button();
            this.photodiodeTabPage = new System.Windows.Forms.TabPage();
            this.photodiode1235Button = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.photodiode6Button = new System.Windows.Forms.Button();
            this.label96 = new System.Windows.Forms.Label();
            this.photodiode6PowerLabel = new System.Windows.Forms.Label();
            this.led1 = new DraveLia.Led();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.photodiode5GainUpDown = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.photodiode5ThresholdUpDown = new System.Windows.Forms.NumericUpDown();
            this.photodiode5Button = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.photodiode5VoltageLabel = new System.Windows.Forms.Label();
            this.photodiode5Led = new DraveLia.Led();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.photodiode4ThresholdUpDown = new System.Windows.Forms.NumericUpDown();
            this.photodiode4Button = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.photodiode4VoltageLabel = new System.Windows.Forms.Label();
            this.photodiode4Led = new DraveLia.Led();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.photodiode3GainUpDown = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.photodiode3ThresholdUpDown = new System.Windows.Forms.NumericUpDown();
            this.photodiode3Button = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.photodiode3VoltageLabel = new System.Windows.Forms.Label();
            this.photodiode3Led = new DraveLia.Led();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.photodiode2GainUpDown = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.photodiode2ThresholdUpDown = new System.Windows.Forms.NumericUpDown();
            this.photodiode2Button = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.photodiode2VoltageLabel = new System.Windows.Forms.Label();
            this.photodiode2Led = new DraveLia.Led();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.photodiode1GainUpDown = new System.Windows.Forms.NumericUpDown();
            this.photodiode1ThresholdUpDown = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.photodiode1Button = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.photodiode1VoltageLabel = new System.Windows.Forms.Label();
            this.photodiode1Led = new DraveLia.Led();
            this.safetyTabPage = new System.Windows.Forms.TabPage();
            this.label84 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pd5LatchLed = new DraveLia.Led();
            this.pd4LatchLed = new DraveLia.Led();
            this.pd3LatchLed = new DraveLia.Led();
            this.pd2LatchLed = new DraveLia.Led();
            this.pd1LatchLed = new DraveLia.Led();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.pd5ConditionLed = new DraveLia.Led();
            this.pd4ConditionLed = new DraveLia.Led();
            this.pd3ConditionLed = new DraveLia.Led();
            this.pd2ConditionLed = new DraveLia.Led();
            this.pd1ConditionLed = new DraveLia.Led();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.pd5EnableLed = new DraveLia.Led();
            this.pd4EnableLed = new DraveLia.Led();
            this.pd3EnableLed = new DraveLia.Led();
            this.pd2EnableLed = new DraveLia.Led();
            this.pd1EnableLed = new DraveLia.Led();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.fpgaLed = new DraveLia.Led();
            this.led6 = new DraveLia.Led();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.led7 = new DraveLia.Led();
            this.led8 = new DraveLia.Led();
            this.led9 = new DraveLia.Led();
            this.led10 = new DraveLia.Led();
            this.triggeringTabPage = new System.Windows.Forms.TabPage();
            this.quadcellTimingGroupBox = new System.Windows.Forms.GroupBox();
            this.quadcellDt2UpDown = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.quadcellW2UpDown = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.quadcellW1UpDown = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.quadcellDt1UpDown = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.pulseTimingGroupBox = new System.Windows.Forms.GroupBox();
            this.delay3UpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.delay2UpDown = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.delay1UpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.seedTabPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pulseLevelingCheckBox = new System.Windows.Forms.CheckBox();
            this.sdpwrvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.sdparvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label95 = new System.Windows.Forms.Label();
            this.sdpwvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.sdcpkvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label83 = new System.Windows.Forms.Label();
            this.sdppkvUpDown = new System.Windows.Forms.NumericUpDown();
            this.sdcbvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.sdpbvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.sdspvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.crystalTabPage = new System.Windows.Forms.TabPage();
            this.crystalListView = new DraveLia.MyListView();
            this.shiftUpButton = new System.Windows.Forms.Button();
            this.shiftSpecificButton = new System.Windows.Forms.Button();
            this.shiftDownButton = new System.Windows.Forms.Button();
            this.promptTabPage = new System.Windows.Forms.TabPage();
            this.userEpromTabPage = new System.Windows.Forms.TabPage();
            this.userEpromUpdatedLabel = new System.Windows.Forms.Label();
            this.editButton = new System.Windows.Forms.Button();
            this.userEpromRefreshButton = new System.Windows.Forms.Button();
            this.userEpromListView = new DraveLia.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.toolsTabPage = new System.Windows.Forms.TabPage();
            this.softwareUpgradeButton = new System.Windows.Forms.Button();
            this.crystalMapButton = new System.Windows.Forms.Button();
            this.lookupTableButton = new System.Windows.Forms.Button();
            this.changeSerialNumberButton = new System.Windows.Forms.Button();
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
            this.label101 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shgSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgLed)).BeginInit();
            this.thgFhgGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgLed)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.burstLengthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.internalTriggerUpDown)).BeginInit();
            this.diode1TemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode1TempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1TempLed)).BeginInit();
            this.diode2TemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode2TempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2TempLed)).BeginInit();
            this.diode3TemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode3TempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3TempLed)).BeginInit();
            this.chillerTemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempLed)).BeginInit();
            this.tabControl.SuspendLayout();
            this.mainTabPage.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulseWidthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRateUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentPercentUpDown)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusLed)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.temperatureTabPage.SuspendLayout();
            this.fbgTemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fbgTempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbgTempLed)).BeginInit();
            this.seedTemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seedDiodeTempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seedDiodeTempLed)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.humidityLed)).BeginInit();
            this.baseplateTemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateTempLed)).BeginInit();
            this.currentTabPage.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode3RatedCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3CurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3CurrentLed)).BeginInit();
            this.groupBox28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode2RatedCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentLed)).BeginInit();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode1RatedCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentLed)).BeginInit();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.powerAmpCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerAmpCurrentPercentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode4CurrentLed)).BeginInit();
            this.photodiodeTabPage.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led1)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode5GainUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode5ThresholdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode5Led)).BeginInit();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode4ThresholdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode4Led)).BeginInit();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode3GainUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode3ThresholdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode3Led)).BeginInit();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2GainUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2ThresholdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2Led)).BeginInit();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1GainUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1ThresholdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1Led)).BeginInit();
            this.safetyTabPage.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pd5LatchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd4LatchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd3LatchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2LatchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1LatchLed)).BeginInit();
            this.groupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pd5ConditionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd4ConditionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd3ConditionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2ConditionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1ConditionLed)).BeginInit();
            this.groupBox32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pd5EnableLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd4EnableLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd3EnableLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2EnableLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1EnableLed)).BeginInit();
            this.groupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpgaLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led6)).BeginInit();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led10)).BeginInit();
            this.triggeringTabPage.SuspendLayout();
            this.quadcellTimingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quadcellDt2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcellW2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcellW1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcellDt1UpDown)).BeginInit();
            this.pulseTimingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delay3UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delay2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delay1UpDown)).BeginInit();
            this.seedTabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdpwrvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdparvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdpwvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdcpkvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdppkvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdcbvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdpbvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdspvUpDown)).BeginInit();
            this.detailsTabPage.SuspendLayout();
            this.crystalTabPage.SuspendLayout();
            this.promptTabPage.SuspendLayout();
            this.userEpromTabPage.SuspendLayout();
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
            this.graphButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.graphButton.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.graphButton.Location = new System.Drawing.Point(20, 485);
            this.graphButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.graphButton, "Draw graph");
            this.graphButton.Click += new System.EventHandler(this.graphButton_Click);
            //
            // connectionButton
            //
            this.connectionButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.connectionButton.Anchor |= System.Windows.Forms.AnchorStyles.Right;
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
            this.shutterButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.shutterButton.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.shutterButton.Location = new System.Drawing.Point(126, 23);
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
            this.faultsText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.faultsText.Anchor |= System.Windows.Forms.AnchorStyles.Bottom;
            this.faultsText.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.faultsText.Anchor |= System.Windows.Forms.AnchorStyles.Right;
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
            this.tileFormsButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tileFormsButton.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.tileFormsButton.Location = new System.Drawing.Point(332, 485);
            this.tileFormsButton.TabIndex = 7;
            this.toolTip.SetToolTip(this.tileFormsButton, "Tile the windows");
            //
            // settingsButton
            //
            this.settingsButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.settingsButton.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.settingsButton.Location = new System.Drawing.Point(280, 485);
            this.settingsButton.TabIndex = 6;
            this.toolTip.SetToolTip(this.settingsButton, "Adjust settings");
            //
            // scriptButton
            //
            this.scriptButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.scriptButton.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.scriptButton.Location = new System.Drawing.Point(228, 485);
            this.scriptButton.TabIndex = 5;
            this.toolTip.SetToolTip(this.scriptButton, "Open script tool");
            //
            // excelExportButton
            //
            this.excelExportButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.excelExportButton.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.excelExportButton.Location = new System.Drawing.Point(124, 485);
            this.excelExportButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.excelExportButton, "Export data to a file");
            //
            // commandPromptButton
            //
            this.commandPromptButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.commandPromptButton.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.commandPromptButton.Location = new System.Drawing.Point(72, 485);
            this.commandPromptButton.TabIndex = 2;
            this.toolTip.SetToolTip(this.commandPromptButton, "Open command window");
            //
            // detailsListView
            //
            this.detailsListView.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.detailsListView.Anchor |= System.Windows.Forms.AnchorStyles.Bottom;
            this.detailsListView.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.detailsListView.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.detailsListView.Location = new System.Drawing.Point(3, 29);
            this.detailsListView.Size = new System.Drawing.Size(362, 391);
            //
            // terminalTextBox
            //
            this.terminalTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.terminalTextBox.Anchor |= System.Windows.Forms.AnchorStyles.Bottom;
            this.terminalTextBox.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.terminalTextBox.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.terminalTextBox.Location = new System.Drawing.Point(3, 3);
            this.terminalTextBox.Size = new System.Drawing.Size(362, 417);
            this.terminalTextBox.Text = " ";
            //
            // epromToolButton
            //
            this.epromToolButton.Location = new System.Drawing.Point(89, 20);
            this.epromToolButton.Click += new System.EventHandler(this.epromToolButton_Click);
            //
            // versionLabel
            //
            this.versionLabel.Location = new System.Drawing.Point(191, 49);
            //
            // emailAuthorButton
            //
            this.emailAuthorButton.Location = new System.Drawing.Point(186, 264);
            this.emailAuthorButton.Size = new System.Drawing.Size(179, 50);
            this.emailAuthorButton.TabIndex = 2;
            //
            // webPageButton
            //
            this.webPageButton.Location = new System.Drawing.Point(3, 208);
            this.webPageButton.Size = new System.Drawing.Size(180, 50);
            this.webPageButton.TabIndex = 0;
            this.webPageButton.Text = "Visit Daytona webpage";
            //
            // laserManualButton
            //
            this.laserManualButton.Location = new System.Drawing.Point(3, 320);
            this.laserManualButton.Size = new System.Drawing.Size(180, 50);
            this.laserManualButton.TabIndex = 4;
            //
            // guiManualButton
            //
            this.guiManualButton.Location = new System.Drawing.Point(3, 264);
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
            this.blogButton.Location = new System.Drawing.Point(89, 357);
            //
            // lockoutButton
            //
            this.lockoutButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lockoutButton.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.lockoutButton.Location = new System.Drawing.Point(176, 485);
            this.lockoutButton.MinimumSize = new System.Drawing.Size(46, 36);
            this.lockoutButton.Size = new System.Drawing.Size(46, 36);
            this.lockoutButton.TabIndex = 4;
            //
            // detailsSearchTextBox
            //
            this.detailsSearchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.detailsSearchTextBox.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.detailsSearchTextBox.Location = new System.Drawing.Point(263, 3);
            //
            // groupBox1
            //
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.Anchor |= System.Windows.Forms.AnchorStyles.Right;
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
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.groupBox3.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.shutterLed);
            this.groupBox3.Controls.Add(this.shutterText);
            this.groupBox3.Controls.Add(this.shutterButton);
            this.groupBox3.Location = new System.Drawing.Point(152, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(208, 56);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Shutter";
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.shgSetUpDown);
            this.groupBox7.Controls.Add(this.shgGraphButton);
            this.groupBox7.Controls.Add(this.shgOptimizeButton);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.shgText3);
            this.groupBox7.Controls.Add(this.shgText2);
            this.groupBox7.Controls.Add(this.shgText1);
            this.groupBox7.Controls.Add(this.shgLed);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(341, 56);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "SHG Temperature Servo";
            //
            // shgSetUpDown
            //
            this.shgSetUpDown.DecimalPlaces = 2;
            this.shgSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.shgSetUpDown.Location = new System.Drawing.Point(85, pd1Interlock);
            this.shgSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.shgSetUpDown.Name = "shgSetUpDown";
            this.shgSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.shgSetUpDown.TabIndex = 1;
            this.shgSetUpDown.Value = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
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
            this.shgText1.Location = new System.Drawing.Point(84, 16);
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
            this.shgLed.State = DraveLia.Led.LedState.Red;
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
            this.thgFhgGroupBox.Location = new System.Drawing.Point(6, 68);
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
            this.thgFhgSetUpDown.Location = new System.Drawing.Point(86, pd1Interlock);
            this.thgFhgSetUpDown.Maximum = new decimal(new int[] {
            180,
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
            this.thgFhgText1.Location = new System.Drawing.Point(85, 16);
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
            this.thgFhgLed.State = DraveLia.Led.LedState.Red;
            this.thgFhgLed.TabIndex = 0;
            this.thgFhgLed.TabStop = false;
            this.toolTip.SetToolTip(this.thgFhgLed, "Click to open or close servo");
            this.thgFhgLed.Click += new System.EventHandler(this.thgFhgLed_Click);
            //
            // groupBox9
            //
            this.groupBox9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox9.Anchor |= System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox9.Anchor |= System.Windows.Forms.AnchorStyles.Left;
            this.groupBox9.Anchor |= System.Windows.Forms.AnchorStyles.Right;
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
            this.faultAcknowledgeButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.faultAcknowledgeButton.Anchor |= System.Windows.Forms.AnchorStyles.Right;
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
            this.groupBox10.Controls.Add(this.pulseEditorButton);
            this.groupBox10.Controls.Add(this.burstLengthUpDown);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.pulseModeComboBox);
            this.groupBox10.Controls.Add(this.label11);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(354, 77);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Triggering Setup";
            //
            // pulseEditorButton
            //
            this.pulseEditorButton.Location = new System.Drawing.Point(273, 17);
            this.pulseEditorButton.Name = "pulseEditorButton";
            this.pulseEditorButton.Size = new System.Drawing.Size(75, 23);
            this.pulseEditorButton.TabIndex = 3;
            this.pulseEditorButton.Text = "Edit Pulse";
            this.pulseEditorButton.UseVisualStyleBackColor = true;
            this.pulseEditorButton.Click += new System.EventHandler(this.pulseEditorButton_Click);
            //
            // burstLengthUpDown
            //
            this.burstLengthUpDown.Location = new System.Drawing.Point(127, 46);
            this.burstLengthUpDown.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.burstLengthUpDown.Minimum = new decimal(new int[] {
            2,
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
            this.label14.Location = new System.Drawing.Point(11, 49);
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
            "Burst",
            "Internal Burst"});
            this.pulseModeComboBox.Location = new System.Drawing.Point(127, 19);
            this.pulseModeComboBox.Name = "pulseModeComboBox";
            this.pulseModeComboBox.Size = new System.Drawing.Size(121, 21);
            this.pulseModeComboBox.TabIndex = 0;
            this.pulseModeComboBox.SelectedIndexChanged += new System.EventHandler(this.pulseModeComboBox_SelectedIndexChanged);
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Pulse Mode";
            //
            // internalTriggerUpDown
            //
            this.internalTriggerUpDown.DecimalPlaces = 3;
            this.internalTriggerUpDown.Location = new System.Drawing.Point(127, 97);
            this.internalTriggerUpDown.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.internalTriggerUpDown.Name = "internalTriggerUpDown";
            this.internalTriggerUpDown.Size = new System.Drawing.Size(121, 20);
            this.internalTriggerUpDown.TabIndex = 3;
            this.internalTriggerUpDown.ThousandsSeparator = true;
            this.internalTriggerUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.internalTriggerUpDown.ValueChanged += new System.EventHandler(this.internalTriggerUpDown_ValueChanged);
            this.internalTriggerUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.internalTriggerUpDown_MouseDown);
            this.internalTriggerUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.internalTriggerUpDown_MouseUp);
            //
            // label64
            //
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(11, 99);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(106, 13);
            this.label64.TabIndex = 6;
            this.label64.Text = "Internal Trigger (kHz)";
            //
            // diode1TemperatureGroupBox
            //
            this.diode1TemperatureGroupBox.Controls.Add(this.diode1TempSetUpDown);
            this.diode1TemperatureGroupBox.Controls.Add(this.label65);
            this.diode1TemperatureGroupBox.Controls.Add(this.label66);
            this.diode1TemperatureGroupBox.Controls.Add(this.diode1TempText3);
            this.diode1TemperatureGroupBox.Controls.Add(this.diode1TempText2);
            this.diode1TemperatureGroupBox.Controls.Add(this.diode1TempText1);
            this.diode1TemperatureGroupBox.Controls.Add(this.diode1TempGraphButton);
            this.diode1TemperatureGroupBox.Controls.Add(this.diode1OptimizeButton);
            this.diode1TemperatureGroupBox.Controls.Add(this.diode1TempLed);
            this.diode1TemperatureGroupBox.Location = new System.Drawing.Point(6, 440);
            this.diode1TemperatureGroupBox.Name = "diode1TemperatureGroupBox";
            this.diode1TemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.diode1TemperatureGroupBox.TabIndex = 7;
            this.diode1TemperatureGroupBox.TabStop = false;
            this.diode1TemperatureGroupBox.Text = "Diode 1 Temperature Servo";
            //
            // diode1TempSetUpDown
            //
            this.diode1TempSetUpDown.DecimalPlaces = 1;
            this.diode1TempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.diode1TempSetUpDown.Location = new System.Drawing.Point(85, pd1Interlock);
            this.diode1TempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.diode1TempSetUpDown.Name = "diode1TempSetUpDown";
            this.diode1TempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode1TempSetUpDown.TabIndex = 5;
            this.diode1TempSetUpDown.ValueChanged += new System.EventHandler(this.diode1TempSetUpDown_ValueChanged);
            this.diode1TempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1TempSetUpDown_MouseDown);
            this.diode1TempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1TempSetUpDown_MouseUp);
            //
            // label65
            //
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(42, 16);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(37, 13);
            this.label65.TabIndex = 7;
            this.label65.Text = "Temp.";
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(42, 34);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(23, 13);
            this.label66.TabIndex = 6;
            this.label66.Text = "Set";
            //
            // diode1TempText3
            //
            this.diode1TempText3.AutoSize = true;
            this.diode1TempText3.Location = new System.Drawing.Point(153, 16);
            this.diode1TempText3.Name = "diode1TempText3";
            this.diode1TempText3.Size = new System.Drawing.Size(35, 13);
            this.diode1TempText3.TabIndex = 8;
            this.diode1TempText3.Text = "label3";
            //
            // diode1TempText2
            //
            this.diode1TempText2.AutoSize = true;
            this.diode1TempText2.Location = new System.Drawing.Point(153, 34);
            this.diode1TempText2.Name = "diode1TempText2";
            this.diode1TempText2.Size = new System.Drawing.Size(35, 13);
            this.diode1TempText2.TabIndex = 9;
            this.diode1TempText2.Text = "label2";
            //
            // diode1TempText1
            //
            this.diode1TempText1.AutoSize = true;
            this.diode1TempText1.Location = new System.Drawing.Point(84, 16);
            this.diode1TempText1.Name = "diode1TempText1";
            this.diode1TempText1.Size = new System.Drawing.Size(35, 13);
            this.diode1TempText1.TabIndex = 4;
            this.diode1TempText1.Text = "label1";
            //
            // diode1TempGraphButton
            //
            this.diode1TempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode1TempGraphButton.Image")));
            this.diode1TempGraphButton.Location = new System.Drawing.Point(220, 16);
            this.diode1TempGraphButton.Name = "diode1TempGraphButton";
            this.diode1TempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode1TempGraphButton.TabIndex = 0;
            this.diode1TempGraphButton.UseVisualStyleBackColor = true;
            this.diode1TempGraphButton.Click += new System.EventHandler(this.diode1GraphButton_Click);
            //
            // diode1OptimizeButton
            //
            this.diode1OptimizeButton.Location = new System.Drawing.Point(273, 23);
            this.diode1OptimizeButton.Name = "diode1OptimizeButton";
            this.diode1OptimizeButton.Size = new System.Drawing.Size(60, 23);
            this.diode1OptimizeButton.TabIndex = 1;
            this.diode1OptimizeButton.Text = "Optimize";
            this.diode1OptimizeButton.UseVisualStyleBackColor = true;
            //
            // diode1TempLed
            //
            this.diode1TempLed.Image = ((System.Drawing.Image)(resources.GetObject("diode1TempLed.Image")));
            this.diode1TempLed.Location = new System.Drawing.Point(6, 19);
            this.diode1TempLed.Name = "diode1TempLed";
            this.diode1TempLed.Size = new System.Drawing.Size(30, 30);
            this.diode1TempLed.State = DraveLia.Led.LedState.Red;
            this.diode1TempLed.TabIndex = 0;
            this.diode1TempLed.TabStop = false;
            this.toolTip.SetToolTip(this.diode1TempLed, "Click to open or close servo");
            this.diode1TempLed.Click += new System.EventHandler(this.diode1TempLed_Click);
            //
            // diode2TemperatureGroupBox
            //
            this.diode2TemperatureGroupBox.Controls.Add(this.diode2TempSetUpDown);
            this.diode2TemperatureGroupBox.Controls.Add(this.label75);
            this.diode2TemperatureGroupBox.Controls.Add(this.label76);
            this.diode2TemperatureGroupBox.Controls.Add(this.diode2TempText3);
            this.diode2TemperatureGroupBox.Controls.Add(this.diode2TempText2);
            this.diode2TemperatureGroupBox.Controls.Add(this.diode2TempText1);
            this.diode2TemperatureGroupBox.Controls.Add(this.diode2TempGraphButton);
            this.diode2TemperatureGroupBox.Controls.Add(this.diode2OptimizeButton);
            this.diode2TemperatureGroupBox.Controls.Add(this.diode2TempLed);
            this.diode2TemperatureGroupBox.Location = new System.Drawing.Point(6, 502);
            this.diode2TemperatureGroupBox.Name = "diode2TemperatureGroupBox";
            this.diode2TemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.diode2TemperatureGroupBox.TabIndex = 8;
            this.diode2TemperatureGroupBox.TabStop = false;
            this.diode2TemperatureGroupBox.Text = "Diode 2 Temperature Servo";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
