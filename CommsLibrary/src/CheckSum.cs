/*
 * Enumerates the checksum kinds, each with a fixed numeric value, zero meaning none.
 */
namespace CommsLibrary
{
    public enum CheckSum
    {
        None = 0,
        DigitSequence = 1,
        DigitOrLetterSequence = 2,
        Binary = 3
    }
}
