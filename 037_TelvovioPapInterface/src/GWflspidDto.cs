/*
 * Maps wflspid rows as one flat set of typed fields keyed by ixp alone, and implements IGDto.
 * GRequired marks most fields, and each required text field also has a GLength. Fields such as
 * nazev, akt_znacka, dat_uloz, dat_vyriz and the skar_ and poc_ fields are among those without
 * that requirement.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("wflspid", DbRefresh = false, DbFromVersion = "382.0.0")]
  public class GWflspidDto : IGDto
  {
    #region Properties
    [GKey, GRequired, GLength(12)]
    public GString ixp;

    [GRequired, GLength(4)]
    public GString lic;

    [GRequired, GLength(12)]
    public GString ixp_spis;

    [GRequired]
    public GInt16 priz_spis;

    /// <summary>
    /// Both fields of the _akt pair are required here, whereas in the _wfl pair only ixs_fun_wfl is
    /// required and ixs_su_wfl is not.
    /// </summary>
    [GRequired, GLength(12)]
    public GString ixs_fun_akt;

    [GRequired, GLength(12)]
    public GString ixs_su_akt;

    [GLength(100)]
    public GString nazev;

    [GLength(50)]
    public GString akt_znacka;

    [GRequired]
    public GInt16 stav_dist;

    [GRequired]
    public GInt16 stav_pis;

    [GRequired]
    public GInt16 typ_ag;

    [GRequired]
    public GInt16 ktg_typ;

    [GLength(12)]
    public GString ixs_typ;
    
    [GRequired]
    public GInt16 s_prij;

    [GRequired]
    public GInt16 s_ssl;

    [GRequired]
    public GDateTime dat_zmena;

    [GRequired, GLength(12)]
    public GString zmenu_prov;

    [GRequired]
    public GInt16 s_ele;

    [GRequired]
    public GInt16 s_fyz;

    [GRequired]
    public GInt16 s_vyriz;

    [GLength(100)]
    public GString misto_vzniku;

    [GRequired]
    public GInt16 s_sgn;

    [GRequired]
    public GDateTime dat_pod;

    [GRequired]
    public GDateTime dat_uzav;

    [GLength(50)]
    public GString cs_akt_znacka;

    [GRequired]
    public GInt16 priz_view_ssl;

    [GLength(1)]
    public GString uzo;

    [GLength(5)]
    public GString spis_pl;

    [GLength(50)]
    public GString spis_znak;

    [GRequired, GLength(12)]
    public GString ixs_fun_wfl;

    [GRequired]
    public GInt16 s_uloz;

    /// <summary>
    /// dat_uloz and dat_vyriz are optional GDate fields, while dat_zmena, dat_pod, dat_uzav and
    /// dat_mpd0 are required GDateTime fields.
    /// </summary>
    public GDate dat_uloz;

    [GLength(12)]
    public GString ixs_su_wfl;

    [GRequired]
    public GInt16 s_odes;

    [GRequired]
    public GDateTime dat_mpd0;

    [GRequired]
    public GInt16 priz_cj;

    public GDate dat_vyriz;

    [GLength(12)]
    public GString ixs_cj;

    [GRequired, GLength(12)]
    public GString ixs_lpc;

    [GRequired]
    public GInt16 puvod;

    [GRequired]
    public GInt16 s_schval;

    [GLength(20)]
    public GString umisteni;

    [GRequired]
    public GInt16 st_utaj_id;
    
    [GRequired]
    public GInt16 wfl_pristup;

    [GLength(2)]
    public GString skar_znak;

    public GInt16 skar_lhuta;

    public GInt16 rok_spo_uda;

    [GLength(12)]
    public GString ixp_top;

    [GRequired]
    public GInt16 typ_spis;

    [GLength(50)]
    public GString barcode;

    public GInt16 skar_lhuta_spra;

    [GRequired, GLength(12)]
    public GString ixs_ext;

    public GInt16 rok_skartace;

    [GRequired, GLength(12)]
    public GString ixs_spu;

    /// <summary>
    /// poc_listu is a four-character GString, while poc_stran, poc_kop and poc_priloh are GInt32
    /// and poc_l_priloh is text again, so the poc_ fields do not share one type.
    /// </summary>
    [GLength(4)]
    public GString poc_listu;

    public GInt32 poc_stran;

    public GInt32 poc_kop;

    public GInt32 poc_priloh;

    [GLength(5)]
    public GString poc_l_priloh;

    [GLength(50)]
    public GString cj;

    /// <summary>
    /// ico is required with length 10, matching ico in GRozdxmaDto.
    /// </summary>
    [GRequired, GLength(10)]
    public GString ico;

    #endregion
  }

}
