/*
 * Implements the SQLite side of the shared database layer on System.Data.SQLite: the base class
 * GSqlBase drives the work and calls the overrides here for commands, parameters, readers and
 * transactions. Construction builds a connection string and connects. Connecting opens the
 * connection, binds NVL, attaches the "vas" file when it exists, creates the reusable command and
 * begins a transaction. Three pieces of state are shared across calls: the connection, the lazily
 * built reusable command and the current data reader, which the read and fetch methods use and
 * which CloseReader and _Disconnect release. Positional parameters are named @PRM0, @PRM1 and so
 * on, and their values are written by index in the same order.
 */
#nullable enable
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Telvovio.General;

namespace Telvovio.Support.Database {
    /// <summary>
    /// Connect, disconnect and the connected-state check take the base lock
    /// _moConnectionLockObject, so they do not interleave on moConnection.
    /// </summary>
    public class GNativeSQLite : GSqlBase, ISQL, IGObject, IDisposable {
        /// <summary>
        /// Replaced by a new instance in every _Connect and set to null by _Disconnect, which is
        /// why GetConnectedState reads it with a null-conditional.
        /// </summary>
        protected SQLiteConnection moConnection;
        /// <summary>
        /// Reader for the current query or procedure on DbCommand; the fetch and read methods use
        /// it without a null check, so they expect a reader to be open. GetNewDbCommand clears it
        /// through CloseReader.
        /// </summary>
        protected SQLiteDataReader? moDataReader;

        protected SQLiteCommand? _DbCommand;
        /// <summary>
        /// Built lazily: when the field is null the getter calls CreateDbCommand before returning
        /// it. After _ReleaseDbCommand clears the field, the next access therefore builds a command
        /// on the current connection.
        /// </summary>
        protected SQLiteCommand DbCommand {
            get {
                if (_DbCommand is null) {
                    CreateDbCommand();
                }
                return _DbCommand;
            }
            set {
                _DbCommand = value;
            }
        }

        /// <summary>
        /// Sets the flags and database type before building the connection string and connecting,
        /// because CreateConnectString reads mbIsAzure and CreateParam later reads mbUseUnicode.
        /// </summary>
        public GNativeSQLite(
            IPasswordSecret? connectString,
            bool UseUnicode,
            bool IsAzure,
            string User,
            IPasswordSecret? Password,
            string Database,
            string Server,
            string Faze,
            int LogPorCislo,
            GDbLog aDbLog,
            bool Pooling = true,
            int LockTimeout = 70,
            int ConnectionTimeout = 30,
            string ProviderName = "",
            string Profile = "",
            string Revize = ""
        ) {
            moDbLog = aDbLog;

            mbUseUnicode = UseUnicode;
            mbIsAzure = IsAzure;

            moCurrentDbType = GDBCommon.DatabaseType.SQLite;
            moCurrentDbProviderType = GDBCommon.ProviderType.Native;
            moCurrentDbProviderName = ProviderName;
            msDatabaseKey = GDatabase.CreateDatabaseKey(Database, Server);

            // A non-null connectString comes back unchanged; the remaining arguments are used only
            // when it is null.
            ConnectString = CreateConnectString(
                connectString, User, Password, Database, Server, Faze,
                LogPorCislo, Pooling, LockTimeout, ConnectionTimeout,
                ProviderName, Profile, Revize);

            // The object connects while being constructed, before miFrom, miCount and msTbName get
            // their starting values.
            Connect();

            miFrom = 0;
            miCount = -1;
            msTbName = "";
        }

        /// <summary>
        /// SelectImmediate fills the preallocated GInt32 holder with the single column of the
        /// result, and its Value is returned; TransactionCount exposes this.
        /// </summary>
        private int GetInnerTransactionCount() {
            var fetchResult = new IGDbType[] { new GInt32(0) };
            const string recordCmd = "SELECT @@TRANCOUNT";
            SelectImmediate(recordCmd, fetchResult);
            return (fetchResult[0] as GInt32).Value;
        }

