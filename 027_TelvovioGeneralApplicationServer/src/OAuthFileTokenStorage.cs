/*
 * Keeps OAuth tokens in a JSON file under the RootDir parameter, named from the Faze parameter.
 * Each interface method takes the per-instance FileLock and loads every token from the file. The
 * tokens are then filtered in memory. InvalidateToken and RemoveExpiredTokens write the kept
 * tokens back through Save, which replaces the whole file. TokenStorageDTO and SerializedToken
 * give the on-disk shape, with enums written as names.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public sealed partial class OAuthFileTokenStorage: GAppLogicServer, IOAuthTokenStorage, INamed
    {
        private static IGSystemConfiguration SystemConfiguration => GServiceCatalog.Mediate<IGSystemConfiguration>();
        /// <summary>
        /// Falls back to "GWA", so the default file name is OAuth_GWA_tokens.json; with an empty
        /// RootDir, Path.Combine leaves only that file name, a path relative to the current
        /// directory.
        /// </summary>
        private static string Faze => SystemConfiguration.GetSystemParameter("Faze", "GWA");
        private static string RootDir => SystemConfiguration.GetSystemParameter("RootDir", String.Empty);

        private string StorageFilePath => Path.Combine(RootDir,$"OAuth_{Faze}_tokens.json");

        /// <summary>
        /// The lock belongs to one instance, so it orders calls on that object only, not across
        /// instances or processes.
        /// </summary>
        private readonly object FileLock = new object();

        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        string INamed.Name => "File token storage";

        OAuthTokenSecret IOAuthTokenStorage.ReadToken(OAuthTokenType tokenType, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes)
        {
            lock (FileLock)
            {
                // Unlike the delete paths, no expiry check is made here; with no match the Null
                // token carries the requested keys.
                return LoadTokens().Where( token => token.TokenEquals(tokenType,service,secretScope,profile,serviceScopes) ).DefaultIfEmpty(
                    () => OAuthTokenSecret.Null(tokenType,service,secretScope,profile,serviceScopes) ).FirstOrDefault();
            }
        }

        void IOAuthTokenStorage.InvalidateToken(OAuthTokenSecret token)
        {
            lock (FileLock)
            {
                // Keeps every token for which EQ is false and rewrites the file even when nothing
                // was removed.
                Save(LoadTokens().Where(t => !t.EQ(token)));
            }
        }

        OAuthTokenSecret IOAuthTokenStorage.FindTokenByContent(string state,OAuthTokenType tokenType)
        {
            lock (FileLock)
            {
                return LoadTokens().Where( token => token.TokenEqualsBy(state,tokenType) ).DefaultIfEmpty(()=>OAuthTokenSecret.Null(tokenType) ).FirstOrDefault();
            }
        }

        void IOAuthTokenStorage.RemoveExpiredTokens(OAuthTokenType[] authTokenTypes)
        {
            lock (FileLock)
            {
                RemoveExpiredTokens_Internal(authTokenTypes);
            }
        }

        private void RemoveExpiredTokens_Internal(OAuthTokenType[] authTokenTypes)
        {
            // A token is dropped only if its time is invalid and its type is listed; an expired
            // token of an unlisted type stays. An empty array removes nothing, yet the file is
            // still rewritten. The debug line is written when Save enumerates this sequence.
            IEnumerable<OAuthTokenSecret> tokensToInclude = LoadTokens().Where(token =>
            {
                if (token.IsTimeValid())
                    return true;

                if (authTokenTypes.Contains(token.TokenType))
                {
                    Logger.Debug("Removed token[{TokenType}] ", token.TokenType);
                    return false;
                }

                return true;
            });
            Save(tokensToInclude);
        }

        private IEnumerable<OAuthTokenSecret> LoadTokens()
        {
            Logger.Trace("Loading: {StorageFilePath}", StorageFilePath);
            if (File.Exists(StorageFilePath))
            {
                // Newtonsoft returns null for empty text, and the null-conditional check turns
                // that, or a missing Tokens list, into no tokens; malformed JSON throws.
                var storageDto = JsonConvert.DeserializeObject<TokenStorageDTO>(File.ReadAllText(StorageFilePath));
                if (storageDto?.Tokens == null)
                    return Enumerable.Empty<OAuthTokenSecret>();
                return storageDto.Tokens.Select(jsonToken => jsonToken.AsOAuthTokenSecret());
            }

            return Enumerable.Empty<OAuthTokenSecret>();
        }

        private void Save(IEnumerable<OAuthTokenSecret> tokens)
        {
            Logger.Debug("Storing: {StorageFilePath}", StorageFilePath);
            // The file was read completely in LoadTokens and CreateFrom calls ToList before
            // WriteAllText, so the lazy token sequence is finished before the file is overwritten.
            string json = JsonConvert.SerializeObject(TokenStorageDTO.CreateFrom(tokens),Formatting.Indented);
            // Overwrites the file or creates it; the directory itself must already exist.
            File.WriteAllText(StorageFilePath,json);
        }

        [Serializable]
        internal sealed class TokenStorageDTO
        {
            public IList<SerializedToken> Tokens = new List<SerializedToken>();

            internal static TokenStorageDTO CreateFrom(IEnumerable<OAuthTokenSecret> tokens)
            {
                var jsonTokens = tokens.Select(token => new SerializedToken(token));
                return new TokenStorageDTO()
                {
                    Tokens = jsonTokens.ToList()
                };
            }
        }

        [Serializable]
        internal sealed class SerializedToken
        {
            /// <summary>
            /// Written as member names through StringEnumConverter; a name not in the enum fails
            /// deserialization.
            /// </summary>
            [JsonConverter(typeof(StringEnumConverter))]
            public OAuthTokenType TokenType;
            public string Profile;
            public string Secret;
            public DateTime ExpiresAt;
            [JsonConverter(typeof(StringEnumConverter))]
            public SecretScope Scope;
            [JsonConverter(typeof(StringEnumConverter))]
            public OAuthService Service;
            public string[] ServiceScopes;

            /// <summary>
            /// Json.NET uses this public parameterless constructor when reading the file, then sets
            /// the public fields.
            /// </summary>
            public SerializedToken()
            {
            }

            public SerializedToken(OAuthTokenSecret token)
            {
                TokenType = token.TokenType;
                Secret = token.Secret;
                ExpiresAt = token.ExpiresAt;
                Service = token.Service;
                Scope = token.Scope;
                Profile = token.Profile;
                ServiceScopes=token.ServiceScopes.ToArray();
            }

            internal OAuthTokenSecret AsOAuthTokenSecret()
            {
                // Rebuilt as a plain OAuthTokenSecret; no row key is involved in file storage.
                return new OAuthTokenSecret(Secret,TokenType,ExpiresAt,Service,Scope,Profile,ServiceScopes);
            }
        }
    }

}
