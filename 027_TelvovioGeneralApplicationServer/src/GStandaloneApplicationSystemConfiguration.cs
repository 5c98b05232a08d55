/*
 * Supplies system parameters for an application running outside a host. It combines fixed values,
 * values from the first *.tst file in RootDir, and appSettings entries. Unrecognized names fall
 * back to appSettings, then to the caller's default, and every result is trace-logged.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Security;
using System.IO;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    public class GStandaloneApplicationSystemConfiguration : IGSystemConfiguration
    {
        static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        protected readonly string RootDir;
      
        protected virtual string GetAppSetting(string key, string defaultValue)
        {
            // A missing key yields the default, but a key present with an empty value returns the
            // empty string.
            return ConfigurationManager.AppSettings[key] ?? defaultValue; //fallback to default value
        }

        public GStandaloneApplicationSystemConfiguration(string rootDir)
        {
            this.RootDir = rootDir;
        }

        public GStandaloneApplicationSystemConfiguration()
        {
            this.RootDir = AppDomain.CurrentDomain.BaseDirectory;
        }

        [SecuritySafeCritical]
        virtual public string GetSystemParameter(string name, string defaultValue)
        {
            string ret;
            switch (name)
            {
                case "AllowUnstrustedSslCertificate":
                    ret = "false";
                    break;
                case "Profile":
                    ret = GetAppSetting(name, defaultValue);
                    // An empty result, from the setting or the default, is replaced by the faze
                    // read from the .tst file.
                    ret = ret == String.Empty ? Revize.Faze : ret;
                    break;
                case "Faze":
                    ret = Revize.Faze;
                    break;
                case "RootDir":
                    ret = RootDir;
                    break;
                case "Revize":
                    ret = Revize.Revize;
                    break;
                case "ComputerName":
                    ret = Environment.GetEnvironmentVariable("COMPUTERNAME");
                    break;
                default:
                    ret = GetAppSetting(name, defaultValue);
                    break;
            }
            LOG.Trace($"IGSystemConfiguration.[{name}] => {ret ?? "NULL"}");
            return ret;
        }

        private GRevize Revize
        {
            // A new GRevize is built on every access, so each such request rereads the .tst file.
            get { return new GRevize(TstRevize); }
        }

        private string TstPath
        {
            get
            {
                // serazeno primitivne bereme 1. .tst
                return new DirectoryInfo(RootDir).EnumerateFiles("*.tst").OrderBy(d => d.Name).First().FullName;
            }
        }

        private string TstRevize
        {
            // Takes the first line starting with revize= and keeps the text after its last equals
            // sign; with no .tst file or no such line, First throws.
            get { return File.ReadAllLines(TstPath).First(line => line.StartsWith("revize=")).Split('=').Last(); }
        }
    }
}
