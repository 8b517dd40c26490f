using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseGui;

namespace AviaNextGui
{
    public partial class AviaNextGuiForm : BaseGuiForm
    {
        /// <summary>
        /// Where each optimization (ThermaTrack, SHG, THG, FHG) stands. Idle must stay 0, because
        /// OnNewData compares the ThermaTrack state with 0.
        /// </summary>
        enum optimizationStatus
        {
            Idle = 0,
            Starting,
            Running,
            Pending,
            Cancelling
        }

        /// <summary>
        /// The laser's PD values; the combo lists them from 2 (ThermEQ) up, with PulseDelete (1)
        /// put in front only when the laser reports it.
        /// </summary>
        enum PulseDeleteModes
        {
            ThermEqPlus = 5,
            ThermEqPro = 6
        }

        /// <summary>
        /// TM values, which are also the trigger mode combo's indices (Gated, External, Internal).
        /// </summary>
        enum TriggerModes
        {
            External = 1
        }

        /// <summary>
        /// PM values, which are also the pulse mode combo's indices (Continuous, Burst, …).
        /// </summary>
        enum PulseModes
        {
            Burst = 1
        }

        /// <summary>
        /// Characters trimmed from both ends of a ?FNAME reply, so "#12 - Overheat\r\n" becomes
        /// "Overheat".
        /// </summary>
        char[] faultDescriptionTrimChars = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ' ', '-', '#', '\r', '\n' };
        Dictionary<int, string> faultCodes = new Dictionary<int, string>();
        Dictionary<int, bool> dynamicFaults = new Dictionary<int, bool>();

        /// <summary>
        /// The laser's state names by code and codes by name, kept together.
        /// </summary>
        Dictionary<int, string> stateNames = new Dictionary<int, string>();
        Dictionary<string, int> stateCodes = new Dictionary<string, int>();

        bool stateNamesRead = false;
        bool runStateNameThread = false;
        bool stateNameThreadRunning = false;
        bool startedStateNameThread = false;

        bool runReadSpotStatusThread = false;
        bool readSpotStatusThreadRunning = false;
        bool startedReadSpotStatusThread = false;
        /// <summary>
        /// The crystal spot in use, counted from 1.
        /// </summary>
        int spotNumber = 1;

        // the parts of the head, set by OnConnection from the product
        bool shgInstalled = true;
        bool thgInstalled = true;
        bool fhgInstalled = false;
        bool twoDiodesInstalled = true;
        bool justConnected = true;

        /// <summary>
        /// The head's and the FPGA's firmware versions from the HD and FP parts of ?SV.
        /// </summary>
        int headMajor = 0;
        int headMinor = 0;
        int fpgaMajor = 0;
        int fpgaMinor = 0;

        optimizationStatus thermaTrackOptimization = optimizationStatus.Idle;
        optimizationStatus shgOptimization = optimizationStatus.Idle;
        optimizationStatus thgOptimization = optimizationStatus.Idle;
        optimizationStatus fhgOptimization = optimizationStatus.Idle;

        // pulsing and triggering
        double repRate = 0;
        double currentPercent = 0;
        double currentPercent2 = 0;
        double internalPower = 0;
        int pulseMode = 0;
        int triggerMode = 0;
        int pulseDeleteMode = 0;
        int burstLength = 0;
        double rfAdjustTime = 0;
        double rfOnTime = 0;
        double delayTimeOffset = 0;
        double photodiodeIntegrationTime = 0;
        double photodiodeDelayTime = 0;
        double maxRfOnTime = 0;
        double minRfOnTime = 0;
        double rfLevel = 0;
        double rfSlope = 0;
        double rfRampTime = 0;

        /// <summary>
        /// -1 until the laser reports the value; EnablePulseDeleteControls keeps a box disabled
        /// while its value is -1.
        /// </summary>
        double thermEqPlusHoldTime = -1;
        double thermEqPlusMaxHoldTime = -1;
        double thermEqProOffset = -1;
        double thermEqProOffsetMax = -1;
        double thermEqProRampDelay = -1;
        double thermEqProRampDelayMax = -1;

        // ThermaTrack
        double thermaTrack = 0;
        double thermaTrackMax = 0;

        // temperature servos
        double shgTemp = 0;
        double shgSetTemp = 0;
        int shgDrive = 0;
        int shgServoStatus = 0;
        int shgOptimizing = 0;
        double thgFhgTemp = 0;
        double thgFhgSetTemp = 0;
        int thgFhgDrive = 0;
        int thgFhgServoStatus = 0;
        int thgFhgOptimizing = 0;

        // modelock rods
        double lr1t = 0;
        double lr1tMin = 0;
        double lr1tMax = 0;
        double lr2t = 0;
        double lr2tMin = 0;
        double lr2tMax = 0;

        // diode currents
        double diode1Current = 0;
        double diode1SetCurrent = 0;
        double diode1RatedCurrent = 0;
        double diode1CurrentDrive = 0;
        double diode2Current = 0;
        double diode2SetCurrent = 0;
        double diode2RatedCurrent = 0;
        double diode2CurrentDrive = 0;

        // environment
        double baseplateTemp = 0;
        double btMin = 0;
        double btMax = 0;
        double humidity = 0;
        double chillerTemp = 0;
        double chillerSetTemp = 0;
        int chillerEnabled = 0;
        int chillerFault = 0;

