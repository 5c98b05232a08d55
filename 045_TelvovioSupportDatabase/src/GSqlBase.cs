/*
 * Defines an abstract database session: provider subclasses supply the connection, command,
 * reader, parameter and transaction primitives, and this class wraps them in shared validation,
 * logging and state handling. Public calls such as Execute, the Select helpers, FillDataTable and
 * the stored-procedure sequence (SpPrepare, SpDefineInParams, SpDefineOutParams, SpExecute,
 * SpNext) check input, log start and finish, then delegate to the abstract members. One current
 * statement text and the moInputParams and moOutputParams arrays are instance state, so preparing
 * a new statement replaces the previous one and calls must run in prepare, open or execute, then
 * fetch order. Transaction flags record the owning thread, and procedure schemas are cached
 * process-wide for 30 minutes of inactivity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telvovio.General;
using System.Data;
using System.Text;
using Telvovio.Support.Database.Common ;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Security;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Support.Database
{
    public abstract class GSqlBase : ISQL , IGObject
    {
        #region Private declarations

        /// <summary>
        /// Instance lock. ConnectionState reads _ConnectionState under it,
        /// DbConnectionStateChangedEvent writes it under it, and CheckIsSqlEnabled reads the
        /// transaction owner under it; being protected, provider subclasses can also use it.
        /// </summary>
        protected   readonly object     _moConnectionLockObject = new object();

        /// <summary>
        /// Tri-state NoCount value where null means not yet known; Connect and Disconnect both
        /// reset it to null, so a subclass reading it sees an unknown state after each new
        /// connection.
        /// </summary>
        protected System.Nullable<bool>  _NoCount;

        /// <summary>
        /// Set by BeginWork only after _BeginWork succeeds; cleared in the finally blocks of
        /// CommitWork and RollbackWork, and when BeginWork fails inside the combined
        /// commit-or-rollback-then-begin methods.
        /// </summary>
        protected bool            _InTransaction;
        /// <summary>
        /// Managed id of the thread that called BeginWork, or null outside a transaction;
        /// CheckIsSqlEnabled compares it with the calling thread.
        /// </summary>
        protected System.Nullable<System.Int32> _TransactionOwnerThreadId;

        protected string          msDatabaseKey;
        protected bool            mbUseUnicode ;
        protected bool            mbIsAzure;
        protected GDbLog          moDbLog ;
        /// <summary>
        /// Connection string held as an IPasswordSecret; DatabaseConnectStringHashHexa exposes only
        /// a hash of it, never the text.
        /// </summary>
        protected IPasswordSecret msConnectString ;
        /// <summary>
        /// Input values of the current statement, bound in order to its '?' marks. SetLocalInputs
        /// replaces the array, while ClearLocalInputs and SpPrepare reset it to null.
        /// </summary>
        protected internal IGDbType[]   moInputParams;
        /// <summary>
        /// Output holders of the current statement. ReadOutputSQLValues fills element i from reader
        /// column i; for procedures, the subclass override of ReadOutputProcedureValues fills them.
        /// </summary>
        protected internal IGDbType[]   moOutputParams;
        /// <summary>
        /// Statement text stored by SelectPrepareX and PrepareExecute. SelectOpen rewrites its
        /// binding marks when setting it on the command, and CheckInputs quotes it in its errors.
        /// </summary>
        protected string          msSqlCommandStr;
        /// <summary>
        /// Assigned by SpPrepare only for the MSSQL native provider and procedure names ending in
        /// "_output"; every SpPrepare call first resets it to null.
        /// </summary>
        protected internal GProcedureDbSchema currentProcedureSchema;
        /// <summary>
        /// Rows affected by the last Execute; PrepareExecute resets it to 0 before a statement is
        /// run.
        /// </summary>
        protected int             moExecRowsAffected;
        /// <summary>
        /// Paging window for FillDataSetX: it applies only when miFrom &gt;= 0 and miCount &gt; 0,
        /// and afterwards the pair is reset to 0 and -1, so paging covers a single fill.
        /// </summary>
        protected int             miFrom;
        protected int             miCount;
        protected string          msTbName ;
        /// <summary>
        /// Command timeout in seconds; the CommandTimeout setter stores it and also pushes it to
        /// the current command.
        /// </summary>
        protected int             miCommandTimeout = 3600;
        /// <summary>
        /// Lock wait in seconds; the LockTimeout setter stores it and sends it to the server at
        /// once for Informix and MSSQL.
        /// </summary>
        protected int             miLockTimeout = 70;
        protected int             miConnectTimeout = 15;
        /// <summary>
        /// Mode passed to GDBCommon.CheckSQLInjection by the prepare, fill and execute paths;
        /// SetDefaultSqlInjectionCheckMode restores this same value.
        /// </summary>
        protected GDBCommon.SqlInjectionCheckModeEnum     moSqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.SQLOnly;
        protected internal GDBCommon.DatabaseType moCurrentDbType ;
        protected internal GDBCommon.ProviderType moCurrentDbProviderType ;
        protected internal string moCurrentDbProviderName ;
        /// <summary>
        /// Same value as the initial miCommandTimeout.
        /// </summary>
        internal const int DefaultCommandTimeout = 3600;

        #endregion //Private declarations
        #region Událost na změnu stavu připojení k databázi

        /// <summary>
        /// Raised by DbConnectionStateChangedEvent after the cached state has been updated, with
        /// this instance as sender.
        /// </summary>
        public event ConnectionStateChangeEvent DbConnectionStateChanged;

        #endregion

        #region Diagnostic & Trace

        /// <summary>
        /// Per-instance override; while null, the ValidationLevel getter falls back to the global
        /// GDbValidator.Level.
        /// </summary>
        protected Nullable<ValidationLevel> mValidationLevel;
        private static readonly IGLogger _Logger = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Connection number taken from output 4 of sp_login12 or sp_login10 in _SpExecute; Connect
        /// and Disconnect reset it to null.
        /// </summary>
        private int? log_por_cislo;

        /// <summary>
        /// Written into log lines next to the managed thread id, so messages from concurrent
        /// sessions can be told apart.
        /// </summary>
        public string InstanceId { get; set; } = "";
        public string DatabaseConnectId { get; set; } = "";

        /// <summary>
        /// Static lock shared by all instances, because the schema cache lives in
        /// MemoryCache.Default for the whole process.
        /// </summary>
        private static readonly object DbSchemaMemoryCacheStaticLock = new object();

        /// <summary>
        /// Sliding expiry: an entry stays while it keeps being read, and is evicted after 30
        /// minutes without access.
        /// </summary>
        private static readonly System.Runtime.Caching.CacheItemPolicy DbSchemaMemoryCachePolicy = new System.Runtime.Caching.CacheItemPolicy()
        {
            SlidingExpiration = TimeSpan.FromMinutes(30)
        };

        /// <summary>
        /// The Conditional attribute removes calls from non-DEBUG builds. The check reads the
        /// transaction owner under the connection lock and returns early when another thread owns
        /// the open transaction.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void CheckIsSqlEnabled(string akceName = "")
        {
            lock (_moConnectionLockObject)
            {
                if (_TransactionOwnerThreadId != null)
                    if (_TransactionOwnerThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
                        return;
            }
        }

        /// <summary>
        /// Writes a Debug message only when debug logging is enabled; the secret flag goes to the
        /// logger, and any logging exception is swallowed so diagnostics cannot interrupt a
        /// database call.
        /// </summary>
        internal void LogDebug(string text, bool secret = false, [CallerMemberName] string memberName = "")
        {
            try
            {
                if (!_Logger.IsDebugEnabled) return;
                _Logger.Debug(secret, "{0}[{1}-{2}]: {3}", memberName, InstanceId, Thread.CurrentThread.ManagedThreadId, text);
            }
            catch { }
        }

        /// <summary>
        /// Trace-level variant of LogDebug with the same prefix of member, instance and thread id;
        /// logging exceptions are swallowed here as well.
        /// </summary>
        internal void LogTrace(string text, [CallerMemberName] string memberName = "")
        {
            try
            {
                if (!_Logger.IsTraceEnabled) return;
                _Logger.Trace("{0}[{1}-{2}]: {3}", memberName, InstanceId, Thread.CurrentThread.ManagedThreadId, text);
            }
            catch { }
        }

        /// <summary>
        /// Logs the start of an operation at Debug level. When trace is enabled the input
        /// parameters are added through GDbLog.OutGPrms; with only debug enabled just the SQL is
        /// written. With both disabled nothing happens, which keeps parameter formatting off the
        /// normal path.
        /// </summary>
        internal void LogStart(string sql = null, IGDbType[] inParams = null, [CallerMemberName] string memberName = "")
        {
            try
            {
                if (_Logger.IsTraceEnabled)
                {
                    // CallerMemberName supplies the calling method's name; stripping leading
                    // underscores makes, for example, "_SpExecute" log as "SpExecute".
                    memberName = memberName.TrimStart('_');
                    if (sql == null)
                    {
                        _Logger.Debug("{0}.start[{1}-{2}]", memberName, InstanceId,
                            Thread.CurrentThread.ManagedThreadId);
                    }
                    else
                    {
                        _Logger.Debug(true, "{0}.start[{1}-{2}]: {3} {4}", memberName, InstanceId,
                            Thread.CurrentThread.ManagedThreadId, sql, GDbLog.OutGPrms(inParams));
                    }
                }
                else if (_Logger.IsDebugEnabled)
                {
                    memberName = memberName.TrimStart('_');
                    if (sql == null)
                    {
                        _Logger.Debug("{0}.start[{1}-{2}]", memberName, InstanceId,
                            Thread.CurrentThread.ManagedThreadId);
                    }
                    else
                    {
                        _Logger.Debug(true, "{0}.start[{1}-{2}]: {3}", memberName, InstanceId,
                            Thread.CurrentThread.ManagedThreadId, sql);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Finish counterpart of LogStart. At trace level it appends the output parameters; at
        /// debug level only the timer and SQL. The timer is formatted through its own ToString and
        /// may be null when debug was off at creation.
        /// </summary>
        internal void LogFinish(string sql, IGDbType[] outParams, GDbActionTimer timer = null, [CallerMemberName] string memberName = "")
        {
            try
            {
                if (_Logger.IsTraceEnabled)
                {
                    memberName = memberName.TrimStart('_');
                    if (sql == null)
                    {
                        _Logger.Debug("{0}.finish[{1}]", memberName, Thread.CurrentThread.ManagedThreadId);
                    }
                    else
                    {
                        _Logger.Debug(true, "{0}.finish[{1}-{2}]: {3} [sec] - {4}  {5}", memberName, InstanceId,
                            Thread.CurrentThread.ManagedThreadId, timer, sql, GDbLog.OutGPrms(outParams));
                    }
                }
                else if (_Logger.IsDebugEnabled)
                {
                    memberName = memberName.TrimStart('_');
                    if (sql == null)
                    {
                        _Logger.Debug("{0}.finish[{1}]", memberName, Thread.CurrentThread.ManagedThreadId);
                    }
                    else
                    {
                        _Logger.Debug(true, "{0}.finish[{1}-{2}]: {3} [sec] - {4}", memberName, InstanceId,
                            Thread.CurrentThread.ManagedThreadId, timer, sql);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Finish variant without output parameters; trace and debug levels produce the same
        /// message.
        /// </summary>
        internal void LogFinish(string sql = null, GDbActionTimer timer = null, [CallerMemberName] string memberName = "")
        {
            try
            {
                if (_Logger.IsTraceEnabled || _Logger.IsDebugEnabled)
                {
                    memberName = memberName.TrimStart('_');
                    if (sql == null)
                    {
                        _Logger.Debug("{0}.finish[{1}-{2}]", memberName, InstanceId, Thread.CurrentThread.ManagedThreadId);
                    }
                    else
                    {
                        _Logger.Debug(true, "{0}.finish[{1}-{2}]: {3} [sec] - {4}", memberName, InstanceId,
                            Thread.CurrentThread.ManagedThreadId, timer, sql);

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Finish variant taking seconds directly; a null duration, which is what a missing timer
        /// produces, logs only the finish marker.
        /// </summary>
        internal void LogFinish(double? duration, [CallerMemberName] string memberName = "")
        {
            try
            {
                if (_Logger.IsTraceEnabled || _Logger.IsDebugEnabled)
                {
                    memberName = memberName.TrimStart('_');
                    if (duration == null)
                    {
                        _Logger.Debug("{0}.finish[{1}-{2}]", memberName, InstanceId, Thread.CurrentThread.ManagedThreadId);
                    }
                    else
                    {
                        _Logger.Debug("{0}.finish[{1}-{2}]: {3} [sec]", memberName, InstanceId,
                            Thread.CurrentThread.ManagedThreadId, duration);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// GetDbActionTimer returns null when debug is off, so the null-conditional access passes a
        /// null duration instead of throwing.
        /// </summary>
        internal void LogFinish(GDbActionTimer timer, [CallerMemberName] string memberName = "")
        {
            LogFinish(timer?.TotalSeconds, memberName);
        }

        #endregion
        /// <summary>
        /// Lower-cased owner, package and procedure name stored by SpPrepare.
        /// </summary>
        private string sp_owner = "";
        private string sp_package = "";
        private string sp_name = "";
        /// <summary>
        /// Procedure name with a trailing "_output" removed. _SpExecute uses it to skip logging for
        /// names starting "spg_set_gpc" and to recognise sp_login12 and sp_login10.
        /// </summary>
        protected string sp_name_base = "";
        /// <summary>
        /// Created and started by Connect, stopped by Disconnect; Disconnect therefore expects
        /// Connect to have run first.
        /// </summary>
        protected Stopwatch connectionDuration;

        /// <summary>
        /// True only when the provider reports a connection and SqlIsLockedByPool is false; both
        /// conditions are evaluated on each read.
        /// </summary>
        public bool SqlEnabled
        {
            get
            {
                bool _SqlEnabled = false;
                if (Connected && !SqlIsLockedByPool)
                    _SqlEnabled = true;
                return _SqlEnabled;
            }
        }

        public bool Connected
        {
            get { return this.GetConnectedState(); }
        }

        public bool InTransaction
        {
            get { return this._InTransaction; }
        }

        /// <summary>
        /// Set from outside this class; while true, SqlEnabled reports false even on an open
        /// connection.
        /// </summary>
        public bool SqlIsLockedByPool
        {
            get;
            set;
        }

        public int? OwnerThreadId
        {
            get;
            set;
        }  

        public int? TransactionOwnerThreadId
        {
            get { return this._TransactionOwnerThreadId; }
        }  

        public int? DatabaseGpcThreadId
        {
            get;
            set;
        } 

        public object CurrentDatabaseGpc
        {
            get;
            set;
        }

        // internal
        internal Nullable<bool> NoCount
        {
            get
            {
                return _NoCount;
            }
            set
            {
                _NoCount = value;
            }
        }

        /// <summary>
        /// Builds the provider-specific connection string from the given parts; each subclass
        /// decides how the arguments, pooling and timeouts are combined.
        /// </summary>
        public abstract IPasswordSecret CreateConnectString(IPasswordSecret ConnectString, string User, IPasswordSecret Password, string Database, string Server, string Faze, int LogPorCislo,
   bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30,
            string ProviderName="" ,
            string Profile = "",
            string Revize = "");

        /// <summary>
        /// Assembly to which to attempt cache retrieval and storage against.
        /// </summary>
        private static System.Reflection.Assembly ThisAssembly
        {
            // Passed to the GException constructors thrown by the schema-cache methods.
            get { return typeof(GSqlBase).Assembly; }
        }

        public bool UseUnicode
        {
            get { return this.mbUseUnicode; }
        }

        public string DatabaseKey
        {
            get { return msDatabaseKey; }
        }

        protected internal IPasswordSecret ConnectString
        {
            get { return this.msConnectString; }
            set { this.msConnectString = value; }
        }

        /// <summary>
        /// Returns null when no connection string is set; otherwise a hex string of its hash, which
        /// can identify a connection target without exposing the secret.
        /// </summary>
        public string DatabaseConnectStringHashHexa
        {
            get
            {
                if (this.msConnectString == null)
                    return null;
                else
                    return this.msConnectString.ConvertSecureStringToHashHexaString();
            }
        }

        public GDBCommon.DatabaseType CurrentDbType
        {
            get { return this.moCurrentDbType; }
        }

        public GDBCommon.ProviderType CurrentDbProviderType
        {
            get { return this.moCurrentDbProviderType; }
        }

        public string CurrentDbProviderName
        {
            get { return this.moCurrentDbProviderName; }
        }

        public CommandType CommandType
        {
            get { return this.GetCommandType(); }
        }

        public string CommandText
        {
            get { return this.GetCommandText(); }
        }

        /// <summary>
        /// The setter stores the value and then calls SetCommandTimeout, so the command that is
        /// currently created is updated as well as later ones.
        /// </summary>
        public int CommandTimeout
        {
            get { return this.miCommandTimeout; }
            set
            {
                this.miCommandTimeout = value;
                this.SetCommandTimeout(this.miCommandTimeout);
            }
        }

        /// <summary>
        /// The setter executes a statement at once through ExecuteOnly, so it needs an open
        /// connection. MSSQL's LOCK_TIMEOUT takes milliseconds, and appending "000" converts
        /// seconds: 70 becomes "SET LOCK_TIMEOUT 70000". Informix receives "SET LOCK MODE TO WAIT
        /// 70". For other database types the value is only stored.
        /// </summary>
        public int LockTimeout
        {
            get { return this.miLockTimeout; }
            set
            {
                this.miLockTimeout = value;
                if (this.moCurrentDbType == GDBCommon.DatabaseType.Informix)
                    this.ExecuteOnly(String.Format("SET LOCK MODE TO WAIT {0}", this.miLockTimeout));
                if (this.moCurrentDbType == GDBCommon.DatabaseType.MSSQL)
                    this.ExecuteOnly(String.Format("SET LOCK_TIMEOUT {0}000", this.miLockTimeout));
            }
        }

        /// <summary>
        /// Reads the per-instance level when one was set, otherwise the global GDbValidator.Level;
        /// assigning a value pins it for this instance.
        /// </summary>
        public ValidationLevel ValidationLevel
        {
            get
            {
                if (mValidationLevel == null)
                    return GDbValidator.Level;
                else
                    return mValidationLevel.Value;
            }
            set { mValidationLevel = value; }
        }

        public void SetDefaultSqlInjectionCheckMode()
        {
            this.moSqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.SQLOnly;
        }

        public GDBCommon.SqlInjectionCheckModeEnum SqlInjectionCheckMode
        {
            get { return this.moSqlInjectionCheckMode; }
            set { this.moSqlInjectionCheckMode = value; }
        }

        public int ExecRowsAffected
        {
            get { return this.moExecRowsAffected; }
        }

        /// <summary>
        /// Start record for the paged fill in FillDataSetX; paging takes effect only together with
        /// a positive Count.
        /// </summary>
        public int From
        {
            get { return this.miFrom; }
            set { this.miFrom = value; }
        }

        public int Count
        {
            get { return this.miCount; }
            set { this.miCount = value; }
        }

        public int? LogPorCislo
        {
            get { return this.log_por_cislo; }
        }

        public bool TrimCharColumns { get; set; } = true;

        /// <summary>
        /// Stav připojení k databázi - ADO.NET - GDB
        /// </summary>
        /// <remarks>
        /// používá lock, tedy je synchronizováno odladit problémy s klienty
        /// </remarks>
        public ConnectionState ConnectionState
        {
            get
            {
                // The lock makes a read on one thread see the value written by the state-change
                // handler on another.
                lock (_moConnectionLockObject)
                    return _ConnectionState;
            }
        }

        /// <summary>
        /// Starts as Closed and changes only through DbConnectionStateChangedEvent.
        /// </summary>
        private System.Data.ConnectionState _ConnectionState =
            System.Data.ConnectionState.Closed;

        #region 'Database schema'

        /// <summary>
        /// Reads column metadata of a table without fetching rows: "WHERE 1 = 0" matches nothing,
        /// and SchemaOnly asks the provider for schema only. The name is formatted directly into
        /// the SQL text, so it must be a valid table reference for the current database. The call
        /// goes through SelectPrepare and SelectOpen, so it replaces any statement prepared before
        /// and closes its reader.
        /// </summary>
        public DataTable GetDbSchemaForTable(string a_table_name)
        {
            LogStart(a_table_name);
            DataTable table_data = null;
            using (var timer = GetDbActionTimer("DB.GetDbSchemaForTable"))
            {
                string sSelect = string.Format("SELECT * FROM {0} WHERE 1 = 0 ", a_table_name);
                this.SelectPrepare(sSelect);
                try
                {
                    // GDBException passes through unchanged, other SQL errors are wrapped with the
                    // table name and message, and non-SQL exceptions propagate as they are because
                    // the filter does not match them.
                    if (this.SelectOpen(CommandBehavior.SchemaOnly))
                    {
                        table_data = GetSchemaTable();
                        this.CloseReader();
                    }
                }
                catch (GDBException)
                {
                    throw;
                }
                catch (Exception e) when (GDBException.IsSqlError(e))
                {
                    throw new GDBException(21370087, 21300045, e, a_table_name, e.Message);
                }
                // Reached only when no exception was thrown; a failure therefore leaves a start
                // entry without a matching finish.
                LogFinish(a_table_name, timer);
            }
            return table_data;
        }

        /// <summary>
        /// Same metadata read as GetDbSchemaForTable for an arbitrary SELECT. When parameters are
        /// given they are bound to the '?' marks, so a parameterised statement can be described
        /// without real values being fetched.
        /// </summary>
        public virtual DataTable GetDbSchemaForSelect(string a_select, IGDbType[] parametry = null)
        {
            LogStart(a_select, parametry);
            DataTable table_data = null;
            using (var timer = GetDbActionTimer("DB.GetDbSchemaForSelect"))
            {
                string sSelect = a_select;
                if (parametry == null)
                {
                    this.SelectPrepare(sSelect);
                }
                else
                {
                    this.SelectPrepare(sSelect, parametry);
                }
                try
                {
                    if (this.SelectOpen(CommandBehavior.SchemaOnly))
                    {
                        table_data = GetSchemaTable();
                        this.CloseReader();
                    }

                }
                catch (GDBException)
                {
                    throw;
                }
                catch (Exception e) when (GDBException.IsSqlError(e))
                {
                    throw new GDBException(21370098, 21300056, e, new String[] { a_select, e.Message });
                }
                LogFinish(a_select, timer);
            }
            return table_data;
        }

        /// <summary>
        /// Cached lookup of a procedure schema. A cache hit returns true even when the stored entry
        /// is the null marker, so a procedure for which the provider returned null is not queried
        /// again until the entry expires. Load and save each take the static lock, but not the call
        /// in between, so two threads can both query and the later Set wins.
        /// </summary>
        public GProcedureDbSchema GetProcedureSchema(string owner, string package, string name)
        {
            GProcedureDbSchema schema = null;
            if (this.LoadFromCache(owner, package, name, out schema))
            {
            }
            else
            {
                schema = GetDbSchemaForProcedure(owner, package, name);
                this.SaveToCache(owner, package, name, schema);
            }
            return schema;
        }

        /// <summary>
        /// The base implementation has no schema source and returns null, which GetProcedureSchema
        /// then caches as the null marker.
        /// </summary>
        protected virtual GProcedureDbSchema GetDbSchemaForProcedure(string owner, string package, string name)
        {
            return null;
        }

        /// <summary>
        /// The base returns null for the procedure and function lists and definitions; providers
        /// that support them override these.
        /// </summary>
        public virtual String[] GetDbProcedureList(String owner, String nameLike)
        {
            return null;
        }

        public virtual String[] GetDbFunctionList(String owner, String nameLike)
        {
            return null;
        }

        public virtual String GetDbProcedureDefinition(String owner, String name)
        {
            return null;
        }

        public virtual String GetDbFunctionDefinition(String owner, String name)
        {
            return null;
        }

        /// <summary>
        /// Key example: DatabaseKey "main", owner "dbo", package "" and name "p_output" give
        /// "GProcedureDbSchema#main#dbo##p_output". Including DatabaseKey keeps schemas of
        /// different databases apart in the process-wide cache.
        /// </summary>
        private string GetCacheKeyForProcedureDbSchema(string owner, string package, string name)
        {
            return "GProcedureDbSchema" + "#" + this.DatabaseKey + "#" + owner + "#" + package + "#" + name;
        }

        /// <summary>
        /// Returns true for any cache hit. A GDbTypeNull entry yields a null schema; any other
        /// entry is cast with "as", so a value of another type also comes back as null. Exceptions
        /// are wrapped in a GException.
        /// </summary>
        protected bool LoadFromCache(string owner, string package, string name, out GProcedureDbSchema schema)
        {
            try
            {
                lock (DbSchemaMemoryCacheStaticLock)
                {
                    var key = this.GetCacheKeyForProcedureDbSchema(owner, package, name);
                    if (System.Runtime.Caching.MemoryCache.Default.Contains(key))
                    {
                        if (System.Runtime.Caching.MemoryCache.Default[key] is GDbTypeNull)
                        {
                            schema = null;
                        }
                        else
                        {
                            schema = System.Runtime.Caching.MemoryCache.Default[key] as GProcedureDbSchema;
                        }
                        return true;
                    }
                    else
                    {
                        schema = null;
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(21370090, 21300048,
                        ThisAssembly, ex);
            }
        }

        /// <summary>
        /// MemoryCache.Set does not accept a null value, so a null schema is stored as a
        /// GDbTypeNull marker, which LoadFromCache turns back into null. Set overwrites any
        /// existing entry and restarts its sliding expiry.
        /// </summary>
        protected void SaveToCache(string owner, string package, string name, GProcedureDbSchema schema)
        {
            try
            {
                lock (DbSchemaMemoryCacheStaticLock)
                {
                    var key = this.GetCacheKeyForProcedureDbSchema(owner, package, name);
                    if (schema == null)
                    {
                        object nullValue = new GDbTypeNull();
                        System.Runtime.Caching.MemoryCache.Default.Set(key, nullValue, DbSchemaMemoryCachePolicy);
                    }
                    else
                    {
                        System.Runtime.Caching.MemoryCache.Default.Set(key, schema, DbSchemaMemoryCachePolicy);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(21370089, 21300047,
                        ThisAssembly, ex);
            }
        }

        #endregion

        /// <summary>
        /// Obsluha události na změnu stavu připojení k databázi - ADO.NET
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">StateChangeEventArgs : EventArgs
        /// </param>
        public void DbConnectionStateChangedEvent(object sender, StateChangeEventArgs e)
        {
            // nastavit nášmu class změněný stav
            lock (_moConnectionLockObject)
            {
                // The cached state is updated under the lock before subscribers run, so a handler
                // reading ConnectionState already sees the new value.
                _ConnectionState = e.CurrentState;
            }

            // The event is raised outside the lock, so subscriber code never runs while the
            // connection lock is held.
            if (this.DbConnectionStateChanged != null)
            {
                this.DbConnectionStateChanged(this, e);
            }
        }

        /// <summary>
        /// int.MinValue marks "never set"; the value is assigned from outside this class.
        /// </summary>
        public int ConnectedFromThreadId { get; set; } = int.MinValue;

        protected GSqlBase()
        {
        }

        /// <summary>
        /// Returns null when debug logging is off. The "using (var timer = ...)" blocks accept a
        /// null resource, and the LogFinish overloads handle a null timer, so timing costs nothing
        /// when debug is disabled.
        /// </summary>
        public GDbActionTimer GetDbActionTimer(string action_id = "DB")
        {
            if (_Logger.IsDebugEnabled)
                return new GDbActionTimer(action_id);
            else
                return null;
        }

        #region Metody pro řízení funkcionality třídy - odvozené od SQL
        /// <summary>
        /// Provider primitives implemented by subclasses; the public wrappers in this class do the
        /// shared bookkeeping before and after calling them.
        /// </summary>
        public abstract bool GetConnectedState();

        protected abstract void _Connect();

        protected abstract void _Disconnect();

        public abstract void ClearAllPools();

        /// <summary>
        /// Called only through CommitWork, which clears the transaction flags whatever this call's
        /// outcome.
        /// </summary>
        protected abstract void _CommitWork(int? errorCode = null);

        protected abstract void _RollbackWork(int? errorCode = null);

        protected abstract void _BeginWork(int? errorCode = null);

        public abstract DataTable GetSchemaTable();

        public abstract IDataReader GetDataReader();

        public abstract Stream GetStream(IDataReader dataReader, int i);

        public abstract IDbCommand GetDbCommand();

        public abstract IDbCommand GetNewDbCommand(
            String commandText = null,
            IGDbType[] inParams = null,
            bool setSizeByValueLen = true,
            bool setDecimalPrec = false);

        public abstract Object[] SelectFetchObjects();

        public abstract IDataRecord SelectFetchRecord();

        public abstract string GetDataTypeName(int a_provider_type);

        public abstract int TransactionCount();

        public abstract void SetCommandTimeout(Int32 sec);
        #endregion

        #region Metody pro inicializaci připojení
        /// <summary>
        /// Resets the connection number and NoCount, restarts the duration stopwatch, then lets the
        /// provider open the connection. If _Connect throws, the stopwatch is still running and the
        /// reset values stay in place.
        /// </summary>
        public void Connect()
        {
            this.log_por_cislo = null;
            connectionDuration = new Stopwatch();
            connectionDuration.Start();
            NoCount = null;
            this._Connect();
        }

        /// <summary>
        /// Mirrors Connect: clears the connection number and NoCount and stops the stopwatch before
        /// the provider closes the connection.
        /// </summary>
        public void Disconnect()
        {
            this.log_por_cislo = null;
            connectionDuration.Stop();
            NoCount = null;
            this._Disconnect();
        }
        #endregion

        #region Metody přímé ovládání transakcí

        /// <summary>
        /// Closes any open reader before committing. The flags are cleared in finally, so after a
        /// failed commit this instance reports no transaction and the exception still propagates
        /// unchanged.
        /// </summary>
        public void CommitWork(int? errorCode = null)
        {
            this.CloseReader();
            try
            {
                this._CommitWork(errorCode);
            }
            catch
            {
                throw;
            }
            finally
            {
                this._TransactionOwnerThreadId = null;
                this._InTransaction = false;
            }
        }

        /// <summary>
        /// Like CommitWork, except that the command is also released afterwards; that release runs
        /// only when the rollback succeeded, because an exception from _RollbackWork leaves the
        /// method before it.
        /// </summary>
        public void RollbackWork(int? errorCode = null)
        {
            this.CloseReader();

            try
            {
                this._RollbackWork(errorCode);
            }
            catch
            {
                throw;
            }
            finally
            {
                this._TransactionOwnerThreadId = null;
                this._InTransaction = false;
            }
            this.ReleaseDbCommand();
        }

        /// <summary>
        /// Creates the command first so the provider can attach the new transaction to it. The
        /// owner thread and the flag are recorded only after _BeginWork returns, so a failed begin
        /// leaves them as they were.
        /// </summary>
        public void BeginWork(int? errorCode = null)
        {
            this.CreateDbCommand();
            this._BeginWork(errorCode);
            this._TransactionOwnerThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
            this._InTransaction = true;
        }

        //---------------------------------------------

        public void CommitWorkBeginWork(int? errorCode = null)
        {
            // Delegates to a virtual method so that a provider can replace the commit-then-begin
            // sequence.
            this._CommitWorkBeginWork(errorCode);
        }

        public void RollbackWorkBeginWork(int? errorCode = null)
        {
            // Closes the reader before the virtual rollback-then-begin sequence; RollbackWork
            // closes it again, which does no harm.
            this.CloseReader();
            this._RollbackWorkBeginWork(errorCode);
        }

        /// <summary>
        /// Commits, then always tries to begin a new transaction in finally, even after a failed
        /// commit. If the commit fails, its exception (wrapped into GDBException unless it already
        /// is one) propagates, and a begin failure only clears the flags. If the commit succeeds
        /// but the begin fails, the flags are cleared and the begin exception is rethrown after the
        /// finally block. The exception is stored rather than thrown inside finally, because
        /// throwing there would replace a pending commit exception.
        /// </summary>
        protected virtual void _CommitWorkBeginWork(int? errorCode = null)
        {
            bool _commitOk = false;
            System.Exception _finallyErr = null;

            try
            {
                this.CommitWork(errorCode);
                _commitOk = true;

            }
            catch (GDBException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GDBException(21370182, 24200007, e, e.Message);
            }
            finally
            {
                try
                {
                    this.BeginWork(errorCode);
                }
                catch (Exception exn)
                {
                    this._TransactionOwnerThreadId = null;
                    this._InTransaction = false;

                    if (_commitOk)
                        _finallyErr = exn;
                }
            }

            // ----------------------
            if (_finallyErr != null)
                throw _finallyErr;
            // ----------------------
        }

        /// <summary>
        /// Rollback counterpart of _CommitWorkBeginWork with the same error rules; here _commitOk
        /// means that the rollback succeeded.
        /// </summary>
        protected virtual void _RollbackWorkBeginWork(int? errorCode = null)
        {
            bool _commitOk = false;
            System.Exception _finallyErr = null;

            try
            {
                this.RollbackWork(errorCode);
                _commitOk = true;

            }
            catch (GDBException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GDBException(21370183, 24200008, e, e.Message);
            }
            finally
            {
                try
                {
                    this.BeginWork(errorCode);
                }
                catch (Exception exn)
                {
                    this._TransactionOwnerThreadId = null;
                    this._InTransaction = false;

                    if (_commitOk)
                        _finallyErr = exn;
                }
            }


            // ----------------------
            if (_finallyErr != null)
                throw _finallyErr;
            // ----------------------
        }

        #endregion
        #region Private helper functions

        public void SetCommandType(CommandType commandType)
        {
            // Makes sure the command exists before the provider sets its type, so callers need not
            // create it first.
            this._CreateDbCommand();
            this._SetCommandType(commandType);
        }

        public void CreateDbCommand()
        {
            this._CreateDbCommand();
        }

        /// <summary>
        /// Swallows every exception, so the finally blocks of _ExecuteSp and _ExecuteSpg can
        /// release the command without masking the error that brought them there.
        /// </summary>
        public void ReleaseDbCommand()
        {
            try
            {
                this._ReleaseDbCommand();
            }
            catch
            {
            }
        }

        #endregion

        #region 868 - rozšířené metody select bez prepare

        // SELECT kde se pouze načtou do memory první pole z select
        public Object[] SelectImmediateObjects(String sSelect, params IGDbType[] GorInParamsSet)
        {
            // Reads only the first row and returns the values of all its columns, or null when
            // there is no row; disposing GDbDataRecordReader ends the read before returning.
            using (var reader = new GDbDataRecordReader(this, 21370288, sSelect, GorInParamsSet))
            {
                System.Data.IDataRecord rec = reader.ReadNextDataRecord();
                if (rec != null)
                {
                    Object[] valuesObj = new Object[rec.FieldCount];
                    rec.GetValues(valuesObj);
                    return valuesObj;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        #region BlobLoaderSaver

        /// <summary>
        /// Exports query results to a file. The statement is prepared and opened through the shared
        /// command, and GDbLoader writes rows from the reader to filePath with the given delimiter
        /// and blob option. The reader is closed in finally, even when the export fails.
        /// </summary>
        public void Unload(String filePath, String sqlSelect, char delimiter = '|', bool blobFiles = true, params IGDbType[] inParams)
        {
            try
            {
                LogStart(sqlSelect, inParams);
                using (var timer = GetDbActionTimer("DB.Unload"))
                {
                    this.SelectPrepare(sqlSelect, inParams);
                    // SequentialAccess lets large columns stream, but columns must then be read in
                    // ascending order, which the loader has to follow.
                    this.SelectOpen(CommandBehavior.SequentialAccess);
                    GDbLoader.Unload(this, this.moCurrentDbType, this.GetDataReader(), filePath, delimiter, blobFiles);
                    LogFinish(sqlSelect, timer);
                }
            }
            finally
            {
                CloseReader();
            }
        }

        /// <summary>
        /// Imports rows from filePath using the given INSERT statement; the whole operation is
        /// handed to GDbLoader with this instance and the current database type.
        /// </summary>
        public void Load(String filePath, String sqlInsert, char delimiter = '|', bool blobFiles = true)
        {
            LogStart(sqlInsert);
            using (var timer = GetDbActionTimer("DB.Unload"))
            {
                GDbLoader.Load(this, this.moCurrentDbType, filePath, sqlInsert, delimiter, blobFiles);
                LogFinish(sqlInsert, timer);
            }
        }
        #endregion

        #region Metody pro SELECT a EXECUTE - odvozené od SQL

        /// <summary>
        /// Opens a reader on a caller-supplied command without touching the shared command or the
        /// prepared statement state.
        /// </summary>
        public IDataReader OpenReader(IDbCommand command, CommandBehavior behavior = CommandBehavior.Default)
        {
            return _OpenReader(command, behavior);
        }
        internal abstract void CommandPrepare(IDbCommand command);

        public virtual void SelectPrepare(String sSelect, params IGDbType[] GorInParamsSet)
        {
            SelectPrepareX(sSelect, GorInParamsSet);
        }

        /// <summary>
        /// The injection check runs first, so a rejected statement leaves the previous state
        /// intact. It then stores the text, closes any open reader, clears the provider's parameter
        /// values and the local inputs, and stores the new inputs with modifSqlCommand false. The
        /// '?' marks stay in msSqlCommandStr until SelectOpen rewrites them as it sets the command
        /// text.
        /// </summary>
        public virtual void SelectPrepareX(String sSelect, IGDbType[] GorInParamsArr)
        {
            GDBCommon.CheckSQLInjection(sSelect, this.SqlInjectionCheckMode, this.CurrentDbProviderType, this.CurrentDbType, false);
            LogStart(sSelect, GorInParamsArr);

            using (var timer = GetDbActionTimer("DB.SelectPrepareX"))
            {
                this.msSqlCommandStr = sSelect;
                this.CloseReader();
                this.ClearInputSQLParamValues();
                this.ClearLocalInputs();
                this.SetLocalInputs(GorInParamsArr, false);
                LogFinish(sSelect, timer);
            }
        }

        // pro azure
        protected void CheckInputs(IGDbType[] GorTypesSet)
        {
            // Inputs that report IsNull are skipped; every other entry is checked by its runtime
            // type, and types not listed below pass unchanged.
            for (int i = 0; i < GorTypesSet.Length; i++)
            {
                if (!GorTypesSet[i].IsNull)
                {
                    if (GorTypesSet[i] is GString)
                    {
                        GString str_val = GorTypesSet[i] as GString;
                        // A string made of one NUL character is replaced by an empty string in
                        // place, so the caller's own GString object changes as well.
                        if (str_val.Value.Length == 1 && str_val.Value[0] == 0x0000)
                        {
                            // Špatný data
                            str_val.Value = "";
                        }
                    }
                    else if (GorTypesSet[i] is GDateTime || GorTypesSet[i] is GDate)
                    {
                        // Allowed years by database type: MSSQL and every unlisted type accept
                        // 1753 to 9999, while Oracle, Informix and SQLite accept 1 to 9999. A date
                        // in the year 1700, for example, throws GDbDataValueException with the
                        // statement and the parameter index on MSSQL, but passes on Oracle.
                        bool isDateOk = false;
                        DateTime tmpDateVal;
                        if (GorTypesSet[i] is GDateTime)
                        {
                            tmpDateVal = (DateTime)(GDateTime)(GorTypesSet[i]);
                        }
                        else
                        {
                            tmpDateVal = (DateTime)(GDate)(GorTypesSet[i]);
                        }
                        // Datum musí být v intervalu <1753 (MSSQL limit) ;9999>
                        if (moCurrentDbType == GDBCommon.DatabaseType.MSSQL)
                        {
                            isDateOk = (tmpDateVal.Year >= 1753 && tmpDateVal.Year <= 9999);
                        }
                        else if (moCurrentDbType == GDBCommon.DatabaseType.Oracle)
                        {
                            isDateOk = (tmpDateVal.Year >= 1 && tmpDateVal.Year <= 9999);
                        }
                        else if (moCurrentDbType == GDBCommon.DatabaseType.Informix)
                        {
                            isDateOk = (tmpDateVal.Year >= 1 && tmpDateVal.Year <= 9999);
                        }
                        else if (moCurrentDbType == GDBCommon.DatabaseType.SQLite)
                        {
                                isDateOk = (tmpDateVal.Year >= 1 && tmpDateVal.Year <= 9999);
                        }
                        else
                        {
                            // předpokládá základně MSSQL
                            isDateOk = (tmpDateVal.Year >= 1753 && tmpDateVal.Year <= 9999);
                        }
                        if (!isDateOk)
                        {
                            throw new GDbDataValueException(21370043, 21300033, this.msSqlCommandStr, GorTypesSet, i, GorTypesSet[i]);
                        }
                    }
                    else if (GorTypesSet[i] is GInt64)
                    {
                        // Check range for IFX  DBMS 
                        GInt64 val = GorTypesSet[i] as GInt64;
                        // On Informix a value is accepted only if it is greater than
                        // long.MinValue, as compared by GInt64's operators, so exactly
                        // long.MinValue throws; other database types skip the range check.
                        if (moCurrentDbType == GDBCommon.DatabaseType.Informix)
                        {
                            // informix 'BIGINT' not supported in native .NET driver
                            if (!(val > (GInt64)long.MinValue && val <= (GInt64)long.MaxValue))
                            {
                                throw new GDbDataValueException(21370103, 21300061, msSqlCommandStr, GorTypesSet, i, GorTypesSet[i]);
                            }
                        }
                    }
                    else if (GorTypesSet[i] is GInt32)
                    {
                        // Same rule for GInt32 here and GInt16 below: on Informix only the type's
                        // minimum value fails, and other database types are not checked.
                        GInt32 val = GorTypesSet[i] as GInt32;
                        if (moCurrentDbType == GDBCommon.DatabaseType.Informix)
                        {
                            if (!(val > (GInt32)int.MinValue && val <= (GInt32)int.MaxValue))
                            {
                                throw new GDbDataValueException(21370104, 21300061, msSqlCommandStr, GorTypesSet, i, GorTypesSet[i]);
                            }
                        }
                    }
                    else if (GorTypesSet[i] is GInt16)
                    {
                        GInt16 val = GorTypesSet[i] as GInt16;
                        if (moCurrentDbType == GDBCommon.DatabaseType.Informix)
                        {
                            if (!(val > (GInt16)short.MinValue && val <= (GInt16)short.MaxValue))
                            {
                                throw new GDbDataValueException(21370105, 21300061, msSqlCommandStr, GorTypesSet, i, GorTypesSet[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Single-argument form that passes modifSqlCommand true, so for the native MSSQL or SQLite
        /// provider the stored statement text is rewritten straight away.
        /// </summary>
        protected void SetLocalInputs(IGDbType[] GorTypesSet)
        {
            SetLocalInputs(GorTypesSet, true);
        }

        protected void ClearLocalInputs()
        {
            // Drops only the local input array; provider-side parameter values are cleared
            // separately by ClearInputSQLParamValues.
            this.moInputParams = null;
        }

        /// <summary>
        /// Resets the inputs first, so a null array leaves none. CheckInputs runs before anything
        /// is copied, so an invalid value throws while moInputParams is still null. The array is
        /// new but its elements are the caller's objects, so later changes to those values are seen
        /// at execution.
        /// </summary>
        protected void SetLocalInputs(IGDbType[] GorTypesSet, bool modifSqlCommand)
        {
            moInputParams = null;
            if (GorTypesSet != null)
            {
                CheckInputs(GorTypesSet);
                moInputParams = new IGDbType[GorTypesSet.Length];
                for (int i = 0; i < GorTypesSet.Length; i++)
                {
                    moInputParams[i] = GorTypesSet[i];
                }
                if (!String.IsNullOrWhiteSpace(msSqlCommandStr))
                {
                    // The text is rewritten only when it is non-blank, rewriting was requested,
                    // the provider is Native and the database is MSSQL or SQLite; every other case
                    // keeps the '?' marks.
                    if (modifSqlCommand && moCurrentDbProviderType == GDBCommon.ProviderType.Native)
                    {
                        if (moCurrentDbType == GDBCommon.DatabaseType.MSSQL || moCurrentDbType == GDBCommon.DatabaseType.SQLite)
                        {
                            // GSqlSyntaxHelper replaces the '?' marks with argument names chosen
                            // from the inputs, provider type, database type, provider name and
                            // Azure flag.
                            msSqlCommandStr = GSqlSyntaxHelper.ReplaceBindingMarkToBindingArgumentName(msSqlCommandStr, GorTypesSet
                                , this.CurrentDbProviderType, this.CurrentDbType, this.CurrentDbProviderName, this.mbIsAzure);
                        }
                    }
                }
            }
        }

        protected void SetLocalOutputs(IGDbType[] GorTypesSet)
        {
            // Unlike inputs, null outputs are rejected; an empty array gives zero outputs, which
            // is what SelectOpen passes when called with no arguments.
            if (GorTypesSet == null)
            {
                throw new GDataInvalidException(21370250, 21300113, "SetLocalOutputs");
            }
            moOutputParams = new IGDbType[GorTypesSet.Length];
            for (int i = 0; i < GorTypesSet.Length; i++)
            {
                moOutputParams[i] = GorTypesSet[i];
            }
        }


        /// <summary>
        /// Replaces only the first '?' of the stored statement, so repeated calls fill marks left
        /// to right.
        /// </summary>
        protected void ReplaceSqlCommand(string PrmName)
        {
            this.msSqlCommandStr = ReplaceQMarkInStr(this.msSqlCommandStr, PrmName);
        }

        protected string ReplaceQMarkInStr(string strToModif, string newstr)
        {
            string modifiedStr = strToModif;
            int nPos = modifiedStr.IndexOf("?");
            if (nPos >= 0)
            {
                modifiedStr = modifiedStr.Remove(nPos, 1);
                modifiedStr = modifiedStr.Insert(nPos, newstr);
            }
            return modifiedStr;
        }

        /// <summary>
        /// Replace '?' to special character for recognize bind variable on database.
        /// </summary>
        protected virtual void SetCommandTextWithBindingRewrite(string cmdText)
        {
            // Uses the current moInputParams for the rewrite, so the inputs must be stored before
            // the command text is set.
            this.SetCommandText(ReplaceBindingMarkToBindingArgumentName(cmdText));
        }

        public string ReplaceBindingMarkToBindingArgumentName(string cmdText)
        {
            return GSqlSyntaxHelper.ReplaceBindingMarkToBindingArgumentName(cmdText, this.moInputParams, this.CurrentDbProviderType
                            , this.CurrentDbType, this.CurrentDbProviderName, this.mbIsAzure);
        }

        /// <summary>
        /// Overload for callers that hold their own parameter array instead of the instance inputs.
        /// </summary>
        public string ReplaceBindingMarkToBindingArgumentName(string cmdText, IGDbType[] inParams)
        {
            return GSqlSyntaxHelper.ReplaceBindingMarkToBindingArgumentName(cmdText, inParams, this.CurrentDbProviderType
                , this.CurrentDbType, this.CurrentDbProviderName, this.mbIsAzure);
        }

        protected string GetPrmName(int nPos)
        {
            return GSqlSyntaxHelper.GetPrmName(nPos, this.CurrentDbType);
        }

        /// <summary>
        /// Exists only in DEBUG builds. For statements that start with SELECT, INSERT, UPDATE or
        /// MERGE (case-insensitive, leading spaces not trimmed) it collects quoted literals,
        /// ignores a small allow-list of trimmed values and logs the rest with a stack trace as a
        /// secret debug message; it does not throw. The ASCII check at the end runs for every
        /// statement, whatever its first word.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        protected void CheckStringConstant(string cmdText)
        {
            if (cmdText.StartsWith("SELECT", StringComparison.CurrentCultureIgnoreCase)
                || cmdText.StartsWith("INSERT", StringComparison.CurrentCultureIgnoreCase)
                || cmdText.StartsWith("UPDATE", StringComparison.CurrentCultureIgnoreCase)
                || cmdText.StartsWith("MERGE", StringComparison.CurrentCultureIgnoreCase))
            {
                string[] constants = GetStringConstants(cmdText);
                string[] allowedConstants = new string[] { "V", "P", "E", "N", ".....", "," };
                List<string> foundConstants = new List<string>();
                foreach (string constant in constants)
                {
                    if (!string.IsNullOrWhiteSpace(constant) && !allowedConstants.Contains(constant.Trim()))
                    {
                        foundConstants.Add(constant);
                    }
                }
                constants = foundConstants.ToArray();
                if (constants.Length != 0)
                {
                    string stackTrace = new StackTrace(false).ToString();
                    StringBuilder sbMessage = new StringBuilder();
                    sbMessage.AppendLine("Příkaz obsahuje stringové konstanty: " + cmdText);
                    sbMessage.AppendLine("Vyvoláno v : " + stackTrace);
                    sbMessage.AppendLine("================================================");
                    foreach (string constant in constants)
                    {
                        sbMessage.AppendLine("'" + constant + "'");
                    }
                    sbMessage.AppendLine("================================================");
                    LogDebug(sbMessage.ToString(), true);
                }
            }
            GDatabase.CheckAsciiCharOnly(GDatabase.GetTextWitchoutSubStringsAndComments(cmdText));
        }

        /// <summary>
        /// For SELECT, after trimming leading whitespace, only literals from WHERE sections are
        /// collected; other statements are scanned whole.
        /// </summary>
        protected string[] GetStringConstants(string sInputSQL)
        {
            string[] constants;
            if (sInputSQL.TrimStart().StartsWith("SELECT", StringComparison.InvariantCultureIgnoreCase))
            {
                constants = GDatabase.GetStringConstantsFromWhereSections(sInputSQL);
            }
            else
            {
                constants = GDatabase.GetStringConstants(sInputSQL);
            }
            return constants;
        }


        #region Základní verze - string: spoléha se, že výrazy jsou parameterizované

        /// <summary>
        /// Returns whether the procedure produced a first result row. _SpExecute runs with its own
        /// logging off, so one start and finish pair covers the whole call.
        /// </summary>
        public bool DbExecuteSp(String owner, String package, String procedureName,
                        IGDbType[] inParams,
                        IGDbType[] outParams)
        {
            LogStart(procedureName, inParams);
            using (var timer = GetDbActionTimer("DB.SP.EXECUTE"))
            {
                var result = _ExecuteSp(owner, package, procedureName, inParams, outParams);
                LogFinish(timer);
                return result;
            }
        }

        /// <summary>
        /// Runs a procedure under the SPG result contract and turns a reported error into an
        /// exception; it returns nothing on success.
        /// </summary>
        public void DbExecuteSpg(String owner, String package, String procedureName,
                        IGDbType[] inParams,
                        IGDbType[] outParams)
        {
            LogStart(procedureName, inParams);
            using (var timer = GetDbActionTimer("DB.SPG.EXECUTE"))
            {
                _ExecuteSpg(owner, package, procedureName, inParams, outParams);
                LogFinish(timer);
            }
        }

        #endregion

        /// <summary>
        /// Complete stored-procedure call: create the command, prepare the name, define inputs and
        /// outputs, execute and fetch the first row. The command is released in finally, also on
        /// failure.
        /// </summary>
        private bool _ExecuteSp(String owner, String package, String procedureName,
                        IGDbType[] inParams,
                        IGDbType[] outParams)
        {
            try
            {
                this.CreateDbCommand();
                SpPrepare(owner, package, procedureName);
                SpDefineInParams(inParams);
                SpDefineOutParams(outParams);
                return _SpExecute(noLog: true);
            }
            finally
            {
                this.ReleaseDbCommand();
            }
        }

        private void _ExecuteSpg(String owner, String package, String procedureName,
                        IGDbType[] inParams,
                        IGDbType[] outParams)
        {
            try
            {
                // Contract checks run before any database work: at least two numeric inputs, and
                // at least five outputs typed number, number, number, GString and GString in that
                // order.
                this.CreateDbCommand();
                // SPG Contract : 2x povinné vstupní argumenty, 5x povinné výstupní argumenty
                if (inParams.Length < 2)
                {
                    throw new GDataInvalidException(21370214, "Interní chyba volání DbExecuteSpg. Je zadáno méně vstupních argumentů, než je pro SPG formát povinné.");
                }
                if (!(inParams[0] is IGDbTypeNumber && inParams[1] is IGDbTypeNumber))
                {
                    throw new GDataInvalidException(21370215, "Interní chyba volání DbExecuteSpg. Jsou zadány jiné typy výstupních argumentů, než je pro SPG formát povinné.");
                }
                if (outParams.Length < 5)
                {
                    throw new GDataInvalidException(21370216, "Interní chyba volání DbExecuteSpg. Je zadáno méně výstupních argumentů, než je pro SPG formát povinné.");
                }
                if (!(outParams[0] is IGDbTypeNumber && outParams[1] is IGDbTypeNumber && outParams[2] is IGDbTypeNumber && outParams[3] is GString && outParams[4] is GString))
                {
                    throw new GDataInvalidException(21370217, "Interní chyba volání DbExecuteSpg. Jsou zadány jiné typy výstupních argumentů, než je pro SPG formát povinné.");
                }

                // DbExecuteSp is the public wrapper, so it logs again and creates and releases its
                // own command; the second release in this method's finally is tolerated because
                // ReleaseDbCommand swallows errors.
                if (!this.DbExecuteSp(owner, package, procedureName, inParams, outParams))
                {
                    throw new GDataInvalidException(21370218, "Interní chyba volání SPG: " + procedureName + ". Nestandardní situace. Nebyla načtena žádná návratová data ze SPG.");
                }
                if (outParams[0].IsNull || outParams[1].IsNull || outParams[2].IsNull)
                {
                    throw new GDataInvalidException(21370219, "Interní chyba volání SPG: " + procedureName + ". Jsou vráceny nestandardně NULL hodnoty u základních návratových parametrů.");
                }
                // Outputs 0 and 1 both zero means success and the method returns. For example,
                // codes 0 and 100 lead to the lock test and then to a GSplError, whose FatalError
                // decides which exception type is thrown.
                int _preventKod = ((IGDbTypeNumber)outParams[0]).ToInt32();
                int _kod = ((IGDbTypeNumber)outParams[1]).ToInt32();
                int _orafmsg = ((IGDbTypeNumber)outParams[2]).ToInt32();
                string _sqlerr = outParams[3].ToString();
                string _msgtext = outParams[4].ToString();
                if (_preventKod != 0 || _kod != 0)
                {
                    // Vyhodnocení na zámkovou chybu
                    #region Podpora volání přes SPG
                    if (GDBException.IsLockError(_kod, _sqlerr, this.CurrentDbType))
                    {
                        // Lock errors are recognised from the second code, the SQL error text and
                        // the database type, and become a GDBLockException carrying all five
                        // returned values.
                        throw new GDBLockException(_preventKod, _preventKod, _kod, _orafmsg, _sqlerr, _msgtext);
                    }
                    else
                    {
                        // Non-lock errors are wrapped in GSplError; its FatalError property
                        // chooses between the fatal and non-fatal exception types, both naming the
                        // procedure.
                        var _splerr = new GSplError(_preventKod, _kod, _orafmsg, _sqlerr, _msgtext);
                        if (_splerr.FatalError)
                        {
                            throw new GFatalSplException(procedureName, _splerr);
                        }
                        else
                        {
                            throw new GNonFatalSplException(procedureName, _splerr);
                        }

                    }
                    #endregion
                }
            }
            finally
            {
                this.ReleaseDbCommand();
            }
        }

        /// <summary>
        /// Základní verze - string: spoléha se, že výrazy jsou parameterizované
        /// </summary>
        /// <remarks>
        /// Neměl by se měnit -> protože se volá přes SP2, jinak dojde k nekonsistentnímu prostředí a kód nebude moci vyhodnotit ORACLE Errory jak má
        /// V případě require modifikace je požadován nový do class GDatabase2
        /// Dosavadní logiku zatím nelze pozměnit protože nejsou pokryty všechny require oblasti.
        /// </remarks>
        public virtual void SpPrepare(String lSchema, String lPackage, String lProcedure)
        {
            // Reset first so that a schema loaded for the previous procedure is never reused.
            currentProcedureSchema = null;
            // Schema and procedure are required, while the package is optional; a null schema
            // becomes "" and then fails the blank check.
            if (lSchema == null)
            {
                lSchema = "";
            }
            if (string.IsNullOrWhiteSpace(lSchema) || string.IsNullOrWhiteSpace(lProcedure))
            {
                // lze použít jen pokud jsou zadány všechny prvky pro jednoznačnou specifikaci Stored Procedure
                throw new GInternalDataException(21370107, 21300062);
            }
            if (lPackage == null)
            {
                lPackage = "";
            }
            // Names are stored lower-cased: "DBO", "PKG", "Get_Output" give sp_owner "dbo",
            // sp_package "pkg" and sp_name "get_output", whose base name is "get".
            sp_owner = lSchema.ToLower();
            sp_package = lPackage.ToLower();
            sp_name = lProcedure.ToLower();

            if (sp_name.EndsWith("_output"))
            {
                sp_name_base = sp_name.Left(sp_name.Length - "_output".Length);
            }
            else
            {
                sp_name_base = sp_name;
            }

            //Spg dužíváme BCP i něco jiného protože tady bylo toto znak
            if (lPackage != "_DELAY_")
            {
                // A package of exactly "_DELAY_" (case-sensitive) skips the whole command setup,
                // and only the names and parameters are reset. Otherwise the schema is loaded, via
                // the cache, only for the MSSQL native provider and names ending in "_output".
                if (CurrentDbType == GDBCommon.DatabaseType.MSSQL && CurrentDbProviderType == GDBCommon.ProviderType.Native)
                {
                    var owner = lSchema.ToLower();
                    var package = lPackage.ToLower();
                    var name = lProcedure.ToLower();
                    if (name.EndsWith("_output"))
                    {
                        currentProcedureSchema = GetProcedureSchema(owner, package, name);
                    }
                }
                // Order of the setup: close the reader, clear parameter values, set the command
                // type (which also creates the command), set the name built by CreateProcedureName
                // and attach the transaction. The base CreateProcedureName throws, so each
                // provider must override it.
                this.CloseReader();
                ClearInputSQLParamValues();
                this.SetCommandType(CommandType.StoredProcedure);
                // this call can change cmdText modify binding to native provider
                this.SetCommandText(CreateProcedureName(lSchema, lPackage, lProcedure));
                this.SetCommandTransaction();
            }
            // Cleared last, so SpDefineInParams and SpDefineOutParams must be called after
            // SpPrepare, not before.
            moInputParams = null;
            moOutputParams = null;
        }

        /// <summary>
        /// Základní verze - string: spoléha se, že výrazy jsou parameterizované
        /// </summary>
        public virtual void SpDefineInParams(params IGDbType[] GorTypesSet)
        {
            SpDefineInParamsX(GorTypesSet);
        }

        /// <summary>
        /// Základní verze - string: spoléha se, že výrazy jsou parameterizované
        /// </summary>
        public virtual void SpDefineInParamsX(IGDbType[] GorTypesSet)
        {
            // Passes modifSqlCommand false, because the command text of a procedure is its name
            // and has no '?' marks to rewrite.
            this.SetLocalInputs(GorTypesSet, false);
        }

        /// <summary>
        /// Základní verze - string: spoléha se, že výrazy jsou parameterizované
        /// </summary>
        public virtual void SpDefineOutParams(params IGDbType[] GorTypesSet)
        {
            SpDefineOutParamsX(GorTypesSet);
        }

        /// <summary>
        /// Základní verze - string: spoléha se, že výrazy jsou parameterizované
        /// </summary>
        public virtual void SpDefineOutParamsX(IGDbType[] GorTypesSet)
        {
            // SetLocalOutputs rejects null, so a procedure without outputs needs an empty array.
            this.SetLocalOutputs(GorTypesSet);
        }

        protected virtual void WriteInputProcedureValues()
        {
            // The default writes procedure inputs like plain SQL parameters; providers may
            // override it.
            this.WriteInputSQLParamValues();
        }

        /// <summary>
        /// Metoda pouze proveda command - execute
        /// </summary>
        /// <remarks>
        /// Je nutno volat ReadOutputProcedureValues() pro načtení výstupních hodnot
        /// </remarks>
        public bool SpExecute()
        {
            // Public form that logs the call; internal callers use _SpExecute with noLog true when
            // they already log.
            return _SpExecute(noLog: false);
        }

        /// <summary>
        /// Turns NoCount on for the call and off in finally. Order: close the reader, clear values,
        /// create input and output parameters, write the input values, execute, then fetch the
        /// first row through SpNext, which fills the outputs. The result says whether that first
        /// row existed.
        /// </summary>
        internal bool _SpExecute(bool noLog)
        {
            bool moreData = false;

            try
            {
                this.ExecSetNocount(true);
                // Calls to procedures whose base name starts with "spg_set_gpc" are not logged,
                // even when logging was requested.
                if (!noLog && !sp_name_base.StartsWith("spg_set_gpc"))
                {
                    LogStart(this.CommandText, this.moInputParams);
                }
                this.CloseReader();
                this.ClearInputSQLParamValues();
                this.CreateInputProcParams();
                this.CreateOutputProcParams();
                this.WriteInputProcedureValues();

                using (var timer = GetDbActionTimer("DB.SP.EXECUTE"))
                {
                    this.ExecuteProcedureVirtual();
                    moreData = this.SpNext(); // read first record if is exists
                    if (!noLog)
                    {
                        LogFinish(this.CommandText, this.moOutputParams, timer);
                    }
                }

                // After sp_login12 or sp_login10, if output 0 is numeric and zero and output 4 is
                // numeric, output 4 becomes LogPorCislo; outputs [0, …, 57] give 57. A nonzero
                // output 0 leaves the value unchanged.
                if (sp_name_base.In("sp_login12", "sp_login10"))
                {
                    if (moOutputParams[0].HasValue())
                    {
                        // tohle je oblast především informixu DBMS
                        IGDbTypeNumber _returnCode = moOutputParams[0] as IGDbTypeNumber;
                        if (_returnCode != null)
                        {
                            if (_returnCode.ToInt32() == 0)
                            {
                                if (moOutputParams[4].HasValue())
                                {
                                    // por. číslo spojení
                                    IGDbTypeNumber _porCislo = moOutputParams[4] as IGDbTypeNumber;
                                    if (_porCislo != null)
                                    {
                                        this.log_por_cislo = _porCislo.ToInt32();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs even when the call fails, so NoCount is never left on after a procedure.
                this.ExecSetNocount(false);
            }

            return moreData;
        }

        /// <summary>
        /// Base version.
        /// Fetch one line of result from reader
        /// </summary>
        public virtual bool SpNext()
        {
            // Outputs are read only when a row was fetched, so after false they keep their
            // previous values.
            bool moreData = this.FetchProcedureVirtual();

            if (moreData)
                this.ReadOutputProcedureValues();
            return moreData;
        }

        /// <summary>
        /// Metoda pouze provede procedure
        /// </summary>
        /// <remarks>
        /// Neresi "neuzavrene" resultsety, pokud ExecOnly je pouzita
        /// na selectovaci proceduru, bude tento query zabirat connection.
        /// Pozn: Proto metoda je nevhodna pro vsechny sp_get_ procedury 
        /// </remarks>
        public virtual void SpExecOne()
        {
            // Closes the reader before and after the call, so any result set is discarded and the
            // connection is free again; only the outputs of the first row remain.
            this.CloseReader();
            this.SpExecute();
            this.CloseReader();
        }

        protected void OpenReader(CommandBehavior behavior = CommandBehavior.Default)
        {
            // Opens the reader of the shared command with the given behaviour; SelectOpen calls
            // this after the command text and the transaction are set.
            this._OpenReader(behavior);
        }

        protected abstract void _OpenReader(CommandBehavior behavior = CommandBehavior.Default);

        private bool ReadReader()
        {
            return this._ReadReader();
        }

        protected abstract bool _ReadReader();

        protected abstract void _CreateDbCommand();

        protected abstract void _ReleaseDbCommand();

        protected abstract object GetValueReader(int index);

        protected abstract object[] GetValuesReader();

        public abstract void CloseReader();

        /// <summary>
        /// Tato metoda je podle moOutputParam a zpracuje načtené parametry výstupu moOutputParams.ReadValue();
        /// </summary>
        /// <remarks>
        /// Method for update output vars..
        /// Read after SELECT (not stored Procedures)
        /// ***MUST use parametrized queries****
        /// </remarks>
        protected void ReadOutputSQLValues()
        {
            // Maps output i to column i of the current row and converts through each holder's
            // DbValue setter. Conversion errors are rethrown as GException with the index, the
            // value type and the value text.
            if (moOutputParams != null)
            {
                for (int i = 0; i < moOutputParams.Length; i++)
                {
                    object value = this.GetValueReader(i);
                    string value_type = value.GetType().ToString();
                    try
                    {
                        moOutputParams[i].DbValue = value;
                    }
                    catch (GException gex)
                    {
                        throw new GException(21370085, 21300043, gex, i.ToString(), value_type, (value ?? "").ToString(), gex.LongMessage);
                    }
                    catch (Exception ex)
                    {
                        throw new GException(21370083, 21300043, ex, i.ToString(), value_type, (value ?? "").ToString(), ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The base throws, so SpNext works only on providers that override this method.
        /// </summary>
        protected virtual void ReadOutputProcedureValues()
        {
            throw new GNotImplementedException(21370061, 21300037);
        }

        /// <summary>
        /// The base throws; each provider builds its own qualified procedure name, which SpPrepare
        /// sets as the command text.
        /// </summary>
        protected virtual string CreateProcedureName(String lSchema, String lPackage, String lProcedure)
        {
            throw new GNotImplementedException(21370056, 21300037);
        }

        protected abstract void CreateOutputProcParams();

        protected abstract void CreateInputSQLparams();

        public abstract void CreateInputSQLParams(System.Data.IDbCommand command, IGDbType[] inParams, bool setSizeByValueLen = true, bool setDecimalPrec = false);

        protected abstract void CreateInputProcParams();

        /// <summary>
        /// The base execute and fetch throw as well; _SpExecute therefore needs a provider that
        /// overrides both.
        /// </summary>
        protected virtual void ExecuteProcedureVirtual()
        {
            throw new GNotImplementedException(21370057, 21300037);
        }

        protected virtual bool FetchProcedureVirtual()
        {
            throw new GNotImplementedException(21370058, 21300037);
        }

        protected virtual DataTable GetProcedureOutput()
        {
            throw new GNotImplementedException(21370074, 21300037);
        }

        /// <summary>
        /// Tato metoda je provadena pred SELECT procedurou.
        /// lze nastavit query parameters instance: moInputParams, moOutputParams
        /// </summary>
        protected abstract void ClearInputSQLParamValues();

        protected abstract void WriteInputSQLParamValues(bool setSize = false);

        public abstract void WriteInputSQLParamValues(System.Data.IDbCommand command, IGDbType[] inParams, bool setSize = false);

        protected abstract void _SetCommandType(CommandType commandType);

        protected abstract CommandType GetCommandType();

        protected abstract void SetCommandText(string commandText);

        protected abstract string GetCommandText();

        /// <summary>
        /// A null command means the shared command; the provider attaches the current transaction
        /// to it.
        /// </summary>
        internal abstract void SetCommandTransaction(IDbCommand command = null);

        protected abstract DataTable GetProcedureInput();

        /// <summary>
        /// Runs a statement and returns its first column of the first row. Statements starting with
        /// "IF" are checked in NoCheck mode with the last flag true, others with the instance mode;
        /// both pass OleDb as the provider type. ADO.NET ExecuteScalar returns null when there is
        /// no row and DBNull for a NULL value, and the typed Select helpers rely on that
        /// difference.
        /// </summary>
        private object SelectOne(String sSQL, params IGDbType[] GorInParamsSet)
        {
            LogStart(sSQL, GorInParamsSet);

            if ((sSQL.StartsWith("IF", StringComparison.OrdinalIgnoreCase)))
            {
                GDBCommon.CheckSQLInjection(sSQL, GDBCommon.SqlInjectionCheckModeEnum.NoCheck, GDBCommon.ProviderType.OleDb, this.moCurrentDbType, true);
            }
            else
            {
                GDBCommon.CheckSQLInjection(sSQL, this.moSqlInjectionCheckMode, GDBCommon.ProviderType.OleDb, this.moCurrentDbType, false);
            }
            this.CloseReader();
            // A new command is built and disposed here, so msSqlCommandStr and moInputParams are
            // kept; only the reader of a prepared statement is closed.
            using (var command = this.GetNewDbCommand(sSQL, GorInParamsSet, true, false))
            {
                object value;

                using (var timer = GetDbActionTimer("DB.SelectOne"))
                {
                    var result = this.ExecuteScalar(command);
                    if (result == null)
                        value = null;
                    else if (result is DBNull)
                        value = result;
                    else
                        value = result;
                    LogFinish(sSQL, timer);
                }

                return value;
            }
        }

        private protected abstract IDataReader _OpenReader(IDbCommand command, CommandBehavior behavior = CommandBehavior.Default);

        /// <summary>
        /// Opens the statement stored by SelectPrepare: binds and writes the inputs, stores the
        /// outputs, sets a text command with rewritten marks and the transaction, and opens the
        /// reader. It does not fetch a row and always returns true.
        /// </summary>
        public virtual bool SelectOpen(params IGDbType[] GorOutParamsSet)
        {
            this.CreateInputSQLparams();
            this.WriteInputSQLParamValues();
            this.SetLocalOutputs(GorOutParamsSet);
            this.SetCommandType(CommandType.Text);
            this.SetCommandTextWithBindingRewrite(this.msSqlCommandStr);
            this.SetCommandTransaction();
            LogStart(this.msSqlCommandStr, this.moInputParams);

            using (var timer = GetDbActionTimer("DB.SelectOpen"))
            {
                this.OpenReader();
                LogFinish(this.msSqlCommandStr, timer);
            }

            return true;
        }

        // Metoda: bez načtení výstupních parametrů
        public bool SelectOpen()
        {
            // Opens without replacing the outputs, so holders set by an earlier
            // SelectOpen(outputs) still receive values in SelectFetch.
            this._SelectOpen(CommandBehavior.Default, false);
            return true;
        }

        // Metoda: bez načtení výstupních parametrů
        public bool SelectOpen(CommandBehavior behavior)
        {
            // Passes a behaviour such as SchemaOnly to the provider; no row is fetched and the
            // result is always true.
            this._SelectOpen(behavior, false);
            return true;
        }

        // Metoda: pokud se chcete vyhnout SelectOpen(...) ; SelectFetch(...) - použijete SelectOpen(true...)
        public bool SelectOpen(bool ReadOutputValues)
        {
            // With true the first row is fetched into the outputs and the result says whether it
            // existed; with false nothing is fetched and the result is false.
            return this._SelectOpen(CommandBehavior.Default, ReadOutputValues);
        }

        /// <summary>
        /// Shares the open sequence of SelectOpen(outputs) without calling SetLocalOutputs, so the
        /// existing outputs stay in place.
        /// </summary>
        private bool _SelectOpen(CommandBehavior behavior, bool ReadOutputValues)
        {
            bool ret = false;
            this.CreateInputSQLparams();
            this.WriteInputSQLParamValues();
            this.SetCommandType(CommandType.Text);
            this.SetCommandTextWithBindingRewrite(this.msSqlCommandStr);
            this.SetCommandTransaction();
            LogStart(this.msSqlCommandStr, this.moInputParams);

            using (var timer = GetDbActionTimer("DB.SelectOpen"))
            {
                this.OpenReader(behavior);
                if (ReadOutputValues)
                {
                    ret = this.SelectFetch(ReadOutputValues);
                }
                LogFinish(this.msSqlCommandStr, timer);
            }

            return ret;
        }

        public virtual bool SelectFetch()
        {
            return SelectFetch(true);
        }

        /// <summary>
        /// Advances the reader by one row; outputs are filled only when a row exists and values
        /// were requested.
        /// </summary>
        public virtual bool SelectFetch(bool ReadOutputValues)
        {
            if (this.ReadReader())
            {
                if (ReadOutputValues)
                {
                    this.ReadOutputSQLValues();
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Splits a single argument list into inputs and outputs by counting '?' marks outside
        /// single quotes. Each quote toggles the state, so a doubled quote inside a literal toggles
        /// twice and leaves it unchanged.
        /// </summary>
        public virtual bool SelectImmediate(String sSelect, params IGDbType[] GorOutParamsSet)
        {
            // Callers pass the values of the '?' marks first, then the outputs.
            int marks = 0;
            bool quoted = false;
            // Example: "SELECT name FROM t WHERE id = ? AND c = 'a?b'" counts one mark, because
            // the quoted one is ignored; with arguments (id, name) the inputs are [id] and the
            // outputs [name].
            foreach (char c in sSelect ?? "")
            {
                if (c == '\'') quoted = !quoted;
                else if (c == '?' && !quoted) marks++;
            }
            // With no marks, or no more values than marks (for example one mark and one value),
            // nothing is split off: every value is treated as an output and the inputs are null.
            if (marks == 0 || GorOutParamsSet == null || GorOutParamsSet.Length <= marks)
                return SelectImmediate(sSelect, null, GorOutParamsSet);
            return SelectImmediate(sSelect, GorOutParamsSet.Take(marks).ToArray(), GorOutParamsSet.Skip(marks).ToArray());
        }

        /// <summary>
        /// The value goes into the holder through its DbValue setter; the ref variable itself is
        /// never reassigned.
        /// </summary>
        public virtual bool SelectImmediate<T>(String sSelect, ref T GorOutParam, params IGDbType[] GorInParamsSet) where T : IGDbType
        {
            return SelectImmediate(sSelect, GorInParamsSet, GorOutParam);
        }

        /// <summary>
        /// No outputs gives an existence test that is true whenever a row exists, even if its first
        /// column is NULL, since DBNull is not null. One output runs a scalar query and assigns the
        /// value, DBNull included, through DbValue. Several outputs read the first row through
        /// GDbDataCursor.
        /// </summary>
        public virtual bool SelectImmediate(String sSelect, IGDbType[] GorInParamsSet, params IGDbType[] GorOutParamsSet)
        {
            bool Ret = false;
            if (GorOutParamsSet.Length == 0)
            {
                if (SelectOne(sSelect, GorInParamsSet) == null)
                {
                    Ret = false;
                }
                else
                {
                    Ret = true;
                }
            }
            else if (GorOutParamsSet.Length == 1)
            {
                object value = SelectOne(sSelect, GorInParamsSet);
                if (value == null)
                {
                    Ret = false;
                }
                else
                {
                    string value_type = value.GetType().ToString();
                    try
                    {
                        GorOutParamsSet[0].DbValue = value;
                        Ret = true;
                    }
                    catch (GException gex)
                    {
                        throw new GException(21370284, 21300043, gex, "0", value_type, (value ?? "").ToString(), gex.LongMessage);
                    }
                    catch (Exception ex)
                    {
                        throw new GException(21370285, 21300043, ex, "0", value_type, (value ?? "").ToString(), ex.Message);
                    }
                }
            }
            else
            {
                using (var cursor = new GDbDataCursor(this, 21370282, sSelect, GorInParamsSet, GorOutParamsSet))
                {
                    Ret = cursor.ReadNextData();
                }
            }
            return Ret;
        }

        public int SelectCount(String sSelect, params IGDbType[] GorInParamsSet)
        {
            // Returns -1 both when there is no row and when the value is NULL.
            return this.SelectInt(sSelect, GorInParamsSet) ?? -1;
        }

        #region SelectTYPE

        /// <summary>
        /// Null for no row or NULL. A value is accepted only if IsNumber accepts it and its text
        /// parses as Int32 in the current culture; text values therefore throw even when they look
        /// numeric. A numeric value that fails the parse, such as 3000000000, throws with the first
        /// error code, and a non-numeric one with the second.
        /// </summary>
        public Int32? SelectInt(String sSelect, params IGDbType[] GorInParamsSet)
        {
            Int32? iRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null || value is DBNull)
            {
                iRet = null;
            }
            else
            {
                int iVal;
                if (value.IsNumber() && Int32.TryParse(value.ToString(), out iVal))
                {
                    iRet = iVal;
                }
                else
                {
                    if (value.IsNumber())
                        throw new GInvalidCastException(21370138, 21300075, value.GetType().ToString(), value.ToString(), "Int32");
                    else
                        throw new GInvalidCastException(21370143, 21300075, value.GetType().ToString(), value.ToString(), "Int32");
                }
            }

            return iRet;
        }

        /// <summary>
        /// Same rules as SelectInt with an Int64 target.
        /// </summary>
        public Int64? SelectLong(String sSelect, params IGDbType[] GorInParamsSet)
        {
            Int64? iRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null || value is DBNull)
            {
                iRet = null;
            }
            else
            {
                Int64 iVal;
                if (value.IsNumber() && Int64.TryParse(value.ToString(), out iVal))
                {
                    iRet = iVal;
                }
                else
                {
                    if (value.IsNumber())
                        throw new GInvalidCastException(21370144, 21300075, value.GetType().ToString(), value.ToString(), "Int64");
                    else
                        throw new GInvalidCastException(21370145, 21300075, value.GetType().ToString(), value.ToString(), "Int64");
                }
            }

            return iRet;
        }

        /// <summary>
        /// Any non-null value is converted with ToString, so numbers and dates follow the current
        /// culture; no row and NULL both give null.
        /// </summary>
        public string SelectString(String sSelect, params IGDbType[] GorInParamsSet)
        {
            string value = null;
            object temp_value = SelectOne(sSelect, GorInParamsSet);
            if (temp_value == null || temp_value is DBNull)
            {
                value = null;
            }
            else
            {

                value = temp_value.ToString();
            }

            return value;
        }

        /// <summary>
        /// Same rules as SelectInt with a decimal target; ToString and TryParse both use the
        /// current culture, so the text round-trips.
        /// </summary>
        public Decimal? SelectDecimal(String sSelect, params IGDbType[] GorInParamsSet)
        {
            Decimal? iRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null || value is DBNull)
            {
                iRet = null;
            }
            else
            {
                decimal iVal;
                if (value.IsNumber() && decimal.TryParse(value.ToString(), out iVal))
                {
                    iRet = iVal;
                }
                else
                {
                    if (value.IsNumber())
                        throw new GInvalidCastException(21370155, 21300075, value.GetType().ToString(), value.ToString(), "Decimal");
                    else
                        throw new GInvalidCastException(21370156, 21300075, value.GetType().ToString(), value.ToString(), "Decimal");
                }
            }

            return iRet;
        }

        /// <summary>
        /// DateTime values are returned as they are; any other type is parsed from its text with
        /// the current culture and throws if that parse fails.
        /// </summary>
        public DateTime? SelectDateTime(String sSelect, params IGDbType[] GorInParamsSet)
        {
            DateTime? iRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null || value is DBNull)
            {
                iRet = null;
            }
            else
            {
                if (value is DateTime)
                {
                    DateTime iValue = (DateTime)value;
                    iRet = iValue;
                }
                else
                {
                    DateTime iVal;
                    if (DateTime.TryParse(value.ToString(), out iVal))
                    {
                        iRet = iVal;
                    }
                    else
                    {
                        throw new GInvalidCastException(21370140, 21300075, value.GetType().ToString(), value.ToString(), "DateTime");
                    }

                }
            }

            return iRet;
        }

        /// <summary>
        /// The G-typed helpers keep three outcomes: null for no row, the type's Null value for a
        /// NULL column, and a new instance otherwise.
        /// </summary>
        public GString SelectGString(String sSelect, params IGDbType[] GorInParamsSet)
        {
            GString value = null;
            object temp_value = SelectOne(sSelect, GorInParamsSet);
            if (temp_value == null)
            {
                value = null;
            }
            else if (temp_value is DBNull)
            {
                value = GString.Null;
            }
            else
            {
                value = new GString(temp_value.ToString());
            }

            return value;
        }

        /// <summary>
        /// Numeric G-typed helpers convert through IsNumber and TryParse as SelectInt does; only
        /// the target range differs, here Int16.
        /// </summary>
        public GInt16 SelectGInt16(String sSelect, params IGDbType[] GorInParamsSet)
        {
            GInt16 oRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null)
            {
                oRet = null;
            }
            else if (value is DBNull)
            {
                oRet = GInt16.Null;
            }
            else
            {
                short iVal;
                if (value.IsNumber() && short.TryParse(value.ToString(), out iVal))
                {
                    oRet = new GInt16(iVal);
                }
                else
                {
                    if (value.IsNumber())
                        throw new GInvalidCastException(21370146, 21300075, value.GetType().ToString(), value.ToString(), "GInt16");
                    else
                        throw new GInvalidCastException(21370147, 21300075, value.GetType().ToString(), value.ToString(), "GInt16");
                }
            }

            return oRet;
        }

        /// <summary>
        /// Same conversion with an Int32 target and a GInt32 result.
        /// </summary>
        public GInt32 SelectGInt32(String sSelect, params IGDbType[] GorInParamsSet)
        {
            GInt32 oRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null)
            {
                oRet = null;
            }
            else if (value is DBNull)
            {
                oRet = GInt32.Null;
            }
            else
            {
                int iVal;
                if (value.IsNumber() && int.TryParse(value.ToString(), out iVal))
                {
                    oRet = new GInt32(iVal);
                }
                else
                {
                    if (value.IsNumber())
                        throw new GInvalidCastException(21370148, 21300075, value.GetType().ToString(), value.ToString(), "GInt32");
                    else
                        throw new GInvalidCastException(21370149, 21300075, value.GetType().ToString(), value.ToString(), "GInt32");
                }
            }

            return oRet;
        }

        /// <summary>
        /// Same conversion with an Int64 target and a GInt64 result.
        /// </summary>
        public GInt64 SelectGInt64(String sSelect, params IGDbType[] GorInParamsSet)
        {
            GInt64 oRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null)
            {
                oRet = null;
            }
            else if (value is DBNull)
            {
                oRet = GInt64.Null;
            }
            else
            {
                long iVal;
                if (value.IsNumber() && long.TryParse(value.ToString(), out iVal))
                {
                    oRet = new GInt64(iVal);
                }
                else
                {
                    if (value.IsNumber())
                        throw new GInvalidCastException(21370150, 21300075, value.GetType().ToString(), value.ToString(), "GInt64");
                    else
                        throw new GInvalidCastException(21370151, 21300075, value.GetType().ToString(), value.ToString(), "GInt64");
                }
            }

            return oRet;
        }

        /// <summary>
        /// Same conversion with a decimal target and a GDecimal result.
        /// </summary>
        public GDecimal SelectGDecimal(String sSelect, params IGDbType[] GorInParamsSet)
        {
            GDecimal oRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null)
            {
                oRet = null;
            }
            else if (value is DBNull)
            {
                oRet = GDecimal.Null;
            }
            else
            {
                decimal iVal;
                if (value.IsNumber() && decimal.TryParse(value.ToString(), out iVal))
                {
                    oRet = new GDecimal(iVal);
                }
                else
                {
                    if (value.IsNumber())
                        throw new GInvalidCastException(21370141, 21300075, value.GetType().ToString(), value.ToString(), "GDecimal");
                    else
                        throw new GInvalidCastException(21370142, 21300075, value.GetType().ToString(), value.ToString(), "GDecimal");
                }
            }

            return oRet;
        }

        /// <summary>
        /// DateTime values are converted directly; other types are parsed from text with the
        /// current culture, and a failed parse throws GInvalidCastException.
        /// </summary>
        public GDateTime SelectGDateTime(String sSelect, params IGDbType[] GorInParamsSet)
        {
            GDateTime oRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null)
            {
                oRet = null;
            }
            else if (value is DBNull)
            {
                oRet = GDateTime.Null;
            }
            else if (value is DateTime)
            {
                DateTime iValue = (DateTime)value;
                oRet = (GDateTime)iValue;
            }
            else
            {
                DateTime iVal;
                if (DateTime.TryParse(value.ToString(), out iVal))
                {
                    oRet = new GDateTime(iVal);
                }
                else
                {
                    throw new GInvalidCastException(21370152, 21300075, value.GetType().ToString(), value.ToString(), "GDateTime");
                }
            }

            return oRet;
        }

        /// <summary>
        /// Same as SelectGDateTime with a GDate result.
        /// </summary>
        public GDate SelectGDate(String sSelect, params IGDbType[] GorInParamsSet)
        {
            GDate oRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null)
            {
                oRet = null;
            }
            else if (value is DBNull)
            {
                oRet = GDate.Null;
            }
            else if (value is DateTime)
            {
                DateTime iValue = (DateTime)value;
                oRet = (GDate)iValue;
            }
            else
            {
                DateTime iVal;
                if (DateTime.TryParse(value.ToString(), out iVal))
                {
                    oRet = new GDate(iVal);
                }
                else
                {
                    throw new GInvalidCastException(21370153, 21300075, value.GetType().ToString(), value.ToString(), "GDate");
                }

            }

            return oRet;
        }

        /// <summary>
        /// Only a byte array is accepted; any other column type throws instead of being converted.
        /// </summary>
        public GBlob SelectGBlob(String sSelect, params IGDbType[] GorInParamsSet)
        {
            GBlob oRet = null;
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null)
            {
                oRet = null;
            }
            else if (value is DBNull)
            {
                oRet = GBlob.Null;
            }
            else
            {
                byte[] iVal = value as byte[];
                if (iVal != null)
                {
                    oRet = new GBlob(iVal);
                }
                else
                {
                    throw new GInvalidCastException(21370154, 21300075, value.GetType().ToString(), value.ToString(), "GBlob");
                }

            }

            return oRet;
        }

        #endregion

        /// <summary>
        /// Turns NoCount off before running, so row counts stay available to callers such as
        /// Execute; the base ExecSetNocount does nothing unless a subclass overrides it.
        /// </summary>
        internal int ExecuteNonQuery(IDbCommand command)
        {
            this.ExecSetNocount(false);

            return this._ExecuteNonQuery(command);
        }

        protected abstract int _ExecuteNonQuery(System.Data.IDbCommand command);

        /// <summary>
        /// Called by SelectOne on a fresh command; the provider runs the statement and returns its
        /// first value.
        /// </summary>
        protected object ExecuteScalar(IDbCommand command)
        {
            return _ExecuteScalar(command);
        }

        protected abstract object _ExecuteScalar(System.Data.IDbCommand command);

        /// <summary>
        /// Prepares the shared command for a later run but executes nothing. The injection check is
        /// done with its last flag true, any reader is closed, inputs are stored without rewriting
        /// and then written, the row count is reset, and the text is set with its marks rewritten.
        /// </summary>
        public void PrepareExecute(String sSQL, params IGDbType[] GorInParamsSet)
        {
            GDBCommon.CheckSQLInjection(sSQL, this.SqlInjectionCheckMode, CurrentDbProviderType, this.CurrentDbType, true);
            this.CloseReader();
            this.ClearInputSQLParamValues();
            this.ClearLocalInputs();
            this.msSqlCommandStr = sSQL;
            SetLocalInputs(GorInParamsSet, false);
            this.CreateInputSQLparams();
            this.WriteInputSQLParamValues();
            this.moExecRowsAffected = 0;
            this.SetCommandType(CommandType.Text);
            this.SetCommandTextWithBindingRewrite(sSQL);
            this.SetCommandTransaction();
        }

        /// <summary>
        /// Runs a statement on a fresh command and ignores the row count, leaving the prepared
        /// statement untouched; the LockTimeout setter relies on it.
        /// </summary>
        public void ExecuteOnly(String sSQL, params IGDbType[] GorInParamsSet)
        {
            LogStart(sSQL, GorInParamsSet);

            using (var timer = GetDbActionTimer("DB.EXECUTE"))
            {
                using (var command = this.GetNewDbCommand(sSQL, GorInParamsSet, true, false))
                {
                    this.ExecuteNonQuery(command);
                }
                LogFinish(sSQL, timer);
            }
        }

        /// <summary>
        /// Same as Execute; the affected row count is returned and also kept in ExecRowsAffected.
        /// </summary>
        public int ExecuteGetRowsA(String sSQL, params IGDbType[] GorInParamsSet)
        {
            return Execute(sSQL, GorInParamsSet);
        }

        /// <summary>
        /// Stores the affected row count in ExecRowsAffected and returns it; each call builds and
        /// disposes its own command.
        /// </summary>
        public int Execute(String sSQL, params IGDbType[] GorInParamsSet)
        {
            this.ExecSetNocount(false);
            LogStart(sSQL, GorInParamsSet);

            using (var timer = GetDbActionTimer("DB.EXECUTE"))
            {
                using (var command = this.GetNewDbCommand(sSQL, GorInParamsSet, true, false))
                {
                    moExecRowsAffected = this.ExecuteNonQuery(command);
                }
                LogFinish(sSQL, timer);
            }

            return moExecRowsAffected;
        }

        /// <summary>
        /// Runs a statement with no parameters on a fresh command and discards the row count.
        /// </summary>
        public void ExecuteDdl(String sSQL)
        {
            LogStart(sSQL);

            using (var timer = GetDbActionTimer("DB.ExecuteDdl"))
            {
                using (var command = this.GetNewDbCommand(sSQL))
                {
                    this.ExecuteNonQuery(command);
                }
                LogFinish(sSQL, timer);
            }
        }

        #endregion

        #region Nastavení Vendor dependent items

        /// <summary>
        /// No-op in the base; _SpExecute turns it on around a procedure call and ExecuteNonQuery
        /// and Execute turn it off.
        /// </summary>
        protected virtual void ExecSetNocount(bool NoCountOn)
        {

        }
        #endregion

        #region DataTable

        /// <summary>
        /// The base reports no char columns, which makes TrimDataTable do nothing; providers can
        /// return the indexes of their fixed-width columns.
        /// </summary>
        public virtual int[] GetCharListColumns(IDbCommand command)
        {
            return new int[0];
        }

        /// <summary>
        /// Removes trailing whitespace from string values in the listed columns of every row. NULL
        /// cells and non-string values are skipped, leading whitespace is kept, and an empty column
        /// list does nothing.
        /// </summary>
        public static void TrimDataTable(DataTable dataTable, int[] charListColumns)
        {
            int rowCount = dataTable.Rows.Count;
            if (charListColumns.Length != 0)
            {
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    foreach (int columnIndex in charListColumns)
                    {
                        if (!dataTable.Rows[rowIndex].IsNull(columnIndex))
                        {
                            object item = dataTable.Rows[rowIndex][columnIndex];
                            if (item != null)
                            {
                                string value = item as string;
                                if (value != null)
                                {
                                    // Trace for "ab  ": iLast goes from 3 to 1, then becomes 2,
                                    // and the cell becomes "ab". For "   " it ends at 0 and the
                                    // cell becomes an empty string; an unchanged length means no
                                    // write.
                                    int iLast = value.Length - 1;
                                    while (iLast >= 0 && char.IsWhiteSpace(value[iLast]))
                                        iLast--;
                                    iLast++;
                                    if (iLast != value.Length)
                                    {
                                        if (iLast == 0)
                                            dataTable.Rows[rowIndex][columnIndex] = String.Empty;
                                        else
                                            dataTable.Rows[rowIndex][columnIndex] = value.Substring(0, iLast);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        protected int DataAdapterFill(IDbCommand command, DataTable dataTable)
        {
            // Fills the table on the given command through the provider's data adapter and returns
            // the provider's result.
            return this._DataAdapterFill(command, dataTable);
        }

        protected abstract int _DataAdapterFill(IDbCommand command, DataTable dataTable);

        protected abstract int _DataAdapterFill(IDbCommand command, DataSet dataSet, string srcTable);

        protected abstract int _DataAdapterFill(IDbCommand command, DataSet dataSet, int startRecord, int maxRecord, string srcTable);

        // SONAR CODE SMEL: Return type "void" should be avoided -> metoda pouziva stare kody, nelze vynechat 

        public void FillDataTable(DataTable DTable, String sSQL, params IGDbType[] GorInParamsArr)
        {
            FillDataTableX(DTable, sSQL, GorInParamsArr);
        }

        public void FillDataTableX(DataTable DTable, String sSQL, params IGDbType[] GorInParamsArr)
        {
            // A null table is rejected before any database work. The statement is checked, the
            // open reader is closed and the fill runs on a fresh command.
            if (DTable == null)
            {
                throw new GArgumentNullException(21370290, 21300201, "FillDataTableX", "DTable");
            }

            GDBCommon.CheckSQLInjection(sSQL, this.SqlInjectionCheckMode, moCurrentDbProviderType, this.CurrentDbType, false);
            this.CloseReader();

            try
            {
                using (var command = GetNewDbCommand(sSQL, GorInParamsArr))
                {
                    LogStart(sSQL, GorInParamsArr);

                    using (var timer = GetDbActionTimer("DB.SelectRows"))
                    {
                        this._DataAdapterFill(command, DTable);
                        LogFinish($"Readed rows:{DTable.Rows.Count} - {sSQL}", timer);
                    }
                }
            }
            catch (ConstraintException ce)
            {
                StringBuilder sbErr = new StringBuilder();
                // Row and column errors are gathered in their own try block, so a failure while
                // reading them cannot replace the original ConstraintException.
                try
                {
                    DataRow[] rowErrors = DTable.GetErrors();
                    for (int i = 0; i < rowErrors.Length; i++)
                    {
                        sbErr.AppendLine(rowErrors[i].RowError);
                        foreach (DataColumn col in rowErrors[i].GetColumnsInError())
                        {
                            sbErr.AppendLine(rowErrors[i].GetColumnError(col));
                        }
                    }
                }
                catch
                {
                }
                // If any error text was gathered, a GDBException carrying it is thrown; otherwise
                // the original ConstraintException is rethrown.
                if (!String.IsNullOrEmpty(sbErr.ToString()))
                {
                    throw new GDBException(29500001, 29550001, ce, sbErr.ToString());
                }
                else
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Other failures are classified through GDBException with the database type: lock
                // errors become GDBLockException, other SQL errors that GDBException, and anything
                // else is rethrown unchanged.
                GDBException gDBException = new GDBException(21370066, 24200062, this.CurrentDbType, ex);
                if (gDBException.IsLockErr == true)
                {
                    throw new GDBLockException(21370067, 24200080, ex);
                }
                else if (gDBException.IsSqlErr == true)
                {
                    throw gDBException;
                }
                else
                {
                    throw;
                }
            }
        }

        public void FillDataSet(DataSet DSet, string sTable, String sSQL, params IGDbType[] GorInParamsSet)
        {
            FillDataSetX(DSet, sTable, sSQL, GorInParamsSet);
        }

        public void FillDataSetX(DataSet DSet, string sTable, String sSQL, IGDbType[] GorInParamsArr)
        {
            // The target table must already exist in the DataSet; otherwise
            // GArgumentOutOfRangeException is thrown before any database work.
            if (!DSet.Tables.Contains(sTable))
            {
                throw new GArgumentOutOfRangeException(21370064, 21300039, "FillDataSetX", sTable);
            }

            GDBCommon.CheckSQLInjection(sSQL, this.SqlInjectionCheckMode, moCurrentDbProviderType, this.CurrentDbType, false);
            try
            {
                using (var command = GetNewDbCommand(sSQL, GorInParamsArr))
                {
                    LogStart(sSQL, GorInParamsArr);

                    using (var timer = GetDbActionTimer("DB.SelectTablesRows"))
                    {
                        // Example: From 20 and Count 10 fill at most 10 rows starting at record
                        // 20, then reset the pair to 0 and -1, so the next fill reads every row.
                        if ((miFrom >= 0) & (miCount > 0))
                        {
                            this._DataAdapterFill(command, DSet, miFrom, miCount, sTable);
                            miFrom = 0;
                            miCount = -1;
                        }
                        else
                        {
                            this._DataAdapterFill(command, DSet, sTable);
                        }

                        LogFinish(sSQL, timer);
                    }
                }
            }
            catch (ConstraintException ce)
            {
                StringBuilder sbErr = new StringBuilder();
                try
                {
                    // Errors are read from the named table and reported with the same mapping as
                    // FillDataTableX.
                    DataRow[] rowErrors = DSet.Tables[sTable].GetErrors();
                    for (int i = 0; i < rowErrors.Length; i++)
                    {
                        sbErr.AppendLine(rowErrors[i].RowError);
                        foreach (DataColumn col in rowErrors[i].GetColumnsInError())
                        {
                            sbErr.AppendLine(rowErrors[i].GetColumnError(col));
                        }
                    }
                }
                catch
                {
                }
                if (!String.IsNullOrEmpty(sbErr.ToString()))
                {
                    throw new GDBException(21370065, 29550001, ce, sbErr.ToString());
                }
                else
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Same classification as FillDataTableX, with its own error codes.
                GDBException gDBException = new GDBException(21370068, 24200062, this.CurrentDbType, ex);
                if (gDBException.IsLockErr == true)
                {
                    throw new GDBLockException(21370069, 24200080, ex);
                }
                else if (gDBException.IsSqlErr == true)
                {
                    throw gDBException;
                }
                else
                {
                    throw;
                }
            }
        }

        public DataTable GetDataTable(String sSQL, params IGDbType[] GorInParamsSet)
        {
            // Each call returns a new DataTable filled through FillDataTableX, which also logs, so
            // the statement appears twice in debug output.
            return GetDataTableX(sSQL, GorInParamsSet);
        }

        public DataTable GetDataTableX(String sSQL, IGDbType[] GorInParamsArr)
        {
            DataTable DTable = new DataTable();

            LogStart(sSQL, GorInParamsArr);

            using (var timer = GetDbActionTimer("DB.SelectTablesRows"))
            {
                this.FillDataTableX(DTable, sSQL, GorInParamsArr);
                LogFinish(sSQL, timer);
            }

            return DTable;
        }
        #endregion

        //LOB methods

        public void UpdateBlob(String sSQLCommand, byte[] data, params IGDbType[] GorInParamsSet)
        {
            // The blob is bound as the first parameter, ahead of the caller's values, so the
            // statement's first '?' must be the blob. For "UPDATE t SET b = ? WHERE id = ?" with
            // id, the values are [blob, id].
            GBlob binaryData = new GBlob(data);
            IGDbType[] gorInParamsArrWithBlob = new IGDbType[GorInParamsSet.Length + 1];
            gorInParamsArrWithBlob[0] = binaryData;
            GorInParamsSet.CopyTo(gorInParamsArrWithBlob, 1);
            this.Execute(sSQLCommand, gorInParamsArrWithBlob);
        }

        public byte[] SelectBlob(String sSelect, params IGDbType[] GorInParamsSet)
        {
            // Null for no row or NULL; any value that is not a byte array throws
            // GInternalActionException.
            object value = SelectOne(sSelect, GorInParamsSet);
            if (value == null || value is DBNull)
            {
                return null;
            }
            byte[] data = value as byte[];
            if (data != null)
                return data;
            else
                throw new GInternalActionException(21370289, 21300116, "SelectBlob");
        }

        public void SelectBlob(String sSelect, String sDestinyFile, params IGDbType[] GorInParamsSet)
        {
            // The destination file is created or truncated before the query, so it exists, empty,
            // even when no row is found. Column 0 is streamed under SequentialAccess instead of
            // being loaded into memory.
            using (FileStream fs = new FileStream(sDestinyFile, FileMode.Create, FileAccess.Write))
            {
                using (var reader = new GDbDataRecordReader(this, 21370290, sSelect, CommandBehavior.SingleResult | CommandBehavior.SequentialAccess, GorInParamsSet))
                {
                    var rec = reader.ReadNextDataRecord();
                    if (rec != null)
                    {
                        using (var stream = reader.GetStream(0))
                        {
                            stream.CopyTo(fs);
                        }
                    }
                }
            }
        }

        public void UpdateBlob(String sSQLCommand, String sSourceFile, params IGDbType[] GorInParamsSet)
        {
            byte[] data = null;
            // The whole file is read into memory before the update runs.
            using (FileStream fs = new FileStream(sSourceFile, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    data = br.ReadBytes((int)fs.Length);
                    br.Close();
                }
                fs.Close();
            }
            this.UpdateBlob(sSQLCommand, data, GorInParamsSet);
        }

        public void UpdateBlob(String sSQLCommand, Stream stream, params IGDbType[] GorInParamsSet)
        {

            byte[] data = null;
            // Reads Length bytes from the current position, so the stream must support Length.
            // Disposing the BinaryReader also closes the caller's stream.
            using (BinaryReader br = new BinaryReader(stream))
            {
                data = br.ReadBytes((int)stream.Length);
                br.Close();
            }
            this.UpdateBlob(sSQLCommand, data, GorInParamsSet);
        }

        public void UpdateTxtBlob(String sSQLCommand, String txtBlob, params IGDbType[] GorInParamsSet)
        {
            // Text is stored as UTF-8 bytes; null text is passed on as null data.
            byte[] data = null;
            if (txtBlob != null)
            {
                data = System.Text.Encoding.UTF8.GetBytes(txtBlob);
            }
            this.UpdateBlob(sSQLCommand, data, GorInParamsSet);
        }

        public virtual string SelectTxtBlob(String sSelect, params IGDbType[] GorInParamsSet)
        {
            string r = null;
            // Decodes the blob as UTF-8, matching UpdateTxtBlob; no row or NULL gives null.
            byte[] data = this.SelectBlob(sSelect, GorInParamsSet);
            if (data != null)
            {
                r = System.Text.Encoding.UTF8.GetString(data);
            }
            return r;
        }

        /// <summary>
        /// Indicates whether bulk copy is supported.
        /// </summary>
        public virtual bool BulkCopyIsSupported
        {
            // False in the base, where BulkCopy throws GNotImplementedException; providers that
            // support bulk copy override both.
            get
            {
                return false;
            }
        }

        public virtual void BulkCopy(DataTable table, string destinationTableName, Dictionary<string, string> columnMappings, int? bulkCopyTimeout = null, int? batchSize = null)
        {
            throw new GNotImplementedException(21370208, 21300097);
        }

        /// <summary>
        /// Gives access to the provider's underlying ADO.NET connection.
        /// </summary>
        public abstract IDbConnection GetConnection();
    }
}
