/*
 * Runs a dither servo on the FHG setpoint from a worker thread. The thread steps the FHGT target
 * half the amplitude below and then above a centre value, averages the UV power at each side, and
 * moves the centre toward the stronger side by a clamped gain step. Start and Stop only set the
 * runThread flag, which every loop in DitherThread, WaitForUV and ReadUVpower polls, and
 * threadRunning stays true until the worker exits. WaitForUV holds each step until temperatures
 * settle, UV is on and no optimization runs. Amplitude, gain and both check boxes persist in the
 * registry.
 */
using System;
using System.Threading;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DraveLia;
using BaseGui;

namespace AviaGuiLib
{
	/// <summary>
	/// Summary description for AviaGuiForm.
	/// </summary>
	public partial class AviaGuiForm : BaseGuiForm
	{
		private delegate void DisplaySpotStatusDelegate(int site, double hours, int siteGood);
        private delegate void SetSpotNumberDelegate(int newSpotNumber);
		enum optimizationStatus { Idle, Starting, Running, Pending, Cancelling }
	}

	[ComVisible(false)]
	public class FhgDitherForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owner form; supplies the data logger, access level events and the other dither form that
		/// Start stops first.
		/// </summary>
		AviaGuiForm aviaGuiForm;
		DataLogger dataLogger;
		/// <summary>
		/// Stop request flag written by the UI thread and polled by the worker; clearing it ends
		/// every wait loop in the worker.
		/// </summary>
		bool runThread;
		/// <summary>
		/// True from Start until DitherThread finishes its shutdown steps, so it can still be true
		/// briefly after Stop.
		/// </summary>
		public bool threadRunning;
		/// <summary>
		/// Set when the device disconnects, the SHG setpoint or current changes, or an optimization
		/// ran; it abandons the current dither cycle and makes the inner loop re-read its baseline
		/// values.
		/// </summary>
		bool restartServo;
		/// <summary>
		/// Number of 100 ms samples ReadUVpower averages per side, so one reading takes at least
		/// one second once UV is stable.
		/// </summary>
		int averages;
		/// <summary>
		/// Time UV power was last seen off; ReadUVpower discards samples until UV has stayed on for
		/// 20 seconds since this moment.
		/// </summary>
		DateTime lastTimeBurstOff;
		/// <summary>
		/// Set 60 seconds in the past so the first WaitForUV call does not start with the 30 second
		/// SHG settling wait.
		/// </summary>
		DateTime lastTimeShgSetpointChanged;
		/// <summary>
		/// Current read at the start of each cycle; a different reading later invalidates the
		/// cycle.
		/// </summary>
		float initialCurrent;
		/// <summary>
		/// Centre of the dither; -10 marks that it was never read from the device, and DitherThread
		/// then skips writing it back on exit.
		/// </summary>
		float initialSetPoint;
		float shgSetPoint;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.NumericUpDown amplitudeUpDown;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown gainUpDown;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button startButton;
		private System.Windows.Forms.TextBox statusTextBox;
		private System.Windows.Forms.Button closeButton;
		public System.Windows.Forms.CheckBox autoStartCheckBox;
		public System.Windows.Forms.CheckBox externalPowerMeterCheckBox;

		public FhgDitherForm(AviaGuiForm aviaGuiForm)
		{
			runThread = true;
            averages = 10;
			lastTimeBurstOff = DateTime.Now;
			lastTimeShgSetpointChanged = DateTime.Now.AddSeconds(-60);
			initialSetPoint = -10;
			shgSetPoint = -10;
			Font = aviaGuiForm.Font;
			InitializeComponent();
			this.aviaGuiForm = aviaGuiForm;
			dataLogger = aviaGuiForm.dataLogger;
            // Registry.GetValue returns the given default when the value is missing, so the
            // designer value survives; decimals saved by StoreSettings come back as strings and
            // are parsed.
            object valObj = Registry.GetValue(DataLogger.regKey, "FhgDitherAmplitude", amplitudeUpDown.Value.ToString());
            if (valObj != null) amplitudeUpDown.Value = decimal.Parse((string)valObj);
            valObj = Registry.GetValue(DataLogger.regKey, "FhgDitherGain", gainUpDown.Value.ToString());
            if (valObj != null) gainUpDown.Value = decimal.Parse((string)valObj);
            valObj = Registry.GetValue(DataLogger.regKey, "FhgDitherAutoStart", 0);
            if ((valObj != null) && ((int)valObj == 1)) autoStartCheckBox.Checked = true;
            valObj = Registry.GetValue(DataLogger.regKey, "FhgDitherExternalMeter", 0);
            if ((valObj != null) && ((int)valObj == 1)) externalPowerMeterCheckBox.Checked = true;
			// The handler is also called once now so the controls match the current access level
			// from the start.
			aviaGuiForm.accessLevelChangeEvent += new BaseGui.BaseGuiForm.AccessLevelChangeDelegate(OnAccessLevelChange);
			OnAccessLevelChange(aviaGuiForm.accessLevel);
		}

