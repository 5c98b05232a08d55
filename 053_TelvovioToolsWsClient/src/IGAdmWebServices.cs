/*
 * Contract with a settable Ticket header and a long list of operations, each taking one XmlNode
 * request and returning one XmlNode. Names with Edit, Prehled, Detail and Iszr prefixes sit beside
 * one-off ones such as VytvoritLogin and ClenKonfiguracniSkupiny.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;


namespace Telvovio.Tools.WsClient
{
  public interface IGAdmWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    /// <summary>
    /// The signature fixes no request schema, so a malformed request node still compiles and can
    /// only fail when the call is made.
    /// </summary>
    XmlNode EditFunkcniMisto(XmlNode requestXml);

    XmlNode EditReferent(XmlNode requestXml);

    XmlNode VytvoritLogin(XmlNode requestXml);

    XmlNode ClenKonfiguracniSkupiny(XmlNode requestXml);

    XmlNode EditOrj(XmlNode requestXml);

    XmlNode IszrPrehledVazebFunkcnichMist(XmlNode requestXml);

    XmlNode IszrSpravaVazebFunkcnichMist(XmlNode requestXml);

    XmlNode IszrPrehledAgendovychRoli(XmlNode requestXml);

    XmlNode IszrEditAgenda(XmlNode requestXml);

    XmlNode IszrEditAgendovaRole(XmlNode requestXml);

    /// <summary>
    /// WsInfo has this same XmlNode signature in every interface of this namespace listed here
    /// except IGGexWebServices, which declares none.
    /// </summary>
    XmlNode WsInfo(XmlNode requestXml);

    XmlNode EditSpisovyUzel(XmlNode requestXml);

    XmlNode EditDenikEss(XmlNode requestXml);

    XmlNode EditIsu(XmlNode requestXml);

    XmlNode EditParametrStrediska(XmlNode requestXml);

    XmlNode EditPuvodce(XmlNode requestXml);

    XmlNode EditStrediskoUzlu(XmlNode requestXml);

    XmlNode EditVazbyDenikUzel(XmlNode requestXml);

    XmlNode EditUrovenPristupuOsoby(XmlNode requestXml);

    XmlNode PrehledVazbyDenikUzel(XmlNode requestXml);

    XmlNode PrehledIsu(XmlNode requestXml);

    XmlNode PrehledStrediskoUzlu(XmlNode requestXml);

    XmlNode DetailStrediskoUzlu(XmlNode requestXml);

    XmlNode DetailIsu(XmlNode requestXml);

    XmlNode IszrPrehledAgend(XmlNode requestXml);

    XmlNode PrehledInstanceFunkcnihoMista(XmlNode requestXml);

    XmlNode PrehledParametrFunkcnihoMista(XmlNode requestXml);

    XmlNode PrehledUrovenPristupuOsoby(XmlNode requestXml);
  }
}
