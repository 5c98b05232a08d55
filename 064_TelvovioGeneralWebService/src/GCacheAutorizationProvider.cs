using System;
using System.Threading;
using System.Web;
using System.Reflection;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.WebService
{
  /// <summary>
  /// Provides cache authorization for GIntegrationWeb.
  /// </summary>
  internal partial class GCacheAutorizationProvider : IGObject, IGAuthorizationProvider
  {
		#region Private Members
		/// <summary>
		/// Every public call is delegated to this inner provider. A cached result is returned
		/// instead only where the cache holds an entry of the expected type.
		/// </summary>
		private readonly IGAuthorizationProvider m_oAuthorizationProvider;
    private readonly GCacheManager m_oCacheManager;
    /// <summary>
    /// This is one shared instance used for every lock entry. Its presence in the cache is the
    /// signal, so its contents never matter.
    /// </summary>
    private static readonly object m_coAuthorizeLock = new object();
    private const string m_csCacheManager = "WsCacheManager";
    private const string m_csGetAvailableProfiles = "GetAvailableProfiles";
    private const string m_csGetProfile = "GetProfile";
    private const string m_csAuthorize = "Authorize";
    private const string m_csAuthenticateWebService = "AuthenticateWebService";
    private const string m_csVerifyTicket = "VerifyTicket";
    private const string m_csProfiles = "Profiles";
    /// <summary>
    /// Lock entries live in their own group and share keys with the Authorize group. A lock and the
    /// items it guards therefore use the same key string.
    /// </summary>
    private const string m_csAuthorizeLock = "AuthorizeLock";
    private GWebServiceUserProcess m_oUserProcess;
    /// <summary>
    /// This is set by Authorize and read by the next OpenSession on the same instance, so the two
    /// calls must run in that order.
    /// </summary>
    private bool m_bAuthorizationFromCache;
    #endregion Private Members

    #region Protected Properties
    /// <summary>
    /// Returns authorization provider.
    /// </summary>
    protected IGAuthorizationProvider AuthorizationProvider { get { return m_oAuthorizationProvider; } }

    /// <summary>
    /// Returns cache menager.
    /// </summary>
    protected GCacheManager CacheManager { get { return m_oCacheManager; } }

    /// <summary>
    /// Returns user process.
    /// </summary>
    protected GWebServiceUserProcess UserProcess
    {
      get
      {
        // The user process is cached only once it is initialized. Until then, each access retries
        // GWebServiceUserProcess.Current and throws if it is still not ready.
        if (m_oUserProcess == null)
        {
          GWebServiceUserProcess oUserProcess = GWebServiceUserProcess.Current;
          if (oUserProcess.IsInitialized)
            m_oUserProcess = oUserProcess;
          else
            throw new GException(23200075, ThisAssembly, new object[] { });
        }
        return m_oUserProcess;
      }
    }

    /// <summary>
    /// Returns ThisAssembly.
    /// </summary>
    private static Assembly ThisAssembly { get { return typeof(GCacheAutorizationProvider).Assembly; } }

		/// <summary>
		/// Returns address of HttpContext client.
		/// </summary>
		protected String ClientUrl
		{
			get
			{
				if (HttpContext.Current != null && HttpContext.Current.Request != null &&
					HttpContext.Current.Request.UserHostAddress != null)
					return HttpContext.Current.Request.UserHostAddress;
				// With no request or host address, the non-ticket cache key becomes just user plus
				// profile. In that case every client without an address shares one entry.
				return String.Empty;
			}
		}

    /// <summary>
    /// Returns true if lockwait is used to avoid conflicts between Authorize and Verify(SetAuthorizeLocks).
    /// </summary>
    private bool UseAuthorizeLock { get { return m_oCacheManager.LockExpiration > TimeSpan.Zero; } }
    #endregion Protected Properties

    #region Constructor
    /// <summary>
    /// Constructs GAuthorizationProvider for GIntegrationWeb.
    /// </summary>
    /// <param name="authorizationProvider">Authorization provider.</param>
    public GCacheAutorizationProvider(IGAuthorizationProvider authorizationProvider)
    {
      m_oAuthorizationProvider = authorizationProvider;
      if (m_oAuthorizationProvider == null) throw new GArgumentNullException(23200071); // IGAuthorizationProvider authorizationProvider

      // The cache manager is shared through HttpApplicationState. All provider instances in the
      // application therefore read and write the same entries.
      m_oCacheManager = ObtainCacheManager();
      if (m_oCacheManager == null) throw new GException(23200072, ThisAssembly, new object[] { });
    }
    #endregion Constructor

    #region Implementation of IGAuthorizationProvider

    /// <summary>
    /// Returns list of available profiles.
    /// </summary>
    /// <returns>List of profiles separated by '\n'.</returns>
    public string[] GetAvailableProfiles()
    {
      // If another group stored a different type under this group/key, GetItem returns null. That
      // case counts as a miss, not an error.
      string[] arrGetAvailableProfiles = CacheManager.GetItem(m_csGetAvailableProfiles, m_csProfiles, typeof(string[])) as string[];
      if (arrGetAvailableProfiles == null)
      {
        arrGetAvailableProfiles = AuthorizationProvider.GetAvailableProfiles();
        // Profiles use sliding item expiration, and nothing here removes them. SetProfile
        // therefore does not refresh this list or the GetProfile entries until they expire.
        CacheManager.SetItem(m_csGetAvailableProfiles, m_csProfiles, arrGetAvailableProfiles, false);
      }
      return arrGetAvailableProfiles;
    }

    /// <summary>
    /// Returns profile parameters.
    /// </summary>
    /// <param name="profileName">Name of profile.</param>
    /// <param name="databaseType">Database type.</param>
    /// <param name="database">Name of database or file.</param>
    /// <param name="dataSource">Name of server.</param>
    /// <param name="description">Description.</param>
    /// <param name="authenticationMode">Authentication mode.</param>
    /// <param name="providerType">Provider type.</param>
    /// <param name="useUnicode">Value indicates whether Unicode fields should be used.</param>
    /// <param name="isAzure">Value indicates whether Azure should be used</param>
    /// <param name="providerName">Name of ADO .NET provider.</param>
    public void GetProfile(string profileName, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out string description, out GCommon.AuthenticationMode authenticationMode, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName)
    {
      // Entries are keyed by profile name only. A cached result serves every user asking for the
      // same profile.
      GetProfileItems oGetProfileItems = CacheManager.GetItem(m_csGetProfile, profileName, typeof(GetProfileItems)) as GetProfileItems;
      if (oGetProfileItems == null)
      {
        AuthorizationProvider.GetProfile(profileName, out databaseType, out database, out dataSource, out description, out authenticationMode, out providerType, out useUnicode, out isAzure, out providerName);
        oGetProfileItems = new GetProfileItems();
        oGetProfileItems.DatabaseType = databaseType;
        oGetProfileItems.Database = database;
        oGetProfileItems.DataSource = dataSource;
        oGetProfileItems.Description = description;
        oGetProfileItems.AuthenticationMode = authenticationMode;
        oGetProfileItems.ProviderType = providerType;
        oGetProfileItems.UseUnicode = useUnicode;
        oGetProfileItems.IsAzure = isAzure;
        oGetProfileItems.ProviderName = providerName;
        CacheManager.SetItem(m_csGetProfile, profileName, oGetProfileItems, false);
      }
      else
      {
        databaseType = oGetProfileItems.DatabaseType;
        database = oGetProfileItems.Database;
        dataSource = oGetProfileItems.DataSource;
        description = oGetProfileItems.Description;
        authenticationMode = oGetProfileItems.AuthenticationMode;
        providerType = oGetProfileItems.ProviderType;
        useUnicode = oGetProfileItems.UseUnicode;
        isAzure = oGetProfileItems.IsAzure;
        providerName = oGetProfileItems.ProviderName;
      }
    }

    /// <summary>
    /// Modifies parameters of profile.
    /// </summary>
    /// <param name="profileName">Name of profile.</param>
    /// <param name="databaseType">Database type.</param>
    /// <param name="database">Name of database or file.</param>
    /// <param name="dataSource">Name of server.</param>
    /// <param name="description">Description.</param>
    /// <param name="authenticationMode">Authentication mode.</param>
    /// <param name="providerType">Provider type.</param>
    /// <param name="useUnicode">Value indicates whether Unicode fields should be used.</param>
    /// <param name="isAzure">Value indicates whether Azure should be used</param>
    /// <param name="providerName">Name of ADO .NET provider.</param>
    public void SetProfile(string profileName, GCommon.DatabaseType databaseType, string database, string dataSource, string description, GCommon.AuthenticationMode authenticationMode, GCommon.ProviderType providerType, bool useUnicode, bool isAzure, string providerName)
    {
      AuthorizationProvider.SetProfile(profileName, databaseType, database, dataSource, description, authenticationMode, providerType, useUnicode, isAzure, providerName);
    }

    /// <summary>
    /// Authorizes user.
    /// </summary>
    /// <param name="sessionInfo">Session info if authorization was succesfull.</param>
    /// <returns>The authorization result</returns>
    public GCommon.AuthorizationResult Authorize(out IGSessionInfo[] sessionInfo)
    {
      AuthorizeItems oAuthorizeItems = null;
      GCommon.AuthorizationResult dwResult = (GCommon.AuthorizationResult)(-1);
      // The cache is consulted only for non-anonymous authentication, or when the anonymous login
      // name is used. Otherwise the inner provider always authorizes.
      if (GCommon.GetAuthenticationType(UserProcess.AuthenticationType) != GCommon.AnonymousAutentication ||
          UserProcess.LoginInfo.User.BaseValueTrimmed == GCommon.AnonymousLogin)
      {
        oAuthorizeItems = GetAuthorizeItems();
        // A cached session still goes through VerifySession against the inner provider. A session
        // that has ended elsewhere drops to a fresh authorization.
        if (oAuthorizeItems != null &&
            oAuthorizeItems.SessionInfo != null &&
            !VerifySession(UserProcess.ApplicationInfo, UserProcess.LoginInfo, oAuthorizeItems.SessionInfo))
          oAuthorizeItems = null;
      }

      if (oAuthorizeItems == null)
      {
        dwResult = AuthorizationProvider.Authorize(out sessionInfo);
        if (dwResult == GCommon.AuthorizationResult.Authorized && sessionInfo != null && sessionInfo.Length != 0)
        {
          // With AlwaysEndSession true, a successful login is never cached, so each request
          // authorizes again.
          if (UserProcess.AlwaysEndSession != true)
          { //always end session must reset current data that has session are read from database
            // With locking enabled, only lock entries are written here. The items themselves are
            // stored after OpenSession, and waiting callers in GetAuthorizeItems keep polling
            // until then.
            if (UseAuthorizeLock)
              SetAuthorizeLocks(sessionInfo[0]);
            else
              SetAuthorizeItems(sessionInfo[0]);
          }
        }
        m_bAuthorizationFromCache = false;
      }
      else
      {
        dwResult = GCommon.AuthorizationResult.Authorized;
        sessionInfo = new IGSessionInfo[1] { oAuthorizeItems.SessionInfo };
        // The cached user name wins over the one typed at login. The two can differ for the same
        // cache key.
        if (UserProcess.LoginInfo.User.BaseValueTrimmed != oAuthorizeItems.User)
          UserProcess.LoginInfo.User.DbValue = oAuthorizeItems.User;           //must set this cached member, user name can be different, then user shown on login page
        m_bAuthorizationFromCache = true;
      }
      return dwResult;
    }


    /// <summary>
    /// Opens session for user.
    /// </summary> 
    public void OpenSession()
    {
      int iErrCode = 0;
      try
      {
        // For a cached authorization, ErrCode is set nonzero before the inner OpenSession runs.
        // The finally block then restores the saved value, even if OpenSession throws.
        if (m_bAuthorizationFromCache)
        {
          iErrCode = UserProcess.SessionInfo.ErrCode.BaseValue;
          UserProcess.SessionInfo.ErrCode.DbValue = int.MaxValue;  //any nonzero, when no row found in database
        }
        AuthorizationProvider.OpenSession();
        // This is where the cache is filled when locking is on. SetAuthorizeItems also removes the
        // lock entries set during Authorize.
        if (UseAuthorizeLock && !m_bAuthorizationFromCache && UserProcess.AlwaysEndSession != true)
          SetAuthorizeItems(new GSessionInfo(UserProcess.SessionInfo));
      }
      finally
      {
        if (m_bAuthorizationFromCache)
          UserProcess.SessionInfo.ErrCode.DbValue = iErrCode;
      }
    }

    /// <summary>
    /// Closes session for user.
    /// </summary>
    /// <param name="useTicket">True to use ticket else false.</param>
    public void CloseSession(bool useTicket)
    {
      // This locks on the Type object, the same lock ObtainCacheManager takes. Closes are
      // serialized across all instances.
      lock (typeof(GCacheAutorizationProvider))
      {
        AuthorizationProvider.CloseSession(useTicket);
        // Cache entries are cleared only when no ticket is used. A ticket-based close leaves the
        // cached session in place.
        if (!useTicket)
        {
          IGTicket oTicket = GetTicket(UserProcess.SessionInfo);
          string csKey = GetCacheKey(oTicket);

          CacheManager.RemoveItem(m_csAuthorize, csKey);
          CacheManager.RemoveItem(m_csVerifyTicket, csKey);
          if (UseAuthorizeLock)
            CacheManager.RemoveItem(m_csAuthorizeLock, csKey);

          // The client-address entry is removed only if it belongs to the session being closed.
          // That is checked by matching licence, login sequence number and login date. An entry
          // for a newer session under the same address is kept.
          csKey = GetCacheKey(null);
          AuthorizeItems oAuthorizeItems = CacheManager.GetItem(m_csAuthorize, csKey, typeof(AuthorizeItems)) as AuthorizeItems;
          if (oAuthorizeItems != null &&
              oTicket.Licence.BaseValue == oAuthorizeItems.SessionInfo.LicAdr.BaseValue &&
              oTicket.LogPorCislo.BaseValue == oAuthorizeItems.SessionInfo.LogPorCislo.BaseValue &&
              oTicket.DatumPrihlaseni.BaseValue == oAuthorizeItems.SessionInfo.DatLogin.BaseValue)
          {
            CacheManager.RemoveItem(m_csAuthorize, csKey);
            if (UseAuthorizeLock)
              CacheManager.RemoveItem(m_csAuthorizeLock, csKey);
          }
        }
      }
    }

    /// <summary>
    /// Returns authentication parameters.
    /// </summary>
    /// <param name="login">Login.</param>
    /// <param name="pdb">Database password.</param>
    /// <param name="ixsExt">Extension password.</param>
    /// <param name="ixsIns">Ticket password used by other server.</param>
    public void AuthenticateWebService(out String login, out String pdb, out String ixsExt, out String ixsIns)
    {
      String crUser = UserProcess.LoginInfo.User.BaseValueTrimmed;
      // Entries are keyed by trimmed user name only, with no profile. The same user gets the same
      // cached credentials for every profile.
      AuthenticateWebServiceItems oAuthenticateWebServiceItems = CacheManager.GetItem(m_csAuthenticateWebService, crUser, typeof(AuthenticateWebServiceItems)) as AuthenticateWebServiceItems;
      if (oAuthenticateWebServiceItems == null)
      {
        AuthorizationProvider.AuthenticateWebService(out login, out pdb, out ixsExt, out ixsIns);
        oAuthenticateWebServiceItems = new AuthenticateWebServiceItems();
        oAuthenticateWebServiceItems.Login = login;
        oAuthenticateWebServiceItems.Pdb = pdb;
        oAuthenticateWebServiceItems.IxsExt = ixsExt;
        oAuthenticateWebServiceItems.IxsIns = ixsIns;
        CacheManager.SetItem(m_csAuthenticateWebService, crUser, oAuthenticateWebServiceItems, false);
      }
      else
      {
        login = oAuthenticateWebServiceItems.Login;
        pdb = oAuthenticateWebServiceItems.Pdb;
        ixsExt = oAuthenticateWebServiceItems.IxsExt;
        ixsIns = oAuthenticateWebServiceItems.IxsIns;
      }
    }

    /// <summary>
    /// Returns password for verification of ticket.
    /// </summary>
    /// <param name="ixsIns">Ticket password used by other server.</param>
    public void VerifyTicket(out string ixsIns)
    {
      string cacheKey = GetCacheKey(UserProcess.LoginInfo.Ticket);
      ixsIns = CacheManager.GetItem(m_csVerifyTicket, cacheKey, typeof(string)) as string;
      // A null from the inner provider is cached as null, and the next call treats it as a miss
      // again.
      if (ixsIns == null)
      {
        AuthorizationProvider.VerifyTicket(out ixsIns);
        CacheManager.SetItem(m_csVerifyTicket, cacheKey, ixsIns, false);
      }
    }

    /// <summary>
    /// Wake local authorization provider (ie start IIS process)
    /// </summary>
    /// <param name="profileName">Profile name.</param>
    public void WakeUp(string profileName)
    {
      AuthorizationProvider.WakeUp(profileName, out _, out _);
    }

    /// <summary>
    /// Verify that session exist.
    /// </summary>
    /// <param name="applicationInfo">Application info.</param>
    /// <param name="loginInfo">Login info.</param>
    /// <param name="sessionInfo">Session info.</param>
    /// <returns>True if exists.</returns>
    public bool VerifySession(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
    {
      return AuthorizationProvider.VerifySession(applicationInfo, loginInfo, sessionInfo);
    }

    /// <summary>
    /// Authenticate ldap user in specified GSystem.
    /// </summary>
    /// <param name="loginInfo">Login info.</param>
    /// <returns>True if the authentication is OK.</returns>
    public bool AuthenticateLdapUser(IGLoginInfo loginInfo)
    {
      return AuthorizationProvider.AuthenticateLdapUser(loginInfo);
    }
    #endregion Implementation of IGAuthorizationProvider

    #region Function
    /// <summary>
    /// Returns cache manager.
    /// </summary>
    /// <returns></returns>
    private GCacheManager ObtainCacheManager()
    {
      GCacheManager oCacheManager = null;
      try
      {
        // Outside an HTTP request this returns null, and the constructor then throws.
        HttpApplicationState oApplicationState = (HttpContext.Current == null) ? null : HttpContext.Current.Application;
        if (oApplicationState != null)
        {
          lock (typeof(GCacheAutorizationProvider))
          {
            // The check and create run under a lock, so at most one GCacheManager is placed in
            // application state.
            if (oApplicationState[GCacheAutorizationProvider.m_csCacheManager] == null)
            {
              oCacheManager = new GCacheManager();
              oApplicationState[GCacheAutorizationProvider.m_csCacheManager] = oCacheManager;
            }
            else
            {
              oCacheManager = oApplicationState[GCacheAutorizationProvider.m_csCacheManager] as GCacheManager;
            }
          }
        }
      }
      catch (Exception oException)
      {
        throw new GException(23200073, ThisAssembly, oException, new object[] { });
      }
      return oCacheManager;
    }

    /// <summary>
    /// Returns cache key.
    /// </summary>
    /// <param name="ticket">Ticket.</param>
    /// <returns>Cache key.</returns>
    private string GetCacheKey(IGTicket ticket)
    {
      // Anonymous authentication maps every user to the anonymous login. All anonymous callers of
      // one profile and ticket share an entry.
      string csUser = (GCommon.GetAuthenticationType(UserProcess.AuthenticationType) == GCommon.AnonymousAutentication) ?
        GCommon.AnonymousLogin : UserProcess.LoginInfo.User.BaseValueTrimmed;
      string csProfile = UserProcess.LoginInfo.Profile.BaseValueTrimmed;
      // The key is a concatenation in which the ticket or address and the user are each prefixed
      // by their length, so different parts always give different keys.
      string csPrefix = (ticket != null) ? ticket.ToString() : ClientUrl;
      return csPrefix.Length.ToString() + ":" + csPrefix + csUser.Length.ToString() + ":" + csUser + csProfile;
    }

    /// <summary>
    /// Returns ticket.
    /// </summary>
    /// <param name="sessionInfo">Session info.</param>
    /// <returns>Ticket.</returns>
    private IGTicket GetTicket(IGSessionInfo sessionInfo)
    {
      GTicket oTicket = new GTicket();
      oTicket.Licence.DbValue = sessionInfo.LicAdr.DbValue;
      oTicket.LogPorCislo.DbValue = sessionInfo.LogPorCislo.DbValue;
      oTicket.DatumPrihlaseni.DbValue = sessionInfo.DatLogin.DbValue;
      return oTicket;
    }

    /// <summary>
    /// Returns authorize items.
    /// </summary>
    /// <returns>Authorize items.</returns>
    private AuthorizeItems GetAuthorizeItems()
    {
      AuthorizeItems oAuthorizeItems = null;
      string csCacheKey = GetCacheKey(UserProcess.LoginInfo.Ticket);
      if (UseAuthorizeLock)
      {
        // This polls once per second for up to LockExpiration whole seconds. With LockExpiration
        // at 5 s, the loop makes at most 5 checks, about 5 s in all. If the lock is still present
        // after that, null is returned and the caller authorizes on its own.
        for (int iCount = 0; iCount < CacheManager.LockExpiration.TotalSeconds; iCount++)
        {
          Object oLock = CacheManager.GetItem(m_csAuthorizeLock, csCacheKey, typeof(object));
          if (oLock == null)
          {
            oAuthorizeItems = CacheManager.GetItem(m_csAuthorize, csCacheKey, typeof(AuthorizeItems)) as AuthorizeItems;
            break;
          }
          Thread.Sleep(TimeSpan.FromSeconds(1));
        }
      }
      else
        oAuthorizeItems = CacheManager.GetItem(m_csAuthorize, csCacheKey, typeof(AuthorizeItems)) as AuthorizeItems;
      return oAuthorizeItems;
    }

    /// <summary>
    /// Sets items for Authorize.
    /// </summary>
    /// <param name="sessionInfo">Session info.</param>
    private void SetAuthorizeItems(IGSessionInfo sessionInfo)
    {
      AuthorizeItems oAuthorizeItems = new AuthorizeItems();
      oAuthorizeItems.User = UserProcess.LoginInfo.User.BaseValueTrimmed;
      oAuthorizeItems.SessionInfo = sessionInfo;
      // Items are stored twice: under the client-address key and under the ticket key. A later
      // call can hit either way.
      string csCacheKey = GetCacheKey(null);
      CacheManager.SetItem(m_csAuthorize, csCacheKey, oAuthorizeItems, false);
      if (UseAuthorizeLock)
        CacheManager.RemoveItem(m_csAuthorizeLock, csCacheKey);

      csCacheKey = GetCacheKey(GetTicket(sessionInfo));
      CacheManager.SetItem(m_csAuthorize, csCacheKey, oAuthorizeItems, false);
      if (UseAuthorizeLock)
        CacheManager.RemoveItem(m_csAuthorizeLock, csCacheKey);
    }

    /// <summary>
    /// Sets locks for Authorize.
    /// </summary>
    /// <param name="sessionInfo">Session info.</param>
    private void SetAuthorizeLocks(IGSessionInfo sessionInfo)
    {
      // Lock entries use absolute expiration of LockExpiration. If OpenSession never runs, the
      // lock lapses by itself and stops waiters from blocking beyond that time.
      CacheManager.SetItem(m_csAuthorizeLock, GetCacheKey(null), m_coAuthorizeLock, true);
      CacheManager.SetItem(m_csAuthorizeLock, GetCacheKey(GetTicket(sessionInfo)), m_coAuthorizeLock, true);
    }
    #endregion Function

    #region Nested Classe(s)

    private class GetProfileItems
    {
      public GCommon.DatabaseType DatabaseType;
      public string Database;
      public string DataSource;
      public string Description;
      public GCommon.AuthenticationMode AuthenticationMode;
      public GCommon.ProviderType ProviderType;
      public bool UseUnicode;
      public bool IsAzure;
      public string ProviderName;
    }

    private class AuthenticateWebServiceItems
    {
      public string Login;
      public string Pdb;
      public string IxsExt;
      public string IxsIns;
    }

    private class AuthorizeItems
    {
      public string User;
      public IGSessionInfo SessionInfo;
    }
    #endregion Nested Classe(s)
  }
}
