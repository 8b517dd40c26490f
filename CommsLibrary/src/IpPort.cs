/*
 * Talks to a device over TCP with a line-based command protocol in which the device echoes each
 * command before its reply. Open connects, reads the banner up to '>', learns the prompt and turns
 * echo on. Transaction then sends a command and collects its reply, either as plain echoed text
 * or, after UseChecksums switches the device with an EP command, as frames that carry a sequence
 * character and a CRC8 sum. A Mutex serialises whole transactions. Notifications and trace lines
 * that arrive inside framed replies are acknowledged and passed to notificationEvent once the
 * mutex is released.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Globalization;

namespace CommsLibrary
{
  public class IpPort : ISerial
  {
    public string hostname = "";
    public int port = 23;
    public bool expectEcho = true;
    public string bannerText = "";
    private bool _connected = false;
    private string _promptText = "";
    TcpClient tcpClient = null;
    private string _IPAddress = "";
    DateTime lastEchoTime = DateTime.Now;
    Mutex mutex = new Mutex();
    private int readTimeout = 5000;
    /// <summary>
    /// Sequence character of the last framed command. It is advanced before each send, so the first
    /// framed command uses '1'.
    /// </summary>
    private char sequenceNumber = '0';
    /// <summary>
    /// Next SEQ value expected in Binary-mode notifications; it is reset to 1 on Open and on every
    /// mode change.
    /// </summary>
    public uint expectedNewDataSequence = 1;
    private int _mutexTimeout = 5000;
    private DateTime _lastQuery = DateTime.Now;
    private DateTime _lastReply = DateTime.Now;
    /// <summary>
    /// Depth of TransactionWithChecksums calls in progress; CheckNotifications does nothing while
    /// it is above 0.
    /// </summary>
    private int inTransactionWithChecksums = 0;

    public int ReadTimeout { get { return readTimeout; } set { readTimeout = value; } }

    /// <summary>
    /// ReadReply sets this when a Binary-mode SEQ number skips. The next successful framed
    /// transaction, or CheckNotifications, then resends EP=3.
    /// </summary>
    private bool resendEpCommand = false;

    public NetworkStream stream = null;

    public string promptText { get { return _promptText; } }
    public bool connected { get { return _connected; } }

    public string IPAddress
    {
      get
      { return _IPAddress; }
      set
      {
        _IPAddress = value;
      }
    }

    /// <summary>
    /// connected is checked first, so stream is never touched before Open has set it.
    /// </summary>
    public bool DataAvailable
    {
      get
      {
        if (!connected)
          return false;

        return stream.DataAvailable;
      }
    }

    private CheckSum _useChecksums = CheckSum.None;
    private CRC8 crc8 = null;

    public CheckSum UseChecksums
    {
      get { return _useChecksums; }
      set 
      {
        // Setting the mode that is already in force sends nothing.
        if (_useChecksums != value)
        {
          expectedNewDataSequence = 1;
          if (value == CheckSum.DigitSequence)
          {
            string reply;
            // EP=1 goes out in the mode still in force. The switch happens only if the transaction
            // succeeds and the reply has no "Error"; otherwise the old mode stays.
            if (Transaction("EP=1", out reply) && reply.IndexOf("Error") < 0)
            {
              if (crc8 == null)
                crc8 = new CRC8();

              _useChecksums = value;
              // _useChecksums has already changed, so E=0 goes out framed. It is the counterpart
              // of the E=1 that Open sends.
              SendCommand("E=0");
            }
          }
          else if (value == CheckSum.DigitOrLetterSequence)
          {
            string reply;
            if (Transaction("EP=2", out reply) && reply.IndexOf("Error") < 0)
            {
              if (crc8 == null)
                crc8 = new CRC8();

              _useChecksums = value;
              SendCommand("E=0");
            }
          }
          else if (value == CheckSum.Binary)
          {
            string reply;
            if (Transaction("EP=3", out reply) && reply.IndexOf("Error") < 0)
            {
              if (crc8 == null)
                crc8 = new CRC8();

              _useChecksums = value;
              SendCommand("E=0");
            }
          }
          else // set to None
          {
            // EP=0 is sent while the old framed mode is still set; E=1 is sent after switching, so
            // it goes out as plain text.
            SendCommand("EP=0");
            _useChecksums = value;
            resendEpCommand = false;
            SendCommand("E=1");
          }
        }
      }
    }

    public event NotificationDelegate notificationEvent;

    public int MutexTimeout { get { return _mutexTimeout; } set { _mutexTimeout = value; } }

    /// <summary>
    /// System.Threading.Mutex is re-entrant for the thread that owns it. That lets Transaction hold
    /// it while ReadExisting or Close take it again, but every successful call needs its own
    /// ReleaseMutex.
    /// </summary>
    public bool GetMutex()
    {
      bool gotMutex = false;
      try
      {
        // The timeout is in milliseconds (MutexTimeout, default 5000). An abandoned mutex closes
        // the port and returns false. A wait that times out after the holder set MutexTimeout to
        // Infinite (as the bootloader does for an upload) waits on, as a wait begun then would.
        gotMutex = mutex.WaitOne(_mutexTimeout) || (_mutexTimeout == Timeout.Infinite && mutex.WaitOne());
      }
      catch (AbandonedMutexException)
      {
        // This will always happen when Debugging since stopping debug 
        //  doesn't trigger the OnClosed event, so don't worry about it.
        Close();
        // The wait that threw still gave this thread ownership. Close takes and releases the mutex
        // once more, and this call gives up the ownership from the abandoned wait; gotMutex stays
        // false.
        mutex.ReleaseMutex();
      }
      return gotMutex;
    }

    public void ReleaseMutex()
    {
      mutex.ReleaseMutex();
    }

    /// <summary>
    /// Does nothing if already connected or if the mutex cannot be had. Any failure, including a
    /// TimeoutException from ReadByte while the device is silent, leaves connected false. The mutex
    /// is released either way.
    /// </summary>
    public virtual void Open()
    {
      if (!connected && GetMutex())
      {
        try
        {
          expectedNewDataSequence = 1;
          bannerText = "";
          if (hostname != "")
          {
            tcpClient = new TcpClient(hostname, port);
          }
          else
          {
            tcpClient = new TcpClient(IPAddress, port);
          }
          stream = tcpClient.GetStream();
          stream.WriteTimeout = readTimeout;
          _connected = true;

          /// Read through the banner up to the first '>'.
          char ch = (char)ReadByte();
          bannerText += ch.ToString();
          // Stops after 5000 more characters even if no '>' arrives; ReadByte throws if nothing
          // comes within ReadTimeout.
          int loopCount = 0;
          while (loopCount++ < 5000 && ch != '>')
          {
            ch = (char)ReadByte();
            bannerText += ch.ToString();
          }

          // The reply to PROMPT=1 is read and discarded.
          WriteLine("PROMPT=1");
          string line = ReadLine();

          /// Clean out the pipeline as it has been known to send more than one
          /// return line with only the first one containing the reply.
          WriteLine("");
          line = ReadLine();
          WriteLine("");
          line = ReadLine();
          if (line.StartsWith("PROMPT>"))
          {
            WriteLine("");
            line = ReadLine();
          }

          // The prompt is the trimmed line the device returns for the last empty command.
          _promptText = line.Trim();
          WriteLine("E=1"); // Enable Echo
          WriteLine("PROMPT=0"); // Turn off the prompt.
        }
        catch
        {
          _connected = false;
        }
        ReleaseMutex();
      }
    }

    /// <summary>
    /// Text is sent as UTF-8 and is dropped silently while not connected; an IOException closes the
    /// port.
    /// </summary>
    private void Write(string text)
    {
      if (connected)
      {
        try
        {
          System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
          Byte[] byteArray = enc.GetBytes(text);
          stream.Write(byteArray, 0, byteArray.Length);
        }
        // This happens when the serial port is closed.
        catch (IOException) { Close(); }
      }
    }

    /// <summary>
    /// lastQuery is stamped even when the write is dropped.
    /// </summary>
    public void WriteLine(string text)
    {
      _lastQuery = DateTime.Now;
      Write(text + "\r\n");
    }

    /// <summary>
    /// Sends the character with no line ending.
    /// </summary>
    public void WriteByte(char ch)
    {
      string text = ch.ToString();
      Write(text);
    }

    /// <summary>
    /// Reads whole lines while bytes are waiting and ends each with CRLF.
    /// TransactionWithoutChecksums uses this both to flush stale input and to gather extra reply
    /// lines. It returns an empty string if the mutex cannot be had.
    /// </summary>
    private string ReadExisting()
    {
      System.Text.StringBuilder reply = new System.Text.StringBuilder();

      if (GetMutex())
      {
        while (IsOpen && DataAvailable)
        {
          string x = ReadLine();
          reply.Append(x);
          reply.Append("\r\n");
        }
        ReleaseMutex();
      }
      return reply.ToString();
    }

    /// <summary>
    /// Builds one line from ReadByte and drops every CR and LF. Reading ends only at a CR followed
    /// by an LF, or at a NUL, which ReadByte also returns once disconnected. lastReply is stamped
    /// only when the last character read was not NUL.
    /// </summary>
    public string ReadLine()
    {
      StringBuilder reply = new StringBuilder();
      char c2 = '\0';
      char c3 = '\0';

      if (connected)
      {
        if (UseChecksums == CheckSum.None)
        {
          /// ep access commands exit with a ';' rather than '\n'
          do
          {
            c3 = c2;
            c2 = (char)ReadByte();
            // In plain mode a ';' also ends the line and is dropped, unless the character before
            // it was 'p'. So "ab;" returns "ab", while "ep;" keeps the ';' and reading goes on.
            if ((c3 == 'p') || (c2 != ';'))
            {
              if (c2 != '\r' && c2 != '\n')
                reply.Append(c2);
            }
            /// If last character was the ending '\r' and current '\n', then end processing.
            if ((c3 == '\r' && c2 == '\n') ||
                ((c3 != 'p') && c2 == ';') ||
                 (c2 == '\0'))
            {
              break;
            }
          } while (connected);
        }
        else
        {
          // Framed mode has no ';' rule, because ReadReply finds the end of a frame with
          // HasEpLineEnding.
          do
          {
            c3 = c2;
            c2 = (char)ReadByte();
            if (c2 != '\r' && c2 != '\n')
              reply.Append(c2);
            /// If last character was the ending '\r' and current '\n', then end processing.
            if (c3 == '\r' && c2 == '\n')
            {
              break;
            }
          } while ((c2 != '\0') && connected);
        }
      }

      if (c2 != 0)
      {
        _lastReply = DateTime.Now;
      }

      return reply.ToString();
    }

    /// <summary>
    /// Polls every 10 ms until a byte is waiting. Returns 0 when not connected, and throws
    /// TimeoutException when nothing arrives within ReadTimeout milliseconds; the transaction
    /// methods count or catch that exception.
    /// </summary>
    public int ReadByte()
    {
      DateTime now = DateTime.Now;
      TimeSpan timeIdle = DateTime.Now - now;
      int retValue = 0;

      if (connected)
      {
        while (connected && !stream.DataAvailable && timeIdle.TotalMilliseconds < readTimeout)
        {
          // Required to keep system lock from slamming CPU
          Thread.Sleep(10);
          timeIdle = DateTime.Now - now;
        }

        if (connected)
        {
          if (stream.DataAvailable)
            retValue = stream.ReadByte();
          else
            throw new TimeoutException("Timeout in IpPort.ReadByte()");
        }
      }

      return retValue;
    }

    /// <summary>
    /// Reads straight from the stream, with no mutex, connection check or timeout; stream is null
    /// before Open.
    /// </summary>
    public int Read(byte[] buffer, int offset, int size)
    {
      return stream.Read(buffer, offset, size);
    }


    /// <summary>
    /// Baud rate and port name have no meaning for TCP, and the setters ignore their value.
    /// </summary>
    public int BaudRate { get { return 0; } set { } }

    public bool IsOpen { get { return _connected; } }

    public string PortName
    {
      get
      {
        if (tcpClient != null)
          return tcpClient.ToString();

        return "";
      }
      set
      {
      }
    }

    /// <summary>
    /// EXIT, framed as EXIT:026 in checksum modes, is sent only while the socket is still
    /// connected.
    /// </summary>
    public virtual void Close()
    {
      if (GetMutex())
      {
        if (connected && tcpClient.Connected)
        {
          if (UseChecksums == CheckSum.None)
          {
            WriteLine("EXIT");
          }
          else
          {
            WriteLine("EXIT:026");
          }
        }
        _connected = false;

        if (tcpClient != null)
        {

          stream.Close();
          stream.Dispose();
          tcpClient.Close();
        }

        // connected is already false here, so the setter's EP=0 and E=1 never reach the device.
        // This only resets the mode and clears resendEpCommand before the next Open.
        UseChecksums = CheckSum.None;
        ReleaseMutex();
      }
    }

    public DateTime lastQuery { get { return _lastQuery; } set { _lastQuery = value; } }
    public DateTime lastReply { get { return _lastReply; } set { _lastReply = value; } }

    /// <summary>
    /// Returns whether the transaction succeeded; the reply text is discarded.
    /// </summary>
    public bool SendCommand(string command)
    {
      string data;
      return Transaction(command, out data);
    }

    public bool GetParam(string query, out float param)
    {
      param = 0;

      string response;
      bool retValue = Transaction(query, out response);

      if (retValue)
      {
        try
        {
          // An empty reply counts as a failure.
          if (response != "")
          {
            retValue = MyFloat.TryParse(response, out param);
          }
          else
          {
            retValue = false;
          }
        }
        catch (OverflowException)
        {
          retValue = false;
        }
        catch (ArgumentNullException)
        {
          retValue = false;
        }
      }
      return retValue;
    }

    public bool SetParam(string cmd, float param, string format)
    {
      string reply;
      return SetParam(cmd, param, format, out reply);
    }

    public bool SetParam(string cmd, float param, string format, out string reply)
    {
      StringBuilder response = new StringBuilder();
      response.Append(cmd);
      response.Append('=');

      // Binary mode sends the float's bytes as hex after 'x', in BitConverter order. Zero bytes
      // are skipped only until the first nonzero byte. On little-endian, 1.0f is 00 00 80 3F and
      // is sent as "x803F". Other modes use param.ToString(format) with a dot decimal.
      if (UseChecksums >= CheckSum.Binary)
      {
        byte[] result = BitConverter.GetBytes(param);
        response.Append('x');
        // A zero float has all four bytes zero, so only the last byte is written and 0f goes out
        // as "x00".
        if (result[0] != 0)
          response.Append(result[0].ToString("X2"));
        if (result[1] != 0 || result[0] != 0)
          response.Append(result[1].ToString("X2"));
        if (result[2] != 0 || result[1] != 0 || result[0] != 0)
          response.Append(result[2].ToString("X2"));
        response.Append(result[3].ToString("X2"));
      }
      else
      {
        response.Append(param.ToString(format, CultureInfo.InvariantCulture));
      }

      // Any reply text left after the echo or frame is stripped counts as failure, though it is
      // still returned in reply.
      return (Transaction(response.ToString(), out reply) && reply == "");
    }

    public bool GetParam(string query, out float param1, out float param2)
    {
      param1 = 0;
      param2 = 0;

      string response;
      bool retValue = Transaction(query, out response);

      if (retValue)
      {
        try
        {
          if (response != "")
          {
            string[] words = response.Split(',');
            // Needs at least two comma-separated fields, and extra fields are ignored. Both are read
            // with a dot decimal whatever the current culture.
            if (words.GetUpperBound(0) >= 1)
            {
              param1 = float.Parse(words[0], CultureInfo.InvariantCulture);
              param2 = float.Parse(words[1], CultureInfo.InvariantCulture);
            }
            else
            {
              retValue = false;
            }
          }
          else
          {
            retValue = false;
          }
        }
        catch (FormatException)
        {
          retValue = false;
        }
        catch (OverflowException)
        {
          retValue = false;
        }
        catch (ArgumentNullException)
        {
          retValue = false;
        }
      }
      return retValue;
    }

    public bool GetParam(string query, out int param)
    {
      param = 0;

      string response;
      bool retValue = Transaction(query, out response);

      if (retValue)
      {
        try
        {
          if (response == "0")
          {
            param = 0;
            retValue = true;
          }
          else
            if (response != "")
            {
              // Everything from the first '.' on is cut before parsing, so "12.7" gives 12 and
              // "-3.9" gives -3, while ".5" leaves an empty string and fails.
              int indexDot = response.IndexOf('.');
              if (indexDot >= 0)
              {
                response = response.Substring(0, indexDot);
              }
              retValue = int.TryParse(response, out param);
            }
            else
            {
              retValue = false;
            }
        }
        catch (FormatException)
        {
          retValue = false;
        }
        catch (OverflowException)
        {
          retValue = false;
        }
        catch (ArgumentNullException)
        {
          retValue = false;
        }
      }
      return retValue;
    }

    public bool GetParam(string query, out string param)
    {
      if (Transaction(query, out param))
        return true;

      return false;
    }

    /// <summary>
    /// The stream argument is ignored.
    /// </summary>
    public bool Transaction(string command, Stream stream, out string reply)
    {
      return Transaction(command, out reply);
    }


    /// <summary>
    /// Returns false with an empty reply when the port is closed. Once the mutex is held, the
    /// helper that runs the exchange is the one that releases it. If the mutex cannot be had, the
    /// port is marked disconnected and its stream is closed.
    /// </summary>
    public virtual bool Transaction(string command, out string reply)
    {
      bool retValue = false;
      reply = "";

      if (IsOpen)
      {
        if (GetMutex())
        {
          if (UseChecksums == CheckSum.None)
          {
            retValue = TransactionWithoutChecksums(command, stream, out reply);
          }
          else
          {
            retValue = TransactionWithChecksums(command, out reply);
          }
        }
        else
        {
          reply = "Could not get mutex";
          _connected = false;
          stream.Close();
        }
      }

      return retValue;
    }

    /// <summary>
    /// Sends the command and expects the first line back to begin with its echo. It retries until
    /// it succeeds, or until three timeout-like errors, ten wrong echoes or the first IO or access
    /// error. Before returning, it releases the mutex that Transaction took.
    /// </summary>
    private bool TransactionWithoutChecksums(string command, Stream stream, out string reply)
    {
      int numTimeoutErrors = 0;
      int numEchoErrors = 0;
      int errorCode = 0;
      bool success = false;
      reply = "";

      while (!success && IsOpen && numTimeoutErrors < 3 && numEchoErrors < 10 && errorCode == 0)
      {
        try
        {
          // Discards anything left from earlier exchanges, so the next line read should be the
          // echo.
          ReadExisting();  // Flush the input buffer.

          WriteLine(command);
          reply = ReadLine();

          if (expectEcho)
          {
            string strCmd;
            // For ACCESS commands whose echo shows '*' at index 7 or later, the echo must be
            // masked after its first seven characters: "ACCESS abc" has to come back as "ACCESS
            // ***".
            if (command.Length > 7 && reply.IndexOf('*') >= 7 && command.ToUpper().StartsWith("ACCESS"))
            {
              strCmd = command.Substring(0, 7);
              for (int idx = 7; idx < command.Length; idx++)
                strCmd += "*";
            }
            else
              strCmd = command;

            // Command was properly echoed back
            if (reply.StartsWith(strCmd))
            {
              reply = reply.Remove(0, strCmd.Length);
              reply = reply.Trim(new char[] { ' ' });
              _lastReply = DateTime.Now;
              success = true;

              string tempStr = "";
              bool firstTime = true;

              // More lines are gathered until a read returns nothing. The first read is immediate
              // and each later one waits 100 ms; the first extra chunk is preceded by CRLF.
              do
              {
                if (!firstTime)
                {
                  Thread.Sleep(100);
                }
                tempStr = ReadExisting();
                if (tempStr != "")
                {
                  if (firstTime)
                  {
                    reply += "\r\n";
                    firstTime = false;
                  }
                  reply += tempStr;
                }
              } while (tempStr != "");
            }
            else
            {
              numEchoErrors++;
            }
          }
          else
          {
            // Without echo checking, the first line read is the reply, unchanged.
            success = true;
            _lastReply = DateTime.Now;
          }
        }
        catch (TimeoutException)
        {
          numTimeoutErrors++;
        }
        catch (OverflowException)
        {
          numTimeoutErrors++;
        }
        catch (ArgumentOutOfRangeException)
        {
          numTimeoutErrors++;
        }
        catch (UnauthorizedAccessException)
        {
          errorCode++;
        }
        catch (IOException)
        {
          errorCode++;
        }
      }
      ReleaseMutex();

      return success;
    }

    /// <summary>
    /// Frames the command as the command, ':', the sequence character and two hex CRC8 digits
    /// computed over all of that. It makes up to three attempts, each with a new sequence
    /// character. It releases the mutex taken by Transaction before raising notificationEvent, so
    /// handlers can send commands of their own.
    /// </summary>
    bool TransactionWithChecksums(string command, out string reply)
    {
      int errorCount = 0;
      bool success = false;
      reply = "";
      string commandWithChecksum;
      List<NotificationDetails> notificationList = null;

      inTransactionWithChecksums++;
      for (; !success && errorCount < 3; errorCount++)
      {
        IncrementSequenceNumber(ref sequenceNumber);

        commandWithChecksum = command + ':';
        commandWithChecksum += sequenceNumber;
        commandWithChecksum = crc8.AddChecksum(commandWithChecksum);

        if (IsOpen)
        {
          try
          {
            WriteLine(commandWithChecksum);
            success = ReadReply(commandWithChecksum, out reply, sequenceNumber, ref notificationList);
          }
          catch (TimeoutException)
          {
          }
          catch (OverflowException)
          {
          }
          catch (ArgumentOutOfRangeException)
          {
          }
          catch (UnauthorizedAccessException)
          {
            // IO and access errors end the attempts at once; timeouts use up only one attempt.
            errorCount = 3;
          }
          catch (IOException)
          {
            errorCount = 3;
          }
        }
      }
      // After three failures, E=0 and PROMPT=0 are sent plain and then framed with the last
      // sequence character, followed by the plain EP command for the current mode (EP=1 for
      // DigitSequence), with 100 ms pauses between writes.
      if (!success)
      {
        Thread.Sleep(100);
        WriteLine("E=0");
        Thread.Sleep(100);
        WriteLine("PROMPT=0");
        Thread.Sleep(100);
        commandWithChecksum = "E=0";
        commandWithChecksum += ':';
        commandWithChecksum += sequenceNumber;
        commandWithChecksum = crc8.AddChecksum(commandWithChecksum);
        WriteLine(commandWithChecksum);
        Thread.Sleep(100);
        commandWithChecksum = "PROMPT=0";
        commandWithChecksum += ':';
        commandWithChecksum += sequenceNumber;
        commandWithChecksum = crc8.AddChecksum(commandWithChecksum);
        WriteLine(commandWithChecksum);
        Thread.Sleep(100);

        if (_useChecksums == CheckSum.DigitOrLetterSequence)
        {
          WriteLine("EP=2");
        }
        else if (_useChecksums == CheckSum.Binary)
        {
          WriteLine("EP=3");
        }
        else
        {
          WriteLine("EP=1");
        }
      }
      ReleaseMutex();

      if (notificationList != null && notificationList.Count > 0 && notificationEvent != null)
        notificationEvent(notificationList);

      // Resending EP=3 starts a nested transaction. inTransactionWithChecksums is still raised
      // while it runs, so CheckNotifications stays idle.
      if (success && resendEpCommand && _useChecksums == CheckSum.Binary)
      {
        resendEpCommand = false;
        SendCommand("EP=3");
      }
      inTransactionWithChecksums--;

      return success;
    }

    /// <summary>
    /// In DigitSequence the character cycles '0' to '9'. When UseChecksums is DigitOrLetterSequence
    /// or above, '9' is followed by 'A', 'Z' by 'a' and 'z' by '0'. For example '9' + 1 is ':',
    /// which becomes 'A', and 'z' + 1 is '{', which becomes '0'.
    /// </summary>
    void IncrementSequenceNumber(ref char sequenceNumber)
    {
      sequenceNumber = (char)(sequenceNumber + 1);

      /// If we were at the end of our numeric sequence, continue with 'A' when letters are in use.
      if (sequenceNumber == ':')
      {
        if (UseChecksums >= CheckSum.DigitOrLetterSequence)
          sequenceNumber = 'A';
        else
          sequenceNumber = '0';
      }
      /// Past 'Z' continue with 'a'; past 'z' cycle again from '0'.
      else if (sequenceNumber == '[')
      {
        sequenceNumber = 'a';
      }
      else if (sequenceNumber == '{')
      {
        sequenceNumber = '0';
      }
    }

    /// <summary>
    /// Reads frames until one acknowledges the command with its sequence character, the link drops,
    /// or 1000 frames have been handled. With an empty command, as CheckNotifications passes, it
    /// also stops once no data is waiting. Notification and trace frames met on the way are
    /// acknowledged and collected, but they do not end the loop.
    /// </summary>
    bool ReadReply(string commandWithChecksum, out string reply,
                   char sequenceNumber, 
                   ref List<NotificationDetails> notificationList)
    {
      bool success = false;
      int responseCount = 0;

      do
      {
        char seqChar;
        StringBuilder builder = new StringBuilder();
        int count = 0;

        // A frame may span several lines. They are rejoined with CRLF until one ends in a frame
        // ending, up to 10000 lines.
        do
        {
          reply = ReadLine();
          if (count > 0)
          {
            builder.Append("\r\n");
          }
          builder.Append(reply);
          count++;
        } while (!HasEpLineEnding(reply) && count < 10000 && connected);

        if (count > 1)
        {
          reply = builder.ToString();
        }

        _lastReply = DateTime.Now;

        // Strips the echoed framed command if present; an empty command always matches and only
        // trims spaces.
        if (reply.StartsWith(commandWithChecksum))
        {
          reply = reply.Remove(0, commandWithChecksum.Length);
          reply = reply.Trim(new char[] { ' ' });
        }

        // Strip a leading space before the !K acknowledgement.
        if (reply.StartsWith(" !K"))
        {
          reply = reply.Substring(1);
        }

        if (HasEpLineEnding(reply))
        {
          // The sequence character sits just before the two checksum digits, and the sum covers
          // everything before those digits.
          seqChar = reply[reply.Length - 3];
          if (crc8.VerifyChecksum(reply))
          {
            // Drops the ':', the sequence character and the checksum digits, so the text now ends
            // with a two-character marker such as "!K".
            reply = reply.Substring(0, reply.Length - 4);
            // Markers A, N and O are notifications. They are acknowledged with a framed "!K" that
            // carries the frame's own sequence character, and then the marker and the character
            // before it are removed.
            if (reply.EndsWith("!A") || reply.EndsWith("!N") || reply.EndsWith("!O"))
            {
              string commWithChecksum = "!K:";
              commWithChecksum += seqChar;
              commWithChecksum = crc8.AddChecksum(commWithChecksum);
              WriteLine(commWithChecksum);

              char type = reply[reply.Length - 1];
              reply = reply.Substring(0, reply.Length - 3);

              if (notificationEvent != null)
              {
                if (notificationList == null)
                  notificationList = new List<NotificationDetails>();

                NotificationDetails notification = new NotificationDetails(type, reply, _useChecksums);
                // In Binary mode, when the text has more than one line and the first is hex, that
                // line gives the send time as milliseconds counted from DateTime.MinValue in UTC,
                // and it is removed from the text.
                if (UseChecksums >= CheckSum.Binary)
                {
                  string[] split = { "\r\n" };
                  string[] parts = notification.text.Split(split, StringSplitOptions.None);

                  long dateValue;
                  if (parts.GetUpperBound(0) > 0 && Int64.TryParse(parts[0], NumberStyles.HexNumber, null,
                                       out dateValue))
                  {
                    if (UseChecksums >= CheckSum.Binary)
                      notification.sent = new DateTime(dateValue * TimeSpan.TicksPerMillisecond, DateTimeKind.Utc);
                    else
                      notification.sent = new DateTime(dateValue * TimeSpan.TicksPerSecond, DateTimeKind.Utc);

                    notification.text = notification.text.Substring(parts[0].Length + 2);
                  }

                  /// If a high reliability packet, check the next sequence number and
                  /// make sure it matches the hR next SEQ # we're expecting.
                  int indexSeq = reply.IndexOf("SEQ=");
                  if (indexSeq != -1)
                  {
                    int endIndex = reply.IndexOf("\r\n", indexSeq);
                    if (endIndex != -1)
                    {
                      uint seqNum;
                      // With expectedNewDataSequence at 5, SEQ=5 moves it to 6 and SEQ=1 restarts
                      // it at 2. SEQ=7 leaves it at 5 and sets resendEpCommand.
                      if (uint.TryParse(reply.Substring(indexSeq + 4, endIndex - indexSeq - 4), out seqNum))
                      {
                        if (seqNum == expectedNewDataSequence)
                        {
                          expectedNewDataSequence++;
                        }
                        else if (seqNum == 1)
                        {
                          expectedNewDataSequence = seqNum + 1;
                        }
                        else if (seqNum != expectedNewDataSequence)
                        {
                          resendEpCommand = true;
                        }
                      }
                    }
                  }
                }
                notificationList.Add(notification);
              }
            }
            else if (reply.EndsWith("!T"))
            {
              // Trace frames are acknowledged the same way, and each line becomes its own
              // notification of type 'T'.
              string commWithChecksum = "!K:";
              commWithChecksum += seqChar;
              commWithChecksum = crc8.AddChecksum(commWithChecksum);
              WriteLine(commWithChecksum);

              reply = reply.Substring(0, reply.Length - 3);
              if (notificationEvent != null)
              {
                if (notificationList == null)
                  notificationList = new List<NotificationDetails>();

                string[] split = { "\r\n" };
                string[] lines = reply.Split(split, StringSplitOptions.None);
                foreach (string line in lines)
                {
                  NotificationDetails notification = new NotificationDetails('T', line, _useChecksums);
                  string[] parts = notification.text.Split(',');
                  long dateValue; int levelValue;
                  // Lines of the form hexTime,level,text are split up. In Binary mode
                  // "1F4,3,hello" gives a send time 500 ms after DateTime.MinValue, level WARN and
                  // text "hello". Lines with fewer than three fields keep their whole text.
                  if (parts.GetUpperBound(0) > 1 && 
                      Int64.TryParse(parts[0], NumberStyles.HexNumber, null, out dateValue)
                      && Int32.TryParse(parts[1], out levelValue))
                  {
                    if (UseChecksums >= CheckSum.Binary)
                      notification.sent = new DateTime(dateValue * TimeSpan.TicksPerMillisecond, DateTimeKind.Utc);
                    else if (UseChecksums > CheckSum.DigitOrLetterSequence)
                      notification.sent = new DateTime(dateValue * TimeSpan.TicksPerSecond, DateTimeKind.Utc);

                    notification.level = (NotificationDetails.Level)levelValue;
                    notification.text = notification.text.Substring(parts[0].Length + parts[1].Length + 2);
                  }
                  notificationList.Add(notification);
                }
              }
            }
            else
              if (seqChar == sequenceNumber)
              {
                // "!I" makes it write the same framed command again and keep reading.
                if (reply == "!I")
                {
                  WriteLine(commandWithChecksum);
                }
                else if (reply.EndsWith(":!K"))
                {
                  // Removes the acknowledgement, with or without its leading ':', and leaves only
                  // the reply data.
                  reply = reply.Substring(0, reply.Length - 3);
                  success = true;
                }
                else if (reply.EndsWith("!K"))
                {
                  reply = reply.Substring(0, reply.Length - 2);
                  success = true;
                }
              }
              else
                success = false;
          }
          else
          {
            // A bad checksum is answered like a line with no frame ending: a framed "!R" carrying
            // the command's sequence character.
            string commWithChecksum = "!R:";
            commWithChecksum += sequenceNumber;
            commWithChecksum = crc8.AddChecksum(commWithChecksum);
            WriteLine(commWithChecksum);
          }
        }
        else
        {
          /// Send a retry
          string commWithChecksum = "!R:";
          commWithChecksum += sequenceNumber;
          commWithChecksum = crc8.AddChecksum(commWithChecksum);
          WriteLine(commWithChecksum);
        }
        // Every frame read, valid or not, counts toward the limit of 1000.
        responseCount++;
      } while (!success && connected && responseCount < 1000 
               && (commandWithChecksum != "" || DataAvailable));
      return success;
    }

    /// <summary>
    /// True when the text ends like "!K:1A7": '!' six characters from the end, any character, ':',
    /// a letter or digit, then two uppercase hex digits. Lowercase hex, or text shorter than six
    /// characters, returns false.
    /// </summary>
    bool HasEpLineEnding(string text)
    {
      int len = text.Length;
      if (len > 5)
      {
        if (text[len - 6] == '!' &&
            text[len - 4] == ':' &&
            Char.IsLetterOrDigit(text[len - 3]))
        {
          if (Char.IsDigit(text[len - 2]) ||
              ((text[len - 2] >= 'A') && (text[len - 2] <= 'F')))
          {
            if (Char.IsDigit(text[len - 1]) ||
                ((text[len - 1] >= 'A') && (text[len - 1] <= 'F')))
            {
              return true;
            }
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Polls for frames the device sends between transactions, but only in a checksum mode and when
    /// no framed transaction is running. ReadReply gets an empty command and sequence character 0,
    /// which no frame can carry, so it only drains the waiting frames. Timeouts are ignored, and
    /// handlers run after the mutex is released.
    /// </summary>
    public void CheckNotifications()
    {
      if (UseChecksums != CheckSum.None &&
          inTransactionWithChecksums == 0)
      {
        List<NotificationDetails> notificationList = null;
        if (GetMutex())
        {
          if (DataAvailable)
          {
            try
            {
              string reply;
              ReadReply("", out reply, (char)0, ref notificationList);
            }
            catch (TimeoutException)
            {
            }
          }
          ReleaseMutex();
        }
        if (notificationList != null && notificationList.Count > 0 && notificationEvent != null)
          notificationEvent(notificationList);

        if (resendEpCommand && _useChecksums == CheckSum.Binary)
        {
          resendEpCommand = false;
          SendCommand("EP=3");
        }
      }
    }
  }
}
