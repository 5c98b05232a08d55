/*
 * Contract for a GUDE service client: a settable Ticket and seven XmlNode request/response
 * operations. DetailDokumentu, NacistSoubor and WsInfo reuse names from the GSSL interface, but
 * with no shared base interface the two cannot stand in for each other.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
	/// <summary>Interface pro klienta WS produktu GUDE </summary>
    public interface IGUdeWebServices {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailDokumentu(XmlNode requestXml);
        XmlNode NacistSoubor(XmlNode requestXml);
        XmlNode SeznamDesek(XmlNode requestXml);
        XmlNode SeznamDokumentu(XmlNode requestXml);
        XmlNode SeznamKategorii(XmlNode requestXml);
        XmlNode SeznamZdroju(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
}
