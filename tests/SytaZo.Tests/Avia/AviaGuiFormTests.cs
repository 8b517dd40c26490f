using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AviaGuiLib;
using BaseGui;
using DraveLia;
using Microsoft.Win32;
using Xunit;
using Products = BaseGui.SqlCeWrapper.Products;

namespace SytaZo.Tests.Avia
{
	/// <summary>
	/// The Avia window's own jobs against the stand-in: what it shows for the connected model,
	/// switching the diodes and pulsing, the settings, the optimization queue, the crystal spots,
	/// PosiLock and the graphs.
	/// </summary>
	public class AviaGuiFormTests : AviaWindow
	{
		[Fact]
		public void ConnectShowsLiveValuesFaultsAndTheControlsOfTheModel()
		{
			// The first four assertions read these values back: 150.5 shows with two decimals as
			// 150.50 °C and "Locked", and UP 11.5 shows as 11.50 W.
			laser.Set("SHGT", "150.5");
			laser.Set("SHGST", "150.5");
			laser.Set("SHGSS", "1");
			laser.Set("UP", "11.5");
			// "3&70" holds two fault codes; the window lists each code with its name on its own
			// line and turns the faults LED red.
			laser.Set("F", "3&70");
			laser.Set("THGCO", "1");
			Open();
			Assert.Equal("Temperature = 150.50 °C, Locked", Field<Label>("shgText1").Text);
			Assert.Equal("Internal Power = 11.50 W", Field<Label>("internalPowerText").Text);
			Assert.Equal("3 : PS Cover Interlock Fault\r\n70 : Diode 3/4 Current Fault", Field<Label>("faultsText").Text);
			Assert.Equal(Led.LedState.Red, Field<Led>("faultsLed").State);
			// The stand-in's Avia is none of the models the switch knows: a plain head.
			TabControl tabs = Field<TabControl>("tabControl");
			Assert.Equal("Not installed", Field<Label>("diode2Text1").Text);
			Assert.DoesNotContain(Field<TabPage>("crystalTabPage"), tabs.TabPages.Cast<TabPage>());

			// An Avia V: crystal tab at 4, user EPROM tab at 6, a second diode, PosiLock.
			As(Products.Avia_V);
			// Indexes 4 and 6 are positions in the rebuilt tab list, so a change in the order tabs
			// are inserted moves both.
			Assert.Equal(4, tabs.TabPages.IndexOf(Field<TabPage>("crystalTabPage")));
			Assert.Equal(6, tabs.TabPages.IndexOf(Field<TabPage>("userEpromTabPage")));
			Assert.True(Field<Button>("posiLockCalibrateButton").Enabled);
			// One round of polling is needed before diode 2's temperature replaces "Not
			// installed"; the second laser rod stays absent on this model.
			Rounds(1);
			Assert.StartsWith("Temperature = ", Field<Label>("diode2Text1").Text);
			Assert.Equal("Not installed", Field<Label>("laserRod2Text1").Text);

			// A QB Laser Q-switch (1) after it: no user EPROM tab and no ThermaTrack, as when it is the first.
			As((Products)1);
			// Going from the Avia V to product 1 must take the user EPROM tab away again, so tabs
			// are removed as well as added.
			Assert.DoesNotContain(Field<TabPage>("userEpromTabPage"), tabs.TabPages.Cast<TabPage>());
			Assert.False(Field<bool>("thermaTrackInstalled"));

			// A QB has no crystal; it has a second laser rod.
			As(Products.QB);
			// The QB's seven tabs leave out the crystal tab; its second laser rod shows a
			// temperature after one round.
			Assert.Equal(7, tabs.TabPages.Count);
			Rounds(1);
			Assert.StartsWith("Temperature = ", Field<Label>("laserRod2Text1").Text);

			// Controller software before 7.573 keeps the user EPROM to itself.
			form.dataLogger.softwareVersion = 7.5;
			As(Products.Avia_V);
			Assert.Equal(4, tabs.TabPages.IndexOf(Field<TabPage>("crystalTabPage")));
			Assert.DoesNotContain(Field<TabPage>("userEpromTabPage"), tabs.TabPages.Cast<TabPage>());
		}

