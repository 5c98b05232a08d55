/*
 * Serves the B11 INBOX request. An allowed caller gets a WsConfiguration carrying the login and
 * signing certificate hashes for the envelope's sender. A GIisspBSpEkisInbox client, built after
 * the user process is initialized, then executes the ref envelope on the AIB. The reply travels
 * back in the same envelope, and failures are logged and wrapped in a GException.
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
	[ToolboxItem(false)]
	[WebService(Namespace = "http://www.telvovio.cz")]
	public class B_SP_EKIS_INBOX : BaseIisspWebService, ISI_B11_INBOXRqst_OUTSyncBinding
	{
        [WebMethod]
		public void SI_B11_INBOXRqst_OUTSync(ref EnvelopeType envelope)
		{
            SetIisspWebConfigValue();

            // When SaveAllIncomingRequests is set, a log folder named after the service and
            // operation is prepared before any access check.
            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("B_SP_EKIS_INBOX - SI_B11_INBOXRqst_OUTSync");
            
			try
			{
				if (IsAllowed())
				{
					Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B11_INBOXRqst_OUTSync");
					WsConfiguration configuration = getConfiguration(Logger);
					configuration.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					configuration.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					((GUserProcess)UserProcess).Initialize();
					GIisspBSpEkisInbox gIisspBSpEkisInbox = new GIisspBSpEkisInbox((GUserProcess)UserProcess);
					((GIisspClient<IGIisspBSpEkisInbox>)(object)gIisspBSpEkisInbox).SetConfig(configuration);
					Logger.Info("Zavolána výkonná část aplikační logiky.");
					((GIisspClient<IGIisspBSpEkisInbox>)(object)gIisspBSpEkisInbox).ExecuteOnAib(ref envelope);
				}
				else
				{
					Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B11_INBOXRqst_OUTSync");
					CreateHttpExc();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				// The exception is logged before it is wrapped, so its details are in the log even
				// though the caller sees only the GException.
				throw new GException(23800153, 23850148, ex);
			}
			Logger.Info("Odpověď odeslána na klienta.");
		}
	}
}
