/*
 * Models the error detail of a SOAP fault as a type, a numeric code, an optional extended code, a
 * text and an optional user text, and converts that detail to and from XML. ToXml builds a detail
 * element named after SoapException.DetailElementName, holding one Chyba element whose children
 * are written in a fixed order. The XmlNode constructor reads the same children back by XPath.
 * Fault types travel as fixed lowercase strings, mapped by GetTyp on output and by SetTyp on
 * input, and an unknown type string makes SetTyp throw. Missing values fall back to JinaChyba,
 * zero and empty strings.
 */
using System;
using System.Xml;
using System.Web.Services.Protocols;
using System.Reflection;

namespace Telvovio.General.WebService
{
	/// <summary>
	/// Detail k výjimce. Představuje člen Detail v SOAP faultu v envelopu.
	/// </summary>
	public class GSoapFaultDetail : IGObject
  {
    #region Definitions
    /// <summary>
    /// Namespace of the Chyba element and all its children. The XML constructor ignores a detail
    /// whose first child lies in any other namespace.
    /// </summary>
    private const string m_csNamespace = "http://xrg.example/xrg/fault/v_1.0.0.0";
    /// <summary>
    /// Used as the prefix when writing elements and bound in the XPath namespace manager when
    /// reading, so incoming documents may use any prefix for this namespace.
    /// </summary>
    private const string m_csNamespacePrefix = "xrg";
    private const string m_csSoapFaultDetailGroup = "SoapFaultDetail";
    /// <summary>
    /// Wire strings for the FaultType values. SetTyp compares them exactly and case-sensitively, so
    /// a value such as Aplikacni-chyba, or one with surrounding spaces, is rejected.
    /// </summary>
    private const string m_csAplikacniChyba = "aplikacni-chyba";
    private const string m_csTechnologickaChyba = "technologicka-chyba";
    private const string m_csZaznamUzamcen = "zaznam-uzamcen";
    private const string m_csZaznamNenalezen = "zaznam-nenalezen";
    private const string m_csJinaChyba = "jina-chyba";
    private const string m_csPristupOdepren = "pristup-odepren";
    private const string m_csChyba = "Chyba";
    private const string m_csTyp = "Typ";
    private const string m_csKod = "Kod";
    private const string m_csRozsirenyKod = "Rozsireny-kod";
    private const string m_csText = "Text";
    private const string m_csUzivatelskyText = "Uzivatelsky-text";

    /// <summary>
    /// Seznam možných typů chyby. Řeší text XML značky Type.
    /// </summary>
    public enum FaultType { AplikacniChyba, TechnologickaChyba, ZaznamUzamcen, ZaznamNenalezen, PristupOdepren, JinaChyba}
    #endregion //Definitions

    #region CTORs
    protected GSoapFaultDetail() {}
    /// <summary>
    /// Leaves RozsirenyKod at 0 and UzivatelskyText empty, so ToXml omits both elements for such an
    /// instance.
    /// </summary>
    public GSoapFaultDetail(FaultType typ, int kod, string text)
    {
      m_eTyp = typ;
      m_nKod = kod;
      m_sText = text;
    }

    public GSoapFaultDetail(FaultType typ, int kod, int rozsirenyKod, string text, string uzivatelskyText)
    {
      m_eTyp = typ;
      m_nKod = kod;
      m_nRozsirenyKod = rozsirenyKod;
      m_sText = text;
      m_sUzivatelskyText = uzivatelskyText;
    }

