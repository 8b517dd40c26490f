namespace AviaNextGui
{
    partial class LookupTableEditForm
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
            this.columnGroupBox = new System.Windows.Forms.GroupBox();
            this.ttRadioButton = new System.Windows.Forms.RadioButton();
            this.shgRadioButton = new System.Windows.Forms.RadioButton();
            this.thgRadioButton = new System.Windows.Forms.RadioButton();
            this.deltaLabel = new System.Windows.Forms.Label();
            this.deltaUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.columnGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deltaUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // columnGroupBox
            // 
            this.columnGroupBox.Controls.Add(this.ttRadioButton);
            this.columnGroupBox.Controls.Add(this.shgRadioButton);
            this.columnGroupBox.Controls.Add(this.thgRadioButton);
            this.columnGroupBox.Location = new System.Drawing.Point(12, 12);
            this.columnGroupBox.Name = "columnGroupBox";
            this.columnGroupBox.Size = new System.Drawing.Size(236, 48);
            this.columnGroupBox.TabIndex = 0;
            this.columnGroupBox.TabStop = false;
            this.columnGroupBox.Text = "Column";
            // 
            // ttRadioButton
            // 
            this.ttRadioButton.AutoSize = true;
            this.ttRadioButton.Checked = true;
            this.ttRadioButton.Location = new System.Drawing.Point(12, 20);
            this.ttRadioButton.Name = "ttRadioButton";
            this.ttRadioButton.Size = new System.Drawing.Size(39, 17);
            this.ttRadioButton.TabIndex = 0;
            this.ttRadioButton.TabStop = true;
            this.ttRadioButton.Text = "TT";
            this.ttRadioButton.UseVisualStyleBackColor = true;
            // 
            // shgRadioButton
            // 
            this.shgRadioButton.AutoSize = true;
            this.shgRadioButton.Location = new System.Drawing.Point(86, 20);
            this.shgRadioButton.Name = "shgRadioButton";
            this.shgRadioButton.Size = new System.Drawing.Size(48, 17);
            this.shgRadioButton.TabIndex = 1;
            this.shgRadioButton.Text = "SHG";
            this.shgRadioButton.UseVisualStyleBackColor = true;
            // 
            // thgRadioButton
            // 
            this.thgRadioButton.AutoSize = true;
            this.thgRadioButton.Location = new System.Drawing.Point(164, 20);
            this.thgRadioButton.Name = "thgRadioButton";
            this.thgRadioButton.Size = new System.Drawing.Size(48, 17);
            this.thgRadioButton.TabIndex = 2;
            this.thgRadioButton.Text = "THG";
            this.thgRadioButton.UseVisualStyleBackColor = true;
            // 
            // deltaLabel
            // 
            this.deltaLabel.AutoSize = true;
            this.deltaLabel.Location = new System.Drawing.Point(12, 72);
            this.deltaLabel.Name = "deltaLabel";
            this.deltaLabel.Size = new System.Drawing.Size(118, 13);
            this.deltaLabel.TabIndex = 1;
            this.deltaLabel.Text = "Add to the selected rows";
            // 
            // deltaUpDown
            // 
            this.deltaUpDown.DecimalPlaces = 2;
            this.deltaUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.deltaUpDown.Location = new System.Drawing.Point(158, 70);
            this.deltaUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.deltaUpDown.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.deltaUpDown.Name = "deltaUpDown";
            this.deltaUpDown.Size = new System.Drawing.Size(90, 20);
            this.deltaUpDown.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(92, 104);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(173, 104);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // LookupTableEditForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(260, 139);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.deltaUpDown);
            this.Controls.Add(this.deltaLabel);
            this.Controls.Add(this.columnGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LookupTableEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Rows";
            this.columnGroupBox.ResumeLayout(false);
            this.columnGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deltaUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox columnGroupBox;
        private System.Windows.Forms.RadioButton ttRadioButton;
        private System.Windows.Forms.RadioButton shgRadioButton;
        private System.Windows.Forms.RadioButton thgRadioButton;
        private System.Windows.Forms.Label deltaLabel;
        private System.Windows.Forms.NumericUpDown deltaUpDown;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
