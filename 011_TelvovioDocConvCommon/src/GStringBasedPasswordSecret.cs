/*
 * Implements IPasswordSecret over an in-memory string: Exists follows IsNullOrEmpty on the text,
 * the scope defaults to TemporaryPlugin, and Dispose releases nothing.
 */
using Telvovio.General;

namespace Telvovio.DocConv.Common
{
	public class GStringBasedPasswordSecret : IPasswordSecret
	{
		public GStringBasedPasswordSecret(string secret)
		{
			Secret = secret;
		}

		public string Secret { get; set; }
		public bool Exists => !Secret.IsNullOrEmpty();
		public SecretScope Scope { get; set; } = SecretScope.TemporaryPlugin;
		public string VaultId { get; set; } = "String";
		public string Path { get; set; } = "";

		public void Dispose()
		{
			//nothing	
		}
	}
}
