using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of one eHPN service (T is its contract): the server object is created through the user process
	/// (in process or on the application server) and is configured and called on it.
	/// </summary>
	public abstract class GEhpnClient<T> : GAppLogicClient
		where T : class, IGEhpnInterface
	{
		private T m_oServer;

		protected GEhpnClient(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected T Server
		{
			get
			{
				if (m_oServer == null)
					m_oServer = (T)UserProcess.CreateObject(typeof(T));
				return m_oServer;
			}
		}

		public void SetConfig(WsConfiguration wsConfig)
		{
			Server.SetConfig(wsConfig);
		}

		/// <summary>Zavolá službu s obálkou přijatou na AIB.</summary>
		public void ExecuteOnAib(object envelope)
		{
			Server.ExecuteOnAib(envelope);
		}
	}
}
