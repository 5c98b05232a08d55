using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Iissp.Interface
{
  /// <summary>
  /// Group entita pro stavy rezervace
  /// </summary>
  public class GIisspRezervaceGroupDto : IGDto
  {

    /// <summary>
    /// Container for a batch of reservations passed together.
    /// </summary>
    [GRequired(0)]
    public List<GIisspRezervaceDto> rezervace_list;

  }
}
