/*
 * Serves the B14 ROP operation. After IsAllowed passes, getConfiguration supplies the base
 * configuration and only the login certificate hash for the sender is added. A GIisspBSpEkisRop
 * client then runs the envelope on the AIB and writes the reply into the ref parameter.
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
	public class B_SP_EKIS_ROP : BaseIisspWebService, Telvovio.Iissp.Interface.ISI_B14_ROPData_OUTSyncBinding
	{
        [WebMethod]
		public void SI_B14_ROPData_OUTSync(ref Telvovio.Iissp.Interface.EnvelopeType envelope)
		{
            // This is kept outside the try, so its failures bypass the GException wrapping below.
            SetIisspWebConfigValue();

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("B_SP_EKIS_ROP - SI_B14_ROPData_OUTSync");
            
			try
			{
				if (IsAllowed())
				{
					Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B14_ROPData_OUTSync");
					Telvovio.Iissp.Interface.WsConfiguration configuration = getConfiguration(Logger);
					// Only the login hash is taken from the sender; the signing hash is left as
					// getConfiguration set it.
					configuration.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
					((GUserProcess)UserProcess).Initialize();
					Telvovio.Iissp.Client.GIisspBSpEkisRop gIisspBSpEkisRop = new Telvovio.Iissp.Client.GIisspBSpEkisRop((GUserProcess)UserProcess);
					((Telvovio.Iissp.Client.GIisspClient<Telvovio.Iissp.Interface.IGIisspBSpEkisRop>)(object)gIisspBSpEkisRop).SetConfig(configuration);
					Logger.Info("Zavolána výkonná část aplikační logiky.");
					((Telvovio.Iissp.Client.GIisspClient<Telvovio.Iissp.Interface.IGIisspBSpEkisRop>)(object)gIisspBSpEkisRop).ExecuteOnAib(ref envelope);
				}
				else
				{
					Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B14_ROPData_OUTSync");
					// When access is denied, no client is created and the envelope is never passed
					// to the AIB.
					CreateHttpExc();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				throw new Telvovio.General.GException(23800110, 23850111, ex);
			}
			Logger.Info("Odpověď odeslána na klienta.");

		}
	}
}
