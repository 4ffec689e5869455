/*
 * Stores a DUA code and a registration code in a file encrypted with a key and IV derived from a
 * UserCode. Write serializes the whole object with BinarySerializer, encrypts it through AESCrypto
 * and overwrites the file at Path. Read decrypts and deserializes the file, then copies only the
 * two codes back into this instance and leaves Path unchanged. Both calls must use the same
 * UserCode, since the key and IV come from its text.
 */
using System.IO;
using System.Text;
using System.Security.Cryptography;
using Pro.Cryptography;
using Pro.Serialization;

namespace Pro.Licensing
{
    [System.Serializable]
    public class KeyFile
    {
        #region Constants
        public const string FileName = "Pro.key";
        #endregion

        #region Declarations
        private string _path;
        private string _duaCode;
        private string _registrationCode;
        #endregion

        #region Constructors
        public KeyFile()
            : this(null, null, null) { }

        public KeyFile(string path)
            : this(path, null, null) { }

        public KeyFile(string duacode, string registrationCode)
            : this(null, duacode, registrationCode) { }

        public KeyFile(string path, string duacode, string registrationCode)
        {
            // A null or empty path falls back to the fixed file name, which resolves against the
            // process's current directory.
            if (string.IsNullOrEmpty(path))
                _path = KeyFile.FileName;
            else
                _path = path;
            _duaCode = duacode;
            _registrationCode = registrationCode;
        }
        #endregion

        #region Public functions
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public string DUACode
        {
            get { return _duaCode; }
            set { _duaCode = value; }
        }

        public string RegistrationCode
        {
            get { return _registrationCode; }
            set { _registrationCode = value; }
        }

        public void Read(UserCode code)
        {
            using (FileStream fsOutput = new FileStream(_path, FileMode.Open))
            {
                AESCrypto aesCrypto = new AESCrypto(GetKey(code), GetIV(code));
                var decryptedData = aesCrypto.Decrypt(fsOutput);
                var bs = new BinarySerializer<KeyFile>();
                KeyFile kf = bs.Deserialize(decryptedData);
                this.DUACode = kf.DUACode;
                this.RegistrationCode = kf.RegistrationCode;
                fsOutput.Close();
            }
        }

        public void Write(UserCode code)
        {
            using (MemoryStream msInput = new MemoryStream())
            {
                var bs = new BinarySerializer<KeyFile>();
                // After serializing, msInput sits at its end; AESCrypto rewinds the stream before
                // reading, so no reset is needed here.
                bs.Serialize(this, msInput);
                AESCrypto aesCrypto = new AESCrypto(GetKey(code), GetIV(code));
                var encryptedData = aesCrypto.Encrypt(msInput);
                using (FileStream fsOutput = new FileStream(_path, FileMode.Create))
                {
                    fsOutput.Write(encryptedData, 0, encryptedData.Length);
                    fsOutput.Flush();
                    fsOutput.Close();
                }
                msInput.Close();
            }
        }
        #endregion

        #region Private functions
        private byte[] GetKey(UserCode code)
        {
            // The key bytes are the UserCode text in the system's default encoding; the IV below
            // is the same bytes reversed, so the key and IV always have the same length.
            return Encoding.Default.GetBytes(code.ToString());
        }

        private byte[] GetIV(UserCode code)
        {
            byte[] ivector = Encoding.Default.GetBytes(code.ToString());
            System.Array.Reverse(ivector);
            return ivector;
        }
        #endregion
    }
}
