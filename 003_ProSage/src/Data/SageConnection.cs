using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace Pro.Sage.Data
{
	/// <summary>
	/// Represente une connection a une source de Données SageBD.
	/// </summary>
	public class SageConnection : IDisposable
    {
        #region Champs
        /// <summary>
        /// For ODBC the placeholders are {0} DSN, {1} user and {2} password. For SQL Server they
        /// are {0} server and {1} database, using Windows authentication.
        /// </summary>
        public const string OdbcConnectionStringFormat = "Dsn={0};uid={1};pwd={2}";
        public const string SqlServerConnectionStringFormat = "Data Source={0};Initial Catalog={1};Integrated Security=True";

        private DbConnection _dbConn;
        private SageConnectionType _type;
        private bool _disposed;
        #endregion

        #region Constructeurs
        /// <summary>
        /// Initialise une nouvelle instance de <see cref="Pro.Sage.Data.SageConnection"/>.
        /// </summary>
        /// <param name="connectionString">Chaine de connexion.</param>
        public SageConnection(SageConnectionType type, string connectionString)
        {
            // Only ODBC and SQLServer are accepted, and any other value throws ArgumentException.
            // A constructed instance therefore always holds a connection until disposed.
            _type = type;

            switch (_type)
            {
                case SageConnectionType.ODBC:
                    _dbConn = new OdbcConnection(connectionString);
                    break;
                case SageConnectionType.SQLServer:
                    _dbConn = new SqlConnection(connectionString);
                    break;
                default:
                    throw new ArgumentException();
            }
        }
        #endregion

        #region Destructeur
        /// <summary>
        /// Libère les ressources détenues 
        /// </summary>
        /// <filterpriority>2</filterpriority>
        ~SageConnection()
        {
            // disposing is false here, so the inner connection is not touched, since it may
            // already have been finalized.
            Dispose(false);
        }
        #endregion

        #region Proprietes
        public DbConnection Connection
        {
            get { return _dbConn; }
        }

        public SageConnectionType ConnectionType
        {
            get { return _type; }
        }

        /// <summary>
        /// Retourne l'état de la connexion.
        /// </summary>
        public ConnectionState State
        {
            get { return _dbConn.State; }
        }
        #endregion

        #region Methodes
        /// <summary>
        /// Établit une connexion à une source de données avec les propriétés de connexion.
        /// </summary>
        public void Open()
        {
            _dbConn.Open();
        }

        /// <summary>
        /// Ferme la connexion à la source de données.
        /// </summary>
        public void Close()
        {
            _dbConn.Close();
        }

        /// <summary>
        /// Démarre une transaction de base de données.
        /// </summary>
        /// <returns>Un objet 'SageTransaction' représentant un nouvelle transaction.</returns>
        public SageTransaction BeginTransaction()
        {
            // With SQL Server the transaction begins immediately, so the connection must already
            // be open.
            return new SageTransaction(this);
        }

        /// <summary>
        /// Crée et retourne un objet <see cref="Pro.Sage.Data.SageCommand"/> associé à l'objet <see cref="Pro.Sage.Data.SageConnection"/>.
        /// </summary>
        /// <returns>Un objet <see cref="Pro.Sage.Data.SageCommand"/>.</returns>
        public SageCommand CreateCommand()
        {
            return new SageCommand(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // After disposal _dbConn is null, so the other members must not be used on a
                    // disposed instance. Repeat calls do nothing.
                    if (_dbConn != null)
                    {
                        _dbConn.Dispose();
                        _dbConn = null;
                    }
                }

                _disposed = true;
            }
        }
        #endregion

        #region IDisposable Membres
        public void Dispose()
        {
            Dispose(true);
            // The finalizer has nothing left to do once Dispose has run.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
