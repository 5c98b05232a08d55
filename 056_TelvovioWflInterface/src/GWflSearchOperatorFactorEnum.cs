namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Operátory.
  /// </summary>
  /// <remarks>C#: public enum GWflSearchOperatorFactorEnum</remarks>	
  public enum GWflSearchOperatorFactorEnum
  {
    /// <summary>
    /// Operátor =: Rovnost
    /// </summary>	
    Equal = 0,

    /// <summary>
    /// Operátor  <>: Není stejné jako
    /// </summary>			
    NotEqual = 1,

    /// <summary>
    /// Operátor %: Obsahuje
    /// </summary>	
    Contains = 2,

    /// <summary>
    /// Operátor !%: Neobsahuje
    /// </summary>	
    NotContains = 3,

    /// <summary>
    /// Operátor %%: Začíná na
    /// </summary>
    StartWith = 4
  }// GWflSearchOperatorFactorEnum
}
