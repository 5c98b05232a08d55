/*
 * Defines the search filter for this module and a saved variant of it. GPapFilterDto exposes
 * GFilter-tagged criteria: GIntervalDto values for ac and ac_ag, single values for the two
 * ixs_fun_ fields, IČO and DIČ, and an array of GPapCfuDto. Its Validate yields an empty sequence.
 * GPapXxxaaatFilterStoredDto inherits all of these and adds a plain-string id, name and
 * description for a stored copy.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
  public class GPapFilterDto : IGFilterDto<ExtendedSearchFilter>
  {
    [GFilter]
    public GIntervalDto<GString> ac { get; set; }
    [GFilter]
    public GIntervalDto<GString> ac_ag { get; set; }
    [GFilter]
    public GString ixs_fun_komp { get; set; }
    [GFilter]
    public GString ixs_fun_vl { get; set; }
    /// <summary>
    /// Podmínka na IČO
    /// </summary>
    [GFilter]
    public GString ico { get; set; }
    /// <summary>
    /// Podmínka na DIČ
    /// </summary>
    [GFilter]
    public GString dic { get; set; }
    [GFilter]
    public GPapCfuDto[] elm { get; set; }

    public IEnumerable<GValidationResult> Validate(string[] groups)
    {
      yield break;
    }
  }

  /// <summary>Uložený filtr</summary>
  public class GPapXxxaaatFilterStoredDto : GPapFilterDto
  {
    /// <summary>Identifikátor uloženého filtru</summary>
    public string id { get; set; }
    /// <summary>Název uloženého filtru</summary>
    public string name { get; set; }
    /// <summary>Popis uloženého filtru</summary>
    public string description { get; set; }
  }
}
