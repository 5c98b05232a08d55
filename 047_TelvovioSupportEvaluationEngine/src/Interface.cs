using System.Collections.Generic;

namespace Telvovio.Support.EvaluationEngine
{
  #region Interface

  /// <summary>
  /// Vypocetni jednotka , vracejici hodnotu
  /// </summary>
  public interface IValueObject
  {
    /// <summary>
    /// vraci hodnotu vypocetni jednotky
    /// </summary>
    /// <returns></returns>
    object GetValue();
    /// <summary>
    /// Adds the variable names the unit uses to the list passed in.
    /// </summary>
    void GetListVar(ref List<string> list);
  }

  public interface IGetVarObject 
  {
     /// <summary>
     /// Returns false when the variable is not found.
     /// </summary>
     bool GetVarInternal(string a_var_name, out object a_var_value, out VTYPE a_var_type);
  }  

  
  #endregion



}
