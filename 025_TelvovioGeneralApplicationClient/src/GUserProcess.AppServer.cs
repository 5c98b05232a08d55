using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// The user process over an application server (AppContext is a BaseAppContext): its server
	/// context is a GAppServerContext, which keeps a local copy of what it read there.
	/// </summary>
	public abstract partial class GUserProcess
	{
		/// <summary>
		/// The application server of the process; null when the logic runs in process.
		/// </summary>
		public BaseAppContext ApplicationServer
		{
			get { return AppContext as BaseAppContext; }
		}

		partial void OnCreateAppServerContext(ref IGServerContext serverContext)
		{
			BaseAppContext applicationServer = ApplicationServer;
			if (applicationServer != null)
			{
				serverContext = new GAppServerContext(this, applicationServer);
				// the configuration: a proxy of the server context's (GAppServerConfiguration), made here
				serverContext.CreateObject(GApplicationCommon.ConfigurationSerializationName, typeof(IGConfiguration).AssemblyQualifiedName);
			}
		}
	}
}
