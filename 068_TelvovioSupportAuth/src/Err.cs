namespace Telvovio.Support.Auth
{
	/// <summary>
	/// Error codes of the OAuth protocols (each code is also its message code). The first commit does not
	/// show their numbers: they follow the part's codes in order.
	/// </summary>
	internal enum Err
	{
		OAuth_GetTestAccessTokenFailedDueToWrongClientId = 24700021,
		OAuth_GetTestAccessTokenFailedDueToWrongRedirectUrl = 24700022,
		OAuth_GetTestAccessTokenFailedDueToWrongTenantId = 24700023,
		MissingClientSecretForProfile = 24700024,
		CreateOAuthProtocolImplForService = 24700025,
		CreateOAuthProtocolImplForFlow = 24700026,
		UnknownOAuthFlow = 24700027,
	}
}
