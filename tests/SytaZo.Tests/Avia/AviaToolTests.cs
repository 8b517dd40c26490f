using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AviaGuiLib;
using BaseGui;
using DaytonaGui;
using DraveLia;
using Microsoft.Win32;
using Xunit;
using Products = BaseGui.SqlCeWrapper.Products;

namespace SytaZo.Tests.Avia
{
	/// <summary>
	/// The Avia window's tools against the stand-in: the two dither loops, the user EPROM, the
	/// power calibration, the serial number change and the QuickStart guide.
	/// </summary>
	public class AviaToolTests : AviaWindow
	{
		/// <summary>
		/// Sets every optimizer flag to 0 and gives CPT and UE values before the window opens.
		/// </summary>
		void Idle()
		{
			foreach (string name in new[] { "DOP", "D1O", "D2O", "D3O", "D4O", "SHGO", "THGO", "FHGO" })
				laser.Set(name, "0");
			laser.Set("CPT", "10");
			laser.Set("UE", "30");
		}

		[Fact]
		public void PosiLockDitherSweepsTheBeamSetPointUntilStopped()
		{
			Idle();
			laser.Set("THGCO", "1");
			laser.Set("FHGCO", "1");
			laser.Set("BSP", "0.5");
			Open();
			// On the plain Avia the dither tool only reports that PosiLock is not installed; after
			// As(Products.Avia_V) it opens its form.
			using (Dialogs dialogs = new Dialogs())
			{
				Click("posiLockDitherButton");
				Assert.Contains("PosiLock is not installed on this laser", dialogs.All);
			}
			As(Products.Avia_V);
			Click("posiLockDitherButton");
			PosiLockDitherForm dither = Field<PosiLockDitherForm>("posiLockDitherForm");
			Assert.True(dither.Visible);
			laser.ClearCommands();
			// Start first sends the read set point, BSP=0.5, and reports moving up. The second
			// click stops the loop, which sends BSP=0.5 again, so the sweep ends where it began.
			Click(Field<Button>(dither, "startButton"));
			BaseGuiFormTests.Pump(() => Sets.Contains("BSP=0.5"), 10);
			Assert.Equal("Moving up 0 secs", Field<TextBox>(dither, "statusTextBox").Text);
			Click(Field<Button>(dither, "startButton"));
			BaseGuiFormTests.Pump(() => !dither.threadRunning, 10);
			Assert.Equal("Stopped", Field<TextBox>(dither, "statusTextBox").Text);
			Assert.Equal(new[] { "BSP=0.5", "BSP=0.5" }, Sets);
		}

		[Fact]
		public void FhgDitherMovesTheFhgSetPointByHalfTheAmplitudeUntilStopped()
		{
			Idle();
			laser.Set("FHGCO", "0");
			laser.Set("FHGT", "50");
			laser.Set("FHGST", "50");
			laser.Set("SHGT", "150");
			laser.Set("SHGST", "150");
			// The amplitude 0.4 comes from the registry. The first step is half of it below the
			// FHG set point, 50 - 0.2 = 49.8; on stop FHGT=50 restores it, and FHGST stays at 50.
			Registry.SetValue(DataLogger.regKey, "FhgDitherAmplitude", "0.4");
			Registry.SetValue(DataLogger.regKey, "FhgDitherExternalMeter", 0);
			Open();
			Click("fhgDitherButton");
			FhgDitherForm dither = Field<FhgDitherForm>("fhgDitherForm");
			Assert.True(dither.Visible);
			laser.ClearCommands();
			Click(Field<Button>(dither, "startButton"));
			BaseGuiFormTests.Pump(() => Sets.Contains("FHGT=49.8"), 10);
			Click(Field<Button>(dither, "startButton"));
			BaseGuiFormTests.Pump(() => !dither.threadRunning, 10);
			Assert.Equal(new[] { "FHGT=49.8", "FHGT=50" }, Sets);
			Assert.Equal("50", laser.Get("FHGST"));
		}