        /// <summary>
        /// Builds one parameter: it picks the name, maps the wrapper type to a DbType and sizes
        /// string parameters, and it stores the value only when asked. Unsupported wrapper types
        /// throw GNotImplementedException.
        /// </summary>
        protected SQLiteParameter CreateParam(
            IGDbType source,
            ParameterDirection direction,
            string alternativename,
            bool PutValue,
            bool CutStringLen,
            bool OnlyAlternativeName
        ) {
            var param = new SQLiteParameter();

            param.Direction = direction;
            param.IsNullable = source.IsNullable;
            // OnlyAlternativeName takes priority. Otherwise SourceColumn is used unless it is null
            // or only whitespace, in which case alternativename is the fallback.
            if (OnlyAlternativeName) {
                param.ParameterName = alternativename;
            } else if (source.SourceColumn is null || source.SourceColumn.Trim().Length == 0) {
                param.ParameterName = alternativename;
            } else {
                param.ParameterName = source.SourceColumn;
            }
            // The type tests run in order and the first match wins, so a wrapper that matches more
            // than one test gets the DbType of the earlier one.
            if (source is GDate) {
                param.DbType = DbType.DateTime;
            } else if (source is GDateTime) {
                param.DbType = DbType.DateTime;
            } else if (source is GDecimal) {
                param.DbType = DbType.Decimal;
            } else if (source is GInt16) {
                param.DbType = DbType.Int16;
            } else if (source is GInt32) {
                param.DbType = DbType.Int32;
            } else if (source is GInt64) {
                param.DbType = DbType.Int64;
            } else if (source is GBlob) {
                param.DbType = DbType.Binary;
            } else if (source is GTable) {
                throw new GNotImplementedException(21370045, 21300034, Array.Empty<object>());
            } else if (source is GDbTypeNull) {
                param.DbType = DbType.String;
                param.Size = 1;
            } else if (source is GString) {
                // Both branches map to DbType.String; only the size limit differs, 4000 with
                // Unicode and 8000 without.
                int MaxSize;
                if (mbUseUnicode) {
                    param.DbType = DbType.String;
                    MaxSize = 4000;
                } else {
                    param.DbType = DbType.String;
                    MaxSize = 8000;
                }
                int lSize;
                // With CutStringLen the size is the length of the current value ("abc" gives 3);
                // without it, the declared MaxSize of the wrapper is used.
                if (CutStringLen) {
                    lSize = ((GString)source).DbValue.ToString().Length;
                } else {
                    lSize = ((GString)source).MaxSize;
                }
                // Sizes above the limit become -1. A Unicode GString with MaxSize 5000 and
                // CutStringLen false gets Size -1, while one with MaxSize 200 gets 200.
                if (lSize <= MaxSize) {
                    param.Size = lSize;
                } else {
                    param.Size = -1;
                }
            } else if (source is GEkoDate) {
                param.DbType = DbType.String;
                param.Size = 6;
            } else if (source.GetType().IsAssignableTo(typeof(GEnum))) {
                var gEnum = (GEnum)source;
                var keyType = gEnum.KeyType;
                if (keyType == typeof(GInt16)) {
                    param.DbType = DbType.Int16;
                } else if (keyType == typeof(GInt32)) {
                    param.DbType = DbType.Int32;
                } else if (keyType == typeof(GInt64)) {
                    param.DbType = DbType.Int64;
                } else if (keyType == typeof(GString)) {
                    param.DbType = DbType.String;
                } else {
                    throw new GNotImplementedException(21370413, 21300202, new object[] { source.GetType().ToString() });
                }
            } else {
                throw new GNotImplementedException(21370412, 21300202, new object[] { source.GetType().ToString() });
            }

            // Output parameters never get a value here. Every caller in this class passes PutValue
            // false, so the values come later from WriteInputSQLParamValues.
            if (PutValue && direction == ParameterDirection.Input) {
                param.Value = source.DbValue;
            }

            return param;
        }

        /// <summary>
        /// The package is ignored and only the procedure name is bracketed: schema "dbo" with
        /// procedure "p" gives "dbo.[p]", and a schema that GDBCommon.IsEmpty treats as empty gives
        /// "[p]".
        /// </summary>
        protected override string CreateProcedureName(string lSchema, string lPackage, string lProcedure) {
            var result = "";
            if (!GDBCommon.IsEmpty(lSchema)) {
                result = lSchema + ".";
            }
            result = result + "[" + lProcedure + "]";

            return result;
        }

