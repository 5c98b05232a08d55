using System;
using System.IO;
using System.Security.Cryptography;
using System.Web;

namespace Telvovio.Aib.Server;

/// <summary>
/// The gateway's own state as its archive and start-up log record it: the time and hash of its web.config.
/// </summary>
public static class AibCore
{
    private static string WebConfigPath => Path.Combine(HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory, "web.config");

    /// <summary>Last change of the web.config (sortable local time); empty without one.</summary>
    public static string GetWebConfigModified()
    {
        return File.Exists(WebConfigPath) ? File.GetLastWriteTime(WebConfigPath).ToString("s") : string.Empty;
    }

    /// <summary>SHA-256 of the web.config (hex); empty without one.</summary>
    public static string GetWebConfigHash()
    {
        if (!File.Exists(WebConfigPath))
            return string.Empty;
        using (var sha = SHA256.Create())
        using (var file = File.OpenRead(WebConfigPath))
            return BitConverter.ToString(sha.ComputeHash(file)).Replace("-", string.Empty);
    }
}
