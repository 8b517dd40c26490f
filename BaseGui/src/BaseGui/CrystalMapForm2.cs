using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CommsLibrary;

namespace BaseGui
{
    /// <summary>
    /// The crystal's spot map. The laser holds the map as minimum, maximum and spacing along x
    /// and y, in motor steps (SPXMIN, SPXMAX, SPXSP, SPYMIN, SPYMAX, SPYSP); the fields show
    /// them in microns (steps times micronsPerStep). The map opens with the laser's values, and
    /// Apply writes the fields back and raises mapChangedEvent. The grid is drawn from the
    /// fields: spots are numbered from 1 along each row (x), or down each column (y) when
    /// orderByColumn is set. Each spot's hours (and pulse count) are read on a worker thread;
    /// Move to Spot (or a double click on the list) sends SP=n for the chosen spot.
    /// </summary>
    public partial class CrystalMapForm2 : Form
    {
        public delegate void MapChangedDelegate();

        /// <summary>
        /// Raised on the window's thread once the laser has taken a new map.
        /// </summary>
        public event MapChangedDelegate mapChangedEvent;

        /// <summary>
        /// The query for a spot's hours, without '?' and ":n".
        /// </summary>
        public string spotHourCommand = "SPH";
        /// <summary>
        /// Spots are numbered down each column instead of along each row.
        /// </summary>
        public bool orderByColumn;
        /// <summary>
        /// Microns per motor step. The default is the stage the Daytona window opens the map for
        /// (its fields step by 6.25).
        /// </summary>
        public float micronsPerStep = 6.25F;
        /// <summary>
        /// Also read each spot's pulse count (?SPPC:n).
        /// </summary>
        public bool readSpotPulseCount;

        /// <summary>
        /// The laser's names for the map, in the order of MapFields.
        /// </summary>
        private static readonly string[] mapCommands = { "SPXMIN", "SPXMAX", "SPXSP", "SPYMIN", "SPYMAX", "SPYSP" };

        private DataLogger dataLogger;
        private bool loading;
        private int columns;
        private int rows;
        /// <summary>
        /// Counts the spot reads started; a read stops when a newer one starts or the window
        /// closes.
        /// </summary>
        private int readGeneration;

        public CrystalMapForm2(BaseGuiForm baseGuiForm)
        {
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
        }

        private NumericUpDown[] MapFields
        {
            get { return new NumericUpDown[] { xMinUpDown, xMaxUpDown, xSpacingUpDown, yMinUpDown, yMaxUpDown, ySpacingUpDown }; }
        }

        /// <summary>
        /// Reads the map once the caller has set the fields' limits, draws it and starts reading
        /// the spots. A value the laser doesn't give keeps the field's value.
        /// </summary>
        private void CrystalMapForm2_Load(object sender, EventArgs e)
        {
            if (!readSpotPulseCount)
                spotListView.Columns.Remove(pulsesColumnHeader);
            loading = true;
            NumericUpDown[] fields = MapFields;
            for (int i = 0; i < fields.Length; i++)
            {
                float steps;
                if (dataLogger.iSerial.GetParam("?" + mapCommands[i], out steps))
                {
                    decimal microns = Math.Round((decimal)(steps * micronsPerStep), fields[i].DecimalPlaces);
                    fields[i].Value = Math.Min(fields[i].Maximum, Math.Max(fields[i].Minimum, microns));
                }
            }
            loading = false;
            applyButton.Enabled = false;
            DrawMap();
        }

        private void CrystalMapForm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            readGeneration++;
        }

