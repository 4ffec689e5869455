/*
 * Turns a set of 28 option statuses into an 8-byte registration code and back, tying it to a
 * product GUID, a version and a UserCode. Encoding packs the statuses two bits each into seven
 * bytes and appends a checksum byte. It then masks these bytes with the checksum, the user code
 * bytes and a key folded from SHA-256 hashes of the GUID and version. Decoding undoes those steps
 * in reverse order and rejects the code when a two-bit value is not a defined status or the
 * checksum does not match. IsValid decodes a code and compares its statuses with an expected
 * ApplicationOptions.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Pro.Properties;

namespace Pro.Licensing
{
    /// <summary>
    /// Code d'enregistrement.
    /// </summary>
    public class RegistrationCode
    {
        /// <summary>
        /// Number of hex digits in a code once separators are removed; they encode Size / 2 = 8
        /// bytes.
        /// </summary>
        public const int Size = 16;
        public const string Mask = ">AAAA-AAAA-AAAA-AAAA";

        #region Fields
        private const char Separator = '-';
        private Guid _guid;
        private Version _version;
        private UserCode _userCode;
        private byte[] _key;
        #endregion

        #region Constructors
        /// <summary>
        /// The key is not computed here; Initialize rebuilds it at the start of each encode and
        /// decode.
        /// </summary>
        public RegistrationCode(Guid guid, Version version, UserCode userCode)
        {
			_guid = guid;
			_version = version;
			_userCode = userCode;
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Yields 16 uppercase hex digits with no separators, two per byte.
		/// </summary>
		public string GetRegistrationCodeToString(ApplicationOptions options)
		{
			byte[] code = GetRegistrationCodeToByteArray(options);
			string result = string.Empty;
			foreach (byte b in code)
				result += b.ToString("X2");
			
			return result;
		}
		
		/// <summary>
		/// Accepts the code with or without dashes; anything other than 16 hex digits after
		/// removal, or a pair that is not hex, raises RegistrationCodeInvalidException.
		/// </summary>
		public ApplicationOptions GetApplicationOptionsFromString(string code)
		{
			if (code.Contains(Separator.ToString()))
				code = code.Replace(Separator.ToString(), string.Empty);
			
			if (code.Length != Size)
				throw new RegistrationCodeInvalidException();
			
			byte[] input = new byte[(Size / 2)];
			try
			{
				for (int i = 0; i < input.Length; i++)
					input[i] = byte.Parse(code.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber);
			}
			catch
			{
				throw new RegistrationCodeInvalidException();
			}
			
			return GetApplicationOptionsFromByteArray(input);
		}
		
		/// <summary>
		/// A decoded Activated or Available status passes only where options holds Available, and a
		/// decoded Unavailable passes only where options holds Unavailable. The loop stops at the
		/// first mismatch, and any decoding exception makes the result false.
		/// </summary>
		public bool IsValid(string code, ApplicationOptions options)
		{
			bool result = true;
			try
			{
				ApplicationOptions input = GetApplicationOptionsFromString(code);
				for (int i = 0; i < ApplicationOptions.NumberOfOptions; i++)
				{
		            switch (input.GetOptionStatus(i))
		            {
						case OptionStatus.Activated:
		                case OptionStatus.Available:
		                    if (options.GetOptionStatus(i) == OptionStatus.Available)
		                        result = true;
		                    else
		                        result = false;
		                    break;

		                case OptionStatus.Unavailable:
		                    if (options.GetOptionStatus(i) == OptionStatus.Unavailable)
		                        result = true;
		                    else
		                        result = false;
		                    break;
		                default:
		                    result = false;
		                    break;
		            }
		            if (!result)
		            	break;
		        }
		    }
			catch
			{
				result = false;
			}
            
			return result;
		}
		#endregion

        #region Private Methods
        /// <summary>
        /// Both 32-byte SHA-256 digests are XORed byte by byte, then folded into 8 bytes, so
        /// _key[0] = key[0] ^ key[8] ^ key[16] ^ key[24], and so on.
        /// </summary>
        private void Initialize()
        {
            SHA256 algo = SHA256.Create();

			byte[] guid = algo.ComputeHash(_guid.ToByteArray());
			byte[] version = new byte[(Size)];
			
			// The four version parts fill the 16-byte buffer as four 4-byte integers in
			// BitConverter byte order.
			BitConverter.GetBytes(_version.Major).CopyTo(version, 0);
			BitConverter.GetBytes(_version.Minor).CopyTo(version, 4);
			BitConverter.GetBytes(_version.Build).CopyTo(version, 8);
			BitConverter.GetBytes(_version.Revision).CopyTo(version, 12);
			version = algo.ComputeHash(version);
			
			byte[] key = new byte[(32)];
			for (int i = 0; i < key.Length; i++)
				key[i] = (byte)(guid[i] ^ version[i]);
			
			_key = new byte[8];
			for (int i = 0; i < key.Length; i++)
				_key[i % _key.Length] = (byte)(_key[i % _key.Length] ^ key[i]);		
        }
        
		/// <summary>
		/// Adds the running sum of status values times its 1-based position, wrapping modulo 256.
		/// If the first statuses cast to 1, 0 and 2, the running sums are 1, 1 and 3, and the
		/// checksum grows by 1 + 2 + 9 = 12.
		/// </summary>
		private byte GetChecksum(ApplicationOptions options)
		{
			int internalResult = 0;
			byte result = 0;
			for (int i = 0; i < ApplicationOptions.NumberOfOptions; i++)
			{
				internalResult += (int)options.GetOptionStatus(i);
				result += (byte)(internalResult * (i + 1));
			}
			return result;
		}
		
		private byte[] GetRegistrationCodeToByteArray(ApplicationOptions options)
		{
			Initialize();
			
			byte checksum = GetChecksum(options);
			string optionsCode = options.ToHexString();
			
			// Ensemble d'octets qui doivent être dans l'ordre inverse, sinon bug si
			// la valeur des premiers octets est suppérieure à celle des derniers octets.
			byte[] temp = new byte[(Size / 2)];
			// The 14 hex digits from ToHexString become the first seven bytes; the eighth holds
			// the checksum.
			for (int i = 0; i < temp.Length - 1; i++)
				temp[i] = byte.Parse(optionsCode.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber);
			
			temp[temp.Length - 1] = checksum;
			
			for (int i = 0; i < temp.Length - 1; i++)
				temp[i] = (byte)(temp[i] ^ checksum);

			// Reversing, XORing and reversing again leaves byte i XORed with user code byte 7 - i.
			Array.Reverse(temp);
			
			for (int i = 0; i < temp.Length; i++)
				temp[i] = (byte)(temp[i] ^ _userCode.ToByteArray()[i]);
            
			Array.Reverse(temp);
            
			for (int i = 0; i < temp.Length; i++)
				temp[i] = (byte)(temp[i] ^ _key[i]);
            
			return temp;
		}
        
		private ApplicationOptions GetApplicationOptionsFromByteArray(byte[] code)
		{
			// Every failure inside, including parse errors, undefined statuses and checksum
			// mismatch, surfaces as RegistrationCodeInvalidException.
			try
			{
				Initialize();
				
			// temp refers to the caller's array, so the input bytes are changed in place.
			byte[] temp = code;
			for (int i = 0; i < temp.Length; i++)
				temp[i] = (byte)(temp[i] ^ _key[i]);
            
			Array.Reverse(temp);
            
			for (int i = 0; i < temp.Length; i++)
				temp[i] = (byte)(temp[i] ^ _userCode.ToByteArray()[i]);
            
			Array.Reverse(temp);
            
			// Ensemble d'octets dans le bon ordre.
			byte checksum = temp[temp.Length - 1];
			
			for (int i = 0; i < temp.Length - 1; i++)
				temp[i] = (byte)(temp[i] ^ checksum);
			
			ApplicationOptions options = new ApplicationOptions();
			string temp2 = string.Empty;
			for (int i = 0; i < temp.Length - 1; i++)
				temp2 += temp[i].ToString("X2");
			string options2 = string.Empty;

			
			// Seven bytes give at most 56 bits, so the value fits in a long. Padding to 56 binary
			// digits makes each two-digit slice map to option i / 2, with the first option in the
			// highest bits.
			options2 = Convert.ToString(Convert.ToInt64(temp2, 16), 2).PadLeft(ApplicationOptions.NumberOfOptions * 2, '0');
			for (int i = 0; i < options2.Length; i += 2)
			{
				int result = Convert.ToInt32(options2.Substring(i, 2), 2);
				if (Enum.IsDefined(typeof(OptionStatus), result))
					options.SetOptionStatus(i / 2, (OptionStatus)result);
				else
					throw new RegistrationCodeInvalidException();
			}
			
			if (checksum != GetChecksum(options))
				throw new RegistrationCodeInvalidException();
			
			return options;
			}
			catch
			{
				throw new RegistrationCodeInvalidException();
			}
		}
        #endregion
    }

    #region RegistrationCodeInvalidException
    public class RegistrationCodeInvalidException : Exception
    {
        public RegistrationCodeInvalidException() : base(Pro.Properties.Resources.ExceptionRegistrationCodeInvalidString)
        {
        }
    }
    #endregion
    
    #region ApplicationOptions
	/// <summary>
	/// Holds one OptionStatus per option index 0 to 27, all Unavailable until set.
	/// </summary>
	public class ApplicationOptions
	{
        public const int NumberOfOptions = 28;

        private OptionStatus[] _options;
        
		public ApplicationOptions()
		{
			_options = new OptionStatus[NumberOfOptions];
			for (int i = 0; i < NumberOfOptions; i++)
				_options[i] = OptionStatus.Unavailable;
			
		}
		
		public OptionStatus GetOptionStatus(int i)
		{
			return _options[i];
		}
		
		public void SetOptionStatus(int i, OptionStatus status)
		{
			_options[i] = status;
		}
		
		/// <summary>
		/// Writes each status as two binary digits, option 0 first, reads the 56 digits as one
		/// number, and pads its hex form to the 14 digits that the registration code splits into
		/// seven bytes.
		/// </summary>
		public string ToHexString()
		{
			string options = string.Empty;
			for (int i = 0; i < NumberOfOptions; i++)
				options += Convert.ToString((int)_options[i], 2).PadLeft(2, '0');
			
			return Convert.ToInt64(options, 2).ToString("X2").PadLeft(14, '0');
		}
	}
    #endregion
}
