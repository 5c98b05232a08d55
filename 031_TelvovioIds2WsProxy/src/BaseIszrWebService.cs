/*
 * Runs ISZR requests for derived web services through InvokeIszrWebMethod. That method checks
 * access, initialises the user process, creates the client through the caller's factory,
 * configures it, runs the caller's action and logs how long it took. The configuration is rebuilt
 * on every call from the aibSettings/iszr settings, the query string and the wrapped request. The
 * request's AIS and OVM values select the certificate hash and the binding rules. Any failure
 * becomes a GException carrying the caller's code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Telvovio.Aib.Server;
using Telvovio.Iszr.Client;
using Telvovio.General;
using Telvovio.Iszr.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Ids2.WsProxy
{
	[AibModule(AibModules.ISZR, 1051, 104, "ISZR - registry externí")]
	public abstract class BaseIszrWebService : BaseWebService
	{
		private static readonly IGLogger BaseLogger = GLogManager.CurrentClassLogger();

		public override AibModules Module
		{
			get
			{
				return AibModules.ISZR;
			}
		}

		/// <summary>
		/// Splits on commas and drops empty entries without trimming. For example, "a,,b" gives [a,
		/// b], "a, b" gives [a, " b"], and null or empty gives an empty list.
		/// </summary>
		private List<String> ConvertToList(String val)
		{
			if (val == null || val == "")
			{
				return new List<String>();
			}
			else
			{
				return new List<String>(val.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries));
			}
		}

		/// <summary>
		/// Logging goes to Log4j only when all incoming requests are saved; otherwise it is silent.
		/// </summary>
		private IszrLogFacilities IszrLogFacility
		{
			get
			{
				if (!AibConfigNET48.SaveAllIncomingRequests)
				{
					return IszrLogFacilities.Silent;
				}
				else
				{
					return IszrLogFacilities.Log4j;
				}
			}
		}

		/// <summary>
		/// Any exception while reading or parsing the iszrSendSoapAction element is logged and
		/// yields false.
		/// </summary>
		private Boolean GetSendSoapAction()
		{
			try
			{
				return Convert.ToBoolean(AibPlatformProvider.Current.GetXElement("aibSettings/iszr/iszrSendSoapAction").Value);
			}
			catch (Exception e)
			{
				BaseLogger.Error(e, "Neočekávaná chyba při hledání parametru iszrSendSoapAction ve web.config");
			}
			return false;
		}

		/// <summary>
		/// Picks the first iszrLogin element whose ais equals the given ais and whose ovm matches
		/// case-insensitively, and returns its inner text. The query runs inside the try. So a
		/// missing or non-numeric attribute on any element checked is logged and gives null, and so
		/// does finding no match.
		/// </summary>
		private String FindCertificateHash(String ovm, Int32 ais)
		{
			try
			{
				IszrLogin matchingIszrLogin = AibPlatformProvider.Current.GetXElement("aibSettings/iszr")
						.Elements("iszrLogin")
						.Select(xe => AsIszrLogin(xe))
						.FirstOrDefault(iszrLoginElement => IsMatchingIszrLogin(iszrLoginElement, ovm, ais));
				if (matchingIszrLogin == null)
				{
					BaseLogger.Error("ISZR-CertificateHash: no matching <iszrLogin ovm={ovm} ais={ais}>", ovm, ais);
					return null;
				}
				BaseLogger.Info("(OVM: {ovm}, AIS: {ais}) => certificateHash: {certificateHash}", ovm, ais, matchingIszrLogin.CertificateHash);
				return matchingIszrLogin.CertificateHash;
			}
			catch (Exception e)
			{
				BaseLogger.Error(e, $"Neočekávaná chyba při hledání hash certifikátu pro ISZR ve web.config: AIS[{ais}], OVM[{ovm ?? "null"}]");
				return null;
			}
		}

        /// <summary>
        /// The Where is deferred, so this try only catches errors in reaching the iszr element.
        /// Attribute errors in AsAISBindingRule surface later, when CreateIszrConfiguration calls
        /// ToList. An empty sequence means there is no rule for that AIS.
        /// </summary>
        private IEnumerable<ISZRConfiguration.AISBindingRule> FindIszrBindingRulesByAIS(Int32 ais)
        {
            try
            {
                return AibPlatformProvider.Current.GetXElement("aibSettings/iszr")
                        .Elements("iszrBindingRule")
                        .Select(xe => AsAISBindingRule(xe))
                        .Where(rule => rule.AIS == ais);
            }
            catch (Exception e)
            {
                BaseLogger.Error(e, "Neočekávaná chyba při hledání kolekce 'iszrBindingRule' ve web.config");
            }
            // Reached only after a caught error. A null result makes the caller's ToList throw,
            // and InvokeIszrWebMethod turns that into a GException.
            BaseLogger.Error("Informace: Kolekce 'iszrBindingRule' nebyla nalezena ve web.config.");
            return null;
        }

        private ISZRConfiguration.AISBindingRule AsAISBindingRule(System.Xml.Linq.XElement e)
		{
			return new ISZRConfiguration.AISBindingRule
			{
				AIS = Convert.ToInt32(e.Attribute("ais").Value),
				IP = e.Attribute("ipAdr").Value,
				Port = Convert.ToInt32(e.Attribute("port").Value)
			};
		}

        private IszrLogin AsIszrLogin(System.Xml.Linq.XElement e) {
            return new IszrLogin {
                Ais = Convert.ToInt32(e.Attribute("ais").Value),
                Ovm = e.Attribute("ovm").Value,
                CertificateHash = e.Value
            };
        }

        private Boolean IsMatchingIszrLogin(IszrLogin iszrLogin, String ovm, Int32 ais)
        {
            return iszrLogin.Ais == ais && String.Compare(iszrLogin.Ovm, ovm, true) == 0;
        }

		private String IszrBaseUrl
		{
			get
			{
				return AibPlatformProvider.Current.GetXElement("aibSettings/iszr/iszrBaseUrl").Value;
			}
		}

		/// <summary>
		/// Returns true when any query string value, not key, equals SYNC case-insensitively, as in
		/// mode=sync.
		/// </summary>
		private Boolean IsIszrSyncMode()
		{
			for (Int32 i = 0; i < HttpContext.Current.Request.QueryString.Count; i++)
			{
				if (String.Compare(HttpContext.Current.Request.QueryString.Get(i), "SYNC", true) == 0)
				{
					return true;
				}
			}
			return false;
		}


		protected static RequestWrapper Wrap(IszrAsyncOdpovedZFrontyType request){
			return new RequestWrapper(request);
		}

		protected static RequestWrapper Wrap(IszrZadostAsyncAbstractType request){
			return new RequestWrapper(request);
		}

		protected static IRequestWrapper Wrap(ZadostAbstractType parametry)
		{
			return new RequestWrapper(parametry);
		}

		protected static IRequestWrapper Wrap(ZadostAbstractType2 parametry)
		{
			return new RequestWrapper(parametry);
		}

		/// <summary>
		/// When IsAllowed fails, CreateHttpExc is called and default(R) is returned without
		/// contacting ISZR. UserProcess is initialised before createClient receives it, and
		/// SetConfig runs before clientAction. Exceptions from any step, including building the
		/// configuration, are logged and rethrown as GException with exceptionCode and the SOAP
		/// method name.
		/// </summary>
		protected R InvokeIszrWebMethod<R, C>(IRequestWrapper wrappedRequest, Func<GUserProcess, C> createClient, Func<C, R> clientAction, Int32 exceptionCode)
			where C : IGISZRConfigurable
		{
			try
			{
				if (IsAllowed())
				{
					UserProcess.Initialize();
					C client = createClient(UserProcess);
					client.SetConfig(CreateIszrConfiguration(wrappedRequest));

					Logger.Info("Zavolána výkonná část aplikační logiky: [" + AibCallContext.SoapMethodName + "]");
					System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
					R response = clientAction(client);
					stopwatch.Stop();
					Logger.Info("Odpověď [" + AibCallContext.SoapMethodName + "] přijmuta za: [" + stopwatch.Elapsed.TotalSeconds + "]s");
					return response;
				}
				else
				{
					CreateHttpExc();
					return default(R);
				}
			}
			catch (Exception e)
			{
				Logger.Info(Convert.ToString(e));
				throw new GException(exceptionCode, 24750002, e, AibCallContext.SoapMethodName);
			}

		}

		/// <summary>
		/// Every setting is read anew for each request, and a missing iszrBaseUrl throws here.
		/// WS_CertHash is null when no login matches. ISZR_ZadostInfoIszr is null when the original
		/// request is not a ZadostInfoIszrType.
		/// </summary>
		private ISZRConfiguration CreateIszrConfiguration(IRequestWrapper wrappedRequest)
		{
			ISZRConfiguration configuration = new ISZRConfiguration
			{
				WS_UrlBase = IszrBaseUrl,
				WS_SyncMode = IsIszrSyncMode(),
				SendSoapAction = GetSendSoapAction(),
				LOG_Directory = AibLoggerNET48.EnsureLogDirectory(Module),
				LOG_Facilities = IszrLogFacility,
				Timeout = AibConfig.TimeoutWS,
				HTTP_ProxyAuthType = AibConfig.SystemProxyType,
				HTTP_ProxyLogin = AibConfig.SystemProxyUserName,
				HTTP_ProxyPassword = AibConfig.SystemProxyPassword,
				HTTP_ProxyUrl = AibConfig.SystemProxyUrl,
				SecurityProtocol = (System.Net.SecurityProtocolType) AibConfigNET48.ProtocolSslTls,
				ForceSyncMode = ConvertToList(AibPlatformProvider.Current.Get("ForceSyncMode")),
				Faze = AibConfig.Revize,
				ISZR_ZadostInfoIszr = RestoreType(wrappedRequest.Original),
				AISBindingRules = FindIszrBindingRulesByAIS(wrappedRequest.Ais).ToList(),
				WS_CertHash = FindCertificateHash(wrappedRequest.Ovm, wrappedRequest.Ais)
			};

			return configuration;
		}

		private ZadostInfoIszrType RestoreType(Object original)
		{
			return original as ZadostInfoIszrType;
		}

	}
}
