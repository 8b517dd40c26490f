/*
 * Exercises DataLogger without a window: each test starts an in-process Laser for one product,
 * aims the logger's Ethernet port at it and calls Connect directly. The constructor writes the
 * connection mode and loopback address under TestKey, which the GUI test classes also use. It
 * subscribes to the logger's two events: connections records each connect or disconnect as "True
 * serial" or "False serial", and rounds records every polling round's list. Both lists are filled
 * on the logging thread and read on the test thread, so every access locks them. Dispose
 * disconnects before stopping the Laser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BaseGui;
using CommsLibrary;
using LaserStandIn;
using Microsoft.Win32;
using Xunit;

namespace SytaZo.Tests
{
	/// <summary>
	/// The data logger against the in-process laser stand-in, connected over Ethernet to the
	/// address the registry holds.
	/// </summary>
	public class DataLoggerTests : IDisposable
	{
		/// <summary>
		/// The GUI test classes set DataLogger.regKey to this same key.
		/// </summary>
		internal const string TestKey = @"HKEY_CURRENT_USER\Software\SytaZoTests";
		/// <summary>
		/// Not readonly: Start assigns it, and one test replaces it with a new Laser on the old
		/// port.
		/// </summary>
		Laser laser;
		readonly DataLogger logger;
		readonly List<string> connections = new List<string>();
		readonly List<LogDataList> rounds = new List<LogDataList>();

		public DataLoggerTests()
		{
			DataLogger.regKey = TestKey;
			Registry.SetValue(TestKey, "ConnectionMode", 7);
			Registry.SetValue(TestKey, "LastLaserIP", "127.0.0.1");
			logger = new DataLogger();
			logger.connectionEvent += (connected, port, baud) =>
			{
				lock (connections)
					connections.Add(connected + " " + logger.serialNumber);
			};
			logger.newDataEvent += list =>
			{
				lock (rounds)
					rounds.Add(list);
			};
		}

		void Start(string product)
		{
			laser = new Laser(product);
			laser.Start();
			logger.ipPort = new IpPort { port = laser.Port };
		}

		public void Dispose()
		{
			logger.Disconnect();
			laser.Stop();
		}

		/// <summary>Waits for a polling round that started after now, and gives its list.</summary>
		LogDataList NextRound()
		{
			// If no round has arrived yet, the first one is new enough. Otherwise the round
			// running now may have read its values before the caller's change, so it waits for two
			// more: with 3 rounds seen, it waits for the 5th. It gives up after 300 tries 50 ms
			// apart, about 15 seconds.
			int need;
			lock (rounds)
				need = rounds.Count == 0 ? 1 : rounds.Count + 2;
			for (int i = 0; i < 300; i++)
			{
				lock (rounds)
					if (rounds.Count >= need)
						return rounds.Last();
				Thread.Sleep(50);
			}
			throw new TimeoutException("no polling round");
		}

		static LogData Node(LogDataList list, string param)
		{
			// First throws if the parameter is not in the list, failing the test.
			return list.First(d => d.param == param);
		}

		[Fact]
		public void ConnectIdentifiesTheLaserAtTheRegistryAddress()
		{
			Start("Daytona");
			Assert.True(logger.Connect());
			Assert.Equal(laser.Get("HSN"), logger.serialNumber);
			Assert.Equal(SqlCeWrapper.Products.Daytona, logger.productID);
			Assert.Equal(laser.Get("LM"), logger.productDescription);
			Assert.Equal(laser.Get("SV"), logger.softwareVersionString);
			Assert.Equal(3.01, logger.softwareVersion);
			// After an Ethernet connect, the logger's general port is the very ipPort object.
			Assert.Same(logger.ipPort, logger.iSerial);
			Assert.Equal(new[] { "True " + laser.Get("HSN") }, connections);
			Assert.Contains(logger.paramsList, d => d.param == "RR");

			logger.Disconnect();
			laser.Stop();
			Start("HyperNx");
			Assert.True(logger.Connect());
			Assert.Equal(SqlCeWrapper.Products.G4455, logger.productID);
		}

		[Fact]
		public void ConnectFailsWhenNoLaserAnswers()
		{
			Start("Daytona");
			laser.Stop();
			Assert.False(logger.Connect());
			// A failed connect still raises the event, with an empty serial number.
			Assert.Equal(new[] { "False " }, connections);
		}

		[Fact]
		public void PollingRoundsDeliverTheLasersCurrentValues()
		{
			Start("Daytona");
			laser.Set("RR", "20");
			// A non-numeric answer must leave the node invalid while keeping its text.
			laser.Set("PW", "garbage");
			Assert.True(logger.Connect());
			LogDataList list = NextRound();
			// Each round hands out the logger's own paramsList, the same reference, not a new
			// list.
			Assert.Same(logger.paramsList, list);
			LogData rr = Node(list, "RR");
			Assert.True(rr.dataValid);
			Assert.Equal(20f, rr.data);
			Assert.False(Node(list, "PW").dataValid);
			Assert.Equal("garbage", Node(list, "PW").text);

			laser.Set("RR", "35.5");
			Assert.Equal(35.5f, Node(NextRound(), "RR").data);
			// Rounds are also stored: the database holds RR rows for this system.
			Assert.NotEmpty(logger.sqlCe.GetData(logger.systemID, "RR", DateTime.MinValue));
		}

		[Fact]
		public void SetParamSendsTheCommandAndReadsItBack()
		{
			Start("Daytona");
			Assert.True(logger.Connect());
			laser.ClearCommands();
			// The value goes out formatted with "F2", so 12.5 becomes C=12.50, and it is read back
			// under SC.
			Assert.True(logger.SetParam("C", "SC", 12.5f, "F2"));
			Assert.Contains("C=12.50", laser.Commands);
			Assert.Equal("12.50", logger.GetLatestData("SC").text);
			Assert.True(logger.SetParam("RR", 30));
			Assert.Equal("30", laser.Get("RR"));

			// From here the Laser answers PW= commands with that error; SetParam then returns
			// false and hands back the reply text.
			laser.Refuse("PW=", "Error, value out of range");
			Assert.False(logger.SetParam("PW", 5000m, out string reply));
			Assert.Contains("out of range", reply);
		}

		[Fact]
		public void AnotherLaserAttachedReconnectsWithItsIdentity()
		{
			Start("Daytona");
			Assert.True(logger.Connect());
			laser.Set("HSN", "D2099999");
			// Asks the logging thread to reconnect; the thread clears the flag when done, and the
			// loop waits up to 5 s for that.
			logger.reconnect = true;
			for (int i = 0; i < 100 && logger.reconnect; i++)
				Thread.Sleep(50);
			Assert.False(logger.reconnect);
			Assert.Equal("D2099999", logger.serialNumber);
			lock (connections)
				Assert.Equal(new[] { "True D1912345", "False D1912345", "True D2099999" }, connections);
		}

		[Fact]
		public void ALaserThatGoesAwayIsConnectedAgainWhenItAnswers()
		{
			Start("Daytona");
			Assert.True(logger.Connect());
			int port = laser.Port;
			laser.Stop();
			// Waits up to 30 s for the lost laser to be reported as a second connection event,
			// while the logging thread keeps running to retry.
			for (int i = 0; i < 600 && connections.Count < 2; i++)
				Thread.Sleep(50);
			Assert.Equal("False D1912345", connections.Last());
			Assert.True(logger.runLogThread);

			// A different product on the same port: the logger must identify it afresh, here as a
			// Verve.
			laser = new Laser("Monaco", port);
			laser.Start();
			for (int i = 0; i < 200 && connections.Count < 3; i++)
				Thread.Sleep(50);
			lock (connections)
				Assert.Equal("True " + laser.Get("HSN"), connections.Last());
			Assert.Equal(SqlCeWrapper.Products.Verve, logger.productID);
		}

		[Fact]
		public void EepromValuesAreReadAtConnectAndWhenAsked()
		{
			Start("Avia");
			// Set before connecting, so the value can only have been read during Connect.
			laser.Set("EE:16", "1.25");
			Assert.True(logger.Connect());
			Assert.Equal(1.25f, logger.GetLatestData("EE:16").data);
			Assert.Equal("UV_PC_HI_CAL", logger.GetLatestData("EE:16").description);

			// Written through the logger's port but not read back until forceReadEprom is set; the
			// logger clears the flag after reading.
			logger.iSerial.SendCommand("EELOC:16=1.5");
			logger.forceReadEprom = true;
			for (int i = 0; i < 100 && logger.forceReadEprom; i++)
				Thread.Sleep(50);
			Assert.Equal(1.5f, logger.GetLatestData("EE:16").data);
		}

		[Fact]
		public void DisconnectClosesThePort()
		{
			Start("Daytona");
			Assert.True(logger.Connect());
			logger.Disconnect();
			Assert.False(logger.ipPort.connected);
			Assert.False(logger.runLogThread);
			Assert.Equal("False D1912345", connections.Last());
			// EXIT reaches the Laser asynchronously, so the test waits briefly before checking it
			// was the last command.
			Thread.Sleep(200);
			Assert.Equal("EXIT", laser.Commands.Last());
		}
	}
}
