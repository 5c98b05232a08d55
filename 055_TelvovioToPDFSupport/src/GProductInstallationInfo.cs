using System;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Whether a product (by name) is installed here, and in which version.
    /// </summary>
    public class GProductInstallationInfo
    {
        public String Name;
        public bool IsInstalled;
        public String Version;

        public GProductInstallationInfo(String name, bool isInstalled, String version = "")
        {
            Name = name;
            IsInstalled = isInstalled;
            Version = version;
        }
    }
}
