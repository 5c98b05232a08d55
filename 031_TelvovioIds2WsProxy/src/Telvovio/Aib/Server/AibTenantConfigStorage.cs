using System.Linq;
using System.Xml.Linq;

namespace Telvovio.Aib.Server;

/// <summary>
/// Settings of the tenants a call may come from (the x-telvovio-tenant header of the request): an element
/// "section/path" is read from the tenant's copy of the section (section/tenant[@id]) when it has one, else
/// from the section itself.
/// </summary>
internal static class AibTenantConfigStorage
{
    internal static XElement GetXElement(string elementName, IAibCallContext context)
    {
        string tenant = context?.HttpContextAdapter?.GetRequestHeader("x-telvovio-tenant");
        string[] path = elementName.Split('/');
        if (!string.IsNullOrWhiteSpace(tenant) && path.Length > 1)
        {
            XElement tenantSection = AibPlatformProvider.Current.GetXElement(path[0] + "/.")?.Elements("tenant")
                .FirstOrDefault(t => (string)t.Attribute("id") == tenant.Trim());
            XElement element = tenantSection;
            foreach (string name in path.Skip(1))
                element = element?.Element(name);
            if (element != null)
                return element;
        }

        return AibPlatformProvider.Current.GetXElement(elementName);
    }
}
