namespace DaytonaGui
{
    partial class PulseEditorForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.graphControl = new DraveLia.GraphControl();
            this.openButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pulseWidthUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.repRateUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.delayLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.delayUpDown = new System.Windows.Forms.NumericUpDown();
            this.spacingUpDown = new System.Windows.Forms.NumericUpDown();
            this.pulsesUpDown = new System.Windows.Forms.NumericUpDown();
            this.refreshButton = new System.Windows.Forms.Button();
            this.pulseLevelingGroupBox = new System.Windows.Forms.GroupBox();
            this.pulseLevelingCheckBox = new System.Windows.Forms.CheckBox();
            this.sdpwrvUpDown = new System.Windows.Forms.NumericUpDown();
            this.label100 = new System.Windows.Forms.Label();
            this.sdpwrvLabel = new System.Windows.Forms.Label();
            this.sdparvUpDown = new System.Windows.Forms.NumericUpDown();
            this.sdparvLabel = new System.Windows.Forms.Label();
            this.lookupTableListView = new DraveLia.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.deleteRowButton = new System.Windows.Forms.Button();
            this.defaultButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulseWidthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRateUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulsesUpDown)).BeginInit();
            this.pulseLevelingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdpwrvUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdparvUpDown)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graphControl
            // 
            this.graphControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphControl.BlackBackground = false;
            this.graphControl.Location = new System.Drawing.Point(3, 4);
            this.graphControl.Name = "graphControl";
            this.graphControl.ShowGrid = true;
            this.graphControl.Size = new System.Drawing.Size(391, 271);
            this.graphControl.TabIndex = 0;
            this.graphControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.graphControl_MouseClick);
            // 
            // openButton
            // 
            this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.openButton.Location = new System.Drawing.Point(12, 380);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(75, 23);
            this.openButton.TabIndex = 0;
            this.openButton.Text = "Open...";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveButton.Location = new System.Drawing.Point(93, 380);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Save...";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.applyButton.Enabled = false;
            this.applyButton.Location = new System.Drawing.Point(417, 380);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 5;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(498, 380);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 6;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pulseWidthUpDown);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.repRateUpDown);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(400, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(156, 73);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Base Rep Rate";
            // 
            // pulseWidthUpDown
            // 
            this.pulseWidthUpDown.DecimalPlaces = 1;
            this.pulseWidthUpDown.Location = new System.Drawing.Point(96, 46);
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
            this.pulseWidthUpDown.Size = new System.Drawing.Size(54, 20);
            this.pulseWidthUpDown.TabIndex = 1;
            this.pulseWidthUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.pulseWidthUpDown.ValueChanged += new System.EventHandler(this.pulseWidthUpDown_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Pulse Width (ns)";
            // 
            // repRateUpDown
            // 
            this.repRateUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repRateUpDown.Location = new System.Drawing.Point(96, 20);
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
            this.repRateUpDown.Size = new System.Drawing.Size(54, 20);
            this.repRateUpDown.TabIndex = 0;
            this.repRateUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.repRateUpDown.ValueChanged += new System.EventHandler(this.repRateUpDown_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Rep Rate (kHz)";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.delayLabel);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.delayUpDown);
            this.groupBox2.Controls.Add(this.spacingUpDown);
            this.groupBox2.Controls.Add(this.pulsesUpDown);
            this.groupBox2.Location = new System.Drawing.Point(400, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(156, 99);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Multi Pulse";
            // 
            // delayLabel
            // 
            this.delayLabel.AutoSize = true;
            this.delayLabel.Location = new System.Drawing.Point(6, 74);
            this.delayLabel.Name = "delayLabel";
            this.delayLabel.Size = new System.Drawing.Size(54, 13);
            this.delayLabel.TabIndex = 3;
            this.delayLabel.Text = "Delay (ns)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Rep Rate (MHz)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Pulses";
            // 
            // delayUpDown
            // 
            this.delayUpDown.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.delayUpDown.Location = new System.Drawing.Point(96, 72);
            this.delayUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.delayUpDown.Name = "delayUpDown";
            this.delayUpDown.Size = new System.Drawing.Size(54, 20);
            this.delayUpDown.TabIndex = 2;
            this.delayUpDown.ValueChanged += new System.EventHandler(this.delayUpDown_ValueChanged);
            // 
            // spacingUpDown
            // 
            this.spacingUpDown.DecimalPlaces = 2;
            this.spacingUpDown.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spacingUpDown.Location = new System.Drawing.Point(96, 46);
            this.spacingUpDown.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.spacingUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.spacingUpDown.Name = "spacingUpDown";
            this.spacingUpDown.Size = new System.Drawing.Size(54, 20);
            this.spacingUpDown.TabIndex = 1;
            this.spacingUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spacingUpDown.ValueChanged += new System.EventHandler(this.spacingUpDown_ValueChanged);
            // 
            // pulsesUpDown
            // 
            this.pulsesUpDown.Location = new System.Drawing.Point(96, 20);
            this.pulsesUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pulsesUpDown.Name = "pulsesUpDown";
            this.pulsesUpDown.Size = new System.Drawing.Size(54, 20);
            this.pulsesUpDown.TabIndex = 0;
            this.pulsesUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pulsesUpDown.ValueChanged += new System.EventHandler(this.pulsesUpDown_ValueChanged);
            // 
            // refreshButton
            // 
            this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.refreshButton.Location = new System.Drawing.Point(174, 380);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(75, 23);
            this.refreshButton.TabIndex = 2;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // pulseLevelingGroupBox
            // 
            this.pulseLevelingGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pulseLevelingGroupBox.Controls.Add(this.pulseLevelingCheckBox);
            this.pulseLevelingGroupBox.Controls.Add(this.sdpwrvUpDown);
            this.pulseLevelingGroupBox.Controls.Add(this.label100);
            this.pulseLevelingGroupBox.Controls.Add(this.sdpwrvLabel);
            this.pulseLevelingGroupBox.Controls.Add(this.sdparvUpDown);
            this.pulseLevelingGroupBox.Controls.Add(this.sdparvLabel);
            this.pulseLevelingGroupBox.Location = new System.Drawing.Point(402, 188);
            this.pulseLevelingGroupBox.Name = "pulseLevelingGroupBox";
            this.pulseLevelingGroupBox.Size = new System.Drawing.Size(156, 89);
            this.pulseLevelingGroupBox.TabIndex = 3;
            this.pulseLevelingGroupBox.TabStop = false;
            this.pulseLevelingGroupBox.Text = "Pulse Leveling";
            // 
            // pulseLevelingCheckBox
            // 
            this.pulseLevelingCheckBox.AutoSize = true;
            this.pulseLevelingCheckBox.Location = new System.Drawing.Point(96, 16);
            this.pulseLevelingCheckBox.Name = "pulseLevelingCheckBox";
            this.pulseLevelingCheckBox.Size = new System.Drawing.Size(15, 14);
            this.pulseLevelingCheckBox.TabIndex = 0;
            this.pulseLevelingCheckBox.UseVisualStyleBackColor = true;
            this.pulseLevelingCheckBox.CheckedChanged += new System.EventHandler(this.pulseLevelingCheckBox_CheckedChanged);
            // 
            // sdpwrvUpDown
            // 
            this.sdpwrvUpDown.DecimalPlaces = 2;
            this.sdpwrvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.sdpwrvUpDown.Location = new System.Drawing.Point(96, 62);
            this.sdpwrvUpDown.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
            this.sdpwrvUpDown.Name = "sdpwrvUpDown";
            this.sdpwrvUpDown.Size = new System.Drawing.Size(54, 20);
            this.sdpwrvUpDown.TabIndex = 2;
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
            this.label100.Location = new System.Drawing.Point(6, 16);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(40, 13);
            this.label100.TabIndex = 9;
            this.label100.Text = "Enable";
            // 
            // sdpwrvLabel
            // 
            this.sdpwrvLabel.AutoSize = true;
            this.sdpwrvLabel.Location = new System.Drawing.Point(6, 64);
            this.sdpwrvLabel.Name = "sdpwrvLabel";
            this.sdpwrvLabel.Size = new System.Drawing.Size(82, 13);
            this.sdpwrvLabel.TabIndex = 8;
            this.sdpwrvLabel.Text = "Width Ramp (V)";
            // 
            // sdparvUpDown
            // 
            this.sdparvUpDown.DecimalPlaces = 2;
            this.sdparvUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.sdparvUpDown.Location = new System.Drawing.Point(96, 36);
            this.sdparvUpDown.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
            this.sdparvUpDown.Name = "sdparvUpDown";
            this.sdparvUpDown.Size = new System.Drawing.Size(54, 20);
            this.sdparvUpDown.TabIndex = 1;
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
            // sdparvLabel
            // 
            this.sdparvLabel.AutoSize = true;
            this.sdparvLabel.Location = new System.Drawing.Point(6, 38);
            this.sdparvLabel.Name = "sdparvLabel";
            this.sdparvLabel.Size = new System.Drawing.Size(69, 13);
            this.sdparvLabel.TabIndex = 7;
            this.sdparvLabel.Text = "Amplitude (V)";
            // 
            // lookupTableListView
            // 
            this.lookupTableListView.AllowColumnReorder = true;
            this.lookupTableListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lookupTableListView.DoubleClickActivation = false;
            this.lookupTableListView.FullRowSelect = true;
            this.lookupTableListView.GridLines = true;
            this.lookupTableListView.HideSelection = false;
            this.lookupTableListView.Location = new System.Drawing.Point(3, 3);
            this.lookupTableListView.MultiSelect = false;
            this.lookupTableListView.Name = "lookupTableListView";
            this.lookupTableListView.Size = new System.Drawing.Size(555, 72);
            this.lookupTableListView.TabIndex = 0;
            this.lookupTableListView.UseCompatibleStateImageBehavior = false;
            this.lookupTableListView.View = System.Windows.Forms.View.Details;
            this.lookupTableListView.SelectedIndexChanged += new System.EventHandler(this.lookupTableListView_SelectedIndexChanged);
            this.lookupTableListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lookupTableListView_ColumnClick);
            this.lookupTableListView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookupTableListView_KeyPress);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Rep Rate (kHz)";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Pulse Width (ns)";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Pulses";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Burst Rep Rate (MHz)";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Delay (ns)";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Amplitude Ramp (V)";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Width Ramp (V)";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Waveform";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 12);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lookupTableListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.graphControl);
            this.splitContainer1.Panel2.Controls.Add(this.pulseLevelingGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(561, 362);
            this.splitContainer1.SplitterDistance = 78;
            this.splitContainer1.TabIndex = 5;
            // 
            // deleteRowButton
            // 
            this.deleteRowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteRowButton.Location = new System.Drawing.Point(255, 380);
            this.deleteRowButton.Name = "deleteRowButton";
            this.deleteRowButton.Size = new System.Drawing.Size(75, 23);
            this.deleteRowButton.TabIndex = 3;
            this.deleteRowButton.Text = "Delete Row";
            this.deleteRowButton.UseVisualStyleBackColor = true;
            this.deleteRowButton.Click += new System.EventHandler(this.deleteRowButton_Click);
            // 
            // defaultButton
            // 
            this.defaultButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultButton.Location = new System.Drawing.Point(336, 380);
            this.defaultButton.Name = "defaultButton";
            this.defaultButton.Size = new System.Drawing.Size(75, 23);
            this.defaultButton.TabIndex = 4;
            this.defaultButton.Text = "Default";
            this.defaultButton.UseVisualStyleBackColor = true;
            this.defaultButton.Click += new System.EventHandler(this.defaultButton_Click);
            // 
            // PulseEditorForm2
            // 
            this.AcceptButton = this.applyButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(585, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.defaultButton);
            this.Controls.Add(this.deleteRowButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.openButton);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(601, 449);
            this.Name = "PulseEditorForm2";
            this.Text = "Pulse Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PulseEditorForm2_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulseWidthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRateUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulsesUpDown)).EndInit();
            this.pulseLevelingGroupBox.ResumeLayout(false);
            this.pulseLevelingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdpwrvUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdparvUpDown)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DraveLia.GraphControl graphControl;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown pulsesUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown spacingUpDown;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.GroupBox pulseLevelingGroupBox;
        private System.Windows.Forms.CheckBox pulseLevelingCheckBox;
        private System.Windows.Forms.NumericUpDown sdpwrvUpDown;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label sdpwrvLabel;
        private System.Windows.Forms.NumericUpDown sdparvUpDown;
        private System.Windows.Forms.Label sdparvLabel;
        private DraveLia.MyListView lookupTableListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label delayLabel;
        private System.Windows.Forms.NumericUpDown delayUpDown;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.NumericUpDown pulseWidthUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown repRateUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Button deleteRowButton;
        private System.Windows.Forms.Button defaultButton;
    }
}
