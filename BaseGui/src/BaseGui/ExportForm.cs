using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DraveLia;
using Excel = Microsoft.Office.Interop.Excel;

namespace BaseGui
{
    /// <summary>
    /// Exports the logged values of the parameters the user ticks, from ViewDataFrom on, to a new
    /// Excel workbook: times, values and names, with a chart of them. Excel is left open with the
    /// workbook unsaved, and the window closes.
    /// </summary>
    public partial class ExportForm : Form
    {
        BaseGuiForm baseGuiForm;
        DataLogger dataLogger;
        /// <summary>
        /// The workbook the export made.
        /// </summary>
        Excel.Workbook workbook;

        public ExportForm(BaseGuiForm baseGuiForm)
        {
            this.baseGuiForm = baseGuiForm;
            dataLogger = baseGuiForm.dataLogger;
            InitializeComponent();
            Icon = baseGuiForm.Icon;
            lock (dataLogger.paramsList)
            {
                foreach (LogData data in dataLogger.paramsList)
                {
                    paramsListView.Items.Add(new ListViewItem(new string[] { data.param, data.description }));
                }
            }
            exportButton.Enabled = false;
        }

        void paramsListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            exportButton.Enabled = paramsListView.CheckedItems.Count > 0;
        }

        /// <summary>
        /// Puts each ticked parameter's history in a series of a graph that is not shown, named by
        /// the parameter's description, and has the graph export them.
        /// </summary>
        void exportButton_Click(object sender, EventArgs e)
        {
            TimeGraphControl graph = new TimeGraphControl();
            graph.title = dataLogger.productDescription + " SN:" + dataLogger.serialNumber;
            graph.xLabel = "Time";
            foreach (ListViewItem item in paramsListView.CheckedItems)
            {
                List<DateTime> x = new List<DateTime>();
                List<double> y = new List<double>();
                foreach (LogData data in dataLogger.sqlCe.GetData(dataLogger.systemID, item.Text, baseGuiForm.ViewDataFrom))
                {
                    x.Add(data.timeStamp);
                    y.Add(data.data);
                }
                string description = item.SubItems[1].Text != "" ? item.SubItems[1].Text : item.Text;
                graph.AddPoints(x, y, TimeGraphControl.LineStyle.Lines, Color.Black, description);
            }
            graph.SetArea();

            Excel.Application excel = new Excel.Application();
            workbook = excel.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Worksheets[1];
            graph.ExportDataToExcel(workbook, worksheet);
            excel.Visible = true;
            graph.Dispose();
            Close();
        }

        void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
