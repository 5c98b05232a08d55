/*
 * Gives each handled object kind an explicit code, running without gaps from Komponenta at 0 to
 * ZpusobVyrizeni at 30, so any integer from 0 to 30 maps to exactly one member.
 */
namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Obsluhovaný objekt.
  /// </summary>
  /// <remarks>C#: public enum GTypProLogObjektu</remarks>	
  public enum GTypProLogObjektu
  {
    Komponenta = 0,
    Zasilka = 1,
    Dokument = 2,
    Spis = 3,
    Soucast = 4,
    Dil = 5,
    TypovySpis = 6,
    VecnaSkupina = 7,
    SpisovyPlan = 8,
    Denik = 9,
    KonfiguraceSystemu = 10,
    Osoba = 11,
    FunkcniMisto = 12,
    SpisovyUzel = 13,
    OrganizacniJednotka = 14,
    SkupinaUzivatelu = 15,
    KonverzeZMociUredni = 16,
    Obalka = 17,
    SkartacniRezim = 18,
    SkartacniNavrh = 19,
    SpisovaRozluka = 20,
    SablonaTypovehoSpisu = 21,
    SablonaSoucasti = 22,
    Subjekt = 23,
    DruhDokumentu = 24,
    TypSpisu = 25,
    UkladaciJednotka = 26,
    SchvaleniSpis = 27,
    SchvaleniDokument = 28,
    SchvaleniKomponenta = 29,
    /// <summary>
    /// Keeping the run gapless means a new member takes 31; the trailing comma lets it be appended
    /// directly after this line.
    /// </summary>
    ZpusobVyrizeni = 30,
  } // GTypProLogObjektu
}
