/*
 * Event handlers for the laser control form. They turn button clicks, check boxes, combo boxes and
 * up-down controls into parameter writes and serial transactions on dataLogger, and they open the
 * form's helper windows. Eight status fields drive the optimization handlers. A confirmed click
 * marks its optimization Pending, and StartNextOptimization starts only the first pending one in a
 * fixed order, and only when none is Starting or Running. Each Start method moves its own status
 * to Starting once the laser replies with an empty string; a failed start, or a click on a busy
 * optimize button, calls CancelOptimizations, which stops all of them at once. The user EPROM
 * handlers read eight integer, eight string and eight float cells into a list view, and they write
 * one edited cell back and read it again to show what the laser holds.
 */
#region Using directives

using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using BaseGui;
using DraveLia;
using CommsLibrary;

#endregion

namespace AviaGuiLib {
    #region AviaGuiForm
    public partial class AviaGuiForm : BaseGuiForm {
        #region Fields and properties

        #region Button Events
        
        /// <summary>
        /// A click while SHG is Idle asks for confirmation in a modal StartOptimizationForm, placed
        /// 20 pixels right of and below this form's corner. In any other state the button acts as
        /// Cancel and stops every optimization, not only SHG.
        /// </summary>
        private void shgOptimizeButton_Click(object sender, EventArgs e) {
            if (shgOptimization == optimizationStatus.Idle) {
                StartOptimizationForm startForm = new StartOptimizationForm(this.Font);
                startForm.label1.Text = "This will optimize the temperature of the SHG crystal.";
                startForm.StartPosition = FormStartPosition.Manual;
                startForm.Location = new Point(this.Left + 20, this.Top + 20);
                // Only OK queues the run. If the dialog's ThermaTrack box is ticked and
                // ThermaTrack is Idle, it is queued too; because StartNextOptimization checks
                // ThermaTrack first, it runs before SHG.
                if (startForm.ShowDialog(this) == DialogResult.OK) {
                    shgOptimization = optimizationStatus.Pending;
                    shgOptimizeButton.Text = "Cancel";
                    if (startForm.thermaTrackCheckBox.Checked && thermaTrackOptimization == optimizationStatus.Idle) {
                        thermaTrackOptimization = optimizationStatus.Pending;
                    }
                    StartNextOptimization();
                }
            }
            else {
                CancelOptimizations();
            }
        }

