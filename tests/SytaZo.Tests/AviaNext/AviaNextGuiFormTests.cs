/*
 * Tests the AviaNext family of windows by connecting them to an in-process Laser that holds the
 * parameters in Live, then acting as the user would. The tests click controls, raise mouse events
 * by reflection and read private fields, then check the commands the laser logged and the values
 * it now holds. The abstract AviaWindowTests sets up and starts the laser in its constructor, and
 * in Dispose tears down every form the test opened. Subclasses pass the product name and a factory
 * for the window. Most tests call Open, which connects and waits for the first state, then
 * NextRound so that a full round is on screen before they assert.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AviaGuiLib;
using AviaMxGui;
using AviaNextGui;
using BaseGui;
using CommsLibrary;
using DaytonaGui;
using DraveLia;
using LaserStandIn;
using Microsoft.Win32;
using Xunit;

namespace SytaZo.Tests.AviaNext
{
	/// <summary>
	/// Opens an AviaNext family window (AviaNext or AviaMx) on the in-process laser stand-in and
	/// drives it as the user would.
	/// </summary>
	public abstract class AviaWindowTests : IDisposable
	{
		/// <summary>
		/// A running head with SHG and THG: servos locked, chiller and baseplate in range, a 2 x 2
		/// crystal whose spots are all good.
		/// </summary>
		const string Live = "K=1 PC=0 DO=0 RR=50000 BP=5 TM=2 PM=0 PD=2 RFAT=10 PEP=20 PEON=0 RF=1 DTO=5 " +
			"PDIT=3 PDDT=4 TOMAX=50 TOMIN=5 RL=60 RS=2 RTO=70 THT=8 THMT=90 TEPEN=0 TEPIOFF=1 TEPIOFFMAX=2 " +
			"TEPIRD=3 TEPIRDMAX=4 C=80 C2=70 UP=12.5 UE=250 SHGT=35.1 SHGST=35 SHGD=12 SHGSS=1 SHGO=0 " +
			"THGT=40.2 THGST=40 THGD=15 THGSS=1 THGO=0 LR1T=30 LR1TMIN=25 LR1TMAX=35 LR2T=0 LR2TMIN=-1 LR2TMAX=35 " +
			"D1C=10 D1SC=10 D1RC=15 D1CD=1 D2C=11 D2SC=11 D2RC=16 D2CD=1 BT=25 BTMIN=15 BTMAX=40 RELH=5 " +
			"CHT=20.2 CHST=20 CHEN=1 CHFAULT=0 SP=1 SPH=12.5 SPS=0 SPT=40 SPPC=1000 SPE=5 MD=5000 MDP=5000 " +
			"MDMAX=10000 DOP=0 W=0 SPXACT=2 SPYACT=2";

		/// <summary>
		/// The test's own laser. Parameters set on it are served to the window, and the commands it
		/// receives are logged in Commands.
		/// </summary>
		protected readonly Laser laser;
		/// <summary>
		/// Captured when the instance is built, before the constructor body runs. Dispose then
		/// closes only the forms opened since.
		/// </summary>
		readonly HashSet<Form> formsBefore = new HashSet<Form>(Application.OpenForms.Cast<Form>());
		/// <summary>
		/// Called by every Open, so each Open builds a fresh window.
		/// </summary>
		readonly Func<AviaNextGuiForm> create;
		/// <summary>
		/// Stays null until Open runs, which is why Dispose checks for null.
		/// </summary>
		protected AviaNextGuiForm form;

		/// <summary>
		/// DataLogger.regKey is static and is pointed at the test key before anything reads it.
		/// Connection mode 7 and the loopback address are stored before the laser starts.
		/// </summary>
		protected AviaWindowTests(string product, Func<AviaNextGuiForm> create)
		{
			this.create = create;
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser(product);
			foreach (string pair in Live.Split(' '))
				laser.Set(pair.Split('=')[0], pair.Split('=')[1]);
			// Sets SPH, SPS, SPT, SPPC and SPE with suffixes :1 to :4, one set for each of the
			// four spots that Open waits for in the crystal list.
			for (int site = 1; site <= 4; site++)
				foreach (string value in new[] { "SPH=10", "SPS=0", "SPT=40", "SPPC=1000", "SPE=5" })
					laser.Set(value.Split('=')[0] + ":" + site, value.Split('=')[1]);
			laser.Start();
		}

		/// <summary>
		/// Disposes, in order, the tool forms this test opened other than the main window, then the
		/// window after disconnecting it, then the laser. ToArray copies the list first, because
		/// disposing a form removes it from OpenForms while the loop runs.
		/// </summary>
		public void Dispose()
		{
			foreach (Form tool in Application.OpenForms.Cast<Form>().Where(f => !formsBefore.Contains(f) && f != form).ToArray())
				tool.Dispose();
			if (form != null)
			{
				form.dataLogger.Disconnect();
				form.Dispose();
			}
			laser.Stop();
		}

		protected T Find<T>(string name) where T : Control
		{
			// Searches all descendants. Single throws unless exactly one control has the name.
			return (T)form.Controls.Find(name, true).Single();
		}

		protected static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		protected object Field(string name)
		{
			// Reads a private instance field declared on AviaNextGuiForm. GetField returns null
			// for any other name, and the call then throws.
			return typeof(AviaNextGuiForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>
		/// Raises one of the control's events as the user's action would (OnMouseUp, …).
		/// </summary>
		protected static void Raise(Control control, string onEvent, EventArgs e)
		{
			// Finds the protected On… method on Control by reflection and invokes it with the
			// arguments given.
			typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}

		/// <summary>
		/// A single left click at (5, 5).
		/// </summary>
		protected static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

		/// <summary>
		/// Shows the control's tab and clicks it, as the user would.
		/// </summary>
		protected void Click(string name)
		{
			// Every enclosing TabPage is selected, from the innermost out, and DoEvents lets the
			// visibility update. Only then can the Enabled and Visible check reflect what the user
			// sees.
			Control control = form.Controls.Find(name, true).Single();
			for (Control c = control; c != null; c = c.Parent)
				if (c is TabPage page)
					((TabControl)page.Parent).SelectedTab = page;
			Application.DoEvents();
			Assert.True(control.Enabled && control.Visible, name + " cannot be clicked");
			// Buttons go through PerformClick. Other controls have their OnClick raised directly.
			if (control is Button button)
				button.PerformClick();
			else
				Raise(control, "OnClick", EventArgs.Empty);
		}

		/// <summary>
		/// Waits for the data logger's next round to be shown.
		/// </summary>
		protected void NextRound()
		{
			// Records the time now, then pumps until the base form's lastDataDisplayed is later.
			// The round waited for is therefore one shown after this call.
			FieldInfo shown = typeof(BaseGuiForm).GetField("lastDataDisplayed", BindingFlags.Instance | BindingFlags.NonPublic);
			DateTime now = DateTime.Now;
			BaseGuiFormTests.Pump(() => (DateTime)shown.GetValue(form) > now);
		}

		/// <summary>
		/// Connected, the state names and the crystal spots read.
		/// </summary>
		protected void Open()
		{
			form = create();
			// The port is replaced so that the data logger connects to this test's laser.
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			Find<Button>("connectionButton").PerformClick();
			// Waits, with a limit of 15, for three things: the status label shows Laser Off, the
			// state-name table has as many entries as LMAX, and the crystal list has its four
			// rows.
			BaseGuiFormTests.Pump(() => Find<Label>("statusText").Text == "Status: Laser Off"
				&& ((Dictionary<string, int>)Field("stateCodes")).Count == int.Parse(laser.Get("LMAX"))
				&& Find<MyListView>("crystalListView").Items.Count == 4, 15);
		}

		/// <summary>
		/// Whether the control shows on its tab (the tab is chosen first: controls on the other
		/// tabs never show).
		/// </summary>
		protected bool Shown(string name)
		{
			Control control = form.Controls.Find(name, true).Single();
			// Selects the enclosing tabs exactly as Click does, so that Visible reflects the
			// control alone.
			for (Control c = control; c != null; c = c.Parent)
				if (c is TabPage page)
					((TabControl)page.Parent).SelectedTab = page;
			Application.DoEvents();
			return control.Visible;
		}

		/// <summary>
		/// Whether the query was sent after the first command and before the second (the data
		/// logger's own queries may come in between).
		/// </summary>
		protected bool ReadBackBetween(string first, string query, string second)
		{
			// Skips to the first occurrence of the first command, then takes commands until the
			// second. If the first command never came the result is false, and if the second never
			// came the search runs to the end. For example, DO=1, ?K, ?DO, HB=10 gives true.
			return laser.Commands.SkipWhile(c => c != first).TakeWhile(c => c != second).Contains(query);
		}

		protected string[] SetCommands()
		{
			// Keeps the commands that contain '=', apart from those starting with PROMPT= or E=.
			// The tests compare these in the order sent.
			return laser.Commands.Where(c => c.Contains("=") && !c.StartsWith("PROMPT=") && !c.StartsWith("E=")).ToArray();
		}

		/// <summary>
		/// The upgrade dialog the software upgrade button opens, for the product named.
		/// </summary>
		protected void SoftwareUpgradeIsFor(string product)
		{
			Open();
			// Cancel closes the upgrade dialog. The product has to appear on a line of its own in
			// the dialog's text.
			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				Click("softwareUpgradeButton");
				Assert.Single(closer.Seen);
				Assert.Contains("Software Upgrade", closer.All);
				Assert.Contains("\n" + product + "\n", closer.All);
			}
		}

		/// <summary>
		/// The crystal map for a 3 x 2 grid; which spot the second one is tells the order.
		/// </summary>
		protected CrystalMapForm2 OpenCrystalMap()
		{
			// A 3 x 2 grid, with X from 0 to 2 and Y from 0 to 1 in steps of 1. Spot 2 at 1,0
			// means the spots run along a row first, and at 0,1 down a column first.
			foreach (string pair in "SPXMIN=0 SPXMAX=2 SPXSP=1 SPYMIN=0 SPYMAX=1 SPYSP=1".Split(' '))
				laser.Set(pair.Split('=')[0], pair.Split('=')[1]);
			Open();
			// Set to service level so that the crystal map button can be clicked.
			form.accessLevel = AccessLevel.Service;
			Click("crystalMapButton");
			CrystalMapForm2 map = Application.OpenForms.OfType<CrystalMapForm2>().Single();
			// The button stays disabled while the map is open. The tests check that it is enabled
			// again after Close.
			Assert.False(Find<Button>("crystalMapButton").Enabled);
			return map;
		}

		protected static string SecondSpotPosition(CrystalMapForm2 map)
		{
			// Columns 1 and 2 of the second row, read as "x,y".
			ListViewItem spot2 = Find<ListView>(map, "spotListView").Items[1];
			return spot2.SubItems[1].Text + "," + spot2.SubItems[2].Text;
		}
	}

	/// <summary>
	/// The AviaNext window's jobs against the stand-in reporting an AviaNext (AtlasNx: SHG, THG,
	/// two diodes).
	/// </summary>
	public class AviaNextGuiFormTests : AviaWindowTests
	{
		public AviaNextGuiFormTests() : base("AviaNext", () => new AviaNextGuiForm())
		{
		}

		[Fact]
		public void ConnectingReadsTheStatesAndFaultNamesFillsThePanelsAndRaisesNoAccessWithoutTheIntranet()
		{
			// The laser reports ACCESS 1 and ?ACCESS is sent, yet the window's level stays
			// Customer.
			laser.Set("ACCESS", "1");
			// Two fault codes joined by '&'. Only 12 has an FNAME, so 40 is listed as a plain
			// "Fault".
			laser.Set("F", "12&40");
			laser.Set("FNAME:12", "12 - Seed over temperature");
			Open();
			NextRound();

			Assert.Contains("?ACCESS", laser.Commands);
			Assert.Equal(AccessLevel.Customer, form.accessLevel);
			Assert.Equal("AVIA NX GUI for SN:" + laser.Get("HSN"), form.Text);
			// The state names are read at connect time and map to codes, and "Laser On" is 3.
			Assert.Equal(3, ((Dictionary<string, int>)Field("stateCodes"))["Laser On"]);
			Assert.Equal("12 \t Seed over temperature\r\n40 \t Fault", Find<Label>("faultsText").Text);
			Assert.True(Find<Button>("faultAcknowledgeButton").Enabled);

			Assert.Equal("Diodes", Find<GroupBox>("diodesGroupBox").Text);
			Assert.True(Find<TabControl>("tabControl").TabPages.Contains(Find<TabPage>("crystalTabPage")));
			Assert.Equal(new object[] { "Continuous", "Burst", "CW Alignment" }, Find<ComboBox>("pmComboBox").Items.Cast<object>());
			Assert.Equal("35.10 °C", Find<Label>("shgText1").Text);
			Assert.Equal("Locked", Find<Label>("shgText3").Text);
			Assert.Equal("Locked", Find<Label>("thgFhgText3").Text);
			Assert.Equal("10.00A", Find<Label>("diode1CurrentText1").Text);
			Assert.Equal("11.00A", Find<Label>("diode2CurrentText1").Text);
			Assert.Equal(Led.LedState.Green, Find<Led>("baseplateTempLed").State);
			Assert.Equal(Led.LedState.Green, Find<Led>("chillerTempLed").State);
			Assert.Equal("Enabled", Find<Label>("chillerEnabledText").Text);
			Assert.Equal("5.0 %RH", Find<Label>("humidityText").Text);
			Assert.Equal("30.00 °C", Find<Label>("lr1tLabel").Text);
			// MD and MDP are both 5000 out of an MDMAX of 10000, which the text shows as 50%.
			Assert.Equal("ThermaTrack = 50%", Find<Label>("thermaTrackText").Text);
			Assert.Equal("Internal Power = Pulsing is off", Find<Label>("internalPowerText").Text);
			// RR 50000 shows as 50, because the box works in thousands. 50.5 is sent as 50500.00
			// in the set point test.
			Assert.Equal(50m, Find<NumericUpDown>("repRateUpDown").Value);
			Assert.Equal("ThermEQ", Find<ComboBox>("pdComboBox").Text);
			Assert.Equal("Switch On", Find<Button>("diodesButton").Text);
			Assert.Equal(new[] { "1", "Good", "12.50", "40.00", "1000", "5.00" },
				Find<MyListView>("crystalListView").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
		}

		/// <summary>
		/// The HD entry decides the outcome: 1.173.0 and 2.0.1b qualify and 1.172.9 does not. A
		/// string with no HD entry is not offered, even when PS is newer.
		/// </summary>
		[Theory]
		[InlineData("PS:1.173.0,HD:1.173.0,FP:2.14", true)]
		[InlineData("PS:2.0.1,HD:2.0.1b,FP:2.14", true)]
		[InlineData("PS:1.172.9,HD:1.172.9,FP:2.14", false)]
		[InlineData("PS:1.180.2,FP:2.14", false)]
		public void ThermEqProIsOfferedFromHeadVersion1173(string versions, bool offered)
		{
			laser.Set("SV", versions);
			Open();
			Assert.Equal(offered, Find<ComboBox>("pdComboBox").Items.Contains("ThermEQ Pro"));
			Assert.Equal(offered, Shown("tepenCheckBox"));
			Assert.Equal(offered, Shown("tepirdUpDown"));
		}

		[Fact]
		public void DiodesAndPulsingSwitchWhenTheLaserReadsThemBackAndTheHeartbeatRunsWhileTheDiodesAreOn()
		{
			Open();
			NextRound();
			laser.ClearCommands();
			using (DialogCloser closer = new DialogCloser())
			{
				Click("diodesButton");
				Assert.Contains("switch on the diodes", closer.All);
			}
			// DO=1 comes first, then HB=10, with ?DO between them: the heartbeat starts only once
			// the laser reads DO back as 1.
			Assert.Equal(new[] { "DO=1", "HB=10" }, SetCommands());
			Assert.True(ReadBackBetween("DO=1", "?DO", "HB=10"));
			Assert.Equal("On", Find<Label>("diodesText").Text);
			Assert.Equal(Led.LedState.Green, Find<Led>("diodesLed").State);

			using (new DialogCloser())
				Click("pulsingButton");
			Assert.Equal("1", laser.Get("PC"));
			Assert.Equal("Switch Off", Find<Button>("pulsingButton").Text);
			// Each click takes its branch from the button's text, which a round read before the last change would
			// set back when shown; so the rounds read before it are shown first.
			NextRound();
			Click("pulsingButton");
			Assert.Equal("0", laser.Get("PC"));
			Assert.Equal("Off", Find<Label>("pulsingText").Text);

			laser.ClearCommands();
			// Switching off asks for no confirmation, and it reads DO back before stopping the
			// heartbeat with HB=0.
			Click("diodesButton");
			Assert.Equal(new[] { "DO=0", "HB=0" }, SetCommands());
			Assert.True(ReadBackBetween("DO=0", "?DO", "HB=0"));
			Assert.Equal("Switch On", Find<Button>("diodesButton").Text);
			NextRound();

			// A laser that does not read back the new state leaves the window as it was.
			laser.Refuse("?DO", "0");
			laser.ClearCommands();
			using (DialogCloser closer = new DialogCloser())
			{
				Click("diodesButton");
				Assert.Contains("Could not switch on diodes", closer.All);
			}
			Assert.DoesNotContain("HB=10", laser.Commands);
			Assert.Equal("Off", Find<Label>("diodesText").Text);
		}

		[Fact]
		public void FaultAcknowledgeClearsTheFaultsAndRereadsThem()
		{
			laser.Set("F", "12");
			Open();
			NextRound();
			laser.ClearCommands();
			Click("faultAcknowledgeButton");
			Assert.Equal(new[] { "FACK=1" }, SetCommands());
			// ?F follows FACK=1, so the next round shows SYSTEM OK and disables the button.
			Assert.Contains("?F", laser.Commands.SkipWhile(c => c != "FACK=1"));
			NextRound();
			Assert.Equal("SYSTEM OK", Find<Label>("faultsText").Text);
			Assert.False(Find<Button>("faultAcknowledgeButton").Enabled);
		}

		[Theory]
		[InlineData("currentPercentUpDown", "C", 85.5, "85.50")]
		[InlineData("diode1CurrentPercentUpDown", "C", 75.5, "75.50")]
		[InlineData("diode2CurrentPercentUpDown", "C2", 65.5, "65.50")]
		[InlineData("repRateUpDown", "RR", 50.5, "50500.00")]
		[InlineData("bpUpDown", "BP", 7, "7")]
		[InlineData("dtoUpDown", "DTO", -2.5, "-2.5")]
		[InlineData("rfatUpDown", "RFAT", 12.5, "12.5")]
		[InlineData("pepUpDown", "PEP", 25.5, "25.5")]
		[InlineData("pditUpDown", "PDIT", 3.5, "3.5")]
		[InlineData("pddtUpDown", "PDDT", 4.5, "4.5")]
		[InlineData("tomaxUpDown", "TOMAX", 55.5, "55.5")]
		[InlineData("tominUpDown", "TOMIN", 5.5, "5.5")]
		[InlineData("rlUpDown", "RL", 65.5, "65.5")]
		[InlineData("rsUpDown", "RS", 2.5, "2.5")]
		[InlineData("rtoUpDown", "RTO", 75.5, "75.5")]
		[InlineData("thtUpDown", "THT", 8.5, "8.5")]
		[InlineData("thmtUpDown", "THMT", 95.5, "95.5")]
		[InlineData("tepioffUpDown", "TEPIOFF", 6, "6")]
		[InlineData("tepioffmaxUpDown", "TEPIOFFMAX", 7, "7")]
		[InlineData("tepirdUpDown", "TEPIRD", 3.5, "3.5")]
		[InlineData("tepirdmaxUpDown", "TEPIRDMAX", 4.5, "4.5")]
		[InlineData("shgSetUpDown", "SHGT", 36.5, "36.50")]
		[InlineData("thgFhgSetUpDown", "THGT", 41.5, "41.50")]
		[InlineData("diode1CurrentSetUpDown", "D1C", 12.5, "12.50")]
		[InlineData("diode1RatedCurrentSetUpDown", "D1RC", 16.5, "16.50")]
		[InlineData("diode2CurrentSetUpDown", "D2C", 13.5, "13.50")]
		[InlineData("diode2RatedCurrentSetUpDown", "D2RC", 17.5, "17.50")]
		[InlineData("chillerTempSetUpDown", "CHT", 21.5, "21.50")]
		public void SetPointsAreSentOnMouseUpAndReadBack(string box, string command, double value, string sent)
		{
			Open();
			// Service level enables the boxes that only show there.
			form.accessLevel = AccessLevel.Service;
			NextRound();
			NumericUpDown upDown = Find<NumericUpDown>(box);
			string before = laser.Get(command);

			Raise(upDown, "OnMouseDown", Left);
			// A change made while the mouse is held down is not sent, because the laser still
			// holds its earlier value. Only the mouse-up sends it.
			upDown.Value = (decimal)value;
			Assert.Equal(before, laser.Get(command));
			Raise(upDown, "OnMouseUp", Left);
			// The formats differ by box. RR is multiplied by 1000 and written to two places,
			// currents and temperatures are written to two places, and the rest are written as
			// typed.
			Assert.Equal(sent, laser.Get(command));

			NextRound();
			// The next round reads back the same value, so the box keeps it.
			Assert.Equal((decimal)value, upDown.Value);
		}

		[Fact]
		public void ModesAndSwitchesAreSentWhenChosenAndThePulseControlModeEnablesItsSettings()
		{
			Open();
			NextRound();
			// At PD 2 (ThermEQ) the hold time box is disabled.
			Assert.False(Find<NumericUpDown>("thtUpDown").Enabled);

			// Each choice is sent as soon as the selection changes, without a further click.
			Find<ComboBox>("tmComboBox").SelectedIndex = 0;
			Assert.Equal("0", laser.Get("TM"));
			Find<ComboBox>("pmComboBox").SelectedIndex = 2;
			Assert.Equal("2", laser.Get("PM"));
			Find<CheckBox>("peonCheckBox").Checked = true;
			Assert.Equal("1", laser.Get("PEON"));

			// ThermEQ+ (PD 5) enables its hold times; ThermEQ Pro (PD 6) its own settings too.
			Find<ComboBox>("pdComboBox").SelectedIndex = 3;
			Assert.Equal("5", laser.Get("PD"));
			Assert.True(Find<NumericUpDown>("thtUpDown").Enabled);
			Assert.False(Find<NumericUpDown>("tepioffUpDown").Enabled);
			Find<ComboBox>("pdComboBox").SelectedIndex = 4;
			Assert.Equal("6", laser.Get("PD"));
			Assert.True(Find<NumericUpDown>("tepioffUpDown").Enabled);
			Find<CheckBox>("tepenCheckBox").Checked = true;
			Assert.Equal("1", laser.Get("TEPEN"));
		}

		[Fact]
		public void ExternalTriggerIsRefusedInBurstModeAndBurstModeUnderExternalTrigger()
		{
			laser.Set("PM", "1");
			Open();
			NextRound();
			using (DialogCloser closer = new DialogCloser())
			{
				// In burst mode (PM 1) choosing external trigger is refused. TM stays at 2 and the
				// combo returns to index 2.
				Find<ComboBox>("tmComboBox").SelectedIndex = 1;
				Assert.Contains("You cannot select external trigger mode", closer.All);
			}
			Assert.Equal("2", laser.Get("TM"));
			Assert.Equal(2, Find<ComboBox>("tmComboBox").SelectedIndex);

			laser.Set("PM", "0");
			laser.Set("TM", "1");
			NextRound();
			using (DialogCloser closer = new DialogCloser())
			{
				// With TM 1, choosing burst is refused in the same way. PM stays at 0.
				Find<ComboBox>("pmComboBox").SelectedIndex = 1;
				Assert.Contains("You cannot select burst mode", closer.All);
			}
			Assert.Equal("0", laser.Get("PM"));
			Assert.Equal(0, Find<ComboBox>("pmComboBox").SelectedIndex);
		}

		[Theory]
		[InlineData("shgOptimizeButton", "SHGO")]
		[InlineData("thgFhgOptimizeButton", "THGO")]
		public void CrystalOptimizationRunsAfterThermaTrackAndCancelStopsEveryOptimization(string button, string command)
		{
			Open();
			NextRound();
			laser.ClearCommands();
			using (DialogCloser closer = new DialogCloser())
			{
				Click(button);
				Assert.Contains("Optimize ThermaTrack First", closer.All);
			}
			// Once confirmed, the click clears FHGCO and THGCO and starts ThermaTrack with DOP=1.
			// Both the crystal's button and ThermaTrack's button now read Cancel.
			Assert.Equal(new[] { "FHGCO=0", "THGCO=0", "DOP=1" }, SetCommands());
			Assert.Equal("Cancel", Find<Button>(button).Text);
			Assert.Equal("Cancel", Find<Button>("thermaTrackOptimizeButton").Text);

			// ThermaTrack runs (DOP reads 1) and ends (0): the crystal's optimization starts.
			NextRound();
			laser.Set("DOP", "0");
			// Waits until the crystal's own optimization command reads 1.
			BaseGuiFormTests.Pump(() => laser.Get(command) == "1");
			Assert.Equal("Optimize", Find<Button>("thermaTrackOptimizeButton").Text);

			laser.ClearCommands();
			Click(button);
			// Cancelling sends every stop, in this order, whichever optimization is running.
			Assert.Equal(new[] { "DOP=0", "SHGO=0", "THGO=0", "FHGO=0" }, SetCommands());
			Assert.Equal("Optimize", Find<Button>(button).Text);
		}

		[Fact]
		public void ThermaTrackOptimizationStartsAfterConfirmationAndCancels()
		{
			Open();
			NextRound();
			using (DialogCloser closer = new DialogCloser())
			{
				Click("thermaTrackOptimizeButton");
				Assert.Contains("optimize the ThermaTrack position", closer.All);
			}
			Assert.Equal("1", laser.Get("DOP"));
			Assert.Equal("Cancel", Find<Button>("thermaTrackOptimizeButton").Text);

			Click("thermaTrackOptimizeButton");
			Assert.Equal("0", laser.Get("DOP"));
			Assert.Equal("Optimize", Find<Button>("thermaTrackOptimizeButton").Text);
		}

		[Fact]
		public void QueuedThgRunsAfterShgEndsAndTheButtonsStartAgain()
		{
			Open();
			NextRound();
			using (DialogCloser closer = new DialogCloser())
			{
				// Both clicks are confirmed, and both optimizations wait behind the ThermaTrack
				// run they start.
				Click("shgOptimizeButton");
				Click("thgFhgOptimizeButton");
				Assert.Equal(2, closer.Seen.Count);
			}
			Assert.Equal("1", laser.Get("DOP"));
			NextRound();
			laser.Set("DOP", "0");
			BaseGuiFormTests.Pump(() => laser.Get("SHGO") == "1");
			// THG has not started while SHG is still running.
			Assert.Equal("0", laser.Get("THGO"));

			// SHG runs (SHGO reads 1) and ends (0): the queued THG starts, then ends too.
			NextRound();
			// Two rounds are shown after each start, so the window has read the running state
			// before the value drops to 0.
			NextRound();
			laser.Set("SHGO", "0");
			BaseGuiFormTests.Pump(() => laser.Get("THGO") == "1");
			NextRound();
			NextRound();
			laser.Set("THGO", "0");
			NextRound();
			NextRound();
			Assert.Equal(new[] { "Optimize", "Optimize", "Optimize" }, new[] { "thermaTrackOptimizeButton", "shgOptimizeButton", "thgFhgOptimizeButton" }.Select(b => Find<Button>(b).Text));

			laser.ClearCommands();
			// Cancel on the confirmation sends nothing at all.
			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				Click("shgOptimizeButton");
				Assert.Contains("optimize the temperature of the SHG crystal", closer.All);
			}
			Assert.Empty(SetCommands());
		}

		[Fact]
		public void ServoLedsToggleTheirServoAboveTheCustomerLevelOnly()
		{
			// THGSS is set to 5 so that the toggle on a value other than 0 or 1 can be seen.
			laser.Set("THGSS", "5");
			Open();
			NextRound();
			laser.ClearCommands();
			Click("shgLed");
			Click("thgFhgLed");
			// At Customer level, clicking the LEDs sends nothing.
			Assert.Empty(SetCommands());

			form.accessLevel = AccessLevel.Service;
			Click("shgLed");
			Click("thgFhgLed");
			// At Service level each LED click writes its servo's switch: SHGSS goes from 1 to 0,
			// and THGSS goes from 5 to 1.
			Assert.Equal(new[] { "SHGSS=0", "THGSS=1" }, SetCommands());
		}

		[Fact]
		public void ShiftButtonsMoveTheCrystalSpot()
		{
			Open();
			NextRound();
			MyListView spots = Find<MyListView>("crystalListView");
			Click("shiftUpButton");
			// Shifting up moves SP from 1 to 2. The current spot's row is coloured DarkSeaGreen
			// and the others are left white.
			Assert.Equal("2", laser.Get("SP"));
			Assert.Equal(Color.DarkSeaGreen, spots.Items[1].BackColor);
			Assert.Equal(Color.White, spots.Items[0].BackColor);

			Click("shiftDownButton");
			Assert.Equal("1", laser.Get("SP"));

			spots.Items[3].Selected = true;
			Click("shiftSpecificButton");
			// The selected fourth row sends SP 4. At that spot shiftUpButton is disabled.
			Assert.Equal("4", laser.Get("SP"));
			Assert.Equal(Color.DarkSeaGreen, spots.Items[3].BackColor);
			Assert.False(Find<Button>("shiftUpButton").Enabled);
		}

		[Theory]
		[InlineData("0.391.0", "1,0")]
		[InlineData("0.392.0", "0,1")]
		public void TheCrystalMapOrdersTheSpotsByColumnFromHeadVersion0392(string head, string secondSpot)
		{
			// With head 0.391.0 spot 2 sits at 1,0, running along a row. From 0.392.0 it sits at
			// 0,1, running down a column.
			laser.Set("SV", "PS:" + head + ",HD:" + head + ",FP:2.14");
			CrystalMapForm2 map = OpenCrystalMap();
			Assert.Equal(secondSpot, SecondSpotPosition(map));
			map.Close();
			Assert.True(Find<Button>("crystalMapButton").Enabled);
		}

		[Fact]
		public void TheLookupTableOpensWithTheLasersRows()
		{
			laser.Set("LOOKUP SIZE", "1");
			laser.Set("LOOKUP START=1 END=1 BIN=1", "1,80,50000,120,x00001042,x00002242,x00000040");
			Open();
			form.accessLevel = AccessLevel.Service;
			Click("lookupTableButton");
			LookupTableForm table = Application.OpenForms.OfType<LookupTableForm>().Single();
			// A table of one row, whose first column shows the second field of the row the laser
			// returned.
			Assert.Equal("80", Find<MyListView>(table, "lookupTableListView").Items.Cast<ListViewItem>().Single().Text);
		}

		[Fact]
		public void ToolButtonsFollowTheConnectionAndTheAccessLevel()
		{
			string[] serviceTools = { "configurationToolButton", "powerCalibrationToolButton", "thermaTrackToolButton", "crystalMapButton", "changeSerialNumberButton" };
			// A window that was never connected has the snapshots button disabled.
			using (AviaNextGuiForm unconnected = new AviaNextGuiForm())
				Assert.False(Find<Button>(unconnected, "snapshotsButton").Enabled);
			Open();
			Assert.True(Find<Button>("snapshotsButton").Enabled);
			Assert.True(Find<Button>("laserWebpageButton").Enabled);
			Assert.False(Find<Button>("eventLogButton").Enabled);
			// Connected at Customer level, the event log is disabled and every service tool is
			// hidden.
			Assert.All(serviceTools, b => Assert.False(Shown(b)));

			form.accessLevel = AccessLevel.Service;
			Assert.True(Find<Button>("eventLogButton").Enabled);
			Assert.True(Find<Button>("lookupTableButton").Enabled);
			Assert.All(serviceTools, b => Assert.True(Shown(b)));
			Assert.True(Shown("triggerServiceGroupBox"));

			// Disconnecting disables the event log and the software upgrade again.
			form.dataLogger.Disconnect();
			Assert.False(Find<Button>("eventLogButton").Enabled);
			Assert.False(Find<Button>("softwareUpgradeButton").Enabled);
		}

		[Fact]
		public void EventLogSnapshotsAndConfigurationOpenForThisLaser()
		{
			Open();
			form.accessLevel = AccessLevel.Service;
			laser.ClearCommands();
			Click("eventLogButton");
			Click("snapshotsButton");
			Click("configurationToolButton");
			Application.DoEvents();
			Assert.Single(Application.OpenForms.OfType<EventViewerForm>());
			Assert.Equal("Setting Snapshots for SN:" + laser.Get("HSN"), Application.OpenForms.OfType<SnapshotForm>().Single().Text);
			Assert.Single(Application.OpenForms.OfType<ConfigurationToolForm>());
			// Opening these tools sends ?FH and ?CFG to this laser.
			Assert.Contains("?FH", laser.Commands);
			Assert.Contains("?CFG", laser.Commands);
		}

		[Fact]
		public void TimeZoneAndPowerCalibrationOpenAsDialogs()
		{
			laser.Set("EE:16", "1.05");
			laser.Set("EE:17", "0.50");
			Open();
			form.accessLevel = AccessLevel.Service;
			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				Click("timezoneToolButton");
				Assert.Contains("time zone", closer.All);
			}
			// The calibration finds its two EEPROM locations among the polled parameters.
			string[] calibration = null;
			// Uses the Dialogs helper from the Avia tests, because DialogCloser only closes the
			// dialog and the fields have to be read first.
			using (new Avia.Dialogs().On<PowerCalibrationForm>(f =>
			{
				calibration = new[] { Find<TextBox>(f, "oldSlopeTextBox").Text, Find<TextBox>(f, "oldOffsetTextBox").Text, Find<Button>(f, "calibrateButton").Enabled.ToString() };
				f.Close();
			}))
				Click("powerCalibrationToolButton");
			// EE:16 and EE:17 show as the old slope and the old offset, and calibrating is
			// enabled.
			Assert.Equal(new[] { "1.05", "0.50", "True" }, calibration);
		}

		[Fact]
		public void TheThermaTrackWindowStepsThePositionAndOpensFromTheTextAtServiceLevel()
		{
			Open();
			form.accessLevel = AccessLevel.Service;
			Click("thermaTrackToolButton");
			ThermaTrackForm tool = Application.OpenForms.OfType<ThermaTrackForm>().Single();
			// MD 5000 out of 10000 puts the track bar at 50. One step to the right sends MD 5100.
			Assert.Equal(50, Find<TrackBar>(tool, "trackBar").Value);
			Find<Button>(tool, "stepRightButton").PerformClick();
			BaseGuiFormTests.Pump(() => laser.Get("MD") == "5100");
			tool.Close();

			// The ThermaTrack text opens the window at service level and a graph of MD below it.
			Raise(Find<Label>("thermaTrackText"), "OnDoubleClick", EventArgs.Empty);
			Assert.Single(Application.OpenForms.OfType<ThermaTrackForm>());
			form.accessLevel = AccessLevel.Customer;
			Raise(Find<Label>("thermaTrackText"), "OnDoubleClick", EventArgs.Empty);
			Assert.Equal("Therma track", Application.OpenForms.OfType<TimeGraphForm>().Single().timeGraphControl[0].seriesList[0].description);
		}

		[Fact]
		public void TheThermaTrackWindowFollowsTheLasersPosition()
		{
			Open();
			form.accessLevel = AccessLevel.Service;
			Click("thermaTrackToolButton");
			ThermaTrackForm tool = Application.OpenForms.OfType<ThermaTrackForm>().Single();
			Func<string, List<double>> points = name => (List<double>)typeof(ThermaTrackForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tool);
			// MDP 7500 out of MDMAX 10000 moves the marker, the ThermaTrack series and the power
			// samples to 75.
			laser.Set("MDP", "7500");
			// The Latest marker, the ThermaTrack graph and the power samples all move to 75 %.
			BaseGuiFormTests.Pump(() => points("latestX")[0] == 75 && points("thermaTrackY").LastOrDefault() == 75 && points("x").LastOrDefault() == 75);
			tool.Close();
		}

		[Fact]
		public void TheSerialNumberChangeOpensOnlyWhenTheLaserIsInServiceMode()
		{
			Open();
			form.accessLevel = AccessLevel.Service;
			// The window's Service level is not enough on its own. Until the laser reports ACCESS
			// 1, the change is refused with a message.
			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				Click("changeSerialNumberButton");
				Assert.Contains("The laser must be in service mode", closer.All);
			}
			laser.Set("ACCESS", "1");
			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				Click("changeSerialNumberButton");
				// Once it is allowed, a single dialog opens that shows the head type and the
				// current HSN.
				Assert.Single(closer.Seen);
				Assert.Contains("Head type", closer.All);
				Assert.Contains(laser.Get("HSN"), closer.All);
			}
		}

		[Fact]
		public void SoftwareUpgradeOpensTheUpgradeDialogForTheLasersProduct()
		{
			SoftwareUpgradeIsFor("AtlasNx");
		}

		[Fact]
		public void TheLaserWebPageOpensTheLasersAddress()
		{
			// Records the web address opened, which is the laser's loopback address stored in the
			// constructor.
			using (OpenedWebAddress web = new OpenedWebAddress())
			{
				Open();
				Click("laserWebpageButton");
				Assert.Equal("http://127.0.0.1", web.Address());
			}
		}
	}

	/// <summary>
	/// The AviaMx window, the AviaNext window for the single-diode AVIA LX, against the stand-in
	/// reporting an AviaMx (AtlasMx).
	/// </summary>
	public class AviaMxGuiFormTests : AviaWindowTests
	{
		public AviaMxGuiFormTests() : base("AviaMx", () => new AviaMxGuiForm())
		{
		}

		[Fact]
		public void TheWindowHasItsOwnTitleAndHidesTheSecondDiode()
		{
			Open();
			NextRound();
			Assert.Equal("AVIA LX GUI for SN:" + laser.Get("HSN"), form.Text);
			Assert.False(Shown("diode2GroupBox"));
			Assert.False(Shown("diode12CurrentGraphButton"));
			Assert.False(Shown("diode12CurrentGraphLabel"));
			// The single diode's group box title reads "Diode", in the singular.
			Assert.Equal("Diode", Find<GroupBox>("groupBox29").Text);

			form.dataLogger.Disconnect();
			// After disconnecting, the title drops the serial number.
			Assert.Equal("AVIA LX GUI - Not Connected", form.Text);
		}

		[Fact]
		public void TheCrystalMapOrdersTheSpotsByColumn()
		{
			// Unlike AviaNext, this window runs down a column even with head 0.391.0.
			laser.Set("SV", "PS:0.391.0,HD:0.391.0,FP:2.14");
			CrystalMapForm2 map = OpenCrystalMap();
			Assert.Equal("0,1", SecondSpotPosition(map));
			map.Close();
			Assert.True(Find<Button>("crystalMapButton").Enabled);
		}

		[Fact]
		public void SoftwareUpgradeOpensTheUpgradeDialogForTheAviaLX()
		{
			SoftwareUpgradeIsFor("AviaLX");
		}
	}
}
