using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.General.ApplicationServer.GAbstractVault;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System.Security;

namespace Telvovio.Adm.Server
{
    public class GSecretLocator : GAppLogic, IGSecretLocator, ELDENIAServerGenerator482
    {

        [SecuritySafeCritical]
        public GSecretLocationDTO Trans_FindSecretLocation(string path)
            => Return<GSecretLocationDTO>.WhenExists(
                action: () => Vault.GetPasswordSecret(path),
                foundAction: (secret) => GSecretLocationDTO.Found(path, FindVaultName(secret), secret),
                notFoundAction: () => GSecretLocationDTO.NotFound(path, Vault)
            );

        [SecuritySafeCritical]
        public GSecretLocationCertDto Trans_FindSecretLocationCertifikat(string path)
            => Return<GSecretLocationCertDto>.WhenExists(
                action: () => Vault.GetCertificateSecret(path),
                foundAction: (secret) => GSecretLocationCertDto.Found(path, FindVaultNameCert(secret), secret),
                notFoundAction: () => GSecretLocationCertDto.NotFound(path, Vault)
            );


        private string FindVaultName(IPasswordSecret secret)
            => Return<string>.WhenNotNull(
                action: () => CreateServer<GVaultConfigurationService>().LoadVaultsConfiguration().FirstOrDefault(
                    (config) => string.Compare(config.VaultId, secret.VaultId) == 0
                    ),
                foundAction: (config) => config.Name,
                otherwiseAction: () =>
                {
                    Log.Warn($"Secret: {secret} is not GPasswordSecret - cannot obtain correct VaultName");
                    return secret.VaultId;
                }
            );

        private string FindVaultNameCert(ICertificateSecret secret)
            => Return<string>.WhenNotNull(
                action: () => CreateServer<GVaultConfigurationService>().LoadVaultsConfiguration().FirstOrDefault(
                    (config)=>string.Compare(config.VaultId, secret.VaultId) == 0
                    ),
                foundAction: (config)=>config.Name,
                otherwiseAction: () =>
                {
                    Log.Warn($"Secret: {secret} is not GCertificateSecret - cannot obtain correct VaultName");
                    return secret.VaultId;
                }
            );

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        GSecretLocationDTO IGSecretLocator.FindSecretLocation(string path)
            => FindSecretLocation(path, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        public GSecretLocationDTO FindSecretLocation(string path, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_FindSecretLocation(path);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        GSecretLocationCertDto IGSecretLocator.FindSecretLocationCertifikat(string path)
            => FindSecretLocationCertifikat(path, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        public GSecretLocationCertDto FindSecretLocationCertifikat(string path, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_FindSecretLocationCertifikat(path);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
