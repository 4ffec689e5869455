/*
 * Wraps a DbCommand taken from a SageConnection and, just before each execution, moves the
 * SageParameter list onto it in one of two ways chosen by the connection's ConnectionType. For
 * SQLServer the list becomes provider DbParameters. For ODBC each value is written as a SQL
 * literal into the command text. The CommandText setter keeps an unsubstituted copy, so every ODBC
 * execution starts from the text the caller set. Callers fill Parameters, may set Transaction,
 * call an Execute method, then dispose the command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Pro.Sage.Data
{
    /// <summary>
    /// Owns only the DbCommand; the connection and transaction are referenced, and on dispose they
    /// are dropped without being closed or disposed.
    /// </summary>
    public class SageCommand : IDisposable
    {
        /// <summary>
        /// Created from the connection in the constructor; disposed and set to null only through
        /// Dispose(true).
        /// </summary>
        DbCommand _dbComm;
        SageConnection _sageConn;
        /// <summary>
        /// Null until Transaction is set; the setter mirrors it onto _dbComm.Transaction.
        /// </summary>
        SageTransaction _sageTran;
        /// <summary>
        /// Read again at each execution, so entries and values may change between calls; Parameters
        /// exposes this same list object.
        /// </summary>
        List<SageParameter> _sageParameters;
        bool _disposed;
        /// <summary>
        /// Command text as last set through CommandText, before any ODBC substitution; empty until
        /// CommandText is first set.
        /// </summary>
        string _commandTemplate = String.Empty;

        public SageCommand(SageConnection sageConn)
        {
            _sageConn = sageConn;
            _sageTran = null;
            // The command is created by this connection, so the parameters later made by
            // _dbComm.CreateParameter come from the same provider.
            _dbComm = _sageConn.Connection.CreateCommand();
            _sageParameters = new List<SageParameter>();
        }

        ~SageCommand()
        {
            // Passes false so the DbCommand, a managed object that may already have been
            // finalized, is not touched; only references are dropped.
            Dispose(false);
        }

        #region Public Properties

        /// <summary>
        /// SageConnection associated with the SageCommand
        /// </summary>
        public SageConnection Connection
        {
            get
            {
                return _sageConn;
            }
        }

        /// <summary>
        /// SageTransaction associated with the SageCommand
        /// </summary>
        public SageTransaction Transaction
        {
            get
            {
                return _sageTran;
            }
            set
            {
                _sageTran = value;

                // Assigning null also clears the DbCommand's transaction, so later executions run
                // outside any transaction.
                if (_sageTran == null)
                {
                    _dbComm.Transaction = null;
                }
                else
                {
                    // Only the wrapped DbTransaction goes to the command; the wrapper is kept for
                    // the getter.
                    _dbComm.Transaction = _sageTran.Transaction;
                }
            }
        }

        /// <summary>
        /// DbCommand
        /// </summary>
        public DbCommand Command
        {
            get
            {
                return _dbComm;
            }
        }

        /// <summary>
        /// Indicates or specifies how the DbCommand.CommandText property is interpreted
        /// </summary>
        public CommandType CommandType
        {
            get
            {
                return _dbComm.CommandType;
            }
            set
            {
                _dbComm.CommandType = value;
            }
        }

        /// <summary>
        /// DbCommand CommandText
        /// </summary>
        public string CommandText
        {
            get
            {
                return _dbComm.CommandText;
            }
            set
            {
                // The getter reads the DbCommand's text, so after an ODBC execution it returns the
                // substituted text while _commandTemplate still holds this value.
                _dbComm.CommandText = value;
                // Kept apart, as the ODBC mode writes the parameter values into the command text.
                _commandTemplate = _dbComm.CommandText;
            }
        }

        /// <summary>
        /// DbCommand CommandTimeout
        /// </summary>
        public int CommandTimeout
        {
            get
            {
                return _dbComm.CommandTimeout;
            }
            set
            {
                _dbComm.CommandTimeout = value;
            }
        }

        /// <summary>
        /// List of SageParameter
        /// </summary>
        public List<SageParameter> Parameters
        {
            get
            {
                // Callers add SageParameters here, since CreateParameter only constructs one and
                // does not add it; nothing reaches the DbCommand until an Execute method runs.
                return _sageParameters;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Create a SageParameter based on a field
        /// </summary>
        /// <param name="sageField"></param>
        /// <returns></returns>
        public SageParameter CreateParameter(SageField sageField)
        {
            return new SageParameter(sageField);
        }

        /// <summary>
        /// Create a SageParameter
        /// </summary>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SageParameter CreateParameter(string name, SageDbType type, object value)
        {
            return new SageParameter(name, type, value);
        }

        /// <summary>
        /// Execute a non-query statement
        /// </summary>
        /// <returns></returns>
        public int ExecuteNonQuery()
        {
            // Parameters are rebuilt on every call, so changes to the list or its values since the
            // last execution take effect; ExecuteReader and ExecuteScalar take the same step
            // first.
            AddOrReplaceParameters();

            return _dbComm.ExecuteNonQuery();
        }

        /// <summary>
        /// Execute a query
        /// </summary>
        /// <returns></returns>
        public DbDataReader ExecuteReader()
        {
            AddOrReplaceParameters();

            // The returned reader is left to the caller to close or dispose.
            return _dbComm.ExecuteReader();
        }

        /// <summary>
        /// Execute a query, return the first column as an object
        /// </summary>
        /// <returns></returns>
        public object ExecuteScalar()
        {
            AddOrReplaceParameters();

            return _dbComm.ExecuteScalar();
        }
        
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Protected Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing once the flag is set.
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_dbComm != null)
                    {
                        _dbComm.Dispose();

                        _dbComm = null;
                    }
                }

                // The transaction and connection are only dereferenced, not committed, rolled
                // back, closed or disposed; whoever created them stays responsible for them.
                if (_sageTran != null)
                {
                    _sageTran = null;
                }

                if (_sageConn != null)
                {
                    _sageConn = null;
                }

                _disposed = true;
            }
        }

        /// <summary>
        /// Depending on the ConnectionType, replace or add parameters in DbCommand
        /// </summary>
        private void AddOrReplaceParameters()
        {
            // Any other connection type throws ArgumentException here, before the DbCommand is
            // executed.
            switch (_sageConn.ConnectionType)
            {
                case SageConnectionType.ODBC:
                    {
                        ReplaceParameters();
                        break;
                    }
                case SageConnectionType.SQLServer:
                    {
                        AddParameters();
                        break;
                    }
                default:
                    {
                        throw new ArgumentException();
                    }
            }
        }

        /// <summary>
        /// Add parameters in DbCommand
        /// </summary>
        private void AddParameters()
        {
            // Clearing first keeps repeated executions from stacking the DbParameters added by
            // earlier calls.
            _dbComm.Parameters.Clear();

            foreach (SageParameter sageParameter in _sageParameters)
            {
                // Do not use DbParameterCollection.AddWithValue to be independent from the provider (ODBC or SQLServer)
                DbParameter dbParameter = _dbComm.CreateParameter();
                dbParameter.ParameterName = sageParameter.Name;

                // Char and VarChar both map to DbType.String, and DateTime and SmallDateTime both
                // map to DbType.DateTime.
                switch (sageParameter.Type)
                {
                    case SageDbType.Char:
                    case SageDbType.VarChar:
                        {
                            dbParameter.DbType = DbType.String;

                            break;
                        }
                    case SageDbType.DateTime:
                    case SageDbType.SmallDateTime:
                        {
                            dbParameter.DbType = DbType.DateTime;

                            break;
                        }
                    case SageDbType.Int:
                        {
                            dbParameter.DbType = DbType.Int32;

                            break;
                        }
                    case SageDbType.Numeric:
                        {
                            dbParameter.DbType = DbType.Decimal;

                            break;
                        }
                    case SageDbType.SmallInt:
                        {
                            dbParameter.DbType = DbType.Int16;

                            break;
                        }
                    default:
                        {
                            throw new ArgumentException();
                        }
                }

                // A null or DBNull value skips the value conversion below and is sent as
                // DBNull.Value, whatever its type.
                if (sageParameter.Value == null || Convert.IsDBNull(sageParameter.Value))
                {
                    dbParameter.Value = DBNull.Value;
                }
                else
                {
                    // Fix for min and max dates
                    object value = null;

                    switch (sageParameter.Type)
                    {
                        case SageDbType.DateTime:
                            {
                                // Clamps into the SqlDateTime range: DateTime.MinValue (year 1) is
                                // earlier than SqlDateTime.MinValue (1753-01-01) and is sent as
                                // 1753-01-01, while in-range values pass unchanged with their time
                                // of day.
                                DateTime date = Convert.ToDateTime(sageParameter.Value);
                                if (DateTime.Compare(date, SqlDateTime.MinValue.Value) < 0)
                                {
                                    date = SqlDateTime.MinValue.Value;
                                }
                                else if (DateTime.Compare(date, SqlDateTime.MaxValue.Value) > 0)
                                {
                                    date = SqlDateTime.MaxValue.Value;
                                }

                                value = date;

                                break;
                            }
                        case SageDbType.SmallDateTime:
                            {
                                // Same clamping, but to the SqlSmallDateTime bounds.
                                DateTime date = Convert.ToDateTime(sageParameter.Value);
                                if (DateTime.Compare(date, SqlSmallDateTime.MinValue) < 0)
                                {
                                    date = SqlSmallDateTime.MinValue;
                                }
                                else if (DateTime.Compare(date, SqlSmallDateTime.MaxValue) > 0)
                                {
                                    date = SqlSmallDateTime.MaxValue;
                                }

                                value = date;

                                break;
                            }
                        default:
                            {
                                // Int, SmallInt, Numeric, Char and VarChar values are passed as
                                // given, and the provider converts them to the DbType set above.
                                value = sageParameter.Value;
                                break;
                            }
                    }

                    dbParameter.Value = value;
                }

                _dbComm.Parameters.Add(dbParameter);
            }
        }

        /// <summary>
        /// Replace parameters in DbCommand
        /// </summary>
        private void ReplaceParameters()
        {
            // All parameters are substituted into the command text as it was set, in a single pass.
            Dictionary<string, string> values = new Dictionary<string, string>();

            foreach (SageParameter sageParameter in _sageParameters)
            {
                string value = String.Empty;

                if (sageParameter.Value == null || Convert.IsDBNull(sageParameter.Value))
                {
                    // NULL is written unquoted as the SQL keyword for any parameter type.
                    value = "NULL";
                }
                else
                {
                    switch (sageParameter.Type)
                    {
                        case SageDbType.Char:
                        case SageDbType.VarChar:
                            {
                                // Single quotes are doubled inside the literal, e.g. l'eau becomes
                                // 'l''eau'.
                                value = "'" + sageParameter.Value.ToString().Replace("'", "''") + "'";

                                break;
                            }
                        case SageDbType.DateTime:
                            {
                                // Same clamping as in AddParameters, so DateTime.MinValue is
                                // written as {d '1753-01-01'}.
                                DateTime date = Convert.ToDateTime(sageParameter.Value);
                                if (DateTime.Compare(date, SqlDateTime.MinValue.Value) < 0)
                                {
                                    date = SqlDateTime.MinValue.Value;
                                }
                                else if (DateTime.Compare(date, SqlDateTime.MaxValue.Value) > 0)
                                {
                                    date = SqlDateTime.MaxValue.Value;
                                }

                                // Only the date is written, as the ODBC escape {d 'yyyy-MM-dd'},
                                // so the time of day is lost.
                                value = "{d '" + date.ToString("yyyy-MM-dd") + "'}";

                                break;
                            }
                        case SageDbType.SmallDateTime:
                            {
                                DateTime date = Convert.ToDateTime(sageParameter.Value);
                                if (DateTime.Compare(date, SqlSmallDateTime.MinValue) < 0)
                                {
                                    date = SqlSmallDateTime.MinValue;
                                }
                                else if (DateTime.Compare(date, SqlSmallDateTime.MaxValue) > 0)
                                {
                                    date = SqlSmallDateTime.MaxValue;
                                }
                                value = "{d '" + date.ToString("yyyy-MM-dd") + "'}";

                                break;
                            }
                        case SageDbType.Int:
                            {
                                // Convert.ToInt32 throws for a value outside the int range or a
                                // string that does not parse, and the command is not run.
                                value = Convert.ToInt32(sageParameter.Value).ToString();

                                break;
                            }
                        case SageDbType.Numeric:
                            {
                                // The invariant culture keeps '.' as the decimal separator, e.g.
                                // 1234.5 stays 1234.5 rather than 1234,5 under a culture that uses
                                // a comma.
                                value = Convert.ToDecimal(sageParameter.Value).ToString(CultureInfo.InvariantCulture);

                                break;
                            }
                        case SageDbType.SmallInt:
                            {
                                value = Convert.ToInt16(sageParameter.Value).ToString();

                                break;
                            }
                        default:
                            {
                                throw new ArgumentException();
                            }
                    }
                }

                // With duplicate names, the first parameter's value is used for every occurrence
                // and later ones are ignored.
                if (!values.ContainsKey(sageParameter.Name))
                {
                    values.Add(sageParameter.Name, value);
                }
            }

            // Always restarts from the template, so a second execution with new values does not
            // see the literals written by the first.
            string commandText = _commandTemplate;
            // With no parameters the template is written back unchanged.
            if (values.Count > 0)
            {
                // The alternation follows the dictionary's insertion order: with @Id listed before
                // @IdClient, @Id first matches the start of @IdClient, fails the \b before 'C',
                // and the engine backtracks to try @IdClient.
                List<string> names = new List<string>();
                foreach (string name in values.Keys)
                {
                    // Escaping makes regex metacharacters in a name match literally.
                    names.Add(Regex.Escape(name));
                }
                // The \b stops @Id from matching inside @IdClient. The evaluator returns the text
                // unchanged, so a '$' in the value is not read as a substitution. Every occurrence
                // of a name is replaced, and a value is never searched again.
                commandText = Regex.Replace(commandText, "(?:" + String.Join("|", names.ToArray()) + @")\b", match => values[match.Value]);
            }

            // Assigned even when the text is unchanged, so the DbCommand always carries the text
            // built from the current parameter values.
            _dbComm.CommandText = commandText;
        }

        #endregion Private Methods

        #region IDisposable implementation

        public void Dispose()
        {
            Dispose(true);

            // The finalizer is skipped, since Dispose(true) has already done everything
            // Dispose(false) would do.
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable implementation
    }
}