        protected override void CreateInputSQLparams() {
            if (!(moInputParams is null)) {
                for (int i = 0; i < moInputParams.Length; i++) {
                    if (moInputParams[i] is GTable) {
                        throw new GNotImplementedException(21370052, 21300035, Array.Empty<object>());
                    }
                    var Param = CreateParam(moInputParams[i], ParameterDirection.Input, "@PRM" + i.ToString(), false, true, true);
                    DbCommand.Parameters.Add(Param);
                }
            } else {
                DbCommand.Parameters.Clear();
            }
        }

        /// <summary>
        /// Does the same for a caller-supplied command; setSizeByValueLen decides whether strings
        /// are sized by value length or by declared MaxSize.
        /// </summary>
        public override void CreateInputSQLParams(
            IDbCommand command,
            IGDbType[]? inParams,
            bool setSizeByValueLen = true,
            bool setDecimalPrec = false
        ) {
            if (!(inParams is null)) {
                for (int i = 0; i < inParams.Length; i++) {
                    if (inParams[i] is GTable) {
                        throw new GNotImplementedException(21370226, 21300035, Array.Empty<object>());
                    }
                    var Param = CreateParam(inParams[i], ParameterDirection.Input, "@PRM" + i.ToString(), false, setSizeByValueLen, true);
                    command.Parameters.Add(Param);
                }
            } else {
                command.Parameters.Clear();
            }
        }

        /// <summary>
        /// Procedure parameters start named Inparam_i, or after SourceColumn, and their names are
        /// then cleared so they go in unnamed. Parameters[i] assumes the collection was empty
        /// before the loop, so the parameter just added sits at index i.
        /// </summary>
        protected override void CreateInputProcParams() {
            if (!(moInputParams is null)) {
                for (int i = 0; i < moInputParams.Length; i++) {
                    var Param = CreateParam(moInputParams[i], ParameterDirection.Input, "Inparam_" + i.ToString(), false, false, false);
                    DbCommand.Parameters.Add(Param);
                    DbCommand.Parameters[i].ParameterName = null;
                }
            }
        }

        /// <summary>
        /// No output parameters are created; ReadOutputProcedureValues reads results through
        /// ReadOutputSQLValues instead.
        /// </summary>
        protected override void CreateOutputProcParams() {
        }

        /// <summary>
        /// Values are copied by position, so DbCommand must already hold at least as many
        /// parameters as there are inputs, in the same order CreateInputSQLparams added them.
        /// </summary>
        protected override void WriteInputSQLParamValues(bool setSize = false) {
            if (!(moInputParams is null) && moInputParams.Length != 0) {
                for (int i = 0; i < moInputParams.Length; i++) {
                    DbCommand.Parameters[i].Value = moInputParams[i].DbValue;
                }
            }
        }

        /// <summary>
        /// Rejects non-SQLite commands with GInvalidCastException, then writes the values by
        /// position just like the DbCommand overload.
        /// </summary>
        public override void WriteInputSQLParamValues(IDbCommand command, IGDbType[]? inParams, bool setSize = false) {
            if (command is not SQLiteCommand cmd) {
                throw new GInvalidCastException(21370249, 21300106, new object[] { "WriteInputSQLParamValues", "SQLiteCommand" });
            }

            if (!(inParams is null) && inParams.Length != 0) {
                for (int i = 0; i < inParams.Length; i++) {
                    cmd.Parameters[i].Value = inParams[i].DbValue;
                }
            }
        }

        private protected override IDataReader _OpenReader(IDbCommand command, CommandBehavior behavior = CommandBehavior.Default) {
            if (command is not SQLiteCommand cmd) {
                throw new GInvalidCastException(21370236, 21300106, new object[] { "_OpenReader", "SQLiteCommand" });
            }

            return cmd.ExecuteReader(behavior);
        }

        /// <summary>
        /// Removes the parameters themselves, not only their values, so they must be created again
        /// before values can be written by index.
        /// </summary>
        protected override void ClearInputSQLParamValues() {
            DbCommand.Parameters.Clear();
        }

        /// <summary>
        /// Keeps an existing command and builds one only when the field is null.
        /// </summary>
        protected override void _CreateDbCommand() {
            if (_DbCommand is null) {
                _DbCommand = _CreateNewDbCommand();
            }
        }

