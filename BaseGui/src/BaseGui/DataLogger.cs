using System;
using System.Globalization;
using System.Threading;
using CommsLibrary;
using Microsoft.Win32;

namespace BaseGui
{
    /// <summary>
    /// The link between a GUI and the laser. Connect opens the port that the registry names
    /// (ConnectionMode, LastLaserIP, ComPort), identifies the laser (?HSN, ?LM, ?SV), loads the
    /// parameters to poll for its product and starts the polling thread. Each round queries every
    /// parameter, keeps the values in the history and raises newDataEvent once with the list.
    /// The port objects are kept from one connection to the next.
    /// </summary>
    public class DataLogger
    {
        /// <summary>
        /// The registry key that holds the settings; callers cut "HKEY_CURRENT_USER\" (18
        /// characters) off it to get the sub key.
        /// </summary>
        public static string regKey = @"HKEY_CURRENT_USER\Software\SytaZo";

        /// <summary>
        /// An access gate: true only on the maker's intranet. Nothing here sets it.
        /// </summary>
        public static bool connectedToIntranet = false;

        public enum ConnectionModes
        {
            SerialPort = 0,
            XmlDefault = 1,
            XmlUpgraded = 2,
            XmlUpgradedUsb = 3,
            XmlNeedAccess = 4,
            XmlNeedAccessUsb = 5,
            XmlRemote = 6,
            Ethernet = 7,
            Daemon = 8,
            DaemonUdp = 9,
            Modem = 10,
            File = 11,
            Database = 12,
            Demo = 13,
            Simulation = 14
        }

        public delegate void NewDataDelegate(LogDataList paramsList);
        public delegate void ConnectionDelegate(bool connected, string portName, int baud);
        public delegate void PowerMeterConnectionDelegate(bool connected, bool failedToOpen);

        public event NewDataDelegate newDataEvent;
        public event ConnectionDelegate connectionEvent;
        public event PowerMeterConnectionDelegate powerMeterConnectionEvent;

        public ConnectionModes connectionMode = ConnectionModes.Ethernet;
        /// <summary>
        /// The link to the laser. Before the first Connect it is the unopened ipPort, so the windows
        /// that ask iSerial.connected while they are built or before connecting read false, and a
        /// terminal opened on it then answers once Connect has opened it.
        /// </summary>
        public ISerial iSerial;
        public IpPort ipPort = new IpPort();
        public XmlPort xmlPort = new XmlPort();
        public LaserSerialPort serialPort;
        public DraveLia.PowerMeter powerMeter;
        public SqlCeWrapper sqlCe = new SqlCeWrapper();

        public SqlCeWrapper.Products productID = SqlCeWrapper.Products.NoProduct;
        public string productDescription = "";
        public string serialNumber = "";
        public int systemID;
        public string softwareVersionString = "";
        public double softwareVersion;
        public DateTime connectTime;

        /// <summary>
        /// Set by a GUI when the polled serial number or model no longer match: another laser is
        /// attached. The polling thread then connects again and clears it.
        /// </summary>
        public bool reconnect;
        /// <summary>
        /// Set to have the EEPROM parameters read again; cleared once they are read.
        /// </summary>
        public bool forceReadEprom;
        /// <summary>
        /// Set when the product's parameter list changed; the list is rebuilt before the next round.
        /// </summary>
        public bool rereadParams;
        public bool gettingLatestData;
        public bool runLogThread;

        /// <summary>
        /// The parameters polled for this laser. The same list object stays for the life of the
        /// logger, so GUIs may keep it and remove nodes from it.
        /// </summary>
        public LogDataList paramsList = new LogDataList();

        const int roundInterval = 1000;
        /// <summary>
        /// Counts the polling threads started; a thread stops when a newer one has started.
        /// </summary>
        int logGeneration;
        /// <summary>
        /// Whether the last connectionEvent told of a connected laser.
        /// </summary>
        bool linkUp;

        public DataLogger()
        {
            iSerial = ipPort;
        }

        /// <summary>
        /// Opens the link, identifies the laser and starts polling. Raises connectionEvent with
        /// the outcome.
        /// </summary>
        public bool Connect()
        {
            if (runLogThread)
                return true;
            bool connected = OpenPort() && Identify();
            if (!connected)
            {
                ClosePort();
                RaiseConnection(false);
                return false;
            }
            ConnectPowerMeter();
            LoadParams();
            runLogThread = true;
            linkUp = true;
            int generation = ++logGeneration;
            Thread logThread = new Thread(() => LogThread(generation));
            logThread.IsBackground = true;
            logThread.Start();
            RaiseConnection(true);
            return true;
        }

