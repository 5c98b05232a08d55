/*
 * Collects the fields for one deployment: uploaded file name, zip path, temporary and final app
 * directories, app name and a temporary holder.
 */
namespace Telvovio.App.Interface
{
    public class GDeploymentSession
    {
        public string WebFileName;
        public string ZipPackagePath;
        public string TempAppDir;
        public string AppDir;
        public string AppName;
        public GApplicationHolder TmpAppHolder;
    }
}
