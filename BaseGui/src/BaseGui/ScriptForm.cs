using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using CommsLibrary;

namespace BaseGui
{
    /// <summary>
    /// The script tool: a list of steps run one after another on a worker thread against the
    /// laser's link (dataLogger.iSerial). Each row shows a step, its latest status and its
    /// result. Run starts the script from the first step; Cancel clears the run flag, which
    /// stops the running step (a running optimization is told to stop) and skips the rest. The
    /// script stops at the first step whose result is not "Done".
    /// </summary>
    public partial class ScriptForm : Form
    {
        /// <summary>
        /// One step: an optimization of servo, a wait for servo's temperature, or (when command
        /// is set) one command that succeeds on an empty reply.
        /// </summary>
        private class Step
        {
            public string text;
            public OptimizeServoScriptNode.servoType servo;
            public bool wait;
            public string command;
        }

        private BaseGuiForm baseGuiForm;
        private List<Step> steps = new List<Step>();
        private ScriptStatusDelegate statusDelegate;
        private delegate void ScriptDoneDelegate(string outcome);

        /// <summary>
        /// Cleared by Cancel (or by closing the window) while the script runs; the steps see it
        /// by ref.
        /// </summary>
        private bool run;
        private bool running;
        /// <summary>
        /// Set when the window is closed while the script runs: it closes once the script has
        /// stopped.
        /// </summary>
        private bool closeWhenDone;
        /// <summary>
        /// Set by CalibratePosiLock before the window is shown: the script starts when it loads.
        /// </summary>
        private bool runOnLoad;
        /// <summary>
        /// The last result a step reported through the status delegate (worker thread only).
        /// </summary>
        private string stepResult = "";

