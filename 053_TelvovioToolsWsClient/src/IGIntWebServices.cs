/*
 * Contract where VstupniDavka sends an XmlNode and returns nothing, while VystupniDavka,
 * VlozeniDoUloziste and WsInfo return XmlNode replies; Ticket is settable.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGIntWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    void VstupniDavka(XmlNode requestXml);

    XmlNode VystupniDavka(XmlNode requestXml);

    XmlNode VlozeniDoUloziste(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);
  }
}
