/*
 * Returns the configuration section's raw XML node unchanged, so code reading a section this
 * handler processes gets an XmlNode rather than a typed object.
 */
using Telvovio.General;
using System.Configuration;
using System.Xml;

namespace Telvovio.Ids2.WsProxy;

public class GPPSectionHandler : IGObject, IConfigurationSectionHandler
{
    object IConfigurationSectionHandler.Create(object parent, object configContext, XmlNode section)
    {
        return section;
    }
}
