using System.Collections.Generic;
using System.Net.Http;

namespace Telvovio.General {
    /// <summary>
    /// Gets the access token of one OAuth service and profile by the profile's flow (authorization
    /// code, client credentials, device flow …), from the token storage or from the identity provider.
    /// </summary>
    public interface IOAuthTokenProvider {
        /// <summary>Name of the flow (shown in the log).</summary>
        string Name { get; }

        /// <summary>A valid access token: the stored one, a refreshed one or a newly negotiated one.</summary>
        OAuthTokenSecret NegotiateAccessToken();

        /// <summary>
        /// Goes on with the flow with what the identity provider sent back (code, state, admin
        /// consent …); returns the page shown to the user.
        /// </summary>
        string ExecuteTokenExtension(Dictionary<OAuthTokenType, string> tokens);
    }

    /// <summary>Creates the token provider of a service and an OAuth profile (registered in the service catalog).</summary>
    public interface IGOAuthTokenProviderFactory {
        /// <summary>Provider for the service and the profile (ixs_oap).</summary>
        IOAuthTokenProvider CreateByProfile(OAuthService service, GString ixs_oap);

        /// <summary>Provider of the flow that issued the state (the callback of an authorization request).</summary>
        IOAuthTokenProvider CreateByState(string state);
    }

    /// <summary>Creates HTTP clients that send the bearer token of a service and an OAuth profile.</summary>
    public interface IGOAuthHttpClientFactory {
        HttpClient CreateOAuthHttpClient(OAuthService service, GString profile);
    }
}
