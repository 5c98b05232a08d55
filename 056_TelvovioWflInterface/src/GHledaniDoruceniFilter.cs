using System;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Filtr používaný pro hledání dle profilu doručení
  /// </summary>
  [Serializable]
  public class GHledaniDoruceniFilter : GFilter<ColHledaniDleProfiluDoruceni>
  {
    /// <summary>
    /// Parameterless constructor needed for serialization; the conditions are set after
    /// construction.
    /// </summary>
    public GHledaniDoruceniFilter() : base() { }

    public GHledaniDoruceniFilter(ColHledaniDleProfiluDoruceni filterId, params IGOperatorValue[] values) : base(filterId, values) { }
  }




}
