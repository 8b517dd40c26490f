using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using BaseGui;
using LaserStandIn;
using Microsoft.Win32;
using Xunit;

namespace SytaZo.Tests.Start
{
	/// <summary>
	/// The program run from its start (SytaZo.exe under Mono, as the README's start command runs
	/// it) against the laser stand-in on port 23, the port the start's Ethernet connection uses.
	/// The tests run in a network namespace of their own, so the port is free.
	/// </summary>
	public class StartTests : IDisposable
	{
		static readonly string settingsFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".mono/registry/CurrentUser/software/sytazo");
		Laser laser;
		Process program;

		public StartTests()
		{
			// The start keeps its settings under HKEY_CURRENT_USER\Software\SytaZo: start with none.
			if (Directory.Exists(settingsFolder))
				Directory.Delete(settingsFolder, true);
		}

		public void Dispose()
		{
			if (program != null && !program.HasExited)
				program.Kill();
			if (program != null)
				program.WaitForExit(5000);
			if (laser != null)
				laser.Stop();
		}

		void StartLaser(string product)
		{
			laser = new Laser(product, 23);
			laser.Start();
		}

		void StartProgram()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SytaZo.exe");
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" Ethernet 127.0.0.1");
			start.UseShellExecute = false;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			program = Process.Start(start);
		}

		/// <summary>
		/// A setting as the program stored it. Mono keeps the registry in files and caches it per
		/// process, so another process's values are read from the file.
		/// </summary>
		static string Setting(string name)
		{
			string file = Path.Combine(settingsFolder, "values.xml");
			if (!File.Exists(file))
				return null;
			try
			{
				XElement value = XDocument.Load(file).Root.Elements("value").FirstOrDefault(v => (string)v.Attribute("name") == name);
				return value == null ? null : value.Value;
			}
			catch (Exception)
			{
				return null;   // being written
			}
		}

		/// <summary>How many times the laser's console was opened (IpPort sends PROMPT=1 on open).</summary>
		int Connections()
		{
			return laser.Commands.Count(c => c == "PROMPT=1");
		}

		static void WaitFor(Func<bool> done, int seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done() && DateTime.Now < end)
				Thread.Sleep(200);
			Assert.True(done(), "timed out");
		}

		[Theory]
		[InlineData("Daytona", "DaytonaGuiForm")]
		[InlineData("Avia", "AviaGuiForm")]
		[InlineData("AviaV", "AviaGuiForm")]
		[InlineData("AviaNext", "AviaNextGuiForm")]
		[InlineData("AviaMx", "AviaMxGuiForm")]
		[InlineData("Verdi", "VerdiGuiForm")]
		[InlineData("Monaco", "MonacoGuiForm")]
		[InlineData("HyperNx", "HyperNxGuiForm")]
		[InlineData("Highlight", "HighlightGuiForm")]
		[InlineData("PowerMeter", "PowerMeterGuiForm")]
		public void TheWelcomeWindowFindsTheProductAndItsWindowConnectsByItself(string product, string window)
		{
			StartLaser(product);
			StartProgram();
			WaitFor(() => Setting("GuiType") == window, 60);
			Assert.Equal("7", Setting("ConnectionMode"));
			Assert.Equal("127.0.0.1", Setting("LastLaserIP"));
			// The welcome window's connection, then the product window's own.
			WaitFor(() => Connections() >= 2, 60);
			Assert.False(program.HasExited);
		}

		[Fact]
		public void AnotherLaserAttachedClosesTheWindowAndOpensTheRightOne()
		{
			StartLaser("Daytona");
			StartProgram();
			WaitFor(() => Setting("GuiType") == "DaytonaGuiForm" && Connections() >= 2, 60);
			laser.Stop();
			laser = new Laser("HyperNx", 23);
			laser.Start();
			WaitFor(() => Setting("GuiType") == "HyperNxGuiForm", 90);
			Thread.Sleep(3000);
			Assert.False(program.HasExited);
		}
	}
}
