/*
 * Opens the shared laser dialogs on a VerdiGuiForm connected to an in-process Laser answering as a
 * Daytona, and checks what each dialog reads from the laser and what it writes back. The
 * constructor sets the test registry key, starts the laser, shows the form and connects its
 * DataLogger directly. Open remembers the dialog so that Dispose closes it before disconnecting
 * the form and stopping the laser. The map tests share one 3 by 2 grid, whose numbers give 6.25
 * microns per motor step.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using LaserStandIn;
using Microsoft.Win32;
using VerdiGui;
using Xunit;

namespace SytaZo.Tests
{
	/// <summary>
	/// The shared laser dialogs (crystal maps, event log, setting snapshots, time zone,
	/// configuration), opened for a connected base window against the in-process laser stand-in.
	/// </summary>
	public class LaserDialogTests : IDisposable
	{
		readonly Laser laser;
		readonly BaseGuiForm form;
		/// <summary>
		/// Holds only the last dialog opened; each test opens one.
		/// </summary>
		Form window;

		public LaserDialogTests()
		{
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("Daytona");
			laser.Start();
			form = new VerdiGuiForm();
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			// Connects without the connection button, and the test fails at once if the laser
			// cannot be reached.
			Assert.True(form.dataLogger.Connect());
		}

		public void Dispose()
		{
			if (window != null)
				window.Dispose();
			form.dataLogger.Disconnect();
			form.Dispose();
			laser.Stop();
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		T Open<T>(T dialog) where T : Form
		{
			window = dialog;
			dialog.Show();
			// Lets the dialog's load handlers and first reads run before the test inspects it.
			Application.DoEvents();
			return dialog;
		}

		/// <summary>A map of 3 by 2 spots in motor steps: x 0..8 every 4, y 0..4 every 4.</summary>
		CrystalMapForm2 OpenMap(bool orderByColumn = false, bool readSpotPulseCount = false)
		{
			// Columns at 0, 4 and 8 steps and rows at 0 and 4 give 6 spots; 8 steps show as 50
			// microns and 4 steps as 25.
			laser.Set("SPXMIN", "0");
			laser.Set("SPXMAX", "8");
			laser.Set("SPXSP", "4");
			laser.Set("SPYMIN", "0");
			laser.Set("SPYMAX", "4");
			laser.Set("SPYSP", "4");
			CrystalMapForm2 map = new CrystalMapForm2(form);
			map.orderByColumn = orderByColumn;
			map.readSpotPulseCount = readSpotPulseCount;
			return Open(map);
		}

		static string Cell(ListView list, int row, int column)
		{
			return list.Items[row].SubItems[column].Text;
		}

		[Fact]
		public void TheCrystalMapDrawsTheLasersMapInMicronsRowByRow()
		{
			CrystalMapForm2 map = OpenMap();
			Assert.Equal(50m, map.xMaxUpDown.Value);
			Assert.Equal(25m, map.ySpacingUpDown.Value);
			ListView spots = Find<ListView>(map, "spotListView");
			Assert.Equal(6, spots.Items.Count);
			// Numbering runs along x first: spot 2 is at x 25, y 0, and spot 4 starts the second
			// row at x 0, y 25.
			Assert.Equal(new[] { "2", "25", "0" }, new[] { Cell(spots, 1, 0), Cell(spots, 1, 1), Cell(spots, 1, 2) });
			Assert.Equal(new[] { "4", "0", "25" }, new[] { Cell(spots, 3, 0), Cell(spots, 3, 1), Cell(spots, 3, 2) });
		}

		[Fact]
		public void OrderedByColumnTheSpotsAreNumberedDownEachColumn()
		{
			ListView spots = Find<ListView>(OpenMap(true), "spotListView");
			// By column, spot 2 lies below spot 1 at y 25, and spot 3 starts the next column at x
			// 25.
			Assert.Equal(new[] { "0", "25" }, new[] { Cell(spots, 1, 1), Cell(spots, 1, 2) });
			Assert.Equal(new[] { "25", "0" }, new[] { Cell(spots, 2, 1), Cell(spots, 2, 2) });
		}

		[Fact]
		public void TheCrystalMapReadsEachSpotsHoursAndPulseCount()
		{
			for (int spot = 1; spot <= 6; spot++)
			{
				// Spot n gets n.5 hours and a pulse count of n followed by nine zeros; spot 3's
				// 3000000000 is above the int range and must still show whole.
				laser.Set("SPH:" + spot, spot + ".5");
				laser.Set("SPPC:" + spot, spot + "000000000");
			}
			ListView spots = Find<ListView>(OpenMap(false, true), "spotListView");
			// Hours and counts arrive after the list is drawn, so the test waits for the last
			// row's hours.
			BaseGuiFormTests.Pump(() => Cell(spots, 5, 3) != "", 15);
			Assert.Equal("3.50", Cell(spots, 2, 3));
			Assert.Equal("3000000000", Cell(spots, 2, 4));
		}

		[Fact]
		public void ApplyingAChangedMapWritesItInStepsAndRaisesMapChanged()
		{
			CrystalMapForm2 map = OpenMap();
			int changes = 0;
			map.mapChangedEvent += () => changes++;
			map.xMaxUpDown.Value = 75;
			Find<Button>(map, "applyButton").PerformClick();
			// 75 microns at 6.25 per step is 12 steps, and the grid grows to 4 columns by 2 rows,
			// 8 spots.
			Assert.Equal("12", laser.Get("SPXMAX"));
			Assert.Equal(1, changes);
			Assert.Equal(8, Find<ListView>(map, "spotListView").Items.Count);
		}

		[Fact]
		public void AMapTheLaserRefusesIsReportedAndChangesNothing()
		{
			CrystalMapForm2 map = OpenMap();
			int changes = 0;
			map.mapChangedEvent += () => changes++;
			laser.Refuse("SPXMAX=", "Error, out of range");
			map.xMaxUpDown.Value = 75;
			using (DialogCloser closer = new DialogCloser())
			{
				Find<Button>(map, "applyButton").PerformClick();
				Assert.Contains("Error, out of range", closer.All);
			}
			// The refused apply raises no change and keeps the 6 spots.
			Assert.Equal(0, changes);
			Assert.Equal(6, Find<ListView>(map, "spotListView").Items.Count);
		}

		[Fact]
		public void TheChosenSpotIsSent()
		{
			CrystalMapForm2 map = OpenMap();
			Find<ListView>(map, "spotListView").Items[4].Selected = true;
			Find<Button>(map, "moveButton").PerformClick();
			// Spots are numbered from 1, so the fifth row sends SP 5.
			Assert.Equal("5", laser.Get("SP"));
		}

		[Fact]
		public void TheOldCrystalMapShowsTheLasersSpotsAndMoves()
		{
			// A 2 by 2 map of 4 spots. Spot n has n × 10 hours; spot 2 has state 2, shown as Used,
			// and the others 0, shown as Good.
			laser.Set("SPXACT", "2");
			laser.Set("SPYACT", "2");
			for (int spot = 1; spot <= 4; spot++)
			{
				laser.Set("SPH:" + spot, (spot * 10).ToString());
				laser.Set("SPS:" + spot, spot == 2 ? "2" : "0");
			}
			CrystalMapForm map = Open(new CrystalMapForm(form));
			ListView spots = Find<ListView>(map, "spotListView");
			BaseGuiFormTests.Pump(() => spots.Items.Count == 4 && Cell(spots, 3, 1) != "", 15);
			Assert.Equal(new[] { "20.00", "Used" }, new[] { Cell(spots, 1, 1), Cell(spots, 1, 2) });
			Assert.Equal("Good", Cell(spots, 2, 2));

			spots.Items[2].Selected = true;
			Find<Button>(map, "moveButton").PerformClick();
			Assert.Equal("3", laser.Get("SP"));
		}

		[Fact]
		public void TheEventLogListsTheLasersFaultHistory()
		{
			// Each history line holds a time and codes joined by '&'. Codes are listed
			// comma-separated, and a code without an FNAME entry shows as "Fault" and its number.
			laser.Set("FH", "2024-03-01 12:00:05 3&17\r\n2024-03-02 08:30:00 4");
			laser.Set("FNAME:3", "Diode over temperature");
			ListView events = Find<ListView>(Open(new EventViewerForm(form)), "eventListView");
			Assert.Equal(2, events.Items.Count);
			Assert.Equal(new[] { "2024-03-01 12:00:05", "3, 17", "Diode over temperature, Fault 17" },
				new[] { Cell(events, 0, 0), Cell(events, 0, 1), Cell(events, 0, 2) });
			Assert.Equal("4", Cell(events, 1, 1));
		}

		/// <summary>Takes a snapshot once the logger has read SHGST=35.5; returns its file.</summary>
		string TakeSnapshot(SnapshotForm snapshots)
		{
			// Files already present are set aside so the one new file is the snapshot; the wait
			// makes sure SHGST has a valid reading first.
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SytaZo", "Snapshots");
			string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
			BaseGuiFormTests.Pump(() => form.dataLogger.GetLatestData("SHGST") != null && form.dataLogger.GetLatestData("SHGST").dataValid);
			Find<Button>(snapshots, "takeButton").PerformClick();
			return Directory.GetFiles(folder).Except(before).Single();
		}

		[Fact]
		public void ASnapshotKeepsTheSetPointsAndRestoresThem()
		{
			laser.Set("SHGST", "35.5");
			SnapshotForm snapshots = Open(new SnapshotForm(form));
			string file = TakeSnapshot(snapshots);
			try
			{
				Assert.StartsWith(laser.Get("HSN") + "_", Path.GetFileName(file));
				// The snapshot stores the set point under the set command SHGT, and restoring it
				// brings the laser's SHGST back to 35.5.
				Assert.Contains("SHGT=35.5", File.ReadAllLines(file));
				Assert.Equal(Path.GetFileNameWithoutExtension(file), Find<ListBox>(snapshots, "snapshotListBox").SelectedItem);

				laser.Set("SHGST", "20");
				Find<Button>(snapshots, "restoreButton").PerformClick();
				Assert.Contains("SHGT=35.5", laser.Commands);
				Assert.Equal("35.5", laser.Get("SHGST"));
			}
			finally
			{
				// Deleted even when an assertion fails, since the folder lies under the user's
				// application data.
				File.Delete(file);
			}
		}

		[Fact]
		public void SettingsTheLaserRefusesOnRestoreAreReported()
		{
			laser.Set("SHGST", "35.5");
			SnapshotForm snapshots = Open(new SnapshotForm(form));
			string file = TakeSnapshot(snapshots);
			try
			{
				laser.Refuse("SHGT=", "Error, out of range");
				using (DialogCloser closer = new DialogCloser())
				{
					Find<Button>(snapshots, "restoreButton").PerformClick();
					// Each refused setting is reported as its name, a colon and the laser's text.
					Assert.Contains("SHGT: Error, out of range", closer.All);
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void TheTimeZoneIsReadFromTheLaserAndSet()
		{
			// TZ holds hours, so 5.5 shows as UTC+05:30 and selects a zone with that offset; a
			// zone at minus five hours is written as "-5".
			laser.Set("TZ", "5.5");
			TimeZoneForm dialog = Open(new TimeZoneForm(form));
			Assert.Contains("UTC+05:30", Find<Label>(dialog, "laserZoneLabel").Text);
			ComboBox zones = Find<ComboBox>(dialog, "zoneComboBox");
			Assert.Equal(TimeSpan.FromHours(5.5), ((TimeZoneInfo)zones.SelectedItem).BaseUtcOffset);

			zones.SelectedItem = zones.Items.Cast<TimeZoneInfo>().First(z => z.BaseUtcOffset == TimeSpan.FromHours(-5));
			Find<Button>(dialog, "okButton").PerformClick();
			Assert.Equal("-5", laser.Get("TZ"));
		}

		[Fact]
		public void TheConfigurationToolWritesTheChangedSettingsAndStoresThem()
		{
			laser.Set("CFG", "RR=1000\r\nPW=20");
			ConfigurationToolForm tool = Open(new ConfigurationToolForm(form));
			DataGridView settings = Find<DataGridView>(tool, "settingsGridView");
			Assert.Equal(2, settings.Rows.Count);
			Assert.Equal(new object[] { "PW", "20" }, new[] { settings.Rows[1].Cells[0].Value, settings.Rows[1].Cells[1].Value });

			laser.ClearCommands();
			settings.Rows[0].Cells[1].Value = "2000";
			Find<Button>(tool, "applyButton").PerformClick();
			Assert.Equal("2000", laser.Get("RR"));
			Assert.DoesNotContain(laser.Commands, c => c.StartsWith("PW="));
			// Only the changed RR is written, and the configuration is read again afterwards; a
			// missing CFG gives IndexOf -1, which fails the check.
			Assert.True(laser.Commands.IndexOf("CFG") > laser.Commands.IndexOf("RR=2000"));
		}

		[Fact]
		public void TheConfigurationToolShowsARefusalBesideRefreshWhichReadsAgain()
		{
			laser.Refuse("?CFG");
			ConfigurationToolForm tool = Open(new ConfigurationToolForm(form));
			Label status = Find<Label>(tool, "statusLabel");
			Button refresh = Find<Button>(tool, "refreshButton");
			Assert.StartsWith("The laser gave no configuration: Error", status.Text);
			// The refusal text must not overlap the refresh button.
			Assert.False(status.Bounds.IntersectsWith(refresh.Bounds), status.Bounds + " " + refresh.Bounds);

			// Null text lifts the refusal, so the refresh reads both settings.
			laser.Refuse("?CFG", null);
			laser.Set("CFG", "RR=1000\r\nPW=20");
			refresh.PerformClick();
			Assert.Equal(2, Find<DataGridView>(tool, "settingsGridView").Rows.Count);
			Assert.Equal("2 settings", status.Text);
		}
	}
}
