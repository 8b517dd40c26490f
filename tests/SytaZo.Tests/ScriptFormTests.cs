/*
 * Runs ScriptForm and OptimizeServoScriptNode against an in-process Laser behind a connected
 * VerdiGuiForm. The constructor seeds the laser, starts it, connects the form and clears the
 * command log, so each test sees only its own commands. PlayOptimizations hooks CommandReceived so
 * that a started optimization clears its flag after a delay. Dispose cancels a running script and
 * waits for Run to come back before disconnecting, so no script step is still talking when the
 * laser stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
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
	/// The script tool and its servo step against the in-process laser stand-in, playing an Avia
	/// with a THG crystal: servos a few hundredths off their set points and PosiLock on.
	/// </summary>
	public class ScriptFormTests : IDisposable
	{
		readonly Laser laser;
		readonly BaseGuiForm form;
		ScriptForm script;

		public ScriptFormTests()
		{
			DataLogger.regKey = DataLoggerTests.TestKey;
			Registry.SetValue(DataLogger.regKey, "ConnectionMode", 7);
			Registry.SetValue(DataLogger.regKey, "LastLaserIP", "127.0.0.1");
			laser = new Laser("Avia");
			// Each "NAME=value" pair is split at '=' into the name and value passed to Set.
			foreach (string pair in new[] { "K=1", "UP=1.85", "SHGT=152.47", "SHGST=152.50", "THGT=155.03", "THGST=155.00",
				"SHGO=0", "THGO=0", "DOP=0", "MD=120", "THGCO=1", "BSP=0.02", "BSE=0.004", "QA=0.91", "QB=0.94" })
				laser.Set(pair.Split('=')[0], pair.Split('=')[1]);
			laser.Start();
			form = new VerdiGuiForm();
			form.dataLogger.ipPort = new IpPort { port = laser.Port };
			form.Show();
			Find<Button>(form, "connectionButton").PerformClick();
			Assert.True(form.dataLogger.runLogThread);
			laser.ClearCommands();
		}

		public void Dispose()
		{
			if (script != null)
			{
				if (script.Visible)
				{
					Find<Button>(script, "cancelButton").PerformClick();
					// Cancel finishes on the script's own thread, and Run is enabled again when it
					// has; the wait gives up after ten seconds.
					DateTime end = DateTime.Now.AddSeconds(10);
					while (!Find<Button>(script, "runButton").Enabled && DateTime.Now < end)
					{
						Application.DoEvents();
						Thread.Sleep(20);
					}
				}
				script.Dispose();
			}
			form.dataLogger.Disconnect();
			form.Dispose();
			laser.Stop();
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Plays the laser's optimizer: a started optimization (xxxO=1, DOP=1) finishes after a
		/// moment, when the laser clears its flag.
		/// </summary>
		void PlayOptimizations(int milliseconds)
		{
			laser.CommandReceived += command =>
			{
				// Only setting SHGO, THGO, FHGO or DOP to 1 starts a timer. Each match gets a
				// background thread, so a pending timer cannot keep the test process alive, and it
				// sets the flag back to 0 after the delay.
				Match started = Regex.Match(command, @"^(SHGO|THGO|FHGO|DOP)=1$");
				if (started.Success)
					new Thread(() => { Thread.Sleep(milliseconds); laser.Set(started.Groups[1].Value, "0"); }) { IsBackground = true }.Start();
			};
		}

		/// <summary>Opens the script tool with the named optimizations and presses Run.</summary>
		void RunScript(params string[] optimizations)
		{
			script = new ScriptForm(form);
			script.Show();
			ComboBox steps = Find<ComboBox>(script, "stepComboBox");
			foreach (string optimization in optimizations)
			{
				steps.SelectedItem = optimization;
				Find<Button>(script, "addButton").PerformClick();
			}
			Find<Button>(script, "runButton").PerformClick();
		}

		string Status { get { return Find<Label>(script, "statusLabel").Text; } }

		ListViewItem Row(int step)
		{
			return Find<ListView>(script, "stepsListView").Items[step];
		}

		[Fact]
		public void AnOptimizeStepRunsTheLasersOptimizationToDone()
		{
			PlayOptimizations(1500);
			RunScript("Optimize SHG");
			BaseGuiFormTests.Pump(() => Status == "Done", 15);
			Assert.Equal("SHG optimized", Row(0).SubItems[1].Text);
			Assert.Equal("Done", Row(0).SubItems[2].Text);
			Assert.Contains("SHGO=1", laser.Commands);
			// The ?SHGO query shows the step polls the flag until it drops, rather than finishing
			// on the start reply.
			Assert.Contains("?SHGO", laser.Commands);
		}

		[Fact]
		public void CancelStopsTheRunningOptimization()
		{
			// Without PlayOptimizations SHGO stays at 1, so the first step is still running when
			// Cancel is pressed. Cancel must send SHGO=0 and never start the THG step.
			RunScript("Optimize SHG", "Optimize THG");
			BaseGuiFormTests.Pump(() => laser.Commands.Contains("SHGO=1"), 15);
			Find<Button>(script, "cancelButton").PerformClick();
			BaseGuiFormTests.Pump(() => Status == "Cancelled");
			Assert.Contains("SHGO=0", laser.Commands);
			Assert.Equal("0", laser.Get("SHGO"));
			Assert.Equal("Cancelled", Row(0).SubItems[2].Text);
			Assert.DoesNotContain("THGO=1", laser.Commands);
		}

		[Fact]
		public void ARefusedStartFailsWithTheLasersReplyAndStopsTheScript()
		{
			laser.Refuse("SHGO=", "Error, SHG servo not locked");
			RunScript("Optimize SHG", "Optimize THG");
			BaseGuiFormTests.Pump(() => Status.StartsWith("Failed"));
			// The failing step is numbered from 1, and the laser's reply is shown both in the
			// status and in the step's row.
			Assert.Equal("Failed at step 1: Error, SHG servo not locked", Status);
			Assert.Equal("Error, SHG servo not locked", Row(0).SubItems[2].Text);
			Assert.DoesNotContain("THGO=1", laser.Commands);
		}

		[Fact]
		public void ALostLinkFailsTheOptimizationWithTheReason()
		{
			RunScript("Optimize SHG");
			BaseGuiFormTests.Pump(() => laser.Commands.Contains("?SHGO"));
			laser.Stop();
			BaseGuiFormTests.Pump(() => Status.StartsWith("Failed"), 20);
			// The link's own reason, or ours when it gives none; whichever comes first depends on
			// whether the polling thread holds the link when it goes.
			Assert.Contains(Row(0).SubItems[2].Text, new[] { "No reply from the laser", "Could not get mutex" });
		}

		[Fact]
		public void WaitForTemperatureReturnsOnceWithinATenthOfTheSetPoint()
		{
			// SHGST is 152.50, so 152.35 is 0.15 off and keeps the wait going past 1.5 s, while
			// 152.42 is 0.08 off and lets it return.
			laser.Set("SHGT", "150.00");
			bool run = true;
			var reports = new List<string>();
			OptimizeServoScriptNode node = new OptimizeServoScriptNode(form.dataLogger.iSerial);
			node.servo = OptimizeServoScriptNode.servoType.SHGTemp;
			// The callback runs on the waiting thread while the test reads reports, hence the lock
			// on both sides. The ref run flag stays true here, so only the temperature ends the
			// wait.
			Thread waiting = new Thread(() => node.WaitForTemperature((status, step, result) => { lock (reports) reports.Add(status + "|" + result); }, 0, ref run));
			waiting.Start();
			laser.Set("SHGT", "152.35");
			Assert.False(waiting.Join(1500));
			laser.Set("SHGT", "152.42");
			Assert.True(waiting.Join(3000));
			lock (reports)
			{
				Assert.Contains("Waiting for SHG temperature: 152.35 of 152.50 °C|", reports);
				Assert.Equal("SHG temperature reached|Done", reports.Last());
			}
		}

		[Fact]
		public void CalibratePosiLockOptimizesTheServosThenSetsPosiLock()
		{
			PlayOptimizations(500);
			script = new ScriptForm(form);
			script.CalibratePosiLock();
			script.Show();
			BaseGuiFormTests.Pump(() => Status == "Done", 30);
			Assert.All(Find<ListView>(script, "stepsListView").Items.Cast<ListViewItem>(), row => Assert.Equal("Done", row.SubItems[2].Text));
			// THGCO is cleared first and set back last, with DOP, SHG and THG optimization and
			// THGCAL=1 between, in that order.
			Assert.Equal(new[] { "THGCO=0", "DOP=1", "SHGO=1", "THGO=1", "THGCAL=1", "THGCO=1" },
				laser.Commands.Where(c => !c.StartsWith("?")));
			Assert.Equal("1", laser.Get("THGCO"));
		}

		[Fact]
		public void CalibratePosiLockUsesTheFhgCrystalWhenTheLaserHasNoThg()
		{
			// With no THGT reply the FHG crystal is optimized instead. CalibratePosiLock fills the
			// step list before the form is shown, so the list is read here without running it.
			laser.Set("THGT", null);
			laser.Set("FHGT", "160.02");
			script = new ScriptForm(form);
			script.CalibratePosiLock();
			string[] steps = Find<ListView>(script, "stepsListView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
			Assert.Contains("Optimize FHG", steps);
			Assert.DoesNotContain("Optimize THG", steps);
		}
	}
}