		[Fact]
		public void DiodesAndPulsingAreSwitchedAfterConfirmation()
		{
			laser.Set("DO", "0");
			laser.Set("PC", "0");
			Open();
			// The window shows the diodes 5 s after it opened, as after a press of its button.
			BaseGuiFormTests.Pump(() => Field<Label>("diodesText").Text == "Diodes Off", 10);
			// Cancelling the confirmation must leave DO at 0, because the command goes out only
			// after the question is answered.
			using (Dialogs dialogs = new Dialogs(DialogResult.Cancel))
			{
				Click("diodesButton");
				Assert.Contains("Are you sure you want to switch on the diodes?", dialogs.All);
			}
			Assert.Equal("0", laser.Get("DO"));

			// A Dialogs with no result given confirms, so DO becomes 1, the LED flashes and the
			// button offers "Switch Off".
			using (new Dialogs())
				Click("diodesButton");
			Assert.Equal("1", laser.Get("DO"));
			Assert.Equal(Led.LedState.Flashing, Field<Led>("diodesLed").State);
			Assert.Equal("Switch Off", Field<Button>("diodesButton").Text);
			// For 5 s after the button the laser's answer does not turn the display back.
			laser.Set("DO", "0");
			Rounds(2);
			Assert.Equal("Diodes On", Field<Label>("diodesText").Text);
			Click("diodesButton");
			Assert.Equal("0", laser.Get("DO"));
			Assert.Equal("Switch On", Field<Button>("diodesButton").Text);

			// The NoConfirmPulsing registry value skips the confirmation, so the pulsing button is
			// clicked without a Dialogs scope.
			Registry.SetValue(DataLogger.regKey, "NoConfirmPulsing", 1);
			Click("pulsingButton");
			Assert.Equal("1", laser.Get("PC"));
			Rounds(2);
			Assert.Equal(Led.LedState.Green, Field<Led>("pulsingLed").State);
			Click("pulsingButton");
			Assert.Equal("0", laser.Get("PC"));
			Assert.Equal("Pulsing Off", Field<Label>("pulsingText").Text);
		}

		[Fact]
		public void SettingsAreReadFromTheLaser()
		{
			// Each "NAME=value" token sets one laser value. Only the first two parts of the split
			// on '=' are used, so a value must not contain '='.
			foreach (string pair in "CPT=12.5 RR=50 BP=10 PEP=80 PEON=1 PDAC=1 PM=1 TM=2 PD=3".Split(' '))
				laser.Set(pair.Split('=')[0], pair.Split('=')[1]);
			Open();
			Assert.Equal(12.5m, Field<NumericUpDown>("currentUpDown").Value);
			Assert.Equal(50, Field<NumericUpDown>("repRateUpDown").Value);
			Assert.Equal(10, Field<NumericUpDown>("pulsesUpDown").Value);
			Assert.Equal(80, Field<NumericUpDown>("pulseEnergyControlUpDown").Value);
			Assert.True(Field<CheckBox>("pulseEnergyControlCheckBox").Checked);
			Assert.True(Field<CheckBox>("pdacCheckBox").Checked);
			// PM=1 selects "Burst" and TM=2 selects "Front Panel". PD=3 lands on the third control
			// mode, since PD counts from 1.
			Assert.Equal("Burst", Field<ComboBox>("pulseModeComboBox").Text);
			Assert.Equal("Front Panel", Field<ComboBox>("triggerModeComboBox").Text);
			// PD counts from 1.
			Assert.Equal("PulseEQ", Field<ComboBox>("controlModeComboBox").Text);
		}

