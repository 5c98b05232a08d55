/*
 * Exercises two secret stores driven by system parameters. GCompositeVault builds a chain of
 * vaults from the Vaults parameter, and OAuthFileTokenStorage keeps OAuth tokens in a JSON file
 * under RootDir, named after Faze. Each test class makes a temporary directory, registers its
 * configuration in GServiceCatalog before building the store, and deletes the directory
 * afterwards. The vault tests cover lookup order, the not-found result and the refusal of null.
 * The token tests cover lookup by keys and by content, invalidation, expiry and an empty file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationServer.Security.Composite;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    [Collection("SystemConfiguration")]
    public class VaultChainTests : IDisposable
    {
        /// <summary>
        /// One directory per test instance, so vault and token files of different tests never meet.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "vault-" + Guid.NewGuid().ToString("N"));

        public VaultChainTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            // Recursive, so the vault or token files written inside go too.
            Directory.Delete(m_dir, true);
        }

        private GCompositeVault StandaloneVault(string vaults)
        {
            // Registered first, so the vault built next sees this chain.
            GServiceCatalog.Register<IGSystemConfiguration>(new GTestSystemConfiguration(new Dictionary<string, string> { { "Vaults", vaults } }));
            return new GCompositeVault(RuntimeStages.Development);
        }

        [Fact]
        public void SecretIsReadFromTheFirstVaultOfTheConfiguredChainThatHoldsIt()
        {
            string first = Path.Combine(m_dir, "first.vault"), second = Path.Combine(m_dir, "second.vault");
            // The first file has a comment line and one secret; the second holds the same name
            // with another value, plus an OAuth secret.
            File.WriteAllLines(first, new[] { "# GINIS", "ELE.Server.fs01=heslo-1" });
            File.WriteAllLines(second, new[] { "ELE.Server.fs01=heslo-2", "OAuth.ClientSecret.OAP1=tajemstvi" });

            // Entries are separated by semicolons; the chain holds the first file, an entry of no
            // known kind, the second file and the Windows certificate store, and building it still
            // succeeds.
            IGSecuredVault vault = StandaloneVault($"File={first};Bogus;File={second};WindowsCertStore");

            IPasswordSecret ele = vault.GetPasswordSecret(GSecretNameBuilder.ELE.Server("fs01"));
            IPasswordSecret oauth = vault.GetPasswordSecret(GSecretNameBuilder.OAuth.ClientSecret("OAP1"));
            // Both files hold the ELE name, and the value of the first file in the chain wins.
            Assert.True(ele.Exists);
            Assert.Equal("heslo-1", ele.Secret);
            // The OAuth name is only in the second file, so it is found there, and VaultId names
            // that File entry.
            Assert.Equal("tajemstvi", oauth.Secret);
            Assert.Equal("[2] File", oauth.VaultId);
        }

        [Fact]
        public void SecretNoVaultHoldsComesBackAsNotFound_AndNullPathIsRefused()
        {
            string file = Path.Combine(m_dir, "only.vault");
            File.WriteAllLines(file, new[] { "ELE.Server.fs01=heslo-1" });
            IGSecuredVault vault = StandaloneVault($"File={file};WindowsCertStore");

            IPasswordSecret missing = vault.GetPasswordSecret("ELE.Server.fs02");
            // A certificate lookup that finds nothing also returns an object, not null.
            ICertificateSecret certificate = vault.GetCertificateSecret("0000000000000000000000000000000000000000");

            Assert.False(missing.Exists);
            Assert.Null(missing.Secret);
            Assert.False(certificate.Exists);
            Assert.False(certificate.IsCertificateDateValid);
            // Null is refused with ArgumentNullException instead of being reported as not found.
            Assert.Throws<ArgumentNullException>(() => vault.GetPasswordSecret(null));
        }
    }

    [Collection("SystemConfiguration")]
    public class FileTokenStorageTests : IDisposable
    {
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "token-storage-" + Guid.NewGuid().ToString("N"));
        private readonly IOAuthTokenStorage m_storage;

        public FileTokenStorageTests()
        {
            Directory.CreateDirectory(m_dir);
            // RootDir puts the token file in the test directory and Faze goes into its name,
            // giving OAuth_TST_tokens.json as checked below.
            GServiceCatalog.Register<IGSystemConfiguration>(new GTestSystemConfiguration(new Dictionary<string, string> { { "RootDir", m_dir }, { "Faze", "TST" } }));
            m_storage = new OAuthFileTokenStorage();
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        /// <summary>
        /// Every token shares the service, machine scope and app id OAP1, so only the type, scopes
        /// and expiry differ; a negative expiresIn gives a token that has already expired.
        /// </summary>
        private static OAuthTokenSecret Token(string secret, OAuthTokenType type, int expiresIn, params string[] scopes)
            => new OAuthTokenSecret(secret, type, expiresIn, OAuthService.ExchangeSmtp, SecretScope.Machine, new GString("OAP1"), scopes);

        [Fact]
        public void StoredTokenIsReadBackByItsKeysAndByItsContent()
        {
            m_storage.StoreToken(Token("old-access", OAuthTokenType.AccessToken, 3600, "SMTP.Send", "offline_access"));
            // Same keys and scopes as the first token; the read below returns this later one.
            m_storage.StoreToken(Token("new-access", OAuthTokenType.AccessToken, 3600, "SMTP.Send", "offline_access"));
            m_storage.StoreToken(Token("state-1", OAuthTokenType.State, 600));

            // The scopes are listed in the opposite order to the stored ones, so the match does
            // not depend on scope order.
            OAuthTokenSecret read = m_storage.ReadToken(OAuthTokenType.AccessToken, OAuthService.ExchangeSmtp, SecretScope.Machine, new GString("OAP1"), new[] { "offline_access", "SMTP.Send" });
            OAuthTokenSecret state = m_storage.FindTokenByContent("state-1", OAuthTokenType.State);

            Assert.True(read.Exists);
            Assert.Equal("new-access", read.Secret);
            Assert.True(File.Exists(Path.Combine(m_dir, "OAuth_TST_tokens.json")));
            Assert.True(state.Exists);
        }

        [Fact]
        public void OtherKeysFindNothing_InvalidatedAndExpiredTokensOfTheListedTypesAreGone()
        {
            OAuthTokenSecret access = m_storage.StoreToken(Token("access", OAuthTokenType.AccessToken, 3600, "SMTP.Send"));
            m_storage.StoreToken(Token("expired-refresh", OAuthTokenType.RefreshToken, -60));
            m_storage.StoreToken(Token("expired-code", OAuthTokenType.Code, -60));

            // A different scope misses the stored access token.
            Assert.False(m_storage.ReadToken(OAuthTokenType.AccessToken, OAuthService.ExchangeSmtp, SecretScope.Machine, new GString("OAP1"), new[] { "IMAP.Read" }).Exists);
            // The User scope misses the token stored with machine scope.
            Assert.False(m_storage.ReadToken(OAuthTokenType.AccessToken, OAuthService.ExchangeSmtp, SecretScope.User, new GString("OAP1"), new[] { "SMTP.Send" }).Exists);

            m_storage.InvalidateToken(access);
            // Only RefreshToken is listed, so the expired Code token stays while the expired
            // refresh token goes.
            m_storage.RemoveExpiredTokens(new[] { OAuthTokenType.RefreshToken });

            Assert.False(m_storage.FindTokenByContent("access", OAuthTokenType.AccessToken).Exists);
            Assert.False(m_storage.FindTokenByContent("expired-refresh", OAuthTokenType.RefreshToken).Exists);
            Assert.True(m_storage.FindTokenByContent("expired-code", OAuthTokenType.Code).Exists);
        }

        [Fact]
        public void EmptyStorageFileReadsAsAnEmptyStoreAndTakesANewToken()
        {
            // A zero-length file reads as holding no tokens, and storing a token into it then
            // works.
            File.WriteAllText(Path.Combine(m_dir, "OAuth_TST_tokens.json"), "");

            Assert.False(m_storage.FindTokenByContent("state-1", OAuthTokenType.State).Exists);
            m_storage.StoreToken(Token("state-1", OAuthTokenType.State, 600));
            Assert.True(m_storage.FindTokenByContent("state-1", OAuthTokenType.State).Exists);
        }
    }
}
