/*
 * Maps table sslscfd, whose only key is the required GInt16 jeden; most of the other columns are
 * optional strings of declared lengths.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface  {
 [GTable("sslscfd", DbRefresh = false, DbFromVersion = "384.01.07.")]
 public class GSslscfdDto : IGDto {
  [GRequired()]
  [GLength(4)]
  public GString lic;
  [GLength(10)]
  public GString spis_graf;
  [GLength(5)]
  public GString spis_pl;
  [GRequired()]
  public GDateTime dat_zmena;
  [GRequired()]
  [GLength(12)]
  public GString zmenu_prov;
  [GLength(50)]
  public GString spis_znak;
  [GLength(10)]
  public GString spis_graf_v;
  [GRequired()]
  public GInt16 s_vicgraf;
  [GKey()]
  [GRequired()]
  public GInt16 jeden;
  [GLength(12)]
  public GString ixs_su_pod;
  [GLength(12)]
  public GString ixs_fun_pod;
  [GLength(10)]
  public GString ico;
  public GInt32 subrada_ag;
  [GLength(5)]
  public GString spis_pl_spis;
  [GLength(50)]
  public GString spis_znak_spis;
  /// <summary>
  /// The _spz and _cj triples (sslden, rok, ssl_subrada) each match the types and the length 7 of
  /// the GSslrdcjDto key.
  /// </summary>
  [GLength(7)]
  public GString sslden_spz;
  public GInt16 rok_spz;
  public GInt16 ssl_subrada_spz;
  [GLength(7)]
  public GString sslden_cj;
  public GInt16 rok_cj;
  public GInt16 ssl_subrada_cj;
  public GInt16 s_vicden_spz;
  public GInt16 s_vicden_cj;
  /// <summary>
  /// spis_pl and spis_znak come in plain, _spis and _kopie variants, with lengths 5 and 50.
  /// </summary>
  [GLength(5)]
  public GString spis_pl_kopie;
  [GLength(50)]
  public GString spis_znak_kopie;
 }
}
