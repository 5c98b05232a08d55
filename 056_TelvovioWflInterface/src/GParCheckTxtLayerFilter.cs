namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.WflhpctlFilter
  /// </summary>	
  /// <remarks>C#: public enum GParCheckTxtLayerFilter</remarks>
  public enum GParCheckTxtLayerFilter
  {
    /// <summary>
    /// Implicit values from zero; reordering or inserting members shifts every later value.
    /// </summary>
    date,
    type_dok,
    state_dok
  }// GParCheckTxtLayerFilter
}
