/*
 * Builds the app server configuration: either from apps.config in the base directory, from a
 * config object that is passed in, or for a single application directory. Each application's
 * settings come from an apg.config file in its own directory. When the server config lists no
 * apps, every matching subdirectory of AppsRoot is scanned and the results are used as the list.
 * When it does list apps, the scanned configs replace listed entries that have the same Name, and
 * the others are appended. FillDefaultValues fills in name, root, bin and log directories that are
 * missing from each app.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Telvovio.App.Interface.Config;
using Telvovio.General;

namespace Telvovio.App.Server
{
    public sealed class GAppServerConfigProvider
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        private const string APP_SERVER_CONFIG_FILE_NAME = "apps.config";
        private const string APP_CONFIG_FILE_NAME = "apg.config";

        /// <summary>
        /// Used to fill AppServerRoot and AppsRoot when they are missing from apps.config. Only the
        /// file-system path sets it.
        /// </summary>
        private string AppServerRoot;

        private GAppServerConfigProvider()
        {
        }

        private static XmlSerializer AppConfigSerializer
        {
            get { return GSerializerFactory.GetXmlSerializer(typeof(AppConfig)); }
        }

        private static XmlSerializer AppServerConfigSerializer
        {
            get { return GSerializerFactory.GetXmlSerializer(typeof(AppServerConfig)); }
        }

        public static AppServerConfig CreateIISAppServerConfig()
        {
            return(new GAppServerConfigProvider()).CreateAppServerConfig_FileSystem();
        }

        private AppServerConfig CreateAppServerConfig_FileSystem()
        {
            AppServerRoot = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).FullName;
            // File.OpenRead throws when apps.config is missing, so this path needs the file to
            // exist.
            return UpdateAppServerConfig(BuildServerConfigFromFile(GetConfigFilePath(AppServerRoot)));
        }

        public static AppServerConfig Create(AppServerConfig appServerConfig)
        {
            return (new GAppServerConfigProvider()).UpdateAppServerConfig(appServerConfig);
        }

        public static AppServerConfig Create(string appServerRoot, string appName)
        {
            var me = new GAppServerConfigProvider();
            // The app directory is appServerRoot combined with appName. If its apg.config is
            // missing or fails to load, the Apps list holds one null entry.
            var appConfig = me.TryLoadAppConfig(Path.Combine(appServerRoot, appName));
            var appServerConfig = new AppServerConfig
            {
                SingleAppMode = true,
                AutoStartApps = true,
                AppServerRoot = appServerRoot,
                Apps = new List<AppConfig> { appConfig },
                Tables = string.Empty,
            };
            return appServerConfig;
        }

        private string GetConfigFilePath(string appServerRoot)
        {
            return Path.Combine(appServerRoot, APP_SERVER_CONFIG_FILE_NAME);
        }

        private AppServerConfig BuildServerConfigFromFile(string serverConfigFileName)
        {
            LOG.Info($"Loading appserver config from: [{serverConfigFileName}]");
            AppServerConfig serverConfiguration = null;
            using (var fileStream = File.OpenRead(serverConfigFileName))
            {
                serverConfiguration = AppServerConfigSerializer.Deserialize(fileStream) as AppServerConfig;
            }

            // Empty roots in the file fall back to the server's base directory.
            if (string.IsNullOrEmpty(serverConfiguration.AppServerRoot)) serverConfiguration.AppServerRoot = AppServerRoot;
            if (string.IsNullOrEmpty(serverConfiguration.AppsRoot)) serverConfiguration.AppsRoot = AppServerRoot;

            return serverConfiguration;
        }

        private AppConfig TryLoadAppConfig(string applicationRootDir)
        {
            try
            {
                string appConfigFileName = Path.Combine(applicationRootDir, APP_CONFIG_FILE_NAME);
                if (File.Exists(appConfigFileName))
                {
                    using (var fileStream = File.OpenRead(appConfigFileName))
                    {
                        AppConfig appConfig = AppConfigSerializer.Deserialize(fileStream) as AppConfig;
                        // Only a null AppRootDir is replaced; an empty string is left for
                        // FillDefaultValues to handle.
                        if (appConfig.AppRootDir == null) appConfig.AppRootDir = applicationRootDir;
                        LOG.Trace("Loaded configuration file: [{appConfigFileName}]", appConfigFileName);
                        return appConfig;
                    }
                }
                else
                {
                    LOG.Trace("Directory {dir} does not contain [apg.config] file - ignoring this dir", applicationRootDir);
                    return null;
                }
            }
            catch (Exception e)
            {
                // Read and deserialize errors are logged and turned into null, so one bad
                // directory does not stop the scan.
                LOG.Error(e, "Cannot load application from: {dir}", applicationRootDir);
                return null;
            }
        }

        private AppServerConfig UpdateAppServerConfig(AppServerConfig appServerConfig)
        {
            if (appServerConfig.Apps == null || appServerConfig.Apps.Count == 0)
            {
                appServerConfig.Apps = LoadConfigsFromDirectory(appServerConfig).ToList();
            }
            else
            {
                return MergeChildToAppServerConfig(LoadConfigsFromDirectory(appServerConfig).ToList(), appServerConfig);
            }

            return appServerConfig;
        }

        private AppServerConfig MergeChildToAppServerConfig(List<AppConfig> childConfigs, AppServerConfig appServerConfig)
        {
            // The loop runs backward so that RemoveAt(i) does not shift the indices still to be
            // visited. Example: with scanned [A, B, C] and listed [B], i=2 finds no match, i=1
            // replaces listed B and removes it, i=0 finds no match, and A and C are then appended.
            for (int i = childConfigs.Count - 1; i >= 0; i--)
            {
                var childAppConfig = FillDefaultValues(appServerConfig, childConfigs[i]);
                for (int j = 0; j < appServerConfig.Apps.Count; j++)
                {
                    if (appServerConfig.Apps[j].Name == childAppConfig.Name)
                    {
                        appServerConfig.Apps[j] = childAppConfig;
                        childConfigs.RemoveAt(i);
                        break;
                    }
                }
            }

            foreach(var childConfig in childConfigs)
                appServerConfig.Apps.Add(FillDefaultValues(appServerConfig, childConfig));

            return appServerConfig;
        }


        private IEnumerable<AppConfig> LoadConfigsFromDirectory(AppServerConfig appServerConfig)
        {
            // The query is lazy: directories are only read when the caller enumerates the result,
            // and both callers do this at once through ToList.
            return (new DirectoryInfo(appServerConfig.AppsRoot)).EnumerateDirectories()
                .Where(dirInfo => MatchesScanPattern(appServerConfig, dirInfo))
                .Select((DirectoryInfo appDirInfo) => TryLoadAppConfig(appDirInfo.FullName))
                .Where(appConfig => appConfig != null)
                .Select(appConfig => FillDefaultValues(appServerConfig, appConfig));
        }

        private bool MatchesScanPattern(AppServerConfig appServerConfig, DirectoryInfo dirInfo)
        {
            // With no pattern, every subdirectory is accepted. Otherwise the regex is tested
            // against the directory name only, and it matches anywhere in the name unless the
            // pattern is anchored.
            var scanPattern = GetRegexByConfig(appServerConfig);
            if (scanPattern != null)
            {
                LOG.Trace("Matching by regex: {regex}", scanPattern.ToString());
                return scanPattern.IsMatch(dirInfo.Name);
            }
            return true;
        }

        private Regex _ScanPattern;

        private Regex GetRegexByConfig(AppServerConfig appServerConfig)
        {
            // The regex is built from the first config seen and cached for the life of this
            // provider instance. Each public entry point creates a new instance.
            if (!string.IsNullOrEmpty(appServerConfig.ScanPattern) && _ScanPattern == null)
            {
                _ScanPattern = new Regex(appServerConfig.ScanPattern, RegexOptions.Compiled);
            }
            return _ScanPattern;
        }

        private AppConfig FillDefaultValues(AppServerConfig appServerConfig, AppConfig appConfig)
        {
            // Name is filled first because AppRootDir and LogDir below are built from it.
            if (string.IsNullOrEmpty(appConfig.Name))
                appConfig.Name = GAppFazeReader.TryLoadRevize(appConfig.AppRootDir);

            if (string.IsNullOrEmpty(appConfig.AppRootDir))
                appConfig.AppRootDir = Path.Combine(appServerConfig.AppsRoot, appConfig.Name);

            if (string.IsNullOrEmpty(appConfig.AppBinDir))
                appConfig.AppBinDir = Path.Combine(appConfig.AppRootDir, "bin");

            if (string.IsNullOrEmpty(appConfig.LogDir))
                appConfig.LogDir = Path.Combine(appServerConfig.LogDir, appConfig.Name);

            return appConfig;
        }
    }
}
