/*
 * Opens a Sage connection for an accounting file, optionally paired with a fixed-assets file,
 * through either an ODBC user DSN or SQL Server, and hands the open connection to the caller.
 * Every overload funnels into the seven-argument CreateAndOpen, which works in four steps. It
 * checks that the files exist, builds a connection string for the chosen connection type, opens
 * the connection and, for SQL Server only, checks the login and password against a protection
 * table. TestSageConnection runs that same path with the temp flag set and turns any failure into
 * a false result plus the caught exception.
 */
using System;
using System.Collections.Generic;
using Pro.Sage.Data;
using Pro.Sage.Data.Odbc;
using Pro.Sage.IO.Ini;
using Pro.Cryptography;
using System.IO;

namespace Multi_100.Classes.Sage
{
    public static class SageConnectionUtils
    {
        #region database connection

        /// <summary>
        /// The three shorter overloads only forward to the full one, passing null for fileNameImmo
        /// and false for temp where those arguments are absent.
        /// </summary>
        public static SageConnection CreateAndOpen(SageConnectionType sageConnType, string fileNameCpta, string login, string pwd, int version)
        {
            return SageConnectionUtils.CreateAndOpen(sageConnType, fileNameCpta, null, login, pwd, false, version);
        }

        public static SageConnection CreateAndOpen(SageConnectionType sageConnType, string fileNameCpta, string fileNameImmo, string login, string pwd, int version)
        {
            return SageConnectionUtils.CreateAndOpen(sageConnType, fileNameCpta, fileNameImmo, login, pwd, false, version);
        }

        public static SageConnection CreateAndOpen(SageConnectionType sageConnType, string fileNameCpta, string login, string pwd, bool temp, int version)
        {
            return SageConnectionUtils.CreateAndOpen(sageConnType, fileNameCpta, null, login, pwd, temp, version);
        }

