namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Kódy textů chyb aplikačního rozhraní (callers cast them to int as the resource code of a
	/// GException). The first commit ships no value: the authentication service errors are
	/// numbered 23250001 and up (GException.DatabaseError), and their shared text takes the
	/// number before them.
	/// </summary>
	public enum GAppInterfaceException
	{
		AppInterfaceAuthServiceError = 23250000,
	}
}
