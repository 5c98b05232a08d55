/*
 * Declares independent filter-key enums whose members mostly use lower-case, field-style names,
 * with a few PascalCase extras. No member sets an explicit value, so each member's number is its
 * zero-based position. Inserting, removing or reordering a member shifts the numbers of every
 * later member in that enum. Several enums repeat the same member names, such as aktivita, dat_od,
 * dat_do and nazev, but each name is scoped to its own enum.
 */
namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Positions run from ixs_ref at 0 to IsBlockedPerson at 51; nazev__expr is 46, and the five
  /// PascalCase members Zastup to IsBlockedPerson follow it at 47 to 51.
  /// </summary>
  public enum GReferentFilter
  {
    ixs_ref,
    lic,
    aktivita,
    arw,
    poznamka,
    dat_od,
    dat_do,
    dat_zmena,
    zmenu_prov,
    ixs_su,
    zkratka,
    nazev,
    jmeno,
    prijmeni,
    tit_pred,
    tit_za,
    oc,
    rc,
    pritomnost,
    login_name,
    cs_nazev,
    dat_mpd,
    mail,
    ixs_esu,
    z_int,
    typ_aut,
    pocet_dni_exp,
    dat_exp,
    priz_ext,
    priz_int,
    priz_f,
    login_name_ext,
    login_name_grant,
    login_name2,
    login_name_grant2,
    typ_aut2,
    dat_exp2,
    priz_msmsesu,
    ixs_esu_pam,
    tel,
    tel_privat,
    tel_mobil,
    ixs_lpc,
    rod_prijmeni,
    fax,
    login_names,
    nazev__expr,
    Zastup,
    LoginNameEqual,
    CsNazevSearch,
    OnlyPerson,
    IsBlockedPerson
  }

  public enum GSettingTemplateFilter
  {
    ixs_unw,
    nazev
  }

  public enum GSignaturePolicyFilterEnum
  {
    ixs_ovp
  }

  public enum GSignaturePositionFilterEnum
  {
    ixs_umi
  }

  public enum GSignatureReasonTemplateFilter
  {
    ixs_dpo,
    aktivita
  }

  public enum GSkartacniRezimFilter
  {
    ixs_skr,
    ixs_spu,
    zkratka,
    nazev,
    poznamka,
    komentar,
    oduvodneni,
    skar_znak,
    skar_lhuta,
    dat_od,
    dat_do,
    aktivita,
    dat_zmena,
    zmenu_prov,
    kontrolni_lhuta,
    rok_vyrazeni,
    lic
  }

  public enum GTypAgendyFilter
  {
    typ_ag,
    typ_ag_txt,
    k_v,
    k_s,
    typ_uct,
    zkr_ag,
    ktg_ag,
    priz_ext,
    priz_ekovago,
    k_xml,
    ixs_ext,
    typ_ag_rsx
  }

  public enum GTypDokumentuFilter
  {
    ixs_typ,
    aktivita,
    arw,
    poznamka,
    dat_od,
    dat_do,
    dat_zmena,
    zmenu_prov,
    nazev,
    ktg_typ,
    st_utaj_id,
    lhuta_vyr,
    zkratka,
    ixs_ulz,
    aktivita_ssl,
    spis_pl,
    spis_znak,
    s_gen_cj,
    ixs_esu,
    priz_rsp,
    ixs_frm_gform,
    ixp_sablony,
    /// <summary>
    /// Oblibene through TypAgFilter break the lower-case pattern, starting at position 22, with the
    /// lower-case typ_ag between them at 24.
    /// </summary>
    Oblibene,
    VazbaNaKnihu,
    typ_ag,
    EpkFilter,
    DenFilter,
    /// <summary>
    /// The trailing comma after the last member is legal C# and adds no member.
    /// </summary>
    TypAgFilter,
  }

  public enum GTypSpousteciUdalostiFilter
  {
    ixs_spu,
    zkratka,
    nazev,
    poznamka,
    dat_od,
    dat_do,
    aktivita,
    dat_zmena,
    zmenu_prov
  }

  public enum GUrovenPristupuFilter
  {
    st_utaj_id,
    st_utaj_id_txt,
    k_v,
    k_s,
    aktivita,
    zkratka,
    st_utaj_id_orig,
    k_xml,
    dat_zmena,
    zmenu_prov,
    ixs_lpc,
    st_utaj_id_rsx,
    rezim_nakl,
    stupen_utaj,
    nazev_mezinar,
    zkratka_mezinar
  }

  public enum GUserBlackListFilter
  {
    mail
  }

  public enum GUserCustomStorageFilter
  {
    ixs_ref,
    faze,
    sxs_una
  }

  public enum GVecnaSkupinaFilter
  {
    ixs_vsk,
    ico,
    nazev,
    dat_od,
    dat_do,
    spis_znak,
    spis_znak_short,
    ixs_vsk_nad,
    ixs_skr,
    zpus_prid_cj,
    priz_trvskar,
    ixs_vsk_prev,
    ixs_vsk_next,
    aktivita
  }

  public enum GViewTemplateConfigFilter
  {
    ixs_poh,
    klic,
    por_cislo,
    obsah,
    aktivita
  }
}
