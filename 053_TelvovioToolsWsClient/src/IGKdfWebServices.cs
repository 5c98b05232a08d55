/*
 * Contract with a settable Ticket header, an EndSession that takes and returns nothing, and
 * XmlNode request and reply operations that include numbered variants of DetailFaktury and
 * EvidenceFaktury.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGKdfWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode DetailDokladuRozpoctoveKryti(XmlNode requestXml);

    XmlNode DetailFaktury(XmlNode requestXml);

    /// <summary>
    /// DetailFaktury, DetailFaktury3 and DetailFaktury4 share one signature, so choosing the wrong
    /// one still compiles.
    /// </summary>
    XmlNode DetailFaktury3(XmlNode requestXml);

    XmlNode DetailFaktury4(XmlNode requestXml);

    XmlNode DetailObjednavky(XmlNode requestXml);

    XmlNode DetailSmlouvy(XmlNode requestXml);

    XmlNode EvidenceFaktury(XmlNode requestXml);

    XmlNode EvidenceFaktury2(XmlNode requestXml);

    XmlNode PrehledKnih(XmlNode requestXml);

    XmlNode SeznamFaktur(XmlNode requestXml);

    void EndSession();

    XmlNode WsInfo(XmlNode requestXml);
  }
}
