using System.Net;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Isir.Interface;

namespace Telvovio.Isir.Client
{
	/// <summary>
	/// Client of the public web service of the insolvency register (ISIR) as the AIB gateway calls it: the
	/// register at the address given, through the proxy given (host and port, with the login when one is given).
	/// </summary>
	public class GInsolvencniRejstrik : GAppLogicClient
	{
		public GInsolvencniRejstrik(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public isirWsPublicData[] getIsirWsPublicPodnetIdOnAIB(string isirBaseUrl, long idPodnetu, out isirWsPublicStatus status, string proxyUrl, int proxyPort, string proxyUserName, string proxyPassword)
		{
			if (string.IsNullOrWhiteSpace(isirBaseUrl))
				throw new GException("ISIR: adresa služby (isirBaseUrl) není nastavena.");
			using (IsirWsPublicServiceProxy service = new IsirWsPublicServiceProxy())
			{
				service.Url = isirBaseUrl;
				if (!string.IsNullOrEmpty(proxyUrl))
				{
					WebProxy proxy = new WebProxy(proxyUrl, proxyPort);
					if (!string.IsNullOrEmpty(proxyUserName))
						proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
					service.Proxy = proxy;
				}
				return service.getIsirWsPublicPodnetId(idPodnetu, out status);
			}
		}
	}
}
