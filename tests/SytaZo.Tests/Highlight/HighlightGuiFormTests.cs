/*
 * Drives a real HighlightGuiForm against an in-process Laser that answers the form's commands,
 * checking the parameter list, faults, fault history and the software upgrade. The constructor
 * points DataLogger at a test registry key holding a connection mode and a loopback address,
 * starts the laser, and creates a temporary root with an FTP update folder. Dispose disconnects
 * and disposes the form, stops the laser and any FTP server, and deletes that root. Tests call
 * Open to show and connect the form, steer the laser with Set, and inspect the command log it
 * keeps. Modal dialogs are driven by a timer in InUpgradeDialog and dismissed by DialogCloser.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using DraveLia;
using HighlightGui;
using Ionic.Zip;
using LaserStandIn;
using Microsoft.Win32;
using Xunit;

namespace SytaZo.Tests.Highlight
{
	/// <summary>
	/// The Highlight window's jobs against the in-process laser stand-in reporting a Cosmos; for
	/// the upgrade, a local pyftpdlib on port 21 that lets any login in plays the laser's FTP
	/// server (the tests run in a network namespace of their own).
	/// </summary>
	public class HighlightGuiFormTests : IDisposable
	{
		readonly Laser laser;
		/// <summary>
		/// Each test instance gets its own folder, named with a fresh GUID, so runs never share
		/// files. Everything under it is deleted in Dispose.
		/// </summary>
		readonly string root = Path.Combine(Path.GetTempPath(), "HighlightGuiFormTests" + Guid.NewGuid().ToString("N"));
		FtpServer ftpServer;
		HighlightGuiForm form;

		public HighlightGuiFormTests()
		{
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("Highlight");
			laser.Start();
			Directory.CreateDirectory(Path.Combine(root, "ftp", "update"));
		}

		public void Dispose()
		{
			// form stays null in tests that never open it. The logger is disconnected before the
			// form is disposed and before the laser stops.
			if (form != null)
			{
				form.dataLogger.Disconnect();
				form.Dispose();
			}
			laser.Stop();
			if (ftpServer != null)
				ftpServer.Dispose();
			Directory.Delete(root, true);
		}

		/// <summary>
		/// Searches the whole control tree. Single throws when the name is absent or appears twice,
		/// so a renamed control fails the test at once.
		/// </summary>
		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		ListView Parameters { get { return Find<ListView>(form, "parameterListView"); } }

		/// <summary>
		/// The rows a first round shows: state, 33 status bits, 28 values, 9 versions.
		/// </summary>
		const int AllRows = 71;

		/// <summary>
		/// The connection button toggles, which the first test uses to disconnect. Connect waits
		/// until a round has filled all 71 rows.
		/// </summary>
		void Connect()
		{
			Find<Button>(form, "connectionButton").PerformClick();
			BaseGuiFormTests.Pump(() => Parameters.Items.Count == AllRows);
		}

		void Open()
		{
			form = new HighlightGuiForm();
			// The port is set after construction but before Show, so the connection goes to this
			// test's laser.
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			Application.DoEvents();
			Connect();
		}

		string Value(string row)
		{
			// Rows are found by the text in their first column, and Single requires that label to
			// be unique. Sub-item 1 holds the value as displayed.
			return Parameters.Items.Cast<ListViewItem>().Single(item => item.Text == row).SubItems[1].Text;
		}

		string GroupOf(string row)
		{
			return Parameters.Items.Cast<ListViewItem>().Single(item => item.Text == row).Group.Header;
		}

		[Fact]
		public void TheGroupedParameterListFillsFromTheRoundsAndIsClearedOnDisconnect()
		{
			Open();
			Assert.Equal("Idle", Value("Laser state"));
			Assert.Equal("Laser", GroupOf("Laser state"));
			Assert.Equal("24.10", Value("Supply voltage (V)"));
			Assert.Equal("Supply and environment", GroupOf("Supply voltage (V)"));
			Assert.Equal("False", Value("Hardware Control Box Switch"));
			// statusBitsBottom = 5: bits 0 and 2
			Assert.Equal(new[] { "True", "False", "True" }, new[] { Value("Status bit 0"), Value("Status bit 1"), Value("Status bit 2") });
			Assert.Equal("1.4.2", Value("Laser Firmware"));
			Assert.Equal("1.0.124", Value("LaserModule PSoC"));
			Assert.Equal("Software versions", GroupOf("OS"));

			// A changed laser value must reach the list on a later round, without reconnecting.
			laser.Set("supplyVoltage", "23.95");
			BaseGuiFormTests.Pump(() => Value("Supply voltage (V)") == "23.95");

			// Clicking again disconnects and empties the list immediately, with no pumping.
			// Reconnecting must then refill every row.
			Find<Button>(form, "connectionButton").PerformClick();
			Assert.Empty(Parameters.Items);
			Connect();
		}

		[Fact]
		public void TheWholeToolButtonRowLiesInsideTheWindow()
		{
			// No connection is made. Only the layout is checked: each button's bounds must lie
			// wholly within the client area, and the button name is the failure message.
			form = new HighlightGuiForm();
			form.Show();
			foreach (string name in new[] { "graphButton", "commandPromptButton", "excelExportButton", "lockoutButton",
				"scriptButton", "settingsButton", "tileFormsButton" })
				Assert.True(form.ClientRectangle.Contains(Find<Button>(form, name).Bounds), name);
		}

		[Fact]
		public void GraphOnTheStatusTabOpensTheParameterPicker()
		{
			Open();
			Find<Button>(form, "graphButton").PerformClick();
			TimeGraphForm graph = Application.OpenForms.OfType<TimeGraphForm>().Single();
			Assert.True(graph.Controls.Find("paramComboBox", true).Single().Visible);
			graph.Close();
		}

		[Fact]
		public void FaultsAreShownWithTheirNamesAskedOnce()
		{
			// The name is set before Open, while fault 40 gets none. The expected text shows the
			// number prefix stripped from the known name and "Fault 40" used for the unknown one.
			laser.Set("FNAME:12", "12 - Over temperature");
			Open();
			laser.Set("F", "12&40");
			Label faults = Find<Label>(form, "faultsText");
			BaseGuiFormTests.Pump(() => faults.Text == "12 \t Over temperature\r\n40 \t Fault 40");
			// After more than two ?F polls, ?FNAME:12 must still have been sent only once, so the
			// name is asked once and reused across rounds.
			BaseGuiFormTests.Pump(() => laser.Commands.Count(c => c == "?F") > 2);
			Assert.Equal(1, laser.Commands.Count(c => c == "?FNAME:12"));
			Assert.Equal(Led.LedState.Red, Find<Led>(form, "faultsLed").State);
		}

		[Fact]
		public void FaultHistoryListsTimeFaultAndDescriptionAndDropsOtherRows()
		{
			laser.Set("FNAME:12", "12 - Over temperature");
			// Two dated lines and one free-text line. Only the dated lines become rows: their &
			// lists turn into comma-separated numbers, and each number gets its name.
			laser.Set("FH", "01/02/2024 10:00:00 12&40\r\n01/03/2024 11:30:00 12\r\nno faults logged since then\r\n");
			Open();
			Find<Button>(form, "faultHistoryButton").PerformClick();
			FaultHistoryForm history = Application.OpenForms.OfType<FaultHistoryForm>().Single();
			// The window is closed in finally, so a failed assertion does not leave it open for
			// the next test.
			try
			{
				string[][] rows = Find<ListView>(history, "listFaultHistory").Items.Cast<ListViewItem>()
					.Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
				Assert.Equal(new[]
				{
					new[] { "01/02/2024 10:00:00", "12, 40", "Over temperature, Fault 40" },
					new[] { "01/03/2024 11:30:00", "12", "Over temperature" },
				}, rows);
			}
			finally
			{
				history.Close();
			}
		}

		/// <summary>
		/// Clicks "Software upgrade" and, once its modal dialog is open, runs body on it and
		/// closes it when no upgrade runs.
		/// </summary>
		void InUpgradeDialog(Action<HighlightUpgradeForm> body)
		{
			// The dialog's private threadRunning flag, declared on its base class, is read by
			// reflection to wait for any upgrade thread to end before closing.
			FieldInfo threadRunning = typeof(ToradexUpgradeForm).GetField("threadRunning", BindingFlags.Instance | BindingFlags.NonPublic);
			ExceptionDispatchInfo failure = null;
			// PerformClick below blocks while the modal dialog runs its own message loop. A
			// Windows Forms timer ticking inside that loop is what finds the dialog and drives it.
			// The timer stops on its first hit, so body runs only once.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				HighlightUpgradeForm dialog = Application.OpenForms.OfType<HighlightUpgradeForm>().FirstOrDefault();
				if (dialog == null)
					return;
				timer.Stop();
				try
				{
					body(dialog);
					// 180 is passed to Pump as its limit.
					BaseGuiFormTests.Pump(() => !(bool)threadRunning.GetValue(dialog), 180);
				}
				catch (Exception ex)
				{
					// The exception is captured and rethrown after PerformClick returns, keeping
					// its stack trace. The dialog is still closed so the click can return.
					failure = ExceptionDispatchInfo.Capture(ex);
				}
				dialog.Close();
			};
			timer.Start();
			Find<Button>(form, "softwareUpgradeButton").PerformClick();
			timer.Dispose();
			if (failure != null)
				failure.Throw();
		}

		[Fact]
		public void AnUpgradeIsRefusedWithTheSwitchOnOverAnotherLinkOrWhileTheLaserIsBusy()
		{
			Open();
			InUpgradeDialog(dialog =>
			{
				Button upgrade = Find<Button>(dialog, "upgradeButton");
				using (DialogCloser closer = new DialogCloser())
				{
					// Three refusals are checked in turn: CB_READ 13 answering 1, a connection
					// mode other than Ethernet, then a laser state outside Idle and Fault. Each
					// raises exactly one message.
					laser.Set("CB_READ 13", "1");
					upgrade.PerformClick();
					Assert.Contains("Must Deselect Hardware Control Box Switch", closer.All);

					laser.Set("CB_READ 13", "0");
					form.dataLogger.connectionMode = DataLogger.ConnectionModes.XmlUpgraded;
					upgrade.PerformClick();
					Assert.Contains("only be updated while connected using Ethernet or USB", closer.All);

					form.dataLogger.connectionMode = DataLogger.ConnectionModes.Ethernet;
					laser.Set("ST", "Fire");
					upgrade.PerformClick();
					Assert.Contains("bring laser into 'Idle' or 'Fault' state", closer.All);
					Assert.Equal(3, closer.Seen.Count);
				}
				// After the refusals the button stays enabled, and no UPDATE command has reached
				// the laser.
				Assert.True(upgrade.Enabled);
			});
			Assert.DoesNotContain(laser.Commands, c => c.StartsWith("UPDATE"));
		}

		[Fact]
		public void APackageIsUploadedAndReadBackThenFlashedAndTheVersionsAreReadAgainWithOnlyTheChangedOnesInRed()
		{
			ftpServer = new FtpServer(Path.Combine(root, "ftp"));
			string package = Path.Combine(root, "Highlight_v1.5.0.zip");
			// The same 5000-byte pattern fills both firmware entries, so the uploaded bytes can be
			// compared exactly.
			byte[] firmware = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
			byte[] page = System.Text.Encoding.ASCII.GetBytes("<html></html>");
			using (ZipFile zip = new ZipFile())
			{
				// BuildNotes.txt sits at the top of the zip. The final assertions show it is not
				// uploaded, while each versioned folder is.
				zip.AddEntry("BuildNotes.txt", "Building: Highlight_v1.5.0");
				zip.AddEntry("Highlight_v1.5.0/app.bin", firmware);
				zip.AddEntry("HighlightLaserPSoC_v1.0.130/laser.bin", firmware);
				zip.AddEntry("Web_v0.1.6003.11/www/index.html", page);
				zip.Save(package);
			}
			// The laser's side: the restart answers ?CB_UPDATE_STAT, the flash brings the new
			// versions (of the head firmware and the LaserModule PSoC; the Web version stays), and
			// each ?UPDATE_STAT moves the update on.
			string notes = "Build Date and Time: 2014-12-03 05:54:29:\r\nHighlight_v{0}\r\nHighlightControlPSoC_v1.0.124\r\n" +
				"HighlightLaserPSoC_v{1}\r\nUpdater_v0.1.6003.11\r\nWeb_v0.1.6003.11";
			// Before flashing, the notes carry the old head and LaserModule PSoC versions. The
			// UPDATE_FW reaction swaps in new ones, so exactly those two rows change.
			laser.Set("PACKAGE,CLG5182", string.Format(notes, "1.4.2", "1.0.124"));
			// Each ?UPDATE_STAT poll takes the next state. The queue must be empty at the end,
			// which shows the dialog polled through to the completion message.
			Queue<string> updateStates = new Queue<string>(new[] { "Updating Control Board 10%", "Updating Control Board 90%",
				"Updating Laserhead Bus 1/2", "Updating Laserhead Bus 2/2", "Update of PSoC Device(s) Complete" });
			laser.CommandReceived += command =>
			{
				if (command.StartsWith("UPDATE,"))
					laser.Set("CB_UPDATE_STAT", "Done");
				else if (command.StartsWith("UPDATE_FW,"))
				{
					laser.Set("SV", "HD:1.5.0,CB:1.0.124,LH:1.0.130,RT:1.0.3,BL:1.1,IM:2.3,OS:4.1");
					laser.Set("PACKAGE,CLG5182", string.Format(notes, "1.5.0", "1.0.130"));
				}
				else if (command == "?UPDATE_STAT" && updateStates.Count > 0)
					laser.Set("UPDATE_STAT", updateStates.Dequeue());
			};
			Open();

			InUpgradeDialog(dialog =>
			{
				using (DialogCloser closer = new DialogCloser())
				{
					Find<TextBox>(dialog, "folderTextBox").Text = root;
					Find<TextBox>(dialog, "filenameTextBox").Text = "Highlight_v1.5.0.zip";
					Find<Button>(dialog, "upgradeButton").PerformClick();
					// The button re-enables once the upgrade has finished, with 180 passed to Pump
					// as the limit. No message box may appear along the way.
					BaseGuiFormTests.Pump(() => Find<Button>(dialog, "upgradeButton").Enabled, 180);
					Assert.Empty(closer.Seen);
				}
				Assert.Equal("Upgrade complete", Find<TextBox>(dialog, "statusTextBox").Text);
				MyListView versions = Find<MyListView>(dialog, "versionsListView");
				// Sub-item 1 holds the version before the upgrade, and sub-item 5 the version
				// after.
				Assert.Equal(new[] { "Head Firmware", "1.4.2", "1.5.0" },
					new[] { versions.GetSubItem(0, 0), versions.GetSubItem(0, 1), versions.GetSubItem(0, 5) });
				// Only rows whose after-version cell is red count, and rows with six or fewer
				// sub-items are skipped.
				Assert.Equal(new[] { "Head Firmware", "LaserModule PSoC" }, versions.Items.Cast<ListViewItem>()
					.Where(item => item.SubItems.Count > 5 && item.SubItems[5].BackColor == Color.Red).Select(item => item.Text));
			});

			string update = Path.Combine(root, "ftp", "update");
			// The uploaded files under update must match the zip's folders byte for byte.
			Assert.Equal(firmware, File.ReadAllBytes(Path.Combine(update, "Highlight_v1.5.0", "app.bin")));
			Assert.Equal(page, File.ReadAllBytes(Path.Combine(update, "Web_v0.1.6003.11", "www", "index.html")));
			Assert.False(File.Exists(Path.Combine(update, "BuildNotes.txt")));
			List<string> commands = laser.Commands;
			// In the command log, UPDATE, must come before UPDATE_FW, matching the
			// restart-then-flash order that the laser's handler reacts to.
			int reset = commands.FindIndex(c => c.StartsWith("UPDATE,"));
			int flash = commands.FindIndex(c => c.StartsWith("UPDATE_FW,"));
			Assert.True(reset >= 0 && flash > reset);
			Assert.Empty(updateStates);
		}
	}
}
