/*
 * Contract with a settable Ticket header and many operations that take one XmlNode request and
 * return an XmlNode reply, with two exceptions. GenerujVstupenku takes no argument, and EndSession
 * takes nothing and returns void. An implementing class must provide every member.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  public interface IGGinWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    /// <summary>
    /// Esu operations are spread through the interface: EditEsu, NajdiEsuIco, NajdiEsu, DetailEsu,
    /// the BucetEsu trio here, and later OvereniEsuVUpvs, ZalozEsuDleAifo, PrehledZastupcuEsu and
    /// EditEsuAktivita.
    /// </summary>
    XmlNode EditEsu(XmlNode requestXml);

    XmlNode NajdiEsuIco(XmlNode requestXml);

    XmlNode NajdiEsu(XmlNode requestXml);

    XmlNode DetailEsu(XmlNode requestXml);

    XmlNode EditBucetEsu(XmlNode requestXml);

    XmlNode DetailBucetEsu(XmlNode requestXml);

    XmlNode VytvorBucetEsu(XmlNode requestXml);

    XmlNode PrehledOrgJednotek(XmlNode requestXml);

    XmlNode PrehledDeniku(XmlNode requestXml);

    XmlNode PrehledDorucovacichSluzeb(XmlNode requestXml);

    XmlNode PrehledDruhuZachazeniSeZasilkou(XmlNode requestXml);

    XmlNode PrehledDruhuZasilky(XmlNode requestXml);

    XmlNode PrehledFunkcnichMist(XmlNode requestXml);

    XmlNode PrehledKategoriiTypuDokumentu(XmlNode requestXml);

    XmlNode PrehledReferentu(XmlNode requestXml);

    XmlNode PrehledSpisovychPlanu(XmlNode requestXml);

    XmlNode PrehledSpisovychUzlu(XmlNode requestXml);

    XmlNode PrehledSpisovychZnaku(XmlNode requestXml);

    XmlNode PrehledStupnuZverejneni(XmlNode requestXml);

    XmlNode PrehledTypuAgendy(XmlNode requestXml);

    XmlNode PrehledTypuDokumentu(XmlNode requestXml);

    XmlNode PrehledTypuOrganizace(XmlNode requestXml);

    XmlNode PrehledTypuVyrizeni(XmlNode requestXml);

    XmlNode PrehledZpusobuDoruceni(XmlNode requestXml);

    XmlNode PrehledZpusobuVyrizeni(XmlNode requestXml);

    /// <summary>
    /// This is the only operation here that takes no request node, yet it still returns an XmlNode.
    /// </summary>
    XmlNode GenerujVstupenku();

    XmlNode DotcenySubjekt(XmlNode requestXml);

    XmlNode PrehledOperUmisteni(XmlNode requestXml);

    XmlNode PrehledPsc(XmlNode requestXml);

    XmlNode PrehledStatu(XmlNode requestXml);

    XmlNode NajdiDatabox(XmlNode requestXml);

    XmlNode IsirSeznamRizeni(XmlNode requestXml);

    XmlNode DetailReferenta(XmlNode requestXml);

    XmlNode DetailFunkcnihoMista(XmlNode requestXml);

    XmlNode DetailOrj(XmlNode requestXml);

    XmlNode DetailSpisovehoUzlu(XmlNode requestXml);

    XmlNode PrehledKonfiguracnichSkupin(XmlNode requestXml);

    XmlNode DetailKonfiguracniSkupiny(XmlNode requestXml);

    XmlNode PrehledZastupu(XmlNode requestXml);

    XmlNode PrehledDnuVRoce(XmlNode requestXml);

    XmlNode PrehledBudov(XmlNode requestXml);

    XmlNode PrehledSegmentuBudov(XmlNode requestXml);

    XmlNode PrehledMistnosti(XmlNode requestXml);

    XmlNode PrehledMernychJednotek(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);

    /// <summary>
    /// IGKdfWebServices declares the same parameterless void member, so a class implementing both
    /// gets one shared EndSession unless it implements them explicitly.
    /// </summary>
    void EndSession();

    XmlNode OvereniVRob(XmlNode requestXml);
    XmlNode OvereniEsuVUpvs(XmlNode requestXml);

    XmlNode ZalozEsuDleAifo(XmlNode requestXml);

    XmlNode PrehledKategoriiZmenDok(XmlNode requestXml);

    XmlNode DetailZmenuProv(XmlNode requestXml);

    XmlNode PrehledZastupcuEsu(XmlNode requestXml);

    XmlNode PrehledPostovnichSluzeb(XmlNode requestXml);

    XmlNode VytvorUdalostKalendare(XmlNode requestXml);

    XmlNode SledovatZmenyVRob(XmlNode requestXml);
    XmlNode EditEsuAktivita(XmlNode requestXml);
  }
}
