/*
 * Contract with a settable Ticket header and nine operations besides WsInfo, each taking and
 * returning an XmlNode.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGEkoWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode EkonomickeParametry(XmlNode requestXml);

    XmlNode TypyUcetnihoPripadu(XmlNode requestXml);

    /// <summary>
    /// IGDdpWebServices declares this with the same signature.
    /// </summary>
    XmlNode KategorieUcetnihoPohybu(XmlNode requestXml);

    XmlNode PrehledKompetentu(XmlNode requestXml);

    XmlNode KurzovniListek(XmlNode requestXml);

    XmlNode SeznamAkci(XmlNode requestXml);

    XmlNode PrehledKnihObecny(XmlNode requestXml);

    XmlNode PlatbaBrana(XmlNode requestXml);

    XmlNode PlatbaBranaRozpis(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);
  }

}
