using System;
using System.Reflection;
using System.Text;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// What a process that serves requests (web services) needs besides the session: the
	/// wake-up flag of the request, the authentication type of its configuration, the ticket of
	/// the open session, logging of errors, action timers and objects created by name.
	/// </summary>
	public abstract partial class GUserProcess
	{
		/// <summary>
		/// True when the request only wakes the application up (a derived process sets it).
		/// </summary>
		protected bool m_bWakeUp;
		private bool m_bExceptionStackTrace = true;
		private IGCoreServerLogic m_oCoreServerLogic;

		public bool WakeUp
		{
			get { return m_bWakeUp; }
		}

		/// <summary>
		/// Whether the detailed text of an exception (GetExceptionDetailedText) carries its stack trace.
		/// </summary>
		public bool ExceptionStackTrace
		{
			get { return m_bExceptionStackTrace; }
			set { m_bExceptionStackTrace = value; }
		}

		/// <summary>
		/// The authentication type of the configuration (Auth-type); the default one when it is not set.
		/// </summary>
		public GCommon.AuthenticationType AuthenticationType
		{
			get
			{
				GCommon.AuthenticationType eResult = GCommon.GetAuthenticationType(Configuration.GetParameter(GApplicationCommon.AuthenticationType));
				return eResult == GCommon.AuthenticationType.None ? GCommon.AuthenticationType.Default : eResult;
			}
		}

		/// <summary>
		/// The core logic of the server (database time …), created on first use.
		/// </summary>
		public IGCoreServerLogic CoreServerLogic
		{
			get { return m_oCoreServerLogic ?? (m_oCoreServerLogic = (IGCoreServerLogic)CreateObject(typeof(IGCoreServerLogic))); }
		}

		/// <summary>
		/// Whether the database is at least of the given version (asked of the core logic of the server).
		/// </summary>
		public bool TestMinDbVersion(int verze, int subVerze, int revize)
		{
			return CoreServerLogic.TestMinDbVersion(verze, subVerze, revize);
		}

		public bool TestMinDbVersion(string nizsiRevize, string vyssiRevize)
		{
			return CoreServerLogic.TestMinDbVersion(nizsiRevize, vyssiRevize);
		}

		/// <summary>
		/// The ticket of the open session (licence, login number and login time); null without one.
		/// </summary>
		public IGTicket Ticket
		{
			get
			{
				IGSessionInfo oSessionInfo = SessionInfo;
				if (oSessionInfo == null)
				{
					return null;
				}
				GTicket oTicket = new GTicket();
				oTicket.Licence.DbValue = oSessionInfo.LicAdr.DbValue;
				oTicket.LogPorCislo.DbValue = oSessionInfo.LogPorCislo.DbValue;
				oTicket.DatumPrihlaseni.DbValue = oSessionInfo.DatLogin.DbValue;
				return oTicket;
			}
		}

		/// <summary>
		/// Loads the kept context (OnLoadContext) into the process; none kept leaves it as it is.
		/// </summary>
		public void LoadContext()
		{
			GParams oContext = OnLoadContext();
			if (oContext != null)
			{
				m_oContext = oContext;
			}
		}

		/// <summary>
		/// Wakes the application up: the session of the wake-up login is opened (the configuration,
		/// the provider and the database are loaded) and closed again.
		/// </summary>
		public virtual void WakeUpApplication()
		{
			if (!IsInitialized)
			{
				Initialize();
			}
			OpenSession();
			CloseSession();
		}

		/// <summary>
		/// Forgets the objects kept for the session (the core logic).
		/// </summary>
		public virtual void ReleaseCachedSessionItems()
		{
			m_oCoreServerLogic = null;
		}

		public void WriteToLog(Exception exception)
		{
			WriteToLog(exception, true, false);
		}

		/// <summary>
		/// Writes the exception into the log; stackTrace adds its detailed text (with the stack
		/// trace), secret keeps the text out of public outputs.
		/// </summary>
		public virtual void WriteToLog(Exception exception, bool stackTrace, bool secret)
		{
			if (exception == null)
			{
				return;
			}
			IGLogger oLog = GLogManager.GetLogger(GetType().FullName);
			if (stackTrace)
			{
				oLog.Error(secret, exception, exception.Message);
			}
			else
			{
				oLog.Error(secret, "{0}", exception.Message);
			}
		}

		/// <summary>
		/// The text of an exception for its caller: the message, the long message when it differs,
		/// the messages of the inner exceptions and, with ExceptionStackTrace, the stack trace.
		/// </summary>
		public string GetExceptionDetailedText(GException exception)
		{
			if (exception == null)
			{
				return string.Empty;
			}
			StringBuilder sbResult = new StringBuilder(exception.Message);
			string sLongMessage = exception.LongMessage;
			if (!string.IsNullOrEmpty(sLongMessage) && sLongMessage != exception.Message)
			{
				sbResult.AppendLine().Append(sLongMessage);
			}
			for (Exception oInner = exception.InnerException; oInner != null; oInner = oInner.InnerException)
			{
				sbResult.AppendLine().Append(oInner.Message);
			}
			if (ExceptionStackTrace && exception.StackTrace != null)
			{
				sbResult.AppendLine().Append(exception.StackTrace);
			}
			return sbResult.ToString();
		}

		/// <summary>
		/// A timer of the named action of this process; dispose it when the action ends.
		/// </summary>
		public GAppClientActionTimer GetActionTimer(string actionName)
		{
			return new GAppClientActionTimer(actionName);
		}

		/// <summary>
		/// The type of the given full name: from the given assembly, else from the assemblies
		/// loaded into the application domain; null when none has it.
		/// </summary>
		public Type GetLocalType(string typeFullName, Assembly assembly)
		{
			Type oResult = assembly != null ? assembly.GetType(typeFullName, false) : null;
			if (oResult == null)
			{
				oResult = Type.GetType(typeFullName, false);
			}
			if (oResult == null)
			{
				foreach (Assembly oAssembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if ((oResult = oAssembly.GetType(typeFullName, false)) != null)
					{
						break;
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Creates the object of the interface; the name says what it is made for (only the type
		/// chooses the implementation here).
		/// </summary>
		public object CreateObject(string name, Type type)
		{
			return CreateObject(type);
		}
	}
}