        /// <summary>
        /// Reached through StartNextOptimization once SHG is Pending. The guard makes a call after
        /// the status has become Starting do nothing, so SHGO=1 is sent at most once per queued
        /// run.
        /// </summary>
        void StartShgOptimization() {
            if (shgOptimization == optimizationStatus.Idle || shgOptimization == optimizationStatus.Pending) {
                string response;
                // An empty reply is the only sign of acceptance; any other text is shown to the
                // user and cancels all optimizations, including those still only Pending.
                dataLogger.iSerial.Transaction("SHGO=1", out response);
                if (response == "") {
                    shgOptimization = optimizationStatus.Starting;
                }
                else {
                    MessageBox.Show(this, "Could not start laser SHG optimization. The laser replied with:\r\n\r\n" + response, "Optimize SHG", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelOptimizations();
                }
            }
        }

        /// <summary>
        /// The shared button drives FHG when fhgInstalled is true and THG otherwise. Both branches
        /// follow the same confirm, queue and cancel steps as the SHG button, and both write the
        /// shared button's text.
        /// </summary>
        private void thgFhgOptimizeButton_Click(object sender, EventArgs e) {
            if (fhgInstalled) {
                if (fhgOptimization == optimizationStatus.Idle) {
                    // The FHG branch checks only fhgOptimization, so a THG status left over from
                    // cancelling still sends this button down the cancel branch only if FHG itself
                    // is not Idle.
                    StartOptimizationForm startForm = new StartOptimizationForm(this.Font);
                    startForm.label1.Text = "This will optimize the temperature of the FHG crystal.";
                    startForm.StartPosition = FormStartPosition.Manual;
                    startForm.Location = new Point(this.Left + 20, this.Top + 20);
                    if (startForm.ShowDialog(this) == DialogResult.OK) {
                        fhgOptimization = optimizationStatus.Pending;
                        thgFhgOptimizeButton.Text = "Cancel";
                        if (startForm.thermaTrackCheckBox.Checked && thermaTrackOptimization == optimizationStatus.Idle) {
                            thermaTrackOptimization = optimizationStatus.Pending;
                        }
                        StartNextOptimization();
                    }
                }
                else {
                    CancelOptimizations();
                }
            }
            else {
                // Without FHG installed the same steps run for THG, with the THG crystal text in
                // the dialog.
                if (thgOptimization == optimizationStatus.Idle) {
                    StartOptimizationForm startForm = new StartOptimizationForm(this.Font);
                    startForm.label1.Text = "This will optimize the temperature of the THG crystal.";
                    startForm.StartPosition = FormStartPosition.Manual;
                    startForm.Location = new Point(this.Left + 20, this.Top + 20);
                    if (startForm.ShowDialog(this) == DialogResult.OK) {
                        thgOptimization = optimizationStatus.Pending;
                        thgFhgOptimizeButton.Text = "Cancel";
                        if (startForm.thermaTrackCheckBox.Checked && thermaTrackOptimization == optimizationStatus.Idle) {
                            thermaTrackOptimization = optimizationStatus.Pending;
                        }
                        StartNextOptimization();
                    }
                }
                else {
                    CancelOptimizations();
                }
            }
        }

        /// <summary>
        /// Same pattern as StartShgOptimization, using THGO=1; it is reached only through
        /// StartNextOptimization after THG is Pending.
        /// </summary>
        void StartThgOptimization() {
            if (thgOptimization == optimizationStatus.Idle || thgOptimization == optimizationStatus.Pending) {
                string response;
                dataLogger.iSerial.Transaction("THGO=1", out response);
                if (response == "") {
                    thgOptimization = optimizationStatus.Starting;
                }
                else {
                    MessageBox.Show(this, "Could not start laser THG optimization. The laser replied with:\r\n\r\n" + response, "Optimize THG", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelOptimizations();
                }
            }
        }

        /// <summary>
        /// Same pattern with FHGO=1. FHG comes last in the start order, so it waits behind every
        /// other queued optimization.
        /// </summary>
        void StartFhgOptimization() {
            if (fhgOptimization == optimizationStatus.Idle || fhgOptimization == optimizationStatus.Pending) {
                string response;
                dataLogger.iSerial.Transaction("FHGO=1", out response);
                if (response == "") {
                    fhgOptimization = optimizationStatus.Starting;
                }
                else {
                    MessageBox.Show(this, "Could not start laser FHG optimization. The laser replied with:\r\n\r\n" + response, "Optimize FHG", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelOptimizations();
                }
            }
        }

        /// <summary>
        /// Starts at most one optimization per call. If any status is Starting or Running it
        /// returns at once, so a queued item waits for a later call. Example: diode 2 and SHG are
        /// Pending and nothing is active; diode 2 is started and SHG stays Pending.
        /// </summary>
        void StartNextOptimization() {
            if (thermaTrackOptimization == optimizationStatus.Starting || thermaTrackOptimization == optimizationStatus.Running || diode1Optimization == optimizationStatus.Starting || diode1Optimization == optimizationStatus.Running || diode2Optimization == optimizationStatus.Starting || diode2Optimization == optimizationStatus.Running || diode3Optimization == optimizationStatus.Starting || diode3Optimization == optimizationStatus.Running || diode4Optimization == optimizationStatus.Starting || diode4Optimization == optimizationStatus.Running || shgOptimization == optimizationStatus.Starting || shgOptimization == optimizationStatus.Running || thgOptimization == optimizationStatus.Starting || thgOptimization == optimizationStatus.Running || fhgOptimization == optimizationStatus.Starting || fhgOptimization == optimizationStatus.Running) {
                return;
            }

            // Before any start, both harmonic feedback loops are switched off and the UI thread
            // sleeps one second, so the form does not respond during that pause. When nothing is
            // Pending, no command is sent and there is no pause.
            if (thermaTrackOptimization == optimizationStatus.Pending || diode1Optimization == optimizationStatus.Pending || diode2Optimization == optimizationStatus.Pending || diode3Optimization == optimizationStatus.Pending || diode4Optimization == optimizationStatus.Pending || shgOptimization == optimizationStatus.Pending || thgOptimization == optimizationStatus.Pending || fhgOptimization == optimizationStatus.Pending) { //We are about to start one.
                dataLogger.iSerial.SendCommand("FHGCO=0"); //Turn off harmonic generator feedback.
                dataLogger.iSerial.SendCommand("THGCO=0");
                Thread.Sleep(1000);
            }
            // The else-if chain fixes the priority: ThermaTrack, then diodes 1 to 4, then SHG, THG
            // and FHG.
            if (thermaTrackOptimization == optimizationStatus.Pending) {
                StartThermaTrackOptimization();
            }
            else if (diode1Optimization == optimizationStatus.Pending) {
                StartDiode1Optimization();
            }
            else if (diode2Optimization == optimizationStatus.Pending) {
                StartDiode2Optimization();
            }
            else if (diode3Optimization == optimizationStatus.Pending) {
                StartDiode3Optimization();
            }
            else if (diode4Optimization == optimizationStatus.Pending) {
                StartDiode4Optimization();
            }
            else if (shgOptimization == optimizationStatus.Pending) {
                StartShgOptimization();
            }
            else if (thgOptimization == optimizationStatus.Pending) {
                StartThgOptimization();
            }
            else if (fhgOptimization == optimizationStatus.Pending) {
                StartFhgOptimization();
            }           
        }
        
        //This tells the laser to stop all optimizations, and updates the GUI accordingly.
        void CancelOptimizations() {
            // Writes 0 to all seven optimize parameters and sets every status to Cancelling,
            // including statuses that were Idle. While a status stays Cancelling, a click on its
            // button takes the cancel branch again instead of opening the confirm dialog.
            dataLogger.SetParam("DOP", 0);
            this.thermaTrackOptimizeButton.Text = "Optimize";
            thermaTrackOptimization = optimizationStatus.Cancelling;
            dataLogger.SetParam("D1O", 0);
            this.diode1OptimizeButton.Text = "Optimize";
            diode1Optimization = optimizationStatus.Cancelling;
            dataLogger.SetParam("D2O", 0);
            this.diode2OptimizeButton.Text = "Optimize";
            diode2Optimization = optimizationStatus.Cancelling;
            dataLogger.SetParam("D3O", 0);
            this.diode3OptimizeButton.Text = "Optimize";
            diode3Optimization = optimizationStatus.Cancelling;
            dataLogger.SetParam("D4O", 0);
            this.diode4OptimizeButton.Text = "Optimize";
            diode4Optimization = optimizationStatus.Cancelling;
            dataLogger.SetParam("SHGO", 0);
            this.shgOptimizeButton.Text = "Optimize";
            shgOptimization = optimizationStatus.Cancelling;
            dataLogger.SetParam("THGO", 0);
            // THG and FHG share one button, so its text is reset twice here.
            this.thgFhgOptimizeButton.Text = "Optimize";
            thgOptimization = optimizationStatus.Cancelling;
            dataLogger.SetParam("FHGO", 0);
            this.thgFhgOptimizeButton.Text = "Optimize";
            fhgOptimization = optimizationStatus.Cancelling;
        }

        #endregion

        #endregion

        #region Main PosiLock Controls

        #region Control Modes

        /// <summary>
        /// Each combo box change is passed to the form's SetParam with a label, the same command
        /// name twice and the combo box itself.
        /// </summary>
        private void pulseModeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            SetParam("pulse mode", "PM", "PM", pulseModeComboBox);
        }

        private void triggerModeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            SetParam("trigger mode", "TM", "TM", triggerModeComboBox);
        }

        private void controlModeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // The control mode call adds a trailing 1 that the pulse and trigger mode calls do not
            // pass.
            SetParam("control mode", "PD", "PD", controlModeComboBox, 1); 
        }
        
