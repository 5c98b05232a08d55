namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// JSSI.WflsesxFilter
  /// </summary>
  ///<remarks>C#: public enum GWflsesxFilter</remarks>
  public enum GWflsesxFilter
  {
    /// <summary>
    /// Implicit values zero to five; keep the order.
    /// </summary>
    ixs,
    ixb,
    ser_cislo,
    typ_elp,
    ixs_ulo,
    aktivita
  }//GWflsesxFilter
}
