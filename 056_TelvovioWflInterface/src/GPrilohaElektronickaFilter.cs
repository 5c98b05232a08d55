namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.WflhpelaFilter
  /// </summary>
  /// <remarks>C#: public enum GPrilohaElektronickaFilter</remarks>
  public enum GPrilohaElektronickaFilter
  {
    /// <summary>
    /// Implicit values from zero across sixteen fields; append new fields to keep values stable.
    /// </summary>
    ixp,
    ixb,
    typ_elp,
    priz_ro,
    dat_zmena,
    zmenu_prov,
    aktivita,
    popis,
    s_sgn,
    kov_typ_soub,
    stav_epx_zve,
    stav_ann,
    ixb_nad_ann,
    ixs_ulo_nad_ann,
    priz_epk,
    ixs_dpo
  }// GPrilohaElektronickaFilter
}
