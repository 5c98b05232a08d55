/*
 * Serves one SOAP operation for the REZAKT envelope. Once IsAllowed succeeds, the configuration
 * gets the login and signing certificate hashes for the envelope's sender. A GIisspBEkisSpRezAkt
 * client, built on the initialized user process, then receives that configuration and executes the
 * ref envelope on the AIB, which may replace it with the reply.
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
	public class B_EKIS_SP_REZ_AKT : BaseIisspWebService, Telvovio.Iissp.Interface.ISI_B24_REZAKTData_OUTSyncBinding
	{
        [WebMethod]
        public void SI_B24_REZAKTData_OUTSync(ref Telvovio.Iissp.Interface.EnvelopeType envelope)
		{
            // This runs before the try, so its exceptions are not turned into a GException.
            SetIisspWebConfigValue();

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("B_EKIS_SP_REZ_AKT - SI_B24_REZAKTData_OUTSync");
            
			try
			{
				if (IsAllowed())
				{
					Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B24_REZAKTData_OUTSync");
					Telvovio.Iissp.Interface.WsConfiguration configuration = getConfiguration(Logger);
					configuration.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					configuration.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					((GUserProcess)UserProcess).Initialize();
					// UserProcess is initialized before the client is built on it, and the
					// configuration is set before ExecuteOnAib runs.
					Telvovio.Iissp.Client.GIisspBEkisSpRezAkt gIisspBEkisSpRezAkt = new Telvovio.Iissp.Client.GIisspBEkisSpRezAkt((GUserProcess)UserProcess);
					((Telvovio.Iissp.Client.GIisspClient<Telvovio.Iissp.Interface.IGIisspBEkisSpRezAkt>)(object)gIisspBEkisSpRezAkt).SetConfig(configuration);
					Logger.Info("Zavolána výkonná část aplikační logiky.");
					((Telvovio.Iissp.Client.GIisspClient<Telvovio.Iissp.Interface.IGIisspBEkisSpRezAkt>)(object)gIisspBEkisSpRezAkt).ExecuteOnAib(ref envelope);
				}
				else
				{
					Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B24_REZAKTData_OUTSync");
					CreateHttpExc();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				// This code pair belongs to this operation only, and the caught exception is kept
				// as the inner exception.
				throw new Telvovio.General.GException(23800111, 23850112, ex);
			}
			Logger.Info("Odpověď odeslána na klienta.");

		}
	}
}
