/*
 * Drives the shared base window through the Verdi, Welcome and power meter windows, each connected
 * to an in-process Laser listening on a local port. The constructor points DataLogger at the test
 * registry key, with a loopback address, before any window exists, so every logger a window
 * creates works on those settings. Open then aims the logger's port at the running Laser and shows
 * the window. Unless told not to, it clicks Connect and pumps messages until a first polling round
 * is listed. Pump keeps the WinForms queue moving while background polling updates controls, and
 * Dispose disconnects the logger before disposing the window and stopping the Laser.
 */
using System;
using System.Drawing;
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
	/// The base window's jobs, through the windows that show it in its own layout, against the
	/// in-process laser stand-in.
	/// </summary>
	public class BaseGuiFormTests : IDisposable
	{
		/// <summary>
		/// Started in the constructor and stopped in Dispose; tests that need another product stop
		/// this one first and start their own.
		/// </summary>
		readonly Laser laser;
		/// <summary>
		/// Set by Open or directly by a test, so Dispose can disconnect and dispose whatever window
		/// the test showed; null when a test showed none.
		/// </summary>
		BaseGuiForm form;

		public BaseGuiFormTests()
		{
			// Set before any window is built, so each window's logger works on the test key, where
			// the next two lines store the connection mode and the loopback address.
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("Verdi");
			laser.Start();
		}

		public void Dispose()
		{
			// Null when a test never showed a window; the logger is disconnected first so its
			// polling stops before the window it reports to goes away.
			if (form != null)
			{
				form.dataLogger.Disconnect();
				form.Dispose();
			}
			laser.Stop();
		}

		/// <summary>
		/// Checks done every 20 ms while letting the message loop run, so control updates from the
		/// logging thread get applied. After the given seconds (5 by default) it stops and fails
		/// with "timed out" unless done is true. done is checked once more after the loop, so a
		/// condition met right at the deadline still passes.
		/// </summary>
		internal static void Pump(Func<bool> done, int seconds = 5)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			Assert.True(done(), "timed out");
		}

		/// <summary>
		/// Searches the whole control tree under parent; Single fails the test if the name matches
		/// no control or more than one.
		/// </summary>
		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Stores the window in form first, so Dispose cleans it up even if a later step fails, and
		/// replaces the logger's Ethernet port with one aimed at laser.Port.
		/// </summary>
		T Open<T>(T window, bool connect = true) where T : BaseGuiForm
		{
			form = window;
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			// Lets the window run its shown-time handlers before the connect button is clicked.
			Application.DoEvents();
			if (connect)
			{
				Find<Button>(form, "connectionButton").PerformClick();
				// Being connected is not enough: the test waits until the logger has a parameter
				// list and the details list shows a row, which means a polling round reached the
				// window.
				Pump(() => form.dataLogger.paramsList.Count > 0 && Find<ListView>(form, "detailsListView").Items.Count > 0);
			}
			return window;
		}

		[Fact]
		public void TheConnectionButtonConnectsAndDisconnects()
		{
			// Opened without connecting, so the LED and the button can be checked in their
			// disconnected state first.
			Open(new VerdiGuiForm(), false);
			Led led = Find<Led>(form, "connectionLed");
			Button button = Find<Button>(form, "connectionButton");
			Assert.Equal(Led.LedState.Off, led.State);
			button.PerformClick();
			// PerformClick runs the handler synchronously, so the connection is already up when
			// these asserts run, with no pumping.
			Assert.True(form.dataLogger.runLogThread);
			Assert.Equal(Led.LedState.Green, led.State);
			Assert.Contains(laser.Get("HSN"), Find<Label>(form, "connectionText1").Text);
			Assert.Equal("Disconnect", button.Text);
			Assert.Contains(laser.Get("HSN"), form.Text);

			button.PerformClick();
			Assert.False(form.dataLogger.runLogThread);
			Assert.Equal(Led.LedState.Off, led.State);
			Assert.Equal("Not connected", Find<Label>(form, "connectionText1").Text);
			Assert.Equal("Connect", button.Text);
		}

		[Fact]
		public void AutoConnectConnectsWhenShownAndTheWelcomeWindowAsksForTheProductsWindow()
		{
			// This test needs a Daytona, so the shared Verdi is stopped; the finally block stops
			// the Daytona, which Dispose does not know about.
			laser.Stop();
			Laser daytona = new Laser("Daytona");
			daytona.Start();
			try
			{
				form = new WelcomeForm();
				form.dataLogger.ipPort = new IpPort { port = daytona.Port };
				form.Show();
				// No button is clicked: the welcome window connects by itself once shown, and the
				// test waits only for the logging thread to run.
				Pump(() => form.dataLogger.runLogThread);
				Assert.Equal(SqlCeWrapper.Products.Daytona, form.dataLogger.productID);
				// After finding a Daytona, the welcome window sets restartGui, its request for the
				// product's own window.
				Assert.True(form.restartGui);
			}
			finally
			{
				form.dataLogger.Disconnect();
				daytona.Stop();
			}
		}

		[Fact]
		public void ShutterFollowsTheLaserAndIsDisabledWithoutOne()
		{
			Open(new VerdiGuiForm());
			Button shutter = Find<Button>(form, "shutterButton");
			// The first polling round may not have delivered the shutter state yet, so the test
			// waits for Closed before clicking.
			Pump(() => Find<Label>(form, "shutterText").Text == "Closed");
			Assert.True(shutter.Enabled);
			shutter.PerformClick();
			Assert.Equal("1", laser.Get("S"));
			Assert.Equal("Open", Find<Label>(form, "shutterText").Text);
			Assert.Equal(Led.LedState.Yellow, Find<Led>(form, "shutterLed").State);
			// Changed on the laser side only, so the window must pick it up from a later polling
			// round.
			laser.Set("S", "0");
			Pump(() => Find<Label>(form, "shutterText").Text == "Closed");

			// Disconnected through the logger rather than the button, so the next click of the
			// same button connects again.
			form.dataLogger.Disconnect();
			// With SSI at 0 the Laser reports no shutter; the reconnect below reads that, and the
			// button must be disabled.
			laser.Set("SSI", "0");
			Find<Button>(form, "connectionButton").PerformClick();
			Assert.False(shutter.Enabled);
			Assert.Equal("No shutter", Find<Label>(form, "shutterText").Text);
		}

		[Fact]
		public void KeySwitchAndFaultsAreShownFromTheLasersAnswers()
		{
			Open(new VerdiGuiForm());
			Pump(() => Find<Label>(form, "faultsText").Text == "SYSTEM OK");
			Assert.Equal(Led.LedState.Green, Find<Led>(form, "faultsLed").State);
			Assert.Equal("Key On", Find<Label>(form, "keySwitchText").Text);

			laser.Set("K", "0");
			// A fault text holding an ampersand, which the labels must show exactly as received.
			laser.Set("F", "12&40");
			Pump(() => Find<Label>(form, "faultsText").Text == "12&40");
			Assert.Equal(Led.LedState.Red, Find<Led>(form, "faultsLed").State);
			Assert.Equal("Key Off", Find<Label>(form, "keySwitchText").Text);
			// The laser's text is shown as it came: '&' is no mnemonic marker.
			foreach (string label in new[] { "faultsText", "keySwitchText", "shutterText", "connectionText1", "connectionText2" })
				Assert.False(Find<Label>(form, label).UseMnemonic, label);
		}

		[Fact]
		public void CommandPromptOpensTerminalsOnTheLinkAndTileArrangesThem()
		{
			Open(new VerdiGuiForm());
			Button prompt = Find<Button>(form, "commandPromptButton");
			// Clicked twice so two terminal windows exist, each titled with the serial number.
			prompt.PerformClick();
			prompt.PerformClick();
			TerminalForm[] terminals = Application.OpenForms.OfType<TerminalForm>().ToArray();
			Assert.Equal(2, terminals.Length);
			Assert.All(terminals, t => Assert.Equal("Terminal for SN:" + laser.Get("HSN"), t.Text));
			// The window's own prompt tab shows just the Verdi prompt.
			Assert.Equal("VERDI> ", Find<TerminalControl>(form, "terminalTextBox").Text);

			Find<Button>(form, "tileFormsButton").PerformClick();
			// The main window and every terminal are compared pairwise; after tiling, no two of
			// them may overlap.
			Rectangle[] bounds = new[] { form.Bounds }.Concat(terminals.Select(t => t.Bounds)).ToArray();
			for (int i = 0; i < bounds.Length; i++)
				for (int j = i + 1; j < bounds.Length; j++)
					Assert.False(bounds[i].IntersectsWith(bounds[j]), bounds[i] + " " + bounds[j]);
			// Terminals are closed here because Dispose only disposes form.
			foreach (TerminalForm t in terminals)
				t.Close();
		}

		[Fact]
		public void DetailsListsEveryPolledParameterAndTheSearchFilters()
		{
			Open(new VerdiGuiForm());
			ListView details = Find<ListView>(form, "detailsListView");
			// Rows appear as rounds arrive; the test waits until there is one per polled
			// parameter.
			Pump(() => details.Items.Count == form.dataLogger.paramsList.Count);
			ListViewItem hsn = details.Items.Cast<ListViewItem>().Single(i => i.Text == "HSN");
			// SubItems[2] is the column compared with the laser's value; the item text is the
			// parameter name.
			Assert.Equal(laser.Get("HSN"), hsn.SubItems[2].Text);

			TextBox search = Find<TextBox>(form, "detailsSearchTextBox");
			// The details tab is selected and the window widened so layout runs again; the search
			// box and list must then fit the page, with the box's right edge 3 pixels in from the
			// page edge.
			TabPage page = (TabPage)details.Parent;
			((TabControl)page.Parent).SelectedTab = page;
			form.Width += 100;
			Application.DoEvents();
			Assert.True(page.ClientRectangle.Contains(search.Bounds), search.Bounds + " in " + page.ClientRectangle);
			Assert.True(page.ClientRectangle.Contains(details.Bounds), details.Bounds + " in " + page.ClientRectangle);
			Assert.Equal(page.ClientSize.Width - 3, search.Right);

			// Filtering happens on the text change itself: "LM" leaves exactly the LM row, and
			// clearing the box restores every row.
			search.Text = "LM";
			Assert.Equal(new[] { "LM" }, details.Items.Cast<ListViewItem>().Select(i => i.Text));
			search.Text = "";
			Assert.Equal(form.dataLogger.paramsList.Count, details.Items.Count);
		}

		[Fact]
		public void GraphOpensTheSelectedDetailOnTheDetailsTabAndElseThePicker()
		{
			Open(new VerdiGuiForm());
			// F is given a number so the fault parameter becomes a detail row that can be graphed.
			laser.Set("F", "7");
			ListView details = Find<ListView>(form, "detailsListView");
			Pump(() => details.Items.Cast<ListViewItem>().Any(i => i.Text == "F"));
			TabPage page = (TabPage)details.Parent;
			TabControl tabs = (TabControl)page.Parent;
			Button graph = Find<Button>(form, "graphButton");

			tabs.SelectedTab = page;
			// With the details tab shown but no row selected, the graph button only shows a
			// message, which DialogCloser closes and records; no graph window opens.
			using (DialogCloser closer = new DialogCloser())
			{
				graph.PerformClick();
				Assert.Contains("Please select an item", closer.All);
			}
			Assert.Empty(Application.OpenForms.OfType<TimeGraphForm>());
			details.Items.Cast<ListViewItem>().Single(i => i.Text == "F").Selected = true;
			graph.PerformClick();
			TimeGraphForm faults = Application.OpenForms.OfType<TimeGraphForm>().Single();
			// The single trace of the first graph panel; setting F to 9 must appear as its newest
			// y value, showing the graph follows live data.
			TimeGraphControl.Series trace = faults.timeGraphControl[0].seriesList.Single();
			laser.Set("F", "9");
			Pump(() => trace.y.Count > 0 && trace.y.Last() == 9);

			// On any other tab, the button opens a graph window with its parameter picker visible
			// instead.
			tabs.SelectedIndex = 0;
			graph.PerformClick();
			TimeGraphForm picker = Application.OpenForms.OfType<TimeGraphForm>().Single(g => g != faults);
			Assert.True(picker.Controls.Find("paramComboBox", true).Single().Visible);
			faults.Close();
			picker.Close();
		}

		[Fact]
		public void LockoutLowersTheLevelAndNothingRaisesItHere()
		{
			Open(new VerdiGuiForm());
			// Records every level the window announces, so a repeated assignment can be checked to
			// announce only once.
			var changes = new System.Collections.Generic.List<AccessLevel>();
			form.accessLevelChangeEvent += level => changes.Add(level);
			Button lockout = Find<Button>(form, "lockoutButton");
			Assert.Same(form.lockedImage, lockout.Image);

			// Assigned twice on purpose: the change list below holds Service only once, so setting
			// an unchanged level raises no event.
			form.accessLevel = AccessLevel.Service;
			form.accessLevel = AccessLevel.Service;
			Assert.Same(form.unlockedImage, lockout.Image);
			// Clicking while unlocked drops to Customer and shows the locked image again.
			lockout.PerformClick();
			Assert.Equal(AccessLevel.Customer, form.accessLevel);
			Assert.Same(form.lockedImage, lockout.Image);
			Assert.Equal(new[] { AccessLevel.Service, AccessLevel.Customer }, changes.ToArray());

			// The laser grants access, but only the intranet rule or the sign-in service could
			// raise the level, and neither does here.
			laser.Set("ACCESS", "1");
			// The refusal message is caught and closed, so the modal box cannot block the test.
			using (DialogCloser closer = new DialogCloser())
			{
				lockout.PerformClick();
				Assert.Contains("not authorized", closer.All);
			}
			Assert.Equal(AccessLevel.Customer, form.accessLevel);
			Assert.False(new LdapAccess().Authorized(LdapAccess.Level.Service));
		}

		[Fact]
		public void ToolButtonsOpenTheirWindows()
		{
			Open(new VerdiGuiForm());
			// Export and script windows open modeless, so both are found among the open forms;
			// settings opens a modal dialog, which the closer answers with Cancel and counts once.
			Find<Button>(form, "excelExportButton").PerformClick();
			Find<Button>(form, "scriptButton").PerformClick();
			Form[] tools = Application.OpenForms.Cast<Form>().Where(f => f is ExportForm || f is ScriptForm).ToArray();
			Assert.Equal(2, tools.Length);
			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				Find<Button>(form, "settingsButton").PerformClick();
				Assert.Single(closer.Seen);
			}
			foreach (Form tool in tools)
				tool.Close();
		}

		/// <summary>
		/// Derived window whose Target gives the link behind an about button, found by the button's
		/// name, by way of the base window's LinkTarget.
		/// </summary>
		class AboutWindow : VerdiGuiForm
		{
			public string Target(string button) { return LinkTarget(Find<Button>(this, button)); }
		}

		[Fact]
		public void AboutTabShowsTheVersionAndItsLinkTargets()
		{
			AboutWindow about = Open(new AboutWindow(), false);
			Assert.StartsWith("Version ", Find<Label>(form, "versionLabel").Text);
			Assert.StartsWith("Copyright", Find<Label>(form, "copyrightLabel").Text);
			// The manual path is compared by its ending, with '/' turned into the platform's
			// separator.
			Assert.EndsWith("docs/SytaZo.pdf".Replace('/', System.IO.Path.DirectorySeparatorChar), about.Target("guiManualButton"));
			Assert.StartsWith("mailto:", about.Target("emailAuthorButton"));
			// Written after the window opened and still returned, so the web page link is read
			// from the registry when asked for.
			Registry.SetValue(DataLogger.regKey, "WebPage", "http://127.0.0.1/product");
			Assert.Equal("http://127.0.0.1/product", about.Target("webPageButton"));
		}

		[Fact]
		public void PowerMeterWindowShowsLiveValuesAndTheExternalMeter()
		{
			// Same pattern as the Daytona test: the shared Verdi is stopped and a power meter
			// Laser serves instead, stopped in the finally block.
			laser.Stop();
			Laser meter = new Laser("PowerMeter");
			meter.Start();
			try
			{
				form = new PowerMeterGuiForm();
				form.dataLogger.ipPort = new IpPort { port = meter.Port };
				form.Show();
				Find<Button>(form, "connectionButton").PerformClick();
				// The product id is checked straight after the synchronous connect; the values
				// list needs a polling round, so the test pumps for that.
				Assert.Equal(SqlCeWrapper.Products.PowerMeter, form.dataLogger.productID);
				ListView details = Find<ListView>(form, "detailsListView");
				Pump(() => details.Items.Count > 0);
				Assert.Equal(meter.Get("SV"), details.Items.Cast<ListViewItem>().Single(i => i.Text == "SV").SubItems[2].Text);
				Assert.Equal("External Power = N/C", Find<Label>(form, "externalPowerText").Text);
			}
			finally
			{
				form.dataLogger.Disconnect();
				meter.Stop();
			}
		}

		[Fact]
		public void MessageBoxCheckAsksUntilToldNotTo()
		{
			// Substring(18) strips "HKEY_CURRENT_USER\" (18 characters) from the test key, leaving
			// the path under Registry.CurrentUser that MessageBoxCheck takes as its subkey.
			string subKey = DataLogger.regKey.Substring(18);
			// Any earlier don't-ask value is removed so the first Show asks; DeleteValue with
			// false does not throw when the value is missing.
			Registry.CurrentUser.CreateSubKey(subKey).DeleteValue("NoConfirmTest", false);
			using (Form owner = new Form())
			{
				owner.Show();
				using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
				{
					// While the value is absent, the box is shown once and its Cancel comes back.
					Assert.Equal(DialogResult.Cancel, new MessageBoxCheck(owner.Font).Show(subKey, "NoConfirmTest", "Diodes", "Switch on?", owner));
					Assert.Single(closer.Seen);
				}
				// Once NoConfirmTest is 1, the box is not shown at all and Show returns OK.
				Registry.SetValue(DataLogger.regKey, "NoConfirmTest", 1);
				using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
				{
					Assert.Equal(DialogResult.OK, new MessageBoxCheck(owner.Font).Show(subKey, "NoConfirmTest", "Diodes", "Switch on?", owner));
					Assert.Empty(closer.Seen);
				}
			}
		}
	}
}
