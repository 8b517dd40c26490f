using BaseGui;
using DraveLia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DaytonaGui
{
    public partial class DaytonaGuiForm : BaseGuiForm
    {
        #region Form Initialization
        /// <summary>
        /// Extra Designer code for InitializeComponent
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaytonaGuiForm));
            this.diode1CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode1CurrentGraphButton.TabIndex = 0;
            this.diode1CurrentGraphButton.UseVisualStyleBackColor = true;
            this.diode1CurrentGraphButton.Click += new System.EventHandler(this.diode1CurrentGraphButton_Click);
            this.diode1CurrentLed.Image = ((System.Drawing.Image)(resources.GetObject("diode1CurrentLed.Image")));
            this.diode1CurrentLed.Location = new System.Drawing.Point(6, 27);
            this.diode1CurrentLed.Name = "diode1CurrentLed";
            this.diode1CurrentLed.Size = new System.Drawing.Size(30, 30);
            this.diode1CurrentLed.State = DraveLia.Led.LedState.Off;
            this.diode1CurrentLed.TabIndex = 0;
            this.diode1CurrentLed.TabStop = false;
            this.groupBox26.Controls.Add(this.powerAmpCurrentSetUpDown);
            this.groupBox26.Controls.Add(this.label69);
            this.groupBox26.Controls.Add(this.powerAmpCurrentPercentSetUpDown);
            this.groupBox26.Controls.Add(this.label72);
            this.groupBox26.Controls.Add(this.label102);
            this.groupBox26.Controls.Add(this.diode4CurrentText3);
            this.groupBox26.Controls.Add(this.label103);
            this.groupBox26.Controls.Add(this.diode4CurrentText2);
            this.groupBox26.Controls.Add(this.powerAmpCurrentText);
            this.groupBox26.Controls.Add(this.diode4CurrentText4);
            this.groupBox26.Controls.Add(this.powerAmpCurrentPercentText);
            this.groupBox26.Controls.Add(this.diode4CurrentText1);
            this.groupBox26.Controls.Add(this.powerAmpCurrentGraphButton);
            this.groupBox26.Controls.Add(this.diode4CurrentGraphButton);
            this.groupBox26.Controls.Add(this.diode4CurrentLed);
            this.groupBox26.Location = new System.Drawing.Point(6, 275);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(278, 112);
            this.groupBox26.TabIndex = 6;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Diode 4";
            // 
            // powerAmpCurrentSetUpDown
            // 
            this.powerAmpCurrentSetUpDown.DecimalPlaces = 1;
            this.powerAmpCurrentSetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.powerAmpCurrentSetUpDown.Location = new System.Drawing.Point(96, pd1Interlock);
            this.powerAmpCurrentSetUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.powerAmpCurrentSetUpDown.Name = "powerAmpCurrentSetUpDown";
            this.powerAmpCurrentSetUpDown.Size = new System.Drawing.Size(50, 20);
            this.powerAmpCurrentSetUpDown.TabIndex = 16;
            this.powerAmpCurrentSetUpDown.ValueChanged += new System.EventHandler(this.powerAmpCurrentSetUpDown_ValueChanged);
            this.powerAmpCurrentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.powerAmpCurrentSetUpDown_MouseDown);
            this.powerAmpCurrentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.powerAmpCurrentSetUpDown_MouseUp);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(42, 66);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(41, 13);
            this.label69.TabIndex = 7;
            this.label69.Text = "Current";
            // 
            // powerAmpCurrentPercentSetUpDown
            // 
            this.powerAmpCurrentPercentSetUpDown.Location = new System.Drawing.Point(152, pd1Interlock);
            this.powerAmpCurrentPercentSetUpDown.Name = "powerAmpCurrentPercentSetUpDown";
            this.powerAmpCurrentPercentSetUpDown.Size = new System.Drawing.Size(50, 20);
            this.powerAmpCurrentPercentSetUpDown.TabIndex = 12;
            this.powerAmpCurrentPercentSetUpDown.ValueChanged += new System.EventHandler(this.powerAmpCurrentPercentSetUpDown_ValueChanged);
            this.powerAmpCurrentPercentSetUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.powerAmpCurrentPercentSetUpDown_MouseDown);
            this.powerAmpCurrentPercentSetUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.powerAmpCurrentPercentSetUpDown_MouseUp);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(42, 84);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(49, 13);
            this.label72.TabIndex = 6;
            this.label72.Text = "Set-point";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(42, 16);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(41, 13);
            this.label102.TabIndex = 14;
            this.label102.Text = "Current";
            // 
            // diode4CurrentText3
            // 
            this.diode4CurrentText3.AutoSize = true;
            this.diode4CurrentText3.Location = new System.Drawing.Point(153, 66);
            this.diode4CurrentText3.Name = "diode4CurrentText3";
            this.diode4CurrentText3.Size = new System.Drawing.Size(35, 13);
            this.diode4CurrentText3.TabIndex = 8;
            this.diode4CurrentText3.Text = "label3";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(42, 34);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(49, 13);
            this.label103.TabIndex = 13;
            this.label103.Text = "Set-point";
            // 
            // diode4CurrentText2
            // 
            this.diode4CurrentText2.AutoSize = true;
            this.diode4CurrentText2.Location = new System.Drawing.Point(153, 84);
            this.diode4CurrentText2.Name = "diode4CurrentText2";
            this.diode4CurrentText2.Size = new System.Drawing.Size(35, 13);
            this.diode4CurrentText2.TabIndex = 9;
            this.diode4CurrentText2.Text = "label2";
            // 
            // powerAmpCurrentText
            // 
            this.powerAmpCurrentText.AutoSize = true;
            this.powerAmpCurrentText.Location = new System.Drawing.Point(95, 16);
            this.powerAmpCurrentText.Name = "powerAmpCurrentText";
            this.powerAmpCurrentText.Size = new System.Drawing.Size(35, 13);
            this.powerAmpCurrentText.TabIndex = 15;
            this.powerAmpCurrentText.Text = "label3";
            // 
            // diode4CurrentText4
            // 
            this.diode4CurrentText4.AutoSize = true;
            this.diode4CurrentText4.Location = new System.Drawing.Point(96, 84);
            this.diode4CurrentText4.Name = "diode4CurrentText4";
            this.diode4CurrentText4.Size = new System.Drawing.Size(35, 13);
            this.diode4CurrentText4.TabIndex = 4;
            this.diode4CurrentText4.Text = "label4";
            // 
            // powerAmpCurrentPercentText
            // 
            this.powerAmpCurrentPercentText.AutoSize = true;
            this.powerAmpCurrentPercentText.Location = new System.Drawing.Point(152, 16);
            this.powerAmpCurrentPercentText.Name = "powerAmpCurrentPercentText";
            this.powerAmpCurrentPercentText.Size = new System.Drawing.Size(35, 13);
            this.powerAmpCurrentPercentText.TabIndex = 11;
            this.powerAmpCurrentPercentText.Text = "label1";
            // 
            // diode4CurrentText1
            // 
            this.diode4CurrentText1.AutoSize = true;
            this.diode4CurrentText1.Location = new System.Drawing.Point(96, 66);
            this.diode4CurrentText1.Name = "diode4CurrentText1";
            this.diode4CurrentText1.Size = new System.Drawing.Size(35, 13);
            this.diode4CurrentText1.TabIndex = 4;
            this.diode4CurrentText1.Text = "label1";
            // 
            // powerAmpCurrentGraphButton
            // 
            this.powerAmpCurrentGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("powerAmpCurrentGraphButton.Image")));
            this.powerAmpCurrentGraphButton.Location = new System.Drawing.Point(220, 24);
            this.powerAmpCurrentGraphButton.Name = "powerAmpCurrentGraphButton";
            this.powerAmpCurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.powerAmpCurrentGraphButton.TabIndex = 10;
            this.powerAmpCurrentGraphButton.UseVisualStyleBackColor = true;
            this.powerAmpCurrentGraphButton.Click += new System.EventHandler(this.powerAmpCurrentGraphButton_Click);
            // 
            // diode4CurrentGraphButton
            // 
            this.diode4CurrentGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode4CurrentGraphButton.Image")));
            this.diode4CurrentGraphButton.Location = new System.Drawing.Point(220, 66);
            this.diode4CurrentGraphButton.Name = "diode4CurrentGraphButton";
            this.diode4CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode4CurrentGraphButton.TabIndex = 0;
            this.diode4CurrentGraphButton.UseVisualStyleBackColor = true;
            this.diode4CurrentGraphButton.Click += new System.EventHandler(this.diode4CurrentGraphButton_Click);
            // 
            // diode4CurrentLed
            // 
            this.diode4CurrentLed.Image = ((System.Drawing.Image)(resources.GetObject("diode4CurrentLed.Image")));
            this.diode4CurrentLed.Location = new System.Drawing.Point(6, 27);
            this.diode4CurrentLed.Name = "diode4CurrentLed";
            this.diode4CurrentLed.Size = new System.Drawing.Size(30, 30);
            this.diode4CurrentLed.State = DraveLia.Led.LedState.Off;
            this.diode4CurrentLed.TabIndex = 0;
            this.diode4CurrentLed.TabStop = false;
            // 
            // diode123CurrentGraphButton
            // 
            this.diode123CurrentGraphButton.Image = ((System.Drawing.Image)(resources.GetObject("diode123CurrentGraphButton.Image")));
            this.diode123CurrentGraphButton.Location = new System.Drawing.Point(290, 117);
            this.diode123CurrentGraphButton.Name = "diode123CurrentGraphButton";
            this.diode123CurrentGraphButton.Size = new System.Drawing.Size(46, 36);
            this.diode123CurrentGraphButton.TabIndex = 0;
            this.toolTip.SetToolTip(this.diode123CurrentGraphButton, "Display current for diodes 1, 2 & 3");
            this.diode123CurrentGraphButton.UseVisualStyleBackColor = true;
            this.diode123CurrentGraphButton.Click += new System.EventHandler(this.diode123CurrentGraphButton_Click);
            // 
            // photodiodeTabPage
            // 
            this.photodiodeTabPage.Controls.Add(this.photodiode1235Button);
            this.photodiodeTabPage.Controls.Add(this.groupBox4);
            this.photodiodeTabPage.Controls.Add(this.groupBox5);
            this.photodiodeTabPage.Controls.Add(this.groupBox19);
            this.photodiodeTabPage.Controls.Add(this.groupBox20);
            this.photodiodeTabPage.Controls.Add(this.groupBox21);
            this.photodiodeTabPage.Controls.Add(this.groupBox24);
            this.photodiodeTabPage.Location = new System.Drawing.Point(4, 40);
            this.photodiodeTabPage.Name = "photodiodeTabPage";
            this.photodiodeTabPage.Size = new System.Drawing.Size(368, 423);
            this.photodiodeTabPage.TabIndex = 9;
            this.photodiodeTabPage.Text = "Photodiodes";
            this.photodiodeTabPage.UseVisualStyleBackColor = true;
            // 
            // photodiode1235Button
            // 
            this.photodiode1235Button.Image = ((System.Drawing.Image)(resources.GetObject("photodiode1235Button.Image")));
            this.photodiode1235Button.Location = new System.Drawing.Point(308, 378);
            this.photodiode1235Button.Name = "photodiode1235Button";
            this.photodiode1235Button.Size = new System.Drawing.Size(46, 36);
            this.photodiode1235Button.TabIndex = 12;
            this.toolTip.SetToolTip(this.photodiode1235Button, "Display photodiodes 1, 2, 3 & 5");
            this.photodiode1235Button.UseVisualStyleBackColor = true;
            this.photodiode1235Button.Click += new System.EventHandler(this.photodiode1235Button_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.photodiode6Button);
            this.groupBox4.Controls.Add(this.label96);
            this.groupBox4.Controls.Add(this.photodiode6PowerLabel);
            this.groupBox4.Controls.Add(this.led1);
            this.groupBox4.Location = new System.Drawing.Point(6, 316);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(354, 56);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Photodiode 6";
            // 
            // photodiode6Button
            // 
            this.photodiode6Button.Image = ((System.Drawing.Image)(resources.GetObject("photodiode6Button.Image")));
            this.photodiode6Button.Location = new System.Drawing.Point(302, 13);
            this.photodiode6Button.Name = "photodiode6Button";
            this.photodiode6Button.Size = new System.Drawing.Size(46, 36);
            this.photodiode6Button.TabIndex = 2;
            this.photodiode6Button.UseVisualStyleBackColor = true;
            this.photodiode6Button.Click += new System.EventHandler(this.photodiode6Button_Click);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(42, 25);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(61, 13);
            this.label96.TabIndex = 1;
            this.label96.Text = "Photodiode";
            // 
            // photodiode6PowerLabel
            // 
            this.photodiode6PowerLabel.AutoSize = true;
            this.photodiode6PowerLabel.Location = new System.Drawing.Point(109, 25);
            this.photodiode6PowerLabel.Name = "photodiode6PowerLabel";
            this.photodiode6PowerLabel.Size = new System.Drawing.Size(122, 13);
            this.photodiode6PowerLabel.TabIndex = 1;
            this.photodiode6PowerLabel.Text = "photodiode6PowerLabel";
            // 
            // led1
            // 
            this.led1.Image = ((System.Drawing.Image)(resources.GetObject("led1.Image")));
            this.led1.Location = new System.Drawing.Point(6, 19);
            this.led1.Name = "led1";
            this.led1.Size = new System.Drawing.Size(30, 30);
            this.led1.State = DraveLia.Led.LedState.Off;
            this.led1.TabIndex = 0;
            this.led1.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.photodiode5GainUpDown);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.photodiode5ThresholdUpDown);
            this.groupBox5.Controls.Add(this.photodiode5Button);
            this.groupBox5.Controls.Add(this.label73);
            this.groupBox5.Controls.Add(this.label77);
            this.groupBox5.Controls.Add(this.photodiode5VoltageLabel);
            this.groupBox5.Controls.Add(this.photodiode5Led);
            this.groupBox5.Location = new System.Drawing.Point(6, 254);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(354, 56);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Photodiode 5";
            // 
            // photodiode5GainUpDown
            // 
            this.photodiode5GainUpDown.DecimalPlaces = 2;
            this.photodiode5GainUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.photodiode5GainUpDown.Location = new System.Drawing.Point(110, pd1Interlock);
            this.photodiode5GainUpDown.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.photodiode5GainUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.photodiode5GainUpDown.Name = "photodiode5GainUpDown";
            this.photodiode5GainUpDown.Size = new System.Drawing.Size(60, 20);
            this.photodiode5GainUpDown.TabIndex = 5;
            this.photodiode5GainUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.photodiode5GainUpDown.ValueChanged += new System.EventHandler(this.photodiode5GainUpDown_ValueChanged);
            this.photodiode5GainUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode5GainUpDown_MouseDown);
            this.photodiode5GainUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode5GainUpDown_MouseUp);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(42, 34);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 13);
            this.label25.TabIndex = 4;
            this.label25.Text = "Gain";
            // 
            // photodiode5ThresholdUpDown
            // 
            this.photodiode5ThresholdUpDown.DecimalPlaces = 2;
            this.photodiode5ThresholdUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.photodiode5ThresholdUpDown.Location = new System.Drawing.Point(236, pd1Interlock);
            this.photodiode5ThresholdUpDown.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
            this.photodiode5ThresholdUpDown.Name = "photodiode5ThresholdUpDown";
            this.photodiode5ThresholdUpDown.Size = new System.Drawing.Size(60, 20);
            this.photodiode5ThresholdUpDown.TabIndex = 3;
            this.photodiode5ThresholdUpDown.ValueChanged += new System.EventHandler(this.photodiode5UpDown_ValueChanged);
            this.photodiode5ThresholdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode5UpDown_MouseDown);
            this.photodiode5ThresholdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode5UpDown_MouseUp);
            // 
            // photodiode5Button
            // 
            this.photodiode5Button.Image = ((System.Drawing.Image)(resources.GetObject("photodiode5Button.Image")));
            this.photodiode5Button.Location = new System.Drawing.Point(302, 13);
            this.photodiode5Button.Name = "photodiode5Button";
            this.photodiode5Button.Size = new System.Drawing.Size(46, 36);
            this.photodiode5Button.TabIndex = 2;
            this.photodiode5Button.UseVisualStyleBackColor = true;
            this.photodiode5Button.Click += new System.EventHandler(this.photodiode5Button_Click);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(176, 34);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(54, 13);
            this.label73.TabIndex = 1;
            this.label73.Text = "Threshold";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(42, 16);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(61, 13);
            this.label77.TabIndex = 1;
            this.label77.Text = "Photodiode";
            // 
            // photodiode5VoltageLabel
            // 
            this.photodiode5VoltageLabel.AutoSize = true;
            this.photodiode5VoltageLabel.Location = new System.Drawing.Point(109, 16);
            this.photodiode5VoltageLabel.Name = "photodiode5VoltageLabel";
            this.photodiode5VoltageLabel.Size = new System.Drawing.Size(35, 13);
            this.photodiode5VoltageLabel.TabIndex = 1;
            this.photodiode5VoltageLabel.Text = "label2";
            // 
            // photodiode5Led
            // 
            this.photodiode5Led.Image = ((System.Drawing.Image)(resources.GetObject("photodiode5Led.Image")));
            this.photodiode5Led.Location = new System.Drawing.Point(6, 19);
            this.photodiode5Led.Name = "photodiode5Led";
            this.photodiode5Led.Size = new System.Drawing.Size(30, 30);
            this.photodiode5Led.State = DraveLia.Led.LedState.Off;
            this.photodiode5Led.TabIndex = 0;
            this.photodiode5Led.TabStop = false;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.photodiode4ThresholdUpDown);
            this.groupBox19.Controls.Add(this.photodiode4Button);
            this.groupBox19.Controls.Add(this.label19);
            this.groupBox19.Controls.Add(this.label21);
            this.groupBox19.Controls.Add(this.photodiode4VoltageLabel);
            this.groupBox19.Controls.Add(this.photodiode4Led);
            this.groupBox19.Location = new System.Drawing.Point(6, 192);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(354, 56);
            this.groupBox19.TabIndex = 10;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Photodiode 4";
            // 
            // photodiode4ThresholdUpDown
            // 
            this.photodiode4ThresholdUpDown.DecimalPlaces = 2;
            this.photodiode4ThresholdUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.photodiode4ThresholdUpDown.Location = new System.Drawing.Point(236, pd1Interlock);
            this.photodiode4ThresholdUpDown.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
            this.photodiode4ThresholdUpDown.Name = "photodiode4ThresholdUpDown";
            this.photodiode4ThresholdUpDown.Size = new System.Drawing.Size(60, 20);
            this.photodiode4ThresholdUpDown.TabIndex = 3;
            this.photodiode4ThresholdUpDown.ValueChanged += new System.EventHandler(this.photodiode4UpDown_ValueChanged);
            this.photodiode4ThresholdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode4UpDown_MouseDown);
            this.photodiode4ThresholdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode4UpDown_MouseUp);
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
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(176, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Threshold";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(42, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "Photodiode";
            // 
            // photodiode4VoltageLabel
            // 
            this.photodiode4VoltageLabel.AutoSize = true;
            this.photodiode4VoltageLabel.Location = new System.Drawing.Point(109, 16);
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
            this.groupBox20.Controls.Add(this.photodiode3GainUpDown);
            this.groupBox20.Controls.Add(this.label22);
            this.groupBox20.Controls.Add(this.photodiode3ThresholdUpDown);
            this.groupBox20.Controls.Add(this.photodiode3Button);
            this.groupBox20.Controls.Add(this.label24);
            this.groupBox20.Controls.Add(this.label26);
            this.groupBox20.Controls.Add(this.photodiode3VoltageLabel);
            this.groupBox20.Controls.Add(this.photodiode3Led);
            this.groupBox20.Location = new System.Drawing.Point(6, 130);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(354, 56);
            this.groupBox20.TabIndex = 11;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Photodiode 3";
            // 
            // photodiode3GainUpDown
            // 
            this.photodiode3GainUpDown.DecimalPlaces = 2;
            this.photodiode3GainUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.photodiode3GainUpDown.Location = new System.Drawing.Point(110, pd1Interlock);
            this.photodiode3GainUpDown.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.photodiode3GainUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.photodiode3GainUpDown.Name = "photodiode3GainUpDown";
            this.photodiode3GainUpDown.Size = new System.Drawing.Size(60, 20);
            this.photodiode3GainUpDown.TabIndex = 5;
            this.photodiode3GainUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.photodiode3GainUpDown.ValueChanged += new System.EventHandler(this.photodiode3GainUpDown_ValueChanged);
            this.photodiode3GainUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode3GainUpDown_MouseDown);
            this.photodiode3GainUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode3GainUpDown_MouseUp);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(42, 34);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Gain";
            // 
            // photodiode3ThresholdUpDown
            // 
            this.photodiode3ThresholdUpDown.DecimalPlaces = 2;
            this.photodiode3ThresholdUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.photodiode3ThresholdUpDown.Location = new System.Drawing.Point(236, pd1Interlock);
            this.photodiode3ThresholdUpDown.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
            this.photodiode3ThresholdUpDown.Name = "photodiode3ThresholdUpDown";
            this.photodiode3ThresholdUpDown.Size = new System.Drawing.Size(60, 20);
            this.photodiode3ThresholdUpDown.TabIndex = 3;
            this.photodiode3ThresholdUpDown.ValueChanged += new System.EventHandler(this.photodiode3UpDown_ValueChanged);
            this.photodiode3ThresholdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode3UpDown_MouseDown);
            this.photodiode3ThresholdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode3UpDown_MouseUp);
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
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(176, 34);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Threshold";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(42, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "Photodiode";
            // 
            // photodiode3VoltageLabel
            // 
            this.photodiode3VoltageLabel.AutoSize = true;
            this.photodiode3VoltageLabel.Location = new System.Drawing.Point(109, 16);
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
            this.groupBox21.Controls.Add(this.label20);
            this.groupBox21.Controls.Add(this.photodiode2ThresholdUpDown);
            this.groupBox21.Controls.Add(this.photodiode2Button);
            this.groupBox21.Controls.Add(this.label30);
            this.groupBox21.Controls.Add(this.label32);
            this.groupBox21.Controls.Add(this.photodiode2VoltageLabel);
            this.groupBox21.Controls.Add(this.photodiode2Led);
            this.groupBox21.Location = new System.Drawing.Point(6, 68);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(354, 56);
            this.groupBox21.TabIndex = 9;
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
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(42, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "Gain";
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
            this.photodiode2ThresholdUpDown.ValueChanged += new System.EventHandler(this.photodiode2UpDown_ValueChanged);
            this.photodiode2ThresholdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode2UpDown_MouseDown);
            this.photodiode2ThresholdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode2UpDown_MouseUp);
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
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(176, 34);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 13);
            this.label30.TabIndex = 1;
            this.label30.Text = "Threshold";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(42, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(61, 13);
            this.label32.TabIndex = 1;
            this.label32.Text = "Photodiode";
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
            this.groupBox24.Controls.Add(this.label51);
            this.groupBox24.Controls.Add(this.photodiode1VoltageLabel);
            this.groupBox24.Controls.Add(this.photodiode1Led);
            this.groupBox24.Location = new System.Drawing.Point(6, 6);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(354, 56);
            this.groupBox24.TabIndex = 6;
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
            this.photodiode1ThresholdUpDown.ValueChanged += new System.EventHandler(this.photodiode1UpDown_ValueChanged);
            this.photodiode1ThresholdUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.photodiode1UpDown_MouseDown);
            this.photodiode1ThresholdUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photodiode1UpDown_MouseUp);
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
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(42, 16);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(61, 13);
            this.label51.TabIndex = 1;
            this.label51.Text = "Photodiode";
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
            // safetyTabPage
            // 
            this.safetyTabPage.Controls.Add(this.label84);
            this.safetyTabPage.Controls.Add(this.label88);
            this.safetyTabPage.Controls.Add(this.label89);
            this.safetyTabPage.Controls.Add(this.label91);
            this.safetyTabPage.Controls.Add(this.label94);
            this.safetyTabPage.Controls.Add(this.groupBox6);
            this.safetyTabPage.Controls.Add(this.groupBox31);
            this.safetyTabPage.Controls.Add(this.groupBox32);
            this.safetyTabPage.Controls.Add(this.groupBox22);
            this.safetyTabPage.Controls.Add(this.groupBox23);
            this.safetyTabPage.Location = new System.Drawing.Point(4, 40);
            this.safetyTabPage.Name = "safetyTabPage";
            this.safetyTabPage.Size = new System.Drawing.Size(368, 423);
            this.safetyTabPage.TabIndex = 10;
            this.safetyTabPage.Text = "Safety";
            this.safetyTabPage.UseVisualStyleBackColor = true;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(9, 304);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(70, 13);
            this.label84.TabIndex = 17;
            this.label84.Text = "Photodiode 5";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(9, 268);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(70, 13);
            this.label88.TabIndex = 19;
            this.label88.Text = "Photodiode 4";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(8, 232);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(70, 13);
            this.label89.TabIndex = 20;
            this.label89.Text = "Photodiode 3";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(8, 196);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(70, 13);
            this.label91.TabIndex = 21;
            this.label91.Text = "Photodiode 2";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(9, 160);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(70, 13);
            this.label94.TabIndex = 18;
            this.label94.Text = "Photodiode 1";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pd5LatchLed);
            this.groupBox6.Controls.Add(this.pd4LatchLed);
            this.groupBox6.Controls.Add(this.pd3LatchLed);
            this.groupBox6.Controls.Add(this.pd2LatchLed);
            this.groupBox6.Controls.Add(this.pd1LatchLed);
            this.groupBox6.Location = new System.Drawing.Point(270, 130);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(60, 204);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Latch";
            // 
            // pd5LatchLed
            // 
            this.pd5LatchLed.Image = ((System.Drawing.Image)(resources.GetObject("pd5LatchLed.Image")));
            this.pd5LatchLed.Location = new System.Drawing.Point(15, 166);
            this.pd5LatchLed.Name = "pd5LatchLed";
            this.pd5LatchLed.Size = new System.Drawing.Size(30, 30);
            this.pd5LatchLed.State = DraveLia.Led.LedState.Off;
            this.pd5LatchLed.TabIndex = 2;
            this.pd5LatchLed.TabStop = false;
            // 
            // pd4LatchLed
            // 
            this.pd4LatchLed.Image = ((System.Drawing.Image)(resources.GetObject("pd4LatchLed.Image")));
            this.pd4LatchLed.Location = new System.Drawing.Point(15, 130);
            this.pd4LatchLed.Name = "pd4LatchLed";
            this.pd4LatchLed.Size = new System.Drawing.Size(30, 30);
            this.pd4LatchLed.State = DraveLia.Led.LedState.Off;
            this.pd4LatchLed.TabIndex = 2;
            this.pd4LatchLed.TabStop = false;
            // 
            // pd3LatchLed
            // 
            this.pd3LatchLed.Image = ((System.Drawing.Image)(resources.GetObject("pd3LatchLed.Image")));
            this.pd3LatchLed.Location = new System.Drawing.Point(15, 94);
            this.pd3LatchLed.Name = "pd3LatchLed";
            this.pd3LatchLed.Size = new System.Drawing.Size(30, 30);
            this.pd3LatchLed.State = DraveLia.Led.LedState.Off;
            this.pd3LatchLed.TabIndex = 2;
            this.pd3LatchLed.TabStop = false;
            // 
            // pd2LatchLed
            // 
            this.pd2LatchLed.Image = ((System.Drawing.Image)(resources.GetObject("pd2LatchLed.Image")));
            this.pd2LatchLed.Location = new System.Drawing.Point(15, 58);
            this.pd2LatchLed.Name = "pd2LatchLed";
            this.pd2LatchLed.Size = new System.Drawing.Size(30, 30);
            this.pd2LatchLed.State = DraveLia.Led.LedState.Off;
            this.pd2LatchLed.TabIndex = 2;
            this.pd2LatchLed.TabStop = false;
            // 
            // pd1LatchLed
            // 
            this.pd1LatchLed.Image = ((System.Drawing.Image)(resources.GetObject("pd1LatchLed.Image")));
            this.pd1LatchLed.Location = new System.Drawing.Point(15, 22);
            this.pd1LatchLed.Name = "pd1LatchLed";
            this.pd1LatchLed.Size = new System.Drawing.Size(30, 30);
            this.pd1LatchLed.State = DraveLia.Led.LedState.Off;
            this.pd1LatchLed.TabIndex = 2;
            this.pd1LatchLed.TabStop = false;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.pd5ConditionLed);
            this.groupBox31.Controls.Add(this.pd4ConditionLed);
            this.groupBox31.Controls.Add(this.pd3ConditionLed);
            this.groupBox31.Controls.Add(this.pd2ConditionLed);
            this.groupBox31.Controls.Add(this.pd1ConditionLed);
            this.groupBox31.Location = new System.Drawing.Point(179, 130);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(60, 204);
            this.groupBox31.TabIndex = 14;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Signal";
            // 
            // pd5ConditionLed
            // 
            this.pd5ConditionLed.Image = ((System.Drawing.Image)(resources.GetObject("pd5ConditionLed.Image")));
            this.pd5ConditionLed.Location = new System.Drawing.Point(15, 166);
            this.pd5ConditionLed.Name = "pd5ConditionLed";
            this.pd5ConditionLed.Size = new System.Drawing.Size(30, 30);
            this.pd5ConditionLed.State = DraveLia.Led.LedState.Off;
            this.pd5ConditionLed.TabIndex = 2;
            this.pd5ConditionLed.TabStop = false;
            // 
            // pd4ConditionLed
            // 
            this.pd4ConditionLed.Image = ((System.Drawing.Image)(resources.GetObject("pd4ConditionLed.Image")));
            this.pd4ConditionLed.Location = new System.Drawing.Point(15, 130);
            this.pd4ConditionLed.Name = "pd4ConditionLed";
            this.pd4ConditionLed.Size = new System.Drawing.Size(30, 30);
            this.pd4ConditionLed.State = DraveLia.Led.LedState.Off;
            this.pd4ConditionLed.TabIndex = 2;
            this.pd4ConditionLed.TabStop = false;
            // 
            // pd3ConditionLed
            // 
            this.pd3ConditionLed.Image = ((System.Drawing.Image)(resources.GetObject("pd3ConditionLed.Image")));
            this.pd3ConditionLed.Location = new System.Drawing.Point(15, 94);
            this.pd3ConditionLed.Name = "pd3ConditionLed";
            this.pd3ConditionLed.Size = new System.Drawing.Size(30, 30);
            this.pd3ConditionLed.State = DraveLia.Led.LedState.Off;
            this.pd3ConditionLed.TabIndex = 2;
            this.pd3ConditionLed.TabStop = false;
            // 
            // pd2ConditionLed
            // 
            this.pd2ConditionLed.Image = ((System.Drawing.Image)(resources.GetObject("pd2ConditionLed.Image")));
            this.pd2ConditionLed.Location = new System.Drawing.Point(15, 58);
            this.pd2ConditionLed.Name = "pd2ConditionLed";
            this.pd2ConditionLed.Size = new System.Drawing.Size(30, 30);
            this.pd2ConditionLed.State = DraveLia.Led.LedState.Off;
            this.pd2ConditionLed.TabIndex = 2;
            this.pd2ConditionLed.TabStop = false;
            // 
            // pd1ConditionLed
            // 
            this.pd1ConditionLed.Image = ((System.Drawing.Image)(resources.GetObject("pd1ConditionLed.Image")));
            this.pd1ConditionLed.Location = new System.Drawing.Point(15, 22);
            this.pd1ConditionLed.Name = "pd1ConditionLed";
            this.pd1ConditionLed.Size = new System.Drawing.Size(30, 30);
            this.pd1ConditionLed.State = DraveLia.Led.LedState.Off;
            this.pd1ConditionLed.TabIndex = 2;
            this.pd1ConditionLed.TabStop = false;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.pd5EnableLed);
            this.groupBox32.Controls.Add(this.pd4EnableLed);
            this.groupBox32.Controls.Add(this.pd3EnableLed);
            this.groupBox32.Controls.Add(this.pd2EnableLed);
            this.groupBox32.Controls.Add(this.pd1EnableLed);
            this.groupBox32.Location = new System.Drawing.Point(93, 130);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(60, 204);
            this.groupBox32.TabIndex = 16;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Enable";
            // 
            // pd5EnableLed
            // 
            this.pd5EnableLed.Image = ((System.Drawing.Image)(resources.GetObject("pd5EnableLed.Image")));
            this.pd5EnableLed.Location = new System.Drawing.Point(15, 166);
            this.pd5EnableLed.Name = "pd5EnableLed";
            this.pd5EnableLed.Size = new System.Drawing.Size(30, 30);
            this.pd5EnableLed.State = DraveLia.Led.LedState.Off;
            this.pd5EnableLed.TabIndex = 2;
            this.pd5EnableLed.TabStop = false;
            this.toolTip.SetToolTip(this.pd5EnableLed, "Click here to enable or disable the safety circuit for PD5");
            this.pd5EnableLed.Click += new System.EventHandler(this.pd5EnableLed_Click);
            // 
            // pd4EnableLed
            // 
            this.pd4EnableLed.Image = ((System.Drawing.Image)(resources.GetObject("pd4EnableLed.Image")));
            this.pd4EnableLed.Location = new System.Drawing.Point(15, 130);
            this.pd4EnableLed.Name = "pd4EnableLed";
            this.pd4EnableLed.Size = new System.Drawing.Size(30, 30);
            this.pd4EnableLed.State = DraveLia.Led.LedState.Off;
            this.pd4EnableLed.TabIndex = 2;
            this.pd4EnableLed.TabStop = false;
            this.toolTip.SetToolTip(this.pd4EnableLed, "Click here to enable or disable the safety circuit for PD4");
            this.pd4EnableLed.Click += new System.EventHandler(this.pd4EnableLed_Click);
            // 
            // pd3EnableLed
            // 
            this.pd3EnableLed.Image = ((System.Drawing.Image)(resources.GetObject("pd3EnableLed.Image")));
            this.pd3EnableLed.Location = new System.Drawing.Point(15, 94);
            this.pd3EnableLed.Name = "pd3EnableLed";
            this.pd3EnableLed.Size = new System.Drawing.Size(30, 30);
            this.pd3EnableLed.State = DraveLia.Led.LedState.Off;
            this.pd3EnableLed.TabIndex = 2;
            this.pd3EnableLed.TabStop = false;
            this.toolTip.SetToolTip(this.pd3EnableLed, "Click here to enable or disable the safety circuit for PD3");
            this.pd3EnableLed.Click += new System.EventHandler(this.pd3EnableLed_Click);
            // 
            // pd2EnableLed
            // 
            this.pd2EnableLed.Image = ((System.Drawing.Image)(resources.GetObject("pd2EnableLed.Image")));
            this.pd2EnableLed.Location = new System.Drawing.Point(15, 58);
            this.pd2EnableLed.Name = "pd2EnableLed";
            this.pd2EnableLed.Size = new System.Drawing.Size(30, 30);
            this.pd2EnableLed.State = DraveLia.Led.LedState.Off;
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
            this.pd1EnableLed.State = DraveLia.Led.LedState.Off;
            this.pd1EnableLed.TabIndex = 2;
            this.pd1EnableLed.TabStop = false;
            this.toolTip.SetToolTip(this.pd1EnableLed, "Click here to enable or disable the safety circuit for PD1");
            this.pd1EnableLed.Click += new System.EventHandler(this.pd1EnableLed_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label36);
            this.groupBox22.Controls.Add(this.label39);
            this.groupBox22.Controls.Add(this.fpgaLed);
            this.groupBox22.Controls.Add(this.led6);
            this.groupBox22.Location = new System.Drawing.Point(6, 68);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(354, 56);
            this.groupBox22.TabIndex = 9;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Firmware";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(133, 27);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 13);
            this.label36.TabIndex = 1;
            this.label36.Text = "FPGA";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(42, 27);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(54, 13);
            this.label39.TabIndex = 1;
            this.label39.Text = "Processor";
            // 
            // fpgaLed
            // 
            this.fpgaLed.Image = ((System.Drawing.Image)(resources.GetObject("fpgaLed.Image")));
            this.fpgaLed.Location = new System.Drawing.Point(97, 19);
            this.fpgaLed.Name = "fpgaLed";
            this.fpgaLed.Size = new System.Drawing.Size(30, 30);
            this.fpgaLed.State = DraveLia.Led.LedState.Off;
            this.fpgaLed.TabIndex = 0;
            this.fpgaLed.TabStop = false;
            // 
            // led6
            // 
            this.led6.Image = ((System.Drawing.Image)(resources.GetObject("led6.Image")));
            this.led6.Location = new System.Drawing.Point(6, 19);
            this.led6.Name = "led6";
            this.led6.Size = new System.Drawing.Size(30, 30);
            this.led6.State = DraveLia.Led.LedState.Off;
            this.led6.TabIndex = 0;
            this.led6.TabStop = false;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label40);
            this.groupBox23.Controls.Add(this.label42);
            this.groupBox23.Controls.Add(this.label43);
            this.groupBox23.Controls.Add(this.label46);
            this.groupBox23.Controls.Add(this.led7);
            this.groupBox23.Controls.Add(this.led8);
            this.groupBox23.Controls.Add(this.led9);
            this.groupBox23.Controls.Add(this.led10);
            this.groupBox23.Location = new System.Drawing.Point(6, 6);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(354, 56);
            this.groupBox23.TabIndex = 10;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Interlocks";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(315, 27);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(33, 13);
            this.label40.TabIndex = 1;
            this.label40.Text = "Head";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(224, 27);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 13);
            this.label42.TabIndex = 1;
            this.label42.Text = "System";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(133, 27);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(43, 13);
            this.label43.TabIndex = 1;
            this.label43.Text = "Ext SW";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(42, 27);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(44, 13);
            this.label46.TabIndex = 1;
            this.label46.Text = "Ext HW";
            // 
            // led7
            // 
            this.led7.Image = ((System.Drawing.Image)(resources.GetObject("led7.Image")));
            this.led7.Location = new System.Drawing.Point(279, 19);
            this.led7.Name = "led7";
            this.led7.Size = new System.Drawing.Size(30, 30);
            this.led7.State = DraveLia.Led.LedState.Off;
            this.led7.TabIndex = 0;
            this.led7.TabStop = false;
            // 
            // led8
            // 
            this.led8.Image = ((System.Drawing.Image)(resources.GetObject("led8.Image")));
            this.led8.Location = new System.Drawing.Point(188, 19);
            this.led8.Name = "led8";
            this.led8.Size = new System.Drawing.Size(30, 30);
            this.led8.State = DraveLia.Led.LedState.Off;
            this.led8.TabIndex = 0;
            this.led8.TabStop = false;
            // 
            // led9
            // 
            this.led9.Image = ((System.Drawing.Image)(resources.GetObject("led9.Image")));
            this.led9.Location = new System.Drawing.Point(97, 19);
            this.led9.Name = "led9";
            this.led9.Size = new System.Drawing.Size(30, 30);
            this.led9.State = DraveLia.Led.LedState.Off;
            this.led9.TabIndex = 0;
            this.led9.TabStop = false;
            // 
            // led10
            // 
            this.led10.Image = ((System.Drawing.Image)(resources.GetObject("led10.Image")));
            this.led10.Location = new System.Drawing.Point(6, 19);
            this.led10.Name = "led10";
            this.led10.Size = new System.Drawing.Size(30, 30);
            this.led10.State = DraveLia.Led.LedState.Off;
            this.led10.TabIndex = 0;
            this.led10.TabStop = false;
            // 
            // triggeringTabPage
            // 
            this.triggeringTabPage.Controls.Add(this.quadcellTimingGroupBox);
            this.triggeringTabPage.Controls.Add(this.pulseTimingGroupBox);
            this.triggeringTabPage.Controls.Add(this.groupBox10);
            this.triggeringTabPage.Location = new System.Drawing.Point(4, 40);
            this.triggeringTabPage.Name = "triggeringTabPage";
            this.triggeringTabPage.Size = new System.Drawing.Size(368, 423);
            this.triggeringTabPage.TabIndex = 2;
            this.triggeringTabPage.Text = "Triggering";
            this.triggeringTabPage.UseVisualStyleBackColor = true;
            // 
            // quadcellTimingGroupBox
            // 
            this.quadcellTimingGroupBox.Controls.Add(this.quadcellDt2UpDown);
            this.quadcellTimingGroupBox.Controls.Add(this.label15);
            this.quadcellTimingGroupBox.Controls.Add(this.quadcellW2UpDown);
            this.quadcellTimingGroupBox.Controls.Add(this.label18);
            this.quadcellTimingGroupBox.Controls.Add(this.quadcellW1UpDown);
            this.quadcellTimingGroupBox.Controls.Add(this.label16);
            this.quadcellTimingGroupBox.Controls.Add(this.quadcellDt1UpDown);
            this.quadcellTimingGroupBox.Controls.Add(this.label17);
            this.quadcellTimingGroupBox.Location = new System.Drawing.Point(6, 223);
            this.quadcellTimingGroupBox.Name = "quadcellTimingGroupBox";
            this.quadcellTimingGroupBox.Size = new System.Drawing.Size(354, 126);
            this.quadcellTimingGroupBox.TabIndex = 2;
            this.quadcellTimingGroupBox.TabStop = false;
            this.quadcellTimingGroupBox.Text = "Quadcell Timing";
            // 
            // quadcellDt2UpDown
            // 
            this.quadcellDt2UpDown.Location = new System.Drawing.Point(127, 71);
            this.quadcellDt2UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.quadcellDt2UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadcellDt2UpDown.Name = "quadcellDt2UpDown";
            this.quadcellDt2UpDown.Size = new System.Drawing.Size(121, 20);
            this.quadcellDt2UpDown.TabIndex = 2;
            this.quadcellDt2UpDown.ThousandsSeparator = true;
            this.quadcellDt2UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadcellDt2UpDown.ValueChanged += new System.EventHandler(this.quadcellDt2UpDown_ValueChanged);
            this.quadcellDt2UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.quadcellDt2UpDown_MouseDown);
            this.quadcellDt2UpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.quadcellDt2UpDown_MouseUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Delay Time 2 (ns)";
            // 
            // quadcellW2UpDown
            // 
            this.quadcellW2UpDown.Location = new System.Drawing.Point(127, 97);
            this.quadcellW2UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.quadcellW2UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadcellW2UpDown.Name = "quadcellW2UpDown";
            this.quadcellW2UpDown.Size = new System.Drawing.Size(121, 20);
            this.quadcellW2UpDown.TabIndex = 3;
            this.quadcellW2UpDown.ThousandsSeparator = true;
            this.quadcellW2UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadcellW2UpDown.ValueChanged += new System.EventHandler(this.quadcellW2UpDown_ValueChanged);
            this.quadcellW2UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.quadcellW2UpDown_MouseDown);
            this.quadcellW2UpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.quadcellW2UpDown_MouseUp);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 99);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Trigger Width 2 (ns)";
            // 
            // quadcellW1UpDown
            // 
            this.quadcellW1UpDown.Location = new System.Drawing.Point(127, 45);
        }
        #endregion
    }
}
