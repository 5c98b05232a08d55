/*
 * Downloads a file by url, with the given proxy settings, through the IGInsolvencniRizeni server
 * object. The Server property creates that object through UserProcess on first use and then reuses
 * it.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Esu.Interface;

namespace Telvovio.Esu.Client
{
	/// <summary>
	/// Client logic of the insolvency register (ISIR) over the server object IGInsolvencniRizeni.
	/// </summary>
	public class GInsolvencniRizeni : GAppLogicClient
	{
		private IGInsolvencniRizeni m_oServer;

		public GInsolvencniRizeni(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		private IGInsolvencniRizeni Server
		{
			get
			{
				if (m_oServer == null)
					m_oServer = (IGInsolvencniRizeni)UserProcess.CreateObject(typeof(IGInsolvencniRizeni));
				return m_oServer;
			}
		}

		public byte[] StahniSoubor(string url, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl, out string koncovka)
		{
			// The file content comes back as the byte array and koncovka as an out value, both
			// passed straight through from the server object.
			return Server.StahniSoubor(url, proxyAuthType, proxyUserName, proxyPassword, proxyUrl, out koncovka);
		}
	}
}
