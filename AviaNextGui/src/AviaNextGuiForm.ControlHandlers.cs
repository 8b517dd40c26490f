/*
 * Event handlers for the main laser form, which turn button clicks and spinner edits into commands
 * sent to the laser through dataLogger. Every numeric up-down follows one pattern. MouseDown
 * raises a per-control flag, MouseUp clears it and re-runs ValueChanged, and ValueChanged calls a
 * SetParam overload only when that flag is clear and onNewDataRunning is false. The pulsing
 * button, the two servo LEDs and the fault-acknowledge button send single commands and report any
 * non-empty reply in an error box. Pulsing also reads its state back before changing the display.
 * The SHG optimize button marks optimizations as Pending and hands control to
 * StartNextOptimization, which can call StartShgOptimization to send SHGO=1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.Diagnostics;
using CommsLibrary;
using BaseGui;
using DraveLia;
using AviaGuiLib;
using DaytonaGui;

namespace AviaNextGui
{
    public partial class AviaNextGuiForm : BaseGui.BaseGuiForm
    {

        /// <summary>
        /// Toggles laser pulsing, using the button caption as the current state: "Switch On" means
        /// pulsing is off. Switching on asks for confirmation first, and switching off does not. In
        /// both directions the caption, LED and text change only after three checks pass: the
        /// transaction succeeds, the trimmed reply is empty, and a ?PC read-back returns the new
        /// value (1 for on, 0 for off).
        /// </summary>
        private void pulsingButton_Click(object sender, EventArgs e)
        {
            string reply;

            if (pulsingButton.Text == "Switch On")
            {
                // Only DialogResult.OK from the MessageBoxCheck dialog continues. Any other result
                // leaves pulsing and the display untouched, with no message. The dialog gets a
                // substring of DataLogger.regKey from index 18 and the key name
                // "NoConfirmPulsing".
                if (new MessageBoxCheck(Font).Show(DataLogger.regKey.Substring(18), "NoConfirmPulsing", "Switch on Pulsing", "Are you sure you want to switch on pulsing?", this) == DialogResult.OK)
                {
                    // The laser signals acceptance with an empty reply. Any text it sends back is
                    // treated as an error and shown to the user as it came.
                    if (dataLogger.Transaction("PC=1", out reply))
                    {
                        if (reply.Trim() == "")
                        {
                            Int32 pc;

                            // The command is verified by reading the value back, not by trusting
                            // the empty reply. A ?PC result other than 1, or a failed query,
                            // counts as a failure even though PC=1 was accepted.
                            if (dataLogger.iSerial.GetParam("?PC", out pc) && (pc == 1))
                            {
                                pulsingLed.State = Led.LedState.Green;
                                pulsingText.Text = "On";
                                pulsingButton.Text = "Switch Off";
                            }
                            else
                            {
                                MessageBox.Show(this, "Could not switch on pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // The laser's reply is added under a fixed heading so the user sees
                            // exactly what the laser returned.
                            MessageBox.Show(this, "Could not switch on pulsing\r\nThe laser replied with:\r\n\r\n" + reply, "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Could not switch on pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // The switch-off path sends PC=0 straight away with no confirmation dialog. After
                // that it runs the same reply and read-back checks as the switch-on path.
                if (dataLogger.Transaction("PC=0", out reply))
                {
                    if (reply.Trim() == "")
                    {
                        Int32 pc;

                        // A read-back of 0 is required here. If ?PC still returns 1, the display
                        // stays at "On" and an error is shown.
                        if (dataLogger.iSerial.GetParam("?PC", out pc) && (pc == 0))
                        {
                            pulsingLed.State = Led.LedState.Off;
                            pulsingText.Text = "Off";
                            pulsingButton.Text = "Switch On";
                        }
                        else
                        {
                            MessageBox.Show(this, "Could not switch off pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Could not switch off pulsing\r\nThe laser replied with:\r\n\r\n" + reply, "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this, "Could not switch off pulsing", "Pulsing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Sends the spinner value as command "C", formatted "F2". The send is skipped while the
        /// mouse is held on the control and while onNewDataRunning is true, so value changes made
        /// while that flag is set never reach the laser.
        /// </summary>
        private void currentPercentUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!currentPercentUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Current Percent", "C", currentPercentUpDown, "F2");
            }
        }

        /// <summary>
        /// Raising the flag lets a held arrow auto-repeat without sending each step. For example,
        /// holding the up arrow from 50.00 to 55.00 sends nothing until release.
        /// </summary>
        private void currentPercentUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            currentPercentUpDownMouseDown = true;
        }

        /// <summary>
        /// The flag must be cleared before calling ValueChanged, or the guard there would block the
        /// send. Together these two steps send only the value present at release, such as 55.00 in
        /// the held-arrow case.
        /// </summary>
        private void currentPercentUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            currentPercentUpDownMouseDown = false;
            currentPercentUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Uses the same "C" command as the overall current percent. Only the label text passed to
        /// SetParam differs.
        /// </summary>
        private void diode1CurrentPercentUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!diode1CurrentPercentUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Diode 1 Current Percent", "C", diode1CurrentPercentUpDown, "F2");
            }
        }

        private void diode1CurrentPercentUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            diode1CurrentPercentUpDownMouseDown = true;
        }

        private void diode1CurrentPercentUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode1CurrentPercentUpDownMouseDown = false;
            diode1CurrentPercentUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Differs from diode 1 only in its command, "C2".
        /// </summary>
        private void diode2CurrentPercentUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!diode2CurrentPercentUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Diode 2 Current Percent", "C2", diode2CurrentPercentUpDown, "F2");
            }
        }

        private void diode2CurrentPercentUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            diode2CurrentPercentUpDownMouseDown = true;
        }

        private void diode2CurrentPercentUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode2CurrentPercentUpDownMouseDown = false;
            diode2CurrentPercentUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Uses the SetParam overload with two command strings, both "RR", plus the "F2" format. It
        /// also passes an extra 1000.0F argument that no other call in this handler set uses.
        /// </summary>
        private void repRateUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!repRateUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Rep Rate", "RR", "RR", repRateUpDown, "F2", 1000.0F);
            }
        }

        private void repRateUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            repRateUpDownMouseDown = true;
        }

        private void repRateUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            repRateUpDownMouseDown = false;
            repRateUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Uses the three-argument SetParam overload, which takes a label, a command and the
        /// control, with no format string. Most of the timing and RF spinners below use this same
        /// form.
        /// </summary>
        private void bpUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!bpUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Burst Length", "BP", bpUpDown);
            }
        }

        private void bpUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            bpUpDownMouseDown = true;
        }

        private void bpUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            bpUpDownMouseDown = false;
            bpUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// The gating is identical to the other spinners, so a held mouse button or a running data
        /// refresh suppresses the "DTO" send.
        /// </summary>
        private void dtoUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!dtoUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Delay Time Offset", "DTO", dtoUpDown);
            }
        }

        private void dtoUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            dtoUpDownMouseDown = true;
        }

        private void dtoUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            dtoUpDownMouseDown = false;
            dtoUpDown_ValueChanged(sender, e);
        }

        private void rfatUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!rfatUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("RF Adjust Time", "RFAT", rfatUpDown);
            }
        }

        private void rfatUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            rfatUpDownMouseDown = true;
        }

        private void rfatUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            rfatUpDownMouseDown = false;
            rfatUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// The command string "pep" is passed in lower case, exactly as it is written.
        /// </summary>
        private void pepUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!pepUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("RF On Time", "pep", pepUpDown);
            }
        }

        private void pepUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            pepUpDownMouseDown = true;
        }

        private void pepUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            pepUpDownMouseDown = false;
            pepUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends "PDIT" with the three-argument overload once the mouse is released or the value is
        /// typed.
        /// </summary>
        private void pditUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!pditUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("PD Integration Time", "PDIT", pditUpDown);
            }
        }

        private void pditUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            pditUpDownMouseDown = true;
        }

        private void pditUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            pditUpDownMouseDown = false;
            pditUpDown_ValueChanged(sender, e);
        }

        private void pddtUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!pddtUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("PD Delay Time", "PDDT", pddtUpDown);
            }
        }

        private void pddtUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            pddtUpDownMouseDown = true;
        }

        private void pddtUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            pddtUpDownMouseDown = false;
            pddtUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends "TOMAX". The handlers here do not check this value against the "TOMIN" spinner's
        /// value.
        /// </summary>
        private void tomaxUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!tomaxUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Max RF On Time", "TOMAX", tomaxUpDown);
            }
        }

        private void tomaxUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            tomaxUpDownMouseDown = true;
        }

        private void tomaxUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            tomaxUpDownMouseDown = false;
            tomaxUpDown_ValueChanged(sender, e);
        }

        private void tominUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!tominUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Min RF On Time", "TOMIN", tominUpDown);
            }
        }

        private void tominUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            tominUpDownMouseDown = true;
        }

        private void tominUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            tominUpDownMouseDown = false;
            tominUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends the RF level under command "RL" through the same guarded path as the other timing
        /// spinners.
        /// </summary>
        private void rlUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!rlUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("RF Level", "RL", rlUpDown);
            }
        }

        private void rlUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            rlUpDownMouseDown = true;
        }

        private void rlUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            rlUpDownMouseDown = false;
            rlUpDown_ValueChanged(sender, e);
        }

        private void rsUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!rsUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("RF Slope", "RS", rsUpDown);
            }
        }

        private void rsUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            rsUpDownMouseDown = true;
        }

        private void rsUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            rsUpDownMouseDown = false;
            rsUpDown_ValueChanged(sender, e);
        }

        private void rtoUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!rtoUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("RF Ramp Time", "RTO", rtoUpDown);
            }
        }

        private void rtoUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            rtoUpDownMouseDown = true;
        }

        private void rtoUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            rtoUpDownMouseDown = false;
            rtoUpDown_ValueChanged(sender, e);
        }

        private void thtUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!thtUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("ThermEQ+ Hold Time", "THT", thtUpDown);
            }
        }

        private void thtUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            thtUpDownMouseDown = true;
        }

        private void thtUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            thtUpDownMouseDown = false;
            thtUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// This handler and the three after it pass the same label text and differ only in their
        /// lower-case command strings: "tepioff", "tepird", "tepioffmax" and "tepirdmax".
        /// </summary>
        private void tepioffUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!tepioffUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("TE Pro Offset", "tepioff", tepioffUpDown);
            }
        }

        private void tepioffUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            tepioffUpDownMouseDown = true;
        }

        private void tepioffUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            tepioffUpDownMouseDown = false;
            tepioffUpDown_ValueChanged(sender, e);
        }

        private void tepirdUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!tepirdUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("TE Pro Offset", "tepird", tepirdUpDown);
            }
        }

        private void tepirdUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            tepirdUpDownMouseDown = true;
        }

        private void tepirdUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            tepirdUpDownMouseDown = false;
            tepirdUpDown_ValueChanged(sender, e);
        }

        private void tepioffmaxUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!tepioffmaxUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("TE Pro Offset", "tepioffmax", tepioffmaxUpDown);
            }
        }

        private void tepioffmaxUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            tepioffmaxUpDownMouseDown = true;
        }

        private void tepioffmaxUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            tepioffmaxUpDownMouseDown = false;
            tepioffmaxUpDown_ValueChanged(sender, e);
        }

        private void tepirdmaxUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!tepirdmaxUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("TE Pro Offset", "tepirdmax", tepirdmaxUpDown);
            }
        }

        private void tepirdmaxUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            tepirdmaxUpDownMouseDown = true;
        }

        private void tepirdmaxUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            tepirdmaxUpDownMouseDown = false;
            tepirdmaxUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends "THMT" with the three-argument overload.
        /// </summary>
        private void thmtUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!thmtUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("ThermEQ+ Max Hold Time", "THMT", thmtUpDown);
            }
        }

        private void thmtUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            thmtUpDownMouseDown = true;
        }

        private void thmtUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            thmtUpDownMouseDown = false;
            thmtUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Uses the two-command overload, with "SHGT" and "SHGST", and the "F2" format. The paired
        /// MouseDown and MouseUp handlers come after the THG/FHG handler below, not directly after
        /// this one.
        /// </summary>
        private void shgSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!shgSetUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("SHG Set Point", "SHGT", "SHGST", shgSetUpDown, "F2");
            }
        }

        /// <summary>
        /// Picks the command pair from the product ID. When productID is CoboltXeraFHG it sends the
        /// FHGT/FHGST pair, and for any other product it sends THGT/THGST. The same spinner serves
        /// both cases.
        /// </summary>
        private void thgFhgSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!thgFhgSetUpDownMouseDown && !onNewDataRunning)
            {
                if (dataLogger.productID == SqlCeWrapper.Products.CoboltXeraFHG)
                {
                    SetParam("FHG Set Point", "FHGT", "FHGST", thgFhgSetUpDown, "F2");
                }
                else
                {
                    SetParam("THG Set Point", "THGT", "THGST", thgFhgSetUpDown, "F2");
                }
            }
        }

        /// <summary>
        /// Raises the flag that shgSetUpDown_ValueChanged checks, so holding the mouse sends
        /// nothing until release.
        /// </summary>
        private void shgSetUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            shgSetUpDownMouseDown = true;
        }

        private void shgSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            shgSetUpDownMouseDown = false;
            shgSetUpDown_ValueChanged(sender, e);
        }

        private void thgFhgSetUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            thgFhgSetUpDownMouseDown = true;
        }

        private void thgFhgSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            thgFhgSetUpDownMouseDown = false;
            thgFhgSetUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends through the two-command overload with "D1C" and "D1SC". Its guard flag is
        /// diode1CurrentUpDownMouseDown, which is separate from the percent spinner's flag.
        /// </summary>
        private void diode1CurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!diode1CurrentUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Diode 1 Current", "D1C", "D1SC", diode1CurrentSetUpDown, "F2");
            }
        }

        private void diode1CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            diode1CurrentUpDownMouseDown = true;
        }

        private void diode1CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode1CurrentUpDownMouseDown = false;
            diode1CurrentSetUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Uses the single-command overload with a format, so only "D1RC" is passed.
        /// </summary>
        private void diode1RatedCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!diode1RatedCurrentUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Diode 1 Rated Current", "D1RC", diode1RatedCurrentSetUpDown, "F2");
            }
        }

        private void diode1RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            diode1RatedCurrentUpDownMouseDown = true;
        }

        private void diode1RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode1RatedCurrentUpDownMouseDown = false;
            diode1RatedCurrentSetUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// For diode 2 the MouseDown and MouseUp handlers come before ValueChanged. The guard-flag
        /// logic is the same as for diode 1.
        /// </summary>
        private void diode2CurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            diode2CurrentUpDownMouseDown = true;
        }

        private void diode2CurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode2CurrentUpDownMouseDown = false;
            diode2CurrentSetUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends "D2C" and "D2SC", mirroring the diode 1 current handler.
        /// </summary>
        private void diode2CurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!diode2CurrentUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Diode 2 Current", "D2C", "D2SC", diode2CurrentSetUpDown, "F2");
            }
        }

        private void diode2RatedCurrentSetUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            diode2RatedCurrentUpDownMouseDown = true;
        }

        private void diode2RatedCurrentSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            diode2RatedCurrentUpDownMouseDown = false;
            diode2RatedCurrentSetUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends "D2RC" with the "F2" format and the single-command overload.
        /// </summary>
        private void diode2RatedCurrentSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!diode2RatedCurrentUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Diode 2 Rated Current", "D2RC", diode2RatedCurrentSetUpDown, "F2");
            }
        }

        private void chillerTempSetUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            chillerTempUpDownMouseDown = true;
        }

        private void chillerTempSetUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            chillerTempUpDownMouseDown = false;
            chillerTempSetUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends the chiller set point through the two-command overload with "CHT" and "CHST".
        /// </summary>
        private void chillerTempSetUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!chillerTempUpDownMouseDown && !onNewDataRunning)
            {
                SetParam("Chiller Set Point", "CHT", "CHST", chillerTempSetUpDown, "F2");
            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the upgrade dialog modally, offset 20 pixels right and down from this form's
        /// top-left corner. It is virtual so a derived form can replace it.
        /// </summary>
        protected virtual void softwareUpgradeButton_Click(object sender, EventArgs e)
        {
            Form fuf = new BaseGui.ToradexUpgradeForm(this);
            fuf.Icon = Icon;
            fuf.StartPosition = FormStartPosition.Manual;
            fuf.Location = new Point(Left + 20, Top + 20);
            fuf.ShowDialog(this);
        }

        /// <summary>
        /// Creates a crystal map window, sets up its spinners and shows it without blocking. The
        /// button stays disabled until that window closes, so this button opens only one map window
        /// at a time.
        /// </summary>
        protected virtual void crystalMapButton_Click(object sender, EventArgs e)
        {
            CrystalMapForm2 cmf = new CrystalMapForm2(this);
            cmf.Icon = this.Icon;
            // These two subscriptions connect the window back to this form. Closing re-enables the
            // button, and a map change clears startedReadSpotStatusThread.
            cmf.FormClosed += new FormClosedEventHandler(crystalMapForm_FormClosed);
            cmf.mapChangedEvent += new CrystalMapForm2.MapChangedDelegate(crystalMapForm_mapChangedEvent);
            // The X and Y limit spinners allow up to 10000 and the spacing spinners up to 5000.
            // All six step by 0.1 and show one decimal place.
            cmf.xMaxUpDown.Maximum = 10000;
            cmf.yMaxUpDown.Maximum = 10000;
            cmf.xMaxUpDown.Increment = 0.1M;
            cmf.yMaxUpDown.Increment = 0.1M;
            cmf.xMaxUpDown.DecimalPlaces = 1;
            cmf.yMaxUpDown.DecimalPlaces = 1;
            cmf.xMinUpDown.Maximum = 10000;
            cmf.yMinUpDown.Maximum = 10000;
            cmf.xMinUpDown.Increment = 0.1M;
            cmf.yMinUpDown.Increment = 0.1M;
            cmf.xMinUpDown.DecimalPlaces = 1;
            cmf.yMinUpDown.DecimalPlaces = 1;
            cmf.xSpacingUpDown.Maximum = 5000;
            cmf.ySpacingUpDown.Maximum = 5000;
            cmf.xSpacingUpDown.Increment = 0.1M;
            cmf.ySpacingUpDown.Increment = 0.1M;
            cmf.xSpacingUpDown.DecimalPlaces = 1;
            cmf.ySpacingUpDown.DecimalPlaces = 1;
            cmf.spotHourCommand = "SPH";
            // Ordering by column is turned on when headMajor is above 0 or headMinor is at least
            // 392. For example, 0/392 gives true, 0/391 gives false and 1/0 gives true.
            cmf.orderByColumn = (headMajor > 0) || (headMinor >= 392);
            cmf.micronsPerStep = 1.0F;
            cmf.readSpotPulseCount = true;
            cmf.Show();
            // The window is registered with AddForm and the SmartPlace option after it has been
            // shown. After this the button is disabled.
            AddForm(cmf, FormLocation.SmartPlace);
            crystalMapButton.Enabled = false;
        }

        /// <summary>
        /// Clearing startedReadSpotStatusThread is the only effect of a map change in this form.
        /// </summary>
        protected void crystalMapForm_mapChangedEvent()
        {
            startedReadSpotStatusThread = false;
        }

        protected void crystalMapForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalMapButton.Enabled = true;
        }

        /// <summary>
        /// Opens the laser's address as an http URL, using whatever handler the system has for it.
        /// The XML port wins when both ports are connected, and nothing happens when neither is.
        /// </summary>
        private void laserWebpageButton_Click(object sender, EventArgs e)
        {
            if (dataLogger.xmlPort.connected)
            {
                Process.Start("http://" + dataLogger.xmlPort.IPAddress);
            }
            else if (dataLogger.ipPort.connected)
            {
                Process.Start("http://" + dataLogger.ipPort.IPAddress);
            }
        }

        /// <summary>
        /// Clicking the SHG LED toggles the servo, but only for access levels above Customer.
        /// Statuses 0 and 5 send 1, and every other status sends 0. For example, status 1 sends
        /// SHGSS=0 and status 5 sends SHGSS=1.
        /// </summary>
        private void shgLed_Click(object sender, EventArgs e)
        {
            if (accessLevel > AccessLevel.Customer)
            {
                Int32 newServoStatus = 0;
                String reply = "";
                const string command = "SHGSS";

                if ((shgServoStatus == 0) || (shgServoStatus == 5))
                {
                    newServoStatus = 1;
                }

                // Success needs both a true return and an empty reply. On success nothing else
                // happens here, and the LED is left for the regular data refresh to update.
                if (dataLogger.SetParam(command, newServoStatus, out reply) && (reply == ""))
                {
                }
                else
                {
                    String msg = "Could not change the SHG Servo Status";
                    
                    // When the reply is empty, for instance because the call itself failed, the
                    // message has only the generic first line. The command text is added only at
                    // Service level or above.
                    if (reply != "")
                    {
                        if (accessLevel >= AccessLevel.Service)
                        {
                            msg += "\r\n\r\nThe command sent to the laser was:\r\n" + command + "=" + newServoStatus.ToString();
                        }
                        msg += "\r\n\r\nThe laser replied with:\r\n" + reply;
                    }

                    int access;
                    // The ?ACCESS query is sent only when the earlier conditions hold, because the
                    // && operators short-circuit. The hint is added when the reply starts with
                    // "error, bad command" in any letter case, the GUI is at Service level or
                    // above, and the laser reports the integer value of Customer.
                    if ((reply.ToLower().StartsWith("error, bad command")) && (accessLevel >= AccessLevel.Service) && dataLogger.iSerial.GetParam("?ACCESS", out access) && (access == (int)AccessLevel.Customer))
                    {
                        msg += "\r\n\r\nThe GUI is in service mode but the laser is in customer mode\r\nThis command may require the laser to be in service mode";
                    }

                    MessageBox.Show(this, msg, "SHG Servo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Works like the SHG LED handler, except that the command is chosen by product.
        /// AviaNextFHG uses FHGSS and all other products use THGSS.
        /// </summary>
        private void thgFhgLed_Click(object sender, EventArgs e)
        {
            if (accessLevel > AccessLevel.Customer)
            {
                Int32 newServoStatus = 0;
                String reply = "";
                string command = "THGSS";

                if (dataLogger.productID == SqlCeWrapper.Products.AviaNextFHG)
                {
                    command = "FHGSS";
                }

                // The same toggle rule as SHG applies: statuses 0 and 5 request 1, and any other
                // status requests 0.
                if ((thgFhgServoStatus == 0) || (thgFhgServoStatus == 5))
                {
                    newServoStatus = 1;
                }

                if (dataLogger.SetParam(command, newServoStatus, out reply) && (reply == ""))
                {
                }
                else
                {
                    String msg = "Could not change the THG/FHG Servo Status";

                    if (reply != "")
                    {
                        if (accessLevel >= AccessLevel.Service)
                        {
                            msg += "\r\n\r\nThe command sent to the laser was:\r\n" + command + "=" + newServoStatus.ToString();
                        }
                        msg += "\r\n\r\nThe laser replied with:\r\n" + reply;
                    }

                    int access;
                    // This uses the same service-versus-customer check as the SHG handler, and the
                    // ?ACCESS query is again sent only if the earlier conditions pass.
                    if ((reply.ToLower().StartsWith("error, bad command")) && (accessLevel >= AccessLevel.Service) && dataLogger.iSerial.GetParam("?ACCESS", out access) && (access == (int)AccessLevel.Customer))
                    {
                        msg += "\r\n\r\nThe GUI is in service mode but the laser is in customer mode\r\nThis command may require the laser to be in service mode";
                    }

                    MessageBox.Show(this, msg, "THG/FHG Servo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Acknowledges faults with FACK=1 through iSerial directly. A failed transaction and a
        /// non-empty reply produce different messages, and only the second includes the laser's
        /// text.
        /// </summary>
        private void faultAcknowledgeButtonButton_Click(object sender, EventArgs e)
        {
            string reply;
            if (dataLogger.iSerial.Transaction("FACK=1", out reply))
            {
                if (reply != "")
                {
                    MessageBox.Show(this, "Could not clear faults\r\nThe laser replied with:\r\n\r\n" + reply, "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, "Could not clear faults", "Diodes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // A ?F query is always sent afterwards, whether the acknowledge worked or not. Its
            // reply goes into the same local variable and is not used here.
            dataLogger.Transaction("?F", out reply);
        }

        /// <summary>
        /// The same button starts and cancels optimization. When the SHG state is Idle it offers
        /// the start dialog, and in any other state it calls CancelOptimizations.
        /// </summary>
        private void shgOptimizeButton_Click(object sender, EventArgs e)
        {
            if (shgOptimization == optimizationStatus.Idle)
            {
                StartOptimizationForm om = new StartOptimizationForm(Font);
                om.label1.Text = "This will optimize the temperature of the SHG crystal.";
                om.StartPosition = FormStartPosition.Manual;
                om.Location = new Point(Left + 20, Top + 20);
                if (om.ShowDialog(this) == DialogResult.OK)
                {
                    // The caption changes to "Cancel" only after the user confirms with OK.
                    // Closing the dialog any other way leaves the state Idle and the caption as it
                    // was.
                    shgOptimization = optimizationStatus.Pending;
                    shgOptimizeButton.Text = "Cancel";
                    // ThermaTrack is queued only if its checkbox is ticked and it is Idle. If it
                    // is already Pending or running, it is left in that state.
                    if (om.thermaTrackCheckBox.Checked && (thermaTrackOptimization == optimizationStatus.Idle))
                    {
                        thermaTrackOptimization = optimizationStatus.Pending;
                    }
                    // StartNextOptimization works through the Pending entries set above. Both
                    // flags must be set before this call so it can see them.
                    StartNextOptimization();
                }
            }
            else
            {
                CancelOptimizations();
            }
        }
        /// <summary>
        /// Runs only from Idle or Pending, so calling it again once Starting or later sends
        /// nothing. An empty reply to SHGO=1 moves the state to Starting. Any text in the reply
        /// shows a warning and cancels every optimization, including a queued ThermaTrack.
        /// </summary>
        private void StartShgOptimization()
        {
            if (shgOptimization == optimizationStatus.Idle || shgOptimization == optimizationStatus.Pending)
            {
                string reply;
                // The boolean result of Transaction is not checked. Only the reply text decides
                // between Starting and cancelling.
                dataLogger.iSerial.Transaction("SHGO=1", out reply);
                if (reply == "")
                {
                    shgOptimization = optimizationStatus.Starting;
                }
                else
                {
                    MessageBox.Show(this, "Could not start laser SHG optimization. The laser replied with:\r\n\r\n" + reply, "Optimize SHG", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelOptimizations();
                }
            }
        }
    }
}
