using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
  /// <summary>
  /// DTO obalka pro filtr výběru Ixs_pri dle ixs_esu.
  /// </summary>
  public class GEpoFiltrVyberIxsPriDto : IGFilterDto<FilVyberPripad>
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
    /// The plain bool cannot be empty, so false is always sent as a condition, unlike the GString
    /// members.
    /// </summary>
    [GFilter]
    public bool nabedo { get; set; }
    [GFilter]
    public GString ixp_den { get; set; }

    /// <summary>
    /// No validation rules apply; any combination of filter values is accepted.
    /// </summary>
    public IEnumerable<GValidationResult> Validate(string[] groups)
    {
      yield break;
    }
  }
}
