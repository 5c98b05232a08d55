/*
 * Maps table spisspi with one row per ixs_spi. Most columns are required, including the length-5
 * zkratka, the length-12 ixs_su and two length-60 format strings.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("spisspi", DbRefresh = false, DbFromVersion = "388.02.82.")]
  public class GSpisspiDto : IGDto {
    [GKey()]
    [GLength(12)]
    [GRequired()]
    public GString ixs_spi;
    [GLength(5)]
    [GRequired()]
    public GString zkratka;
    [GLength(12)]
    [GRequired()]
    public GString ixs_su;
    [GRequired()]
    public GInt16 typ_spi;
    [GLength(50)]
    public GString nazev;
    [GLength(50)]
    public GString poznamka;
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    public GDateTime dat_zmena;
    [GLength(12)]
    [GRequired()]
    public GString zmenu_prov;
    [GRequired()]
    [GLength(60)]
    public GString format_zn_zup;
    [GRequired()]
    [GLength(60)]
    public GString format_zn_vyl;
    /// <summary>
    /// Has the same declared length as ixs_su but is optional.
    /// </summary>
    [GLength(12)]
    public GString ixs_isu;
  }
}
