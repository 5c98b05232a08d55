namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSCF.Wfl_hduspFilter
  /// </summary>
  /// <remarks>C#: public enum GWfldpozFilter</remarks>
  public enum GWfldpozFilter
  {
    /// <summary>
    /// Values zero and one; activeOnly is last.
    /// </summary>
    ixp,
    activeOnly 
  }// GWfldpozFilter
}
