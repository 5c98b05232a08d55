/*
 * Declares twenty client contracts, one per service area, each made of XML-in, XML-out operations.
 * Every contract has a readable and writable Ticket of type GSoapHeaderTicket, and every contract
 * has a WsInfo operation. Because no operation takes a ticket argument, the ticket is held on the
 * client object, not passed with each request. Every operation except REP's NovaZasilka takes one
 * XmlNode and returns one XmlNode, so the compiler never checks the request or response shape;
 * that depends on the XML the caller builds. Seven contracts also declare a parameterless
 * EndSession. Call order and ticket handling are left to the implementing classes.
 */
using Telvovio.General.WcfInterface;
using Telvovio.General.WebService;
using Telvovio.Security.Service;
using Microsoft.Web.Services3;
//using Microsoft.Web.Services3.Messaging;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Telvovio.Tools.WsClient
{
    #region Client interfaces
    #region KOF

    /// <summary>
    /// Has ten XML operations plus EndSession and WsInfo. FakturyNavazaneNaSmlouvu also appears on
    /// IGSmlWebServices with the same signature. A class implementing both interfaces can satisfy
    /// both with one public method unless it implements them explicitly.
    /// </summary>
    public interface IGKofWebServices
    {
        /// <summary>
        /// Declared with both get and set, so every implementer must supply a setter. Callers can
        /// assign a ticket before calling operations and read it back later.
        /// </summary>
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailFaktury(XmlNode requestXml);
        XmlNode FakturyNavazaneNaSmlouvu(XmlNode requestXml);
        XmlNode EvidenceFaktury(XmlNode requestXml);
        /// <summary>
        /// Has the same signature as EvidenceFaktury. The two can't be overloads and differ only by
        /// name, so nothing in the types tells their payloads apart.
        /// </summary>
        XmlNode EvidenceFaktury2(XmlNode requestXml);
        XmlNode EvidenceMymight(XmlNode requestXml);
        XmlNode EvidenceProjektu(XmlNode requestXml);
        XmlNode PolozkaVp(XmlNode requestXml);
        XmlNode RadekLikvidace(XmlNode requestXml);
        XmlNode SeznamFaktur(XmlNode requestXml);
        XmlNode SeznamPlateb(XmlNode requestXml);
        /// <summary>
        /// Takes no argument and returns nothing, so any result or failure of ending the session
        /// can only show up as an exception or as changed state on the implementer.
        /// </summary>
        void EndSession();
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion KOF
    #region MAJ

    /// <summary>
    /// The largest contract here: twenty-six XML operations plus EndSession and WsInfo. Several
    /// names differ only by a Sem prefix, such as SemStornoPozadavku and StornoPozadavku. They are
    /// separate members, and implementing one doesn't satisfy the other.
    /// </summary>
    public interface IGMajWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode HpmpsvVyberKlasifikace(XmlNode requestXml);
        XmlNode MajetekDetail(XmlNode requestXml);
        XmlNode MajetekPrehled(XmlNode requestXml);
        XmlNode MajetekPrehledMatcis(XmlNode requestXml);
        XmlNode ObecneCiselniky(XmlNode requestXml);
        XmlNode PrehledDruhuMajetku(XmlNode requestXml);
        XmlNode PrehledEvidencnichStredisek(XmlNode requestXml);
        XmlNode PrehledKlasifikaceSkpCzCc(XmlNode requestXml);
        XmlNode PrehledKoduPohybu(XmlNode requestXml);
        XmlNode PrehledMaterialovychCisel(XmlNode requestXml);
        XmlNode PrehledObjektu(XmlNode requestXml);
        XmlNode PrehledSkupinMajetku(XmlNode requestXml);
        XmlNode PrehledTridMajetku(XmlNode requestXml);
        XmlNode PrehledTypuDokladu(XmlNode requestXml);
        XmlNode RozpisTransferu(XmlNode requestXml);
        XmlNode SemInformaceOStavuMajetku(XmlNode requestXml);
        XmlNode SemInformaceOStavuPozadavku(XmlNode requestXml);
        XmlNode SemStornoPozadavku(XmlNode requestXml);
        XmlNode SemZadostOProvedeniOperace(XmlNode requestXml);
        XmlNode SemZadostOProvedeniVyrazeni(XmlNode requestXml);
        XmlNode SeznamTypuOdpisu(XmlNode requestXml);
        XmlNode SeznamUctu(XmlNode requestXml);
        XmlNode ZadostOProvedeniOperace(XmlNode requestXml);
        XmlNode ZmenaTopologickychUdaju(XmlNode requestXml);
        XmlNode InformaceOStavuPozadavku(XmlNode requestXml);
        XmlNode StornoPozadavku(XmlNode requestXml);
        XmlNode StornoZadosti(XmlNode requestXml);
        /// <summary>
        /// Matches the EndSession on the KOF, PRR, RLS, ROB, SAH and SKO contracts. Code that must
        /// end sessions on any of these can't rely on a shared base interface, because none is
        /// declared.
        /// </summary>
        void EndSession();
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion MAJ
    #region MPD

    /// <summary>
    /// Has four XML operations and WsInfo, with no EndSession. Every request goes through the same
    /// XmlNode parameter, whatever the operation.
    /// </summary>
    public interface IGMpdWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode UlozeniDavky(XmlNode requestXml);
        XmlNode StazeniDavky(XmlNode requestXml);
        XmlNode SeznamDavek(XmlNode requestXml);
        XmlNode VymazaniDavky(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion MPD
    #region MSM

    /// <summary>
    /// Has twenty operations plus WsInfo, with no EndSession. DetailOsoby and NajdiNadrizeneho also
    /// appear on IGPerWebServices, and DetailOsoby and NajdiOsobu on IGRobWebServices, all with
    /// identical signatures.
    /// </summary>
    public interface IGMsmWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        /// <summary>
        /// If one class implements this interface and IGPerWebServices or IGRobWebServices
        /// implicitly, a single DetailOsoby method serves all of them. Explicit interface
        /// implementation is needed for different behaviour per contract.
        /// </summary>
        XmlNode DetailOsoby(XmlNode requestXml);
        XmlNode FotografieOsoby(XmlNode requestXml);
        XmlNode PrehledOsobBlizkych(XmlNode requestXml);
        XmlNode PrehledPraxe(XmlNode requestXml);
        XmlNode PrehledZarazeni(XmlNode requestXml);
        XmlNode DetailSluzebnihoPomeru(XmlNode requestXml);
        XmlNode PrehledJazykovychZnalosti(XmlNode requestXml);
        XmlNode PrehledVzdelani(XmlNode requestXml);
        XmlNode PrehledKurzu(XmlNode requestXml);
        XmlNode PrehledMisi(XmlNode requestXml);
        XmlNode PrehledVyznamenani(XmlNode requestXml);
        XmlNode PrehledZapoctu(XmlNode requestXml);
        XmlNode DetailZapoctu(XmlNode requestXml);
        XmlNode DetailPlatovyVymer(XmlNode requestXml);
        XmlNode NajdiIsspId(XmlNode requestXml);
        XmlNode NajdiUzivatele(XmlNode requestXml);
        XmlNode PrehledAktualnichUtvaru(XmlNode requestXml);
        XmlNode PrehledZmenUdaju(XmlNode requestXml);
        XmlNode PrehledVuOsoby(XmlNode requestXml);
        XmlNode NajdiOsobu(XmlNode requestXml);
        XmlNode NajdiNadrizeneho(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion MSM
    #region MUD

    /// <summary>
    /// Has twenty-four XML operations plus WsInfo. Nine ZaznamX members have a matching
    /// ZrusZaznamX, for example ZaznamSkp and ZrusZaznamSkp. ZaznamKatalogu and ZaznamKodRegistru
    /// have no such counterpart.
    /// </summary>
    public interface IGMudWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        /// <summary>
        /// Same name and signature as EvidenceDokladu on IGSmlWebServices. The usual rules for one
        /// class implementing both contracts apply.
        /// </summary>
        XmlNode EvidenceDokladu(XmlNode requestXml);
        XmlNode ZaznamKatalogu(XmlNode requestXml);
        XmlNode ZaznamSkp(XmlNode requestXml);
        XmlNode ZrusZaznamSkp(XmlNode requestXml);
        XmlNode ZaznamKodDruh(XmlNode requestXml);
        XmlNode ZaznamKodRegistru(XmlNode requestXml);
        XmlNode ZrusZaznamKodDruh(XmlNode requestXml);
        XmlNode ZaznamMatUsk(XmlNode requestXml);
        XmlNode ZrusZaznamMatUsk(XmlNode requestXml);
        XmlNode ZaznamMj(XmlNode requestXml);
        XmlNode ZrusZaznamMj(XmlNode requestXml);
        XmlNode ZaznamStatusNsn(XmlNode requestXml);
        XmlNode ZrusZaznamStatusNsn(XmlNode requestXml);
        XmlNode ZaznamNsc(XmlNode requestXml);
        XmlNode ZrusZaznamNsc(XmlNode requestXml);
        XmlNode ZaznamZivCyklus(XmlNode requestXml);
        XmlNode ZrusZaznamZivCyklus(XmlNode requestXml);
        XmlNode ZaznamKodZpusobuEvidence(XmlNode requestXml);
        XmlNode ZrusZaznamKodZpusobuEvidence(XmlNode requestXml);
        XmlNode ZaznamNscAu(XmlNode requestXml);
        XmlNode ZrusZaznamNscAu(XmlNode requestXml);
        XmlNode PevneOmezeniNs(XmlNode requestXml);
        XmlNode PrehledMajetkuCeny(XmlNode requestXml);
        XmlNode ZmenaOdpisovychUdaju(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion MUD
    #region PAM

    /// <summary>
    /// The smallest contract apart from the two-operation ones: one XML operation, WsInfo and
    /// Ticket.
    /// </summary>
    public interface IGPamWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode ExistenceZamestnance(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion PAM
    #region PER

    /// <summary>
    /// Has twenty-six XML operations. WsInfo sits among them rather than last, which has no effect,
    /// since member order in an interface is not part of the contract.
    /// </summary>
    public interface IGPerWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailOsoby(XmlNode requestXml);
        XmlNode PracovniPomery(XmlNode requestXml);
        XmlNode NarokDovolene(XmlNode requestXml);
        XmlNode PlanyVzdelavani(XmlNode requestXml);
        XmlNode SeznamVzdelavani(XmlNode requestXml);
        XmlNode VyplatniPasky(XmlNode requestXml);
        XmlNode NactiVyplatniPasku(XmlNode requestXml);
        XmlNode GenerovaniSestavy(XmlNode requestXml);
        XmlNode NavazaniReferenta(XmlNode requestXml);
        XmlNode UdalostiPodrizenych(XmlNode requestXml);
        XmlNode NajdiNadrizeneho(XmlNode requestXml);
        XmlNode PrehledIdm(XmlNode requestXml);
        XmlNode PrehledAbsenci(XmlNode requestXml);
        XmlNode PrehledRoliIdm(XmlNode requestXml);
        /// <summary>
        /// Same signature as PrehledIdm. The suffix is the only difference the types carry.
        /// </summary>
        XmlNode PrehledIdm2(XmlNode requestXml);
        XmlNode NactiFotografii(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
        /// <summary>
        /// The Pim members that follow share the single XmlNode parameter and return type, so their
        /// distinct request formats are not visible to the compiler.
        /// </summary>
        XmlNode PimDoklad(XmlNode requestXml);
        XmlNode PimJazyk(XmlNode requestXml);
        XmlNode PimOrganizacniJednotka(XmlNode requestXml);
        XmlNode PimOsoby(XmlNode requestXml);
        XmlNode PimSluzebniPripravaStupen(XmlNode requestXml);
        XmlNode PimStrukturaSluzby(XmlNode requestXml);
        XmlNode PimTrvalyPobyt(XmlNode requestXml);
        XmlNode PimProverkaOsoby(XmlNode requestXml);
        XmlNode PimKontaktniUdaje(XmlNode requestXml);
        XmlNode VlozCerpani(XmlNode requestXml);
    }
    #endregion PER
    #region PKR

    /// <summary>
    /// Has two XML operations plus WsInfo, with no EndSession.
    /// </summary>
    public interface IGPkrWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode VlozPodkladyKalkulace(XmlNode requestXml);
        XmlNode PodkladyKalkulaceEnd(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion PKR
    #region POD

    /// <summary>
    /// Has two XML operations plus WsInfo. Like every contract here, it is declared in this
    /// namespace, separate from the service-side types brought in by the using directives.
    /// </summary>
    public interface IGPodWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailElPodani(XmlNode requestXml);
        XmlNode ElPodani(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion POD
    #region POK

    /// <summary>
    /// Has seven XML operations plus WsInfo, with no EndSession. SchvaleniDokladu also appears on
    /// IGSmlWebServices with an identical signature.
    /// </summary>
    public interface IGPokWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode ZalozeniDokladu(XmlNode requestXml);
        XmlNode SchvaleniDokladu(XmlNode requestXml);
        XmlNode PotvrzeniDokladu(XmlNode requestXml);
        XmlNode SeznamKontaci(XmlNode requestXml);
        XmlNode SaldoPoplatkuPoplatnika(XmlNode requestXml);
        XmlNode SaldoPoplatkuVs(XmlNode requestXml);
        XmlNode TypPohledavkyDleVs(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion POK
    #region POU

    /// <summary>
    /// Has five XML operations plus WsInfo. All requests and responses are untyped XmlNode values.
    /// </summary>
    public interface IGPouWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailDokladuRozpoctoveKryti(XmlNode requestXml);
        XmlNode DetailPoukazu(XmlNode requestXml);
        XmlNode CiselnikZpusobuUhrady(XmlNode requestXml);
        XmlNode EvidencePoukazu(XmlNode requestXml);
        XmlNode SeznamPoukazu(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion POU
    #region PPD

    /// <summary>
    /// Has five XML operations plus WsInfo, with no EndSession.
    /// </summary>
    public interface IGPpdWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode ZalozPokladniDoklad(XmlNode requestXml);
        XmlNode OpravPokladniDoklad(XmlNode requestXml);
        XmlNode ZrusPokladniDoklad(XmlNode requestXml);
        XmlNode VlozPolozkuPokladnihoDokladu(XmlNode requestXml);
        XmlNode OpravPolozkuPokladnihoDokladu(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion PPD
    #region PRR

    /// <summary>
    /// Has thirty-two XML operations plus WsInfo and EndSession. EndSession is declared last here,
    /// but, as with any interface, order doesn't matter to implementers.
    /// </summary>
    public interface IGPrrWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode ZalozRizeni(XmlNode requestXml);
        XmlNode SeznamParagrafu(XmlNode requestXml);
        XmlNode SeznamRizeni(XmlNode requestXml);
        XmlNode SeznamDeniku(XmlNode requestXml);
        XmlNode DetailRizeni(XmlNode requestXml);
        XmlNode PridatUcastnika(XmlNode requestXml);
        XmlNode PridatParagraf(XmlNode requestXml);
        XmlNode PridatUdalost(XmlNode requestXml);
        XmlNode PridatTpzov(XmlNode requestXml);
        XmlNode SejmoutTpzov(XmlNode requestXml);
        XmlNode PridatStraznika(XmlNode requestXml);
        XmlNode PridatPopisSkutku(XmlNode requestXml);
        XmlNode DetailRizeniMp(XmlNode requestXml);
        XmlNode EvidenceRizeniMp(XmlNode requestXml);
        XmlNode ExistenceExtId(XmlNode requestXml);
        XmlNode SeznamFormularu(XmlNode requestXml);
        XmlNode SeznamCiselniku(XmlNode requestXml);
        XmlNode DohledaniVozidla(XmlNode requestXml);
        XmlNode LustraceIsep(XmlNode requestXml);
        XmlNode StornoRizeni(XmlNode requestXml);
        XmlNode LustraceAiseop(XmlNode requestXml);
        XmlNode LustraceCrr(XmlNode requestXml);
        XmlNode LustraceCrv(XmlNode requestXml);
        XmlNode LustracePatrmv(XmlNode requestXml);
        XmlNode LustracePatros(XmlNode requestXml);
        XmlNode LustraceZps(XmlNode requestXml);
        XmlNode SeznamBloku(XmlNode requestXml);
        XmlNode RegistrPsu(XmlNode requestXml);
        XmlNode SeznamPripaduMp(XmlNode requestXml);
        XmlNode PridatPrilohuPripadu(XmlNode requestXml);
        XmlNode OvereniIszr(XmlNode requestXml);
        XmlNode LustraceRz(XmlNode requestXml);
        XmlNode LustraceOsoby(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
        /// <summary>
        /// Present here but absent from several other contracts. Code holding only an interface of
        /// those kinds can't end a session through it.
        /// </summary>
        void EndSession();
    }
    #endregion PRR
    #region REP

    /// <summary>
    /// The only contract whose main operation takes more than one argument.
    /// </summary>
    public interface IGRepWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        /// <summary>
        /// Takes an XmlNode and a separate byte array instead of one request node. Binary content
        /// travels outside the XML, and how it is paired with info is up to the implementer.
        /// </summary>
        XmlNode NovaZasilka(XmlNode info, byte[] data);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion REP
    #region RLS

    /// <summary>
    /// Has three XML operations plus WsInfo and EndSession.
    /// </summary>
    public interface IGRlsWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailLicence(XmlNode requestXml);
        XmlNode SeznamPlatnychLicenci(XmlNode requestXml);
        XmlNode AbsolvovaniZkousky(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
        void EndSession();
    }
    #endregion RLS
    #region ROB

    /// <summary>
    /// Has four XML operations plus WsInfo and EndSession. DetailOsoby and NajdiOsobu share names
    /// and signatures with IGMsmWebServices.
    /// </summary>
    public interface IGRobWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailOsoby(XmlNode requestXml);
        XmlNode DetailOsobyRc(XmlNode requestXml);
        XmlNode DetailOsobyPrjmdn(XmlNode requestXml);
        XmlNode NajdiOsobu(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
        void EndSession();
    }
    #endregion ROB
    #region RON

    /// <summary>
    /// Has six XML operations plus WsInfo, with no EndSession.
    /// </summary>
    public interface IGRonWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailDodacihoListu(XmlNode requestXml);
        XmlNode EditDodaciList(XmlNode requestXml);
        XmlNode NovyDodaciList(XmlNode requestXml);
        XmlNode NavazaneDodaciListy(XmlNode requestXml);
        XmlNode PrehledOperaci(XmlNode requestXml);
        XmlNode OdstranitOperaci(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion RON
    #region SAH

    /// <summary>
    /// Has four numbered AktivaceAplikace variants with identical signatures, plus InfoLicence,
    /// WsInfo and EndSession. A caller chooses a variant only by its name.
    /// </summary>
    public interface IGSahWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode AktivaceAplikace(XmlNode requestXml);
        XmlNode AktivaceAplikace2(XmlNode requestXml);
        XmlNode AktivaceAplikace3(XmlNode requestXml);
        XmlNode AktivaceAplikace4(XmlNode requestXml);
        XmlNode InfoLicence(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
        void EndSession();
    }
    #endregion SAH
    #region SKO

    /// <summary>
    /// Has two XML operations plus WsInfo and EndSession.
    /// </summary>
    public interface IGSkoWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailSkody(XmlNode requestXml);
        XmlNode DetailMaterialu(XmlNode requestXml);
        XmlNode WsInfo(XmlNode requestXml);
        void EndSession();
    }
    #endregion SKO
    #region SML

    /// <summary>
    /// Has twenty-five XML operations plus WsInfo, with no EndSession. EvidenceDokladuR and
    /// EvidenceDokladu are distinct members with the same signature.
    /// </summary>
    public interface IGSmlWebServices
    {
        GSoapHeaderTicket Ticket { get; set; }
        XmlNode DetailSmlouvy(XmlNode requestXml);
        XmlNode EditaceProtistrany(XmlNode requestXml);
        XmlNode EvidenceDokladuR(XmlNode requestXml);
        XmlNode EvidenceDokladu(XmlNode requestXml);
        XmlNode EvidenceKompletnihoDokladu(XmlNode requestXml);
        XmlNode EvidencePolozky(XmlNode requestXml);
        /// <summary>
        /// Identical in name and signature to the member on IGKofWebServices, so code written
        /// against one interface can't call the other's member without a cast or a separate
        /// reference.
        /// </summary>
        XmlNode FakturyNavazaneNaSmlouvu(XmlNode requestXml);
        XmlNode PrehledDruhuSouteze(XmlNode requestXml);
        XmlNode PrehledKnih(XmlNode requestXml);
        XmlNode PrehledNavazanychRezervacnichDokladu(XmlNode requestXml);
        XmlNode PrehledTypuDokumentu(XmlNode requestXml);
        XmlNode PrehledTypuPolozkyVecnehoProfilu(XmlNode requestXml);
        XmlNode PrehledVlastniku(XmlNode requestXml);
        XmlNode PrehledVyrizReferentu(XmlNode requestXml);
        XmlNode RozpisCRok(XmlNode requestXml);
        XmlNode SeznamSmluv(XmlNode requestXml);
        XmlNode SchvaleniDokladu(XmlNode requestXml);
        XmlNode SchvaleniPolozky(XmlNode requestXml);
        XmlNode StavRozpoctu(XmlNode requestXml);
        XmlNode StornoDokladu(XmlNode requestXml);
        XmlNode StornoPolozky(XmlNode requestXml);
        XmlNode UkonceniDokladu(XmlNode requestXml);
        XmlNode UvolneniPolozky(XmlNode requestXml);
        XmlNode ZalozeniProtistrany(XmlNode requestXml);
        XmlNode ZruseniProtistrany(XmlNode requestXml);
        /// <summary>
        /// Every contract declares WsInfo with this same XmlNode-to-XmlNode signature. A class
        /// implementing several contracts implicitly needs only one such method to satisfy them
        /// all.
        /// </summary>
        XmlNode WsInfo(XmlNode requestXml);
    }
    #endregion SML
    #endregion Client interfaces
}
