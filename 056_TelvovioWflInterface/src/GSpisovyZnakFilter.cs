/*
 * Enumerates filter field keys that have no explicit values, so spis_pl is 0 and each later member
 * is one higher, ending at dat_poz_skar with 33; only appending after it leaves the existing
 * integers unchanged.
 */
namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSPLI.WflhsznaFilter
  /// </summary>
  /// <remarks>C#: public enum GSpisovyZnakFilter</remarks>
  public enum GSpisovyZnakFilter
  {
    spis_pl,
    spis_znak,
    lic,
    aktivita,
    arw,
    poznamka,
    dat_od,
    dat_do,
    dat_zmena,
    zmenu_prov,
    nazev,
    skar_znak,
    skar_lhuta,
    popis,
    cs2_spis_znak,
    skar_lhuta_spra,
    priz_zded,
    typ_spis_z,
    spis_znak_ext,
    priz_usr,
    spis_znak_nad,
    num_pod,
    spis_znak_norm,
    prirustek,
    priz_trvskar,
    spis_pl_nas,
    spis_znak_nas,
    ixs_spu,
    ixs_szn,
    urceni_spis_z,
    priz_poz_skar,
    duvod_poz_skar,
    ixs_zmp_poz_skar,
    dat_poz_skar
  }// GSpisovyZnakFilter
}
