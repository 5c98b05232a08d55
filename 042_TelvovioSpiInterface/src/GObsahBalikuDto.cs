/*
 * Extends GDokSpisListBaseDto directly, not GDokSpisSpiListBaseDto. Names that the latter also
 * declares, such as ixs_zup, spis_pl, spis_znak, skar_znak, ixb_sip, uzo and poznamka, are
 * therefore repeated here with the same lengths. Public constants name fragments built on one
 * stem, and many fields are marked GRequired. The class has no methods and is only a field set.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface;

public class GObsahBalikuDto : GDokSpisListBaseDto
{
  private const string FRAGMENT_PREFIX = "FRAGMENT_OBSAH_BALIK";
  /// <summary>
  /// Same text as the private FRAGMENT_PREFIX, and each constant below appends a suffix to that
  /// text; for example, FRAGMENT_ICONS is the stem followed by _ICONS.
  /// </summary>
  public const string FRAGMENT_OBSAH_BALIK = "FRAGMENT_OBSAH_BALIK";
  public const string FRAGMENT_OBSAH_ROZBALENY = "FRAGMENT_OBSAH_BALIK_ROZBALENY";
  public const string FRAGMENT_POUZE_EVIDOVANE = "FRAGMENT_OBSAH_BALIK_POUZE_EVIDOVANE";
  public const string FRAGMENT_POUZE_IXP = "FRAGMENT_OBSAH_BALIK_POUZE_IXP";
  public const string FRAGMENT_ICONS = "FRAGMENT_OBSAH_BALIK_ICONS";

  [GLength(12)]
  public GString ixs_zup;

  [GRequired]
  public GInt16 priz_zup;

  public GInt16 stav_sul;

  [GRequired]
  public GInt16 priz_vyp;

  [GRequired]
  public GInt16 priz_skn;

  [GLength(5)]
  public GString spis_pl;

  [GLength(50)]
  public GString spis_znak;

  [GLength(2)]
  public GString skar_znak;
  public GInt16 skar_lhuta;

  [GLength(12)]
  public GString ixs_su_od;

  [GLength(12)]
  public GString ixs_spi;

  [GLength(12)]
  public GString ixs_fun;

  public GDate dat_vyriz;
  public GDateTime dat_pod;
  public GDateTime dat_skartace;
  public GDateTime dat_prij_spi;

  [GLength(50)]
  public GString poz_skar;
  public GDate dat_uzav;

  [GRequired]
  public GInt16 status_pis;

  [GLength(254)]
  public GString obsah_text;

  [GLength(12)]
  public GString ixs_zmp_od;
  public GInt16 skar_lhuta_spra;

  [GRequired]
  public GInt16 s_uzav;

  /// <summary>
  /// Carries both GRequired and GLength(12) here, whereas GSpiUniversalListDto declares ixs_lpc
  /// with the length only.
  /// </summary>
  [GRequired]
  [GLength(12)]
  public GString ixs_lpc;

  [GRequired]
  public GInt16 priz_neevid;

  [GRequired]
  public GInt32 k_v;

  [GRequired]
  public GInt16 stav_k_f;

  [GRequired]
  [GLength(12)]
  public GString ixb_sip;

  [GRequired]
  public GInt16 stav_ext_spi;

  [GLength(50)]
  public GString id_ext_spi;

  [GRequired]
  public GInt16 stav_ext_arch;

  [GLength(50)]
  public GString id_ext_arch;

  [GRequired]
  public GInt16 typ_duv_del;

  [GLength(12)]
  public GString ixb_neevid;
  public GInt16 rok_skartace;

  /// <summary>
  /// ixb_nda_4 and ixb_nda_4_a are both required and both length 12.
  /// </summary>
  [GRequired]
  [GLength(12)]
  public GString ixb_nda_4;

  [GRequired]
  [GLength(12)]
  public GString ixb_nda_4_a;

  [GRequired]
  public GInt16 priz_pos_na;

  [GLength(254)]
  public GString poznamka_pos;

  [GLength(254)]
  public GString poznamka;

  [GLength(300)]
  public GString nazev_zmenu_prov;
  /// <summary>
  /// Declared as GDate here, whereas GNeaktivDokSpisDto declares both dat_zmena_wflspid fields as
  /// GDateTime.
  /// </summary>
  public GDate dat_zmena_wflspid;
  public GDate dat_zmena_wflspidxx;

  [GLength(1)]
  public GString uzo;

  [GLength(254)]
  public GString stav_ext_arch_txt;

  [GLength(254)]
  public GString priz_pos_na_txt;
  /// <summary>
  /// No GLength on this and the text fields after it, unlike stav_sul_txt in
  /// GDokSpisSpiListBaseDto, which has GLength(50).
  /// </summary>
  public GString stav_sul_txt;
  public GString stav_sul_rsx;
  public GString priz_vyp_rsx_txt;
  public GString priz_vyp_txt;
  public GString priz_vyp_rsx;
  public GString priz_pos_na_rsx;
  public GString stav_ext_arch_rsx;
  public GString stav_ext_rsx;

  //priznaky pro WFLSPID pro zobrazeni ikony
  public GString wflspid_priz_spis;
  /// <summary>
  /// Like wflspid_priz_spis, each wflspid field is a GString with neither GLength nor GRequired.
  /// </summary>
  public GString wflspid_typ_spis;
  public GString wflspid_typ_ag;
  public GString wflspid_s_fyz;
  public GString wflspid_s_ele;
  public GString wflspid_s_prij;
  public GString wflspid_stav_pis;
  public GString wflspid_priz_cj;
  public GString wflspid_puvod;
  public GString trideni;

}
