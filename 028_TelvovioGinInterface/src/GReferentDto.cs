/*
 * Describes one row of table ginsref keyed by ixs_ref, with GRequired and GLength tags giving
 * column constraints and a Permissions object beside the columns. Eleven fields sit in fragment
 * "login", nazev alone in "nazev", and the rest carry no fragment. GReferentPermissions holds the
 * two GPermission values for that object.
 */
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface {
[GTable("ginsref")]
public class GReferentDto : IGDto {
  /// <summary>
  /// Holds the same text as the GFragment("login") tags below, but those tags repeat the literal
  /// instead of using this constant, so changing one does not change the others.
  /// </summary>
  public const string LoginName = "login";

  [GKey]
  [GRequired]
  [GLength(12)]
  public GString ixs_ref;

  [GRequired]
  [GLength(4)]
  public GString lic;

  [GRequired]
  public GInt16 aktivita;

  public GInt16 arw;

  [GLength(254)]
  public GString poznamka;

  [GRequired]
  public GDate dat_od;

  [GRequired]
  public GDate dat_do;

  [GRequired]
  public GDateTime dat_zmena;

  [GRequired]
  [GLength(12)]
  public GString zmenu_prov;

  [GRequired]
  [GLength(12)]
  public GString ixs_su;

  [GLength(16)]
  public GString zkratka;

  [GLength(200)]
  [GFragment("nazev")]
  public GString nazev;

  [GLength(100)]
  public GString jmeno;

  [GLength(100)]
  public GString prijmeni;

  [GLength(35)]
  public GString tit_pred;

  [GLength(35)]
  public GString tit_za;

  [GLength(30)]
  public GString oc;

  [GLength(10)]
  public GString rc;

  [GRequired]
  public GInt16 pritomnost;

  [GFragment("login")]
  [GLength(60)]
  public GString login_name;

  [GLength(25)]
  public GString cs_nazev;

  [GRequired]
  public GDateTime dat_mpd;

  [GLength(254)]
  public GString mail;

  [GLength(12)]
  public GString ixs_esu;

  [GRequired]
  public GInt16 z_int;

  [GRequired]
  public GInt16 typ_aut;

  public GInt16 poc_dni_exp;

  public GDate dat_exp;

  [GRequired]
  public GInt16 priz_ext;

  [GRequired]
  public GInt16 priz_int;

  [GRequired]
  public GInt16 priz_f;

  [GFragment("login")]
  [GLength(60)]
  public GString login_name_ext;

  [GFragment("login")]
  [GLength(60)]
  public GString login_name_grant;

  [GFragment("login")]
  [GLength(60)]
  public GString login_name2;

  [GFragment("login")]
  [GLength(60)]
  public GString login_name_grant2;

  /// <summary>
  /// Several fields come in pairs with a 2 suffix (typ_aut2, dat_exp2, login_name2,
  /// login_name_grant2, login_passwdh2, login_salt2, login_sid2), each tagged exactly like its
  /// unsuffixed partner.
  /// </summary>
  [GRequired]
  public GInt16 typ_aut2;

  public GDate dat_exp2;

  [GRequired]
  public GInt16 priz_msmsesu;
 
  [GLength(12)]
  public GString ixs_esu_pam;
 
  [GLength(33)]
  public GString tel;
 
  [GLength(33)]
  public GString tel_privat;
 
  [GLength(33)]
  public GString tel_mobil;
 
  [GRequired]
  [GLength(12)]
  public GString ixs_lpc;
 
  [GLength(100)]
  public GString rod_prijmeni;
 
  [GLength(33)]
  public GString fax;

  [GFragment("login")]
  [GLength(254)]
  public GString login_passwdh;
 
  [GFragment("login")]
  [GLength(254)]
  public GString login_salt;
 
  [GFragment("login")]
  [GLength(254)]
  public GString login_passwdh2;
 
  [GFragment("login")]
  [GLength(254)]
  public GString login_salt2;
 
  [GRequired]
  [GLength(10)]
  public GString ico;
 
  public GDateTime dat_sync;

  [GFragment("login")]
  [GLength(254)]
  public GString login_sid;
 
  [GFragment("login")]
  [GLength(254)]
  public GString login_sid2;
 
  [GLength(12)]
  public GString ixs_zap;

  /// <summary>
  /// Carries no fragment, required or length tag, unlike most fields here.
  /// </summary>
  public GReferentPermissions Permissions;
}

/// <summary>
/// Extends GPermissionSet with the CanCreate and CanUpdate permissions used by
/// GReferentDto.Permissions.
/// </summary>
public class GReferentPermissions : GPermissionSet {

  public GPermission CanCreate;

  public GPermission CanUpdate;
}

}
