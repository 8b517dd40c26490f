// Stand-in for the laser (a device that can't be had here), a small TCP command console. This file
// holds the product presets: the identity answers and starting values the laser is given when it
// starts, chosen by product name.
using System;
using System.Collections.Generic;
using System.Text;

namespace LaserStandIn
{
  /// <summary>One product family: what the laser answers about itself, and its starting values.</summary>
  public sealed class Preset
  {
    /// <summary>The name given on the command line or to <c>new Laser(product)</c>.</summary>
    public string Product { get; }
    /// <summary>The ?LM answer (model text).</summary>
    public string Model { get; }
    /// <summary>The ?HSN answer (serial number).</summary>
    public string Serial { get; }
    /// <summary>The ?SV answer (software versions).</summary>
    public string Software { get; }
    /// <summary>The ?HV answer (hardware versions).</summary>
    public string Hardware { get; }
    /// <summary>The prompt that ends the banner and, while PROMPT=1, follows each reply line.</summary>
    public string Prompt { get; }
    /// <summary>Further starting values, "NAME=value" separated by '|'.</summary>
    public string Extra { get; }

    public Preset(string product, string model, string serial, string software, string hardware,
                  string prompt, string extra = "")
    {
      Product = product; Model = model; Serial = serial; Software = software; Hardware = hardware;
      Prompt = prompt; Extra = extra;
    }

    /// <summary>The names and values the laser holds when it starts (or after Reset).</summary>
    public IEnumerable<KeyValuePair<string, string>> StartingValues()
    {
      yield return Pair("LM", Model);
      yield return Pair("HSN", Serial);
      yield return Pair("SV", Software);
      yield return Pair("HV", Hardware);
      yield return Pair("ACCESS", "0");
      yield return Pair("MINI", "0");
      yield return Pair("F", "SYSTEM OK");
      yield return Pair("FNAME:0", "SYSTEM OK");
      yield return Pair("STF", "No error");
      yield return Pair("ST", "Idle");
      yield return Pair("L", "0");
      yield return Pair("LMAX", Presets.StateNames.Length.ToString());
      for (int i = 0; i < Presets.StateNames.Length; i++)
        yield return Pair("LNAME:" + i, Presets.StateNames[i]);
      // The current: Modem's only sign of a live laser, LaserSerialPort's fallback after ?SV.
      yield return Pair("C", "0.0");
      // Network settings as the DHCP dialog reads them (BaseGui.DhcpControl): static, on loopback.
      // HOSTNAME resolves, so the discovery form's choice of the name (when something answers on
      // localhost:23) still reaches the laser.
      yield return Pair("DHCP", "0");
      yield return Pair("IP", "127.0.0.1");
      yield return Pair("SUBNET", "255.0.0.0");
      yield return Pair("GATEWAY", "0.0.0.0");
      yield return Pair("DNS", "0.0.0.0");
      yield return Pair("HOSTNAME", "localhost");
      yield return Pair("MAC", Mac);
      yield return Pair("AUTOIP", "0");
      yield return Pair("IPMIN", "127.0.0.100");
      yield return Pair("IPMAX", "127.0.0.200");
      foreach (string item in Extra.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
      {
        int eq = item.IndexOf('=');
        yield return Pair(item.Substring(0, eq), item.Substring(eq + 1));
      }
    }

    /// <summary>The ?MAC answer: locally administered, "02:00:" and the serial number's first four
    /// characters in hex, so each preset has its own.</summary>
    public string Mac
    {
      get
      {
        byte[] bytes = Encoding.ASCII.GetBytes(Serial.PadRight(4).Substring(0, 4));
        return "02:00:" + string.Join(":", Array.ConvertAll(bytes, b => b.ToString("X2")));
      }
    }

    static KeyValuePair<string, string> Pair(string name, string value)
    {
      return new KeyValuePair<string, string>(name, value);
    }
  }

  /// <summary>
  /// The preset table, plain data in one place. The model strings (?LM) are guesses: the
  /// program identifies the laser by its product catalogue (SqlCeWrapper's ?LM → Products lookup),
  /// which must map each of them to the product shown in the comment, the one Program.GuiType
  /// sends to that family's window. Adjust the strings here and the catalogue together.
  /// </summary>
  public static class Presets
  {
    /// <summary>?LNAME:0 … ?LNAME:(LMAX-1); ?LMAX is their count.</summary>
    public static readonly string[] StateNames = { "Laser Off", "Warming Up", "Standby", "Laser On", "Fault" };

