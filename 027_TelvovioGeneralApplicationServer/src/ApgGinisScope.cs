/*
 * Tracks a nested unit of work over one server context and database connection, and decides at the
 * end whether the open transaction is committed or rolled back and whether the connection is
 * released. A main scope creates a GGinisScopeData holding the context, the database and the
 * shared flags. Child scopes receive that same data object, so the database, the session info and
 * the shared commit and rollback flags are common to the whole chain, while each scope keeps its
 * own per-scope flags. Callers mark the outcome with Complete or Abort, or act directly through
 * Commit and Rollback, and then dispose the scope. Disposal does work only for a main scope: it
 * commits if Complete was called and otherwise rolls back, then disconnects and clears the
 * creator's context.
 */
namespace Telvovio.General.ApplicationServer
{
    using System;
    using System.Security.Permissions;
    using Telvovio.General;
    //using Telvovio.General.Auth;
    //using Telvovio.General.Security.Service;
    //using Telvovio.Support.Auth.Basic.Vault.Transform;
    //using Telvovio.Support.Auth.Basic.Vault;
    using Telvovio.Support.Database;
    using Newtonsoft.Json.Linq;
    using Telvovio.Security.Service;
    using Telvovio.App.Server;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Represents a scope of allocated resources.
    /// <example>
    /// In this example is shown how main method for scope (Begin ...) uses and how in other methods shares a database.
    /// <code>
    /// private void UseDatabase()
    /// {
    ///     using (var scope = Begin("UseDatabase scope", GetCurrentUco(), GID.Null, GLogPorCislo.Null))
    ///     {
    ///         IGDatabase database = Database;
    ///         database.BeginTransaction();
    ///         database.ExecuteSql("SELECT * FROM cenik;");
    ///         database.Commit();
    ///         ReadDatabase1();
    ///         ReadDatabase2();
    ///     }
    /// }
    /// 
    /// private void ReadDatabase1()
    /// {
    ///     using (var scope = Begin("ReadDatabase1 scope"))
    ///     {
    ///         IGDatabase database = Database;
    ///         database.BeginTransaction();
    ///         database.ExecuteSql("SELECT * FROM agenPrac;");
    ///         database.Commit();
    ///         scope.Complete();
    ///     }
    /// }
    /// 
    /// private void ReadDatabase2()
    /// {
    ///     using (var scope = Begin("ReadDatabase2 scope"))
    ///     {
    ///         IGDatabase database = Database;
    ///         database.ExecuteSql("SELECT * FROM adc;");
    ///         scope.Complete();
    ///     }
    /// }
    /// 
    /// </code>
    /// </example>
    /// </summary>
    public class GGinisScope : IDisposable
    {
        /// <summary>
        /// Process-wide counter shared by all instances; each constructor increments it and stores
        /// the result in _scopeId, which numbers the scope in the end-of-scope message.
        /// </summary>
        private static int _scopeIdMax = 0;
        private int _scopeId;
        /// <summary>
        /// Application logic that opened the scope; on disposal a main scope uses it to disconnect
        /// conditionally and to clear the context, and a null value skips both steps.
        /// </summary>
        private GAppLogic _creater = null;

        /// <summary>
        /// A child scope shares its parent's object and a main scope creates a new one, so the
        /// Was... properties without "This" see what every scope in the chain did.
        /// </summary>
        private GGinisScopeData _GinisScopeData = null;

        /// <summary>
        /// Only a main scope commits on request without force, and only a main scope ends the
        /// transaction and the connection on disposal.
        /// </summary>
        private bool _IsMain;
        /// <summary>
        /// These flags are set only by this instance; Complete and Abort exclude each other because
        /// each one throws once either flag is set.
        /// </summary>
        private bool _wasRollback = false;
        private bool _wasCommit = false;
        /// <summary>
        /// Set only by the third constructor; when this scope did not open the connection, a true
        /// value lets disposal ask the creator to disconnect conditionally.
        /// </summary>
        private bool _wasReinitServerContext = false;
        /// <summary>
        /// True only after the second constructor, which means this scope opened the connection and
        /// must force a disconnect on disposal.
        /// </summary>
        private bool _wasNewDatabase = false;
        private bool _wasComplete = false;
        private bool _wasAbort = false;
        private bool _wasDatabaseUsed = false;
        private string _scopeName;
        private DateTime _scopeTimeFrom;
        private string _memberName = "";
        private string _filePath = "";
        private int _lineNumber = 0;

