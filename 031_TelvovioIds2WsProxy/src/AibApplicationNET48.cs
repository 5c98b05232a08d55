/*
 * Hosts the AIB proxy as a standalone application. Start registers the system configuration and
 * message storage, initializes logging, and runs the base start. It then registers and replaces
 * the services and components the AIB pipeline resolves, prints startup information and sets the
 * process-wide TLS protocol. GetMethodInvoker2 builds an invoker around the call context passed in
 * the "RequestObject" parameter. InitialFactory and Filter are handed to the message archiver: one
 * supplies startup entries, the other rejects records of the AIB module.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using NLog;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Ids2.WsProxy;

public sealed class AibApplicationNET48 : GStandaloneApplication, IApplication2
{
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

    IMethodInvoker IApplication2.GetMethodInvoker2(ExtensionAttribute[] pars)
    {
        // First throws if no parameter is named "RequestObject"; if that value is not an
        // IAibCallContext, the invoker gets null. Exceptions are formatted with
        // AibMemoryTarget.FormatAibException, the same formatter the SOAP extension uses for the
        // in-memory log.
        return new AibMethodInvoker(
          pars.First(p => p.Name == "RequestObject").Value as IAibCallContext,
          (aibCallContext, ex) => AibMemoryTarget.FormatAibException(ex, aibCallContext),
          pars);
    }

    public override void Start(Dictionary<string, string> applicationConfigSet)
    {
        // Registered ahead of GLogManager.Initialize, which is given values read from AibConfig.
        GServiceCatalog.Register<IGSystemConfiguration>(new AibSystemConfigurationNET48(applicationConfigSet));
        GComponentCatalog.Register<IGAppMessageStorage>(new GAppMessageStorage(AibConfig.StorageLogsLimit));

        // The module name "GWSIDS02" is reused as the Faze variable below, as the Profile default
        // in the system configuration and as the prefix of the archiver's initial keys.
        GLogManager.Initialize(AibConfig.LogFolder, module: "GWSIDS02"
          , setCustomVariables: () =>
          {
              GLogManager.VariableSet("LogFolder", AibConfig.LogFolder);
              GLogManager.VariableSet("Faze", "GWSIDS02");
              GLogManager.VariableSet("Revize", AibConfig.Revize);
          }
          , extraTargetInitializer: (factory) =>
          {
              // Adds the in-memory log target only when it is enabled.
              AibMemoryTarget.AddSelfWhenEnabled(factory);
          });

        Logger.Info("AIB[{Revize}] - started with LogFolder={AibConfig.LogFolder}", AibConfig.Revize,
          AibConfig.LogFolder);

        base.Start(applicationConfigSet);

        //** base initialization -BEGIN  //**** due to constructor dependencies !!!
        GServiceCatalog.Register<IGLicenseProvider>(new AibLicenseProvider());
        GServiceCatalog.Register<IAibDispatchCatalog>(new AibDispatchCatalog());
        GServiceCatalog.Register<IGExternalLogicJournalWriter>(new GStandaloneLogicJournalWriter());
        //** base initialization -END

        GComponentCatalog.Register<IGAppApplicationEventSink>(new AibEventSink());
        GComponentCatalog.Register<IAibConfig>(new AibConfigNET48());
        // ReplaceRegistration overrides whatever is already registered for these interfaces, so
        // the AIB implementations are the ones resolved afterwards.
        GComponentCatalog.ReplaceRegistration<IGMessageObjectArchiver>(new GMessageObjectArchiver(InitialFactory, Filter));
        GComponentCatalog.ReplaceRegistration<IGHttpProxyFactory>(new AibHttpProxyFactory());
        GComponentCatalog.ReplaceRegistration<IGWhitelistProvider>(new AibWhitelistProvider());
        GComponentCatalog.ReplaceRegistration<IGActionExecutor>(new GActionExecutor());

        GComponentCatalog.ReplaceRegistration<IGAppServerContext>(new AibAppServerContextNET48());
        // Printed after every registration so the log lists the final set.
        GComponentCatalog.PrintRegistrations("GWSIDS02", GLogManager.CurrentClassLogger());

        /** print startup knowledge */
        AibSystemInfoPrinter.PrintStartupInfo(Logger);
        AibSystemInfoPrinter.PrintAvailableConnectors(Logger);

        // The integer setting is cast straight to SecurityProtocolType; with the default 0, the
        // cast yields SecurityProtocolType.SystemDefault.
        GServicePointManager48.SecurityProtocol =
          (System.Net.SecurityProtocolType)AibConfigNET48.ProtocolSslTls;
        Logger.Info("AIB ProtocolSslTls = {ProtocolSslTls}", AibConfigNET48.ProtocolSslTls);

        Logger.Info("Startup completed...");
        Logger.Info("----------------------------------------------------------------------------------");
    }

    /// <summary>
    /// Supplies the archiver's initial entries: the web config modification value and hash, plus
    /// this application's start time as a long time string.
    /// </summary>
    private Dictionary<string, string> InitialFactory()
    {
        return new Dictionary<string, string>
        {
          { "GWSIDS02.WebConfigModified", AibCore.GetWebConfigModified() },
          { "GWSIDS02.WebConfigHash", AibCore.GetWebConfigHash() },
          { "GWSIDS02.StartedAt", this.StartedAt.ToLongTimeString() }
        };
    }

    /// <summary>
    /// Returns false only when Context.module is "AIB" and true otherwise, including when the key
    /// is missing. For example, {Context.module: "AIB"} gives false and {Context.module: "ISDS"}
    /// gives true.
    /// </summary>
    private static bool Filter(Dictionary<string, string> data)
    {
        if (data.TryGetValue("Context.module", out string module))
            if (module == "AIB")
                return false;

        return true;
    }
}
