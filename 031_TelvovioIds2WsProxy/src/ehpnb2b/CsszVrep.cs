/*
 * Exposes SOAP web methods that pass ADIS and ZP portal submissions, VREP submissions and VREP
 * status polls to dedicated client classes and return each client's response. Every method runs
 * the same sequence: apply the web configuration, optionally prepare a per-method log folder, gate
 * on IsAllowed, load the tenant configuration with getConfiguration, initialize UserProcess, build
 * a new client around UserProcess, give it the configuration plus any call-specific values, run
 * ExecuteOnAib, then return Odpoved or OdpovedXml. Clients are locals, so no client state outlives
 * a call. Denied callers get CreateHttpExc and null, and exceptions in the try block become
 * GException.
 */
using System;
using System.ComponentModel;
using Telvovio.General.ApplicationClient;
using System.Web.Services;
using System.Xml;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using Telvovio.General;
//using Telvovio.Aib.Server.Constants;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.VREP;
using Telvovio.Ehpn.Interface.XsdZP;
using Telvovio.Ehpn.Client;

namespace Telvovio.Ids2.WsProxy.ehpnb2b 
{
	/// <summary>
	/// These attributes set the XML namespace of the SOAP contract, ask ASMX to check WS-I Basic
	/// Profile 1.1 conformance, and keep the class out of the designer toolbox. Changing the
	/// namespace changes the message contract that existing callers were built against.
	/// </summary>
	[WebService(Namespace = "http://www.vendor.example/ws/aib/v_1.0.0.0")]
	[WebServiceBinding(ConformsTo=System.Web.Services.WsiProfiles.BasicProfile1_1)]
	[ToolboxItem(false)]
    public class CsszVrep : BaseEhpnB2BWebService
	{
		#region ZavolejAdisPortalStavPodani

        /// <summary>
        /// Volání služby pro zjištění stavu podání na portálu ADIS
        /// </summary>
        /// <param name="AdisPortalUrl">URL služby ADIS on-line</param>
        /// <param name="reqdata">Data s potřebnými parametry</param>
        /// <returns>Odpověď z portálu ADIS</returns>
        [WebMethod]
        public System.Xml.XmlDocument ZavolejAdisPortalStavPodani(string AdisPortalUrl, string reqdata)
        {
            // The web configuration and the optional log folder are set up before the try block.
            // An exception from either of them therefore escapes the catch below and reaches the
            // caller without being wrapped in GException.
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ZavolejAdisPortalStavPodani");
            try
            {
                // When IsAllowed is false, none of the work in this branch runs: no configuration
                // is loaded, UserProcess.Initialize is not called and no client is created.
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ZavolejAdisPortalStavPodani");

                    // načtení konfigurace multitenantní
                    WsConfiguration wsconfig = getConfiguration(Logger);

                    // The order is getConfiguration, then Initialize, then client construction,
                    // then SetConfig. The client is therefore always built around an already
                    // initialized UserProcess.
                    UserProcess.Initialize();

                    //vytvoření instance výkonné části pomocí správce
                    var ehpnClient = new GPortalAdisStavPodani(UserProcess);
                    ehpnClient.SetConfig(wsconfig);
                    // The caller's URL is written onto the same wsconfig instance that SetConfig
                    // received one line earlier. It is set before ExecuteOnAib starts the call.
                    wsconfig.AdisPortalUrl = AdisPortalUrl;

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    // reqdata is forwarded as the raw string, with no parsing or null check here.
                    // The result is read from Odpoved as an XmlDocument once the call returns.
                    ehpnClient.ExecuteOnAib(reqdata);
                    Logger.Info("Odpověď odeslána na klienta.");
                    // Whatever Odpoved holds, including null, is returned as it stands. Nothing
                    // here checks the client's result.
                    return ehpnClient.Odpoved;
                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPN - ZavolejAdisPortalStavPodani");
                    // If CreateHttpExc returns, the caller gets null. If it throws, the catch
                    // below logs and wraps that exception like any other.
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }


            }
            catch (Exception e)
            {
                Logger.Error(e);
                // Any exception from the try block is logged and then replaced by a GException
                // built from two numeric codes and the original exception. Each web method in this
                // class uses a different first code.
                throw new GException(23380009, 23380006, e);
            }
        }
		#endregion


		#region ZavolejAdisPortalSubmit

