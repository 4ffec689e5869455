/*
 * Reads and writes single values in a Windows INI file through the kernel32 profile functions, and
 * every call goes to the path given at construction.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Pro.IO.Ini
{
    public class IniFile
    {
        #region Declarations
        private string _path;
        #endregion

        #region DLL Imports
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("kernel32.dll")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        #endregion

        #region Constructor
        public IniFile(string path)
        {
            _path = path;
        }
        #endregion

        #region Properties
        public string Path
        {
            get { return _path; }
        }
        #endregion

        #region Public functions
        public string ReadValue(string section, string key)
        {
            // Values longer than the buffer are cut to fit, and a missing section or key yields
            // the empty string passed as the default.
            int SIZE = 255;
            StringBuilder sb = new StringBuilder(SIZE);
            GetPrivateProfileString(section, key, String.Empty, sb, SIZE, _path);
            return sb.ToString();
        }

        public bool WriteValue(string section, string key, string value)
        {
            // Returns the Win32 success flag instead of throwing, so callers must check it.
            return WritePrivateProfileString(section, key, value, _path);
        }
        #endregion
    }
}
