// Stand-in for the laser (a device that can't be had here), a small TCP command console speaking
// the protocol CommsLibrary.IpPort expects. Run it as its own program (LaserStandIn [product]
// [port], port 23 by default) or start it in-process from a test on a free port.
//
// On the wire (unframed, the default):
//   connect        → "Laser stand-in: <model> <PROMPT>"  (one banner line ending in the prompt, no line
//                    end; PROMPT starts at 1). IpPort reads it up to '>'; XmlPort, which sends PROMPT=1
//                    without waiting for a banner, reads "<banner>PROMPT=1", then "<PROMPT>" as it needs.
//   each line in   → [echo of the line][" " reply]"\r\n"[prompt while PROMPT=1, no line end]
//                    IpPort's Open (PROMPT=1, two empty lines) thus reads "PROMPT=1", "<PROMPT>", "<PROMPT>".
//   ?X             → the stored value of X; never set → "Error, invalid command" (LNAME:n → "Bad parameter",
//                    FNAME:n → "Fault n")
//   X=v            → stores v and the readback names the GUIs query (table below); empty reply = success
//   WORD [args]    → accepted, empty reply (CHSTON, UPDATE,CLG5182, …)
//   ACCESS pw      → echoed "ACCESS ***" (one '*' per character after the 7th); sets ?ACCESS to 1
//   E=0/1, PROMPT=0/1, EP=0..3 → per connection; EXIT → the connection is closed
// XmlPort (a line starting "<?xml", whatever E and PROMPT are): the request
//   <?xml version="1.0"?><T><ID>n</ID><P><Q>q1</Q></P>…</T>
// has each q carried out as a plain line would be (same state, refusals, readbacks) and is answered by
// one line, never echoed, no prompt after it:
//   <?xml version="1.0"?><TR><ID>n</ID><P><Q>q1</Q><R>reply1</R></P>…</TR>\r\n
// An empty reply is <R></R>; a silenced query leaves the whole request unanswered. XmlPort.ReadLine
// ends a line at every ';' and drops it, so no entity can be used in a reply: one holding '<' or '&'
// goes in CDATA, and line breaks in a reply go out raw (the answer then spans lines, which ReadXml
// joins; the reader hands back LF for CRLF). A ';' in a reply is lost on XmlPort's side.
// Modem (Hayes commands, for CommsLibrary.Modem over a pty): a line "AT…" (any leading "+++" dropped)
// is answered as a modem in verbose mode: [echo "AT…\r" while ATE1]"\r\nOK\r\n"; ATI0 adds an
// identity line before OK, ATE0/ATE1 switch that echo (per connection, on at first), ATD…/ATA
// answer "\r\nCONNECT 9600\r\n". No carrier or ring signals exist on a TCP or pty link.
// Checksum modes (EP=1, 2, 3): each line in is "cmd:<seq><CRC8 hex>", each answer
// "[echo ]<reply>!K:<seq><CRC8 hex>"; "!R:…" repeats the last answer, "!K:…" is ignored, an
// unframed line is carried out without an answer, "EXIT…" closes. In EP=3 a set value "x<hex>"
// (IpPort's binary float) is stored as its decimal text. No notifications are ever sent.
// A serial line (LaserSerialPort, Modem) reaches it through socat joining a pty to the TCP port:
//   socat pty,raw,echo=0,link=/tmp/ttyLaser tcp:127.0.0.1:<port>
// The one TCP connection then outlives each open of the pty, so echo, prompt and checksum mode
// carry over from one serial session to the next, as on a real laser; the baud rate is not seen.
// LaserSerialPort takes its CRLF path (no answer holds ';', so not the ?KTALL dialect) and ends on ?SV.
// Bootloader (the upload DraveLia.FreescaleBootloader makes): BOOT=LOADER is echoed (while E=1) and
// answered with the line " Send EX=1 to enter extended mode"; from then until RUN every line goes to
// the bootloader, which echoes nothing: EX=1 → " Entered Extended Mode"; an S3 record → '.' and XON
// (0x11), or 'x' and XON when its checksum is wrong; CHK → "CHK 0x" and the flash checksum in 8 hex
// digits (the S3 records' data as 16-bit little-endian words, 0xFFFF words left out, summed in 32
// bits, from 0 at BOOT=LOADER); RUN → back to the laser, no answer; S0, S7 and anything else → no
// answer. These lines are logged in Commands too.
// BaseGui's EthernetDiscoveryForm finds it by TCP alone (IpPort to port 23: prompt, ?HOSTNAME, ?HSN);
// its UDP ?DATALOGGER broadcast goes to non-loopback interfaces only, so no UDP is answered here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using CommsLibrary;

