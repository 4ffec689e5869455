using Pro.Data.Odbc;

namespace Pro.Sage.Data.Odbc
{
    /// <summary>
    /// Représente un gestionnaire de sources de données ODBC pour Sage 100.
    /// </summary>
    public class SageOdbcDataSourceManager : OdbcDataSourceManager
    {
        // Drivers
        public const string SageComptabilite100DriverName = "SAGE Comptabilite 100";
        /// <summary>
        /// These names must match, character for character, the names the drivers are registered
        /// under with the ODBC driver manager.
        /// </summary>
        public const string SageGestionCommerciale100DriverName = "SAGE Gestion commerciale 100";
        public const string SageImmobilisations100DriverName = "SAGE Immobilisations 100";
        public const string SageManager100DriverName = "SAGE Manager 100";
        public const string SageMoyenDePaiement100DriverName = "SAGE Moyen de Paiement 100";
        public const string SagePaie100500DriverName = "SAGE Paie 100/500";
        public const string SagePaieMaestriaDriverName = "SAGE Paie Maestria";

        // Attributes
        private const string SageDsnAttributes = "DSN={0}\0";
        /// <summary>
        /// Attribute lists use the ODBC setup form, where each KEY=value pair ends with \0. For
        /// example, dsn "Compta" and path "C:\x.mae" give "DSN=Compta\0DBQ=C:\x.mae\0". FILE2 and
        /// FILE3 follow DBQ in that order.
        /// </summary>
        private const string SageOneFileAttributes = "DSN={0}\0DBQ={1}\0";
        private const string SageTwoFilesAttributes = "DSN={0}\0DBQ={1}\0FILE2={2}\0";
        private const string SageThreeFilesAttributes = "DSN={0}\0DBQ={1}\0FILE2={2}\0FILE3={3}\0";

        #region Constructors
        public SageOdbcDataSourceManager()
        {
        }
        #endregion

        #region Methods of SAGE database
        #region User
        /// <summary>
        /// Ajoute une nouvelle source de données d'une base Sage pour l'utilisateur courant.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path">Chemin</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool AddSageUserDsn(string driver, string dsn, string path)
        {
            // The single path becomes the DBQ attribute. The return value is whatever AddUserDsn
            // reports.
            return AddUserDsn(driver, string.Format(SageOdbcDataSourceManager.SageOneFileAttributes, dsn, path));
        }

        /// <summary>
        /// Ajoute une nouvelle source de données d'une base Sage pour l'utilisateur courant.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path1">Premier fichier</param>
        /// <param name="path2">Deuxième fichier</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool AddSageUserDsn(string driver, string dsn, string path1, string path2)
        {
            // path1 goes to DBQ and path2 to FILE2, so the argument order decides which file the
            // driver sees under which attribute.
            return AddUserDsn(driver, string.Format(SageOdbcDataSourceManager.SageTwoFilesAttributes, dsn, path1, path2));
        }

        /// <summary>
        /// Ajoute une nouvelle source de données d'une base Sage pour l'utilisateur courant.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path1">Premier fichier</param>
        /// <param name="path2">Deuxième fichier</param>
        /// <param name="path3">Troisième fichier</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool AddSageUserDsn(string driver, string dsn, string path1, string path2, string path3)
        {
            // path3 goes to FILE3, after DBQ and FILE2.
            return AddUserDsn(driver, string.Format(SageOdbcDataSourceManager.SageThreeFilesAttributes, dsn, path1, path2, path3));
        }

        /// <summary>
        /// Configure une source de données .
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path">Chemin</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool ConfigSageUserDsn(string driver, string dsn, string path)
        {
            // Builds the same attribute list as AddSageUserDsn for the same arguments, so the file
            // set must be given in full again.
            return ConfigUserDsn(driver, string.Format(SageOdbcDataSourceManager.SageOneFileAttributes, dsn, path));
        }

