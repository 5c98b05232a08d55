/*
 * Runs the document-number format check through an IGRozKontrolyCislaDokladu object that the
 * current user process creates on each call. The three overloads differ only in how the header
 * reaches the check: as a DTO, as a data set row, or as separate fields. Each passes lastCode and
 * true through unchanged.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
  /// <summary>
  /// Třída provádějící kontroly čísla dokladu
  /// </summary>
  public static class GRozKontrolaCislaDokladu
  {

    /// <summary>
    /// Provede kontrolu platnosti (formátu) čísla dokladu
    /// </summary>
    public static void KontrolaPlatnostiCislaDokladu(GRozspidDto header, int? lastCode)
    {
      IGRozKontrolyCislaDokladu logika;
      // Nothing is cached; each call gets a new logic object from GUserProcess.Current.
      logika = (IGRozKontrolyCislaDokladu)GUserProcess.Current.CreateObject(typeof(IGRozKontrolyCislaDokladu));

      logika.KontrolaCislaDokladu(header, lastCode, true);
    }

    /// <summary>
    /// Provede kontrolu platnosti (formátu) čísla dokladu
    /// </summary>
    public static void KontrolaPlatnostiCislaDokladu(GRozspidDataSet.SeznamRow header, int? lastCode)
    {
      IGRozKontrolyCislaDokladu logika;
      logika = (IGRozKontrolyCislaDokladu)GUserProcess.Current.CreateObject(typeof(IGRozKontrolyCislaDokladu));

      logika.KontrolaCislaDokladu(header, lastCode, true);
    }

    /// <summary>
    /// Takes the header's values one by one, for callers that have neither a DTO nor a row.
    /// </summary>
    public static void KontrolaPlatnostiCislaDokladu(GString ico, GString lic, GString ucs, GInt16 rok, GString ixp, GString ixp_den, GString ac_ixe, GInt16 mesic, GString uus, GString ac, GInt16 s_zau, int? lastCode)
    {
      IGRozKontrolyCislaDokladu logika;
      logika = (IGRozKontrolyCislaDokladu)GUserProcess.Current.CreateObject(typeof(IGRozKontrolyCislaDokladu));

      logika.KontrolaCislaDokladu(ico, lic, ucs, rok, ixp, ixp_den, ac_ixe, mesic, uus, ac, s_zau, lastCode, true);
    }
  }
}
