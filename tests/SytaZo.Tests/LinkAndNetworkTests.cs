/*
 * Drives the three network paths to a Laser running in-process on loopback. The paths are XmlPort
 * transactions and the DataLogger connection that adopts an XmlPort, the DhcpForm that reads and
 * rewrites the laser's network settings over an IpPort, and EthernetDiscoveryForm's search for
 * lasers. Each test points its port at laser.Port and stops the laser in a finally block, so a
 * failed assertion never leaves a listener running into the next test.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using LaserStandIn;
using Microsoft.Win32;
using Xunit;

namespace SytaZo.Tests
{
	public class LinkAndNetworkTests
	{
		/// <summary>
		/// Searches the whole control tree under parent, and Single throws when the name is missing
		/// or used twice, so a renamed or duplicated control fails at the lookup rather than later.
		/// </summary>
		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		[Fact]
		public void XmlPortCarriesSeveralQueriesInOneTransactionAndTheLoggerUsesIt()
		{
			Laser laser = new Laser("Daytona");
			laser.Start();
			XmlPort xmlPort = new XmlPort { IPAddress = "127.0.0.1", port = laser.Port };
			try
			{
				xmlPort.Open();
				Assert.True(xmlPort.connected);
				Assert.Equal("DAYTONA>", xmlPort.promptText);
				laser.Set("RR", "40");
				// The three commands share one XmlTransaction, and the replies come back in the
				// same order. The set command PW=12 gets an empty reply, and its effect is checked
				// on the laser afterwards.
				Assert.True(xmlPort.XmlTransaction(new[] { "?HSN", "?RR", "PW=12" }, out string[] replies));
				Assert.Equal(new[] { laser.Get("HSN"), "40", "" }, replies);
				Assert.Equal("12", laser.Get("PW"));
				xmlPort.Close();

				DataLogger.regKey = DataLoggerTests.TestKey;
				Registry.SetValue(DataLogger.regKey, "ConnectionMode", (int)DataLogger.ConnectionModes.XmlDefault);
				Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
				// This XmlPort is given only the port, so the connection depends on the XmlDefault
				// mode and the LastLaserIP written just above, which must be in the registry
				// before Connect.
				DataLogger logger = new DataLogger { xmlPort = new XmlPort { port = laser.Port } };
				Assert.True(logger.Connect());
				Assert.Same(logger.xmlPort, logger.iSerial);
				Assert.Equal(SqlCeWrapper.Products.Daytona, logger.productID);
				Assert.True(logger.SetParam("RR", 50));
				Assert.Equal("50", laser.Get("RR"));
				logger.Disconnect();
			}
			finally
			{
				// Puts back the mode 7 that the other fixtures in this document write, so no later
				// test inherits XmlDefault even when an assertion above failed.
				Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
				laser.Stop();
			}
		}

		[Fact]
		public void DhcpFormShowsTheLasersNetworkSettingsAndAppliesAnEdit()
		{
			Laser laser = new Laser("Daytona");
			laser.Start();
			IpPort ipPort = new IpPort { IPAddress = "127.0.0.1", port = laser.Port };
			try
			{
				ipPort.Open();
				using (DhcpForm form = new DhcpForm(ipPort, SystemFonts.DefaultFont))
				{
					form.Show();
					Application.DoEvents();
					TextBox ip = Find<TextBox>(form, "dhcpIpAddressTextBox");
					Assert.Equal("127.0.0.1", ip.Text);
					Assert.Equal("255.0.0.0", Find<TextBox>(form, "dhcpSubnetTextBox").Text);
					Assert.Equal("localhost", Find<TextBox>(form, "dhcpHostnameTextBox").Text);
					Button apply = Find<Button>(form, "applyButton");
					Assert.False(apply.Enabled);

					// An address off this PC's subnets is warned about; Cancel sends nothing.
					ip.Text = "10.20.30.40";
					Find<TextBox>(form, "dhcpSubnetTextBox").Text = "255.255.255.0";
					Assert.True(apply.Enabled);
					laser.ClearCommands();
					using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
					{
						apply.PerformClick();
						Assert.Contains("different subnet", closer.All);
					}
					Assert.DoesNotContain(laser.Commands, c => c.StartsWith("IP="));
					Assert.True(form.Visible);

					ip.Text = "127.0.0.2";
					Find<TextBox>(form, "dhcpSubnetTextBox").Text = "255.0.0.0";
					Find<TextBox>(form, "dhcpHostnameTextBox").Text = "laser2";
					apply.PerformClick();
					Assert.Equal("127.0.0.2", laser.Get("IP"));
					Assert.Equal("laser2", laser.Get("HOSTNAME"));
					Assert.Equal("0", laser.Get("DHCP"));
					Assert.False(form.Visible);
				}
			}
			finally
			{
				ipPort.Close();
				laser.Stop();
			}
		}

		[Fact]
		public void EthernetDiscoveryFindsTheLaserOnItsSearchList()
		{
			// The form also broadcasts on every network interface: the test runs only where
			// loopback is the only one (the README's test command runs the tests under unshare -n).
			Assert.True(NetworkInterface.GetAllNetworkInterfaces().All(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback),
				"run the tests in a network namespace with only loopback (see README)");
			Laser laser = new Laser("HyperNx", 23);
			laser.Start();
			try
			{
				using (EthernetDiscoveryForm form = new EthernetDiscoveryForm(SystemFonts.DefaultFont))
				{
					form.searchList.Add(IPAddress.Loopback);
					form.Show();
					ListView list = Find<ListView>(form, "systemListView");
					// Pumps messages for at most 200 rounds of 50 ms, about ten seconds, so the
					// form can add replies to the list. The loop ends as soon as one item appears.
					for (int i = 0; i < 200 && list.Items.Count == 0; i++)
					{
						Application.DoEvents();
						Thread.Sleep(50);
					}
					ListViewItem found = list.Items.Cast<ListViewItem>().Single();
					Assert.Equal("127.0.0.1", found.Text);
					Assert.Equal("localhost", found.SubItems[1].Text);
					Assert.Equal("HYPERNX", found.SubItems[2].Text.Trim());
					Assert.Equal(laser.Get("HSN"), found.SubItems[3].Text);

					found.Selected = true;
					Find<Button>(form, "connectButton").PerformClick();
					Assert.Equal(DialogResult.OK, form.DialogResult);
					Assert.Equal("localhost", form.selectedSystem);
				}
			}
			finally
			{
				laser.Stop();
			}
		}
	}
}
