namespace BaseGui
{
    partial class ExportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label paramsLabel;
        private System.Windows.Forms.ListView paramsListView;
        private System.Windows.Forms.ColumnHeader paramColumnHeader;
        private System.Windows.Forms.ColumnHeader descriptionColumnHeader;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button cancelButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.paramsLabel = new System.Windows.Forms.Label();
            this.paramsListView = new System.Windows.Forms.ListView();
            this.paramColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.descriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.exportButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // paramsLabel
            // 
            this.paramsLabel.AutoSize = true;
            this.paramsLabel.Location = new System.Drawing.Point(12, 9);
            this.paramsLabel.Name = "paramsLabel";
            this.paramsLabel.Size = new System.Drawing.Size(178, 13);
            this.paramsLabel.TabIndex = 0;
            this.paramsLabel.Text = "Tick the parameters to export:";
            // 
            // paramsListView
            // 
            this.paramsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paramsListView.CheckBoxes = true;
            this.paramsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.paramColumnHeader,
            this.descriptionColumnHeader});
            this.paramsListView.FullRowSelect = true;
            this.paramsListView.Location = new System.Drawing.Point(12, 28);
            this.paramsListView.Name = "paramsListView";
            this.paramsListView.Size = new System.Drawing.Size(340, 300);
            this.paramsListView.TabIndex = 1;
            this.paramsListView.UseCompatibleStateImageBehavior = false;
            this.paramsListView.View = System.Windows.Forms.View.Details;
            this.paramsListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.paramsListView_ItemChecked);
            // 
            // paramColumnHeader
            // 
            this.paramColumnHeader.Text = "Parameter";
            this.paramColumnHeader.Width = 90;
            // 
            // descriptionColumnHeader
            // 
            this.descriptionColumnHeader.Text = "Description";
            this.descriptionColumnHeader.Width = 220;
            // 
            // exportButton
            // 
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportButton.Location = new System.Drawing.Point(196, 336);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(75, 23);
            this.exportButton.TabIndex = 2;
            this.exportButton.Text = "Export";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(277, 336);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // ExportForm
            // 
            this.AcceptButton = this.exportButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(364, 371);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.paramsListView);
            this.Controls.Add(this.paramsLabel);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "ExportForm";
            this.Text = "Export to Excel";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
