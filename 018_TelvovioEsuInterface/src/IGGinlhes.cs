/*
 * Contract with Zapis, which writes three dotaz strings, an int duvod_hes, duvod_txt, ixp,
 * akt_znacka and duvod_uziv, and with Seznam, which filters by zero or more FilterGinlhes filters.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GGinlhes")]
  public interface IGGinlhes : IGAppLogic
  {
    void Zapis(string dotaz_1, string dotaz_2, string dotaz_3, int duvod_hes, string duvod_txt, string ixp, string akt_znacka, string duvod_uziv);
    GGinlhesDataSet.SeznamDataTable Seznam(params GFilter<FilterGinlhes>[] filters);
  }
}
