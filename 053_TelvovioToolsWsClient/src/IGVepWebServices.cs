/*
 * Contract for a GVEP service client: a Ticket and two XmlNode-to-XmlNode operations. ExportMcdp
 * differs from the usual shape only in its parameter name.
 */
using System.Xml;
using System.Web.Services.Protocols;

using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
    /// <summary>Interface pro klienta WS produktu GVEP </summary>
    public interface IGVepWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }


        XmlNode ExportMcdp(XmlNode Hlavicka);
        XmlNode WsInfo(XmlNode requestXml);    
    }
}
