/*
 * Lets the user set and watch a rotation angle on a device reached through the data logger's
 * serial link, with editable lower and upper limits. The constructor reads the limits and the set
 * angle, then subscribes OnNewData, which copies logged values into the controls. A user edit of
 * the angle marks a pending change and runs the timer tick, which sends it only once the ?PWMM
 * query returns zero, retrying every 500 ms. The shared flag onNewDataRunning keeps values written
 * by code from being sent back out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraveLia;
using BaseGui;

namespace MonacoGui
{
	public class GratingRotationForm : Form
	{
		private BaseGuiForm baseGuiForm;
		private DataLogger dataLogger;
		/// <summary>
		/// True while the constructor or OnNewData fills controls, so the ValueChanged handlers
		/// skip sending those values.
		/// </summary>
		private bool onNewDataRunning;
		/// <summary>
		/// Set by a user angle edit and cleared when the tick sends it or the query fails; while
		/// set, incoming MPWSA values leave the control alone.
		/// </summary>
		private bool changeAngle;
		/// <summary>
		/// While a mouse button is held on a control, ValueChanged is held back; MouseUp then runs
		/// it once with the final value.
		/// </summary>
		private bool angleUpDownMouseDown;
		private bool minUpDownMouseDown;
		private bool maxUpDownMouseDown;
		private System.ComponentModel.IContainer components;
		private DraveLia.MyNumericUpDown angleUpDown;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Timer updateTimer;
		private System.Windows.Forms.TextBox actualTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown maxUpDown;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown minUpDown;
		private System.Windows.Forms.Label label4;
		protected System.Windows.Forms.Button lockButton;
		private System.Windows.Forms.RadioButton coarseRadioButton;
		private System.Windows.Forms.RadioButton normalRadioButton;
		private System.Windows.Forms.RadioButton fineRadioButton;
		private bool locked = true;

		public GratingRotationForm(BaseGuiForm baseGuiForm)
		{
			onNewDataRunning = true;
			Font = baseGuiForm.Font;
			// Required for Windows Form Designer support
			InitializeComponent();
			this.baseGuiForm = baseGuiForm;
			dataLogger = baseGuiForm.dataLogger;

			// it's important to ensure that the min and max are correct before setting the angle
			float min = 0, max = 360;
			dataLogger.iSerial.GetParam("?MPWAMIN", out min);
			dataLogger.iSerial.GetParam("?MPWAMAX", out max);
			angleUpDown.Minimum = (decimal) min;
			angleUpDown.Maximum = (decimal) max;
			float angle = (min + max) / 2;
			dataLogger.iSerial.GetParam("?MPWA", out angle);
			// Clamps the angle into the limits, e.g. limits 10 to 350 and a reading of 400 give
			// 350, since NumericUpDown throws for a Value outside its range.
			if (angle < min) angle = min;
			if (angle > max) angle = max;
			angleUpDown.Value = (decimal) angle;

			// Applies the step of the checked button; Coarse is checked at design time, so this
			// starts at 0.1.
			coarseRadioButton_CheckedChanged(null, null);

			onNewDataRunning = false;

			LockForm(true);

			dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);
		}

		private void GratingRotationForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Removal matches the earlier subscription because delegates compare by target and
			// method.
			dataLogger.newDataEvent -= new DataLogger.NewDataDelegate(OnNewData);
		}

		private void OnNewData(LogDataList paramsList)
		{
			// Logger events may arrive on another thread, so the call is marshalled to the UI
			// thread, and skipped once the form is disposed.
			if (InvokeRequired)
			{
				if (!IsDisposed)
				{
					BaseGui.DataLogger.NewDataDelegate newDataDelegate = OnNewData;
					Invoke(newDataDelegate, new object[] { paramsList });
				}
			}
			else if (paramsList != null)
			{
				onNewDataRunning = true;
				foreach (LogData logData in paramsList)
				{
					// Only entries stamped no earlier than the list, flagged valid and not NaN are
					// applied.
					if (logData.timeStamp >= paramsList.timeStamp && logData.dataValid && !double.IsNaN(logData.data))
					{
						switch (logData.param)
						{
						case "MPWSA":
							// The range check keeps the assignment from throwing.
							if (!changeAngle && (decimal) logData.data >= angleUpDown.Minimum && (decimal) logData.data <= angleUpDown.Maximum)
								angleUpDown.Value = (decimal) logData.data;
							break;
						case "MPWA":
							actualTextBox.Text = logData.data.ToString("F3");
							break;
						case "MPWAMIN":
							minUpDown.Value = (decimal) logData.data;
							break;
						case "MPWAMAX":
							maxUpDown.Value = (decimal) logData.data;
							break;
						}
					}
				}
				onNewDataRunning = false;
			}
		}

		private void angleUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !angleUpDownMouseDown)
			{
				changeAngle = true;
				updateTimer_Tick(null, null);
			}
		}

		private void angleUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			angleUpDownMouseDown = true;
		}

		private void angleUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			angleUpDownMouseDown = false;
			angleUpDown_ValueChanged(sender, e);
		}

		private void fineCheckBox_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void coarseRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Shared by all three step buttons: Fine gives 0.001, Normal 0.01, otherwise 0.1.
			if (fineRadioButton.Checked)
				angleUpDown.Increment = 0.001M;
			else if (normalRadioButton.Checked)
				angleUpDown.Increment = 0.01M;
			else
				angleUpDown.Increment = 0.1M;
		}

		private void maxUpDown_ValueChanged(object sender, EventArgs e)
		{
			// The limit goes to the device first; only on success does the angle control follow.
			// Example: angle 300, new max 250: the angle drops to 250, which also queues a move,
			// then Maximum becomes 250.
			if (!onNewDataRunning && !maxUpDownMouseDown && dataLogger.SetParam("MPWAMAX", maxUpDown.Value))
			{
				// increase the valid angle range when only if it is not going to stop a new valid angle
				if (angleUpDown.Value > maxUpDown.Value && maxUpDown.Value <= angleUpDown.Maximum && maxUpDown.Value >= angleUpDown.Minimum)
					angleUpDown.Value = maxUpDown.Value;
				angleUpDown.Maximum = maxUpDown.Value;
			}
		}

		private void maxUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			maxUpDownMouseDown = true;
		}

		private void maxUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			maxUpDownMouseDown = false;
			maxUpDown_ValueChanged(sender, e);
		}

		private void minUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!onNewDataRunning && !minUpDownMouseDown && dataLogger.SetParam("MPWAMIN", minUpDown.Value))
			{
				// increase the valid angle range when only if it is not going to stop a new valid angle
				if (angleUpDown.Value < minUpDown.Value && minUpDown.Value <= angleUpDown.Maximum && minUpDown.Value >= angleUpDown.Minimum)
					angleUpDown.Value = minUpDown.Value;
				angleUpDown.Minimum = minUpDown.Value;
			}
		}

		private void minUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			minUpDownMouseDown = true;
		}

		private void minUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			minUpDownMouseDown = false;
			minUpDown_ValueChanged(sender, e);
		}

		private void updateTimer_Tick(object sender, EventArgs e)
		{
			if (changeAngle)
			{
				int pwmmMotion;
				if (!dataLogger.iSerial.GetParam("?PWMM", out pwmmMotion))
				{
					changeAngle = false;
					updateTimer.Enabled = false;
					MessageBox.Show(this, "Failed to send the ?PWMM query", "Grating Rotation Tool", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					// Zero lets the angle be sent now; any other value enables the timer so the
					// next tick retries. After an empty reply, a step value is sent that depends
					// on whether Fine is checked.
					if (pwmmMotion == 0)
					{
						changeAngle = false;
						string reply;
						if (!dataLogger.iSerial.Transaction("MPWA=" + angleUpDown.Value.ToString(), out reply))
							MessageBox.Show(this, "Failed to send the MPWA command", "Grating Rotation Tool", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						else if (reply != "")
							MessageBox.Show(this, "Failed to send the MPWA command.\r\nThe laser replied with:\r\n\r\n" + reply, "Grating Rotation Tool", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						else
							if (fineRadioButton.Checked)
								dataLogger.iSerial.Transaction("MPWADELTA=0.002", out reply);
							else
								dataLogger.iSerial.Transaction("MPWADELTA=0.01", out reply);
					}
					else
						updateTimer.Enabled = true;
				}
			}
		}

		private void lockButton_Click(object sender, EventArgs e)
		{
			LockForm(!locked);
		}

		private void LockForm(bool lockForm)
		{
			if (lockForm)
			{
				lockButton.Image = baseGuiForm.lockedImage;
				// Zero increment stops the arrows and ReadOnly stops typing, so locked limits
				// change only through OnNewData.
				maxUpDown.Increment = 0;
				minUpDown.Increment = 0;
				locked = true;
			}
			else
			{
				lockButton.Image = baseGuiForm.unlockedImage;
				locked = false;
				maxUpDown.Increment = 1;
				minUpDown.Increment = 1;
			}
			minUpDown.ReadOnly = locked;
			maxUpDown.ReadOnly = locked;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the container that owns the update timer only on an explicit Dispose.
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GratingRotationForm));
			this.angleUpDown = new DraveLia.MyNumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.updateTimer = new System.Windows.Forms.Timer(this.components);
			this.actualTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.maxUpDown = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.minUpDown = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.lockButton = new System.Windows.Forms.Button();
			this.coarseRadioButton = new System.Windows.Forms.RadioButton();
			this.normalRadioButton = new System.Windows.Forms.RadioButton();
			this.fineRadioButton = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.angleUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.minUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// angleUpDown
			// 
			this.angleUpDown.DecimalPlaces = 3;
			this.angleUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.angleUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.angleUpDown.Location = new System.Drawing.Point(68, 12);
			this.angleUpDown.Name = "angleUpDown";
			this.angleUpDown.Size = new System.Drawing.Size(120, 38);
			this.angleUpDown.TabIndex = 0;
			this.angleUpDown.ValueChanged += new System.EventHandler(this.angleUpDown_ValueChanged);
			this.angleUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.angleUpDown_MouseDown);
			this.angleUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.angleUpDown_MouseUp);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 20);
			this.label1.TabIndex = 1;
			this.label1.Text = "Set";
			// 
			// updateTimer
			// 
			this.updateTimer.Interval = 500;
			this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
			// 
			// actualTextBox
			// 
			this.actualTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.actualTextBox.Location = new System.Drawing.Point(68, 57);
			this.actualTextBox.Name = "actualTextBox";
			this.actualTextBox.ReadOnly = true;
			this.actualTextBox.Size = new System.Drawing.Size(120, 38);
			this.actualTextBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(12, 70);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 20);
			this.label2.TabIndex = 1;
			this.label2.Text = "Actual";
			// 
			// maxUpDown
			// 
			this.maxUpDown.DecimalPlaces = 3;
			this.maxUpDown.Location = new System.Drawing.Point(68, 102);
			this.maxUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.maxUpDown.Name = "maxUpDown";
			this.maxUpDown.ReadOnly = true;
			this.maxUpDown.Size = new System.Drawing.Size(120, 20);
			this.maxUpDown.TabIndex = 4;
			this.maxUpDown.ValueChanged += new System.EventHandler(this.maxUpDown_ValueChanged);
			this.maxUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maxUpDown_MouseDown);
			this.maxUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.maxUpDown_MouseUp);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(13, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Max";
			// 
			// minUpDown
			// 
			this.minUpDown.DecimalPlaces = 3;
			this.minUpDown.Location = new System.Drawing.Point(68, 128);
			this.minUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.minUpDown.Name = "minUpDown";
			this.minUpDown.ReadOnly = true;
			this.minUpDown.Size = new System.Drawing.Size(120, 20);
			this.minUpDown.TabIndex = 4;
			this.minUpDown.ValueChanged += new System.EventHandler(this.minUpDown_ValueChanged);
			this.minUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.minUpDown_MouseDown);
			this.minUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.minUpDown_MouseUp);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 130);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Min";
			// 
			// lockButton
			// 
			this.lockButton.Image = ((System.Drawing.Image)(resources.GetObject("lockButton.Image")));
			this.lockButton.Location = new System.Drawing.Point(194, 107);
			this.lockButton.Name = "lockButton";
			this.lockButton.Size = new System.Drawing.Size(46, 36);
			this.lockButton.TabIndex = 21;
			this.lockButton.UseVisualStyleBackColor = true;
			this.lockButton.Click += new System.EventHandler(this.lockButton_Click);
			// 
			// coarseRadioButton
			// 
			this.coarseRadioButton.AutoSize = true;
			this.coarseRadioButton.Checked = true;
			this.coarseRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.coarseRadioButton.Location = new System.Drawing.Point(194, 12);
			this.coarseRadioButton.Name = "coarseRadioButton";
			this.coarseRadioButton.Size = new System.Drawing.Size(78, 24);
			this.coarseRadioButton.TabIndex = 22;
			this.coarseRadioButton.TabStop = true;
			this.coarseRadioButton.Text = "Coarse";
			this.coarseRadioButton.UseVisualStyleBackColor = true;
			this.coarseRadioButton.CheckedChanged += new System.EventHandler(this.coarseRadioButton_CheckedChanged);
			// 
			// normalRadioButton
			// 
			this.normalRadioButton.AutoSize = true;
			this.normalRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.normalRadioButton.Location = new System.Drawing.Point(194, 42);
			this.normalRadioButton.Name = "normalRadioButton";
			this.normalRadioButton.Size = new System.Drawing.Size(77, 24);
			this.normalRadioButton.TabIndex = 22;
			this.normalRadioButton.Text = "Normal";
			this.normalRadioButton.UseVisualStyleBackColor = true;
			this.normalRadioButton.CheckedChanged += new System.EventHandler(this.coarseRadioButton_CheckedChanged);
			// 
			// fineRadioButton
			// 
			this.fineRadioButton.AutoSize = true;
			this.fineRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fineRadioButton.Location = new System.Drawing.Point(194, 72);
			this.fineRadioButton.Name = "fineRadioButton";
			this.fineRadioButton.Size = new System.Drawing.Size(58, 24);
			this.fineRadioButton.TabIndex = 22;
			this.fineRadioButton.Text = "Fine";
			this.fineRadioButton.UseVisualStyleBackColor = true;
			this.fineRadioButton.CheckedChanged += new System.EventHandler(this.coarseRadioButton_CheckedChanged);
			// 
			// GratingRotationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(275, 156);
			this.Controls.Add(this.fineRadioButton);
			this.Controls.Add(this.normalRadioButton);
			this.Controls.Add(this.coarseRadioButton);
			this.Controls.Add(this.lockButton);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.minUpDown);
			this.Controls.Add(this.maxUpDown);
			this.Controls.Add(this.actualTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.angleUpDown);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(291, 194);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(291, 194);
			this.Name = "GratingRotationForm";
			this.Text = "Grating Rotation Tool";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GratingRotationForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.angleUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.minUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
