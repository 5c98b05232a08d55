using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Aib.Server;

/// <summary>
/// What the gateway writes to its log when it starts: its revision, folders and runtime, and the modules
/// (converters) its services serve.
/// </summary>
public static class AibSystemInfoPrinter
{
    public static void PrintStartupInfo(IGLogger logger)
    {
        logger.Info("AIB revision={Revize}, LogFolder={LogFolder}, machine={Machine}, OS={OS}, CLR={Clr}, web.config {Modified} {Hash}",
          AibConfig.Revize, AibConfig.LogFolder, Environment.MachineName, Environment.OSVersion, Environment.Version,
          AibCore.GetWebConfigModified(), AibCore.GetWebConfigHash());
    }

    public static void PrintAvailableConnectors(IGLogger logger)
    {
        if (!(GServiceCatalog.Mediate<IAibDispatchCatalog>() is AibDispatchCatalog catalog))
            return;
        foreach (var module in catalog.Modules.OrderBy(m => m.PPol))
            logger.Info("AIB connector {Module}", module.ToString());
    }
}