        /// <summary>
        /// Set while the mouse is held on an up-down, so only the value it is released on is sent
        /// and the readings do not overwrite it meanwhile.
        /// </summary>
        bool currentPercentUpDownMouseDown = false;
        bool diode1CurrentPercentUpDownMouseDown = false;
        bool diode2CurrentPercentUpDownMouseDown = false;
        bool repRateUpDownMouseDown = false;
        bool bpUpDownMouseDown = false;
        bool dtoUpDownMouseDown = false;
        bool rfatUpDownMouseDown = false;
        bool pepUpDownMouseDown = false;
        bool pditUpDownMouseDown = false;
        bool pddtUpDownMouseDown = false;
        bool tomaxUpDownMouseDown = false;
        bool tominUpDownMouseDown = false;
        bool rlUpDownMouseDown = false;
        bool rsUpDownMouseDown = false;
        bool rtoUpDownMouseDown = false;
        bool thtUpDownMouseDown = false;
        bool thmtUpDownMouseDown = false;
        bool tepioffUpDownMouseDown = false;
        bool tepirdUpDownMouseDown = false;
        bool tepioffmaxUpDownMouseDown = false;
        bool tepirdmaxUpDownMouseDown = false;
        bool shgSetUpDownMouseDown = false;
        bool thgFhgSetUpDownMouseDown = false;
        bool diode1CurrentUpDownMouseDown = false;
        bool diode1RatedCurrentUpDownMouseDown = false;
        bool diode2CurrentUpDownMouseDown = false;
        bool diode2RatedCurrentUpDownMouseDown = false;
        bool chillerTempUpDownMouseDown = false;

        // constructor, takes reference to the MDI parent for initialization
        public AviaNextGuiForm(Form mdiParent)
            : this()
        {
            MdiParent = mdiParent;
        }

        /// <summary>
        /// The controls exist only after InitializeComponent, so it runs first.
        /// </summary>
        public AviaNextGuiForm()
        {
            InitializeComponent();

            // the crystal spot columns, in the order DisplaySpotStatus fills them
            crystalListView.Columns.Add("Site");
            crystalListView.Columns.Add("Status");
            crystalListView.Columns.Add("Hours");
            crystalListView.Columns.Add("Temperature");
            crystalListView.Columns.Add("Pulse Count");
            crystalListView.Columns.Add("Energy");

            // clear output controls
            ClearForm();

            // set terminal timeout
            terminalTextBox.readTimeout = 10000;

            // connect to data logger events that happen when new data arrives or when it connects/disconnects
            dataLogger.connectionEvent += new DataLogger.ConnectionDelegate(OnConnection);
            dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);

            // watch for access level events, and apply the level in force now
            accessLevelChangeEvent += new BaseGuiForm.AccessLevelChangeDelegate(OnAccessLevelChange);
            OnAccessLevelChange(accessLevel);
        }

        private void AviaNextGuiForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The service settings of the triggering tab are shown from the Service level up; the
        /// servo LEDs, which are clicked to open or close a servo, say so above the customer
        /// level only.
        /// </summary>
        private void OnAccessLevelChange(AccessLevel newAccessLevel)
        {
            // The event can still be raised after the form is disposed.
            if (IsDisposed)
                return;

            triggerServiceGroupBox.Visible = (newAccessLevel >= AccessLevel.Service);

            if (newAccessLevel > AccessLevel.Customer)
            {
                toolTip.SetToolTip(shgLed, "Click to open or close servo");
                toolTip.SetToolTip(thgFhgLed, "Click to open or close servo");
            }
            else
            {
                toolTip.SetToolTip(shgLed, "");
                toolTip.SetToolTip(thgFhgLed, "");
            }

            EnableToolButtons();
        }

        /// <summary>
        /// Tool buttons follow connection, mode and access level. Demo mode blocks them all, and
        /// Simulation mode blocks the upgrade, the web page and the snapshots. The event log and
        /// the lookup table need Service; the service tools are shown only from Service up.
        /// </summary>
        private void EnableToolButtons()
        {
            bool connected = (dataLogger.iSerial != null) && dataLogger.iSerial.connected;
            bool notDemoMode = (dataLogger.connectionMode != DataLogger.ConnectionModes.Demo);
            bool notSimulMode = (dataLogger.connectionMode != DataLogger.ConnectionModes.Simulation);
            bool serviceLevel = (accessLevel >= AccessLevel.Service);
            bool netPortMode = (dataLogger.connectionMode == DataLogger.ConnectionModes.Ethernet) ||
                               (dataLogger.connectionMode == DataLogger.ConnectionModes.XmlUpgraded);

            softwareUpgradeButton.Enabled = connected && notDemoMode && notSimulMode;
            laserWebpageButton.Enabled = connected && notDemoMode && netPortMode && notSimulMode;
            eventLogButton.Enabled = connected && notDemoMode && serviceLevel;
            lookupTableButton.Enabled = connected && notDemoMode && serviceLevel;
            timezoneToolButton.Enabled = connected && notDemoMode;
            snapshotsButton.Enabled = connected && notDemoMode && notSimulMode;
            configurationToolButton.Visible = connected && notDemoMode && serviceLevel && notSimulMode;
            powerCalibrationToolButton.Visible = connected && notDemoMode && serviceLevel && notSimulMode;
            thermaTrackToolButton.Visible = connected && notDemoMode && serviceLevel && notSimulMode;
            crystalMapButton.Visible = connected && notDemoMode && serviceLevel && notSimulMode;
            changeSerialNumberButton.Visible = connected && notDemoMode && serviceLevel && notSimulMode;
        }
    }
}
