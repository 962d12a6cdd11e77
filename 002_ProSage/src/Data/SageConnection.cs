/*
 * Wraps an ADO.NET connection that reaches Sage data either through ODBC or through SQL Server,
 * and adds matching transaction and command wrappers. SageConnection picks the provider from
 * SageConnectionType when it is built, and SageTransaction and SageCommand both read that type to
 * decide how they behave. A command gets its text and a list of SageParameter values, and just
 * before each execute those values are either bound as real SQL Server parameters or written into
 * the ODBC command text as literals. Under ODBC no database transaction is started, so Commit and
 * Rollback do nothing. Each wrapper drops its references on disposal but disposes only the ADO.NET
 * object it made itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;

using Pro.Data;

namespace Pro.Sage.Data
{
    /// <summary>
    /// Owns the provider connection and knows which of the two providers it is, which the other
    /// wrappers ask before acting.
    /// </summary>
    public class SageConnection : IDisposable
    {
        #region Members

        /// <summary>
        /// Composite format strings whose placeholders run DSN, user, password for ODBC; server and
        /// database for integrated security; and server, database, user, password for the login
        /// variant.
        /// </summary>
        public const string OdbcConnectionStringFormat = "Dsn={0};uid={1};pwd={2}";
        public const string SqlServerConnectionStringFormat = "Data Source={0};Initial Catalog={1};Integrated Security=True";
        public const string SqlServerConnectionStringSPCFormat = "Data Source={0};Initial Catalog={1};User ID={2};Password={3}";

        private DbConnection _dbConn;
        private SageConnectionType _type;
        private bool _disposed;

        #endregion

        #region Constructors

        /// <summary>
        /// The schema name is kept only for SQL Server, so an ODBC connection leaves SchemaName
        /// null, which GetSchemaPrefix treats as no schema. The connection is created closed and
        /// must be opened before a transaction is begun on it.
        /// </summary>
        public SageConnection(SageConnectionType type, string connectionString, string schemaName = "")
        {
            _type = type;

            switch (_type)
            {
                case SageConnectionType.ODBC:
                    _dbConn = new OdbcConnection(connectionString);
                    break;
                case SageConnectionType.SQLServer:
                    _dbConn = new SqlConnection(connectionString);
                    SchemaName = schemaName ?? string.Empty;
                    break;
                default:
                    // Reached only by a value outside the two known members, such as an integer
                    // cast to the enum.
                    throw new ArgumentException($"Unknown {nameof(SageConnectionType)} {type}!");
            }
        }

        /// <summary>
        /// Passes false so the finalizer never touches the managed connection, which may already
        /// have been finalized.
        /// </summary>
        ~SageConnection()
        {
            Dispose(false);
        }

        #endregion

        #region Properties

        public DbConnection Connection { get => _dbConn; }
        public SageConnectionType ConnectionType { get => _type; }
        public ConnectionState State { get => _dbConn.State; }
        public string SchemaName { get; private set; }

        #endregion

        #region Procedures

        /// <summary>
        /// A name of "dbo" gives "[dbo]." to put before a table name, while null, empty or blank
        /// text gives an empty prefix, so callers can always concatenate the result.
        /// </summary>
        public string GetSchemaPrefix()
        {
            if (string.IsNullOrWhiteSpace(SchemaName))
            {
                return string.Empty;
            }

            return $"[{SchemaName}].";
        }

        public void Open()
        {
            _dbConn.Open();
        }

        public void Close()
        {
            _dbConn.Close();
        }

        /// <summary>
        /// Under SQL Server this starts a database transaction at once, which needs the connection
        /// to be open already.
        /// </summary>
        public SageTransaction BeginTransaction()
        {
            return new SageTransaction(this);
        }

        /// <summary>
        /// The new command is tied to this connection but takes part in no transaction until its
        /// Transaction property is set.
        /// </summary>
        public SageCommand CreateCommand()
        {
            return new SageCommand(this);
        }

        /// <summary>
        /// The _disposed flag makes repeated calls harmless; afterwards _dbConn is null, so the
        /// wrapper is not meant to be used again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing && _dbConn != null)
                {
                    _dbConn.Dispose();
                    _dbConn = null;
                }

                _disposed = true;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    /// <summary>
    /// Gives both providers the same commit and rollback calls, holding a real DbTransaction only
    /// for SQL Server.
    /// </summary>
    public class SageTransaction : IDisposable
    {
        #region Members

        private DbTransaction _dbTran;
        private SageConnection _sageConn;
        private bool _disposed;

        #endregion

        #region Constructors

        public SageTransaction(SageConnection sageConn)
        {
            _sageConn = sageConn;

            switch (_sageConn.ConnectionType)
            {
                case SageConnectionType.ODBC:
                    _dbTran = null; // ODBC transactions are not supported
                    break;
                case SageConnectionType.SQLServer:
                    // SqlClient requires every command run on this connection while the
                    // transaction is open to have it assigned, which SageCommand.Transaction does.
                    _dbTran = _sageConn.Connection.BeginTransaction();
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        ~SageTransaction()
        {
            Dispose(false);
        }

        #endregion

        #region Properties

        public SageConnection Connection { get => _sageConn; }
        public DbTransaction Transaction { get => _dbTran; }

        #endregion

        #region Procedures

        /// <summary>
        /// Under ODBC each statement has already taken effect when it ran, so there is nothing to
        /// commit, and Rollback likewise leaves earlier changes in place.
        /// </summary>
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

        /// <summary>
        /// The connection reference is only dropped, never disposed, because the connection belongs
        /// to whoever created it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing && _dbTran != null)
                {
                    _dbTran.Dispose();
                    _dbTran = null;
                }

                if (_sageConn != null)
                {
                    _sageConn = null;
                }

                _disposed = true;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    /// <summary>
    /// Holds a provider command plus a provider-neutral parameter list that is turned into provider
    /// form on every execute.
    /// </summary>
    public class SageCommand : IDisposable
    {
        #region Members

        private DbCommand _dbComm;
        private SageConnection _sageConn;
        private SageTransaction _sageTran;
        /// <summary>
        /// Survives executions unchanged; each run reads it again, so changing a value and
        /// executing again uses the new value.
        /// </summary>
        private List<SageParameter> _sageParameters;
        /// <summary>
        /// The text as last set through CommandText, with placeholders intact, so ODBC runs can
        /// start again from it after an earlier run overwrote the command text.
        /// </summary>
        private string _commandText;
        private bool _disposed;

        #endregion

        #region Constructors

        public SageCommand(SageConnection sageConn)
        {
            _sageConn = sageConn;
            _sageTran = null;
            // The provider command is made here, so the connection must not be disposed yet, since
            // disposal clears its underlying connection.
            _dbComm = _sageConn.Connection.CreateCommand();
            _sageParameters = new List<SageParameter>();
        }

        ~SageCommand()
        {
            Dispose(false);
        }

        #endregion

        #region Properties

        public SageConnection Connection { get => _sageConn; }

        /// <summary>
        /// Keeps the provider command in step with the wrapper; an ODBC SageTransaction holds no
        /// DbTransaction, so the command ends up with none.
        /// </summary>
        public SageTransaction Transaction
        {
            get => _sageTran;
            set
            {
                _sageTran = value;

                if (_sageTran == null)
                {
                    _dbComm.Transaction = null;
                }
                else
                {
                    _dbComm.Transaction = _sageTran.Transaction;
                }
            }
        }

        public DbCommand Command { get => _dbComm; }
        public CommandType CommandType { get => _dbComm.CommandType; set => _dbComm.CommandType = value; }
        /// <summary>
        /// Writes both copies, so setting text directly on Command bypasses the template that
        /// ReplaceParameters restarts from.
        /// </summary>
        public string CommandText { get => _dbComm.CommandText; set => _dbComm.CommandText = _commandText = value; }
        public int CommandTimeout { get => _dbComm.CommandTimeout; set => _dbComm.CommandTimeout = value; }
        /// <summary>
        /// The live list; CreateParameter does not add to it, so callers must add each parameter
        /// themselves.
        /// </summary>
        public List<SageParameter> Parameters { get => _sageParameters; }

        #endregion

        #region Procedures

        /// <summary>
        /// Only builds the parameter; it is not attached to this command until it is added to
        /// Parameters.
        /// </summary>
        public SageParameter CreateParameter(SageField sageField)
        {
            return new SageParameter(sageField);
        }

        public SageParameter CreateParameter(string name, SageDbType type, object value)
        {
            return new SageParameter(name, type, value);
        }

        /// <summary>
        /// Each execute method first rebuilds parameters or text from the current list, then hands
        /// off to the provider command.
        /// </summary>
        public int ExecuteNonQuery()
        {
            AddOrReplaceParameters();
            return _dbComm.ExecuteNonQuery();
        }

        public DbDataReader ExecuteReader()
        {
            AddOrReplaceParameters();
            return _dbComm.ExecuteReader();
        }

        public object ExecuteScalar()
        {
            AddOrReplaceParameters();
            return _dbComm.ExecuteScalar();
        }

        /// <summary>
        /// Disposes only the command it created; the transaction and connection are dropped by
        /// reference and stay usable by their owners.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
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
        /// This runs before every execute. ODBC has its values written into the command text, while
        /// SQL Server gets real parameters. Each run starts again from the text and the list as they
        /// are then, so a command can run again with new values.
        /// </summary>
        private void AddOrReplaceParameters()
        {
            switch (_sageConn.ConnectionType)
            {
                case SageConnectionType.ODBC:
                    ReplaceParameters();
                    break;
                case SageConnectionType.SQLServer:
                    AddParameters();
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        private void AddParameters()
        {
            // Clearing first stops a second execute from adding the same names twice.
            _dbComm.Parameters.Clear();

            foreach (SageParameter sageParameter in _sageParameters)
            {
                DbParameter dbParameter = _dbComm.CreateParameter();
                dbParameter.ParameterName = sageParameter.ParameterName;

                // Char and VarChar both go out as DbType.String, and both date kinds as
                // DbType.DateTime.
                switch (sageParameter.Type)
                {
                    case SageDbType.Char:
                    case SageDbType.VarChar:
                        dbParameter.DbType = DbType.String;
                        break;
                    case SageDbType.DateTime:
                    case SageDbType.SmallDateTime:
                        dbParameter.DbType = DbType.DateTime;
                        break;
                    case SageDbType.Int:
                        dbParameter.DbType = DbType.Int32;
                        break;
                    case SageDbType.Numeric:
                        dbParameter.DbType = DbType.Decimal;
                        break;
                    case SageDbType.SmallInt:
                        dbParameter.DbType = DbType.Int16;
                        break;
                    default:
                        // A SageDbType with no mapping fails the whole execute before the command
                        // reaches the server.
                        throw new ArgumentException();
                }

                // Null and DBNull both become DBNull.Value so the provider sends SQL NULL instead
                // of treating the parameter as unset.
                if (sageParameter.Value == null || Convert.IsDBNull(sageParameter.Value))
                {
                    dbParameter.Value = DBNull.Value;
                }
                else
                {
                    switch (sageParameter.Type)
                    {
                        case SageDbType.DateTime:
                            // Convert.ToDateTime accepts a DateTime or text it can parse; the
                            // value is then clamped to the SqlDateTime range, so a
                            // DateTime.MinValue, which is below that range, is raised to
                            // SqlDateTime.MinValue instead of being rejected by the server.
                            DateTime dateTimeValue = Convert.ToDateTime(sageParameter.Value);

                            if (DateTime.Compare(dateTimeValue, SqlDateTime.MinValue.Value) < 0)
                            {
                                dateTimeValue = SqlDateTime.MinValue.Value;
                            }
                            else if (DateTime.Compare(dateTimeValue, SqlDateTime.MaxValue.Value) > 0)
                            {
                                dateTimeValue = SqlDateTime.MaxValue.Value;
                            }

                            dbParameter.Value = dateTimeValue;

                            break;
                        case SageDbType.SmallDateTime:
                            DateTime smallDateTimeValue = Convert.ToDateTime(sageParameter.Value);
                            DateTime smallDateTimeLimit;

                            // Same clamping, against the limits from SqlSmallDateTime, with the
                            // result kept in its own variable.
                            if (DateTime.Compare(smallDateTimeValue, SqlSmallDateTime.MinValue) < 0)
                            {
                                smallDateTimeLimit = SqlSmallDateTime.MinValue;
                            }
                            else if (DateTime.Compare(smallDateTimeValue, SqlSmallDateTime.MaxValue) > 0)
                            {
                                smallDateTimeLimit = SqlSmallDateTime.MaxValue;
                            }
                            else
                            {
                                smallDateTimeLimit = smallDateTimeValue;
                            }

                            dbParameter.Value = smallDateTimeLimit;

                            break;
                        default:
                            // Int, Numeric and SmallInt values go through unchanged, and the
                            // provider converts them to the mapped DbType.
                            dbParameter.Value = sageParameter.Value;
                            break;
                    }
                }

                _dbComm.Parameters.Add(dbParameter);
            }
        }

        private void ReplaceParameters()
        {
            // If CommandText was never set through this wrapper, _commandText is null and the
            // provider's current text is used as the template.
            _dbComm.CommandText = _commandText ?? _dbComm.CommandText;

            foreach (SageParameter sageParameter in _sageParameters)
            {
                string paramValue = string.Empty;

                if (sageParameter.Value == null || Convert.IsDBNull(sageParameter.Value))
                {
                    // Written as the bare keyword, unquoted, so it reads as SQL NULL and not the
                    // text "NULL".
                    paramValue = "NULL";
                }
                else
                {
                    switch (sageParameter.Type)
                    {
                        case SageDbType.Char:
                        case SageDbType.VarChar:
                            // Single quotes are doubled inside the literal, so O'Brien is written
                            // as 'O''Brien'.
                            paramValue = "'" + sageParameter.Value.ToString().Replace("'", "''") + "'";
                            break;
                        case SageDbType.DateTime:
                            DateTime dateTimeValue = Convert.ToDateTime(sageParameter.Value);

                            if (DateTime.Compare(dateTimeValue, SqlDateTime.MinValue.Value) < 0)
                            {
                                dateTimeValue = SqlDateTime.MinValue.Value;
                            }
                            else if (DateTime.Compare(dateTimeValue, SqlDateTime.MaxValue.Value) > 0)
                            {
                                dateTimeValue = SqlDateTime.MaxValue.Value;
                            }

                            // ODBC date escape syntax; only the date part is written, so any time
                            // of day is left out of the text.
                            paramValue = "{d '" + dateTimeValue.ToString("yyyy-MM-dd") + "'}";
                            break;
                        case SageDbType.SmallDateTime:
                            DateTime smallDateTimeValue = Convert.ToDateTime(sageParameter.Value);
                            DateTime smallDateTimeLimit;

                            if (DateTime.Compare(smallDateTimeValue, SqlSmallDateTime.MinValue) < 0)
                            {
                                smallDateTimeLimit = SqlSmallDateTime.MinValue;
                            }
                            else if (DateTime.Compare(smallDateTimeValue, SqlSmallDateTime.MaxValue) > 0)
                            {
                                smallDateTimeLimit = SqlSmallDateTime.MaxValue;
                            }
                            else
                            {
                                smallDateTimeLimit = smallDateTimeValue;
                            }

                            paramValue = "{d '" + smallDateTimeLimit.ToString("yyyy-MM-dd") + "'}";
                            break;
                        case SageDbType.Int:
                            // Convert.ToInt32 rounds a fractional value to even, so 2.5 is written
                            // as 2 and 3.5 as 4, and a value outside the Int32 range throws
                            // OverflowException.
                            paramValue = Convert.ToInt32(sageParameter.Value).ToString();
                            break;
                        case SageDbType.Numeric:
                            // Invariant culture keeps a period as the separator, so 1234.5 is
                            // written as 1234.5 even where the current culture would write 1234,5.
                            paramValue = Convert.ToDecimal(sageParameter.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
                            break;
                        case SageDbType.SmallInt:
                            // Values outside the Int16 range, such as 40000, throw
                            // OverflowException here.
                            paramValue = Convert.ToInt16(sageParameter.Value).ToString();
                            break;
                        default:
                            // An unmapped type stops the run, possibly after earlier placeholders
                            // in the command text have already been replaced.
                            throw new ArgumentException();
                    }
                }

                // The name is used as a regex pattern and needs a trailing word boundary, so "@Id"
                // does not match inside "@IdLine". The value has "$" doubled because Regex.Replace
                // reads "$" in the replacement as a group reference. After a run, CommandText reads
                // the text with the values written in.
                _dbComm.CommandText = Regex.Replace(_dbComm.CommandText, sageParameter.ParameterName + @"\b", paramValue.Replace("$", "$$"));
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
