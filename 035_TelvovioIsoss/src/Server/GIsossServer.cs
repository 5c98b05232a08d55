/*
 * This abstract base holds the plumbing for an ISOSS web-service call. It reads connection, proxy
 * and certificate settings from database parameters and the vault into a cached WsConfiguration.
 * It serializes a request envelope to XML with fixed namespace prefixes and can sign it with an
 * enveloped XML signature. It then posts it as SOAP through an HttpClient that carries either
 * network or certificate credentials, cuts out the SOAP Body and deserializes it with a serializer
 * the derived class picks. Derived classes supply Metoda, ElPodpis and the
 * DeserializeEnvelopeCommon2 and DeserializeOdpoved overrides. State passes through instance
 * fields, and ExecuteOnAibBase runs serialization, optional signing and ZavolejSluzbu in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using System.Diagnostics;
using Telvovio.Isoss.Interface;
using GIsossCommon = Telvovio.Iissp.Interface.GIisspCommon;
using System.Xml.Schema;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
//using Telvovio.Isoss.Server.Logic;
using Telvovio.Security.Service;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Text;
using System.Net.Http;

using Telvovio.Support.Database;
namespace Telvovio.Isoss.Server
{
    /// <summary>
    /// Per-call data lives in instance fields (m_oEnvelopeXmlVstup, m_oEnvelopeXmlVystup, m_sr,
    /// m_oVysledek), and each step overwrites it. Two calls running at once on the same instance
    /// would therefore share those values.
    /// </summary>
    public abstract class GIsossServer : GIsossBase, IGIsossInterface
    {
        /// <summary>
        /// The attribute name and value together form the marker ID="EnvelopeBodyId".
        /// PridejElPodpis hands it to the signer, and NeZatimPodepsano searches the serialized text
        /// for it to decide whether the envelope is already signed.
        /// </summary>
        private const string m_csSigningElementIdAtribut = "ID";
        private const string m_csSigningElementIdValue = "EnvelopeBodyId";
        /// <summary>
        /// Serves as the root namespace for serializers and deserializers, as the "msg" prefix in
        /// SerializeEnvelope, and as the "msg" namespace in the XPath references used for signing,
        /// so all three stay consistent.
        /// </summary>
        private const string m_csDefaultNamespaceMessaging = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1";
        protected GString m_gsSenderIc;
        protected GString m_gsSenderSubjectName;
        protected GIsossServerException m_oServerException;
        protected GIsossDataException m_oDataException;
        protected Exception m_oException;
        protected string m_oPozadavekXmlReplaces = string.Empty;
        protected GString m_oIdInboxExt = GString.Null;
        protected GString m_oTypMaximum;
        protected XmlNode m_oPozadavekXml;
        /// <summary>
        /// Key of the current call row. ZalogujVstupXmlDb writes the input XML under it and
        /// HistReadSspsexp reads stored errors by it.
        /// </summary>
        protected GInt32 m_oIdVolani = new GInt32();
        protected GInt32 m_oIdInbox = new GInt32();
        protected GIsossBase.StavVolani m_oStav = GIsossBase.StavVolani.OK;
        protected IsossMetody? m_oZpracovavanaMetoda = null;
        protected GInt32 m_oIdHdr = GInt32.Null;
        protected object m_oEnvelope; //envelope odesílaného požadavku
        protected object m_oEnvelopeResponse; //envelope odpovědi přijaté od AIS 
        /// <summary>
        /// After PridejElPodpis runs, this holds the signed text, and that text is what
        /// ZavolejSluzbu posts.
        /// </summary>
        protected string m_oEnvelopeXmlVstup; //xml vstupu (serializace objektu m_oEnvelope)
        protected string m_oEnvelopeXmlVystup;  //xml výstupu (serializace objektu m_oEnvelopeResponse)
        /// <summary>
        /// Once this is WebException, SetVysledek no longer overwrites it.
        /// </summary>
        protected VysledekVolani m_oVysledek;
        protected GException m_oVyjimka = null;
        protected GString m_pid_rd = null;
        private WsConfiguration m_oWsConfig = null;
        protected bool m_bCteniHistorie = false;
        /// <summary>
        /// Set as a side effect of _DeserializeEnvelopeCommon and consumed by
        /// DeserializeIsossEnvelope. Each new deserialization replaces it.
        /// </summary>
        protected StringReader m_sr;

        /// <summary>
        /// The method's ToString() text is appended to the service URL in UrlSluzby and, with
        /// leading 'B' and '_' characters trimmed, names the AIB SOAP log entries.
        /// </summary>
        protected abstract IsossMetody Metoda { get; }
        /// <summary>
        /// When true, ExecuteOnAibBase signs the serialized envelope, but only if it is not already
        /// signed and a signing certificate hash is configured.
        /// </summary>
        protected abstract bool ElPodpis { get; }

        public VysledekVolani Vysledek { get { return m_oVysledek; } }
        public GInt32 IdVolani { get { return m_oIdVolani; } }
        public GException Vyjimka { get { return m_oVyjimka; } }

        /// <summary>
        /// Loads the configuration on first use and afterwards returns that same instance. Changes
        /// made to it, such as GetHttpClient forcing ProxyType to None, therefore persist for later
        /// calls.
        /// </summary>
        public WsConfiguration GetConfig()
        {
            if (m_oWsConfig == null)
            {
                m_oWsConfig = NactiKonfiguraciZGINIS();
            }
            return m_oWsConfig;
        }

        /// <summary>
        /// Replaces the cached configuration. Passing null makes the next GetConfig reload it from
        /// the database.
        /// </summary>
        public void SetConfig(WsConfiguration wsConfig)
        {
            m_oWsConfig = wsConfig;
        }

        public VysledekVolaniTest TestVysledek { get; set; }
        public string TestSouborOdpoved { get; set; } = null;
        public abstract void ExecuteOnAib(object envelope);

        /// <summary>
        /// Both properties return the stored XML passed through GStatic.NaformatujXml, and the
        /// underlying fields are left unchanged.
        /// </summary>
        public string VstupniXml { get { return GStatic.NaformatujXml(m_oEnvelopeXmlVstup); } }
        public string VystupniXml { get { return GStatic.NaformatujXml(m_oEnvelopeXmlVystup); } }

        public bool IsOffline
        {
            // Offline mode is on only when TestVysledek equals Offline_PojedemeOffline. In that
            // mode CommitIfOnline skips the commit.
            get { return (TestVysledek == VysledekVolaniTest.Offline_PojedemeOffline); }
        }

        public bool CteniHistorie
        {
            get { return (m_bCteniHistorie); }
        }

        protected void LogHeader()
        {
            IsossLog("============================");
            IsossLog("======= Volání ISOSS =======");
            IsossLog("============================");
            IsossLog("");
            IsossLog("Typ volání: {0}", IsOffline ? "Offline" : "Online");
        }

        protected void IsIsossReady()
        {
            // The default "0" means that a missing gin_isoss_ready parameter counts as not ready,
            // so the call throws.
            if (Configuration.GetDatabaseParameter("gin_isoss_ready", "0") == "0")
            {
                throw new GIsossServerException(23790013, 23790001);
            }
        }

        protected string GenerujRozpOpatreniCislo()
        {
            // Next(999999999) returns 0 to 999999998 without padding, so the text is 1 to 9 digits
            // long. A new Random is created on every call, and nothing keeps two results from
            // being equal.
            return new Random().Next(999999999).ToString();
        }

        protected bool SignOnClient
        {
            get
            {
                // The default is 0, so when gin_isoss_sign is missing the property is true and
                // signing happens on the client.
                int nSignOnClint = Configuration.GetDatabaseParameter("gin_isoss_sign", 0);
                var aibUrl = Configuration.GetDatabaseParameter("gin_aib_url", "");
                return (nSignOnClint == 0);
            }
        }

        private string UrlSluzby(string baseUrl, string prihoditNaZacatek, string prihoditNaKonec)
        {
            try
            {
                // Blank input comes back unchanged. GetHttpClient has already rejected a blank
                // WsUrl before it calls this method.
                if (string.IsNullOrWhiteSpace(baseUrl))
                {
                    return baseUrl;
                }
                else if(baseUrl.Contains(".asmx"))
                {
                    return baseUrl;
                }
                else
                {
                    // Leading and trailing slashes are stripped, then exactly one slash is added,
                    // so "h/svc//" and "h/svc" both become "h/svc/".
                    string urlText = baseUrl.Trim('/');
                    urlText += @"/";

                    // The method name is appended only when it does not already appear anywhere in
                    // the URL text.
                    if (urlText.IndexOf(Metoda.ToString()) == -1)
                    {
                        urlText += Metoda.ToString();
                    }

                    // Replace acts on every occurrence of the method name, so the prefix is
                    // inserted wherever that text appears in the URL.
                    urlText = urlText.Replace(Metoda.ToString(), prihoditNaZacatek + Metoda.ToString());

                    urlText += prihoditNaKonec;

                    IsossLog("Final Url = {0}", urlText);

                    return urlText;
                }
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(24400082, 24450064, ex);
            }            
        }

        /// <summary>
        /// Every parameter falls back to the matching property of a default-constructed
        /// WsConfiguration. Any failure, whether from the database or the vault, is wrapped in a
        /// single GIsossServerException.
        /// </summary>
        private WsConfiguration NactiKonfiguraciZGINIS()
        {
            try
            {
                var def = new WsConfiguration();

                var ret = new WsConfiguration();
                ret.WsUrl = MyTrim(Configuration.GetDatabaseParameter("gin_isoss_url", def.WsUrl));
                ret.WsTimeout = Configuration.GetDatabaseParameter("gin_isoss_timeo", def.WsTimeout);
                ret.WsReadWriteTimeout = Configuration.GetDatabaseParameter("gin_isoss_rwtim", def.WsReadWriteTimeout);
                // The thumbprint of the technical user's certificate comes from the internal
                // subject's active certificate when one exists, and otherwise from
                // gin_isoss_tcert.
                ret.KryptOtiskCertifTechUziv = MyTrim(GetKryptOtiskCertifTechUziv(def.KryptOtiskCertifTechUziv));
                //proxy
                ret.ProxyUrl = MyTrim(Configuration.GetDatabaseParameter("gin_isoss_prsxs", def.ProxyUrl));
                ret.ProxyType = (GProxyType)(Configuration.GetDatabaseParameter("gin_isoss_prsxt", (int)def.ProxyType));
                ret.ProxyUserName = MyTrim(Configuration.GetDatabaseParameter("gin_isoss_prsxu", def.ProxyUserName));
                // Both passwords come from the vault. A missing secret gives an empty string, not
                // null.
                var proxyPassFromVault = Vault.GetPasswordSecret("gin_isoss_prsxp");
                ret.ProxyPassword = proxyPassFromVault.Exists ? proxyPassFromVault.Secret : "";
                var aibUrl = MyTrim(Configuration.GetDatabaseParameter("gin_aib_url", ""));
                var aibUser = MyTrim(Configuration.GetDatabaseParameter("gin_aib_user", ""));
                if (aibUser.Contains(@"\"))
                {
                    ret.AIB_Domain = aibUser.Split('\\')[0];
                    ret.AIB_UserName = aibUser.Split('\\')[1];
                }
                else
                {
                    ret.AIB_Domain = "";
                    ret.AIB_UserName = aibUser;
                }
                var aibPassFromVault = Vault.GetPasswordSecret("gin_aib_psw");
                ret.AIB_Password = aibPassFromVault.Exists ? aibPassFromVault.Secret : "";

                // AIB mode is on exactly when gin_aib_url is non-blank. In that mode gin_aib_url
                // replaces the gin_isoss_url value completely.
                ret.AIB_Enabled = string.IsNullOrWhiteSpace(aibUrl) ? false : true;
                if (ret.AIB_Enabled)
                {
                    ret.WsUrl = aibUrl;
                }

                return ret;
            }
            catch(Exception ex)
            {
                throw new GIsossServerException(24400196, 24450134, ex);
            }
        }

        /// <summary>
        /// A non-empty thumbprint read from the database takes precedence. Only when that lookup
        /// returns null is gin_isoss_tcert (or the passed default) used.
        /// </summary>
        private string GetKryptOtiskCertifTechUziv(string defaultni)
        {
            var kryptOtiskCertifTechUzivFromDb = NactiKryptOtiskCertifTechUzivInternihoSubjektu();
            if (kryptOtiskCertifTechUzivFromDb != null)
            {
                return kryptOtiskCertifTechUzivFromDb;
            }
            return Configuration.GetDatabaseParameter("gin_isoss_tcert", defaultni);
        }
        /// <returns>Pokud nebyl nalezen, tak null. V ostatních případech vrací hodnotu (byť třeba prázdný string).</returns>
        private string NactiKryptOtiskCertifTechUzivInternihoSubjektu()
        {
            try
            {
                // Output buffer for the thumbprint column, sized to 254 characters.
                GString sbPrm = new GString(254); //wflscer.otisk
                // Selects the thumbprint of an active certificate (aktivita = 100) linked by an
                // active record to the session's internal subject SessionInfo.IxsIsu.
                var readStatementText = @"select
  wflscer.otisk
from
  vas.wflscer wflscer
  inner join vas.sspsisu sspsisu on wflscer.ixs_cer = sspsisu.ixs_cer
where
  sspsisu.ixs_isu = ?
  and wflscer.aktivita = 100
  and sspsisu.aktivita = 100";
                if (Database.SQL.SelectImmediate(readStatementText, new GDbType[]{
                    SessionInfo.IxsIsu
                }, new GDbType[] { sbPrm }))
                {
                    // When no row is found or the value is null or empty, the method falls through
                    // and returns null.
                    if (!sbPrm.IsNullOrEmpty)
                    {
                        return sbPrm.Value.Trim();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(24400197, 24450135, ex, SessionInfo.IxsIsu);
            }
        }

        /// <summary>
        /// Odstraní předponu _v1 v názvu rootkeře (př. PoptavkaTypeV1 -> Poptavka)
        /// </summary>
        private string _getRootXMLName(Type _typ)
        {
            // Cuts the type name at its first "Type". For example, "PoptavkaTypeV1" has pos 8 and
            // length 14 - 8 = 6, and Substring(0, 8) gives "Poptavka". The same name is used when
            // serializing and deserializing, so both directions agree on the root element.
            string hd = _typ.Name;

            //v2
            if (hd.IndexOf("TypeV2") >= 0)
            {
                // V2 types keep their version: "PoptavkaTypeV2" becomes "PoptavkaV2".
                return hd.Replace("Type", "");
            }
            else
            {
                int pos = hd.IndexOf("Type");
                int length = hd.Length - pos;

                return hd.Substring(0, hd.Length - length);
            }
        }

        /// <summary>
        /// Validates the given text against the schemas. An empty string makes ValidujXml fall back
        /// to m_oEnvelopeXmlVstup instead.
        /// </summary>
        public void ValidujXmlEnvelope(string l_sXml)
        {
            ValidujXml(false, l_sXml);
        }

        /// <summary>
        /// Validace vstupního/výstupního XML oproti XSD schématům
        /// </summary>
        /// <param name="vystup">Určuje validací proti XSD výstupního souboru</param>
        protected void ValidujXml(bool vystup, string __xml = "")
        {
            try
            {
                // parametr only selects the wording of the log line. It does not switch validation
                // on or off.
                var parametr = "gin_isoss_vi";
                string l_sXml = "";

                // With no explicit XML, the input envelope is chosen, or the output envelope when
                // vystup is true.
                if (__xml == "")
                {
                    l_sXml = m_oEnvelopeXmlVstup;
                    if (vystup)
                    {
                        parametr = "gin_isoss_vo";
                        l_sXml = m_oEnvelopeXmlVystup;
                    }
                }
                else
                {
                    l_sXml = __xml;
                }

                IsossLog("Provádí se validace, parametr {0} != 0", parametr);

                IsossLog("Načtení schémat z resourců");

                // All fourteen XSDs are loaded from embedded resources on each call, so every
                // namespace the envelope may use can be resolved.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.CoreComponentTypes.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_common.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_types.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_file.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_messaging.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_notification.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.iissp_risre_types.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_application1.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_application1.1.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_application1.2.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_application2.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isoss_application2.1.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.isvs_common.xsd"));
                settings.Schemas.Add(GStatic.VratXsd("Telvovio.Isoss.Server.Xsd.xmldsig-core-schema.xsd"));

                // With ValidationType.Schema and no handler on the settings, the reader throws on
                // the first schema error during Load. The catch below wraps that exception.
                settings.ValidationType = ValidationType.Schema;
                XmlReader reader = XmlReader.Create(new StringReader(l_sXml), settings);

                XmlDocument hd = new XmlDocument();

                hd.Load(reader);

                ValidationEventHandler validateHandler = new ValidationEventHandler(ValidationEventHandler);   

                IsossLog("Provedení validace XML proti XSD - start");

                // Errors reported through Validate reach only ValidationEventHandler, which logs
                // them, so they do not stop the method.
                hd.Validate(validateHandler);

                IsossLog("Provedení validace XML proti XSD - konec");
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(23790006, 24450007, ex);
            }
        }

        /// <summary>
        /// Logs errors and warnings by severity and never throws.
        /// </summary>
        void ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            switch (e.Severity)
            {
                case XmlSeverityType.Error:
                    IsossLog("Validation Error: {0}", e.Message);
                    break;

                case XmlSeverityType.Warning:
                    IsossLog("Validation Warning: {0}", e.Message);
                    break;
            }
        }
        /// <summary>
        /// Returns the given message object unchanged after logging. The envelope is the message
        /// item itself.
        /// </summary>
        protected object VytvorEnvelope(object issosZpravaItem)
        {
            IsossLog("Tvorba obálky");
            return issosZpravaItem;
        }        

        /// <summary>
        /// Fills m_gsSenderIc and m_gsSenderSubjectName. If vas.ekosucs has an external IC for the
        /// ico and ucs pair, that IC and its name are used. Otherwise the plain ico is used, and
        /// its name must exist in vas.ekosico.
        /// </summary>
        protected void GetIcAndSubjectName(GString ico, GString ucs)
        {
            try
            {
                // Output buffers for the external IC (10 characters) and the name (50 characters).
                GString ex_ico = new GString(10);
                GString nazev = new GString(50);

                Database.SQL.SelectImmediate("select ico_ext, nazev from vas.ekosucs where ico = ? and ucs = ?",
                    new GDbType[]
				    {
                        ico, ucs
				    },
				    new GDbType[] 
				    {
                        ex_ico, nazev
				    });

                // The result of the first select is not checked. A missing row leaves ex_ico
                // empty, which leads to the fallback branch.
                if (!ex_ico.IsNullOrEmpty)
                {
                    m_gsSenderIc = ex_ico.Trim();
                }
                else
                {
                    m_gsSenderIc = ico.Trim();
                    if (!Database.SQL.SelectImmediate("select nazev from vas.ekosico where ico = ?",
                        new GDbType[] 
				        {
                            ico
				        },
				        new GDbType[] 
				        {
                            nazev
				        }))
                    {
                        // This exception is thrown inside the try, so the catch below wraps it as
                        // the inner exception of a GIsossServerException.
                        throw new GIsossDataException(23790002, 24450041, (string)ico);
                    }
                }

                // A null name becomes an empty string so that later code always gets a GString.
                if (((GDbType)nazev).IsNull)
                {
                    m_gsSenderSubjectName = new GString("");
                }
                else
                {
                    m_gsSenderSubjectName = nazev.Trim();
                }
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(23790003, 24450039, ex);
            }
        }

        private void CommitIfOnline()
        {
            if (IsOffline == false)
            {
                Commit();
            }
        }

        protected void ZalogujVstupXml()
        {
            try
            {
                IsossLog("Podoba Envelope - vstup");
                IsossLog(m_oEnvelopeXmlVstup);
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(23790004, 24450075, ex);
            }
        }

        /// <summary>
        /// Stores the input XML in vas.sspsinp under id_volani_ssp = m_oIdVolani through
        /// RunLongTextInsert, using the por_cislo and obsah columns and the limit 4000. On failure
        /// it rolls back before wrapping the exception.
        /// </summary>
        protected void ZalogujVstupXmlDb()
        {
            try
            {
                IsossLog("Logování vstupního XML do db");

                GString xml = new GString(m_oEnvelopeXmlVstup);

                GInsUpdBuilderEnv.RunLongTextInsert(this.Database, "vas.sspsinp", "id_volani_ssp", m_oIdVolani,
                    "por_cislo", "obsah", xml, 4000);

                // In offline mode the insert stays uncommitted.
                CommitIfOnline();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new GIsossServerException(23790005, 24450051, ex);
            }
        }

        protected void ZalogujVysledek()
        {
            try
            {
                IsossLog("Podoba Envelope - výstup");
                IsossLog(m_oEnvelopeXmlVystup);
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(23790008, 24450074, ex);
            }
        }

        /// <summary>
        /// Writes the object with its root element named by _getRootXMLName in the messaging
        /// namespace, declares the prefixes msg, cmn, app, ap2 and ap21, adds no XML declaration
        /// and indents the output.
        /// </summary>
        public string SerializeEnvelope(object env)
        {
            try
            {
                IsossLog("Serializace objektu {0}", env.GetType().Name);
                XmlSerializerNamespaces xmlSerializer = new XmlSerializerNamespaces();
                // Add the namespaces to the serializer object.
                xmlSerializer.Add("msg", m_csDefaultNamespaceMessaging);
                xmlSerializer.Add("cmn", "urn:cz:mvcr:isoss:schemas:Common:v1");
                xmlSerializer.Add("app", "urn:cz:mvcr:isoss:schemas:Application:v1");
                xmlSerializer.Add("ap2", "urn:cz:mvcr:isoss:schemas:Application:v2");
                xmlSerializer.Add("ap21", "urn:cz:mvcr:isoss:schemas:Application:v2.1");

                var serializer = GSerializerFactory.GetXmlSerializer(env.GetType(), _getRootXMLName(env.GetType()), m_csDefaultNamespaceMessaging);
                StringBuilder sb = new StringBuilder();
                using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings()
                {
                    OmitXmlDeclaration = true,
                    Indent = true
                }))
                {
                    serializer.Serialize(writer, env, xmlSerializer);
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw new GException(24400103, 24450055, ex, env.GetType().Name);                
            }
        }

        /// <summary>
        /// The base returns null. A derived class must override this, typically by returning
        /// _DeserializeEnvelopeCommon(xml, typeof(...)), or DeserializeIsossEnvelope fails with a
        /// NullReferenceException.
        /// </summary>
        protected virtual XmlSerializer DeserializeEnvelopeCommon2(string xml)
        {
            return null;
        }

        /// <summary>
        /// Stores a reader over xml in m_sr as a side effect and returns a serializer built with
        /// the same root naming that SerializeEnvelope uses, so the two directions match.
        /// </summary>
        protected XmlSerializer _DeserializeEnvelopeCommon(string xml, Type _typ)
        {
            try
            {
                m_sr = new StringReader(xml);
                return GSerializerFactory.GetXmlSerializer(_typ, _getRootXMLName(_typ), m_csDefaultNamespaceMessaging);
            }
            catch (Exception ex)
            {
                throw new GException(23790019, 23320018, ex, _typ.Name, xml);
            }
        }

        /// <summary>
        /// C# evaluates the call DeserializeEnvelopeCommon2(xml) before it reads the argument m_sr,
        /// so the reader set inside that call is the one that gets deserialized.
        /// </summary>
        public object DeserializeIsossEnvelope(string xml)
        {
            return DeserializeEnvelopeCommon2(xml).Deserialize(m_sr);
        }

        /// <summary>
        /// Returns false regardless of povolInbox.
        /// </summary>
        protected bool NastalaChyba(bool povolInbox = false)
        {
            return false;
        }

        /// <summary>
        /// WebException wins: once ZavolejSluzbu has set it, later results leave m_oVysledek
        /// unchanged.
        /// </summary>
        protected void SetVysledek(VysledekVolani vysl)
        {
            if (m_oVysledek != VysledekVolani.WebException)
            {
                m_oVysledek = vysl;
            }
        }

        protected string GetValue(object o)
        {
            return GIsossCommon.GetValue(o);
        }

        protected GString GetValueAsGString(object o)
        {
            return GIsossCommon.GetValueAsGString(o);
        }

        /// <summary>
        /// Finds "http status N" in any letter case. For example, "The request failed with HTTP
        /// status 404: Not Found." gives "404", and "http status 1.5" gives "1.5". Returns null
        /// when there is no match.
        /// </summary>
        protected string ExtractStatusKod(string message)
        {
            try
            {
                Regex x = new Regex(@"http\s+status\s+(\d+(\.\d+)?)", RegexOptions.IgnoreCase);
                var m = x.Match(message);
                if (m.Success)
                {
                    // This regex always yields three groups, so the check passes whenever the
                    // match succeeds.
                    if (m.Groups.Count >= 2)
                    {
                        var grv = m.Groups[1].Value;
                        return grv;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(24400019, 24450014, ex);
            }
        }

        /// <summary>
        /// The base returns null. VratSoubor returns whatever the override produces.
        /// </summary>
        protected virtual object DeserializeOdpoved(string xml)
        {
            return null;
        }

        /// <summary>
        /// Reads the whole file into one string and hands it to DeserializeOdpoved. File errors
        /// propagate without being wrapped.
        /// </summary>
        protected object VratSoubor(string soubor)
        {
            string soubor_text = File.ReadAllText(soubor);
            return DeserializeOdpoved(soubor_text);
        }

        /// <summary>
        /// The base always throws, so a derived class that calls this must override it.
        /// </summary>
        protected virtual void ZalogujHlavniObjekt()
        {
            throw new GIsossDataException(24400016, 24450012);
        }

        /// <summary>
        /// Builds the proxy through the factory registered in GServiceCatalog and casts the result
        /// to WebProxy. ProxyUrl is parsed here as a full Uri, whereas GIssosWebProxyFactory splits
        /// it as host:port.
        /// </summary>
        private WebProxy getProxy(WsConfiguration l_config)
        {
            WebProxy ret = (WebProxy)GServiceCatalog.Mediate<IGHttpProxyFactory>().CreateWebProxy();


            ret.Address = new Uri(l_config.ProxyUrl);
            IsossLog("proxy.Address = {0}", l_config.ProxyUrl);
            if (l_config.ProxyType == GProxyType.None)
            {
                IsossLog("ProxyType = ProxyType.annonymous");
                ret.Credentials = null;
            }
            else if (l_config.ProxyType == GProxyType.Explicit)
            {
                // Explicit credentials require a user name. The password may be empty and is
                // written to the log only as "***".
                if (string.IsNullOrEmpty(l_config.ProxyUserName))
                {
                    throw new GArgumentException(24400102, 24450037);
                }
                IsossLog("ProxyType = ProxyType.basic");
                IsossLog("ProxyUserName = {0}", l_config.ProxyUserName);
                IsossLog("ProxyPassword = {0}", string.IsNullOrEmpty(l_config.ProxyPassword) ? "" : "***");
                ret.Credentials = new NetworkCredential(l_config.ProxyUserName, l_config.ProxyPassword);
            }
            else if (l_config.ProxyType == GProxyType.System)
            {
                IsossLog("ProxyType = ProxyType.ntlm");
                ret.Credentials = System.Net.CredentialCache.DefaultCredentials;
            }

            return ret;
        }

        /// <summary>
        /// Resolves the URL, proxy and credentials from the cached configuration and creates the
        /// client through IGHttpClientFactory. Any failure is wrapped in GIsossServerException.
        /// </summary>
        private HttpClient GetHttpClient(X509Certificate2 x509cert)
        {
            try
            {
                IsossLog("Tvorba HttpWebRequestu");

                var l_config = GetConfig();

                if (string.IsNullOrWhiteSpace(l_config.WsUrl))
                {
                    throw new GArgumentException(23790066, 24450035);
                }
                IsossLog("URL po GetConfig={0}", l_config.WsUrl);

                // In AIB mode the URL gets "Isoss/" before the method name and ".asmx" at the end.
                // Otherwise only the method name is appended when it is missing.
                var url = l_config.AIB_Enabled ? UrlSluzby(l_config.WsUrl, "Isoss/", ".asmx") : UrlSluzby(l_config.WsUrl, "", "");

                IsossLog("URL final={0}", url);

                if (m_bAib == true)
                {
                    AibLine();
                }

                AibComment("URL = " + url);

                AibLine("");

                if (x509cert != null)
                {
                    IsossLog("KryptOtiskCertifTechUziv technického uživatele = {0}", l_config.KryptOtiskCertifTechUziv);
                    LogCertificateInfo(x509cert);
                }

                IGHttpProxyFactory proxyFactory = null;
                // An empty ProxyUrl forces ProxyType to None on the cached configuration and
                // leaves proxyFactory null.
                if (string.IsNullOrEmpty(l_config.ProxyUrl))
                {
                    IsossLog("ProxyUrl není vyplněno ==> nastavuji ProxyType = ProxyType.none");
                    l_config.ProxyType = GProxyType.None;
                    IsossLog("ProxyType = ProxyType.none");
                }
                else
                {
                    if (string.IsNullOrEmpty(l_config.ProxyUrl))
                    {
                        throw new GArgumentException(23790067, 24450036);
                    }

                    proxyFactory = new GIssosWebProxyFactory(l_config);
                }
                GHttpClientCredential httpClientCredential = null;
                // Credential precedence: an AIB network credential when AIB is enabled with a user
                // name and m_bAib is false. Otherwise the client certificate, when one was passed.
                // Otherwise no credential, and an empty list goes to the factory.
                if (l_config.AIB_Enabled && !string.IsNullOrWhiteSpace(l_config.AIB_UserName) && m_bAib == false) //AIB apod
                {
                    if (string.IsNullOrWhiteSpace(l_config.AIB_Domain))
                    {
                        httpClientCredential = GHttpClientCredential.Build(new NetworkCredential(l_config.AIB_UserName, l_config.AIB_Password));
                    }
                    else
                    {
                        httpClientCredential = GHttpClientCredential.Build(new NetworkCredential(l_config.AIB_UserName, l_config.AIB_Password, l_config.AIB_Domain));
                    }
                }
                else if (x509cert != null)
                {
                    httpClientCredential = GHttpClientCredential.Build(x509cert);
                }
                var hds = httpClientCredential == null ? new List<GHttpClientCredential>() : new List<GHttpClientCredential>(new GHttpClientCredential[] { httpClientCredential });
                var hd = GServiceCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(url, hds, proxyFactory);
                IsossLog("Timeout={0}", l_config.WsTimeout);

                // WsTimeout is read as milliseconds, so 120000 means two minutes.
                hd.Timeout = TimeSpan.FromMilliseconds(l_config.WsTimeout);

                return hd;
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(23790069, 23790002, ex);
            }
        }

        /// <summary>
        /// Builds a WebProxy from ProxyUrl in the form host:port. For example, "proxy:8080" gives
        /// host "proxy" and port 8080. A value with no colon or a non-numeric port makes
        /// CreateWebProxy throw.
        /// </summary>
        internal sealed class GIssosWebProxyFactory : IGHttpProxyFactory
        {
            public GIssosWebProxyFactory(WsConfiguration config)
            {
                l_config = config;
            }

            IWebProxy IGHttpProxyFactory.CreateWebProxy()
            {
                var hd = new WebProxy(l_config.ProxyUrl.Split(':')[0], int.Parse(l_config.ProxyUrl.Split(':')[1]));
                if (l_config.ProxyType == GProxyType.None)
                {
                    hd.Credentials = null;
                }
                else if (l_config.ProxyType == GProxyType.Explicit)
                {
                    if (string.IsNullOrEmpty(l_config.ProxyUserName))
                    {
                        throw new GArgumentException(23790068, 24450037);
                    }
                    string kkk = new GWin32().F15(l_config.ProxyPassword);
                    // Credentials use the user name and the password as stored in the
                    // configuration.
                    hd.Credentials = new NetworkCredential(l_config.ProxyUserName, l_config.ProxyPassword);
                }
                else if (l_config.ProxyType == GProxyType.System)
                {
                    hd.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                return hd;
            }

            /// <summary>
            /// Holds the same configuration instance that GetConfig caches, so later changes to it
            /// are visible here.
            /// </summary>
            private WsConfiguration l_config;
        }

        /// <summary>
        /// Returns the trimmed thumbprint only when one is set and AIB is disabled. A null result
        /// means ZavolejSluzbu opens no certificate store and sends no client certificate.
        /// </summary>
        private string VratKrypOtiskCertifTechUzivIfNeeded()
        {
            var konfigurace = GetConfig();
            if (!string.IsNullOrWhiteSpace(konfigurace.KryptOtiskCertifTechUziv) && !konfigurace.AIB_Enabled)
            {
                return konfigurace.KryptOtiskCertifTechUziv.Trim();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Processes a stored SOAP response the same way as the end of ZavolejSluzbu, without any
        /// network call. The decoded text goes to m_oEnvelopeXmlVystup, while the raw Body inner
        /// XML is what gets deserialized.
        /// </summary>
        public object TESTRESPONSE(string respxmlsoap)
        {
            var t = GetSoapEnvelopeBodyInnerXml(respxmlsoap, true);
            m_oEnvelopeXmlVystup = WebUtility.HtmlDecode(t.Trim(new char[] { '\n', '\r' }));
            return DeserializeIsossEnvelope(t);
        }

        protected object ZavolejSluzbu(bool test)
        {
            // respXml keeps the text "null" and is passed as an exception argument in both
            // handlers.
            var respXml = "null";
            var respxmlsoap = "";

            try
            {
                var sKryptOtiskCertifTechUziv = VratKrypOtiskCertifTechUzivIfNeeded();
                // The using statements accept null, so when no thumbprint is needed neither the
                // store nor the certificate is opened or disposed. When they are opened, both stay
                // alive until the response has been read.
                using (var sklCert = sKryptOtiskCertifTechUziv == null ? null : new GCertStore())
                using (var x509CertTechUziv = sKryptOtiskCertifTechUziv == null ? null : sklCert.GetCertByTPrintFromAllStores(sKryptOtiskCertifTechUziv))
                {
                    if (sKryptOtiskCertifTechUziv != null)
                    {
                        // A configured thumbprint with no matching certificate throws. The general
                        // catch below rewraps that as error 23790018.
                        if (x509CertTechUziv == null)
                        {
                            IsossLog(@"Certifikát tech. uživatele s hash """ + sKryptOtiskCertifTechUziv + @""" nebyl nalezen v úložišti.");
                            throw new GIsossServerException(24400309, 24450223, sKryptOtiskCertifTechUziv ?? "null");
                        }
                        else
                        {
                            IsossLog(@"Certifikát tech. uživatele s hash """ + sKryptOtiskCertifTechUziv + @""" nalezen v úložišti.");
                        }
                    }

                    string httpMethodUri = "";
                    // Wraps the input envelope into SOAP content. httpMethodUri is used only for
                    // the AIB request log.
                    var reqContent = GIsossStatic.dejReqSoapContent(m_oEnvelopeXmlVstup, out httpMethodUri);

                    if (m_bAib)
                    {
                        ZalogujSoapAibIsoss("REQUEST", httpMethodUri);
                    }

                    var httpClient = GetHttpClient(x509CertTechUziv == null ? null : x509CertTechUziv.X509Cert);

                    // Posts synchronously to the client's BaseAddress and returns the whole SOAP
                    // response as a string.
                    respxmlsoap = GIsossStatic.PostSOAPRequestSync(httpClient, reqContent, httpClient.BaseAddress.OriginalString);

                    if (m_bAib)
                    {
                        ZalogujSoapAibIsoss("RESPONSE", WebUtility.HtmlDecode(respxmlsoap));
                    }

                    // mustFind is true, so a response without a SOAP Body throws instead of being
                    // deserialized as a whole.
                    var t = GetSoapEnvelopeBodyInnerXml(respxmlsoap, true);
                    m_oEnvelopeXmlVystup = WebUtility.HtmlDecode(t.Trim(new char[] { '\n', '\r' }));
                    zalogujKokin("ZavolejSluzbu: " + t);
                    return DeserializeIsossEnvelope(t);
                }
            }
            catch (System.Net.WebException ex)
            {
                var text = ex.Message;
                m_oVysledek = VysledekVolani.WebException;
                if (m_bAib)
                {
                    ZalogujSoapAibIsoss("RESPONSERROR", WebUtility.HtmlDecode(text));
                }
                throw new GIsossServerException(23790016, 24450066, ex, m_bAib.ToString(), respXml, text);
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(23790018, 24450062, ex, m_bAib.ToString(), respXml);
            }
        }

        protected void zalogujKokin(string aaa)
        {
        }

        /// <summary>
        /// TrimStart removes every leading 'B' and '_' character, so a method named "B_Zprava" is
        /// logged as "Zprava". Entries are written to the configured LOG_Directory.
        /// </summary>
        private void ZalogujSoapAibIsoss(string messageType, string zprava)
        {
            var konfigurace = GetConfig();
            ZalogujSoapAib(Metoda.ToString().TrimStart(new char[] { 'B', '_' }),
                    messageType, zprava, konfigurace.LOG_Directory);
        }

        /// <summary>
        /// Finds the first Body element in the SOAP 1.1 envelope namespace and returns its inner
        /// XML. Without a Body, the input is returned unchanged when mustFind is false. When
        /// mustFind is true the method throws, and the catch rewraps that together with any parse
        /// error.
        /// </summary>
        private string GetSoapEnvelopeBodyInnerXml(string resp, bool mustFind)
        {
            try
            {
                using (XmlReader reader = XmlReader.Create(new StringReader(resp)))
                {
                    if (reader.ReadToDescendant("Body", @"http://schemas.xmlsoap.org/soap/envelope/"))
                    {
                        return reader.ReadInnerXml();
                    }
                    else
                    {
                        if (mustFind)
                        {
                            throw new GIsossDataException(24400161, 24450109, resp);
                        }
                        else
                        {
                            return resp;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GIsossDataException(24400160, 24450109, ex, resp);
            }
        }

        /// <summary>
        /// 2014.04.09 - dříve k volání potřeboval instance m_oDatabase !=null nyní není zapotřebí. Lze volat volání ISOSS třeba i v klientu.
        /// Používá se zejména kvůli Portálu ČÚZK.
        /// </summary>
        protected void ExecuteOnAibBase(object envelope)
        {
            try
            {
                // The flags are set before anything else, so the logging, the certificate choice
                // and the HttpClient built later all run in AIB mode.
                m_bMamDatabazi = false; //db nemam, zdě to je důležité
                m_bAib = true; //pokud ne, volá se ZavolejSluzbu(false) a to se zavrhuje.
                AibComment(Assembly.GetExecutingAssembly().FullName);
                AibComment("Verze rozhraní ISOSS: 1");
                AibComment("Verze GINIS AIB klienta: 12");
                FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                AibComment("Verze souboru: " + (fileInfo.FileVersion ?? "null"));
                AibComment("Datum a čas: " + DateTime.Now.ToString(@"dd.MM.yyyy HH:mm:ss"));
                // Timestamp part of the AIB log file names, taken once per call.
                m_sAibDateTimeFilePart = DateTime.Now.ToString(@"yyMMdd.HHmmss");

                // The header comments are logged before the null check, so a rejected call still
                // leaves a trace in the AIB log.
                if (envelope == null)
                {
                    throw new GArgumentNullException(24400076, "envelope");
                }

                // From here on, m_oEnvelopeXmlVstup is the text that gets posted. Signing replaces
                // it rather than adding to it.
                m_oEnvelopeXmlVstup = SerializeEnvelope(envelope);

                var l_config = GetConfig();

                // A technical user thumbprint must be configured here; without one the call is
                // logged and rejected before anything is sent.
                if (string.IsNullOrWhiteSpace(l_config.KryptOtiskCertifTechUziv))
                {
                    AibComment("Certifikát použitý k autentizaci:");
                    AibComment(@" - žádný certifikát nebyl zadán");

                    throw new GIsossServerException(24400273, 24450208);
                }

                // Signing happens only when the method requires it and the ID marker is absent. A
                // blank AIB_SigningCertificateHash means the envelope is sent unsigned.
                if (ElPodpis && NeZatimPodepsano())
                {
                    AibComment("Vyžadován el. podpis. Zatím není podepsáno.");
                    if (string.IsNullOrWhiteSpace(l_config.AIB_SigningCertificateHash))
                    {
                        AibComment("Nebyl zadán podpis, zřejmě se nechce aby dávka nebylo vůbec podepsána - u ISOSS není nutno");
                    }
                    else
                    {
                        m_oEnvelopeXmlVstup = PridejElPodpis(m_oEnvelopeXmlVstup, envelope.GetType());
                    }
                }

                m_oEnvelopeResponse = ZavolejSluzbu(false);
            }
            catch (Exception ex)
            {
                var z = new GIsossServerException(24400073, 24450059, ex);
                ZalogujSoapAibIsoss("ERROR", z.LongMessage);
                throw z;
            }
        }

        /// <summary>
        /// Returns true when the exact text ID="EnvelopeBodyId" is absent. Single quotes or extra
        /// spaces around "=" would not be recognized as the marker.
        /// </summary>
        protected bool NeZatimPodepsano()
        {
            //je atribut pro element "do podpisu"
            string atrDoPodpisu = m_csSigningElementIdAtribut + "=\"" + m_csSigningElementIdValue + "\"";
            return m_oEnvelopeXmlVstup.IndexOf(atrDoPodpisu) == -1;
        }

        /// <summary>
        /// Builds, but does not throw, a GException from the stored error of call m_oIdVolani.
        /// Throws when vas.sspsexp has no row for it.
        /// </summary>
        protected GException HistReadSspsexp()
        {
            try
            {
                GInt32 iKodother = new GInt32();
                GString sbPrm = new GString(1000); //text_chyby

                // Each of the four text columns is wrapped in Nvl(..., '') so that a single null
                // piece does not turn the whole concatenation null.
                if (!Database.SQL.SelectImmediate("select kod_chyby, " + DbFunctions.Nvl("text_chyby", "''") + Database.DBConst.StrConcat +
                    DbFunctions.Nvl("text_chyby2", "''") + Database.DBConst.StrConcat +
                    DbFunctions.Nvl("text_chyby3", "''") + Database.DBConst.StrConcat +
                    DbFunctions.Nvl("text_chyby4", "''") + " textchyby from vas.sspsexp " +
                    "where id_volani_ssp = ?", new GDbType[] { m_oIdVolani },
                    new GDbType[] 
                    { 
                        iKodother, sbPrm
                    }))
                {
                    throw new GIsossDataException(24400040, 24450026, m_oIdVolani.BaseValue.ToString());
                }

                GString sbLong = GInsUpdBuilderEnv.ReadLongText(Database, "vas.sspsexl",
                     "id_volani_ssp", m_oIdVolani,
                     "por_cislo", "text_chyby"
                    );
                // A non-empty long text from vas.sspsexl replaces the concatenated short columns.
                if (!sbLong.IsNullOrEmpty) //pokud se tam neco našlo
                {
                    sbPrm = sbLong;
                }

                // With a stored code, the result is a coded exception carrying the text. Without
                // one, it is a plain message that includes both the code and the text.
                if (!iKodother.IsNull)
                {
                    return new GException(iKodother.Value, 24450029, sbPrm.BaseValueTrimmed);
                }
                else
                {
                    return new GException(
                            "Kód chyby: " + iKodother.BaseValue.ToString() + Environment.NewLine +
                            "Text chyby: " + sbPrm.BaseValueTrimmed
                        );
                }
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(24400041, 24450032, ex);
            }
        }

        /// <summary>
        /// Deserializes a fixed embedded envelope through the same path as a real response, so it
        /// needs a DeserializeEnvelopeCommon2 override.
        /// </summary>
        protected object VratRozborChyba()
        {
            var s = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<msg:Envelope xmlns:msg=\"urn:cz:mfcr:Isoss:schemas:Messaging:v1\" >\r\n    <msg:EnvelopeHeader>\r\n        <cmn:TransactionId xmlns:cmn=\"urn:cz:mfcr:Isoss:schemas:Common:v1\">00000000000000004120</cmn:TransactionId>\r\n        <msg:DateTimeCreated>2011-05-12T11:47:18Z</msg:DateTimeCreated>\r\n        <msg:Sender>\r\n            <cmn:IC xmlns:cmn=\"urn:cz:mfcr:Isoss:schemas:Common:v1\">00006947</cmn:IC>\r\n            <cmn:SubjectName xmlns:cmn=\"urn:cz:mfcr:Isoss:schemas:Common:v1\">Ministerstvo financí</cmn:SubjectName>\r\n            <cmn:Module xmlns:cmn=\"urn:cz:mfcr:Isoss:schemas:Common:v1\"></cmn:Module>\r\n            <cmn:ResponsiblePerson xmlns:cmn=\"urn:cz:mfcr:Isoss:schemas:Common:v1\">\r\n                <cmn:PersonName>Kompetencni centrum</cmn:PersonName>\r\n                <cmn:PersonId>KC</cmn:PersonId>\r\n            </cmn:ResponsiblePerson>\r\n        </msg:Sender>\r\n        <msg:Recipient>\r\n            <cmn:IC xmlns:cmn=\"urn:cz:mfcr:Isoss:schemas:Common:v1\">00006947</cmn:IC>\r\n            <cmn:SubjectName xmlns:cmn=\"urn:cz:mfcr:Isoss:schemas:Common:v1\">Fiktivní EKIS_TEST</cmn:SubjectName>\r\n            <cmn:ResponsiblePerson xmlns:cmn=\"urn:cz:mfcr:Isoss:schemas:Common:v1\">\r\n                <cmn:PersonName>Petr Ukazka</cmn:PersonName>\r\n                <cmn:Email>petr.ukazka@mail.example</cmn:Email>\r\n                <cmn:PersonId>MU0999000035</cmn:PersonId>\r\n            </cmn:ResponsiblePerson>\r\n        </msg:Recipient>\r\n    </msg:EnvelopeHeader>\r\n    <msg:EnvelopeBody>\r\n        <risre:ZpravaRisre xmlns:risre=\"urn:cz:mfcr:Isoss:schemas:Risre:v1\">\r\n\t\t\t<!-- tady nic neni a proto ta chyba -->\r\n        </risre:ZpravaRisre>\r\n    </msg:EnvelopeBody>\r\n</msg:Envelope>";
            return DeserializeIsossEnvelope(s);
        }

        /// <summary>
        /// The message matches the ExtractStatusKod pattern, which yields "404" for it.
        /// </summary>
        protected void VratTechnChyba()
        {
            throw new WebException(@"The request failed with HTTP status 404: Not Found.");
        }

        /// <summary>
        /// Signs through a temporary file because GXmlSignature works on file paths. The XML is
        /// written as UTF-8, signed in place and read back with the same encoding.
        /// </summary>
        protected string PridejElPodpis(string envXml, Type _typ)
        {
            try
            {
                IsossLog("Přidání el. podpisu - start");
                string rootXMLName = _getRootXMLName(_typ);
                using (GTempFile tmpEnvXml = new GTempFile(true))
                {
                    // The writer is closed before signing so that the file holds the complete XML
                    // when the signer reads it.
                    using (StreamWriter sw = new StreamWriter(tmpEnvXml.Path, false, Encoding.UTF8))
                    {
                        sw.Write(envXml);
                    }

                    string sSigningCertificateHash = GetCertificateHashToSignEnvelopeBody();
                    using (GCertStore sklCert = new GCertStore())
                    {
                        using (GCertificate x509certPolozka = sklCert.GetCertByTPrintFromAllStores(sSigningCertificateHash))
                        {
                            // A hash with no matching certificate in any store throws. The outer
                            // catch wraps that as error 23790014.
                            if (x509certPolozka == null)
                            {
                                IsossLog(@"Certifikát s hash """ + sSigningCertificateHash + @""" nebyl nalezen v úložišti.");
                                throw new GIsossServerException(24400163, 24450111, (sSigningCertificateHash ?? "null"));
                            }
                            else
                            {
                                IsossLog(@"Certifikát s hash """ + sSigningCertificateHash + @""" nalezen v úložišti.");
                                AibComment(@"Certifikát s hash """ + sSigningCertificateHash + @""" nalezen v úložišti.");

                                X509Certificate2 x509certPodepis = x509certPolozka.X509Cert;
                                // The certificate details go to the AIB comments when m_bAib is
                                // set and to the ISOSS log otherwise.
                                if (m_bAib)
                                {
                                    AibComment("Certifikát použitý k el. podpisu na AIB:");
                                    AibComment(" - certificate SN: " + GetHexStringAndDec(x509certPodepis.GetSerialNumberString()));
                                    AibComment(" - certificate HS: " + x509certPodepis.GetCertHashString());
                                    AibComment(" - certificate Issuer: " + x509certPodepis.Issuer);
                                    AibComment(" - certificate Subject: " + x509certPodepis.Subject);
                                    AibComment(" - certificate Expiration: " + x509certPodepis.GetExpirationDateString());
                                }
                                else
                                {
                                    IsossLog("Certifikát použitý k el. podpisu na klientu:");
                                    IsossLog(" - certificate SN: " + GetHexStringAndDec(x509certPodepis.GetSerialNumberString()));
                                    IsossLog(" - certificate HS: " + x509certPodepis.GetCertHashString());
                                    IsossLog(" - certificate Issuer: " + x509certPodepis.Issuer);
                                    IsossLog(" - certificate Subject: " + x509certPodepis.Subject);
                                    IsossLog(" - certificate Expiration: " + x509certPodepis.GetExpirationDateString());
                                }

                                // Two references cover the ZpravaData and ZpravaMetadata children
                                // of the root. For a root named "Poptavka", the first path is
                                // "/msg:Poptavka/msg:ZpravaData".
                                GXmlRef xr = new GXmlRef(@"/msg:" + rootXMLName + @"/msg:ZpravaData",
                                    new[] { new GNSDef("msg", m_csDefaultNamespaceMessaging) });

                                GXmlRef xr2 = new GXmlRef(@"/msg:" + rootXMLName + @"/msg:ZpravaMetadata",
                                    new[] { new GNSDef("msg", m_csDefaultNamespaceMessaging) });

                                using (GXmlSignature gxs = new GXmlSignature())
                                {
                                    // Settings for the enveloped signature: exclusive C14N, RSA
                                    // with SHA-256 and SHA-256 digests, with the ID attribute name
                                    // and value that NeZatimPodepsano later looks for.
                                    gxs.Sign(tmpEnvXml.Path, //soubor v UTF-8
                                        xr, 
                                        xr2,
                                        x509certPolozka,
                                        GXmlSignature.CanonMethodEnum.ExcC14n,
                                        GXmlSignature.SignatureTypeEnum.Enveloped,
                                        GXmlSignature.SignatureMethodEnum.RSAwithSHA256,
                                        GXmlSignature.DigestMethodEnum.SHA256,
                                        true,
                                        true,
                                        false,
                                        m_csSigningElementIdAtribut,
                                        m_csSigningElementIdValue
                                        );
                                }
                            }
                        }
                    }

                    // Read back only after the signer has been disposed, so the result contains
                    // the finished signature.
                    envXml = File.ReadAllText(tmpEnvXml.Path, Encoding.UTF8);
                }

                IsossLog("Přidání el. podpisu - konec");
                return envXml;
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(23790014, 24450081, ex);
            }
        }

        /// <summary>
        /// Chooses the signing hash in this order: AIB_SigningCertificateHash (only when m_bAib is
        /// set), then the configuration's SigningCertificateHash, then gin_isoss_pcert. Only null
        /// moves on to the next source, so an empty AIB hash stops the chain and then fails the
        /// blank check.
        /// </summary>
        private string GetCertificateHashToSignEnvelopeBody()
        {
            try
            {
                string ret = null;
                if (m_bAib)
                {
                    ret = GetConfig().AIB_SigningCertificateHash;
                }
                if (ret == null)
                {
                    ret = UsePersonCertificate();
                }
                if (ret == null)
                {
                    ret = Configuration.GetDatabaseParameter("gin_isoss_pcert", "");
                }
                if (string.IsNullOrWhiteSpace(ret))
                {
                    throw new GIsossServerException(24400296, 24450214);
                }
                // The hash is normalized so the store lookup matches: " ab12 " becomes "AB12".
                return ret.ToUpper().Trim();
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(24400164, 24450112, ex);
            }
        }

        /// <summary>
        /// Returns the configuration's SigningCertificateHash, which may be null, and wraps any
        /// failure.
        /// </summary>
        private string UsePersonCertificate()
        {
            try
            {
                return GetConfig().SigningCertificateHash;
            }
            catch (Exception ex)
            {
                throw new GIsossServerException(24400162, 24450110, ex);
            }
        }
    }
}
