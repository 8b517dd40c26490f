/*
 * Checks the status window and the options dialog of a product window connected to an in-process
 * Laser, including what the options store in the registry. Each test calls Open to start the laser
 * and the window, then opens one dialog and keeps it in window. Dispose closes that dialog,
 * disconnects and disposes the window, and stops the laser. The constructor points DataLogger at
 * the shared test key and seeds the connection values, and Dispose writes them back because the
 * options tests overwrite them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using DraveLia;
using LaserStandIn;
using Microsoft.Win32;
using VerdiGui;
using Xunit;

namespace SytaZo.Tests
{
	/// <summary>
	/// The status window and the options dialog, opened for a base window against the in-process
	/// laser stand-in.
	/// </summary>
	public class SettingsAndStatusFormTests : IDisposable
	{
		/// <summary>
		/// The tests create these three, not the constructor, so Dispose checks each one for null.
		/// </summary>
		Laser laser;
		BaseGuiForm form;
		Form window;

		public SettingsAndStatusFormTests()
		{
			// This comes first so that the seeding below and every registry read or write in the
			// test use the test key.
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
		}

		public void Dispose()
		{
			if (window != null)
				window.Dispose();
			if (form != null)
			{
				form.dataLogger.Disconnect();
				form.Dispose();
			}
			if (laser != null)
				laser.Stop();
			// The other tests share the key: put back what they expect.
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			Registry.SetValue(DataLogger.regKey, "PowerMeterPort", "");
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			// Searches all descendants, and Single throws if no control has the name or more than
			// one does, so a renamed control fails the test here.
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>A base window for the laser; connected when asked.</summary>
		void Open(string product, bool connect, int port = 0)
		{
			// Only the port is set on the new IpPort, and the address is left as IpPort sets it.
			laser = new Laser(product, port);
			laser.Start();
			form = new VerdiGuiForm();
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			// The options tests start disconnected, so the choice made in the dialog decides where
			// the next connect goes.
			if (connect)
				Assert.True(form.dataLogger.Connect());
		}

		SettingsForm Options()
		{
			SettingsForm settings = new SettingsForm(form);
			settings.Show();
			// Kept in window so that Dispose closes the dialog even when an assert fails.
			window = settings;
			return settings;
		}

		[Fact]
		public void StatusWindowShowsTheLasersStateAndFaultsAndFollowsThem()
		{
			Open("Daytona", true);
			laser.Set("K", "1");
			laser.Set("F", "0");
			StatusForm status = new StatusForm(form);
			window = status;
			status.Show();
			// The product, serial and version labels are checked at once, but the state labels go
			// through Pump because they follow the logged rounds.
			Assert.Equal(form.dataLogger.productDescription, Find<Label>(status, "productText").Text);
			Assert.Equal(laser.Get("HSN"), Find<Label>(status, "serialNumberText").Text);
			Assert.Equal(laser.Get("SV"), Find<Label>(status, "softwareVersionText").Text);
			Func<string, string> text = name => Find<Label>(status, name).Text;
			BaseGuiFormTests.Pump(() => text("stateText") == "Idle" && text("laserStateText") == "Laser Off"
				&& text("faultsText") == "SYSTEM OK" && text("keySwitchText") == "Key On");
			Assert.Equal(Led.LedState.Green, Find<Led>(status, "faultsLed").State);

			// All four changes must reach the labels in later rounds, and the fault text is
			// expected exactly as the laser gives it, with the LED red.
			laser.Set("ST", "Fault");
			laser.Set("L", "4");
			laser.Set("F", "12&40");
			laser.Set("K", "0");
			BaseGuiFormTests.Pump(() => text("stateText") == "Fault" && text("laserStateText") == "Fault"
				&& text("faultsText") == "12&40" && text("keySwitchText") == "Key Off");
			Assert.Equal(Led.LedState.Red, Find<Led>(status, "faultsLed").State);

			// Disconnecting shows without waiting: the connection label reads Not connected and
			// the fault label is cleared.
			form.dataLogger.Disconnect();
			Assert.Equal("Not connected", text("connectionText"));
			Assert.Equal("", text("faultsText"));

			status.Close();
			// newDataEvent is private, so reflection reads it. After Close, no handler may belong
			// to the status window.
			Delegate rounds = (Delegate)typeof(DataLogger).GetField("newDataEvent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form.dataLogger);
			Assert.DoesNotContain(rounds.GetInvocationList(), d => d.Target == status);
		}

		[Fact]
		public void AnEthernetAddressChosenInOptionsIsWhereTheNextConnectGoes()
		{
			Open("Verdi", false);
			// A serial mode and another address are stored first, so the connect below reaches the
			// laser only if OK saved what was typed.
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", (int)DataLogger.ConnectionModes.SerialPort);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "192.0.2.1");
			SettingsForm settings = Options();
			Find<RadioButton>(settings, "ethernetRadioButton").Checked = true;
			Find<TextBox>(settings, "ethernetAddressTextBox").Text = "127.0.0.1";
			Find<Button>(settings, "okButton").PerformClick();
			Assert.Equal(DialogResult.OK, settings.DialogResult);

			Assert.True(form.dataLogger.Connect());
			// The serial number read back shows that the connect reached this laser.
			Assert.Equal(laser.Get("HSN"), form.dataLogger.serialNumber);
		}

		[Fact]
		public void AComPortAndPowerMeterChosenInOptionsAreStoredForTheNextConnect()
		{
			Open("Verdi", false);
			SettingsForm settings = Options();
			Find<RadioButton>(settings, "serialRadioButton").Checked = true;
			Find<ComboBox>(settings, "comPortComboBox").Text = "COM3";
			Find<CheckBox>(settings, "powerMeterCheckBox").Checked = true;
			Find<ComboBox>(settings, "powerMeterPortComboBox").Text = "COM4";
			Find<Button>(settings, "okButton").PerformClick();

			// The mode is stored as the enum's integer, and the ports are stored as the typed
			// strings.
			Assert.Equal((int)DataLogger.ConnectionModes.SerialPort, Registry.GetValue(DataLogger.regKey, "ConnectionMode", null));
			Assert.Equal("COM3", Registry.GetValue(DataLogger.regKey, "ComPort", null));
			Assert.Equal("COM4", Registry.GetValue(DataLogger.regKey, "PowerMeterPort", null));
		}

		[Fact]
		public void TheDhcpTabReadsAndAppliesTheLasersNetworkSettings()
		{
			Open("Verdi", true);
			SettingsForm settings = Options();
			TextBox address = Find<TextBox>(settings, "dhcpIpAddressTextBox");
			// With the window connected, the tab shows the laser's current address and MAC.
			Assert.Equal("127.0.0.1", address.Text);
			Assert.Equal(laser.Preset.Mac, Find<TextBox>(settings, "macAddressTextBox").Text);

			address.Text = "127.0.0.2";
			Find<Button>(settings, "okButton").PerformClick();
			// OK both sends the new address to the laser and stores it as the last address.
			Assert.Equal("127.0.0.2", laser.Get("IP"));
			Assert.Equal("127.0.0.2", Registry.GetValue(DataLogger.regKey, "LastLaserIP", null));
			// The laser is reached again at its new address.
			BaseGuiFormTests.Pump(() => form.dataLogger.ipPort.IPAddress == "127.0.0.2" && !form.dataLogger.reconnect && form.dataLogger.runLogThread);
		}

		[Fact]
		public void TheNetworkSearchFillsTheAddress()
		{
			// The laser listens on a fixed port here, and the serial mode is seeded so the search
			// must switch on the Ethernet choice.
			Open("Daytona", false, 23);
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", (int)DataLogger.ConnectionModes.SerialPort);
			SettingsForm settings = Options();
			// Picks the first laser the search lists; closes the search (and its "none found"
			// message) if none turns up, so the test fails instead of hanging.
			DateTime giveUp = DateTime.Now.AddSeconds(20);
			// The search click does not return while the search window is open. This Forms timer
			// ticks on the same thread's message loop, so it can act on that window from inside
			// the click.
			using (Timer driver = new Timer { Interval = 100 })
			{
				driver.Tick += delegate
				{
					// The list is copied first because closing a form changes
					// Application.OpenForms while it is being looped over.
					foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
					{
						EthernetDiscoveryForm search = open as EthernetDiscoveryForm;
						if (search != null)
						{
							ListView list = Find<ListView>(search, "systemListView");
							if (list.Items.Count > 0)
							{
								list.Items[0].Selected = true;
								Find<Button>(search, "connectButton").PerformClick();
							}
							else if (DateTime.Now > giveUp)
								search.Close();
						}
						else if (open.Modal)
							open.Close();
					}
				};
				driver.Start();
				Find<Button>(settings, "searchButton").PerformClick();
			}
			// The address box gets the laser's host name, not a numeric address.
			Assert.Equal(laser.Get("HOSTNAME"), Find<TextBox>(settings, "ethernetAddressTextBox").Text);
			Assert.True(Find<RadioButton>(settings, "ethernetRadioButton").Checked);
		}
	}
}
