/*
 * Maps table gindgrf with a three-part key of ixs_grf, ixs_grt and grt_por_cislo, in Order 0 to 2;
 * grf_count and grf_sum are optional values for each key.
 */
using Telvovio.General;


namespace Telvovio.Adm.Interface {
  [GTable( DbRefresh=false, DbFromVersion="383.01.35.", Name = "gindgrf" )]
  public class GGindgrfDto : IGDtoWithCompositeKey {
    /// <summary>
    /// Has the same declared length 12 as ixs_grf in GGinsgrfDto.
    /// </summary>
    [GKey()]
    [GRequired()]
    [GLength(12)]
    public GString ixs_grf;
    [GKey(Order = 1)]
    [GRequired()]
    [GLength(12)]
    public GString ixs_grt;
    [GKey(Order = 2)]
    [GRequired()]
    public GInt32 grt_por_cislo;
    public GInt32 grf_count;
    public GDecimal grf_sum;
    [GRequired()]
    public GDateTime dat_zmena;
  }
}
