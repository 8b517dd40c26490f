/*
 * Fills the rep-rate and pulse-width pickers from lists the device reports over the data logger's
 * serial link, and parses firmware and hardware version reports into the form's version fields.
 * Each Read method asks for a comma-separated lookup list, then the current setting, and selects
 * the matching combo entry. ParseFirmwareVersions resets every major/minor number to zero before
 * filling them and derives the burst-length minimum from the FPGA version. ParseHardwareVersions
 * gates on the PSU numbers, so it relies on ParseFirmwareVersions having run first.
 */
using System;
using System.Windows.Forms;
using System.Runtime;
using System.IO.Ports;
using System.Xml.Serialization;

using Microsoft.Office.Interop.Excel;

using BaseGui;
using DraveLia;

namespace DaytonaGui
{
	public partial class DaytonaGuiForm : BaseGuiForm
	{
		public void ReadRepRates()
		{
			repRateComboBox.Items.Clear();
			string repRates;
			if (this.dataLogger.iSerial.GetParam("?LOOKUP RR", out repRates))
			{
				int currentSetting = -1;
				this.dataLogger.iSerial.GetParam("?RR", out currentSetting);
				// Setting NumericUpDown.Value outside Minimum..Maximum throws, so an out-of-range
				// reading leaves the up-down unchanged.
				if ((decimal)currentSetting >= this.repRateUpDown.Minimum && (decimal)currentSetting <= this.repRateUpDown.Maximum)
				{ this.repRateUpDown.Value = (decimal)currentSetting; }
				string[] repRateAry = repRates.Split(',');
				foreach (string rr in repRateAry)
				{
					int iRR;
					// Non-numeric entries are skipped; if the list repeats the current value, the
					// last match stays selected.
					if (Int32.TryParse(rr, out iRR))
					{
						repRateComboBox.Items.Add(rr);
						if (iRR == currentSetting) { repRateComboBox.SelectedIndex = repRateComboBox.Items.Count - 1; }
					}
				}
			}
		}


		public void ReadPulseWidths()
		{
			pulseWidthComboBox.Items.Clear();
			string pulseWidths;
			if (this.dataLogger.iSerial.GetParam("?LOOKUP PW", out pulseWidths))
			{
				float currentSetting = -1;
				this.dataLogger.iSerial.GetParam("?PW", out currentSetting);
				if ((decimal)currentSetting >= this.pulseWidthUpDown.Minimum && (decimal)currentSetting <= this.pulseWidthUpDown.Maximum)
				{ this.pulseWidthUpDown.Value = (decimal)currentSetting; }
				string[] pulseWidthAry = pulseWidths.Split(',');
				foreach (string pw in pulseWidthAry)
				{
					float fPw;
					if (float.TryParse(pw, out fPw))
					{
                        pulseWidthComboBox.Items.Add(pw);
                        // Exact float equality: the list entry must parse to the same float that
                        // "?PW" returned.
                        if (fPw == currentSetting) { pulseWidthComboBox.SelectedIndex = pulseWidthComboBox.Items.Count - 1; }
					}
				}
			}
		}

