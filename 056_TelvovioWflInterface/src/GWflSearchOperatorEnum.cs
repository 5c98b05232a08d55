namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Operátory 
  /// </summary>
  /// <remarks>C#: public enum GWflSearchOperatorEnum</remarks>	
  public enum GWflSearchOperatorEnum
  {
    /// <summary>
    /// Operátor AND.
    /// </summary>
    AND,

    /// <summary>
    /// Operátor OR.
    /// </summary>
    OR,

    /// <summary>
    /// Operátor XOR.
    /// </summary>
    XOR


  }// GWflSearchOperatorEnum
}
