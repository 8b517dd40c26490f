using System;
using System.Diagnostics;
using System.IO;

namespace SytaZo.Tests
{
	/// <summary>
	/// Tells which web address the code under test opened. Mono starts a URL as a program found
	/// on PATH ("http:" a folder, "127.0.0.1" in it) before it tries a browser, so a script put
	/// there writes down what it was started as. PATH is put back by Dispose.
	/// </summary>
	public sealed class OpenedWebAddress : IDisposable
	{
		readonly string folder = Path.Combine(Path.GetTempPath(), "OpenedWebAddress" + Guid.NewGuid().ToString("N"));
		readonly string opened;
		readonly string path = Environment.GetEnvironmentVariable("PATH");

		public OpenedWebAddress()
		{
			opened = Path.Combine(folder, "opened");
			string browser = Path.Combine(folder, "http:", "127.0.0.1");
			Directory.CreateDirectory(Path.Combine(folder, "http:"));
			File.WriteAllText(browser, "#!/bin/sh\necho \"$0\" > '" + opened + "'\n");
			Process.Start(new ProcessStartInfo("chmod", "+x '" + browser + "'") { UseShellExecute = false }).WaitForExit();
			Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
		}

		/// <summary>Waits for the address to be opened and gives it ("http://127.0.0.1").</summary>
		public string Address()
		{
			BaseGuiFormTests.Pump(() => File.Exists(opened) && File.ReadAllText(opened).Trim() != "");
			return File.ReadAllText(opened).Trim().Substring(folder.Length + 1);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("PATH", path);
			Directory.Delete(folder, true);
		}
	}
}
