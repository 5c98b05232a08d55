/*
 * Resolves named system parameters for the .NET Framework host. A fixed set of names is answered
 * from platform provider settings, the log day folder or the TLS setting, with built-in defaults
 * for Profile and Vaults. Every other name goes to the base class. If reading a handled name
 * throws, a warning is logged and the caller's default is returned.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using System;
using System.Collections.Generic;

namespace Telvovio.Aib.Server;

public sealed class AibSystemConfigurationNET48 : AibSystemConfiguration
{
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

    public AibSystemConfigurationNET48(Dictionary<string, string> appConfigSet) : base(appConfigSet)
    {
    }

    public override string GetSystemParameter(string name, string defaultValue)
    {
        try
        {
            switch (name)
            {
                case "Profile":
                    {
                        var val = AibPlatformProvider.Current.Get("Profile");
                        // A null or empty setting gives "GWSIDS02"; Vaults likewise falls back to
                        // "WindowsCertStore".
                        return string.IsNullOrEmpty(val) ? "GWSIDS02" : val;
                    }
                case "Vaults":
                    {
                        var val = AibPlatformProvider.Current.Get("Vaults");
                        return string.IsNullOrEmpty(val) ? "WindowsCertStore" : val;
                    }
                case "Archive-path":
                    return GetLogFolderDay();
                case "AllowUnstrustedSslCertificate":
                    // Returns the element's text when present and defaultValue otherwise. A
                    // missing Telvovio section makes GetXElement throw, which the catch below also
                    // turns into defaultValue.
                    var attr = AibPlatformProvider.Current.GetXElement("Telvovio/Ginis/All/AllowUnstrustedSslCertificate");
                    if (attr != null)
                    {
                        return attr.Value;
                    }

                    return defaultValue;
                case "gin_isds_prot":
                    // Reports the same integer that Start casts into the process TLS setting.
                    return AibConfigNET48.ProtocolSslTls.ToString();
                case "SystemProxyUrl":
                    // Returned as read, possibly null, without applying defaultValue.
                    return AibPlatformProvider.Current.Get("SystemProxyUrl");
                case "SystemProxyType":
                    return AibPlatformProvider.Current.Get("SystemProxyType");
            }
        }
        catch (Exception)
        {
            Logger.Warn("AIB-GetSystemParameter failed on: [{Name}] - return default: [{defaultValue}]",
              name, defaultValue);
            return defaultValue;
        }

        return base.GetSystemParameter(name, defaultValue);
    }
}
