/*
 * Per-call server context for the ESL entry point: it binds itself to the current thread, builds
 * the shared context objects, and then runs login, logout or session reopening against the
 * database. The caller constructs it and calls Initialize, which creates the application info,
 * configuration, login info and settings through the server-context object pool. The caller then
 * uses Login, Logout or OpenSession; each fills m_oLoginInfo, rebuilds the GPC and a database
 * through OnAuthorize, and connects. A successful Login writes the session identifiers into the
 * DTO, and Logout and OpenSession later rely on those fields. Database setups are cached in a
 * static dictionary shared across instances, and Dispose releases the pool, disposes the database
 * and unbinds the thread.
 */
using System;
using System.Security.Principal;
using System.Collections;
using System.Collections.Concurrent;
using Telvovio.General.ApplicationInterface;
using Telvovio.Diagnostics;
using Telvovio.Support.Database;
using System.Diagnostics;
using Telvovio.Support.Auth;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Telvovio.App.Core;
using Telvovio.App.Server;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.General.ApplicationServer
{
	public sealed class GEslServerContext: GServerContext, IDisposable
    {
        /// <summary>
        /// Null when the running application is not a GEslApplication, because the constructor uses
        /// an as-cast; EslConfig then falls back to GEslConfig.Config.
        /// </summary>
        internal GEslApplication Application;
        
        static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        Activity m_activity;
		IGApplicationInfo m_oApplicationInfo;
		IGLoginInfo m_oLoginInfo;
		IGUserSettings m_oUserSettings;
		IGComputerSettings m_oComputerSettings;
		IGConfiguration m_oConfiguration;
		// Has to be destroyed (Disconnected) in Dispose method
		GDatabase m_oDatabase;
		IGSessionInfo m_oSessionInfo;
		/// <summary>
		/// Replaced as a whole by CreateGpc; SetGpc needs it to be non-null, because GetGpcString
		/// enumerates it.
		/// </summary>
		IGImmutableStringDictionary m_oGpc;
		/// <summary>
		/// Created lazily by GetApplicationCache and reused after the first successful creation.
		/// </summary>
		IGApplicationCache m_oApplicationCache;

		/// <summary>
		/// Configuration key read by LogEnabled; only a value equal to "True", ignoring case, turns
		/// database logging of web-service calls on.
		/// </summary>
		const string m_csWebServiceDblog = "Web-service-dblog";
		/// <summary>
		/// Configuration key that CreateConfiguration sets from ProcessType.
		/// </summary>
		const string m_csApplicationType = "Application-type";

		/// <summary>
		/// Initializes a new instance of the <see cref="GEslServerContext" /> class and binds it to
		/// the current thread.
		/// </summary>
		/// <param name="userProcessId">User process id</param>
        public GEslServerContext(string userProcessId, GEslSessionDto session) : base(userProcessId)
		{
			// The activity stays open for the context's lifetime and is disposed in Dispose.
			m_activity = GServerContext.Tracer.StartActivity("Esl.Context");

			// Bind context to the current thread
			GCallContext.Internal_SetRemotingId(userProcessId);

            Application = GAbstractApplication.Current as GEslApplication;

            // The API-key/certificate Login merges system permissions into Session.Permissions, so
            // a null session here makes that Login fail with a NullReferenceException.
            Session = session;
		}

        #region IDisposable implementation
        [System.Security.SecuritySafeCritical]
        void IDisposable.Dispose()
        {
            // The pool created in CreateServerContext is released first, while the thread binding
            // set in the constructor still exists; the binding is cleared only after the database
            // has been disposed.
            m_oServerContext.ReleasePool();

            if (m_oDatabase != null)
			{
				m_oDatabase.Dispose();
				m_oDatabase = null;
			}

			// Unbind context to the current thread
			GCallContext.Internal_SetRemotingId(null);

            m_activity?.Dispose();
			m_activity = null;

			GC.SuppressFinalize(this);
		}
        #endregion IDisposable implementation
        //----------------------------------------------------------------------------

        internal GEslConfig EslConfig => Application?.EslConfig ?? GEslConfig.Config;

		//----------------------------------------------------------------------------

		/// <summary>
		/// Public property profile
		/// </summary>
		/// <remarks>
		/// After authorization of the user it returns the profile id of the currently logged in user (or NULL if there is no currently logged in user)
		/// </remarks>
		public GString Profile
		{
			// Throws NullReferenceException if read before Initialize has created m_oLoginInfo.
			get
			{
				return m_oLoginInfo.Profile;
			}
			internal set
			{
				m_oLoginInfo.Profile = value;
			}
		}

		//----------------------------------------------------------------------------

		/// <summary>
		/// This assembly
		/// </summary>
		/// <returns>ThisAssembly</returns>
		static Assembly ThisAssembly { get { return typeof(GEslServerContext).Assembly; } }

		//----------------------------------------------------------------------------
		#region private properties
		IGServerContext m_oServerContext
		{
			// This property and ServerContext both return the instance itself typed as
			// IGServerContext, which exposes inherited interface members such as CreatePool,
			// ReleasePool, CreateObject and ReplaceObject.
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Server context
		/// </summary>
		/// <returns>Server context</returns>
		IGServerContext ServerContext
		{
			get
			{
				return this;
			}
		}

		public GEslSessionDto Session { get; internal set;	}

		/// <summary>
		/// Create and initialize the context.
		/// </summary>
		/// <returns>void</returns>
		internal void Initialize()
		{
			// The configuration hashtable holds only the two ESL keys from LoadConfiguration;
			// CreateConfiguration later adds Application-type and Spg_zaporne_lpc on top of it.
			IGApplicationInfo oApplicationInfo = null;
			Hashtable oHashtable = null;

			//Get/Create Application Information
			oApplicationInfo = CreateApplicationInfo();
			//Load server configuration
			oHashtable = LoadConfiguration(oApplicationInfo);
			//Sets the CURRENT application culture.
			//Have to be called before application context is created
			SetApplicationCulture(oHashtable);
			//Set temporary path if there is one defined in configuration
			SetTempPath(oHashtable);
			//Creates application server context.
			CreateServerContext(oApplicationInfo);

			// Runs after CreateServerContext has created the pool; each of these three calls
			// obtains or registers its object through the server context.
			CreateLoginInfo();
			CreateUserSettings();
			CreateComputerSettings();

			//Creates hashtable by the key/value pairs defining Service parameters
			CreateConfiguration(oHashtable);

			OnInitialize();

			SetIsInitializedFlag(true);

			InitLog();
		}

		#region Database
		/// <summary>
		/// Builds a database for the current profile and login database, reusing a cached GDBSetup
		/// when one exists. The login info then mirrors the setup that is actually used.
		/// </summary>
		internal GDatabase EslGetDatabase()
		{
			try
			{
				GDatabase db;

				// For profile P1 and login database U the key is "P1#U", so the same pair on
				// another thread or context reuses the cached setup.
				string cacheKey = string.Format("{0}#{1}", m_oLoginInfo.Profile, m_oLoginInfo.LoginDb);
				if (m_sDatabases.TryGetValue(cacheKey, out GDBSetup setup))
				{
					// Cache hit: the vault is not consulted again, and the password comes from the
					// cached setup.
					db = new GDatabase(setup);
				}
				else
				{
					GString profileName = m_oLoginInfo.Profile;
					GString loginDatabase = m_oLoginInfo.LoginDb;
					// Cache miss: the DB_PASSWORD secret is read from the vault and wrapped in a
					// GSecureString before the database is resolved from the profile.
					IPasswordSecret pDbPassSecret = GComponentCatalog.Mediate<IGSecuredVault>(false).GetPasswordSecret("DB_PASSWORD");
					pDbPassSecret = new GSecureString(pDbPassSecret.Secret);

					db = GDatabase.GetDbByGinisProfile(profileName, loginDatabase, pDbPassSecret);
					setup = db.Setup;
					// If another thread has added the same key in the meantime, TryAdd keeps the
					// existing entry, and this call still returns its own database.
					m_sDatabases.TryAdd(cacheKey, setup);
				}

				// Runs on both the hit and the miss path, so the type, server, provider and flags
				// in the login info always describe the returned database.
				m_oLoginInfo.DatabaseType = GDBCommon.ToCommon(setup.ActiveDatabase);
				m_oLoginInfo.Database.DbValue = setup.Database;
				m_oLoginInfo.DataSource.DbValue = setup.Server;
				m_oLoginInfo.ProviderType = GDBCommon.ToCommon(setup.ActiveProvider);
				m_oLoginInfo.UseUnicode = setup.UseUnicode;
				m_oLoginInfo.IsAzure = setup.IsAzure;
				m_oLoginInfo.ProviderName = setup.ProviderName;

				return db;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion Database

        /// <summary>
        /// Shared by every instance and thread in the process; this class only ever adds entries to
        /// it.
        /// </summary>
        private static ConcurrentDictionary<string, GDBSetup> m_sDatabases = new ConcurrentDictionary<string, GDBSetup>();

        /// <summary>
        /// Rebuilds the GPC from the session's semicolon-separated gpc string, then creates and
        /// assigns the database. The database is not connected here; every caller calls Connect
        /// afterwards.
        /// </summary>
        void OnAuthorize(GEslG1SessionDto session)
        {
            this.CreateGpc(session.gpc);

            m_oDatabase = EslGetDatabase();
			m_oDatabase.UseSpgNegativeLpc = true;

			Database = m_oDatabase;
        }

        /// <summary>
        /// Called as the last step of _Login2 and OpenSession, after the database is connected and
        /// the session info is registered.
        /// </summary>
        void OnLoadDatabaseConfiguration()
        {
            m_oConfiguration.LoadDatabaseConfiguration();
        }

		/// <summary>
		/// Errors from releasing the pooled session info are swallowed, and the field is cleared
		/// whether or not the release succeeded.
		/// </summary>
		void ReleaseSessionInfo()
		{
			try
			{
				ServerContext.ReleaseObject(GSessionInfo.SerializationName);
			}

			catch
			{
			}

			finally
			{
				m_oSessionInfo = null;
			}
		}

        /// <summary>
        /// Reads pdb, ixs_ext and ixs_ref from the active vas.ginsppw row (aktivita=100) for ldb
        /// into the passed GStrings. An empty ldb skips the query, and a database error is wrapped
        /// in a GException that keeps the inner exception.
        /// </summary>
        void GAuthServiceSessionsManager_SelectFromGinsppw(GDatabase database, string ldb, GString pdb, GString ixsExt, GString ixsRef)
        {
            try
            {
                if (ldb != string.Empty)
                {
                    _ = database.SQL.SelectImmediate(
                        "SELECT pdb,ixs_ext,ixs_ref FROM vas.ginsppw WHERE ldb=? AND aktivita=100",
                        new IGDbType[] { new GString(ldb) },
                        new IGDbType[] { pdb, ixsExt, ixsRef });
                }
            }
            catch (Exception ex)
            {
                throw new GException(ErrorConstant.ERR_E21000096, ErrorConstant.ERR_E21090044, ThisAssembly, ex);
            }
        }

        /// <summary>
        /// Maps ixs_ext to ixs_ref in vas.ginsppw. The select's return value is discarded, so the
        /// caller has to check ixsRef for emptiness, as _Login2 does.
        /// </summary>
        void GAuthServiceSessionsManager_SelectFromGinsppw2(GDatabase database, GString ixsExt, GString ixsRef)
        {
            try
            {
				_ = database.SQL.SelectImmediate(
					"SELECT ixs_ref FROM vas.ginsppw WHERE ixs_ext=? AND aktivita=100",
					new IGDbType[] { new GString(ixsExt) },
					new IGDbType[] { ixsRef });
			}
            catch (Exception ex)
            {
                throw new GException(ErrorConstant.ERR_E21000102, ErrorConstant.ERR_E21090044, ThisAssembly, ex);
            }
        }

		/// <summary>
		/// Unlike the other lookups, a select that finds no row raises ERR_E21000098. That throw
		/// sits outside the try, so it is not rewrapped. An empty ixsRef skips both the query and
		/// the throw.
		/// </summary>
		void GAuthServiceSessionsManager_SelectFromGinsref(GDatabase database, string ixsRef, GString loginName)
        {
            bool isNull = false;

            try
            {
                if (ixsRef != string.Empty)
                {
                    isNull =
                        !database.SQL.SelectImmediate(
                            "SELECT login_name FROM vas.ginsref WHERE ixs_ref=? AND aktivita=100",
                            new IGDbType[] { new GString(ixsRef) },
                            new IGDbType[] { loginName });
                }
            }
            catch (Exception ex)
            {
                throw new GException(ErrorConstant.ERR_E21000097, ErrorConstant.ERR_E21090045, ThisAssembly, ex);
            }

            if (isNull)
            {
                throw new GException(ErrorConstant.ERR_E21000098, ErrorConstant.ERR_E21090046, ThisAssembly);
            }
        }

        /// <summary>
        /// The query runs only when both faze and ixsExt are non-empty; otherwise ixsIns is left as
        /// passed.
        /// </summary>
        void GAuthServiceSessionsManager_SelectFromGinsins(GDatabase database, string faze, string ixsExt, GString ixsIns)
        {
            try
            {
                if (faze != string.Empty && ixsExt != string.Empty)
                {
                    _ = database.SQL.SelectImmediate(
                        "SELECT ixs_ins FROM vas.ginsins WHERE faze=? AND ixs_ext=? AND aktivita=100",
                        new IGDbType[] { new GString(faze), new GString(ixsExt) },
                        new IGDbType[] { ixsIns });
                }
            }
            catch (Exception ex)
            {
                throw new GException(ErrorConstant.ERR_E21000099, ErrorConstant.ERR_E21090047, ThisAssembly, ex);
            }
        }

        private string GetWindowsLogin()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            // Falls back to Environment.UserName when there is no Windows identity; a null result
            // becomes an empty string.
            string login = identity == null ? Environment.UserName : identity.Name;
            return login?.Trim() ?? string.Empty;
        }

        private string GetComputerName()
        {
            string ip = GCommon.GetLocalIPAddress();
            // Machine SRV1 with a non-empty local IP gives SRV1 followed by the IP in square
            // brackets; with an empty IP it gives just SRV1.
            return string.Format("{0}{1}", Environment.MachineName?.Trim() ?? string.Empty, ip == string.Empty ? string.Empty : "[" + ip + "]");
        }

        /// <summary>
        /// Reads the mode from configuration with default 4 and accepts only 1 to 4. For example, 0
        /// or 7 become 4, and 2 stays 2.
        /// </summary>
        private int GetRezim()
        {
            int rezim = m_oConfiguration.GetParameter(GApplicationCommon.DefaultRezim, 4);

            if (rezim <= 0 || rezim >= 5)
            {
                return 4;
            }
            return rezim;
        }

		/// <summary>
		/// Tenant login sets profile, login database and optional authentication type, then runs
		/// only _Login1. There is no user, ixs_ins or session-info lookup, and nothing is written
		/// back to the DTO.
		/// </summary>
		public void Login(GEslG1SessionDto session, GEslConfig.Tenant tenant)
        {
            m_oLoginInfo.Profile = tenant.Profile;
			m_oLoginInfo.LoginDb = tenant.User;

			if (!string.IsNullOrEmpty(tenant.AuthenticationType))
				m_oLoginInfo.AuthenticationType = GCommon.GetAuthenticationType(tenant.AuthenticationType);

            _Login1(session);
		}

		/// <summary>
		/// Resolves the calling system first by client certificate thumbprint and then, only if
		/// that fails, by API key. If neither matches, it rejects with 403. Otherwise it logs in
		/// through _Login1 and _Login2.
		/// </summary>
		public void Login(GEslG1SessionDto session, string apiKey, string authToken, string clientCertificate)
        {
            GEslConfig.System system = null;

            if (!string.IsNullOrEmpty(clientCertificate))
            {
                X509Certificate2 xcert = GSignUtils.FromPem(clientCertificate);
                // The thumbprint is matched against the keys of each system's Certificates in
                // configuration order, and the first match wins.
                system = EslConfig.Systems.FirstOrDefault(s => s.Certificates.ContainsKey(xcert.Thumbprint));
                if (system != null)
                    Logger.Info($"Client certificate accepted. system:{system.name}");
            }
            if (system == null && !string.IsNullOrEmpty(apiKey))
            {
                system = EslConfig.Systems.FirstOrDefault(s => s.Keys.ContainsKey(apiKey));
                if (system != null)
                    Logger.Info($"ApiKey accepted. system:{system.name}");
            }

            if (system == null)
            {
                Logger.Error($"No client auth provided. cert:{clientCertificate} apikey:{!string.IsNullOrEmpty(apiKey)} systems:{EslConfig.Systems.Count}");
                throw new GEslException(403, "Login failed [no client auth]");
            }

            // An empty permission array leaves Session.Permissions untouched; otherwise the
            // permissions are stored, or merged into the existing array.
            if (system.Permissions.Length != 0)
            {
                if (Session.Permissions == null)
                    Session.Permissions = Newtonsoft.Json.Linq.JArray.FromObject(system.Permissions);
                else
                    Session.Permissions.Merge(Newtonsoft.Json.Linq.JArray.FromObject(system.Permissions));
            }

            // Logout and OpenSession later look the system up by session.ext, so these DTO fields
            // must be returned to the client.
            session.ext = system.ixs_ext;
            session.profile = system.Profile;

            m_oLoginInfo.Profile = session.profile;
            m_oLoginInfo.LoginDb = system.User;
            if (!string.IsNullOrEmpty(system.AuthenticationType))
                m_oLoginInfo.AuthenticationType = GCommon.GetAuthenticationType(system.AuthenticationType);

            _Login1(session);

            _Login2(session, system, authToken);
        }

        /// <summary>
        /// Common first login stage: it stores the mode, Windows login and computer name, creates
        /// the GPC and database, and runs the idle check for the profile before connecting. It then
        /// synchronises the database date/time. m_oConfiguration must already exist, because
        /// GetRezim reads it.
        /// </summary>
        private void _Login1(GEslG1SessionDto session)
        {
            m_oLoginInfo.Rezim.DbValue = GetRezim();
            m_oLoginInfo.LoginWin.DbValue = GetWindowsLogin();
            m_oLoginInfo.CompName.DbValue = GetComputerName();

            OnAuthorize(session);

            var idleInspector = ServerContext.IdleInspector;
            idleInspector.Initialize(m_oLoginInfo.Profile);
            idleInspector.Check();

            m_oDatabase.Connect();

            GDatabaseDateTime.Synchronize(m_oDatabase);
        }

        /// <summary>
        /// Resolves the user through a chain of lookups: ixs_ext to ixs_ref (vas.ginsppw), ixs_ref
        /// to login_name (vas.ginsref), and the application's Faze plus ixs_ext to ixs_ins
        /// (vas.ginsins). Each missing link throws its own GException before any session is opened.
        /// </summary>
        private void _Login2(GEslG1SessionDto session, GEslConfig.System system, string authToken)
        {
            string user;
            GString login = new GString(60);
            GString ixsExt = new GString(12);
            GString ixsIns = new GString(12);
            GString ixsRef = new GString(12);

            ixsExt = system.ixs_ext;

            GAuthServiceSessionsManager_SelectFromGinsppw2(m_oDatabase, ixsExt, ixsRef);
            if (ixsRef.IsNullOrEmpty)
            {
                throw new GException(ErrorConstant.ERR_E21000093, ErrorConstant.ERR_E21090042, ThisAssembly, "ESL");
            }

            GAuthServiceSessionsManager_SelectFromGinsref(m_oDatabase, ixsRef.BaseValueTrimmed, login);
            if (login.IsNullOrEmpty)
            {
                throw new GException(ErrorConstant.ERR_E21000103, ErrorConstant.ERR_E21090049, ThisAssembly);
            }
            else
            {
                user = login.BaseValueTrimmed;
            }

            // m_oApplicationInfo is set by CreateServerContext during Initialize, so Initialize
            // must have run before Login.
            GAuthServiceSessionsManager_SelectFromGinsins(m_oDatabase, m_oApplicationInfo.Faze.BaseValueTrimmed, system.ixs_ext, ixsIns);
            if (ixsIns.IsNullOrEmpty)
            {
                throw new GException(ErrorConstant.ERR_E21000094, ErrorConstant.ERR_E21090043, ThisAssembly);
            }

            m_oLoginInfo.User.DbValue = user;
            m_oConfiguration.SetParameter(GApplicationCommon.IxsExt, system.ixs_ext);
            m_oLoginInfo.IxsIns.DbValue = ixsIns.BaseValueTrimmed;

            // A single hard-coded ixs_ext gets a fixed IxsExu. The provider's Login fetches
            // public-user ticket info for each session whenever IxsExu is not blank.
            if (system.ixs_ext == "PREZAIE0A02Z") m_oLoginInfo.IxsExu = "PREZ01G0A02Q";

            var authProvider = new GEslAuthorizationProvider();
            var authResult = authProvider.Login(m_oDatabase, m_oApplicationInfo, m_oLoginInfo, out IGSessionInfo[] sessionInfoList);
            // On failure, the first available session, if any, is passed to
            // ThrowPostAuthorizationException.
            if (authResult != GCommon.AuthorizationResult.Authorized)
            {
                IGSessionInfo availableSessionInfo = null;
                if (sessionInfoList != null && sessionInfoList.Length > 0)
                {
                    availableSessionInfo = sessionInfoList[0];
                }
                GApplicationCommon.ThrowPostAuthorizationException(authResult, availableSessionInfo, "esl login failed");
            }
            // The provider's Login reads sessions[0] itself, so an empty result already fails
            // there and index 0 exists here.
            m_oSessionInfo = sessionInfoList[0];
            ServerContext.ReplaceObject(GSessionInfo.SerializationName, m_oSessionInfo);

            // These six DTO fields are exactly what Logout and OpenSession check for, or rebuild
            // the ticket from.
            session.lpc = (int)m_oSessionInfo.LogPorCislo;
            session.lic = m_oSessionInfo.LicAdr.BaseValueTrimmed;
            session.ldt = m_oSessionInfo.DatLogin.BaseOffsetValue;
            session.usr = m_oLoginInfo.User.BaseValueTrimmed;
            session.zmp = m_oSessionInfo.IxsZmp.BaseValueTrimmed;
            session.exu = m_oSessionInfo.IxsExu.BaseValueTrimmed;

            // Runs the post-login stored procedure for the session that has just been registered.
            authProvider.Login2(m_oDatabase, m_oApplicationInfo, m_oLoginInfo, m_oSessionInfo);

            OnLoadDatabaseConfiguration();
        }

        /// <summary>
        /// Finds the system by session.ext and rejects with 403 when lpc is 0, lic is null or ldt
        /// is the default value. It then authorizes, connects and runs the logout procedure for
        /// lpc. Afterwards lpc is 0, so a second Logout or an OpenSession with the same DTO fails
        /// with "not logged in".
        /// </summary>
        public void Logout(GEslG1SessionDto session)
        {
            GEslConfig.System system = EslConfig.Systems.FirstOrDefault(s => s.ixs_ext == session.ext);
            if (system == null)
                throw new GEslException(403, "Logout failed [unknown system]");

            m_oLoginInfo.Profile = session.profile;
            m_oLoginInfo.LoginDb = system.User;
            if (!string.IsNullOrEmpty(system.AuthenticationType))
                m_oLoginInfo.AuthenticationType = GCommon.GetAuthenticationType(system.AuthenticationType);

            if (session.lpc == 0 || session.lic == null || session.ldt == default(System.DateTimeOffset))
                throw new GEslException(403, "Logout failed [not logged in]");

            OnAuthorize(session);

            m_oDatabase.Connect();

            var authProvider = new GEslAuthorizationProvider();
            authProvider.Logout(m_oDatabase, session.lpc);

            session.lpc = 0;
        }

        /// <summary>
        /// Reopens an existing login from DTO fields without the _Login2 lookups. The user comes
        /// from session.usr, and a GTicket is rebuilt from lic, ldt and lpc. The same
        /// stored-procedure login then runs with that ticket, and the new session info replaces the
        /// pooled one.
        /// </summary>
        public void OpenSession(GEslG1SessionDto session)
        {
            GEslConfig.System system = EslConfig.Systems.FirstOrDefault(s => s.ixs_ext == session.ext);
            if (system == null)
                throw new GEslException(403, "Open session failed [unknown system]");

            m_oLoginInfo.Profile = session.profile;
            m_oLoginInfo.LoginDb = system.User;
            if (!string.IsNullOrEmpty(system.AuthenticationType))
                m_oLoginInfo.AuthenticationType = GCommon.GetAuthenticationType(system.AuthenticationType);

            if (session.lpc == 0 || session.lic == null || session.ldt == default(System.DateTimeOffset))
                throw new GEslException(403, "Open session failed [not logged in]");

            OnAuthorize(session);

            var idleInspector = ServerContext.IdleInspector;
            idleInspector.Initialize(m_oLoginInfo.Profile);
            idleInspector.Check();

            m_oDatabase.Connect();

            GTicket ticket = new GTicket();
            ticket.Licence = session.lic;
            ticket.DatumPrihlaseni = session.ldt;
            ticket.LogPorCislo = session.lpc;

            m_oLoginInfo.Profile = session.profile;
            m_oLoginInfo.User = session.usr;
            m_oLoginInfo.Ticket = ticket;

            // A null zmp or exu still passes this test, because only the empty string is skipped.
            if (session.zmp != string.Empty)
                m_oLoginInfo.IxsZmp = session.zmp;
            if (session.exu != string.Empty)
                m_oLoginInfo.IxsExu = session.exu;

            var authProvider = new GEslAuthorizationProvider();
            IGSessionInfo[] sessionInfoList;
            var authResult = authProvider.Login(m_oDatabase, m_oApplicationInfo, m_oLoginInfo, out sessionInfoList);
            if (authResult != GCommon.AuthorizationResult.Authorized)
            {
                IGSessionInfo availableSessionInfo = null;
                if (sessionInfoList != null && sessionInfoList.Length > 0)
                {
                    availableSessionInfo = sessionInfoList[0];
                }
                GApplicationCommon.ThrowPostAuthorizationException(authResult, availableSessionInfo, "esl opensession failed");
            }
            m_oSessionInfo = sessionInfoList[0];
            ServerContext.ReplaceObject(GSessionInfo.SerializationName, m_oSessionInfo);

            OnLoadDatabaseConfiguration();
        }

        #endregion
        //----------------------------------------------------------------------------
        /// <summary>
        /// Whether web service calls are logged into the database
        /// </summary>
        Boolean LogEnabled
		{
			get
			{
				string datablog = string.Empty;
				if (m_oConfiguration != null)
				{
					datablog = m_oConfiguration.GetParameter(m_csWebServiceDblog);
				}

				// True only when the configured value equals true.ToString() ("True"), ignoring
				// case. For example, "TRUE" gives true and "1" gives false. Without a
				// configuration object the value is false.
				return (string.Compare(datablog, true.ToString(), true) == 0);
			}
		}

		/// <summary>
		/// Writes nothing unless LogEnabled is set, and uses the current database and session info.
		/// </summary>
		internal void LogWebService(string methodName, string archiveKey, int rows, string note, bool insertNewRow)
		{
			if (LogEnabled)
				LogWebService(m_oDatabase, m_oSessionInfo, methodName, archiveKey, rows, note, insertNewRow);
		}

		/// <summary>
		/// The log row of a web service call in vas.ginlwsl (also 064's, through GWebServiceServerLogic); the caller
		/// checks that logging is on.
		/// </summary>
		internal static void LogWebService(GDatabase database, IGSessionInfo sessionInfo, string methodName, string archiveKey, int rows, string note, bool insertNewRow)
		{
			{
				// The trimmed method name must be 1 to 254 characters, or ERR_E21000108 is thrown.
				methodName = methodName?.Trim();
				if (string.IsNullOrEmpty(methodName) || methodName.Length > 254)
				{
					throw new GException(ErrorConstant.ERR_E21000108, ErrorConstant.ERR_E23200094, ThisAssembly);
				}

				if (!string.IsNullOrEmpty(archiveKey))
				{
					// The archive key and the note are trimmed and cut to 254 characters. For
					// example, a 300-character note keeps its first 254 characters.
					archiveKey = archiveKey.Trim();
					if (archiveKey != string.Empty && archiveKey.Length > 254)
					{
						archiveKey = archiveKey.Substring(0, 254);
					}
				}

				if (!string.IsNullOrEmpty(note))
				{
					note = note.Trim();
					if (note != string.Empty && note.Length > 254)
					{
						note = note.Substring(0, 254);
					}
				}

				GString cVal = new GString(methodName, 254);
				GString cArchKey = new GString(archiveKey, 254);
				GInt32 nRows = new GInt32(rows);
				GString cNote = new GString(note, 254);

				if (insertNewRow)
				{
					// An insert starts the call's row: the session supplies log_por_cislo and
					// ixs_lpc, and the database's Sysdate expression is placed into the SQL text
					// rather than passed as a parameter.
					string a_cSql = string.Format("INSERT INTO vas.ginlwsl(log_por_cislo,nazev_ws,dat_start,rad_vstup,pozn_vstup,ixs_lpc,arch_key) VALUES (?,?,{0},?,?,?,?)", database.DBConst.Sysdate);
					database.SQL.Execute(
						a_cSql,
						new IGDbType[] { sessionInfo.LogPorCislo, cVal, nRows, cNote, sessionInfo.IxsLpc, cArchKey });
				}
				else if (!(cArchKey.IsNullOrWhiteSpace))
				{
					string a_cSql = string.Format("UPDATE vas.ginlwsl SET dat_stop={0},rad_vystup=?,pozn_vystup=? WHERE arch_key=?", database.DBConst.Sysdate);
					database.SQL.Execute(a_cSql, new IGDbType[] { nRows, cNote, cArchKey });
				}

				database.Commit();
			}
		}

		void InitLog()
		{

		}

		void SetIsInitializedFlag(bool isInitialized)
		{
		}

		void OnInitialize()
        {
        }

		/// <summary>
		/// Create/Get application cache object
		/// </summary>
		/// <returns>IGApplicationCache</returns>
		private IGApplicationCache GetApplicationCache()
		{
			// Looks up an existing cache object first, and throws ERR_E21000095 if no object
			// implementing IGApplicationCache is obtained.
			if (m_oApplicationCache == null)
			{
				m_oApplicationCache = CreateObject(GApplicationCommon.ApplicationCacheSerializationName, typeof(IGApplicationCache), true) as IGApplicationCache;
			}
			return m_oApplicationCache ?? throw new GArgumentNullException(ErrorConstant.ERR_E21000095, "GetApplicationCache");
		}

		private void ReleaseCachedGpcItems()
		{
			try
			{
				// Cached GPC items are removed when the cache exists; errors are swallowed so that
				// ReleaseGpc can continue.
				Cache?.RemoveGpcItems(null, null);
			}

			catch
			{
			}
		}

		/// <summary>
		/// The new pair is placed before the current ones, and parsing keeps the first occurrence.
		/// For example, with "A=1;B=2", SetGpc("A","9") yields A=9 and B=2.
		/// </summary>
		public void SetGpc(string key, string value)
		{
			CreateGpc(key + "=" + value + ";" + GetGpcString());
		}

		/// <summary>
		/// Splits on ';' and then on the first '=' only, so values may contain '=' but not ';'.
		/// Items without '=' are dropped, duplicate keys keep their first value, and null or empty
		/// input produces an empty GPC.
		/// </summary>
		private void CreateGpc(string sgpc)
		{
			Dictionary<string, string> gpc = new Dictionary<string, string>();

			if (!string.IsNullOrEmpty(sgpc))
			{
				char[] delimiters = { ';' };
				string[] items = sgpc.Split(delimiters);

				char[] delimiters2 = { '=' };
				foreach (string i in items)
				{
					string[] keyVal = i.Split(delimiters2, 2);
					if (keyVal.Length == 2 && !gpc.ContainsKey(keyVal[0]))
					{
						gpc.Add(keyVal[0], keyVal[1]);
					}
				}
			}

			CreateGpc(gpc);
		}

		/// <summary>
		/// Joins pairs as key=value separated by ';' in the dictionary's enumeration order, which
		/// is the format CreateGpc(string) parses; an empty GPC yields "".
		/// </summary>
		internal string GetGpcString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			foreach (KeyValuePair<string, string> keyValue in m_oGpc)
			{
				if (stringBuilder.Length > 0)
				{
					stringBuilder.Append(';');
				}

				stringBuilder.Append(keyValue.Key);
				stringBuilder.Append('=');
				stringBuilder.Append(keyValue.Value);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Set automatic global parameters from an Dictionary( Key-Value pair)
		/// </summary>
		/// <param name="gpc">Gpc collection</param>
		/// <returns>void</returns>
		private void CreateGpc(IDictionary<string, string> gpc)
		{
			//1. First, release the old one
			ReleaseGpc();

			//2. Create a new GPC
			m_oGpc = CreateObject(GApplicationCommon.GpcSerializationName, typeof(IGImmutableStringDictionary)) as IGImmutableStringDictionary;
			// Always creates a new object, without looking up an existing one. A null result
			// throws ERR_E21000100 and leaves m_oGpc null.
			if (m_oGpc == null)
			{
				throw new GArgumentNullException(ErrorConstant.ERR_E21000100, "CreateGpc");
			}

			//3. Initialize it with the values passed
			if (gpc != null)
			{
				// A null dictionary leaves the new GPC uninitialised.
				m_oGpc.Initialize(gpc);
			}
		}

		private void ReleaseGpc()
		{
			try
			{
				// Errors from either release are swallowed, and m_oGpc is null afterwards in every
				// case.
				ReleaseCachedGpcItems();
				ServerContext.ReleaseObject(GApplicationCommon.GpcSerializationName);
			}
			catch
			{
			}
			finally
			{
				m_oGpc = null;
			}
		}

		/// <summary>
		/// This method should be used from the separated child thread
		/// to get some application objerct via IGServerContext interface ( such us IGLogger interface )
		/// </summary>
		/// <param name="objectId">objectId</param>
		/// <param name="type">Type of object expected</param>
		/// <param name="tryGetExisting">If set to <c>true</c> try to get existing object (it it exists); otherwise do not.</param>
		/// <returns>Created object</returns>
		public object CreateObject(string objectId, Type type, bool tryGetExisting)
		{
			// The type is passed as its assembly-qualified name; tryGetExisting chooses between
			// reusing a pooled object and creating a new one.
			return ServerContext.CreateObject(objectId, type.AssemblyQualifiedName, tryGetExisting);
		}

		public GCommon.ApplicationType ProcessType
		{
			get
			{
				return GCommon.ApplicationType.TYPE_Esl;
			}
		}

		/// <summary>
		/// Creates application configuration object
		/// </summary>
		private void CreateConfiguration(Hashtable configHashtable)
		{
			// An existing configuration object is reused. The hashtable values are applied first,
			// so the two fixed parameters set afterwards override any keys of the same name.
			m_oConfiguration = (IGConfiguration)CreateObject(GApplicationCommon.ConfigurationSerializationName, typeof(IGConfiguration), true);
			m_oConfiguration.SetParameters(configHashtable);
			m_oConfiguration.SetParameter(m_csApplicationType, GCommon.GetApplicationType(ProcessType));
			m_oConfiguration.SetParameter("Spg_zaporne_lpc", true);
		}

		private void CreateComputerSettings()
		{
			// The two-argument CreateObject does not ask for an existing object.
			m_oComputerSettings = (IGComputerSettings)CreateObject(GApplicationCommon.ComputerSettingsSerializationName, typeof(IGComputerSettings));
		}

		private object CreateObject(string objectId, Type type)
		{
			return ServerContext.CreateObject(objectId, type.AssemblyQualifiedName);
		}

		private void CreateUserSettings()
		{
			m_oUserSettings = (IGUserSettings)CreateObject(GApplicationCommon.UserSettingsSerializationName, typeof(IGUserSettings));
		}

		/// <summary>
		/// Creates the LoginInfo object.
		/// </summary>
		/// <returns>void</returns>
		private void CreateLoginInfo()
		{
			// The login info registered here is the object that Login, Logout and OpenSession
			// later modify.
			m_oLoginInfo = GLoginInfo.DefaultInstance;
			ServerContext.ReplaceObject(GLoginInfo.SerializationName, m_oLoginInfo);
		}

		/// <summary>
		/// Get and store temporary path in the server context.
		/// </summary>
		/// <param name="hashtable">Configuration</param>
		/// <returns>void</returns>
		/// <remarks>
		/// It uses name value pair parameter with key name value specifying the path - Tmp-path.
		/// </remarks>
		private void SetTempPath(Hashtable hashtable)
		{
			//Get tmp path from the configuration
			try
			{
				// A missing key or a null value leaves the temporary directory unchanged; any
				// failure is wrapped as ERR_E21000101.
				if (hashtable != null && hashtable.Contains(GApplicationCommon.TempPath))
				{
					object tmpPath = hashtable[GApplicationCommon.TempPath];
					if (tmpPath != null)
					{
						GTempFiles.SetTempDirectory(tmpPath.ToString());
					}
				}
			}
			catch (Exception ex)
			{
				throw new GException(ErrorConstant.ERR_E21000101, ErrorConstant.ERR_E21090048, ThisAssembly, ex);
			}
		}

		/// <summary>
		/// Sets the application current culture
		/// </summary>
		/// <param name="hashtable">Configuration settings</param>
		/// <returns>void</returns> 
		private void SetApplicationCulture(Hashtable hashtable)
		{
		}

		/// <summary>
		/// Builds the configuration hashtable from the ESL configuration and returns it
		/// </summary>
		/// <param name="applicationInfo">Application information</param>
		/// <returns>Configuration hashtable</returns>
		private Hashtable LoadConfiguration(IGApplicationInfo applicationInfo)
        {
            // Only the authentication service URL and the default profile are taken from
            // EslConfig; the applicationInfo argument is not read.
            return new Hashtable()
            {
                ["Auth-service-url"] = EslConfig.AuthServiceUrl,
                ["Default-profile"] = EslConfig.DefaultProfile,
            };
		}

		/// <summary>
		/// Gets the application informations
		/// </summary>
		/// <returns>ApplicationInfo, has to be serializeable</returns>
		private IGApplicationInfo CreateApplicationInfo()
		{
            // Falls back to GApplicationInfo.DefaultInstance when there is no ESL application or
            // it has no application info.
            IGApplicationInfo info = Application?.ApplicationInfo;
            return info != null
                ? info
                : GApplicationInfo.DefaultInstance;
		}

		private void CreateApplicationInfo(IGApplicationInfo applicationInfo)
		{
			m_oApplicationInfo = applicationInfo;
			// Unlike CreateServerContext, this overload also registers the info in the pool under
			// its serialization name.
			ServerContext.ReplaceObject(GApplicationInfo.SerializationName, m_oApplicationInfo);
		}

		/// <summary>
		/// Creates application server conext
		/// </summary>
		/// <param name="applicationInfo">Application informations</param>
		private void CreateServerContext(IGApplicationInfo applicationInfo)
		{
			GetServerContext();

			// The pool is created from the application info before m_oApplicationInfo is assigned;
			// _Login2 and the provider calls read it later.
			m_oServerContext.CreatePool(applicationInfo);

			OnCreateServerContext();

			m_oApplicationInfo = applicationInfo;
		}

		void OnCreateServerContext()
        {
        }

        void GetServerContext()
		{
		}

        internal void SetAl(GAppLogic al)
        {
            // Passes the context's current state to the application logic. Before OnAuthorize and
            // a login, the database and session info passed here are still null.
            al.SetParent(this, m_oDatabase, m_oApplicationInfo, m_oSessionInfo, m_oLoginInfo, m_oConfiguration, null, m_oUserSettings, null);
        }

        internal void Bind(object service)
        {
            // Services that are not GAppLogic are ignored.
            if (service is GAppLogic al)
            {
                SetAl(al);
            }
        }

        /// <summary>
        /// Thin wrapper that exposes the protected stored-procedure calls of GAuthorizationProvider
        /// to this context.
        /// </summary>
        private class GEslAuthorizationProvider : GAuthorizationProvider
        {
            internal GCommon.AuthorizationResult Login(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, out IGSessionInfo[] availableSessions)
            {
                // The authorization result is decided by the first returned session alone. The
                // remaining sessions are only copied and numbered, so PoradiLog runs 0, 1, 2 and
                // so on in procedure order.
                var sessions = RunSpLogin(database, applicationInfo, loginInfo);

                var authResult = GetAuthorizationResult(sessions[0] as IGSessionInfo, applicationInfo);

                availableSessions = new GSessionInfo[sessions.Count];
                for (int i = 0; i < sessions.Count; i++)
                {
                    availableSessions[i] = sessions[i] as IGSessionInfo;
                    availableSessions[i].PoradiLog = i;

                    // For a non-blank IxsExu, each session also gets public-user ticket info,
                    // looked up with a temporary login for user "public".
                    if (!loginInfo.IxsExu.IsBlank(true))
                        GetPublicUserTicketInfo(database, new GLoginInfo { User = "public", IxsExu = loginInfo.IxsExu }, availableSessions[i]);
                }

                return authResult;
            }

            internal void Login2(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
            {
                // Only the session is used; the application info and login info arguments are not
                // read.
                RunSpLoginFun(database, sessionInfo);
            }

            internal void Logout(GDatabase database, int logPorCislo)
            {
                // Logs out the login identified by logPorCislo, which Logout takes from the DTO's
                // lpc.
                RunSpLogout(database, logPorCislo);
            }

            internal void Check(GDatabase database, IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
            {
                // Checks the opened session through CheckOpenedSession; only the database and
                // session info are passed on.
                CheckOpenedSession(database, sessionInfo);
            }
        }
    }
}
