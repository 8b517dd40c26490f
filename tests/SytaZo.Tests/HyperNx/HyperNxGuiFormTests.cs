/*
 * Drives a HyperNxGuiForm through the actions a user would take, against an in-process Laser
 * answering as a HyperNx, and checks both the controls shown and the commands the laser receives.
 * The constructor points the DataLogger at the test registry key, loads the Live readings into the
 * laser and starts it. Each test then calls Open, which builds the form, aims its port at the
 * laser and connects. Helpers reach protected and private members by reflection, so clicks,
 * mouse-ups and display rounds run the form's own handlers. Dispose closes every window a test
 * opened, then disconnects the form and stops the laser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using DraveLia;
using HyperNxGui;
using LaserStandIn;
using Microsoft.Win32;
using Xunit;

namespace SytaZo.Tests.HyperNx
{
	/// <summary>
	/// The HyperNx window's jobs against the in-process laser stand-in reporting a HyperNx.
	/// </summary>
	public class HyperNxGuiFormTests : IDisposable
	{
		/// <summary>
		/// A running head: key on, chiller and servos locked, the photodiodes read.
		/// </summary>
		const string Live = "K=1 PC=0 EM=0 MRR=1000000 RR=500000 PM=0 BP=3 RRD=1 RL=50 UP=2.5 UE=10 " +
			"DSC=1.2 DSSC=1.2 DSRC=2 D1C=5 D1SC=5 D1RC=8 D2C=6 D2SC=6 D2RC=9 D3C=7 D3SC=7 D3RC=10 " +
			"BT=24.5 BT2=25.5 RELH=30 HHL=60 CHT=20.2 CHST=20 CHEN=1 CHFAULT=0 " +
			"SHGT=35.1 SHGST=35 SHGD=12 SHGSS=1 SHGO=0 DST=25 DSST=25 DSTD=3 DSTSS=1 " +
			"D1T=26 D1ST=26 D1TD=4 D1TSS=1 D2T=27 D2ST=27 D2TD=5 D2TSS=1 CFBGT=28 CFBGST=28 CFBGTD=6 CFBGTSS=1 " +
			"PD1V=1.5 PD2V=2.5 PD3V=0.5 PD4V=0.25 PD1LVL=3 PD2LVL=2 PD1GAIN=5 PD2GAIN=6 SIE=0 SICS=0 SILS=0 W=0";

		/// <summary>
		/// One laser per test, since xUnit builds a new instance of this class for every test, so
		/// recorded commands and readback handlers never carry over.
		/// </summary>
		readonly Laser laser;
		/// <summary>
		/// Taken when the instance is built, before any test window opens, so Dispose closes only
		/// the windows this test added.
		/// </summary>
		readonly HashSet<Form> formsBefore = new HashSet<Form>(Application.OpenForms.Cast<Form>());
		/// <summary>
		/// Null until Open runs; Dispose skips the form in that case.
		/// </summary>
		HyperNxGuiForm form;

		public HyperNxGuiFormTests()
		{
			// Must come before the registry writes, which go to whatever key regKey names.
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("HyperNx");
			// Each pair is split at '=' into name and value, so "RR=500000" sets RR to "500000";
			// values therefore can hold no spaces and no '='.
			foreach (string pair in Live.Split(' '))
				laser.Set(pair.Split('=')[0], pair.Split('=')[1]);
			// Started only after seeding, so the first query already sees the running head.
			laser.Start();
		}

		public void Dispose()
		{
			// Copied with ToArray because disposing a form removes it from Application.OpenForms
			// while the list is being walked; the main form is left for the steps below.
			foreach (Form tool in Application.OpenForms.Cast<Form>().Where(f => !formsBefore.Contains(f) && f != form).ToArray())
				tool.Dispose();
			if (form != null)
			{
				// Disconnected while the laser is still listening, and before the form is
				// disposed.
				form.dataLogger.Disconnect();
				form.Dispose();
			}
			laser.Stop();
		}

		T Find<T>(string name) where T : Control
		{
			// Searches all nested controls; Single fails the test if the name is missing or
			// appears twice.
			return (T)form.Controls.Find(name, true).Single();
		}

		object Field(string name)
		{
			// Reads a private instance field of HyperNxGuiForm; a wrong name makes GetField return
			// null and the call throw.
			return typeof(HyperNxGuiForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>
		/// Raises one of the control's events as the user's action would (OnClick, OnMouseUp, …).
		/// </summary>
		static void Raise(Control control, string onEvent, EventArgs e)
		{
			// Control's On… methods are protected, so they are found by name through reflection
			// and invoked with the given event arguments.
			typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}

		/// <summary>
		/// Left button, one click, at 5,5 inside the control, with no wheel movement.
		/// </summary>
		static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

		/// <summary>
		/// Shows the control's tab and clicks it, as the user would.
		/// </summary>
		void Click(string name)
		{
			Control control = form.Controls.Find(name, true).Single();
			// Selects every tab page on the way up, so a control inside nested tabs ends up on a
			// shown page.
			for (Control c = control; c != null; c = c.Parent)
				if (c is TabPage page)
					((TabControl)page.Parent).SelectedTab = page;
			// Lets the tab change's own handlers run before the click.
			Application.DoEvents();
			// Fails with the control's name instead of clicking something the user could not
			// click.
			Assert.True(control.Enabled, name + " is disabled");
			// Buttons go through PerformClick; LEDs, check boxes and other controls get OnClick
			// raised directly.
			if (control is Button button)
				button.PerformClick();
			else
				Raise(control, "OnClick", EventArgs.Empty);
		}

		/// <summary>
		/// Waits for the data logger's next round to be shown.
		/// </summary>
		void NextRound()
		{
			// The field is private to BaseGuiForm, so it must be looked up on that type; GetField
			// on the derived type would not return it.
			FieldInfo shown = typeof(BaseGuiForm).GetField("lastDataDisplayed", BindingFlags.Instance | BindingFlags.NonPublic);
			DateTime now = DateTime.Now;
			// Pumps messages until a round stamped after this call has been shown, so the
			// assertions see data read after the preceding step.
			BaseGuiFormTests.Pump(() => (DateTime)shown.GetValue(form) > now);
		}

		/// <summary>
		/// The laser keeps the set value under the name it is read back by, as a HyperNx does.
		/// </summary>
		void ReadBack(string command, string readback)
		{
			// Handlers accumulate for the laser's life. For example, command "SHGT" and the line
			// "SHGT=36.50" store "36.50" under SHGST.
			laser.CommandReceived += line =>
			{
				if (line.StartsWith(command + "="))
					laser.Set(readback, line.Substring(command.Length + 1));
			};
		}

		void Open()
		{
			form = new HyperNxGuiForm();
			// Only the port is given here, and it must be set before connectionButton is clicked.
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			Find<Button>("connectionButton").PerformClick();
			// Waits until the form shows "Laser Off" and has read as many state codes as the
			// laser's LMAX, so no test starts with a half-read state list.
			BaseGuiFormTests.Pump(() => Find<Label>("statusText").Text == "Laser Off"
				&& ((Dictionary<string, int>)Field("stateCodes")).Count == int.Parse(laser.Get("LMAX")), 15);
		}

		string[] SetCommands()
		{
			// Keeps only set commands. PROMPT= and E= are sent by the connection itself when it
			// opens, and queries carry no '='.
			return laser.Commands.Where(c => c.Contains("=") && !c.StartsWith("PROMPT=") && !c.StartsWith("E=")).ToArray();
		}

		[Fact]
		public void ConnectingShowsTheVersionsStatesPanelsFaultsAndInterlocksAndWritesNoSetPointBack()
		{
			// PM 3 and RRD 3 are the divided and gated mode the form must not overwrite. F lists
			// two fault codes joined by '&', and only the first has a name.
			laser.Set("PM", "3");
			laser.Set("RRD", "3");
			laser.Set("F", "12&40");
			laser.Set("FNAME:12", "12 - Seed over temperature");
			// SIE 32 lights only pd1's enable LED, SICS 64 only pd2's condition LED, and SILS 96
			// (32 + 64) both latch LEDs, as the LED check below expects.
			laser.Set("SIE", "32");
			laser.Set("SICS", "64");
			laser.Set("SILS", "96");
			Open();
			NextRound();

			Assert.Equal(new object[] { 2, 5, 1 }, new[] { Field("headMajor"), Field("headMinor"), Field("headBuild") });
			Assert.Equal(3, ((Dictionary<string, int>)Field("stateCodes"))["Laser On"]);
			Assert.Equal(Led.LedState.Off, Find<Led>("statusLed").State);
			Assert.False(Find<Button>("systemStopButton").Enabled);

			// Traced from Live: SHGT 35.1 shows as "35.10 °C", SHGSS 1 as "Locked", D1C 5 as
			// "5.00A", RELH 30 as "30.0 %RH" and MRR 1000000 as "1000.0".
			Assert.Equal("35.10 °C", Find<Label>("shgText1").Text);
			Assert.Equal("Locked", Find<Label>("shgText3").Text);
			Assert.Equal("5.00A", Find<Label>("diode1CurrentText1").Text);
			Assert.Equal(Led.LedState.Green, Find<Led>("chillerTempLed").State);
			Assert.Equal("30.0 %RH", Find<Label>("humidityText").Text);
			Assert.Equal("1000.0", Find<TextBox>("internalRepRateTextBox").Text);
			Assert.Equal("User defined", Find<TextBox>("externalRepRateTextBox").Text);
			Assert.Equal(3m, Find<NumericUpDown>("repRateDividerUpDown").Value);

			// Fault 40 has no FNAME entry, so it is listed as plain "Fault".
			Assert.Equal("12 \t Seed over temperature\r\n40 \t Fault", Find<Label>("faultsText").Text);
			Assert.True(Find<Button>("faultAcknowledgeButton").Enabled);

			Assert.Equal(new[] { Led.LedState.Green, Led.LedState.Off, Led.LedState.Off, Led.LedState.Green, Led.LedState.Green, Led.LedState.Green },
				new[] { "pd1EnableLed", "pd2EnableLed", "pd1ConditionLed", "pd2ConditionLed", "pd1LatchLed", "pd2LatchLed" }.Select(n => Find<Led>(n).State).ToArray());
			Assert.Equal(Led.LedState.Green, Find<Led>("photodiode2Led").State);

			// The values shown are not sent back: the laser keeps its divided and gated mode.
			Assert.Equal("3", laser.Get("PM"));
			// Every set command the laser received must begin with PM=3; an empty list also
			// passes.
			Assert.All(SetCommands(), c => Assert.StartsWith("PM=3", c));
		}

		[Fact]
		public void StartSendsTheTargetStateAndTheHeartbeatAndStopSendsLaserOff()
		{
			// Seven states, with names for codes 5 and 6, so "D1" can be resolved to code 6 later.
			laser.Set("LMAX", "7");
			laser.Set("LNAME:5", "Seed On");
			laser.Set("LNAME:6", "Diode 1 On");
			Open();
			Assert.Equal("D3", Find<ComboBox>("targetStateComboBox").Text);

			laser.ClearCommands();
			Click("systemStartButton");
			Assert.Equal("Starting", Find<Label>("statusText").Text);
			// Start sends exactly L=1 and then the heartbeat HB=10, in that order.
			Assert.Equal(new[] { "L=1", "HB=10" }, SetCommands());
			BaseGuiFormTests.Pump(() => Find<Label>("statusText").Text == "Warming Up" && Find<Button>("systemStopButton").Enabled);

			Click("systemStopButton");
			Assert.Equal("Stopping", Find<Label>("statusText").Text);
			Assert.Equal("0", laser.Get("L"));

			// Engineering chooses the state by name; the laser's own code for it is sent.
			form.accessLevel = AccessLevel.Engineering;
			// "D1" maps to the state named "Diode 1 On", whose code here is 6.
			Find<ComboBox>("targetStateComboBox").Text = "D1";
			laser.ClearCommands();
			Click("systemStartButton");
			Assert.Equal(new[] { "L=6", "HB=10" }, SetCommands());
		}

		[Fact]
		public void StartIsNotSentWhenTheLaserHasNoStateOfTheChosenName()
		{
			Open();
			form.accessLevel = AccessLevel.Engineering;
			// The laser has no state named "Diode 2 On", so "D2" has no code to send.
			Find<ComboBox>("targetStateComboBox").Text = "D2";
			laser.ClearCommands();
			using (DialogCloser closer = new DialogCloser())
			{
				Click("systemStartButton");
				Assert.Contains("problem with reading the states", closer.All);
			}
			Assert.Empty(SetCommands());
			Assert.Equal("0", laser.Get("L"));
		}

		[Fact]
		public void TheTestButtonSetsTheRfLevelTo75()
		{
			Open();
			Click("testButton");
			// Live sets RL to 50, so 75 can only come from the button.
			Assert.Equal("75", laser.Get("RL"));
		}

		[Theory]
		[InlineData("shgSetUpDown", "SHGT", "SHGST", 36.5, "36.50")]
		[InlineData("diodeSeedTempSetUpDown", "DST", "DSST", 25.25, "25.25")]
		[InlineData("diode1TempSetUpDown", "D1T", "D1ST", 26.5, "26.50")]
		[InlineData("diode2TempSetUpDown", "D2T", "D2ST", 27.5, "27.50")]
		[InlineData("fbgTempSetUpDown", "CFBGT", "CFBGST", 28.5, "28.50")]
		[InlineData("chillerTempSetUpDown", "CHT", "CHST", 21.5, "21.50")]
		[InlineData("diodeScurrentSetUpDown", "DSC", "DSSC", 1.5, "1.50")]
		[InlineData("diodeSratedCurrentSetUpDown", "DSRC", null, 2.5, "2.50")]
		[InlineData("diode1CurrentSetUpDown", "D1C", "D1SC", 5.5, "5.50")]
		[InlineData("diode1RatedCurrentSetUpDown", "D1RC", null, 8.5, "8.50")]
		[InlineData("diode2CurrentSetUpDown", "D2C", "D2SC", 6.5, "6.50")]
		[InlineData("diode2RatedCurrentSetUpDown", "D2RC", null, 9.5, "9.50")]
		[InlineData("diode3CurrentSetUpDown", "D3C", "D3SC", 7.5, "7.50")]
		[InlineData("diode3RatedCurrentSetUpDown", "D3RC", null, 10.5, "10.50")]
		[InlineData("powerPercentUpDown", "RL", null, 75.5, "75.50")]
		[InlineData("burstLengthUpDown", "BP", null, 7, "7")]
		[InlineData("photodiode1GainUpDown", "PD1GAIN", null, 5.5, "5.50")]
		[InlineData("photodiode1ThresholdUpDown", "PD1LVL", null, 2.5, "2.50")]
		[InlineData("photodiode2GainUpDown", "PD2GAIN", null, 6.5, "6.50")]
		[InlineData("photodiode2ThresholdUpDown", "PD2LVL", null, 1.5, "1.50")]
		public void SetPointsAreSentOnMouseUpAndReadBack(string box, string command, string readback, double value, string sent)
		{
			// Rows with a null readback are read back by the laser under their own command name.
			if (readback != null)
				ReadBack(command, readback);
			Open();
			form.accessLevel = AccessLevel.Engineering;
			NumericUpDown upDown = Find<NumericUpDown>(box);
			string before = laser.Get(command);

			// A value change between mouse-down and mouse-up must not be sent. Only the mouse-up
			// sends it, formatted as in the sent column, e.g. 36.5 as "36.50" and 7 as "7".
			Raise(upDown, "OnMouseDown", Left);
			upDown.Value = (decimal)value;
			Assert.Equal(before, laser.Get(command));
			Raise(upDown, "OnMouseUp", Left);
			Assert.Equal(sent, laser.Get(command));
			if (readback != null)
				Assert.Equal("?" + readback, laser.Commands.Last());

			NextRound();
			// A display round afterwards must leave the box at the value the user chose.
			Assert.Equal((decimal)value, upDown.Value);
		}

		[Fact]
		public void TheRepRateDividerIsSentAtOnceAndChoosesTheRateAndTheDividedMode()
		{
			Open();
			NumericUpDown divider = Find<NumericUpDown>("repRateDividerUpDown");
			// No access level is set, so the divider is sent on mouse-up at the default level.
			Raise(divider, "OnMouseDown", Left);
			divider.Value = 4;
			Raise(divider, "OnMouseUp", Left);
			Assert.Equal("4", laser.Get("RRD"));
			Assert.Equal("2", laser.Get("PM"));
			// The shown 1000.0 divided by the new divider 4 gives 250.0, and PM switches to 2.
			Assert.Equal("250.0", Find<ComboBox>("repRateComboBox").Text);
		}

		[Fact]
		public void TriggerBurstAndExternalModulationChooseThePulseModeAndLockThePower()
		{
			Open();
			// Clicking external trigger sends PM 1 and ticks the second trigger box too; adding
			// burst makes PM 4.
			Click("externalTriggerCheckBox");
			Assert.Equal("1", laser.Get("PM"));
			Assert.True(Find<CheckBox>("externalTriggerCheckBox2").Checked);
			// Setting Checked in code raises CheckedChanged, which the form handles as it would a
			// click.
			Find<CheckBox>("burstModeCheckBox").Checked = true;
			Assert.Equal("4", laser.Get("PM"));

			Find<CheckBox>("externalModulationCheckBox").Checked = true;
			Assert.Equal("1", laser.Get("EM"));
			Assert.False(Find<NumericUpDown>("powerPercentUpDown").Enabled);
			NextRound();
			Assert.True(Find<CheckBox>("externalModulationCheckBox").Checked);
			Assert.Equal("Power = N/A", Find<Label>("internalPowerText").Text);

			// A refused change puts the box back to the laser's state, with one message.
			laser.Refuse("EM=");
			using (DialogCloser closer = new DialogCloser())
			{
				Find<CheckBox>("externalModulationCheckBox").Checked = false;
				Assert.Single(closer.Seen);
			}
			Assert.True(Find<CheckBox>("externalModulationCheckBox").Checked);
			Assert.Equal("1", laser.Get("EM"));
		}

		[Fact]
		public void RatedCurrentsCanBeEditedOnlyAtEngineeringLevelBeforeTheirDiodeIsOn()
		{
			laser.Set("LMAX", "7");
			laser.Set("LNAME:5", "Diode 1 On");
			laser.Set("LNAME:6", "Diode 2 On");
			Open();
			NextRound();
			Assert.True(Find<NumericUpDown>("diode1RatedCurrentSetUpDown").ReadOnly);

			form.accessLevel = AccessLevel.Engineering;
			// Code 5 is "Diode 1 On" here, so at engineering level only diode 1's rated current
			// stays locked.
			laser.Set("L", "5");
			NextRound();
			Assert.True(Find<NumericUpDown>("diode1RatedCurrentSetUpDown").ReadOnly);
			Assert.False(Find<NumericUpDown>("diode2RatedCurrentSetUpDown").ReadOnly);
			Assert.False(Find<NumericUpDown>("diode3RatedCurrentSetUpDown").ReadOnly);
		}

		[Fact]
		public void ServoLedsToggleTheirOwnServoAboveTheCustomerLevelOnly()
		{
			laser.Set("SHGSS", "1");
			laser.Set("DSTSS", "0");
			laser.Set("D1TSS", "5");
			laser.Set("D2TSS", "1");
			laser.Set("CFBGTSS", "1");
			Open();
			NextRound();
			string[] leds = { "shgLed", "diodeSeedTempLed", "diode1TempLed", "diode2TempLed", "fbgTempLed" };

			laser.ClearCommands();
			foreach (string led in leds)
				Click(led);
			Assert.Empty(SetCommands());

			form.accessLevel = AccessLevel.Service;
			foreach (string led in leds)
				Click(led);
			// At service level each click toggles its servo in the order clicked: 1 becomes 0, 0
			// becomes 1, and diode 1's 5 becomes 1.
			Assert.Equal(new[] { "SHGSS=0", "DSTSS=1", "D1TSS=1", "D2TSS=0", "CFBGTSS=0" }, SetCommands());
		}

		[Fact]
		public void ShgOptimizeStartsAndCancelsTheOptimizer()
		{
			Open();
			NextRound();
			Click("shgOptimizeButton");
			Assert.Equal("1", laser.Get("SHGO"));
			Assert.Equal("Cancel", Find<Button>("shgOptimizeButton").Text);
			Assert.Equal("Optimizing", Find<Label>("shgText3").Text);

			// The second click sends SHGO 0 and leaves the button disabled.
			Click("shgOptimizeButton");
			Assert.Equal("0", laser.Get("SHGO"));
			Assert.False(Find<Button>("shgOptimizeButton").Enabled);
		}

		[Fact]
		public void GraphButtonsOpenGraphsOfTheirParameters()
		{
			Open();
			NextRound();
			var buttons = new Dictionary<string, string>
			{
				{ "shgGraphButton", "SHG temp" }, { "diodeSeedTempGraphButton", "Diode seed temp" },
				{ "diode1TempGraphButton", "Diode 1 temp" }, { "diode2TempGraphButton", "Diode 2 temp" },
				{ "fbgTempGraphButton", "FBG temp" }, { "chillerTempGraphButton", "Chiller temp" },
				{ "baseplateTempGraphButton", "Baseplate temp" }, { "humidityGraphButton", "Humidity" },
				{ "diodeScurrentGraphButton", "Diode seed current" }, { "diode1CurrentGraphButton", "Diode 1 current" },
				{ "diode2CurrentGraphButton", "Diode 2 current" }, { "diode3CurrentGraphButton", "Diode 3 current" },
				{ "diodeAllCurrentGraphButton", "Diode seed current" }, { "photodiode1Button", "PD1V" },
				{ "photodiode2Button", "PD2V" }, { "photodiode3Button", "PD3V" }, { "photodiode4Button", "PD4V" },
				{ "photodiodeAllButton", "PD1V" },
			};
			foreach (var button in buttons)
			{
				Click(button.Key);
				// The newest window is last in Application.OpenForms, so each click is checked
				// against the graph it opened.
				TimeGraphForm graph = Application.OpenForms.OfType<TimeGraphForm>().Last();
				Assert.Equal(button.Value, graph.timeGraphControl[0].seriesList[0].description);
				// "All" buttons open four graphs, the first showing the seed current or PD1V;
				// every other button opens one.
				Assert.Equal(button.Key.Contains("All") ? 4 : 1, graph.timeGraphControl.Count);
			}
			// The window's own graph button opens an empty graph outside the details tab.
			Click("graphButton");
			Assert.Empty(Application.OpenForms.OfType<TimeGraphForm>().Last().timeGraphControl[0].seriesList);
			// One window per button plus the empty one; Dispose closes them all.
			Assert.Equal(buttons.Count + 1, Application.OpenForms.OfType<TimeGraphForm>().Count());
		}

		[Fact]
		public void SnapshotsOpenForThisLaser()
		{
			Open();
			Click("snapshotsButton");
			Assert.Equal("Setting Snapshots for SN:" + laser.Get("HSN"), Application.OpenForms.OfType<SnapshotForm>().Single().Text);
		}

		[Fact]
		public void SoftwareUpgradeOpensTheUpgradeDialogForAHyperNx()
		{
			Open();
			// Cancel answers the upgrade dialog; exactly one dialog must appear, and it must
			// mention HyperNX.
			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				Click("softwareUpgradeButton");
				Assert.Single(closer.Seen);
				Assert.Contains("HyperNX", closer.All);
			}
		}

		[Fact]
		public void TheLaserWebPageOpensTheLasersAddress()
		{
			using (OpenedWebAddress web = new OpenedWebAddress())
			{
				Open();
				Click("laserWebpageButton");
				// The page opened is at the same address stored as LastLaserIP.
				Assert.Equal("http://127.0.0.1", web.Address());
			}
		}
	}
}
