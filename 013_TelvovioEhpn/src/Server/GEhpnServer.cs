/*
 * Prepares, sends and logs electronic submission messages to a remote SOAP service, either
 * directly over HTTP, through an intermediate AIB endpoint, or through a VREP sender that polls
 * for answers. A WsConfiguration is built lazily from database parameters, a date-bounded table
 * row and a secret vault, then cached in m_oWsConfig; URL building, HTTP client creation,
 * certificate lookup and logging all read it. Subclasses supply the method (Metoda) and the
 * message types. An ExecuteOnAibBase* entry fills m_oEnvelopeXmlVstup, and a ZavolejSluzbu* method
 * posts it, stores the reply text in m_oEnvelopeXmlVystup and returns a deserialized response
 * object. Failures are wrapped into GEhpnException with numeric codes, and web errors set
 * m_oVysledek to CHYBA_TECHNICKA.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
//using Telvovio.App.Core.Common;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Server.VREP;

namespace Telvovio.Ehpn.Server
{
  /// <summary>
  /// Abstract base: a subclass must supply Metoda, ElPodpis, the request and response types and
  /// ExecuteOnAib, and may override the default namespace and the (de)serialization methods.
  /// </summary>
  public abstract class GEhpnServer : GEhpnB2BBase, IGEhpnInterface
  {
    #region Annotations

    /// <summary>
    /// ID atribut u elementu body, který se podepisuje (Metoda Podepiš a Přílepek).
    /// </summary>
    private const string m_csSigningElementIdAtribut = "ID";
    /// <summary>
    /// ID hodnota u elementu body, který se podepisuje (Metoda Podepiš a Přílepek).
    /// </summary>
    private const string m_csSigningElementIdValue = "EnvelopeBodyId";

    #endregion
    #region Declarate
    /// <summary>
    /// Set by GetIcAndSubjectName: the external IC from vas.ekosucs when that row exists, otherwise
    /// the trimmed input ico.
    /// </summary>
    protected GString m_gsSenderIc;
    /// <summary>
    /// Set by GetIcAndSubjectName to the trimmed name from either lookup table, or to an empty
    /// GString when the database value is null.
    /// </summary>
    protected GString m_gsSenderSubjectName;
    protected GEhpnException m_oServerException;
    protected Exception m_oException;
    protected GString m_oTypMaximum;
    protected XmlNode m_oPozadavekXml;
    protected EhpnMetody? m_oZpracovavanaMetoda;
    protected GAdisStavPodaniInfo m_oStavPodInfo;

    protected object m_oEnvelope;
    /// <summary>
    /// Holds the object returned by the ZavolejSluzbu* call made in an ExecuteOnAibBase* method;
    /// the poll methods also set it directly when they deserialize a reply that the AIB already
    /// signed.
    /// </summary>
    protected object m_oEnvelopeResponse;

    /// <summary>
    /// Request text. It must be set before ZavolejSluzbu*, ValidujXml, ZalogujVstupXml or
    /// NeZatimPodepsano, because each reads it. In the poll flows it holds the plain string passed
    /// in as the envelope, which is logged as CorrID.
    /// </summary>
    protected string m_oEnvelopeXmlVstup;
    /// <summary>
    /// Reply text: the inner XML of the SOAP Body for ZavolejSluzbu, the decrypted body on the VREP
    /// paths, or the raw AIB text when the AIB signs.
    /// </summary>
    protected string m_oEnvelopeXmlVystup;

    /// <summary>Výsledek volání služby</summary>
    protected VysledekVolani m_oVysledek;
    /// <summary>
    /// Read only by NactiKonfiguraciZGINIS when the runtime class is GPortalAdisStavPodani. Because
    /// that result is cached, this field must be set before the first GetConfig call.
    /// </summary>
    public GAdisStavPodani2Check m_AdisStavPodani;

    protected GException m_oVyjimka = null;
    protected GString m_pid_rd;
    /// <summary>Id číslo volání EHP</summary>
    protected GInt32 m_oIdVolani = new GInt32();
    /// <summary>
    /// Configuration cache: null until GetConfig or SetConfig fills it. After that, later changes
    /// to the database parameters are not seen by this instance.
    /// </summary>
    private WsConfiguration m_oWsConfig;
    protected GInt32 m_oIdInbox = new GInt32();
    protected bool m_bCteniHistorie;
    protected StringReader m_sr;

    /// <summary>ID INBOXu - externalní identifikátor po odeslání</summary>
    protected GString m_oIdInboxExt = GString.Null;
    /// <summary>
    /// Starts as OK.
    /// </summary>
    protected GEhpnB2BBase.StavVolani m_oStav = GEhpnB2BBase.StavVolani.OK;

    protected GInt32 m_oIdHdr = GInt32.Null;
    #endregion
    #region Declarate
    /// <summary>
    /// Its ToString is the SOAP operation name. UrlSluzby inserts it into the URL, and
    /// ZalogujSoapAibEhpn uses it, minus any leading 'B' and '_' characters, as the log name.
    /// </summary>
    protected abstract EhpnMetody Metoda { get; }
    protected abstract bool ElPodpis { get; }
    protected abstract Type _getTypRequest();
    protected abstract Type _getTypResponse();
    #endregion
    #region External interface
    /// <summary>
    /// The ExecuteOnAibBase* helpers further down contain the shared steps an implementation can
    /// call.
    /// </summary>
    public abstract void ExecuteOnAib(object envelope);

    public GAdisStavPodaniInfo StavPodaniInfo
    {
      get { return this.m_oStavPodInfo; }
    }

    public bool _jeSimulace
    {
      // True only when gin_ehpn2_ready is exactly "3"; a missing parameter reads as "0". The value
      // is read from the database on every access.
      get { return Configuration.GetDatabaseParameter("gin_ehpn2_ready", "0") == "3"; }
    }

    public VysledekVolani Vysledek
    {
      get { return this.m_oVysledek; }
    }

    public GInt32 IdVolani
    {
      get { return this.m_oIdVolani; }
    }

    public GException Vyjimka
    {
      get { return this.m_oVyjimka; }
    }

    public WsConfiguration GetConfig()
    {
      // Built on the first call only, so every caller shares one instance and sees changes that
      // GetHttpClient makes to it, such as the reset of ProxyType.
      if (this.m_oWsConfig == null)
      {
        this.m_oWsConfig = NactiKonfiguraciZGINIS();
      }
      return this.m_oWsConfig;
    }

    /// <summary>
    /// Sets the <see cref="Telvovio.Ehpn.Interface.WsConfiguration"/> instance for this volani.
    /// Used for core unit testing.
    /// </summary>
    /// <param name="wsConfig">The configuration to be used.</param>
    public void SetConfig(WsConfiguration wsConfig)
    {
      // Replaces the cache, so later GetConfig calls skip the database and vault entirely.
      this.m_oWsConfig = wsConfig;
    }

    /// <summary>
    /// The value TST_OFFLINE makes IsOffline true, which changes the header written by LogHeader
    /// and suppresses the Commit in CommitIfOnline.
    /// </summary>
    public VysledekVolaniTest TestVysledek { get; set; }
    public string TestSouborOdpoved { get; set; }


    /// <summary>
    /// Výpis vstupního XML
    /// </summary>
    public string VstupniXml
    {
      // Formats the stored raw text on every read; the field itself keeps its unformatted form.
      get { return GStatic.NaformatujXml(this.m_oEnvelopeXmlVstup); }
    }

    /// <summary>
    /// Výpis výstupního XML
    /// </summary>
    public string VystupniXml
    {
      get { return GStatic.NaformatujXml(this.m_oEnvelopeXmlVystup); }
    }

    public bool IsOffline
    {
      get { return this.TestVysledek == VysledekVolaniTest.TST_OFFLINE;  }
    }

    public bool CteniHistorie
    {
      get { return m_bCteniHistorie ; }
    }

    #endregion

    /// <summary>
    /// Writes a fixed banner and then the call type, which is Offline when TestVysledek is
    /// TST_OFFLINE.
    /// </summary>
    protected void LogHeader()
    {
      this.EhpnLog("============================");
      this.EhpnLog("======= Volání EHPN =======");
      this.EhpnLog("============================");
      this.EhpnLog("");

      this.EhpnLog("Typ volání: {0}", this.IsOffline ? "Offline" : "Online");
    }

    protected void IsEhpnReady()
    {
    }

    /// <summary>
    /// Random.Next(999999999) returns 0 through 999,999,998, so the string has 1 to 9 digits and no
    /// leading zeros; for example, 4071 gives "4071". Values can repeat between calls.
    /// </summary>
    protected string GenerujRozpOpatreniCislo()
    {
      Random _rndgen = new Random();
      return _rndgen.Next(999999999).ToString();
    }

    protected bool SignOnClient
    {
      get
      {
        // A missing parameter reads as 0, so signing on the client is the default. Any non-zero
        // value gives false; the AIB URL is read only for the debug line.
        int _val = Configuration.GetDatabaseParameter("gin_ehpn2_sign", 0);
        string l_aibUrl = Configuration.GetDatabaseParameter("gin_aib_url", "");
        bool _retval = (_val == 0);
        Log.Debug("VAL={0}, {1} = SIGNONCLIENT = {2}", _val, l_aibUrl, _retval ? "TRUE" : "false");
        return _retval;
      }
    }

    /// <summary>
    /// Vrací URL serveru v závislosti na service metodě
    /// </summary>
    protected virtual string UrlSluzbyPrilepek()
    {
      return "";
    }

    protected string UrlSluzby(string baseUrl, string prihoditNaZacatek, string prihoditNaKonec)
    {

      try
      {
        // A blank base comes back unchanged; GetHttpClient has already rejected a blank WsUrl
        // before it calls this.
        if (string.IsNullOrWhiteSpace(baseUrl))
        {
          return baseUrl;
        }
        // Any URL that already contains ".asmx" is treated as complete and gets neither prefix nor
        // suffix.
        if (baseUrl.Contains(".asmx"))
        {
          return baseUrl;
        }

        // Trim removes slashes only at the two ends, so the "//" after the scheme stays.
        string url = baseUrl.Trim(new char[] { '/' });

        url += "/";

        // This is a substring test: a base that already names the method somewhere is not extended
        // with it again.
        if (url.IndexOf(this.Metoda.ToString()) == -1)
        {
          url += this.Metoda.ToString();
        }

        // Replace acts on every occurrence of the method name, so the prefix goes in front of each
        // one, including any that were already in the base URL.
        url = url.Replace(this.Metoda.ToString(), prihoditNaZacatek + this.Metoda.ToString());

        url += prihoditNaKonec;

        EhpnLog("Final Url = {0}", url);
        return url;
      }
      catch (Exception ex)
      {
        // Any failure while building the URL surfaces as this GEhpnException.
        throw new GEhpnException(24400082, 24450064, ex);
      }
    }

    /// <summary>
    /// Načítá nastavení ze služby konfigurpace
    /// </summary>
    /// <returns></returns>
    private WsConfiguration NactiKonfiguraciZGINIS()
    {
      try
      {
        // _configurace is a fresh default instance, used only for its fallback values when a
        // parameter is missing; config is the object that is filled and returned.
        WsConfiguration _configurace = new WsConfiguration();
        WsConfiguration config = new WsConfiguration();
        GDate l_today = new GDate(DateTime.Today);
        // The runtime class name picks the table column: GPortalAdisStavPodani reads url2 for
        // POUZE_STAV_PODANI and url3 for any other state, and every other class reads url.
        string l_typ = this.GetType().Name;
        string param = "url";
        if (l_typ == "GPortalAdisStavPodani")
        {
          param = m_AdisStavPodani== GAdisStavPodani2Check.POUZE_STAV_PODANI? "url2" : "url3";
        }


        // URL načítáme v serveru protože se bude jednou za čas měnit
        config.AdisPortalUrl = (string)Database.SQL.SelectGString("SELECT " + param + " FROM vas.pamcelp " +
                                                                   "WHERE elp_class='ADIS_DPZVD' AND dat_od <= ? AND dat_do>=?"
                                                                  , new IGDbType[] { l_today, l_today });

        config.AdisResponseEmail = Configuration.GetDatabaseParameter("pam_adis_rsmail", "");
        if (config.AdisResponseEmail.Trim() != "" && param == "url")
        {
          config.AdisPortalUrl = config.AdisPortalUrl + (config.AdisPortalUrl.IndexOf("test=1") > 0 ? "&email=" : "?email=") + config.AdisResponseEmail;
        }

        // When gin_vrep_url is missing, this falls back to the WsUrl of the default instance.
        config.WsVrepUrl = MyTrim(Configuration.GetDatabaseParameter("gin_vrep_url", _configurace.WsUrl));   //URL vrep webove sluzby

        config.WsTimeout = Configuration.GetDatabaseParameter("gin_ehpn2_timeo", _configurace.WsTimeout);           //timeout pro ws klienta
        config.WsReadWriteTimeout = Configuration.GetDatabaseParameter("gin_ehpn2_rwtim", _configurace.WsReadWriteTimeout);//timeout pro cteni zpravy

        // A thumbprint bound to the session's subject takes precedence; gin_ehpn2_tcert is used
        // only when there is none.
        config.KryptOtiskCertifTechUziv = MyTrim(GetKryptOtiskCertifTechUziv(_configurace.KryptOtiskCertifTechUziv)); //otisk certifikatu tech. uzivatele

        config.KryptOtiskCertVrepSign = Configuration.GetDatabaseParameter("gin_vrep_csign", "");
        config.KryptOtiskCertVrepEnc = Configuration.GetDatabaseParameter("gin_vrep_cenc", "");                 //otisk certifikatu pro sifrování na VREP
        config.Url2CertVrepEncSubmit = Configuration.GetDatabaseParameter("gin_vrep_subenc", "");           //otisk k šifrování na vrep pro SUBMIT

        config.KryptOtiskCertZpSign = Configuration.GetDatabaseParameter("pam_zprg_csign", "");

        //novy v 19.8 - techn. otisk k podepsani celeho envelope
        config.KryptOtiskCertAdisSign = Configuration.GetDatabaseParameter("pam_adis_csign", "");

        config.ProxyUrl = MyTrim(Configuration.GetDatabaseParameter("gin_ehpn2_prsxs", _configurace.ProxyUrl));          //IP adresa proxy serveru
        config.ProxyType = (GProxyType)Configuration.GetDatabaseParameter("gin_ehpn2_prsxt", (int)_configurace.ProxyType);           //Typ proxy serveru
        config.ProxyUserName = MyTrim(Configuration.GetDatabaseParameter("gin_ehpn2_prsxu", _configurace.ProxyUserName));//Pokud je nastaven typ proxy s prihlasenim, pouzije se jmeno a heslo
        // Taken from the vault; it is empty when the secret does not exist. AIB_Password at the
        // AIB user below follows the same rule.
        config.ProxyPassword = Vault.GetPasswordSecret("gin_ehpn2_prsxp") is { Exists : true } proxyPassword ?  proxyPassword.Secret : "";

        config.VREPSoaplogDir = Configuration.GetDatabaseParameter("gin_vrep_logdir", "");

        string l_aib = MyTrim(Configuration.GetDatabaseParameter("gin_aib_url", ""));
        string l_aibUser = MyTrim(Configuration.GetDatabaseParameter("gin_aib_user", ""));
        if (l_aibUser.Contains('\\'))
        {
          config.AIB_Domain = l_aibUser.Split('\\')[0];
          config.AIB_UserName = l_aibUser.Split('\\')[1];
        }
        else
        {
          config.AIB_Domain = "";
          config.AIB_UserName = l_aibUser;
        }
        config.AIB_Password = Vault.GetPasswordSecret("gin_aib_psw") is { Exists : true } aibPsw ? aibPsw.Secret : "";


        // AIB mode is on exactly when gin_aib_url is not blank, and WsUrl is then replaced by that
        // URL; otherwise WsUrl keeps what the WsConfiguration constructor set.
        config.AIB_Enabled = !String.IsNullOrWhiteSpace(l_aib);
        if (config.AIB_Enabled)
        {
          config.WsUrl = l_aib;
        }

        return config;
      }
      catch (Exception ex)
      {
        throw new GEhpnException(24400196, 24450134, ex);
      }
    }

    private string GetKryptOtiskCertifTechUziv(string defaultni)
    {
      // Null means that no active certificate row was found; an empty thumbprint in the row is
      // also treated as none.
      string dbValue = NactiKryptOtiskCertifTechUzivInternihoSubjektu();
      if (dbValue == null)
        dbValue = Configuration.GetDatabaseParameter("gin_ehpn2_tcert", defaultni);

      return dbValue;
    }

    /// <summary>
    /// Looks up the thumbprint of the active certificate (aktivita 100 on both tables) linked to
    /// SessionInfo.IxsIsu. It returns the trimmed value, or null when there is no row or the value
    /// is empty. Database errors are wrapped with the subject id.
    /// </summary>
    private string NactiKryptOtiskCertifTechUzivInternihoSubjektu()
    {
      try
      {
        GString l_pgOtisk = new GString(254);
        string sqlStmt = @"select
  wflscer.otisk
from
  vas.wflscer wflscer
  inner join vas.sspsisu sspsisu on wflscer.ixs_cer = sspsisu.ixs_cer
where
  sspsisu.ixs_isu = ?
  and wflscer.aktivita = 100
  and sspsisu.aktivita = 100";

        if (Database.SQL.SelectImmediate(sqlStmt,
                                         new IGDbType[] { SessionInfo.IxsIsu },
                                         new IGDbType[] { l_pgOtisk }
                                        ) &&
            !l_pgOtisk.IsNullOrEmpty)
        {
          return l_pgOtisk.Value.Trim();
        }

        return null;
      }
      catch (Exception ex)
      {
        throw new GEhpnException(24400197, 24450135, ex, SessionInfo.IxsIsu);
      }
    }

    /// <summary>
    /// Cuts the type name at the first "Type"; for example, "DzdpnOdpovedType" gives
    /// "DzdpnOdpoved". If the name contains no "Type", the index is -1, the computed length is
    /// negative, and Substring throws.
    /// </summary>
    private string _getRootXMLName(Type _typ)
    {
      string tpname = _typ.Name;
      int _pos = tpname.IndexOf("Type");
      int _len = tpname.Length - _pos;
      return tpname.Substring(0, tpname.Length - _len);
    }

    public void ValidujXmlEnvelope(String l_sXml, bool vystup = false)
    {
      // Validates the given string against the same schema set, leaving the stored envelopes
      // untouched.
      ValidujXml(false, l_sXml);
    }


    /// <summary>
    /// Validace proti XSD souborům
    /// </summary>
    protected void ValidujXml(bool vystup, string __xml = "")
    {
      try
      {
        // When __xml is empty, the stored input envelope is checked, or the output envelope when
        // vystup is true; a non-empty __xml is checked as given. val only feeds the log line.
        string val = "gin_ehpn2_vi";
        string xmlSprojedavane = "";
        if (__xml == "")
        {

          xmlSprojedavane = this.m_oEnvelopeXmlVstup;
          if (vystup)
          {
            val = "gin_ehpn2_vo";
            xmlSprojedavane = this.m_oEnvelopeXmlVystup;
          }
        }
        else
        {
          xmlSprojedavane = __xml;

        }
        this.EhpnLog("Provádí se validace, parametr {0} != 0", val);

        this.EhpnLog("Načtení schémat z resourců");

        //Definice setting pro validátor
        XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
        // All schemas go into one set so that references between them resolve; each one is loaded
        // by its embedded resource name.
        xmlReaderSettings.Schemas.Add(GStatic.VratXsd("Telvovio.Ehpn.Server.Xsd.baseTypes.xsd"));
        xmlReaderSettings.Schemas.Add(GStatic.VratXsd("Telvovio.Ehpn.Server.Xsd.IkrBaseTypes.xsd"));
        xmlReaderSettings.Schemas.Add(GStatic.VratXsd("Telvovio.Ehpn.Server.Xsd.IkrCommonMessageTypes.xsd"));

        var xsdIkrDpnMessageTypes = GStatic.VratXsd("Telvovio.Ehpn.Server.Xsd.IkrDpnMessageTypes.xsd");
        xmlReaderSettings.Schemas.Add(xsdIkrDpnMessageTypes);

        xmlReaderSettings.Schemas.Add(GStatic.VratXsd("Telvovio.Ehpn.Server.Xsd.IkrDpnMessageTypes-v2.xsd"));

        xmlReaderSettings.Schemas.Add(GStatic.VratXsd("Telvovio.Ehpn.Server.Xsd.IkreDpnMessages.xsd"));
        xmlReaderSettings.Schemas.Add(GStatic.VratXsd("Telvovio.Ehpn.Server.Xsd.DZDPN20-V2.xsd"));

        xmlReaderSettings.Schemas.Add(GStatic.VratXsd("Telvovio.Ehpn.Server.Xsd.IkrDpnNotifikace.xsd"));
        // Schema validation happens while the document loads. No handler is attached to these
        // settings, so an error at that stage throws and ends up in the catch below.
        xmlReaderSettings.ValidationType = ValidationType.Schema;

        //Definice validovaneho xml
        XmlReader xmlReader = XmlReader.Create(new StringReader(xmlSprojedavane), xmlReaderSettings);
        XmlDocument doc = new XmlDocument();
        doc.Load(xmlReader);

        //Volání validátoru
        var validationEvent = new System.Xml.Schema.ValidationEventHandler(this.ValidationEventHandler);

        this.EhpnLog("Provedení validace XML proti XSD - start");
        // This second pass reports through ValidationEventHandler, which only logs, so problems
        // found here do not throw.
        doc.Validate(validationEvent);
        this.EhpnLog("Provedení validace XML proti XSD - konec");
      }
      catch (Exception ex)
      {
        // The message argument says whether the input or the output XML failed.
        throw new GEhpnException(23790006, 24450007, ex, vystup ? "výstupního" : "vstupního" );
      }
    }

    /// <summary>
    /// Obsloužení validace
    /// </summary>
    private void ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
    {
      // Only logs; neither severity stops validation or changes m_oVysledek.
      switch (e.Severity)
      {
        case System.Xml.Schema.XmlSeverityType.Error:
          this.EhpnLog("Validation Error: {0}", e.Message);
          break;
        case System.Xml.Schema.XmlSeverityType.Warning:
          this.EhpnLog("Validation Warning: {0}", e.Message);
          break;
      }
    }

    /// <summary>
    /// Tvorba obálky
    /// </summary>
    protected object VytvorEnvelope(object ehpnZpravaItem)
    {

      this.EhpnLog("Tvorba obálky");

      // Returns the item unchanged after logging, so the envelope is the message object itself.
      return ehpnZpravaItem;
    }

    /// <summary>
    /// The first lookup, by ico and ucs, supplies both the external IC and the name. When that
    /// fails, the sender IC falls back to ico itself and the name comes from vas.ekosico by ico
    /// alone.
    /// </summary>
    protected void GetIcAndSubjectName(GString ico, GString ucs)
    {
      try
      {
        //Natažení dat z databáze
        GString l_gsIcoExt = new GString(10);
        GString l_gsNazev = new GString(50);
        if (Database.SQL.SelectImmediate("select ico_ext, nazev from vas.ekosucs where ico = ? and ucs = ?",
                                        new IGDbType[] { ico, ucs },
                                        new IGDbType[] { l_gsIcoExt, l_gsNazev })
           )
        {
          this.m_gsSenderIc = l_gsIcoExt.Trim();
        }
        else
        {
          this.m_gsSenderIc = ico.Trim();

          if (!Database.SQL.SelectImmediate("select nazev from vas.ekosico where ico = ?",
                                            new IGDbType[] { ico },
                                            new IGDbType[] { l_gsNazev }))
            throw new GEhpnDataException(23790002, 24450041, (String)ico);
        }

        if (l_gsNazev.IsNull)
        {
          this.m_gsSenderSubjectName = new GString(""); //není nutné, odeslání se vypne.
        }
        else
        {
          this.m_gsSenderSubjectName = l_gsNazev.Trim();
        }
      }
      catch (Exception e)
      {
        throw new GEhpnException(23790003, 24450039, e);
      }
    }

    private void CommitIfOnline()
    {
      // A commit happens only when TestVysledek is not TST_OFFLINE.
      if (!this.IsOffline)
      {
        this.Commit();
      }
    }

    protected void ZalogujVstupXml()
    {
      try
      {
        // Logs a header and then the raw, unformatted input; any failure is wrapped.
        this.EhpnLog("Podoba Envelope - vstup");
        this.EhpnLog(m_oEnvelopeXmlVstup);
      }
      catch (Exception ex)
      {
        throw new GEhpnException(23790004, 24450075, ex);
      }
    }

    protected void ZalogujVysledek()
    {
      try
      {
        // Logs a header and then the raw, unformatted output; any failure is wrapped.
        this.EhpnLog("Podoba Envelope - výstup");
        this.EhpnLog(m_oEnvelopeXmlVystup);
      }
      catch (Exception ex)
      {
        throw new GEhpnException(23790008, 24450074, ex);
      }
    }

    protected string GetXmlFromObject(object o)
    {
      try
      {
        this.EhpnLog("Serializace objektu {0}", o.GetType().Name);
        //Serializace objektu
        XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(o.GetType());
        StringBuilder str = new StringBuilder();

        using (System.IO.StringWriter sw = new System.IO.StringWriter(str))
        {
          serializer.Serialize(sw, o);
        }

        return str.ToString();
      }
      catch (Exception _ex)
      {
        throw new GException(24400067, 24450055, _ex, o.GetType().Name);
      }
    }

    /// <summary>
    /// Exposes _getDefaultNS, which is empty in the base class.
    /// </summary>
    public string defaultWSNamespace { get { return _getDefaultNS(); } }

    protected virtual string _getDefaultNS()
    {
      return "";
    }

    public virtual string SerializeEnvelope(object env)
    {
      try
      {
        string ws_default_ns = _getDefaultNS();
        this.EhpnLog("Serializace objektu {0}", env.GetType().Name);
        // The default namespace from _getDefaultNS is passed along with an empty last argument;
        // ExecuteOnAibBase calls this method, so an override changes the request text it produces.
        return GEhpnCommon.SerializeEnvelope(env, env.GetType(), ws_default_ns, "");
      }
      catch (Exception _ex)
      {
        throw new GException(24400103, 24450055, _ex, env.GetType().Name);
      }
    }

    protected object _DeserializeEnvelopeCommon(string xml, Type _typ)
    {
      StringReader sr = new StringReader(xml);
      // GEhpnCommon._DeserializeEnvelope yields a deserializer for the given type and namespace,
      // which then reads xml through the StringReader.
      return GEhpnCommon._DeserializeEnvelope(xml, _typ, _getDefaultNS(), "").Deserialize(sr);
    }

    public virtual object DeserializeRequest(string xml)
    {
      // In the base class the request is read as a DZDPN 2.0 v2 message with root "DZDPN".
      return GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xml, "DZDPN", typeof(Telvovio.Ehpn.Interface.DZDPN20V2.DzdpnType));
    }

    public virtual object DeserializeResponse(string xml)
    {
      // ZavolejSluzbu and TESTRESPONSE both call this, so an override changes what they return.
      // The base reads the "DZDPNOdpoved" root.
      return GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xml, "DZDPNOdpoved", typeof(Telvovio.Ehpn.Interface.DZDPN20V2.DzdpnOdpovedType));
    }

    protected virtual object getEnvelopeTestResponse()
    {
      return null;
    }

    protected bool NastalaChyba(bool povolInbox = false)
    {
      return false;
    }

    /// <summary>
    /// Nastavení výsledku pokud nebyl již nastaven
    /// </summary>
    protected void SetVysledek(VysledekVolani vysl)
    {
      // Once CHYBA_TECHNICKA is set it stays set; for example, a later SetVysledek(OK) is ignored.
      // The catch blocks below assign the field directly and so bypass this check.
      if (m_oVysledek != VysledekVolani.CHYBA_TECHNICKA)
      {
        this.m_oVysledek = vysl;
      }
    }

    /// <summary>
    /// Funkce pro seriowé projítí objektu a získání hodnoty jeho primitivní hodnoty
    /// </summary>
    protected string GetValue(Object o)
    {
      return GEhpnCommon.GetValue(o);
    }

    protected GString GetValueAsGString(Object o)
    {
      return GEhpnCommon.GetValueAsGString(o);
    }
    /// <summary>
    /// Extrakce HTTP status kodu pokud je obsazena v messageW
    /// </summary>
    protected string ExtractStatusKod(string message)
    {
      try
      {
        // Case-insensitive. "The request failed with HTTP status 404: Not Found." yields "404",
        // and "HTTP status 404.5" would yield "404.5". Without a match the result is null.
        Regex regex = new Regex(@"http\s+status\s+(\d+(\.\d+)?)", RegexOptions.IgnoreCase);
        Match match = regex.Match(message);
        if (match.Success && match.Groups.Count >= 2)
        {
          return match.Groups[1].Value;
        }
        return null;
      }
      catch (Exception _ex)
      {

        throw new GEhpnException(24400019, 24450014, _ex);
      }
    }

    protected object VratSoubor(string soubor)
    {

      // Reads the file and deserializes it as an IkreDpnVratPodaniSO reply; errors reading the
      // file are not wrapped.
      return GEhpnCommon.oDeserializeEnvelope(File.ReadAllText(soubor), typeof(IkreDpnVratPodaniSOOdpovedType), "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1", "IkreDpnVratPodaniSOOdpoved");
    }


    /// <summary>
    /// Logování hlavního objektu zprávy
    /// </summary>
    protected virtual void ZalogujHlavniObjekt()
    {
      // The base version always throws, so a subclass whose flow calls it must override it.
      throw new GEhpnDataException(24400016, 24450012);
    }

    /// <summary>
    /// Generátor HttpPost requestu
    /// </summary>
    private HttpClient GetHttpClient(X509Certificate2 x509cert)
    {
      try
      {
        this.EhpnLog("Tvorba HttpWebRequestu");

        // A blank WsUrl raises GArgumentException, which the catch below rewraps.
        WsConfiguration config = this.GetConfig();
        if (string.IsNullOrWhiteSpace(config.WsUrl))
        {
          throw new GArgumentException(23790086, 24450035);
        }
        this.EhpnLog("URL po GetConfig={0}", config.WsUrl);

        // In AIB mode the URL becomes ".../ehpn/M.asmx"; otherwise it is ".../M-v1". Here M stands
        // for the method name.
        string l_sUrl = config.AIB_Enabled ? UrlSluzby(config.WsUrl, "ehpn/", ".asmx") : UrlSluzby(config.WsUrl, "", "-v1");
        this.EhpnLog("URL final={0}", l_sUrl);

        // m_bAib is true when running inside an ExecuteOnAibBase* method; a separator line then
        // opens the AIB log entry.
        if (this.m_bAib)
        {
          this.AibLine();
        }

        this.AibComment("URL = " + l_sUrl);
        this.AibLine("");

        if (x509cert != null)
        {
          this.EhpnLog("KryptOtiskCertifTechUziv technického uživatele = {0}", config.KryptOtiskCertifTechUziv);
          this.LogCertificateInfo(x509cert);
        }

        //Proxy config
        IGHttpProxyFactory proxyConfig = null;
        // With no proxy, ProxyType is set to None on the shared cached config, so the change
        // persists for later calls on this instance.
        if (String.IsNullOrEmpty(config.ProxyUrl))
        {
          config.ProxyType = GProxyType.None;
        }
        else
        {
          proxyConfig = new GEhpnWebProxy(config);
        }
        //Credential
        GHttpClientCredential credential = null;
        //Autentizace na AIBem
        if (config.AIB_Enabled && !string.IsNullOrWhiteSpace(config.AIB_UserName) && !this.m_bAib)
        {
          if (string.IsNullOrWhiteSpace(config.AIB_Domain))
          {
            credential = GHttpClientCredential.Build(new NetworkCredential(config.AIB_UserName, config.AIB_Password));
          }
          else
          {
            credential = GHttpClientCredential.Build(new NetworkCredential(config.AIB_UserName, config.AIB_Password, config.AIB_Domain));
          }
        }
        else if (x509cert != null)
        {
          credential = GHttpClientCredential.Build(x509cert);
        }

        // The client comes from the service catalog's factory, with an empty credential array when
        // none was chosen.
        HttpClient httpClient = GServiceCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(l_sUrl, credential == null ? Array.Empty<GHttpClientCredential>() : new []{credential}, proxyConfig);
        this.EhpnLog("Timeout={0}", config.WsTimeout);
        // WsTimeout is taken as milliseconds; for example, 30000 gives 30 seconds.
        httpClient.Timeout = TimeSpan.FromMilliseconds(config.WsTimeout);
        return httpClient;
      }
      catch (Exception ex)
      {
        throw new GEhpnException(24400080, 24450063, ex);
      }

    }

    private string VratKrypOtiskCertifTechUzivIfNeeded()
    {
      // Pokud bychom tyto vyrazy spojili do podminky "config.KryptOtiskCertifTechUziv.Trim() != "" && !config.AIB_Enabled"
      // pak pri parametru pam_psp_uziv = 0 se nepouzije technicky otisk ucz.

      WsConfiguration config = this.GetConfig();
      // A thumbprint is returned, trimmed, only when one is configured and AIB mode is off; null
      // tells ZavolejSluzbu to send no client certificate.
      if (!String.IsNullOrWhiteSpace(config.KryptOtiskCertifTechUziv) && !config.AIB_Enabled)
      {
        return config.KryptOtiskCertifTechUziv.Trim();
      }
      return null;
    }

    public object TESTRESPONSE(string respxmlsoap)
    {
      // mustFind is true, so a reply without a SOAP Body throws.
      string respxml = this.GetSoapEnvelopeBodyInnerXml(respxmlsoap, true);

      // The stored copy is HTML-decoded with leading and trailing CR/LF removed, while the
      // deserializer receives the body text without decoding.
      this.m_oEnvelopeXmlVystup = System.Net.WebUtility.HtmlDecode(respxml.Trim(new char[] { '\n', '\r' }));

      return DeserializeResponse(respxml);
    }

    /// <summary>
    /// Deserializuje odpověd
    /// </summary>
    private object DeserializeOdpoved(string xml)
    {
      return null;
    }

    /// <summary>
    /// Volá metodu DZN/DZNP přes WS VREP
    /// </summary>
    protected object ZavolejSluzbuVrepDznp25Poll(bool test)
    {
      string l_sUrl = "null";

      try
      {
        WsConfiguration config = this.GetConfig();
        // A VREP URL is required only outside AIB mode.
        if (!config.AIB_Enabled && string.IsNullOrWhiteSpace(config.WsVrepUrl))
        {
          throw new GArgumentException(23790213, 23790028);
        }
        this.EhpnLog("URL po GetConfig={0}", config.WsVrepUrl);

        // This is the plain string passed to ExecuteOnAibBaseDZNP25Poll, not serialized XML; it is
        // sent to the poll and logged as CorrID.
        string l_sXml = this.m_oEnvelopeXmlVstup;

        string l_sFinalUrl = config.AIB_Enabled ? UrlSluzby(config.WsUrl, "ehpn/", ".asmx") : config.WsVrepUrl;
        this.EhpnLog("URL final={0}", l_sFinalUrl);

        if (this._mamLogovat)
        {
          this.AibLine();
          this.AibComment("URL = " + (l_sFinalUrl ?? "null") +
                          "\n\rCorrID: " + l_sXml +
                          "\n\rsignOnAib: " + (config.VREPZPADISSignOnAib ? "true" : "false")
            );
          this.AibLine("");
        }

        // From outside the AIB with AIB mode on, the poll goes through the AIB web service.
        // Otherwise, including when running on the AIB itself, GVREPSender calls VREP directly.
        if (config.AIB_Enabled && !m_bAib) //volání pres AIBA
        {
          this.EhpnLog("vrep.asmx.ZavolejSluzbuVrepDznp25Poll");
          var vrep = new Telvovio.Ehpn.DzdpnWsdl.CsszVrep.CsszVrep()
          {
            Url = l_sFinalUrl
          };
          string _retmesgAib = vrep.ZavolejVrepDznpPoll(l_sXml, config.VREPVariabilniSymbol, config.VREPZPADISSignOnAib);

          // An "ACK" reply becomes a response object whose verze is "ACK", so callers can tell an
          // acknowledgement from a real answer.
          if (_retmesgAib == "ACK")
          {
            return new Telvovio.Ehpn.Interface.DZPN25.DznpOdpovedType() { verze = "ACK" };
          }
          else if (config.VREPZPADISSignOnAib)
          {
            m_oEnvelopeXmlVystup = _retmesgAib;
            m_oEnvelopeResponse = GEhpnDZNP25Common.oDeserializeEnvelopeMessage(m_oEnvelopeXmlVystup, "DZNPOdpoved", typeof(Telvovio.Ehpn.Interface.DZPN25.DznpOdpovedType));
            return m_oEnvelopeResponse;
          }
          else
          {
            // Otherwise the AIB reply goes through _decryptAndUnzipDzdpnBody with the
            // KryptOtiskCertVrepEnc thumbprint before deserialization.
            string encrCert = config.KryptOtiskCertVrepEnc;

            string _retmesg_dec = GCsszVREP._decryptAndUnzipDzdpnBody(_retmesgAib, encrCert);

            m_oEnvelopeXmlVystup = _retmesg_dec;

            if (_mamLogovat)
              ZalogujSoapAibEhpn("RESPONSE_DEC", System.Net.WebUtility.HtmlDecode(this.m_oEnvelopeXmlVystup));

            return GEhpnDZNP25Common.oDeserializeEnvelopeMessage(m_oEnvelopeXmlVystup, "DZNPOdpoved", typeof(Telvovio.Ehpn.Interface.DZPN25.DznpOdpovedType));
          }
        }

        this.EhpnLog("ZavolejSluzbuVREP - fyzické volání VREP");

        string encKey = config.KryptOtiskCertVrepEnc;

        string _outpErrText = "";
        string _retMesg2 = "";
        GVREPSender test2 = new GVREPSender(config.WsVrepUrl,
                                             "CSSZ_DZNP",
                                             config.VREPVariabilniSymbol,
                                             config.ProxyUrl,
                                             config.ProxyUserName,
                                             config.ProxyPassword,
                                             config.WsTimeout);

        // _outpErrText receives the status ("acknowledgement", "error" or "response") and
        // _retMesg2 receives the payload; the returned text is logged and used as the error
        // message.
        string _retmesg = test2.StavPodani(l_sXml, out _outpErrText, out _retMesg2, true);
        string _outpErrTextForB2B = test2.OutErrText;

        if (_mamLogovat)
          ZalogujSoapAibEhpn("RESPONSE", System.Net.WebUtility.HtmlDecode(_outpErrTextForB2B) + "\n\n\r" + _retmesg);

        if (_outpErrText == "acknowledgement")
        {
          if (m_bAib)
          {
            // On the AIB, the bare string "ACK" is returned; it matches the text that the AIB-call
            // branch above checks for.
            return "ACK";
          }
          return new Telvovio.Ehpn.Interface.DZPN25.DznpOdpovedType() { verze = "ACK" };
        }
        else if (_outpErrText == "error")
        {
          // This GException is caught by the general catch below and rewrapped as code 23790209.
          throw new GException(23790205, 23790049, _retmesg);
        }
        else if (_outpErrText == "response")
        {
          if (_retMesg2 != "")
          {
            string _retMesg = _retMesg2;
            string _retmesg_dec = "";

            if (!string.IsNullOrEmpty(_retMesg))
            {
              // On the AIB without AIB-side signing, the encrypted payload is passed back as is;
              // the caller's AIB branch above then decrypts it.
              if (!config.VREPZPADISSignOnAib && m_bAib) //Kvůli Xml Signingu pro podání DZN se vrací zpráva, ale dešifrovat už nemusíme
              {
                return _retMesg;
              }

              _retmesg_dec = GCsszVREP._decryptAndUnzipDzdpnBody(_retMesg, encKey);

              m_oEnvelopeXmlVystup = _retmesg_dec;
              // Rewrites the OdpovedData start tag that declares the OrpVratDzNp default namespace
              // into an ns0-prefixed tag without a declaration, and the end tag to match. The
              // start tag must match character for character, or it is left unchanged.
              m_oEnvelopeXmlVystup = m_oEnvelopeXmlVystup.Replace("<OdpovedData xmlns=\"urn:cz:isvs:cssz:schemas:OrpVratDzNp:v1\">", "<ns0:OdpovedData>");
              m_oEnvelopeXmlVystup = m_oEnvelopeXmlVystup.Replace("</OdpovedData>", "</ns0:OdpovedData>");

              if (_mamLogovat)
                ZalogujSoapAibEhpn("RESPONSE_DEC", System.Net.WebUtility.HtmlDecode(m_oEnvelopeXmlVystup));

              return GEhpnDZNP25Common.oDeserializeEnvelopeMessage(m_oEnvelopeXmlVystup, "DZNPOdpoved", typeof(Telvovio.Ehpn.Interface.DZPN25.DznpOdpovedType));
            }
          }
        }
        // Any other status, or a "response" with an empty payload, gives an empty response object.
        return new Telvovio.Ehpn.Interface.DZPN25.DznpOdpovedType();
      }
      catch (WebException _wex)
      {
        //Logování do souboru volání WebServsice response
        string respXml = "";

        // Marks a technical error directly, bypassing the check in SetVysledek.
        this.m_oVysledek = VysledekVolani.CHYBA_TECHNICKA;

        // Without an HTTP response there is no body to read, so the exception carries no reply
        // text.
        if (_wex.Response == null)
        {
          throw new GEhpnException(23790206, 24450082, _wex, this.m_bAib.ToString(), l_sUrl);
        }

        try
        {
          // The error body is read for the log and the message; a failure while reading it is
          // reported under its own code, together with the read error's text.
          respXml = GEhpnStatic.NactiOdpoved((HttpWebResponse)_wex.Response);

          if (_mamLogovat)
            ZalogujSoapAibEhpn("RESPONSERROR", System.Net.WebUtility.HtmlDecode(respXml));
        }
        catch (Exception _ex)
        {
          throw new GEhpnException(23790207, 24450066, _wex,
                                   this.m_bAib.ToString(), l_sUrl, _ex.Message);
        }
        throw new GEhpnException(23790208, 24450065, _wex,
                                 this.m_bAib.ToString(), l_sUrl, respXml);
      }
      catch (Exception _ex)
      {
        // Exceptions thrown from the WebException handler above are not caught again here, because
        // sibling catch clauses do not nest.
        throw new GEhpnException(23790209, 24450062, _ex,
                                 this.m_bAib.ToString(), l_sUrl);
      }
    }

    /// <summary>
    /// Volá metodu DZDPN přes WS VREP
    /// </summary>
    protected object ZavolejSluzbuVrepDzdpnPoll(bool test)
    {
      string l_sUrl = "null";

      try
      {
        WsConfiguration config = this.GetConfig();
        if (!config.AIB_Enabled && string.IsNullOrWhiteSpace(config.WsVrepUrl))
        {
          throw new GArgumentException(23790116, 23790028);
        }
        this.EhpnLog("URL po GetConfig={0}", config.WsVrepUrl);

        // The string passed to ExecuteOnAibBaseDZDPNPoll, used here as the poll key and logged as
        // CorrID.
        string l_sXml = this.m_oEnvelopeXmlVstup;

        string l_sFinalUrl;
        if (config.AIB_Enabled)
          l_sFinalUrl = UrlSluzby(config.WsUrl, "ehpn/", ".asmx");
        else
          l_sFinalUrl = config.WsVrepUrl;

        this.EhpnLog("URL final={0}", l_sFinalUrl);

        if (this._mamLogovat)
        {
          this.AibLine();
          this.AibComment("URL = " + (l_sFinalUrl ?? "null") +
                          "\n\rCorrID: " + l_sXml +
                          "\n\rsignOnAib: " + (config.VREPZPADISSignOnAib ? "true" : "false")
            );
          //Log to AIB File    
          this.AibLine("");
        }

        if (config.AIB_Enabled && !this.m_bAib) //volání pres AIBA
        {
          this.EhpnLog("vrep.asmx.ZavolejSluzbuVrepDzdpnPoll");
          var vrep = new Telvovio.Ehpn.DzdpnWsdl.CsszVrep.CsszVrep()
          {
            Url = l_sFinalUrl
          };
          string _retmesgAib = vrep.ZavolejVrepDzdpnPoll(l_sXml, config.VREPVariabilniSymbol, config.VREPZPADISSignOnAib);

          // An "ACK" from the AIB becomes a DZDPN reply whose verze is "ACK".
          if (_retmesgAib == "ACK")
          {
            return new Telvovio.Ehpn.Interface.DZDPN20V2.DzdpnOdpovedType() { verze = "ACK" };
          }
          else if (config.VREPZPADISSignOnAib)
          {
            m_oEnvelopeXmlVystup = _retmesgAib;
            m_oEnvelopeResponse = GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(m_oEnvelopeXmlVystup, "DZDPNOdpoved", typeof(Telvovio.Ehpn.Interface.DZDPN20V2.DzdpnOdpovedType));
            return m_oEnvelopeResponse;
          }
          else
          {
            string encrCert = config.KryptOtiskCertVrepEnc;

            string _retmesg_dec = GCsszVREP._decryptAndUnzipDzdpnBody(_retmesgAib, encrCert);

            m_oEnvelopeXmlVystup = _retmesg_dec;

            if (_mamLogovat)
              ZalogujSoapAibEhpn("RESPONSE_DEC", System.Net.WebUtility.HtmlDecode(this.m_oEnvelopeXmlVystup));

            return GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(m_oEnvelopeXmlVystup, "DZDPNOdpoved", typeof(Telvovio.Ehpn.Interface.DZDPN20V2.DzdpnOdpovedType));
          }
        }

        this.EhpnLog("ZavolejSluzbuVREP - fyzické volání VREP");

        string encKey = config.KryptOtiskCertVrepEnc;

        string _outpErrText = "";
        string _retMesg2 = "";
        GVREPSender test2 = new GVREPSender(config.WsVrepUrl,
                                             "CSSZ_DZDPN",
                                             config.VREPVariabilniSymbol,
                                             config.ProxyUrl,
                                             config.ProxyUserName,
                                             config.ProxyPassword,
                                             config.WsTimeout);


        string _retmesg = test2.StavPodani(l_sXml, out _outpErrText, out _retMesg2, true);
        string _outpErrTextForB2B = test2.OutErrText;

        if (_mamLogovat)
          ZalogujSoapAibEhpn("RESPONSE", System.Net.WebUtility.HtmlDecode(_outpErrTextForB2B) + "\n\n\r" + _retmesg);

        if (_outpErrText == "acknowledgement")
        {
          if (m_bAib)
          {
            // On the AIB the bare "ACK" string is returned; callers outside the AIB receive it
            // through the branch above.
            return "ACK";
          }
          return new Telvovio.Ehpn.Interface.DZDPN20V2.DzdpnOdpovedType() { verze = "ACK" };
        }
        else if (_outpErrText == "error")
        {
          // Rewrapped by the general catch below as code 23790123.
          throw new GException(23790119, 23790018, _retmesg);
        }
        else if (_outpErrText == "response")
        {
          if (_retMesg2 != "")
          {
            string _retMesg = _retMesg2;
            string _retmesg_dec = "";

            if (!string.IsNullOrEmpty(_retMesg))
            {
              // On the AIB without AIB-side signing, the payload stays encrypted for the caller's
              // AIB branch to decrypt.
              if (!config.VREPZPADISSignOnAib && m_bAib) //Kvůli Xml Signingu pro podání DZN se vrací zpráva, ale dešifrovat už nemusíme
              {
                return _retMesg;
              }

              _retmesg_dec = GCsszVREP._decryptAndUnzipDzdpnBody(_retMesg, encKey);

              m_oEnvelopeXmlVystup = _retmesg_dec;
              if (_mamLogovat)
                ZalogujSoapAibEhpn("RESPONSE_DEC", System.Net.WebUtility.HtmlDecode(this.m_oEnvelopeXmlVystup));

              return GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(m_oEnvelopeXmlVystup, "DZDPNOdpoved", typeof(Telvovio.Ehpn.Interface.DZDPN20V2.DzdpnOdpovedType));
            }
          }
        }
        return new Telvovio.Ehpn.Interface.DZDPN20V2.DzdpnOdpovedType();

      }
      catch (WebException _wex)
      {
        //Logování do souboru volání WebServsice response
        string respXml = "";

        // Sets the technical error directly, as in the DZNP variant.
        this.m_oVysledek = VysledekVolani.CHYBA_TECHNICKA;

        if (_wex.Response == null)
        {
          throw new GEhpnException(23790150, 24450082, _wex, this.m_bAib.ToString(), l_sUrl);
        }

        try
        {
          respXml = GEhpnStatic.NactiOdpoved((HttpWebResponse)_wex.Response);

          if (_mamLogovat)
            ZalogujSoapAibEhpn("RESPONSERROR", System.Net.WebUtility.HtmlDecode(respXml));
        }
        catch (Exception _ex)
        {
          throw new GEhpnException(23790121, 24450066, _wex,
                                   this.m_bAib.ToString(), l_sUrl, _ex.Message);
        }
        throw new GEhpnException(23790122, 24450065, _wex,
                                 this.m_bAib.ToString(), l_sUrl, respXml);
      }
      catch (Exception _ex)
      {
        throw new GEhpnException(23790123, 24450062, _ex,
                                 this.m_bAib.ToString(), l_sUrl);
      }
    }



    private static string _getEncrTestBody()
    {
      return "MIIEXwYJKoZIhvcNAQcDoIIEUDCCBEwCAQAxggF8MIIBeAIBADBgMFsxCzAJBgNV\r\nBAYTAkNaMSEwHwYDVQQKDBhRd2VydHkgQXBwcyBzcG9sLiBzIHIuby4xEjAQBgNV\r\nBAsMCU1ZMDFRQlJOTzEVMBMGA1UEAwwMTVkwMVFCUk5PIENBAgEdMA0GCSqGSIb3\r\nDQEBAQUABIIBAKATUOXtQYf55VGQlsmaF3IuMsZaX8DmSBgsuOaiCq6lorhbfVz/\r\n67CZOLlIp3LF3fYA4eG8Tvs/Crmje9d7I2wNuuunDTr48LED5Azcvve33iqY/6pk\r\nygmap1KkTcJ3XBuzR0dB+lVEmilNFORlpbY8HEHWihBoLfQzzDv+NqKhfb/48MNV\r\ni2QZZVK+KzR26E/zcnQWrMOuqF6A/2VySv43IAj+0xLUJnftjw3CNSUwqB5dD3Ei\r\nmyE3T6uovd71cOBsPz9IyH949oNF7EXQZvAWFKLLsDIauSShAMXacg2KrzW3c02K\r\n6aIQyYuJTzLm8Aia+svpP0p37xPolWCZXAUwggP9BgkqhkiG9w0BBwEwFAYIKoZI\r\nhvcNAwcECOiH6N4NbBCbgIID2KlLV247oac5w52simpPwjeDRwtloehSOiUdjmNG\r\n8rLakdH43+KQ4Rjd2kVVjG2Z+Np28ajkf/HGXZYobvk1igvnZftmJishFA6KsBOu\r\nNEbCffavzXJElksKqd6wqDibtrTwecf8nPn6clY9Na4fmBm/q1MO5zxW5nj7zBxX\r\nFOyZ2MVB5tOWmkB1e3AicLGziY4fA9aCaiygZZrUii7u241MCF8Ht2ACh5gpk8hc\r\nxOFYkkmjy8ogFty6eafU12Q9iguBV6neJm22YvKX+2niFV0LeDC5lugcW9liPoRe\r\nxe6ZmBVzreYYJIH7301a2lPiZ4onukZBuww4Q9E44LjwN1SGnIYktkblJyeE+E1N\r\n1at1m7zxGMVa4+7L0PLCTgO6jROD9oDJepHntsReT1/WaFhZTid4nwmXp5NlWnxR\r\n6aInltGHPpw73CwuXaSIQu6fmy4Y9Jvu4ZImvp62fZ7f7yguj/st8IINKMWcgghU\r\nE9o3sy9pyj1s9hcQViFn99+GLrTJ7RvhuFt5q3jJAZQaJ9u4EQi+Qj8ZG2qCxYsA\r\nnB94ngkjo70aXgIvfKKzoiH/R//0DgZ1ym6LWp0RSJhWNrksD4Jyfix0raaYO8Sn\r\nMQEt+pNiKtE3oezHCPsAMlqKhWP/phQBZ5jBHTqboCaRbwE4iUK0bYNTetozxpD6\r\nytR+eLAJoZSJHPiC+AG85vIfIn3qUoxbUaXhb2NLm4KPuL/PDEUue6PV8cRIRrQ3\r\nVerB+z3cPP3ZMI7hqsIMipMMSTJtVRt3/JBFA9+6HivQWeYinFGrPCRn3FFfut0v\r\nbBloZFItGS8GKCy3PKHdeTipimIPh2FcA9Ak8ZPTIl9SRpLySTk5diFm2LlTXNn1\r\nNuNhcpZ7jquzLsIcqvuW6cuROW8ndPyztmHlrk/w1MCClxpmZ578RNrqqKr5ghLT\r\nK4CXpNy2IgJ7PnZ88kGoiR9/e2xvrxM/Au3uxj+3Z/BfOswNK6HTGF0bgL2EAWK1\r\nkRHnrJFwq+yXdQZw29h2x3wUHCEjyoTrwB4jYolq4MsTAjzxSlh3LdD7nE9WLFnm\r\nFnsMYetb5dye4zQgBlAsCm2+lvSneryPLf7rO99qy2Edm5fwHDuiCb6SccZ/gnaf\r\ntRnfZ4WWj3TYaVDQUtekptSVewH2BQ8YrWjB3fcx3Z87DUVCYWWIDf7RsgnGSVlp\r\nExx9MJ54LsP7bkMIVLSjgYV0POZE0OSuB5Qy644HZTf08VQndh/R8odR2ZxM9tBA\r\nyGVadoi9IBREAl1j37ElvXL7x7AtSUrnSoHwrs/80IDTC87c00ZUZWlveA==";
    }

    /// <summary>
    /// Volá serverovou metodu
    /// </summary>
    /// <returns>V případě, že se vrátil validní output, vrací ho, jinak null.</returns>
    protected object ZavolejSluzbu(bool test)
    {
      string l_sUrl = "null";
      // Declared outside the try so the WebException handler can log whatever reply text arrived;
      // it is still empty if the failure came before any reply.
      string resp = "";
      try
      {
        // The certificate store is disposed after the call completes, so the certificate must not
        // be used after this block.
        using (GCertStore l_store = new GCertStore())
        {
          string l_pKrypOtiskCertifTechUziv = VratKrypOtiskCertifTechUzivIfNeeded();
          GCertificate l_cert = l_pKrypOtiskCertifTechUziv == null ? null : l_store.GetCertByTPrintFromAllStores(l_pKrypOtiskCertifTechUziv);
          if (l_pKrypOtiskCertifTechUziv != null)
          {
            // A configured thumbprint with no matching certificate in any store stops the call;
            // the general catch rewraps this as code 23790096.
            if (l_cert == null)
            {
              this.EhpnLog("Certifikát tech. uživatele s hash \"{0}\" nebyl nalezen v úložišti.", l_pKrypOtiskCertifTechUziv);
              throw new GEhpnException(23790092, 24450223, l_pKrypOtiskCertifTechUziv ?? "null");
            }
            else
            {
              this.EhpnLog("Certifikát tech. uživatele s hash \"{0}\" nalezen v úložišti.", l_pKrypOtiskCertifTechUziv);
            }
          }

          string l_sMethod = this.Metoda.ToString();

          string tr_id = "";
          // Builds the SOAP content for the operation and outputs tr_id; only tr_id, not the full
          // body, is logged as REQUEST.
          StringContent l_requestMessage = GEhpnStatic.dejB2BEHPNReqSoapContent(l_sMethod, this.m_oEnvelopeXmlVstup, out tr_id);

          if (this._mamLogovat)
            ZalogujSoapAibEhpn("REQUEST", tr_id);

          HttpClient httpClient = this.GetHttpClient(l_cert == null ? null : l_cert.X509Cert);

          // Posts to the BaseAddress that GetHttpClient derived through UrlSluzby.
          resp = GEhpnStatic.PostSOAPRequestSync(httpClient, l_requestMessage, httpClient.BaseAddress.OriginalString, l_sMethod);

          if (this._mamLogovat)
            ZalogujSoapAibEhpn("RESPONSE", System.Net.WebUtility.HtmlDecode(resp));

          // The raw reply goes through testSOAPResponseFault before the body is extracted.
          GEhpnStatic.testSOAPResponseFault(resp);

          string _newRetBody = this.GetSoapEnvelopeBodyInnerXml(resp, true);

          // The stored output is the inner XML of the SOAP Body; unlike TESTRESPONSE, it is not
          // HTML-decoded.
          this.m_oEnvelopeXmlVystup = _newRetBody;

          return this.DeserializeResponse(_newRetBody);
        }
      }
      catch (WebException _wex)
      {
        //Logování do souboru volání WebServsice response
        string respXml = _wex.Message;

        // Sets the technical error directly, bypassing SetVysledek.
        this.m_oVysledek = VysledekVolani.CHYBA_TECHNICKA;

        if (this._mamLogovat)
          ZalogujSoapAibEhpn("RESPONSERROR", System.Net.WebUtility.HtmlDecode(resp));

        throw new GEhpnException(23790095, 24450065, _wex,
                                 this.m_bAib.ToString(), l_sUrl, respXml);

      }
      catch (Exception _ex)
      {
        throw new GEhpnException(23790096, 24450062, _ex,
                                 this.m_bAib.ToString(), l_sUrl);
      }
    }



    private static IGMessageObjectArchiver MessageObjectArchiver
    {
      // Resolved from the service catalog on every read.
      get => GServiceCatalog.Mediate<IGMessageObjectArchiver>();
    }

    #region
    /// <summary>
    /// Writes to up to two places: the AIB log directory when m_bAib is set, and VREPSoaplogDir
    /// when a database is available and that directory is set. The ExecuteOnAibBase* methods clear
    /// m_bMamDatabazi, so in those flows only the first applies. TrimStart removes any leading run
    /// of 'B' and '_' characters; for example, "B_X" gives "X".
    /// </summary>
    protected void ZalogujSoapAibEhpn(string messageType, string zprava)
    {
      WsConfiguration config = this.GetConfig();

      if (this.m_bAib) //SOAP message, VREP Log file
      {
        this.ZalogujSoapAib(this.Metoda.ToString().TrimStart(new char[] { 'B', '_' }), messageType, zprava, config.LOG_Directory);
      }

      if (this.m_bMamDatabazi && config.VREPSoaplogDir != "")
      {
        this.ZalogujSoapAib(this.Metoda.ToString().TrimStart(new char[] { 'B', '_' }), messageType, zprava, config.VREPSoaplogDir);
      }
    }

    private string GetSoapEnvelopeBodyInnerXml(string resp, bool mustFind)
    {
      try
      {
        using (XmlReader reader = XmlReader.Create(new StringReader(resp)))
        {
          // Moves to the first Body element in the SOAP 1.1 envelope namespace and returns its
          // inner XML.
          if (reader.ReadToDescendant("Body", "http://schemas.xmlsoap.org/soap/envelope/"))
            return reader.ReadInnerXml();
          else
          {
            // Without a Body, mustFind decides between throwing and returning the input unchanged.
            if (mustFind)
              throw new GEhpnDataException(23790097, 24450109, resp);
            else
              return resp;
          }
        }
      }
      catch (Exception ex)
      {
        // The data exception thrown above is caught here too and rewrapped under the same message
        // code.
        throw new GEhpnDataException(23790098, 24450109, ex, resp);
      }
    }


    protected void ExecuteOnAibBase(object envelope)
    {
      try
      {
        // These flags are set first, so logging goes to AIB files and GetHttpClient skips the
        // Windows credentials branch.
        this.m_bMamDatabazi = false;
        this.m_bAib = true;
        this.AibComment(System.Reflection.Assembly.GetExecutingAssembly().FullName);
        this.AibComment("Verze rozhraní EHPN: 11");
        this.AibComment("Verze GINIS AIB klienta: 2");
        System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
        this.AibComment("Verze souboru: " + (versionInfo.FileVersion ?? "null"));
        this.AibComment("Datum a čas: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));

        // Timestamp in yyMMdd.HHmmss form, used in the names of the AIB log files.
        this.m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");

        if (envelope == null)
          throw new GArgumentNullException(23790099, "envelope");

        // Serialized with the virtual SerializeEnvelope, so a subclass override shapes the
        // request.
        this.m_oEnvelopeXmlVstup = this.SerializeEnvelope(envelope);

        // Without a technical-user thumbprint, the call is refused before any connection is made.
        if (string.IsNullOrWhiteSpace(this.GetConfig().KryptOtiskCertifTechUziv))
        {
          this.AibComment("Certifikát použitý k autentizaci:");
          this.AibComment(" - žádný certifikát nebyl zadán");
          throw new GEhpnException(23790100, 24450208);
        }

        this.m_oEnvelopeResponse = this.ZavolejSluzbu(false);
        return;
      }

      catch (Exception e)
      {
        // The wrapper is built only for its LongMessage in the ERROR log entry; the original
        // exception is what propagates.
        GEhpnException ex = new GEhpnException(23790101, 23790047, e);
        this.ZalogujSoapAibEhpn("ERROR", ex.LongMessage);
        throw e;
      }
    }

    protected void ExecuteOnAibBaseDZDPNPoll(object envelope)
    {
      try
      {
        this.m_bMamDatabazi = false;
        this.m_bAib = true;
        this.AibComment(System.Reflection.Assembly.GetExecutingAssembly().FullName);
        this.AibComment("Verze rozhraní EHPN: 11");
        this.AibComment("Verze GINIS AIB klienta: 2");
        System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
        this.AibComment("Verze souboru: " + (versionInfo.FileVersion ?? "null"));
        this.AibComment("Datum a čas: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));

        this.m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");

        if (envelope == null)
          throw new GArgumentNullException(23790102, "envelope");

        // The envelope must be a string (the poll key); any other type fails the cast, and the
        // failure is logged as ERROR.
        this.m_oEnvelopeXmlVstup = (string)envelope;

        // Loads the configuration before the call, so the cache is filled under the AIB flags.
        this.GetConfig();

        this.m_oEnvelopeResponse = this.ZavolejSluzbuVrepDzdpnPoll(false);
        return;
      }

      catch (Exception e)
      {
        GEhpnException ex = new GEhpnException(23790124, 24450059, e);
        this.ZalogujSoapAibEhpn("ERROR", ex.LongMessage);
        throw e;
      }
    }

    protected void ExecuteOnAibBaseDZNP25Poll(object envelope)
    {
      try
      {
        this.m_bMamDatabazi = false;
        this.m_bAib = true;
        this.AibComment(System.Reflection.Assembly.GetExecutingAssembly().FullName);
        this.AibComment("Verze rozhraní EHPN: 11");
        this.AibComment("Verze GINIS AIB klienta: 2");

        System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
        this.AibComment("Verze souboru: " + (versionInfo.FileVersion ?? "null"));
        this.AibComment("Datum a čas: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));

        this.m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");

        if (envelope == null)
          throw new GArgumentNullException(23790211, "envelope");

        // As in the DZDPN poll, the envelope must be a string key.
        this.m_oEnvelopeXmlVstup = (string)envelope;

        this.GetConfig();

        this.m_oEnvelopeResponse = this.ZavolejSluzbuVrepDznp25Poll(false);
        return;
      }

      catch (Exception e)
      {
        GEhpnException ex = new GEhpnException(23790212, 23790050, e);
        this.ZalogujSoapAibEhpn("ERROR", ex.LongMessage);
        throw e;
      }
    }

    protected bool NeZatimPodepsano()
    {
      // Looks for the exact text ID="EnvelopeBodyId" in the input; for example, <Body
      // ID="EnvelopeBodyId"> counts as already marked and gives false. A different quote style or
      // spacing is not recognised.
      string _short = "ID=\"" + m_csSigningElementIdValue + "\"";
      return m_oEnvelopeXmlVstup.IndexOf(_short) == -1;
    }

    protected void VratTechnChyba()
    {
      // This WebException has no Response. Its message yields "404" through ExtractStatusKod.
      throw new WebException("The request failed with HTTP status 404: Not Found.");
    }

    #endregion

    private string UsePersonCertificate()
    {
      try
      {
        // Returns SigningCertificateHash from the cached config; any failure is wrapped.
        return GetConfig().SigningCertificateHash;
      }
      catch (Exception ex)
      {
        throw new GEhpnException(23790103, 24450110, ex);
      }
    }

    protected string m_oPozadavekXmlReplaces = string.Empty;

    #region GEhpnWebProxy
    /// <summary>
    /// Created by GetHttpClient only when ProxyUrl is set. It keeps a reference to the shared
    /// config and reads it only when CreateWebProxy is called.
    /// </summary>
    internal sealed class GEhpnWebProxy : IGHttpProxyFactory
    {

      private WsConfiguration l_config;
      public GEhpnWebProxy(WsConfiguration config)
      {
        this.l_config = config;
      }

      IWebProxy IGHttpProxyFactory.CreateWebProxy()
      {
        WebProxy l_pWd = null;
        if (String.IsNullOrEmpty(l_config.ProxyUrl))
        {
          throw new GArgumentException(24400101, 24450036);
        }

        // ProxyUrl must be "host:port"; for example, "proxy:8080" gives host "proxy" and port
        // 8080. With no colon, indexing fails; a non-numeric port, as in a URL with a scheme,
        // makes Convert.ToInt32 throw.
        l_pWd = new WebProxy(l_config.ProxyUrl.Split(':')[0], Convert.ToInt32(l_config.ProxyUrl.Split(':')[1]));

        // Autodetect sends no credentials, Explicit requires a user name and uses the configured
        // pair, and System uses the process's default credentials. Any other type leaves the
        // credentials unset.
        if (l_config.ProxyType == GProxyType.Autodetect)
        {
          l_pWd.Credentials = (ICredentials)null;
        }
        else if (l_config.ProxyType == GProxyType.Explicit)
        {
          if (String.IsNullOrEmpty(l_config.ProxyUserName))
          {
            throw new GArgumentException(24400102, 24450037);
          }

          new GWin32().F15(l_config.ProxyPassword);

          l_pWd.Credentials = new NetworkCredential(l_config.ProxyUserName, l_config.ProxyPassword);
        }
        else if (l_config.ProxyType == GProxyType.System)
        {
          l_pWd.Credentials = CredentialCache.DefaultCredentials;
        }
        return l_pWd;

      }
    }
    #endregion
  }

}
