using System;

namespace BaseGui
{
    /// <summary>
    /// One logged parameter: its name as sent without the '?', its description, and the latest
    /// reply the data logger read for it (as text, and as a number when the text parses).
    /// </summary>
    public class LogData
    {
        public string param;
        public string description;
        public float data = float.NaN;
        public string text;
        public DateTime timeStamp;
        public bool dataValid;
        /// <summary>
        /// Set when the value was not read from the laser in this round but carried over.
        /// </summary>
        public bool assumedValue;

        public LogData()
        {
        }

        public LogData(string param, string description)
        {
            this.param = param;
            this.description = description;
        }
    }
}
