/*
 * Extends GDokSpisSpiListBaseDto with a wide set of public fields and no methods, and none of them
 * is marked GRequired. Several names here also occur in other DTOs of this namespace with a
 * different type or length, so values moved between classes must be checked against the
 * declaration in each class.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface;

public class GSpiUniversalListDto : GDokSpisSpiListBaseDto
{

  [GLength(12)]
  public GString ixs_ulm;

  [GLength(12)]
  public GString ixs_spis;

  [GLength(12)]
  public GString ixs_zup_nad;

  public GInt16 priz_zup;
  public GInt16 priz_vyp;
  public GInt16 priz_skn;

  [GLength(100)]
  public GString spis_znak_nazev;

  public GInt16 rok_skartace;

  [GLength(100)]
  public GString popis;

  [GLength(12)]
  public GString ixs_su_od;

  [GLength(12)]
  public GString ixs_fun;

  public GDate dat_vyriz;
  /// <summary>
  /// Declared as GDate here, while GKUlozeniDokSpisDto and GObsahBalikuDto declare dat_skartace as
  /// GDateTime.
  /// </summary>
  public GDate dat_skartace;
  public GDateTime dat_prij_spi;
  public GDateTime dat_uloz_spi;
  public GDate dat_uzav;

  [GLength(12)]
  public GString ixs_zmp_od;
  public GInt16 skar_lhuta_spra;
  public GInt16 s_uzav;
  [GLength(12)]
  public GString ixs_lpc;

  [GLength(12)]
  public GString ixs_spi_do;

  [GLength(12)]
  public GString ixs_fun_do;

  [GLength(12)]
  public GString ixs_spi_akt;

  [GLength(300)]
  public GString prevzato_od_txt;

  [GLength(20)]
  public GString pocet_pis_jed_txt_add;

  /// <summary>
  /// Length 30 here, against 50 for znacka_zup in GVypujcniListekDto.
  /// </summary>
  [GLength(30)]
  public GString znacka_zup;
  public GInt32 por_cislo;
  [GLength(5)]
  public GString zkratka;
  public GInt16 kod_tyz;
  [GLength(50)]
  public GString kod_tyz_txt;
  /// <summary>
  /// Length 100, as in GVypujcniListekDto, while GNeaktivDokSpisDto declares umisteni with length
  /// 20.
  /// </summary>
  [GLength(100)]
  public GString umisteni;
  [GLength(100)]
  public GString priz_vyp_txt;
  public GDecimal bm;
  public GDecimal bm_pos;
  public GInt16 rok;
  [GLength(300)]
  public GString prevzal_txt;
  public GDateTime dat_vzniku;
  public GInt32 poc_krabic;
  public GInt32 pocet_pis;
  public GInt32 pocet_j;
  public GInt16 stav_ext_spi;
  public GInt16 priz_nad;
  [GLength(50)]
  public GString id_ext_spi;
  public GInt16 stav_spi;
  [GLength(50)]
  public GString stav_spi_txt;
  public GInt16 priz_trans_log;
  [GLength(50)]
  public GString por_cislo_add;
  public GInt16 typ_bal_add;
  public GString rok_od_do_add;
  public GInt16 rok_od;
  public GInt16 rok_do;
  [GLength(150)]
  public GString info_text;

  [GLength(50)]
  public GString poz_skar;

  /// <summary>
  /// Sits alongside the inherited skar_znak, also length 2, and skar_lhuta, so this class carries
  /// both pairs of fields.
  /// </summary>
  [GLength(2)]
  public GString skar_znak_spz;

  public GInt16 skar_lhuta_spz;
  public GString ukladaci_znacka;
  public GString priz_skn_txt;
  public GInt16 rok_kon_spu;

}
