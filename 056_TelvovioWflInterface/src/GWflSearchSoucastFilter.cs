namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSGK.WflhsoutFilter
  ///  </summary>
  ///  <remarks>C#: public enum GWflSearchSoucastFilter</remarks>
	public enum GWflSearchSoucastFilter
  {
		/// <summary>
		/// Only member, value zero.
		/// </summary>
		IsIxsFun
  }// GWflSearchSoucastFilter
}
