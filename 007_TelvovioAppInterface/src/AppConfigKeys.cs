/*
 * Holds string constants used as lookup keys for application settings: name, log directory, root
 * directory, safe exceptions and an app-domain info key.
 */
namespace Telvovio.App.Interface
{
    public static class AppConfigKeys
    {
        public const string SAFE_EXCEPTIONS = "SAFE_EXCEPTIONS";
        public const string APPLICATION_NAME = "APPLICATION_NAME";
        public const string APPLICATION_LOG_DIR = "APPLICATION_LOG_DIR";
        public const string APPLICATION_ROOT_DIR = "APPLICATION_ROOT_DIR";
        public const string APP_DOMAIN_KEY = "AppDomain.Info:Telvovio.App.Core";
    }
}
