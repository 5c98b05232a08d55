using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>An AIB connector available to a server logic: its module and the logic that calls it.</summary>
  public sealed class GConnectorInfo
  {
    public GConnectorInfo(AibModuleAttribute attribute, IGAppLogicExternal connector)
    {
      Attribute = attribute;
      Connector = connector;
    }

    public AibModuleAttribute Attribute { get; }

    public IGAppLogicExternal Connector { get; }
  }
}
