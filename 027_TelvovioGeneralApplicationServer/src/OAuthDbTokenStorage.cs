/*
 * Keeps OAuth token secrets as database rows reached through GOAuthDbStorageService. Lookups send
 * equality filters to the list call, fetch the "secret" fragment and map each row into
 * OAuthTokenSecretDB, which also keeps the row key from oauth_token. That key is the only thing a
 * delete request carries, so only tokens produced here can be removed. ReadToken deletes a
 * matching row whose time is no longer valid but still returns that same token. StoreToken upserts
 * a DTO and rebuilds the returned token from the saved row in the response.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed class OAuthDbTokenStorage: GAppLogicServer, IOAuthTokenStorage, INamed
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        string INamed.Name => "Database token storage: "+GetType().Name;

        OAuthTokenSecret IOAuthTokenStorage.ReadToken(OAuthTokenType tokenType, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes)
        {
            // No matching rows make DefaultIfEmpty yield a Null token built from the requested
            // keys, so this is not null here; with several matches the first listed row wins.
            OAuthTokenSecret token = SelectResultsByFilters(CreateReadTokenFilters(tokenType, service, secretScope,serviceScopes,profile)).DefaultIfEmpty(() => OAuthTokenSecret.Null(tokenType,service,secretScope,profile,serviceScopes) ).FirstOrDefault();
            // Only an existing token is time-checked; an expired one is deleted by its row key,
            // yet the method still returns it.
            if (token.Exists)
            {
                if (!token.IsTimeValid())
                {
                    InvalidateToken_Internal(token);
                }
            }

            return token;
        }

        OAuthTokenSecret IOAuthTokenStorage.StoreToken(OAuthTokenSecret token)
        {
            Logger.Trace($"Storing token: {token}");

            // The row key is left null in the request; the secret string becomes bytes through
            // StringToBytes, which StringFromBytes reverses on read.
            GServiceSaveResponse<GOAuthTokenDto> response = TokenStorage.Upsert(new GServiceSaveRequest<GOAuthTokenDto>()
            {
                Data = new GOAuthTokenDto()
                {
                    oauth_token = null,
                    oa_token_typ = token.TokenType,
                    secret_scope = token.Scope,
                    dat_exp = (GDateTime)token.ExpiresAt,
                    obsah = String2GBlob(token.Secret),
                    service_scopes = token.ServiceScopes.Select(scope => new GString(scope)),
                    oauth_service = token.Service,
                    ixs_ref = ServerContext.GetSessionInfo().IxsRef,
                    aktivita = (GInt16)(short)100,
                    ixs_oap = token.Profile,
                }
            },true);

            // The returned token is built from response.Data, so it holds the row key from the
            // response and can later be deleted; a plain OAuthTokenSecret would only be logged as
            // an error.
            return CreateOAuthDbTokenSecret(response.Data);
        }

        void IOAuthTokenStorage.InvalidateToken(OAuthTokenSecret token)
        {
            InvalidateToken_Internal(token);
        }

        OAuthTokenSecret IOAuthTokenStorage.FindTokenByContent(string content,OAuthTokenType tokenType)
        {
           // Only the token type is filtered in the query; each row's secret is compared with
           // content in memory. If rows exist but none matches, FirstOrDefault returns null; the
           // Null fallback appears only when no row of that type is listed, and it too must pass
           // the content check.
           return SelectResultsByFilters(CreateFindProfileByContentFilters(tokenType)).DefaultIfEmpty(() => OAuthTokenSecret.Null(tokenType) ).FirstOrDefault(t => t.Secret == content);
        }

        void IOAuthTokenStorage.RemoveExpiredTokens(OAuthTokenType[] authTokenTypes)
        {
            // Only writes a debug line naming the requested types; no rows are removed here.
            Logger.Debug("RemoveExpiredTokens - not implemented: " + string.Join(", ", authTokenTypes));
        }

        private IEnumerable<OAuthTokenSecret> SelectResultsByFilters(GFilter<GOAuthTokenFilter>[] filters)
        {
            // The list call runs as soon as this method is called; only the row-to-token mapping
            // through Select waits until the caller enumerates.
            var response = TokenStorage.List(new GServiceListRequest<GOAuthTokenFilter>()
            {
                Filters = filters,
                Fragments = new[]
                {
                    "secret",
                }
            },false);

            return response.Data.Select(row => CreateOAuthDbTokenSecret(row));
        }

        private OAuthTokenSecretDB CreateOAuthDbTokenSecret(GOAuthTokenDto row)
        {
            // oauth_token becomes ixp_oap, the key later used for deletion; the expiry is taken
            // from dat_exp.BaseValue.
            return new OAuthTokenSecretDB(
                secretValue: GOAuthDbStorageService.StringFromBytes(row.obsah),
                tokenType: row.oa_token_typ,
                expiresAt: row.dat_exp.BaseValue,
                service: row.oauth_service,
                secretScope: row.secret_scope,
                profile: row.ixs_oap,
                serviceScopes: row.service_scopes.Select(gs => gs.Value),
                ixp_oap: row.oauth_token
            );
        }

        private sealed class OAuthTokenSecretDB: OAuthTokenSecret
        {
            /// <summary>
            /// Row key copied from oauth_token; InvalidateToken_Internal puts only this value in
            /// its delete request.
            /// </summary>
            internal GString ixp_oap; 
            public override string ToString()
            {
                return $"DB token {base.ToString()}, ixp_oap={ixp_oap}";
            }

            public OAuthTokenSecretDB(string secretValue, OAuthTokenType tokenType, DateTime expiresAt, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes, GString ixp_oap) : base(secretValue, tokenType, expiresAt, service, secretScope, profile, serviceScopes)
            {
                this.ixp_oap = ixp_oap;
            }

        }

        /// <summary>
        /// All five filters go into one request: profile, type, service and secret scope by
        /// equality, the enums cast to int and wrapped in GInt16, plus service_scope given the
        /// scope array. A null serviceScopes makes Select throw ArgumentNullException.
        /// </summary>
        private GFilter<GOAuthTokenFilter>[] CreateReadTokenFilters(OAuthTokenType tokenType, OAuthService service, SecretScope secretScope, IEnumerable<string> serviceScopes, GString profile)
        {
            return new GFilter<GOAuthTokenFilter>[]
            {
                    new GFilter<GOAuthTokenFilter>(GOAuthTokenFilter.ixs_oap,OperatorEnum.Equals,profile),
                    new GFilter<GOAuthTokenFilter>(GOAuthTokenFilter.oa_token_typ,OperatorEnum.Equals,new GInt16((int)tokenType)),
                    new GFilter<GOAuthTokenFilter>(GOAuthTokenFilter.oauth_service,OperatorEnum.Equals,new GInt16((int)service)),
                    new GFilter<GOAuthTokenFilter>(GOAuthTokenFilter.secret_scope,OperatorEnum.Equals,new GInt16((int)secretScope)),
                    new GFilter<GOAuthTokenFilter>(GOAuthTokenFilter.service_scope, serviceScopes.Select(scope => new GString(scope)).ToArray())
            };
        }

        private GBlob String2GBlob(string secret)
        {
            return new GBlob(GOAuthDbStorageService.StringToBytes(secret));
        }

        private void InvalidateToken_Internal(OAuthTokenSecret token)
        {
            // Any token not of this private subtype has no row key, so it is only logged at error
            // level and the storage is left untouched.
            if (token is OAuthTokenSecretDB dbtoken)
            {
               TokenStorage.Delete(new GServiceSaveRequest<GOAuthTokenDto>()
                {
                    Data= new GOAuthTokenDto(){oauth_token=dbtoken.ixp_oap}
                },true);
            }
            else
            {
                Logger.Error("Cannot delete token {Token} - not OAuthTokenSecretDB type", token);
            }
        }

        /// <summary>
        /// Type is the only server-side filter; FindTokenByContent compares the secret itself.
        /// </summary>
        private GFilter<GOAuthTokenFilter>[] CreateFindProfileByContentFilters(OAuthTokenType tokenType)
        {
            return new GFilter<GOAuthTokenFilter>[]
            {
                new GFilter<GOAuthTokenFilter>(GOAuthTokenFilter.oa_token_typ,OperatorEnum.Equals,new GInt16((int)tokenType)),
            };
        }

        /// <summary>
        /// CreateServer is called on every access rather than cached.
        /// </summary>
        private GOAuthDbStorageService TokenStorage => CreateServer<GOAuthDbStorageService>();
    }
}
