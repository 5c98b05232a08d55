namespace Telvovio.Ids2.Interface.Common
{
	/// <summary>
	/// How the AIB signs in to the data-box system (ISDS) for a caller: name and password, system certificate,
	/// or certificate with name and password (the values the gateway's WSDL carries).
	/// </summary>
	public enum IsdsAuthenticatonType
	{
		Basic,
		Certificate,
		dot_heslem,
	}
}
