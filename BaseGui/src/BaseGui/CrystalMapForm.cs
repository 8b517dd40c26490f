using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// The older crystal map, for power-supply software whose map cannot be changed: the laser's
    /// grid of ?SPXACT by ?SPYACT spots, numbered from 1 along each row. Each spot's hours
    /// (?SPH:n) and condition (?SPS:n) are read on a worker thread; Move to Spot (or a double
    /// click on the list) sends SP=n for the chosen spot.
    /// </summary>
    public partial class CrystalMapForm : Form
    {
        private DataLogger dataLogger;
        private int columns;
        private int rows;
        /// <summary>
        /// Set when the window closes; the spot read stops.
        /// </summary>
        private bool closed;

        public CrystalMapForm(BaseGuiForm baseGuiForm)
        {
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
        }

        /// <summary>
        /// Lists the laser's spots and starts reading them. Without the grid size no spot is
        /// listed.
        /// </summary>
        private void CrystalMapForm_Load(object sender, EventArgs e)
        {
            if (!dataLogger.iSerial.GetParam("?SPXACT", out columns) || !dataLogger.iSerial.GetParam("?SPYACT", out rows))
            {
                columns = 0;
                rows = 0;
                statusLabel.Text = "The laser did not give its crystal map";
            }
            for (int spot = 1; spot <= columns * rows; spot++)
            {
                ListViewItem item = new ListViewItem(spot.ToString());
                item.SubItems.Add("");
                item.SubItems.Add("");
                spotListView.Items.Add(item);
            }
            Thread thread = new Thread(ReadSpots);
            thread.IsBackground = true;
            thread.Start();
        }

        private void CrystalMapForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            closed = true;
        }

        /// <summary>
        /// Reads the spots' hours and condition in order; the first failed read ends it.
        /// </summary>
        private void ReadSpots()
        {
            try
            {
                for (int spot = 1; spot <= columns * rows && !closed; spot++)
                {
                    float hours;
                    int condition;
                    if (!dataLogger.iSerial.GetParam("?SPH:" + spot, out hours) || !dataLogger.iSerial.GetParam("?SPS:" + spot, out condition))
                        break;
                    ShowSpot(spot, hours, condition);
                }
            }
            catch (InvalidOperationException)
            {
                // The window closed while a spot was being shown.
            }
        }

        private delegate void ShowSpotDelegate(int spot, float hours, int condition);

        /// <summary>
        /// Condition 0 is shown as Good and 2 as Used; any other as Unknown.
        /// </summary>
        private void ShowSpot(int spot, float hours, int condition)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new ShowSpotDelegate(ShowSpot), spot, hours, condition);
                return;
            }
            spotListView.Items[spot - 1].SubItems[1].Text = hours.ToString("F2");
            spotListView.Items[spot - 1].SubItems[2].Text = condition == 0 ? "Good" : condition == 2 ? "Used" : "Unknown";
            mapPanel.Invalidate();
        }

        /// <summary>
        /// One square per spot, its number and hours inside: green when good, yellow when used;
        /// the chosen spot is orange.
        /// </summary>
        private void mapPanel_Paint(object sender, PaintEventArgs e)
        {
            if (spotListView.Items.Count == 0)
                return;
            float width = (float)mapPanel.ClientSize.Width / columns;
            float height = (float)mapPanel.ClientSize.Height / rows;
            StringFormat centred = new StringFormat();
            centred.Alignment = StringAlignment.Center;
            centred.LineAlignment = StringAlignment.Center;
            foreach (ListViewItem item in spotListView.Items)
            {
                RectangleF cell = new RectangleF(item.Index % columns * width, item.Index / columns * height, width, height);
                cell.Inflate(-2, -2);
                Brush brush = item.Selected ? Brushes.Orange
                    : item.SubItems[2].Text == "Good" ? Brushes.LightGreen
                    : item.SubItems[2].Text == "Used" ? Brushes.Khaki
                    : Brushes.LightGray;
                e.Graphics.FillRectangle(brush, cell);
                e.Graphics.DrawString(item.Text + "\n" + item.SubItems[1].Text, Font, Brushes.Black, cell, centred);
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
                ListViewItem item = spotListView.Items[row * columns + column];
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
