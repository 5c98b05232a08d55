/*
 * Serves the B111 VYKAZ request. If IsAllowed passes, the configuration gets the login and signing
 * certificate hashes for the envelope's sender. A GIisspBSpEkisVykaz client then executes the ref
 * envelope on the AIB, so the caller receives the reply in the same envelope. Failures are logged
 * and rethrown as a GException.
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
	public class B_SP_EKIS_VYKAZ : BaseIisspWebService, ISI_B111_VYKAZRqst_OUTSyncBinding
	{
        [WebMethod]
		public void SI_B111_VYKAZRqst_OUTSync(ref EnvelopeType envelope)
		{
            SetIisspWebConfigValue();

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("B_SP_EKIS_VYKAZ - SI_B111_VYKAZRqst_OUTSync");
            
			try
			{
				if (IsAllowed())
				{
					Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B111_VYKAZRqst_OUTSync");
					WsConfiguration configuration = getConfiguration(Logger);
					configuration.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					configuration.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					((GUserProcess)UserProcess).Initialize();
					// The client is created only after UserProcess.Initialize, and it receives the
					// configuration before ExecuteOnAib is called.
					GIisspBSpEkisVykaz gIisspBSpEkisVykaz = new GIisspBSpEkisVykaz((GUserProcess)UserProcess);
					((GIisspClient<IGIisspBSpEkisVykaz>)(object)gIisspBSpEkisVykaz).SetConfig(configuration);
					Logger.Info("Zavolána výkonná část aplikační logiky.");
					((GIisspClient<IGIisspBSpEkisVykaz>)(object)gIisspBSpEkisVykaz).ExecuteOnAib(ref envelope);
				}
				else
				{
					Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B111_VYKAZRqst_OUTSync");
					// If CreateHttpExc throws, the catch below takes its exception and throws a
					// GException in its place. If it does not throw, the completion message is
					// still logged.
					CreateHttpExc();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				throw new GException(23800199, 23850194, ex);
			}
			Logger.Info("Odpověď odeslána na klienta.");
		}
	}
}
