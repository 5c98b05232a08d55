/*
 * Provides the OAuth runtime for the APG server. Profiles are read from OAuth.json in the root
 * directory on every call. The web-application flag comes from system configuration, and token
 * storage and the user agent come from the component catalog on each access.
 */
using System;
using System.IO;
using System.Linq;

using Telvovio.General;

namespace Telvovio.App.Server
{
    public sealed class OAuthApgServerRuntime : IGOAuthRuntime
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
        private readonly string RootDir;

        public OAuthApgServerRuntime(string rootDir)
        {
            this.RootDir = rootDir;
        }

        IGOAuthProfile IGOAuthRuntime.LoadProfile(GString profile)
        {
            string path = Path.Combine(this.RootDir, "OAuth.json");
            Logger.Trace("Loading APG-OAuth profile: [{profile}]{path}", profile, path);
            using (var stream = File.OpenRead(path))
            {
                // Returns the first profile whose Id matches exactly under a culture-sensitive
                // comparison, or null when none matches. File.OpenRead throws when OAuth.json is
                // absent.
                return GJsonOAuthProfile.LoadProfiles(stream).FirstOrDefault(p => string.Compare(p.Id, (string)profile) == 0);
            }
        }

        private IGSystemConfiguration SystemConfiguration => GComponentCatalog.Mediate<IGSystemConfiguration>();

        /// <summary>
        /// True only when ApplicationType begins with GCommon.WebApplication; an unset parameter
        /// gives an empty string and so false.
        /// </summary>
        bool IGOAuthRuntime.IsWebapplication => this.SystemConfiguration.GetSystemParameter("ApplicationType", String.Empty).StartsWith(GCommon.WebApplication);

        IOAuthTokenStorage IGOAuthRuntime.TokenStorage => GComponentCatalog.Mediate<IOAuthTokenStorage>();

        IOAuthUserAgent IGOAuthRuntime.UserAgent => GComponentCatalog.Mediate<IOAuthUserAgent>();
    }
}
