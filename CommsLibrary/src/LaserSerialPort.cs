/*
 * Opens a serial link to a laser controller by probing for it. Open cycles through baud rates, and
 * at each rate it sends handshake commands and reads the replies to learn the line ending, echo
 * and prompt behaviour. It then confirms the device with a query chosen from the prompt the device
 * prints. What it learns (prompt text, original echo and prompt flags, working baud rate) is kept
 * in fields that Close uses to put the device back before closing. Transaction wraps the inherited
 * exchange and resends the session settings after failures. The explicit ISerial members forward
 * to the inherited port members.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Threading;

namespace CommsLibrary
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LaserSerialPort : SerialCom, ISerial
    {
        /// <summary>
        /// Set true only at the end of an Open that confirmed a device; cleared at the start of
        /// Open and by every Close.
        /// </summary>
        private bool _connected;
        /// <summary>
        /// Baud rate at which Open confirmed the device, zero until then. Close sends it back with
        /// B= if BaudRate has changed since: opened at 9600 and later switched to 115200, Close
        /// sends B=9600.
        /// </summary>
        private int originalBaudrate;

        /// <summary>
        /// Set by Open, either from the fifth field of a ?KTALL reply or from the line read after
        /// PROMPT=1 (trimmed). Open then uses it to pick the confirming query.
        /// </summary>
        private string _promptText = "";

        public string promptText
        {
            get { return _promptText; }
        }

        public bool connected
        {
            get { return _connected; }
        }

        public string IPAddress
        {
            get { return ""; }
            set { return; }
        }

        /// <summary>
        /// Open sets this true on entry, and clearing it while Open runs stops the probe loop
        /// before the next attempt. When it is false at the end, Open neither marks the link
        /// connected nor records the baud rate.
        /// </summary>
        public bool attemptConnection = true;

        /// <summary>
        /// Time of the last echo/prompt resend in Transaction. Starting at construction time means
        /// failures in the first ten seconds trigger no resend.
        /// </summary>
        private DateTime lastEchoTime = DateTime.Now;
        /// <summary>
        /// 1 when the ?HSN probe in Open showed the device echoing the command, 0 otherwise; Close
        /// restores it with E=.
        /// </summary>
        private int originalEcho = 1;
        /// <summary>
        /// 1 when the ?HSN reply contained a '&gt;' prompt, 0 otherwise; Close restores it with
        /// PROMPT=.
        /// </summary>
        private int originalPrompt = 1;

        public LaserSerialPort(string portName)
            : base(portName)
        {
        }

        /// <summary>
        /// Does nothing unless the inherited mutex is obtained. Each attempt reopens the port at
        /// one rate and probes it. An exception inside an attempt is swallowed and ends that
        /// attempt. A failed attempt closes the port and moves on to the next rate.
        /// </summary>
        public void Open()
        {
            if (GetMutex())
            {
                // The cycle of rates starts from whatever BaudRate holds on entry.
                int baudRate = BaudRate;
                int count = 0;
                bool isLaserAttached = false;

                _connected = false;
                originalBaudrate = 0;
                attemptConnection = true;

                UseChecksums = CheckSum.None;
                // count++ < 16 allows exactly 16 passes, enough to visit each of the eight listed
                // rates twice.
                while ((!isLaserAttached) && attemptConnection && (count++ < 16))
                {
                    BaudRate = baudRate;
                    // Close then Open, so each attempt starts on a freshly opened port at the rate
                    // just set.
                    base.Close();
                    base.Open();
                    if (IsOpen)
                    {
                        try
                        {
                            // read anything already in the system
                            ReadExisting();
                            // Slow byte pacing for the first probe only; both later paths set it
                            // back to 0. The (SerialPort) casts on the writes call SerialPort's
                            // own WriteLine and Write.
                            delayBetweenBytes = 50;
                            ((SerialPort)this).WriteLine("");
                            Thread.Sleep(200);
                            // The reply to the blank line chooses the path below. At 9600, a ';'
                            // in it selects the semicolon-terminated exchange; anything else goes
                            // to the CR LF probe.
                            string line = ReadExisting();
                            ((SerialPort)this).WriteLine("PERIOD=-1");
                            // At 9600, when the one prompt string checked here appears after
                            // position 0, '>=0' is sent twice, each followed by a drain. The last
                            // drain becomes the line tested for ';' next.
                            if ((BaudRate == 9600) && line.IndexOf("Paladin>") > 0)
                            {
                                // reset a messed up Paladin communications
                                ((SerialPort)this).Write(">=0\r");
                                Thread.Sleep(100);
                                line = ReadExisting();
                                ((SerialPort)this).Write(">=0\r");
                                Thread.Sleep(100);
                                line = ReadExisting();
                            }
                            // Semicolon path, 9600 only: NewLine becomes ';' and two blank lines
                            // are exchanged. ?KTALL's reply is then split on '|', and its fifth
                            // field names the device.
                            if ((BaudRate == 9600) && (line.IndexOf(";")>=0))
                            {
                                // probably a HyperTerminal session
                                // try Javelin, Paladin, Puma
                                ReadTimeout = 10000;
                                NewLine = ";";
                                ((SerialPort)this).WriteLine("");

                                line = ReadLine();
                                ((SerialPort)this).WriteLine("");

                                line = ReadLine();
                                ((SerialPort)this).WriteLine("?KTALL");

                                line = ReadLine();
                                string[] s = line.Split('|');
                                // GetUpperBound(0) >= 4 means at least five fields, so s[4]
                                // exists; 'a|b|c|d|e' gives s[4] = 'e'.
                                if (s.GetUpperBound(0) >= 4)
                                {
                                    // Two of the three recognised prefixes share one prompt text.
                                    // Any other fifth field leaves the device unconfirmed and
                                    // falls through to the CR LF probe.
                                    if (s[4].StartsWith("Javelin"))
                                    {
                                        _promptText = "Javelin>";
                                        isLaserAttached = true;
                                    }
                                    else if (s[4].StartsWith("Paladin") || s[4].StartsWith("PUMA"))
                                    {
                                        _promptText = "Paladin>";
                                        isLaserAttached = true;
                                    }

                                    // Fixes the inherited exchange settings for this protocol,
                                    // with echo expectation off. The CR LF probe below is then
                                    // skipped.
                                    if (isLaserAttached)
                                    {
                                        readTwoNewlines = true;
                                        ReadTimeout = 10000;
                                        minTimeBetweenQueries = 50;
                                        delayBetweenBytes = 0;

                                        // turn off echos
                                        expectEcho = false;
                                    }
                                }
                                else
                                {
                                    // Fewer than five fields: drain what is left and go on to the
                                    // CR LF probe.
                                    line = ReadExisting();
                                }
                            }
                            else
                            {
                                ((SerialPort)this).WriteLine("");
                                // Non-semicolon reply: one more blank line is sent and drained
                                // before the CR LF probe.
                                Thread.Sleep(200);
                                line = ReadExisting();
                            }

                            // CR LF probe. NewLine is reset here so that a ';' left by an
                            // unrecognised semicolon-path device does not carry over.
                            if (!isLaserAttached)
                            {
                                delayBetweenBytes = 0;
                                NewLine = "\r\n";

                                ((SerialPort)this).WriteLine("");
                                Thread.Sleep(100);
                                line = ReadExisting();
                                // If a blank line is answered by two CR LF pairs first,
                                // readTwoNewlines is set, and later steps in Open then read an
                                // extra line after each command.
                                if (line.StartsWith("\r\n\r\n"))
                                {
                                    readTwoNewlines = true;
                                }
                                else
                                {
                                    readTwoNewlines = false;
                                }
                                // Starts false; it is switched on only as the last fallback before
                                // the final ?C query.
                                sendTwoNewlines = false;
                                Thread.Sleep(100);
                                ReadExisting();
                                ((SerialPort)this).WriteLine("");
                                Thread.Sleep(100);
                                ReadExisting();
                                ((SerialPort)this).WriteLine("");
                                line = ReadLine();


                                // Records the device's current settings before changing them, so
                                // Close can restore them. A ?HSN reply without the command text
                                // means echo was off; one without '>' means the prompt was off.
                                originalEcho = 1;
                                originalPrompt = 1;
                                ((SerialPort)this).WriteLine("?HSN");
                                Thread.Sleep(100);

                                line = ReadExisting();
                                if (!line.Contains("?HSN"))
                                {
                                    originalEcho = 0;
                                }
                                if (!line.Contains(">"))
                                {
                                    originalPrompt = 0;
                                }

                                ((SerialPort)this).WriteLine("PROMPT=1");
                                // PROMPT=1 is followed by DS=0 and LOG=0. A reply containing Error
                                // gets a short wait and a drain, so the extra output does not land
                                // in the next read.
                                Thread.Sleep(100);
                                line = ReadLine();
                                ReadExisting();
                                ((SerialPort)this).WriteLine("DS=0");
                                line = ReadLine();
                                if (line.Contains("Error"))
                                {
                                    Thread.Sleep(100);
                                    line = ReadExisting();
                                }
                                ((SerialPort)this).WriteLine("LOG=0");
                                line = ReadLine();
                                if (line.Contains("Error"))
                                {
                                    Thread.Sleep(100);
                                    line = ReadExisting();
                                }

                                float temp;
                                // If the LOG=0 reply reports checksums enabled, 'EP=0' and the
                                // four characters after it are copied from that reply and sent
                                // back. For example, a match at index 12 in a reply of at least 20
                                // characters sends characters 12 to 19. A match at index 0 or a
                                // short reply sends the fixed string instead.
                                if (UseChecksums == CheckSum.None && line.IndexOf("Checksums are enabled") >= 0)
                                {
                                    int index = line.IndexOf("EP=0");
                                    if (index > 0 && line.Length >= index + 8)
                                    {
                                        ((SerialPort)this).WriteLine(line.Substring(index, 8));
                                    }
                                    else
                                    {
                                        ((SerialPort)this).WriteLine("EP=0:0A6");
                                    }
                                    // Once checksums are off, PROMPT=1 and DS=0 are sent again,
                                    // and the character with code 3 is written through WriteByte.
                                    line = ReadLine();
                                    line = ReadExisting();
                                    ((SerialPort)this).WriteLine("PROMPT=1");
                                    line = ReadLine();
                                    ((SerialPort)this).WriteLine("DS=0");
                                    line = ReadLine();
                                    WriteByte((char)3);
                                }
                                // Extra read for devices found to answer with two line endings;
                                // the same check follows each later command.
                                if (readTwoNewlines)
                                {
                                    line = ReadLine();
                                }

                                ((SerialPort)this).WriteLine("E=1");
                                // E=1 turns echo on for the session; Close later sends the saved
                                // originalEcho instead.
                                Thread.Sleep(100);
                                line = ReadLine();

                                if (readTwoNewlines)
                                {
                                    line = ReadLine();
                                }

                                ((SerialPort)this).WriteLine("");
                                Thread.Sleep(100);
                                // With the prompt enabled, the line returned for a blank command
                                // is the prompt itself.
                                _promptText = ReadLine();
                                
                                if (readTwoNewlines)
                                {
                                    line = ReadLine();
                                }
                                Thread.Sleep(100);

                                _promptText = _promptText.TrimEnd();
                                // No prompt came back. The prompt request is repeated between
                                // LAGOPUS=1 and LAGOPUS=0 via SendCommand, and everything that
                                // arrives is taken as the prompt, trimmed at both ends.
                                if (_promptText == "")
                                {
                                    SendCommand("LAGOPUS=1");
                                    SendCommand("Prompt=1");
                                    ((SerialPort)this).WriteLine("");
                                    Thread.Sleep(100);
                                    _promptText = ReadExisting();
                                    _promptText = _promptText.Trim();
                                    SendCommand("Prompt=0");
                                    SendCommand("LAGOPUS=0");
                                }

                                ((SerialPort)this).WriteLine("PROMPT=0");
                                // PROMPT=0 and a blank line leave the device without a prompt for
                                // the session, which Transaction reasserts after failures.
                                Thread.Sleep(100);
                                line = ReadLine();

                                if (readTwoNewlines)
                                {
                                    line = ReadLine();
                                }

                                ((SerialPort)this).WriteLine("");
                                Thread.Sleep(100);
                                line = ReadLine();

                                if (readTwoNewlines)
                                {
                                    line = ReadLine();
                                }

                                // The prompt text chooses the query that must succeed for the
                                // device to count as attached. An unrecognised prompt tries ?SV,
                                // then ?C.
                                if (_promptText == "HARMONICS>")
                                {
                                    string result;
                                    isLaserAttached = GetParam("?SWVER", out result);
                                }
                                else if (_promptText == "Ptarmigan>")
                                {
                                    ((SerialPort)this).WriteLine("");
                                    Thread.Sleep(100);
                                    line = ReadExisting();
                                    // For this prompt, a blank line answered by more than a bare
                                    // line ending (optionally after one space) means the prompt is
                                    // still printed. It is turned off between LAGOPUS=1 and
                                    // LAGOPUS=0 before ?IDL1I is read as a float.
                                    if (line != "\r\n" && line != " \r\n")
                                    {
                                        SendCommand("LAGOPUS=1");
                                        SendCommand("Prompt=0");
                                        SendCommand("LAGOPUS=0");
                                    }

                                    isLaserAttached = GetParam("?IDL1I", out temp);
                                }
                                else if (_promptText == "GROUSE>")
                                {
                                    string result;
                                    isLaserAttached = GetParam("?SV", out result);
                                }
                                else if (_promptText == "Paladin>")
                                {
                                    string result;
                                    isLaserAttached = GetParam("?KTALL", out result);
                                }
                                else
                                {
                                    string result;
                                    isLaserAttached = GetParam("?SV", out result);
                                    if (!isLaserAttached)
                                    {
                                        isLaserAttached = GetParam("?C", out temp);
                                    }
                                }
                                // Last fallback whatever the prompt: switch sendTwoNewlines on and
                                // retry ?C.
                                if (!isLaserAttached)
                                {
                                    sendTwoNewlines = true;
                                    isLaserAttached = GetParam("?C", out temp);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Failed attempt: close, ignoring an IOException, and step the rate 1200,
                    // 2400, 4800, 9600, 19200, 38400, 57600, 115200, then back to 1200. Starting
                    // at 9600 visits 19200 through 4800, then 9600 again. A starting rate not in
                    // the list never changes, so all 16 attempts use it.
                    if (!isLaserAttached)
                    {
                        try
                        {
                            base.Close();
                        }
                        catch (System.IO.IOException)
                        {
                        }
                        switch (baudRate)
                        {
                            case 1200: baudRate = 2400; break;
                            case 2400: baudRate = 4800; break;
                            case 4800: baudRate = 9600; break;
                            case 9600: baudRate = 19200; break;
                            case 19200: baudRate = 38400; break;
                            case 38400: baudRate = 57600; break;
                            case 57600: baudRate = 115200; break;
                            case 115200: baudRate = 1200; break;
                        }
                    }
                }
                // Skipped when attemptConnection was cleared; _connected then stays false from the
                // start of Open.
                if (attemptConnection)
                {
                    if (isLaserAttached)
                    {
                        _connected = true;
                        // BaudRate here is the rate of the successful attempt.
                        originalBaudrate = BaudRate;
                    }
                    else
                    {
                        _connected = false;
                        base.Close();
                    }
                }
                ReleaseMutex();
            }
        }

        /// <summary>
        /// Restores the device only when it is connected, not on the ';' exchange, and the mutex is
        /// obtained. These are checked in that order, so GetMutex is otherwise not called. The
        /// restore sends ACCESS=0, the echo and prompt states saved by Open, then the saved baud
        /// rate. Any exception ends the restore early. The port is closed and _connected cleared in
        /// every case.
        /// </summary>
        public void Close()
        {
            if (connected && NewLine != ";" && GetMutex())
            {
                try
                {
                    UseChecksums = CheckSum.None;
                    ((SerialPort)this).WriteLine("ACCESS=0");
                    // this fails sometimes with a laser error
                    // just ignore failure and close
                    ReadLine();
                    ((SerialPort)this).WriteLine("E=" + originalEcho.ToString());
                    ReadLine();
                    ((SerialPort)this).WriteLine("PROMPT=" + originalPrompt.ToString());
                    // Only when BaudRate changed after Open; the local rate follows the B= command
                    // so the port matches the device.
                    if (originalBaudrate != BaudRate)
                    {
                        ((SerialPort)this).WriteLine("B=" + originalBaudrate.ToString());
                        BaudRate = originalBaudrate;
                    }
                }
                catch (Exception)
                {
                }
                ReleaseMutex();
            }
            _connected = false;
            base.Close();
        }

        /// <summary>
        /// Returns the inherited result unchanged. On failure, if the port is open and more than
        /// ten seconds have passed since the last resend, it sends E=1 and PROMPT=0 again with 100
        /// ms pauses and swallows any error. The time is stamped before writing, so even a failing
        /// resend waits ten seconds before the next.
        /// </summary>
        public override bool Transaction(string command, Stream stream, out string reply)
        {
            bool retVal = base.Transaction(command, stream, out reply);
            if (!retVal)
            {
                TimeSpan timeSpan = DateTime.Now - lastEchoTime;
                if (IsOpen && timeSpan.TotalSeconds > 10)
                {
                    try
                    {
                        lastEchoTime = DateTime.Now;
                        ((SerialPort)this).WriteLine("E=1");
                        Thread.Sleep(100);
                        ((SerialPort)this).WriteLine("PROMPT=0");
                        Thread.Sleep(100);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Same as the stream overload with a null stream.
        /// </summary>
        public override bool Transaction(string command, out string reply)
        {
            return Transaction(command, null, out reply);
        }

        /// <summary>
        /// Sends one character with no line ending through the char-array Write; Open uses it to
        /// send code 3.
        /// </summary>
        public void WriteByte(char ch)
        {
            char[] tempCharArray = new char[1];
            tempCharArray[0] = ch;
            base.Write(tempCharArray, 0, 1);
        }
        
        /// <summary>
        /// Explicit ISerial members forward to the inherited port members of the same names.
        /// </summary>
        bool ISerial.IsOpen { get { return IsOpen; } }
        string ISerial.PortName { get { return PortName; } set { PortName = value; } }
        int ISerial.ReadTimeout { get { return ReadTimeout; } set { ReadTimeout = value; } }

        void ISerial.WriteLine(string text)
        {
            ((SerialPort)this).WriteLine(text);
        }

        string ISerial.ReadLine()
        {
            return ReadLine();
        }

        int ISerial.ReadByte()
        {
            return ReadByte();
        }

        int ISerial.Read(byte[] buffer, int offset, int size)
        {
            return Read(buffer, offset, size);
        }
    }
}
