/*
 * Wraps the secured vault created by a GUserProcess, forwarding name, id and both secret lookups
 * unchanged. It adds a lookup that takes a default value, passing
 * Return<IPasswordSecret>.WhenExists the vault's lookup, a pass-through selector and a factory for
 * a ClientDefaultSecret that carries the default.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    internal class GServerSecuredVaultProxy : IGServerSecuredVault
    {
        private readonly IGSecuredVault Vault;

        internal GServerSecuredVaultProxy(GUserProcess userProcess)
        {
            // The vault is created once here and reused for every later call.
            Vault = userProcess.CreateObject<IGSecuredVault>();
        }

        /// <summary>
        /// Secret built from a caller-supplied default; it always reports Exists true, and its
        /// VaultId is the wrapped vault's id prefixed with the proxy's class name.
        /// </summary>
        private sealed class ClientDefaultSecret : IPasswordSecret
        {
            internal ClientDefaultSecret(string path, string secret, IGSecuredVault vault)
            {
                Path = path;
                Secret = secret;
                VaultId = "GServerSecuredVaultProxy::" + vault.Id;
            }

            public string Secret { get; }

            SecretScope ISecret.Scope => SecretScope.Client;

            public string VaultId { get; }

            public string Path { get; }

            public bool Exists => true;

            public void Dispose()
            {
            }
        }

        #region Auto generated interface implementation

        string IGSecuredVault.Name => Vault.Name;

        string IGSecuredVault.Id => Vault.Id;

        ICertificateSecret IGSecuredVault.GetCertificateSecret(string path)
        {
            return Vault.GetCertificateSecret(path);
        }

        IPasswordSecret IGSecuredVault.GetPasswordSecret(string path)
        {
            return Vault.GetPasswordSecret(path);
        }

        IPasswordSecret IGServerSecuredVault.GetPasswordSecret(string path, string defaultValue)
        {
            return Return<IPasswordSecret>.WhenExists(() => Vault.GetPasswordSecret(path), secret => secret, () => new ClientDefaultSecret(path, defaultValue, this));
        }

        #endregion Auto generated interface implementation

    }
}
