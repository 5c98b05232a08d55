/*
 * Contract with a settable Ticket header and a large set of operations, every one of them,
 * numbered variants included, taking one XmlNode and returning one XmlNode. An implementing class
 * must supply each member even if callers use only a few of them.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;


namespace Telvovio.Tools.WsClient
{
  public interface IGDdpWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode ZalozeniPripadu(XmlNode requestXml);

    XmlNode VytvoreniVs(XmlNode requestXml);

    XmlNode EvidencePripadu(XmlNode requestXml);

    XmlNode EvidencePredpisu(XmlNode requestXml);

    XmlNode StornoPredpisu(XmlNode requestXml);

    XmlNode SeznamPlateb(XmlNode requestXml);

    /// <summary>
    /// SeznamPlateb, SeznamPlateb2, SeznamPlateb88 and SeznamPlateb288 are separate operations with
    /// identical signatures, so picking the wrong one still compiles and the mistake shows only in
    /// the reply.
    /// </summary>
    XmlNode SeznamPlateb2(XmlNode requestXml);

    XmlNode SeznamPlateb88(XmlNode requestXml);

    XmlNode SeznamPlateb288(XmlNode requestXml);

    XmlNode ZadaniVratky(XmlNode requestXml);

    XmlNode StornoVratky(XmlNode requestXml);

    XmlNode ZapisPoznamky(XmlNode requestXml);

    XmlNode SplatkoveSaldo(XmlNode requestXml);

    XmlNode UcetniSaldo(XmlNode requestXml);

    XmlNode SeznamTypuPohledavek(XmlNode requestXml);

    XmlNode SeznamCtvrti(XmlNode requestXml);

    XmlNode SeznamRadku(XmlNode requestXml);

    XmlNode SeznamPripadu(XmlNode requestXml);

    XmlNode SeznamPredpisu(XmlNode requestXml);

    XmlNode SaldoEsu(XmlNode requestXml);

    XmlNode SeznamVratek(XmlNode requestXml);

    XmlNode SeznamPolozekPredpisu(XmlNode requestXml);

    XmlNode SeznamPlatebOdData(XmlNode requestXml);

    XmlNode SeznamPlatebOdData88(XmlNode requestXml);

    XmlNode EvidencePripadu2(XmlNode requestXml);

    XmlNode ObnoveniPripadu(XmlNode requestXml);

    XmlNode EditaceRadku(XmlNode requestXml);

    XmlNode EditaceCtvrti(XmlNode requestXml);

    XmlNode EvidencePredpisuVratky(XmlNode requestXml);

    XmlNode PrehledIdEpz(XmlNode requestXml);

    XmlNode StornoPredpisuVratky(XmlNode requestXml);

    XmlNode SeznamSaldKDatu(XmlNode requestXml);

    XmlNode StornoPredpisuIdEpz(XmlNode requestXml);

    XmlNode EvidenceDobropisu(XmlNode requestXml);

    XmlNode ZapisVsPredpisu(XmlNode requestXml);

    XmlNode EditaceUdajuPredpisu(XmlNode requestXml);

    XmlNode SaldaZaVs(XmlNode requestXml);

    /// <summary>
    /// The same name and signature appear in IGEkoWebServices, so a class implementing both
    /// interfaces satisfies both with one method unless it uses explicit interface implementation.
    /// </summary>
    XmlNode KategorieUcetnihoPohybu(XmlNode requestXml);

    XmlNode ZruseniPripadu(XmlNode requestXml);

    XmlNode UkonceniPripadu(XmlNode requestXml);

    XmlNode VytvoreniVs2(XmlNode requestXml);

    XmlNode WsInfo(XmlNode requestXml);

    XmlNode StavUhrad(XmlNode requestXml);

    XmlNode StavUhradPodrobnosti(XmlNode requestXml);

    XmlNode VratkaPlatby(XmlNode requestXml);

    XmlNode NapojenePripady(XmlNode requestXml);

    XmlNode SeznamPripaduUhradEsu(XmlNode requestXml);

    XmlNode CiselnikDdp(XmlNode requestXml);

    /// <summary>
    /// The Ctu-prefixed operations from here to the end keep the same XmlNode request and reply
    /// shape as the rest.
    /// </summary>
    XmlNode CtuEvidencePredpisu(XmlNode requestXml);

    XmlNode CtuNovyPlatebniVymerCreate(XmlNode requestXml);

    XmlNode CtuPlatebniVymerCancel(XmlNode requestXml);

    XmlNode CtuIsSpravPoplUhrazenCheckList(XmlNode requestXml);

    XmlNode CtuIsSubjektDluznikCheck(XmlNode requestXml);

    XmlNode CtuOpravneniSDluhemList(XmlNode requestXml);

    XmlNode CtuPrijatePlatby(XmlNode requestXml);
  }
}
