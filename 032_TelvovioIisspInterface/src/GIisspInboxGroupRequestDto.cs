using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Iissp.Interface
{
  /// <summary>
  /// Applies one action to several inbox entries at once.
  /// </summary>
  public class GIisspInboxGroupRequestDto : IGDto
  {
    [GRequired(0)]
    public List<GInt32> id_inbox_ssp_group;

  }
}