        private void mapUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!loading)
                applyButton.Enabled = true;
        }

        /// <summary>
        /// Writes the map to the laser in motor steps. The first refusal is shown and ends it;
        /// when all are taken the grid is drawn again and mapChangedEvent raised.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            NumericUpDown[] fields = MapFields;
            for (int i = 0; i < fields.Length; i++)
            {
                string reply;
                if (!dataLogger.SetParam(mapCommands[i], (float)fields[i].Value / micronsPerStep, "0.###", out reply))
                {
                    MessageBox.Show(this, "Failed to set the crystal map (" + mapCommands[i] + ")\r\n\r\nThe laser replied with:\r\n\r\n" + reply, "Crystal Map", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            applyButton.Enabled = false;
            DrawMap();
            if (mapChangedEvent != null)
                mapChangedEvent();
        }

        /// <summary>
        /// The number of spots along one axis: 1 plus the whole spacings from minimum to maximum.
        /// </summary>
        private static int SpotCount(decimal minimum, decimal maximum, decimal spacing)
        {
            if (spacing <= 0 || maximum <= minimum)
                return 1;
            return (int)Math.Floor((maximum - minimum) / spacing) + 1;
        }

        /// <summary>
        /// The spot's number (from 1) at a column and row.
        /// </summary>
        private int SpotNumber(int column, int row)
        {
            return orderByColumn ? column * rows + row + 1 : row * columns + column + 1;
        }

        /// <summary>
        /// Lists the spots of the fields' grid with their positions, redraws the map and starts
        /// reading the spots.
        /// </summary>
        private void DrawMap()
        {
            columns = SpotCount(xMinUpDown.Value, xMaxUpDown.Value, xSpacingUpDown.Value);
            rows = SpotCount(yMinUpDown.Value, yMaxUpDown.Value, ySpacingUpDown.Value);
            ListViewItem[] items = new ListViewItem[columns * rows];
            for (int column = 0; column < columns; column++)
            {
                for (int row = 0; row < rows; row++)
                {
                    int spot = SpotNumber(column, row);
                    ListViewItem item = new ListViewItem(spot.ToString());
                    item.SubItems.Add((xMinUpDown.Value + column * xSpacingUpDown.Value).ToString());
                    item.SubItems.Add((yMinUpDown.Value + row * ySpacingUpDown.Value).ToString());
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                    items[spot - 1] = item;
                }
            }
            spotListView.BeginUpdate();
            spotListView.Items.Clear();
            spotListView.Items.AddRange(items);
            spotListView.EndUpdate();
            mapPanel.Invalidate();

            int generation = ++readGeneration;
            int count = items.Length;
            Thread thread = new Thread(() => ReadSpots(generation, count));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Reads the spots' hours (and pulse counts) in order; the first failed read ends it.
        /// </summary>
        private void ReadSpots(int generation, int count)
        {
            try
            {
                for (int spot = 1; spot <= count && generation == readGeneration; spot++)
                {
                    float hours;
                    string pulses = "";
                    if (!dataLogger.iSerial.GetParam("?" + spotHourCommand + ":" + spot, out hours))
                        break;
                    if (readSpotPulseCount)
                    {
                        double pulseCount;
                        if (!dataLogger.iSerial.GetParam("?SPPC:" + spot, out pulses) || !MyDouble.TryParse(pulses, out pulseCount))
                            break;
                        pulses = pulseCount.ToString("F0");
                    }
                    ShowSpot(generation, spot, hours.ToString("F2"), pulses);
                }
            }
            catch (InvalidOperationException)
            {
                // The window closed while a spot was being shown.
            }
        }

        private delegate void ShowSpotDelegate(int generation, int spot, string hours, string pulses);

        private void ShowSpot(int generation, int spot, string hours, string pulses)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new ShowSpotDelegate(ShowSpot), generation, spot, hours, pulses);
                return;
            }
            if (generation != readGeneration)
                return;
            spotListView.Items[spot - 1].SubItems[3].Text = hours;
            spotListView.Items[spot - 1].SubItems[4].Text = pulses;
            mapPanel.Invalidate();
        }

        /// <summary>
        /// One circle per spot, its number and hours inside; the chosen spot is filled orange.
        /// Row 0 (the y minimum) is at the top.
        /// </summary>
        private void mapPanel_Paint(object sender, PaintEventArgs e)
        {
            if (spotListView.Items.Count != columns * rows)
                return;
            float width = (float)mapPanel.ClientSize.Width / columns;
            float height = (float)mapPanel.ClientSize.Height / rows;
            int selected = spotListView.SelectedIndices.Count > 0 ? spotListView.SelectedIndices[0] + 1 : 0;
            StringFormat centred = new StringFormat();
            centred.Alignment = StringAlignment.Center;
            centred.LineAlignment = StringAlignment.Center;
            for (int column = 0; column < columns; column++)
            {
                for (int row = 0; row < rows; row++)
                {
                    int spot = SpotNumber(column, row);
                    RectangleF cell = new RectangleF(column * width, row * height, width, height);
                    cell.Inflate(-2, -2);
                    e.Graphics.FillEllipse(spot == selected ? Brushes.Orange : Brushes.LightSteelBlue, cell);
                    e.Graphics.DrawEllipse(Pens.Gray, cell);
                    e.Graphics.DrawString(spot + "\n" + spotListView.Items[spot - 1].SubItems[3].Text, Font, Brushes.Black, cell, centred);
                }
            }
        }

        /// <summary>
        /// A click on the map chooses the spot under it.
        /// </summary>
        private void mapPanel_MouseClick(object sender, MouseEventArgs e)
        {
            int column = e.X * columns / Math.Max(1, mapPanel.ClientSize.Width);
            int row = e.Y * rows / Math.Max(1, mapPanel.ClientSize.Height);
            if (column < columns && row < rows)
            {
                ListViewItem item = spotListView.Items[SpotNumber(column, row) - 1];
                item.Selected = true;
                item.EnsureVisible();
            }
        }

        private void spotListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            mapPanel.Invalidate();
        }

        /// <summary>
        /// Moves the crystal to the chosen spot (SP=n); an empty reply means the laser took it.
        /// </summary>
        private void moveButton_Click(object sender, EventArgs e)
        {
            if (spotListView.SelectedIndices.Count == 0)
            {
                MessageBox.Show(this, "Please select a crystal spot", "Crystal Map", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int spot = spotListView.SelectedIndices[0] + 1;
            string reply;
            if (dataLogger.iSerial.Transaction("SP=" + spot, out reply) && reply == "")
                statusLabel.Text = "Moved to spot " + spot;
            else
                MessageBox.Show(this, "Failed to move to spot " + spot + "\r\n\r\nThe laser replied with:\r\n\r\n" + reply, "Crystal Map", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
