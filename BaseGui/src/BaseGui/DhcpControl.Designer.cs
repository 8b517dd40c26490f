namespace BaseGui
{
    partial class DhcpControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.autoIpGroupBox = new System.Windows.Forms.GroupBox();
            this.ipMaxTextBox = new System.Windows.Forms.TextBox();
            this.ipMinTextBox = new System.Windows.Forms.TextBox();
            this.autoIpCheckBox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.macAddressTextBox = new System.Windows.Forms.TextBox();
            this.dhcpHostnameTextBox = new System.Windows.Forms.TextBox();
            this.dhcpDNS2TextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.dhcpDNS1TextBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dhcpGatewayTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.dhcpSubnetTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.dhcpIpAddressTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dhcpCheckBox = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.autoIpGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // autoIpGroupBox
            // 
            this.autoIpGroupBox.Controls.Add(this.ipMaxTextBox);
            this.autoIpGroupBox.Controls.Add(this.ipMinTextBox);
            this.autoIpGroupBox.Controls.Add(this.autoIpCheckBox);
            this.autoIpGroupBox.Controls.Add(this.label5);
            this.autoIpGroupBox.Controls.Add(this.label4);
            this.autoIpGroupBox.Location = new System.Drawing.Point(238, 3);
            this.autoIpGroupBox.Name = "autoIpGroupBox";
            this.autoIpGroupBox.Size = new System.Drawing.Size(188, 206);
            this.autoIpGroupBox.TabIndex = 4;
            this.autoIpGroupBox.TabStop = false;
            this.autoIpGroupBox.Text = "                  ";
            // 
            // ipMaxTextBox
            // 
            this.ipMaxTextBox.Location = new System.Drawing.Point(80, 49);
            this.ipMaxTextBox.Name = "ipMaxTextBox";
            this.ipMaxTextBox.Size = new System.Drawing.Size(100, 20);
            this.ipMaxTextBox.TabIndex = 2;
            this.ipMaxTextBox.TextChanged += new System.EventHandler(this.dhcp_Edit);
            // 
            // ipMinTextBox
            // 
            this.ipMinTextBox.Location = new System.Drawing.Point(80, 23);
            this.ipMinTextBox.Name = "ipMinTextBox";
            this.ipMinTextBox.Size = new System.Drawing.Size(100, 20);
            this.ipMinTextBox.TabIndex = 1;
            this.ipMinTextBox.TextChanged += new System.EventHandler(this.dhcp_Edit);
            // 
            // autoIpCheckBox
            // 
            this.autoIpCheckBox.AutoSize = true;
            this.autoIpCheckBox.Location = new System.Drawing.Point(6, 0);
            this.autoIpCheckBox.Name = "autoIpCheckBox";
            this.autoIpCheckBox.Size = new System.Drawing.Size(61, 17);
            this.autoIpCheckBox.TabIndex = 0;
            this.autoIpCheckBox.Text = "Auto IP";
            this.autoIpCheckBox.UseVisualStyleBackColor = false;
            this.autoIpCheckBox.CheckedChanged += new System.EventHandler(this.autoIpCheckBox_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Max IP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Min IP";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.macAddressTextBox);
            this.groupBox4.Controls.Add(this.dhcpHostnameTextBox);
            this.groupBox4.Controls.Add(this.dhcpDNS2TextBox);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.dhcpDNS1TextBox);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.dhcpGatewayTextBox);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.dhcpSubnetTextBox);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.dhcpIpAddressTextBox);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.dhcpCheckBox);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(229, 206);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "                            ";
            // 
            // macAddressTextBox
            // 
            this.macAddressTextBox.Location = new System.Drawing.Point(120, 179);
            this.macAddressTextBox.Name = "macAddressTextBox";
            this.macAddressTextBox.ReadOnly = true;
            this.macAddressTextBox.Size = new System.Drawing.Size(100, 20);
            this.macAddressTextBox.TabIndex = 7;
            this.macAddressTextBox.TextChanged += new System.EventHandler(this.dhcp_Edit);
            // 
            // dhcpHostnameTextBox
            // 
            this.dhcpHostnameTextBox.Location = new System.Drawing.Point(120, 153);
            this.dhcpHostnameTextBox.Name = "dhcpHostnameTextBox";
            this.dhcpHostnameTextBox.Size = new System.Drawing.Size(100, 20);
            this.dhcpHostnameTextBox.TabIndex = 6;
            this.dhcpHostnameTextBox.TextChanged += new System.EventHandler(this.dhcp_Edit);
            // 
            // dhcpDNS2TextBox
            // 
            this.dhcpDNS2TextBox.Location = new System.Drawing.Point(120, 127);
            this.dhcpDNS2TextBox.Name = "dhcpDNS2TextBox";
            this.dhcpDNS2TextBox.Size = new System.Drawing.Size(100, 20);
            this.dhcpDNS2TextBox.TabIndex = 5;
            this.dhcpDNS2TextBox.TextChanged += new System.EventHandler(this.dhcp_Edit);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "MAC Address";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 156);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Hostname";
            // 
            // dhcpDNS1TextBox
            // 
            this.dhcpDNS1TextBox.Location = new System.Drawing.Point(120, 101);
            this.dhcpDNS1TextBox.Name = "dhcpDNS1TextBox";
            this.dhcpDNS1TextBox.Size = new System.Drawing.Size(100, 20);
            this.dhcpDNS1TextBox.TabIndex = 4;
            this.dhcpDNS1TextBox.TextChanged += new System.EventHandler(this.dhcp_Edit);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 130);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Alternate DNS Server";
            // 
            // dhcpGatewayTextBox
            // 
            this.dhcpGatewayTextBox.Location = new System.Drawing.Point(120, 75);
            this.dhcpGatewayTextBox.Name = "dhcpGatewayTextBox";
            this.dhcpGatewayTextBox.Size = new System.Drawing.Size(100, 20);
            this.dhcpGatewayTextBox.TabIndex = 3;
            this.dhcpGatewayTextBox.TextChanged += new System.EventHandler(this.dhcp_Edit);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(108, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Preferred DNS server";
            // 
            // dhcpSubnetTextBox
            // 
            this.dhcpSubnetTextBox.Location = new System.Drawing.Point(120, 49);
            this.dhcpSubnetTextBox.Name = "dhcpSubnetTextBox";
            this.dhcpSubnetTextBox.Size = new System.Drawing.Size(100, 20);
            this.dhcpSubnetTextBox.TabIndex = 2;
            this.dhcpSubnetTextBox.TextChanged += new System.EventHandler(this.dhcp_Edit);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 78);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Default gateway";
            // 
            // dhcpIpAddressTextBox
            // 
            this.dhcpIpAddressTextBox.Location = new System.Drawing.Point(120, 23);
            this.dhcpIpAddressTextBox.Name = "dhcpIpAddressTextBox";
            this.dhcpIpAddressTextBox.Size = new System.Drawing.Size(100, 20);
            this.dhcpIpAddressTextBox.TabIndex = 1;
            this.dhcpIpAddressTextBox.TextChanged += new System.EventHandler(this.dhcp_Edit);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Subnet mask";
            // 
            // dhcpCheckBox
            // 
            this.dhcpCheckBox.AutoSize = true;
            this.dhcpCheckBox.Location = new System.Drawing.Point(6, -1);
            this.dhcpCheckBox.Name = "dhcpCheckBox";
            this.dhcpCheckBox.Size = new System.Drawing.Size(92, 17);
            this.dhcpCheckBox.TabIndex = 0;
            this.dhcpCheckBox.Text = "Enable DHCP";
            this.dhcpCheckBox.UseVisualStyleBackColor = false;
            this.dhcpCheckBox.CheckedChanged += new System.EventHandler(this.dhcpCheckBox_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "IP address";
            // 
            // DhcpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.autoIpGroupBox);
            this.Controls.Add(this.groupBox4);
            this.Name = "DhcpControl";
            this.Size = new System.Drawing.Size(430, 215);
            this.autoIpGroupBox.ResumeLayout(false);
            this.autoIpGroupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox autoIpGroupBox;
        private System.Windows.Forms.TextBox ipMaxTextBox;
        private System.Windows.Forms.TextBox ipMinTextBox;
        private System.Windows.Forms.CheckBox autoIpCheckBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox dhcpHostnameTextBox;
        private System.Windows.Forms.TextBox dhcpDNS2TextBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox dhcpDNS1TextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox dhcpGatewayTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox dhcpSubnetTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox dhcpIpAddressTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.CheckBox dhcpCheckBox;
        private System.Windows.Forms.TextBox macAddressTextBox;
        private System.Windows.Forms.Label label1;
    }
}
