/*
 * Keeps a fixed table of MODBUS register descriptions next to four integer arrays that hold the
 * current coil, contact, input-register and holding-register values by address. The constructor's
 * three steps must run in order. First the table is filled. Then a _min and a _max holding
 * register is derived from each low input register. Only then are the per-type name/address
 * dictionaries and name lists built, so the derived entries are included. Callers look up an
 * address by name, then read or write the matching value array at that address; the value arrays
 * are not tied to the table and accept any in-range index.
 */
using System.Collections.Generic;

namespace HighlightGui
{
    class ModbusRegArray
    {
        /// <summary>
        /// Each size bounds the indices its get/set methods accept (0 to size-1). For example,
        /// 0x14F is 335, so the highest holding address 0x101 (257) and the highest derived address
        /// 0xDE (222) both fit. 0x9F is 159, which covers input addresses up to 0x2E.
        /// </summary>
        const int CoilArraySize = 0x29;
        const int ContactArraySize = 0x5E;
        const int InputRegArraySize = 0x9F;
        const int OutputRegArraySize = 0x14F;

        /// <summary>
        /// Master table in insertion order: entries from initializeModbusRegisterArray, then every
        /// _min, then every _max. getModbusArrayNames and getModbusElementByName walk it in this
        /// order.
        /// </summary>
        List<MODBUSRegister> registers = new List<MODBUSRegister>();        

        /// <summary>
        /// Each type has a name-to-address and an address-to-name map, filled with Add. Two entries
        /// of the same type that share a name or an address would throw ArgumentException in the
        /// constructor. The table holds no TYPE_COIL entries, so the coil maps stay empty.
        /// </summary>
        Dictionary<string, int> Coil_name_and_location_dict = new Dictionary<string, int>();
        Dictionary<int, string> Coil_location_and_name_dict = new Dictionary<int, string>();

        /// <summary>
        /// The Contact maps hold TYPE_DISCRETE_INPUT entries; none exist in the table, so these
        /// stay empty too.
        /// </summary>
        Dictionary<string, int> Contact_name_and_location_dict = new Dictionary<string, int>();
        Dictionary<int, string> Contact_location_and_name_dict = new Dictionary<int, string>();

        Dictionary<string, int> InputReg_name_and_location_dict = new Dictionary<string, int>();
        Dictionary<int, string> InputReg_location_and_name_dict = new Dictionary<int, string>();

        /// <summary>
        /// The OutputReg maps hold every TYPE_HOLDING_REGISTER entry, including the derived _min
        /// and _max registers.
        /// </summary>
        Dictionary<string, int> OutputReg_name_and_location_dict = new Dictionary<string, int>();
        Dictionary<int, string> OutputReg_location_and_name_dict = new Dictionary<int, string>();

        /// <summary>
        /// Value storage indexed directly by MODBUS address, all zero until set; nothing here
        /// checks that an index belongs to a table entry.
        /// </summary>
        int[] CoilArray = new int[CoilArraySize];
        int[] ContactArray = new int[ContactArraySize];
        int[] InputRegArray = new int[InputRegArraySize];
        int[] OutputRegArray = new int[OutputRegArraySize];

        /// <summary>
        /// Filled in the same pass as the dictionaries, in table order.
        /// </summary>
        List<string> Coilnames = new List<string>();
        List<string> Contactnames = new List<string>();
        List<string> InputRegnames = new List<string>();
        List<string> OutputRegnames = new List<string>();


        /// <summary>
        /// The order matters: the dictionaries are built last so they see the derived holding
        /// registers.
        /// </summary>
        public ModbusRegArray()
        {
            initializeModbusRegisterArray();
            generateHoldingMinMaxRegistersForEachInputReg();
            generate_nameLoc_Dictionaries();            
        }

