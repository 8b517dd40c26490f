/*
 * Parses a double with invariant-culture rules and NumberStyles.Any, so '1,234.5' gives 1234.5 on
 * any machine culture; an exact '0' returns early.
 */
using System.Globalization;

namespace CommsLibrary
{
    public class MyDouble
    {
        public static bool TryParse(string text, out double result)
        {
            if (text == "0")
            {
                result = 0;
                return true;
            }
            return double.TryParse(text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out result);
        }
    }
}
