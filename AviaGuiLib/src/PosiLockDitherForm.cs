/*
 * Runs a background dither of the laser's "BSP" value, which the code's own comment calls the HG
 * coarse tuning bias, and nudges that bias toward the side that gives more UV power. The form
 * reads and saves its period, amplitude, gain and autostart settings in the registry; Start
 * launches DitherThread, and Stop only clears runThread so the thread can wind down by itself.
 * Each cycle sweeps the bias down to about hgBias − amplitude/2, waits, averages "?UE" power,
 * sweeps up to about hgBias + amplitude/2, waits, averages again, then shifts hgBias by the
 * clamped power difference times gain. WaitForUV gates every sweep step. Any change in "?CPT"
 * restores the bias and restarts the cycle.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace AviaGuiLib
{
    [ComVisible(false)]
    public partial class PosiLockDitherForm : Form
    {
        private AviaGuiForm aviaGuiForm;
        private BaseGui.DataLogger dataLogger;
        /// <summary>
        /// Loop flag polled by DitherThread and WaitForUV; Start sets it and Stop clears it, so
        /// stopping takes effect only at the next check, after any sleep in progress.
        /// </summary>
        private bool runThread = true;
        /// <summary>
        /// Set by Start and cleared only as DitherThread's last step, so it stays true while a
        /// stopped thread is still winding down.
        /// </summary>
        public bool threadRunning;
        /// <summary>
        /// Number of accepted "?UE" readings summed into each UV power average.
        /// </summary>
        private int averages = 10;
        /// <summary>
        /// Shared by DitherThread and WaitForUV: it is reset whenever UV power is below 25 or
        /// cannot be read, and readings are only counted once 20 seconds have passed since then.
        /// </summary>
        private DateTime lastTimeBurstOff = DateTime.Now;

        public PosiLockDitherForm(AviaGuiForm aviaGuiForm)
        {
            this.Font = aviaGuiForm.Font;
            InitializeComponent();
            this.aviaGuiForm = aviaGuiForm;
            dataLogger = aviaGuiForm.dataLogger;
            // read previously saved parameter values from registry
            object o;
            // Registry.GetValue returns the supplied default (here the control's current value as
            // text) when the value is missing, and null when the key itself is missing. SetValue
            // stores decimals as strings, which is why the result is cast to string and parsed. A
            // stored number outside the control's Minimum/Maximum makes the Value setter throw.
            o = Microsoft.Win32.Registry.GetValue(BaseGui.DataLogger.regKey, "PosiLockDitherPeriod", periodUpDown.Value.ToString());
            if (o != null)
                periodUpDown.Value = Decimal.Parse((string)o);
            o = Microsoft.Win32.Registry.GetValue(BaseGui.DataLogger.regKey, "PosiLockDitherAmplitude", amplitudeUpDown.Value.ToString());
            if (o != null)
                amplitudeUpDown.Value = Decimal.Parse((string)o);
            o = Microsoft.Win32.Registry.GetValue(BaseGui.DataLogger.regKey, "PosiLockDitherGain", gainUpDown.Value.ToString());
            if (o != null)
                gainUpDown.Value = Decimal.Parse((string)o);
            // Autostart is stored as an integer, 1 for on and 0 for off, so it is cast to int
            // rather than parsed.
            o = Microsoft.Win32.Registry.GetValue(BaseGui.DataLogger.regKey, "PosiLockDitherAutoStart", 0);
            if (o != null && (int)o == 1)
                autoStartCheckBox.Checked = true;
        }

        private void PosiLockDitherForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the dither thread runs, closing only hides the form so it stays alive for the
            // thread's status updates; settings are then saved by the thread when it ends.
            if (threadRunning)
            {
                Hide();
                e.Cancel = true;
                return;
            }
            StoreSettings();
        }

        private void StoreSettings()
        {
            // store parameter values in registry
            Microsoft.Win32.Registry.SetValue(BaseGui.DataLogger.regKey, "PosiLockDitherPeriod", periodUpDown.Value);
            Microsoft.Win32.Registry.SetValue(BaseGui.DataLogger.regKey, "PosiLockDitherAmplitude", amplitudeUpDown.Value);
            Microsoft.Win32.Registry.SetValue(BaseGui.DataLogger.regKey, "PosiLockDitherGain", gainUpDown.Value);
            if (autoStartCheckBox.Checked)
                Microsoft.Win32.Registry.SetValue(BaseGui.DataLogger.regKey, "PosiLockDitherAutoStart", 1);
            else
                Microsoft.Win32.Registry.SetValue(BaseGui.DataLogger.regKey, "PosiLockDitherAutoStart", 0);
        }

        /// <summary>
        /// Toggles the dither: starts it when no thread is running, otherwise requests a stop.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            if (!threadRunning)
            {
                int val = 0;
                // A "?FHGCO" value of 0 makes the code offer to send "FHGCAL=1" and "FHGCO=1"
                // first. If the user cancels, val stays 0 and nothing starts; any value other than
                // 0 or 1 also leaves the dither stopped.
                dataLogger.iSerial.GetParam("?FHGCO", out val);
                if(val == 0 &&
                    MessageBox.Show(this, "PosiLock is not enabled.\r\nDo you want to enable it now?", "Enable PosiLock", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    dataLogger.iSerial.SendCommand("FHGCAL=1");
                    dataLogger.iSerial.SendCommand("FHGCO=1");
                    val = 1;
                }
                if (val == 1)
                    Start();
            }
            else
            {
                Stop();
            }
        }

        public void Start()
        {
            // Stops the other dither form's thread first, so the two dither loops do not drive the
            // bias together.
            if(aviaGuiForm.fhgDitherForm != null && aviaGuiForm.fhgDitherForm.threadRunning)
                aviaGuiForm.fhgDitherForm.Stop();
            startButton.Text = "Stop";
            Thread thread = new Thread(DitherThread);
            thread.Name = "PosiLockDitherThread";
            // runThread must be true before the thread starts, or its outer loop would exit at
            // once.
            runThread = true;
            thread.Start();
            threadRunning = true;
        }

        /// <summary>
        /// Returns at once; the thread restores the bias, saves settings and clears threadRunning
        /// when it next checks runThread.
        /// </summary>
        public void Stop()
        {
            runThread = false;
            startButton.Text = "Start";
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private delegate void UpdateStatusDelegate(string status);

        /// <summary>
        /// Called from the dither thread, so it marshals itself onto the UI thread; Invoke blocks
        /// the caller until the text box is updated, and nothing happens once the form is disposed.
        /// </summary>
        private void UpdateStatus(string status)
        {
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    UpdateStatusDelegate dataDelegate = new UpdateStatusDelegate(UpdateStatus);
                    this.Invoke(dataDelegate, new object[] { status });
                }
            }
            else
            {
                statusTextBox.Text = status;
            }
        }

        private void DitherThread()
        {
            UpdateStatus("Starting");
            // Starts at -10, and the final restore only runs when hgBias no longer holds that
            // value.
            float hgBias = -10;                 // HG coarse tuning bias value
            double amp;                         // amplitude for HG tuning bias
            float uvpower1, uvpower2;           // uv power measurements
            float startCurrent = 0;             // loop current when dither startrs
            float current;
            int j;
            TimeSpan ts;
            bool dontRead = false;

            // Each pass of this outer loop is a fresh start: it rereads the bias and current, and
            // is reached again after any "?CPT" change or WaitForUV returning true has set
            // dontRead.
            while (runThread)
            {
                UpdateStatus("Starting");
                dontRead = false;
                //  get current hg tiuning bias
                while(runThread && !dataLogger.iSerial.GetParam("?BSP", out hgBias))
                    Thread.Sleep(1000);

                // get current loopt current
                while(runThread && !dataLogger.iSerial.GetParam("?CPT", out startCurrent))
                    Thread.Sleep(1000);

                j = 0;
                // The period is cast to int before multiplying, so fractional minutes are dropped
                // here: a 2.5-minute period gives 2*60/8 = 15 seconds, that is three 5-second
                // steps.
                while (runThread && !dontRead && j < (int)periodUpDown.Value * 60 / 8)
                {
                    // When this returns true, the bias goes back to hgBias and the phase ends
                    // before the step below.
                    dontRead = WaitForUV();
                    if (dontRead)
                    {
                        dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
                        break;
                    }
                    // modify hg coarse tuning bias
                    UpdateStatus("Moving up " + j.ToString() + " secs");
                    // The sine ramps the bias from hgBias up toward hgBias + amplitude/2. With a
                    // 20-minute period this phase runs j = 0..145, so the angle 4πj/1200 rises to
                    // about 0.48π, ending next to where the cosine in the down sweep starts.
                    amp = (double)amplitudeUpDown.Value * 0.5 * Math.Sin(4 * Math.PI * j/((double)periodUpDown.Value * 60));
                    amp += hgBias;
                    dataLogger.iSerial.SendCommand("BSP=" + amp.ToString());
                    Thread.Sleep(5000);
                    j += 5;
                    // The value read into uvpower2 here is a current reading, not power; if it
                    // differs from startCurrent, the bias returns to hgBias and the 10-second
                    // pause runs before every remaining loop exits and the outer loop restarts.
                    if (dataLogger.iSerial.GetParam("?CPT", out uvpower2) && startCurrent != uvpower2)
                    {
                        UpdateStatus("Current changed");
                        dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
                        dontRead = true;
                        Thread.Sleep(10000);
                    }
                }
                // wait for PosiLock to settle
                j = 0;
                // Holds the bias still for a quarter period (300 seconds for 20 minutes) in
                // 5-second steps, still watching for a current change.
                while (runThread && !dontRead && j < (int)periodUpDown.Value * 60 / 4)
                {
                    UpdateStatus("Settling " + j.ToString() + " secs");
                    Thread.Sleep(5000);
                    j += 5;
                    if (dataLogger.iSerial.GetParam("?CPT", out uvpower2) && startCurrent != uvpower2)
                    {
                        UpdateStatus("Current changed");
                        dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
                        dontRead = true;
                        Thread.Sleep(10000);
                    }
                }
                // main loop starts here
                while (runThread && !dontRead)
                {
                    // The reference current is reread at the start of each cycle; a failed read
                    // simply retries the loop.
                    if (!dataLogger.iSerial.GetParam("?CPT", out startCurrent))
                        continue;
                    j = 0;
                    while (runThread && !dontRead && j < (int)periodUpDown.Value*60/4)
                    {
                        dontRead = WaitForUV();
                        if (dontRead)
                        {
                            dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
                            break;
                        }
                        // modify hg coarse tuning bias
                        UpdateStatus("Moving down " + j.ToString() + " secs");
                        // The cosine carries the bias from +amplitude/2 down to −amplitude/2
                        // around hgBias over a quarter period; for 20 minutes j runs 0..295, an
                        // angle of up to about 0.98π.
                        amp = (double)amplitudeUpDown.Value * 0.5 * Math.Cos(4 * Math.PI * j/((double)periodUpDown.Value*60));
                        amp += hgBias;
                        dataLogger.iSerial.SendCommand("BSP=" + amp.ToString());
                        Thread.Sleep(5000);
                        j += 5;
                        if (dataLogger.iSerial.GetParam("?CPT", out uvpower2) && startCurrent != uvpower2)
                        {
                            UpdateStatus("Current changed");
                            dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
                            dontRead = true;
                            Thread.Sleep(10000);
                        }
                    }
                    // wait for PosiLock to settle
                    j = 0;
                    while (runThread && !dontRead && j < (int)periodUpDown.Value * 60 / 4)
                    {
                        UpdateStatus("Settling " + j.ToString() + " secs");
                        Thread.Sleep(5000);
                        j += 5;
                        if (dataLogger.iSerial.GetParam("?CPT", out uvpower2) && startCurrent != uvpower2)
                        {
                            UpdateStatus("Current changed");
                            dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
                            dontRead = true;
                            Thread.Sleep(10000);
                        }
                    }
                    // record HG power
                    uvpower1 = 0;
                    j = 0;
                    UpdateStatus("Reading UV power 1");
                    // Only readings above 25 count, and only 20 seconds after lastTimeBurstOff. A
                    // low or failed reading resets that time, so the average is always taken after
                    // a steady stretch of UV power.
                    while (runThread && !dontRead && j < averages)
                    {
                        float pow;
                        if (dataLogger.iSerial.GetParam("?UE", out pow) && pow > 25)
                        {
                            ts = DateTime.Now - lastTimeBurstOff;
                            if (ts.TotalSeconds >= 20)
                            {
                                uvpower1 += pow;
                                j++;
                            }
                            else
                                UpdateStatus("Reading UV power 1: " + ts.TotalSeconds.ToString("F1"));
                        }
                        else
                            lastTimeBurstOff = DateTime.Now;
                        Thread.Sleep(100);
                    }
                    // uvpower1 is the average power with the bias near its low end, after
                    // settling.
                    uvpower1 /= j;
                    j = 0;
                    while (runThread && !dontRead && j < (int)periodUpDown.Value * 60 / 4)
                    {
                        dontRead = WaitForUV();
                        if (dontRead)
                        {
                            dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
                            break;
                        }
                        // modify hg coarse tuning bias
                        UpdateStatus("Moving Up " + j.ToString() + " secs");
                        // The mirror of the down sweep: −cos moves the bias from about hgBias −
                        // amplitude/2 back up to about hgBias + amplitude/2.
                        amp = -0.5 * (double)amplitudeUpDown.Value * Math.Cos(4 * Math.PI * j/((double)periodUpDown.Value*60));
                        amp += hgBias;
                        dataLogger.iSerial.SendCommand("BSP=" + amp.ToString());
                        Thread.Sleep(5000);
                        j += 5;
                        if (dataLogger.iSerial.GetParam("?CPT", out uvpower2) && startCurrent != uvpower2)
                        {
                            UpdateStatus("Current changed");
                            dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
                            dontRead = true;
                            Thread.Sleep(10000);
                        }
                    }
                    // wait for PosiLock to settle
                    j = 0;
                    while (runThread && !dontRead && j < (int)periodUpDown.Value * 60 / 4)
                    {
                        UpdateStatus("Settling " + j.ToString() + " secs");
                        Thread.Sleep(5000);
                        j += 5;
                        if (dataLogger.iSerial.GetParam("?CPT", out uvpower2) && startCurrent != uvpower2)
                        {
                            UpdateStatus("Current changed");
                            dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
                            dontRead = true;
                            Thread.Sleep(10000);
                        }
                    }
                    // record HG power
                    uvpower2 = 0;
                    j = 0;
                    UpdateStatus("Reading UV power 2");
                    while (runThread && !dontRead && j < averages)
                    {
                        float pow;
                        if (dataLogger.iSerial.GetParam("?UE", out pow) && pow > 25)
                        {
                            ts = DateTime.Now - lastTimeBurstOff;
                            if (ts.TotalSeconds >= 20)
                            {
                                uvpower2 += pow;
                                j++;
                            }
                            else
                                UpdateStatus("Reading UV power 2: " + ts.TotalSeconds.ToString("F1"));
                        }
                        else
                            lastTimeBurstOff = DateTime.Now;
                        Thread.Sleep(100);
                    }
                    uvpower2 /= j;
                    // A correction is made only if the cycle ran to the end, "?CPT" still matches
                    // the value read at its start, and both averages exceed 25.
                    if (runThread && !dontRead && dataLogger.iSerial.GetParam("?CPT", out current) && startCurrent == current && (uvpower1 > 25) && (uvpower2 > 25))    // make a correction if the current has not changed
                    {
                        // Power at the high end minus power at the low end, times gain, clamped to
                        // ±0.5. For example, uvpower1 = 30 and uvpower2 = 32 with gain 0.1 give
                        // +0.2; with gain 1 the 2.0 is cut to 0.5.
                        float corr = (uvpower2 - uvpower1) * (float)gainUpDown.Value;
                        if (corr > 0.5f)
                            corr = 0.5f;
                        if (corr < -0.5f)
                            corr = -0.5f;
                        // Only the stored centre moves; the next down sweep applies it through
                        // amp, and a restart sends it as "BSP" before rereading "?BSP".
                        hgBias += corr;
                    }
                }
            }
            // On exit the bias is left at the last centre value rather than wherever the sweep
            // stopped.
            if (hgBias != -10)
                dataLogger.iSerial.SendCommand("BSP=" + hgBias.ToString());
            UpdateStatus("Stopped");
            StoreSettings();
            threadRunning = false;
        }

        /// <summary>
        /// Blocks until UV power is at least 25 and none of the checked optimisation flags is set.
        /// It returns true when "?THGO" or "?FHGO" was seen set, or when it re-enabled "FHGCO". On
        /// true the caller puts the bias back to hgBias and ends the cycle.
        /// </summary>
        private bool WaitForUV()
        {
            int val = 0;
            int val2;
            float uvPower = 0;

            bool waitingforoptimization = true;
            bool waitingforuv = true;
            bool waitingforposilock = false;

            while (runThread && waitingforuv | waitingforoptimization)        // wait for uv power
            {
                // While "?FHGCO" reads 0, each pass pauses an extra 3 seconds.
                if (dataLogger.iSerial.GetParam("?FHGCO", out val) && val == 0)
                    Thread.Sleep(3000);
                uvPower = 0;
                dataLogger.iSerial.GetParam("?UE", out uvPower);
                waitingforuv = uvPower < 25;
                waitingforoptimization = false;
                // This is an else-if chain: the first flag found nonzero stops the queries, so
                // flags further down are not read on that pass.
                if (dataLogger.iSerial.GetParam("?DOP", out val2) && val2 != 0)
                    waitingforoptimization = true;
                else if (dataLogger.iSerial.GetParam("?D1O", out val2) && val2 != 0)
                    waitingforoptimization = true;
                else if (dataLogger.iSerial.GetParam("?D2O", out val2) && val2 != 0)
                    waitingforoptimization = true;
                else if (dataLogger.iSerial.GetParam("?D3O", out val2) && val2 != 0)
                    waitingforoptimization = true;
                else if (dataLogger.iSerial.GetParam("?D4O", out val2) && val2 != 0)
                    waitingforoptimization = true;
                else if (dataLogger.iSerial.GetParam("?SHGO", out val2) && val2 != 0)
                    waitingforoptimization = true;
                else if (dataLogger.iSerial.GetParam("?THGO", out val2) && val2 != 0)
                {
                    // Once set, waitingforposilock stays true for the rest of the call, even if
                    // later passes find no flags set.
                    waitingforoptimization = true;
                    waitingforposilock = true;
                }
                else if (dataLogger.iSerial.GetParam("?FHGO", out val2) && val2 != 0)
                {
                    waitingforoptimization = true;
                    waitingforposilock = true;
                }
                if (waitingforoptimization)
                {
                    UpdateStatus("Waiting for Optimization");
                    Thread.Sleep(2000);
                    continue;
                }
                // Low UV power also resets lastTimeBurstOff, restarting the 20-second window used
                // by the power averages.
                if (waitingforuv)
                {
                    lastTimeBurstOff = DateTime.Now;
                    UpdateStatus("Waiting for UV Power");
                    Thread.Sleep(100);
                }
            }
            // If "FHGCO" is still off after the wait, the code waits until "?FHGST" and "?FHGT"
            // agree to within 0.1, polling every 2 seconds, and then turns it back on.
            if (runThread && dataLogger.iSerial.GetParam("?FHGCO", out val) && val == 0)
            {
                float fhgst = -10, fhgt = 0;
                dataLogger.iSerial.GetParam("?FHGST", out fhgst);
                dataLogger.iSerial.GetParam("?FHGT", out fhgt);
                while (runThread && Math.Abs(fhgst - fhgt) > 0.1)
                {
                    Thread.Sleep(2000);
                    dataLogger.iSerial.GetParam("?FHGST", out fhgst);
                    dataLogger.iSerial.GetParam("?FHGT", out fhgt);
                }
                if (runThread)
                {
                    // The same enable sequence as startButton_Click, followed by a 10-second pause
                    // before returning true.
                    dataLogger.iSerial.SendCommand("FHGCAL=1");
                    dataLogger.iSerial.SendCommand("FHGCO=1");
                    UpdateStatus("Waiting for PosiLock to settle");
                    waitingforposilock = true;
                    Thread.Sleep(10000);
                }
            }
            return waitingforposilock;
        }
    }
}
