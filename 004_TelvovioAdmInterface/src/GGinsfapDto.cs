/*
 * Declares the ginsfap row shape as an IGDto with GTable setting DbRefresh = false and a
 * DbFromVersion string. Every field except revize_ins is required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("ginsfap", DbRefresh = false, DbFromVersion = "525.01.27.")]
  public class GGinsfapDto : IGDto {
    [GRequired][GLength(8)] public GString faze;
    [GRequired] public GInt16 verze;
    [GRequired] public GInt16 sub_verze;
    /// <summary>
    /// revize, GLength(30), is the only GKey field, while revize_ins allows GLength(40).
    /// </summary>
    [GKey][GRequired][GLength(30)] public GString revize;
    [GRequired] public GInt16 var_faze;
    [GRequired] public GDateTime dat_zmena;
    [GRequired][GLength(12)] public GString zmenu_prov;
    [GRequired] public GInt16 sub_verze_db_min;
    [GLength(40)] public GString revize_ins;
    [GRequired] public GInt16 priz_nemazat;
  }
}
