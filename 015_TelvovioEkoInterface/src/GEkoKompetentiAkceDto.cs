/*
 * A DTO whose key spans rok, ico, cislo and ixs_fun; GLength caps most string sizes, and only
 * kompetent_txt and cis_real are optional, with kompetent_txt left uncapped.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  public class GEkoKompetentiAkceDto : IGDto
  {
    [GRequired, GKey]
    public GInt16 rok;
    [GRequired, GKey, GLength(10)]
    public GString ico;
    [GRequired, GKey, GLength(16)]
    public GString cislo;
    [GRequired, GKey, GLength(12)]
    public GString ixs_fun;
    [GRequired, GLength(12)]
    public GString ixs_pla;

    [GRequired]
    public GDateTime dat_zmena;
    [GRequired, GLength(12)]
    public GString zmenu_prov;

    public GString kompetent_txt;
    [GLength(6)]
    public GString cis_real;
  }
}
