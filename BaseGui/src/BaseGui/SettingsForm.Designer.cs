namespace BaseGui
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage connectionTabPage;
        private System.Windows.Forms.TabPage loggingTabPage;
        private System.Windows.Forms.TabPage dhcpTabPage;
        private System.Windows.Forms.RadioButton serialRadioButton;
        private System.Windows.Forms.ComboBox comPortComboBox;
        private System.Windows.Forms.RadioButton ethernetRadioButton;
        private System.Windows.Forms.TextBox ethernetAddressTextBox;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.CheckBox powerMeterCheckBox;
        private System.Windows.Forms.ComboBox powerMeterPortComboBox;
        private BaseGui.DhcpControl dhcpControl;
        private System.Windows.Forms.Label dhcpLabel;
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.connectionTabPage = new System.Windows.Forms.TabPage();
            this.loggingTabPage = new System.Windows.Forms.TabPage();
            this.dhcpTabPage = new System.Windows.Forms.TabPage();
            this.serialRadioButton = new System.Windows.Forms.RadioButton();
            this.comPortComboBox = new System.Windows.Forms.ComboBox();
            this.ethernetRadioButton = new System.Windows.Forms.RadioButton();
            this.ethernetAddressTextBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.powerMeterCheckBox = new System.Windows.Forms.CheckBox();
            this.powerMeterPortComboBox = new System.Windows.Forms.ComboBox();
            this.dhcpControl = new BaseGui.DhcpControl();
            this.dhcpLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.connectionTabPage.SuspendLayout();
            this.loggingTabPage.SuspendLayout();
            this.dhcpTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.connectionTabPage);
            this.tabControl.Controls.Add(this.loggingTabPage);
            this.tabControl.Controls.Add(this.dhcpTabPage);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(460, 266);
            this.tabControl.TabIndex = 0;
            // 
            // connectionTabPage
            // 
            this.connectionTabPage.Controls.Add(this.serialRadioButton);
            this.connectionTabPage.Controls.Add(this.comPortComboBox);
            this.connectionTabPage.Controls.Add(this.ethernetRadioButton);
            this.connectionTabPage.Controls.Add(this.ethernetAddressTextBox);
            this.connectionTabPage.Controls.Add(this.searchButton);
            this.connectionTabPage.Location = new System.Drawing.Point(4, 22);
            this.connectionTabPage.Name = "connectionTabPage";
            this.connectionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.connectionTabPage.Size = new System.Drawing.Size(452, 240);
            this.connectionTabPage.TabIndex = 0;
            this.connectionTabPage.Text = "Connection";
            this.connectionTabPage.UseVisualStyleBackColor = true;
            // 
            // serialRadioButton
            // 
            this.serialRadioButton.AutoSize = true;
            this.serialRadioButton.Location = new System.Drawing.Point(12, 15);
            this.serialRadioButton.Name = "serialRadioButton";
            this.serialRadioButton.Size = new System.Drawing.Size(71, 17);
            this.serialRadioButton.TabIndex = 0;
            this.serialRadioButton.TabStop = true;
            this.serialRadioButton.Text = "COM port";
            this.serialRadioButton.UseVisualStyleBackColor = true;
            // 
            // comPortComboBox
            // 
            this.comPortComboBox.FormattingEnabled = true;
            this.comPortComboBox.Location = new System.Drawing.Point(110, 14);
            this.comPortComboBox.Name = "comPortComboBox";
            this.comPortComboBox.Size = new System.Drawing.Size(180, 21);
            this.comPortComboBox.TabIndex = 1;
            // 
            // ethernetRadioButton
            // 
            this.ethernetRadioButton.AutoSize = true;
            this.ethernetRadioButton.Location = new System.Drawing.Point(12, 46);
            this.ethernetRadioButton.Name = "ethernetRadioButton";
            this.ethernetRadioButton.Size = new System.Drawing.Size(65, 17);
            this.ethernetRadioButton.TabIndex = 2;
            this.ethernetRadioButton.TabStop = true;
            this.ethernetRadioButton.Text = "Ethernet";
            this.ethernetRadioButton.UseVisualStyleBackColor = true;
            // 
            // ethernetAddressTextBox
            // 
            this.ethernetAddressTextBox.Location = new System.Drawing.Point(110, 45);
            this.ethernetAddressTextBox.Name = "ethernetAddressTextBox";
            this.ethernetAddressTextBox.Size = new System.Drawing.Size(180, 20);
            this.ethernetAddressTextBox.TabIndex = 3;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(296, 43);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 4;
            this.searchButton.Text = "Search...";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // loggingTabPage
            // 
            this.loggingTabPage.Controls.Add(this.powerMeterCheckBox);
            this.loggingTabPage.Controls.Add(this.powerMeterPortComboBox);
            this.loggingTabPage.Location = new System.Drawing.Point(4, 22);
            this.loggingTabPage.Name = "loggingTabPage";
            this.loggingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.loggingTabPage.Size = new System.Drawing.Size(452, 240);
            this.loggingTabPage.TabIndex = 1;
            this.loggingTabPage.Text = "Logging";
            this.loggingTabPage.UseVisualStyleBackColor = true;
            // 
            // powerMeterCheckBox
            // 
            this.powerMeterCheckBox.AutoSize = true;
            this.powerMeterCheckBox.Location = new System.Drawing.Point(12, 16);
            this.powerMeterCheckBox.Name = "powerMeterCheckBox";
            this.powerMeterCheckBox.Size = new System.Drawing.Size(129, 17);
            this.powerMeterCheckBox.TabIndex = 0;
            this.powerMeterCheckBox.Text = "External power meter";
            this.powerMeterCheckBox.UseVisualStyleBackColor = true;
            // 
            // powerMeterPortComboBox
            // 
            this.powerMeterPortComboBox.FormattingEnabled = true;
            this.powerMeterPortComboBox.Location = new System.Drawing.Point(160, 14);
            this.powerMeterPortComboBox.Name = "powerMeterPortComboBox";
            this.powerMeterPortComboBox.Size = new System.Drawing.Size(130, 21);
            this.powerMeterPortComboBox.TabIndex = 1;
            // 
            // dhcpTabPage
            // 
            this.dhcpTabPage.Controls.Add(this.dhcpControl);
            this.dhcpTabPage.Controls.Add(this.dhcpLabel);
            this.dhcpTabPage.Location = new System.Drawing.Point(4, 22);
            this.dhcpTabPage.Name = "dhcpTabPage";
            this.dhcpTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dhcpTabPage.Size = new System.Drawing.Size(452, 240);
            this.dhcpTabPage.TabIndex = 2;
            this.dhcpTabPage.Text = "DHCP";
            this.dhcpTabPage.UseVisualStyleBackColor = true;
            // 
            // dhcpControl
            // 
            this.dhcpControl.Location = new System.Drawing.Point(3, 3);
            this.dhcpControl.Name = "dhcpControl";
            this.dhcpControl.Size = new System.Drawing.Size(430, 211);
            this.dhcpControl.TabIndex = 0;
            // 
            // dhcpLabel
            // 
            this.dhcpLabel.AutoSize = true;
            this.dhcpLabel.Location = new System.Drawing.Point(6, 218);
            this.dhcpLabel.Name = "dhcpLabel";
            this.dhcpLabel.Size = new System.Drawing.Size(260, 13);
            this.dhcpLabel.TabIndex = 1;
            this.dhcpLabel.Text = "Connect to the laser to see its network settings.";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(316, 286);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(397, 286);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(484, 321);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.tabControl.ResumeLayout(false);
            this.connectionTabPage.ResumeLayout(false);
            this.connectionTabPage.PerformLayout();
            this.loggingTabPage.ResumeLayout(false);
            this.loggingTabPage.PerformLayout();
            this.dhcpTabPage.ResumeLayout(false);
            this.dhcpTabPage.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
