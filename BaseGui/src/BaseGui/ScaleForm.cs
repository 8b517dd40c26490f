using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DraveLia;

namespace BaseGui
{
    /// <summary>
    /// Sets the time span and the y range (fixed, or scaled to the data) of one graph, or of every
    /// graph in every open trend window when no graph is given. OK applies and closes; Cancel
    /// closes. The time span is shown up to each graph's newest point; the y range is that of
    /// the primary (left) axis.
    /// </summary>
    public partial class ScaleForm : Form
    {
        TimeGraphControl graph;

        /// <param name="graph">The graph to scale, or null for all graphs of all trend windows.</param>
        public ScaleForm(TimeGraphControl graph, BaseGuiForm baseGuiForm)
        {
            this.graph = graph;
            InitializeComponent();
            Icon = baseGuiForm.Icon;

            // The boxes start from the graph, or from the first graph open.
            List<TimeGraphControl> graphs = Graphs();
            if (graphs.Count > 0)
            {
                TimeGraphControl first = graphs[0];
                TimeSpan timeSpan = ((TimeGraphForm)first.FindForm()).GetTimeSpan(first);
                allTimeCheckBox.Checked = timeSpan == TimeSpan.Zero;
                if (timeSpan > TimeSpan.Zero)
                {
                    SetValue(timeSpanUpDown, timeSpan.TotalMinutes);
                }
                autoScaleCheckBox.Checked = first.yPrimaryAutoScale;
                SetValue(yMinUpDown, first.yPrimaryMin);
                SetValue(yMaxUpDown, first.yPrimaryMax);
            }
            allTimeCheckBox_CheckedChanged(null, null);
            autoScaleCheckBox_CheckedChanged(null, null);
        }

        /// <summary>
        /// A value the box can't hold (out of its range, or not a number) leaves it as it was.
        /// </summary>
        static void SetValue(NumericUpDown upDown, double value)
        {
            if (value >= (double)upDown.Minimum && value <= (double)upDown.Maximum)
            {
                upDown.Value = (decimal)value;
            }
        }

        /// <summary>
        /// The graph given, or every graph of every open trend window.
        /// </summary>
        List<TimeGraphControl> Graphs()
        {
            List<TimeGraphControl> graphs = new List<TimeGraphControl>();
            if (graph != null)
            {
                graphs.Add(graph);
                return graphs;
            }
            foreach (Form form in Application.OpenForms)
            {
                TimeGraphForm timeGraphForm = form as TimeGraphForm;
                if (timeGraphForm != null)
                {
                    graphs.AddRange(timeGraphForm.timeGraphControl);
                }
            }
            return graphs;
        }

        void allTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            timeSpanUpDown.Enabled = !allTimeCheckBox.Checked;
        }

        void autoScaleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            yMinUpDown.Enabled = !autoScaleCheckBox.Checked;
            yMaxUpDown.Enabled = !autoScaleCheckBox.Checked;
        }

        /// <summary>
        /// A fixed range needs its maximum above its minimum; otherwise the dialog stays open and
        /// says why.
        /// </summary>
        void okButton_Click(object sender, EventArgs e)
        {
            if (!autoScaleCheckBox.Checked && yMaxUpDown.Value <= yMinUpDown.Value)
            {
                errorLabel.Text = "The maximum must be above the minimum.";
                return;
            }
            TimeSpan timeSpan = allTimeCheckBox.Checked ? TimeSpan.Zero : TimeSpan.FromMinutes((double)timeSpanUpDown.Value);
            foreach (TimeGraphControl graph in Graphs())
            {
                ((TimeGraphForm)graph.FindForm()).SetScale(graph, timeSpan, autoScaleCheckBox.Checked,
                    (double)yMinUpDown.Value, (double)yMaxUpDown.Value);
            }
            Close();
        }

        void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
