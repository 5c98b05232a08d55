using System;
using System.IO;
using System.Web;

namespace Telvovio.Aib.Server;

/// <summary>
/// AIB settings read from the host's application settings (AibPlatformProvider); a missing or
/// unreadable value gives the default.
/// </summary>
public class AibConfig
{
    /// <summary>
    /// Root folder of the AIB logs: the LogFolder setting, else "Logs" under the application folder.
    /// </summary>
    public static string LogFolder
    {
        get
        {
            string folder = GetConfigString("LogFolder", null);
            if (!string.IsNullOrWhiteSpace(folder))
                return folder.Trim();
            return Path.Combine(HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory, "Logs");
        }
    }

    protected static string GetConfigString(string name, string defaultValue)
    {
        try
        {
            IAibPlatformProvider provider = AibPlatformProvider.Current;
            return provider.ContainsKey(name) ? provider.Get(name) : defaultValue;
        }
        catch (Exception)
        {
            return defaultValue;
        }
    }

    protected static bool GetConfigBool(string name, bool defaultValue)
    {
        return bool.TryParse(GetConfigString(name, null)?.Trim(), out bool value) ? value : defaultValue;
    }

    protected static int GetConfigInt(string name, int defaultValue)
    {
        return int.TryParse(GetConfigString(name, null)?.Trim(), out int value) ? value : defaultValue;
    }
}
