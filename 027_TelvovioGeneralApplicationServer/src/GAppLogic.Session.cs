/*
 * Resolves the application, session and login objects for a logic instance in three steps. A value
 * stored in this instance's field wins, then the parent server's value, then what the
 * GetContextSession partial method fills in. Each property resolves on its own. If no part of the
 * class implements GetContextSession, the call is removed when compiled and the property returns
 * null.
 */
using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Objekty přihlášení a sezení serveru: dané rodičem (SetParent), jinak rodičovy, jinak
	/// z kontextu volání (GAppLogic.Context.cs).
	/// </summary>
	public partial class GAppLogic
	{
		private IGApplicationInfo m_oApplicationInfo;
		private IGSessionInfo m_oSessionInfo;
		private IGLoginInfo m_oLoginInfo;

		/// <summary>
		/// The ref parameters let one implementation fill all three objects; each property keeps
		/// only the one it asks for.
		/// </summary>
		partial void GetContextSession(ref IGApplicationInfo applicationInfo, ref IGSessionInfo sessionInfo, ref IGLoginInfo loginInfo);

		public IGApplicationInfo ApplicationInfo
		{
			get
			{
				// A stored field wins even over a parent, so while WakeUp keeps its arguments in
				// these fields, both fallbacks are bypassed.
				if (m_oApplicationInfo != null)
					return m_oApplicationInfo;
				if (ParentServer != null)
					return ParentServer.ApplicationInfo;
				IGApplicationInfo applicationInfo = null; IGSessionInfo sessionInfo = null; IGLoginInfo loginInfo = null;
				GetContextSession(ref applicationInfo, ref sessionInfo, ref loginInfo);
				return applicationInfo;
			}
		}

		public IGSessionInfo SessionInfo
		{
			get
			{
				if (m_oSessionInfo != null)
					return m_oSessionInfo;
				if (ParentServer != null)
					return ParentServer.SessionInfo;
				IGApplicationInfo applicationInfo = null; IGSessionInfo sessionInfo = null; IGLoginInfo loginInfo = null;
				GetContextSession(ref applicationInfo, ref sessionInfo, ref loginInfo);
				return sessionInfo;
			}
		}

		public IGLoginInfo LoginInfo
		{
			get
			{
				if (m_oLoginInfo != null)
					return m_oLoginInfo;
				if (ParentServer != null)
					return ParentServer.LoginInfo;
				IGApplicationInfo applicationInfo = null; IGSessionInfo sessionInfo = null; IGLoginInfo loginInfo = null;
				GetContextSession(ref applicationInfo, ref sessionInfo, ref loginInfo);
				return loginInfo;
			}
		}

		/// <summary>
		/// IČO of the session's organisation (the GPC parameter Urovenic).
		/// </summary>
		public GString GpcIco
		{
			// If SessionInfo resolves to null, reading Ico throws NullReferenceException.
			get { return SessionInfo.Ico; }
		}
	}
}