		[Fact]
		public void SettingsAreSentToTheLaser()
		{
			Open();
			// ClearCommands drops what the window sent while opening, so Sets holds only what
			// these edits send.
			laser.ClearCommands();
			NumericUpDown current = Field<NumericUpDown>("currentUpDown");
			current.Value = 12.34m;
			Assert.Equal("12.34", laser.Get("CPT"));
			// Held with the mouse, the value goes out once, when the button is let go.
			MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			AviaWindow.Call(current, "OnMouseDown", press);
			current.Value = 15m;
			current.Value = 16m;
			Assert.DoesNotContain(Sets, c => c.StartsWith("C=1") && c != "C=12.34");
			AviaWindow.Call(current, "OnMouseUp", press);
			Assert.Equal(new[] { "C=12.34", "C=16.00" }, Sets.Where(c => c.StartsWith("C=")));

			Field<NumericUpDown>("repRateUpDown").Value = 50;
			Field<NumericUpDown>("pulsesUpDown").Value = 10;
			Field<NumericUpDown>("pulseEnergyControlUpDown").Value = 80;
			Field<CheckBox>("pulseEnergyControlCheckBox").Checked = true;
			Field<CheckBox>("pdacCheckBox").Checked = true;
			Field<ComboBox>("pulseModeComboBox").SelectedIndex = 1;
			Field<ComboBox>("triggerModeComboBox").SelectedIndex = 2;
			// SelectedIndex 1 of the control mode sends PD=2, which is the index plus one.
			Field<ComboBox>("controlModeComboBox").SelectedIndex = 1;
			foreach (string pair in "RR=50 BP=10 PEP=80 PEON=1 PDAC=1 PM=1 TM=2 PD=2".Split(' '))
				Assert.Equal(pair.Split('=')[1], laser.Get(pair.Split('=')[0]));
			// Each mode is read back after it is sent.
			Assert.Contains("?PD", laser.Commands);
		}

		/// <summary>
		/// Sets every optimizer flag to 0, so the window sees no stage running when a test starts.
		/// </summary>
		void OptimizersIdle()
		{
			foreach (string name in new[] { "DOP", "D1O", "D2O", "D3O", "D4O", "SHGO", "THGO", "FHGO" })
				laser.Set(name, "0");
		}

		[Fact]
		public void TheOptimizeQueueStartsOneStageAtATimeInOrder()
		{
			OptimizersIdle();
			Open();
			As(Products.QB_E);
			laser.ClearCommands();
			// asked captures the dialog's label inside the callback so it can be checked after the
			// click returns.
			string asked = null;
			// Diode 1 with "ThermaTrack first" ticked (as the dialog opens): ThermaTrack starts.
			using (new Dialogs().On<StartOptimizationForm>(f => { asked = f.label1.Text; f.DialogResult = DialogResult.OK; }))
				Click("diode1OptimizeButton");
			Assert.Equal("This will optimize the power of Diode 1.", asked);
			// Every stage start first sends FHGCO=0 and THGCO=0, switching PosiLock off, and then
			// the stage's flag; DOP=1 is the ThermaTrack stage.
			Assert.Equal(new[] { "FHGCO=0", "THGCO=0", "DOP=1" }, Sets);
			Assert.Equal("Cancel", Field<Button>("thermaTrackOptimizeButton").Text);
			Assert.Equal("Cancel", Field<Button>("diode1OptimizeButton").Text);
			Rounds(2);

			// SHG is queued while ThermaTrack runs: nothing more starts.
			using (new Dialogs().On<StartOptimizationForm>(f => f.DialogResult = DialogResult.OK))
				Click("shgOptimizeButton");
			// Still three sets: the queued SHG stage sent nothing while DOP was 1.
			Assert.Equal(3, Sets.Count);

			// Clearing DOP ends ThermaTrack and a later poll starts diode 1. Clearing D1O then
			// starts SHG, each start again preceded by the two PosiLock offs.
			laser.Set("DOP", "0");
			BaseGuiFormTests.Pump(() => Sets.Contains("D1O=1"), 10);
			Assert.Equal("Optimize", Field<Button>("thermaTrackOptimizeButton").Text);
			Rounds(2);
			laser.Set("D1O", "0");
			BaseGuiFormTests.Pump(() => Sets.Contains("SHGO=1"), 10);
			Assert.Equal(new[] { "FHGCO=0", "THGCO=0", "DOP=1", "FHGCO=0", "THGCO=0", "D1O=1", "FHGCO=0", "THGCO=0", "SHGO=1" }, Sets);
			Assert.Equal("Optimize", Field<Button>("diode1OptimizeButton").Text);
		}

