using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AviaNextGui;
using BaseGui;
using CommsLibrary;
using DaytonaGui;
using DraveLia;
using LaserStandIn;
using Microsoft.Win32;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace SytaZo.Tests
{
	/// <summary>
	/// The Daytona window's tools: the lookup table (edit with a delta, export to Excel), the
	/// column sort of the pulse editor's table and the software upgrade dialog, against the
	/// in-process laser stand-in.
	/// </summary>
	public class DaytonaToolTests : IDisposable
	{
		/// <summary>A small valid S-record file: header, one data record of 8 bytes, end.</summary>
		static readonly string[] Records = { "S00600004844521B", "S30D000010000102030405060708BE", "S70500001000EA" };

		readonly Laser laser;
		readonly string file = Path.GetTempFileName();
		DaytonaGuiForm form;

		public DaytonaToolTests()
		{
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("Daytona");
			laser.Start();
			File.WriteAllLines(file, Records);
		}

		public void Dispose()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is LookupTableForm || f is DaytonaUpgradeForm).ToArray())
				f.Dispose();
			if (form != null)
			{
				form.dataLogger.Disconnect();
				form.Dispose();
			}
			laser.Stop();
			File.Delete(file);
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>The Daytona window, connected to the stand-in, on its Tools tab (shown from
		/// Service access on).</summary>
		void Open()
		{
			form = new DaytonaGuiForm();
			form.accessLevel = AccessLevel.Service;
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			Application.DoEvents();
			Find<Button>(form, "connectionButton").PerformClick();
			BaseGuiFormTests.Pump(() => form.dataLogger.runLogThread && Find<Button>(form, "softwareUpgradeButton").Enabled);
			Find<TabControl>(form, "tabControl").SelectedTab = Find<TabPage>(form, "toolsTabPage");
			Application.DoEvents();
		}

		/// <summary>A float as the laser sends it in a lookup table row: 'x' and its bytes in hex.</summary>
		static string Hex(float value)
		{
			return "x" + BitConverter.ToString(BitConverter.GetBytes(value)).Replace("-", "");
		}

		/// <summary>
		/// The lookup table window opened from the Tools tab, read from a laser holding two rows
		/// (C 80 and 90 at 50 kHz; SHG 36 and 37).
		/// </summary>
		LookupTableForm OpenLookupTable()
		{
			string time = (new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc).Ticks / 10000).ToString("X");
			laser.Set("LOOKUP SIZE", "2");
			laser.Set("LOOKUP START=1 END=2 BIN=1",
				time + ",80,50000,120," + Hex(36f) + "," + Hex(40.5f) + "," + Hex(2f) + "\r\n" +
				time + ",90,50000,130," + Hex(37f) + "," + Hex(41f) + "," + Hex(2.5f));
			Open();
			Find<Button>(form, "lookupTableButton").PerformClick();
			return Application.OpenForms.OfType<LookupTableForm>().Single();
		}

		DaytonaUpgradeForm OpenUpgrade()
		{
			Open();
			DaytonaUpgradeForm upgrade = new DaytonaUpgradeForm(form);
			upgrade.Show();
			Find<TextBox>(upgrade, "filenameTextBox").Text = file;
			return upgrade;
		}

		[Fact]
		public void LookupTableItemComparerSortsNumbersAsNumbersAndTextAsText()
		{
			ListViewItem[] items = {
				new ListViewItem(new[] { "9", "b" }),
				new ListViewItem(new[] { "10", "N/A" }),
				new ListViewItem(new[] { "2.5", "a" }) };

			Array.Sort(items, new LookupTableItemComparer(0, true));
			Assert.Equal(new[] { "2.5", "9", "10" }, items.Select(i => i.Text));
			Array.Sort(items, new LookupTableItemComparer(0, false));
			Assert.Equal(new[] { "10", "9", "2.5" }, items.Select(i => i.Text));
			Array.Sort(items, new LookupTableItemComparer(1, true));
			Assert.Equal(new[] { "a", "b", "N/A" }, items.Select(i => i.SubItems[1].Text));
		}

		[Fact]
		public void LookupTableEditAddsTheDeltaToTheSelectedRowsAndApplySendsIt()
		{
			LookupTableForm table = OpenLookupTable();
			MyListView rows = Find<MyListView>(table, "lookupTableListView");
			Assert.Equal(new[] { "80", "90" }, rows.Items.Cast<ListViewItem>().Select(i => i.Text));
			rows.Items[0].Selected = true;

			// The edit dialog is modal: a timer sets the delta on the SHG column and presses OK.
			using (Timer driver = new Timer { Interval = 100 })
			{
				driver.Tick += (s, e) =>
				{
					LookupTableEditForm edit = Application.OpenForms.OfType<LookupTableEditForm>().FirstOrDefault();
					if (edit != null)
					{
						driver.Stop();
						Find<NumericUpDown>(edit, "deltaUpDown").Value = 0.5m;
						Find<RadioButton>(edit, "shgRadioButton").Checked = true;
						Find<Button>(edit, "okButton").PerformClick();
					}
				};
				driver.Start();
				Find<Button>(table, "editButton").PerformClick();
			}

			Assert.Equal("36.50", rows.Items[0].SubItems[4].Text);
			Assert.Equal("37.000", rows.Items[1].SubItems[4].Text);
			Button apply = Find<Button>(table, "applyButton");
			Assert.True(apply.Enabled);
			apply.PerformClick();
			BaseGuiFormTests.Pump(() => laser.Get("LOOKUP:80:50000:-1:SHG") == "36.50" && Find<Button>(table, "closeButton").Text == "Close");
			Assert.False(apply.Enabled);
		}

		[Fact]
		public void LookupTableExportPutsTheTableIntoExcelCells()
		{
			LookupTableForm table = OpenLookupTable();

			// The export dialog opens with "Export to Excel" chosen; OK exports.
			using (new DialogCloser(DialogResult.OK))
				Find<Button>(table, "exportButton").PerformClick();

			Excel.Workbook workbook = (Excel.Workbook)typeof(LookupTableForm)
				.GetField("excelWorkbook", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(table);
			Excel.Worksheet sheet = (Excel.Worksheet)workbook.Worksheets[1];
			Func<int, int, object> cell = (row, column) => ((Excel.Range)sheet.Cells[row, column]).Value2;
			Assert.Equal("Product", cell(1, 1));
			Assert.Equal(form.dataLogger.serialNumber, cell(2, 2));
			Assert.Equal(new object[] { "C", "RR", "Spot", "TT", "SHG", "THG", "Power", "Timestamp" },
				Enumerable.Range(1, 8).Select(c => cell(3, c)));
			Assert.Equal(new object[] { 80.0, 50.0, "All", 120.0, 36.0, 40.5, 2.0 },
				Enumerable.Range(1, 7).Select(c => cell(4, c)));
			Assert.Equal(90.0, cell(5, 1));
			Assert.Null(cell(6, 1));
		}

		[Fact]
		public void SoftwareUpgradeButtonOpensTheDialogWithTheInstalledVersions()
		{
			Open();
			DialogCloser closer;
			using (closer = new DialogCloser(DialogResult.Cancel))
				Find<Button>(form, "softwareUpgradeButton").PerformClick();

			Assert.Contains("Software Upgrade\n", closer.All);
			Assert.Contains(laser.Get("SV"), closer.All);
		}

		[Fact]
		public void UpgradeIsRefusedUnlessTheLaserIsOff()
		{
			DaytonaUpgradeForm upgrade = OpenUpgrade();
			laser.Set("L", "3");
			laser.ClearCommands();

			using (DialogCloser closer = new DialogCloser())
			{
				Find<Button>(upgrade, "upgradeButton").PerformClick();
				Assert.Contains("Laser Off", closer.All);
			}
			Assert.DoesNotContain("BOOT=LOADER", laser.Commands);
			Assert.DoesNotContain(Records[1], laser.Commands);
		}

		[Fact]
		public void UpgradeUploadsTheSRecordsThroughTheBootloaderAndRereadsTheVersions()
		{
			DaytonaUpgradeForm upgrade = OpenUpgrade();
			// The new software answers with its own versions once started.
			const string newVersions = "PS:3.02.1,HD:3.02.1,FP:4.40,DL:1.87";
			laser.CommandReceived += command => { if (command == "RUN") laser.Set("SV", newVersions); };
			// Each read that waits for silence (the laser does not answer an S-record with XON
			// until its bootloader runs) waits this long.
			form.dataLogger.ipPort.ReadTimeout = 1000;

			Find<Button>(upgrade, "upgradeButton").PerformClick();
			Button close = Find<Button>(upgrade, "closeButton");
			Assert.False(close.Enabled);
			BaseGuiFormTests.Pump(() => close.Enabled, 60);

			TextBox status = Find<TextBox>(upgrade, "statusTextBox");
			Assert.Contains("Bootloader entered extended mode", status.Text);
			Assert.Contains("Upgrade complete", status.Text);
			ProgressBar progress = Find<ProgressBar>(upgrade, "progressBar");
			Assert.Equal(progress.Maximum, progress.Value);
			Assert.Equal(newVersions, Find<TextBox>(upgrade, "versionsTextBox").Text);
			List<string> commands = laser.Commands;
			int loader = commands.IndexOf("BOOT=LOADER");
			Assert.True(loader >= 0);
			Assert.True(commands.IndexOf("EX=1") > loader);
			Assert.True(commands.LastIndexOf(Records[1]) > commands.IndexOf("EX=1"));
			Assert.True(commands.IndexOf("CHK") > commands.LastIndexOf(Records[2]));
			Assert.True(commands.IndexOf("RUN") > commands.IndexOf("CHK"));
		}
	}
}
