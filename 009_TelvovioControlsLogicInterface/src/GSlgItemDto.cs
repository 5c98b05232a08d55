/*
 * Holds six GString fields with no GTable attribute, keyed by faze through GKey.
 */
namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  public class GSlgItemDto : IGDto
  {
    [GKey]
    public GString faze;

    public GString description;

    [GLength(3, 0)]
    public GString shortcut;

    public GString icon;

    public GString url;

    public GString license;
  }
}
