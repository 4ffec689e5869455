using System;
using System.Runtime.InteropServices;

namespace Pro.Data.Odbc
{
    /// <summary>
    /// Représente les différents types de demande.
    /// </summary>
    public enum RequestType : int
    {
        /// <summary>
        /// Ajoute une source de données locale.
        /// </summary>
        OdbcAddDsn = 1,

        /// <summary>
        /// Configure une source de données locale.
        /// </summary>
        OdbcConfigDsn = 2,

        /// <summary>
        /// Supprime une source de données locale.
        /// </summary>
        OdbcRemoveDsn = 3,

        /// <summary>
        /// Ajoute une source de données interne ou locale.
        /// </summary>
        OdbcAddSysDsn = 4,

        /// <summary>
        /// Configure une source de données interne ou locale.
        /// </summary>
        OdbcConfigSysDsn = 5,

        /// <summary>
        /// Supprime une source de données interne ou locale.
        /// </summary>
        OdbcRemoveSysDsn = 6,

        /// <summary>
        /// Supprime des informations du fichier d'initialisation.
        /// </summary>
        OdbcRemoveDefaultDsn = 7
    }

    /// <summary>
    /// Représente la base commune aux gestionnaires de sources de données ODBC.
    /// </summary>
    public abstract class OdbcDataSourceManager
    {
        /// <summary>
        /// Ajoute, configure ou supprime une source de données.
        /// </summary>
        /// <param name="hwndParent">Un handle de fenêtre parente.</param>
        /// <param name="fRequest">Une valeur <see cref="RequestType"/>, le type de demande à exécuter.</param>
        /// <param name="lpszDriver">Une valeur <see cref="string"/>, le nom du driver ODBC.</param>
        /// <param name="lpszAttributes">Une valeur <see cref="string"/>, les attributs.</param>
        /// <returns>true si l'opération est exécutée avec succès; sinon false.</returns>
        [System.Runtime.InteropServices.DllImport("odbccp32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private static extern bool SQLConfigDataSource(IntPtr hwndParent, RequestType fRequest, string lpszDriver, string lpszAttributes);

        /// <summary>
        /// Ajoute une source de données locale.
        /// </summary>
        /// <param name="driver">Une valeur <see cref="string"/>, le nom du driver ODBC.</param>
        /// <param name="attributes">Une valeur <see cref="string"/>, les attributs.</param>
        /// <returns>true si l'opération est exécutée avec succès; sinon false.</returns>
        public bool AddUserDsn(string driver, string attributes)
        {
            // A zero parent window means SQLConfigDataSource shows no dialog, so every setting
            // must come through attributes. These are keyword=value pairs separated by '\0' and
            // ended by an extra '\0'. Because of CharSet.Unicode, both strings are marshalled as
            // UTF-16.
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcAddDsn, driver, attributes);
        }

        /// <summary>
        /// Configure une source de données locale.
        /// </summary>
        /// <param name="driver">Une valeur <see cref="string"/>, le nom du driver ODBC.</param>
        /// <param name="attributes">Une valeur <see cref="string"/>, les attributs.</param>
        /// <returns>true si l'opération est exécutée avec succès; sinon false.</returns>
        public bool ConfigUserDsn(string driver, string attributes)
        {
            // User DSN requests act only on data sources of the current user, so other accounts do
            // not see the result.
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcConfigDsn, driver, attributes);
        }

        /// <summary>
        /// Supprime une source de données locale.
        /// </summary>
        /// <param name="driver">Une valeur <see cref="string"/>, le nom du driver ODBC.</param>
        /// <param name="attributes">Une valeur <see cref="string"/>, les attributs.</param>
        /// <returns>true si l'opération est exécutée avec succès; sinon false.</returns>
        public bool RemoveUserDsn(string driver, string attributes)
        {
            // A false result gives no reason here. The installer error is not read, so callers
            // only know that the request failed.
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcRemoveDsn, driver, attributes);
        }

        /// <summary>
        /// Ajoute une source de données interne ou locale.
        /// </summary>
        /// <param name="driver">Une valeur <see cref="string"/>, le nom du driver ODBC.</param>
        /// <param name="attributes">Une valeur <see cref="string"/>, les attributs.</param>
        /// <returns>true si l'opération est exécutée avec succès; sinon false.</returns>
        public bool AddSysDsn(string driver, string attributes)
        {
            // The Sys requests act on system DSNs, which every user of the machine sees. As with
            // the user variants, false is the only failure signal.
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcAddSysDsn, driver, attributes);
        }

        /// <summary>
        /// Configure une source de données interne ou locale.
        /// </summary>
        /// <param name="driver">Une valeur <see cref="string"/>, le nom du driver ODBC.</param>
        /// <param name="attributes">Une valeur <see cref="string"/>, les attributs.</param>
        /// <returns>true si l'opération est exécutée avec succès; sinon false.</returns>
        public bool ConfigSysDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcConfigSysDsn, driver, attributes);
        }

        /// <summary>
        /// Supprime une source de données interne ou locale.
        /// </summary>
        /// <param name="driver">Une valeur <see cref="string"/>, le nom du driver ODBC.</param>
        /// <param name="attributes">Une valeur <see cref="string"/>, les attributs.</param>
        /// <returns>true si l'opération est exécutée avec succès; sinon false.</returns>
        public bool RemoveSysDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcRemoveSysDsn, driver, attributes);
        }

        /// <summary>
        /// Supprime des informations du fichier d'initialisation.
        /// </summary>
        /// <param name="driver">Une valeur <see cref="string"/>, le nom du driver ODBC.</param>
        /// <param name="attributes">Une valeur <see cref="string"/>, les attributs.</param>
        /// <returns>true si l'opération est exécutée avec succès; sinon false.</returns>
        public bool RemoveDefaultDsn(string driver, string attributes)
        {
            // Request value 7 is passed through with the same driver and attributes arguments as
            // the other requests.
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcRemoveDefaultDsn, driver, attributes);
        }
    }
}