namespace LaserStandIn
{
  public class Laser
  {
    public const string InvalidCommand = "Error, invalid command";
    public const string BadParameter = "Bad parameter";

    /// <summary>Readback names stored beside a set (logger.md §5), besides the rules in Readbacks().</summary>
    static readonly Dictionary<string, string[]> ReadbackTable = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
    {
      { "SHGT", new[] { "SHGST" } }, { "THGT", new[] { "THGST" } }, { "FHGT", new[] { "FHGST" } },
      { "C", new[] { "SC", "CPT" } }, { "CHT", new[] { "CHST" } }, { "PW", new[] { "PWS" } },
      { "STRT", new[] { "STRST" } }, { "STR2T", new[] { "STR2ST" } }, { "CFBGT", new[] { "CFBGST" } },
      { "CPT", new[] { "SCPT" } }, { "D1T", new[] { "D1ST" } }, { "D2T", new[] { "D2ST" } }, { "D3T", new[] { "D3ST" } },
      { "DST", new[] { "DSST" } }, { "FBG1T", new[] { "FBG1ST" } }, { "MPWA", new[] { "MPWSA" } },
    };

    static readonly CRC8 crc = new CRC8();

    readonly object sync = new object();
    readonly Dictionary<string, string> state = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> refused = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> silenced = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    readonly List<string> commands = new List<string>();
    readonly List<TcpClient> clients = new List<TcpClient>();
    readonly int requestedPort;
    /// <summary>From BOOT=LOADER until RUN: lines go to the bootloader (see the top of this file).</summary>
    bool inBootloader;
    uint flashChecksum;
    TcpListener listener;
    Thread acceptThread;

    /// <summary>Raised (on the client's thread) for each command received, before it is carried out.</summary>
    public event Action<string> CommandReceived;

    public Preset Preset { get; }
    public string Product => Preset.Product;
    public string Prompt => Preset.Prompt;
    /// <summary>The port listened on; with port 0 the one the system chose, known after Start.</summary>
    public int Port { get; private set; }
    /// <summary>The password ACCESS accepts; null accepts any.</summary>
    public string AccessPassword { get; set; }

    /// <param name="product">A preset name (Presets.All): Avia, AviaV, AviaNext, AviaMx, Verdi, Daytona,
    /// Monaco, HyperNx, Highlight, PowerMeter.</param>
    /// <param name="port">TCP port; 0 picks a free one.</param>
    public Laser(string product, int port = 0)
    {
      Preset = Presets.Find(product) ?? throw new ArgumentException(
        "Unknown product '" + product + "'; known: " + string.Join(", ", Array.ConvertAll(Presets.All, p => p.Product)));
      requestedPort = port;
      Port = port;
      Reset();
    }

    /// <summary>Back to the preset's starting values; refusals and silences are dropped.</summary>
    public void Reset()
    {
      lock (sync)
      {
        state.Clear();
        refused.Clear();
        silenced.Clear();
        inBootloader = false;
        foreach (var pair in Preset.StartingValues())
          state[pair.Key] = pair.Value;
      }
    }

    /// <summary>Stores a value as a set would (without readbacks); null forgets the name.</summary>
    public void Set(string name, string value)
    {
      lock (sync)
      {
        if (value == null) state.Remove(name);
        else state[name] = value;
      }
    }

    /// <summary>The stored value, or null if never set.</summary>
    public string Get(string name)
    {
      lock (sync) return state.TryGetValue(name, out string value) ? value : null;
    }

