namespace BaseGui
{
    partial class ToradexUpgradeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected DraveLia.MyListView versionsListView;
        private System.Windows.Forms.ColumnHeader moduleColumnHeader;
        private System.Windows.Forms.ColumnHeader versionColumnHeader;
        private System.Windows.Forms.ColumnHeader dateColumnHeader;
        private System.Windows.Forms.ColumnHeader hardwareColumnHeader;
        private System.Windows.Forms.ColumnHeader separatorColumnHeader;
        private System.Windows.Forms.ColumnHeader newVersionColumnHeader;
        private System.Windows.Forms.ColumnHeader newDateColumnHeader;
        private System.Windows.Forms.ColumnHeader newHardwareColumnHeader;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox folderTextBox;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.TextBox filenameTextBox;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.TextBox statusTextBox;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.ProgressBar progressBar;
        protected System.Windows.Forms.Button openButton;
        protected System.Windows.Forms.Button jenkinsButton;
        protected System.Windows.Forms.Button upgradeButton;
        protected System.Windows.Forms.Button closeButton;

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
            this.versionsListView = new DraveLia.MyListView();
            this.moduleColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.versionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.hardwareColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.separatorColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.newVersionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.newDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.newHardwareColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.folderTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.filenameTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.openButton = new System.Windows.Forms.Button();
            this.jenkinsButton = new System.Windows.Forms.Button();
            this.upgradeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // versionsListView
            // 
            this.versionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.versionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.moduleColumnHeader,
            this.versionColumnHeader,
            this.dateColumnHeader,
            this.hardwareColumnHeader,
            this.separatorColumnHeader,
            this.newVersionColumnHeader,
            this.newDateColumnHeader,
            this.newHardwareColumnHeader});
            this.versionsListView.FullRowSelect = true;
            this.versionsListView.GridLines = true;
            this.versionsListView.HideSelection = false;
            this.versionsListView.Location = new System.Drawing.Point(19, 15);
            this.versionsListView.Name = "versionsListView";
            this.versionsListView.Size = new System.Drawing.Size(998, 320);
            this.versionsListView.TabIndex = 0;
            this.versionsListView.UseCompatibleStateImageBehavior = false;
            this.versionsListView.View = System.Windows.Forms.View.Details;
            // 
            // moduleColumnHeader
            // 
            this.moduleColumnHeader.Text = "Module";
            this.moduleColumnHeader.Width = 160;
            // 
            // versionColumnHeader
            // 
            this.versionColumnHeader.Text = "Version";
            this.versionColumnHeader.Width = 120;
            // 
            // dateColumnHeader
            // 
            this.dateColumnHeader.Text = "Date";
            this.dateColumnHeader.Width = 90;
            // 
            // hardwareColumnHeader
            // 
            this.hardwareColumnHeader.Text = "Hardware";
            this.hardwareColumnHeader.Width = 90;
            // 
            // separatorColumnHeader
            // 
            this.separatorColumnHeader.Text = "";
            this.separatorColumnHeader.Width = 20;
            // 
            // newVersionColumnHeader
            // 
            this.newVersionColumnHeader.Text = "After upgrade";
            this.newVersionColumnHeader.Width = 120;
            // 
            // newDateColumnHeader
            // 
            this.newDateColumnHeader.Text = "Date";
            this.newDateColumnHeader.Width = 90;
            // 
            // newHardwareColumnHeader
            // 
            this.newHardwareColumnHeader.Text = "Hardware";
            this.newHardwareColumnHeader.Width = 90;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 353);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Folder:";
            // 
            // folderTextBox
            // 
            this.folderTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.folderTextBox.Location = new System.Drawing.Point(91, 350);
            this.folderTextBox.Name = "folderTextBox";
            this.folderTextBox.Size = new System.Drawing.Size(927, 22);
            this.folderTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 383);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "File:";
            // 
            // filenameTextBox
            // 
            this.filenameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.filenameTextBox.Location = new System.Drawing.Point(91, 380);
            this.filenameTextBox.Name = "filenameTextBox";
            this.filenameTextBox.Size = new System.Drawing.Size(927, 22);
            this.filenameTextBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 413);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Status:";
            // 
            // statusTextBox
            // 
            this.statusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.statusTextBox.Location = new System.Drawing.Point(91, 410);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.ReadOnly = true;
            this.statusTextBox.Size = new System.Drawing.Size(927, 22);
            this.statusTextBox.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 449);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "Progress:";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(91, 443);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(927, 28);
            this.progressBar.TabIndex = 8;
            // 
            // openButton
            // 
            this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.openButton.Location = new System.Drawing.Point(19, 494);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(100, 28);
            this.openButton.TabIndex = 9;
            this.openButton.Text = "Open...";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // jenkinsButton
            // 
            // Getting a package from the build server has no server here: the button is kept for
            // the derived forms' layout and is not shown.
            this.jenkinsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.jenkinsButton.Location = new System.Drawing.Point(127, 494);
            this.jenkinsButton.Name = "jenkinsButton";
            this.jenkinsButton.Size = new System.Drawing.Size(100, 28);
            this.jenkinsButton.TabIndex = 10;
            this.jenkinsButton.Text = "Jenkins...";
            this.jenkinsButton.UseVisualStyleBackColor = true;
            this.jenkinsButton.Visible = false;
            // 
            // upgradeButton
            // 
            this.upgradeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.upgradeButton.Location = new System.Drawing.Point(810, 494);
            this.upgradeButton.Name = "upgradeButton";
            this.upgradeButton.Size = new System.Drawing.Size(100, 28);
            this.upgradeButton.TabIndex = 11;
            this.upgradeButton.Text = "Upgrade";
            this.upgradeButton.UseVisualStyleBackColor = true;
            this.upgradeButton.Click += new System.EventHandler(this.upgradeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(918, 494);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(100, 28);
            this.closeButton.TabIndex = 12;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // ToradexUpgradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 533);
            this.Controls.Add(this.versionsListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.folderTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.filenameTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.statusTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.jenkinsButton);
            this.Controls.Add(this.upgradeButton);
            this.Controls.Add(this.closeButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToradexUpgradeForm";
            this.ShowInTaskbar = false;
            this.Text = "Software Upgrade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ToradexUpgradeForm_FormClosing);
            this.Load += new System.EventHandler(this.ToradexUpgradeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
