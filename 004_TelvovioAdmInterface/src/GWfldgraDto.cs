/*
 * Maps table wfldgra with a two-part key: spis_graf, then ixs_su at Order 1. spis_graf has the
 * same type and declared length, 10, as the single key of GWflsgraDto. GWfldgraExtDto below
 * inherits every field and adds two more.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWfldgraDto <Trida>
  //
  // ************************************************************************

  [GTable("wfldgra", DbRefresh = false, DbFromVersion = "525.01.00.")]
  public class GWfldgraDto:IGDtoWithCompositeKey{
    [GKey]
    [GRequired()]
    [GLength(10,0)]
    public GString spis_graf;
    [GKey(Order = 1)]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_su;
    /// <summary>
    /// ixs_su_nad is required and has the same type and declared length as ixs_su, but it is not
    /// part of the key.
    /// </summary>
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_su_nad;
    [GRequired()]
    public GInt16 aktivita;
    [GLength(50,0)]
    public GString nazev_su;
    [GRequired()]
    public GInt16 priz_graf;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
    [GRequired()]
    public GInt16 num_pod;
  }

  /// <summary>
  /// Adds ixs_su_txt and zmenu_prov_txt with no attributes, so neither has a declared length or a
  /// GRequired rule.
  /// </summary>
  public class GWfldgraExtDto:GWfldgraDto{
    public GString ixs_su_txt;
    public GString zmenu_prov_txt;
  }
}
