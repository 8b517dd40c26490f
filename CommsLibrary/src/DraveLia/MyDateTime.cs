/*
 * Parses date-time text either through the culture-aware DateTime.TryParse or as six integer
 * fields in the order year, month, day, hour, minute, second.
 */
using System;

namespace DraveLia
{
  public class MyDateTime
  {
    public static bool TryParse(string text, out DateTime result)
    {
      return DateTime.TryParse(text, out result);
    }

    public static bool TryParseISO(string text, DateTimeKind kind, out DateTime result)
    {
      bool success = false;
      // On failure, result is left at the current local time, not DateTime.MinValue.
      result = DateTime.Now;
      char[] separators = { '-', ':', '.', ' ' };
      // Fractional seconds make a seventh part and doubled separators make empty parts; both are
      // rejected.
      string[] parts = text.Split(separators);
      int year, month, day, hour, minute, second;

      if ((parts.Length == 6) &&
          int.TryParse(parts[0], out year) &&
          int.TryParse(parts[1], out month) &&
          int.TryParse(parts[2], out day) &&
          int.TryParse(parts[3], out hour) &&
          int.TryParse(parts[4], out minute) &&
          int.TryParse(parts[5], out second))
      {
        // Out-of-range fields, such as month 13, make this constructor throw
        // ArgumentOutOfRangeException, which is reported as false.
        try
        {
          result = new DateTime(year, month, day, hour, minute, second, kind);
          success = true;
        }
        catch (ArgumentOutOfRangeException)
        {
          success = false;
        }
      }

      return success;
    }
  }
}
