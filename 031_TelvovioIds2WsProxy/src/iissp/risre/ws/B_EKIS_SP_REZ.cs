/*
 * Serves one SOAP operation. If the caller is allowed, a WsConfiguration gets the login and
 * signing certificate hashes for the envelope's sender, and a GIisspBEkisSpRez client then
 * executes the envelope on the AIB. The envelope is passed by ref, so whatever ExecuteOnAib leaves
 * in it goes back to the SOAP caller.
 */
using Telvovio.Aib.Server;
using Telvovio.General.ApplicationClient;
using System;
using System.ComponentModel;
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy.iissp.risre.ws
{
	[ToolboxItem(false)]
	[WebService(Namespace = "http://www.telvovio.cz")]
	public class B_EKIS_SP_REZ : BaseIisspWebService, Telvovio.Iissp.Interface.ISI_B21_REZData_OUTSyncBinding
	{
        [WebMethod]
        public void SI_B21_REZData_OUTSync(ref Telvovio.Iissp.Interface.EnvelopeType envelope)
		{
            // This runs outside the try, so a failure here or in PrepareLogFolder reaches the
            // caller unwrapped rather than as a GException.
            SetIisspWebConfigValue();

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("B_EKIS_SP_REZ - SI_B21_REZData_OUTSync");
            
			try
			{
				if (IsAllowed())
				{
					Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B21_REZData_OUTSync");
					Telvovio.Iissp.Interface.WsConfiguration configuration = getConfiguration(Logger);
					// A null header, sender or item throws here, and the catch below wraps that
					// exception.
					configuration.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					configuration.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					((GUserProcess)UserProcess).Initialize();
					Telvovio.Iissp.Client.GIisspBEkisSpRez gIisspBEkisSpRez = new Telvovio.Iissp.Client.GIisspBEkisSpRez((GUserProcess)UserProcess);
					((Telvovio.Iissp.Client.GIisspClient<Telvovio.Iissp.Interface.IGIisspBEkisSpRez>)(object)gIisspBEkisSpRez).SetConfig(configuration);
					Logger.Info("Zavolána výkonná část aplikační logiky.");
					((Telvovio.Iissp.Client.GIisspClient<Telvovio.Iissp.Interface.IGIisspBEkisSpRez>)(object)gIisspBEkisSpRez).ExecuteOnAib(ref envelope);
				}
				else
				{
					Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B21_REZData_OUTSync");
					// If CreateHttpExc returns instead of throwing, control still reaches the
					// final log line.
					CreateHttpExc();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				throw new Telvovio.General.GException(23800109, 23850110, ex);
			}
			Logger.Info("Odpověď odeslána na klienta.");
		}
	}
}
