using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Creation of the application logic: an interface IGX of the logic, marked
	/// [ActivatedObject("Ns.Server.GX")], is created by the activator in process, or, when the
	/// process works through an application server (AppContext), as a proxy of the logic there.
	/// </summary>
	public abstract partial class GUserProcess
	{
		#region Fields
		private GActivator m_oActivator;
		private IGAppContext m_oAppContext;
		#endregion

		#region Properties
		public GActivator Activator
		{
			get { return m_oActivator ?? (m_oActivator = new GActivator()); }
		}

		/// <summary>
		/// The application server through which the logic is created; null when the logic runs in
		/// this process.
		/// </summary>
		protected IGAppContext AppContext
		{
			get { return m_oAppContext; }
			set { m_oAppContext = value; }
		}
		#endregion

		#region CreateObject
		/// <summary>
		/// Creates the application logic for its interface.
		/// </summary>
		/// <param name="type">interface of the logic (Telvovio.*.IGX with [ActivatedObject])</param>
		public object CreateObject(Type type)
		{
			if (type == null)
			{
				throw new GArgumentNullException(nameof(type));
			}

			return OnCreateObject(type);
		}

		public T CreateObject<T>()
			where T : class
		{
			return (T)CreateObject(typeof(T));
		}

		protected virtual object OnCreateObject(Type type)
		{
			return Activator.CreateInstance(type, m_oAppContext);
		}
		#endregion
	}
}
