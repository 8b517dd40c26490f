namespace AviaNextGui
{
    partial class LookupTableForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.repRateComboBox = new System.Windows.Forms.ComboBox();
            this.currentPercentComboBox = new System.Windows.Forms.ComboBox();
            this.repRateFilterCheckBox = new System.Windows.Forms.CheckBox();
            this.currentPercentFilterCheckBox = new System.Windows.Forms.CheckBox();
            this.exportButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.lookupTableListView = new DraveLia.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.autoTtCheckBox = new System.Windows.Forms.CheckBox();
            this.autoPowerSetPointCheckBox = new System.Windows.Forms.CheckBox();
            this.autoShgCheckBox = new System.Windows.Forms.CheckBox();
            this.autoThgCheckBox = new System.Windows.Forms.CheckBox();
            this.openButton = new System.Windows.Forms.Button();
            this.spotNumberComboBox = new System.Windows.Forms.ComboBox();
            this.spotNumberFilterCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteButton = new System.Windows.Forms.Button();
            this.inPlaceEditTextBox = new System.Windows.Forms.TextBox();
            this.applyButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // repRateComboBox
            // 
            this.repRateComboBox.FormattingEnabled = true;
            this.repRateComboBox.Location = new System.Drawing.Point(155, 37);
            this.repRateComboBox.Name = "repRateComboBox";
            this.repRateComboBox.Size = new System.Drawing.Size(101, 21);
            this.repRateComboBox.TabIndex = 3;
            this.repRateComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateDisplay);
            // 
            // currentPercentComboBox
            // 
            this.currentPercentComboBox.FormattingEnabled = true;
            this.currentPercentComboBox.Location = new System.Drawing.Point(155, 10);
            this.currentPercentComboBox.Name = "currentPercentComboBox";
            this.currentPercentComboBox.Size = new System.Drawing.Size(101, 21);
            this.currentPercentComboBox.TabIndex = 1;
            this.currentPercentComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateDisplay);
            // 
            // repRateFilterCheckBox
            // 
            this.repRateFilterCheckBox.AutoSize = true;
            this.repRateFilterCheckBox.Location = new System.Drawing.Point(12, 39);
            this.repRateFilterCheckBox.Name = "repRateFilterCheckBox";
            this.repRateFilterCheckBox.Size = new System.Drawing.Size(120, 17);
            this.repRateFilterCheckBox.TabIndex = 2;
            this.repRateFilterCheckBox.Text = "Filter by this rep rate";
            this.repRateFilterCheckBox.UseVisualStyleBackColor = true;
            this.repRateFilterCheckBox.CheckedChanged += new System.EventHandler(this.UpdateDisplay);
            // 
            // currentPercentFilterCheckBox
            // 
            this.currentPercentFilterCheckBox.AutoSize = true;
            this.currentPercentFilterCheckBox.Location = new System.Drawing.Point(12, 12);
            this.currentPercentFilterCheckBox.Name = "currentPercentFilterCheckBox";
            this.currentPercentFilterCheckBox.Size = new System.Drawing.Size(117, 17);
            this.currentPercentFilterCheckBox.TabIndex = 0;
            this.currentPercentFilterCheckBox.Text = "Filter by this current";
            this.currentPercentFilterCheckBox.UseVisualStyleBackColor = true;
            this.currentPercentFilterCheckBox.CheckedChanged += new System.EventHandler(this.UpdateDisplay);
            // 
            // exportButton
            // 
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exportButton.Location = new System.Drawing.Point(13, 268);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(75, 23);
            this.exportButton.TabIndex = 11;
            this.exportButton.Text = "Export";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshButton.Location = new System.Drawing.Point(419, 268);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(75, 23);
            this.refreshButton.TabIndex = 13;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(500, 268);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 14;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // lookupTableListView
            // 
            this.lookupTableListView.AllowColumnReorder = true;
            this.lookupTableListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader8,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lookupTableListView.DoubleClickActivation = false;
            this.lookupTableListView.FullRowSelect = true;
            this.lookupTableListView.GridLines = true;
            this.lookupTableListView.HideSelection = false;
            this.lookupTableListView.Location = new System.Drawing.Point(13, 91);
            this.lookupTableListView.Name = "lookupTableListView";
            this.lookupTableListView.Size = new System.Drawing.Size(562, 171);
            this.lookupTableListView.TabIndex = 10;
            this.lookupTableListView.UseCompatibleStateImageBehavior = false;
            this.lookupTableListView.View = System.Windows.Forms.View.Details;
            this.lookupTableListView.SubItemClicked += new DraveLia.SubItemEventHandler(this.listView_SubItemClicked);
            this.lookupTableListView.SubItemEndEditing += new DraveLia.SubItemEndEditingEventHandler(this.listView_SubItemEndEditing);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "C";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "RR";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Spot";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "TT";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "SHG";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "THG";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Power";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Timestamp";
            // 
            // autoTtCheckBox
            // 
            this.autoTtCheckBox.AutoSize = true;
            this.autoTtCheckBox.Location = new System.Drawing.Point(262, 12);
            this.autoTtCheckBox.Name = "autoTtCheckBox";
            this.autoTtCheckBox.Size = new System.Drawing.Size(65, 17);
            this.autoTtCheckBox.TabIndex = 6;
            this.autoTtCheckBox.Text = "Auto TT";
            this.autoTtCheckBox.UseVisualStyleBackColor = true;
            this.autoTtCheckBox.CheckedChanged += new System.EventHandler(this.autoTtCheckBox_CheckedChanged);
            // 
            // autoPowerSetPointCheckBox
            // 
            this.autoPowerSetPointCheckBox.AutoSize = true;
            this.autoPowerSetPointCheckBox.Location = new System.Drawing.Point(262, 39);
            this.autoPowerSetPointCheckBox.Name = "autoPowerSetPointCheckBox";
            this.autoPowerSetPointCheckBox.Size = new System.Drawing.Size(81, 17);
            this.autoPowerSetPointCheckBox.TabIndex = 8;
            this.autoPowerSetPointCheckBox.Text = "Auto Power";
            this.autoPowerSetPointCheckBox.UseVisualStyleBackColor = true;
            this.autoPowerSetPointCheckBox.CheckedChanged += new System.EventHandler(this.autoPowerSetPointCheckBox_CheckedChanged);
            // 
            // autoShgCheckBox
            // 
            this.autoShgCheckBox.AutoSize = true;
            this.autoShgCheckBox.Location = new System.Drawing.Point(346, 12);
            this.autoShgCheckBox.Name = "autoShgCheckBox";
            this.autoShgCheckBox.Size = new System.Drawing.Size(74, 17);
            this.autoShgCheckBox.TabIndex = 7;
            this.autoShgCheckBox.Text = "Auto SHG";
            this.autoShgCheckBox.UseVisualStyleBackColor = true;
            this.autoShgCheckBox.CheckedChanged += new System.EventHandler(this.autoShgCheckBox_CheckedChanged);
            // 
            // autoThgCheckBox
            // 
            this.autoThgCheckBox.AutoSize = true;
            this.autoThgCheckBox.Location = new System.Drawing.Point(346, 39);
            this.autoThgCheckBox.Name = "autoThgCheckBox";
            this.autoThgCheckBox.Size = new System.Drawing.Size(74, 17);
            this.autoThgCheckBox.TabIndex = 9;
            this.autoThgCheckBox.Text = "Auto THG";
            this.autoThgCheckBox.UseVisualStyleBackColor = true;
            this.autoThgCheckBox.CheckedChanged += new System.EventHandler(this.autoThgCheckBox_CheckedChanged);
            // 
            // openButton
            // 
            this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.openButton.Location = new System.Drawing.Point(94, 268);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(75, 23);
            this.openButton.TabIndex = 12;
            this.openButton.Text = "Open";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // spotNumberComboBox
            // 
            this.spotNumberComboBox.FormattingEnabled = true;
            this.spotNumberComboBox.Location = new System.Drawing.Point(155, 64);
            this.spotNumberComboBox.Name = "spotNumberComboBox";
            this.spotNumberComboBox.Size = new System.Drawing.Size(101, 21);
            this.spotNumberComboBox.TabIndex = 5;
            this.spotNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateDisplay);
            // 
            // spotNumberFilterCheckBox
            // 
            this.spotNumberFilterCheckBox.AutoSize = true;
            this.spotNumberFilterCheckBox.Location = new System.Drawing.Point(12, 66);
            this.spotNumberFilterCheckBox.Name = "spotNumberFilterCheckBox";
            this.spotNumberFilterCheckBox.Size = new System.Drawing.Size(104, 17);
            this.spotNumberFilterCheckBox.TabIndex = 4;
            this.spotNumberFilterCheckBox.Text = "Filter by this spot";
            this.spotNumberFilterCheckBox.UseVisualStyleBackColor = true;
            this.spotNumberFilterCheckBox.CheckedChanged += new System.EventHandler(this.UpdateDisplay);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteButton.Location = new System.Drawing.Point(175, 268);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 12;
            this.deleteButton.Text = "Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // inPlaceEditTextBox
            // 
            this.inPlaceEditTextBox.Location = new System.Drawing.Point(220, 139);
            this.inPlaceEditTextBox.Name = "inPlaceEditTextBox";
            this.inPlaceEditTextBox.Size = new System.Drawing.Size(100, 20);
            this.inPlaceEditTextBox.TabIndex = 15;
            this.inPlaceEditTextBox.Visible = false;
            // 
            // applyButton
            // 
            this.applyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.applyButton.Enabled = false;
            this.applyButton.Location = new System.Drawing.Point(338, 268);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 16;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // editButton
            // 
            this.editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editButton.Location = new System.Drawing.Point(256, 268);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(75, 23);
            this.editButton.TabIndex = 12;
            this.editButton.Text = "Edit";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // LookupTableForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 299);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.inPlaceEditTextBox);
            this.Controls.Add(this.spotNumberComboBox);
            this.Controls.Add(this.repRateComboBox);
            this.Controls.Add(this.currentPercentComboBox);
            this.Controls.Add(this.autoPowerSetPointCheckBox);
            this.Controls.Add(this.autoThgCheckBox);
            this.Controls.Add(this.autoShgCheckBox);
            this.Controls.Add(this.autoTtCheckBox);
            this.Controls.Add(this.spotNumberFilterCheckBox);
            this.Controls.Add(this.repRateFilterCheckBox);
            this.Controls.Add(this.currentPercentFilterCheckBox);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.lookupTableListView);
            this.MinimumSize = new System.Drawing.Size(605, 337);
            this.Name = "LookupTableForm";
            this.Text = "Lookup Table";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LookupTableForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox repRateComboBox;
        private System.Windows.Forms.ComboBox currentPercentComboBox;
        private System.Windows.Forms.CheckBox repRateFilterCheckBox;
        private System.Windows.Forms.CheckBox currentPercentFilterCheckBox;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.Button closeButton;
        private DraveLia.MyListView lookupTableListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.CheckBox autoTtCheckBox;
        private System.Windows.Forms.CheckBox autoPowerSetPointCheckBox;
        private System.Windows.Forms.CheckBox autoShgCheckBox;
        private System.Windows.Forms.CheckBox autoThgCheckBox;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ComboBox spotNumberComboBox;
        private System.Windows.Forms.CheckBox spotNumberFilterCheckBox;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.TextBox inPlaceEditTextBox;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button editButton;
    }
}
