using System;
using System.IO.Ports;
using System.Windows.Forms;

using BaseGui;

namespace HighlightGui
{
#region MODBUSRegister
/// <summary>
/// Summary description for MODBUS Register.
/// </summary>
public class MODBUSRegister
{
    public string name;                 // Name for user display. This names the variable, so it must be unique.
    // The export of variables will be named with this string. No spaces will be allowed.
    public string format_string;        // How to format the data for display? (C# format string).
    public string format_func;          // How to format the data for display? (special function)
    /// <summary>
    /// The slider range (min_value to max_value) is separate from the valid range (min_valid to
    /// max_valid); the defaults give 0..65535 for the slider and 0..65534 for valid entries.
    /// </summary>
    public double min_value;            // low end of the slider bar
    public double max_value = 65535;    // high end of the slider bar
    public int min_valid;               // low end of range - entries outside this range clipped
    public int max_valid = 65534;       // high end of range - entries outside this range clipped
    public string unit_text = "";       // text appended to numeric value (e.g. "uSec", "sec", "%")
    public string info_text = "";       // Info text to be displayed when cursor hovers over control
    public bool read_only;              // Set if variable is read only (could be R and W, or just R)
    public bool write_only;             // Set if variable is write only (some semaphores)

    //============================================ MODBUS address format =========================
    public enum MODBUS_TYPE { TYPE_COIL = 0, TYPE_DISCRETE_INPUT, TYPE_HOLDING_REGISTER, TYPE_INPUT_REGISTER };
    /// <summary>
    /// Coil is 0 and the others follow in order: discrete input 1, holding register 2, input
    /// register 3.
    /// </summary>
    public MODBUS_TYPE modbus_type;
    public int modbus_address;          // modbus address of this variable

    //============================ Constructor ============================
    public MODBUSRegister(string name, // Name for user display. This names the variable, so it must be unique.
        MODBUS_TYPE modbus_type, int modbus_address, string format_string, string format_func, double min_value, double max_value,
        int min_valid, int max_valid, string unit_text, string info_text, bool read_only, bool write_only)
    {
        //---------------- Local parameter checking ----------------- //
        if (name == null || name.Length == 0)
        {
            // An empty or null name is refused because the name identifies the variable and is
            // used for export.
            throw new ArgumentException();
        }
        // Rejects a value cast from an int that is not one of the four kinds, e.g. (MODBUS_TYPE)7.
        if (Enum.IsDefined(typeof(MODBUS_TYPE), modbus_type) == false)
        {
            throw new ArgumentException();
        }
        // Discrete inputs and input registers are input-only in Modbus, so read_only is forced
        // true for them whatever the caller passed. write_only is left as given.
        if (modbus_type == MODBUS_TYPE.TYPE_DISCRETE_INPUT || modbus_type == MODBUS_TYPE.TYPE_INPUT_REGISTER)
        {
            if (read_only == false)
            {
                read_only = true;
            }
        }

        // Assignment happens only after both checks pass, so a rejected call never leaves a partly
        // built register.
        this.name = name;           // Name for user display. This names the variable, so it must be unique.
        this.modbus_type = modbus_type;
        this.modbus_address = modbus_address;
        this.format_string = format_string; // How to format the data for display? (C# format string).
        this.format_func = format_func;    // How to format the data for display? (special function)
        this.min_value = min_value;           // low end of the slider bar
        this.max_value = max_value;   // high end of the slider bar
        this.min_valid = min_valid;    // low end of range - entries outside this range clipped
        this.max_valid = max_valid;    // high end of range - entries outside this range clipped
        this.unit_text = unit_text;       // text appended to numeric value (e.g. "uSec", "sec", "%")
        this.info_text = info_text;     // Info text to be displayed when cursor hovers over control
        this.read_only = read_only;              // Set if variable is read only (could be R and W, or just R)
        this.write_only = write_only;             // Set if variable is write only (some semaphores)

        // Each branch builds a prefix plus address string, e.g. "H" and 40 give "H40", and
        // returns; every field is already assigned above, so these returns end nothing early.
        if (modbus_type == MODBUS_TYPE.TYPE_COIL)
        {
             string.Concat("C", modbus_address.ToString());
            return;
        }
        if (modbus_type == MODBUS_TYPE.TYPE_DISCRETE_INPUT)
        {
             string.Concat("D", modbus_address.ToString());
            return;
        }
        if (modbus_type == MODBUS_TYPE.TYPE_HOLDING_REGISTER)
        {
            string.Concat("H", modbus_address.ToString());
            return;
        }
        if (modbus_type == MODBUS_TYPE.TYPE_INPUT_REGISTER)
        {
            string.Concat("I", modbus_address.ToString());
            return;
        }
    }
};


#endregion //MODBUSRegister


class notes
{
public notes()
{
}
};
}
