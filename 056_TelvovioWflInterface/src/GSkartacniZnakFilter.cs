namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSPLI.WflhsazsFilter
  /// </summary>
  /// <remarks>C#: public enum GSkartacniZnakFilter</remarks>
  public enum GSkartacniZnakFilter
  {
    /// <summary>
    /// Seven fields with implicit values zero to six; append to keep values.
    /// </summary>
    skar_znak,
    skar_znak_txt,
    k_v,
    k_s,
    skar_znak_zkr,
    priorita,
    skar_znak_rsx
  }// GSkartacniZnakFilter
}
