/*
 * Shared base for the request managers: subclasses supply a logger, a message handler returning a
 * ResultDto and a version check, and this class turns two dotted version strings into a
 * VersionStateEnum by comparing their first two parts.
 */
using System;
using System.Text;

namespace Telvovio.Calletix.NativeClient
{
    /// <summary>
    /// Base class for request processors
    /// </summary>
    public abstract class GBaseManager
    {
        public static bool logRequired { get; set; } = false;

        /// <summary>
        /// Backing field that the subclasses' Logger getters fill on first use.
        /// </summary>
        protected GNativeClientLogger _logger;

        public abstract GNativeClientLogger Logger { get; }

        protected static string getUTF8String(string response)
        {
            // Round-trips the text through UTF-8 bytes, so characters UTF-8 cannot encode, such as
            // lone surrogates, come back as the replacement character.
            return Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(response));
        }

        public abstract ResultDto ProcessMessage(GMessage message);

        public abstract VersionStateDto CheckVersion(string version, string request);

        protected string unknownVersionState = VersionStateEnum.unknownState.ToString();

        /// <summary>
        /// requestedVersion is the version declared on the handling method and versionFromBrowser
        /// is the caller's; a null becomes "-1". Only the first two dot parts count, and
        /// Convert.ToInt32 throws on non-numeric text. Examples: "1.0" vs "1.0" gives
        /// actualVersion, "1.3" vs "1.2" gives oldWebApp, "1.0" vs "1.2" stays canUpdate, "1" vs
        /// "2" gives updateNeeded, and "2" vs "1" gives oldWebApp.
        /// </summary>
        protected VersionStateEnum CompareVersions(string requestedVersion, string versionFromBrowser)
        {
            var returned = VersionStateEnum.unknownState;

            string[] extensionResult = (requestedVersion ?? "-1").Split('.');
            string[] resultFromBrowser = (versionFromBrowser ?? "-1").Split('.');
            if (extensionResult[0] == resultFromBrowser[0])
            {
                returned = VersionStateEnum.canUpdate;
                if (extensionResult.Length > 1 && resultFromBrowser.Length > 1)
                {
                    if (extensionResult[1] == resultFromBrowser[1])
                    {
                        returned = VersionStateEnum.actualVersion;
                    }
                    else if (Convert.ToInt32(resultFromBrowser[1]) < Convert.ToInt32(extensionResult[1]))
                    {
                        returned = VersionStateEnum.oldWebApp;
                    }
                }
                else if (extensionResult.Length == 1 && resultFromBrowser.Length == 1)
                {
                    returned = VersionStateEnum.actualVersion;
                }
                else if (extensionResult.Length > 1)
                {
                    // The majors match but only the declared version has a minor part, e.g. "1.0"
                    // vs "1", so the caller counts as older.
                    returned = VersionStateEnum.oldWebApp;
                }
            }
            else
            {
                if (Convert.ToInt32(resultFromBrowser[0]) > Convert.ToInt32(extensionResult[0]))
                {
                    returned = VersionStateEnum.updateNeeded;
                }
                else
                {
                    returned = VersionStateEnum.oldWebApp;
                }
            }
            return returned;

        }
    }
}