    public static readonly Preset[] All =
    {
      //         product       ?LM (→ Products)                   ?HSN        ?SV
      //         ?HV              prompt          extra starting values
      new Preset("Avia",       "Avia 355-7",     /* Avia */      "A0712345", "7.610",
                 "HD:AE.3",       "AVIA>"),
      new Preset("AviaV",      "Avia Laser V 355", /* Avia_V */ "A1012345", "7.610",
                 "HD:AE.3",       "AVIA>",
                 "SP=1|SPH:1=10|SPS:1=0|SPH:2=20|SPS:2=0|SPH:3=30|SPS:3=0|SPH:4=40|SPS:4=0|THGCO=0" +
                 "|WLL:1=10|WLL:2=20|WLL:3=30|WLL:4=40|WLL:5=50|WLL:6=60|WLL:7=70|WLL:8=80" +
                 "|WCL:1=user1|WCL:2=user2|WCL:3=user3|WCL:4=user4|WCL:5=user5|WCL:6=user6|WCL:7=user7|WCL:8=user8" +
                 "|WFL:1=1.5|WFL:2=2.5|WFL:3=3.5|WFL:4=4.5|WFL:5=5.5|WFL:6=6.5|WFL:7=7.5|WFL:8=8.5"),
      new Preset("AviaNext",   "AtlasNx 355-20", /* AtlasNx */   "N1412345", "PS:1.180.2,HD:1.180.2,FP:2.14",
                 "HD:AE.3",       "AVIANX>"),
      new Preset("AviaMx",     "AtlasMx 532-50", /* AtlasMx */   "M1612345", "PS:1.20.4,HD:1.20.4,FP:2.10",
                 "HD:AE.3",       "AVIAMX>",      "K=0"),
      new Preset("Verdi",      "Verdi V5",       /* VerdiV5 */   "V0512345", "PS:5.02.1,HD:5.02.1",
                 "HD:AB.2",       "VERDI>",       "K=1|S=0|SSI=1"),
      new Preset("Daytona",    "Daytona",        /* Daytona */   "D1912345", "PS:3.01.12,HD:3.01.12,FP:4.39,DL:1.86",
                 "HD:AE.3",       "DAYTONA>"),
      new Preset("Monaco",     "Verve 1035-40",  /* Verve */     "C1812345", "PS:1.510.3,HD:1.510.3,FP:3.12",
                 "HD:AE.3",       "MONACO>",      "LMWAVE=1035|STR2TEN=0"),
      new Preset("HyperNx",    "HyperNx G4455",  /* G4455 */     "H2012345", "PS:2.05.1,HD:2.05.1,FP:1.22",
                 "HD:AE.3",       "HYPERNX>",     "MRR=1000000"),
      new Preset("Highlight",  "Cosmos",         /* Cosmos */    "L2112345", "HD:1.4.2,CB:1.0.124,LH:1.0.124,RT:1.0.3,BL:1.1,IM:2.3,OS:4.1",
                 "HD:B.1",        "HIGHLIGHT>",
                 // HighlightGuiForm's rows (the Modbus register names), the control box switch
                 // (?CB_READ 13, bit 0) and the modulator count the upgrade reads (?LH_CT).
                 "CB_READ 13=0|statusBitsBottom=5|statusBitsTop=0|supplyVoltage=24.1|ambientTemperature=23.5" +
                 "|ambientHumidity=41.2|caseTemperature=30.4|ambientPressure=1.013|coolantInPressure=3.2" +
                 "|coolantOutPressure=2.8|coolantTemperature=21.0|coolantFlow=4.5|stackVoltage0=12.3|stackVoltage1=12.4" +
                 "|stackCurrent0=8.1|stackCurrent1=8.2|backReflection0=0.1|backReflection1=0.1|backReflection2=0.2" +
                 "|backReflection3=0.1|backReflection4=0.3|backReflection5=0.1|backReflection6=0.2|backReflection7=0.1" +
                 "|backReflection8=0.1|backReflection9=0.2|backReflection10=0.1|backReflection11=0.1|backReflection12=0.2" +
                 "|backReflection13=0.1|backReflection14=0.1|LH_CT=2"),
      new Preset("PowerMeter", "PowerMeter",     /* PowerMeter */"P0912345", "PS:1.00.1",
                 "HD:A.1",        "POWERMETER>"),
    };

    /// <summary>The preset named product (case-insensitive), or null.</summary>
    public static Preset Find(string product)
    {
      foreach (Preset preset in All)
        if (string.Equals(preset.Product, product, StringComparison.OrdinalIgnoreCase))
          return preset;
      return null;
    }
  }
}
