/*
 * Modal confirmation dialog before starting optimization. The caller fills the public label1 text
 * and reads the public checkbox, which is checked by default, after ShowDialog returns. OK returns
 * DialogResult.OK; Cancel, or Escape through CancelButton, returns Cancel. Enter triggers OK
 * through AcceptButton.
 */
namespace AviaGuiLib
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class StartOptimizationForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.CheckBox thermaTrackCheckBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelBbutton;

		/// <summary>
		/// Font is assigned before InitializeComponent so the font-based autoscaling uses the
		/// caller's font.
		/// </summary>
		public StartOptimizationForm(Font font)
		{
			Font = font;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
			this.DialogResult = DialogResult.OK;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartOptimizationForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.thermaTrackCheckBox = new System.Windows.Forms.CheckBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelBbutton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "label1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(129, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Do you want to continue?";
			// 
			// thermaTrackCheckBox
			// 
			this.thermaTrackCheckBox.AutoSize = true;
			this.thermaTrackCheckBox.Checked = true;
			this.thermaTrackCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.thermaTrackCheckBox.Location = new System.Drawing.Point(16, 62);
			this.thermaTrackCheckBox.Name = "thermaTrackCheckBox";
			this.thermaTrackCheckBox.Size = new System.Drawing.Size(236, 17);
			this.thermaTrackCheckBox.TabIndex = 4;
			this.thermaTrackCheckBox.Text = "Optimize ThermaTrack First (Recommended)";
			this.thermaTrackCheckBox.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(62, 85);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelBbutton
			// 
			this.cancelBbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelBbutton.Location = new System.Drawing.Point(143, 85);
			this.cancelBbutton.Name = "cancelBbutton";
			this.cancelBbutton.Size = new System.Drawing.Size(75, 23);
			this.cancelBbutton.TabIndex = 1;
			this.cancelBbutton.Text = "Cancel";
			this.cancelBbutton.UseVisualStyleBackColor = true;
			// 
			// StartOptimizationForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelBbutton;
			this.ClientSize = new System.Drawing.Size(280, 120);
			this.Controls.Add(this.cancelBbutton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.thermaTrackCheckBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StartOptimizationForm";
			this.Text = "Start Optimization";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
