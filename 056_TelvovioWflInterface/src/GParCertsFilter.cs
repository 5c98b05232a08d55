namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.ParamCertsFilter
  /// </summary>	
  /// <remarks>C#: public enum GParCertsFilter</remarks>
  public enum GParCertsFilter
  {
    /// <summary>
    /// Members carry implicit values from zero upward, so their order is part of the contract.
    /// </summary>
    ixb,
    ixs_ulo
  }// GParCertsFilter
}
