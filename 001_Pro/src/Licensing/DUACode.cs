using System;
using System.Text;
using System.Security.Cryptography;

namespace Pro.Licensing
{
	/// <summary>
	/// Encodes a date into 6 bytes, scrambled with a key built from the Guid and Version. Only the
	/// same pair can decode it.
	/// </summary>
	public class DUACode
	{
        #region Constants
        /// <summary>
        /// 6 bytes at two hex digits each. Mask only groups them for display. GetDateTimeFromString
        /// strips the separator before it checks the length.
        /// </summary>
        public const int Size = 12; // size of code in characters
        public const string Mask = ">AAAAAA-AAAAAA";
        private const char Separator = '-';
        #endregion

		#region Fields
		private Guid _guid;
		private Version _version;
		private byte[] _key;
		#endregion

		#region Constructors
		public DUACode(Guid guid, Version version)
		{
			_guid = guid;
			_version = version;
		}
		#endregion

        #region Public Functions
        /// <summary>
        /// Build a DUA Code from GUID and Version, and a DateTime
        /// </summary>
		public string GetDUACodeToString(DateTime date)
		{
			// Returns uppercase hex without the separator; for example, bytes 0x0A and 0xFF give
			// "0AFF".
			byte[] arrayCode = GetDUACodeToByteArray(date);
			string code = string.Empty;
			foreach (byte b in arrayCode)
				code += b.ToString("X2");
			return code;
		}

