/*
 * Code-behind for the Monaco GUI form, which extends BaseGuiForm and holds the state that its
 * handlers work from. The constructor sets the shutter captions, builds the designer layout, adds
 * the seed list columns and clears the form. It then subscribes to the data logger's connection,
 * new-data and power-meter events and to access-level changes. The Load handler picks the default
 * start stage and records the designer layout once, so controls collapsed later can be put back.
 * The fields hold cached readings, servo states, the layout snapshot and one mouse-down flag for
 * each numeric up-down.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using DraveLia;
using CommsLibrary;
using BaseGui;

namespace MonacoGui
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class MonacoGuiForm : BaseGuiForm
    {

        // constructor, takes reference to the MDI parent for initialization
        public MonacoGuiForm(Form mdiParent) : this()
        {
            // initialize Form level MDI Parent reference
            MdiParent = mdiParent;
        }

        public MonacoGuiForm()
        {
            shutterOpenText = "Open";
            shutterClosedText = "Closed";
            shutterDisabledText = "Disabled";

            InitializeComponent();

            // The columns can only be added after InitializeComponent, because seedListView is
            // created there. The four columns are Site, Hours, Starts and Status.
            seedListView.Columns.Add("Site");
            seedListView.Columns.Add("Hours");
            seedListView.Columns.Add("Starts");
            seedListView.Columns.Add("Status");

            // Runs before any data-logger handler is subscribed, so the form is reset before an
            // event can update it.
            ClearForm();

            terminalTextBox.readTimeout = 10000;

            // Subscribing in the constructor means connection and data events reach OnConnection
            // and OnNewData from the moment the form exists, even before it is shown.
            dataLogger.connectionEvent += new DataLogger.ConnectionDelegate(OnConnection);
            dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);

            accessLevelChangeEvent += new AccessLevelChangeDelegate(OnAccessLevelChange);
            // Applies the current level at once, since the change event only fires on later
            // changes.
            OnAccessLevelChange(accessLevel);

            dataLogger.powerMeterConnectionEvent += new DataLogger.PowerMeterConnectionDelegate(OnPowerMeterConnection);
        }

        private void MonacoGuiForm_Load(object sender, EventArgs e)
        {
            // "D3" is the last of the four items added to the DropDownList (Seed, D1, D2, D3), so
            // the default start runs through every stage.
            targetStateComboBox.Text = "D3";

            // remember the original layout so collapsed controls can be restored
            if (amplifierRepRateComboTop == -1)
            {
                // Only the first Load takes the snapshot, because amplifierRepRateComboTop is the
                // only sentinel checked. A later Load leaves the saved values alone even if the
                // controls have moved since. Before any font scaling, the designer puts this combo
                // at 18 and the pulse-width box at 96.
                amplifierRepRateComboTop = amplifierRepRateComboBox.Top;
                amplifierRepRateLabelTop = amplifierRepRateLabel.Top;
                outputRepRateComboTop = outputRepRateComboBox.Top;
                outputRepRateLabelTop = outputRepRateLabel.Top;
                powerPercentUpDownTop = powerPercentUpDown.Top;
                powerPercentLabelTop = powerPercentLabel.Top;
                pulseWidthUpDownTop = pulseWidthUpDown.Top;
                pulseWidthLabelTop = pulseWidthLabel.Top;
                faultsGroupBoxHeight = faultsGroupBox.Height;
                statusGroupBoxTop = statusGroupBox.Top;
                outputGroupBoxTop = outputGroupBox.Top;
                outputGroupBoxHeight = outputGroupBox.Height;
                // The designer sets MinimumSize.Height to 598, so minFormHeight holds that value
                // when no scaling applies.
                formHeight = Height;
                minFormHeight = MinimumSize.Height;
            }
        }

        /// <summary>
        /// These are single bits, 1&lt;&lt;5 and 1&lt;&lt;6, so both can be tested in one status
        /// word with a bitwise AND.
        /// </summary>
        const int pd1Interlock = 32;
        const int pd2Interlock = 64;

        /// <summary>
        /// Servo status values the LED clicks compare with and send (xxSS=0/1), and the optimizer
        /// state of SHGO.
        /// </summary>
        const int OFF = 0;
        const int ON = 1;
        const int ALARMED = 5;

        /// <summary>
        /// Used with String.Trim, this set strips digits, spaces, '-', '#' and line breaks from
        /// both ends. For example, " 12 - Overtemp\r\n" becomes "Overtemp". Digits inside a
        /// description are kept.
        /// </summary>
        char[] faultDescriptionTrimChars = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ' ', '-', '#', '\r', '\n' };
        Dictionary<int, string> faultCodes = new Dictionary<int, string>();
        Dictionary<int, bool> dynamicFaults = new Dictionary<int, bool>();

        /// <summary>
        /// Keyed in opposite directions, number to name and name to number.
        /// </summary>
        Dictionary<int, string> stateNames = new Dictionary<int, string>();
        Dictionary<string, int> stateCodes = new Dictionary<string, int>();
      
        bool stateNamesRead = false;
        bool runStateNameThread = false;
        bool stateNameThreadRunning = false;
        bool startedStateNameThread = false;
        bool useCfbgCommand = false;
        bool checkAmplifierRepRate = false;
        bool readRepRates = false;
        bool readRepRateFromDatalogger = false;

        bool runReadSpotStatusThread = false;
        bool readSpotStatusThreadRunning = false;
        internal bool startedReadSpotStatusThread = false;
        int spotNumber = 1;

        internal int headMajor = 0;
        internal int headMinor = 0;
        internal int headBuild = 0;

        internal string headPcbaMajor = "";
        internal string headPcbaMinor = "";

        /// <summary>
        /// Starts true, so the form begins in the just-connected state before any connection event
        /// arrives.
        /// </summary>
        bool justConnected = true;

        // MDI window doesn't want to shrink the height of the form
        // mark the controls that can be collapsed when that happens
        // when shrink back down, restore them
        // tab pages that are scrolled, their scroll bar is fully inside tab page, so no problem there
        // currently the left pane doesn't have any such controls
        int amplifierRepRateComboTop = -1;
        /// <summary>
        /// Every layout field starts at -1 and is filled in together by the first Load. Code that
        /// restores collapsed controls should treat -1 as "no snapshot yet".
        /// </summary>
        int amplifierRepRateLabelTop = -1;

        int outputRepRateComboTop = -1;
        int outputRepRateLabelTop = -1;

        int powerPercentUpDownTop = -1;
        int powerPercentLabelTop = -1;

        int pulseWidthUpDownTop = -1;
        int pulseWidthLabelTop = -1;

        int faultsGroupBoxHeight = -1;
        int statusGroupBoxTop = -1;
        int outputGroupBoxTop = -1;
        int outputGroupBoxHeight = -1;
        int formHeight = -1;
        int minFormHeight = -1;

        /// <summary>
        /// One flag for each numeric up-down that has MouseDown and MouseUp handlers wired in
        /// InitializeComponent. All flags start false.
        /// </summary>
        bool powerPercentUpDownMouseDown = false;
        bool burstLengthUpDownMouseDown = false;
        bool repRateDividerUpDownMouseDown = false;
        bool diodeSeedCurrentUpDownMouseDown = false;
        bool diode1CurrentUpDownMouseDown = false;
        bool diode2CurrentUpDownMouseDown = false;
        bool diode3CurrentUpDownMouseDown = false;
        bool diodeSeedRatedCurrentUpDownMouseDown = false;
        bool diode1RatedCurrentUpDownMouseDown = false;
        bool diode2RatedCurrentUpDownMouseDown = false;
        bool diode3RatedCurrentUpDownMouseDown = false;
        bool diodeSeedTempUpDownMouseDown = false;
        bool diode1TempUpDownMouseDown = false;
        bool diode2TempUpDownMouseDown = false;
        bool strTempUpDownMouseDown = false;
        bool str2TempUpDownMouseDown = false;
        bool chillerTempUpDownMouseDown = false;
        bool shgSetUpDownMouseDown = false;
        bool photodiode1GainUpDownMouseDown = false;
        bool photodiode2GainUpDownMouseDown = false;
        bool photodiode1ThresholdUpDownMouseDown = false;
        bool photodiode2ThresholdUpDownMouseDown = false;
        bool pulseWidthUpDownMouseDown = false;
        bool baseplateServoBstUpDownMouseDown = false; 
        bool baseplateServoChstOnUpDownMouseDown = false;
        bool baseplateServoChstOffUpDownMouseDown = false;
        bool seedServoDsllsvUpDownMouseDown = false;
        bool seedServoDsllperiodUpDownMouseDown = false;
        bool seedServoDsllrampUpDownMouseDown = false;
        bool seedServoDslldbUpDownMouseDown = false;
        bool seedServoDskickerUpDownMouseDown = false;
        bool seedServoDsktimeUpDownMouseDown = false;
        bool diode3ServoD3llsvUpDownMouseDown = false;
        bool diode3ServoD3llperiodUpDownMouseDown = false;
        bool diode3ServoD3llrampUpDownMouseDown = false;
        bool diode3ServoD3lldbUpDownMouseDown = false;

        /// <summary>
        /// Each diode has four cached values: reading, drive, set-point and rated current. All
        /// start at 0 until data arrives.
        /// </summary>
        double diodeSeedCurrent = 0;
        double diodeSeedCurrentDrive = 0;
        double diodeSeedSetCurrent = 0;
        double diodeSeedRatedCurrent = 0;
        double diode1Current = 0;
        double diode1CurrentDrive = 0;
        double diode1SetCurrent = 0;
        double diode1RatedCurrent = 0;
        double diode2Current = 0;
        double diode2CurrentDrive = 0;
        double diode2SetCurrent = 0;
        double diode2RatedCurrent = 0;
        double diode3Current = 0;
        double diode3CurrentDrive = 0;
        double diode3SetCurrent = 0;
        double diode3RatedCurrent = 0;
        /// <summary>
        /// Starts at 100, not 0 like the other readings.
        /// </summary>
        double humidityWarningLevel = 100;

        bool diodeSeedOn = false;
        bool diode1On = false;
        bool diode2On = false;
        bool diode3On = false;

        double powerPercent = 0;
        double outputRepRate = 0;
        double amplifierRepRate = 0;
        double lastValidAmplifierRepRate = 0;
        
        double baseplateTemp = 0;
        double baseplateTemp2 = 0;
        double humidity = 0;
        double baseplateSetPoint = 0;

        double seedServoSetPoint = 0;
        double pd1v = 0;

        double pdsv = 0;
        double pd3v = 0;

        double diode3ServoSetPoint = 0;
        double chillerTemp = 0;
        double chillerSetTemp = 0;
        int chillerFault = 0;
        /// <summary>
        /// Starts at -1 rather than 0, so it differs from a read value of 0.
        /// </summary>
        int chillerEnabled = -1;
        double internalPower = 0;
        bool internalPowerValid = false;
        int pulseMode = 0;

        /// <summary>
        /// Starts at 1, which matches the Minimum and Value of 1 given to burstLengthUpDown in the
        /// designer.
        /// </summary>
        int burstLength = 1;

        /// <summary>
        /// Starts at 1, which matches the Minimum and Value of 1 given to repRateDividerUpDown in
        /// the designer.
        /// </summary>
        int repRateDivider = 1;
        int repRateDividerMin = 1;

        /// <summary>
        /// Defaults to installed, whereas str2Installed starts false.
        /// </summary>
        bool shgInstalled = true;
        double shgTemp = 0;
        double shgSetTemp = 0;
        // was int, not double like SetTemp, as read from firmware
        int shgDrive = 0;

        int shgServoStatus = 0;
        int shgOptimizing = 0;

        double diodeSeedTemp = 0;
        double diodeSeedSetTemp = 0;
        // was int, not double like SetTemp, as read from firmware
        int diodeSeedDrive = 0;
        int diodeSeedServoStatus = 0;

        double diode1Temp = 0;
        double diode1SetTemp = 0;
        // was int, not double like SetTemp, as read from firmware
        int diode1Drive = 0;
        int diode1ServoStatus = 0;

        double diode2Temp = 0;
        double diode2SetTemp = 0;
        // was int, not double like SetTemp, as read from firmware
        int diode2Drive = 0;
        int diode2ServoStatus = 0;

        double strTemp = 0;
        double strSetTemp = 0;
        // was int, not double like SetTemp, as read from firmware
        int strDrive = 0;
        int str2Drive = 0;
        int strServoStatus = 0;
        int str2ServoStatus = 0;
        bool str2Installed = false;
        double str2Temp = 0;
        double str2SetTemp = 0;

        bool externalModulation = false;

        double pulseWidthSetPoint = 0;

        /// <summary>
        /// Public so that code outside the form can read and set them. Of these, only lut starts at
        /// -1 rather than 0 or 1.
        /// </summary>
        public int setA1rn = 1;
        public int setRow = 0;
        public int a1rn = 1;
        public int a2c = 1;
        public int lut = -1;
    }
}
