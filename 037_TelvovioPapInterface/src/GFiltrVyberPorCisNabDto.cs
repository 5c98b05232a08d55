using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
  /// <summary>
  /// DTO obalka pro filtr výběru po.čís. nabídky.
  /// </summary>
  public class GFiltrVyberPorCisNabDto : IGFilterDto<FilterXxxsesu>
  {
    /// <summary>
    /// Klíč spisu.
    /// </summary>
    [GFilter]
    public GString ixs_esu { get; set; }

    /// <summary>
    /// Klíč veřejné zakázky.
    /// </summary>
    [GFilter]
    public GString ixs_pri { get; set; }

    /// <summary>
    /// This filter has no validation rules, so any combination of keys passes.
    /// </summary>
    public IEnumerable<GValidationResult> Validate(string[] groups)
    {
      yield break;
    }
  }
}
