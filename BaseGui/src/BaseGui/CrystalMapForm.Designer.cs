namespace BaseGui
{
    partial class CrystalMapForm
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
            this.mapPanel = new System.Windows.Forms.Panel();
            this.spotListView = new System.Windows.Forms.ListView();
            this.spotColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.hoursColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.conditionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.moveButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mapPanel
            // 
            this.mapPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mapPanel.BackColor = System.Drawing.Color.White;
            this.mapPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mapPanel.Location = new System.Drawing.Point(12, 12);
            this.mapPanel.Name = "mapPanel";
            this.mapPanel.Size = new System.Drawing.Size(300, 300);
            this.mapPanel.TabIndex = 0;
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
            this.hoursColumnHeader,
            this.conditionColumnHeader});
            this.spotListView.FullRowSelect = true;
            this.spotListView.GridLines = true;
            this.spotListView.HideSelection = false;
            this.spotListView.Location = new System.Drawing.Point(322, 12);
            this.spotListView.MultiSelect = false;
            this.spotListView.Name = "spotListView";
            this.spotListView.Size = new System.Drawing.Size(220, 271);
            this.spotListView.TabIndex = 1;
            this.spotListView.UseCompatibleStateImageBehavior = false;
            this.spotListView.View = System.Windows.Forms.View.Details;
            this.spotListView.SelectedIndexChanged += new System.EventHandler(this.spotListView_SelectedIndexChanged);
            this.spotListView.DoubleClick += new System.EventHandler(this.moveButton_Click);
            // 
            // spotColumnHeader
            // 
            this.spotColumnHeader.Text = "Spot";
            this.spotColumnHeader.Width = 45;
            // 
            // hoursColumnHeader
            // 
            this.hoursColumnHeader.Text = "Hours";
            this.hoursColumnHeader.Width = 70;
            // 
            // conditionColumnHeader
            // 
            this.conditionColumnHeader.Text = "Condition";
            this.conditionColumnHeader.Width = 80;
            // 
            // moveButton
            // 
            this.moveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.moveButton.Location = new System.Drawing.Point(322, 289);
            this.moveButton.Name = "moveButton";
            this.moveButton.Size = new System.Drawing.Size(100, 23);
            this.moveButton.TabIndex = 2;
            this.moveButton.Text = "Move to Spot";
            this.moveButton.UseVisualStyleBackColor = true;
            this.moveButton.Click += new System.EventHandler(this.moveButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(12, 320);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 13);
            this.statusLabel.TabIndex = 3;
            // 
            // CrystalMapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 342);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.moveButton);
            this.Controls.Add(this.spotListView);
            this.Controls.Add(this.mapPanel);
            this.MinimumSize = new System.Drawing.Size(450, 250);
            this.Name = "CrystalMapForm";
            this.Text = "Crystal Map";
            this.Load += new System.EventHandler(this.CrystalMapForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CrystalMapForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel mapPanel;
        private System.Windows.Forms.ListView spotListView;
        private System.Windows.Forms.ColumnHeader spotColumnHeader;
        private System.Windows.Forms.ColumnHeader hoursColumnHeader;
        private System.Windows.Forms.ColumnHeader conditionColumnHeader;
        private System.Windows.Forms.Button moveButton;
        private System.Windows.Forms.Label statusLabel;
    }
}
