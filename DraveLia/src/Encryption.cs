/*
 * Turns a string into uppercase hex, two digits per character, XOR-ing each character after the
 * first with a rolling key updated from the previous output byte; the one-argument overload
 * supplies a fixed key.
 */
namespace DraveLia
{
    /// <summary>
    /// Encryption operations
    /// </summary>
    public class Encryption
    {
        private const int defaultKey = 24052006;
        private const int c1 = 52845;
        private const int c2 = 22719;

        /// <summary>
        /// Encrypts a string using the default key
        /// </summary>
        /// <param name="textString"></param>
        /// <returns></returns>
        public static string Encrypt(string textString)
        {
            return Encrypt(textString, defaultKey);
        }

        /// <summary>
        /// Encrypts a string using the supplied key
        /// </summary>
        /// <param name="textString"></param>
        /// <param name="key">key</param>
        /// <returns></returns>
        public static string Encrypt(string textString, int key)
        {
            char[] chars = textString.ToCharArray();
            byte[] encrypted = new byte[textString.Length];
            string encryptedString = "";

            // Returns before chars[0] is read, so empty input yields an empty string.
            if (textString.Length == 0)
                return encryptedString;

            // The first character is emitted unmasked and leaves the key unchanged, so "A" gives
            // "41".
            encrypted[0] = (byte)chars[0];
            encryptedString += encrypted[0].ToString("X2");
            for (int i = 1; i < textString.Length; i++)
            {
                // Only the low 8 bits of the character and of key >> 8 survive the byte casts.
                encrypted[i] = (byte)( (byte)chars[i] ^ (key >> 8) );
                // Feeding the output byte back into the key makes each byte depend on all earlier
                // ones.
                key = (encrypted[i] + key) * c1 + c2;
                encryptedString += encrypted[i].ToString("X2");
            }

            return encryptedString;
        }
    }
}
