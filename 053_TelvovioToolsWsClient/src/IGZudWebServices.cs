/*
 * Contract for a GZUD service client: a settable Ticket and three operations, NovaUdalost,
 * MonitorProvozu and WsInfo, each mapping a single XmlNode request to a single XmlNode response.
 */
using System.Xml;
using System.Web.Services;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
	/// <summary>Interface pro klienta WS produktu GZUD </summary>
    public interface IGZudWebServices {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode NovaUdalost(XmlNode requestXml);
        XmlNode MonitorProvozu(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
}
