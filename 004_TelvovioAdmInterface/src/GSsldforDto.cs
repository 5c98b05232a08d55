/*
 * Maps table ssldfor with a four-part key of length-12 strings: ixs_for, ixs_pro, ixs_stv and
 * ixs_vla, in Order 0 to 3.
 */
using Telvovio.General;
namespace Telvovio.Adm.Interface {
  [GTable("ssldfor", DbRefresh = false, DbFromVersion = "390.02.42.")]
  public class GSsldforDto : IGDtoWithCompositeKey {
    [GKey()]
    [GRequired()]
    [GLength(12)]
    public GString ixs_for;
    [GKey(Order = 1)]
    [GRequired()]
    [GLength(12)]
    public GString ixs_pro;
    [GKey(Order = 2)]
    [GRequired()]
    [GLength(12)]
    public GString ixs_stv;
    [GKey(Order = 3)]
    [GRequired()]
    [GLength(12)]
    public GString ixs_vla;
    /// <summary>
    /// vyraz holds up to 2000 characters and is optional, while priz_expr beside it is required.
    /// </summary>
    [GLength(2000)]
    public GString vyraz;
    [GRequired()]
    public GInt16 priz_expr;
    [GRequired()]
    public GInt16 aktivita;
    [GLength(50)]
    public GString poznamka;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12)]
    public GString zmenu_prov;
    /// <summary>
    /// priz_import and priz_export are separate required GInt16 fields.
    /// </summary>
    [GRequired()]
    public GInt16 priz_import;
    [GRequired()]
    public GInt16 priz_export;
  }
}
