/*
 * Answers the "Archive-path" system parameter with a per-day subfolder of the archive path given
 * at construction, and creates that folder if it is missing. Every other parameter falls through
 * to the base standalone configuration. The folder is worked out again on each lookup, so a
 * process that runs past midnight starts getting the next day's folder.
 */
using Telvovio.General;
using System;
using System.IO;

namespace Telvovio.App.Server
{
    public sealed class ApgSystemConfiguration : GStandaloneApplicationSystemConfiguration
    {
        #region Private field(s)

        private readonly string ArchivePath;

        #endregion

        #region Constructor(s)            

        public ApgSystemConfiguration(string archivePath)
        {
            ArchivePath = archivePath;
        }

        #endregion              

        #region IGSystemConfiguration(Core) Members

        public override string GetSystemParameter(string name, string defaultValue)
        {
            if (name == "Archive-path")
            {
                return GetApgArchivePath();
            }

            return base.GetSystemParameter(name, defaultValue);
        }

        #endregion

        #region Private method(s)

        private string GetApgArchivePath()
        {
            var fullPath = EnsureLogFolderDay(ArchivePath);
            return fullPath;
        }

        private static string EnsureLogFolderDay(string logFolder)
        {
            // The subfolder is named from the local date in yyyy-MM-dd form, so all lookups on one
            // day share a single folder.
            var path = Path.Combine(logFolder
                , $"{DateTime.Now:yyyy-MM-dd}");

            // Creating the folder only when it is absent keeps repeated lookups on the same day
            // cheap.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            return path;
        }

        #endregion
    }
}
