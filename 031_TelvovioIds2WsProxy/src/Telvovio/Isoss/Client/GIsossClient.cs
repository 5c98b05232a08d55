using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of one ISoSS method: the server object of the contract <typeparamref name="TServer"/>
	/// (created through the user process on first use, then reused) takes the configuration and
	/// the envelope; the reply is read from it after the call.
	/// </summary>
	public abstract class GIsossClient<TServer> : GAppLogicClient
		where TServer : class, IGIsossInterface
	{
		private TServer m_oServer = null;

		protected GIsossClient(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected TServer Server
		{
			get
			{
				if (m_oServer == null)
				{
					m_oServer = (TServer)UserProcess.CreateObject(typeof(TServer));
				}
				return m_oServer;
			}
		}

		public VysledekVolani Vysledek { get { return Server.Vysledek; } }

		public WsConfiguration GetConfig()
		{
			return Server.GetConfig();
		}

		public void SetConfig(WsConfiguration wsConfig)
		{
			Server.SetConfig(wsConfig);
		}

		/// <summary>
		/// Sends the envelope to ISoSS from the gateway (AIB) itself; the reply is then in the
		/// method's Odpoved.
		/// </summary>
		public void ExecuteOnAib(object envelope)
		{
			Server.ExecuteOnAib(envelope);
		}
	}
}
