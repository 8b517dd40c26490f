/*
 * Reads version information from a connected laser and upgrades it from a zip package.
 * ReadSoftwareVersions queries the device through dataLogger.iSerial and fills the versions list
 * view: columns for the current state first, then later columns after an upgrade. UpgradeSoftware
 * runs on the UI thread and uploads the selected zip entries over FTP into the device's update
 * folder, checking each upload by downloading it back and comparing bytes. It then starts
 * UpgradeThread, which can reset the device, drive the firmware update by polling status strings,
 * and re-read the versions. The two phases share stopUpgradeFlag and the progress shares computed
 * by calculateProportionalProgressBar, and the worker thread reaches controls only through
 * BeginInvoke helpers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Reflection;
using Microsoft.Win32;
using BaseGui;
using static BaseGui.SqlCeWrapper;
using DraveLia;
using Ionic.Zip;
using CommsLibrary;

namespace HighlightGui
{
	/// <summary>
	/// Specializes the base upgrade form with the option checkboxes, the FTP upload with readback,
	/// and the reset and firmware polling sequence used for this product family.
	/// </summary>
	public class HighlightUpgradeForm : ToradexUpgradeForm
	{
		/// <summary>
		/// Set only by the Stop button after the user confirms, and cleared at the start of each
		/// UpgradeSoftware run; the upload phase checks it once after all files are sent, and the
		/// polling loops in UpgradeThread check it on every pass.
		/// </summary>
		private bool stopUpgradeFlag = false;
		/// <summary>
		/// Percentages of a 0 to 100 progress bar, filled in by calculateProportionalProgressBar
		/// before the upload starts; the upload adds progressEachFile_ per zip entry, and
		/// UpgradeThread adds the reset and control shares as those phases finish.
		/// </summary>
		private double progressEachFile_ = 0.0;
		private double progressFileTransfers_ = 0.0;
		private double progressReset_ = 0.0;
		private double progressControlPsoc_ = 0.0;
		private double progressModulatorPsoc_ = 0.0;
		/// <summary>
		/// Kept as a double so the fractional per-file steps add up without rounding, and truncated
		/// to int only when written to the bar.
		/// </summary>
		private double progressBarPosition_ = 0.0;
		private System.ComponentModel.IContainer components = null;
		private TextBox tb_debub_text_box;
		private Button btn_clr_txt_box;
		private CheckBox cb_includeToradex;
		private CheckBox cb_includeControlPSoC;
		private CheckBox cb_includeModulatorPSoC;
		private Panel panel1;
		private CheckBox cb_includeUpdater;
		private CheckBox cb_IncludeWeb;
		private Button btn_stopUpgrade;
		private CheckBox cb_fwUpdate;
		private CheckBox cb_sysReset;


		/// <summary>
		/// The base constructor gets the parent's font before InitializeComponent runs, and the
		/// shared dataLogger connection is copied from the parent form. The debug text box and its
		/// clear button are hidden, so writeDebug output collects in a control the user does not
		/// see.
		/// </summary>
		public HighlightUpgradeForm(BaseGuiForm baseGuiForm)
			: base(baseGuiForm.Font)
		{
			this.Font = baseGuiForm.Font;

			InitializeComponent();
			this.baseGuiForm = baseGuiForm;
			this.dataLogger = baseGuiForm.dataLogger;

			this.Size = new Size(705, 573);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			tb_debub_text_box.Visible = false;
			btn_clr_txt_box.Visible = false;

		}
		/// <summary>
		/// Both ?HV and ?SV are queried before any rows are touched. With columnOffset 0 the list
		/// is cleared and rebuilt in a fixed row order, because rowDictionary lookups in
		/// ParseReleaseNotes depend on those rows existing. The release notes are written at
		/// columnOffset, while the hardware and software strings are written at columnOffset + 1.
		/// The method returns true only when ?SV answered; release notes and hardware version do
		/// not affect the result. UpgradeThread calls it with 4 to fill the after-upgrade columns.
		/// </summary>
		protected override bool ReadSoftwareVersions(int columnOffset)
		{
			bool result = false;
			string hardwareVersion;
			bool noHardwareVersion = !dataLogger.iSerial.GetParam("?HV", out hardwareVersion);
			string softwareVersion;
			bool noSoftwareVersion = !dataLogger.iSerial.GetParam("?SV", out softwareVersion);
			if (columnOffset == 0)
			{
				versionsListView.ClearItems();
				// Keeps the previously known product when the data logger reports no product.
				if (dataLogger.productID != Products.NoProduct) productID = dataLogger.productID;
				AddRow("Head Firmware");
				AddRow("Control PSoC");
				AddRow("LaserModule PSoC");
				AddRow("RealtimeBus Module");
				AddRow("Bootloader");
				AddRow("OS Image");
				AddRow("OS");
				AddRow("Updater");
				AddRow("Web");
			}

			string trackingInfo;
			if (dataLogger.iSerial.GetParam("?PACKAGE,CLG5182", out trackingInfo))
			{
				ParseReleaseNotes(trackingInfo, columnOffset);
			}
	   
			if (!noHardwareVersion)
			{
				ParseHardwareVersion(hardwareVersion, columnOffset + 1);
			}
			if (!noSoftwareVersion)
			{
				ParseSoftwareVersion(softwareVersion, columnOffset + 1);
				result = true;
			}
			return result;
		}
		/// <summary>
		/// The string is split on both ',' and ':', so tags and values alternate as tokens. A
		/// single token means the whole string is the head firmware version, which is how a bare
		/// release-notes version such as 0.1.6003.11 arrives. Otherwise each known tag consumes the
		/// next token as its value: for "HD:1.2,CB:3.4" the tokens are HD, 1.2, CB, 3.4. At i = 0
		/// Head Firmware is set to 1.2 and i moves to 1, the loop step takes it to 2, and CB sets
		/// Control PSoC to 3.4. Unknown tokens are passed over one at a time.
		/// </summary>
		protected override void ParseSoftwareVersion(string sv, int columnOffset)
		{
			char[] separators = { ',', ':' };
			string[] splitArray = sv.Split(separators);

			if (splitArray.Length == 1)
			{
				SetVersion("Head Firmware", columnOffset, sv);
				return;
			}
			// Stopping one before the end means a tag in the last position is ignored rather than
			// reading past the array.
			for (int i = 0; i < splitArray.Length - 1; i++)
			{
				splitArray[i] = splitArray[i].Trim();
				switch (splitArray[i])
				{
					case "HD":
						i++;
						SetVersion("Head Firmware", columnOffset, splitArray[i]);
						break;
					case "A1":
						i++;
						SetVersion("Motor1 Firmware", columnOffset, splitArray[i]);
						break;
					case "A2":
						i++;
						SetVersion("Motor2 Firmware", columnOffset, splitArray[i]);
						break;
					case "BL":
						i++;
						SetVersion("Bootloader", columnOffset, splitArray[i]);
						break;
					case "IM":
						i++;
						SetVersion("OS Image", columnOffset, splitArray[i]);
						break;
					case "OS":
						i++;
						SetVersion("OS", columnOffset, splitArray[i]);
						break;
					case "CH":
						i++;
						SetVersion("Chiller", columnOffset, splitArray[i]);
						break;
					case "WEB":
						i++;
						SetVersion("Web", columnOffset, splitArray[i]);
						break;
					case "JSON":
						i++;
						SetVersion("JSON", columnOffset, splitArray[i]);
						break;
					case "CB":
						i++;
						SetVersion("Control PSoC", columnOffset, splitArray[i]);
						break;
					case "LH":
						i++;
						SetVersion("LaserModule PSoC", columnOffset, splitArray[i]);
						break;
					case "RT":
						i++;
						SetVersion("RealtimeBus Module", columnOffset, splitArray[i]);
						break;
				}
			}
		}

		/// <summary>
		/// A first line that is empty is skipped once. The next line is accepted as the header only
		/// if it is longer than 21 characters, does not contain "Error", and the text from index
		/// 21, with trailing colons trimmed, parses as a DateTime. Otherwise no cells are written
		/// and the method returns false. The parsed date fills the date column of every row that is
		/// filled, and the method returns true only if a Highlight_v line was found.
		/// </summary>
		protected override bool ParseReleaseNotes(string releaseNotes, int columnOffset)
		{
			bool result = false;

			// example
			//Building: Highlight_v0.1.6003.11
			//Built: 12/03/2014 05:54:29;
			//Highlight_v0.1.6003.11
			//HighlightControlPSoC_v1.0.124
			//HighlightPOST_v0.1.6003.10
			//HighlightLaserPSoC_v1.0.124
			//Updater_v0.1.6003.11
			//Web_v0.1.6003.11
			string highlightVersion = "";
			string controlPSoCversion = "";
			string updaterVersion = "";
			string webVersion = "";
			string laserPSoCversion = "";

			StringReader reader = new StringReader(releaseNotes);
			string lineStr = reader.ReadLine();
			if (lineStr != null && lineStr == "")
				lineStr = reader.ReadLine();
			DateTime buildDateTime;
			if (lineStr != null && lineStr != "" && !lineStr.Contains("Error") && lineStr.Length > 21 &&
					DateTime.TryParse(lineStr.Substring(21).TrimEnd(':'), out buildDateTime))
			{
				lineStr = reader.ReadLine();
				int dotPosition;

				while (lineStr != null)
				{
					// When "_v" is missing, IndexOf gives -1 and dotPosition becomes 1, so the
					// test below means the marker was found. For "Web_v0.1.6003.11" the marker is
					// at 3, the version starts at 5, and with no space after it the version runs
					// to the end of the line, giving 0.1.6003.11.
					dotPosition = lineStr.IndexOf("_v") + 2;
					if (dotPosition > 1)
					{
						int endOfVersion = lineStr.IndexOf(' ', dotPosition);
						if (endOfVersion == -1)
							endOfVersion = lineStr.Length;

						// Only the main package line goes through ParseSoftwareVersion, which puts
						// its version in the Head Firmware row. The other recognized lines only
						// capture strings that are written to their rows after the loop.
						if (lineStr.Trim().StartsWith("Highlight_v"))
						{
							highlightVersion = lineStr.Substring(dotPosition, endOfVersion - dotPosition);
							ParseSoftwareVersion(highlightVersion, columnOffset + 1);
							result = true;
						}
						else if (lineStr.Trim().StartsWith("HighlightControlPSoC_v"))
							controlPSoCversion = lineStr.Substring(dotPosition, endOfVersion - dotPosition);
						else if (lineStr.Trim().StartsWith("HighlightLaserPSoC_v"))
							laserPSoCversion = lineStr.Substring(dotPosition, endOfVersion - dotPosition);
						else if (lineStr.Trim().StartsWith("HighlightPOST_v"))
							lineStr.Substring(dotPosition, endOfVersion - dotPosition);
						else if (lineStr.Trim().StartsWith("Updater_v"))
							updaterVersion = lineStr.Substring(dotPosition, endOfVersion - dotPosition);
						else if (lineStr.Trim().StartsWith("Web_v"))
							webVersion = lineStr.Substring(dotPosition, endOfVersion - dotPosition);
					}
					lineStr = reader.ReadLine();
				}
				int row;

				// Components missing from the notes are written as empty strings, which overwrite
				// any earlier cell content. With columnOffset 4 the version goes to column 5 and
				// the date to column 6.
				row = rowDictionary["Head Firmware"];
				versionsListView.AddSubItem(row, 2 + columnOffset, buildDateTime.ToShortDateString());

				row = rowDictionary["LaserModule PSoC"];
				versionsListView.AddSubItem(row, 1 + columnOffset, laserPSoCversion);
				versionsListView.AddSubItem(row, 2 + columnOffset, buildDateTime.ToShortDateString());
				// When filling the after-upgrade column, the cell turns red if it differs from the
				// version before the upgrade (column 1).
				if (columnOffset > 0 && versionsListView.GetSubItem(row, 1) != laserPSoCversion)
				{
					versionsListView.Items[row].UseItemStyleForSubItems = false;
					versionsListView.Items[row].SubItems[1 + columnOffset].BackColor = Color.Red;
					versionsListView.Items[row].SubItems[1 + columnOffset].ForeColor = Color.White;
				}

				// Same red marking as the laser module row: the new Control PSoC cell is compared
				// with the column 1 value read before the upgrade.
				row = rowDictionary["Control PSoC"];
				versionsListView.AddSubItem(row, 1 + columnOffset, controlPSoCversion);
				versionsListView.AddSubItem(row, 2 + columnOffset, buildDateTime.ToShortDateString());
				if (columnOffset > 0 && versionsListView.GetSubItem(row, 1) != controlPSoCversion)
				{
					versionsListView.Items[row].UseItemStyleForSubItems = false;
					versionsListView.Items[row].SubItems[1 + columnOffset].BackColor = Color.Red;
					versionsListView.Items[row].SubItems[1 + columnOffset].ForeColor = Color.White;
				}

				// The Updater row follows the same pattern. If the notes lack an Updater line, an
				// empty string is written and compared with column 1.
				row = rowDictionary["Updater"];
				versionsListView.AddSubItem(row, 1 + columnOffset, updaterVersion);
				versionsListView.AddSubItem(row, 2 + columnOffset, buildDateTime.ToShortDateString());
				if (columnOffset > 0 && versionsListView.GetSubItem(row, 1) != updaterVersion)
				{
					versionsListView.Items[row].UseItemStyleForSubItems = false;
					versionsListView.Items[row].SubItems[1 + columnOffset].BackColor = Color.Red;
					versionsListView.Items[row].SubItems[1 + columnOffset].ForeColor = Color.White;
				}

				// Unlike the rows above, the Web row gets a date and a red marking only when the
				// notes contain a Web version, so a package without web content leaves these cells
				// plain.
				row = rowDictionary["Web"];
				versionsListView.AddSubItem(row, 1 + columnOffset, webVersion);
				if (webVersion != "")
				{
					versionsListView.AddSubItem(row, 2 + columnOffset, buildDateTime.ToShortDateString());
				}
				if (columnOffset > 0 && versionsListView.GetSubItem(row, 1) != webVersion && webVersion != "")
				{
					versionsListView.Items[row].UseItemStyleForSubItems = false;
					versionsListView.Items[row].SubItems[1 + columnOffset].BackColor = Color.Red;
					versionsListView.Items[row].SubItems[1 + columnOffset].ForeColor = Color.White;
				}
			}
			// The date column is resized even when the header line was rejected and no cells were
			// written.
			reader.Close();
			reader.Dispose();
			versionsListView.AutoResizeColumn(2 + columnOffset, ColumnHeaderAutoResizeStyle.ColumnContent);
			return result;
		}
		/// <summary>
		/// Splits 100 percent among the phases that are enabled. With every box checked: the file
		/// phase sets each file to 100/45, about 2.22, and divisions to 2. Sys Reset makes reset
		/// 50, each file about 1.11, transfers 50, and divisions 3. The firmware branch then raises
		/// divisions to 4 and recomputes everything, so transfers, reset and control are 25 each,
		/// each file is about 0.56, and each modulator gets 25 divided by the ?LH_CT count, for
		/// example 12.5 with two modulators. The firmware branch overwrites the earlier values
		/// whatever the other boxes say.
		/// </summary>
		private void calculateProportionalProgressBar()
		{
			double divisions = 1.0;
			double progressBarTotal = 100.0;
			// Each file updates progress bar. Approx = 45
			double numberOfFilesToTransfer = 45;

			if (cb_includeToradex.Checked || cb_includeUpdater.Checked || cb_IncludeWeb.Checked)
			{
				progressEachFile_ = progressBarTotal / numberOfFilesToTransfer;
				progressFileTransfers_ = progressBarTotal;
				divisions++;
			}

			if (cb_sysReset.Checked)
			{
				progressReset_ = progressBarTotal / divisions;
				progressEachFile_ = progressEachFile_ / divisions;
				progressFileTransfers_ = progressFileTransfers_ / divisions;
				divisions++;
			}

			if (cb_fwUpdate.Checked)
			{
				//============== Modulator Count get ===========
				int numberOfModulators;
				dataLogger.iSerial.GetParam("?LH_CT", out numberOfModulators);
				divisions++;
				progressEachFile_ = progressBarTotal / numberOfFilesToTransfer / divisions;
				progressFileTransfers_ = progressBarTotal / divisions;
				progressReset_ = (progressBarTotal / divisions);
				progressControlPsoc_ = progressBarTotal / divisions;

				if (progressBarTotal > 0.0)
				{
					progressModulatorPsoc_ = (progressBarTotal / divisions) / numberOfModulators;
				}
			}
			writeDebug("progressEachFile_: " + progressEachFile_.ToString() + Environment.NewLine);
			writeDebug("progressFileTransfers_: " + progressFileTransfers_.ToString() + Environment.NewLine);
			writeDebug("progressReset_: " + progressReset_.ToString() + Environment.NewLine);
			writeDebug("progressControlPsoc_: " + progressControlPsoc_.ToString() + Environment.NewLine);
			writeDebug("progressModulatorPsoc_: " + progressModulatorPsoc_.ToString() + Environment.NewLine);
		}
		/// <summary>
		/// Runs on the UI thread. It refuses to start unless ?CB_READ 13 has bit 0 clear, the
		/// connection is Ethernet or serial, the product is Highlight or HighlightFL, and ?ST
		/// reports Idle or Fault. It then disables the controls, saves the chosen folder and file
		/// in the registry, and uploads the zip entries one by one. It starts UpgradeThread only if
		/// every upload succeeded and Stop was not pressed. In every other outcome the controls are
		/// enabled again.
		/// </summary>
		protected override void UpgradeSoftware()
		{
			// Depending on selections, uploads the files of the update package to the laser's update folder
			locallog.LogMessage("Upgrade Highlight Software...", DraveLia.LogFile.LogMessageType.Information);
			Dictionary<string, bool> folderDictionary = new Dictionary<string, bool>();
			progressBar.Value = 0;
			stopUpgradeFlag = false;
			string control_box;
			dataLogger.iSerial.GetParam("?CB_READ 13", out control_box);
			int cb_val;
			// A reply that is not an integer fails TryParse and lets the upgrade continue; only a
			// parsed value with bit 0 set blocks it.
			if (int.TryParse(control_box, out cb_val) && (cb_val & (1)) != 0)
			{
				//Controlbox switch on
				MessageBox.Show(this, "Must Deselect Hardware Control Box Switch", "Firmware Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (dataLogger.connectionMode == DataLogger.ConnectionModes.Ethernet ||
			    dataLogger.connectionMode == DataLogger.ConnectionModes.SerialPort)
			{
				bool laserState = false;
				// Any other product leaves laserState false, so the user sees the 'Idle' or
				// 'Fault' message even though the state was never queried.
				if (product == "Highlight" || product == "HighlightFL")
				{
					string laserStatestr = "";
					dataLogger.iSerial.GetParam("?ST", out laserStatestr);
					if (laserStatestr == "Idle" || laserStatestr == "Fault")
					{// or fault state
						laserState = true;
					}
				}
				else
				{
					laserState = false;
				}
				if (laserState)
				{
					bool OK = true;
					openButton.Enabled = false;
					upgradeButton.Enabled = false;
					folderTextBox.Enabled = false;
					filenameTextBox.Enabled = false;
					closeButton.Enabled = false;
					Registry.SetValue(DataLogger.regKey, "BootloaderFolder", folderTextBox.Text);
					Registry.SetValue(DataLogger.regKey, "BootloaderFilename", filenameTextBox.Text);
					try
					{
						ZipFile zip1 = ZipFile.Read(folderTextBox.Text + "\\" + filenameTextBox.Text);
						// Entries are extracted to tempFolder as the upload source. Selected files
						// are extracted a second time to tempFolder2, which also receives
						// tempfile.bin, the copy downloaded back from the device for comparison.
						string tempFolder = Path.GetTempPath() + "GuiUpdate";
						string tempFolder2 = Path.GetTempPath() + "compare";
						Directory.CreateDirectory(tempFolder);
						FtpUpgradeFiles ftpUpgradeFiles = new FtpUpgradeFiles();
						ftpUpgradeFiles.mode = FtpUpgradeFiles.Mode.FTP;
						ftpUpgradeFiles.direction = FtpUpgradeFiles.Direction.Upload;
						ftpUpgradeFiles.userName = "admin";
						ftpUpgradeFiles.password = "<ftp-password>";
						ftpUpgradeFiles.server = dataLogger.ipPort.IPAddress;

						// The shares must be computed before the loop, because each entry advances
						// the bar by progressEachFile_.
						calculateProportionalProgressBar();

						progressBarPosition_ = 0;

						// Directory entries and BuildNotes.txt are skipped. For
						// "Web_1/www/index.html" the inner loop creates update/Web_1 and then
						// update/Web_1/www, each only once per run thanks to folderDictionary. It
						// leaves directoryDebug as "Web_1/www" and the file name as "index.html".
						// A top-level file never enters the loop, so it goes to "update/" under
						// its full name. Folders are created before the selection filter, so they
						// appear on the device even for deselected components.
						foreach (ZipEntry e in zip1)
						{
							string hh = e.FileName;
							string filenameOnly = hh;


							if (!hh.EndsWith("/") && !hh.EndsWith("BuildNotes.txt"))
							{
								int iPos = hh.IndexOf('/');
								int iPos2 = iPos;
								string directoryDebug="";
								while (iPos > 0)
								{
									directoryDebug = hh.Substring(0, iPos);
									if (!folderDictionary.ContainsKey(directoryDebug))
									{
										ftpUpgradeFiles.serverFilename = "";
										ftpUpgradeFiles.serverFolder = "update/" + directoryDebug;
										ftpUpgradeFiles.CreateServerFolder();
										folderDictionary.Add(directoryDebug, true);
									}
									iPos2 = iPos;
									iPos = hh.IndexOf('/', iPos2 + 1);
								}
								string fileNameDebug = hh.Substring(iPos2 + 1);
								e.Extract(tempFolder, ExtractExistingFileAction.OverwriteSilently);
								ftpUpgradeFiles.localFilename = fileNameDebug;
								ftpUpgradeFiles.localFolder = tempFolder + "/" + directoryDebug;
								ftpUpgradeFiles.serverFilename = fileNameDebug;
								ftpUpgradeFiles.serverFolder = "update/" + directoryDebug;
								// Selection tests the top-level directory prefix.
								// "HighlightControlPSoC_" does not start with "Highlight_", so the
								// prefixes do not overlap, and files under any other prefix are
								// always sent.
								bool fileSelected = true;
								if (!cb_includeToradex.Checked && directoryDebug.StartsWith("Highlight_"))
									fileSelected = false;
								if (!cb_includeControlPSoC.Checked && directoryDebug.StartsWith("HighlightControlPSoC_"))
									fileSelected = false;
								if (!cb_includeModulatorPSoC.Checked && directoryDebug.StartsWith("HighlightLaserPSoC_"))
									fileSelected = false;
								if (!cb_includeUpdater.Checked && directoryDebug.StartsWith("Updater_"))
									fileSelected = false;
								if (!cb_IncludeWeb.Checked && directoryDebug.StartsWith("Web_"))
									fileSelected = false;

								if (fileSelected)
								{
									writeDebug("Sending File Name: " + fileNameDebug + Environment.NewLine);
									if (true)
									{
										e.Extract(tempFolder2, ExtractExistingFileAction.OverwriteSilently);
										UpdateStatusText("Uploading file \"" + ftpUpgradeFiles.localFilename + "\"");
										writeDebug("----------Uploading file \"" + ftpUpgradeFiles.localFolder.ToString() + "//" +
											ftpUpgradeFiles.localFilename + "\"" + Environment.NewLine);
										// Up to five failures are allowed per file, whether a
										// failed upload, a failed download or a byte mismatch.
										// Only a matching readback clears continueFlag. When the
										// count reaches zero, the check after the loop clears OK
										// and leaves the foreach, so no later files are sent.
										int retryCount = 5;
										bool continueFlag = true;
										while ((retryCount > 0) & continueFlag)
										{
											if (!ftpUpgradeFiles.UploadFile())
											{
												retryCount--;
												writeDebug("@@@@@@@@@@@ retry: " + ftpUpgradeFiles.localFolder.ToString() + "//" +
												ftpUpgradeFiles.localFilename + "\"" + Environment.NewLine);
												if (retryCount == 0)
												{
													MessageBox.Show(this, "Failed to upload to laser", "Firmware Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Error);
													OK = false;
													break;
												}
											}
											else
											{
												// upload file worked now compare it for sure
												writeDebug("Download: " + ftpUpgradeFiles.serverFilename + Environment.NewLine);
												// The short pauses and Application.DoEvents keep the
												// form responsive during this long loop on the UI
												// thread. A Stop click is still acted on only after
												// all files are sent.
												Thread.Sleep(100);
												if (!ftpUpgradeFiles.myDownloadFile2(tempFolder2 + "\\tempfile.bin"))
												{
													writeDebug("~~~~~~ fail to download file: " + Environment.NewLine);
													retryCount--;
												}
												else
												{
													string compFile = tempFolder2 + "\\" + filenameOnly;
													writeDebug("Compare Files: " + tempFolder2 + "\\tempfile.bin and " + compFile + Environment.NewLine);
													if (compareTwoFiles(tempFolder2 + "\\tempfile.bin", compFile))
													{
														writeDebug("Match file" + Environment.NewLine);
														continueFlag = false;
													}
													else
													{
														writeDebug("+++ fail Match file: " + compFile + Environment.NewLine);
														retryCount--;
													}
												}
												Application.DoEvents();
												Thread.Sleep(100);
											}
										}
										if (retryCount == 0)
										{
											MessageBox.Show("Fail");
											OK = false;
											break;
										}
									}
								}
								// Remove the extracted file and advance the progress bar
								File.Delete(ftpUpgradeFiles.localFolder + "\\" + ftpUpgradeFiles.localFilename);
								// The bar advances for every non-directory entry, including
								// deselected files, and the cast truncates, so 0.56 per file shows
								// as whole steps only after about two files.
								progressBarPosition_ = progressBarPosition_ + progressEachFile_;
								if (progressBar.Value < 100)
								{
									progressBar.Value = (int)progressBarPosition_;
								}
							}
						} // for each File loop


					}
					catch (Exception ex)
					{
						MessageBox.Show(this, "The file format is not valid" + ex.ToString(), "Firmware Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Error);
						OK = false;
					}
					UpdateStatusText("All files transfered");
					// The bar jumps to the file-transfer share whether or not the uploads
					// succeeded.
					progressBar.Value = (int)progressFileTransfers_;
					if (OK)
					{
						writeDebug("In OK" + Environment.NewLine);
						if (!stopUpgradeFlag)
						{
							writeDebug("Start Thread" + Environment.NewLine);

							// The worker runs the reset and firmware phases so the long waits do
							// not block the UI; threadRunning stays set until UpgradeThread clears
							// it at the end.
							Thread upgradeThread = new Thread(UpgradeThread);
							upgradeThread.Name = "UpgradeThread";
							upgradeThread.Start();
							threadRunning = true;
						}
						else
						{
							UpdateStatusText("Stopped!");
							openButton.Enabled = true;
							upgradeButton.Enabled = true;
							folderTextBox.Enabled = true;
							filenameTextBox.Enabled = true;
							closeButton.Enabled = true;
						}
					}
					else
					{
						writeDebug("--!!!!!--Not OK" + Environment.NewLine);
						UpdateStatusText("Failed!");
						openButton.Enabled = true;
						upgradeButton.Enabled = true;
						folderTextBox.Enabled = true;
						filenameTextBox.Enabled = true;
						closeButton.Enabled = true;
					}
				}
				else
				{
					MessageBox.Show(this, "Please bring laser into 'Idle' or 'Fault' state", "Firmware Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				MessageBox.Show(this, "The firmware can only be updated while connected using Ethernet or USB", "Firmware Upgrade",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		/// <summary>
		/// Returns false when the lengths differ, at the first differing byte (logging its offset),
		/// or when any exception occurs, such as a file that cannot be opened. Both streams are
		/// read one byte at a time in step.
		/// </summary>
		private bool compareTwoFiles(string file1, string file2)
		{
			bool compareOK = true;
			try
			{
				using (FileStream fs1 = new FileStream(file1, FileMode.Open, FileAccess.Read), fs2 = new FileStream(file2, FileMode.Open, FileAccess.Read))
				{
					if (fs1.Length == fs2.Length)
					{
						fs1.Position = 0;
						fs2.Position = 0;

						for (long i = 0; i < fs1.Length; i++)
						{
							int byte1 = 0, byte2 = 0;
							byte1 = fs1.ReadByte();
							try
							{
								byte2 = fs2.ReadByte();
							}
							catch (Exception)
							{
							}
							if (byte1 != byte2)
							{
								compareOK = false;
								writeDebug("File Compare bytes offset " + i.ToString() + " not equal: " + byte1.ToString() + " " + byte2.ToString() + Environment.NewLine);
								break;
							}
						}
					}
					else
					{
						writeDebug("File Compare sizes not equal " + Environment.NewLine);
						compareOK = false;
					}
				}
			}

			catch (Exception e)
			{
				writeDebug("!!!compare file fail: " + e.ToString() + Environment.NewLine);
				compareOK = false;
			}
			return compareOK;
		}
		/// <summary>
		/// Runs on the worker thread started by UpgradeSoftware. Without Sys Reset it sets result
		/// to true and goes on to the firmware phase. With Sys Reset it holds the serial mutex and
		/// sends the update command. On a non-error reply it closes the port, turns checksums off
		/// and waits 40 seconds. It then tries to reopen about once a second until ?CB_UPDATE_STAT
		/// answers or 180 seconds pass. Before releasing the mutex it restores the original mutex
		/// timeout.
		/// </summary>
		protected override void UpgradeThread()
		{
			string response = "";
			string status;
			bool result = false;

			if (!cb_sysReset.Checked) 
			{
				//just continue trying ?SV command to get versions
				result = true;
			}
			else
			{
				UpdateStatusText("Waiting for laser to restart");

				if (dataLogger.iSerial.GetMutex())
				{
					int origMutexTimeout = dataLogger.iSerial.MutexTimeout;
					// The mutex timeout is raised to 185000 ms for the length of the reset, which
					// covers the 40 second sleep plus up to 180 seconds of reconnect attempts.
					dataLogger.iSerial.MutexTimeout = 185000;
					writeDebug("MutexTimeout = 185000" + Environment.NewLine);

					string commandSent = "UPDATE,CLG5182";
					writeDebug("UPDATE,CLG5182" + Environment.NewLine);

					if (dataLogger.iSerial.Transaction(commandSent, out status))
					{
						UpdateStatusText(status);
						if (status.ToUpper().Contains("ERROR"))
						{
							UpdateStatusText("Laser replied with: " + status);
							writeDebug("Laser replied with: " + status + Environment.NewLine);
						}
						else
						{
							CheckSum isChecksumLocked;
							isChecksumLocked = dataLogger.ipPort.UseChecksums;
							dataLogger.iSerial.Close();
							dataLogger.ipPort.UseChecksums = CheckSum.None;

							writeDebug("update thread Sleep(40000)" + Environment.NewLine);
							Thread.Sleep(40000);
							writeDebug("update thread out of sleep " + Environment.NewLine);

							// Reestablish broken connections 
							DateTime startConnectTime = DateTime.Now;
							writeDebug("Waiting to establish communications " + Environment.NewLine);
							// result stays false if the port never reconnects or never answers.
							// The elapsed-time check then ends the loop at 180 seconds, and the
							// firmware phase is skipped.
							while (true)
							{
								Thread.Sleep(1000);
								dataLogger.iSerial.Open();
								if (dataLogger.iSerial.connected)
								{
									writeDebug("dataLogger.iSerial.connected" + Environment.NewLine);
									dataLogger.ipPort.UseChecksums = isChecksumLocked;
									result = dataLogger.iSerial.GetParam("?CB_UPDATE_STAT", out response);
								}
								TimeSpan elapsedTime = DateTime.Now - startConnectTime;

								writeDebug("elapsedTime: " + elapsedTime.ToString() + Environment.NewLine);
								if (result) break;
								if (elapsedTime.TotalSeconds >= 180) break;
							}
						}
					}
					else
					{
						UpdateStatusText("Laser did not respond");
						writeDebug("Laser did not respond" + Environment.NewLine);
					}
					writeDebug("Releasing mutex" + Environment.NewLine);

					dataLogger.iSerial.MutexTimeout = origMutexTimeout;
					dataLogger.iSerial.ReleaseMutex();
				}
				else
				{
					MessageBox.Show(this, "Could Not get Mutex", "Firmware Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				// The reset share is added even when the reset failed or the mutex was not
				// obtained.
				addProgressBar((int)progressReset_);
			}
			// The firmware phase runs four polling loops on ?UPDATE_STAT, each pausing 2 s per
			// poll. They wait for "Updating Control Board", wait while that text lasts, wait for
			// "Updating Laserhead Bus" or the completion text, and then wait for the completion
			// text. Each loop also ends when stopUpgradeFlag is set, and the following loops are
			// then skipped.
			if (cb_fwUpdate.Checked)
			{ 
				if (result)
				{
					Thread.Sleep(2000);
					writeDebug("success" + Environment.NewLine);
					// Start update by opening access level and sending UPDATE_FW
					dataLogger.iSerial.SendCommand("access Debug$Ops");
					dataLogger.Transaction("UPDATE_FW,CLG5182", out status);
					writeDebug("Update fw command reply: " + status + Environment.NewLine);

					UpdateStatusText("Update fw command");
					Thread.Sleep(2000);
					string UpdateStat;
					string endOfUpdate = "Update of PSoC Device(s) Complete";
					bool continueFlag = false;
					if (!stopUpgradeFlag)
					{
						// loopCounter is tested before it is incremented, so UPDATE_FW is first
						// resent on the 11th poll, then reset to 0, and resent every 10 polls
						// after that, roughly every 20 seconds.
						int loopCounter = 0;
						do
						{
							dataLogger.iSerial.GetParam("?UPDATE_STAT", out UpdateStat);
							Thread.Sleep(2000);
							writeDebug("Waiting for control board update to start " + Environment.NewLine);
							continueFlag = !UpdateStat.Contains("Updating Control Board");
							continueFlag = continueFlag && !stopUpgradeFlag;
							// if mutex lock out happened will have to retry the command.
							// prob' missed the command due to the mutex lock out.
							if (loopCounter == 10)
							{
								loopCounter = 0;
								dataLogger.Transaction("UPDATE_FW,CLG5182", out status);
							}
							loopCounter++;
						} while (continueFlag);
					}
					if (!stopUpgradeFlag)
					{
						do
						{
							dataLogger.iSerial.GetParam("?UPDATE_STAT", out UpdateStat);
							writeDebug("UPDATE_STAT response:" + UpdateStat + Environment.NewLine);
							UpdateStatusText(UpdateStat);
							// status should start with "Updating Control Board" & includes progress counter
							Thread.Sleep(2000);
							continueFlag = UpdateStat.Contains("Updating Control Board");
							continueFlag = continueFlag && !stopUpgradeFlag;

						} while (continueFlag);
					}
					if (!stopUpgradeFlag)
					{
						// The control share is added once the control board status clears, and
						// only if Stop was not pressed.
						addProgressBar((int)progressControlPsoc_);
					}
					// Waiting for the update status to change to "Updating Laserhead Bus"
					// or to report the update as complete
					if (!stopUpgradeFlag)
					{
						do
						{
							dataLogger.iSerial.GetParam("?UPDATE_STAT", out UpdateStat);
							Thread.Sleep(2000);
							writeDebug("Waiting for laserhead update to start " + Environment.NewLine);
							continueFlag = !UpdateStat.Contains("Updating Laserhead Bus");
							continueFlag = continueFlag && !UpdateStat.Contains(endOfUpdate);
							continueFlag = continueFlag && !stopUpgradeFlag; 
						} while (continueFlag);
					}
					if (!stopUpgradeFlag)
					{
						do
						{
							dataLogger.iSerial.GetParam("?UPDATE_STAT", out UpdateStat);
							writeDebug("UPDATE_STAT response:" + UpdateStat + Environment.NewLine);
							UpdateStatusText(UpdateStat);
							Thread.Sleep(2000);
							continueFlag = !UpdateStat.Contains(endOfUpdate);
							continueFlag = continueFlag && !stopUpgradeFlag;
						} while (continueFlag);
					}
				}
				else
				{
					writeDebug("No success updating Toradex" + Environment.NewLine);
				}
				// Exit test mode
				dataLogger.iSerial.SendCommand("access 0");
			}
			else
			{
				// Without the firmware update there is an extra 5 second pause before the two
				// shared pauses below.
				writeDebug("pause 5 sec" + Environment.NewLine);
				Thread.Sleep(5000);
			}
			// Give the software time to initialize after the update
			writeDebug("pause 5 sec" + Environment.NewLine);
			Thread.Sleep(5000); 
			writeDebug("pause 5 sec" + Environment.NewLine);
			Thread.Sleep(5000);

			if (!stopUpgradeFlag)
			{
				// Offset 4 writes the after-upgrade release notes to columns 5 and 6, and the ?SV
				// values to column 5. Cells that differ from column 1 are shown in red.
				// ThreadFinished receives true only if ?SV answered. A stop skips the re-read and
				// reports false.
				result = ReadSoftwareVersions(4);

				ThreadFinished(result);
			}
			else
			{
				ThreadFinished(false);
			}
			threadRunning = false;
		}
		/// <summary>
		/// Marshals the call to the UI thread with BeginInvoke, re-entering itself there, so the
		/// worker thread never sets the bar directly.
		/// </summary>
		private void setProgressBar(int value)
		{
			if (progressBar.InvokeRequired)
			{
				progressBar.BeginInvoke((MethodInvoker)(() => setProgressBar(value)));
				return;
			}
			progressBar.Value = value;
		}
		/// <summary>
		/// Same marshalling as setProgressBar, but adds to the current value, so the result depends
		/// on the shares already shown.
		/// </summary>
		private void addProgressBar(int value)
		{
			if (progressBar.InvokeRequired)
			{
				progressBar.BeginInvoke((MethodInvoker)(() => addProgressBar(value)));
				return;
			}
			progressBar.Value = progressBar.Value + value;
		}
		private void btn_cancel_Click(object sender, EventArgs e)
		{
		}

		private void btn_clr_txt_box_Click(object sender, EventArgs e)
		{
			tb_debub_text_box.Text = "";
		}

		/// <summary>
		/// Called from both the UI and worker threads. Worker calls are queued with BeginInvoke, so
		/// their text appears asynchronously but in call order.
		/// </summary>
		private void writeDebug(string mess)
		{
			if (tb_debub_text_box.InvokeRequired)
			{
				tb_debub_text_box.BeginInvoke((MethodInvoker)(() => writeDebug(mess)));
				return;
			}
			tb_debub_text_box.AppendText(mess);
		}

		/// <summary>
		/// Only Yes sets the flag, and No or Cancel do nothing. The flag is not cleared here, only
		/// by the next UpgradeSoftware run.
		/// </summary>
		private void btn_stopUpgrade_Click(object sender, EventArgs e)
		{
			DialogResult dr = MessageBox.Show("Are you sure you want to stop the update?", "", MessageBoxButtons.YesNoCancel);
			if (dr == DialogResult.Yes)
			{
				stopUpgradeFlag = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Adjusts the positions and sizes of the inherited controls and adds the option panel. Its
		/// seven checkboxes all start checked, so a default run sends every component, resets the
		/// device and runs the firmware update. The Stop and clear buttons are wired to their
		/// handlers. Each SetChildIndex call moves a control to the front, so the last one set ends
		/// frontmost.
		/// </summary>
		private void InitializeComponent()
		{
			this.tb_debub_text_box = new TextBox();
			this.btn_clr_txt_box = new Button();
			this.cb_includeToradex = new CheckBox();
			this.cb_includeControlPSoC = new CheckBox();
			this.cb_includeModulatorPSoC = new CheckBox();
			this.panel1 = new Panel();
			this.cb_fwUpdate = new CheckBox();
			this.cb_sysReset = new CheckBox();
			this.cb_includeUpdater = new CheckBox();
			this.cb_IncludeWeb = new CheckBox();
			this.btn_stopUpgrade = new Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// versionsListView
			// 
			this.versionsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.versionsListView.Size = new Size(629, 273);
			// 
			// openButton
			// 
			this.openButton.Location = new Point(19, 494);
			// 
			// upgradeButton
			// 
			this.upgradeButton.Location = new Point(810, 494);
			// 
			// progressBar
			// 
			this.progressBar.Size = new Size(929, 28);
			// 
			// statusTextBox
			// 
			this.statusTextBox.Margin = new Padding(5);
			this.statusTextBox.Size = new Size(927, 22);
			// 
			// filenameTextBox
			// 
			this.filenameTextBox.Margin = new Padding(5);
			this.filenameTextBox.Size = new Size(927, 22);
			// 
			// folderTextBox
			// 
			this.folderTextBox.Margin = new Padding(5);
			this.folderTextBox.Size = new Size(927, 22);
			// 
			// closeButton
			// 
			this.closeButton.Location = new Point(918, 494);
			// 
			// jenkinsButton
			// 
			this.jenkinsButton.Location = new Point(127, 494);
			// 
			// tb_debub_text_box
			// 
			this.tb_debub_text_box.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			this.tb_debub_text_box.Location = new Point(687, 15);
			this.tb_debub_text_box.Multiline = true;
			this.tb_debub_text_box.Name = "tb_debub_text_box";
			this.tb_debub_text_box.ScrollBars = ScrollBars.Both;
			this.tb_debub_text_box.Size = new Size(331, 328);
			this.tb_debub_text_box.TabIndex = 11;
			this.tb_debub_text_box.WordWrap = false;
			// 
			// btn_clr_txt_box
			// 
			this.btn_clr_txt_box.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btn_clr_txt_box.Location = new Point(506, 493);
			this.btn_clr_txt_box.Name = "btn_clr_txt_box";
			this.btn_clr_txt_box.Size = new Size(125, 28);
			this.btn_clr_txt_box.TabIndex = 13;
			this.btn_clr_txt_box.Text = "Clear Text Box";
			this.btn_clr_txt_box.UseVisualStyleBackColor = true;
			this.btn_clr_txt_box.Click += new EventHandler(this.btn_clr_txt_box_Click);
			// 
			// cb_includeToradex
			// 
			this.cb_includeToradex.AutoSize = true;
			this.cb_includeToradex.Checked = true;
			this.cb_includeToradex.CheckState = CheckState.Checked;
			this.cb_includeToradex.Location = new Point(13, 3);
			this.cb_includeToradex.Name = "cb_includeToradex";
			this.cb_includeToradex.Size = new Size(125, 21);
			this.cb_includeToradex.TabIndex = 14;
			this.cb_includeToradex.Text = "Include System";
			this.cb_includeToradex.UseVisualStyleBackColor = true;
			// 
			// cb_includeControlPSoC
			// 
			this.cb_includeControlPSoC.AutoSize = true;
			this.cb_includeControlPSoC.Checked = true;
			this.cb_includeControlPSoC.CheckState = CheckState.Checked;
			this.cb_includeControlPSoC.Location = new Point(154, 3);
			this.cb_includeControlPSoC.Name = "cb_includeControlPSoC";
			this.cb_includeControlPSoC.Size = new Size(140, 21);
			this.cb_includeControlPSoC.TabIndex = 15;
			this.cb_includeControlPSoC.Text = "Include Controller";
			this.cb_includeControlPSoC.UseVisualStyleBackColor = true;
			// 
			// cb_includeModulatorPSoC
			// 
			this.cb_includeModulatorPSoC.AutoSize = true;
			this.cb_includeModulatorPSoC.Checked = true;
			this.cb_includeModulatorPSoC.CheckState = CheckState.Checked;
			this.cb_includeModulatorPSoC.Location = new Point(300, 3);
			this.cb_includeModulatorPSoC.Name = "cb_includeModulatorPSoC";
			this.cb_includeModulatorPSoC.Size = new Size(142, 21);
			this.cb_includeModulatorPSoC.TabIndex = 16;
			this.cb_includeModulatorPSoC.Text = "Include Modulator";
			this.cb_includeModulatorPSoC.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.panel1.Controls.Add(this.cb_fwUpdate);
			this.panel1.Controls.Add(this.cb_sysReset);
			this.panel1.Controls.Add(this.cb_includeUpdater);
			this.panel1.Controls.Add(this.cb_IncludeWeb);
			this.panel1.Controls.Add(this.cb_includeModulatorPSoC);
			this.panel1.Controls.Add(this.cb_includeControlPSoC);
			this.panel1.Controls.Add(this.cb_includeToradex);
			this.panel1.Location = new Point(19, 295);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(626, 48);
			this.panel1.TabIndex = 17;
			// 
			// cb_fwUpdate
			// 
			this.cb_fwUpdate.AutoSize = true;
			this.cb_fwUpdate.Checked = true;
			this.cb_fwUpdate.CheckState = CheckState.Checked;
			this.cb_fwUpdate.Location = new Point(460, 3);
			this.cb_fwUpdate.Name = "cb_fwUpdate";
			this.cb_fwUpdate.Size = new Size(148, 21);
			this.cb_fwUpdate.TabIndex = 20;
			this.cb_fwUpdate.Text = "Include FW update";
			this.cb_fwUpdate.UseVisualStyleBackColor = true;
			// 
			// cb_sysReset
			// 
			this.cb_sysReset.AutoSize = true;
			this.cb_sysReset.Checked = true;
			this.cb_sysReset.CheckState = CheckState.Checked;
			this.cb_sysReset.Location = new Point(300, 24);
			this.cb_sysReset.Name = "cb_sysReset";
			this.cb_sysReset.Size = new Size(143, 21);
			this.cb_sysReset.TabIndex = 19;
			this.cb_sysReset.Text = "Include Sys Reset";
			this.cb_sysReset.UseVisualStyleBackColor = true;
			// 
			// cb_includeUpdater
			// 
			this.cb_includeUpdater.AutoSize = true;
			this.cb_includeUpdater.Checked = true;
			this.cb_includeUpdater.CheckState = CheckState.Checked;
			this.cb_includeUpdater.Location = new Point(154, 24);
			this.cb_includeUpdater.Name = "cb_includeUpdater";
			this.cb_includeUpdater.Size = new Size(130, 21);
			this.cb_includeUpdater.TabIndex = 18;
			this.cb_includeUpdater.Text = "Include Updater";
			this.cb_includeUpdater.UseVisualStyleBackColor = true;
			// 
			// cb_IncludeWeb
			// 
			this.cb_IncludeWeb.AutoSize = true;
			this.cb_IncludeWeb.Checked = true;
			this.cb_IncludeWeb.CheckState = CheckState.Checked;
			this.cb_IncludeWeb.Location = new Point(13, 24);
			this.cb_IncludeWeb.Name = "cb_IncludeWeb";
			this.cb_IncludeWeb.Size = new Size(108, 21);
			this.cb_IncludeWeb.TabIndex = 17;
			this.cb_IncludeWeb.Text = "Include Web";
			this.cb_IncludeWeb.UseVisualStyleBackColor = true;
			// 
			// btn_stopUpgrade
			// 
			this.btn_stopUpgrade.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btn_stopUpgrade.Location = new Point(664, 494);
			this.btn_stopUpgrade.Name = "btn_stopUpgrade";
			this.btn_stopUpgrade.Size = new Size(125, 28);
			this.btn_stopUpgrade.TabIndex = 18;
			this.btn_stopUpgrade.Text = "Stop Upgrade";
			this.btn_stopUpgrade.UseVisualStyleBackColor = true;
			this.btn_stopUpgrade.Click += new EventHandler(this.btn_stopUpgrade_Click);
			// 
			// HighlightUpgradeForm
			// 
			this.AutoScaleDimensions = new SizeF(8F, 16F);
			this.ClientSize = new Size(1034, 533);
			this.Controls.Add(this.btn_stopUpgrade);
			this.Controls.Add(this.tb_debub_text_box);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btn_clr_txt_box);
			this.Margin = new Padding(5);
			this.MinimumSize = new Size(705, 460);
			this.Name = "HighlightUpgradeForm";
			this.Controls.SetChildIndex(this.btn_clr_txt_box, 0);
			this.Controls.SetChildIndex(this.jenkinsButton, 0);
			this.Controls.SetChildIndex(this.openButton, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.closeButton, 0);
			this.Controls.SetChildIndex(this.upgradeButton, 0);
			this.Controls.SetChildIndex(this.progressBar, 0);
			this.Controls.SetChildIndex(this.tb_debub_text_box, 0);
			this.Controls.SetChildIndex(this.versionsListView, 0);
			this.Controls.SetChildIndex(this.folderTextBox, 0);
			this.Controls.SetChildIndex(this.filenameTextBox, 0);
			this.Controls.SetChildIndex(this.statusTextBox, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.btn_stopUpgrade, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Numeric codes for the laser states; UpgradeSoftware compares the ?ST reply as text
		/// rather than against these values.
		/// </summary>
		private enum laserStates
		{
			power_on = 0,
			Go_Idle = 1,
			Idle = 2,
			Go_Fire = 3,
			Fire = 4,
			Fault = 5,
			clear_fault = 6,
			system_updating = 7,
		}
	}
}
