/*
 * Contract with a settable Ticket header and operations grouped by prefix: Eko, Kdf, Maj, Obj,
 * PouPri, PouVyd, PrePri, PreVyd, Sml and Uct. Every group but Eko has a Seznam, Detail and
 * Polozky member, and all of them take and return one XmlNode.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGFiaWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode EkoTestExistenceOrg(XmlNode requestXml);

    XmlNode EkoSeznamKrytiRozpoctu(XmlNode requestXml);

    /// <summary>
    /// KdfSeznamFaktur, KdfDetailFaktury, SmlSeznamSmluv and SmlDetailSmlouvy also appear in
    /// IGFibWebServices with identical signatures, so one class implementing both interfaces shares
    /// those methods unless it implements them explicitly.
    /// </summary>
    XmlNode KdfSeznamFaktur(XmlNode requestXml);

    XmlNode KdfDetailFaktury(XmlNode requestXml);

    XmlNode KdfPolozkyFaktury(XmlNode requestXml);

    XmlNode MajSeznamMajetku(XmlNode requestXml);

    XmlNode MajDetailMajetku(XmlNode requestXml);

    XmlNode MajPolozkyMajetku(XmlNode requestXml);

    XmlNode ObjSeznamObjednavek(XmlNode requestXml);

    XmlNode ObjDetailObjednavky(XmlNode requestXml);

    XmlNode ObjPolozkyObjednavky(XmlNode requestXml);

    /// <summary>
    /// The PouPri and PouVyd groups mirror each other member for member, as do PrePri and PreVyd
    /// below.
    /// </summary>
    XmlNode PouPriSeznamPoukazu(XmlNode requestXml);

    XmlNode PouPriDetailPoukazu(XmlNode requestXml);

    XmlNode PouPriPolozkyPoukazu(XmlNode requestXml);

    XmlNode PouVydSeznamPoukazu(XmlNode requestXml);

    XmlNode PouVydDetailPoukazu(XmlNode requestXml);

    XmlNode PouVydPolozkyPoukazu(XmlNode requestXml);

    XmlNode PrePriSeznamPrevodnichPoukazu(XmlNode requestXml);

    XmlNode PrePriDetailPrevodnihoPoukazu(XmlNode requestXml);

    XmlNode PrePriPolozkyPrevodnihoPoukazu(XmlNode requestXml);

    XmlNode PreVydSeznamPrevodnichPoukazu(XmlNode requestXml);

    XmlNode PreVydDetailPrevodnihoPoukazu(XmlNode requestXml);

    XmlNode PreVydPolozkyPrevodnihoPoukazu(XmlNode requestXml);

    XmlNode SmlSeznamSmluv(XmlNode requestXml);

    XmlNode SmlDetailSmlouvy(XmlNode requestXml);

    XmlNode SmlPolozkySmlouvy(XmlNode requestXml);

    XmlNode UctSeznamPreuctovacichDokladu(XmlNode requestXml);

    XmlNode UctDetailPreuctovacihoDokladu(XmlNode requestXml);

    XmlNode UctPolozkyPreuctovacihoDokladu(XmlNode requestXml);

    XmlNode UctSeznamUcetnichDokladu(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);
  }
}
