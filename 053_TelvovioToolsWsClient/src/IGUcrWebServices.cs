/*
 * Contract for a GUCR service client: a settable Ticket and four operations, each mapping one
 * XmlNode request to one XmlNode response, with WsInfo shared with the other client interfaces.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
	/// <summary>Interface pro klienta WS produktu GUCR </summary>
    public interface IGUcrWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode UcetniStav(XmlNode requestXml);
        XmlNode DatumZauctovani(XmlNode requestXml);
        XmlNode SeznamSuAu(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
}
