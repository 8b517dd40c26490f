/*
 * Types into a TerminalControl connected over an opened IpPort to an in-process Laser. It checks
 * the prompt, what reaches the laser, password masking, and the display when another thread holds
 * the link's mutex.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommsLibrary;
using DraveLia;
using LaserStandIn;
using Xunit;

namespace SytaZo.Tests
{
	public class TerminalControlTests
	{
		/// <summary>
		/// Subclassed only to reach the protected OnKeyPress, so each character arrives as a key
		/// press would.
		/// </summary>
		class TypingTerminal : TerminalControl
		{
			public void Type(string keys)
			{
				foreach (char key in keys)
					OnKeyPress(new KeyPressEventArgs(key));
			}
		}

		[Fact]
		public void AnEnteredCommandGoesToTheLaserAndAPasswordIsMasked()
		{
			Laser laser = new Laser("Daytona");
			laser.Start();
			IpPort ipPort = new IpPort { IPAddress = "127.0.0.1", port = laser.Port };
			try
			{
				ipPort.Open();
				using (TypingTerminal terminal = new TypingTerminal())
				{
					terminal.Connect(ipPort);
					Assert.Equal("DAYTONA> ", terminal.Text);

					terminal.Type("?hsn\r");
					Assert.Contains("?hsn", laser.Commands);
					Assert.Contains("DAYTONA> ?hsn " + laser.Get("HSN"), terminal.Text);

					terminal.Type("ACCESS secret");
					Assert.EndsWith("ACCESS ******", terminal.Text.TrimEnd());
					// The semicolon ends the command, which is sent unmasked while the screen
					// keeps only the asterisks.
					terminal.Type(";");
					Assert.Contains("ACCESS secret", laser.Commands);
					Assert.DoesNotContain("secret", terminal.Text);

					// A command sent while another thread holds the link gets an empty reply, so the
					// next command is still shown beside its own reply.
					ipPort.MutexTimeout = 200;
					ManualResetEvent taken = new ManualResetEvent(false), release = new ManualResetEvent(false);
					// The holder keeps the mutex until it is released, so the ?sv sent meanwhile
					// has to wait out MutexTimeout.
					Thread holder = new Thread(() => { ipPort.GetMutex(); taken.Set(); release.WaitOne(); ipPort.ReleaseMutex(); });
					holder.Start();
					taken.WaitOne();
					terminal.Type("?sv\r");
					release.Set();
					holder.Join();
					terminal.Type("?hsn\r");
					Assert.DoesNotContain("?sv " + laser.Get("HSN"), terminal.Text);
					Assert.Equal(2, terminal.Text.Split('\n').Count(line => line.StartsWith("DAYTONA> ?hsn " + laser.Get("HSN"))));
				}
			}
			finally
			{
				ipPort.Close();
				laser.Stop();
			}
		}
	}
}
