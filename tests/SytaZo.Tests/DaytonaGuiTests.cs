using System;
using System.Collections.Generic;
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

namespace SytaZo.Tests
{
	/// <summary>
	/// The Daytona window's jobs (connect, start and stop, set-points, servo and interlock LEDs,
	/// fault acknowledge, graphs, crystal spots, user EEPROM, lookup table cells, pulse editor,
	/// serial number, laser web page) against the in-process laser stand-in. Controls are found
	/// by name; clicks, mouse-ups and key presses go through the events the designer wired.
	/// </summary>
	public class DaytonaGuiTests : IDisposable
	{
		static readonly MethodInfo OnClick = Raiser("OnClick");
		static readonly MethodInfo OnMouseDown = Raiser("OnMouseDown");
		static readonly MethodInfo OnMouseUp = Raiser("OnMouseUp");
		static readonly MethodInfo OnKeyPress = Raiser("OnKeyPress");
		static readonly MouseEventArgs LeftButton = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

		readonly Laser laser;
		readonly HashSet<Form> formsBefore = new HashSet<Form>(Application.OpenForms.Cast<Form>());
		DaytonaGuiForm form;

		public DaytonaGuiTests()
		{
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("Daytona");
			// The states a Daytona goes through, as ?LMAX and ?LNAME:n give them.
			string[] states = { "Laser Off", "Seed On", "Diode 1 On", "Diode 2 On", "Diode 3 On", "Laser On" };
			laser.Set("LMAX", states.Length.ToString());
			for (int i = 0; i < states.Length; i++)
				laser.Set("LNAME:" + i, states[i]);
			laser.Start();
		}

