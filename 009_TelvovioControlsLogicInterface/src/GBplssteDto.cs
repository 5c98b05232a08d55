namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of the lists kdfsste, kofsste, pousste and presste (the table is chosen by the filter c_vazba); columns as GBplsste selects them.
  /// </summary>
  public class GBplssteDto : IGDto
  {
    [GKey]
    [GLength(12, 0)]
    public GString ixs_ste;

    [GLength(50, 0)]
    public GString id_ext;

    public GInt16 aktivita;

    [GLength(16, 0)]
    public GString zkratka;

    [GLength(50, 0)]
    public GString nazev;

    [GLength(254, 0)]
    public GString poznamka;

    public GDate dat_od;

    public GDate dat_do;

    public GInt16 typ_ste;

    public GInt16 s_opak;

    public GDateTime dat_zmena;

    [GLength(12, 0)]
    public GString zmenu_prov;

    [GLength(12, 0)]
    public GString ixs_fun;

    [GLength(10, 0)]
    public GString ico;
  }
}
