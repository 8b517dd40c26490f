using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// The logged values of the parameters the user ticks as a table: one row per polling round,
    /// the time in the first column and one column per parameter. The table starts with the
    /// values logged since ViewDataFrom and, while the window is open, gets a row for each new
    /// round.
    /// </summary>
    public partial class DataTableForm : Form
    {
        BaseGuiForm baseGuiForm;
        DataLogger dataLogger;
        /// <summary>
        /// The ticked parameters, in the order of their columns (after the time column).
        /// </summary>
        List<string> columns = new List<string>();
        /// <summary>
        /// The time of the newest value in the table: a round is only added when it is newer.
        /// </summary>
        DateTime newest = DateTime.MinValue;

        public DataTableForm(BaseGuiForm baseGuiForm)
        {
            this.baseGuiForm = baseGuiForm;
            dataLogger = baseGuiForm.dataLogger;
            InitializeComponent();
            Icon = baseGuiForm.Icon;
            Text = "Data table for SN:" + dataLogger.serialNumber;
            lock (dataLogger.paramsList)
            {
                foreach (LogData data in dataLogger.paramsList)
                {
                    paramsListView.Items.Add(new ListViewItem(new string[] { data.param, data.description }));
                }
            }
        }

        void DataTableForm_Load(object sender, EventArgs e)
        {
            dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);
        }

        void DataTableForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            dataLogger.newDataEvent -= new DataLogger.NewDataDelegate(OnNewData);
        }

        void paramsListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ReadHistory();
        }

        /// <summary>
        /// Builds the table again for the ticked parameters from the values logged since
        /// ViewDataFrom. The history keeps no rounds, so the values, in time order, start a new
        /// row when their parameter already has a value in the row being filled.
        /// </summary>
        void ReadHistory()
        {
            columns.Clear();
            dataListView.BeginUpdate();
            dataListView.Items.Clear();
            dataListView.Columns.Clear();
            dataListView.Columns.Add("Time", 140);
            List<LogData> values = new List<LogData>();
            foreach (ListViewItem item in paramsListView.CheckedItems)
            {
                columns.Add(item.Text);
                dataListView.Columns.Add(item.SubItems[1].Text != "" ? item.SubItems[1].Text : item.Text, 100);
                values.AddRange(dataLogger.sqlCe.GetData(dataLogger.systemID, item.Text, baseGuiForm.ViewDataFrom));
            }
            values.Sort((a, b) => a.timeStamp.CompareTo(b.timeStamp));
            newest = DateTime.MinValue;
            ListViewItem row = null;
            foreach (LogData data in values)
            {
                int column = columns.IndexOf(data.param) + 1;
                if (row == null || row.SubItems[column].Text != "")
                {
                    row = NewRow(data.timeStamp);
                }
                row.SubItems[column].Text = data.text;
                newest = data.timeStamp;
            }
            dataListView.EndUpdate();
        }

        /// <summary>
        /// A row at the end of the table, its value cells empty.
        /// </summary>
        ListViewItem NewRow(DateTime time)
        {
            ListViewItem row = new ListViewItem(time.ToString());
            for (int i = 0; i < columns.Count; i++)
            {
                row.SubItems.Add("");
            }
            dataListView.Items.Add(row);
            return row;
        }

        /// <summary>
        /// On the data logger's thread: copies the values read in this round and hands them to
        /// the window's thread.
        /// </summary>
        void OnNewData(LogDataList paramsList)
        {
            List<LogData> round = new List<LogData>();
            lock (paramsList)
            {
                foreach (LogData data in paramsList)
                {
                    if (data.dataValid && !data.assumedValue && data.timeStamp >= paramsList.timeStamp)
                    {
                        LogData copy = new LogData(data.param, data.description);
                        copy.text = data.text;
                        copy.timeStamp = data.timeStamp;
                        round.Add(copy);
                    }
                }
            }
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new Action<List<LogData>>(AddRound), round);
            }
        }

        /// <summary>
        /// Adds one row with the round's values of the ticked parameters that are newer than the
        /// table's newest; none, no row.
        /// </summary>
        void AddRound(List<LogData> round)
        {
            if (IsDisposed)
            {
                return;
            }
            ListViewItem row = null;
            DateTime roundNewest = newest;
            foreach (LogData data in round)
            {
                int column = columns.IndexOf(data.param) + 1;
                if (column > 0 && data.timeStamp > newest)
                {
                    if (row == null)
                    {
                        row = NewRow(data.timeStamp);
                    }
                    row.SubItems[column].Text = data.text;
                    if (data.timeStamp > roundNewest)
                    {
                        roundNewest = data.timeStamp;
                    }
                }
            }
            newest = roundNewest;
        }
    }
}
