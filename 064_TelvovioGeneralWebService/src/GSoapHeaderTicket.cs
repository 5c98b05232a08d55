using System;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;


namespace Telvovio.General.WebService
{
  /// <summary>
  /// Třída, která vytvoří pro serializátor XML element Ticket. Užívá se pro přímý převod SoapHeaderu.
  /// </summary>
  [XmlRoot(ElementName = m_csTicketElement, Namespace = m_csTicketNamespace)]
  public class GSoapHeaderTicket : SoapHeader, IGObject
  {
    #region Definitions
    /// <summary>
    /// Header parsing compares this namespace exactly on the Ticket element and on each child
    /// element.
    /// </summary>
    private const string m_csTicketNamespace = "http://xrg.example/xrg/ticket/v_1.0.0";
    private const string m_csWsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
    private const string m_csWsuNamespacePrefix = "wsu";
    private const string m_csTicketElement = "Ticket";
    private const string m_csLicenceElement = "Licence";
    private const string m_csIdRelaceElement = "Id-relace";
    private const string m_csDatumPrihlaseniElement = "Datum-prihlaseni";

    /// <summary>
    /// The date in the compact key is always 17 digits, so Parse can cut it out at fixed positions.
    /// </summary>
    private const string m_csDateTimeSerializationFormat = "yyyyMMddHHmmssfff";
    #endregion //Definitions

    #region CTORs
    public GSoapHeaderTicket() : base()
    {
      // Every constructor sets the wsu namespace declarations so that the Id attribute is
      // serialized with the wsu prefix.
      SetWsuNamespace();
    }

    public GSoapHeaderTicket(String licence, int logPorCislo, DateTime datumPrihlaseni)
      : base()
    {
      m_sLicence = licence; m_nLogPorCislo = logPorCislo; m_dtDatumPrihlaseni = datumPrihlaseni;
      SetWsuNamespace();
    }
    
    /// <summary>
    /// Vytvoří novou instanci objektu na základě reprezentace element XML element u hlavičky. Viz tabulka 3.4.3.10 Element Ticket v XRG v2.
    /// </summary>
    /// <param name="ticketElement"></param>
    public GSoapHeaderTicket(XmlNode ticketElement)
    {
      InitializeFromXml(ticketElement);
      SetWsuNamespace();
    }

    /// <summary>
    /// Vytvoří novou instanci třídy na základě načte hodnoty LogPorCislo, DatumPrihlaseni a Licence 
    /// z instance objektu IGTicket.
    /// </summary>
    /// <param name="ticket">Ticket (logovací zřetězení) pro web servis.</param>
    public GSoapHeaderTicket(IGTicket ticket)
    {
      // The ticket argument must not be null, and neither may its members that are read here.
      m_sLicence = ticket.Licence.BaseValueTrimmed; m_nLogPorCislo = ticket.LogPorCislo.BaseValue; m_dtDatumPrihlaseni = ticket.DatumPrihlaseni.BaseValue;
      SetWsuNamespace();
    }
    #endregion //CTORs

    #region Properties
    /// <summary>
    /// Vrací nebo nastavuje Licence, pod kterou je volána služba. Serializátor vytvoří element Licence v XRG.
    /// </summary>
    [XmlElement(ElementName = GSoapHeaderTicket.m_csLicenceElement)]
    public String Licence { get { return m_sLicence; } set { m_sLicence = value != null ? value.Trim() : string.Empty; } }
    /// <summary>
    /// Vrací nebo nastavuje ID relace. Serializátor vytvoří element XRG Id-relace.
    /// </summary>
    [XmlElement(ElementName = GSoapHeaderTicket.m_csIdRelaceElement)]
    public int LogPorCislo {get { return m_nLogPorCislo; } set {m_nLogPorCislo = value; } }
    /// <summary>
    /// Vrací nebo nastavuje datum přihlášení. Serializátor vytvoří v XRG element XRG Datum-prihlaseni.
    /// </summary>
    [XmlElement(ElementName = GSoapHeaderTicket.m_csDatumPrihlaseniElement)]
    public DateTime DatumPrihlaseni {get { return m_dtDatumPrihlaseni; } set {m_dtDatumPrihlaseni = value; } }
    public static string TicketElement
    {
      get { return GSoapHeaderTicket.m_csTicketElement; }
    }
    
