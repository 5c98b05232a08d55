/*
 * Plain data holder of eight wrapper-typed properties with no methods; ixp, nazev, akt_znacka,
 * dat_zmena, poc_soub and esu_txt use the same names and types as in GDokumentyOdeslaneDto.
 */
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  public class GDokumentyPrijateDto : IGDto
  {
    public GString ixp { get; set; }

    public GString nazev { get; set; }

    public GString akt_znacka { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GString zmenu_prov_txt { get; set; }

    public GDateTime dat_mpd0 { get; set; }

    public GInt16 poc_soub { get; set; }

    public GString esu_txt { get; set; }
  }
}
