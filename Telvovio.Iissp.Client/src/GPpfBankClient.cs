/*
 * Client half of the PPF bank calls: both methods forward their configuration and input to the
 * IGPpfBank server object, which the user process creates on first use and this instance reuses.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client logic of the PPF bank service over the server object IGPpfBank.
	/// </summary>
	public class GPpfBankClient : GAppLogicClient
	{
		private IGPpfBank m_oServer;

		public GPpfBankClient(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Created on the first call through UserProcess.CreateObject and kept for this instance.
		/// </summary>
		private IGPpfBank Server
		{
			get
			{
				if (m_oServer == null)
					m_oServer = (IGPpfBank)UserProcess.CreateObject(typeof(IGPpfBank));
				return m_oServer;
			}
		}

		public string CallPpfServiceUniversal(string version, GPpfWsConfig config, string input)
		{
			return Server.CallPpfServiceUniversal(version, config, input);
		}

		public GPpfApiOutput CallPpfService(GPpfWsConfig config, GPpfApiInput input)
		{
			return Server.CallPpfService(config, input);
		}
	}
}
