using System;
using System.Collections.Generic;
using System.Net;
using System.Web.Services.Protocols;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Interface.GrozhraniCRPDPHTypes;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// The VAT payer register of the tax administration (ADIS, rozhraniCRPDPH) for IGEkosdic: the AIB gateway (031)
	/// asks it whether payers are unreliable. The register tables (VAT numbers, published accounts) the other members
	/// read are in no schema of the code; those members refuse.
	/// </summary>
	public class GEkosdic : GEsuCommon, IGEkosdic
	{
		/// <summary>
		/// Asks the register at url about the VAT numbers dic through the proxy given (none when ProxyServer is
		/// empty); a register that cannot be reached gives a GNonFatalException, so the caller may try another address.
		/// </summary>
		public StatusType GetNespolehlivyPlatce(List<string> dic, string url, GProxyType proxyT, string ProxyServer, string ProxyUser, string ProxyPasswd, out InformaceOPlatciType[] statutPlatceDph)
		{
			using (RozhraniCRPDPHSoap ws = new RozhraniCRPDPHSoap())
			{
				ws.Url = url;
				if (!string.IsNullOrWhiteSpace(ProxyServer))
					ws.Proxy = Proxy(proxyT, ProxyServer, ProxyUser, ProxyPasswd);
				try
				{
					return ws.getStatusNespolehlivyPlatce(dic.ToArray(), out statutPlatceDph);
				}
				catch (WebException e)
				{
					throw new GNonFatalException(e.Message, e);
				}
			}
		}

		/// <summary>The proxy at url, signed in as the proxy type says (explicit user, the system's credentials, or none).</summary>
		internal static WebProxy Proxy(GProxyType type, string url, string user, string password)
		{
			WebProxy proxy = new WebProxy(url.Trim());
			if (type == GProxyType.Explicit)
				proxy.Credentials = new NetworkCredential(user, password);
			else if (type == GProxyType.System)
				proxy.Credentials = CredentialCache.DefaultCredentials;
			return proxy;
		}

		public GEkosdicDataSet.SeznamDataTable Seznam(params GFilter<FilterEkosdic>[] filters) { throw NoSchema(); }
		public int OverDicDph(List<string> listDic) { throw NoSchema(); }
		public string GetErrTxt(int i) { throw NoSchema(); }
		public GInt16 GetPrizNespPla(GString dic) { throw NoSchema(); }
		public GInt32 GetPocetUctu(GString dic) { throw NoSchema(); }
		public GString DicZformatuj(GString dic, bool oriznoutPrvniDvaZnaky) { throw NoSchema(); }
		public GDecimal GetDicCz(GString dic, bool oriznoutPrvniDvaZnaky) { throw NoSchema(); }
		public bool BylDnesDotazDoRegistru(GString dic) { throw NoSchema(); }
		public RegDphStatusBU OverUcetVRegistru(GString dic, GString buTxt, out GDateTime datNezvNesp) { throw NoSchema(); }

		private static GNotImplementedException NoSchema()
		{
			return new GNotImplementedException("The VAT-number register tables are in no schema of the code.");
		}

		/// <summary>The register's SOAP endpoint (binding rozhraniCRPDPHSOAP of IGrozhraniCRPDPH).</summary>
		[System.Web.Services.WebServiceBinding(Name = "rozhraniCRPDPHSOAP", Namespace = "http://adis.mfcr.cz/rozhraniCRPDPH/")]
		private sealed class RozhraniCRPDPHSoap : SoapHttpClientProtocol, IGrozhraniCRPDPH
		{
			[SoapDocumentMethod("http://adis.mfcr.cz/rozhraniCRPDPH/getStatusNespolehlivyPlatce", RequestElementName = "StatusNespolehlivyPlatceRequest", RequestNamespace = "http://adis.mfcr.cz/rozhraniCRPDPH/", ResponseElementName = "StatusNespolehlivyPlatceResponse", ResponseNamespace = "http://adis.mfcr.cz/rozhraniCRPDPH/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
			[return: System.Xml.Serialization.XmlElement("status")]
			public StatusType getStatusNespolehlivyPlatce([System.Xml.Serialization.XmlElement("dic")] string[] dic, [System.Xml.Serialization.XmlElement("statusPlatceDPH")] out InformaceOPlatciType[] statusPlatceDPH)
			{
				object[] results = Invoke("getStatusNespolehlivyPlatce", new object[] { dic });
				statusPlatceDPH = (InformaceOPlatciType[])results[1];
				return (StatusType)results[0];
			}
		}
	}
}
