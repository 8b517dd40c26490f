namespace BaseGui
{
    partial class TimeGraphForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel paramPanel;
        private System.Windows.Forms.Label paramLabel;
        private System.Windows.Forms.ComboBox paramComboBox;
        private System.Windows.Forms.Panel graphPanel;
        private DraveLia.TimeGraphControl firstGraphControl;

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
            this.paramPanel = new System.Windows.Forms.Panel();
            this.paramLabel = new System.Windows.Forms.Label();
            this.paramComboBox = new System.Windows.Forms.ComboBox();
            this.graphPanel = new System.Windows.Forms.Panel();
            this.firstGraphControl = new DraveLia.TimeGraphControl();
            this.paramPanel.SuspendLayout();
            this.graphPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paramPanel
            // 
            this.paramPanel.Controls.Add(this.paramComboBox);
            this.paramPanel.Controls.Add(this.paramLabel);
            this.paramPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPanel.Location = new System.Drawing.Point(0, 0);
            this.paramPanel.Name = "paramPanel";
            this.paramPanel.Size = new System.Drawing.Size(584, 30);
            this.paramPanel.TabIndex = 0;
            // 
            // paramLabel
            // 
            this.paramLabel.AutoSize = true;
            this.paramLabel.Location = new System.Drawing.Point(6, 8);
            this.paramLabel.Name = "paramLabel";
            this.paramLabel.Size = new System.Drawing.Size(58, 13);
            this.paramLabel.TabIndex = 0;
            this.paramLabel.Text = "Parameter";
            // 
            // paramComboBox
            // 
            this.paramComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paramComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paramComboBox.Location = new System.Drawing.Point(70, 5);
            this.paramComboBox.MaxDropDownItems = 20;
            this.paramComboBox.Name = "paramComboBox";
            this.paramComboBox.Size = new System.Drawing.Size(508, 21);
            this.paramComboBox.TabIndex = 1;
            this.paramComboBox.DropDown += new System.EventHandler(this.paramComboBox_DropDown);
            this.paramComboBox.SelectedIndexChanged += new System.EventHandler(this.paramComboBox_SelectedIndexChanged);
            // 
            // graphPanel
            // 
            this.graphPanel.Controls.Add(this.firstGraphControl);
            this.graphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPanel.Location = new System.Drawing.Point(0, 30);
            this.graphPanel.Name = "graphPanel";
            this.graphPanel.Size = new System.Drawing.Size(584, 250);
            this.graphPanel.TabIndex = 1;
            this.graphPanel.Resize += new System.EventHandler(this.graphPanel_Resize);
            // 
            // firstGraphControl
            // 
            this.firstGraphControl.Location = new System.Drawing.Point(0, 0);
            this.firstGraphControl.Name = "timeGraphControl0";
            this.firstGraphControl.Size = new System.Drawing.Size(584, 250);
            this.firstGraphControl.TabIndex = 0;
            // 
            // TimeGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 280);
            this.Controls.Add(this.graphPanel);
            this.Controls.Add(this.paramPanel);
            this.MinimumSize = new System.Drawing.Size(300, 150);
            this.Name = "TimeGraphForm";
            this.Text = "Graph";
            this.Load += new System.EventHandler(this.TimeGraphForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TimeGraphForm_FormClosed);
            this.paramPanel.ResumeLayout(false);
            this.paramPanel.PerformLayout();
            this.graphPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
