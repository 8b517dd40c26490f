/*
 * Exercises MonacoGuiForm end to end against an in-process Laser. Each test seeds the laser's
 * values with Set, opens the window at an access level through Open, then works the controls as a
 * user would and checks both the commands the laser received and what the window shows back. The
 * constructor writes the registry connection settings and starts the laser before any form exists.
 * Dispose disconnects the logger and disposes every open form before stopping the laser. Because
 * Open clears the command log only after the first state is read, Sets holds just what the test
 * itself caused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AviaNextGui;
using BaseGui;
using CommsLibrary;
using DraveLia;
using LaserStandIn;
using Microsoft.Win32;
using MonacoGui;
using Xunit;

namespace SytaZo.Tests.Monaco
{
	/// <summary>
	/// The Monaco window's jobs against the in-process laser stand-in reporting a Monaco.
	/// </summary>
	public class MonacoGuiFormTests : IDisposable
	{
		readonly Laser laser;
		MonacoGuiForm form;

		public MonacoGuiFormTests()
		{
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("Monaco");
			laser.Start();
		}

		public void Dispose()
		{
			if (form != null)
			{
				// Disconnects before disposing, so the logger stops talking to the laser before
				// laser.Stop closes it.
				form.dataLogger.Disconnect();
				form.Dispose();
			}
			// Copies OpenForms to an array first, because disposing a form removes it from the
			// collection being enumerated. This also closes tool windows such as LookupTableForm
			// that a test opened and left behind.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				f.Dispose();
			laser.Stop();
		}

		/// <summary>Opens the window at the given level, connects and waits for the first state.</summary>
		void Open(AccessLevel level = AccessLevel.Customer)
		{
			form = new MonacoGuiForm();
			// Only the port is given; the host comes from the LastLaserIP setting the constructor
			// wrote.
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.accessLevel = level;
			form.Show();
			Application.DoEvents();
			Find<Button>("connectionButton").PerformClick();
			// Waits until a status text is shown and the private stateNamesRead flag is set, so no
			// test acts before the state names are known. The command log is then cleared to drop
			// the connect traffic.
			BaseGuiFormTests.Pump(() => Find<Label>("statusText").Text != "" && (bool)Field("stateNamesRead"), 10);
			laser.ClearCommands();
		}

		object Field(string name)
		{
			// GetField returns null for a renamed or missing field, so a stale name fails here
			// with a NullReferenceException.
			return typeof(MonacoGuiForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>The commands that set something, oldest first (the polling only queries).</summary>
		List<string> Sets
		{
			// Queries start with "?", so filtering them out leaves only the setting commands, in
			// the order the laser received them.
			get { return laser.Commands.Where(c => !c.StartsWith("?")).ToList(); }
		}

		T Find<T>(string name, Control parent = null) where T : Control
		{
			return (T)(parent ?? form).Controls.Find(name, true).Single();
		}

		/// <summary>Shows the control's tab, as the user would, and clicks it.</summary>
		void Click(string name)
		{
			Button button = Find<Button>(name);
			// Walks up from the button and selects every TabPage on the way, nested tab controls
			// included. PerformClick only raises Click on a button that can be selected, which
			// needs it on a shown page.
			for (Control c = button; c != null; c = c.Parent)
				if (c is TabPage page)
					((TabControl)page.Parent).SelectedTab = page;
			button.PerformClick();
		}

		static void Raise(Control control, string method, EventArgs e)
		{
			// Picks the non-public overload whose single parameter is exactly the runtime type of
			// e, so MouseEventArgs reaches OnMouseDown(MouseEventArgs) and KeyPressEventArgs
			// reaches OnKeyPress.
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
				.Invoke(control, new object[] { e });
		}

		/// <summary>A set-point box spun with the mouse: nothing goes out until the button is released.</summary>
		void Spin(string name, decimal value)
		{
			NumericUpDown box = Find<NumericUpDown>(name);
			MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
			// Counts the set commands before the press. The assert after the value change proves
			// nothing went out while the button was held, and the release is what sends the value.
			int sent = Sets.Count;
			Raise(box, "OnMouseDown", mouse);
			box.Value = value;
			Assert.Equal(sent, Sets.Count);
			Raise(box, "OnMouseUp", mouse);
		}

		[Fact]
		public void EveryDeclaredControlIsPlacedAndNoVisibleNeighboursOverlap()
		{
			Open(AccessLevel.Engineering);
			TabControl tabs = Find<TabControl>("tabControl");
			Assert.Equal(new[] { "Main", "Temperature", "Current", "Photodiodes", "Servos", "Triggering", "Details", "Prompt", "Seed", "Tools", "About" },
				tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
			// Every control field declared on MonacoGuiForm itself, other than the tab control,
			// must lie somewhere inside the tabs, since Contains checks all depths. A control
			// created but never placed fails with its field name.
			foreach (FieldInfo field in typeof(MonacoGuiForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (field.GetValue(form) is Control control && control != tabs)
					Assert.True(tabs.Contains(control), field.Name);
			NoneOverlap(form);
			foreach (TabPage page in tabs.TabPages)
			{
				// Selects and pumps each page before checking it, so layout that only happens on
				// display is in place. Then every page and group box on it is checked for its
				// visible children.
				tabs.SelectedTab = page;
				Application.DoEvents();
				foreach (Control parent in Descendants(page).Prepend(page).Where(c => c is TabPage || c is GroupBox))
					NoneOverlap(parent);
			}
		}

		/// <summary>The shown children lie inside their parent (or it scrolls) and apart from each other.</summary>
		static void NoneOverlap(Control parent)
		{
			Control[] shown = parent.Controls.Cast<Control>().Where(c => c.Visible).ToArray();
			foreach (Control c in shown)
				Assert.True(parent is ScrollableControl scrolled && scrolled.AutoScroll || parent.ClientRectangle.Contains(c.Bounds),
					c.Name + " " + c.Bounds + " outside " + parent.Name + " " + parent.ClientRectangle);
			for (int i = 0; i < shown.Length; i++)
				for (int j = i + 1; j < shown.Length; j++)
					Assert.False(shown[i].Bounds.IntersectsWith(shown[j].Bounds), shown[i].Name + " " + shown[j].Name);
		}

		static IEnumerable<Control> Descendants(Control parent)
		{
			// Depth first, each control before its own children.
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in Descendants(c))
					yield return d;
			}
		}

		[Fact]
		public void ConnectReadsTheVersionsAndStateNamesAndShowsTheLivePanelsAndFaults()
		{
			laser.Set("BT", "25.1");
			laser.Set("DSC", "1.25");
			laser.Set("F", "12");
			laser.Set("FNAME:12", "#12 - Seed fault (Dynamic)");
			Open(AccessLevel.Service);
			Assert.Equal("Monaco GUI for SN:C1812345", form.Text);
			// Compares the four private version fields in the order of the name array, against
			// what the laser reports without any seeding here.
			Assert.Equal(new object[] { 1, 510, 3, "AE" },
				new[] { "headMajor", "headMinor", "headBuild", "headPcbaMajor" }.Select(f => typeof(MonacoGuiForm).GetField(f, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)));
			// BT seeded as 25.1 comes back with two decimals and a unit, and DSC 1.25 shows with
			// three decimals as 1.250A.
			Assert.Equal("25.10 °C", Find<Label>("baseplateTemp1Text").Text);
			Assert.Equal(Led.LedState.Green, Find<Led>("baseplateTempLed").State);
			Assert.Equal("1.250A", Find<Label>("diodeScurrentText1").Text);
			// The fault name "#12 - Seed fault (Dynamic)" is shown as the number, a tab and the
			// bare name, without the "#12 - " prefix or the bracketed part.
			Assert.Equal("12 \t Seed fault", Find<Label>("faultsText").Text);
			// Stop stays disabled until the laser reports L=3, which the status shows as Laser On.
			Assert.False(Find<Button>("systemStopButton").Enabled);

			laser.Set("L", "3");
			BaseGuiFormTests.Pump(() => Find<Label>("statusText").Text == "Laser On");
			Assert.True(Find<Button>("systemStopButton").Enabled);

			Click("faultAcknowledgeButton");
			Assert.Equal(new[] { "FACK=1" }, Sets);
			BaseGuiFormTests.Pump(() => Find<Label>("faultsText").Text == "SYSTEM OK");
		}

		[Fact]
		public void StartSendsTheTargetStateThenTheHeartbeatAndStopEndsBoth()
		{
			laser.Set("LMAX", "6");
			laser.Set("LNAME:5", "Seed Diode On");
			Open(AccessLevel.Service);
			Click("systemStartButton");
			// Start sends L=1 and then HB=10, in that order. Stop sends L=0 before HB=0 and shows
			// Stopping at once.
			Assert.Equal(new[] { "L=1", "HB=10" }, Sets);

			BaseGuiFormTests.Pump(() => Find<Button>("systemStopButton").Enabled);
			Click("systemStopButton");
			Assert.Equal(new[] { "L=1", "HB=10", "L=0", "HB=0" }, Sets);
			Assert.Equal("Stopping", Find<Label>("statusText").Text);

			// Service may start up to a stage, found by its name in the laser's state list.
			Find<ComboBox>("targetStateComboBox").Text = "Seed";
			Click("systemStartButton");
			Assert.Equal("5", laser.Get("L"));
			form.accessLevel = AccessLevel.Customer;
			Click("systemStartButton");
			Assert.Equal("1", laser.Get("L"));
		}

		[Fact]
		public void StretcherPulseWidthAndPulseEnergyAreSentAndReadBack()
		{
			laser.Set("LM", "Verve 1035-40 VP");
			laser.Set("PWE", "1");
			laser.Set("PWS", "300");
			laser.Set("STRST", "30");
			laser.Set("RL", "40");
			laser.Set("EM", "0");
			Open();
			// Waits for PWS 300 to reach the box and for the energy box to be enabled, which this
			// test only sees with EM at 0.
			BaseGuiFormTests.Pump(() => Find<NumericUpDown>("pulseWidthUpDown").Value == 300 && Find<NumericUpDown>("powerPercentUpDown").Enabled);
			Assert.True(Find<Label>("pulseWidthLabel").Visible);

			Spin("strTempSetUpDown", 31.5m);
			Spin("pulseWidthUpDown", 350);
			Spin("powerPercentUpDown", 55.5m);
			// Each value goes out when its box is released, in spin order. The temperature and
			// energy go with two decimals (31.5 becomes STRT=31.50), while the pulse width goes as
			// an integer.
			Assert.Equal(new[] { "STRT=31.50", "PW=350", "RL=55.50" }, Sets);
			Assert.Contains("?PWS", laser.Commands);
			Assert.Equal(new[] { "31.50", "350" }, new[] { laser.Get("STRST"), laser.Get("PWS") });
			BaseGuiFormTests.Pump(() => Find<Label>("strTempText1").Text == "31.50 °C" && Find<NumericUpDown>("pulseWidthUpDown").Value == 350);

			// External modulation needs RL at 0 first, and then leaves the energy box to the laser.
			laser.ClearCommands();
			Find<CheckBox>("externalModulationCheckBox").Checked = true;
			Assert.Equal(new[] { "RL=0", "EM=1" }, Sets);
			Assert.False(Find<NumericUpDown>("powerPercentUpDown").Enabled);

			// A laser that reports the stretcher under its CFBG names is set under them too.
			laser.Set("STRT", null);
			laser.Set("CFBGT", "29");
			BaseGuiFormTests.Pump(() => Find<Label>("strTempText1").Text == "29.00 °C");
			laser.ClearCommands();
			Spin("strTempSetUpDown", 32);
			Assert.Equal(new[] { "CFBGT=32.00" }, Sets);
		}

		[Fact]
		public void AmplifierRepRateGoesAsSetAndTheOutputRateAsDivider()
		{
			laser.Set("LUT", "1");
			laser.Set("LOOKUP REPRATES", "1000, 500:2 and 250");
			laser.Set("SETROW", "1000");
			laser.Set("SETA1RN", "1");
			laser.Set("MRR", "1000000");
			laser.Set("RR", "1000000");
			laser.Set("RRD", "1");
			laser.Set("RRDMIN", "1");
			laser.Set("PM", "2");
			laser.Set("A2C", "1");
			Open();
			ComboBox amplifier = Find<ComboBox>("amplifierRepRateComboBox");
			ComboBox output = Find<ComboBox>("outputRepRateComboBox");
			BaseGuiFormTests.Pump(() => amplifier.Text == "1000" && output.Text == "1000.0");
			// The reply "1000, 500:2 and 250" yields three entries, and "500:2" is shown as "500:2
			// pulses".
			Assert.Equal(new[] { "1000", "500:2 pulses", "250" }, amplifier.Items.Cast<string>());
			Assert.True(amplifier.Enabled && output.Enabled);

			laser.ClearCommands();
			amplifier.SelectedIndex = 1;
			// Index 1 sends the rate and the count after the colon as SET=500,,,2, with the fields
			// between left empty.
			Assert.Equal(new[] { "SET=500,,,2" }, Sets);
			laser.Set("SETROW", "500");
			laser.Set("SETA1RN", "2");
			BaseGuiFormTests.Pump(() => amplifier.Text == "500:2 pulses");

			laser.ClearCommands();
			// With MRR 1000000 and RRDMIN 1, index 3 is divider 4, so RRD=4 goes out. RR 250000
			// then reads back in thousands as 250.0.
			output.SelectedIndex = 3;
			Assert.Equal(new[] { "RRD=4" }, Sets);
			laser.Set("RR", "250000");
			BaseGuiFormTests.Pump(() => Find<TextBox>("outputRepRateTextBox").Text == "250.0");
			Assert.Equal("250.0", output.Text);
		}

		[Fact]
		public void ServoTuningBoxesAreSentAndReadBackAndTheServoTabIsForServiceOnly()
		{
			laser.Set("BTEN", "1");
			laser.Set("BT", "25.1");
			laser.Set("BST", "25");
			laser.Set("CHSTON", "20");
			laser.Set("DSLLEN", "0");
			laser.Set("DSLLSV", "2");
			laser.Set("D3LLEN", "0");
			laser.Set("DSKICKER", "2");
			laser.Set("D3LLSV", "1.5");
			laser.Set("D3LLDB", "0.2");
			laser.Set("D3LLPERIOD", "100");
			laser.Set("PD3V", "1.49");
			Open(AccessLevel.Service);
			NumericUpDown bst = Find<NumericUpDown>("baseplateServoBstUpDown");
			// Waits for the servo boxes to be read and enabled before spinning. Seeded BT 25.1
			// against BST 25 with BTEN 1 shows green, and D3LLEN 0 shows blue.
			BaseGuiFormTests.Pump(() => bst.Enabled && bst.Value == 25 && Find<NumericUpDown>("d3llperiodUpDown").Enabled);
			Assert.Equal(Led.LedState.Green, Find<Led>("baseplateServoLed").State);
			Assert.Equal(Led.LedState.Blue, Find<Led>("diode3ServoLed").State);
			laser.ClearCommands();

			Spin("baseplateServoBstUpDown", 25.5m);
			Spin("baseplateServoChstOnUpDown", 21);
			Spin("dsllsvUpDown", 2.25m);
			Spin("dskickerUpDown", 3);
			Spin("d3lldbUpDown", 0.1m);
			Spin("d3llperiodUpDown", 200);
			Find<CheckBox>("d3llenCheckBox").Checked = true;
			// The values go out with two decimals except D3LLPERIOD, which goes as an integer. The
			// check box sends D3LLEN=1 as soon as it changes.
			Assert.Equal(new[] { "BST=25.50", "CHSTON=21.00", "DSLLSV=2.25", "DSKICKER=3.00", "D3LLDB=0.10", "D3LLPERIOD=200", "D3LLEN=1" },
				Sets);
			BaseGuiFormTests.Pump(() => Find<Led>("diode3ServoLed").State == Led.LedState.Green);
			// BT is still 25.1, and against the new set point 25.50 the baseplate LED turns red.
			Assert.Equal(Led.LedState.Red, Find<Led>("baseplateServoLed").State);

			TabControl tabs = Find<TabControl>("tabControl");
			// Changing accessLevel rebuilds the tab list: Customer drops Servos, and Service puts
			// it back at index 4.
			form.accessLevel = AccessLevel.Customer;
			Assert.DoesNotContain(tabs.TabPages.Cast<TabPage>(), p => p.Text == "Servos");
			form.accessLevel = AccessLevel.Service;
			Assert.Equal("Servos", tabs.TabPages[4].Text);
		}

		[Fact]
		public void TemperatureServoLedTogglesTheServoOnlyAboveTheCustomerLevel()
		{
			laser.Set("STRTSS", "0");
			Open();
			Led led = Find<Led>("strTempLed");
			BaseGuiFormTests.Pump(() => Find<Label>("strTempText3").Text == "Open");
			// The LED has no public click trigger, so its protected OnClick is raised. At Customer
			// level nothing is sent; at Service level STRTSS goes from 0 to 1.
			Raise(led, "OnClick", EventArgs.Empty);
			Assert.Empty(Sets);
			form.accessLevel = AccessLevel.Service;
			Raise(led, "OnClick", EventArgs.Empty);
			Assert.Equal("1", laser.Get("STRTSS"));
		}

		[Fact]
		public void SeedSpotsAreListedAndShiftedByOneOrToTheChosenSpot()
		{
			laser.Set("SPSACT", "3");
			for (int spot = 1; spot <= 3; spot++)
			{
				// Invariant culture keeps the period in 10.5, 21 and 31.5 whatever the machine
				// culture, so spot 2 reads back as 21.00.
				laser.Set("SSPH:" + spot, (spot * 10.5).ToString(System.Globalization.CultureInfo.InvariantCulture));
				laser.Set("SSPS:" + spot, spot.ToString());
				laser.Set("SSPC:" + spot, (spot + 4).ToString());
			}
			laser.Set("SSP", "1");
			Open(AccessLevel.Service);
			ListView spots = Find<ListView>("seedListView");
			BaseGuiFormTests.Pump(() => spots.Items.Count == 3 && spots.Items[0].BackColor == Color.DarkSeaGreen && Find<Button>("shiftUpButton").Enabled, 15);
			Assert.Equal(new[] { "2", "21.00", "6", "Used" }, spots.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

			// Shift up moves SSP from 1 to 2 and moves the DarkSeaGreen highlight to the second
			// row.
			Click("shiftUpButton");
			Assert.Equal("2", laser.Get("SSP"));
			Assert.Equal(Color.DarkSeaGreen, spots.Items[1].BackColor);
			Assert.Equal(Color.White, spots.Items[0].BackColor);

			spots.Items[2].Selected = true;
			// Choosing the third row sends SSP=3, the last of the three active spots, so shift up
			// is then disabled.
			Click("shiftSpecificButton");
			Assert.Contains("SSP=3", laser.Commands);
			Assert.False(Find<Button>("shiftUpButton").Enabled);
		}

		[Fact]
		public void LookupTableIsOfferedWhenOffAndOpensWhenOn()
		{
			laser.Set("LUT", "0");
			// Refuse makes every LUT= command get the given reply. "Error, access denied" brings
			// both the offer and the failure message, while "Rebooting" brings only one dialog.
			laser.Refuse("LUT=", "Error, access denied");
			Open(AccessLevel.Service);
			BaseGuiFormTests.Pump(() => form.lut == 0);
			using (DialogCloser closer = new DialogCloser())
			{
				Click("lookupTableButton");
				Assert.Contains("LUT=1", laser.Commands);
				Assert.Contains("The lookup table is not enabled", closer.All);
				Assert.Contains("Could not enable the lookup table", closer.All);
			}
			laser.Refuse("LUT=", "Rebooting");
			using (DialogCloser closer = new DialogCloser())
			{
				Click("lookupTableButton");
				Assert.Single(closer.Seen);
			}
			laser.Set("LUT", "1");
			laser.Set("LOOKUP SIZE", "0");
			// Once LUT reads 1, the same button opens LookupTableForm instead of offering to
			// enable the table.
			BaseGuiFormTests.Pump(() => form.lut == 1);
			Click("lookupTableButton");
			Assert.Single(Application.OpenForms.OfType<LookupTableForm>());
		}

		[Fact]
		public void GratingRotationWindowMovesTheGratingWhenItStands()
		{
			laser.Set("MPWAMIN", "10");
			laser.Set("MPWAMAX", "20");
			laser.Set("MPWA", "15");
			laser.Set("MPWSA", "15");
			laser.Set("PWMM", "0");
			Open();
			// The tool button is hidden at Customer level and only shown once accessLevel is
			// Service.
			Assert.False(Find<Button>("gratingRotationToolButton").Visible);
			form.accessLevel = AccessLevel.Service;
			Click("gratingRotationToolButton");
			GratingRotationForm rotation = Application.OpenForms.OfType<GratingRotationForm>().Single();
			NumericUpDown angle = Find<NumericUpDown>("angleUpDown", rotation);
			Assert.Equal(15, angle.Value);
			Assert.Equal(20, angle.Maximum);
			TextBox actual = Find<TextBox>("actualTextBox", rotation);
			BaseGuiFormTests.Pump(() => actual.Text == "15.000");
			Assert.Equal(new[] { 10m, 20m }, new[] { Find<NumericUpDown>("minUpDown", rotation).Value, Find<NumericUpDown>("maxUpDown", rotation).Value });
			// Setting the angle box sends MPWA=16 and sets MPWADELTA to 0.01 on the laser.
			angle.Value = 16;
			Assert.Equal("16", laser.Get("MPWA"));
			Assert.Equal("0.01", laser.Get("MPWADELTA"));
			BaseGuiFormTests.Pump(() => actual.Text == "16.000");
			// The same round reports the set angle, which stays at the move's 16.
			Assert.Equal(16, angle.Value);
		}

		[Fact]
		public void PulseWidthCalibrationRowsAreEditedExportedAndImportedBackWithChangesMarked()
		{
			for (int row = 1; row <= 20; row++)
			{
				laser.Set("PATABLE:" + row, (row * 10).ToString());
				laser.Set("PWTABLE:" + row, (300 + row).ToString());
				laser.Set("PVTABLE:" + row, "1.5");
			}
			Open(AccessLevel.Service);
			Click("pulseWidthCalibrationToolButton");
			PulseWidthCalibrationForm calibration = Application.OpenForms.OfType<PulseWidthCalibrationForm>().Single();
			Application.DoEvents();
			ListView rows = Find<ListView>("listView", calibration);
			Button apply = Find<Button>("applyButton", calibration);
			Assert.Equal(20, rows.Items.Count);
			// Row 3 reads its number, PATABLE 30, PWTABLE 303 and PVTABLE 1.5 from the seeded
			// tables.
			Assert.Equal(new[] { "3", "30", "303", "1.5" }, rows.Items[2].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

			// A click on a cell edits it; Enter ends the edit and marks the cell.
			Rectangle cell = rows.Items[2].Bounds;
			// The x offset lands 5 pixels into the third column, the pulse width, of the third
			// row.
			Raise(rows, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, rows.Columns[0].Width + rows.Columns[1].Width + 5, cell.Top + 2, 0));
			TextBox editor = Find<TextBox>("inPlaceEditTextBox", calibration);
			Assert.True(editor.Visible);
			editor.Text = "310";
			Raise(editor, "OnKeyPress", new KeyPressEventArgs('\r'));
			Assert.Equal("310", rows.Items[2].SubItems[2].Text);
			Assert.Equal(Color.Red, rows.Items[2].SubItems[2].BackColor);
			Assert.True(apply.Enabled);

			string exported;
			using (DialogCloser closer = new DialogCloser())
			{
				Find<Button>("exportButton", calibration).PerformClick();
				Assert.Single(closer.Seen);
				exported = Clipboard.GetText();
			}
			// The export is tab-separated with a header row, and every line ends in a tab before
			// CRLF.
			Assert.Contains("Row\tMotor\tPulse Width (fs)\tPD4V (V)\t\r\n", exported);
			Assert.Contains("3\t30\t310\t1.5\t\r\n", exported);

			// A Guid in the name keeps concurrent runs from sharing the file, and the finally
			// block removes it even when the import throws.
			string file = Path.Combine(Path.GetTempPath(), "MonacoPulseWidth" + Guid.NewGuid().ToString("N") + ".xls");
			File.WriteAllText(file, exported.Replace("5\t50\t305\t1.5\t", "5\t50\t299\t1.5\t"));
			try
			{
				typeof(PulseWidthCalibrationForm).GetMethod("ImportFromExcel", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(calibration, new object[] { file });
			}
			finally
			{
				File.Delete(file);
			}
			Assert.Equal("299", rows.Items[4].SubItems[2].Text);
			Assert.Equal(Color.Red, rows.Items[4].SubItems[2].BackColor);
			// Only rows whose imported value differs are marked red: row 5 changed from 305 to
			// 299, while row 4 is untouched.
			Assert.NotEqual(Color.Red, rows.Items[3].SubItems[2].BackColor);

			laser.ClearCommands();
			apply.PerformClick();
			BaseGuiFormTests.Pump(() => apply.Enabled == false && Find<Button>("closeButton", calibration).Text == "Close");
			// Apply sends only the two changed rows, in row order.
			Assert.Equal(new[] { "PWTABLE:3=310", "PWTABLE:5=299" }, Sets);
			Assert.Equal("299", laser.Get("PWTABLE:5"));
		}

		[Fact]
		public void SnapshotsTimeZoneEventLogAndSoftwareUpgradeOpen()
		{
			Open(AccessLevel.Service);
			Click("snapshotsButton");
			Click("eventLogButton");
			Assert.Single(Application.OpenForms.OfType<SnapshotForm>());
			Assert.Single(Application.OpenForms.OfType<EventViewerForm>());
			// Snapshots and the event log open as ordinary windows, while timezone and software
			// upgrade each raise one modal dialog that the closer cancels. The timezone tool still
			// queries ?TZ before its dialog.
			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				Click("timezoneToolButton");
				Click("softwareUpgradeButton");
				Assert.Equal(2, closer.Seen.Count);
			}
			Assert.Contains("?TZ", laser.Commands);
		}

		[Fact]
		public void ClosingAsksWhileTheLaserIsOnAndOtherwiseTurnsTheHeartbeatOff()
		{
			laser.Set("LNAME:2", "Ready");
			laser.Set("HB", "10");
			laser.Set("L", "3");
			Open();
			BaseGuiFormTests.Pump(() => Find<Label>("statusText").Text == "Laser On");
			// With L=3 the close is held for a confirmation, and Cancel keeps the form alive with
			// HB left at 10.
			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				form.Close();
				Assert.Contains("dropped communication fault", closer.All);
			}
			Assert.False(form.IsDisposed);
			Assert.Equal("10", laser.Get("HB"));

			laser.Set("L", "2");
			// With L=2 no question is asked: the close goes through and HB is set to 0.
			form.Close();
			BaseGuiFormTests.Pump(() => form.IsDisposed);
			Assert.Equal("0", laser.Get("HB"));
		}
	}
}
