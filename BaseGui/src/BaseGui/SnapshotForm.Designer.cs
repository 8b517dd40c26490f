namespace BaseGui
{
    partial class SnapshotForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.snapshotListBox = new System.Windows.Forms.ListBox();
            this.settingListView = new System.Windows.Forms.ListView();
            this.settingColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.valueColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.takeButton = new System.Windows.Forms.Button();
            this.restoreButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // snapshotListBox
            // 
            this.snapshotListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.snapshotListBox.FormattingEnabled = true;
            this.snapshotListBox.IntegralHeight = false;
            this.snapshotListBox.Location = new System.Drawing.Point(12, 12);
            this.snapshotListBox.Name = "snapshotListBox";
            this.snapshotListBox.Size = new System.Drawing.Size(200, 260);
            this.snapshotListBox.TabIndex = 0;
            this.snapshotListBox.SelectedIndexChanged += new System.EventHandler(this.snapshotListBox_SelectedIndexChanged);
            // 
            // settingListView
            // 
            this.settingListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.settingColumnHeader,
            this.valueColumnHeader});
            this.settingListView.FullRowSelect = true;
            this.settingListView.GridLines = true;
            this.settingListView.Location = new System.Drawing.Point(222, 12);
            this.settingListView.Name = "settingListView";
            this.settingListView.Size = new System.Drawing.Size(230, 260);
            this.settingListView.TabIndex = 1;
            this.settingListView.UseCompatibleStateImageBehavior = false;
            this.settingListView.View = System.Windows.Forms.View.Details;
            // 
            // settingColumnHeader
            // 
            this.settingColumnHeader.Text = "Setting";
            this.settingColumnHeader.Width = 90;
            // 
            // valueColumnHeader
            // 
            this.valueColumnHeader.Text = "Value";
            this.valueColumnHeader.Width = 110;
            // 
            // takeButton
            // 
            this.takeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.takeButton.Location = new System.Drawing.Point(12, 278);
            this.takeButton.Name = "takeButton";
            this.takeButton.Size = new System.Drawing.Size(100, 23);
            this.takeButton.TabIndex = 2;
            this.takeButton.Text = "Take Snapshot";
            this.takeButton.UseVisualStyleBackColor = true;
            this.takeButton.Click += new System.EventHandler(this.takeButton_Click);
            // 
            // restoreButton
            // 
            this.restoreButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.restoreButton.Enabled = false;
            this.restoreButton.Location = new System.Drawing.Point(118, 278);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.Size = new System.Drawing.Size(94, 23);
            this.restoreButton.TabIndex = 3;
            this.restoreButton.Text = "Restore";
            this.restoreButton.UseVisualStyleBackColor = true;
            this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(222, 283);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 13);
            this.statusLabel.TabIndex = 4;
            // 
            // SnapshotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 311);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.restoreButton);
            this.Controls.Add(this.takeButton);
            this.Controls.Add(this.settingListView);
            this.Controls.Add(this.snapshotListBox);
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "SnapshotForm";
            this.Text = "Setting Snapshots";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox snapshotListBox;
        private System.Windows.Forms.ListView settingListView;
        private System.Windows.Forms.ColumnHeader settingColumnHeader;
        private System.Windows.Forms.ColumnHeader valueColumnHeader;
        private System.Windows.Forms.Button takeButton;
        private System.Windows.Forms.Button restoreButton;
        private System.Windows.Forms.Label statusLabel;
    }
}
