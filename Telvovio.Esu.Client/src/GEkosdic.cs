/*
 * Passes the unreliable-payer query for a list of dic values to the IGEkosdic server object. The
 * Server property creates that object through UserProcess on first use and reuses it for every
 * later call.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Interface.GrozhraniCRPDPHTypes;

namespace Telvovio.Esu.Client
{
	/// <summary>
	/// Client logic of the VAT payer register (ADIS) over the server object IGEkosdic.
	/// </summary>
	public class GEkosdic : GAppLogicClient
	{
		private IGEkosdic m_oServer;

		public GEkosdic(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		private IGEkosdic Server
		{
			get
			{
				if (m_oServer == null)
					m_oServer = (IGEkosdic)UserProcess.CreateObject(typeof(IGEkosdic));
				return m_oServer;
			}
		}

		public StatusType GetNespolehlivyPlatce(List<string> dic, string url, GProxyType proxyT, string proxyServer, string proxyUser, string proxyPasswd, out InformaceOPlatciType[] statutPlatceDph)
		{
			// The status comes back as the return value and the per-payer details through the out
			// array, both exactly as the server object yields them.
			return Server.GetNespolehlivyPlatce(dic, url, proxyT, proxyServer, proxyUser, proxyPasswd, out statutPlatceDph);
		}
	}
}
