using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Pro.Cryptography
{
    /// <summary>
    /// Représente les utilitaires de cryptochie MD5.
    /// </summary>
    public static class MD5Crypto
    {
        /// <summary>
        /// Cryptographie d'une chaîne de caractères.
        /// </summary>
        /// <param name="str">Une valeur <see cref="string"/>, la chaîne de caractères à crypter.</param>
        /// <returns>Une valeur <see cref="string"/>, la valeur cryptée.</returns>
        public static string Hash(string str)
        {
            string md5 = string.Empty;
            // Encoding.Default depends on the runtime and system settings, so the same text can
            // give a different hash on another machine. A null str throws.
            using (MemoryStream ms = new MemoryStream(Encoding.Default.GetBytes(str)))
            {
                byte[] md5Bytes = Hash(ms);

                for (int i = 0; i < md5Bytes.Length; i++)
                {
                    // "X2" writes two uppercase hex digits per byte, so the 16-byte MD5 digest
                    // gives 32 characters.
                    md5 += md5Bytes[i].ToString("X2");
                }

                ms.Close();
            }

            return md5;
        }

        /// <summary>
        /// Cryptographie d'un flux.
        /// </summary>
        /// <param name="stream">Un flux <see cref="Stream"/>, le flux à crypter.</param>
        /// <returns>Un tableau de valeurs <see cref="System.Byte"/>, les données cryptées.</returns>
        public static byte[] Hash(Stream stream)
        {
            HashAlgorithm md5 = MD5.Create();
            return md5.ComputeHash(stream);
        }
    }
}
