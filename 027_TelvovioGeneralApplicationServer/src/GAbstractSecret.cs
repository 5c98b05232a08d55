using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// A secret of a vault: its path, scope and the vault that gave it. A secret that was not found
	/// does not exist and has no value. Subclasses may read the value only when it is asked for
	/// (GetSecretValue).
	/// </summary>
	public abstract class GAbstractSecret<T> : ISecret where T : class
	{
		private readonly T m_oSecret;
		private readonly bool m_bExists;
		private readonly IGSecuredVault m_oVault;

		protected GAbstractSecret(string path, T secret, IGSecuredVault vault, SecretScope scope, bool exists)
		{
			Path = path;
			m_oSecret = secret;
			m_oVault = vault;
			Scope = scope;
			m_bExists = exists;
		}

		public string Path { get; }

		public SecretScope Scope { get; }

		public string VaultId
		{
			get { return m_oVault == null ? string.Empty : m_oVault.Id; }
		}

		public bool Exists
		{
			get { return m_bExists; }
		}

		/// <summary>The path with the vault it comes from, as logs show it.</summary>
		protected virtual string FullPath
		{
			get { return VaultId + ":" + Path; }
		}

		/// <summary>The value; null for a secret that does not exist.</summary>
		protected virtual T GetSecretValue()
		{
			return m_oSecret;
		}

		public virtual void Dispose()
		{
		}

		/// <summary>Never shows the value.</summary>
		public override string ToString()
		{
			return FullPath + "[" + Scope + "]" + (m_bExists ? string.Empty : " NULL");
		}
	}
}
