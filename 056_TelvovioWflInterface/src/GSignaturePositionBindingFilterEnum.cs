namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSCe.WflusvlFilter
  /// </summary>
  /// <remarks>C#: public enum GSignaturePositionBindingFilterEnum</remarks>
  public enum GSignaturePositionBindingFilterEnum
  {
    /// <summary>
    /// Implicit values from zero; ser_cislo_szps and aktivita are last.
    /// </summary>
    ixs_umi,
    ixs,
    ix,
    ixs_fun,
    ser_cislo_szps,
    aktivita
  }// GSignaturePositionBindingFilterEnum
}
