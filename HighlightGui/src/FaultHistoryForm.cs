/*
 * Shows a read-only table of past faults, fetched once from the shared data logger when the window
 * opens. The constructor copies the main form's font, builds the controls, then sends the "?FH"
 * query and fills one list row per well-formed reply line. Each row holds a timestamp, the fault
 * codes joined by commas, and their descriptions looked up through the main form.
 */
namespace HighlightGui
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BaseGui;

    public class FaultHistoryForm : Form
    {
        private HighlightGuiForm baseGuiForm;

        private DataLogger dataLogger;
        private IContainer components;
        private ListView listFaultHistory;
        private ColumnHeader colTime, colFaults, colDescription;

        public FaultHistoryForm(HighlightGuiForm baseGuiForm)
        {
            this.Font = baseGuiForm.Font; // Inherit the same font as the main HighlightGui.
            this.InitializeComponent();
            this.baseGuiForm = baseGuiForm;
            // Must be assigned before updatedHistoryList runs, since that method queries through
            // it.
            this.dataLogger = baseGuiForm.dataLogger;
            updatedHistoryList();
        }

        void updatedHistoryList()
        {
            char[] charsToTrim = { ' ', '\r', '\n' };
            string response = "";
            dataLogger.Transaction("?FH", out response);
            // Splitting CR and LF separately leaves empty entries between CRLF pairs; they fail
            // the three-word check below and are skipped.
            string[] responseRows = response.Trim(charsToTrim).Split(new char[] { '\r', '\n' });
            foreach (string row in responseRows)
            {
                string[] rowWords = row.Split(new char[] { ' ' });
                // Only lines of exactly three space-separated words count, e.g. "A B E1&E3" gives
                // time "A B", faults "E1, E3" and the two looked-up descriptions.
                if (rowWords.Length == 3)
                {
                    ListViewItem newRow = new ListViewItem(rowWords[0] + " " + rowWords[1]);
                    newRow.SubItems.Add(rowWords[2].Replace("&", ", "));
                    string faultDescription = "";
                    foreach (string fault in rowWords[2].Split(new char[] { '&' }))
                    {
                        if ("" != faultDescription)
                            faultDescription += ", ";
                        faultDescription += baseGuiForm.getFaultCode(fault);
                    }
                    newRow.SubItems.Add(faultDescription);
                    faultDescription = "";
                    this.listFaultHistory.Items.Add(newRow);
                }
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaultHistoryForm));
            this.listFaultHistory = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colFaults = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listFaultHistory
            // 
            this.listFaultHistory.Columns.AddRange(new ColumnHeader[] { colTime, colFaults, colDescription });
            this.listFaultHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listFaultHistory.Location = new System.Drawing.Point(0, 0);
            this.listFaultHistory.Name = "listFaultHistory";
            this.listFaultHistory.Scrollable = false;
            this.listFaultHistory.Size = new System.Drawing.Size(511, 247);
            this.listFaultHistory.TabIndex = 1;
            this.listFaultHistory.UseCompatibleStateImageBehavior = false;
            this.listFaultHistory.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "Time";
            this.colTime.Width = 133;
            // 
            // colFaults
            // 
            this.colFaults.Text = "Fault";
            this.colFaults.Width = 125;
            // 
            // colDescription
            // 
            this.colDescription.Text = "Description";
            this.colDescription.Width = 302;
            // 
            // FaultHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 247);
            this.Controls.Add(this.listFaultHistory);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FaultHistoryForm";
            this.Text = "Fault History";
            this.ResumeLayout(false);

        }
    }
}
