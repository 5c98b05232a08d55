namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// A module (application phase) as GGinsurl lists it; the members are GModuleFilterEnum's.
  /// </summary>
  public class GModuleDto : IGDto
  {
    [GKey]
    public GString faze;

    public GString description;

    public GString url;

    public GString namedByUser;

    public GString representedName;
  }
}
