namespace AviaNextGui
{
    partial class ThermaTrackForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.closeButton = new System.Windows.Forms.Button();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.optimizeButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.thermaTrackLabel = new System.Windows.Forms.Label();
            this.stepLeftButton = new System.Windows.Forms.Button();
            this.largeStepLeftButton = new System.Windows.Forms.Button();
            this.largeStepRightButton = new System.Windows.Forms.Button();
            this.stepRightButton = new System.Windows.Forms.Button();
            this.externalPowerCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mdUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.percentUpDown = new System.Windows.Forms.NumericUpDown();
            this.xyGraphControl = new DraveLia.GraphControl();
            this.powerGraphControl = new DraveLia.TimeGraphControl();
            this.thermaTrackGraphControl = new DraveLia.TimeGraphControl();
            this.cursorLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(305, 596);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            this.toolTip.SetToolTip(this.closeButton, "Close this form");
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // trackBar
            // 
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.Location = new System.Drawing.Point(45, 484);
            this.trackBar.Maximum = 100;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(301, 45);
            this.trackBar.TabIndex = 2;
            this.trackBar.TickFrequency = 5;
            this.toolTip.SetToolTip(this.trackBar, "Move ThermaTrack manually");
            this.trackBar.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // optimizeButton
            // 
            this.optimizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.optimizeButton.Location = new System.Drawing.Point(11, 596);
            this.optimizeButton.Name = "optimizeButton";
            this.optimizeButton.Size = new System.Drawing.Size(75, 23);
            this.optimizeButton.TabIndex = 1;
            this.optimizeButton.Text = "Optimize";
            this.toolTip.SetToolTip(this.optimizeButton, "Start the ThermaTrack optimizer");
            this.optimizeButton.UseVisualStyleBackColor = true;
            this.optimizeButton.Click += new System.EventHandler(this.optimizeButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clearButton.Location = new System.Drawing.Point(92, 596);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 23);
            this.clearButton.TabIndex = 1;
            this.clearButton.Text = "Clear";
            this.toolTip.SetToolTip(this.clearButton, "Clear the data from the chart");
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // thermaTrackLabel
            // 
            this.thermaTrackLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.thermaTrackLabel.AutoSize = true;
            this.thermaTrackLabel.Location = new System.Drawing.Point(12, 547);
            this.thermaTrackLabel.Name = "thermaTrackLabel";
            this.thermaTrackLabel.Size = new System.Drawing.Size(71, 13);
            this.thermaTrackLabel.TabIndex = 3;
            this.thermaTrackLabel.Text = "ThermaTrack";
            // 
            // stepLeftButton
            // 
            this.stepLeftButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stepLeftButton.Location = new System.Drawing.Point(11, 484);
            this.stepLeftButton.Name = "stepLeftButton";
            this.stepLeftButton.Size = new System.Drawing.Size(28, 23);
            this.stepLeftButton.TabIndex = 4;
            this.stepLeftButton.Text = "<";
            this.stepLeftButton.UseVisualStyleBackColor = true;
            this.stepLeftButton.Click += new System.EventHandler(this.stepLeftButton_Click);
            // 
            // largeStepLeftButton
            // 
            this.largeStepLeftButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.largeStepLeftButton.Location = new System.Drawing.Point(11, 513);
            this.largeStepLeftButton.Name = "largeStepLeftButton";
            this.largeStepLeftButton.Size = new System.Drawing.Size(28, 23);
            this.largeStepLeftButton.TabIndex = 4;
            this.largeStepLeftButton.Text = "<<";
            this.largeStepLeftButton.UseVisualStyleBackColor = true;
            this.largeStepLeftButton.Click += new System.EventHandler(this.largeStepLeftButton_Click);
            // 
            // largeStepRightButton
            // 
            this.largeStepRightButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.largeStepRightButton.Location = new System.Drawing.Point(352, 513);
            this.largeStepRightButton.Name = "largeStepRightButton";
            this.largeStepRightButton.Size = new System.Drawing.Size(28, 23);
            this.largeStepRightButton.TabIndex = 4;
            this.largeStepRightButton.Text = ">>";
            this.largeStepRightButton.UseVisualStyleBackColor = true;
            this.largeStepRightButton.Click += new System.EventHandler(this.largeStepRightButton_Click);
            // 
            // stepRightButton
            // 
            this.stepRightButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.stepRightButton.Location = new System.Drawing.Point(352, 484);
            this.stepRightButton.Name = "stepRightButton";
            this.stepRightButton.Size = new System.Drawing.Size(28, 23);
            this.stepRightButton.TabIndex = 4;
            this.stepRightButton.Text = ">";
            this.stepRightButton.UseVisualStyleBackColor = true;
            this.stepRightButton.Click += new System.EventHandler(this.stepRightButton_Click);
            // 
            // externalPowerCheckBox
            // 
            this.externalPowerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.externalPowerCheckBox.AutoSize = true;
            this.externalPowerCheckBox.Location = new System.Drawing.Point(184, 546);
            this.externalPowerCheckBox.Name = "externalPowerCheckBox";
            this.externalPowerCheckBox.Size = new System.Drawing.Size(146, 17);
            this.externalPowerCheckBox.TabIndex = 5;
            this.externalPowerCheckBox.Text = "Use external power meter";
            this.externalPowerCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 520);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "0%";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(313, 520);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "100%";
            // 
            // mdUpDown
            // 
            this.mdUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mdUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mdUpDown.Location = new System.Drawing.Point(92, 544);
            this.mdUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.mdUpDown.Name = "mdUpDown";
            this.mdUpDown.Size = new System.Drawing.Size(75, 20);
            this.mdUpDown.TabIndex = 7;
            this.mdUpDown.ValueChanged += new System.EventHandler(this.mdUpDown_ValueChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 572);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Percentage";
            // 
            // percentUpDown
            // 
            this.percentUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.percentUpDown.Location = new System.Drawing.Point(92, 570);
            this.percentUpDown.Name = "percentUpDown";
            this.percentUpDown.Size = new System.Drawing.Size(75, 20);
            this.percentUpDown.TabIndex = 7;
            this.percentUpDown.ValueChanged += new System.EventHandler(this.percentUpDown_ValueChanged);
            // 
            // xyGraphControl
            // 
            this.xyGraphControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xyGraphControl.BlackBackground = false;
            this.xyGraphControl.Location = new System.Drawing.Point(12, 324);
            this.xyGraphControl.Name = "xyGraphControl";
            this.xyGraphControl.ShowGrid = true;
            this.xyGraphControl.Size = new System.Drawing.Size(368, 150);
            this.xyGraphControl.TabIndex = 0;
            // 
            // powerGraphControl
            // 
            this.powerGraphControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.powerGraphControl.BlackBackground = false;
            this.powerGraphControl.Location = new System.Drawing.Point(12, 12);
            this.powerGraphControl.Name = "powerGraphControl";
            this.powerGraphControl.ShowGrid = true;
            this.powerGraphControl.Size = new System.Drawing.Size(368, 150);
            this.powerGraphControl.TabIndex = 8;
            // 
            // thermaTrackGraphControl
            // 
            this.thermaTrackGraphControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.thermaTrackGraphControl.BlackBackground = false;
            this.thermaTrackGraphControl.Location = new System.Drawing.Point(12, 168);
            this.thermaTrackGraphControl.Name = "thermaTrackGraphControl";
            this.thermaTrackGraphControl.ShowGrid = true;
            this.thermaTrackGraphControl.Size = new System.Drawing.Size(368, 150);
            this.thermaTrackGraphControl.TabIndex = 8;
            // 
            // cursorLabel
            // 
            this.cursorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cursorLabel.AutoSize = true;
            this.cursorLabel.Location = new System.Drawing.Point(181, 572);
            this.cursorLabel.Name = "cursorLabel";
            this.cursorLabel.Size = new System.Drawing.Size(37, 13);
            this.cursorLabel.TabIndex = 3;
            this.cursorLabel.Text = "Cursor";
            // 
            // ThermaTrackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(392, 629);
            this.Controls.Add(this.thermaTrackGraphControl);
            this.Controls.Add(this.powerGraphControl);
            this.Controls.Add(this.percentUpDown);
            this.Controls.Add(this.mdUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.externalPowerCheckBox);
            this.Controls.Add(this.stepRightButton);
            this.Controls.Add(this.largeStepRightButton);
            this.Controls.Add(this.largeStepLeftButton);
            this.Controls.Add(this.stepLeftButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cursorLabel);
            this.Controls.Add(this.thermaTrackLabel);
            this.Controls.Add(this.trackBar);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.optimizeButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.xyGraphControl);
            this.MinimumSize = new System.Drawing.Size(408, 350);
            this.Name = "ThermaTrackForm";
            this.Text = "ThermaTrack Tool";
            this.Load += new System.EventHandler(this.ThermaTrackForm_Load);
            this.Resize += new System.EventHandler(this.ThermaTrackForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DraveLia.GraphControl xyGraphControl;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button optimizeButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Label thermaTrackLabel;
        private System.Windows.Forms.Button stepLeftButton;
        private System.Windows.Forms.Button largeStepLeftButton;
        private System.Windows.Forms.Button largeStepRightButton;
        private System.Windows.Forms.Button stepRightButton;
        private System.Windows.Forms.CheckBox externalPowerCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown mdUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown percentUpDown;
        private DraveLia.TimeGraphControl powerGraphControl;
        private DraveLia.TimeGraphControl thermaTrackGraphControl;
        private System.Windows.Forms.Label cursorLabel;
    }
}
