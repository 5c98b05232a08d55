/*
 * Contract with a settable Ticket header and eight operations besides WsInfo, every one taking and
 * returning an XmlNode, so an implementing class must expose all nine.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGFucWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode UcetniPripad(XmlNode requestXml);

    XmlNode DetailUcetnihoPripadu(XmlNode requestXml);

    XmlNode UcetniPohyb(XmlNode requestXml);

    XmlNode DetailUcetnihoPohybu(XmlNode requestXml);

    XmlNode Platba(XmlNode requestXml);

    XmlNode DetailPlatby(XmlNode requestXml);

    XmlNode StornoUcetnihoPohybu(XmlNode requestXml);

    XmlNode UlozeniZapisu(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);
  }
}