		[Fact]
		public void UserEpromLinesAreReadAndEditedThroughTheTextDialog()
		{
			for (int i = 1; i <= 8; i++)
			{
				laser.Set("WLL:" + i, (10 * i).ToString());
				laser.Set("WCL:" + i, "name" + i);
				laser.Set("WFL:" + i, (i + 0.5).ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			Open();
			As(Products.Avia_V);
			TabControl tabs = Field<TabControl>("tabControl");
			tabs.SelectedTab = Field<TabPage>("userEpromTabPage");
			MyListView cells = Field<MyListView>("userEpromListView");
			// There are 26 rows: integers in 0-7, a blank row at 8, strings in 9-16, a blank row
			// at 17 and floats in 18-25. So row 9 is String 1 and row 25 is Float 8.
			Assert.Equal(26, cells.Items.Count);
			Assert.Equal("Integer 1 10", cells.Items[0].Text + " " + cells.Items[0].SubItems[1].Text);
			Assert.Equal("String 1 name1", cells.Items[9].Text + " " + cells.Items[9].SubItems[1].Text);
			Assert.Equal("Float 8 8.5", cells.Items[25].Text + " " + cells.Items[25].SubItems[1].Text);

			// typing builds a Dialogs that fills the TextForm's box with the given text and
			// presses OK when the form appears.
			Func<string, Dialogs> typing = text => new Dialogs().On<TextForm>(f =>
			{
				Dialogs.Control<TextBox>(f, "textBox").Text = text;
				AviaWindow.Click(Dialogs.Control<Button>(f, "okButton"));
			});
			cells.Items[9].Selected = true;
			using (typing("abc"))
				Click("editButton");
			Assert.Equal("abc", laser.Get("WCL:1"));
			Assert.Equal("abc", cells.Items[9].SubItems[1].Text);
			cells.Items[1].Selected = true;
			using (typing("42"))
				AviaWindow.Call(cells, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
			Assert.Equal("42", laser.Get("WLL:2"));
			Assert.Equal("42", cells.Items[1].SubItems[1].Text);
			// The blank row between the strings and the floats is no cell.
			cells.Items[17].Selected = true;
			// DialogCloser collects the single message box raised for the blank row.
			using (DialogCloser closer = new DialogCloser())
			{
				AviaWindow.Call(cells, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
				Assert.Single(closer.Seen);
				Assert.Contains("Please select an item to edit", closer.All);
			}
		}

		[Fact]
		public void PowerCalibrationMovesTheOffsetByTheMeasuredDifference()
		{
			// The dialog shows EE:17 as the old offset, 0.30. A measured 12 against the internal
			// 11.5 moves it by 0.5 to 0.8000 (EELOC:17). With UP then at 12, a measured 12.5 moves
			// it by 0.5 again, to 1.3000.
			laser.Set("UP", "11.5");
			laser.Set("EE:16", "1.25");
			laser.Set("EE:17", "0.3");
			Open();
			string oldOffset = null;
			using (new Dialogs().On<PowerCalibrationForm>(f =>
			{
				oldOffset = Dialogs.Control<TextBox>(f, "oldOffsetTextBox").Text;
				Dialogs.Control<TextBox>(f, "newPowerTextBox").Text = "12";
				AviaWindow.Click(Dialogs.Control<Button>(f, "calibrateButton"));
				// The laser's power now reads 12 with the new offset; a second measurement of 12.5
				// moves the offset on from 0.8, not from the one read when the dialog opened.
				laser.Set("UP", "12");
				BaseGuiFormTests.Pump(() => Dialogs.Control<TextBox>(f, "internalPowerTextBox").Text == "12.00", 10);
				Dialogs.Control<TextBox>(f, "newPowerTextBox").Text = "12.5";
				AviaWindow.Click(Dialogs.Control<Button>(f, "calibrateButton"));
				f.Close();
			}))
				Click("powerCalibrationButton");
			Assert.Equal("0.30", oldOffset);
			Assert.Contains("EELOC:17=0.8000", laser.Commands);
			Assert.Equal("1.3000", laser.Get("EE:17"));
		}

		[Fact]
		public void AGraphOpenedAfterPowerCalibrationStillGetsTheRounds()
		{
			Open();
			// Cancelling the calibration must not stop rounds from reaching graphs opened later:
			// the new graph's first series must receive D1T's 31.5.
			using (new Dialogs().On<PowerCalibrationForm>(f => AviaWindow.Click(Dialogs.Control<Button>(f, "cancelButton"))))
				Click("powerCalibrationButton");
			Click("diode1GraphButton");
			TimeGraphControl.Series diode = Application.OpenForms.OfType<TimeGraphForm>().Last().timeGraphControl[0].seriesList[0];
			laser.Set("D1T", "31.5");
			BaseGuiFormTests.Pump(() => diode.y.Count > 0 && diode.y.Last() == 31.5, 10);
		}

		[Fact]
		public void SerialNumberIsChangedOnlineOnly()
		{
			Open();
			using (new Dialogs().On<SerialNumberChangeForm>(f =>
			{
				Dialogs.Control<TextBox>(f, "newSerialTextBox").Text = "A0799999";
				AviaWindow.Click(Dialogs.Control<Button>(f, "applyButton"));
			}))
				Click("changeSerialNumberButton");
			// Apply changes HSN on the laser and the data logger's serialNumber alike.
			Assert.Equal("A0799999", laser.Get("HSN"));
			Assert.Equal("A0799999", form.dataLogger.serialNumber);

			// After Disconnect the tool only shows the offline message.
			form.dataLogger.Disconnect();
			using (Dialogs dialogs = new Dialogs())
			{
				Click("changeSerialNumberButton");
				Assert.Contains("You cannot use this tool when working offline", dialogs.All);
			}
		}

		[Fact]
		public void QuickStartIsOfferedOnceAndOpensTheGuideBesideTheProgram()
		{
			string folder = Path.GetDirectoryName(typeof(BaseGuiForm).Assembly.Location);
			string guide = Path.Combine(Path.Combine(folder, "docs"), "AVIA_QuickStart.chm");
			string opened = guide + ".opened";
			Directory.CreateDirectory(Path.GetDirectoryName(guide));
			File.Delete(guide);
			File.Delete(opened);
			// Clearing the shown flag makes the offer appear. Dialogs answers Yes, and with the
			// guide deleted the window reports it missing. The second As asks nothing, so only two
			// texts are seen and the flag reads 1.
			DeleteSetting("AviaQuickStartShown");
			Open();
			try
			{
				using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
				{
					As(Products.Avia_V);
					Assert.Contains("Would you like to open the AVIA QuickStart guide?", dialogs.All);
					Assert.Contains("The file is missing", dialogs.All);
					As(Products.Avia_V);
					Assert.Equal(2, dialogs.Seen.Count);
				}
				Assert.Equal(1, Registry.GetValue(DataLogger.regKey, "AviaQuickStartShown", null));

				// A script stands in for the guide (nothing here opens a .chm) and notes its path.
				File.WriteAllText(guide, "#!/bin/sh\necho \"$0\" > \"$0.opened\"\n");
				System.Diagnostics.Process.Start("chmod", "+x \"" + guide + "\"").WaitForExit();
				Click("quickStartButton");
				BaseGuiFormTests.Pump(() => File.Exists(opened) && File.ReadAllText(opened) != "", 10);
				Assert.Equal(guide, File.ReadAllText(opened).Trim());
			}
			finally
			{
				// The finally block removes both files even when an assertion fails.
				File.Delete(guide);
				File.Delete(opened);
			}
		}
	}
}
