/*
 * Contract with a settable Ticket header and three operations besides WsInfo, each taking and
 * returning an XmlNode.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGEvzWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode AktualizaceBlokace(XmlNode requestXml);

    XmlNode AkvizicniZamer(XmlNode requestXml);

    XmlNode VyhodnoceniEtender(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);
  }
}
