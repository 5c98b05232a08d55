using System.Net;
using Telvovio.DocConv.Common.PronomService;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Pdu.Client
{
	/// <summary>
	/// Client of the PRONOM file-format registry as the AIB gateway calls it: the current signature file
	/// (getSignatureFileV1 of 011's PronomService proxy) from the address given, through the proxy given.
	/// </summary>
	public class GPronom : GAppLogicClient
	{
		public GPronom(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public SignatureFileType GetPronomSignatureFile(string pronomBaseUrl, GProxyType proxyType, string proxyUrl, string proxyUserName, string proxyPassword)
		{
			if (string.IsNullOrWhiteSpace(pronomBaseUrl))
				throw new GException("PRONOM: adresa služby (pronomBaseUrl) není nastavena.");
			using (PronomService service = new PronomService())
			{
				service.Url = pronomBaseUrl;
				if (!string.IsNullOrWhiteSpace(proxyUrl))
				{
					WebProxy proxy = new WebProxy(proxyUrl.Contains("://") ? proxyUrl : "http://" + proxyUrl);
					if (proxyType == GProxyType.Explicit)
						proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
					else if (proxyType == GProxyType.System)
						proxy.Credentials = CredentialCache.DefaultCredentials;
					service.Proxy = proxy;
				}
				getSignatureFileV1Response response = service.getSignatureFileV1(new getSignatureFileV1());
				if (response == null || response.SignatureFile == null)
					throw new GException("PRONOM: odpověď neobsahuje soubor signatur.");
				return response.SignatureFile.FFSignatureFile;
			}
		}
	}
}
