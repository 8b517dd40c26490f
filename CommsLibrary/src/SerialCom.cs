/*
 * Wraps a serial port to run line-based command and reply exchanges with a device that echoes
 * commands, in either a plain mode or a framed mode that adds a rolling sequence character and a
 * CRC8 checksum to each line. Commands and queries pass through Transaction, which takes a
 * per-instance mutex and hands it to one of two private paths that release it when done. The plain
 * path clears stale input, writes the command, strips the echoed prefix and gathers trailing data,
 * retrying on timeouts and bad echoes. The framed path reads frames until one acknowledges the
 * current sequence, acknowledging and collecting asynchronous notifications on the way and raising
 * them through notificationEvent after the mutex is released. Setting UseChecksums switches the
 * device's mode with EP commands, and public fields set query spacing, per-byte delays and the
 * reply length limit read on every exchange.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.IO.Ports;
using System.Globalization;

namespace CommsLibrary
{
    /// <summary>
    /// Provides basic serial communications.
    /// </summary>
    [ComVisible(false), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes", Scope = "type", Target = "CommsLibrary.SerialCom")]
    public class SerialCom : SerialPort
    {
        /// <summary>
        /// Set by WriteLine just before each write, so acknowledgements and recovery lines also
        /// count as queries when the next command computes its wait.
        /// </summary>
        private DateTime _lastQuery = DateTime.Now;
        /// <summary>
        /// The last time a query was sent.
        /// </summary>
        /// <remarks>
        /// This is used together with minTimeBetweenQueries to
        /// decide if we should sleep until
        /// minTimeBetweenQueries has passed.
        /// </remarks>
        public DateTime lastQuery
        {
            set { _lastQuery = value; }
            get { return _lastQuery; }
        }
        /// <summary>
        /// The minimum time between queries in milliseconds.
        /// </summary>
        public int minTimeBetweenQueries;

        /// <summary>
        /// The delay between the transfer of individual bytes in milliseconds.
        /// </summary>
        public int delayBetweenBytes;

        /// <summary>
        /// The delay in milliseconds to wait after a command's echo is received
        /// before we start reading the rest of the received bytes.
        /// </summary>
        public int delayBeforeRead;

        /// <summary>
        /// The maximum length of a reply message.
        /// </summary>
        public int maxReplyLength;

        /// <summary>
        /// Updated whenever an echo or framed reply line is accepted; nothing in this class reads
        /// it back except the property.
        /// </summary>
        private DateTime _lastReply = DateTime.Now;
        /// <summary>
        /// The last time a reply was received.
        /// </summary>
        /// <remarks>
        /// This is used together with minTimeBetweenQueries to
        /// decide if we should sleep until
        /// minTimeBetweenQueries has passed.
        /// </remarks>
        public DateTime lastReply
        {
            set { _lastReply = value; }
            get { return _lastReply; }
        }
        /// <summary>
        /// Milliseconds GetMutex waits; with the default 5000, a caller blocked for 5 s gets false
        /// and Transaction reports a failure instead of hanging.
        /// </summary>
        private int _mutexTimeout = 5000;
        /// <summary>
        /// The number of milliseconds to wait until we get the mutex
        /// </summary>
        public int MutexTimeout
        {
            set { _mutexTimeout = value; }
            get { return _mutexTimeout; }
        }
        /// <summary>
        /// A System.Threading.Mutex is owned per thread and counts repeated waits, so nested calls
        /// on the same thread (Close setting UseChecksums, which calls Transaction) succeed as long
        /// as each WaitOne is matched by one ReleaseMutex.
        /// </summary>
        private Mutex mutex = new Mutex();
        /// <summary>
        /// Chooses the path in Transaction: None uses the plain echo path, any other value uses the
        /// framed path with crc8.
        /// </summary>
        private CheckSum _useChecksums;
        /// <summary>
        /// Created lazily the first time the device accepts a checksum mode and kept afterwards;
        /// the framed path and ReadReply call it without a null check, so they rely on that order.
        /// </summary>
        private CRC8 crc8;
        /// <summary>
        /// If true send two newlines.
        /// </summary>
        public bool sendTwoNewlines;
        /// <summary>
        /// If true read two newlines.
        /// </summary>
        public bool readTwoNewlines;

        /// <summary>
        /// This delegate is called when there is an error.
        /// </summary>
        /// <param name="error"></param>
        public delegate void OnErrorDelegate(string error);

        /// <summary>
        /// This event is called when there is an error.
        /// </summary>
        public event OnErrorDelegate onError;

        /// <summary>
        /// If set to true checksums are used when sending commands.
        /// </summary>
        public CheckSum UseChecksums
        {
            set
            {
                // Assigning the current mode again does nothing, so no EP command is sent.
                if (_useChecksums != value)
                {
                    // Any mode change restarts the notification SEQ tracking, so the first SEQ=1
                    // after the change counts as in order.
                    expectedNewDataSequence = 1;
                    if (value == CheckSum.DigitSequence)
                    {
                        string reply;
                        // EP=1 is sent while _useChecksums still holds the old mode, so it goes
                        // out in the old framing; the new mode is adopted only if the exchange
                        // succeeds and the reply has no "Error", otherwise the mode stays as it
                        // was.
                        if (Transaction("EP=1", out reply) && reply.IndexOf("Error") < 0)
                        {
                            if (crc8 == null)
                            {
                                crc8 = new CRC8();
                            }
                            // Set before E=0 so that E=0 is already sent through the framed path
                            // with a sequence number and checksum.
                            _useChecksums = value;
                            SendCommand("E=0");
                        }
                    }
                    else if (value == CheckSum.DigitOrLetterSequence)
                    {
                        string reply;
                        // Same negotiation as above with EP=2; on failure the current mode is
                        // kept.
                        if (Transaction("EP=2", out reply) && reply.IndexOf("Error") < 0)
                        {
                            if (crc8 == null)
                            {
                                crc8 = new CRC8();
                            }
                            _useChecksums = value;
                            SendCommand("E=0");
                        }
                    }
                    else if (value == CheckSum.Binary)
                    {
                        string reply;
                        // Same negotiation with EP=3; only this mode makes ReadReply parse
                        // timestamps as milliseconds and triggers the EP=3 resend after a SEQ gap.
                        if (Transaction("EP=3", out reply) && reply.IndexOf("Error") < 0)
                        {
                            if (crc8 == null)
                            {
                                crc8 = new CRC8();
                            }
                            _useChecksums = value;
                            SendCommand("E=0");
                        }
                    }
                    else
                    {
                        string reply;
                        // EP=0 is sent in the current framing and its outcome is ignored, so the
                        // class drops to None even if the device did not answer.
                        Transaction("EP=0", out reply);
                        _useChecksums = value;
                        // Clears any pending EP=3 resend, which would otherwise be acted on only
                        // in Binary mode anyway.
                        resendEpCommand = false;
                        // E=1 and PERIOD=-1 go through the plain path because the mode is already
                        // None at this point.
                        SendCommand("E=1");
                        SendCommand("PERIOD=-1");
                    }
                }
            }
            get { return _useChecksums; }
        }
        /// <summary>
        /// True if we should expect an echo from the detector.
        /// </summary>
        /// <remarks>
        /// In normal operation the detector echo's any command we send.
        /// This way we can tell the difference between a reply from
        /// a command we sent and an asynchronous communication from the
        /// detector. This is accomplished by clearing the receive buffer
        /// before sending a command and looking at the first line we
        /// receive. If it is an echo of our command then it is the reply,
        /// otherwise it is some asynchronous communication.
        /// </remarks>
        public bool expectEcho = true;
        /// <summary>
        /// Next notification SEQ value ReadReply expects; it starts at 1 and is reset by Open and
        /// by any mode change.
        /// </summary>
        public uint expectedNewDataSequence = 1;
        /// <summary>
        /// Holds the last sequence character used; the framed path advances it before each attempt,
        /// so the first command after construction carries '1'.
        /// </summary>
        private char sequenceNumber = '0';
        /// <summary>
        /// Counts framed transactions in progress, including nested ones, so CheckNotifications can
        /// stay out of the port while one is running.
        /// </summary>
        private int inTransactionWithChecksums;
        /// <summary>
        /// Set by ReadReply when a notification SEQ arrives out of order; checked after a framed
        /// transaction or notification check to send EP=3 once.
        /// </summary>
        private bool resendEpCommand;
        /// <summary>
        /// These counters are reset by Open and incremented only by the plain path, and ErrorRate
        /// reports them.
        /// </summary>
        private uint queriesSent;
        private uint timeoutEvents;
        private uint badEchoEvents;
        private uint exceptionEvents;
        /// <summary>
        /// Called when a notification is received.
        /// </summary>
        public event NotificationDelegate notificationEvent;
        /// <summary>
        /// Constructor.
        /// </summary>
        public SerialCom(string portName)
        {
            // Only stores settings; the port is not opened here.
            PortName = portName;
            // CRLF is used by the base WriteLine and ReadLine and by the byte-level ReadLine
            // below, which ends a line on '\r' followed by '\n'.
            NewLine = "\r\n";
            // ReadLine and ReadChar throw TimeoutException after 2000 ms without data, which the
            // transaction loops count as a timeout or retry.
            ReadTimeout = 2000;
            WriteTimeout = 2000;
        }
        /// <summary>
        /// Constructor that sets the baud rate.
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        public SerialCom(string portName, int baudRate)
            : this(portName)
        {
            BaudRate = baudRate;
        }
        /// <summary>
        /// Get the lock on this communication channel.
        /// </summary>
        /// <returns>Returns true if the mutex was obtained, false if it was not.</returns>
        public bool GetMutex()
        {
            // Returns false after MutexTimeout milliseconds; every true result must be paired with
            // exactly one ReleaseMutex on the same thread.
            return mutex.WaitOne(_mutexTimeout);
        }
        /// <summary>
        /// Release the lock on this communication channel.
        /// </summary>
        public void ReleaseMutex()
        {
            // Throws if the calling thread does not own the mutex, so it may only follow a
            // successful GetMutex.
            mutex.ReleaseMutex();
        }
        /// <summary>
        /// Open the communications link.
        /// </summary>
        new public void Open()
        {
            // If the mutex cannot be obtained the port is left as it was and no error is reported.
            if (GetMutex())
            {
                try
                {
                    // Counters and SEQ tracking restart on each open, so ErrorRate covers only the
                    // current session.
                    expectedNewDataSequence = 1;
                    queriesSent = 0;
                    timeoutEvents = 0;
                    badEchoEvents = 0;
                    exceptionEvents = 0;
                    // Open failures for a missing, busy or invalid port are swallowed; callers
                    // must check IsOpen afterwards.
                    base.Open();
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
                catch (ArgumentException) { }
                // Released after the try block, so the lock is freed whether or not the open
                // succeeded.
                ReleaseMutex();
            }
        }
        /// <summary>
        /// Close the communications link.
        /// </summary>
        new public void Close()
        {
            if (GetMutex())
            {
                // Runs while the port is still open because the EP=0, E=1 and PERIOD=-1 commands
                // need IsOpen to be sent.
                UseChecksums = CheckSum.None;
                try
                {
                    base.Close();
                }
                catch (IOException) { }
                ReleaseMutex();
            }
        }
        /// <summary>
        /// Get and set the baud rate.
        /// </summary>
        new public int BaudRate
        {
            get { return base.BaudRate; }
            set
            {
                // On an open port the rate change is done by closing, changing the rate and
                // reopening through the base class, which bypasses the mutex and the counter reset
                // in Open.
                if (IsOpen)
                {
                    // This does not take the mutex, so a transaction running on another thread can
                    // fail while the port is briefly closed.
                    base.Close();
                    base.BaudRate = value;
                    Thread.Sleep(200);
                    base.Open();
                }
                else
                {
                    base.BaudRate = value;
                }
            }
        }
        /// <summary>
        /// Get and set the received data buffer size.
        /// </summary>
        new public int ReadBufferSize
        {
            get { return base.ReadBufferSize; }
            set
            {
                // SerialPort does not allow ReadBufferSize to change while open, so the port is
                // closed, resized and reopened; unread input in the old buffer is lost.
                if (IsOpen)
                {
                    base.Close();
                    base.ReadBufferSize = value;
                    base.Open();
                }
                else
                {
                    base.ReadBufferSize = value;
                }
            }
        }
        private void Write(string text)
        {
            // With no per-byte delay the whole string is written in one call.
            if (delayBetweenBytes == 0)
            {
                base.Write(text);
                return;
            }
            // Otherwise each character is written on its own followed by a sleep, so a
            // 10-character line with delayBetweenBytes 5 takes at least 50 ms.
            foreach (char c in text)
            {
                string s = c.ToString();
                base.Write(s);
                Thread.Sleep(delayBetweenBytes);
            }
        }
        private void WriteLine(string text)
        {
            // On a closed port nothing is written and no exception is raised, so callers see only
            // the missing reply.
            if (IsOpen)
            {
                // Stamped before writing so the minTimeBetweenQueries wait is measured from the
                // start of this line.
                _lastQuery = DateTime.Now;
                if (delayBetweenBytes == 0)
                {
                    base.WriteLine(text);
                    return;
                }
                // Per-byte pacing also applies to the newline characters.
                Write(text + NewLine);
            }
        }
        /// <summary>
        /// Send a command.
        /// </summary>
        /// <param name="command">the command to send.</param>
        /// <returns>True if the send was successful, false if there was a problem.</returns>
        public bool SendCommand(string command)
        {
            string reply;
            // The reply text is discarded; only the success flag of the exchange is returned.
            return Transaction(command, out reply);
        }
        /// <summary>
        /// Get a single float parameter.
        /// </summary>
        /// <param name="query">the query string to send.</param>
        /// <param name="param">the value of the query.</param>
        /// <returns>True if the query was successful, false if there was a problem.</returns>
        public bool GetParam(string query, out float param)
        {
            // param stays 0 whenever the method returns false.
            param = 0;
            string reply;
            bool success = Transaction(query, out reply);
            if (success)
            {
                try
                {
                    // A successful exchange with an empty reply is treated as a failure, since
                    // there is nothing to parse.
                    if (reply != "")
                        success = MyFloat.TryParse(reply, out param);
                    else
                    {
                        if (onError != null)
                        {
                            var error = "SerialCom:GetParam(float) Failed to parse, " +
                                "query '" + query + "' reply '" + reply + "'";
                            onError(error);
                        }
                        success = false;
                    }
                }
                catch (OverflowException)
                {
                    if (onError != null)
                    {
                        var error = "SerialCom:GetParam(float) OverflowException, " +
                            "query '" + query + "' reply '" + reply + "'";
                        onError(error);
                    }
                    success = false;
                }
                catch (ArgumentNullException)
                {
                    if (onError != null)
                    {
                        var error = "SerialCom:GetParam(float) ArgumentNullException, " +
                            "query '" + query + "' reply '" + reply + "'";
                        onError(error);
                    }
                    success = false;
                }
            }
            else if (onError != null)
            {
                // Reports the exchange failure; reply here may be partial text or the "Could not
                // get mutex" message from Transaction.
                var error = "SerialCom:GetParam(float) Failed, " +
                    "query '" + query + "' reply '" + reply + "'";
                onError(error);
            }
            return success;
        }
        /// <summary>
        /// Set a float parameter.
        /// </summary>
        /// <param name="cmd">Command to set the parameter.</param>
        /// <param name="param">float Parameter value to set.</param>
        /// <param name="format">Format string for the command.</param>
        /// <returns>True if sucessful, false otherwise.</returns>
        public bool SetParam(string cmd, float param, string format)
        {
            string reply;
            return SetParam(cmd, param, format, out reply);
        }
        public bool SetParam(string cmd, float param, string format, out string reply)
        {
            // Builds "cmd=value", where value is either the formatted decimal or an 'x' followed
            // by the float's raw bytes in hex.
            var sb = new StringBuilder();
            sb.Append(cmd);
            sb.Append('=');
            // Raw hex is used only in Binary mode and any mode ordered at or above it; lower modes
            // send the decimal text from format.
            if (_useChecksums >= CheckSum.Binary)
            {
                var bytes = BitConverter.GetBytes(param);
                sb.Append('x');
                // Bytes are written in array order from bytes[0], and leading zero bytes are
                // dropped until the first non-zero one; bytes[3] is always written. On a
                // little-endian machine 1.0f gives bytes 00 00 80 3F, so the text is "x803F".
                if (bytes[0] != 0)
                    sb.Append(bytes[0].ToString("X2"));
                if (bytes[1] != 0 || bytes[0] != 0)
                    sb.Append(bytes[1].ToString("X2"));
                if (bytes[2] != 0 || bytes[1] != 0 || bytes[0] != 0)
                    sb.Append(bytes[2].ToString("X2"));
                sb.Append(bytes[3].ToString("X2"));
            }
            else
            {
                // Invariant culture keeps the decimal point a '.', whatever the machine's locale.
                sb.Append(param.ToString(format, CultureInfo.InvariantCulture));
            }
            // Success needs both a completed exchange and an empty reply after the echo; any reply
            // text counts as a failure.
            return Transaction(sb.ToString(), out reply) && reply == "";
        }
        /// <summary>
        /// Get two float parameters.
        /// </summary>
        /// <param name="query">the query to send with the two returned parameters separated by a comma.</param>
        /// <param name="param1">first from the query.</param>
        /// <param name="param2">second from the query.</param>
        /// <returns>True if the query was successful, false if there was a problem.</returns>
        public bool GetParam(string query, out float param1, out float param2)
        {
            // Both outputs stay 0 whenever the method returns false.
            param1 = 0;
            param2 = 0;
            string reply;
            bool retValue = Transaction(query, out reply);
            if (retValue)
            {
                try
                {
                    if (reply != "")
                    {
                        // The reply must hold at least two comma-separated fields; "1.5,2" gives
                        // 1.5 and 2, "1.5" fails, and extra fields are ignored.
                        var parameters = reply.Split(',');
                        // GetUpperBound(0) is the last index, so a value of 1 or more means two or
                        // more fields.
                        if (parameters.GetUpperBound(0) >= 1)
                        {
                            // float.Parse throws on bad text, which the catch blocks below turn
                            // into a false result without raising onError.
                            param1 = float.Parse(parameters[0], CultureInfo.InvariantCulture);
                            param2 = float.Parse(parameters[1], CultureInfo.InvariantCulture);
                        }
                        else
                            retValue = false;
                    }
                    else
                        retValue = false;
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
        /// <summary>
        /// Get a single int parameter.
        /// </summary>
        /// <param name="query">the query string to send.</param>
        /// <param name="param">the value of the query.</param>
        /// <returns>True if the query was successful, false if there was a problem.</returns>
        public bool GetParam(string query, out int param)
        {
            string reply;
            bool success = Transaction(query, out reply);
            // Stays 0 on every failure path, and param is assigned from it once at the end.
            int retval = 0;
            if (success)
            {
                try
                {
                    // "0" is handled before the hex check so it never reaches the hex branch or
                    // MyInt32.
                    if (reply == "0")
                    {
                        retval = 0;
                        success = true;
                    }
                    else if (reply.StartsWith("0x"))
                    {
                        try
                        {
                            // Text after "0x" is read as base 16, so "0x1A" gives 26; any
                            // conversion error is reported and turns the result false.
                            retval = Convert.ToInt32(reply.Substring(2).Trim(), 16);
                            success = true;
                        }
                        catch (Exception)
                        {
                            if (onError != null)
                            {
                                var error = "SerialCom:GetParam(int) Failed to parse hex, " +
                                     "query '" + query + "' reply '" + reply + "'";
                                onError(error);
                            }
                            success = false;
                        }
                    }
                    else if (reply != "")
                    {
                        // Other non-empty replies are parsed by MyInt32.TryParse, whose result
                        // decides success.
                        success = MyInt32.TryParse(reply, out retval);
                    }
                    else
                    {
                        if (onError != null)
                        {
                            var error = "SerialCom:GetParam(int) Failed to parse int, " +
                                "query '" + query + "' reply '" + reply + "'";
                            onError(error);
                        }
                        success = false;
                    }
                }
                catch (FormatException)
                {
                    if (onError != null)
                    {
                        var error = "SerialCom:GetParam(int) FormatException, " +
                            "query '" + query + "' reply '" + reply + "'";
                        onError(error);
                    }
                    success = false;
                }
                catch (OverflowException)
                {
                    if (onError != null)
                    {
                        var error = "SerialCom:GetParam(int) OverflowException, " +
                            "query '" + query + "' reply '" + reply + "'";
                        onError(error);
                    }
                    success = false;
                }
                catch (ArgumentNullException)
                {
                    if (onError != null)
                    {
                        var error = "SerialCom:GetParam(int) ArgumentNullException, " +
                            "query '" + query + "' reply '" + reply + "'";
                        onError(error);
                    }
                    success = false;
                }
            }
            else if (onError != null)
            {
                var error = "SerialCom:GetParam(int) Failed, " +
                    "query '" + query + "' reply '" + reply + "'";
                onError(error);
            }
            // Assigned on every path, including failures, so callers always get 0 or the parsed
            // value.
            param = retval;
            return success;
        }
        /// <summary>
        /// Get a single string parameter.
        /// </summary>
        /// <param name="query">the query string to send.</param>
        /// <param name="param">the value of the query.</param>
        /// <returns>True if the query was successful, false if there was a problem.</returns>
        public bool GetParam(string query, out string param)
        {
            // On failure param still holds whatever reply the exchange produced, such as partial
            // text or "Could not get mutex".
            if (Transaction(query, out param) && param != "")
                return true;
            if (onError != null)
            {
                var error = "SerialCom:GetParam(string) Failed for " +
                    "query '" + query + "' reply '" + param + "'";
                onError(error);
            }
            return false;
        }
        /// <summary>
        /// Perform a transaction with the spectrometer.
        /// </summary>
        /// <param name="command">The command to send to the spectrometer.</param>
        /// <param name="reply">The reply received from the spectrometer.</param>
        /// <returns>True if it did not timeout and there was an echo, false if it timed out or the echo didn't match.</returns>
        public virtual bool Transaction(string command, out string reply)
        {
            return Transaction(command, (Stream)null, out reply);
        }
        /// <summary>
        /// Perform a transaction with the spectrometer.
        /// </summary>
        /// <param name="command">The command to send to the spectrometer.</param>
        /// <param name="stream">The stream to write the reply to.</param>
        /// <param name="reply">The reply received from the spectrometer.</param>
        /// <returns>True if it did not timeout and there was an echo, false if it timed out or the echo didn't match.</returns>
        public virtual bool Transaction(string command, Stream stream, out string reply)
        {
            bool retValue;
            // The mutex is taken only if the port is open; on success it is handed to the chosen
            // private path, which is responsible for releasing it.
            if (IsOpen && GetMutex())
            {
                if (_useChecksums == CheckSum.None)
                    retValue = TransactionWithoutChecksums(command, stream, out reply);
                else
                    retValue = TransactionWithChecksums(command, out reply);
            }
            else
            {
                retValue = false;
                // The same message is returned when the port is closed, because GetMutex is not
                // called in that case.
                reply = "Could not get mutex";
                if (onError != null)
                {
                    var error = "SerialCom:Transaction Failed to get mutex " +
                        "for command '" + command + "'";
                    onError(error);
                }
            }
            return retValue;
        }

        private bool TransactionWithoutChecksums(string command, Stream stream, out string reply)
        {
            // Local retry limits: 3 timeouts, 10 bad echoes, or a single access or I/O error end
            // the loop; the event counters below are kept across calls for ErrorRate.
            int timeouts = 0;
            int badEchos = 0;
            int exceptions = 0;
            bool transactionSuccessful = false;
            reply = "";
            // The loop also stops as soon as the port is found closed, returning false with the
            // last reply.
            while (!transactionSuccessful && IsOpen && timeouts < 3 && badEchos < 10 && exceptions == 0)
            {
                // Spaces queries out: with minTimeBetweenQueries 50 and 20 ms since the last
                // write, the thread sleeps 30 ms; a negative elapsed time (clock moved back) skips
                // the wait.
                TimeSpan elapsedTime = DateTime.Now - this.lastQuery;
                int elapsed = (int)elapsedTime.TotalMilliseconds;
                if (elapsed < minTimeBetweenQueries && elapsed >= 0)
                    Thread.Sleep(minTimeBetweenQueries - elapsed);
                try
                {
                    /* Clear the receive buffer of anything the detector sent late. */
                    ReadExisting();
                    // ReadExisting on the previous line empties the input first, so the next line
                    // read should be the echo of this command rather than earlier unsolicited
                    // output.
                    WriteLine(command);
                    // Counted per attempt, so a command retried three times adds three queries.
                    queriesSent++;
                    // Without a stream the base ReadLine is used; with one, the byte-level
                    // ReadLine copies the data after the echo into the stream as it arrives.
                    if (stream == null)
                        reply = ReadLine();
                    else
                        reply = ReadLine(command, stream);
                    // An over-long first line counts as a failed attempt but not as a timeout or
                    // bad echo, so the loop keeps trying until another limit is hit.
                    if (maxReplyLength > 0 && reply.Length > maxReplyLength)
                    {
                        if (onError != null)
                            onError("SerialCom:TransactionWithoutChecksums Reply > maxReplyLength");
                        transactionSuccessful = false; // A garbage transaction
                    }
                    else if (expectEcho)
                    {
                        string commandMod;
                        // Handles echoes of ACCESS commands where the device replaces the
                        // characters after the first seven with '*': for "ACCESS=abcd" the
                        // expected echo becomes "ACCESS=****".
                        if (command.Length > 7 && reply.IndexOf('*') >= 7 && command.ToUpper().StartsWith("ACCESS"))
                        {
                            commandMod = command.Substring(0, 7);
                            for(int i=7;i<command.Length;i++)
                                commandMod += "*";
                        }
                        else
                            commandMod = command;
                        // The reply must begin with the (possibly masked) command; only the text
                        // after it, trimmed of spaces, is kept.
                        if (reply.StartsWith(commandMod))
                        {
                            reply = reply.Remove(0, commandMod.Length);
                            reply = reply.Trim(' ');
                            _lastReply = DateTime.Now;
                            // In these modes the value is taken from a further line: an empty line
                            // is sent and its reply read, or the next line is read directly,
                            // replacing the text after the echo.
                            if (sendTwoNewlines)
                            {
                                WriteLine("");
                                reply = ReadLine();
                            }
                            // When both flags are set, two more lines are read and only the last
                            // is kept.
                            if (readTwoNewlines)
                            {
                                reply = ReadLine();
                            }
                            transactionSuccessful = true;
                            // With a stream the data already went to the stream, so the returned
                            // reply holds only the extra data gathered below.
                            if (stream != null)
                                reply = "";
                            string additionalGarbage = "";
                            bool first = true;
                            // Collects data that arrives after the first line: the first pass
                            // waits delayBeforeRead, later passes wait 100 ms, and the loop ends
                            // when a pass finds nothing or the reply grows past maxReplyLength.
                            do
                            {
                                if (first)
                                {
                                    if (delayBeforeRead > 0)
                                        Thread.Sleep(delayBeforeRead);
                                }
                                else
                                {
                                    Thread.Sleep(100);
                                }
                                additionalGarbage = ReadExisting();
                                if (additionalGarbage != "")
                                {
                                    if (first)
                                    {
                                        // A CRLF is inserted once, between the first line and the
                                        // first extra chunk; later chunks are appended as
                                        // received.
                                        reply += "\r\n";
                                        first = false;
                                    }
                                    reply += additionalGarbage;
                                }
                            } while (additionalGarbage != "" && (maxReplyLength == 0 || reply.Length <= maxReplyLength));
                            // A reply that grew past the limit while gathering is rejected and the
                            // loop tries the command again.
                            if (maxReplyLength > 0 && reply.Length > maxReplyLength)
                            {
                                if (onError != null)
                                    onError("SerialCom:TransactionWithoutChecksums Reply > maxReplyLength");
                                transactionSuccessful = false; // A garbage transaction
                            }
                        }
                        else
                        {
                            // A line that does not start with the echo is counted and the command
                            // is retried, up to 10 times.
                            badEchos++;
                            badEchoEvents++;
                            if (onError != null)
                            {
                                var error = "SerialCom:TransactionWithoutChecksums Bad echo. " +
                                    "Sent '" + command + "' Rcvd '" + reply + "' badEchos " + badEchos + " timeouts " + timeouts;
                                onError(error);
                            }
                        }
                    }
                    else
                    {
                        transactionSuccessful = true;
                        _lastReply = DateTime.Now;
                        if (stream != null)
                            reply = "";
                    }
                }
                catch (TimeoutException)
                {
                    // The attempt is retried; after 3 timeouts the loop gives up.
                    timeouts++;
                    timeoutEvents++;
                    if (onError != null)
                    {
                        var error = "SerialCom:TransactionWithoutChecksums TimeoutException. " +
                            "Sent '" + command + "' Rcvd '" + reply + "' badEchos " + badEchos + " timeouts " + timeouts;
                        onError(error);
                    }
                }
                catch (OverflowException)
                {
                    // Overflow and out-of-range errors share the timeout limit but are tallied as
                    // exceptions for ErrorRate.
                    timeouts++;
                    exceptionEvents++;
                    if (onError != null)
                    {
                        var error = "SerialCom:TransactionWithoutChecksums OverflowException. " +
                            "Sent '" + command + "' Rcvd '" + reply + "' badEchos " + badEchos + " timeouts " + timeouts;
                        onError(error);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    timeouts++;
                    exceptionEvents++;
                    if (onError != null)
                    {
                        var error = "SerialCom:TransactionWithoutChecksums ArgumentOutOfRangeException. " +
                            "Sent '" + command + "' Rcvd '" + reply + "' badEchos " + badEchos + " timeouts " + timeouts;
                        onError(error);
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    // Access and I/O errors end the loop after this attempt, since exceptions must
                    // stay at zero to continue.
                    exceptionEvents++;
                    exceptions++;
                    if (onError != null)
                    {
                        var error = "SerialCom:TransactionWithoutChecksums UnauthorizedAccessException. " +
                            "Sent '" + command + "' Rcvd '" + reply + "' badEchos " + badEchos + " timeouts " + timeouts;
                        onError(error);
                    }
                }
                catch (IOException)
                {
                    /* This can occur if the device is suddenly unplugged. */
                    exceptionEvents++;
                    exceptions++;
                    if (onError != null)
                    {
                        var error = "SerialCom:TransactionWithoutChecksums IOException. " +
                            "Sent '" + command + "' Rcvd '" + reply + "' badEchos " + badEchos + " timeouts " + timeouts;
                        onError(error);
                    }
                }
            }
            // Releases the mutex taken in Transaction, on every exit from the loop.
            ReleaseMutex();
            return transactionSuccessful;
        }

        private bool TransactionWithChecksums(string command, out string reply)
        {
            // Every pass adds one to errors, so there are at most 3 attempts; access or I/O errors
            // set it to 3 to stop after the current pass.
            int errors = 0;
            bool transactionSuccessful = false;
            reply = "";
            List<NotificationDetails> notificationList = null;
            // Decremented at the end, so CheckNotifications skips while this or a nested framed
            // call is running.
            inTransactionWithChecksums++;
            while (!transactionSuccessful && errors < 3)
            {
                // The sequence advances on each attempt, so a retried command carries a new
                // character.
                sequenceNumber++;
                // Characters wrap by mode: in DigitSequence '9' goes back to '0', giving 10
                // values; in DigitOrLetterSequence and modes ordered above it the cycle is 0-9,
                // A-Z, a-z, giving 62 values.
                if (sequenceNumber == ':')
                {
                    if (_useChecksums >= CheckSum.DigitOrLetterSequence)
                        sequenceNumber = 'A';
                    else
                        sequenceNumber = '0';
                }
                else if (sequenceNumber == '[')
                    sequenceNumber = 'a';
                else if (sequenceNumber == '{')
                    sequenceNumber = '0';
                // The framed line is the command, a ':', the sequence character and the checksum
                // that crc8.AddChecksum appends.
                var commandWithChecksum = command + ":";
                commandWithChecksum += sequenceNumber;
                commandWithChecksum = crc8.AddChecksum(commandWithChecksum);
                TimeSpan elapsedTime = DateTime.Now - this.lastQuery;
                int elapsed = (int)elapsedTime.TotalMilliseconds;
                // Same spacing rule as the plain path, measured from the last line written,
                // including acknowledgements.
                if (elapsed < minTimeBetweenQueries && elapsed >= 0)
                    Thread.Sleep(minTimeBetweenQueries - elapsed);
                if (IsOpen)
                {
                    try
                    {
                        // Unlike the plain path, the input buffer is not cleared first, so waiting
                        // notifications are read and handled by ReadReply.
                        WriteLine(commandWithChecksum);
                        // ReadReply keeps reading until a reply with this sequence character
                        // arrives or its own limits end the loop; notifications are gathered into
                        // notificationList.
                        transactionSuccessful = ReadReply(commandWithChecksum, out reply, sequenceNumber, ref notificationList);
                    }
                    catch (TimeoutException)
                    { }
                    catch (OverflowException)
                    { }
                    catch (ArgumentOutOfRangeException)
                    { }
                    catch (UnauthorizedAccessException)
                    {
                        // The port is closed after access or I/O errors, so later calls fail fast
                        // on IsOpen.
                        errors = 3;
                        try
                        {
                            base.Close();
                        }
                        catch (IOException) { /* This can occur if the device is suddenly unplugged. */ }
                    }
                    catch (IOException)
                    {
                        /* This can occur if the device is suddenly unplugged. */
                        errors = 3;
                        try
                        {
                            base.Close();
                        }
                        catch (IOException) { /* This can occur if the device is suddenly unplugged. */ }
                    }
                }
                // Counted on every pass, including passes where the port was already closed and
                // nothing was sent.
                errors++;
            }
            // After 3 failed attempts on a still-open port, a fixed recovery sequence is written
            // directly, without waiting for replies.
            if (!transactionSuccessful && IsOpen)
            {
                // E=0 and PROMPT=0 are sent plain, then again framed with the current sequence
                // character, each 100 ms apart.
                Thread.Sleep(100);
                WriteLine("E=0");
                Thread.Sleep(100);
                WriteLine("PROMPT=0");
                Thread.Sleep(100);
                var commandWithChecksum = "E=0";
                commandWithChecksum += ":";
                commandWithChecksum += sequenceNumber;
                commandWithChecksum = crc8.AddChecksum(commandWithChecksum);
                WriteLine(commandWithChecksum);
                Thread.Sleep(100);
                commandWithChecksum = "PROMPT=0";
                commandWithChecksum += ":";
                commandWithChecksum += sequenceNumber;
                commandWithChecksum = crc8.AddChecksum(commandWithChecksum);
                WriteLine(commandWithChecksum);
                Thread.Sleep(100);
                // The EP command matching the current mode is sent last and in plain form; any
                // mode other than DigitOrLetterSequence and Binary sends EP=1.
                if (_useChecksums == CheckSum.DigitOrLetterSequence)
                    WriteLine("EP=2");
                else if (_useChecksums == CheckSum.Binary)
                    WriteLine("EP=3");
                else
                    WriteLine("EP=1");
            }
            // Released before notifications are raised and before any EP=3 resend, so handlers and
            // the nested SendCommand start without this call holding the lock.
            ReleaseMutex();
            // All notifications gathered during this transaction are delivered in one call, only
            // if a handler is subscribed.
            if (notificationList != null && notificationList.Count > 0 && notificationEvent != null)
                notificationEvent(notificationList);
            // A SEQ gap seen during a successful Binary transaction leads to one EP=3 resend; the
            // flag is cleared first so the nested call does not repeat it.
            if (transactionSuccessful && resendEpCommand && _useChecksums == CheckSum.Binary)
            {
                resendEpCommand = false;
                SendCommand("EP=3");
            }
            // Decremented after the nested resend, so the counter stays above zero while it runs.
            inTransactionWithChecksums--;
            return transactionSuccessful;
        }

        private bool ReadReply(string commandWithChecksum, out string reply,
            char sequenceNumber, ref List<NotificationDetails> notificationList)
        {
            // Each pass of the outer loop reads one frame, possibly spread over many lines, and
            // handles it as a reply, a notification or a bad frame.
            bool transactionSuccessful = false;
            int loopCount = 0;
            // At most 1000 frames are read; with an empty command the loop also stops as soon as
            // no bytes are waiting.
            do
            {
                char messageSequenceNumber;
                StringBuilder multipleLines = new StringBuilder();
                int linesRead = 0;
                // Lines are joined with CRLF until one ends in a framed ending, up to 10000 lines
                // or until the port closes.
                do
                {
                    reply = ReadLine();
                    if (linesRead > 0)
                        multipleLines.Append("\r\n");
                    multipleLines.Append(reply);
                    ++linesRead;
                } while (!HasEpLineEnding(reply) && linesRead < 10000 && IsOpen);
                // A one-line frame keeps the line as read; longer frames use the joined text.
                if (linesRead > 1)
                    reply = multipleLines.ToString();
                _lastReply = DateTime.Now;
                // An echo of the framed command is removed if present; framed replies without an
                // echo are also accepted.
                if (reply.StartsWith(commandWithChecksum))
                {
                    reply = reply.Remove(0, commandWithChecksum.Length);
                    reply = reply.Trim(' ');
                }
                if (reply.StartsWith(" !K"))
                    /* In some cases we have seen ' !K' instead of '!K' at the end of the reply. */
                    reply = reply.Substring(1);
                // A frame without the framed ending gets the same '!R' answer as a checksum
                // failure.
                if (HasEpLineEnding(reply))
                {
                    // The sequence character sits third from the end: for "...!K:5A7" it is '5'.
                    messageSequenceNumber = reply[reply.Length - 3];
                    // Only frames whose checksum verifies are interpreted; others are answered
                    // with '!R' carrying our own sequence character.
                    if (crc8.VerifyChecksum(reply))
                    {
                        // Drops the ':', the sequence character and the two checksum digits, so
                        // "...!K:5A7" becomes "...!K".
                        reply = reply.Substring(0, reply.Length - 4);
                        // A, N and O markers are notifications; they are acknowledged with "!K:"
                        // plus the frame's own sequence character, whether or not anyone is
                        // subscribed.
                        if ((reply.EndsWith("!A") || reply.EndsWith("!N")) || reply.EndsWith("!O"))
                        {
                            string ackMessage = "!K:";
                            ackMessage += messageSequenceNumber;
                            ackMessage = crc8.AddChecksum(ackMessage);
                            WriteLine(ackMessage);
                            // The type is the marker letter, and the marker with the character
                            // before it is removed from the text.
                            char notificationType = reply[reply.Length - 1];
                            reply = reply.Substring(0, reply.Length - 3);
                            // Notifications are kept only when a handler is subscribed, so without
                            // one the SEQ tracking below is skipped as well.
                            if (notificationEvent != null)
                            {
                                if (notificationList == null)
                                    notificationList = new List<NotificationDetails>();
                                NotificationDetails notificationDetail =
                                    new NotificationDetails(notificationType, reply, _useChecksums);

                                // In Binary mode and above, the first line of the notification
                                // text is a hex timestamp that is removed from the text.
                                if (UseChecksums >= CheckSum.Binary)
                                {
                                    int newLineIndex = notificationDetail.text.IndexOf("\r\n");
                                    string timeMilliseconds;
                                    if (newLineIndex >= 0)
                                        timeMilliseconds = notificationDetail.text.Substring(0, newLineIndex);
                                    else
                                        timeMilliseconds = notificationDetail.text;
                                    Int64 ms;
                                    // If the first line does not parse, the text and time are left
                                    // as the constructor set them.
                                    if (MyInt64.TryParse(timeMilliseconds, NumberStyles.HexNumber, null, out ms))
                                    {
                                        // ms × 10000 converts milliseconds to DateTime ticks of
                                        // 100 ns from 0001-01-01 UTC; a value that parses to 500
                                        // gives 5,000,000 ticks, half a second.
                                        if (_useChecksums >= CheckSum.Binary)
                                            notificationDetail.sent = new DateTime(ms * 10000, DateTimeKind.Utc);
                                        else
                                            notificationDetail.sent = new DateTime(ms * 10000000, DateTimeKind.Utc);

                                        // The text keeps what follows the CRLF after the timestamp.
                                        // If the whole text was the timestamp, nothing is left.
                                        notificationDetail.text = newLineIndex >= 0 ? notificationDetail.text.Substring(timeMilliseconds.Length + 2) : "";
                                    }
                                }
                                // A "SEQ=n" line in the notification is parsed up to the next
                                // CRLF; without a following CRLF it is ignored.
                                int seqIndex = reply.IndexOf("SEQ=");
                                if (seqIndex != -1)
                                {
                                    uint sequence;
                                    int newLineIndex = reply.IndexOf("\r\n", seqIndex);
                                    if (newLineIndex != -1 && uint.TryParse(reply.Substring(seqIndex + 4, newLineIndex - seqIndex - 4), out sequence))
                                    {
                                        // In-order values advance the expectation: expecting 5 and
                                        // receiving 5 makes it 6.
                                        if (sequence == expectedNewDataSequence)
                                        {
                                            ++expectedNewDataSequence;
                                        }
                                        else if (sequence == 1)
                                        {
                                            // A SEQ of 1 restarts counting, so expecting 5 and
                                            // receiving 1 makes it 2 without flagging a gap.
                                            expectedNewDataSequence = sequence + 1;
                                        }
                                        else if (sequence != expectedNewDataSequence)
                                        {
                                            // Any other value, such as 7 while expecting 5, leaves
                                            // the expectation unchanged and flags an EP=3 resend
                                            // for Binary mode.
                                            resendEpCommand = true;
                                        }
                                    }
                                }
                                // Added after timestamp and SEQ handling, so handlers see the
                                // trimmed text.
                                notificationList.Add(notificationDetail);
                            }
                        }
                        else if (reply.EndsWith("!T"))
                        {
                            // T frames are acknowledged the same way and may carry several lines,
                            // each becoming its own notification.
                            string ackMessage = "!K:";
                            ackMessage += messageSequenceNumber;
                            ackMessage = crc8.AddChecksum(ackMessage);
                            WriteLine(ackMessage);
                            reply = reply.Substring(0, reply.Length - 3);
                            if (notificationEvent != null)
                            {
                                if (notificationList == null)
                                    notificationList = new List<NotificationDetails>();
                                // Splitting on CRLF keeps empty lines, which still produce
                                // notifications with unparsed text.
                                string[] strings = reply.Split(new[] { "\r\n" }, StringSplitOptions.None);
                                foreach (var s in strings)
                                {
                                    NotificationDetails notificationDetail = new NotificationDetails('T', s, _useChecksums);
                                    string[] textTimeLevel = notificationDetail.text.Split(',');
                                    Int64 ms;
                                    int level;
                                    // A line is parsed as "time,level,text" only with at least
                                    // three comma fields and both numbers valid; otherwise it is
                                    // added unchanged.
                                    if (textTimeLevel.GetUpperBound(0) > 1 &&
                                        MyInt64.TryParse(textTimeLevel[0], NumberStyles.HexNumber, null, out ms) &&
                                        MyInt32.TryParse(textTimeLevel[1], out level))
                                    {
                                        // Binary timestamps are milliseconds, modes ordered above
                                        // DigitOrLetterSequence use seconds (ms × 10,000,000
                                        // ticks), and lower modes leave the time unset here.
                                        if (_useChecksums >= CheckSum.Binary)
                                            notificationDetail.sent = new DateTime(ms * 10000, DateTimeKind.Utc);
                                        else if (_useChecksums > CheckSum.DigitOrLetterSequence)
                                            notificationDetail.sent = new DateTime(ms * 10000000, DateTimeKind.Utc);
                                        // The numeric level is cast straight to the enum, so
                                        // values outside its named members pass through unchecked.
                                        notificationDetail.level = (NotificationDetails.Level)level;
                                        // Removes both numbers and their two commas: "1F4,2,Hello"
                                        // becomes "Hello".
                                        notificationDetail.text = notificationDetail.text.Substring(
                                            textTimeLevel[0].Length + textTimeLevel[1].Length + 2);
                                    }
                                    notificationList.Add(notificationDetail);
                                }
                            }
                        }
                        else if (messageSequenceNumber == sequenceNumber)
                        {
                            // An "!I" reply for our sequence makes the same framed command be
                            // written again, and the loop keeps reading.
                            if (reply == "!I")
                                WriteLine(commandWithChecksum);
                            else if (reply.EndsWith(":!K"))
                            {
                                // Both ":!K" and "!K" endings mark success, with the ending
                                // removed from the returned reply.
                                reply = reply.Substring(0, reply.Length - 3);
                                transactionSuccessful = true;
                            }
                            else if (reply.EndsWith("!K"))
                            {
                                reply = reply.Substring(0, reply.Length - 2);
                                transactionSuccessful = true;
                            }
                        }
                        else
                        {
                            // A frame for another sequence character is dropped and the next frame
                            // is read.
                            transactionSuccessful = false;
                        }
                    }
                    else
                    {
                        // Answers a frame that failed its checksum with "!R:" plus the current
                        // command's sequence character, framed with its own checksum.
                        string ackMessage = "!R:";
                        ackMessage += sequenceNumber;
                        ackMessage = crc8.AddChecksum(ackMessage);
                        WriteLine(ackMessage);
                    }
                }
                else
                {
                    // Same answer for a frame that lacks the framed ending, including lines cut
                    // short by the 10000-line limit.
                    string ackMessage = "!R:";
                    ackMessage += sequenceNumber;
                    ackMessage = crc8.AddChecksum(ackMessage);
                    WriteLine(ackMessage);
                }
                // Also counts notification frames, so a steady stream of them can end the loop
                // without success.
                ++loopCount;
            } while (!transactionSuccessful && loopCount < 1000 && (commandWithChecksum != "" || BytesToRead > 0));
            // False leaves reply holding the text of the last frame read.
            return transactionSuccessful;
        }

        private bool HasEpLineEnding(string text)
        {
            // Checks the last six characters: '!', any character, ':', a letter or digit, then two
            // uppercase hex digits; "...!K:5A7" matches, lowercase hex or fewer than six
            // characters do not.
            int len = text.Length;
            if (len > 5 && text[len - 6] == '!' && text[len - 4] == ':' && char.IsLetterOrDigit(text[len - 3]) &&
                (char.IsDigit(text[len - 2]) || (text[len - 2] >= 'A' && text[len - 2] <= 'F')) &&
                (char.IsDigit(text[len - 1]) || (text[len - 1] >= 'A' && text[len - 1] <= 'F')))
                return true;
            return false;
        }

        /// <summary>
        /// Check for notifications.
        /// </summary>
        public void CheckNotifications()
        {
            // Skipped in plain mode and while a framed transaction is running, since that
            // transaction reads the port itself.
            if (_useChecksums != CheckSum.None && inTransactionWithChecksums == 0)
            {
                List<NotificationDetails> notificationList = null;
                if (GetMutex())
                {
                    try
                    {
                        // Nothing is sent or read unless input is already waiting.
                        if (BytesToRead > 0)
                        {
                            // Below Binary, notifications are collected by sending "?C" through a
                            // normal framed transaction, which raises them itself.
                            if (_useChecksums < CheckSum.Binary)
                            {
                                string reply;
                                Transaction("?C", out reply);
                            }
                            else
                            {
                                string reply;
                                // In Binary mode frames are read without sending anything; the
                                // empty command makes the loop stop once no bytes remain, and '\0'
                                // never matches a framed sequence character, so only notifications
                                // and bad frames are handled.
                                ReadReply("", out reply, '\0', ref notificationList);
                            }
                        }
                    }
                    catch (TimeoutException) { }
                    catch (UnauthorizedAccessException)
                    {
                        // Access and I/O errors close the port, so later transactions fail at the
                        // IsOpen check.
                        try
                        {
                            base.Close();
                        }
                        catch (IOException) { /* This can occur if the device is suddenly unplugged. */ }
                    }
                    catch (IOException)
                    {
                        /* This can occur if the device is suddenly unplugged. */
                        try
                        {
                            base.Close();
                        }
                        catch (IOException) { /* This can occur if the device is suddenly unplugged. */ }
                    }
                    // Released before raising events so handlers can issue commands; list stays
                    // null in the "?C" path, where events were already raised.
                    ReleaseMutex();
                    if (notificationList != null && notificationList.Count > 0 && notificationEvent != null)
                        notificationEvent(notificationList);
                    // Sends the pending EP=3 once after a SEQ gap in Binary mode, clearing the
                    // flag first.
                    if (resendEpCommand && _useChecksums == CheckSum.Binary)
                    {
                        resendEpCommand = false;
                        SendCommand("EP=3");
                    }
                }
            }
        }

        private string ReadLine(string command, Stream stream)
        {
            // Reads one character at a time so data after the echo can be copied into the stream
            // as it arrives; the returned text includes the echo.
            StringBuilder reply = new StringBuilder();
            char byteRead;
            char lastByte = '\0';
            bool breakOut = false;
            var time0 = DateTime.Now;
            TimeSpan elapsed;
            // While true, incoming characters are matched against the command one by one and kept
            // in the reply but not written to the stream.
            bool expecting = expectEcho;
            // Once set, later characters still go into the reply but are no longer written to the
            // stream.
            bool skipWriteByte = false;
            int commandIndex = 0;
            do
            {
                // ReadChar throws TimeoutException after ReadTimeout without data, which the plain
                // path counts as a timeout.
                byteRead = (char)ReadChar();
                if (expecting)
                {
                    // A full match ends echo checking; for "V?" the bytes 'V' and '?' are kept and
                    // the next bytes are data.
                    if (byteRead == command[commandIndex])
                    {
                        ++commandIndex;
                        reply.Append(byteRead);
                        if (commandIndex == command.Length)
                            expecting = false;
                    }
                    else
                    {
                        // On the first mismatch the mismatching character is dropped and the rest
                        // of the line is kept without stream output.
                        expecting = false;
                        skipWriteByte = true;
                    }
                }
                else if (byteRead == NewLine[0])
                {
                    // With a CR LF ending a '\r' is held in lastByte; a second '\r' before any
                    // '\n' writes the held one to the reply and stream.
                    if (NewLine.Length == 1)
                        breakOut = true;
                    else if (lastByte != '\0')
                    {
                        // This write to the stream ignores skipWriteByte.
                        reply.Append(lastByte);
                        stream.WriteByte((byte)lastByte);
                    }
                    lastByte = byteRead;
                }
                else if (NewLine.Length > 1 && byteRead == NewLine[1])
                {
                    // A '\n' ends the line only after a held '\r'; a lone '\n' is dropped.
                    if (lastByte == NewLine[0])
                        breakOut = true;
                }
                else if (byteRead != ' ' || (reply.Length != 0 && (expectEcho == false || reply.Length != command.Length)))
                {
                    // Spaces are skipped at the very start and directly after a full echo; other
                    // spaces and characters are kept.
                    reply.Append(byteRead);
                    if (!skipWriteByte)
                        stream.WriteByte((byte)byteRead);
                }
                // Bounds the whole line to ReadTimeout ms even if characters keep arriving,
                // returning what was read so far.
                elapsed = DateTime.Now - time0;
            } while (!breakOut && elapsed.TotalMilliseconds < this.ReadTimeout);
            // The line ending itself is never part of the result.
            return reply.ToString();
        }

        public string ErrorRate()
        {
            // Produces "Queries=n,Timeout=n,BadEcho=n,Exceptions=n,FailureRate=x.xxx%" from
            // counters kept by the plain path since the last Open.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Queries=");
            stringBuilder.Append(queriesSent);
            stringBuilder.Append(",Timeout=");
            stringBuilder.Append(timeoutEvents);
            stringBuilder.Append(",BadEcho=");
            stringBuilder.Append(badEchoEvents);
            stringBuilder.Append(",Exceptions=");
            stringBuilder.Append(exceptionEvents);
            // The rate is failed events over queries sent, times 100: 200 queries with 3 timeouts
            // and 1 bad echo give 4 / 200 × 100 = 2.000.
            float successRate = timeoutEvents + badEchoEvents + exceptionEvents;
            successRate /= queriesSent;
            successRate *= 100;
            stringBuilder.Append(",FailureRate=");
            // Three decimals are written with the current culture's decimal separator.
            stringBuilder.Append(successRate.ToString("f3"));
            stringBuilder.Append('%');
            return stringBuilder.ToString();
        }
    }
}
