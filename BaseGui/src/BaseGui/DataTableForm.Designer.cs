namespace BaseGui
{
    partial class DataTableForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListView paramsListView;
        private System.Windows.Forms.ColumnHeader paramColumnHeader;
        private System.Windows.Forms.ColumnHeader descriptionColumnHeader;
        private System.Windows.Forms.Splitter splitter;
        private System.Windows.Forms.ListView dataListView;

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
            this.paramsListView = new System.Windows.Forms.ListView();
            this.paramColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.descriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.splitter = new System.Windows.Forms.Splitter();
            this.dataListView = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // paramsListView
            // 
            this.paramsListView.CheckBoxes = true;
            this.paramsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.paramColumnHeader,
            this.descriptionColumnHeader});
            this.paramsListView.Dock = System.Windows.Forms.DockStyle.Left;
            this.paramsListView.FullRowSelect = true;
            this.paramsListView.Location = new System.Drawing.Point(0, 0);
            this.paramsListView.Name = "paramsListView";
            this.paramsListView.Size = new System.Drawing.Size(240, 361);
            this.paramsListView.TabIndex = 0;
            this.paramsListView.UseCompatibleStateImageBehavior = false;
            this.paramsListView.View = System.Windows.Forms.View.Details;
            this.paramsListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.paramsListView_ItemChecked);
            // 
            // paramColumnHeader
            // 
            this.paramColumnHeader.Text = "Parameter";
            this.paramColumnHeader.Width = 80;
            // 
            // descriptionColumnHeader
            // 
            this.descriptionColumnHeader.Text = "Description";
            this.descriptionColumnHeader.Width = 140;
            // 
            // splitter
            // 
            this.splitter.Location = new System.Drawing.Point(240, 0);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(3, 361);
            this.splitter.TabIndex = 1;
            this.splitter.TabStop = false;
            // 
            // dataListView
            // 
            this.dataListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListView.FullRowSelect = true;
            this.dataListView.GridLines = true;
            this.dataListView.Location = new System.Drawing.Point(243, 0);
            this.dataListView.Name = "dataListView";
            this.dataListView.Size = new System.Drawing.Size(441, 361);
            this.dataListView.TabIndex = 2;
            this.dataListView.UseCompatibleStateImageBehavior = false;
            this.dataListView.View = System.Windows.Forms.View.Details;
            // 
            // DataTableForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.dataListView);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.paramsListView);
            this.Name = "DataTableForm";
            this.Text = "Data table";
            this.Load += new System.EventHandler(this.DataTableForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DataTableForm_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
