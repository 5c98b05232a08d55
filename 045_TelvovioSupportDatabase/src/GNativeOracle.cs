/*
 * Implements the native Oracle database backend over Oracle.ManagedDataAccess. The constructor
 * builds a connect string, or takes a supplied one, and then connects: that opens the connection,
 * creates one shared command and starts a read-committed transaction. For stored procedures and
 * SQL statements, the base class's typed input and output arrays become OracleParameter objects on
 * the shared command. Their values are written afterwards, the command is executed, and output
 * values are copied back by their Output direction. GetNewDbCommand follows a parallel path that
 * builds standalone commands, which the caller owns. Connection, transaction, shared command and
 * reader are instance fields used across the methods, and connect, disconnect and the
 * connected-state check lock on one common object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Telvovio.General;

using Oracle.ManagedDataAccess.Client;

namespace Telvovio.Support.Database {
    /// <summary>
    /// ORACLE
    /// </summary>
    public class GNativeOracle : GSqlBase, ISQL, IGObject, IDisposable {

        #region GOracle members

        /// <summary>
        /// Connection created and opened in _Connect and disposed in _Disconnect. Each command
        /// built by _CreateNewDbCommand, and the transaction from _BeginWork, are tied to it.
        /// </summary>
        protected OracleConnection moConnection;
        /// <summary>
        /// Current transaction, started during connect and replaced by each _BeginWork.
        /// _RollbackWork disposes and clears it, while _CommitWork leaves the committed object in
        /// the field. Commands receive it when they are created and again through
        /// SetCommandTransaction.
        /// </summary>
        protected OracleTransaction moTransaction;
        /// <summary>
        /// Reader on the shared command, set by the parameterless _OpenReader. _ReadReader,
        /// GetValueReader, GetValuesReader, GetSchemaTable and the fetch methods use it without a
        /// null check, so a reader must be open before they are called.
        /// </summary>
        protected OracleDataReader moDataReader;
        protected OracleCommand _DbCommand;

        /// <summary>
        /// Calls CreateDbCommand when the field is null, then returns whatever _DbCommand holds.
        /// The setter lets GetProcedureInput put a cloned command back in place.
        /// </summary>
        protected OracleCommand DbCommand {
            get {
                if (_DbCommand == null) {
                    CreateDbCommand();
                }
                return _DbCommand;
            }
            set {
                _DbCommand = value;
            }
        }

        #endregion

        /// <summary>
        /// Records the log and Unicode flag, and marks the instance as Oracle with the native
        /// provider type. It derives the database key from Database and Server, builds the connect
        /// string and then calls Connect. The paging fields miFrom, miCount and msTbName are reset
        /// only after Connect has run.
        /// </summary>
        public GNativeOracle(
                IPasswordSecret connectString, 
                bool UseUnicode, bool IsAzure, 
                string User, IPasswordSecret Password, 
                string Database, string Server, string Faze, 
                int LogPorCislo, GDbLog aDbLog, 
                bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, 
                string ProviderName = "", string Profile = "", string Revize = ""
            ) {

            this.moDbLog = aDbLog;
            this.mbUseUnicode = UseUnicode;

            moCurrentDbType = GDBCommon.DatabaseType.Oracle;
            moCurrentDbProviderType = GDBCommon.ProviderType.Native;
            moCurrentDbProviderName = ProviderName;
            msDatabaseKey = GDatabase.CreateDatabaseKey(Database, Server);

            // A non-null connectString comes back from CreateConnectString unchanged. User,
            // Password, Server, Pooling and ConnectionTimeout therefore shape the connection only
            // when connectString is null.
            ConnectString = this.CreateConnectString(
                                    connectString, 
                                    User, 
                                    Password, 
                                    Database, 
                                    Server, 
                                    Faze, 
                                    LogPorCislo,
                                    Pooling,
                                    LockTimeout,
                                    ConnectionTimeout,
                                    ProviderName,
                                    Profile,
                                    Revize
                                    );

            this.Connect();
            miFrom = 0;
            miCount = -1;
            msTbName = "";
        }

        #region GOracle protected methods


        /// <summary>
        /// Maps a typed value to an OracleParameter according to its concrete type, tested in the
        /// order written. The parameter name and source column come from SourceColumn, and only
        /// when it is not empty. Types outside the listed ones throw GNotImplementedException.
        /// Every call in this class passes false for PutValue, so values are filled in later by
        /// WriteInputSQLParamValues.
        /// </summary>
        protected OracleParameter CreateParam(IGDbType source, ParameterDirection direction, string alternativename, bool PutValue, bool CutStringLen) {

            OracleParameter obj = new OracleParameter();

            obj.Direction = direction;
            obj.IsNullable = source.IsNullable;
            if (GDBCommon.IsEmpty(source.SourceColumn) == false) {
                obj.ParameterName = source.SourceColumn;
                obj.SourceColumn = source.SourceColumn;
            }

            if (source is GDate) {
                obj.DbType = DbType.Date;
            } else if (source is GDateTime) {
                obj.DbType = DbType.DateTime;
            } else if (source is GDecimal) {
                // Decimal values are bound as DbType.Double rather than DbType.Decimal.
                obj.DbType = DbType.Double;
            } else if (source is GInt16) {
                obj.DbType = DbType.Int16;
            } else if (source is GInt32) {
                obj.DbType = DbType.Int32;
            } else if (source is GInt64) {
                obj.DbType = DbType.Int64;
            } else if (source is GBlob) {
                obj.DbType = DbType.Binary;
            } else if (source is GTable ot) {
                obj.OracleDbType = OracleDbType.Array;
                obj.UdtTypeName = ot.BaseValue.TableName;
            } else if (source is GDbTypeNull) {
                obj.DbType = DbType.String;
                obj.Size = 1;
            } else if (source is GString) {
                obj.DbType = DbType.String;
                // With CutStringLen the size is the length of the current value's text, so "abc"
                // gives Size 3. Without it the declared MaxSize is used, so a MaxSize of 50 gives
                // 50.
                if (CutStringLen) {
                    obj.Size = ((GDbType)(source as GString)).DbValue.ToString().Length;
                } else {
                    obj.Size = (int)(source as GString).MaxSize;
                }
            } else if (source is GEkoDate) {
                obj.DbType = DbType.String;
                obj.Size = 6;
            } else if (source is GEnum) {
                Type enumType = (source as GEnum).KeyType;
                if (enumType == typeof(GInt16)) {
                    obj.DbType = DbType.Int16;
                } else if (enumType == typeof(GInt32)) {
                    obj.DbType = DbType.Int32;
                } else if (enumType == typeof(GInt64)) {
                    obj.DbType = DbType.Int64;
                } else if (enumType == typeof(GString)) {
                    obj.DbType = DbType.String;
                } else {
                    throw new GNotImplementedException(21370411, GExceptions.e21300202, source.GetType().ToString());
                }
            } else {
                throw new GNotImplementedException(21370410, GExceptions.e21300202, source.GetType().ToString());
            }

            // Output parameters get no value here. ReadOutputProcedureValues fills their values
            // back into the typed values after execution.
            if (PutValue && direction == ParameterDirection.Input) {
                obj.Value = source.DbValue;
            }

            return obj;

        }

        /// <summary>
        /// Expands a table value into one associative-array input parameter per DataColumn, in
        /// column order. For example, a table with columns ID (Int32) and NAME (String) yields two
        /// parameters. A value that is not a table yields an empty array. WriteInputSQLParamValues
        /// later fills these parameters, walking the columns in the same order.
        /// </summary>
        protected OracleParameter[] CreateParams(IGDbType source, ParameterDirection direction, string alternativename) {

            List<OracleParameter> list = new List<OracleParameter>();

            if (source is GTable sourceTable) {
                foreach (DataColumn item in sourceTable.BaseValue.Columns) {
                    // The typed value created from the column's .NET type only decides the Oracle
                    // parameter type, because PutValue is false.
                    IGDbType igt = GDbType.GetGDbTypeEnumFromType(item.DataType).GetNewGDbType();                                       
                    OracleParameter prm = CreateParam(igt, direction, alternativename + "_" + item.ColumnName, false, false);
                    prm.CollectionType = OracleCollectionType.PLSQLAssociativeArray;
                    list.Add(prm);
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Builds SCHEMA.PACKAGE."PROC", leaving out empty schema or package parts, and upper-cases
        /// the whole result. For example, schema app, an empty package and procedure getData give
        /// APP."GETDATA".
        /// </summary>
        protected override string CreateProcedureName(string lSchema, string lPackage, string lProcedure) {
            string fullName = "";
            if (!GDBCommon.IsEmpty(lSchema)) {
                fullName = lSchema + ".";
            }
            if (!GDBCommon.IsEmpty(lPackage)) {
                fullName = fullName + lPackage + ".";
            }
            // The quotes make the procedure name a case-sensitive quoted identifier. The ToUpper
            // on the next line applies to it as well, so it matches an upper-case stored name.
            fullName = fullName + "\"" + lProcedure + "\"";
            fullName = fullName.ToUpper();
            return fullName;
        }

        /// <summary>
        /// Appends one input parameter per value to the shared command for a SQL statement, and
        /// table values throw. When the input array is null the command's parameters are cleared
        /// instead. With inputs present, any existing parameters stay and the new ones follow them.
        /// </summary>
        protected override void CreateInputSQLparams() {

            if (moInputParams != null) {
                for (int i = 0; i <= moInputParams.Length - 1; i++) {
                    if (moInputParams[i] is GTable) {
                        throw new GNotImplementedException(21370048, GExceptions.e21300035);
                    } else {
                        OracleParameter prm = CreateParam(moInputParams[i], ParameterDirection.Input, GetPrmName(i), false, false);
                        DbCommand.Parameters.Add(prm);
                    }
                }
            } else {
                DbCommand.Parameters.Clear();
            }
        }

        /// <summary>
        /// Same rules as CreateInputSQLparams, but for a command supplied by the caller, such as
        /// the one GetNewDbCommand builds.
        /// </summary>
        public override void CreateInputSQLParams(IDbCommand command, IGDbType[] inParams, bool setSizeByValueLen = true, bool setDecimalPrec = false) {
            if (inParams != null) {
                for (int i = 0; i <= inParams.Length - 1; i++) {
                    if (inParams[i] is GTable) {
                        throw new GNotImplementedException(21370225, GExceptions.e21300035);
                    } else {
                        command.Parameters.Add(CreateParam(inParams[i], ParameterDirection.Input, GetPrmName(i), false, false));
                    }
                }
            } else {
                command.Parameters.Clear();
            }
        }

        /// <summary>
        /// Appends stored-procedure inputs to the shared command in input order. A UDT table
        /// becomes one parameter named after its SourceColumn, a plain GTable expands into one
        /// parameter per column, and any other value becomes one unnamed parameter. IGOracleGTable
        /// is tested first, so a value that is also a GTable is bound once as a UDT instead of
        /// being expanded.
        /// </summary>
        protected override void CreateInputProcParams() {
            if (moInputParams != null) {

                for (int i = 0; i <= moInputParams.Length - 1; i++) {

                    if (moInputParams[i] is IGOracleGTable) {
                        DbCommand.Parameters.Add(CreateParam(moInputParams[i], ParameterDirection.Input, "Inparam_" + i.ToString(), false, false));
                        DbCommand.Parameters[DbCommand.Parameters.Count - 1].ParameterName = moInputParams[i].SourceColumn;
                    } else if (moInputParams[i] is GTable) {
                        DbCommand.Parameters.AddRange(CreateParams(moInputParams[i], ParameterDirection.Input, "Inparam_" + i.ToString()));
                    } else {
                        DbCommand.Parameters.Add(CreateParam(moInputParams[i], ParameterDirection.Input, "Inparam_" + i.ToString(), false, false));
                        // Clearing the name here relies on positional binding for ordinary
                        // stored-procedure inputs. The parameter just added is the last one in
                        // the collection.
                        DbCommand.Parameters[DbCommand.Parameters.Count - 1].ParameterName = null;
                    }
                }
            }
        }

        /// <summary>
        /// Appends one Output parameter per output value, after the inputs that are already on the
        /// command, and throws on table outputs. ReadOutputProcedureValues matches them back by
        /// Direction and order.
        /// </summary>
        protected override void CreateOutputProcParams() {
            if (moOutputParams != null) {
                for (int i = 0; i <= moOutputParams.Length - 1; i++) {
                    if (moOutputParams[i] is GTable) {
                        throw new GNotImplementedException(21370049, GExceptions.e21300035);
                    } else {
                        DbCommand.Parameters.Add(CreateParam(moOutputParams[i], ParameterDirection.Output, "Outparam_" + i.ToString(), false, false));
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current input values into parameters created earlier, with i walking the
        /// inputs and j walking the command's parameter slots. A plain GTable is transposed column
        /// by column into associative arrays, one slot per column. For example, a two-row table
        /// whose NAME values are "Al" and null gives the NAME slot Value {"Al", null}, Size 2,
        /// ArrayBindSize {2, 0} and two Success statuses.
        /// </summary>
        protected override void WriteInputSQLParamValues(bool setSize = false) {
            if (moInputParams != null && moInputParams.Length > 0) {
                int j = 0;
                for (int i = 0; i <= moInputParams.Length - 1; i++) {
                    if (moInputParams[i] is IGOracleGTable udtTable) {

                        // A UDT table input is written at index j, the position of its parameter.
                        DbCommand.Parameters[j].Value = udtTable.ConvertDataTableToOracleUdt();

                    } else if (moInputParams[i] is GTable gTable) {
                        // Columns are read in DataTable order, which is the order in which
                        // CreateParams added the per-column parameters.
                        DataTable t = gTable.BaseValue;
                        // Process by Columns Loop he more effective                       
                        foreach (DataColumn column in t.Columns) {
                            List<object> col = new List<object>();
                            List<int> lenList = new List<int>();
                            foreach (DataRow dr in t.Rows) {

                                // Null cells add a null element and a zero entry to lenList, so
                                // ArrayBindSize stays as long as Value.
                                if (dr.IsNull(column.ColumnName)) {
                                    col.Add(null);
                                    lenList.Add(0);
                                } else {
                                    object value = dr[column.ColumnName];

                                    if (value == null || value is DBNull) {
                                        col.Add(null);
                                        lenList.Add(0);
                                    } else {
                                        // An element's bind size is its text length: a string's
                                        // Length, or otherwise the length of ToString(). For
                                        // example, the integer 1234 gives 4.
                                        if (value is string strVal) {
                                            col.Add(strVal);
                                            lenList.Add(strVal.Length);
                                        } else {
                                            col.Add(value);
                                            lenList.Add(value.ToString().Length);
                                        }
                                    }
                                }
                            }

                            DbCommand.Parameters[j].CollectionType = OracleCollectionType.PLSQLAssociativeArray;
                            DbCommand.Parameters[j].Value = col.ToArray();
                            // Size holds the number of array elements, and ArrayBindSize holds the
                            // per-element lengths.
                            DbCommand.Parameters[j].Size = col.Count;
                            DbCommand.Parameters[j].ArrayBindSize = lenList.ToArray();
                            DbCommand.Parameters[j].ArrayBindStatus = Enumerable.Repeat(OracleParameterStatus.Success, col.Count).ToArray();
                            j++;
                        }
                    } else {

                        // A scalar input copies its DbValue directly into slot j.
                        DbCommand.Parameters[j].Value = moInputParams[i].DbValue;
                    }
                    // j advances once after each input other than a plain GTable, whose columns
                    // have already moved j forward. For example, a GTable with 3 columns at i=0
                    // leaves j at 3 before the next input is written.
                    if (!(moInputParams[i] is GTable) || moInputParams[i] is IGOracleGTable) {
                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// Writes values into a caller's command, which GetNewDbCommand calls after
        /// CreateInputSQLParams. Anything other than an OracleCommand throws GInvalidCastException.
        /// On that path CreateInputSQLParams has rejected tables, so each input owns exactly one
        /// parameter and j grows by one per input. For example, input 2 is written to parameter 2.
        /// </summary>
        public override void WriteInputSQLParamValues(IDbCommand command, IGDbType[] inParams, bool setSize = false) {
            
            // The pattern variable _DbCommand hides the field of the same name. Here _DbCommand is
            // the command passed in, while the DbCommand property still means the shared command.
            if (!(command is OracleCommand _DbCommand)) {
                throw new GInvalidCastException(21370229, GExceptions.e21300106, "WriteInputSQLParamValues", "OracleCommand");
            }

            if (inParams != null && inParams.Length > 0) {
                int j = 0;
                for (int i = 0; i <= inParams.Length - 1; i++) {
                    if (inParams[i] is IGOracleGTable udtTable) {
                        _DbCommand.Parameters[i].Value = udtTable.ConvertDataTableToOracleUdt();

                    } else if (inParams[i] is GTable gTable) {
                        DataTable t = gTable.BaseValue;
                        // Process by Columns Loop he more effective                       
                        foreach (DataColumn column in t.Columns) {
                            List<object> col = new List<object>();
                            List<int> lenList = new List<int>();
                            foreach (DataRow dr in t.Rows) {

                                if (dr.IsNull(column.ColumnName)) {
                                    col.Add(null);
                                } else {
                                    object value = dr[column.ColumnName];

                                    if (value == null || value is DBNull) {
                                        col.Add(null);
                                    } else {
                                        if (value is string strVal) {
                                            col.Add(strVal);
                                            lenList.Add(strVal.Length);
                                        } else {
                                            col.Add(value);
                                            lenList.Add(value.ToString().Length);
                                        }
                                    }
                                }
                            }

                            DbCommand.Parameters[j].CollectionType = OracleCollectionType.PLSQLAssociativeArray;
                            DbCommand.Parameters[j].Value = col.ToArray();
                            DbCommand.Parameters[j].Size = col.Count;
                            DbCommand.Parameters[j].ArrayBindSize = lenList.ToArray();
                            DbCommand.Parameters[j].ArrayBindStatus = Enumerable.Repeat(OracleParameterStatus.Success, col.Count).ToArray();
                            j++;
                        }
                    } else {

                        _DbCommand.Parameters[j].Value = inParams[i].DbValue;
                    }
                    j++;
                }
            }
        }

        /// <summary>
        /// Opens a reader on a caller's command after setting zero initial LOB and LONG fetch
        /// sizes, then sets SuppressGetDecimalInvalidCastException. With that flag, decimal reads
        /// of Oracle numbers beyond .NET decimal range do not throw from GetDecimal. The reader is
        /// returned to the caller and is not stored in moDataReader.
        /// </summary>
        private protected override IDataReader _OpenReader(IDbCommand command, CommandBehavior behavior = CommandBehavior.Default) {
            
            if (!(command is OracleCommand oOraCommand)) {
                throw new GInvalidCastException(21370235, GExceptions.e21300106, "_OpenReader", "OracleCommand");
            }

            oOraCommand.InitialLOBFetchSize = 0;
            oOraCommand.InitialLONGFetchSize = 0;
            OracleDataReader oraReader = oOraCommand.ExecuteReader(behavior);
            oraReader.SuppressGetDecimalInvalidCastException = true;
            return oraReader;
        }

        /// <summary>
        /// Removes every parameter from the shared command, inputs and outputs alike.
        /// </summary>
        protected override void ClearInputSQLParamValues() {
            DbCommand.Parameters.Clear();
        }

        /// <summary>
        /// Creates the command only when the field is empty. Repeated calls therefore keep the same
        /// command together with its parameters.
        /// </summary>
        protected override void _CreateDbCommand() {
            if (_DbCommand == null) {
                _DbCommand = _CreateNewDbCommand();
            }
        }

        /// <summary>
        /// The command copies the timeout, connection and transaction at creation. A transaction
        /// started later reaches it only through SetCommandTransaction.
        /// </summary>
        protected OracleCommand _CreateNewDbCommand() {

            OracleCommand _DbCommand = new OracleCommand() {
                CommandTimeout = miCommandTimeout,
                Connection = moConnection,
                Transaction = moTransaction
            };
            return _DbCommand;
        }


        /// <summary>
        /// Cancels any running execution, then disposes the shared command and clears the field, so
        /// the next DbCommand access builds a new one.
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
        /// Attaches the current transaction to the given command, or to the shared command when
        /// none is given. This is needed because _BeginWork replaces moTransaction after commands
        /// already exist.
        /// </summary>
        internal override void SetCommandTransaction(IDbCommand command = null) {
            if (command == null) {
                DbCommand.Transaction = moTransaction;
            } else {
                command.Transaction = moTransaction;
            }
        }

        /// <summary>
        /// Copies output values back by walking parameters with j and outputs with i, and i moves
        /// only at parameters whose Direction is Output. For example, with two inputs and one
        /// output, slots 0 and 1 are skipped and slot 2 fills moOutputParams[0]. A null or DBNull
        /// value sets DbValue to null, and the loop stops when either list runs out.
        /// </summary>
        protected override void ReadOutputProcedureValues() {
            if (moOutputParams != null) {
                int j = 0;
                int i = 0;
                while (i < moOutputParams.Length && j < DbCommand.Parameters.Count) {
                    OracleParameter OraPrm = DbCommand.Parameters[j];
                    if (OraPrm.Direction == ParameterDirection.Output) {
                        if (OraPrm.Value == null || OraPrm.Value is DBNull) {
                            moOutputParams[i].DbValue = null;
                        } else {
                            GetOraParamValue(moOutputParams[i], OraPrm);
                        }
                        i++;
                    }
                    j++;
                }
            }
        }

        /// <summary>
        /// String and the eko-date targets receive the provider value's ToString(). Integer,
        /// decimal and date targets receive the provider object unchanged, and any other target
        /// type throws.
        /// </summary>
        private void GetOraParamValue(IGDbType GinPrm, OracleParameter OraPrm) {

            if (GinPrm is GString || GinPrm is GEkoDate) {
                GinPrm.DbValue = OraPrm.Value.ToString();
            } else if (GinPrm is GInt16) {
                GinPrm.DbValue = OraPrm.Value;
            } else if (GinPrm is GInt32) {
                GinPrm.DbValue = OraPrm.Value;
            } else if (GinPrm is GInt64) {
                GinPrm.DbValue = OraPrm.Value;
            } else if (GinPrm is GDecimal) {
                GinPrm.DbValue = OraPrm.Value;
            } else if (GinPrm is GDate || GinPrm is GDateTime) {
                GinPrm.DbValue = OraPrm.Value;
            } else {
                throw new GNotImplementedException(21370060, GExceptions.e21300038, "GetOraParamValue", GinPrm.GetType().ToString());
            }
        }

        /// <summary>
        /// Attaches the current transaction before running, so the procedure executes inside the
        /// transaction started by the latest BeginWork.
        /// </summary>
        protected override void ExecuteProcedureVirtual() {
            SetCommandTransaction();
            DbCommand.ExecuteNonQuery();
        }

        protected override bool FetchProcedureVirtual() {
            return true;
        }

        /// <summary>
        /// Reads ORACLE_HOME from the given key under HKEY_LOCAL_MACHINE. It returns an empty
        /// string when either the key or the value is missing.
        /// </summary>
        private string GetOraHome(string regpath) {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regpath)) {
                if (key == null) {
                    return string.Empty;
                } else {
                    return (string)key.GetValue("ORACLE_HOME", string.Empty);
                }
            }
        }

        /// <summary>
        /// Tries four registry keys in a fixed order and returns the first non-empty home. If none
        /// has one, it returns an empty string.
        /// </summary>
        private string FindOraHomePath() {
            string home = GetOraHome(@"SOFTWARE\Wow6432Node\Oracle\KEY_Oracle_GINIS_IC112_32");
            if (home == string.Empty) {
                home = GetOraHome(@"SOFTWARE\ORACLE\KEY_Oracle_GINIS_IC112_64");
            }
            if (home == string.Empty) {
                home = GetOraHome(@"SOFTWARE\ORACLE\KEY_Oracle_GINIS_IC112_32");
            }
            if (home == string.Empty) {
                home = GetOraHome(@"SOFTWARE\Oracle\KEY_Oracle_GINIS");
            }
            return home;
        }

        private void LoadOracleAssembly() {
        }

        /// <summary>
        /// Checks the state under the same lock that _Connect and _Disconnect hold, so it does not
        /// see a connection that is midway through being built or torn down.
        /// </summary>
        public override bool GetConnectedState() {
            lock (_moConnectionLockObject) {
                if (moConnection != null) {
                    return moConnection.State == ConnectionState.Open;
                } else {
                    return false;
                }
            }
        }

        /// <summary>
        /// Under the lock, this opens a connection from the secret connect string, subscribes the
        /// state-change handler, creates the shared command and begins a transaction.
        /// CreateDbCommand runs before BeginWork, so the command exists before the new transaction
        /// does. Executions attach the transaction later through SetCommandTransaction.
        /// </summary>
        protected override void _Connect() {

            LogStart();

            lock (_moConnectionLockObject) {
                moConnection = new OracleConnection(ConnectString.Secret);
                moConnection.StateChange += DbConnectionStateChangedEvent;
                moConnection.Open();
                CreateDbCommand();
                BeginWork();
                moDataReader = null;
            }

            LogFinish();
        }

        /// <summary>
        /// Tears everything down under the lock in reverse order: reader, open transaction (rolled
        /// back), transaction object, shared command, then connection. Errors from closing the
        /// reader, the rollback and disposing the transaction are swallowed, so each of those steps
        /// can fail without stopping the connection from being closed.
        /// </summary>
        protected override void _Disconnect() {

            LogStart();

            lock (_moConnectionLockObject) {
                if (moDataReader != null) {
                    if (!moDataReader.IsClosed) {
                        try {
                            moDataReader.Close();
                        } catch { }
                    }

                    moDataReader = null;
                }

                try {
                    if (_InTransaction) {

                        _RollbackWork();
                    }
                } catch { }

                // The flag is cleared even when the rollback threw, so afterwards no transaction
                // is reported as open.
                _InTransaction = false;

                if (moTransaction != null) {
                    try {
                        moTransaction.Dispose();
                    } catch { }
                    moTransaction = null;
                }

                ReleaseDbCommand();

                if (moConnection != null) {

                    if (moConnection.State == ConnectionState.Open) {
                        moConnection.Close();
                    }

                    moConnection.Dispose();
                    moConnection = null;

                }
            }

            LogFinish();
        }

        /// <summary>
        /// OracleConnection.ClearAllPools clears every pool of the provider in the process, not
        /// only the pool this instance uses.
        /// </summary>
        public override void ClearAllPools() {
            OracleConnection.ClearAllPools();
        }

        /// <summary>
        /// Commits inside a DB.CommitWork timer. The field still refers to the committed
        /// transaction afterwards, so further transactional work needs a new BeginWork.
        /// </summary>
        protected override void _CommitWork(int? errorCode = null) {

            LogStart();

            using (GetDbActionTimer("DB.CommitWork")) {
                moTransaction.Commit();
                LogFinish();
            }
        }

        /// <summary>
        /// Rolls back, disposes and clears the transaction inside a timer. When no transaction
        /// exists it only logs.
        /// </summary>
        protected override void _RollbackWork(int? errorCode = null) {

            LogStart();

            using (GetDbActionTimer("DB.RollbackWork")) {
                if (moTransaction != null) {
                    moTransaction.Rollback();
                    moTransaction.Dispose();
                    moTransaction = null;
                }
                LogFinish();
            }
        }

        /// <summary>
        /// Starts a read-committed transaction on the connection and stores it in moTransaction,
        /// replacing any previous reference.
        /// </summary>
        protected override void _BeginWork(int? errorCode = null) {

            LogStart();

            using (GetDbActionTimer("DB.BeginWork")) {
                moTransaction = moConnection.BeginTransaction(IsolationLevel.ReadCommitted);
                LogFinish();
            }
        }

        /// <summary>
        /// Closes the shared reader and ignores any close error, then drops the reference. When no
        /// reader is held it does nothing.
        /// </summary>
        public override void CloseReader() {
            if (moDataReader != null) {
                if (!moDataReader.IsClosed) {
                    try {
                        moDataReader.Close();
                    } catch { }
                }
                moDataReader = null;
            }
        }

        public override IPasswordSecret CreateConnectString(
                    IPasswordSecret ConnectString,
                    string User, IPasswordSecret Password,
                    string Database, string Server, string Faze,
                    int LogPorCislo,
                    bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30,
                    string ProviderName = "",
                    string Profile = "", string Revize = ""
        ) {

            string sConnectString = "";

            if (ConnectString != null) {
                return ConnectString;
            }

            string ServerS = Server;

            // The length test requires more than five characters, so a server written as exactly
            // @TNS: is used without change.
            if (ServerS.Length > 5 && ServerS.Substring(0, 5).ToUpper() == "@TNS:") {
                ServerS = ServerS.Remove(0, 5);
            }

            if (!GDBCommon.IsEmpty(User)) {
                GDBCommon.AddToStr(ref sConnectString, "User ID=" + User, ";");
                // Password.Secret is read only when a user is given. With no user, Password is
                // never touched.
                GDBCommon.AddToStr(ref sConnectString, "Password=" + Password.Secret, ";");
            } else {
                GDBCommon.AddToStr(ref sConnectString, "Integrated Security=yes", ";");
            }

            GDBCommon.AddToStr(ref sConnectString, "Data Source=" + ServerS, ";");

            if (Pooling == false) {
                GDBCommon.AddToStr(ref sConnectString, "Pooling=False", ";");
            } else {
                GDBCommon.AddToStr(ref sConnectString, "Max Pool Size=1000", ";");
            }

            GDBCommon.AddToStr(ref sConnectString, string.Format("Connection Timeout={0}", ConnectionTimeout.ToString()), ";");
            return new GSecureString(sConnectString);
        }

        /// <summary>
        /// Stores the timeout for commands created later and applies it to the shared command.
        /// Reading DbCommand here may create the shared command first.
        /// </summary>
        public override void SetCommandTimeout(int  sec) {
            miCommandTimeout = sec;
            if (DbCommand != null) {
                DbCommand.CommandTimeout = sec;
            }
        }


        /// <summary>
        /// For a stored-procedure command with text, asks GDbValidator for the procedure's input
        /// parameters and passes it this object. Before that call it snapshots a clone of the
        /// shared command plus copies of the input and output arrays, and the finally block
        /// restores them whether the lookup succeeded or threw. The array copies are shallow, so
        /// the same typed values come back in the same slots. Any other command returns null, and
        /// failures are wrapped in GException together with the command text.
        /// </summary>
        protected override DataTable GetProcedureInput() {
            OracleCommand cmdClone = null;
            IGDbType[] inputClone = null;
            IGDbType[] outClone = null;
            try {
                if ( DbCommand != null && DbCommand.CommandType == CommandType.StoredProcedure && !string.IsNullOrWhiteSpace(DbCommand.CommandText) ) {
                    cmdClone = DbCommand.Clone() as OracleCommand;
                    if (moInputParams != null) {
                        inputClone = moInputParams.Clone() as IGDbType[];
                    }
                    
                    if (moOutputParams != null) {
                        outClone = moOutputParams?.Clone() as IGDbType[];
                    }

                    DataTable dtProInPar = GDbValidator.GetProcedureInputParameters(this, GDBCommon.DatabaseType.Oracle, DbCommand.CommandText);
                    return dtProInPar;
                }
                return null;
            } catch (Exception ex) {
                throw new GException(23200051, GExceptions.e23200046, typeof(GNativeOracle).Assembly, ex, DbCommand.CommandText, ex.Message);
            } finally {
                if ( cmdClone != null) {
                    DbCommand = cmdClone;
                    moInputParams = inputClone;
                    moOutputParams = outClone;
                }
            }
        }

        /// <summary>
        /// Runs a caller's command and wraps OracleException in GDBException. Other exceptions pass
        /// through unchanged.
        /// </summary>
        protected override int _ExecuteNonQuery(IDbCommand command) {
            try {
                return command.ExecuteNonQuery();
            } catch (OracleException ex) {
                throw new GDBException(24200093, GExceptions.e24200060, ex);
            }
        }

        /// <summary>
        /// Rejects commands that are not Oracle commands, then returns the first column of the
        /// first row. OracleException is wrapped in GDBException.
        /// </summary>
        protected override object _ExecuteScalar(IDbCommand command) {
            if (!(command is OracleCommand oOraCommand)) {
                throw new GInvalidCastException(21370271, GExceptions.e21300106, "_ExecuteScalar", "OracleCommand");

            }
            try {
                return oOraCommand.ExecuteScalar();
            } catch (OracleException ex) {
                throw new GDBException(21370122, GExceptions.e21300069, ex);
            }
        }

        /// <summary>
        /// Prepares a caller's Oracle command on the server. Provider errors are wrapped in
        /// GDBException.
        /// </summary>
        internal override void CommandPrepare(IDbCommand command) {

            if (!(command is OracleCommand commandExe)) {
                throw new GInvalidCastException(21370277, GExceptions.e21300106, "CommandPrepare", "OracleCommand");
            }

            try {
                commandExe.Prepare();
            } catch (OracleException ex) {
                throw new GDBException(24200092, GExceptions.e24200089, ex);
            }
        }

        /// <summary>
        /// Same reader setup as the overload that takes a command, but it runs on the shared
        /// command. The reader is kept in moDataReader for _ReadReader, GetValueReader and the
        /// fetch methods.
        /// </summary>
        protected override void _OpenReader(CommandBehavior behavior = CommandBehavior.Default) {
            DbCommand.InitialLOBFetchSize = 0;
            DbCommand.InitialLONGFetchSize = 0;
            moDataReader = DbCommand.ExecuteReader(behavior);
            moDataReader.SuppressGetDecimalInvalidCastException = true;
        }

        protected override bool _ReadReader() {
            return moDataReader.Read();
        }

        protected override object GetValueReader(int index) {
            return moDataReader.GetValue(index);
        }

        /// <summary>
        /// Returns a new array sized to the current row's field count and filled in column order.
        /// </summary>
        protected override object[] GetValuesReader() {
            object[] values = new object[moDataReader.FieldCount];
            moDataReader.GetValues(values);
            return values;
        }

        public override DataTable GetSchemaTable() {
            return moDataReader.GetSchemaTable();
        }

        public override IDataReader GetDataReader() {
            return moDataReader;
        }

        /// <summary>
        /// Returns a stream over column i of an Oracle reader. A reader of another kind throws
        /// GInvalidCastException, and provider errors become GDBException.
        /// </summary>
        public override Stream GetStream(IDataReader dataReader, int i) {

            if (!(dataReader is OracleDataReader oDataReader)) {
                throw new GInvalidCastException(21370294, GExceptions.e21300106, "GetStream", "OracleDataReader");
            }

            try {
                return oDataReader.GetStream(i);
            } catch (OracleException ex) {
                throw new GDBException(21370295, GExceptions.e21300117, ex);
            }
        }

        /// <summary>
        /// Returns the field directly, not the DbCommand property. It therefore gives null when
        /// there is no shared command instead of creating one.
        /// </summary>
        public override IDbCommand GetDbCommand() {
            return _DbCommand;
        }

        /// <summary>
        /// Closes the shared reader, then builds a standalone text command on the current
        /// connection and transaction. Binding marks in the text are rewritten to argument names
        /// for the given inputs, and one parameter per input is added and filled. The command
        /// belongs to the caller and is never stored in _DbCommand.
        /// </summary>
        public override IDbCommand GetNewDbCommand(string commandText = null, IGDbType[] inParams = null, bool setSizeByValueLen = true, bool setDecimalPrec = false) {

            this.CloseReader();
            OracleCommand newCommand = _CreateNewDbCommand();
            newCommand.CommandType = CommandType.Text;

            if (!string.IsNullOrWhiteSpace(commandText)) {
                newCommand.CommandText = ReplaceBindingMarkToBindingArgumentName(commandText, inParams);
            }

            this.CreateInputSQLParams(newCommand, inParams, setSizeByValueLen, setDecimalPrec);
            this.WriteInputSQLParamValues(newCommand, inParams);
            
            return newCommand;
        }


        public override IDbConnection GetConnection() {
            return moConnection;
        }

        public override bool BulkCopyIsSupported {
            get {
                return true;
            }
        }

        /// <summary>
        /// Bulk-loads a DataTable over the current connection with OracleBulkCopy, using its own
        /// internal transaction rather than moTransaction. Timeout and batch size are set only when
        /// provided, and mappings are added as source column to destination column. A leading vas.
        /// prefix is dropped in any case, so VAS.ORDERS is written to ORDERS.
        /// </summary>
        public override void BulkCopy(DataTable table, string destinationTableName, Dictionary<string, string> columnMappings, int? bulkCopyTimeout = null, int? batchSize = null) {
            using (OracleBulkCopy bulkCopy = new OracleBulkCopy(moConnection, OracleBulkCopyOptions.UseInternalTransaction)) {
                if (bulkCopyTimeout.HasValue) {
                    bulkCopy.BulkCopyTimeout = bulkCopyTimeout.Value;
                }

                if (batchSize.HasValue) {
                    bulkCopy.BatchSize = batchSize.Value;
                }

                if (destinationTableName.StartsWith("vas.", StringComparison.OrdinalIgnoreCase)) {
                    bulkCopy.DestinationTableName = destinationTableName.Substring(4);
                } else {
                    bulkCopy.DestinationTableName = destinationTableName;
                }

                foreach (KeyValuePair<string, string> keyValuePair in columnMappings) {
                    bulkCopy.ColumnMappings.Add(keyValuePair.Key, keyValuePair.Value);
                }

                bulkCopy.WriteToServer(table);
            }
        }

        /// <summary>
        /// Casts the provider type code to OracleDbType and returns its enum name. A code that is
        /// not defined in the enum comes back as its number in text.
        /// </summary>
        public override string GetDataTypeName(int a_provider_type) {
            OracleDbType dbType = (OracleDbType)a_provider_type;
            return dbType.ToString();
        }

        /// <summary>
        /// Advances the shared reader and returns the next row as a new object array. Once the rows
        /// are exhausted it returns null.
        /// </summary>
        public override object[] SelectFetchObjects() {
            object[] arrFetchObjects = null;

            if (moDataReader.Read()) {
                arrFetchObjects = new object[moDataReader.FieldCount];
                moDataReader.GetValues(arrFetchObjects);
                return arrFetchObjects;
            }

            return null;
        }

        /// <summary>
        /// Returns the reader itself as the record, so its values change on the next Read. Callers
        /// must copy the values before fetching again.
        /// </summary>
        public override IDataRecord SelectFetchRecord() {

            if (moDataReader.Read()) {
                return moDataReader;
            }
            return null;
        }

        /// <summary>
        /// Fills the table through a short-lived adapter around the caller's command and returns
        /// the row count reported by Fill. Non-Oracle commands throw before any fill happens.
        /// </summary>
        protected override int _DataAdapterFill(IDbCommand command, DataTable dataTable) {
            int rows = -1;
            if (!(command is OracleCommand oOraCommand)) {
                throw new GInvalidCastException(21370262, GExceptions.e21300106, "_DataAdapterFill", "OracleCommand");
            }
            using (OracleDataAdapter adapter = new OracleDataAdapter(oOraCommand)) {
                rows = adapter.Fill(dataTable);
            }
            return rows;
        }

        protected override int _DataAdapterFill(IDbCommand command, DataSet dataSet, string srcTable) {
            int rows = -1;
            if (!(command is OracleCommand oOraCommand)) {
                throw new GInvalidCastException(21370263, GExceptions.e21300106, "_DataAdapterFill", "OracleCommand");
            }
            using (OracleDataAdapter adapter = new OracleDataAdapter(oOraCommand)) {
                rows = adapter.Fill(dataSet, srcTable);
            }
            return rows;
        }

        /// <summary>
        /// startRecord is zero-based and maxRecord limits how many rows are read. For example, 10
        /// and 5 put result rows 11 to 15 into srcTable.
        /// </summary>
        protected override int _DataAdapterFill(IDbCommand command, DataSet dataSet, int startRecord, int maxRecord, string srcTable) {
            int rows = -1;
            if (!(command is OracleCommand oOraCommand)) {
                throw new GInvalidCastException(21370264, GExceptions.e21300106, "_DataAdapterFill", "OracleCommand");
            }
            using (OracleDataAdapter adapter = new OracleDataAdapter(oOraCommand)) {
                rows = adapter.Fill(dataSet, startRecord, maxRecord, srcTable);
            }
            return rows;
        }

        public override int TransactionCount() {
            return -1;
        }

        /// <summary>
        /// Reads the procedure's arguments from SYS.ALL_ARGUMENTS, matching a null package name
        /// when package is blank and the given package otherwise. It splits them into IN and OUT
        /// lists in POSITION order. Names and DATA_LENGTH sizes go into parallel arrays, and a null
        /// or non-integer length becomes -1. Arguments whose mode is IN/OUT match neither filter
        /// and are left out.
        /// </summary>
        protected override GProcedureDbSchema GetDbSchemaForProcedure(string owner, string package, string name) { 

            GProcedureDbSchema schema = new GProcedureDbSchema {
                Owner = owner,
                Package = package,
                Name = name
            };

            DataTable dtProSchema = null;

            if (string.IsNullOrWhiteSpace(package)) {
                string qerProSchema = @"SELECT   
									   ARGUMENT_NAME,   
                                       PLS_TYPE,   
                                       DATA_LENGTH,   
                                       DATA_PRECISION,
                                       DATA_SCALE,
									   POSITION,
									   IN_OUT, 
                                       CHARACTER_SET_NAME
                                FROM SYS.ALL_ARGUMENTS
                               WHERE OWNER = ?
							 AND PACKAGE_NAME Is Null
							 AND OBJECT_NAME = ?
                                ORDER BY POSITION";

                dtProSchema = GetDataTable(qerProSchema,
                    new GString(owner), new GString(name));

            } else {

                string qerProSchema = @"SELECT   
									   ARGUMENT_NAME,   
                                       PLS_TYPE,   
                                       DATA_LENGTH,   
                                       DATA_PRECISION,
                                       DATA_SCALE,
									   POSITION,
									   IN_OUT, 
                                       CHARACTER_SET_NAME
                                FROM SYS.ALL_ARGUMENTS
                               WHERE OWNER = ?
							 AND PACKAGE_NAME = ?
							 AND OBJECT_NAME = ?
                                ORDER BY POSITION";

                dtProSchema = GetDataTable(qerProSchema,
                    new GString(owner), new GString(package), new GString(name));

            }

            // -1 is the fallback ordinal. When either column is absent, the schema is returned
            // with only owner, package and name set.
            int argName = GCommon.Parse(dtProSchema.Columns["ARGUMENT_NAME"]?.Ordinal, -1);
            int dataLength = GCommon.Parse(dtProSchema.Columns["DATA_LENGTH"]?.Ordinal, -1);

            if (argName > -1 && dataLength > -1) {
                // Select filters the fetched rows in memory. For example, IN_OUT values IN, OUT,
                // IN at positions 1, 2, 3 give two IN entries in position order and one OUT entry.
                DataRow[] rowsIn = dtProSchema.Select("IN_OUT = 'IN' ", "POSITION");
                DataRow[] rowsOut = dtProSchema.Select("IN_OUT = 'OUT' ", "POSITION");

                int countIn = rowsIn.Length;
                schema.InParamsName = new string[countIn];
                schema.InParamsSize = new int[countIn];

                for (int j = 0; j < countIn; j++) {
                    string addProName = rowsIn[j][argName].ToString();
                    schema.InParamsName[j] = addProName;

                    schema.InParamsSize[j] = -1;
                    object argSize = rowsIn[j][dataLength];
                    if (!(argSize is DBNull)) { 
                        if ( int.TryParse(argSize.ToString(), out int addProInSize )) {
                            schema.InParamsSize[j] = addProInSize;
                        }
                    }
                }

                int countOut = rowsOut.Length;
                schema.OutParamsName = new string[countOut];
                schema.OutParamsSize = new int[countOut];
                for (int j = 0; j < countOut; j++) {
                    string addProName = rowsOut[j][argName].ToString();
                    schema.OutParamsName[j] = addProName;

                    schema.OutParamsSize[j] = -1;
                    object argSize = rowsOut[j][dataLength];
                    if (!(argSize is DBNull)) {
                        if (int.TryParse(argSize.ToString(), out int addProInSize)) {
                            schema.OutParamsSize[j] = addProInSize;
                        }
                    }
                }
            }
            return schema;
        }

        /// <summary>
        /// Returns the trimmed names of objects of type PROCEDURE owned by owner whose names match
        /// a LIKE pattern. Owner and pattern are upper-cased first, so the pattern get% is matched
        /// as GET%. Null and non-string names are skipped.
        /// </summary>
        public override string[] GetDbProcedureList(string owner, string nameLike) {

            string qerProName = @"SELECT ALL_PROCEDURES.OBJECT_NAME
                                FROM SYS.ALL_PROCEDURES ALL_PROCEDURES 
                               WHERE ALL_PROCEDURES.OWNER = ?	
			                     AND ALL_PROCEDURES.OBJECT_NAME LIKE ?
                                 AND OBJECT_TYPE = 'PROCEDURE' ";

            // Create new data tabel and fill
            DataTable dtProNames = new DataTable();
            FillDataTableX(dtProNames,
                qerProName,
                new GString(owner.ToUpper()),
                new GString(nameLike.ToUpper()));

            List<string> procedures = new List<string>();
            foreach (DataRow row in dtProNames.Rows) {
                if (!(row[0] is DBNull)) { 
                    if( row[0] is string name) {
                        procedures.Add(name.Trim());
                    }
                }
            }
            return procedures.ToArray();
        }
        /// <summary>
        /// Works like GetDbProcedureList, but lists objects of type FUNCTION.
        /// </summary>
        public override string[] GetDbFunctionList(string owner, string nameLike) {

            string qerProName = @"SELECT ALL_PROCEDURES.OBJECT_NAME
                                FROM SYS.ALL_PROCEDURES ALL_PROCEDURES 
                               WHERE ALL_PROCEDURES.OWNER = ?	
			                     AND ALL_PROCEDURES.OBJECT_NAME LIKE ?
                                 AND OBJECT_TYPE = 'FUNCTION' ";

            // Create new data tabel and fill
            DataTable dtProNames = new DataTable();
            FillDataTableX(dtProNames,
                qerProName,
                new GString(owner.ToUpper()),
                new GString(nameLike.ToUpper()));

            List<string> procedures = new List<string>();
            foreach (DataRow row in dtProNames.Rows) {
                if (!(row[0] is DBNull)) {
                    if (row[0] is string name) {
                        procedures.Add(name.Trim());
                    }
                }
            }
            return procedures.ToArray();
        }

        /// <summary>
        /// Rebuilds the procedure source by appending the text column of SYS.all_source in line
        /// order, with no separator added between rows. An unknown owner or name gives an empty
        /// string.
        /// </summary>
        public override string GetDbProcedureDefinition(string owner, string name) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            string qerProSource = "SELECT text FROM SYS.all_source WHERE owner = ? AND type = 'PROCEDURE' AND name = ? ORDER BY line";
            DataTable dtProSource = new DataTable();
            FillDataTableX(dtProSource, qerProSource,
                new GString(owner.ToUpper()),
                new GString(name.ToUpper()));

            foreach (DataRow row in dtProSource.Rows) {
                if (!(row[0] is DBNull)) {
                    if ( row[0] is string procLine) {
                        builder.Append(procLine);
                    }
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Works like GetDbProcedureDefinition, but reads rows of type FUNCTION.
        /// </summary>
        public override string GetDbFunctionDefinition(string owner, string name) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            string qerProSource = "SELECT text FROM SYS.all_source WHERE owner = ? AND type = 'FUNCTION' AND name = ? ORDER BY line";
            DataTable dtProSource = new DataTable();
            FillDataTableX(dtProSource, qerProSource,
                new GString(owner.ToUpper()),
                new GString(name.ToUpper()));

            foreach (DataRow row in dtProSource.Rows) {
                if (!(row[0] is DBNull)) {
                    if ( row[0] is string procLine) {
                        builder.Append(procLine);
                    }
                }
            }
            return builder.ToString();
        }

        #endregion // GOracle protected methods
        /// <summary>
        /// Disposal runs through Disconnect, the same path as an explicit disconnect.
        /// </summary>
        public void Dispose() {
            this.Disconnect();
        }

    }
}
