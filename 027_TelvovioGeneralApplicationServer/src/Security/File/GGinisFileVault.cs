using System;
using System.IO;
using System.Linq;

namespace Telvovio.General.ApplicationServer.Security.File
{
	/// <summary>
	/// Vault "File": a text file of the machine with one secret a line, "path=value" (empty lines and
	/// lines starting with '#' are skipped). The file is read on each lookup; a missing file holds no
	/// secrets. It holds no certificates.
	/// </summary>
	internal sealed class GGinisFileVault : GAbstractVault
	{
		private readonly string m_sPath;

		internal GGinisFileVault(GGinisFileVaultConfig vaultConfig) : base(vaultConfig)
		{
			m_sPath = vaultConfig.Path;
		}

		public override IPasswordSecret GetPasswordSecret(string path)
		{
			return Return<IPasswordSecret>.WhenNotNull(() => FindValue(path),
				value => GPasswordSecret.Load(path, value, SecretScope.Machine, this),
				() => GPasswordSecret.Null(path, SecretScope.Machine, this));
		}

		public override ICertificateSecret GetCertificateSecret(string path) => GCertificateSecret.Null(path, this);

		private string FindValue(string path)
		{
			if (string.IsNullOrEmpty(m_sPath) || !System.IO.File.Exists(m_sPath))
				return null;
			string prefix = path + "=";
			return System.IO.File.ReadLines(m_sPath)
				.Where(line => line.StartsWith(prefix, StringComparison.Ordinal))
				.Select(line => line.Substring(prefix.Length))
				.FirstOrDefault();
		}

		internal sealed class GGinisFileVaultConfig : GVaultConfig
		{
			internal readonly string Path;

			internal GGinisFileVaultConfig(string vaultId, string path, string vaultName) : base(vaultId, VaultTypes.File, vaultName)
			{
				Path = path;
			}
		}
	}
}