        /// <summary>
        /// Linear search that returns the first entry with an exactly equal name. When nothing
        /// matches, it returns a new placeholder rather than null.
        /// </summary>
        public MODBUSRegister getModbusElementByName(string name)
        {
            // Placeholder built with the same arguments as TimeStamp_ms_Top except for the name
            // "no_name", which is how a caller can tell a failed lookup; a new instance is made on
            // every call.
            MODBUSRegister err = new MODBUSRegister("no_name", MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER, 0, "", "", 0, 0xffff, 0, 0xfffe, "ms", "Value of 1 rep 65536ms", true, false);
            foreach (MODBUSRegister mr in registers)
            {
                if (name == mr.name)
                {
                    return mr;
                }
            }

            return err;
        }


        /// <summary>
        /// Appends two holding registers for each input register at address 0x4F or below. They
        /// copy the source's formatting, limits, texts and flags, and get new names and shifted
        /// addresses.
        /// </summary>
        void generateHoldingMinMaxRegistersForEachInputReg()
        {
            List<MODBUSRegister> move_list = new List<MODBUSRegister>();

            foreach (MODBUSRegister mr in registers)
            {
                if (mr.modbus_type == MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER)
                {
                    // Every input register in the current table sits between 0x06 and 0x2E, so
                    // each one gets a pair.
                    if (mr.modbus_address <= 0x4F)
                    {
                        // The _min copy goes at address + 0x60; supplyVoltage at 0x06 gives
                        // supplyVoltage_min at 0x66.
                        MODBUSRegister r = new MODBUSRegister(mr.name + "_min",
                            MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER,
                            mr.modbus_address + 0x60,
                            mr.format_string,
                            mr.format_func,
                            mr.min_value,
                            mr.max_value,
                            mr.min_valid,
                            mr.max_valid,
                            mr.unit_text,
                            mr.info_text,
                            mr.read_only,
                            mr.write_only
                            );

                        move_list.Add(r);
                    }
                }

            }

            // A second pass, so all _min entries precede all _max entries in the table.
            foreach (MODBUSRegister mr in registers)
            {
                if (mr.modbus_type == MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER)
                {
                    if (mr.modbus_address <= 0x4F)
                    {
                        // The _max copy goes at address + 0xB0; supplyVoltage at 0x06 gives
                        // supplyVoltage_max at 0xB6. The ranges 0x66–0x8E and 0xB6–0xDE overlap
                        // neither each other nor the holding entries at 0x00–0x31 and 0x100–0x101,
                        // which the holding-register dictionaries rely on.
                        MODBUSRegister r = new MODBUSRegister(mr.name + "_max",
                            MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER,
                            mr.modbus_address + 0xB0,
                            mr.format_string,
                            mr.format_func,
                            mr.min_value,
                            mr.max_value,
                            mr.min_valid,
                            mr.max_valid,
                            mr.unit_text,
                            mr.info_text,
                            mr.read_only,
                            mr.write_only
                            );

                        move_list.Add(r);
                    }
                }

            }

            // The new entries are collected first and added here, because adding to registers
            // inside the foreach above would throw InvalidOperationException.
            foreach (MODBUSRegister movr in move_list)
            {
                registers.Add(movr);
            }
        }

        /// <summary>
        /// Sorts each entry into its type's two dictionaries and name list; an entry whose type
        /// matches none of the four branches is skipped.
        /// </summary>
        void generate_nameLoc_Dictionaries()
        {
            foreach (MODBUSRegister r in registers)
            {
                if (r.modbus_type == MODBUSRegister.MODBUS_TYPE.TYPE_COIL)
                {
                    Coil_name_and_location_dict.Add(r.name, r.modbus_address);
                    Coil_location_and_name_dict.Add(r.modbus_address, r.name);
                    Coilnames.Add(r.name);
                }
                if (r.modbus_type == MODBUSRegister.MODBUS_TYPE.TYPE_DISCRETE_INPUT)
                {
                    Contact_name_and_location_dict.Add(r.name, r.modbus_address);
                    Contact_location_and_name_dict.Add(r.modbus_address, r.name);
                    Contactnames.Add(r.name);
                }
                if (r.modbus_type == MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER)
                {
                    OutputReg_name_and_location_dict.Add(r.name, r.modbus_address);
                    OutputReg_location_and_name_dict.Add(r.modbus_address, r.name);
                    OutputRegnames.Add(r.name);
                }
                if (r.modbus_type == MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER)
                {
                    InputReg_name_and_location_dict.Add(r.name, r.modbus_address);
                    InputReg_location_and_name_dict.Add(r.modbus_address, r.name);
                    InputRegnames.Add(r.name);
                }
            }
        }



