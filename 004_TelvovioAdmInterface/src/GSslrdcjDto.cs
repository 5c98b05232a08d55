/*
 * Maps table sslrdcj with a three-part key of sslden, rok and subrada, which extends the ssldden
 * key by subrada; every column is declared required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {

  [GTable( Name = "sslrdcj", DbRefresh=false, DbFromVersion="390.01.54.")]
  public class GSslrdcjDto : IGDtoWithCompositeKey {
    [GKey()]
    [GRequired()]
    [GLength( 7 )]
    public GString sslden;

    [GKey( Order = 1 )]
    [GRequired()]
    public GInt16 rok;

    [GKey( Order = 2 )]
    [GRequired()]
    public GInt16 subrada;

    /// <summary>
    /// por_cislo_od, por_cislo_do and por_cislo_max are GInt32, wider than the GInt16 key parts.
    /// </summary>
    [GRequired()]
    public GInt32 por_cislo_od;

    [GRequired()]
    public GInt32 por_cislo_do;

    [GRequired()]
    public GInt32 por_cislo_max;

    [GRequired()]
    public GDateTime dat_zmena;

    [GRequired()]
    [GLength( 12 )]
    public GString zmenu_prov;

    [GRequired()]
    public GInt16 stav_uzav;

    [GRequired()]
    public GInt32 log_por_cislo_uzav;
  }
}
