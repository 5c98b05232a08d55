using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// Whitelist with no entries to deny: every address is allowed. Registered before the WsDms client of the
	/// distribution portal is made.
	/// </summary>
	public sealed class GWhiteListProviderEmpty : IGWhitelistProvider
	{
		bool IGWhitelistProvider.IsAllowed( string url )
		{
			return true;
		}

		public static void RegisterToComponentCatalog()
		{
			GComponentCatalog.Register<IGWhitelistProvider>( new GWhiteListProviderEmpty() );
		}
	}
}
