using System;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Filtr používaný pro hledání spisů
  /// </summary>
  [Serializable]
  public class GHledaniSpisuFilter : GFilter<ColHledaniSpisu>
  {
    /// <summary>
    /// Parameterless constructor, so the filter can be serialized and then filled in after
    /// construction.
    /// </summary>
    public GHledaniSpisuFilter() : base() { }

    public GHledaniSpisuFilter(ColHledaniSpisu filterId, params IGOperatorValue[] values) : base(filterId, values) { }
  }




}
