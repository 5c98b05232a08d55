/*
 * Maps table ginvzas with a three-part key: ixs_fun, then ixs_ref at Order 1, then faze at Order
 * 2. That key is why the class implements IGDtoWithCompositeKey. The attributes carry every
 * constraint, and there is no behaviour.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GGinvzasDto <Trida>
  //
  // ************************************************************************

  [GTable("ginvzas", DbRefresh = false, DbFromVersion = "384.01.07.")]
  public class GGinvzasDto:IGDtoWithCompositeKey{
    [GKey]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_fun;
    [GKey(Order = 1)]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_ref;
    [GLength(200,0)]
    public GString nazev_ref;
    [GLength(12,0)]
    public GString ixs_zmp;
    [GRequired()]
    public GInt16 aktivita;
    /// <summary>
    /// dat_od and dat_do use GDate rather than the GDateTime used by dat_zmena, and neither carries
    /// GRequired.
    /// </summary>
    public GDate dat_od;
    public GDate dat_do;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
    [GLength(200,0)]
    public GString nazev_rf;
    [GRequired()]
    public GInt32 poradi_log;
    /// <summary>
    /// faze is declared after non-key fields, but it still belongs to the key, with its key
    /// position given by Order = 2 rather than by where it is declared.
    /// </summary>
    [GKey(Order = 2)]
    [GRequired()]
    [GLength(8,0)]
    public GString faze;
    [GRequired()]
    public GInt16 priz_adm;
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_lpc;
    [GLength(200,0)]
    public GString mimo_faze;
    [GRequired()]
    public GInt16 priz_avizas;
  }

}
