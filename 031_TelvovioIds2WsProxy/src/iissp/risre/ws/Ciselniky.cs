/*
 * Exposes two SOAP operations that fetch codelists through GIisspXmlDownload instead of passing
 * envelopes: NactiCiselnik returns a string and CiselnikyWeb returns a list of Ciselnik. Both
 * check access, read only the proxy settings from the configuration, set the security protocol
 * from AibConfigNET48 and then download from the given url. No certificate hashes are looked up
 * here. Failures are logged and rethrown as GException.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Client;
using Telvovio.Iissp.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Ids2.WsProxy.iissp.risre.ws
{
	
	
	[ToolboxItem(false)]
	[WebService(Namespace = "http://www.telvovio.cz/")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	public class Ciselniky : BaseIisspWebService
	{
        [WebMethod]
		public string NactiCiselnik(string url, string ixslpc)
		{
            SetIisspWebConfigValue();

            Logger.Info($"NactiCiselnik(url: [{url}], ixslpc: [{ixslpc}]);");
			// This stays null when access is denied and CreateHttpExc returns, so the caller then
			// receives null.
			string text = null;
			
            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("Ciselniky - NactiCiselnik");
            
			try
			{
				if (IsAllowed())
				{
					Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - NactiCiselnik");
					WsConfiguration configuration = getConfiguration(Logger);
					((GUserProcess)UserProcess).Initialize();
					GIisspXmlDownload gIisspXmlDownload = new GIisspXmlDownload((GUserProcess)UserProcess);
					Logger.Info("Zavolána výkonná část aplikační logiky.");
					// The protocol is set just before the download so the request uses the
					// ProtocolSslTls setting, which is cast to SecurityProtocolType.
					GServicePointManager48.SecurityProtocol = (SecurityProtocolType)AibConfigNET48.ProtocolSslTls;
					// The proxy type, user name, password and url come from the configuration,
					// while the url argument is passed on as received.
					text = gIisspXmlDownload.NactiCiselnikOnAIB(url, configuration.ProxyType, configuration.ProxyUserName, configuration.ProxyPassword, configuration.ProxyUrl);
				}
				else
				{
					Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: NactiCiselnik");
					CreateHttpExc();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				throw new GException(23800130, 23850127, ex);
			}
			// Unlike CiselnikyWeb, no completion message is logged before returning.
			return text;
		}

        [WebMethod]
		public List<Ciselnik> CiselnikyWeb(string url, string kapitola, string ixslpc)
		{
            SetIisspWebConfigValue();

            Logger.Info($"CiselnikyWeb(url: [{url}], ixslpc: [{ixslpc}]);");
			// This is null on denial, as text is in NactiCiselnik.
			List<Ciselnik> list = null;

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("Ciselniky - CiselnikyWeb");
            
			try
			{
				if (IsAllowed())
				{
					Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - CiselnikyWeb");
					WsConfiguration configuration = getConfiguration(Logger);
					((GUserProcess)UserProcess).Initialize();
					GIisspXmlDownload gIisspXmlDownload = new GIisspXmlDownload((GUserProcess)UserProcess);
					Logger.Info("Zavolána výkonná část aplikační logiky.");
					GServicePointManager48.SecurityProtocol = (SecurityProtocolType)AibConfigNET48.ProtocolSslTls;
					// kapitola is passed to the download along with the url, but it is not written
					// to the entry log above.
					list = gIisspXmlDownload.CiselnikyWebOnAIB(url, kapitola, configuration.ProxyType, configuration.ProxyUserName, configuration.ProxyPassword, configuration.ProxyUrl);
				}
				else
				{
					Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: CiselnikyWeb");
					CreateHttpExc();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				throw new GException(23800131, 23850128, ex);
			}
			Logger.Info("Odpověď odeslána na klienta.");
			return list;
		}
	}
}
