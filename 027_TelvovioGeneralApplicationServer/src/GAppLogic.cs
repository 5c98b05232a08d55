using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Základ všech serverů aplikační logiky. Server vzniká přes <see cref="GServerActivator"/>
	/// (z rozhraní s <see cref="ActivatedObjectAttribute"/>) nebo jiným serverem přes
	/// <see cref="CreateServer{T}"/>; podřízený server sdílí kontext a databázi svého rodiče.
	/// Část pracující s kontextem serveru a databází je v GAppLogic.Context.cs.
	/// </summary>
	[SecurityCritical]
	public partial class GAppLogic : MarshalByRefObject, IGObject
	{
		private GAppLogic m_oParentServer;
		private Dictionary<string, string> m_oGpcNeeded;

		private static Assembly ThisAssembly
		{
			get { return typeof(GAppLogic).Assembly; }
		}

		public GAppLogic()
		{
		}

		public GAppLogic(GAppLogic parentServer)
		{
			SetParent(parentServer);
		}

		/// <summary>
		/// Server, ze kterého byl tento server vytvořen; null pro server vytvořený aktivátorem.
		/// </summary>
		public GAppLogic ParentServer
		{
			get { return m_oParentServer; }
		}

		/// <summary>
		/// Globální parametry kontextu (gpc), které server potřebuje mít nastavené v databázovém
		/// kontextu; null, pokud žádné nepožaduje. Dědí se od rodiče.
		/// </summary>
		public IDictionary<string, string> GpcNeeded
		{
			get
			{
				if (m_oGpcNeeded == null && m_oParentServer != null)
					return m_oParentServer.GpcNeeded;
				return m_oGpcNeeded;
			}
		}

		/// <summary>
		/// Napojí server na rodiče: od té chvíle pracuje v jeho kontextu a jeho databázi.
		/// </summary>
		public void SetParent(GAppLogic parentServer)
		{
			if (parentServer == null)
				throw new GArgumentNullException(21000090, nameof(parentServer));
			// A server must not become its own ancestor: the context lookup walks up the chain.
			for (GAppLogic p = parentServer; p != null; p = p.m_oParentServer)
			{
				if (ReferenceEquals(p, this))
					throw new GArgumentException(21000091, ThisAssembly, nameof(parentServer));
			}
			m_oParentServer = parentServer;
			OnParentChanged();
		}

		/// <summary>
		/// Nastaví globální parametry kontextu, které server vyžaduje (kopie; pozdější změna
		/// předaného slovníku se serveru nedotkne).
		/// </summary>
		internal void _Initialize(IDictionary<string, string> gpc)
		{
			m_oGpcNeeded = gpc == null ? null : new Dictionary<string, string>(gpc);
		}

		partial void OnParentChanged();

		/// <summary>
		/// Vytvoří server aplikační logiky, který pracuje v kontextu a databázi tohoto serveru.
		/// </summary>
		public T CreateServer<T>() where T : GAppLogic, new()
		{
			return GServerActivator.CreateServer<T>(this);
		}

		/// <summary>
		/// Vytvoří server aplikační logiky v kontextu tohoto serveru s požadovanými parametry
		/// kontextu.
		/// </summary>
		public T CreateServer<T>(IDictionary<string, string> gpc) where T : GAppLogic, new()
		{
			return GServerActivator.CreateServer<T>(this, gpc);
		}

		/// <summary>
		/// Výjimka, kterou server vyhodí při neočekávané chybě: <see cref="GException"/> projde
		/// beze změny, jiná výjimka se zabalí s uvedením třídy serveru.
		/// </summary>
		protected Exception GetUnexpectedException(Exception ex)
		{
			if (ex is GException)
				return ex;
			if (ex is TargetInvocationException && ex.InnerException != null)
				return GetUnexpectedException(ex.InnerException);
			return new GException(21000092, ThisAssembly, ex, GetType().FullName);
		}
	}
}
