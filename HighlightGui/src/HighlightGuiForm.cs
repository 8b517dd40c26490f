using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseGui;

namespace HighlightGui
{
	/// <summary>
	/// The window of the Highlight family (DTE SWIR S9, Cosmos, Cepheus, Gemini): the shared
	/// controls of the base, the laser's parameters in a grouped list kept by HLCmds, the fault
	/// history and the software upgrade.
	/// </summary>
	public partial class HighlightGuiForm : BaseGuiForm
	{
		/// <summary>
		/// Fault descriptions by fault code, each read from the laser once (?FNAME:n).
		/// </summary>
		private Dictionary<int, string> faultCodes = new Dictionary<int, string>();
		/// <summary>
		/// Cut off the front of a fault description: the code, dashes and '#' the laser may put
		/// before the text, e.g. "12 - Over temperature" gives "Over temperature".
		/// </summary>
		private char[] faultCodeTrimChars = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ' ', '-', '#' };
		/// <summary>
		/// The rows of parameterListView, one command per polled parameter (Catalogue.xml, family
		/// Highlight). A row appears with its parameter's first reply.
		/// </summary>
		private HLCmds hlCmds;

		// constructor, takes reference to the MDI parent for initialization
		public HighlightGuiForm(Form mdiParent) : this()
		{
			// initialize Form level MDI Parent reference
			MdiParent = mdiParent;
		}