        [System.Security.SecurityCritical]
        public GGinisScope(GAppLogic creater, GGinisScopeData parentScope, string scopeName,
                           string memberName, string filePath, int lineNumber)
        {
            // When the counter reaches int.MaxValue it wraps to 0 instead of overflowing, so the
            // scope created at that point gets id 0 and the next one gets 1.
            if (_scopeIdMax < int.MaxValue)
            {
                _scopeIdMax++;
            }
            else
            {
                _scopeIdMax = 0;
            }
            _scopeId = _scopeIdMax;
            _IsMain = false;
            _creater = creater;
            // The child takes the parent's data object itself, so everything it commits, rolls
            // back or marks as used is visible to the parent.
            _GinisScopeData = parentScope;
            _scopeName = scopeName;
            _memberName = memberName;
            _filePath = filePath;
            _lineNumber = lineNumber;
            _scopeTimeFrom = DateTime.Now;
            // An empty or whitespace name falls back to the calling member's name, so the scope is
            // labelled by its caller instead.
            if (string.IsNullOrWhiteSpace(_scopeName))
            {
                _scopeName = memberName;
            }
        }

        /// <summary>
        /// Main scope over a connection it opened itself: _wasNewDatabase is true, so disposal
        /// forces a disconnect and LogPorCisloForSpCall returns the negative number.
        /// </summary>
        [System.Security.SecurityCritical]
        public GGinisScope(GAppLogic creater, GServerContext serverContext, GDatabase database, string scopeName,
                           string memberName, string filePath, int lineNumber)
        {
            if (_scopeIdMax < int.MaxValue)
            {
                _scopeIdMax++;
            }
            else
            {
                _scopeIdMax = 0;
            }
            _scopeId = _scopeIdMax;
            _IsMain = true;
            _creater = creater;
            _wasNewDatabase = true;
            _scopeName = scopeName;
            _memberName = memberName;
            _filePath = filePath;
            _lineNumber = lineNumber;
            _GinisScopeData = new GGinisScopeData(serverContext, database, _wasNewDatabase);
            _scopeTimeFrom = DateTime.Now;
            if (string.IsNullOrWhiteSpace(_scopeName))
            {
                _scopeName = memberName;
            }
        }

        /// <summary>
        /// Main scope over an existing connection: disposal never forces a disconnect, and it calls
        /// the creator's CondDbDisconnect only when wasReinitServerContext is true and a creator
        /// was given.
        /// </summary>
        [System.Security.SecurityCritical]
        public GGinisScope(GAppLogic creater, GServerContext serverContext, GDatabase database, bool wasReinitServerContext, string scopeName,
                           string memberName, string filePath, int lineNumber)
        {
            if (_scopeIdMax < int.MaxValue)
            {
                _scopeIdMax++;
            }
            else
            {
                _scopeIdMax = 0;
            }
            _scopeId = _scopeIdMax;
            _IsMain = true;
            _creater = creater;
            _wasNewDatabase = false;
            _wasReinitServerContext = wasReinitServerContext;
            _scopeName = scopeName;
            _memberName = memberName;
            _filePath = filePath;
            _lineNumber = lineNumber;
            _GinisScopeData = new GGinisScopeData(serverContext, database, _wasNewDatabase);
            _scopeTimeFrom = DateTime.Now;
            if (string.IsNullOrWhiteSpace(_scopeName))
            {
                _scopeName = memberName;
            }
        }

