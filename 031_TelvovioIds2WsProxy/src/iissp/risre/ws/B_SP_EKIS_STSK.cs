/*
 * Serves the B18 STSK request with the same sequence as the other envelope services. It runs the
 * access check, builds a configuration with the login and signing certificate hashes for the
 * sender, and initializes the user process. A GIisspBSpEkisStsk client then executes the ref
 * envelope on the AIB and leaves the reply in it.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Client;
using Telvovio.Iissp.Interface;
using System;
using System.ComponentModel;
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy.iissp.risre.ws
{
	[WebService(Namespace = "http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class B_SP_EKIS_STSK : BaseIisspWebService, ISI_B18_STSKRqst_OUTSyncBinding
	{
        [WebMethod]
        public void SI_B18_STSKRqst_OUTSync(ref EnvelopeType envelope)
		{
            SetIisspWebConfigValue();

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("B_SP_EKIS_STSK - SI_B18_STSKRqst_OUTSync");
            
			try
			{
				if (IsAllowed())
				{
					Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B18_STSKRqst_OUTSync");
					WsConfiguration configuration = getConfiguration(Logger);
					// Both lookups read envelope.EnvelopeHeader.Sender.Item.Value, so a request
					// missing any of these parts fails here and the catch wraps the exception.
					configuration.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					configuration.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					((GUserProcess)UserProcess).Initialize();
					GIisspBSpEkisStsk gIisspBSpEkisStsk = new GIisspBSpEkisStsk((GUserProcess)UserProcess);
					((GIisspClient<IGIisspBSpEkisStsk>)(object)gIisspBSpEkisStsk).SetConfig(configuration);
					Logger.Info("Zavolána výkonná část aplikační logiky.");
					((GIisspClient<IGIisspBSpEkisStsk>)(object)gIisspBSpEkisStsk).ExecuteOnAib(ref envelope);
				}
				else
				{
					Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B18_STSKRqst_OUTSync");
					CreateHttpExc();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				// Each service in this folder throws its own pair of codes, so the codes in a
				// GException point to the operation that failed.
				throw new GException(23800198, 23850193, ex);
			}
			Logger.Info("Odpověď odeslána na klienta.");
		}
	}
}
