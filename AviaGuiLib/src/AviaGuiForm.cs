/*
 * Shows and controls the state of a connected laser through a data logger inherited from the base
 * form, optionally as an MDI child. The constructor builds the controls, fills the mode combo
 * boxes, subscribes to the logger's connection and new-data events, and applies the current access
 * level. On each connection or file playback, OnConnection runs on the UI thread. It picks the
 * installed optional parts from the product ID, adds or removes the crystal and user EEPROM tabs,
 * queries the device for PosiLock and the shutter, offers a one-time QuickStart prompt and can
 * auto-start a dither form from registry flags. ClearForm resets every control to a blank,
 * disabled state, and closing the form or the shutdown timer stops any running dither forms before
 * the base shutdown goes ahead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BaseGui;
using DraveLia;
using Microsoft.Win32;

namespace AviaGuiLib
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class AviaGuiForm : BaseGui.BaseGuiForm
    {
        private DateTime expirationDate = new DateTime(2010, 6, 1);
        /// <summary>
        /// OnConnection sets this flag and the ones below from the product ID; together they record
        /// which optional parts the connected unit has, and each keeps its value until the next
        /// connection's case overwrites it.
        /// </summary>
        private bool laserRod2Installed;
        private bool thermaTrackInstalled;
        protected bool diode2Installed;
        protected bool diode3Installed;
        protected bool diode4Installed;
        /// <summary>
        /// Public, unlike the other flags, so code outside this form can read it; OnConnection sets
        /// it true only in the product cases that also allow the ?THGCO query.
        /// </summary>
        public bool thgInstalled;
        private bool fhgInstalled;
        /// <summary>
        /// Not taken from the product table: OnConnection clears it on every connection and sets it
        /// only when the device answers ?THGCO or ?FHGCO with 0 or 1.
        /// </summary>
        private bool posiLockInstalled;
        /// <summary>
        /// Holds 71 texts at indexes 0 to 70; index 0 and indexes 43–46, 50–51 and 63–66 are empty
        /// strings, and three texts appear twice (the Interlock, ThermaTrack Motor and Crystal
        /// Motor faults sit at 40–42 and again at 57–59).
        /// </summary>
        public string[] faultCodes = new string[]{
            "",
            "Emission Indicator Fault",
            "External Interlock Fault",
            "PS Cover Interlock Fault",
            "SHG Temperature Fault",
            "SHG Not Locked at Set Temp",
            "Laser Rods Temp. Fault",
            "THG or FHG Temp. Fault",
            "Diode 1 Temp. Fault",
            "Diode 2 Temp. Fault",
            "Baseplate Temp. Fault",
            "Heatsink 1 Temp. Fault",
            "Heatsink 2 Temp. Fault",
            "PS Temperature Fault",
            "PS DC Voltage Fault",
            "PS AC Voltage Fault",
            "Diode 1 Over Current Fault",
            "Diode 2 Over Current Fault",
            "Over Current Fault",
            "Diode 1 Under Volt Fault",
            "Diode 2 Under Volt Fault",
            "Diode 1 Over Volt Fault",
            "Diode 2 Over Volt Fault",
            "Diode 1 Current Low Fault",
            "Diode 2 Current Low Fault",
            "Diode 1 EEPROM Fault",
            "Diode 2 EEPROM Fault",
            "Laser Head EEPROM Fault",
            "Power Supply EEPROM Fault",
            "PS-Head Mismatch Fault",
            "LBO Battery Fault",
            "Shutter Mismatch Fault",
            "Head Reset Fault",
            "Head Communications Fault",
            "Head Comm Sync Fault",
            "UART Hardware Fault",
            "Power Lock Fault",
            "Temperature Servo Fault",
            "Front Panel Switch Fault",
            "Shutter Interlock Fault",
            "Interlock Fault",
            "ThermaTrack Motor Fault",
            "Crystal Motor Fault",
            "",
            "",
            "",
            "",
            "Head Emission Lamp Fault",
            "Laser Rod A Temp. Fault",
            "Laser Rod B Temp. Fault",
            "",
            "",
            "Diode 3 Temp. Fault",
            "Diode 4 Temp. Fault",
            "Diode 3 EEPROM Fault",
            "Diode 4 EEPROM Fault",
            "Chill Plate Temp. Fault",
            "Interlock Fault",
            "ThermaTrack Motor Fault",
            "Crystal Motor Fault",
            "TEC Fault",
            "UART PORT2 Comm Sync Fault",
            "UART PORT2 Hardware Fault",
            "",
            "",
            "",
            "",
            "Crystal Shifter Map Fault",
            "Motor Fault",
            "Diode 1/2 Current Fault",
            "Diode 3/4 Current Fault"};

        #region Private Declarations
        
        private int spotNumber = 1;
        /// <summary>
        /// Initialised when the form object is constructed, so it holds construction time until
        /// something assigns it.
        /// </summary>
        private DateTime spotShiftTime = DateTime.Now;
        private const int minimumSpotShiftTime = 5000;

        private bool shiftCrystalThreadRunning;
        
        private DateTime diodeButtonTime = DateTime.Now;
        
        #endregion
        
        /// <summary>
        /// Both spot-status flags are cleared by ClearForm, and runReadSpotStatusThread is also
        /// cleared when the form closes.
        /// </summary>
        private bool runReadSpotStatusThread;
        private bool startedReadSpotStatusThread;
        
        // state data
        private optimizationStatus thermaTrackOptimization;
        /// <summary>
        /// One status per stage that has an optimize button; ClearForm disables all of those
        /// buttons.
        /// </summary>
        private optimizationStatus shgOptimization;
        private optimizationStatus thgOptimization;
        private optimizationStatus fhgOptimization;
        private optimizationStatus diode1Optimization;
        private optimizationStatus diode2Optimization;
        private optimizationStatus diode3Optimization;
        private optimizationStatus diode4Optimization;

        private bool currentUpDownMouseDown;
        private bool repRateUpDownMouseDown;
        private bool pulsesUpDownMouseDown;
        private bool pulseEnergyUpDownMouseDown;
        
        /// <summary>
        /// The dither forms stay null until their button handlers create them; FormClosing and the
        /// shutdown timer check for null, while the auto-start path in OnConnection calls the
        /// handler just before using the form.
        /// </summary>
        internal PosiLockDitherForm posiLockDitherForm;
        internal SetupCrystalForm setupCrystalForm;
        internal FhgDitherForm fhgDitherForm;

        private bool updatedUserEprom;

        // live parameter values
        private double laserRod1Temp;
        /// <summary>
        /// Each stage below keeps the same four live values: temperature, set temperature, drive
        /// and servo status.
        /// </summary>
        private double laserRod1SetTemp;
        private int laserRod1Drive;
        private int laserRod1ServoStatus;

        private double laserRod2Temp;
        private double laserRod2SetTemp;
        private int laserRod2Drive;
        private int laserRod2ServoStatus;
        
        private double shgTemp;
        private double shgSetTemp;
        private int shgDrive;
        private int shgServoStatus;
        
        private double thgTemp;
        private double thgSetTemp;
        private int thgDrive;
        private int thgServoStatus;
        
        private double fhgTemp;
        private double fhgSetTemp;
        private int fhgDrive;
        private int fhgServoStatus;
        
        private double diode1Temp;
        private double diode1SetTemp;
        private int diode1Drive;
        private int diode1ServoStatus;
        
        private double diode2Temp;
        private double diode2SetTemp;
        private int diode2Drive;
        private int diode2ServoStatus;
        
        private double diode3Temp;
        private double diode3SetTemp;
        private int diode3Drive;
        private int diode3ServoStatus;
        
        private double diode4Temp;
        private double diode4SetTemp;
        private int diode4Drive;
        private int diode4ServoStatus;
        
        /// <summary>
        /// Counts of servos in each state, kept apart from the per-stage servo status values above.
        /// </summary>
        private int servosSeeking;
        private int servosLocked;
        private int servosOpen;
        private int servosFault;
        private int servosOptimizing;

        private double beamSetPoint;
        private double beamServoError;
        private int beamServoOn;

        #region Designer Code
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label diodesText;
        private Led diodesLed;
        private GroupBox groupBox3;
        private Button diodesButton;
        private GroupBox groupBox4;
        private Label laserRod1Text1;
        private Led laserRod1Led;
        private GroupBox groupBox5;
        private Button pulsingButton;
        private Label pulsingText;
        private Led pulsingLed;
        private Label laserRod1Text2;
        private GroupBox groupBox6;
        private Label laserRod2Text2;
        private Label laserRod2Text1;
        private Led laserRod2Led;
        private GroupBox groupBox7;
        private Button shgOptimizeButton;
        private Label shgText2;
        private Label shgText1;
        private Led shgLed;
        private GroupBox thgFhgGroupBox;
        private Button thgFhgOptimizeButton;
        private Label thgFhgText2;
        private Label thgFhgText1;
        private Led thgFhgLed;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private Button diode1OptimizeButton;
        private Label diode1Text2;
        private Label diode1Text1;
        private Led diode1Led;
        private GroupBox groupBox12;
        private Button diode2OptimizeButton;
        private Label diode2Text2;
        private Label diode2Text1;
        private Led diode2Led;
        private GroupBox groupBox13;
        private Button diode3OptimizeButton;
        private Label diode3Text2;
        private Label diode3Text1;
        private Led diode3Led;
        private GroupBox groupBox14;
        private Button diode4OptimizeButton;
        private Label diode4Text2;
        private Label diode4Text1;
        private Led diode4Led;
        private ComboBox controlModeComboBox;
        private Label label14;
        private Label label13;
        private ComboBox triggerModeComboBox;
        private Label label12;
        private ComboBox pulseModeComboBox;
        private Label label11;
        /// <summary>
        /// Protected so derived forms can reach it; OnConnection inserts crystalTabPage at index 4
        /// and userEpromTabPage at index 6 and removes them again by product.
        /// </summary>
        protected System.Windows.Forms.TabControl tabControl;
        private TabPage tabPage1;
        protected TabPage servosTabPage;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private GroupBox groupBox15;
        private Label servosText;
        private Led servosLed;
        private Button servosButton;
        private Button diode1GraphButton;
        private Button laserRod1GraphButton;
        private Button laserRod2GraphButton;
        private Button shgGraphButton;
        private Button tghFhgGraphButton;
        private Button diode2GraphButton;
        private Button diode3GraphButton;
        private Button diode4GraphButton;
        protected TabPage crystalTabPage;
        private TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox8;
        private GroupBox groupBox16;
        private Button posiLockGraphButton;
        private Button posiLockCalibrateButton;
        private Label posiLockText2;
        private Label posiLockText1;
        private Led posiLockLed;
        private GroupBox groupBox17;
        private NumericUpDown currentUpDown;
        private Label label3;
        private Label internalPowerText;
        private Label label1;
        private NumericUpDown repRateUpDown;
        private Label thermaTrackText;
        private Label pulseEnergyText;
        private Button thermaTrackOptimizeButton;
        private Label currentText;
        private NumericUpDown pulsesUpDown;
        private CheckBox pdacCheckBox;
        private GroupBox thermEqGroupBox;
        private NumericUpDown dt2UpDown;
        private Label label5;
        private NumericUpDown dt1UpDown;
        private Label label4;
        private NumericUpDown toMinUpDown;
        private Label toMinLabel;
        private NumericUpDown toMaxUpDown;
        private Label toMaxLabel2;
        private Label toMaxLabel;
        private NumericUpDown dto2UpDown;
        private Label label9;
        private NumericUpDown dto1UpDown;
        private Label label8;
        private Label label23;
        private Label label21;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label toMinLabel2;
        private NumericUpDown rs2UpDown;
        private Label label22;
        private NumericUpDown rs1UpDown;
        private Label label20;
        private NumericUpDown rtoUpDown;
        private Label label25;
        private Label label24;
        private TabPage tabPage7;
        private Label label27;
        private Button shiftUpButton;
        private Button shiftSpecificButton;
        private Button shiftDownButton;
        private MyListView crystalListView;
        private GroupBox groupBox19;
        private CheckBox pulseEnergyControlCheckBox;
        private NumericUpDown pulseEnergyControlUpDown;
        private Label label30;
        private Label pulseEnergyText2;
        private Label internalPowerText2;
        private TabPage tabPage8;
        private Button quickStartButton;
        protected Label label2;

        /// <summary>
        /// Added or removed at run time by OnConnection, depending on product and software version,
        /// so it is not always part of tabControl.
        /// </summary>
        private TabPage userEpromTabPage;
        private MyListView userEpromListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button userEpromRefreshButton;
        private Label userEpromUpdatedLabel;
        private Button editButton;
        internal Button posiLockDitherButton;
        internal Button fhgDitherButton;
        private Button changeSerialNumberButton;
        private Button setupAviaFlexCrystal;
        private Label label66;

        /// <summary>
        /// Sets MdiParent only after the parameterless constructor has built the controls and
        /// subscribed to the logger.
        /// </summary>
        public AviaGuiForm(Form mdiParent)
            : this()
        {
            MdiParent = mdiParent;
        }

        public AviaGuiForm()
        {
            // Must run first, because every control field used below is null until
            // InitializeComponent creates it.
            InitializeComponent();

            // The columns are added once here; ClearForm empties only the items, so the columns
            // survive reconnects.
            crystalListView.Columns.Add("Site");
            crystalListView.Columns.Add("Hours");
            crystalListView.Columns.Add("Status");

            // Called before the combo boxes are filled, so every control starts blank and disabled
            // until connection data arrives.
            ClearForm();

            // The item order fixes the indexes the combo boxes report. The lists are filled once
            // here, and ClearForm disables the boxes without clearing them.
            pulseModeComboBox.Items.Add("Continuous");
            pulseModeComboBox.Items.Add("Burst");
            pulseModeComboBox.Items.Add("CW Alignment");
            triggerModeComboBox.Items.Add("Internal");
            triggerModeComboBox.Items.Add("External");
            triggerModeComboBox.Items.Add("Front Panel");
            controlModeComboBox.Items.Add("Pulse Delete");
            controlModeComboBox.Items.Add("ThermEQ");
            controlModeComboBox.Items.Add("PulseEQ");
            controlModeComboBox.Items.Add("PulseTrack");
            controlModeComboBox.Items.Add("ThermEQ+");

            //  register to receive data logger events
            dataLogger.connectionEvent +=
                new BaseGui.DataLogger.ConnectionDelegate(OnConnection);
            dataLogger.newDataEvent +=
                new BaseGui.DataLogger.NewDataDelegate(OnNewData);

            // Subscribed and then called once with the current level, so the service-only controls
            // start with the right visibility instead of waiting for the first change.
            accessLevelChangeEvent +=
                new AccessLevelChangeDelegate(OnAccessLevelChange);
            OnAccessLevelChange(accessLevel);
        }
        #endregion

        private void AviaGuiForm_Load(object sender, EventArgs e)
        {
            
        }

        protected override void ClearForm()
        {
            // The base fields go first; controls declared in the base form, such as faultsLed,
            // faultsText and externalPowerText, are reset again below together with this form's
            // own controls.
            base.ClearForm();

            diodesText.Text = "";
            diodesButton.Text = "Switch On";
            diodesButton.Enabled = false;
            diodesLed.State = Led.LedState.Off;
            pulsingText.Text = "";
            pulsingButton.Text = "Switch On";
            pulsingButton.Enabled = false;
            pulsingLed.State = Led.LedState.Off;
            laserRod1Text1.Text = "";
            laserRod1Text2.Text = "";
            laserRod1GraphButton.Enabled = false;
            laserRod1Led.State = Led.LedState.Off;
            laserRod2Text1.Text = "";
            laserRod2Text2.Text = "";
            laserRod2GraphButton.Enabled = false;
            laserRod2Led.State = Led.LedState.Off;
            shgText1.Text = "";
            shgText2.Text = "";
            shgOptimizeButton.Enabled = false;
            shgGraphButton.Enabled = false;
            shgLed.State = Led.LedState.Off;
            thgFhgText1.Text = "";
            thgFhgText2.Text = "";
            thgFhgOptimizeButton.Enabled = false;
            tghFhgGraphButton.Enabled = false;
            thgFhgLed.State = Led.LedState.Off;
            diode1Text1.Text = "";
            diode1Text2.Text = "";
            diode1OptimizeButton.Enabled = false;
            diode1GraphButton.Enabled = false;
            diode1Led.State = Led.LedState.Off;
            diode2Text1.Text = "";
            diode2Text2.Text = "";
            diode2OptimizeButton.Enabled = false;
            diode2GraphButton.Enabled = false;
            diode2Led.State = Led.LedState.Off;
            diode3Text1.Text = "";
            diode3Text2.Text = "";
            diode3OptimizeButton.Enabled = false;
            diode3GraphButton.Enabled = false;
            diode3Led.State = Led.LedState.Off;
            diode4Text1.Text = "";
            diode4Text2.Text = "";
            diode4OptimizeButton.Enabled = false;
            diode4GraphButton.Enabled = false;
            diode4Led.State = Led.LedState.Off;
            posiLockText1.Text = "";
            posiLockText2.Text = "";
            posiLockCalibrateButton.Enabled = false;
            posiLockGraphButton.Enabled = false;
            posiLockLed.State = Led.LedState.Off;
            servosText.Text = "";
            servosLed.State = Led.LedState.Off;
            faultsLed.State = Led.LedState.Off;
            faultsText.Text = "";
            currentUpDown.Enabled = false;
            repRateUpDown.Enabled = false;
            thermaTrackOptimizeButton.Enabled = false;
            shiftDownButton.Enabled = false;
            shiftSpecificButton.Enabled = false;
            shiftUpButton.Enabled = false;
            internalPowerText.Text = "";
            internalPowerText2.Text = "";
            externalPowerText.Text = "";
            thermaTrackText.Text = "";
            currentText.Text = "";
            pulseEnergyText.Text = "";
            pulseEnergyText2.Text = "";
            pulseModeComboBox.Enabled = false;
            triggerModeComboBox.Enabled = false;
            controlModeComboBox.Enabled = false;
            pulsesUpDown.Enabled = false;
            pdacCheckBox.Enabled = false;
            pulseEnergyControlCheckBox.Enabled = false;
            pulseEnergyControlUpDown.Enabled = false;
            // Removes the rows but keeps the columns added in the constructor.
            crystalListView.Items.Clear();

            // Both flags return to false, so the next connection starts from the not-started
            // state.
            runReadSpotStatusThread = false;
            startedReadSpotStatusThread = false;
        }

        private void OnAccessLevelChange(AccessLevel newAccessLevel)
        {
            // A new LdapAccess is created on every call and is consulted only for the crystal
            // setup button.
            LdapAccess ldap = new LdapAccess();

            // Relies on the AccessLevel enum order: Service and every higher level show the
            // service controls.
            if (newAccessLevel >= AccessLevel.Service)
            {
                thermEqGroupBox.Visible = true;
                posiLockDitherButton.Visible = true;
                changeSerialNumberButton.Visible = true;
                // Service level alone is not enough here, because the button also needs LDAP admin
                // authorization. A service user without it sees the other service controls but not
                // this one.
                setupAviaFlexCrystal.Visible = ldap.Authorized(LdapAccess.Level.Admin);
            }
            else
            {
                // Below Service, all four controls are hidden, including the admin-only button.
                thermEqGroupBox.Visible = false;
                posiLockDitherButton.Visible = false;
                changeSerialNumberButton.Visible = false;
                setupAviaFlexCrystal.Visible = false;
            }
        }

        private void AviaGuiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // turn off status thread
            runReadSpotStatusThread = false;

            // Stop is only requested here; the shutdown timer then checks whether the dither
            // threads have actually ended.
            if (posiLockDitherForm != null)
                posiLockDitherForm.Stop();

            if (fhgDitherForm != null)
                fhgDitherForm.Stop();
        }

        protected override void OnShutdownTimer(object source, System.EventArgs e)
        {
            // Holds off the base shutdown while a dither thread still runs, repeating Stop and
            // counting once per tick up to 120. Starting from a count of 0, threads that end after
            // 3 ticks bring the count to 3, and the fourth tick falls through to the base handler.
            if ((posiLockDitherForm != null && posiLockDitherForm.threadRunning)
                || (fhgDitherForm != null && fhgDitherForm.threadRunning))
            {
                if (shutdownTimerCount < 120)
                {
                    if (posiLockDitherForm != null && posiLockDitherForm.threadRunning)
                        posiLockDitherForm.Stop();

                    if (fhgDitherForm != null && fhgDitherForm.threadRunning)
                        fhgDitherForm.Stop();

                    shutdownTimerCount++;
                    return;
                }
            }

            // Reached when no dither thread is running or when the 120-tick limit has been hit.
            base.OnShutdownTimer(source, e);
        }

        private void OnConnection(bool connected, string portName, int baudRate)
        {
            // For thread safety, we must invoke this function on the thread
            // in which the GUI components were created
            if (InvokeRequired)
            {
                // A disposed form is skipped because Invoke on it would throw, so the event is
                // dropped.
                if (!IsDisposed)
                {
                    DataLogger.ConnectionDelegate d =
                        new BaseGui.DataLogger.ConnectionDelegate(OnConnection);
                    // Invoke blocks the logger's thread until this method has run again on the UI
                    // thread, where InvokeRequired is false and the else branch does the work.
                    Invoke(d, new object[] { 
                        connected, 
                        portName, 
                        baudRate});
                }
            }
            else
            {
                // Set true only by the cases that also add the crystal tab page; it gates the
                // PosiLock query below.
                bool updateTabPages = false;
                // A disconnect in live mode skips the whole update, while file playback runs this
                // setup even when connected is false.
                if (connected || dataLogger.connectionMode == DataLogger.ConnectionModes.File)
                {
                    // Assumed present first, then cleared by the one product case that disables it
                    // or by a ?SSI answer of 0.
                    shutterInstalled = true;
                    switch (dataLogger.productID)
                    {
                        // IDs with no name in Products are cast from their numbers; the trailing names label them.
                        // Each case has to set every installed flag it depends on, because these
                        // flags persist across connections on the same form.
                        case SqlCeWrapper.Products.PulsedDiode:       // Avia_Laser_A
                        case SqlCeWrapper.Products.Avia_V:       // Avia_Laser_V
                        case SqlCeWrapper.Products.Daytona_A:       // Daytona_Laser_A2
                        case SqlCeWrapper.Products.Daytona_VIR:       // Daytona_Laser_V2
                            // These four IDs share one setup: one extra diode, ThermaTrack and
                            // THG, a single laser rod, and the crystal tab.
                            diode2Installed = true;
                            diode3Installed = false;
                            diode4Installed = false;
                            thermaTrackInstalled = true;
                            thgInstalled = true;
                            fhgInstalled = false;
                            updateTabPages = true;
                            laserRod2Installed = false;
                            // The Contains check stops a second insert when the same form
                            // reconnects, so the crystal page appears once, at position 4.
                            if (!tabControl.TabPages.Contains(crystalTabPage))
                                tabControl.TabPages.Insert(4, crystalTabPage);
                            // Gate on the reported software version: 7.57 removes the user EEPROM
                            // page, while 7.6 inserts it at position 6 unless it is already there.
                            if (dataLogger.softwareVersion < 7.573)
                                tabControl.TabPages.Remove(userEpromTabPage);
                            else
                            {
                                if (!tabControl.TabPages.Contains(userEpromTabPage))
                                    tabControl.TabPages.Insert(6, userEpromTabPage);
                            }
                            break;
                        case SqlCeWrapper.Products.Avia_FHG:       // Avia_Laser_FHG
                            thermaTrackInstalled = false;
                            diode2Installed = false;
                            diode3Installed = false;
                            diode4Installed = false;
                            laserRod2Installed = false;
                            thgInstalled = true;
                            fhgInstalled = false;
                            updateTabPages = true;
                            // The only case that clears shutterInstalled, so the ?SSI query below
                            // is skipped for this product.
                            shutterInstalled = false;
                            if (!tabControl.TabPages.Contains(crystalTabPage))
                                tabControl.TabPages.Insert(4, crystalTabPage);
                            tabControl.TabPages.Remove(userEpromTabPage);
                            break;
                        case SqlCeWrapper.Products.QB_E:       // QB_Laser_E
                            thermaTrackInstalled = true;
                            diode2Installed = true;
                            diode3Installed = true;
                            diode4Installed = true;
                            laserRod2Installed = true;
                            thgInstalled = true;
                            fhgInstalled = false;
                            updateTabPages = true;
                            if (!tabControl.TabPages.Contains(crystalTabPage))
                                tabControl.TabPages.Insert(4, crystalTabPage);
                            tabControl.TabPages.Remove(userEpromTabPage);
                            break;
                        // Differs from QB_E in having no THG and no crystal page; with
                        // updateTabPages false, the PosiLock query is never sent.
                        case SqlCeWrapper.Products.QB:       // QB_Laser_Q
                            thermaTrackInstalled = true;
                            diode2Installed = true;
                            diode3Installed = true;
                            diode4Installed = true;
                            laserRod2Installed = true;
                            thgInstalled = false;
                            fhgInstalled = false;
                            updateTabPages = false;
                            tabControl.TabPages.Remove(crystalTabPage);
                            tabControl.TabPages.Remove(userEpromTabPage);
                            break;
                        case SqlCeWrapper.Products.QB_E_FHG:       // QB_Laser_E FHG
                            thermaTrackInstalled = true;
                            diode2Installed = true;
                            fhgInstalled = true;
                            thgInstalled = false;
                            diode3Installed = true;
                            diode4Installed = true;
                            laserRod2Installed = true;
                            updateTabPages = true;
                            if (!tabControl.TabPages.Contains(crystalTabPage))
                                tabControl.TabPages.Insert(4, crystalTabPage);
                            tabControl.TabPages.Remove(userEpromTabPage);
                            break;
                        case (SqlCeWrapper.Products)7:       // Nd Laser
                            thermaTrackInstalled = true;
                            diode2Installed = true;
                            diode3Installed = false;
                            diode4Installed = false;
                            laserRod2Installed = false;
                            thgInstalled = false;
                            fhgInstalled = false;
                            updateTabPages = false;
                            tabControl.TabPages.Remove(crystalTabPage);
                            tabControl.TabPages.Remove(userEpromTabPage);
                            break;
                        // Sets FHG without THG, so the PosiLock query below can only use ?FHGCO
                        // for this product.
                        case SqlCeWrapper.Products.Daytona:       // Daytona
                            thermaTrackInstalled = true;
                            diode2Installed = true;
                            thgInstalled = false;
                            fhgInstalled = true;
                            diode3Installed = false;
                            diode4Installed = false;
                            laserRod2Installed = false;
                            updateTabPages = true;
                            if (!tabControl.TabPages.Contains(crystalTabPage))
                                tabControl.TabPages.Insert(4, crystalTabPage);
                            tabControl.TabPages.Remove(userEpromTabPage);
                            break;
                        case (SqlCeWrapper.Products)1:       // QB Laser Q-switch
                        case (SqlCeWrapper.Products)13:       // QB Laser E
                        // Unlike the named QB cases, these three IDs keep the second laser rod but
                        // turn off ThermaTrack and diodes 3 and 4.
                        case (SqlCeWrapper.Products)26:       // Daytona IR-Power
                            diode2Installed = true;
                            diode3Installed = false;
                            diode4Installed = false;
                            thgInstalled = false;
                            fhgInstalled = false;
                            laserRod2Installed = true;
                            updateTabPages = false;
                            tabControl.TabPages.Remove(crystalTabPage);
                            // ThermaTrack and the user EEPROM tab as on a form that connects to
                            // this model first.
                            thermaTrackInstalled = false;
                            tabControl.TabPages.Remove(userEpromTabPage);
                            break;
                        // Unknown IDs switch every optional flag off but leave both tab pages as
                        // an earlier connection left them.
                        default:
                            thermaTrackInstalled = false;
                            diode2Installed = false;
                            diode3Installed = false;
                            diode4Installed = false;
                            laserRod2Installed = false;
                            thgInstalled = false;
                            fhgInstalled = false;
                            updateTabPages = false;
                            break;
                    }

                    // posiLock is installed if THG or FHG is set to continuous
                    posiLockInstalled = false;
                    if (updateTabPages)
                    {
                        int response;
                        // && binds tighter than ||, so the THG query is sent only when THG is
                        // installed. The FHG query is sent only if that side was false and FHG is
                        // installed, and response is read only after a successful query. For
                        // example, an FHG-only unit answering ?FHGCO with 1 or 0 marks PosiLock
                        // installed, while an answer of 2 does not.
                        if (thgInstalled && dataLogger.iSerial.GetParam("?THGCO", out response) || fhgInstalled && dataLogger.iSerial.GetParam("?FHGCO", out response))
                            if (response == 1 || response == 0)
                                posiLockInstalled = true;
                    }
                    // These buttons are only enabled here; ClearForm is what disables them.
                    if (posiLockInstalled)
                    {
                        posiLockGraphButton.Enabled = true;
                        posiLockCalibrateButton.Enabled = true;
                    }

                    // disable shutter if installed=0
                    if (shutterInstalled)
                    {
                        int ssi;
                        // Only an answer of exactly 0 turns the shutter off; a failed query leaves
                        // shutterInstalled true.
                        if (dataLogger.iSerial.GetParam("?SSI", out ssi))
                            if (ssi == 0)
                                shutterInstalled = false;
                    }

                    // alert about quickstart
                    if (dataLogger.productID == SqlCeWrapper.Products.Daytona ||  // DaytonaII
                        dataLogger.productID == SqlCeWrapper.Products.PulsedDiode ||  // Avia_Laser_A
                        dataLogger.productID == SqlCeWrapper.Products.Avia_V ||  // Avia_Laser_V
                        dataLogger.productID == SqlCeWrapper.Products.Avia_FHG ||  // Avia_Laser_FHG
                        dataLogger.productID == SqlCeWrapper.Products.Daytona_A ||  // Daytona_Laser_A
                        dataLogger.productID == SqlCeWrapper.Products.Daytona_VIR ||  // Daytona_Laser_V
                        dataLogger.productID == SqlCeWrapper.Products.Daytona_II_FHG ||  // Daytona_Laser_FHG
                        dataLogger.productID == SqlCeWrapper.Products.QB_E || // QB_Laser_E
                        dataLogger.productID == SqlCeWrapper.Products.QB_E_FHG || // QB_Laser_E FHG
                        dataLogger.productID == SqlCeWrapper.Products.QB)     // QB_Laser_Q
                    {
                        // registry key: AviaQuickStartShown
                        if (Registry.GetValue(DataLogger.regKey, "AviaQuickStartShown", null) == null)
                        {
                            // The registry value is written after either answer, so the prompt
                            // appears only while the value is missing. Yes opens the guide through
                            // the button handler, and No just suppresses future prompts.
                            if (MessageBox.Show(this,
                                "Would you like to open the AVIA QuickStart guide?\r\nTo view the QuickStart guide in the future, go to the About tab in the GUI",
                                "QuickStart Guide", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                quickStartButton_Click(null, null);

                            Registry.SetValue(DataLogger.regKey, "AviaQuickStartShown", 1);
                        }
                    }

                    // Dither auto-start happens only for a live connection, never during file
                    // playback.
                    if (dataLogger.connectionMode != DataLogger.ConnectionModes.File)
                    {
                        object o = Registry.GetValue(DataLogger.regKey, "FhgDitherAutoStart", null);
                        // FHG dither auto-start takes precedence and does not check fhgInstalled.
                        // The PosiLock auto-start is considered only when this value is missing or
                        // not 1, and only if PosiLock was detected above.
                        if (o != null && (int)o == 1)
                        {
                            // press even handler to create dither form
                            fhgDitherButton_Click(null, null);

                            // for auto-connect, hide the form and skip all the selections
                            fhgDitherForm.Hide();
                            // Start runs while the form is hidden, so dithering continues in the
                            // background until FormClosing or the shutdown timer stops it.
                            fhgDitherForm.Start();
                        }
                        else if (posiLockInstalled)
                        {
                            o = Registry.GetValue(DataLogger.regKey, "PosiLockDitherAutoStart", null);
                            if (o != null && (int)o == 1)
                            {
                                // press even handler to create dither form
                                posiLockDitherButton_Click(null, null);

                                // for auto-connect, hide the form and skip all the selections
                                posiLockDitherForm.Hide();
                                // Same hidden start as the FHG path, reached only when the FHG
                                // auto-start flag is not set to 1.
                                posiLockDitherForm.Start();
                            }
                        }
                    }
                }
            }
        }
    }
}