        /// <summary>
        /// Provede výkon transakce.
        /// Musí být volána jako poslední, až když se nemá provádět rollback.
        /// </summary>
        /// <param name="force">true - v rámci gsp procedury se nemusí sledovat pouze hlavní vrstvy scope, false - vždy používat u hlavního scope  </param>
        /// <returns>true - pokud se provedl Commit, false - v ostatních případech</returns>
        public bool Commit(bool force = false)
        {
            bool ret = false;
            // Commits only when this is the main scope with an open transaction, or whenever force
            // is true. With force, a child scope commits as well, even with no open transaction.
            // For example, a child calling Commit() gets false and nothing changes, while
            // Commit(true) commits and sets both its own flag and the shared one.
            if ((_IsMain == true && Database.InTransaction == true) || force == true)
            {
                Database.Commit();
                _wasCommit = true;
                _GinisScopeData.WasCommit = true;
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Oznamuje (na konci scope), že zpracování scope proběhlo normálně.
        /// Pokud použit, bude commit probíhat automaticky.
        /// Metoda Begin je deprecated.
        /// </summary>
        public void Complete()
        {
            // Complete and Abort share one guard, so Complete after Abort also throws, with a
            // message that names Complete.
            if (_wasComplete || _wasAbort)
            {
                throw new InvalidOperationException("This method Complete has already been called once.");
            }
            // Only records the outcome; the actual commit happens in DoDisconnect when a main
            // scope is disposed with an open transaction.
            _wasComplete = true;            
        }

        /// <summary>
        /// Provede rollback transakce.
        /// Musí být volána jako poslední, až když se nemá provádět commit.
        /// </summary>
        /// <returns>true - pokud se provedl Rollback, false - v ostatních případech</returns>
        public bool Rollback()
        {
            // There is no check of main status or transaction state, so a child scope also rolls
            // back the shared database; the result is always true because the flag was just set.
            Database.Rollback();
            _wasRollback = true;
            _GinisScopeData.WasRollback = true;
            return _wasRollback;
        }

        /// <summary>
        /// Oznamuje (na konci scope), že zpracování scope proběhlo chybně.
        /// Provede akci Rollback() a transakce nebude uzavřena.
        /// </summary>
        public void Abort()
        {
            if (_wasComplete || _wasAbort)
            {
                throw new InvalidOperationException("This method Abort has already been called once.");
            }
            // Rollback runs before the flag is set, so if it throws, _wasAbort stays false and
            // Abort can still be called.
            Rollback();
            _wasAbort = true;
        }

        public bool IsMain
        {
            [System.Security.SecurityCritical]
            get
            {
                return _IsMain;
            }
        }

        /// <summary>
        /// Reads the shared data, so it is true when any scope sharing this data rolled back;
        /// WasThisRollback covers only this instance.
        /// </summary>
        public bool WasRollback
        {
            get
            {
                return _GinisScopeData.WasRollback;
            }
        }

        public bool WasThisRollback
        {
            get
            {
                return _wasRollback;
            }
        }

        /// <summary>
        /// Like WasRollback, this reports a commit made by any scope sharing the data;
        /// WasThisCommit reports only this one.
        /// </summary>
        public bool WasCommit
        {
            get
            {
                return _GinisScopeData.WasCommit;
            }
        }

        public bool WasThisCommit
        {
            get
            {
                return _wasCommit;
            }
        }

        public GGinisScopeData GinisScopeData
        {
            get
            {
                return _GinisScopeData;
            }
        }

        public GServerContext ServerContext
        {
            get
            {
                return _GinisScopeData.ServerContext;
            }
        }

        public GInt32 LogPorCislo
        {
            get
            {
                return SessionInfo.LogPorCislo;
            }
        }

        public GInt32 NegativeLogPorCislo
        {
            get
            {
                // Taking the absolute value and then negating gives a non-positive result whatever
                // the sign: 42 and -42 both give -42, and 0 stays 0.
                return new GInt32(Math.Abs(LogPorCislo.BaseValue) * -1);
            }
        }

        public GInt32 LogPorCisloForSpCall
        {
            get
            {
                // The negative form is chosen when the shared data says the connection was opened
                // by a main scope through the second constructor; for example, a log number of 42
                // gives -42 there and 42 otherwise.
                if (WasNewDatabase)
                {
                    return NegativeLogPorCislo;
                }
                else
                {
                    return LogPorCislo;
                }
            }
        }

        /// <summary>
        /// Comes from the shared data, which fetches it from the server context on the first read
        /// and caches it.
        /// </summary>
        public IGSessionInfo SessionInfo
        {
            get
            {
                return _GinisScopeData.SessionInfo;
            }
        }

        public GDatabase Database
        {
            get
            {
                // Any read marks use both here and, through the data object's getter, in the
                // shared flag, even if the caller never touches the connection.
                _wasDatabaseUsed = true;
                return _GinisScopeData.Database;
            }
        }

        public GSqlBuilder Sql
        {
            get
            {
                // Each read builds a new builder bound to the shared database and stamped with the
                // session's log number, and it therefore also marks the database as used.
                Int32 lpc = (Int32)SessionInfo.LogPorCislo;
                return new GSqlBuilder(Database)
                {
                    log_por_cislo = lpc
                };
            }
        }

        public bool WasNewDatabase
        {
            get
            {
                return _GinisScopeData.WasNewDatabase;
            }
        }

        public bool WasThisDatabaseUsed
        {
            get
            {
                return _wasDatabaseUsed;
            }
        }

        public bool WasDatabaseUsed
        {
            get
            {
                return _GinisScopeData.WasDatabaseUsed;
            }
        }

        #region IDisposable Support

        private bool disposedValue = false; // Pro zjištění nadbytečných volání

        protected virtual void Dispose(bool disposing)
        {
            // The guard turns repeated Dispose calls into no-ops.
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (!string.IsNullOrWhiteSpace(_scopeName))
                    {
                        TimeSpan span = DateTime.Now - _scopeTimeFrom;
                        string msg = string.Format("END  scope{0}: {1} From: {2} Time: {3}s", _scopeId, _scopeName, _scopeTimeFrom.ToLocalTime(), span.TotalSeconds.ToString("G2"));
                        if (_wasComplete)
                        {
                            msg += " Complete";
                        }
                        if (_wasAbort)
                        {
                            msg += " Abort";
                        }
                        if (_wasCommit)
                        {
                            msg += " Commit";
                        }
                        if (_wasRollback)
                        {
                            msg += " Rollback";
                        }
                    }

                    // Runs on every disposing call whatever the scope name; for a child scope it
                    // does nothing.
                    DoDisconnect();
                }
                disposedValue = true;
            }
        }


