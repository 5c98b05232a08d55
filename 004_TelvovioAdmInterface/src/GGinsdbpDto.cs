/*
 * Declares the ginsdbp row shape as an IGDto of public G-typed fields. Its GTable attribute sets
 * DbRefresh = false and a DbFromVersion string, and the class holds no logic.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("ginsdbp", DbRefresh = false, DbFromVersion = "525.01.24.")]
  public class GGinsdbpDto : IGDto {
    /// <summary>
    /// dbprofil, a GLength(15) string, is the sole GKey field.
    /// </summary>
    [GKey][GRequired][GLength(15)] public GString dbprofil;
    [GLength(254)] public GString poznamka;
    [GRequired] public GInt16 aktivita;
    [GRequired] public GDateTime dat_zmena;
    [GRequired][GLength(12)] public GString zmenu_prov;
    [GRequired] public GInt16 auto_inst;
    [GRequired] public GInt16 priz_msm;
    [GRequired] public GInt16 priz_ginis;
    [GLength(30)] public GString nazev;
    [GRequired] public GInt16 priz_akt;
    /// <summary>
    /// lic keeps GLength(4) but, unlike the lic fields of the ginscfd and ginsesu shapes, has no
    /// GRequired.
    /// </summary>
    [GLength(4)] public GString lic;
    [GRequired] public GInt16 priz_zast;
    [GRequired] public GInt16 priz_mat;
    [GRequired] public GInt16 priz_slg;
    [GRequired] public GInt16 priz_zip;
  }
}
