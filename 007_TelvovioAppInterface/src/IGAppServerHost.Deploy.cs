using System.IO;

namespace Telvovio.App.Interface
{
    /// <summary>
    /// Deployment part of the host control surface: an application packed as a ZIP with its
    /// revision is deployed (or redeployed in place), a deployed application deleted, and the
    /// host's recent log messages read.
    /// </summary>
    public partial interface IGAppServerHost
    {
        GAppDeployStatus DeployZipApplication(string revize, Stream zipStream);

        GAppDeployStatus DeleteApplication(string appName);

        string[] GetLogs();
    }
}
