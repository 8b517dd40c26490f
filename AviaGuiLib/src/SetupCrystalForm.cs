/*
 * Reads the connected laser's software versions, model string and crystal-matrix EEPROM values
 * over the serial link, and shows the current matrix and side in a panel. setupStatus sorts the
 * system into model 0 (MOPA_SYSTEM), 1 (AVIA_SYSTEM) or 99 (unknown). Three handlers change the
 * crystal: convert a non-flex matrix to the flex matrix, step a flex system to its next side, or
 * revert to 9x9. Each handler takes the serial mutex, writes EEPROM locations with pauses between
 * writes, and polls read-backs through tryCommand. After a successful reset, resetLaser calls
 * setupStatus to rebuild the display from the laser's new state.
 */
namespace AviaGuiLib
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;
	using BaseGui;
	using DraveLia;
	using CommsLibrary;
	
    /// <summary>
    /// Opening the form needs Service-level authorization; the hidden revert through the status
    /// label needs Unrestricted level.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SetupCrystalForm : System.Windows.Forms.Form
    {
        //parent form
        private AviaGuiForm aviaGuiForm;
        //DataLogger that we use to communicate with the serial port
        private DataLogger dataLogger;

        /// <summary>
        /// Reply to "?LM", refreshed by every setupStatus call; a trailing "F" sets flexModel and
        /// also serves as the success check after conversions.
        /// </summary>
        string aviaSystemType;
        bool flexModel;
        /// <summary>
        /// Indexes every two-element per-model array below, so each handler that writes EEPROM
        /// first rejects UNKNOWN_SYSTEM (99), which would be out of range.
        /// </summary>
        int model = 99;

        const int MOPA_SYSTEM = 0;
        const int AVIA_SYSTEM = 1;
        const int UNKNOWN_SYSTEM = 99;

        /// <summary>
        /// Lock and side codes are written and read back as strings, and the read-back must match
        /// exactly.
        /// </summary>
        const string LOCKED = "76";
        const string UNLOCKED = "85";
        const string SIDE_A = "74";
		const string SIDE_B = "75";
		const string SIDE_C = "77";

        const int EE_SPOT_MATRIX_TYPE = 15;
        /// <summary>
        /// Values held at location EE_SPOT_MATRIX_TYPE; the same stored value means different
        /// matrices per model, e.g. "1" is 7x7 on model 0 but 9x9 on model 1.
        /// </summary>
        const string MATRIX_7X7_MOPA = "1";	// MOPA 7x7
		const string MATRIX_11X11_AVIA = "0";	// AVIA 11x11
        const string MATRIX_FLEX = "2";
		/// <summary>
		/// Per-model EEPROM locations: element 0 is used when model is MOPA_SYSTEM and element 1
		/// when it is AVIA_SYSTEM.
		/// </summary>
		int[] EE_STATUS_LOCK = { 422, 323 };
		int[] EE_STATUS_SIDE = { 423, 324 };
		string[] MATRIX_9X9 = { "0", "1" };

        /// <summary>
        /// Locations shared by both models, used unindexed.
        /// </summary>
        const int EE_SPOT_MAP =             2;
        const int EE_HEAD_COMM_ERROR_COUNT =4;
        const int EE_XTAL_BOTTOM =          5;
        const int EE_XTAL_LEFT =            6;
        const int EE_XTAL_RIGHT =           7;
        const int EE_XTAL_TOP =             8;
        const int EE_X_OFFSET =             9;
        const int EE_Y_OFFSET =             10;
        const int EE_X_STEP_SIZE =          11;
        const int EE_Y_STEP_SIZE =          12;
        const int EE_CENTER_X =             13;
        const int EE_CENTER_Y =             14;

        /// <summary>
        /// Per-model location holding the flex Y offset; conversion copies the current EE_Y_OFFSET
        /// here before EE_Y_OFFSET is set to 600.
        /// </summary>
        int[] EE_Y_OFFSET_F = { 425, 326 };

		string aviaPSVer;
		double aviaPSVerNum = 0;
		string aviaHDVer;
		double aviaHDVerNum = 0;
		/// <summary>
		/// Minimums compared with the third token of the "?SV" and "?HSV" replies; either being
		/// below its minimum makes setupStatus treat the system as unknown.
		/// </summary>
		double[] MIN_PS_SW_VER = { 3.354, 7.77 };
		double[] MIN_HD_SW_VER = { 3.36, 7.77 };

		/// <summary>
		/// Seconds resetLaser keeps polling for the restarted software to answer.
		/// </summary>
		int softwareStartTimeout = 60;
		/// <summary>
		/// Current side code, reloaded from EEPROM by setupStatus for known models and advanced by
		/// changeSideButton_Click.
		/// </summary>
		string side = SIDE_A;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label status;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Button toFlexButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label crystalMatrixLabel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button changeSideButton;
		private System.Windows.Forms.PictureBox spinner;
    
        /// <summary>
        /// Initializes the components needed for this AVIA form 
        /// </summary>
        /// <param name="aviaGuiForm">Parent window</param>
        public SetupCrystalForm(AviaGuiForm aviaGuiForm)
        {
            // Set before InitializeComponent so the controls created there start from the parent's
            // font.
            this.Font = aviaGuiForm.Font;
            InitializeComponent();

            this.aviaGuiForm = aviaGuiForm;
            this.dataLogger = aviaGuiForm.dataLogger;

            // Unauthorized users get the form closed before any serial traffic.
            if (!(new LdapAccess().Authorized(LdapAccess.Level.Service)))
            {
                Close();
                return;
            }

            // Fills model, side and the display; every button relies on these values.
            setupStatus();           
        } 

       

        /// <summary>
        /// Converts a non-flex matrix to the flex matrix: sets the matrix type, side A and the
        /// lock, moves the Y offset into the flex location, verifies all four values, then resets
        /// the laser.
        /// </summary>
        private void toFlexButton_Click(object sender, System.EventArgs e)
        {
			if (this.model == UNKNOWN_SYSTEM)
			{
				MessageBox.Show(this, "Cannot change crystal. System type is not compatible!",
                    "Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			else if (MessageBox.Show(this, "Are you sure you want to convert the AVIA " + this.crystalMatrixLabel.Text +
				" crystal matrix\nto an AVIA-FLEX " + (this.model == AVIA_SYSTEM ? "9 x 3" : "9 x 4") + " crystal matrix?\n\nTHIS CAN NOT BE UNDONE!",
                    "Setup Crystal", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
			{
				return;
			}

			// Serializes serial access; once acquired, every path through the rest of the method
			// reaches the ReleaseMutex at its end.
			if (!dataLogger.iSerial.GetMutex())
			{
				MessageBox.Show(this, "Failed to get access to laser",
					"Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			this.statusText("Setting up crystal...");
			crystalMatrixLabel.Visible = false;
			toFlexButton.Enabled = false;

			dataLogger.iSerial.SendCommand("EELOC:" + EE_SPOT_MATRIX_TYPE + "=" + MATRIX_FLEX);			Thread.Sleep(500);
			dataLogger.iSerial.SendCommand("EELOC:" + EE_STATUS_SIDE[model] + "=" + SIDE_A);				Thread.Sleep(500);
			dataLogger.iSerial.SendCommand("EELOC:" + EE_STATUS_LOCK[model] + "=" + LOCKED);				Thread.Sleep(500);
			// The Y offset writes are placed between CDASS=1 and CDASS=0, with a longer 2 s pause
			// after the last write.
			dataLogger.iSerial.SendCommand("CDASS=1");			Thread.Sleep(500);

			string center;
			// The existing Y offset is saved into the per-model flex location before EE_Y_OFFSET
			// is overwritten with 600.
			dataLogger.iSerial.GetParam("?EE:" + EE_Y_OFFSET, out center);							Thread.Sleep(500);
			dataLogger.iSerial.SendCommand("EELOC:" + EE_Y_OFFSET_F[model] + "=" + center);	Thread.Sleep(500);
			dataLogger.iSerial.SendCommand("EELOC:" + EE_Y_OFFSET + "=600");					Thread.Sleep(2000);

			dataLogger.iSerial.SendCommand("CDASS=0");			Thread.Sleep(500);

			this.statusText("Waiting for acknowledgement...");

			// Each check polls for up to 60 s; with short-circuit evaluation, the first mismatch
			// skips the remaining checks.
			if (!this.tryCommand("?HWEE:" + EE_SPOT_MATRIX_TYPE, MATRIX_FLEX ) ||
				!this.tryCommand("?HWEE:" + EE_STATUS_SIDE[model], SIDE_A ) ||
				!this.tryCommand("?HWEE:" + EE_STATUS_LOCK[model], LOCKED ) ||
				!this.tryCommand("?HWEE:" + EE_Y_OFFSET, "600" ))
			{
				MessageBox.Show(this, "There is a problem! The EEPROM did not change properly.",
                    "Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On failure, the display is reread here; on success, resetLaser rereads it.
                setupStatus();
			}
			else
			{
				if (!this.resetLaser())
				{
					// MessageBox implemented in method above
				}
				else if (this.aviaSystemType.EndsWith("F") == false)
				{
					MessageBox.Show(this, "There is a problem! The Crystal Matrix was changed but the System Type is not '-F' to identify it as AVIA-FLEX",
						"Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			
			dataLogger.iSerial.ReleaseMutex();
		}

		/// <summary>
		/// Moves a flex system to its next side by rewriting the side code and the flex Y offset,
		/// which is derived from the centre and step size.
		/// </summary>
		private void changeSideButton_Click(object sender, System.EventArgs e)
		{
			//inhibit change if unknown crystal type found
			changeSideButton.Enabled = false;
			statusText("Setting up crystal...");

			// Only known flex models can change side.
			if ((this.model == UNKNOWN_SYSTEM) || !this.flexModel)
			{
				MessageBox.Show(this, "Cannot change crystal due to configuration errors!",
					"Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (!dataLogger.iSerial.GetMutex())
			{
				MessageBox.Show(this, "Failed to get access to laser",
					"Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				changeSideButton.Enabled = true;
				return;
			}

			crystalMatrixLabel.Visible = false;

			// Rotation: A goes to B; B goes back to A on MOPA_SYSTEM and on to C otherwise; any
			// other code goes to A. So model 0 cycles between two sides and model 1 among three.
			if (side == SIDE_A)
				side = SIDE_B;
			else if (side == SIDE_B)
				side = (model == MOPA_SYSTEM) ? SIDE_A : SIDE_C;
			else
				side = SIDE_A;

			string sCenter, sStep;
			dataLogger.iSerial.GetParam("?EE:" + EE_CENTER_Y, out sCenter);							Thread.Sleep(500);
			dataLogger.iSerial.GetParam("?EE:" + EE_Y_STEP_SIZE, out sStep);						Thread.Sleep(500);

			int center, step;
			// If either reply fails to parse, nothing is written, but the display is still
			// refreshed below. Example: with centre 500 and step 20, model 0 gives A=420 and
			// B=520; model 1 gives A=420, B=480 and C=540.
			if (Int32.TryParse(sCenter, out center) && Int32.TryParse(sStep, out step))
			{
				int offset;
				// 0 is MOPA_SYSTEM.
				if (model == 0)
				{
					if (side == SIDE_A)
						offset = center - 4 * step;
					else 
						offset = center + step;
				}
				else
				{
					if (side == SIDE_A)
						offset = center - 4 * step;
					else if (side == SIDE_B)
						offset = center - step;
					else
						offset = center + 2 * step;
				}

				// The side code is written first; the flex offset and EE_Y_OFFSET=600 are written
				// between CDASS=1 and CDASS=0.
				dataLogger.iSerial.SendCommand("EELOC:" + EE_STATUS_SIDE[model] + "=" + side);			Thread.Sleep(500);
				dataLogger.iSerial.SendCommand("CDASS=1");			Thread.Sleep(500);
				dataLogger.iSerial.SendCommand("EELOC:" + EE_Y_OFFSET_F[model] + "=" + offset);			Thread.Sleep(500);
				dataLogger.iSerial.SendCommand("EELOC:" + EE_Y_OFFSET + "=600");		Thread.Sleep(2000);
				dataLogger.iSerial.SendCommand("CDASS=0");			Thread.Sleep(500);

				this.statusText("Waiting for acknowledgement...");

				if (!this.tryCommand("?HWEE:"+EE_STATUS_SIDE[model], side) ||
					!this.tryCommand("?HWEE:" + EE_Y_OFFSET_F[model], offset.ToString()) ||
					!this.tryCommand("?HWEE:" + EE_Y_OFFSET, "600"))
				{
					MessageBox.Show(this, "There is a problem! The EEPROM did not change properly.",
                    "Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					if (!this.resetLaser())
					{
						MessageBox.Show(this, "There is a problem! The laser did not reset properly. You may need to cycle power.",
                    "Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}

			// Refreshes the display while the mutex is still held, then releases it.
			setupStatus();
			dataLogger.iSerial.ReleaseMutex();
		}

        /// <summary>
        /// Hidden action behind a click on the "Status:" label that reverts to the model's 9x9
        /// matrix, unlocks it and sets EE_Y_OFFSET directly to the side-A position.
        /// </summary>
        private void statusLabel_Click(object sender, System.EventArgs e)
        {
			bool tryit = false;

			// Users below Unrestricted level have the form closed instead.
			if (!new BaseGui.LdapAccess().Authorized(BaseGui.LdapAccess.Level.Unrestricted))
            {
                Close();
                return;
            }
            else if (MessageBox.Show(this, "OK to revert to AVIA 9x9 crystal?", "Setup Crystal",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

			if (this.model == UNKNOWN_SYSTEM)
			{
				MessageBox.Show(this, "Cannot change crystal. System type is not compatible!",
                    "Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			if (!dataLogger.iSerial.GetMutex())
			{
				MessageBox.Show(this, "Failed to get access to laser",
					"Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			this.statusText("Setting up crystal...");
			crystalMatrixLabel.Visible = false;
			
			// Writes the model's 9x9 value and the unlocked code before reading the centre and
			// step.
			dataLogger.iSerial.SendCommand("EELOC:" + EE_SPOT_MATRIX_TYPE + "=" + MATRIX_9X9[model]);	Thread.Sleep(500);
			dataLogger.iSerial.SendCommand("EELOC:" + EE_STATUS_LOCK[model] + "=" + UNLOCKED);				Thread.Sleep(500);

			string sCenter, sStep;
			dataLogger.iSerial.GetParam("?EE:" + EE_CENTER_Y, out sCenter);		Thread.Sleep(500);
			dataLogger.iSerial.GetParam("?EE:" + EE_Y_STEP_SIZE, out sStep);	Thread.Sleep(500);

			int center, step;
			if (Int32.TryParse(sCenter, out center) && Int32.TryParse(sStep, out step))
			{
				// Uses the same formula as side A in changeSideButton_Click, e.g. centre 500 and
				// step 20 give 420.
				int offset = center - 4 * step;

				dataLogger.iSerial.SendCommand("CDASS=1");			Thread.Sleep(500);
				dataLogger.iSerial.SendCommand("EELOC:" + EE_Y_OFFSET + "=" + offset);			Thread.Sleep(2000);
				dataLogger.iSerial.SendCommand("CDASS=0");			Thread.Sleep(500);

				this.statusText("Waiting for acknowledgement...");
				// tryit stays false if either parse failed, which makes the combined check below
				// fail.
				tryit = this.tryCommand("?HWEE:" + EE_Y_OFFSET, offset.ToString());
			}
			
			this.statusText("Waiting for acknowledgement...");
		
			if (!this.tryCommand("?HWEE:" + EE_SPOT_MATRIX_TYPE, MATRIX_9X9[model] ) ||
				!this.tryCommand("?HWEE:" + EE_STATUS_LOCK[model], UNLOCKED ) ||
				!tryit)
			{
				MessageBox.Show(this, "There is a problem! The EEPROM did not change properly.",
                    "Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.setupStatus();
			}
			else
			{
				if (!this.resetLaser())
				{
					// MessageBox implemented in method above
				}
				else if (this.aviaSystemType.EndsWith("F") == true)
				{
					MessageBox.Show(this, "There is a problem! The Crystal Matrix was changed but the System Type is still an AVIA-FLEX",
						"Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			
			dataLogger.iSerial.ReleaseMutex();
        }

		/// <summary>
		/// Issues cmd once per second, up to 60 times, and returns true on the first reply that
		/// equals expect exactly; otherwise it returns false after about 60 s plus the time of the
		/// queries.
		/// </summary>
		private bool tryCommand(string cmd, string expect) 	// keep attempting for up to 60 seconds
		{
			const int TIMEOUT = 60;
			string data;

			for (int i = 0; i < TIMEOUT; i++)
			{
				dataLogger.iSerial.GetParam(cmd, out data);

				if (data == expect)
				{
					return true;
				}
				Thread.Sleep(1000);
			}
			return false;
		}

		/// <summary>
		/// Restarts the laser and waits up to softwareStartTimeout seconds for a "?SV" reply, then
		/// rereads the status; returns false with its own message box if no reply arrived.
		/// </summary>
		private bool resetLaser()
		{
			this.statusText("Resetting laser...");
			
			// Switch to non-binary mode
			((SerialCom)dataLogger.serialPort).UseChecksums = CheckSum.None;

			// When the laser restarts the console port will get a disconnect followed
			// immediately by a connect event.  Tell the console port to ignore them
			this.dataLogger.reconnect = true;

			// The reset is sent before the 1 s pause and before the timer starts, so the wait is
			// measured from after that pause.
			this.dataLogger.iSerial.SendCommand("RESET=1");
			Thread.Sleep(1000);
			DateTime start = DateTime.Now;
			string version = "";
			TimeSpan timeElapsed;

			do 
			{
				try
				{
					Thread.Sleep(1000);
					// The second ReadLine overwrites the first, so only the reply to "?SV" is
					// tested; read timeouts are swallowed so polling continues.
					this.dataLogger.iSerial.WriteLine("E=1");
					version = this.dataLogger.iSerial.ReadLine();
					this.dataLogger.iSerial.WriteLine("?SV");
					version = this.dataLogger.iSerial.ReadLine();
				}
				catch (System.TimeoutException)
				{
					// nothing
				}
				timeElapsed = DateTime.Now - start;
			}
			while (((version.Contains("SV") == false) &&			// wait for response (for xx seconds)
				(timeElapsed.TotalSeconds < this.softwareStartTimeout)));

			// Failure is reported only when no line was read at all; a non-empty reply without
			// "SV" at the timeout still continues.
			if (version == "")
			{
				// Software failed to restart
				// You will need to restart the laser with the button on the front panel.
				MessageBox.Show(this, "The laser failed to restart!",
                    "Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			this.dataLogger.iSerial.GetParam("?SV", out aviaPSVer);			Thread.Sleep(200);

			// Reloads the versions, model, side and matrix, so callers see the state after the
			// reset.
			this.setupStatus();
			return true;
		}

		/// <summary>
		/// Queries versions, model string, side and matrix type, classifies the system, and sets
		/// button visibility and the label's text and position.
		/// </summary>
		private void setupStatus()
		{
			string sValue;

            // Starts as unknown, so a failed classification or version check leaves every action
            // blocked.
            model = UNKNOWN_SYSTEM;

			this.dataLogger.iSerial.GetParam("?SV", out aviaPSVer);				Thread.Sleep(200);
			// aviaHDver here holds the tokens of the "?SV" reply, and aviaPSver below holds those
			// of "?HSV". At least four tokens are required, and the third is parsed, e.g. "a b
			// 3.36 c" gives 3.36; anything else gives 0, which fails the minimum check.
			string[] aviaHDver = aviaPSVer.Split(new char[] { ' ', '\t', ','}, StringSplitOptions.RemoveEmptyEntries);
			if ((aviaHDver.Length < 4) || (!double.TryParse(aviaHDver[2], out aviaPSVerNum)))
				aviaPSVerNum = 0;

			this.dataLogger.iSerial.GetParam("?HSV", out aviaHDVer);				Thread.Sleep(200);
			string[] aviaPSver = aviaHDVer.Split(new char[] { ' ', '\t', ','}, StringSplitOptions.RemoveEmptyEntries);
			if ((aviaPSver.Length < 4) || (!double.TryParse(aviaPSver[2], out aviaHDVerNum)))
				aviaHDVerNum = 0;

            this.dataLogger.iSerial.GetParam("?LM", out aviaSystemType);			Thread.Sleep(200);

			if (aviaSystemType.EndsWith("F"))
			{
				this.flexModel = true;
			}
			else
			{
				this.flexModel = false;
			}
			// The prefix is compared case-insensitively. The specific group is tested before the
			// broad "-2", "-3" and "-4" matches; otherwise "266-3" (contains "-3") and "532-23"
			// (contains "-2") would classify as MOPA_SYSTEM.
			if (aviaSystemType.ToUpper().StartsWith("AVIA"))
			{
				if (aviaSystemType.Contains("266-3") ||
					aviaSystemType.Contains("532-23") ||
					aviaSystemType.Contains("355-7") || 
					aviaSystemType.Contains("355-1"))
				{
					this.model = AVIA_SYSTEM;
				}
				else if (aviaSystemType.Contains("266-7") || 
					aviaSystemType.Contains("-2") ||
					aviaSystemType.Contains("-3") ||
					aviaSystemType.Contains("-4"))
				{
					this.model = MOPA_SYSTEM;
				}
				else
				{
					this.model = UNKNOWN_SYSTEM;
				}
			}
			else
			{
				this.model = UNKNOWN_SYSTEM;
			}

			// A version below the minimum demotes the system to unknown after warning the user.
			if (model != UNKNOWN_SYSTEM)
				if ((aviaPSVerNum < MIN_PS_SW_VER[model]) || (aviaHDVerNum < MIN_HD_SW_VER[model]))
				{
					MessageBox.Show(this, "Cannot use this tool. Need PS_SW_Ver " + MIN_PS_SW_VER[model] +
						" and HD_SW_Ver " + MIN_HD_SW_VER[model] + " or higher",
						"Setup Crystal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					model = UNKNOWN_SYSTEM;
				}

			// For unknown models, side keeps its previous value.
			if (model != UNKNOWN_SYSTEM)
				this.dataLogger.iSerial.GetParam("?EE:" + EE_STATUS_SIDE[model], out side);
			Thread.Sleep(200);

			// display the system information
			this.status.Text = "System_Type = " + this.aviaSystemType;
			this.status.Text += "\nPS_SW_Ver = " + this.aviaPSVer;
			this.status.Text += "\nHD_SW_Ver = " + this.aviaHDVer;
			// At most one button is shown. Its label follows the same rotation as
			// changeSideButton_Click: A offers B; B on AVIA_SYSTEM offers C; any other side offers
			// A.
			this.toFlexButton.Visible = false;
			this.changeSideButton.Visible = false;
			toFlexButton.Enabled = true;
			changeSideButton.Enabled = true;

			if (!flexModel && model != UNKNOWN_SYSTEM)
			{
				// non-flex systems
				toFlexButton.Visible = true;
			}
			else if (flexModel && model != UNKNOWN_SYSTEM && side == SIDE_A)
			{
				changeSideButton.Visible = true;
				changeSideButton.Text = "Change to B side";
			}
			else if (flexModel && model == AVIA_SYSTEM && side == SIDE_B)
			{
				changeSideButton.Visible = true;
				changeSideButton.Text = "Change to C side";
			}
			else if (flexModel && model != UNKNOWN_SYSTEM)
			{
				changeSideButton.Visible = true;
				changeSideButton.Text = "Change to A side";
			}

			// The label defaults to a warning that includes the raw value, which a matching case
			// below replaces. Example: model 1 with "2" shows "9 x 3"; model 0 with "1" shows "7 x
			// 7".
			dataLogger.iSerial.GetParam("?EE:" + EE_SPOT_MATRIX_TYPE, out sValue);
			crystalMatrixLabel.Text = "WARNING:\nCrystal Type " + sValue + "\nis unknown!";

			if (model == UNKNOWN_SYSTEM)
				crystalMatrixLabel.Text = "WARNING:\nCrystal type\nnot compatible\nwith AVIA-Flex!";

			if ((model != UNKNOWN_SYSTEM) && (sValue == MATRIX_9X9[model]))
			{
				crystalMatrixLabel.Text = "9 x 9";
			}
			else
			{
				switch (model)
				{
				case 0:
					switch (sValue)
					{
					case MATRIX_7X7_MOPA:	crystalMatrixLabel.Text = "7 x 7";	break;
					case MATRIX_FLEX:		crystalMatrixLabel.Text = "9 x 4";	break;
					}
					break;

				case 1:
					switch (sValue)
					{
					case MATRIX_11X11_AVIA:	crystalMatrixLabel.Text = "11 x 11";	break;
					case MATRIX_FLEX:		crystalMatrixLabel.Text = "9 x 3";		break;
					}
					break;
				}
			}
			
			// Any warning hides both buttons, so an unrecognized matrix cannot be changed from
			// this form.
			if (crystalMatrixLabel.Text.StartsWith("WARNING"))
			{
				toFlexButton.Visible = false;
				changeSideButton.Visible = false;
			}

			// center the label in the panel	
			int y;
			crystalMatrixLabel.BackColor = Color.LightGray;
			if (!flexModel)
			{
				crystalMatrixLabel.Padding = new Padding(45);
				y = panel1.Height / 2;
			}
			else
			{
				if (!crystalMatrixLabel.Text.StartsWith("WARNING"))
					crystalMatrixLabel.Text += " (" + ((side == SIDE_A) ? 'A' : ((side == SIDE_B) ? 'B' : 'C')) + "-Side)";

				crystalMatrixLabel.Padding = new Padding(12);
				y = panel1.Height / 4;
				if (model == AVIA_SYSTEM)
				{
					if (side == SIDE_B)
						y += panel1.Height / 4;
					if (side == SIDE_C)
						y += panel1.Height * 2 / 4;
				}
				else if (side == SIDE_B)
					y += panel1.Height / 2;
			}
			int x = panel1.Width / 2 - crystalMatrixLabel.Size.Width / 2;
			y -= crystalMatrixLabel.Size.Height / 2;
			crystalMatrixLabel.Location = new Point(x, y);
			crystalMatrixLabel.Visible = true;

			spinner.Visible = false;
		}

		/// <summary>
		/// DoEvents lets the label repaint before the blocking serial calls and sleeps that follow
		/// on the UI thread.
		/// </summary>
		private void statusText(string txt)
		{
			status.Text = txt;
			Application.DoEvents();
		}
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupCrystalForm));
			this.status = new System.Windows.Forms.Label();
			this.statusLabel = new System.Windows.Forms.Label();
			this.toFlexButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.crystalMatrixLabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.changeSideButton = new System.Windows.Forms.Button();
			this.spinner = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinner)).BeginInit();
			this.SuspendLayout();
			// 
			// status
			// 
			this.status.AutoSize = true;
			this.status.Location = new System.Drawing.Point(32, 30);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(54, 13);
			this.status.TabIndex = 0;
			this.status.Text = "Loading...";
			// 
			// statusLabel
			// 
			this.statusLabel.AutoSize = true;
			this.statusLabel.Location = new System.Drawing.Point(12, 9);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(40, 13);
			this.statusLabel.TabIndex = 2;
			this.statusLabel.Text = "Status:";
			this.statusLabel.Click += new System.EventHandler(this.statusLabel_Click);
			// 
			// toFlexButton
			// 
			this.toFlexButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toFlexButton.Location = new System.Drawing.Point(66, 273);
			this.toFlexButton.Name = "toFlexButton";
			this.toFlexButton.Size = new System.Drawing.Size(150, 47);
			this.toFlexButton.TabIndex = 3;
			this.toFlexButton.Text = "Change Crystal Matrix from AVIA to AVIA-FLEX";
			this.toFlexButton.UseVisualStyleBackColor = true;
			this.toFlexButton.Click += new System.EventHandler(this.toFlexButton_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 97);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(99, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Crystal Matrix Type:";
			// 
			// crystalMatrixLabel
			// 
			this.crystalMatrixLabel.AutoSize = true;
			this.crystalMatrixLabel.BackColor = System.Drawing.SystemColors.ControlLight;
			this.crystalMatrixLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.crystalMatrixLabel.Location = new System.Drawing.Point(52, 64);
			this.crystalMatrixLabel.Name = "crystalMatrixLabel";
			this.crystalMatrixLabel.Size = new System.Drawing.Size(44, 18);
			this.crystalMatrixLabel.TabIndex = 6;
			this.crystalMatrixLabel.Text = "9 x 9";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel1.Controls.Add(this.crystalMatrixLabel);
			this.panel1.Location = new System.Drawing.Point(67, 116);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(150, 147);
			this.panel1.TabIndex = 7;
			// 
			// changeSideButton
			// 
			this.changeSideButton.Location = new System.Drawing.Point(67, 271);
			this.changeSideButton.Name = "changeSideButton";
			this.changeSideButton.Size = new System.Drawing.Size(149, 45);
			this.changeSideButton.TabIndex = 8;
			this.changeSideButton.Text = "Change to B side";
			this.changeSideButton.UseVisualStyleBackColor = true;
			this.changeSideButton.Visible = false;
			this.changeSideButton.Click += new System.EventHandler(this.changeSideButton_Click);
			// 
			// spinner
			// 
			this.spinner.Image = ((System.Drawing.Image)(resources.GetObject("spinner.Image")));
			this.spinner.Location = new System.Drawing.Point(12, 31);
			this.spinner.Name = "spinner";
			this.spinner.Size = new System.Drawing.Size(21, 21);
			this.spinner.TabIndex = 9;
			this.spinner.TabStop = false;
			// 
			// SetupCrystalForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 332);
			this.Controls.Add(this.spinner);
			this.Controls.Add(this.changeSideButton);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.toFlexButton);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.status);
			this.Name = "SetupCrystalForm";
			this.Text = "Setup Crystal";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinner)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
    }
}
