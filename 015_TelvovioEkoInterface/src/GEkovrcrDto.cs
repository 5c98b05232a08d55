/*
 * Flat IGDto record under GTable("Seznam") with no behavior. Its uea–uej, te0–te9 and uek–uen
 * fields are mirrored by the same names with an o_ prefix. In both blocks the first fifteen
 * (uea–uej, te0–te4) are GRequired and the other nine are not, except that o_ueb is not GRequired
 * although ueb is. None of these fields carries a GLength, unlike their counterparts in
 * GUcthrozDto.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GEkovrcrDto

  [GTable("Seznam")]
  public class GEkovrcrDto : IGDto
  {
    [GRequired, GLength(  12)] public GString  ixs_rci       ;
    /// <summary>
    /// The GLength of 148 is the same as for xuete in GUcthrozDto, and ixs_roz has 12 in both
    /// records.
    /// </summary>
    [GRequired, GLength( 148)] public GString  xuete         ;
    [GRequired, GLength(  12)] public GString  ixs_roz       ;
    [GRequired] public GString  uea           ;
    [GRequired] public GString  ueb           ;
    [GRequired] public GString  uec           ;
    [GRequired] public GString  ued           ;
    [GRequired] public GString  uee           ;
    [GRequired] public GString  uef           ;
    [GRequired] public GString  ueg           ;
    [GRequired] public GString  ueh           ;
    [GRequired] public GString  uei           ;
    [GRequired] public GString  uej           ;
    [GRequired] public GString  te0           ;
    [GRequired] public GString  te1           ;
    [GRequired] public GString  te2           ;
    [GRequired] public GString  te3           ;
    [GRequired] public GString  te4           ;
    /// <summary>
    /// uek through te9 are the only ue/te fields without GRequired; the o_ block repeats this
    /// split.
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
    [GRequired, GLength(   4)] public GString  lic           ;
    [GRequired] public GInt16  aktivita_uct    ;
    [GRequired] public GInt16  aktivita_roz    ;
    [GLength(     16)] public GString  zkratka       ;
    [GLength(     50)] public GString  nazev         ;
    [GLength(     30)] public GString  kod           ;
    /// <summary>
    /// The date range fields use GDate and are not GRequired, whereas dat_zmena and dat_mpd0 below
    /// are GDateTime and GRequired.
    /// </summary>
    public GDate    dat_od         ;
    public GDate    dat_do         ;
    [GRequired, GLength(  1)] public GString  uroven_kon   ;
    [GRequired] public GInt16  aktivita       ;
    [GRequired] public GDateTime dat_zmena      ;
    [GRequired, GLength( 12)] public GString  zmenu_prov  ;
    [GLength(      6)] public GString  bupsrr        ;
    [GRequired] public GString  o_uea         ;
    /// <summary>
    /// Among o_uea–o_te4 this is the only field not marked GRequired, unlike ueb above.
    /// </summary>
    public GString  o_ueb         ;
    [GRequired] public GString  o_uec         ;
    [GRequired] public GString  o_ued         ;
    [GRequired] public GString  o_uee         ;
    [GRequired] public GString  o_uef         ;
    [GRequired] public GString  o_ueg         ;
    [GRequired] public GString  o_ueh         ;
    [GRequired] public GString  o_uei         ;
    [GRequired] public GString  o_uej         ;
    [GRequired] public GString  o_te0         ;
    [GRequired] public GString  o_te1         ;
    [GRequired] public GString  o_te2         ;
    [GRequired] public GString  o_te3         ;
    [GRequired] public GString  o_te4         ;
    public GString  o_uek         ;
    public GString  o_uel         ;
    public GString  o_uem         ;
    public GString  o_uen         ;
    public GString  o_te5         ;
    public GString  o_te6         ;
    public GString  o_te7         ;
    public GString  o_te8         ;
    public GString  o_te9         ;
    /// <summary>
    /// ixs_indir has a GLength of 12 but no GRequired, while exp_cmd, exp_stav, zd and priz_nekumul
    /// that follow are all GRequired.
    /// </summary>
    [GLength(    12)] public GString  ixs_indir     ;
    [GRequired, GLength(   1)] public GString  exp_cmd       ;
    [GRequired] public GInt16  exp_stav       ;
    [GRequired] public GInt16  zd             ;
    [GRequired] public GInt16  priz_nekumul   ;
    [GRequired] public GDateTime dat_mpd0       ;
    /// <summary>
    /// No field from here on has GRequired or GLength. rok, db_nazev, delka and delka_db share
    /// names with GEkoscfuDto fields, where rok and delka_db are GRequired and db_nazev has GLength
    /// 3.
    /// </summary>
    public GInt16  rok            ;
    public GString rozvrh_nazev   ;
    public GString nazev_cis      ;
    public GString prefix         ;
    public GString sufix          ;
    public GString db_nazev       ;
    public GInt16  delka          ;
    public GInt16  delka_db       ;

    public GString   DataColumn1   ;
  }

  #endregion
}
