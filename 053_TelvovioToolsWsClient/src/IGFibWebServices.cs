/*
 * Contract with a settable Ticket header and seven XML operations besides WsInfo; four of them
 * share names and signatures with IGFiaWebServices.
 */
using Telvovio.General.WebService;
using System.Xml;
using System.Web.Services.Protocols;

namespace Telvovio.Tools.WsClient
{
  public interface IGFibWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode RozDetailZapisu(XmlNode requestXml);

    XmlNode KdfSeznamFaktur(XmlNode requestXml);

    XmlNode KdfDetailFaktury(XmlNode requestXml);

    XmlNode KofSeznamFaktur(XmlNode requestXml);

    XmlNode KofDetailFaktury(XmlNode requestXml);

    XmlNode SmlSeznamSmluv(XmlNode requestXml);

    XmlNode SmlDetailSmlouvy(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);
  }
}