		[Fact]
		public void ARefusedStageCancelsAllAndCancelStopsEveryOptimizer()
		{
			OptimizersIdle();
			Open();
			// allOff is the order in which a cancel sends every optimizer flag to 0.
			string[] allOff = { "DOP=0", "D1O=0", "D2O=0", "D3O=0", "D4O=0", "SHGO=0", "THGO=0", "FHGO=0" };
			// Declined in the dialog, nothing is queued.
			laser.ClearCommands();
			using (new Dialogs(DialogResult.Cancel))
				Click("shgOptimizeButton");
			Assert.Empty(Sets);

			laser.Refuse("SHGO=", "Error, busy");
			using (Dialogs dialogs = new Dialogs().On<StartOptimizationForm>(f =>
			{
				// Unticking ThermaTrack makes SHG the first and only stage, so SHGO=1 follows the
				// two PosiLock offs directly.
				f.thermaTrackCheckBox.Checked = false;
				f.DialogResult = DialogResult.OK;
			}))
			{
				Click("shgOptimizeButton");
				Assert.Contains("Error, busy", dialogs.All);
			}
			Assert.Equal(new[] { "FHGCO=0", "THGCO=0", "SHGO=1" }.Concat(allOff), Sets);
			Assert.Equal("Optimize", Field<Button>("shgOptimizeButton").Text);

			laser.Refuse("SHGO=", null);
			Rounds(2);
			using (new Dialogs().On<StartOptimizationForm>(f => f.DialogResult = DialogResult.OK))
				Click("thgFhgOptimizeButton");
			Assert.Equal("Cancel", Field<Button>("thgFhgOptimizeButton").Text);
			// With a stage running its button reads "Cancel", and a click sends only the eight
			// offs.
			laser.ClearCommands();
			Click("thgFhgOptimizeButton");
			Assert.Equal(allOff, Sets);
			Assert.Equal("Optimize", Field<Button>("thgFhgOptimizeButton").Text);
		}

		[Fact]
		public void PosiLockLedTogglesTheLockOfTheHarmonicInstalled()
		{
			// On the plain Avia the LED works on THGCO: each click flips THGCO and moves the LED
			// between Off and Green.
			laser.Set("THGCO", "1");
			laser.Set("FHGCO", "0");
			Open();
			Click("posiLockLed");
			Assert.Equal("0", laser.Get("THGCO"));
			Assert.Equal(Led.LedState.Off, Field<Led>("posiLockLed").State);
			Click("posiLockLed");
			Assert.Equal("1", laser.Get("THGCO"));
			Assert.Equal(Led.LedState.Green, Field<Led>("posiLockLed").State);

			// On a QB_E_FHG the same LED flips FHGCO instead.
			As(Products.QB_E_FHG);
			Click("posiLockLed");
			Assert.Equal("1", laser.Get("FHGCO"));
			// When the lock cannot be read nothing is sent.
			laser.Refuse("?FHGCO");
			laser.ClearCommands();
			Click("posiLockLed");
			Assert.Empty(Sets);
		}

		[Fact]
		public void PosiLockCalibrateRunsTheCalibrationScript()
		{
			laser.Set("THGCO", "1");
			laser.Set("THGT", "150.0");
			Open();
			As(Products.Avia_V);
			// The default Dialogs confirms the question. The script then runs in its own
			// ScriptForm and, within Pump's wait, sets THGCO to 0.
			using (Dialogs dialogs = new Dialogs())
			{
				Click("posiLockCalibrateButton");
				Assert.Contains("This will optimize the servos and then set PosiLock", dialogs.All);
			}
			ScriptForm script = Application.OpenForms.OfType<ScriptForm>().Single();
			Assert.Equal("Calibrate PosiLock", script.Text);
			BaseGuiFormTests.Pump(() => laser.Get("THGCO") == "0");
			// Closing the script form must dispose it; Pump waits for that with 10 as its limit.
			script.Close();
			BaseGuiFormTests.Pump(() => script.IsDisposed, 10);
		}