        /// <summary>
        /// Each call returns a new command bound to the current connection and the current
        /// miCommandTimeout; the caller owns it, as the using blocks in the transaction methods
        /// show.
        /// </summary>
        protected SQLiteCommand _CreateNewDbCommand() {
            SQLiteCommand dbCommand = new SQLiteCommand {
                CommandTimeout = miCommandTimeout,
                Connection = moConnection
            };

            return dbCommand;
        }

        /// <summary>
        /// Cancels before disposing and then clears the field, so the next DbCommand access builds
        /// a new command.
        /// </summary>
        protected override void _ReleaseDbCommand() {
            if (_DbCommand != null) {
                _DbCommand.Cancel();
                _DbCommand.Dispose();
                _DbCommand = null;
            }
        }

        protected override void _SetCommandType(CommandType commandType) {
            DbCommand.CommandType = commandType;
        }

        protected override CommandType GetCommandType() {
            return DbCommand.CommandType;
        }

        protected override void SetCommandText(string commandText) {
            DbCommand.CommandText = commandText;
        }

        protected override string GetCommandText() {
            return DbCommand.CommandText;
        }

        /// <summary>
        /// No transaction object is attached to commands here, because transactions run as BEGIN,
        /// COMMIT and ROLLBACK statements on the connection.
        /// </summary>
        internal override void SetCommandTransaction(IDbCommand? command = null) {
        }

        protected override void ReadOutputProcedureValues() {
            ReadOutputSQLValues();
        }

        /// <summary>
        /// Executes the command and moves to the first row, ignoring whether that row exists.
        /// </summary>
        protected override void ExecuteProcedureVirtual() {
            moDataReader = DbCommand.ExecuteReader();
            _ = moDataReader.Read();
        }

        /// <summary>
        /// Each call moves to the next result set and reads its first row. The result is true only
        /// when that set has a row.
        /// </summary>
        protected override bool FetchProcedureVirtual() {
            _ = moDataReader.NextResult();
            return moDataReader.Read();
        }

        /// <summary>
        /// A null connection compares as not Open, so the result is false.
        /// </summary>
        public override bool GetConnectedState() {
            lock (_moConnectionLockObject) {
                return moConnection?.State == ConnectionState.Open;
            }
        }

        /// <summary>
        /// Registers the state-change handler before Open, so the opening transition already
        /// reaches DbConnectionStateChangedEvent.
        /// </summary>
        protected override void _Connect() {
            LogStart(null, null, "_Connect");
            lock (_moConnectionLockObject) {
                moConnection = new SQLiteConnection(ConnectString!.Secret);
                moConnection.StateChange += new StateChangeEventHandler(DbConnectionStateChangedEvent);

                moConnection.Open();
                // NVL, which the code's SQL names on every engine but SQL Server, as the engines have it.
                moConnection.BindFunction(new SQLiteFunctionAttribute("NVL", 2, FunctionType.Scalar), new SQLiteNvl());
                // The product schema "vas" is the file "<database file>.vas" beside the database,
                // attached on every connect when it exists (unqualified names find its tables too).
                string vas = moConnection.FileName + ".vas";
                if (File.Exists(vas)) {
                    // The file path is passed as a parameter rather than spliced into the SQL
                    // text.
                    using (SQLiteCommand attach = new SQLiteCommand("ATTACH DATABASE @vas AS vas", moConnection)) {
                        attach.Parameters.AddWithValue("@vas", vas);
                        attach.ExecuteNonQuery();
                    }
                }
                // BeginWork comes after the ATTACH, because SQLite refuses ATTACH inside an open
                // transaction. The connection is therefore handed back with a transaction already
                // begun.
                CreateDbCommand();
                BeginWork();

                moDataReader = null;
            }
            LogFinish(null, null, "_Connect");
        }

