namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu CsWFLG.WflhpctlFilter
  /// </summary>
  /// <remarks>C#: public enum GParTextLayerControlPDFFilter</remarks>
  public enum GParTextLayerControlPDFFilter
  {
    /// <summary>
    /// Same three names as GParCheckTxtLayerFilter, but the two types are distinct.
    /// </summary>
    date,
    type_dok,
    state_dok
  }// GParTextLayerControlPDFFilter
}
