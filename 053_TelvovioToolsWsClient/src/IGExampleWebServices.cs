/*
 * Internal contract, visible only inside this assembly, with one Example operation, WsInfo and a
 * settable Ticket.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  interface IGExampleWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }
    XmlNode Example(XmlNode requestXml);
    XmlNode WsInfo(XmlNode requestXml);
  }
}