    /// <summary>
    /// Makes a command be answered with replyText (nothing is stored); null lifts the refusal.
    /// "RR" matches ?RR, RR=v and a bare RR; "?RR" only the query; "RR=" only the set.
    /// </summary>
    public void Refuse(string name, string replyText = InvalidCommand)
    {
      lock (sync)
      {
        if (replyText == null) refused.Remove(name);
        else refused[name] = replyText;
      }
    }

    /// <summary>Makes a command never answered (not even echoed); names as in Refuse.</summary>
    public void Silence(string name, bool silent = true)
    {
      lock (sync)
      {
        if (silent) silenced.Add(name);
        else silenced.Remove(name);
      }
    }

    /// <summary>A copy of the commands received, oldest first (handshake lines included, empty lines not).</summary>
    public List<string> Commands
    {
      get { lock (sync) return new List<string>(commands); }
    }

    public void ClearCommands()
    {
      lock (sync) commands.Clear();
    }

    public int ConnectionCount
    {
      get { lock (sync) return clients.Count; }
    }

    public void Start()
    {
      listener = new TcpListener(IPAddress.Any, requestedPort);
      listener.Start();
      Port = ((IPEndPoint)listener.LocalEndpoint).Port;
      acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "LaserStandIn accept" };
      acceptThread.Start();
    }

    public void Stop()
    {
      listener?.Stop();
      lock (sync)
      {
        foreach (TcpClient client in clients)
          client.Close();
        clients.Clear();
      }
      acceptThread?.Join(2000);
    }

    void AcceptLoop()
    {
      while (true)
      {
        TcpClient client;
        try { client = listener.AcceptTcpClient(); }
        catch (Exception) { return; }   // Stop() closed the listener
        lock (sync) clients.Add(client);
        new Thread(() => Serve(client)) { IsBackground = true, Name = "LaserStandIn client" }.Start();
      }
    }

    /// <summary>Per-connection settings: echo, prompt and checksum mode are not shared.</summary>
    sealed class Connection
    {
      public NetworkStream Stream;
      public bool Echo = true, Prompt = true;
      /// <summary>The modem's own command echo (ATE0/ATE1), apart from the laser's E.</summary>
      public bool ModemEcho = true;
      public int Checksums;
      public string LastFrame;

      public void Write(string text)
      {
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        lock (this)
        {
          try { Stream.Write(bytes, 0, bytes.Length); }
          catch (Exception) { }   // the client went away; the read loop ends too
        }
      }
    }

    void Serve(TcpClient client)
    {
      var conn = new Connection { Stream = client.GetStream() };
      try
      {
        conn.Write("Laser stand-in: " + Preset.Model + " " + Preset.Prompt);
        var line = new List<byte>();
        int b, previous = -1;
        while ((b = conn.Stream.ReadByte()) >= 0)
        {
          bool crlf = b == '\n' && previous == '\r';
          previous = b;
          if (crlf) continue;
          if (b == '\r' || b == '\n')
          {
            string text = Encoding.UTF8.GetString(line.ToArray());
            line.Clear();
            if (!(conn.Checksums == 0 ? HandleLine(conn, text) : HandleFramed(conn, text)))
              break;
          }
          else
            line.Add((byte)b);
        }
      }
      catch (Exception) { }   // closed by Stop() or by the client
      finally
      {
        lock (sync) clients.Remove(client);
        client.Close();
      }
    }

    /// <summary>Unframed mode. Returns false to close the connection.</summary>
    bool HandleLine(Connection conn, string line)
    {
      if (line.Trim().Equals("EXIT", StringComparison.OrdinalIgnoreCase))
      {
        Log("EXIT");
        return false;
      }
      if (line.TrimStart().StartsWith("<?xml"))
      {
        HandleXml(conn, line.Trim());
        return true;
      }
      bool bootloader;
      lock (sync) bootloader = inBootloader;
      if (bootloader || line.Trim().Equals("BOOT=LOADER", StringComparison.OrdinalIgnoreCase))
      {
        HandleBootloader(conn, line.Trim());
        return true;
      }
      Match at = ModemCommand.Match(line.Trim());
      if (at.Success)
      {
        HandleModem(conn, at.Groups[1].Value);
        return true;
      }
      string reply = Execute(conn, line.Trim());
      if (reply == null)
        return true;   // silenced
      var answer = new StringBuilder();
      if (conn.Echo)
        answer.Append(EchoOf(line));
      if (reply != "")
        answer.Append(conn.Echo ? " " : "").Append(reply);
      answer.Append("\r\n");
      if (conn.Prompt && conn.Checksums == 0)
        answer.Append(Preset.Prompt);
      conn.Write(answer.ToString());
      return true;
    }

