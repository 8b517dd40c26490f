/*
 * Exercises IpPort over a socket to an in-process Laser answering as a Daytona: opening, queries,
 * sets, refusals, timeouts and checksum framing. The constructor starts the laser and aims the
 * port at it. Dispose closes the port before stopping the laser, so the port is shut even when a
 * test fails.
 */
using System;
using System.Linq;
using CommsLibrary;
using LaserStandIn;
using Xunit;

namespace SytaZo.Tests
{
	public class IpPortTests : IDisposable
	{
		readonly Laser laser = new Laser("Daytona");
		readonly IpPort ipPort = new IpPort();

		public IpPortTests()
		{
			laser.Start();
			ipPort.IPAddress = "127.0.0.1";
			ipPort.port = laser.Port;
		}

		public void Dispose()
		{
			ipPort.Close();
			laser.Stop();
		}

		[Fact]
		public void OpensQueriesSetsAndCloses()
		{
			ipPort.Open();
			Assert.True(ipPort.connected);
			Assert.EndsWith(">", ipPort.bannerText);
			Assert.Equal("DAYTONA>", ipPort.promptText);

			string reply;
			Assert.True(ipPort.Transaction("?HSN", out reply));
			Assert.Equal(laser.Get("HSN"), reply);

			// The "0.0" format sends 12.5 as "12.5"; a successful set gets an empty reply.
			Assert.True(ipPort.SetParam("RR", 12.5f, "0.0", out reply));
			Assert.Equal("", reply);
			Assert.Equal("12.5", laser.Get("RR"));
			Assert.True(ipPort.GetParam("?RR", out float rr));
			Assert.Equal(12.5f, rr);

			// Opening the port itself sends PROMPT=1 and E=1.
			Assert.Contains("PROMPT=1", laser.Commands);
			Assert.Contains("E=1", laser.Commands);
			ipPort.Close();
			Assert.False(ipPort.connected);
			// Gives the laser time to record EXIT after Close returns.
			System.Threading.Thread.Sleep(200);
			Assert.Equal("EXIT", laser.Commands.Last());
		}

		[Fact]
		public void ARefusedSetFailsWithTheLasersText()
		{
			ipPort.Open();
			laser.Refuse("PW=", "Error, value out of range");
			Assert.False(ipPort.SetParam("PW", 900f, "0", out string reply));
			Assert.Contains("out of range", reply);
			Assert.NotEqual("900", laser.Get("PW"));
		}

		[Fact]
		public void AReplyThatNeverComesTimesOutAfterThreeTries()
		{
			ipPort.Open();
			ipPort.ReadTimeout = 300;
			laser.Silence("?PW");
			laser.ClearCommands();
			Assert.False(ipPort.Transaction("?PW", out string reply));
			// With no answer, the query is sent three times before Transaction gives up.
			Assert.Equal(3, laser.Commands.Count(c => c == "?PW"));
		}

		[Fact]
		public void ChecksumModesFrameEveryCommandWithCrc8()
		{
			CRC8 crc = new CRC8();
			Assert.Equal(0x4D, crc.Checksum(0x01));
			string framed = crc.AddChecksum("?HSN:1");
			Assert.True(crc.VerifyChecksum(framed));
			// Changing the last character must break the checksum.
			Assert.False(crc.VerifyChecksum(framed.Substring(0, framed.Length - 1) + (framed.EndsWith("0") ? "1" : "0")));

			ipPort.Open();
			foreach (CheckSum mode in new[] { CheckSum.DigitSequence, CheckSum.DigitOrLetterSequence, CheckSum.Binary })
			{
				ipPort.UseChecksums = mode;
				Assert.Equal(mode, ipPort.UseChecksums);
				Assert.True(ipPort.Transaction("?HSN", out string reply), mode.ToString());
				Assert.Equal(laser.Get("HSN"), reply);
				Assert.True(ipPort.SetParam("PW", 1.5f, "0.0"), mode.ToString());
				Assert.Equal(1.5f, float.Parse(laser.Get("PW"), System.Globalization.CultureInfo.InvariantCulture));
			}
			// After the three modes, None must bring back plain, unframed transactions.
			ipPort.UseChecksums = CheckSum.None;
			Assert.True(ipPort.Transaction("?HSN", out string plain));
			Assert.Equal(laser.Get("HSN"), plain);
		}
	}
}
