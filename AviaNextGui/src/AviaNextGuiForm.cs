/*
 * Reacts to the data logger connecting or disconnecting by reshaping the form for the connected
 * product. On connect it parses firmware versions, may raise the access level, works out which
 * pumps and diodes are present from the product ID, and then shows or hides group boxes, the
 * crystal tab, pulse mode choices and the ThermEQ Pro controls. On disconnect it clears the form.
 * ParseFirmwareVersions fills the head and FPGA version fields that OnConnection reads afterwards
 * to decide on ThermEQ Pro. Both paths end in OnAccessLevelChange, so access-dependent controls
 * match the new state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;

using DraveLia;
using BaseGui;

namespace AviaNextGui
{
    public partial class AviaNextGuiForm : BaseGui.BaseGuiForm
    {
        /// <summary>
        /// Matches DataLogger.ConnectionDelegate, so it can be passed to the logger as a callback
        /// and re-invoked through that delegate type below.
        /// </summary>
        private void OnConnection(bool connected, string portName, int baudRate)
        {
            // This function can be called from a background helper...
            if (InvokeRequired)
            { // we're not using the main GUI thread, must use BeginInvoke / Invoke to get our work done!
                if (!IsDisposed)
                {
                    DataLogger.ConnectionDelegate del = OnConnection;
                    // Invoke is synchronous: the re-entered call does all the work on the UI
                    // thread, and the background caller waits for it before this outer call
                    // returns.
                    Invoke(del, new object[] { connected, portName, baudRate });
                }
                return;
            }

            EnableToolButtons();

            if (connected)
            {
                justConnected = true;
                ParseFirmwareVersions(dataLogger.softwareVersionString);

                int result;
                // Access is raised only from Customer or lower and never lowered here. Because of
                // short-circuit evaluation, the ?ACCESS query is sent to the device only when the
                // level is Customer or lower. The level becomes Service only if that query
                // succeeds, returns a value above zero, and the intranet flag is set.
                if ((accessLevel <= AccessLevel.Customer)
                    && dataLogger.iSerial.GetParam("?ACCESS", out result)
                    && (result > 0)
                    && DataLogger.connectedToIntranet)
                {
                    accessLevel = AccessLevel.Service;
                }

                Text = "AVIA NX GUI for SN:" + dataLogger.serialNumber;

                // default presence of the different pumps
                shgInstalled = true;
                // These defaults stand for any product not listed in the switch, and each case
                // only overrides what differs. For example, LU32 ends with SHG on, THG off, FHG on
                // and a single diode.
                thgInstalled = true;
                fhgInstalled = false;
                twoDiodesInstalled = true;

                // specific setup for the different products...
                switch (dataLogger.productID)
                {
                    case SqlCeWrapper.Products.LD32:
                    case SqlCeWrapper.Products.LD41:
                    case SqlCeWrapper.Products.AtlasMx:
                        twoDiodesInstalled = false;
                        break;

                    case SqlCeWrapper.Products.LA32:
                        thgInstalled = false;
                        break;

                    case SqlCeWrapper.Products.LP32:
                        thgInstalled = false;
                        twoDiodesInstalled = false;
                        break;

                    case SqlCeWrapper.Products.LU32:
                        thgInstalled = false;
                        fhgInstalled = true;
                        twoDiodesInstalled = false;
                        break;

                    case SqlCeWrapper.Products.PD32:
                        shgInstalled = false;
                        thgInstalled = false;
                        break;

                    case SqlCeWrapper.Products.PT32:
                        shgInstalled = false;
                        thgInstalled = false;
                        twoDiodesInstalled = false;
                        break;

                    case SqlCeWrapper.Products.SD32:
                        twoDiodesInstalled = false;
                        break;
                }

                // modify user interface based on detected laser components
                if (twoDiodesInstalled)
                {
                    diodesGroupBox.Text = "Diodes";
                }
                else
                {
                    diodesGroupBox.Text = "Diode";
                }

                // modify user interface based on detected laser components
                if (fhgInstalled)
                {
                    thgFhgGroupBox.Text = "FHG Temperature Servo";
                }
                else
                {
                    thgFhgGroupBox.Text = "THG Temperature Servo";
                }

                // One group box serves both harmonics; its title picks FHG when present. For LU32
                // it is visible and titled "FHG Temperature Servo", while for PD32 both flags are
                // false and it is hidden.
                thgFhgGroupBox.Visible = thgInstalled | fhgInstalled;
                shgTempGroupBox.Visible = shgInstalled;
                diode2GroupBox.Visible = twoDiodesInstalled;
                diode12CurrentGraphButton.Visible = twoDiodesInstalled;
                diode12CurrentGraphLabel.Visible = twoDiodesInstalled;

                if (thgInstalled || fhgInstalled)
                {
                    // The Contains checks keep repeated connects from inserting the tab twice or
                    // removing it when absent. Insert at index 5 needs at least five pages already
                    // in the control.
                    if (!tabControl.TabPages.Contains(crystalTabPage))
                    {
                        tabControl.TabPages.Insert(5, crystalTabPage);
                    }
                }
                else
                {
                    if (tabControl.TabPages.Contains(crystalTabPage))
                    {
                        tabControl.TabPages.Remove(crystalTabPage);
                    }
                }

                // Rebuilt on every connect so the list matches the current product. CW is offered
                // only for SHG without THG or FHG. For example, LA32 gets CW, while SD32 (THG on)
                // and PD32 (SHG off) do not.
                pmComboBox.Items.Clear();
                pmComboBox.Items.Add("Continuous");
                pmComboBox.Items.Add("Burst");
                if (shgInstalled && (!thgInstalled && !fhgInstalled))
                {
                    pmComboBox.Items.Add("CW");
                }
                pmComboBox.Items.Add("CW Alignment");

                // Requires head firmware 1.173 or newer: 1.172 fails, 1.173 and 2.0 pass. Unparsed
                // versions stay 0.0 and fail, which hides ThermEQ Pro.
                if (headMajor > 1 || (headMajor == 1 && headMinor >= 173))
                {
                    if (twoDiodesInstalled)
                    {
                        // The combo box entry doubles as the marker for whether the extra controls
                        // and layout shift are applied. Growing is done only when the entry is
                        // absent and shrinking only when it is present, so repeated connects don't
                        // stack the height and position offsets.
                        if (!pdComboBox.Items.Contains("ThermEQ Pro"))
                        {
                            pdComboBox.Items.Add("ThermEQ Pro");
                            tepenCheckBox.Visible = true;
                            tepioffUpDown.Visible = true;
                            tepirdUpDown.Visible = true;
                            tepioffmaxUpDown.Visible = true;
                            tepirdmaxUpDown.Visible = true;
                            tepenLabel.Visible = true;
                            tepioffLabel.Visible = true;
                            tepirdLabel.Visible = true;
                            tepioffDescLabel.Visible = true;
                            tepirdDescLabel.Visible = true;
                            tepioffmaxLabel.Visible = true;
                            tepirdmaxLabel.Visible = true;
                            tepioffmaxDescLabel.Visible = true;
                            tepirdmaxDescLabel.Visible = true;

                            // The customer box grows by the gap between the bottoms of the last
                            // new control and the previous last control. The service box moves
                            // down by that same amount and grows by its own gap. The removal
                            // branches subtract these same expressions.
                            triggerCustomerGroupBox.Height += tepirdUpDown.Bottom - bpUpDown.Bottom;
                            triggerServiceGroupBox.Top += tepirdUpDown.Bottom - bpUpDown.Bottom;
                            triggerServiceGroupBox.Height += tepirdmaxUpDown.Bottom - thmtUpDown.Bottom;
                        }
                    }
                    else
                    {
                        if (pdComboBox.Items.Contains("ThermEQ Pro"))
                        {
                            pdComboBox.Items.Remove("ThermEQ Pro");
                            tepenCheckBox.Visible = false;
                            tepioffUpDown.Visible = false;
                            tepirdUpDown.Visible = false;
                            tepioffmaxUpDown.Visible = false;
                            tepirdmaxUpDown.Visible = false;
                            tepenLabel.Visible = false;
                            tepioffLabel.Visible = false;
                            tepioffDescLabel.Visible = false;
                            tepirdDescLabel.Visible = false;
                            tepirdLabel.Visible = false;
                            tepioffmaxLabel.Visible = false;
                            tepirdmaxLabel.Visible = false;
                            tepioffmaxDescLabel.Visible = false;
                            tepirdmaxDescLabel.Visible = false;

                            triggerCustomerGroupBox.Height -= tepirdUpDown.Bottom - bpUpDown.Bottom;
                            triggerServiceGroupBox.Top -= tepirdUpDown.Bottom - bpUpDown.Bottom;
                            triggerServiceGroupBox.Height -= tepirdmaxUpDown.Bottom - thmtUpDown.Bottom;
                        }
                    }
                }
                else
                {
                    if (pdComboBox.Items.Contains("ThermEQ Pro"))
                    {
                        pdComboBox.Items.Remove("ThermEQ Pro");
                        tepenCheckBox.Visible = false;
                        tepioffUpDown.Visible = false;
                        tepirdUpDown.Visible = false;
                        tepioffmaxUpDown.Visible = false;
                        tepirdmaxUpDown.Visible = false;
                        tepenLabel.Visible = false;
                        tepioffLabel.Visible = false;
                        tepioffDescLabel.Visible = false;
                        tepirdDescLabel.Visible = false;
                        tepirdLabel.Visible = false;
                        tepioffmaxLabel.Visible = false;
                        tepirdmaxLabel.Visible = false;
                        tepioffmaxDescLabel.Visible = false;
                        tepirdmaxDescLabel.Visible = false;

                        triggerCustomerGroupBox.Height -= tepirdUpDown.Bottom - bpUpDown.Bottom;
                        triggerServiceGroupBox.Top -= tepirdUpDown.Bottom - bpUpDown.Bottom;
                        triggerServiceGroupBox.Height -= tepirdmaxUpDown.Bottom - thmtUpDown.Bottom;
                    }
                }
            }
            else
            {
                // Disconnect path: the title shows the state and ClearForm resets the displayed
                // data; the product-specific layout is left as it was until the next connect.
                Text = "AVIA NX GUI - Not Connected";
                ClearForm();
            }
            OnAccessLevelChange(accessLevel);
        }

        /// <summary>
        /// Expects key/value pairs separated by ',' or ':'. For example, "HD:1.173.0,FP:2.5" splits
        /// into ["HD","1.173.0","FP","2.5"]. Each element except the last is taken as a key, and
        /// the element after it as its value.
        /// </summary>
        private void ParseFirmwareVersions(string versionString)
        {
            char[] delimiters = { ',', ':' };
            char[] trim = { ' ', '-' };

            string[] parts = versionString.Split(delimiters);
            string[] subparts;
            // This is the highest index, one less than the count, so reading parts[i + 1] in the
            // loop stays in range. A string with no delimiter gives 0 and the loop does nothing.
            int numParts = parts.GetUpperBound(0);
            // Reset first so that keys missing from the string leave the versions at 0.
            headMajor = 0;
            headMinor = 0;
            fpgaMajor = 0;
            fpgaMinor = 0;

            for (int i = 0; i < numParts; i++)
            {
                parts[i] = parts[i].Trim(trim);

                subparts = parts[i + 1].Trim(trim).Split(new char[] { '.' });
                int len;
                // len picks the last subpart when there are three or two dot-separated pieces. For
                // any other count the trailing cleanup below is skipped.
                if (subparts.GetUpperBound(0) == 2)
                    len = 2;
                else if (subparts.GetUpperBound(0) == 1)
                    len = 1;
                else
                    len = -1;

                if (len > 0)
                {
                    // Strips all trailing non-digit characters from the last piece, so "2.5a"
                    // becomes "5" for the minor version.
                    while ((subparts[len].Length > 0) && !char.IsDigit(subparts[len][subparts[len].Length - 1]))
                        subparts[len] = subparts[len].Substring(0, subparts[len].Length - 1);
                }

                // Value elements also pass through this switch as keys. A value such as "1.173.0"
                // lands in the default case and is only printed.
                switch (parts[i])
                {
                    case "HD":
                        // HD needs exactly three pieces. At most one trailing non-digit is cut
                        // from the major and minor parts, so "1a.173b.0" yields 1 and 173.
                        if (subparts.GetUpperBound(0) == 2)
                        {
                            if (!char.IsDigit(subparts[0][subparts[0].Length - 1]))
                                subparts[0] = subparts[0].Substring(0, subparts[0].Length - 1);
                            if (!char.IsDigit(subparts[1][subparts[1].Length - 1]))
                                subparts[1] = subparts[1].Substring(0, subparts[1].Length - 1);

                            // TryParse writes 0 into the field when the text is not a number, so a
                            // bad piece reads as version 0.
                            int.TryParse(subparts[0], out headMajor);
                            int.TryParse(subparts[1], out headMinor);
                        }
                        break;
                    case "FP":
                        // FP needs exactly two pieces, major and minor. Any other form leaves the
                        // FPGA version at 0.0.
                        if (subparts.GetUpperBound(0) == 1)
                        {
                            int.TryParse(subparts[0], out fpgaMajor);
                            int.TryParse(subparts[1], out fpgaMinor);
                        }
                        break;
                    case "UI":
                        // UI is accepted as a known key but its value is not stored.
                        break;
                    default:
                        // Unrecognised keys are only written to the debug output; parsing
                        // continues with the next element.
                        System.Diagnostics.Debug.Print("unknown version key: {0}\r\n", parts[i]);
                        break;
                }
            }
        }
    }
}
