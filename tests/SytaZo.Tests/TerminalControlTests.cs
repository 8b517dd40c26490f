using System.Linq;
using System.Windows.Forms;
using CommsLibrary;
using DraveLia;
using LaserStandIn;
using Xunit;

namespace SytaZo.Tests
{
	public class TerminalControlTests
	{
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
					terminal.Type(";");
					Assert.Contains("ACCESS secret", laser.Commands);
					Assert.DoesNotContain("secret", terminal.Text);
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