        /// <summary>
        /// Tears down in dependency order: the reader is closed first, then any open transaction is
        /// rolled back, then the command is released and finally the connection is closed and
        /// disposed. Errors from closing the reader or from the rollback are swallowed, so they
        /// cannot stop the disconnect.
        /// </summary>
        protected override void _Disconnect() {
            LogStart(null, null, "_Disconnect");
            lock (_moConnectionLockObject) {
                if (!(moDataReader is null)) {
                    if (!(moDataReader.IsClosed)) {
                        try {
                            moDataReader.Close();
                        } catch {
                        }
                    }
                    moDataReader = null;
                }
                try {
                    if (_InTransaction) {
                        _RollbackWork();
                    }
                } catch {
                }
                // Cleared even when the rollback threw, so a reconnect does not believe a
                // transaction is still open.
                _InTransaction = false;
                ReleaseDbCommand();

                if (!(moConnection is null)) {
                    if (moConnection.State == ConnectionState.Open) {
                        moConnection.Close();
                    }
                    moConnection.Dispose();
                    moConnection = null;
                }
            }
            LogFinish(null, null, "_Disconnect");
        }

        public override void ClearAllPools() {
            SQLiteConnection.ClearAllPools();
        }

        /// <summary>
        /// Runs COMMIT through a new command that is disposed right after, timed under
        /// "DB.CommitWork". GetNewDbCommand closes the current reader first.
        /// </summary>
        protected override void _CommitWork(int? errorCode = null) {
            LogStart(null, null, "_CommitWork");
            using (var timer = GetDbActionTimer("DB.CommitWork")) {
                using (var Cmd = GetNewDbCommand("COMMIT", null, true, false)) {
                    _ = Cmd.ExecuteNonQuery();
                }
                LogFinish(null, null, "_CommitWork");
            }
        }

        /// <summary>
        /// Mirrors _CommitWork with ROLLBACK, timed under "DB.RollbackWork".
        /// </summary>
        protected override void _RollbackWork(int? errorCode = null) {
            LogStart(null, null, "_RollbackWork");
            using (var timer = GetDbActionTimer("DB.RollbackWork")) {
                using (var Cmd = GetNewDbCommand("ROLLBACK", null, true, false)) {
                    _ = Cmd.ExecuteNonQuery();
                }
                LogFinish(null, null, "_RollbackWork");
            }
        }

        /// <summary>
        /// Mirrors _CommitWork with BEGIN TRANSACTION, timed under "DB.BeginWork".
        /// </summary>
        protected override void _BeginWork(int? errorCode = null) {
            LogStart(null, null, "_BeginWork");
            using (var timer = GetDbActionTimer("DB.BeginWork")) {
                using (var Cmd = GetNewDbCommand("BEGIN TRANSACTION", null, true, false)) {
                    _ = Cmd.ExecuteNonQuery();
                }
                LogFinish(null, null, "_BeginWork");
            }
        }

        /// <summary>
        /// Errors from Close are swallowed, and the field is cleared in every case, so calling this
        /// twice is harmless.
        /// </summary>
        public override void CloseReader() {
            if (moDataReader != null) {
                if (!(moDataReader.IsClosed)) {
                    try {
                        moDataReader.Close();
                    } catch {
                    }
                }
                moDataReader = null;
            }
        }

        /// <summary>
        /// Returns a caller-supplied string as it is. Otherwise it assembles a ';'-separated string
        /// with the data source, an optional password, the version, pooling and the timeouts, and
        /// wraps it in a GSecureString.
        /// </summary>
        public override IPasswordSecret? CreateConnectString(
            IPasswordSecret? ConnectString,
            string User,
            IPasswordSecret? Password,
            string Database,
            string Server,
            string Faze,
            int LogPorCislo,
            bool Pooling = true,
            int LockTimeout = 70,
            int ConnectionTimeout = 30,
            string ProviderName = "",
            string Profile = "",
            string Revize = ""
        ) {
            if (!(ConnectString is null)) {
                return ConnectString;
            }

            string? lConnectString = "";

            if (mbIsAzure) {
                throw new GNotImplementedException();
            }
            // The data source is Database, or Server when Database is null or empty.
            GDBCommon.AddToStr(ref lConnectString, "Data Source=" + (string.IsNullOrEmpty(Database) ? Server : Database), ";");
            if (!string.IsNullOrEmpty(Password?.Secret)) {
                GDBCommon.AddToStr(ref lConnectString, "Password=" + Password.Secret, ";");
            }
            GDBCommon.AddToStr(ref lConnectString, "Version=3", ";");
            // With pooling on, the pool limit is fixed at 1000.
            if (!Pooling) {
                GDBCommon.AddToStr(ref lConnectString, "Pooling=False", ";");
            } else {
                GDBCommon.AddToStr(ref lConnectString, "Pooling=True", ";");
                GDBCommon.AddToStr(ref lConnectString, "MaxPoolSize=1000", ";");
            }
            GDBCommon.AddToStr(ref lConnectString, "New=False", ";");
            GDBCommon.AddToStr(ref lConnectString, "Compress=True", ";");
            GDBCommon.AddToStr(ref lConnectString, "PRAGMA journal_mode=WAL", ";");
            // Both timeouts are built by appending "000" to the number: LockTimeout 70 gives "busy
            // timeout = 70000" and ConnectionTimeout 30 gives "Timeout=30000".
            GDBCommon.AddToStr(ref lConnectString, string.Format("busy timeout = {0}000", LockTimeout.ToString()), ";");
            GDBCommon.AddToStr(ref lConnectString, $"Timeout={ConnectionTimeout.ToString()}000", ";");

            return new GSecureString(lConnectString);
        }

