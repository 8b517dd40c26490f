namespace HighlightGui
{
	partial class HighlightGuiForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Places the shared controls the base creates (connection, faults, details, prompt and
		/// about) on the tabs, beside the parameter list and the two tool buttons of this window, and the
		/// base's bottom row of tool buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.statusTabPage = new System.Windows.Forms.TabPage();
			this.connectionGroupBox = new System.Windows.Forms.GroupBox();
			this.faultsGroupBox = new System.Windows.Forms.GroupBox();
			this.faultHistoryButton = new System.Windows.Forms.Button();
			this.softwareUpgradeButton = new System.Windows.Forms.Button();
			this.parametersTabPage = new System.Windows.Forms.TabPage();
			this.parameterListView = new System.Windows.Forms.ListView();
			this.parameterColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.valueColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.laserGroup = new System.Windows.Forms.ListViewGroup("Laser", System.Windows.Forms.HorizontalAlignment.Left);
			this.statusGroup = new System.Windows.Forms.ListViewGroup("Status", System.Windows.Forms.HorizontalAlignment.Left);
			this.environmentGroup = new System.Windows.Forms.ListViewGroup("Supply and environment", System.Windows.Forms.HorizontalAlignment.Left);
			this.coolantGroup = new System.Windows.Forms.ListViewGroup("Coolant", System.Windows.Forms.HorizontalAlignment.Left);
			this.stackGroup = new System.Windows.Forms.ListViewGroup("Stacks", System.Windows.Forms.HorizontalAlignment.Left);
			this.backReflectionGroup = new System.Windows.Forms.ListViewGroup("Back reflection", System.Windows.Forms.HorizontalAlignment.Left);
			this.versionsGroup = new System.Windows.Forms.ListViewGroup("Software versions", System.Windows.Forms.HorizontalAlignment.Left);
			this.detailsTabPage = new System.Windows.Forms.TabPage();
			this.promptTabPage = new System.Windows.Forms.TabPage();
			this.aboutTabPage = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.connectionLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faultsLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).BeginInit();
			this.tabControl.SuspendLayout();
			this.statusTabPage.SuspendLayout();
			this.connectionGroupBox.SuspendLayout();
			this.faultsGroupBox.SuspendLayout();
			this.parametersTabPage.SuspendLayout();
			this.detailsTabPage.SuspendLayout();
			this.promptTabPage.SuspendLayout();
			this.aboutTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// connectionButton
			// 
			this.connectionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.connectionButton.Location = new System.Drawing.Point(272, 23);
			this.connectionButton.TabIndex = 0;
			// 
			// connectionText1
			// 
			this.connectionText1.Location = new System.Drawing.Point(42, 19);
			// 
			// connectionText2
			// 
			this.connectionText2.Location = new System.Drawing.Point(42, 36);
			// 
			// connectionLed
			// 
			this.connectionLed.Location = new System.Drawing.Point(6, 19);
			// 
			// faultsLed
			// 
			this.faultsLed.Location = new System.Drawing.Point(6, 19);
			// 
			// faultsText
			// 
			this.faultsText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.faultsText.Location = new System.Drawing.Point(45, 19);
			this.faultsText.Size = new System.Drawing.Size(303, 79);
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.statusTabPage);
			this.tabControl.Controls.Add(this.parametersTabPage);
			this.tabControl.Controls.Add(this.detailsTabPage);
			this.tabControl.Controls.Add(this.promptTabPage);
			this.tabControl.Controls.Add(this.aboutTabPage);
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(384, 475);
			this.tabControl.TabIndex = 0;
			// 
			// statusTabPage
			// 
			this.statusTabPage.Controls.Add(this.connectionGroupBox);
			this.statusTabPage.Controls.Add(this.faultsGroupBox);
			this.statusTabPage.Controls.Add(this.faultHistoryButton);
			this.statusTabPage.Controls.Add(this.softwareUpgradeButton);
			this.statusTabPage.Location = new System.Drawing.Point(4, 22);
			this.statusTabPage.Name = "statusTabPage";
			this.statusTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.statusTabPage.Size = new System.Drawing.Size(376, 449);
			this.statusTabPage.TabIndex = 0;
			this.statusTabPage.Text = "Status";
			this.statusTabPage.UseVisualStyleBackColor = true;
			// 
			// connectionGroupBox
			// 
			this.connectionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.connectionGroupBox.Controls.Add(this.connectionButton);
			this.connectionGroupBox.Controls.Add(this.connectionText2);
			this.connectionGroupBox.Controls.Add(this.connectionText1);
			this.connectionGroupBox.Controls.Add(this.connectionLed);
			this.connectionGroupBox.Location = new System.Drawing.Point(6, 6);
			this.connectionGroupBox.Name = "connectionGroupBox";
			this.connectionGroupBox.Size = new System.Drawing.Size(354, 56);
			this.connectionGroupBox.TabIndex = 0;
			this.connectionGroupBox.TabStop = false;
			this.connectionGroupBox.Text = "Connection to Laser";
			// 
			// faultsGroupBox
			// 
			this.faultsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.faultsGroupBox.Controls.Add(this.faultsText);
			this.faultsGroupBox.Controls.Add(this.faultsLed);
			this.faultsGroupBox.Location = new System.Drawing.Point(6, 68);
			this.faultsGroupBox.Name = "faultsGroupBox";
			this.faultsGroupBox.Size = new System.Drawing.Size(354, 104);
			this.faultsGroupBox.TabIndex = 1;
			this.faultsGroupBox.TabStop = false;
			this.faultsGroupBox.Text = "Faults";
			// 
			// faultHistoryButton
			// 
			this.faultHistoryButton.Location = new System.Drawing.Point(6, 184);
			this.faultHistoryButton.Name = "faultHistoryButton";
			this.faultHistoryButton.Size = new System.Drawing.Size(170, 50);
			this.faultHistoryButton.TabIndex = 2;
			this.faultHistoryButton.Text = "Fault History";
			this.faultHistoryButton.UseVisualStyleBackColor = true;
			this.faultHistoryButton.Click += new System.EventHandler(this.faultHistoryButton_Click);
			// 
			// softwareUpgradeButton
			// 
			this.softwareUpgradeButton.Location = new System.Drawing.Point(190, 184);
			this.softwareUpgradeButton.Name = "softwareUpgradeButton";
			this.softwareUpgradeButton.Size = new System.Drawing.Size(170, 50);
			this.softwareUpgradeButton.TabIndex = 3;
			this.softwareUpgradeButton.Text = "Software upgrade";
			this.softwareUpgradeButton.UseVisualStyleBackColor = true;
			this.softwareUpgradeButton.Click += new System.EventHandler(this.softwareUpgradeButton_Click);
			// 
			// parametersTabPage
			// 
			this.parametersTabPage.Controls.Add(this.parameterListView);
			this.parametersTabPage.Location = new System.Drawing.Point(4, 22);
			this.parametersTabPage.Name = "parametersTabPage";
			this.parametersTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.parametersTabPage.Size = new System.Drawing.Size(376, 449);
			this.parametersTabPage.TabIndex = 1;
			this.parametersTabPage.Text = "Parameters";
			this.parametersTabPage.UseVisualStyleBackColor = true;
			// 
			// parameterListView
			// 
			this.parameterListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.parameterColumnHeader,
			this.valueColumnHeader});
			this.parameterListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterListView.FullRowSelect = true;
			this.laserGroup.Name = "laserGroup";
			this.statusGroup.Name = "statusGroup";
			this.environmentGroup.Name = "environmentGroup";
			this.coolantGroup.Name = "coolantGroup";
			this.stackGroup.Name = "stackGroup";
			this.backReflectionGroup.Name = "backReflectionGroup";
			this.versionsGroup.Name = "versionsGroup";
			this.parameterListView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
			this.laserGroup,
			this.statusGroup,
			this.environmentGroup,
			this.coolantGroup,
			this.stackGroup,
			this.backReflectionGroup,
			this.versionsGroup});
			this.parameterListView.HideSelection = false;
			this.parameterListView.Location = new System.Drawing.Point(3, 3);
			this.parameterListView.Name = "parameterListView";
			this.parameterListView.Size = new System.Drawing.Size(370, 443);
			this.parameterListView.TabIndex = 0;
			this.parameterListView.UseCompatibleStateImageBehavior = false;
			this.parameterListView.View = System.Windows.Forms.View.Details;
			// 
			// parameterColumnHeader
			// 
			this.parameterColumnHeader.Text = "Parameter";
			this.parameterColumnHeader.Width = 200;
			// 
			// valueColumnHeader
			// 
			this.valueColumnHeader.Text = "Value";
			this.valueColumnHeader.Width = 140;
			// 
			// detailsTabPage
			// 
			this.detailsTabPage.Controls.Add(this.detailsSearchTextBox);
			this.detailsTabPage.Controls.Add(this.detailsListView);
			this.detailsTabPage.Location = new System.Drawing.Point(4, 22);
			this.detailsTabPage.Name = "detailsTabPage";
			this.detailsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.detailsTabPage.Size = new System.Drawing.Size(376, 449);
			this.detailsTabPage.TabIndex = 2;
			this.detailsTabPage.Text = "Details";
			this.detailsTabPage.UseVisualStyleBackColor = true;
			// 
			// detailsSearchTextBox
			// 
			this.detailsSearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.detailsSearchTextBox.Location = new System.Drawing.Point(263, 3);
			// 
			// detailsListView
			// 
			this.detailsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.detailsListView.Location = new System.Drawing.Point(3, 29);
			this.detailsListView.Size = new System.Drawing.Size(370, 417);
			// 
			// promptTabPage
			// 
			this.promptTabPage.Controls.Add(this.terminalTextBox);
			this.promptTabPage.Location = new System.Drawing.Point(4, 22);
			this.promptTabPage.Name = "promptTabPage";
			this.promptTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.promptTabPage.Size = new System.Drawing.Size(376, 449);
			this.promptTabPage.TabIndex = 3;
			this.promptTabPage.Text = "Prompt";
			this.promptTabPage.UseVisualStyleBackColor = true;
			// 
			// terminalTextBox
			// 
			this.terminalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.terminalTextBox.Location = new System.Drawing.Point(3, 3);
			this.terminalTextBox.Size = new System.Drawing.Size(370, 443);
			// 
			// aboutTabPage
			// 
			this.aboutTabPage.Controls.Add(this.aboutTabPictureBox);
			this.aboutTabPage.Controls.Add(this.versionLabel);
			this.aboutTabPage.Controls.Add(this.copyrightLabel);
			this.aboutTabPage.Controls.Add(this.webPageButton);
			this.aboutTabPage.Controls.Add(this.emailAuthorButton);
			this.aboutTabPage.Controls.Add(this.guiManualButton);
			this.aboutTabPage.Controls.Add(this.laserManualButton);
			this.aboutTabPage.Controls.Add(this.blogButton);
			this.aboutTabPage.Location = new System.Drawing.Point(4, 22);
			this.aboutTabPage.Name = "aboutTabPage";
			this.aboutTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.aboutTabPage.Size = new System.Drawing.Size(376, 449);
			this.aboutTabPage.TabIndex = 4;
			this.aboutTabPage.Text = "About";
			this.aboutTabPage.UseVisualStyleBackColor = true;
			// 
			// aboutTabPictureBox
			// 
			this.aboutTabPictureBox.Location = new System.Drawing.Point(3, 3);
			// 
			// versionLabel
			// 
			this.versionLabel.Location = new System.Drawing.Point(191, 49);
			// 
			// copyrightLabel
			// 
			this.copyrightLabel.Location = new System.Drawing.Point(191, 69);
			// 
			// webPageButton
			// 
			this.webPageButton.Location = new System.Drawing.Point(3, 208);
			this.webPageButton.TabIndex = 0;
			this.webPageButton.Text = "Visit Highlight webpage";
			// 
			// emailAuthorButton
			// 
			this.emailAuthorButton.Location = new System.Drawing.Point(186, 208);
			this.emailAuthorButton.TabIndex = 1;
			// 
			// guiManualButton
			// 
			this.guiManualButton.Location = new System.Drawing.Point(3, 264);
			this.guiManualButton.TabIndex = 2;
			// 
			// laserManualButton
			// 
			this.laserManualButton.Location = new System.Drawing.Point(186, 264);
			this.laserManualButton.TabIndex = 3;
			// 
			// blogButton
			// 
			this.blogButton.Location = new System.Drawing.Point(3, 320);
			this.blogButton.TabIndex = 4;
			// 
			// the bottom row of tool buttons, placed here as in the other product windows
			// 
			System.Windows.Forms.Button[] toolButtons = { this.graphButton, this.commandPromptButton, this.excelExportButton,
				this.lockoutButton, this.scriptButton, this.settingsButton, this.tileFormsButton };
			for (int i = 0; i < toolButtons.Length; i++)
				toolButtons[i].Location = new System.Drawing.Point(20 + 52 * i, 485);
			this.graphButton.Click += new System.EventHandler(this.baseGraphButton_Click);
			// 
			// HighlightGuiForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 531);
			this.Controls.Add(this.tabControl);
			this.MinimumSize = new System.Drawing.Size(400, 570);
			this.Name = "HighlightGuiForm";
			this.Text = "Highlight";
			((System.ComponentModel.ISupportInitialize)(this.connectionLed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faultsLed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aboutTabPictureBox)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.statusTabPage.ResumeLayout(false);
			this.connectionGroupBox.ResumeLayout(false);
			this.connectionGroupBox.PerformLayout();
			this.faultsGroupBox.ResumeLayout(false);
			this.parametersTabPage.ResumeLayout(false);
			this.detailsTabPage.ResumeLayout(false);
			this.detailsTabPage.PerformLayout();
			this.promptTabPage.ResumeLayout(false);
			this.promptTabPage.PerformLayout();
			this.aboutTabPage.ResumeLayout(false);
			this.aboutTabPage.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage statusTabPage;
		private System.Windows.Forms.GroupBox connectionGroupBox;
		private System.Windows.Forms.GroupBox faultsGroupBox;
		private System.Windows.Forms.Button faultHistoryButton;
		private System.Windows.Forms.Button softwareUpgradeButton;
		private System.Windows.Forms.TabPage parametersTabPage;
		private System.Windows.Forms.ListView parameterListView;
		private System.Windows.Forms.ColumnHeader parameterColumnHeader;
		private System.Windows.Forms.ColumnHeader valueColumnHeader;
		private System.Windows.Forms.ListViewGroup laserGroup;
		private System.Windows.Forms.ListViewGroup statusGroup;
		private System.Windows.Forms.ListViewGroup environmentGroup;
		private System.Windows.Forms.ListViewGroup coolantGroup;
		private System.Windows.Forms.ListViewGroup stackGroup;
		private System.Windows.Forms.ListViewGroup backReflectionGroup;
		private System.Windows.Forms.ListViewGroup versionsGroup;
		private System.Windows.Forms.TabPage detailsTabPage;
		private System.Windows.Forms.TabPage promptTabPage;
		private System.Windows.Forms.TabPage aboutTabPage;
	}
}
