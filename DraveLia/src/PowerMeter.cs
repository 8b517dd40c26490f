using System;
using CommsLibrary;

namespace DraveLia
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PowerMeter : SerialCom
    {
        // Specifies the manufacturer of the instrument. 
        // FieldMaster is the default device type 
        [System.Runtime.InteropServices.ComVisible(false)]
        public enum types { LabMaster = 0, FieldMaster, ThorLabs, LabMax, PowerMax };

        public bool connected = false;

        // Instrument Info
        // id is the string returned in response to the "*idn?" query
        public string id = "";

        // head is the string returned in response to the query "info?" 
        // or "syst:inf:prob:mod?"
        public string head = "";

        // the type of power meter connected to the serial port
        public types type = types.FieldMaster;

        // channel is appended to the LabMaster queries to select
        // the detector ("a" or "b")
        public string channel = "a";

        // The time instrument communication was opened
        public DateTime openTime = new DateTime(0);

        // Response to query should be of the form
        // pw=<power>,<max power>,<nominal power>
        private string powerQuery = "pw?";

        // Response to query should be of the form
        // po=<position>,<voltage>
        private string positionQuery = "po?";

        // Response to query should be of the form
        // wv=<wavelength>
        private string wavelengthQuery = "wv?";

        // The response from a PowerMax USB power meter contains both power
        // and position data. The time the position was read is stored so
        // ReadPostion can tell if it needs to make an additional call 
        // to get the position
        private DateTime positionReadTime = new DateTime(0);
        private float positionX;
        private float positionY;

        /// <summary>
        /// Every meter type is opened at 9600 baud with replies ending in a carriage return and no
        /// echoed command.
        /// </summary>
        public PowerMeter(string portName)
            : base(portName, 9600)
        {
            this.NewLine = "\r";
            this.expectEcho = false;
        }

        /// <summary>
        /// Picks the id, head and reading commands for the selected type, opens the port, and sets
        /// connected only if both the id and head queries answer. Otherwise the port is closed
        /// again. Set type and channel before calling this.
        /// </summary>
        public void Open()
        {
            this.openTime = DateTime.Now;

            string idCmd;
            string headCmd;

            // The FieldMaster branch resets all three queries, so reopening after a different type
            // does not keep that type's commands.
            if (type == types.FieldMaster)
            {
                idCmd = "*ind?";
                headCmd = "dt?";
                powerQuery = "pw?";
                positionQuery = "po?";
                wavelengthQuery = "wv?";
            }
            else if (type == types.LabMaster)
            {
                idCmd = "*idn?";
                headCmd = "dt? ";
                powerQuery = "pw? ";
                positionQuery = "po? ";
                // A channel longer than one character falls back to detector "a" for the head
                // query only; the read methods then fail for that channel.
                if (channel.Length == 1)
                    headCmd += channel;
                else
                    headCmd += "a";

            }
            else if (type == types.LabMax)
            {
                idCmd = "*idn?";
                headCmd = "syst:inf:prob:mod?";
                powerQuery = "fetc:next?";
                positionQuery = "fetc:next?";
            }
            else if (type == types.PowerMax)
            {
                // wavelengthQuery is set only for FieldMaster and PowerMax; the other types keep
                // whatever value the field held before.
                idCmd = "*ind";
                headCmd = "syst:inf:snum?";
                powerQuery = "read?";
                positionQuery = "pos";
                wavelengthQuery = "wv?";
            }
            else // (type == types.ThorLabs)
            {
                idCmd = "*idn?";
                headCmd = ":HEAD:INFO?";
                powerQuery = ":POWER?";
                positionQuery = "";
                // Only the ThorLabs meter raises RTS.
                this.RtsEnable = true;
            }
            // Cleared before opening so a failed reopen never leaves the previous connected state
            // standing.
            this.connected = false;
            base.Open();
            if (this.IsOpen)
            {
                if (this.GetParam(idCmd, out this.id) &&
                    this.GetParam(headCmd, out this.head))
                {
                    if (type == types.LabMax)
                    {
                        // The LabMax is told what each reading should report and started before
                        // any fetch query is sent.
                        this.SendCommand("conf:read:send pri,quad");
                        this.SendCommand("init");
                    }
                    this.connected = true;
                }
                if (!connected)
                    this.Close();
            }
        }

        /// <summary>
        /// Hides the base Close so that connected is cleared too; a call through a SerialCom
        /// reference skips this.
        /// </summary>
        public new void Close()
        {
            this.connected = false;
            base.Close();
        }

        /// <summary>
        /// Uses the channel field, which only the LabMaster branch reads.
        /// </summary>
        public bool ReadPower(out float power)
        {
            return this.ReadPower(channel, out power);
        }

        /// <summary>
        /// Reads power from a power meter.
        /// </summary>
        /// <param name="power"></param>
        /// <returns>"true" if successful, "false" otherwise.</returns>
        public bool ReadPower(string channel, out float power)
        {
            bool successful = false;
            // -1 is returned in power whenever the read fails.
            power = -1;

            if (connected)
            {
                string response;
                if (type == types.PowerMax)
                {
                    // The response to a power query contains 
                    // the power, the X and Y position and wavelength
                    //
                    // $ [ <plugged-in device> ] > read?
                    // +1.230E-003, +0.00, +0.00, 0492;
                    //
                    if (this.GetParam(powerQuery, out response))
                    {
                        string[] result = response.Split(new char[] { ',' });
                        // Three fields hold power only. Four or more fields also carry X and Y, which are
                        // cached with a timestamp so a ReadPosition within 5 seconds can skip a
                        // second query.
                        if (result.GetUpperBound(0) == 2)
                        {
                            // successful reflects only the power parse; a bad position parse
                            // leaves the cached position and its time unchanged.
                            successful = MyFloat.TryParse(result[0], out power);
                        }
                        else if (result.GetUpperBound(0) >= 3)
                        {
                            successful = MyFloat.TryParse(result[0], out power);
                            if (MyFloat.TryParse(result[1], out positionX) &&
                                MyFloat.TryParse(result[2], out positionY))
                            {
                                positionReadTime = DateTime.Now;
                            }
                        }
                    }
                }
                else if (type == types.LabMax)
                {
                    // $ [ <plugged-in device> ] > fetc:next?
                    //  + 1.15260676E-002 +1.000000000E-003O
                    //  +1.32795305E-002 +1.000000000E-003T
                    //  +1.39868464E-002 +1.000000000E-003L
                    //  +1.35733672E-002 +1.000000000E-003R
                    if (this.GetParam(powerQuery, out response))
                    {
                        // Only a three-field comma-separated reply is accepted; any other shape
                        // returns false.
                        string[] result = response.Split(new char[] { ',' });
                        if (result.GetUpperBound(0) == 2)
                        {
                            successful = MyFloat.TryParse(result[0], out power);
                        }
                    }

                }
                else if (type == types.LabMaster)
                {
                    // LabMaster commands carry a single-letter detector suffix, for example "pw? "
                    // plus "b" gives "pw? b".
                    if (channel.Length == 1)
                    {
                        string cmd = powerQuery + channel;
                        successful = this.GetParam(cmd, out power);
                    }
                    else
                    {
                        successful = false;
                    }
                }
                else // ThorLabs meter
                {
                    successful = this.GetParam(powerQuery, out power);
                }
            }
            return successful;
        }


        /// <summary>
        /// Read the position on the screen.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns>"true" if successful, "false" otherwise</returns>
        public bool ReadPosition(out float x, out float y)
        {
            return this.ReadPosition(channel, out x, out y);
        }

        /// <summary>
        /// Reads position from a power meter.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns>"true" if successful, "false" otherwise.</returns>
        public bool ReadPosition(string channel, out float x, out float y)
        {
            // x and y stay -1 on failure.
            bool successful = false;
            x = -1;
            y = -1;

            if (connected)
            {
                if (type == types.PowerMax)
                {
                    // A position cached by ReadPower less than 5 seconds ago is returned without
                    // any serial traffic.
                    if ((DateTime.Now - positionReadTime).TotalSeconds < 5)
                    {
                        x = positionX;
                        y = positionY;
                        successful = true;
                    }
                    else
                    {
                        successful = this.GetParam(positionQuery, out x, out y);
                    }
                }
                else if (type == types.LabMax)
                {
                    string response;
                    // LabMax position comes from the same fetch as power, taken from the second
                    // and third fields.
                    if (this.GetParam(powerQuery, out response))
                    {
                        string[] result = response.Split(new char[] { ',' });
                        if (result.GetUpperBound(0) == 2)
                        {
                            if (MyFloat.TryParse(result[1], out x))
                                successful = MyFloat.TryParse(result[2], out y);
                        }
                    }
                }
                else if (type == types.LabMaster)
                {
                    if (channel.Length == 1)
                    {
                        string cmd = positionQuery + channel;
                        successful = this.GetParam(cmd, out x, out y);
                    }
                    else
                    {
                        successful = false;
                    }
                }
                else // ThorLabs meter
                {
                    // ThorLabs has an empty positionQuery, so this sends an empty query.
                    successful = this.GetParam(positionQuery, out x, out y);
                }
            }
            return successful;
        }

        /// <summary>
        /// Reads wavelength from a power meter.
        /// The LabMaster PMM does not provide a wavelength query.
        /// </summary>
        /// <param name="Nm"></param>
        /// <returns>"true" if successful, "false" otherwise.</returns>
        public bool ReadWavelength(out float Nm)
        {
            // Nm is -1 whenever the meter is not connected.
            if (connected)
            {
                return this.GetParam(wavelengthQuery, out Nm);
            }
            else
            {
                Nm = -1;
                return false;
            }
        }
    }
}