		public void Dispose()
		{
			// A dialog the program opens while it closes must not hold the other tests up.
			using (new DialogCloser())
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && !formsBefore.Contains(f)).ToArray())
					f.Dispose();
				if (form != null)
				{
					form.dataLogger.Disconnect();
					form.Dispose();
				}
			}
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			laser.Stop();
		}

		static MethodInfo Raiser(string name)
		{
			return typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		T Find<T>(string name) where T : Control
		{
			return Find<T>(form, name);
		}

		static void Pump(Func<bool> done, int seconds = 5)
		{
			BaseGuiFormTests.Pump(done, seconds);
		}

		/// <summary>The Daytona window at the given access level, connected, its first round shown.</summary>
		void Open(AccessLevel level = AccessLevel.Customer)
		{
			form = new DaytonaGuiForm();
			form.accessLevel = level;
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			Application.DoEvents();
			Connect();
		}

		void Connect()
		{
			Find<Button>("connectionButton").PerformClick();
			Pump(() => form.dataLogger.paramsList.Count > 0 && Find<ListView>("detailsListView").Items.Count > 0);
		}

		/// <summary>Waits until the state names are read: at Laser Off the rep rate can then be edited.</summary>
		void WaitForStateNames()
		{
			Pump(() => !Find<NumericUpDown>("repRateUpDown").ReadOnly);
		}

		/// <summary>Brings the control's tab to the front, as the user would before using it.</summary>
		void Reveal(Control control)
		{
			for (Control c = control; c.Parent != null; c = c.Parent)
				if (c is TabPage && c.Parent is TabControl)
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
			Application.DoEvents();
		}

		void Click(string button)
		{
			Click(Find<Button>(button));
		}

		void Click(Button button)
		{
			Reveal(button);
			Assert.True(button.Enabled, button.Name + " is disabled");
			button.PerformClick();
		}

		static void ClickLed(Led led)
		{
			OnClick.Invoke(led, new object[] { EventArgs.Empty });
		}

		/// <summary>The user holds the mouse on the box's arrows until it shows value, then lets go.</summary>
		void Spin(string name, decimal value)
		{
			NumericUpDown box = Find<NumericUpDown>(name);
			OnMouseDown.Invoke(box, new object[] { LeftButton });
			box.Value = value;
			OnMouseUp.Invoke(box, new object[] { LeftButton });
		}

		static void PressEnter(Control control)
		{
			OnKeyPress.Invoke(control, new object[] { new KeyPressEventArgs('\r') });
		}

		/// <summary>Runs action on the dialog of type T once it shows (a modal dialog blocks the test).</summary>
		static Timer Drive<T>(Action<T> action) where T : Form
		{
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (dialog != null)
				{
					timer.Stop();
					action(dialog);
				}
			};
			timer.Start();
			return timer;
		}

		static string[] Texts(ListViewItem item)
		{
			return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
		}

		[Fact]
		public void ConnectShowsTheLaserItsVersionsItsLiveValuesAndItsFaults()
		{
			laser.Set("RR", "5000");
			laser.Set("PW", "12.5");
			laser.Set("CHT", "21.25");
			laser.Set("C", "5.5");
			laser.Set("FNAME:12", "12 - Seed diode fault");
			Open(AccessLevel.Service);

			Assert.Equal("Daytona GUI for SN:" + laser.Get("HSN"), form.Text);
			// ?SV: DL 1.86 gives numeric rep rate and pulse width boxes and the rep rate minimum
			// of 100; FP 4.39 allows a burst of one pulse.
			NumericUpDown repRate = Find<NumericUpDown>("repRateUpDown");
			Reveal(repRate);
			Assert.True(repRate.Visible);
			Assert.False(Find<ComboBox>("repRateComboBox").Visible);
			Assert.Equal(100m, repRate.Minimum);
			Assert.Equal(1m, Find<NumericUpDown>("burstLengthUpDown").Minimum);

			Pump(() => repRate.Value == 5000m);
			Assert.Equal(12.5m, Find<NumericUpDown>("pulseWidthUpDown").Value);
			Assert.Equal("21.25 °C", Find<Label>("chillerTempText1").Text);
			Assert.Equal("5.50A", Find<Label>("powerAmpCurrentText").Text);

			Label faults = Find<Label>("faultsText");
			Assert.Equal("SYSTEM OK", faults.Text);
			Assert.Equal(Led.LedState.Green, Find<Led>("faultsLed").State);
			laser.Set("F", "12");
			Pump(() => faults.Text != "SYSTEM OK");
			Assert.Equal("12 \t Seed diode fault", faults.Text);
			Assert.Equal(Led.LedState.Red, Find<Led>("faultsLed").State);

			// A logger of a later major version, 2.00, has the optimizations that came with 1.39.
			Button optimize = Find<Button>("shgOptimizeButton");
			form.dataLogger.Disconnect();
			Pump(() => !optimize.Enabled);
			laser.Set("SV", "PS:3.01.12,HD:3.01.12,FP:4.39,DL:2.00");
			laser.Set("SHGO", "0");
			Connect();
			Pump(() => optimize.Enabled);
		}

		[Fact]
		public void OlderFirmwareListsRepRatesAndPulseWidthsAndOpensTheOldCrystalMap()
		{
			laser.Set("SV", "PS:0.00.451,HD:0.00.451,FP:4.38,DL:1.36");
			laser.Set("LOOKUP RR", "1000,2000,5000");
			laser.Set("RR", "2000");
			laser.Set("LOOKUP PW", "8.0,10.0,12.5");
			laser.Set("PW", "10.0");
			Open(AccessLevel.Service);

			ComboBox repRates = Find<ComboBox>("repRateComboBox");
			ComboBox pulseWidths = Find<ComboBox>("pulseWidthComboBox");
			Reveal(repRates);
			Assert.True(repRates.Visible);
			Assert.False(Find<NumericUpDown>("repRateUpDown").Visible);
			Assert.Equal(new[] { "1000", "2000", "5000" }, repRates.Items.Cast<string>());
			Assert.Equal("2000", repRates.SelectedItem);
			Assert.Equal(new[] { "8.0", "10.0", "12.5" }, pulseWidths.Items.Cast<string>());
			Assert.Equal("10.0", pulseWidths.SelectedItem);
			Assert.Equal(2m, Find<NumericUpDown>("burstLengthUpDown").Minimum);
			Assert.Equal(200m, Find<NumericUpDown>("repRateUpDown").Minimum);

			// A power supply older than 0.452 gets the old crystal map.
			Click("crystalMapButton");
			Assert.Single(Application.OpenForms.OfType<CrystalMapForm>());
			Assert.Empty(Application.OpenForms.OfType<CrystalMapForm2>());
			Assert.False(Find<Button>("crystalMapButton").Enabled);
		}

		[Fact]
		public void StartGoesToTheChosenStateOnlyAtServiceLevelAndStopSendsL0()
		{
			Open();
			WaitForStateNames();
			ComboBox target = Find<ComboBox>("targetStateComboBox");
			Label status = Find<Label>("statusText");
			Reveal(target);
			Assert.False(target.Visible);
			target.SelectedItem = "Diode 2";

			// Below Service the chosen state is ignored: L=1 starts the whole laser.
			laser.ClearCommands();
			Click("systemStartButton");
			Assert.Contains("L=1", laser.Commands);
			Assert.Equal("Starting", status.Text);

			form.accessLevel = AccessLevel.Service;
			Assert.True(target.Visible);
			laser.ClearCommands();
			Click("systemStartButton");
			Assert.Contains("L=3", laser.Commands);

			Button stop = Find<Button>("systemStopButton");
			Pump(() => stop.Enabled);
			Click(stop);
			Assert.Contains("L=0", laser.Commands);
			Assert.Equal("Stopping", status.Text);

			laser.Refuse("L=", "Interlock open");
			using (DialogCloser closer = new DialogCloser())
			{
				Click("systemStartButton");
				Assert.Contains("Interlock open", closer.All);
			}
		}

		[Fact]
		public void SetPointsGoOutOnMouseUpAndARefusalIsShownAndUndone()
		{
			laser.Set("PLVL", "0");
			laser.Set("SCPT", "50");
			Open(AccessLevel.Service);
			CheckBox leveling = Find<CheckBox>("pulseLevelingCheckBox");
			Pump(() => leveling.Enabled);
			laser.ClearCommands();

			Spin("repRateUpDown", 5000m);
			Spin("pulseWidthUpDown", 12.5m);
			Spin("powerAmpCurrentSetUpDown", 5.5m);
			Spin("chillerTempSetUpDown", 21.5m);
			Spin("sdcbvUpDown", 1.25m);
			Find<NumericUpDown>("currentPercentUpDown").Value = 75m;
			leveling.Checked = true;

			List<string> commands = laser.Commands;
			foreach (string sent in new[] { "RR=5000", "PW=12.5", "C=5.5", "CHT=21.50", "SDCBV=1.250", "CPT=75.00", "PLVL=1" })
				Assert.True(commands.Count(c => c == sent) == 1, sent + " sent " + commands.Count(c => c == sent) + " times");
			Assert.Equal("5.5", laser.Get("SC"));
			Assert.Equal("21.50", laser.Get("CHST"));
			Assert.Equal("1.250", laser.Get("SDCBVS"));

			// A refused value: the laser's reply is shown and the next round puts back what the
			// laser holds.
			NumericUpDown pulseWidth = Find<NumericUpDown>("pulseWidthUpDown");
			laser.Refuse("PW=", "Error, value out of range");
			using (DialogCloser closer = new DialogCloser())
			{
				Spin("pulseWidthUpDown", 15m);
				Assert.Contains("Could not change the pulse width", closer.All);
				Assert.Contains("Error, value out of range", closer.All);
			}
			Pump(() => pulseWidth.Value == 12.5m);
			Assert.Equal("12.5", laser.Get("PW"));
			Assert.Equal(75m, Find<NumericUpDown>("currentPercentUpDown").Value);

			// Disconnecting clears the boxes; that is no edit, so nothing is sent or reported.
			Pump(() => leveling.Checked);
			using (DialogCloser closer = new DialogCloser())
			{
				form.dataLogger.Disconnect();
				Assert.False(leveling.Checked);
				Assert.Empty(closer.Seen);
			}
		}

		[Fact]
		public void OnAMiniBoardTheInternalTriggerGoesOutAsItsDividerOnMouseUp()
		{
			laser.Set("MINI", "1");
			laser.Set("R2", "250");
			Open(AccessLevel.Service);
			Pump(() => Find<NumericUpDown>("internalTriggerUpDown").Value == 1000m);
			laser.ClearCommands();
			Spin("internalTriggerUpDown", 500m);
			Assert.Equal("500", laser.Get("R2"));
			Assert.DoesNotContain(laser.Commands, c => c.StartsWith("TR="));
		}

		[Fact]
		public void ShutterFollowsTheLaser()
		{
			laser.Set("S", "1");
			Open();
			Pump(() => Find<Label>("shutterText").Text == "Open");
			Assert.Equal(Led.LedState.Yellow, Find<Led>("shutterLed").State);
			laser.Set("S", "0");
			Pump(() => Find<Label>("shutterText").Text == "Closed");
			Assert.Equal(Led.LedState.Off, Find<Led>("shutterLed").State);
		}

		[Fact]
		public void ServoLedsToggleTheirServoFromServiceLevelOn()
		{
			laser.Set("SHGSS", "0");
			laser.Set("DSSS", "0");
			laser.Set("FBG1SS", "1");
			Open();
			Led shg = Find<Led>("shgLed");
			Pump(() => shg.State == Led.LedState.Red);

			ClickLed(shg);
			Assert.DoesNotContain(laser.Commands, c => c.StartsWith("SHGSS="));

			form.accessLevel = AccessLevel.Service;
			ClickLed(shg);
			Assert.Contains("SHGSS=1", laser.Commands);
			Pump(() => shg.State == Led.LedState.Green);
			ClickLed(shg);
			Assert.Contains("SHGSS=0", laser.Commands);

			// The FBG servo is locked (the seed's is open): a click opens it.
			Pump(() => Find<Label>("fbgTempText3").Text == "Locked");
			ClickLed(Find<Led>("fbgTempLed"));
			Assert.Contains("FBG1SS=0", laser.Commands);
			Assert.DoesNotContain("FBG1SS=1", laser.Commands);
		}

		[Fact]
		public void InterlockLedsNeedEngineeringLevelAndAllThreeRegisters()
		{
			laser.Set("SIE", "0");
			laser.Set("SICS", "0");
			laser.Set("SILS", "0");
			Open(AccessLevel.Service);
			Led pd1 = Find<Led>("pd1EnableLed");

			ClickLed(pd1);
			Assert.DoesNotContain(laser.Commands, c => c.StartsWith("SIE="));

			form.accessLevel = AccessLevel.Engineering;
			ClickLed(pd1);
			Assert.Contains("SIE=32", laser.Commands);
			Pump(() => pd1.State == Led.LedState.Green);

			// On and latched: switching the stage off is confirmed first.
			laser.Set("SILS", "32");
			using (DialogCloser closer = new DialogCloser())
			{
				ClickLed(pd1);
				Assert.Contains("This stage of the safety circuit is active", closer.All);
			}
			Assert.Equal("0", laser.Get("SIE"));

			// A register that cannot be read: nothing is written.
			laser.Refuse("?SICS");
			laser.ClearCommands();
			using (DialogCloser closer = new DialogCloser())
			{
				ClickLed(pd1);
				Assert.Contains("Could not read from the laser", closer.All);
			}
			Assert.DoesNotContain(laser.Commands, c => c.StartsWith("SIE="));
		}

		[Fact]
		public void FaultAcknowledgeSendsFackAndTheFaultClears()
		{
			laser.Set("F", "12");
			Open();
			Button acknowledge = Find<Button>("faultAcknowledgeButton");
			Pump(() => acknowledge.Enabled);

			Click(acknowledge);
			Assert.Contains("FACK=1", laser.Commands);
			Pump(() => Find<Label>("faultsText").Text == "SYSTEM OK");
			Assert.False(acknowledge.Enabled);
		}

		[Fact]
		public void GraphButtonsOpenTrendWindowsWithTheirTraces()
		{
			foreach (string param in new[] { "DST", "DSST", "DSTD", "D1C", "D2C", "D3C" })
				laser.Set(param, "1.5");
			Open(AccessLevel.Service);
			Button seed = Find<Button>("seedDiodeTempGraphButton");
			Button diodes = Find<Button>("diode123CurrentGraphButton");
			Pump(() => seed.Enabled && diodes.Enabled);

			Click(seed);
			TimeGraphForm graph = Application.OpenForms.OfType<TimeGraphForm>().Single();
			List<TimeGraphControl.Series> traces = graph.timeGraphControl[0].seriesList;
			Assert.Equal(new[] { "Seed diode temp", "Seed Diode Set Point", "Seed diode drive" }, traces.Select(s => s.description));
			Assert.Equal(new[] { "Primary", "Primary", "Secondary" }, traces.Select(s => s.axis.ToString()));
			graph.Close();

			Click(diodes);
			graph = Application.OpenForms.OfType<TimeGraphForm>().Single();
			Assert.Equal("Diode Current 1-3 for SN:" + laser.Get("HSN"), graph.Text);
			Assert.Equal(new[] { "Diode 1 current", "Diode 2 current", "Diode 3 current" },
				graph.timeGraphControl.Select(g => g.seriesList[0].description));
		}

		[Fact]
		public void CrystalSpotsShiftAndTheCrystalMapOpens()
		{
			laser.Set("SP", "2");
			laser.Set("SPXACT", "2");
			laser.Set("SPYACT", "2");
			string[] status = { "0", "2", "0", "1" };
			for (int site = 1; site <= 4; site++)
			{
				laser.Set("SPH:" + site, (10 * site).ToString());
				laser.Set("SPS:" + site, status[site - 1]);
			}
			Open(AccessLevel.Service);
			ListView spots = Find<ListView>("crystalListView");
			Button up = Find<Button>("shiftUpButton");
			Pump(() => spots.Items.Count == 4 && up.Enabled, 15);
			Assert.Equal(new[] { "2", "20.00", "Used" }, Texts(spots.Items[1]));
			Assert.Equal("Unknown", spots.Items[3].SubItems[2].Text);

			Click(up);
			Assert.Equal("3", laser.Get("SP"));
			Click("shiftDownButton");
			Assert.Equal("2", laser.Get("SP"));
			spots.Items[3].Selected = true;
			Click("shiftSpecificButton");
			Assert.Equal("4", laser.Get("SP"));
			spots.SelectedItems.Clear();
			using (DialogCloser closer = new DialogCloser())
			{
				Click("shiftSpecificButton");
				Assert.Contains("Please select a crystal spot", closer.All);
			}

			// One map window at a time, with the Daytona's step of 6.25 µm.
			Button map = Find<Button>("crystalMapButton");
			Click(map);
			CrystalMapForm2 mapForm = Application.OpenForms.OfType<CrystalMapForm2>().Single();
			Assert.False(map.Enabled);
			Assert.Equal(31250m, mapForm.xMaxUpDown.Maximum);
			Assert.Equal(6.25m, mapForm.xMaxUpDown.Increment);
			mapForm.Close();
			Assert.True(map.Enabled);
		}

		[Fact]
		public void UserEpromIsReadAndAnEditIsWrittenAndReadBack()
		{
			for (int i = 1; i <= 8; i++)
			{
				laser.Set("WLL:" + i, (100 + i).ToString());
				laser.Set("WCL:" + i, "name" + i);
				laser.Set("WFL:" + i, (i + 0.5).ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			Open(AccessLevel.Service);
			// The tab is hidden until Tools > EPROM tool shows it between Prompt and Tools and chooses it,
			// which reads the memory.
			TabControl tabs = Find<TabControl>("tabControl");
			Assert.DoesNotContain("User EPROM", tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
			Click("epromToolButton");
			Assert.Equal("User EPROM", tabs.SelectedTab.Text);
			Assert.Equal("Prompt", tabs.TabPages[tabs.SelectedIndex - 1].Text);
			Assert.Equal("Tools", tabs.TabPages[tabs.SelectedIndex + 1].Text);

			ListView list = Find<ListView>("userEpromListView");
			Assert.Equal(26, list.Items.Count);
			// Edit..., Refresh and the time sit at the page's bottom, under the list.
			foreach (Control control in new Control[] { Find<Button>("editButton"), Find<Button>("userEpromRefreshButton"), Find<Label>("userEpromUpdatedLabel") })
				Assert.True(tabs.SelectedTab.ClientRectangle.Contains(control.Bounds) && control.Top >= list.Bottom, control.Name);
			Assert.Equal(new[] { "Integer 3", "103" }, Texts(list.Items[2]));
			Assert.Equal(new[] { "String 2", "name2" }, Texts(list.Items[10]));
			Assert.Equal(new[] { "Float 1", "1.5" }, Texts(list.Items[18]));

			using (DialogCloser closer = new DialogCloser())
			{
				Click("editButton");
				Assert.Contains("Please select an item to edit", closer.All);
				// The blank row between the integers and the strings is no cell.
				list.Items[8].Selected = true;
				Click("editButton");
				Assert.Equal(2, closer.Seen.Count);
			}

			list.Items[2].Selected = true;
			using (Drive<TextForm>(t => { Find<TextBox>(t, "textBox").Text = "42"; Find<Button>(t, "okButton").PerformClick(); }))
				Click("editButton");
			Assert.Contains("WLL:3=42", laser.Commands);
			Assert.Equal("42", list.Items[2].SubItems[1].Text);

			// A string cell holds eight characters.
			list.Items[10].Selected = true;
			using (Drive<TextForm>(t => { Find<TextBox>(t, "textBox").Text = "abcdefghij"; Find<Button>(t, "okButton").PerformClick(); }))
				Click("editButton");
			Assert.Equal("abcdefgh", laser.Get("WCL:2"));
			Assert.Equal("abcdefgh", list.Items[10].SubItems[1].Text);

			laser.Set("WLL:1", "7");
			Click("userEpromRefreshButton");
			Assert.Equal("7", list.Items[0].SubItems[1].Text);
			Assert.StartsWith("Updated at ", Find<Label>("userEpromUpdatedLabel").Text);

			int count = tabs.TabPages.Count;
			Click("epromToolButton");
			Assert.Equal(count, tabs.TabPages.Count);
		}

		/// <summary>A float as the laser sends it in a lookup table row: 'x' and its bytes in hex.</summary>
		static string Hex(float value)
		{
			return "x" + BitConverter.ToString(BitConverter.GetBytes(value)).Replace("-", "");
		}

		[Fact]
		public void LookupTableCellsAreEditedInPlaceAndApplied()
		{
			string time = (new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc).Ticks / 10000).ToString("X");
			laser.Set("LOOKUP SIZE", "1");
			laser.Set("LOOKUP START=1 END=1 BIN=1", time + ",80,50000,120," + Hex(36f) + "," + Hex(40.5f) + "," + Hex(2f));
			Open(AccessLevel.Service);
			Click("lookupTableButton");
			LookupTableForm table = Application.OpenForms.OfType<LookupTableForm>().Single();
			MyListView rows = Find<MyListView>(table, "lookupTableListView");
			TextBox editor = Find<TextBox>(table, "inPlaceEditTextBox");
			Button apply = Find<Button>(table, "applyButton");
			ListViewItem row = rows.Items[0];
			Action<int> clickCell = column =>
			{
				int x = row.Bounds.Left + rows.Columns.Cast<ColumnHeader>().Take(column).Sum(c => c.Width) + rows.Columns[column].Width / 2;
				OnMouseUp.Invoke(rows, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, row.Bounds.Top + row.Bounds.Height / 2, 0) });
			};

			// The key columns are not edited; the SHG cell is, and only with a number.
			clickCell(0);
			Assert.False(editor.Visible);
			clickCell(4);
			Assert.True(editor.Visible);
			editor.Text = "warm";
			PressEnter(editor);
			Assert.Equal("36.000", row.SubItems[4].Text);
			Assert.False(apply.Enabled);

			clickCell(4);
			editor.Text = "36.75";
			PressEnter(editor);
			Assert.Equal("36.75", row.SubItems[4].Text);
			Click(apply);
			Pump(() => laser.Get("LOOKUP:80:50000:-1:SHG") == "36.75" && Find<Button>(table, "closeButton").Text == "Close");
			Assert.False(apply.Enabled);
		}

		[Fact]
		public void PulseEditorReadsSortsEditsSendsAndDeletesRows()
		{
			laser.Set("PM", "0");
			laser.Set("RR", "1000");
			laser.Set("PW", "10");
			laser.Set("PLVL", "1");
			laser.Set("ACCESS", "1");
			laser.Set("WVE", string.Join(" ", new[] { "FC000000" }.Concat(Enumerable.Repeat("00000000", 63))));
			laser.Set("LOOKUP PLVL", "1000,10,FC,1:2000,8,FCFC,0");
			laser.Set("SDPARV:1000:10:FC", "1.2");
			laser.Set("SDPWRV:1000:10:FC", "2.2");
			laser.Set("SDPARV:2000:8:FCFC", "1.3");
			laser.Set("SDPWRV:2000:8:FCFC", "2.3");
			laser.CommandReceived += c => { if (c.StartsWith("DELROW:")) laser.Set("LOOKUP PLVL", "1000,10,FC,1"); };
			Open(AccessLevel.Engineering);
			Button editorButton = Find<Button>("pulseEditorButton");
			Pump(() => editorButton.Enabled);
			Click(editorButton);
			PulseEditorForm2 editor = Application.OpenForms.OfType<PulseEditorForm2>().Single();
			MyListView rows = Find<MyListView>(editor, "lookupTableListView");

			// Rows: rep rate, pulse width, pulses, burst rep rate, delay, SDPARV, SDPWRV, waveform.
			Assert.Equal(new[] { "1000", "10", "1", "N/A", "0", "1.2", "2.2", "FC" }, Texts(rows.Items[0]));
			Assert.Equal(new[] { "2000", "8", "2", "31.25", "0", "1.3", "2.3", "FCFC" }, Texts(rows.Items[1]));
			OnColumnClick(rows, 0);
			Assert.Equal(new[] { "2000", "1000" }, rows.Items.Cast<ListViewItem>().Select(i => i.Text));

			// Choosing a row loads it; two pulses 100 ns apart are sent with its settings.
			rows.Items[1].Selected = true;
			Assert.Equal(1000m, Find<NumericUpDown>(editor, "repRateUpDown").Value);
			Assert.Equal(1.2m, Find<NumericUpDown>(editor, "sdparvUpDown").Value);
			Find<NumericUpDown>(editor, "pulsesUpDown").Value = 2;
			laser.ClearCommands();
			// On a system whose decimal separator is a comma.
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				Find<Button>(editor, "applyButton").PerformClick();
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
			Assert.Equal(new[] { "WVCLR", "WV:0,FC00007E", "WVLD,NOCFG", "RR=1000,NOCFG", "PW=10.0,NOCFG", "PLVL=1,NOCFG",
					"SDPARV=1.200", "?SDPARVS", "SDPWRV=2.200", "?SDPWRVS", "CFG" },
				laser.Commands.SkipWhile(c => c != "WVCLR").Take(11));

			rows.Items.Cast<ListViewItem>().Single(i => i.Text == "2000").Selected = true;
			using (new DialogCloser())
				Find<Button>(editor, "deleteRowButton").PerformClick();
			Assert.Contains("DELROW:" + laser.Get("HSN") + ":2000:8:FCFC", laser.Commands);
			Assert.Equal(new[] { "1000" }, rows.Items.Cast<ListViewItem>().Select(i => i.Text));
		}

		static void OnColumnClick(ListView list, int column)
		{
			typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(list, new object[] { new ColumnClickEventArgs(column) });
		}

		[Fact]
		public void PulseEditorBeforeDatalogger186IsTheOldEditor()
		{
			laser.Set("SV", "PS:3.01.12,HD:3.01.12,FP:4.39,DL:1.85");
			laser.Set("PM", "0");
			Open(AccessLevel.Service);
			Button editorButton = Find<Button>("pulseEditorButton");
			Pump(() => editorButton.Enabled);
			Click(editorButton);
			Assert.Single(Application.OpenForms.OfType<PulseEditorForm>());
			Assert.Empty(Application.OpenForms.OfType<PulseEditorForm2>());
		}

		[Fact]
		public void SerialNumberChangeNeedsServiceModeOnTheLaser()
		{
			Open(AccessLevel.Service);
			using (DialogCloser closer = new DialogCloser())
			{
				Click("changeSerialNumberButton");
				Assert.Contains("The laser must be in service mode", closer.All);
			}
			Assert.Empty(Application.OpenForms.OfType<SerialNumberChangeForm>());

			laser.Set("ACCESS", "1");
			// The dialog: a new serial number, Apply, and OK to the question that follows.
			using (Drive<SerialNumberChangeForm>(f =>
			{
				Find<TextBox>(f, "newSerialTextBox").Text = "D1999999";
				using (new DialogCloser())
					Find<Button>(f, "applyButton").PerformClick();
			}))
				Click("changeSerialNumberButton");
			Assert.Contains("HSN=D1999999", laser.Commands);
			Assert.Equal("D1999999", form.dataLogger.serialNumber);
			Assert.Empty(Application.OpenForms.OfType<SerialNumberChangeForm>());

			form.dataLogger.Disconnect();
			Assert.False(Find<Button>("changeSerialNumberButton").Enabled);
		}

		[Fact]
		public void LaserWebPageOpensTheAddressOfTheXmlLink()
		{
			Open(AccessLevel.Service);
			Button webPage = Find<Button>("laserWebpageButton");
			Assert.False(webPage.Enabled);

			// On the upgraded XML link the button opens http://<address>.
			form.dataLogger.Disconnect();
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", (int)DataLogger.ConnectionModes.XmlUpgraded);
			form.dataLogger.xmlPort = new XmlPort { port = laser.Port };
			Connect();
			using (OpenedWebAddress web = new OpenedWebAddress())
			{
				Click(webPage);
				Assert.Equal("http://127.0.0.1", web.Address());
			}
		}
	}
}
