namespace AviaGuiLib
{
    partial class AviaGuiForm
    {
        private System.Windows.Forms.Button powerCalibrationButton;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and places the window's controls on its tabs. The crystal and user EEPROM tabs
        /// are filled here and shown by OnConnection for the models that have them, at indexes 4
        /// and 6: Status, Servos, Settings, Details, Crystal, Prompt, User EPROM, Tools, About.
        /// The servo tab is at index 1 (servosButton) and the tab holding the details list is
        /// titled "Details" (graphButton_Click). The base's shared controls are placed here, not
        /// created.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AviaGuiForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.diodesText = new System.Windows.Forms.Label();
            this.diodesLed = new DraveLia.Led();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.diodesButton = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.laserRod1Text1 = new System.Windows.Forms.Label();
            this.laserRod1Led = new DraveLia.Led();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pulsingButton = new System.Windows.Forms.Button();
            this.pulsingText = new System.Windows.Forms.Label();
            this.pulsingLed = new DraveLia.Led();
            this.laserRod1Text2 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.laserRod2Text2 = new System.Windows.Forms.Label();
            this.laserRod2Text1 = new System.Windows.Forms.Label();
            this.laserRod2Led = new DraveLia.Led();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.shgOptimizeButton = new System.Windows.Forms.Button();
            this.shgText2 = new System.Windows.Forms.Label();
            this.shgText1 = new System.Windows.Forms.Label();
            this.shgLed = new DraveLia.Led();
            this.thgFhgGroupBox = new System.Windows.Forms.GroupBox();
            this.thgFhgOptimizeButton = new System.Windows.Forms.Button();
            this.thgFhgText2 = new System.Windows.Forms.Label();
            this.thgFhgText1 = new System.Windows.Forms.Label();
            this.thgFhgLed = new DraveLia.Led();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.diode1OptimizeButton = new System.Windows.Forms.Button();
            this.diode1Text2 = new System.Windows.Forms.Label();
            this.diode1Text1 = new System.Windows.Forms.Label();
            this.diode1Led = new DraveLia.Led();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.diode2OptimizeButton = new System.Windows.Forms.Button();
            this.diode2Text2 = new System.Windows.Forms.Label();
            this.diode2Text1 = new System.Windows.Forms.Label();
            this.diode2Led = new DraveLia.Led();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.diode3OptimizeButton = new System.Windows.Forms.Button();
            this.diode3Text2 = new System.Windows.Forms.Label();
            this.diode3Text1 = new System.Windows.Forms.Label();
            this.diode3Led = new DraveLia.Led();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.diode4OptimizeButton = new System.Windows.Forms.Button();
            this.diode4Text2 = new System.Windows.Forms.Label();
            this.diode4Text1 = new System.Windows.Forms.Label();
            this.diode4Led = new DraveLia.Led();
            this.controlModeComboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.triggerModeComboBox = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pulseModeComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.servosTabPage = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.servosText = new System.Windows.Forms.Label();
            this.servosLed = new DraveLia.Led();
            this.servosButton = new System.Windows.Forms.Button();
            this.diode1GraphButton = new System.Windows.Forms.Button();
            this.laserRod1GraphButton = new System.Windows.Forms.Button();
            this.laserRod2GraphButton = new System.Windows.Forms.Button();
            this.shgGraphButton = new System.Windows.Forms.Button();
            this.tghFhgGraphButton = new System.Windows.Forms.Button();
            this.diode2GraphButton = new System.Windows.Forms.Button();
            this.diode3GraphButton = new System.Windows.Forms.Button();
            this.diode4GraphButton = new System.Windows.Forms.Button();
            this.crystalTabPage = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.posiLockGraphButton = new System.Windows.Forms.Button();
            this.posiLockCalibrateButton = new System.Windows.Forms.Button();
            this.posiLockText2 = new System.Windows.Forms.Label();
            this.posiLockText1 = new System.Windows.Forms.Label();
            this.posiLockLed = new DraveLia.Led();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.currentUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.internalPowerText = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.repRateUpDown = new System.Windows.Forms.NumericUpDown();
            this.thermaTrackText = new System.Windows.Forms.Label();
            this.pulseEnergyText = new System.Windows.Forms.Label();
            this.thermaTrackOptimizeButton = new System.Windows.Forms.Button();
            this.currentText = new System.Windows.Forms.Label();
            this.pulsesUpDown = new System.Windows.Forms.NumericUpDown();
            this.pdacCheckBox = new System.Windows.Forms.CheckBox();
            this.thermEqGroupBox = new System.Windows.Forms.GroupBox();
            this.dt2UpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.dt1UpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.toMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.toMinLabel = new System.Windows.Forms.Label();
            this.toMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.toMaxLabel2 = new System.Windows.Forms.Label();
            this.toMaxLabel = new System.Windows.Forms.Label();
            this.dto2UpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.dto1UpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.toMinLabel2 = new System.Windows.Forms.Label();
            this.rs2UpDown = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.rs1UpDown = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.rtoUpDown = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.shiftUpButton = new System.Windows.Forms.Button();
            this.shiftSpecificButton = new System.Windows.Forms.Button();
            this.shiftDownButton = new System.Windows.Forms.Button();
            this.crystalListView = new DraveLia.MyListView();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.pulseEnergyControlCheckBox = new System.Windows.Forms.CheckBox();
            this.pulseEnergyControlUpDown = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.pulseEnergyText2 = new System.Windows.Forms.Label();
            this.internalPowerText2 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.quickStartButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.userEpromTabPage = new System.Windows.Forms.TabPage();
            this.userEpromListView = new DraveLia.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.userEpromRefreshButton = new System.Windows.Forms.Button();
            this.userEpromUpdatedLabel = new System.Windows.Forms.Label();
            this.editButton = new System.Windows.Forms.Button();
            this.posiLockDitherButton = new System.Windows.Forms.Button();
            this.fhgDitherButton = new System.Windows.Forms.Button();
            this.changeSerialNumberButton = new System.Windows.Forms.Button();
            this.setupAviaFlexCrystal = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.powerCalibrationButton = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.diodesLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserRod1Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserRod2Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode4Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servosLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posiLockLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRateUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulsesUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toMinUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dto2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dto1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rs2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rs1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtoUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulseEnergyControlUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.thgFhgGroupBox.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.servosTabPage.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.crystalTabPage.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.thermEqGroupBox.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.userEpromTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.connectionLed);
            this.groupBox1.Controls.Add(this.connectionText1);
            this.groupBox1.Controls.Add(this.connectionText2);
            this.groupBox1.Controls.Add(this.connectionButton);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Connection to Laser";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.diodesLed);
            this.groupBox2.Controls.Add(this.diodesText);
            this.groupBox2.Controls.Add(this.diodesButton);
            this.groupBox2.Location = new System.Drawing.Point(6, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(215, 56);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Diodes";
            // 
            // diodesText
            // 
            this.diodesText.AutoSize = true;
            this.diodesText.Location = new System.Drawing.Point(42, 28);
            this.diodesText.Name = "diodesText";
            this.diodesText.TabIndex = 1;
            this.diodesText.Text = "";
            // 
            // diodesLed
            // 
            this.diodesLed.Location = new System.Drawing.Point(6, 19);
            this.diodesLed.State = DraveLia.Led.LedState.Off;
            this.diodesLed.Name = "diodesLed";
            this.diodesLed.Size = new System.Drawing.Size(30, 30);
            this.diodesLed.TabIndex = 0;
            this.diodesLed.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.shutterLed);
            this.groupBox3.Controls.Add(this.shutterText);
            this.groupBox3.Controls.Add(this.shutterButton);
            this.groupBox3.Location = new System.Drawing.Point(227, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(215, 56);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Shutter";
            // 
            // diodesButton
            // 
            this.diodesButton.Location = new System.Drawing.Point(142, 23);
            this.diodesButton.Name = "diodesButton";
            this.diodesButton.Size = new System.Drawing.Size(67, 23);
            this.diodesButton.TabIndex = 2;
            this.diodesButton.Text = "Switch On";
            this.diodesButton.UseVisualStyleBackColor = true;
            this.diodesButton.Click += new System.EventHandler(this.diodesButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.laserRod1Led);
            this.groupBox4.Controls.Add(this.laserRod1Text1);
            this.groupBox4.Controls.Add(this.laserRod1Text2);
            this.groupBox4.Controls.Add(this.laserRod1GraphButton);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(419, 62);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Laser Rod 1 Temperature Servo";
            // 
            // laserRod1Text1
            // 
            this.laserRod1Text1.AutoSize = true;
            this.laserRod1Text1.Location = new System.Drawing.Point(42, 19);
            this.laserRod1Text1.Name = "laserRod1Text1";
            this.laserRod1Text1.TabIndex = 1;
            this.laserRod1Text1.Text = "";
            // 
            // laserRod1Led
            // 
            this.laserRod1Led.Location = new System.Drawing.Point(6, 19);
            this.laserRod1Led.State = DraveLia.Led.LedState.Off;
            this.laserRod1Led.Name = "laserRod1Led";
            this.laserRod1Led.Size = new System.Drawing.Size(30, 30);
            this.laserRod1Led.TabIndex = 0;
            this.laserRod1Led.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pulsingLed);
            this.groupBox5.Controls.Add(this.pulsingText);
            this.groupBox5.Controls.Add(this.pulsingButton);
            this.groupBox5.Location = new System.Drawing.Point(227, 130);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(215, 56);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Pulsing";
            // 
            // pulsingButton
            // 
            this.pulsingButton.Location = new System.Drawing.Point(142, 23);
            this.pulsingButton.Name = "pulsingButton";
            this.pulsingButton.Size = new System.Drawing.Size(67, 23);
            this.pulsingButton.TabIndex = 2;
            this.pulsingButton.Text = "Switch On";
            this.pulsingButton.UseVisualStyleBackColor = true;
            this.pulsingButton.Click += new System.EventHandler(this.pulsingButton_Click);
            // 
            // pulsingText
            // 
            this.pulsingText.AutoSize = true;
            this.pulsingText.Location = new System.Drawing.Point(42, 28);
            this.pulsingText.Name = "pulsingText";
            this.pulsingText.TabIndex = 1;
            this.pulsingText.Text = "";
            // 
            // pulsingLed
            // 
            this.pulsingLed.Location = new System.Drawing.Point(6, 19);
            this.pulsingLed.State = DraveLia.Led.LedState.Off;
            this.pulsingLed.Name = "pulsingLed";
            this.pulsingLed.Size = new System.Drawing.Size(30, 30);
            this.pulsingLed.TabIndex = 0;
            this.pulsingLed.TabStop = false;
            // 
            // laserRod1Text2
            // 
            this.laserRod1Text2.AutoSize = true;
            this.laserRod1Text2.Location = new System.Drawing.Point(42, 37);
            this.laserRod1Text2.Name = "laserRod1Text2";
            this.laserRod1Text2.TabIndex = 2;
            this.laserRod1Text2.Text = "";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.laserRod2Led);
            this.groupBox6.Controls.Add(this.laserRod2Text1);
            this.groupBox6.Controls.Add(this.laserRod2Text2);
            this.groupBox6.Controls.Add(this.laserRod2GraphButton);
            this.groupBox6.Location = new System.Drawing.Point(6, 74);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(419, 62);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Laser Rod 2 Temperature Servo";
            // 
            // laserRod2Text2
            // 
            this.laserRod2Text2.AutoSize = true;
            this.laserRod2Text2.Location = new System.Drawing.Point(42, 37);
            this.laserRod2Text2.Name = "laserRod2Text2";
            this.laserRod2Text2.TabIndex = 2;
            this.laserRod2Text2.Text = "";
            // 
            // laserRod2Text1
            // 
            this.laserRod2Text1.AutoSize = true;
            this.laserRod2Text1.Location = new System.Drawing.Point(42, 19);
            this.laserRod2Text1.Name = "laserRod2Text1";
            this.laserRod2Text1.TabIndex = 1;
            this.laserRod2Text1.Text = "";
            // 
            // laserRod2Led
            // 
            this.laserRod2Led.Location = new System.Drawing.Point(6, 19);
            this.laserRod2Led.State = DraveLia.Led.LedState.Off;
            this.laserRod2Led.Name = "laserRod2Led";
            this.laserRod2Led.Size = new System.Drawing.Size(30, 30);
            this.laserRod2Led.TabIndex = 0;
            this.laserRod2Led.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.shgLed);
            this.groupBox7.Controls.Add(this.shgText1);
            this.groupBox7.Controls.Add(this.shgText2);
            this.groupBox7.Controls.Add(this.shgOptimizeButton);
            this.groupBox7.Controls.Add(this.shgGraphButton);
            this.groupBox7.Location = new System.Drawing.Point(6, 142);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(419, 62);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "SHG Temperature Servo";
            // 
            // shgOptimizeButton
            // 
            this.shgOptimizeButton.Location = new System.Drawing.Point(338, 12);
            this.shgOptimizeButton.Name = "shgOptimizeButton";
            this.shgOptimizeButton.Size = new System.Drawing.Size(75, 22);
            this.shgOptimizeButton.TabIndex = 3;
            this.shgOptimizeButton.Text = "Optimize";
            this.shgOptimizeButton.UseVisualStyleBackColor = true;
            this.shgOptimizeButton.Click += new System.EventHandler(this.shgOptimizeButton_Click);
            // 
            // shgText2
            // 
            this.shgText2.AutoSize = true;
            this.shgText2.Location = new System.Drawing.Point(42, 37);
            this.shgText2.Name = "shgText2";
            this.shgText2.TabIndex = 2;
            this.shgText2.Text = "";
            // 
            // shgText1
            // 
            this.shgText1.AutoSize = true;
            this.shgText1.Location = new System.Drawing.Point(42, 19);
            this.shgText1.Name = "shgText1";
            this.shgText1.TabIndex = 1;
            this.shgText1.Text = "";
            // 
            // shgLed
            // 
            this.shgLed.Location = new System.Drawing.Point(6, 19);
            this.shgLed.State = DraveLia.Led.LedState.Off;
            this.shgLed.Name = "shgLed";
            this.shgLed.Size = new System.Drawing.Size(30, 30);
            this.shgLed.TabIndex = 0;
            this.shgLed.TabStop = false;
            // 
            // thgFhgGroupBox
            // 
            this.thgFhgGroupBox.Controls.Add(this.thgFhgLed);
            this.thgFhgGroupBox.Controls.Add(this.thgFhgText1);
            this.thgFhgGroupBox.Controls.Add(this.thgFhgText2);
            this.thgFhgGroupBox.Controls.Add(this.thgFhgOptimizeButton);
            this.thgFhgGroupBox.Controls.Add(this.tghFhgGraphButton);
            this.thgFhgGroupBox.Location = new System.Drawing.Point(6, 210);
            this.thgFhgGroupBox.Name = "thgFhgGroupBox";
            this.thgFhgGroupBox.Size = new System.Drawing.Size(419, 62);
            this.thgFhgGroupBox.TabIndex = 3;
            this.thgFhgGroupBox.TabStop = false;
            this.thgFhgGroupBox.Text = "THG Temperature Servo";
            // 
            // thgFhgOptimizeButton
            // 
            this.thgFhgOptimizeButton.Location = new System.Drawing.Point(338, 12);
            this.thgFhgOptimizeButton.Name = "thgFhgOptimizeButton";
            this.thgFhgOptimizeButton.Size = new System.Drawing.Size(75, 22);
            this.thgFhgOptimizeButton.TabIndex = 3;
            this.thgFhgOptimizeButton.Text = "Optimize";
            this.thgFhgOptimizeButton.UseVisualStyleBackColor = true;
            this.thgFhgOptimizeButton.Click += new System.EventHandler(this.thgFhgOptimizeButton_Click);
            // 
            // thgFhgText2
            // 
            this.thgFhgText2.AutoSize = true;
            this.thgFhgText2.Location = new System.Drawing.Point(42, 37);
            this.thgFhgText2.Name = "thgFhgText2";
            this.thgFhgText2.TabIndex = 2;
            this.thgFhgText2.Text = "";
            // 
            // thgFhgText1
            // 
            this.thgFhgText1.AutoSize = true;
            this.thgFhgText1.Location = new System.Drawing.Point(42, 19);
            this.thgFhgText1.Name = "thgFhgText1";
            this.thgFhgText1.TabIndex = 1;
            this.thgFhgText1.Text = "";
            // 
            // thgFhgLed
            // 
            this.thgFhgLed.Location = new System.Drawing.Point(6, 19);
            this.thgFhgLed.State = DraveLia.Led.LedState.Off;
            this.thgFhgLed.Name = "thgFhgLed";
            this.thgFhgLed.Size = new System.Drawing.Size(30, 30);
            this.thgFhgLed.TabIndex = 0;
            this.thgFhgLed.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.faultsLed);
            this.groupBox9.Controls.Add(this.faultsText);
            this.groupBox9.Location = new System.Drawing.Point(6, 254);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(436, 72);
            this.groupBox9.TabIndex = 6;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "System Faults";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label11);
            this.groupBox10.Controls.Add(this.pulseModeComboBox);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.triggerModeComboBox);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.controlModeComboBox);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Controls.Add(this.pulsesUpDown);
            this.groupBox10.Controls.Add(this.pdacCheckBox);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(436, 126);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Pulse Control";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.diode1Led);
            this.groupBox11.Controls.Add(this.diode1Text1);
            this.groupBox11.Controls.Add(this.diode1Text2);
            this.groupBox11.Controls.Add(this.diode1OptimizeButton);
            this.groupBox11.Controls.Add(this.diode1GraphButton);
            this.groupBox11.Location = new System.Drawing.Point(6, 346);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(419, 62);
            this.groupBox11.TabIndex = 5;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Diode 1 Temperature Servo";
            // 
            // diode1OptimizeButton
            // 
            this.diode1OptimizeButton.Location = new System.Drawing.Point(338, 12);
            this.diode1OptimizeButton.Name = "diode1OptimizeButton";
            this.diode1OptimizeButton.Size = new System.Drawing.Size(75, 22);
            this.diode1OptimizeButton.TabIndex = 3;
            this.diode1OptimizeButton.Text = "Optimize";
            this.diode1OptimizeButton.UseVisualStyleBackColor = true;
            this.diode1OptimizeButton.Click += new System.EventHandler(this.diode1OptimizeButton_Click);
            // 
            // diode1Text2
            // 
            this.diode1Text2.AutoSize = true;
            this.diode1Text2.Location = new System.Drawing.Point(42, 37);
            this.diode1Text2.Name = "diode1Text2";
            this.diode1Text2.TabIndex = 2;
            this.diode1Text2.Text = "";
            // 
            // diode1Text1
            // 
            this.diode1Text1.AutoSize = true;
            this.diode1Text1.Location = new System.Drawing.Point(42, 19);
            this.diode1Text1.Name = "diode1Text1";
            this.diode1Text1.TabIndex = 1;
            this.diode1Text1.Text = "";
            // 
            // diode1Led
            // 
            this.diode1Led.Location = new System.Drawing.Point(6, 19);
            this.diode1Led.State = DraveLia.Led.LedState.Off;
            this.diode1Led.Name = "diode1Led";
            this.diode1Led.Size = new System.Drawing.Size(30, 30);
            this.diode1Led.TabIndex = 0;
            this.diode1Led.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.diode2Led);
            this.groupBox12.Controls.Add(this.diode2Text1);
            this.groupBox12.Controls.Add(this.diode2Text2);
            this.groupBox12.Controls.Add(this.diode2OptimizeButton);
            this.groupBox12.Controls.Add(this.diode2GraphButton);
            this.groupBox12.Location = new System.Drawing.Point(6, 414);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(419, 62);
            this.groupBox12.TabIndex = 6;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Diode 2 Temperature Servo";
            // 
            // diode2OptimizeButton
            // 
            this.diode2OptimizeButton.Location = new System.Drawing.Point(338, 12);
            this.diode2OptimizeButton.Name = "diode2OptimizeButton";
            this.diode2OptimizeButton.Size = new System.Drawing.Size(75, 22);
            this.diode2OptimizeButton.TabIndex = 3;
            this.diode2OptimizeButton.Text = "Optimize";
            this.diode2OptimizeButton.UseVisualStyleBackColor = true;
            this.diode2OptimizeButton.Click += new System.EventHandler(this.diode2OptimizeButton_Click);
            // 
            // diode2Text2
            // 
            this.diode2Text2.AutoSize = true;
            this.diode2Text2.Location = new System.Drawing.Point(42, 37);
            this.diode2Text2.Name = "diode2Text2";
            this.diode2Text2.TabIndex = 2;
            this.diode2Text2.Text = "";
            // 
            // diode2Text1
            // 
            this.diode2Text1.AutoSize = true;
            this.diode2Text1.Location = new System.Drawing.Point(42, 19);
            this.diode2Text1.Name = "diode2Text1";
            this.diode2Text1.TabIndex = 1;
            this.diode2Text1.Text = "";
            // 
            // diode2Led
            // 
            this.diode2Led.Location = new System.Drawing.Point(6, 19);
            this.diode2Led.State = DraveLia.Led.LedState.Off;
            this.diode2Led.Name = "diode2Led";
            this.diode2Led.Size = new System.Drawing.Size(30, 30);
            this.diode2Led.TabIndex = 0;
            this.diode2Led.TabStop = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.diode3Led);
            this.groupBox13.Controls.Add(this.diode3Text1);
            this.groupBox13.Controls.Add(this.diode3Text2);
            this.groupBox13.Controls.Add(this.diode3OptimizeButton);
            this.groupBox13.Controls.Add(this.diode3GraphButton);
            this.groupBox13.Location = new System.Drawing.Point(6, 482);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(419, 62);
            this.groupBox13.TabIndex = 7;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Diode 3 Temperature Servo";
            // 
            // diode3OptimizeButton
            // 
            this.diode3OptimizeButton.Location = new System.Drawing.Point(338, 12);
            this.diode3OptimizeButton.Name = "diode3OptimizeButton";
            this.diode3OptimizeButton.Size = new System.Drawing.Size(75, 22);
            this.diode3OptimizeButton.TabIndex = 3;
            this.diode3OptimizeButton.Text = "Optimize";
            this.diode3OptimizeButton.UseVisualStyleBackColor = true;
            this.diode3OptimizeButton.Click += new System.EventHandler(this.diode3OptimizeButton_Click);
            // 
            // diode3Text2
            // 
            this.diode3Text2.AutoSize = true;
            this.diode3Text2.Location = new System.Drawing.Point(42, 37);
            this.diode3Text2.Name = "diode3Text2";
            this.diode3Text2.TabIndex = 2;
            this.diode3Text2.Text = "";
            // 
            // diode3Text1
            // 
            this.diode3Text1.AutoSize = true;
            this.diode3Text1.Location = new System.Drawing.Point(42, 19);
            this.diode3Text1.Name = "diode3Text1";
            this.diode3Text1.TabIndex = 1;
            this.diode3Text1.Text = "";
            // 
            // diode3Led
            // 
            this.diode3Led.Location = new System.Drawing.Point(6, 19);
            this.diode3Led.State = DraveLia.Led.LedState.Off;
            this.diode3Led.Name = "diode3Led";
            this.diode3Led.Size = new System.Drawing.Size(30, 30);
            this.diode3Led.TabIndex = 0;
            this.diode3Led.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.diode4Led);
            this.groupBox14.Controls.Add(this.diode4Text1);
            this.groupBox14.Controls.Add(this.diode4Text2);
            this.groupBox14.Controls.Add(this.diode4OptimizeButton);
            this.groupBox14.Controls.Add(this.diode4GraphButton);
            this.groupBox14.Location = new System.Drawing.Point(6, 550);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(419, 62);
            this.groupBox14.TabIndex = 8;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Diode 4 Temperature Servo";
            // 
            // diode4OptimizeButton
            // 
            this.diode4OptimizeButton.Location = new System.Drawing.Point(338, 12);
            this.diode4OptimizeButton.Name = "diode4OptimizeButton";
            this.diode4OptimizeButton.Size = new System.Drawing.Size(75, 22);
            this.diode4OptimizeButton.TabIndex = 3;
            this.diode4OptimizeButton.Text = "Optimize";
            this.diode4OptimizeButton.UseVisualStyleBackColor = true;
            this.diode4OptimizeButton.Click += new System.EventHandler(this.diode4OptimizeButton_Click);
            // 
            // diode4Text2
            // 
            this.diode4Text2.AutoSize = true;
            this.diode4Text2.Location = new System.Drawing.Point(42, 37);
            this.diode4Text2.Name = "diode4Text2";
            this.diode4Text2.TabIndex = 2;
            this.diode4Text2.Text = "";
            // 
            // diode4Text1
            // 
            this.diode4Text1.AutoSize = true;
            this.diode4Text1.Location = new System.Drawing.Point(42, 19);
            this.diode4Text1.Name = "diode4Text1";
            this.diode4Text1.TabIndex = 1;
            this.diode4Text1.Text = "";
            // 
            // diode4Led
            // 
            this.diode4Led.Location = new System.Drawing.Point(6, 19);
            this.diode4Led.State = DraveLia.Led.LedState.Off;
            this.diode4Led.Name = "diode4Led";
            this.diode4Led.Size = new System.Drawing.Size(30, 30);
            this.diode4Led.TabIndex = 0;
            this.diode4Led.TabStop = false;
            // 
            // controlModeComboBox
            // 
            this.controlModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlModeComboBox.Location = new System.Drawing.Point(130, 71);
            this.controlModeComboBox.Name = "controlModeComboBox";
            this.controlModeComboBox.Size = new System.Drawing.Size(150, 21);
            this.controlModeComboBox.TabIndex = 5;
            this.controlModeComboBox.SelectedIndexChanged += new System.EventHandler(this.controlModeComboBox_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 74);
            this.label14.Name = "label14";
            this.label14.TabIndex = 4;
            this.label14.Text = "Pulse Control Mode";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 100);
            this.label13.Name = "label13";
            this.label13.TabIndex = 6;
            this.label13.Text = "Burst Pulses";
            // 
            // triggerModeComboBox
            // 
            this.triggerModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.triggerModeComboBox.Location = new System.Drawing.Point(130, 45);
            this.triggerModeComboBox.Name = "triggerModeComboBox";
            this.triggerModeComboBox.Size = new System.Drawing.Size(150, 21);
            this.triggerModeComboBox.TabIndex = 3;
            this.triggerModeComboBox.SelectedIndexChanged += new System.EventHandler(this.triggerModeComboBox_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 48);
            this.label12.Name = "label12";
            this.label12.TabIndex = 2;
            this.label12.Text = "Trigger Mode";
            // 
            // pulseModeComboBox
            // 
            this.pulseModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pulseModeComboBox.Location = new System.Drawing.Point(130, 19);
            this.pulseModeComboBox.Name = "pulseModeComboBox";
            this.pulseModeComboBox.Size = new System.Drawing.Size(150, 21);
            this.pulseModeComboBox.TabIndex = 1;
            this.pulseModeComboBox.SelectedIndexChanged += new System.EventHandler(this.pulseModeComboBox_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 22);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "Pulse Mode";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.servosTabPage);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Controls.Add(this.tabPage7);
            this.tabControl.Controls.Add(this.tabPage8);
            this.tabControl.Multiline = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(456, 546);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox15);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox17);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(448, 502);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Status";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // servosTabPage
            // 
            this.servosTabPage.Controls.Add(this.groupBox4);
            this.servosTabPage.Controls.Add(this.groupBox6);
            this.servosTabPage.Controls.Add(this.groupBox7);
            this.servosTabPage.Controls.Add(this.thgFhgGroupBox);
            this.servosTabPage.Controls.Add(this.groupBox16);
            this.servosTabPage.Controls.Add(this.groupBox11);
            this.servosTabPage.Controls.Add(this.groupBox12);
            this.servosTabPage.Controls.Add(this.groupBox13);
            this.servosTabPage.Controls.Add(this.groupBox14);
            this.servosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.servosTabPage.AutoScroll = true;
            this.servosTabPage.Location = new System.Drawing.Point(4, 40);
            this.servosTabPage.Name = "servosTabPage";
            this.servosTabPage.Size = new System.Drawing.Size(448, 502);
            this.servosTabPage.TabIndex = 1;
            this.servosTabPage.Text = "Servos";
            this.servosTabPage.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.groupBox19);
            this.tabPage3.Controls.Add(this.thermEqGroupBox);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Location = new System.Drawing.Point(4, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(448, 502);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Settings";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label66);
            this.tabPage4.Controls.Add(this.detailsSearchTextBox);
            this.tabPage4.Controls.Add(this.detailsListView);
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Location = new System.Drawing.Point(4, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(448, 502);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Details";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.servosLed);
            this.groupBox15.Controls.Add(this.servosText);
            this.groupBox15.Controls.Add(this.servosButton);
            this.groupBox15.Location = new System.Drawing.Point(6, 192);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(436, 56);
            this.groupBox15.TabIndex = 5;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Servos";
            // 
            // servosText
            // 
            this.servosText.Location = new System.Drawing.Point(42, 19);
            this.servosText.Name = "servosText";
            this.servosText.Size = new System.Drawing.Size(307, 30);
            this.servosText.TabIndex = 1;
            this.servosText.Text = "";
            // 
            // servosLed
            // 
            this.servosLed.Location = new System.Drawing.Point(6, 19);
            this.servosLed.State = DraveLia.Led.LedState.Off;
            this.servosLed.Name = "servosLed";
            this.servosLed.Size = new System.Drawing.Size(30, 30);
            this.servosLed.TabIndex = 0;
            this.servosLed.TabStop = false;
            // 
            // servosButton
            // 
            this.servosButton.Location = new System.Drawing.Point(355, 23);
            this.servosButton.Name = "servosButton";
            this.servosButton.Size = new System.Drawing.Size(75, 23);
            this.servosButton.TabIndex = 2;
            this.servosButton.Text = "Show";
            this.servosButton.UseVisualStyleBackColor = true;
            this.servosButton.Click += new System.EventHandler(this.servosButton_Click);
            // 
            // diode1GraphButton
            // 
            this.diode1GraphButton.Location = new System.Drawing.Point(338, 36);
            this.diode1GraphButton.Name = "diode1GraphButton";
            this.diode1GraphButton.Size = new System.Drawing.Size(75, 22);
            this.diode1GraphButton.TabIndex = 4;
            this.diode1GraphButton.Text = "Graph";
            this.diode1GraphButton.UseVisualStyleBackColor = true;
            this.diode1GraphButton.Click += new System.EventHandler(this.diode1GraphButton_Click);
            // 
            // laserRod1GraphButton
            // 
            this.laserRod1GraphButton.Location = new System.Drawing.Point(338, 36);
            this.laserRod1GraphButton.Name = "laserRod1GraphButton";
            this.laserRod1GraphButton.Size = new System.Drawing.Size(75, 22);
            this.laserRod1GraphButton.TabIndex = 3;
            this.laserRod1GraphButton.Text = "Graph";
            this.laserRod1GraphButton.UseVisualStyleBackColor = true;
            this.laserRod1GraphButton.Click += new System.EventHandler(this.laserRod1GraphButton_Click);
            // 
            // laserRod2GraphButton
            // 
            this.laserRod2GraphButton.Location = new System.Drawing.Point(338, 36);
            this.laserRod2GraphButton.Name = "laserRod2GraphButton";
            this.laserRod2GraphButton.Size = new System.Drawing.Size(75, 22);
            this.laserRod2GraphButton.TabIndex = 3;
            this.laserRod2GraphButton.Text = "Graph";
            this.laserRod2GraphButton.UseVisualStyleBackColor = true;
            this.laserRod2GraphButton.Click += new System.EventHandler(this.laserRod2GraphButton_Click);
            // 
            // shgGraphButton
            // 
            this.shgGraphButton.Location = new System.Drawing.Point(338, 36);
            this.shgGraphButton.Name = "shgGraphButton";
            this.shgGraphButton.Size = new System.Drawing.Size(75, 22);
            this.shgGraphButton.TabIndex = 4;
            this.shgGraphButton.Text = "Graph";
            this.shgGraphButton.UseVisualStyleBackColor = true;
            this.shgGraphButton.Click += new System.EventHandler(this.shgGraphButton_Click);
            // 
            // tghFhgGraphButton
            // 
            this.tghFhgGraphButton.Location = new System.Drawing.Point(338, 36);
            this.tghFhgGraphButton.Name = "tghFhgGraphButton";
            this.tghFhgGraphButton.Size = new System.Drawing.Size(75, 22);
            this.tghFhgGraphButton.TabIndex = 4;
            this.tghFhgGraphButton.Text = "Graph";
            this.tghFhgGraphButton.UseVisualStyleBackColor = true;
            this.tghFhgGraphButton.Click += new System.EventHandler(this.thgFhgGraphButton_Click);
            // 
            // diode2GraphButton
            // 
            this.diode2GraphButton.Location = new System.Drawing.Point(338, 36);
            this.diode2GraphButton.Name = "diode2GraphButton";
            this.diode2GraphButton.Size = new System.Drawing.Size(75, 22);
            this.diode2GraphButton.TabIndex = 4;
            this.diode2GraphButton.Text = "Graph";
            this.diode2GraphButton.UseVisualStyleBackColor = true;
            this.diode2GraphButton.Click += new System.EventHandler(this.diode2GraphButton_Click);
            // 
            // diode3GraphButton
            // 
            this.diode3GraphButton.Location = new System.Drawing.Point(338, 36);
            this.diode3GraphButton.Name = "diode3GraphButton";
            this.diode3GraphButton.Size = new System.Drawing.Size(75, 22);
            this.diode3GraphButton.TabIndex = 4;
            this.diode3GraphButton.Text = "Graph";
            this.diode3GraphButton.UseVisualStyleBackColor = true;
            this.diode3GraphButton.Click += new System.EventHandler(this.diode3GraphButton_Click);
            // 
            // diode4GraphButton
            // 
            this.diode4GraphButton.Location = new System.Drawing.Point(338, 36);
            this.diode4GraphButton.Name = "diode4GraphButton";
            this.diode4GraphButton.Size = new System.Drawing.Size(75, 22);
            this.diode4GraphButton.TabIndex = 4;
            this.diode4GraphButton.Text = "Graph";
            this.diode4GraphButton.UseVisualStyleBackColor = true;
            this.diode4GraphButton.Click += new System.EventHandler(this.diode4GraphButton_Click);
            // 
            // crystalTabPage
            // 
            this.crystalTabPage.Controls.Add(this.crystalListView);
            this.crystalTabPage.Controls.Add(this.shiftDownButton);
            this.crystalTabPage.Controls.Add(this.shiftSpecificButton);
            this.crystalTabPage.Controls.Add(this.shiftUpButton);
            this.crystalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.crystalTabPage.Location = new System.Drawing.Point(4, 40);
            this.crystalTabPage.Name = "crystalTabPage";
            this.crystalTabPage.Size = new System.Drawing.Size(448, 502);
            this.crystalTabPage.TabIndex = 4;
            this.crystalTabPage.Text = "Crystal";
            this.crystalTabPage.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.terminalTextBox);
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Location = new System.Drawing.Point(4, 40);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(448, 502);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "Prompt";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.keySwitchLed);
            this.groupBox8.Controls.Add(this.keySwitchText);
            this.groupBox8.Location = new System.Drawing.Point(6, 68);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(215, 56);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Key-switch";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.posiLockLed);
            this.groupBox16.Controls.Add(this.posiLockText1);
            this.groupBox16.Controls.Add(this.posiLockText2);
            this.groupBox16.Controls.Add(this.posiLockCalibrateButton);
            this.groupBox16.Controls.Add(this.posiLockGraphButton);
            this.groupBox16.Location = new System.Drawing.Point(6, 278);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(419, 62);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "PosiLock";
            // 
            // posiLockGraphButton
            // 
            this.posiLockGraphButton.Location = new System.Drawing.Point(338, 36);
            this.posiLockGraphButton.Name = "posiLockGraphButton";
            this.posiLockGraphButton.Size = new System.Drawing.Size(75, 22);
            this.posiLockGraphButton.TabIndex = 4;
            this.posiLockGraphButton.Text = "Graph";
            this.posiLockGraphButton.UseVisualStyleBackColor = true;
            this.posiLockGraphButton.Click += new System.EventHandler(this.posiLockGraphButton_Click);
            // 
            // posiLockCalibrateButton
            // 
            this.posiLockCalibrateButton.Location = new System.Drawing.Point(338, 12);
            this.posiLockCalibrateButton.Name = "posiLockCalibrateButton";
            this.posiLockCalibrateButton.Size = new System.Drawing.Size(75, 22);
            this.posiLockCalibrateButton.TabIndex = 3;
            this.posiLockCalibrateButton.Text = "Calibrate";
            this.posiLockCalibrateButton.UseVisualStyleBackColor = true;
            this.posiLockCalibrateButton.Click += new System.EventHandler(this.posiLockCalibrateButton_Click);
            // 
            // posiLockText2
            // 
            this.posiLockText2.AutoSize = true;
            this.posiLockText2.Location = new System.Drawing.Point(42, 37);
            this.posiLockText2.Name = "posiLockText2";
            this.posiLockText2.TabIndex = 2;
            this.posiLockText2.Text = "";
            // 
            // posiLockText1
            // 
            this.posiLockText1.AutoSize = true;
            this.posiLockText1.Location = new System.Drawing.Point(42, 19);
            this.posiLockText1.Name = "posiLockText1";
            this.posiLockText1.TabIndex = 1;
            this.posiLockText1.Text = "";
            // 
            // posiLockLed
            // 
            this.posiLockLed.Location = new System.Drawing.Point(6, 19);
            this.posiLockLed.State = DraveLia.Led.LedState.Off;
            this.posiLockLed.Name = "posiLockLed";
            this.posiLockLed.Size = new System.Drawing.Size(30, 30);
            this.posiLockLed.TabIndex = 0;
            this.posiLockLed.TabStop = false;
            this.posiLockLed.Click += new System.EventHandler(this.posiLockLed_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.internalPowerText);
            this.groupBox17.Controls.Add(this.label1);
            this.groupBox17.Controls.Add(this.repRateUpDown);
            this.groupBox17.Controls.Add(this.pulseEnergyText);
            this.groupBox17.Controls.Add(this.label3);
            this.groupBox17.Controls.Add(this.currentUpDown);
            this.groupBox17.Controls.Add(this.currentText);
            this.groupBox17.Controls.Add(this.thermaTrackText);
            this.groupBox17.Controls.Add(this.thermaTrackOptimizeButton);
            this.groupBox17.Controls.Add(this.externalPowerText);
            this.groupBox17.Location = new System.Drawing.Point(6, 332);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(436, 127);
            this.groupBox17.TabIndex = 7;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Laser Output";
            // 
            // currentUpDown
            // 
            this.currentUpDown.DecimalPlaces = 2;
            this.currentUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.currentUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.currentUpDown.Location = new System.Drawing.Point(356, 45);
            this.currentUpDown.Name = "currentUpDown";
            this.currentUpDown.Size = new System.Drawing.Size(74, 20);
            this.currentUpDown.TabIndex = 5;
            this.currentUpDown.ValueChanged += new System.EventHandler(this.currentUpDown_ValueChanged);
            this.currentUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.currentUpDown_MouseDown);
            this.currentUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.currentUpDown_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(220, 47);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Current";
            // 
            // internalPowerText
            // 
            this.internalPowerText.AutoSize = true;
            this.internalPowerText.Location = new System.Drawing.Point(6, 21);
            this.internalPowerText.Name = "internalPowerText";
            this.internalPowerText.TabIndex = 0;
            this.internalPowerText.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(220, 21);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Rep. Rate (kHz)";
            // 
            // repRateUpDown
            // 
            this.repRateUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.repRateUpDown.Location = new System.Drawing.Point(356, 19);
            this.repRateUpDown.Name = "repRateUpDown";
            this.repRateUpDown.Size = new System.Drawing.Size(74, 20);
            this.repRateUpDown.TabIndex = 2;
            this.repRateUpDown.ValueChanged += new System.EventHandler(this.repRateUpDown_ValueChanged);
            this.repRateUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repRateUpDown_MouseDown);
            this.repRateUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.repRateUpDown_MouseUp);
            // 
            // thermaTrackText
            // 
            this.thermaTrackText.AutoSize = true;
            this.thermaTrackText.Location = new System.Drawing.Point(6, 101);
            this.thermaTrackText.Name = "thermaTrackText";
            this.thermaTrackText.TabIndex = 7;
            this.thermaTrackText.Text = "";
            // 
            // pulseEnergyText
            // 
            this.pulseEnergyText.AutoSize = true;
            this.pulseEnergyText.Location = new System.Drawing.Point(6, 47);
            this.pulseEnergyText.Name = "pulseEnergyText";
            this.pulseEnergyText.TabIndex = 3;
            this.pulseEnergyText.Text = "";
            // 
            // thermaTrackOptimizeButton
            // 
            this.thermaTrackOptimizeButton.Location = new System.Drawing.Point(355, 96);
            this.thermaTrackOptimizeButton.Name = "thermaTrackOptimizeButton";
            this.thermaTrackOptimizeButton.Size = new System.Drawing.Size(75, 23);
            this.thermaTrackOptimizeButton.TabIndex = 8;
            this.thermaTrackOptimizeButton.Text = "Optimize";
            this.thermaTrackOptimizeButton.UseVisualStyleBackColor = true;
            this.thermaTrackOptimizeButton.Click += new System.EventHandler(this.thermaTrackOptimizeButton_Click);
            // 
            // currentText
            // 
            this.currentText.AutoSize = true;
            this.currentText.Location = new System.Drawing.Point(220, 73);
            this.currentText.Name = "currentText";
            this.currentText.TabIndex = 6;
            this.currentText.Text = "";
            // 
            // pulsesUpDown
            // 
            this.pulsesUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.pulsesUpDown.Location = new System.Drawing.Point(130, 97);
            this.pulsesUpDown.Name = "pulsesUpDown";
            this.pulsesUpDown.Size = new System.Drawing.Size(74, 20);
            this.pulsesUpDown.TabIndex = 7;
            this.pulsesUpDown.ValueChanged += new System.EventHandler(this.pulsesUpDown_ValueChanged);
            this.pulsesUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pulsesUpDown_MouseDown);
            this.pulsesUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pulsesUpDown_MouseUp);
            // 
            // pdacCheckBox
            // 
            this.pdacCheckBox.AutoSize = true;
            this.pdacCheckBox.Location = new System.Drawing.Point(220, 98);
            this.pdacCheckBox.Name = "pdacCheckBox";
            this.pdacCheckBox.TabIndex = 8;
            this.pdacCheckBox.Text = "PDAC";
            this.pdacCheckBox.UseVisualStyleBackColor = true;
            this.pdacCheckBox.CheckedChanged += new System.EventHandler(this.pdacCheckBox_CheckedChanged);
            // 
            // thermEqGroupBox
            // 
            this.thermEqGroupBox.Controls.Add(this.toMaxLabel);
            this.thermEqGroupBox.Controls.Add(this.toMaxUpDown);
            this.thermEqGroupBox.Controls.Add(this.toMaxLabel2);
            this.thermEqGroupBox.Controls.Add(this.toMinLabel);
            this.thermEqGroupBox.Controls.Add(this.toMinUpDown);
            this.thermEqGroupBox.Controls.Add(this.toMinLabel2);
            this.thermEqGroupBox.Controls.Add(this.label4);
            this.thermEqGroupBox.Controls.Add(this.dt1UpDown);
            this.thermEqGroupBox.Controls.Add(this.label16);
            this.thermEqGroupBox.Controls.Add(this.label5);
            this.thermEqGroupBox.Controls.Add(this.dt2UpDown);
            this.thermEqGroupBox.Controls.Add(this.label17);
            this.thermEqGroupBox.Controls.Add(this.label8);
            this.thermEqGroupBox.Controls.Add(this.dto1UpDown);
            this.thermEqGroupBox.Controls.Add(this.label18);
            this.thermEqGroupBox.Controls.Add(this.label9);
            this.thermEqGroupBox.Controls.Add(this.dto2UpDown);
            this.thermEqGroupBox.Controls.Add(this.label19);
            this.thermEqGroupBox.Controls.Add(this.label20);
            this.thermEqGroupBox.Controls.Add(this.rs1UpDown);
            this.thermEqGroupBox.Controls.Add(this.label21);
            this.thermEqGroupBox.Controls.Add(this.label22);
            this.thermEqGroupBox.Controls.Add(this.rs2UpDown);
            this.thermEqGroupBox.Controls.Add(this.label23);
            this.thermEqGroupBox.Controls.Add(this.label25);
            this.thermEqGroupBox.Controls.Add(this.rtoUpDown);
            this.thermEqGroupBox.Controls.Add(this.label24);
            this.thermEqGroupBox.Location = new System.Drawing.Point(6, 216);
            this.thermEqGroupBox.Name = "thermEqGroupBox";
            this.thermEqGroupBox.Size = new System.Drawing.Size(436, 242);
            this.thermEqGroupBox.TabIndex = 2;
            this.thermEqGroupBox.TabStop = false;
            this.thermEqGroupBox.Text = "ThermEQ";
            // 
            // dt2UpDown
            // 
            this.dt2UpDown.DecimalPlaces = 2;
            this.dt2UpDown.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.dt2UpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.dt2UpDown.ReadOnly = true;
            this.dt2UpDown.Location = new System.Drawing.Point(220, 91);
            this.dt2UpDown.Name = "dt2UpDown";
            this.dt2UpDown.Size = new System.Drawing.Size(80, 20);
            this.dt2UpDown.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 94);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Delay Time 2 (us)";
            // 
            // dt1UpDown
            // 
            this.dt1UpDown.DecimalPlaces = 2;
            this.dt1UpDown.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.dt1UpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.dt1UpDown.ReadOnly = true;
            this.dt1UpDown.Location = new System.Drawing.Point(220, 67);
            this.dt1UpDown.Name = "dt1UpDown";
            this.dt1UpDown.Size = new System.Drawing.Size(80, 20);
            this.dt1UpDown.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 70);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Delay Time 1 (us)";
            // 
            // toMinUpDown
            // 
            this.toMinUpDown.DecimalPlaces = 2;
            this.toMinUpDown.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.toMinUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.toMinUpDown.ReadOnly = true;
            this.toMinUpDown.Location = new System.Drawing.Point(220, 43);
            this.toMinUpDown.Name = "toMinUpDown";
            this.toMinUpDown.Size = new System.Drawing.Size(80, 20);
            this.toMinUpDown.TabIndex = 4;
            // 
            // toMinLabel
            // 
            this.toMinLabel.AutoSize = true;
            this.toMinLabel.Location = new System.Drawing.Point(6, 46);
            this.toMinLabel.Name = "toMinLabel";
            this.toMinLabel.TabIndex = 3;
            this.toMinLabel.Text = "Min RF Off Time (us)";
            // 
            // toMaxUpDown
            // 
            this.toMaxUpDown.DecimalPlaces = 2;
            this.toMaxUpDown.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.toMaxUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.toMaxUpDown.ReadOnly = true;
            this.toMaxUpDown.Location = new System.Drawing.Point(220, 19);
            this.toMaxUpDown.Name = "toMaxUpDown";
            this.toMaxUpDown.Size = new System.Drawing.Size(80, 20);
            this.toMaxUpDown.TabIndex = 1;
            // 
            // toMaxLabel2
            // 
            this.toMaxLabel2.AutoSize = true;
            this.toMaxLabel2.Location = new System.Drawing.Point(310, 22);
            this.toMaxLabel2.Name = "toMaxLabel2";
            this.toMaxLabel2.TabIndex = 2;
            this.toMaxLabel2.Text = "(TOMAX)";
            // 
            // toMaxLabel
            // 
            this.toMaxLabel.AutoSize = true;
            this.toMaxLabel.Location = new System.Drawing.Point(6, 22);
            this.toMaxLabel.Name = "toMaxLabel";
            this.toMaxLabel.TabIndex = 0;
            this.toMaxLabel.Text = "Max RF On Time (us)";
            // 
            // dto2UpDown
            // 
            this.dto2UpDown.DecimalPlaces = 2;
            this.dto2UpDown.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.dto2UpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.dto2UpDown.ReadOnly = true;
            this.dto2UpDown.Location = new System.Drawing.Point(220, 139);
            this.dto2UpDown.Name = "dto2UpDown";
            this.dto2UpDown.Size = new System.Drawing.Size(80, 20);
            this.dto2UpDown.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 142);
            this.label9.Name = "label9";
            this.label9.TabIndex = 15;
            this.label9.Text = "Delay Time Offset 2 (us)";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // dto1UpDown
            // 
            this.dto1UpDown.DecimalPlaces = 2;
            this.dto1UpDown.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.dto1UpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.dto1UpDown.ReadOnly = true;
            this.dto1UpDown.Location = new System.Drawing.Point(220, 115);
            this.dto1UpDown.Name = "dto1UpDown";
            this.dto1UpDown.Size = new System.Drawing.Size(80, 20);
            this.dto1UpDown.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 118);
            this.label8.Name = "label8";
            this.label8.TabIndex = 12;
            this.label8.Text = "Delay Time Offset 1 (us)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(310, 190);
            this.label23.Name = "label23";
            this.label23.TabIndex = 23;
            this.label23.Text = "(RS2)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(310, 166);
            this.label21.Name = "label21";
            this.label21.TabIndex = 20;
            this.label21.Text = "(RS1)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(310, 142);
            this.label19.Name = "label19";
            this.label19.TabIndex = 17;
            this.label19.Text = "(DTO2)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(310, 118);
            this.label18.Name = "label18";
            this.label18.TabIndex = 14;
            this.label18.Text = "(DTO1)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(310, 94);
            this.label17.Name = "label17";
            this.label17.TabIndex = 11;
            this.label17.Text = "(DT2)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(310, 70);
            this.label16.Name = "label16";
            this.label16.TabIndex = 8;
            this.label16.Text = "(DT1)";
            // 
            // toMinLabel2
            // 
            this.toMinLabel2.AutoSize = true;
            this.toMinLabel2.Location = new System.Drawing.Point(310, 46);
            this.toMinLabel2.Name = "toMinLabel2";
            this.toMinLabel2.TabIndex = 5;
            this.toMinLabel2.Text = "(TOMIN)";
            // 
            // rs2UpDown
            // 
            this.rs2UpDown.DecimalPlaces = 2;
            this.rs2UpDown.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.rs2UpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.rs2UpDown.ReadOnly = true;
            this.rs2UpDown.Location = new System.Drawing.Point(220, 187);
            this.rs2UpDown.Name = "rs2UpDown";
            this.rs2UpDown.Size = new System.Drawing.Size(80, 20);
            this.rs2UpDown.TabIndex = 22;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 190);
            this.label22.Name = "label22";
            this.label22.TabIndex = 21;
            this.label22.Text = "RF Slope 2 (%)";
            // 
            // rs1UpDown
            // 
            this.rs1UpDown.DecimalPlaces = 2;
            this.rs1UpDown.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.rs1UpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.rs1UpDown.ReadOnly = true;
            this.rs1UpDown.Location = new System.Drawing.Point(220, 163);
            this.rs1UpDown.Name = "rs1UpDown";
            this.rs1UpDown.Size = new System.Drawing.Size(80, 20);
            this.rs1UpDown.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 166);
            this.label20.Name = "label20";
            this.label20.TabIndex = 18;
            this.label20.Text = "RF Slope 1 (%)";
            // 
            // rtoUpDown
            // 
            this.rtoUpDown.DecimalPlaces = 2;
            this.rtoUpDown.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.rtoUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.rtoUpDown.ReadOnly = true;
            this.rtoUpDown.Location = new System.Drawing.Point(220, 211);
            this.rtoUpDown.Name = "rtoUpDown";
            this.rtoUpDown.Size = new System.Drawing.Size(80, 20);
            this.rtoUpDown.TabIndex = 25;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 214);
            this.label25.Name = "label25";
            this.label25.TabIndex = 24;
            this.label25.Text = "RF Ramp Time (us)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(310, 214);
            this.label24.Name = "label24";
            this.label24.TabIndex = 26;
            this.label24.Text = "(RTO)";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.posiLockDitherButton);
            this.tabPage7.Controls.Add(this.fhgDitherButton);
            this.tabPage7.Controls.Add(this.powerCalibrationButton);
            this.tabPage7.Controls.Add(this.changeSerialNumberButton);
            this.tabPage7.Controls.Add(this.setupAviaFlexCrystal);
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Location = new System.Drawing.Point(4, 40);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(448, 502);
            this.tabPage7.TabIndex = 7;
            this.tabPage7.Text = "Tools";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(191, 89);
            this.label27.Name = "label27";
            this.label27.TabIndex = 1;
            this.label27.Text = "AVIA laser control software";
            // 
            // shiftUpButton
            // 
            this.shiftUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shiftUpButton.Location = new System.Drawing.Point(255, 445);
            this.shiftUpButton.Name = "shiftUpButton";
            this.shiftUpButton.Size = new System.Drawing.Size(120, 30);
            this.shiftUpButton.TabIndex = 3;
            this.shiftUpButton.Text = "Shift Up";
            this.shiftUpButton.UseVisualStyleBackColor = true;
            this.toolTip.SetToolTip(this.shiftUpButton, "Shift to the next spot");
            this.shiftUpButton.Click += new System.EventHandler(this.shiftUpButton_Click);
            // 
            // shiftSpecificButton
            // 
            this.shiftSpecificButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shiftSpecificButton.Location = new System.Drawing.Point(129, 445);
            this.shiftSpecificButton.Name = "shiftSpecificButton";
            this.shiftSpecificButton.Size = new System.Drawing.Size(120, 30);
            this.shiftSpecificButton.TabIndex = 2;
            this.shiftSpecificButton.Text = "Shift to Selected";
            this.shiftSpecificButton.UseVisualStyleBackColor = true;
            this.toolTip.SetToolTip(this.shiftSpecificButton, "Shift to the selected spot");
            this.shiftSpecificButton.Click += new System.EventHandler(this.shiftSpecificButton_Click);
            // 
            // shiftDownButton
            // 
            this.shiftDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shiftDownButton.Location = new System.Drawing.Point(3, 445);
            this.shiftDownButton.Name = "shiftDownButton";
            this.shiftDownButton.Size = new System.Drawing.Size(120, 30);
            this.shiftDownButton.TabIndex = 1;
            this.shiftDownButton.Text = "Shift Down";
            this.shiftDownButton.UseVisualStyleBackColor = true;
            this.toolTip.SetToolTip(this.shiftDownButton, "Shift to the previous spot");
            this.shiftDownButton.Click += new System.EventHandler(this.shiftDownButton_Click);
            // 
            // crystalListView
            // 
            this.crystalListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalListView.Location = new System.Drawing.Point(3, 3);
            this.crystalListView.FullRowSelect = true;
            this.crystalListView.HideSelection = false;
            this.crystalListView.MultiSelect = false;
            this.crystalListView.Name = "crystalListView";
            this.crystalListView.Size = new System.Drawing.Size(442, 436);
            this.crystalListView.TabIndex = 0;
            this.crystalListView.View = System.Windows.Forms.View.Details;
            this.crystalListView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.crystalListView_KeyPress);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.pulseEnergyControlCheckBox);
            this.groupBox19.Controls.Add(this.label30);
            this.groupBox19.Controls.Add(this.pulseEnergyControlUpDown);
            this.groupBox19.Controls.Add(this.internalPowerText2);
            this.groupBox19.Controls.Add(this.pulseEnergyText2);
            this.groupBox19.Location = new System.Drawing.Point(6, 138);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(436, 72);
            this.groupBox19.TabIndex = 1;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Pulse Energy Control";
            // 
            // pulseEnergyControlCheckBox
            // 
            this.pulseEnergyControlCheckBox.AutoSize = true;
            this.pulseEnergyControlCheckBox.Location = new System.Drawing.Point(9, 20);
            this.pulseEnergyControlCheckBox.Name = "pulseEnergyControlCheckBox";
            this.pulseEnergyControlCheckBox.TabIndex = 0;
            this.pulseEnergyControlCheckBox.Text = "Enable";
            this.pulseEnergyControlCheckBox.UseVisualStyleBackColor = true;
            this.pulseEnergyControlCheckBox.CheckedChanged += new System.EventHandler(this.pulseEnergyControlCheckBox_CheckedChanged);
            // 
            // pulseEnergyControlUpDown
            // 
            this.pulseEnergyControlUpDown.DecimalPlaces = 1;
            this.pulseEnergyControlUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.pulseEnergyControlUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.pulseEnergyControlUpDown.Location = new System.Drawing.Point(356, 19);
            this.pulseEnergyControlUpDown.Name = "pulseEnergyControlUpDown";
            this.pulseEnergyControlUpDown.Size = new System.Drawing.Size(74, 20);
            this.pulseEnergyControlUpDown.TabIndex = 2;
            this.pulseEnergyControlUpDown.ValueChanged += new System.EventHandler(this.pulseEnergyControlUpDown_ValueChanged);
            this.pulseEnergyControlUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pulseEnergyControlUpDown_MouseDown);
            this.pulseEnergyControlUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pulseEnergyControlUpDown_MouseUp);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(220, 21);
            this.label30.Name = "label30";
            this.label30.TabIndex = 1;
            this.label30.Text = "RF On Time (%)";
            // 
            // pulseEnergyText2
            // 
            this.pulseEnergyText2.AutoSize = true;
            this.pulseEnergyText2.Location = new System.Drawing.Point(220, 47);
            this.pulseEnergyText2.Name = "pulseEnergyText2";
            this.pulseEnergyText2.TabIndex = 4;
            this.pulseEnergyText2.Text = "";
            // 
            // internalPowerText2
            // 
            this.internalPowerText2.AutoSize = true;
            this.internalPowerText2.Location = new System.Drawing.Point(6, 47);
            this.internalPowerText2.Name = "internalPowerText2";
            this.internalPowerText2.TabIndex = 3;
            this.internalPowerText2.Text = "";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label2);
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.quickStartButton);
            this.tabPage8.Controls.Add(this.pictureBox2);
            this.tabPage8.Controls.Add(this.pictureBox3);
            this.tabPage8.Controls.Add(this.aboutTabPictureBox);
            this.tabPage8.Controls.Add(this.versionLabel);
            this.tabPage8.Controls.Add(this.copyrightLabel);
            this.tabPage8.Controls.Add(this.webPageButton);
            this.tabPage8.Controls.Add(this.emailAuthorButton);
            this.tabPage8.Controls.Add(this.guiManualButton);
            this.tabPage8.Controls.Add(this.laserManualButton);
            this.tabPage8.Controls.Add(this.blogButton);
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Location = new System.Drawing.Point(4, 40);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(448, 502);
            this.tabPage8.TabIndex = 8;
            this.tabPage8.Text = "About";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // quickStartButton
            // 
            this.quickStartButton.Location = new System.Drawing.Point(189, 263);
            this.quickStartButton.Name = "quickStartButton";
            this.quickStartButton.Size = new System.Drawing.Size(180, 50);
            this.quickStartButton.TabIndex = 2;
            this.quickStartButton.Text = "AVIA QuickStart Guide";
            this.quickStartButton.UseVisualStyleBackColor = true;
            this.quickStartButton.Click += new System.EventHandler(this.quickStartButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(191, 25);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "AVIA GUI";
            // 
            // userEpromTabPage
            // 
            this.userEpromTabPage.Controls.Add(this.userEpromListView);
            this.userEpromTabPage.Controls.Add(this.userEpromRefreshButton);
            this.userEpromTabPage.Controls.Add(this.editButton);
            this.userEpromTabPage.Controls.Add(this.userEpromUpdatedLabel);
            this.userEpromTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.userEpromTabPage.Location = new System.Drawing.Point(4, 40);
            this.userEpromTabPage.Name = "userEpromTabPage";
            this.userEpromTabPage.Size = new System.Drawing.Size(448, 502);
            this.userEpromTabPage.TabIndex = 6;
            this.userEpromTabPage.Text = "User EPROM";
            this.userEpromTabPage.UseVisualStyleBackColor = true;
            // 
            // userEpromListView
            // 
            this.userEpromListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userEpromListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2});
            this.userEpromListView.Location = new System.Drawing.Point(3, 3);
            this.userEpromListView.FullRowSelect = true;
            this.userEpromListView.HideSelection = false;
            this.userEpromListView.MultiSelect = false;
            this.userEpromListView.Name = "userEpromListView";
            this.userEpromListView.Size = new System.Drawing.Size(442, 436);
            this.userEpromListView.TabIndex = 0;
            this.userEpromListView.View = System.Windows.Forms.View.Details;
            this.userEpromListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.userEpromListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Cell";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 120;
            // 
            // userEpromRefreshButton
            // 
            this.userEpromRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.userEpromRefreshButton.Location = new System.Drawing.Point(3, 445);
            this.userEpromRefreshButton.Name = "userEpromRefreshButton";
            this.userEpromRefreshButton.Size = new System.Drawing.Size(75, 23);
            this.userEpromRefreshButton.TabIndex = 1;
            this.userEpromRefreshButton.Text = "Refresh";
            this.userEpromRefreshButton.UseVisualStyleBackColor = true;
            this.userEpromRefreshButton.Click += new System.EventHandler(this.userEpromRefreshButton_Click);
            // 
            // userEpromUpdatedLabel
            // 
            this.userEpromUpdatedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.userEpromUpdatedLabel.AutoSize = true;
            this.userEpromUpdatedLabel.Location = new System.Drawing.Point(165, 450);
            this.userEpromUpdatedLabel.Name = "userEpromUpdatedLabel";
            this.userEpromUpdatedLabel.TabIndex = 3;
            this.userEpromUpdatedLabel.Text = "";
            // 
            // editButton
            // 
            this.editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editButton.Location = new System.Drawing.Point(84, 445);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(75, 23);
            this.editButton.TabIndex = 2;
            this.editButton.Text = "Edit";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.userEpromEditButton_Click);
            // 
            // posiLockDitherButton
            // 
            this.posiLockDitherButton.Location = new System.Drawing.Point(3, 3);
            this.posiLockDitherButton.Name = "posiLockDitherButton";
            this.posiLockDitherButton.Size = new System.Drawing.Size(180, 50);
            this.posiLockDitherButton.TabIndex = 0;
            this.posiLockDitherButton.Text = "PosiLock Dither";
            this.posiLockDitherButton.UseVisualStyleBackColor = true;
            this.posiLockDitherButton.Click += new System.EventHandler(this.posiLockDitherButton_Click);
            // 
            // fhgDitherButton
            // 
            this.fhgDitherButton.Location = new System.Drawing.Point(189, 3);
            this.fhgDitherButton.Name = "fhgDitherButton";
            this.fhgDitherButton.Size = new System.Drawing.Size(180, 50);
            this.fhgDitherButton.TabIndex = 1;
            this.fhgDitherButton.Text = "FHG Dither";
            this.fhgDitherButton.UseVisualStyleBackColor = true;
            this.fhgDitherButton.Click += new System.EventHandler(this.fhgDitherButton_Click);
            // 
            // changeSerialNumberButton
            // 
            this.changeSerialNumberButton.Location = new System.Drawing.Point(189, 59);
            this.changeSerialNumberButton.Name = "changeSerialNumberButton";
            this.changeSerialNumberButton.Size = new System.Drawing.Size(180, 50);
            this.changeSerialNumberButton.TabIndex = 3;
            this.changeSerialNumberButton.Text = "Change Serial";
            this.changeSerialNumberButton.UseVisualStyleBackColor = true;
            this.changeSerialNumberButton.Click += new System.EventHandler(this.changeSerialNumberButton_Click);
            // 
            // setupAviaFlexCrystal
            // 
            this.setupAviaFlexCrystal.Location = new System.Drawing.Point(3, 115);
            this.setupAviaFlexCrystal.Name = "setupAviaFlexCrystal";
            this.setupAviaFlexCrystal.Size = new System.Drawing.Size(180, 50);
            this.setupAviaFlexCrystal.TabIndex = 4;
            this.setupAviaFlexCrystal.Text = "Setup AVIA-FLEX Crystal";
            this.setupAviaFlexCrystal.UseVisualStyleBackColor = true;
            this.setupAviaFlexCrystal.Click += new System.EventHandler(this.setupAviaFlexCrystal_Click);
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(295, 6);
            this.label66.Name = "label66";
            this.label66.TabIndex = 0;
            this.label66.Text = "Search";
            // 
            // powerCalibrationButton
            // 
            this.powerCalibrationButton.Location = new System.Drawing.Point(3, 59);
            this.powerCalibrationButton.Name = "powerCalibrationButton";
            this.powerCalibrationButton.Size = new System.Drawing.Size(180, 50);
            this.powerCalibrationButton.TabIndex = 2;
            this.powerCalibrationButton.Text = "Power Calibration";
            this.powerCalibrationButton.UseVisualStyleBackColor = true;
            this.powerCalibrationButton.Click += new System.EventHandler(this.powerCalibrationButton_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.Location = new System.Drawing.Point(3, 319);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(180, 50);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.Location = new System.Drawing.Point(189, 319);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(180, 50);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // connectionLed
            // 
            this.connectionLed.Location = new System.Drawing.Point(6, 19);
            this.connectionLed.TabIndex = 0;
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
            // connectionButton
            // 
            this.connectionButton.Location = new System.Drawing.Point(355, 23);
            this.connectionButton.TabIndex = 3;
            // 
            // keySwitchLed
            // 
            this.keySwitchLed.Location = new System.Drawing.Point(6, 19);
            this.keySwitchLed.TabIndex = 0;
            // 
            // keySwitchText
            // 
            this.keySwitchText.Location = new System.Drawing.Point(42, 28);
            this.keySwitchText.TabIndex = 1;
            // 
            // shutterLed
            // 
            this.shutterLed.Location = new System.Drawing.Point(6, 19);
            this.shutterLed.TabIndex = 0;
            // 
            // shutterText
            // 
            this.shutterText.Location = new System.Drawing.Point(42, 28);
            this.shutterText.TabIndex = 1;
            // 
            // shutterButton
            // 
            this.shutterButton.Location = new System.Drawing.Point(142, 23);
            this.shutterButton.Size = new System.Drawing.Size(67, 23);
            this.shutterButton.TabIndex = 2;
            // 
            // faultsLed
            // 
            this.faultsLed.Location = new System.Drawing.Point(6, 19);
            this.faultsLed.TabIndex = 0;
            // 
            // faultsText
            // 
            this.faultsText.Location = new System.Drawing.Point(45, 19);
            this.faultsText.Size = new System.Drawing.Size(385, 47);
            this.faultsText.TabIndex = 1;
            // 
            // externalPowerText
            // 
            this.externalPowerText.Location = new System.Drawing.Point(6, 73);
            this.externalPowerText.TabIndex = 9;
            // 
            // detailsSearchTextBox
            // 
            this.detailsSearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsSearchTextBox.Location = new System.Drawing.Point(342, 3);
            this.detailsSearchTextBox.Size = new System.Drawing.Size(103, 20);
            this.detailsSearchTextBox.TabIndex = 1;
            // 
            // detailsListView
            // 
            this.detailsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsListView.Location = new System.Drawing.Point(3, 29);
            this.detailsListView.Size = new System.Drawing.Size(442, 470);
            this.detailsListView.TabIndex = 2;
            // 
            // terminalTextBox
            // 
            this.terminalTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalTextBox.TabIndex = 0;
            // 
            // aboutTabPictureBox
            // 
            this.aboutTabPictureBox.Location = new System.Drawing.Point(3, 3);
            this.aboutTabPictureBox.TabIndex = 5;
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(191, 49);
            this.versionLabel.TabIndex = 6;
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.Location = new System.Drawing.Point(191, 69);
            this.copyrightLabel.TabIndex = 7;
            // 
            // webPageButton
            // 
            this.webPageButton.Location = new System.Drawing.Point(3, 151);
            this.webPageButton.TabIndex = 8;
            // 
            // emailAuthorButton
            // 
            this.emailAuthorButton.Location = new System.Drawing.Point(189, 151);
            this.emailAuthorButton.TabIndex = 9;
            // 
            // guiManualButton
            // 
            this.guiManualButton.Location = new System.Drawing.Point(3, 207);
            this.guiManualButton.TabIndex = 10;
            // 
            // laserManualButton
            // 
            this.laserManualButton.Location = new System.Drawing.Point(189, 207);
            this.laserManualButton.TabIndex = 11;
            // 
            // blogButton
            // 
            this.blogButton.Location = new System.Drawing.Point(3, 263);
            this.blogButton.TabIndex = 12;
            // 
            // graphButton
            // 
            this.graphButton.Location = new System.Drawing.Point(20, 564);
            this.graphButton.Click += new System.EventHandler(this.graphButton_Click);
            // 
            // commandPromptButton
            // 
            this.commandPromptButton.Location = new System.Drawing.Point(72, 564);
            // 
            // excelExportButton
            // 
            this.excelExportButton.Location = new System.Drawing.Point(124, 564);
            // 
            // lockoutButton
            // 
            this.lockoutButton.Location = new System.Drawing.Point(176, 564);
            // 
            // scriptButton
            // 
            this.scriptButton.Location = new System.Drawing.Point(228, 564);
            // 
            // settingsButton
            // 
            this.settingsButton.Location = new System.Drawing.Point(280, 564);
            // 
            // tileFormsButton
            // 
            this.tileFormsButton.Location = new System.Drawing.Point(332, 564);
            // 
            // AviaGuiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 610);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AviaGuiForm";
            this.Text = "AVIA GUI";
            this.Load += new System.EventHandler(this.AviaGuiForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AviaGuiForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.diodesLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserRod1Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserRod2Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode4Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servosLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posiLockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRateUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulsesUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toMinUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dto2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dto1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rs2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rs1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtoUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulseEnergyControlUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.userEpromTabPage.ResumeLayout(false);
            this.userEpromTabPage.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.thermEqGroupBox.ResumeLayout(false);
            this.thermEqGroupBox.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.crystalTabPage.ResumeLayout(false);
            this.crystalTabPage.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.servosTabPage.ResumeLayout(false);
            this.servosTabPage.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.thgFhgGroupBox.ResumeLayout(false);
            this.thgFhgGroupBox.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
