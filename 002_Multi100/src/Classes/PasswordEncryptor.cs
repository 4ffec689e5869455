/*
 * Turns a string into hexadecimal text and back. Encrypt writes each byte of the string, encoded
 * with the system default code page, as two uppercase hex digits, and Decrypt parses the digits in
 * pairs and decodes them with the same encoding. Null or empty input is returned as is.
 */
using System.Globalization;
using System.Text;

namespace Multi_100.Classes
{
    /// <summary>
    /// Description résumée de PasswordEncryptor.
    /// </summary>
    public static class PasswordEncryptor
    {
        public static string Encrypt(string str)
        {
            string encryptedStr = string.Empty;

            if (!string.IsNullOrEmpty(str))
            {
                byte[] array = Encoding.Default.GetBytes(str);
                foreach (byte x in array)
                {
                    encryptedStr += x.ToString("X2");
                }
            }
            else
            {
                encryptedStr = str;
            }

            return encryptedStr;
        }

        public static string Decrypt(string str)
        {
            string decryptedStr = string.Empty;

            if (!string.IsNullOrEmpty(str))
            {
                // An odd length drops the final character. A pair that is not hex makes byte.Parse
                // throw FormatException.
                byte[] array = new byte[str.Length / 2];
                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = byte.Parse(str.Substring(2 * i, 2), NumberStyles.HexNumber);
                }

                // Text only round-trips when both sides use the same default code page.
                decryptedStr = Encoding.Default.GetString(array);
            }
            else
            {
                decryptedStr = str;
            }

            return decryptedStr;
        }
    }
}
