using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// The laser's event log: its fault history (?FH), one line per event, "date time codes"
    /// with the codes joined by '&amp;' (e.g. "2024-03-01 12:00:05 3&amp;17"). Each event is
    /// listed with its time, its codes and the laser's text for them (?FNAME:code). Read when the
    /// window opens and on Refresh.
    /// </summary>
    public partial class EventViewerForm : Form
    {
        private DataLogger dataLogger;

        public EventViewerForm(BaseGuiForm baseGuiForm)
        {
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
        }

        private void EventViewerForm_Load(object sender, EventArgs e)
        {
            ReadEvents();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            ReadEvents();
        }

        /// <summary>
        /// Lists the events in the laser's order. Lines that are not three words are
        /// skipped; a laser without the log answers with an error, which is shown instead.
        /// </summary>
        private void ReadEvents()
        {
            eventListView.Items.Clear();
            string reply;
            if (!dataLogger.Transaction("?FH", out reply) || reply.StartsWith("Error", StringComparison.OrdinalIgnoreCase))
            {
                statusLabel.Text = "The laser gave no event log: " + reply;
                return;
            }
            Dictionary<string, string> texts = new Dictionary<string, string>();
            foreach (string line in reply.Split('\n'))
            {
                string[] words = line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length != 3)
                    continue;
                string[] codes = words[2].Split('&');
                List<string> descriptions = new List<string>();
                foreach (string code in codes)
                    descriptions.Add(FaultText(code, texts));
                ListViewItem item = new ListViewItem(words[0] + " " + words[1]);
                item.SubItems.Add(string.Join(", ", codes));
                item.SubItems.Add(string.Join(", ", descriptions));
                eventListView.Items.Add(item);
            }
            statusLabel.Text = eventListView.Items.Count + " events";
        }

        /// <summary>
        /// The laser's text for a code, asked once per read; "" when it gives none.
        /// </summary>
        private string FaultText(string code, Dictionary<string, string> texts)
        {
            string text;
            if (!texts.TryGetValue(code, out text))
            {
                if (!dataLogger.iSerial.GetParam("?FNAME:" + code, out text))
                    text = "";
                texts[code] = text;
            }
            return text;
        }
    }
}