        /// <summary>
        /// Configure une source de données .
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path1">Premier fichier</param>
        /// <param name="path2">Deuxième fichier</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool ConfigSageUserDsn(string driver, string dsn, string path1, string path2)
        {
            return ConfigUserDsn(driver, string.Format(SageOdbcDataSourceManager.SageTwoFilesAttributes, dsn, path1, path2));
        }

        /// <summary>
        /// Configure une source de données .
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path1">Premier fichier</param>
        /// <param name="path2">Deuxième fichier</param>
        /// <param name="path3">Troisième fichier</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool ConfigSageUserDsn(string driver, string dsn, string path1, string path2, string path3)
        {
            return ConfigUserDsn(driver, string.Format(SageOdbcDataSourceManager.SageThreeFilesAttributes, dsn, path1, path2, path3));
        }

        /// <summary>
        /// Supprime une source de données.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données.</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool RemoveSageUserDsn(string driver, string dsn)
        {
            // Only the DSN pair is sent, because removal is by name alone.
            return RemoveUserDsn(driver, string.Format(SageOdbcDataSourceManager.SageDsnAttributes, dsn));
        }
        #endregion
        #region System
        /// <summary>
        /// Ajoute une nouvelle source de données d'une base Sage pour le système.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path">Chemin</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool AddSageSysDsn(string driver, string dsn, string path)
        {
            // System-wide counterparts of the user methods above. They build identical attribute
            // lists but pass them to the Sys* base methods.
            return AddSysDsn(driver, string.Format(SageOdbcDataSourceManager.SageOneFileAttributes, dsn, path));
        }

        /// <summary>
        /// Ajoute une nouvelle source de données d'une base Sage pour le système.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path1">Premier fichier</param>
        /// <param name="path2">Deuxième fichier</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool AddSageSysDsn(string driver, string dsn, string path1, string path2)
        {
            return AddSysDsn(driver, string.Format(SageOdbcDataSourceManager.SageTwoFilesAttributes, dsn, path1, path2));
        }

        /// <summary>
        /// Ajoute une nouvelle source de données d'une base Sage pour pour le système.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path1">Premier fichier</param>
        /// <param name="path2">Deuxième fichier</param>
        /// <param name="path3">Troisième fichier</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool AddSageSysDsn(string driver, string dsn, string path1, string path2, string path3)
        {
            return AddSysDsn(driver, string.Format(SageOdbcDataSourceManager.SageThreeFilesAttributes, dsn, path1, path2, path3));
        }

        /// <summary>
        /// Configure une source de données.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path">Chemin</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool ConfigSageSysDsn(string driver, string dsn, string path)
        {
            return ConfigSysDsn(driver, string.Format(SageOdbcDataSourceManager.SageOneFileAttributes, dsn, path));
        }

        /// <summary>
        /// Configure une source de données.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path1">Premier fichier</param>
        /// <param name="path2">Deuxième fichier</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool ConfigSageSysDsn(string driver, string dsn, string path1, string path2)
        {
            return ConfigSysDsn(driver, string.Format(SageOdbcDataSourceManager.SageTwoFilesAttributes, dsn, path1, path2));
        }

        /// <summary>
        /// Configure une source de données.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données</param>
        /// <param name="path1">Premier fichier</param>
        /// <param name="path2">Deuxième fichier</param>
        /// <param name="path3">Troisième fichier</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool ConfigSageSysDsn(string driver, string dsn, string path1, string path2, string path3)
        {
            return ConfigSysDsn(driver, string.Format(SageOdbcDataSourceManager.SageThreeFilesAttributes, dsn, path1, path2, path3));
        }

        /// <summary>
        /// Supprime une source de données.
        /// </summary>
        /// <param name="driver">Nom du pilote.</param>
        /// <param name="dsn">Nom de la source de données.</param>
        /// <returns>True s'il n'y a pas d'exception sinon False</returns>
        public bool RemoveSageSysDsn(string driver, string dsn)
        {
            return RemoveSysDsn(driver, string.Format(SageOdbcDataSourceManager.SageDsnAttributes, dsn));
        }
        #endregion
        #endregion
    }
}
