/*
 * Represents an 8-byte user code, either parsed from 16 hex digits with optional dashes or derived
 * from a product GUID, a version and a license string. The derived form XORs SHA-256 digests of
 * the three inputs and folds the 32 bytes into 8. RegistrationCode uses these bytes to mask its
 * own code.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Pro.Properties;

namespace Pro.Licensing
{
    /// <summary>
    /// Code utilisateur.
    /// </summary>
    public class UserCode
    {
        public const int Size = 16;
        public const string Mask = ">AAAA-AAAA-AAAA-AAAA";

        #region Fields
        /// <summary>
        /// Used as the license string when none is given, so the derived code depends on the
        /// machine name.
        /// </summary>
        public static readonly string DefaultLicense = Environment.MachineName;

        private const char Separator = '-';
        private Guid _guid;
        private Version _version;
        private string _license;
        private byte[] _code;
        #endregion

        #region Constructors
        /// <summary>
        /// Dashes are stripped first; a length other than 16 or a pair that is not hex raises
        /// UserCodeInvalidException.
        /// </summary>
        public UserCode(string code)
        {
        	if (code.Contains(Separator.ToString()))
				code = code.Replace(Separator.ToString(), string.Empty);
			
			if (code.Length != Size)
				throw new UserCodeInvalidException();
			
			try
			{
				_code = new byte[(Size / 2)];
				for (int i = 0; i < _code.Length; i++)
					_code[i] = byte.Parse(code.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber);
			}
			catch
			{
				throw new UserCodeInvalidException();
			}
        }
        
        public UserCode(Guid guid, Version version) : this(guid, version, DefaultLicense)
        {
        }
        
        public UserCode(Guid guid, Version version, string license)
        {
			_guid = guid;
			_version = version;
			_license = license;
			_code = GenerateCode();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the stored array itself, so changes made by the caller alter this code.
        /// </summary>
        public byte[] ToByteArray()
        {
        	return _code;
        }
        
        /// <summary>
        /// Uppercase hex without dashes: 16 digits for the 8 bytes.
        /// </summary>
        public override string ToString()
        {
        	string code = string.Empty;
        	foreach (byte b in _code)
        		code += b.ToString("X2");
        	return code;
        }
        #endregion

        #region Private Methods
        private byte[] GenerateCode()
        {
            SHA256 algo = SHA256.Create();

			byte[] guid = algo.ComputeHash(_guid.ToByteArray());
			byte[] version = new byte[(Size)];
			
			BitConverter.GetBytes(_version.Major).CopyTo(version, 0);
			BitConverter.GetBytes(_version.Minor).CopyTo(version, 4);
			BitConverter.GetBytes(_version.Build).CopyTo(version, 8);
			BitConverter.GetBytes(_version.Revision).CopyTo(version, 12);
			version = algo.ComputeHash(version);
			
			// The license text is turned into bytes with Encoding.Default, so the hash depends on
			// the platform's default encoding.
			byte[] license = algo.ComputeHash(Encoding.Default.GetBytes(_license));
			
			byte[] code = new byte[(32)];
			for (int i = 0; i < code.Length; i++)
				code[i] = (byte)(guid[i] ^ version[i] ^ license[i]);
			
			// Folding XORs byte i into slot i % 8, so each result byte combines four digest bytes.
			byte[] result = new byte[8];
			for (int i = 0; i < code.Length; i++)
				result[i % result.Length] = (byte)(result[i % result.Length] ^ code[i]);
			
			return result;
        }
        #endregion
    }

    #region UserCodeInvalidException
    public class UserCodeInvalidException : Exception
    {
        public UserCodeInvalidException() : base(Pro.Properties.Resources.ExceptionUserCodeInvalidString)
        {
        }
    }
    #endregion
}
