/*
 * Contract with a settable Ticket header and eleven operations besides WsInfo. None of them
 * returns void: every one takes one XmlNode request and is declared to return an XmlNode reply.
 */
using System.Web.Services.Protocols;
using System.Xml;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGEvsWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode PrehledKurzuKVykonani(XmlNode requestXml);

    XmlNode PrehledTestuKPrihlaseni(XmlNode requestXml);

    XmlNode PrihlasitKTestu(XmlNode requestXml);

    XmlNode PrehledTestuKVykonani(XmlNode requestXml);

    XmlNode SouhrnneVysledkyTestu(XmlNode requestXml);

    XmlNode SouhrnneVysledkyUcastniku(XmlNode requestXml);

    XmlNode PrehledUcastnikuTestu(XmlNode requestXml);

    XmlNode VysledkyTestu(XmlNode requestXml);

    XmlNode DetailVysledkuTestu(XmlNode requestXml);

    XmlNode DetailPokusu(XmlNode requestXml);

    XmlNode ZiskatIdUcastnika(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);
  }
}
