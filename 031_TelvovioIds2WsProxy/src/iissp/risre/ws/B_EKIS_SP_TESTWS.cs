/*
 * Serves a test SOAP operation whose envelope type comes from the Test interface namespace. When
 * the caller is allowed, it sets only the login certificate hash for the sender and runs the
 * envelope on the AIB through GIisspBEkisSpTestws, returning the modified envelope to the caller.
 */
using Telvovio.Aib.Server;
using Telvovio.General.ApplicationClient;
using System;
using System.ComponentModel;
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy.iissp.risre.ws
{
	[WebService(Namespace = "http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class B_EKIS_SP_TESTWS : BaseIisspWebService, Telvovio.Iissp.Interface.Test.ISI_TESTWS_OUTSyncBinding
	{
        [WebMethod]
        public void SI_TESTWS_OUTSync(ref Telvovio.Iissp.Interface.Test.EnvelopeType envelope)
		{
            SetIisspWebConfigValue();

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("B_EKIS_SP_TESTWS - SI_TESTWS_OUTSync");
            
			try
			{
				if (IsAllowed())
				{
					Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_TESTWS_OUTSync");
					Telvovio.Iissp.Interface.WsConfiguration configuration = getConfiguration(Logger);
					configuration.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					((GUserProcess)UserProcess).Initialize();
					Telvovio.Iissp.Client.GIisspBEkisSpTestws gIisspBEkisSpTestws = new Telvovio.Iissp.Client.GIisspBEkisSpTestws((GUserProcess)UserProcess);
					// SetConfig and ExecuteOnAib are called on the client type directly, so no
					// run-time cast can fail here.
					gIisspBEkisSpTestws.SetConfig(configuration);
					Logger.Info("Zavolána výkonná část aplikační logiky.");
					gIisspBEkisSpTestws.ExecuteOnAib(ref envelope);
				}
				else
				{
					Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_TESTWS_OUTSync");
					// A denial only logs and calls CreateHttpExc, so the request envelope comes
					// back untouched unless that call throws.
					CreateHttpExc();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				throw new Telvovio.General.GException(23800117, 23850118, ex);
			}
			Logger.Info("Odpověď odeslána na klienta.");
		}
	}
}