    /// <summary>
    /// Vrací jmenný prostor v nové reprezentaci.
    /// </summary>
    public static string TicketNamespace
    {
      get {
        return GSoapHeaderTicket.m_csTicketNamespace; }
    }

    /// <summary>
    /// Vrací nebo nastavuje deklarace jmenných prostorů pro serializaci.
    /// </summary>
    [XmlNamespaceDeclarations]
    public XmlSerializerNamespaces Namespaces
    {
      get { return m_oNamespaces; }
      set {m_oNamespaces = value; }
    }

    /// <summary>
    /// Vrací, zda ticket obsahuje platnou licenci, ID relace a datum přihlášení.
    /// </summary>
    [XmlIgnore()]
    public bool IsValid
    {
      get
      {
        // The licence must be exactly 4 characters, because the compact key gives it a fixed width
        // of 4.
        return m_sLicence.Length == 4 && m_nLogPorCislo != 0 && m_dtDatumPrihlaseni != DateTime.MinValue;
      }
    }
    #endregion //Properties

    #region Overrides
    [XmlIgnore]
    public string Uri
    {
      // Returns a fragment reference to this header's Id; reading it creates that Id if none
      // exists yet.
      get { return "#" + Id; }
    }

    /// <summary>
    /// Vrací nebo nastavuje verzi používaného WS security framework - default 3.0
    /// </summary>
    [XmlIgnore]
    public GWebServiceUserProcess.WseVersion WseVersion
    {
      get { return m_eWseVersion; }
      set 
      { 
        m_eWseVersion = value; 
        SetWsuNamespace(); 
      }
    }
    
    /// <summary>
    /// Vrací nebo nastavuje ID pro odkaz na položku.
    /// </summary>
    [XmlAttribute(AttributeName = "Id", Namespace = GSoapHeaderTicket.m_csWsuNamespace)]
    public String Id
    {
      get { return GetWsuId(); }
      // A null value is ignored, so the existing Id is kept.
      set { if (value != null) m_sId = value.Trim(); }
    }
    #endregion //Overrides

    #region Privates
    private String m_sLicence = String.Empty;
    private int m_nLogPorCislo = 0;
    private DateTime m_dtDatumPrihlaseni = DateTime.MinValue;
    private XmlSerializerNamespaces m_oNamespaces = null;
    private String m_sId = string.Empty;
    private GWebServiceUserProcess.WseVersion m_eWseVersion = GWebServiceUserProcess.WseVersion.Version30;
    private static Assembly ThisAssembly
    {
      get { return typeof(GSoapHeaderTicket).Assembly; }
    }

    private string GetWsuId()
    {
      // The Id is created lazily and then stays fixed, so Uri and the serialized attribute refer
      // to the same value.
      if (m_sId == string.Empty)
        m_sId = "Ticket-" + Guid.NewGuid();
      return m_sId;
    }

    private void SetWsuNamespace()
    {
      m_oNamespaces = new XmlSerializerNamespaces();
      m_oNamespaces.Add(m_csWsuNamespacePrefix, m_csWsuNamespace);
    }
    #endregion //Privates

    #region Methods

    /// <summary>
    /// Deserializuje informace z SOAP hlavičky do instance.
    /// </summary>
    /// <param name="ticketElement"></param>
    private void InitializeFromXml(XmlNode ticketElement)
    {
      try
      {
        if (ticketElement.LocalName == GSoapHeaderTicket.TicketElement && ticketElement.NamespaceURI == GSoapHeaderTicket.TicketNamespace)
        {
          // Child elements in other namespaces, or with unknown names, are skipped; if an element
          // appears more than once, the last one wins.
          foreach (XmlNode tagNode in ticketElement.SelectNodes("./*"))
            if (tagNode.NamespaceURI == GSoapHeaderTicket.TicketNamespace)
              switch (tagNode.LocalName)
              {
                case m_csLicenceElement:
                  Licence = tagNode.InnerText;
                  break;
                case m_csIdRelaceElement:
                  // int.Parse and DateTime.Parse follow the current culture; any error they raise
                  // is wrapped as error 23200020.
                  LogPorCislo = int.Parse(tagNode.InnerText);
                  break;
                case m_csDatumPrihlaseniElement:
                  DatumPrihlaseni = DateTime.Parse(tagNode.InnerText);
                  break;
              }
        }
        // A wrong root element is not an error on its own; the object then stays empty and fails
        // this check with 23200019.
        if (!IsValid)
          throw new GException(23200019, GSoapHeaderTicket.ThisAssembly);
      }
      catch (Exception ex)
      {
        // GExceptions, including the validity failure above, are rethrown unchanged; any other
        // error is wrapped once.
        if (!(ex is GException))
          ex = new GException(23200020, GSoapHeaderTicket.ThisAssembly, ex);
        throw ex;
      }
    }

