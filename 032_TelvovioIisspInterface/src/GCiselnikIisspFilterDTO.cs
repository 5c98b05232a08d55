using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  /// <summary>
  /// Filtr pro WF_5025.
  /// </summary>
  public class GCiselnikIisspFilterDto : IGFilterDto<GCiselnikIisspFilterEnum>
  {
    /// <summary>
    /// Only filter for this list.
    /// </summary>
    [GFilter]
    public GString url;
  }
}
