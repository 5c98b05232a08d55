/*
 * Adapts the AIB platform abstraction to ASP.NET on .NET Framework. Settings come from web.config
 * appSettings, XML sections come from the web application configuration, and the per-request call
 * context lives in HttpContext.Items under the key "AibCallContext". CreateAibCallContext stores
 * that context and GetAibCallContextNET48 reads it back, so creation must happen earlier in the
 * same request.
 */
using Telvovio.Aib.Server;
using Telvovio.General.ApplicationServer;
using System;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Xml;
using System.Xml.Linq;

namespace Telvovio.Ids2.WsProxy;

/// <summary>
/// IAibPlatformProvided implemented for NET48
/// </summary>
public sealed class AibPlatformProviderNET48 : IAibPlatformProvider
{
    /// <summary>
    /// Returns null when nothing is stored under the key or the stored item is not an
    /// IAibCallContext.
    /// </summary>
    internal static IAibCallContext GetAibCallContextNET48(HttpContext httpContext)
    {
        return httpContext.Items["AibCallContext"] as IAibCallContext;
    }

    string IAibPlatformProvider.Get(string key)
    {
        return WebConfigurationManager.AppSettings.Get(key);
    }

    bool IAibPlatformProvider.ContainsKey(string key)
    {
        // Exact, case-sensitive match against the AllKeys list.
        return WebConfigurationManager.AppSettings.AllKeys.Contains(key);
    }

    XmlElement IAibPlatformProvider.GetSection()
    {
        // Null when the "aibSettings" section is absent or is not exposed as an XmlElement.
        return WebConfigurationManager.GetWebApplicationSection("aibSettings") as XmlElement;
    }

    XElement IAibPlatformProvider.GetXElement(string elementName)
    {
        // For example, "Telvovio/Ginis/All/X" reads section "Telvovio" with the XPath "Ginis/All/X".
        // A missing section makes xn null and throws.
        var x1 = elementName.Split(new[] { '/' });
        var xpath = string.Join("/", x1.Skip(1));
        var xn = WebConfigurationManager.GetWebApplicationSection(x1[0]) as XmlElement;

        var xmlNode = xn.SelectSingleNode(xpath);
        // No node matched the XPath, so the caller gets null rather than an exception.
        if (xmlNode == null)
            return null;
        if (xmlNode.OuterXml == null)
            return null;

        // Re-parses the node's markup so the caller receives a separate LINQ to XML element.
        return XElement.Parse(xmlNode.OuterXml);
    }

    XElement IAibPlatformProvider.GetXElement(string elementName, IAibCallContext context)
    {
        return AibTenantConfigStorage.GetXElement(elementName, context);
    }

    internal static IAibCallContext CreateAibCallContext(HttpContext context)
    {
        var aibCallContext = new AibCallContext(new GHttpContextIISAdapter(context));
        // Items.Add throws if a context is already stored under this key, so creation happens once
        // per request.
        context.Items.Add("AibCallContext", aibCallContext);
        return aibCallContext;
    }
}
