using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Multi_100.Classes.Sage;
using Multi_100.Properties;
using Pro.Licensing;
using Pro.Sage.Data;

namespace Multi_100
{
    /// <summary>
    /// Entry point and the state that every form reads: the open accounting file, its loaded data,
    /// and the licence.
    /// </summary>
    public static class Program
    {
        #region Licence option indexes
        /// <summary>
        /// Index of the Pack option in the registration code.
        /// </summary>
        public const int PackOption = 0;

        /// <summary>
        /// Index of the Pack Plus option in the registration code.
        /// </summary>
        public const int PackPlusOption = 1;
        #endregion

        #region Open file state
        public static P_DOSSIER Dossier;
        public static P_DEVISE Devise;
        public static P_FISCAL Fiscal;
        public static List<F_COMPTEG> GeneralAccounts;
        public static List<F_TAXE> TaxCodes;
        public static List<F_JOURNAUX> JournalCodes;
        public static SageConnection SageConnection;
        public static SageConnectionType SageConnectionType = SageConnectionType.ODBC;
        public static bool FileIsOpen;
        public static string OpenFileCompta;
        public static string Login;
        public static string Password;
        #endregion

        #region Licence state
        public static bool IsDemo = true;
        public static bool IsPack;
        public static bool IsPackPlus;
        #endregion

        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (Pro.Threading.SingleInstanceApplication instance = new Pro.Threading.SingleInstanceApplication(Pro.Reflection.Assembly.GetAssemblyGuid(typeof(Program))))
            {
                if (instance.IsRunning)
                {
                    MessageBox.Show(Resources.ExceptionApplicationCurrentlyInUseString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                CheckLicence(KeyFilePath);
                Application.Run(new MainForm());
            }
        }

        /// <summary>
        /// Path of the key file, beside the program.
        /// </summary>
        public static string KeyFilePath
        {
            get { return Path.Combine(Application.StartupPath, KeyFile.FileName); }
        }

        /// <summary>
        /// The user code of this machine and this version of the program.
        /// </summary>
        public static UserCode GetUserCode()
        {
            return new UserCode(Pro.Reflection.Assembly.GetAssemblyGuid(typeof(Program)), Pro.Reflection.Assembly.GetAssemblyVersion(typeof(Program)));
        }

        /// <summary>
        /// Reads the key file and sets IsDemo, IsPack and IsPackPlus. No key, a key that does not
        /// decode, a registration code that does not match, or a DUA date that has passed gives
        /// the demo.
        /// </summary>
        public static void CheckLicence(string keyFilePath)
        {
            IsDemo = true;
            IsPack = false;
            IsPackPlus = false;

            if (!File.Exists(keyFilePath))
                return;

            try
            {
                ApplicationOptions options = ReadOptions(keyFilePath, GetUserCode(), DateTime.Today);
                IsPack = options.GetOptionStatus(PackOption) != OptionStatus.Unavailable;
                IsPackPlus = options.GetOptionStatus(PackPlusOption) != OptionStatus.Unavailable;
                IsDemo = false;
            }
            catch (Exception)
            {
                IsDemo = true;
                IsPack = false;
                IsPackPlus = false;
            }
        }

        /// <summary>
        /// Decodes the key file for a user code; throws when the key, the registration code or the
        /// DUA code is invalid, or when the DUA date is before the given day.
        /// </summary>
        public static ApplicationOptions ReadOptions(string keyFilePath, UserCode userCode, DateTime today)
        {
            KeyFile keyFile = new KeyFile(keyFilePath);
            keyFile.Read(userCode);
            return CheckCodes(userCode, keyFile.RegistrationCode, keyFile.DUACode, today);
        }

        /// <summary>
        /// Checks a registration code and a DUA code for a user code; throws the code's own
        /// exception when either is invalid or when the DUA date is before the given day.
        /// </summary>
        public static ApplicationOptions CheckCodes(UserCode userCode, string registrationCode, string duaCode, DateTime today)
        {
            Guid guid = Pro.Reflection.Assembly.GetAssemblyGuid(typeof(Program));
            Version version = Pro.Reflection.Assembly.GetAssemblyVersion(typeof(Program));

            ApplicationOptions options = new RegistrationCode(guid, version, userCode).GetApplicationOptionsFromString(registrationCode);
            DUACode dua = new DUACode(guid, version);
            if (!dua.IsValid(duaCode, today))
                throw new DUACodeInvalidException();

            return options;
        }

        /// <summary>
        /// Shows an exception and its inner exceptions to the user.
        /// </summary>
        public static void ShowExceptions(IWin32Window owner, Exception exception)
        {
            string message = string.Empty;
            for (Exception e = exception; e != null; e = e.InnerException)
            {
                message += string.Format(Resources.ExceptionListFormat, e.Message) + Environment.NewLine;
            }

            MessageBox.Show(owner, message.Trim(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
