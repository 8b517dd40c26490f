namespace DaytonaGui
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DraveLia;

    public partial class DaytonaGuiForm
    {
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DaytonaGuiForm));
            this.quadcellW1UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.quadcellW1UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadcellW1UpDown.Name = "quadcellW1UpDown";
            this.quadcellW1UpDown.Size = new System.Drawing.Size(121, 20);
            this.quadcellW1UpDown.TabIndex = 1;
            this.quadcellW1UpDown.ThousandsSeparator = true;
            this.quadcellW1UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadcellW1UpDown.ValueChanged += new System.EventHandler(this.quadcellW1UpDown_ValueChanged);
            this.quadcellW1UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.quadcellW1UpDown_MouseDown);
            this.quadcellW1UpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.quadcellW1UpDown_MouseUp);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Trigger Width 1 (ns)";
            this.quadcellDt1UpDown.Location = new System.Drawing.Point(127, 19);
            this.quadcellDt1UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.quadcellDt1UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadcellDt1UpDown.Name = "quadcellDt1UpDown";
            this.quadcellDt1UpDown.Size = new System.Drawing.Size(121, 20);
            this.quadcellDt1UpDown.TabIndex = 0;
            this.quadcellDt1UpDown.ThousandsSeparator = true;
            this.quadcellDt1UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadcellDt1UpDown.ValueChanged += new System.EventHandler(this.quadcellDt1UpDown_ValueChanged);
            this.quadcellDt1UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.quadcellDt1UpDown_MouseDown);
            this.quadcellDt1UpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.quadcellDt1UpDown_MouseUp);
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Delay Time 1 (ns)";
            this.pulseTimingGroupBox.Controls.Add(this.internalTriggerUpDown);
            this.pulseTimingGroupBox.Controls.Add(this.delay3UpDown);
            this.pulseTimingGroupBox.Controls.Add(this.label64);
            this.pulseTimingGroupBox.Controls.Add(this.label13);
            this.pulseTimingGroupBox.Controls.Add(this.delay2UpDown);
            this.pulseTimingGroupBox.Controls.Add(this.label10);
            this.pulseTimingGroupBox.Controls.Add(this.delay1UpDown);
            this.pulseTimingGroupBox.Controls.Add(this.label9);
            this.pulseTimingGroupBox.Location = new System.Drawing.Point(6, 89);
            this.pulseTimingGroupBox.Name = "pulseTimingGroupBox";
            this.pulseTimingGroupBox.Size = new System.Drawing.Size(354, pd3Interlock);
            this.pulseTimingGroupBox.TabIndex = 1;
            this.pulseTimingGroupBox.TabStop = false;
            this.pulseTimingGroupBox.Text = "Pulse Timing";
            this.delay3UpDown.Location = new System.Drawing.Point(127, 71);
            this.delay3UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.delay3UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.delay3UpDown.Name = "delay3UpDown";
            this.delay3UpDown.Size = new System.Drawing.Size(121, 20);
            this.delay3UpDown.TabIndex = 2;
            this.delay3UpDown.ThousandsSeparator = true;
            this.delay3UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.delay3UpDown.ValueChanged += new System.EventHandler(this.delay3UpDown_ValueChanged);
            this.delay3UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.delay3UpDown_MouseDown);
            this.delay3UpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.delay3UpDown_MouseUp);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Delay Time 3 (ns)";
            this.delay2UpDown.Location = new System.Drawing.Point(127, 45);
            this.delay2UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.delay2UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.delay2UpDown.Name = "delay2UpDown";
            this.delay2UpDown.Size = new System.Drawing.Size(121, 20);
            this.delay2UpDown.TabIndex = 1;
            this.delay2UpDown.ThousandsSeparator = true;
            this.delay2UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.delay2UpDown.ValueChanged += new System.EventHandler(this.delay2UpDown_ValueChanged);
            this.delay2UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.delay2UpDown_MouseDown);
            this.delay2UpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.delay2UpDown_MouseUp);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Delay Time 2 (ns)";
            this.delay1UpDown.Location = new System.Drawing.Point(127, 19);
            this.delay1UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.delay1UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.delay1UpDown.Name = "delay1UpDown";
            this.delay1UpDown.Size = new System.Drawing.Size(121, 20);
            this.delay1UpDown.TabIndex = 0;
            this.delay1UpDown.ThousandsSeparator = true;
            this.delay1UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.delay1UpDown.ValueChanged += new System.EventHandler(this.delay1UpDown_ValueChanged);
            this.delay1UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.delay1UpDown_MouseDown);
            this.delay1UpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.delay1UpDown_MouseUp);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Delay Time 1 (ns)";
            //
            // seedTabPage
            //
            this.seedTabPage.Controls.Add(this.groupBox2);
            this.seedTabPage.Location = new System.Drawing.Point(4, 40);
            this.seedTabPage.Name = "seedTabPage";
            this.seedTabPage.Size = new System.Drawing.Size(368, 423);
            this.seedTabPage.TabIndex = 12;
            this.seedTabPage.Text = "Seed";
            this.seedTabPage.UseVisualStyleBackColor = true;
            //
            // groupBox2
            //
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.pulseLevelingCheckBox);
            this.groupBox2.Controls.Add(this.sdpwrvUpDown);
            this.groupBox2.Controls.Add(this.label100);
            this.groupBox2.Controls.Add(this.label99);
            this.groupBox2.Controls.Add(this.sdparvUpDown);
            this.groupBox2.Controls.Add(this.label95);
            this.groupBox2.Controls.Add(this.sdpwvUpDown);
            this.groupBox2.Controls.Add(this.label63);
            this.groupBox2.Controls.Add(this.sdcpkvUpDown);
            this.groupBox2.Controls.Add(this.label83);
            this.groupBox2.Controls.Add(this.sdppkvUpDown);
            this.groupBox2.Controls.Add(this.sdcbvUpDown);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.label82);
            this.groupBox2.Controls.Add(this.sdpbvUpDown);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.sdspvUpDown);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Location = new System.Drawing.Point(3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 434);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Seed Setup";
            //
            // pulseLevelingCheckBox
            //
            this.pulseLevelingCheckBox.AutoSize = true;
            this.pulseLevelingCheckBox.Location = new System.Drawing.Point(131, 227);
            this.pulseLevelingCheckBox.Name = "pulseLevelingCheckBox";
            this.pulseLevelingCheckBox.Size = new System.Drawing.Size(15, 14);
            this.pulseLevelingCheckBox.TabIndex = 6;
            this.pulseLevelingCheckBox.UseVisualStyleBackColor = true;
            this.pulseLevelingCheckBox.CheckedChanged += new System.EventHandler(this.pulseLevelingCheckBox_CheckedChanged);
            //
            // sdpwrvUpDown
            //
            this.sdpwrvUpDown.DecimalPlaces = 3;
            this.sdpwrvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.sdpwrvUpDown.Location = new System.Drawing.Point(131, 201);
            this.sdpwrvUpDown.Maximum = new decimal(new int[] {
                33,
                0,
                0,
                65536});
            this.sdpwrvUpDown.Name = "sdpwrvUpDown";
            this.sdpwrvUpDown.Size = new System.Drawing.Size(65, 20);
            this.sdpwrvUpDown.TabIndex = 5;
            this.sdpwrvUpDown.ThousandsSeparator = true;
            this.sdpwrvUpDown.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.sdpwrvUpDown.ValueChanged += new System.EventHandler(this.sdpwrUpDown_ValueChanged);
            this.sdpwrvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sdpwrvUpDown_MouseDown);
            this.sdpwrvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sdpwrvUpDown_MouseUp);
            //
            // label100
            //
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(11, 227);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(98, 13);
            this.label100.TabIndex = 1;
            this.label100.Text = "Use Pulse Leveling";
            //
            // label99
            //
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(11, 203);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(111, 13);
            this.label99.TabIndex = 1;
            this.label99.Text = "Pulse Width Ramp (V)";
            //
            // sdparvUpDown
            //
            this.sdparvUpDown.DecimalPlaces = 3;
            this.sdparvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.sdparvUpDown.Location = new System.Drawing.Point(131, 175);
            this.sdparvUpDown.Maximum = new decimal(new int[] {
                33,
                0,
                0,
                65536});
            this.sdparvUpDown.Name = "sdparvUpDown";
            this.sdparvUpDown.Size = new System.Drawing.Size(65, 20);
            this.sdparvUpDown.TabIndex = 5;
            this.sdparvUpDown.ThousandsSeparator = true;
            this.sdparvUpDown.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.sdparvUpDown.ValueChanged += new System.EventHandler(this.sdparvUpDown_ValueChanged);
            this.sdparvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sdparvUpDown_MouseDown);
            this.sdparvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sdparvUpDown_MouseUp);
            //
            // label95
            //
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(11, 177);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(100, 13);
            this.label95.TabIndex = 1;
            this.label95.Text = "Amplitude Ramp (V)";
            //
            // sdpwvUpDown
            //
            this.sdpwvUpDown.DecimalPlaces = 3;
            this.sdpwvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.sdpwvUpDown.Location = new System.Drawing.Point(131, 149);
            this.sdpwvUpDown.Maximum = new decimal(new int[] {
                33,
                0,
                0,
                65536});
            this.sdpwvUpDown.Name = "sdpwvUpDown";
            this.sdpwvUpDown.Size = new System.Drawing.Size(65, 20);
            this.sdpwvUpDown.TabIndex = 5;
            this.sdpwvUpDown.ThousandsSeparator = true;
            this.sdpwvUpDown.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.sdpwvUpDown.ValueChanged += new System.EventHandler(this.sdpwvUpDown_ValueChanged);
            this.sdpwvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sdpwvUpDown_MouseDown);
            this.sdpwvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sdpwvUpDown_MouseUp);
            //
            // label63
            //
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(11, 151);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(101, 13);
            this.label63.TabIndex = 1;
            this.label63.Text = "Ramp Generator (V)";
            //
            // sdcpkvUpDown
            //
            this.sdcpkvUpDown.DecimalPlaces = 3;
            this.sdcpkvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.sdcpkvUpDown.Location = new System.Drawing.Point(131, 97);
            this.sdcpkvUpDown.Maximum = new decimal(new int[] {
                93,
                0,
                0,
                65536});
            this.sdcpkvUpDown.Name = "sdcpkvUpDown";
            this.sdcpkvUpDown.Size = new System.Drawing.Size(65, 20);
            this.sdcpkvUpDown.TabIndex = 3;
            this.sdcpkvUpDown.ThousandsSeparator = true;
            this.sdcpkvUpDown.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.sdcpkvUpDown.ValueChanged += new System.EventHandler(this.sdcpkvUpDown_ValueChanged);
            this.sdcpkvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sdcpkvUpDown_MouseDown);
            this.sdcpkvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sdcpkvUpDown_MouseUp);
            //
            // label83
            //
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(11, 99);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(116, 13);
            this.label83.TabIndex = 1;
            this.label83.Text = "QCW Peak Voltage (V)";
            //
            // sdppkvUpDown
            //
            this.sdppkvUpDown.DecimalPlaces = 3;
            this.sdppkvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.sdppkvUpDown.Location = new System.Drawing.Point(131, 45);
            this.sdppkvUpDown.Maximum = new decimal(new int[] {
                33,
                0,
                0,
                65536});
            this.sdppkvUpDown.Name = "sdppkvUpDown";
            this.sdppkvUpDown.Size = new System.Drawing.Size(65, 20);
            this.sdppkvUpDown.TabIndex = 1;
            this.sdppkvUpDown.ThousandsSeparator = true;
            this.sdppkvUpDown.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.sdppkvUpDown.ValueChanged += new System.EventHandler(this.sdppkvUpDown_ValueChanged);
            this.sdppkvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sdppkvUpDown_MouseDown);
            this.sdppkvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sdppkvUpDown_MouseUp);
            //
            // sdcbvUpDown
            //
            this.sdcbvUpDown.DecimalPlaces = 3;
            this.sdcbvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.sdcbvUpDown.Location = new System.Drawing.Point(131, 123);
            this.sdcbvUpDown.Maximum = new decimal(new int[] {
                33,
                0,
                0,
                65536});
            this.sdcbvUpDown.Name = "sdcbvUpDown";
            this.sdcbvUpDown.Size = new System.Drawing.Size(65, 20);
            this.sdcbvUpDown.TabIndex = 4;
            this.sdcbvUpDown.ThousandsSeparator = true;
            this.sdcbvUpDown.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.sdcbvUpDown.ValueChanged += new System.EventHandler(this.sdcbvUpDown_ValueChanged);
            this.sdcbvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sdcbvUpDown_MouseDown);
            this.sdcbvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sdcbvUpDown_MouseUp);
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(11, 47);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(116, 13);
            this.label62.TabIndex = 1;
            this.label62.Text = "Pulse Peak Voltage (V)";
            //
            // label82
            //
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(11, 125);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(111, 13);
            this.label82.TabIndex = 1;
            this.label82.Text = "QCW Bias Voltage (V)";
            //
            // sdpbvUpDown
            //
            this.sdpbvUpDown.DecimalPlaces = 3;
            this.sdpbvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.sdpbvUpDown.Location = new System.Drawing.Point(131, 71);
            this.sdpbvUpDown.Maximum = new decimal(new int[] {
                33,
                0,
                0,
                65536});
            this.sdpbvUpDown.Name = "sdpbvUpDown";
            this.sdpbvUpDown.Size = new System.Drawing.Size(65, 20);
            this.sdpbvUpDown.TabIndex = 2;
            this.sdpbvUpDown.ThousandsSeparator = true;
            this.sdpbvUpDown.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.sdpbvUpDown.ValueChanged += new System.EventHandler(this.sdpbvUpDown_ValueChanged);
            this.sdpbvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sdpbvUpDown_MouseDown);
            this.sdpbvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sdpbvUpDown_MouseUp);
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 73);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(111, 13);
            this.label33.TabIndex = 1;
            this.label33.Text = "Pulse Bias Voltage (V)";
            //
            // sdspvUpDown
            //
            this.sdspvUpDown.DecimalPlaces = 2;
            this.sdspvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.sdspvUpDown.Location = new System.Drawing.Point(131, 19);
            this.sdspvUpDown.Maximum = new decimal(new int[] {
                20,
                0,
                0,
                0});
            this.sdspvUpDown.Name = "sdspvUpDown";
            this.sdspvUpDown.Size = new System.Drawing.Size(65, 20);
            this.sdspvUpDown.TabIndex = 0;
            this.sdspvUpDown.ThousandsSeparator = true;
            this.sdspvUpDown.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.sdspvUpDown.ValueChanged += new System.EventHandler(this.sdspvUpDown_ValueChanged);
            this.sdspvUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sdspvUpDown_MouseDown);
            this.sdspvUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sdspvUpDown_MouseUp);
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(11, 21);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(94, 13);
            this.label31.TabIndex = 1;
            this.label31.Text = "Supply Voltage (V)";
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Controls.Add(this.label101);
            this.detailsTabPage.Controls.Add(this.detailsListView);
            this.detailsTabPage.Controls.Add(this.detailsSearchTextBox);
            this.detailsTabPage.Location = new System.Drawing.Point(4, 40);
            this.detailsTabPage.Name = "detailsTabPage";
            this.detailsTabPage.Size = new System.Drawing.Size(368, 423);
            this.detailsTabPage.TabIndex = 3;
            this.detailsTabPage.Text = "Details";
            this.detailsTabPage.UseVisualStyleBackColor = true;
            this.detailsTabPage.Controls.SetChildIndex(this.detailsSearchTextBox, 0);
            this.detailsTabPage.Controls.SetChildIndex(this.detailsListView, 0);
            this.detailsTabPage.Controls.SetChildIndex(this.label101, 0);
            // 
            // crystalTabPage
            //
            this.crystalTabPage.Controls.Add(this.crystalListView);
            this.crystalTabPage.Controls.Add(this.shiftUpButton);
            this.crystalTabPage.Controls.Add(this.shiftSpecificButton);            
            this.crystalTabPage.Controls.Add(this.shiftDownButton);
            this.crystalTabPage.Location = new System.Drawing.Point(4, 40);
            this.crystalTabPage.Name = "crystalTabPage";
            this.crystalTabPage.Size = new System.Drawing.Size(368, 423);
            this.crystalTabPage.TabIndex = 5;
            this.crystalTabPage.Text = "Crystal";
            this.crystalTabPage.UseVisualStyleBackColor = true;
            //
            // crystalListView
            //
            this.crystalListView.AllowColumnReorder = true;
            this.crystalListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.crystalListView.DoubleClickActivation = false;
            this.crystalListView.FullRowSelect = true;
            this.crystalListView.GridLines = true;
            this.crystalListView.Location = new System.Drawing.Point(3, 3);
            this.crystalListView.Name = "crystalListView";
            this.crystalListView.Size = new System.Drawing.Size(362, 375);
            this.crystalListView.TabIndex = 0;
            this.crystalListView.UseCompatibleStateImageBehavior = false;
            this.crystalListView.View = View.Details;
            this.crystalListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.crystalListView_MouseDoubleClick);
            this.crystalListView.KeyPress += new KeyPressEventHandler(this.crystalListView_KeyPress);
            //
            // shiftUpButton
            //
            this.shiftUpButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.shiftUpButton.Image = ((Image)(resources.GetObject("shiftUpButton.Image")));
            this.shiftUpButton.Location = new Point(212, 384);
            this.shiftUpButton.Name = "shiftUpButton";
            this.shiftUpButton.Size = new Size(46, 36);
            this.shiftUpButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.shiftUpButton, "Shift to next spot");
            this.shiftUpButton.UseVisualStyleBackColor = true;
            this.shiftUpButton.Click += new System.EventHandler(this.shiftUpButton_Click);
            //
            // shiftSpecificButton
            //
            this.shiftSpecificButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.shiftSpecificButton.Image = ((Image)(resources.GetObject("shiftSpecificButton.Image")));
            this.shiftSpecificButton.Location = new Point(160, 384);
            this.shiftSpecificButton.Name = "shiftSpecificButton";
            this.shiftSpecificButton.Size = new Size(46, 36);
            this.shiftSpecificButton.TabIndex = 2;
            this.toolTip.SetToolTip(this.shiftSpecificButton, "Shift to selected spot");
            this.shiftSpecificButton.UseVisualStyleBackColor = true;
            this.shiftSpecificButton.Click += new System.EventHandler(this.shiftSpecificButton_Click);
            //
            // shiftDownButton
            //
            this.shiftDownButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.shiftDownButton.Image = ((Image)(resources.GetObject("shiftDownButton.Image")));
            this.shiftDownButton.Location = new Point(108, 384);
            this.shiftDownButton.Name = "shiftDownButton";
            this.shiftDownButton.Size = new Size(46, 36);
            this.shiftDownButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.shiftDownButton, "Shift to previous spot");
            this.shiftDownButton.UseVisualStyleBackColor = true;
            this.shiftDownButton.Click += new System.EventHandler(this.shiftDownButton_Click);
            //
            // promptTabPage
            //
            this.promptTabPage.Controls.Add(this.terminalTextBox);
            this.promptTabPage.Location = new System.Drawing.Point(4, 40);
            this.promptTabPage.Name = "promptTabPage";
            this.promptTabPage.Size = new System.Drawing.Size(368, 423);
            this.promptTabPage.TabIndex = 4;
            this.promptTabPage.Text = "Prompt";
            this.promptTabPage.UseVisualStyleBackColor = true;
            // 
            // userEpromTabPage
            // 
            this.userEpromTabPage.Controls.Add(this.userEpromUpdatedLabel);
            this.userEpromTabPage.Controls.Add(this.editButton);
            this.userEpromTabPage.Controls.Add(this.userEpromRefreshButton);
            this.userEpromTabPage.Controls.Add(this.userEpromListView);
            this.userEpromTabPage.Location = new System.Drawing.Point(4, 40);
            this.userEpromTabPage.Name = "userEpromTabPage";
            this.userEpromTabPage.Size = new System.Drawing.Size(368, 423);
            this.userEpromTabPage.TabIndex = 8;
            this.userEpromTabPage.Text = "User EPROM";
            this.userEpromTabPage.UseVisualStyleBackColor = true;
            // 
            // userEpromUpdatedLabel
            // 
            this.userEpromUpdatedLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.userEpromUpdatedLabel.AutoSize = true;
            this.userEpromUpdatedLabel.Location = new System.Drawing.Point(3, 402);
            this.userEpromUpdatedLabel.Name = "userEpromUpdatedLabel";
            this.userEpromUpdatedLabel.Size = new System.Drawing.Size(69, 13);
            this.userEpromUpdatedLabel.TabIndex = 2;
            this.userEpromUpdatedLabel.Text = "Updated at...";
            // 
            // editButton
            // 
            this.editButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.editButton.Location = new System.Drawing.Point(209, 397);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(75, 23);
            this.editButton.TabIndex = 1;
            this.editButton.Text = "Edit...";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.userEpromEditButton_Click);
            // 
            // userEpromRefreshButton
            // 
            this.userEpromRefreshButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.userEpromRefreshButton.Location = new System.Drawing.Point(290, 397);
            this.userEpromRefreshButton.Name = "userEpromRefreshButton";
            this.userEpromRefreshButton.Size = new System.Drawing.Size(75, 23);
            this.userEpromRefreshButton.TabIndex = 1;
            this.userEpromRefreshButton.Text = "Refresh";
            this.userEpromRefreshButton.UseVisualStyleBackColor = true;
            this.userEpromRefreshButton.Click += new System.EventHandler(this.userEpromRefreshButton_Click);
            // 
            // userEpromListView
            // 
            this.userEpromListView.AllowColumnReorder = true;
            this.userEpromListView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.userEpromListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.userEpromListView.DoubleClickActivation = false;
            this.userEpromListView.FullRowSelect = true;
            this.userEpromListView.GridLines = true;
            this.userEpromListView.Location = new System.Drawing.Point(4, 4);
            this.userEpromListView.MultiSelect = false;
            this.userEpromListView.Name = "userEpromListView";
            this.userEpromListView.Size = new System.Drawing.Size(361, 387);
            this.userEpromListView.TabIndex = 0;
            this.userEpromListView.UseCompatibleStateImageBehavior = false;
            this.userEpromListView.View = View.Details;
			this.userEpromListView.MouseDoubleClick += new MouseEventHandler(userEpromListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Item";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";    
            //
            // toolsTabPage
            //
            this.toolsTabPage.Controls.Add(this.epromToolButton);
            this.toolsTabPage.Controls.Add(this.softwareUpgradeButton);
            this.toolsTabPage.Controls.Add(this.crystalMapButton);
            this.toolsTabPage.Controls.Add(this.lookupTableButton);
            this.toolsTabPage.Controls.Add(this.changeSerialNumberButton);
            this.toolsTabPage.Controls.Add(this.eventLogButton);
            this.toolsTabPage.Controls.Add(this.blogButton);
            this.toolsTabPage.Location = new System.Drawing.Point(4, 40);
            this.toolsTabPage.Name = "toolsTabPage";
            this.toolsTabPage.Size = new System.Drawing.Size(368, 423);
            this.toolsTabPage.TabIndex = 7;
            this.toolsTabPage.Text = "Tools";
            this.toolsTabPage.UseVisualStyleBackColor = true;
            this.toolsTabPage.Controls.SetChildIndex(this.blogButton, 0);            
            this.toolsTabPage.Controls.SetChildIndex(this.eventLogButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.changeSerialNumberButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.lookupTableButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.crystalMapButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.softwareUpgradeButton, 0);
            this.toolsTabPage.Controls.SetChildIndex(this.epromToolButton, 0);
            //
            // softwareUpgradeButton
            //
            this.softwareUpgradeButton.Location = new System.Drawing.Point(89, 77);
            this.softwareUpgradeButton.Name = "softwareUpgradeButton";
            this.softwareUpgradeButton.Size = new System.Drawing.Size(190, 50);
            this.softwareUpgradeButton.TabIndex = 23;
            this.softwareUpgradeButton.Text = "Software Upgrade";
            this.softwareUpgradeButton.UseVisualStyleBackColor = true;
            this.softwareUpgradeButton.Click += new System.EventHandler(this.softwareUpgradeButton_Click);
            //
            // crystalMapButton
            //
            this.crystalMapButton.Location = new System.Drawing.Point(89, 133);
            this.crystalMapButton.Name = "crystalMapButton";
            this.crystalMapButton.Size = new System.Drawing.Size(190, 50);
            this.crystalMapButton.TabIndex = 23;
            this.crystalMapButton.Text = "Crystal Map Setup";
            this.crystalMapButton.UseVisualStyleBackColor = true;
            this.crystalMapButton.Click += new System.EventHandler(this.crystalMapButton_Click);
            //
            // lookupTableButton
            //
            this.lookupTableButton.Location = new System.Drawing.Point(89, 189);
            this.lookupTableButton.Name = "lookupTableButton";
            this.lookupTableButton.Size = new System.Drawing.Size(190, 50);
            this.lookupTableButton.TabIndex = 23;
            this.lookupTableButton.Text = "Lookup Table";
            this.lookupTableButton.UseVisualStyleBackColor = true;
            this.lookupTableButton.Click += new System.EventHandler(this.lookupTableButton_Click);
            //
            // changeSerialNumberButton
            //
            this.changeSerialNumberButton.Location = new System.Drawing.Point(89, 245);
            this.changeSerialNumberButton.Name = "changeSerialNumberButton";
            this.changeSerialNumberButton.Size = new System.Drawing.Size(190, 50);
            this.changeSerialNumberButton.TabIndex = 23;
            this.changeSerialNumberButton.Text = "Change Serial Number";
            this.changeSerialNumberButton.UseVisualStyleBackColor = true;
            this.changeSerialNumberButton.Click += new System.EventHandler(this.changeSerialNumberButton_Click);
            //
            // eventLogButton
            //
            this.eventLogButton.Location = new System.Drawing.Point(89, 301);
            this.eventLogButton.Name = "eventLogButton";
            this.eventLogButton.Size = new System.Drawing.Size(190, 50);
            this.eventLogButton.TabIndex = 23;
            this.eventLogButton.Text = "Event Log";
            this.eventLogButton.UseVisualStyleBackColor = true;
            this.eventLogButton.Click += new System.EventHandler(this.eventLogButton_Click);
            //
            // aboutTabPage
            //
            this.aboutTabPage.Controls.Add(this.label35);            
            this.aboutTabPage.Controls.Add(this.laserWebpageButton);
            this.aboutTabPage.Controls.Add(this.quickStartButton);
            this.aboutTabPage.Controls.Add(this.label27);
            this.aboutTabPage.Controls.Add(this.label2);
            this.aboutTabPage.Controls.Add(this.versionLabel);
            this.aboutTabPage.Controls.Add(this.emailAuthorButton);
            this.aboutTabPage.Controls.Add(this.webPageButton);
            this.aboutTabPage.Controls.Add(this.laserManualButton);
            this.aboutTabPage.Controls.Add(this.guiManualButton);
            this.aboutTabPage.Controls.Add(this.aboutTabPictureBox);
            this.aboutTabPage.Controls.Add(this.copyrightLabel);
            this.aboutTabPage.Location = new System.Drawing.Point(4, 40);
            this.aboutTabPage.Name = "aboutTabPage";
            this.aboutTabPage.Size = new System.Drawing.Size(368, 423);
            this.aboutTabPage.TabIndex = 6;
            this.aboutTabPage.Text = "About";
            this.aboutTabPage.UseVisualStyleBackColor = true;
            this.aboutTabPage.Controls.SetChildIndex(this.copyrightLabel, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.aboutTabPictureBox, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.guiManualButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.laserManualButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.webPageButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.emailAuthorButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.versionLabel, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.label2, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.label27, 0);            
            this.aboutTabPage.Controls.SetChildIndex(this.quickStartButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.laserWebpageButton, 0);
            this.aboutTabPage.Controls.SetChildIndex(this.label35, 0);
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.label35.Location = new Point(192, 97);
            this.label35.Name = "label35";
            this.label35.Size = new Size(94, 16);
            this.label35.TabIndex = 26;
            this.label35.Text = "Example Photonics Ltd";
            //
            // laserWebpageButton
            //
            this.laserWebpageButton.Image = ((Image)(resources.GetObject("laserWebpageButton.Image")));
            this.laserWebpageButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.laserWebpageButton.Location = new Point(185, 208);
            this.laserWebpageButton.Name = "laserWebpageButton";
            this.laserWebpageButton.Size = new Size(180, 50);
            this.laserWebpageButton.TabIndex = 1;
            this.laserWebpageButton.Text = "Open laser webpage";
            this.laserWebpageButton.TextAlign = ContentAlignment.MiddleRight;
            this.laserWebpageButton.UseVisualStyleBackColor = true;
            this.laserWebpageButton.Click += new EventHandler(this.laserWebpageButton_Click);
            //
            // quickStartButton
            //
            this.quickStartButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.quickStartButton.Location = new System.Drawing.Point(89, 450);
            this.quickStartButton.Name = "quickStartButton";
            this.quickStartButton.Size = new System.Drawing.Size(190, 50);
            this.quickStartButton.TabIndex = 4;
            this.quickStartButton.Text = "AVIA QuickStart Guide";
            this.quickStartButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.quickStartButton.UseVisualStyleBackColor = true;
			quickStartButton.Visible = false;
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(192, 81);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(107, 16);
            this.label27.TabIndex = 2;
            this.label27.Text = "Sam Taylor";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(191, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "Daytona GUI";
            //
            // photodiode4GraphButton
            //
            this.photodiode4GraphButton.Image = ((Image)(resources.GetObject("photodiode4GraphButton.Image")));
            this.photodiode4GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode4GraphButton.Name = "photodiode4GraphButton";
            this.photodiode4GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode4GraphButton.TabIndex = 2;
            this.photodiode4GraphButton.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(176, 25);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(54, 13);
            this.label55.TabIndex = 1;
            this.label55.Text = "Threshold";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(42, 36);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(79, 13);
            this.label54.TabIndex = 1;
            this.label54.Text = "Threshold ADC";
            this.label54.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(42, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(61, 13);
            this.label45.TabIndex = 1;
            this.label45.Text = "Photodiode";
            // 
            // photodiode3GraphButton
            // 
            this.photodiode3GraphButton.Image = ((Image)(resources.GetObject("photodiode3GraphButton.Image")));
            this.photodiode3GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode3GraphButton.Name = "photodiode3GraphButton";
            this.photodiode3GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode3GraphButton.TabIndex = 2;
            this.photodiode3GraphButton.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(176, 25);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(54, 13);
            this.label53.TabIndex = 1;
            this.label53.Text = "Threshold";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(42, 36);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(79, 13);
            this.label52.TabIndex = 1;
            this.label52.Text = "Threshold ADC";
            this.label52.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(42, 19);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(61, 13);
            this.label41.TabIndex = 1;
            this.label41.Text = "Photodiode";
            // 
            // photodiode2GraphButton
            // 
            this.photodiode2GraphButton.Image = ((Image)(resources.GetObject("photodiode2GraphButton.Image")));
            this.photodiode2GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode2GraphButton.Name = "photodiode2GraphButton";
            this.photodiode2GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode2GraphButton.TabIndex = 2;
            this.photodiode2GraphButton.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(176, 25);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(54, 13);
            this.label50.TabIndex = 1;
            this.label50.Text = "Threshold";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(42, 36);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(79, 13);
            this.label48.TabIndex = 1;
            this.label48.Text = "Threshold ADC";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(42, 19);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(61, 13);
            this.label34.TabIndex = 1;
            this.label34.Text = "Photodiode";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(133, 27);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(35, 13);
            this.label56.TabIndex = 1;
            this.label56.Text = "FPGA";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(42, 27);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(54, 13);
            this.label58.TabIndex = 1;
            this.label58.Text = "Processor";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(315, 27);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(33, 13);
            this.label59.TabIndex = 1;
            this.label59.Text = "Head";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(224, 27);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 13);
            this.label57.TabIndex = 1;
            this.label57.Text = "System";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(133, 27);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(43, 13);
            this.label61.TabIndex = 1;
            this.label61.Text = "Ext SW";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(42, 27);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(44, 13);
            this.label60.TabIndex = 1;
            this.label60.Text = "Ext HW";
            // 
            // photodiode1GraphButton
            //            
            this.photodiode1GraphButton.Image = ((Image)(resources.GetObject("photodiode1GraphButton.Image")));
            this.photodiode1GraphButton.Location = new System.Drawing.Point(302, 13);
            this.photodiode1GraphButton.Name = "photodiode1GraphButton";
            this.photodiode1GraphButton.Size = new System.Drawing.Size(46, 36);
            this.photodiode1GraphButton.TabIndex = 2;
            this.photodiode1GraphButton.UseVisualStyleBackColor = true;            
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(176, 25);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(54, 13);
            this.label38.TabIndex = 1;
            this.label38.Text = "Threshold";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(42, 36);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(79, 13);
            this.label44.TabIndex = 1;
            this.label44.Text = "Threshold ADC";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(42, 19);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(61, 13);
            this.label37.TabIndex = 1;
            this.label37.Text = "Photodiode";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(42, 16);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(37, 13);
            this.label97.TabIndex = 7;
            this.label97.Text = "Temp.";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(42, 34);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(49, 13);
            this.label98.TabIndex = 6;
            this.label98.Text = "Set-point";
            // 
            // processorLed
            // 
            this.processorLed.Image = ((Image)(resources.GetObject("processorLed.Image")));
            this.processorLed.Location = new System.Drawing.Point(6, 19);
            this.processorLed.Name = "processorLed";
            this.processorLed.Size = new System.Drawing.Size(30, 30);
            this.processorLed.State = Led.LedState.Off;
            this.processorLed.TabIndex = 0;
            this.processorLed.TabStop = false;
            // 
            // headInterlockLed
            // 
            this.headInterlockLed.Image = ((Image)(resources.GetObject("headInterlockLed.Image")));
            this.headInterlockLed.Location = new System.Drawing.Point(279, 19);
            this.headInterlockLed.Name = "headInterlockLed";
            this.headInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.headInterlockLed.State = Led.LedState.Off;
            this.headInterlockLed.TabIndex = 0;
            this.headInterlockLed.TabStop = false;
            // 
            // systemInterlockLed
            // 
            this.systemInterlockLed.Image = ((Image)(resources.GetObject("systemInterlockLed.Image")));
            this.systemInterlockLed.Location = new System.Drawing.Point(188, 19);
            this.systemInterlockLed.Name = "systemInterlockLed";
            this.systemInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.systemInterlockLed.State = Led.LedState.Off;
            this.systemInterlockLed.TabIndex = 0;
            this.systemInterlockLed.TabStop = false;
            // 
            // customerSoftInterlockLed
            // 
            this.customerSoftInterlockLed.Image = ((Image)(resources.GetObject("customerSoftInterlockLed.Image")));
            this.customerSoftInterlockLed.Location = new System.Drawing.Point(97, 19);
            this.customerSoftInterlockLed.Name = "customerSoftInterlockLed";
            this.customerSoftInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.customerSoftInterlockLed.State = Led.LedState.Off;
            this.customerSoftInterlockLed.TabIndex = 0;
            this.customerSoftInterlockLed.TabStop = false;
            // 
            // customerHardInterlockLed 
            // 
            this.customerHardInterlockLed.Image = ((Image)(resources.GetObject("customerHardInterlockLed.Image")));
            this.customerHardInterlockLed.Location = new System.Drawing.Point(6, 19);
            this.customerHardInterlockLed.Name = "customerHardInterlockLed";
            this.customerHardInterlockLed.Size = new System.Drawing.Size(30, 30);
            this.customerHardInterlockLed.State = Led.LedState.Off;
            this.customerHardInterlockLed.TabIndex = 0;
            this.customerHardInterlockLed.TabStop = false; 
            //
            // label101
            //
            this.label101.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(216, 6);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(41, 13);
            this.label101.TabIndex = 35;
            this.label101.Text = "Search";
            // 
            // DaytonaGuiForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 526);
            this.Controls.Add(this.tabControl);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(414, 564);
            this.Name = "DaytonaGuiForm";
            this.Text = "Daytona GUI";
            this.Load += new System.EventHandler(this.DaytonaGuiForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DaytonaGuiForm_FormClosing);
            this.Controls.SetChildIndex(this.tileFormsButton, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.Controls.SetChildIndex(this.settingsButton, 0);
            this.Controls.SetChildIndex(this.scriptButton, 0);
            this.Controls.SetChildIndex(this.lockoutButton, 0);
            this.Controls.SetChildIndex(this.excelExportButton, 0);
            this.Controls.SetChildIndex(this.commandPromptButton, 0);
            this.Controls.SetChildIndex(this.graphButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shutterLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shgSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shgLed)).EndInit();
            this.thgFhgGroupBox.ResumeLayout(false);
            this.thgFhgGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thgFhgLed)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.burstLengthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.internalTriggerUpDown)).EndInit();
            this.diode1TemperatureGroupBox.ResumeLayout(false);
            this.diode1TemperatureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode1TempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1TempLed)).EndInit();
            this.diode2TemperatureGroupBox.ResumeLayout(false);
            this.diode2TemperatureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode2TempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2TempLed)).EndInit();
            this.diode3TemperatureGroupBox.ResumeLayout(false);
            this.diode3TemperatureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode3TempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3TempLed)).EndInit();
            this.chillerTemperatureGroupBox.ResumeLayout(false);
            this.chillerTemperatureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chillerTempLed)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.mainTabPage.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulsingLed)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulseWidthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRateUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentPercentUpDown)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusLed)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.temperatureTabPage.ResumeLayout(false);
            this.fbgTemperatureGroupBox.ResumeLayout(false);
            this.fbgTemperatureGroupBox.PerformLayout();            
            ((System.ComponentModel.ISupportInitialize)(this.fbgTempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbgTempLed)).EndInit();
            this.seedTemperatureGroupBox.ResumeLayout(false);
            this.seedTemperatureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seedDiodeTempSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seedDiodeTempLed)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.humidityLed)).EndInit();
            this.baseplateTemperatureGroupBox.ResumeLayout(false);
            this.baseplateTemperatureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseplateTempLed)).EndInit();
            this.currentTabPage.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode3RatedCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3CurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode3CurrentLed)).EndInit();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode2RatedCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode2CurrentLed)).EndInit();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diode1RatedCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode1CurrentLed)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.powerAmpCurrentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerAmpCurrentPercentSetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diode4CurrentLed)).EndInit();
            this.photodiodeTabPage.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode5GainUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode5ThresholdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode5Led)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode4ThresholdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode4Led)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode3GainUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode3ThresholdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode3Led)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2GainUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2ThresholdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode2Led)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1GainUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1ThresholdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photodiode1Led)).EndInit();
            this.safetyTabPage.ResumeLayout(false);
            this.safetyTabPage.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pd5LatchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd4LatchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd3LatchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2LatchLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1LatchLed)).EndInit();
            this.groupBox31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pd5ConditionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd4ConditionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd3ConditionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2ConditionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1ConditionLed)).EndInit();
            this.groupBox32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pd5EnableLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd4EnableLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd3EnableLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd2EnableLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pd1EnableLed)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpgaLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led6)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led10)).EndInit();
            this.triggeringTabPage.ResumeLayout(false);
            this.quadcellTimingGroupBox.ResumeLayout(false);
            this.quadcellTimingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quadcellDt2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcellW2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcellW1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcellDt1UpDown)).EndInit();
            this.pulseTimingGroupBox.ResumeLayout(false);
            this.pulseTimingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delay3UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delay2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delay1UpDown)).EndInit();
            this.seedTabPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdpwrvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdparvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdpwvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdcpkvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdppkvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdcbvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdpbvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdspvUpDown)).EndInit();
            this.detailsTabPage.ResumeLayout(false);
            this.detailsTabPage.PerformLayout();
            this.crystalTabPage.ResumeLayout(false);
            this.promptTabPage.ResumeLayout(false);
            this.promptTabPage.PerformLayout();
            this.userEpromTabPage.ResumeLayout(false);
            this.userEpromTabPage.PerformLayout();
            this.toolsTabPage.ResumeLayout(false);
            this.aboutTabPage.ResumeLayout(false);
            this.aboutTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processorLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerSoftInterlockLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerHardInterlockLed)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
