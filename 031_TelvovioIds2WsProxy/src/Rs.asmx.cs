/*
 * SOAP service "Rs" with one method, SignFile: it checks access for the call, initializes the user
 * process, signs the given configuration in place with GFileSigner through the CRL proxy and
 * returns the same configuration. Any failure, including a refused access, reaches the client as a
 * GException.
 */
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Interface;
using Telvovio.Isep.Client;
using Telvovio.Isep.Interface;
using Telvovio.Iissp.Client;
using Telvovio.Iissp.Interface;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.Isoss.Client;
using Telvovio.Isoss.Interface;
using Telvovio.Isir.Client;
using Telvovio.Isir.Interface;
using Telvovio.Ehpn.Client;
using Telvovio.Ehpn.Interface;
using Telvovio.Support.Sign;
using Telvovio.DocConv.Common;
using Telvovio.Security.Service;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz/", Name = "Rs")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class Rs : BaseRsWebService
    {
        [WebMethod]
        public GSignCreateConfig SignFile(GSignCreateConfig signConfig)
        {
            SetRsWebConfigValue();

            // When SaveAllIncomingRequests is set, a log folder named after this call is prepared
            // before anything else.
            if (AibConfigNET48.SaveAllIncomingRequests)
            {
                Logger.PrepareLogFolder("RS - SignFile");
            }
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: RS - SignFile");

                    ((GUserProcess)UserProcess).Initialize();
                    // Built with no certificate store and no log object.
                    GFileSigner fileSigner = new GFileSigner((IGCertificateStore)null, (IGDocConvLog)null);

                    Logger.Info("Zavolána výkonná část aplikační logiky.");

                    // Set before signing so the signer gets the proxy for CRL retrieval.
                    signConfig.SgnWebServiceProxy = Sign.getProxyForCRL();
                    // Passed by ref, so the method returns whatever object SignFile leaves in
                    // signConfig.
                    fileSigner.SignFile(ref signConfig);
                }
                else
                {
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: RS - SignFile");
                    // CreateHttpExc throws inside this try, so the 401 is caught below and
                    // rethrown as GException like any other error.
                    CreateHttpExc();
                }
            }
            catch (System.Exception e)
            {
                Logger.Error(e);
                throw new GException(23800241, 23850232, e, new object[] { });
            }
            // Logged only on success, since every failure leaves through the throw in the catch.
            Logger.Info("Odpověď odeslána na klienta.");
            return signConfig;
        }
    }
}
