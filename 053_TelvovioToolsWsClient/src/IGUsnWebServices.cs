using System.Xml;
using System.Web.Services.Protocols;
//using Telvovio.General.SecurityService;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
	/// <summary>Interface pro klienta WS produktu GUSN </summary>
    public interface IGUsnWebServices
    {
        /// <summary>
        /// The ticket travels with each call, including the voting query.
        /// </summary>
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode VysledekHlasovani(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
        /// <summary>
        /// This ends the session tied to the ticket, so no further calls should use that ticket
        /// afterwards.
        /// </summary>
        void EndSession();
    }
}
