/*
 * Contract whose NovaFaktura takes two strings and returns nothing, unlike the XML-returning
 * WsInfo; Ticket is settable.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGEfaWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }
    void NovaFaktura(string eInvoice, string digitalSignature);
    XmlNode WsInfo(XmlNode requestXml);
  }
}
