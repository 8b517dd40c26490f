////////////////////////////////////////////////////////////////////////////////
// DaytonaGuiForm.cs
////////////////////////////////////////////////////////////////////////////////


using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseGui;
using DraveLia;

using excel = Microsoft.Office.Interop.Excel;
using CommsLibrary;





namespace DaytonaGui
{
    public partial class DaytonaGuiForm : BaseGuiForm
    {


        #region INITIALIZE COMPONENTS


        /// <summary>
        /// This method is called by the Designer and contains the remaining Initialize.. code.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaytonaGuiForm));
            this.diode2TempSetUpDown.DecimalPlaces = 1;
            this.diode2TempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.diode2TempSetUpDown.Location = new System.Drawing.Point(85, pd1Interlock);
            this.diode2TempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.diode2TempSetUpDown.Name = "diode2TempSetUpDown";
            this.diode2TempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode2TempSetUpDown.TabIndex = 5;
            this.diode2TempSetUpDown.ValueChanged += new System.EventHandler(this.diode2TempSetUpDown_ValueChanged);
            this.diode2TempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode2TempSetUpDown_MouseDown);
            this.diode2TempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode2TempSetUpDown_MouseUp);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(42, 16);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(37, 13);
            this.label75.TabIndex = 7;
            this.label75.Text = "Temp.";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(42, 34);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(23, 13);
            this.label76.TabIndex = 6;
            this.label76.Text = "Set";
            // 
            // diode2TempText3
            // 
            this.diode2TempText3.AutoSize = true;
            this.diode2TempText3.Location = new System.Drawing.Point(153, 16);
            this.diode2TempText3.Name = "diode2TempText3";
            this.diode2TempText3.Size = new System.Drawing.Size(35, 13);
            this.diode2TempText3.TabIndex = 8;
            this.diode2TempText3.Text = "label3";
            // 
            // diode2TempText2
            // 
            this.diode2TempText2.AutoSize = true;
            this.diode2TempText2.Location = new System.Drawing.Point(153, 34);
            this.diode2TempText2.Name = "diode2TempText2";
            this.diode2TempText2.Size = new System.Drawing.Size(35, 13);
            this.diode2TempText2.TabIndex = 9;
            this.diode2TempText2.Text = "label2";
            // 
            // diode2TempText1
            // 
            this.diode2TempText1.AutoSize = true;
            this.diode2TempText1.Location = new System.Drawing.Point(84, 16);
            this.diode2TempText1.Name = "diode2TempText1";
            this.diode2TempText1.Size = new System.Drawing.Size(35, 13);
            this.diode2TempText1.TabIndex = 4;
            this.diode2TempText1.Text = "label1";
            // 
            // diode2TempGraphButton
            // 
            this.diode2TempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode2TempGraphButton.Image")));
            this.diode2TempGraphButton.Location = new System.Drawing.Point(220, 16);
            this.diode2TempGraphButton.Name = "diode2TempGraphButton";
            this.diode2TempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode2TempGraphButton.TabIndex = 0;
            this.diode2TempGraphButton.UseVisualStyleBackColor = true;
            this.diode2TempGraphButton.Click += new System.EventHandler(this.diode2GraphButton_Click);
            // 
            // diode2OptimizeButton
            // 
            this.diode2OptimizeButton.Location = new System.Drawing.Point(273, 23);
            this.diode2OptimizeButton.Name = "diode2OptimizeButton";
            this.diode2OptimizeButton.Size = new System.Drawing.Size(60, 23);
            this.diode2OptimizeButton.TabIndex = 1;
            this.diode2OptimizeButton.Text = "Optimize";
            this.diode2OptimizeButton.UseVisualStyleBackColor = true;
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
            this.toolTip.SetToolTip(this.diode2TempLed, "Click to open or close servo");
            this.diode2TempLed.Click += new System.EventHandler(this.diode2TempLed_Click);
            // 
            // diode3TemperatureGroupBox
            // 
            this.diode3TemperatureGroupBox.Controls.Add(this.diode3TempSetUpDown);
            this.diode3TemperatureGroupBox.Controls.Add(this.label80);
            this.diode3TemperatureGroupBox.Controls.Add(this.label81);
            this.diode3TemperatureGroupBox.Controls.Add(this.diode3TempText3);
            this.diode3TemperatureGroupBox.Controls.Add(this.diode3TempText2);
            this.diode3TemperatureGroupBox.Controls.Add(this.diode3TempText1);
            this.diode3TemperatureGroupBox.Controls.Add(this.diode3TempGraphButton);
            this.diode3TemperatureGroupBox.Controls.Add(this.diode3OptimizeButton);
            this.diode3TemperatureGroupBox.Controls.Add(this.diode3TempLed);
            this.diode3TemperatureGroupBox.Location = new System.Drawing.Point(6, 564);
            this.diode3TemperatureGroupBox.Name = "diode3TemperatureGroupBox";
            this.diode3TemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.diode3TemperatureGroupBox.TabIndex = 9;
            this.diode3TemperatureGroupBox.TabStop = false;
            this.diode3TemperatureGroupBox.Text = "Diode 3 Temperature Servo";
            // 
            // diode3TempSetUpDown
            // 
            this.diode3TempSetUpDown.DecimalPlaces = 1;
            this.diode3TempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.diode3TempSetUpDown.Location = new System.Drawing.Point(85, pd1Interlock);
            this.diode3TempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.diode3TempSetUpDown.Name = "diode3TempSetUpDown";
            this.diode3TempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.diode3TempSetUpDown.TabIndex = 5;
            this.diode3TempSetUpDown.ValueChanged += new System.EventHandler(this.diode3TempSetUpDown_ValueChanged);
            this.diode3TempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3TempSetUpDown_MouseDown);
            this.diode3TempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3TempSetUpDown_MouseUp);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(42, 16);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(37, 13);
            this.label80.TabIndex = 7;
            this.label80.Text = "Temp.";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(42, 34);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(23, 13);
            this.label81.TabIndex = 6;
            this.label81.Text = "Set";
            // 
            // diode3TempText3
            // 
            this.diode3TempText3.AutoSize = true;
            this.diode3TempText3.Location = new System.Drawing.Point(153, 16);
            this.diode3TempText3.Name = "diode3TempText3";
            this.diode3TempText3.Size = new System.Drawing.Size(35, 13);
            this.diode3TempText3.TabIndex = 8;
            this.diode3TempText3.Text = "label3";
            // 
            // diode3TempText2
            // 
            this.diode3TempText2.AutoSize = true;
            this.diode3TempText2.Location = new System.Drawing.Point(153, 34);
            this.diode3TempText2.Name = "diode3TempText2";
            this.diode3TempText2.Size = new System.Drawing.Size(35, 13);
            this.diode3TempText2.TabIndex = 9;
            this.diode3TempText2.Text = "label2";
            // 
            // diode3TempText1
            // 
            this.diode3TempText1.AutoSize = true;
            this.diode3TempText1.Location = new System.Drawing.Point(84, 16);
            this.diode3TempText1.Name = "diode3TempText1";
            this.diode3TempText1.Size = new System.Drawing.Size(35, 13);
            this.diode3TempText1.TabIndex = 4;
            this.diode3TempText1.Text = "label1";
            // 
            // diode3TempGraphButton
            // 
            this.diode3TempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode3TempGraphButton.Image")));
            this.diode3TempGraphButton.Location = new System.Drawing.Point(220, 16);
            this.diode3TempGraphButton.Name = "diode3TempGraphButton";
            this.diode3TempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode3TempGraphButton.TabIndex = 0;
            this.diode3TempGraphButton.UseVisualStyleBackColor = true;
            this.diode3TempGraphButton.Click += new System.EventHandler(this.diode3GraphButton_Click);
            // 
            // diode3OptimizeButton
            // 
            this.diode3OptimizeButton.Location = new System.Drawing.Point(273, 23);
            this.diode3OptimizeButton.Name = "diode3OptimizeButton";
            this.diode3OptimizeButton.Size = new System.Drawing.Size(60, 23);
            this.diode3OptimizeButton.TabIndex = 1;
            this.diode3OptimizeButton.Text = "Optimize";
            this.diode3OptimizeButton.UseVisualStyleBackColor = true;
            // 
            // diode3TempLed
            // 
            this.diode3TempLed.Image = ((System.Drawing.Image)(resources.GetObject("diode3TempLed.Image")));
            this.diode3TempLed.Location = new System.Drawing.Point(6, 19);
            this.diode3TempLed.Name = "diode3TempLed";
            this.diode3TempLed.Size = new System.Drawing.Size(30, 30);
            this.diode3TempLed.State = DraveLia.Led.LedState.Off;
            this.diode3TempLed.TabIndex = 0;
            this.diode3TempLed.TabStop = false;
            this.toolTip.SetToolTip(this.diode3TempLed, "Click to open or close servo");
            this.diode3TempLed.Click += new System.EventHandler(this.diode3TempLed_Click);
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
            this.chillerTemperatureGroupBox.Location = new System.Drawing.Point(6, 130);
            this.chillerTemperatureGroupBox.Name = "chillerTemperatureGroupBox";
            this.chillerTemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.chillerTemperatureGroupBox.TabIndex = 2;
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
            this.chillerTempSetUpDown.Location = new System.Drawing.Point(86, pd1Interlock);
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
            this.chillerTempText1.Location = new System.Drawing.Point(84, 16);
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
            this.tabControl.Controls.Add(this.photodiodeTabPage);
            this.tabControl.Controls.Add(this.safetyTabPage);
            this.tabControl.Controls.Add(this.triggeringTabPage);
            this.tabControl.Controls.Add(this.seedTabPage);
            this.tabControl.Controls.Add(this.detailsTabPage);
            this.tabControl.Controls.Add(this.crystalTabPage);
            this.tabControl.Controls.Add(this.promptTabPage);
            this.tabControl.Controls.Add(this.userEpromTabPage);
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
            this.mainTabPage.Controls.Add(this.groupBox18);
            this.mainTabPage.Controls.Add(this.groupBox17);
            this.mainTabPage.Controls.Add(this.groupBox15);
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
            // groupBox18
            // 
            this.groupBox18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // pulsingButton
            // 
            this.pulsingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pulsingButton.Location = new System.Drawing.Point(272, 23);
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
            this.groupBox17.Controls.Add(this.pulseWidthUpDown);
            this.groupBox17.Controls.Add(this.repRateUpDown);
            this.groupBox17.Controls.Add(this.pulseWidthComboBox);
            this.groupBox17.Controls.Add(this.repRateComboBox);
            this.groupBox17.Controls.Add(this.pulseEnergyText);
            this.groupBox17.Controls.Add(this.internalPowerText);
            this.groupBox17.Controls.Add(this.label8);
            this.groupBox17.Controls.Add(this.label5);
            this.groupBox17.Controls.Add(this.label1);
            this.groupBox17.Controls.Add(this.currentPercentUpDown);
            this.groupBox17.Controls.Add(this.externalPowerText);
            this.groupBox17.Location = new System.Drawing.Point(6, 318);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(354, 99);
            this.groupBox17.TabIndex = 5;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Laser Output";
            this.groupBox17.Controls.SetChildIndex(this.externalPowerText, 0);
            this.groupBox17.Controls.SetChildIndex(this.currentPercentUpDown, 0);
            this.groupBox17.Controls.SetChildIndex(this.label1, 0);
            this.groupBox17.Controls.SetChildIndex(this.label5, 0);
            this.groupBox17.Controls.SetChildIndex(this.label8, 0);
            this.groupBox17.Controls.SetChildIndex(this.internalPowerText, 0);
            this.groupBox17.Controls.SetChildIndex(this.pulseEnergyText, 0);
            this.groupBox17.Controls.SetChildIndex(this.repRateComboBox, 0);
            this.groupBox17.Controls.SetChildIndex(this.pulseWidthComboBox, 0);
            this.groupBox17.Controls.SetChildIndex(this.repRateUpDown, 0);
            this.groupBox17.Controls.SetChildIndex(this.pulseWidthUpDown, 0);
            // 
            // pulseWidthUpDown
            // 
            this.pulseWidthUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pulseWidthUpDown.DecimalPlaces = 1;
            this.pulseWidthUpDown.Location = new System.Drawing.Point(273, 45);
            this.pulseWidthUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.pulseWidthUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pulseWidthUpDown.Name = "pulseWidthUpDown";
            this.pulseWidthUpDown.Size = new System.Drawing.Size(74, 20);
            this.pulseWidthUpDown.TabIndex = 33;
            this.pulseWidthUpDown.ThousandsSeparator = true;
            this.pulseWidthUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.pulseWidthUpDown.ValueChanged += new System.EventHandler(this.pulseWidthUpDown_ValueChanged);
            this.pulseWidthUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pulseWidthUpDown_MouseDown);
            this.pulseWidthUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pulseWidthUpDown_MouseUp);
            // 
            // repRateUpDown
            // 
            this.repRateUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.repRateUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repRateUpDown.Location = new System.Drawing.Point(273, 19);
            this.repRateUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repRateUpDown.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.repRateUpDown.Name = "repRateUpDown";
            this.repRateUpDown.Size = new System.Drawing.Size(74, 20);
            this.repRateUpDown.TabIndex = pd1Interlock;
            this.repRateUpDown.ThousandsSeparator = true;
            this.repRateUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.repRateUpDown.ValueChanged += new System.EventHandler(this.repRateUpDown_ValueChanged);
            this.repRateUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repRateUpDown_MouseDown);
            this.repRateUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.repRateUpDown_MouseUp);
            // 
            // pulseWidthComboBox
            // 
            this.pulseWidthComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pulseWidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pulseWidthComboBox.FormattingEnabled = true;
            this.pulseWidthComboBox.Location = new System.Drawing.Point(273, 45);
            this.pulseWidthComboBox.Name = "pulseWidthComboBox";
            this.pulseWidthComboBox.Size = new System.Drawing.Size(74, 21);
            this.pulseWidthComboBox.TabIndex = 31;
            this.pulseWidthComboBox.SelectedIndexChanged += new System.EventHandler(this.pulseWidthComboBox_SelectedIndexChanged);
            this.pulseWidthComboBox.DropDownClosed += new System.EventHandler(this.pulseWidthComboBox_DropDownClosed);
            this.pulseWidthComboBox.DropDown += new System.EventHandler(this.pulseWidthComboBox_DropDown);
            // 
            // repRateComboBox
            // 
            this.repRateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.repRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.repRateComboBox.FormattingEnabled = true;
            this.repRateComboBox.Location = new System.Drawing.Point(273, 18);
            this.repRateComboBox.Name = "repRateComboBox";
            this.repRateComboBox.Size = new System.Drawing.Size(74, 21);
            this.repRateComboBox.TabIndex = 30;
            this.repRateComboBox.SelectedIndexChanged += new System.EventHandler(this.repRateComboBox_SelectedIndexChanged);
            this.repRateComboBox.DropDownClosed += new System.EventHandler(this.repRateComboBox_DropDownClosed);
            this.repRateComboBox.DropDown += new System.EventHandler(this.repRateComboBox_DropDown);
            // 
            // pulseEnergyText
            // 
            this.pulseEnergyText.AutoSize = true;
            this.pulseEnergyText.Location = new System.Drawing.Point(6, 48);
            this.pulseEnergyText.Name = "pulseEnergyText";
            this.pulseEnergyText.Size = new System.Drawing.Size(89, 13);
            this.pulseEnergyText.TabIndex = 2;
            this.pulseEnergyText.Text = "Pulse Energy (uJ)";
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
            this.internalPowerText.DoubleClick += new System.EventHandler(this.internalPowerText_DoubleClick);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(178, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Current (%)";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(178, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Pulse Width (ns)";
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
            // currentPercentUpDown
            // 
            this.currentPercentUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.currentPercentUpDown.DecimalPlaces = 1;
            this.currentPercentUpDown.Location = new System.Drawing.Point(273, 71);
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
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.Controls.Add(this.targetStateComboBox);
            this.groupBox15.Controls.Add(this.systemStopButton);
            this.groupBox15.Controls.Add(this.systemStartButton);
            this.groupBox15.Controls.Add(this.statusText);
            this.groupBox15.Controls.Add(this.statusLed);
            this.groupBox15.Location = new System.Drawing.Point(6, pd4Interlock);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(354, 56);
            this.groupBox15.TabIndex = 4;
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
            "Diode 1",
            "Diode 2",
            "Diode 3",
            "CORE"});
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
            this.systemStopButton.Text = "Stop";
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
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.keySwitchLed);
            this.groupBox8.Controls.Add(this.keySwitchText);
            this.groupBox8.Location = new System.Drawing.Point(6, 68);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(140, 56);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Key-switch";
            // 
            // temperatureTabPage
            // 
            this.temperatureTabPage.AutoScroll = true;
            this.temperatureTabPage.Controls.Add(this.fbgTemperatureGroupBox);
            this.temperatureTabPage.Controls.Add(this.seedTemperatureGroupBox);
            this.temperatureTabPage.Controls.Add(this.diode1TemperatureGroupBox);
            this.temperatureTabPage.Controls.Add(this.diode2TemperatureGroupBox);
            this.temperatureTabPage.Controls.Add(this.thgFhgGroupBox);
            this.temperatureTabPage.Controls.Add(this.groupBox7);
            this.temperatureTabPage.Controls.Add(this.diode3TemperatureGroupBox);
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
            // fbgTemperatureGroupBox
            // 
            this.fbgTemperatureGroupBox.Controls.Add(this.fbgTempSetUpDown);
            this.fbgTemperatureGroupBox.Controls.Add(this.label23);
            this.fbgTemperatureGroupBox.Controls.Add(this.label29);
            this.fbgTemperatureGroupBox.Controls.Add(this.fbgTempText3);
            this.fbgTemperatureGroupBox.Controls.Add(this.fbgTempText2);
            this.fbgTemperatureGroupBox.Controls.Add(this.fbgTempText1);
            this.fbgTemperatureGroupBox.Controls.Add(this.fbgTempGraphButton);
            this.fbgTemperatureGroupBox.Controls.Add(this.fbgOptimizeButton);
            this.fbgTemperatureGroupBox.Controls.Add(this.fbgTempLed);
            this.fbgTemperatureGroupBox.Location = new System.Drawing.Point(6, 378);
            this.fbgTemperatureGroupBox.Name = "fbgTemperatureGroupBox";
            this.fbgTemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.fbgTemperatureGroupBox.TabIndex = 6;
            this.fbgTemperatureGroupBox.TabStop = false;
            this.fbgTemperatureGroupBox.Text = "FBG Temperature Servo";
            // 
            // fbgTempSetUpDown
            // 
            this.fbgTempSetUpDown.DecimalPlaces = 1;
            this.fbgTempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.fbgTempSetUpDown.Location = new System.Drawing.Point(85, pd1Interlock);
            this.fbgTempSetUpDown.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.fbgTempSetUpDown.Name = "fbgTempSetUpDown";
            this.fbgTempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.fbgTempSetUpDown.TabIndex = 5;
            this.fbgTempSetUpDown.ValueChanged += new System.EventHandler(this.fbgTempSetUpDown_ValueChanged);
            this.fbgTempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fbgTempSetUpDown_MouseDown);
            this.fbgTempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fbgTempSetUpDown_MouseUp);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(42, 16);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 13);
            this.label23.TabIndex = 7;
            this.label23.Text = "Temp.";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(42, 34);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "Set";
            // 
            // fbgTempText3
            // 
            this.fbgTempText3.AutoSize = true;
            this.fbgTempText3.Location = new System.Drawing.Point(153, 16);
            this.fbgTempText3.Name = "fbgTempText3";
            this.fbgTempText3.Size = new System.Drawing.Size(35, 13);
            this.fbgTempText3.TabIndex = 8;
            this.fbgTempText3.Text = "label3";
            // 
            // fbgTempText2
            // 
            this.fbgTempText2.AutoSize = true;
            this.fbgTempText2.Location = new System.Drawing.Point(153, 34);
            this.fbgTempText2.Name = "fbgTempText2";
            this.fbgTempText2.Size = new System.Drawing.Size(35, 13);
            this.fbgTempText2.TabIndex = 9;
            this.fbgTempText2.Text = "label2";
            // 
            // fbgTempText1
            // 
            this.fbgTempText1.AutoSize = true;
            this.fbgTempText1.Location = new System.Drawing.Point(84, 16);
            this.fbgTempText1.Name = "fbgTempText1";
            this.fbgTempText1.Size = new System.Drawing.Size(35, 13);
            this.fbgTempText1.TabIndex = 4;
            this.fbgTempText1.Text = "label1";
            // 
            // fbgTempGraphButton
            // 
            this.fbgTempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("fbgTempGraphButton.Image")));
            this.fbgTempGraphButton.Location = new System.Drawing.Point(220, 16);
            this.fbgTempGraphButton.Name = "fbgTempGraphButton";
            this.fbgTempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.fbgTempGraphButton.TabIndex = 0;
            this.fbgTempGraphButton.UseVisualStyleBackColor = true;
            this.fbgTempGraphButton.Click += new System.EventHandler(this.fbgGraphButton_Click);
            // 
            // fbgOptimizeButton
            // 
            this.fbgOptimizeButton.Location = new System.Drawing.Point(273, 23);
            this.fbgOptimizeButton.Name = "fbgOptimizeButton";
            this.fbgOptimizeButton.Size = new System.Drawing.Size(60, 23);
            this.fbgOptimizeButton.TabIndex = 1;
            this.fbgOptimizeButton.Text = "Optimize";
            this.fbgOptimizeButton.UseVisualStyleBackColor = true;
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
            this.toolTip.SetToolTip(this.fbgTempLed, "Click to open or close servo");
            this.fbgTempLed.Click += new System.EventHandler(this.fbgTempLed_Click);
            // 
            // seedTemperatureGroupBox
            // 
            this.seedTemperatureGroupBox.Controls.Add(this.seedDiodeTempSetUpDown);
            this.seedTemperatureGroupBox.Controls.Add(this.label70);
            this.seedTemperatureGroupBox.Controls.Add(this.label71);
            this.seedTemperatureGroupBox.Controls.Add(this.seedDiodeTempText3);
            this.seedTemperatureGroupBox.Controls.Add(this.seedDiodeTempText2);
            this.seedTemperatureGroupBox.Controls.Add(this.seedDiodeTempText1);
            this.seedTemperatureGroupBox.Controls.Add(this.seedDiodeTempGraphButton);
            this.seedTemperatureGroupBox.Controls.Add(this.seedDiodeOptimizeButton);
            this.seedTemperatureGroupBox.Controls.Add(this.seedDiodeTempLed);
            this.seedTemperatureGroupBox.Location = new System.Drawing.Point(6, 316);
            this.seedTemperatureGroupBox.Name = "seedTemperatureGroupBox";
            this.seedTemperatureGroupBox.Size = new System.Drawing.Size(341, 56);
            this.seedTemperatureGroupBox.TabIndex = 5;
            this.seedTemperatureGroupBox.TabStop = false;
            this.seedTemperatureGroupBox.Text = "Seed Temperature Servo";
            // 
            // seedDiodeTempSetUpDown
            // 
            this.seedDiodeTempSetUpDown.DecimalPlaces = 1;
            this.seedDiodeTempSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seedDiodeTempSetUpDown.Location = new System.Drawing.Point(85, pd1Interlock);
            this.seedDiodeTempSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.seedDiodeTempSetUpDown.Name = "seedDiodeTempSetUpDown";
            this.seedDiodeTempSetUpDown.Size = new System.Drawing.Size(60, 20);
            this.seedDiodeTempSetUpDown.TabIndex = 5;
            this.seedDiodeTempSetUpDown.ValueChanged += new System.EventHandler(this.seedDiodeTempSetUpDown_ValueChanged);
            this.seedDiodeTempSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.seedDiodeTempSetUpDown_MouseDown);
            this.seedDiodeTempSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.seedDiodeTempSetUpDown_MouseUp);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(42, 16);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(37, 13);
            this.label70.TabIndex = 7;
            this.label70.Text = "Temp.";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(42, 34);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(23, 13);
            this.label71.TabIndex = 6;
            this.label71.Text = "Set";
            // 
            // seedDiodeTempText3
            // 
            this.seedDiodeTempText3.AutoSize = true;
            this.seedDiodeTempText3.Location = new System.Drawing.Point(153, 16);
            this.seedDiodeTempText3.Name = "seedDiodeTempText3";
            this.seedDiodeTempText3.Size = new System.Drawing.Size(35, 13);
            this.seedDiodeTempText3.TabIndex = 8;
            this.seedDiodeTempText3.Text = "label3";
            // 
            // seedDiodeTempText2
            // 
            this.seedDiodeTempText2.AutoSize = true;
            this.seedDiodeTempText2.Location = new System.Drawing.Point(153, 34);
            this.seedDiodeTempText2.Name = "seedDiodeTempText2";
            this.seedDiodeTempText2.Size = new System.Drawing.Size(35, 13);
            this.seedDiodeTempText2.TabIndex = 9;
            this.seedDiodeTempText2.Text = "label2";
            // 
            // seedDiodeTempText1
            // 
            this.seedDiodeTempText1.AutoSize = true;
            this.seedDiodeTempText1.Location = new System.Drawing.Point(84, 16);
            this.seedDiodeTempText1.Name = "seedDiodeTempText1";
            this.seedDiodeTempText1.Size = new System.Drawing.Size(35, 13);
            this.seedDiodeTempText1.TabIndex = 4;
            this.seedDiodeTempText1.Text = "label1";
            // 
            // seedDiodeTempGraphButton
            // 
            this.seedDiodeTempGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("seedDiodeTempGraphButton.Image")));
            this.seedDiodeTempGraphButton.Location = new System.Drawing.Point(220, 16);
            this.seedDiodeTempGraphButton.Name = "seedDiodeTempGraphButton";
            this.seedDiodeTempGraphButton.Size = new System.Drawing.Size(46, 36);
            this.seedDiodeTempGraphButton.TabIndex = 0;
            this.seedDiodeTempGraphButton.UseVisualStyleBackColor = true;
            this.seedDiodeTempGraphButton.Click += new System.EventHandler(this.seedDiodeGraphButton_Click);
            // 
            // seedDiodeOptimizeButton
            // 
            this.seedDiodeOptimizeButton.Location = new System.Drawing.Point(273, 23);
            this.seedDiodeOptimizeButton.Name = "seedDiodeOptimizeButton";
            this.seedDiodeOptimizeButton.Size = new System.Drawing.Size(60, 23);
            this.seedDiodeOptimizeButton.TabIndex = 1;
            this.seedDiodeOptimizeButton.Text = "Optimize";
            this.seedDiodeOptimizeButton.UseVisualStyleBackColor = true;
            // 
            // seedDiodeTempLed
            // 
            this.seedDiodeTempLed.Image = ((System.Drawing.Image)(resources.GetObject("seedDiodeTempLed.Image")));
            this.seedDiodeTempLed.Location = new System.Drawing.Point(6, 19);
            this.seedDiodeTempLed.Name = "seedDiodeTempLed";
            this.seedDiodeTempLed.Size = new System.Drawing.Size(30, 30);
            this.seedDiodeTempLed.State = DraveLia.Led.LedState.Off;
            this.seedDiodeTempLed.TabIndex = 0;
            this.seedDiodeTempLed.TabStop = false;
            this.toolTip.SetToolTip(this.seedDiodeTempLed, "Click to open or close servo");
            this.seedDiodeTempLed.Click += new System.EventHandler(this.seedDiodeTempLed_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.humidityText);
            this.groupBox11.Controls.Add(this.humidityGraphButton);
            this.groupBox11.Controls.Add(this.humidityLed);
            this.groupBox11.Location = new System.Drawing.Point(6, 254);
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
            this.humidityText.Location = new System.Drawing.Point(84, 28);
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
            this.baseplateTemperatureGroupBox.Controls.Add(this.label90);
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempText1);
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempGraphButton);
            this.baseplateTemperatureGroupBox.Controls.Add(this.baseplateTempLed);
            this.baseplateTemperatureGroupBox.Location = new System.Drawing.Point(6, 192);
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
            this.baseplateTempText1.Location = new System.Drawing.Point(84, 28);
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
            this.currentTabPage.Controls.Add(this.groupBox27);
            this.currentTabPage.Controls.Add(this.groupBox28);
            this.currentTabPage.Controls.Add(this.groupBox29);
            this.currentTabPage.Controls.Add(this.groupBox26);
            this.currentTabPage.Controls.Add(this.diode123CurrentGraphButton);
            this.currentTabPage.Location = new System.Drawing.Point(4, 40);
            this.currentTabPage.Name = "currentTabPage";
            this.currentTabPage.Size = new System.Drawing.Size(368, 423);
            this.currentTabPage.TabIndex = 11;
            this.currentTabPage.Text = "Current";
            this.currentTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.diode3RatedCurrentSetUpDown);
            this.groupBox27.Controls.Add(this.diode3CurrentSetUpDown);
            this.groupBox27.Controls.Add(this.label78);
            this.groupBox27.Controls.Add(this.label67);
            this.groupBox27.Controls.Add(this.label79);
            this.groupBox27.Controls.Add(this.diode3CurrentText1);
            this.groupBox27.Controls.Add(this.diode3CurrentGraphButton);
            this.groupBox27.Controls.Add(this.diode3CurrentLed);
            this.groupBox27.Location = new System.Drawing.Point(6, 185);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(278, 84);
            this.groupBox27.TabIndex = 5;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Diode 3";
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
            10,
            0,
            0,
            0});
            this.diode3RatedCurrentSetUpDown.Name = "diode3RatedCurrentSetUpDown";
            this.diode3RatedCurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
            this.diode3RatedCurrentSetUpDown.TabIndex = 5;
            this.diode3RatedCurrentSetUpDown.ValueChanged += new System.EventHandler(this.diode3RatedCurrentSetUpDown_ValueChanged);
            this.diode3RatedCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diode3RatedCurrentSetUpDown_MouseDown);
            this.diode3RatedCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diode3RatedCurrentSetUpDown_MouseUp);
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
            10,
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
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(42, 16);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(41, 13);
            this.label78.TabIndex = 7;
            this.label78.Text = "Current";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(42, 60);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(36, 13);
            this.label67.TabIndex = 6;
            this.label67.Text = "Rated";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(42, 34);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(49, 13);
            this.label79.TabIndex = 6;
            this.label79.Text = "Set-point";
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
            this.groupBox28.Location = new System.Drawing.Point(6, 95);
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
            10,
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
            10,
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
            this.groupBox29.Location = new System.Drawing.Point(6, 5);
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
            10,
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
            10,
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
        }
        #endregion


    }
}
