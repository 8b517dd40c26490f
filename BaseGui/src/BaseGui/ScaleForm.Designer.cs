namespace BaseGui
{
    partial class ScaleForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox timeGroupBox;
        private System.Windows.Forms.CheckBox allTimeCheckBox;
        private System.Windows.Forms.Label timeSpanLabel;
        private System.Windows.Forms.NumericUpDown timeSpanUpDown;
        private System.Windows.Forms.GroupBox yGroupBox;
        private System.Windows.Forms.CheckBox autoScaleCheckBox;
        private System.Windows.Forms.Label yMinLabel;
        private System.Windows.Forms.NumericUpDown yMinUpDown;
        private System.Windows.Forms.Label yMaxLabel;
        private System.Windows.Forms.NumericUpDown yMaxUpDown;
        private System.Windows.Forms.Label errorLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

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
            this.timeGroupBox = new System.Windows.Forms.GroupBox();
            this.allTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.timeSpanLabel = new System.Windows.Forms.Label();
            this.timeSpanUpDown = new System.Windows.Forms.NumericUpDown();
            this.yGroupBox = new System.Windows.Forms.GroupBox();
            this.autoScaleCheckBox = new System.Windows.Forms.CheckBox();
            this.yMinLabel = new System.Windows.Forms.Label();
            this.yMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.yMaxLabel = new System.Windows.Forms.Label();
            this.yMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.errorLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.timeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanUpDown)).BeginInit();
            this.yGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yMinUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMaxUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // timeGroupBox
            // 
            this.timeGroupBox.Controls.Add(this.timeSpanUpDown);
            this.timeGroupBox.Controls.Add(this.timeSpanLabel);
            this.timeGroupBox.Controls.Add(this.allTimeCheckBox);
            this.timeGroupBox.Location = new System.Drawing.Point(12, 12);
            this.timeGroupBox.Name = "timeGroupBox";
            this.timeGroupBox.Size = new System.Drawing.Size(260, 74);
            this.timeGroupBox.TabIndex = 0;
            this.timeGroupBox.TabStop = false;
            this.timeGroupBox.Text = "Time axis";
            // 
            // allTimeCheckBox
            // 
            this.allTimeCheckBox.AutoSize = true;
            this.allTimeCheckBox.Checked = true;
            this.allTimeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allTimeCheckBox.Location = new System.Drawing.Point(10, 20);
            this.allTimeCheckBox.Name = "allTimeCheckBox";
            this.allTimeCheckBox.Size = new System.Drawing.Size(112, 17);
            this.allTimeCheckBox.TabIndex = 0;
            this.allTimeCheckBox.Text = "Show all the data";
            this.allTimeCheckBox.UseVisualStyleBackColor = true;
            this.allTimeCheckBox.CheckedChanged += new System.EventHandler(this.allTimeCheckBox_CheckedChanged);
            // 
            // timeSpanLabel
            // 
            this.timeSpanLabel.AutoSize = true;
            this.timeSpanLabel.Location = new System.Drawing.Point(10, 47);
            this.timeSpanLabel.Name = "timeSpanLabel";
            this.timeSpanLabel.Size = new System.Drawing.Size(104, 13);
            this.timeSpanLabel.TabIndex = 1;
            this.timeSpanLabel.Text = "Time span (minutes)";
            // 
            // timeSpanUpDown
            // 
            this.timeSpanUpDown.Location = new System.Drawing.Point(150, 45);
            this.timeSpanUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.timeSpanUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.timeSpanUpDown.Name = "timeSpanUpDown";
            this.timeSpanUpDown.Size = new System.Drawing.Size(100, 20);
            this.timeSpanUpDown.TabIndex = 2;
            this.timeSpanUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // yGroupBox
            // 
            this.yGroupBox.Controls.Add(this.yMaxUpDown);
            this.yGroupBox.Controls.Add(this.yMaxLabel);
            this.yGroupBox.Controls.Add(this.yMinUpDown);
            this.yGroupBox.Controls.Add(this.yMinLabel);
            this.yGroupBox.Controls.Add(this.autoScaleCheckBox);
            this.yGroupBox.Location = new System.Drawing.Point(12, 92);
            this.yGroupBox.Name = "yGroupBox";
            this.yGroupBox.Size = new System.Drawing.Size(260, 100);
            this.yGroupBox.TabIndex = 1;
            this.yGroupBox.TabStop = false;
            this.yGroupBox.Text = "Y axis";
            // 
            // autoScaleCheckBox
            // 
            this.autoScaleCheckBox.AutoSize = true;
            this.autoScaleCheckBox.Checked = true;
            this.autoScaleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoScaleCheckBox.Location = new System.Drawing.Point(10, 20);
            this.autoScaleCheckBox.Name = "autoScaleCheckBox";
            this.autoScaleCheckBox.Size = new System.Drawing.Size(125, 17);
            this.autoScaleCheckBox.TabIndex = 0;
            this.autoScaleCheckBox.Text = "Scale to fit the data";
            this.autoScaleCheckBox.UseVisualStyleBackColor = true;
            this.autoScaleCheckBox.CheckedChanged += new System.EventHandler(this.autoScaleCheckBox_CheckedChanged);
            // 
            // yMinLabel
            // 
            this.yMinLabel.AutoSize = true;
            this.yMinLabel.Location = new System.Drawing.Point(10, 47);
            this.yMinLabel.Name = "yMinLabel";
            this.yMinLabel.Size = new System.Drawing.Size(51, 13);
            this.yMinLabel.TabIndex = 1;
            this.yMinLabel.Text = "Minimum";
            // 
            // yMinUpDown
            // 
            this.yMinUpDown.DecimalPlaces = 3;
            this.yMinUpDown.Location = new System.Drawing.Point(150, 45);
            this.yMinUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.yMinUpDown.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.yMinUpDown.Name = "yMinUpDown";
            this.yMinUpDown.Size = new System.Drawing.Size(100, 20);
            this.yMinUpDown.TabIndex = 2;
            // 
            // yMaxLabel
            // 
            this.yMaxLabel.AutoSize = true;
            this.yMaxLabel.Location = new System.Drawing.Point(10, 73);
            this.yMaxLabel.Name = "yMaxLabel";
            this.yMaxLabel.Size = new System.Drawing.Size(54, 13);
            this.yMaxLabel.TabIndex = 3;
            this.yMaxLabel.Text = "Maximum";
            // 
            // yMaxUpDown
            // 
            this.yMaxUpDown.DecimalPlaces = 3;
            this.yMaxUpDown.Location = new System.Drawing.Point(150, 71);
            this.yMaxUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.yMaxUpDown.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.yMaxUpDown.Name = "yMaxUpDown";
            this.yMaxUpDown.Size = new System.Drawing.Size(100, 20);
            this.yMaxUpDown.TabIndex = 4;
            this.yMaxUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // errorLabel
            // 
            this.errorLabel.ForeColor = System.Drawing.Color.Red;
            this.errorLabel.Location = new System.Drawing.Point(12, 198);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new System.Drawing.Size(260, 18);
            this.errorLabel.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(116, 222);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(197, 222);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // ScaleForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 257);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.errorLabel);
            this.Controls.Add(this.yGroupBox);
            this.Controls.Add(this.timeGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScaleForm";
            this.Text = "Graph Scale";
            this.timeGroupBox.ResumeLayout(false);
            this.timeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanUpDown)).EndInit();
            this.yGroupBox.ResumeLayout(false);
            this.yGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yMinUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMaxUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
