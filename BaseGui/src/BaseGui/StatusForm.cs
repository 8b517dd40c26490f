using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DraveLia;

namespace BaseGui
{
    /// <summary>
    /// The status window: which laser is connected (product, serial number, software version), its
    /// state, its faults and its key switch. It follows the data logger of the window it was opened
    /// for: the connection from connectionEvent, the rest from each polling round.
    /// </summary>
    public partial class StatusForm : Form
    {
        private DataLogger dataLogger;
        /// <summary>
        /// The names the laser gives its state codes (?LNAME:n), asked once per code and
        /// connection.
        /// </summary>
        private Dictionary<int, string> stateNames = new Dictionary<int, string>();

        public StatusForm(BaseGuiForm baseGuiForm)
        {
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
            Icon = baseGuiForm.Icon;
            ShowConnection(dataLogger.runLogThread);
            dataLogger.connectionEvent += new DataLogger.ConnectionDelegate(OnConnection);
            dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);
        }

        private void StatusForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            dataLogger.connectionEvent -= new DataLogger.ConnectionDelegate(OnConnection);
            dataLogger.newDataEvent -= new DataLogger.NewDataDelegate(OnNewData);
        }

        private void OnConnection(bool connected, string portName, int baud)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new DataLogger.ConnectionDelegate(OnConnection), connected, portName, baud);
                return;
            }
            ShowConnection(connected);
        }

        /// <summary>
        /// Shows the laser's identity when connected; otherwise "Not connected" and every other
        /// field cleared.
        /// </summary>
        private void ShowConnection(bool connected)
        {
            stateNames.Clear();
            connectionLed.State = connected ? Led.LedState.Green : Led.LedState.Off;
            connectionText.Text = connected ? "Connected" : "Not connected";
            productText.Text = connected ? dataLogger.productDescription : "";
            serialNumberText.Text = connected ? dataLogger.serialNumber : "";
            softwareVersionText.Text = connected ? dataLogger.softwareVersionString : "";
            stateText.Text = "";
            laserStateText.Text = "";
            faultsLed.State = Led.LedState.Off;
            faultsText.Text = "";
            keySwitchLed.State = Led.LedState.Off;
            keySwitchText.Text = "";
        }

        /// <summary>
        /// Each round: the laser's ?ST answer, the name of the polled state code L, the polled
        /// faults F and key switch K. Only values read in this round are shown.
        /// </summary>
        private void OnNewData(LogDataList paramsList)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new DataLogger.NewDataDelegate(OnNewData), paramsList);
                return;
            }
            string state;
            // A laser that does not know ?ST answers with an error, which is not a state.
            if (dataLogger.iSerial.GetParam("?ST", out state) && state.IndexOf("Error", StringComparison.OrdinalIgnoreCase) < 0)
                stateText.Text = state;
            foreach (LogData data in paramsList)
            {
                if (data.timeStamp < paramsList.timeStamp || data.assumedValue)
                    continue;
                switch (data.param)
                {
                    case "L":
                        if (data.dataValid)
                            laserStateText.Text = StateName((int)data.data);
                        break;
                    case "F":
                        string faults = FaultText(data.text);
                        faultsText.Text = faults;
                        faultsLed.State = faults == "SYSTEM OK" ? Led.LedState.Green : Led.LedState.Red;
                        break;
                    case "K":
                        if (data.dataValid)
                        {
                            keySwitchLed.State = data.data != 0 ? Led.LedState.Green : Led.LedState.Off;
                            keySwitchText.Text = data.data != 0 ? "Key On" : "Key Off";
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The laser's name for a state code; the code itself when the laser gives none.
        /// </summary>
        private string StateName(int code)
        {
            string name;
            if (!stateNames.TryGetValue(code, out name))
            {
                if (!dataLogger.iSerial.GetParam("?LNAME:" + code, out name) || name == "" || name.IndexOf("Error", StringComparison.OrdinalIgnoreCase) >= 0)
                    return code.ToString();
                stateNames[code] = name;
            }
            return name;
        }

        /// <summary>
        /// The base window's meaning of the ?F answer: "0" and "SYSTEM OK" mean no fault and are
        /// shown as "SYSTEM OK"; anything else is shown as it came.
        /// </summary>
        private static string FaultText(string faultString)
        {
            if (faultString == null)
                return "";
            if (faultString == "0" || faultString == "SYSTEM OK")
                return "SYSTEM OK";
            return faultString;
        }
    }
}
