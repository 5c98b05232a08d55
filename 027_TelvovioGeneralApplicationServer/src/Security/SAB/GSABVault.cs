/*
 * Resolves password secrets from a SAB server by record name. GetPasswordSecret logs in with the
 * configured login and an access code taken from the mediated secured vault, then searches for a
 * record whose name equals the path. If nothing matches, it returns a null password secret.
 * Otherwise it returns a secret that holds only the record id and fetches the password lazily
 * through the same logged-in client. Certificate lookups always return a null certificate secret.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Web;

using Telvovio.General.ApplicationServer.Security;
using static Telvovio.General.ApplicationServer.Security.SAB.SABClient;

namespace Telvovio.General.ApplicationServer.Security.SAB
{
   
    internal sealed class GSABVault : GAbstractVault
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        /// <summary>
        /// The base receives an empty value, and the real password is read only when GetSecretValue
        /// runs.
        /// </summary>
        private sealed class SabPasswordSecret : GPasswordSecret
        {
            private readonly Int64 RecordId;
            private readonly GSABVault Vault;
            private readonly Client SabClient;

            internal SabPasswordSecret(Client sabClient, String path, GSABVault vault, SecretScope scope, Int64 recordId)
                :base(path, String.Empty, vault, scope)
            {
                this.SabClient = sabClient;
                this.Vault = vault;
                this.RecordId = recordId;
            }

            /// <summary>
            /// Blocks on the async call and URL-encodes the access code, which is looked up again
            /// on every call. The response is mapped to its Password, and an ApiException is
            /// rethrown as an Exception that names the path and record id.
            /// </summary>
            protected override String GetSecretValue() => Return<String>
                .WhenNotException<ApiException, Response7>(
                    ()=>SabClient.GetPasswordAsync(
                        HttpUtility.UrlEncode(Vault.SAB_ACCESS_CODE.Secret),
                        RecordId,
                        default(CancellationToken)
                    ).Result,
                    result => result.Password,
                    ex => throw new Exception($"SAB error - failed to retreive requested secret: {Path}, RecordId: {RecordId}", ex)
                );    
        }

        internal sealed class GSABVaultConfig:GVaultConfig
        {
            internal readonly String SAB_Url,
                                     SAB_Login;

            internal GSABVaultConfig(String vaultId, String vaultName, String sabUrl, String sabLogin)
                :base(vaultId, VaultTypes.SAB, vaultName)
            {
                this.SAB_Url = sabUrl;
                this.SAB_Login = sabLogin;
            }
        }
        
        private readonly GSABVaultConfig Config;
        
        internal GSABVault(GSABVaultConfig vaultConfig)
            :base(vaultConfig)
            => Config = vaultConfig;
        
        protected override GSecretNameBuilder.IGSecretPathMatcher PathMatcher => new GSecretNameBuilder.SAB();

        /// <summary>
        /// Each call creates and logs in a new client before searching, even when the path turns
        /// out to have no record.
        /// </summary>
        public override IPasswordSecret GetPasswordSecret(String path)
        {
            var sabClient = CreateSabClient();

            return Return<IPasswordSecret>
                .WhenNotNullable<Int64>(
                    ()=>FindRecordByPath(sabClient, path),
                    recordId => {
                        Logger.Trace("SAB secret path translated [{path}] => {id}", path, recordId);
                        return new SabPasswordSecret(sabClient,path, this, SecretScope.UserDatabase, recordId);
                    },
                    ()=>GPasswordSecret.Null(path, SecretScope.UserDatabase, this)
                );
        }

        /// <summary>
        /// The path is quoted inside a name query. For example, two matching records throw a
        /// GException, none returns null, and exactly one returns that record's Id.
        /// </summary>
        private Int64? FindRecordByPath(Client sabClient, String path){
            SearchResults records = sabClient.FindRecordsAsync("name: \"" + path + "\"", "standard", default(CancellationToken)).Result;

            if ((records.Result.Count) > 1)
                throw new GException($"The {path} path has no clear counterpart in SAB");
            if (records.Result.Count == 0)
                return null;
 
            return records.Result.First().Id;
        }

        public override ICertificateSecret GetCertificateSecret(string path) => GCertificateSecret.Null(path, this);

        private IGHttpClientFactory HttpClientFactory => GServiceCatalog.Mediate<IGHttpClientFactory>();

        private HttpClient CreateHttpClient() => HttpClientFactory.CreateHttpClient(Config.SAB_Url);

        /// <summary>
        /// Login must succeed before the client is handed out, and an unauthenticated response
        /// throws a GException carrying the SAB URL.
        /// </summary>
        private Client CreateSabClient()
        {
            var sabClient = new Client(
                Config.SAB_Url, 
                CreateHttpClient());

            var authResp = sabClient.LoginAsync(
                Config.SAB_Login,
                SAB_ACCESS_CODE.Secret,
                default(CancellationToken)
            ).Result;

            if (!authResp.Authenticated)
                throw new GException(21000087, 21090040, Config.SAB_Url);

            Logger.Debug("SAB client is authorized and ready: {url}", Config.SAB_Url);
            return sabClient;
        }

        /// <summary>
        /// Evaluated on every access rather than stored, and keyed by this vault's id through
        /// GSecretNameBuilder.SAB.SABAccessCode.
        /// </summary>
        private IPasswordSecret SAB_ACCESS_CODE => Vault.GetPasswordSecret(GSecretNameBuilder.SAB.SABAccessCode(Config.VaultId));

        private IGSecuredVault Vault => GServiceCatalog.Mediate<IGSecuredVault>();
    }
}
