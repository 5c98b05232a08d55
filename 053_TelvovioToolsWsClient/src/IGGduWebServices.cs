/*
 * Contract with a settable Ticket header and nine operations besides WsInfo, six of them ending in
 * Sip; each takes one XmlNode and returns one.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGGduWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode PridatSip(XmlNode requestXml);

    XmlNode DetailSip(XmlNode requestXml);

    XmlNode DavkaSip(XmlNode requestXml);

    XmlNode HledatSip(XmlNode requestXml);

    XmlNode StavDavkySip(XmlNode requestXml);

    XmlNode StazeniSip(XmlNode requestXml);

    XmlNode VypujcitZGdu(XmlNode requestXml);

    XmlNode Ciselnik(XmlNode requestXml);

    XmlNode ImportSpisPlanuNsesss(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);
  }
}
