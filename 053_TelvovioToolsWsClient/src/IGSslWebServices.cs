/*
 * Declares the contract for a GSSL web service client: one Ticket property plus a long list of
 * operations, each taking a single XmlNode request and returning a single XmlNode response.
 * Because every operation has that same shape, the signatures carry no schema. What a request must
 * contain and what a response holds are left to the implementation, not checked by the compiler.
 * The Ticket is the only state on the contract, and a single implementing object keeps it across
 * all of its operation calls.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
	/// <summary>Interface pro klienta WS produktu GSSL </summary>
    public interface IGSslWebServices {
        /// <summary>
        /// The same property, with the same type, is declared on every client interface here. They
        /// share no common base interface, so code that sets tickets on several clients has to go
        /// through each interface separately.
        /// </summary>
        GSoapHeaderTicket Ticket { get; set; }
        /// <summary>
        /// WsInfo is declared with this exact signature on every client interface in this set, so
        /// it is the one operation that can be called on any of these clients.
        /// </summary>
        XmlNode WsInfo(XmlNode requestXml);

        XmlNode Prideleni(XmlNode requestXml);
        XmlNode Predani(XmlNode requestXml);
        XmlNode PrehledDokumentu(XmlNode requestXml);
        XmlNode PrevzetiZAgendy(XmlNode requestXml);
        XmlNode PrehledPredanych(XmlNode requestXml);
        XmlNode PrehledPridelenych(XmlNode requestXml);
        XmlNode DetailDokumentu(XmlNode requestXml);
        XmlNode DetailOdeslani(XmlNode requestXml);
        XmlNode PrevzetiDoAgendy(XmlNode requestXml);
        XmlNode Odeslani(XmlNode requestXml);
        XmlNode ZalozSpis(XmlNode requestXml);
        XmlNode ZalozPisemnost(XmlNode requestXml);
        XmlNode VlozDoSpisu(XmlNode requestXml);
        XmlNode VyridSpis(XmlNode requestXml);
        XmlNode UzavriSpis(XmlNode requestXml);
        XmlNode NavratDorucenky(XmlNode requestXml);
        XmlNode PridatHistorii(XmlNode requestXml);
        XmlNode PridatSoubor(XmlNode requestXml);
        XmlNode NacistSoubor(XmlNode requestXml);
        XmlNode ZrusitVyrizeni(XmlNode requestXml);
        XmlNode PravniMocSpisu(XmlNode requestXml);
        XmlNode StornoDokumentu(XmlNode requestXml);
        XmlNode EditPisemnost(XmlNode requestXml);
        XmlNode EditSpis(XmlNode requestXml);
        XmlNode VyjmiZeSpisu(XmlNode requestXml);
        XmlNode ZalozCj(XmlNode requestXml);
        XmlNode VyridCj(XmlNode requestXml);
        XmlNode ZrusitVyrizeniCj(XmlNode requestXml);
        XmlNode VlozDoCj(XmlNode requestXml);
        XmlNode VyjmiZCj(XmlNode requestXml);
        XmlNode StornoCj(XmlNode requestXml);
        XmlNode PreevidujCj(XmlNode requestXml);
        XmlNode DetailCj(XmlNode requestXml);
        XmlNode PrehledCj(XmlNode requestXml);
        XmlNode VypravZasilku(XmlNode requestXml);
        XmlNode ZalozSpisBezIniciacnihoDokumentu(XmlNode requestXml);
        XmlNode SdruzitZasilky(XmlNode requestXml);
        XmlNode SmazatSouvisejiciDokument(XmlNode requestXml);
        XmlNode PridatSouvisejiciDokument(XmlNode requestXml);
        XmlNode ZrusitUzavreniSpisu(XmlNode requestXml);
        XmlNode DokumentEsuCjOdes(XmlNode requestXml);
        XmlNode VyriditDokument(XmlNode requestXml);
        XmlNode PriorovatSpis(XmlNode requestXml);
        XmlNode SmazatSoubor(XmlNode requestXml);
        XmlNode PrehledOdeslani(XmlNode requestXml);
        XmlNode KopieDokumentu(XmlNode requestXml);
        XmlNode PravniMocDokumentu(XmlNode requestXml);
        XmlNode PrehledDotcenychSubjektu(XmlNode requestXml);
        XmlNode PripojitPoznamku(XmlNode requestXml);
        /// <summary>
        /// The Epk-prefixed operations are grouped here but keep the plain XmlNode-in, XmlNode-out
        /// form, so nothing in their signatures sets them apart from the rest.
        /// </summary>
        XmlNode EpkSchvalovaciPredpis(XmlNode requestXml);
        XmlNode EpkStavPredpisu(XmlNode requestXml);
        XmlNode EpkStornoPredpisu(XmlNode requestXml);
        XmlNode KonvertovatDoPdf(XmlNode requestXml);
        XmlNode DuplikovatDokument(XmlNode requestXml);
        XmlNode EpkPrehledZadosti(XmlNode requestXml);
        XmlNode DetailBaliku(XmlNode requestXml);
        XmlNode EditBalik(XmlNode requestXml);
        XmlNode VlozDoBaliku(XmlNode requestXml);
        XmlNode VyjmiZBaliku(XmlNode requestXml);
        XmlNode DetailElZasilky(XmlNode requestXml);
        XmlNode UlozitKonvertovanySoubor(XmlNode requestXml);
        XmlNode EpkVyriditZadost(XmlNode requestXml);
        XmlNode EpkDetailZadosti(XmlNode requestXml);
        XmlNode EpkVyriditPodepsat(XmlNode requestXml);
        XmlNode DksData(XmlNode requestXml);        
        XmlNode PrehledVlastnostiDokumentu(XmlNode requestXml);
        XmlNode ZalozitVlastnostDokumentu(XmlNode requestXml);
        XmlNode NastavitVlastnostDokumentu(XmlNode requestXml);
        XmlNode SmazatVlastnostDokumentu(XmlNode requestXml);
        /// <summary>
        /// These two numbered variants have identical signatures. A request built for one still
        /// compiles when passed to the other, so only the request content ties it to the operation
        /// chosen.
        /// </summary>
        XmlNode PodepsatSouborDissgn1(XmlNode requestXml);
        XmlNode PodepsatSouborDissgn2(XmlNode requestXml);        
        XmlNode EditZasilka(XmlNode requestXml);
        XmlNode EpkPrehledUkonu(XmlNode requestXml);
        XmlNode ZrusitPrioraciSpisu(XmlNode requestXml);
        XmlNode NacistDorucenku(XmlNode requestXml);
        XmlNode KontrolaMetadat(XmlNode requestXml);
        XmlNode RakZadostKonverze(XmlNode requestXml);
        XmlNode RakZadostZmenaFormatu(XmlNode requestXml);
        XmlNode RakDetailZadosti(XmlNode requestXml);
        XmlNode KomponentyDokumentu(XmlNode requestXml);
        XmlNode StornoZasilky(XmlNode requestXml);
        /// <summary>
        /// Every member here is declared without a body, so any member added to this interface must
        /// also be implemented by each implementing class, or that class stops compiling.
        /// </summary>
        XmlNode PrevzitIrpZeSpisu(XmlNode requestXml);
    }
}