        /// <summary>
        /// Stops polling, closes the link and raises connectionEvent(false, ...).
        /// </summary>
        public void Disconnect()
        {
            // The polling thread is not waited for: it may be waiting for the window's thread,
            // which may be the one calling here. It stops at its next check.
            runLogThread = false;
            reconnect = false;
            linkUp = false;
            if (powerMeter != null)
                powerMeter.Close();
            ClosePort();
            RaiseConnection(false);
        }

        bool OpenPort()
        {
            object mode = Registry.GetValue(regKey, "ConnectionMode", null);
            if (mode is int)
                connectionMode = (ConnectionModes)(int)mode;
            string address = Registry.GetValue(regKey, "LastLaserIP", "") as string ?? "";
            string comPort = Registry.GetValue(regKey, "ComPort", "COM1") as string ?? "COM1";

            switch (connectionMode)
            {
                case ConnectionModes.Ethernet:
                    if (ipPort == null)
                        ipPort = new IpPort();
                    ipPort.IPAddress = address;
                    iSerial = ipPort;
                    break;
                case ConnectionModes.SerialPort:
                    if (serialPort == null || serialPort.PortName != comPort)
                        serialPort = new LaserSerialPort(comPort);
                    iSerial = serialPort;
                    break;
                case ConnectionModes.XmlDefault:
                case ConnectionModes.XmlUpgraded:
                case ConnectionModes.XmlUpgradedUsb:
                case ConnectionModes.XmlNeedAccess:
                case ConnectionModes.XmlNeedAccessUsb:
                case ConnectionModes.XmlRemote:
                case ConnectionModes.Daemon:
                case ConnectionModes.DaemonUdp:
                    if (xmlPort == null)
                        xmlPort = new XmlPort();
                    xmlPort.IPAddress = address;
                    iSerial = xmlPort;
                    break;
                default:
                    // The other modes have no link to a laser.
                    return false;
            }
            try
            {
                iSerial.Open();
            }
            catch (Exception e)
            {
                DebugText(NotificationDetails.Level.ERROR, "DataLogger: could not open " + connectionMode + ": " + e.Message);
            }
            return iSerial.connected;
        }

        void ClosePort()
        {
            if (iSerial != null && iSerial.IsOpen)
                iSerial.Close();
        }

        void RaiseConnection(bool connected)
        {
            if (connectionEvent != null)
                connectionEvent(connected, iSerial != null ? iSerial.PortName : "", iSerial != null ? iSerial.BaudRate : 0);
        }

