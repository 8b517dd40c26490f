/*
 * Builds the MDI wrapper the way the program's start builds it, with the product window named by
 * the registry's GuiType as its child, and exercises its menus against an in-process Laser. Each
 * test sets GuiType before making MainForm. Dispose disconnects every product child before
 * disposing the wrapper, then restores GuiType for other tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BaseGui;
using CommsLibrary;
using LaserStandIn;
using Microsoft.Win32;
using VerdiGui;
using Xunit;

namespace SytaZo.Tests.Start
{
	/// <summary>
	/// MDI mode: the wrapper (MainForm) built as the start builds it, with the product window the
	/// stored GuiType names inside, and its menus.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		readonly Laser laser = new Laser("Verdi");
		MainForm main;

		public MainFormTests()
		{
			laser.Start();
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
		}

		public void Dispose()
		{
			if (main != null)
			{
				foreach (Form child in main.MdiChildren)
					if (child is BaseGuiForm)
						((BaseGuiForm)child).dataLogger.Disconnect();
				main.Dispose();
			}
			Registry.SetValue(DataLogger.regKey, "GuiType", "WelcomeForm");
			laser.Stop();
		}

		ToolStripMenuItem Menu(string name)
		{
			// Looks only at the top-level items and their direct drop-down items. Single throws
			// when a name is missing or appears twice.
			return main.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
				.SelectMany(top => new[] { top }.Concat(top.DropDownItems.OfType<ToolStripMenuItem>()))
				.Single(item => item.Name == name);
		}

		int Open<T>() where T : Form
		{
			// Counts the open children of one type, so each menu below is shown to open exactly
			// one window.
			return main.MdiChildren.OfType<T>().Count();
		}

		[Fact]
		public void TheWrapperHoldsTheProductWindowAndItsMenusDoWhatTheySay()
		{
			Registry.SetValue(DataLogger.regKey, "GuiType", "VerdiGuiForm");
			main = new MainForm();
			VerdiGuiForm gui = main.MdiChildren.OfType<VerdiGuiForm>().Single();
			main.Show();
			// MainForm makes the child, so its logger can only be pointed at the laser after that.
			gui.dataLogger.ipPort = new IpPort { port = laser.Port };
			((Button)gui.Controls.Find("connectionButton", true).Single()).PerformClick();
			BaseGuiFormTests.Pump(() => gui.dataLogger.paramsList.Count > 0);

			Menu("viewLaserStatusMenuItem").PerformClick();
			Menu("viewGraphMenuItem").PerformClick();
			Menu("viewCommandMenuItem").PerformClick();
			Menu("viewDataTableMenuItem").PerformClick();
			Menu("toolsTimeSpanMenuItem").PerformClick();
			Menu("toolsExportMenuItem").PerformClick();
			Menu("toolsScriptMenuItem").PerformClick();
			Assert.Equal(1, Open<StatusForm>());
			Assert.Equal(1, Open<TimeGraphForm>());
			Assert.Equal(1, Open<DraveLia.TerminalForm>());
			Assert.Equal(1, Open<DataTableForm>());
			Assert.Equal(1, Open<ScaleForm>());
			Assert.Equal(1, Open<ExportForm>());
			Assert.Equal(1, Open<ScriptForm>());

			DateTime before = DateTime.Now;
			Menu("clearGraphsMenuItem").PerformClick();
			// Clear graphs moves the view start to the moment of the click or later.
			Assert.True(gui.ViewDataFrom >= before);

			using (DialogCloser closer = new DialogCloser(DialogResult.Cancel))
			{
				Menu("toolsLoggingMenuItem").PerformClick();
				Menu("helpAboutMenuItem").PerformClick();
				// DialogCloser cancels the logging and About dialogs, and the second text seen
				// names the program.
				Assert.Equal(2, closer.Seen.Count);
				Assert.Contains("SytaZo", closer.Seen[1]);
			}

			Menu("windowTileMenuItem").PerformClick();
			Menu("windowCascadeMenuItem").PerformClick();

			Form active = main.ActiveMdiChild;
			Assert.NotNull(active);
			int children = main.MdiChildren.Length;
			Menu("closeToolStripMenuItem").PerformClick();
			// Close removes the active child, and Pump waits in case the count drops after the
			// click returns.
			BaseGuiFormTests.Pump(() => main.MdiChildren.Length == children - 1);

			Menu("fileExitMenuItem").PerformClick();
			BaseGuiFormTests.Pump(() => !main.Visible);
			// Exit hides the wrapper and stops the product window's logging thread.
			Assert.False(gui.dataLogger.runLogThread);
		}

		[Fact]
		public void ACommandWindowOpenedBeforeConnectAnswersOnceConnected()
		{
			Registry.SetValue(DataLogger.regKey, "GuiType", "VerdiGuiForm");
			main = new MainForm();
			VerdiGuiForm gui = main.MdiChildren.OfType<VerdiGuiForm>().Single();
			main.Show();
			// The existing IpPort is changed in place, so anything already holding it sees the
			// laser's port too.
			gui.dataLogger.ipPort.port = laser.Port;
			Menu("viewCommandMenuItem").PerformClick();
			DraveLia.TerminalControl terminal = main.MdiChildren.OfType<DraveLia.TerminalForm>().Single().textBox;
			((Button)gui.Controls.Find("connectionButton", true).Single()).PerformClick();

			// OnKeyPress is protected on Control, so reflection calls it to type the command and
			// Enter.
			System.Reflection.MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			foreach (char key in "?HSN\r")
				keyPress.Invoke(terminal, new object[] { new KeyPressEventArgs(key) });
			Assert.Contains("?HSN " + laser.Get("HSN"), terminal.Text);
		}

		[Fact]
		public void AHyperNxLaserGetsItsWindowInTheWrapperToo()
		{
			Registry.SetValue(DataLogger.regKey, "GuiType", "HyperNxGuiForm");
			main = new MainForm();
			// The GuiType string alone decides the type of the child window.
			Assert.IsType<HyperNxGui.HyperNxGuiForm>(main.MdiChildren.Single());
		}
	}
}