        /// <summary>
        /// Extract DateTime from DUA Code
        /// </summary>
		public DateTime GetDateTimeFromString(string code)
		{
            // removing separator
            if (code.Contains(DUACode.Separator.ToString()))
                code = code.Replace(DUACode.Separator.ToString(), string.Empty);
            // verifiy size of code
            if (code.Length != DUACode.Size)
                throw new DUACodeInvalidException();
            // building code string to byte[]
            byte[] arrayCode = new byte[6];
            // Any parse error, including non-hex characters, is reported as
            // DUACodeInvalidException.
            try
            {
                for (int i = 0; i < arrayCode.Length; i++)
                    arrayCode[i] = byte.Parse(code.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                throw new DUACodeInvalidException();
            }
            return GetDateTimeFromByteArray(arrayCode);
		}

        /// <summary>
        /// Verificty if code is valid according to a given date
        /// </summary>
        public bool IsValid(string code, DateTime date)
        {
            bool valid = true;
            try
            {
                // The decoded date is at midnight. A date with a time of day on that same day
                // therefore compares as later, and the code is not valid. Decoding errors give
                // false instead of throwing.
                valid = GetDateTimeFromString(code) >= date;
            }
            catch
            {
                valid = false;
            }
            return valid;
        }
		#endregion
		 
        #region Private Functions
        /// <summary>
        /// Build the key used to encrypt and decrypt the DUACode according to the Guid and the Version of the Application
        /// </summary>
        private void Initialize()
        {
            SHA256 sha256 = SHA256.Create();
            // Compute Hash of Guid
            byte[] guidHash = sha256.ComputeHash(_guid.ToByteArray());
            // Convert Version to a 16 bytes array
            byte[] versionHash = new byte[16];
            BitConverter.GetBytes(_version.Major).CopyTo(versionHash, 0);
            BitConverter.GetBytes(_version.Minor).CopyTo(versionHash, 4);
            BitConverter.GetBytes(_version.Build).CopyTo(versionHash, 8);
            BitConverter.GetBytes(_version.Revision).CopyTo(versionHash, 12);
            // Compute Hash of them
            versionHash = sha256.ComputeHash(versionHash);
            // Combine the tow hash
            byte[] combinedHash = new byte[32];
            for (int i = 0; i < combinedHash.Length; i++)
                combinedHash[i] = (byte)(guidHash[i] ^ versionHash[i]);
            // Build a key which will be size of 6 bytes
            _key = new byte[6];
            // Folds 32 bytes into 6 by XOR. Key bytes 0 and 1 take six hash bytes each; bytes 2 to
            // 5 take five each.
            for (int i = 0; i < combinedHash.Length; i++)
                _key[i % _key.Length] = (byte)(_key[i % _key.Length] ^ combinedHash[i]);
        }

        private byte GetChecksum(DateTime date)
        {
            int sum1 = 0;
            byte sum2 = 0;
            // Formatted with the current culture's calendar, so encoding and decoding must use the
            // same one. For 01/01/2000, the running sums are 0,1,1,2,4,4,4,4 and the weighted
            // total is 117. sum2 wraps at 256.
            string strDate = date.ToString("ddMMyyyy");
            for (int i = 0; i < strDate.Length; i++)
            {
                sum1 += int.Parse(strDate[i].ToString());
                sum2 += (byte)(sum1 * (i + 1));
            }
            return sum2;
        }
        #endregion

        #region Encrypt / Decrypt
        private byte[] GetDUACodeToByteArray(DateTime date)
        {
            Initialize();
            byte checksum = GetChecksum(date);
            // Build a code which will be size of 6 bytes
            // Bytes #1 and #2: day of the year (1 to 366)
            // Bytes #3 to #5: year
            // Byte #6: checksum
            byte[] code = new byte[_key.Length];
            BitConverter.GetBytes((short)date.DayOfYear).CopyTo(code, 0);
            // The year fills bytes 2 to 5. Its high byte, always zero for a DateTime year, is then
            // overwritten by the checksum.
            BitConverter.GetBytes(date.Year).CopyTo(code, 2);
            code[code.Length - 1] = checksum;
            // The checksum byte is left unmasked so that decoding can read it before unmasking the
            // rest.
            for (int i = 0; i < code.Length - 1; i++)
                code[i] = (byte)(code[i] ^ checksum);
            // Reverse
            Array.Reverse(code);
            // Decoding undoes these steps in reverse order: key XOR, then reverse, then checksum
            // XOR.
            for (int i = 0; i < code.Length; i++)
                code[i] = (byte)(code[i] ^ _key[i]);
            return code;
        }

        private DateTime GetDateTimeFromByteArray(byte[] code)
        {
            try
            {
                // Modifies the caller's array in place.
                Initialize();
                // Remove pseudo encryption
                for (int i = 0; i < code.Length; i++)
                    code[i] = (byte)(code[i] ^ _key[i]);
                // Reverse
                Array.Reverse(code);
                // Remove true encryption
                byte checksum = code[code.Length - 1];
                for (int i = 0; i < code.Length - 1; i++)
                    code[i] = (byte)(code[i] ^ checksum);
                // Get Day of the year (bytes #1 and #2)
                short day = BitConverter.ToInt16(code, 0);
                // Get Year (bytes #3 to #5)
                byte[] year = new byte[4];
                for (int i = 0; i < 3; i++)
                    year[i] = code[2 + i];
                // The fourth byte stays zero, matching the byte that the checksum replaced during
                // encoding.
                int y = BitConverter.ToInt32(year, 0);
                // Build DateTime with the year
                DateTime date = new DateTime(y, 1, 1); // January 1 of the year
                // A day count beyond the year's length rolls into the next year. Such a date is
                // still accepted if its checksum matches.
                date = date.AddDays(day - 1); // Add the day of the year
                // Verify checksum
                if (checksum != GetChecksum(date))
                    throw new DUACodeInvalidException();
                return date;
            }
            catch
            {
                // Also replaces the checksum failure above, so callers always get a fresh
                // DUACodeInvalidException.
                throw new DUACodeInvalidException();
            }
        }

		#endregion
	}

    public class DUACodeInvalidException : Exception
    {
        public DUACodeInvalidException() : base(Properties.Resources.ExceptionDUACodeInvalidString)
        { }
    }
}
