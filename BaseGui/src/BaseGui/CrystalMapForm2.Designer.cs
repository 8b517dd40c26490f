namespace BaseGui
{
    partial class CrystalMapForm2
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
            this.mapGroupBox = new System.Windows.Forms.GroupBox();
            this.minimumLabel = new System.Windows.Forms.Label();
            this.maximumLabel = new System.Windows.Forms.Label();
            this.spacingLabel = new System.Windows.Forms.Label();
            this.xLabel = new System.Windows.Forms.Label();
            this.yLabel = new System.Windows.Forms.Label();
            this.xMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.xMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.xSpacingUpDown = new System.Windows.Forms.NumericUpDown();
            this.yMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.yMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.ySpacingUpDown = new System.Windows.Forms.NumericUpDown();
            this.applyButton = new System.Windows.Forms.Button();
            this.mapPanel = new System.Windows.Forms.Panel();
            this.spotListView = new System.Windows.Forms.ListView();
            this.spotColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.xColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.yColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.hoursColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pulsesColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.moveButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.mapGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xMinUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xSpacingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMinUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ySpacingUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mapGroupBox
            // 
            this.mapGroupBox.Controls.Add(this.minimumLabel);
            this.mapGroupBox.Controls.Add(this.maximumLabel);
            this.mapGroupBox.Controls.Add(this.spacingLabel);
            this.mapGroupBox.Controls.Add(this.xLabel);
            this.mapGroupBox.Controls.Add(this.yLabel);
            this.mapGroupBox.Controls.Add(this.xMinUpDown);
            this.mapGroupBox.Controls.Add(this.xMaxUpDown);
            this.mapGroupBox.Controls.Add(this.xSpacingUpDown);
            this.mapGroupBox.Controls.Add(this.yMinUpDown);
            this.mapGroupBox.Controls.Add(this.yMaxUpDown);
            this.mapGroupBox.Controls.Add(this.ySpacingUpDown);
            this.mapGroupBox.Location = new System.Drawing.Point(12, 12);
            this.mapGroupBox.Name = "mapGroupBox";
            this.mapGroupBox.Size = new System.Drawing.Size(330, 105);
            this.mapGroupBox.TabIndex = 0;
            this.mapGroupBox.TabStop = false;
            this.mapGroupBox.Text = "Map (microns)";
            // 
            // minimumLabel
            // 
            this.minimumLabel.AutoSize = true;
            this.minimumLabel.Location = new System.Drawing.Point(37, 20);
            this.minimumLabel.Name = "minimumLabel";
            this.minimumLabel.Size = new System.Drawing.Size(48, 13);
            this.minimumLabel.TabIndex = 0;
            this.minimumLabel.Text = "Minimum";
            // 
            // maximumLabel
            // 
            this.maximumLabel.AutoSize = true;
            this.maximumLabel.Location = new System.Drawing.Point(134, 20);
            this.maximumLabel.Name = "maximumLabel";
            this.maximumLabel.Size = new System.Drawing.Size(51, 13);
            this.maximumLabel.TabIndex = 1;
            this.maximumLabel.Text = "Maximum";
            // 
            // spacingLabel
            // 
            this.spacingLabel.AutoSize = true;
            this.spacingLabel.Location = new System.Drawing.Point(231, 20);
            this.spacingLabel.Name = "spacingLabel";
            this.spacingLabel.Size = new System.Drawing.Size(46, 13);
            this.spacingLabel.TabIndex = 2;
            this.spacingLabel.Text = "Spacing";
            // 
            // xLabel
            // 
            this.xLabel.AutoSize = true;
            this.xLabel.Location = new System.Drawing.Point(12, 45);
            this.xLabel.Name = "xLabel";
            this.xLabel.Size = new System.Drawing.Size(14, 13);
            this.xLabel.TabIndex = 3;
            this.xLabel.Text = "X";
            // 
            // yLabel
            // 
            this.yLabel.AutoSize = true;
            this.yLabel.Location = new System.Drawing.Point(12, 74);
            this.yLabel.Name = "yLabel";
            this.yLabel.Size = new System.Drawing.Size(14, 13);
            this.yLabel.TabIndex = 7;
            this.yLabel.Text = "Y";
            // 
            // xMinUpDown
            // 
            this.xMinUpDown.Location = new System.Drawing.Point(37, 43);
            this.xMinUpDown.Name = "xMinUpDown";
            this.xMinUpDown.Size = new System.Drawing.Size(90, 20);
            this.xMinUpDown.TabIndex = 4;
            this.xMinUpDown.ValueChanged += new System.EventHandler(this.mapUpDown_ValueChanged);
            // 
            // xMaxUpDown
            // 
            this.xMaxUpDown.Location = new System.Drawing.Point(134, 43);
            this.xMaxUpDown.Name = "xMaxUpDown";
            this.xMaxUpDown.Size = new System.Drawing.Size(90, 20);
            this.xMaxUpDown.TabIndex = 5;
            this.xMaxUpDown.ValueChanged += new System.EventHandler(this.mapUpDown_ValueChanged);
            // 
            // xSpacingUpDown
            // 
            this.xSpacingUpDown.Location = new System.Drawing.Point(231, 43);
            this.xSpacingUpDown.Name = "xSpacingUpDown";
            this.xSpacingUpDown.Size = new System.Drawing.Size(90, 20);
            this.xSpacingUpDown.TabIndex = 6;
            this.xSpacingUpDown.ValueChanged += new System.EventHandler(this.mapUpDown_ValueChanged);
            // 
            // yMinUpDown
            // 
            this.yMinUpDown.Location = new System.Drawing.Point(37, 72);
            this.yMinUpDown.Name = "yMinUpDown";
            this.yMinUpDown.Size = new System.Drawing.Size(90, 20);
            this.yMinUpDown.TabIndex = 8;
            this.yMinUpDown.ValueChanged += new System.EventHandler(this.mapUpDown_ValueChanged);
            // 
            // yMaxUpDown
            // 
            this.yMaxUpDown.Location = new System.Drawing.Point(134, 72);
            this.yMaxUpDown.Name = "yMaxUpDown";
            this.yMaxUpDown.Size = new System.Drawing.Size(90, 20);
            this.yMaxUpDown.TabIndex = 9;
            this.yMaxUpDown.ValueChanged += new System.EventHandler(this.mapUpDown_ValueChanged);
            // 
            // ySpacingUpDown
            // 
            this.ySpacingUpDown.Location = new System.Drawing.Point(231, 72);
            this.ySpacingUpDown.Name = "ySpacingUpDown";
            this.ySpacingUpDown.Size = new System.Drawing.Size(90, 20);
            this.ySpacingUpDown.TabIndex = 10;
            this.ySpacingUpDown.ValueChanged += new System.EventHandler(this.mapUpDown_ValueChanged);
            // 
            // applyButton
            // 
            this.applyButton.Enabled = false;
            this.applyButton.Location = new System.Drawing.Point(267, 123);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 1;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // mapPanel
            // 
            this.mapPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mapPanel.BackColor = System.Drawing.Color.White;
            this.mapPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mapPanel.Location = new System.Drawing.Point(12, 152);
            this.mapPanel.Name = "mapPanel";
            this.mapPanel.Size = new System.Drawing.Size(330, 280);
            this.mapPanel.TabIndex = 2;
            this.mapPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.mapPanel_Paint);
            this.mapPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mapPanel_MouseClick);
            // 
            // spotListView
            // 
            this.spotListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spotListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.spotColumnHeader,
            this.xColumnHeader,
            this.yColumnHeader,
            this.hoursColumnHeader,
            this.pulsesColumnHeader});
            this.spotListView.FullRowSelect = true;
            this.spotListView.GridLines = true;
            this.spotListView.HideSelection = false;
            this.spotListView.Location = new System.Drawing.Point(352, 12);
            this.spotListView.MultiSelect = false;
            this.spotListView.Name = "spotListView";
            this.spotListView.Size = new System.Drawing.Size(320, 391);
            this.spotListView.TabIndex = 3;
            this.spotListView.UseCompatibleStateImageBehavior = false;
            this.spotListView.View = System.Windows.Forms.View.Details;
            this.spotListView.SelectedIndexChanged += new System.EventHandler(this.spotListView_SelectedIndexChanged);
            this.spotListView.DoubleClick += new System.EventHandler(this.moveButton_Click);
            // 
            // spotColumnHeader
            // 
            this.spotColumnHeader.Text = "Spot";
            this.spotColumnHeader.Width = 40;
            // 
            // xColumnHeader
            // 
            this.xColumnHeader.Text = "X";
            this.xColumnHeader.Width = 60;
            // 
            // yColumnHeader
            // 
            this.yColumnHeader.Text = "Y";
            this.yColumnHeader.Width = 60;
            // 
            // hoursColumnHeader
            // 
            this.hoursColumnHeader.Text = "Hours";
            this.hoursColumnHeader.Width = 70;
            // 
            // pulsesColumnHeader
            // 
            this.pulsesColumnHeader.Text = "Pulses";
            this.pulsesColumnHeader.Width = 80;
            // 
            // moveButton
            // 
            this.moveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.moveButton.Location = new System.Drawing.Point(352, 409);
            this.moveButton.Name = "moveButton";
            this.moveButton.Size = new System.Drawing.Size(100, 23);
            this.moveButton.TabIndex = 4;
            this.moveButton.Text = "Move to Spot";
            this.moveButton.UseVisualStyleBackColor = true;
            this.moveButton.Click += new System.EventHandler(this.moveButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(460, 414);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 13);
            this.statusLabel.TabIndex = 5;
            // 
            // CrystalMapForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 444);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.moveButton);
            this.Controls.Add(this.spotListView);
            this.Controls.Add(this.mapPanel);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.mapGroupBox);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "CrystalMapForm2";
            this.Text = "Crystal Map";
            this.Load += new System.EventHandler(this.CrystalMapForm2_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CrystalMapForm2_FormClosed);
            this.mapGroupBox.ResumeLayout(false);
            this.mapGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xMinUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xSpacingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMinUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ySpacingUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox mapGroupBox;
        private System.Windows.Forms.Label minimumLabel;
        private System.Windows.Forms.Label maximumLabel;
        private System.Windows.Forms.Label spacingLabel;
        private System.Windows.Forms.Label xLabel;
        private System.Windows.Forms.Label yLabel;
        public System.Windows.Forms.NumericUpDown xMinUpDown;
        public System.Windows.Forms.NumericUpDown xMaxUpDown;
        public System.Windows.Forms.NumericUpDown xSpacingUpDown;
        public System.Windows.Forms.NumericUpDown yMinUpDown;
        public System.Windows.Forms.NumericUpDown yMaxUpDown;
        public System.Windows.Forms.NumericUpDown ySpacingUpDown;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Panel mapPanel;
        private System.Windows.Forms.ListView spotListView;
        private System.Windows.Forms.ColumnHeader spotColumnHeader;
        private System.Windows.Forms.ColumnHeader xColumnHeader;
        private System.Windows.Forms.ColumnHeader yColumnHeader;
        private System.Windows.Forms.ColumnHeader hoursColumnHeader;
        private System.Windows.Forms.ColumnHeader pulsesColumnHeader;
        private System.Windows.Forms.Button moveButton;
        private System.Windows.Forms.Label statusLabel;
    }
}