    /// <summary>
    /// Vytvoří novou instanci objektu detail z XML. Vycházejí se z tabulky 3.4.13.6 Elementy pře detail
    /// v XRG 2 Web Services - Specifikace a implementační poznámky.
    /// </summary>
    /// <param name="detail"></param>
    public GSoapFaultDetail(XmlNode detail)
    {
      // Only the first child node is tested. If it is not a Chyba element in the fault namespace,
      // nothing is read and the defaults remain, without an error. This happens for a null or
      // empty detail and also for a leading whitespace or comment node.
      if (detail != null && detail.HasChildNodes && detail.FirstChild.LocalName == GSoapFaultDetail.m_csChyba && detail.FirstChild.NamespaceURI == GSoapFaultDetail.m_csNamespace)
      {
        XmlNamespaceManager nameSpaceManager = new XmlNamespaceManager(new NameTable());
        nameSpaceManager.AddNamespace(GSoapFaultDetail.m_csNamespacePrefix, GSoapFaultDetail.m_csNamespace);

        // The paths are relative, so they are evaluated from the detail node and match the Chyba
        // element nested under it.
        XmlNode typElm = detail.SelectSingleNode(String.Format("{0}:{1}/{0}:{2}", m_csNamespacePrefix, m_csChyba, m_csTyp), nameSpaceManager);
        XmlNode kodElm = detail.SelectSingleNode(String.Format("{0}:{1}/{0}:{2}", m_csNamespacePrefix, m_csChyba, m_csKod), nameSpaceManager);
        XmlNode rozsirenyKod = detail.SelectSingleNode(String.Format("{0}:{1}/{0}:{2}", m_csNamespacePrefix, m_csChyba, m_csRozsirenyKod), nameSpaceManager);
        XmlNode textElm = detail.SelectSingleNode(String.Format("{0}:{1}/{0}:{2}", m_csNamespacePrefix, m_csChyba, m_csText), nameSpaceManager);
        XmlNode uzivText = detail.SelectSingleNode(String.Format("{0}:{1}/{0}:{2}", m_csNamespacePrefix, m_csChyba, m_csUzivatelskyText), nameSpaceManager);
        // Each element is optional and overwrites its default only when present. An unrecognised
        // Typ text makes SetTyp throw, so the whole constructor fails.
        if (typElm != null)
          SetTyp(typElm.InnerText);
        if (kodElm != null)
          m_nKod = GCommon.Parse(kodElm.InnerText, (int) 0);
        if (rozsirenyKod != null)
          m_nRozsirenyKod = GCommon.Parse(rozsirenyKod.InnerText, (int) 0);
        if (textElm != null)
          m_sText = textElm.InnerText;
        if (uzivText != null)
          m_sUzivatelskyText = uzivText.InnerText;
      }
    }
    #endregion //CTORs

    #region Properties
    public FaultType Typ { get { return m_eTyp; } set {m_eTyp = value; } }
    public int Kod { get { return m_nKod; } set {m_nKod = value; } }
    public int RozsirenyKod { get { return m_nRozsirenyKod; } set {m_nRozsirenyKod = value; } }
    /// <summary>
    /// Getters trim the text and turn null into an empty string, but setters store the raw value
    /// and ToXml writes the fields. So Text = " x " reads back as "x" yet is serialised as " x ".
    /// </summary>
    public string Text { get { return m_sText != null ? m_sText.Trim() : string.Empty; } set { m_sText = value; } }
    public string UzivatelskyText { get { return m_sUzivatelskyText != null ? m_sUzivatelskyText.Trim() : string.Empty; } set { m_sUzivatelskyText = value; } }
    /// <summary>
    /// Obsahuje výchozí jmenný prostor pro tuto třídu.
    /// </summary>
    public static string Namespace
    {
      get { return m_csNamespace; }
    }
    /// <summary>
    /// Obsahuje výchozí prefix jmenného prostoru pro tuto třídu.
    /// </summary>
    public static string NamespacePrefix
    {
      get { return m_csNamespacePrefix; }
    }
    #endregion //Properties

    #region Privates
    private int m_nKod;
    private int m_nRozsirenyKod;
    /// <summary>
    /// JinaChyba is the type whenever none is given to a constructor or read from XML.
    /// </summary>
    private FaultType m_eTyp = GSoapFaultDetail.FaultType.JinaChyba;
    private string m_sText = string.Empty;
    private string m_sUzivatelskyText = string.Empty;

    /// <summary>
    /// Assembly passed to the GException that SetTyp raises.
    /// </summary>
    private static Assembly ThisAssembly
    {
      get { return typeof (GSoapFaultDetail).Assembly; }
    }
    #endregion //Privates

    #region Public Methods

    /// <summary>
    /// Vrátí typ v tom formátu, v jakém má být poslán v požadavku.
    /// </summary>
    /// <returns></returns>
    public String GetTyp()
    {
      // Maps the enum to its wire string. JinaChyba and any value outside the declared members,
      // such as (FaultType)99, both yield jina-chyba.
      if (m_eTyp == GSoapFaultDetail.FaultType.AplikacniChyba)
        return m_csAplikacniChyba;
      if (m_eTyp == GSoapFaultDetail.FaultType.TechnologickaChyba)
        return m_csTechnologickaChyba;
      if (m_eTyp == GSoapFaultDetail.FaultType.ZaznamUzamcen)
        return m_csZaznamUzamcen;
      if (m_eTyp == GSoapFaultDetail.FaultType.ZaznamNenalezen)
        return m_csZaznamNenalezen;
      if (m_eTyp == GSoapFaultDetail.FaultType.PristupOdepren)
        return m_csPristupOdepren;
      return m_csJinaChyba;
    }

