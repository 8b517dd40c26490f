/*
 * Tests the upgrade dialog opened from a connected product window: the version list, sending a
 * package by FTP, refusing a wrong package or a busy laser, and the log file. Each test owns a
 * temporary folder holding a packages folder and an FTP root whose update folder receives uploads.
 * Open connects the host window and shows the dialog, and ChoosePackage writes a file and types
 * its folder and name into the dialog. Dispose tears everything down and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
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
	/// The software upgrade dialog (ToradexUpgradeForm) as a product window opens it, against the
	/// in-process laser stand-in and, for the laser's FTP server, a local pyftpdlib on port 21
	/// (the form sends to the laser's address with FTP's own port; the tests run in a network
	/// namespace of their own).
	/// </summary>
	public class UpgradeFormTests : IDisposable
	{
		readonly Laser laser;
		/// <summary>
		/// A new GUID per instance, and xUnit makes one instance per test, so no two tests share a
		/// folder.
		/// </summary>
		readonly string root = Path.Combine(Path.GetTempPath(), "UpgradeFormTests" + Guid.NewGuid().ToString("N"));
		readonly string packages;
		readonly string updateFolder;
		FtpServer ftpServer;
		VerdiGuiForm host;
		ToradexUpgradeForm form;

		public UpgradeFormTests()
		{
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("Monaco");
			laser.Start();
			packages = Directory.CreateDirectory(Path.Combine(root, "packages")).FullName;
			updateFolder = Directory.CreateDirectory(Path.Combine(root, "ftp", "update")).FullName;
		}

		public void Dispose()
		{
			if (form != null)
				form.Dispose();
			if (host != null)
			{
				host.dataLogger.Disconnect();
				host.Dispose();
			}
			laser.Stop();
			if (ftpServer != null)
				ftpServer.Dispose();
			Directory.Delete(root, true);
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Connects a product window to the laser and opens the dialog from it as the Monaco
		/// window does.
		/// </summary>
		ToradexUpgradeForm Open()
		{
			host = new VerdiGuiForm();
			host.dataLogger.ipPort = new IpPort { port = laser.Port };
			host.Show();
			Find<Button>(host, "connectionButton").PerformClick();
			Assert.True(host.dataLogger.runLogThread);
			// product is the name a package file must start with.
			form = new ToradexUpgradeForm(host) { product = "Monaco" };
			form.Show();
			Application.DoEvents();
			return form;
		}

		void ChoosePackage(string name, byte[] content)
		{
			File.WriteAllBytes(Path.Combine(packages, name), content);
			Find<TextBox>(form, "folderTextBox").Text = packages;
			Find<TextBox>(form, "filenameTextBox").Text = name;
		}

		[Fact]
		public void TheInstalledVersionsAreReadIntoTheList()
		{
			Open();
			MyListView list = Find<MyListView>(form, "versionsListView");
			// GetSubItem takes the row, then the column, and column 1 holds each module's
			// installed version.
			Assert.Equal(new[] { "PS", "HD", "FP" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
			Assert.Equal("1.510.3", list.GetSubItem(0, 1));
			Assert.Equal("3.12", list.GetSubItem(2, 1));
			Assert.Equal("AE.3", list.GetSubItem(1, 3));
		}

		[Fact]
		public void APackageIsSentByFtpAndTheVersionsAreReadAgain()
		{
			ftpServer = new FtpServer(Path.Combine(root, "ftp"));
			Open();
			// 5000 bytes that are not all alike: (byte)(i * 7) wraps, so i = 40 gives 280 - 256 =
			// 24.
			byte[] package = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
			ChoosePackage("Monaco_1.600.0.zip", package);
			// The laser reports the new versions before the upgrade, so the read at its end finds
			// PS and HD changed and FP unchanged.
			laser.Set("SV", "PS:1.600.0,HD:1.600.0,FP:3.12");
			TextBox status = Find<TextBox>(form, "statusTextBox");
			List<string> statusTexts = new List<string>();
			status.TextChanged += (s, e) => statusTexts.Add(status.Text);

			Find<Button>(form, "upgradeButton").PerformClick();
			BaseGuiFormTests.Pump(() => Find<Button>(form, "upgradeButton").Enabled, 30);

			Assert.Equal(new[] { "Sending \"Monaco_1.600.0.zip\" to the laser at 127.0.0.1",
				"Reading the software versions", "Upgrade complete" }, statusTexts);
			Assert.Equal(100, Find<ProgressBar>(form, "progressBar").Value);
			Assert.Equal(package, File.ReadAllBytes(Path.Combine(updateFolder, "Monaco_1.600.0.zip")));
			MyListView list = Find<MyListView>(form, "versionsListView");
			Assert.Equal("1.600.0", list.GetSubItem(0, 5));
			// A changed version, 1.510.3 to 1.600.0, is shown on red, and an unchanged one, 3.12,
			// is not.
			Assert.Equal(Color.Red, list.Items[0].SubItems[5].BackColor);
			Assert.Equal("3.12", list.GetSubItem(2, 5));
			Assert.NotEqual(Color.Red, list.Items[2].SubItems[5].BackColor);
		}

		[Fact]
		public void AWrongPackageOrABusyLaserIsRefusedAndNothingIsSent()
		{
			ftpServer = new FtpServer(Path.Combine(root, "ftp"));
			Open();
			Button upgrade = Find<Button>(form, "upgradeButton");
			using (DialogCloser closer = new DialogCloser())
			{
				ChoosePackage("Verdi_5.03.0.zip", new byte[10]);
				upgrade.PerformClick();
				// The laser is still idle here, so only the file name can cause this refusal.
				Assert.Contains("must start with \"Monaco\"", closer.All);

				ChoosePackage("Monaco_1.600.0.zip", new byte[10]);
				laser.Set("ST", "Busy");
				upgrade.PerformClick();
				Assert.Contains("'Idle' or 'Fault'", closer.All);
				Assert.Equal(2, closer.Seen.Count);
			}
			Assert.True(upgrade.Enabled);
			// Gives any upload half a second to land before the update folder is checked for being
			// empty.
			Thread.Sleep(500);
			Assert.Empty(Directory.GetFileSystemEntries(updateFolder));
		}

		[Fact]
		public void VersionsOfModulesWithoutARowAreIgnored()
		{
			using (RowsForm rows = new RowsForm())
			{
				rows.Fill();
				MyListView list = Find<MyListView>(rows, "versionsListView");
				Assert.Single(list.Items);
				Assert.Equal("1.4.2", list.GetSubItem(0, 1));
			}
		}

		/// <summary>
		/// Fills rows the way a product's upgrade form does: its ?SV answer names modules
		/// (e.g. a chiller) it has no row for.
		/// </summary>
		class RowsForm : ToradexUpgradeForm
		{
			public RowsForm() : base(SystemFonts.DefaultFont)
			{
			}

			public void Fill()
			{
				AddRow("Head Firmware");
				// A version for a module without a row is dropped, so only the firmware row gets
				// one.
				SetVersion("Chiller", 1, "2.0");
				SetVersion("Head Firmware", 1, "1.4.2");
			}
		}

		[Fact]
		public void TheLogFileGetsOneTimeStampedLinePerMessage()
		{
			string path = Path.Combine(root, "upgrade.log");
			LogFile log = new LogFile(path);
			log.LogMessage("Upgrade started", LogFile.LogMessageType.Information);
			log.LogMessage("Upgrade failed", LogFile.LogMessageType.Error);
			string[] lines = File.ReadAllLines(path);
			Assert.Equal(2, lines.Length);
			// Each line is the time to the millisecond, the message type, a colon and the message.
			Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3} Information: Upgrade started$", lines[0]);
			Assert.EndsWith(" Error: Upgrade failed", lines[1]);
		}
	}
}