    /// <summary>One XmlPort transaction: every query carried out in order, all answered in one line.</summary>
    void HandleXml(Connection conn, string line)
    {
      var request = new XmlDocument { PreserveWhitespace = true };
      try { request.LoadXml(line); }
      catch (XmlException)
      {
        conn.Write(InvalidCommand + "\r\n");
        return;
      }
      var answer = new StringBuilder("<?xml version=\"1.0\"?><TR><ID>");
      answer.Append(XmlQuery(request.SelectSingleNode("/T/ID")?.InnerText ?? "")).Append("</ID>");
      foreach (XmlNode query in request.SelectNodes("/T/P/Q"))
      {
        string reply = Execute(conn, query.InnerText.Trim());
        if (reply == null)
          return;   // silenced: no answer at all
        answer.Append("<P><Q>").Append(XmlQuery(query.InnerText)).Append("</Q><R>").Append(XmlReply(reply)).Append("</R></P>");
      }
      conn.Write(answer.Append("</TR>\r\n").ToString());
    }

    /// <summary>Query text for &lt;Q&gt;. XmlPort compares it as a text node, so only '&amp;' and '&lt;' are escaped.</summary>
    static string XmlQuery(string text)
    {
      return text.Replace("&", "&amp;").Replace("<", "&lt;");
    }

    /// <summary>
    /// Reply text for &lt;R&gt;. XmlPort.ReadLine ends a line at each ';' and drops it, so entities
    /// and character references (all ending in ';') cannot reach it: text holding '&lt;' or '&amp;'
    /// goes into CDATA, and line breaks go out as they are (ReadXml joins the lines; the XML reader
    /// turns each CRLF into LF).
    /// </summary>
    static string XmlReply(string text)
    {
      if (text.IndexOf('<') < 0 && text.IndexOf('&') < 0 && !text.Contains("]]>"))
        return text;
      return "<![CDATA[" + text.Replace("]]>", "]]]]><![CDATA[>") + "]]>";
    }

    /// <summary>BOOT=LOADER and the bootloader's commands (see the top of this file).</summary>
    void HandleBootloader(Connection conn, string line)
    {
      if (line.Length == 0)
        return;
      Log(line);
      string answer = null;
      string upper = line.ToUpperInvariant();
      lock (sync)
      {
        if (!inBootloader)
        {
          inBootloader = true;
          flashChecksum = 0;
          answer = (conn.Echo ? line : "") + "\r\n Send EX=1 to enter extended mode\r\n";
        }
        else if (upper == "EX=1")
          answer = " Entered Extended Mode\r\n";
        else if (upper.StartsWith("S3"))
          answer = (WriteRecord(line) ? "." : "x") + "\x11";
        else if (upper == "CHK")
          answer = "CHK 0x" + flashChecksum.ToString("X8") + "\r\n";
        else if (upper == "RUN")
          inBootloader = false;
      }
      if (answer != null)
        conn.Write(answer);
    }

    /// <summary>Checks an S3 record's checksum and adds its data to the flash checksum; called under the lock.</summary>
    bool WriteRecord(string record)
    {
      var bytes = new List<byte>();
      for (int i = 2; i + 1 < record.Length; i += 2)
      {
        if (!byte.TryParse(record.Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte b))
          return false;
        bytes.Add(b);
      }
      // count, 4 address bytes, the data, the checksum; count is the number of bytes after it
      if (bytes.Count < 6 || bytes[0] != bytes.Count - 1)
        return false;
      int sum = 0;
      for (int i = 0; i < bytes.Count - 1; i++)
        sum += bytes[i];
      if ((byte)(0xFF - (sum & 0xFF)) != bytes[bytes.Count - 1])
        return false;
      for (int i = 5; i + 1 < bytes.Count - 1; i += 2)
      {
        uint word = (uint)(bytes[i] | bytes[i + 1] << 8);
        if (word != 0xFFFF)
          flashChecksum += word;
      }
      return true;
    }

