/*
 * Encrypts or decrypts the whole content of a stream into a byte array with the platform's
 * Rijndael implementation, using the key and IV set through the constructor or the properties.
 * Encrypt and Decrypt each build a fresh algorithm object from the current key and IV and pass its
 * transform to the shared EncryptDecrypt routine, so changing Key or IV affects only later calls.
 */
using System.IO;
using System.Security.Cryptography;

namespace Pro.Cryptography
{
    public class AESCrypto
    {
        #region Constructors
        public AESCrypto()
			: this(null, null) { }

        public AESCrypto(byte[] key, byte[] iv)
        {
            _key = key;
            _iv = iv;
        }
        #endregion

        #region Declarations
        private byte[] _key;
        private byte[] _iv;
        #endregion

        #region Properties
        public byte[] Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public byte[] IV
        {
            get { return _iv; }
            set { _iv = value; }
        }
        #endregion

		#region Public functions
        public byte[] Encrypt(Stream stream)
        {
            Rijndael aesAlg = Rijndael.Create();
            aesAlg.Key = _key;
            aesAlg.IV = _iv;
            return EncryptDecrypt(stream, aesAlg.CreateEncryptor());
        }

        public byte[] Decrypt(Stream stream)
        {
            Rijndael aesAlg = Rijndael.Create();
            aesAlg.Key = _key;
            aesAlg.IV = _iv;
            return EncryptDecrypt(stream, aesAlg.CreateDecryptor());
        }

        private byte[] EncryptDecrypt(Stream stream, ICryptoTransform aesEncryptorDecryptor)
        {
            byte[] outBytes = null;
            using (MemoryStream msEncryptOrDecrypt = new MemoryStream())
            using (CryptoStream csEncryptOrDecrypt = new CryptoStream(msEncryptOrDecrypt, aesEncryptorDecryptor, CryptoStreamMode.Write))
            {
                // Rewinding means the whole stream is processed wherever the caller left its
                // position, so the stream must be seekable.
                stream.Position = 0;
                int data = stream.ReadByte();
                while (data != -1)
                {
                    csEncryptOrDecrypt.WriteByte((byte)data);
                    data = stream.ReadByte();
                }
                // Flushing the final block writes the padded last block into the memory stream;
                // reading ToArray before this would leave that block out.
                csEncryptOrDecrypt.FlushFinalBlock();
                outBytes = msEncryptOrDecrypt.ToArray();
                csEncryptOrDecrypt.Close();
                msEncryptOrDecrypt.Close();
            }
            return outBytes;
        }
		#endregion
    }
}
