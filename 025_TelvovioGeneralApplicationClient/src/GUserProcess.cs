using System;
using System.IO;
using System.Reflection;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// The user process of a client application: one per user session. It keeps itself in the
	/// application domain (Current), so that code without a reference to it can reach it, and it
	/// creates the application logic (CreateObject) in process or on the application server.
	/// A derived process decides where it keeps itself (On*Context) and how it authorizes.
	/// </summary>
	public abstract partial class GUserProcess : IGObject
	{
		#region Constants
		/// <summary>
		/// Key of the process in the data of the application domain.
		/// </summary>
		public const string SerializationName = "Telvovio.General.ApplicationClient.GUserProcess";

		/// <summary>
		/// Key of the context of the process in the data of the application domain.
		/// </summary>
		public const string ContextSerializationName = "Telvovio.General.ApplicationClient.GUserProcess.Context";
		#endregion

		#region Fields
		private readonly GCommon.ApplicationType m_eApplicationType;
		private string m_sUserProcessId;
		private string m_sApplicationPath;
		private bool m_bIsInitialized;
		private bool m_bIsAuthorized;
		#endregion

		#region Con/Destructors
		protected GUserProcess(GCommon.ApplicationType applicationType)
		{
			m_eApplicationType = applicationType;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The process kept in the current application domain; null before one was initialized
		/// (or after it was released).
		/// </summary>
		public static GUserProcess Current
		{
			get { return AppDomain.CurrentDomain.GetData(SerializationName) as GUserProcess; }
		}

		public GCommon.ApplicationType ApplicationType
		{
			get { return m_eApplicationType; }
		}

		public string UserProcessId
		{
			get { return m_sUserProcessId; }
		}

		public bool IsInitialized
		{
			get { return m_bIsInitialized; }
		}

		public bool IsAuthorized
		{
			get { return m_bIsAuthorized; }
		}

		public string ApplicationPath
		{
			get { return m_sApplicationPath ?? (m_sApplicationPath = OnGetApplicationPath()); }
		}
		#endregion

		#region Life cycle
		/// <summary>
		/// Gives the process its id and keeps it (OnCreateContext); a second call does nothing.
		/// </summary>
		public virtual void Initialize()
		{
			if (m_bIsInitialized)
			{
				return;
			}

			m_sUserProcessId = OnCreateUserProcessId();
			OnInitialize();
			OnCreateContext();
			m_bIsInitialized = true;
		}

		/// <summary>
		/// Forgets the process: it is no longer kept, authorized or initialized.
		/// </summary>
		public virtual void Release()
		{
			OnRelease();
			OnReleaseContext();
			m_bIsAuthorized = false;
			m_bIsInitialized = false;
		}

		protected void SaveContext()
		{
			OnSaveContext();
		}

		protected void SetIsAuthorizedFlag(bool isAuthorized)
		{
			m_bIsAuthorized = isAuthorized;
		}
		#endregion

		#region Overridables
		protected virtual string OnCreateUserProcessId()
		{
			return Guid.NewGuid().ToString("N");
		}

		/// <summary>
		/// Runs in Initialize after the id is given and before the process is kept.
		/// </summary>
		protected virtual void OnInitialize()
		{
		}

		/// <summary>
		/// Runs in Release before the process is forgotten.
		/// </summary>
		protected virtual void OnRelease()
		{
		}

		protected virtual void OnCreateContext()
		{
			SaveContext();
		}

		protected virtual void OnSaveContext()
		{
			AppDomain.CurrentDomain.SetData(SerializationName, this);
			AppDomain.CurrentDomain.SetData(ContextSerializationName, Context);
		}

		/// <summary>
		/// The context kept by OnSaveContext; null when none was kept.
		/// </summary>
		protected virtual GParams OnLoadContext()
		{
			return AppDomain.CurrentDomain.GetData(ContextSerializationName) as GParams;
		}

		protected virtual void OnReleaseContext()
		{
			if (AppDomain.CurrentDomain.GetData(SerializationName) == this)
			{
				AppDomain.CurrentDomain.SetData(SerializationName, null);
				AppDomain.CurrentDomain.SetData(ContextSerializationName, null);
			}
		}

		protected virtual string OnGetApplicationPath()
		{
			Assembly entry = Assembly.GetEntryAssembly();
			return entry != null ? Path.GetDirectoryName(entry.Location) : AppDomain.CurrentDomain.BaseDirectory;
		}
		#endregion
	}
}
