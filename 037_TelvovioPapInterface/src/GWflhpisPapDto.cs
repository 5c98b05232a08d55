/*
 * Maps wflhpis rows as plain typed fields under a two-part key, ixp then por_cislo, and implements
 * IGDtoWithCompositeKey.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("wflhpis", DbRefresh = false, DbFromVersion = "525.0.0")]
  public class GWflhpisPapDto : IGDtoWithCompositeKey
  {
    #region Properties

    [GKey,GLength(12)]
    public GString ixp;

    [GKey(Order =1)]
    public GInt32 por_cislo;

    public GInt16 zmena;

    public GInt16 zmena_ext;

    [GLength(160)]
    public GString zmena_txt;

    public GInt16 zmena_ktg;

    [GLength(254)]
    public GString poznamka;

    public GDateTime dat_zmena;

    [GLength(12)]
    public GString zmenu_prov;

    public GInt16 typ_ag;

    public GInt16 z_int;

    [GLength(12)]
    public GString ixs_lpc;

    [GLength(12)]
    public GString ixx;

    /// <summary>
    /// nazev_rf and kod_zmena_txt carry no GLength, unlike the other text fields in this type.
    /// </summary>
    public GString nazev_rf;

    public GString kod_zmena_txt;
    #endregion
  }
}