        /// <summary>
        /// Builds a new list on each call, in table order, covering all types.
        /// </summary>
        public List<string> getModbusArrayNames()
        {
            List<string> result = new List<string>();
            foreach (MODBUSRegister mr in registers)
            {
                result.Add(mr.name);
            }

            return result;
        }

        /// <summary>
        /// These four return the internal list itself, not a copy, so a caller's changes alter what
        /// later calls return.
        /// </summary>
        public List<string> getModbusArrayCoilNames()
        {
            return Coilnames;
        }
        public List<string> getModbusArrayContactNames()
        {
            return Contactnames;
        }
        public List<string> getModbusArrayInputRegNames()
        {
            return InputRegnames;
        }
        public List<string> getModbusArrayOutputRegNames()
        {
            return OutputRegnames;
        }

        /// <summary>
        /// Returns -1 when the name is unknown; with the current table this is every name. A null
        /// name makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public int getCoilLocationByName(string name)
        {
            int result = (-1);

            if (Coil_name_and_location_dict.ContainsKey(name))
            {
                result = Coil_name_and_location_dict[name];
            }

            return result;
        }
        /// <summary>
        /// Returns null when no coil has this address.
        /// </summary>
        public string getCoilNameByLocation(int loc)
        {
            string result = null;

            if (Coil_location_and_name_dict.ContainsKey(loc))
            {
                result = Coil_location_and_name_dict[loc];
            }

            return result;
        }
        /// <summary>
        /// Returns -1 for an index outside 0..0x28; otherwise the stored value, which is 0 until
        /// set.
        /// </summary>
        public int getCoilValue(int loc)
        {
            int result = (-1);

            if (loc >= 0 && loc < CoilArraySize)
            {
                result = CoilArray[loc];
            }

            return result;
        }

        /// <summary>
        /// Stores any int value without limits; returns false and leaves the array unchanged when
        /// the index is out of range.
        /// </summary>
        public bool setCoilValue(int loc, int value)
        {
            if (loc >= 0 && loc < CoilArraySize)
            {
                CoilArray[loc] = value;
                return true;
            }

            return false;
        }        
        
        /// <summary>
        /// Always returns -1 with the current table, since no discrete inputs are registered.
        /// </summary>
        public int getContactLocationByName(string name)
        {
            int result = (-1);

            if (Contact_name_and_location_dict.ContainsKey(name))
            {
                result = Contact_name_and_location_dict[name];
            }

            return result;
        }
        /// <summary>
        /// Returns null when no contact has this address.
        /// </summary>
        public string getContactNameByLocation(int loc)
        {
            string result = null;

            if (Contact_location_and_name_dict.ContainsKey(loc))
            {
                result = Contact_location_and_name_dict[loc];
            }

            return result;
        }
        /// <summary>
        /// Valid indices run 0..0x5D; anything else gives -1.
        /// </summary>
        public int getContactValue(int loc)
        {
            int result = (-1);

            if (loc >= 0 && loc < ContactArraySize)
            {
                result = ContactArray[loc];
            }

            return result;
        }

