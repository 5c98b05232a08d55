/*
 * Contract for a GVFP service client: a settable Ticket plus PrijetiZadosti, VyhodnoceniZadosti
 * and WsInfo, each sending one XmlNode request and returning one XmlNode response.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
    /// <summary>Interface pro klienta WS produktu GVFP </summary>
    public interface IGVfpWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode PrijetiZadosti(XmlNode requestXml);
        XmlNode VyhodnoceniZadosti(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
}
