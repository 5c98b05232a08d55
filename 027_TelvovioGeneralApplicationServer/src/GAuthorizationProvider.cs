/*
 * Authenticates users against a database profile, opens and closes login sessions, and keeps
 * connection profiles in application configuration or the Windows registry. A caller usually reads
 * or writes a profile first and then calls Authorize. Authorize builds a GDatabase from the login
 * info, connects, checks decimal, character set and unicode settings, and runs one of several
 * login stored procedures. It turns the procedure output into a sorted list of IGSessionInfo rows
 * and an AuthorizationResult. OpenSession then reconnects with the chosen session's credentials
 * and records per-session data, and CloseSession runs the logout procedure. Context objects and
 * timeouts are cached per instance, environment checks are cached per process in static flags, and
 * failed-login counters and locks are kept in the server's global cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Microsoft.Win32;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>
  /// Derives from MarshalByRefObject, so callers in another application domain work through a
  /// proxy. Most members are virtual, so a subclass can change where the context, profiles, ticket
  /// data and lock policy come from.
  /// </summary>
  [SecurityCritical]
  public class GAuthorizationProvider : MarshalByRefObject, IGObject, IGAuthorizationProvider
  {
    /// <summary>
    /// Registry paths and value names for profile storage. The _x64 variants, under Wow6432Node,
    /// are chosen whenever GCommon.Is32Bit is false, so 32-bit and 64-bit processes read and write
    /// the same 32-bit registry view.
    /// </summary>
    private const string m_csConnectKey = @"Software\Telvovio\Ginis\Shared\Connect";
    private const string m_csConnectKey_x64 = @"Software\Wow6432Node\Telvovio\Ginis\Shared\Connect";
    private const string m_csDbNames = "db_names";
    /// <summary>
    /// The Set_ prefix is completed with the trimmed profile name, so profile PROD is stored in
    /// subkey Set_PROD.
    /// </summary>
    private const string m_csProfileSetKey = @"Software\Telvovio\Ginis\Shared\Set_";
    private const string m_csProfileSetKey_x64 = @"Software\Wow6432Node\Telvovio\Ginis\Shared\Set_";
    /// <summary>
    /// Value names inside a profile subkey, read by ReadProfileFromRegistry and written by
    /// UpdateProfile. Reading matches them case-insensitively through GetProfileRegistryValue.
    /// </summary>
    private const string m_csTypDb = "typ_db";
    private const string m_csServername32 = "servername32";
    private const string m_csDatabase = "database";
    private const string m_csPoznamka = "poznamka";
    private const string m_csAuthenticationMode = "typ_autentication";
    private const string m_csProviderType = "typ_dr_net";
    private const string m_csProviderName = "name_dr_net";
    private const string m_csIsAzure = "is_azure";
    private const string m_csVas = "vas";
    private const string m_csPkgGin = "pkg_gin";
    private const string m_csTelvovioKey = @"Software\Telvovio";
    private const string m_csTelvovioKey_x64 = @"Software\Wow6432Node\Telvovio";
    private const string m_csGinisKey = "Ginis";
    private const string m_csSharedKey = "Shared";
    private const string m_csConnect = "Connect";
    private const string m_csSetKeyPrefix = "Set_";
    /// <summary>
    /// Informix client environment key and the value names that CheckInformixSettings checks, in
    /// the order it checks them.
    /// </summary>
    private const string m_csInformixEnvironmentKey = @"Software\Informix\Environment";
    private const string m_csInformixEnvironmentKey_x64 = @"Software\Wow6432Node\Informix\Environment";
    private const string m_csClientLocale = "CLIENT_LOCALE";
    private const string m_csDbLocale = "DB_LOCALE";
    private const string m_csDbDate = "DBDATE";
    private const string m_csDbMoney = "DBMONEY";
    private const string m_csCollChar = "COLLCHAR";
    private const string m_csDbAnsiWarn = "DBANSIWARN";
    private const string m_csDelimident = "DELIMIDENT";
    /// <summary>
    /// Expected Informix values. The two locale values are compared case-insensitively; DBDATE and
    /// DBMONEY are compared exactly after trimming. DBANSIWARN and DELIMIDENT are compared exactly
    /// too, but only when present.
    /// </summary>
    private const string m_csLocaleValue = "cs_cz.CP1250";
    private const string m_csDbDateValue = "Y4MD-";
    private const string m_csDbMoneyValue = ".";
    private const string m_csDbAnsiWarnValue = "n";
    private const string m_csDelimidentValue = "n";
    /// <summary>
    /// Configuration parameter that holds the XML profile list. GetProfilesDocument also uses it as
    /// the name of the root element it wraps around that list.
    /// </summary>
    private const string m_csProfiles = "Profiles";
    /// <summary>
    /// Cache area for both failed-login counters and lock flags. Item keys have the form
    /// profile#user#Attempts or profile#user#Lock, so each profile and user pair is counted
    /// separately.
    /// </summary>
    private const string m_csWrongLoginCacheIxx = "000000N0CL1B";
    private const string m_csWrongLoginLockCacheKey = "Lock";
    private const string m_csWrongLoginAttemptsCacheKey = "Attempts";

    /// <summary>
    /// Filled by the matching properties on first use and then kept for the life of this instance.
    /// </summary>
    private IGServerContext m_oServerContext = null;
    private IGApplicationInfo m_oApplicationInfo = null;
    private IGLoginInfo m_oLoginInfo = null;
    private IGSessionInfo m_oSessionInfo = null;
    private IGConfiguration m_oConfiguration = null;
    /// <summary>
    /// Static, so the provider and environment check for each database type runs at most once per
    /// process, shared by all instances.
    /// </summary>
    private static bool m_bInformixSettingsChecked = false;
    private static bool m_bOracleSettingsChecked = false;
    private static bool m_bSqlServerSettingsChecked = false;
    /// <summary>
    /// Set once the configured profile list has been examined, even when the list is empty, so the
    /// XML is parsed at most once and a null document is also cached.
    /// </summary>
    private bool m_bProfilesDocumentRead = false;
    private XmlDocument m_oProfilesDocument = null;
    /// <summary>
    /// Phases in which a login by user vas is treated specially: RunSpLogin forces rezim 4, and
    /// Authorize keeps it out of the DBA shortcut.
    /// </summary>
    private static readonly string[] m_casFazeMpd = new string[] { "GSAMPD01", "GWAMPD05" };
    /// <summary>
    /// Null until first read; afterwards they hold the clamped configuration values.
    /// </summary>
    private int? m_nConnectionTimeout = null;
    private int? m_nLockTimeout = null;
    private int? m_nCommandTimeout = null;
    private string m_sInstanceId = null;
    /// <summary>
    /// Lazily cached lock policy, obtained through the overridable OnGet hooks.
    /// </summary>
    private int? m_nWrongLoginAttempts = null;
    private int? m_nWrongLoginLockTime = null;

    /// <summary>
    /// Creates a GServerContext on first use. CheckWrongLoginLock, SetWrongLoginAttempts,
    /// OpenSession and CloseSession cast this value back to GServerContext, so an override must
    /// still return that type or an InvalidCastException follows.
    /// </summary>
    protected virtual IGServerContext ServerContext
    {
      get
      {
        if (m_oServerContext is null) m_oServerContext = new GServerContext();
        return m_oServerContext;
      }
    }

    /// <summary>
    /// Taken from ServerContext once and cached. The parameterless Authorize, OpenSession and
    /// CloseSession pass these cached objects to their protected overloads.
    /// </summary>
    protected virtual IGApplicationInfo ApplicationInfo
    {
      get
      {
        if (m_oApplicationInfo is null) m_oApplicationInfo = ServerContext.ApplicationInfo;
        return m_oApplicationInfo;
      }
    }

    protected virtual IGLoginInfo LoginInfo
    {
      get
      {
        if (m_oLoginInfo is null) m_oLoginInfo = ServerContext.LoginInfo;
        return m_oLoginInfo;
      }
    }

    protected virtual IGSessionInfo SessionInfo
    {
      get
      {
        if (m_oSessionInfo is null) m_oSessionInfo = ServerContext.SessionInfo;
        return m_oSessionInfo;
      }
    }

    protected virtual IGConfiguration Configuration
    {
      get
      {
        if (m_oConfiguration is null) m_oConfiguration = ServerContext.Configuration;
        return m_oConfiguration;
      }
    }

    /// <summary>
    /// Returns a new GCoreServerLogic on every access; nothing is kept between calls.
    /// </summary>
    private IGCoreServerLogic CoreServerLogic
    {
      get
      {
        return new GCoreServerLogic();
      }
    }

    /// <summary>
    /// A missing or negative configured value becomes 0 through Math.Max, so -10 yields 0. Here 0
    /// means not configured, and GetDatabase then uses its own default of 30 seconds.
    /// </summary>
    public virtual int ConnectionTimeout
    {
      get
      {
        if (!m_nConnectionTimeout.HasValue)
        {
          m_nConnectionTimeout = Math.Max(Configuration?.GetParameter(GApplicationCommon.ConnectionTimeout, 0) ?? 0, 0);
        }
        return (int)m_nConnectionTimeout;
      }
    }

    /// <summary>
    /// 0 means not configured. Connections built from a session then use the session's LockTimeout
    /// instead, and GetDatabase falls back to 70 if that is not positive either.
    /// </summary>
    public virtual int LockTimeout
    {
      get
      {
        if (!m_nLockTimeout.HasValue)
        {
          m_nLockTimeout = Math.Max(Configuration?.GetParameter(GApplicationCommon.LockTimeout, 0) ?? 0, 0);
        }
        return (int)m_nLockTimeout;
      }
    }

    /// <summary>
    /// Same rule as the lock timeout: configured value first, then the session's CommandTimeout,
    /// and finally 3600 in GetDatabase.
    /// </summary>
    public virtual int CommandTimeout
    {
      get
      {
        if (!m_nCommandTimeout.HasValue)
        {
          m_nCommandTimeout = Math.Max(Configuration?.GetParameter(GApplicationCommon.CommandTimeout, 0) ?? 0, 0);
        }
        return (int)m_nCommandTimeout;
      }
    }

    /// <summary>
    /// Uppercased configuration value. Only phase GSSZUD01 falls back to the trimmed, uppercased
    /// machine name when the value is empty. An empty result means OpenSession writes no ins_id.
    /// </summary>
    private string InstanceId
    {
      get
      {
        if (m_sInstanceId == null)
        {
          m_sInstanceId = Configuration?.GetParameter(GApplicationCommon.InstanceId)?.ToUpper() ?? string.Empty;
          if (m_sInstanceId == string.Empty)
          {
            if (ApplicationInfo?.Faze?.BaseValueTrimmed == "GSSZUD01")
            {
              m_sInstanceId = Environment.MachineName?.Trim().ToUpper() ?? string.Empty;
            }
          }
          // Values longer than 50 characters are rejected with GArgumentOutOfRangeException
          // 23200803.
          if (m_sInstanceId.Length > 50)
          {
            throw new GArgumentOutOfRangeException(23200803, GApplicationCommon.InstanceId);
          }
        }
        return m_sInstanceId;
      }
    }

    /// <summary>
    /// When a subclass returns true, OpenSession drops the connection after opening the session,
    /// whatever the application type.
    /// </summary>
    protected virtual bool AutoDisconnect
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Default used when there is no configuration or the parameter is missing: five failed
    /// attempts before locking.
    /// </summary>
    protected static int DefaultWrongLoginAttempts
    {
      get
      {
        return 5;
      }
    }

    /// <summary>
    /// Default lock duration, in minutes, as used by SetWrongLoginAttempts through
    /// TimeSpan.FromMinutes.
    /// </summary>
    protected static int DefaultWrongLoginLockTime
    {
      get
      {
        return 5;
      }
    }

    /// <summary>
    /// Read once through the overridable OnGetWrongLoginAttempts hook. A value of 0 or less
    /// switches the whole failed-login mechanism off.
    /// </summary>
    protected virtual int WrongLoginAttempts
    {
      get
      {
        if (!m_nWrongLoginAttempts.HasValue)
        {
          m_nWrongLoginAttempts = OnGetWrongLoginAttempts();
        }
        return (int)m_nWrongLoginAttempts;
      }
    }

    /// <summary>
    /// Read once through OnGetWrongLoginLockTime. It is also a switch: 0 or less disables locking
    /// even when the attempt limit is set.
    /// </summary>
    protected virtual int WrongLoginLockTime
    {
      get
      {
        if (!m_nWrongLoginLockTime.HasValue)
        {
          m_nWrongLoginLockTime = OnGetWrongLoginLockTime();
        }
        return (int)m_nWrongLoginLockTime;
      }
    }

    private static Assembly ThisAssembly
    {
      get
      {
        return typeof(GAuthorizationProvider).Assembly;
      }
    }

    /// <summary>
    /// Configured profiles take precedence; the registry list is used only when configuration
    /// yields none. The result can be null when neither source has names.
    /// </summary>
    [SecurityCritical]
    public virtual string[] GetAvailableProfiles()
    {
      return GetProfiles();
    }

    /// <summary>
    /// Delegates to ReadProfile. An unknown name leaves the defaults: Undefined type, empty
    /// strings, Normal mode, OLE_DB and false flags.
    /// </summary>
    [SecurityCritical]
    public virtual void GetProfile(string profileName, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out string description, out GCommon.AuthenticationMode authenticationMode, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName)
    {
      ReadProfile(profileName, out databaseType, out database, out dataSource, out description, out authenticationMode, out providerType, out useUnicode, out isAzure, out providerName);
    }

    [SecurityCritical]
    public virtual void SetProfile(string profileName, GCommon.DatabaseType databaseType, string database, string dataSource, string description, GCommon.AuthenticationMode authenticationMode, GCommon.ProviderType providerType, bool useUnicode, bool isAzure, string providerName)
    {
      // Null or blank names are ignored without error. The trimmed name is added to the name list
      // only after UpdateProfile has written its settings without throwing.
      if (profileName is not null)
      {
        if ((profileName = profileName.Trim()) != string.Empty)
        {
          UpdateProfile(profileName, databaseType, database, dataSource, description, authenticationMode, providerType, useUnicode, isAzure, providerName);
          AddProfile(profileName);
        }
      }
    }

    /// <summary>
    /// Uses the context's cached application and login info, and lets the protected overload create
    /// its own connection.
    /// </summary>
    [SecurityCritical]
    public virtual GCommon.AuthorizationResult Authorize(out IGSessionInfo[] sessionInfo)
    {
      return Authorize(null, ApplicationInfo, LoginInfo, out sessionInfo);
    }

    /// <summary>
    /// Opens the session described by the cached session info over a newly created connection.
    /// </summary>
    [SecurityCritical]
    public virtual void OpenSession()
    {
      OpenSession(null, ApplicationInfo, LoginInfo, SessionInfo);
    }

    /// <summary>
    /// useTicket true suppresses the logout procedure; only connection cleanup happens then.
    /// </summary>
    [SecurityCritical]
    public virtual void CloseSession(bool useTicket)
    {
      CloseSession(null, ApplicationInfo, LoginInfo, SessionInfo, useTicket);
    }

    /// <summary>
    /// The base class clears the outputs and then always throws 23200001, so web-service
    /// authentication works only in a subclass that overrides this.
    /// </summary>
    [SecurityCritical]
    public virtual void AuthenticateWebService(out string login, out string pdb, out string ixsExt, out string ixsIns)
    {
      login = string.Empty;
      pdb = string.Empty;
      ixsExt = string.Empty;
      ixsIns = string.Empty;
      throw new GException(23200001, ThisAssembly);
    }

    /// <summary>
    /// The base class always throws; ticket verification has to be supplied by an override.
    /// </summary>
    [SecurityCritical]
    public virtual void VerifyTicket(out string ixsIns)
    {
      ixsIns = string.Empty;
      throw new GException(23200002, 23200001, ThisAssembly);
    }

    /// <summary>
    /// The base class returns empty ldb and pdb and does nothing else.
    /// </summary>
    [SecurityCritical]
    public virtual void WakeUp(string profileName, out string ldb, out string pdb)
    {
      ldb = string.Empty;
      pdb = string.Empty;
    }

    /// <summary>
    /// Returns true only when the session's ginllog row exists with no logout time and has matching
    /// rows in gintgpr and ekotgpr. A null argument or a blank LogPorCislo, Ldb or Pdb returns
    /// false without touching the database.
    /// </summary>
    [SecurityCritical]
    public virtual bool VerifySession(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
    {
      GDatabase database = null;
      bool result = false;
      try
      {
        if (applicationInfo is not null && loginInfo is not null && sessionInfo is not null && !sessionInfo.LogPorCislo.IsBlank(true) && !sessionInfo.Ldb.IsBlank(true) && !sessionInfo.Pdb.IsBlank(true))
        {
          GWin32 win32 = new();
          // Connects with the session's own Ldb and Pdb, decoded from their stored form by GWin32
          // and GSecureString. Configured lock and command timeouts replace the session's values
          // only when they are positive.
          database = GetDatabase(loginInfo.DatabaseType, loginInfo.ProviderType, loginInfo.UseUnicode, loginInfo.IsAzure, GWin32.FromGinisCoverString(sessionInfo.Ldb.BaseValueTrimmed), GSecureString.FromGinisCoverString(sessionInfo.Pdb.BaseValueTrimmed), loginInfo.Database.BaseValueTrimmed, loginInfo.DataSource.BaseValueTrimmed, applicationInfo.Faze.BaseValueTrimmed, sessionInfo.LogPorCislo.BaseValue, applicationInfo.UseConnectPool.BaseValue, loginInfo.ProviderName, loginInfo.Profile, LockTimeout > 0 ? LockTimeout : sessionInfo.LockTimeout.BaseValue, ConnectionTimeout, CommandTimeout > 0 ? CommandTimeout : sessionInfo.CommandTimeout.BaseValue, applicationInfo.Revize.BaseValueTrimmed, sessionInfo.IxsLpc.BaseValueTrimmed);
          database.Connect();
          // SelectImmediate reports whether a row was read, which becomes the result directly.
          result = database.SQL.SelectImmediate("SELECT ginllog.log_por_cislo FROM vas.ginllog ginllog WHERE ginllog.log_por_cislo = ? AND ginllog.dat_logout IS NULL AND EXISTS ( SELECT log_por_cislo FROM vas.gintgpr gintgpr WHERE gintgpr.log_por_cislo = ginllog.log_por_cislo ) AND EXISTS ( SELECT log_por_cislo FROM vas.ekotgpr ekotgpr WHERE ekotgpr.log_por_cislo = ginllog.log_por_cislo )", new IGDbType[] { sessionInfo.LogPorCislo }, new IGDbType[] { new GInt32() });
        }
      }
      catch (Exception e)
      {
        // Every failure, connect errors included, becomes GException 23200469; the finally block
        // still disconnects.
        throw new GException(23200469, ThisAssembly, e);
      }
      finally
      {
        Disconnect(database);
      }
      return result;
    }

    [SecurityCritical]
    public virtual bool AuthenticateLdapUser(IGLoginInfo loginInfo)
    {
      return AuthenticateLdapUser(ContextType.Domain, null, null, loginInfo);
    }

    [SecurityCritical]
    public bool CheckWrongLoginLock(string profile, string user)
    {
      bool result = false;
      // Both limits must be positive; otherwise locking is off and the method always returns
      // false.
      if (WrongLoginAttempts > 0 && WrongLoginLockTime > 0)
      {
        // A blank profile or user also yields false; both are trimmed, so " PROD " and "PROD"
        // address the same cache item.
        if ((profile = profile.NotNullTrimmed()) != string.Empty)
        {
          if ((user = user.NotNullTrimmed()) != string.Empty)
          {
            // Reads the bool lock item stored by SetWrongLoginAttempts. A missing item yields the
            // supplied default, false.
            result = ((GServerContext)ServerContext).Cache.GetGlobalItem(m_csWrongLoginCacheIxx, false, profile + "#" + user + "#" + m_csWrongLoginLockCacheKey);
          }
        }
      }
      return result;
    }

    [SecurityCritical]
    public void SetWrongLoginAttempts(string profile, string user, bool validPassword)
    {
      // Example with 5 attempts and 5 minutes: failures one to four only raise the counter. The
      // fifth makes it 5, which reaches the limit and stores a lock item set to expire five
      // minutes later. The counter is not reset there, so each later failure renews the lock.
      if (WrongLoginAttempts > 0 && WrongLoginLockTime > 0)
      {
        if ((profile = profile.NotNullTrimmed()) != string.Empty)
        {
          if ((user = user.NotNullTrimmed()) != string.Empty)
          {
            IGApplicationCache cache = ((GServerContext)ServerContext).Cache;
            string cacheKey = profile + "#" + user + "#" + m_csWrongLoginAttemptsCacheKey;
            if (!validPassword)
            {
              // The counter is read and written in two separate steps, starting from 0 when the
              // item is missing.
              int attempts = cache.GetGlobalItem(m_csWrongLoginCacheIxx, 0, cacheKey);
              cache.SetGlobalItem(m_csWrongLoginCacheIxx, ++attempts, cacheKey);
              if (attempts >= WrongLoginAttempts)
              {
                cache.SetGlobalItem(m_csWrongLoginCacheIxx, true, DateTimeOffset.Now + TimeSpan.FromMinutes(WrongLoginLockTime), profile + "#" + user + "#" + m_csWrongLoginLockCacheKey);
              }
            }
            else
            {
              // A valid password removes only the attempts counter. A lock item already set is not
              // touched here, so CheckWrongLoginLock still reports it.
              cache.RemoveGlobalItems(m_csWrongLoginCacheIxx, cacheKey);
            }
          }
        }
      }
    }

    /// <summary>
    /// Chooses credentials in this order: an explicit LoginDb with SecurePasswordDb, then Windows
    /// authentication with empty credentials, then User with SecurePassword. The ticket's
    /// LogPorCislo is passed on, or 0 when there is no ticket.
    /// </summary>
    protected GDatabase GetDatabase(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      GDatabase database = null;
      int logPorCislo = loginInfo.Ticket is null ? 0 : loginInfo.Ticket.LogPorCislo.BaseValue;
      if (loginInfo.LoginDb.BaseValueTrimmed != string.Empty && !loginInfo.SecurePasswordDb.IsNullOrEmpty())
      {
        database = GetDatabase(loginInfo.DatabaseType, loginInfo.ProviderType, loginInfo.UseUnicode, loginInfo.IsAzure, loginInfo.LoginDb.BaseValueTrimmed, loginInfo.SecurePasswordDb, loginInfo.Database.BaseValueTrimmed, loginInfo.DataSource.BaseValueTrimmed, applicationInfo.Faze.BaseValueTrimmed, logPorCislo, applicationInfo.UseConnectPool.BaseValue, loginInfo.ProviderName, loginInfo.Profile, LockTimeout, ConnectionTimeout, CommandTimeout, applicationInfo.Revize.BaseValueTrimmed);
      }
      else
      {
        if (loginInfo.AuthenticationType == GCommon.AuthenticationType.Windows)
        {
          if (loginInfo.DatabaseType == GCommon.DatabaseType.Informix)
          {
            // Windows authentication is refused for Informix profiles.
            throw new GException(23200107, ThisAssembly);
          }

          // The process identity must match the login: the running process's DOMAIN\name is
          // compared case-insensitively with User. For example, User corp\jan matches a process
          // running as CORP\Jan.
          if (string.Compare($@"{Environment.UserDomainName}\{Environment.UserName}", loginInfo.User.BaseValueTrimmed, true) != 0)
          {
            throw new GException(23200108, ThisAssembly);
          }

          // Empty user and empty password pass the pairing checks in the overload below.
          database = GetDatabase(loginInfo.DatabaseType, loginInfo.ProviderType, loginInfo.UseUnicode, loginInfo.IsAzure, string.Empty, new GSecureString(string.Empty), loginInfo.Database.BaseValueTrimmed, loginInfo.DataSource.BaseValueTrimmed, applicationInfo.Faze.BaseValueTrimmed, logPorCislo, applicationInfo.UseConnectPool.BaseValue, loginInfo.ProviderName, loginInfo.Profile, LockTimeout, ConnectionTimeout, CommandTimeout, applicationInfo.Revize.BaseValueTrimmed);
        }
        else
        {
          database = GetDatabase(loginInfo.DatabaseType, loginInfo.ProviderType, loginInfo.UseUnicode, loginInfo.IsAzure, loginInfo.User.BaseValueTrimmed, loginInfo.SecurePassword, loginInfo.Database.BaseValueTrimmed, loginInfo.DataSource.BaseValueTrimmed, applicationInfo.Faze.BaseValueTrimmed, logPorCislo, applicationInfo.UseConnectPool.BaseValue, loginInfo.ProviderName, loginInfo.Profile, LockTimeout, ConnectionTimeout, CommandTimeout, applicationInfo.Revize.BaseValueTrimmed);
        }
      }
      return database;
    }

    /// <summary>
    /// Validates the inputs, maps the enums, runs the one-time environment checks and returns an
    /// unconnected GDatabase with the pool events attached. The caller must Connect it and later
    /// Disconnect it.
    /// </summary>
    protected internal GDatabase GetDatabase(GCommon.DatabaseType databaseType, GCommon.ProviderType providerType, bool useUnicode, bool isAzure, string user, IPasswordSecret password, string database, string dataSource, string faze, int logPorCislo, bool useConnectPool, string providerName, string profile, int lockTimeout, int connectionTimeout, int commandTimeout, string revize = "", string ixsLpc = null)
    {
      try
      {
        // Mapping runs before validation, so an unsupported database type throws 23200003 before
        // any credential check.
        GDBCommon.DatabaseType clientDatabase = GetDatabaseType(databaseType);
        GDBCommon.ProviderType clientProvider = GetProviderType(providerType, databaseType);
        // User and password must be both empty or both set. An empty user with a password gives
        // 23200004; a user without a password gives 23200005.
        if (user == string.Empty && !password.IsNullOrEmpty())
        {
          throw new GException(23200004, ThisAssembly);
        }

        if (password.IsNullOrEmpty() && user != string.Empty)
        {
          throw new GException(23200005, ThisAssembly);
        }

        if (dataSource == string.Empty)
        {
          throw new GException(23200006, ThisAssembly);
        }

        // Informix and SQL Server need a database name; Oracle and SQLite are addressed by the
        // data source alone.
        if (databaseType == GCommon.DatabaseType.Informix || databaseType == GCommon.DatabaseType.SqlServer)
        {
          if (database == string.Empty)
          {
            throw new GException(23200007, ThisAssembly);
          }
        }

        CheckDatabaseSettings(databaseType);
        // Pooling stays on only if the caller asked for it and GDatabase.DbPoolExpiration is below
        // 1. For example, expiration 0 keeps pooling and 15 turns it off.
        useConnectPool &= GDatabase.DbPoolExpiration < 1;
        // For SQL Server through OLE DB with the MSOLEDBSQL provider name, when TLS 1.3 is not yet
        // enabled, TLS 1.0 to 1.3 are OR-ed into the process-wide protocol setting. That change
        // stays in effect for every later connection.
        if (databaseType == GCommon.DatabaseType.SqlServer && providerType == GCommon.ProviderType.OLE_DB && string.Compare(providerName, "MSOLEDBSQL", true) == 0 && !GServicePointManager48.SecurityProtocol.HasFlag(SecurityProtocolType.Tls13))
        {
          GServicePointManager48.SecurityProtocol |= SecurityProtocolType.Tls |
            SecurityProtocolType.Tls11 |
            SecurityProtocolType.Tls12 |
            SecurityProtocolType.Tls13;
        }

        GDatabase returnValue = new();
        // Both pool events are routed to static GServerContext handlers.
        returnValue.DbPoolConnect += GServerContext.OnDbPoolConnect;
        returnValue.DbPoolDisconnect += GServerContext.OnDbPoolDisconnect;
        // Non-positive timeouts get defaults: lock 70, connection 30, command 3600. The flag
        // passed as false and ixsLpc go to ReadParams unchanged.
        returnValue.Setup.ReadParams(clientDatabase, clientProvider, useUnicode, isAzure, user, password, database, dataSource, faze, logPorCislo, useConnectPool, lockTimeout > 0 ? lockTimeout : 70, connectionTimeout > 0 ? connectionTimeout : 30, providerName, profile, commandTimeout > 0 ? commandTimeout : 3600, revize, false, ixsLpc);
        return returnValue;
      }
      catch (Exception e)
      {
        // Only exceptions whose exact type is GException pass unchanged. All others, including
        // types derived from GException, are wrapped as 23200008.
        if (e.GetType() != typeof(GException))
        {
          e = new GException(23200008, ThisAssembly, e);
        }
        throw e;
      }
    }

    /// <summary>
    /// Runs the provider check once per database type per process, and for Informix also the
    /// registry check. A flag is set only after the checks succeed, so a failed check repeats on
    /// the next call. SQLite and other types are not checked.
    /// </summary>
    private void CheckDatabaseSettings(GCommon.DatabaseType databaseType)
    {
      switch (databaseType)
      {
        case GCommon.DatabaseType.Informix:
          if (!m_bInformixSettingsChecked)
          {
            CoreServerLogic.CheckOledbProvider(databaseType);
            CheckInformixSettings();
            m_bInformixSettingsChecked = true;
          }
          break;
        case GCommon.DatabaseType.Oracle:
          if (!m_bOracleSettingsChecked)
          {
            CoreServerLogic.CheckOledbProvider(databaseType);
            m_bOracleSettingsChecked = true;
          }
          break;
        case GCommon.DatabaseType.SqlServer:
          if (!m_bSqlServerSettingsChecked)
          {
            CoreServerLogic.CheckOledbProvider(databaseType);
            m_bSqlServerSettingsChecked = true;
          }
          break;
      }
    }

    /// <summary>
    /// SqlServer maps to MSSQL. Any other unlisted value, such as Undefined, throws 23200003.
    /// </summary>
    private GDBCommon.DatabaseType GetDatabaseType(GCommon.DatabaseType databaseType)
    {
      switch (databaseType)
      {
        case GCommon.DatabaseType.Informix:
          return GDBCommon.DatabaseType.Informix;
        case GCommon.DatabaseType.Oracle:
          return GDBCommon.DatabaseType.Oracle;
        case GCommon.DatabaseType.SqlServer:
          return GDBCommon.DatabaseType.MSSQL;
        case GCommon.DatabaseType.SQLite:
          return GDBCommon.DatabaseType.SQLite;
        default:
          throw new GException(23200003, ThisAssembly);
      }
    }

    /// <summary>
    /// ADO_NET selects the native provider, and SQLite always uses native whatever providerType
    /// says. Everything else uses OleDb.
    /// </summary>
    private GDBCommon.ProviderType GetProviderType(GCommon.ProviderType providerType, GCommon.DatabaseType databaseType)
    {
      GDBCommon.ProviderType provider = GDBCommon.ProviderType.OleDb;
      if (providerType == GCommon.ProviderType.ADO_NET)
      {
        provider = GDBCommon.ProviderType.Native;
      }
      if (databaseType == GCommon.DatabaseType.SQLite)
      {
        provider = GDBCommon.ProviderType.Native;
      }
      return provider;
    }

    /// <summary>
    /// Maps the login procedure's output to an AuthorizationResult or throws. ErrCode 0 is decided
    /// by Vysledek, a positive ErrCode maps to a result, and a negative one throws.
    /// </summary>
    protected GCommon.AuthorizationResult GetAuthorizationResult(IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
    {
      GCommon.AuthorizationResult returnValue = GCommon.AuthorizationResult.Undefined;
      if (sessionInfo.ErrCode.Value ==  0)
      {
        switch ((GSpLogin10VysledekEnum)sessionInfo.Vysledek.Value)
        {
          case GSpLogin10VysledekEnum.Ok:
            if (applicationInfo.TestVerzeDb)
            {
              // A version mismatch is tolerated only for application 525 with database 524, for
              // phase GSAADT04, or for revision 41UDE0152411X01. For example, application 526 with
              // database 525 in any other phase throws 23200826.
              if (applicationInfo.Verze != sessionInfo.VerzeDb)
              {
                if (applicationInfo.Verze != 525 || sessionInfo.VerzeDb != 524)
                {
                  if (applicationInfo.Faze.BaseValueTrimmed != "GSAADT04" && applicationInfo.Revize.BaseValueTrimmed != "41UDE0152411X01")
                  {
                    throw new GException(23200826, 23200198, ThisAssembly, sessionInfo.VerzeDb.BaseValue);
                  }
                }
              }
              // Even after the exact version test, the minimum range test and the dependent-module
              // test still run.
              TestDatabaseVersion(sessionInfo, applicationInfo);
              if (!CheckDependantModules(sessionInfo, applicationInfo))
              {
                // Missing dependent modules end as PersonalIdentificationNumberNotValid;
                // CheckDependantModules has already put the module list into Vzkazy.
                returnValue = GCommon.AuthorizationResult.PersonalIdentificationNumberNotValid;
              }
              else
              {
                returnValue = GCommon.AuthorizationResult.Authorized;
              }
            }
            else
            {
              returnValue = GCommon.AuthorizationResult.Authorized;
            }
            break;
          case GSpLogin10VysledekEnum.AlternativePasswordExpired:
          case GSpLogin10VysledekEnum.PrimaryPasswordExpired:
            returnValue = GCommon.AuthorizationResult.PasswordExpired;
            break;
          case GSpLogin10VysledekEnum.ReinstallationRequested:
            returnValue = GCommon.AuthorizationResult.ReinstallationRequested;
            break;
          default:
            throw new GException(23200178, ThisAssembly, sessionInfo.Vysledek);
        }
      }
      else
      {
        if (sessionInfo.ErrCode.Value > 0)
        {
          switch (sessionInfo.ErrCode.Value)
          {
            // These codes are cast directly to the enum, so the result is the member whose numeric
            // value equals the code; for example, ErrCode 14 yields (AuthorizationResult)14.
            case 14:
            case 18:
            case 20:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
            case 26:
            case 27:
            case 28:
            case 29:
            case 30:
            case 31:
            case 32:
            case 33:
            case 34:
            case 35:
            case 36:
            case 37:
            case 38:
            case 44:
              returnValue = (GCommon.AuthorizationResult)sessionInfo.ErrCode.Value;
              break;
            case 40:
            case 41:
            case 42:
            case 49:
            case 50:
            case 52:
              returnValue = GCommon.AuthorizationResult.InvalidDatabaseStruct;
              break;
            case 43:
            case 45:
            case 47:
              returnValue = GCommon.AuthorizationResult.InvalidUserOrPassword;
              break;
            case 46:
              returnValue = GCommon.AuthorizationResult.ApplicationIsNotAllowed;
              break;
            case 48:
              returnValue = GCommon.AuthorizationResult.PasswordExpired;
              break;
            case 51:
              returnValue = GCommon.AuthorizationResult.InstanceIsAlreadyRunning;
              break;
            case 53:
              returnValue = GCommon.AuthorizationResult.MissingServerPackage;
              break;
            case 54:
              returnValue = GCommon.AuthorizationResult.ServerPackageVersionMismatch;
              break;
            case 55:
              returnValue = GCommon.AuthorizationResult.InvalidLoginSource;
              break;
            // An unlisted positive code, such as 39, throws 23200179 carrying the code.
            default:
              throw new GException(23200179, ThisAssembly, sessionInfo.ErrCode);
          }
        }
        else
        {
          // A negative code carries the SQL and ISAM details in 23200010. When ErrText starts with
          // '#', a GNonFatalException is thrown instead, with the text after the '#'; "#abc" gives
          // "abc".
          GException ex = new(23200010, ThisAssembly, sessionInfo.ErrCode, sessionInfo.SqlErr, sessionInfo.IsamErr, sessionInfo.ErrText);
          if (sessionInfo.ErrText.BaseValueTrimmed.StartsWith("#"))
          {
            ex = new GNonFatalException(23200492, 23200000, ThisAssembly, ex, sessionInfo.ErrText.BaseValueTrimmed.Substring(1));
          }
          throw ex;
        }
      }

      return returnValue;
    }

    /// <summary>
    /// Collects comma-separated entries that are exactly ten characters and enclosed in brackets,
    /// keeping the eight inner characters. "[ABCDEFGH],MOD2,[XY]" yields ABCDEFGH. Entries are not
    /// trimmed, so " [ABCDEFGH]" with a leading space is ignored. Any hit fills Vzkazy and returns
    /// false.
    /// </summary>
    private bool CheckDependantModules(IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
    {
      string warnings = string.Empty;
      string dependantModules = applicationInfo.DependantModules.BaseValueTrimmed;
      if (dependantModules != string.Empty)
      {
        string[] modules = dependantModules.Split(',');
        foreach (string module in modules)
        {
          if (module.Length == 10 && module[0] == '[' && module[9] == ']')
          {
            if (warnings != string.Empty)
            {
              warnings += ", ";
            }
            warnings += module.Substring(1, 8);
          }
        }
        if (warnings != string.Empty)
        {
          sessionInfo.Vzkazy.Value = GResources.GetResourceText(ThisAssembly, 23230002, warnings);
        }
      }
      return warnings == string.Empty;
    }

    /// <summary>
    /// Returns Undefined on success, which Authorize reads as "continue". A GDBLoginException
    /// becomes InvalidUserOrPassword; other errors propagate. Any existing connection is dropped
    /// first, so Connect always starts fresh.
    /// </summary>
    private GCommon.AuthorizationResult Connect(GDatabase database)
    {
      GCommon.AuthorizationResult result = GCommon.AuthorizationResult.Undefined;
      try
      {
        Disconnect(database);
        database.Connect();
      }
      catch (Exception e)
      {
        if (e is GDBLoginException)
        {
          result = GCommon.AuthorizationResult.InvalidUserOrPassword;
        }
        else
        {
          throw e;
        }
      }
      return result;
    }

    /// <summary>
    /// Null-safe, and errors during disconnect are swallowed, so finally blocks calling it never
    /// replace the original exception.
    /// </summary>
    private void Disconnect(GDatabase database)
    {
      if (database is not null)
      {
        if (database.Connected)
        {
          try
          {
            database.Disconnect(false);
          }
          catch { }
        }
      }
    }

    /// <summary>
    /// A ticket needs a licence, a LogPorCislo, a login date and a user name; each missing part has
    /// its own error code.
    /// </summary>
    private void CheckTicketInfo(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      if (loginInfo.Ticket.Licence.IsNullOrEmpty)
      {
        throw new GException(23200011, ThisAssembly);
      }

      if (loginInfo.Ticket.LogPorCislo.IsNull)
      {
        throw new GException(23200012, ThisAssembly);
      }

      if (loginInfo.Ticket.DatumPrihlaseni.IsNull)
      {
        throw new GException(23200013, ThisAssembly);
      }

      if (loginInfo.User.IsNullOrEmpty)
      {
        throw new GException(23200014, ThisAssembly);
      }

      // In phases starting with GWS with no IxsIns, the BEA authentication type first gets a
      // chance to fill it through EnsembleTicketInfo, which does nothing in the base class. If
      // IxsIns is still empty, 23200015 is thrown.
      if (applicationInfo.Faze.Value.StartsWith("GWS") && loginInfo.IxsIns.IsNullOrEmpty)
      {
        if (loginInfo.AuthenticationType == GCommon.AuthenticationType.BEA)
        {
          EnsembleTicketInfo(database, applicationInfo, loginInfo);
        }

        if (loginInfo.IxsIns.IsNullOrEmpty)
        {
          throw new GException(23200015, ThisAssembly);
        }
      }

      // External-user validation tickets also require IxsExu.
      if (loginInfo.AuthenticationType == GCommon.AuthenticationType.EXTERNAL_USER_VALIDATION && loginInfo.IxsExu.IsNullOrEmpty)
      {
        throw new GException(23200602, ThisAssembly);
      }
    }

    /// <summary>
    /// Reports only the first invalid value, in fixed order. CLIENT_LOCALE, DB_LOCALE, DBDATE and
    /// DBMONEY must exist and match. COLLCHAR must be missing or blank. DBANSIWARN and DELIMIDENT
    /// may be missing but must match when present. A missing environment key gives 23200016.
    /// </summary>
    private void CheckInformixSettings()
    {
      RegistryKey registryKey = null;
      object value = null;
      string invalidValueName = string.Empty;
      try
      {
        if ((registryKey = Registry.LocalMachine.OpenSubKey(GCommon.Is32Bit ? m_csInformixEnvironmentKey : m_csInformixEnvironmentKey_x64)) is null)
        {
          throw new GException(23200016, ThisAssembly);
        }

        if ((value = registryKey.GetValue(m_csClientLocale)) is null || string.Compare(value.ToString().Trim(), m_csLocaleValue, true) != 0)
        {
          invalidValueName = m_csClientLocale;
        }
        else
        {
          if ((value = registryKey.GetValue(m_csDbLocale)) is null || string.Compare(value.ToString().Trim(), m_csLocaleValue, true) != 0)
          {
            invalidValueName = m_csDbLocale;
          }
          else
          {
            if ((value = registryKey.GetValue(m_csDbDate)) is null || value.ToString().Trim() != m_csDbDateValue)
            {
              invalidValueName = m_csDbDate;
            }
            else
            {
              if ((value = registryKey.GetValue(m_csDbMoney)) is null || value.ToString().Trim() != m_csDbMoneyValue)
              {
                invalidValueName = m_csDbMoney;
              }
              else
              {
                if ((value = registryKey.GetValue(m_csCollChar)) is not null && value.ToString().Trim() != string.Empty)
                {
                  invalidValueName = m_csCollChar;
                }
                else
                {
                  if ((value = registryKey.GetValue(m_csDbAnsiWarn)) is not null && value.ToString().Trim() != m_csDbAnsiWarnValue)
                  {
                    invalidValueName = m_csDbAnsiWarn;
                  }
                  else
                  {
                    if ((value = registryKey.GetValue(m_csDelimident)) is not null && value.ToString().Trim() != m_csDelimidentValue)
                    {
                      invalidValueName = m_csDelimident;
                    }
                  }
                }
              }
            }
          }
        }

        if (invalidValueName != string.Empty)
        {
          throw new GException(23200017, ThisAssembly, invalidValueName);
        }
      }
      catch (Exception e)
      {
        // Registry access errors become 23200018, while GExceptions raised above pass through. The
        // key is always closed in finally.
        if (!(e is GException))
        {
          e = new GException(23200018, ThisAssembly, e);
        }
        throw e;
      }
      finally
      {
        if (registryKey is not null)
        {
          registryKey.Close();
        }
      }
    }

    /// <summary>
    /// Reads a decimal test value that must come back as exactly 6543.21, which checks how decimals
    /// travel between the database and this process. On Oracle the character set is checked as
    /// well.
    /// </summary>
    private void CheckDatabaseSettings(GDatabase database, IGLoginInfo loginInfo)
    {
      GDecimal tmpDecimalInputArg = new();
      bool dbOperationResult = false;
      bool base10 = false;

      try
      {
        // A FormatException means the returned value could not be converted, reported as 21300020.
        dbOperationResult = database.SQL.SelectImmediate("SELECT c_test FROM vas.ginscas", tmpDecimalInputArg);
      }
      catch (FormatException)
      {
        throw new GException(21300020, 23200427, ThisAssembly);
      }
      catch (Exception ex) when (GDBException.IsSqlError(ex))
      {
        // The SQL error is classified by database type. Only -111 on Informix, 942 on Oracle and
        // 208 on MSSQL switch to computing the value from a literal expression. Any other SQL
        // error leaves dbOperationResult false, which ends in 21300063.
        GDBException ex2 = new(21300195, 21300097, ex, ex.Message);
        if (GDBException.TryRecognizeSqlError(ex2, database.Setup.ActiveDatabase))
        {
          if (database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix && ex2.SqlErrNumbers.Contains(-111))
          {
            base10 = true;
          }
          else
          if (database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle && ex2.SqlErrNumbers.Contains(942))
          {
            base10 = true;
          }
          else
          if (database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL && ex2.SqlErrNumbers.Contains(208))
          {
            base10 = true;
          }
        }
      }

      // Each dialect casts 6543 + 21/100 to a two-decimal type, so the round trip of 6543.21 is
      // still tested without the test table.
      if (base10)
      {
        if (database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
        {
          dbOperationResult = database.SQL.SelectImmediate("SELECT (6543 + 21/100)::DECIMAL(10,2) " + database.DBConst.FromDummy, tmpDecimalInputArg);
        }
        else
        if (database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
        {
          dbOperationResult = database.SQL.SelectImmediate("SELECT CAST((6543.0 + 21.0/100.0) AS NUMBER(10,2))  " + database.DBConst.FromDummy, tmpDecimalInputArg);
        }
        else
        if (database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
        {
          dbOperationResult = database.SQL.SelectImmediate("SELECT CONVERT( DECIMAL(10,2), (6543.0 + 21.0/100.0) ) " + database.DBConst.FromDummy, tmpDecimalInputArg);
        }
      }

      if (!dbOperationResult)
      {
        throw new GException(21300063, ThisAssembly);
      }

      // The comparison is exact; a value read as 654321 or 6543.2 fails with 21300275.
      if (tmpDecimalInputArg.BaseValue != 6543.21M)
      {
        throw new GException(21300275, 23200427, ThisAssembly);
      }

      // Oracle only: the database character set must be AL32UTF8 or EE8MSWIN1250, and any other
      // set is rejected with 21300271. For each allowed set, a literal of accented letters sent by
      // the client must equal the bytes given in hex. A count of 0 raises the set's own error.
      if (database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
      {
        string charset = database.DbSelectStringFs(21300259, $"select max(value) from nls_database_parameters where parameter= 'NLS_CHARACTERSET'");
        if (string.IsNullOrWhiteSpace(charset))
        {
          throw new GException(21300274, 21300100, ThisAssembly);
        }
        if (charset.Equals("AL32UTF8"))
        {
          if (database.DbSelectCountFs(21300276, $"SELECT Count(*) FROM SYS.DUAL WHERE 'ÁÄČĎÉĚËÍŇÓÖŘŠŤÚŮÜÝŽáäčďéěëíňóöřšťúůüýž' = utl_raw.cast_to_varchar2(hextoraw('C381C384C48CC48EC389C49AC38BC38DC587C393C396C598C5A0C5A4C39AC5AEC39CC39DC5BDC3A1C3A4C48DC48FC3A9C49BC3ABC3ADC588C3B3C3B6C599C5A1C5A5C3BAC5AFC3BCC3BDC5BE'))") == 0)
          {
            throw new GException(21300273, 21300102, ThisAssembly);
          }
        }
        else
        if (charset.Equals("EE8MSWIN1250"))
        {
          if (database.DbSelectCountFs(21300277, $"SELECT Count(*) FROM dual WHERE 'ÁÄČĎÉĚËÍŇÓÖŘŠŤÚŮÜÝŽáäčďéěëíňóöřšťúůüýž' = utl_raw.cast_to_varchar2(hextoraw('C1C4C8CFC9CCCBCDD2D3D6D88A8DDAD9DCDD8EE1E4E8EFE9ECEBEDF2F3F6F89A9DFAF9FCFD9E'))") == 0)
          {
            throw new GException(21300272, 21300102, ThisAssembly);
          }
        }
        else
        {
          throw new GException(21300271, 21300101, ThisAssembly);
        }
      }
    }

    /// <summary>
    /// A null priz_unicode skips the check. Otherwise its parsed flag must equal
    /// loginInfo.UseUnicode, or 23200422 is thrown.
    /// </summary>
    private void CheckUnicodeSettings(GDatabase database, IGLoginInfo loginInfo)
    {
      GInt16 tmpInt16InputArg = new();
      try
      {
        database.SQL.SelectImmediate("SELECT priz_unicode FROM vas.ginscfd", tmpInt16InputArg);
      }
      catch (Exception e)
      {
        throw new GException(23200423, ThisAssembly, e);
      }

      if (!tmpInt16InputArg.IsNull)
      {
        if (GCommon.Parse(tmpInt16InputArg.Value, false) != loginInfo.UseUnicode)
        {
          throw new GException(23200422, ThisAssembly);
        }
      }
    }

    /// <summary>
    /// Initializes the idle inspector for the profile and runs it. Authorize calls this only when
    /// it creates its own connection, and never for phases GINADM01, GINADE01 and GINAKC01.
    /// </summary>
    private void CheckDatabaseIdleTime(string profile)
    {
      IGIdleInspector idleInspector = ServerContext.IdleInspector;
      idleInspector.Initialize(profile);
      idleInspector.Check();
    }

    /// <summary>
    /// Used by OpenSession when ErrCode is int.MaxValue: it only confirms that an open ginllog row
    /// exists for the session.
    /// </summary>
    protected void CheckOpenedSession(GDatabase database, IGSessionInfo sessionInfo)
    {
      bool logPorCislo = false;
      try
      {
        logPorCislo = database.SQL.SelectImmediate("SELECT log_por_cislo FROM vas.ginllog WHERE log_por_cislo=? AND dat_logout IS NULL", new IGDbType[] { sessionInfo.LogPorCislo }, new IGDbType[] { new GInt32() });
      }
      catch (Exception e)
      {
        throw new GException(23200211, ThisAssembly, e);
      }

      if (!logPorCislo)
      {
        throw new GException(23200212, ThisAssembly);
      }
    }

    /// <summary>
    /// When all three second minimum values are 0, only the first minimum is tested. Otherwise the
    /// nine-argument TestDatabaseVersion decides with both minimum sets, and a failure reports all
    /// values in 23200272.
    /// </summary>
    private void TestDatabaseVersion(IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
    {
      if (!(applicationInfo.VerzeDbMin2.BaseValue == 0 && applicationInfo.SubVerzeDbMin2.BaseValue == 0 && applicationInfo.RevizeAdzMin2.BaseValue == 0))
      {
        if (!GCoreServerLogic.TestDatabaseVersion(sessionInfo.VerzeDb.BaseValue, sessionInfo.SubVerzeDb.BaseValue, sessionInfo.RevizeAdz.BaseValue, applicationInfo.VerzeDbMin.BaseValue, applicationInfo.SubVerzeDbMin.BaseValue, applicationInfo.RevizeAdzMin.BaseValue, applicationInfo.VerzeDbMin2.BaseValue, applicationInfo.SubVerzeDbMin2.BaseValue, applicationInfo.RevizeAdzMin2.BaseValue))
        {
          throw new GException(23200272, ThisAssembly, applicationInfo.VerzeDbMin.BaseValue, applicationInfo.SubVerzeDbMin.BaseValue, applicationInfo.RevizeAdzMin.BaseValue, applicationInfo.VerzeDbMin2.BaseValue, applicationInfo.SubVerzeDbMin2.BaseValue, applicationInfo.RevizeAdzMin2.BaseValue, sessionInfo.VerzeDb.BaseValue, sessionInfo.SubVerzeDb.BaseValue, sessionInfo.RevizeAdz.BaseValue);
        }
      }
      else if (!GCoreServerLogic.TestDatabaseVersion(sessionInfo.VerzeDb.BaseValue, sessionInfo.SubVerzeDb.BaseValue, sessionInfo.RevizeAdz.BaseValue, applicationInfo.VerzeDbMin.BaseValue, applicationInfo.SubVerzeDbMin.BaseValue, applicationInfo.RevizeAdzMin.BaseValue))
      {
        throw new GException(23200271, 23200187, ThisAssembly, applicationInfo.VerzeDbMin.BaseValue, applicationInfo.SubVerzeDbMin.BaseValue, applicationInfo.RevizeAdzMin.BaseValue, sessionInfo.VerzeDb.BaseValue, sessionInfo.SubVerzeDb.BaseValue, sessionInfo.RevizeAdz.BaseValue);
      }
    }

    /// <summary>
    /// For the public user no login filter is added; for anyone else gindexu.login must equal User.
    /// Both rows must have aktivita 100 and a date range covering the database's current date.
    /// Results go straight into the session's Exu fields, and no row raises 23200604.
    /// </summary>
    protected void GetPublicUserTicketInfo(GDatabase database, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
    {
      bool result = false;
      try
      {
        bool zaloguj = loginInfo.User != GApplicationCommon.PublicUserLogin;
        result = database.SQL.SelectImmediate("SELECT gindexu.ixs_exu,gindexu.por_cislo,ginsexu.ixs_esu,ginsexu.lic,ginsexu.por_zast,ginsexu.verif_exu,(SELECT ginsvex.ixs_usr FROM vas.ginsvex ginsvex WHERE ginsvex.verif_exu = ginsexu.verif_exu),gindexu.dat_suc_login " +
          "FROM vas.gindexu gindexu,vas.ginsexu ginsexu " +
          "WHERE gindexu.ixs_exu = ginsexu.ixs_exu " +
          "AND gindexu.ixs_exu = ? AND " + (zaloguj ? "gindexu.login = ? AND " : string.Empty) + "gindexu.aktivita = 100 AND ginsexu.aktivita = 100 " +
          $"AND gindexu.dat_od <= {database.DBConst.Sysdate} AND gindexu.dat_do >= {database.DBConst.Sysdate}", zaloguj ? new IGDbType[] { loginInfo.IxsExu, loginInfo.User } : new IGDbType[] { loginInfo.IxsExu }, new IGDbType[] { sessionInfo.IxsExu, sessionInfo.PorCisExu, sessionInfo.IxsEsuExu, sessionInfo.LicEsuExu, sessionInfo.PorZasExu, sessionInfo.StuVerExu, sessionInfo.IxsUsrExu, sessionInfo.LastLoginExu });
      }
      catch (Exception e)
      {
        throw new GException(23200603, ThisAssembly, e);
      }

      if (!result)
      {
        throw new GException(23200604, ThisAssembly);
      }
    }

    /// <summary>
    /// DBA logins skip the login procedures. One session is built from ginscfd and the synchronized
    /// database clock. The returned object is GSessionInfo.DefaultInstance itself, filled in place.
    /// </summary>
    private IGSessionInfo[] GetDbaSessionInfo(GDatabase database)
    {
      try
      {
        IGSessionInfo sessionInfo = GSessionInfo.DefaultInstance;
        database.SQL.SelectImmediate("SELECT lic,verze_db,sub_verze_db,sub_verze_adz,revize_adz,cs_db,typ_inst,priz_archiv,priz_blob,priz_d,vodotisk FROM vas.ginscfd", sessionInfo.LicAdr, sessionInfo.VerzeDb, sessionInfo.SubVerzeDb, sessionInfo.SubVerzeAdz, sessionInfo.RevizeAdz, sessionInfo.CsDb, sessionInfo.TypInst, sessionInfo.PrizArchiv, sessionInfo.PrizBlob, sessionInfo.PrizD, sessionInfo.Vodotisk);
        GDatabaseDateTime.Synchronize(database);
        sessionInfo.DatLogin = GDatabaseDateTime.Now;
        sessionInfo.DatAkt = GDatabaseDateTime.Now;
        return new IGSessionInfo[] { sessionInfo };
      }
      catch (Exception e)
      {
        throw new GException(23200605, ThisAssembly, e);
      }
    }

    /// <summary>
    /// Runs gsp_login12, commits, and expands its outputs into sessions through
    /// GetAvailableSessions. All failures are wrapped as 23200020 with the profile name.
    /// </summary>
    protected ArrayList RunSpLogin(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      IGSessionInfo sessionInfo = null;
      try
      {
        gsp_login12 gsp_login12 = new(database)
        {
          a_faze = applicationInfo.Faze,
          a_revize = applicationInfo.Revize,
          a_revize_zav = applicationInfo.DependantRevisions
        };
        // In MPD phases, a login by user vas (any case) forces rezim 4. The message filter further
        // down uses the same flag.
        bool jeMPDopouzeni = GExtensionMethods.In(applicationInfo.Faze.BaseValue, m_casFazeMpd) && loginInfo.User.BaseValue.ToLower() == m_csVas;
        if (jeMPDopouzeni)
          gsp_login12.a_rezim.DbValue = 4;
        else
          gsp_login12.a_rezim = loginInfo.Rezim;                                // flag přihlášeni -- rezim (0=WIN, 1=MDI, 2=ANI, 3=DOS, 4=WEB)
        gsp_login12.a_login_win = loginInfo.LoginWin;

        // An expiration of 0 is sent as SQL NULL rather than as 0.
        if (GDatabase.DbPoolExpiration != 0)
          gsp_login12.a_pool_expirace = GDatabase.DbPoolExpiration;
        else
          gsp_login12.a_pool_expirace.DbValue = null;

        gsp_login12.a_comp_name = loginInfo.CompName;

        string osUser = string.Empty;
        // External-validation tickets with a negative LogPorCislo log in as the public user in
        // rezim 4. Every other login maps its own user name for the active database.
        if (loginInfo.AuthenticationType == GCommon.AuthenticationType.EXTERNAL_USER_VALIDATION && loginInfo.Ticket is not null && loginInfo.Ticket.LogPorCislo.BaseValue < 0)
        {
          osUser = ObtainDatabaseUser(database, GCommon.AuthenticationType.EXTERNAL_USER_VALIDATION, GApplicationCommon.PublicUserLogin);
          gsp_login12.a_rezim.DbValue = 4;
        }
        else
        {
          osUser = ObtainDatabaseUser(database, loginInfo);
        }
        // A non-blank LoginToken replaces the database user in a_user, while a_vstup_login_uziv
        // always gets the database user.
        gsp_login12.a_user.DbValue = (loginInfo.LoginToken.BaseValueTrimmed == string.Empty ? osUser : loginInfo.LoginToken);
        gsp_login12.a_ixs_ins = loginInfo.IxsIns;
        gsp_login12.a_ixs_zmp = loginInfo.IxsZmp;

        if (loginInfo.Ticket is not null)
        {
          gsp_login12.a_vstup_lic = loginInfo.Ticket.Licence;
          gsp_login12.a_vstup_por_cislo = loginInfo.Ticket.LogPorCislo;
          gsp_login12.a_vstup_dat_login = loginInfo.Ticket.DatumPrihlaseni;
        }

        // The input ixs_ins is repeated from the value just set from the login info.
        gsp_login12.a_vstuv_ixs_ins = gsp_login12.a_ixs_ins;
        gsp_login12.a_vstup_login_uziv = osUser;

        // The culture is sent only when GResources resolves one; otherwise the parameter keeps its
        // default.
        if (GResources.TryGetGinisKultura(out GResources.GKulturaEnum kultura))
        {
          gsp_login12.a_kultura = (short)kultura;
        }

        gsp_login12.Execute();
        database.Commit();

        // Only the procedure's own outputs are copied here; GetAvailableSessions adds the
        // remaining fields from vgintl10.
        sessionInfo = new GSessionInfo
        {
          ErrCode = gsp_login12.o_err_code,
          SqlErr = gsp_login12.o_sql_err,
          IsamErr = gsp_login12.o_isam_err,
          ErrText = gsp_login12.o_err_txt,
          LogPorCislo = gsp_login12.o_log_por_cislo,
          IxsLpc = gsp_login12.o_ixs_lpc,
          IxsRef = gsp_login12.o_ixs_ref,
          Ldb = gsp_login12.o_ldb,
          Pdb = gsp_login12.o_pdb
        };

        // In the MPD case, messages containing "supervizor" in any case are cleared. All other
        // messages have their line endings decoded.
        if (jeMPDopouzeni && gsp_login12.o_vzkazy.BaseValue.IndexOf("supervizor", StringComparison.OrdinalIgnoreCase) > -1)
          sessionInfo.Vzkazy.Value = string.Empty;
        else
          sessionInfo.Vzkazy = gsp_login12.o_vzkazy.DecodeEOL();

        sessionInfo.Vysledek = gsp_login12.o_vysledek;
        sessionInfo.Project = gsp_login12.o_projekt;
        sessionInfo.FazeToReinst = gsp_login12.o_faze_to_reinst;

        return GetAvailableSessions(database, sessionInfo);
      }
      catch (Exception e)
      {
        throw new GException(23200020, ThisAssembly, e, loginInfo.Profile.BaseValueTrimmed);
      }
    }

    /// <summary>
    /// Password-based procedure for external users. Vysledek is forced to 0 so that
    /// GetAuthorizationResult judges the result by ErrCode alone. Failures become 23200215.
    /// </summary>
    private ArrayList RunSpLogin10Exu(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      IGSessionInfo sessionInfo = null;
      try
      {
        gsp_login10exu gsp_login10exu = new(database);
        gsp_login10exu.a_faze.DbValue = applicationInfo.Faze.DbValue;
        gsp_login10exu.a_revize.DbValue = applicationInfo.Revize.DbValue;
        gsp_login10exu.a_login.DbValue = loginInfo.User.DbValue;
        gsp_login10exu.a_heslo.DbValue = loginInfo.SecurePassword.Secret;
        gsp_login10exu.Execute();
        database.Commit();

        sessionInfo = new GSessionInfo();
        sessionInfo.ErrCode.DbValue = gsp_login10exu.o_err_code.DbValue;
        sessionInfo.SqlErr.DbValue = gsp_login10exu.o_sql_err.DbValue;
        sessionInfo.IsamErr.DbValue = gsp_login10exu.o_isam_err.DbValue;
        sessionInfo.ErrText.DbValue = gsp_login10exu.o_err_txt.DbValue;
        sessionInfo.LogPorCislo.DbValue = gsp_login10exu.o_log_por_cislo.DbValue;
        sessionInfo.IxsLpc.DbValue = gsp_login10exu.o_ixs_lpc.DbValue;
        sessionInfo.IxsExu.DbValue = gsp_login10exu.o_ixs_exu.DbValue;
        sessionInfo.PorCisExu.DbValue = gsp_login10exu.o_por_cislo_exu.DbValue;
        sessionInfo.IxsEsuExu.DbValue = gsp_login10exu.o_ixs_esu.DbValue;
        sessionInfo.LicEsuExu.DbValue = gsp_login10exu.o_lic_esu.DbValue;
        sessionInfo.PorZasExu.DbValue = gsp_login10exu.o_por_zast_esu.DbValue;
        sessionInfo.StuVerExu.DbValue = gsp_login10exu.o_verif_exu.DbValue;
        sessionInfo.IxsUsrExu.DbValue = gsp_login10exu.o_ixs_usr.DbValue;
        sessionInfo.IxsIns.DbValue = gsp_login10exu.o_ixs_ins.DbValue;
        sessionInfo.Ldb.DbValue = gsp_login10exu.o_ldb.DbValue;
        sessionInfo.Pdb.DbValue = gsp_login10exu.o_pdb.DbValue;
        sessionInfo.Vzkazy.DbValue = gsp_login10exu.o_vzkazy.DecodeEOL().DbValue;
        sessionInfo.Project.DbValue = gsp_login10exu.o_projekt.DbValue;
        sessionInfo.LastLoginExu.DbValue = gsp_login10exu.o_dat_suc_login.DbValue;
        sessionInfo.Vysledek.DbValue = 0;

        return GetAvailableSessions(database, sessionInfo);
      }
      catch (Exception e)
      {
        throw new GException(23200215, ThisAssembly, e, loginInfo.Profile.BaseValueTrimmed);
      }
    }

    /// <summary>
    /// Same as the 10exu call, plus a_request_id and a_verif_exu; failures become 23200808.
    /// </summary>
    private ArrayList RunSpLogin11Exu(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      IGSessionInfo sessionInfo = null;
      try
      {
        gsp_login11exu gsp_login11exu = new(database);
        gsp_login11exu.a_faze.DbValue = applicationInfo.Faze.DbValue;
        gsp_login11exu.a_revize.DbValue = applicationInfo.Revize.DbValue;
        gsp_login11exu.a_login.DbValue = loginInfo.User.DbValue;
        gsp_login11exu.a_heslo.DbValue = loginInfo.SecurePassword.Secret;
        gsp_login11exu.a_request_id.DbValue = loginInfo.RequestId.DbValue;
        gsp_login11exu.a_verif_exu.DbValue = loginInfo.VerifExu.DbValue;
        gsp_login11exu.Execute();
        database.Commit();

        sessionInfo = new GSessionInfo();
        sessionInfo.ErrCode.DbValue = gsp_login11exu.o_err_code.DbValue;
        sessionInfo.SqlErr.DbValue = gsp_login11exu.o_sql_err.DbValue;
        sessionInfo.IsamErr.DbValue = gsp_login11exu.o_isam_err.DbValue;
        sessionInfo.ErrText.DbValue = gsp_login11exu.o_err_txt.DbValue;
        sessionInfo.LogPorCislo.DbValue = gsp_login11exu.o_log_por_cislo.DbValue;
        sessionInfo.IxsLpc.DbValue = gsp_login11exu.o_ixs_lpc.DbValue;
        sessionInfo.IxsExu.DbValue = gsp_login11exu.o_ixs_exu.DbValue;
        sessionInfo.PorCisExu.DbValue = gsp_login11exu.o_por_cislo_exu.DbValue;
        sessionInfo.IxsEsuExu.DbValue = gsp_login11exu.o_ixs_esu.DbValue;
        sessionInfo.LicEsuExu.DbValue = gsp_login11exu.o_lic_esu.DbValue;
        sessionInfo.PorZasExu.DbValue = gsp_login11exu.o_por_zast_esu.DbValue;
        sessionInfo.StuVerExu.DbValue = gsp_login11exu.o_verif_exu.DbValue;
        sessionInfo.IxsUsrExu.DbValue = gsp_login11exu.o_ixs_usr.DbValue;
        sessionInfo.IxsIns.DbValue = gsp_login11exu.o_ixs_ins.DbValue;
        sessionInfo.Ldb.DbValue = gsp_login11exu.o_ldb.DbValue;
        sessionInfo.Pdb.DbValue = gsp_login11exu.o_pdb.DbValue;
        sessionInfo.Vzkazy.DbValue = gsp_login11exu.o_vzkazy.DecodeEOL().DbValue;
        sessionInfo.Project.DbValue = gsp_login11exu.o_projekt.DbValue;
        sessionInfo.LastLoginExu.DbValue = gsp_login11exu.o_dat_suc_login.DbValue;
        sessionInfo.Vysledek.DbValue = 0;
        return GetAvailableSessions(database, sessionInfo);
      }
      catch (Exception e)
      {
        throw new GException(23200808, 23200215, ThisAssembly, e, loginInfo.Profile.BaseValueTrimmed);
      }
    }

    /// <summary>
    /// Same as the 11exu call, plus the profile name as a_cast_rap. Authorize uses it only when
    /// rap_praz_casti is false.
    /// </summary>
    private ArrayList RunSpLogin11Exua(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      IGSessionInfo sessionInfo = null;
      try
      {
        gsp_login11exua gsp_login11exua = new(database);
        gsp_login11exua.a_faze.DbValue = applicationInfo.Faze.DbValue;
        gsp_login11exua.a_revize.DbValue = applicationInfo.Revize.DbValue;
        gsp_login11exua.a_login.DbValue = loginInfo.User.DbValue;
        gsp_login11exua.a_heslo.DbValue = loginInfo.SecurePassword.Secret;
        gsp_login11exua.a_request_id.DbValue = loginInfo.RequestId.DbValue;
        gsp_login11exua.a_verif_exu.DbValue = loginInfo.VerifExu.DbValue;
        gsp_login11exua.a_cast_rap.DbValue = loginInfo.Profile.DbValue;
        gsp_login11exua.Execute();
        database.Commit();

        sessionInfo = new GSessionInfo();
        sessionInfo.ErrCode.DbValue = gsp_login11exua.o_err_code.DbValue;
        sessionInfo.SqlErr.DbValue = gsp_login11exua.o_sql_err.DbValue;
        sessionInfo.IsamErr.DbValue = gsp_login11exua.o_isam_err.DbValue;
        sessionInfo.ErrText.DbValue = gsp_login11exua.o_err_txt.DbValue;
        sessionInfo.LogPorCislo.DbValue = gsp_login11exua.o_log_por_cislo.DbValue;
        sessionInfo.IxsLpc.DbValue = gsp_login11exua.o_ixs_lpc.DbValue;
        sessionInfo.IxsExu.DbValue = gsp_login11exua.o_ixs_exu.DbValue;
        sessionInfo.PorCisExu.DbValue = gsp_login11exua.o_por_cislo_exu.DbValue;
        sessionInfo.IxsEsuExu.DbValue = gsp_login11exua.o_ixs_esu.DbValue;
        sessionInfo.LicEsuExu.DbValue = gsp_login11exua.o_lic_esu.DbValue;
        sessionInfo.PorZasExu.DbValue = gsp_login11exua.o_por_zast_esu.DbValue;
        sessionInfo.StuVerExu.DbValue = gsp_login11exua.o_verif_exu.DbValue;
        sessionInfo.IxsUsrExu.DbValue = gsp_login11exua.o_ixs_usr.DbValue;
        sessionInfo.IxsIns.DbValue = gsp_login11exua.o_ixs_ins.DbValue;
        sessionInfo.Ldb.DbValue = gsp_login11exua.o_ldb.DbValue;
        sessionInfo.Pdb.DbValue = gsp_login11exua.o_pdb.DbValue;
        sessionInfo.Vzkazy.DbValue = gsp_login11exua.o_vzkazy.DecodeEOL().DbValue;
        sessionInfo.Project.DbValue = gsp_login11exua.o_projekt.DbValue;
        sessionInfo.LastLoginExu.DbValue = gsp_login11exua.o_dat_suc_login.DbValue;
        sessionInfo.Vysledek.DbValue = 0;
        return GetAvailableSessions(database, sessionInfo);
      }
      catch (Exception e)
      {
        throw new GException(23200824, 23200215, ThisAssembly, e, loginInfo.Profile.BaseValueTrimmed);
      }
    }

    /// <summary>
    /// Hash-based variant: it sends PasswordHash instead of the plain password.
    /// </summary>
    private ArrayList RunSpLogin20Exu(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      IGSessionInfo sessionInfo = null;
      try
      {
        gsp_login20exu gsp_login20exu = new(database);
        gsp_login20exu.a_faze.DbValue = applicationInfo.Faze.DbValue;
        gsp_login20exu.a_revize.DbValue = applicationInfo.Revize.DbValue;
        gsp_login20exu.a_login.DbValue = loginInfo.User.DbValue;
        gsp_login20exu.a_login_passwdh.DbValue = loginInfo.PasswordHash.DbValue;
        gsp_login20exu.Execute();
        database.Commit();

        sessionInfo = new GSessionInfo();
        sessionInfo.ErrCode.DbValue = gsp_login20exu.o_err_code.DbValue;
        sessionInfo.SqlErr.DbValue = gsp_login20exu.o_sql_err.DbValue;
        sessionInfo.IsamErr.DbValue = gsp_login20exu.o_isam_err.DbValue;
        sessionInfo.ErrText.DbValue = gsp_login20exu.o_err_txt.DbValue;
        sessionInfo.LogPorCislo.DbValue = gsp_login20exu.o_log_por_cislo.DbValue;
        sessionInfo.IxsLpc.DbValue = gsp_login20exu.o_ixs_lpc.DbValue;
        sessionInfo.IxsExu.DbValue = gsp_login20exu.o_ixs_exu.DbValue;
        sessionInfo.PorCisExu.DbValue = gsp_login20exu.o_por_cislo_exu.DbValue;
        sessionInfo.IxsEsuExu.DbValue = gsp_login20exu.o_ixs_esu.DbValue;
        sessionInfo.LicEsuExu.DbValue = gsp_login20exu.o_lic_esu.DbValue;
        sessionInfo.PorZasExu.DbValue = gsp_login20exu.o_por_zast_esu.DbValue;
        sessionInfo.StuVerExu.DbValue = gsp_login20exu.o_verif_exu.DbValue;
        sessionInfo.IxsUsrExu.DbValue = gsp_login20exu.o_ixs_usr.DbValue;
        sessionInfo.IxsIns.DbValue = gsp_login20exu.o_ixs_ins.DbValue;
        sessionInfo.Ldb.DbValue = gsp_login20exu.o_ldb.DbValue;
        sessionInfo.Pdb.DbValue = gsp_login20exu.o_pdb.DbValue;
        sessionInfo.Vzkazy.DbValue = gsp_login20exu.o_vzkazy.DecodeEOL().DbValue;
        sessionInfo.Project.DbValue = gsp_login20exu.o_projekt.DbValue;
        sessionInfo.LastLoginExu.DbValue = gsp_login20exu.o_dat_suc_login.DbValue;
        sessionInfo.Vysledek.DbValue = 0;
        return GetAvailableSessions(database, sessionInfo);
      }
      catch (Exception e)
      {
        throw new GException(23200532, 23200215, ThisAssembly, e, loginInfo.Profile.BaseValueTrimmed);
      }
    }

    /// <summary>
    /// Hash-based variant that also sends the request id and the verification value.
    /// </summary>
    private ArrayList RunSpLogin21Exu(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      IGSessionInfo sessionInfo = null;
      try
      {
        gsp_login21exu gsp_login21exu = new(database);
        gsp_login21exu.a_faze.DbValue = applicationInfo.Faze.DbValue;
        gsp_login21exu.a_revize.DbValue = applicationInfo.Revize.DbValue;
        gsp_login21exu.a_login.DbValue = loginInfo.User.DbValue;
        gsp_login21exu.a_login_passwdh.DbValue = loginInfo.PasswordHash.DbValue;
        gsp_login21exu.a_request_id.DbValue = loginInfo.RequestId.DbValue;
        gsp_login21exu.a_verif_exu.DbValue = loginInfo.VerifExu.DbValue;
        gsp_login21exu.Execute();
        database.Commit();

        sessionInfo = new GSessionInfo();
        sessionInfo.ErrCode.DbValue = gsp_login21exu.o_err_code.DbValue;
        sessionInfo.SqlErr.DbValue = gsp_login21exu.o_sql_err.DbValue;
        sessionInfo.IsamErr.DbValue = gsp_login21exu.o_isam_err.DbValue;
        sessionInfo.ErrText.DbValue = gsp_login21exu.o_err_txt.DbValue;
        sessionInfo.LogPorCislo.DbValue = gsp_login21exu.o_log_por_cislo.DbValue;
        sessionInfo.IxsLpc.DbValue = gsp_login21exu.o_ixs_lpc.DbValue;
        sessionInfo.IxsExu.DbValue = gsp_login21exu.o_ixs_exu.DbValue;
        sessionInfo.PorCisExu.DbValue = gsp_login21exu.o_por_cislo_exu.DbValue;
        sessionInfo.IxsEsuExu.DbValue = gsp_login21exu.o_ixs_esu.DbValue;
        sessionInfo.LicEsuExu.DbValue = gsp_login21exu.o_lic_esu.DbValue;
        sessionInfo.PorZasExu.DbValue = gsp_login21exu.o_por_zast_esu.DbValue;
        sessionInfo.StuVerExu.DbValue = gsp_login21exu.o_verif_exu.DbValue;
        sessionInfo.IxsUsrExu.DbValue = gsp_login21exu.o_ixs_usr.DbValue;
        sessionInfo.IxsIns.DbValue = gsp_login21exu.o_ixs_ins.DbValue;
        sessionInfo.Ldb.DbValue = gsp_login21exu.o_ldb.DbValue;
        sessionInfo.Pdb.DbValue = gsp_login21exu.o_pdb.DbValue;
        sessionInfo.Vzkazy.DbValue = gsp_login21exu.o_vzkazy.DecodeEOL().DbValue;
        sessionInfo.Project.DbValue = gsp_login21exu.o_projekt.DbValue;
        sessionInfo.LastLoginExu.DbValue = gsp_login21exu.o_dat_suc_login.DbValue;
        sessionInfo.Vysledek.DbValue = 0;
        return GetAvailableSessions(database, sessionInfo);
      }
      catch (Exception e)
      {
        throw new GException(23200809, 23200215, ThisAssembly, e, loginInfo.Profile.BaseValueTrimmed);
      }
    }

    /// <summary>
    /// Hash-based variant that also sends the profile name as a_cast_rap.
    /// </summary>
    private ArrayList RunSpLogin21Exua(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      IGSessionInfo sessionInfo = null;
      try
      {
        gsp_login21exua gsp_login21exua = new(database);
        gsp_login21exua.a_faze.DbValue = applicationInfo.Faze.DbValue;
        gsp_login21exua.a_revize.DbValue = applicationInfo.Revize.DbValue;
        gsp_login21exua.a_login.DbValue = loginInfo.User.DbValue;
        gsp_login21exua.a_login_passwdh.DbValue = loginInfo.PasswordHash.DbValue;
        gsp_login21exua.a_request_id.DbValue = loginInfo.RequestId.DbValue;
        gsp_login21exua.a_verif_exu.DbValue = loginInfo.VerifExu.DbValue;
        gsp_login21exua.a_cast_rap.DbValue = loginInfo.Profile.DbValue;
        gsp_login21exua.Execute();
        database.Commit();

        sessionInfo = new GSessionInfo();
        sessionInfo.ErrCode.DbValue = gsp_login21exua.o_err_code.DbValue;
        sessionInfo.SqlErr.DbValue = gsp_login21exua.o_sql_err.DbValue;
        sessionInfo.IsamErr.DbValue = gsp_login21exua.o_isam_err.DbValue;
        sessionInfo.ErrText.DbValue = gsp_login21exua.o_err_txt.DbValue;
        sessionInfo.LogPorCislo.DbValue = gsp_login21exua.o_log_por_cislo.DbValue;
        sessionInfo.IxsLpc.DbValue = gsp_login21exua.o_ixs_lpc.DbValue;
        sessionInfo.IxsExu.DbValue = gsp_login21exua.o_ixs_exu.DbValue;
        sessionInfo.PorCisExu.DbValue = gsp_login21exua.o_por_cislo_exu.DbValue;
        sessionInfo.IxsEsuExu.DbValue = gsp_login21exua.o_ixs_esu.DbValue;
        sessionInfo.LicEsuExu.DbValue = gsp_login21exua.o_lic_esu.DbValue;
        sessionInfo.PorZasExu.DbValue = gsp_login21exua.o_por_zast_esu.DbValue;
        sessionInfo.StuVerExu.DbValue = gsp_login21exua.o_verif_exu.DbValue;
        sessionInfo.IxsUsrExu.DbValue = gsp_login21exua.o_ixs_usr.DbValue;
        sessionInfo.IxsIns.DbValue = gsp_login21exua.o_ixs_ins.DbValue;
        sessionInfo.Ldb.DbValue = gsp_login21exua.o_ldb.DbValue;
        sessionInfo.Pdb.DbValue = gsp_login21exua.o_pdb.DbValue;
        sessionInfo.Vzkazy.DbValue = gsp_login21exua.o_vzkazy.DecodeEOL().DbValue;
        sessionInfo.Project.DbValue = gsp_login21exua.o_projekt.DbValue;
        sessionInfo.LastLoginExu.DbValue = gsp_login21exua.o_dat_suc_login.DbValue;
        sessionInfo.Vysledek.DbValue = 0;
        return GetAvailableSessions(database, sessionInfo);
      }
      catch (Exception e)
      {
        throw new GException(23200825, 23200215, ThisAssembly, e, loginInfo.Profile.BaseValueTrimmed);
      }
    }

    /// <summary>
    /// Expands one procedure result into one session per vgintl10 row for its LogPorCislo, then
    /// sorts them. When any error code or Vysledek is non-zero, the procedure result is returned
    /// alone so its error can be mapped.
    /// </summary>
    private ArrayList GetAvailableSessions(GDatabase database, IGSessionInfo sessionInfo)
    {
      List<IGSessionInfo> availableSessions = new();
      string sqlCommand = string.Empty;
      try
      {
        if (sessionInfo.ErrCode.Value == 0 && sessionInfo.SqlErr.Value == 0 && sessionInfo.IsamErr.Value == 0 && sessionInfo.Vysledek.Value == 0)
        {
          // Related Exu values are looked up only when both IxsExu and IxsEsuExu are present.
          if (!sessionInfo.IxsExu.IsNullOrWhiteSpace && !sessionInfo.IxsEsuExu.IsNullOrWhiteSpace)
          {
            GetCurrentlyRelatedExu(database, sessionInfo);
          }

          int verze, subVerze, revize;
          GetDatabaseVersion(database, sessionInfo.LogPorCislo, out verze, out subVerze, out revize);
          // Databases at 524.3.55 or newer also return zkratka_su; older ones get the shorter
          // column list, and that field stays as it was.
          if (GCoreServerLogic.TestDatabaseVersion(verze, subVerze, revize, 524, 3, 55))
          {
            sqlCommand = "SELECT vgintl10.dat_login,vgintl10.ixs_ref,vgintl10.nazev_ref,vgintl10.zkratka,vgintl10.ixs_fun,vgintl10.nazev_fun,vgintl10.ixs_zmp,vgintl10.priorita_max,vgintl10.fc,vgintl10.ixs_orj,vgintl10.nazev_orj,vgintl10.ixs_ins,vgintl10.ixs_su,vgintl10.ixs_isu,vgintl10.nazev_rf,vgintl10.nazev_su,vgintl10.nazev_ins,vgintl10.dat_exp,vgintl10.rezim,vgintl10.poradi_log,vgintl10.priz_f,vgintl10.aktuz,vgintl10.exp_tic,vgintl10.typ_ag,vgintl10.lic,vgintl10.sessid,vgintl10.log_por_cislo_kon,vgintl10.nazev_ref_kon,vgintl10.ip_adr_kon,vgintl10.dat_login_kon,vgintl10.login_uziv_kon,vgintl10.cs_db,vgintl10.typ_inst,vgintl10.priz_archiv,vgintl10.priz_blob,vgintl10.verze_db,vgintl10.sub_verze_db,vgintl10.sub_verze_adz,vgintl10.priz_d,vgintl10.vodotisk,vgintl10.priz_test,vgintl10.vzkaz_test,vgintl10.revize_adz,vgintl10.ico,vgintl10.ixs_usr,vgintl10.nazev_usr,vgintl10.ixs_tre,vgintl10.totp_key,vgintl10.lock_timeout,vgintl10.command_timeout,vgintl10.priz_vyvoj,vgintl10.zkratka_su FROM vas.vgintl10 vgintl10 WHERE vgintl10.log_por_cislo=?";
            database.SQL.SelectPrepare(sqlCommand, sessionInfo.LogPorCislo);
            database.SQL.SelectOpen(sessionInfo.DatLogin, sessionInfo.IxsRef, sessionInfo.NazevRef, sessionInfo.Zkratka, sessionInfo.IxsFun, sessionInfo.NazevFun, sessionInfo.IxsZmp, sessionInfo.PrioritaMax, sessionInfo.Fc, sessionInfo.IxsOrj, sessionInfo.NazevOrj, sessionInfo.IxsIns, sessionInfo.IxsSu, sessionInfo.IxsIsu, sessionInfo.NazevRf, sessionInfo.NazevSu, sessionInfo.NazevIns, sessionInfo.DatExp, sessionInfo.Rezim, sessionInfo.PoradiLog, sessionInfo.PrizF, sessionInfo.Aktuz, sessionInfo.ExpTic, sessionInfo.TypAg, sessionInfo.LicAdr, sessionInfo.Sessid, sessionInfo.LogPorCisloKon, sessionInfo.NazevRefKon, sessionInfo.IpAdrKon, sessionInfo.DatLoginKon, sessionInfo.LoginUzivKon, sessionInfo.CsDb, sessionInfo.TypInst, sessionInfo.PrizArchiv, sessionInfo.PrizBlob, sessionInfo.VerzeDb, sessionInfo.SubVerzeDb, sessionInfo.SubVerzeAdz, sessionInfo.PrizD, sessionInfo.Vodotisk, sessionInfo.PrizTest, sessionInfo.VzkazTest, sessionInfo.RevizeAdz, sessionInfo.Ico, sessionInfo.IxsUsr, sessionInfo.NazevUsr, sessionInfo.IxsTre, sessionInfo.TotpKey, sessionInfo.LockTimeout, sessionInfo.CommandTimeout, sessionInfo.PrizVyvoj, sessionInfo.ZkratkaSu);
          }
          else
          {
            sqlCommand = "SELECT vgintl10.dat_login,vgintl10.ixs_ref,vgintl10.nazev_ref,vgintl10.zkratka,vgintl10.ixs_fun,vgintl10.nazev_fun,vgintl10.ixs_zmp,vgintl10.priorita_max,vgintl10.fc,vgintl10.ixs_orj,vgintl10.nazev_orj,vgintl10.ixs_ins,vgintl10.ixs_su,vgintl10.ixs_isu,vgintl10.nazev_rf,vgintl10.nazev_su,vgintl10.nazev_ins,vgintl10.dat_exp,vgintl10.rezim,vgintl10.poradi_log,vgintl10.priz_f,vgintl10.aktuz,vgintl10.exp_tic,vgintl10.typ_ag,vgintl10.lic,vgintl10.sessid,vgintl10.log_por_cislo_kon,vgintl10.nazev_ref_kon,vgintl10.ip_adr_kon,vgintl10.dat_login_kon,vgintl10.login_uziv_kon,vgintl10.cs_db,vgintl10.typ_inst,vgintl10.priz_archiv,vgintl10.priz_blob,vgintl10.verze_db,vgintl10.sub_verze_db,vgintl10.sub_verze_adz,vgintl10.priz_d,vgintl10.vodotisk,vgintl10.priz_test,vgintl10.vzkaz_test,vgintl10.revize_adz,vgintl10.ico,vgintl10.ixs_usr,vgintl10.nazev_usr,vgintl10.ixs_tre,vgintl10.totp_key,vgintl10.lock_timeout,vgintl10.command_timeout,vgintl10.priz_vyvoj FROM vas.vgintl10 vgintl10 WHERE vgintl10.log_por_cislo=?";
            database.SQL.SelectPrepare(sqlCommand, sessionInfo.LogPorCislo);
            database.SQL.SelectOpen(sessionInfo.DatLogin, sessionInfo.IxsRef, sessionInfo.NazevRef, sessionInfo.Zkratka, sessionInfo.IxsFun, sessionInfo.NazevFun, sessionInfo.IxsZmp, sessionInfo.PrioritaMax, sessionInfo.Fc, sessionInfo.IxsOrj, sessionInfo.NazevOrj, sessionInfo.IxsIns, sessionInfo.IxsSu, sessionInfo.IxsIsu, sessionInfo.NazevRf, sessionInfo.NazevSu, sessionInfo.NazevIns, sessionInfo.DatExp, sessionInfo.Rezim, sessionInfo.PoradiLog, sessionInfo.PrizF, sessionInfo.Aktuz, sessionInfo.ExpTic, sessionInfo.TypAg, sessionInfo.LicAdr, sessionInfo.Sessid, sessionInfo.LogPorCisloKon, sessionInfo.NazevRefKon, sessionInfo.IpAdrKon, sessionInfo.DatLoginKon, sessionInfo.LoginUzivKon, sessionInfo.CsDb, sessionInfo.TypInst, sessionInfo.PrizArchiv, sessionInfo.PrizBlob, sessionInfo.VerzeDb, sessionInfo.SubVerzeDb, sessionInfo.SubVerzeAdz, sessionInfo.PrizD, sessionInfo.Vodotisk, sessionInfo.PrizTest, sessionInfo.VzkazTest, sessionInfo.RevizeAdz, sessionInfo.Ico, sessionInfo.IxsUsr, sessionInfo.NazevUsr, sessionInfo.IxsTre, sessionInfo.TotpKey, sessionInfo.LockTimeout, sessionInfo.CommandTimeout, sessionInfo.PrizVyvoj);
          }

          // SelectOpen binds the columns into sessionInfo's own fields, so each row is copied into
          // a new GSessionInfo before the next fetch overwrites them.
          while (database.SQL.SelectFetch())
          {
            availableSessions.Add(new GSessionInfo(sessionInfo));
          }
        }
        else
        {
          availableSessions.Add(new GSessionInfo(sessionInfo));
        }

        if (availableSessions.Count > 1)
        {
          // Sort order is PoradiLog, then Rezim, then trimmed NazevRf and NazevIns. Authorize
          // renumbers PoradiLog in this order afterwards.
          availableSessions = availableSessions.OrderBy(item => item.PoradiLog.BaseValue).ThenBy(item => item.Rezim.BaseValue).ThenBy(item => item.NazevRf.BaseValueTrimmed).ThenBy(item => item.NazevIns.BaseValueTrimmed).ToList();
        }
      }
      catch (Exception e)
      {
        throw new GException(23200143, ThisAssembly, e);
      }

      // Placed outside the try, so the "no sessions" error 23200180 is not wrapped in 23200143.
      if (availableSessions.Count < 1)
      {
        throw new GException(23200180, ThisAssembly);
      }

      return new ArrayList(availableSessions);
    }

    /// <summary>
    /// When ginsesu gives a different ixs_prev for the session's ixs_esu, that value is recorded.
    /// The ixs_exu of an active ginsexu row linked to it is recorded too, with rows ordered by
    /// verif_exu descending. Otherwise both fields fall back to the session's own values.
    /// </summary>
    private void GetCurrentlyRelatedExu(GDatabase database, IGSessionInfo sessionInfo)
    {
      try
      {
        GString ixsPrev = new(12);
        database.SQL.SelectImmediate("SELECT ixs_prev FROM vas.ginsesu WHERE ixs_esu=?", new IGDbType[] { sessionInfo.IxsEsuExu }, ixsPrev);
        if (!ixsPrev.IsNullOrWhiteSpace && ixsPrev.BaseValueTrimmed != sessionInfo.IxsEsuExu.BaseValueTrimmed)
        {
          sessionInfo.IxsPrevExu.DbValue = ixsPrev.DbValue;
          GString ixsExu = new(12);
          database.SQL.SelectImmediate("SELECT ixs_exu FROM vas.ginsexu WHERE ixs_esu IS NOT NULL AND ixs_esu IN (SELECT ixs_esu FROM vas.ginsesu WHERE ixs_prev = ?) AND aktivita = 100 ORDER BY verif_exu DESC", new IGDbType[] { ixsPrev }, ixsExu);
          if (!ixsExu.IsNullOrWhiteSpace)
          {
            sessionInfo.IxsExuPrev.DbValue = ixsExu.DbValue;
          }
        }
        // Následuje kontrola nově nastavené hodnoty a případné doplnění původní hodnoty
        if (sessionInfo.IxsPrevExu.IsNullOrWhiteSpace)
        {
          sessionInfo.IxsPrevExu.DbValue = sessionInfo.IxsEsuExu.DbValue;
        }
        if (sessionInfo.IxsExuPrev.IsNullOrWhiteSpace)
        {
          sessionInfo.IxsExuPrev.DbValue = sessionInfo.IxsExu.DbValue;
        }
      }
      catch (Exception e)
      {
        throw new GException(23200658, ThisAssembly, e);
      }
    }

    /// <summary>
    /// Reads the version of this login's database from vgintl10; GetAvailableSessions uses it to
    /// pick the column list.
    /// </summary>
    private void GetDatabaseVersion(GDatabase database, GInt32 logPorCislo, out int verze, out int subVerze, out int revize)
    {
      try
      {
        GInt32 tmpVerze = new();
        GInt32 tmpSubVerze = new();
        GInt32 tmpRevize = new();
        database.SQL.SelectImmediate("SELECT verze_db,sub_verze_db,revize_adz FROM vas.vgintl10 WHERE log_por_cislo=?", new IGDbType[] { logPorCislo }, tmpVerze, tmpSubVerze, tmpRevize);
        verze = tmpVerze.BaseValue;
        subVerze = tmpSubVerze.BaseValue;
        revize = tmpRevize.BaseValue;
      }
      catch (Exception e)
      {
        throw new GException(23200671, ThisAssembly, e);
      }
    }

    /// <summary>
    /// Finishes the login for the chosen function, institution and zmp, then commits.
    /// GFatalSplException maps to 23200024 and other errors to 23200026.
    /// </summary>
    protected void RunSpLoginFun(GDatabase database, IGSessionInfo sessionInfo)
    {
      try
      {
        gsp_login_fun11 gsp_login_fun11 = new(database)
        {
          a_ixs_usr = sessionInfo.IxsUsr,
          a_log_por_cislo = sessionInfo.LogPorCislo,
          a_ixs_fun = sessionInfo.IxsFun,
          a_ixs_ins = sessionInfo.IxsIns,
          a_ixs_zmp = sessionInfo.IxsZmp
        };
        gsp_login_fun11.Execute();
        database.Commit();
      }
      catch (GFatalSplException e)
      {
        throw new GException(23200024, ThisAssembly, e);
      }
      catch (Exception e)
      {
        throw new GException(23200026, ThisAssembly, e);
      }
    }

    /// <summary>
    /// Remote data is written to ginllog only when GWtsSupport reports PrizRemote as non-zero. A
    /// failure rolls back before throwing 23200735.
    /// </summary>
    private void WriteWtsInfo(GDatabase database, IGSessionInfo sessionInfo)
    {
      try
      {
        GWtsSupport.WtsInfo tmpWtsInfo = GWtsSupport.GetInfo();
        if (tmpWtsInfo.PrizRemote.BaseValue != 0)
        {
          database.SQL.Execute("UPDATE vas.ginllog SET priz_remote = ?,typ_remote = ?,login_remote = ?,comp_name_remote = ?,ip_adr_remote = ?,dat_login_remote = ? WHERE log_por_cislo = ?", tmpWtsInfo.PrizRemote, tmpWtsInfo.TypRemote, tmpWtsInfo.LoginRemote, tmpWtsInfo.CompNameRemote, tmpWtsInfo.IpAdrRemote, tmpWtsInfo.DatLoginRemote, sessionInfo.LogPorCislo);
          database.Commit();
        }
      }
      catch (Exception e)
      {
        database.Rollback();
        throw new GException(23200735, ThisAssembly, e);
      }
    }

    /// <summary>
    /// Stores the instance id in ginllog.ins_id and commits; a failure rolls back and throws
    /// 23200802.
    /// </summary>
    private void WriteInstanceId(GDatabase database, IGSessionInfo sessionInfo, GString instanceId)
    {
      try
      {
        database.SQL.Execute("UPDATE vas.ginllog SET ins_id = ? WHERE log_por_cislo = ?", instanceId, sessionInfo.LogPorCislo);
        database.Commit();
      }
      catch (Exception e)
      {
        database.Rollback();
        throw new GException(23200802, ThisAssembly, e);
      }
    }

    /// <summary>
    /// Sessions with a null LogPorCislo are skipped without error.
    /// </summary>
    protected void RunSpLogout(GDatabase database, IGSessionInfo sessionInfo)
    {
      if (!sessionInfo.LogPorCislo.IsNull)
      {
        RunSpLogout(database, sessionInfo.LogPorCislo.Value);
      }
    }

    /// <summary>
    /// Commits immediately after the procedure; errors propagate to the caller.
    /// </summary>
    protected void RunSpLogout(GDatabase database, int logPorCislo)
    {
      gsp_logout9 gspLogout = new(database);
      gspLogout.SetInParams(logPorCislo);
      gspLogout.Execute();
      database.Commit();
    }

    /// <summary>
    /// Passes GiLogoutStavEnum.Logout for both state arguments and commits.
    /// </summary>
    private void RunSpgLogout12(GDatabase database, int logPorCislo)
    {
      gspg_logout12 gspgLogout = new(database);
      gspgLogout.SetInParams(logPorCislo, (short)GiLogoutStavEnum.Logout, (short)GiLogoutStavEnum.Logout);
      gspgLogout.Execute();
      database.Commit();
    }

    /// <summary>
    /// Reads Oracle's os_authent_prefix from v$parameter. A query failure becomes 23200105, and a
    /// missing row gives an empty prefix.
    /// </summary>
    private static string SelectOsAuthPrefix(GDatabase database)
    {
      GString osauth = new(80);
      try
      {
        database.SQL.SelectImmediate("SELECT value FROM v$parameter WHERE name = 'os_authent_prefix'", osauth);
      }
      catch (Exception e)
      {
        throw new GException(23200105, ThisAssembly, e);
      }
      return osauth.BaseValueTrimmed;
    }

    /// <summary>
    /// Reads the pdb of ginsppo for a fixed ldb value. A null database raises 23200266, which is
    /// then wrapped like any other failure in 23200267. No row gives an empty string.
    /// </summary>
    private string SelectBeaAuthenticationPdb(GDatabase database, string ixsExt)
    {
      GString pdb = new(50);
      try
      {
        if (database is null)
        {
          throw new GArgumentNullException(23200266);
        }

        database.SQL.SelectImmediate("SELECT pdb FROM vas.ginsppo WHERE ldb = 'gdoeffpnoacdonjlmbh'", pdb);
      }
      catch (Exception e)
      {
        throw new GException(23200267, ThisAssembly, e);
      }
      return pdb.BaseValueTrimmed;
    }

    /// <summary>
    /// Configuration holds the profile list as XML without a root element, so it is wrapped in
    /// Profiles tags. The capacity adds 2 × 8 + 5 = 21 characters, the length of the opening tag
    /// (10) and the closing tag (11). With no Configuration, or after a parse error (23200466), the
    /// flag stays unset, so a later call tries again.
    /// </summary>
    private XmlDocument GetProfilesDocument()
    {
      try
      {
        if (!m_bProfilesDocumentRead && Configuration is not null)
        {
          string profiles = Configuration.GetParameter(m_csProfiles);
          if (profiles != string.Empty)
          {
            StringBuilder xml = new StringBuilder(profiles.Length + 2 * m_csProfiles.Length + 5);
            xml.Append('<');
            xml.Append(m_csProfiles);
            xml.Append('>');
            xml.Append(profiles);
            xml.Append("</");
            xml.Append(m_csProfiles);
            xml.Append('>');
            m_oProfilesDocument = new XmlDocument();
            m_oProfilesDocument.LoadXml(xml.ToString());
          }
          m_bProfilesDocumentRead = true;
        }
        return m_oProfilesDocument;
      }
      catch (Exception e)
      {
        throw new GException(23200466, ThisAssembly, e);
      }
    }

    /// <summary>
    /// Collects the name attributes of Profile elements. Blank names are skipped, and duplicates
    /// differing only in case keep the first spelling: "A", "a", "B" give A and B. With no names
    /// the result is null, so GetProfiles falls back to the registry.
    /// </summary>
    private string[] GetProfilesFromConfiguration()
    {
      try
      {
        List<string> result = null;
        XmlDocument document = GetProfilesDocument();
        if (document is not null)
        {
          string l_sProfile = string.Empty;
          foreach (XmlElement element in document.DocumentElement.SelectNodes("Profile[@name]"))
          {
            l_sProfile = element.Attributes["name"].InnerText.Trim();
            if (!string.IsNullOrEmpty(l_sProfile))
            {
              if (result is not null)
              {
                if (result.Any(s => s.Equals(l_sProfile, StringComparison.OrdinalIgnoreCase)))
                {
                  continue;
                }
              }
              if (result is null)
              {
                result = new List<string>();
              }
              result.Add(l_sProfile);
            }
          }
        }
        return result is not null && result.Count > 0 ? result.ToArray() : null;
      }
      catch (Exception e)
      {
        throw new GException(23200467, 23200048, ThisAssembly, e);
      }
    }

    /// <summary>
    /// db_names holds names separated by commas, spaces or tabs, with empty parts dropped; "A,
    /// B\tC" gives A, B and C. A missing key, a non-string value or no names returns null.
    /// </summary>
    private string[] GetProfilesFromRegistry()
    {
      try
      {
        string[] result = null;
        using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(GCommon.Is32Bit ? m_csConnectKey : m_csConnectKey_x64))
        {
          if (registryKey is not null)
          {
            if (registryKey.GetValue(m_csDbNames) is string dbNames)
            {
              result = dbNames.Split(new char[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            }
          }
        }
        return result is not null && result.Length > 0 ? result : null;
      }
      catch (Exception e)
      {
        throw new GException(23200048, ThisAssembly, e);
      }
    }

    /// <summary>
    /// Returns false with all defaults when the name is blank, no document exists, or no Profile
    /// element has that name attribute; ReadProfile then tries the registry. The name is trimmed
    /// and matched case-sensitively by XPath.
    /// </summary>
    private bool ReadProfileFromConfiguration(string profileName, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out string description, out GCommon.AuthenticationMode authenticationMode, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName)
    {
      try
      {
        bool result = false;
        databaseType = GCommon.DatabaseType.Undefined;
        database = string.Empty;
        dataSource = string.Empty;
        description = string.Empty;
        authenticationMode = GCommon.AuthenticationMode.Normal;
        providerType = GCommon.ProviderType.OLE_DB;
        providerName = string.Empty;
        useUnicode = false;
        isAzure = false;
        if (!string.IsNullOrWhiteSpace(profileName))
        {
          XmlDocument document = GetProfilesDocument();
          if (document is not null)
          {
            if (document.DocumentElement.SelectSingleNode($@"Profile[@name='{profileName.Trim()}']") is XmlElement profile)
            {
              databaseType = GCommon.GetDatabaseType(GetProfileElementValue(profile, "Database-type"));
              // The database name is read only for Informix and SQL Server, and the Azure flag
              // only for SQL Server; otherwise they keep their empty or false defaults.
              if (databaseType == GCommon.DatabaseType.Informix || databaseType == GCommon.DatabaseType.SqlServer)
              {
                database = GetProfileElementValue(profile, "Database");
              }
              dataSource = GetProfileElementValue(profile, "Data-source");
              description = GetProfileElementValue(profile, "Description");
              authenticationMode = GCommon.GetAuthenticationMode(GetProfileElementValue(profile, "Auth-mode"), GCommon.AuthenticationMode.Normal);
              providerType = GCommon.GetProviderType(GetProfileElementValue(profile, "Provider-type"), GCommon.ProviderType.OLE_DB);
              providerName = GetProfileElementValue(profile, "Provider-name");
              useUnicode = GCommon.Parse(GetProfileElementValue(profile, "Unicode"), false);
              if (databaseType == GCommon.DatabaseType.SqlServer)
              {
                isAzure = GCommon.Parse(GetProfileElementValue(profile, "Azure"), false);
              }
              result = true;
            }
          }
        }
        return result;
      }
      catch (Exception e)
      {
        throw new GException(23200468, 23200049, ThisAssembly, e, profileName);
      }
    }

    /// <summary>
    /// A missing child element yields an empty string, which the GCommon parsers turn into the
    /// supplied defaults.
    /// </summary>
    private string GetProfileElementValue(XmlElement element, string name)
    {
      if (element.SelectSingleNode(name) is XmlElement node)
      {
        return node.InnerText.Trim();
      }
      return string.Empty;
    }

    /// <summary>
    /// Same defaults and return rule as the configuration reader, but reads the subkey Set_
    /// followed by the trimmed name. A missing subkey returns false.
    /// </summary>
    private bool ReadProfileFromRegistry(string profileName, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out string description, out GCommon.AuthenticationMode authenticationMode, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName)
    {
      try
      {
        bool result = false;
        databaseType = GCommon.DatabaseType.Undefined;
        database = string.Empty;
        dataSource = string.Empty;
        description = string.Empty;
        authenticationMode = GCommon.AuthenticationMode.Normal;
        providerType = GCommon.ProviderType.OLE_DB;
        useUnicode = false;
        isAzure = false;
        providerName = string.Empty;
        if (!string.IsNullOrWhiteSpace(profileName))
        {
          using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey((GCommon.Is32Bit ? m_csProfileSetKey : m_csProfileSetKey_x64) + profileName.Trim()))
          {
            if (registryKey is not null)
            {
              string typDb = GetProfileRegistryValue(registryKey, m_csTypDb);
              databaseType = GCommon.GetDatabaseType(typDb);
              if (databaseType == GCommon.DatabaseType.Informix || databaseType == GCommon.DatabaseType.SqlServer)
              {
                database = GetProfileRegistryValue(registryKey, m_csDatabase);
              }
              dataSource = GetProfileRegistryValue(registryKey, m_csServername32);
              description = GetProfileRegistryValue(registryKey, m_csPoznamka);
              authenticationMode = GCommon.GetAuthenticationMode(GetProfileRegistryValue(registryKey, m_csAuthenticationMode), GCommon.AuthenticationMode.Normal);
              providerType = GCommon.GetProviderType(GetProfileRegistryValue(registryKey, m_csProviderType), GCommon.ProviderType.OLE_DB);
              // Unicode is derived from the type value: a recognized two-character value starting
              // with '5', such as "51", means unicode. "11" or a bare "5" do not.
              useUnicode = databaseType != GCommon.DatabaseType.Undefined && typDb.Length == 2 && typDb[0] == '5';
              if (databaseType == GCommon.DatabaseType.SqlServer)
              {
                isAzure = GCommon.Parse(GetProfileRegistryValue(registryKey, m_csIsAzure), false);
              }

              providerName = GetProfileRegistryValue(registryKey, m_csProviderName);
              result = true;
            }
          }
        }
        return result;
      }
      catch (Exception e)
      {
        throw new GException(23200049, ThisAssembly, e, profileName);
      }
    }

    /// <summary>
    /// Value names are matched case-insensitively, so TYP_DB finds typ_db. A missing or non-string
    /// value reads as an empty string; a string value is trimmed.
    /// </summary>
    private string GetProfileRegistryValue(RegistryKey registryKey, string name)
    {
      if (registryKey.GetValue(registryKey.GetValueNames().FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)) ?? name) is string value)
      {
        return value.Trim();
      }
      return string.Empty;
    }

    /// <summary>
    /// Rebuilds the db_names list from GetProfiles plus the new name. With A,B stored and new name
    /// C, it writes "A,B,C". A new name "b" matches B case-insensitively, so nothing is written.
    /// Because GetProfiles prefers configuration, the list written may come from the configured
    /// profiles.
    /// </summary>
    private void AddProfile(string profileName)
    {
      bool found = false;
      string[] profiles = GetProfiles();
      StringBuilder builder = new StringBuilder(256);
      if (profiles is not null)
      {
        foreach (string profile in profiles)
        {
          if (string.Compare(profile, profileName, true) == 0)
          {
            found = true;
            break;
          }
          builder.Append(profile);
          builder.Append(',');
        }
      }
      if (!found)
      {
        builder.Append(profileName);
        UpdateDbNames(builder.ToString());
      }
    }

    /// <summary>
    /// Opens or creates each level of the key path and sets db_names. All handles are closed in
    /// reverse order in finally, and failures become 23200029.
    /// </summary>
    private void UpdateDbNames(string dbNames)
    {
      RegistryKey key = null;
      RegistryKey subKey1 = null;
      RegistryKey subKey2 = null;
      RegistryKey subKey3 = null;
      try
      {
        if ((key = Registry.LocalMachine.CreateSubKey(GCommon.Is32Bit ? m_csTelvovioKey : m_csTelvovioKey_x64)) is not null)
        {
          if ((subKey1 = key.CreateSubKey(m_csGinisKey)) is not null)
          {
            if ((subKey2 = subKey1.CreateSubKey(m_csSharedKey)) is not null)
            {
              if ((subKey3 = subKey2.CreateSubKey(m_csConnect)) is not null)
              {
                subKey3.SetValue(m_csDbNames, dbNames);
              }
            }
          }
        }
      }
      catch (Exception e)
      {
        throw new GException(23200029, ThisAssembly, e);
      }
      finally
      {
        if (subKey3 is not null)
        {
          subKey3.Close();
        }
        if (subKey2 is not null)
        {
          subKey2.Close();
        }
        if (subKey1 is not null)
        {
          subKey1.Close();
        }
        if (key is not null)
        {
          key.Close();
        }
      }
    }

    /// <summary>
    /// Overwrites every value of the profile's Set_ subkey; null strings become empty. Unicode is
    /// not stored as its own value: GCommon.GetDatabaseTypeForRegistry folds it into typ_db, and
    /// the reader derives it back from that value's shape. is_azure is written as "1" or "0".
    /// </summary>
    private void UpdateProfile(string profileName, GCommon.DatabaseType databaseType, string database, string dataSource, string description, GCommon.AuthenticationMode authenticationMode, GCommon.ProviderType providerType, bool useUnicode, bool isAzure, string providerName)
    {
      RegistryKey key = null;
      RegistryKey subKey1 = null;
      RegistryKey subKey2 = null;
      RegistryKey subKey3 = null;
      try
      {
        if ((key = Registry.LocalMachine.CreateSubKey(GCommon.Is32Bit ? m_csTelvovioKey : m_csTelvovioKey_x64)) is not null)
        {
          if ((subKey1 = key.CreateSubKey(m_csGinisKey)) is not null)
          {
            if ((subKey2 = subKey1.CreateSubKey(m_csSharedKey)) is not null)
            {
              if ((subKey3 = subKey2.CreateSubKey(m_csSetKeyPrefix + profileName)) is not null)
              {
                subKey3.SetValue(m_csTypDb, GCommon.GetDatabaseTypeForRegistry(databaseType, useUnicode));
                subKey3.SetValue(m_csDatabase, database == null ? string.Empty : database.Trim());
                subKey3.SetValue(m_csServername32, dataSource == null ? string.Empty : dataSource.Trim());
                subKey3.SetValue(m_csPoznamka, description == null ? string.Empty : description.Trim());
                subKey3.SetValue(m_csAuthenticationMode, GCommon.GetAuthenticationMode(authenticationMode));
                subKey3.SetValue(m_csProviderType, GCommon.GetProviderType(providerType));
                subKey3.SetValue(m_csIsAzure, isAzure ? "1" : "0");
                subKey3.SetValue(m_csProviderName, providerName == null ? string.Empty : providerName.Trim());
              }
            }
          }
        }
      }
      catch (Exception e)
      {
        throw new GException(23200030, ThisAssembly, e);
      }
      finally
      {
        if (subKey3 is not null)
        {
          subKey3.Close();
        }
        if (subKey2 is not null)
        {
          subKey2.Close();
        }
        if (subKey1 is not null)
        {
          subKey1.Close();
        }
        if (key is not null)
        {
          key.Close();
        }
      }
    }

    /// <summary>
    /// Validates the inputs, optionally checks idle time, builds and connects the database and
    /// checks its settings. It then builds a DBA session or runs a login procedure, maps the result
    /// and fills the sessions. The connection is disconnected in finally, even one passed in.
    /// Failures are wrapped in GAuthorizationException with the profile text.
    /// </summary>
    protected GCommon.AuthorizationResult Authorize(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, out IGSessionInfo[] sessionInfo)
    {
      GCommon.AuthorizationResult result = GCommon.AuthorizationResult.Undefined;
      GDatabase db = null;
      ArrayList sessions = null;
      string profile = string.Empty;
      sessionInfo = null;
      if (applicationInfo is null)
      {
        throw new GException(23200031, ThisAssembly);
      }

      if (loginInfo is null)
      {
        throw new GException(23200032, ThisAssembly);
      }

      if (!loginInfo.Profile.IsNullOrWhiteSpace)
      {
        // The profile text is used only in the wrapped error message.
        profile = " " + GResources.GetResourceText(ThisAssembly, 23230012, loginInfo.Profile.BaseValueTrimmed);
      }

      // The idle check runs only when Authorize creates its own connection.
      if (database is null)
      {
        if (!ApplicationInfo.Faze.BaseValueTrimmed.In("GINADM01", "GINADE01", "GINAKC01"))
        {
          CheckDatabaseIdleTime(loginInfo.Profile.BaseValueTrimmed);
        }
      }

      try
      {
        if (database is not null)
        {
          db = database;
        }
        else
        {
          db = GetDatabase(applicationInfo, loginInfo);
        }

        // Any other Connect result, such as rejected credentials, is returned directly with
        // sessionInfo left null.
        if ((result = Connect(db)) == GCommon.AuthorizationResult.Undefined)
        {
          CheckDatabaseSettings(db, loginInfo);
          CheckUnicodeSettings(db, loginInfo);

          // The DBA path applies to the default phase, or to DBA logins unless the phase is an MPD
          // phase and the user is vas. For example, LoginAsDBA with user VAS in GSAMPD01 still
          // runs the login procedure.
          if (applicationInfo.Faze.Value == GApplicationInfo.DefaultFaze || loginInfo.LoginAsDBA && (!applicationInfo.Faze.BaseValue.In(m_casFazeMpd) || loginInfo.User.BaseValue.ToLower() != m_csVas))
          {
            sessionInfo = GetDbaSessionInfo(db);
            result = GCommon.AuthorizationResult.Authorized;
          }
          else
          {
            if (loginInfo.Ticket is not null)
            {
              CheckTicketInfo(db, applicationInfo, loginInfo);
            }

            bool jsouJmenaCastiHesluSouCast;
            // External-user validation without a ticket chooses a procedure by password form and
            // availability: the 2x family when a hash is present, otherwise the 1x family. The
            // exua variant is used only if rap_praz_casti is false and it exists; then exu, then
            // 10exu or 20exu.
            if (loginInfo.AuthenticationType == GCommon.AuthenticationType.EXTERNAL_USER_VALIDATION && loginInfo.Ticket is null)
            {
              jsouJmenaCastiHesluSouCast = GCommon.Parse(GConfiguration.GetGlobalDatabaseParameter(db, loginInfo.Profile.BaseValueTrimmed, "rap_praz_casti"), false);
              if (loginInfo.PasswordHash.BaseValueTrimmed == string.Empty)
              {
                if (!jsouJmenaCastiHesluSouCast && new GSharedLogic().StoredProcedureExists("vas.sp_login11exua", db, false))
                {
                  sessions = RunSpLogin11Exua(db, applicationInfo, loginInfo);
                }
                else if (new GSharedLogic().StoredProcedureExists("vas.sp_login11exu", db, false))
                {
                  sessions = RunSpLogin11Exu(db, applicationInfo, loginInfo);
                }
                else
                {
                  sessions = RunSpLogin10Exu(db, applicationInfo, loginInfo);
                }
              }
              else
              {
                if (!jsouJmenaCastiHesluSouCast && new GSharedLogic().StoredProcedureExists("vas.sp_login21exua", db, false))
                {
                  sessions = RunSpLogin21Exua(db, applicationInfo, loginInfo);
                }
                else if (new GSharedLogic().StoredProcedureExists("vas.sp_login21exu", db, false))
                {
                  sessions = RunSpLogin21Exu(db, applicationInfo, loginInfo);
                }
                else
                {
                  sessions = RunSpLogin20Exu(db, applicationInfo, loginInfo);
                }
              }
            }
            else
            {
              sessions = RunSpLogin(db, applicationInfo, loginInfo);
            }

            // The overall result comes from the first session after sorting; in the error case
            // that is the only one.
            result = GetAuthorizationResult(sessions[0] as IGSessionInfo, applicationInfo);

            sessionInfo = new GSessionInfo[sessions.Count];
            for (int i = 0; i < sessions.Count; i++)
            {
              sessionInfo[i] = sessions[i] as IGSessionInfo;
              // PoradiLog is renumbered 0, 1, 2 and so on in sorted order, replacing the values
              // read from the database.
              sessionInfo[i].PoradiLog = new GInt32(i);

              // Bylo třeba, aby se logovalo vždy pod běžným uživatelem (iXS_USR) s právy daný ticket (IXS_EXU)
              if (loginInfo.AuthenticationType == GCommon.AuthenticationType.EXTERNAL_USER_VALIDATION && loginInfo.Ticket is not null)
              {
                // Only the first session queries the public user ticket data; every later session
                // copies those Exu fields from it.
                if (i == 0)
                {
                  GetPublicUserTicketInfo(db, loginInfo, sessionInfo[i]);
                }
                else
                {
                  sessionInfo[i].IxsExu.DbValue = sessionInfo[0].IxsExu.DbValue;
                  sessionInfo[i].PorCisExu.DbValue = sessionInfo[0].PorCisExu.DbValue;
                  sessionInfo[i].IxsEsuExu.DbValue = sessionInfo[0].IxsEsuExu.DbValue;
                  sessionInfo[i].LicEsuExu.DbValue = sessionInfo[0].LicEsuExu.DbValue;
                  sessionInfo[i].PorZasExu.DbValue = sessionInfo[0].PorZasExu.DbValue;
                  sessionInfo[i].StuVerExu.DbValue = sessionInfo[0].StuVerExu.DbValue;
                  sessionInfo[i].IxsUsrExu.DbValue = sessionInfo[0].IxsUsrExu.DbValue;
                  sessionInfo[i].LastLoginExu.DbValue = sessionInfo[0].LastLoginExu.DbValue;
                }
              }
            }
          }
        }
      }
      catch (Exception e)
      {
        throw new GAuthorizationException(23200033, ThisAssembly, e, profile);
      }
      finally
      {
        Disconnect(db);
      }
      return result;
    }

    /// <summary>
    /// Reconnects for the chosen session, synchronizes the clock and records login details. The
    /// connection stays open for non-web applications unless AutoDisconnect, or PrizDisconnect for
    /// Win applications, asks for closing.
    /// </summary>
    protected void OpenSession(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
    {
      GDatabase db = null;
      bool disconnect = true;
      string profile = string.Empty;
      try
      {
        if (loginInfo is null)
        {
          throw new GException(23200044, ThisAssembly);
        }

        if (!loginInfo.Profile.IsNullOrWhiteSpace)
        {
          profile = " " + GResources.GetResourceText(ThisAssembly, 23230012, loginInfo.Profile.BaseValueTrimmed);
        }

        if (applicationInfo is null)
        {
          throw new GException(23200174, ThisAssembly);
        }

        if (sessionInfo is null)
        {
          throw new GException(23200045, ThisAssembly);
        }

        if (database is not null)
        {
          db = database;
        }
        else
        {
          // Explicit DB credentials win; otherwise the session's own Ldb and Pdb are decoded.
          // Timeouts follow the same configured-then-session rule as VerifySession.
          if (loginInfo.LoginDb.BaseValueTrimmed != string.Empty && !loginInfo.SecurePasswordDb.IsNullOrEmpty())
          {
            db = GetDatabase(loginInfo.DatabaseType, loginInfo.ProviderType, loginInfo.UseUnicode, loginInfo.IsAzure, loginInfo.LoginDb.BaseValueTrimmed, loginInfo.SecurePasswordDb, loginInfo.Database.BaseValueTrimmed, loginInfo.DataSource.BaseValueTrimmed, applicationInfo.Faze.BaseValueTrimmed, sessionInfo.LogPorCislo.BaseValue, applicationInfo.UseConnectPool.BaseValue, loginInfo.ProviderName, loginInfo.Profile, LockTimeout > 0 ? LockTimeout : sessionInfo.LockTimeout.BaseValue, ConnectionTimeout, CommandTimeout > 0 ? CommandTimeout : sessionInfo.CommandTimeout.BaseValue, ApplicationInfo.Revize.BaseValueTrimmed, sessionInfo.IxsLpc.BaseValueTrimmed);
          }
          else
          {
            db = GetDatabase(loginInfo.DatabaseType, loginInfo.ProviderType, loginInfo.UseUnicode, loginInfo.IsAzure, GWin32.FromGinisCoverString(sessionInfo.Ldb.BaseValueTrimmed), GSecureString.FromGinisCoverString(sessionInfo.Pdb.BaseValueTrimmed), loginInfo.Database.BaseValueTrimmed, loginInfo.DataSource.BaseValueTrimmed, applicationInfo.Faze.BaseValueTrimmed, sessionInfo.LogPorCislo.BaseValue, applicationInfo.UseConnectPool.BaseValue, loginInfo.ProviderName, loginInfo.Profile, LockTimeout > 0 ? LockTimeout : sessionInfo.LockTimeout.BaseValue, ConnectionTimeout, CommandTimeout > 0 ? CommandTimeout : sessionInfo.CommandTimeout.BaseValue, ApplicationInfo.Revize.BaseValueTrimmed, sessionInfo.IxsLpc.BaseValueTrimmed);
          }
        }

        db.Connect();
        // The clock is synchronized right after connecting, so later GDatabaseDateTime values
        // follow the database.
        GDatabaseDateTime.Synchronize(db);

        // Temporary tables are dropped only when configuration enables it for OpenSession.
        if (Configuration.DropTempTables[(int)GApplicationDropTempTables.OpenSession])
        {
          ((GServerContext)ServerContext).DropAllTempTables(db);
        }

        if (applicationInfo.Faze.Value != GApplicationInfo.DefaultFaze && !loginInfo.LoginAsDBA)
        {
          // ErrCode int.MaxValue marks a session that only needs verifying; no login function,
          // instance id or WTS data is written.
          if (sessionInfo.ErrCode.BaseValue == int.MaxValue)
          {
            CheckOpenedSession(db, sessionInfo);
          }
          else
          {
            // External-user validation skips RunSpLoginFun.
            if (loginInfo.AuthenticationType != GCommon.AuthenticationType.EXTERNAL_USER_VALIDATION)
            {
              RunSpLoginFun(db, sessionInfo);
            }

            if (InstanceId != string.Empty)
            {
              WriteInstanceId(db, sessionInfo, (GString)InstanceId);
            }

            if (Configuration.ApplicationType == GCommon.WinApplication)
            {
              WriteWtsInfo(db, sessionInfo);
            }
          }
        }

        if (database is null)
        {
          GServerContext serverContext = new()
          {
            Database = db
          };
        }

        // Web applications and web services clear the cached local-time reading for this profile.
        if (!loginInfo.Profile.IsNullOrWhiteSpace && GExtensionMethods.In(Configuration.ApplicationType, GCommon.WebApplication, GCommon.WebService))
        {
          GDbGinspar.ClearLastLocalTimeReadingFromDb(loginInfo.Profile.BaseValueTrimmed);
        }

        // Computed last, so any earlier exception leaves it true and the connection is closed. Web
        // applications always disconnect; Win applications disconnect only with PrizDisconnect.
        disconnect = AutoDisconnect || Configuration.ApplicationType == GCommon.WebApplication || (Configuration.ApplicationType == GCommon.WinApplication && Configuration.PrizDisconnect);
      }
      catch (Exception e)
      {
        throw new GAuthorizationException(23200046, ThisAssembly, e, profile);
      }
      finally
      {
        if (disconnect)
        {
          Disconnect(db);
        }
      }
    }

    /// <summary>
    /// Logs out only when useTicket is false and LogPorCislo is positive. All errors inside the try
    /// are swallowed, and the connection is always disconnected at the end. A null sessionInfo
    /// throws before anything else.
    /// </summary>
    protected void CloseSession(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo, bool useTicket)
    {
      GDatabase db = null;
      if (sessionInfo is null)
      {
        throw new GException(23200047, ThisAssembly);
      }

      try
      {
        bool logoutSession = !useTicket && sessionInfo.LogPorCislo.BaseValue > 0;
        if (database is not null)
        {
          db = database;
        }
        else
        {
          GServerContext serverContext = new();
          // The context's database is tried first. A new connection from the session credentials
          // is built only when there is none and a logout is needed.
          db = serverContext.GetDatabase(false);
          if (db is null && logoutSession)
          {
            string faze = applicationInfo is null ? string.Empty : applicationInfo.Faze.BaseValueTrimmed;
            db = GetDatabase(loginInfo.DatabaseType, loginInfo.ProviderType, loginInfo.UseUnicode, loginInfo.IsAzure, GWin32.FromGinisCoverString(sessionInfo.Ldb.BaseValueTrimmed), GSecureString.FromGinisCoverString(sessionInfo.Pdb.BaseValueTrimmed), loginInfo.Database.BaseValueTrimmed, loginInfo.DataSource.BaseValueTrimmed, faze, sessionInfo.LogPorCislo.BaseValue, applicationInfo.UseConnectPool.BaseValue, loginInfo.ProviderName, loginInfo.Profile, LockTimeout > 0 ? LockTimeout : sessionInfo.LockTimeout.BaseValue, ConnectionTimeout, CommandTimeout > 0 ? CommandTimeout : sessionInfo.CommandTimeout.BaseValue, ApplicationInfo.Revize.BaseValueTrimmed, sessionInfo.IxsLpc.BaseValueTrimmed);
          }
        }

        if (db is not null && logoutSession)
        {
          if (!db.Connected)
          {
            db.Connect();
          }
          RunSpLogout(db, sessionInfo);
        }

        // Temporary tables are dropped when configured even if no logout ran; db may be null at
        // this point.
        if (Configuration.DropTempTables[(int)GApplicationDropTempTables.CloseSession])
        {
          ((GServerContext)ServerContext).DropAllTempTables(db);
        }
      }
      catch (Exception)
      {
        // Potlačena chyba při odhlašování
      }
      finally
      {
        Disconnect(db);
      }
    }

    /// <summary>
    /// Runs the administrative logout only on a connected database with a positive number; the
    /// version arguments are not read, and errors are swallowed.
    /// </summary>
    protected void CloseObsoleteSession(GDatabase database, int logPorCislo, int verze, int subVerze, int revize)
    {
      try
      {
        if (database is not null && database.Connected && logPorCislo > 0)
        {
          RunSpgLogout12(database, logPorCislo);
        }
      }
      catch (Exception)
      {
        // Potlačena chyba při odhlašování
      }
    }

    /// <summary>
    /// An empty pdb raises 23200268. Otherwise the value is passed through GWin32.F51 and then
    /// GCover.Cover, and failures there become 23200269.
    /// </summary>
    protected internal string ObtainBeaAuthenticationPdb(GDatabase database, string ixsExt)
    {
      string hash = SelectBeaAuthenticationPdb(database, ixsExt);
      if (hash == string.Empty)
      {
        throw new GException(23200268, ThisAssembly);
      }

      try
      {
        return GCover.Cover(new GWin32().F51(hash));
      }
      catch (Exception e)
      {
        throw new GException(23200269, ThisAssembly, e);
      }
    }

    /// <summary>
    /// DBA logins check LoginDb with SecurePasswordDb; other logins check User with SecurePassword.
    /// A missing user or password returns false without contacting the directory.
    /// </summary>
    protected bool AuthenticateLdapUser(ContextType contextType, string ldapName, string container, IGLoginInfo loginInfo)
    {
      string userName = string.Empty;
      string password = string.Empty;
      if (loginInfo is not null)
      {
        if (loginInfo.LoginAsDBA)
        {
          userName = loginInfo.LoginDb.BaseValueTrimmed;
          password = loginInfo.SecurePasswordDb.Secret;
        }
        else
        {
          userName = loginInfo.User.BaseValueTrimmed;
          password = loginInfo.SecurePassword.Secret;
        }
      }
      if (userName == string.Empty || password == string.Empty)
      {
        return false;
      }
      string domain = ldapName is null ? string.Empty : ldapName.Trim();
      // Only for Domain or Machine contexts with no explicit name: "DOM\jan" or "DOM/jan" gives
      // domain DOM and user jan, while "jan" stays unchanged with no domain.
      if (domain == string.Empty && contextType.In(ContextType.Domain, ContextType.Machine))
      {
        // UserName nemusí obsahovat separátor ('\' nebo '/')
        //
        string[] parts = userName.Split(new char[] { '\\', '/' }, 2);
        if (parts.Length == 2 && !string.IsNullOrWhiteSpace(parts[0]) && !string.IsNullOrWhiteSpace(parts[1]))
        {
          domain = parts[0].Trim();
          userName = parts[1].Trim();
        }
      }
      return AuthenticateLdapUser(contextType, domain, container, userName, password);
    }

    /// <summary>
    /// Configuration first, then the registry; subclasses may replace the source entirely.
    /// </summary>
    protected virtual string[] GetProfiles()
    {
      string[] profiles = GetProfilesFromConfiguration();
      if (profiles is null)
      {
        profiles = GetProfilesFromRegistry();
      }
      return profiles;
    }

    /// <summary>
    /// The registry reader's return value is ignored, so when both sources miss, the outputs keep
    /// their defaults.
    /// </summary>
    protected virtual void ReadProfile(string profileName, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out string description, out GCommon.AuthenticationMode authenticationMode, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName)
    {
      if (!ReadProfileFromConfiguration(profileName, out databaseType, out database, out dataSource, out description, out authenticationMode, out providerType, out useUnicode, out isAzure, out providerName))
      {
        ReadProfileFromRegistry(profileName, out databaseType, out database, out dataSource, out description, out authenticationMode, out providerType, out useUnicode, out isAzure, out providerName);
      }
    }

    /// <summary>
    /// Hook called by CheckTicketInfo for the BEA authentication type in GWS phases, where it may
    /// fill IxsIns; the base class does nothing.
    /// </summary>
    protected virtual void EnsembleTicketInfo(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
    }

    /// <summary>
    /// Hook behind WrongLoginAttempts; without Configuration the default of 5 is used.
    /// </summary>
    protected virtual int OnGetWrongLoginAttempts()
    {
      return Configuration?.GetParameter(GApplicationCommon.WrongLoginAttempts, DefaultWrongLoginAttempts) ?? DefaultWrongLoginAttempts;
    }

    /// <summary>
    /// Hook behind WrongLoginLockTime, in minutes; without Configuration the default of 5 is used.
    /// </summary>
    protected virtual int OnGetWrongLoginLockTime()
    {
      return Configuration?.GetParameter(GApplicationCommon.WrongLoginLockTime, DefaultWrongLoginLockTime) ?? DefaultWrongLoginLockTime;
    }

    // Podobná funkce GDatabase.DbObtainUserName
    //
    public static string ObtainDatabaseUser(GDatabase database, IGLoginInfo loginInfo)
    {
      // A null loginInfo throws 23200195; otherwise the login's authentication type and user are
      // passed on.
      if (loginInfo is null)
      {
        throw new GArgumentNullException(23200195);
      }

      return ObtainDatabaseUser(database, loginInfo.AuthenticationType, loginInfo.User.BaseValue);
    }

    // Podobná funkce GDatabase.DbObtainUserName
    //
    public static string ObtainDatabaseUser(GDatabase database, GCommon.AuthenticationType authenticationType, string user)
    {
      // Normalizes the user name for the active database: trimmed, null treated as empty, and
      // lowercased for all three types. Oracle with Windows authentication requires a connected
      // database and prepends os_authent_prefix: prefix "ops$" and user "Jan" give "ops$jan".
      if (database is null)
      {
        throw new GArgumentNullException(23200196);
      }

      string osUser = user is null ? string.Empty : user.Trim();
      switch (database.Setup.ActiveDatabase)
      {
        case GDBCommon.DatabaseType.Informix:
          osUser = osUser.ToLower();
          break;
        case GDBCommon.DatabaseType.Oracle:
          osUser = osUser.ToLower();
          if (authenticationType == GCommon.AuthenticationType.Windows)
          {
            if (!database.Connected)
            {
              throw new GArgumentException(23200197);
            }

            try
            {
              // A failed prefix lookup is ignored, leaving the lowercased name without a prefix.
              osUser = SelectOsAuthPrefix(database) + osUser;
            }
            catch { }
          }
          break;
        case GDBCommon.DatabaseType.MSSQL:
          osUser = osUser.ToLower();
          break;
        default:
          // SQLite and any other type throw GNotImplementedException 23200144.
          throw new GNotImplementedException(23200144);
      }

      return osUser;
    }

    /// <summary>
    /// Parses ldapType case-insensitively into ContextType, so "domain" gives Domain. Blank input
    /// throws 23200428 and an unknown name throws 23200432. No container is passed.
    /// </summary>
    public static bool AuthenticateLdapUser(string ldapType, string ldapName, string userName, string password)
    {
      if (string.IsNullOrWhiteSpace(ldapType))
      {
        throw new GArgumentNullException(23200428, nameof(ldapType));
      }

      if (!Enum.TryParse(ldapType.Trim(), true, out ContextType contextType))
      {
        throw new GArgumentOutOfRangeException(23200432, nameof(ldapType));
      }

      return AuthenticateLdapUser(contextType, ldapName, null, userName, password);
    }

    public static bool AuthenticateLdapUser(ContextType contextType, string ldapName, string container, string userName, string password)
    {
      try
      {
        // Blank arguments become null and the others are trimmed, the password included, so later
        // checks test only for null.
        ldapName = string.IsNullOrWhiteSpace(ldapName) ? null : ldapName.Trim();
        container = string.IsNullOrWhiteSpace(container) ? null : container.Trim();
        userName = string.IsNullOrWhiteSpace(userName) ? null : userName.Trim();
        password = string.IsNullOrWhiteSpace(password) ? null : password.Trim();
        // ApplicationDirectory needs a name, Machine rejects a container, and a user and a
        // password are always required.
        if (ldapName is null && contextType == ContextType.ApplicationDirectory)
        {
          throw new GArgumentNullException(23200429, nameof(ldapName));
        }

        if (container is not null && contextType == ContextType.Machine)
        {
          throw new GArgumentException(23200786, nameof(container));
        }

        if (userName is null)
        {
          throw new GArgumentNullException(23200430, nameof(userName));
        }

        if (password is null)
        {
          throw new GArgumentNullException(23200431, nameof(password));
        }

        if (contextType == ContextType.ApplicationDirectory && ldapName.StartsWith("ldap://", StringComparison.OrdinalIgnoreCase))
        {
          return AuthenticateOpenLdapUser(ldapName.Length > 7 ? ldapName.Substring(7) : string.Empty, container, userName, password);
        }

        using PrincipalContext context = new(contextType, ldapName, container, userName, password);

        // The PrincipalContext is opened with the same credentials, and ValidateCredentials then
        // returns false when they are rejected.
        return context.ValidateCredentials(userName, password);
      }
      catch (GException ex)
      {
        // Argument errors raised above are wrapped as 23200433; any other failure becomes 23200434
        // with the user and the name.
        throw new GException(23200433, ThisAssembly, ex);
      }
      catch (Exception ex)
      {
        throw new GException(23200434, ThisAssembly, ex, userName is null ? string.Empty : userName, ldapName is null ? string.Empty : ldapName);
      }
    }

    /// <summary>
    /// Builds the bind name, binds with Basic authentication over protocol version 3, and returns
    /// true on success. LDAP error 49 returns false, and other LDAP errors throw 23200815 with the
    /// server, bind name and code.
    /// </summary>
    private static bool AuthenticateOpenLdapUser(string server, string context, string userName, string password)
    {
      bool result = false;
      try
      {
        // Without a template the user name itself is the bind name. With template
        // "uid={user},ou={prefix}", "ORG\jan" gives "uid=jan,ou=ORG", and "jan" gives
        // "uid=jan,ou=".
        if (string.IsNullOrWhiteSpace(context))
        {
          context = userName;
        }
        else
        {
          // UserName nemusí obsahovat separátor ('\' nebo '/')
          //
          string[] parts = userName.Split(new char[] { '\\', '/' }, 2);
          if (parts.Length == 2 && !string.IsNullOrWhiteSpace(parts[0]) && !string.IsNullOrWhiteSpace(parts[1]))
          {
            context = context.Replace("{prefix}", parts[0].Trim());
            context = context.Replace("{user}", parts[1].Trim());
          }
          else
          {
            context = context.Replace("{prefix}", string.Empty);
            context = context.Replace("{user}", userName);
          }
        }

        using LdapConnection connection = new(server)
        {
          AuthType = AuthType.Basic
        };
        connection.SessionOptions.ProtocolVersion = 3;
        NetworkCredential credential = new(context, password);
        // Bind throws when it fails, so reaching the next line means the directory accepted the
        // credentials.
        connection.Bind(credential);
        result = true;
      }
      catch (LdapException e)
      {
        // e.ErrorCode == 49  // The supplied credentials are invalid.
        //
        if (e.ErrorCode != 49)
        {
          throw new GException(23200815, ThisAssembly, e, server, context, e.ErrorCode);
        }
      }
      catch (Exception e)
      {
        throw new GException(23200816, ThisAssembly, e, server, context);
      }
      return result;
    }
  }
}