    /// <summary>A Hayes command as CommsLibrary.Modem sends it ("+++" and "ATH\r" arrive as one line).</summary>
    static readonly Regex ModemCommand = new Regex(@"^(?:\+\+\+)*(AT[^= ]*)$");

    /// <summary>Answers a modem command; names in Silence apply ("ATI0").</summary>
    void HandleModem(Connection conn, string command)
    {
      Log(command);
      lock (sync)
        if (silenced.Contains(command))
          return;
      string echo = conn.ModemEcho ? command + "\r" : "";
      string upper = command.ToUpperInvariant();
      if (upper.StartsWith("ATE"))
        conn.ModemEcho = upper == "ATE1";
      if (upper.StartsWith("ATD") || upper == "ATA")
        conn.Write(echo + "\r\nCONNECT 9600\r\n");
      else if (upper == "ATI0" || upper == "ATI")
        conn.Write(echo + "\r\nLaser stand-in modem\r\n\r\nOK\r\n");
      else
        conn.Write(echo + "\r\nOK\r\n");
    }

    /// <summary>Checksum modes EP=1..3: "cmd:&lt;seq&gt;&lt;CRC&gt;" in, "reply!K:&lt;seq&gt;&lt;CRC&gt;" out.</summary>
    bool HandleFramed(Connection conn, string line)
    {
      string text = line.Trim();
      if (text.Equals("EXIT", StringComparison.OrdinalIgnoreCase) || text.StartsWith("EXIT:", StringComparison.OrdinalIgnoreCase))
      {
        Log("EXIT");
        return false;
      }
      if (text.StartsWith("!K:"))
        return true;   // acknowledges a notification; none are sent
      if (text.StartsWith("!R:"))
      {
        if (conn.LastFrame != null) conn.Write(conn.LastFrame);
        return true;
      }
      if (text.Length < 5 || text[text.Length - 4] != ':' || !crc.VerifyChecksum(text))
      {
        Execute(conn, text);   // unframed (IpPort's recovery lines E=0, PROMPT=0, EP=n): carried out, not answered
        return true;
      }
      char sequence = text[text.Length - 3];
      string reply = Execute(conn, text.Substring(0, text.Length - 4));
      if (reply == null)
        return true;   // silenced
      conn.LastFrame = (conn.Echo ? text + " " : "") + crc.AddChecksum(reply + "!K:" + sequence) + "\r\n";
      conn.Write(conn.LastFrame);
      return true;
    }

    /// <summary>ACCESS passwords are masked: everything after the 7th character becomes '*'.</summary>
    static string EchoOf(string line)
    {
      if (line.Length > 7 && line.StartsWith("ACCESS", StringComparison.OrdinalIgnoreCase))
        return line.Substring(0, 7) + new string('*', line.Length - 7);
      return line;
    }

    void Log(string command)
    {
      lock (sync) commands.Add(command);
      CommandReceived?.Invoke(command);
    }

    /// <summary>Carries out one command. Returns the reply text, or null when it is silenced.</summary>
    string Execute(Connection conn, string cmd)
    {
      if (cmd.Length == 0)
        return "";
      Log(cmd);

      bool query = cmd.StartsWith("?");
      bool access = !query && cmd.StartsWith("ACCESS ", StringComparison.OrdinalIgnoreCase);
      int eq = query || access ? -1 : cmd.IndexOf('=');
      string name = query ? cmd.Substring(1).Trim()
                  : access ? "ACCESS"
                  : eq >= 0 ? cmd.Substring(0, eq).Trim()
                  : cmd.Split(' ', ',')[0];
      string key = query ? "?" + name : eq >= 0 ? name + "=" : name;

      lock (sync)
      {
        if (silenced.Contains(key) || silenced.Contains(name))
          return null;
        if (refused.TryGetValue(key, out string refusal) || refused.TryGetValue(name, out refusal))
          return refusal;

        if (query)
        {
          if (state.TryGetValue(name, out string value)) return value;
          if (name.StartsWith("LNAME:", StringComparison.OrdinalIgnoreCase)) return BadParameter;
          if (name.StartsWith("FNAME:", StringComparison.OrdinalIgnoreCase)) return "Fault " + name.Substring(6);
          return InvalidCommand;
        }
        if (access)
        {
          string password = cmd.Substring(7).Trim();
          if (AccessPassword != null && password != AccessPassword) return "Error, invalid password";
          state["ACCESS"] = "1";
          return "";
        }
        if (eq < 0)
          return "";   // a bare command (CHSTON, WVCLR, UPDATE,CLG5182 …) is accepted
        return Assign(conn, name, cmd.Substring(eq + 1).Trim());
      }
    }

