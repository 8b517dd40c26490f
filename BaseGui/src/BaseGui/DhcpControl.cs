/*
 * Shows and edits a device's network settings over an ISerial link. Setup reads the static or DHCP
 * values, plus the auto IP range when the device answers that query, into the text boxes and sets
 * which boxes are editable. Every edit sets a dirty flag and raises DhcpChanged. Apply, called
 * later by the owner, validates the static fields, asks for confirmation when an address would
 * leave every subnet of this PC, then sends the settings as commands and reports whether and where
 * to reconnect. iSerial must be assigned before Setup or Apply is called.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using CommsLibrary;

namespace BaseGui
{
    public partial class DhcpControl : UserControl
    {
        /// <summary>
        /// Set by any edit and cleared at the end of Setup. Apply sends nothing while it is false.
        /// </summary>
        bool dhcpEdited;
        /// <summary>
        /// Records whether the last Setup found auto IP support. Until Setup runs, the constructor
        /// seeds it from the checkbox's visibility.
        /// </summary>
        bool autoIpAvailable;

        /// <summary>
        /// The link used for every read and write. It is public so the owning form can assign it,
        /// which must happen before Setup or Apply.
        /// </summary>
        public ISerial iSerial;

        public delegate void DhcpChangedDelegate();
        /// <summary>
        /// Raised after every field or checkbox edit, including the text writes Setup itself makes.
        /// Subscribe after the first Setup to hear only user edits.
        /// </summary>
        public event DhcpChangedDelegate DhcpChanged;

        public DhcpControl()
        {
            InitializeComponent();
            autoIpAvailable = autoIpCheckBox.Visible;
        }

        /// <summary>
        /// Switching between DHCP and static reloads the fields for the new mode. Setup clears the
        /// edited flag, so dhcp_Edit must run after it, or Apply would ignore the mode change.
        /// </summary>
        private void dhcpCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Setup();
            dhcp_Edit(sender, e);
        }

        private void dhcp_Edit(object sender, EventArgs e)
        {
            dhcpEdited = true;
            if (DhcpChanged != null)
            {
                DhcpChanged();
            }
        }

        /// <summary>
        /// Checking auto IP locks the fixed IP box and unlocks the min/max range boxes. Unchecking
        /// it does the reverse, but the IP box stays locked while DHCP is checked.
        /// </summary>
        private void autoIpCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            dhcpIpAddressTextBox.ReadOnly = dhcpCheckBox.Checked || autoIpCheckBox.Checked;
            ipMinTextBox.ReadOnly = !autoIpCheckBox.Checked;
            ipMaxTextBox.ReadOnly = !autoIpCheckBox.Checked;
            dhcpEdited = true;
            if (DhcpChanged != null)
            {
                DhcpChanged();
            }
        }

        /// <summary>
        /// Reads every setting for the mode the DHCP checkbox currently shows. If a query fails,
        /// its box keeps its old text.
        /// </summary>
        public void Setup()
        {
            string param;
            string dhcpString;

            // The mode word is appended to each address query, so the same boxes show the device's
            // stored DHCP values or its static values.
            if (dhcpCheckBox.Checked)
                dhcpString = " DHCP";
            else
                dhcpString = " STATIC";

            if (iSerial.GetParam("?IP" + dhcpString, out param))
            {
                // When the device rejects the mode-qualified query, it answers with ERROR and the
                // plain query is used instead.
                if (param.ToUpper().Contains("ERROR"))
                    iSerial.GetParam("?IP", out param);

                // Only the text before the first comma is kept as the address.
                if (param.Contains(","))
                    param = param.Substring(0, param.IndexOf(','));

                if (param == "0.0.0.0")
                    param = "";

                dhcpIpAddressTextBox.Text = param;
            }
            if (iSerial.GetParam("?SUBNET" + dhcpString, out param))
            {
                if (param.ToUpper().Contains("ERROR"))
                    iSerial.GetParam("?SUBNET", out param);

                if(param == "0.0.0.0")
                    param = "";

                dhcpSubnetTextBox.Text = param;
            }
            if (iSerial.GetParam("?GATEWAY" + dhcpString, out param))
            {
                if (param.ToUpper().Contains("ERROR"))
                    iSerial.GetParam("?GATEWAY", out param);

                if (param == "0.0.0.0")
                    param = "";

                dhcpGatewayTextBox.Text = param;
            }
            if (iSerial.GetParam("?DNS" + dhcpString, out param))
            {
                if (param.ToUpper().Contains("ERROR"))
                    iSerial.GetParam("?DNS", out param);

                if (param == "0.0.0.0")
                    param = "";

				if (param.Contains(","))
				{
					string[] split = param.Split(',');
					
					dhcpDNS1TextBox.Text = split[0];
					if (split.GetUpperBound(0) > 0)
						dhcpDNS2TextBox.Text = split[1];
				}
				else
					dhcpDNS1TextBox.Text = param;
            }
            if (iSerial.GetParam("?HOSTNAME", out param))
                dhcpHostnameTextBox.Text = param;
            if (iSerial.GetParam("?MAC", out param))
                macAddressTextBox.Text = param;
            int autoIpEnable;
            // A successful AUTOIP query shows the auto IP controls. Apply only sends IPMIN, IPMAX
            // and AUTOIP when that query succeeded.
            if (iSerial.GetParam("?AUTOIP", out autoIpEnable))
            {
                // Setting Checked raises autoIpCheckBox_CheckedChanged when the value changes. The
                // edited flag it sets is cleared at the end of Setup.
                autoIpAvailable = true;
                autoIpCheckBox.Checked = autoIpEnable == 1;
                autoIpGroupBox.Visible = true;
                autoIpCheckBox.Visible = true;
                if (iSerial.GetParam("?IPMIN", out param))
                    ipMinTextBox.Text = param;
                if (iSerial.GetParam("?IPMAX", out param))
                    ipMaxTextBox.Text = param;
            }
            else
            {
                autoIpAvailable = false;
                autoIpGroupBox.Visible = false;
                autoIpCheckBox.Visible = false;
            }

            // Lock rules: DHCP locks the IP, subnet, gateway and DNS boxes; auto IP also locks the
            // fixed IP box; and the range boxes are editable only with auto IP checked. The
            // hostname stays editable in both modes.
            dhcpIpAddressTextBox.ReadOnly = dhcpCheckBox.Checked || autoIpCheckBox.Checked;
            dhcpSubnetTextBox.ReadOnly = dhcpCheckBox.Checked;
            dhcpGatewayTextBox.ReadOnly = dhcpCheckBox.Checked;
            dhcpDNS1TextBox.ReadOnly = dhcpCheckBox.Checked;
            dhcpDNS2TextBox.ReadOnly = dhcpCheckBox.Checked;
            ipMinTextBox.ReadOnly = !autoIpCheckBox.Checked;
            ipMaxTextBox.ReadOnly = !autoIpCheckBox.Checked;

            // Cleared last so that the TextChanged and CheckedChanged events raised while loading
            // don't count as user edits.
            dhcpEdited = false;
        }

        /// <summary>
        /// Only static mode is validated; with DHCP checked this returns true. Fields are checked
        /// in form order and only the first bad one is reported. The gateway and both DNS boxes may
        /// be empty, and the range boxes matter only with auto IP checked. A parsable address on a
        /// subnet this PC doesn't share asks for confirmation, and it passes unless the user picks
        /// Cancel.
        /// </summary>
        public bool ValidateDhcp()
        {
            bool valid = true;
            if (!dhcpCheckBox.Checked)
            {
                IPAddress ipAddress;
                if (IPAddress.TryParse(dhcpIpAddressTextBox.Text, out ipAddress))
                {
                    IPAddress subnetMask;
                    if (IPAddress.TryParse(dhcpSubnetTextBox.Text, out subnetMask))
                    {
                        IPAddress tryAddress;
                        if (dhcpGatewayTextBox.Text == "" || IPAddress.TryParse(dhcpGatewayTextBox.Text, out tryAddress))
                        {
                            if (dhcpDNS1TextBox.Text == "" || IPAddress.TryParse(dhcpDNS1TextBox.Text, out tryAddress))
                            {
                                if (dhcpDNS2TextBox.Text == "" || IPAddress.TryParse(dhcpDNS2TextBox.Text, out tryAddress))
                                {
                                    IPAddress minAddress;
                                    // If parsing fails, this passes only with auto IP off, and the
                                    // range test below then short-circuits before minAddress is
                                    // read.
                                    if (IPAddress.TryParse(ipMinTextBox.Text, out minAddress) || !autoIpCheckBox.Checked)
                                    {
                                        IPAddress maxAddress;
                                        if (IPAddress.TryParse(ipMaxTextBox.Text, out maxAddress) || !autoIpCheckBox.Checked)
                                        {
                                            // The fixed IP is checked first. If it is off the PC's
                                            // subnets, only that warning appears and the range is
                                            // not checked.
                                            if (CheckSubnet(ipAddress, subnetMask))
                                            {
                                                if (!autoIpCheckBox.Checked || CheckSubnet(minAddress, subnetMask) && CheckSubnet(maxAddress, subnetMask))
                                                {
                                                    valid = true;
                                                }
                                                else
                                                {
                                                    valid = (
                                                        (DialogResult.Cancel !=
                                                        MessageBox.Show(this, "The min/max IP address range and subnet mask will put the laser on a different subnet from this PC. This may prevent this PC from connecting to the laser.\r\n"
                                                            + "Are you sure you want to do this?", "Auto IP", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)));
                                                }
                                            }
                                            else
                                            {
                                                valid = (
                                                    (DialogResult.Cancel !=
                                                    MessageBox.Show(this, "This IP address and subnet mask will put the laser on a different subnet from this PC. This may prevent this PC from connecting to the laser.\r\n"
                                                        + "Are you sure you want to do this?", "Set Subnet Mask", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)));
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, "The maximum IP address on the DHCP tab is not valid", "DHCP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            valid = false;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, "The minimum IP address on the DHCP tab is not valid", "DHCP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        valid = false;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(this, "The secondary DNS server address on the DHCP tab is not valid", "DHCP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    valid = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show(this, "The preferred DNS server address on the DHCP tab is not valid", "DHCP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                valid = false;
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "The default gateway address on the DHCP tab is not valid", "DHCP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "The subnet mask on the DHCP tab is not valid", "DHCP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        valid = false;
                    }
                }
                else
                {
                    MessageBox.Show(this, "The IP address on the DHCP tab is not valid", "DHCP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    valid = false;
                }
            }

            return valid;
        }

        private bool CheckSubnet(IPAddress ipAddress, IPAddress subnetMask)
        {
            byte[] adds = ipAddress.GetAddressBytes();
            byte[] mask = subnetMask.GetAddressBytes();
            byte[] back = new byte[4];

            for (int i = 0; i < 4; i++)
            {
                back[i] = (byte)(adds[i] & mask[i]);
            }

            bool sameSubnet = false;

            //check if the laser is on the same subnet as any of the PC's network connections
            foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation unicastIPAddressInformation in network.GetIPProperties().UnicastAddresses)
                {
                    if (unicastIPAddressInformation.IPv4Mask != null)
                    {
                        byte[] adds2 = unicastIPAddressInformation.Address.GetAddressBytes();
                        byte[] mask2 = unicastIPAddressInformation.IPv4Mask.GetAddressBytes();
                        byte[] back2 = new byte[4];

                        for (int i = 0; i < 4; i++)
                        {
                            back2[i] = (byte)(adds2[i] & mask2[i]);
                        }

                        if (back2[0] == back[0] && back2[1] == back[1] && back2[2] == back[2] && back2[3] == back[3])
                        {
                            sameSubnet = true;
                            // This leaves only the inner loop. The outer loop keeps going, but the
                            // result stays true.
                            break;
                        }
                    }
                }
            }

            return sameSubnet;
        }

        /// <summary>
        /// Returns true and sends nothing unless a field was edited since the last Setup. Otherwise
        /// it validates and writes to the device. It returns false, with nothing sent, when
        /// validation fails or the user cancels a subnet warning.
        /// </summary>
        public bool Apply(out bool reconnect, out string newIpAddress)
        {
            bool valid = true;

            reconnect = false;
            newIpAddress = "";

            if (dhcpEdited)
            {
                valid = ValidateDhcp();
                if (valid)
                {
                    if (autoIpAvailable)
                    {
                        iSerial.SendCommand("IPMIN=" + ipMinTextBox.Text);
                        iSerial.SendCommand("IPMAX=" + ipMaxTextBox.Text);
                        if (autoIpCheckBox.Checked)
                            iSerial.SendCommand("AUTOIP=1");
                        else
                            iSerial.SendCommand("AUTOIP=0");
                    }

                    int currentDhcp;
                    int newDhcp;
                    if (dhcpCheckBox.Checked)
                        newDhcp = 1;
                    else
                        newDhcp = 0;

                    // The current mode is read before DHCP= is sent, so a mode switch can be
                    // detected below.
                    iSerial.GetParam("?DHCP", out currentDhcp);

                    if (newDhcp == 0)
                    {
                        iSerial.SendCommand("IP=" + dhcpIpAddressTextBox.Text);
                        iSerial.SendCommand("SUBNET=" + dhcpSubnetTextBox.Text);
                        iSerial.SendCommand("GATEWAY=" + dhcpGatewayTextBox.Text);
                        iSerial.SendCommand("DNS=" + dhcpDNS1TextBox.Text + "," + dhcpDNS2TextBox.Text);
                        iSerial.SendCommand("HOSTNAME=" + dhcpHostnameTextBox.Text);
                        iSerial.SendCommand("DHCP=" + newDhcp.ToString());
                    }
                    else
                    {
                        iSerial.SendCommand("HOSTNAME=" + dhcpHostnameTextBox.Text);
                        iSerial.SendCommand("DHCP=" + newDhcp.ToString());
                    }

                    if (newDhcp == 0)
                    {
                        if (!autoIpCheckBox.Checked)
                        {
                            newIpAddress = dhcpIpAddressTextBox.Text;
                        }
                        else
                        {
                            string[] octets = ipMinTextBox.Text.Split('.');
                            int fourth;
                            if (octets.GetLength(0) == 4 && int.TryParse(octets[3], out fourth))
                            {
                                if (fourth < 255)
                                    ++fourth;

                                newIpAddress = octets[0] + "." + octets[1] + "." + octets[2] + "." + fourth;
                            }
                        }
                        reconnect = true;
                    }

                    // In DHCP mode, a reconnect is requested only when the mode actually changed,
                    // and newIpAddress stays empty.
                    if (currentDhcp != newDhcp)
                        reconnect = true;
                }
            }

            return valid;
        }
    }
}