        /// <summary>
        /// Volání služby pro odeslání podání na portál ADIS
        /// </summary>
        /// <param name="AdisPortalUrl">URL služby ADIS on-line</param>
        /// <param name="reqdata">Data s potřebnými parametry</param>
        /// <param name="SignOnAib">Informace, zda bude podpis vytvořen na AIB</param>
        /// <remarks>SignOnAib == false volá se Common služba pro transformaci žádosti na podepsanou XML</remarks>
        /// <returns>Odpověď z ADIS data pro odeslání na ADIS</returns>
        [WebMethod]
        public System.Xml.XmlDocument ZavolejAdisPortalSubmit(string AdisPortalUrl, string reqdata, bool SignOnAib)
        {
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ZavolejAdisPortalSubmit");

            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ZavolejAdisPortalSubmit");

                      // načtení konfigurace multitenantní
                    WsConfiguration wsconfig = getConfiguration(Logger);

                    UserProcess.Initialize();
                    
                    //vytvoření instance výkonné části pomocí správce
                    var ehpnClient = new GPortalAdisSubmit(UserProcess);
                    ehpnClient.SetConfig(wsconfig);
                    // VREPZPADISSignOnAib is the one signing flag shared by the ADIS submit, the
                    // ZP submit and both VREP poll methods. Each sets it on the wsconfig it got
                    // from getConfiguration, after SetConfig and before ExecuteOnAib, just like
                    // the URL.
                    wsconfig.VREPZPADISSignOnAib = SignOnAib;
                    wsconfig.AdisPortalUrl = AdisPortalUrl;

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    // The flow matches the status query except for the client type and the extra
                    // signing flag. The XmlDocument in Odpoved is handed back directly.
                    ehpnClient.ExecuteOnAib(reqdata);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return ehpnClient.Odpoved;
                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPN - ZavolejAdisPortalSubmit");
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }

            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw new GException(23380008, 23380005, e);
            }
        }
	    #endregion


		#region ZavolejZpPortalSubmit

        /// <summary>
        /// Volání služby pro odeslání podání na portál ZP
        /// </summary>
        /// <param name="ZpPortalUrl">URL portálu pro odeslání</param>
        /// <param name="SignOnAib">Informace, zda bude podpis vytvořen na AIB</param>
        /// <remarks>SignOnAib == false volá se Common služba pro transformaci žádosti na podepsanou XML</remarks>
        /// <param name="req">Data s potřebnými parametry</param>
        /// <returns>Odpověď z portálu ZP</returns>
        [WebMethod]
        public Telvovio.Ehpn.Interface.XsdZP.Komunikace ZavolejZpPortalSubmit(string ZpPortalUrl, bool SignOnAib, Telvovio.Ehpn.Interface.XsdZP.Komunikace req)
        {
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ZavolejZpPortalSubmit");

            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ZavolejZpPortalSubmit");

                      // načtení konfigurace multitenantní
                    WsConfiguration wsconfig = getConfiguration(Logger);

                    UserProcess.Initialize();
                    
                    //vytvoření instance výkonné části pomocí správce
                    var ehpnClient = new GPortalZpSubmit(UserProcess);
                    ehpnClient.SetConfig(wsconfig);
                    // The ZP URL goes into its own ZpPortalUrl property, separate from
                    // AdisPortalUrl. The ADIS methods in this class never set it.
                    wsconfig.ZpPortalUrl = ZpPortalUrl;
                    wsconfig.VREPZPADISSignOnAib = SignOnAib;

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    // req is the Komunikace object that ASMX deserialized from the SOAP body, and
                    // it is passed on without a null check. The reply is also a Komunikace object
                    // rather than an XmlDocument, so both ends of this operation are typed.
                    ehpnClient.ExecuteOnAib(req);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return ehpnClient.Odpoved;
                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPN - ZavolejZpPortalSubmit");
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }

            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw new GException(23380007, 23380004, e);
            }
        }
	    #endregion


        
        #region konce
        /// <summary>
        /// ASMX creates the service instance for each request through this public parameterless
        /// constructor. It does no work, so all per-call setup happens inside each web method.
        /// </summary>
        public CsszVrep()
		{
		}

        #endregion


        #region ZavolejVrepDzdpnPoll

        /// <summary>
        /// Načte status DZDPN z portálu ČSSZ
        /// </summary>
        /// <param name="corrid">Korelační id pro dotázání se na výsledek</param>
        /// <param name="vs">Variabilní symbol</param>
        /// <param name="SignOnAib">Informace, zda bude podpis vytvořen na AIB</param>
        /// <remarks>SignOnAib == false volá se Common služba pro transformaci žádosti na podepsanou XML</remarks>
        [WebMethod]
        public string ZavolejVrepDzdpnPoll(string corrid, string vs, bool SignOnAib)
        {
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ZavolejVrepDzdpnPoll");
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: EHPN - ZavolejVrepDzdpnPoll");

                      // načtení konfigurace multitenantní
                    WsConfiguration wsconfig = getConfiguration(Logger);

                    UserProcess.Initialize();
                    
                    //vytvoření instance výkonné části pomocí správce
                    var ehpnClient = new GCsszVrepDzdpnPoll(UserProcess);
                    ehpnClient.SetConfig(wsconfig);
                    // In this method vs and SignOnAib reach the client only through wsconfig,
                    // because ExecuteOnAib receives nothing but corrid.
                    wsconfig.VREPVariabilniSymbol = vs;//nastavit jen tady
                    wsconfig.VREPZPADISSignOnAib = SignOnAib;

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    ehpnClient.ExecuteOnAib(corrid);
                    Logger.Info("Odpověď odeslána na klienta.");
                    // The result comes from OdpovedXml rather than Odpoved and is returned as a
                    // string. A null there is passed through unchanged.
                    return ehpnClient.OdpovedXml;
                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPN - ZavolejVrepDzdpnPoll");
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }

            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw new GException(23800251, 23850241, e);
            }
        }

        #endregion

        #region ZavolejVrepDznpPoll

        /// <summary>
        /// Načte status DZNP z portálu ČSSZ
        /// </summary>
        /// <param name="corrid">Korelační id pro dotázání se na výsledek</param>
        /// <param name="vs">Variabilní symbol</param>
        /// <param name="SignOnAib">Informace, zda bude podpis vytvořen na AIB</param>
        /// <remarks>SignOnAib == false volá se Common služba pro transformaci žádosti na podepsanou XML</remarks>
        [WebMethod]
        public string ZavolejVrepDznpPoll(string corrid, string vs, bool SignOnAib)
        {
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ZavolejVrepDznpPoll");
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: EHPN - ZavolejVrepDznpPoll");

                      // načtení konfigurace multitenantní
                    WsConfiguration wsconfig = getConfiguration(Logger);

                    UserProcess.Initialize();
                    
                    //vytvoření instance výkonné části pomocí správce
                    var ehpnClient = new GCsszVrepDznpPoll(UserProcess);
                    // Apart from the client class, the log folder name and the exception codes,
                    // this method matches ZavolejVrepDzdpnPoll step for step, including how vs and
                    // SignOnAib reach the client through wsconfig.
                    ehpnClient.SetConfig(wsconfig);
                    wsconfig.VREPVariabilniSymbol = vs;
                    wsconfig.VREPZPADISSignOnAib = SignOnAib;

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    // ExecuteOnAib again receives only corrid, and the string returned below is
                    // read from OdpovedXml.
                    ehpnClient.ExecuteOnAib(corrid);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return ehpnClient.OdpovedXml;
                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPN - ZavolejVrepDznpPoll");
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }

            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw new GException(23380011, 23380008, e);
            }
        }

        #endregion






        #region ZavolejVREPpoll (staré)

        /// <summary>
        /// Posílá dotaz na obdržení informace o zprácování podaní do ČSSZ pomocí VREP
        /// </summary>
        /// <param name="req">Data s potřebnými parametry</param>
        /// <returns>Korelační id o posílané zprávě</returns>
        [WebMethod]
        public string ZavolejVrepPoll(GVrepPollReqDataDto req)
        {
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ZavolejVrepPoll");
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: EHPN - ZavolejVrepDzdpnSubmit");

                      // načtení konfigurace multitenantní
                    WsConfiguration wsconfig = getConfiguration(Logger);

                    UserProcess.Initialize();
                    
                    //vytvoření instance výkonné části pomocí správce
                    var ehpnClient = new GCsszVrepPoll(UserProcess);
                    // Unlike the two poll methods above, nothing call-specific is written to
                    // wsconfig. The method's only parameter, req, travels whole to ExecuteOnAib.
                    ehpnClient.SetConfig(wsconfig);

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    // req is the GVrepPollReqDataDto from the SOAP body, and it is forwarded
                    // without a null check.
                    ehpnClient.ExecuteOnAib(req);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return ehpnClient.Odpoved;
                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPN - ZavolejVrepSubmit");
                    CreateHttpExc(); //generuj chybu
                    return null;
                }


            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw new GException(23380003, 23380002, e);
            }
        }

        

        /// <summary>
        /// Submits a GVrepSubmitReqDataDto through GCsszVrepDzdpnSubmit and returns the client's
        /// Odpoved string. ZavolejVrepDznpSubmit and ZavolejVrepSubmit take the same request type
        /// but differ in their client class, and ZavolejVrepSubmit also does not copy req.vs into
        /// wsconfig.
        /// </summary>
        [WebMethod]
        public string ZavolejVrepDzdpnSubmit(GVrepSubmitReqDataDto req)
        {
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ZavolejVREP");
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: EHPN - ZavolejVrepDzdpnSubmit");

                    // načtení konfigurace multitenantní
                    WsConfiguration wsconfig = getConfiguration(Logger);

                    UserProcess.Initialize();

                    //vytvoření instance výkonné části pomocí správce
                    var ehpnClient = new GCsszVrepDzdpnSubmit(UserProcess);
                    // SetConfig comes right after construction, so the client already holds
                    // wsconfig before vs is added to it.
                    ehpnClient.SetConfig(wsconfig);

                    // Reading req.vs dereferences req before ExecuteOnAib. A missing request
                    // therefore fails here with a NullReferenceException, which the catch below
                    // logs and turns into a GException.
                    wsconfig.VREPVariabilniSymbol = req.vs;//nastavit jen tady
                    
                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    // req is still passed whole to the client, vs included, so vs reaches the
                    // client both inside req and through wsconfig.
                    ehpnClient.ExecuteOnAib(req);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return ehpnClient.Odpoved;
                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPN - ZavolejVrepDzdpnSubmit");
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }


            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw new GException(23800250, 23850241, e);
            }
        }

        /// <summary>
        /// Same flow as ZavolejVrepDzdpnSubmit, except that the request goes to
        /// GCsszVrepDznpSubmit, the log folder has its own name and failures carry a different pair
        /// of codes.
        /// </summary>
        [WebMethod]
        public string ZavolejVrepDznpSubmit(GVrepSubmitReqDataDto req)
        {
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ZavolejVREPDZNP25");
            try
            {
                if (IsAllowed())
                {
                   
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: EHPN - ZavolejVrepDznpSubmit");

                  // načtení konfigurace multitenantní
                WsConfiguration wsconfig = getConfiguration(Logger);

                UserProcess.Initialize();
                
                //vytvoření instance výkonné části pomocí správce
                var ehpnClient = new GCsszVrepDznpSubmit(UserProcess);
                ehpnClient.SetConfig(wsconfig);

                
                // As in the DZDPN submit, a null req throws here before any client call is made.
                wsconfig.VREPVariabilniSymbol = req.vs;//nastavit jen tady
                
                Logger.Info("Zavolána výkonná část aplikační logiky.");
                ehpnClient.ExecuteOnAib(req);
                Logger.Info("Odpověď odeslána na klienta.");
                return ehpnClient.Odpoved;

                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPN - ZavolejVrepDznpSubmit");
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }


            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw new GException(23380010, 23380007, e);
            }
        }

        #endregion ZavolejVREPpoll (staré)


        #region ZavolejVrepSubmit

        /// <summary>
        /// Odešle podání do ČSSZ pomocí VREP
        /// </summary>
        [WebMethod]
        public string ZavolejVrepSubmit(GVrepSubmitReqDataDto req)
        {
            SetEhpnB2BpWebConfigValue();
            
            if (Telvovio.Aib.Server.AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ZavolejVrepSubmit");
            try
            {
                // Takes the same GVrepSubmitReqDataDto as the DZDPN and DZNP submits, but never
                // dereferences req itself. A null request therefore reaches GCsszVrepSubmit
                // unchanged.
                if ( IsAllowed()	)
                {

                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: EHPN - ZavolejVrepSubmit");


                // načtení konfigurace multitenantní
                WsConfiguration wsconfig = getConfiguration(Logger);

                UserProcess.Initialize();

                //vytvoření instance výkonné části pomocí správce
                var ehpnClient = new GCsszVrepSubmit(UserProcess);
                // No call-specific values are added to wsconfig, so the client works with the
                // configuration exactly as getConfiguration returned it.
                ehpnClient.SetConfig(wsconfig);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                ehpnClient.ExecuteOnAib(req);
                Logger.Info("Odpověď odeslána na klienta.");
                return ehpnClient.Odpoved;

                }
                else
                {
                    //nepovoleny pristup do AIBu
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: EHPN - ZavolejVrepDzdpnSubmit");
                    CreateHttpExc(); //generuj chybu
                    Logger.Info("Odpověď odeslána na klienta.");
                    return null;
                }


            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw new GException(23380002, 23380001, e);
            }
        }
		#endregion ZavolejVrepSubmit



    }
}
