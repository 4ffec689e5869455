using System.Text;

namespace Pro.Cryptography
{
    /// <summary>
    /// Représente les utilitaires de cryptochie des fichiers d'extensions SAGE.
    /// </summary>
    public static class SageCrypto
    {
        /// <summary>
        /// Clé de cryptage.
        /// </summary>
        private const int Key = 0xAA;

        /// <summary>
        /// Fonction de cryptage.
        /// </summary>
        /// <param name="str">Une valeur <see cref="string"/>, la chaîne de caractères à crypter.</param>
        /// <returns>Une valeur <see cref="string"/>, la chaîne de caractères crypté.</returns>
        public static string Encrypt(string str)
        {
            return EncryptDecrypt(str);
        }

        /// <summary>
        /// Fonction de décryptage.
        /// </summary>
        /// <param name="str">Une valeur <see cref="string"/>, la chaîne de caractères à décrypter.</param>
        /// <returns>Une valeur <see cref="string"/>, la chaîne de caractères décrypté.</returns>
        public static string Decrypt(string str)
        {
            return EncryptDecrypt(str);
        }

        /// <summary>
        /// Cryptage / Décryptage d'une chaîne de caractères.
        /// </summary>
        private static string EncryptDecrypt(string str)
        {
            // Null or empty input returns an empty string, never null.
            string code = string.Empty;
            if (!string.IsNullOrEmpty(str))
            {
                int length = str.Length;
                // Both directions must run with the same encoding, or decrypting does not give
                // back the original text.
                byte[] plain = Encoding.Default.GetBytes(str);
                byte[] result = new byte[length];

                for (int i = 0; i < length; i++)
                {
                    // XOR with the same key undoes itself, so Encrypt and Decrypt share this code:
                    // 0x41 ^ 0xAA = 0xEB, and 0xEB ^ 0xAA = 0x41.
                    result[i] = (byte)(plain[i] ^ Key);
                }

                code = Encoding.Default.GetString(result);
            }

            return code;
        }
    }
}
