/*
 * Hosts the single SOAP operation IkreDpnInfoOPrevzetiPodaniSO. It checks access, loads the tenant
 * configuration, stores the hash that getLoginCertificateHash derives from the request's client
 * id, and runs the client-library class of the same name, returning its Odpoved. Because the class
 * implements the generated binding interface, the web method's name, parameter type and return
 * type must keep matching that interface.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Schema;

using System.Security.Cryptography;

using Telvovio.General;

using Telvovio.Ehpn.Client;
using Telvovio.Ehpn.Interface;

using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO;
using Telvovio.Ehpn.Interface.InfoOPrevzetiPodaniSO;
//using Telvovio.Aib.Server.Constants;

namespace Telvovio.Ids2.WsProxy.ehpnb2b 
{
	[WebService(Namespace="urn:cz:isvs:cssz:services:IkreDpnInfoOPrevzetiPodaniSO:v1")]
	[ToolboxItem(false)]
    public class GIkreDpnInfoOPrevzetiPodaniSO : BaseEhpnB2BWebService, IIkreDpnInfoOPrevzetiPodaniSOBinding
    {

        [WebMethod]
        public IkreDpnInfoOPrevzetiPodaniSOOdpovedType IkreDpnInfoOPrevzetiPodaniSO(IkreDpnInfoOPrevzetiPodaniSOType IkreDpnInfoOPrevzetiPodaniSO1)
        {
            // Configuration setup and the optional log folder sit outside the try block, so their
            // exceptions are not wrapped in GException.
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("IkreDpnInfoOPrevzetiPodaniSO");
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: EHPNB2B - IkreDpnInfoOPrevzetiPodaniSO");

                        // načtení konfigurace multitenantní
                    WsConfiguration wsconfig = getConfiguration(Logger);

                    // vytáhnout z certifikatu hash
                    wsconfig.KryptOtiskCertifTechUziv = getLoginCertificateHash(IkreDpnInfoOPrevzetiPodaniSO1.PozadavekHlavicka.KlientInfo.KlientId, Logger);
                    
                    // The hash line above walks PozadavekHlavicka.KlientInfo.KlientId without null
                    // checks. A request missing any of these throws a NullReferenceException that
                    // the catch wraps. The hash is stored before Initialize and before SetConfig
                    // hands wsconfig to the client.
                    UserProcess.Initialize();

                    //vytvoření instance výkonné části pomocí správce
                    var ehpnClient = new Telvovio.Ehpn.Client.GIkreDpnInfoOPrevzetiPodaniSO(UserProcess);
                    // The client above is fully qualified because its simple name is the name of
                    // this service class.
                    ehpnClient.SetConfig(wsconfig);

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    ehpnClient.ExecuteOnAib(IkreDpnInfoOPrevzetiPodaniSO1);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return ehpnClient.Odpoved;

                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPNB2B - IkreDpnInfoOPrevzetiPodaniSO");
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }

            }
            catch (Exception e)
            {
                Logger.Error(e);
                // Failures are logged and rethrown as a GException with this operation's own code
                // pair.
                throw new GException(23800248, 23850240, e);
            }
        }
    }
}
