/*
 * Hosts the application server. Start registers message storage, the GApgApplication context and
 * system configuration in GComponentCatalog, sets up logging, then builds a holder for each
 * enabled configured app and starts them in parallel. Hosted apps are tracked in
 * ApgApplication.ApplicationHolders, which the deploy, delete, start, stop and lookup calls all
 * read or change by name. Deploying unpacks a ZIP through GAppDeployer and either redeploys files
 * for an existing holder or creates, adds and optionally starts a new one. Stopping disposes every
 * holder, clears the list and stops the application context.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Interface.Config;
using Telvovio.App.Server.Apg;
using Telvovio.Diagnostics;
using Telvovio.General;
using Newtonsoft.Json;
using NLog;
using NLog.Config;
using NLog.Targets;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Caching;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Threading.Tasks;

namespace Telvovio.App.Server
{
	/// <summary>
	/// Runtime application server for Net Framework 4.x application.
	/// </summary>
	/// <remarks>Note, this class is instantiated by IIS w3wp.exe siteprocess</remarks>
	public sealed partial class GAppServerHost : IGAppServerHost, IGAppServerApi
	{
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
		private static readonly IGTracer Tracer = GTelemetry.CurrentClassTracer();

		/// <summary>
		/// Used as the APPLICATION_NAME of the application context, as the unified logging name and
		/// as the log manager name.
		/// </summary>
		public const string Faze = "GWAAPG05";
		/// <summary>
		/// Read on every access from whichever IGSystemConfiguration is registered at that moment,
		/// with an empty default, so its value can change once Start swaps configurations.
		/// </summary>
		public static String Revize => SystemConfiguration.GetSystemParameter("Revize", "");

		/// <summary>
		/// Resolved from the catalog on each access, so it reaches the instance that Start
		/// registered.
		/// </summary>
		private IGAppMessageStorage MessageStorage => GComponentCatalog.Mediate<IGAppMessageStorage>();

		/// <summary>
		/// Start registers ApgSystemConfiguration first and replaces it with the standalone
		/// configuration after apps load, so callers see one or the other depending on timing.
		/// </summary>
		private static IGSystemConfiguration SystemConfiguration => GComponentCatalog.Mediate<IGSystemConfiguration>();

		public GApgApplication ApgApplication => GApgApplication.Current;

		GAppDeployStatus IGAppServerHost.DeployZipApplication(string revize, Stream zipStream)
		{
			// An invalid revision returns a failure before the stream is touched.
			if (!GAppDeployer.IsCorrectRevize(revize))
			{
				Logger.Fatal("Not valid app package - incorrect revision - {Revize}", revize);
				return GAppDeployStatus.Fail("Not valid app package - incorrect revision");
			}
			Logger.Info("ZIP-package revize={Revize}, bytes={Bytes}", revize, zipStream.Length);

			// The first lambda takes the found holder and the second takes none. A revision
			// matching an existing holder name only has its files redeployed. Otherwise the
			// package is deployed, its config entry is read from freshly built IIS config, and a
			// new holder is added and possibly started.
			return Return<GAppDeployStatus>
					.WhenNotNull(() => ApgApplication.ApplicationHolders.FirstOrDefault(ah => ah.ApplicationName == revize),
					appHolder =>
					{
						Logger.Info("Application will be redeployed: {Revize}", revize);
						// The existing holder is neither stopped nor restarted in this branch.
						return GAppDeployer.DeployApp(revize, zipStream);
					},
					() =>
					{
						Logger.Info("Application will be deployed: {Revize}", revize);
						var status = GAppDeployer.DeployApp(revize, zipStream);
						// A failed deploy returns its status before any holder is created or
						// added.
						if (!status.OK)
							return status;
						// First throws if the rebuilt config lists no app whose name equals the
						// revision.
						var appConfig = GAppServerConfigProvider.CreateIISAppServerConfig().Apps.First(app => app.Name == revize);
						var appHolder = CreateApplicationHolder(appConfig);
						ApgApplication.ApplicationHolders.Add( appHolder );
						// Success is returned here whatever StartApplication reports; its outcome
						// is left in the holder's LastError.
						if (ApgApplication.ServerAppConfig.AutoStartApps)
						{
							StartApplication(appHolder);
						}
						return GAppDeployStatus.Success();
					});
		}

		GAppDeployStatus IGAppServerHost.DeleteApplication(string appName)
		{
			// Only the first holder with this exact name is considered.
			var applicationHolder = ApgApplication.ApplicationHolders.FirstOrDefault(ah => ah.ApplicationName == appName);
			if (applicationHolder == null)
			{
				Logger.Warn("Application: {appName} not found", appName);
				return GAppDeployStatus.Fail("Application: " + appName + " not found");
			}
			// Apps whose root directory GAppDeployer does not treat as deployed are refused and
			// left running.
			if (!GAppDeployer.IsDeployedApp(applicationHolder.ApplicationRootDir))
			{
				return GAppDeployStatus.Fail("Application is static - cannot be deleted");
			}
			try
			{
				// The directory is captured before the holder is disposed and dropped from the
				// list.
				var appDir = applicationHolder.ApplicationRootDir;

				// The app is stopped before its directory is removed.
				DisposeApplicationHolder(applicationHolder);
				ApgApplication.ApplicationHolders.Remove(applicationHolder);

				DeleteDir(appDir);

				return GAppDeployStatus.Success();

			}
			catch (Exception e)
			{
				Logger.Error(e, "Cannot delete application: {appName}", appName);
				return GAppDeployStatus.Fail("Cannot delete application: "+appName);
			}
		}
		/// <summary>
		/// Removes a directory tree in three passes: every file at any depth, then each top-level
		/// subfolder recursively, then the now-empty root. A missing directory only logs.
		/// </summary>
		private void DeleteDir(string rootDir)
		{
			DirectoryInfo rootDi = new DirectoryInfo(rootDir);
			if (!rootDi.Exists)
			{
				Logger.Info($"{rootDir} does not exists");
				return;
			}
			// A root with no parent, such as a drive root, is left untouched.
			if (rootDi.Parent == null)
				return;

			// Counts deleted files plus top-level folders, e.g. 3 files and 1 subfolder log as 4.
			var c = 0;
			foreach (var fi in rootDi.EnumerateFiles("*.*", SearchOption.AllDirectories))
			{
				File.Delete(fi.FullName);
				c++;
			}
			// Deleting a subfolder is recursive, so only the top-level subfolders are listed
			// and deleted.
			foreach (var di in rootDi.EnumerateDirectories("*.*", SearchOption.TopDirectoryOnly))
			{
				Directory.Delete(di.FullName, true);
				c++;
			}
			Directory.Delete(rootDir);

			Logger.Info($"Deleted all ({c}) files in [{rootDi.FullName}]");
		}

		string[] IGAppServerHost.GetLogs()
		{
			// Returns a snapshot copy from whichever message storage the catalog holds now.
			return MessageStorage.LoadAll().ToArray();
		}

		bool IGAppServerHost.StopApplicationByName(string appName)
		{
			var appHolder = FindAppHolderByAppName(appName);
			// An unknown name returns false without disposing anything. Otherwise the result is
			// true unless holder.Stop throws.
			return appHolder != null && DisposeApplicationHolder(appHolder);
		}

		public IEnumerable<GTicketDTO> GetTickets(string appName)
		{
			// A filter of "*" covers all holders, and each ticket becomes one DTO. The query is
			// deferred, so the apps are asked for TICKET_INFO only when the result is enumerated.
			return FindAppHolders(appName).SelectMany(ah => ah.Tickets.Select(ticket =>
			new GTicketDTO
			{
				AppName = ah.ApplicationName, 
				Ticket = ticket.TicketID,
				Created = ticket.Created,
				LastUsed = ticket.LastUsed,
				Info = GetUserInfo(ticket, ah)
			}));
		}
		private string GetUserInfo(GAppServerTicket ticket, GApplicationHolder ah)
		{
			// Joins the app's TICKET_INFO lines with the ticket's own text, e.g. lines a and b
			// plus ticket text t give "a, b, t". This dereferences ah.Application.
			return String.Join(", ", ah.Application.DoAction("TICKET_INFO", ticket.TicketID).Append(ticket.ToString()));
		}

		IEnumerable<GAppInfoDTO> IGAppServerHost.FindAppInfos(string appNameFilter)
		{
			// Running means only that Application is non-null. Parameters are copied into
			// GParameter pairs, or an empty list without config. Evaluation is deferred.
			return FindAppHolders(appNameFilter).Select(appHolder =>
			new GAppInfoDTO
			{
				Name = appHolder.ApplicationName,
				AppDomainId = GetAppDomainID(appHolder),
				Running = appHolder.Application != null,
				RootDir = appHolder.ApplicationRootDir,
				WhenCreated = appHolder.WhenCreated,
				AssemblyName = GetTypeName(appHolder),
				Configuration = appHolder.ApplicationConfig != null ? appHolder.ApplicationConfig.Parameters.Select(p => new GParameter(p.Key, p.Value)) : new List<GParameter>()
			});
		}
		/// <summary>
		/// Only GNet48ApplicationHolder carries an AppDomain. Other holders and a null domain
		/// report 0.
		/// </summary>
		private static int GetAppDomainID(GApplicationHolder appHolder)
		{
			if (appHolder is GNet48ApplicationHolder nh)
			{
				return nh.ApplicationDomain?.Id ?? 0;
			}
			return 0;
		}
		private static string GetTypeName(GApplicationHolder appHolder)
		{
			if (appHolder is GNet48ApplicationHolder nh)
			{
				return nh.TypeName;
			}
			return string.Empty;
		}
		private IEnumerable<GApplicationHolder> FindAppHolders(string appNameFilter)
		{
			return ApgApplication.ApplicationHolders.Where(ah => IsAppNameMatch(ah, appNameFilter));
		}
		/// <summary>
		/// "*" is the only wildcard. Any other filter must equal the name exactly,
		/// case-sensitively.
		/// </summary>
		private bool IsAppNameMatch(GApplicationHolder ah, string appNameFilter)
		{
			return ("*" == appNameFilter || ah.ApplicationName == appNameFilter);
		}


		/// <summary>
		/// Type holds "assembly#type", and without it the default GApplication type is used.
		/// Splitting on '#' puts the assembly at index 0 and the type at 1, so a Type with no '#'
		/// throws. The config's State is copied into LastError.
		/// </summary>
		private GApplicationHolder CreateApplicationHolder(AppConfig appConfig)
		{
			var assemblyTypeName = (String.IsNullOrEmpty(appConfig.Type) ? "Telvovio.General.ApplicationServer, Culture=neutral#Telvovio.General.ApplicationServer.GApplication" : appConfig.Type).Split('#');
			return new GNet48ApplicationHolder()
			{
				WhenCreated = DateTime.Now,
				ApplicationName = appConfig.Name,
				ApplicationRootDir = appConfig.AppRootDir,
				ApplicationBinaryDir = appConfig.AppBinDir,
				ApplicationConfig = appConfig,
				AssemblyName = assemblyTypeName[0],
				TypeName = assemblyTypeName[1],
				LastError = appConfig.State
			};
		}
		/// <summary>
		/// Logs each non-blank State as an error and keeps only enabled apps. The query is
		/// deferred, so logging and holder creation happen when AddRange enumerates it.
		/// </summary>
		private IEnumerable<GApplicationHolder> BuildApplicationHolders(AppServerConfig appServerConfig)
		{
			return appServerConfig.Apps.Where(appConfig =>
			{
				if( !string.IsNullOrWhiteSpace(appConfig.State ) )
				{
					Logger.Error(appConfig.State);
				}
				return appConfig.Enabled;
			}).Select(appConfig => CreateApplicationHolder(appConfig));
		}

		/// <summary>
		/// Holders are built and started only when AutoStartApps is on. Otherwise the list is left
		/// unchanged. Each parallel start catches its own exceptions, so one failing app does not
		/// stop the others.
		/// </summary>
		private void LoadAndStartApplications()
		{
			if (ApgApplication.ServerAppConfig.AutoStartApps)
			{
				ApgApplication.ApplicationHolders.AddRange(BuildApplicationHolders(ApgApplication.ServerAppConfig));
				Parallel.ForEach(ApgApplication.ApplicationHolders, appHolder =>
				{
					StartApplicationSafe(appHolder);
				});
			}
		}
		private void StartApplicationSafe(GApplicationHolder ah)
		{
			try
			{
				// Times only the StartApplication call. The info printed on success reads
				// ah.Application, which is set once Start succeeds.
				Stopwatch sw = Stopwatch.StartNew();
				if (StartApplication(ah))
				{
					Logger.Info("[{applicationName}] ({assemblyQualifiedName}) STARTED", ah.ApplicationName, ah.Application.GetType().AssemblyQualifiedName);
					sw.Stop();

					PrintApplicationInfo(ah, sw.Elapsed);
				}
				else
				{
					Logger.Error("******************************************************************************************************************");
					Logger.Error("Cannot start application[{app}]: {ex}", ah.ApplicationName, ah.LastError);
					Logger.Error("******************************************************************************************************************");
				}
			}
			catch (Exception e)
			{
				Logger.Error(e, "Cannot start application");
			}
		}
		/// <summary>
		/// Wraps holder.Start in a tracing activity that is null when nothing listens, hence the
		/// null checks. Exceptions are appended to LastError, logged and turned into false, so
		/// callers see only a bool.
		/// </summary>
		private bool StartApplication(GApplicationHolder appHolder)
		{
			using var activity = Tracer.StartActivity("StartApplication");
			if (activity != null)
			{
				activity.SetTag("app.name", appHolder.ApplicationName);
				activity.SetTag("app.bin_dir", appHolder.ApplicationBinaryDir);
				activity.SetTag("app.root_dir", appHolder.ApplicationRootDir);
				activity.SetTag("app.net_version", appHolder.GetType().Name);
			}
			try
			{
				var started = appHolder.Start( Revize, activity );
				activity?.SetStatus(started ? ActivityStatusCode.Ok : ActivityStatusCode.Error);
				return started;
			}
			catch (Exception e)
			{
				activity?.SetStatus(ActivityStatusCode.Error, e.ToString());
				// Appends rather than replaces, so the State copied in at creation is kept.
				appHolder.LastError += e.ToString();
				Logger.Error(e, "Cannot load application");
			}
			return false;
		}

		private void PrintApplicationInfo(GApplicationHolder applicationHolder, TimeSpan ellapsed)
		{
			Logger.Info("	Application:           [{Application}]", applicationHolder.Application);
			if (applicationHolder is GNet48ApplicationHolder nh)
			{
				Logger.Info("	AppDomain.Id:          [{ApplicationDomainId}]", nh.ApplicationDomain.Id);
			}
			Logger.Info("	Application.Name:      [{ApplicationName}]", applicationHolder.ApplicationName);
			Logger.Info("	Application.BinaryDir: [{ApplicationBinaryDir}]", applicationHolder.ApplicationBinaryDir);
			Logger.Info("	Application.RootDir:   [{ApplicationRootDir}]", applicationHolder.ApplicationRootDir);
			Logger.Info("	WhenCreated:           [{WhenCreated}]", applicationHolder.WhenCreated);
			Logger.Info("	StartupTime:           [{ts}(s)]", ellapsed.TotalSeconds);
			Logger.Info("");
		}

		/// <summary>
		/// The global stop event is set before any holder is disposed. Holders are then disposed
		/// one by one, the list is cleared and the context stopped.
		/// </summary>
		public void StopApplications()
		{
			ApgApplication.StopApplicationGlobalEvent.Set();
			foreach (var applicationHolder in ApgApplication.ApplicationHolders)
			{
				DisposeApplicationHolder(applicationHolder);
			}
			ApgApplication.ApplicationHolders.Clear();

			ApgApplication.Stop();
		}

		public GApplicationHolder FindAppHolderByAppName(string appName)
		{
			return ApgApplication.ApplicationHolders.FirstOrDefault(ah => ah.ApplicationName == appName);
		}
		/// <summary>
		/// An app that is running is disposed first, so this call also restarts it. An unknown name
		/// returns false.
		/// </summary>
		bool IGAppServerHost.StartApplicationByName(string appName)
		{
			var appHolder = FindAppHolderByAppName(appName);
			if (appHolder?.Application != null)
				DisposeApplicationHolder(appHolder);
			return appHolder != null && StartApplication(appHolder);
		}

		/// <summary>
		/// Returns at once if already running. Order matters. Message storage is registered first
		/// with a small buffer. Then the context is created and configured, configuration and
		/// archiver are registered and logging is initialised. Buffered messages are replayed, the
		/// buffer is resized, apps start, and logging is reconfigured.
		/// </summary>
		public void Start()
		{
			if ( ApgApplication?.Running ?? false )
				return;

			// Capacity 100 holds messages until the configured limit is known.
			GAppMessageStorage appMessageStorage = new GAppMessageStorage(100);
			GComponentCatalog.Register<IGAppMessageStorage>(appMessageStorage);
			// The callback builds IIS config, configures the app with it and starts unified
			// logging in the config's log directory.
			GComponentCatalog.Register<IGAppServerContext>(GApplicationLoader.RegisterAndStart<GApgApplication>(
				new Dictionary<string, string> { { "APPLICATION_NAME", Faze }, { "START_TELEMETRY", "false" } },
					app =>
					 {
						var appServerConfig = GAppServerConfigProvider.CreateIISAppServerConfig();
						 app.Configure(appServerConfig);
						 GUnifiedLogging.Start(Faze, () => new Dictionary<string, string>
						 {
							 { "logdir", appServerConfig.LogDir }
						 });
					 }));

			GComponentCatalog.Register<IGSystemConfiguration>(new ApgSystemConfiguration(ApgApplication.ServerAppConfig.LogDir));
			GComponentCatalog.Register<IGMessageObjectArchiver>(new GMessageObjectArchiver());


			ReconfigureLogging(true);

			// Replays messages stored before logging was initialised through Logger at Debug
			// level. This must precede the resize below, which empties the buffer.
			foreach (var startLogMessage in ((IGAppMessageStorage)appMessageStorage).LoadAll())
			{
				Logger.Debug(startLogMessage);
			}

			// Resizing replaces the buffer, discarding what was replayed above.
			appMessageStorage.SetStorageLogsLimit(ApgApplication.ServerAppConfig.StorageLogsLimit);

			PrintStartupInfo();
			
			LoadAndStartApplications();

			// Set only after apps load, so Running reports false throughout startup.
			ApgApplication.Running = true;

			// after all applications are loaded, re-load configuration to all application for services
			GComponentCatalog.Register<IGSystemConfiguration>(new GStandaloneApplicationSystemConfiguration(ApgApplication.GetConfiguration()));

			// Keeps NLog variables across reloads, sets revize from the now-standalone
			// configuration, and adds ApgMemoryTarget when enabled, passing StorageLogsLimit.
			global::NLog.LogManager.Setup()
				.SetupExtensions( _ =>
				{
					_.LogFactory.KeepVariablesOnReload = true;
					_.LogFactory.Configuration.Variables["revize"] = Revize;

					ApgMemoryTarget.AddSelfWhenEnabled(
						_.LogFactory, ApgApplication.ServerAppConfig.StorageLogsLimit
					);
				});

			// The second call skips GLogManager.Initialize and only reapplies config to existing
			// loggers.
			ReconfigureLogging(false);
		}
		private void PrintStartupInfo()
		{
			Logger.Info("Core server [logging started]...");
			Logger.Info("-----------------------------------------------------------------------------------");
			Logger.Info($"- Runtime information");
			Logger.Info($"-");
			Logger.Info("- AppDomain.Id:      {AppDomain.CurrentDomain.Id}", AppDomain.CurrentDomain.Id);
			if (ApgApplication.ServerAppConfig.SingleAppMode)
			{
				Logger.Warn("- SingleAppMode:        [{SingleAppMode}]", ApgApplication.ServerAppConfig.SingleAppMode);
			}
			else
			{
				Logger.Info("- SingleAppMode:        [{SingleAppMode}]", ApgApplication.ServerAppConfig.SingleAppMode);
			}
			Logger.Info("- AppServerRoot:     {AppServerRoot}", ApgApplication.ServerAppConfig.AppServerRoot);
			Logger.Info("- AppsRoot:          {AppsRoot}", ApgApplication.ServerAppConfig.AppsRoot);
			Logger.Info("- AutoStartApps:     {AutoStartApps}", ApgApplication.ServerAppConfig.AutoStartApps);
			Logger.Info("- ScanPattern:       {ScanPattern}", ApgApplication.ServerAppConfig.ScanPattern);
			Logger.Info($"-");
			Logger.Info("-");
			Logger.Info($"- Container information");
			Logger.Info("-----------------------------------------------------------------------------------");
			PrintAppsConfig(ApgApplication.ServerAppConfig);
			Logger.Info("- READY!");
		}

		private void PrintAppsConfig(AppServerConfig serverAppConfig)
		{
			Logger.Info("- Configured app(s): ({appsCount})", serverAppConfig.Apps.Count);
			Logger.Info("-----------------------------------------------------------------------------------");
			foreach (var appConfig in serverAppConfig.Apps)
			{
				PrintAppConfig(appConfig);
			}
			Logger.Info("");
		}

		private void PrintAppConfig(AppConfig appConfig)
		{
			Logger.Info("	-- Name:              [{name}]", appConfig.Name);
			Logger.Info("	-- Enabled:           [{enabled}]", appConfig.Enabled);
			Logger.Info("	-- AppRootDir:        [{appRootDir}]", appConfig.AppRootDir);
			Logger.Info("	-- AppBinDir:         [{appBinDir}]", appConfig.AppBinDir);
			Logger.Info("	-- TicketSecureMode:  [{ticketSecureMode}]", appConfig.TicketSecureMode);
		}

		/// <summary>
		/// Each step is isolated. ESL meta stop and app stop failures go into LastError, the later
		/// one overwriting, and do not block holder.Stop. The ESL register may be unregistered.
		/// </summary>
		private bool DisposeApplicationHolder(GApplicationHolder appHolder)
		{
			try
			{
				GComponentCatalog.Mediate<IGEslMetaRegister>()?.Stop(appHolder);
			}
			catch (Exception e)
			{
				appHolder.LastError = e.ToString();
			}
			try
			{
				appHolder.Application?.Stop();
			}
			catch (Exception e)
			{
				appHolder.LastError = e.ToString();
			}
			appHolder.Stop( ApgApplication.ServerAppConfig );
			return true;
		}

		public void Stop()
		{
			// Cleared first, so Running reports false while holders are being disposed.
			ApgApplication.Running = false;
			StopApplications();
			Logger.Info("Core server [stopped]...");
		}

		/// <summary>
		/// Initialises GLogManager only on the first call and only once the context exists. Every
		/// call reapplies configuration to existing loggers and resumes logging.
		/// </summary>
		private void ReconfigureLogging(bool firstTime)
		{
			if (firstTime && ApgApplication != null )
			{
				GLogManager.Initialize(ApgApplication.ServerAppConfig.LogDir, Faze);
			}

			global::NLog.LogManager.LogFactory.ReconfigExistingLoggers();
			global::NLog.LogManager.LogFactory.ResumeLogging();

			Logger.Info("Logging re-configured");
		}

		#region IGAppServerHost interface implementation
		/// <summary>
		/// Reports false when no application context exists.
		/// </summary>
		bool IGAppServerHost.Running => ApgApplication?.Running ?? false;

		#endregion
	}
}
