/*
 * Supplies system parameters for a standalone process. Some names get fixed answers, the machine
 * name or the root directory. Faze and Revize come from the first *.tst file in the root
 * directory, read again on every request. Every other name comes from appSettings, or the caller's
 * default when the key is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Telvovio.General;

namespace Telvovio.App.Server
{
    public class GStandaloneApplicationSystemConfiguration : IGSystemConfiguration
    {
        protected virtual String GetAppSetting(String key, String defaultValue)
        {
            return System.Configuration.ConfigurationManager.AppSettings[key] ?? defaultValue;
        }

        private readonly String RootDir;
        /// <summary>
        /// When the dictionary has no APPLICATION_ROOT_DIR key, RootDir stays null and "RootDir"
        /// returns null.
        /// </summary>
        public GStandaloneApplicationSystemConfiguration(Dictionary<String, String> appConfigSet)
        {
            if (appConfigSet.ContainsKey("APPLICATION_ROOT_DIR"))
            {
                this.RootDir = appConfigSet["APPLICATION_ROOT_DIR"];
            }
        }

        public GStandaloneApplicationSystemConfiguration()
        {
            this.RootDir = AppDomain.CurrentDomain.BaseDirectory;
        }

        public virtual string GetSystemParameter(String name, String defaultValue)
        {
            switch (name)
            {
                // This is always "false", whatever the settings say.
                case "AllowUnstrustedSslCertificate": return "false";
                case "Profile":
                    string value = this.GetAppSetting(name, defaultValue);
                    // An empty Profile value breaks out and returns Faze. For example, a missing
                    // key with default "" gives Faze.
                    if (value != String.Empty) return value;
                    break;
                case "Faze": return Revize.Faze;
                case "RootDir": return this.RootDir;
                case "Revize": return Revize.Revize;
                case "ComputerName": return Environment.MachineName;
                default: return this.GetAppSetting(name, defaultValue);
            }

            return Revize.Faze;
        }

        /// <summary>
        /// A new GRevize is built on every access, so each Faze or Revize lookup reads the file
        /// again.
        /// </summary>
        private GRevize Revize => new GRevize(this.GetTstRevize());

        private string GetTstPath()
        {
            // The .tst file that comes first by name is used. First throws
            // InvalidOperationException when the folder has no .tst file.
            return new DirectoryInfo(this.RootDir)
                .EnumerateFiles("*.tst")
                .OrderBy(d => d.Name)
                .First()
                .FullName;
        }

        private string GetTstRevize()
        {
            // Takes the first line starting with "revize=" and returns the text after its last
            // '='. For example, "revize=A=B" gives "B".
            return File
                .ReadAllLines(this.GetTstPath())
                .First(line => line.StartsWith("revize="))
                .Split('=')
                .Last();
        }
    }
}
