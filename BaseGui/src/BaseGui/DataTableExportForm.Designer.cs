namespace BaseGui
{
    partial class DataTableExportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.RadioButton excelRadioButton;
        public System.Windows.Forms.CheckBox graphsCheckBox;
        public System.Windows.Forms.RadioButton copyDataRadioButton;
        public System.Windows.Forms.RadioButton saveDataRadioButton;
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
            this.excelRadioButton = new System.Windows.Forms.RadioButton();
            this.graphsCheckBox = new System.Windows.Forms.CheckBox();
            this.copyDataRadioButton = new System.Windows.Forms.RadioButton();
            this.saveDataRadioButton = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // excelRadioButton
            // 
            this.excelRadioButton.AutoSize = true;
            this.excelRadioButton.Checked = true;
            this.excelRadioButton.Location = new System.Drawing.Point(12, 12);
            this.excelRadioButton.Name = "excelRadioButton";
            this.excelRadioButton.Size = new System.Drawing.Size(97, 17);
            this.excelRadioButton.TabIndex = 0;
            this.excelRadioButton.TabStop = true;
            this.excelRadioButton.Text = "Export to Excel";
            this.excelRadioButton.UseVisualStyleBackColor = true;
            this.excelRadioButton.CheckedChanged += new System.EventHandler(this.excelRadioButton_CheckedChanged);
            // 
            // graphsCheckBox
            // 
            this.graphsCheckBox.AutoSize = true;
            this.graphsCheckBox.Checked = true;
            this.graphsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.graphsCheckBox.Location = new System.Drawing.Point(32, 35);
            this.graphsCheckBox.Name = "graphsCheckBox";
            this.graphsCheckBox.Size = new System.Drawing.Size(96, 17);
            this.graphsCheckBox.TabIndex = 1;
            this.graphsCheckBox.Text = "Include graphs";
            this.graphsCheckBox.UseVisualStyleBackColor = true;
            // 
            // copyDataRadioButton
            // 
            this.copyDataRadioButton.AutoSize = true;
            this.copyDataRadioButton.Location = new System.Drawing.Point(12, 58);
            this.copyDataRadioButton.Name = "copyDataRadioButton";
            this.copyDataRadioButton.Size = new System.Drawing.Size(139, 17);
            this.copyDataRadioButton.TabIndex = 2;
            this.copyDataRadioButton.Text = "Copy data to clipboard";
            this.copyDataRadioButton.UseVisualStyleBackColor = true;
            // 
            // saveDataRadioButton
            // 
            this.saveDataRadioButton.AutoSize = true;
            this.saveDataRadioButton.Location = new System.Drawing.Point(12, 81);
            this.saveDataRadioButton.Name = "saveDataRadioButton";
            this.saveDataRadioButton.Size = new System.Drawing.Size(106, 17);
            this.saveDataRadioButton.TabIndex = 3;
            this.saveDataRadioButton.Text = "Save data to file";
            this.saveDataRadioButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(48, 112);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(129, 112);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // DataTableExportForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(216, 147);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.saveDataRadioButton);
            this.Controls.Add(this.copyDataRadioButton);
            this.Controls.Add(this.graphsCheckBox);
            this.Controls.Add(this.excelRadioButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataTableExportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Data";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