        #endregion

        #region PDAC

        private void pdacCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            // While onNewDataRunning is true, the change is not sent to the laser, so a change
            // made while that flag is set stays local to the form.
            if (!onNewDataRunning) {
                if (pdacCheckBox.Checked) {
                dataLogger.SetParam("PDAC", 1);
                }
                else {
                    dataLogger.SetParam("PDAC", 0);
                }
            }
        }

        #endregion

        #region Pulse Control

        private void pulseEnergyControlCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            // The up-down is enabled or disabled with the box even while onNewDataRunning is true;
            // only the PEON write is skipped.
            pulseEnergyControlUpDown.Enabled = pulseEnergyControlCheckBox.Checked;
            if (!onNewDataRunning) {
                if (pulseEnergyControlCheckBox.Checked) {
                    dataLogger.SetParam("PEON", 1);
                }
                else {
                    dataLogger.SetParam("PEON", 0);
                }
            }
        }

        /// <summary>
        /// Keyboard and programmatic changes are written at once. While the mouse is held on the
        /// control, intermediate values are held back, and MouseUp writes the final value once. The
        /// call passes the names C and CPT and the format string F2.
        /// </summary>
        private void currentUpDown_ValueChanged(object sender, System.EventArgs e) {
            if (!onNewDataRunning && !currentUpDownMouseDown) {
                dataLogger.SetParam("C", "CPT", currentUpDown.Value, "F2"); //Tell the laser to change the value.
            }
        }

        private void currentUpDown_MouseDown(object sender, MouseEventArgs e) {
            // Set on press so that spinning with a held mouse button does not send every step to
            // the laser.
            currentUpDownMouseDown = true;
        }

        private void currentUpDown_MouseUp(object sender, MouseEventArgs e) {
            currentUpDownMouseDown = false;
            // The write on release ignores onNewDataRunning and is sent even when the value did
            // not change.
            dataLogger.SetParam("C", "CPT", currentUpDown.Value, "F2"); //Tell the laser to change the value.
        }
        /// <summary>
        /// Same held-mouse rule as the current control, writing RR.
        /// </summary>
        private void repRateUpDown_ValueChanged(object sender, System.EventArgs e) {
            if (!onNewDataRunning && !repRateUpDownMouseDown) {
                dataLogger.SetParam("RR", repRateUpDown.Value); //Tell the laser to change the value.                
            }
        }

        private void repRateUpDown_MouseDown(object sender, MouseEventArgs e) {
            repRateUpDownMouseDown = true;
        }

        private void repRateUpDown_MouseUp(object sender, MouseEventArgs e) {
            repRateUpDownMouseDown = false;
            dataLogger.SetParam("RR", repRateUpDown.Value); //Tell the laser to change the value.
        }

        /// <summary>
        /// Same held-mouse rule, writing BP.
        /// </summary>
        private void pulsesUpDown_ValueChanged(object sender, System.EventArgs e) {
            if (!onNewDataRunning && !pulsesUpDownMouseDown) {
                dataLogger.SetParam("BP", pulsesUpDown.Value); //Tell the laser to change the value.
            }
        }

        private void pulsesUpDown_MouseDown(object sender, MouseEventArgs e) {
            pulsesUpDownMouseDown = true;
        }

        private void pulsesUpDown_MouseUp(object sender, MouseEventArgs e) {
            pulsesUpDownMouseDown = false;
            dataLogger.SetParam("BP", pulsesUpDown.Value); //Tell the laser to change the value.
        }

        /// <summary>
        /// Same held-mouse rule, writing PEP.
        /// </summary>
        private void pulseEnergyControlUpDown_ValueChanged(object sender, System.EventArgs e) {
            if (!onNewDataRunning && !pulseEnergyUpDownMouseDown) {
                dataLogger.SetParam("PEP", pulseEnergyControlUpDown.Value);
            }
        }

        private void pulseEnergyControlUpDown_MouseDown(object sender, MouseEventArgs e) {
            pulseEnergyUpDownMouseDown = true;
        }

        private void pulseEnergyControlUpDown_MouseUp(object sender, MouseEventArgs e) {
            pulseEnergyUpDownMouseDown = false;
            dataLogger.SetParam("PEP", pulseEnergyControlUpDown.Value); //Tell the laser to change the value.
        }

        #endregion

        #region Button Events
        
        /// <summary>
        /// Toggles PosiLock by first reading its state from the laser. The command is FHGCO with
        /// FHG installed and THGCO otherwise, the same two feedback commands that
        /// StartNextOptimization turns off before an optimization.
        /// </summary>
        private void posiLockLed_Click(object sender, System.EventArgs e) {
            int response;
            string posiLockModeCommand;
            if (fhgInstalled) {
                posiLockModeCommand = "FHGCO";
            }
            else {
                posiLockModeCommand = "THGCO";
            }
            // If the read fails, nothing changes. A reply of 1 counts as active; any other value,
            // including 0, counts as inactive and turns the lock on.
            if (dataLogger.iSerial.GetParam("?" + posiLockModeCommand , out response)) {                
                if (response == 1) { //If PosiLock is active...
                    dataLogger.SetParam(posiLockModeCommand, 0); //Stop PosiLock
                    posiLockLed.State = Led.LedState.Off;
                    // The dither window is optional. It is stopped together with the lock, but
                    // when the lock is turned on it starts only if its auto start box is ticked.
                    if (posiLockDitherForm != null) {
                        posiLockDitherForm.Stop();
                    }
                }
                else {                    
                    dataLogger.SetParam(posiLockModeCommand, 1);
                    posiLockLed.State = Led.LedState.Green;
                    if (posiLockDitherForm != null && posiLockDitherForm.autoStartCheckBox.Checked) {
                        posiLockDitherForm.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same confirm, queue and cancel pattern as the other optimize buttons,
        /// without the extra ThermaTrack queueing step, since this is ThermaTrack itself.
        /// </summary>
        private void thermaTrackOptimizeButton_Click(object sender, System.EventArgs e) {
            if (thermaTrackOptimization == optimizationStatus.Idle) {
                StartOptimizationForm startForm = new StartOptimizationForm(this.Font);
                startForm.label1.Text = "This will optimize the resonator temperature.\r\nDepending on the diodes' performances it might not do anything.";
                startForm.StartPosition = FormStartPosition.Manual;
                startForm.Location = new Point(this.Left + 20, this.Top + 20);
                if (startForm.ShowDialog(this) == DialogResult.OK) {
                    thermaTrackOptimization = optimizationStatus.Pending;
                    thermaTrackOptimizeButton.Text = "Cancel";
                    StartNextOptimization();
                }
            }
            else {
                CancelOptimizations();
            }
        }

        //The purpose of this is to split off the optimization code for use in the StartNextOptimization method.
        void StartThermaTrackOptimization() {
            // Unlike the other Start methods, this one also sets its button text. That matters
            // when ThermaTrack was queued from another optimization's dialog and its own button
            // still reads Optimize.
            if (thermaTrackOptimization == optimizationStatus.Idle || thermaTrackOptimization == optimizationStatus.Pending) {
                string response;
                // DOP=1 starts ThermaTrack; an empty reply means it was accepted.
                dataLogger.iSerial.Transaction("DOP=1", out response);
                if (response == "") {
                    thermaTrackOptimization = optimizationStatus.Starting;
                    thermaTrackOptimizeButton.Text = "Cancel";
                }
                else {
                    MessageBox.Show(this, "Could not start ThermaTrack. The laser replied with:\r\n\r\n" + response, "Optimize ThermaTrack", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelOptimizations();
                }
            }
        }

        /// <summary>
        /// Same confirm, queue and cancel pattern as the SHG button, for diode 1.
        /// </summary>
        private void diode1OptimizeButton_Click(object sender, System.EventArgs e) {
            if (diode1Optimization == optimizationStatus.Idle) {
                StartOptimizationForm startForm = new StartOptimizationForm(this.Font);
                startForm.label1.Text = "This will optimize the power of Diode 1.";
                startForm.StartPosition = FormStartPosition.Manual;
                startForm.Location = new Point(this.Left + 20, this.Top + 20);
                if (startForm.ShowDialog(this) == DialogResult.OK) {
                    diode1Optimization = optimizationStatus.Pending;
                    diode1OptimizeButton.Text = "Cancel";
                    if (startForm.thermaTrackCheckBox.Checked && thermaTrackOptimization == optimizationStatus.Idle) {
                        thermaTrackOptimization = optimizationStatus.Pending;
                    }
                    StartNextOptimization();
                }
            }
            else {
                CancelOptimizations();
            }
        }

        /// <summary>
        /// Sends D1O=1 and moves diode 1 to Starting on an empty reply; a non-empty reply is shown
        /// and cancels all optimizations.
        /// </summary>
        void StartDiode1Optimization() {
            if (diode1Optimization == optimizationStatus.Idle || diode1Optimization == optimizationStatus.Pending) {
                string response;
                dataLogger.iSerial.Transaction("D1O=1", out response);
                if (response == "") {
                    diode1Optimization = optimizationStatus.Starting;
                }
                else {
                    MessageBox.Show(this, "Could not start Diode 1 optimization. The laser replied with:\r\n\r\n" + response, "Optimize Diode 1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelOptimizations();
                }
            }
        }

        /// <summary>
        /// Same pattern as the diode 1 button, for diode 2.
        /// </summary>
        private void diode2OptimizeButton_Click(object sender, System.EventArgs e) {
            if (diode2Optimization == optimizationStatus.Idle) {
                StartOptimizationForm startForm = new StartOptimizationForm(this.Font);
                startForm.label1.Text = "This will optimize the power of Diode 2.";
                startForm.StartPosition = FormStartPosition.Manual;
                startForm.Location = new Point(this.Left + 20, this.Top + 20);
                if (startForm.ShowDialog(this) == DialogResult.OK) {
                    diode2Optimization = optimizationStatus.Pending;
                    diode2OptimizeButton.Text = "Cancel";
                    if (startForm.thermaTrackCheckBox.Checked && thermaTrackOptimization == optimizationStatus.Idle) {
                        thermaTrackOptimization = optimizationStatus.Pending;
                    }
                    StartNextOptimization();
                }
            }
            else {
                CancelOptimizations();
            }
        }

        /// <summary>
        /// Sends D2O=1, with the same reply handling as diode 1.
        /// </summary>
        void StartDiode2Optimization() {
            if (diode2Optimization == optimizationStatus.Idle || diode2Optimization == optimizationStatus.Pending) {
                string response;
                dataLogger.iSerial.Transaction("D2O=1", out response);
                if (response == "") {
                    diode2Optimization = optimizationStatus.Starting;
                }
                else {
                    MessageBox.Show(this, "Could not start Diode 2 optimization. The laser replied with:\r\n\r\n" + response, "Optimize Diode 2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelOptimizations();
                }
            }
        }

        /// <summary>
        /// Same pattern as the diode 1 button, for diode 3.
        /// </summary>
        private void diode3OptimizeButton_Click(object sender, System.EventArgs e) {
            if (diode3Optimization == optimizationStatus.Idle) {
                StartOptimizationForm startForm = new StartOptimizationForm(this.Font);
                startForm.label1.Text = "This will optimize the power of Diode 3.";
                startForm.StartPosition = FormStartPosition.Manual;
                startForm.Location = new Point(this.Left + 20, this.Top + 20);
                if (startForm.ShowDialog(this) == DialogResult.OK) {
                    diode3Optimization = optimizationStatus.Pending;
                    diode3OptimizeButton.Text = "Cancel";
                    if (startForm.thermaTrackCheckBox.Checked && thermaTrackOptimization == optimizationStatus.Idle) {
                        thermaTrackOptimization = optimizationStatus.Pending;
                    }
                    StartNextOptimization();
                }
            }
            else {
                CancelOptimizations();
            }
        }

        /// <summary>
        /// Sends D3O=1, with the same reply handling as diode 1.
        /// </summary>
        void StartDiode3Optimization() {
            if (diode3Optimization == optimizationStatus.Idle || diode3Optimization == optimizationStatus.Pending) {
                string response;
                dataLogger.iSerial.Transaction("D3O=1", out response);
                if (response == "") {
                    diode3Optimization = optimizationStatus.Starting;
                }
                else {
                    MessageBox.Show(this, "Could not start Diode 3 optimization. The laser replied with:\r\n\r\n" + response, "Optimize Diode 3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelOptimizations();
                }

            }
        }

        /// <summary>
        /// Same pattern as the diode 1 button, for diode 4.
        /// </summary>
        private void diode4OptimizeButton_Click(object sender, System.EventArgs e) {
            if (diode4Optimization == optimizationStatus.Idle) {
                StartOptimizationForm startForm = new StartOptimizationForm(this.Font);
                startForm.label1.Text = "This will optimize the power of Diode 4.";
                startForm.StartPosition = FormStartPosition.Manual;
                startForm.Location = new Point(this.Left + 20, this.Top + 20);
                if (startForm.ShowDialog(this) == DialogResult.OK) {
                    diode4Optimization = optimizationStatus.Pending;
                    diode4OptimizeButton.Text = "Cancel";
                    if (startForm.thermaTrackCheckBox.Checked && thermaTrackOptimization == optimizationStatus.Idle) {
                        thermaTrackOptimization = optimizationStatus.Pending;
                    }
                    StartNextOptimization();
                }
            }
            else {
                CancelOptimizations();
            }
        }

        /// <summary>
        /// Sends D4O=1, with the same reply handling as diode 1.
        /// </summary>
        void StartDiode4Optimization() {
            if (diode4Optimization == optimizationStatus.Idle || diode4Optimization == optimizationStatus.Pending) {
                string response;
                dataLogger.iSerial.Transaction("D4O=1", out response);
                if (response == "") {
                    diode4Optimization = optimizationStatus.Starting;
                }
                else {
                    MessageBox.Show(this, "Could not start Diode 4 optimization. The laser replied with:\r\n\r\n" + response, "Optimize Diode 4", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelOptimizations();
                }
            }
        }
        
        //This method opens the calibration form.
        private void powerCalibrationButton_Click(object sender, System.EventArgs e) {
            // The calibration form gets this form as its argument and is shown modally, so the
            // main form is blocked until it closes.
            PowerCalibrationForm Form = new PowerCalibrationForm(this);
            Form.StartPosition = FormStartPosition.Manual;
            Form.Location = new Point(this.Left + 20, this.Top + 20);
            Form.ShowDialog(this);
        }
        //This method opens the quick start manual.
        private void quickStartButton_Click(object sender, System.EventArgs e) {
            //Determine path to file
            string quickStartFileName = path + @"\docs\AVIA_QuickStart.chm";
            // Four locations are tried in turn, and the first file that exists wins: the path
            // field plus docs, the current directory plus doc (singular), the executing assembly's
            // folder plus docs, and a fixed absolute path.
            if (!File.Exists(quickStartFileName)) {
                quickStartFileName = (Directory.GetCurrentDirectory() + @"\doc\AVIA_QuickStart.chm");
                if (!File.Exists(quickStartFileName)) {
                    // Example: for an assembly at X\Y\lib.dll the kept prefix is X\Y\, which gives
                    // X\Y\docs\AVIA_QuickStart.chm.
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    // This cuts the assembly path just before the assembly's file name.
                    quickStartFileName = assembly.Location.Substring(0, assembly.Location.IndexOf(Path.GetFileName(assembly.Location))) + @"docs\AVIA_QuickStart.chm";
                    if (!File.Exists(quickStartFileName)) {
                        quickStartFileName = @"\program files\contoso\contoso gui\docs\AVIA_QuickStart.chm";
                    }
                }
            }
            if (File.Exists(quickStartFileName)) { //open the file if it exists
                // Process.Start opens the help file with the program the shell associates with
                // .chm files.
                Process.Start(quickStartFileName);
            }
            else {
                // The last candidate is checked once more, so the message appears only when none
                // of the four paths exists.
                MessageBox.Show(this, "The file is missing", "Quick Start Guide", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        
        #endregion

        #endregion

        #region User EPROM

        /// <summary>
        /// The EPROM is read the first time its tab is shown. After a read in which every cell
        /// succeeded, updatedUserEprom stops further automatic reads; the refresh button always
        /// reads again.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabControl.SelectedTab == userEpromTabPage && updatedUserEprom == false) {
                UpdateUserEprom();
            }
        }

        private void userEpromRefreshButton_Click(object sender, EventArgs e) {
            UpdateUserEprom();
        }

        /// <summary>
        /// Rebuilds the list view with rows 0-7 for Integer 1-8, blank row 8, rows 9-16 for String
        /// 1-8, blank row 17 and rows 18-25 for Float 1-8. userEpromEditButton_Click relies on this
        /// layout to map a row to a cell.
        /// </summary>
        void UpdateUserEprom() {
            int count = 0;
            // Despite its name, error holds GetParam's success result and starts true; each of the
            // three loops runs only while it stays true.
            bool error = true;
            userEpromListView.Items.Clear();
            for (int i = 1; (i <= 8) && error; i++) {
                int response;
                // Queries ?WLL:1 to ?WLL:8 for the integer cells.
                error = dataLogger.iSerial.GetParam("?WLL:" + i.ToString(), out response);
                userEpromListView.Items.Add("Integer " + i.ToString());
                // A failed read still adds its row with Failed to read, but it ends this loop and
                // skips both later loops, leaving only the blank rows. Example: a failure on
                // integer 3 leaves Integer 1, Integer 2, a failed Integer 3 and then two blank
                // rows.
                if (error) {
                    // count is the index of the row just added, so the value is attached to that
                    // row's second column.
                    userEpromListView.Items[count].SubItems.Add(response.ToString());
                }
                else {
                    userEpromListView.Items[count].SubItems.Add("Failed to read");
                }
                count++;
            }
            userEpromListView.Items.Add("");
            count++;
            for (int i = 1; (i <= 8) && error; i++) {
                string response;
                // ?WCL:n returns each string cell as text.
                error = dataLogger.iSerial.GetParam("?WCL:" + i.ToString(), out response);
                userEpromListView.Items.Add("String " + i.ToString());
                if (error) {
                    userEpromListView.Items[count].SubItems.Add(response);
                }
                else {
                    userEpromListView.Items[count].SubItems.Add("Failed to read");
                }
                count++;
            }
            userEpromListView.Items.Add("");
            count++;
            for (int i = 1; (i <= 8) && error; i++) {
                float response;
                // ?WFL:n returns each float cell; its display uses float.ToString with the current
                // culture.
                error = dataLogger.iSerial.GetParam("?WFL:" + i.ToString(), out response);
                userEpromListView.Items.Add("Float " + i.ToString());
                if (error) {
                    userEpromListView.Items[count].SubItems.Add(response.ToString());
                }
                else {
                    userEpromListView.Items[count].SubItems.Add("Failed to read");
                }
                count++;
            }
            // Both columns are sized to their widest text after all rows are in.
            userEpromListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            userEpromListView.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            userEpromUpdatedLabel.Text = "Updated at " + DateTime.Now.ToShortTimeString();
            // Becomes true only when every read succeeded, so a partial read is retried the next
            // time the tab is selected.
            updatedUserEprom = error;
        }

        private void userEpromListView_MouseDoubleClick(object sender, MouseEventArgs e) {
            // A double-click reuses the edit button handler with null event args, which that
            // handler never reads.
            userEpromEditButton_Click(sender, null);
        }

        private void userEpromEditButton_Click(object sender, EventArgs e) {
            // A blank row between the groups has no value column and is no cell.
            if (userEpromListView.SelectedIndices.Count > 0 && userEpromListView.Items[userEpromListView.SelectedIndices[0]].SubItems.Count > 1) {
                // Converts the row to a cell number counted from 1. Float rows 18-25 minus 17 give
                // 1-8, string rows 9-16 minus 8 give 1-8, and integer rows 0-7 plus 1 give 1-8.
                // Example: row 12 becomes String 4.
                int index = userEpromListView.SelectedIndices[0];
                int cellNumber;
                if (index > 16) {
                    cellNumber = 2; //float
                    index = index - 17;
                }
                else if (index > 8) {
                    cellNumber = 1; //string
                    index = index - 8;
                }
                else {
                    cellNumber = 0; //int
                    index++;
                }
                TextForm textForm = new TextForm(this.Font);
                textForm.Text = "Edit User EPROM";
                // The dialog starts from the row's current text, which is Failed to read if that
                // cell's read had failed.
                textForm.editText = userEpromListView.Items[userEpromListView.SelectedIndices[0]].SubItems[1].Text;
                textForm.StartPosition = FormStartPosition.Manual;
                textForm.Location = new Point(this.Left + 20, this.Top + 20);
                if (cellNumber == 0) {
                    textForm.textBoxLabel.Text = "Integer " + index.ToString();
                    // requireNumber is set for integer cells and requireFloat for float cells;
                    // string cells get neither.
                    textForm.requireNumber = true;
                }
                else if (cellNumber == 1) {
                    textForm.textBoxLabel.Text = "String " + index.ToString();
                }
                else {
                    textForm.textBoxLabel.Text = "Float " + index.ToString();
                    textForm.requireFloat = true;
                }
                if (textForm.ShowDialog(this) == DialogResult.OK) {
                    string str;
                    string getParamStr;
                    if (cellNumber == 0) {
                        // Builds commands such as WLL:3=42 from the cell number and the entered
                        // text.
                        str = "WLL:";
                        str = str + index.ToString();
                        str = str + "=" + textForm.editText;
                    }
                    else if (cellNumber == 1) {
                        str = "WCL:";
                        str = str + index.ToString();
                        string text = textForm.editText;
                        // String cells are sent as exactly eight characters: longer text is cut,
                        // and shorter text is padded with spaces, so abc goes out as abc followed
                        // by five spaces.
                        if (text.Length > 8) {
                            text = text.Substring(0, 8);
                        }
                        while (text.Length < 8) {
                            text = text + " "; //Expand to 8 characters to avoid error.
                        }
                        str = str + "=" + text;
                    }
                    else {
                        str = "WFL:";
                        str = str + index.ToString();
                        str = str + "=" + textForm.editText;
                    }
                    // The command is sent without checking the reply. The cell is then read back
                    // with the text before '=' after a question mark, and the row shows whatever the
                    // laser returns.
                    dataLogger.iSerial.SendCommand(str);
                    dataLogger.iSerial.GetParam("?" + str.Split('=')[0], out getParamStr); //Check if command worked
                    userEpromListView.Items[userEpromListView.SelectedIndices[0]].SubItems[1].Text = getParamStr;
                }
            }
            else {
                // Also reached when the selected row is a blank separator row.
                MessageBox.Show(this, "Please select an item to edit", "Edit User EPROM", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #endregion

        #region PosiLock and FHG Dither

        /// <summary>
        /// Keeps one PosiLock dither window, which posiLockLed_Click also starts and stops. It is
        /// created on first use or after it was disposed, made a child of the same MDI parent, and
        /// otherwise reused.
        /// </summary>
        private void posiLockDitherButton_Click(object sender, System.EventArgs e) {
            if (posiLockInstalled) {
                if (posiLockDitherForm == null || posiLockDitherForm.IsDisposed) {                
                    posiLockDitherForm = new PosiLockDitherForm(this);
                    posiLockDitherForm.MdiParent = MdiParent;
                    posiLockDitherForm.Icon = this.Icon;
                }
                // Show, restoring the window state and BringToFront make a hidden or minimized
                // window visible again.
                posiLockDitherForm.Show();
                posiLockDitherForm.WindowState = FormWindowState.Normal;
                posiLockDitherForm.BringToFront();
            }
            else {
                MessageBox.Show(this, "PosiLock is not installed on this laser", "PosiLock Tool", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same single-window reuse as the PosiLock dither tool, but with no installed check.
        /// </summary>
        private void fhgDitherButton_Click(object sender, System.EventArgs e) {
            if (fhgDitherForm == null || fhgDitherForm.IsDisposed) {
                fhgDitherForm = new FhgDitherForm(this);
                fhgDitherForm.MdiParent = MdiParent;
                fhgDitherForm.Icon = this.Icon;
            }
            fhgDitherForm.Show();
            fhgDitherForm.WindowState = FormWindowState.Normal;
            fhgDitherForm.BringToFront();
        }

        #endregion

        #region Change Serial Number
        private void changeSerialNumberButton_Click(object sender, System.EventArgs e) {
            // The tool opens only when the logger is not in File mode and iSerial reports a
            // connection.
            if (dataLogger.connectionMode != DataLogger.ConnectionModes.File && dataLogger.iSerial.connected) {
                Form form = new DaytonaGui.SerialNumberChangeForm(this);
                form.Icon = this.Icon;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(this.Left + 20, this.Top + 20);
                // ShowDialog is called without an owner, although the form is still placed
                // relative to this one.
                form.ShowDialog();
            }
            else {
                MessageBox.Show(this, "You cannot use this tool when working offline", "Change Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Command Prompt OVERRIDE
        /// <summary>
        /// Replaces the base form's handler. Each click opens a new terminal bound to
        /// dataLogger.iSerial, so several can be open at once; each is placed through AddForm and
        /// kept in terminalForms.
        /// </summary>
        protected override void commandPromptButton_Click(object sender, System.EventArgs e) {
            DraveLia.TerminalForm form = new DraveLia.TerminalForm(this, dataLogger.iSerial);
            form.MdiParent = MdiParent;
            form.Icon = this.Icon;
            // A serial number that contains Error is left out of the title.
            if (!dataLogger.serialNumber.Contains("Error")) {
                form.Text = "Terminal for SN:" + dataLogger.serialNumber;
            }
            else {
                form.Text = "Command Terminal";
            }
            // Upper case input is forced only for a serial port connection whose checksum mode is
            // not None.
            if (dataLogger.connectionMode == DataLogger.ConnectionModes.SerialPort && dataLogger.serialPort.UseChecksums != CheckSum.None) {
                form.textBox.useUpperCase = true; //Making sure there are no syntax errors.
            }
            form.Show();
            AddForm(form, FormLocation.Terminal);
            terminalForms.Add(form);
        }
        #endregion

        #region Crystal List View

        private void crystalListView_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Key char 3 is the control character that Ctrl+C produces; marking it handled stops
            // further processing of the key.
            if (e.KeyChar == 3) {//ctrl+C
                crystalListView.CopyToClipboard();
                e.Handled = true;
            }
        }

        #endregion
        
        #region Setup Avia FLEX FHG Crystal

        private void setupAviaFlexCrystal_Click(object sender, EventArgs e) {
            // Same single reused window as the dither tools.
            if (setupCrystalForm == null || setupCrystalForm.IsDisposed) {
                setupCrystalForm = new SetupCrystalForm(this);
                setupCrystalForm.MdiParent = MdiParent;
                setupCrystalForm.Icon = this.Icon;
            }
            // Any exception from showing the window is swallowed without a message, so in that
            // case the click has no visible effect.
            try {
                setupCrystalForm.Show();
                setupCrystalForm.WindowState = FormWindowState.Normal;
                setupCrystalForm.BringToFront();
            }
            catch(Exception){ } //User triggered Avia Flex tool from a unit that doesn't have one
        }
        
        #endregion
        #region Dispose
        /// <summary>
        /// Follows the Windows Forms pattern: designer components are disposed only on an explicit
        /// dispose, and the base class then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose ();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
    #endregion
}
