namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.WflhpctlFilter.state_dok
  /// </summary>	
  /// <remarks>C#: public enum GParCheckTxtLayerStateDokEnum</remarks>
  public enum GParCheckTxtLayerStateDokEnum
  {
    /// <summary>
    /// Values step by ten, which leaves room to add a state between existing ones.
    /// </summary>
    KonvertovaneVGINIS = 10,
    VlozeneMAS = 20,
    Zverejnene = 30,
    Ostatni = 40,
    OdeslanEmailem = 41,
    ZverejnenVRegistruSmluv = 42
  }// GParCheckTxtLayerStateDokEnum
}
