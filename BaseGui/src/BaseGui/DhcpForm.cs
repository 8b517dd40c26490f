/*
 * Dialog that loads the device's network settings into a DhcpControl and closes once the control's
 * Apply returns true.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CommsLibrary;

namespace BaseGui
{
    public partial class DhcpForm : Form
    {
        private ISerial iSerial;

        public DhcpForm(ISerial iSerial, Font font)
        {
            this.Font = font;
            InitializeComponent();

            this.iSerial = iSerial;
            dhcpControl.iSerial = iSerial;

            int dhcp;
            // The mode is set before Setup so that Setup reads that mode's values. The handler
            // subscribes afterwards, so loading leaves Apply disabled until the user makes an
            // edit.
            if (iSerial.GetParam("?DHCP", out dhcp))
                dhcpControl.dhcpCheckBox.Checked = dhcp == 1;

            dhcpControl.Setup();
            applyButton.Enabled = false;
            dhcpControl.DhcpChanged += new DhcpControl.DhcpChangedDelegate(dhcpControl_DhcpChanged);
        }

        private void dhcpControl_DhcpChanged()
        {
            applyButton.Enabled = true;
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            bool reconnect;
            string newIpAddress;

            // The reconnect flag and new address are not used here.
            if (dhcpControl.Apply(out reconnect, out newIpAddress))
                Close();
        }
    }
}
