/*
 * Plain data holder of eight wrapper-typed properties with no mapping code; next to
 * GDokumentyPrijateDto it adds typ_ag, zmena_txt and poznamka and lacks dat_mpd0, poc_soub and
 * esu_txt.
 */
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  public class GDokumentyZmeneneDto : IGDto
  {
    public GString ixp { get; set; }

    public GString nazev { get; set; }

    public GInt16 typ_ag { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GString akt_znacka { get; set; }

    public GString zmena_txt { get; set; }

    public GString poznamka { get; set; }

    public GString zmenu_prov_txt { get; set; }
  }
}