		/// <summary>
		/// Reads a graph form's private traces list by reflection and returns each trace's param
		/// field, which holds the names of the parameters drawn.
		/// </summary>
		static string[] Traces(TimeGraphForm graph)
		{
			return ((IEnumerable)AviaWindow.Field<object>(graph, "traces")).Cast<object>()
				.Select(t => (string)t.GetType().GetField("param").GetValue(t)).ToArray();
		}

		/// <summary>
		/// Each graph button opens a new TimeGraphForm, so the last one in OpenForms is the form
		/// the click just opened.
		/// </summary>
		static TimeGraphForm Newest()
		{
			return Application.OpenForms.OfType<TimeGraphForm>().Last();
		}

		[Fact]
		public void GraphButtonsOpenTheTracesOfTheirServo()
		{
			Open();
			Click("diode1GraphButton");
			// Each servo graph draws a temperature, its set point and a third trace ending in D;
			// the PosiLock graph draws BSE and BSP.
			Assert.Equal(new[] { "D1T", "D1ST", "D1TD" }, Traces(Newest()));
			Click("laserRod1GraphButton");
			Assert.Equal(new[] { "LRT", "LRST", "LRD" }, Traces(Newest()));
			Click("tghFhgGraphButton");
			Assert.Equal(new[] { "THGT", "THGST", "THGD" }, Traces(Newest()));
			Click("posiLockGraphButton");
			Assert.Equal(new[] { "BSE", "BSP" }, Traces(Newest()));
			// On a QB_E_FHG the laser rod graph uses the LR1 names and the harmonic graph uses the
			// FHG names.
			As(Products.QB_E_FHG);
			Click("laserRod1GraphButton");
			Assert.Equal(new[] { "LR1T", "LR1ST", "LR1D" }, Traces(Newest()));
			Click("tghFhgGraphButton");
			Assert.Equal(new[] { "FHGT", "FHGST", "FHGD" }, Traces(Newest()));

			// The graph tool button draws the parameter picked on the details tab.
			TabControl tabs = Field<TabControl>("tabControl");
			// The details tab is found by its Text. The first row's text is the parameter expected
			// as the only trace of the new graph.
			tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "Details");
			ListView details = Field<ListView>("detailsListView");
			details.Items[0].Selected = true;
			Click("graphButton");
			Assert.Equal(new[] { details.Items[0].Text }, Traces(Newest()));
		}

