// Stand-in for Microsoft.Web.Administration.ServerManager (IIS management API): reads the sites, their
// applications and virtual directories from IIS's applicationHost.config (none where IIS is absent).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Microsoft.Web.Administration
{
    public class ServerManager : IDisposable
    {
        private readonly List<Site> m_Sites = new List<Site>();

        public ServerManager() : this(Environment.ExpandEnvironmentVariables(@"%windir%\system32\inetsrv\config\applicationHost.config"))
        {
        }

        public ServerManager(string applicationHostConfigurationPath)
        {
            // A missing file leaves Sites empty here, where the IIS management API throws once it
            // tries to read its configuration.
            if (!File.Exists(applicationHostConfigurationPath))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(applicationHostConfigurationPath);
            foreach (XmlElement s in doc.SelectNodes("/configuration/system.applicationHost/sites/site"))
            {
                Site site = new Site { Name = s.GetAttribute("name") };
                foreach (XmlElement a in s.SelectNodes("application"))
                {
                    Application app = new Application { Path = a.GetAttribute("path") };
                    foreach (XmlElement v in a.SelectNodes("virtualDirectory"))
                        app.VirtualDirectories.Add(new VirtualDirectory { Path = v.GetAttribute("path"), PhysicalPath = v.GetAttribute("physicalPath") });
                    site.Applications.Add(app);
                }
                m_Sites.Add(site);
            }
        }

        public IList<Site> Sites { get { return m_Sites; } }

        public void Dispose()
        {
        }
    }

    public class Site
    {
        public string Name { get; set; }
        public IList<Application> Applications { get; } = new List<Application>();
    }

    public class Application
    {
        public string Path { get; set; }
        public IList<VirtualDirectory> VirtualDirectories { get; } = new List<VirtualDirectory>();
    }

    public class VirtualDirectory
    {
        public string Path { get; set; }
        public string PhysicalPath { get; set; }
    }
}
