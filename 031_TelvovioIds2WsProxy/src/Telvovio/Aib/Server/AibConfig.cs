using System;
using System.IO;
using System.Web;
using Telvovio.General;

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

    /// <summary>Phase (revision) of the installation the gateway serves: the Revize setting.</summary>
    public static string Revize => GetConfigString("Revize", "");

    /// <summary>Timeout of a call to an outside service in milliseconds (TimeoutWS), 100 s when not set.</summary>
    public static int TimeoutWS => GetConfigInt("TimeoutWS", 100000);

    /// <summary>How many application messages the host keeps (StorageLogsLimit).</summary>
    public static int StorageLogsLimit => GetConfigInt("StorageLogsLimit", 1000);

    /// <summary>The proxy of the gateway, "host:port"; empty when the gateway goes out directly.</summary>
    public static string SystemProxyUrl => GetConfigString("SystemProxyUrl", "");

    /// <summary>Scheme put before the proxy address ("http://"); empty leaves the address as it is.</summary>
    public static string SystemProxyScheme => GetConfigString("SystemProxyScheme", "");

    public static string SystemProxyUserName => GetConfigString("SystemProxyUserName", "");

    public static string SystemProxyPassword => GetConfigString("SystemProxyPassword", "");

    /// <summary>The proxy password as a secret, for the callers that take one.</summary>
    public static IPasswordSecret SystemProxyPasswordSecret => new GSecureString(SystemProxyPassword);

    /// <summary>
    /// Which credentials the proxy gets: the SystemProxyType setting as the number or the name of
    /// a GProxyType; anything else means no proxy credentials (None).
    /// </summary>
    public static GProxyType SystemProxyType
    {
        get
        {
            string value = GetConfigString("SystemProxyType", null)?.Trim();
            if (int.TryParse(value, out int code) && Enum.IsDefined(typeof(GProxyType), code))
                return (GProxyType)code;
            return Enum.TryParse(value, true, out GProxyType type) && !int.TryParse(value, out _) ? type : GProxyType.None;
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