    /// <summary>
    /// Vrátí instanci XmlDocument z objektu SoapHeaderTicket na základě XML schématu v RRG 2 - prvek Ticket
    /// </summary>
    /// <returns></returns>
    public XmlNode ToXml()
    {
      XmlDocument doc = new XmlDocument();
      XmlElement tmpRes = doc.CreateElement(GSoapHeaderTicket.TicketElement, GSoapHeaderTicket.TicketNamespace);
      XmlElement element = null;

      element = doc.CreateElement(GSoapHeaderTicket.m_csLicenceElement, GSoapHeaderTicket.TicketNamespace);
      element.InnerText = Licence;
      tmpRes.AppendChild(element);

      element = doc.CreateElement(GSoapHeaderTicket.m_csIdRelaceElement, GSoapHeaderTicket.TicketNamespace);
      element.InnerText = LogPorCislo.ToString();
      tmpRes.AppendChild(element);
      
      element = doc.CreateElement(GSoapHeaderTicket.m_csDatumPrihlaseniElement, GSoapHeaderTicket.TicketNamespace);
      // The XML uses an ISO-style date, unlike the compact digit format used by ToString.
      element.InnerText = DatumPrihlaseni.ToString("yyyy-MM-ddTHH:mm:ss.fff");
      tmpRes.AppendChild(element);
      return doc.AppendChild(tmpRes);
    }

    /// <summary>
    /// Vrací hodnotu objektu ve formátu softwarového klíče.
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      string retVal = string.Empty;
      if (IsValid)
        retVal = string.Format("{0}{1}{2}", Licence, DatumPrihlaseni.ToString(m_csDateTimeSerializationFormat), LogPorCislo);
      return retVal;
    }

    /// <summary>
    /// Interpretuje textovou hodnotu ve tvaru LLLLRRRRMMDDHHmmSSsssID.
    /// Provádí opačnou operaci k metodě ToString.
    /// </summary>
    /// <param name="ticket">Logovací ticket vzniklý spojením Stringových položek</param>
    /// <returns>Hlavička SOAPu se zadanými informacemi</returns>
    public static GSoapHeaderTicket Parse(string ticket)
    {
      // The key must be longer than 21 characters, so at least one digit remains for the id after
      // the licence and the date.
      if ((ticket != null) && ((ticket = ticket.Trim()).Length > 4 + GSoapHeaderTicket.m_csDateTimeSerializationFormat.Length))
      {

        try
        {
          string licence = ticket.Substring(0, 4);
          // The year starts at index 4 and the milliseconds at index 18, three digits (17 - 14).
          DateTime datumPrihlaseni = new DateTime(GInt32.Parse(ticket.Substring(4, 4)), GInt32.Parse(ticket.Substring(8, 2)),
            GInt32.Parse(ticket.Substring(10, 2)),
            GInt32.Parse(ticket.Substring(12, 2)), GInt32.Parse(ticket.Substring(14, 2)), GInt32.Parse(ticket.Substring(16, 2)),
            GInt32.Parse(ticket.Substring(18, GSoapHeaderTicket.m_csDateTimeSerializationFormat.Length - 14)));
          int logPorCislo = int.Parse(ticket.Substring(GSoapHeaderTicket.m_csDateTimeSerializationFormat.Length + 4));
          return new GSoapHeaderTicket(licence, logPorCislo, datumPrihlaseni);
        }
        catch
        {
        }
      }
      throw new GException(23200070, GSoapHeaderTicket.ThisAssembly);
    }

    #endregion //Methods
  }
}
