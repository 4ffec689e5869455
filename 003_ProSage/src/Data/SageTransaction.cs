/*
 * Wraps a database transaction for a SageConnection, which creates it through BeginTransaction.
 * For SQL Server the constructor starts a real transaction on the underlying DbConnection, which
 * must already be open. For ODBC no transaction object is made, so Transaction stays null and
 * Commit and Rollback do nothing. Dispose releases the transaction and drops the connection
 * reference.
 */
using System;
using System.Data.Common;

namespace Pro.Sage.Data
{
	/// <summary>
	/// Représente une transaction SQL dans un SageBD.
	/// </summary>
	public class SageTransaction : IDisposable
    {
        #region Champs
        private DbTransaction _dbTran;
        private SageConnection _sageConn;
        private bool _disposed;
        #endregion

        #region Constructeurs
        /// <summary>
        /// Initialise une nouvelle instance de <see cref="Pro.Sage.Data.SageTransaction"/>.
        /// </summary>
        /// <param name="sageConn">Un objet 'SageConnection' représentant la connexion à une source de données SAGE dans lequel la transaction SQL est effectués.</param>
        public SageTransaction(SageConnection sageConn)
        {
            _sageConn = sageConn;

            switch (_sageConn.ConnectionType)
            {
                case SageConnectionType.ODBC:
                    // With ODBC nothing is begun here, so callers get no rollback protection from
                    // this object on that connection type.
                    _dbTran = null;
                    break;
                case SageConnectionType.SQLServer:
                    // The transaction is bound to this connection.
                    _dbTran = _sageConn.Connection.BeginTransaction();
                    break;
                default:
                    // Any other connection type throws, so a built instance always has one of the
                    // two handled types.
                    throw new ArgumentException();
            }

        }
        #endregion

        #region Destructeur
        /// <summary>
        /// Libère les ressources détenues 
        /// </summary>
        /// <filterpriority>2</filterpriority>
        ~SageTransaction()
        {
            Dispose(false);
        }
        #endregion

        #region Proprietes
        public SageConnection Connection
        {
            get { return _sageConn; }
        }

        public DbTransaction Transaction
        {
            get { return _dbTran; }
        }
        #endregion

        #region Methodes
        public void Commit()
        {
            if (_dbTran != null)
            {
                _dbTran.Commit();
            }
        }

        public void Rollback()
        {
            if (_dbTran != null)
            {
                _dbTran.Rollback();
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // The transaction object is disposed only on an explicit Dispose; from the
                // finalizer only the connection reference below is cleared.
                if (disposing)
                {
                    if (_dbTran != null)
                    {
                        _dbTran.Dispose();
                        _dbTran = null;
                    }
                }

                // The connection is only dereferenced, never closed or disposed, so it stays owned
                // by the caller.
                if (_sageConn != null)
                {
                    _sageConn = null;
                }

                _disposed = true;
            }
        }
        #endregion

        #region IDisposable Membres
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
