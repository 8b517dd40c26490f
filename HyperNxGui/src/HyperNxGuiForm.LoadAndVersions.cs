using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseGui;

namespace HyperNxGui
{
    public partial class HyperNxGuiForm : BaseGuiForm
    {
        /// <summary>
        /// Interlock bit masks of the two photodiodes in the SIE, SICS and SILS words.
        /// </summary>
        const int pd1Interlock = 0x20;
        const int pd2Interlock = 0x40;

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

        bool shgInstalled = true;
        bool justConnected = true;

        /// <summary>
        /// The head's firmware version from the HD part of ?SV.
        /// </summary>
        int headMajor = 0;
        int headMinor = 0;
        int headBuild = 0;

        // pulsing and power
        double masterRepRate = 0;
        double lastValidMasterRepRate = 0;
        double repRate = 0;
        double internalPower = 0;
        double powerPercent = 0;
        int pulseMode = 0;
        int burstLength = 1;
        int repRateDivider = 1;
        bool externalModulation = false;

        // environment
        double humidity = 0;
        double humidityWarningLevel = 100;
        double baseplateTemp = 0;
        double baseplateTemp2 = 0;
        double chillerTemp = 0;
        double chillerSetTemp = 0;
        int chillerEnabled = 0;
        int chillerFault = 0;

        // temperature servos
        double shgTemp = 0;
        double shgSetTemp = 0;
        int shgDrive = 0;
        int shgServoStatus = 0;
        int shgOptimizing = 0;
        double diodeSeedTemp = 0;
        double diodeSeedSetTemp = 0;
        int diodeSeedDrive = 0;
        int diodeSeedServoStatus = 0;
        double diode1Temp = 0;
        double diode1SetTemp = 0;
        int diode1Drive = 0;
        int diode1ServoStatus = 0;
        double diode2Temp = 0;
        double diode2SetTemp = 0;
        int diode2Drive = 0;
        int diode2ServoStatus = 0;
        double fbgTemp = 0;
        double fbgSetTemp = 0;
        int fbgDrive = 0;
        int fbgServoStatus = 0;

        // servo counts, rebuilt on each batch
        int servosLocked = 0;
        int servosOpen = 0;
        int servosSeeking = 0;
        int servosFault = 0;
        int servosOptimizing = 0;

        // diode currents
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
        /// Set while the mouse is held on an up-down, so only the value it is released on is sent.
        /// </summary>
        bool powerPercentUpDownMouseDown = false;
        bool burstLengthUpDownMouseDown = false;
        bool repRateDividerUpDownMouseDown = false;
        bool shgSetUpDownMouseDown = false;
        bool diodeSeedTempUpDownMouseDown = false;
        bool diode1TempUpDownMouseDown = false;
        bool diode2TempUpDownMouseDown = false;
        bool fbgTempUpDownMouseDown = false;
        bool chillerTempUpDownMouseDown = false;
        bool diodeSeedCurrentUpDownMouseDown = false;
        bool diodeSeedRatedCurrentUpDownMouseDown = false;
        bool diode1CurrentUpDownMouseDown = false;
        bool diode1RatedCurrentUpDownMouseDown = false;
        bool diode2CurrentUpDownMouseDown = false;
        bool diode2RatedCurrentUpDownMouseDown = false;
        bool diode3CurrentUpDownMouseDown = false;
        bool diode3RatedCurrentUpDownMouseDown = false;
        bool photodiode1GainUpDownMouseDown = false;
        bool photodiode1ThresholdUpDownMouseDown = false;
        bool photodiode2GainUpDownMouseDown = false;
        bool photodiode2ThresholdUpDownMouseDown = false;

        // constructor, takes reference to the MDI parent for initialization
        public HyperNxGuiForm(Form mdiParent) : this()
        {
            MdiParent = mdiParent;
        }

        /// <summary>
        /// The controls exist only after InitializeComponent, so it runs first; the data handler
        /// is attached after the form is cleared.
        /// </summary>
        public HyperNxGuiForm()
        {
            InitializeComponent();

            ClearForm();

            terminalTextBox.readTimeout = 10000;

            dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);
        }

        private void HyperNxGuiForm_Load(object sender, EventArgs e)
        {
            // set the target state
            targetStateComboBox.Text = "D3";
        }

        /// <summary>
        /// The ?SV text alternates names and values split by ',' or ':', e.g.
        /// "PS:2.05.1,HD:2.05.1,FP:1.22". Only "HD" is kept: "HD:2.05.1b" gives headMajor 2,
        /// headMinor 5 and headBuild 1. A value without three parts leaves all three at 0.
        /// </summary>
        private void ParseFirmwareVersions(string versionString)
        {
            char[] splitChars1 = { ',', ':' };
            char[] splitChars2 = { '-', ' ' };
            string[] strArray1 = versionString.Split(splitChars1);
            string[] strArray2;
            int upper = strArray1.GetUpperBound(0);
            headMajor = 0;
            headMinor = 0;
            headBuild = 0;

            for (int i = 0; i < upper; i++)
            {
                strArray1[i] = strArray1[i].Trim(splitChars2);
                strArray2 = strArray1[i + 1].Trim(splitChars2).Split(new char[] { '.' });
                if (strArray1[i] == "HD" && strArray2.GetUpperBound(0) == 2)
                {
                    // Trailing non-digits are stripped from the build part, so "1b" reads as 1.
                    while (strArray2[2].Length > 0 && !Char.IsDigit(strArray2[2][strArray2[2].Length - 1]))
                        strArray2[2] = strArray2[2].Substring(0, strArray2[2].Length - 1);

                    // TryParse gives 0 for a part that is not a number.
                    Int32.TryParse(strArray2[0], out headMajor);
                    Int32.TryParse(strArray2[1], out headMinor);
                    Int32.TryParse(strArray2[2], out headBuild);
                }
            }
        }
    }
}
