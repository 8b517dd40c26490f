/*
 * Thin wrappers over Int32.TryParse. The one-argument form uses the default integer style and
 * current culture; the other passes style and culture through.
 */
using System;
using System.Globalization;

namespace CommsLibrary
{
    public class MyInt32
    {
        public static bool TryParse(string text, out int result)
        {
            return Int32.TryParse(text, out result);
        }

        public static bool TryParse(string text, NumberStyles numberStyle, CultureInfo cultureInfo, out int result)
        {
            return Int32.TryParse(text, numberStyle, cultureInfo, out result);
        }
    }
}
