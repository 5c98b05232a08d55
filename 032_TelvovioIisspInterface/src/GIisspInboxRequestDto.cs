using Telvovio.General;

namespace Telvovio.Iissp.Interface
{

  /// <summary>
  /// Příchozí objekt pro akci inboxu
  /// </summary>
  public class GIisspInboxRequestDto : IGDto
  {
    /// <summary>
    /// Identifies the one inbox entry the action applies to.
    /// </summary>
    [GKey]
    [GRequired(0)]
    public GInt32 id_inbox_ssp;
  }
}
