namespace BaseGui
{
    partial class StatusForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox connectionGroupBox;
        private System.Windows.Forms.GroupBox stateGroupBox;
        private System.Windows.Forms.GroupBox faultsGroupBox;
        private System.Windows.Forms.GroupBox keySwitchGroupBox;
        private DraveLia.Led connectionLed;
        private System.Windows.Forms.Label connectionText;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Label productText;
        private System.Windows.Forms.Label serialNumberLabel;
        private System.Windows.Forms.Label serialNumberText;
        private System.Windows.Forms.Label softwareVersionLabel;
        private System.Windows.Forms.Label softwareVersionText;
        private System.Windows.Forms.Label stateLabel;
        private System.Windows.Forms.Label stateText;
        private System.Windows.Forms.Label laserStateLabel;
        private System.Windows.Forms.Label laserStateText;
        private DraveLia.Led faultsLed;
        private System.Windows.Forms.Label faultsText;
        private DraveLia.Led keySwitchLed;
        private System.Windows.Forms.Label keySwitchText;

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
            this.connectionGroupBox = new System.Windows.Forms.GroupBox();
            this.stateGroupBox = new System.Windows.Forms.GroupBox();
            this.faultsGroupBox = new System.Windows.Forms.GroupBox();
            this.keySwitchGroupBox = new System.Windows.Forms.GroupBox();
            this.connectionLed = new DraveLia.Led();
            this.connectionText = new System.Windows.Forms.Label();
            this.productLabel = new System.Windows.Forms.Label();
            this.productText = new System.Windows.Forms.Label();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.serialNumberText = new System.Windows.Forms.Label();
            this.softwareVersionLabel = new System.Windows.Forms.Label();
            this.softwareVersionText = new System.Windows.Forms.Label();
            this.stateLabel = new System.Windows.Forms.Label();
            this.stateText = new System.Windows.Forms.Label();
            this.laserStateLabel = new System.Windows.Forms.Label();
            this.laserStateText = new System.Windows.Forms.Label();
            this.faultsLed = new DraveLia.Led();
            this.faultsText = new System.Windows.Forms.Label();
            this.keySwitchLed = new DraveLia.Led();
            this.keySwitchText = new System.Windows.Forms.Label();
            this.connectionGroupBox.SuspendLayout();
            this.stateGroupBox.SuspendLayout();
            this.faultsGroupBox.SuspendLayout();
            this.keySwitchGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionGroupBox
            // 
            this.connectionGroupBox.Controls.Add(this.connectionLed);
            this.connectionGroupBox.Controls.Add(this.connectionText);
            this.connectionGroupBox.Controls.Add(this.productLabel);
            this.connectionGroupBox.Controls.Add(this.productText);
            this.connectionGroupBox.Controls.Add(this.serialNumberLabel);
            this.connectionGroupBox.Controls.Add(this.serialNumberText);
            this.connectionGroupBox.Controls.Add(this.softwareVersionLabel);
            this.connectionGroupBox.Controls.Add(this.softwareVersionText);
            this.connectionGroupBox.Location = new System.Drawing.Point(12, 12);
            this.connectionGroupBox.Name = "connectionGroupBox";
            this.connectionGroupBox.Size = new System.Drawing.Size(296, 104);
            this.connectionGroupBox.TabIndex = 0;
            this.connectionGroupBox.TabStop = false;
            this.connectionGroupBox.Text = "Connection to Laser";
            // 
            // connectionLed
            // 
            this.connectionLed.Location = new System.Drawing.Point(6, 19);
            this.connectionLed.Name = "connectionLed";
            this.connectionLed.Size = new System.Drawing.Size(30, 30);
            this.connectionLed.TabIndex = 0;
            this.connectionLed.TabStop = false;
            // 
            // connectionText
            // 
            this.connectionText.AutoSize = true;
            this.connectionText.Location = new System.Drawing.Point(42, 19);
            this.connectionText.Name = "connectionText";
            this.connectionText.TabIndex = 1;
            this.connectionText.Text = "Not connected";
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Location = new System.Drawing.Point(42, 40);
            this.productLabel.Name = "productLabel";
            this.productLabel.TabIndex = 2;
            this.productLabel.Text = "Product:";
            // 
            // productText
            // 
            this.productText.AutoSize = true;
            this.productText.Location = new System.Drawing.Point(140, 40);
            this.productText.Name = "productText";
            this.productText.TabIndex = 3;
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Location = new System.Drawing.Point(42, 60);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.TabIndex = 4;
            this.serialNumberLabel.Text = "Serial number:";
            // 
            // serialNumberText
            // 
            this.serialNumberText.AutoSize = true;
            this.serialNumberText.Location = new System.Drawing.Point(140, 60);
            this.serialNumberText.Name = "serialNumberText";
            this.serialNumberText.TabIndex = 5;
            // 
            // softwareVersionLabel
            // 
            this.softwareVersionLabel.AutoSize = true;
            this.softwareVersionLabel.Location = new System.Drawing.Point(42, 80);
            this.softwareVersionLabel.Name = "softwareVersionLabel";
            this.softwareVersionLabel.TabIndex = 6;
            this.softwareVersionLabel.Text = "Software version:";
            // 
            // softwareVersionText
            // 
            this.softwareVersionText.AutoSize = true;
            this.softwareVersionText.Location = new System.Drawing.Point(140, 80);
            this.softwareVersionText.Name = "softwareVersionText";
            this.softwareVersionText.TabIndex = 7;
            // 
            // stateGroupBox
            // 
            this.stateGroupBox.Controls.Add(this.stateLabel);
            this.stateGroupBox.Controls.Add(this.stateText);
            this.stateGroupBox.Controls.Add(this.laserStateLabel);
            this.stateGroupBox.Controls.Add(this.laserStateText);
            this.stateGroupBox.Location = new System.Drawing.Point(12, 122);
            this.stateGroupBox.Name = "stateGroupBox";
            this.stateGroupBox.Size = new System.Drawing.Size(296, 62);
            this.stateGroupBox.TabIndex = 1;
            this.stateGroupBox.TabStop = false;
            this.stateGroupBox.Text = "State";
            // 
            // stateLabel
            // 
            this.stateLabel.AutoSize = true;
            this.stateLabel.Location = new System.Drawing.Point(6, 19);
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.TabIndex = 0;
            this.stateLabel.Text = "State:";
            // 
            // stateText
            // 
            this.stateText.AutoSize = true;
            this.stateText.Location = new System.Drawing.Point(140, 19);
            this.stateText.Name = "stateText";
            this.stateText.TabIndex = 1;
            // 
            // laserStateLabel
            // 
            this.laserStateLabel.AutoSize = true;
            this.laserStateLabel.Location = new System.Drawing.Point(6, 39);
            this.laserStateLabel.Name = "laserStateLabel";
            this.laserStateLabel.TabIndex = 2;
            this.laserStateLabel.Text = "Laser state:";
            // 
            // laserStateText
            // 
            this.laserStateText.AutoSize = true;
            this.laserStateText.Location = new System.Drawing.Point(140, 39);
            this.laserStateText.Name = "laserStateText";
            this.laserStateText.TabIndex = 3;
            // 
            // faultsGroupBox
            // 
            this.faultsGroupBox.Controls.Add(this.faultsLed);
            this.faultsGroupBox.Controls.Add(this.faultsText);
            this.faultsGroupBox.Location = new System.Drawing.Point(12, 190);
            this.faultsGroupBox.Name = "faultsGroupBox";
            this.faultsGroupBox.Size = new System.Drawing.Size(296, 62);
            this.faultsGroupBox.TabIndex = 2;
            this.faultsGroupBox.TabStop = false;
            this.faultsGroupBox.Text = "Faults";
            // 
            // faultsLed
            // 
            this.faultsLed.Location = new System.Drawing.Point(6, 19);
            this.faultsLed.Name = "faultsLed";
            this.faultsLed.Size = new System.Drawing.Size(30, 30);
            this.faultsLed.TabIndex = 0;
            this.faultsLed.TabStop = false;
            // 
            // faultsText
            // 
            this.faultsText.Location = new System.Drawing.Point(42, 19);
            this.faultsText.Name = "faultsText";
            this.faultsText.Size = new System.Drawing.Size(248, 36);
            this.faultsText.TabIndex = 1;
            // 
            // keySwitchGroupBox
            // 
            this.keySwitchGroupBox.Controls.Add(this.keySwitchLed);
            this.keySwitchGroupBox.Controls.Add(this.keySwitchText);
            this.keySwitchGroupBox.Location = new System.Drawing.Point(12, 258);
            this.keySwitchGroupBox.Name = "keySwitchGroupBox";
            this.keySwitchGroupBox.Size = new System.Drawing.Size(296, 56);
            this.keySwitchGroupBox.TabIndex = 3;
            this.keySwitchGroupBox.TabStop = false;
            this.keySwitchGroupBox.Text = "Key Switch";
            // 
            // keySwitchLed
            // 
            this.keySwitchLed.Location = new System.Drawing.Point(6, 19);
            this.keySwitchLed.Name = "keySwitchLed";
            this.keySwitchLed.Size = new System.Drawing.Size(30, 30);
            this.keySwitchLed.TabIndex = 0;
            this.keySwitchLed.TabStop = false;
            // 
            // keySwitchText
            // 
            this.keySwitchText.AutoSize = true;
            this.keySwitchText.Location = new System.Drawing.Point(42, 28);
            this.keySwitchText.Name = "keySwitchText";
            this.keySwitchText.TabIndex = 1;
            // 
            // StatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 326);
            this.Controls.Add(this.keySwitchGroupBox);
            this.Controls.Add(this.faultsGroupBox);
            this.Controls.Add(this.stateGroupBox);
            this.Controls.Add(this.connectionGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "StatusForm";
            this.Text = "Laser Status";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StatusForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.connectionLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultsLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keySwitchLed)).EndInit();
            this.connectionGroupBox.ResumeLayout(false);
            this.connectionGroupBox.PerformLayout();
            this.stateGroupBox.ResumeLayout(false);
            this.stateGroupBox.PerformLayout();
            this.faultsGroupBox.ResumeLayout(false);
            this.faultsGroupBox.PerformLayout();
            this.keySwitchGroupBox.ResumeLayout(false);
            this.keySwitchGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