    /// <summary>X=v, called under the lock.</summary>
    string Assign(Connection conn, string name, string value)
    {
      switch (name.ToUpperInvariant())
      {
        case "E": conn.Echo = value != "0"; return "";
        case "PROMPT": conn.Prompt = value != "0"; return "";
        case "EP":
          if (value != "0" && value != "1" && value != "2" && value != "3") return InvalidCommand;
          conn.Checksums = value[0] - '0';
          return "";
        case "FACK": state["F"] = "SYSTEM OK"; break;
      }
      if (value.EndsWith(",NOCFG", StringComparison.OrdinalIgnoreCase))
        value = value.Substring(0, value.Length - 6);
      if (conn.Checksums == 3 && value.StartsWith("x") && MyFloat.FromHex(value, out float binary))
        value = binary.ToString("R", CultureInfo.InvariantCulture);
      if ((value == "+" || value == "-") && state.TryGetValue(name, out string old) && int.TryParse(old, out int step))
        value = (step + (value == "+" ? 1 : -1)).ToString(CultureInfo.InvariantCulture);   // SP=+, SSP=-

      state[name] = value;
      foreach (string readback in Readbacks(name))
        state[readback] = value;
      return "";
    }

    /// <summary>The names a GUI reads a set back from: the table, D1C→D1SC (DSC→DSSC), SDxxV→SDxxVS, EELOC:n→EE:n.</summary>
    static IEnumerable<string> Readbacks(string name)
    {
      if (ReadbackTable.TryGetValue(name, out string[] names))
        return names;
      Match m;
      if ((m = Regex.Match(name, @"^D(\d|S)C$", RegexOptions.IgnoreCase)).Success)
        return new[] { "D" + m.Groups[1].Value + "SC" };
      if (Regex.IsMatch(name, @"^SD\w+V$", RegexOptions.IgnoreCase))
        return new[] { name + "S" };
      if (name.StartsWith("EELOC:", StringComparison.OrdinalIgnoreCase))
        return new[] { "EE:" + name.Substring(6) };
      return new string[0];
    }

    /// <summary>LaserStandIn [product] [port]: Daytona on port 23 by default. Runs until killed, or
    /// until "quit" is typed (or stdin ends, when stdin is a terminal); a background job whose
    /// stdin is /dev/null keeps running.</summary>
    public static int Main(string[] args)
    {
      string product = args.Length > 0 ? args[0] : "Daytona";
      int port = 23;
      if (args.Length > 2 || (args.Length > 1 && !int.TryParse(args[1], out port)))
      {
        Console.Error.WriteLine("usage: LaserStandIn [product] [port]   products: "
          + string.Join(", ", Array.ConvertAll(Presets.All, p => p.Product)));
        return 2;
      }
      Laser laser;
      try
      {
        laser = new Laser(product, port);
        laser.Start();
      }
      catch (Exception e) when (e is ArgumentException || e is SocketException)
      {
        Console.Error.WriteLine("LaserStandIn: " + e.Message);
        return 1;
      }
      laser.CommandReceived += command => Console.WriteLine("< " + command);
      Console.WriteLine("Laser stand-in " + laser.Product + " (" + laser.Preset.Model + ") listening on port " + laser.Port);

      string input;
      while ((input = Console.ReadLine()) != null && !input.Trim().Equals("quit", StringComparison.OrdinalIgnoreCase)) { }
      if (input == null && Console.IsInputRedirected)
        Thread.Sleep(Timeout.Infinite);
      laser.Stop();
      return 0;
    }
  }
}
