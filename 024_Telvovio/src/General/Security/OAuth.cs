using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Telvovio.General {
    /// <summary>
    /// Provider of an OAuth service. Microsoft 365 and Entra ID are one provider (the flows build
    /// the Microsoft login URLs for Microsoft365 and the token URLs and scopes for MicrosoftEntraId).
    /// </summary>
    public enum OAuthServiceProvider {
        Microsoft365 = 1,
        Google = 3,
        CSAS = 4,
        Telvovio = 5,
    }

    /// <summary>OAuth 2.0 grant used to obtain a token.</summary>
    public enum OAuthFlow {
        Default = 0,
        AuthorizationCode = 1,
        ResourceOwnerPasswordCredentials = 2,
        ClientCredentials = 3,
        DeviceFlow = 4,
        ManagedIdentity = 5,
    }

    /// <summary>Service a token is for.</summary>
    public enum OAuthService {
        UnKnown = 0,
        ExchangeSmtp = 1,
        ExchangePop = 2,
        EwsApi2016 = 3,
        KeyVault = 4,
        ManagedIdentity = 5,
        LedgerService = 6,
        CognitiveServices = 7,
        Intune = 8,
        BankGateway = 9,
        CSASBankPayment = 10,
        CSASBankDecoupled = 11,
        AzureOpenAIv1 = 12,
        ČSAS = 13,
        ČSAS_SandboxTesting = 14,
        /// <summary>Access of an outside application to this one (the application server issues the tokens).</summary>
        ExternalAccess = 15,
    }

    /// <summary>Kind of a stored token.</summary>
    public enum OAuthTokenType {
        UnKnown = 0,
        AccessToken = 1,
        RefreshToken = 2,
        State = 3,
        CodeVerifier = 4,
        Code = 5,
        AuthCode = 6,
        DeviceCode = 7,
        AdminConsent = 8,
        Secret = 9,
    }

    /// <summary>
    /// A token of an OAuth service: its text, kind, expiry, the service, scope and profile it
    /// belongs to and the service scopes it grants. A Null token (not found) does not exist.
    /// </summary>
    public class OAuthTokenSecret : IPasswordSecret {
        private readonly bool m_bExists;

        public OAuthTokenSecret(string secretValue, OAuthTokenType tokenType, DateTime expiresAt, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes)
            : this(secretValue, tokenType, expiresAt, service, secretScope, profile, serviceScopes, secretValue != null) {
        }

        /// <summary>Token that expires the given number of seconds from now.</summary>
        public OAuthTokenSecret(string secret, OAuthTokenType type, int expiresIn, OAuthService service, SecretScope scope, GString profile, IEnumerable<string> serviceScopes)
            : this(secret, type, DateTime.Now.AddSeconds(expiresIn), service, scope, profile, serviceScopes) {
        }

        public OAuthTokenSecret(string secretValue, OAuthTokenType tokenType, TimeSpan expiresIn, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes)
            : this(secretValue, tokenType, DateTime.Now.Add(expiresIn), service, secretScope, profile, serviceScopes) {
        }

        private OAuthTokenSecret(string secretValue, OAuthTokenType tokenType, DateTime expiresAt, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes, bool exists) {
            Secret = secretValue;
            TokenType = tokenType;
            ExpiresAt = expiresAt;
            Service = service;
            Scope = secretScope;
            Profile = profile;
            ServiceScopes = serviceScopes == null ? new string[0] : serviceScopes.ToArray();
            m_bExists = exists;
        }

        /// <summary>A token not found, carrying the keys it was looked for by.</summary>
        public static OAuthTokenSecret Null(OAuthTokenType tokenType, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes) {
            return new OAuthTokenSecret(null, tokenType, DateTime.MinValue, service, secretScope, profile, serviceScopes, false);
        }

        public static OAuthTokenSecret Null(OAuthTokenType tokenType) {
            return Null(tokenType, OAuthService.UnKnown, SecretScope.Unknown, null, null);
        }

        public string Secret { get; private set; }
        public OAuthTokenType TokenType { get; private set; }
        public DateTime ExpiresAt { get; private set; }
        public OAuthService Service { get; private set; }
        public SecretScope Scope { get; private set; }
        public GString Profile { get; private set; }
        public IEnumerable<string> ServiceScopes { get; private set; }

        public bool Exists {
            get { return m_bExists; }
        }

        string ISecret.VaultId {
            get { return "OAuth"; }
        }

        string ISecret.Path {
            get { return Service + "/" + TokenType + "/" + (Profile == null ? string.Empty : Profile.ToString()); }
        }

        /// <summary>Whether the token has not expired yet.</summary>
        public bool IsTimeValid() {
            return ExpiresAt > DateTime.Now;
        }

        /// <summary>Whether the token is the one of these keys (the service scopes in any order).</summary>
        public bool TokenEquals(OAuthTokenType tokenType, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes) {
            return TokenType == tokenType && Service == service && Scope == secretScope
                && string.Equals(ProfileText(Profile), ProfileText(profile), StringComparison.Ordinal)
                && new HashSet<string>(ServiceScopes).SetEquals(serviceScopes ?? new string[0]);
        }

        /// <summary>Whether the other token is this one: the same keys and the same content.</summary>
        public bool EQ(OAuthTokenSecret other) {
            return other != null && TokenEquals(other.TokenType, other.Service, other.Scope, other.Profile, other.ServiceScopes)
                && string.Equals(Secret, other.Secret, StringComparison.Ordinal);
        }

        /// <summary>Whether the token is of the kind and has the content given (a state or a code).</summary>
        public bool TokenEqualsBy(string content, OAuthTokenType tokenType) {
            return TokenType == tokenType && string.Equals(Secret, content, StringComparison.Ordinal);
        }

        private static string ProfileText(GString profile) {
            return profile == null || profile.IsNull ? string.Empty : profile.Value.Trim();
        }

        public virtual void Dispose() {
        }

        public override string ToString() {
            return TokenType + " for " + Service + " (" + Scope + ", profile " + ProfileText(Profile) + "), expires " + ExpiresAt.ToString("s") + (Exists ? string.Empty : ", not found");
        }
    }

    /// <summary>Storage of OAuth tokens (database or file).</summary>
    public interface IOAuthTokenStorage {
        OAuthTokenSecret ReadToken(OAuthTokenType tokenType, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes);
        OAuthTokenSecret StoreToken(OAuthTokenSecret token);
        void InvalidateToken(OAuthTokenSecret token);
        OAuthTokenSecret FindTokenByContent(string content, OAuthTokenType tokenType);
        void RemoveExpiredTokens(OAuthTokenType[] authTokenTypes);
    }

    /// <summary>What shows the user the steps of an OAuth login (a browser, a user code).</summary>
    public interface IOAuthUserAgent {
        string Name { get; }
        CancellationToken StopToken { get; }
        void ShowUserCode(IPasswordSecret userCodeSecret);
        void StartBrowser(Uri uri);
    }
}
