/*
 * Wraps calls to a SOAP web service for outgoing data messages: creating an outgoing message with
 * attachments, fetching the states of outgoing messages, and confirming one as processed. The
 * connection settings (URL, authentication type, login, password, KodUtvaru) are instance
 * properties, set by a constructor or directly. Every public operation uses them in the same
 * order: CheckDatoveZpravySvc validates them, GetBareService builds a fresh DatoveZpravy proxy
 * with credentials and a SpisovyUzelHeader, and then the web method is called. Failures are logged
 * through one shared static logger and rethrown as G* exceptions. SOAP faults are read from their
 * Detail XML into a Czech text that becomes the exception argument.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Tools.eSAT.Classes;
using Telvovio.Tools.TranSoft;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;

namespace Telvovio.Tools.eSAT
{
    /// <summary>
    /// Instances keep no connection between calls. Each operation creates its own proxy, so a
    /// property changed between two calls takes effect on the next one.
    /// </summary>
    public class GDzConnector : IGObject
    {
        /// <summary>
        /// The text form pads the minor number to three digits: MinorVersion 14 appears as "014",
        /// which with MajorVersion 10 gives "10.014".
        /// </summary>
        public const string VersionAsText = "10.014";
        public const short MajorVersion = 10;
        public const short MinorVersion = 14;


        /// <summary>
        /// Defaults to Windows authentication. A connector made by the parameterless constructor
        /// therefore fails CheckDatoveZpravySvc until UserLogin and UserPassword are set to
        /// non-empty values.
        /// </summary>
        private GTranSoftAuthTypeEnum m_TypAuth = GTranSoftAuthTypeEnum.windows;
        /// <summary>
        /// Starts empty, and CheckDatoveZpravySvc rejects it as shorter than seven characters, so
        /// it must be set before any operation runs.
        /// </summary>
        private string m_sServiceUrl = "";
        private string m_sUserLogin = "";
        /// <summary>
        /// CheckDatoveZpravySvc writes only the length of the password to the log, never its text;
        /// GetBareService passes the value on in a NetworkCredential.
        /// </summary>
        private string m_sUserPassword = "";

        /// <summary>
        /// Sent as SpisovyUzel in the SOAP header of every call. CheckDatoveZpravySvc requires it
        /// to be non-empty, so this default lets a connector pass that check without setting it.
        /// </summary>
        private string m_sKodUtvaru = "CZ900000";

        /// <summary>
        /// Static, so all connectors share one logger, and every method in the class logs through
        /// it.
        /// </summary>
        private static readonly IGLogger Log2 = GLogManager.CurrentClassLogger();

        #region Properties

        public GTranSoftAuthTypeEnum AuthType { get { return m_TypAuth; } set { m_TypAuth = value; } }

        public string ServiceUrl { get { return m_sServiceUrl; } set { m_sServiceUrl = value; } }
        
        public string UserLogin { get { return m_sUserLogin; } set { m_sUserLogin = value; } }
        
        public string UserPassword { get { return m_sUserPassword; } set { m_sUserPassword = value; } }

        /// <summary>
        /// Reference na IGLogger
        /// </summary>
        [Obsolete("Nepoužívat. API používá vlastní referenci na IGLogger.")]
        public IGLogEngine Log { get { return m_oLogger; } set { m_oLogger = value; } }

        /// <summary>
        /// The class's own methods log through Log2; this field is read and written only by the Log
        /// property.
        /// </summary>
        private IGLogEngine m_oLogger = null;

        public string KodUtvaru { get { return m_sKodUtvaru; } set { m_sKodUtvaru = value; } }

        #endregion Properties


        #region Konstruktory

        public GDzConnector() { }

        /// <summary>
        /// Assigns through the properties, and KodUtvaru keeps its default. Nothing is validated
        /// here: bad values come to light only when an operation calls CheckDatoveZpravySvc.
        /// </summary>
        public GDzConnector(string serviceUrl, GTranSoftAuthTypeEnum authType, string userLogin, string userPassword)
        {
            ServiceUrl = serviceUrl;
            AuthType = authType;
            UserLogin = userLogin;
            UserPassword = userPassword;
        }

        /// <summary>
        /// Použij konstruktor bez logovacího objektu
        /// </summary>
        [Obsolete("Použij konstruktor bez logovacího objektu")]
        public GDzConnector(string serviceUrl, GTranSoftAuthTypeEnum authType, string userLogin, string userPassword, IGLogEngine log)
        {
            // Works like the four-argument constructor; the log argument is not stored anywhere.
            ServiceUrl = serviceUrl;
            AuthType = authType;
            UserLogin = userLogin;
            UserPassword = userPassword;
        }

        #endregion Konstruktory


        #region GetBareService()

        /// <summary>
        /// Proxy pro WS, který je připraven na volání.
        /// </summary>
        public DatoveZpravy GetBareService()
        {
            // A new proxy is built on every call, so each operation sees the current property
            // values and no proxy is shared between calls.
            DatoveZpravy service = new DatoveZpravy();
            service.Url = ServiceUrl;

            // Credentials are attached only for Windows authentication; for anonymous access the
            // proxy is sent without them.
            if (AuthType == GTranSoftAuthTypeEnum.windows)
            {
                NetworkCredential oCredential = new NetworkCredential(UserLogin, UserPassword); 
                service.Credentials = oCredential; 
            }

            // Every request carries this header. Its SpisovyUzel value is KodUtvaru, which the
            // validation requires to be non-empty.
            SpisovyUzelHeader oHeader = new SpisovyUzelHeader(); 
            oHeader.SpisovyUzel = KodUtvaru; 
            service.SpisovyUzelHeaderValue = oHeader; 

            return service;
        }

        #endregion GetBareService()


        #region VytvoreniOdchoziDatoveZpravy(...)

        /// <summary>
        /// Předá Webové službě GD příkaz pro vytvoření odchozí datové zprávy (podle zadaných parametrů a připojených příloh).
        /// </summary>
        /// <param name="agendovyId">Volací systém předá identifikátor agendového systému.</param>
        /// <param name="idDsPrijemce">Vyplňuje se identifikátor datové schránky, kam má být dokument směrován.</param>
        /// <param name="vec">Povinné pole obsahující textový popis podstaty obsahu datové zprávy.</param>
        /// <param name="zmocneni">Pole obsahuje informace o zmocnění; pokud nemá volací systém tyto informace neplatná data neposílá a zabrání v konstrukci tohoto parametru.</param>
        /// <param name="vaseCj">Obsahuje hodnotu čísla jednacího z datové zprávy od odesílatele.</param>
        /// <param name="vaseZnacka">Obsahuje hodnotu spisové značky z datové zprávy od odesílatele.</param>
        /// <param name="KRukam">Obsahuje hodnotu textového pole "K rukám" z datové zprávy od odesílatele.</param>
        /// <param name="prizDoVlRukou">Obsahuje příznak, zda se má datová zpráva doručovat do vlastních rukou příjemce.</param>
        /// <param name="prizZakazFikce">Obsahuje příznak, zda se má datová zpráva doručovat bez desetidenní tzv. fikce doručení, použití fikce lze pouze v případě, že se doručuje fyzické nebo právnické osobě, která nemá povinnost dodávat na svou adresu pro doručování, nebo fyzické osobě která zadala svoji adresu pro doručování datových zpráv, tuto kontrolu provádí Webová URES služba dálkového přístupu.</param>
        /// <param name="prilohy">Pole obsahuje přílohy k datové zprávě; v datové zprávě nabývá atribut "druh" hodnoty "ESSL".</param>
        /// <exception cref="String">V případě neúspěšného provedení může volání metody vyvolat chybu:
        /// 
        /// XML
        /// <Detail>
        ///   <Fault Code="APPLICATION|SYSTEM|SECURITY">
        ///     <errorMessage>Slovní popis chyby</errorMessage>
        ///   <method>Název metody služby, ve které chyba nastala.</method>
        ///   </Fault>
        /// </Detail>
        /// 
        /// APPLICATION: nastala aplikační chyba, nejsou splněny předpoklady pro zpracování požadavku
        /// SYSTEM: nastala systémová chyba
        /// SECURITY: problém s autorizací na Webové službě dálkového přístupu, pokud je volána s chybnými přístupovými údaji.</exception>
        public void VytvoreniOdchoziDatoveZpravy(GString agendovyId, GString idDsPrijemce, GString vec, GInformaceOZmocneni zmocneni, GString vaseCj,
                                                    GString vaseZnacka, GString KRukam, GInt16 prizDoVlRukou, GInt16 prizZakazFikce, List<GPrilohaMailuDZ> prilohy)
        {
            Log2.Info("VytvoreniOdchoziDatoveZpravy():START");

            

            // Counted before validation so that a null list gives 0. A null list is still rejected
            // below, and this count later sets the size of the attachment array.
            int iPocetPriloh = (prilohy == null) ? 0 : prilohy.Count;

            #region Kontrola vstupních dat 

            try
            {

                // Connection settings are checked first, so a misconfigured connector fails before
                // any argument is examined.
                CheckDatoveZpravySvc();

                // The three required text arguments must be non-null and non-empty, and each
                // failure has its own error number.
                if (agendovyId == null || agendovyId.IsNullOrEmpty)
                {
                    throw new GArgumentNullException(24512008, "VytvoreniOdchoziDatoveZpravy(agendovyId)");
                }
                if (idDsPrijemce == null || idDsPrijemce.IsNullOrEmpty)
                {
                    throw new GArgumentNullException(24512009, "VytvoreniOdchoziDatoveZpravy(idDsPrijemce)");
                }
                if (vec == null || vec.IsNullOrEmpty)
                {
                    throw new GArgumentNullException(24512010, "VytvoreniOdchoziDatoveZpravy(vec)");
                }

                // Optional arguments are replaced with neutral values so that the header code
                // below can read them without null checks: an empty authorization, empty strings,
                // and flags set to 0.
                if (zmocneni == null)
                {
                    zmocneni = new GInformaceOZmocneni(GInt32.Null, GInt16.Null, GString.Null, GString.Null, GString.Null);
                }

                if (vaseCj == null)
                {
                    vaseCj = new GString(""); 
                }

                if (vaseZnacka == null)
                {
                    vaseZnacka = new GString("");
                }

                if (KRukam == null)
                {
                    KRukam = new GString("");
                }

                // A flag counts as missing when the reference is null or when it holds a null
                // value. Both cases become 0, which means false in the header.
                if (prizDoVlRukou == null || prizDoVlRukou.IsNull)
                {
                    prizDoVlRukou = new GInt16(0);
                }

                if (prizZakazFikce == null || prizZakazFikce.IsNull)
                {
                    prizZakazFikce = new GInt16(0);
                }

                // Attachments are mandatory. A null list throws an argument error and an empty
                // list throws a separate non-fatal error, so this method never sends a message
                // without at least one attachment.
                if (prilohy == null)
                {
                    throw new GArgumentNullException(24512011, "VytvoreniOdchoziDatoveZpravy(prilohy)");
                }

                if (iPocetPriloh < 1)
                {
                    throw new GNonFatalException(24512007, 24512007);
                }

                Log2.Debug("VytvoreniOdchoziDatoveZpravy():Data zkontrolována OK.");

            }
            catch (Exception oEx)
            {
                // Validation errors are logged and passed on with their own type. Errors in the
                // following steps are wrapped instead.
                Log2.Error(oEx, "");
                throw oEx;
            }

            #endregion


            #region Nastavení hlavičky odchozí datové zprávy 

            // Obtained only after validation has passed, so the proxy is built from checked
            // settings.
            DatoveZpravy service = GetBareService();
            HlavickaDatoveZpravy oHlavicka = new HlavickaDatoveZpravy();
            // Sized from the count taken earlier. The loop below fills one slot per list item, in
            // list order.
            ObsahSouboru[] oPrilohy = new ObsahSouboru[iPocetPriloh];

            try
            {

                // Text values are sent trimmed through BaseValueTrimmed, so leading and trailing
                // spaces never reach the service.
                oHlavicka.IdDatoveSchrankyPrijemce = idDsPrijemce.BaseValueTrimmed;
                oHlavicka.Vec = vec.BaseValueTrimmed;
                oHlavicka.Zmocneni_Zakon = zmocneni.Zakon;
                oHlavicka.Zmocneni_Rok = zmocneni.Rok;
                oHlavicka.Zmocneni_Paragraf = zmocneni.Paragraf;
                oHlavicka.Zmocneni_Odstavec = zmocneni.Odstavec;
                oHlavicka.Zmocneni_Pismeno = zmocneni.Pismeno;
                oHlavicka.VaseCj = vaseCj.BaseValueTrimmed;
                oHlavicka.VaseSpisovaZnacka = vaseZnacka.BaseValueTrimmed;
                oHlavicka.KRukam = KRukam.BaseValueTrimmed;
                // Any positive value sets the flag: 1 or 5 give true, while 0 or a negative value
                // give false.
                oHlavicka.DoVlastnichRukou = (prizDoVlRukou.BaseValue > 0) ? true : false;
                oHlavicka.ZakazatDoruceniFikci = (prizZakazFikce.BaseValue > 0) ? true : false;


                int i = 0;
                ObsahSouboru oSoub;

                // Each attachment is copied into a service ObsahSouboru with only its name and
                // content. i tracks the array slot, so the third list item lands in oPrilohy[2].
                foreach (GPrilohaMailuDZ oPriloha in prilohy)
                {
                    oSoub = new ObsahSouboru();
                    oSoub.Nazev = oPriloha.Nazev;
                    oSoub.Obsah = oPriloha.Obsah;
                    oPrilohy[i] = oSoub;
                    i++;
                }

                Log2.Debug("VytvoreniOdchoziDatoveZpravy():Proxy objekt vytvořen OK.");


            }
            catch (Exception oEx)
            {
                // Any failure while filling the header or copying attachments, for example a null
                // item in the list, is wrapped with the method name as its argument.
                GException oException = new GException(24512006, 24512006, oEx, new object[] { "VytvoreniOdchoziDatoveZpravy" });
                Log2.Error(oException, "");
                throw oException; ;
            }

            #endregion

            #region Volání webové služby

            try
            {
                // The logged values are the trimmed ones actually sent, read back from the header.
                Log2.Debug("VytvoreniOdchoziDatoveZpravy():- Údaje o vstupních datech -");
                Log2.Debug("VytvoreniOdchoziDatoveZpravy():agendovyId:{0}", agendovyId.BaseValueTrimmed);
                Log2.Debug("VytvoreniOdchoziDatoveZpravy():idDsPrijemce:{0}", oHlavicka.IdDatoveSchrankyPrijemce);
                Log2.Debug("VytvoreniOdchoziDatoveZpravy():vec:{0}", oHlavicka.Vec);
                Log2.Debug("VytvoreniOdchoziDatoveZpravy():vaseCj:{0}", oHlavicka.VaseCj);
                Log2.Debug("VytvoreniOdchoziDatoveZpravy():vaseZnacka:{0}", oHlavicka.VaseSpisovaZnacka);
                Log2.Debug("VytvoreniOdchoziDatoveZpravy():prizDoVlRukou:{0}", oHlavicka.DoVlastnichRukou);
                Log2.Debug("VytvoreniOdchoziDatoveZpravy():prizZakazFikce:{0}", oHlavicka.ZakazatDoruceniFikci);

                for (int i = 0; i < oPrilohy.Length; i++)
                {
                    Log2.Debug("VytvoreniOdchoziDatoveZpravy():Příloha:{0}", oPrilohy[i].Nazev);
                    // The length of each attachment's content is logged as its size. A null Obsah
                    // throws here and is reported through the general catch below, before the
                    // service is called.
                    Log2.Debug("VytvoreniOdchoziDatoveZpravy():Velikost:{0}", (long)oPrilohy[i].Obsah.Length);
                }

                Log2.Info("VytvoreniOdchoziDatoveZpravy():VOLÁM WEBOVOU SLUŽBU DZ");

                //Volání Web metody VytvoreniOdchoziDatoveZpravy
                service.VytvoreniOdchoziDatoveZpravy(agendovyId.BaseValueTrimmed, oHlavicka, oPrilohy);

                Log2.Info("VytvoreniOdchoziDatoveZpravy(): - Spojení bylo úspěšné. -");

            }
            catch (SoapException oEx)
            {
                // SOAP faults from the service become one non-fatal exception whose argument is a
                // Czech description built from the fault detail.
                Log2.Error("VytvoreniOdchoziDatoveZpravy(): - Spojení skončilo SOAP chybou. -");

                StringBuilder sb = new StringBuilder();
                GNonFatalException oException;

                if (oEx.Detail != null)
                {
                    // The fault element is the first child of Detail that has a Code attribute; if
                    // there is none, Detail itself is searched. For a Detail containing a Fault
                    // element with Code="SYSTEM", xDetail becomes that Fault element.
                    XmlNode xDetail = oEx.Detail.SelectSingleNode("*[@Code]") ?? oEx.Detail;

                    string errType = "";
                    string errMess = "";

                    // GetAttribute returns an empty string when Code is absent, and that empty
                    // value falls through to the unclassified branch below.
                    errType = (xDetail is XmlElement) ? ((XmlElement)xDetail).GetAttribute("Code") : "";

                    XmlNode xNode = xDetail.SelectSingleNode("method");
                    if (xNode != null)
                    {
                        string str = xNode.InnerText;
                    }

                    // errMess stays empty if there is no errorMessage element, and the text then
                    // holds only the category label.
                    xNode = xDetail.SelectSingleNode("errorMessage");
                    if (xNode != null)
                    {
                        errMess = xNode.InnerText;
                    }

                    // The comparison ignores case: "system" and "SYSTEM" both select the system
                    // label. Any other code, including SECURITY, gets the unclassified label.
                    if (errType.ToUpper() == "APPLICATION")
                    {
                        sb.Append("aplikační chybu:");
                    }
                    else if (errType.ToUpper() == "SYSTEM")
                    {
                        sb.Append("systémovou chybu:");
                    }
                    else
                    {
                        sb.Append("nezařazenou chybu:");
                    }

                    sb.AppendLine(errMess);

                }
                else
                {
                    // Without a detail element, the SOAP exception's own message follows a generic
                    // label.
                    sb.Append("obecnou chybu:");
                    sb.AppendLine(oEx.Message);
                }

                // The first number differs per operation, while the second is the same in all
                // three SOAP handlers. The built text is the only argument.
                oException = new GNonFatalException(24512014, 24512008, new object[] { sb.ToString() });
                Log2.Error(oException, "");
                throw oException;

            }
            catch (Exception oEx)
            {
                // Reached for non-SOAP failures such as network errors. The GNonFatalException
                // thrown by the SOAP handler above is not caught here, because the catch clauses
                // of one try do not catch each other's exceptions.
                Log2.Error("VytvoreniOdchoziDatoveZpravy(): - Spojení skončilo nečekanou chybou. - ");
                GException oException = new GException(24512005, 24512005, oEx, new object[] { "VytvoreniOdchoziDatoveZpravy", oEx.Message }); 
                Log2.Error(oException, "");
                throw oException;
            }
            #endregion

            // Reached only when the web call returned without an exception.
            Log2.Info("VytvoreniOdchoziDatoveZpravy():END");

        }


        #endregion VytvoreniOdchoziDatoveZpravy




        #region KontrolaStavuOdchozichZprav()

        /// <summary>
        /// Zkontroluje stav odesílaných datových zpráv zadaného volajícího systému (limit je 30 zpráv ve stavu stavJednani=1=NOVA).
        ///  Po provedení služby se interní stav změní na stavJednani=2=VYZVEDNUTA, pokud není doplněno identifikační číslo (ID) v elektronické podatelně URES.
        ///
        /// Pro potvrzení je nutné použít službu PotvrzeniZpracovaniOdchoziZprav.
        /// </summary>
        public StavOdchoziZpravy[] KontrolaStavuOdchozichZprav()
        {
            Log2.Info("KontrolaStavuOdchozichZprav():START");

            try
            {

            // Only the connection settings are checked, because this operation takes no arguments.
            CheckDatoveZpravySvc();
            }
            catch (Exception oEx)
            {
                Log2.Error(oEx, "");
                throw oEx;
            }


            DatoveZpravy service = GetBareService();

            // Replaced by the service result on success. Every failure path below throws, so this
            // empty array is never returned because of an error.
            StavOdchoziZpravy[] oList = new StavOdchoziZpravy[0];

            try
            {
                //Volání Web metody KontrolaStavuOdchozichZprav
                
                Log2.Info("KontrolaStavuOdchozichZprav():VOLÁM WEBOVOU SLUŽBU DZ");

                // The returned array goes to the caller unchanged, with no filtering in this
                // method.
                oList = service.KontrolaStavuOdchozichZprav();

                Log2.Info("KontrolaStavuOdchozichZprav(): - Spojení bylo úspěšné. -");

            }
            catch (SoapException oEx)
            {
                // Fault parsing matches VytvoreniOdchoziDatoveZpravy; only the error numbers
                // thrown differ.
                Log2.Error("KontrolaStavuOdchozichZprav(): - Spojení skončilo SOAP chybou. -");

                StringBuilder sb = new StringBuilder();
                GNonFatalException oException;

                if (oEx.Detail != null)
                {

                    XmlNode xDetail = oEx.Detail.SelectSingleNode("*[@Code]") ?? oEx.Detail;

                    string errType = "";
                    string errMess = "";

                    errType = (xDetail is XmlElement) ? ((XmlElement)xDetail).GetAttribute("Code") : "";

                    XmlNode xNode = xDetail.SelectSingleNode("method");
                    if (xNode != null)
                    {
                        string str = xNode.InnerText;
                    }

                    xNode = xDetail.SelectSingleNode("errorMessage");
                    if (xNode != null)
                    {
                        errMess = xNode.InnerText;
                    }

                    if (errType.ToUpper() == "APPLICATION")
                    {
                        sb.Append("aplikační chybu:");
                    }
                    else if (errType.ToUpper() == "SYSTEM")
                    {
                        sb.Append("systémovou chybu:");
                    }
                    else
                    {
                        sb.Append("nezařazenou chybu:");
                    }

                    sb.AppendLine(errMess);

                }
                else
                {
                    sb.Append("obecnou chybu:");
                    sb.AppendLine(oEx.Message);
                }

                oException = new GNonFatalException(24512028, 24512008, new object[] { sb.ToString() });
                Log2.Error(oException, "");
                throw oException;

            }
            catch (Exception oEx)
            {
                Log2.Error("KontrolaStavuOdchozichZprav(): - Spojení skončilo nečekanou chybou. - ");
                // The inner exception is kept, and the operation name and its message are the
                // arguments.
                GException oException = new GException(24512029, 24512005, oEx, new object[] {"KontrolaStavuOdchozichZprav", oEx.Message }); 
                Log2.Error(oException, "");
                throw oException;
            }

            Log2.Info("KontrolaStavuOdchozichZprav():END");

            return oList;
        }

        #endregion KontrolaStavuOdchozichZprav()


        #region PotvrzeniZpracovaniOdchoziZpravy(...)

        /// <summary>
        /// Služba provede potvrzení odchozí datové zprávy stavJednani=6=
        /// POTVRZENA se změnou stavu na stavJednani=10=ZPRACOVANA.
        /// </summary>
        /// <param name="agendovyId">Identifikátor agendového systému, ke kterému je datová zpráva vázána.</param>
        public void PotvrzeniZpracovaniOdchoziZpravy(GString agendovyId)
        {
            Log2.Info("PotvrzeniZpracovaniOdchoziZpravy():START");

            try
            {
                // Settings are checked before agendovyId, so when both are wrong the settings
                // error is the one reported.
                CheckDatoveZpravySvc();

                if (agendovyId == null || agendovyId.IsNullOrEmpty)
                {
                    throw new GArgumentNullException(24512027, "PotvrzeniZpracovaniOdchoziZpravy(agendovyId)");
                }

                Log2.Debug("PotvrzeniZpracovaniOdchoziZpravy():Data zkontrolována OK.");

            }
            catch (Exception oEx)
            {
                Log2.Error(oEx, "");
                throw oEx;
            }

            // Built after validation and outside the try below, so an error raised here is not
            // turned into one of the wrapped errors.
            DatoveZpravy oService = GetBareService();

            try
            {
                #region Volání webové služby

                
                Log2.Info("PotvrzeniZpracovaniOdchoziZpravy():VOLÁM WEBOVOU SLUŽBU DZ");

                Log2.Debug("PotvrzeniZpracovaniOdchoziZpravy():- Údaje o vstupních datech -");
                // The identifier is sent trimmed, the same value that is logged here.
                Log2.Debug("PotvrzeniZpracovaniOdchoziZpravy():agendovyId:{0}", agendovyId.BaseValueTrimmed);


                //Volání Web metody PotvrzeniZpracovaniOdchoziZpravy
                oService.PotvrzeniZpracovaniOdchoziZpravy(agendovyId.BaseValueTrimmed);

                Log2.Info("PotvrzeniZpracovaniOdchoziZpravy(): - Spojení bylo úspěšné. -");

                #endregion
            }

            catch (SoapException oEx)
            {
                // Fault parsing repeats the other two operations; only the first error number of
                // the thrown exception differs.
                Log2.Error("PotvrzeniZpracovaniOdchoziZpravy(): - Spojení skončilo SOAP chybou. -");

                StringBuilder sb = new StringBuilder();
                GNonFatalException oException;

                if (oEx.Detail != null)
                {

                    XmlNode xDetail = oEx.Detail.SelectSingleNode("*[@Code]") ?? oEx.Detail;

                    string errType = "";
                    string errMess = "";

                    errType = (xDetail is XmlElement) ? ((XmlElement)xDetail).GetAttribute("Code") : "";

                    XmlNode xNode = xDetail.SelectSingleNode("method");
                    if (xNode != null)
                    {
                        string str = xNode.InnerText;
                    }

                    xNode = xDetail.SelectSingleNode("errorMessage");
                    if (xNode != null)
                    {
                        errMess = xNode.InnerText;
                    }

                    if (errType.ToUpper() == "APPLICATION")
                    {
                        sb.Append("aplikační chybu:");
                    }
                    else if (errType.ToUpper() == "SYSTEM")
                    {
                        sb.Append("systémovou chybu:");
                    }
                    else
                    {
                        sb.Append("nezařazenou chybu:");
                    }

                    sb.AppendLine(errMess);
                }
                else
                {
                    sb.Append("obecnou chybu:"); 
                    sb.AppendLine(oEx.Message);
                }

                oException = new GNonFatalException(24512030, 24512008, new object[] { sb.ToString() }); 
                Log2.Error(oException, "");
                throw oException;

            }
            catch (Exception oEx)
            {
                Log2.Error("PotvrzeniZpracovaniOdchoziZpravy(): - Spojení skončilo nečekanou chybou. - ");
                // Wraps unexpected failures and keeps the original exception as the inner one.
                GException oException = new GException(24512031, 24512005, oEx, new object[] { "PotvrzeniZpracovaniOdchoziZpravy", oEx.Message }); 
                Log2.Error(oException, "");
                throw oException;
            }

            Log2.Info("PotvrzeniZpracovaniOdchoziZpravy():END");


        }

        #endregion PotvrzeniZpracovaniOdchoziZpravy



        #region Utility

        /// <summary>
        /// Kontroluje zdali došlo k nastavení vlastností "Url" a "Credentials"
        /// </summary>
        public void CheckDatoveZpravySvc() 
        {
            // Called at the start of every public operation, and can also be called alone to test
            // settings. The checks run in a fixed order (authentication, URL, KodUtvaru), and the
            // first failure throws.
            Log2.Info("CheckDatoveZpravySvc(): - Parametry spojení se službou eSAT (DatoveZpravy) - ");

            Log2.Info("CheckDatoveZpravySvc():URL:{0}", ServiceUrl);

            // For Windows authentication the login is checked before the password, so when both
            // are empty only the login error is raised.
            if (AuthType == GTranSoftAuthTypeEnum.windows)
            {
                Log2.Debug("CheckDatoveZpravySvc():typ autentizace: WINDOWS");
                Log2.Debug("CheckDatoveZpravySvc():login:{0}", UserLogin);
                // UserLogin, UserPassword, ServiceUrl and KodUtvaru must not be null, because
                // their Length is read here and below.
                Log2.Debug("CheckDatoveZpravySvc():pwd o délce:{0}", UserPassword.Length);

                if (UserLogin.Length == 0)
                { 
                    throw new GNonFatalException(24512001, 24512001); 
                }
                else if (UserPassword.Length == 0)
                {
                    throw new GNonFatalException(24512004, 24512004); 
                }

            }
            else if (AuthType == GTranSoftAuthTypeEnum.anonym)
            {
                // Anonymous access needs no login or password checks.
                Log2.Debug("CheckDatoveZpravySvc():typ autentizace: ANONYM"); 
            }
            else
            {
                // Any other authentication type is rejected here, before the URL is examined.
                throw new GNotImplementedException(24512019);
            }
             
            Log2.Debug("CheckDatoveZpravySvc():kód útvaru/SU:{0}", KodUtvaru);

            if (ServiceUrl.Length < 7)
            {
                throw new GNonFatalException(24512002, 24512002);
            }
            else if (!ServiceUrl.ToLower().StartsWith("http"))
            {
                throw new GNonFatalException(24512003, 24512003);
            }

            // Checked last. GetBareService places KodUtvaru in the header of every request.
            if (KodUtvaru.Length == 0)
            {
                throw new GNonFatalException(24512024, 24512017);
            }

            Log2.Info("CheckDatoveZpravySvc():Kontrola dokončena."); 

        }

        # endregion Utility
    }
}
