/*
 * Drives a modem on a serial port and, once a call is up, checks that the remote device answers a
 * ?C query. Open resets the modem with AT commands, sets the state to Idle and optionally dials.
 * Dial waits up to a minute for the PinChanged handler to move the private state to Connected on
 * carrier detect. That handler runs on SerialPort's event thread. It also answers rings when
 * autoAnswer is set, raises OnConnection on carrier changes, and reopens the port after a drop.
 * The state field is what ties these paths together.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Management;
using System.Management.Instrumentation;

namespace CommsLibrary
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Modem : SerialCom, ISerial
    {
        #region Variables and other declarations

        /// <summary>
        /// Time ATA was sent. A ring more than ten seconds later returns an unfinished Answering
        /// state to Idle.
        /// </summary>
        DateTime answerTime = new DateTime(1900, 1, 1);

        /// <summary>
        /// Rings are answered only when autoAnswer is set. autoDial together with a non-empty
        /// phoneNumber makes Open dial straight away.
        /// </summary>
        public bool autoAnswer = false;
        public bool autoDial = false;
        private string _promptText = "";
        public string phoneNumber = "";

        public string promptText
        {
            get { return _promptText; }
        }

        public delegate void ConnectionDelegate(bool connected);
        public event ConnectionDelegate OnConnection;

        /// <summary>
        /// NotReady before a successful Open, after a failed one, and after Close. Idle between
        /// calls. Answering after ATA and Dialing after ATD. Connected once carrier is detected in
        /// either of those.
        /// </summary>
        private enum State
        {
            NotReady = 0,
            Idle = 1,
            Answering = 2,
            Dialing = 3,
            Connected = 4
        };

        private State state = State.NotReady;

        public bool connected
        {
            get { return state == State.Connected; }
        }

        public string IPAddress
        {
            get { return ""; }
            set { return; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// CR LF lines, 2 s read and write timeouts (so each ReadLine in Open gives up after 2 s),
        /// 19200 baud, and the pin-change handler that drives the state.
        /// </summary>
        public Modem(string portName) : base (portName)
        {
            PortName=portName;
            NewLine="\r\n";
            ReadTimeout = 2000;
            WriteTimeout = 2000;
            BaudRate = 19200;
            PinChanged += new SerialPinChangedEventHandler(Modem_PinChanged);
        }

        /// <summary>
        /// Same defaults, then overrides the baud rate.
        /// </summary>
        public Modem(string portName, int baudRate) : this(portName)
        {
            BaudRate = baudRate;
        }

        #endregion

        #region Open commands

        public void Open()
        {
            Handshake = Handshake.None;
            base.Open();
            if (IsOpen)
            {
                string result;
                int numRetries = 0;

                // Drop DTR, send the '+++' escape and the ATH hang-up, and repeat while carrier
                // detect stays high. numRetries++ < 5 allows at most six passes.
                do
                {
                    DtrEnable = false;
                    Thread.Sleep(500);
                    ((SerialPort)this).Write("+++");
                    Thread.Sleep(500);
                    ((SerialPort)this).Write("ATH\r");
                    Thread.Sleep(500);
                }
                while (CDHolding && numRetries++ < 5);

                // DTR goes back on and stale input is drained. Lines are then read until one
                // equals 'OK' exactly. Any 2 s read timeout here or below leaves the state
                // NotReady and closes the port.
                DtrEnable = true;
                Thread.Sleep(500);
                result = ReadExisting();
                try
                {
                    ((SerialPort)this).Write("ATI0\r");
                    do
                    {
                        result = ReadLine();
                    } while (result != "OK");
                    ((SerialPort)this).Write("ATE0\r");
                    // ATE0 turns command echo off; the two reads discard the lines that answer it.
                    result = ReadLine();
                    result = ReadLine();

                    state = State.Idle;

                    // RTS handshaking is switched on only after the modem has answered.
                    Handshake = Handshake.RequestToSend;

                    // Dial blocks this call for up to 60 s.
                    if (autoDial && phoneNumber != "")
                    {
                        Dial();
                    }
                }
                catch (TimeoutException)
                {
                    state = State.NotReady;
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Polls the state once a second for up to 60 s; the PinChanged handler ends the wait. On
        /// Connected, two lines are read, and ConnectToLaser is tried up to five times only if the
        /// second line starts with CONNECT. Without a confirmed device, a carriage return is sent
        /// and the state returns to Idle, even when the carrier is up.
        /// </summary>
        private void Dial()
        {
            DateTime startTime = DateTime.Now;
            TimeSpan waitTime;
            bool isLaserAttached = false;

            state = State.Dialing;
            ((SerialPort)this).Write("ATD" + phoneNumber + "\r");

            do
            {
                Thread.Sleep(1000);
                waitTime = DateTime.Now - startTime;
            } while (state == State.Dialing && waitTime.TotalSeconds < 60);

            if (state == State.Connected)
            {
                int numRetries = 0;
                string line;

                // clear buffer from COM ... ugly, but just to make sure
                line = ReadLine();
                line = ReadLine();

                // Give connectToLaser attempts to work
                if (line.StartsWith("CONNECT"))
                    do
                    {
                        isLaserAttached = ConnectToLaser();
                        numRetries++;
                    }
                    while (isLaserAttached == false && numRetries < 5);
            }
            if (!isLaserAttached)
            {
                ((SerialPort)this).Write("\r");
                state = State.Idle;
            }
        }

        /// <summary>
        /// Runs the same prompt handshake as a direct serial probe: PROMPT=1 and E=1, read the
        /// prompt line, PROMPT=0, then ?C must parse as a float. Exceptions, including read
        /// timeouts, are written to the console and give false.
        /// </summary>
        private bool ConnectToLaser()
        {
            bool isLaserAttached = false;

            try
            {
                delayBetweenBytes = 0;
                NewLine = "\r\n";
                readTwoNewlines = false;
                ((SerialPort)this).WriteLine("");
                Thread.Sleep(1000);

                ReadExisting();
                ((SerialPort)this).WriteLine("PROMPT=1");
                ReadLine();

                ((SerialPort)this).WriteLine("E=1");
                ReadLine();

                ((SerialPort)this).WriteLine("");
                _promptText = ReadLine();

                _promptText = _promptText.TrimEnd();
                ((SerialPort)this).WriteLine("PROMPT=0");
                ReadLine();

                ((SerialPort)this).WriteLine("");
                ReadLine();

                float result;
                isLaserAttached = GetParam("?C", out result);
                // A captured line ending in PROMPT=1 is that command's text rather than a prompt.
                // The attempt then fails even if ?C answered.
                if (promptText.EndsWith("PROMPT=1"))
                {
                    isLaserAttached = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return isLaserAttached;
        }

        

        #endregion

        #region Close command

        /// <summary>
        /// The state goes to NotReady and DTR drops before the port closes.
        /// </summary>
        public void Close()
        {
            state = State.NotReady;
            DtrEnable = false;
            base.Close();
        }

        #endregion

        #region Other methods

        /// <summary>
        /// Sends one character with no line ending through the char-array Write.
        /// </summary>
        public void WriteByte(char ch)
        {
            char[] tempCharArray = new char[1];
            tempCharArray[0] = ch;
            base.Write(tempCharArray, 0, 1);
        }

        /// <summary>
        /// Rings matter only with autoAnswer. From Idle, ATA is sent and the state becomes
        /// Answering. A ring more than ten seconds after that answer returns to Idle, so the next
        /// ring answers again.
        /// </summary>
        private void Modem_PinChanged(object sender, SerialPinChangedEventArgs e)
        {
            if (e.EventType == SerialPinChange.Ring && autoAnswer)
            {
                // ring detected
                if (state == State.Idle)
                {
                    ((SerialPort)this).Write("ATA\r");
                    answerTime = DateTime.Now;
                    state = State.Answering;
                }
                else if (state == State.Answering)
                {
                    if ((DateTime.Now - answerTime).TotalSeconds > 10)
                    {
                        state = State.Idle;
                    }
                }
            }
            else if (e.EventType == SerialPinChange.CDChanged)
            {
                // carrier detect changed

                if (state==State.Answering && CDHolding)
                {
                    // Carrier up while answering: the welcome text is sent, input is drained, and
                    // OnConnection(true) is raised.
                    state = State.Connected;
                    ((SerialPort)this).WriteLine("Welcome to the Lumenfield Datalogger Modem Server");
                    ((SerialPort)this).WriteLine("");
                    ReadExisting();
                    if (OnConnection != null)
                    {
                        OnConnection(true);
                    }
                }
                else if (state == State.Dialing && CDHolding)
                {
                    // Carrier up while dialing: Dial's polling loop sees Connected and goes on to
                    // check the device.
                    state = State.Connected;
                    if (OnConnection != null)
                    {
                        OnConnection(true);
                    }
                }
                else
                {
                    // Any other carrier change, including a drop during a call, returns to Idle
                    // and raises OnConnection(false). It also reopens the port if closed, which
                    // redials when autoDial is set.
                    state = State.Idle;
                    if (IsOpen)
                    {
                        ReadExisting();
                    }
                    if (OnConnection != null)
                    {
                        OnConnection(false);
                    }
                    if (!IsOpen)
                    {
                        Open();
                    }
                }
            }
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
        #endregion
    }
}
