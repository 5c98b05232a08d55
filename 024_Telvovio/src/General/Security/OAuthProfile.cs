using System.Collections.Immutable;

namespace Telvovio.General {
    /// <summary>Named extra value of an OAuth profile (e.g. OAUTH_URL).</summary>
    public readonly struct OAuthAttribute {
        public OAuthAttribute(string name, string value) {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }

        public override string ToString() {
            return Name + "=" + Value;
        }
    }

    /// <summary>One OAuth profile: which server, which flow, which client and its secrets.</summary>
    public interface IGOAuthProfile {
        string Id { get; }
        string Name { get; }
        OAuthServiceProvider ServiceProvider { get; }
        OAuthFlow Flow { get; }
        string MS_TenantId { get; }
        string RedirectUrl { get; }
        string ClientId { get; }
        IPasswordSecret ClientSecret { get; }
        IPasswordSecret CSAS_ApiKey { get; }
        CSAS_Types CSAS_Type { get; }
        OAuthPrompt Prompt { get; }
        ImmutableArray<OAuthAttribute> Attributes { get; }
    }

    /// <summary>What the OAuth flows need from the program that runs them: profiles, token storage, user agent.</summary>
    public interface IGOAuthRuntime {
        /// <summary>Profile of the given id, null when there is none.</summary>
        IGOAuthProfile LoadProfile(GString profileId);

        /// <summary>True in a web application (no local browser or console).</summary>
        bool IsWebapplication { get; }

        IOAuthTokenStorage TokenStorage { get; }

        IOAuthUserAgent UserAgent { get; }
    }
}
