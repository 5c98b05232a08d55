/*
 * Contract with a settable GSoapHeaderTicket header named Ticket and five operations plus WsInfo,
 * each taking one XmlNode request and returning one XmlNode.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGAdaWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }
    XmlNode AktualizaceVecnehoProfilu(XmlNode requestXml);
    XmlNode AktualizaceInstitucionalnihoPredpokladu(XmlNode requestXml);
    XmlNode SeznamPlanu(XmlNode requestXml);
    XmlNode SeznamPolozekPlanu(XmlNode requestXml);
    XmlNode DetailPolozkyPlanu(XmlNode requestXml);
    XmlNode WsInfo(XmlNode requestXml);
  }
}