		private void ParseFirmwareVersions(string versionString)
		{
			char[] delimit1 = new char[] { ',', ':' };
			char[] delimit2 = new char[] { '-', ' ' };
			// "PS:1.2.3,HD:4.5.6" becomes ["PS","1.2.3","HD","4.5.6"], so each name is followed by
			// its value.
			string[] versionAry = versionString.Split(delimit1);
			int MaxIndex;
			int SubIndex;
			MaxIndex = versionAry.GetUpperBound(0);

			psuMajor = psuMinor
				= headMajor = headMinor
				= seedMajor = seedMinor
				= fiber1Major = fiber1Minor
				= fiber2Major = fiber2Minor
				= fpgaMajor = fpgaMinor
				= dataLoggerMajor = dataLoggerMinor = 0;

			// Stopping before the upper bound keeps i + 1 in range; value elements are also
			// visited as i but match no case.
			for (int i = 0; i < MaxIndex; i++)
			{
				string type;
				string[] dash;

				versionAry[i] = versionAry[i].Trim(delimit2);
				type = versionAry[i];
				dash = versionAry[i + 1].Trim(delimit2).Split('.');
				// SubIndex points at the last dot-separated part, the only one stripped of
				// trailing non-digits below.
				if (dash.GetUpperBound(0) == 2) { SubIndex = 2; }
				else if (dash.GetUpperBound(0) == 1) { SubIndex = 1; }
				else { SubIndex = -1; }

				if (SubIndex > 0)
				{
					// "1.2.3b" splits to ["1","2","3b"] and the last part is cut to "3"; for PS
					// that gives major 1, minor 3, with the middle part ignored.
					while (dash[SubIndex].Length > 0 && !Char.IsDigit(dash[SubIndex], dash[SubIndex].Length - 1))
					{
						dash[SubIndex] = dash[SubIndex].Substring(0, dash[SubIndex].Length - 1);
					}
				}

				switch (type)
				{
					case "PS":
						if (dash.GetUpperBound(0) == 2)
						{
							int.TryParse(dash[0], out psuMajor);
							int.TryParse(dash[2], out psuMinor);
						}
						break;
					case "HD":
						if (dash.GetUpperBound(0) == 2)
						{
							int.TryParse(dash[0], out headMajor);
							int.TryParse(dash[2], out headMinor);
						}
						break;
					case "SD":
						if (dash.GetUpperBound(0) == 2)
						{
							int.TryParse(dash[0], out seedMajor);
							int.TryParse(dash[2], out seedMinor);
						}
						break;
					case "FB1":
					case "F1":
						if (dash.GetUpperBound(0) == 2)
						{
							int.TryParse(dash[0], out fiber1Major);
							int.TryParse(dash[2], out fiber1Minor);
						}
						break;
					case "FB2":
					case "F2":
						if (dash.GetUpperBound(0) == 2)
						{
							int.TryParse(dash[0], out fiber2Major);
							int.TryParse(dash[2], out fiber2Minor);
						}
						break;
					case "FP":
						if (dash.GetUpperBound(0) == 1)
						{
							int.TryParse(dash[0], out fpgaMajor);
							int.TryParse(dash[1], out fpgaMinor);
						}
						break;
					case "DL":
						if (dash.GetUpperBound(0) == 1)
						{
							int.TryParse(dash[0], out dataLoggerMajor);
							int.TryParse(dash[1], out dataLoggerMinor);
						}
						break;
				}
			}
			// Only major 4 is checked: 4.39 gives a minimum of 1, while 4.38 or 5.0 gives 2.
			if (fpgaMajor == 4 && fpgaMinor >= 39)
			{ this.burstLengthUpDown.Minimum = 1; }
			else { this.burstLengthUpDown.Minimum = 2; }
		}


		private void ParseHardwareVersions(string versionString)
		{
			// With no firmware parsed yet, both PSU numbers are zero and the revisions are
			// cleared.
			if ((psuMajor > 0) || psuMinor >= 452)
			{
				char[] delimit1 = new char[] { ',', ':' };
				char[] delimit2 = new char[] { '-', ' ' };
				string[] versionAry = versionString.Split(delimit1);
				int count = versionAry.GetUpperBound(0);
				for (int i = 0; i < count; i++)
				{
					versionAry[i] = versionAry[i].Trim(delimit2);
					switch (versionAry[i])
					{
						case "PS":
							// The value element is stored before it is trimmed, so surrounding
							// spaces or dashes stay in the revision string.
							this.psuRev = versionAry[i + 1];
							break;
						case "HD":
							this.headRev = versionAry[i + 1];
							break;
						case "SD":
							this.seedRev = versionAry[i + 1];
							break;
						case "FB1":
						case "F1":
							this.fiber1Rev = versionAry[i + 1];
							break;
						case "FB2":
						case "F2":
							this.fiber2Rev = versionAry[i + 1];
							break;
					}
				}
			}
			else
			{
				psuRev =
					seedRev =
					headRev =
					fiber1Rev =
					fiber2Rev = "";
			}
		}
	}
}