        /// <summary>
        /// The caller owns the returned connection and must close it; on any failure nothing stays
        /// open and the exception is rethrown.
        /// </summary>
        public static SageConnection CreateAndOpen(SageConnectionType sageConnType, string fileNameCpta, string fileNameImmo, string login, string pwd, bool temp, int version)
        {
            if (!File.Exists(fileNameCpta))
            {
                throw new FileNotFoundException(Multi_100.Properties.Resources.ExceptionFileNotFoundString, fileNameCpta);
            }
            // The fixed-assets file is optional, so its existence is only checked when a name is
            // given; null or empty skips the check.
            if (!String.IsNullOrEmpty(fileNameImmo))
            {
                if (!File.Exists(fileNameImmo))
                {
                    throw new FileNotFoundException(Multi_100.Properties.Resources.ExceptionFileNotFoundString, fileNameImmo);
                }
            }
            string connectionString;
            if (sageConnType == SageConnectionType.ODBC)
            {
                connectionString = "Dsn={0};uid={1};pwd={2}";
                SageOdbcDataSourceManager odbcDataSourceManager = new SageOdbcDataSourceManager();
                string dsn;
                // The temp flag picks the DSN name from settings, so a connection test does not
                // repoint the DSN of the open file.
                if (!temp)
                {
                    dsn = Multi_100.Properties.Settings.Default.Multi100DSNString;
                }
                else
                {
                    dsn = Multi_100.Properties.Settings.Default.Multi100DSNTempString;
                }
                string odbcDriver = "SAGE Comptabilite 100";
                // File.Exists returns false for a null or empty path, so without a fixed-assets
                // file this always takes the accounting driver. When it exists and
                // Program.IsPackPlus is set, the DSN is configured with both files.
                if (Program.IsPackPlus && File.Exists(fileNameImmo))
                {
                    odbcDriver = "SAGE Immobilisations 100";
                    odbcDataSourceManager.ConfigSageUserDsn(odbcDriver, dsn, fileNameImmo, fileNameCpta);
                }
                else
                {
                    odbcDataSourceManager.ConfigSageUserDsn(odbcDriver, dsn, fileNameCpta);
                }
                // Fills the DSN name, login and password into the ODBC template; for example DSN
                // "X", login "u" and password "p" give "Dsn=X;uid=u;pwd=p".
                connectionString = String.Format(connectionString, dsn, login, pwd);
            }
            else
            {
                // Uses Windows integrated security, so login and pwd are not part of this string;
                // they are only checked after opening, in the query below.
                connectionString = @"Data Source={0};Initial Catalog={1};Integrated Security=True";
                // The server name is read from the fixed-assets file when one is given, otherwise
                // from the accounting file. An empty ServeurSqlValue after Load is reported as an
                // invalid file.
                SageFile mainFile;
                if (String.IsNullOrEmpty(fileNameImmo))
                {
                    mainFile = new SageFile(fileNameCpta, SageFileType.CPTA);
                }
                else
                {
                    mainFile = new SageFile(fileNameImmo, SageFileType.IMMO);
                }
                mainFile.Load();
                if (String.IsNullOrEmpty(mainFile.ServeurSqlValue))
                {
                    throw new Exception(Multi_100.Properties.Resources.ExceptionInvalidFileString);
                }
                // The database name is the accounting file name without its folder or extension;
                // for example "C:\Data\Compta.mae" gives catalog "Compta".
                connectionString = String.Format(connectionString, mainFile.ServeurSqlValue, Path.GetFileNameWithoutExtension(fileNameCpta));
            }
            SageConnection connection = null;
            try
            {
                connection = new SageConnection(sageConnType, connectionString);
                connection.Open();
                // SQL Server - test pwd exists
                if (sageConnType != SageConnectionType.ODBC)
                {
                    // Version 1 checks F_PROTCPTA through PR_Nom and PR_Pwd. Any other value, for
                    // example 2, falls to the default branch, which checks F_PROTECTIONCPTA
                    // through PROT_User and PROT_Pwd.
                    switch (version)
                    {
                        case 1:
                            const string whereOld = @"WHERE PR_Nom=@PR_Nom AND PR_Pwd=@PR_Pwd";
                            List<SageParameter> oldParameters = new List<SageParameter>();
                            oldParameters.Add(new SageParameter(@"@PR_Nom", SageDbType.VarChar, login));
                            // The query carries SageCrypto.Encrypt(pwd) rather than the typed
                            // password, so it compares against the encrypted form.
                            oldParameters.Add(new SageParameter(@"@PR_Pwd", SageDbType.VarChar, SageCrypto.Encrypt(pwd)));
                            var resultOld = SageObjectFileCollection<F_PROTCPTA>.GetByWhere(connection, whereOld, oldParameters);
                            // No matching row means the login or password is wrong. This throws
                            // inside the try, so the catch closes the already opened connection.
                            if (resultOld.Count == 0)
                            {
                                throw new Exception(Multi_100.Properties.Resources.ExceptionLoginString);
                            }
                            break;
                        default:
                            const string whereNew = @"WHERE PROT_User=@PROT_User AND PROT_Pwd=@PROT_Pwd";
                            List<SageParameter> newParameters = new List<SageParameter>();
                            newParameters.Add(new SageParameter(@"@PROT_User", SageDbType.VarChar, login));
                            newParameters.Add(new SageParameter(@"@PROT_Pwd", SageDbType.VarChar, SageCrypto.Encrypt(pwd)));
                            var resultNew = SageObjectFileCollection<F_PROTECTIONCPTA>.GetByWhere(connection, whereNew, newParameters);
                            if (resultNew.Count == 0)
                            {
                                throw new Exception(Multi_100.Properties.Resources.ExceptionLoginString);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The connection may still be null if the SageConnection constructor itself threw,
                // hence the check before closing.
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
                throw ex;
            }
            return connection;
        }

        public static bool TestSageConnection(SageConnectionType sageConnType, string fileNameCpta, string login, string pwd, int version, ref Exception exception)
        {
            return SageConnectionUtils.TestSageConnection(sageConnType, fileNameCpta, null, login, pwd, version, ref exception);
        }

        /// <summary>
        /// Passes temp as true, so the test configures the temporary DSN name. On success the
        /// method returns true and leaves the exception argument as it was. On failure it returns
        /// false and stores the caught exception there, whether it came from a missing file, from
        /// opening or from the login check.
        /// </summary>
        public static bool TestSageConnection(SageConnectionType sageConnType, string fileNameCpta, string fileNameImmo, string login, string pwd, int version, ref Exception exception)
        {
            try
            {
                using (SageConnection connection = CreateAndOpen(sageConnType, fileNameCpta, fileNameImmo, login, pwd, true, version))
                {
                    connection.Close();
                    connection.Dispose();
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
            return true;
        }

        #endregion
    }
}
