/*
 * Keeps per-process server state for the application server. Each instance resolves a user process
 * id and keeps its objects as parameters in one AppDomain-wide GParams, in a group named after
 * that id. These objects include application, login and session info, configuration, settings, the
 * database handle, the log engine and the runtime stage. A separate group holds objects shared by
 * every process. A pool must exist (CreatePool, InitializeFrom or Clone) before objects can be
 * set, and ReleasePool disconnects, disposes and deletes it. Database access runs under one static
 * lock, restores or connects the stored GDatabase, pushes the GPC context to Postgres and brackets
 * connections with session-audit procedures.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;
using Telvovio.App.Core;
using Telvovio.App.Interface;
//using Telvovio.App.Interface.Logic;
using Telvovio.App.Server;
//using Telvovio.DbModel.Models.UpNames;
using Telvovio.Diagnostics;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.AdtScriptSourceManager;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
//using Telvovio.Support.EvaluationEngine.Sgr;
using Telvovio.Support.Mail;
using Telvovio.Support.ScriptEngine;
//using Telvovio.Support.ScriptEngine.Internal;
//using Telvovio.Support.ScriptEngine.Utils;
//using Telvovio.Support.ScriptEngine.Wrappers;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Step-through keeps the debugger out of these members, and the debugger display shows the
    /// cached process id. As a MarshalByRefObject, an instance is used by reference when it is
    /// reached from another AppDomain.
    /// </summary>
    [DebuggerStepThrough]
    [DebuggerDisplay("GServerContext: {m_sUserProcessId,nq}")]
    public class GServerContext : MarshalByRefObject, IGObject, IGServerContext
    {
        /// <summary>
        /// Key under which the shared GParams is kept in the AppDomain data, so every instance in
        /// the same AppDomain reaches the same store through it.
        /// </summary>
        private const string m_csSerializationName = "ServerContext";
        /// <summary>
        /// Parameter name of the GDatabase inside a process group. Every database accessor reads
        /// it, and the Database setter, InitializeFrom and Clone write it.
        /// </summary>
        private const string m_csDatabase = "Database";
        /// <summary>
        /// Group for objects shared by all processes. It is created together with the store in
        /// ServerContext and used only by the SharedContext helpers.
        /// </summary>
        private const string m_csSharedContextGroupName = "SharedObjects";
        /// <summary>
        /// Schema, package and procedure names that RunSpLoginInfo passes to SpPrepare.
        /// </summary>
        private const string m_csVas = "vas";
        private const string m_csPkgGin = "pkg_gin";
        private const string m_csSpLoginInfo = "sp_login_info";
        /// <summary>
        /// Upper bound on the trimmed IxsAus length. The setter rejects longer values, and
        /// BeginDatabaseSessionAudit builds a GString of this size from the stored value.
        /// </summary>
        private const int IXS_AUS_MAX_LENGTH = 12;
        /// <summary>
        /// Default for the connection-check parameter, in seconds. CheckConnectionPeriod converts
        /// it with TimeSpan.FromSeconds, so 300 gives five minutes between checks.
        /// </summary>
        private const int DEFAULT_CHECK_CONNETION_PERIOD = 300;
        /// <summary>
        /// Tracer for the DB.GinisConnect and DB.GinisDisconnect activities that wrap real connects
        /// and disconnects.
        /// </summary>
        internal static readonly IGTracer Tracer = GTelemetry.CurrentClassTracer();

        private static readonly IGLogger NLog = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Cached process id. Empty means not yet resolved; GetUserProcessId fills it from the call
        /// context on first use, and once it is non-empty it is reused for the life of the
        /// instance.
        /// </summary>
        private string m_sUserProcessId = string.Empty;

        /// <summary>
        /// Per-instance reference to the AppDomain-wide store, filled lazily by the ServerContext
        /// property.
        /// </summary>
        private GParams m_oServerContext;

        /// <summary>
        /// Cached check period. It stays null until a positive configured value is found, so a
        /// missing configuration is looked up again on later reads.
        /// </summary>
        private TimeSpan? m_tsCheckConnectionPeriod;

        /// <summary>
        /// Static, so it serializes database lookups, clones and restores across all contexts in
        /// the AppDomain, not only within one instance.
        /// </summary>
        private static readonly object _lockForGetDatabase = new object();


        /// <summary>
        /// Binds lazily to the store. The first instance to ask in an AppDomain creates a GParams
        /// that already holds the shared-objects group and publishes it with SetData; later
        /// instances pick up that same object. Locking on the type makes the lookup, creation and
        /// publication one step, so two threads cannot each create and publish their own store.
        /// </summary>
        protected GParams ServerContext
        {
            get
            {
                lock (typeof(GServerContext))
                {
                    if (m_oServerContext == null)
                    {
                        m_oServerContext = (GParams)AppDomain.CurrentDomain.GetData(m_csSerializationName);
                        if (m_oServerContext == null)
                        {
                            m_oServerContext = new GParams();
                            m_oServerContext.AddGroup(m_csSharedContextGroupName);
                            AppDomain.CurrentDomain.SetData(m_csSerializationName, m_oServerContext);
                        }
                    }
                }

                return m_oServerContext;
            }
        }

        /// <summary>
        /// Throws through GetUserProcessId when no id can be resolved; IsInitialized uses the
        /// non-throwing variant instead.
        /// </summary>
        protected internal string UserProcessId => GetUserProcessId(true);

        /// <summary>
        /// Reads the stored database as it is, without restoring, connecting or initializing its
        /// context. CheckConnection and the parameterless DatabaseDisconnect rely on this so they
        /// never trigger a connect themselves.
        /// </summary>
        internal GDatabase InternalDatabase =>
            ServerContext.GetParam(UserProcessId, m_csDatabase) as GDatabase;

        /// <summary>
        /// Reading goes through GetDatabase, which restores or connects the database and sets up
        /// its context. The setter stores the instance in this process group and therefore needs
        /// that group to exist.
        /// </summary>
        public GDatabase Database
        {
            get => GetDatabase();
            internal set => SetObject(m_csDatabase, value);
        }

        /// <summary>
        /// Public route to the internal Database setter, so code outside this assembly can store a
        /// database for the current process.
        /// </summary>
        public void SetServerContextInternalDatabase(GDatabase database)
        {
            Database = database;
        }


        private static Assembly ThisAssembly => typeof(GServerContext).Assembly;

        /// <summary>
        /// True only when the stored value is a boxed bool equal to true; a missing entry or a
        /// value of any other type reads as false.
        /// </summary>
        public bool DebugMode
        {
            get
            {
                var value = GetObject(GApplicationCommon.DebugModeSerializationName);
                return value != null && value is bool && (bool)value;
            }
        }

        /// <summary>
        /// True only when a configuration is stored and its application type equals
        /// GCommon.WebApplication.
        /// </summary>
        private bool IsWebApplication
        {
            get
            {
                var configuration = GetConfiguration();
                return configuration != null && configuration.ApplicationType == GCommon.WebApplication;
            }
        }

        /// <summary>
        /// A new GCoreServerLogic is created on every read. The version checks, script checks, mail
        /// and SMS methods below delegate to it.
        /// </summary>
        private IGCoreServerLogic CoreServerLogic => new GCoreServerLogic();

        /// <summary>
        /// Casts to the interface so that explicit IGServerContext members, such as CreateObject
        /// with tryGetExisting, can be called from inside the class.
        /// </summary>
        private IGServerContext This => this;

        /// <summary>
        /// A context counts as initialized once a process id can be resolved; resolution problems
        /// give false here instead of an exception.
        /// </summary>
        public bool IsInitialized => GetUserProcessId(throwExceptions: false) != string.Empty;

        /// <summary>
        /// Authorized additionally needs session info stored in this process group.
        /// </summary>
        public bool IsAuthorized => IsInitialized && GetSessionInfo() != null;

        # region Database session logging to SQL via multiple stored procedures

        /// <summary>
        /// Disables database session logging always if the DB pool is activated regardless
        /// the option.
        /// </summary>
        private bool DatabaseSessionAudit
        {
            // While the database pool has a positive expiration, audit is always reported as off.
            // Callers that pass ensureCall to the audit methods bypass this property entirely.
            get
            {
                if (GDatabase.DbPoolExpiration > 0)
                {
                    return false;
                }

                var configuration = GetConfiguration();
                return configuration != null && configuration.DatabaseSessionAudit;
            }
        }

        /// <summary>
        /// Stored per process. The getter returns an empty string when nothing is stored or the
        /// stored value is not a string, and trims what it returns.
        /// </summary>
        public string IxsAus
        {
            get
            {
                var ixsAus = ServerContext.GetParam(UserProcessId, GApplicationCommon.IxsAus);
                return ixsAus is string ? ((string)ixsAus).Trim() : string.Empty;
            }
            // Example: "  AB12  " is stored as "AB12", null is stored as an empty string, and a
            // 13-character value throws IxsAusIsTooLong. The process id must resolve, since the
            // value goes into this process group.
            set
            {
                // normalize null or remove white space
                value = value == null ? string.Empty : value.Trim();

                // length check
                if (value.Length > IXS_AUS_MAX_LENGTH)
                {
                    throw new GArgumentOutOfRangeException((int)EErrorCode.IxsAusIsTooLong, "IxsAus");
                }

                // set param
                ServerContext.SetAddParam(UserProcessId, GApplicationCommon.IxsAus, value);
            }
        }

        /// <summary>
        /// Read lazily from the configuration parameter, with 300 as the default, and converted
        /// from seconds. A zero or negative value leaves the cache empty and yields TimeSpan.Zero,
        /// which CheckConnection treats as checks being turned off.
        /// </summary>
        private TimeSpan CheckConnectionPeriod
        {
            get
            {
                if (m_tsCheckConnectionPeriod == null)
                {
                    var configuration = GetConfiguration();
                    if (configuration != null)
                    {
                        var nPeriod = configuration.GetParameter(GApplicationCommon.CheckConnectionPeriod, DEFAULT_CHECK_CONNETION_PERIOD);
                        if (nPeriod > 0)
                        {
                            m_tsCheckConnectionPeriod = TimeSpan.FromSeconds(nPeriod);
                        }
                    }
                }

                return m_tsCheckConnectionPeriod ?? TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Gets or creates the per-process cache under a fixed id. CreateObject replaces a stored
        /// object that does not implement IGApplicationCache with a new instance.
        /// </summary>
        public IGApplicationCache Cache =>
            This.CreateObject(GApplicationCommon.ApplicationCacheSerializationName, typeof(IGApplicationCache).FullName, tryGetExisting: true) as IGApplicationCache;

        #endregion Database session logging to SQL via multiple stored procedures

        /// <summary>
        /// Leaves the process id empty, so it is resolved from the call context on first use; the
        /// static pool event handlers depend on this.
        /// </summary>
        public GServerContext()
        {
        }

        /// <summary>
        /// Binds the instance to an explicit id, as Clone does. The id is trimmed, and a null or
        /// blank value throws InitProcessIdIsMissing.
        /// </summary>
        protected GServerContext(string userProcessId)
        {
            if (userProcessId == null || (userProcessId = userProcessId.Trim()) == string.Empty)
            {
                throw new GArgumentException((int)EErrorCode.InitProcessIdIsMissing);
            }

            m_sUserProcessId = userProcessId;
        }

        #region IGServerContext

        /// <summary>
        /// The explicit interface properties in this region return the matching Get methods, so
        /// they read the current process group and return null when nothing is stored there.
        /// </summary>
        IGApplicationInfo IGServerContext.ApplicationInfo
        {
            [SecuritySafeCritical]
            get => GetApplicationInfo();
        }

        IGLoginInfo IGServerContext.LoginInfo
        {
            [SecuritySafeCritical]
            get => GetLoginInfo();
        }

        IGSessionInfo IGServerContext.SessionInfo
        {
            [SecuritySafeCritical]
            get => GetSessionInfo();
        }

        IGConfiguration IGServerContext.Configuration
        {
            [SecuritySafeCritical]
            get => GetConfiguration();
        }

        IGUserSettings IGServerContext.UserSettings
        {
            [SecuritySafeCritical]
            get => GetUserSettings();
        }

        IGComputerSettings IGServerContext.ComputerSettings => GetComputerSettings();

        public IGLogEngine Log
        {
            [SecuritySafeCritical]
            get => GetLogEngine();
        }

        IGIdleInspector IGServerContext.IdleInspector => GetIdleInspector();

        IGSharedLogic IGServerContext.SharedLogic => GetSharedLogic();

        /// <summary>
        /// NoInlining keeps this frame on the stack, so Assembly.GetCallingAssembly reports the
        /// assembly that called the interface member. That assembly is then used to resolve the
        /// type name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        object IGServerContext.CreateObject(string objectId, string typeName)
        {
            return CreateObject(objectId, typeName, tryGetExisting: false, Assembly.GetCallingAssembly());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        object IGServerContext.CreateObject(string objectId, string typeName, bool tryGetExisting)
        {
            return CreateObject(objectId, typeName, tryGetExisting, Assembly.GetCallingAssembly());
        }

        object IGServerContext.GetObject(string objectId)
        {
            return GetObject(objectId);
        }

        void IGServerContext.ReleaseObject(string objectId)
        {
            ReleaseObject(objectId);
        }

        /// <summary>
        /// Creates the process group and loads the configuration; throws when a group for this id
        /// already exists.
        /// </summary>
        void IGServerContext.CreatePool(IGApplicationInfo applicationInfo)
        {
            CreatePool(applicationInfo, initializeConfiguration: true);
        }

        /// <summary>
        /// Teardown order is disconnect, which also ends the session audit, then dispose the
        /// disposable objects, then delete the group. Disconnect and disposal swallow their own
        /// errors, so a PoolNotReleased failure comes from resolving the id or deleting the group.
        /// </summary>
        void IGServerContext.ReleasePool()
        {
            try
            {
                DatabaseDisconnect();

                DisposePoolObjects();
                ServerContext.DeleteGroup(UserProcessId);
            }
            catch (Exception exception)
            {
                throw new GException((int)EErrorCode.PoolNotReleased, ThisAssembly, exception);
            }
        }

        #region IGServerContext - Shared Context

        /// <summary>
        /// Shared objects live in the common group and are visible to every process. This overload
        /// always reuses an existing instance of the requested type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        object IGServerContext.CreateSharedObject(string objectId, string typeName)
        {
            return OperateSharedObject(SharedObjectOperationType.GetOrCreateSharedObject, objectId, typeName,
                null, false, Assembly.GetCallingAssembly());
        }

        /// <summary>
        /// With allowExisting false, a new instance is always created and overwrites any object
        /// already stored under the id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        object IGServerContext.CreateSharedObject(string objectId, string typeName, bool allowExisting)
        {
            return OperateSharedObject(allowExisting ? SharedObjectOperationType.GetOrCreateSharedObject : SharedObjectOperationType.CreateSharedObject, objectId, typeName,
                null, false, Assembly.GetCallingAssembly());
        }

        /// <summary>
        /// Read and release of shared objects need no type name, so no calling assembly is captured
        /// for them.
        /// </summary>
        object IGServerContext.GetSharedObject(string objectId)
        {
            return OperateSharedObject(SharedObjectOperationType.GetSharedObject, objectId, null, null, false, null);
        }

        void IGServerContext.ReleaseSharedObject(string objectId)
        {
            OperateSharedObject(SharedObjectOperationType.ReleaseSharedObject, objectId, null, null, false, null);
        }

        /// <summary>
        /// Database-dependent variants add the current database's connection-string hash to the id,
        /// so each database gets its own shared instance under the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        object IGServerContext.CreateDatabaseDependantSharedObject(string objectId, string typeName)
        {
            return OperateSharedObject(SharedObjectOperationType.GetOrCreateSharedObject, objectId, typeName,
                null, true, Assembly.GetCallingAssembly());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        object IGServerContext.CreateDatabaseDependantSharedObject(string objectId, string typeName, bool allowExisting)
        {
            return OperateSharedObject(allowExisting ? SharedObjectOperationType.GetOrCreateSharedObject : SharedObjectOperationType.CreateSharedObject, objectId, typeName,
                null, true, Assembly.GetCallingAssembly());
        }

        object IGServerContext.GetDatabaseDependantSharedObject(string objectId)
        {
            return OperateSharedObject(SharedObjectOperationType.GetSharedObject, objectId, null, null, true, null);
        }

        void IGServerContext.ReleaseDatabaseDependantSharedObject(string objectId)
        {
            OperateSharedObject(SharedObjectOperationType.ReleaseSharedObject, objectId, null, null, true, null);
        }

        #endregion IGServerContext - Shared Context

        /// <summary>
        /// Builds this context as a child of an existing process group. The checks and copies all
        /// run under the type lock, so no other thread can create either group in between.
        /// </summary>
        void IGServerContext.InitializeFrom(string userProcessId)
        {
            try
            {
                // NotNullTrimmed runs first, so a whitespace-only parent id counts as missing and
                // throws.
                if ((userProcessId = userProcessId.NotNullTrimmed()) == string.Empty)
                {
                    throw new GArgumentNullException((int)EErrorCode.IdParentProcessIsMissing, "userProcessId");
                }

                lock (typeof(GServerContext))
                {
                    // check if parent context exists
                    if (!ServerContext.GroupExist(userProcessId))
                    {
                        throw new GArgumentException((int)EErrorCode.ParentDoesNotExist, "userProcessId");
                    }

                    // check if this context exists
                    if (ServerContext.GroupExist(UserProcessId))
                    {
                        // This instance's own group must not exist yet; otherwise objects
                        // inherited from the parent would mix with objects already stored.
                        throw new GException((int)EErrorCode.ContextExists, ThisAssembly);
                    }

                    // application info is primary parameter - need for pool creation
                    var applicationInfo = ServerContext.GetParam(userProcessId, GApplicationInfo.SerializationName) as IGApplicationInfo;
                    // The configuration is not loaded here because it is copied from the parent
                    // further down.
                    CreatePool(applicationInfo, initializeConfiguration: false);

                    // login ancestor info
                    var loginInfo = ServerContext.GetParam(userProcessId, GLoginInfo.SerializationName) as IGLoginInfo;
                    if (loginInfo != null)
                    {
                        // Each ancestor object found in the parent is passed to a copy constructor
                        // and the new instance is stored in this group; entries missing in the
                        // parent are skipped.
                        SetObject(GLoginInfo.SerializationName, new GLoginInfo(loginInfo));
                    }

                    // session ancestor info
                    var sessionInfo = ServerContext.GetParam(userProcessId, GSessionInfo.SerializationName) as IGSessionInfo;
                    if (sessionInfo != null)
                    {
                        SetObject(GSessionInfo.SerializationName, new GSessionInfo(sessionInfo));
                    }

                    // configuration reference
                    var configuration = ServerContext.GetParam(userProcessId, GConfiguration.SerializationName) as GConfiguration;
                    if (configuration != null)
                    {
                        // The configuration copy is bound to this context by passing this to its
                        // constructor.
                        SetObject(GConfiguration.SerializationName, new GConfiguration(this, configuration));
                    }

                    // user settings ancestor
                    var userSettings = ServerContext.GetParam(userProcessId, GUserSettings.SerializationName) as GUserSettings;
                    if (userSettings != null)
                    {
                        SetObject(GUserSettings.SerializationName, new GUserSettings(userSettings));
                    }

                    // computer settings ancestor
                    var computerSettings = ServerContext.GetParam(userProcessId, GApplicationCommon.ComputerSettingsSerializationName) as GComputerSettings;
                    if (computerSettings != null)
                    {
                        SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings(computerSettings));
                    }

                    // debug mode ancestor
                    var debugMode = ServerContext.GetParam(userProcessId, GApplicationCommon.DebugModeSerializationName).Parse(false);
                    SetObject(GApplicationCommon.DebugModeSerializationName, debugMode);

                    // Stage is copied as stored, without conversion, so the child starts at the
                    // parent's runtime stage.
                    SetObject(nameof(Stage), ServerContext.GetParam(userProcessId, nameof(Stage)));

                    // database ancestor
                    var database = ServerContext.GetParam(userProcessId, m_csDatabase) as GDatabase;
                    if (database != null)
                    {
                        // The parent's database is cloned and, on a connected Postgres database,
                        // the login info procedure is run on the clone with the parent's session.
                        // A parent database that is not connected still yields a clone.
                        SetObject(m_csDatabase, CloneDatabase(database, sessionInfo));
                    }

                    var ancestorParentGpc = ServerContext.GetParam(userProcessId, GApplicationCommon.GpcSerializationName) as IDictionary<string, string>;
                    if (ancestorParentGpc != null)
                    {
                        // The parent's own GPC becomes this child's ParentGpc, which GetGpc falls
                        // back to when the child has no GPC of its own.
                        SetObject(GApplicationCommon.ParentGpcSerializationName, new GImmutableStringDictionary(ancestorParentGpc));
                    }
                }
            }
            catch (Exception exception)
            {
                // Every failure, including the argument checks above, surfaces as
                // UnableToInitFromProcessId, with the original exception as the inner one.
                throw new GException((int)EErrorCode.UnableToInitFromProcessId, ThisAssembly, exception);
            }
        }

        #region Server Context

        /// <summary>
        /// Null or blank ids throw ObjectToGetNotFound; otherwise the trimmed id is looked up in
        /// this process group.
        /// </summary>
        public object GetObject(string objectId)
        {
            if (objectId == null || (objectId = objectId.Trim()) == string.Empty)
            {
                throw new GException((int)EErrorCode.ObjectToGetNotFound, ThisAssembly);
            }

            return ServerContext.GetParam(UserProcessId, objectId);
        }

        /// <summary>
        /// Needs an existing group for this process, as created by CreatePool. Ids are trimmed, so
        /// " Log " and "Log" address the same entry.
        /// </summary>
        public void SetObject(string objectId, object objectInstance)
        {
            // context group exist
            if (!ServerContext.GroupExist(UserProcessId))
            {
                throw new GException((int)EErrorCode.ContextExistenceNeeded, (int)EErrorCode.ContextExistenceNeeded, ThisAssembly);
            }

            // object exist
            if (objectId == null || (objectId = objectId.Trim()) == string.Empty)
            {
                throw new GException((int)EErrorCode.ObjectNotFound, (int)EErrorCode.ObjectNotFound, ThisAssembly);
            }

            ServerContext.SetAddParam(UserProcessId, objectId, objectInstance);
        }

        /// <summary>
        /// Unlike SetObject, keeps the stored object's identity when it can, so references to it
        /// held elsewhere see the new values.
        /// </summary>
        public void ReplaceObject(string objectId, object objectInstance)
        {
            // context group exist
            if (!ServerContext.GroupExist(UserProcessId))
            {
                throw new GException((int)EErrorCode.ContextNotFound, (int)EErrorCode.ContextExistenceNeeded, ThisAssembly);
            }

            // object exist
            if (objectId == null || (objectId = objectId.Trim()) == string.Empty)
            {
                throw new GException((int)EErrorCode.ObjectIdIsMissing, (int)EErrorCode.ObjectNotFound, ThisAssembly);
            }

            // populate own object members instead of setting parameter to a new instance
            if (objectInstance != null)
            {
                var objectInstanceType = objectInstance.GetType();
                // The in-place copy works from the serializable member list, so only serializable
                // types qualify.
                if (objectInstanceType.IsSerializable)
                {
                    var ownInstance = ServerContext.GetParam(UserProcessId, objectId);
                    if (ownInstance != null)
                    {
                        // The same instance is already stored, so there is nothing to copy.
                        if (ownInstance == objectInstance)
                        {
                            return;
                        }

                        var ownInstanceType = ownInstance.GetType();
                        // Only an exact type match is copied member by member; a subclass or any
                        // other type falls through to a plain replacement.
                        if (ownInstanceType == objectInstanceType)
                        {
                            // Reads every serializable field of the new object and writes the
                            // values into the stored one. Fields marked NonSerialized are not in
                            // the list and keep their old values.
                            var objectInstanceMembers = FormatterServices.GetSerializableMembers(ownInstanceType);
                            var objectInstanceData = FormatterServices.GetObjectData(objectInstance, objectInstanceMembers);

                            FormatterServices.PopulateObjectMembers(ownInstance, objectInstanceMembers, objectInstanceData);
                            return;
                        }
                    }
                }
            }

            // set parameter in simple way
            ServerContext.SetAddParam(UserProcessId, objectId, objectInstance);
        }

        /// <summary>
        /// Removes the entry from this process group; a null or blank id throws
        /// ObjectToReleaseNotFound.
        /// </summary>
        public void ReleaseObject(string objectId)
        {
            if (objectId == null || (objectId = objectId.Trim()) == string.Empty)
            {
                throw new GException((int)EErrorCode.ObjectToReleaseNotFound, ThisAssembly);
            }

            ServerContext.DeleteParam(UserProcessId, objectId);
        }

        # region Database

        /// <summary>
        /// Restores or connects the stored database without touching its Postgres context or
        /// session audit, unlike GetDatabase. restored reports what Restore returned, and null
        /// comes back when the group holds no database.
        /// </summary>
        public GDatabase GetRawDatabase(bool ensureConnect, out bool restored)
        {
            GDatabase rawDatabase = null;

            lock (_lockForGetDatabase)
            {
                restored = false;
                if ((rawDatabase = ServerContext.GetParam(UserProcessId, m_csDatabase) as GDatabase) != null)
                {
                    // restore connection
                    if (rawDatabase.Connected || rawDatabase.SqlIsLockedByPool)
                    {
                        // Restore is tried on a connected database or one whose SQL side the pool
                        // has locked. A database that is neither goes straight to Connect, but
                        // only when ensureConnect is set.
                        restored = rawDatabase.Restore();
                    }

                    // connect
                    if (!rawDatabase.Connected && ensureConnect)
                    {
                        rawDatabase.Connect();
                    }
                }
            }

            return rawDatabase;
        }

        public GDatabase GetRawDatabase()
        {
            return GetRawDatabase(ensureConnect: true);
        }

        public GDatabase GetRawDatabase(bool ensureConnect)
        {
            return GetRawDatabase(ensureConnect, out var restored);
        }

        /// <summary>
        /// Returns a connected clone of the stored database, or null when none is stored, passing
        /// a_shared_connect on to CloneDatabase unchanged. The debug lines before and after the
        /// lock and around the clone show in the log how long a caller waited and how long cloning
        /// took.
        /// </summary>
        public GDatabase GetNewRawDatabase(bool a_shared_connect = false)
        {
            GDatabase newDatabase = null;

            NLog.Debug(">>>Lock-GetNewRawDatabase");
            lock (_lockForGetDatabase)
            {
                NLog.Debug("<<<Lock-GetNewRawDatabase");

                var oldDatabase = ServerContext.GetParam(UserProcessId, m_csDatabase) as GDatabase;
                if (oldDatabase != null)
                {
                    NLog.Debug(">>>GetNewRawDatabase-CloneDatabase");
                    newDatabase = oldDatabase.CloneDatabase(a_shared_connect);
                    NLog.Debug("<<<GetNewRawDatabase-CloneDatabase");

                    // A clone that did not connect is not returned; the caller gets
                    // DatabaseNotAvailable instead.
                    if (!newDatabase.Connected)
                    {
                        throw new GException((int)EErrorCode.DatabaseNotAvailable, (int)EErrorCode.DatabaseNotConfigured, ThisAssembly);
                    }
                }
            }

            return newDatabase;
        }

        public GDatabase GetRawNativeDatabase()
        {
            return GetRawNativeDatabase(ensureConnect: true);
        }

        /// <summary>
        /// Behaves the same as GetRawDatabase(ensureConnect). Only GetNewRawNativeDatabase differs
        /// from its non-native counterpart, by calling CloneNativeDatabase.
        /// </summary>
        public GDatabase GetRawNativeDatabase(bool ensureConnect)
        {
            return GetRawDatabase(ensureConnect, out var restored);
        }

        public GDatabase GetNewRawNativeDatabase(bool a_shared_connect = false)
        {
            GDatabase newDatabase = null;

            lock (_lockForGetDatabase)
            {
                var oldDatabase = ServerContext.GetParam(UserProcessId, m_csDatabase) as GDatabase;
                if (oldDatabase != null)
                {
                    newDatabase = oldDatabase.CloneNativeDatabase(a_shared_connect);

                    if (!newDatabase.Connected)
                    {
                        throw new GException((int)EErrorCode.NativeDatabaseNotAvailable, (int)EErrorCode.DatabaseNotConfigured, ThisAssembly);
                    }
                }
            }

            return newDatabase;
        }

        /// <summary>
        /// Null when no database is stored or its SQL side is disabled. The lookup runs under the
        /// database lock like every other read of the stored database.
        /// </summary>
        public string GetDatabaseConnectStringHashHexa()
        {
            string result = null;

            lock (_lockForGetDatabase)
            {
                var database = ServerContext.GetParam(UserProcessId, m_csDatabase) as GDatabase;
                if (database != null && database.SqlEnabled)
                {
                    result = database.SQL.DatabaseConnectStringHashHexa;
                }
            }

            return result;
        }

        /// <summary>
        /// Same conditions as the hash: null unless a stored database has SQL enabled.
        /// </summary>
        public string GetDatabaseDbProfile()
        {
            string result = null;

            lock (_lockForGetDatabase)
            {
                var database = ServerContext.GetParam(UserProcessId, m_csDatabase) as GDatabase;
                if (database != null && database.SqlEnabled)
                {
                    result = database.Setup.Profile;
                }
            }

            return result;
        }

        /// <summary>
        /// Only checks that a GDatabase is stored; it neither connects nor tests the connection.
        /// </summary>
        public bool TestDatabaseExists()
        {
            var exists = false;
            lock (_lockForGetDatabase)
            {
                exists = ServerContext.GetParam(UserProcessId, m_csDatabase) is GDatabase;
            }

            return exists;
        }

        /// <summary>
        /// Main accessor. A connected or pool-locked database is restored first. A live connection
        /// then gets a non-forced InitDbContext, which returns early when the context already
        /// matches the GPC. A dead one is connected through DatabaseConnect when ensureConnect is
        /// set, and that also starts the session audit.
        /// </summary>
        public GDatabase GetDatabase(bool ensureConnect, out bool restored)
        {
            GDatabase database = null;
            restored = false;

            lock (_lockForGetDatabase)
            {
                if ((database = ServerContext.GetParam(UserProcessId, m_csDatabase) as GDatabase) != null)
                {
                    // restore connection
                    if (database.Connected || database.SqlIsLockedByPool)
                    {
                        restored = database.Restore();
                    }

                    if (database.Connected)
                    {
                        // check database state
                        if (!database.Connected)
                        {
                            throw new GException((int)EErrorCode.DatabaseNotConfigured, ThisAssembly);
                        }

                        // initialize database context
                        InitDbContext(database);
                    }
                    else if (ensureConnect)
                    {
                        DatabaseConnect(database);
                    }
                }
            }

            // A missing database is logged as a warning with the non-throwing process id and the
            // session's LogPorCislo, using empty text when either is absent.
            if (database == null)
            {
                NLog.Warn($"GetDatabase: not found upid:{GetUserProcessId(false) ?? String.Empty} lpc:{GetSessionInfo()?.LogPorCislo?.BaseValue.ToString() ?? String.Empty}");
            }
            return database;
        }

        public GDatabase GetDatabase()
        {
            return GetDatabase(ensureConnect: true);
        }

        public GDatabase GetDatabase(bool ensureConnect)
        {
            return GetDatabase(ensureConnect, out var restored);
        }

        /// <summary>
        /// Získá nový databázový kontext
        /// </summary>
        public GDatabase GetNewDatabase(out bool restored)
        {
            // Keeps the configured negative-LPC behaviour by passing null as the override.
            return GetNewDatabase(null, out restored);
        }

        /// <summary>
        /// Získá nový databázový kontext
        /// </summary>
        public GDatabase GetNewDatabase(bool? useSpgNegativeLpc, out bool restored)
        {
            // Connects the stored database if needed, clones it and prepares the clone.
            // useSpgNegativeLpc overrides the configured Spg_zaporne_lpc flag for this clone only,
            // with null meaning the configuration decides. A live clone is restored and gets its
            // context initialized; a dead one is connected through DatabaseConnect. Returns null
            // when nothing is stored.
            GDatabase database = null;
            restored = false;

            lock (_lockForGetDatabase)
            {
                var oldDatabase = ServerContext.GetParam(UserProcessId, m_csDatabase) as GDatabase;
                if (oldDatabase != null)
                {
                    if (!oldDatabase.Connected)
                    {
                        // The original is connected first, so the clone starts from a live
                        // connection.
                        oldDatabase.Connect();
                    }

                    database = oldDatabase.CloneDatabase();
                }

                if (database != null)
                {
                    // override negative lpc database context flag
                    database.UseSpgNegativeLpc = useSpgNegativeLpc;

                    if (database.Connected)
                    {
                        // restore connection
                        restored = database.Restore();

                        // check database state
                        if (!database.Connected)
                        {
                            throw new GException((int)EErrorCode.DatabaseNotConnected, ThisAssembly);
                        }

                        // initialize database context
                        InitDbContext(database);
                    }
                    else
                    {
                        DatabaseConnect(database);
                    }
                }
            }


            return database;
        }


        /// <summary>
        /// Disconnects only in web applications, or in Win applications whose PrizDisconnect flag
        /// is set. Other application types and a missing configuration leave the connection alone.
        /// The database defaults to the stored one, fetched without forcing a connect.
        /// </summary>
        public void ConditionalDatabaseDisconnect(GDatabase database = null,
            IGConfiguration configuration = null)
        {
            // configuration reference
            if (configuration == null)
            {
                configuration = GetConfiguration();
            }

            // automatic database release logic
            if (configuration != null)
            {
                if (configuration.ApplicationType == GCommon.WebApplication ||
                    (configuration.ApplicationType == GCommon.WinApplication && configuration.PrizDisconnect))
                {
                    // database reference
                    if (database == null)
                    {
                        database = GetDatabase(ensureConnect: false);
                    }

                    if (database != null)
                    {
                        // Tables are dropped before disconnecting when the DropTempTables flag at
                        // index 8 is set; DropAllTempTables itself only acts on Informix.
                        if (configuration.DropTempTables[8])
                        {
                            DropAllTempTables(database);
                        }

                        // DatabaseDisconnect ends the session audit first and ignores its own
                        // errors.
                        DatabaseDisconnect(database);
                    }
                }
            }
        }

        # endregion Database

        // Returns login info object
        public IGLoginInfo GetLoginInfo()
        {
            // The Get...Info and settings methods return null when nothing of the expected
            // interface is stored in this group. They throw only when the process id cannot be
            // resolved.
            return ServerContext.GetParam(UserProcessId, GLoginInfo.SerializationName) as IGLoginInfo;
        }

        // Returns application info object
        public IGApplicationInfo GetApplicationInfo()
        {
            return ServerContext.GetParam(UserProcessId, GApplicationInfo.SerializationName) as IGApplicationInfo;
        }

        // Returns session info object
        public IGSessionInfo GetSessionInfo()
        {
            return ServerContext.GetParam(UserProcessId, GSessionInfo.SerializationName) as IGSessionInfo;
        }

        // Returns configuration properties object
        public IGConfiguration GetConfiguration()
        {
            return ServerContext.GetParam(UserProcessId, GConfiguration.SerializationName) as IGConfiguration;
        }

        // Returns user settings object
        public IGUserSettings GetUserSettings()
        {
            return ServerContext.GetParam(UserProcessId, GUserSettings.SerializationName) as IGUserSettings;
        }

        // Returns computer settings object
        public IGComputerSettings GetComputerSettings()
        {
            return ServerContext.GetParam(UserProcessId, GComputerSettings.SerializationName) as IGComputerSettings;
        }

        // Returns idle inspector object
        public IGIdleInspector GetIdleInspector()
        {
            // Gets or creates the inspector under a fixed id; a stored object that does not
            // implement IGIdleInspector is replaced by a new one.
            return This.CreateObject(GApplicationCommon.IdleInspectorSerializationName,
                                        typeof(IGIdleInspector).FullName, tryGetExisting: true) as IGIdleInspector;
        }

        // Returns shared logic object
        public IGSharedLogic GetSharedLogic()
        {
            // is initialized
            if (GetSessionInfo() == null)
            {
                // Without session info no shared logic is created, so callers get null before
                // login.
                return null;
            }

            return This.CreateObject(GApplicationCommon.SharedLogicSerializationName,
                                        typeof(IGSharedLogic).FullName, tryGetExisting: true) as IGSharedLogic;
        }

        /// <summary>
        /// The public shared-object methods all route through OperateSharedObject under the type
        /// lock. Set stores the given instance as it is, without a type check.
        /// </summary>
        public object GetSharedObject(string objectId)
        {
            return OperateSharedObject(SharedObjectOperationType.GetSharedObject, objectId, null, null, false, null);
        }

        public void SetSharedObject(string objectId, object objectInstance)
        {
            OperateSharedObject(SharedObjectOperationType.SetSharedObject, objectId, null, objectInstance, false, null);
        }

        public void ReleaseSharedObject(string objectId)
        {
            OperateSharedObject(SharedObjectOperationType.ReleaseSharedObject, objectId, null, null, false, null);
        }

        public object GetDatabaseDependantSharedObject(string objectId)
        {
            return OperateSharedObject(SharedObjectOperationType.GetSharedObject, objectId, null, null, true, null);
        }

        public void SetDatabaseDependantSharedObject(string objectId, object objectInstance)
        {
            OperateSharedObject(SharedObjectOperationType.SetSharedObject, objectId, null, objectInstance, true, null);
        }

        public void ReleaseDatabaseDependantSharedObject(string objectId)
        {
            OperateSharedObject(SharedObjectOperationType.ReleaseSharedObject, objectId, null, null, true, null);
        }

        /// <summary>
        /// Resolves the type name relative to the given assembly through a new GServerActivator.
        /// </summary>
        public Type GetLocalType(string typeName, Assembly assembly)
        {
            var serverActivator = new GServerActivator();
            return serverActivator.GetLocalType(typeName, assembly);
        }

        /// <summary>
        /// NoInlining lets GetCallingAssembly see the real caller when no assembly is passed, so
        /// type names resolve against that caller's assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object CreateLocalInstance(string typeName, Assembly assembly = null)
        {
            if (assembly == null)
            {
                assembly = Assembly.GetCallingAssembly();
            }
            var serverActivator = new GServerActivator();
            var instanceType = serverActivator.GetLocalType(typeName, assembly);
            return serverActivator.CreateLocalInstance(instanceType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object CreateLocalInstance(Type instanceType)
        {
            var serverActivator = new GServerActivator();
            return serverActivator.CreateLocalInstance(instanceType);
        }

        // Returns logging engine instance
        public IGLogEngine GetLogEngine()
        {
            return ServerContext.GetParam(UserProcessId, GApplicationCommon.LogEngineSerializationName) as IGLogEngine;
        }

        /// <summary>
        /// Clones the stored database with the current session; returns null when nothing is
        /// stored.
        /// </summary>
        public GDatabase CloneDatabase()
        {
            return CloneDatabase(ServerContext.GetParam(UserProcessId, m_csDatabase) as GDatabase, GetSessionInfo());
        }

        /// <summary>
        /// Klonuje databázovy kontext pro sub proces
        /// </summary>
        public GDatabase CloneDatabase(GDatabase database, IGSessionInfo sessionInfo)
        {
            // Runs the Postgres login info procedure on the clone with mark set, so the clone is
            // registered with this session's LicAdr and LogPorCislo. Any failure, including a
            // nonzero result from that procedure, is wrapped as UnableToCloneDatabase.
            GDatabase result = null;

            try
            {
                if (database != null)
                {
                    // clone database context
                    // the clone should be established even it is not connected (off line work)
                    result = database.CloneDatabase();

                    // run session init
                    RunSpLoginInfo(result, sessionInfo, true);
                }
            }
            catch (Exception exception)
            {
                throw new GException((int)EErrorCode.UnableToCloneDatabase, ThisAssembly, exception);
            }

            return result;
        }

        /// <summary>
        /// The context's own GPC wins. A child created by InitializeFrom falls back to the parent
        /// GPC it copied. The result is null when neither is stored, and BeginDatabaseSessionAudit
        /// only logs in in that case.
        /// </summary>
        public IGImmutableStringDictionary GetGpc()
        {
            var gpc = ServerContext.GetParam(UserProcessId, GApplicationCommon.GpcSerializationName) as IGImmutableStringDictionary;
            if (gpc == null)
            {
                gpc = ServerContext.GetParam(UserProcessId, GApplicationCommon.ParentGpcSerializationName) as IGImmutableStringDictionary;
            }

            return gpc;
        }

        #region Log

        [SecuritySafeCritical]
        public bool LogError(GException exception)
        {
            // The error serial number is discarded; only whether one was assigned is returned.
            GInt32 serCisErr = null;
            return LogError(exception, out serCisErr);
        }

        [SecuritySafeCritical]
        public bool LogError(GException exception, out GInt32 serCisErr)
        {
            return LogError(exception, null, null, null, null, out serCisErr);
        }

        [SecuritySafeCritical]
        public GExceptionInfo LogError(GExceptionInfo exceptionInfo)
        {
            return LogError(exceptionInfo, null, null, null, null);
        }

        /// <summary>
        /// Converts the exception through CoreServerLogic, logs it and maps a zero SerCisErr to
        /// GInt32.Null. Returns true only when the database assigned a nonzero error serial number.
        /// </summary>
        public bool LogError(GException exception,
                                GDatabase database, GInt32 logPorCislo, GString procesId, GString procesTxt, out GInt32 serCisErr)
        {
            var exceptionInfo = CoreServerLogic.GetExceptionInfo(exception);

            exceptionInfo = LogError(exceptionInfo, database, logPorCislo, procesId, procesTxt);
            serCisErr = (exceptionInfo.SerCisErr == 0 ? GInt32.Null : new GInt32(exceptionInfo.SerCisErr));

            return (exceptionInfo.SerCisErr != 0);
        }

        /// <summary>
        /// Writes a valid exception info into the database error log. Nothing is written without a
        /// stored or given database, or when the LogPorCislo is not positive. Every failure is
        /// swallowed, and the exception info is returned in all cases, with SerCisErr set when
        /// logging worked.
        /// </summary>
        [SecuritySafeCritical]
        public GExceptionInfo LogError(GExceptionInfo exceptionInfo,
                                            GDatabase database, GInt32 logPorCislo, GString procesId, GString procesTxt)
        {
            GDatabase databaseNew = null;
            bool connectReleaseRequired = false, restored = false;
            GInt32 serCisErr = null;

            try
            {
                if (exceptionInfo != null && exceptionInfo.IsValid())
                {
                    if (database == null)
                    {
                        // Does not force a connection; restored tells whether Restore revived a
                        // pooled connection.
                        database = GetDatabase(ensureConnect: false, restored: out restored);
                    }

                    if (database != null)
                    {
                        if (logPorCislo == null)
                        {
                            var sessionInfo = GetSessionInfo();
                            // Defaults to the session's LogPorCislo, and to GInt32.Null when there
                            // is no session.
                            logPorCislo = sessionInfo == null ? GInt32.Null : sessionInfo.LogPorCislo;
                        }

                        if (logPorCislo.BaseValue > 0)
                        {
                            // DatabaseConnect returns true when the database was already
                            // connected. In that case the write goes through a fresh clone so
                            // another open cursor on the live connection is not affected, and the
                            // original stays connected.
                            connectReleaseRequired = DatabaseConnect(database);
                            if (connectReleaseRequired)
                            {
                                databaseNew = database.CloneDatabase();
                            }

                            // A connection revived by Restore is treated as one this call opened,
                            // so it is disconnected again in finally.
                            if (restored)
                            {
                                connectReleaseRequired = false;
                            }

                            exceptionInfo.Sanitize();
                            RunSpErr(databaseNew == null ? database : databaseNew,   // need new database connection, another open cursor can be affected
                                        logPorCislo, (GInt32)exceptionInfo.ErrCode, (GInt32)exceptionInfo.SqlErr, (GInt32)exceptionInfo.IsamErr,
                                    (GString)exceptionInfo.LokErr, (GString)exceptionInfo.BaseMessage,
                                        procesId == null ? GString.Null : procesId,
                                        procesTxt == null ? GString.Null : procesTxt, (GInt32)exceptionInfo.Category, out serCisErr);

                            // Detail lines are written only when the procedure returned a nonzero
                            // serial number, which links every detail row to the logged error.
                            if (serCisErr.BaseValue != 0)
                            {
                                exceptionInfo.SerCisErr = serCisErr.Value;

                                LogErrorDetails(exceptionInfo, databaseNew == null ? database : databaseNew, logPorCislo);
                            }
                        }
                    }
                }
            }
            catch
            {
                // errors are ignored
            }
            finally
            {
                // The clone is always disconnected, with disconnectOnly set to true.
                if (databaseNew != null)
                {
                    DatabaseDisconnect(databaseNew, true);
                }
                // The original is disconnected when this call connected or restored it. A database
                // that was already connected and not restored stays open for its owner.
                if (database != null && logPorCislo != null && logPorCislo.BaseValue > 0 && !connectReleaseRequired)
                {
                    DatabaseDisconnect(database);
                }
            }

            return exceptionInfo;
        }

        /// <summary>
        /// Brings the values into the form the error procedures accept, then calls vas.sp_err6 when
        /// it exists and the spg variant otherwise. Zero codes and blank texts become null; texts
        /// are cut to 254 characters and procesId to 15.
        /// </summary>
        internal bool RunSpErr(
            GDatabase database, GInt32 logPorCislo,
            GInt32 gorErr, GInt32 dbErr, GInt32 isamErr, GString lokErr, GString txtErr,
            GString procesId, GString procesTxt,
            GInt32 ktgErr, out GInt32 serCisErr)
        {
            if (!gorErr.IsNull)
            {
                if (gorErr.Value == 0)
                {
                    // Setting IsNull marks the passed value itself as null instead of creating a
                    // new value.
                    gorErr.IsNull = true;
                }
            }

            if (!dbErr.IsNull)
            {
                if (dbErr.Value == 0)
                {
                    dbErr.IsNull = true;
                }
            }

            if (!isamErr.IsNull)
            {
                if (isamErr.Value == 0)
                {
                    isamErr.IsNull = true;
                }
            }

            if (!lokErr.IsNull)
            {
                if (lokErr.Value.Trim() == string.Empty)
                {
                    // Blank strings are replaced by GString.Null. Longer ones are cut in place, so
                    // a 300-character text keeps its first 254 characters.
                    lokErr = GString.Null;
                }
                else if (lokErr.Value.Length > 254)
                {
                    lokErr.Value = lokErr.Value.Substring(0, 254);
                }
            }

            if (!txtErr.IsNull)
            {
                if (txtErr.Value.Trim() == string.Empty)
                {
                    txtErr = GString.Null;
                }
                else
                {
                    // End-of-line characters are encoded first, so the 254 limit applies to the
                    // encoded text. The result is a new GString with a maximum size of 254.
                    txtErr = txtErr.EncodeEOL();

                    txtErr = new GString(txtErr.Value.Length > 254 ? txtErr.Value.Substring(0, 254) : txtErr.Value, (ushort)254);
                }
            }

            if (!procesId.IsNull)
            {
                if (procesId.Value.Trim() == string.Empty)
                {
                    procesId = GString.Null;
                }
                else if (procesId.Value.Length > 15)
                {
                    // Example: a 20-character procesId keeps its first 15 characters.
                    procesId.Value = procesId.Value.Substring(0, 15);
                }
            }

            if (!procesTxt.IsNull)
            {
                if (procesTxt.Value.Trim() == string.Empty)
                {
                    procesTxt = GString.Null;
                }
                else if (procesTxt.Value.Length > 254)
                {
                    procesTxt.Value = procesTxt.Value.Substring(0, 254);
                }
            }

            // The choice is made on every call. A failed existence check counts as missing and
            // routes the call to the spg procedure.
            if (SpErr6Exists(database))
            {
                return RunSpErr6(database, logPorCislo, gorErr, dbErr, isamErr, lokErr, txtErr, procesId, procesTxt, ktgErr, out serCisErr);
            }

            return RunSpgErr6(database, logPorCislo, gorErr, dbErr, isamErr, lokErr, txtErr, procesId, procesTxt, ktgErr, out serCisErr);
        }

        /// <summary>
        /// Asks a new GSharedLogic whether vas.sp_err6 exists in this database; any exception
        /// counts as false.
        /// </summary>
        private bool SpErr6Exists(GDatabase database)
        {
            try
            {
                var logic = new GSharedLogic();
                return logic.StoredProcedureExists("vas.sp_err6", database, false);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Execution errors are swallowed, so the outputs are read as the procedure left them.
        /// Success means all three output error codes are zero.
        /// </summary>
        private bool RunSpErr6(
            GDatabase database, GInt32 logPorCislo,
            GInt32 gorErr, GInt32 dbErr, GInt32 isamErr, GString lokErr, GString txtErr,
            GString procesId, GString procesTxt,
            GInt32 ktgErr, out GInt32 serCisErr)
        {
            // procedure call
            var procedure = new gsp_err6();
            procedure.SetParent(this, database);
            procedure.SetInParams(logPorCislo, (GInt16)1,
                                  gorErr, dbErr, isamErr, lokErr, txtErr,
                                  procesId, procesTxt, ktgErr);
            try
            {
                procedure.Execute();
            }
            catch
            {
                // ignore errors
            }

            serCisErr = procedure.o_ser_cis_err;
            return (procedure.o_gor_err.BaseValue == 0 && procedure.o_db_err.BaseValue == 0 && procedure.o_isam_err.BaseValue == 0);
        }

        /// <summary>
        /// Same inputs and result rule as RunSpErr6, using the gspg_err6 wrapper instead.
        /// </summary>
        private bool RunSpgErr6(
            GDatabase database, GInt32 logPorCislo,
            GInt32 gorErr, GInt32 dbErr, GInt32 isamErr, GString lokErr, GString txtErr,
            GString procesId, GString procesTxt,
            GInt32 ktgErr, out GInt32 serCisErr)
        {
            // procedure call
            var procedure = new gspg_err6();
            procedure.SetParent(this, database);
            procedure.SetInParams(logPorCislo, (GInt16)1,
                                      gorErr, dbErr, isamErr, lokErr, txtErr,
                                      procesId, procesTxt, ktgErr);

            try
            {
                procedure.Execute();
            }
            catch
            {
                // ignore errors
            }

            serCisErr = procedure.o_ser_cis_err;
            return (procedure.o_gor_err.BaseValue == 0 && procedure.o_db_err.BaseValue == 0 && procedure.o_isam_err.BaseValue == 0);
        }

        /// <summary>
        /// Stores the complete message in vas.ginlexc as rows of at most txtErr.MaxSize characters,
        /// one row per line or line segment. All rows carry the same LogPorCislo, phase, timestamp
        /// and error serial number. A single commit follows the last row; any failure triggers
        /// Rollback and is swallowed.
        /// </summary>
        private void LogErrorDetails(GExceptionInfo exceptionInfo, GDatabase database, GInt32 logPorCislo)
        {
            try
            {
                int offset = 0, length = 0;
                var lineTerminated = true;
                var txtErr = new GString((ushort)254);
                var serCisErr = new GInt32(exceptionInfo.SerCisErr);
                var completeMessage = exceptionInfo.CompleteMessage;

                GString faze = null;
                GDateTime datZmena = null;

                // Phase and timestamp are taken once, so every row of one message gets the same
                // values.
                faze = GetApplicationInfo().Faze;
                datZmena = new GDateTime(DateTime.Now);

                // message is stored line by line, each part limited by the column size
                while (offset < completeMessage.Length)
                {
                    // Here length holds the end index of the next chunk, not its length. Example
                    // with a 254 limit and the message "ab\r\ncd" where the newline is \r\n: the
                    // first pass ends at index 2 and inserts "ab", then skips the separator to
                    // offset 4. The second pass finds no newline, ends at 6 and inserts "cd".
                    length = completeMessage.IndexOf(Environment.NewLine, offset);
                    if (length < 0)
                    {
                        // With no further newline, the chunk is the rest of the message or at most
                        // MaxSize characters of it. A 600-character tail with a 254 limit gives
                        // chunks of 254, 254 and 92 characters.
                        length = completeMessage.Length - offset > txtErr.MaxSize ? offset + txtErr.MaxSize : completeMessage.Length;
                        lineTerminated = false;
                    }
                    else if (length - offset > txtErr.MaxSize)
                    {
                        // A line longer than the limit is split, and the remainder continues on
                        // the next pass from the cut, with no separator skipped.
                        length = offset + txtErr.MaxSize;
                        lineTerminated = false;
                    }
                    else
                    {
                        lineTerminated = true;
                    }

                    // An empty line, two newlines in a row, produces no chunk, and chunks that
                    // trim to empty text are not inserted.
                    if (length > offset)
                    {
                        txtErr.Value = completeMessage.Substring(offset, length - offset);
                        if (txtErr.BaseValueTrimmed != string.Empty)
                        {
                            database.SQL.ExecuteOnly("INSERT INTO vas.ginlexc(log_por_cislo,faze,dat_zmena,txt_err,ser_cis_err) VALUES (?,?,?,?,?)",
                                                     logPorCislo, faze, datZmena, txtErr, serCisErr);
                        }
                    }

                    // skip the line separator
                    if (length < completeMessage.Length && lineTerminated)
                    {
                        // The separator is skipped only after a complete line, so a split line
                        // resumes exactly where it was cut.
                        length += Environment.NewLine.Length;
                    }

                    offset = length;
                }

                // One commit after all rows of the message have been inserted.
                database.Commit();
            }
            catch
            {
                // ignore errors
                database.Rollback();
            }
        }

        #endregion Log

        #region Application Related Methods

        // Delegate methods directly

        public bool TestMinDbVersion(int verze, int subVerze)
        {
            // The version and script checks delegate unchanged to CoreServerLogic; this class adds
            // no checks of its own.
            return CoreServerLogic.TestMinDbVersion(verze, subVerze);
        }

        public bool TestMinDbVersion(int verze, int subVerze, int revize)
        {
            return CoreServerLogic.TestMinDbVersion(verze, subVerze, revize);
        }

        public bool TestMinDbVersion(int verzeA, int subVerzeA, int revizeA, int verzeB, int subVerzeB, int revizeB)
        {
            return CoreServerLogic.TestMinDbVersion(verzeA, subVerzeA, revizeA, verzeB, subVerzeB, revizeB);
        }

        public bool TestMinDbVersion(string revize)
        {
            return CoreServerLogic.TestMinDbVersion(revize);
        }

        /// <summary>
        /// Zkontroluje zda aktuální revize databáze odpovídá zadané revizi aplikace
        /// </summary>
        /// <param name="nizsiRevize">Revize aplikace</param>
        /// <param name="vyssiRevize">aktuální Revize databáze</param>
        /// <returns>true pokud je ok, jinak false</returns>
        public bool TestMinDbVersion(string nizsiRevize, string vyssiRevize)
        {
            return CoreServerLogic.TestMinDbVersion(nizsiRevize, vyssiRevize);
        }

        /// <summary>
        /// Zkontroluje zda aktuální revize databází odpovídají zadaným revizím aplikací
        /// </summary>
        /// <param name="nizsiRevizeX">Revize ginis aplikace</param>
        /// <param name="vyssiRevizeX">aktuální Revize ginis databáze</param>
        /// <param name="nizsiRevizeT">Revize technologické aplikace</param>
        /// <param name="vyssiRevizeT">aktuální Revize technologické databáze</param>
        /// <returns>true pokud je ok, jinak false</returns>
        public bool TestMinDbVersion(string nizsiRevizeX, string nizsiRevizeT, string vyssiRevizeX, string vyssiRevizeT)
        {
            return CoreServerLogic.TestMinDbVersion(nizsiRevizeX, nizsiRevizeT, vyssiRevizeX, vyssiRevizeT);
        }

        /// <summary>
        /// Zkontroluje jestli je v databazi nainstalovano dane adt
        /// </summary>
        /// <param name="adzName">adt/ax jmeno</param>
        /// <returns>true pokud je nainstalovano dane adt, jinak false</returns>
        [Obsolete("Použijte novější metodu TestGdzScriptInstalled()")]
        public bool TestAdzInstalled(GString adzName)
        {
            // Obsolete entry point that forwards to the same check as TestGdzScriptInstalled.
            return CoreServerLogic.TestGdzScriptInstalled(adzName);
        }

        public bool TestGdzScriptInstalled(GString idAkce)
        {
            return CoreServerLogic.TestGdzScriptInstalled(idAkce);
        }

        public bool TestGdzScriptProcessed(GString ixsGdt)
        {
            return CoreServerLogic.TestGdzScriptProcessed(ixsGdt);
        }

        /// <summary>
        /// Send mail
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="mailInfo">Mail info</param>
        /// <param name="attachements">Attachments or none</param>
        public void SendMail(string subject, string message, IGMailInfo mailInfo, params string[] attachements)
        {
            // Every SendMail and SendSms overload forwards its arguments unchanged to a new
            // CoreServerLogic instance.
            CoreServerLogic.SendMail(subject, message, mailInfo, attachements);
        }

        /// <summary>
        /// Send mail
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="attachements">Attachments or none</param>
        public void SendMail(string subject, string message, MailAddress to, params string[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, attachements);
        }

        /// <summary>
        /// Send mail
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="attachements">Attachments or none</param>
        public void SendMail(string subject, string message, MailAddressCollection to, params string[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, attachements);
        }

        /// <summary>
        /// Send mail
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachements">Attachments or none</param>
        public void SendMail(string subject, string message, MailAddress to, MailAddress from, params string[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachements);
        }

        /// <summary>
        /// Send mail
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachements">Attachments or none</param>
        public void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, params string[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachements);
        }

        /// <summary>
        /// Send mail
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="cc">Destination address as a copy recipients</param>
        /// <param name="bcc">Destination address as a blind carbon copy recipients</param>
        /// <param name="attachements">Attachments or none</param>
        public void SendMail(string subject, string message,
            MailAddressCollection to, MailAddress from,
            MailAddressCollection cc, MailAddressCollection bcc,
            params string[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, from, cc, bcc, attachements);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="mailInfo">Mail info</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message, IGMailInfo mailInfo, string attachementName, Stream attachement)
        {
            CoreServerLogic.SendMail(subject, message, mailInfo, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message, MailAddress to, string attachementName, Stream attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message, MailAddressCollection to, string attachementName, Stream attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message, MailAddress to, MailAddress from, string attachementName, Stream attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string attachementName, Stream attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="cc">Destination address as a copy recipients</param>
        /// <param name="bcc">Destination address as a blind carbon copy recipients</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message,
            MailAddressCollection to, MailAddress from,
            MailAddressCollection cc, MailAddressCollection bcc,
            string attachementName, Stream attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, from, cc, bcc, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="mailInfo">Mail info</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, IGMailInfo mailInfo, string[] attachementNames, Stream[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, mailInfo, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, MailAddress to,
            string[] attachementNames, Stream[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, MailAddressCollection to,
            string[] attachementNames, Stream[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, MailAddress to, MailAddress from,
            string[] attachementNames, Stream[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, MailAddressCollection to, MailAddress from,
            string[] attachementNames, Stream[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="cc">Destination address as a copy recipients</param>
        /// <param name="bcc">Destination address as a blind carbon copy recipients</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message,
            MailAddressCollection to, MailAddress from,
            MailAddressCollection cc, MailAddressCollection bcc,
            string[] attachementNames, Stream[] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, from, cc, bcc, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="mailInfo">Mail info</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message,
            IGMailInfo mailInfo, string attachementName, byte[] attachement)
        {
            CoreServerLogic.SendMail(subject, message, mailInfo, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message, MailAddress to, string attachementName, byte[] attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message, MailAddressCollection to, string attachementName, byte[] attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message, MailAddress to, MailAddress from, string attachementName, byte[] attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string attachementName, byte[] attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachement
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="cc">Destination address as a copy recipients</param>
        /// <param name="bcc">Destination address as a blind carbon copy recipients</param>
        /// <param name="attachementName">Attachment name</param>
        /// <param name="attachement">Attachment as a stream</param>
        public void SendMail(string subject, string message,
            MailAddressCollection to, MailAddress from,
            MailAddressCollection cc, MailAddressCollection bcc,
            string attachementName, byte[] attachement)
        {
            CoreServerLogic.SendMail(subject, message, to, from, cc, bcc, attachementName, attachement);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="mailInfo">Mail info</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, IGMailInfo mailInfo, string[] attachementNames, byte[][] attachements)
        {
            CoreServerLogic.SendMail(subject, message, mailInfo, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, MailAddress to, string[] attachementNames, byte[][] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, MailAddressCollection to, string[] attachementNames, byte[][] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, MailAddress to, MailAddress from,
            string[] attachementNames, byte[][] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message, MailAddressCollection to, MailAddress from,
            string[] attachementNames, byte[][] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, from, attachementNames, attachements);
        }

        /// <summary>
        /// Send mail with attachements
        /// </summary>
        /// <param name="subject">Subject</param>
        /// <param name="message">Mail body</param>
        /// <param name="to">Destination address as a mail address collection</param>
        /// <param name="from">Sender address as a mail address</param>
        /// <param name="cc">Destination address as a copy recipients</param>
        /// <param name="bcc">Destination address as a blind carbon copy recipients</param>
        /// <param name="attachementNames">Attachments' names</param>
        /// <param name="attachements">Attachments as an stream array</param>
        public void SendMail(string subject, string message,
            MailAddressCollection to, MailAddress from,
            MailAddressCollection cc, MailAddressCollection bcc,
            string[] attachementNames, byte[][] attachements)
        {
            CoreServerLogic.SendMail(subject, message, to, from, cc, bcc, attachementNames, attachements);
        }

        /// <summary>
        /// Send SMS notification about error
        /// </summary>
        /// <param name="message">Notification message</param>
        /// <param name="to">Phone number</param>
        public void SendSms(string message, string to)
        {
            CoreServerLogic.SendSms(message, to);
        }

        public void SendSms(string message, GPhoneNumbers to)
        {
            CoreServerLogic.SendSms(message, to);
        }

        /// <summary>
        /// Send SMS notification about error
        /// </summary>
        /// <param name="message">Notification message</param>
        /// <param name="smsInfo">SMS info</param>
        public void SendSms(string message, IGSmsInfo smsInfo)
        {
            CoreServerLogic.SendSms(message, smsInfo);
        }

        #endregion Application Related Methods

        # endregion Server Context

        #endregion IGServerContext

        // Clones this context
        internal GServerContext Clone(string userProcessId)
        {
            // Builds a new context for userProcessId that starts from this one. Its pool gets this
            // application info without loading a configuration. It also receives copies of the
            // info, configuration and settings objects, the same debug flag, log engine, stage and
            // broadcaster, a cloned database, a copy of the eko params and the same GPC. Remaining
            // ICloneable entries are cloned one by one, and other entries are not carried over.
            // Any failure is wrapped as UnableToCreateContextClone.
            GServerContext clonedContext = null;
            try
            {
                lock (typeof(GServerContext))
                {
                    // create clone
                    clonedContext = new GServerContext(userProcessId);
                    // The new id must not have a group yet, otherwise CreatePool throws.
                    clonedContext.CreatePool(GetApplicationInfo(), false);

                    // application info, login info, session info, user settings cloned directly
                    clonedContext.SetObject(GLoginInfo.SerializationName, new GLoginInfo(GetLoginInfo()));
                    clonedContext.SetObject(GSessionInfo.SerializationName, new GSessionInfo(GetSessionInfo()));
                    clonedContext.SetObject(GConfiguration.SerializationName, new GConfiguration(clonedContext, (GConfiguration)GetConfiguration()));
                    clonedContext.SetObject(GUserSettings.SerializationName, new GUserSettings((GUserSettings)GetUserSettings()));
                    clonedContext.SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings((GComputerSettings)GetComputerSettings()));
                    clonedContext.SetObject(GApplicationCommon.DebugModeSerializationName, DebugMode);
                    // The log engine here and the broadcaster below are stored in the clone as the
                    // same object references, not as copies.
                    clonedContext.SetObject(GApplicationCommon.LogEngineSerializationName, Log);
                    clonedContext.SetObject(nameof(Stage), Stage);

                    // database clone
                    clonedContext.SetObject(m_csDatabase, CloneDatabase());

                    // broadcaster for application notifications
                    object broadcaster = GetObject(GSerializationInfo.BroadcasterId);
                    if (broadcaster != null)
                    {
                        clonedContext.SetObject(GSerializationInfo.BroadcasterId, broadcaster);
                    }

                    // ginis eko params object
                    var ekoParams = GetObject(GApplicationCommon.EkoParamsSerializationName) as GEkoParams;
                    if (ekoParams != null)
                    {
                        var clonedAgendaParams = new GEkoParams();
                        clonedAgendaParams.LoadFrom(ekoParams);
                        clonedContext.SetObject(GApplicationCommon.EkoParamsSerializationName, clonedAgendaParams);
                    }

                    var parentGpc = GetObject(GApplicationCommon.GpcSerializationName) as IGImmutableStringDictionary;
                    if (parentGpc != null)
                    {
                        // Stored as the clone's own GPC rather than as ParentGpc, unlike in
                        // InitializeFrom.
                        clonedContext.SetObject(GApplicationCommon.GpcSerializationName, parentGpc);
                    }

                    // clone clonable objects by group
                    if (ServerContext.ThisGroup(UserProcessId))
                    {
                        // When ThisGroup succeeds for this process id, the Hashtable returned by
                        // ActiveGroup is walked entry by entry.
                        IDictionaryEnumerator objectEnumerator = ((Hashtable)ServerContext.ActiveGroup()).GetEnumerator();
                        while (objectEnumerator.MoveNext())
                        {
                            if (!(objectEnumerator.Value is ICloneable))
                            {
                                continue;
                            }

                            // Keys handled explicitly above are skipped, so their prepared copies
                            // are not overwritten by a second clone.
                            if (objectEnumerator.Key.ToString().In(new[]
                                                                      {
                                                                          GApplicationInfo.SerializationName,
                                                                          GLoginInfo.SerializationName,
                                                                          GSessionInfo.SerializationName,
                                                                          GConfiguration.SerializationName,
                                                                          GUserSettings.SerializationName,
                                                                          GApplicationCommon.ComputerSettingsSerializationName,
                                                                          GApplicationCommon.DebugModeSerializationName,
                                                                          GApplicationCommon.LogEngineSerializationName,
                                                                          m_csDatabase,
                                                                          GSerializationInfo.BroadcasterId,
                                                                          GApplicationCommon.EkoParamsSerializationName,
                                                                          GApplicationCommon.GpcSerializationName
                                                                      }))
                            {
                                // already cloned
                                continue;
                            }

                            clonedContext.CloneObject(objectEnumerator.Key.ToString(), objectEnumerator.Value as ICloneable);
                        }
                    }
                }

                return clonedContext;
            }
            catch (Exception exception)
            {
                throw new GException((int)EErrorCode.UnableToCreateContextClone, ThisAssembly, exception);
            }
        }

        // Tries to clone the specified object.
        internal void CloneObject(string objectId, ICloneable objectInstance)
        {
            // Stores the Clone() result under the same id. Empty ids, null objects and any
            // exception from Clone or SetObject leave the entry out without an error.
            try
            {
                if (!string.IsNullOrEmpty(objectId) && objectInstance != null)
                {
                    SetObject(objectId, objectInstance.Clone());
                }
            }
            catch
            {
                // errors are ignored
            }
        }

        // Connects database, returns true if the database was already connected
        internal bool DatabaseConnect(GDatabase database)
        {
            // Returns true when the database was already connected, and false when this call
            // connected it or the database is null. A fresh connection gets a forced InitDbContext
            // and, when that left no GPC on the database, the session-audit login. If either
            // throws, the connection is dropped and the original exception rethrown. An existing
            // connection only gets a non-forced InitDbContext.
            var restored = false;

            if (database != null)
            {
                restored = database.Connected;
                if (!database.Connected)
                {
                    using (Tracer.StartActivity("DB.GinisConnect", ActivityKind.Internal))
                    {
                        database.Connect();

                        try
                        {
                            InitDbContext(database, true);

                            // CurrentDatabaseGpc is set only by the negative-LPC path of
                            // InitDbContext, so the audit login runs for connections that did not
                            // take that path.
                            if (database.CurrentDatabaseGpc == null)
                            {
                                BeginDatabaseSessionAudit(database, GetApplicationInfo(), GetSessionInfo(), false);
                            }
                        }
                        catch
                        {
                            // release database connection on error
                            try
                            {
                                // Errors from this disconnect are swallowed, so the rethrown
                                // exception is still the one from initialization.
                                database.Disconnect(false);
                            }
                            catch
                            {
                                // the exception mix avoidance
                            }

                            throw;
                        }
                    }
                }
                else
                {
                    InitDbContext(database);
                }
            }

            return restored;
        }

        // Disconnects database
        internal void DatabaseDisconnect(GDatabase database)
        {
            DatabaseDisconnect(database, false);
        }

        // Disconnects database
        internal void DatabaseDisconnect(GDatabase database, bool disconnectOnly)
        {
            // Ends the session audit while the connection still works, then drops it. Does nothing
            // for a null or disconnected database, and all errors are ignored.
            if (database != null && database.Connected)
            {
                try
                {
                    using (Tracer.StartActivity("DB.GinisDisconnect", ActivityKind.Internal))
                    {
                        EndDatabaseSessionAudit(database, GetApplicationInfo(), GetSessionInfo(), false);
                        database.Disconnect(false);
                    }
                }
                catch
                {
                    // errors are ignored
                }
            }
        }

        /// <summary>
        /// Acts only on a connected Informix database. Each table is dropped separately, and
        /// failures in listing or dropping are swallowed.
        /// </summary>
        internal void DropAllTempTables(GDatabase database)
        {
            try
            {
                if (database != null && database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix && database.Connected)
                {
                    foreach (var table in SelectTempTables(database))
                    {
                        DropTempTable(database, table);
                    }
                }
            }
            catch
            {
                // exceptions should not be propagated
            }
        }

        /// <summary>
        /// Runs vas.pkg_gin.sp_login_info on a connected Postgres database when session info is
        /// present; other databases and a missing session skip the call. With mark true it passes
        /// LicAdr and LogPorCislo, with mark false it passes nulls. Exceptions become
        /// UnableToRunLoginInfo, and a nonzero system, gor or lex code becomes
        /// InvalidLoginInfoResult carrying the three codes.
        /// </summary>
        internal void RunSpLoginInfo(GDatabase database, IGSessionInfo sessionInfo, bool mark)
        {
            GInt32 ss_sys_err = new GInt32();
            GInt32 ss_gor_err = new GInt32();
            GInt32 ss_lex_err = new GInt32();

            try
            {
                if (database != null && sessionInfo != null
                    && database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres
                    && database.Connected)
                {
                    database.SQL.SpPrepare(m_csVas, m_csPkgGin,
                                           m_csSpLoginInfo);
                    // in parameters
                    database.SQL.SpDefineInParams(mark ? sessionInfo.LicAdr : GString.Null,
                                                  mark ? sessionInfo.LogPorCislo : GInt32.Null);
                    // out parameters
                    database.SQL.SpDefineOutParams(ss_sys_err, ss_gor_err, ss_lex_err);
                    // execution 
                    database.SQL.SpExecute();
                }
            }
            catch (Exception exception)
            {
                throw new GException((int)EErrorCode.UnableToRunLoginInfo, ThisAssembly, exception);
            }

            // exception throwing on errors
            if (ss_sys_err.BaseValue != 0 || ss_gor_err.BaseValue != 0 || ss_lex_err.BaseValue != 0)
            {
                throw new GException((int)EErrorCode.InvalidLoginInfoResult,
                                        ThisAssembly, ss_sys_err.BaseValue, ss_gor_err.BaseValue, ss_lex_err.BaseValue);
            }
        }

        // Checks connection state
        internal void CheckConnection()
        {
            // Connection check for Win applications that keep their connection open
            // (PrizDisconnect off). Once the period since LastConnectionCheck has passed, a test
            // select runs; if it fails, the connection is force-closed, reopened and the session
            // refreshed. The check time is updated either way, so with 300 seconds a check at time
            // T means no test until after T plus five minutes.
            try
            {
                var configuration = GetConfiguration();
                if (configuration != null && configuration.ApplicationType == GCommon.WinApplication
                    && !configuration.PrizDisconnect
                    && CheckConnectionPeriod > TimeSpan.Zero)
                {
                    var database = InternalDatabase;
                    if (database != null && database.Connected
                                            && database.LastConnectionCheck < DateTime.Now - CheckConnectionPeriod)
                    {
                        if (!TryDatabaseSelect(database))
                        {
                            NLog.Debug(">> oprava databázového připojení >>");

                            database.EnforceDisconnect();
                            database.Connect();

                            // refresh session on successfull reconnect
                            RefreshSession(database, GetApplicationInfo(), GetSessionInfo());
                        }

                        database.LastConnectionCheck = DateTime.Now;
                    }
                }
            }
            catch (GSystemLockedException)
            {
                // A locked-system exception from RefreshSession passes through unwrapped so
                // callers can tell it apart; everything else becomes UnableToValidateConnection.
                throw;
            }
            catch (Exception exception)
            {
                throw new GException((int)EErrorCode.UnableToValidateConnection, ThisAssembly, exception);
            }
        }

        /// <summary>
        /// Handler for pool connect events. A fresh context resolves its process id from the
        /// current call context, then logs the session in with ensureCall, so pool connections are
        /// audited regardless of the DatabaseSessionAudit setting.
        /// </summary>
        internal static void OnDbPoolConnect(Object sender, EventArgs eventArgs)
        {
            var serverContext = new GServerContext();

            // login sp call
            serverContext.BeginDatabaseSessionAudit(sender as GDatabase, serverContext.GetApplicationInfo(), serverContext.GetSessionInfo(), ensureCall: true);
        }

        /// <summary>
        /// Counterpart for pool disconnects. EndDatabaseSessionAudit logs its errors instead of
        /// throwing, so the handler always reaches its end log line.
        /// </summary>
        internal static void OnDbPoolDisconnect(Object sender, EventArgs eventArgs)
        {
            NLog.Debug(">> OnDbPoolDisconnect START >>");
            var serverContext = new GServerContext();

            // logout sp call
            serverContext.EndDatabaseSessionAudit(sender as GDatabase, serverContext.GetApplicationInfo(), serverContext.GetSessionInfo(), ensureCall: true);
            NLog.Debug(">> OnDbPoolDisconnect END >>");
        }

        /// <summary>
        /// Force-disconnects the stored database only when GetDatabase reports it was restored from
        /// the pool; other states are left as they are.
        /// </summary>
        internal void ReleaseDatabaseFromDbPool()
        {
            NLog.Debug(">> ReleaseDatabaseFromDbPool START >>");
            var database = GetDatabase(ensureConnect: false, out var restored);
            if (database != null && restored)
            {
                database.EnforceDisconnect();
            }
            NLog.Debug(">> ReleaseDatabaseFromDbPool END >>");
        }

        /// <summary>
        /// GPC key names. InitDbContext matches keys without a prefix, configuration lookups use
        /// the g_-prefixed forms, and Gpc_ToTableInternal adds the prefix to every key.
        /// </summary>
        private const string GPC_ITEM_MARK = "g_";
        private const string GPC_IKC = "ikc";
        private const string GPC_ROK = "rok";
        private const string GPC_MESIC = "mesic";
        private const string GPC_ICO = "ico";
        private const string GPC_UCS = "ucs";
        private static readonly string GPC_NKS = "nks";
        private const string GPC_IXP_DEN = "ixp_den";
        private const string GPC_ROK_PHL = "rok_phl";
        private const string GPC_TYP_PHL = "typ_phl";
        private const string GPC_CIS_SPR = "cis_spr";
        private const string GPC_SSLDEN_CJ = "sslden_cj";
        private const string GPC_SSLDEN_SPZ = "sslden_spz";
        private const string GPC_SPIS_PL = "g_spis_pl";
        private const string GPC_SPIS_GRAF = "g_spis_graf";
        private const string GPC_VYP_GRAF = "g_vyp_graf";
        private const string GPC_ROK_CJ = "g_rok_cj";
        private const string GPC_ROK_SPZ = "g_rok_spz";

        private static GTable Gpc_ToDbTable(IReadOnlyDictionary<String, String> gpc)
        {
            return new GTable(Gpc_ToTableInternal(gpc));
        }

        /// <summary>
        /// Builds a two-column table named vas.t_ctx_table. Each GPC key is lowercased, trimmed and
        /// prefixed, so " Rok " becomes "g_rok", and the value is kept unchanged.
        /// </summary>
        private static DataTable Gpc_ToTableInternal(IReadOnlyDictionary<String, String> gpc)
        {
            var table = new DataTable("vas.t_ctx_table");
            table.Columns.Add("gname", typeof(string));
            table.Columns.Add("gvalue", typeof(string));

            foreach (var c in gpc)
            {
                var gname = GPC_ITEM_MARK + c.Key.ToLower().Trim();
                table.Rows.Add(new object[] { gname, c.Value });
            }

            return table;
        }


        /// <summary>
        /// Mirrors the early-out test of InitDbContext. Outside negative-LPC mode, or without an
        /// LPC session, the context counts as initialized. In that mode it counts as initialized
        /// only when the database's current GPC is the needed one by reference or by content hash.
        /// With no current GPC the result is false.
        /// </summary>
        internal bool GetIsInitDbContextInicialized(GDatabase database, IGImmutableStringDictionary gpcNeeded = null)
        {
            bool result = false;

            var sessionInfo = GetSessionInfo();
            var configuration = GetConfiguration();
            // A per-database override wins; otherwise the Spg_zaporne_lpc configuration parameter
            // decides, defaulting to false.
            bool useSpgNegativeLpc = database.UseSpgNegativeLpc ?? configuration.GetParameter("Spg_zaporne_lpc", default(bool));
            bool isLpc = sessionInfo?.IsLogPorCislo ?? false;

            if (useSpgNegativeLpc && isLpc)
            {
                if (gpcNeeded == null)
                {
                    gpcNeeded = GetGpc();
                }

                var dbgpc = database.CurrentDatabaseGpc;
                if (dbgpc != null)
                {
                    if (dbgpc == gpcNeeded)
                    {
                        result = true;
                    }
                    else
                    {
                        var hashUsed = GCommon.GetContentHash(dbgpc as IDictionary<string, string>);
                        var hashNeeded = GCommon.GetContentHash((IDictionary<string, string>)gpcNeeded);
                        if (hashUsed == hashNeeded)
                        {
                            result = true;
                        }
                    }
                }
            }
            else
            {
                result = true;
            }

            return result;
        }

        // Initialize database context logically - in Postgres
        internal void InitDbContext(GDatabase database, bool force = false, IGImmutableStringDictionary gpcNeeded = null)
        {
            // Pushes this session's GPC into the Postgres database context through
            // gspg_set_gpc006. Unless forced, it returns early when the database already holds the
            // needed GPC, by reference or by equal content hash. The procedure runs only in
            // negative-LPC mode for a session with an LPC. Otherwise nothing is sent and
            // CurrentDatabaseGpc is left as it was.
            GGincctxEnum _ctx(string ctxName)
            {
                // Returns the context enum value whose sl_name equals the GPC key, or null when
                // none matches; all values are scanned on each call.
                foreach (GGincctxEnum value in GEnum<GGincctxEnum, GString, GGincctxEnum.Enum>.GetValues())
                {
                    if (value.Meta.sl_name == (GString)ctxName)
                    {
                        return value;
                    }
                }

                return null;
            }

            IGSessionInfo sessionInfo = null;
            IGConfiguration configuration = null;

            if (gpcNeeded == null)
            {
                gpcNeeded = GetGpc();
            }

            // A forced call, as DatabaseConnect makes on a fresh connection, always sends the
            // context again.
            if (!force)
            {
                var dbgpc = database.CurrentDatabaseGpc;
                if (dbgpc != null)
                {
                    if (dbgpc == gpcNeeded)
                    {
                        return;
                    }
                    var hashUsed = GCommon.GetContentHash(dbgpc as IDictionary<string, string>);
                    var hashNeeded = GCommon.GetContentHash((IDictionary<string, string>)gpcNeeded);
                    if (hashUsed == hashNeeded)
                    {
                        return;
                    }
                }
            }

            IGApplicationInfo applicationInfo = GetApplicationInfo();
            sessionInfo = GetSessionInfo();
            configuration = GetConfiguration();
            bool useSpgNegativeLpc = database.UseSpgNegativeLpc ?? configuration.GetParameter("Spg_zaporne_lpc", default(bool));
            bool isLpc = sessionInfo?.IsLogPorCislo ?? false;

            if (useSpgNegativeLpc && isLpc)
            {
                IReadOnlyDictionary<string, string> gpcValues = gpcNeeded;

                // These local readers parse the GPC value stored for a key; a missing key hands
                // null to Parse, with true as its second argument.
                GInt16 GetInt16(string parameterName)
                {
                    gpcValues.TryGetValue(parameterName, out var pv);
                    return GInt16.Parse(pv, true);
                }
                GInt64 GetInt64(string parameterName)
                {
                    gpcValues.TryGetValue(parameterName, out var pv);
                    return GInt64.Parse(pv, true);
                }
                GString GetString(string parameterName)
                {
                    gpcValues.TryGetValue(parameterName, out var pv);
                    return GString.Parse(pv, true);
                }
                // A null or empty configuration value becomes GString.Null.
                GString GetStringFromConfiguration(string parameterName)
                {
                    var val = configuration?.GetParameter(parameterName);
                    if (!String.IsNullOrEmpty(val))
                        return GString.Parse(val);
                    return GString.Null;
                }
                GInt16 GetInt16FromConfiguration(string parameterName)
                {
                    return GInt16.Parse(configuration?.GetParameter(parameterName), true);
                }

                // Cleared before the procedure runs, so if it throws, the database has no recorded
                // GPC and the next non-forced call sends the context again.
                database.CurrentDatabaseGpc = null;

                var ekoParams = GetObject(GApplicationCommon.EkoParamsSerializationName) as GEkoParams;

                var ctx = new gspg_set_gpc006();
                ctx.a_typ_ag = sessionInfo?.TypAg ?? GInt16.Null;
                ctx.SetParent(this, database);
                // Set from the session first; a GPC ico entry overrides it in the loop below.
                ctx.a_ico = sessionInfo.Ico;

                // Starting context levels come from session and application info, keyed by
                // GParamGpcEnum. GPC entries can add or overwrite levels in the loop below.
                var pars = new Dictionary<short, String>
                {
                    { (short)GParamGpcEnum.UroovenStruktura, "glob" },
                    { (short)GParamGpcEnum.Urovenic, sessionInfo.Ico.BaseValueTrimmed },
                    { (short)GParamGpcEnum.UroovenLic, sessionInfo.LicAdr.BaseValueTrimmed },
                    { (short)GParamGpcEnum.UroovenTre, sessionInfo.IxsTre.BaseValueTrimmed },
                    { (short)GParamGpcEnum.UroovenFaz, applicationInfo.Faze.BaseValueTrimmed },
                    { (short)GParamGpcEnum.UroovenZmp, sessionInfo.IxsIns.BaseValueTrimmed },
                    { (short)GParamGpcEnum.Urovenfunk,sessionInfo.IxsFun.BaseValueTrimmed }
                };

                // Maps known GPC keys to the procedure argument they fill. syncToken is recognized
                // but sets nothing, and unknown keys set no argument but can still set a context
                // level. The typ_phl handler also adds a level of the form type#IxsFun, so type
                // "A" with function "F1" gives "A#F1".
                Dictionary<string, Action> commands = new Dictionary<string, Action>
                {
                    { "syncToken", () => { } },
                    { GPC_IKC, () =>{
                         ctx.a_ikc = GetInt64( GPC_IKC);
                       }},
                    { GPC_ROK, () =>{
                         ctx.a_rok_obd = GetInt16(GPC_ROK);
                       }},
                    { GPC_MESIC, () =>{
                         ctx.a_mesic = GetInt16(GPC_MESIC);
                       }},
                    { GPC_ICO, () =>{
                         ctx.a_ico = GetString(GPC_ICO);
                       }},
                    { GPC_UCS, () =>{
                         ctx.a_ucs = GetString(GPC_UCS);
                       }},
                    { GPC_NKS, () =>{
                         ctx.a_nks = GetString(GPC_NKS);
                       }},
                    { GPC_IXP_DEN, () =>{
                         ctx.a_ixp_den = GetString(GPC_IXP_DEN);
                       }},
                    { GPC_ROK_PHL, () =>{
                         ctx.a_rok_phl = GetInt16(GPC_ROK_PHL);
                       }},
                    { GPC_TYP_PHL, () =>{
                            ctx.a_typ_phl = GetString(GPC_TYP_PHL);
                            pars[(short)GParamGpcEnum.Urovenphl] = (string)(ctx.a_typ_phl +(GString)"#"+ (GString)sessionInfo.IxsFun.BaseValueTrimmed);
                        }},
                    { GPC_CIS_SPR, () =>{
                         ctx.a_cis_spr = GetString(GPC_CIS_SPR);
                       }},
                    { GPC_SSLDEN_CJ, () =>{
                         ctx.a_sslden_cj = GetString( GPC_SSLDEN_CJ);
                       }},

                    { GPC_SSLDEN_SPZ, () =>{
                           ctx.a_sslden_spz = GetString(GPC_SSLDEN_SPZ);
                       }}
                };

                // For each GPC entry the handler runs first, then the enum lookup. An entry whose
                // enum has a positive uroven_cfg writes its raw value into pars under that level,
                // overwriting any earlier value for the same level.
                if (gpcValues != null)
                {
                    foreach (var gpc in gpcValues)
                    {
                        if (commands.TryGetValue(gpc.Key, out var execute))
                        {
                            execute();
                        }

                        // context level of the parameter
                        var ctxEnum = _ctx(gpc.Key);
                        if (ctxEnum != null && ctxEnum.Meta.uroven_cfg != null && ctxEnum.Meta.uroven_cfg.BaseValue > 0)
                        {
                            pars[(short)ctxEnum.Meta.uroven_cfg] = gpc.Value;
                        }
                    }
                }

                // Each level becomes key=value; with no separator between entries, so levels 7 and
                // 9 with values x and y give "7=x;9=y;" when enumerated in that order.
                ctx.a_params_ctx = String.Join("", pars.Select(x => $"{x.Key}={x.Value};"));
                ctx.a_ixs_aus = (GString)IxsAus;
                ctx.a_my_nks = ekoParams?.NksVl ?? GString.Null;
                ctx.a_uus = ekoParams?.Uus ?? GString.Null;
                ctx.a_cfu = ekoParams?.Cfu ?? GString.Null;

                // These arguments come from the configuration, not from the GPC.
                ctx.a_spis_pl = GetStringFromConfiguration(GPC_SPIS_PL);
                ctx.a_spis_graf = GetStringFromConfiguration(GPC_SPIS_GRAF);
                ctx.a_vyp_graf = GetStringFromConfiguration(GPC_VYP_GRAF);
                ctx.a_rok_cj = GetInt16FromConfiguration(GPC_ROK_CJ);
                ctx.a_rok_spz = GetInt16FromConfiguration(GPC_ROK_SPZ);
                // GPC values for sslden_cj and sslden_spz win; only blank ones fall back to the
                // g_-prefixed configuration parameters.
                if (String.IsNullOrWhiteSpace(ctx.a_sslden_cj))
                    ctx.a_sslden_cj = GetStringFromConfiguration(GPC_ITEM_MARK + GPC_SSLDEN_CJ);
                if (String.IsNullOrWhiteSpace(ctx.a_sslden_spz))
                    ctx.a_sslden_spz = GetStringFromConfiguration(GPC_ITEM_MARK + GPC_SSLDEN_SPZ);

                ctx.a_com_mode = (short)GProgramCommunication.APIUsage;


                ctx.Execute();

                // Recorded only after a successful call; later non-forced calls compare against
                // this value.
                database.CurrentDatabaseGpc = gpcNeeded;
            }
        }

        /// <summary>
        /// Reads the current database context with gspg_get_gpc004. Returns null when there is no
        /// session or its LogPorCislo equals -1. Connects if needed and, when this call opened the
        /// connection, closes it again after the read, leaving the connection as it was found.
        /// </summary>
        internal gspg_get_gpc004 InitDbContextGet()
        {
            var sessionInfo = GetSessionInfo();

            if ((sessionInfo?.LogPorCislo ?? -1) == -1)
            {
                return null;
            }

            GDatabase database = GetDatabase(ensureConnect: false);
            bool connectReleaseRequired = DatabaseConnect(database);

            // query ctx
            var get = new gspg_get_gpc004();
            get.SetParent(this, database);
            get.Execute();

            if (!connectReleaseRequired)
            {
                DatabaseDisconnect(database);
            }

            return get;
        }

        /// <summary>
        /// Copies a context read by InitDbContextGet onto another database through gspg_set_gpc005,
        /// always with a negative LPC, so 42 and -42 both become -42. UseSpgNegativeLpc is turned
        /// off on the wrapper for this call. Skipped when there is no session or IsLogPorCislo is
        /// false.
        /// </summary>
        internal void InitDbContextClone(GDatabase database, gspg_get_gpc004 get)
        {
            var sessionInfo = GetSessionInfo();
            if (sessionInfo == null || !sessionInfo.IsLogPorCislo) return;

            NLog.Trace($"SC init clone MT{Thread.CurrentThread.ManagedThreadId} DB{database.SessionID}> lpc={sessionInfo?.LogPorCislo ?? 0}");
            // call script
            var setGpc = new gspg_set_gpc005();
            setGpc.SetParent(this, database);
            setGpc.UseSpgNegativeLpc = false;
            setGpc.SetInParams(-Math.Abs((int)sessionInfo.LogPorCislo), (short)GProgramCommunication.APIUsage,
                get.o_ikc, get.o_lic,
                get.o_ixs_ref, get.o_ixs_fun, get.o_ixs_zmp, get.o_ixs_orj, get.o_ixs_ins, get.o_ixs_su,
                get.o_faze, get.o_ixs_usr, get.o_typ_ag, get.o_typ_ag_ext,
                get.o_ixs_lpc, get.o_sessid, get.o_ixs_aus, get.o_params_ctx, get.o_ixs_ext,
                get.o_ico, get.o_nks, get.o_ucs, get.o_my_nks, get.o_rok_obd, get.o_mesic, get.o_cfu,
                get.o_uus, get.o_ixp_den, get.o_typ_phl, get.o_rok_phl, get.o_cis_spr,
                get.o_spis_graf, get.o_vyp_graf, get.o_spis_pl, get.o_sslden_cj, get.o_rok_cj,
                get.o_ssl_subrada_cj, get.o_sslden_spz, get.o_rok_spz, get.o_ssl_subrada_spz);
            setGpc.Execute();
        }

        ///<summary>
        ///Zajistí event generování sqldb. 
        ///</summary>  
        internal void BeginDatabaseSessionAudit(
            GDatabase database, IGApplicationInfo applicationInfo, IGSessionInfo sessionInfo, bool ensureCall)
        {
            // Session-audit login through gspg_login_next on a connected database. It runs when
            // ensureCall is set or DatabaseSessionAudit allows it. It also needs a non-blank
            // application revision, a positive LogPorCislo and no GPC in this process. An empty
            // IxsAus is sent as null, otherwise as a GString sized by IXS_AUS_MAX_LENGTH. Failures
            // are wrapped as DatabaseSessionNotLogged.
            try
            {
                // if database & login parameters are defined
                if (database != null && database.Connected)
                {
                    if (ensureCall || DatabaseSessionAudit)
                    {
                        if (applicationInfo != null && !applicationInfo.Revize.IsBlank(true) &&
                            sessionInfo != null &&
                            sessionInfo.LogPorCislo != null && sessionInfo.LogPorCislo.BaseValue > 0 && GetGpc() == null)
                        {
                            // next logging procedure
                            var sp_login_next = new gspg_login_next();
                            sp_login_next.SetParent(this, database);
                            sp_login_next.SetInParams(sessionInfo.LogPorCislo,
                                                        (GInt16)(int)GProgramCommunication.APIUsage,
                                                        sessionInfo.IxsLpc,
                                                        applicationInfo.Revize,
                                                        IxsAus == string.Empty ? GString.Null : new GString(IxsAus, (ushort)IXS_AUS_MAX_LENGTH));
                            sp_login_next.Execute();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw new GException((int)EErrorCode.DatabaseSessionNotLogged, ThisAssembly, exception);
            }
        }

        //Zajistí event generování sqldb. 
        private void EndDatabaseSessionAudit(
            GDatabase database, IGApplicationInfo applicationInfo, IGSessionInfo sessionInfo, bool ensureCall)
        {
            // Logout counterpart using gspg_logout_next, with the same LPC and revision conditions
            // but no GPC condition. Failures are written to the log engine when one is stored and
            // never thrown, so a disconnect goes ahead regardless.
            try
            {
                // if database & logout parameters are defined
                if (database != null && database.Connected
                                        && applicationInfo != null && !applicationInfo.Revize.IsBlank(true)
                                        && sessionInfo != null && sessionInfo.LogPorCislo != null
                                        && sessionInfo.LogPorCislo.BaseValue > 0)
                {
                    if (ensureCall || DatabaseSessionAudit)
                    {
                        // next logging procedure
                        var sp_logout_next = new gspg_logout_next();
                        sp_logout_next.SetParent(this, database);
                        sp_logout_next.SetInParams(sessionInfo.LogPorCislo,
                                                        (GInt16)(int)GProgramCommunication.APIUsage,
                                                        sessionInfo.IxsLpc, applicationInfo.Revize);
                        sp_logout_next.Execute();
                    }
                }
            }
            catch (Exception exception)
            {
                // errors in logging shouldn't stop
                if (Log != null)
                {
                    Log.Write(new GException((int)EErrorCode.DatabaseSessionEndNotLogged, ThisAssembly, exception));
                }
            }
        }

        // Creates or clones server pool
        private void CreatePool(IGApplicationInfo applicationInfo, bool initializeConfiguration)
        {
            // The process group must not exist yet. It is created holding only the application
            // info, and the configuration is loaded when requested. Every failure, the duplicate
            // check included, is wrapped as UnableToCreateContext.
            try
            {
                if (ServerContext.GroupExist(UserProcessId))
                {
                    throw new GException((int)EErrorCode.DuplicitContextExists,
                                         (int)EErrorCode.DuplicitPoolExists, ThisAssembly);
                }

                // create pool
                ServerContext.AddGroup(UserProcessId);
                ServerContext.SetAddParam(UserProcessId, GApplicationInfo.SerializationName, applicationInfo);

                // try to load configuration
                if (initializeConfiguration)
                {
                    InitializeConfiguration();
                }
            }
            catch (Exception exception)
            {
                throw new GException((int)EErrorCode.UnableToCreateContext,
                                     (int)EErrorCode.UnableToCreatePool, ThisAssembly, exception);
            }
        }

        /// <summary>
        /// An empty result from the call context leaves the cache empty, so the next call asks the
        /// call context again.
        /// </summary>
        private string GetUserProcessId(bool throwExceptions)
        {
            if (m_sUserProcessId == string.Empty)
            {
                m_sUserProcessId = GCallContext.Internal_GetUserProcessId(throwExceptions, false);
            }

            return m_sUserProcessId;
        }

        /// <summary>
        /// Get-or-create inside this process group. The type name is resolved against the given
        /// assembly. With tryGetExisting, a stored object that is an instance of that type is kept.
        /// In every other case, null included, a new instance is created and stored under the
        /// trimmed id, replacing whatever was there.
        /// </summary>
        internal object CreateObject(string objectId, string typeName, bool tryGetExisting, Assembly assembly)
        {
            object objectInstance = null;

            // context group exist
            if (!ServerContext.GroupExist(UserProcessId))
            {
                throw new GException((int)EErrorCode.ObjectContextNotFound, ThisAssembly);
            }

            // object id not empty
            if (objectId == null || (objectId = objectId.Trim()) == string.Empty)
            {
                throw new GException((int)EErrorCode.NewObjectIdIsMissing, ThisAssembly);
            }

            // type activation
            var serverActivator = new GServerActivator();
            var objectType = serverActivator.GetLocalType(typeName, assembly);

            // trying to get object from server context
            if (tryGetExisting)
            {
                objectInstance = GetObject(objectId);
            }

            // create instance if needed
            if (!objectType.IsInstanceOfType(objectInstance))
            {
                objectInstance = serverActivator.CreateLocalInstance(objectType);
                ServerContext.SetAddParam(UserProcessId, objectId, objectInstance);
            }

            return objectInstance;
        }

        # region SharedContext

        /// <summary>
        /// Create always makes a new instance, while GetOrCreate reuses a stored one of the right
        /// type.
        /// </summary>
        private enum SharedObjectOperationType
        {
            CreateSharedObject = 0,
            GetOrCreateSharedObject = 1,
            GetSharedObject = 2,
            SetSharedObject = 3,
            ReleaseSharedObject = 4,
        }

        /// <summary>
        /// Validates the id and, for database-dependent objects, rewrites it before taking the type
        /// lock, then performs one operation on the shared group. Set returns the given instance,
        /// and Release returns null.
        /// </summary>
        private object OperateSharedObject(SharedObjectOperationType operationType, string objectId, string typeName,
                                            object objectInstance, bool databaseDependent, Assembly assembly)
        {
            object result = null;

            // object id not empty
            if (objectId == null || (objectId = objectId.Trim()) == string.Empty)
            {
                throw new GException((int)EErrorCode.SharedObjectNotFound, ThisAssembly);
            }

            // database dependent shared object id
            if (databaseDependent)
            {
                // Computed before the type lock because it calls GetDatabase, which takes the
                // database lock and may restore the connection.
                objectId = GetDatabaseDependentObjectId(objectId);
            }

            // operation
            lock (typeof(GServerContext))
            {
                switch (operationType)
                {
                    case SharedObjectOperationType.CreateSharedObject:
                        result = CreateSharedContextObject(objectId, typeName, tryGetExisting: false, assembly: assembly);
                        break;

                    case SharedObjectOperationType.GetOrCreateSharedObject:
                        result = CreateSharedContextObject(objectId, typeName, tryGetExisting: true, assembly: assembly);
                        break;

                    case SharedObjectOperationType.GetSharedObject:
                        result = GetSharedContextObject(objectId);
                        break;

                    case SharedObjectOperationType.SetSharedObject:
                        SetSharedContextObject(objectId, objectInstance);
                        result = objectInstance;
                        break;

                    case SharedObjectOperationType.ReleaseSharedObject:
                        ReleaseSharedContextObject(objectId);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Appends "::" and the connection-string hash, so "Cache" becomes "Cache::H" for hash H.
        /// Without a database or hash it becomes "Cache::", one id shared by every such caller.
        /// </summary>
        private string GetDatabaseDependentObjectId(string objectId)
        {
            objectId += "::";

            var database = GetDatabase(ensureConnect: false);
            if (database != null && database.Setup != null && database.Setup.DatabaseConnectStringHashHexa != null)
            {
                objectId += database.Setup.DatabaseConnectStringHashHexa;
            }

            return objectId;
        }

        /// <summary>
        /// Same get-or-create rule as CreateObject, applied to the shared group; callers already
        /// hold the type lock.
        /// </summary>
        private object CreateSharedContextObject(string objectId, string typeName, bool tryGetExisting, Assembly assembly)
        {
            object objectInstance = null;

            // type activation
            var serverActivator = new GServerActivator();
            var objectType = serverActivator.GetLocalType(typeName, assembly);

            // trying to get object from server context
            if (tryGetExisting)
            {
                objectInstance = GetSharedContextObject(objectId);
            }

            // create instance if needed
            if (!objectType.IsInstanceOfType(objectInstance))
            {
                objectInstance = serverActivator.CreateLocalInstance(objectType);
                SetSharedContextObject(objectId, objectInstance);
            }

            return objectInstance;
        }

        private object GetSharedContextObject(string objectId)
        {
            return ServerContext.GetParam(m_csSharedContextGroupName, objectId);
        }

        private void SetSharedContextObject(string objectId, object objectInstance)
        {
            ServerContext.SetAddParam(m_csSharedContextGroupName, objectId, objectInstance);
        }

        private void ReleaseSharedContextObject(string objectId)
        {
            ServerContext.DeleteParam(m_csSharedContextGroupName, objectId);
        }

        # endregion SharedContext

        /// <summary>
        /// Disposes every IDisposable entry in this process group; the entries themselves stay in
        /// the group. The try encloses the whole loop, so the first Dispose that throws ends the
        /// walk and later entries are not disposed.
        /// </summary>
        private void DisposePoolObjects()
        {
            // dispose disposable server context objects
            try
            {
                if (ServerContext.ThisGroup(UserProcessId))
                {
                    IDictionaryEnumerator objectEnumerator = ((Hashtable)ServerContext.ActiveGroup()).GetEnumerator();
                    while (objectEnumerator.MoveNext())
                    {
                        if (objectEnumerator.Value is IDisposable)
                        {
                            ((IDisposable)objectEnumerator.Value).Dispose();
                        }
                    }
                }
            }
            catch
            {
                // errors are ignored
            }
        }

        /// <summary>
        /// Disconnects the stored database without connecting it first. Errors are logged, using
        /// the long message when the exception is a GException.
        /// </summary>
        private void DatabaseDisconnect()
        {
            try
            {
                DatabaseDisconnect(InternalDatabase);
            }
            catch (Exception exception)
            {
                NLog.Error($"DatabaseDisconnect: {(exception as GException)?.LongMessage ?? exception.Message}");
            }
        }

        /// <summary>
        /// The configuration starts as a copy of the default context's configuration when one is
        /// registered in the shared group, and empty otherwise. Parameters from the current
        /// application are applied on top, and the result is stored. Service registration then runs
        /// with the current Stage. Failures become ConfigurationNotInitialized.
        /// </summary>
        private void InitializeConfiguration()
        {
            GConfiguration configuration = null;
            IGServerContext defaultContext = null;

            try
            {
                // configuration is cloned from default server context
                defaultContext = GetSharedContextObject(GApplicationCommon.DefaultContextSerializationName) as IGServerContext;
                if (defaultContext == null)
                {
                    configuration = new GConfiguration(this);
                }
                else
                {
                    configuration = new GConfiguration(this, defaultContext.Configuration as GConfiguration);
                }

                // configuration loaded from current application
                var configurationProperties = GAbstractApplication.Current?.GetConfiguration();
                if (configurationProperties != null)
                {
                    configuration.SetParameters(configurationProperties);
                }

                // configuration reference set
                SetObject(GApplicationCommon.ConfigurationSerializationName, configuration);

                // JSON service library resolution (for backward compatibility)
                GServiceRegistry.RegisterServices(ThisAssembly, Stage, NLog);
            }
            catch (Exception exception)
            {
                throw new GException((int)EErrorCode.ConfigurationNotInitialized, ThisAssembly, exception);
            }
        }

        /// <summary>
        /// Raises the component catalog to Stage1 first, then records Stage1 in this process group.
        /// </summary>
        internal void OnConfigurationLoaded()
        {
            GComponentCatalog.RaiseToStage(RuntimeStages.Stage1);
            Stage = RuntimeStages.Stage1;
        }

        /// <summary>
        /// Reads None when the context is not initialized; a missing entry or one that is not a
        /// stage reads as the enum default.
        /// </summary>
        internal RuntimeStages Stage
        {
            get => IsInitialized ? (GetObject(nameof(Stage)) as RuntimeStages? ?? default): RuntimeStages.None;
            private set => SetObject(nameof(Stage), value);
        }

        /// <summary>
        /// Stage2 is recorded before the certificate validation check runs.
        /// </summary>
        internal void OnDbConfigurationLoaded()
        {
            GComponentCatalog.RaiseToStage(RuntimeStages.Stage2);

            Stage = RuntimeStages.Stage2;

            CheckSslValidations();
        }

        /// <summary>
        /// Inspects the global certificate validation callback and only logs; it changes nothing.
        /// Anything other than exactly one handler, none included, is traced with the concatenated
        /// target type names. A single handler is traced when its declaring type's name does not
        /// start with the GHttpClientFactory nested-type prefix, where "+" marks a nested type in
        /// reflection names.
        /// </summary>
        private void CheckSslValidations()
        {
            var log = GLogManager.GetLogger("SECURITY");
            var items = System.Net.ServicePointManager.ServerCertificateValidationCallback?.GetInvocationList() ?? new Delegate[0];
            if (items.Length != 1)
            {
                var chain = items.Aggregate("", (x, y) => x + y.Target.GetType()?.ToString());
                log.Trace("Tampered certificate trust chain - only one allowed {chain}!", chain);
            }
            else
            {
                var x = items[0].Method.ReflectedType.AssemblyQualifiedName;
                if (!x.StartsWith("Telvovio.General.GHttpClientFactory+"))
                    log.Trace("Tampered certificate trust chain - wrong type: {err}", items[0].Method.ReflectedType.AssemblyQualifiedName);
            }
        }

        /// <summary>
        /// Lists table names from the Informix sysmaster catalog that meet the flag condition in
        /// the query. Each name is read into an 18-character buffer, empty names are skipped and
        /// the rest trimmed.
        /// </summary>
        private StringCollection SelectTempTables(GDatabase database)
        {
            StringCollection tempTables = new StringCollection();
            GString tabname = new GString((ushort)18);

            // prepare sql
            database.SQL.SelectPrepare("SELECT DISTINCT s.tabname FROM sysmaster:systabnames s,sysmaster:systabinfo i WHERE i.ti_partnum = s.partnum AND sysmaster:BITVAL(i.ti_flags,'0x0020') = 1");
            // define out variables
            database.SQL.SelectOpen(tabname);
            while (database.SQL.SelectFetch())
            {
                if (!tabname.IsNullOrEmpty)
                {
                    tempTables.Add(tabname.BaseValueTrimmed);
                }
            }

            return tempTables;
        }

        /// <summary>
        /// Drops one table by name; failures are swallowed so the remaining tables are still tried.
        /// </summary>
        private void DropTempTable(GDatabase database, string table)
        {
            try
            {
                database.SQL.Execute($"DROP TABLE {table}");
            }
            catch
            {
                // exceptions should not be propagated
            }
        }

        /// <summary>
        /// Liveness probe: true only when the database is connected and the select completes; any
        /// error gives false.
        /// </summary>
        private bool TryDatabaseSelect(GDatabase database)
        {
            try
            {
                if (database != null && database.Connected)
                {
                    database.SQL.SelectImmediate("SELECT 1 FROM vas.ginscas", new GInt16());
                    return true;
                }
            }
            catch
            {
                // ignorujeme
            }

            return false;
        }

        /// <summary>
        /// Retézí logování bez odpojení
        /// </summary>
        internal void RefreshSession(GDatabase database, IGApplicationInfo applicationInfo, IGSessionInfo sessionInfo)
        {
            // Registers the session again through gspg_login_refresh after a reconnect, under the
            // same LPC and revision conditions as the audit. A non-fatal database error becomes
            // GSystemLockedException, which CheckConnection rethrows unchanged; other failures
            // become GinisSessionNotRefreshed.
            try
            {
                // if database & login parameters are defined
                if (database != null && database.Connected
                                        && applicationInfo != null && !applicationInfo.Revize.IsBlank(true)
                                        && sessionInfo != null && sessionInfo.LogPorCislo != null
                                        && sessionInfo.LogPorCislo.BaseValue > 0)
                {
                    // refresh sp call
                    var sp_login_refresh = new gspg_login_refresh();
                    sp_login_refresh.SetParent(this, database);
                    sp_login_refresh.SetInParams(sessionInfo.LogPorCislo,
                                                    new GInt16(0),
                                                    sessionInfo.IxsLpc, applicationInfo.Revize);
                    sp_login_refresh.Execute();
                }
            }
            catch (GNonFatalException exception)
            {
                throw new GSystemLockedException((int)EErrorCode.UnableToRefreshGinisSession, (int)EErrorCode.ApplicationDatabaseError, ThisAssembly, exception.ShortMessage);
            }
            catch (Exception exception)
            {
                throw new GException((int)EErrorCode.GinisSessionNotRefreshed, ThisAssembly, exception);
            }
        }
    }
}
