/*
 * Unpacks an uploaded ZIP package into a folder named after the revize under the configured apps
 * root, and marks that folder with a tag file. DeployApp first checks the archive for an
 * apg.config entry, then writes the tag file, then extracts every entry whose resolved path stays
 * inside the folder. IsDeployedApp looks for that same tag file to tell deployed folders apart.
 * IsCorrectRevize checks that a revize string has only ASCII letters and digits.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;

using Telvovio.App.Interface;
using Telvovio.General;

namespace Telvovio.App.Server.Apg
{
    internal static class GAppDeployer
    {
        /// <summary>
        /// CreateDeployTagFile writes this name and IsDeployedApp probes for it, so both always use
        /// the same file.
        /// </summary>
        private const string TagFileName = "APG05_Deployed_File.txt";
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Read from system configuration on every access; it gives "---" when the parameter is not
        /// set.
        /// </summary>
        private static string Revize => SystemConfiguration.GetSystemParameter("Revize", "---");
        private static IGSystemConfiguration SystemConfiguration => GComponentCatalog.Mediate<IGSystemConfiguration>();
        private static GApgApplication ApgApplication => GApgApplication.Current;

        private static void CreateDeployTagFile(string appDir)
        {
            string tagPath = Path.Combine(appDir, GAppDeployer.TagFileName);
            string[] tages = new[]
            {
                "APG-Version: " + Revize,
                $"Deploy-date: {DateTime.Now.ToLocalTime()}"
            };
            // The file has two lines joined by "\n", the revize line first and the local deploy
            // time second.
            string content = string.Join("\n", tages);
            File.WriteAllText(tagPath, content);
            LOG.Info("Directory: {appDir} tagged as deployed(deletable)", appDir);
        }

        internal static bool IsCorrectRevize(string revize)
        {
            // The + needs at least one character, so an empty string fails. For example, "R123"
            // passes and "1.2" fails.
            return new Regex("^[a-zA-Z0-9]+$").IsMatch(revize);
        }

        internal static bool IsDeployedApp(string appDir)
        {
            return File.Exists(Path.Combine(appDir, GAppDeployer.TagFileName));
        }

        internal static GAppDeployStatus DeployApp(string revize, Stream zipStream)
        {
            // The folder is created before the package is checked, so it exists even when Fail is
            // returned.
            string appDir = Path.Combine(ApgApplication.ServerAppConfig.AppsRoot, revize);
            Directory.CreateDirectory(appDir);
            //--- Extract zip
            using (var zip = new ZipArchive(zipStream))
            {
                // do a look-ahead to see the apg.config presence
                if (!zip.Entries.Contains(a => a.Name.Contains("apg.config")))
                {
                    LOG.Error("Invalid ZIP package - [apg.config] not found");
                    return GAppDeployStatus.Fail("Invalid ZIP package - [apg.config] not found");
                }

                // The tag is written before any entry is extracted.
                CreateDeployTagFile(appDir);

                // A single trailing separator is forced so that the prefix test below cannot
                // accept a sibling folder such as "R1x" when the target is "R1".
                string rootDir = Path.GetFullPath(appDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

                // Extract files in the archive
                foreach (var entry in zip.Entries)
                {
                    // Folder entries have an empty Name and a FullName ending in "/"; only the
                    // folder is created for them.
                    if (entry.Name == "" && entry.FullName.EndsWith("/"))
                    {
                        Directory.CreateDirectory(Path.Combine(appDir, entry.FullName));
                        continue;
                    }
                    var toPath = Path.GetFullPath(Path.Combine(appDir, entry.FullName));
                    // Entries whose full path resolves outside rootDir, for example through "..",
                    // are skipped without an error.
                    if (toPath.StartsWith(rootDir, StringComparison.Ordinal))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(toPath));
                        // Overwrite is on, so deploying the same revize again replaces existing
                        // files.
                        entry.ExtractToFile(toPath, true);
                    }
                }

            }

            return GAppDeployStatus.Success();
        }
    }
}
