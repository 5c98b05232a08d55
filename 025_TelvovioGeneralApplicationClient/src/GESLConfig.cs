/*
 * Reads the application settings from eslconfig.json once, on first access to Config, by
 * deserializing the whole file with Json.NET, and keeps the result in a static field for every
 * later read. The loaded settings are logged at debug level with the password hidden.
 */
using System.IO;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationClient
{
    [System.Serializable]
    public sealed class GESLConfig
    {
        private const string CONFIG_PATH = "eslconfig.json";

        static private readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        internal static GESLConfig Config
        {
            get
            {
                if (_Config == null)
                {
                    // If the file is missing or is not valid JSON, the exception propagates and
                    // _Config stays null, so the next access tries to load it again.
                    _Config = Newtonsoft.Json.JsonConvert.DeserializeObject<GESLConfig>(System.IO.File.ReadAllText(ConfigPath()));
                    // The log uses a separate JObject copy, so replacing Password there with "***"
                    // leaves the real password in _Config unchanged.
                    var loggedConfig = _Config == null ? null : Newtonsoft.Json.Linq.JObject.FromObject(_Config);
                    if (loggedConfig != null)
                        loggedConfig["Password"] = "***";
                    LOG.Debug("Loaded config: " + (loggedConfig == null ? "null" : loggedConfig.ToString(Formatting.None)));
                }
                return _Config;
            }
        }

        /// <summary>
        /// The path is built from the AppDomain base directory, not from the current working
        /// directory.
        /// </summary>
        static internal string ConfigPath()
        {
            return Path.Combine(
                new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory).FullName, CONFIG_PATH);
        }

        public string Revize { get; set; }
        public string Faze { get; set; }
        public int Verze { get; set; }
        public int Subverze { get; set; }

        public string AuthServiceUrl { get; set; }
        public string DefaultProfile { get; set; }

        public string User {  get; set; }
        public string Password { get; set; }
        public string AuthenticationType { get; set; }

        private static GESLConfig _Config = null;
    }
}
