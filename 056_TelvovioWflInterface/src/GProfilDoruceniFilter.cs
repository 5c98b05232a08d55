/*
 * Enumerates filter field keys that have no explicit values, so each member's integer is its
 * position: ixp is 0, each later member is one higher, and dat_doruc, the sixtieth member, is 59.
 */
namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSZG.WflcTeoriger(WflckzdFilter,...)
  /// </summary>
  /// <remarks>C#: public enum GProfilDoruceniFilter</remarks>
  public enum GProfilDoruceniFilter
  {
    /// <summary>
    /// Inserting, removing or reordering a member renumbers every member after it, so only
    /// appending after dat_doruc keeps all existing integers unchanged.
    /// </summary>
    ixp,
    lic,
    por_cislo,
    stat,
    psc,
    dat_odes,
    znacka_odes,
    dat_ze_dne,
    pod_cis,
    zpusob_dor,
    druh_zas,
    druh_zas_zach,
    dat_predani,
    dat_prij_pod,
    ixs_esu,
    esu_txt,
    poznamka,
    ixs_su_pod,
    poc_listu,
    poc_priloh,
    ixs_su_do,
    poc_stran,
    s_pio,
    poc_kop,
    dat_zmena,
    zmenu_prov,
    lic_zast,
    por_zast,
    zast_txt,
    ixb_epod,
    stav_epod,
    epod_odp,
    epod_s_odp,
    ixb_odp,
    stav_verif,
    rok,
    priz_verif,
    ixs_cer,
    hu_sajn,
    priz_verif_c,
    stav_verif_c,
    ixs_cer_c,
    hu_sajn_c,
    ixs_lpc,
    id_vnitr_adr,
    utvar,
    sp_zn_odes,
    znacka_nase,
    sp_zn_nase,
    poc_l_priloh,
    zakon_rok,
    zakon_cislo,
    paragraf,
    odstavec,
    zakon_dz,
    paragraf_dz,
    pismeno,
    odstavec_dz,
    barcode,
    dat_doruc
  }// GProfilDoruceniFilter
}