        /// <summary>
        /// Stores the value for commands created later and applies it to the reusable command now.
        /// </summary>
        public override void SetCommandTimeout(int sec) {
            miCommandTimeout = sec;
            if (DbCommand != null) {
                DbCommand.CommandTimeout = sec;
            }
        }

        /// <summary>
        /// SQLite errors are rethrown as GDBException with the original as inner exception; other
        /// exceptions pass through unchanged.
        /// </summary>
        protected override int _ExecuteNonQuery(IDbCommand command) {
            try {
                return command.ExecuteNonQuery();
            } catch (SQLiteException e) {
                throw new GDBException(24200097, 24200060, e);
            }
        }

        /// <summary>
        /// Checks the command type before executing, so a non-SQLite command fails with
        /// GInvalidCastException rather than a provider error.
        /// </summary>
        protected override object? _ExecuteScalar(IDbCommand command) {
            if (command is not SQLiteCommand cmd) {
                throw new GInvalidCastException(21370272, 21300106, new object[] { "_ExecuteScalar", "SQLiteCommand" });
            }
            try {
                return cmd.ExecuteScalar();
            } catch (SQLiteException e) {
                throw new GDBException(21370127, 21300069, e);
            }
        }

        internal override void CommandPrepare(IDbCommand command) {
            if (command is not SQLiteCommand cmd) {
                throw new GInvalidCastException(21370278, 21300106, new object[] { "CommandPrepare", "SQLiteCommand" });
            }
            try {
                cmd.Prepare();
            } catch (SQLiteException e) {
                throw new GDBException(24200095, 24200089, e);
            }
        }

        /// <summary>
        /// Stores the new reader in moDataReader, where _ReadReader, GetValueReader and the fetch
        /// methods read from it.
        /// </summary>
        protected override void _OpenReader(CommandBehavior behavior = CommandBehavior.Default) {
            moDataReader = DbCommand.ExecuteReader(behavior);
        }

        protected override bool _ReadReader() {
            return moDataReader.Read();
        }

        protected override object GetValueReader(int index) {
            return moDataReader.GetValue(index);
        }

        /// <summary>
        /// The array is sized to the column count of the current row and filled in column order.
        /// </summary>
        protected override object[]? GetValuesReader() {
            object[] values = new object[moDataReader.FieldCount];
            moDataReader.GetValues(values);
            return values;
        }

        public override DataTable? GetSchemaTable() {
            return moDataReader.GetSchemaTable();
        }

        public override IDataReader? GetDataReader() {
            return moDataReader;
        }

        public override Stream? GetStream(IDataReader dataReader, int i) {
            if (dataReader is not SQLiteDataReader reader) {
                throw new GInvalidCastException(21370296, 21300106, new object[] { "GetStream", "SQLiteDataReader" });
            }
            try {
                return reader.GetStream(i);
            } catch (SQLiteException e) {
                throw new GDBException(21370297, 21300117, e);
            }
        }

        /// <summary>
        /// Returns the field as it is, possibly null, without building a command.
        /// </summary>
        public override IDbCommand? GetDbCommand() {
            return _DbCommand;
        }