    /// <summary>
    /// Vrátí detail chyby jako XML element. Element pak muze použít jako detail u SOAP chyby.
    /// </summary>
    /// <returns></returns>
    public XmlNode ToXml()
    {
      XmlNode result = null;
      XmlDocument doc = new XmlDocument();
      // The outer element takes its name and namespace from SoapException.DetailElementName, so it
      // can serve as a SoapException detail. It belongs to a new XmlDocument, so a caller
      // inserting it into another document must import it first.
      XmlNode detailNode = doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
      XmlNode chybaNode = doc.CreateNode(XmlNodeType.Element, m_csNamespacePrefix, m_csChyba, m_csNamespace);
      detailNode.AppendChild(chybaNode);


      // Children are written in a fixed order: Typ, Kod, optional Rozsireny-kod, Text, optional
      // Uzivatelsky-text.
      result = doc.CreateNode(XmlNodeType.Element, m_csNamespacePrefix, m_csTyp, m_csNamespace);
      result.InnerText = GetTyp();
      chybaNode.AppendChild(result);
      result = doc.CreateNode(XmlNodeType.Element, m_csNamespacePrefix, m_csKod, m_csNamespace);
      result.InnerText = m_nKod.ToString();
      chybaNode.AppendChild(result);
      // An extended code of 0 is omitted, and the XML constructor then defaults it back to 0, so
      // the value survives a round trip.
      if (m_nRozsirenyKod != 0)
      {
        result = doc.CreateNode(XmlNodeType.Element, m_csNamespacePrefix, m_csRozsirenyKod, m_csNamespace);
        result.InnerText = m_nRozsirenyKod.ToString();
        chybaNode.AppendChild(result);
      }
      result = doc.CreateNode(XmlNodeType.Element, m_csNamespacePrefix, m_csText, m_csNamespace);
      result.InnerText = m_sText;
      chybaNode.AppendChild(result);
      // Written only when the field differs from the empty string, so a whitespace-only user text
      // is still emitted.
      if (m_sUzivatelskyText != string.Empty)
      {
        result = doc.CreateNode(XmlNodeType.Element, m_csNamespacePrefix, m_csUzivatelskyText, m_csNamespace);
        result.InnerText = m_sUzivatelskyText;
        chybaNode.AppendChild(result);
      }

      return detailNode;
    }

    #endregion //Public Methods

    #region Protected Methods

    /// <summary>
    /// Na základě textové reprezentace typu nastaví hodnotu.
    /// </summary>
    /// <param name="typ">Textová reprezentace typu. Viz definice těchto konstant v kódu.</param>
    protected void SetTyp(String typ)
    {
      if (typ == m_csAplikacniChyba)
      {
        m_eTyp = GSoapFaultDetail.FaultType.AplikacniChyba;
        return;
      }
      if (typ == m_csTechnologickaChyba)
      {
        m_eTyp = GSoapFaultDetail.FaultType.TechnologickaChyba;
        return;
      }
      if (typ == m_csZaznamUzamcen)
      {
        m_eTyp = GSoapFaultDetail.FaultType.ZaznamUzamcen;
        return;
      }
      if (typ == m_csZaznamNenalezen)
      {
        m_eTyp = GSoapFaultDetail.FaultType.ZaznamNenalezen;
        return;
      }
      if (typ == m_csJinaChyba)
      {
        m_eTyp = GSoapFaultDetail.FaultType.JinaChyba;
        return;
      }
      if (typ == m_csPristupOdepren)
      {
        m_eTyp = GSoapFaultDetail.FaultType.PristupOdepren;
        return;
      }
      // Reached when no wire string matches. It throws a GException with the element name Typ as
      // its parameter and leaves m_eTyp unchanged.
      throw new GException(23200030, GSoapFaultDetail.ThisAssembly, new object[] {m_csTyp});
    }

    #endregion Protected Methods
  }
}
