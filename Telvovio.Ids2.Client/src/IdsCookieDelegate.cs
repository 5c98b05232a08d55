namespace Telvovio.Ids2.Client
{
	/// <summary>
	/// Reads (argument null) or stores the serialized session cookies of the data-box system between calls.
	/// </summary>
	public delegate string IdsCookieDelegate(string serializedCookie);
}