        public ScriptForm(BaseGuiForm baseGuiForm)
        {
            this.baseGuiForm = baseGuiForm;
            this.Font = baseGuiForm.Font;
            InitializeComponent();
            statusDelegate = new ScriptStatusDelegate(OnScriptStatus);
            stepComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces the script with the PosiLock calibration and runs it (once the window is
        /// shown, if it is not yet): PosiLock off, wait for the crystal temperatures, optimize
        /// ThermaTrack, SHG and the third crystal, wait for the temperatures again, then
        /// calibrate PosiLock to the current beam position and switch it on. The third crystal is
        /// THG when the laser answers ?THGT with a number, FHG otherwise.
        /// </summary>
        public void CalibratePosiLock()
        {
            if (running)
            {
                return;
            }
            OptimizeServoScriptNode.servoType third = OptimizeServoScriptNode.servoType.FHGTemp;
            string crystal = "FHG";
            float temperature;
            if (baseGuiForm.dataLogger.iSerial != null && baseGuiForm.dataLogger.iSerial.GetParam("?THGT", out temperature))
            {
                third = OptimizeServoScriptNode.servoType.THGTemp;
                crystal = "THG";
            }
            Text = "Calibrate PosiLock";
            steps.Clear();
            stepsListView.Items.Clear();
            AddCommand("Switch PosiLock off", crystal + "CO=0");
            AddWait("Wait for SHG temperature", OptimizeServoScriptNode.servoType.SHGTemp);
            AddWait("Wait for " + crystal + " temperature", third);
            AddOptimize("Optimize ThermaTrack", OptimizeServoScriptNode.servoType.ThermaTrack);
            AddOptimize("Optimize SHG", OptimizeServoScriptNode.servoType.SHGTemp);
            AddOptimize("Optimize " + crystal, third);
            AddWait("Wait for SHG temperature", OptimizeServoScriptNode.servoType.SHGTemp);
            AddWait("Wait for " + crystal + " temperature", third);
            AddCommand("Set PosiLock to the current position", crystal + "CAL=1");
            AddCommand("Switch PosiLock on", crystal + "CO=1");
            if (Visible)
            {
                StartScript();
            }
            else
            {
                runOnLoad = true;
            }
        }

        private void ScriptForm_Load(object sender, EventArgs e)
        {
            if (runOnLoad)
            {
                runOnLoad = false;
                StartScript();
            }
        }

        /// <summary>
        /// Closing while the script runs cancels it; the window closes when it has stopped.
        /// </summary>
        private void ScriptForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (running)
            {
                run = false;
                closeWhenDone = true;
                statusLabel.Text = "Cancelling";
                e.Cancel = true;
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            OptimizeServoScriptNode.servoType servo = (OptimizeServoScriptNode.servoType)stepComboBox.SelectedIndex;
            AddOptimize(stepComboBox.Text, servo);
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            steps.Clear();
            stepsListView.Items.Clear();
        }

        private void runButton_Click(object sender, EventArgs e)
        {
            StartScript();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            run = false;
            cancelButton.Enabled = false;
            statusLabel.Text = "Cancelling";
        }

        private void AddOptimize(string text, OptimizeServoScriptNode.servoType servo)
        {
            AddStep(new Step { text = text, servo = servo });
        }

        private void AddWait(string text, OptimizeServoScriptNode.servoType servo)
        {
            AddStep(new Step { text = text, servo = servo, wait = true });
        }

        private void AddCommand(string text, string command)
        {
            AddStep(new Step { text = text, command = command });
        }

        private void AddStep(Step step)
        {
            steps.Add(step);
            ListViewItem item = stepsListView.Items.Add(step.text);
            item.SubItems.Add("");
            item.SubItems.Add("");
        }

        /// <summary>
        /// Clears the rows' status and result and starts the worker. Nothing runs without steps
        /// or without an open link.
        /// </summary>
        private void StartScript()
        {
            if (running || steps.Count == 0)
            {
                return;
            }
            ISerial iSerial = baseGuiForm.dataLogger.iSerial;
            if (iSerial == null || !iSerial.IsOpen)
            {
                statusLabel.Text = "Not connected";
                return;
            }
            foreach (ListViewItem item in stepsListView.Items)
            {
                item.SubItems[1].Text = "";
                item.SubItems[2].Text = "";
            }
            run = true;
            running = true;
            runButton.Enabled = false;
            addButton.Enabled = false;
            clearButton.Enabled = false;
            cancelButton.Enabled = true;
            statusLabel.Text = "Running";
            Thread thread = new Thread(ScriptThread);
            thread.Name = "ScriptThread";
            thread.IsBackground = true;
            thread.Start(iSerial);
        }

        /// <summary>
        /// Worker thread: runs the steps in order until one does not end "Done" or run is
        /// cleared.
        /// </summary>
        private void ScriptThread(object link)
        {
            ISerial iSerial = (ISerial)link;
            string outcome = "Done";
            for (int i = 0; i < steps.Count; i++)
            {
                if (!run)
                {
                    outcome = "Cancelled";
                    break;
                }
                string result = RunStep(iSerial, steps[i], i);
                if (result == "Done")
                {
                    OnScriptStatus("", i, result);
                }
                else if (result == "Cancelled")
                {
                    OnScriptStatus("Cancelled", i, result);
                    outcome = "Cancelled";
                    break;
                }
                else
                {
                    OnScriptStatus("Failed", i, result);
                    outcome = "Failed at step " + (i + 1).ToString() + ": " + result;
                    break;
                }
            }
            ScriptDone(outcome);
        }

        private string RunStep(ISerial iSerial, Step step, int index)
        {
            OnScriptStatus("Running", index, "");
            if (step.command != null)
            {
                string reply;
                if (!iSerial.Transaction(step.command, out reply) || reply != "")
                {
                    return OptimizeServoScriptNode.Reason(reply);
                }
                OnScriptStatus("Sent " + step.command, index, "");
                return "Done";
            }
            OptimizeServoScriptNode node = new OptimizeServoScriptNode(iSerial);
            node.servo = step.servo;
            if (!step.wait)
            {
                return node.Execute(OnStepStatus, index, ref run, "");
            }
            stepResult = "";
            node.WaitForTemperature(OnStepStatus, index, ref run);
            if (stepResult != "")
            {
                return stepResult;
            }
            return run ? "Done" : "Cancelled";
        }

        /// <summary>
        /// The steps' status delegate: keeps the reported result for RunStep, then shows it.
        /// </summary>
        private void OnStepStatus(string status, int step, string result)
        {
            if (result != "")
            {
                stepResult = result;
            }
            OnScriptStatus(status, step, result);
        }

        /// <summary>
        /// Shows a step's status and result in its row; an empty status or result leaves that
        /// column unchanged. Called from the worker, it waits for the window's thread.
        /// </summary>
        private void OnScriptStatus(string status, int step, string result)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    Invoke(statusDelegate, new object[] { status, step, result });
                }
            }
            else
            {
                if (step < 0 || step >= stepsListView.Items.Count)
                {
                    return;
                }
                ListViewItem item = stepsListView.Items[step];
                if (status != "")
                {
                    item.SubItems[1].Text = status;
                    statusLabel.Text = "Step " + (step + 1).ToString() + " of " + stepsListView.Items.Count.ToString() + ": " + status;
                }
                if (result != "")
                {
                    item.SubItems[2].Text = result;
                }
            }
        }

        /// <summary>
        /// Shows the script's outcome and gives back the controls; closes the window if that was
        /// asked for while it ran.
        /// </summary>
        private void ScriptDone(string outcome)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                {
                    Invoke(new ScriptDoneDelegate(ScriptDone), new object[] { outcome });
                }
            }
            else
            {
                running = false;
                statusLabel.Text = outcome;
                runButton.Enabled = true;
                addButton.Enabled = true;
                clearButton.Enabled = true;
                cancelButton.Enabled = false;
                if (closeWhenDone)
                {
                    Close();
                }
            }
        }
    }
}
