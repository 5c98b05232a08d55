/*
 * Loads, starts, queries and stops a set of configured applications, each in its own AppDomain
 * unless single-app mode keeps them all in the host's domain. Start registers and configures the
 * server application Tapp, sets up logging, prints the configuration, then builds holders for the
 * enabled app configs and starts them in parallel. Each start runs LoadApplication, then
 * InjectDependencies, then the app's Start with a parameter dictionary, and a failure is kept in
 * the holder's LastError instead of being thrown. The holder list and the server config live in
 * GAppServerContext.Current, which every member reads. Stopping sets the global stop event,
 * disposes each holder, clears the list and stops the context.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Interface.Config;
using Telvovio.General;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;


namespace Telvovio.App.Server
{
  /// <summary>
  /// Subclasses supply the name the server application is registered under (AppServerFaze) and the
  /// server configuration it is given; Tapp is the application type started by Start.
  /// </summary>
  public abstract class GAppServerAbstractHost<Tapp> : IGAppServerHost, IGAppServerApi where Tapp : GAbstractApplication, new()
  {
    private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
    protected abstract string AppServerFaze { get; }
    protected abstract Telvovio.App.Interface.Config.AppServerConfig CreateAppServerConfig();
    /// <summary>
    /// Resolved from the static Current on every access, so every member sees the same shared
    /// context.
    /// </summary>
    public GAppServerContext AppServerContext => GAppServerContext.Current;
    /// <summary>
    /// Returns false when no holder has this name or the holder was never loaded, because
    /// DisposeApplicationHolder rejects a null holder or domain.
    /// </summary>
    bool IGAppServerHost.StopApplicationByName(string appName)
    {
      return DisposeApplicationHolder( FindAppHolderByAppName(appName) );
    }

    /// <summary>
    /// The name "*" selects every holder; each ticket's Info is whatever the app returns for the
    /// TICKET_INFO action, joined with ", ".
    /// </summary>
    IEnumerable<GTicketDTO> IGAppServerHost.GetTickets(string appName)
    {
      return FindAppHolders(appName)
        .SelectMany(
          ah => ah.Tickets.Select(
            ticket => new GTicketDTO()
            {
              AppName = ticket.ApplicationName,
              Ticket = ticket.TicketID,
              Created = ticket.Created,
              LastUsed = ticket.LastUsed,
              Info = GetUserInfo(ticket, ah)
            })
        );
    }

    private string GetUserInfo(GAppServerTicket ticket, GApplicationHolder ah)
    {
      return string.Join(", ", ah.Application.DoAction("TICKET_INFO", ticket.TicketID));
    }

    /// <summary>
    /// AppDomainId is 0 for a holder with no domain, Running just means an application object is
    /// set, and Configuration is an empty list when the holder has no config.
    /// </summary>
    IEnumerable<GAppInfoDTO> IGAppServerHost.FindAppInfos(string appNameFilter)
    {
      return FindAppHolders(appNameFilter ).Select(
        appHolder => new GAppInfoDTO()
        {
          Name = appHolder.ApplicationName,
          AppDomainId = ( appHolder.ApplicationDomain?.Id ?? 0 ),
          Running = ( appHolder.Application != null ),
          RootDir = appHolder.ApplicationRootDir,
          WhenCreated = appHolder.WhenCreated,


          AssemblyName = appHolder.TypeName,
          Configuration = appHolder.ApplicationConfig != null ? appHolder.ApplicationConfig.Parameters.Select(
            p => new GParameter(p.Key, p.Value)) : new List<GParameter>()
        });
    }

    private IEnumerable<GApplicationHolder> FindAppHolders(string appNameFilter)
    {
      return AppServerContext.ApplicationHolders.Where(ah => IsAppNameMatch(ah, appNameFilter));
    }

    private bool IsAppNameMatch(GApplicationHolder ah, string appNameFilter)
    {
      // "*" is the only wildcard; any other filter must equal the name exactly, case included.
      return appNameFilter == "*" || ah.ApplicationName == appNameFilter;
    }

    /// <summary>
    /// Type is split on '#' into assembly and type: "Lib#Lib.Main" gives AssemblyName "Lib" and
    /// TypeName "Lib.Main"; with no '#', both get the whole string.
    /// </summary>
    private GApplicationHolder CreateApplicationHolder(Telvovio.App.Interface.Config.AppConfig appConfig  )
    {
      return new GApplicationHolder()
      {
        WhenCreated = DateTime.Now,
        ApplicationName = appConfig.Name,
        ApplicationRootDir = appConfig.AppRootDir,
        ApplicationBinaryDir = appConfig.AppBinDir,
        ApplicationConfig = appConfig,
        AssemblyName = appConfig.Type.Split('#').First(),
        TypeName =  appConfig.Type.Split('#').Last()
      };
    }

    private IEnumerable<GApplicationHolder> BuildApplicationHolders(Telvovio.App.Interface.Config.AppServerConfig appServerConfig)
    {
      // Disabled apps get no holder, so later lookups by name find nothing for them.
      return appServerConfig.Apps.Where(appConfig => appConfig.Enabled).Select(appConfig => CreateApplicationHolder(appConfig));
    }

    public void LoadAndStartApplications()
    {
      // When AutoStartApps is off, no holders are created, so every lookup by name or "*" returns
      // nothing.
      if (AppServerContext.ServerAppConfig.AutoStartApps)
      {
        // AddRange runs the lazy query, so the holders exist in the shared list before the
        // parallel start walks it.
        AppServerContext.ApplicationHolders.AddRange(BuildApplicationHolders(this.AppServerContext.ServerAppConfig));

        // Apps start concurrently, so their log lines may interleave; t is taken per app to time
        // its own startup.
        Parallel.ForEach(AppServerContext.ApplicationHolders, ( ah =>
        {
          var t = DateTime.Now;
          if (StartApplication(ah))
          {
            LOG.Info("[{applicationName}] ({assemblyQualifiedName}) STARTED", ah.ApplicationName, ah.Application.GetType().AssemblyQualifiedName );
            // SingleAppMode is logged as a warning when it is on and as info when it is off.
            if (!AppServerContext.ServerAppConfig.SingleAppMode)
            {
              LOG.Info("\tSingleAppMode:        [{SingleAppMode}]", AppServerContext.ServerAppConfig.SingleAppMode );
            }
            else
            {
              LOG.Warn("\tSingleAppMode:        [{SingleAppMode}]", AppServerContext.ServerAppConfig.SingleAppMode);
            }

            PrintApplicationInfo(ah, t);

            // The SafeExceptions setting reaches the app only after a successful start, as a
            // string action.
            ah.Application.DoAction( "SAFE_EXCEPTIONS", ah.ApplicationConfig.SafeExceptions.ToString() );
            LOG.Info("[{applicationName}].SAFE_EXCEPTIONS={safeExceptions}", ah.ApplicationName, ah.ApplicationConfig.SafeExceptions ) ;
          }
          else
          {
            LOG.Error(
              "******************************************************************************************************************");
            LOG.Error("Cannot start application[{app}]: {ex}", ah.ApplicationName, ah.LastError );
            LOG.Error(
              "******************************************************************************************************************");
          }
        }) );
      }
    }

    /// <summary>
    /// Only applications implementing IGConfigurable get the event sink and a register scoped to
    /// this holder; a failure here is logged and swallowed, so the start continues.
    /// </summary>
    protected void InjectDependencies( GApplicationHolder appHolder)
    {
      try
      {
        if (appHolder.Application is IGConfigurable cfg)
        {
          cfg.Configure(GComponentCatalog.Mediate<IGAppApplicationEventSink>());
          cfg.Configure( new GAppServerEslMetaRegister.Scoped(appHolder, GComponentCatalog.Mediate<IGEslMetaRegister>() as GAppServerEslMetaRegister));
        }
      }
      catch (Exception e)
      {
        LOG.Error("Cannot inject [IGAppApplicationEventSink]", e);
      }

    }
    /// <summary>
    /// Returns false for a null holder or one without a TypeName, and for any exception while
    /// loading, injecting or starting, which is stored in LastError; success clears LastError.
    /// </summary>
    private bool StartApplication(GApplicationHolder applicationHolder)
    {
      if (applicationHolder?.TypeName == null)
      {
        return false;
      }
      try
      {

       applicationHolder.Application = LoadApplication(applicationHolder);

        InjectDependencies(applicationHolder);
       
       // CreateAppConfig also fills in a missing ApplicationConfig before the parameters are read.
       applicationHolder.Application.Start( CreateAppConfig(  applicationHolder ) );
        applicationHolder.LastError = null;

        return true;
      }
      catch (Exception ex)
      {
        applicationHolder.LastError = ex.ToString();
        LOG.Error(ex, $"Chyba zavedení aplikace");
       }

      return false;
    }

    private void PrintApplicationInfo(GApplicationHolder applicationHolder, DateTime ts)
    {
      LOG.Info("\tApplication:           [{Application}]", applicationHolder.Application );
      LOG.Info("\tAppDomain.Id:          [{ApplicationDomainId}]", applicationHolder.ApplicationDomain.Id);
      LOG.Info("\tApplication.Name:      [{ApplicationName}]", applicationHolder.ApplicationName);
      LOG.Info("\tApplication.BinaryDir: [{ApplicationBinaryDir}]", applicationHolder.ApplicationBinaryDir);
      LOG.Info("\tApplication.RootDir:   [{ApplicationRootDir}]", applicationHolder.ApplicationRootDir);
      LOG.Info("\tWhenCreated:           [{WhenCreated}]", applicationHolder.WhenCreated);
      // Startup time in seconds, measured from the time taken just before StartApplication ran.
      LOG.Info("\tStartupTime:           [{ts}(s)]",
        new TimeSpan(DateTime.Now.Ticks - ts.Ticks).TotalSeconds);
      LOG.Info($"");
    }

    /// <summary>
    /// The global stop event is set before any holder is disposed, and the list is cleared even
    /// when some disposals return false.
    /// </summary>
    public void StopApplications()
    {
      AppServerContext.StopApplicationGlobalEvent.Set();
      foreach (var ah in AppServerContext.ApplicationHolders)
      {
        DisposeApplicationHolder(ah);
      }

      AppServerContext.ApplicationHolders.Clear();

      AppServerContext.Stop();

    }

     /// <summary>
     /// Returns the first holder with an exactly equal name, or null when there is none.
     /// </summary>
     public GApplicationHolder FindAppHolderByAppName(string appName)
    {
      return AppServerContext.ApplicationHolders.FirstOrDefault(ah => ah.ApplicationName == appName);
    }

    /// <summary>
    /// A holder that already has a domain is disposed first, and the restart is refused if that
    /// fails; an unknown name reaches StartApplication as null and returns false.
    /// </summary>
    bool IGAppServerHost.StartApplicationByName(string appName)
    {
      var ah = FindAppHolderByAppName(appName);
      if (ah?.ApplicationDomain != null && !DisposeApplicationHolder(ah))
      {
        return false;
      }
      return StartApplication(ah);
    }

    /// <summary>
    /// Does nothing if the context already reports Running; Running is set only after all apps have
    /// been loaded and started.
    /// </summary>
    public virtual void Start()
    {
      if (AppServerContext?.Running ?? false)
      {
        return;
      }

      // APPLICATION_NAME set to AppServerFaze is the name the server application is registered
      // under, and the callback hands it the server configuration.
      GAbstractApplication.RegisterAndStart<Tapp>(new Dictionary<string, string>()
      {
        { "APPLICATION_NAME", AppServerFaze} // important !!
      }, (app) =>
      {

        app.Configure( CreateAppServerConfig() );
      }, true);

      // Comes after registration because the first-time call reads LogDir from the context's
      // server config.
      ReconfigureLoggingInternal(true);

      PrintStartupInfo();

      LoadAndStartApplications();
      AppServerContext.Running = true;

    }

    private void PrintStartupInfo()
    {
      LOG.Info("Core server [logging started]...");

      LOG.Info("-----------------------------------------------------------------------------------");
      LOG.Info("- Runtime information");
      LOG.Info("-");
      LOG.Info($"- AppDomain.Id:      {AppDomain.CurrentDomain.Id}");
      LOG.Info($"- SingleAppMode:     {AppServerContext.ServerAppConfig.SingleAppMode}");
      LOG.Info($"- AppServerRoot:     {AppServerContext.ServerAppConfig.AppServerRoot}");
      LOG.Info($"- AppsRoot:          {AppServerContext.ServerAppConfig.AppsRoot}");
      LOG.Info($"- AutoStartApps:     {AppServerContext.ServerAppConfig.AutoStartApps}");
      LOG.Info($"- ScanPattern:       {AppServerContext.ServerAppConfig.ScanPattern}");
      LOG.Info($"- Tables:            {AppServerContext.ServerAppConfig.Tables}");
      LOG.Info($"-");
      LOG.Info("-");
      LOG.Info("- Container information");
      LOG.Info("-----------------------------------------------------------------------------------");
      PrintAppsConfig(AppServerContext.ServerAppConfig);
      LOG.Info("- READY!");
    }
    private void PrintAppsConfig(Telvovio.App.Interface.Config.AppServerConfig serverAppConfig)
    {
      // The count covers every configured app, disabled ones included.
      LOG.Info("- Configured app(s): ({appsCount})", serverAppConfig.Apps.Count);
      LOG.Info("-----------------------------------------------------------------------------------");

      foreach (var appConfig in serverAppConfig.Apps)
      {
        PrintAppConfig(appConfig);
      }

      LOG.Info($"");
    }
     private void PrintAppConfig(Telvovio.App.Interface.Config.AppConfig appConfig)
    {
      LOG.Info("\t-- Name:              [{name}]", appConfig.Name);
      LOG.Info("\t-- Enabled:           [{enabled}]", appConfig.Enabled);
      LOG.Info("\t-- AppRootDir:        [{appRootDir}]",appConfig.AppRootDir);
      LOG.Info("\t-- AppBinDir:         [{appBinDir}]", appConfig.AppBinDir);
      LOG.Info("\t-- TicketSecureMode:  [{ticketSecureMode}]", appConfig.TicketSecureMode);
    }

    /// <summary>
    /// Returns false for a holder without a domain, and when the domain cannot be unloaded, in
    /// which case the holder is left uncleared. Errors from stopping the register or the app go to
    /// LastError but do not stop the disposal.
    /// </summary>
    private bool DisposeApplicationHolder(GApplicationHolder applicationHolder)
    {
      if (applicationHolder?.ApplicationDomain == null)
      {
        LOG.Debug("Cannot dispose application holder - appDomain is NULL");
        return false;
      }

      try
      {
        GComponentCatalog.Mediate<IGEslMetaRegister>()?.Stop(applicationHolder);
      }
      catch (Exception e)
      {
        applicationHolder.LastError = e.ToString();
      }

      // The id is read now so the final log line can still report it after the holder is cleared.
      var id = applicationHolder.ApplicationDomain.Id;
      // Reported in KB by integer division: 20480000 bytes before and 10240000 after log as
      // 20000k, 10000k and a diff of 10000k.
      var memoryBefore = GC.GetTotalMemory(true);

      try
      {
        applicationHolder.Application?.Stop();
      }
      catch (Exception e)
      {
        applicationHolder.LastError = e.ToString();
      }

      // Only a separate domain is unloaded; in single-app mode the app runs in the host's own
      // domain.
      if (!AppServerContext.ServerAppConfig.SingleAppMode && applicationHolder.ApplicationDomain != AppDomain.CurrentDomain)
      {
        try
        {
          AppDomain.Unload(applicationHolder.ApplicationDomain);

        }
        catch (Exception ex)
        {
          // Appended, so an error from an earlier stop step is kept.
          applicationHolder.LastError += ex.ToString();

          LOG.Info("Cannot unload application: " + ex.ToString());
          return false;
        }
      }

      applicationHolder.Clear();
      
      GC.Collect(4, GCCollectionMode.Forced);
      // Waiting for finalizers after the forced collection lets the second memory reading show
      // what the released app freed.
      GC.WaitForPendingFinalizers();
      var memoryAfter = GC.GetTotalMemory(true);
      LOG.Info($"Releasing app: {new string(applicationHolder.ApplicationName.ToCharArray())} mem-before: {memoryBefore / 1024}k, mem-after: {memoryAfter / 1024}k, mem-diff: {(memoryBefore - memoryAfter) / 1024}k, appdomain: {id}");
      
      return true;
    }

    /// <summary>
    /// A holder without a config is given the first server config entry with the same name,
    /// disabled entries included.
    /// </summary>
    private Dictionary<string, string> CreateAppConfig(GApplicationHolder applicationHolder)
    {
      if (applicationHolder.ApplicationConfig == null)
      {
        var ac = AppServerContext.ServerAppConfig.Apps.FirstOrDefault( a => a.Name == applicationHolder.ApplicationName);
        applicationHolder.ApplicationConfig = ac;
      }

      var param = Parameters2Dictionary(applicationHolder);

      return param;
    }

    /// <summary>
    /// Starts with three built-in keys and then applies the app's parameters, so a parameter with
    /// the same key wins: a parameter APPLICATION_NAME=X replaces the holder's name, and for
    /// repeated keys the last one wins.
    /// </summary>
    private Dictionary<string, string> Parameters2Dictionary(GApplicationHolder applicationHolder)
    {
      return applicationHolder.ApplicationConfig.Parameters.Aggregate(new Dictionary<string, string>()
      {
        {"APPLICATION_ROOT_DIR", applicationHolder.ApplicationRootDir},
        {"APPLICATION_LOG_DIR", applicationHolder.ApplicationConfig.LogDir},
        {"APPLICATION_NAME", applicationHolder.ApplicationName}
      }, (acc, p) =>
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
    }

    /// <summary>
    /// Overridable. Outside single-app mode it creates a domain named after the app, based in its
    /// root dir, probing its bin dir, with shadow copying off and a cache path of
    /// AppServerRoot/cache_/Name.
    /// </summary>
    protected virtual AppDomain CreateAppDomain(GApplicationHolder partialApplicationHodler)
    {
      if (AppServerContext.ServerAppConfig.SingleAppMode)
      {
        return AppDomain.CurrentDomain;
      }

      return AppDomain.CreateDomain( partialApplicationHodler.ApplicationName,
        new System.Security.Policy.Evidence(AppDomain.CurrentDomain.Evidence), new AppDomainSetup()
      {
        ApplicationName = partialApplicationHodler.ApplicationName,
        ShadowCopyFiles = "false",
        CachePath = Path.Combine(AppServerContext.ServerAppConfig.AppServerRoot, "cache_", partialApplicationHodler.ApplicationName),
        ApplicationBase = partialApplicationHodler.ApplicationRootDir,
        PrivateBinPath = partialApplicationHodler.ApplicationBinaryDir,

      })
       ;
    }

    /// <summary>
    /// Logs the domain's info string at debug level only when one is stored under that key; the
    /// domain itself is returned unchanged.
    /// </summary>
    private AppDomain CheckAppDomain(AppDomain appDomain)
    {
      if (appDomain.GetData("AppDomain.Info:Telvovio.App.Core") is string info)
      {

        LOG.Debug($"Detailed info: {appDomain.Id} {info}");
      }

      return appDomain;

    }

    /// <summary>
    /// Creates the domain and passes the startup arguments through domain data, runs the loader
    /// callback inside that domain, then reads the app back from domain data. If that data is not
    /// an IApplication, the result is null and the following Start call fails inside
    /// StartApplication's catch.
    /// </summary>
    private IApplication LoadApplication(GApplicationHolder partialApplicationHodler)
    {
      partialApplicationHodler.ApplicationDomain = CreateAppDomain(partialApplicationHodler);
      LOG.Debug($"AppDomain created: {partialApplicationHodler.ApplicationDomain.Id} - {partialApplicationHodler.ApplicationDomain}");

      // The array order is assembly, type, root dir, bin dir.
      partialApplicationHodler.ApplicationDomain.SetData(AppDomainLoader.GAPP_STARTUP_ARGS_KEY, new string[]
      {
        partialApplicationHodler.AssemblyName, partialApplicationHodler.TypeName,
        partialApplicationHodler.ApplicationRootDir, partialApplicationHodler.ApplicationBinaryDir
      });

      // nahraj appku v separatní AppDomain
      partialApplicationHodler.ApplicationDomain.DoCallBack(AppDomainLoader.LoadApplicationInAppDomain);

      CheckAppDomain(partialApplicationHodler.ApplicationDomain);

      var app = partialApplicationHodler.ApplicationDomain.GetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY) as IApplication;

      return app;
    }

    /// <summary>
    /// Running is cleared before the apps are stopped.
    /// </summary>
    public void Stop()
    {
      AppServerContext.Running = false;

      StopApplications();

      LOG.Info("Core server [stopped]...");
    }
    #region IGAppServerHost

    void IGAppServerHost.DumpStats( string appNameFilter )
    {
    }

    /// <summary>
    /// Only Start passes true, which initializes GLogManager with the server's LogDir and
    /// AppServerFaze; later calls just reapply the NLog configuration to existing loggers and
    /// resume logging.
    /// </summary>
    private void ReconfigureLoggingInternal(bool firstTime)
    {
      if ( ( firstTime ) && (AppServerContext != null))
      {
        GLogManager.Initialize( AppServerContext.ServerAppConfig.LogDir, AppServerFaze);
      }

      LogManager.LogFactory.ReconfigExistingLoggers();
      LogManager.LogFactory.ResumeLogging();
      LOG.Info("Logging re-configured");
    }
    void IGAppServerHost.ReconfigureLogging()
    {
      ReconfigureLoggingInternal(false);
    }

    /// <summary>
    /// Reports false when there is no current context.
    /// </summary>
    bool IGAppServerHost.Running => AppServerContext?.Running ?? false;

    #endregion

  }
}