		/// <summary>
		/// The rows need the list view that InitializeComponent creates, and ClearForm needs the
		/// rows.
		/// </summary>
		public HighlightGuiForm()
		{
			InitializeComponent();

			hlCmds = new HLCmds(parameterListView, dataLogger);
			AddParameters();

			ClearForm();

			// connect to data logger events that happen when new data arrives or when it connects/disconnects
			dataLogger.connectionEvent += new DataLogger.ConnectionDelegate(OnConnection);
			dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);
		}

		/// <summary>
		/// One row per parameter; the order numbers place the rows within their group.
		/// </summary>
		private void AddParameters()
		{
			hlCmds.add(new HLCmdVisualized("ST", 0, false, laserGroup, "Laser state"));

			hlCmds.add(new HLCmdBitInterpreted("CB_READ 13", 10, statusGroup, new string[] { "Hardware Control Box Switch" }, 0x0001, 0));
			hlCmds.add(new HLCmdBitInterpreted("statusBitsBottom", 11, statusGroup, StatusBitNames(0), 0xFFFF, 0));
			hlCmds.add(new HLCmdBitInterpreted("statusBitsTop", 12, statusGroup, StatusBitNames(16), 0xFFFF, 0));

			hlCmds.add(new HLCmdFloat("supplyVoltage", 20, false, environmentGroup, "Supply voltage (V)"));
			hlCmds.add(new HLCmdFloat("ambientTemperature", 21, false, environmentGroup, "Ambient temperature (°C)"));
			hlCmds.add(new HLCmdFloat("ambientHumidity", 22, false, environmentGroup, "Ambient humidity (%)"));
			hlCmds.add(new HLCmdFloat("caseTemperature", 23, false, environmentGroup, "Case temperature (°C)"));
			hlCmds.add(new HLCmdFloat("ambientPressure", 24, false, environmentGroup, "Ambient pressure (Bar)"));

			hlCmds.add(new HLCmdFloat("coolantInPressure", 30, false, coolantGroup, "Coolant in pressure (Bar)"));
			hlCmds.add(new HLCmdFloat("coolantOutPressure", 31, false, coolantGroup, "Coolant out pressure (Bar)"));
			hlCmds.add(new HLCmdFloat("coolantTemperature", 32, false, coolantGroup, "Coolant temperature (°C)"));
			hlCmds.add(new HLCmdFloat("coolantFlow", 33, false, coolantGroup, "Coolant flow (l/min)"));

			hlCmds.add(new HLCmdFloat("stackVoltage0", 40, false, stackGroup, "Stack 0 voltage (V)"));
			hlCmds.add(new HLCmdFloat("stackVoltage1", 41, false, stackGroup, "Stack 1 voltage (V)"));
			hlCmds.add(new HLCmdFloat("stackCurrent0", 42, false, stackGroup, "Stack 0 current (A)"));
			hlCmds.add(new HLCmdFloat("stackCurrent1", 43, false, stackGroup, "Stack 1 current (A)"));

			for (int i = 0; i < 15; i++)
				hlCmds.add(new HLCmdFloat("backReflection" + i, 50 + i, false, backReflectionGroup, "Back reflection " + i + " (%)"));

			hlCmds.add(new HLCmdSwVersion("SV", 100, versionsGroup, "Software versions"));
		}

		/// <summary>
		/// The labels of one 16-bit status word: "Status bit 0" … "Status bit 15" from first = 0.
		/// </summary>
		private static string[] StatusBitNames(int first)
		{
			string[] names = new string[16];
			for (int i = 0; i < 16; i++)
				names[i] = "Status bit " + (first + i);
			return names;
		}

		/// <summary>
		/// The base calls this on disconnect: the parameter rows go with the other values.
		/// </summary>
		protected override void ClearForm()
		{
			base.ClearForm();

			faultHistoryButton.Enabled = false;
			softwareUpgradeButton.Enabled = false;
			hlCmds.clearVisualization();
		}

		private void OnConnection(bool connected, string portName, int baudRate)
		{
			if (InvokeRequired)
			{
				if (!IsDisposed)
				{
					DataLogger.ConnectionDelegate d =
						new DataLogger.ConnectionDelegate(OnConnection);
					Invoke(d, new object[] { connected, portName, baudRate });
				}
			}
			else
			{
				// Both tools talk to the laser.
				faultHistoryButton.Enabled = connected;
				softwareUpgradeButton.Enabled = connected;
			}
		}

		public void OnNewData(LogDataList paramsList)
		{
			if (InvokeRequired)
			{
				if (!IsDisposed)
				{
					DataLogger.NewDataDelegate method = new DataLogger.NewDataDelegate(OnNewData);
					Invoke(method, new object[] { paramsList });
				}
			}
			else
			{
				// Parameters without a row are left to the details list.
				for (LinkedListNode<LogData> node = paramsList.First; node != null; node = node.Next)
				{
					hlCmds.update(node.Value);
				}
			}
		}

		/// <summary>
		/// The description of one fault code, e.g. "12", as the laser names it (?FNAME:12). Each
		/// code is asked once and kept. A code that is not a number gives "", and one the laser
		/// does not answer for gives "Unknown error code".
		/// </summary>
		public string getFaultCode(string code)
		{
			int intCode;
			string faultDesc;

			if (!Int32.TryParse(code, out intCode))
				return "";
			if (!faultCodes.ContainsKey(intCode) && GetParam("?FNAME:" + intCode, out faultDesc))
				faultCodes.Add(intCode, faultDesc.TrimStart(faultCodeTrimChars).TrimEnd(' ', '\r', '\n'));

			if (faultCodes.ContainsKey(intCode))
				return faultCodes[intCode];
			return "Unknown error code";
		}

		/// <summary>
		/// Turns a fault string such as "12&amp;40" into one line per code, "code \t description".
		/// A null string gives "", and "SYSTEM OK" or "0" both give "SYSTEM OK".
		/// </summary>
		protected override string ParseFaultCodes(string faultString)
		{
			string result = "";

			if (faultString == "SYSTEM OK" || faultString == "0")
				result = "SYSTEM OK";
			else if (faultString != null)
			{
				foreach (string code in faultString.Split(new char[] { '&' }))
				{
					if (result != "")
						result += "\r\n";
					result += code + " \t " + getFaultCode(code);
				}
			}
			return result;
		}

		private void faultHistoryButton_Click(object sender, EventArgs e)
		{
			FaultHistoryForm form = new FaultHistoryForm(this);
			form.MdiParent = MdiParent;
			form.Show();
			AddForm(form, FormLocation.Right);
		}

		/// <summary>
		/// The upgrade form is modal and placed 20 px right and down from this form's corner. It
		/// upgrades only a product it knows, "Highlight" or "HighlightFL".
		/// </summary>
		private void softwareUpgradeButton_Click(object sender, EventArgs e)
		{
			HighlightUpgradeForm upgradeForm = new HighlightUpgradeForm(this);
			upgradeForm.Icon = this.Icon;
			upgradeForm.StartPosition = FormStartPosition.Manual;
			upgradeForm.Location = new Point(this.Left + 20, this.Top + 20);
			upgradeForm.product = "Highlight";
			upgradeForm.ShowDialog(this);
		}
	}
}
