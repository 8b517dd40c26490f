using System;
using System.Drawing;
using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// Asks where a data table goes: to Excel (optionally with graphs), to the clipboard or to a
    /// file. The three choices exclude each other; Excel is chosen at the start. The caller reads
    /// the radio buttons after OK and does the export itself.
    /// </summary>
    public partial class DataTableExportForm : Form
    {
        public DataTableExportForm(Font font)
        {
            this.Font = font;
            InitializeComponent();
        }

        private void excelRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Graphs are only made in Excel.
            graphsCheckBox.Enabled = excelRadioButton.Checked;
        }
    }
}