        /// <summary>
        /// Reads the serial number, the model and the software versions.
        /// </summary>
        bool Identify()
        {
            string hsn, model, sv;
            if (!iSerial.GetParam("?HSN", out hsn) || !iSerial.GetParam("?LM", out model))
                return false;
            serialNumber = sqlCe.TrimSerialNumber(hsn);
            productDescription = model.Trim();
            productID = sqlCe.GetProduct(productDescription);
            systemID = sqlCe.GetSystemID(serialNumber, productID);
            softwareVersionString = iSerial.GetParam("?SV", out sv) ? sv.Trim() : "";
            softwareVersion = ParseVersion(softwareVersionString);
            connectTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// The first version number in the ?SV answer: "7.610" gives 7.61, and
        /// "PS:3.01.12,HD:3.01.12" gives 3.01.
        /// </summary>
        static double ParseVersion(string text)
        {
            int start = 0;
            while (start < text.Length && !char.IsDigit(text[start]))
                start++;
            int end = start;
            bool point = false;
            while (end < text.Length && (char.IsDigit(text[end]) || (text[end] == '.' && !point)))
            {
                point |= text[end] == '.';
                end++;
            }
            double version;
            MyDouble.TryParse(text.Substring(start, end - start).TrimEnd('.'), out version);
            return version;
        }

        /// <summary>
        /// Fills paramsList with the product's parameters (and EXTP for a power meter) and reads
        /// the EEPROM ones.
        /// </summary>
        void LoadParams()
        {
            lock (paramsList)
            {
                paramsList.Clear();
                foreach (LogData data in sqlCe.GetParams(productID))
                    paramsList.AddLast(data);
                if (powerMeter != null)
                    paramsList.AddLast(new LogData("EXTP", "External power"));
            }
            rereadParams = false;
            ReadEprom();
        }

        static bool IsEprom(LogData data)
        {
            return data.param.StartsWith("EE:");
        }

        /// <summary>
        /// EEPROM parameters, named EE:n, are read only now and then: at connect and when
        /// forceReadEprom is set.
        /// </summary>
        void ReadEprom()
        {
            lock (paramsList)
            {
                foreach (LogData data in paramsList)
                    if (IsEprom(data))
                        Read(data);
            }
            forceReadEprom = false;
        }

        /// <summary>
        /// Opens the external power meter when one is configured (registry value PowerMeterPort);
        /// its reading is polled as EXTP.
        /// </summary>
        void ConnectPowerMeter()
        {
            string port = Registry.GetValue(regKey, "PowerMeterPort", "") as string;
            powerMeter = null;
            if (string.IsNullOrEmpty(port))
                return;
            powerMeter = new DraveLia.PowerMeter(port);
            try
            {
                powerMeter.Open();
            }
            catch (Exception e)
            {
                DebugText(NotificationDetails.Level.WARN, "DataLogger: power meter: " + e.Message);
            }
            if (powerMeterConnectionEvent != null)
                powerMeterConnectionEvent(powerMeter.connected, !powerMeter.connected);
        }

        void Read(LogData data)
        {
            string query = data.param;
            if (query.Contains("$SP$"))
            {
                LogData spot = GetLatestData("SP");
                query = query.Replace("$SP$", spot != null && spot.dataValid ? ((int)spot.data).ToString() : "1");
            }
            string reply;
            bool answered = iSerial.Transaction("?" + query, out reply);
            data.text = answered ? reply.Trim() : null;
            data.dataValid = answered && MyFloat.TryParse(data.text, out data.data);
            if (!data.dataValid)
                data.data = float.NaN;
            data.assumedValue = false;
            data.timeStamp = DateTime.Now;
        }

        void ReadPowerMeter(LogData data)
        {
            float power;
            data.dataValid = powerMeter != null && powerMeter.connected && powerMeter.ReadPower(out power) && SetValue(data, power);
            if (!data.dataValid)
            {
                data.text = "N/C";
                data.data = float.NaN;
            }
            data.timeStamp = DateTime.Now;
        }

        static bool SetValue(LogData data, float value)
        {
            data.data = value;
            data.text = value.ToString(CultureInfo.InvariantCulture);
            return true;
        }

        void LogThread(int generation)
        {
            while (runLogThread && generation == logGeneration)
            {
                DateTime roundStart = DateTime.Now;
                if (reconnect)
                    Reconnect();
                if (reconnect)
                {
                    // No laser answers yet: try again after a round's time.
                    Wait(roundStart);
                    continue;
                }
                if (rereadParams)
                    LoadParams();
                if (forceReadEprom)
                    ReadEprom();

                lock (paramsList)
                {
                    paramsList.timeStamp = roundStart;
                    for (LinkedListNodeWalker walker = new LinkedListNodeWalker(paramsList); runLogThread && generation == logGeneration && walker.Next(); )
                    {
                        LogData data = walker.Current;
                        if (data.param.StartsWith("EXT"))
                            ReadPowerMeter(data);
                        else if (!IsEprom(data))
                            Read(data);
                    }
                }
                if (!runLogThread || generation != logGeneration)
                    break;
                if (!iSerial.connected)
                {
                    // The link was lost (the laser was switched off or another one attached):
                    // connect again as soon as a laser answers.
                    reconnect = true;
                    continue;
                }
                sqlCe.AddData(systemID, paramsList);
                NewDataDelegate handlers = newDataEvent;
                if (handlers != null)
                    foreach (NewDataDelegate handler in handlers.GetInvocationList())
                        try
                        {
                            handler(paramsList);
                        }
                        catch (Exception e)
                        {
                            // A window that can no longer take the data (closed, or hidden without a handle) is
                            // passed over; the others still get the round.
                            DebugText(NotificationDetails.Level.ERROR, "DataLogger: newDataEvent: " + e.Message);
                        }

                Wait(roundStart);
            }
        }

        void Wait(DateTime roundStart)
        {
            int wait = roundInterval - (int)(DateTime.Now - roundStart).TotalMilliseconds;
            for (; runLogThread && wait > 0 && !reconnect; wait -= 50)
                Thread.Sleep(50);
        }

        /// <summary>
        /// Another laser is attached: close the link, open it again, identify the laser and load
        /// its parameters, raising connectionEvent false and then true. While no laser answers,
        /// reconnect stays set and the next round tries again.
        /// </summary>
        void Reconnect()
        {
            ClosePort();
            if (linkUp)
                RaiseConnection(false);
            linkUp = false;
            if (OpenPort() && Identify())
            {
                LoadParams();
                reconnect = false;
                linkUp = true;
                RaiseConnection(true);
            }
            else
            {
                ClosePort();
            }
        }

        /// <summary>
        /// Walks the list while GUIs may remove nodes from it between rounds.
        /// </summary>
        class LinkedListNodeWalker
        {
            System.Collections.Generic.LinkedListNode<LogData> next;
            public LogData Current;

            public LinkedListNodeWalker(LogDataList list)
            {
                next = list.First;
            }

            public bool Next()
            {
                if (next == null)
                    return false;
                Current = next.Value;
                next = next.Next;
                return true;
            }
        }

        public bool Transaction(string command, out string reply)
        {
            return iSerial.Transaction(command, out reply);
        }

        /// <summary>
        /// The node of paramsList for one parameter, or null.
        /// </summary>
        public LogData GetLatestData(string param)
        {
            foreach (LogData data in paramsList)
                if (data.param == param)
                    return data;
            return null;
        }

        public void DebugText(NotificationDetails.Level level, string text)
        {
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + level + ": " + text);
        }

