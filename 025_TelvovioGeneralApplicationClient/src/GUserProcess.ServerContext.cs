using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// The state of the session lives in the server context of the process (the server's
	/// GServerContext in process, GAppServerContext over an application server): the application,
	/// login and session info, the configuration, the user settings, the shared logic and the
	/// objects put there by name (e.g. the Eko parameters), so that the server logic sees what the
	/// client chose.
	/// </summary>
	public abstract partial class GUserProcess
	{
		private IGServerContext m_oServerContext;

		public IGServerContext ServerContext
		{
			get { return m_oServerContext ?? (m_oServerContext = OnCreateServerContext()); }
		}

		/// <summary>
		/// Over an application server the context keeps a local copy of what it read; in process it
		/// is the server context itself.
		/// </summary>
		protected virtual IGServerContext OnCreateServerContext()
		{
			IGServerContext serverContext = null;
			OnCreateAppServerContext(ref serverContext);
			if (serverContext != null)
			{
				return serverContext;
			}

			return (IGServerContext)CreateObject(typeof(IGServerContext));
		}

		/// <summary>
		/// Gives the context over the application server (GUserProcess.AppServer.cs); leaves it
		/// null when the logic runs in process.
		/// </summary>
		partial void OnCreateAppServerContext(ref IGServerContext serverContext);

		public IGApplicationInfo ApplicationInfo
		{
			get { return ServerContext.ApplicationInfo; }
		}

		public IGLoginInfo LoginInfo
		{
			get { return ServerContext.LoginInfo; }
		}

		public IGSessionInfo SessionInfo
		{
			get { return ServerContext.SessionInfo; }
		}

		public IGConfiguration Configuration
		{
			get { return ServerContext.Configuration; }
		}

		public IGUserSettings UserSettings
		{
			get { return ServerContext.UserSettings; }
		}

		public IGSharedLogic SharedLogic
		{
			get { return ServerContext.SharedLogic; }
		}

		/// <summary>
		/// Parameters of the process shared with the processes it starts (e.g. the chosen book
		/// "ixp_den"); null when none were set.
		/// </summary>
		public IGImmutableStringDictionary Gpc
		{
			get { return GetObject(GApplicationCommon.GpcSerializationName) as IGImmutableStringDictionary; }
		}

		/// <summary>
		/// Debug mode of the session, as the server context keeps it (a bool under its name).
		/// </summary>
		public bool DebugMode
		{
			get
			{
				object value = GetObject(GApplicationCommon.DebugModeSerializationName);
				return value is bool && (bool)value;
			}
		}

		/// <summary>
		/// An object kept in the server context under its name; null when there is none.
		/// </summary>
		public object GetObject(string objectId)
		{
			return ServerContext.GetObject(objectId);
		}

		protected void SetSessionInfo(IGSessionInfo sessionInfo)
		{
			ServerContext.ReplaceObject(GSessionInfo.SerializationName, sessionInfo);
		}
	}
}