        /// <summary>
        /// Closes the current reader, then builds a new text command. Binding marks are rewritten
        /// by ReplaceBindingMarkToBindingArgumentName only when the text is not blank. Parameters
        /// are created and their values written in separate steps, and the caller owns the returned
        /// command.
        /// </summary>
        public override IDbCommand GetNewDbCommand(
            string? commandText = null,
            IGDbType[]? inParams = null,
            bool setSizeByValueLen = true,
            bool setDecimalPrec = false
        ) {
            CloseReader();

            SQLiteCommand cmd = _CreateNewDbCommand();
            cmd.CommandType = CommandType.Text;
            if (!string.IsNullOrWhiteSpace(commandText)) {
                cmd.CommandText = ReplaceBindingMarkToBindingArgumentName(commandText, inParams);
            }
            CreateInputSQLParams(cmd, inParams, setSizeByValueLen, setDecimalPrec);
            WriteInputSQLParamValues(cmd, inParams);

            return cmd;
        }

        public override IDbConnection? GetConnection() {
            return moConnection;
        }

        /// <summary>
        /// Casts the number to SqlDbType and returns the member name; a number with no matching
        /// member comes back as its digits.
        /// </summary>
        public override string GetDataTypeName(int a_provider_type) {
            return ((SqlDbType)a_provider_type).ToString();
        }

        /// <summary>
        /// Returns the values of the next row, or null once the reader is past the last row.
        /// </summary>
        public override object?[]? SelectFetchObjects() {
            object?[]? lResult = null;
            if (moDataReader.Read()) {
                lResult = new object[moDataReader.FieldCount];
                moDataReader.GetValues(lResult);
                return lResult;
            }
            return null;
        }

        /// <summary>
        /// Returns the reader itself, so the record reflects only the current row until the next
        /// Read.
        /// </summary>
        public override IDataRecord? SelectFetchRecord() {
            if (moDataReader.Read()) {
                return moDataReader;
            }
            return null;
        }

        /// <summary>
        /// The result is the row count reported by Fill; the -1 start is always overwritten once
        /// the cast succeeds.
        /// </summary>
        protected override int _DataAdapterFill(IDbCommand command, DataTable dataTable) {
            int result = -1;
            if (command is not SQLiteCommand lParamCommand) {
                throw new GInvalidCastException(21370256, 21300106, new object[] { "_DataAdapterFill", "SQLiteCommand" });
            }

            using (var lDataAdapter = new SQLiteDataAdapter(lParamCommand)) {
                result = lDataAdapter.Fill(dataTable);
            }

            return result;
        }

        protected override int _DataAdapterFill(IDbCommand command, DataSet dataSet, string srcTable) {
            int result = -1;
            if (command is not SQLiteCommand lParamCommand) {
                throw new GInvalidCastException(21370257, 21300106, new object[] { "_DataAdapterFill", "SQLiteCommand" });
            }

            using (var lDataAdapter = new SQLiteDataAdapter(lParamCommand)) {
                result = lDataAdapter.Fill(dataSet, srcTable);
            }

            return result;
        }

        /// <summary>
        /// Fills at most maxRecord rows, starting at row startRecord, into srcTable.
        /// </summary>
        protected override int _DataAdapterFill(IDbCommand command, DataSet dataSet, int startRecord, int maxRecord, string srcTable) {
            int result = -1;
            if (command is not SQLiteCommand lParamCommand) {
                throw new GInvalidCastException(21370258, 21300106, new object[] { "_DataAdapterFill", "SQLiteCommand" });
            }

            using (var lDataAdapter = new SQLiteDataAdapter(lParamCommand)) {
                result = lDataAdapter.Fill(dataSet, startRecord, maxRecord, srcTable);
            }

            return result;
        }

        public override int TransactionCount() {
            return GetInnerTransactionCount();
        }

        /// <summary>
        /// Disposing disconnects, which rolls back any transaction still open.
        /// </summary>
        public void Dispose() {
            Disconnect();
        }

        protected override DataTable? GetProcedureInput() {
            throw new GNotImplementedException(21370055, 21300036, Array.Empty<object>());
        }
    }

    /// <summary>NVL(value, replacement): the replacement where the value is null.</summary>
    internal sealed class SQLiteNvl : SQLiteFunction {
        /// <summary>
        /// NVL(NULL, 0) returns 0 and NVL(5, 0) returns 5; both DBNull and a C# null count as null.
        /// </summary>
        public override object Invoke(object[] args) {
            return args[0] is DBNull || args[0] == null ? args[1] : args[0];
        }
    }
}
