/*
 * Gives the OAuth layer its server-side runtime. Profiles are loaded as GDbOAuthProfile by
 * identifier, and the token storage, user agent and system configuration are resolved from
 * GServiceCatalog on every access rather than held.
 */
using Newtonsoft.Json;

using System;

using Telvovio.General.ApplicationInterface;
//using Telvovio.General.Auth.OAuth;

namespace Telvovio.General.ApplicationServer
{
    internal sealed class OAuthServerRuntime : IGOAuthRuntime
    {
        IGOAuthProfile IGOAuthRuntime.LoadProfile(GString profile)
        {
            // The GString identifier is converted explicitly to string before the profile is
            // built.
            return new GDbOAuthProfile((string)profile);
        }

        private static IGSystemConfiguration SystemConfiguration
        {
            get
            {
                return GServiceCatalog.Mediate<IGSystemConfiguration>();
            }
        }

        bool IGOAuthRuntime.IsWebapplication
        {
            get
            {
                // The application counts as a web application when the ApplicationType parameter
                // starts with GCommon.WebApplication; a missing parameter is read as an empty
                // string.
                return SystemConfiguration.GetSystemParameter("ApplicationType", "").StartsWith(GCommon.WebApplication);
            }
        }

        IOAuthTokenStorage IGOAuthRuntime.TokenStorage
        {
            get
            {
                return GServiceCatalog.Mediate<IOAuthTokenStorage>();
            }
        }

        IOAuthUserAgent IGOAuthRuntime.UserAgent
        {
            get
            {
                return GServiceCatalog.Mediate<IOAuthUserAgent>();
            }
        }
    }
}
