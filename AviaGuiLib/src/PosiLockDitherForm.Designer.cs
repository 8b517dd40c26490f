namespace AviaGuiLib
{
    partial class PosiLockDitherForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown periodUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown amplitudeUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown gainUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.TextBox statusTextBox;
        private System.Windows.Forms.Button closeButton;
        public System.Windows.Forms.CheckBox autoStartCheckBox;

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
            this.periodUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.amplitudeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.gainUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.startButton = new System.Windows.Forms.Button();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.autoStartCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.periodUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplitudeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // periodUpDown
            // 
            this.periodUpDown.DecimalPlaces = 1;
            this.periodUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.periodUpDown.Location = new System.Drawing.Point(86, 13);
            this.periodUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.periodUpDown.Name = "periodUpDown";
            this.periodUpDown.Size = new System.Drawing.Size(96, 20);
            this.periodUpDown.TabIndex = 0;
            this.periodUpDown.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Period (Mins)";
            // 
            // amplitudeUpDown
            // 
            this.amplitudeUpDown.DecimalPlaces = 3;
            this.amplitudeUpDown.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.amplitudeUpDown.Location = new System.Drawing.Point(86, 39);
            this.amplitudeUpDown.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.amplitudeUpDown.Name = "amplitudeUpDown";
            this.amplitudeUpDown.Size = new System.Drawing.Size(96, 20);
            this.amplitudeUpDown.TabIndex = 0;
            this.amplitudeUpDown.Value = new decimal(new int[] { 4, 0, 0, 131072 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Amplitude";
            // 
            // gainUpDown
            // 
            this.gainUpDown.DecimalPlaces = 3;
            this.gainUpDown.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.gainUpDown.Location = new System.Drawing.Point(86, 65);
            this.gainUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.gainUpDown.Name = "gainUpDown";
            this.gainUpDown.Size = new System.Drawing.Size(96, 20);
            this.gainUpDown.TabIndex = 0;
            this.gainUpDown.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Gain";
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(19, 141);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 2;
            this.startButton.Text = "Start";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // statusTextBox
            // 
            this.statusTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.statusTextBox.Location = new System.Drawing.Point(12, 115);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.ReadOnly = true;
            this.statusTextBox.Size = new System.Drawing.Size(170, 20);
            this.statusTextBox.TabIndex = 4;
            this.statusTextBox.Text = "Stopped";
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(100, 141);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // autoStartCheckBox
            // 
            this.autoStartCheckBox.AutoSize = true;
            this.autoStartCheckBox.Location = new System.Drawing.Point(15, 92);
            this.autoStartCheckBox.Name = "autoStartCheckBox";
            this.autoStartCheckBox.Size = new System.Drawing.Size(146, 17);
            this.autoStartCheckBox.TabIndex = 5;
            this.autoStartCheckBox.Text = "Autostart PosiLock Dither";
            this.autoStartCheckBox.UseVisualStyleBackColor = true;
            // 
            // PosiLockDitherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 171);
            this.Controls.Add(this.autoStartCheckBox);
            this.Controls.Add(this.statusTextBox);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gainUpDown);
            this.Controls.Add(this.amplitudeUpDown);
            this.Controls.Add(this.periodUpDown);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PosiLockDitherForm";
            this.Text = "PosiLock Dither";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PosiLockDitherForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.periodUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplitudeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
