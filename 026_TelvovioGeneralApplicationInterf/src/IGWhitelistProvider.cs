namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Seznam povolených adres: smí se volat daná URL?
	/// </summary>
	public interface IGWhitelistProvider
	{
		bool IsAllowed(string url);
	}
}