        /// <summary>
        /// Returns false for an out-of-range index and writes nothing.
        /// </summary>
        public bool setContactValue(int loc, int value)
        {
            if (loc >= 0 && loc < ContactArraySize)
            {
                ContactArray[loc] = value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the address of an input register; for example "coolantFlow" gives 0x0F, and an
        /// unknown name gives -1.
        /// </summary>
        public int getInputRegLocationByName(string name)
        {
            int result = (-1);

            if (InputReg_name_and_location_dict.ContainsKey(name))
            {
                result = InputReg_name_and_location_dict[name];
            }

            return result;
        }
        /// <summary>
        /// Returns null for an address with no input register, such as 0x0B.
        /// </summary>
        public string getInputRegNameByLocation(int loc)
        {
            string result = null;

            if (InputReg_location_and_name_dict.ContainsKey(loc))
            {
                result = InputReg_location_and_name_dict[loc];
            }

            return result;
        }
        /// <summary>
        /// Valid indices run 0..0x9E; anything else gives -1.
        /// </summary>
        public int getInputRegValue(int loc)
        {
            int result = (-1);

            if (loc >= 0 && loc < InputRegArraySize)
            {
                result = InputRegArray[loc];
            }

            return result;
        }

        /// <summary>
        /// Returns false for an out-of-range index and writes nothing.
        /// </summary>
        public bool setInputRegValue(int loc, int value)
        {
            if (loc >= 0 && loc < InputRegArraySize)
            {
                InputRegArray[loc] = value;
                return true;
            }

            return false;
        }
        /// <summary>
        /// Also resolves the derived names, for example "coolantFlow_max" gives 0x0F + 0xB0 = 0xBF.
        /// </summary>
        public int getOutputRegLocationByName(string name)
        {
            int result = (-1);

            if (OutputReg_name_and_location_dict.ContainsKey(name))
            {
                result = OutputReg_name_and_location_dict[name];
            }

            return result;
        }
        /// <summary>
        /// Returns null for an address with no holding register.
        /// </summary>
        public string getOutputRegNameByLocation(int loc)
        {
            string result = null;

            if (OutputReg_location_and_name_dict.ContainsKey(loc))
            {
                result = OutputReg_location_and_name_dict[loc];
            }

            return result;
        }
        /// <summary>
        /// Valid indices run 0..0x14E; anything else gives -1.
        /// </summary>
        public int getOutputRegValue(int loc)
        {
            int result = (-1);

            if (loc >= 0 && loc < OutputRegArraySize)
            {
                result = OutputRegArray[loc];
            }

            return result;
        }
        /// <summary>
        /// Returns false for an out-of-range index and writes nothing.
        /// </summary>
        public bool setOutputRegValue(int loc, int value)
        {
            if (loc >= 0 && loc < OutputRegArraySize)
            {
                OutputRegArray[loc] = value;
                return true;
            }

            return false;
        }


        /// <summary>
        /// Each entry's arguments are, in order: name, type, address, format string, format
        /// function, displayed min and max, raw valid min and max, unit, info text, read-only flag
        /// and write-only flag.
        /// </summary>
        void initializeModbusRegisterArray()
        {
            // The Top/Bottom pair forms one count: per the info texts, Top counts 65536 ms and
            // Bottom counts 1 ms, so Top=1 and Bottom=500 mean 66036 ms.
            registers.Add(new MODBUSRegister("TimeStamp_ms_Top", MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER, 0x0000, "", "", 0, 0xffff, 0, 0xfffe, "ms", "Value of 1 rep 65536ms", true, false));    // read-only
            registers.Add(new MODBUSRegister("TimeStamp_ms_Bottom", MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER, 0x0001, "", "", 0, 0xffff, 0, 0xfffe, "ms", "Value of 1 rep 1ms", true, false));              // read-only
            
            // status bits are accessed as holding registers, otherwise pymodbus code ut fails:
            registers.Add(new MODBUSRegister("statusBitsTop", MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER, 0x0002, "", "", 0, 0xffff, 0, 0xfffe, "", "", true, false));          // read-only
            registers.Add(new MODBUSRegister("statusBitsBottom", MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER, 0x0003, "", "", 0, 0xffff, 0, 0xfffe, "", "", true, false));       // read-only


            // Raw values are scaled by 0.1, as the info text states, so a raw 65535 displays as
            // 6553.5 and a raw 235 as 23.5 V.
            registers.Add(new MODBUSRegister("supplyVoltage", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0006, "%.1f", "", 0, 6553.5, 0, 65534, "V", "Value of 1 rep 0.1V", true, false));   // read-only
            registers.Add(new MODBUSRegister("ambientTemperature", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0007, "%.1f", "", 0, 6553.5, 0, 65534, "°C", "Value of 1 rep 0.1°C", true, false));           // read-only
            registers.Add(new MODBUSRegister("ambientHumidity", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0008, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1%", true, false));               // read-only
            registers.Add(new MODBUSRegister("caseTemperature", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0009, "%.1f", "", 0, 6553.5, 0, 65534, "°C", "Value of 1 rep 0.1°C", true, false));            // read-only
            // Uses a scale of 0.001, hence the three-decimal format and the maximum of 65.535.
            registers.Add(new MODBUSRegister("ambientPressure", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x000A, "%.3f", "", 0, 65.535, 0, 65534, "Bar", "Value of 1 rep 0.001 Bar", true, false));     // read-only
            // No entry is defined at address 0x0B, so name lookups for it return null.
            registers.Add(new MODBUSRegister("coolantInPressure", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x000C, "%.1f", "", 0, 6553.5, 0, 65534, "Bar", "Value of 1 rep 0.1 Bar", true, false));       // read-only
            registers.Add(new MODBUSRegister("coolantOutPressure", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x000D, "%.1f", "", 0, 6553.5, 0, 65534, "Bar", "Value of 1 rep 0.1 Bar", true, false));       // read-only
            registers.Add(new MODBUSRegister("coolantTemperature", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x000E, "%.1f", "", 0, 6553.5, 0, 65534, "°C", "Value of 1 rep 0.1°C", true, false));       // read-only
            registers.Add(new MODBUSRegister("coolantFlow", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x000F, "%.1f", "", 0, 6553.5, 0, 65534, "l/min", "Value of 1 rep 0.1 l/min", true, false));      // read-only

            registers.Add(new MODBUSRegister("stackVoltage0", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0014, "%.1f", "", 0, 6553.5, 0, 65534, "V", "Value of 1 rep 0.1 V", true, false));       // read-only
            registers.Add(new MODBUSRegister("stackVoltage1", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0015, "%.1f", "", 0, 6553.5, 0, 65534, "V", "Value of 1 rep 0.1 V", true, false));       // read-only

            registers.Add(new MODBUSRegister("stackCurrent0", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0018, "%.1f", "", 0, 6553.5, 0, 65534, "A", "Value of 1 rep 0.1 A", true, false));       // read-only
            registers.Add(new MODBUSRegister("stackCurrent1", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0019, "%.1f", "", 0, 6553.5, 0, 65534, "A", "Value of 1 rep 0.1 A", true, false));       // read-only

            registers.Add(new MODBUSRegister("backReflection0", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0020, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection1", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0021, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection2", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0022, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection3", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0023, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection4", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0024, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection5", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0025, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection6", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0026, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection7", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0027, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection8", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0028, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection9", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x0029, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection10", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x002A, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection11", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x002B, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection12", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x002C, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection13", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x002D, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only
            registers.Add(new MODBUSRegister("backReflection14", MODBUSRegister.MODBUS_TYPE.TYPE_INPUT_REGISTER, 0x002E, "%.1f", "", 0, 6553.5, 0, 65534, "%", "Value of 1 rep 0.1 %", true, false));       // read-only

            // Same Top/Bottom split as the timestamp, in seconds: Top counts 65536 s and Bottom
            // counts 1 s.
            registers.Add(new MODBUSRegister("onCounter_s_Top", MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER, 0x0030, "", "", 0, 0xffff, 0, 0xfffe, "s", "Value of 1 rep 65536 s", true, false));         // read-only
            registers.Add(new MODBUSRegister("onCounter_s_Bottom", MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER, 0x0031, "", "", 0, 0xffff, 0, 0xfffe, "s", "Value of 1 rep 1 s", true, false));           // read-only

            // These two are flagged write-only rather than read-only, and per the info texts a
            // value of 1 or more triggers the action.
            registers.Add(new MODBUSRegister("clearBackRefMax", MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER, 0x0100, "", "", 0, 0xffff, 0, 0xfffe, "", "clear >=1", false, true));
            registers.Add(new MODBUSRegister("aimBeamOn", MODBUSRegister.MODBUS_TYPE.TYPE_HOLDING_REGISTER, 0x0101, "", "", 0, 0xffff, 0, 0xfffe, "", "on >=1", false, true));         

        }

    }   /* class ModbusRegArray */
}
