/*
 * Declares the checksum modes as a four-member enumeration.
 */
using System.Net.Sockets;

namespace CommsLibrary
{
    public enum CheckSum { None, DigitSequence, DigitOrLetterSequence, Binary }
}
