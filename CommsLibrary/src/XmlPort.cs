using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Globalization;

namespace CommsLibrary
{
    /// <summary>
    /// Talks to a device over TCP using XML transactions. Each transaction carries an incrementing
    /// ID, and only a reply with the same ID is accepted. Public operations take the mutex, and it
    /// is reentrant on the owning thread.
    /// </summary>
    public class XmlPort : ISerial
    {
        private bool _connected = false;
        private string _promptText = "";
        private string _IPAddress = "";
        DateTime lastEchoTime = DateTime.Now;

        //Gets read-only promptText property
        public string promptText
        {
            get
            {
                return _promptText;
            }
        }

        //Gets read-only connected property
        public bool connected
        {
            get
            {
                return _connected; 
            }
        }

        //Gets or sets read-write IPAddress property
        public string IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                _IPAddress = value;
            }
        }

        //Gets read-only DataAvailable property set to true if there is any data available to be read
        //from the stream associated with this TCP/IP connection
        public bool DataAvailable
        {
           get
            {
                // Checks connected first so that a null stream is never touched before Open
                // succeeds.
                return (connected && stream.DataAvailable);
            }
        }

        Mutex mutex = new Mutex();
        public string hostname = "";
        public int port = 23;
        public int MutexTimeout
        {
            get
            {
                return _mutexTimeout;
            }
            set
            {
                _mutexTimeout = value;
            }
        }
        //***** attempts to lock the mutex associated with this comm port to ensure only one thread can use it at a time
        public bool GetMutex()
        {
            // Returns false if the mutex is not free within MutexTimeout milliseconds. Callers
            // must call ReleaseMutex only after a true result.
            return (mutex.WaitOne(_mutexTimeout));
        }
        public void ReleaseMutex()
        {
            // Must be called from the thread that acquired the mutex, once for each successful
            // GetMutex.
            mutex.ReleaseMutex();
        }
        //***** End mutex related methods


        int xmlTransactionResponseID = -1;
        string xmlTransactionResponse = "";
        string receiveBuffer = "";
        private int readTimeout = 5000; //milliseconds

        public int ReadTimeout
        {
            get
            {
                return readTimeout;
            }
            set
            {
                readTimeout = value;
            }
        }

        private TcpClient tcpClient;
        public NetworkStream stream;

        /// <summary>
        /// Incremented once per XmlTransaction so each request carries a fresh ID.
        /// </summary>
        int transactionID = 0;
        private int _mutexTimeout = 5000;
        DateTime _lastQuery = DateTime.Now;
        DateTime _lastReply = DateTime.Now;

        public DateTime lastQuery
        {
            get
            {
                return _lastQuery;
            }
            set
            {
                _lastQuery = value;
            }
        }

        public DateTime lastReply
        {
            get
            {
                return _lastReply;
            }
            set
            {
                _lastReply = value;
            }
        }

        //Sends command to NORRELIX device.
        //- command: the command to send
        //- returns: true if command was successfully sent
        public bool SendCommand(string command)
        {
            string reply;
            return Transaction(command, out reply);
        }

        //Sends a query to the NORRELIX device and parses result into param.
        //- query: the query to send
        //- param: the result, if the query was successful (that is, if the method returns true)
        //- returns: true if successful
        public bool GetParam(string query, out float param)
        {
            // Outputs are zero whenever the method returns false.
            param = 0.0F;
            string reply;
            bool success = Transaction(query, out reply);
            if (success)
                try
                {
                    // An empty reply counts as a failure rather than a parse error.
                    if (reply != "")
                        success = float.TryParse(reply, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out param);
                    else success = false;
                }
                catch (OverflowException)
                {
                    success = false;
                }
                catch (ArgumentNullException)
                {
                    success = false;
                };
            return success;
        }

        //Sends a command to an NORRELIX device, with a parameter.
        //- cmd: the command to send, without the equals sign or parameter, for example "LF0"
        //- param: the number to pass with the command, for example 5.0 for the command "LF0=5.0"
        //- format: convert the number to a string using this formatter, for example "F" or "E"
        //- returns: true if successful
        public bool SetParam(string cmd, float param, string format)
        {
            string reply;
            return SetParam( cmd, param, format, out reply );
        }

        //Same as SetParam( string cmd, float param, string format) but returns a reply, for use for
        //sending manual commands when displaying the results of the command in a textbox
        public bool SetParam(string cmd, float param, string format, out string reply)
        {
            return Transaction(cmd + "=" + param.ToString(format, CultureInfo.InvariantCulture), out reply);
        }

        //Sends a query to the NORRELIX device and parses result into param1 and param2.
        //- query: the query to send
        //- param1: the first result, if the query was successful (that is, if the method returns true)
        //- param2: the second result, if the query was successful (that is, if the method returns true)
        //- returns: true if successful
        public bool GetParam(string query, out float param1, out float param2)
        {
            param1 = 0.0F;
            param2 = 0.0F;
            string reply;
            bool success = Transaction(query, out reply);
            if (success)
                try
                {
                    if (reply != "")
                    {
                        // Expects a reply like "1.5,2.0". Three or more tokens are accepted and
                        // only the first two are used.
                        string[] tokens = reply.Split(new char[] { ',' });
                        // GetUpperBound(0) >= 1 means at least two tokens.
                        if (tokens.GetUpperBound(0) >= 1)
                        {
                            param1 = float.Parse(tokens[0]);
                            param2 = float.Parse(tokens[1]);
                        }
                        else success = false;
                    }
                    else success = false;
                }
                catch (FormatException)
                {
                    success = false;
                }
                catch (OverflowException)
                {
                    success = false;
                }
                catch (ArgumentNullException)
                {
                    success = false;
                };
            return success;
        }

        //Sends a query to the NORRELIX device and parses result into param.
        //- query: the query to send
        //- param: the result, if the query was successful (that is, if the method returns true)
        //- returns: true if successful
        public bool GetParam(string query, out int param)
        {
            param = 0;
            string reply;
            bool success = Transaction(query, out reply);
            //strip off decimal point if any (down-converts "23.0" to "23")
            if (success)
                try
                {
                    // The literal "0" is taken directly without further parsing.
                    if (reply == "0")
                    {
                        param = 0;
                        success = true;
                    }
                    else if (reply != "")
                    {
                        // Drops the fractional part without rounding. For example "23.7" gives 23
                        // and "-0.5" gives "-0", which parses as 0.
                        int decPoint = reply.IndexOf('.');
                        if (decPoint >= 0)
                            reply = reply.Substring(0, decPoint);
                        success = int.TryParse(reply, out param);
                    }
                    else success = false;
                }
                catch (FormatException)
                {
                    success = false;
                }
                catch (OverflowException)
                {
                    success = false;
                }
                catch (ArgumentNullException)
                {
                    success = false;
                };
            return success;
        }

        //Sends a query to the NORRELIX device and parses result into param.
        //- query: the query to send
        //- param: the result, if the query was successful (that is, if the method returns true)
        //- returns: true if successful
        public bool GetParam(string query, out string param)
        {
            bool success;
            if (Transaction(query, out param))
                success = true;
            else success = false;
            return success;
        }

        //Sends a command or query to the NORRELIX device and returns the reply.
        //- command: the command or query to send
        //- reply: the NORRELIX device's reply, if the query was successful (that is, if the method returns true)
        //- returns: true if successful, return false if not connected.
        public virtual bool Transaction(string command, out string reply)
        {
            string[] queries = { command };
            string[] replies;
            bool returnStatus = XmlTransaction(queries, out replies);
            // A slot can be null when the transaction failed before any reply was read. It is
            // returned as "" instead.
            if (replies[0] != null)
                reply = replies[0];
            else reply = "";
            return returnStatus;
        }

        public bool Transaction(string command, Stream stream, out string reply)
        {
            bool returnStatus = this.Transaction(command, out reply);

            return returnStatus;
        }
        //Sends queries and parses replies from the NORRELIX device.
        //- queries: the queries to send, as an array
        //- replies: the results, as an array, parallel to the queries array 
        //- returns: true if successful
        public bool XmlTransaction(string[] queries, out string[] replies)
        {
            bool success = false;
            // One reply slot is created per query. The slots stay null unless they are filled
            // below.
            int numQueries = queries.GetUpperBound(0) + 1;
            int replyNum = 0;
            replies = new string[numQueries];

            // Returns false without writing anything when not connected or when the mutex is busy.
            if (connected)
                if (GetMutex()) //prevent any other thread from using this comm port until mutex is released 
                {
                    //Construct XML query string from all queries
                    StringBuilder queryString = new StringBuilder();
                    // The declaration is written by hand and omitted from XmlWriter. A writer on a
                    // StringBuilder would otherwise declare utf-16, while the bytes are sent as
                    // UTF-8.
                    queryString.Append("<?xml version=\"1.0\"?>");

                    XmlWriterSettings xmlSettings = new XmlWriterSettings();
                    xmlSettings.OmitXmlDeclaration = true;
                    XmlWriter xw = XmlWriter.Create(queryString, xmlSettings);

                    xw.WriteStartDocument();
                    xw.WriteStartElement("T");
                    // Incremented before sending, so IDs on the wire start at 1.
                    transactionID++;
                    xw.WriteElementString("ID", transactionID.ToString());
                    for (int i = 0; i < numQueries; i++)
                    {
                        xw.WriteStartElement("P");
                        xw.WriteElementString("Q", queries[i]);
                        xw.WriteEndElement();
                    };
                    xw.WriteEndElement();
                    xw.WriteEndDocument();
                    xw.Close();

                    // Request shape: <T><ID>n</ID><P><Q>query</Q></P>...</T>.
                    _lastQuery = DateTime.Now;
                    this.WriteLine(queryString.ToString());

                    try
                    {
                        // Skips responses left over from earlier transactions until the ID
                        // matches. It stops on an empty or "\0" read, which ReadLine returns after
                        // closing the port on timeout or error.
                        do
                        {
                            receiveBuffer = ReadXml();

                            _lastReply = DateTime.Now;

                            ProcessXml(receiveBuffer);
                        }
                        while (this.xmlTransactionResponseID != transactionID && receiveBuffer != "" && receiveBuffer != "\0");
                    }
                    catch (TimeoutException)
                    {
                        xmlTransactionResponseID = -1;
                    };
                    // A reply is expected as TR, ID, then P/Q/R groups in request order.
                    if (xmlTransactionResponseID == transactionID)
                    {
                        XmlReader xrRead;
                        StringReader srRdr;
                        srRdr = new StringReader(xmlTransactionResponse);
                        xrRead = XmlReader.Create(srRdr);

                        try
                        {
                            if (xrRead.Read() && xrRead.NodeType == XmlNodeType.XmlDeclaration && xrRead.Name == "xml")
                                if (xrRead.Read() && xrRead.NodeType == XmlNodeType.Element && xrRead.Name == "TR")
                                    if (xrRead.Read())
                                        while (xrRead.Read() && replyNum < numQueries)
                                            if (xrRead.NodeType == XmlNodeType.Element && xrRead.Name == "P")
                                                if (xrRead.Read() && xrRead.NodeType == XmlNodeType.Element && xrRead.Name == "Q")
                                                    if (xrRead.Read())
                                                        if (xrRead.NodeType == XmlNodeType.Text && xrRead.ReadContentAsString() == queries[replyNum] && xrRead.Read())
                                                        {
                                                            if (xrRead.NodeType == XmlNodeType.Element && xrRead.Name == "R")
                                                            {
                                                                replies[replyNum] = xrRead.ReadElementContentAsString();
                                                                replyNum++;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            replies[replyNum] = "";
                                                            replyNum++;
                                                        }
                        }
                        catch (XmlException)
                        {
                            success = false;
                            // The failing slot receives the exception name as its text, so callers
                            // see a reply marked failed rather than null.
                            replies[replyNum] = "XmlException";
                        }
                        catch (InvalidOperationException)
                        {
                            success = false;
                            replies[replyNum] = "InvalidOperationException";
                        };
                        xrRead.Close();
                        srRdr.Close();
                        srRdr.Dispose();

                        // Success requires a slot for every query. A short reply leaves success
                        // false.
                        if (replyNum == numQueries)
                            success = true;
                    }
                    // The mutex is released on every path inside the acquired block except an
                    // exception that is not caught here.
                    ReleaseMutex();
                }
            return success;
        }

        public string ReadXml()
        {
            string chunk;
            string buf;

            chunk = "";
            // A line that does not start with "<?xml" is returned as is, for example a prompt or
            // an echo.
            buf = ReadLine();
            chunk = buf;
            if (chunk.StartsWith("<?xml"))
            {
                // Finds the root tag after the declaration. For example, "<?xml
                // version=\"1.0\"?><TR>" puts sind on 'T', and lines are appended until "</T"
                // appears.
                int sind = chunk.IndexOf('<', 1);
                if (sind > 0 && sind < chunk.Length - 1)
                {
                    sind++; //sind = the letter after '<'
                    // Matching uses only the first letter of the root name. Reading stops early on
                    // an empty or "\0" line.
                    while (buf != "\0" && buf != "" && !chunk.Contains("</" + chunk[sind]))
                    {
                        buf = ReadLine();
                        chunk += buf;
                    };
                }
            };
            return chunk;
        }

        //Open the connection to hostname, or to IPAddress if no hostname is set.
        public virtual void Open()
        {
            // Does nothing if already connected or if the mutex cannot be taken. Because the mutex
            // is held, the nested GetParam and Close below reenter it on this thread.
            if (!connected && GetMutex())
            {
                try
                {
                    if (hostname != "")
                        tcpClient = new TcpClient(hostname, port);
                    else tcpClient = new TcpClient(IPAddress, port);
                    stream = tcpClient.GetStream();
                    stream.WriteTimeout = this.readTimeout;
                    // Set before the handshake because Write and ReadLine do nothing unless
                    // connected is true.
                    _connected = true;
                    WriteLine("PROMPT=1");
                    string firstLine = ReadLine();
                    // The blank line makes the device reprint its prompt, so the second ReadLine
                    // holds the prompt text.
                    WriteLine("");
                    firstLine = ReadLine();
                    //HACK-- because attempting to set to PROMPT=1 may or may not cause SIM900 to flush its prompt
                    if (firstLine.StartsWith("PROMPT>"))
                    {
                        WriteLine("");
                        firstLine = ReadLine();
                    }
                    _promptText = firstLine.Trim();
                    // Only these two prompts are accepted as a supported device. Anything else
                    // closes the connection.
                    if (_promptText == "DAYTONA>" || _promptText == "Paladin>")
                    {
                        // Turns off echo and the prompt so that replies contain only XML. The
                        // connection counts as open only if the ?SV query round trips.
                        WriteLine("E=0");
                        WriteLine("PROMPT=0");
                        string s;
                        _connected = GetParam("?SV", out s);
                    }
                    else
                    {
                        _connected = false;
                        Close();
                    }
                }
                catch
                {
                };
                ReleaseMutex();
            }
        }

        public virtual void ProcessXml(string xml)
        {
            xml = xml.TrimStart(new char[] { });

            if (xml.StartsWith("<?xml"))
            {
                try
                {
                    StringReader srRdr = new StringReader(xml);
                    XmlReader xrRead = XmlReader.Create(srRdr);

                    // Only a response that begins with declaration, TR, then ID is recorded. Other
                    // text, such as prompts, is ignored.
                    if (xrRead.Read() && xrRead.NodeType == XmlNodeType.XmlDeclaration && xrRead.Name == "xml" &&
                        xrRead.Read() && xrRead.NodeType == XmlNodeType.Element && xrRead.Name == "TR" &&
                        xrRead.Read() && xrRead.NodeType == XmlNodeType.Element && xrRead.Name == "ID")
                    {
                        xmlTransactionResponse = xml;
                        xmlTransactionResponseID = xrRead.ReadElementContentAsInt();
                    }

                    xrRead.Close();
                    srRdr.Close();
                    srRdr.Dispose();
                }
                catch (XmlException)
                {
                };
            };
        }

        //Write to port
        private void Write(string text)
        {
            if (connected)
            {
                try
                {
                    // Text is sent as UTF-8. On an IOException the port is closed and the text is
                    // dropped without signalling the caller.
                    byte[] bytes = new UTF8Encoding().GetBytes(text);
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (IOException)
                {   //port is no longer open              
                    Close();
                }
            }
        }

        //Write 1 line to port
        public void WriteLine(string text)
        {
            Write(text + "\r\n");
        }

        //Write 1 byte to port
        public void WriteByte(char ch)
        {
            string text = "" + ch;
            Write(text);
        }

        //Read 1 line from port
        public string ReadLine()
        {
            StringBuilder reply = new StringBuilder();
            char ch = '\0';
            char ch0 = '\0';
            try
            {
                if (connected)
                {
                    do
                    {
                        ch0 = ch;
                        // ReadByte returns 0 when not connected. That gives '\0', which ends the
                        // loop.
                        ch = (char)ReadByte();

                        //also suppress the ; in 'NORRELIX>;' (an NORRELIX260 (and -250?) quirk)
                        if (ch0 == 'p' || ch != ';')
                            reply.Append(ch);
                    }
                    // A line ends on "\r\n", on a ';' not preceded by 'p' (end of a prompt), or on
                    // '\0'. Line endings are kept in the result.
                    while (!(ch0 == '\r' && ch == '\n') //end of line sequence, or...
                        && !(ch0 != 'p' && ch == ';') //end of prompt -- to handle a bootloader or other responses that don't end with \r\n
                        && ch != '\0');
                    //if no characters read, then this loop will blow up if we don't check
                }
                if (ch != '\0') //if we've read anything
                    _lastReply = DateTime.Now;
            }
            catch (TimeoutException) //give up on null responses
            {
                Close();
            }
            catch (IOException)
            {           //port is no longer open
                Close();
            }
            catch (InvalidOperationException)
            {
                Close();
            };
            return reply.ToString();
        }

        //Read 1 character from port
        //This returns the character as an int, so we can test for end of file
        //Only seems to be used internally by ReadLine()
        public int ReadByte()
        {
            DateTime start = DateTime.Now;
            TimeSpan t = DateTime.Now - start;

            if (connected)
            {
                // Polls every 10 ms for up to readTimeout milliseconds.
                while (!stream.DataAvailable && t.TotalMilliseconds < readTimeout)
                {
                    System.Threading.Thread.Sleep(10);
                    t = DateTime.Now - start;
                }
                if (stream.DataAvailable)
                    return stream.ReadByte();
                else throw new TimeoutException("Timeout in XmlPort.ReadByte()");
            }
            else return 0;
        }

        public int Read(byte[] buffer, int offset, int size)
        {
            return stream.Read(buffer, offset, size);
        }


        //***** These methods, properties, and events provide compatibility with the ISerial interface (tying into NetSerial)

        //This is meaningless for TCP/IP connections, but is present for compatibility with ISerial interface
        public int BaudRate
        {
            get
            {
                // Always 0, and the setter ignores its value. Baud rate does not apply to TCP.
                return 0;
            }
            set
            {
            }
        }

        //Added by default when generating ISerial class.
        public bool IsOpen
        {
            get
            {
                return _connected;
            }
        }

        ///Port name property used when opening the connection
        public string PortName
        {
            get
            {
                if (tcpClient != null)
                    return tcpClient.ToString();
                else return "";
            }
            set
            {
            }
        }

        //Close the connection
        public virtual void Close()
        {
            if (GetMutex())
            {
                // Sends EXIT only while still connected. After that, connected is false whether or
                // not the write succeeded.
                if (connected && tcpClient.Connected)
                    WriteLine("EXIT");
                _connected = false;
                // Once tcpClient is non-null, stream is assumed to have been set as well.
                if (tcpClient != null)
                {
                    stream.Close();
                    stream.Dispose();
                    tcpClient.Close();
                }
                ReleaseMutex();
            }
        }
    }
};
