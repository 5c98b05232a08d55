/*
 * Configures a SOAP client for the CRS web service and wraps two lookups in it. The properties
 * hold the service URL, credentials, authentication type and the two codes sent with every
 * request. Each lookup first runs CheckCRSSvc to validate that configuration, then builds a fresh
 * client with GetBareService and calls the service. A SoapException is turned into a
 * GNonFatalException whose text comes from the fault detail, and any other failure is wrapped in a
 * GException. Logging goes through the static Log2, while m_oLogger is only reachable through the
 * obsolete Log property.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Tools.TranSoft;

namespace Telvovio.Tools.CRS
{
    /// <summary>
    ///     GCrSConnector třída depracated. Členské funkce jsou volány ze stavajících libek Eraut a Lextel. V budoucnu
    ///     bude třída nahrazena novou implementací, ale beze změny veřejného rozhraní.
    /// </summary>
    public class GCrsConnector : IGObject
    {
        /// <summary>
        /// The text form must stay in step with the numeric pair: "02.039" is major 2 and minor 39.
        /// </summary>
        public const string VersionAsText = "02.039";
        public const short MajorVersion = 2;
        public const short MinorVersion = 39;
        /// <summary>
        /// Set only through the obsolete Log property or the obsolete constructor; the methods here
        /// log through Log2 instead.
        /// </summary>
        private IGLogEngine m_oLogger;

        /// <summary>
        ///     Type of autehtication to server.
        /// </summary>
        public GTranSoftAuthTypeEnum AuthType
        {
            // Read by GetBareService, where only the windows value attaches the login and password
            // to the client.
            get { return (m_TypAuth); }
            set { m_TypAuth = value; }
        }

        /// <summary>
        ///     Connection string to TranSoft service.
        /// </summary>
        public string ServiceUrl
        {
            get { return (m_sServiceUrl); }
            set { m_sServiceUrl = value; }
        }


        /// <summary>
        ///     User name to "read" data from OZ.
        /// </summary>
        public string UserLogin
        {
            get { return (m_sUserLogin); }
            set { m_sUserLogin = value; }
        }

        /// <summary>
        ///     Password for conected user.
        /// </summary>
        public string UserPassword
        {
            get { return (m_sUserPassword); }
            set { m_sUserPassword = value; }
        }

        [Obsolete("Nepoužívat. API používá vlastní referenci na IGLogger.")]
        public IGLogEngine Log
        {
            get { return (m_oLogger); }
            set { m_oLogger = value; }
        }

        /// <summary>
        /// Sent with every service call; CheckCRSSvc rejects an empty value.
        /// </summary>
        public string KodUtvaru
        {
            get { return (m_sKodUtvaru); }
            set { m_sKodUtvaru = value; }
        }

        public string KodEvidence
        {
            get { return (m_sKodEvidence); }
            set { m_sKodEvidence = value; }
        }

        /// <summary>
        /// With the empty URL, login and password defaults, CheckCRSSvc rejects an instance until
        /// it is configured.
        /// </summary>
        private GTranSoftAuthTypeEnum m_TypAuth = GTranSoftAuthTypeEnum.windows;
        private string m_sServiceUrl = "";
        private string m_sUserLogin = "";
        private string m_sUserPassword = "";
        private string m_sKodUtvaru = "CZ900000";
        private string m_sKodEvidence = "GINIS";
        /// <summary>
        /// Static, so every instance shares one logger.
        /// </summary>
        private static readonly IGLogger Log2 = GLogManager.CurrentClassLogger();


        public GCrsConnector()
        {
        }

        /// <summary>
        /// The URL goes straight to its field and the credentials go through their properties;
        /// AuthType keeps its windows default.
        /// </summary>
        public GCrsConnector(string serviceUrl, string userLogin, string userPassword)
        {
            m_sServiceUrl = serviceUrl;
            UserLogin = userLogin;
            UserPassword = userPassword;
        }

        [Obsolete("Použij konstruktor bez logovacího objektu")]
        public GCrsConnector(string serviceUrl, string userLogin, string userPassword, IGLogEngine log)
        {
            m_sServiceUrl = serviceUrl;
            UserLogin = userLogin;
            UserPassword = userPassword;
            // A null log leaves m_oLogger unset.
            if (log != null) Log = log;
        }

        /// <summary>
        /// Builds a new client on every call and does no validation, so callers run CheckCRSSvc
        /// first. With windows authentication, PreAuthenticate sends the credentials with the first
        /// request instead of waiting for a challenge; with any other type, no credentials are set.
        /// </summary>
        public CRS GetBareService()
        {
            var crsSvc = new CRS();
            crsSvc.Url = ServiceUrl;
            if (AuthType == GTranSoftAuthTypeEnum.windows)
            {
                crsSvc.PreAuthenticate = true;
                var oCreds = new NetworkCredential(UserLogin, UserPassword);
                crsSvc.Credentials = oCreds;
            }

            return (crsSvc);
        }


        /// <summary>
        /// Makes two service calls: it first resolves the subject from rc, then asks for pensions
        /// by that subject's Klic. Callers must pass the three requester arguments non-null,
        /// because their BaseValueTrimmed is read.
        /// </summary>
        public DuchodySrazky NactiSeznamDuchodu(GString rc, GString OsCisloZadatele, GString IPAdresaZadatele,
            GString zduvodneni)
        {
            Log2.Info("NactiSeznamDuchodu():START");
            GException oException;
            try
            {
                // Validation sits in its own try, so its exceptions are logged and rethrown as
                // they are rather than wrapped by the handlers around the service calls.
                CheckCRSSvc();
                if (rc == null || rc.IsNullOrEmpty)
                    throw new GNonFatalException(24512032, 24512019);
            }
            catch (Exception ex)
            {
                Log2.Error(ex);
                throw ex;
            }

            try
            {
                var crsSvc = GetBareService();
                Log2.Info("NactiSeznamDuchodu():VOLÁM WEBOVOU SLUŽBU DZ");
                var oSeznSubj = crsSvc.SubjektPodleIdentifikatoru((string)rc, "", true, false, false, false, false,
                    false, false, KodEvidence, "", KodUtvaru, OsCisloZadatele.BaseValueTrimmed,
                    IPAdresaZadatele.BaseValueTrimmed,
                    zduvodneni.BaseValueTrimmed);
                // Exactly one subject is required; for example, 0 or 2 matches throw with rc and
                // the count. That throw is inside the try, so the handlers below catch it and wrap
                // it again.
                if (oSeznSubj.Length != 1) // čekám přesně 1 záznam; nemělo by sem dojít, WS by hlásila chyby aj.
                    throw new GNonFatalException(24512033, 24512020, rc, oSeznSubj.Length);
                var oSubjekt = oSeznSubj[0];
                var oSeznDuch = crsSvc.DuchodySubjektu(oSubjekt.Klic, null, null, KodEvidence, "", KodUtvaru,
                    OsCisloZadatele.BaseValueTrimmed,
                    IPAdresaZadatele.BaseValueTrimmed, zduvodneni.BaseValueTrimmed);
                return (oSeznDuch);
            }
            catch (SoapException oEx) // Chyba hlášená WS
            {
                Log2.Error("NactiSeznamDuchodu(): - Spojení skončilo SOAP chybou. -");
                var oSBMessage = new StringBuilder();
                // When the fault carries a detail node, the message combines its inner text with
                // the exception message; otherwise only the message is used.
                if (oEx.Detail != null)
                {
                    var oNode = oEx.Detail;
                    oSBMessage.Append("zdokumentovanou chybu:");
                    oSBMessage.AppendLine(oNode.InnerText);
                    oSBMessage.AppendLine("Podrobnosti: " + oEx.Message);
                }
                else
                {
                    oSBMessage.Append("obecnou chybu:");
                    oSBMessage.AppendLine(oEx.Message);
                }

                var oGEx = new GNonFatalException(24512034, 24512014, oSBMessage.ToString());
                Log2.Error(oGEx);
                throw oGEx;
            }
            catch (Exception oEx) // Nespecifikovaná chyba.
            {
                Log2.Error("NactiSeznamDuchodu(): - Spojení skončilo nečekanou chybou. - ");
                // Keeps the original exception as the inner one and names "DuchodySubjektu" as the
                // failing operation.
                oException = new GException(24512035, 24512015, oEx, "DuchodySubjektu", oEx.Message);
                Log2.Error(oException);
                throw oException;
            }
        }

        /// <summary>
        /// Searches subjects by the given personal data and returns the array from the service,
        /// which may be empty. Optional inputs that are null are replaced by empty GStrings so
        /// their BaseValueTrimmed can be read. zduvodneni and kodAgendoveRole are required, and the
        /// two requester arguments must be non-null.
        /// </summary>
        public Subjekt[] CtiPodleUdajuROB(GString jmeno, GString prijmeni,
            GString kodAdresnihoMista, GDateTime datumNarozeni,
            GString idDs, GString kodDruhuDokladu, GString cisloDokladu,
            GString kodAgendoveRole,
            GString OsCisloZadatele, GString IPAdresaZadatele, GString zduvodneni)
        {
            Log2.Info("CtiPodleUdajuROB():START");

            var vystup = new Subjekt[0];
            if (jmeno == null) jmeno = new GString();

            if (prijmeni == null) prijmeni = new GString();

            if (kodAdresnihoMista == null) kodAdresnihoMista = new GString();
            var oRodneCislo = "";
            // Holds the birth date as yyyyMMdd, so 5 March 1980 becomes "19800305"; a null or
            // IsNull date leaves it empty.
            if (datumNarozeni != null && !datumNarozeni.IsNull) oRodneCislo = datumNarozeni.ToString("yyyyMMdd");

            if (idDs == null) idDs = new GString();

            if (kodDruhuDokladu == null) kodDruhuDokladu = new GString();

            if (cisloDokladu == null) cisloDokladu = new GString();
            try
            {
                CheckCRSSvc();
                // Required-argument checks run after the connection check, so a bad configuration
                // is reported first.
                if (zduvodneni == null || zduvodneni.IsNullOrEmpty)
                    throw new GNonFatalException(24512020, 24512013);
                if (kodAgendoveRole == null || kodAgendoveRole.IsNullOrEmpty)
                    throw new GNonFatalException(24512026, 24512018);
                Log2.Debug("CtiPodleUdajuROB():Data zkontrolována OK.");
            }
            catch (Exception oEx)
            {
                Log2.Error(oEx);
                throw oEx;
            }

            //Volat službu věříme, že vše je v pořádku (viz. validace u ROB)
            var crsSvc = GetBareService();
            // GetBareService runs before this try, so any exception from it propagates unwrapped.
            try
            {
                Log2.Debug("CtiPodleUdajuROB():- Údaje o povinných vstupních datech -");
                Log2.Debug("CtiPodleUdajuROB():jmeno:{0}", jmeno.BaseValueTrimmed);
                Log2.Debug("CtiPodleUdajuROB():prijmeni:{0}", prijmeni.BaseValueTrimmed);
                Log2.Debug("CtiPodleUdajuROB():datumNarozeni:{0}", oRodneCislo);
                Log2.Debug("CtiPodleUdajuROB():adresaPobytu:{0}", kodAdresnihoMista.BaseValueTrimmed);
                Log2.Debug("CtiPodleUdajuROB():druhDokladu:{0}", kodDruhuDokladu.BaseValueTrimmed);
                Log2.Debug("CtiPodleUdajuROB():cisloDokladu:{0}", cisloDokladu.BaseValueTrimmed);
                Log2.Debug("CtiPodleUdajuROB():datovaSchrankaId :{0}", idDs.BaseValueTrimmed);
                Log2.Info("CtiPodleUdajuROB():VOLÁM WEBOVOU SLUŽBU DZ");
                vystup = crsSvc.CtiPodleUdajuROB(jmeno.BaseValueTrimmed, prijmeni.BaseValueTrimmed,
                    kodAdresnihoMista.BaseValueTrimmed, oRodneCislo,
                    idDs.BaseValueTrimmed, kodDruhuDokladu.BaseValueTrimmed, cisloDokladu.BaseValueTrimmed,
                    true, true, false, false, KodEvidence, kodAgendoveRole.BaseValueTrimmed, KodUtvaru,
                    OsCisloZadatele.BaseValueTrimmed, IPAdresaZadatele.BaseValueTrimmed, zduvodneni.BaseValueTrimmed);
                // Only the record count is logged at Info level; the individual input values above
                // are logged at Debug.
                Log2.Info("CtiPodleUdajuROB(): - Spojení bylo úspěšné. Načteno {0} záznamů. -",
                    vystup.Length);
            }
            catch (SoapException oEx) // Chyba hlášená WS
            {
                // This follows the same fault-to-message translation as NactiSeznamDuchodu, but
                // uses its own error codes.
                Log2.Error("CtiPodleUdajuROB(): - Spojení skončilo SOAP chybou. -");
                var oSBMessage = new StringBuilder();
                if (oEx.Detail != null)
                {
                    var oNode = oEx.Detail;
                    oSBMessage.Append("zdokumentovanou chybu:");
                    oSBMessage.AppendLine(oNode.InnerText);
                    oSBMessage.AppendLine("Podrobnosti: " + oEx.Message);
                }
                else
                {
                    oSBMessage.Append("obecnou chybu:");
                    oSBMessage.AppendLine(oEx.Message);
                }

                var oGEx = new GNonFatalException(24512021, 24512014, oSBMessage.ToString());
                Log2.Error(oGEx);
                throw oGEx;
            }
            catch (Exception oEx) // Nespecifikovaná chyba.
            {
                Log2.Error("CtiPodleUdajuROB(): - Spojení skončilo nečekanou chybou. - ");
                var oException = new GException(24512022, 24512015, oEx, "CtiPodleUdajuROB", oEx.Message);
                Log2.Error(oException);
                throw oException;
            }

            // Reached only on success, because both catch blocks throw.
            Log2.Info("CtiPodleUdajuROB():END");
            return (vystup);
        }

        public void CheckCRSSvc()
        {
            Log2.Info("CheckCRSSvc(): - Parametry spojení se službou CRS - ");
            Log2.Info("CheckCRSSvc():URL:{0}", ServiceUrl);
            // Writes WINDOWS whatever AuthType holds.
            Log2.Debug("CheckCRSSvc():typ autentizace: WINDOWS");
            Log2.Debug("CheckCRSSvc():login:{0}", UserLogin);
            Log2.Debug("CheckCRSSvc():pwd o délce:{0}", UserPassword.Length);
            Log2.Debug("CheckCRSSvc():kód evidence:{0}", KodEvidence);
            Log2.Debug("CheckCRSSvc():kód útvaru/SU:{0}", KodUtvaru);

            if (ServiceUrl.Length < 7)
                throw new GNonFatalException(24512015, 24512009);

            if (!ServiceUrl.ToLower().StartsWith("http"))
                throw new GNonFatalException(24512016, 24512010);

            // The login and password are checked even when AuthType is not windows, although
            // GetBareService then ignores them.
            if (UserLogin.Length == 0)
                throw new GNonFatalException(24512017, 24512011);

            if (UserPassword.Length == 0)
                throw new GNonFatalException(24512018, 24512012);

            if (KodEvidence.Length == 0)
                throw new GNonFatalException(24512023, 24512016);

            if (KodUtvaru.Length == 0)
                throw new GNonFatalException(24512025, 24512017);
            Log2.Info("CheckCRSSvc():Kontrola dokončena.");
        }
    }
}
