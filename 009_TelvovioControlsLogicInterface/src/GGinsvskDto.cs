namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Filing plan entry (ginsvsk) as GGinsvsk selects it, with its retention mark and period (ginsskr), the retention category name (ginsspu) and the user's access to it.
  /// </summary>
  [GTable("ginsvsk")]
  public class GGinsvskDto : IGDto
  {
    [GKey]
    [GLength(12, 0)]
    public GString ixs_vsk;

    [GLength(10, 0)]
    public GString ico;

    public GDateTime dat_od;

    public GDateTime dat_do;

    [GLength(254, 0)]
    public GString spis_znak;

    [GLength(50, 0)]
    public GString spis_znak_short;

    [GLength(12, 0)]
    public GString ixs_vsk_nad;

    [GLength(12, 0)]
    public GString ixs_skr;

    public GInt16 urceni_spis_z;

    [GLength(100, 0)]
    public GString nazev;

    [GLength(254, 0)]
    public GString poznamka;

    public GInt16 aktivita;

    public GDateTime dat_zmena;

    [GLength(12, 0)]
    public GString zmenu_prov;

    public GInt16 obd_vsk;

    public GInt16 pocet_obd_vsk;

    [GLength(254, 0)]
    public GString cs2_spis_znak;

    [GLength(254, 0)]
    public GString cs2_spis_znak_shor;

    public GInt16 priz_poz_skar;

    [GLength(12, 0)]
    public GString ixs_vsk_next;

    public GInt16 priz_vazba_fun;

    public GInt16 aktivita_vvsk;

    public GInt16 aktivita_vvsr;

    [GLength(2, 0)]
    public GString skar_znak;

    public GInt16 skar_lhuta;

    [GLength(100, 0)]
    public GString nazev_spu;

    public GInt16 VskUserPermission;
  }
}
