/*
 * Flat IGDto records with no logic. GUcthrozDto, under GTable("Seznam"), keeps most values as a
 * pair of fields suffixed _o and _n that share type and GLength. Each o_-prefixed pair reuses the
 * GLength of the matching unprefixed field: ueb has 4, so o_ueb_o and o_ueb_n have 4 as well.
 * GWordUsageDto is the value type of GCfsDto.detailyVyjimekDictDto and declares no fields.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GUcthrozDto

  [GTable("Seznam")]
  public class GUcthrozDto : IGDto
  {
    /// <summary>
    /// xuete and ixs_roz carry the same GRequired and GLength (148 and 12) as in GEkovrcrDto. The
    /// ue/te fields below add GLength values that GEkovrcrDto does not set.
    /// </summary>
    [GRequired, GLength( 148)] public GString  xuete         ;
    [GRequired, GLength(  12)] public GString  ixs_roz       ;
    /// <summary>
    /// GLength per field: uea 3, ueb 4, uec to uee 12, uef 3, ueg 16, ueh and uei 4, uej 12. The o_
    /// pairs further down repeat these same values.
    /// </summary>
    [GRequired, GLength(   3)] public GString  uea           ;
    [GRequired, GLength(   4)] public GString  ueb           ;
    [GRequired, GLength(  12)] public GString  uec           ;
    [GRequired, GLength(  12)] public GString  ued           ;
    [GRequired, GLength(  12)] public GString  uee           ;
    [GRequired, GLength(   3)] public GString  uef           ;
    [GRequired, GLength(  16)] public GString  ueg           ;
    [GRequired, GLength(   4)] public GString  ueh           ;
    [GRequired, GLength(   4)] public GString  uei           ;
    [GRequired, GLength(  12)] public GString  uej           ;
    /// <summary>
    /// te0 to te2 take 16, te3 takes 6 and te4 takes 12; o_te0 through o_te4 pairs match them.
    /// </summary>
    [GRequired, GLength(  16)] public GString  te0           ;
    [GRequired, GLength(  16)] public GString  te1           ;
    [GRequired, GLength(  16)] public GString  te2           ;
    [GRequired, GLength(   6)] public GString  te3           ;
    [GRequired, GLength(  12)] public GString  te4           ;
    /// <summary>
    /// From uek through te9 no field is GRequired or GLength-limited, and their o_ pairs further
    /// down are unlimited too.
    /// </summary>
    public GString  uek           ;
    public GString  uel           ;
    public GString  uem           ;
    public GString  uen           ;
    public GString  te5           ;
    public GString  te6           ;
    public GString  te7           ;
    public GString  te8           ;
    public GString  te9           ;
    /// <summary>
    /// lic and uroven_kon are the last GRequired fields; no field after them, including every _o/_n
    /// pair, is marked GRequired.
    /// </summary>
    [GRequired, GLength(   4)] public GString  lic           ;
    [GRequired, GLength(    1)] public GString  uroven_kon   ;
    /// <summary>
    /// The base names of these pairs match GEkovrcrDto fields with the same GLength: zkratka 16,
    /// nazev 50, kod 30, zmenu_prov 12, bupsrr 6.
    /// </summary>
    public GInt16  aktivita_uct_o ;
    public GInt16  aktivita_uct_n ;
    public GInt16  aktivita_roz_o ;
    public GInt16  aktivita_roz_n ;
    [GLength(     16)] public GString  zkratka_o     ;
    [GLength(     16)] public GString  zkratka_n     ;
    [GLength(     50)] public GString  nazev_o       ;
    [GLength(     50)] public GString  nazev_n       ;
    [GLength(     30)] public GString  kod_o         ;
    [GLength(     30)] public GString  kod_n         ;
    public GDate    dat_od_o       ;
    public GDate    dat_od_n       ;
    public GDate    dat_do_o       ;
    public GDate    dat_do_n       ;
    /// <summary>
    /// As in GEkovrcrDto, dat_zmena is a GDateTime while dat_od and dat_do are GDate.
    /// </summary>
    public GDateTime dat_zmena_o    ;
    public GDateTime dat_zmena_n    ;
    [GLength(     12)] public GString  zmenu_prov_o  ;
    [GLength(     12)] public GString  zmenu_prov_n  ;
    [GLength(      6)] public GString  bupsrr_o      ;
    [GLength(    6)] public GString  bupsrr_n        ;
    /// <summary>
    /// Each o_ field appears twice, as _o and _n, with the GLength of its unprefixed counterpart:
    /// o_uea_o and o_uea_n take 3 like uea.
    /// </summary>
    [GLength(      3)] public GString  o_uea_o       ;
    [GLength(    3)] public GString  o_uea_n         ;
    [GLength(      4)] public GString  o_ueb_o       ;
    [GLength(    4)] public GString  o_ueb_n         ;
    [GLength(     12)] public GString  o_uec_o       ;
    [GLength(    12)] public GString  o_uec_n         ;
    [GLength(     12)] public GString  o_ued_o       ;
    [GLength(    12)] public GString  o_ued_n         ;
    [GLength(     12)] public GString  o_uee_o       ;
    [GLength(    12)] public GString  o_uee_n         ;
    [GLength(      3)] public GString  o_uef_o       ;
    [GLength(    3)] public GString  o_uef_n         ;
    [GLength(     16)] public GString  o_ueg_o       ;
    [GLength(    16)] public GString  o_ueg_n         ;
    [GLength(      4)] public GString  o_ueh_o       ;
    [GLength(    4)] public GString  o_ueh_n         ;
    [GLength(      4)] public GString  o_uei_o       ;
    [GLength(    4)] public GString  o_uei_n         ;
    [GLength(     12)] public GString  o_uej_o       ;
    [GLength(    12)] public GString  o_uej_n         ;
    [GLength(     16)] public GString  o_te0_o       ;
    [GLength(    16)] public GString  o_te0_n         ;
    [GLength(     16)] public GString  o_te1_o       ;
    [GLength(    16)] public GString  o_te1_n         ;
    [GLength(     16)] public GString  o_te2_o       ;
    [GLength(    16)] public GString  o_te2_n         ;
    [GLength(      6)] public GString  o_te3_o       ;
    [GLength(    6)] public GString  o_te3_n         ;
    [GLength(     12)] public GString  o_te4_o       ;
    [GLength(    12)] public GString  o_te4_n         ;
    public GString  o_uek_o       ;
    public GString  o_uek_n       ;
    public GString  o_uel_o       ;
    public GString  o_uel_n       ;
    public GString  o_uem_o       ;
    public GString  o_uem_n       ;
    public GString  o_uen_o       ;
    public GString  o_uen_n       ;
    public GString  o_te5_o       ;
    public GString  o_te5_n       ;
    public GString  o_te6_o       ;
    public GString  o_te6_n       ;
    public GString  o_te7_o       ;
    public GString  o_te7_n       ;
    public GString  o_te8_o       ;
    public GString  o_te8_n       ;
    public GString  o_te9_o       ;
    public GString  o_te9_n       ;
    /// <summary>
    /// These pairs mirror GEkovrcrDto fields that are GRequired there except ixs_indir; here none
    /// of them is, and ixs_indir and exp_cmd keep their GLength of 12 and 1.
    /// </summary>
    [GLength(     12)] public GString  ixs_indir_o   ;
    [GLength(     12)] public GString  ixs_indir_n   ;
    [GLength(      1)] public GString  exp_cmd_o     ;
    [GLength(    1)] public GString  exp_cmd_n       ;
    public GInt16  exp_stav_o     ;
    public GInt16  exp_stav_n     ;
    public GInt16  zd_o           ;
    public GInt16  zd_n           ;
    public GInt16  priz_nekumul_o ;
    public GInt16  priz_nekumul_n ;

    /// <summary>
    /// These unpaired fields have no GLength, although GEkoscfuDto gives uroven_ginis a GLength of
    /// 2 and uroven_dos a GLength of 1.
    /// </summary>
    public GString   uroven_ginis     ;
    public GString   uroven_dos       ;
    public GInt16   uroven_num       ;
    public GInt16   poradi           ;
    public GString   zmenu_prov_txt   ;
    public GString   soubor_o         ;
    public GString   soubor_n         ;

    /// <summary>
    /// The popis pair takes GLength 254, the same as popis in GEkovsaxDto.
    /// </summary>
    [GLength(    254)] public GString   popis_o        ;
    [GLength(    254)] public GString   popis_n        ;
  }

  #endregion

  #region GWordUsageDto

  public class GWordUsageDto : IGDto
  {
    /// <summary>
    /// The body is empty: neither dbNazev nor usage is read or stored, so a call leaves the object
    /// as it was.
    /// </summary>
    public void setWordUsage(GString dbNazev, bool usage)
		{
		}
	}

  #endregion
}
