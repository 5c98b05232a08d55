namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.WflhpctlFilter.type_dok
  /// </summary>	
  /// <remarks>C#: public enum GParCheckTxtLayerTypDokEnum</remarks>
  public enum GParCheckTxtLayerTypDokEnum
  {
    /// <summary>
    /// Explicit values step by ten, so new types can go between them.
    /// </summary>
    Vlastni = 10,
    Cizi = 20,
    PouzeProtiPredchoziVerzi = 30
  }// GParCheckTxtLayerTypDokEnum
}