		void OnAccessLevelChange(BaseGui.AccessLevel newAccessLevel)
		{
            // The owner's event can still fire after this form is disposed, and touching disposed
            // controls would throw.
            if (IsDisposed) return;
			if (newAccessLevel >= BaseGui.AccessLevel.Service)
			{
				amplitudeUpDown.ReadOnly = false;
				// These decimal bits give 0.01 (value 1, scale 2), matching the two decimal places
				// of the controls.
				amplitudeUpDown.Increment = new Decimal(new int[4]{ 1, 0, 0, 0x00020000 });
				gainUpDown.ReadOnly = false;
				gainUpDown.Increment = new Decimal(new int[4]{ 1, 0, 0, 0x00020000 });
				autoStartCheckBox.Enabled = true;
			}
			else
			{
				amplitudeUpDown.ReadOnly = true;
				// Read only with a zero increment also makes the spin arrows do nothing, so users
				// below Service cannot change amplitude or gain.
				amplitudeUpDown.Increment = Decimal.Zero;
				gainUpDown.ReadOnly = true;
				gainUpDown.Increment = Decimal.Zero;
				// Below Service a checked autostart box is locked, but an unchecked one can still
				// be ticked.
				if (autoStartCheckBox.Checked)
					autoStartCheckBox.Enabled = false;
				else
					autoStartCheckBox.Enabled = true;
			}
		}

