/*
 * Wraps one provider-specific SQL object (a GSqlBase built by GDBCommon from the settings in
 * GDBSetup) and adds connection lifetime, pooling hooks, transactions and typed query helpers on
 * top of it. Connect, Disconnect and EmergencyRestoreConnect serialize on one private lock and
 * keep mbConnected, moSQL, moSessionID and the log's connect id in step. Commit and Rollback open
 * a new transaction as soon as they finish. Query helpers take ':name' parameters, which
 * NormalizeText and CompleteSqlBinding rewrite into '?' placeholders, or FormattableString input
 * turned into such names first, or ready '?' arguments that skip the rewrite; most paths tag the
 * text with AddMarkToSql and record it as the last command. Static helpers adapt SQL text to
 * Informix, Oracle or SQL Server, classify column type names, compare versions and turn DataTable
 * rows into INSERT, UPDATE and DELETE scripts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;

using Telvovio.General;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using IBM.Data.Informix;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading;

using Telvovio.Support.Database.Validation;
using DatabaseType = Telvovio.Support.Database.GDBCommon.DatabaseType;

namespace Telvovio.Support.Database
{
    public partial class GDatabase : IGObject, IDisposable
    {
        /// <summary>
        /// Width of the placeholder names that NormalizeRow creates: a three-letter prefix such as
        /// _ca, _cs or _cc plus 9 - 3 = 6 zero-padded digits, so the first named argument becomes
        /// _ca000001. Because every name has the same width, CompleteSqlBinding can replace
        /// placeholders with a plain text search without one name matching the start of another.
        /// </summary>
        private int m_symbol_size = 9;
        /// <summary>
        /// Running count of ':name' arguments met by NormalizeRow. NormalizeText resets it to 0 at
        /// the start of each statement, so the _ca placeholders are numbered across all rows of one
        /// command, in text order, and CompleteSqlBinding can walk them as 1, 2, 3 and so on.
        /// </summary>
        private int m_argument_count = 0;
        /// <summary>
        /// Bound arguments of the most recent command. They are stored before execution, so
        /// LastSqlParamsPreview can still show them after the call has failed.
        /// </summary>
        private Telvovio.General.IGDbType[] m_oLastSqlParams;
        /// <summary>
        /// Rows-affected count returned by SQL.ExecuteGetRowsA. Only the action-command paths
        /// (DbCommand_internal and DbCommandQm_internal) write it.
        /// </summary>
        private int m_nLastSqlNumberRowsAffected = 0;
        /// <summary>
        /// Text of the last command. It first holds the prepared and marked text, and after a
        /// successful call it is replaced by SQL.CommandText as the SQL object reports it.
        /// </summary>
        private string m_sLastSqlCommandQM = "";
        /// <summary>
        /// Per-profile cache of compatibility levels, shared by every instance in the process. It
        /// is keyed by Setup.Profile, so instances on the same profile reuse one lookup, and only
        /// non-zero levels are stored.
        /// </summary>
        static private volatile ConcurrentDictionary<string, int> _DatabaseCompatibilityLevels = new ConcurrentDictionary<string, int>();
        /// <summary>
        /// Per-profile cache of the full server version string, shared by all instances. It is
        /// filled by the first ServerVersionFull read made while connected.
        /// </summary>
        static private volatile ConcurrentDictionary<string, string> _ServerVersionsFull = new ConcurrentDictionary<string, string>();
        
        /// <summary>
        /// Pokud je na true, nenecha jiny thread pouzivat objekt v sql.
        /// </summary>
        bool _sqlIsLockedByPool = false;
        /// <summary>
        /// Lock taken by connect, disconnect, restore, clone, credential tests and the Connected
        /// and ConnectionState reads, so these reads and updates of moSQL and mbConnected do not
        /// interleave.
        /// </summary>
        object privateConnectionLock = new object();

        private bool? _UseSpgNegativeLpc;
        /// <summary>
        /// Intended connection state. It is set true only at the end of a successful Connect or
        /// restore and cleared on each disconnect path. ShouldBeConnected returns it as is, while
        /// Connected also asks the SQL object whether the link is really open.
        /// </summary>
        private bool mbConnected;
        /// <summary>
        /// Connection settings for this instance. Connect refuses to run until they report
        /// Prepared.
        /// </summary>
        private GDBSetup moSetup;
        /// <summary>
        /// The live provider object. It is null whenever no connection is set up, and the SQL and
        /// SqlBase properties turn that into an exception instead of returning null.
        /// </summary>
        private GSqlBase moSQL;
        private GDBConst moDBConst;
        private GDbLog moDbLog;
        /// <summary>
        /// Provider and database type recorded at the last disconnect or restore. Connect compares
        /// them with the current setup and drops the cached provider assembly when either has
        /// changed, so a switched provider is loaded anew.
        /// </summary>
        private GDBCommon.ProviderType moOldProviderType;
        private GDBCommon.DatabaseType moOldDatabaseType;
        /// <summary>
        /// Provider assembly kept across reconnects. It is passed by reference to
        /// GDBCommon.CreateISQLObject, which can fill it the first time.
        /// </summary>
        private Assembly moSQLAssembly;
        /// <summary>
        /// Cached answer of DbPoolRequested. It stays null until the setup is prepared, and after
        /// that the first computed value is kept.
        /// </summary>
        private bool? m_bDbPoolRequested;
        /// <summary>
        /// Cached answer of Pooling, filled the same way as DbPoolRequested: only once the setup is
        /// prepared.
        /// </summary>
        private bool? m_bPooling;
        /// <summary>
        /// TrimCharColumns value kept while no SQL object exists. Connect and
        /// EmergencyRestoreConnect copy it onto each new SQL object.
        /// </summary>
        private bool _TrimCharColumns;
        private bool _disposed;
        /// <summary>
        /// Default flag and error mode used by the LogSplError overload that does not take them as
        /// arguments.
        /// </summary>
        private bool mbLogNewDBConnection = true;
        private short moLogErrMode = 2;
        /// <summary>
        /// Cached session id. int.MinValue means "not known", and SessionID asks the server again
        /// whenever it sees that value.
        /// </summary>
        private int moSessionID = int.MinValue;

        /// <summary>
        /// Pokud je poslední kontrola připojení k DB starší než je tento cas tak se zkontroluje
        /// </summary>
        /// <remarks>použití v pooling mechanismu</remarks>
        public System.DateTime LastConnectionCheck { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Raised after a connect or reconnect, and only when pooling is requested and
        /// GDbPool.UsePool is on.
        /// </summary>
        public event GDatabaseEventHandler DbPoolConnect;
        public event GDatabaseEventHandler DbPoolDisconnect;
        /// <summary>
        /// Each constructor subscribes ConnectionStateChangeEvent to this event, so it is not null
        /// when Connect invokes it directly without a null check.
        /// </summary>
        public event ConnectionStateChangeEvent DbConnectionStateChanged;

        #region Members
        #region Instance stamp members
        /// <summary>
        /// Process-wide counter shared by InstanceId and CreateDatabaseKey. Both advance it with
        /// Interlocked.Increment, so the numbers are unique, but one user does not see a gapless
        /// sequence.
        /// </summary>
        static private int m_nInstanceCounter = 0;

        /// <summary>
        /// Unique per process: 1 for the first instance, then 2, and so on, unless
        /// CreateDatabaseKey has taken numbers in between. The id tags the log, the SQL object and
        /// this instance's entry in GDbPool.
        /// </summary>
        public string InstanceId { get; } = Interlocked.Increment(ref m_nInstanceCounter).ToString();
        #endregion Stamp

        #region Connection

        public GDatabase()
        {
            // The log is created first with the instance id, so every later message of this
            // instance carries it. No connection is opened until Connect is called.
            moDbLog = new GDbLog(InstanceId);
            mbConnected = false;
            moSetup = new GDBSetup();
            moSQL = null;
            moDBConst = null;
            DbConnectionStateChanged += ConnectionStateChangeEvent;
        }

        public GDatabase(GDBSetup dbSetup)
        {
            moDbLog = new GDbLog(InstanceId);
            mbConnected = false;
            // Builds its own GDBSetup from the one passed in instead of keeping the caller's
            // reference, so the settings belong to this instance.
            moSetup = new GDBSetup(dbSetup);
            moSQL = null;
            moDBConst = null;
            DbConnectionStateChanged += ConnectionStateChangeEvent;
        }

        ~GDatabase()
        {
            // Finalizer path: Dispose(false) touches no managed members and only marks the
            // instance as disposed.
            Dispose(false);
        }

        /// <summary>
        /// Vytvori objekt pro praci s SQL podle nastaveni.
        /// </summary>
        protected virtual GSqlBase CreateSQL()
        {
            // Hands every setting of the current setup to GDBCommon, together with the log and the
            // Pooling decision. moSQLAssembly goes by reference, so an assembly loaded once is
            // reused on the next connect. The method is virtual, so a subclass can supply a
            // different SQL object.
            return GDBCommon.CreateISQLObject(ref moSQLAssembly, moSetup.ConnectString, moSetup.UseUnicode, moSetup.IsAzure, moSetup.User, moSetup.Password,
                moSetup.Database, moSetup.Server, moSetup.Faze, moSetup.LogPorCislo, moSetup.ActiveProvider, moSetup.ActiveDatabase,
                moSetup.ProviderLibraryName, moSetup.ProviderClassName, moDbLog, Pooling, moSetup.LockTimeout, moSetup.ConnectionTimeout,
                moSetup.ProviderName, moSetup.Profile, moSetup.Revize);
        }

        /// <summary>
        /// Pripoji databazi podle nastaveni v Setup.
        /// </summary>
        public void Connect()
        {
            // The whole connect runs under the instance lock, so a Connected read, a Disconnect or
            // a restore on another thread waits until the state is consistent.
            lock (privateConnectionLock)
            {
                // Pooled fast path: if this instance was parked in GDbPool, taking it out succeeds
                // and the link is still open, the existing connection is reused and no state is
                // reset.
                if (DbPoolRequested && GDbPool.Remove(InstanceId) && Connected)
                {
                    return;
                }

                try
                {
                    // State is cleared before anything can fail, so an exception further down
                    // leaves the instance disconnected with mbConnected false and no SQL object.
                    mbConnected = false;
                    moSQL = null;

                    // The settings must have been read (Prepared) before a provider object can be
                    // created; otherwise the connect stops with an error.
                    if (!moSetup.Prepared)
                    {
                        throw new GDBException(24200002, 24200002);
                    }

                    // A provider or database type that differs from the one recorded at the last
                    // disconnect invalidates the cached assembly. Otherwise CreateSQL reuses it.
                    if (moOldProviderType != moSetup.ActiveProvider || moOldDatabaseType != moSetup.ActiveDatabase)
                    {
                        moSQLAssembly = null;
                    }

                    // Sentinel value until AfterConnectWithSelectSessionID below returns the real
                    // session id.
                    moSessionID = int.MinValue;
                    moSQL = CreateSQL();

                    if (moSQL == null)
                    {
                        throw new GDBException(21370130, 24200015);
                    }

                    // Announces a change from Closed to Open when the new SQL object already
                    // reports itself connected.
                    if (moSQL.Connected)
                    {
                        DbConnectionStateChanged(this, new StateChangeEventArgs(System.Data.ConnectionState.Closed, System.Data.ConnectionState.Open));
                    }

                    // Attaches this instance's current handler list to the SQL object's event.
                    // Delegates are immutable, so handlers added to DbConnectionStateChanged later
                    // are not passed on to this SQL object.
                    moSQL.DbConnectionStateChanged += DbConnectionStateChanged;
                    // The connecting thread is recorded both as the thread that connected and as
                    // the owner of the SQL object.
                    moSQL.ConnectedFromThreadId = Thread.CurrentThread.ManagedThreadId;
                    moSQL.OwnerThreadId = Thread.CurrentThread.ManagedThreadId;
                    moSQL.InstanceId = InstanceId;
                    moSQL.TrimCharColumns = _TrimCharColumns;

                    // Database constants such as the Sysdate text, used by CompleteSqlBinding and
                    // Correct_Select_To_Db, depend on the active database type and the Azure flag,
                    // so they are rebuilt on every connect.
                    moDBConst = new GDBConst(moSetup.ActiveDatabase, moSetup.IsAzure);
                    // Runs the after-connect script and reads the session id, which then tags both
                    // the SQL object and the log.
                    moSessionID = GDBScripts.AfterConnectWithSelectSessionID(moSQL, moSetup);
                    moSQL.DatabaseConnectId = moSessionID.ToString();
                    moDbLog.DatabaseConnectId = moSessionID.ToString();

                    // Only a command timeout other than 3600 is pushed to the SQL object. With
                    // 3600, the SQL object keeps the timeout it was created with.
                    if (moSetup.CommandTimeout != 3600)
                    {
                        moSQL.CommandTimeout = moSetup.CommandTimeout;
                    }

                    // A setup that had no connect string gets the one the provider built, so Setup
                    // reports the text that was actually used.
                    if (moSetup.ConnectString == null)
                    {
                        moSetup.ConnectString = moSQL.ConnectString;
                    }

                    // The pool connect event fires before mbConnected is set, so its handlers
                    // still see ShouldBeConnected as false.
                    if (DbPoolRequested && GDbPool.UsePool)
                    {
                        DbPoolConnect?.Invoke(this, new EventArgs());
                    }

                    // Set last, so the instance counts as connected only after every step above
                    // has succeeded.
                    mbConnected = true;
                }
                catch (GDBException ex) when (ex.ErrorCode == 21370204)
                {
                    // Error 21370204 passes through unchanged. The catch blocks below rewrap the
                    // other failures, most of them with server and database added for context.
                    throw;
                }
                catch (GDBLoginException ex)
                {
                    // A login failure stays a GDBLoginException, so callers such as
                    // TestUserAndPass can tell bad credentials from other errors.
                    throw new GDBLoginException(24200020, 24200020, ex, moSetup.Server, moSetup.Database);
                }
                catch (TargetInvocationException ex)
                {
                    // A provider called through reflection delivers its error wrapped in a
                    // TargetInvocationException. An inner login error is unwrapped into a
                    // GDBLoginException, and any other wrapped error is rethrown unchanged.
                    Exception inner = ex.InnerException;
                    if (inner != null && inner is GDBLoginException)
                    {
                        throw new GDBLoginException(24200017, 24200017, inner, moSetup.Server, moSetup.Database);
                    }
                    throw;
                }
                catch (Exception ex)
                {
                    // Every other exception becomes a GDBException that carries the server, the
                    // database and the original message.
                    throw new GDBException(24200004, 24200004, ex, moSetup.Server, moSetup.Database, ex.Message);
                }
            }
        }

        /// <summary>
        /// Odpoji databazi, pripadne ji vrati do poolu.
        /// </summary>
        /// <param name="enforce">true - odpoji vzdy, bez vraceni do poolu</param>
        public void Disconnect(bool enforce = false)
        {
            // Uses the same lock as Connect, so a disconnect does not overlap a connect or a
            // restore of this instance.
            lock (privateConnectionLock)
            {
                // Unless enforce is set, a pooled instance is offered to GDbPool.Put. If the pool
                // takes it, the connection stays open and the method returns without touching any
                // state.
                if (!enforce && DbPoolRequested && GDbPool.Put(this))
                {
                    return;
                }

                try
                {
                    // Only a connected instance runs the shutdown steps. The finally block clears
                    // the fields in every case.
                    if (mbConnected)
                    {
                        // Remembered so that the next Connect can tell whether the provider
                        // changed and the cached assembly has to be dropped.
                        moOldProviderType = moSetup.ActiveProvider;
                        moOldDatabaseType = moSetup.ActiveDatabase;

                        // Leaving pooled use: the pool entry is removed and DbPoolDisconnect is
                        // raised while the link still exists.
                        if (DbPoolRequested && GDbPool.UsePool)
                        {
                            GDbPool.Remove(InstanceId);
                            DbPoolDisconnect?.Invoke(this, new EventArgs());
                        }

                        // Errors from the before-disconnect script are swallowed, so they cannot
                        // stop the actual disconnect that follows.
                        try
                        {
                            GDBScripts.BeforeDisConnect(moSQL, moSetup);
                        }
                        catch
                        {
                        }

                        moSQL.Disconnect();
                    }
                }
                catch (Exception ex)
                {
                    // A failure of the disconnect itself is reported as a GDBException, after the
                    // finally block has reset the state.
                    throw new GDBException(24200006, 24200006, ex);
                }
                finally
                {
                    // Always reached: even after a failed disconnect the instance is marked
                    // disconnected, with no SQL object, no session id and an empty connect id in
                    // the log.
                    moSQL = null;
                    moSessionID = int.MinValue;
                    moDbLog.DatabaseConnectId = "";
                    mbConnected = false;
                }
            }
        }

        /// <summary>
        /// Zkontroluje pripojeni a pokud melo byt pripojeno a neni, pokusi se ho obnovit.
        /// </summary>
        public bool TryCheckConnectOrRestore(out bool newConnectCreated)
        {
            // A restore is tried only when the instance should be connected (mbConnected) but the
            // live check fails. An instance that was never connected returns false without trying.
            newConnectCreated = false;
            bool result = false;

            if (ShouldBeConnected)
            {
                if (!Connected)
                {
                    try
                    {
                        // Exceptions from the restore are swallowed. newConnectCreated only says
                        // that the restore call returned; the Connected check below tells whether
                        // the link is actually up.
                        EmergencyRestoreConnect();
                        newConnectCreated = true;
                    }
                    catch
                    {
                    }
                }
                result = Connected;
            }

            return result;
        }

        public bool TryCheckConnectOrRestore()
        {
            // Convenience form that drops the information whether a new connection was made.
            return TryCheckConnectOrRestore(out bool newConnectCreated);
        }

        /// <summary>
        /// Zrusi stavajici pripojeni a vytvori nove.
        /// </summary>
        public void EmergencyRestoreConnect()
        {
            // Runs in two phases under the instance lock: the old link is torn down, then a new
            // one is built from the current setup.
            lock (privateConnectionLock)
            {
                try
                {
                    // Recorded as in Disconnect, so a later Connect compares the setup against the
                    // types used here.
                    moOldProviderType = moSetup.ActiveProvider;
                    moOldDatabaseType = moSetup.ActiveDatabase;

                    if (DbPoolRequested && GDbPool.UsePool)
                    {
                        GDbPool.Remove(InstanceId);
                        DbPoolDisconnect?.Invoke(this, new EventArgs());
                    }

                    // Errors from the script or from the disconnect reach the caller once the
                    // finally block has cleared the state, and the reconnect phase is then
                    // skipped.
                    GDBScripts.BeforeDisConnect(moSQL, moSetup);
                    moSQL.Disconnect();
                }
                finally
                {
                    // Cleared whether or not the teardown succeeded.
                    moSQL = null;
                    mbConnected = false;
                    moSessionID = int.MinValue;
                    moDbLog.DatabaseConnectId = "";
                }

                try
                {
                    // The reconnect repeats Connect's main steps with the same settings: a new SQL
                    // object, thread ids, instance id, trimming flag, constants and session id.
                    moSQL = CreateSQL();

                    if (moSQL == null)
                    {
                        throw new GDBException(24200015, 24200015);
                    }

                    moSQL.ConnectedFromThreadId = Thread.CurrentThread.ManagedThreadId;
                    moSQL.OwnerThreadId = Thread.CurrentThread.ManagedThreadId;
                    moSQL.InstanceId = InstanceId;
                    moSQL.TrimCharColumns = _TrimCharColumns;

                    moDBConst = new GDBConst(moSetup.ActiveDatabase, moSetup.IsAzure);
                    moSessionID = GDBScripts.AfterConnectWithSelectSessionID(moSQL, moSetup);
                    moDbLog.DatabaseConnectId = moSessionID.ToString();

                    if (moSetup.ConnectString == null)
                    {
                        moSetup.ConnectString = moSQL.ConnectString;
                    }

                    // Here mbConnected is set before the pool event, so DbPoolConnect handlers see
                    // a connected instance, unlike in Connect.
                    mbConnected = true;

                    if (DbPoolRequested && GDbPool.UsePool)
                    {
                        DbPoolConnect?.Invoke(this, new EventArgs());
                    }
                }
                catch
                {
                    // A failed reconnect is not reported. The instance is left disconnected, and
                    // callers have to check Connected.
                    moSQL = null;
                    mbConnected = false;
                    moSessionID = int.MinValue;
                    moDbLog.DatabaseConnectId = "";
                }
            }
        }

        /// <summary>
        /// Vynucene odpojeni bez vraceni do poolu.
        /// </summary>
        /// <returns>true pokud se odpojeni podarilo</returns>
        public bool EnforceDisconnect()
        {
            // Passes enforce, so the pool is bypassed. Any failure becomes false, and the
            // connection fields are cleared once more afterwards, outside the instance lock.
            try
            {
                Disconnect(true);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                moSQL = null;
                mbConnected = false;
                moSessionID = int.MinValue;
            }
        }

        /// <summary>
        /// Vyjme instanci z poolu.
        /// </summary>
        public bool Restore()
        {
            // Only meaningful when pooling is requested. Otherwise there is no pool entry to take
            // back, and false is returned.
            if (!DbPoolRequested)
            {
                return false;
            }

            lock (privateConnectionLock)
            {
                // True when this instance's entry was found in GDbPool and removed, so it is no
                // longer shared out by the pool.
                return GDbPool.Remove(InstanceId);
            }
        }

        public void Commit()
        {
            Commit(null);
        }

        public void Commit(int? errorCode, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            // A commit needs a live connection; without one it fails before touching the SQL
            // object.
            if (!Connected)
            {
                throw new GDBException(21370131, 24200009);
            }

            try
            {
                // A GDBException from the commit passes through as is. Any other exception is
                // wrapped with the commit error codes.
                moSQL.CommitWork(null);
            }
            catch (GDBException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GDBException(21370128, 24200007, ex, ex.Message);
            }
            finally
            {
                // Whatever the commit's outcome, a new transaction is begun and the after-commit
                // script runs, so after Commit the instance works inside a new transaction. If
                // this step fails, EmergencyRestoreConnect rebuilds the connection, and the
                // exception thrown here takes the place of any commit error.
                try
                {
                    moSQL.BeginWork(null);
                    GDBScripts.AfterCommit(moSQL, moSetup);
                }
                catch (Exception ex)
                {
                    EmergencyRestoreConnect();
                    if (ex is GDBException)
                    {
                        throw;
                    }
                    throw new GDBException(21370117, 24200007, ex, ex.Message);
                }
            }
        }

        public void Rollback()
        {
            Rollback(null);
        }

        public void Rollback(int? errorCode, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            // Same pattern as Commit: a live connection is required, GDBExceptions pass through
            // and other errors are wrapped with the rollback codes.
            if (!Connected)
            {
                throw new GDBException(21370132, 24200009);
            }

            try
            {
                moSQL.RollbackWork(null);
            }
            catch (GDBException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GDBException(21370129, 24200008, ex, ex.Message);
            }
            finally
            {
                try
                {
                    // The transaction is reopened at once after the rollback, and
                    // RollbackAndRepeatIfLockError relies on that: each retry of its action runs
                    // inside a new transaction.
                    moSQL.BeginWork(null);
                    GDBScripts.AfterRollback(moSQL, moSetup);
                }
                catch (Exception ex)
                {
                    EmergencyRestoreConnect();
                    if (ex is GDBException)
                    {
                        throw;
                    }
                    throw new GDBException(21370119, 24200008, ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// Vytvori novou instanci databaze se stejnym nastavenim a pripoji ji.
        /// </summary>
        public GDatabase CloneDatabase(bool a_shared_connect = false, string a_faze = null, int? a_log_por_cislo = null, string a_revize = null, string a_ixs_lpc = null)
        {
            // This instance's lock is held for the whole clone, the clone's Connect included, so
            // this instance cannot be reconnected or disconnected in the meantime.
            lock (privateConnectionLock)
            {
                try
                {
                    if (!Prepared)
                    {
                        throw new GDBException(24200010, 24200010);
                    }

                    GDatabase clone = new GDatabase();

                    // Overrides fall back to the current setup. A blank or whitespace phase counts
                    // as missing, while the other overrides are replaced only when null: a_faze =
                    // " " keeps Setup.Faze, but a_revize = "" is used as an empty revision.
                    string faze = string.IsNullOrWhiteSpace(a_faze) ? Setup.Faze : a_faze;
                    int logPorCislo = a_log_por_cislo ?? Setup.LogPorCislo;
                    string revize = a_revize ?? Setup.Revize;
                    string ixsLpc = a_ixs_lpc ?? Setup.IxsLpc;

                    // The clone gets the same database, provider, server and credentials, plus
                    // this instance's Pooling decision, so both connect the same way.
                    clone.Setup.ReadParams(Setup.ActiveDatabase, Setup.ActiveProvider, Setup.UseUnicode, Setup.IsAzure, Setup.User, Setup.Password,
                        Setup.Database, Setup.Server, faze, logPorCislo, Pooling, Setup.LockTimeout, Setup.ConnectionTimeout, Setup.ProviderName,
                        Setup.Profile, Setup.CommandTimeout, revize, a_shared_connect, ixsLpc);
                    // Connect throws on failure, and the catch below wraps that exception with the
                    // clone error code.
                    clone.Connect();

                    if (clone.Connected)
                    {
                        clone.SQL.CommandTimeout = Setup.CommandTimeout;
                    }

                    // The injection-check mode and the validation level are copied from this
                    // instance's SQL object only while this instance is connected; otherwise the
                    // clone keeps its own defaults.
                    if (Connected)
                    {
                        clone.SQL.SqlInjectionCheckMode = SQL.SqlInjectionCheckMode;
                        clone.SQL.ValidationLevel = SQL.ValidationLevel;
                    }

                    return clone;
                }
                catch (Exception ex)
                {
                    throw new GDBException(24200011, 24200011, ex);
                }
            }
        }

        /// <summary>
        /// Vytvori novou instanci databaze s nativnim providerem a pripoji ji.
        /// </summary>
        public GDatabase CloneNativeDatabase(bool a_shared_connect = false, string a_faze = null, int? a_log_por_cislo = null, string a_revize = null, string a_ixs_lpc = null)
        {
            lock (privateConnectionLock)
            {
                try
                {
                    if (!Prepared)
                    {
                        throw new GDBException(21370205, 24200010);
                    }

                    GDatabase clone = new GDatabase();

                    string faze = string.IsNullOrWhiteSpace(a_faze) ? Setup.Faze : a_faze;
                    int logPorCislo = a_log_por_cislo ?? Setup.LogPorCislo;
                    string revize = a_revize ?? Setup.Revize;
                    string ixsLpc = a_ixs_lpc ?? Setup.IxsLpc;

                    // Same as CloneDatabase, except that the provider is forced to
                    // ProviderType.Native whatever provider this instance uses.
                    clone.Setup.ReadParams(Setup.ActiveDatabase, GDBCommon.ProviderType.Native, Setup.UseUnicode, Setup.IsAzure, Setup.User, Setup.Password,
                        Setup.Database, Setup.Server, faze, logPorCislo, Pooling, Setup.LockTimeout, Setup.ConnectionTimeout, Setup.ProviderName,
                        Setup.Profile, Setup.CommandTimeout, revize, a_shared_connect, ixsLpc);
                    clone.Connect();

                    if (clone.Connected)
                    {
                        clone.SQL.CommandTimeout = Setup.CommandTimeout;
                    }

                    if (Connected)
                    {
                        clone.SQL.SqlInjectionCheckMode = SQL.SqlInjectionCheckMode;
                        clone.SQL.CommandTimeout = SQL.CommandTimeout;
                        clone.SQL.ValidationLevel = SQL.ValidationLevel;
                    }

                    return clone;
                }
                catch (Exception ex)
                {
                    throw new GDBException(21370206, 21300096, ex);
                }
            }
        }

        /// <summary>
        /// Vytvori novou instanci databaze pro jineho uzivatele a pripoji ji.
        /// </summary>
        public GDatabase CloneDatabase(string user, IPasswordSecret password, bool a_shared_connect = false, string a_faze = null, int? a_log_por_cislo = null, string a_revize = null, string a_ixs_lpc = null)
        {
            lock (privateConnectionLock)
            {
                try
                {
                    if (!Prepared)
                    {
                        throw new GDBException(24200012, 24200012);
                    }

                    GDatabase clone = new GDatabase();

                    string faze = string.IsNullOrWhiteSpace(a_faze) ? Setup.Faze : a_faze;
                    int logPorCislo = a_log_por_cislo ?? Setup.LogPorCislo;
                    string revize = a_revize ?? Setup.Revize;
                    string ixsLpc = a_ixs_lpc ?? Setup.IxsLpc;

                    // Same as CloneDatabase, but with the given user and password. Profile is set
                    // again after ReadParams, so the clone keeps this instance's profile.
                    clone.Setup.ReadParams(Setup.ActiveDatabase, Setup.ActiveProvider, Setup.UseUnicode, Setup.IsAzure, user, password,
                        Setup.Database, Setup.Server, faze, logPorCislo, Pooling, Setup.LockTimeout, Setup.ConnectionTimeout, Setup.ProviderName,
                        Setup.Profile, Setup.CommandTimeout, revize, a_shared_connect, ixsLpc);
                    clone.Setup.Profile = Setup.Profile;
                    clone.Connect();

                    if (clone.Connected)
                    {
                        clone.SQL.CommandTimeout = SQL.CommandTimeout;
                    }

                    if (Connected)
                    {
                        clone.SQL.SqlInjectionCheckMode = SQL.SqlInjectionCheckMode;
                        clone.SQL.CommandTimeout = SQL.CommandTimeout;
                        clone.SQL.ValidationLevel = SQL.ValidationLevel;
                    }

                    return clone;
                }
                catch (Exception ex)
                {
                    throw new GDBException(24200013, 24200013, ex);
                }
            }
        }

        public bool TestUserAndPass(string user, string password)
        {
            // Wraps the plain password in a GSecureString and passes it to the secret-based
            // overload.
            return TestUserAndPass(user, new GSecureString(password));
        }

        /// <summary>
        /// Otestuje, zda se lze k databazi pripojit danym uzivatelem a heslem.
        /// </summary>
        public bool TestUserAndPass(string user, IPasswordSecret password)
        {
            // Builds a temporary instance with the given credentials and pooling off, tries to
            // connect and disconnects again. The result is whether that connect succeeded.
            lock (privateConnectionLock)
            {
                bool result = false;
                GDatabase testDb = null;

                if (!Prepared)
                {
                    throw new GDBException(24200019, 24200019);
                }

                try
                {
                    testDb = new GDatabase();
                    testDb.Setup.ReadParams(Setup.ActiveDatabase, Setup.ActiveProvider, Setup.UseUnicode, Setup.IsAzure, user, password,
                        Setup.Database, Setup.Server, Setup.Faze, Setup.LogPorCislo, false, Setup.LockTimeout, Setup.ConnectionTimeout,
                        Setup.Revize, "", 3600, "", false, null);
                    testDb.Setup.Profile = Setup.Profile;
                    testDb.Connect();
                    result = testDb.Connected;
                }
                catch (GDBLoginException)
                {
                    // Bad credentials give false instead of an exception. Any other failure is
                    // thrown as a GDBException with this method's code.
                    result = false;
                }
                catch (Exception ex)
                {
                    throw new GDBException(24200018, 24200018, ex);
                }
                finally
                {
                    // The test connection is closed with enforce, so it does not go into the pool.
                    if (testDb != null && testDb.Connected)
                    {
                        testDb.Disconnect(true);
                    }
                }

                return result;
            }
        }

        public bool LogSplError(GSplException SplExcept, int Logporcislo, bool Lognewdbconnection, short Logerrmode)
        {
            // Copies the error fields of the exception into a GDBLogError bound to this database,
            // the given log number and the given connection flag.
            GDBLogError logError = new GDBLogError(this, Logporcislo, Lognewdbconnection);
            return logError.LogSplError(SplExcept.errcode, SplExcept.sqlerr, SplExcept.isamerr, SplExcept.txterr, SplExcept.lok_err, Logerrmode);
        }

        public bool LogSplError(int errcode, int sqlerr, int isamerr, string txterr, string lok_err, int Logporcislo)
        {
            // Uses the instance defaults LogNewDBConnection and LogErrMode instead of flags passed
            // by the caller.
            GDBLogError logError = new GDBLogError(this, Logporcislo, mbLogNewDBConnection);
            return logError.LogSplError(errcode, sqlerr, isamerr, txterr, lok_err, moLogErrMode);
        }

        /// <summary>
        /// Zamkne tabulku v exkluzivnim rezimu.
        /// </summary>
        /// <returns>false pokud tabulku nelze zamknout</returns>
        public bool DbLockTable(string a_tab_name)
        {
            // The result is false only when the lock attempt itself raises GDBLockException. Other
            // failures are thrown.
            bool result = true;
            string command = "";

            // Informix and Oracle share one LOCK TABLE statement. SQL Server goes through a stored
            // procedure that receives the name as a quoted literal. Any other database type is
            // refused.
            if (Setup.ActiveDatabase == DatabaseType.Informix)
            {
                command = "lock table {0} in exclusive mode";
            }
            else if (Setup.ActiveDatabase == DatabaseType.Oracle)
            {
                command = "lock table {0} in exclusive mode";
            }
            else if (Setup.ActiveDatabase == DatabaseType.MSSQL)
            {
                command = "EXEC vas.sp_lock_table_exclusive '{0}'";
            }
            else
            {
                throw new GNotImplementedException(21370005, 21300003);
            }

            // The table name is formatted into the text rather than bound, so it may contain only
            // word characters and dots: vas.osoby passes, a name with a blank, quote or semicolon
            // is rejected. A null name skips the check and formats as empty.
            if (a_tab_name != null && !System.Text.RegularExpressions.Regex.IsMatch(a_tab_name, @"^[\w.]*$"))
            {
                throw new GException(21370006, 21300004, a_tab_name);
            }

            command = string.Format(command, a_tab_name);

            try
            {
                SQL.ExecuteOnly(command, new IGDbType[] { });
            }
            catch (GDBLockException)
            {
                result = false;
            }
            catch (Exception ex)
            {
                throw new GException(21370006, 21300004, ex, a_tab_name);
            }

            return result;
        }

        /// <summary>
        /// Opakuje akci pri chybe zamku.
        /// </summary>
        public void RepeatIfLockError(Action dbAction, Func<GDBException, int, bool> onLockError, int maxRetryCount = 3, int? lockTimeout = null)
        {
            // The original lock timeout is read before anything else and restored in finally, but
            // only when a temporary one was given.
            int originalLockTimeout = SQL.LockTimeout;
            try
            {
                if (lockTimeout.HasValue)
                {
                    SQL.LockTimeout = lockTimeout.Value;
                }

                // Attempts are counted from 0, and a lock error is rethrown once attempt has
                // reached maxRetryCount. With the default 3, the action runs at most four times:
                // the first try plus three retries, with no pause between them.
                int attempt = 0;
                while (true)
                {
                    try
                    {
                        dbAction();
                        return;
                    }
                    catch (GDBException ex) when (ex.IsLockErr == true)
                    {
                        // onLockError receives the exception and the zero-based attempt number;
                        // returning false stops the retries and rethrows. Exceptions that are not
                        // lock errors leave the loop at once.
                        if (attempt >= maxRetryCount || !onLockError(ex, attempt))
                        {
                            throw;
                        }
                    }
                    attempt++;
                }
            }
            finally
            {
                if (lockTimeout.HasValue)
                {
                    SQL.LockTimeout = originalLockTimeout;
                }
            }
        }

        /// <summary>
        /// Opakuje akci pri chybe zamku.
        /// </summary>
        public void RepeatIfLockError(Action dbAction, int maxRetryCount = 3, int? lockTimeout = null)
        {
            int originalLockTimeout = SQL.LockTimeout;
            try
            {
                if (lockTimeout.HasValue)
                {
                    SQL.LockTimeout = lockTimeout.Value;
                }

                // Same loop without a callback: every lock error is retried until maxRetryCount is
                // reached.
                int attempt = 0;
                while (true)
                {
                    try
                    {
                        dbAction();
                        return;
                    }
                    catch (GDBException ex) when (ex.IsLockErr == true)
                    {
                        if (attempt >= maxRetryCount)
                        {
                            throw;
                        }
                    }
                    attempt++;
                }
            }
            finally
            {
                if (lockTimeout.HasValue)
                {
                    SQL.LockTimeout = originalLockTimeout;
                }
            }
        }

        /// <summary>
        /// Opakuje akci pri chybe zamku, pred opakovanim provede rollback.
        /// </summary>
        public void RollbackAndRepeatIfLockError(Action<GDatabase> dbAction, int maxRetryCount = 3, int? lockTimeout = null)
        {
            int originalLockTimeout = SQL.LockTimeout;
            try
            {
                if (lockTimeout.HasValue)
                {
                    SQL.LockTimeout = lockTimeout.Value;
                }

                int attempt = 0;
                while (true)
                {
                    try
                    {
                        // The action receives this database, so it can work on the connection that
                        // gets rolled back between attempts.
                        dbAction(this);
                        return;
                    }
                    catch (GDBException ex) when (ex.IsLockErr == true)
                    {
                        if (attempt >= maxRetryCount)
                        {
                            throw;
                        }
                        // Rollback undoes the partial work of the failed attempt, and through its
                        // own finally block it opens a new transaction, so each retry starts in a
                        // new transaction.
                        Rollback();
                    }
                    attempt++;
                }
            }
            finally
            {
                if (lockTimeout.HasValue)
                {
                    SQL.LockTimeout = originalLockTimeout;
                }
            }
        }

        public static GDatabase GetDbByGinisProfile(string sProfile, string sUser, IPasswordSecret sPassword)
        {
            // The profile name is required. The returned instance is configured from that profile
            // but not connected.
            if (string.IsNullOrWhiteSpace(sProfile))
            {
                throw new ArgumentNullException("Argument [Profile] is null or empty");
            }

            GDatabase database = new GDatabase();
            // Pooling off, default phase and log number, standard provider, and no connect.
            GetDbByGinisProfile(sProfile, sUser, sPassword, false, ref database, false, "", -1, false);
            return database;
        }

        public static GDatabase GetDbNativeByGinisProfile(string sProfile, string sUser, IPasswordSecret sPassword)
        {
            if (string.IsNullOrWhiteSpace(sProfile))
            {
                throw new ArgumentNullException("Argument [Profile] is null or empty");
            }

            GDatabase database = new GDatabase();
            // Same as the overload above, but asks for the Native provider.
            GetDbByGinisProfile(sProfile, sUser, sPassword, false, ref database, false, "", -1, true);
            return database;
        }

        /// <summary>
        /// Nacte nastaveni databaze z profilu a pripadne ji pripoji.
        /// </summary>
        public static bool GetDbByGinisProfile(string a_profil, string a_login, IPasswordSecret a_passwd, bool a_do_connect, ref GDatabase a_database, bool aPooling = false, string a_faze = "", int a_log_por_cislo = -1, bool a_use_native = false)
        {
            // An instance that is already connected is first disconnected with enforce, so the new
            // settings take effect on the next Connect.
            if (a_database.Connected)
            {
                a_database.Disconnect(true);
            }

            // The numbers passed after the pooling flag are fixed values handed to
            // ReadParamsFromRegistry. a_use_native chooses the Native provider.
            a_database.Setup.ReadParamsFromRegistry(a_profil, a_login, a_passwd, aPooling, 70, 30, 3600, a_use_native);

            bool result = false;
            // With a_do_connect the instance is connected and its SQL object set to no injection
            // check, command timeout 0 and no validation; the return value then tells whether it
            // ended up connected. Without it the result is false.
            if (a_do_connect)
            {
                a_database.Connect();
                a_database.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
                a_database.SQL.SetCommandTimeout(0);
                a_database.SQL.ValidationLevel = Telvovio.Support.Database.ValidationLevel.None;
                result = a_database.Connected;
            }

            return result;
        }

        public static bool string_to_boolean(string a_text)
        {
            // Compared after trimming and upper-casing: " yes " becomes YES and is true, as are
            // TRUE, 1, ANO, ON, T, Y and A. Anything else, including an empty string, is false. A
            // null argument throws because ToUpper is called on it.
            a_text = a_text.ToUpper().Trim();
            return a_text == "TRUE" || a_text == "YES" || a_text == "1" || a_text == "ANO" || a_text == "ON" || a_text == "T" || a_text == "Y" || a_text == "A";
        }

        public bool TrimCharColumns
        {
            get
            {
                // While connected, the SQL object's setting counts; otherwise the stored value is
                // returned and later copied to the next SQL object.
                if (Connected)
                {
                    return moSQL.TrimCharColumns;
                }
                return _TrimCharColumns;
            }
            set
            {
                // The value is always stored locally first, so it survives a disconnect and is
                // applied again on the next connect.
                _TrimCharColumns = value;
                if (Connected)
                {
                    moSQL.TrimCharColumns = _TrimCharColumns;
                }
            }
        }

        public bool InTransaction
        {
            get
            {
                // False when disconnected, instead of throwing on a missing SQL object.
                return Connected && moSQL.InTransaction;
            }
        }

        public bool SqlEnabled
        {
            get
            {
                // SQL work is allowed only on a live connection that GDbPool has not locked for
                // itself.
                return Connected && !SqlIsLockedByPool;
            }
        }

        public bool SqlIsLockedByPool
        {
            get
            {
                return _sqlIsLockedByPool;
            }
            internal set
            {
                // Mirrored onto the current SQL object, when one exists, so the SQL layer sees the
                // same lock state.
                _sqlIsLockedByPool = value;
                if (moSQL != null)
                {
                    moSQL.SqlIsLockedByPool = _sqlIsLockedByPool;
                }
            }
        }

        public bool? UseSpgNegativeLpc
        {
            get
            {
                return _UseSpgNegativeLpc;
            }
            set
            {
                _UseSpgNegativeLpc = value;
            }
        }

        public object CurrentDatabaseGpc
        {
            get
            {
                // Reading tolerates a missing SQL object and returns null, while writing goes
                // through SQL and throws when there is none.
                if (moSQL == null)
                {
                    return null;
                }
                return moSQL.CurrentDatabaseGpc;
            }
            set
            {
                SQL.CurrentDatabaseGpc = value;
            }
        }

        public bool Connected
        {
            get
            {
                // Four checks under the lock: the intended flag, an existing SQL object, that
                // object's own connected state and an Open System.Data state. Any one failing
                // makes the instance count as disconnected.
                lock (privateConnectionLock)
                {
                    return mbConnected && moSQL != null && moSQL.GetConnectedState() && moSQL.ConnectionState == System.Data.ConnectionState.Open;
                }
            }
        }

        public System.Data.ConnectionState ConnectionState
        {
            get
            {
                lock (privateConnectionLock)
                {
                    // Closed when there is no SQL object; otherwise the provider's own state is
                    // returned.
                    return moSQL?.ConnectionState ?? System.Data.ConnectionState.Closed;
                }
            }
        }

        public bool ShouldBeConnected
        {
            get
            {
                // Only the intended state: it stays true after the link has dropped by itself, and
                // TryCheckConnectOrRestore uses exactly that difference to decide on a restore.
                return mbConnected;
            }
        }

        public GDBSetup Setup
        {
            get
            {
                return moSetup;
            }
        }

        public ISQL SQL
        {
            get
            {
                // Throws instead of returning null, so the query helpers fail with a database
                // error code when called before Connect or after Disconnect.
                if (moSQL == null)
                {
                    throw new GDBException(24200026, 24200031);
                }
                return moSQL;
            }
        }

        internal GSqlBase SqlBase
        {
            get
            {
                if (moSQL == null)
                {
                    // Internal counterpart of SQL that exposes the concrete GSqlBase and has its
                    // own error code.
                    throw new GDBException(21370280, 24200031);
                }
                return moSQL;
            }
        }

        public GDBConst DBConst
        {
            get
            {
                return moDBConst;
            }
        }

        public GDbLog DbLog
        {
            get
            {
                return moDbLog;
            }
        }

        public bool Prepared
        {
            get
            {
                return Setup.Prepared;
            }
        }

        public int? LogPorCislo
        {
            get
            {
                // Null instead of a number when SQL use is blocked, either because there is no
                // connection or because the pool has locked the instance.
                if (SqlEnabled)
                {
                    return SQL.LogPorCislo;
                }
                return null;
            }
        }

        public bool LogNewDBConnection
        {
            get
            {
                return mbLogNewDBConnection;
            }
            set
            {
                mbLogNewDBConnection = value;
            }
        }

        public short LogErrMode
        {
            get
            {
                return moLogErrMode;
            }
            set
            {
                moLogErrMode = value;
            }
        }

        public int SessionID
        {
            get
            {
                // Lazy: while the cached value is the int.MinValue sentinel, a connected instance
                // asks the server; a disconnected instance keeps returning int.MinValue.
                if (moSessionID == int.MinValue)
                {
                    moSessionID = Connected ? GDBScripts.GetSessionID(moSQL, moSetup) : int.MinValue;
                }
                return moSessionID;
            }
        }

        public string ServerVersionFull
        {
            get
            {
                // Process-wide cache keyed by profile, so two instances on the same profile share
                // one round trip. A disconnected instance with nothing cached gets null, and
                // nothing is stored.
                if (_ServerVersionsFull.TryGetValue(Setup.Profile, out string cachedVersion))
                {
                    return cachedVersion;
                }

                string version = null;
                if (Connected && moSQL != null && moSetup != null)
                {
                    version = GDBScripts.GetServerVersion(moSQL, moSetup);
                    _ServerVersionsFull.TryAdd(Setup.Profile, version);
                }
                return version;
            }
        }

        public string DatabaseServerVersion
        {
            get
            {
                string version = ServerVersionFull;
                if (Setup.ActiveDatabase == DatabaseType.MSSQL)
                {
                    // For SQL Server, the major number before the first dot is turned into the
                    // product year: 15.0.2000.5 gives 2019. An unknown major number and every
                    // other database type return the full version string.
                    switch (StringExtensions.CutTo(version ?? "", ".", false))
                    {
                        case "16": version = "2022"; break;
                        case "15": version = "2019"; break;
                        case "14": version = "2017"; break;
                        case "13": version = "2016"; break;
                        case "12": version = "2014"; break;
                        case "11": version = "2012"; break;
                        case "10": version = "2008"; break;
                        case "9": version = "2005"; break;
                        case "8": version = "2000"; break;
                    }
                }
                return version;
            }
        }

        public int DatabaseCompatibilityLevel
        {
            get
            {
                // Starts at 0, so a disconnected instance without a cached entry returns 0.
                int? level = 0;

                if (_DatabaseCompatibilityLevels.TryGetValue(Setup.Profile, out int cachedLevel))
                {
                    return cachedLevel;
                }

                if (Connected)
                {
                    if (moSQL != null && moSetup != null)
                    {
                        // If the server query yields no value, major*10 + minor is used instead:
                        // version 15.0 gives 150.
                        level = GDBScripts.GetDatabaseCompatibilityLevel(moSQL, moSetup);
                    }

                    if (!level.HasValue && ServerVersionMajor.HasValue && ServerVersionMinor.HasValue)
                    {
                        level = ServerVersionMajor * 10 + ServerVersionMinor;
                    }

                    if (!level.HasValue)
                    {
                        level = 0;
                    }

                    // Zero is not cached, so a later call on a connected instance tries again.
                    if (level != 0)
                    {
                        _DatabaseCompatibilityLevels.TryAdd(Setup.Profile, level.Value);
                    }
                }

                return level.Value;
            }
        }

        public int? ServerVersionMajor
        {
            get
            {
                // Parses the part before the first dot: 15.0.2000.5 gives 15, while a missing or
                // non-numeric part gives null.
                if (ServerVersionFull != null && int.TryParse(StringExtensions.CutTo(ServerVersionFull, ".", false), out int major))
                {
                    return major;
                }
                return null;
            }
        }

        public int? ServerVersionMinor
        {
            get
            {
                // Takes the text after the first dot and parses it up to the next dot: 15.0.2000.5
                // gives 0.
                if (ServerVersionFull != null && int.TryParse(StringExtensions.CutTo(StringExtensions.CutFrom(ServerVersionFull, "."), ".", false), out int minor))
                {
                    return minor;
                }
                return null;
            }
        }

        public static int DbPoolExpiration
        {
            get
            {
                // Static and forwarded to GDbPool, so it applies to pooled instances process-wide.
                return GDbPool.Expiration;
            }
            set
            {
                GDbPool.Expiration = value;
            }
        }

        public static ValidationLevel ValidationLevel
        {
            get
            {
                // Static pass-through to GDbValidator. It is distinct from SQL.ValidationLevel,
                // which belongs to one connection and is what the clone methods copy.
                return GDbValidator.Level;
            }
            set
            {
                GDbValidator.Level = value;
            }
        }

        private bool DbPoolRequested
        {
            get
            {
                // Computed once the setup is prepared and then kept for the instance's lifetime:
                // pooling is requested only when GDbPool is in use and the user is one of the two
                // listed accounts. Before the setup is prepared it returns false without caching.
                if (!m_bDbPoolRequested.HasValue)
                {
                    if (!moSetup.Prepared)
                    {
                        return false;
                    }
                    m_bDbPoolRequested = GDbPool.UsePool && GExtensionMethods.In(moSetup.User, false, true, "ginis01", "vas");
                }
                return m_bDbPoolRequested.Value;
            }
        }

        private bool Pooling
        {
            get
            {
                // Provider-level pooling is the alternative to GDbPool. It is on only when the
                // setup asks for it, GDbPool is off, and either the user or the phase matches the
                // listed values. Before the setup is prepared it answers true without caching.
                if (!m_bPooling.HasValue)
                {
                    if (!moSetup.Prepared)
                    {
                        return true;
                    }
                    m_bPooling = moSetup.Pooling && !GDbPool.UsePool
                        && (GExtensionMethods.In(moSetup.User, false, true, "ginis01", "vas") || GExtensionMethods.In(moSetup.Faze, false, true, "GSSINS01"));
                }
                return m_bPooling.Value;
            }
        }

        public void Dispose()
        {
            // Suppressing finalization after a full dispose keeps the finalizer from running
            // Dispose(false) later.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // A second call returns at once, so Dispose can be called more than once.
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // An open transaction is rolled back before the enforced disconnect, and each step
                // ignores its own failure, so disposal continues past them.
                if (Connected)
                {
                    if (moSQL.InTransaction)
                    {
                        try
                        {
                            moSQL.RollbackWork(null);
                        }
                        catch
                        {
                        }
                    }

                    try
                    {
                        Disconnect(true);
                    }
                    catch
                    {
                    }
                }

                if (moSQL != null)
                {
                    try
                    {
                        // Detaches the handler list that Connect attached; any error from that is
                        // ignored.
                        moSQL.DbConnectionStateChanged -= DbConnectionStateChanged;
                    }
                    catch
                    {
                    }
                }

                moSQL = null;
                moSessionID = int.MinValue;
                moDbLog.DatabaseConnectId = "";
                mbConnected = false;
            }

            // Set on both paths; the finalizer path does nothing else.
            _disposed = true;
        }

        public void ConnectionStateChangeEvent(object sender, StateChangeEventArgs e)
        {
        }

        #endregion Connection

        /// <summary>
        /// Vraci hodnotu ginis licence pro instanci obsahující předávanou databázi
        /// </summary>
        public GString Lic
        {
            get
            {
                // Loaded on first use from vas.ginslok and kept for the lifetime of the instance,
                // across reconnects too. The first read needs a working SQL object.
                if (_lic == null)
                {
                    _lic = GetDbGinisLic();
                }
                return _lic;
            }
        }
        private GString _lic = null;

        /// <summary>
        /// Vraci novy bigint pro danou tabulku a blok
        /// </summary>
        /// <param name="tableName">Jmeno tabulky lze predat ve tvaru "vas.tabulka" nebo "tabulka"</param>
        /// <param name="closeTrans">true - zavola se commit na databazi, false se commit nezavola.</param>
        /// <returns></returns>
        public string GetNewIxs(string tableName, Boolean closeTrans = false)
        {
            // Steps: increment max_int in this database's licence row, read ix and the new
            // max_int, build the value with GIxsUtils.GenerateIxx, store it as max_ixs and
            // optionally commit. The increment comes before the read, so the number read back
            // already includes this call's step. Without closeTrans the changes stay in the
            // caller's open transaction.
            GString maxIxs = null;

            //Kontrola jestli databaze je pripojena
            if (!Connected)
            {
                throw new GDBException(21370023, 24200009);
            }

            //V pripade, ze nenastaven nazev tabulky, nelze generovat bigint a vhazuje se vyjimka
            if (String.IsNullOrWhiteSpace(tableName))
            {
                throw new GArgumentNullException(23400075, "tableName");
            }

            //Jmeno tabulky predelat na mala pismena kvuli duvodu, aby bylo mozne generovat
            //bigint i kdyz se predava jmeno tabulky ve tvaru "vas.tabulka"
            tableName = tableName.ToLower();
            // Names are lower-cased and given the prefix, so "Osoby" and "VAS.osoby" both become
            // "vas.osoby"; the name is then concatenated into the statements below.
            if (!tableName.StartsWith("vas."))
            {
                tableName = "vas." + tableName;
            }

            //Inkrementace max_int o 1
            IncMaxInt(tableName);

            //Ziska se max_int a ix z tabulky vas.ginsibla pro danou tabulku a danou licenci
            //z instance db
            GString maxIntText;
            GInt32 maxInt;
            GetIxMaxInt(tableName, out maxIntText, out maxInt);

            //Generace noveho bigintu samotne
            maxIxs = (GString)GIxsUtils.GenerateIxx(Lic, maxIntText.BaseValueTrimmed, maxInt);

            //Update ginsibla tabulky a inkementace max_int o +1
            UpdateMaxIxs(tableName, maxIxs);

            // Commit also begins a new transaction, so the caller continues inside a new one.
            if (closeTrans == true)
            {
                Commit();
            }

            return maxIxs.BaseValue;
        }

        /// <summary>
        /// Vraci novy bigint pro danou tabulku a blok a licenci
        /// </summary>
        /// <param name="tableName">Jmeno tabulky lze predat ve tvaru "vas.tabulka" nebo "tabulka"</param>
        /// <param name="lic">Licence pro ktery chceme ziskat bigint.</param>
        /// <param name="closeTrans">true - zavola se commit na databazi, false se commit nezavola.</param>
        /// <returns></returns>
        public string GetNewIxs(string tableName, string lic, Boolean closeTrans = false)
        {
            //Priprava promenych pro predani zustatku bigintu pro danou tabulku a odpovidajici
            //licenci.
            GString maxIxs = null;
            // Variant for an explicitly given licence code instead of the one read from
            // vas.ginslok; the steps are the same. The local _lic hides the Lic property's backing
            // field inside this method.
            GString _lic = new GString(lic);

            //Kontrola jestli databaze je pripojena
            if (!Connected)
            {
                throw new GDBException(21370184, 24200009);
            }

            //V pripade, ze nenastaven nazev tabulky, nelze generovat bigint a vhazuje se vyjimka
            if (String.IsNullOrWhiteSpace(tableName))
            {
                throw new GArgumentNullException(21370189, "tableName");
            }

            //Jmeno tabulky predelat na mala pismena kvuli duvodu, aby bylo mozne generovat
            //bigint i kdyz se predava jmeno tabulky ve tvaru "vas.tabulka"
            tableName = tableName.ToLower();
            if (!tableName.StartsWith("vas."))
            {
                tableName = "vas." + tableName;
            }

            //Inkrementace max_int o 1 pro danou tabulku a odpovidajici licenci
            IncMaxInt(tableName, _lic);

            //Ziska se max_int a ix z tabulky vas.ginsibla pro danou tabulku a danou licenci
            //z instance db
            GString maxIntText;
            GInt32 maxInt;
            GetIxMaxInt(tableName, _lic, out maxIntText, out maxInt);

            //Generace noveho bigintu samotne
            maxIxs = (GString)GIxsUtils.GenerateIxx(_lic, maxIntText.BaseValueTrimmed, maxInt);

            //Update ginsibla tabulky a inkementace max_int o +1
            UpdateMaxIxs(tableName, _lic, maxIxs);

            if (closeTrans == true)
            {
                Commit();
            }

            return maxIxs.BaseValue;
        }


        /// <summary>
        /// Nacte ix a max_int z tabulky pro licenci databaze
        /// </summary>
        /// <returns></returns>
        private void GetIxMaxInt(string tableName, out GString ix, out GInt32 maxInt)
        {
            // One row per licence is expected. SelectImmediate returning false (no row) becomes a
            // GException that names the licence and the table, and other errors are wrapped.
            IGDbType[] param3 = { Lic };
            IGDbType[] results2 = null;
            string sqlCommand3 = "SELECT ix, max_int FROM " + tableName + " WHERE lic = ?";

            try
            {
                // ix is read into a GString of size 3 and max_int into a GInt32; both are handed
                // back through the out parameters.
                ix = new GString(3);
                maxInt = new GInt32();
                results2 = new IGDbType[] { ix, maxInt };

                if (SQL.SelectImmediate(sqlCommand3, param3, results2) == false)
                {
                    throw new GException(21370185, 21300010, Lic, tableName);
                }
            }
            catch (GException) { throw; }
            catch (Exception ex) { throw new GException(21370186, 21300011, ex, tableName); }
        }

        /// <summary>
        /// Nacte ix a max_int z tabulky pro urcitou licenci predanou jako 
        /// parametr metode.
        /// </summary>
        /// <returns></returns>
        private void GetIxMaxInt(string tableName, GString lic, out GString ix, out GInt32 maxInt)
        {
            //priprava promennych
            IGDbType[] param3 = { lic };
            // Same query as the overload above, filtered by the licence passed in.
            IGDbType[] results2 = null;
            string sqlCommand3 = "SELECT ix, max_int FROM " + tableName + " WHERE lic = ?";

            //Podchyceni vyjimk
            try
            {
                //Vytvoreni promennych pro predani vystupu z dotazu
                ix = new GString(3);
                maxInt = new GInt32();
                results2 = new IGDbType[] { ix, maxInt };

                //Provedeni dotazu a ulozeni vystupu do predanych parametru 
                if (SQL.SelectImmediate(sqlCommand3, param3, results2) == false)
                {
                    throw new GException(21370017, 21300010, Lic, tableName);
                }
            }
            catch (GException) { throw; }
            catch (Exception ex) { throw new GException(21370018, 21300011, ex, tableName); }
        }

        /// <summary>
        /// Update maxIxs v databazi
        /// </summary>
        /// <param name="tableName">Jmeno tabulky lze predat ve tvaru "vas.tabulka" nebo "tabulka"</param>
        /// <param name="maxIxs">hodnota maxIxs kterou chceme updatnout</param>
        private void UpdateMaxIxs(string tableName, GString maxIxs) //ulozeni ginsibla
        {
            try
            {
                // Writes the generated value back into the licence row. Any failure is wrapped
                // together with the table name and the value.
                SQL.ExecuteOnly("UPDATE " + tableName + " SET max_ixs = ? WHERE lic = ?", maxIxs, Lic);
            }
            catch (Exception ex) { throw new GException(21370187, 21300012, ex, tableName, maxIxs.BaseValueTrimmed); }
        }

        /// <summary>
        /// Update maxIxs v databazi pro urcitou licenci predanou jako param
        /// </summary>
        /// <param name="tableName">Jmeno tabulky lze predat ve tvaru "vas.tabulka" nebo "tabulka"</param>
        /// <param name="lic">licence pro kterou updatujeme</param>
        /// <param name="maxIxs">hodnota maxIxs kterou chceme updatnout</param>
        private void UpdateMaxIxs(string tableName, GString lic, GString maxIxs) //ulozeni ginsibla
        {
            try
            {
                // Same update as above, for the licence passed in.
                SQL.ExecuteOnly("UPDATE " + tableName + " SET max_ixs = ? WHERE lic = ?", maxIxs, lic);
            }
            catch (Exception ex) { throw new GException(21370019, 21300012, ex, tableName, maxIxs.BaseValueTrimmed); }
        }

        /// <summary>
        /// Inkrementace max_int o +1
        /// </summary>
        /// <param name="tableName">Jmeno tabulky lze predat ve tvaru "vas.tabulka" nebo "tabulka"</param>
        private void IncMaxInt(string tableName)
        {
            // Increments in the database (max_int = max_int + 1) instead of writing a value
            // computed here, so the database applies each increment to the row's current value.
            IGDbType[] param3 = { Lic };

            try
            {
                SQL.ExecuteOnly("UPDATE " + tableName + " SET max_int = max_int + 1 " + " WHERE lic = ?", param3);
            }
            catch (Exception ex) { throw new GException(21370188, 21300013, ex, tableName); }
        }

        /// <summary>
        /// Inkrementace max_int o +1 tak jak parametr metody
        /// </summary>
        /// <param name="tableName">Jmeno tabulky lze predat ve tvaru "vas.tabulka" nebo "tabulka"</param>
        /// <param name="lic">Licence</param>
        private void IncMaxInt(string tableName, GString lic)
        {
            IGDbType[] param3 = { lic };

            try
            {
                // Same increment as above, for the licence passed in.
                SQL.ExecuteOnly("UPDATE " + tableName + " SET max_int = max_int + 1 " + " WHERE lic = ?", param3);
            }
            catch (Exception ex) { throw new GException(21370020, 21300013, ex, tableName); }
        }

        /// <summary>
        /// Gets licence for current DB
        /// </summary>
        /// <returns></returns>
        private GString GetDbGinisLic()
        {
            // Reads the licence code from the vas.ginslok row with rezim = 100 into a GString of
            // size 4. No row raises a GException.
            GString lic = new GString(4);

            string sqlCommand3 =
                "SELECT" +
                " lic" +
                " FROM" +
                " vas.ginslok" +
                " WHERE" +
                " rezim = 100 ";

            try
            {
                if (SQL.SelectImmediate(sqlCommand3, new IGDbType[] {  }, new IGDbType[] { lic }) == false)
                {
                    throw new GException(21370021, 21300014);
                }

            }
            catch (GException) { throw; }
            catch (Exception ex)
            {  throw new GException(21370022, 21300015, ex); }
            
            return lic;
        }

        public GDbDataCursor GetDbDataCursorQM(int a_error_location_code, string selSelectText, IGDbType[] inParams,params IGDbType[] outParams)
        {
            // Positional arguments go to the cursor unchanged: no named-parameter rewrite and no
            // mark are applied here.
            return new GDbDataCursor(this, a_error_location_code, selSelectText, inParams, outParams);
        }


        /// <summary>
        /// Prevede FormattableString na SQL s pojmenovanymi bind promennymi a slovnik jejich hodnot
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        internal (string sql,GDbTypeDictionary parameters) FormattableStringToSql(FormattableString a_sql)
        {
            // Each interpolation hole becomes a named parameter. $"SELECT a FROM t WHERE b = {x}
            // AND c = {y}" has Format "... b = {0} AND c = {1}" and becomes "... b = :sqlParam0
            // AND c = :sqlParam1" with sqlParam0 = x and sqlParam1 = y. PrepareSqlCommand later
            // turns these names into '?', so the values are bound instead of pasted into the text.
            object[] args = a_sql.GetArguments();
            string fmt = a_sql.Format;
            string[] argNames = new string[args.Length];
            
            Dictionary< string, object> values = new Dictionary<string, object>();
            for (int i = 0; i < args.Length; i++)
            {
                string keyName = string.Format("sqlParam{0}", i);
                argNames[i] = ":" + keyName;
                values.Add(keyName, args[i]);
            }
            string cmdText = string.Format(fmt, argNames);
            // The GDbTypeDictionary is built from the plain dictionary of raw interpolated values.
            var parameters = new GDbTypeDictionary((object)values);
            return (cmdText, parameters);
        }

        public GDbDataCursor GetDbDataCursorFs(int a_error_location_code, FormattableString selSelectText, params IGDbType[] outParams)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(selSelectText);

            // Named parameters are resolved into '?' placeholders in order of appearance, and the
            // resulting list is what the cursor binds.
            string cmd = PrepareSqlCommand(a_error_location_code, sql, parameters, out GDbTypeList bind_arguments_list);
            return new GDbDataCursor(this, a_error_location_code, cmd, bind_arguments_list.ToArray(),outParams);
        }

        public GDbDataCursor GetDbDataCursor(int a_error_location_code, string selSelectText, object inParams, params IGDbType[] outParams)
        {
            // An IGDbType array means ready '?' arguments. Any other object is read as named
            // values for ':name' placeholders.
            if (inParams is IGDbType[])
            {
                return GetDbDataCursorQM(a_error_location_code, selSelectText, (IGDbType[])inParams, outParams);
            }

            GDbTypeDictionary hParams = new GDbTypeDictionary(inParams);

            string cmd = PrepareSqlCommand(a_error_location_code, selSelectText, hParams, out GDbTypeList bind_arguments_list);
            return new GDbDataCursor(this, a_error_location_code, cmd, bind_arguments_list.ToArray(), outParams);
        }



        public GDbDataRecordReader GetDbDataRecordReaderQM(int a_error_location_code, string selSelectText, params IGDbType[] inParams)
        {
            return GetDbDataRecordReaderQM(a_error_location_code, selSelectText, System.Data.CommandBehavior.Default, inParams);
        }

        public GDbDataRecordReader GetDbDataRecordReaderQM(int a_error_location_code, string selSelectText,  System.Data.CommandBehavior commandBehavior, params IGDbType[] inParams)
        {
            // The reader gets the text and the arguments exactly as passed.
            return new GDbDataRecordReader(this, a_error_location_code, selSelectText, commandBehavior, inParams);
        }

        public GDbDataRecordReader GetDbDataRecordReaderFs(int a_error_location_code, FormattableString selSelectText, System.Data.CommandBehavior commandBehavior)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(selSelectText);

            // Same rewrite as GetDbDataCursorFs, followed by a record reader with the requested
            // command behavior.
            string cmd = PrepareSqlCommand(a_error_location_code, sql, parameters, out GDbTypeList bind_arguments_list);
            return new GDbDataRecordReader(this, a_error_location_code, cmd, commandBehavior, bind_arguments_list.ToArray());
        }

        public GDbDataRecordReader GetDbDataRecordReaderFs(int a_error_location_code, FormattableString selSelectText)
        {
            return GetDbDataRecordReaderFs(a_error_location_code,selSelectText,System.Data.CommandBehavior.Default);
        }

        public GDbDataRecordReader GetDbDataRecordReader(int a_error_location_code, string selSelectText, System.Data.CommandBehavior commandBehavior, object inParams)
        {
            if (inParams is IGDbType[])
            {
                // Dispatch as in GetDbDataCursor: arrays take the positional route, other objects
                // go through the named rewrite.
                return GetDbDataRecordReaderQM(a_error_location_code, selSelectText, commandBehavior, (IGDbType[])inParams);

            }

            GDbTypeDictionary hParams = new GDbTypeDictionary(inParams);

            string cmd = PrepareSqlCommand(a_error_location_code, selSelectText, hParams, out GDbTypeList bind_arguments_list);
            return new GDbDataRecordReader(this, a_error_location_code, cmd, commandBehavior, bind_arguments_list.ToArray());
        }


        public GDbDataRecordReader GetDbDataRecordReader(int a_error_location_code, string selSelectText, object inParams)
        {
           return GetDbDataRecordReader(a_error_location_code, selSelectText, System.Data.CommandBehavior.Default,inParams);
        }

        public GDbCompiledCommand GetDbCompiledCommand(int a_error_location_code, string sqlCommandStr, params IGDbType[] inParams)
        {
            // Compiled command for repeated execution with the given positional arguments;
            // BulkCopy uses the same type for its row-by-row path.
            return new GDbCompiledCommand(this, a_error_location_code, sqlCommandStr, inParams);
        }

        /// <summary>
        /// Executes the store procedure
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="package"></param>
        /// <param name="procedureName"></param>
        /// <param name="inParams"></param>
        /// <param name="outParams"></param>
        /// <returns>Returns true if no warning occured, false if warning raises.</returns>
        public bool DbExecuteSp(int a_error_location_code, string owner, string package, string procedureName, IGDbType[] inParams, IGDbType[] outParams)
        {
            try
            {
                // Any failure is rethrown as a GDBException with the caller's location code, the
                // procedure name and the original message.
                return SQL.DbExecuteSp(owner, package, procedureName, inParams, outParams);
            }
            catch (Exception e)
            {
                throw new GDBException(a_error_location_code, 21300103, e, procedureName, e.Message);
            }
        }

        /// <summary>
        /// Executes the store procedure with GSP input/output formating
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="package"></param>
        /// <param name="procedureName"></param>
        /// <param name="inParams"></param>
        /// <param name="outParams"></param>
        public void DbExecuteSpg(int a_error_location_code, string owner, string package, string procedureName, IGDbType[] inParams, IGDbType[] outParams)
        {
            try
            {
                // Data-invalid, lock and the two SPL exception kinds pass through unchanged, so
                // callers can handle them by type. Anything else is wrapped.
                SQL.DbExecuteSpg(owner, package, procedureName, inParams, outParams);
            }
            catch (Telvovio.General.GDataInvalidException) { throw; }
            catch (GDBLockException) { throw; }
            catch (GFatalSplException) { throw; }
            catch (GNonFatalSplException) { throw; }
            catch (Exception e)
            {
                throw new GDBException(a_error_location_code, 21300103, e, procedureName, e.Message);
            }
        }

        /// <summary>
        /// Executes the store procedure
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="package"></param>
        /// <param name="procedureName"></param>
        /// <param name="inParams"></param>
        /// <param name="outParams"></param>
        /// <returns>Returns true if no warning occured, false if warning raises.</returns>
        public bool ExecuteSp(int a_error_location_code, string owner, string package, string procedureName, IGDbType[] inParams, IGDbType[] outParams)
        {
            try
            {
                // Same behaviour as DbExecuteSp, including the wrapping of errors.
                return SQL.DbExecuteSp(owner, package, procedureName, inParams, outParams);
            }
            catch (Exception e)
            {
                throw new GDBException(a_error_location_code, 21300103, e, procedureName, e.Message);
            }
        }

        /// <summary>
        /// Executes the store procedure with GSP input/output formating
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="package"></param>
        /// <param name="procedureName"></param>
        /// <param name="inParams"></param>
        /// <param name="outParams"></param>
        public void ExecuteSpg(int a_error_location_code, string owner, string package, string procedureName, IGDbType[] inParams, IGDbType[] outParams)
        {
            try
            {
                // Same behaviour as DbExecuteSpg: the same four exception types pass through
                // unwrapped.
                SQL.DbExecuteSpg(owner, package, procedureName, inParams, outParams);
            }
            catch (GDataInvalidException) { throw; }
            catch (GDBLockException) { throw; }
            catch (GFatalSplException) { throw; }
            catch (GNonFatalSplException) { throw; }
            catch (Exception e)
            {
                throw new GDBException(a_error_location_code, 21300103, e, procedureName, e.Message);
            }
        }


        private string LastSqlCommandQM
        {
            get
            {
                return m_sLastSqlCommandQM;
            }
        }

        private Telvovio.General.IGDbType[] LastSqlParams
        {
            get
            {
                return m_oLastSqlParams;
            }
        }

        private string LastSqlParamsPreview
        {
            get
            {
                string sLastSqlParams = "";
                // Builds one token per argument, each ending in '|': null gives NULL, a blob its
                // byte count, a table its row count, anything else its ToUnlString text. A null
                // followed by a 10-byte blob starts the preview with NULL|10BYTES|.
                foreach (Telvovio.General.IGDbType i in m_oLastSqlParams)
                {
                    if (i.IsNull)
                    {
                        sLastSqlParams += "NULL|";
                    }
                    else if (i is GBlob)
                    {
                        sLastSqlParams += string.Format("{0}BYTES|", ((GBlob)i).BaseValue.Length.ToString());
                    }
                    else if (i is GTable)
                    {
                        sLastSqlParams += string.Format("{0}ROWS|", ((GTable)i).BaseValue.Rows.Count.ToString());
                    }
                    else
                    {
                        sLastSqlParams += string.Format("{0}|", i.ToUnlString());
                    }
                }
                return sLastSqlParams;
            }
        }

        public string LastSqlCommandWithParamsPreview
        {
            get
            {
                // The command and the parameter preview, separated by CR LF.
                return LastSqlCommandQM + "\r\n" + LastSqlParamsPreview;
            }
        }

        /// <summary>
        /// Bulk insert do databáze. Pokud bulk insert není podporován, tak se provede pouze vložení dat do tabulky postupně po jednotlivých řádcích. 
        /// Před provedením metody se dokončí prováděná transakce.
        /// Po provedení metody se automaticky otevře transakce.
        /// </summary>
        /// <param name="a_error_location_code"></param>
        /// <param name="table">datová tabulka obsahující data pro insert</param>
        /// <param name="destinationTableName">jméno destinační tabulky pro insert</param>
        /// <param name="columnMappings">kolekce namapovaných sloupců pro insert</param>
        /// <param name="bulkCopyTimeout">timout pro bulk insert</param>
        /// <param name="batchSize">velikost batch transakce</param>
        public void BulkCopy(int a_error_location_code, DataTable table, string destinationTableName, Dictionary<string, string> columnMappings, int? bulkCopyTimeout = null, int? batchSize = null)
        {
            // Two paths: the provider's bulk copy when it is supported, otherwise one compiled
            // INSERT executed per row. Both end the current transaction first and leave a new one
            // open afterwards.
            if (SQL.BulkCopyIsSupported)
            {
                try
                {
                    // Bulk copy runs between a commit and a new BeginWork, so it is not part of
                    // the caller's transaction. Any failure is wrapped under the name bulkcopy.
                    SQL.CommitWork();
                    SQL.BulkCopy(table, destinationTableName, columnMappings, bulkCopyTimeout, batchSize);
                    SQL.BeginWork();
                }
                catch(Exception e)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, "bulkcopy", (IGDbType[])null, e);
                }
            }
            else
            {
                // Commits the caller's open work and opens a new transaction for the row inserts.
                SQL.CommitWorkBeginWork();

                // A SELECT over the destination columns is built only to fetch their schema:
                // mappings {Name: nazev, Age: vek} give SELECT nazev,vek FROM t.
                StringBuilder select = new StringBuilder();

                select.Append("SELECT ");
                foreach (KeyValuePair<string, string> mapping in columnMappings)
                {
                    select.Append(mapping.Value).Append(',');
                }
                // Drops the trailing comma that the loop left behind.
                select.RemoveFromEnd(1);
                select.Append(" FROM ");
                select.Append(destinationTableName);

                string selectString = select.ToString();

                DataTable unlTable=null;

                try
                {
                    unlTable = SQL.GetDbSchemaForSelect(selectString);
                }
                catch (Exception ex)
                {
                    throw new GException(a_error_location_code, 21300101, ex, new object[] { destinationTableName, ex.Message });
                }
                // The schema table is turned into column descriptions, so each destination
                // column's type, size and digit limits are known.
                GUnlConfigUtils.GUnlConfigMetaDataDto targetTableDesc = GUnlConfigUtils.ReadUnlConfigFromDbSchema(Setup.ActiveDatabase, Setup.ActiveProvider, unlTable);

                Dictionary<string, int> targetColumnDesc = new Dictionary<string, int>();

                // Maps each destination column name to its position in the descriptions for the
                // lookups below.
                for(int j =0; j < targetTableDesc.Columns.Length; j++)
                {
                    targetColumnDesc.Add(targetTableDesc.Columns[j].Name, j);
                }

                // Template arguments for the compiled INSERT: one per mapped destination column
                // found in the schema, each typed from its column type.
                GDbTypeList bind_arguments_list = new GDbTypeList(new object[] { });

                foreach (KeyValuePair<string, string> columnMapping in columnMappings)
                {
                    string destinationCoumn = columnMapping.Value;

                    // For Oracle the mapped name is upper-cased before the lookup, so it matches
                    // upper-case schema names.
                    if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
                    {
                        destinationCoumn = destinationCoumn.ToUpper();
                    }

                    if (targetColumnDesc.ContainsKey(destinationCoumn))
                    {
                        string columnName = destinationCoumn;
                        var index = targetColumnDesc[destinationCoumn];
                        var dataType = targetTableDesc.Columns[index].Type;
                        // The string size is capped at 4000 and the digit count at 19; missing
                        // values default to those caps.
                        int colSize = Math.Min(targetTableDesc.Columns[index].Size ?? 4000, 4000);
                        ushort prec = (ushort)Math.Min(targetTableDesc.Columns[index].Prec ?? 0, 0);
                        ushort nums = (ushort)Math.Min(targetTableDesc.Columns[index].Numbers ?? 19, 19);

                        // A column type with no mapping stops the whole copy with a
                        // GNotImplementedException naming the type and the column.
                        GDbTypeEnum tVstup = GetGDbTypeEnumFromDbType(dataType);

                        switch (tVstup)
                        {
                            case GDbTypeEnum.gstring_vtype:
                                // Template values only describe the parameter (type, size, name);
                                // the real row values are passed at each execution.
                                bind_arguments_list.Add(new GString(new string(' ', (int)colSize), true, columnName));
                                break;
                            case GDbTypeEnum.gdecimal_vtype:
                                bind_arguments_list.Add(new GDecimal(0.00M, true, columnName) { MaxPrecision = prec, MaxNumbers = nums });
                                break;
                            case GDbTypeEnum.gdatetime_vtype:
                                bind_arguments_list.Add(new GDateTime(DateTime.Now, true, columnName));
                                break;
                            case GDbTypeEnum.gdate_vtype:
                                bind_arguments_list.Add(new GDate(DateTime.Now, true, columnName));
                                break;
                            case GDbTypeEnum.gint64_vtype:
                                bind_arguments_list.Add(new GInt64(0, true, columnName));
                                break;
                            case GDbTypeEnum.gint32_vtype:
                                bind_arguments_list.Add(new GInt32(0, true, columnName));
                                break;
                            case GDbTypeEnum.gint16_vtype:
                                bind_arguments_list.Add(new GInt16(0, true, columnName));
                                break;
                            default:
                                throw new GNotImplementedException(21370211, 21300098, dataType, columnName);
                        }
                    }
                }

                StringBuilder insert = new StringBuilder();

                // INSERT column list in mapping order with one '?' per mapping: INSERT INTO t
                // (nazev,vek) VALUES (?,?).
                insert.Append("INSERT INTO ").Append(destinationTableName).Append(" (");

                foreach (KeyValuePair<string, string> columnMapping in columnMappings)
                {
                    insert.Append(columnMapping.Value).Append(',');
                }
                insert.RemoveFromEnd(1);

                insert.Append(") VALUES (");

                foreach (KeyValuePair<string, string> columnMapping in columnMappings)
                {
                    insert.Append('?').Append(',');
                }
                insert.RemoveFromEnd(1);
                insert.Append(")");

                string insertCmd = insert.ToString();

                try
                {
                    // The command is compiled once and executed per row. All three loops walk the
                    // same dictionary without changing it, so column names, placeholders and row
                    // values stay in one order.
                    using (var dbCompiledCommand = new GDbCompiledCommand(this, a_error_location_code, insertCmd, bind_arguments_list.ToArray()))
                    {
                        int rowNumber = 0;
                        foreach (DataRow sourceRow in table.Rows)
                        {
                            // Row values are picked by source column name (the mapping keys) in
                            // mapping order.
                            var row = sourceRow.ToGDbTypeDictionary(false);
                            GDbTypeList sourceRowWithSortedColumns = new GDbTypeList(new object[] { });

                            foreach (string sourceColumnName in columnMappings.Keys)
                            {
                                sourceRowWithSortedColumns.Add(row[sourceColumnName]);
                            }

                            IGDbType[] params1;

                            // On Oracle an empty, non-null string is sent as GString.Null; other
                            // values and other databases pass the row as it is.
                            if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
                            {
                                var paramsCount = sourceRowWithSortedColumns.Count;
                                params1 = new IGDbType[paramsCount];
                                for (int i = 0; i < paramsCount; i++)
                                {
                                    IGDbType arg = sourceRowWithSortedColumns[i];
                                    if (arg is GString && !arg.IsNull && ((GString)arg).Value == string.Empty)
                                    {
                                        params1[i] = GString.Null;
                                    }
                                    else
                                    {
                                        params1[i] = arg;
                                    }
                                }
                            }
                            else
                            {
                                params1 = sourceRowWithSortedColumns.ToArray();
                            }

                            try
                            {
                                dbCompiledCommand.Execute(params1);
                            }
                            catch (Exception ex)
                            {
                                // A failing row stops the copy. The zero-based row number and the
                                // table go into the GException.
                                throw new GException(a_error_location_code, 21300099, ex, destinationTableName, rowNumber.ToString(), ex.Message);
                            }
                            rowNumber++;
                        }
                    } //end using
                }
                catch(Exception e) when (!(e is GException))
                {
                    // Other failures around the command are wrapped, while GExceptions from the
                    // row loop pass through unchanged.
                    throw new GException(a_error_location_code, 21300100, e, destinationTableName, e.Message);
                }

                // Rows inserted so far are committed and a new transaction is opened. After an
                // exception this line is not reached, and the inserted rows stay in the open
                // transaction.
                SQL.CommitWorkBeginWork();
            }
        }

        #region /* Metody dbase na vykonavani akci nad DB */

        /// <summary>
        /// Pripravi sql prikaz pro DB AKCI - insert, update,delete
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        public void DbCommandFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);
            // Interpolated values become named parameters and then bound arguments instead of SQL
            // text; current-date values become the database's current-time expression.
            DbCommand_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Pripravi sql prikaz pro DB AKCI - insert, update,delete
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        public void DbCommand(int a_error_location_code, string a_command, object a_params)
        {
            // Named values for the ':name' placeholders in a_command.
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            DbCommand_internal(a_error_location_code, a_command, h_params);
        }

        /// <summary>
        /// Pripravi sql prikaz pro DB AKCI - insert, update,delete
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        public void DbCommandQm(int a_error_location_code, string a_command, params IGDbType[] a_arguments)
        {
            // Positional arguments for the '?' placeholders; the text skips the named-parameter
            // rewrite.
            DbCommandQm_internal(a_error_location_code, a_command, a_arguments);
        }


        /// <summary>
        /// Pripravi sql prikaz pro DB AKCI - insert, update,delete
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        private void DbCommand_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GDbTypeList bind_arguments_list = null;
            // Trimmed so that the verb check sees the first keyword. Only UPDATE, INSERT, DELETE
            // and MERGE are accepted; any other statement raises GInternalActionException before
            // anything runs.
            a_command = a_command.Trim();

            if (a_command.StartsWith("UPDATE", System.StringComparison.OrdinalIgnoreCase)
                || a_command.StartsWith("INSERT", System.StringComparison.OrdinalIgnoreCase)
                || a_command.StartsWith("DELETE", System.StringComparison.OrdinalIgnoreCase)
                || a_command.StartsWith("MERGE", System.StringComparison.OrdinalIgnoreCase)
                )
            {
               
                // Rewrites the ':name' placeholders into '?' and collects the bound arguments in
                // order; string literals and comments are handled by NormalizeText on the way.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                // SQL Server requires a MERGE statement to end with a semicolon. It is appended
                // after PrepareSqlCommand, whose normalizer rejects any semicolon in the text.
                if (a_command.StartsWith("MERGE", StringComparison.OrdinalIgnoreCase) && Setup.ActiveDatabase == DatabaseType.MSSQL)
                {
                    s = s + ";";
                }

                // The location mark is a trailing line comment, so it has to be the last thing
                // added to the text.
                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();

                // Recorded before execution, so a failure can still be described through
                // LastSqlCommandWithParamsPreview.
                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {
                    // Stores the rows-affected count and, on success, replaces the recorded text
                    // with what the SQL object executed.
                    m_nLastSqlNumberRowsAffected = SQL.ExecuteGetRowsA(s, params1);
                    m_sLastSqlCommandQM = SQL.CommandText;
                }
                catch (Exception ex)
                {
                    // The exception carries the caller's original command rather than the
                    // rewritten one, together with the bound arguments.
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, a_command, params1, ex);
                }

            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300017, a_command);
            }
        }


        /// <summary>
        /// Pripravi sql prikaz pro DB AKCI - insert, update,delete
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        private void DbCommandQm_internal(int a_error_location_code, string a_command, IGDbType[] a_arguments)
        {
            // Same checks as DbCommand_internal, but the text is taken as it is, with '?'
            // placeholders, so nothing is normalized and a semicolon is not rejected here.
            a_command = a_command.Trim();

            if (a_command.StartsWith("UPDATE", System.StringComparison.OrdinalIgnoreCase)
                || a_command.StartsWith("INSERT", System.StringComparison.OrdinalIgnoreCase)
                || a_command.StartsWith("DELETE", System.StringComparison.OrdinalIgnoreCase)
                || a_command.StartsWith("MERGE", System.StringComparison.OrdinalIgnoreCase)
                )
            {

                if (a_command.StartsWith("MERGE", StringComparison.OrdinalIgnoreCase) && Setup.ActiveDatabase == DatabaseType.MSSQL)
                {
                    a_command = a_command + ";";
                }

                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_arguments;

                try
                {
                    m_nLastSqlNumberRowsAffected = SQL.ExecuteGetRowsA(s, a_arguments);
                    m_sLastSqlCommandQM = SQL.CommandText;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, a_command, a_arguments, ex);
                }

            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300017, a_command);
            }
        }



        /// <summary>
        /// Pripravi SQl prikaz pro DB SELECT, ktery ma pocitat zaznamy
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <returns></returns>
        public int DbSelectCountFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectCount(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Pripravi SQl prikaz pro DB SELECT, ktery ma pocitat zaznamy
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <returns></returns>
        public int DbSelectCount(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);
            return DbSelectCount_internal(a_error_location_code, a_command, h_params);
        }

        /// <summary>
        /// Pripravi SQl prikaz pro DB SELECT, ktery ma pocitat zaznamy
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public int DbSelectCount(int a_error_location_code, string a_command)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary();
            // Empty parameter set: any ':name' in the text then fails binding with a syntax
            // exception.
            return DbSelectCount_internal(a_error_location_code, a_command, h_params);
        }

        /// <summary>
        /// Pripravi SQl prikaz pro DB SELECT, ktery ma pocitat zaznamy
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <returns></returns>
        protected int DbSelectCount_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            int result = 0;
            GDbTypeList bind_arguments_list = null;

            // Only SELECT statements pass. The count comes from SQL.SelectCount on the rewritten
            // and marked text.
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {

                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;



                try
                {
                    result = SQL.SelectCount(s, params1);
                    m_sLastSqlCommandQM = SQL.CommandText;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, a_command, params1, ex);
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }

        public void DbSelectFs(int a_error_location_code, FormattableString a_sql, object a_out_params)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            // The single output target is passed through GDbTypeList to build the IGDbType array
            // that the one-row select fills.
            GDbTypeList out_param_list = new GDbTypeList(new object[] { a_out_params });
            DbSelect_internal(a_error_location_code, sql, parameters, out_param_list.ToArray());
        }


        public void DbSelectQm(int a_error_location_code, string a_sql, IGDbType[] a_arguments,object a_out_params)
        {
            GDbTypeList out_param_list = new GDbTypeList(new object[] { a_out_params });
            // Goes straight to DbSelect_Internal: the text is not verb-checked, rewritten or
            // marked, and of the last-command fields only the text is updated, from
            // SQL.CommandText.
            DbSelect_Internal(a_error_location_code, a_sql, a_arguments, out_param_list.ToArray());
        }

        /// <summary>
        /// Provede SELECT ... INTO zapsany jako FormattableString
        /// </summary>
        /// <param name="a_error_location_code"></param>
        /// <param name="a_sql"></param>
        public void DbSelectIntoFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, IGDbType[] arguments,IGDbType[] output)  = Telvovio.General.FormattableStringExtensions.ToSqlCommandInto(a_sql);
            // ToSqlCommandInto splits the interpolated text into SQL, input arguments and output
            // targets, which then take the same direct path as DbSelectQm.
            DbSelect_Internal(a_error_location_code, sql, arguments, output);
        }

        public void DbSelect(int a_error_location_code, string a_command, object a_params, object a_out_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            GDbTypeList out_param_list = new GDbTypeList(new object[] { a_out_params });
            DbSelect_internal(a_error_location_code, a_command, h_params, out_param_list.ToArray());
        }

        /// <summary>SELECT ... INTO with one value bound to the command's named argument(s).</summary>
        public void DbSelect(int a_error_location_code, string a_command, IGDbType a_param, params IGDbType[] a_out_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary();
            // Every distinct ':name' found in the text is bound to the one value given: in SELECT
            // a FROM t WHERE x = :id OR y = :id both occurrences get a_param.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(a_command, @":(\w+)")) h_params[m.Groups[1].Value] = a_param;
            DbSelect_internal(a_error_location_code, a_command, h_params, a_out_params);
        }

        /// <summary>
        /// Pripravi a provede SQL select prikaz pro DB DATA
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>
        public DataTable DbSelectFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);
            // Returns every row as a DataTable instead of filling single output targets.
            return DbSelectRows_internal(a_error_location_code, sql, parameters);
        }

        public void DbFillFs(int a_error_location_code, FormattableString a_sql, DataTable a_tabulka)
        {
            (string cmd, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            DbFill_internal(a_error_location_code, cmd, a_tabulka, parameters);
        }

        /// <summary>
        /// Pripravi a provede SQL select prikaz pro DB DATA
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>
        public DataTable DbSelect(int a_error_location_code, string a_command, object a_params = null)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            // Multi-row form: no row-count checks are made, and the caller gets all rows.
            return DbSelectRows_internal(a_error_location_code, a_command, h_params);
        }

        /// <summary>
        /// Pripravi a provede SQL select prikaz pro DB DATA
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>
        public void DbFill(int a_error_location_code, string a_command, DataTable a_tabulka, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            DbFill_internal(a_error_location_code, a_command, a_tabulka, h_params);
        }

        public string[] DbSelectStringArrayFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);
            return DbSelectStringArray(a_error_location_code,sql, parameters);
        } 

        public string[] DbSelectStringArray(int a_error_location_code ,string a_command,  object a_params)
        {
            // First column of every row as trimmed text. A database NULL stays null in the array,
            // so the length equals the row count.
            DataTable table = this.DbSelect(a_error_location_code, a_command, a_params);

            List<string> resList = new List<string>();

            foreach (DataRow r in table.Rows)
            {
                if (r.IsNull(0))
                {
                    resList.Add(null);
                }
                else
                {
                    
                    string s = r[0].ToString().Trim();
                    resList.Add(s);
                }
            }

            return resList.ToArray();
        }


        /// <summary>
        /// Pripravi a provede SQL select prikaz pro DB DATA
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>

        public DataTable DbSelectQm(int a_error_location_code, string a_command, params IGDbType[] a_params)
        {
            return DbSelectQmRows_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Pripravi a provede SQL select prikaz pro DB DATA
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>
        public void DbFillQm(int a_error_location_code, string a_command, DataTable a_tabulka, params IGDbType[] a_params)
        {

            DbFillQm_internal(a_error_location_code, a_command, a_tabulka, a_params);
        }


        /// <summary>
        /// Pripravi a provede SQL select prikaz pro DB DATA
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>
        public string[] DbSelectStringArrayQm(int a_error_location_code, string a_command, params IGDbType[] a_params)
        {
            // Same conversion as DbSelectStringArray, for positional arguments.
            DataTable table = this.DbSelectQmRows_internal(a_error_location_code, a_command, a_params);

            List<string> resList = new List<string>();

            foreach (DataRow r in table.Rows)
            {
                if (r.IsNull(0))
                {
                    resList.Add(null);
                }
                else
                {
                    string s = r[0].ToString().Trim();
                    resList.Add(s);
                }
            }

            return resList.ToArray();

        }

        /// <summary>
        /// Pripravi SQl prikaz pro DB SELECT a dava niam moznost vybrat jen nejaky sloupec, skalarni
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>
        protected void DbSelect_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments, IGDbType[] a_out_params)
        {
            GDbTypeList bind_arguments_list = null;
            // Single-row select into output targets: rewritten and marked like the other named
            // paths, then handed to DbSelect_Internal for the row and column checks.
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;



                try
                {
                    DbSelect_Internal(a_error_location_code, s, params1, a_out_params);
                }
                catch (GDbSqlCommandException ex)
                {
                    // An exception that already describes the command only gets the caller's
                    // original text attached. Any other is wrapped with both texts and the in and
                    // out arguments.
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = a_out_params,
                        SqlParamsIn = params1
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }
        }

        /// <summary>
        /// Pripravi a provede SQL select prikaz pro DB DATA
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>
        protected DataTable DbSelectRows_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            DataTable result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named rewrite and mark, then a new DataTable filled by the SQL object with no
                // row checks.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;



                try
                {
                    result = DbSelectRows_Internal(a_error_location_code, s, params1);
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }

        protected void DbFill_internal(int a_error_location_code, string a_command, DataTable a_tabulka, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Same preparation as DbSelectRows_internal, but the rows go into the caller's
                // DataTable instead of a new one.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;



                try
                {
                    DbFill_Internal(a_error_location_code, s, a_tabulka, params1);
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

        }

        /// <summary>
        /// Pripravi a provede SQL select prikaz pro DB DATA
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>
        protected DataTable DbSelectQmRows_internal(int a_error_location_code, string a_command, IGDbType[] a_params)
        {
            DataTable result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional variant: the text is only marked, not rewritten.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;



                try
                {
                    result = DbSelectRows_Internal(a_error_location_code, s, a_params);
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }

        /// <summary>
        /// Pripravi a provede SQL select prikaz pro DB DATA
        /// </summary>
        /// <param name="a_command"></param>
        /// <param name="a_params"></param>
        /// <param name="a_out_params"></param>
        protected void DbFillQm_internal(int a_error_location_code, string a_command, DataTable a_tabulka, IGDbType[] a_params)
        {
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional fill of the caller's table: the text is only marked.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;



                try
                {
                    DbFill_Internal(a_error_location_code, s, a_tabulka, a_params);
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }
        }

        /// <summary>
        /// Prevede sql prikaz se slovnimi pojmenovanymi bind promenymi na provaditelne sql s neslovními bind proměnnými.
        /// </summary>
        /// <param name="a_command_text"></param>
        /// <param name="v_sql_input_named_argument"></param>
        /// <param name="a_bind_arguments_list"></param>
        /// <returns></returns>
        public string PrepareSqlCommand(int a_error_location_code,string a_command_text, GDbTypeDictionary v_sql_input_named_argument, out GDbTypeList a_bind_arguments_list)
        {

            // Two stages. NormalizeText flattens the text to one line, drops comments and replaces
            // every string literal and ':name' with a numbered placeholder. CompleteSqlBinding
            // then puts '?' (or the current-time expression) in place of the argument placeholders
            // and restores the literals. SELECT a FROM t WHERE b = :id AND c = 'x' becomes SELECT
            // a FROM t WHERE b = ? AND c = 'x' with the id value bound.
            string normalize_command = this.NormalizeText(a_error_location_code, a_command_text, out Dictionary<string, string> symbols, true, true);
            string bindedCommand =  CompleteSqlBinding(a_error_location_code, a_command_text, normalize_command, symbols, v_sql_input_named_argument, out a_bind_arguments_list);

            return bindedCommand;
        }

        /// <summary>
        /// Transform normalized command with named bind arguments into sql command with unnamed bind arguments.
        /// </summary>
        /// <param name="a_command">Original sql with named bind arguments</param>
        /// <param name="a_normalize_command">Syntaxically normalized version of sql command - used by substitution code</param>
        /// <param name="a_symbol">Symbolic variable used as place holder for items removed by text normalization</param>
        /// <param name="v_sql_input_named_argument">Used to acquire bind values for named bind arguments</param>
        /// <param name="a_bind_arguments_list">Sql arguments in order of their appearance in sql with unnamed bind arguments</param>
        /// <returns></returns>
        protected internal String CompleteSqlBinding(int a_error_location_code, string a_command, string a_normalize_command
            , Dictionary<string, string> a_symbol, GDbTypeDictionary v_sql_input_named_argument, out GDbTypeList a_bind_arguments_list)
        {

            string result = a_normalize_command;
            int cnt = 1;
            string argument_name = "";
            string argument_value = "";

            a_bind_arguments_list = new GDbTypeList(new object[] { });

            // Placeholders are visited as _ca000001, _ca000002 and so on, in the order
            // NormalizeRow numbered them, which is text order. The loop stops at the first number
            // with no symbol, so the bound list matches the '?' marks from left to right.
            argument_name = "_ca" + cnt.ToString().PadLeft(m_symbol_size - 3, '0');

            while (a_symbol.ContainsKey(argument_name))
            {

                argument_value = a_symbol[argument_name];

                // Every named argument in the text needs a value; a missing one raises a syntax
                // exception naming it. Extra values in the dictionary are ignored.
                if (!v_sql_input_named_argument.ContainsKey(argument_value))
                {
                    throw new GDbSqlSyntaxException(a_error_location_code, 21300018, a_command, a_command, argument_value);
                }

                IGDbType arg = v_sql_input_named_argument[argument_value];

                // Current-date and current-time values are not bound: the placeholder becomes
                // DBConst.Sysdate, so the server supplies the time and no argument is added.
                if (arg is GDateTimeCurrent || arg is GDateCurrent)
                {
                    result = result.Replace(argument_name, DBConst.Sysdate);
                }
                else if (arg is Telvovio.General.IGDbTypeDateTime && ((Telvovio.General.IGDbTypeDateTime)arg).IsCurrent)
                {
                    result = result.Replace(argument_name, DBConst.Sysdate);
                }
                else
                {
                    // Each placeholder name occurs once, so a name used twice, as in :id ... :id,
                    // has two placeholders and is bound twice.
                    result = result.Replace(argument_name, "?");
                    a_bind_arguments_list.Add(arg);
                }

                cnt++;
                argument_name = "_ca" + cnt.ToString().PadLeft(m_symbol_size - 3, '0');
            }

            // String literals come back in single quotes. A literal written in double quotes in
            // the input ends up in single quotes, and a doubled quote such as it''s was kept
            // doubled by NormalizeRow.
            foreach (string key in a_symbol.Keys)
            {
                if (key.StartsWith("_cs"))
                {
                    string value = a_symbol[key];
                    result = result.Replace(key, "'" + value + "'");
                }
            }

            return result;
        }



        /// <summary>
        /// Text normalization
        ///     - removes all cr and lf
        ///     - trim multiple white chars to one white space
        ///     - removes all comments
        /// Converts inline string constants into named placeholders that are used later as substitution
        /// point in output sql with unnamed bind parameters
        /// </summary>
        /// <param name="a_text"></param>
        /// <param name="a_symbol"></param>
        /// <param name="a_no_cr"></param>
        /// <param name="a_no_comment"></param>
        /// <returns></returns>
        protected internal String NormalizeText(int a_error_location_code ,string a_text, out Dictionary<string, string> a_symbol, bool a_no_cr = true, bool a_no_comment = true)
        {
            // Splits the text at CR and LF and normalizes it row by row, joining non-empty rows
            // with one space. The symbol dictionary and the argument counter are shared by all
            // rows, so the numbering runs across the whole statement.
            string result = "";
            char[] token = { '\n', '\r' };
            string[] local_row = a_text.Split(token); // prevezmu text
            a_symbol = new Dictionary<string, string>(); //vyrob prazdne pole promennych
            // Reset for each statement; NormalizeRow increments it for every ':name'.
            m_argument_count = 0;
            // The bracket depth is carried across rows, so a '(' on one line may close on another;
            // only the total has to come back to zero.
            int bracket_count = 0;

            try
            {
                foreach (string row in local_row) //omez popis radek pokud je jich vice
                {
                    string text = this.NormalizeRow(a_error_location_code,row, ref a_symbol, a_no_comment, ref bracket_count); //normalizuj prave jednu radku
                    text = text.Trim();

                    if (text != "") //pokud je nenormalizovany text
                    {
                        if (result != "")
                        {
                            if (a_no_cr == true)
                            {
                                result = result + " " + text;
                            }
                            else
                            {
                                // With a_no_cr false, rows are joined by a _ce000000 marker
                                // instead of a plain space; CompleteSqlBinding does not replace
                                // that marker.
                                result = result + " _ce" + "0".PadLeft(m_symbol_size - 3, '0') + " " + text;
                            }
                        }
                        else
                        {
                            result = text;
                        }
                    }
                } //end foreach
            }
            catch (GDbSqlSyntaxException ex)
            {
                // A syntax exception from a row gets the text normalized so far put in front, and
                // the original statement attached.
                ex.SqlCommand = result + Environment.NewLine + ex.SqlCommand;
                ex.SqlCommandOrig = a_text;
                throw;
            }
            // Unbalanced brackets are caught only here, after all rows: SELECT count(a FROM t ends
            // at depth 1 and is rejected.
            if (bracket_count != 0)
            {
                //err v testu zavorek  
                throw new GDbSqlSyntaxException(a_error_location_code, 21300028, result) { SqlCommandOrig = a_text };
            }
            return result;
        }

        /// <summary>
        /// Text normalization, vice viz (NormalizeText).
        /// </summary>
        /// <param name="text"></param>
        /// <param name="a_symbol"></param>
        /// <param name="a_no_comment"></param>
        /// <param name="a_bracket_count"></param>
        /// <returns></returns>
        protected internal String NormalizeRow(int a_error_location_code,string a_text, ref Dictionary<string, string> a_symbol, bool a_no_comment, ref int a_bracket_count)
        {
            // One pass over one line with a small state machine: in_string inside a quoted
            // literal, expected_end while reading a ':name', is_minus after one '-', last_sign_bs
            // and last_sign_qm for a pending backslash or single quote. Literals, names and
            // optionally comments leave the line as placeholders stored in a_symbol; everything
            // else is copied, with runs of blanks reduced to one space.
            String result = "";
            char[] text_char;
            int text_lenght;
            int i = 0;
            string text_value = "";
            string symbol_name = "";
            int str_pocet;
            char string_divider = ' ';
            bool in_string = false;
            bool last_sign_bs = false;
            bool last_sign_qm = false;
            bool ma_text = true;
            bool is_minus = false;
            bool expected_end = false;
            bool has_semicolon = false;
            // Characters allowed in a parameter name after ':'; the first character that does not
            // match ends the name.
            System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(@"[a-zA-Z0-9_]"); //definice regularniho vyrazu pro operator colon

            text_char = a_text.ToCharArray();
            text_lenght = text_char.Length;
            for (i = 0; i < text_lenght; i++)
            {
                // definice stringu
                if (in_string == true && last_sign_bs == false && text_char[i] == string_divider) //v pripade ze se jedna o konec stringu
                {
                    // A quote equal to the opening one ends the literal unless a backslash escapes
                    // it or, for single quotes, it is doubled. In 'it''s' the first inner quote
                    // sees another quote next and stays inside; the second sees last_sign_qm and
                    // stays inside too.
                    if (last_sign_qm == false || string_divider != '\'')
                    {
                        if (string_divider != '\'' || i + 1 == text_lenght || text_char[i + 1] != string_divider)
                        {
                            in_string = false;
                            last_sign_qm = false;
                            ma_text = false;
                            last_sign_bs = false;
                            // String placeholders are numbered by the current symbol count plus
                            // one, so after one argument the next literal becomes _cs000002. The
                            // prefixes keep them apart from the _ca names.
                            str_pocet = a_symbol.Count + 1;
                            symbol_name = "_cs" + str_pocet.ToString().PadLeft(m_symbol_size - 3, '0');
                            a_symbol.Add(symbol_name, text_value);
                            result += symbol_name;
                            string_divider = ' ';
                            text_value = "";
                            continue;
                        }
                    }
                }
                // Outside a literal a single or double quote opens one. The quote itself is not
                // copied, because the whole literal is replaced by its placeholder.
                if (in_string == false && last_sign_bs == false)
                {
                    if (text_char[i] == '\"')
                    {
                        string_divider = text_char[i];
                        in_string = true;
                        last_sign_qm = false;
                        ma_text = false;
                        last_sign_bs = false;
                        text_value = "";
                        continue;
                    }
                    if (text_char[i] == '\'')
                    {
                        string_divider = text_char[i];
                        in_string = true;
                        last_sign_qm = false;
                        ma_text = false;
                        last_sign_bs = false;
                        text_value = "";
                        continue;
                    }
                }
                // osetreni jestli nejde uz o konec vnitrniho textu

                if (in_string == true) //ukladani obsahu definovaneho stringu
                {
                    // Inside a literal a backslash escapes the next backslash or quote. An escaped
                    // double quote is stored as a bare double quote and an escaped single quote as
                    // a doubled one, replacing the stored backslash: 'it\'s' is stored as it''s.
                    if (text_char[i] == '\\' & last_sign_bs == true)
                    {
                        last_sign_qm = false;
                        last_sign_bs = false;
                    }
                    else if (text_char[i] == '\"' & last_sign_bs == true)
                    {
                        last_sign_qm = false;
                        last_sign_bs = false;
                        text_value = text_value.Left(text_value.Length - 1) + "\""; //odstrani se \ a vlozi",
                    }
                    else if (text_char[i] == '\'' & last_sign_bs == true)
                    {
                        last_sign_qm = false;
                        last_sign_bs = false;
                        text_value = text_value.Left(text_value.Length - 1) + "''"; // vlozi '
                    }
                    else if (text_char[i] == '\\')
                    {
                        last_sign_qm = false;
                        last_sign_bs = true;
                        text_value = text_value + text_char[i].ToString();
                    }

                    else if (text_char[i] == '\'' & last_sign_qm == true)
                    {
                        last_sign_qm = false;
                        last_sign_bs = false;
                        text_value = text_value + text_char[i].ToString();
                    }
                    else if (text_char[i] == '\'')
                    {
                        // A lone single quote sets last_sign_qm, so the next character can tell a
                        // doubled quote from the end of the literal.
                        last_sign_bs = false;
                        last_sign_qm = true;
                        text_value = text_value + text_char[i].ToString();
                    }
                    else
                    {
                        last_sign_qm = false;
                        last_sign_bs = false;
                        text_value = text_value + text_char[i].ToString();
                    }
                }
                // nutno uchovat v textu i definovany string

                else if (expected_end == true && pattern.IsMatch(text_char[i].ToString()) == true)
                {

                    // Name characters are collected. At the end of the line the name is closed
                    // here, because no following character will do it.
                    text_value = text_value + text_char[i].ToString();
                    if (i + 1 == text_lenght)
                    {
                        // promenna se vada na konec radku
                        m_argument_count += 1;
                        symbol_name = "_ca" + m_argument_count.ToString().PadLeft(m_symbol_size - 3, '0');
                        a_symbol.Add(symbol_name, text_value);
                        result += symbol_name;
                    }
                }
                // skonceni definice v pripade ze se ocekava konec promenne a nasleduje mezera
                else if (expected_end == true && pattern.IsMatch(text_char[i].ToString()) == false)
                {
                    // The first character outside the name pattern closes the name: it is stored
                    // as the next _ca placeholder, and i is stepped back so that this character is
                    // handled again in normal mode.
                    expected_end = false;
                    in_string = false;
                    last_sign_qm = false;
                    ma_text = false;
                    last_sign_bs = false;
                    is_minus = false;
                    m_argument_count += 1;
                    symbol_name = "_ca" + m_argument_count.ToString().PadLeft(m_symbol_size - 3, '0');
                    a_symbol.Add(symbol_name, text_value);
                    result += symbol_name;
                    string_divider = ' ';
                    text_value = "";
                    i--;
                }
                else if (text_char[i] == ':')
                {
                    // A colon has to be followed by a name character, so 'a := b' and 'x::int' are
                    // rejected as syntax errors.
                    if (pattern.IsMatch(text_char[i + 1].ToString()) == false)
                    {
                        throw new GDbSqlSyntaxException(a_error_location_code, 21300022, a_text, text_char[i + 1].ToString());
                    }
                    else
                    {
                        expected_end = true;
                        text_value = "";
                    }
                }
                // osetreni vyskytu bilych znaku
                else
                {
                    // Blanks and tabs are reduced: only the first of a run is copied, and ma_text
                    // then suppresses the rest until some other character appears.
                    if (text_char[i] == ' ' || text_char[i] == '\t')
                    {
                        if (ma_text == false)
                        {
                            result += " ";
                            ma_text = true;
                            is_minus = false;
                            last_sign_bs = false;
                        }
                    }
                    else if (text_char[i] == '-' & is_minus == true)
                    {
                        // A second '-' in a row starts a comment. The first '-' already copied is
                        // removed, trailing blanks are trimmed, and the rest of the line is
                        // dropped, or kept as a _cc placeholder when a_no_comment is false.
                        last_sign_bs = false;
                        result = result.Substring(0, result.Length - 1);
                        result = result.TrimEnd();
                        if (a_no_comment == false)
                        {
                            text_value = "";
                            i++;
                            for (; i < text_lenght; i++) //komentar ukladam pouze jako systemovou promennou pokud chci
                            {
                                text_value = text_value + text_char[i].ToString();
                            }
                            str_pocet = a_symbol.Count + 1;
                            symbol_name = "_cc" + str_pocet.ToString().PadLeft(m_symbol_size - 3, '0');
                            a_symbol.Add(symbol_name, text_value);
                            if (result.Length != 0)
                            {
                                result += " ";
                            }
                            result += symbol_name;
                        }
                        expected_end = false;
                        in_string = false;
                        last_sign_qm = false;
                        ma_text = false;
                        last_sign_bs = false;
                        break;
                    }
                    else if (text_char[i] == '-' && is_minus == false)
                    {
                        // A first '-' is copied at once, since it may be a minus sign; is_minus
                        // remembers it for the check above.
                        last_sign_bs = false;
                        is_minus = true;
                        result = result + text_char[i].ToString();
                        ma_text = false;
                    }
                    else if (text_char[i] != ' ' && text_char[i] != '\t')
                    {
                        result = result + text_char[i].ToString();
                        ma_text = false;
                        is_minus = false;
                        if (text_char[i] == '\\')
                        {
                            last_sign_bs = true;
                        }
                        else
                        {
                            last_sign_bs = false;
                        }
                        // Round brackets outside literals change the depth that NormalizeText
                        // checks at the end.
                        if (text_char[i] == '(')
                        {
                            a_bracket_count = a_bracket_count + 1;
                        }
                        else if (text_char[i] == ')')
                        {
                            a_bracket_count = a_bracket_count - 1;
                        }
                        else if (text_char[i] == ';')
                        {
                            // A semicolon outside a literal is only noted here and rejected after
                            // the loop, so one call cannot carry several statements.
                            has_semicolon = true;
                        }
                    }
                }
            }
            //pruchody se zavorkami
            if (has_semicolon == true)
            {
                // Checks after the loop: a stray semicolon, an unterminated literal, a pending
                // single quote or a trailing backslash each raise their own syntax exception.
                throw new GDbSqlSyntaxException(a_error_location_code, 21300029, a_text);
            }
            if (in_string == true)
            {
                throw new GDbSqlSyntaxException(a_error_location_code, 21300023, a_text);
            }
            if (last_sign_qm == true)
            {
                throw new GDbSqlSyntaxException(a_error_location_code, 21300024, a_text);
            }
            if (last_sign_bs == true)
            {
                throw new GDbSqlSyntaxException(a_error_location_code, 21300025, a_text);
            }
            result = result.Trim();
            return result;
        }


        /// <summary>
        /// Pripravi SQl prikaz pro DB SELECT v tehnologiii Dbase
        /// </summary>
        /// <param name="a_select_syntax"></param>
        /// <param name="v_out_arguments"></param>
        protected void DbSelect_Internal(int a_error_location_code, string a_select_syntax, Telvovio.General.IGDbType[] v_in_arguments, Telvovio.General.IGDbType[] v_out_arguments)
        {
            // Fetches into a temporary table and requires exactly one row: none raises
            // GDbNoDataFoundException, more than one raises GDbTooManyRowsException with the
            // count. More result columns than output targets is an error; fewer are allowed and
            // leave the extra targets untouched.
            DataTable selTable = new DataTable();

            int result_cnt = 0;
            SQL.FillDataTableX(selTable, a_select_syntax, v_in_arguments);
            m_sLastSqlCommandQM = SQL.CommandText;



            if (selTable.Rows.Count == 0)
            {
                //select ok, but result is empty
                throw new GDbNoDataFoundException(a_error_location_code, a_select_syntax, v_in_arguments);
            }
            else
            {
                DataRow val_row = selTable.Rows[0];

                // Vyber jen prvniho radku.
                if (selTable.Rows.Count > 1)
                {
                    throw new GDbTooManyRowsException(a_error_location_code, 21300020, a_select_syntax, v_in_arguments, selTable.Rows.Count);
                }

                if (selTable.Columns.Count > v_out_arguments.Length)
                {
                    throw new GDbTooManyColumnsException(a_error_location_code, 21300021, a_select_syntax, v_in_arguments, v_out_arguments.Length);
                }

                // Columns are copied by position. A database NULL sets IsNull on the target,
                // anything else goes through the target's ParseValue, and string targets go
                // through a length check first.
                foreach (DataColumn myDataColumn in selTable.Columns)
                {
                    if (val_row.IsNull(result_cnt) == true)
                    {
                        v_out_arguments[result_cnt].IsNull = true;
                    }
                    else
                    {
                        object valued = val_row[result_cnt];

                        if (v_out_arguments[result_cnt] is GString && ((GString)v_out_arguments[result_cnt]).BaseValue?.Length > ((GString)v_out_arguments[result_cnt]).MaxSize)
                        {
                            throw new GDbTruncatedValueException(a_error_location_code, a_select_syntax, v_in_arguments, result_cnt, (GString)v_out_arguments[result_cnt]);
                        }

                        v_out_arguments[result_cnt].ParseValue(valued);
                    }
                    result_cnt++;
                }
            }
        }

        /// <summary>
        /// Pripravi SQl prikaz pro DB SELECT v tehnologiii Dbase
        /// </summary>
        /// <param name="a_select_syntax"></param>
        /// <param name="v_out_arguments"></param>
        private DataTable DbSelectRows_Internal(int a_error_location_code, string a_select_syntax, Telvovio.General.IGDbType[] v_in_arguments)
        {

            DataTable selTable = new DataTable();
            // Plain fill with no row-count checks.
            SQL.FillDataTableX(selTable, a_select_syntax, v_in_arguments);

            return selTable;
        }

        /// <summary>
        /// Pripravi SQl prikaz pro DB SELECT v tehnologiii Dbase
        /// </summary>
        /// <param name="a_select_syntax"></param>
        /// <param name="v_out_arguments"></param>
        private void DbFill_Internal(int a_error_location_code, string a_select_syntax, DataTable a_tabulka, IGDbType[] v_in_arguments)
        {

            SQL.FillDataTableX(a_tabulka, a_select_syntax, v_in_arguments);
        }
        #endregion

        #region /* Metody dbase na vykonavani selectu nad DB pro DB jako je Access, Interbase atd..*/

        /// <summary>
        /// Prida markup za sql command
        /// </summary>
        /// <param name="a_select"></param>
        /// <param name="a_error_code"></param>
        /// <param name="a_log_por_cislo"></param>
        /// <returns></returns>
        public string AddMarkToSql(string a_select, int a_error_code, int a_log_por_cislo)
        {
            string s;

            // Appends a trailing line comment with the location code: "SELECT 1 FROM t" with
            // 21370001 becomes "SELECT 1 FROM t --GLC:21370001:0". Anything appended after it
            // would fall inside the comment.
            s = a_select + " --GLC:" + a_error_code.ToString() + ":0";

            return s;
        }

        /// <summary>
        /// Prida markup za sql command
        /// </summary>
        /// <param name="a_select"></param>
        /// <param name="a_error_code"></param>
        /// <returns></returns>
        public string AddMarkToSql(string a_select, int a_error_code)
        {
            string s;

            // Same mark as the three-argument form; this is the form the query helpers call.
            s = a_select + " --GLC:" + a_error_code.ToString() + ":0";

            return s;
        }

        #region Integer
        /// <summary>
        /// Vraci hodnotu typu integer.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public Int32? DbSelectIntFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectInt_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu integer.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public Int32? DbSelectInt(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectInt_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu integer. NAT (Native)
        /// SELECT 157 FROM DUAL;
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public Int32? DbSelectIntQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectIntQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu integer.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected Int32? DbSelectInt_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            Int32? result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            // Named pipeline for one integer: rewrite, mark, record, then SQL.SelectInt.
            // Exceptions that already describe the command keep their type and only get the
            // original text attached.
            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectInt(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu integer.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected Int32? DbSelectIntQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            Int32? result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional variant: the text is only marked, and every error, command errors
                // included, is wrapped into a new GDBException.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectInt(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion

        #region Long integer 
        /// <summary>
        /// Vraci hodnotu 64 bit integer.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public Int64? DbSelectLongFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectLong_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vraci hodnotu 64 bit integer.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public Int64? DbSelectLong(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectLong_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vraci hodnotu 64 bit integer.NAT
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public Int64? DbSelectLongQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectLongQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vraci hodnotu 64 bit integer.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected Int64? DbSelectLong_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            Int64? result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Same named pipeline as the integer helper, with SQL.SelectLong producing a
                // 64-bit value.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectLong(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }

        /// <summary>
        /// Vraci hodnotu 64 bit integer.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected Int64? DbSelectLongQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            Int64? result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional 64-bit variant: no rewrite, and all errors are wrapped into a new
                // GDBException.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectLong(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion  //END Int64

        #region String
        /// <summary>
        /// Vraci hodnotu typu string.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public string DbSelectStringFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectString_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu string.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public string DbSelectString(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectString_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu string.DBMS
        /// Example:
        ///         SELECT 'ahoj' FROM DUAL;
        ///             result = ahoj
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public string DbSelectStringQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectStringQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu string.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected string DbSelectString_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            string result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            // Besides SELECT, text starting with IF is accepted here; the other select helpers,
            // including DbSelectStringQm, accept SELECT only.
            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase) || a_command.StartsWith("IF", System.StringComparison.OrdinalIgnoreCase))
            {
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectString(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }

        /// <summary>
        /// Vrací hodnotu typu string.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected string DbSelectStringQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            string result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional string variant: only SELECT passes, the text is marked and errors are
                // wrapped.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectString(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion // Konec String

        #region  DateTime
        /// <summary>
        /// Vraci hodnotu DateTime.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public DateTime? DbSelectDateTimeFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectDateTime_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu DateTime.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public DateTime? DbSelectDateTime(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectDateTime_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu DateTime.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public DateTime? DbSelectDateTimeQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectDateTimeQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu DateTime.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected DateTime? DbSelectDateTime_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            DateTime? result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning a nullable DateTime from SQL.SelectDateTime; command
                // exceptions keep their type.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectDateTime(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu DateTime.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected DateTime? DbSelectDateTimeQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            DateTime? result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional DateTime variant; every error is wrapped with the marked text and the
                // arguments.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectDateTime(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion

        #region Decimal
        /// <summary>
        /// Vraci hodnotu decimal.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public decimal? DbSelectDecimalFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectDecimal_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu decimal.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public decimal? DbSelectDecimal(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectDecimal_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu decimal.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public decimal? DbSelectDecimalQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectDecimalQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu decimal.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected decimal? DbSelectDecimal_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            decimal? result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning a nullable decimal from SQL.SelectDecimal.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectDecimal(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu decimal.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected decimal? DbSelectDecimalQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            decimal? result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional decimal variant; the text is only marked.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectDecimal(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }

        #endregion

        #region GString
        /// <summary>
        /// Vraci hodnotu GString.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public GString DbSelectGStringFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectGString_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu GString.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        /// <summary>The same for a statement named (not numbered) by its caller; the name is not marked.</summary>
        public GString DbSelectGString(string a_sql_name, string a_command, object a_params)
        {
            // Delegates with location code 0, so the mark on the text reads --GLC:0:0.
            return DbSelectGString(0, a_command, a_params);
        }

        public GString DbSelectGString(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectGString_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu GString.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GString DbSelectGStringQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectGStringQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu GString.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GString DbSelectGString_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GString result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning the library's GString wrapper from SQL.SelectGString.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectGString(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu GString.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GString DbSelectGStringQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            GString result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional GString variant; no rewrite, all errors wrapped.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectGString(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion // Konec String

        #region GInt16
        /// <summary>
        /// Vraci hodnotu GInt16.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public GInt16 DbSelectGInt16Fs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectGInt16_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu GInt16.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GInt16 DbSelectGInt16(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectGInt16_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu GInt16.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GInt16 DbSelectGInt16Qm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectGInt16Qm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu GInt16.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GInt16 DbSelectGInt16_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GInt16 result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning a GInt16 from SQL.SelectGInt16.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectGInt16(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu GInt16.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GInt16 DbSelectGInt16Qm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            GInt16 result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional GInt16 variant.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectGInt16(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion // Konec GInt16



        #region GInt32
        /// <summary>
        /// Vraci hodnotu GInt32.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public GInt32 DbSelectGInt32Fs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectGInt32_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu GInt32.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GInt32 DbSelectGInt32(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectGInt32_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu GInt32.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GInt32 DbSelectGInt32Qm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectGInt32Qm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu GInt32.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GInt32 DbSelectGInt32_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GInt32 result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning a GInt32 from SQL.SelectGInt32.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectGInt32(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu GInt32.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GInt32 DbSelectGInt32Qm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            GInt32 result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional GInt32 variant.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectGInt32(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion // Konec GInt32

        #region GInt64
        /// <summary>
        /// Vraci hodnotu GInt64.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public GInt64 DbSelectGInt64Fs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectGInt64_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu GInt64.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GInt64 DbSelectGInt64(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectGInt64_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu GInt64.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GInt64 DbSelectGInt64Qm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectGInt64Qm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu GInt64.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GInt64 DbSelectGInt64_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GInt64 result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning a GInt64 from SQL.SelectGInt64.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectGInt64(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu GInt64.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GInt64 DbSelectGInt64Qm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            GInt64 result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional GInt64 variant.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectGInt64(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion // Konec GInt64

        #region GDecimal
        /// <summary>
        /// Vraci hodnotu GDecimal.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public GDecimal DbSelectGDecimalFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectGDecimal_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu GDecimal.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GDecimal DbSelectGDecimal(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectGDecimal_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu GDecimal.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GDecimal DbSelectGDecimalQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectGDecimalQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu GDecimal.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GDecimal DbSelectGDecimal_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GDecimal result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning a GDecimal from SQL.SelectGDecimal.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectGDecimal(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu GDecimal.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GDecimal DbSelectGDecimalQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            GDecimal result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional GDecimal variant.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectGDecimal(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion // Konec GDecimal

        #region GDateTime
        /// <summary>
        /// Vraci hodnotu GDateTime.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public GDateTime DbSelectGDateTimeFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectGDateTime_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu GDateTime.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GDateTime DbSelectGDateTime(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectGDateTime_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu GDateTime.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GDateTime DbSelectGDateTimeQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectGDateTimeQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu GDateTime.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GDateTime DbSelectGDateTime_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GDateTime result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning a GDateTime from SQL.SelectGDateTime.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectGDateTime(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu GDateTime.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GDateTime DbSelectGDateTimeQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            GDateTime result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional GDateTime variant.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectGDateTime(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
            
        }
        #endregion // Konec GDateTime

        #region GDate
        /// <summary>
        /// Vraci hodnotu GDate.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public GDate DbSelectGDateFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectGDate_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu GDate.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GDate DbSelectGDate(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectGDate_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu GDate.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GDate DbSelectGDateQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectGDateQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu GDate.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GDate DbSelectGDate_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GDate result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning a GDate from SQL.SelectGDate.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectGDate(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu GDate.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GDate DbSelectGDateQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            GDate result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional GDate variant.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectGDate(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        #endregion // Konec GDate

        #region GBlob

        /// <summary>
        /// Vraci hodnotu GBlob.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        public GBlob DbSelectGBlobFs(int a_error_location_code, FormattableString a_sql)
        {
            (string sql, GDbTypeDictionary parameters) = FormattableStringToSql(a_sql);

            return DbSelectGBlob_internal(a_error_location_code, sql, parameters);
        }

        /// <summary>
        /// Vrací hodnotu typu GBlob.
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GBlob DbSelectGBlob(int a_error_location_code, string a_command, object a_params)
        {
            GDbTypeDictionary h_params = new GDbTypeDictionary(a_params);

            return DbSelectGBlob_internal(a_error_location_code, a_command, h_params);
        }
        /// <summary>
        /// Vrací hodnotu typu GBlob.DBMS
        /// </summary>
        /// <param name="a_command"></param>
        /// <returns></returns>
        public GBlob DbSelectGBlobQm(int a_error_location_code, string a_command, params Telvovio.General.IGDbType[] a_params)
        {
            return DbSelectGBlobQm_internal(a_error_location_code, a_command, a_params);
        }

        /// <summary>
        /// Vrací hodnotu typu GBlob.
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GBlob DbSelectGBlob_internal(int a_error_location_code, string a_command, GDbTypeDictionary a_sql_in_named_arguments)
        {
            GBlob result = null;
            GDbTypeList bind_arguments_list = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Named pipeline returning a GBlob from SQL.SelectGBlob.
                string s = PrepareSqlCommand(a_error_location_code, a_command, a_sql_in_named_arguments, out bind_arguments_list);

                s = AddMarkToSql(s, a_error_location_code);

                IGDbType[] params1 = bind_arguments_list.ToArray();


                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = params1;

                try
                {

                    result = SQL.SelectGBlob(s, params1);

                }
                catch (GDbSqlCommandException ex)
                {
                    ex.SqlCommandOrig = a_command;
                    throw;
                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, params1, ex)
                    {
                        SqlCommandOrig = a_command,
                        SqlParamsOut = null
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;
        }
        /// <summary>
        /// Vrací hodnotu typu GBlob.DBMS
        /// </summary>
        /// <param name="a_select"></param>
        /// <returns></returns>
        protected GBlob DbSelectGBlobQm_internal(int a_error_location_code, string a_command, Telvovio.General.IGDbType[] a_params)
        {
            GBlob result = null;
            a_command = a_command.Trim();

            if (a_command.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
            {
                // Positional GBlob variant: the text is marked and errors are wrapped.
                string s = AddMarkToSql(a_command, a_error_location_code);

                m_sLastSqlCommandQM = s;
                m_oLastSqlParams = a_params;

                try
                {

                    result = SQL.SelectGBlob(s, a_params);

                }
                catch (Exception ex)
                {
                    throw new GDBException(a_error_location_code, Setup.ActiveDatabase, s, a_params, ex)
                    {
                        SqlCommandOrig = a_command
                    };
                }
            }
            else
            {
                throw new GInternalActionException(a_error_location_code, 21300026, a_command);
            }

            return result;


        }
        #endregion // Konec GBlob

        #endregion

        #region /* Metody na hlidani platnosti vybranych promennych na overovani stavu omezeni databaze */


        /// <summary>
        /// Metoda provede test dat pro GInt16/Informix test  SMALLINT max value = -32768
        /// </summary>
        /// <param name="a_cislo"></param>
        /// <returns></returns>
        public bool IsGInt16Valid(GInt16 a_cislo)
        {
            bool errval = true;
            // Checked only for Informix and non-null values: the lowest Int16 value, -32768, fails
            // and every other value passes. Other database types always pass.
            if (DatabaseType.Informix == Setup.ActiveDatabase && !a_cislo.IsNull)
            {
                Int16 cislo = (Int16)a_cislo;

                errval = (cislo <= 32767 && cislo > -32768);
            }
            return errval;
        }

        /// <summary>
        /// Metoda provede test dat pro GInt32/Informix test  INT2  Max value = +2147483647
        /// </summary>
        /// <param name="a_cislo"></param>
        /// <returns></returns>
        public bool IsGInt32Valid(GInt32 a_cislo)
        {
            bool errval = true;
            // Informix only: of all Int32 values, only Int32.MinValue fails the check.
            if (DatabaseType.Informix == Setup.ActiveDatabase && !a_cislo.IsNull)
            {
                Int32 cislo = (Int32)a_cislo;

                errval = (cislo <= Int32.MaxValue && cislo > Int32.MinValue);
            }
            return errval;
        }

        /// <summary>
        /// Metoda provede test dat pro GInt64/Informix test  INT8 -9223372036854775808 > X < 9223372036854775807 
        /// </summary>
        /// <param name="a_cislo"></param>
        /// <returns></returns>
        public bool IsGInt64Valid(GInt64 a_cislo)
        {
            bool errval = true;
            // Informix only: of all Int64 values, only Int64.MinValue fails the check.
            if (DatabaseType.Informix == Setup.ActiveDatabase && !a_cislo.IsNull)
            {
                Int64 cislo = (Int64)a_cislo;

                errval = (cislo <= Int64.MaxValue && cislo > Int64.MinValue);
            }
            return errval;
        }

        /// <summary>
        /// Metoda provede test dat pro GDateTime - rok 1753 az 9999
        /// </summary>
        /// <param name="a_datum"></param>
        /// <returns></returns>
        public bool IsGDateTimeValid(GDateTime a_datum)
        {
            bool errval = true;
            // Applies the year range 1753 to 9999 whatever the database type; IsDateTimeValid is
            // the check that depends on the type.
            if (!a_datum.IsNull)
            {
                DateTime datum = (DateTime)a_datum;
                errval = datum.Year >= 1753 && datum.Year <= 9999;
            }
            return errval;
        }

        /// <summary>
        /// Metoda provede test dat pro GDate - rok 1753 az 9999
        /// </summary>
        /// <param name="a_datum"></param>
        /// <returns></returns>
        public bool IsGDateValid(GDate a_datum)
        {
            bool errval = true;
            // Same year range as IsGDateTimeValid, for a date value; null passes.
            if (!a_datum.IsNull)
            {
                DateTime datum = (DateTime)a_datum;
                errval = datum.Year >= 1753 && datum.Year <= 9999;
            }
            return errval;
        }

        /// <summary>
        /// Metoda provede test dat pro DateTime podle typu databaze
        /// </summary>
        /// <param name="a_datum"></param>
        /// <returns></returns>
        public bool IsDateTimeValid(DateTime? a_datum)
        {
            bool errval = true;
            // Year range per database: SQL Server and unlisted types 1753 to 9999, Oracle and
            // Informix 1 to 9999, SQLite anything; null passes. The year 1600 is valid for Oracle
            // but not for SQL Server.
            if (a_datum != null)
            {
                DateTime datum = (DateTime)a_datum;

                if (Setup.ActiveDatabase == DatabaseType.MSSQL)
                    errval = datum.Year >= 1753 && datum.Year <= 9999;
                else if (Setup.ActiveDatabase == DatabaseType.Oracle)
                    errval = datum.Year >= 1 && datum.Year <= 9999;
                else if (Setup.ActiveDatabase == DatabaseType.Informix)
                    errval = datum.Year >= 1 && datum.Year <= 9999;
                else if (Setup.ActiveDatabase == DatabaseType.SQLite)
                    errval = true;
                else
                    errval = datum.Year >= 1753 && datum.Year <= 9999;
            }
            return errval;
        }

        #endregion



        #region /* Staticke metody dbase */

        /// <summary>
        /// Vrací typ GDbType podle nazvu databazoveho typu.
        /// </summary>
        /// <param name="a_db_type"></param>
        /// <returns></returns>
        public GDbTypeEnum GetGDbTypeEnumFromDbType(string a_db_type)
        {
            // Uses the active database type from this instance's setup.
            return GetGDbTypeEnumFromDbType(Setup.ActiveDatabase, a_db_type);
        }

        public static GDbTypeEnum GetGDbTypeEnumFromDbType(DatabaseType a_DatabaseType, string a_db_type)
        {
            GDbTypeEnum result = GDbTypeEnum.NotDefined;

            // The order matters. DATE maps to the date type only for Informix. Oracle and other
            // types not listed get GDateTime, because the datetime test runs first, and for SQL
            // Server DATE matches neither test and ends as NotDefined.
            if (IsDbTypeChar(a_DatabaseType, a_db_type))
            {
                result = GDbTypeEnum.gstring_vtype;
            }
            else if (IsDbTypeDateTime(a_DatabaseType, a_db_type))
            {
                result = GDbTypeEnum.gdatetime_vtype;
            }
            else if (IsDbTypeDate(a_DatabaseType, a_db_type))
            {
                result = GDbTypeEnum.gdate_vtype;
            }
            else if (IsDbTypeDecimal(a_DatabaseType, a_db_type))
            {
                result = GDbTypeEnum.gdecimal_vtype;
            }
            else if (IsDbTypeSmallint(a_DatabaseType, a_db_type))
            {
                result = GDbTypeEnum.gint16_vtype;
            }
            else if (IsDbTypeInteger(a_DatabaseType, a_db_type))
            {
                result = GDbTypeEnum.gint32_vtype;
            }
            else if (IsDbTypeBigInt(a_DatabaseType, a_db_type))
            {
                result = GDbTypeEnum.gint64_vtype;
            }
            else if (IsDbTypeBlob(a_DatabaseType, a_db_type))
            {
                result = Telvovio.General.GDbTypeEnum.gblob_vtype;
            }
            else
            {
                result = GDbTypeEnum.NotDefined;
            }

            return result;
        }

        public static bool IsDbTypeBlob(DatabaseType a_DatabaseType, string a_db_type)
        {

            // Exact upper-case match with no trimming or length suffix; the database type is not
            // consulted.
            string[] blobSynonym = { "BYTE", "BLOB", "VARBINARY"
                                    , "DBTYPE_LONGVARBINARY","DBTYPE_BINARY","DBTYPE_VARBINARY"
                                    , "DBTYPE_LONGVARBINARY","DBTYPE_BYTES"
                                    , "SQL_BINARY" , "SQL_LONGVARBINARY", "SQL_VARBINARY" };

            return blobSynonym.Contains(a_db_type.ToUpper());
        }

        public static bool IsDbTypeChar(DatabaseType a_DatabaseType, string a_db_type)
        {

            List<string> charSynonym = new List<string>();
            charSynonym.Add("CHAR");
            charSynonym.Add("VARCHAR");
            charSynonym.Add("VARCHAR2");

            charSynonym.Add("NCHAR");
            charSynonym.Add("NVARCHAR");
            charSynonym.Add("WCHAR");
            charSynonym.Add("VARWCHAR");
            charSynonym.Add("NVARCHAR2");

            charSynonym.Add("RAW");
            charSynonym.Add("LVARCHAR");


            // Appending '(' makes sure CutTo finds one, so "varchar(50)" and "CHAR" both reduce to
            // their bare upper-case name before the lookup.
            string type = (a_db_type.Trim().ToUpper() + "(").CutTo(@"(", false);

            return charSynonym.Contains(type);
        }

        public static bool IsDbTypeSmallint(DatabaseType a_DatabaseType, string a_db_type)
        {
            // BIT is treated as a 16-bit integer. Like the other integer checks this is an exact,
            // untrimmed, case-insensitive match.
            string[] smallintSynonym = { "SMALLINT", "UNSIGNEDSMALLINT", "INT16", "BIT"
            };

            return smallintSynonym.Contains(a_db_type.ToUpper());
        }

        public static bool IsDbTypeInteger(DatabaseType a_DatabaseType, string a_db_type)
        {
            // SERIAL counts as a 32-bit integer together with the usual INT spellings.
            string[] integerSynonym = { "INTEGER", "INT", "UNSIGNEDINT", "INT32", "SERIAL"
            };

            return integerSynonym.Contains(a_db_type.ToUpper());
        }

        public static bool IsDbTypeBigInt(DatabaseType a_DatabaseType, string a_db_type)
        {
            string[] bigintSynonym = { 
                     "LONGLONG" 
                    , "BIGINT"
                    , "INT8"
                    , "UNSIGNEDBIGINT"
                    , "INT64"
            };

            return bigintSynonym.Contains(a_db_type.ToUpper());
        }

        public static bool IsDbTypeDecimal(DatabaseType a_DatabaseType, string a_db_type)
        {
            List<string> decimalSynonym;
            // Length and scale are cut off as in IsDbTypeChar, so "decimal(10,2)" becomes DECIMAL.
            // Oracle also maps DOUBLE, SINGLE and NUMERIC, Informix also FLOAT, and other
            // databases accept DECIMAL only.
            string type = (a_db_type.Trim().ToUpper() + "(").CutTo(@"(", false);

            if (a_DatabaseType == DatabaseType.Oracle)
            {
                decimalSynonym = new List<string> { "DOUBLE", "DECIMAL", "SINGLE", "NUMERIC" };
            }
            else if (a_DatabaseType == DatabaseType.Informix)
            {
                decimalSynonym = new List<string> { "DECIMAL", "FLOAT" };
            }
            else
            {
                decimalSynonym = new List<string> { "DECIMAL" };
            }

            return decimalSynonym.Contains(type);
        }

        public static bool IsDbTypeDate(DatabaseType a_DatabaseType, string a_db_type)
        {

            // Oracle and SQL Server never map to the date type; for them DATE is settled by
            // IsDbTypeDateTime or not at all.
            if (a_DatabaseType == DatabaseType.Oracle || a_DatabaseType == DatabaseType.MSSQL)
            {
                return false;
            }
            string[] dateSynonym = { "DATE" };

            return dateSynonym.Contains(a_db_type.ToUpper());
        }

        public static bool IsDbTypeDateTime(DatabaseType a_DatabaseType, string a_db_type)
        {
            List<string> datetimeSynonym;
            // Cut at the first blank, so a qualified type such as "datetime year to second"
            // becomes DATETIME.
            string type = (a_db_type.Trim().ToUpper() + " ").CutTo(@" ", false);
            if (a_DatabaseType == DatabaseType.Informix)
            {
                datetimeSynonym = new List<string>(){ "DATETIME"
                                                        , "DBTIMESTAMP"
                };
            }
            else if (a_DatabaseType == DatabaseType.MSSQL)
            {
                datetimeSynonym = new List<string>(){ 
                                      "DATETIME"
                                    , "DATETIME2"
                                    , "DBTIMESTAMP"
                    };
            }
            else
            {
                // For every database other than Informix and SQL Server, DATE counts as a datetime
                // type.
                datetimeSynonym = new List<string>(){   "DATE"
                                    , "TIMESTAMP"
                                    , "TIMESTAMP2"
                                    , "DBTIMESTAMP"
                    };
            }

            return datetimeSynonym.Contains(type);
        }

        /// <summary>
        /// Testuje jestli nactena verze databaze nova dostatecne nove modifikace
        /// </summary>
        /// <param name="verze"></param>
        /// <param name="subVerze"></param>
        /// <param name="revize"></param>
        /// <param name="verzeMinA"></param>
        /// <param name="subVerzeMinA"></param>
        /// <param name="revizeMinA"></param>
        /// <param name="verzeMinB"></param>
        /// <param name="subVerzeMinB"></param>
        /// <param name="revizeMinB"></param>
        /// <returns></returns>
        public static bool TestDatabaseVersion(int verze, int subVerze, int revize, int verzeMinA, int subVerzeMinA, int revizeMinA, int verzeMinB, int subVerzeMinB, int revizeMinB)
        {
            // Two alternative minimums, A and B. A version that sits exactly on one minimum's
            // major version (and, when both majors are equal, also on its sub-version) is tested
            // against that minimum; otherwise the higher minimum applies. With A = 5.2.10 and B =
            // 5.3.1, 5.2.12 is tested against A and passes, 5.4.0 falls to B and passes, and
            // 5.1.99 falls to B and fails.
            if (verzeMinA == verzeMinB)
            {
                if (verze == verzeMinA && subVerze == subVerzeMinA)
                {
                    return TestDatabaseVersion(verze, subVerze, revize, verzeMinA, subVerzeMinA, revizeMinA);
                }
                else if (verze == verzeMinB && subVerze == subVerzeMinB)
                {
                    return TestDatabaseVersion(verze, subVerze, revize, verzeMinB, subVerzeMinB, revizeMinB);
                }

                if (subVerzeMinA > subVerzeMinB || (subVerzeMinA == subVerzeMinB && revizeMinA > revizeMinB))
                {
                    return TestDatabaseVersion(verze, subVerze, revize, verzeMinA, subVerzeMinA, revizeMinA);
                }
                else
                {
                    return TestDatabaseVersion(verze, subVerze, revize, verzeMinB, subVerzeMinB, revizeMinB);
                }
            }
            else
            {
                // Different major versions: with A = 4.8.0 and B = 5.1.0, 4.9.0 uses A and passes,
                // 6.0.0 uses the higher B and passes, and 3.9.9 uses B and fails.
                if (verze == verzeMinA)
                {
                    return TestDatabaseVersion(verze, subVerze, revize, verzeMinA, subVerzeMinA, revizeMinA);
                }
                else if (verze == verzeMinB)
                {
                    return TestDatabaseVersion(verze, subVerze, revize, verzeMinB, subVerzeMinB, revizeMinB);
                }

                if (verzeMinA > verzeMinB)
                {
                    return TestDatabaseVersion(verze, subVerze, revize, verzeMinA, subVerzeMinA, revizeMinA);
                }
                else
                {
                    return TestDatabaseVersion(verze, subVerze, revize, verzeMinB, subVerzeMinB, revizeMinB);
                }
            }
        }

        /// <summary>
        /// Testuje jestli nactena verze databaze nova dostatecne nove modifikace
        /// </summary>
        /// <param name="verze"></param>
        /// <param name="subVerze"></param>
        /// <param name="revize"></param>
        /// <param name="verzeMin"></param>
        /// <param name="subVerzeMin"></param>
        /// <param name="revizeMin"></param>
        /// <returns></returns>
        public static bool TestDatabaseVersion(int verze, int subVerze, int revize, int verzeMin, int subVerzeMin, int revizeMin)
        {
            // Compares (version, sub-version, revision) against the minimum in that order, with
            // the minimum itself passing: 5.3.0 against 5.2.9 is true, 5.2.9 is true, 5.2.8 is
            // false.
            if (verze > verzeMin || (verze == verzeMin && subVerze > subVerzeMin) || (verze == verzeMin && subVerze == subVerzeMin && revize >= revizeMin))
            {
                return true;
            }

            return false;
        }

        public static String[] GetStringConstantsFromWhereSections(string a_sql)
        {
            List<String> vysledek = new List<string>();
            GetStringConstantsFromWhereSections(a_sql, ref vysledek);
            return vysledek.ToArray();
        }

        public static void GetStringConstantsFromWhereSections(string a_sql, ref List<String> vysledek)
        {

            // A mask of the statement, made by SubsSubstr over literals and then over bracket
            // contents and upper-cased, is where keywords are looked up, while the pieces are cut
            // from the original text. Appending UNION makes the count equal the number of UNION
            // branches.
            string select_mask = a_sql.SubsSubstr();
            select_mask = select_mask.SubsSubstr(@"(", @")");
            select_mask = select_mask.ToUpper();
            select_mask = select_mask + "UNION";

            int num_of_select = GStrFce.CountExist(select_mask, "UNION");

            for (int i = 1; i <= num_of_select; i++)
            {
                string currentSelect = a_sql.CutFromKey(i, select_mask, "UNION");
                string currentSelectMask = select_mask.CutFromKey(i, "UNION");

                // The bracketed parts of a branch are processed recursively before the branch's
                // own WHERE clause, so constants in subqueries are collected too.
                while (currentSelectMask.Contains(@"(") && currentSelectMask.Contains(@")"))
                {
                    // potrebuji najit zavorku a najit stringy v ni, slozena obsahuje zavorky
                    GetStringConstantsFromWhereSections(currentSelect.CutFromTo(currentSelectMask, "(", ")"), ref vysledek);
                    currentSelect = currentSelect.CutFrom(currentSelectMask, @")");
                    currentSelectMask = currentSelect.SubsSubstr(@"(", @")");
                }
                GetStringConstantsFromWhereSection(currentSelect, currentSelectMask, ref vysledek);
            }

        }

        public static void GetStringConstantsFromWhereSection(String a_sql, String a_mask, ref List<String> vysledek)
        {
            //a_mask do group by,order  a_sql odstrihnu od tohoto mista

            string temp_group = "GROUP" + a_sql.CutFrom(a_mask, "GROUP");
            string temp_order = "ORDER" + a_sql.CutFrom(a_mask, "ORDER");

            if (temp_group.Length > "GROUP".Length) // pokud se jedna o skutecnou zmenu
            {
                temp_order = temp_group;
            }

            if (temp_order != "")
            {
                a_sql = a_sql.CutTo(a_mask, temp_order);
            }
            a_mask = GStrFce.Left(a_mask, a_sql.Length);

            if (a_mask.TestExist("WHERE"))
            {
                GetStringConstants(a_sql.CutFrom(a_mask, "WHERE"), ref vysledek);
            }
        }

        public static void GetStringConstants(string sInputSQL, ref List<String> vysledek)
        {
            // Collects the text between each pair of single quotes, in order: WHERE a = 'x' AND b
            // = 'y' gives x and y. An unclosed literal at the end is dropped.
            int len = sInputSQL.Length;

            char currentChar;

            bool inString = false;
            StringBuilder currentString=new StringBuilder();

            for (int i = 0; i < len; i++)
            {
                currentChar = sInputSQL[i];
                if (currentChar == '\'' && !inString)
                {
                    inString = true;
                }
                else if (currentChar == '\'' && inString)
                {
                    inString = false;
                    vysledek.Add(currentString.ToString());
                    currentString.Length = 0;
                }
                else if (inString)
                {
                    currentString.Append(currentChar);
                }
            }
        }

        /// <summary>
        /// Redukuje vicenasobne bile znaky mimo retezcove konstanty na jednu mezeru, konce radku zachova.
        /// </summary>
        /// <param name="sInputSQL"></param>
        /// <returns></returns>
        public static string ReduceWhiteSpaces(string sInputSQL)
        {
            // Outside single-quoted literals each run of blanks or tabs becomes one space, while
            // CR and LF are kept and end the run: "a  \t b\n  c" becomes "a b\n c". Literal
            // contents are copied untouched.
            int len = sInputSQL.Length;

            char currentChar;

            bool inString = false;
            bool lastSpace = false;
            StringBuilder result=new StringBuilder(len);

            for (int i = 0; i < len; i++)
            {
                currentChar = sInputSQL[i];
                if (currentChar == '\'' && !inString)
                {
                    inString = true;
                    result.Append('\'');
                }
                else if (currentChar == '\'' && inString)
                {
                    inString = false;
                    lastSpace = false;
                    result.Append('\'');
                }
                else if (inString)
                {
                    result.Append(currentChar);
                }
                else if (currentChar == '\n' || currentChar == '\r')
                {
                    lastSpace = false;
                    result.Append(currentChar);
                }
                else if (char.IsWhiteSpace(currentChar))
                {
                    if (!lastSpace)
                    {
                        lastSpace = true;
                        result.Append(' ');
                    }
                }
                else
                {
                    lastSpace = false;
                    result.Append(currentChar);
                }
            }

            return result.ToString();
        }

        public static string GetTextWitchoutSubStrings(string sInputSQL)
        {
            // Keeps the shape of the statement but blanks literal contents character by character
            // and reduces all whitespace, line breaks included: "x = 'ab'  AND y" becomes "x = '
            // ' AND y". Keywords can then be searched without matching text inside literals.
            int len = sInputSQL.Length;

            char currentChar;

            bool inString = false;
            bool lastSpace = false;
            StringBuilder result=new StringBuilder(len);

            for (int i = 0; i < len; i++)
            {
                currentChar = sInputSQL[i];
                if (currentChar == '\'' && !inString)
                {
                    inString = true;
                    result.Append('\'');
                }
                else if (currentChar == '\'' && inString)
                {
                    inString = false;
                    lastSpace = false;
                    result.Append('\'');
                }
                else if (inString)
                {
                    result.Append(' ');
                }
                else if (char.IsWhiteSpace(currentChar))
                {
                    if (!lastSpace)
                    {
                        lastSpace = true;
                        result.Append(' ');
                    }
                }
                else
                {
                    lastSpace = false;
                    result.Append(currentChar);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Like GetTextWitchoutSubStrings but removes comments.
        /// </summary>
        /// <param name="sInputSQL"></param>
        /// <returns></returns>
        public static string GetTextWitchoutSubStringsAndComments(string sInputSQL)
        {
            // A '-' is held back in possibleCommentStart until the next character shows whether
            // "--" begins. Comment mode drops everything up to the line break, and the break
            // itself is kept: "a - b -- c\nd" becomes "a - b \nd".
            int len = sInputSQL.Length;

            char currentChar;

            bool inString = false;
            bool inComment = false;
            bool lastSpace = false;
            bool possibleCommentStart = false;
            StringBuilder result=new StringBuilder(len);

            for (int i = 0; i < len; i++)
            {
                currentChar = sInputSQL[i];

                if (possibleCommentStart && currentChar != '-')
                {
                    result.Append('-');
                    possibleCommentStart = false;
                }

                if (currentChar == '\'' && !inString)
                {
                    inString = true;
                    result.Append('\'');
                }
                else if (currentChar == '\'' && inString)
                {
                    inString = false;
                    lastSpace = false;
                    result.Append('\'');
                }
                else if (inString)
                {
                    result.Append(' ');
                }
                else
                {
                    if (inComment)
                    {
                        if (currentChar == '\r' || currentChar == '\n')
                        {
                            inComment = false;
                            result.Append(currentChar);
                            continue;
                        }
                    }
                    if (!inComment)
                    {
                        if (currentChar == '-' && possibleCommentStart)
                        {
                            inComment = true;
                            possibleCommentStart = false;
                            continue;
                        }
                        if (currentChar == '-')
                        {
                            possibleCommentStart = true;
                            continue;
                        }

                        if (char.IsWhiteSpace(currentChar))
                        {
                            if (!lastSpace)
                            {
                                lastSpace = true;
                                result.Append(' ');
                            }
                        }
                        else
                        {
                            lastSpace = false;
                            result.Append(currentChar);
                        }
                    }
                }
            }

            // A '-' held back as the very last character is written out here.
            if (possibleCommentStart)
            {
                result.Append('-');
            }

            return result.ToString();
        }

		public static void CheckAsciiCharOnly(string text)
		{
			// An encoder with exception fallback makes the first character outside 7-bit ASCII
			// throw, and its position and code point are reported: "café" fails with "Non Ascii
			// char U+00E9 at index 3". A character outside the basic plane is reported as its two
			// surrogate halves.
			Encoding enc = Encoding.GetEncoding("us-ascii", new EncoderExceptionFallback(), new DecoderExceptionFallback());
			try
			{      
				byte[] output = enc.GetBytes(text);
			}
	       catch (EncoderFallbackException ex)
	       {
				var formattedUnicode = (ex.IsUnknownSurrogate())
							? string.Format("U+{0:X4} U+{1:X4}", Convert.ToUInt16(ex.CharUnknownHigh), Convert.ToUInt16(ex.CharUnknownLow))
							: string.Format("U+{0:X4}", Convert.ToUInt16(ex.CharUnknown));

				var exception = new GDataInvalidException(21370203, 21300094, string.Format("Non Ascii char {0} at index {1}",formattedUnicode, ex.Index)); 

				// The original text and the failing index, plus the failing character or surrogate
				// halves, are attached to AdditionalData.
				exception.AdditionalData.Add("origText", text);
				exception.AdditionalData.Add("invalidCharIndex", ex.Index);
				if (ex.IsUnknownSurrogate())
				{
					exception.AdditionalData.Add("invalidHighChar", ex.CharUnknownHigh);
					exception.AdditionalData.Add("invalidLowChar", ex.CharUnknownLow);
				}
				else
				{
					exception.AdditionalData.Add("invalidChar", ex.CharUnknown);
				}

            throw exception;
			}

		}

        public static String[] GetStringConstants(string sInputSQL)
        {
            List<String> vysledek = new List<String>();
            GetStringConstants(sInputSQL, ref vysledek);
            return vysledek.ToArray();
        }

        public static void TrimDataTable(DataTable dataTable, int[] charListColumns)
        {
            // Static access to GSqlBase.TrimDataTable for the listed char columns.
            GSqlBase.TrimDataTable(dataTable, charListColumns);
        }

        #endregion

        #region /* Metody staticke dbase spolecne pro vsechny ProviderType a DatabaseType */

        /// <summary>
        /// Prida k SELECTU dalsi poinky do Where.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <param name="a_add_where"></param>
        /// <returns></returns>
        public static string ExtendWhere(string a_sql, string a_add_where)
        {
            string result = "";

            // Each UNION branch gets the condition on its own, and the branches are joined again
            // with " UNION ". Keywords are looked up in a mask with the literal and bracket
            // contents substituted.
            string select_mask = a_sql.SubsSubstr();
            select_mask = select_mask.SubsSubstr(@"(", @")");
            select_mask = select_mask.ToUpper();
            select_mask = select_mask + "UNION";

            int num_of_select = GStrFce.CountExist(select_mask, "UNION");

            for (int i = 1; i <= num_of_select; i++)
            {
                string temp_sql = a_sql.CutFromKey(i, select_mask, "UNION");
                string temp_select_mask = select_mask.CutFromKey(i, "UNION");
                temp_sql = Extend_Where_One(temp_sql, temp_select_mask, a_add_where);

                if (i == 1)
                {
                    result = temp_sql;
                }
                else
                {
                    result = result + " UNION " + temp_sql;
                }
            }

            return result;
        }
        /// <summary>
        /// Prida k SELECTU dalsi poinky do Where. - 1 select (neposklada ho dohromady)
        /// </summary>
        /// <param name="a_sql"></param>
        /// <param name="a_add_where"></param>
        /// <returns></returns>
        protected static string Extend_Where_One(string a_sql, string a_mask, string a_add_where)
        {
            // The GROUP or ORDER tail is cut off (the GROUP tail when it is longer, that is, when
            // GROUP comes first), the condition is added with AND after an existing WHERE or as a
            // new WHERE, and the tail is put back. Roughly, SELECT a FROM t ORDER BY a with b = 1
            // becomes SELECT a FROM t WHERE b = 1 ORDER BY a.
            string temp_group = a_sql.CutFrom(a_mask, "GROUP", true);
            string temp_order = a_sql.CutFrom(a_mask, "ORDER", true);
            string temp_key;
            string temp_sql = a_sql;

            temp_key = temp_order;

            if (temp_group.Length > temp_order.Length) // pokud se jedna o skutecnou zmenu
            {
                temp_key = temp_group;
            }

            if (temp_key != "") //pokud se jedna o skutecnou zmenu
            {
                temp_sql = a_sql.CutTo(temp_key);
            }

            a_mask = GStrFce.Left(a_mask, temp_sql.Length);

            if (a_mask.TestExist("WHERE"))
            {
                temp_sql = temp_sql + " AND " + a_add_where + " " + temp_key;
            }
            else
            {
                temp_sql = temp_sql + " WHERE " + a_add_where + " " + temp_key;
            }

            return temp_sql;
        }

        #endregion

        #region /* Metody dbase spolecne pro vsechny DbProvidery */

        /// <summary>
        /// Pripravi sql prikaz pro Db s ohledem na databazi v niz se bude provadet.
        /// Nahrazuje funkce a konstanty podle typu databaze, u MSSQL nahrazuje || za +
        /// a pripadne doplni cislo logu a oznaceni unicode retezcu.
        /// </summary>
        /// <param name="a_select"></param>
        /// <param name="a_delat_aliasy"></param>
        /// <returns>sql prikaz pro danou Db</returns>
        public string Correct_Select_To_Db(string a_select, bool a_delat_aliasy, int? LogPorCislo = null)
        {
            string result = "";
            string temp_select = "";
            string temp_string_select_mask;


            //u Db nahradim || za +
            string temp_mask = "";
            string sql = a_select;
            int num_of_select, index;
            string temp_uprava = "";
            string temp_select_mask = "";
            string temp_mask_new = "";

            // Rewrites a statement in the common dialect for the target database: each branch
            // replaces functions and constants with the target's forms. Unknown database types are
            // refused.
            switch (Setup.ActiveDatabase)
            {
                // Informix: only the vas.fn_int_to_string calls are removed; see
                // remove_fn_int_to_string.
                case DatabaseType.Informix:
                    //Odebrani fce INT do Stringu pokud je pouzita
                    result = remove_fn_int_to_string(sql);
                    break;

                case DatabaseType.Oracle:
                    // Oracle: the int-to-string helper becomes TO_CHAR, line breaks become blanks,
                    // " date(" is redirected to vas.fdate and the word current, standing alone,
                    // becomes the Sysdate expression.
                    result = sql.ReplaceText("vas.fn_int_to_string(", "TO_CHAR(");
                    result = result.ReplaceText("\r", " ");
                    result = result.ReplaceText("\n", " ");
                    result = result.ReplaceText(" date(", " vas.fdate(");
                    result = result.ReplaceText(" current,", " " + DBConst.Sysdate + ",");
                    result = result.ReplaceText(" current\r", " " + DBConst.Sysdate + "\r");
                    result = result.ReplaceText(" current\n", " " + DBConst.Sysdate + " \n");
                    result = result.ReplaceText(" current ", " " + DBConst.Sysdate + " ");

                    break;

                case DatabaseType.MSSQL:
                    // SQL Server: the statement is split at each SELECT found in the mask, and
                    // each piece, with its trailing UNION removed, is rewritten by
                    // Correct_Select_To_Db2. A piece that neither ends in UNION nor is the last
                    // one is refused.
                    temp_mask = sql.SubsSubstr();
                    temp_mask = temp_mask.ToUpper();
                    temp_mask = temp_mask.SubsSubstr(@"(", @")");
                    num_of_select = GStrFce.CountExist(temp_mask, "SELECT");
                    temp_mask = temp_mask + " SELECT";

                    for (index = 1; index <= num_of_select; index++)
                    {
                        temp_uprava = sql.CutFromKey(index + 1, temp_mask, "SELECT");
                        temp_uprava = "SELECT " + temp_uprava;

                        temp_uprava = temp_uprava.Trim(' ', '\t');

                        if (temp_uprava.TestKonec("UNION"))
                        {
                            temp_select = " UNION ";
                            temp_uprava = temp_uprava.Left(temp_uprava.Len() - "UNION".Len()); //odmazu union
                        }
                        else if (index == num_of_select)
                        {
                            temp_select = " ";
                        }
                        else
                        {
                            throw new GNotImplementedException("Nestandardni situace - neosetrene spojeni dvou selectu ");
                        }
                        temp_uprava = Correct_Select_To_Db2(temp_uprava, a_delat_aliasy);

                        result = result + temp_uprava + temp_select;
                    }

                    result = result.ReplaceText("\r", " ");
                    result = result.ReplaceText("\n", " ");

                    // Text outside literals is lower-cased and || becomes +, while literals stay
                    // as written.
                    temp_select_mask = result.SubsSubstr();
                    result = result.Lower(temp_select_mask);
                    result = result.ReplaceText(temp_select_mask, @"||", @" + ");
                    // Renames pass through neutral forms first, so a name that already has the
                    // prefix does not get it twice: vas.fdate( is cut back to date( and only then
                    // all date( become vas.fdate(; replacing directly would give vas.fvas.fdate(.
                    // getcurrent() is a temporary name that ends as the Sysdate expression.
                    result = result.ReplaceText("getdate()", "getcurrent()");
                    result = result.ReplaceText("vas.fdate(", "date(");
                    result = result.ReplaceText("vas.trim(", "trim(");
                    result = result.ReplaceText("vas.sp_get_log_cis(", "sp_get_log_cis(");
                    result = result.ReplaceText("date(", "vas.fdate(");
                    result = result.ReplaceText("getcurrent()", DBConst.Sysdate);
                    result = result.ReplaceText("trim(", "vas.trim(");
                    result = result.ReplaceText("sp_get_log_cis(", "vas.fn_get_log_cis(");
                    result = result.ReplaceText("vas.fn_int_to_string(", "vas.tostring(");
                    // fn_dat_interval( is redirected to fn_dat_interva2( with the current-time
                    // expression inserted as its first argument.
                    result = result.ReplaceText("fn_dat_interval(", "fn_dat_interva2( " + DBConst.Sysdate + ", ");
                    result = result.ReplaceText("nvl(", "ISNULL(");
                    result = result.ReplaceText("NVL(", "ISNULL(");
                    result = result.ReplaceText(" current,", " " + DBConst.Sysdate + ",");
                    result = result.ReplaceText(" current\n", " " + DBConst.Sysdate + "\n");
                    result = result.ReplaceText(" current\r", " " + DBConst.Sysdate + "\r");
                    result = result.ReplaceText(" current ", " " + DBConst.Sysdate + " ");

                    break;

                default:
                    throw new GNotImplementedException("Neošetřený typ DB.");
            }


            // For Informix and SQL Server, the package part vas.pkg_name. is removed from each
            // call, so vas.pkg_osoby.fn_x( becomes vas.fn_x(. The mask is rebuilt after each
            // removal, since the text has become shorter.
            if ((Setup.ActiveDatabase == DatabaseType.Informix) || (Setup.ActiveDatabase == DatabaseType.MSSQL))
            {
                temp_mask_new = result.SubsSubstr(); // odstraneni nazvu balicku vas.pkg_xxx. z volani funkci
                temp_mask_new = temp_mask_new.SubsSubstr(@"(", @")");
                temp_mask_new = temp_mask_new.ToLower();

                int num_of_pkg = GStrFce.CountExist(temp_mask_new, "vas.pkg_");
                if (num_of_pkg > 0)
                {
                    for (int index_pkg = 1; index_pkg <= num_of_pkg; index_pkg++)
                    {
                        string start_select = result.CutTo(temp_mask_new, "vas.pkg_");
                        string temp_pkg = result.CutFromTo(temp_mask_new, "vas.pkg_", ".");
                        temp_pkg = "vas.pkg_" + temp_pkg + ".";
                        string end_select = result.CutFrom(temp_mask_new, temp_pkg);

                        temp_pkg = "vas.";
                        result = start_select + temp_pkg + end_select;

                        if (index_pkg != num_of_pkg)
                        {
                            temp_mask_new = result.SubsSubstr();
                            temp_mask_new = temp_mask_new.SubsSubstr(@"(", @")");
                            temp_mask_new = temp_mask_new.ToLower();
                        }
                    }
                }
            }

            // vyhledam varianty sp_get_log_cis( a premapuji je na vas.fn_get_log_cis(
            temp_select = result.SubsSubstr();
            temp_select = GStrFce.Lower(temp_select);
            // Both spellings of the log-number call end up as vas.fn_get_log_cis(.
            result = result.ReplaceText(temp_select, "vas.sp_get_log_cis(", "vas.fn_get_log_cis(");

            temp_select = result.SubsSubstr();
            temp_select = GStrFce.Lower(temp_select);
            result = result.ReplaceText(temp_select, "sp_get_log_cis(", "vas.fn_get_log_cis(");

            temp_select = result.SubsSubstr();
            temp_select = GStrFce.Lower(temp_select);

            // nahrazeni v sql
            if (LogPorCislo.HasValue)
            {
                // With a log number given, each vas.fn_get_log_cis(...) call is replaced by the
                // number itself: with 42, SELECT vas.fn_get_log_cis() FROM t becomes SELECT  42
                // FROM t. The mask is recomputed until no call is left.
                while (temp_select.TestExist("vas.fn_get_log_cis("))
                {
                    result = result.CutTo(temp_select, "vas.fn_get_log_cis(") + " " + LogPorCislo.Value.ToString() + " " + GStrFce.CutFrom(result.CutFrom(temp_select, "vas.fn_get_log_cis("), ")");
                    temp_select = result.SubsSubstr();
                    temp_select = GStrFce.Lower(temp_select);
                }
            }

            if (Setup.UseUnicode)
            {
                // Unicode setups get every literal prefixed with N by add_nchar_mark.
                result = add_nchar_mark(result);
            }

            return result;
        }

        /// <summary>
        /// Pripravi SELECT prikaz pro danou Db
        /// </summary>
        /// <param name="a_select"></param>
        /// <param name="a_delat_aliasy"></param>
        /// <returns></returns>
        private string Correct_Select_To_Db2(string a_select, bool a_delat_aliasy)
        {
            string result = "";
            string temp_select;
            string startString, endString, selectString;
            int count, x;
            string startSQL, endSQL, key_word;
            // Both arrays are indexed from 1, so at most 19 FROM items fit.
            string[] aliasy = new string[20];
            string[] nazvy = new string[20];

            // Bracketed parts are rewritten recursively first. Then, for SQL Server SELECTs, the
            // FROM list is rebuilt so that each table carries an alias.
            a_select = a_select.Trim('\t', ' ');
            string temp_select_old = a_select;
            result = "";

            //Osetreni zavorek
            temp_select = a_select.SubsSubstr();
            temp_select = temp_select.SubsSubstr(@"(", @")");
            count = GStrFce.CountExist(temp_select, @"(");
            if (count > 0)
            {
                // Each bracket pair found in the mask is cut out and its content rewritten, and
                // the text after it becomes the input for the next pair.
                for (x = 1; x <= count; x++)
                {
                    startString = a_select.CutTo(temp_select, "(");
                    selectString = a_select.CutFromTo(temp_select, "(", ")");
                    endString = a_select.CutFrom(temp_select, ")");

                    selectString = Correct_Select_To_Db2(selectString, a_delat_aliasy);

                    if (x == count)
                    {
                        result = result + startString + @"(" + selectString + @")" + endString;

                    }
                    else
                    {
                        result = result + startString + @"(" + selectString + @")";
                        a_select = endString;
                        temp_select = temp_select.CutFrom(")");

                    }
                } 

            }
            else
            {
                result = a_select;
            }



            //korekce pro MSSQL
            if ((temp_select_old.TestZacatek("SELECT")) & (Setup.ActiveDatabase == DatabaseType.MSSQL))
            {
                temp_select = result.SubsSubstr();
                temp_select = temp_select.ToUpper();
                temp_select = temp_select.SubsSubstr(@"(", @")");
                // In the mask, GROUP and ORDER are turned into WHERE and a WHERE is appended, so
                // the FROM list ends at the first of those keywords, or at the end of the text.
                temp_select = temp_select.ReplaceText("GROUP", "WHERE");
                temp_select = temp_select.ReplaceText("ORDER", "WHERE");
                temp_select = temp_select.ReplaceText("\t", " ");
                temp_select = temp_select.ReplaceText("\r", " ");
                temp_select = temp_select.ReplaceText("\n", " ");
                temp_select = temp_select + " WHERE ";

                startSQL = result.CutTo(temp_select, " FROM ");
                key_word = result.CutFromTo(temp_select, " FROM ", " WHERE ");

                string from_key = " FROM " + GStrFce.Upper(key_word);
                from_key = from_key.SubsSubstr(@"(", @")");
                from_key = from_key.ReplaceText(@"~t", " ");
                from_key = from_key.ReplaceText(@"~r", " ");
                from_key = from_key.ReplaceText(@"~n", " ");

                endSQL = result.CutFrom(temp_select, from_key);

                startSQL = startSQL + " ";
                endSQL = " " + endSQL;
                key_word = StringExtensions.ReduceWhiteSpaces(key_word);
                key_word = key_word + ",";

                //toto je ok, osetrene na select(aa3.id , dle...)

                temp_select = GStrFce.SubsSubstr(key_word);
                temp_select = GStrFce.SubsSubstr(temp_select, @"(", @")");
                int count_select_string = GStrFce.CountExist(temp_select, ",");
                // Splits the FROM list at commas outside brackets. An item whose first word
                // contains '(' is kept whole with no alias; otherwise the first word is the table
                // and the rest its alias.
                for (x = 1; x <= count_select_string; x++)
                {
                    selectString = GStrFce.CutFromKey(x, key_word, temp_select, ",");
                    selectString = GStrFce.Trim(selectString);

                    //nejprve posdeli skutečný název
                    if (GStrFce.TestExist(GStrFce.CutTo(selectString, " "), "("))
                    {
                        nazvy[x] = selectString;
                        aliasy[x] = "";
                    }
                    else
                    {
                        nazvy[x] = GStrFce.CutTo(selectString + " ", " ");
                        aliasy[x] = GStrFce.CutFrom(selectString, " ").Trim();
                    }

                    if (aliasy[x] == "")
                    {
                        if (!GStrFce.TestExist(GStrFce.CutTo(selectString, " "), "("))
                        {
                            // With a_delat_aliasy, a table without an alias gets its own name
                            // minus vas. or vastmp. as alias: FROM vas.osoby, vas.adresy a becomes
                            // FROM vas.osoby osoby , vas.adresy a.
                            if (a_delat_aliasy)
                            {
                                aliasy[x] = nazvy[x].ReplaceText(@"vas.", "");
                                aliasy[x] = aliasy[x].ReplaceText(@"vastmp.", "");
                            }
                            else
                            {
                                aliasy[x] = "";
                            }
                        }
                        else
                        {
                            aliasy[x] = "";
                        }
                    }
                }

                key_word = "";

                for (x = 1; x <= count_select_string; x++)
                {
                    key_word = key_word + " " + nazvy[x] + " " + aliasy[x];
                    if (x != count_select_string)
                    {
                        key_word += " , ";
                    }
                }

                result = startSQL + " FROM " + key_word + " " + endSQL + " ";
            }
            return result;
        }

        /// <summary>
        /// Odstrani volani vas.fn_int_to_string( a nahradi ho spojenim s prazdnym retezcem.
        /// </summary>
        /// <param name="a_sql"></param>
        /// <returns></returns>
        protected string remove_fn_int_to_string(string a_sql)
        {
            string result;
            int i, count;
            string text_before_run, text_run, local_text;
            bool should_be_there_double_pipes = false;

            result = "";
            local_text = a_sql;

            // Each vas.fn_int_to_string( call is removed together with its closing bracket. When
            // the value does not already stand next to a ||, it is preceded by '' || so the
            // concatenation still gives text: SELECT vas.fn_int_to_string(a) FROM t becomes
            // roughly SELECT  '' || a  FROM t.
            count = GStrFce.CountExist(local_text, "vas.fn_int_to_string(");
            for (i = 1; i <= count; i++)
            {
                text_before_run = GStrFce.CutTo(local_text, "vas.fn_int_to_string(");
                local_text = GStrFce.CutFrom(local_text, "vas.fn_int_to_string(");
                text_run = GStrFce.SubsSubstr("(" + local_text, @"(", @")");
                text_run = GStrFce.Mid(text_run, 2);
                local_text = GStrFce.CutTo(local_text, text_run, @")") + " " + GStrFce.CutFrom(local_text, text_run, @")");

                if (GStrFce.Left(GStrFce.Trim(local_text), 2) == "||")
                {
                    should_be_there_double_pipes = true;
                }
                else if (GStrFce.Right(GStrFce.Trim(text_before_run), 2) == "||")
                {
                    should_be_there_double_pipes = true;
                }
                if (should_be_there_double_pipes)
                {
                    result += text_before_run;
                }
                else
                {
                    result = result + text_before_run + " '' || ";
                }

                should_be_there_double_pipes = false;
            }
            result += local_text;
            return result;
        }

        /// <summary>
        /// Prida na kazdy zacatek text string N , pokud uz ho na zacatku text stringu neobsahuje
        /// </summary>
        /// <param name="a_text"></param>
        public static string add_nchar_mark(string a_text)
        {
            string prev_char, current_char, actuall_acumulated_string;
            // Walks the text once, buffering each single-quoted literal up to its closing quote
            // and then writing it with an N in front: x = 'a' becomes x = N'a'. An existing N is
            // kept, a lower-case n is replaced by N, and an unterminated literal is written out
            // unchanged at the end.
            bool should_we_save_char = false;
            bool continues_literal = false;
            string buffer_string = "";

            string text_in = a_text;
            prev_char = "";
            actuall_acumulated_string = "";
            foreach (var item in text_in.ToCharArray())
            {
                current_char = item.ToString();

                if (current_char == "'")
                {
                    if (should_we_save_char == false) //pokud nejde o pokracovani v dane promenne
                    {
                        should_we_save_char = true;
                        // A doubled quote right after a closed literal continues the same literal.
                        continues_literal = prev_char == "'";
                        buffer_string = current_char;
                        current_char = "";
                    }
                    else if ((should_we_save_char == true) && (prev_char != "'"))
                    {
                        should_we_save_char = false;
                        // x = 'it''s' is seen as two adjacent literals. The second continues the
                        // first and gets no N, which gives x = N'it''s'.
                        if (continues_literal || GStrFce.Right(actuall_acumulated_string, 1) == "N")
                        {
                            actuall_acumulated_string = actuall_acumulated_string + buffer_string + current_char;
                        }
                        else if (GStrFce.Right(actuall_acumulated_string, 1) == "n")
                        {
                            actuall_acumulated_string = actuall_acumulated_string.Left(actuall_acumulated_string.Len() - 1) + "N" + buffer_string + current_char;
                        }
                        else
                        {
                            actuall_acumulated_string = actuall_acumulated_string + "N" + buffer_string + current_char;
                        }
                        buffer_string = "";
                    }
                    else if ((should_we_save_char == true) && (prev_char == "'"))
                    {
                        buffer_string = buffer_string + current_char;
                    }
                    else
                    {
                        actuall_acumulated_string = actuall_acumulated_string + current_char;
                    }
                }
                else
                {
                    if (should_we_save_char == true)
                    {
                        buffer_string = buffer_string + current_char;
                    }
                    else
                    {
                        actuall_acumulated_string = actuall_acumulated_string + current_char;
                    }
                }
                prev_char = current_char;
            }
            if (buffer_string != "")
            {
                actuall_acumulated_string = actuall_acumulated_string + buffer_string;
            }
            return actuall_acumulated_string;
        }
        #endregion

        #region /* Pomocne staticke metody pro generovani SQL skriptu */

        /// <summary>
        /// Vytvori z nazvu databaze a serveru klic databaze.
        /// </summary>
        public static string CreateDatabaseKey(string dbName, string serverName)
        {
            // Lower-cased and trimmed "database#server": MyDb and Srv1 give mydb#srv1. With only a
            // server name the '#' is left out.
            string key = dbName == null ? string.Empty : dbName.Trim().ToLower();
            if (key != string.Empty)
            {
                key += "#";
            }

            key += serverName == null ? string.Empty : serverName.Trim().ToLower();

            // With both names empty, a new number from the shared instance counter is used, so two
            // unnamed databases get different keys.
            if (key == string.Empty)
            {
                key = Interlocked.Increment(ref m_nInstanceCounter).ToString();
            }

            // Keys of 41 characters or more are replaced by their 40-character SHA-1 hex string,
            // so a key never exceeds 40 characters.
            if (key.Length >= 41)
            {
                return GHashSha1Utils.StringToSha1HexString(key);
            }

            return key;
        }

        public static string GetDataTypeName(GDBCommon.ProviderType dbProvider, GDBCommon.DatabaseType dbType, int dataType)
        {
            // Native providers use the database client's own type enum; other providers are read
            // as OleDbType. A code the enum does not define gives an empty string.
            if (dbProvider == GDBCommon.ProviderType.Native)
            {
                return GetDataTypeName(dbType, dataType);
            }

            if (GEnumValueDto.IsDefined<OleDbType>(dataType))
            {
                return ((OleDbType)dataType).ToString();
            }

            return string.Empty;
        }

        public static string GetDataTypeName(GDBCommon.DatabaseType dbType, int dataType)
        {
            // Informix, Oracle and SQL Server map through IfxType, OracleDbType and SqlDbType;
            // other database types give an empty string.
            if (dbType == DatabaseType.Informix)
            {
                return GEnumValueDto.IsDefined<IfxType>(dataType) ? ((IfxType)dataType).ToString() : string.Empty;
            }

            if (dbType == DatabaseType.Oracle)
            {
                return GEnumValueDto.IsDefined<OracleDbType>(dataType) ? ((OracleDbType)dataType).ToString() : string.Empty;
            }

            if (dbType == DatabaseType.MSSQL)
            {
                return GEnumValueDto.IsDefined<SqlDbType>(dataType) ? ((SqlDbType)dataType).ToString() : string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Prevede hodnoty parametru na jejich textovou podobu pro SQL skript.
        /// </summary>
        public static string[] DbParamsToDbStrings(GDBCommon.DatabaseType targetDBType, params IGDbType[] outparams)
        {
            List<string> values = new List<string>();

            // One literal per parameter, in order; null or IsNull gives the bare word null. For
            // the ADTengine target, dates, date-times and decimals are wrapped in :Val.Date(...),
            // :Val.DateTime(...) and :Val.Decimal(...); other targets get the plain date text or
            // the decimal's ToUnlString.
            if (outparams != null)
            {
                foreach (IGDbType param in outparams)
                {
                    if (param == null || param.IsNull)
                    {
                        values.Add("null");
                    }
                    else if (param is GDate date)
                    {
                        values.Add(targetDBType == DatabaseType.ADTengine
                            ? ":Val.Date( " + DateToDbString(targetDBType, date) + " )"
                            : DateToDbString(targetDBType, date));
                    }
                    else if (param is GDateTime dateTime)
                    {
                        // A date-time is rendered through its GDate form for both targets.
                        values.Add(targetDBType == DatabaseType.ADTengine
                            ? ":Val.DateTime( " + DateToDbString(targetDBType, (GDate)dateTime) + " )"
                            : DateTimeToDbString(targetDBType, dateTime));
                    }
                    else if (param is GString text)
                    {
                        values.Add(StringToDbString((string)text));
                    }
                    else if (param is GDecimal number)
                    {
                        values.Add(targetDBType == DatabaseType.ADTengine
                            ? ":Val.Decimal( " + DecimalToDbString(targetDBType, number) + " )"
                            : number.ToUnlString());
                    }
                    else
                    {
                        values.Add(param.ToUnlString());
                    }
                }
            }

            return values.ToArray();
        }

        public static string StringToDbString(string sql)
        {
            // Quotes the text and doubles embedded quotes: it's becomes 'it''s'. A null gives an
            // empty string, not the word null.
            if (sql == null)
            {
                return "";
            }
            return "'" + sql.Replace("'", "''") + "'";
        }

        public static string DateToDbString(GDBCommon.DatabaseType targetDBType, GDate date)
        {
            // Quoted date text from GDBConst for the target database type.
            return "'" + GDBConst.DBDateString(targetDBType, date) + "'";
        }

        public static string DateTimeToDbString(GDBCommon.DatabaseType targetDBType, GDateTime date)
        {
            // Formats through the GDate cast, so the text comes from the same helper as dates.
            return "'" + GDBConst.DBDateString(targetDBType, (GDate)date) + "'";
        }

        public static string DecimalToDbString(GDBCommon.DatabaseType targetDBType, GDecimal decim)
        {
            return GDBConst.DBDecimalString(targetDBType, decim);
        }

        /// <summary>
        /// Vytvori z radku tabulky skript s prikazy INSERT.
        /// </summary>
        public static string DateTableToSqlInsert(DataTable table, string tableName, GDBCommon.DatabaseType targetDBType = GDBCommon.DatabaseType.ADTengine, string[] ignoreColumn = null, int commitAfter = 10000)
        {
            // One INSERT per row from every column except the ignored ones. Statements end in ";;"
            // and continuation lines are indented. With commitAfter 10000, a table of 25000 rows
            // gets COMMIT;; after rows 10000 and 20000 and none at the end; zero or less turns the
            // commits off.
            List<string> ignoredColumns = ignoreColumn != null ? new List<string>(ignoreColumn) : new List<string>();
            StringBuilder script = new StringBuilder();
            int rowsSinceCommit = 0;

            foreach (DataRow row in table.Rows)
            {
                rowsSinceCommit++;

                GDbTypeDictionary rowValues = row.ToGDbTypeDictionary(false, false);
                string[] columns = rowValues.Keys.ToArray();
                string[] values = DbParamsToDbStrings(targetDBType, rowValues.Values.ToArray());

                GSQLCommand insertCommand = new GSQLCommand(GSQLCommand.CmdType.Insert);
                insertCommand.AddTable(tableName);
                for (int i = 0; i < columns.Length; i++)
                {
                    if (!ignoredColumns.Contains(columns[i]))
                    {
                        insertCommand.AddItemCon(columns[i], values[i]);
                    }
                }

                script.AppendLine(insertCommand.SQLString.Replace("\n", Environment.NewLine + "   ") + ";;");

                if (commitAfter > 0 && rowsSinceCommit >= commitAfter)
                {
                    script.AppendLine("COMMIT;;");
                    rowsSinceCommit = 0;
                }
            }

            return script.ToString();
        }

        /// <summary>
        /// Vytvori z radku tabulky skript s prikazy UPDATE podle primarniho klice.
        /// </summary>
        public static string DateTableToSqlUpdate(DataTable table, string tableName, string[] pkColumn, GDBCommon.DatabaseType targetDBType = GDBCommon.DatabaseType.ADTengine, string[] ignoreColumn = null, int commitAfter = 10000)
        {
            List<string> ignoredColumns = ignoreColumn != null ? new List<string>(ignoreColumn) : new List<string>();
            int pkCount = pkColumn.Length;
            StringBuilder script = new StringBuilder();

            // An empty key list is refused before any row is read.
            if (pkCount == 0)
            {
                throw new GInternalDataException(21370192, 21300088);
            }

            int rowsSinceCommit = 0;
            foreach (DataRow row in table.Rows)
            {
                rowsSinceCommit++;

                GDbTypeDictionary rowValues = row.ToGDbTypeDictionary(false, false);
                string[] columns = rowValues.Keys.ToArray();
                string[] values = DbParamsToDbStrings(targetDBType, rowValues.Values.ToArray());

                GSQLCommand updateCommand = new GSQLCommand(GSQLCommand.CmdType.Update);
                updateCommand.AddTable(tableName);
                // Key columns go into WHERE and the remaining non-ignored columns into SET. A row
                // that covers fewer keys than pkColumn lists raises a GInternalDataException for
                // that row.
                int foundPk = FillUpdateCommand(updateCommand, columns, values, pkColumn, ignoredColumns);

                if (foundPk != pkCount)
                {
                    throw new GInternalDataException(21370195, 21300089);
                }

                script.AppendLine(updateCommand.SQLString.Replace("\n", Environment.NewLine + "   ") + ";;");

                if (commitAfter > 0 && rowsSinceCommit >= commitAfter)
                {
                    script.AppendLine("COMMIT;;");
                    rowsSinceCommit = 0;
                }
            }

            return script.ToString();
        }

        /// <summary>
        /// Vytvori z radku tabulky skript, ktery existujici radky aktualizuje a chybejici vlozi.
        /// </summary>
        public static string DateTableToSqlUpser(DataTable table, string tableName, string[] pkColumn, GDBCommon.DatabaseType targetDBType = GDBCommon.DatabaseType.ADTengine, string[] ignoreColumn = null, int commitAfter = 10000)
        {
            List<string> ignoredColumns = ignoreColumn != null ? new List<string>(ignoreColumn) : new List<string>();
            int pkCount = pkColumn.Length;
            StringBuilder script = new StringBuilder();

            if (pkCount == 0)
            {
                throw new GInternalDataException(21370190, 21300088);
            }

            if (table.Rows.Count > 0)
            {
                // The row counter variable is declared once, and only when there are rows, because
                // every row block below assigns it.
                script.AppendLine("--##DEFINE rowNum LONG;;");
            }

            int rowsSinceCommit = 0;
            foreach (DataRow row in table.Rows)
            {
                rowsSinceCommit++;

                GDbTypeDictionary rowValues = row.ToGDbTypeDictionary(false, false);
                string[] columns = rowValues.Keys.ToArray();
                string[] values = DbParamsToDbStrings(targetDBType, rowValues.Values.ToArray());

                GSQLCommand updateCommand = new GSQLCommand(GSQLCommand.CmdType.Update);
                updateCommand.AddTable(tableName);
                int foundPk = FillUpdateCommand(updateCommand, columns, values, pkColumn, ignoredColumns);

                if (foundPk != pkCount)
                {
                    throw new GInternalDataException(21370191, 21300089);
                }

                // Per row: count the rows matching the key WHERE, update when exactly one exists,
                // otherwise insert, so a count of 0 or of more than 1 both take the INSERT branch.
                // To plain SQL, the lines starting with --## read as comments.
                script.AppendLine("--##LET Var.rowNum = ( SELECT Count(*) FROM " + tableName + " " + updateCommand.WhereValue + " );;");
                script.AppendLine("--##IF Var.rowNum = 1 THEN");
                script.AppendLine("   " + updateCommand.SQLString.Replace("\n", Environment.NewLine + "      ") + ";;");
                script.AppendLine("--##ELSE");

                GSQLCommand insertCommand = CreateInsertCommand(tableName, columns, values, ignoredColumns);
                script.AppendLine("   " + insertCommand.SQLString.Replace("\n", Environment.NewLine + "      ") + ";;");
                script.AppendLine("--##ENDIF;;");

                if (commitAfter > 0 && rowsSinceCommit >= commitAfter)
                {
                    script.AppendLine("COMMIT;;");
                    rowsSinceCommit = 0;
                }
            }

            return script.ToString();
        }

        /// <summary>
        /// Vytvori z radku tabulky skript, ktery vlozi jen radky, ktere dosud neexistuji.
        /// </summary>
        public static string DateTableToSqlInsertOnly(DataTable table, string tableName, string[] pkColumn, GDBCommon.DatabaseType targetDBType = GDBCommon.DatabaseType.ADTengine, string[] ignoreColumn = null, int commitAfter = 10000)
        {
            List<string> ignoredColumns = ignoreColumn != null ? new List<string>(ignoreColumn) : new List<string>();
            int pkCount = pkColumn.Length;
            StringBuilder script = new StringBuilder();

            if (pkCount == 0)
            {
                throw new GInternalDataException(21370197, 21300088);
            }

            if (table.Rows.Count > 0)
            {
                script.AppendLine("--##DEFINE rowNum LONG;;");
            }

            int rowsSinceCommit = 0;
            foreach (DataRow row in table.Rows)
            {
                rowsSinceCommit++;

                GDbTypeDictionary rowValues = row.ToGDbTypeDictionary(false, false);
                string[] columns = rowValues.Keys.ToArray();
                string[] values = DbParamsToDbStrings(targetDBType, rowValues.Values.ToArray());

                GSQLCommand updateCommand = new GSQLCommand(GSQLCommand.CmdType.Update);
                updateCommand.AddTable(tableName);
                int foundPk = FillUpdateCommand(updateCommand, columns, values, pkColumn, ignoredColumns);

                if (foundPk != pkCount)
                {
                    throw new GInternalDataException(21370196, 21300089);
                }

                // Same check as the upsert, but only a count of 0 leads to an INSERT, and existing
                // rows are left alone.
                script.AppendLine("--##LET Var.rowNum = ( SELECT Count(*) FROM " + tableName + " " + updateCommand.WhereValue + " );;");
                script.AppendLine("--##IF Var.rowNum = 0 THEN");

                GSQLCommand insertCommand = CreateInsertCommand(tableName, columns, values, ignoredColumns);
                script.AppendLine("   " + insertCommand.SQLString.Replace("\n", Environment.NewLine + "      ") + ";;");
                script.AppendLine("--##ENDIF;;");

                if (commitAfter > 0 && rowsSinceCommit >= commitAfter)
                {
                    script.AppendLine("COMMIT;;");
                    rowsSinceCommit = 0;
                }
            }

            return script.ToString();
        }

        /// <summary>
        /// Vytvori z radku tabulky skript s prikazy DELETE podle primarniho klice.
        /// </summary>
        public static string DateTableToSqlDelete(DataTable table, string tableName, string[] pkColumn, GDBCommon.DatabaseType targetDBType = GDBCommon.DatabaseType.ADTengine, int commitAfter = 10000)
        {
            int pkCount = pkColumn.Length;
            StringBuilder script = new StringBuilder();

            if (pkCount == 0)
            {
                throw new GInternalDataException(21370193, 21300088);
            }

            int rowsSinceCommit = 0;
            foreach (DataRow row in table.Rows)
            {
                rowsSinceCommit++;

                GDbTypeDictionary rowValues = row.ToGDbTypeDictionary(false, false);
                string[] columns = rowValues.Keys.ToArray();
                string[] values = DbParamsToDbStrings(targetDBType, rowValues.Values.ToArray());

                // An UPDATE command is built only for its WHERE text. With no ignored columns, the
                // non-key values land in its SET list, which is never written out.
                GSQLCommand whereCommand = new GSQLCommand(GSQLCommand.CmdType.Update);
                whereCommand.AddTable(tableName);
                int foundPk = FillUpdateCommand(whereCommand, columns, values, pkColumn, new List<string>());

                if (foundPk != pkCount)
                {
                    throw new GInternalDataException(21370194, 21300089);
                }

                script.AppendLine("DELETE FROM " + tableName + " " + whereCommand.WhereValue + ";;");

                if (commitAfter > 0 && rowsSinceCommit >= commitAfter)
                {
                    script.AppendLine("COMMIT;;");
                    rowsSinceCommit = 0;
                }
            }

            return script.ToString();
        }

        /// <summary>
        /// Doplni do prikazu UPDATE podminky podle klice a nastavovane sloupce.
        /// </summary>
        /// <returns>pocet nalezenych sloupcu klice</returns>
        private static int FillUpdateCommand(GSQLCommand command, string[] columns, string[] values, string[] pkColumn, List<string> ignoredColumns)
        {
            // Key columns become AND conditions, with "Is Null" for a null value because "= null"
            // matches no row; other non-ignored columns become SET items. The return value counts
            // the key columns found, and callers compare it with the length of the key list.
            int foundPk = 0;

            for (int i = 0; i < columns.Length; i++)
            {
                if (pkColumn.Contains(columns[i]))
                {
                    foundPk++;
                    if (values[i] == "null")
                    {
                        command.AddWhere("AND", columns[i] + " Is Null");
                    }
                    else
                    {
                        command.AddWhereItemCon("AND", columns[i], values[i]);
                    }
                }
                else if (!ignoredColumns.Contains(columns[i]))
                {
                    command.AddItemCon(columns[i], values[i]);
                }
            }

            return foundPk;
        }

        /// <summary>
        /// Vytvori prikaz INSERT z hodnot radku.
        /// </summary>
        private static GSQLCommand CreateInsertCommand(string tableName, string[] columns, string[] values, List<string> ignoredColumns)
        {
            // Column order follows the row's dictionary, and ignored columns are left out.
            GSQLCommand command = new GSQLCommand(GSQLCommand.CmdType.Insert);
            command.AddTable(tableName);

            for (int i = 0; i < columns.Length; i++)
            {
                if (!ignoredColumns.Contains(columns[i]))
                {
                    command.AddItemCon(columns[i], values[i]);
                }
            }

            return command;
        }

        #endregion
        #endregion
    }
}
