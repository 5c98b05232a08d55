/*
 * Defines GVypujcniListekDto, an entity DTO built on GEntityDto, together with the small
 * permissions DTO it refers to. Nearly all data fields share the VYPUJCNI_LISTEK fragment, while
 * Permissions and Validators each sit in a fragment of their own. The key ixs_vyl carries a
 * GRequired whose group joins both validation constants. Validators is read-only and is derived
 * from the instance itself. The constructor that takes a GNeevidDokSpisDto passes it straight to
 * FromGNeevidDokSpisDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Newtonsoft.Json.Linq;

namespace Telvovio.Spi.Interface;

public class GVypujcniListekDto : GEntityDto {
  /// <summary>
  /// Both group names are referenced by the GRequired group string on ixs_vyl.
  /// </summary>
  public const string VALIDATION_GROUP_UPDATE = "VALIDATION_GROUP_UPDATE";
  public const string VALIDATION_GROUP_CREATE = "VALIDATION_GROUP_CREATE";

  /// <summary>
  /// Its value, VYPUJCNI_LISTEK, is the fragment name on nearly all data fields. zadostiEnabled,
  /// fazeGinisu and duvod use the same text as a literal, so changing this constant alone would
  /// separate those three fields from the rest.
  /// </summary>
  public const string FRAGMENT_VYPUJCNI_LISTEK = "VYPUJCNI_LISTEK";

  public const string FRAGMENT_PERMISSIONS = "FRAGMENT_PERMISSIONS";
  public const string FRAGMENT_VALIDATORS = "FRAGMENT_VALIDATORS";

  /// <summary>
  /// Group evaluates to "VALIDATION_GROUP_CREATE" + "." + "VALIDATION_GROUP_UPDATE", which is
  /// VALIDATION_GROUP_CREATE.VALIDATION_GROUP_UPDATE, so renaming either constant changes that
  /// string.
  /// </summary>
  [GKey]
  [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
  [GIxs]
  public GString ixs_vyl;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GInt32 por_cislo;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GInt16 rok;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString ixs;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GInt16 priz_obj;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString ixs_spi_od;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString ixs_fun_od;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString ixs_su_do;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString ixs_fun_do;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GDateTime dat_vyp;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GDateTime dat_vrac;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GInt16 priz_vyp;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(50)]
  public GString priz_vyp_txt;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(30)]
  public GString znacka_vyl;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString zmenu_prov;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GDateTime dat_zmena;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(100)]
  public GString nazev;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(4)]
  public GString lic_zast;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GInt16 por_zast;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GInt16 priz_sub_vyp;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString ixs_esu;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(254)]
  public GString sub_vyp_txt;

  // AKTUALNÍ ZNAČKA
  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(50)]
  public GString akt_znacka;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(5)]
  public GString spis_pl;

  // ZNACKA SPISU
  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(50)]
  public GString spis_znak;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString ixs_zup;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(100)]
  public GString nazev_zup;

  /// <summary>
  /// Length 50 here, while GSpiUniversalListDto declares znacka_zup with length 30.
  /// </summary>
  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(50)]
  public GString znacka_zup;

  // IXP
  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString ixp_spis;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(100)]
  public GString nazev_spis;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(50)]
  public GString znacka_spis;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(12)]
  public GString ixs_ulm;

  /// <summary>
  /// Unlike the fields around it, umisteni has no GFragment attribute, so it is not tagged with
  /// VYPUJCNI_LISTEK.
  /// </summary>
  [GLength(100)]
  public GString umisteni;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(20)]
  public GString police;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(20)]
  public GString paprsek;

  // ZMENU PROV
  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(300)]
  public GString nazev_zmenu_prov;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(300)]
  public GString prevzal_txt;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(300)]
  public GString vypujcil_txt;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GInt16 s_ele;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GInt16 s_fyz;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GDecimal bm_pos;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(8)]
  public GString budova_kod;

  /// <summary>
  /// The nazev fields for budova, segment and mistnost have no GLength, while their kod fields are
  /// length 8.
  /// </summary>
  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GString budova_nazev;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(8)]
  public GString segment_kod;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GString segment_nazev;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(8)]
  public GString mistnost_kod;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GString mistnost_nazev;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  [GLength(50)]
  public GString popis_ulm;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GInt16 kod_tyu;

  [GFragment(FRAGMENT_VYPUJCNI_LISTEK)]
  public GString kod_tyu_txt;

  /// <summary>
  /// Uses the fully qualified attribute with a literal fragment name equal to
  /// FRAGMENT_VYPUJCNI_LISTEK.
  /// </summary>
  [Telvovio.General.GFragment("VYPUJCNI_LISTEK")]
  public GBoolean zadostiEnabled;

  /// <summary>
  /// Typed as FazeGinisuEnum rather than one of the G wrapper types used by the other fields.
  /// </summary>
  [Telvovio.General.GFragment("VYPUJCNI_LISTEK")]
  public FazeGinisuEnum fazeGinisu;

  [Telvovio.General.GFragment("VYPUJCNI_LISTEK")]
  public GString duvod;

  #region FRAGMENT_PERMISSIONS

  /// <summary>
  /// Sits in FRAGMENT_PERMISSIONS, not in the data fragment. It has no initializer, so it stays
  /// null until something assigns it.
  /// </summary>
  [GFragment(FRAGMENT_PERMISSIONS)]
  public GVypujcniListekDtoPermissionsDto Permissions {
    get;
    set;
  }

  #endregion

  /// <summary>
  /// Nothing is stored here: the expression-bodied getter passes the current instance to
  /// GDtoHelper.GetValidators on every read, so this class caches no result.
  /// </summary>
  [GTypeScript(Type = "object")]
  [GFragment(FRAGMENT_VALIDATORS)]
  public JObject Validators => GDtoHelper.GetValidators(this);

  public GVypujcniListekDto() {
  }

  public GVypujcniListekDto(GNeevidDokSpisDto neevidDokSpis) {
    FromGNeevidDokSpisDto(neevidDokSpis);
  }

  public void FromGNeevidDokSpisDto(GNeevidDokSpisDto from) {
  }

  public void ToGNeevidDokSpisDto(GNeevidDokSpisDto to) {
  }
}

/// <summary>
/// Implements IGDto directly rather than deriving from GEntityDto, and declares only the two
/// GPermission fields, with no key.
/// </summary>
public class GVypujcniListekDtoPermissionsDto : IGDto {
  public GPermission CanCreate;
  public GPermission CanEdit;
}
