/*
 * Hosts one application in its own .NET Framework AppDomain, or in the server's current domain
 * when single-app mode is on. Start creates the domain and passes the assembly name, type name,
 * root dir and binary dir through domain data. It then has AppDomainLoader load the application
 * inside that domain, reads back the IApplication, injects server services and starts it with a
 * parameter dictionary. Stop unloads the domain and clears the holder. GScopedMessageStorage is
 * the cross-domain object that tags stored messages with the application name.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Interface.Config;
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Policy;

namespace Telvovio.App.Server
{
    public sealed class GNet48ApplicationHolder : GApplicationHolder
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        public AppDomain ApplicationDomain;
        public string TypeName;
        public string AssemblyName;

        public override bool Stop(AppServerConfig serverAppConfig)
        {
            if (ApplicationDomain == null)
            {
                Logger.Debug("Cannot dispose application holder - appDomain is NULL");
                return false;
            }
            // In single-app mode the domain is the server's own and is never unloaded, so only the
            // holder's references are cleared.
            if (!serverAppConfig.SingleAppMode && ApplicationDomain != AppDomain.CurrentDomain)
            {
                try
                {
                    AppDomain.Unload(ApplicationDomain);
                }
                catch (Exception x)
                {
                    // On a failed unload the error is appended to LastError and false is returned,
                    // and the holder keeps its domain and application references.
                    LastError += x.ToString();
                    Logger.Error(x, "Cannot unload application");
                    return false;
                }
            }
            // Clearing these fields marks the holder as stopped, and WhenCreated is reset to
            // MinValue.
            ApplicationDomain = null;
            Application = null;
            ApplicationConfig = null;
            WhenCreated = DateTime.MinValue;
            return true;
        }

        public override bool Start( string apgRevize, Activity activity)
        {
            // Without a type name nothing can be loaded, so the activity is marked as an error and
            // no domain is created.
            if (TypeName == null)
            {
                activity?.SetStatus(ActivityStatusCode.Error);
                Logger.Error("Application holder with null Type");
                return false;
            }

            ApplicationDomain = CreateAppDomain();
            Logger.Debug("AppDomain created: {ApplicationDomainID} - {ApplicationDomain}", ApplicationDomain.Id, ApplicationDomain);

            // The name is prefixed with the revize, so revize abc1 and application Foo give
            // abc1_Foo.
            ApplicationDomain.SetData("APG.ApplicationName", apgRevize + "_" + ApplicationName);
            // The startup arguments go in the fixed order assembly, type, root dir, binary dir.
            ApplicationDomain.SetData(AppDomainLoader.GAPP_STARTUP_ARGS_KEY, new[] { AssemblyName, TypeName, ApplicationRootDir, ApplicationBinaryDir });
            // The loader runs inside the domain, and the instance is then read back under
            // GAPP_DOMAIN_DATA_KEY. If that value is not an IApplication, the cast yields null and
            // the Start call below throws.
            ApplicationDomain.DoCallBack(AppDomainLoader.LoadApplicationInAppDomain);
            Application = ApplicationDomain.GetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY) as IApplication;

            // Dependencies are injected before Start so the application is already configured when
            // it starts.
            InjectDependencies(this);

            var configuration = CreateAppConfig();
            Application.Start(configuration);

            return true;
        }

        private Dictionary<string, string> CreateAppConfig()
        {
            // The config is looked up by name only when none is held yet. If no app entry matches,
            // FirstOrDefault gives null and reading Parameters throws.
            if (ApplicationConfig == null)
            {
                ApplicationConfig = GApgApplication.Current.ServerAppConfig.Apps.FirstOrDefault(a => a.Name == ApplicationName);
            }
            
            // The defaults seed the dictionary, then each configured parameter is added or
            // overwrites a default with the same key. For example, a parameter
            // START_TELEMETRY=false replaces the seeded "true".
            var result = ApplicationConfig.Parameters.Aggregate(new Dictionary<string, string>
                {
                    { "APPLICATION_ROOT_DIR", ApplicationRootDir },
                    { "APPLICATION_LOG_DIR", ApplicationConfig.LogDir },
                    { "APPLICATION_NAME", ApplicationName },
                    { "START_TELEMETRY", "true" },
                    { "APG_FAZE", "GWAAPG05" },
                }
                , (acc, p) =>
                    {
                        if (!acc.ContainsKey(p.Key))
                        {
                            acc.Add(p.Key, p.Value);
                        }
                        else
                        {
                            acc[p.Key] = p.Value;
                        }
                        return acc;
                    });
            
            return result;
        }

        private AppDomain CreateAppDomain()
        {
            if (GApgApplication.Current.ServerAppConfig.SingleAppMode)
            {
                return AppDomain.CurrentDomain;
            }

            // The new domain copies the current evidence and turns shadow copying off. It probes
            // ApplicationBinaryDir under ApplicationRootDir, and Path.Combine puts the cache at
            // AppServerRoot/cache_/ApplicationName.
            return AppDomain.CreateDomain(ApplicationName, new Evidence(AppDomain.CurrentDomain.Evidence),
                new AppDomainSetup
                {
                    ApplicationName = ApplicationName,
                    ShadowCopyFiles = "false",
                    CachePath = Path.Combine(GApgApplication.Current.ServerAppConfig.AppServerRoot, $"cache_", ApplicationName),
                    ApplicationBase = ApplicationRootDir,
                    PrivateBinPath = ApplicationBinaryDir
                });
        }

        private static void InjectDependencies(GApplicationHolder appHolder)
        {
            try
            {
                // Applications that do not implement IGConfigurable are skipped by the
                // null-conditional calls. An exception in one Configure call skips the calls after
                // it and is only logged.
                var configurableApp = appHolder.Application as IGConfigurable;
                configurableApp?.Configure(GComponentCatalog.Mediate<IGAppApplicationEventSink>());
                configurableApp?.Configure(new GAppServerEslMetaRegister.Scoped(appHolder
                    , GComponentCatalog.Mediate<IGEslMetaRegister>() as GAppServerEslMetaRegister));
                configurableApp?.Configure(new GScopedMessageStorage(appHolder.ApplicationName));
            }
            catch (Exception x)
            {
                Logger.Error(x, "Cannot inject to [AppHolderName]", appHolder.ApplicationName);
            }
        }
    }

    /// <summary>
    /// Handed to the application across the domain boundary. As a MarshalByRefObject it is used by
    /// reference, and every call resolves the server's message storage at that moment.
    /// </summary>
    internal sealed class GScopedMessageStorage : MarshalByRefObject, IGAppMessageStorage
    {
        public GScopedMessageStorage(string appName)
        {
            AppName = appName;
        }

        /// <summary>
        /// A null lease keeps the remote object alive for as long as its domain, instead of letting
        /// it expire after the default lease time.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        private IGAppMessageStorage MessageStorage => GComponentCatalog.Mediate<IGAppMessageStorage>();

        IEnumerable<string> IGAppMessageStorage.LoadAll()
        {
            // No filtering by AppName is done here, so the result is whatever the shared storage
            // returns.
            return MessageStorage.LoadAll();
        }

        void IGAppMessageStorage.Store(string message)
        {
            // Prefixes the local time and the app name, so "Disk full" from app Foo is stored as
            // "<now> [Foo] Disk full".
            MessageStorage.Store($"{DateTime.Now} [{AppName}] {message}");
        }

        private readonly string AppName;
    }
}
