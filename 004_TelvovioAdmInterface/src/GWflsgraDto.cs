/*
 * Maps table wflsgra, keyed by spis_graf alone. typ_gra has the same name and type as the key of
 * GWflcgraDto, and ixs_su_root has the same declared length as ixs_su in GWfldgraDto. No attribute
 * declares either link.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflsgraDto <Trida>
  //
  // ************************************************************************

  [GTable("wflsgra", DbRefresh = false, DbFromVersion = "524.03.36.")]
  public class GWflsgraDto: IGDto{
    [GKey]
    [GRequired()]
    [GLength(10,0)]
    public GString spis_graf;
    [GRequired()]
    public GInt16 aktivita;
    [GLength(50,0)]
    public GString nazev;
    /// <summary>
    /// poznamka here has declared length 50, not the 254 used by poznamka in the Ginv and Rak
    /// classes.
    /// </summary>
    [GLength(50,0)]
    public GString poznamka;
    [GRequired()]
    public GInt16 typ_gra;
    [GLength(12,0)]
    public GString ixs_su_root;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
  }

}
