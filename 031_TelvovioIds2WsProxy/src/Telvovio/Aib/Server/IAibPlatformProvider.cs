using System.Xml;
using System.Xml.Linq;

namespace Telvovio.Aib.Server;

/// <summary>
/// What the AIB reads from its host: application settings, the aibSettings section and elements of
/// the configuration sections ("section/xpath"). The host (IIS: AibPlatformProviderNET48) supplies it.
/// </summary>
public interface IAibPlatformProvider
{
    string Get(string key);

    bool ContainsKey(string key);

    XmlElement GetSection();

    XElement GetXElement(string elementName);

    XElement GetXElement(string elementName, IAibCallContext context);
}
