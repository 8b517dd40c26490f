/*
 * Converts device text to float, either as a decimal number in invariant culture or from an
 * 'x'-prefixed hex string holding the float's raw bytes.
 */
using System;
using System.Text;
using System.Globalization;

namespace CommsLibrary
{
    public class MyFloat
    {
        public static bool TryParse(string text, out float result)
        {
            if (text == "0")
            {
                result = 0;
                return true;
            }
            return float.TryParse(text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out result);
        }

        /// <summary>
        /// The hex digits after 'x' are parsed into an int, and its bytes are reversed and read
        /// back as a float. The digits are therefore the float's bytes in memory order, lowest
        /// first, on either byte order: 'x0000803F' gives 1.0. A missing 'x', bad hex or empty text
        /// gives NaN and false.
        /// </summary>
        public static bool FromHex(string text, out float result)
        {
            int intRes;
            bool res = false;
            if (text.Length > 0 && text[0] == 'x')
            {
                if (MyInt32.TryParse(text.Substring(1), NumberStyles.HexNumber, null, out intRes))
                {
                    byte[] bytes = BitConverter.GetBytes(intRes);
                    byte[] bytesRev = new byte[4];
                    bytesRev[0] = bytes[3];
                    bytesRev[1] = bytes[2];
                    bytesRev[2] = bytes[1];
                    bytesRev[3] = bytes[0];
                    result = BitConverter.ToSingle(bytesRev,0);
                    res = true;
                }
                else
                {
                    result = float.NaN;
                }
            }
            else
            {
                result = float.NaN;
            }
            return res;
        }
    }
}
