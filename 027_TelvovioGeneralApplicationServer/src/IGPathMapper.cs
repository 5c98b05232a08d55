namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Převod cesty relativní k aplikaci na absolutní (služba katalogu GServiceCatalog).
	/// </summary>
	public interface IGPathMapper
	{
		string GetAbsolutePath(string relativePath);
	}
}
