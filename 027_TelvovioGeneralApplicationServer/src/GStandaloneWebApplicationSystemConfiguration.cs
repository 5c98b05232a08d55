/*
 * System configuration that reads application settings from the web configuration and returns the
 * supplied default when a key is missing.
 */
using Telvovio.App.Server;
using System.Web.Configuration;

namespace Telvovio.General.ApplicationServer
{
    [System.Obsolete("Nahradit za GStandaloneApplicationSystemConfiguration")]
    public sealed class GStandaloneWebApplicationSystemConfiguration : GStandaloneApplicationSystemConfiguration
    {
        protected override string GetAppSetting(string key, string defaultValue)
        {
            return WebConfigurationManager.AppSettings[key] ?? defaultValue;
        }
    }
}
