using System;
using System.Collections;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// The session of the process: OpenSession authorizes the login through the authorization
	/// provider (OnAuthorize), chooses one of the sessions it offers (OnOpenSession), keeps it in
	/// the server context, loads the database configuration and runs the application
	/// (OnRunApplication); CloseSession ends it (OnCloseSession). A derived process says where the
	/// login comes from (OnGetLoginInfo) and where it keeps its context (On*Context).
	/// </summary>
	public abstract partial class GUserProcess
	{
		private GParams m_oContext;
		private IGAuthorizationProvider m_oAuthorizationProvider;

		/// <summary>
		/// The parameters of the process kept beside it (OnSaveContext); the kept ones are loaded
		/// back by OnLoadContext, else the process starts with empty ones.
		/// </summary>
		public GParams Context
		{
			get { return m_oContext ?? (m_oContext = OnLoadContext() ?? new GParams()); }
		}

		/// <summary>
		/// The provider of the running authorization; made by GetAuthorizationProvider on first use
		/// and forgotten by ReleaseAuthorizationProvider.
		/// </summary>
		protected IGAuthorizationProvider AuthorizationProvider
		{
			get { return m_oAuthorizationProvider ?? (m_oAuthorizationProvider = GetAuthorizationProvider()); }
		}

		protected void ReleaseAuthorizationProvider()
		{
			m_oAuthorizationProvider = null;
		}

		/// <summary>
		/// Authorizes the process (OnAuthorize); an authorized process stays as it is. The first session
		/// creates the process's pool in its server context with the application info.
		/// </summary>
		public virtual void OpenSession()
		{
			if (!IsInitialized)
			{
				throw new InvalidOperationException("The user process is not initialized.");
			}
			if (IsAuthorized)
			{
				return;
			}
			if (ServerContext.ApplicationInfo == null)
			{
				IGApplicationInfo applicationInfo = OnCreateApplicationInfo();
				ServerContext.CreatePool(applicationInfo);
				ServerContext.ReplaceObject(GApplicationInfo.SerializationName, applicationInfo);
			}
			Hashtable configuration = OnLoadConfiguration(ApplicationInfo);
			if (configuration != null)
			{
				Configuration.SetParameters(configuration);
			}
			OnAuthorize();
		}

		/// <summary>
		/// Ends the session of an authorized process (OnCloseSession).
		/// </summary>
		public virtual void CloseSession()
		{
			if (!IsAuthorized)
			{
				return;
			}
			try
			{
				OnCloseSession();
			}
			finally
			{
				ReleaseAuthorizationProvider();
				SetIsAuthorizedFlag(false);
			}
		}

		/// <summary>
		/// The login (OnGetLoginInfo) is authorized by the provider, which offers the sessions of
		/// the user; OnOpenSession chooses one, the provider opens it and the database
		/// configuration is loaded. The provider is released in any case; the application runs
		/// only when the process was authorized.
		/// </summary>
		protected virtual void OnAuthorize()
		{
			IGSessionInfo[] availableSessions = null;
			try
			{
				OnGetLoginInfo(GCommon.AuthorizationResult.Undefined);
				GCommon.AuthorizationResult authorizationResult = AuthorizationProvider.Authorize(out availableSessions);
				if (authorizationResult != GCommon.AuthorizationResult.Authorized)
				{
					IGSessionInfo sessionInfo = availableSessions != null && availableSessions.Length != 0 ? availableSessions[0] : null;
					GApplicationCommon.ThrowPostAuthorizationException(authorizationResult, sessionInfo, string.Empty);
				}
				SetSessionInfo(OnOpenSession(availableSessions));
				AuthorizationProvider.OpenSession();
				SetIsAuthorizedFlag(true);
				OnLoadDatabaseConfiguration();
			}
			finally
			{
				ReleaseAuthorizationProvider();
			}
			if (IsAuthorized)
			{
				OnRunApplication();
			}
		}

		/// <summary>
		/// The login to authorize, as the server context keeps it; a derived process fills it
		/// (profile, user, ticket) before the provider reads it.
		/// </summary>
		protected virtual IGLoginInfo OnGetLoginInfo(GCommon.AuthorizationResult authorizationResult)
		{
			return LoginInfo;
		}

		/// <summary>
		/// Chooses the session among those the provider offers: the first one; none is an error.
		/// </summary>
		protected virtual IGSessionInfo OnOpenSession(IGSessionInfo[] availableSessions)
		{
			if (availableSessions == null || availableSessions.Length < 1)
			{
				throw new GException(21000026, 21090013, typeof(GUserProcess).Assembly, new object[] { });
			}
			return availableSessions[0];
		}

		/// <summary>
		/// The application info given to the server context when it has none yet.
		/// </summary>
		protected virtual IGApplicationInfo OnCreateApplicationInfo()
		{
			return new GApplicationInfo();
		}

		/// <summary>
		/// Parameters set into the configuration before the authorization; none by default.
		/// </summary>
		protected virtual Hashtable OnLoadConfiguration(IGApplicationInfo applicationInfo)
		{
			return null;
		}

		protected virtual void OnLoadDatabaseConfiguration()
		{
			Configuration.LoadDatabaseConfiguration();
		}

		/// <summary>
		/// Runs after a successful authorization.
		/// </summary>
		protected virtual void OnRunApplication()
		{
		}

		/// <summary>
		/// Closes the session at the provider, without keeping its ticket.
		/// </summary>
		protected virtual void OnCloseSession()
		{
			AuthorizationProvider.CloseSession(false);
		}

		/// <summary>
		/// The authorization provider of the application logic (in process or on the server).
		/// </summary>
		protected virtual IGAuthorizationProvider GetAuthorizationProvider()
		{
			return (IGAuthorizationProvider)CreateObject(typeof(IGAuthorizationProvider));
		}

		/// <summary>
		/// The Windows login of the user of the process (DOMAIN\user).
		/// </summary>
		public virtual string GetWindowsLogin()
		{
			return Environment.UserDomainName + @"\" + Environment.UserName;
		}

		public virtual string GetComputerName()
		{
			return Environment.MachineName;
		}
	}
}
