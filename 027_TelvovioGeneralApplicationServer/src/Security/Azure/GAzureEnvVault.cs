/*
 * Resolves secrets for an Azure App Service host from environment variables. A password lookup
 * builds an environment-scoped secret from IDENTITY_HEADER, with a null secret as the fallback
 * branch. Certificate and user-scope password lookups return null secrets.
 */
using System;

namespace Telvovio.General.ApplicationServer.Security.Azure {

	/// <summary>
	/// In azure AppService, vault is based on env vars.
	/// </summary>
	class GAzureEnvVault : GAbstractVault {
		public GAzureEnvVault(GVaultConfig vaultConfig) : base(vaultConfig) {
		}

		public override ICertificateSecret GetCertificateSecret(string path) {
			return GCertificateSecret.Null(path, this);
		}


		public override IPasswordSecret GetPasswordSecret(string path) {
			// The variable name is fixed, so every path reads the same IDENTITY_HEADER value; path
			// is passed along with it rather than used in the lookup.
			return Return<IPasswordSecret>.WhenNotNull(()=> Environment.GetEnvironmentVariable("IDENTITY_HEADER"),identityHeader => {
				return GPasswordSecret.Load(path,identityHeader,Telvovio.General.ApplicationServer.Security.SecretScope.Environment,this);
			},()=> {
				return GPasswordSecret.Null(path, Telvovio.General.ApplicationServer.Security.SecretScope.Environment, this);
			});


		}
		public override IPasswordSecret GetUserPasswordSecret(string path) {
			return GPasswordSecret.Null(path, Telvovio.General.ApplicationServer.Security.SecretScope.User,this);
		}
	}
}
