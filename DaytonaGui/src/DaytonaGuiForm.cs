/*
 * Holds the fields and start-up wiring of a Windows Forms screen derived from BaseGui.BaseGuiForm,
 * which shows laser readings, interlocks, board revisions and settings across many tab pages. The
 * parameterless constructor runs InitializeComponent first. It then adds the crystal list columns,
 * calls ClearForm, sets a 10000 terminal read timeout, removes the user EPROM tab and subscribes
 * OnConnection, OnNewData, OnAccessLevelChange and OnPowerMeterConnection. The MdiParent overload
 * chains to it, so both paths wire the same handlers. State shared with those handlers sits in
 * instance fields: code-to-text dictionaries, thread flags, revision numbers, one mouse-down flag
 * per up-down control and cached readings. The ClassInterfaceType.None attribute stops COM from
 * generating a class interface for the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using AviaNextGui;

namespace DaytonaGui
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class DaytonaGuiForm : BaseGui.BaseGuiForm
    {
        /// <summary>
        /// Interlock bit masks, one bit per photodiode, running from 0x20 (bit 5) to 0x200 (bit 9).
        /// Each is double the one before, so the five never overlap and can be combined with |. For
        /// example, pd1Interlock | pd3Interlock = 0xA0.
        /// </summary>
        const int pd1Interlock = 0x20;
        /// <summary>
        /// Bit 6 (0x40). To test one photodiode, AND a status word with its mask: 0xC0 &amp;
        /// pd2Interlock gives 0x40, which is non-zero, so that bit is set.
        /// </summary>
        const int pd2Interlock = 0x40;
        /// <summary>
        /// Bit 7 (0x80). It sits between pd2Interlock (0x40) and pd4Interlock (0x100), so no two
        /// masks share a bit.
        /// </summary>
        const int pd3Interlock = 0x80;
        /// <summary>
        /// Bit 8 (0x100) is the first mask above one byte, so a word holding all these masks needs
        /// at least 10 bits, not 8.
        /// </summary>
        const int pd4Interlock = 0x100;
        /// <summary>
        /// Bit 9 (0x200) is the highest mask. All five ORed together give 0x3E0 (0x20 + 0x40 + 0x80
        /// + 0x100 + 0x200 = 992), and bits 0 to 4 fall outside every mask.
        /// </summary>
        const int pd5Interlock = 0x200;

        /// <summary>
        /// Chains to the parameterless constructor first, so every control exists before the MDI
        /// parent is assigned.
        /// </summary>
        public DaytonaGuiForm(System.Windows.Forms.Form mdiParent)
            : this()
        {
            // Assigning MdiParent makes this form a child window inside the given parent.
            MdiParent = mdiParent;
        }

        /// <summary>
        /// Both flags start false and stay false until the code that sets them runs. This keeps
        /// state-name reading and the startup fault display from being treated as already done.
        /// </summary>
        bool stateNamesRead = false;
        /// <summary>
        /// An instance field with an initializer, so it starts false again on each new form
        /// instance rather than carrying over from an earlier one.
        /// </summary>
        bool startupFaultShown = false;
        /// <summary>
        /// Characters removed from both ends of a fault description, so leading codes, dashes, '#'
        /// and line breaks are dropped. For example, "12 - Text\r\n" becomes "Text". A description
        /// that ends in a digit loses those digits too, so "Diode 3" becomes "Diode".
        /// </summary>
        char[] faultDescriptionTrimChars = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ' ', '-', '#', '\r', '\n' };
        /// <summary>
        /// Fault descriptions keyed by fault code. Adding a duplicate key with Add throws, while
        /// the indexer overwrites the entry.
        /// </summary>
        Dictionary<int, string> faultCodes = new Dictionary<int, string>();
        /// <summary>
        /// stateNames and stateCodes are meant to be the same mapping seen from both directions.
        /// Keep them in step when either one changes.
        /// </summary>
        Dictionary<int, string> stateNames = new Dictionary<int, string>();
        /// <summary>
        /// This is the reverse lookup, from state text to code. String keys use the default
        /// ordinal, case-sensitive comparer, so "CORE" and "core" are separate keys. The indexer
        /// throws KeyNotFoundException for a missing name, while TryGetValue returns false instead.
        /// </summary>
        Dictionary<string, int> stateCodes = new Dictionary<string, int>();

        /// <summary>
        /// Constructor
        /// </summary>
        public DaytonaGuiForm()
        {
            // Must run before anything below, because the list view, text box, tab control and
            // data logger are only created here.
            InitializeComponent();

            // create the crystal environment status tab headers
            crystalListView.Columns.Add("Site");
            // Columns are added in display order: Site, Hours, Status. Subitems added to each row
            // must follow the same order.
            crystalListView.Columns.Add("Hours");
            // With Site, Hours and Status at indexes 0, 1 and 2, a row's Status text is
            // SubItems[2]. Index 0 is the item's own text.
            crystalListView.Columns.Add("Status");

            // clear output controls
            ClearForm();

            // set terminal timeout
            terminalTextBox.readTimeout = 10000;

            // hide the user EPROM tab
            tabControl.TabPages.Remove(userEpromTabPage);

            // connect to data logger events that happen when new data arrives or when it connects/disconnects
            dataLogger.connectionEvent += new BaseGui.DataLogger.ConnectionDelegate(OnConnection);
            // Both logger handlers are attached in the constructor. Connection and data events
            // raised after this point reach the form.
            dataLogger.newDataEvent += new BaseGui.DataLogger.NewDataDelegate(OnNewData);

            // watch for access level events
            accessLevelChangeEvent += new BaseGui.BaseGuiForm.AccessLevelChangeDelegate(OnAccessLevelChange);
            // Applies the access level already in force right away, so the tabs match it before
            // any change event has been raised.
            OnAccessLevelChange(accessLevel);

            // watch for events associated with the power meter
            dataLogger.powerMeterConnectionEvent += new BaseGui.DataLogger.PowerMeterConnectionDelegate(OnPowerMeterConnection);
        }

        /// <summary>
        /// Starts at 1, not 0.
        /// </summary>
        int spotNumber = 1;
        /// <summary>
        /// Lookup table forms opened from this screen are tracked here. The list starts empty.
        /// </summary>
        System.Collections.Generic.List<LookupTableForm> lookupTableForms = new System.Collections.Generic.List<LookupTableForm>();

        /// <summary>
        /// Three flags for the spot-status thread: whether it should run, whether it is running,
        /// and whether it was ever started. All begin false.
        /// </summary>
        bool runReadSpotStatusThread = false;
        /// <summary>
        /// This flag is private, while startedReadSpotStatusThread below is internal, so only the
        /// started flag is visible elsewhere in the assembly.
        /// </summary>
        bool readSpotStatusThreadRunning = false;
        /// <summary>
        /// internal, so other classes in this assembly can read or set it.
        /// </summary>
        internal bool startedReadSpotStatusThread = false;

        /// <summary>
        /// The state-name thread uses the same three-flag pattern as the spot-status thread.
        /// </summary>
        bool runStateNameThread = false;
        /// <summary>
        /// Marked private explicitly, which is the same access the unmarked fields around it
        /// already get by default.
        /// </summary>
        private bool stateNameThreadRunning = false;
        /// <summary>
        /// Private, unlike startedReadSpotStatusThread, which is internal. Other classes in the
        /// assembly can see whether the spot-status thread was started, but not this one.
        /// </summary>
        bool startedStateNameThread = false;

        /// <summary>
        /// Starts false, meaning the user EPROM view has not yet been marked as updated.
        /// </summary>
        bool updatedUserEprom = false;

        /// <summary>
        /// Selects "CORE" as the target state when the form loads. This is set by text, so it
        /// depends on the combo box list containing that exact string.
        /// </summary>
        private void DaytonaGuiForm_Load(object sender, System.EventArgs e)
        {
            // set the target state
            targetStateComboBox.Text = "CORE";
        }

        /////////////////////////////////////////////////////////////////////////
        // Here are the code revisions we know of right now                    //
        /////////////////////////////////////////////////////////////////////////
        bool miniFpgaBoard = false;
        /// <summary>
        /// Revision fields for each board start at 0 and "" until they are filled in. Zero
        /// therefore means "not yet read", not a real revision.
        /// </summary>
        internal int psuMajor = 0;
        /// <summary>
        /// Major and minor are separate ints, so revision 2.10 stays distinct from 2.1. A single
        /// double would hold both as the same number.
        /// </summary>
        internal int psuMinor = 0;
        /// <summary>
        /// Each board has this triple of major, minor and rev: psu, head, seed, fiber1 and fiber2,
        /// giving five groups.
        /// </summary>
        internal string psuRev = "";
        internal int headMajor = 0;
        internal int headMinor = 0;
        internal string headRev = "";
        internal int seedMajor = 0;
        internal int seedMinor = 0;
        internal string seedRev = "";
        internal int fiber1Major = 0;
        internal int fiber1Minor = 0;
        internal string fiber1Rev = "";
        internal int fiber2Major = 0;
        internal int fiber2Minor = 0;
        internal string fiber2Rev = "";
        /// <summary>
        /// The FPGA and data logger store only a major and minor number, with no revision string.
        /// </summary>
        internal int fpgaMajor = 0;
        internal int fpgaMinor = 0;
        /// <summary>
        /// Internal like the board fields, so any class in the assembly can write these numbers,
        /// not only this form.
        /// </summary>
        internal int dataLoggerMajor = 0;
        internal int dataLoggerMinor = 0;

        /// <summary>
        /// Starts at 1, not 0.
        /// </summary>
        int pulsesInWaveform = 1;

        /// <summary>
        /// Both start false, meaning no pending change to the combo box.
        /// </summary>
        bool repRateComboBoxChanged = false;
        /// <summary>
        /// These share prefixes with the internal repRateComboBox and pulseWidthComboBox, which
        /// also have numeric up-down counterparts, repRateUpDown and pulseWidthUpDown.
        /// </summary>
        bool pulseWidthComboBoxChanged = false;

        /// <summary>
        /// One flag per up-down control, each named after its control. All start false.
        /// </summary>
        bool internalTriggerUpDownMouseDown = false;
        bool currentPercentUpDownMouseDown = false;
        bool repRateUpDownMouseDown = false;
        bool pulseWidthUpDownMouseDown = false;
        bool burstLengthUpDownMouseDown = false;
        /// <summary>
        /// These two keep Set in their names and match shgSetUpDown and thgFhgSetUpDown exactly.
        /// </summary>
        bool shgSetUpDownMouseDown = false;
        bool thgFhgSetUpDownMouseDown = false;
        /// <summary>
        /// Three delay flags, one each for delay1UpDown, delay2UpDown and delay3UpDown.
        /// </summary>
        bool delay1UpDownMouseDown = false;
        bool delay2UpDownMouseDown = false;
        bool delay3UpDownMouseDown = false;
        /// <summary>
        /// Temperature flags drop the word Set. For example, seedDiodeTempUpDownMouseDown goes with
        /// seedDiodeTempSetUpDown, and the same holds for fbg, diodes 1 to 3 and the chiller, so
        /// search by the control name without Set.
        /// </summary>
        bool seedDiodeTempUpDownMouseDown = false;
        bool fbgTempUpDownMouseDown = false;
        bool diode1TempUpDownMouseDown = false;
        bool diode2TempUpDownMouseDown = false;
        bool diode3TempUpDownMouseDown = false;
        /// <summary>
        /// Current flags also drop Set: diode1CurrentUpDownMouseDown goes with
        /// diode1CurrentSetUpDown, and likewise for diodes 2 and 3.
        /// </summary>
        bool diode1CurrentUpDownMouseDown = false;
        bool diode2CurrentUpDownMouseDown = false;
        bool diode3CurrentUpDownMouseDown = false;
        /// <summary>
        /// Rated-current flags match diode1RatedCurrentSetUpDown to diode3RatedCurrentSetUpDown the
        /// same way, without the Set.
        /// </summary>
        bool diode1RatedCurrentUpDownMouseDown = false;
        bool diode2RatedCurrentUpDownMouseDown = false;
        bool diode3RatedCurrentUpDownMouseDown = false;
        bool chillerTempUpDownMouseDown = false;
        /// <summary>
        /// The four quadcell flags keep the control names exactly: quadcellDt1UpDown,
        /// quadcellDt2UpDown, quadcellW1UpDown and quadcellW2UpDown.
        /// </summary>
        bool quadcellDt1UpDownMouseDown = false;
        bool quadcellDt2UpDownMouseDown = false;
        bool quadcellW1UpDownMouseDown = false;
        bool quadcellW2UpDownMouseDown = false;
        /// <summary>
        /// Both power amplifier flags keep Set, matching powerAmpCurrentPercentSetUpDown and
        /// powerAmpCurrentSetUpDown, unlike the diode flags above.
        /// </summary>
        bool powerAmpCurrentPercentSetUpDownMouseDown = false;
        bool powerAmpCurrentSetUpDownMouseDown = false;
        /// <summary>
        /// Threshold flags cover all five photodiodes, matching photodiode1ThresholdUpDown through
        /// photodiode5ThresholdUpDown.
        /// </summary>
        bool photodiode1ThresholdUpDownMouseDown = false;
        bool photodiode2ThresholdUpDownMouseDown = false;
        bool photodiode3ThresholdUpDownMouseDown = false;
        bool photodiode4ThresholdUpDownMouseDown = false;
        bool photodiode5ThresholdUpDownMouseDown = false;
        bool photodiode1GainUpDownMouseDown = false;
        bool photodiode2GainUpDownMouseDown = false;
        bool photodiode3GainUpDownMouseDown = false;
        /// <summary>
        /// There is no photodiode 4 gain flag. This is in step with the gain up-downs, which are
        /// declared only for photodiodes 1, 2, 3 and 5.
        /// </summary>
        bool photodiode5GainUpDownMouseDown = false;
        /// <summary>
        /// The eight sd flags match the eight sd up-downs one to one: sdspv, sdpbv, sdcbv, sdppkv,
        /// sdcpkv, sdpwv, sdparv and sdpwrv.
        /// </summary>
        bool sdspvUpDownMouseDown = false;
        bool sdpbvUpDownMouseDown = false;
        bool sdcbvUpDownMouseDown = false;
        bool sdppkvUpDownMouseDown = false;
        bool sdcpkvUpDownMouseDown = false;
        bool sdpwvUpDownMouseDown = false;
        bool sdparvUpDownMouseDown = false;
        bool sdpwrvUpDownMouseDown = false;

        /// <summary>
        /// Cached readings and settings. Temperatures and currents are held as double values.
        /// Drive, servo status, enable and fault values are held as int codes.
        /// </summary>
        double shgTemp;
        /// <summary>
        /// Set temperatures are doubles, while the NumericUpDown controls for them, such as
        /// shgSetUpDown, hold a decimal Value. Values passing between the two need an explicit
        /// conversion.
        /// </summary>
        double shgSetTemp;
        /// <summary>
        /// Drive is an int here, while the diode current drive fields further down are doubles.
        /// </summary>
        int shgDrive;
        int shgServoStatus;
        /// <summary>
        /// shgOptimizing and thgFhgOptimizing are ints, so they can hold any code, not only 0 and
        /// 1.
        /// </summary>
        int shgOptimizing;
        /// <summary>
        /// The THG/FHG fields mirror the five SHG fields in the same order: temperature, set
        /// temperature, drive, servo status and optimizing.
        /// </summary>
        double thgFhgTemp;
        double thgFhgSetTemp;
        int thgFhgDrive;
        int thgFhgServoStatus;
        int thgFhgOptimizing;
        /// <summary>
        /// The seed diode adds seedDiodeEnabled, an int, to the temperature, set temperature, drive
        /// and servo status fields, and has no optimizing field.
        /// </summary>
        double seedDiodeTemp;
        double seedDiodeSetTemp;
        int seedDiodeDrive;
        int seedDiodeTempServoStatus;
        int seedDiodeEnabled;
        /// <summary>
        /// The FBG has four fields: the seed diode's set without the enabled flag.
        /// </summary>
        double fbgTemp;
        double fbgSetTemp;
        int fbgDrive;
        int fbgServoStatus;
        /// <summary>
        /// Diode 1 has eight fields, and diodes 2 and 3 repeat the same eight in the same order:
        /// temperature, set temperature, rated current, drive, servo status, current, current drive
        /// and set current.
        /// </summary>
        double diode1Temp;
        double diode1SetTemp;
        double diode1RatedCurrent;
        int diode1Drive;
        int diode1TempServoStatus;
        double diode1Current;
        /// <summary>
        /// Unlike diode1Drive, which is an int, diode1CurrentDrive is a double.
        /// </summary>
        double diode1CurrentDrive;
        double diode1SetCurrent;
        double diode2Temp;
        double diode2SetTemp;
        double diode2RatedCurrent;
        int diode2Drive;
        int diode2TempServoStatus;
        double diode2Current;
        double diode2CurrentDrive;
        double diode2SetCurrent;
        double diode3Temp;
        double diode3SetTemp;
        double diode3RatedCurrent;
        int diode3Drive;
        int diode3TempServoStatus;
        double diode3Current;
        double diode3CurrentDrive;
        double diode3SetCurrent;
        /// <summary>
        /// Diode 4 has no set temperature, temperature drive or servo status field. It has
        /// diode4Voltage instead, alongside current, current drive and rated current.
        /// </summary>
        double diode4Temp;
        double diode4Current;
        double diode4CurrentDrive;
        double diode4Voltage;
        double diode4RatedCurrent;
        /// <summary>
        /// baseplateTemp and humidity are single readings with no set-value field beside them.
        /// </summary>
        double baseplateTemp;
        double humidity;
        double chillerTemp;
        /// <summary>
        /// chillerSetTemp shares its prefix with chillerTempSetUpDown, while chillerFault and
        /// chillerEnabled below are int codes.
        /// </summary>
        double chillerSetTemp;
        int chillerFault;
        /// <summary>
        /// chillerEnabled and seedDiodeEnabled are ints, while pulsingEnabled below is a bool. The
        /// ints are tested as zero or non-zero, the bool as true or false.
        /// </summary>
        int chillerEnabled;
        /// <summary>
        /// The five servo fields (seeking, locked, open, fault and optimizing) are ints, so each
        /// can hold a count or code rather than just on or off.
        /// </summary>
        int servosSeeking;
        int servosLocked;
        int servosOpen;
        int servosFault;
        int servosOptimizing;
        /// <summary>
        /// The pulse fields start at their defaults: 0 for the numbers and false for pulsingEnabled
        /// and pulseLeveling.
        /// </summary>
        double internalTrigger;
        /// <summary>
        /// internalPower and internalTrigger are doubles, while internalTriggerUpDown holds its
        /// value as a decimal.
        /// </summary>
        double internalPower;
        /// <summary>
        /// pulseMode is a plain int code, declared next to pulseModeComboBox among the controls.
        /// </summary>
        int pulseMode;
        bool pulsingEnabled;
        /// <summary>
        /// pulseLeveling is a bool, as is the Checked property of pulseLevelingCheckBox, so values
        /// can be copied between them without conversion.
        /// </summary>
        bool pulseLeveling;

        /// <summary>
        /// This field and every control field below have no initializer, so each is null until
        /// assigned. The constructor relies on InitializeComponent having assigned the controls it
        /// touches.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button shgOptimizeButton;
        private System.Windows.Forms.Label shgText2;
        private System.Windows.Forms.Label shgText1;
        private DraveLia.Led shgLed;
        private System.Windows.Forms.GroupBox thgFhgGroupBox;
        private System.Windows.Forms.Button thgFhgOptimizeButton;
        private System.Windows.Forms.Label thgFhgText2;
        private System.Windows.Forms.Label thgFhgText1;
        private DraveLia.Led thgFhgLed;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox diode1TemperatureGroupBox;
        private System.Windows.Forms.Button diode1OptimizeButton;
        private DraveLia.Led diode1TempLed;
        private System.Windows.Forms.GroupBox diode2TemperatureGroupBox;
        private System.Windows.Forms.Button diode2OptimizeButton;
        private DraveLia.Led diode2TempLed;
        private System.Windows.Forms.GroupBox diode3TemperatureGroupBox;
        private System.Windows.Forms.Button diode3OptimizeButton;
        private DraveLia.Led diode3TempLed;
        private System.Windows.Forms.GroupBox chillerTemperatureGroupBox;
        private DraveLia.Led chillerTempLed;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox pulseModeComboBox;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Protected, so derived forms can add or remove pages. Removing a page from TabPages does
        /// not dispose it.
        /// </summary>
        protected System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage mainTabPage;
        /// <summary>
        /// temperatureTabPage and crystalTabPage are the only protected tab pages. The rest are
        /// private.
        /// </summary>
        protected System.Windows.Forms.TabPage temperatureTabPage;
        private System.Windows.Forms.TabPage triggeringTabPage;
        private System.Windows.Forms.TabPage detailsTabPage;
        private System.Windows.Forms.TabPage promptTabPage;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label statusText;
        private DraveLia.Led statusLed;
        private System.Windows.Forms.Button diode1TempGraphButton;
        private System.Windows.Forms.Button shgGraphButton;
        private System.Windows.Forms.Button tghFhgGraphButton;
        private System.Windows.Forms.Button diode2TempGraphButton;
        private System.Windows.Forms.Button diode3TempGraphButton;
        private System.Windows.Forms.Button chillerTempGraphButton;
        protected System.Windows.Forms.TabPage crystalTabPage;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label internalPowerText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label pulseEnergyText;
        /// <summary>
        /// burstLengthUpDown has a mouse-down flag but no matching cached field among the readings
        /// above.
        /// </summary>
        private System.Windows.Forms.NumericUpDown burstLengthUpDown;
        private System.Windows.Forms.TabPage aboutTabPage;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button shiftUpButton;
        private System.Windows.Forms.Button shiftSpecificButton;
        private System.Windows.Forms.Button shiftDownButton;
        /// <summary>
        /// The constructor appends Site, Hours and Status to this list view's Columns, after any
        /// columns InitializeComponent created.
        /// </summary>
        private DraveLia.MyListView crystalListView;
        private System.Windows.Forms.TabPage toolsTabPage;
        private System.Windows.Forms.Button quickStartButton;
        protected System.Windows.Forms.Label label2;
        /// <summary>
        /// This field still refers to the page after the constructor removes it from tabControl, so
        /// the page and its controls stay alive while hidden and can be added back.
        /// </summary>
        private System.Windows.Forms.TabPage userEpromTabPage;
        /// <summary>
        /// Two column headers, columnHeader1 and columnHeader2, are declared next to this view, and
        /// updatedUserEprom sits among the fields above.
        /// </summary>
        private DraveLia.MyListView userEpromListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button userEpromRefreshButton;
        private System.Windows.Forms.Label userEpromUpdatedLabel;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.GroupBox seedTemperatureGroupBox;
        private System.Windows.Forms.Button seedDiodeTempGraphButton;
        private System.Windows.Forms.Button seedDiodeOptimizeButton;
        private DraveLia.Led seedDiodeTempLed;
        private System.Windows.Forms.GroupBox baseplateTemperatureGroupBox;
        private System.Windows.Forms.Button baseplateTempGraphButton;
        private DraveLia.Led baseplateTempLed;
        private System.Windows.Forms.NumericUpDown shgSetUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label shgText3;
        private System.Windows.Forms.NumericUpDown thgFhgSetUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label thgFhgText3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown currentPercentUpDown;
        private System.Windows.Forms.GroupBox pulseTimingGroupBox;
        private System.Windows.Forms.NumericUpDown delay3UpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown delay2UpDown;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown delay1UpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox quadcellTimingGroupBox;
        private System.Windows.Forms.NumericUpDown quadcellDt2UpDown;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown quadcellW2UpDown;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown quadcellW1UpDown;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown quadcellDt1UpDown;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Button pulsingButton;
        private DraveLia.Led pulsingLed;
        private System.Windows.Forms.TabPage photodiodeTabPage;
        protected System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.NumericUpDown photodiode4ThresholdUpDown;
        /// <summary>
        /// Photodiode 4 has a button, threshold up-down, voltage label, LED and graph button, but
        /// no gain up-down.
        /// </summary>
        protected System.Windows.Forms.Button photodiode4Button;
        protected System.Windows.Forms.Label label19;
        protected System.Windows.Forms.Label label21;
        protected System.Windows.Forms.Label photodiode4VoltageLabel;
        protected DraveLia.Led photodiode4Led;
        protected System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.NumericUpDown photodiode3ThresholdUpDown;
        protected System.Windows.Forms.Button photodiode3Button;
        protected System.Windows.Forms.Label label24;
        protected System.Windows.Forms.Label label26;
        protected System.Windows.Forms.Label photodiode3VoltageLabel;
        protected DraveLia.Led photodiode3Led;
        protected System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.NumericUpDown photodiode2ThresholdUpDown;
        protected System.Windows.Forms.Button photodiode2Button;
        protected System.Windows.Forms.Label label30;
        protected System.Windows.Forms.Label label32;
        protected System.Windows.Forms.Label photodiode2VoltageLabel;
        protected DraveLia.Led photodiode2Led;
        protected System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.NumericUpDown photodiode1ThresholdUpDown;
        protected System.Windows.Forms.Button photodiode1Button;
        protected System.Windows.Forms.Label label47;
        protected System.Windows.Forms.Label label51;
        protected System.Windows.Forms.Label photodiode1VoltageLabel;
        protected DraveLia.Led photodiode1Led;
        protected System.Windows.Forms.Button photodiode4GraphButton;
        protected System.Windows.Forms.Label label55;
        protected System.Windows.Forms.Label label54;
        protected System.Windows.Forms.Label label45;
        protected System.Windows.Forms.Button photodiode3GraphButton;
        protected System.Windows.Forms.Label label53;
        protected System.Windows.Forms.Label label52;
        protected System.Windows.Forms.Label label41;
        protected System.Windows.Forms.Button photodiode2GraphButton;
        protected System.Windows.Forms.Label label50;
        protected System.Windows.Forms.Label label48;
        protected System.Windows.Forms.Label label34;
        protected System.Windows.Forms.Label label56;
        protected System.Windows.Forms.Label label58;
        /// <summary>
        /// processorLed, fpgaLed and the four interlock LEDs are protected, so derived forms can
        /// reach them directly.
        /// </summary>
        protected DraveLia.Led processorLed;
        protected System.Windows.Forms.Label label59;
        protected System.Windows.Forms.Label label57;
        protected System.Windows.Forms.Label label61;
        protected System.Windows.Forms.Label label60;
        /// <summary>
        /// The four interlock LEDs are head, system, customer soft and customer hard.
        /// </summary>
        protected DraveLia.Led headInterlockLed;
        protected DraveLia.Led systemInterlockLed;
        protected DraveLia.Led customerSoftInterlockLed;
        protected DraveLia.Led customerHardInterlockLed;
        protected System.Windows.Forms.Button photodiode1GraphButton;
        protected System.Windows.Forms.Label label38;
        protected System.Windows.Forms.Label label44;
        protected System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label pulsingText;
        private System.Windows.Forms.Button softwareUpgradeButton;
        private System.Windows.Forms.Button crystalMapButton;
        private System.Windows.Forms.Button laserWebpageButton;
        /// <summary>
        /// internalTriggerUpDown shares its name with the internalTrigger double and the
        /// internalTriggerUpDownMouseDown flag.
        /// </summary>
        private System.Windows.Forms.NumericUpDown internalTriggerUpDown;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown diode1TempSetUpDown;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label diode1TempText3;
        private System.Windows.Forms.Label diode1TempText2;
        private System.Windows.Forms.Label diode1TempText1;
        private System.Windows.Forms.NumericUpDown diode2TempSetUpDown;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label diode2TempText3;
        private System.Windows.Forms.Label diode2TempText2;
        private System.Windows.Forms.Label diode2TempText1;
        private System.Windows.Forms.NumericUpDown diode3TempSetUpDown;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label diode3TempText3;
        private System.Windows.Forms.Label diode3TempText2;
        private System.Windows.Forms.Label diode3TempText1;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label chillerTempText1;
        private System.Windows.Forms.NumericUpDown seedDiodeTempSetUpDown;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label seedDiodeTempText3;
        private System.Windows.Forms.Label seedDiodeTempText2;
        private System.Windows.Forms.Label seedDiodeTempText1;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label baseplateTempText1;
        private System.Windows.Forms.TabPage safetyTabPage;
        protected System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown photodiode5ThresholdUpDown;
        protected System.Windows.Forms.Button photodiode5Button;
        protected System.Windows.Forms.Label label73;
        protected System.Windows.Forms.Label label77;
        protected System.Windows.Forms.Label photodiode5VoltageLabel;
        protected DraveLia.Led photodiode5Led;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// The latch, condition and enable rows each have five LEDs numbered pd1 to pd5, the same
        /// numbering as the pd1Interlock to pd5Interlock masks.
        /// </summary>
        private DraveLia.Led pd5LatchLed;
        private DraveLia.Led pd4LatchLed;
        private DraveLia.Led pd3LatchLed;
        private DraveLia.Led pd2LatchLed;
        private DraveLia.Led pd1LatchLed;
        private System.Windows.Forms.GroupBox groupBox31;
        private DraveLia.Led pd5ConditionLed;
        private DraveLia.Led pd4ConditionLed;
        private DraveLia.Led pd3ConditionLed;
        private DraveLia.Led pd2ConditionLed;
        private DraveLia.Led pd1ConditionLed;
        private System.Windows.Forms.GroupBox groupBox32;
        private DraveLia.Led pd5EnableLed;
        private DraveLia.Led pd4EnableLed;
        private DraveLia.Led pd3EnableLed;
        private DraveLia.Led pd2EnableLed;
        private DraveLia.Led pd1EnableLed;
        protected System.Windows.Forms.GroupBox groupBox22;
        protected System.Windows.Forms.Label label36;
        protected System.Windows.Forms.Label label39;
        protected DraveLia.Led fpgaLed;
        protected DraveLia.Led led6;
        protected System.Windows.Forms.GroupBox groupBox23;
        protected System.Windows.Forms.Label label40;
        protected System.Windows.Forms.Label label42;
        protected System.Windows.Forms.Label label43;
        protected System.Windows.Forms.Label label46;
        protected DraveLia.Led led7;
        protected DraveLia.Led led8;
        protected DraveLia.Led led9;
        protected DraveLia.Led led10;
        private System.Windows.Forms.TabPage currentTabPage;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.NumericUpDown diode3CurrentSetUpDown;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label diode3CurrentText1;
        private System.Windows.Forms.Button diode3CurrentGraphButton;
        private DraveLia.Led diode3CurrentLed;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.NumericUpDown diode2CurrentSetUpDown;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label diode2CurrentText1;
        private System.Windows.Forms.Button diode2CurrentGraphButton;
        private DraveLia.Led diode2CurrentLed;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.NumericUpDown diode1CurrentSetUpDown;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label diode1CurrentText1;
        private System.Windows.Forms.Button diode1CurrentGraphButton;
        private DraveLia.Led diode1CurrentLed;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label diode4CurrentText3;
        private System.Windows.Forms.Label diode4CurrentText2;
        private System.Windows.Forms.Label diode4CurrentText1;
        private System.Windows.Forms.Button diode4CurrentGraphButton;
        private DraveLia.Led diode4CurrentLed;
        /// <summary>
        /// Percent and absolute set controls for power amplifier current sit side by side. Each has
        /// its own text label and its own mouse-down flag.
        /// </summary>
        private System.Windows.Forms.NumericUpDown powerAmpCurrentPercentSetUpDown;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label powerAmpCurrentText;
        private System.Windows.Forms.Label powerAmpCurrentPercentText;
        private System.Windows.Forms.Button powerAmpCurrentGraphButton;
        private System.Windows.Forms.NumericUpDown powerAmpCurrentSetUpDown;
        private System.Windows.Forms.Label diode4CurrentText4;
        private System.Windows.Forms.Button systemStartButton;
        private System.Windows.Forms.GroupBox fbgTemperatureGroupBox;
        private System.Windows.Forms.NumericUpDown fbgTempSetUpDown;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label fbgTempText3;
        private System.Windows.Forms.Label fbgTempText2;
        private System.Windows.Forms.Label fbgTempText1;
        private System.Windows.Forms.Button fbgTempGraphButton;
        private System.Windows.Forms.Button fbgOptimizeButton;
        private DraveLia.Led fbgTempLed;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Gain up-downs are declared in the order 1, 5, 3, 2, and there is none for photodiode 4.
        /// </summary>
        private System.Windows.Forms.NumericUpDown photodiode1GainUpDown;
        protected System.Windows.Forms.Label label49;
        private System.Windows.Forms.NumericUpDown photodiode5GainUpDown;
        protected System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown photodiode3GainUpDown;
        protected System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown photodiode2GainUpDown;
        protected System.Windows.Forms.Label label20;
        /// <summary>
        /// Internal, so other classes in the assembly can read and change the selected rate.
        /// repRateComboBoxChanged and repRateUpDown share its prefix.
        /// </summary>
        internal System.Windows.Forms.ComboBox repRateComboBox;
        internal System.Windows.Forms.ComboBox pulseWidthComboBox;
        /// <summary>
        /// Private, and set to "CORE" by the Load handler. Load runs after the constructor, so any
        /// Text set during construction is replaced.
        /// </summary>
        private System.Windows.Forms.ComboBox targetStateComboBox;
        private System.Windows.Forms.Button lookupTableButton;
        private System.Windows.Forms.Button systemStopButton;
        private System.Windows.Forms.Button faultAcknowledgeButton;
        private System.Windows.Forms.Label chillerTempText3;
        private System.Windows.Forms.NumericUpDown chillerTempSetUpDown;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabPage seedTabPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown sdspvUpDown;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown sdpbvUpDown;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown sdpwvUpDown;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.NumericUpDown sdppkvUpDown;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.NumericUpDown diode3RatedCurrentSetUpDown;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.NumericUpDown diode2RatedCurrentSetUpDown;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.NumericUpDown diode1RatedCurrentSetUpDown;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.NumericUpDown sdcpkvUpDown;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.NumericUpDown sdcbvUpDown;
        private System.Windows.Forms.Label label82;
        /// <summary>
        /// Internal like repRateComboBox. pulseWidthUpDown below is private, even though
        /// pulseWidthComboBox is internal.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown repRateUpDown;
        private System.Windows.Forms.NumericUpDown pulseWidthUpDown;
        private System.Windows.Forms.Button changeSerialNumberButton;
        protected System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Photodiode 6 has a power label instead of a voltage label. It has no threshold or gain
        /// up-down and no pd6 interlock mask.
        /// </summary>
        protected System.Windows.Forms.Button photodiode6Button;
        protected System.Windows.Forms.Label label96;
        protected System.Windows.Forms.Label photodiode6PowerLabel;
        protected DraveLia.Led led1;
        private System.Windows.Forms.Button eventLogButton;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label humidityText;
        private System.Windows.Forms.Button humidityGraphButton;
        private DraveLia.Led humidityLed;
        private System.Windows.Forms.Button pulseEditorButton;
        /// <summary>
        /// These two buttons name sets of channels: diodes 1 to 3, and photodiodes 1, 2, 3 and 5,
        /// the same four that have gain up-downs.
        /// </summary>
        private System.Windows.Forms.Button diode123CurrentGraphButton;
        private System.Windows.Forms.Button photodiode1235Button;
        private System.Windows.Forms.NumericUpDown sdpwrvUpDown;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.NumericUpDown sdparvUpDown;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.CheckBox pulseLevelingCheckBox;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
    }
}
