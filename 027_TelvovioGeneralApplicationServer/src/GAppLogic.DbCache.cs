using System.Runtime.CompilerServices;

namespace Telvovio.General.ApplicationServer
{
	public partial class GAppLogic
	{
		/// <summary>
		/// Databáze z poolu (GDbCachePool) pro profil kontextu serveru, mimo transakci serveru;
		/// po Dispose se vrátí do poolu.
		/// </summary>
		public GDbCache GetDbCache(string usingReason = null, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0)
		{
			return new GDbCache(this, ServerContext, usingReason, memberName, filePath, lineNumber);
		}
	}
}