		private void FhgDitherForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // While the worker runs the form is only hidden, so the thread keeps a live form to
            // post status to and the dither keeps going.
            if (threadRunning)
            {
                Hide();
                e.Cancel = true;
            }
            else
            {
                // When stopped, settings are saved here; the worker also saves them when it exits.
                StoreSettings();
            }
		}

        private void StoreSettings()
        {
            Registry.SetValue(DataLogger.regKey, "FhgDitherAmplitude", amplitudeUpDown.Value);
            Registry.SetValue(DataLogger.regKey, "FhgDitherGain", gainUpDown.Value);
            if (autoStartCheckBox.Checked)
                Registry.SetValue(DataLogger.regKey, "FhgDitherAutoStart", 1);
            else
                Registry.SetValue(DataLogger.regKey, "FhgDitherAutoStart", 0);
            if (externalPowerMeterCheckBox.Checked)
                Registry.SetValue(DataLogger.regKey, "FhgDitherExternalMeter", 1);
            else
                Registry.SetValue(DataLogger.regKey, "FhgDitherExternalMeter", 0);
        }

        private void startButton_Click(object sender, System.EventArgs e)
        {
            if (!threadRunning)
                Start();
            else
                Stop();
        }

		public void Start()
		{
			// Only one dither loop runs at a time, so a running PosiLock dither is stopped before
			// this one starts.
			if ((aviaGuiForm.posiLockDitherForm != null) && aviaGuiForm.posiLockDitherForm.threadRunning) aviaGuiForm.posiLockDitherForm.Stop();
			startButton.Text = "Stop"; 
			Thread newThread = new Thread(new ThreadStart(this.DitherThread));
			newThread.Name = "FhgDitherThread";
			runThread = true;
			newThread.Start();
			threadRunning = true;
		}

		public void Stop()
		{
			// Only requests the stop; the worker sees the flag at its next poll and then writes
			// the centre back and clears threadRunning.
			runThread = false;
			startButton.Text = "Start"; 
		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private delegate void UpdateStatusDelegate(string status);

		private void UpdateStatus(string status)
		{
			// The worker thread calls this, so the update is marshalled to the UI thread; Invoke
			// blocks the worker until the text box is set.
			if (InvokeRequired)
			{
				if (!this.IsDisposed)
				{
					UpdateStatusDelegate dlgt = new UpdateStatusDelegate(UpdateStatus);
					Invoke(dlgt, new object[]{ status });
				}
			}
			else
				statusTextBox.Text = status;
		}

		private void DitherThread()
		{
			UpdateStatus("Starting");
			// Waits for the centre setpoint until it is read or a stop is requested.
			while (runThread && (!dataLogger.iSerial.connected || !dataLogger.iSerial.GetParam("?FHGST", out initialSetPoint)))
				Thread.Sleep(1000);

			while (runThread)
			{
				UpdateStatus("Starting");
				restartServo = false;
				if (!dataLogger.iSerial.connected)
				{
					UpdateStatus("Waiting for connection");
					while (!dataLogger.iSerial.connected && runThread) Thread.Sleep(1000);
				}
				while (runThread && !restartServo)
				{
					if (!dataLogger.iSerial.connected) restartServo = true;
					// The current and SHG setpoint captured here are the baselines that WaitForUV
					// and the final check compare against.
					if (!restartServo && dataLogger.iSerial.GetParam("?CPT", out initialCurrent) && dataLogger.iSerial.GetParam("?SHGST", out shgSetPoint))
					{
						restartServo = WaitForUV();
						float phasePower;
						if (runThread && !restartServo)
						{
							UpdateStatus("Moving down");
							// With the designer amplitude 0.4 and a centre of 40.0, this step
							// sends FHGT=39.8 and the next one sends FHGT=40.2.
							phasePower = initialSetPoint - 0.5f * (float) amplitudeUpDown.Value;
							dataLogger.iSerial.SendCommand("FHGT=" + phasePower.ToString());
						}
						if (runThread && !restartServo) restartServo = WaitForUV();
						float uvPower1 = 0.0f;
						if (runThread && !restartServo) uvPower1 = ReadUVpower("Reading UV power 1");
						if (runThread && !restartServo)
						{
							UpdateStatus("Moving up");
							phasePower = initialSetPoint + 0.5f * (float) amplitudeUpDown.Value;
							dataLogger.iSerial.SendCommand("FHGT=" + phasePower.ToString());
						}
						if (runThread && !restartServo) restartServo = WaitForUV();
						float uvPower2 = 0.0f;
						if (runThread && !restartServo) uvPower2 = ReadUVpower("Reading UV power 2");
						float current;
						// The correction is applied only if the current is unchanged across both
						// readings, so power differences caused by a current change are not
						// mistaken for a setpoint error.
						if (runThread && !restartServo && dataLogger.iSerial.GetParam("?CPT", out current) && initialCurrent == current)
						{
                            if (!externalPowerMeterCheckBox.Checked)
                            {
                                if (((uvPower1 > 25.0f) && (uvPower2 > 25.0f)))
                                {
                                    // Example: gain 0.05, uvPower1 100 and uvPower2 104 give 0.05
                                    // × 4 = 0.2, so a centre of 40.0 becomes 40.2; a difference of
                                    // 20 would give 1.0 and is clamped to 0.5.
                                    float gain = ((float)gainUpDown.Value) * (uvPower2 - uvPower1);
                                    if (gain > 0.5f) gain = 0.5f;
                                    if (gain < -0.5f) gain = -0.5f;
                                    initialSetPoint += gain;
                                }
                            }
                            else
                            {
                                if (((uvPower1 > 0.5f) && (uvPower2 > 0.5f)))
                                {
                                    // External meter readings use a 0.5 threshold instead of 25
                                    // and the difference is scaled by 25, so 0.05 × 0.2 × 25 =
                                    // 0.25.
                                    float gain = ((float)gainUpDown.Value) * (uvPower2 - uvPower1) * 25;
                                    if (gain > 0.5f) gain = 0.5f;
                                    if (gain < -0.5f) gain = -0.5f;
                                    initialSetPoint += gain;
                                }
                            }
						}
					}
					else
						Thread.Sleep(1000);
				}
			}
			// On exit the last centre is sent back, so the device is not left at the lower or
			// upper dither point.
			if (initialSetPoint != -10)
				dataLogger.iSerial.SendCommand("FHGT=" + initialSetPoint.ToString());
			UpdateStatus("Stopped");
			StoreSettings();
			threadRunning = false;
		}

		/// <summary>
		/// Blocks until no optimization is pending, the post-optimization delay has passed, SHG and
		/// FHG are within 0.02 of their setpoints and UV is on; returns true if the cycle must
		/// restart instead.
		/// </summary>
		private bool WaitForUV()
		{
			int tmpInt;
			bool optimizationPending = false;
			bool optimizationOccurred = false;
			float uvPower = 0.0f;
			float fhgSetPoint;
			float oldFhgSetPoint = 0.0f;
			bool FhgHasNotSettled = true;
			bool shgHasNotSettled = true;
			bool uvOff = true;
			bool setPointChanged = false;
			bool needsDelay = false;
			DateTime lastDateCommAlive = DateTime.Now;
			DateTime lastTimeNeedsDelayStarted = DateTime.Now;
			while ((runThread) && !dataLogger.iSerial.GetParam("?FHGST", out oldFhgSetPoint))
				Thread.Sleep(100);
			while (runThread && !setPointChanged && (optimizationPending || needsDelay || shgHasNotSettled || FhgHasNotSettled || uvOff))
			{
				if (!dataLogger.iSerial.connected)
					setPointChanged = true;
				// A set FHGCO flag is cleared through the data logger, followed by a 3 second
				// pause.
				if (dataLogger.iSerial.GetParam("?FHGCO", out tmpInt) && (tmpInt == 1))
				{
					dataLogger.SetParam("FHGCO", 0);
					Thread.Sleep(3000);
				}
				// After 30 seconds in this loop a query is sent only to keep the connection alive;
				// it also refreshes the FHG target used for the settle check.
				if ((DateTime.Now - lastDateCommAlive).TotalSeconds > 30)
				{ // send some command anyway just to keep the connection alive
                    if (dataLogger.iSerial.GetParam("?FHGST", out oldFhgSetPoint))
						lastDateCommAlive = DateTime.Now;
				}
				// A new SHG setpoint forces a restart and at least 30 seconds of waiting from the
				// moment it was seen.
				do
				{
					if (dataLogger.iSerial.GetParam("?SHGST", out fhgSetPoint)) 
						if (shgSetPoint != fhgSetPoint)
						{
							shgSetPoint = fhgSetPoint;
							setPointChanged = true;
							lastTimeShgSetpointChanged = DateTime.Now;
						}
					if ((DateTime.Now - lastTimeShgSetpointChanged).TotalSeconds < 30)
					{
						UpdateStatus("SHG Temp. changed " + (30 - (DateTime.Now - lastTimeShgSetpointChanged).TotalSeconds).ToString("F0") + " secs");
						Thread.Sleep(1000);
					}
				} while (runThread && (DateTime.Now - lastTimeShgSetpointChanged).TotalSeconds < 30);
				float shgTemperature;
				if (dataLogger.iSerial.GetParam("?SHGT", out shgTemperature))
					shgHasNotSettled = System.Math.Abs(shgSetPoint - shgTemperature) > 0.02f;
				if (dataLogger.iSerial.GetParam("?FHGT", out fhgSetPoint))
					FhgHasNotSettled = System.Math.Abs(oldFhgSetPoint - fhgSetPoint) > 0.02f;
                if (!externalPowerMeterCheckBox.Checked)
                {
                    if (dataLogger.iSerial.GetParam("?UE", out uvPower))
                        uvOff = uvPower < 25;
                }
                else
                {
                    float power;
                    if ((dataLogger.powerMeter != null) && dataLogger.powerMeter.ReadPower(out power))
                        uvOff = power < 0.5f;
                    else
                    {
                        uvPower = 0;
                        uvOff = true;
                    }
                }
                optimizationPending = false;
                // Any non-zero optimization flag restarts the 90 second delay timer, and a flag
                // seen during this call makes the caller restart afterwards.
                if (((dataLogger.iSerial.GetParam("?DOP", out tmpInt) && (tmpInt != 0))
                    || (dataLogger.iSerial.GetParam("?D1O", out tmpInt) && (tmpInt != 0))
                    || (dataLogger.iSerial.GetParam("?D2O", out tmpInt) && (tmpInt != 0))
                    || (dataLogger.iSerial.GetParam("?D3O", out tmpInt) && (tmpInt != 0))
                    || (dataLogger.iSerial.GetParam("?SHGO", out tmpInt) && (tmpInt != 0))
                    || (dataLogger.iSerial.GetParam("?THGO", out tmpInt) && (tmpInt != 0))
                    || (dataLogger.iSerial.GetParam("?FHGO", out tmpInt) && (tmpInt != 0))))
                {
                    optimizationPending = true;
                    optimizationOccurred = true;
                    needsDelay = true;
                    lastTimeNeedsDelayStarted = DateTime.Now;
                }
				float current;
				if (dataLogger.iSerial.GetParam("?CPT", out current))
					if (initialCurrent != current)
					{
						UpdateStatus("Current changed");
						setPointChanged = true;
					}
				// Conditions are handled in priority order: optimization, UV off, SHG lock, FHG
				// lock, then the delay; only the first that applies waits on this pass.
				if (optimizationPending)
				{
					UpdateStatus("Waiting for Optimization");
					Thread.Sleep(2000);
				}
				else if (uvOff)
				{
					lastTimeBurstOff = DateTime.Now;
					UpdateStatus("Waiting for UV Power");
					Thread.Sleep(100);
				}
				else if (shgHasNotSettled && !setPointChanged)
				{
					UpdateStatus("Waiting for SHG to lock");
					Thread.Sleep(1000);
					// The post-optimization delay restarts while either loop is unlocked, so the
					// 90 seconds count from when both are locked.
					if (needsDelay) lastTimeNeedsDelayStarted = DateTime.Now;
				}
				else if (FhgHasNotSettled && !setPointChanged)
				{
					UpdateStatus("Waiting for FHG to lock");
					Thread.Sleep(1000);
					if (needsDelay) lastTimeNeedsDelayStarted = DateTime.Now;
				}
				else if (needsDelay)
				{
					TimeSpan delay = DateTime.Now - lastTimeNeedsDelayStarted;
					if (delay.TotalSeconds < 90)
					{
						UpdateStatus("Delaying after optimization " + delay.TotalSeconds.ToString("F0") + " secs");
						Thread.Sleep(1000);
					}
					else needsDelay = false;
				}
			}
			if (runThread && optimizationOccurred)
			{
				while (runThread && !dataLogger.iSerial.GetParam("?FHGST", out initialSetPoint)) Thread.Sleep(1000);
				setPointChanged = true;
			}
			return setPointChanged;
		}

		/// <summary>
		/// Averages 'averages' samples of UV power; a sample counts only after UV has been on for
		/// 20 seconds, and any off reading resets that timer.
		/// </summary>
		private float ReadUVpower(string caption)
		{
			float uvPower = 0.0f;
			float uvPowerAcc = 0.0f;
			int uvPowerN = 0;
			UpdateStatus(caption);
			while (runThread && (!restartServo && (uvPowerN < averages)))
			{
				bool power_on = false;
                if (!externalPowerMeterCheckBox.Checked)
                    power_on = dataLogger.iSerial.GetParam("?UE", out uvPower) && (uvPower > 25);
                else 
                {
                    power_on = (dataLogger.powerMeter != null) && dataLogger.powerMeter.ReadPower(out uvPower) && (uvPower > 0.5f);
                }
                if (power_on)
				{
					TimeSpan elapsedTime = DateTime.Now - lastTimeBurstOff;
					if (elapsedTime.TotalSeconds >= 20)
					{
						uvPowerAcc += uvPower;
						uvPowerN++;
					}
					else UpdateStatus(caption + ": " + elapsedTime.TotalSeconds.ToString("F1"));
				}
				else
					lastTimeBurstOff = DateTime.Now;
				Thread.Sleep(100);
			}
			// Returns the mean of the counted samples; with 10 samples summing 1000 the result is
			// 100.
			uvPowerAcc /= uvPowerN;
			return uvPowerAcc;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer defaults: amplitude 0.4 with maximum 1 and gain 0.05 with maximum 10, both with
		/// two decimal places.
		/// </summary>
		private void InitializeComponent()
		{
			this.amplitudeUpDown = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.gainUpDown = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.startButton = new System.Windows.Forms.Button();
			this.statusTextBox = new System.Windows.Forms.TextBox();
			this.closeButton = new System.Windows.Forms.Button();
			this.autoStartCheckBox = new System.Windows.Forms.CheckBox();
			this.externalPowerMeterCheckBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.amplitudeUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gainUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// amplitudeUpDown
			// 
			this.amplitudeUpDown.DecimalPlaces = 2;
			this.amplitudeUpDown.Increment = new decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   131072});
			this.amplitudeUpDown.Location = new System.Drawing.Point(86, 12);
			this.amplitudeUpDown.Maximum = new decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
			this.amplitudeUpDown.Name = "amplitudeUpDown";
			this.amplitudeUpDown.Size = new System.Drawing.Size(96, 20);
			this.amplitudeUpDown.TabIndex = 0;
			this.amplitudeUpDown.Value = new decimal(new int[] {
																   4,
																   0,
																   0,
																   65536});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Amplitude (C)";
			// 
			// gainUpDown
			// 
			this.gainUpDown.DecimalPlaces = 2;
			this.gainUpDown.Increment = new decimal(new int[] {
																  1,
																  0,
																  0,
																  131072});
			this.gainUpDown.Location = new System.Drawing.Point(86, 38);
			this.gainUpDown.Maximum = new decimal(new int[] {
																10,
																0,
																0,
																0});
			this.gainUpDown.Name = "gainUpDown";
			this.gainUpDown.Size = new System.Drawing.Size(96, 20);
			this.gainUpDown.TabIndex = 1;
			this.gainUpDown.Value = new decimal(new int[] {
															  5,
															  0,
															  0,
															  131072});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Gain";
			// 
			// startButton
			// 
			this.startButton.Location = new System.Drawing.Point(19, 137);
			this.startButton.Name = "startButton";
			this.startButton.Size = new System.Drawing.Size(75, 23);
			this.startButton.TabIndex = 5;
			this.startButton.Text = "Start";
			this.startButton.UseVisualStyleBackColor = true;
			this.startButton.Click += new System.EventHandler(this.startButton_Click);
			// 
			// statusTextBox
			// 
			this.statusTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.statusTextBox.Location = new System.Drawing.Point(12, 111);
			this.statusTextBox.Name = "statusTextBox";
			this.statusTextBox.ReadOnly = true;
			this.statusTextBox.Size = new System.Drawing.Size(170, 20);
			this.statusTextBox.TabIndex = 4;
			this.statusTextBox.Text = "Stopped";
			// 
			// closeButton
			// 
			this.closeButton.Location = new System.Drawing.Point(100, 137);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 6;
			this.closeButton.Text = "Close";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// autoStartCheckBox
			// 
			this.autoStartCheckBox.AutoSize = true;
			this.autoStartCheckBox.Location = new System.Drawing.Point(15, 65);
			this.autoStartCheckBox.Name = "autoStartCheckBox";
			this.autoStartCheckBox.Size = new System.Drawing.Size(124, 17);
			this.autoStartCheckBox.TabIndex = 2;
			this.autoStartCheckBox.Text = "Autostart FHG Dither";
			this.autoStartCheckBox.UseVisualStyleBackColor = true;
			// 
			// externalPowerMeterCheckBox
			// 
			this.externalPowerMeterCheckBox.AutoSize = true;
			this.externalPowerMeterCheckBox.Location = new System.Drawing.Point(15, 88);
			this.externalPowerMeterCheckBox.Name = "externalPowerMeterCheckBox";
			this.externalPowerMeterCheckBox.Size = new System.Drawing.Size(125, 17);
			this.externalPowerMeterCheckBox.TabIndex = 3;
			this.externalPowerMeterCheckBox.Text = "External power meter";
			this.externalPowerMeterCheckBox.UseVisualStyleBackColor = true;
			// 
			// FhgDitherForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(194, 168);
			this.Controls.Add(this.externalPowerMeterCheckBox);
			this.Controls.Add(this.autoStartCheckBox);
			this.Controls.Add(this.statusTextBox);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.startButton);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.gainUpDown);
			this.Controls.Add(this.amplitudeUpDown);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FhgDitherForm";
			this.Text = "FHG Dither";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FhgDitherForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.amplitudeUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gainUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
