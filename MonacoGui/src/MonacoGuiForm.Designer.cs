using System.Windows.Forms;
using DraveLia;
using BaseGui;

namespace MonacoGui
{
    partial class MonacoGuiForm
    {

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the Monaco controls, places them and the base's shared controls on the tab pages,
        /// and wires the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.mainTabPage = new System.Windows.Forms.TabPage();
            this.temperatureTabPage = new System.Windows.Forms.TabPage();
            this.currentTabPage = new System.Windows.Forms.TabPage();
            this.photodiodesTabPage = new System.Windows.Forms.TabPage();
            this.servosTabPage = new System.Windows.Forms.TabPage();
            this.triggeringTabPage = new System.Windows.Forms.TabPage();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.promptTabPage = new System.Windows.Forms.TabPage();
            this.seedTabPage = new System.Windows.Forms.TabPage();
            this.toolsTabPage = new System.Windows.Forms.TabPage();
            this.aboutTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.pulsingLed = new DraveLia.Led();
            this.pulsingText = new System.Windows.Forms.Label();
            this.pulsingButton = new System.Windows.Forms.Button();
            this.faultsGroupBox = new System.Windows.Forms.GroupBox();
            this.faultAcknowledgeButton = new System.Windows.Forms.Button();
            this.statusGroupBox = new System.Windows.Forms.GroupBox();
            this.statusLed = new DraveLia.Led();
            this.statusText = new System.Windows.Forms.Label();
            this.targetStateComboBox = new System.Windows.Forms.ComboBox();
            this.systemStopButton = new System.Windows.Forms.Button();
            this.systemStartButton = new System.Windows.Forms.Button();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.internalPowerText = new System.Windows.Forms.Label();
            this.pulseEnergyText = new System.Windows.Forms.Label();
            this.externalModulationCheckBox = new System.Windows.Forms.CheckBox();
            this.amplifierRepRateLabel = new System.Windows.Forms.Label();
            this.amplifierRepRateComboBox = new System.Windows.Forms.ComboBox();
            this.outputRepRateLabel = new System.Windows.Forms.Label();
            this.outputRepRateComboBox = new System.Windows.Forms.ComboBox();
            this.powerPercentLabel = new System.Windows.Forms.Label();
            this.powerPercentUpDown = new System.Windows.Forms.NumericUpDown();
            this.pulseWidthLabel = new System.Windows.Forms.Label();
            this.pulseWidthUpDown = new System.Windows.Forms.NumericUpDown();
            this.chillerTemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.chillerTempLed = new DraveLia.Led();
            this.label85 = new System.Windows.Forms.Label();
            this.chillerTempText1 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.chillerTempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.chillerEnabledText = new System.Windows.Forms.Label();
            this.chillerTempText3 = new System.Windows.Forms.Label();
            this.chillerTempGraphButton = new System.Windows.Forms.Button();
            this.baseplateTemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.baseplateTempLed = new DraveLia.Led();
            this.label90 = new System.Windows.Forms.Label();
            this.baseplateTemp1Text = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.baseplateTemp2Text = new System.Windows.Forms.Label();
            this.baseplateTempGraphButton = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.humidityLed = new DraveLia.Led();
            this.label12 = new System.Windows.Forms.Label();
            this.humidityText = new System.Windows.Forms.Label();
            this.humidityGraphButton = new System.Windows.Forms.Button();
            this.diodeSeedTempGroupBox = new System.Windows.Forms.GroupBox();
            this.diodeSeedTempLed = new DraveLia.Led();
            this.label22 = new System.Windows.Forms.Label();
            this.diodeSeedTempText1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.diodeSeedTempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.diodeSeedTempText2 = new System.Windows.Forms.Label();
            this.diodeSeedTempText3 = new System.Windows.Forms.Label();
            this.diodeSeedTempGraphButton = new System.Windows.Forms.Button();
            this.diode1TempGroupBox = new System.Windows.Forms.GroupBox();
            this.diode1TempLed = new DraveLia.Led();
            this.label24 = new System.Windows.Forms.Label();
            this.diode1TempText1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.diode1TempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.diode1TempText2 = new System.Windows.Forms.Label();
            this.diode1TempText3 = new System.Windows.Forms.Label();
            this.diode1TempGraphButton = new System.Windows.Forms.Button();
            this.diode2TempGroupBox = new System.Windows.Forms.GroupBox();
            this.diode2TempLed = new DraveLia.Led();
            this.label31 = new System.Windows.Forms.Label();
            this.diode2TempText1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.diode2TempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.diode2TempText2 = new System.Windows.Forms.Label();
            this.diode2TempText3 = new System.Windows.Forms.Label();
            this.diode2TempGraphButton = new System.Windows.Forms.Button();
            this.strTempGroupBox = new System.Windows.Forms.GroupBox();
            this.strTempLed = new DraveLia.Led();
            this.label40 = new System.Windows.Forms.Label();
            this.strTempText1 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.strTempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.strTempText2 = new System.Windows.Forms.Label();
            this.strTempText3 = new System.Windows.Forms.Label();
            this.strTempGraphButton = new System.Windows.Forms.Button();
            this.str2TempGroupBox = new System.Windows.Forms.GroupBox();
            this.str2TempLed = new DraveLia.Led();
            this.label72 = new System.Windows.Forms.Label();
            this.str2TempText1 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.str2TempSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.str2TempText2 = new System.Windows.Forms.Label();
            this.str2TempText3 = new System.Windows.Forms.Label();
            this.str2TempGraphButton = new System.Windows.Forms.Button();
            this.shgTempGroupBox = new System.Windows.Forms.GroupBox();
            this.shgLed = new DraveLia.Led();
            this.label5 = new System.Windows.Forms.Label();
            this.shgText1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.shgSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.shgText2 = new System.Windows.Forms.Label();
            this.shgText3 = new System.Windows.Forms.Label();
            this.shgGraphButton = new System.Windows.Forms.Button();
            this.shgOptimizeButton = new System.Windows.Forms.Button();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.diodeScurrentLed = new DraveLia.Led();
            this.label4 = new System.Windows.Forms.Label();
            this.diodeScurrentText1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.diodeScurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.diodeSratedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.diodeScurrentGraphButton = new System.Windows.Forms.Button();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.diode1CurrentLed = new DraveLia.Led();
            this.label92 = new System.Windows.Forms.Label();
            this.diode1CurrentText1 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.diode1CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.diode1RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.diode1CurrentGraphButton = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.diode2CurrentLed = new DraveLia.Led();
            this.label86 = new System.Windows.Forms.Label();
            this.diode2CurrentText1 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.diode2CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label74 = new System.Windows.Forms.Label();
            this.diode2RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.diode2CurrentGraphButton = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.diode3CurrentLed = new DraveLia.Led();
            this.label19 = new System.Windows.Forms.Label();
            this.diode3CurrentText1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.diode3CurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.diode3RatedCurrentSetUpDown = new System.Windows.Forms.NumericUpDown();
            this.diode3CurrentGraphButton = new System.Windows.Forms.Button();
            this.diodeAllCurrentGraphButton = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.photodiodeSLed = new DraveLia.Led();
            this.label1 = new System.Windows.Forms.Label();
            this.photodiodeSVoltageLabel = new System.Windows.Forms.Label();
            this.photodiodeSButton = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.photodiode1Led = new DraveLia.Led();
            this.label43 = new System.Windows.Forms.Label();
            this.photodiode1VoltageLabel = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.photodiode1GainUpDown = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.photodiode1ThresholdUpDown = new System.Windows.Forms.NumericUpDown();
            this.photodiode1Button = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.photodiode1GraphButton = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.photodiode2Led = new DraveLia.Led();
            this.label39 = new System.Windows.Forms.Label();
            this.photodiode2VoltageLabel = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.photodiode2GainUpDown = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.photodiode2ThresholdUpDown = new System.Windows.Forms.NumericUpDown();
            this.photodiode2Button = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.photodiode2GraphButton = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.photodiode3Led = new DraveLia.Led();
            this.label30 = new System.Windows.Forms.Label();
            this.photodiode3VoltageLabel = new System.Windows.Forms.Label();
            this.photodiode3Button = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.photodiode3GraphButton = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.photodiode4Led = new DraveLia.Led();
            this.label17 = new System.Windows.Forms.Label();
            this.photodiode4VoltageLabel = new System.Windows.Forms.Label();
            this.photodiode4Button = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.photodiode4GraphButton = new System.Windows.Forms.Button();
            this.photodiodeAllButton = new System.Windows.Forms.Button();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.pd1EnableLed = new DraveLia.Led();
            this.pd2EnableLed = new DraveLia.Led();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.pd1ConditionLed = new DraveLia.Led();
            this.pd2ConditionLed = new DraveLia.Led();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pd1LatchLed = new DraveLia.Led();
            this.pd2LatchLed = new DraveLia.Led();
            this.label94 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.processorLed = new DraveLia.Led();
            this.systemInterlockLed = new DraveLia.Led();
            this.headInterlockLed = new DraveLia.Led();
            this.customerHardInterlockLed = new DraveLia.Led();
            this.customerSoftInterlockLed = new DraveLia.Led();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.baseplateServoLed = new DraveLia.Led();
            this.btenCheckBox = new System.Windows.Forms.CheckBox();
            this.baseplateServoButton = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.baseplateServoBtLabel = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.baseplateServoBstUpDown = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.baseplateServoChtLabel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.baseplateServoChstOnUpDown = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.baseplateServoChstLabel = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.baseplateServoChstOffUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.seedServoLed = new DraveLia.Led();
            this.dsllenCheckBox = new System.Windows.Forms.CheckBox();
            this.seedServoButton = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.seedServoPhotodiodeLabel = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.dsllsvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.seedServoCurrentLabel = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.dslldbUpDown = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.dsllrampUpDown = new System.Windows.Forms.NumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.dsllperiodUpDown = new System.Windows.Forms.NumericUpDown();
            this.label66 = new System.Windows.Forms.Label();
            this.dskickerUpDown = new System.Windows.Forms.NumericUpDown();
            this.label69 = new System.Windows.Forms.Label();
            this.dsktimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.diode3ServoLed = new DraveLia.Led();
            this.d3llenCheckBox = new System.Windows.Forms.CheckBox();
            this.diode3ServoButton = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.diode3ServoPhotodiodeLabel = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.d3llsvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.diode3ServoCurrentLabel = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.d3lldbUpDown = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.d3llrampUpDown = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.d3llperiodUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pulsingEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.externalTriggerCheckBox = new System.Windows.Forms.CheckBox();
            this.burstModeCheckBox = new System.Windows.Forms.CheckBox();
            this.dividedModeCheckBox = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.burstLengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.amplifierRepRateTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.repRateDividerUpDown = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.outputRepRateTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.seedListView = new DraveLia.MyListView();
            this.shiftDownButton = new System.Windows.Forms.Button();
            this.shiftSpecificButton = new System.Windows.Forms.Button();
            this.shiftUpButton = new System.Windows.Forms.Button();
            this.eventLogButton = new System.Windows.Forms.Button();
            this.softwareUpgradeButton = new System.Windows.Forms.Button();
            this.snapshotsButton = new System.Windows.Forms.Button();
            this.timezoneToolButton = new System.Windows.Forms.Button();
            this.lookupTableButton = new System.Windows.Forms.Button();
            this.gratingRotationToolButton = new System.Windows.Forms.Button();
            this.pulseWidthCalibrationToolButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.laserWebpageButton = new System.Windows.Forms.Button();
            this.quickStartButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerPercentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulseWidthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateTempLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.humidityLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeSeedTempLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeSeedTempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1TempLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1TempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2TempLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2TempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strTempLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strTempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.str2TempLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.str2TempSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeScurrentLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeScurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeSratedCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1RatedCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2RatedCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3CurrentLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3CurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3RatedCurrentSetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiodeSLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1GainUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1ThresholdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2GainUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2ThresholdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode3Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode4Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1EnableLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2EnableLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1ConditionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2ConditionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1LatchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2LatchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processorLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerHardInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerSoftInterlockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateServoLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateServoBstUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateServoChstOnUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateServoChstOffUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seedServoLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsllsvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dslldbUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsllrampUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsllperiodUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dskickerUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsktimeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3ServoLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3llsvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3lldbUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3llrampUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3llperiodUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.burstLengthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRateDividerUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).BeginInit();
            this.tabControl.SuspendLayout();
            this.mainTabPage.SuspendLayout();
            this.temperatureTabPage.SuspendLayout();
            this.currentTabPage.SuspendLayout();
            this.photodiodesTabPage.SuspendLayout();
            this.servosTabPage.SuspendLayout();
            this.triggeringTabPage.SuspendLayout();
            this.detailsTabPage.SuspendLayout();
            this.promptTabPage.SuspendLayout();
            this.seedTabPage.SuspendLayout();
            this.toolsTabPage.SuspendLayout();
            this.aboutTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.faultsGroupBox.SuspendLayout();
            this.statusGroupBox.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            this.chillerTemperatureGroupBox.SuspendLayout();
            this.baseplateTemperatureGroupBox.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.diodeSeedTempGroupBox.SuspendLayout();
            this.diode1TempGroupBox.SuspendLayout();
            this.diode2TempGroupBox.SuspendLayout();
            this.strTempGroupBox.SuspendLayout();
            this.str2TempGroupBox.SuspendLayout();
            this.shgTempGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(398, 560);
            // 
            // graphButton
            // 
            this.graphButton.Location = new System.Drawing.Point(20, 514);
            this.graphButton.Size = new System.Drawing.Size(46, 36);
            this.graphButton.Click += new System.EventHandler(this.graphButton_Click);
            // 
            // commandPromptButton
            // 
            this.commandPromptButton.Location = new System.Drawing.Point(72, 514);
            this.commandPromptButton.Size = new System.Drawing.Size(46, 36);
            // 
            // excelExportButton
            // 
            this.excelExportButton.Location = new System.Drawing.Point(124, 514);
            this.excelExportButton.Size = new System.Drawing.Size(46, 36);
            // 
            // lockoutButton
            // 
            this.lockoutButton.Location = new System.Drawing.Point(176, 514);
            this.lockoutButton.Size = new System.Drawing.Size(46, 36);
            // 
            // scriptButton
            // 
            this.scriptButton.Location = new System.Drawing.Point(228, 514);
            this.scriptButton.Size = new System.Drawing.Size(46, 36);
            // 
            // settingsButton
            // 
            this.settingsButton.Location = new System.Drawing.Point(280, 514);
            this.settingsButton.Size = new System.Drawing.Size(46, 36);
            // 
            // tileFormsButton
            // 
            this.tileFormsButton.Location = new System.Drawing.Point(332, 514);
            this.tileFormsButton.Size = new System.Drawing.Size(46, 36);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.mainTabPage);
            this.tabControl.Controls.Add(this.temperatureTabPage);
            this.tabControl.Controls.Add(this.currentTabPage);
            this.tabControl.Controls.Add(this.photodiodesTabPage);
            this.tabControl.Controls.Add(this.servosTabPage);
            this.tabControl.Controls.Add(this.triggeringTabPage);
            this.tabControl.Controls.Add(this.detailsTabPage);
            this.tabControl.Controls.Add(this.promptTabPage);
            this.tabControl.Controls.Add(this.seedTabPage);
            this.tabControl.Controls.Add(this.toolsTabPage);
            this.tabControl.Controls.Add(this.aboutTabPage);
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(376, 496);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // mainTabPage
            // 
            this.mainTabPage.Controls.Add(this.groupBox1);
            this.mainTabPage.Controls.Add(this.groupBox8);
            this.mainTabPage.Controls.Add(this.groupBox3);
            this.mainTabPage.Controls.Add(this.groupBox18);
            this.mainTabPage.Controls.Add(this.faultsGroupBox);
            this.mainTabPage.Controls.Add(this.statusGroupBox);
            this.mainTabPage.Controls.Add(this.outputGroupBox);
            this.mainTabPage.Location = new System.Drawing.Point(4, 40);
            this.mainTabPage.Name = "mainTabPage";
            this.mainTabPage.Size = new System.Drawing.Size(368, 452);
            this.mainTabPage.TabIndex = 0;
            this.mainTabPage.Text = "Main";
            this.mainTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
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
            // connectionButton
            // 
            this.connectionButton.Location = new System.Drawing.Point(272, 23);
            this.connectionButton.TabIndex = 0;
            // 
            // connectionText1
            // 
            this.connectionText1.Location = new System.Drawing.Point(42, 19);
            this.connectionText1.TabIndex = 1;
            // 
            // connectionText2
            // 
            this.connectionText2.Location = new System.Drawing.Point(42, 36);
            this.connectionText2.TabIndex = 2;
            // 
            // connectionLed
            // 
            this.connectionLed.Location = new System.Drawing.Point(6, 19);
            this.connectionLed.Size = new System.Drawing.Size(30, 30);
            this.connectionLed.TabIndex = 3;
            this.connectionLed.TabStop = false;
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
            // keySwitchLed
            // 
            this.keySwitchLed.Location = new System.Drawing.Point(6, 19);
            this.keySwitchLed.Size = new System.Drawing.Size(30, 30);
            this.keySwitchLed.TabIndex = 0;
            this.keySwitchLed.TabStop = false;
            // 
            // keySwitchText
            // 
            this.keySwitchText.Location = new System.Drawing.Point(42, 28);
            this.keySwitchText.TabIndex = 1;
            // 
            // groupBox3
            // 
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
            // shutterLed
            // 
            this.shutterLed.Location = new System.Drawing.Point(6, 19);
            this.shutterLed.Size = new System.Drawing.Size(30, 30);
            this.shutterLed.TabIndex = 0;
            this.shutterLed.TabStop = false;
            // 
            // shutterText
            // 
            this.shutterText.Location = new System.Drawing.Point(42, 28);
            this.shutterText.TabIndex = 1;
            // 
            // shutterButton
            // 
            this.shutterButton.Location = new System.Drawing.Point(93, 23);
            this.shutterButton.TabIndex = 2;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.pulsingLed);
            this.groupBox18.Controls.Add(this.pulsingText);
            this.groupBox18.Controls.Add(this.pulsingButton);
            this.groupBox18.Location = new System.Drawing.Point(6, 130);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(354, 56);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Pulsing";
            // 
            // pulsingLed
            // 
            this.pulsingLed.Location = new System.Drawing.Point(6, 19);
            this.pulsingLed.Name = "pulsingLed";
            this.pulsingLed.Size = new System.Drawing.Size(30, 30);
            this.pulsingLed.TabIndex = 0;
            this.pulsingLed.TabStop = false;
            // 
            // pulsingText
            // 
            this.pulsingText.AutoSize = true;
            this.pulsingText.Location = new System.Drawing.Point(42, 28);
            this.pulsingText.Name = "pulsingText";
            this.pulsingText.Size = new System.Drawing.Size(0, 13);
            this.pulsingText.TabIndex = 1;
            // 
            // pulsingButton
            // 
            this.pulsingButton.Location = new System.Drawing.Point(272, 23);
            this.pulsingButton.Name = "pulsingButton";
            this.pulsingButton.Size = new System.Drawing.Size(75, 23);
            this.pulsingButton.TabIndex = 2;
            this.pulsingButton.Text = "Switch On";
            this.pulsingButton.UseVisualStyleBackColor = true;
            this.pulsingButton.Click += new System.EventHandler(this.pulsingButton_Click);
            // 
            // faultsGroupBox
            // 
            this.faultsGroupBox.Controls.Add(this.faultsLed);
            this.faultsGroupBox.Controls.Add(this.faultsText);
            this.faultsGroupBox.Controls.Add(this.faultAcknowledgeButton);
            this.faultsGroupBox.Location = new System.Drawing.Point(6, 192);
            this.faultsGroupBox.Name = "faultsGroupBox";
            this.faultsGroupBox.Size = new System.Drawing.Size(354, 58);
            this.faultsGroupBox.TabIndex = 4;
            this.faultsGroupBox.TabStop = false;
            this.faultsGroupBox.Text = "System Faults";
            // 
            // faultsLed
            // 
            this.faultsLed.Location = new System.Drawing.Point(6, 19);
            this.faultsLed.Size = new System.Drawing.Size(30, 30);
            this.faultsLed.TabIndex = 0;
            this.faultsLed.TabStop = false;
            // 
            // faultsText
            // 
            this.faultsText.Location = new System.Drawing.Point(45, 19);
            this.faultsText.Size = new System.Drawing.Size(221, 33);
            this.faultsText.TabIndex = 1;
            // 
            // faultAcknowledgeButton
            // 
            this.faultAcknowledgeButton.Location = new System.Drawing.Point(272, 23);
            this.faultAcknowledgeButton.Name = "faultAcknowledgeButton";
            this.faultAcknowledgeButton.Size = new System.Drawing.Size(75, 23);
            this.faultAcknowledgeButton.TabIndex = 2;
            this.faultAcknowledgeButton.Text = "Clear";
            this.faultAcknowledgeButton.UseVisualStyleBackColor = true;
            this.faultAcknowledgeButton.Click += new System.EventHandler(this.faultAcknowledgeButtonButton_Click);
            // 
            // statusGroupBox
            // 
            this.statusGroupBox.Controls.Add(this.statusLed);
            this.statusGroupBox.Controls.Add(this.statusText);
            this.statusGroupBox.Controls.Add(this.targetStateComboBox);
            this.statusGroupBox.Controls.Add(this.systemStopButton);
            this.statusGroupBox.Controls.Add(this.systemStartButton);
            this.statusGroupBox.Location = new System.Drawing.Point(6, 256);
            this.statusGroupBox.Name = "statusGroupBox";
            this.statusGroupBox.Size = new System.Drawing.Size(354, 56);
            this.statusGroupBox.TabIndex = 5;
            this.statusGroupBox.TabStop = false;
            this.statusGroupBox.Text = "System Status";
            // 
            // statusLed
            // 
            this.statusLed.Location = new System.Drawing.Point(6, 19);
            this.statusLed.Name = "statusLed";
            this.statusLed.Size = new System.Drawing.Size(30, 30);
            this.statusLed.TabIndex = 0;
            this.statusLed.TabStop = false;
            // 
            // statusText
            // 
            this.statusText.AutoSize = true;
            this.statusText.Location = new System.Drawing.Point(42, 28);
            this.statusText.Name = "statusText";
            this.statusText.Size = new System.Drawing.Size(0, 13);
            this.statusText.TabIndex = 1;
            // 
            // targetStateComboBox
            // 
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
            this.targetStateComboBox.TabIndex = 2;
            this.toolTip.SetToolTip(this.targetStateComboBox, "Start up to the selected stage");
            // 
            // systemStopButton
            // 
            this.systemStopButton.Location = new System.Drawing.Point(222, 23);
            this.systemStopButton.Name = "systemStopButton";
            this.systemStopButton.Size = new System.Drawing.Size(60, 23);
            this.systemStopButton.TabIndex = 3;
            this.systemStopButton.Text = "Stop";
            this.systemStopButton.UseVisualStyleBackColor = true;
            this.systemStopButton.Click += new System.EventHandler(this.systemStopButton_Click);
            // 
            // systemStartButton
            // 
            this.systemStartButton.Location = new System.Drawing.Point(288, 23);
            this.systemStartButton.Name = "systemStartButton";
            this.systemStartButton.Size = new System.Drawing.Size(60, 23);
            this.systemStartButton.TabIndex = 4;
            this.systemStartButton.Text = "Start";
            this.systemStartButton.UseVisualStyleBackColor = true;
            this.systemStartButton.Click += new System.EventHandler(this.systemStartButton_Click);
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add(this.internalPowerText);
            this.outputGroupBox.Controls.Add(this.pulseEnergyText);
            this.outputGroupBox.Controls.Add(this.externalPowerText);
            this.outputGroupBox.Controls.Add(this.externalModulationCheckBox);
            this.outputGroupBox.Controls.Add(this.amplifierRepRateLabel);
            this.outputGroupBox.Controls.Add(this.amplifierRepRateComboBox);
            this.outputGroupBox.Controls.Add(this.outputRepRateLabel);
            this.outputGroupBox.Controls.Add(this.outputRepRateComboBox);
            this.outputGroupBox.Controls.Add(this.powerPercentLabel);
            this.outputGroupBox.Controls.Add(this.powerPercentUpDown);
            this.outputGroupBox.Controls.Add(this.pulseWidthLabel);
            this.outputGroupBox.Controls.Add(this.pulseWidthUpDown);
            this.outputGroupBox.Location = new System.Drawing.Point(6, 318);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.Size = new System.Drawing.Size(354, 126);
            this.outputGroupBox.TabIndex = 6;
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = "Laser Output";
            // 
            // internalPowerText
            // 
            this.internalPowerText.AutoSize = true;
            this.internalPowerText.Location = new System.Drawing.Point(6, 21);
            this.internalPowerText.Name = "internalPowerText";
            this.internalPowerText.Size = new System.Drawing.Size(0, 13);
            this.internalPowerText.TabIndex = 0;
            this.internalPowerText.DoubleClick += new System.EventHandler(this.internalPowerText_DoubleClick);
            // 
            // pulseEnergyText
            // 
            this.pulseEnergyText.AutoSize = true;
            this.pulseEnergyText.Location = new System.Drawing.Point(6, 47);
            this.pulseEnergyText.Name = "pulseEnergyText";
            this.pulseEnergyText.Size = new System.Drawing.Size(0, 13);
            this.pulseEnergyText.TabIndex = 1;
            this.pulseEnergyText.DoubleClick += new System.EventHandler(this.pulseEnergyText_DoubleClick);
            // 
            // externalPowerText
            // 
            this.externalPowerText.Location = new System.Drawing.Point(6, 73);
            this.externalPowerText.TabIndex = 2;
            // 
            // externalModulationCheckBox
            // 
            this.externalModulationCheckBox.AutoSize = true;
            this.externalModulationCheckBox.Location = new System.Drawing.Point(9, 98);
            this.externalModulationCheckBox.Name = "externalModulationCheckBox";
            this.externalModulationCheckBox.Size = new System.Drawing.Size(134, 17);
            this.externalModulationCheckBox.TabIndex = 3;
            this.externalModulationCheckBox.Text = "External Modulation";
            this.externalModulationCheckBox.UseVisualStyleBackColor = true;
            this.externalModulationCheckBox.CheckedChanged += new System.EventHandler(this.externalModulationCheckBox_CheckedChanged);
            // 
            // amplifierRepRateLabel
            // 
            this.amplifierRepRateLabel.AutoSize = true;
            this.amplifierRepRateLabel.Location = new System.Drawing.Point(146, 21);
            this.amplifierRepRateLabel.Name = "amplifierRepRateLabel";
            this.amplifierRepRateLabel.Size = new System.Drawing.Size(111, 13);
            this.amplifierRepRateLabel.TabIndex = 4;
            this.amplifierRepRateLabel.Text = "Amp. Rep. Rate (kHz)";
            // 
            // amplifierRepRateComboBox
            // 
            this.amplifierRepRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.amplifierRepRateComboBox.FormattingEnabled = true;
            this.amplifierRepRateComboBox.Location = new System.Drawing.Point(264, 18);
            this.amplifierRepRateComboBox.Name = "amplifierRepRateComboBox";
            this.amplifierRepRateComboBox.Size = new System.Drawing.Size(84, 21);
            this.amplifierRepRateComboBox.TabIndex = 5;
            this.amplifierRepRateComboBox.SelectedIndexChanged += new System.EventHandler(this.amplifierRepRateComboBox_SelectedIndexChanged);
            // 
            // outputRepRateLabel
            // 
            this.outputRepRateLabel.AutoSize = true;
            this.outputRepRateLabel.Location = new System.Drawing.Point(146, 47);
            this.outputRepRateLabel.Name = "outputRepRateLabel";
            this.outputRepRateLabel.Size = new System.Drawing.Size(117, 13);
            this.outputRepRateLabel.TabIndex = 6;
            this.outputRepRateLabel.Text = "Output Rep. Rate (kHz)";
            // 
            // outputRepRateComboBox
            // 
            this.outputRepRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outputRepRateComboBox.FormattingEnabled = true;
            this.outputRepRateComboBox.Location = new System.Drawing.Point(264, 44);
            this.outputRepRateComboBox.Name = "outputRepRateComboBox";
            this.outputRepRateComboBox.Size = new System.Drawing.Size(84, 21);
            this.outputRepRateComboBox.TabIndex = 7;
            this.outputRepRateComboBox.SelectedIndexChanged += new System.EventHandler(this.outputRepRateComboBox_SelectedIndexChanged);
            // 
            // powerPercentLabel
            // 
            this.powerPercentLabel.AutoSize = true;
            this.powerPercentLabel.Location = new System.Drawing.Point(146, 73);
            this.powerPercentLabel.Name = "powerPercentLabel";
            this.powerPercentLabel.Size = new System.Drawing.Size(88, 13);
            this.powerPercentLabel.TabIndex = 8;
            this.powerPercentLabel.Text = "Pulse Energy (%)";
            // 
            // powerPercentUpDown
            // 
            this.powerPercentUpDown.DecimalPlaces = 1;
            this.powerPercentUpDown.Location = new System.Drawing.Point(264, 70);
            this.powerPercentUpDown.Name = "powerPercentUpDown";
            this.powerPercentUpDown.Size = new System.Drawing.Size(84, 20);
            this.powerPercentUpDown.TabIndex = 9;
            this.powerPercentUpDown.ValueChanged += new System.EventHandler(this.powerPercentUpDown_ValueChanged);
            this.powerPercentUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.powerPercentUpDown_MouseDown);
            this.powerPercentUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.powerPercentUpDown_MouseUp);
            // 
            // pulseWidthLabel
            // 
            this.pulseWidthLabel.AutoSize = true;
            this.pulseWidthLabel.Location = new System.Drawing.Point(146, 99);
            this.pulseWidthLabel.Name = "pulseWidthLabel";
            this.pulseWidthLabel.Size = new System.Drawing.Size(83, 13);
            this.pulseWidthLabel.TabIndex = 10;
            this.pulseWidthLabel.Text = "Pulse Width (fs)";
            // 
            // pulseWidthUpDown
            // 
            this.pulseWidthUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.pulseWidthUpDown.Location = new System.Drawing.Point(264, 96);
            this.pulseWidthUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.pulseWidthUpDown.Name = "pulseWidthUpDown";
            this.pulseWidthUpDown.Size = new System.Drawing.Size(84, 20);
            this.pulseWidthUpDown.TabIndex = 11;
            this.pulseWidthUpDown.ValueChanged += new System.EventHandler(this.pulseWidthUpDown_ValueChanged);
            this.pulseWidthUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pulseWidthUpDown_MouseDown);
            this.pulseWidthUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pulseWidthUpDown_MouseUp);
            // 
            // temperatureTabPage
            // 
            this.temperatureTabPage.Controls.Add(this.chillerTemperatureGroupBox);
            this.temperatureTabPage.Controls.Add(this.baseplateTemperatureGroupBox);
            this.temperatureTabPage.Controls.Add(this.groupBox11);
            this.temperatureTabPage.Controls.Add(this.diodeSeedTempGroupBox);
            this.temperatureTabPage.Controls.Add(this.diode1TempGroupBox);
            this.temperatureTabPage.Controls.Add(this.diode2TempGroupBox);
            this.temperatureTabPage.Controls.Add(this.strTempGroupBox);
            this.temperatureTabPage.Controls.Add(this.str2TempGroupBox);
            this.temperatureTabPage.Controls.Add(this.shgTempGroupBox);
            this.temperatureTabPage.Controls.Add(this.label97);
            this.temperatureTabPage.Controls.Add(this.label98);
            this.temperatureTabPage.AutoScroll = true;
            this.temperatureTabPage.Location = new System.Drawing.Point(4, 40);
            this.temperatureTabPage.Name = "temperatureTabPage";
            this.temperatureTabPage.Size = new System.Drawing.Size(368, 452);
            this.temperatureTabPage.TabIndex = 1;
            this.temperatureTabPage.Text = "Temperature";
            this.temperatureTabPage.UseVisualStyleBackColor = true;
            // 
            // chillerTemperatureGroupBox
            // 
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempLed);
            this.chillerTemperatureGroupBox.Controls.Add(this.label85);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempText1);
            this.chillerTemperatureGroupBox.Controls.Add(this.label28);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempSetUpDown);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerEnabledText);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempText3);
            this.chillerTemperatureGroupBox.Controls.Add(this.chillerTempGraphButton);
            this.chillerTemperatureGroupBox.Location = new System.Drawing.Point(6, 6);
            this.chillerTemperatureGroupBox.Name = "chillerTemperatureGroupBox";
            this.chillerTemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.chillerTemperatureGroupBox.TabIndex = 0;
            this.chillerTemperatureGroupBox.TabStop = false;
            this.chillerTemperatureGroupBox.Text = "Chiller Temperature";
            // 
            // chillerTempLed
            // 
            this.chillerTempLed.Location = new System.Drawing.Point(6, 19);
            this.chillerTempLed.Name = "chillerTempLed";
            this.chillerTempLed.Size = new System.Drawing.Size(30, 30);
            this.chillerTempLed.TabIndex = 0;
            this.chillerTempLed.TabStop = false;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(42, 16);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(35, 13);
            this.label85.TabIndex = 1;
            this.label85.Text = "Temp.";
            // 
            // chillerTempText1
            // 
            this.chillerTempText1.AutoSize = true;
            this.chillerTempText1.Location = new System.Drawing.Point(96, 16);
            this.chillerTempText1.Name = "chillerTempText1";
            this.chillerTempText1.Size = new System.Drawing.Size(0, 13);
            this.chillerTempText1.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(42, 34);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(54, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "Set-point";
            // 
            // chillerTempSetUpDown
            // 
            this.chillerTempSetUpDown.DecimalPlaces = 1;
            this.chillerTempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.chillerTempSetUpDown.Location = new System.Drawing.Point(96, 32);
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
            this.chillerTempSetUpDown.TabIndex = 4;
            this.chillerTempSetUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.chillerTempSetUpDown.ValueChanged += new System.EventHandler(this.chillerTempSetUpDown_ValueChanged);
            this.chillerTempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chillerTempSetUpDown_MouseDown);
            this.chillerTempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chillerTempSetUpDown_MouseUp);
            // 
            // chillerEnabledText
            // 
            this.chillerEnabledText.AutoSize = true;
            this.chillerEnabledText.Location = new System.Drawing.Point(160, 34);
            this.chillerEnabledText.Name = "chillerEnabledText";
            this.chillerEnabledText.Size = new System.Drawing.Size(0, 13);
            this.chillerEnabledText.TabIndex = 5;
            // 
            // chillerTempText3
            // 
            this.chillerTempText3.AutoSize = true;
            this.chillerTempText3.Location = new System.Drawing.Point(160, 16);
            this.chillerTempText3.Name = "chillerTempText3";
            this.chillerTempText3.Size = new System.Drawing.Size(0, 13);
            this.chillerTempText3.TabIndex = 6;
            // 
            // chillerTempGraphButton
            // 
            this.chillerTempGraphButton.Location = new System.Drawing.Point(285, 14);
            this.chillerTempGraphButton.Name = "chillerTempGraphButton";
            this.chillerTempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.chillerTempGraphButton.TabIndex = 7;
            this.chillerTempGraphButton.Text = "Graph";
            this.chillerTempGraphButton.UseVisualStyleBackColor = true;
            this.chillerTempGraphButton.Click += new System.EventHandler(this.chillerGraphButton_Click);
            // 
            // baseplateTemperatureGroupBox
            // 
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempLed);
            this.baseplateTemperatureGroupBox.Controls.Add(this.label90);
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTemp1Text);
            this.baseplateTemperatureGroupBox.Controls.Add(this.label51);
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTemp2Text);
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempGraphButton);
            this.baseplateTemperatureGroupBox.Location = new System.Drawing.Point(6, 68);
            this.baseplateTemperatureGroupBox.Name = "baseplateTemperatureGroupBox";
            this.baseplateTemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.baseplateTemperatureGroupBox.TabIndex = 1;
            this.baseplateTemperatureGroupBox.TabStop = false;
            this.baseplateTemperatureGroupBox.Text = "Baseplate Temperature";
            // 
            // baseplateTempLed
            // 
            this.baseplateTempLed.Location = new System.Drawing.Point(6, 19);
            this.baseplateTempLed.Name = "baseplateTempLed";
            this.baseplateTempLed.Size = new System.Drawing.Size(30, 30);
            this.baseplateTempLed.TabIndex = 0;
            this.baseplateTempLed.TabStop = false;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(42, 16);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(36, 13);
            this.label90.TabIndex = 1;
            this.label90.Text = "Temp 1";
            // 
            // baseplateTemp1Text
            // 
            this.baseplateTemp1Text.AutoSize = true;
            this.baseplateTemp1Text.Location = new System.Drawing.Point(96, 16);
            this.baseplateTemp1Text.Name = "baseplateTemp1Text";
            this.baseplateTemp1Text.Size = new System.Drawing.Size(0, 13);
            this.baseplateTemp1Text.TabIndex = 2;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(42, 34);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(36, 13);
            this.label51.TabIndex = 3;
            this.label51.Text = "Temp 2";
            // 
            // baseplateTemp2Text
            // 
            this.baseplateTemp2Text.AutoSize = true;
            this.baseplateTemp2Text.Location = new System.Drawing.Point(96, 34);
            this.baseplateTemp2Text.Name = "baseplateTemp2Text";
            this.baseplateTemp2Text.Size = new System.Drawing.Size(0, 13);
            this.baseplateTemp2Text.TabIndex = 4;
            // 
            // baseplateTempGraphButton
            // 
            this.baseplateTempGraphButton.Location = new System.Drawing.Point(285, 14);
            this.baseplateTempGraphButton.Name = "baseplateTempGraphButton";
            this.baseplateTempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.baseplateTempGraphButton.TabIndex = 5;
            this.baseplateTempGraphButton.Text = "Graph";
            this.baseplateTempGraphButton.UseVisualStyleBackColor = true;
            this.baseplateTempGraphButton.Click += new System.EventHandler(this.baseplateGraphButton_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.humidityLed);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.humidityText);
            this.groupBox11.Controls.Add(this.humidityGraphButton);
            this.groupBox11.Location = new System.Drawing.Point(6, 130);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(341, 56);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Humidity";
            // 
            // humidityLed
            // 
            this.humidityLed.Location = new System.Drawing.Point(6, 19);
            this.humidityLed.Name = "humidityLed";
            this.humidityLed.Size = new System.Drawing.Size(30, 30);
            this.humidityLed.TabIndex = 0;
            this.humidityLed.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(42, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Humidity";
            // 
            // humidityText
            // 
            this.humidityText.AutoSize = true;
            this.humidityText.Location = new System.Drawing.Point(96, 28);
            this.humidityText.Name = "humidityText";
            this.humidityText.Size = new System.Drawing.Size(0, 13);
            this.humidityText.TabIndex = 2;
            // 
            // humidityGraphButton
            // 
            this.humidityGraphButton.Location = new System.Drawing.Point(285, 14);
            this.humidityGraphButton.Name = "humidityGraphButton";
            this.humidityGraphButton.Size = new System.Drawing.Size(46, 36);
            this.humidityGraphButton.TabIndex = 3;
            this.humidityGraphButton.Text = "Graph";
            this.humidityGraphButton.UseVisualStyleBackColor = true;
            this.humidityGraphButton.Click += new System.EventHandler(this.humidityGraphButton_Click);
            // 
            // diodeSeedTempGroupBox
            // 
            this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempLed);
            this.diodeSeedTempGroupBox.Controls.Add(this.label22);
            this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempText1);
            this.diodeSeedTempGroupBox.Controls.Add(this.label23);
            this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempSetUpDown);
            this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempText2);
            this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempText3);
            this.diodeSeedTempGroupBox.Controls.Add(this.diodeSeedTempGraphButton);
            this.diodeSeedTempGroupBox.Location = new System.Drawing.Point(6, 192);
            this.diodeSeedTempGroupBox.Name = "diodeSeedTempGroupBox";
            this.diodeSeedTempGroupBox.Size = new System.Drawing.Size(341, 56);
            this.diodeSeedTempGroupBox.TabIndex = 3;
            this.diodeSeedTempGroupBox.TabStop = false;
            this.diodeSeedTempGroupBox.Text = "Seed Diode Temperature Servo";
            // 
            // diodeSeedTempLed
            // 
            this.diodeSeedTempLed.Location = new System.Drawing.Point(6, 19);
            this.diodeSeedTempLed.Name = "diodeSeedTempLed";
            this.diodeSeedTempLed.Size = new System.Drawing.Size(30, 30);
            this.diodeSeedTempLed.TabIndex = 0;
            this.diodeSeedTempLed.TabStop = false;
            this.diodeSeedTempLed.Click += new System.EventHandler(this.diodeSeedTempLed_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(42, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 13);
            this.label22.TabIndex = 1;
            this.label22.Text = "Temp.";
            // 
            // diodeSeedTempText1
            // 
            this.diodeSeedTempText1.AutoSize = true;
            this.diodeSeedTempText1.Location = new System.Drawing.Point(86, 16);
            this.diodeSeedTempText1.Name = "diodeSeedTempText1";
            this.diodeSeedTempText1.Size = new System.Drawing.Size(0, 13);
            this.diodeSeedTempText1.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(42, 34);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "Set";
            // 
            // diodeSeedTempSetUpDown
            // 
            this.diodeSeedTempSetUpDown.DecimalPlaces = 2;
            this.diodeSeedTempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diodeSeedTempSetUpDown.Location = new System.Drawing.Point(86, 32);
            this.diodeSeedTempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.diodeSeedTempSetUpDown.Name = "diodeSeedTempSetUpDown";
            this.diodeSeedTempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diodeSeedTempSetUpDown.TabIndex = 4;
            this.diodeSeedTempSetUpDown.ValueChanged += new System.EventHandler(this.diodeSeedTempSetUpDown_ValueChanged);
            this.diodeSeedTempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diodeSeedTempSetUpDown_MouseDown);
            this.diodeSeedTempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diodeSeedTempSetUpDown_MouseUp);
            // 
            // diodeSeedTempText2
            // 
            this.diodeSeedTempText2.AutoSize = true;
            this.diodeSeedTempText2.Location = new System.Drawing.Point(160, 34);
            this.diodeSeedTempText2.Name = "diodeSeedTempText2";
            this.diodeSeedTempText2.Size = new System.Drawing.Size(0, 13);
            this.diodeSeedTempText2.TabIndex = 5;
            // 
            // diodeSeedTempText3
            // 
            this.diodeSeedTempText3.AutoSize = true;
            this.diodeSeedTempText3.Location = new System.Drawing.Point(160, 16);
            this.diodeSeedTempText3.Name = "diodeSeedTempText3";
            this.diodeSeedTempText3.Size = new System.Drawing.Size(0, 13);
            this.diodeSeedTempText3.TabIndex = 6;
            // 
            // diodeSeedTempGraphButton
            // 
            this.diodeSeedTempGraphButton.Location = new System.Drawing.Point(285, 14);
            this.diodeSeedTempGraphButton.Name = "diodeSeedTempGraphButton";
            this.diodeSeedTempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diodeSeedTempGraphButton.TabIndex = 7;
            this.diodeSeedTempGraphButton.Text = "Graph";
            this.diodeSeedTempGraphButton.UseVisualStyleBackColor = true;
            this.diodeSeedTempGraphButton.Click += new System.EventHandler(this.diodeSeedTempGraphButton_Click);
            // 
            // diode1TempGroupBox
            // 
            this.diode1TempGroupBox.Controls.Add(this.diode1TempLed);
            this.diode1TempGroupBox.Controls.Add(this.label24);
            this.diode1TempGroupBox.Controls.Add(this.diode1TempText1);
            this.diode1TempGroupBox.Controls.Add(this.label25);
            this.diode1TempGroupBox.Controls.Add(this.diode1TempSetUpDown);
            this.diode1TempGroupBox.Controls.Add(this.diode1TempText2);
            this.diode1TempGroupBox.Controls.Add(this.diode1TempText3);
            this.diode1TempGroupBox.Controls.Add(this.diode1TempGraphButton);
            this.diode1TempGroupBox.Location = new System.Drawing.Point(6, 254);
            this.diode1TempGroupBox.Name = "diode1TempGroupBox";
            this.diode1TempGroupBox.Size = new System.Drawing.Size(341, 56);
            this.diode1TempGroupBox.TabIndex = 4;
            this.diode1TempGroupBox.TabStop = false;
            this.diode1TempGroupBox.Text = "Diode 1 Temperature Servo";
            // 
            // diode1TempLed
            // 
            this.diode1TempLed.Location = new System.Drawing.Point(6, 19);
            this.diode1TempLed.Name = "diode1TempLed";
            this.diode1TempLed.Size = new System.Drawing.Size(30, 30);
            this.diode1TempLed.TabIndex = 0;
            this.diode1TempLed.TabStop = false;
            this.diode1TempLed.Click += new System.EventHandler(this.diode1TempLed_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(42, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Temp.";
            // 
            // diode1TempText1
            // 
            this.diode1TempText1.AutoSize = true;
            this.diode1TempText1.Location = new System.Drawing.Point(86, 16);
            this.diode1TempText1.Name = "diode1TempText1";
            this.diode1TempText1.Size = new System.Drawing.Size(0, 13);
            this.diode1TempText1.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(42, 34);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Set";
            // 
            // diode1TempSetUpDown
            // 
            this.diode1TempSetUpDown.DecimalPlaces = 2;
            this.diode1TempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode1TempSetUpDown.Location = new System.Drawing.Point(86, 32);
            this.diode1TempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.diode1TempSetUpDown.Name = "diode1TempSetUpDown";
            this.diode1TempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode1TempSetUpDown.TabIndex = 4;
            this.diode1TempSetUpDown.ValueChanged += new System.EventHandler(this.diode1TempSetUpDown_ValueChanged);
            this.diode1TempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1TempSetUpDown_MouseDown);
            this.diode1TempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1TempSetUpDown_MouseUp);
            // 
            // diode1TempText2
            // 
            this.diode1TempText2.AutoSize = true;
            this.diode1TempText2.Location = new System.Drawing.Point(160, 34);
            this.diode1TempText2.Name = "diode1TempText2";
            this.diode1TempText2.Size = new System.Drawing.Size(0, 13);
            this.diode1TempText2.TabIndex = 5;
            // 
            // diode1TempText3
            // 
            this.diode1TempText3.AutoSize = true;
            this.diode1TempText3.Location = new System.Drawing.Point(160, 16);
            this.diode1TempText3.Name = "diode1TempText3";
            this.diode1TempText3.Size = new System.Drawing.Size(0, 13);
            this.diode1TempText3.TabIndex = 6;
            // 
            // diode1TempGraphButton
            // 
            this.diode1TempGraphButton.Location = new System.Drawing.Point(285, 14);
            this.diode1TempGraphButton.Name = "diode1TempGraphButton";
            this.diode1TempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode1TempGraphButton.TabIndex = 7;
            this.diode1TempGraphButton.Text = "Graph";
            this.diode1TempGraphButton.UseVisualStyleBackColor = true;
            this.diode1TempGraphButton.Click += new System.EventHandler(this.diode1TempGraphButton_Click);
            // 
            // diode2TempGroupBox
            // 
            this.diode2TempGroupBox.Controls.Add(this.diode2TempLed);
            this.diode2TempGroupBox.Controls.Add(this.label31);
            this.diode2TempGroupBox.Controls.Add(this.diode2TempText1);
            this.diode2TempGroupBox.Controls.Add(this.label32);
            this.diode2TempGroupBox.Controls.Add(this.diode2TempSetUpDown);
            this.diode2TempGroupBox.Controls.Add(this.diode2TempText2);
            this.diode2TempGroupBox.Controls.Add(this.diode2TempText3);
            this.diode2TempGroupBox.Controls.Add(this.diode2TempGraphButton);
            this.diode2TempGroupBox.Location = new System.Drawing.Point(6, 316);
            this.diode2TempGroupBox.Name = "diode2TempGroupBox";
            this.diode2TempGroupBox.Size = new System.Drawing.Size(341, 56);
            this.diode2TempGroupBox.TabIndex = 5;
            this.diode2TempGroupBox.TabStop = false;
            this.diode2TempGroupBox.Text = "Diode 2 Temperature Servo";
            // 
            // diode2TempLed
            // 
            this.diode2TempLed.Location = new System.Drawing.Point(6, 19);
            this.diode2TempLed.Name = "diode2TempLed";
            this.diode2TempLed.Size = new System.Drawing.Size(30, 30);
            this.diode2TempLed.TabIndex = 0;
            this.diode2TempLed.TabStop = false;
            this.diode2TempLed.Click += new System.EventHandler(this.diode2TempLed_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(42, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 13);
            this.label31.TabIndex = 1;
            this.label31.Text = "Temp.";
            // 
            // diode2TempText1
            // 
            this.diode2TempText1.AutoSize = true;
            this.diode2TempText1.Location = new System.Drawing.Point(86, 16);
            this.diode2TempText1.Name = "diode2TempText1";
            this.diode2TempText1.Size = new System.Drawing.Size(0, 13);
            this.diode2TempText1.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(42, 34);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 13);
            this.label32.TabIndex = 3;
            this.label32.Text = "Set";
            // 
            // diode2TempSetUpDown
            // 
            this.diode2TempSetUpDown.DecimalPlaces = 2;
            this.diode2TempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode2TempSetUpDown.Location = new System.Drawing.Point(86, 32);
            this.diode2TempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.diode2TempSetUpDown.Name = "diode2TempSetUpDown";
            this.diode2TempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode2TempSetUpDown.TabIndex = 4;
            this.diode2TempSetUpDown.ValueChanged += new System.EventHandler(this.diode2TempSetUpDown_ValueChanged);
            this.diode2TempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2TempSetUpDown_MouseDown);
            this.diode2TempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2TempSetUpDown_MouseUp);
            // 
            // diode2TempText2
            // 
            this.diode2TempText2.AutoSize = true;
            this.diode2TempText2.Location = new System.Drawing.Point(160, 34);
            this.diode2TempText2.Name = "diode2TempText2";
            this.diode2TempText2.Size = new System.Drawing.Size(0, 13);
            this.diode2TempText2.TabIndex = 5;
            // 
            // diode2TempText3
            // 
            this.diode2TempText3.AutoSize = true;
            this.diode2TempText3.Location = new System.Drawing.Point(160, 16);
            this.diode2TempText3.Name = "diode2TempText3";
            this.diode2TempText3.Size = new System.Drawing.Size(0, 13);
            this.diode2TempText3.TabIndex = 6;
            // 
            // diode2TempGraphButton
            // 
            this.diode2TempGraphButton.Location = new System.Drawing.Point(285, 14);
            this.diode2TempGraphButton.Name = "diode2TempGraphButton";
            this.diode2TempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode2TempGraphButton.TabIndex = 7;
            this.diode2TempGraphButton.Text = "Graph";
            this.diode2TempGraphButton.UseVisualStyleBackColor = true;
            this.diode2TempGraphButton.Click += new System.EventHandler(this.diode2TempGraphButton_Click);
            // 
            // strTempGroupBox
            // 
            this.strTempGroupBox.Controls.Add(this.strTempLed);
            this.strTempGroupBox.Controls.Add(this.label40);
            this.strTempGroupBox.Controls.Add(this.strTempText1);
            this.strTempGroupBox.Controls.Add(this.label42);
            this.strTempGroupBox.Controls.Add(this.strTempSetUpDown);
            this.strTempGroupBox.Controls.Add(this.strTempText2);
            this.strTempGroupBox.Controls.Add(this.strTempText3);
            this.strTempGroupBox.Controls.Add(this.strTempGraphButton);
            this.strTempGroupBox.Location = new System.Drawing.Point(6, 378);
            this.strTempGroupBox.Name = "strTempGroupBox";
            this.strTempGroupBox.Size = new System.Drawing.Size(341, 56);
            this.strTempGroupBox.TabIndex = 6;
            this.strTempGroupBox.TabStop = false;
            this.strTempGroupBox.Text = "Stretcher Temperature Servo";
            // 
            // strTempLed
            // 
            this.strTempLed.Location = new System.Drawing.Point(6, 19);
            this.strTempLed.Name = "strTempLed";
            this.strTempLed.Size = new System.Drawing.Size(30, 30);
            this.strTempLed.TabIndex = 0;
            this.strTempLed.TabStop = false;
            this.strTempLed.Click += new System.EventHandler(this.strTempLed_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(42, 16);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(35, 13);
            this.label40.TabIndex = 1;
            this.label40.Text = "Temp.";
            // 
            // strTempText1
            // 
            this.strTempText1.AutoSize = true;
            this.strTempText1.Location = new System.Drawing.Point(86, 16);
            this.strTempText1.Name = "strTempText1";
            this.strTempText1.Size = new System.Drawing.Size(0, 13);
            this.strTempText1.TabIndex = 2;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(42, 34);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(35, 13);
            this.label42.TabIndex = 3;
            this.label42.Text = "Set";
            // 
            // strTempSetUpDown
            // 
            this.strTempSetUpDown.DecimalPlaces = 2;
            this.strTempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.strTempSetUpDown.Location = new System.Drawing.Point(86, 32);
            this.strTempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.strTempSetUpDown.Name = "strTempSetUpDown";
            this.strTempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.strTempSetUpDown.TabIndex = 4;
            this.strTempSetUpDown.ValueChanged += new System.EventHandler(this.strTempSetUpDown_ValueChanged);
            this.strTempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.strTempSetUpDown_MouseDown);
            this.strTempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.strTempSetUpDown_MouseUp);
            // 
            // strTempText2
            // 
            this.strTempText2.AutoSize = true;
            this.strTempText2.Location = new System.Drawing.Point(160, 34);
            this.strTempText2.Name = "strTempText2";
            this.strTempText2.Size = new System.Drawing.Size(0, 13);
            this.strTempText2.TabIndex = 5;
            // 
            // strTempText3
            // 
            this.strTempText3.AutoSize = true;
            this.strTempText3.Location = new System.Drawing.Point(160, 16);
            this.strTempText3.Name = "strTempText3";
            this.strTempText3.Size = new System.Drawing.Size(0, 13);
            this.strTempText3.TabIndex = 6;
            // 
            // strTempGraphButton
            // 
            this.strTempGraphButton.Location = new System.Drawing.Point(285, 14);
            this.strTempGraphButton.Name = "strTempGraphButton";
            this.strTempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.strTempGraphButton.TabIndex = 7;
            this.strTempGraphButton.Text = "Graph";
            this.strTempGraphButton.UseVisualStyleBackColor = true;
            this.strTempGraphButton.Click += new System.EventHandler(this.strTempGraphButton_Click);
            // 
            // str2TempGroupBox
            // 
            this.str2TempGroupBox.Controls.Add(this.str2TempLed);
            this.str2TempGroupBox.Controls.Add(this.label72);
            this.str2TempGroupBox.Controls.Add(this.str2TempText1);
            this.str2TempGroupBox.Controls.Add(this.label79);
            this.str2TempGroupBox.Controls.Add(this.str2TempSetUpDown);
            this.str2TempGroupBox.Controls.Add(this.str2TempText2);
            this.str2TempGroupBox.Controls.Add(this.str2TempText3);
            this.str2TempGroupBox.Controls.Add(this.str2TempGraphButton);
            this.str2TempGroupBox.Location = new System.Drawing.Point(6, 440);
            this.str2TempGroupBox.Name = "str2TempGroupBox";
            this.str2TempGroupBox.Size = new System.Drawing.Size(341, 56);
            this.str2TempGroupBox.TabIndex = 7;
            this.str2TempGroupBox.TabStop = false;
            this.str2TempGroupBox.Text = "Stretcher 2 Temperature Servo";
            // 
            // str2TempLed
            // 
            this.str2TempLed.Location = new System.Drawing.Point(6, 19);
            this.str2TempLed.Name = "str2TempLed";
            this.str2TempLed.Size = new System.Drawing.Size(30, 30);
            this.str2TempLed.TabIndex = 0;
            this.str2TempLed.TabStop = false;
            this.str2TempLed.Click += new System.EventHandler(this.str2TempLed_Click);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(42, 16);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(35, 13);
            this.label72.TabIndex = 1;
            this.label72.Text = "Temp.";
            // 
            // str2TempText1
            // 
            this.str2TempText1.AutoSize = true;
            this.str2TempText1.Location = new System.Drawing.Point(86, 16);
            this.str2TempText1.Name = "str2TempText1";
            this.str2TempText1.Size = new System.Drawing.Size(0, 13);
            this.str2TempText1.TabIndex = 2;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(42, 34);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(35, 13);
            this.label79.TabIndex = 3;
            this.label79.Text = "Set";
            // 
            // str2TempSetUpDown
            // 
            this.str2TempSetUpDown.DecimalPlaces = 2;
            this.str2TempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.str2TempSetUpDown.Location = new System.Drawing.Point(86, 32);
            this.str2TempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.str2TempSetUpDown.Name = "str2TempSetUpDown";
            this.str2TempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.str2TempSetUpDown.TabIndex = 4;
            this.str2TempSetUpDown.ValueChanged += new System.EventHandler(this.str2TempSetUpDown_ValueChanged);
            this.str2TempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.str2TempSetUpDown_MouseDown);
            this.str2TempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.str2TempSetUpDown_MouseUp);
            // 
            // str2TempText2
            // 
            this.str2TempText2.AutoSize = true;
            this.str2TempText2.Location = new System.Drawing.Point(160, 34);
            this.str2TempText2.Name = "str2TempText2";
            this.str2TempText2.Size = new System.Drawing.Size(0, 13);
            this.str2TempText2.TabIndex = 5;
            // 
            // str2TempText3
            // 
            this.str2TempText3.AutoSize = true;
            this.str2TempText3.Location = new System.Drawing.Point(160, 16);
            this.str2TempText3.Name = "str2TempText3";
            this.str2TempText3.Size = new System.Drawing.Size(0, 13);
            this.str2TempText3.TabIndex = 6;
            // 
            // str2TempGraphButton
            // 
            this.str2TempGraphButton.Location = new System.Drawing.Point(285, 14);
            this.str2TempGraphButton.Name = "str2TempGraphButton";
            this.str2TempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.str2TempGraphButton.TabIndex = 7;
            this.str2TempGraphButton.Text = "Graph";
            this.str2TempGraphButton.UseVisualStyleBackColor = true;
            this.str2TempGraphButton.Click += new System.EventHandler(this.str2TempGraphButton_Click);
            // 
            // shgTempGroupBox
            // 
            this.shgTempGroupBox.Controls.Add(this.shgLed);
            this.shgTempGroupBox.Controls.Add(this.label5);
            this.shgTempGroupBox.Controls.Add(this.shgText1);
            this.shgTempGroupBox.Controls.Add(this.label21);
            this.shgTempGroupBox.Controls.Add(this.shgSetUpDown);
            this.shgTempGroupBox.Controls.Add(this.shgText2);
            this.shgTempGroupBox.Controls.Add(this.shgText3);
            this.shgTempGroupBox.Controls.Add(this.shgGraphButton);
            this.shgTempGroupBox.Controls.Add(this.shgOptimizeButton);
            this.shgTempGroupBox.Location = new System.Drawing.Point(6, 502);
            this.shgTempGroupBox.Name = "shgTempGroupBox";
            this.shgTempGroupBox.Size = new System.Drawing.Size(341, 56);
            this.shgTempGroupBox.TabIndex = 8;
            this.shgTempGroupBox.TabStop = false;
            this.shgTempGroupBox.Text = "SHG Temperature Servo";
            // 
            // shgLed
            // 
            this.shgLed.Location = new System.Drawing.Point(6, 19);
            this.shgLed.Name = "shgLed";
            this.shgLed.Size = new System.Drawing.Size(30, 30);
            this.shgLed.TabIndex = 0;
            this.shgLed.TabStop = false;
            this.shgLed.Click += new System.EventHandler(this.shgLed_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Temp.";
            // 
            // shgText1
            // 
            this.shgText1.AutoSize = true;
            this.shgText1.Location = new System.Drawing.Point(86, 16);
            this.shgText1.Name = "shgText1";
            this.shgText1.Size = new System.Drawing.Size(0, 13);
            this.shgText1.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(42, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "Set";
            // 
            // shgSetUpDown
            // 
            this.shgSetUpDown.DecimalPlaces = 2;
            this.shgSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.shgSetUpDown.Location = new System.Drawing.Point(86, 32);
            this.shgSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.shgSetUpDown.Name = "shgSetUpDown";
            this.shgSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.shgSetUpDown.TabIndex = 4;
            this.shgSetUpDown.ValueChanged += new System.EventHandler(this.shgSetUpDown_ValueChanged);
            this.shgSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.shgSetUpDown_MouseDown);
            this.shgSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.shgSetUpDown_MouseUp);
            // 
            // shgText2
            // 
            this.shgText2.AutoSize = true;
            this.shgText2.Location = new System.Drawing.Point(160, 34);
            this.shgText2.Name = "shgText2";
            this.shgText2.Size = new System.Drawing.Size(0, 13);
            this.shgText2.TabIndex = 5;
            // 
            // shgText3
            // 
            this.shgText3.AutoSize = true;
            this.shgText3.Location = new System.Drawing.Point(160, 16);
            this.shgText3.Name = "shgText3";
            this.shgText3.Size = new System.Drawing.Size(0, 13);
            this.shgText3.TabIndex = 6;
            // 
            // shgGraphButton
            // 
            this.shgGraphButton.Location = new System.Drawing.Point(285, 14);
            this.shgGraphButton.Name = "shgGraphButton";
            this.shgGraphButton.Size = new System.Drawing.Size(46, 36);
            this.shgGraphButton.TabIndex = 7;
            this.shgGraphButton.Text = "Graph";
            this.shgGraphButton.UseVisualStyleBackColor = true;
            this.shgGraphButton.Click += new System.EventHandler(this.shgGraphButton_Click);
            // 
            // shgOptimizeButton
            // 
            this.shgOptimizeButton.Location = new System.Drawing.Point(222, 23);
            this.shgOptimizeButton.Name = "shgOptimizeButton";
            this.shgOptimizeButton.Size = new System.Drawing.Size(60, 23);
            this.shgOptimizeButton.TabIndex = 8;
            this.shgOptimizeButton.Text = "Optimize";
            this.shgOptimizeButton.UseVisualStyleBackColor = true;
            this.shgOptimizeButton.Click += new System.EventHandler(this.shgOptimizeButton_Click);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(42, 16);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(35, 13);
            this.label97.TabIndex = 9;
            this.label97.Text = "Temp.";
            this.label97.Visible = false;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(42, 34);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(54, 13);
            this.label98.TabIndex = 10;
            this.label98.Text = "Set-point";
            this.label98.Visible = false;
            // 
            // currentTabPage
            // 
            this.currentTabPage.Controls.Add(this.groupBox4);
            this.currentTabPage.Controls.Add(this.groupBox29);
            this.currentTabPage.Controls.Add(this.groupBox28);
            this.currentTabPage.Controls.Add(this.groupBox5);
            this.currentTabPage.Controls.Add(this.diodeAllCurrentGraphButton);
            this.currentTabPage.Location = new System.Drawing.Point(4, 40);
            this.currentTabPage.Name = "currentTabPage";
            this.currentTabPage.Size = new System.Drawing.Size(368, 452);
            this.currentTabPage.TabIndex = 2;
            this.currentTabPage.Text = "Current";
            this.currentTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.diodeScurrentLed);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.diodeScurrentText1);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.diodeScurrentSetUpDown);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.diodeSratedCurrentSetUpDown);
            this.groupBox4.Controls.Add(this.diodeScurrentGraphButton);
            this.groupBox4.Location = new System.Drawing.Point(4, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(278, 84);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Seed Diode";
            // 
            // diodeScurrentLed
            // 
            this.diodeScurrentLed.Location = new System.Drawing.Point(6, 27);
            this.diodeScurrentLed.Name = "diodeScurrentLed";
            this.diodeScurrentLed.Size = new System.Drawing.Size(30, 30);
            this.diodeScurrentLed.TabIndex = 0;
            this.diodeScurrentLed.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Current";
            // 
            // diodeScurrentText1
            // 
            this.diodeScurrentText1.AutoSize = true;
            this.diodeScurrentText1.Location = new System.Drawing.Point(100, 16);
            this.diodeScurrentText1.Name = "diodeScurrentText1";
            this.diodeScurrentText1.Size = new System.Drawing.Size(0, 13);
            this.diodeScurrentText1.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(42, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Set-point";
            // 
            // diodeScurrentSetUpDown
            // 
            this.diodeScurrentSetUpDown.DecimalPlaces = 3;
            this.diodeScurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.diodeScurrentSetUpDown.Location = new System.Drawing.Point(100, 34);
            this.diodeScurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diodeScurrentSetUpDown.Name = "diodeScurrentSetUpDown";
            this.diodeScurrentSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diodeScurrentSetUpDown.TabIndex = 4;
            this.diodeScurrentSetUpDown.ValueChanged += new System.EventHandler(this.diodeScurrentSetUpDown_ValueChanged);
            this.diodeScurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diodeScurrentSetUpDown_MouseDown);
            this.diodeScurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diodeScurrentSetUpDown_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Rated";
            // 
            // diodeSratedCurrentSetUpDown
            // 
            this.diodeSratedCurrentSetUpDown.DecimalPlaces = 3;
            this.diodeSratedCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.diodeSratedCurrentSetUpDown.Location = new System.Drawing.Point(100, 58);
            this.diodeSratedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diodeSratedCurrentSetUpDown.Name = "diodeSratedCurrentSetUpDown";
            this.diodeSratedCurrentSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diodeSratedCurrentSetUpDown.TabIndex = 6;
            this.diodeSratedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diodeSRatedCurrentSetUpDown_ValueChanged);
            this.diodeSratedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diodeSRatedCurrentSetUpDown_MouseDown);
            this.diodeSratedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diodeSRatedCurrentSetUpDown_MouseUp);
            // 
            // diodeScurrentGraphButton
            // 
            this.diodeScurrentGraphButton.Location = new System.Drawing.Point(220, 24);
            this.diodeScurrentGraphButton.Name = "diodeScurrentGraphButton";
            this.diodeScurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diodeScurrentGraphButton.TabIndex = 7;
            this.diodeScurrentGraphButton.Text = "Graph";
            this.diodeScurrentGraphButton.UseVisualStyleBackColor = true;
            this.diodeScurrentGraphButton.Click += new System.EventHandler(this.diodeScurrentGraphButton_Click);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.diode1CurrentLed);
            this.groupBox29.Controls.Add(this.label92);
            this.groupBox29.Controls.Add(this.diode1CurrentText1);
            this.groupBox29.Controls.Add(this.label93);
            this.groupBox29.Controls.Add(this.diode1CurrentSetUpDown);
            this.groupBox29.Controls.Add(this.label68);
            this.groupBox29.Controls.Add(this.diode1RatedCurrentSetUpDown);
            this.groupBox29.Controls.Add(this.diode1CurrentGraphButton);
            this.groupBox29.Location = new System.Drawing.Point(4, 93);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(278, 84);
            this.groupBox29.TabIndex = 1;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Diode 1";
            // 
            // diode1CurrentLed
            // 
            this.diode1CurrentLed.Location = new System.Drawing.Point(6, 27);
            this.diode1CurrentLed.Name = "diode1CurrentLed";
            this.diode1CurrentLed.Size = new System.Drawing.Size(30, 30);
            this.diode1CurrentLed.TabIndex = 0;
            this.diode1CurrentLed.TabStop = false;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(42, 16);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(42, 13);
            this.label92.TabIndex = 1;
            this.label92.Text = "Current";
            // 
            // diode1CurrentText1
            // 
            this.diode1CurrentText1.AutoSize = true;
            this.diode1CurrentText1.Location = new System.Drawing.Point(100, 16);
            this.diode1CurrentText1.Name = "diode1CurrentText1";
            this.diode1CurrentText1.Size = new System.Drawing.Size(0, 13);
            this.diode1CurrentText1.TabIndex = 2;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(42, 36);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(54, 13);
            this.label93.TabIndex = 3;
            this.label93.Text = "Set-point";
            // 
            // diode1CurrentSetUpDown
            // 
            this.diode1CurrentSetUpDown.DecimalPlaces = 2;
            this.diode1CurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode1CurrentSetUpDown.Location = new System.Drawing.Point(100, 34);
            this.diode1CurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode1CurrentSetUpDown.Name = "diode1CurrentSetUpDown";
            this.diode1CurrentSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode1CurrentSetUpDown.TabIndex = 4;
            this.diode1CurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode1CurrentSetUpDown_ValueChanged);
            this.diode1CurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1CurrentSetUpDown_MouseDown);
            this.diode1CurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1CurrentSetUpDown_MouseUp);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(42, 60);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(35, 13);
            this.label68.TabIndex = 5;
            this.label68.Text = "Rated";
            // 
            // diode1RatedCurrentSetUpDown
            // 
            this.diode1RatedCurrentSetUpDown.DecimalPlaces = 2;
            this.diode1RatedCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode1RatedCurrentSetUpDown.Location = new System.Drawing.Point(100, 58);
            this.diode1RatedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode1RatedCurrentSetUpDown.Name = "diode1RatedCurrentSetUpDown";
            this.diode1RatedCurrentSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode1RatedCurrentSetUpDown.TabIndex = 6;
            this.diode1RatedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode1RatedCurrentSetUpDown_ValueChanged);
            this.diode1RatedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode1RatedCurrentSetUpDown_MouseDown);
            this.diode1RatedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode1RatedCurrentSetUpDown_MouseUp);
            // 
            // diode1CurrentGraphButton
            // 
            this.diode1CurrentGraphButton.Location = new System.Drawing.Point(220, 24);
            this.diode1CurrentGraphButton.Name = "diode1CurrentGraphButton";
            this.diode1CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode1CurrentGraphButton.TabIndex = 7;
            this.diode1CurrentGraphButton.Text = "Graph";
            this.diode1CurrentGraphButton.UseVisualStyleBackColor = true;
            this.diode1CurrentGraphButton.Click += new System.EventHandler(this.diode1CurrentGraphButton_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.diode2CurrentLed);
            this.groupBox28.Controls.Add(this.label86);
            this.groupBox28.Controls.Add(this.diode2CurrentText1);
            this.groupBox28.Controls.Add(this.label87);
            this.groupBox28.Controls.Add(this.diode2CurrentSetUpDown);
            this.groupBox28.Controls.Add(this.label74);
            this.groupBox28.Controls.Add(this.diode2RatedCurrentSetUpDown);
            this.groupBox28.Controls.Add(this.diode2CurrentGraphButton);
            this.groupBox28.Location = new System.Drawing.Point(4, 183);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(278, 84);
            this.groupBox28.TabIndex = 2;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Diode 2";
            // 
            // diode2CurrentLed
            // 
            this.diode2CurrentLed.Location = new System.Drawing.Point(6, 27);
            this.diode2CurrentLed.Name = "diode2CurrentLed";
            this.diode2CurrentLed.Size = new System.Drawing.Size(30, 30);
            this.diode2CurrentLed.TabIndex = 0;
            this.diode2CurrentLed.TabStop = false;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(42, 16);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(42, 13);
            this.label86.TabIndex = 1;
            this.label86.Text = "Current";
            // 
            // diode2CurrentText1
            // 
            this.diode2CurrentText1.AutoSize = true;
            this.diode2CurrentText1.Location = new System.Drawing.Point(100, 16);
            this.diode2CurrentText1.Name = "diode2CurrentText1";
            this.diode2CurrentText1.Size = new System.Drawing.Size(0, 13);
            this.diode2CurrentText1.TabIndex = 2;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(42, 36);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(54, 13);
            this.label87.TabIndex = 3;
            this.label87.Text = "Set-point";
            // 
            // diode2CurrentSetUpDown
            // 
            this.diode2CurrentSetUpDown.DecimalPlaces = 2;
            this.diode2CurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode2CurrentSetUpDown.Location = new System.Drawing.Point(100, 34);
            this.diode2CurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode2CurrentSetUpDown.Name = "diode2CurrentSetUpDown";
            this.diode2CurrentSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode2CurrentSetUpDown.TabIndex = 4;
            this.diode2CurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode2CurrentSetUpDown_ValueChanged);
            this.diode2CurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2CurrentSetUpDown_MouseDown);
            this.diode2CurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2CurrentSetUpDown_MouseUp);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(42, 60);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(35, 13);
            this.label74.TabIndex = 5;
            this.label74.Text = "Rated";
            // 
            // diode2RatedCurrentSetUpDown
            // 
            this.diode2RatedCurrentSetUpDown.DecimalPlaces = 2;
            this.diode2RatedCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode2RatedCurrentSetUpDown.Location = new System.Drawing.Point(100, 58);
            this.diode2RatedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode2RatedCurrentSetUpDown.Name = "diode2RatedCurrentSetUpDown";
            this.diode2RatedCurrentSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode2RatedCurrentSetUpDown.TabIndex = 6;
            this.diode2RatedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode2RatedCurrentSetUpDown_ValueChanged);
            this.diode2RatedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2RatedCurrentSetUpDown_MouseDown);
            this.diode2RatedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2RatedCurrentSetUpDown_MouseUp);
            // 
            // diode2CurrentGraphButton
            // 
            this.diode2CurrentGraphButton.Location = new System.Drawing.Point(220, 24);
            this.diode2CurrentGraphButton.Name = "diode2CurrentGraphButton";
            this.diode2CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode2CurrentGraphButton.TabIndex = 7;
            this.diode2CurrentGraphButton.Text = "Graph";
            this.diode2CurrentGraphButton.UseVisualStyleBackColor = true;
            this.diode2CurrentGraphButton.Click += new System.EventHandler(this.diode2CurrentGraphButton_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.diode3CurrentLed);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.diode3CurrentText1);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.diode3CurrentSetUpDown);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.diode3RatedCurrentSetUpDown);
            this.groupBox5.Controls.Add(this.diode3CurrentGraphButton);
            this.groupBox5.Location = new System.Drawing.Point(4, 273);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(278, 84);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Diode 3";
            // 
            // diode3CurrentLed
            // 
            this.diode3CurrentLed.Location = new System.Drawing.Point(6, 27);
            this.diode3CurrentLed.Name = "diode3CurrentLed";
            this.diode3CurrentLed.Size = new System.Drawing.Size(30, 30);
            this.diode3CurrentLed.TabIndex = 0;
            this.diode3CurrentLed.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(42, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Current";
            // 
            // diode3CurrentText1
            // 
            this.diode3CurrentText1.AutoSize = true;
            this.diode3CurrentText1.Location = new System.Drawing.Point(100, 16);
            this.diode3CurrentText1.Name = "diode3CurrentText1";
            this.diode3CurrentText1.Size = new System.Drawing.Size(0, 13);
            this.diode3CurrentText1.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(42, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "Set-point";
            // 
            // diode3CurrentSetUpDown
            // 
            this.diode3CurrentSetUpDown.DecimalPlaces = 2;
            this.diode3CurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode3CurrentSetUpDown.Location = new System.Drawing.Point(100, 34);
            this.diode3CurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode3CurrentSetUpDown.Name = "diode3CurrentSetUpDown";
            this.diode3CurrentSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode3CurrentSetUpDown.TabIndex = 4;
            this.diode3CurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode3CurrentSetUpDown_ValueChanged);
            this.diode3CurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3CurrentSetUpDown_MouseDown);
            this.diode3CurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3CurrentSetUpDown_MouseUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Rated";
            // 
            // diode3RatedCurrentSetUpDown
            // 
            this.diode3RatedCurrentSetUpDown.DecimalPlaces = 2;
            this.diode3RatedCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.diode3RatedCurrentSetUpDown.Location = new System.Drawing.Point(100, 58);
            this.diode3RatedCurrentSetUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.diode3RatedCurrentSetUpDown.Name = "diode3RatedCurrentSetUpDown";
            this.diode3RatedCurrentSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode3RatedCurrentSetUpDown.TabIndex = 6;
            this.diode3RatedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode3RatedCurrentSetUpDown_ValueChanged);
            this.diode3RatedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3RatedCurrentSetUpDown_MouseDown);
            this.diode3RatedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3RatedCurrentSetUpDown_MouseUp);
            // 
            // diode3CurrentGraphButton
            // 
            this.diode3CurrentGraphButton.Location = new System.Drawing.Point(220, 24);
            this.diode3CurrentGraphButton.Name = "diode3CurrentGraphButton";
            this.diode3CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode3CurrentGraphButton.TabIndex = 7;
            this.diode3CurrentGraphButton.Text = "Graph";
            this.diode3CurrentGraphButton.UseVisualStyleBackColor = true;
            this.diode3CurrentGraphButton.Click += new System.EventHandler(this.diode3CurrentGraphButton_Click);
            // 
            // diodeAllCurrentGraphButton
            // 
            this.diodeAllCurrentGraphButton.Location = new System.Drawing.Point(288, 167);
            this.diodeAllCurrentGraphButton.Name = "diodeAllCurrentGraphButton";
            this.diodeAllCurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diodeAllCurrentGraphButton.TabIndex = 4;
            this.diodeAllCurrentGraphButton.Text = "All";
            this.diodeAllCurrentGraphButton.UseVisualStyleBackColor = true;
            this.diodeAllCurrentGraphButton.Click += new System.EventHandler(this.diodeAllCurrentGraphButton_Click);
            // 
            // photodiodesTabPage
            // 
            this.photodiodesTabPage.Controls.Add(this.groupBox7);
            this.photodiodesTabPage.Controls.Add(this.groupBox24);
            this.photodiodesTabPage.Controls.Add(this.groupBox21);
            this.photodiodesTabPage.Controls.Add(this.groupBox20);
            this.photodiodesTabPage.Controls.Add(this.groupBox6);
            this.photodiodesTabPage.Controls.Add(this.photodiodeAllButton);
            this.photodiodesTabPage.Controls.Add(this.groupBox32);
            this.photodiodesTabPage.Controls.Add(this.groupBox31);
            this.photodiodesTabPage.Controls.Add(this.groupBox2);
            this.photodiodesTabPage.Controls.Add(this.label94);
            this.photodiodesTabPage.Controls.Add(this.label91);
            this.photodiodesTabPage.Controls.Add(this.label58);
            this.photodiodesTabPage.Controls.Add(this.label56);
            this.photodiodesTabPage.Controls.Add(this.label57);
            this.photodiodesTabPage.Controls.Add(this.label59);
            this.photodiodesTabPage.Controls.Add(this.label60);
            this.photodiodesTabPage.Controls.Add(this.label61);
            this.photodiodesTabPage.Controls.Add(this.processorLed);
            this.photodiodesTabPage.Controls.Add(this.systemInterlockLed);
            this.photodiodesTabPage.Controls.Add(this.headInterlockLed);
            this.photodiodesTabPage.Controls.Add(this.customerHardInterlockLed);
            this.photodiodesTabPage.Controls.Add(this.customerSoftInterlockLed);
            this.photodiodesTabPage.Location = new System.Drawing.Point(4, 40);
            this.photodiodesTabPage.Name = "photodiodesTabPage";
            this.photodiodesTabPage.Size = new System.Drawing.Size(368, 452);
            this.photodiodesTabPage.TabIndex = 3;
            this.photodiodesTabPage.Text = "Photodiodes";
            this.photodiodesTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.photodiodeSLed);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.photodiodeSVoltageLabel);
            this.groupBox7.Controls.Add(this.photodiodeSButton);
            this.groupBox7.Location = new System.Drawing.Point(6, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(354, 56);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Seed Photodiode";
            // 
            // photodiodeSLed
            // 
            this.photodiodeSLed.Location = new System.Drawing.Point(6, 19);
            this.photodiodeSLed.Name = "photodiodeSLed";
            this.photodiodeSLed.Size = new System.Drawing.Size(30, 30);
            this.photodiodeSLed.TabIndex = 0;
            this.photodiodeSLed.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Photodiode";
            // 
            // photodiodeSVoltageLabel
            // 
            this.photodiodeSVoltageLabel.AutoSize = true;
            this.photodiodeSVoltageLabel.Location = new System.Drawing.Point(109, 25);
            this.photodiodeSVoltageLabel.Name = "photodiodeSVoltageLabel";
            this.photodiodeSVoltageLabel.Size = new System.Drawing.Size(0, 13);
            this.photodiodeSVoltageLabel.TabIndex = 2;
            // 
            // photodiodeSButton
            // 
            this.photodiodeSButton.Location = new System.Drawing.Point(302, 13);
            this.photodiodeSButton.Name = "photodiodeSButton";
            this.photodiodeSButton.Size = new System.Drawing.Size(46, 36);
            this.photodiodeSButton.TabIndex = 3;
            this.photodiodeSButton.Text = "Graph";
            this.photodiodeSButton.UseVisualStyleBackColor = true;
            this.photodiodeSButton.Click += new System.EventHandler(this.photodiodeSButton_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.photodiode1Led);
            this.groupBox24.Controls.Add(this.label43);
            this.groupBox24.Controls.Add(this.photodiode1VoltageLabel);
            this.groupBox24.Controls.Add(this.label49);
            this.groupBox24.Controls.Add(this.photodiode1GainUpDown);
            this.groupBox24.Controls.Add(this.label47);
            this.groupBox24.Controls.Add(this.photodiode1ThresholdUpDown);
            this.groupBox24.Controls.Add(this.photodiode1Button);
            this.groupBox24.Controls.Add(this.label37);
            this.groupBox24.Controls.Add(this.label44);
            this.groupBox24.Controls.Add(this.label38);
            this.groupBox24.Controls.Add(this.photodiode1GraphButton);
            this.groupBox24.Location = new System.Drawing.Point(6, 65);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(354, 56);
            this.groupBox24.TabIndex = 1;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Photodiode 1";
            // 
            // photodiode1Led
            // 
            this.photodiode1Led.Location = new System.Drawing.Point(6, 19);
            this.photodiode1Led.Name = "photodiode1Led";
            this.photodiode1Led.Size = new System.Drawing.Size(30, 30);
            this.photodiode1Led.TabIndex = 0;
            this.photodiode1Led.TabStop = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(42, 16);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 13);
            this.label43.TabIndex = 1;
            this.label43.Text = "Photodiode";
            // 
            // photodiode1VoltageLabel
            // 
            this.photodiode1VoltageLabel.AutoSize = true;
            this.photodiode1VoltageLabel.Location = new System.Drawing.Point(109, 16);
            this.photodiode1VoltageLabel.Name = "photodiode1VoltageLabel";
            this.photodiode1VoltageLabel.Size = new System.Drawing.Size(0, 13);
            this.photodiode1VoltageLabel.TabIndex = 2;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(42, 34);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(35, 13);
            this.label49.TabIndex = 3;
            this.label49.Text = "Gain";
            // 
            // photodiode1GainUpDown
            // 
            this.photodiode1GainUpDown.DecimalPlaces = 2;
            this.photodiode1GainUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.photodiode1GainUpDown.Location = new System.Drawing.Point(110, 32);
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
            this.photodiode1GainUpDown.TabIndex = 4;
            this.photodiode1GainUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.photodiode1GainUpDown.ValueChanged += new System.EventHandler(this.photodiode1GainUpDown_ValueChanged);
            this.photodiode1GainUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode1GainUpDown_MouseDown);
            this.photodiode1GainUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode1GainUpDown_MouseUp);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(176, 34);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(54, 13);
            this.label47.TabIndex = 5;
            this.label47.Text = "Threshold";
            // 
            // photodiode1ThresholdUpDown
            // 
            this.photodiode1ThresholdUpDown.DecimalPlaces = 2;
            this.photodiode1ThresholdUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.photodiode1ThresholdUpDown.Location = new System.Drawing.Point(236, 32);
            this.photodiode1ThresholdUpDown.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
            this.photodiode1ThresholdUpDown.Name = "photodiode1ThresholdUpDown";
            this.photodiode1ThresholdUpDown.Size = new System.Drawing.Size(60, 20);
            this.photodiode1ThresholdUpDown.TabIndex = 6;
            this.photodiode1ThresholdUpDown.ValueChanged += new System.EventHandler(this.photodiode1ThresholdUpDown_ValueChanged);
            this.photodiode1ThresholdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode1ThresholdUpDown_MouseDown);
            this.photodiode1ThresholdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode1ThresholdUpDown_MouseUp);
            // 
            // photodiode1Button
            // 
            this.photodiode1Button.Location = new System.Drawing.Point(302, 13);
            this.photodiode1Button.Name = "photodiode1Button";
            this.photodiode1Button.Size = new System.Drawing.Size(46, 36);
            this.photodiode1Button.TabIndex = 7;
            this.photodiode1Button.Text = "Graph";
            this.photodiode1Button.UseVisualStyleBackColor = true;
            this.photodiode1Button.Click += new System.EventHandler(this.photodiode1Button_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(42, 19);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(60, 13);
            this.label37.TabIndex = 8;
            this.label37.Text = "Photodiode";
            this.label37.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(42, 36);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(78, 13);
            this.label44.TabIndex = 9;
            this.label44.Text = "Threshold ADC";
            this.label44.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(176, 25);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(54, 13);
            this.label38.TabIndex = 10;
            this.label38.Text = "Threshold";
            this.label38.Visible = false;
            // 
            // photodiode1GraphButton
            // 
            this.photodiode1GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode1GraphButton.Name = "photodiode1GraphButton";
            this.photodiode1GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode1GraphButton.TabIndex = 11;
            this.photodiode1GraphButton.Text = "Graph";
            this.photodiode1GraphButton.UseVisualStyleBackColor = true;
            this.photodiode1GraphButton.Visible = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.photodiode2Led);
            this.groupBox21.Controls.Add(this.label39);
            this.groupBox21.Controls.Add(this.photodiode2VoltageLabel);
            this.groupBox21.Controls.Add(this.label33);
            this.groupBox21.Controls.Add(this.photodiode2GainUpDown);
            this.groupBox21.Controls.Add(this.label36);
            this.groupBox21.Controls.Add(this.photodiode2ThresholdUpDown);
            this.groupBox21.Controls.Add(this.photodiode2Button);
            this.groupBox21.Controls.Add(this.label34);
            this.groupBox21.Controls.Add(this.label48);
            this.groupBox21.Controls.Add(this.label50);
            this.groupBox21.Controls.Add(this.photodiode2GraphButton);
            this.groupBox21.Location = new System.Drawing.Point(6, 127);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(354, 56);
            this.groupBox21.TabIndex = 2;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Photodiode 2";
            // 
            // photodiode2Led
            // 
            this.photodiode2Led.Location = new System.Drawing.Point(6, 19);
            this.photodiode2Led.Name = "photodiode2Led";
            this.photodiode2Led.Size = new System.Drawing.Size(30, 30);
            this.photodiode2Led.TabIndex = 0;
            this.photodiode2Led.TabStop = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(42, 16);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(60, 13);
            this.label39.TabIndex = 1;
            this.label39.Text = "Photodiode";
            // 
            // photodiode2VoltageLabel
            // 
            this.photodiode2VoltageLabel.AutoSize = true;
            this.photodiode2VoltageLabel.Location = new System.Drawing.Point(109, 16);
            this.photodiode2VoltageLabel.Name = "photodiode2VoltageLabel";
            this.photodiode2VoltageLabel.Size = new System.Drawing.Size(0, 13);
            this.photodiode2VoltageLabel.TabIndex = 2;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(42, 34);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "Gain";
            // 
            // photodiode2GainUpDown
            // 
            this.photodiode2GainUpDown.DecimalPlaces = 2;
            this.photodiode2GainUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.photodiode2GainUpDown.Location = new System.Drawing.Point(110, 32);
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
            this.photodiode2GainUpDown.TabIndex = 4;
            this.photodiode2GainUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.photodiode2GainUpDown.ValueChanged += new System.EventHandler(this.photodiode2GainUpDown_ValueChanged);
            this.photodiode2GainUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode2GainUpDown_MouseDown);
            this.photodiode2GainUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode2GainUpDown_MouseUp);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(176, 34);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(54, 13);
            this.label36.TabIndex = 5;
            this.label36.Text = "Threshold";
            // 
            // photodiode2ThresholdUpDown
            // 
            this.photodiode2ThresholdUpDown.DecimalPlaces = 2;
            this.photodiode2ThresholdUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.photodiode2ThresholdUpDown.Location = new System.Drawing.Point(236, 32);
            this.photodiode2ThresholdUpDown.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
            this.photodiode2ThresholdUpDown.Name = "photodiode2ThresholdUpDown";
            this.photodiode2ThresholdUpDown.Size = new System.Drawing.Size(60, 20);
            this.photodiode2ThresholdUpDown.TabIndex = 6;
            this.photodiode2ThresholdUpDown.ValueChanged += new System.EventHandler(this.photodiode2ThresholdUpDown_ValueChanged);
            this.photodiode2ThresholdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode2ThresholdUpDown_MouseDown);
            this.photodiode2ThresholdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode2ThresholdUpDown_MouseUp);
            // 
            // photodiode2Button
            // 
            this.photodiode2Button.Location = new System.Drawing.Point(302, 13);
            this.photodiode2Button.Name = "photodiode2Button";
            this.photodiode2Button.Size = new System.Drawing.Size(46, 36);
            this.photodiode2Button.TabIndex = 7;
            this.photodiode2Button.Text = "Graph";
            this.photodiode2Button.UseVisualStyleBackColor = true;
            this.photodiode2Button.Click += new System.EventHandler(this.photodiode2Button_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(42, 19);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 13);
            this.label34.TabIndex = 8;
            this.label34.Text = "Photodiode";
            this.label34.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(42, 36);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(78, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = "Threshold ADC";
            this.label48.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(176, 25);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(54, 13);
            this.label50.TabIndex = 10;
            this.label50.Text = "Threshold";
            this.label50.Visible = false;
            // 
            // photodiode2GraphButton
            // 
            this.photodiode2GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode2GraphButton.Name = "photodiode2GraphButton";
            this.photodiode2GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode2GraphButton.TabIndex = 11;
            this.photodiode2GraphButton.Text = "Graph";
            this.photodiode2GraphButton.UseVisualStyleBackColor = true;
            this.photodiode2GraphButton.Visible = false;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.photodiode3Led);
            this.groupBox20.Controls.Add(this.label30);
            this.groupBox20.Controls.Add(this.photodiode3VoltageLabel);
            this.groupBox20.Controls.Add(this.photodiode3Button);
            this.groupBox20.Controls.Add(this.label41);
            this.groupBox20.Controls.Add(this.label52);
            this.groupBox20.Controls.Add(this.label53);
            this.groupBox20.Controls.Add(this.photodiode3GraphButton);
            this.groupBox20.Location = new System.Drawing.Point(6, 189);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(354, 56);
            this.groupBox20.TabIndex = 3;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Photodiode 3";
            // 
            // photodiode3Led
            // 
            this.photodiode3Led.Location = new System.Drawing.Point(6, 19);
            this.photodiode3Led.Name = "photodiode3Led";
            this.photodiode3Led.Size = new System.Drawing.Size(30, 30);
            this.photodiode3Led.TabIndex = 0;
            this.photodiode3Led.TabStop = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(42, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 13);
            this.label30.TabIndex = 1;
            this.label30.Text = "Photodiode";
            // 
            // photodiode3VoltageLabel
            // 
            this.photodiode3VoltageLabel.AutoSize = true;
            this.photodiode3VoltageLabel.Location = new System.Drawing.Point(109, 25);
            this.photodiode3VoltageLabel.Name = "photodiode3VoltageLabel";
            this.photodiode3VoltageLabel.Size = new System.Drawing.Size(0, 13);
            this.photodiode3VoltageLabel.TabIndex = 2;
            // 
            // photodiode3Button
            // 
            this.photodiode3Button.Location = new System.Drawing.Point(302, 13);
            this.photodiode3Button.Name = "photodiode3Button";
            this.photodiode3Button.Size = new System.Drawing.Size(46, 36);
            this.photodiode3Button.TabIndex = 3;
            this.photodiode3Button.Text = "Graph";
            this.photodiode3Button.UseVisualStyleBackColor = true;
            this.photodiode3Button.Click += new System.EventHandler(this.photodiode3Button_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(42, 19);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 4;
            this.label41.Text = "Photodiode";
            this.label41.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(42, 36);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(78, 13);
            this.label52.TabIndex = 5;
            this.label52.Text = "Threshold ADC";
            this.label52.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(176, 25);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(54, 13);
            this.label53.TabIndex = 6;
            this.label53.Text = "Threshold";
            this.label53.Visible = false;
            // 
            // photodiode3GraphButton
            // 
            this.photodiode3GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode3GraphButton.Name = "photodiode3GraphButton";
            this.photodiode3GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode3GraphButton.TabIndex = 7;
            this.photodiode3GraphButton.Text = "Graph";
            this.photodiode3GraphButton.UseVisualStyleBackColor = true;
            this.photodiode3GraphButton.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.photodiode4Led);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.photodiode4VoltageLabel);
            this.groupBox6.Controls.Add(this.photodiode4Button);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this.label55);
            this.groupBox6.Controls.Add(this.photodiode4GraphButton);
            this.groupBox6.Location = new System.Drawing.Point(6, 251);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(354, 56);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Photodiode 4";
            // 
            // photodiode4Led
            // 
            this.photodiode4Led.Location = new System.Drawing.Point(6, 19);
            this.photodiode4Led.Name = "photodiode4Led";
            this.photodiode4Led.Size = new System.Drawing.Size(30, 30);
            this.photodiode4Led.TabIndex = 0;
            this.photodiode4Led.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(42, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Photodiode";
            // 
            // photodiode4VoltageLabel
            // 
            this.photodiode4VoltageLabel.AutoSize = true;
            this.photodiode4VoltageLabel.Location = new System.Drawing.Point(109, 25);
            this.photodiode4VoltageLabel.Name = "photodiode4VoltageLabel";
            this.photodiode4VoltageLabel.Size = new System.Drawing.Size(0, 13);
            this.photodiode4VoltageLabel.TabIndex = 2;
            // 
            // photodiode4Button
            // 
            this.photodiode4Button.Location = new System.Drawing.Point(302, 13);
            this.photodiode4Button.Name = "photodiode4Button";
            this.photodiode4Button.Size = new System.Drawing.Size(46, 36);
            this.photodiode4Button.TabIndex = 3;
            this.photodiode4Button.Text = "Graph";
            this.photodiode4Button.UseVisualStyleBackColor = true;
            this.photodiode4Button.Click += new System.EventHandler(this.photodiode4Button_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(42, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 13);
            this.label45.TabIndex = 4;
            this.label45.Text = "Photodiode";
            this.label45.Visible = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(42, 36);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(78, 13);
            this.label54.TabIndex = 5;
            this.label54.Text = "Threshold ADC";
            this.label54.Visible = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(176, 25);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(54, 13);
            this.label55.TabIndex = 6;
            this.label55.Text = "Threshold";
            this.label55.Visible = false;
            // 
            // photodiode4GraphButton
            // 
            this.photodiode4GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode4GraphButton.Name = "photodiode4GraphButton";
            this.photodiode4GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode4GraphButton.TabIndex = 7;
            this.photodiode4GraphButton.Text = "Graph";
            this.photodiode4GraphButton.UseVisualStyleBackColor = true;
            this.photodiode4GraphButton.Visible = false;
            // 
            // photodiodeAllButton
            // 
            this.photodiodeAllButton.Location = new System.Drawing.Point(314, 313);
            this.photodiodeAllButton.Name = "photodiodeAllButton";
            this.photodiodeAllButton.Size = new System.Drawing.Size(46, 36);
            this.photodiodeAllButton.TabIndex = 5;
            this.photodiodeAllButton.Text = "All";
            this.photodiodeAllButton.UseVisualStyleBackColor = true;
            this.photodiodeAllButton.Click += new System.EventHandler(this.photodiodeAllButton_Click);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.pd1EnableLed);
            this.groupBox32.Controls.Add(this.pd2EnableLed);
            this.groupBox32.Location = new System.Drawing.Point(93, 355);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(60, 88);
            this.groupBox32.TabIndex = 6;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Enable";
            // 
            // pd1EnableLed
            // 
            this.pd1EnableLed.Location = new System.Drawing.Point(15, 19);
            this.pd1EnableLed.Name = "pd1EnableLed";
            this.pd1EnableLed.Size = new System.Drawing.Size(30, 30);
            this.pd1EnableLed.TabIndex = 0;
            this.pd1EnableLed.TabStop = false;
            this.pd1EnableLed.Click += new System.EventHandler(this.pd1EnableLed_Click);
            // 
            // pd2EnableLed
            // 
            this.pd2EnableLed.Location = new System.Drawing.Point(15, 51);
            this.pd2EnableLed.Name = "pd2EnableLed";
            this.pd2EnableLed.Size = new System.Drawing.Size(30, 30);
            this.pd2EnableLed.TabIndex = 1;
            this.pd2EnableLed.TabStop = false;
            this.pd2EnableLed.Click += new System.EventHandler(this.pd2EnableLed_Click);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.pd1ConditionLed);
            this.groupBox31.Controls.Add(this.pd2ConditionLed);
            this.groupBox31.Location = new System.Drawing.Point(179, 355);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(60, 88);
            this.groupBox31.TabIndex = 7;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Signal";
            // 
            // pd1ConditionLed
            // 
            this.pd1ConditionLed.Location = new System.Drawing.Point(15, 19);
            this.pd1ConditionLed.Name = "pd1ConditionLed";
            this.pd1ConditionLed.Size = new System.Drawing.Size(30, 30);
            this.pd1ConditionLed.TabIndex = 0;
            this.pd1ConditionLed.TabStop = false;
            // 
            // pd2ConditionLed
            // 
            this.pd2ConditionLed.Location = new System.Drawing.Point(15, 51);
            this.pd2ConditionLed.Name = "pd2ConditionLed";
            this.pd2ConditionLed.Size = new System.Drawing.Size(30, 30);
            this.pd2ConditionLed.TabIndex = 1;
            this.pd2ConditionLed.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pd1LatchLed);
            this.groupBox2.Controls.Add(this.pd2LatchLed);
            this.groupBox2.Location = new System.Drawing.Point(265, 355);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(60, 88);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Latch";
            // 
            // pd1LatchLed
            // 
            this.pd1LatchLed.Location = new System.Drawing.Point(15, 19);
            this.pd1LatchLed.Name = "pd1LatchLed";
            this.pd1LatchLed.Size = new System.Drawing.Size(30, 30);
            this.pd1LatchLed.TabIndex = 0;
            this.pd1LatchLed.TabStop = false;
            // 
            // pd2LatchLed
            // 
            this.pd2LatchLed.Location = new System.Drawing.Point(15, 51);
            this.pd2LatchLed.Name = "pd2LatchLed";
            this.pd2LatchLed.Size = new System.Drawing.Size(30, 30);
            this.pd2LatchLed.TabIndex = 1;
            this.pd2LatchLed.TabStop = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(9, 382);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(72, 13);
            this.label94.TabIndex = 9;
            this.label94.Text = "Photodiode 1";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(9, 414);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(72, 13);
            this.label91.TabIndex = 10;
            this.label91.Text = "Photodiode 2";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(42, 27);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(54, 13);
            this.label58.TabIndex = 11;
            this.label58.Text = "Processor";
            this.label58.Visible = false;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(133, 27);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(35, 13);
            this.label56.TabIndex = 12;
            this.label56.Text = "FPGA";
            this.label56.Visible = false;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(224, 27);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(36, 13);
            this.label57.TabIndex = 13;
            this.label57.Text = "System";
            this.label57.Visible = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(315, 27);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(35, 13);
            this.label59.TabIndex = 14;
            this.label59.Text = "Head";
            this.label59.Visible = false;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(42, 63);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(36, 13);
            this.label60.TabIndex = 15;
            this.label60.Text = "Ext HW";
            this.label60.Visible = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(133, 63);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(36, 13);
            this.label61.TabIndex = 16;
            this.label61.Text = "Ext SW";
            this.label61.Visible = false;
            // 
            // processorLed
            // 
            this.processorLed.Location = new System.Drawing.Point(6, 19);
            this.processorLed.Name = "processorLed";
            this.processorLed.Size = new System.Drawing.Size(30, 30);
            this.processorLed.TabIndex = 17;
            this.processorLed.TabStop = false;
            this.processorLed.Visible = false;
            // 
            // systemInterlockLed
            // 
            this.systemInterlockLed.Location = new System.Drawing.Point(188, 19);
            this.systemInterlockLed.Name = "systemInterlockLed";
            this.systemInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.systemInterlockLed.TabIndex = 18;
            this.systemInterlockLed.TabStop = false;
            this.systemInterlockLed.Visible = false;
            // 
            // headInterlockLed
            // 
            this.headInterlockLed.Location = new System.Drawing.Point(279, 19);
            this.headInterlockLed.Name = "headInterlockLed";
            this.headInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.headInterlockLed.TabIndex = 19;
            this.headInterlockLed.TabStop = false;
            this.headInterlockLed.Visible = false;
            // 
            // customerHardInterlockLed
            // 
            this.customerHardInterlockLed.Location = new System.Drawing.Point(6, 55);
            this.customerHardInterlockLed.Name = "customerHardInterlockLed";
            this.customerHardInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.customerHardInterlockLed.TabIndex = 20;
            this.customerHardInterlockLed.TabStop = false;
            this.customerHardInterlockLed.Visible = false;
            // 
            // customerSoftInterlockLed
            // 
            this.customerSoftInterlockLed.Location = new System.Drawing.Point(97, 55);
            this.customerSoftInterlockLed.Name = "customerSoftInterlockLed";
            this.customerSoftInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.customerSoftInterlockLed.TabIndex = 21;
            this.customerSoftInterlockLed.TabStop = false;
            this.customerSoftInterlockLed.Visible = false;
            // 
            // servosTabPage
            // 
            this.servosTabPage.Controls.Add(this.groupBox9);
            this.servosTabPage.Controls.Add(this.groupBox12);
            this.servosTabPage.Controls.Add(this.groupBox13);
            this.servosTabPage.Location = new System.Drawing.Point(4, 40);
            this.servosTabPage.Name = "servosTabPage";
            this.servosTabPage.Size = new System.Drawing.Size(368, 452);
            this.servosTabPage.TabIndex = 4;
            this.servosTabPage.Text = "Servos";
            this.servosTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.baseplateServoLed);
            this.groupBox9.Controls.Add(this.btenCheckBox);
            this.groupBox9.Controls.Add(this.baseplateServoButton);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.baseplateServoBtLabel);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.baseplateServoBstUpDown);
            this.groupBox9.Controls.Add(this.label46);
            this.groupBox9.Controls.Add(this.baseplateServoChtLabel);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.baseplateServoChstOnUpDown);
            this.groupBox9.Controls.Add(this.label63);
            this.groupBox9.Controls.Add(this.baseplateServoChstLabel);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.baseplateServoChstOffUpDown);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(354, 131);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Baseplate Servo";
            // 
            // baseplateServoLed
            // 
            this.baseplateServoLed.Location = new System.Drawing.Point(6, 19);
            this.baseplateServoLed.Name = "baseplateServoLed";
            this.baseplateServoLed.Size = new System.Drawing.Size(30, 30);
            this.baseplateServoLed.TabIndex = 0;
            this.baseplateServoLed.TabStop = false;
            // 
            // btenCheckBox
            // 
            this.btenCheckBox.AutoSize = true;
            this.btenCheckBox.Location = new System.Drawing.Point(42, 25);
            this.btenCheckBox.Name = "btenCheckBox";
            this.btenCheckBox.Size = new System.Drawing.Size(98, 17);
            this.btenCheckBox.TabIndex = 1;
            this.btenCheckBox.Text = "Servo Enabled";
            this.btenCheckBox.UseVisualStyleBackColor = true;
            this.btenCheckBox.CheckedChanged += new System.EventHandler(this.btenCheckBox_CheckedChanged);
            // 
            // baseplateServoButton
            // 
            this.baseplateServoButton.Location = new System.Drawing.Point(302, 13);
            this.baseplateServoButton.Name = "baseplateServoButton";
            this.baseplateServoButton.Size = new System.Drawing.Size(46, 36);
            this.baseplateServoButton.TabIndex = 2;
            this.baseplateServoButton.Text = "Graph";
            this.baseplateServoButton.UseVisualStyleBackColor = true;
            this.baseplateServoButton.Click += new System.EventHandler(this.baseplateServoButton_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Baseplate Temp.";
            // 
            // baseplateServoBtLabel
            // 
            this.baseplateServoBtLabel.AutoSize = true;
            this.baseplateServoBtLabel.Location = new System.Drawing.Point(110, 57);
            this.baseplateServoBtLabel.Name = "baseplateServoBtLabel";
            this.baseplateServoBtLabel.Size = new System.Drawing.Size(0, 13);
            this.baseplateServoBtLabel.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(178, 57);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "Set-point";
            // 
            // baseplateServoBstUpDown
            // 
            this.baseplateServoBstUpDown.DecimalPlaces = 2;
            this.baseplateServoBstUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.baseplateServoBstUpDown.Location = new System.Drawing.Point(280, 55);
            this.baseplateServoBstUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.baseplateServoBstUpDown.Name = "baseplateServoBstUpDown";
            this.baseplateServoBstUpDown.Size = new System.Drawing.Size(66, 20);
            this.baseplateServoBstUpDown.TabIndex = 6;
            this.baseplateServoBstUpDown.ValueChanged += new System.EventHandler(this.baseplateServoBstUpDown_ValueChanged);
            this.baseplateServoBstUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.baseplateServoBstUpDown_MouseDown);
            this.baseplateServoBstUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.baseplateServoBstUpDown_MouseUp);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 81);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(78, 13);
            this.label46.TabIndex = 7;
            this.label46.Text = "Chiller Temp.";
            // 
            // baseplateServoChtLabel
            // 
            this.baseplateServoChtLabel.AutoSize = true;
            this.baseplateServoChtLabel.Location = new System.Drawing.Point(110, 81);
            this.baseplateServoChtLabel.Name = "baseplateServoChtLabel";
            this.baseplateServoChtLabel.Size = new System.Drawing.Size(0, 13);
            this.baseplateServoChtLabel.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(178, 81);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Chiller Laser On";
            // 
            // baseplateServoChstOnUpDown
            // 
            this.baseplateServoChstOnUpDown.DecimalPlaces = 2;
            this.baseplateServoChstOnUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.baseplateServoChstOnUpDown.Location = new System.Drawing.Point(280, 79);
            this.baseplateServoChstOnUpDown.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.baseplateServoChstOnUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.baseplateServoChstOnUpDown.Name = "baseplateServoChstOnUpDown";
            this.baseplateServoChstOnUpDown.Size = new System.Drawing.Size(66, 20);
            this.baseplateServoChstOnUpDown.TabIndex = 10;
            this.baseplateServoChstOnUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.baseplateServoChstOnUpDown.ValueChanged += new System.EventHandler(this.baseplateServoChstOnUpDown_ValueChanged);
            this.baseplateServoChstOnUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.baseplateServoChstOnUpDown_MouseDown);
            this.baseplateServoChstOnUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.baseplateServoChstOnUpDown_MouseUp);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 105);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(102, 13);
            this.label63.TabIndex = 11;
            this.label63.Text = "Chiller Set-point";
            // 
            // baseplateServoChstLabel
            // 
            this.baseplateServoChstLabel.AutoSize = true;
            this.baseplateServoChstLabel.Location = new System.Drawing.Point(110, 105);
            this.baseplateServoChstLabel.Name = "baseplateServoChstLabel";
            this.baseplateServoChstLabel.Size = new System.Drawing.Size(0, 13);
            this.baseplateServoChstLabel.TabIndex = 12;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(178, 105);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(102, 13);
            this.label26.TabIndex = 13;
            this.label26.Text = "Chiller Laser Off";
            // 
            // baseplateServoChstOffUpDown
            // 
            this.baseplateServoChstOffUpDown.DecimalPlaces = 2;
            this.baseplateServoChstOffUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.baseplateServoChstOffUpDown.Location = new System.Drawing.Point(280, 103);
            this.baseplateServoChstOffUpDown.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.baseplateServoChstOffUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.baseplateServoChstOffUpDown.Name = "baseplateServoChstOffUpDown";
            this.baseplateServoChstOffUpDown.Size = new System.Drawing.Size(66, 20);
            this.baseplateServoChstOffUpDown.TabIndex = 14;
            this.baseplateServoChstOffUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.baseplateServoChstOffUpDown.ValueChanged += new System.EventHandler(this.baseplateServoChstOffUpDown_ValueChanged);
            this.baseplateServoChstOffUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.baseplateServoChstOffUpDown_MouseDown);
            this.baseplateServoChstOffUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.baseplateServoChstOffUpDown_MouseUp);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.seedServoLed);
            this.groupBox12.Controls.Add(this.dsllenCheckBox);
            this.groupBox12.Controls.Add(this.seedServoButton);
            this.groupBox12.Controls.Add(this.label70);
            this.groupBox12.Controls.Add(this.seedServoPhotodiodeLabel);
            this.groupBox12.Controls.Add(this.label64);
            this.groupBox12.Controls.Add(this.dsllsvUpDown);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.seedServoCurrentLabel);
            this.groupBox12.Controls.Add(this.label65);
            this.groupBox12.Controls.Add(this.dslldbUpDown);
            this.groupBox12.Controls.Add(this.label29);
            this.groupBox12.Controls.Add(this.dsllrampUpDown);
            this.groupBox12.Controls.Add(this.label62);
            this.groupBox12.Controls.Add(this.dsllperiodUpDown);
            this.groupBox12.Controls.Add(this.label66);
            this.groupBox12.Controls.Add(this.dskickerUpDown);
            this.groupBox12.Controls.Add(this.label69);
            this.groupBox12.Controls.Add(this.dsktimeUpDown);
            this.groupBox12.Location = new System.Drawing.Point(6, 143);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(354, 155);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Seed Diode Servo";
            // 
            // seedServoLed
            // 
            this.seedServoLed.Location = new System.Drawing.Point(6, 19);
            this.seedServoLed.Name = "seedServoLed";
            this.seedServoLed.Size = new System.Drawing.Size(30, 30);
            this.seedServoLed.TabIndex = 0;
            this.seedServoLed.TabStop = false;
            // 
            // dsllenCheckBox
            // 
            this.dsllenCheckBox.AutoSize = true;
            this.dsllenCheckBox.Location = new System.Drawing.Point(42, 25);
            this.dsllenCheckBox.Name = "dsllenCheckBox";
            this.dsllenCheckBox.Size = new System.Drawing.Size(98, 17);
            this.dsllenCheckBox.TabIndex = 1;
            this.dsllenCheckBox.Text = "Servo Enabled";
            this.dsllenCheckBox.UseVisualStyleBackColor = true;
            this.dsllenCheckBox.CheckedChanged += new System.EventHandler(this.dsllenCheckBox_CheckedChanged);
            // 
            // seedServoButton
            // 
            this.seedServoButton.Location = new System.Drawing.Point(302, 13);
            this.seedServoButton.Name = "seedServoButton";
            this.seedServoButton.Size = new System.Drawing.Size(46, 36);
            this.seedServoButton.TabIndex = 2;
            this.seedServoButton.Text = "Graph";
            this.seedServoButton.UseVisualStyleBackColor = true;
            this.seedServoButton.Click += new System.EventHandler(this.seedServoButton_Click);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(8, 57);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(60, 13);
            this.label70.TabIndex = 3;
            this.label70.Text = "Photodiode";
            // 
            // seedServoPhotodiodeLabel
            // 
            this.seedServoPhotodiodeLabel.AutoSize = true;
            this.seedServoPhotodiodeLabel.Location = new System.Drawing.Point(110, 57);
            this.seedServoPhotodiodeLabel.Name = "seedServoPhotodiodeLabel";
            this.seedServoPhotodiodeLabel.Size = new System.Drawing.Size(0, 13);
            this.seedServoPhotodiodeLabel.TabIndex = 4;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(178, 57);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(78, 13);
            this.label64.TabIndex = 5;
            this.label64.Text = "Set-point (V)";
            // 
            // dsllsvUpDown
            // 
            this.dsllsvUpDown.DecimalPlaces = 2;
            this.dsllsvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.dsllsvUpDown.Location = new System.Drawing.Point(280, 55);
            this.dsllsvUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.dsllsvUpDown.Name = "dsllsvUpDown";
            this.dsllsvUpDown.Size = new System.Drawing.Size(66, 20);
            this.dsllsvUpDown.TabIndex = 6;
            this.dsllsvUpDown.ValueChanged += new System.EventHandler(this.seedServoDsllsvUpDown_ValueChanged);
            this.dsllsvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.seedServoDsllsvUpDown_MouseDown);
            this.dsllsvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.seedServoDsllsvUpDown_MouseUp);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(8, 81);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(42, 13);
            this.label67.TabIndex = 7;
            this.label67.Text = "Current";
            // 
            // seedServoCurrentLabel
            // 
            this.seedServoCurrentLabel.AutoSize = true;
            this.seedServoCurrentLabel.Location = new System.Drawing.Point(110, 81);
            this.seedServoCurrentLabel.Name = "seedServoCurrentLabel";
            this.seedServoCurrentLabel.Size = new System.Drawing.Size(0, 13);
            this.seedServoCurrentLabel.TabIndex = 8;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(178, 81);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(54, 13);
            this.label65.TabIndex = 9;
            this.label65.Text = "Dead Band";
            // 
            // dslldbUpDown
            // 
            this.dslldbUpDown.DecimalPlaces = 2;
            this.dslldbUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.dslldbUpDown.Location = new System.Drawing.Point(280, 79);
            this.dslldbUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.dslldbUpDown.Name = "dslldbUpDown";
            this.dslldbUpDown.Size = new System.Drawing.Size(66, 20);
            this.dslldbUpDown.TabIndex = 10;
            this.dslldbUpDown.ValueChanged += new System.EventHandler(this.seedServoDslldbUpDown_ValueChanged);
            this.dslldbUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.seedServoDslldbUpDown_MouseDown);
            this.dslldbUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.seedServoDslldbUpDownUpDown_MouseUp);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 105);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 13);
            this.label29.TabIndex = 11;
            this.label29.Text = "Ramp";
            // 
            // dsllrampUpDown
            // 
            this.dsllrampUpDown.DecimalPlaces = 2;
            this.dsllrampUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.dsllrampUpDown.Location = new System.Drawing.Point(110, 103);
            this.dsllrampUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.dsllrampUpDown.Name = "dsllrampUpDown";
            this.dsllrampUpDown.Size = new System.Drawing.Size(60, 20);
            this.dsllrampUpDown.TabIndex = 12;
            this.dsllrampUpDown.ValueChanged += new System.EventHandler(this.seedServoDsllrampUpDown_ValueChanged);
            this.dsllrampUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.seedServoDsllrampUpDown_MouseDown);
            this.dsllrampUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.seedServoDsllrampUpDown_MouseUp);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(178, 105);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(36, 13);
            this.label62.TabIndex = 13;
            this.label62.Text = "Period";
            // 
            // dsllperiodUpDown
            // 
            this.dsllperiodUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dsllperiodUpDown.Location = new System.Drawing.Point(280, 103);
            this.dsllperiodUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.dsllperiodUpDown.Name = "dsllperiodUpDown";
            this.dsllperiodUpDown.Size = new System.Drawing.Size(66, 20);
            this.dsllperiodUpDown.TabIndex = 14;
            this.dsllperiodUpDown.ValueChanged += new System.EventHandler(this.seedServoDsllperiodUpDown_ValueChanged);
            this.dsllperiodUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.seedServoDsllperiodUpDown_MouseDown);
            this.dsllperiodUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.seedServoDsllperiodUpDown_MouseUp);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(8, 129);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(36, 13);
            this.label66.TabIndex = 15;
            this.label66.Text = "Kicker";
            // 
            // dskickerUpDown
            // 
            this.dskickerUpDown.DecimalPlaces = 2;
            this.dskickerUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.dskickerUpDown.Location = new System.Drawing.Point(110, 127);
            this.dskickerUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.dskickerUpDown.Name = "dskickerUpDown";
            this.dskickerUpDown.Size = new System.Drawing.Size(60, 20);
            this.dskickerUpDown.TabIndex = 16;
            this.dskickerUpDown.ValueChanged += new System.EventHandler(this.seedServoDskickerUpDown_ValueChanged);
            this.dskickerUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.seedServoDskickerUpDown_MouseDown);
            this.dskickerUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.seedServoDskickerUpDown_MouseUp);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(178, 129);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(66, 13);
            this.label69.TabIndex = 17;
            this.label69.Text = "Kicker Time";
            // 
            // dsktimeUpDown
            // 
            this.dsktimeUpDown.DecimalPlaces = 2;
            this.dsktimeUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.dsktimeUpDown.Location = new System.Drawing.Point(280, 127);
            this.dsktimeUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.dsktimeUpDown.Name = "dsktimeUpDown";
            this.dsktimeUpDown.Size = new System.Drawing.Size(66, 20);
            this.dsktimeUpDown.TabIndex = 18;
            this.dsktimeUpDown.ValueChanged += new System.EventHandler(this.seedServoDsktimeUpDown_ValueChanged);
            this.dsktimeUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.seedServoDsktimeUpDown_MouseDown);
            this.dsktimeUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.seedServoDsktimeUpDown_MouseUp);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.diode3ServoLed);
            this.groupBox13.Controls.Add(this.d3llenCheckBox);
            this.groupBox13.Controls.Add(this.diode3ServoButton);
            this.groupBox13.Controls.Add(this.label80);
            this.groupBox13.Controls.Add(this.diode3ServoPhotodiodeLabel);
            this.groupBox13.Controls.Add(this.label77);
            this.groupBox13.Controls.Add(this.d3llsvUpDown);
            this.groupBox13.Controls.Add(this.label78);
            this.groupBox13.Controls.Add(this.diode3ServoCurrentLabel);
            this.groupBox13.Controls.Add(this.label73);
            this.groupBox13.Controls.Add(this.d3lldbUpDown);
            this.groupBox13.Controls.Add(this.label75);
            this.groupBox13.Controls.Add(this.d3llrampUpDown);
            this.groupBox13.Controls.Add(this.label76);
            this.groupBox13.Controls.Add(this.d3llperiodUpDown);
            this.groupBox13.Location = new System.Drawing.Point(6, 304);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(354, 131);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Diode 3 Servo";
            // 
            // diode3ServoLed
            // 
            this.diode3ServoLed.Location = new System.Drawing.Point(6, 19);
            this.diode3ServoLed.Name = "diode3ServoLed";
            this.diode3ServoLed.Size = new System.Drawing.Size(30, 30);
            this.diode3ServoLed.TabIndex = 0;
            this.diode3ServoLed.TabStop = false;
            // 
            // d3llenCheckBox
            // 
            this.d3llenCheckBox.AutoSize = true;
            this.d3llenCheckBox.Location = new System.Drawing.Point(42, 25);
            this.d3llenCheckBox.Name = "d3llenCheckBox";
            this.d3llenCheckBox.Size = new System.Drawing.Size(98, 17);
            this.d3llenCheckBox.TabIndex = 1;
            this.d3llenCheckBox.Text = "Servo Enabled";
            this.d3llenCheckBox.UseVisualStyleBackColor = true;
            this.d3llenCheckBox.CheckedChanged += new System.EventHandler(this.d3llenCheckBox_CheckedChanged);
            // 
            // diode3ServoButton
            // 
            this.diode3ServoButton.Location = new System.Drawing.Point(302, 13);
            this.diode3ServoButton.Name = "diode3ServoButton";
            this.diode3ServoButton.Size = new System.Drawing.Size(46, 36);
            this.diode3ServoButton.TabIndex = 2;
            this.diode3ServoButton.Text = "Graph";
            this.diode3ServoButton.UseVisualStyleBackColor = true;
            this.diode3ServoButton.Click += new System.EventHandler(this.diode3ServoButton_Click);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(8, 57);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(60, 13);
            this.label80.TabIndex = 3;
            this.label80.Text = "Photodiode";
            // 
            // diode3ServoPhotodiodeLabel
            // 
            this.diode3ServoPhotodiodeLabel.AutoSize = true;
            this.diode3ServoPhotodiodeLabel.Location = new System.Drawing.Point(110, 57);
            this.diode3ServoPhotodiodeLabel.Name = "diode3ServoPhotodiodeLabel";
            this.diode3ServoPhotodiodeLabel.Size = new System.Drawing.Size(0, 13);
            this.diode3ServoPhotodiodeLabel.TabIndex = 4;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(178, 57);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(78, 13);
            this.label77.TabIndex = 5;
            this.label77.Text = "Set-point (V)";
            // 
            // d3llsvUpDown
            // 
            this.d3llsvUpDown.DecimalPlaces = 2;
            this.d3llsvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.d3llsvUpDown.Location = new System.Drawing.Point(280, 55);
            this.d3llsvUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.d3llsvUpDown.Name = "d3llsvUpDown";
            this.d3llsvUpDown.Size = new System.Drawing.Size(66, 20);
            this.d3llsvUpDown.TabIndex = 6;
            this.d3llsvUpDown.ValueChanged += new System.EventHandler(this.diode3ServoD3llsvUpDown_ValueChanged);
            this.d3llsvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3ServoD3llsvUpDown_MouseDown);
            this.d3llsvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3ServoD3llsvUpDown_MouseUp);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(8, 81);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(42, 13);
            this.label78.TabIndex = 7;
            this.label78.Text = "Current";
            // 
            // diode3ServoCurrentLabel
            // 
            this.diode3ServoCurrentLabel.AutoSize = true;
            this.diode3ServoCurrentLabel.Location = new System.Drawing.Point(110, 81);
            this.diode3ServoCurrentLabel.Name = "diode3ServoCurrentLabel";
            this.diode3ServoCurrentLabel.Size = new System.Drawing.Size(0, 13);
            this.diode3ServoCurrentLabel.TabIndex = 8;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(178, 81);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(54, 13);
            this.label73.TabIndex = 9;
            this.label73.Text = "Dead Band";
            // 
            // d3lldbUpDown
            // 
            this.d3lldbUpDown.DecimalPlaces = 2;
            this.d3lldbUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.d3lldbUpDown.Location = new System.Drawing.Point(280, 79);
            this.d3lldbUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.d3lldbUpDown.Name = "d3lldbUpDown";
            this.d3lldbUpDown.Size = new System.Drawing.Size(66, 20);
            this.d3lldbUpDown.TabIndex = 10;
            this.d3lldbUpDown.ValueChanged += new System.EventHandler(this.diode3ServoD3lldbUpDown_ValueChanged);
            this.d3lldbUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3ServoD3lldbUpDown_MouseDown);
            this.d3lldbUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3ServoD3lldbUpDown_MouseUp);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(8, 105);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(35, 13);
            this.label75.TabIndex = 11;
            this.label75.Text = "Ramp";
            // 
            // d3llrampUpDown
            // 
            this.d3llrampUpDown.DecimalPlaces = 2;
            this.d3llrampUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.d3llrampUpDown.Location = new System.Drawing.Point(110, 103);
            this.d3llrampUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.d3llrampUpDown.Name = "d3llrampUpDown";
            this.d3llrampUpDown.Size = new System.Drawing.Size(60, 20);
            this.d3llrampUpDown.TabIndex = 12;
            this.d3llrampUpDown.ValueChanged += new System.EventHandler(this.diode3ServoD3llrampUpDown_ValueChanged);
            this.d3llrampUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3ServoD3llrampUpDown_MouseDown);
            this.d3llrampUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3ServoD3llrampUpDown_MouseUp);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(178, 105);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(36, 13);
            this.label76.TabIndex = 13;
            this.label76.Text = "Period";
            // 
            // d3llperiodUpDown
            // 
            this.d3llperiodUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.d3llperiodUpDown.Location = new System.Drawing.Point(280, 103);
            this.d3llperiodUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.d3llperiodUpDown.Name = "d3llperiodUpDown";
            this.d3llperiodUpDown.Size = new System.Drawing.Size(66, 20);
            this.d3llperiodUpDown.TabIndex = 14;
            this.d3llperiodUpDown.ValueChanged += new System.EventHandler(this.diode3ServoD3llperiodUpDown_ValueChanged);
            this.d3llperiodUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3ServoD3llperiodUpDown_MouseDown);
            this.d3llperiodUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3ServoD3llperiodUpDown_MouseUp);
            // 
            // triggeringTabPage
            // 
            this.triggeringTabPage.Controls.Add(this.groupBox10);
            this.triggeringTabPage.Location = new System.Drawing.Point(4, 40);
            this.triggeringTabPage.Name = "triggeringTabPage";
            this.triggeringTabPage.Size = new System.Drawing.Size(368, 452);
            this.triggeringTabPage.TabIndex = 5;
            this.triggeringTabPage.Text = "Triggering";
            this.triggeringTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pulsingEnabledCheckBox);
            this.groupBox10.Controls.Add(this.externalTriggerCheckBox);
            this.groupBox10.Controls.Add(this.burstModeCheckBox);
            this.groupBox10.Controls.Add(this.dividedModeCheckBox);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.burstLengthUpDown);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.amplifierRepRateTextBox);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.repRateDividerUpDown);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Controls.Add(this.outputRepRateTextBox);
            this.groupBox10.Controls.Add(this.label16);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(354, 222);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Triggering Setup";
            // 
            // pulsingEnabledCheckBox
            // 
            this.pulsingEnabledCheckBox.AutoSize = true;
            this.pulsingEnabledCheckBox.Location = new System.Drawing.Point(11, 19);
            this.pulsingEnabledCheckBox.Name = "pulsingEnabledCheckBox";
            this.pulsingEnabledCheckBox.Size = new System.Drawing.Size(110, 17);
            this.pulsingEnabledCheckBox.TabIndex = 0;
            this.pulsingEnabledCheckBox.Text = "Pulsing Enabled";
            this.pulsingEnabledCheckBox.UseVisualStyleBackColor = true;
            this.pulsingEnabledCheckBox.CheckedChanged += new System.EventHandler(this.pulsingEnabledCheckBox_CheckedChanged);
            // 
            // externalTriggerCheckBox
            // 
            this.externalTriggerCheckBox.AutoSize = true;
            this.externalTriggerCheckBox.Location = new System.Drawing.Point(11, 42);
            this.externalTriggerCheckBox.Name = "externalTriggerCheckBox";
            this.externalTriggerCheckBox.Size = new System.Drawing.Size(134, 17);
            this.externalTriggerCheckBox.TabIndex = 1;
            this.externalTriggerCheckBox.Text = "External Triggering";
            this.externalTriggerCheckBox.UseVisualStyleBackColor = true;
            this.externalTriggerCheckBox.Click += new System.EventHandler(this.externalTriggerCheckBox_Click);
            // 
            // burstModeCheckBox
            // 
            this.burstModeCheckBox.AutoSize = true;
            this.burstModeCheckBox.Location = new System.Drawing.Point(11, 65);
            this.burstModeCheckBox.Name = "burstModeCheckBox";
            this.burstModeCheckBox.Size = new System.Drawing.Size(80, 17);
            this.burstModeCheckBox.TabIndex = 2;
            this.burstModeCheckBox.Text = "Burst Mode";
            this.burstModeCheckBox.UseVisualStyleBackColor = true;
            this.burstModeCheckBox.CheckedChanged += new System.EventHandler(this.burstModeCheckBox_CheckedChanged);
            // 
            // dividedModeCheckBox
            // 
            this.dividedModeCheckBox.AutoSize = true;
            this.dividedModeCheckBox.Location = new System.Drawing.Point(11, 88);
            this.dividedModeCheckBox.Name = "dividedModeCheckBox";
            this.dividedModeCheckBox.Size = new System.Drawing.Size(92, 17);
            this.dividedModeCheckBox.TabIndex = 3;
            this.dividedModeCheckBox.Text = "Divided Mode";
            this.dividedModeCheckBox.UseVisualStyleBackColor = true;
            this.dividedModeCheckBox.CheckedChanged += new System.EventHandler(this.dividedModeCheckBox_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 117);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Burst Length";
            // 
            // burstLengthUpDown
            // 
            this.burstLengthUpDown.Location = new System.Drawing.Point(124, 114);
            this.burstLengthUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.burstLengthUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.burstLengthUpDown.Name = "burstLengthUpDown";
            this.burstLengthUpDown.Size = new System.Drawing.Size(121, 20);
            this.burstLengthUpDown.TabIndex = 5;
            this.burstLengthUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.burstLengthUpDown.ValueChanged += new System.EventHandler(this.burstLengthUpDown_ValueChanged);
            this.burstLengthUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.burstLengthUpDown_MouseDown);
            this.burstLengthUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.burstLengthUpDown_MouseUp);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Amplifier Rep. Rate";
            // 
            // amplifierRepRateTextBox
            // 
            this.amplifierRepRateTextBox.Location = new System.Drawing.Point(124, 140);
            this.amplifierRepRateTextBox.Name = "amplifierRepRateTextBox";
            this.amplifierRepRateTextBox.ReadOnly = true;
            this.amplifierRepRateTextBox.Size = new System.Drawing.Size(121, 20);
            this.amplifierRepRateTextBox.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(251, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "(kHz)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 169);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Frequency Divider";
            // 
            // repRateDividerUpDown
            // 
            this.repRateDividerUpDown.Location = new System.Drawing.Point(124, 166);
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
            this.repRateDividerUpDown.TabIndex = 10;
            this.repRateDividerUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repRateDividerUpDown.ValueChanged += new System.EventHandler(this.repRateDividerUpDown_ValueChanged);
            this.repRateDividerUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repRateDividerUpDown_MouseDown);
            this.repRateDividerUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.repRateDividerUpDown_MouseUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 195);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "Output Rep. Rate";
            // 
            // outputRepRateTextBox
            // 
            this.outputRepRateTextBox.Location = new System.Drawing.Point(124, 192);
            this.outputRepRateTextBox.Name = "outputRepRateTextBox";
            this.outputRepRateTextBox.ReadOnly = true;
            this.outputRepRateTextBox.Size = new System.Drawing.Size(121, 20);
            this.outputRepRateTextBox.TabIndex = 12;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(251, 195);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "(kHz)";
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Controls.Add(this.label71);
            this.detailsTabPage.Controls.Add(this.detailsSearchTextBox);
            this.detailsTabPage.Controls.Add(this.detailsListView);
            this.detailsTabPage.Location = new System.Drawing.Point(4, 40);
            this.detailsTabPage.Name = "detailsTabPage";
            this.detailsTabPage.Size = new System.Drawing.Size(368, 452);
            this.detailsTabPage.TabIndex = 6;
            this.detailsTabPage.Text = "Details";
            this.detailsTabPage.UseVisualStyleBackColor = true;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(216, 6);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(36, 13);
            this.label71.TabIndex = 0;
            this.label71.Text = "Search";
            // 
            // detailsSearchTextBox
            // 
            this.detailsSearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsSearchTextBox.Location = new System.Drawing.Point(263, 3);
            this.detailsSearchTextBox.Size = new System.Drawing.Size(100, 20);
            this.detailsSearchTextBox.TabIndex = 1;
            // 
            // detailsListView
            // 
            this.detailsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsListView.Location = new System.Drawing.Point(3, 29);
            this.detailsListView.Size = new System.Drawing.Size(362, 420);
            this.detailsListView.TabIndex = 2;
            // 
            // promptTabPage
            // 
            this.promptTabPage.Controls.Add(this.terminalTextBox);
            this.promptTabPage.Location = new System.Drawing.Point(4, 40);
            this.promptTabPage.Name = "promptTabPage";
            this.promptTabPage.Size = new System.Drawing.Size(368, 452);
            this.promptTabPage.TabIndex = 7;
            this.promptTabPage.Text = "Prompt";
            this.promptTabPage.UseVisualStyleBackColor = true;
            // 
            // terminalTextBox
            // 
            this.terminalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terminalTextBox.Location = new System.Drawing.Point(3, 3);
            this.terminalTextBox.Size = new System.Drawing.Size(362, 446);
            this.terminalTextBox.TabIndex = 0;
            // 
            // seedTabPage
            // 
            this.seedTabPage.Controls.Add(this.seedListView);
            this.seedTabPage.Controls.Add(this.shiftDownButton);
            this.seedTabPage.Controls.Add(this.shiftSpecificButton);
            this.seedTabPage.Controls.Add(this.shiftUpButton);
            this.seedTabPage.Location = new System.Drawing.Point(4, 40);
            this.seedTabPage.Name = "seedTabPage";
            this.seedTabPage.Size = new System.Drawing.Size(368, 452);
            this.seedTabPage.TabIndex = 8;
            this.seedTabPage.Text = "Seed";
            this.seedTabPage.UseVisualStyleBackColor = true;
            // 
            // seedListView
            // 
            this.seedListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seedListView.FullRowSelect = true;
            this.seedListView.GridLines = true;
            this.seedListView.HideSelection = false;
            this.seedListView.Location = new System.Drawing.Point(3, 3);
            this.seedListView.MultiSelect = false;
            this.seedListView.Name = "seedListView";
            this.seedListView.Size = new System.Drawing.Size(362, 400);
            this.seedListView.TabIndex = 0;
            this.seedListView.UseCompatibleStateImageBehavior = false;
            this.seedListView.View = System.Windows.Forms.View.Details;
            this.seedListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.seedListView_MouseDoubleClick);
            // 
            // shiftDownButton
            // 
            this.shiftDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shiftDownButton.Location = new System.Drawing.Point(3, 409);
            this.shiftDownButton.Name = "shiftDownButton";
            this.shiftDownButton.Size = new System.Drawing.Size(116, 36);
            this.shiftDownButton.TabIndex = 1;
            this.shiftDownButton.Text = "Shift Down";
            this.shiftDownButton.UseVisualStyleBackColor = true;
            this.shiftDownButton.Click += new System.EventHandler(this.shiftDownButton_Click);
            // 
            // shiftSpecificButton
            // 
            this.shiftSpecificButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shiftSpecificButton.Location = new System.Drawing.Point(126, 409);
            this.shiftSpecificButton.Name = "shiftSpecificButton";
            this.shiftSpecificButton.Size = new System.Drawing.Size(116, 36);
            this.shiftSpecificButton.TabIndex = 2;
            this.shiftSpecificButton.Text = "Shift to Selected";
            this.shiftSpecificButton.UseVisualStyleBackColor = true;
            this.shiftSpecificButton.Click += new System.EventHandler(this.shiftSpecificButton_Click);
            // 
            // shiftUpButton
            // 
            this.shiftUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shiftUpButton.Location = new System.Drawing.Point(249, 409);
            this.shiftUpButton.Name = "shiftUpButton";
            this.shiftUpButton.Size = new System.Drawing.Size(116, 36);
            this.shiftUpButton.TabIndex = 3;
            this.shiftUpButton.Text = "Shift Up";
            this.shiftUpButton.UseVisualStyleBackColor = true;
            this.shiftUpButton.Click += new System.EventHandler(this.shiftUpButton_Click);
            // 
            // toolsTabPage
            // 
            this.toolsTabPage.Controls.Add(this.eventLogButton);
            this.toolsTabPage.Controls.Add(this.softwareUpgradeButton);
            this.toolsTabPage.Controls.Add(this.snapshotsButton);
            this.toolsTabPage.Controls.Add(this.timezoneToolButton);
            this.toolsTabPage.Controls.Add(this.lookupTableButton);
            this.toolsTabPage.Controls.Add(this.gratingRotationToolButton);
            this.toolsTabPage.Controls.Add(this.pulseWidthCalibrationToolButton);
            this.toolsTabPage.Controls.Add(this.epromToolButton);
            this.toolsTabPage.Controls.Add(this.blogButton);
            this.toolsTabPage.Location = new System.Drawing.Point(4, 40);
            this.toolsTabPage.Name = "toolsTabPage";
            this.toolsTabPage.Size = new System.Drawing.Size(368, 452);
            this.toolsTabPage.TabIndex = 9;
            this.toolsTabPage.Text = "Tools";
            this.toolsTabPage.UseVisualStyleBackColor = true;
            // 
            // eventLogButton
            // 
            this.eventLogButton.Location = new System.Drawing.Point(89, 6);
            this.eventLogButton.Name = "eventLogButton";
            this.eventLogButton.Size = new System.Drawing.Size(190, 40);
            this.eventLogButton.TabIndex = 0;
            this.eventLogButton.Text = "Event Log";
            this.eventLogButton.UseVisualStyleBackColor = true;
            this.eventLogButton.Click += new System.EventHandler(this.eventLogButton_Click);
            // 
            // softwareUpgradeButton
            // 
            this.softwareUpgradeButton.Location = new System.Drawing.Point(89, 52);
            this.softwareUpgradeButton.Name = "softwareUpgradeButton";
            this.softwareUpgradeButton.Size = new System.Drawing.Size(190, 40);
            this.softwareUpgradeButton.TabIndex = 1;
            this.softwareUpgradeButton.Text = "Software Upgrade";
            this.softwareUpgradeButton.UseVisualStyleBackColor = true;
            this.softwareUpgradeButton.Click += new System.EventHandler(this.softwareUpgradeButton_Click);
            // 
            // snapshotsButton
            // 
            this.snapshotsButton.Location = new System.Drawing.Point(89, 98);
            this.snapshotsButton.Name = "snapshotsButton";
            this.snapshotsButton.Size = new System.Drawing.Size(190, 40);
            this.snapshotsButton.TabIndex = 2;
            this.snapshotsButton.Text = "Setting Snapshots";
            this.snapshotsButton.UseVisualStyleBackColor = true;
            this.snapshotsButton.Click += new System.EventHandler(this.snapshotsButton_Click);
            // 
            // timezoneToolButton
            // 
            this.timezoneToolButton.Location = new System.Drawing.Point(89, 144);
            this.timezoneToolButton.Name = "timezoneToolButton";
            this.timezoneToolButton.Size = new System.Drawing.Size(190, 40);
            this.timezoneToolButton.TabIndex = 3;
            this.timezoneToolButton.Text = "Time Zone";
            this.timezoneToolButton.UseVisualStyleBackColor = true;
            this.timezoneToolButton.Click += new System.EventHandler(this.timezoneToolButton_Click);
            // 
            // lookupTableButton
            // 
            this.lookupTableButton.Location = new System.Drawing.Point(89, 190);
            this.lookupTableButton.Name = "lookupTableButton";
            this.lookupTableButton.Size = new System.Drawing.Size(190, 40);
            this.lookupTableButton.TabIndex = 4;
            this.lookupTableButton.Text = "Lookup Table";
            this.lookupTableButton.UseVisualStyleBackColor = true;
            this.lookupTableButton.Click += new System.EventHandler(this.lookupTableToolButton_Click);
            // 
            // gratingRotationToolButton
            // 
            this.gratingRotationToolButton.Location = new System.Drawing.Point(89, 236);
            this.gratingRotationToolButton.Name = "gratingRotationToolButton";
            this.gratingRotationToolButton.Size = new System.Drawing.Size(190, 40);
            this.gratingRotationToolButton.TabIndex = 5;
            this.gratingRotationToolButton.Text = "Grating Rotation";
            this.gratingRotationToolButton.UseVisualStyleBackColor = true;
            this.gratingRotationToolButton.Click += new System.EventHandler(this.gratingRotationToolButton_Click);
            // 
            // pulseWidthCalibrationToolButton
            // 
            this.pulseWidthCalibrationToolButton.Location = new System.Drawing.Point(89, 282);
            this.pulseWidthCalibrationToolButton.Name = "pulseWidthCalibrationToolButton";
            this.pulseWidthCalibrationToolButton.Size = new System.Drawing.Size(190, 40);
            this.pulseWidthCalibrationToolButton.TabIndex = 6;
            this.pulseWidthCalibrationToolButton.Text = "Pulse Width Calibration";
            this.pulseWidthCalibrationToolButton.UseVisualStyleBackColor = true;
            this.pulseWidthCalibrationToolButton.Click += new System.EventHandler(this.pulseWidthCalibrationToolButton_Click);
            // 
            // epromToolButton
            // 
            this.epromToolButton.Location = new System.Drawing.Point(89, 328);
            this.epromToolButton.Size = new System.Drawing.Size(190, 40);
            this.epromToolButton.TabIndex = 7;
            // 
            // blogButton
            // 
            this.blogButton.Location = new System.Drawing.Point(89, 374);
            this.blogButton.Size = new System.Drawing.Size(190, 40);
            this.blogButton.TabIndex = 8;
            // 
            // aboutTabPage
            // 
            this.aboutTabPage.Controls.Add(this.aboutTabPictureBox);
            this.aboutTabPage.Controls.Add(this.label2);
            this.aboutTabPage.Controls.Add(this.versionLabel);
            this.aboutTabPage.Controls.Add(this.label27);
            this.aboutTabPage.Controls.Add(this.label35);
            this.aboutTabPage.Controls.Add(this.copyrightLabel);
            this.aboutTabPage.Controls.Add(this.webPageButton);
            this.aboutTabPage.Controls.Add(this.laserWebpageButton);
            this.aboutTabPage.Controls.Add(this.guiManualButton);
            this.aboutTabPage.Controls.Add(this.emailAuthorButton);
            this.aboutTabPage.Controls.Add(this.laserManualButton);
            this.aboutTabPage.Controls.Add(this.quickStartButton);
            this.aboutTabPage.Location = new System.Drawing.Point(4, 40);
            this.aboutTabPage.Name = "aboutTabPage";
            this.aboutTabPage.Size = new System.Drawing.Size(368, 452);
            this.aboutTabPage.TabIndex = 10;
            this.aboutTabPage.Text = "About";
            this.aboutTabPage.UseVisualStyleBackColor = true;
            // 
            // aboutTabPictureBox
            // 
            this.aboutTabPictureBox.Location = new System.Drawing.Point(3, 3);
            this.aboutTabPictureBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(191, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Monaco GUI";
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(191, 53);
            this.versionLabel.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(192, 81);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(107, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "Sam Taylor";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(192, 99);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(150, 13);
            this.label35.TabIndex = 4;
            this.label35.Text = "Example Photonics Ltd";
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.Location = new System.Drawing.Point(46, 163);
            this.copyrightLabel.TabIndex = 5;
            // 
            // webPageButton
            // 
            this.webPageButton.Location = new System.Drawing.Point(3, 196);
            this.webPageButton.Size = new System.Drawing.Size(180, 50);
            this.webPageButton.TabIndex = 6;
            this.webPageButton.Text = "Visit Monaco webpage";
            // 
            // laserWebpageButton
            // 
            this.laserWebpageButton.Location = new System.Drawing.Point(186, 196);
            this.laserWebpageButton.Name = "laserWebpageButton";
            this.laserWebpageButton.Size = new System.Drawing.Size(179, 50);
            this.laserWebpageButton.TabIndex = 7;
            this.laserWebpageButton.Text = "Open laser webpage";
            this.laserWebpageButton.UseVisualStyleBackColor = true;
            this.laserWebpageButton.Click += new System.EventHandler(this.laserWebpageButton_Click);
            // 
            // guiManualButton
            // 
            this.guiManualButton.Location = new System.Drawing.Point(3, 252);
            this.guiManualButton.Size = new System.Drawing.Size(180, 50);
            this.guiManualButton.TabIndex = 8;
            // 
            // emailAuthorButton
            // 
            this.emailAuthorButton.Location = new System.Drawing.Point(186, 252);
            this.emailAuthorButton.Size = new System.Drawing.Size(179, 50);
            this.emailAuthorButton.TabIndex = 9;
            // 
            // laserManualButton
            // 
            this.laserManualButton.Location = new System.Drawing.Point(3, 308);
            this.laserManualButton.Size = new System.Drawing.Size(180, 50);
            this.laserManualButton.TabIndex = 10;
            // 
            // quickStartButton
            // 
            this.quickStartButton.Location = new System.Drawing.Point(186, 308);
            this.quickStartButton.Name = "quickStartButton";
            this.quickStartButton.Size = new System.Drawing.Size(179, 50);
            this.quickStartButton.TabIndex = 11;
            this.quickStartButton.Text = "QuickStart Guide";
            this.quickStartButton.UseVisualStyleBackColor = true;
            this.quickStartButton.Visible = false;
            // 
            // MonacoGuiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(414, 598);
            this.Name = "MonacoGuiForm";
            this.Text = "Monaco GUI";
            this.Load += new System.EventHandler(this.MonacoGuiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerPercentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulseWidthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateTempLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.humidityLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeSeedTempLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeSeedTempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1TempLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1TempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2TempLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2TempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strTempLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strTempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.str2TempLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.str2TempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeScurrentLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeScurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diodeSratedCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1RatedCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2RatedCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3CurrentLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3CurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3RatedCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiodeSLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1GainUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1ThresholdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2GainUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2ThresholdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode3Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode4Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1EnableLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2EnableLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1ConditionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2ConditionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1LatchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2LatchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processorLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerHardInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerSoftInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateServoLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateServoBstUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateServoChstOnUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateServoChstOffUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seedServoLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsllsvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dslldbUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsllrampUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsllperiodUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dskickerUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsktimeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3ServoLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3llsvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3lldbUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3llrampUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d3llperiodUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.burstLengthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRateDividerUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.mainTabPage.ResumeLayout(false);
            this.mainTabPage.PerformLayout();
            this.temperatureTabPage.ResumeLayout(false);
            this.temperatureTabPage.PerformLayout();
            this.currentTabPage.ResumeLayout(false);
            this.currentTabPage.PerformLayout();
            this.photodiodesTabPage.ResumeLayout(false);
            this.photodiodesTabPage.PerformLayout();
            this.servosTabPage.ResumeLayout(false);
            this.servosTabPage.PerformLayout();
            this.triggeringTabPage.ResumeLayout(false);
            this.triggeringTabPage.PerformLayout();
            this.detailsTabPage.ResumeLayout(false);
            this.detailsTabPage.PerformLayout();
            this.promptTabPage.ResumeLayout(false);
            this.promptTabPage.PerformLayout();
            this.seedTabPage.ResumeLayout(false);
            this.seedTabPage.PerformLayout();
            this.toolsTabPage.ResumeLayout(false);
            this.toolsTabPage.PerformLayout();
            this.aboutTabPage.ResumeLayout(false);
            this.aboutTabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.faultsGroupBox.ResumeLayout(false);
            this.faultsGroupBox.PerformLayout();
            this.statusGroupBox.ResumeLayout(false);
            this.statusGroupBox.PerformLayout();
            this.outputGroupBox.ResumeLayout(false);
            this.outputGroupBox.PerformLayout();
            this.chillerTemperatureGroupBox.ResumeLayout(false);
            this.chillerTemperatureGroupBox.PerformLayout();
            this.baseplateTemperatureGroupBox.ResumeLayout(false);
            this.baseplateTemperatureGroupBox.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.diodeSeedTempGroupBox.ResumeLayout(false);
            this.diodeSeedTempGroupBox.PerformLayout();
            this.diode1TempGroupBox.ResumeLayout(false);
            this.diode1TempGroupBox.PerformLayout();
            this.diode2TempGroupBox.ResumeLayout(false);
            this.diode2TempGroupBox.PerformLayout();
            this.strTempGroupBox.ResumeLayout(false);
            this.strTempGroupBox.PerformLayout();
            this.str2TempGroupBox.ResumeLayout(false);
            this.str2TempGroupBox.PerformLayout();
            this.shgTempGroupBox.ResumeLayout(false);
            this.shgTempGroupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Designer Form Components

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private GroupBox faultsGroupBox;
        private GroupBox groupBox10;
        private GroupBox chillerTemperatureGroupBox;
        private Led chillerTempLed;
        private Label label14;
        protected TabControl tabControl;
        private TabPage mainTabPage;
        protected TabPage temperatureTabPage;
        private TabPage triggeringTabPage;
        private TabPage detailsTabPage;
        private TabPage promptTabPage;
        private Button chillerTempGraphButton;
        private GroupBox groupBox8;
        private GroupBox outputGroupBox;
        private Label internalPowerText;
        private Label outputRepRateLabel;
        private Label pulseEnergyText;
        private NumericUpDown burstLengthUpDown;
        private TabPage aboutTabPage;
        private Label label27;
        private TabPage toolsTabPage;
        private Button quickStartButton;
        protected Label label2;
        private GroupBox baseplateTemperatureGroupBox;
        private Button baseplateTempGraphButton;
        private Led baseplateTempLed;
        private Label powerPercentLabel;
        private NumericUpDown powerPercentUpDown;
        private GroupBox groupBox18;
        private Button pulsingButton;
        private Led pulsingLed;
        protected Button photodiode4GraphButton;
        protected Label label55;
        protected Label label54;
        protected Label label45;
        protected Button photodiode3GraphButton;
        protected Label label53;
        protected Label label52;
        protected Label label41;
        protected Button photodiode2GraphButton;
        protected Label label50;
        protected Label label48;
        protected Label label34;
        protected Label label56;
        protected Label label58;
        protected Led processorLed;
        protected Label label59;
        protected Label label57;
        protected Label label61;
        protected Label label60;
        protected Led headInterlockLed;
        protected Led systemInterlockLed;
        protected Led customerSoftInterlockLed;
        protected Led customerHardInterlockLed;
        protected Button photodiode1GraphButton;
        protected Label label38;
        protected Label label44;
        protected Label label37;
        private Label pulsingText;
        private Button softwareUpgradeButton;
        private Button laserWebpageButton;
        private Label label85;
        private Label chillerTempText1;
        private Label label90;
        private Label baseplateTemp1Text;
        private TabPage currentTabPage;
        private Label label97;
        private Label label98;
        private GroupBox groupBox28;
        private NumericUpDown diode2CurrentSetUpDown;
        private Label label86;
        private Label label87;
        private Label diode2CurrentText1;
        private Button diode2CurrentGraphButton;
        private Led diode2CurrentLed;
        private GroupBox groupBox29;
        private NumericUpDown diode1CurrentSetUpDown;
        private Label label92;
        private Label label93;
        private Label diode1CurrentText1;
        private Button diode1CurrentGraphButton;
        private Led diode1CurrentLed;
        private Label label35;
        private Button faultAcknowledgeButton;
        private Label chillerTempText3;
        private NumericUpDown chillerTempSetUpDown;
        private Label label28;
        private NumericUpDown diode2RatedCurrentSetUpDown;
        private Label label74;
        private NumericUpDown diode1RatedCurrentSetUpDown;
        private Label label68;
        private Button eventLogButton;
        private GroupBox groupBox11;
        private Label label12;
        private Label humidityText;
        private Button humidityGraphButton;
        private Led humidityLed;
        private Button diodeAllCurrentGraphButton;
        private GroupBox groupBox4;
        private NumericUpDown diodeSratedCurrentSetUpDown;
        private Label label3;
        private NumericUpDown diodeScurrentSetUpDown;
        private Label label4;
        private Label label6;
        private Label diodeScurrentText1;
        private Button diodeScurrentGraphButton;
        private Led diodeScurrentLed;
        private GroupBox groupBox5;
        private NumericUpDown diode3RatedCurrentSetUpDown;
        private Label label7;
        private NumericUpDown diode3CurrentSetUpDown;
        private Label label19;
        private Label label20;
        private Label diode3CurrentText1;
        private Button diode3CurrentGraphButton;
        private Led diode3CurrentLed;
        private GroupBox shgTempGroupBox;
        private NumericUpDown shgSetUpDown;
        private Button shgGraphButton;
        private Button shgOptimizeButton;
        private Label label5;
        private Label label21;
        private Label shgText3;
        private Label shgText2;
        private Label shgText1;
        private Led shgLed;
        private GroupBox diodeSeedTempGroupBox;
        private NumericUpDown diodeSeedTempSetUpDown;
        private Button diodeSeedTempGraphButton;
        private Label label22;
        private Label label23;
        private Label diodeSeedTempText3;
        private Label diodeSeedTempText2;
        private Label diodeSeedTempText1;
        private Led diodeSeedTempLed;
        private GroupBox strTempGroupBox;
        private NumericUpDown strTempSetUpDown;
        private Button strTempGraphButton;
        private Label label40;
        private Label label42;
        private Label strTempText3;
        private Label strTempText2;
        private Label strTempText1;
        private Led strTempLed;
        private GroupBox diode2TempGroupBox;
        private NumericUpDown diode2TempSetUpDown;
        private Button diode2TempGraphButton;
        private Label label31;
        private Label label32;
        private Label diode2TempText3;
        private Label diode2TempText2;
        private Label diode2TempText1;
        private Led diode2TempLed;
        private GroupBox diode1TempGroupBox;
        private NumericUpDown diode1TempSetUpDown;
        private Button diode1TempGraphButton;
        private Label label24;
        private Label label25;
        private Label diode1TempText3;
        private Label diode1TempText2;
        private Label diode1TempText1;
        private Led diode1TempLed;
        private Label label51;
        private Label baseplateTemp2Text;
        private GroupBox statusGroupBox;
        private ComboBox targetStateComboBox;
        private Button systemStopButton;
        private Button systemStartButton;
        private Label statusText;
        private Led statusLed;
        private TabPage photodiodesTabPage;
        protected GroupBox groupBox20;
        protected Button photodiode3Button;
        protected Label label30;
        protected Label photodiode3VoltageLabel;
        protected Led photodiode3Led;
        protected GroupBox groupBox21;
        private NumericUpDown photodiode2GainUpDown;
        protected Label label33;
        private NumericUpDown photodiode2ThresholdUpDown;
        protected Button photodiode2Button;
        protected Label label36;
        protected Label label39;
        protected Label photodiode2VoltageLabel;
        protected Led photodiode2Led;
        protected GroupBox groupBox24;
        private NumericUpDown photodiode1GainUpDown;
        private NumericUpDown photodiode1ThresholdUpDown;
        protected Label label49;
        protected Button photodiode1Button;
        protected Label label47;
        protected Label label43;
        protected Label photodiode1VoltageLabel;
        protected Led photodiode1Led;
        private Button photodiodeAllButton;
        private Label label91;
        private Label label94;
        private GroupBox groupBox2;
        private Led pd2LatchLed;
        private Led pd1LatchLed;
        private GroupBox groupBox31;
        private Led pd2ConditionLed;
        private Led pd1ConditionLed;
        private GroupBox groupBox32;
        private Led pd2EnableLed;
        private Led pd1EnableLed;
        private NumericUpDown repRateDividerUpDown;
        private Label label9;
        private TextBox amplifierRepRateTextBox;
        private Label label13;
        private Label label10;
        private TextBox outputRepRateTextBox;
        private Label label16;
        private Label label15;
        protected GroupBox groupBox6;
        protected Button photodiode4Button;
        protected Label label17;
        protected Label photodiode4VoltageLabel;
        protected Led photodiode4Led;
        private CheckBox burstModeCheckBox;
        private CheckBox externalTriggerCheckBox;
        private CheckBox pulsingEnabledCheckBox;
        private ComboBox outputRepRateComboBox;
        private Label pulseWidthLabel;
        private NumericUpDown pulseWidthUpDown;
        private Button lookupTableButton;
        private ComboBox amplifierRepRateComboBox;
        private Label amplifierRepRateLabel;
        private Button snapshotsButton;
        private Label chillerEnabledText;
        private Button timezoneToolButton;
        private Button pulseWidthCalibrationToolButton;
        private TabPage seedTabPage;
        private MyListView seedListView;
        private Button shiftUpButton;
        private Button shiftSpecificButton;
        private Button shiftDownButton;
        private CheckBox dividedModeCheckBox;
        protected GroupBox groupBox7;
        protected Button photodiodeSButton;
        protected Label label1;
        protected Label photodiodeSVoltageLabel;
        protected Led photodiodeSLed;
        private TabPage servosTabPage;
        private GroupBox groupBox9;
        protected Led baseplateServoLed;
        private CheckBox btenCheckBox;
        private NumericUpDown baseplateServoBstUpDown;
        protected Label label18;
        protected Label label8;
        protected Label baseplateServoBtLabel;
        private NumericUpDown baseplateServoChstOffUpDown;
        protected Label label26;
        protected Button baseplateServoButton;
        protected Label label63;
        protected Label baseplateServoChstLabel;
        protected Label label46;
        protected Label baseplateServoChtLabel;
        private NumericUpDown baseplateServoChstOnUpDown;
        protected Label label11;
        private GroupBox groupBox12;
        protected Button seedServoButton;
        private NumericUpDown dsllrampUpDown;
        protected Label label29;
        private NumericUpDown dsllperiodUpDown;
        protected Label label62;
        private NumericUpDown dsllsvUpDown;
        protected Label label64;
        protected Label label67;
        protected Label seedServoCurrentLabel;
        protected Label label70;
        protected Label seedServoPhotodiodeLabel;
        private CheckBox dsllenCheckBox;
        protected Led seedServoLed;
        private NumericUpDown dslldbUpDown;
        protected Label label65;
        private NumericUpDown dsktimeUpDown;
        protected Label label69;
        private NumericUpDown dskickerUpDown;
        protected Label label66;
        private GroupBox groupBox13;
        protected Button diode3ServoButton;
        private NumericUpDown d3lldbUpDown;
        protected Label label73;
        private NumericUpDown d3llrampUpDown;
        protected Label label75;
        private NumericUpDown d3llperiodUpDown;
        protected Label label76;
        private NumericUpDown d3llsvUpDown;
        protected Label label77;
        protected Label label78;
        protected Label diode3ServoCurrentLabel;
        protected Label label80;
        protected Label diode3ServoPhotodiodeLabel;
        private CheckBox d3llenCheckBox;
        protected Led diode3ServoLed;
        private CheckBox externalModulationCheckBox;
        private Button gratingRotationToolButton;
        private Label label71;
        private GroupBox str2TempGroupBox;
        private NumericUpDown str2TempSetUpDown;
        private Button str2TempGraphButton;
        private Label label72;
        private Label label79;
        private Label str2TempText3;
        private Label str2TempText2;
        private Label str2TempText1;
        private Led str2TempLed;

        #endregion

    }
}