        [System.Security.SecurityCritical]
        public void DoDisconnect()
        {
            // Child scopes leave the transaction and the connection to the main scope.
            if (_IsMain)
            {
                // je pripojena DB a je vyvoana transakce
                if (_GinisScopeData.Database != null && _GinisScopeData.Database.Connected == true)
                {
                    // An open transaction at the end is committed only if Complete was called, so
                    // a main scope disposed without Complete is rolled back, for example when an
                    // exception leaves the using block.
                    if (_GinisScopeData.Database.InTransaction == true)
                    {
                        if (_wasComplete)
                        {
                            _GinisScopeData.Database.Commit();
                        }
                        else
                        {
                            _GinisScopeData.Database.Rollback();
                        }
                    }
                    // A connection this scope opened is always dropped; an existing one is
                    // released through the creator only after the server context was
                    // reinitialised, and otherwise it is left connected.
                    if (_wasNewDatabase)
                    {
                        // je nove pripojena
                        _GinisScopeData.Database.EnforceDisconnect();
                    }
                    else if (_wasReinitServerContext == true && _creater != null)
                    {
                        _creater.CondDbDisconnect();
                    }
                }
                // Every main scope that has a creator clears the creator's context, even when the
                // database is null or already disconnected.
                if (_creater != null)
                {
                    _creater.ClearGinisContext();
                }
            }
        }

        public void Dispose()
        {
            // Neměňte tento kód. Umístěte kód pro vyčištění do metody Dispose(bool disposing) výše.
            Dispose(true);
        }
        #endregion

    }


    /// <summary>
    /// Datova cast pro GGinisScope. Drzi hlavni prostredky pro vyuziti v danem scopu
    /// </summary>
    [System.Security.SecurityCritical]
    public class GGinisScopeData
    {
        private GServerContext m_oServerContext;
        private IGSessionInfo m_oSessionInfo;
        private GDatabase m_oDatabase;

        /// <summary>
        /// Fixed at construction; true means a main scope opened the connection itself.
        /// </summary>
        private bool _wasNewDatabase;
        /// <summary>
        /// Any read of Database sets this, and nothing resets it.
        /// </summary>
        private bool _wasDatabaseUsed;
        private bool _wasRollback = false;
        private bool _wasCommit = false;

        /// <summary>
        /// The database defaults to null; in that case DoDisconnect skips commit, rollback and
        /// disconnect but still clears the creator's context.
        /// </summary>
        public GGinisScopeData(GServerContext serverContext, GDatabase database = null, bool wasNewDatabase = false)
        {
            m_oServerContext = serverContext;
            m_oDatabase = database;
            _wasNewDatabase = wasNewDatabase;
        }

        public GServerContext ServerContext
        {
            get
            {
                return m_oServerContext;
            }
        }

        /// <summary>
        /// Vrati session info podle aktualniho serveru. Drzi se v datech, lze prepsat
        /// </summary>
        protected internal virtual IGSessionInfo SessionInfo
        {
            get
            {
                // The first access loads the session info from the server context, and later reads
                // return the cached object.
                if (m_oSessionInfo == null)
                {
                    m_oSessionInfo = ServerContext.GetSessionInfo();
                }

                return m_oSessionInfo;
            }
        }

        public GDatabase Database
        {
            get
            {
                _wasDatabaseUsed = true;
                return m_oDatabase;
            }
        }

        public bool WasNewDatabase
        {
            get
            {
                return _wasNewDatabase;
            }
        }

        public bool WasDatabaseUsed
        {
            get
            {
                return _wasDatabaseUsed;
            }
        }

        /// <summary>
        /// Priznak, ze se provedl Rollback
        /// </summary>
        public bool WasRollback
        {
            get
            {
                return _wasRollback;
            }
            // GGinisScope.Rollback sets this, and nothing here resets it.
            set
            {
                _wasRollback = value;
            }
        }

        /// <summary>
        /// Priznak, ze se provedl Commit
        /// </summary>
        public bool WasCommit
        {
            get
            {
                return _wasCommit;
            }
            set
            {
                _wasCommit = value;
            }
        }
    }

}
