/*
 * Declares the fields of one ginsskr record, using the same G value types as the typed DataSets.
 * GKey marks the key field and GLength gives each string field its length.
 */
namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Retention mode (ginsskr) as GGinsskr selects it.
  /// </summary>
  [GTable("ginsskr")]
  public class GGinsskrDto : IGDto
  {
    /// <summary>
    /// The only field marked GKey, so ixs_skr alone identifies a record.
    /// </summary>
    [GKey]
    [GLength(12, 0)]
    public GString ixs_skr;

    [GLength(12, 0)]
    public GString ixs_spu;

    [GLength(16, 0)]
    public GString zkratka;

    [GLength(100, 0)]
    public GString nazev;

    [GLength(254, 0)]
    public GString poznamka;

    [GLength(254, 0)]
    public GString komentar;

    [GLength(254, 0)]
    public GString oduvodneni;

    [GLength(2, 0)]
    public GString skar_znak;

    public GInt16 skar_lhuta;

    public GDate dat_od;

    public GDate dat_do;

    public GInt16 aktivita;

    public GDateTime dat_zmena;

    [GLength(12, 0)]
    public GString zmenu_prov;

    public GInt16 kontrolni_lhuta;

    public GInt16 rok_vyrazeni;
  }
}