		[Fact]
		public void ServiceToolsShowAtTheServiceLevelAndTheCrystalSetupStaysShut()
		{
			Open();
			TabControl tabs = Field<TabControl>("tabControl");
			// A control's Visible reads false while its tab page is hidden, so shown selects the
			// page and runs DoEvents before reading Visible.
			Func<string, bool> shown = name =>
			{
				Control control = Field<Control>(name);
				tabs.SelectedTab = (TabPage)control.Parent;
				Application.DoEvents();
				return control.Visible;
			};
			Assert.False(shown("thermEqGroupBox"));
			Assert.False(shown("changeSerialNumberButton"));
			// Setting accessLevel on the open form is enough to show the service tools.
			form.accessLevel = AccessLevel.Service;
			Assert.True(shown("thermEqGroupBox"));
			Assert.True(shown("posiLockDitherButton"));
			Assert.True(shown("changeSerialNumberButton"));
			// The AVIA-FLEX crystal setup also needs the sign-in service's Admin rights.
			Assert.False(shown("setupAviaFlexCrystal"));
			// Opened anyway, it closes at once without asking the laser anything.
			laser.ClearCommands();
			// LdapAccess.Authorized returns false for every level, so the Admin check fails and
			// the setup form is disposed before it sends ?SV or ?HSV.
			Click("setupAviaFlexCrystal");
			Assert.True(Field<Form>("setupCrystalForm").IsDisposed);
			Assert.Empty(laser.Commands.Where(c => c == "?SV" || c == "?HSV"));
		}
	}

	/// <summary>The Avia window on a stand-in reporting an "Avia Laser V" model.</summary>
	public class AviaLaserVTests : AviaWindow
	{
		/// <summary>
		/// The "AviaV" preset supplies the model text "Avia Laser V 355" and the SP, SPH, SPS, WLL,
		/// WCL and WFL values these tests read.
		/// </summary>
		public AviaLaserVTests() : base("AviaV") { }

		[Fact]
		public void CrystalSpotsAreListedAndShiftedAtTheMinimumInterval()
		{
			// SP=2 makes spot 2 the current one. SPS i-1 gives spots 1 to 4 the states 0 to 3,
			// shown as Good, Bad, Used and Unknown.
			laser.Set("SP", "2");
			for (int i = 1; i <= 4; i++)
			{
				laser.Set("SPH:" + i, (10 * i).ToString());
				laser.Set("SPS:" + i, (i - 1).ToString());
			}
			var shifts = new System.Collections.Generic.List<DateTime>();
			laser.CommandReceived += c => { if (c.StartsWith("SP=")) lock (shifts) shifts.Add(DateTime.Now); };
			Open();
			// The start's own mapping: the model text picks the product, the product the window,
			// and the window's OnConnection the product's tabs, diode 2 and PosiLock.
			Assert.Equal(Products.Avia_V, form.dataLogger.productID);
			// Program.GuiType is private and static, so it is invoked by reflection to check that
			// it maps Avia_V to "AviaGuiForm".
			Assert.Equal("AviaGuiForm", typeof(SytaZo.MainForm).Assembly.GetType("SytaZo.Program")
				.GetMethod("GuiType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { Products.Avia_V }));
			TabControl tabs = Field<TabControl>("tabControl");
			Assert.Equal(4, tabs.TabPages.IndexOf(Field<TabPage>("crystalTabPage")));
			Assert.Equal(6, tabs.TabPages.IndexOf(Field<TabPage>("userEpromTabPage")));
			Assert.True(Field<Button>("posiLockCalibrateButton").Enabled);
			MyListView spots = Field<MyListView>("crystalListView");
			// Waits, with 15 as the limit, until all four spots show a state, the current spot
			// (index 1, as SP=2) is green, and the window has asked ?SPH:5, one past the last spot
			// set.
			BaseGuiFormTests.Pump(() => spots.Items.Count == 4 && spots.Items[3].SubItems[2].Text != ""
				&& spots.Items[1].BackColor == Color.DarkSeaGreen && laser.Commands.Contains("?SPH:5"), 15);
			Assert.Equal(new[] { "10 Good", "20 Bad", "30 Used", "40 Unknown" },
				spots.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text));
			Assert.Contains("?SPH:5", laser.Commands);

			// Shift up moves SP from 2 to 3 and the highlight to index 2; shift down brings it
			// back to 2.
			Click("shiftUpButton");
			Assert.Equal("3", laser.Get("SP"));
			Assert.Equal(Color.DarkSeaGreen, spots.Items[2].BackColor);
			Click("shiftDownButton");
			Assert.Equal("2", laser.Get("SP"));
			tabs.SelectedTab = Field<TabPage>("crystalTabPage");
			Application.DoEvents();
			spots.Items[0].Selected = true;
			// Shifting to the selected first spot sets SP=1. Shift down is then disabled, since no
			// lower spot exists.
			Click("shiftSpecificButton");
			BaseGuiFormTests.Pump(() => laser.Get("SP") == "1" && spots.Items[0].BackColor == Color.DarkSeaGreen, 10);
			Assert.False(Field<Button>("shiftDownButton").Enabled);
			// The three SP= sets must each be more than 4900 ms apart, which is the hold between
			// shifts.
			Assert.Equal(3, shifts.Count);
			Assert.True((shifts[1] - shifts[0]).TotalMilliseconds > 4900);
			Assert.True((shifts[2] - shifts[1]).TotalMilliseconds > 4900);
		}
	}
}
