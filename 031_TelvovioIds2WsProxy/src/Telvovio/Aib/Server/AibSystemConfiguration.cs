using System;
using System.Collections.Generic;
using System.IO;
using Telvovio.General;

namespace Telvovio.Aib.Server;

/// <summary>
/// System parameters of the AIB application: the values of the application's configuration set by
/// name, else the caller's default. Hosts override single names (AibSystemConfigurationNET48).
/// </summary>
public class AibSystemConfiguration : IGSystemConfiguration
{
    private readonly Dictionary<string, string> m_oAppConfigSet;

    public AibSystemConfiguration(Dictionary<string, string> appConfigSet)
    {
        m_oAppConfigSet = appConfigSet ?? new Dictionary<string, string>();
    }

    public virtual string GetSystemParameter(string name, string defaultValue)
    {
        return name != null && m_oAppConfigSet.TryGetValue(name, out string value) && value != null ? value : defaultValue;
    }

    /// <summary>
    /// The log folder of today: LogFolder/yyyy-MM-dd.
    /// </summary>
    public static string GetLogFolderDay()
    {
        return Path.Combine(AibConfig.LogFolder, DateTime.Now.ToString("yyyy-MM-dd"));
    }
}