        /// <summary>
        /// In the XmlNeedAccess modes the GUI calls these once it has access: the link goes on
        /// as the upgraded XML link.
        /// </summary>
        public void GoOnXmlEthernet()
        {
            connectionMode = ConnectionModes.XmlUpgraded;
        }

        public void GoOnXmlUsb()
        {
            connectionMode = ConnectionModes.XmlUpgradedUsb;
        }

        #region SetParam

        public bool SetParam(string command, int value)
        {
            string reply;
            return SetParam(command, value, out reply);
        }

        public bool SetParam(string command, int value, out string reply)
        {
            return Send(command, null, value.ToString(CultureInfo.InvariantCulture), out reply);
        }

        public bool SetParam(string command, float value)
        {
            string reply;
            return SetParam(command, value, out reply);
        }

        public bool SetParam(string command, float value, out string reply)
        {
            return Send(command, null, value.ToString(CultureInfo.InvariantCulture), out reply);
        }

        public bool SetParam(string command, decimal value)
        {
            string reply;
            return SetParam(command, value, out reply);
        }

        public bool SetParam(string command, decimal value, out string reply)
        {
            return Send(command, null, value.ToString(CultureInfo.InvariantCulture), out reply);
        }

        public bool SetParam(string command, float value, string format)
        {
            string reply;
            return SetParam(command, null, value, format, out reply);
        }

        public bool SetParam(string command, float value, string format, out string reply)
        {
            return SetParam(command, null, value, format, out reply);
        }

        public bool SetParam(string command, decimal value, string format)
        {
            string reply;
            return SetParam(command, null, value, format, out reply);
        }

        public bool SetParam(string command, decimal value, string format, out string reply)
        {
            return SetParam(command, null, value, format, out reply);
        }

        public bool SetParam(string command, string query, decimal value, out string reply)
        {
            return Send(command, query, value.ToString(CultureInfo.InvariantCulture), out reply);
        }

        public bool SetParam(string command, string query, float value, string format)
        {
            string reply;
            return SetParam(command, query, value, format, out reply);
        }

        public bool SetParam(string command, string query, float value, string format, out string reply)
        {
            return Send(command, query, value.ToString(format, CultureInfo.InvariantCulture), out reply);
        }

        public bool SetParam(string command, string query, decimal value, string format)
        {
            string reply;
            return SetParam(command, query, value, format, out reply);
        }

        public bool SetParam(string command, string query, decimal value, string format, out string reply)
        {
            return Send(command, query, value.ToString(format, CultureInfo.InvariantCulture), out reply);
        }

        /// <summary>
        /// Sends "command=value". The laser accepts it with an empty reply; otherwise the reply is
        /// its reason. When a query is given, "?query" is read back afterwards into its node of
        /// paramsList.
        /// </summary>
        bool Send(string command, string query, string value, out string reply)
        {
            reply = "Not connected";
            bool success = iSerial != null && iSerial.Transaction(command + "=" + value, out reply) && reply == "";
            if (success && query != null)
            {
                LogData data = GetLatestData(query);
                if (data != null)
                    Read(data);
                else
                {
                    string readBack;
                    iSerial.Transaction("?" + query, out readBack);
                }
            }
            return success;
        }

        #endregion
    }
}
