/*
 * Marks an application directory as deployed by writing a fixed-name tag file that holds the
 * configured "Revize" value and the deploy time. Later it recognises such directories by the
 * presence of that file alone. It also checks that a revize string is purely alphanumeric.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Telvovio.General;

namespace Telvovio.App.Server
{
    internal static class DeployTools
    {
        private const string TagFileName = "APG05_Deployed_File.txt";

        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        internal static void CreateDeployTagFile(string appDir)
        {
            var file = Path.Combine(appDir, TagFileName);
            // The two lines are joined with a bare \n whatever the platform.
            var text = string.Join("\n", new[] { "APG-Version: " + Revize
                , $"Deploy-date: {DateTime.Now.ToLocalTime()}"
            });
            File.WriteAllText(file, text);
            LOG.Info("Directory: {appDir} tagged as deployed(deletable)", appDir);
        }

        internal static bool IsCorrectRevize(string revize)
        {
            // An empty string fails because + needs at least one character, and a null argument
            // makes IsMatch throw.
            return new Regex("^[a-zA-Z0-9]+$").IsMatch(revize);
        }

        internal static bool IsDeployedApp(string appDir)
        {
            return File.Exists(Path.Combine(appDir, TagFileName));
        }

        /// <summary>
        /// Falls back to "---" when no Revize parameter is configured, and is resolved through the
        /// component catalog on every read.
        /// </summary>
        private static string Revize => SystemConfiguration.GetSystemParameter("Revize", "---");
        private static IGSystemConfiguration SystemConfiguration =>
            GComponentCatalog.Mediate<IGSystemConfiguration>();
    }
}
