using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iszr.Interface;
using Telvovio.SzrRuian.Interface;

namespace Telvovio.Esu.Interface
{
  /// <summary>
  /// The server type is bound by this string.
  /// </summary>
  [ActivatedObject("Telvovio.Esu.Server.GEsuRob")]
  public interface IGEsuRob : IGAppLogic
  {
    /// <summary>
    /// Keyed by subject and agenda, so one subject can have a different value for each agenda.
    /// </summary>
    GString GetAifo(GString ixsEsu, GString agenda);

    /// <summary>
    /// Udela se AIFOIS, ulozi se do IGNDAT a pokud NIP se da naplnit z ISEO, naplni se i tam.
    /// U FO se prirazuj vzdy AIS mimo testovaci db a databoxy, bereme z hledaniDataboxu - odpovedi metody jmeno_prijmeni_foBezAIS.
    /// </summary>
    GString GetAifoIseo(GString ixsEsu, GString ovm, GInt32 ais, GString agenda, out GInt16 nahradniAifo);

    /// <summary>
    /// Unlike GetAifoIseo, this has no out flag for a substitute value.
    /// </summary>
    GString GetAifoIsc(GString ixsEsu, GString ovm, GInt32 ais, GString agenda);

    /// <summary>
    /// zacatek platnosti vazby
    /// </summary>
    GDateTime GetDatAktVazby(GString ixsEsu, GString aifo);
    /// <summary>
    /// Takes no parameters, so the date is not tied to any subject.
    /// </summary>
    GDateTime GetDatAkt();

    GInt16 GetUrPriDleAgendy(GString agenda);

    /// <summary>
    /// Three separate request IDs are stored, one each for the agenda, ISZR and registry requests,
    /// so callers must pass them in that order.
    /// </summary>
    void UlozAifoIseo(GString ixsEsu, GString aifoIseo, GString ovm, GInt32 ais, GString agenda,
                                     GString agendovaRole, GString uzivatel, GString duvodUcel,
                                     GString agendaZadostId, GString izsrZadostId, GString regZadostId);
    /// <summary>
    /// Same parameter layout as UlozAifoIseo, so swapping the two calls compiles silently.
    /// </summary>
    void UlozAifoIsc(GString ixsEsu, GString aifoIsc, GString ovm, GInt32 ais, GString agenda,
                                     GString agendovaRole, GString uzivatel, GString duvodUcel,
                                     GString agendaZadostId, GString izsrZadostId, GString regZadostId);

    /// <summary>
    /// Returns an int instead of a bool, so callers should check the documented values.
    /// </summary>
    int JeNactenDBScript(GString scriptName);

    GString MaxRevizeModulu(GString faze);

    /// <summary>
    /// adresaKod and dorucAdresaKod are separate codes: one for the address and one for the
    /// delivery address.
    /// </summary>
    void UlozAifo(GString ixsEsu, GString aifo, GDateTime datZmena, GString agenda, GInt32 ais,
                                  GString agendaZadostId, GString izsrZadostId, GString regZadostId,
                                  GString adresaKod, GString dorucAdresaKod);

    /// <summary>
    /// stav 0/1/2 => 0/2/2 (nemeni se uz existujici stav 3)
    /// </summary>
    void ZneaktivniAifo(GString ixsEsu, GString aifo, GString agenda, GInt32 ais);

    /// <summary>
    /// The queue entry is identified by the subject plus the ISZR request ID.
    /// </summary>
    void OdstranitZFronty(GString ixsEsu, GString iszrZadostId);

    /// <summary>
    /// poradiHro ties the update to one bulk verification run, and ixsEsuHrom ties it to that run's
    /// subject entry.
    /// </summary>
    void AktualizaceEsuDleHromOvereni(GInt32 poradiHro, GString ixsEsu, GString aifo, GInt16 stavOver,
                                                             GString iszrZadostId, GString frontaZadostId, GString status, GString ixsEsuHrom);

    /// <summary>
    /// Vraci se text seznamu parametru oddelenych "|" a jejich hodnot
    /// Kvuli pripadne chybe neni save zde provedeno, tato metoda nastavi .kh_status na 1, je nutne vse provest pri OK v testu Esu
    /// </summary>
    GString Aktualizuj1EsuDleAifo(GString ixsEsu, GString aifo, OdpovedInfoType odpovedInfo, bool zalozDorucovaci = false,
                                                           bool zneaktivnitOstatniDorucovaciPriNeexistenciVSzr = false);

    /// <summary>
    /// Returns rows from change tracking, not from the subjects themselves.
    /// </summary>
    GSzrsaktDataSet.SeznamDataTable SeznamSledovaniZmen(params GFilter<ColSzrsakt>[] filters);

    /// <summary>
    /// A tracking record is identified by registry type, OVM, AIS and agenda together.
    /// </summary>
    void NastavAktivituSzrsakt(GInt16 typRegistr, GString ovm, GInt32 ais, GString agenda, GInt16 aktivita);

    GInt32 PocetRobPrihlasenychKeZmenam(GString agenda, GInt32 ais);

    /// <summary>
    /// When logovatGdpr is set, ixp is passed so the access can be logged.
    /// </summary>
    SeznamPrihlasenychZmenRobDataSet.SeznamPrihlasenychKeZmenamDataTable SeznamPrihlasenychKeZmenam(bool logovatGdpr, GString ixp, params GFilter<ColSzrvrob>[] filters);
    GInt32 PocetPrihlasenychKeZmenam(params GFilter<ColSzrvrob>[] filters);

    bool ExistujeDorucANeexistujeZalozeneEsuDoruc(GString aifo);

    /// <summary>
    /// The returned array can list several messages or keys for one AIFO.
    /// </summary>
    GString[] AktualizujEsuDleAifo(GString aifo, OdpovedInfoType OdpovedInfo);
    /// <summary>
    /// The six address parts are ref parameters, so the method overwrites the caller's values.
    /// </summary>
    void AktualizujAdresuDoPolozek(GSzrsadrDsDataSet.SeznamRow ds, ref GString m_sObec, ref GString m_sUlice, ref GString m_sCastObce, 
                                                                              ref GString m_sCisloOrientacni, ref GString m_sCisloPopisne, ref GString m_sPsc);
    /// <summary>
    /// The parts are filled through ref parameters. The bool result tells whether the parsing
    /// succeeded.
    /// </summary>
    bool RozeberJednoradkovyTvarAdresy(string adresaTxt, ref GString ulice, ref GString castObce, ref GString cor, ref GString cpop, ref GString obec, ref GString psc);

    /// <summary>
    /// Builds text from the place of birth given by world place, municipality and district.
    /// </summary>
    string GetMistoSvetCr(GString mistoSvet, GInt16 mistoNarozObec, GInt32 mistoNarozCr);
  }
}
