/*
 * Serves the SOAP operation IkreDpnInfoOUkonceniDpnSO by gating on IsAllowed, loading the tenant
 * configuration, and adding the certificate hash that getLoginCertificateHash returns for the
 * request's KlientId. It then passes the whole request to the matching client class, whose Odpoved
 * is returned. Implementing the generated binding interface ties the method signature to that
 * interface.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Schema;

using System.Security.Cryptography;

using Telvovio.General;

using Telvovio.Ehpn.Client;
using Telvovio.Ehpn.Interface;

using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO;
using Telvovio.Ehpn.Interface.InfoOUkonceniDpnSO;
//using Telvovio.Aib.Server.Constants;

namespace Telvovio.Ids2.WsProxy.ehpnb2b 
{
	[WebService(Namespace="urn:cz:isvs:cssz:services:IkreDpnInfoOUkonceniDpnSO:v1")]
	[ToolboxItem(false)]
    public class GIkreDpnInfoOUkonceniDpnSO : BaseEhpnB2BWebService, IIkreDpnInfoOUkonceniDpnSOBinding
    {
        [WebMethod]
        public IkreDpnInfoOUkonceniDpnSOOdpovedType IkreDpnInfoOUkonceniDpnSO(IkreDpnInfoOUkonceniDpnSOType IkreDpnInfoOUkonceniDpnSO1)
        {
            // The web configuration and the log folder are prepared before the try block, so
            // failures there are not turned into GException.
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("IkreDpnInfoOUkonceniDpnSO");
            try
            {
                if (IsAllowed())
                {
                     Logger.Info("Uživateli byl povolen přístup do AIB pro volání: EHPNB2B - IkreDpnInfoOUkonceniDpnSO");

                    // načtení konfigurace multitenantní
                    WsConfiguration wsconfig = getConfiguration(Logger);

                    // vytáhnout z certifikatu hash
                    wsconfig.KryptOtiskCertifTechUziv = getLoginCertificateHash(IkreDpnInfoOUkonceniDpnSO1.PozadavekHlavicka.KlientInfo.KlientId, Logger);
                    
                    // Initialize follows the hash lookup. A null PozadavekHlavicka, KlientInfo or
                    // KlientId makes that lookup throw first, and the catch converts the error
                    // into GException.
                    UserProcess.Initialize();

                    //vytvoření instance výkonné části pomocí správce
                    var ehpnClient = new Telvovio.Ehpn.Client.GIkreDpnInfoOUkonceniDpnSO(UserProcess);
                    // The client type is written fully qualified because it has the same simple
                    // name as this class. SetConfig receives wsconfig with the hash already set.
                    ehpnClient.SetConfig(wsconfig);

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    ehpnClient.ExecuteOnAib(IkreDpnInfoOUkonceniDpnSO1);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return ehpnClient.Odpoved;

                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPNB2B - IkreDpnInfoOUkonceniDpnSO");
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }

            }
            catch (Exception e)
            {
                Logger.Error(e);
                // Errors are logged and replaced by a GException carrying this operation's code
                // pair and the original exception.
                throw new GException(23800247, 23850238, e);
            }
        }

    }
}
