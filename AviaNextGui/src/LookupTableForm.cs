/*
 * Shows, filters, edits and saves a lookup table of laser settings, each row keyed by current, rep
 * rate and spot. Rows come from the laser over dataLogger.iSerial (ReadFromLaser), from a
 * tab-separated .txt file or from a binary .dat file, and every loader clears and refills
 * rowCache. UpdateFilterComboBoxs and UpdateDisplay then rebuild the filter lists and the list
 * view from that cache. Edits exist only in the list view: edited cells turn red and are counted
 * in redItems, and Apply sends each red cell to the laser on a worker thread that the Close button
 * can cancel. Text export and the clipboard copy the list view as shown, while .dat saving writes
 * rowCache.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseGui;
using DraveLia;
using System.IO;
using System.Threading;
using CommsLibrary;

namespace AviaNextGui
{
    public partial class LookupTableForm : Form
    {
        /// <summary>
        /// One lookup-table entry, as parsed from the laser reply, a text file or a .dat file. The
        /// value -1 is used as a sentinel in several fields.
        /// </summary>
        private class Row
        {
            /// <summary>
            /// The laser path and the .dat path set this as UTC, which UpdateDisplay converts to
            /// local time. Text-file rows keep whatever kind DateTime.TryParse gives.
            /// </summary>
            public DateTime timeStamp;
            public int currentPercent;
            /// <summary>
            /// Held in full units, so the list view and filter combo show repRate / 1000 and the
            /// text parser multiplies by 1000.
            /// </summary>
            public int repRate;
            /// <summary>
            /// -1 means the row applies to all spots and is shown as "All".
            /// </summary>
            public int spotNumber;
            /// <summary>
            /// -1 is shown as an empty cell.
            /// </summary>
            public int thermaTrack;
            /// <summary>
            /// For this field and the next two, -1 is shown as an empty cell and is what an empty
            /// text field parses to.
            /// </summary>
            public float shgSetTemp;
            public float thgSetTemp;
            public float powerSetPoint;
            public Row()
            {
            }
            /// <summary>
            /// Parses one tab-separated data line of a text export. A line with 7 fields has no
            /// spot column, so spotNumber becomes -1. A line with 8 fields carries the spot in
            /// field 2, which shifts the later fields by one. Any other field count fails. Parsing
            /// continues past a failed field, so the return value is true only if every field
            /// parsed.
            /// </summary>
            public bool FromString(string text)
            {
                bool success = true;

                // For example, "50\t20\t3\t10\t35.5\t\t1.2\t<date>" has 8 fields and gives repRate
                // 20000, spot 3, and thgSetTemp -1 from the empty sixth field.
                string[] field = text.Split('\t');
                if (field.GetLength(0) == 7)
                {
                    success &= int.TryParse(field[0], out currentPercent);
                    // The file holds the rep rate as displayed, so multiplying by 1000 restores
                    // the stored unit. For example, "20" becomes 20000.
                    success &= int.TryParse(field[1], out repRate); repRate *= 1000;
                    spotNumber = -1;
                    success &= int.TryParse(field[2], out thermaTrack);
                    // An empty field is accepted as the -1 sentinel instead of failing the parse.
                    if (field[3] == "")
                    {
                        shgSetTemp = -1;
                    }
                    else
                    {
                        success &= float.TryParse(field[3], out shgSetTemp);
                    }
                    if (field[4] == "")
                    {
                        thgSetTemp = -1;
                    }
                    else
                    {
                        success &= float.TryParse(field[4], out thgSetTemp);
                    }
                    if (field[5] == "")
                    {
                        powerSetPoint = -1;
                    }
                    else
                    {
                        success &= float.TryParse(field[5], out powerSetPoint);
                    }
                    // Both parse paths end with the timestamp as the last field.
                    success &= DateTime.TryParse(field[6], out timeStamp);
                }
                else if (field.GetLength(0) == 8)
                {
                    success &= int.TryParse(field[0], out currentPercent);
                    success &= int.TryParse(field[1], out repRate); repRate *= 1000;
                    success &= int.TryParse(field[2], out spotNumber);
                    success &= int.TryParse(field[3], out thermaTrack);
                    if (field[4] == "")
                    {
                        shgSetTemp = -1;
                    }
                    else
                    {
                        success &= float.TryParse(field[4], out shgSetTemp);
                    }
                    if (field[5] == "")
                    {
                        thgSetTemp = -1;
                    }
                    else
                    {
                        success &= float.TryParse(field[5], out thgSetTemp);
                    }
                    if (field[6] == "")
                    {
                        powerSetPoint = -1;
                    }
                    else
                    {
                        success &= float.TryParse(field[6], out powerSetPoint);
                    }
                    success &= DateTime.TryParse(field[7], out timeStamp);
                }
                else
                {
                    success = false;
                }
                return success;
            }
        }
        /// <summary>
        /// Supplies the serial link and the parameter setter used for every laser read and write on
        /// this form.
        /// </summary>
        private DataLogger dataLogger;
        /// <summary>
        /// The rows from the most recent load. The list view is always rebuilt from here, so edits
        /// made in the list view are not stored here.
        /// </summary>
        private List<Row> rowCache = new List<Row>();
        /// <summary>
        /// True from the Apply click until the worker finishes. The close logic reads it to block
        /// closing while the worker runs.
        /// </summary>
        private bool applyThreadRunning = false;
        /// <summary>
        /// Cleared by the Cancel button or by a Cancel answer to an error prompt. The worker checks
        /// it before each cell and again after each transaction.
        /// </summary>
        private bool runApplyThread = true;
        /// <summary>
        /// Counts cells currently shown red (edited but not yet applied). A cell is only counted
        /// when its background turns red, so editing it twice counts once.
        /// </summary>
        private int redItems = 0;
        /// <summary>
        /// Copies the main form's font before the controls are created, then reads the table at
        /// once, so opening the form talks to the laser.
        /// </summary>
        public LookupTableForm(BaseGuiForm baseGuiForm)
        {
            // Set before InitializeComponent so the controls pick up the main form's font when
            // they are created.
            this.Font = baseGuiForm.Font;
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
            ReadFromLaser();
        }
        private void refreshButton_Click(object sender, EventArgs e)
        {
            ReadFromLaser();
        }
        private void closeButton_Click(object sender, EventArgs e)
        {
            if (applyThreadRunning)
            {
                runApplyThread = false;
                applyButton.Enabled = false;
            }
            else
            {
                Close();
            }
        }
        private void ReadFromLaser()
        {
            int autoTt = 0;
            int autoShg = 0;
            int autoThg = 0;
            // The three auto flags come back as integers, and only the value 1 counts as checked.
            dataLogger.iSerial.GetParam("?AUTOTT", out autoTt);
            dataLogger.iSerial.GetParam("?AUTOSHG", out autoShg);
            dataLogger.iSerial.GetParam("?AUTOTHG", out autoThg);
            // Setting Checked here fires the CheckedChanged handlers when the value differs, which
            // writes the same value back to the laser.
            autoTtCheckBox.Checked = (autoTt == 1);
            autoShgCheckBox.Checked = (autoShg == 1);
            autoThgCheckBox.Checked = (autoThg == 1);

            // The cache is emptied before the size query, so if the query fails the view ends up
            // empty.
            rowCache.Clear();
            int size;
            if (dataLogger.iSerial.GetParam("?LOOKUP SIZE", out size))
            {
                // Entries are addressed from 1 up to size inclusive, and are fetched in batches of
                // at most 11. With size 25 the requests are 1-11, 12-22 and 23-25.
                int start = 1;
                while (start <= size)
                {
                    int end = start + 10;    // fetch up to 11 rows
                    if (end > size)
                    {
                        end = size;
                    }
                    // BIN=1 asks for the compact reply format parsed below, with a hex timestamp
                    // and hex-encoded floats.
                    string send = string.Format("?LOOKUP START={0} END={1} BIN=1", start, end);
                    start = end + 1; // start is 1 based.
                    string receive;
                    if (dataLogger.iSerial.GetParam(send, out receive))
                    {
                        // Each reply line is one comma-separated entry. A line with 7 fields has
                        // no spot column, and a line with 8 fields has the spot in field 3. Lines
                        // with other counts, and lines that fail to parse, are skipped without a
                        // message.
                        string[] lines = receive.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string s in lines)
                        {
                            string[] fields = s.Split(',');
                            if (fields.GetLength(0) == 7)
                            {
                                Row row = new Row();
                                long l;
                                // Field 0 is a hex count of milliseconds. Multiplying by 10000
                                // turns it into DateTime ticks (100 ns each) counted from
                                // 0001-01-01.
                                if (Int64.TryParse(fields[0], System.Globalization.NumberStyles.HexNumber, null, out l)
                                && int.TryParse(fields[1], out row.currentPercent)
                                && int.TryParse(fields[2], out row.repRate)
                                && int.TryParse(fields[3], out row.thermaTrack)
                                && MyFloat.FromHex(fields[4], out row.shgSetTemp)
                                && MyFloat.FromHex(fields[5], out row.thgSetTemp)
                                && MyFloat.FromHex(fields[6], out row.powerSetPoint))
                                {
                                    row.timeStamp = new DateTime(l * 10000, DateTimeKind.Utc);
                                    row.spotNumber = -1; // ALL
                                    rowCache.Add(row);
                                }
                            }
                            else if (fields.GetLength(0) == 8)
                            {
                                Row row = new Row();
                                long l;
                                if (Int64.TryParse(fields[0], System.Globalization.NumberStyles.HexNumber, null, out l)
                                && int.TryParse(fields[1], out row.currentPercent)
                                && int.TryParse(fields[2], out row.repRate)
                                && int.TryParse(fields[3], out row.spotNumber)
                                && int.TryParse(fields[4], out row.thermaTrack)
                                && MyFloat.FromHex(fields[5], out row.shgSetTemp)
                                && MyFloat.FromHex(fields[6], out row.thgSetTemp)
                                && MyFloat.FromHex(fields[7], out row.powerSetPoint))
                                {
                                    row.timeStamp = new DateTime(l * 10000, DateTimeKind.Utc);
                                    rowCache.Add(row);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Could not read lookup table from laser", "Lookup Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Rebuilding the filter lists before the view lets UpdateDisplay read combo texts that
            // match the new data.
            UpdateFilterComboBoxs();
            UpdateDisplay();
        }
        /// <summary>
        /// Collects the distinct current, rep-rate and spot values from rowCache into the three
        /// filter combo boxes. The dictionaries are used only as sets, and their counts are never
        /// read.
        /// </summary>
        private void UpdateFilterComboBoxs()
        {
            Dictionary<int, int> dictCurrent = new Dictionary<int, int>();
            Dictionary<int, int> dictRep = new Dictionary<int, int>();
            Dictionary<int, int> dictSpot = new Dictionary<int, int>();

            // The current texts are saved because clearing Items can clear the text. They are
            // restored afterwards so a chosen filter survives a reload.
            string cPercent = currentPercentComboBox.Text;
            string repRate = repRateComboBox.Text;
            string spot = spotNumberComboBox.Text;


            foreach (Row row in rowCache)
            {
                if (!dictCurrent.ContainsKey(row.currentPercent))
                {
                    dictCurrent.Add(row.currentPercent, 1);
                }
                // Rep rates are listed as displayed, in units of 1000. For example, 20000 is
                // listed as 20.
                if (!dictRep.ContainsKey(row.repRate / 1000))
                {
                    dictRep.Add(row.repRate / 1000, 1);
                }
                if (!dictSpot.ContainsKey(row.spotNumber))
                {
                    dictSpot.Add(row.spotNumber, 1);
                }
            }
            currentPercentComboBox.Items.Clear();
            repRateComboBox.Items.Clear();
            spotNumberComboBox.Items.Clear();
            foreach (KeyValuePair<int, int> k in dictCurrent)
            {
                currentPercentComboBox.Items.Add(k.Key);
            }
            foreach (KeyValuePair<int, int> k in dictRep)
            {
                repRateComboBox.Items.Add(k.Key);
            }
            foreach (KeyValuePair<int, int> k in dictSpot)
            {
                // The -1 spot sentinel is listed as "All" to match the Spot column.
                if (k.Key == -1)
                {
                    spotNumberComboBox.Items.Add("All");
                }
                else
                {
                    spotNumberComboBox.Items.Add(k.Key);
                }
            }
            currentPercentComboBox.Text = cPercent;
            repRateComboBox.Text = repRate;
            spotNumberComboBox.Text = spot;
        }
        /// <summary>
        /// Rebuilds the list view from rowCache, applying the current and rep-rate filters when
        /// their boxes are ticked. -1 means no filter. -2 means the box is ticked but no value is
        /// chosen, so no row with a real value matches. The spot filter controls also call this
        /// method, but it reads only the current and rep-rate controls.
        /// </summary>
        private void UpdateDisplay()
        {
            int cPercentFilter = -1;
            int repRateFilter = -1;
            if (currentPercentFilterCheckBox.Checked)
            {
                if (currentPercentComboBox.Text != "")
                {
                    cPercentFilter = int.Parse(currentPercentComboBox.Text);
                }
                else
                {
                    cPercentFilter = -2; // none
                }
            }
            if (repRateFilterCheckBox.Checked)
            {
                if (repRateComboBox.Text != "")
                {
                    // The displayed rep rate is scaled back to the stored unit for comparison. For
                    // example, "20" matches rows with repRate 20000.
                    repRateFilter = int.Parse(repRateComboBox.Text) * 1000;
                }
                else
                {
                    repRateFilter = -2; // none
                }
            }
            lookupTableListView.Items.Clear();
            foreach (Row row in rowCache)
            {
                if (cPercentFilter == -1 || row.currentPercent == cPercentFilter)
                {
                    if (repRateFilter == -1 || row.repRate == repRateFilter)
                    {
                        // The cells are added in the designer's column order: C, RR, Spot, TT,
                        // SHG, THG, Power, Timestamp. Later code addresses cells by these indexes.
                        ListViewItem item = new ListViewItem(row.currentPercent.ToString());
                        item.SubItems.Add((row.repRate / 1000).ToString());
                        if (row.spotNumber != -1)
                        {
                            item.SubItems.Add(row.spotNumber.ToString());
                        }
                        else
                        {
                            item.SubItems.Add("All");
                        }
                        if (row.thermaTrack != -1)
                        {
                            item.SubItems.Add(row.thermaTrack.ToString());
                        }
                        else
                        {
                            item.SubItems.Add("");
                        }
                        if (row.shgSetTemp != -1)
                        {
                            item.SubItems.Add(row.shgSetTemp.ToString("F3"));
                        }
                        else
                        {
                            item.SubItems.Add("");
                        }
                        if (row.thgSetTemp != -1)
                        {
                            item.SubItems.Add(row.thgSetTemp.ToString("F3"));
                        }
                        else
                        {
                            item.SubItems.Add("");
                        }
                        if (row.powerSetPoint != -1)
                        {
                            item.SubItems.Add(row.powerSetPoint.ToString("F3"));
                        }
                        else
                        {
                            item.SubItems.Add("");
                        }
                        // UTC timestamps from the laser or .dat loaders are shown in local time.
                        // Other kinds are shown unchanged.
                        if (row.timeStamp.Kind == DateTimeKind.Utc)
                        {
                            item.SubItems.Add(row.timeStamp.ToLocalTime().ToString());
                        }
                        else
                        {
                            item.SubItems.Add(row.timeStamp.ToString());
                        }

                        lookupTableListView.Items.Add(item);
                    }
                }
            }
            // Only the Timestamp column (index 7) is sized to its content.
            lookupTableListView.AutoResizeColumn(7, ColumnHeaderAutoResizeStyle.ColumnContent);
        }
        /// <summary>
        /// Chooses the parser by extension. A name ending in .txt (any case) is read as text, and
        /// every other name is read as binary .dat.
        /// </summary>
        private void ReadFromFile(string fileName)
        {
            if (fileName.ToLower().EndsWith(".txt"))
            {
                ReadFromTextFile(fileName);
            }
            else
            {
                ReadFromDatFile(fileName);
            }
        }
        /// <summary>
        /// Loads a text export. The first three lines must start with "Product\t", "System\t" and
        /// "C\t". Data lines are read until the first empty line, the end of the file, or the first
        /// line FromString rejects. Rows read before a bad line are kept and shown.
        /// </summary>
        private void ReadFromTextFile(string fileName)
        {

            FileStream rd = null;
            StreamReader sr = null;

            bool playing = true;
            rowCache.Clear();
            try
            {
                rd = new FileStream(fileName, FileMode.Open);
                sr = new StreamReader(rd);
                string productLine = sr.ReadLine();
                string systemLine = sr.ReadLine();
                string headerLine = sr.ReadLine();
                string line;
                // A file with fewer than three lines fails here as well, because ReadLine returns
                // null.
                if (productLine == null || systemLine == null || headerLine == null || !productLine.StartsWith("Product\t") || !systemLine.StartsWith("System\t") || !headerLine.StartsWith("C\t"))
                {
                    MessageBox.Show(this, "The header in this file is not valid","Import File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    playing = false;
                }
                while (playing)
                {
                    line = sr.ReadLine();
                    if ((line != null) && (line != ""))
                    {
                        Row row = new Row();
                        if (row.FromString(line))
                        {
                            rowCache.Add(row);
                        }
                        else
                        {
                            MessageBox.Show(this, "The data in this file is not valid", "Import File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            playing = false;
                        }
                    }
                    else
                    {
                        playing = false;
                    }
                }
            }
            catch (EndOfStreamException)
            {
                // End of stream is treated as a normal end of the rows.
                ;
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "Could not read the file. System returned this error message:\r\n\r\n" + ex.Message, "Import File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The reader and stream are closed after the try block, on both the success path and
            // the caught-error path.
            if (sr != null)
            {
                sr.Close();
            }
            if (rd != null)
            {
                rd.Close();
            }
            UpdateFilterComboBoxs();
            UpdateDisplay();
        }
        /// <summary>
        /// Reads the binary layout: an Int16 version, a UInt32 time, an Int16 row count, then one
        /// record per row. A truncated file stops at the EndOfStreamException, keeping the rows
        /// already read.
        /// </summary>
        private void ReadFromDatFile(string fileName)
        {
            FileStream rd = null;
            BinaryReader br = null;
            rowCache.Clear();
            try
            {
                rd = new FileStream(fileName, FileMode.Open);
                br = new BinaryReader(rd);
                short version = br.ReadInt16();

                // This file-level time is read only to move past it, and the variable is reused
                // for each row's time.
                uint time = br.ReadUInt32();
                DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                short rows = br.ReadInt16();
                for (int i = 0; i < rows; i++)
                {
                    Row row = new Row();
                    row.currentPercent = br.ReadInt32();
                    row.repRate = br.ReadInt32();
                    // Versions 2 and up store an Int16 spot number, while version 1 files have
                    // none and apply to all spots.
                    if(version >= 2)
                    {
                        row.spotNumber = br.ReadInt16();
                    }
                    else
                    {
                        row.spotNumber = -1; // ALL
                    }
                    row.thermaTrack = br.ReadInt32();
                    // Version 1 stores both temperatures. Later versions store one: SHG for an
                    // all-spot row and THG otherwise. The temperature that is not read keeps the
                    // field's default of 0.
                    if(version == 1)
                    {
                        row.shgSetTemp = br.ReadSingle();
                        row.thgSetTemp = br.ReadSingle();
                    }
                    else if(row.spotNumber == -1)
                    {
                        row.shgSetTemp = br.ReadSingle();
                    }
                    else
                    {
                        row.thgSetTemp = br.ReadSingle();
                    }
                    row.powerSetPoint = br.ReadSingle();
                    // Each row's time is stored as whole seconds since 1970-01-01 UTC. For
                    // example, 86400 gives 1970-01-02 00:00 UTC.
                    time = br.ReadUInt32();
                    row.timeStamp = epoch.AddSeconds(time);
                    rowCache.Add(row);
                }
            }
            catch (EndOfStreamException)
            {
                ;
            }


            if (br != null)
            {
                br.Close();
            }
            if (rd != null)
            {
                rd.Close();
            }
            UpdateFilterComboBoxs();
            UpdateDisplay();
        }

        /// <summary>
        /// Writes the AUTOTT flag to the laser as 1 or 0 whenever the box changes, including
        /// changes made by ReadFromLaser.
        /// </summary>
        private void autoTtCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (autoTtCheckBox.Checked)
            {
                dataLogger.SetParam("AUTOTT", 1);
            }
            else
            {
                dataLogger.SetParam("AUTOTT", 0);
            }
        }
        /// <summary>
        /// Same as the TT handler, for the AUTOSHG flag.
        /// </summary>
        private void autoShgCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (autoShgCheckBox.Checked)
            {
                dataLogger.SetParam("AUTOSHG", 1);
            }
            else
            {
                dataLogger.SetParam("AUTOSHG", 0);
            }
        }
        /// <summary>
        /// Same as the TT handler, for the AUTOTHG flag.
        /// </summary>
        private void autoThgCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (autoThgCheckBox.Checked)
            {
                dataLogger.SetParam("AUTOTHG", 1);
            }
            else
            {
                dataLogger.SetParam("AUTOTHG", 0);
            }
        }
        private void autoPowerSetPointCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the export options dialog with its graphs option hidden, then runs the one output
        /// matching the chosen radio button. Nothing happens on any result other than OK.
        /// </summary>
        private void exportButton_Click(object sender, EventArgs e)
        {
            DataTableExportForm expo = new DataTableExportForm(this.Font);
            expo.Text = "Export Lookup Table";
            expo.graphsCheckBox.Visible = false;
            if (expo.ShowDialog(this) == DialogResult.OK)
            {
                if (expo.excelRadioButton.Checked)
                {
                    ExportToExcel();
                }
                else if (expo.copyDataRadioButton.Checked)
                {
                    CopyDataToClipboard();
                }
                else if (expo.saveDataRadioButton.Checked)
                {
                    SaveDataToFile();
                }
            }

        }
        /// <summary>
        /// Copies the same text that a .txt save writes: the visible, filtered list view including
        /// any unapplied edits.
        /// </summary>
        private void CopyDataToClipboard()
        {
            Clipboard.Clear();
            Clipboard.SetText(ToString());
        }
        /// <summary>
        /// Chooses .dat or .txt output by extension, checked case-insensitively. Any name not
        /// ending in .dat is saved as text.
        /// </summary>
        private void SaveDataToFile()
        {
            SaveFileDialog saveMyFile = new SaveFileDialog();
            saveMyFile.Filter = "Text files (*.txt)|*.txt|Data files (*.dat)|*.dat";
            saveMyFile.FilterIndex = 1;
            saveMyFile.RestoreDirectory = true;
            if (saveMyFile.ShowDialog() == DialogResult.OK)
            {
                if (saveMyFile.FileName.ToLower().EndsWith(".dat"))
                {
                    SaveDataToDatFile(saveMyFile.FileName);
                }
                else
                {
                    SaveDataToTextFile(saveMyFile.FileName);
                }
            }
        }
        /// <summary>
        /// Writes the version 1 layout that ReadFromDatFile accepts: no spot column and both
        /// temperatures per row. The header time is the current UTC time in whole seconds since
        /// 1970. All of rowCache is written, regardless of filters or list view edits.
        /// </summary>
        private void SaveDataToDatFile(string fileName)
        {
            try
            {
                FileStream fs = new FileStream(fileName, FileMode.Create);
                BinaryWriter bw = new BinaryWriter(fs);

                short version = 1;
                bw.Write(version);

                DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                TimeSpan ts = DateTime.UtcNow - epoch;
                uint time = (uint)ts.TotalSeconds;
                bw.Write(time);
                // The row count is stored as an Int16, matching the reader.
                short rows = (short)rowCache.Count;
                bw.Write(rows);

                foreach (Row row in rowCache)
                {
                    bw.Write(row.currentPercent);
                    bw.Write(row.repRate);
                    bw.Write(row.thermaTrack);
                    bw.Write(row.shgSetTemp);
                    bw.Write(row.thgSetTemp);
                    bw.Write(row.powerSetPoint);

                    // Converts each row's timestamp to whole seconds since 1970, the same unit the
                    // reader adds back to its epoch.
                    ts = row.timeStamp - epoch;
                    time = (uint)ts.TotalSeconds;
                    bw.Write(time);
                }
                bw.Close();
                fs.Close();
                fs.Dispose();
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "Could not write to file. System returned this error message:\r\n\r\n" + ex.Message, "Save data to file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opening, writing and closing are wrapped in separate try blocks. An open failure returns
        /// early, and a write failure still goes on to close the file.
        /// </summary>
        private void SaveDataToTextFile(string fileName)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(fileName);
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "Could not write to file. System returned this error message:\r\n\r\n" + ex.Message, "Save data to file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                sw.Write(this.ToString());
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "Could not write to file. System returned this error message:\r\n\r\n" + ex.Message, "Save data to file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                sw.Close();
                sw.Dispose();
            }
            catch (IOException ex)
            {
                MessageBox.Show(this, "Could not close file. System returned this error message:\r\n\r\n" + ex.Message, "Save data to file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Formats the list view as tab-separated text: a Product line, a System line, a header of
        /// the column titles, then one line per visible item. Every cell, including the last, is
        /// followed by a tab, and lines end with CRLF. ReadFromTextFile checks for the first three
        /// line prefixes.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            string product = dataLogger.productDescription;
            string serialNumber = dataLogger.serialNumber;

            sb.Append("Product\t" + product + "\r\n");
            sb.Append("System\t" + serialNumber + "\r\n");

            foreach (ColumnHeader column in lookupTableListView.Columns)
            {
                sb.Append(column.Text);
                sb.Append('\t');
            }
            sb.Append("\r\n");
            int index, count;
            for (index = 0, count = lookupTableListView.Items.Count; index < count; index++)
            {
                sb.Append(lookupTableListView.Items[index].Text);
                sb.Append('\t');
                int subItem;
                int subCount = lookupTableListView.Items[index].SubItems.Count;
                for (subItem = 1; subItem < subCount; subItem++)
                {
                    sb.Append(lookupTableListView.Items[index].SubItems[subItem].Text);
                    sb.Append('\t');
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Loads the chosen file into rowCache, replacing whatever was read from the laser.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openMyFile = new OpenFileDialog();
            openMyFile.Filter = "Text files (*.txt)|*.txt|Data files (*.dat)|*.dat";
            openMyFile.FilterIndex = 0;
            if (openMyFile.ShowDialog(this) == DialogResult.OK)
            {
                ReadFromFile(openMyFile.FileName);
            }
        }

        /// <summary>
        /// The event-handler form of UpdateDisplay, wired to every filter check box and combo box.
        /// </summary>
        private void UpdateDisplay(object sender, EventArgs e)
        {
            UpdateDisplay();
        }

        /// <summary>
        /// Sends a DELETE for each selected row after confirmation, then rereads the whole table
        /// from the laser so the view shows what the laser actually holds. The loop stops at the
        /// first failed transaction or non-empty reply, while deletes already sent stay done.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (lookupTableListView.SelectedItems.Count > 0)
            {
                if (MessageBox.Show(this, "Are you sure you want to delete the selected rows?", "Delete Rows", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    foreach (ListViewItem item in lookupTableListView.SelectedItems)
                    {
                        // Rows are keyed by current, stored rep rate and spot. Appending "000"
                        // reverses the /1000 display scaling, and "All" becomes -1. For example, a
                        // row showing 50, 20, All gives "LOOKUP:50:20000:-1 DELETE".
                        string send = "LOOKUP:" + item.SubItems[0].Text + ":" + item.SubItems[1].Text + "000:";
                        if (item.SubItems[2].Text == "All")
                        {
                            send += "-1";
                        }
                        else
                        {
                            send += item.SubItems[2].Text;
                        }
                        send += " DELETE";
                        string receive;
                        // An empty reply counts as success, and any text from the laser is treated
                        // as an error.
                        if (dataLogger.iSerial.Transaction(send, out receive))
                        {
                            if (receive != "")
                            {
                                MessageBox.Show(this, "The delete command failed.\r\nThe laser replied with:\r\n\r\n" + receive, "Delete Rows", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "The delete command failed", "Delete Rows", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }
                    ReadFromLaser();
                }
            }
            else
            {
                MessageBox.Show(this, "Please select one or more rows then press the Delete button", "Delete Rows", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Adds the dialog's delta to one column of every selected row, chosen by the dialog's
        /// radio index, and marks those cells red for Apply. A delta of 0 changes nothing.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (lookupTableListView.SelectedItems.Count > 0)
            {
                LookupTableEditForm editForm = new LookupTableEditForm(this.Font);
                if (editForm.ShowDialog() == DialogResult.OK)
                {
                    if (editForm.delta != 0)
                    {
                        foreach (ListViewItem item in lookupTableListView.SelectedItems)
                        {
                            int subItem = 0;
                            double d;
                            string dp = "";
                            double adjust = editForm.delta;
                            // Radio 0 edits TT (column 3) as a whole number. Radio 1 edits SHG
                            // (column 4) and radio 2 edits THG (column 5), both with two decimals.
                            switch (editForm.radio)
                            {
                                case 0:
                                    subItem = 3;
                                    dp = "F0";
                                    break;
                                case 1:
                                    subItem = 4;
                                    dp = "F2";
                                    break;
                                case 2:
                                    subItem = 5;
                                    dp = "F2";
                                    break;
                            }
                            // For example, an SHG cell showing "35.500" with a delta of 0.25
                            // becomes "35.75". A blank cell, which fails the parse, becomes the
                            // delta itself.
                            if (double.TryParse(item.SubItems[subItem].Text, out d))
                            {
                                d = d + adjust;
                                item.SubItems[subItem].Text = d.ToString(dp);
                            }
                            else
                            {
                                item.SubItems[subItem].Text = adjust.ToString(dp);
                            }
                            // Without this, the item's style would override per-cell colours and
                            // the red marking would not show.
                            item.UseItemStyleForSubItems = false;
                            item.SubItems[subItem].ForeColor = Color.White;

                            // redItems is only incremented when a cell first turns red, so
                            // repeated edits of one cell count once.
                            if (item.SubItems[subItem].BackColor != Color.Red)
                            {
                                item.SubItems[subItem].BackColor = Color.Red;
                                redItems++;
                            }
                        }
                        applyButton.Enabled = redItems > 0;
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Please select one or more rows then press the Edit button", "Edit Rows", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refuses to close while the Apply worker runs. When red cells remain, closing is
        /// confirmed first, and Cancel keeps the form open.
        /// </summary>
        private void LookupTableForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (applyThreadRunning)
            {
                MessageBox.Show(this, "Please cancel the download before closing this form", "Lookup Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else if (redItems > 0)
            {
                if (MessageBox.Show(this, "The are unsaved changes.\r\nAre you sure you want to close this form?", "Lookup Table", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        private delegate void ApplyThreadDoneDelegate();

        /// <summary>
        /// Sets both flags before starting the worker so it starts with runApplyThread true.
        /// Export, Apply and Refresh are disabled, and Close becomes Cancel, whose click handler
        /// clears runApplyThread.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            if (!applyThreadRunning)
            {
                Thread applyThread = new Thread(new ThreadStart(ApplyThread));
                runApplyThread = true;
                applyThreadRunning = true;
                exportButton.Enabled = false;
                applyButton.Enabled = false;
                refreshButton.Enabled = false;
                closeButton.Text = "Cancel";
                applyThread.Start();
            }
        }
        /// <summary>
        /// Walks every item and every column after the first, and sends each red cell to the laser
        /// as one transaction. Once cancelled, the rest of the loop runs without sending. When the
        /// loop ends, it clears applyThreadRunning and calls OnApplyThreadDone.
        /// </summary>
        private void ApplyThread()
        {
            string receive;
            for (int index = 0; index < lookupTableListView.Items.Count; index++)
            {
                ListViewItem item = lookupTableListView.GetItem(index);
                for (int subItemIndex = 1; subItemIndex < lookupTableListView.Columns.Count; subItemIndex++)
                {
                    if (runApplyThread)
                    {
                        if (item.SubItems[subItemIndex].BackColor == Color.Red)
                        {
                            receive = "";
                            string send = "LOOKUP:" + item.SubItems[0].Text + ":" + item.SubItems[1].Text + "000:";
                            if (item.SubItems[2].Text == "All")
                            {
                                send += "-1";
                            }
                            else
                            {
                                send += item.SubItems[2].Text;
                            }
                            // The column title names the parameter. For example, a red SHG cell of
                            // 35.75 in row 50, 20, All sends "LOOKUP:50:20000:-1:SHG=35.75".
                            send = send + ":" + lookupTableListView.Columns[subItemIndex].Text;
                            string value = item.SubItems[subItemIndex].Text;
                            send = send + "=" + value;
                            bool sent = dataLogger.iSerial.Transaction(send, out receive);
                            // Checked again after the transaction so that a cancel made while
                            // waiting for the laser suppresses both the colour reset and the error
                            // prompt.
                            if (runApplyThread)
                            {
                                // As with delete, success needs the transaction to succeed and the
                                // laser's reply to be empty.
                                if (sent && receive == "")
                                {
                                    // Copying the first cell's colours makes the sent cell look
                                    // unedited again. This runs on the UI thread, and only if the
                                    // cell still holds the value that was sent.
                                    Invoke(new MethodInvoker(delegate
                                    {
                                        if (item.SubItems[subItemIndex].Text == value)
                                        {
                                            item.SubItems[subItemIndex].ForeColor = item.SubItems[0].ForeColor;
                                            item.SubItems[subItemIndex].BackColor = item.SubItems[0].BackColor;
                                            redItems--;
                                        }
                                    }));
                                }
                                else if (MessageBox.Show("When setting " + lookupTableListView.Columns[subItemIndex].Text +
                                    " to " + item.SubItems[subItemIndex].Text + ",\r\nthe laser replied with:\r\n\"" + receive + "\"", "Lookup Table",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                                {
                                    // Answering Cancel stops the remaining sends. A failed cell
                                    // stays red, so Apply stays available for it afterwards.
                                    runApplyThread = false;
                                }
                            }
                        }
                    }
                }
            }
            // applyThreadRunning is cleared before the UI is restored, so closing is allowed again
            // by the time the buttons come back.
            ApplyThreadDoneDelegate d = new ApplyThreadDoneDelegate(OnApplyThreadDone);
            applyThreadRunning = false;
            d();
        }
        /// <summary>
        /// Called from the worker thread. It re-invokes itself on the UI thread unless the form is
        /// already disposed, then re-enables the buttons. Apply is re-enabled only if red cells
        /// remain, such as failed or re-edited ones.
        /// </summary>
        private void OnApplyThreadDone()
        {
            if (InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    ApplyThreadDoneDelegate d = new ApplyThreadDoneDelegate(OnApplyThreadDone);
                    Invoke(d);
                }
            }
            else
            {
                applyButton.Enabled = redItems > 0;
                exportButton.Enabled = true;
                refreshButton.Enabled = true;
                closeButton.Text = "Close";
            }
        }
        /// <summary>
        /// Only columns 3 to 6 (TT, SHG, THG, Power) can be edited in place. Clicks on the key
        /// columns and the timestamp do nothing.
        /// </summary>
        private void listView_SubItemClicked(object sender, SubItemEventArgs e)
        {
            switch (e.SubItem)
            {
                case 3:
                case 4:
                case 5:
                case 6:
                    // Hands the hidden inPlaceEditTextBox to the list view as the editor for the
                    // clicked cell.
                    lookupTableListView.StartEditing(inPlaceEditTextBox, e.Item, e.SubItem);
                    break;
            }
        }
        private void listView_SubItemEndEditing(object sender, SubItemEndEditingEventArgs e)
        {
            if (!e.Cancel)
            {
                switch (e.SubItem)
                {
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        float f;
                        // Text that does not parse as a float cancels the edit for these columns,
                        // and the list view keeps the old value.
                        e.Cancel = !float.TryParse(e.DisplayText, out f);
                        break;
                }

                if (!e.Cancel)
                {
                    // An accepted edit is marked red even if the value is unchanged, and redItems
                    // counts the cell only the first time it turns red.
                    e.Item.UseItemStyleForSubItems = false;
                    e.Item.SubItems[e.SubItem].ForeColor = Color.White;
                    if (e.Item.SubItems[e.SubItem].BackColor != Color.Red)
                    {
                        e.Item.SubItems[e.SubItem].BackColor = Color.Red;
                        redItems++;
                    }
                    applyButton.Enabled = true;
                }
            }
        }

    }
}
