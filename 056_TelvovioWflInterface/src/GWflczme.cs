/*
 * Lists operations on electronic document images and attachments, and a few related records, where
 * nearly every member takes its code from the same-named member of GWflczkt, so both enums carry
 * the same numbers for those operations. Neurceno is fixed at 0, and only the two storage members
 * are given literal codes instead of GWflczkt references.
 */
namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace OP týkajících se el. dokumentů
  /// </summary>
  /// <remarks>C#: Delphi (dis)
  ///  WflconstzakUnit.WflczktUnit</remarks>
  public enum GWflczme
  {
    /// <summary>
    /// Neurčeno
    /// </summary>
    Neurceno = 0,
    /// <summary>
    /// Members tied to GWflczkt get their numbers there, so changing a value in GWflczkt changes it
    /// here too; because every value is explicit, the order of members in this list does not affect
    /// any code.
    /// </summary>
    AnonymizaceElObrazu = GWflczkt.AnonymizaceElObrazu,
    KonverzeElektronickehoObrazuDokladuDokumentu = GWflczkt.KonverzeElektronickehoObrazuDokladuDokumentu,
    ZnovuvlozeniElObrazuKDokladuDokumentu = GWflczkt.ZnovuvlozeniElObrazuKDokladuDokumentu,
    PodepsaniSCasRazitkemElObrazuDoklDokum = GWflczkt.PodepsaniSCasRazitkemElObrazuDoklDokum,
    PodepsaniElektronickehoObrazuDokladuDokumentu = GWflczkt.PodepsaniElektronickehoObrazuDokladuDokumentu,
    VlozeniNoveVerzeElObrazuKDokladuDokumentu = GWflczkt.VlozeniNoveVerzeElObrazuKDokladuDokumentu,
    VlozeniElObrazuKDokladuDokumentu = GWflczkt.VlozeniElObrazuKDokladuDokumentu,
    AnonymizaceElPrilohy = GWflczkt.AnonymizaceElPrilohy,
    KonverzeElektronickePrilohyDokladuDokumentu = GWflczkt.KonverzeElektronickePrilohyDokladuDokumentu,
    ZnovuvlozeniElPrilohyKDokladuDokumentu = GWflczkt.ZnovuvlozeniElPrilohyKDokladuDokumentu,
    PodepsaniSCasRazitkemElPrilohyDoklDokum = GWflczkt.PodepsaniSCasRazitkemElPrilohyDoklDokum,
    PodepsaniElektronickePrilohyDokladuDokumentu = GWflczkt.PodepsaniElektronickePrilohyDokladuDokumentu,
    VlozeniNoveVerzeElPrilohyKDokladuDokumentu = GWflczkt.VlozeniNoveVerzeElPrilohyKDokladuDokumentu,
    VlozeniElPrilohyKDokladuDokumentu = GWflczkt.VlozeniElPrilohyKDokladuDokumentu,

    /// <summary>
    /// Označení komponenty pro EPK
    /// </summary>
    OznaceniKomponentyProEPK = GWflczkt.OznaceniKomponentyProEPK,

    /// <summary>
    /// Zrušení označení komponenty pro EPK
    /// </summary>
    ZruseniOznaceniKomponentyProEPK = GWflczkt.ZruseniOznaceniKomponentyProEPK,

    /// <summary>
    /// These two keep the literal codes 321 and 323 whatever GWflczkt holds, so their numbers have
    /// to be kept in step with it by hand if the two enums are meant to agree.
    /// </summary>
    UlozeniElektronickehoObrazuDokladuDokumentu = 321,
    UlozeniElektronickePrilohyDokladuDokumentu = 323,
    ZadaniDuvoduZobrazeniElektronickePrilohy = GWflczkt.ZadaniDuvoduZobrazeniElektronickePrilohy,
    ZadaniDuvoduZobrazeniElektronickehoObrazu = GWflczkt.ZadaniDuvoduZobrazeniElektronickehoObrazu,
    VlozeniElPrilohyVznikleSloucenim = GWflczkt.VlozeniElPrilohyVznikleSloucenim,
    VlozeniElObrazuVzniklehoSloucenim = GWflczkt.VlozeniElObrazuVzniklehoSloucenim,
    VlozeniNoveVerzeElObrazuSloucenim = GWflczkt.VlozeniNoveVerzeElObrazuSloucenim,
    VlozeniElPrilohyDoSlouceneElPrilObrazu = GWflczkt.VlozeniElPrilohyDoSlouceneElPrilObrazu,
    VlozeniElObrazuDoSlouceneElPrilObrazu = GWflczkt.VlozeniElObrazuDoSlouceneElPrilObrazu,
    ZneaktivneniElObrazuPrilohyPoSlouceni = GWflczkt.ZneaktivneniElObrazuPrilohyPoSlouceni,
    /// <summary>
    /// From here to the end the members cover a signature by an operator, a document note, export,
    /// file marks and keywords, attachments and SAP e-invoice originals, still coded through
    /// GWflczkt.
    /// </summary>
    PodepsanoOperatorem = GWflczkt.PodepsanoOperatorem,
    PoznamkaKDokumentu = GWflczkt.PoznamkaKDokumentu,
    ExportElDokumentuZDokumentuDokladu = GWflczkt.ExportElDokumentuZDokumentuDokladu,
    SpisoveZnackyAKlicoveSlova = GWflczkt.SpisoveZnackyAKlicoveSlova,
    Prilohy = GWflczkt.Prilohy,
    OriginalEFakturaSAP = GWflczkt.OriginalEFakturaSAP,
    /// <summary>
    /// The trailing comma lets a further member be appended after this one without editing this
    /// line.
    /// </summary>
    OriginalEFakturaSAP_s_provedenymi_kontrolami = GWflczkt.OriginalEFakturaSAP_s_provedenymi_kontrolami,
  }
}
