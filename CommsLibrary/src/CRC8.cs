/*
 * Computes an 8-bit table-driven CRC over bytes or strings, and uses it to append or check a
 * two-hex-digit suffix on text. The constructor builds the 256-entry table once from the
 * polynomial. Each sum starts at 0 and folds every byte in through that table. VerifyChecksum
 * recomputes the sum over all but the last two characters and compares it with them.
 */
using System;
using System.Globalization;

namespace CommsLibrary
{
  public class CRC8
  {
    byte[] table;
    int polynomial = 0x4D;

    public CRC8()
    {
      table = GenerateTable(polynomial);
    }

    // This routine can be used to calculate the checksum over any
    // string of characters.
    public byte Checksum(string text)
    {
      // Each char is cast to a byte, so only its low 8 bits enter the sum; an empty string yields
      // 0.
      char[] chars = text.ToCharArray();
      int len = text.Length;
      byte[] bytes = new byte[len];

      for (int i = 0; i < len; ++i)
      {
        bytes[i] = (byte)chars[i];
      }

      return Checksum(bytes);
    }

    public string CalculateChecksum(string text)
    {
      byte checkSum = Checksum(text);
      return checkSum.ToString("X2");
    }

    public byte Checksum(params byte[] val)
    {
      byte result = 0;

      foreach (byte b in val)
      {
        // There is no final XOR, so a single byte b gives table[b].
        result = table[((byte)(result ^ b))];
      }

      return (result);
    }

    /// <summary>
    /// Compute the 8-bit checksum of the text and append it
    /// as two hexadecimal characters.
    /// </summary>
    public string AddChecksum(string text)
    {
      byte checkSum = Checksum(text);
      return text + checkSum.ToString("X2");
    }

    public bool VerifyChecksum(string text)
    {
      bool goodChecksum = false;
      // There must be at least one payload character besides the two hex digits, or the result is
      // false. A non-hex pair makes Byte.Parse throw, which is reported as false. Lowercase digits
      // parse too, though AddChecksum writes uppercase.
      if (text.Length > 2)
      {
        string endOfText = text.Substring(text.Length - 2);
        string firstPart = text.Substring(0, text.Length - 2);
        try
        {
          byte expectedChecksum = Byte.Parse(endOfText, NumberStyles.HexNumber,
                                       CultureInfo.InvariantCulture);
          byte reportedChecksum = Checksum(firstPart);
          if (expectedChecksum == reportedChecksum)
          {
            goodChecksum = true;
          }
        }
        catch (Exception)
        {
          // failure to verify is assumed to be due to
          // conversion error
        }
      }
      return (goodChecksum);
    }

    byte[] GenerateTable(int polynomial)
    {
      byte[] csTable = new byte[256];
      for (int n = 0; n < 256; ++n)
      {
        int val = n;
        // The value is shifted left eight times, with the polynomial XORed in whenever bit 7 was
        // set; higher bits never feed back and the cast drops them. For n = 1, seven shifts give
        // 0x80 and the eighth gives 0x100 ^ 0x4D = 0x14D, stored as 0x4D.
        for (int i = 0; i < 8; ++i)
        {
          if ((val & 0x80) != 0)
            val = (val << 1) ^ polynomial;
          else
            val <<= 1;
        }
        csTable[n] = (byte)val;
      }
      return csTable;
    }
  }
}
