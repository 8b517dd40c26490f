using System;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BaseGui
{
    /// <summary>
    /// The options dialog. It edits the settings the data logger reads from the registry when it
    /// connects (the connection kind, COM port, Ethernet address and the external power meter's
    /// port) and, while connected, the laser's network settings on the DHCP tab. OK applies and
    /// writes them; Cancel writes nothing.
    /// </summary>
    public partial class SettingsForm : Form
    {
        private DataLogger dataLogger;

        public SettingsForm(BaseGuiForm baseGuiForm)
        {
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
            Icon = baseGuiForm.Icon;

            // With no ConnectionMode stored the data logger keeps its own mode. A mode other than
            // COM port or Ethernet checks neither button and is kept on OK.
            object mode = Registry.GetValue(DataLogger.regKey, "ConnectionMode", null);
            DataLogger.ConnectionModes connectionMode = mode is int ? (DataLogger.ConnectionModes)(int)mode : dataLogger.connectionMode;
            serialRadioButton.Checked = connectionMode == DataLogger.ConnectionModes.SerialPort;
            ethernetRadioButton.Checked = connectionMode == DataLogger.ConnectionModes.Ethernet;
            string[] portNames = SerialPort.GetPortNames();
            comPortComboBox.Items.AddRange(portNames);
            comPortComboBox.Text = Registry.GetValue(DataLogger.regKey, "ComPort", "COM1") as string ?? "COM1";
            ethernetAddressTextBox.Text = Registry.GetValue(DataLogger.regKey, "LastLaserIP", "") as string ?? "";

            // No PowerMeterPort (or an empty one) means no external power meter.
            string powerMeterPort = Registry.GetValue(DataLogger.regKey, "PowerMeterPort", "") as string ?? "";
            powerMeterPortComboBox.Items.AddRange(portNames);
            powerMeterCheckBox.Checked = powerMeterPort != "";
            powerMeterPortComboBox.Text = powerMeterPort;

            // The DHCP tab talks to the connected laser; without one it stays disabled and its
            // iSerial stays null.
            if (dataLogger.runLogThread)
            {
                dhcpControl.iSerial = dataLogger.iSerial;
                int dhcp;
                // Set before Setup, which loads the fields for the mode the box shows.
                if (dataLogger.iSerial.GetParam("?DHCP", out dhcp))
                    dhcpControl.dhcpCheckBox.Checked = dhcp == 1;
                dhcpControl.Setup();
                dhcpLabel.Visible = false;
            }
            else
            {
                dhcpControl.Enabled = false;
            }
        }

        /// <summary>
        /// Searches the network for lasers, starting with the address in the box. The laser chosen
        /// there becomes the Ethernet connection.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            using (EthernetDiscoveryForm discoveryForm = new EthernetDiscoveryForm(Font))
            {
                discoveryForm.Icon = Icon;
                IPAddress address;
                if (IPAddress.TryParse(ethernetAddressTextBox.Text, out address))
                    discoveryForm.searchList.Add(address);
                if (discoveryForm.ShowDialog(this) == DialogResult.OK)
                {
                    ethernetAddressTextBox.Text = discoveryForm.selectedSystem;
                    ethernetRadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// Applies the DHCP tab (the dialog stays open when its entries are refused), then writes
        /// the settings. A new static address from the DHCP tab becomes the Ethernet address; when
        /// the laser must be reached again, the data logger reconnects with the written settings.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            bool reconnect = false;
            if (dhcpControl.iSerial != null)
            {
                string newIpAddress;
                if (!dhcpControl.Apply(out reconnect, out newIpAddress))
                {
                    tabControl.SelectedTab = dhcpTabPage;
                    return;
                }
                if (newIpAddress != "")
                    ethernetAddressTextBox.Text = newIpAddress;
            }

            if (serialRadioButton.Checked)
                Registry.SetValue(DataLogger.regKey, "ConnectionMode", (int)DataLogger.ConnectionModes.SerialPort);
            else if (ethernetRadioButton.Checked)
                Registry.SetValue(DataLogger.regKey, "ConnectionMode", (int)DataLogger.ConnectionModes.Ethernet);
            Registry.SetValue(DataLogger.regKey, "ComPort", comPortComboBox.Text);
            Registry.SetValue(DataLogger.regKey, "LastLaserIP", ethernetAddressTextBox.Text);
            Registry.SetValue(DataLogger.regKey, "PowerMeterPort", powerMeterCheckBox.Checked ? powerMeterPortComboBox.Text : "");

            // The polling thread reads the registry when it reconnects, so this comes last.
            if (reconnect && dataLogger.runLogThread)
                dataLogger.reconnect = true;
            DialogResult = DialogResult.OK;
        }
    }
}
